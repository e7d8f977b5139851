namespace PelvaNex.Parasolid.PK_.Unsafe
{
	/// <summary>
	/// Holds the array type of face tags.
	/// </summary>
	public class FACE
	{
		/// <summary>
		/// Pointer plus count of FACE_t values; the struct does not own the memory behind array.
		/// </summary>
		public struct array_t
		{
			public unsafe FACE_t* array;
			public int length;

			public unsafe array_t(FACE_t* array, int length)
			{
				this.array = array;
				this.length = length;
			}
		}
	}
}
