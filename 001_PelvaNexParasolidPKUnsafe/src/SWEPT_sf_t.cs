/*
 * Pairs a curve handle with a sweep direction, in the layout SWEPT.ask and SWEPT.create pass by
 * pointer.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct SWEPT_sf_t
    {
        public CURVE_t curve;

        public VECTOR1_t direction;

        public SWEPT_sf_t(CURVE_t curve, VECTOR1_t direction)
		{
			this.curve = curve;
			this.direction = direction;
		}
    }
}
