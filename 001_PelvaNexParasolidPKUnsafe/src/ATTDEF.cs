/*
 * Binds the native pskernel.dll attribute-definition functions for unsafe C#: creating, finding
 * and querying definitions and attaching managed callbacks. Callers fill callback_fns_t with
 * delegates. register_callbacks and register_cb convert it into callback_fns_v, which holds raw
 * function pointers, keep the delegates reachable, and pass its address to the underscore-prefixed
 * externs. ask_callbacks fills a callback_fns_v, which converts back to delegates implicitly. The
 * structs and enums here are read directly by the native side, so their field order and enum
 * values must match it.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Tells the .NET Framework runtime to skip its per-call security stack walk when these externs
    /// call into native code.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    public class ATTDEF
    {
        /// <summary>
        /// Typed null delegates, so a caller can name an empty callback slot without a cast. Any
        /// null slot in callback_fns_t reaches the native side as IntPtr.Zero.
        /// </summary>
        public static readonly ATTDEF.copy_callback_f_t copy_callback_f_t_null = null;
        public static readonly ATTDEF.delete_callback_f_t delete_callback_f_t_null = null;
        public static readonly ATTDEF.merge_callback_f_t merge_callback_f_t_null = null;
        public static readonly ATTDEF.name_cb_f_t name_cb_f_t_null = null;
        public static readonly ATTDEF.name_cb_t name_cb_t_null = null;
        public static readonly ATTDEF.receive_callback_f_t receive_callback_f_t_null = null;
        public static readonly ATTDEF.split_callback_f_t split_callback_f_t_null = null;
        public static readonly ATTDEF.transmit_callback_f_t transmit_callback_f_t_null = null;
        /// <summary>
        /// Each extern binds to the PK_ATTDEF_ export of the same name with cdecl. It returns the
        /// native ERROR.code_t and writes its results through the pointer arguments, which must
        /// point at caller-owned storage.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_ATTDEF_ask", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ERROR.code_t ask(ATTDEF_t attdef, ATTDEF_sf_t* attsf);
        /// <summary>
        /// Same query as ask, but it fills the larger sf_2_t, which adds field names, field sizes
        /// and the unicode_names flag.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_ATTDEF_ask_2", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ERROR.code_t ask_2(ATTDEF_t attdef, ATTDEF.sf_2_t* attsf);
        [DllImport("pskernel.dll", EntryPoint = "PK_ATTDEF_ask_callback_flags", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ERROR.code_t ask_callback_flags(ATTDEF_t attdef, ATTDEF.callback_flags_t* flags);
        /// <summary>
        /// Fills a callback_fns_v with raw pointers. Assigning it to a callback_fns_t rebuilds the
        /// delegates through the implicit operator.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_ATTDEF_ask_callbacks", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ERROR.code_t ask_callbacks(ATTDEF_t attdef, ATTDEF.callback_fns_v* callbacks);
        [DllImport("pskernel.dll", EntryPoint = "PK_ATTDEF_create", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ERROR.code_t create(ATTDEF_sf_t* attsf, ATTDEF_t* attdef);
        [DllImport("pskernel.dll", EntryPoint = "PK_ATTDEF_create_2", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ERROR.code_t create_2(ATTDEF.sf_2_t* attsf, ATTDEF_t* attdef);
        /// <summary>
        /// The byte* overload passes the caller's buffer unchanged. The string overload has the
        /// marshaller build an ANSI copy for the duration of the call.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_ATTDEF_find", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ERROR.code_t find(byte* name, ATTDEF_t* attdef);
        [DllImport("pskernel.dll", EntryPoint = "PK_ATTDEF_find", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ERROR.code_t find([MarshalAs(UnmanagedType.LPStr)] string name, ATTDEF_t* attdef);
        /// <summary>
        /// These take the already-converted pointer struct. Callers normally use the public
        /// wrappers below, which do the conversion.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_ATTDEF_register_callbacks", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ERROR.code_t _register_callbacks(ATTDEF_t attdef, ATTDEF.callback_fns_v* callbacks);
        [DllImport("pskernel.dll", EntryPoint = "PK_ATTDEF_register_cb", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ERROR.code_t _register_cb(ATTDEF_t attdef, ATTDEF.callback_fns_v* callbacks, ATTDEF.register_cb_o_t* options);
        [DllImport("pskernel.dll", EntryPoint = "PK_ATTDEF_set_callback_flags", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static unsafe extern ERROR.code_t set_callback_flags(ATTDEF_t attdef, ATTDEF.callback_flags_t* flags);
        /// <summary>
        /// Converts the delegates to function pointers, pins their lifetime, then registers them
        /// for one definition. The native result code is returned unchanged. A null delegate leaves
        /// its slot as IntPtr.Zero.
        /// </summary>
        public static unsafe ERROR.code_t register_callbacks(ATTDEF_t attdef, ATTDEF.callback_fns_t callbacks)
        {
            ATTDEF.callback_fns_v callback_fns_vs = new ATTDEF.callback_fns_v(callbacks);
            // Passing the struct boxes a copy that still references the delegates. The Normal
            // handle roots that box, which keeps the delegates from collection while native code
            // may call them. The handle is not freed here.
            GCHandle gCHandle = GCHandle.Alloc(callbacks);
            // The address of the local struct is only valid during this call, so the native side
            // reads the pointers before it returns.
            return ATTDEF._register_callbacks(attdef, &callback_fns_vs);
        }
        /// <summary>
        /// Same steps as register_callbacks. The options block is forwarded to
        /// PK_ATTDEF_register_cb as given.
        /// </summary>
        public static unsafe ERROR.code_t register_cb(ATTDEF_t attdef, ATTDEF.callback_fns_t callbacks, ATTDEF.register_cb_o_t* options)
        {
            ATTDEF.callback_fns_v callback_fns_vs = new ATTDEF.callback_fns_v(callbacks);
            GCHandle gCHandle = GCHandle.Alloc(callbacks);
            return ATTDEF._register_cb(attdef, &callback_fns_vs, options);
        }
        /// <summary>
        /// Pointer-and-length pair describing a native array of definition handles. The struct does
        /// not own or free the memory.
        /// </summary>
        public struct array_t
        {
            public unsafe ATTDEF_t* array;
            public int length;
            public unsafe array_t(ATTDEF_t* array, int length)
            {
                this.array = array;
                this.length = length;
            }
        }
        /// <summary>
        /// One LOGICAL_t per callback kind, in the same order as the delegate slots of
        /// callback_fns_t.
        /// </summary>
        public struct callback_flags_t
        {
            public LOGICAL_t split_callback_on;
            public LOGICAL_t merge_callback_on;
            public LOGICAL_t delete_callback_on;
            public LOGICAL_t copy_callback_on;
            public LOGICAL_t transmit_callback_on;
            public LOGICAL_t receive_callback_on;
            public callback_flags_t(LOGICAL_t split_callback_on, LOGICAL_t merge_callback_on, LOGICAL_t delete_callback_on, LOGICAL_t copy_callback_on, LOGICAL_t transmit_callback_on, LOGICAL_t receive_callback_on)
            {
                this.split_callback_on = split_callback_on;
                this.merge_callback_on = merge_callback_on;
                this.delete_callback_on = delete_callback_on;
                this.copy_callback_on = copy_callback_on;
                this.transmit_callback_on = transmit_callback_on;
                this.receive_callback_on = receive_callback_on;
            }
        }
        /// <summary>
        /// Managed view of the six callback slots. Slot order is split, merge, delete, copy,
        /// transmit, receive, and callback_fns_v mirrors it one to one.
        /// </summary>
        public struct callback_fns_t
        {
            public ATTDEF.split_callback_f_t split_fn;
            public ATTDEF.merge_callback_f_t merge_fn;
            public ATTDEF.delete_callback_f_t delete_fn;
            public ATTDEF.copy_callback_f_t copy_fn;
            public ATTDEF.transmit_callback_f_t transmit_fn;
            public ATTDEF.receive_callback_f_t receive_fn;
            public callback_fns_t(ATTDEF.split_callback_f_t split_fn, ATTDEF.merge_callback_f_t merge_fn, ATTDEF.delete_callback_f_t delete_fn, ATTDEF.copy_callback_f_t copy_fn, ATTDEF.transmit_callback_f_t transmit_fn, ATTDEF.receive_callback_f_t receive_fn)
            {
                this.split_fn = split_fn;
                this.merge_fn = merge_fn;
                this.delete_fn = delete_fn;
                this.copy_fn = copy_fn;
                this.transmit_fn = transmit_fn;
                this.receive_fn = receive_fn;
            }
        }
        /// <summary>
        /// Native layout of callback_fns_t: each delegate becomes an IntPtr from
        /// Marshal.GetFunctionPointerForDelegate, and a null delegate becomes IntPtr.Zero.
        /// </summary>
        public struct callback_fns_v
        {
            public IntPtr split_fn;
            public IntPtr merge_fn;
            public IntPtr delete_fn;
            public IntPtr copy_fn;
            public IntPtr transmit_fn;
            public IntPtr receive_fn;
            public callback_fns_v(ATTDEF.callback_fns_t arg)
            {
                this.split_fn = ((arg.split_fn == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate<ATTDEF.split_callback_f_t>(arg.split_fn));
                this.merge_fn = ((arg.merge_fn == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate<ATTDEF.merge_callback_f_t>(arg.merge_fn));
                this.delete_fn = ((arg.delete_fn == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate<ATTDEF.delete_callback_f_t>(arg.delete_fn));
                this.copy_fn = ((arg.copy_fn == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate<ATTDEF.copy_callback_f_t>(arg.copy_fn));
                this.transmit_fn = ((arg.transmit_fn == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate<ATTDEF.transmit_callback_f_t>(arg.transmit_fn));
                this.receive_fn = ((arg.receive_fn == null) ? IntPtr.Zero : Marshal.GetFunctionPointerForDelegate<ATTDEF.receive_callback_f_t>(arg.receive_fn));
            }
            /// <summary>
            /// Reverse mapping for pointers returned by ask_callbacks. IntPtr.Zero becomes null,
            /// and any other pointer is wrapped by GetDelegateForFunctionPointer as the matching
            /// delegate type.
            /// </summary>
            public static implicit operator ATTDEF.callback_fns_t(ATTDEF.callback_fns_v arg)
            {
                ATTDEF.callback_fns_t result = default(ATTDEF.callback_fns_t);
                if (arg.split_fn == IntPtr.Zero)
                {
                    result.split_fn = null;
                }
                else
                {
                    result.split_fn = (ATTDEF.split_callback_f_t)Marshal.GetDelegateForFunctionPointer(arg.split_fn, typeof(ATTDEF.split_callback_f_t));
                }
                if (arg.merge_fn == IntPtr.Zero)
                {
                    result.merge_fn = null;
                }
                else
                {
                    result.merge_fn = (ATTDEF.merge_callback_f_t)Marshal.GetDelegateForFunctionPointer(arg.merge_fn, typeof(ATTDEF.merge_callback_f_t));
                }
                if (arg.delete_fn == IntPtr.Zero)
                {
                    result.delete_fn = null;
                }
                else
                {
                    result.delete_fn = (ATTDEF.delete_callback_f_t)Marshal.GetDelegateForFunctionPointer(arg.delete_fn, typeof(ATTDEF.delete_callback_f_t));
                }
                if (arg.copy_fn == IntPtr.Zero)
                {
                    result.copy_fn = null;
                }
                else
                {
                    result.copy_fn = (ATTDEF.copy_callback_f_t)Marshal.GetDelegateForFunctionPointer(arg.copy_fn, typeof(ATTDEF.copy_callback_f_t));
                }
                if (arg.transmit_fn == IntPtr.Zero)
                {
                    result.transmit_fn = null;
                }
                else
                {
                    result.transmit_fn = (ATTDEF.transmit_callback_f_t)Marshal.GetDelegateForFunctionPointer(arg.transmit_fn, typeof(ATTDEF.transmit_callback_f_t));
                }
                // The last slot returns from both branches, so the result is complete once
                // receive_fn is set.
                if (arg.receive_fn == IntPtr.Zero)
                {
                    result.receive_fn = null;
                    return result;
                }
                result.receive_fn = (ATTDEF.receive_callback_f_t)Marshal.GetDelegateForFunctionPointer(arg.receive_fn, typeof(ATTDEF.receive_callback_f_t));
                return result;
            }
        }
        /// <summary>
        /// Options block for register_cb. o_t_version is set to 1 by both constructors, whereas
        /// default(register_cb_o_t) leaves it 0.
        /// </summary>
        public struct register_cb_o_t
        {
            public int o_t_version;
            public ATTDEF.callback_type_t callback_type;
            public register_cb_o_t(ATTDEF.callback_type_t callback_type)
            {
                this.o_t_version = 1;
                this.callback_type = callback_type;
            }
            /// <summary>
            /// The bool is ignored. The constructor exists to give a defaults-filled block (version
            /// 1, normal_c) where a parameterless struct constructor cannot be declared.
            /// </summary>
            public register_cb_o_t(bool dummy)
            {
                this = new ATTDEF.register_cb_o_t(ATTDEF.callback_type_t.normal_c);
            }
        }
        /// <summary>
        /// Extended parameter block for create_2 and ask_2. It begins with the same six fields as
        /// ATTDEF_sf_t in the same order, then adds unicode_names, field_names and field_sizes.
        /// </summary>
        public struct sf_2_t
        {
            public unsafe byte* name;
            public ATTDEF.class_t attdef_class;
            public int n_owner_types;
            public unsafe CLASS_t* owner_types;
            public int n_fields;
            public unsafe ATTRIB.field_t* field_types;
            public LOGICAL_t unicode_names;
            public field_names_t field_names;
            public unsafe int* field_sizes;
            public unsafe sf_2_t(byte* name, ATTDEF.class_t attdef_class, int n_owner_types, CLASS_t* owner_types, int n_fields, ATTRIB.field_t* field_types, LOGICAL_t unicode_names, field_names_t field_names, int* field_sizes)
            {
                this.name = name;
                this.attdef_class = attdef_class;
                this.n_owner_types = n_owner_types;
                this.owner_types = owner_types;
                this.n_fields = n_fields;
                this.field_types = field_types;
                this.unicode_names = unicode_names;
                this.field_names = field_names;
                this.field_sizes = field_sizes;
            }
        }
        /// <summary>
        /// These enum values travel as raw numbers inside structs and arguments to native code, so
        /// they must not be renumbered.
        /// </summary>
        public enum callback_type_t
        {
            normal_c = 22050,
            read_only_c = 22051
        }
        public enum cb_on_t
        {
            mismatch_c = 23030,
            any_c = 23031
        }
        public enum class_t
        {
            internal_c = 5800,
            zero1_c = 5801,
            zero2_c = 5802,
            zero3_c = 5803,
            zero4_c = 5804,
            zero5_c = 5805,
            zero6_c = 5806,
            zero7_c = 5807
        }
        /// <summary>
        /// Cdecl signatures the native side calls back. Each callback takes an ENTITY_t, an int and
        /// an ATTRIB_t pointer. Split and copy add a second ENTITY_t, and merge adds a second
        /// entity, int and pointer.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void copy_callback_f_t(ENTITY_t arg001, int arg002, ATTRIB_t* arg003, ENTITY_t arg004);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void delete_callback_f_t(ENTITY_t arg001, int arg002, ATTRIB_t* arg003);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void merge_callback_f_t(ENTITY_t arg001, int arg002, ATTRIB_t* arg003, ENTITY_t arg004, int arg005, ATTRIB_t* arg006);
        public enum mismatch_t
        {
            fail_c = 23440,
            ignore_c = 23441
        }
        /// <summary>
        /// Both name callbacks receive an sf_2_t pointer and a POINTER_t and return a byte pointer
        /// to native code.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate byte* name_cb_f_t(ATTDEF.sf_2_t* arg001, POINTER_t arg002);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate byte* name_cb_t(ATTDEF.sf_2_t* arg001, POINTER_t arg002);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void receive_callback_f_t(ENTITY_t arg001, int arg002, ATTRIB_t* arg003);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void split_callback_f_t(ENTITY_t arg001, int arg002, ATTRIB_t* arg003, ENTITY_t arg004);
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public unsafe delegate void transmit_callback_f_t(ENTITY_t arg001, int arg002, ATTRIB_t* arg003);
    }
}
