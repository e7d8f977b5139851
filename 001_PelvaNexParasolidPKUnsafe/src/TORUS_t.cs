namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A torus tag; it widens to SURF_t, GEOM_t and ENTITY_t with the same tag.
    /// </summary>
    public struct TORUS_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(TORUS_t) does.
        /// </summary>
        public static readonly TORUS_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public TORUS_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(TORUS_t operand)
        {
            return operand.value;
        }

        public static implicit operator TORUS_t(int operand)
        {
            return new TORUS_t(operand);
        }

        public static implicit operator SURF_t(TORUS_t operand)
        {
            return new SURF_t(operand.value);
        }

        public static implicit operator GEOM_t(TORUS_t operand)
        {
            return new GEOM_t(operand.value);
        }

        public static implicit operator ENTITY_t(TORUS_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
