/*
 * Wraps an int handle as ICURVE_t, converting implicitly to and from int and widening to CURVE_t,
 * GEOM_t and ENTITY_t; each widening copies the same integer into a new wrapper, so every view
 * carries one handle value.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct ICURVE_t
    {
	    private int value;
		 /// <summary>
		 /// Never assigned, so its value is 0.
		 /// </summary>
		 public static readonly ICURVE_t @null;
        public int Value { get => value; set => this.value = value; }
		
		 public ICURVE_t(int value)
        {
            this.value = value;
        }
		
		 public static implicit operator int(ICURVE_t operand)
        {
            return operand.value;
        }
		 public static implicit operator ICURVE_t(int operand)
        {
            return new ICURVE_t(operand);

        }
        public static implicit operator CURVE_t(ICURVE_t operand)
        {
            return new CURVE_t(operand.value);	
        }
        public static implicit operator GEOM_t(ICURVE_t operand)
        {
            return new GEOM_t(operand.value);	
        }
        public static implicit operator ENTITY_t(ICURVE_t operand)
        {
            return new ENTITY_t(operand.value);	
        }

    }
}
