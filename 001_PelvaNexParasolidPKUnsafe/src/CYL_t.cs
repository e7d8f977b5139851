namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A cylinder tag; it widens to SURF_t, GEOM_t and ENTITY_t with the same tag.
    /// </summary>
    public struct CYL_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(CYL_t) does.
        /// </summary>
        public static readonly CYL_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public CYL_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(CYL_t operand)
        {
            return operand.value;
        }

        public static implicit operator CYL_t(int operand)
        {
            return new CYL_t(operand);
        }

        public static implicit operator SURF_t(CYL_t operand)
        {
            return new SURF_t(operand.value);
        }

        public static implicit operator GEOM_t(CYL_t operand)
        {
            return new GEOM_t(operand.value);
        }

        public static implicit operator ENTITY_t(CYL_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
