namespace PelvaNex.Parasolid.PK_.Unsafe
{
	/// <summary>
	/// Holds the array type of class tokens.
	/// </summary>
	public class CLASS
	{
		/// <summary>
		/// Pointer plus count of CLASS_t values; the struct does not own the memory behind array.
		/// </summary>
		public struct array_t
		{
			public unsafe CLASS_t* array;
			public int length;

			public unsafe array_t(CLASS_t* array, int length)
			{
				this.array = array;
				this.length = length;
			}
		}
	}
}
