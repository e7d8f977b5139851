/*
 * Declares native entry points into pskernel.dll for reading back and building swept surfaces, and
 * a pointer-plus-length view over swept-surface handles. Both calls use cdecl and return the
 * kernel's error code rather than throwing.
 */
using System.Runtime.InteropServices;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial class SWEPT
    {
        [DllImport("pskernel.dll", EntryPoint = "PK_SWEPT_ask", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t ask(SWEPT_t swept, SWEPT_sf_t* swept_sf);

        [DllImport("pskernel.dll", EntryPoint = "PK_SWEPT_create", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t create(SWEPT_sf_t* swept_sf, SWEPT_t* swept);

        public partial struct array_t
        {
            /// <summary>
            /// This points at memory the struct neither allocates nor frees.
            /// </summary>
            public unsafe SWEPT_t* array;

            public int length;

            public unsafe array_t(SWEPT_t* array, int length)
            {
                this.array = array;
                this.length = length;
            }
        }
    }
}
