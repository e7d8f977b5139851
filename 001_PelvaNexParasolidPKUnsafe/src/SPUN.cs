/*
 * Declares two native entry points and a pointer-plus-length view for SPUN_t tags. create reads a
 * filled SPUN_sf_t and writes the new tag through its second pointer; ask reads a tag and fills a
 * caller-supplied SPUN_sf_t.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public class SPUN
    {
        /// <summary>
        /// Pointers passed to ask and create must point to caller-owned storage that stays in place
        /// for the call, such as a stack local or a pinned object.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_SPUN_ask", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe ERROR.code_t ask(SPUN_t spun, SPUN_sf_t* spun_sf);

        [DllImport("pskernel.dll", EntryPoint = "PK_SPUN_create", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern unsafe ERROR.code_t create(SPUN_sf_t* spun_sf, SPUN_t* spun);

        public struct array_t
        {
            /// <summary>
            /// A raw pointer neither keeps its target alive nor pins it, and nothing checks length
            /// against the memory it points to.
            /// </summary>
            public unsafe SPUN_t* array;

            public int length;

            public unsafe array_t(SPUN_t* array, int length)
            {
                this.array = array;
                this.length = length;
            }
        }
    }
}
