/*
 * Option enumerations for curve and surface parametrisation: end bounds, degeneracy, direction,
 * end conditions, form, knots, periodicity and twist. Each member has an explicit number, so
 * stored fields hold these values rather than the names.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
	public class PARAM
	{
        public enum bound_t
        {
            infinite_c = 18000,
            extendable_c = 18001,
            bound_c = 18002,
            closed_c = 18003,
            degenerate_c = 18004
        }

        public enum degen_t
        {
            no_c = 18550,
            vector_c = 18551,
            bcurve_c = 18552
        }

        public enum direction_t
        {
            u_c = 22070,
            v_c = 22071
        }

        public enum end_t
        {
            periodic_c = 18510,
            natural_c = 18511,
            clamped_vector_c = 18512,
            clamped_bcurve_c = 18513
        }

        public enum form_t
        {
            linear_c = 18040,
            circular_c = 18041,
            any_c = 18042
        }

        public enum knot_t
        {
            auto_c = 18520,
            defined_c = 18521
        }

        public enum periodic_t
        {
            /// <summary>
            /// no_c here is 18020, while degen_t.no_c is 18550 and twist_t.no_c is 18530, so
            /// casting between these enums changes the meaning.
            /// </summary>
            no_c = 18020,
            yes_c = 18021,
            seamed_c = 18022
        }

        public enum twist_t
        {
            no_c = 18530,
            yes_c = 18531
        }
    }
}
