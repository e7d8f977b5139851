namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A B-surface tag; it widens to SURF_t, GEOM_t and ENTITY_t with the same tag.
    /// </summary>
    public struct BSURF_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(BSURF_t) does.
        /// </summary>
        public static readonly BSURF_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public BSURF_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(BSURF_t operand)
        {
            return operand.value;
        }

        public static implicit operator BSURF_t(int operand)
        {
            return new BSURF_t(operand);
        }

        public static implicit operator SURF_t(BSURF_t operand)
        {
            return new SURF_t(operand.value);
        }

        public static implicit operator GEOM_t(BSURF_t operand)
        {
            return new GEOM_t(operand.value);
        }

        public static implicit operator ENTITY_t(BSURF_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
