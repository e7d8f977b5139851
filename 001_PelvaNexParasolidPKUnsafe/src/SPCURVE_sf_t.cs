/*
 * Pairs a surface tag with a curve tag; the constructor stores both without validation.
 */
using System.Security;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct SPCURVE_sf_t
    {
        public SURF_t surf;

        public CURVE_t curve;

        public SPCURVE_sf_t(SURF_t surf, CURVE_t curve)
        {
            this.surf = surf;
            this.curve = curve;
        }
    }
}
