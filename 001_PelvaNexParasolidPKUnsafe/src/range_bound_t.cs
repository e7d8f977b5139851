#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct range_bound_t
    {
        /// <summary>TRUE -> limit distance specified</summary>
        public LOGICAL_t have_upper_bound;

        /// <summary>
        /// Maximum distance in which to search for a minimum.
        /// </summary>
        public double upper_bound;

        /// <summary>TRUE -> limit distance specified</summary>
        public LOGICAL_t have_lower_bound;

        /// <summary>
        /// Minimum distance in which to search for a minimum.
        /// </summary>
        public double lower_bound;

        /// <summary>
        /// Each bound is used only when its flag is true, so the number next to a false flag has no
        /// effect.
        /// </summary>
        public range_bound_t(LOGICAL_t have_upper_bound, double upper_bound, LOGICAL_t have_lower_bound, double lower_bound)
        {
            this.have_upper_bound = have_upper_bound;
            this.upper_bound = upper_bound;
            this.have_lower_bound = have_lower_bound;
            this.lower_bound = lower_bound;
        }
        /// <summary>
        /// By default neither bound is set, so the search is not limited by distance.
        /// </summary>
        public range_bound_t(bool dummy) : this(LOGICAL_t.@false, 0, LOGICAL_t.@false, 0)
        {
        }
    }
}
