#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct range_1_r_t
    {
        /// <summary>The separation distance between the two objects</summary>
        public double distance;

        /// <summary>Details of minimum on second object</summary>
        public range_end_t end;

        /// <summary>
        /// The record holds only the end on the second object, since the first object is the one
        /// the search started from.
        /// </summary>
        public range_1_r_t(double distance, range_end_t end)
        {
            this.distance = distance;
            this.end = end;
        }
    }
}
