/*
 * Bundles four arrays into one value: bodies and faces, each split into a front group and a back
 * group.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct section_r_t
    {
        public BODY.array_t front_bodies;
        public BODY.array_t back_bodies;
        public FACE.array_t front_faces;
        public FACE.array_t back_faces;

        /// <summary>
        /// Each argument is assigned to the field of the same name, so the argument order decides
        /// which array lands in each group.
        /// </summary>
        public section_r_t(BODY.array_t front_bodies, BODY.array_t back_bodies, FACE.array_t front_faces, FACE.array_t back_faces)
        {
            this.front_bodies = front_bodies;
            this.back_bodies = back_bodies;
            this.front_faces = front_faces;
            this.back_faces = back_faces;
        }
    }
}
