/*
 * Binds the kernel's memory functions in pskernel.dll and the allocator callback pair they use.
 * frustrum_t carries alloc and free as managed delegates for register_callbacks, which roots them
 * with a GC handle before the native call. frustrum_v holds the same two slots as raw pointers for
 * ask_callbacks, and its implicit conversion turns them back into delegates, mapping zero to null.
 */
using System;
using System.Runtime.InteropServices;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
	public class MEMORY
	{
		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public unsafe delegate void* alloc_f_t(ulong arg001);

		[UnmanagedFunctionPointer(CallingConvention.Cdecl)]
		public unsafe delegate void free_f_t(void* arg001);

		/// <summary>
		/// Node of a native singly linked list: next points to the following block and bytes to
		/// n_bytes of data; nothing here owns or frees that memory.
		/// </summary>
		public unsafe struct block_t
		{
			public block_t* next;
			public ulong n_bytes;
			public byte* bytes;

			public unsafe block_t(MEMORY.block_t* next, ulong n_bytes, byte* bytes)
			{
				this.next = next;
				this.n_bytes = n_bytes;
				this.bytes = bytes;
			}
		}

		public struct frustrum_t
		{
			public alloc_f_t alloc_fn;
			public free_f_t free_fn;

			public frustrum_t(alloc_f_t alloc_fn, free_f_t free_fn)
			{
				this.alloc_fn = alloc_fn;
				this.free_fn = free_fn;
			}
		}

		/// <summary>
		/// Follows the same rules as MARK.frustrum_v: a null delegate and IntPtr.Zero correspond in
		/// both directions, and a pointer made from a delegate stays usable only while that
		/// delegate is alive.
		/// </summary>
		public struct frustrum_v
		{
			public IntPtr alloc_fn;
			public IntPtr free_fn;

			public frustrum_v(MEMORY.frustrum_t arg)
			{
				alloc_fn = (arg.alloc_fn == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(arg.alloc_fn);
				free_fn = (arg.free_fn == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate(arg.free_fn);
			}

			public static implicit operator MEMORY.frustrum_t(MEMORY.frustrum_v arg)
			{
				MEMORY.frustrum_t result = default(MEMORY.frustrum_t);
				if (arg.alloc_fn == IntPtr.Zero)
				{
					result.alloc_fn = null;
				}
				else
				{
					result.alloc_fn = (alloc_f_t)Marshal.GetDelegateForFunctionPointer(arg.alloc_fn, typeof(alloc_f_t));
				}
				if (arg.free_fn == IntPtr.Zero)
				{
					result.free_fn = null;
				}
				else
				{
					result.free_fn = (free_f_t)Marshal.GetDelegateForFunctionPointer(arg.free_fn, typeof(free_f_t));
				}
				return result;
			}
		}

		/// <summary>
		/// Never assigned, so both are null; they serve as typed placeholders for an empty callback
		/// slot.
		/// </summary>
		public static readonly alloc_f_t alloc_f_t_null;
		public static readonly free_f_t free_f_t_null;
		[DllImport("pskernel.dll", EntryPoint = "PK_MEMORY_alloc", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t alloc(ulong nbytes, void **pointer);

		[DllImport("pskernel.dll", EntryPoint = "PK_MEMORY_ask_block_size", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_block_size(ulong *size);

		[DllImport("pskernel.dll", EntryPoint = "PK_MEMORY_ask_callbacks", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_callbacks(MEMORY.frustrum_v *frustrum);

		[DllImport("pskernel.dll", EntryPoint = "PK_MEMORY_block_f", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t block_f(MEMORY.block_t *block);

		[DllImport("pskernel.dll", EntryPoint = "PK_MEMORY_free", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t free(void* pointer);

		[DllImport("pskernel.dll", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi, EntryPoint = "PK_MEMORY_register_callbacks")]
		public static extern ERROR.code_t _register_callbacks(MEMORY.frustrum_t frustrum);

		[DllImport("pskernel.dll", EntryPoint = "PK_MEMORY_set_block_size", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public static extern ERROR.code_t set_block_size(ulong size);

		public static ERROR.code_t register_callbacks(MEMORY.frustrum_t frustrum)
		{
			// Roots a boxed copy of the frustrum and drops the handle, so the alloc and free
			// delegates stay reachable for the rest of the process after registration.
			GCHandle.Alloc(frustrum);
			return _register_callbacks(frustrum);
		}
	}
}
