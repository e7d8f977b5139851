/*
 * Declares the two offset-surface calls. create reads an OFFSET_sf_t through a pointer and writes
 * the new handle to *offset, and ask fills an OFFSET_sf_t from a handle; array_t is a raw
 * pointer-and-count view of OFFSET_t handles.
 */
using System.Runtime.InteropServices;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
	public class OFFSET
	{
		public struct array_t
		{
			public unsafe OFFSET_t* array;
			public int length;

			public unsafe array_t(OFFSET_t* array, int length)
			{
				this.array = array;
				this.length = length;
			}
		}

		[DllImport("pskernel.dll", EntryPoint = "PK_OFFSET_ask", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask(OFFSET_t offset, OFFSET_sf_t *offset_sf);

		[DllImport("pskernel.dll", EntryPoint = "PK_OFFSET_create", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t create(OFFSET_sf_t *offset_sf, OFFSET_t *offset);
	}
}
