/*
 * Wraps an int handle as INSTANCE_t with implicit conversions to and from int and widenings to
 * TOPOL_t and ENTITY_t that carry the integer unchanged.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
	public struct INSTANCE_t
    {
	    private int value;
		 /// <summary>
		 /// Left at the default, so the wrapped value is 0.
		 /// </summary>
		 public static readonly INSTANCE_t @null;
        public int Value { get => value; set => this.value = value; }
		
		 public INSTANCE_t(int value)
        {
            this.value = value;
        }
		
		 public static implicit operator int(INSTANCE_t operand)
        {
            return operand.value;
        }
		 public static implicit operator INSTANCE_t(int operand)
        {
            return new INSTANCE_t(operand);

        }
        /// <summary>
        /// The integer passes through as is, so INSTANCE_t 5 becomes TOPOL_t 5.
        /// </summary>
        public static implicit operator TOPOL_t(INSTANCE_t operand)
        {
            return new TOPOL_t(operand.value);	
        }
       public static implicit operator ENTITY_t(INSTANCE_t operand)
        {
            return new ENTITY_t(operand.value);	
        }

    }
}
