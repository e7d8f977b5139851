/*
 * Holds a location, an axis and a reference direction, built either through the constructor or
 * from three double arrays.
 */
using PelvaNex.Parasolid.PK_.Unsafe;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct AXIS2_sf_t
    {
        public VECTOR_t location;
        public VECTOR1_t axis;
        public VECTOR1_t ref_direction;

        public AXIS2_sf_t(VECTOR_t location, VECTOR1_t axis, VECTOR1_t ref_direction)
        {
            this.location = location;
            this.axis = axis;
            this.ref_direction = ref_direction;
        }

        /// <summary>
        /// Reads only elements 0 to 2 of each array as x, y and z; extra elements are ignored,
        /// while a null or shorter array throws.
        /// </summary>
        public static AXIS2_sf_t Create(double[] oring, double[] Zvec, double[] ref_dir)
        {
            VECTOR_t origin = new VECTOR_t(oring[0], oring[1], oring[2]);
            VECTOR1_t axis = new VECTOR1_t(Zvec[0],Zvec[1],Zvec[2]);
            VECTOR1_t ref_direction = new VECTOR1_t(ref_dir[0],ref_dir[1],ref_dir[2]);
            return new AXIS2_sf_t(origin, axis, ref_direction);
        }


    }
}
