/*
 * Holds one magnitude for a constant-profile sweep clamp.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct sweep_const_profile_clamp_t
    {
        public double magnitude;

        public sweep_const_profile_clamp_t(double magnitude)
		{
			this.magnitude = magnitude;
		}

        /// <summary>
        /// The bool argument is ignored. This overload only sets magnitude to 1.
        /// </summary>
        public sweep_const_profile_clamp_t(bool dummy)
		{
			this = new sweep_const_profile_clamp_t(1d);
		}
    }
}
