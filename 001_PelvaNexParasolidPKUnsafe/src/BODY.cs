namespace PelvaNex.Parasolid.PK_.Unsafe
{
	/// <summary>
	/// Holds the array type of body tags.
	/// </summary>
	public class BODY
	{
		/// <summary>
		/// Pointer plus count of BODY_t values; the struct does not own the memory behind array.
		/// </summary>
		public struct array_t
		{
			public unsafe BODY_t* array;
			public int length;

			public unsafe array_t(BODY_t* array, int length)
			{
				this.array = array;
				this.length = length;
			}
		}
	}
}
