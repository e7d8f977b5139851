using System.Runtime.InteropServices;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// The types that attributes and attribute definitions share.
    /// </summary>
    public class ATTRIB
    {
        /// <summary>
        /// The type of one field of an attribute, as an attribute definition lists them.
        /// </summary>
        public enum field_t : int
        {
            int_c = 30100,
            real_c = 30101,
            string_c = 30102
        }

        /// <summary>
        /// Asked of each attribute a query finds; true keeps it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate LOGICAL_t filter_f_t(ATTRIB_t arg001, POINTER_t arg002);

        /// <summary>
        /// Called with each attribute of a part that PART.ask_attribs_cb visits; true keeps it.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        public delegate LOGICAL_t cb_f_t(ATTRIB_t arg001, POINTER_t arg002);
    }
}
