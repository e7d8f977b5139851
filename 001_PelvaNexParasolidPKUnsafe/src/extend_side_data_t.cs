/*
 * Pairs a vertex count with two unmanaged pointers, one to vertices and one to extend sides. The
 * struct only stores these pointers and never allocates or frees the memory they point to.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using PelvaNex.Parasolid.PK_.Unsafe;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct extend_side_data_t
    {
        public int n_vertices;
        public unsafe PelvaNex.Parasolid.PK_.Unsafe.VERTEX_t* vertices;
        public unsafe PelvaNex.Parasolid.PK_.Unsafe.extend_side_t* extend_sides;

        public unsafe extend_side_data_t(int n_vertices, PelvaNex.Parasolid.PK_.Unsafe.VERTEX_t* vertices, PelvaNex.Parasolid.PK_.Unsafe.extend_side_t* extend_sides)
        {
            this.n_vertices = n_vertices;
            this.vertices = vertices;
            this.extend_sides = extend_sides;
        }

         public unsafe extend_side_data_t(bool dummy)
        {
            // The bool argument is ignored, and calling this gives an empty value with a count of
            // zero and both pointers null.
            this = new extend_side_data_t(0, (VERTEX_t*)0, (extend_side_t*)0);
        }
    }
}
