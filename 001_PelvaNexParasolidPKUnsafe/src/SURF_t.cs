/*
 * SURF_t wraps a single integer surface handle so that surface-typed arguments stay distinct from
 * other handles in these bindings. Implicit conversions let it pass as a plain int, and let it
 * widen to GEOM_t and ENTITY_t or narrow to specific surface kinds. Every conversion hands the
 * same integer to the target's constructor.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct SURF_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds the default handle value of zero.
        /// </summary>
        public static readonly SURF_t @null;

        public int Value { get => value; set => this.value = value; }

        public SURF_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(SURF_t operand) => operand.value;

        public static implicit operator SURF_t(int operand) => new SURF_t(operand);

        public static implicit operator GEOM_t(SURF_t operand) => new GEOM_t(operand.value);

        public static implicit operator ENTITY_t(SURF_t operand) => new ENTITY_t(operand.value);

        /// <summary>
        /// Narrowing conversions like this one check nothing about which kind of surface the handle
        /// actually refers to, so a wrong target still converts silently.
        /// </summary>
        public static implicit operator CYL_t(SURF_t operand) => new CYL_t(operand.value);

        public static implicit operator CONE_t(SURF_t operand) => new CONE_t(operand.value);

        public static implicit operator PLANE_t(SURF_t operand) => new PLANE_t(operand.value);

        public static implicit operator SPHERE_t(SURF_t operand) => new SPHERE_t(operand.value);

        public static implicit operator TORUS_t(SURF_t operand) => new TORUS_t(operand.value);

        public static implicit operator BSURF_t(SURF_t operand) => new BSURF_t(operand.value);

        public static implicit operator BLENDSF_t(SURF_t operand) => new BLENDSF_t(operand.value);

        public static implicit operator OFFSET_t(SURF_t operand) => new OFFSET_t(operand.value);

        public static implicit operator SWEPT_t(SURF_t operand) => new SWEPT_t(operand.value);

        public static implicit operator SPUN_t(SURF_t operand) => new SPUN_t(operand.value);

        public static implicit operator FSURF_t(SURF_t operand) => new FSURF_t(operand.value);
    }
}
