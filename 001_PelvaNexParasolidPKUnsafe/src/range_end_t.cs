using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public unsafe partial struct range_end_t
    {
        /// <summary>
        /// Entity tag of parent on which minimum is found.
        /// </summary>
        public ENTITY_t entity;

        /// <summary>
        /// Entity tag of local sub-set of parent on which minimum is found.
        /// </summary>
        public ENTITY_t sub_entity;

        /// <summary>
        /// Detailed minimum location position or vector. This may change
        /// according to the vectors filled in.
        /// </summary>
        public VECTOR_t vector;

        /// <summary>
        /// A fixed-size array.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 2*sizeof(double))]
        [UnsafeValueType]
        public partial struct j
        {
            /// <summary>
            /// Only the first element is declared. The rest of the fixed array comes from the
            /// explicit size on this struct. For example, 2*sizeof(double) gives 16 bytes, which
            /// holds two doubles inline as native code expects.
            /// </summary>
            public double FixedElementField;
        }
        /// <summary>
        /// This field gives the two parameter values inline, at element offsets 0 and 1 from
        /// FixedElementField.
        /// </summary>
        public j parameters;

        /// <summary>
        /// TRUE -> minimum is within a region of zero tolerance.
        /// </summary>
        public LOGICAL_t region;

        /// <summary>
        /// TRUE -> result is negative separation minimum.
        /// </summary>
        public LOGICAL_t negative;

        /// <summary>
        /// The array must have at least two elements, or an IndexOutOfRangeException is thrown. Any
        /// elements past index 1 are ignored.
        /// </summary>
        public range_end_t(ENTITY_t entity, ENTITY_t sub_entity, VECTOR_t vector, double[] parameters, LOGICAL_t region, LOGICAL_t negative)
        {
            this.entity = entity;
            this.sub_entity = sub_entity;
            this.vector = vector;
            // The struct field is pinned only to get its address for pointer writes. Element 1 is
            // reached by adding 1 to the pointer, because the declared field covers only element
            // 0.
            fixed (double* __s = &this.parameters.FixedElementField)
            {
                *__s = parameters[0];
            }

            fixed (double* __s = &this.parameters.FixedElementField)
            {
                *(__s + 1) = parameters[1];
            }
            this.region = region;
            this.negative = negative;
        }
        /// <summary>
        /// This overload takes the two parameters as separate values and so needs no array and no
        /// length check.
        /// </summary>
        public range_end_t(ENTITY_t entity, ENTITY_t sub_entity, VECTOR_t vector, double parametersI0, double parametersI1, LOGICAL_t region, LOGICAL_t negative)
        {
            this.entity = entity;
            this.sub_entity = sub_entity;
            this.vector = vector;
            fixed (double* __s = &this.parameters.FixedElementField)
            {
                *__s = parametersI0;
            }

            fixed (double* __s = &this.parameters.FixedElementField)
            {
                *(__s + 1) = parametersI1;
            }
            this.region = region;
            this.negative = negative;
        }
        /// <summary>
        /// Every field is zero or null, which gives an empty end record for the kernel to fill.
        /// </summary>
        public range_end_t(bool dummy) : this(ENTITY_t.@null, ENTITY_t.@null, new VECTOR_t(0, 0, 0), 0, 0, LOGICAL_t.@false, LOGICAL_t.@false)
        {
        }
    }
}
