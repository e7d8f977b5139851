namespace PelvaNex.Parasolid.PK_.Unsafe
{
	/// <summary>
	/// Holds the array type of item tags.
	/// </summary>
	public class ITEM
	{
		/// <summary>
		/// Pointer plus count of ITEM_t values; the struct does not own the memory behind array.
		/// </summary>
		public struct array_t
		{
			public unsafe ITEM_t* array;
			public int length;

			public unsafe array_t(ITEM_t* array, int length)
			{
				this.array = array;
				this.length = length;
			}
		}
	}
}
