using System;
using System.Runtime.InteropServices;

#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Represents a plane.
    /// </summary>
    public unsafe partial class PLANE
    {
        /// <summary>
        /// Returns the specification parameters of a plane surface.
        /// </summary>
        /// <param name="plane">The surface to be queried.</param>
        /// <param name="plane_sf">Contains the specification parameters of
        /// the surface.</param>
        /// <returns>Error code</returns>
        [DllImport("pskernel.dll", EntryPoint = "PK_PLANE_ask",
             CallingConvention = CallingConvention.Cdecl, 
             CharSet = CharSet.Ansi)]
        public static extern ERROR.code_t ask(
                                      PLANE_t plane,
                                       PLANE_sf_t* plane_sf);

        /// <summary>
        /// Creates a plane.
        /// </summary>
        /// <param name="plane_sf">Contains the specification parameters of
        /// the new surface.</param>
        /// <param name="plane">The new surface.</param>
        /// <returns>Error code</returns>
        [DllImport("pskernel.dll", EntryPoint = "PK_PLANE_create",
             CallingConvention = CallingConvention.Cdecl, 
             CharSet = CharSet.Ansi)]
        public static extern ERROR.code_t create(
                                       PLANE_sf_t* plane_sf,
                                       PLANE_t* plane);

        /// <summary>Dynamically allocated array (length, pointer)</summary>
        public partial struct array_t
        {
            /// <summary>Array pointer</summary>
            public PLANE_t* array;

            /// <summary>Array length</summary>
            public int length;

            /// <summary>
            /// The struct only records the pointer and the count. It neither copies nor frees the
            /// memory, so the caller owns the array and must keep it valid while this struct is in
            /// use.
            /// </summary>
            public array_t(PLANE_t* array, int length)
            {
                this.array = array;
                this.length = length;
            }

        }
    }

    public unsafe partial struct PLANE_sf_t
    {
        /// <summary>Local position axes of plane</summary>
        public AXIS2_sf_t basis_set;

        /// <summary>
        /// The plane is wholly defined by its local axes. The plane's normal and origin come from
        /// basis_set.
        /// </summary>
        public PLANE_sf_t(AXIS2_sf_t basis_set)
        {
            this.basis_set = basis_set;
        }
    }

    public partial struct PLANE_t
    {
        /// <summary>
        /// A plain int tag, so PLANE_t can travel through pointers such as PLANE_t* as the native
        /// handle.
        /// </summary>
        private int value;

        /// <summary>Null value</summary>
        public static readonly PLANE_t @null = 0;

        public int Value
        {
            get => this.value;
            set => this.value = value;
        }
        
        public PLANE_t(int value) => this.value = value;

        public static implicit operator int(PLANE_t operand) => operand.value;

        public static implicit operator PLANE_t(int operand) => new PLANE_t(operand);

        /// <summary>
        /// This widening keeps the same tag value. It lets a plane be passed wherever a surface,
        /// geometry or entity handle is expected.
        /// </summary>
        public static implicit operator SURF_t(PLANE_t operand) => new SURF_t(operand.value);

        public static implicit operator GEOM_t(PLANE_t operand) => new GEOM_t(operand.value);
        
        public static implicit operator ENTITY_t(PLANE_t operand) => new ENTITY_t(operand.value);

    }
}
