/*
 * Declares a Cdecl callback delegate over seven int pointers and one double pointer, plus a static
 * null instance for passing no callback.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace PelvaNex.Parasolid.PK_.Unsafe {
	[SuppressUnmanagedCodeSecurity]
public class GOOPSG {
	[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
	unsafe public delegate void f_t( System.Int32* arg001, System.Int32* arg002, System.Int32* arg003, System.Int32* arg004, System.Double* arg005, System.Int32* arg006, System.Int32* arg007, System.Int32* arg008 );
	public static readonly f_t f_t_null = null;
}
}
