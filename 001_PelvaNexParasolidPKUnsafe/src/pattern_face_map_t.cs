/*
 * Stores a count, n_loops, beside two native pointers, one to loops and one to faces. The struct
 * only holds these values and neither allocates nor frees the memory.
 */
#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public unsafe partial struct pattern_face_map_t
    {
        public int n_loops;
        public LOOP_t* base_loops;
        public FACE_t* target_faces;

        public pattern_face_map_t(int n_loops, LOOP_t* base_loops, FACE_t* target_faces)
        {
            this.n_loops = n_loops;
            this.base_loops = base_loops;
            this.target_faces = target_faces;
        }

        /// <summary>
        /// The bool argument is ignored; the result has zero loops and null pointers for both
        /// arrays.
        /// </summary>
        public pattern_face_map_t(bool dummy) : this(0, null, null)
        {
        }
    }
}
