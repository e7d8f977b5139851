/*
 * Bundles a projection result for exchange with native code: the projected geometry, its parameter
 * interval and the fit tolerance achieved.
 */
#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct proj_geom_t
    {
        /// <summary>Projection</summary>
        public GEOM_t geom;

        /// <summary>Parameter range of projection</summary>
        public INTERVAL_t range;

        /// <summary>Returned: fit tolerance achieved</summary>
        public double achieved_tol;

        /// <summary>
        /// Copies the three values as given; nothing is checked.
        /// </summary>
        public proj_geom_t(GEOM_t geom, INTERVAL_t range, double achieved_tol)
        {
            this.geom = geom;
            this.range = range;
            this.achieved_tol = achieved_tol;
        }
    }
}
