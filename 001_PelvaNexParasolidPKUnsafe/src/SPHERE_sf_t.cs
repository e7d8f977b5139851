/*
 * Groups an AXIS2_sf_t basis with a radius; the constructor stores both as given, checking
 * neither.
 */
using System.Security;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct SPHERE_sf_t
    {
        public AXIS2_sf_t basis_set;

        public double radius;

        public SPHERE_sf_t(AXIS2_sf_t basis_set, double radius)
        {
            this.basis_set = basis_set;
            this.radius = radius;
        }
    }
}
