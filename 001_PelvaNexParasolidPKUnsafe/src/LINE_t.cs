/*
 * Wraps an int handle as LINE_t, converting implicitly to and from int and widening to CURVE_t,
 * GEOM_t and ENTITY_t, each of which receives the same integer.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
	 public struct LINE_t
    {
	    private int value;
		 /// <summary>
		 /// Left at the default, so its value is 0.
		 /// </summary>
		 public static readonly LINE_t @null;
        public int Value { get => value; set => this.value = value; }
		
		 public LINE_t(int value)
        {
            this.value = value;
        }
		
		 public static implicit operator int(LINE_t operand)
        {
            return operand.value;
        }
		 public static implicit operator LINE_t(int operand)
        {
            return new LINE_t(operand);

        }
        /// <summary>
        /// No check is made; LINE_t 12 simply becomes CURVE_t 12.
        /// </summary>
        public static implicit operator CURVE_t(LINE_t operand)
        {
            return new CURVE_t(operand.value);	
        }
        public static implicit operator GEOM_t(LINE_t operand)
        {
            return new GEOM_t(operand.value);	
        }
        public static implicit operator ENTITY_t(LINE_t operand)
        {
            return new ENTITY_t(operand.value);	
        }

    }
}
