/*
 * Bundles a curve tag with an AXIS1_sf_t; SPUN.create reads this struct and SPUN.ask fills it.
 */
using System.Security;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct SPUN_sf_t
    {
        public CURVE_t curve;

        public AXIS1_sf_t axis;

        public SPUN_sf_t(CURVE_t curve, AXIS1_sf_t axis)
        {
            this.curve = curve;
            this.axis = axis;
        }
    }
}
