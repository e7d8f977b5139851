namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// An edge tag; it widens to TOPOL_t and ENTITY_t with the same tag.
    /// </summary>
    public struct EDGE_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(EDGE_t) does.
        /// </summary>
        public static readonly EDGE_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public EDGE_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(EDGE_t operand)
        {
            return operand.value;
        }

        public static implicit operator EDGE_t(int operand)
        {
            return new EDGE_t(operand);
        }

        public static implicit operator TOPOL_t(EDGE_t operand)
        {
            return new TOPOL_t(operand.value);
        }

        public static implicit operator ENTITY_t(EDGE_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
