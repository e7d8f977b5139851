/*
 * Declares a Cdecl callback delegate that takes one double and four int pointers, plus a static
 * null instance to pass when no callback is wanted.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace PelvaNex.Parasolid.PK_.Unsafe {
	[SuppressUnmanagedCodeSecurity]
public class GOCLPX {
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	unsafe public delegate void f_t( System.Int32* arg001, System.Double* arg002, System.Int32* arg003, System.Int32* arg004, System.Int32* arg005 );
	public static readonly f_t f_t_null = null;
}
}
