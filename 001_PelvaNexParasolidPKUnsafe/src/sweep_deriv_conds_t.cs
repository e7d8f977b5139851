/*
 * Groups a clamp type with the settings for the two clamp kinds.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct sweep_deriv_conds_t
    {
        public sweep_clamp_type_t clamp_type;

        public sweep_const_profile_clamp_t const_profile_clamp;

        public sweep_face_clamp_t face_clamp;

        public sweep_deriv_conds_t(sweep_clamp_type_t clamp_type, sweep_const_profile_clamp_t const_profile_clamp, sweep_face_clamp_t face_clamp)
		{
			this.clamp_type = clamp_type;
			this.const_profile_clamp = const_profile_clamp;
			this.face_clamp = face_clamp;
		}

        public sweep_deriv_conds_t(bool dummy)
		{
			// The bool is ignored. The result is clamp type none_c, a profile magnitude of 1 and a
			// face clamp with zero counts and null pointers.
			this = new sweep_deriv_conds_t(sweep_clamp_type_t.none_c, new sweep_const_profile_clamp_t(true), new sweep_face_clamp_t(true));
		}
    }
}
