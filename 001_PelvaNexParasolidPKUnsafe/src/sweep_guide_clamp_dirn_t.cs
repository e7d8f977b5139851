/*
 * Lists clamp directions and vertices as two counted native arrays. Their lengths are held
 * independently, and the memory belongs to the caller.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public unsafe partial struct sweep_guide_clamp_dirn_t
    {
        public int n_directions;

        public VECTOR1_t* directions;

        public int n_vertices;

        public VERTEX_t* vertices;

        public sweep_guide_clamp_dirn_t(int n_directions, VECTOR1_t* directions, int n_vertices, VERTEX_t* vertices)
		{
			this.n_directions = n_directions;
			this.directions = directions;
			this.n_vertices = n_vertices;
			this.vertices = vertices;
		}

        public sweep_guide_clamp_dirn_t(bool dummy)
		{
			// The bool is ignored. This yields empty direction and vertex lists.
			this = new sweep_guide_clamp_dirn_t(0, null, 0, null);
		}
    }
}
