/*
 * Declares a callback type for unmanaged code that uses the cdecl calling convention and takes an
 * int pointer, plus a null instance that stands for no callback.
 */
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using PelvaNex.Parasolid.PK_.Unsafe;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
     public class FABORT
    {
		public static readonly FABORT.f_t f_t_null=null;

        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void f_t(int* arg001);
    }
}
