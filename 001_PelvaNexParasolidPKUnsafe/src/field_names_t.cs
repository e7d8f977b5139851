/*
 * Gives one pointer-to-pointer two typed views: names and unames share offset 0, so setting either
 * one sets the other, and each conversion returns that same address.
 */
using System.Runtime.InteropServices;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    [StructLayout(LayoutKind.Explicit)]
    public struct field_names_t
    {
        [FieldOffset(0)]
        public unsafe byte** names;
        [FieldOffset(0)]
        public unsafe PelvaNex.Parasolid.PK_.UCHAR_t** unames;

        public unsafe field_names_t(byte** names)
        {
            // Zeroing the whole struct first meets the rule that all fields be set in a
            // constructor.
            this = new field_names_t();
            this.names = names;
        }

        public unsafe field_names_t(PelvaNex.Parasolid.PK_.UCHAR_t** unames)
        {
            this = new field_names_t();
            this.unames = unames;
        }

        public unsafe static implicit operator byte**(field_names_t a)
        {
            return a.names;
        }

        public unsafe static implicit operator PelvaNex.Parasolid.PK_.UCHAR_t** (field_names_t a)
        {
            return a.unames;
        }

    } // end - struct field_names_t

}
