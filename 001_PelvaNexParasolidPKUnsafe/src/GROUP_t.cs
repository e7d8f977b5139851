/*
 * Wraps an int handle as a distinct GROUP_t type that converts implicitly to and from int and
 * widens to ENTITY_t by passing the same integer along.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
	 public struct GROUP_t
    {
	    private int value;
		 /// <summary>
		 /// Never assigned, so it holds the default value 0.
		 /// </summary>
		 public static readonly GROUP_t @null;
        public int Value { get => value; set => this.value = value; }
		
		 public GROUP_t(int value)
        {
            this.value = value;
        }
		
		 public static implicit operator int(GROUP_t operand)
        {
            return operand.value;
        }
		 public static implicit operator GROUP_t(int operand)
        {
            return new GROUP_t(operand);

        }
		public static implicit operator ENTITY_t(GROUP_t operand)
        {
            return new ENTITY_t(operand.value);	
        }

    }
}
