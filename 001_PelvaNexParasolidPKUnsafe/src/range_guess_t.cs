using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public unsafe partial struct range_guess_t
    {
        /// <summary>Type of guess</summary>
        public range_guess_type_t type;

        /// <summary>
        /// If the guess is of type UV_c, INTERVAL_c or BOX_c this field must be
        /// utilised to provide additional information.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 2*sizeof(double))]
        [UnsafeValueType]
        public partial struct k
        {
            /// <summary>
            /// As in range_end_t, the explicit struct size gives room for two doubles. Only the
            /// first one is named.
            /// </summary>
            public double FixedElementField;
        }
        public k parameters;

        /// <summary>
        /// If other vector is of type VECTOR_t this field is used to supply the
        /// guess vector.
        /// </summary>
        public VECTOR_t vector;

        /// <summary>
        /// The parameters array must hold at least two elements. Both are always stored, even when
        /// the guess type does not use them.
        /// </summary>
        public range_guess_t(range_guess_type_t type, double[] parameters, VECTOR_t vector)
        {
            this.type = type;
            // The second parameter is written through the pointer at offset 1, inside the 16 bytes
            // that the struct size reserves.
            fixed (double* __s = &this.parameters.FixedElementField)
            {
                *__s = parameters[0];
            }

            fixed (double* __s = &this.parameters.FixedElementField)
            {
                *(__s + 1) = parameters[1];
            }
            this.vector = vector;
        }
        public range_guess_t(range_guess_type_t type, double parametersI0, double parametersI1, VECTOR_t vector)
        {
            this.type = type;
            fixed (double* __s = &this.parameters.FixedElementField)
            {
                *__s = parametersI0;
            }

            fixed (double* __s = &this.parameters.FixedElementField)
            {
                *(__s + 1) = parametersI1;
            }
            this.vector = vector;
        }
        /// <summary>
        /// The default guess type is no_c, with zeroed parameters and a zero vector.
        /// </summary>
        public range_guess_t(bool dummy) : this(range_guess_type_t.no_c, 0, 0, new VECTOR_t(0, 0, 0))
        {
        }
    }
}
