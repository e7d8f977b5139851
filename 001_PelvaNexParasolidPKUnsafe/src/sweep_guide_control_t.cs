/*
 * Combines the vertices matched on the profile with a guide clamp type and its direction clamp.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct sweep_guide_control_t
    {
        public VERTEX.array_t profile_matches;

        public sweep_guide_clamp_type_t clamp_type;

        public sweep_guide_clamp_dirn_t dirn_clamp;

		public sweep_guide_control_t(VERTEX.array_t profile_matches, sweep_guide_clamp_type_t clamp_type, sweep_guide_clamp_dirn_t dirn_clamp)
		{
			this.profile_matches = profile_matches;
			this.clamp_type = clamp_type;
			this.dirn_clamp = dirn_clamp;
		}

		public unsafe sweep_guide_control_t(bool dummy)
		{
			// The bool is ignored. The result has an empty profile match array (null, 0), clamp
			// type none_c and an empty direction clamp.
			this = new sweep_guide_control_t(new VERTEX.array_t(null, 0), sweep_guide_clamp_type_t.none_c, new sweep_guide_clamp_dirn_t(true));
		}
    }
}
