namespace PelvaNex.Parasolid.PK_.Unsafe
{
	/// <summary>
	/// Holds the array type of vertex tags.
	/// </summary>
	public class VERTEX
	{
		/// <summary>
		/// Pointer plus count of VERTEX_t values; the struct does not own the memory behind array.
		/// </summary>
		public struct array_t
		{
			public unsafe VERTEX_t* array;
			public int length;

			public unsafe array_t(VERTEX_t* array, int length)
			{
				this.array = array;
				this.length = length;
			}
		}
	}
}
