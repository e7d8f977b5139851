#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct range_2_r_t
    {
        /// <summary>The separation distance between the two objects</summary>
        public double distance;

        /// <summary>Details of minimum on first object</summary>
        public range_end_t endsI0;

        /// <summary>Details of minimum on second object</summary>
        public range_end_t endsI1;

        /// <summary>
        /// Here endsI0 is the end on the first object and endsI1 is the end on the second, in that
        /// order.
        /// </summary>
        public range_2_r_t(double distance, range_end_t endsI0, range_end_t endsI1)
        {
            this.distance = distance;
            this.endsI0 = endsI0;
            this.endsI1 = endsI1;
        }
    }
}
