using System.Runtime.InteropServices;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Holds the entity types that other records use.
    /// </summary>
    public class ENTITY
    {
        /// <summary>
        /// Tracking result: the ENTITY_t values an operation made or changed. The kernel owns the array.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct track_r_t
        {
            public int n_track_records;
            public unsafe ENTITY_t* track_records;

            public unsafe track_r_t(int n_track_records, ENTITY_t* track_records)
            {
                this.n_track_records = n_track_records;
                this.track_records = track_records;
            }
        }
    }
}
