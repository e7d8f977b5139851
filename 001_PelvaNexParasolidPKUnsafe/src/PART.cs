/*
 * Binds the kernel's PK_PART_ entry points in pskernel.dll as static extern methods, together with
 * the option structs and the pointer-length pair they use. Every call returns an ERROR.code_t
 * instead of throwing, so callers must check it. Query methods take out-pointers for a count and
 * an array pointer, and the kernel fills both. Inputs arrive either as managed arrays and strings
 * that the marshaler converts, or as raw pointers that the caller keeps valid. Build an option
 * struct with one of its constructors before passing its address, because only the constructors
 * set o_t_version.
 */
using System.Runtime.InteropServices;
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public class PART
    {
        /// <summary>
        /// This overload lets the marshaler hand geoms to native code for the duration of the call.
        /// n_geoms is passed separately and nothing here compares it with geoms.Length, so it must
        /// not exceed the array's size.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_add_geoms", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern ERROR.code_t add_geoms(PART_t part, int n_geoms, GEOM_t[] geoms);
        /// <summary>
        /// Uses the same entry point as the array overload but takes memory the caller already
        /// holds, such as a stackalloc buffer or a fixed block, which must contain n_geoms handles.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_add_geoms", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t add_geoms(PART_t part, int n_geoms, GEOM_t* geoms);
        /// <summary>
        /// Pass the address of a local int and of a local ATTDEF_t*. The kernel writes the count
        /// and a pointer to its own array, which the garbage collector does not track. The ask_
        /// methods below follow the same two-out-pointer pattern.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_ask_all_attdefs", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t ask_all_attdefs(PART_t part, int* n_attdefs, ATTDEF_t** attdefs);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_ask_all_attribs", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t ask_all_attribs(PART_t part, ATTDEF_t attdef, int* n_attribs, ATTRIB_t** attribs);
        /// <summary>
        /// n_fields travels beside fields and indices with no length check here. The filter
        /// delegate is marshaled as a function pointer that stays valid only while this call runs,
        /// and context crosses as an opaque pointer. Matching owners come back through n_entities
        /// and entities.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_ask_attrib_owners", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t ask_attrib_owners(PART_t part, ATTDEF_t attdef, int n_fields, int[] fields, int[] indices, int* values, ATTRIB.filter_f_t filter, POINTER_t context, int* n_entities, ENTITY_t** entities);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_ask_attrib_owners", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t ask_attrib_owners(PART_t part, ATTDEF_t attdef, int n_fields, int* fields, int* indices, int* values, ATTRIB.filter_f_t filter, POINTER_t context, int* n_entities, ENTITY_t** entities);
        /// <summary>
        /// options can point to an ask_attribs_cb_o_t whose want_attribs and want_owners flags
        /// relate to the attribs and owners outputs. callback is marshaled like the filter delegate
        /// above and is kept alive only for this call.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_ask_attribs_cb", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t ask_attribs_cb(PART_t part, ATTRIB.cb_f_t callback, POINTER_t context, PART.ask_attribs_cb_o_t* options, int* n_attribs, ATTRIB_t** attribs, ENTITY_t** owners);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_ask_attribs_filter", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t ask_attribs_filter(PART_t part, ATTDEF_t attdef, int n_fields, int[] fields, int[] indices, int* values, ATTRIB.filter_f_t filter, POINTER_t context, int* n_attribs, ATTRIB_t** attribs);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_ask_attribs_filter", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t ask_attribs_filter(PART_t part, ATTDEF_t attdef, int n_fields, int* fields, int* indices, int* values, ATTRIB.filter_f_t filter, POINTER_t context, int* n_attribs, ATTRIB_t** attribs);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_ask_construction_curves", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t ask_construction_curves(PART_t part, int* n_con_curves, CURVE_t** con_curves);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_ask_construction_points", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t ask_construction_points(PART_t part, int* n_con_points, POINT_t** con_points);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_ask_construction_surfs", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t ask_construction_surfs(PART_t part, int* n_con_surfs, SURF_t** con_surfs);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_ask_geoms", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t ask_geoms(PART_t part, int* n_geoms, GEOM_t** geoms);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_ask_groups", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t ask_groups(PART_t part, int* n_groups, GROUP_t** groups);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_ask_ref_instances", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t ask_ref_instances(PART_t part, int* n_instances, INSTANCE_t** instances);
        /// <summary>
        /// options points to a delete_attribs_o_t carrying entity_class. n_deleted receives the
        /// count the kernel reports; the array and pointer overloads differ only in how attdefs is
        /// passed.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_delete_attribs", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t delete_attribs(PART_t part, int n_attdefs, ATTDEF_t[] attdefs, PART.delete_attribs_o_t* options, int* n_deleted);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_delete_attribs", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t delete_attribs(PART_t part, int n_attdefs, ATTDEF_t* attdefs, PART.delete_attribs_o_t* options, int* n_deleted);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_find_entity_by_ident", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t find_entity_by_ident(PART_t part, CLASS_t @class, int identifier, ENTITY_t* entity);
        /// <summary>
        /// The byte* overload takes key bytes the caller has already encoded. The string overload
        /// relies on CharSet.Ansi to pass a null-terminated ANSI copy of key for the call.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_receive", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t receive(byte* key, PART.receive_o_t* options, int* n_parts, PART_t** parts);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_receive", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t receive(string key, PART.receive_o_t* options, int* n_parts, PART_t** parts);
        /// <summary>
        /// Reads from an in-memory block passed by value instead of from a key.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_receive_b", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t receive_b(MEMORY.block_t block, PART.receive_o_t* options, int* n_parts, PART_t** parts);
        /// <summary>
        /// The _u variants take a wide key: either a UCHAR_t* the caller builds, or a string that
        /// LPWStr marshals as a null-terminated UTF-16 copy, overriding the class-wide Ansi
        /// setting.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_receive_u", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t receive_u(UCHAR_t* key, PART.receive_o_t* options, int* n_parts, PART_t** parts);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_receive_u", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t receive_u([MarshalAs(UnmanagedType.LPWStr)] string key, PART.receive_o_t* options, int* n_parts, PART_t** parts);
        /// <summary>
        /// Writes a SESSION.kernel_version_t through version for the data named by key, read in the
        /// given transmit_format; the overloads mirror those of receive.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_receive_version", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t receive_version(byte* key, transmit_format_t transmit_format, SESSION.kernel_version_t* version);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_receive_version", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t receive_version(string key, transmit_format_t transmit_format, SESSION.kernel_version_t* version);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_receive_version_b", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t receive_version_b(MEMORY.block_t block, transmit_format_t transmit_format, SESSION.kernel_version_t* version);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_receive_version_u", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t receive_version_u(UCHAR_t* key, transmit_format_t transmit_format, SESSION.kernel_version_t* version);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_receive_version_u", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t receive_version_u([MarshalAs(UnmanagedType.LPWStr)] string key, transmit_format_t transmit_format, SESSION.kernel_version_t* version);
        /// <summary>
        /// Takes four out-pointers: one count, and arrays for the entities, old_idents and
        /// new_idents, all filled by the kernel.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_rectify_identifiers", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t rectify_identifiers(PART_t part, int* n_entities, ENTITY_t** entities, int** old_idents, int** new_idents);
        /// <summary>
        /// n_removed receives the count the kernel reports for the geoms passed in.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_remove_geoms", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t remove_geoms(PART_t part, int n_geoms, GEOM_t[] geoms, int* n_removed);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_remove_geoms", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t remove_geoms(PART_t part, int n_geoms, GEOM_t* geoms, int* n_removed);
        /// <summary>
        /// parts must point to n_parts handles, for example an array pinned with fixed. options
        /// should come from a transmit_o_t constructor so that o_t_version is set.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_transmit", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t transmit(int n_parts, PART_t* parts, byte* key, PART.transmit_o_t* options);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_transmit", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t transmit(int n_parts, PART_t* parts, string key, PART.transmit_o_t* options);
        /// <summary>
        /// The caller passes the address of a MEMORY.block_t for the kernel to write into;
        /// receive_b takes such a block by value.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_transmit_b", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t transmit_b(int n_parts, PART_t* parts, PART.transmit_o_t* options, MEMORY.block_t* block);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_transmit_u", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t transmit_u(int n_parts, PART_t* parts, UCHAR_t* key, PART.transmit_o_t* options);
        [DllImport("pskernel.dll", EntryPoint = "PK_PART_transmit_u", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public unsafe static extern ERROR.code_t transmit_u(int n_parts, PART_t* parts, [MarshalAs(UnmanagedType.LPWStr)] string key, PART.transmit_o_t* options);
        /// <summary>
        /// Pairs a PART_t pointer with a length. It only stores the two values and neither owns nor
        /// frees the memory.
        /// </summary>
        public struct array_t
        {
            public unsafe PART_t* array;
            public int length;
            public unsafe array_t(PART_t* array, int length)
            {
                this.array = array;
                this.length = length;
            }

        }

        public struct ask_attribs_cb_o_t
        {
            /// <summary>
            /// Set by the constructors to 1. default(ask_attribs_cb_o_t) and new
            /// ask_attribs_cb_o_t() leave it at 0. Fields are laid out sequentially in declaration
            /// order, so reordering them changes the layout the kernel reads through the pointer.
            /// </summary>
            public int o_t_version;
            public ATTDEF_t attdef;
            public LOGICAL_t want_attribs;
            public LOGICAL_t want_owners;

            public ask_attribs_cb_o_t(ATTDEF_t attdef, LOGICAL_t want_attribs, LOGICAL_t want_owners)
            {
                o_t_version = 1;
                this.attdef = attdef;
                this.want_attribs = want_attribs;
                this.want_owners = want_owners;
            }

            /// <summary>
            /// dummy is never read. Calling this constructor gives the defaults: a null attdef cast
            /// from ENTITY_t.@null and both want flags set to true.
            /// </summary>
            public ask_attribs_cb_o_t(bool dummy)
                : this((ATTDEF_t)ENTITY_t.@null, LOGICAL_t.@true, LOGICAL_t.@true)
            {
            }

        }

        public struct delete_attribs_o_t
        {
            public int o_t_version;
            public CLASS_t entity_class;

            public delete_attribs_o_t(CLASS_t entity_class)
            {
                o_t_version = 1;
                this.entity_class = entity_class;
            }

            /// <summary>
            /// Ignores dummy; sets entity_class to CLASS_t.entity and o_t_version to 1.
            /// </summary>
            public delete_attribs_o_t(bool dummy)
                : this(PelvaNex.Parasolid.PK_.Unsafe.CLASS_t.entity)
            {
            }

        }

        public struct receive_o_t
        {
            public int o_t_version;
            public transmit_format_t transmit_format;
            public LOGICAL_t receive_user_fields;
            public ATTDEF.mismatch_t attdef_mismatch;
            public int part_index;
            public int n_part_indices;
            /// <summary>
            /// part_indices and identifiers are raw pointers that the struct does not own. Each
            /// sits beside its count field, and its memory must stay valid until the receive call
            /// using this struct returns.
            /// </summary>
            public unsafe int* part_indices;
            public int n_identifiers;
            public unsafe int* identifiers;
            public POINTER_t receive_indexed_context;
            public LOGICAL_t key_is_partition;
            public receive_compound_t receive_compound;

            public unsafe receive_o_t(transmit_format_t transmit_format, LOGICAL_t receive_user_fields, ATTDEF.mismatch_t attdef_mismatch, int part_index, int n_part_indices, int* part_indices, int n_identifiers, int* identifiers, POINTER_t receive_indexed_context, LOGICAL_t key_is_partition, receive_compound_t receive_compound)
            {
                // Each option struct stamps its own number: 6 here, 3 for transmit_o_t and 1 for
                // the other two.
                o_t_version = 6;
                this.transmit_format = transmit_format;
                this.receive_user_fields = receive_user_fields;
                this.attdef_mismatch = attdef_mismatch;
                this.part_index = part_index;
                this.n_part_indices = n_part_indices;
                this.part_indices = part_indices;
                this.n_identifiers = n_identifiers;
                this.identifiers = identifiers;
                this.receive_indexed_context = receive_indexed_context;
                this.key_is_partition = key_is_partition;
                this.receive_compound = receive_compound;
            }

            /// <summary>
            /// dummy is ignored. The defaults are: neutral format, user fields not received, fail
            /// on attdef mismatch, part_index 0, no part-index or identifier lists, a null context,
            /// the key not treated as a partition, and compounds split.
            /// </summary>
            public unsafe receive_o_t(bool dummy)
                : this(PelvaNex.Parasolid.PK_.Unsafe.transmit_format_t.neutral_c, LOGICAL_t.@false, ATTDEF.mismatch_t.fail_c, 0, 0, null, 0, null, (POINTER_t)(void*)null, LOGICAL_t.@false, receive_compound_t.split_c)
            {
            }

        }

        public struct transmit_o_t
        {
            public int o_t_version;
            public transmit_format_t transmit_format;
            public LOGICAL_t transmit_user_fields;
            public int transmit_version;
            public LOGICAL_t transmit_nmnl_geometry;
            public POINTER_t transmit_indexed_context;

            public transmit_o_t(transmit_format_t transmit_format, LOGICAL_t transmit_user_fields, int transmit_version, LOGICAL_t transmit_nmnl_geometry, POINTER_t transmit_indexed_context)
            {
                // Version 3 is stamped whatever arguments are passed.
                o_t_version = 3;
                this.transmit_format = transmit_format;
                this.transmit_user_fields = transmit_user_fields;
                this.transmit_version = transmit_version;
                this.transmit_nmnl_geometry = transmit_nmnl_geometry;
                this.transmit_indexed_context = transmit_indexed_context;
            }

            /// <summary>
            /// dummy is ignored. The defaults are: neutral format, user fields transmitted,
            /// transmit_version 0, transmit_nmnl_geometry false and a null indexed context. Note
            /// that user fields default to true here but to false in receive_o_t.
            /// </summary>
            public unsafe transmit_o_t(bool dummy)
                : this(PelvaNex.Parasolid.PK_.Unsafe.transmit_format_t.neutral_c, LOGICAL_t.@true, 0, LOGICAL_t.@false, (POINTER_t)(void*)null)
            {
            }

        }
    }
}
