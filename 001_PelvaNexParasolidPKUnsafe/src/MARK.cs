/*
 * Binds the kernel's mark functions in pskernel.dll and defines the callback set those functions
 * take. Six Cdecl delegate types describe the callbacks. frustrum_t groups them as managed
 * delegates to pass in, while frustrum_v holds the same slots as raw function pointers that
 * ask_frustrum fills. Conversions run both ways, and in each of them a null delegate and a zero
 * pointer map to each other. start roots the frustrum with a GC handle before calling the native
 * _start, and mark handles travel as MARK_t.
 */
using System;
using System.Runtime.InteropServices;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
	public class MARK
	{
		/// <summary>
		/// Cdecl matches the convention of the DllImports; each callback returns an ERROR.code_t to
		/// the kernel.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate ERROR.code_t open_f_t(MARK_t arg001, LOGICAL_t arg002);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public unsafe delegate ERROR.code_t check_f_t(MARK_t arg001, LOGICAL_t *arg002);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate ERROR.code_t close_f_t(MARK_t arg001);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public delegate ERROR.code_t delete_f_t(MARK_t arg001);

		/// <summary>
		/// The read and write callbacks receive a mark handle, an int and a raw byte pointer into
		/// native memory.
		/// </summary>
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public unsafe delegate ERROR.code_t read_f_t(MARK_t arg001, int arg002, byte* arg003);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public unsafe delegate ERROR.code_t write_f_t(MARK_t arg001, int arg002, byte* arg003);

		/// <summary>
		/// When this struct is passed by value to _start, each delegate field is marshalled as a
		/// function pointer in declared order, so the sequence open, close, write, read, check,
		/// delete fixes the native slot layout.
		/// </summary>
		public struct frustrum_t
		{
			public open_f_t open_fn;
			public close_f_t close_fn;
			public write_f_t write_fn;
			public read_f_t read_fn;
			public check_f_t check_fn;
			public delete_f_t delete_fn;

			public frustrum_t(open_f_t open_fn, close_f_t close_fn, write_f_t write_fn, read_f_t read_fn, check_f_t check_fn, delete_f_t delete_fn)
			{
				this.open_fn = open_fn;
				this.close_fn = close_fn;
				this.write_fn = write_fn;
				this.read_fn = read_fn;
				this.check_fn = check_fn;
				this.delete_fn = delete_fn;
			}
		}

		/// <summary>
		/// Blittable mirror of frustrum_t with IntPtr slots, so ask_frustrum can write raw function
		/// addresses straight into it.
		/// </summary>
		public struct frustrum_v
		{
			public IntPtr open_fn;
			public IntPtr close_fn;
			public IntPtr write_fn;
			public IntPtr read_fn;
			public IntPtr check_fn;
			public IntPtr delete_fn;

			/// <summary>
			/// A null delegate becomes IntPtr.Zero, and any other delegate goes through
			/// Marshal.GetFunctionPointerForDelegate, which does not keep the delegate alive, so
			/// the source delegates must stay referenced while the pointers are in use.
			/// </summary>
			public frustrum_v(MARK.frustrum_t arg)
			{
				open_fn = (arg.open_fn == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(arg.open_fn);
				close_fn = (arg.close_fn == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(arg.close_fn);
				write_fn = (arg.write_fn == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(arg.write_fn);
				read_fn = (arg.read_fn == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(arg.read_fn);
				check_fn = (arg.check_fn == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(arg.check_fn);
				delete_fn = (arg.delete_fn == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(arg.delete_fn);
			}

			/// <summary>
			/// Converts each slot back: IntPtr.Zero becomes null and any other address becomes a
			/// new delegate of that slot's type, so a frustrum read by ask_frustrum can be invoked
			/// from C#.
			/// </summary>
			public static implicit operator MARK.frustrum_t(MARK.frustrum_v arg)
			{
				MARK.frustrum_t result = default(MARK.frustrum_t);
				if (arg.open_fn == IntPtr.Zero)
				{
					result.open_fn = null;
				}
				else
				{
					result.open_fn = (open_f_t)Marshal.GetDelegateForFunctionPointer(arg.open_fn, typeof(open_f_t));
				}
				if (arg.close_fn == IntPtr.Zero)
				{
					result.close_fn = null;
				}
				else
				{
					result.close_fn = (close_f_t)Marshal.GetDelegateForFunctionPointer(arg.close_fn, typeof(close_f_t));
				}
				if (arg.write_fn == IntPtr.Zero)
				{
					result.write_fn = null;
				}
				else
				{
					result.write_fn = (write_f_t)Marshal.GetDelegateForFunctionPointer(arg.write_fn, typeof(write_f_t));
				}
				if (arg.read_fn == IntPtr.Zero)
				{
					result.read_fn = null;
				}
				else
				{
					result.read_fn = (read_f_t)Marshal.GetDelegateForFunctionPointer(arg.read_fn, typeof(read_f_t));
				}
				if (arg.check_fn == IntPtr.Zero)
				{
					result.check_fn = null;
				}
				else
				{
					result.check_fn = (check_f_t)Marshal.GetDelegateForFunctionPointer(arg.check_fn, typeof(check_f_t));
				}
				if (arg.delete_fn == IntPtr.Zero)
				{
					result.delete_fn = null;
				}
				else
				{
					result.delete_fn = (delete_f_t)Marshal.GetDelegateForFunctionPointer(arg.delete_fn, typeof(delete_f_t));
				}
				return result;
			}
		}

		public struct start_o_t
		{
			public LOGICAL_t forward;

			public start_o_t(LOGICAL_t forward)
			{
				this.forward = forward;
			}

			/// <summary>
			/// The bool is ignored; this overload sets forward to LOGICAL_t.@true.
			/// </summary>
			public start_o_t(bool dummy) : this(LOGICAL_t.@true)
			{
			}
		}

		/// <summary>
		/// These six fields are never assigned, so each is null; they give a typed null for leaving
		/// a frustrum slot empty, which frustrum_v turns into IntPtr.Zero.
		/// </summary>
		public static readonly open_f_t open_f_t_null;
		public static readonly close_f_t close_f_t_null;
		public static readonly write_f_t write_f_t_null;
		public static readonly read_f_t read_f_t_null;
		public static readonly check_f_t check_f_t_null;
		public static readonly delete_f_t delete_f_t_null;
		[DllImport("pskernel.dll", EntryPoint = "PK_MARK_ask_following", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_following(MARK_t mark, MARK_t* following);

		[DllImport("pskernel.dll", EntryPoint = "PK_MARK_ask_forward", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_forward(LOGICAL_t *is_enabled);

		[DllImport("pskernel.dll", EntryPoint = "PK_MARK_ask_frustrum", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_frustrum(MARK.frustrum_v *frustrum);

		[DllImport("pskernel.dll", EntryPoint = "PK_MARK_ask_pmarks", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_pmarks(MARK_t mark, int* n_pmarks, PMARK_t **pmarks);

		[DllImport("pskernel.dll", EntryPoint = "PK_MARK_ask_preceding", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_preceding(MARK_t mark, MARK_t* preceding);

		[DllImport("pskernel.dll", EntryPoint = "PK_MARK_ask_state", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_state(MARK_t* current, LOGICAL_t* is_at_mark);

		[DllImport("pskernel.dll", EntryPoint = "PK_MARK_create", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t create(MARK_t* mark);

		[DllImport("pskernel.dll", EntryPoint = "PK_MARK_delete", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public static extern ERROR.code_t delete(MARK_t mark);

		[DllImport("pskernel.dll", EntryPoint = "PK_MARK_goto", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public static extern ERROR.code_t @goto(MARK_t mark);

		/// <summary>
		/// Takes a plain int rather than a MARK_t, so any value can be tested; the answer is
		/// written to *is_mark.
		/// </summary>
		[DllImport("pskernel.dll", EntryPoint = "PK_MARK_is", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t @is(int may_be_mark, LOGICAL_t *is_mark);

		[DllImport("pskernel.dll", EntryPoint = "PK_MARK_is_on", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t is_on(LOGICAL_t *is_on);

		/// <summary>
		/// Raw binding; start wraps it and roots the frustrum first.
		/// </summary>
		[DllImport("pskernel.dll", EntryPoint = "PK_MARK_start", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t _start(MARK.frustrum_t frustrum, MARK.start_o_t *options);

		[DllImport("pskernel.dll", EntryPoint = "PK_MARK_stop", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public static extern ERROR.code_t stop();

		public unsafe static ERROR.code_t start(MARK.frustrum_t frustrum, MARK.start_o_t* options)
		{
			// Boxes a copy of the frustrum under a normal GC handle, which keeps that box and the
			// delegates it references reachable. The handle is discarded, so those delegates stay
			// alive for the rest of the process.
			GCHandle.Alloc(frustrum);
			return _start(frustrum, options);
		}
	}
}
