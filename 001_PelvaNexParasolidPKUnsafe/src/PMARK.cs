using System;
using System.Runtime.InteropServices;

#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public unsafe partial class PMARK
    {

        /// <summary>
        /// These numeric values are the kernel's own constants and go to native code as-is.
        /// Changing them breaks the match with the native side.
        /// </summary>
        public enum new_at_mark_t : int
        {
            at_current_mark_c = 23560,
            with_partition_c = 23561
        }

        /// <summary>
        /// Returns the sets of entities created and modified by all postmarked
        /// operations between a specified starting postmark and the current
        /// partition state.
        /// </summary>
        /// <param name="pmark">Start pmark.</param>
        /// <param name="options">Allocated-options structure.</param>
        /// <param name="n_new">Number of entities in new_entities.</param>
        /// <param name="new_entities">
        /// The key indicies of entities created after pmark.
        /// </param>
        /// <param name="n_mod">Number of entities in mod_entities.</param>
        /// <param name="mod_entities">
        /// The key indicies of entities modified after pmark.
        /// </param>
        /// <param name="n_del">Number of entities in del_entities.</param>
        /// <param name="del_entities">
        /// The key indices of entities deleted after pmark.
        /// </param>
        /// <returns>Error code</returns>
        [DllImport("pskernel.dll", EntryPoint = "PK_PMARK_ask_entities",
             CallingConvention = CallingConvention.Cdecl, 
             CharSet = CharSet.Ansi)]
        public static extern ERROR.code_t ask_entities(
                                      PMARK_t pmark,
                                       ask_entities_o_t* options,
                                       int* n_new,
                                      int** new_entities,
                                       int* n_mod,
                                      int** mod_entities,
                                       int* n_del,
                                      int** del_entities);

        /// <summary>
        /// Finds pmarks that follow a specified pmark.
        /// </summary>
        /// <param name="pmark">The PMARK.</param>
        /// <param name="n_following">Number of items in following.</param>
        /// <param name="following">
        /// The pmarks following pmark in the partition.
        /// </param>
        /// <returns>Error code</returns>
        [DllImport("pskernel.dll", EntryPoint = "PK_PMARK_ask_following",
             CallingConvention = CallingConvention.Cdecl, 
             CharSet = CharSet.Ansi)]
        public static extern ERROR.code_t ask_following(
                                      PMARK_t pmark,
                                       int* n_following,
                                      PMARK_t** following);

        /// <summary>
        /// Returns an identifier of a pmark.
        /// </summary>
        /// <param name="pmark">The pmark.</param>
        /// <param name="identifier">Pmark identifier.</param>
        /// <returns>Error code</returns>
        [DllImport("pskernel.dll", EntryPoint = "PK_PMARK_ask_identifier",
             CallingConvention = CallingConvention.Cdecl, 
             CharSet = CharSet.Ansi)]
        public static extern ERROR.code_t ask_identifier(
                                      PMARK_t pmark,
                                       int* identifier);

        /// <summary>
        /// Finds the marks currently associated with a pmark.
        /// </summary>
        /// <param name="pmark">The PMARK.</param>
        /// <param name="n_marks">
        /// Number of marks associated with pmark.
        /// </param>
        /// <param name="marks">
        /// The marks associated with the pmark.
        /// </param>
        /// <returns>Error code</returns>
        [DllImport("pskernel.dll", EntryPoint = "PK_PMARK_ask_marks",
             CallingConvention = CallingConvention.Cdecl, 
             CharSet = CharSet.Ansi)]
        public static extern ERROR.code_t ask_marks(
                                      PMARK_t pmark,
                                       int* n_marks,
                                      MARK_t** marks);

        /// <summary>
        /// Returns the partition the pmark belongs to.
        /// </summary>
        /// <param name="pmark">The PMARK.</param>
        /// <param name="partition">The partition.</param>
        /// <returns>Error code</returns>
        [DllImport("pskernel.dll", EntryPoint = "PK_PMARK_ask_partition",
             CallingConvention = CallingConvention.Cdecl, 
             CharSet = CharSet.Ansi)]
        public static extern ERROR.code_t ask_partition(
                                      PMARK_t pmark,
                                       PARTITION_t* partition);

        /// <summary>
        /// Finds the pmark preceding a specified pmark.
        /// </summary>
        /// <param name="pmark">The PMARK.</param>
        /// <param name="preceding">The pmark that precedes pmark.</param>
        /// <returns>Error code</returns>
        [DllImport("pskernel.dll", EntryPoint = "PK_PMARK_ask_preceding",
             CallingConvention = CallingConvention.Cdecl, 
             CharSet = CharSet.Ansi)]
        public static extern ERROR.code_t ask_preceding(
                                      PMARK_t pmark,
                                       PMARK_t* preceding);

        /// <summary>
        /// Deletes one or more pmarks, along with any postmark information.
        /// </summary>
        /// <param name="n_pmarks">
        /// Number of pmarks in the supplied pmarks array.
        /// </param>
        /// <param name="pmarks">The pmarks to be deleted.</param>
        /// <param name="n_bad_pmarks">
        /// Number of invalid pmarks in the returned bad_pmarks array.
        /// </param>
        /// <param name="bad_pmarks">
        /// Array of invalid pmarks supplied in pmarks.
        /// </param>
        /// <returns>Error code</returns>
        [DllImport("pskernel.dll", EntryPoint = "PK_PMARK_delete",
             CallingConvention = CallingConvention.Cdecl, 
             CharSet = CharSet.Ansi)]
        public static extern ERROR.code_t delete(
                                       int n_pmarks,
                                      PMARK_t* pmarks,
                                       int* n_bad_pmarks,
                                      PMARK_t** bad_pmarks);

        /// <summary>
        /// Updates a partition from one pmark to another.
        /// </summary>
        /// <param name="pmark">The destination pmark.</param>
        /// <param name="n_new">Number of entities created after pmark.</param>
        /// <param name="new_entities">
        /// Tagged entities created after pmark.
        /// </param>
        /// <param name="n_mod">Number of entities modified after pmark.</param>
        /// <param name="mod_entities">
        /// Tagged entities modified after pmark.
        /// </param>
        /// <param name="n_del">Number of entities deleted after pmark.</param>
        /// <param name="del_entities">
        /// Entity tags deleted after pmark.
        /// </param>
        /// <returns>Error code</returns>
        [DllImport("pskernel.dll", EntryPoint = "PK_PMARK_goto",
             CallingConvention = CallingConvention.Cdecl, 
             CharSet = CharSet.Ansi)]
        public static extern ERROR.code_t @goto(
                                      PMARK_t pmark,
                                       int* n_new,
                                      ENTITY_t** new_entities,
                                       int* n_mod,
                                      ENTITY_t** mod_entities,
                                       int* n_del,
                                      int** del_entities);
        /// <summary>
        /// Goto pmark.
        /// </summary>
        [DllImport("pskernel.dll", EntryPoint = "PK_PMARK_goto_2",
             CallingConvention = CallingConvention.Cdecl, 
             CharSet = CharSet.Ansi)]
        public static extern ERROR.code_t goto_2(
                                      PMARK_t pmark,
                                      goto_o_v* options,
                                       int* n_new,
                                      ENTITY_t** new_entities,
                                       int* n_mod,
                                      ENTITY_t** mod_entities,
                                       int* n_del,
                                      int** del_entities);

        /// <summary>
        /// Checks whether a value is a pmark.
        /// </summary>
        /// <param name="may_be_pmark">Value to be checked.</param>
        /// <param name="is_pmark">
        /// Whether may_be_pmark is a pmark.
        /// </param>
        /// <returns>Error code</returns>
        [DllImport("pskernel.dll", EntryPoint = "PK_PMARK_is",
             CallingConvention = CallingConvention.Cdecl, 
             CharSet = CharSet.Ansi)]
        public static extern ERROR.code_t @is(
                                       int may_be_pmark,
                                       LOGICAL_t* is_pmark);

        /// <summary>
        /// Checks whether a pmark is being used by a mark.
        /// </summary>
        /// <param name="pmark">The pmark to query.</param>
        /// <param name="is_used">Whether pmark is being used by a mark.</param>
        /// <returns>Error code</returns>
        [DllImport("pskernel.dll", EntryPoint = "PK_PMARK_is_used_by_mark",
             CallingConvention = CallingConvention.Cdecl, 
             CharSet = CharSet.Ansi)]
        public static extern ERROR.code_t is_used_by_mark(
                                      PMARK_t pmark,
                                       LOGICAL_t* is_used);

        /// <summary>
        /// The Cdecl attribute must match the native caller. A delegate passed as a function
        /// pointer must also stay referenced until the kernel stops calling it, or the garbage
        /// collector may reclaim it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void goto_attrib_cb_f_t(
            ATTRIB_t arg001,
            ATTDEF_t arg002,
            POINTER_t arg003
        );

        /// <summary>Dynamically allocated array (length, pointer)</summary>
        public partial struct array_t
        {
            /// <summary>Array pointer</summary>
            public PMARK_t* array;

            /// <summary>Array length</summary>
            public int length;

            /// <summary>
            /// This only wraps a PMARK_t pointer and a count, and it neither copies nor frees the
            /// memory. Arrays the kernel returns must be released by the caller as the kernel
            /// requires.
            /// </summary>
            public array_t(PMARK_t* array, int length)
            {
                this.array = array;
                this.length = length;
            }

        }
        public unsafe partial struct ask_entities_o_t
        {
            /// <summary>
            /// Version of the structure. The current version is 1.
            /// </summary>
            public int o_t_version;

            /// <summary>Start pmark.</summary>
            public PMARK_t from_pmark;

            /// <summary>
            /// Whether to return new entities.
            /// </summary>
            public LOGICAL_t want_new_entities;

            /// <summary>
            /// Whether to return modified entities.
            /// </summary>
            public LOGICAL_t want_mod_entities;

            /// <summary>
            /// Whether to return deleted entities.
            /// </summary>
            public LOGICAL_t want_del_entities;

            /// <summary>
            /// Whether to return logged modified entities.
            /// </summary>
            public LOGICAL_t want_logged_mod;

            /// <summary>
            /// Array returned entities will match one of these classes.
            /// </summary>
            public CLASS.array_t new_entities_classes;

            /// <summary>
            /// Array returned entities will match one of these classes.
            /// </summary>
            public CLASS.array_t mod_entities_classes;

            /// <summary>
            /// Array returned entities will match one of these classes.
            /// </summary>
            public CLASS.array_t del_entities_classes;

            /// <summary>
            /// The version is always forced to 1 whatever the caller passes. The kernel reads the
            /// fields according to this number, so it must stay in step with the field layout.
            /// </summary>
            public ask_entities_o_t(PMARK_t from_pmark, LOGICAL_t want_new_entities, LOGICAL_t want_mod_entities, LOGICAL_t want_del_entities, LOGICAL_t want_logged_mod, CLASS.array_t new_entities_classes, CLASS.array_t mod_entities_classes, CLASS.array_t del_entities_classes)
            {
                o_t_version = 1;
                this.from_pmark = from_pmark;
                this.want_new_entities = want_new_entities;
                this.want_mod_entities = want_mod_entities;
                this.want_del_entities = want_del_entities;
                this.want_logged_mod = want_logged_mod;
                this.new_entities_classes = new_entities_classes;
                this.mod_entities_classes = mod_entities_classes;
                this.del_entities_classes = del_entities_classes;
            }
            /// <summary>
            /// This gives the defaults: a null start pmark, new, modified and deleted entities all
            /// requested, and logged modifications not requested. Each class filter is an empty
            /// array with a null pointer and zero length.
            /// </summary>
            public ask_entities_o_t(bool dummy) : this(PMARK_t.@null, LOGICAL_t.@true, LOGICAL_t.@true, LOGICAL_t.@true, LOGICAL_t.@false, new CLASS.array_t(null, 0), new CLASS.array_t(null, 0), new CLASS.array_t(null, 0))
            {
            }
        }

        public unsafe partial struct goto_o_t
        {
            /// <summary>
            /// Allocated-options structure version; set to 4
            /// </summary>
            public int o_t_version;

            /// <summary>
            /// Whether to return entities modified because of attribute changes.
            /// </summary>
            public LOGICAL_t want_attrib_mod;

            /// <summary>
            /// A function you provide to be called whenever an attribute is
            /// deleted
            /// </summary>
            public PMARK.goto_attrib_cb_f_t del_attrib_cb;

            /// <summary>
            /// A pointer to user data passed to each iteration of
            /// del_attrib_cb.
            /// </summary>
            public POINTER_t del_context;

            /// <summary>
            /// Attribute definitions to restrict attribute changes to.
            /// </summary>
            public ATTDEF.array_t del_attdefs;

            /// <summary>
            /// Whether to return entities created after the specified pmark.
            /// </summary>
            public LOGICAL_t want_new_entities;

            /// <summary>
            /// Whether to return entities modified after the specified pmark.
            /// </summary>
            public LOGICAL_t want_mod_entities;

            /// <summary>
            /// Whether to return entities deleted after the specified pmark.
            /// </summary>
            public LOGICAL_t want_del_entities;

            /// <summary>
            /// Whether to return logged modified entities.
            /// </summary>
            public LOGICAL_t want_logged_mod;

            /// <summary>
            /// Array of entity classes to query.
            /// </summary>
            public CLASS.array_t new_entities_classes;

            /// <summary>
            /// Array of entity classes to query.
            /// </summary>
            public CLASS.array_t mod_entities_classes;

            /// <summary>
            /// Array of entity classes to query.
            /// </summary>
            public CLASS.array_t del_entities_classes;

            /// <summary>
            /// The version is always set to 4, matching the field set below. This struct holds a
            /// managed delegate and so cannot be passed to native code directly. Convert it to
            /// goto_o_v first.
            /// </summary>
            public goto_o_t(LOGICAL_t want_attrib_mod, PMARK.goto_attrib_cb_f_t del_attrib_cb, POINTER_t del_context, ATTDEF.array_t del_attdefs, LOGICAL_t want_new_entities, LOGICAL_t want_mod_entities, LOGICAL_t want_del_entities, LOGICAL_t want_logged_mod, CLASS.array_t new_entities_classes, CLASS.array_t mod_entities_classes, CLASS.array_t del_entities_classes)
            {
                o_t_version = 4;
                this.want_attrib_mod = want_attrib_mod;
                this.del_attrib_cb = del_attrib_cb;
                this.del_context = del_context;
                this.del_attdefs = del_attdefs;
                this.want_new_entities = want_new_entities;
                this.want_mod_entities = want_mod_entities;
                this.want_del_entities = want_del_entities;
                this.want_logged_mod = want_logged_mod;
                this.new_entities_classes = new_entities_classes;
                this.mod_entities_classes = mod_entities_classes;
                this.del_entities_classes = del_entities_classes;
            }
            /// <summary>
            /// The defaults are: attribute-modified entities requested, no delete callback, a null
            /// context, no attdef filter, new, modified and deleted entities returned, and logged
            /// modifications not returned.
            /// </summary>
            public goto_o_t(bool dummy) : this(LOGICAL_t.@true, null, (POINTER_t)(void*)0, new ATTDEF.array_t((ATTDEF_t*)0, 0), LOGICAL_t.@true, LOGICAL_t.@true, LOGICAL_t.@true, LOGICAL_t.@false, new CLASS.array_t((CLASS_t*)0, 0), new CLASS.array_t((CLASS_t*)0, 0), new CLASS.array_t((CLASS_t*)0, 0))
            {
            }
        }

        public unsafe partial struct goto_o_v
        {
            /// <summary>
            /// Allocated-options structure version; set to 4
            /// </summary>
            public int o_t_version;

            /// <summary>
            /// Whether to return entities modified because of attribute changes.
            /// </summary>
            public LOGICAL_t want_attrib_mod;

            /// <summary>
            /// A function you provide to be called whenever an attribute is
            /// deleted
            /// </summary>
            public IntPtr del_attrib_cb;

            /// <summary>
            /// A pointer to user data passed to each iteration of
            /// del_attrib_cb.
            /// </summary>
            public POINTER_t del_context;

            /// <summary>
            /// Attribute definitions to restrict attribute changes to.
            /// </summary>
            public ATTDEF.array_t del_attdefs;

            /// <summary>
            /// Whether to return entities created after the specified pmark.
            /// </summary>
            public LOGICAL_t want_new_entities;

            /// <summary>
            /// Whether to return entities modified after the specified pmark.
            /// </summary>
            public LOGICAL_t want_mod_entities;

            /// <summary>
            /// Whether to return entities deleted after the specified pmark.
            /// </summary>
            public LOGICAL_t want_del_entities;

            /// <summary>
            /// Whether to return logged modified entities.
            /// </summary>
            public LOGICAL_t want_logged_mod;

            /// <summary>
            /// Array of entity classes to query.
            /// </summary>
            public CLASS.array_t new_entities_classes;

            /// <summary>
            /// Array of entity classes to query.
            /// </summary>
            public CLASS.array_t mod_entities_classes;

            /// <summary>
            /// Array of entity classes to query.
            /// </summary>
            public CLASS.array_t del_entities_classes;

            /// <summary>
            /// This is the blittable twin of goto_o_t that goto_2 actually receives. The field
            /// order must match goto_o_t and the native options record exactly.
            /// </summary>
            public goto_o_v(PMARK.goto_o_t arg)
            {
                o_t_version = arg.o_t_version;
                want_attrib_mod = arg.want_attrib_mod;
                // A null delegate becomes a zero pointer, so the kernel sees no callback. A
                // non-null delegate becomes a function pointer that does not keep the delegate
                // alive. The caller must therefore hold a reference to it for the whole goto_2
                // call.
                del_attrib_cb = arg.del_attrib_cb == null 
                    ? IntPtr.Zero 
                    : Marshal.GetFunctionPointerForDelegate(arg.del_attrib_cb);
                del_context = arg.del_context;
                del_attdefs = arg.del_attdefs;
                want_new_entities = arg.want_new_entities;
                want_mod_entities = arg.want_mod_entities;
                want_del_entities = arg.want_del_entities;
                want_logged_mod = arg.want_logged_mod;
                new_entities_classes = arg.new_entities_classes;
                mod_entities_classes = arg.mod_entities_classes;
                del_entities_classes = arg.del_entities_classes;
            }
            /// <summary>
            /// The bool is ignored. This builds the same defaults as goto_o_t(bool) and converts
            /// them through the constructor above.
            /// </summary>
            public goto_o_v(bool dummy) : this(new PMARK.goto_o_t(LOGICAL_t.@true, null, (POINTER_t)(void*)0, new ATTDEF.array_t((ATTDEF_t*)0, 0), LOGICAL_t.@true, LOGICAL_t.@true, LOGICAL_t.@true, LOGICAL_t.@false, new CLASS.array_t((CLASS_t*)0, 0), new CLASS.array_t((CLASS_t*)0, 0), new CLASS.array_t((CLASS_t*)0, 0)))
            {
            }

            /// <summary>
            /// This turns the raw function pointer back into a delegate. A zero pointer gives a
            /// null delegate rather than a wrapper around address zero.
            /// </summary>
            public static implicit operator PMARK.goto_o_t(PMARK.goto_o_v arg)
            {
                PMARK.goto_o_t a;
                a.o_t_version = arg.o_t_version;
                a.want_attrib_mod = arg.want_attrib_mod;
                if (arg.del_attrib_cb == IntPtr.Zero)
                {
                    a.del_attrib_cb = null;
                }
                else
                {
                    a.del_attrib_cb = (PMARK.goto_attrib_cb_f_t)Marshal.GetDelegateForFunctionPointer(
                    arg.del_attrib_cb, typeof(PMARK.goto_attrib_cb_f_t));
                }
                a.del_context = arg.del_context;
                a.del_attdefs = arg.del_attdefs;
                a.want_new_entities = arg.want_new_entities;
                a.want_mod_entities = arg.want_mod_entities;
                a.want_del_entities = arg.want_del_entities;
                a.want_logged_mod = arg.want_logged_mod;
                a.new_entities_classes = arg.new_entities_classes;
                a.mod_entities_classes = arg.mod_entities_classes;
                a.del_entities_classes = arg.del_entities_classes;
                return a;
            }
        }
        public static readonly PMARK.goto_attrib_cb_f_t goto_attrib_cb_f_t_null = null;
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate void goto_attrib_cb_t(
            ATTRIB_t arg001,
            ATTDEF_t arg002,
            POINTER_t arg003
        );
        public static readonly PMARK.goto_attrib_cb_t goto_attrib_cb_t_null = null;
    }

    public partial struct PMARK_t
    {
        private int value;

        /// <summary>Null value</summary>
        public static readonly PMARK_t @null = 0;

        public int Value
        {
            get => this.value;
            set => this.value = value;
        }
        
        public PMARK_t(int value) => this.value = value;

        public static implicit operator int(PMARK_t operand) => operand.value;

        public static implicit operator PMARK_t(int operand) => new PMARK_t(operand);
    }
}
