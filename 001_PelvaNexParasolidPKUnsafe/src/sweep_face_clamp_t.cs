/*
 * Describes a face clamp as parallel native arrays of edges, faces, magnitudes and vertices. The
 * struct stores raw pointers only, so the caller must keep every array alive and unmoved while the
 * struct is in use.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public unsafe partial struct sweep_face_clamp_t
    {
        public int n_edges;

        public EDGE_t* edges;

        public FACE_t* faces;

        /// <summary>
        /// This count is kept separately from n_edges, so the magnitudes array need not match the
        /// edge count.
        /// </summary>
        public int n_magnitudes;

        public double* magnitudes;

        public VERTEX_t* vertices;

        public sweep_face_clamp_t(int n_edges, EDGE_t* edges, FACE_t* faces, int n_magnitudes, double* magnitudes, VERTEX_t* vertices)
        {
            this.n_edges = n_edges;
            this.edges = edges;
            this.faces = faces;
            this.n_magnitudes = n_magnitudes;
            this.magnitudes = magnitudes;
            this.vertices = vertices;
        }

        public sweep_face_clamp_t(bool dummy)
        {
            // The bool is ignored. Both counts become zero and all four pointers become null.
            this = new sweep_face_clamp_t(0, null, null, 0, null, null);
        }
    }
}
