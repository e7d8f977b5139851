/*
 * Overlays an INTERVAL_t and a UVBOX_t at offset zero, so one block of memory holds either value,
 * as a native union does. Which member is meaningful is decided outside this struct.
 */
using System.Runtime.InteropServices;

#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Stores either a parameter interval for edges, or a uv box for faces.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public unsafe partial struct range_param_bound_subunion001_t
    {
        [FieldOffset(0)]
        public INTERVAL_t interval;
        [FieldOffset(0)]
        public UVBOX_t uvbox;

        /// <summary>
        /// Either conversion returns whatever bytes are stored, read as that type, without checking
        /// which member was last written.
        /// </summary>
        public static implicit operator INTERVAL_t(range_param_bound_subunion001_t a)
        {
            return a.interval;
        }

        public static implicit operator UVBOX_t(range_param_bound_subunion001_t a)
        {
            return a.uvbox;
        }

        /// <summary>
        /// Calling this() zeroes the whole struct first, so any overlay bytes that interval does
        /// not cover start at zero.
        /// </summary>
        public range_param_bound_subunion001_t(INTERVAL_t interval) : this()
        {
            this.interval = interval;
        }

        public range_param_bound_subunion001_t(UVBOX_t uvbox) : this()
        {
            this.uvbox = uvbox;
        }
    }
}
