/*
 * Wraps an int handle as ITEM_t with implicit conversions to and from int only, and no widening to
 * other handle types.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
	 public struct ITEM_t
    {
	    private int value;
		 /// <summary>
		 /// Never assigned, so it is 0.
		 /// </summary>
		 public static readonly ITEM_t @null;
        public int Value { get => value; set => this.value = value; }
		
		 public ITEM_t(int value)
        {
            this.value = value;
        }
		
		 public static implicit operator int(ITEM_t operand)
        {
            return operand.value;
        }
		 public static implicit operator ITEM_t(int operand)
        {
            return new ITEM_t(operand);

        }

    }
}
