/*
 * Pairs a location vector with a VECTOR1_t axis as a mutable value struct.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct AXIS1_sf_t
    {
        public VECTOR_t location;
        public VECTOR1_t axis;

        public AXIS1_sf_t(VECTOR_t location, VECTOR1_t axis)
        {
            this.location = location;
            this.axis = axis;
        }
    }
}
