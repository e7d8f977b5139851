using System.Runtime.InteropServices;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Holds the surface types that other records use.
    /// </summary>
    public class SURF
    {
        /// <summary>
        /// UV trimming data: n_spcurves SP-curves, each with its interval, trim loop and trim set.
        /// The arrays are not owned by this struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public unsafe struct trim_data_t
        {
            public int n_spcurves;
            public SPCURVE_t* spcurves;
            public INTERVAL_t* intervals;
            public int* trim_loop;
            public int* trim_set;

            public trim_data_t(int n_spcurves, SPCURVE_t* spcurves, INTERVAL_t* intervals, int* trim_loop, int* trim_set)
            {
                this.n_spcurves = n_spcurves;
                this.spcurves = spcurves;
                this.intervals = intervals;
                this.trim_loop = trim_loop;
                this.trim_set = trim_set;
            }
        }
    }
}
