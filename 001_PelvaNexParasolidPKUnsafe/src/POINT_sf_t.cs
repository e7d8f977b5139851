/*
 * Holds a point's specification as a single position vector, which the constructor sets.
 */
#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct POINT_sf_t
    {
        /// <summary>Position vector</summary>
        public VECTOR_t position;

        public POINT_sf_t(VECTOR_t position)
        {
            this.position = position;
        }
    }
}
