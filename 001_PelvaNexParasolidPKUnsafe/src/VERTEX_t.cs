namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A vertex tag; it widens to TOPOL_t and ENTITY_t with the same tag.
    /// </summary>
    public struct VERTEX_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(VERTEX_t) does.
        /// </summary>
        public static readonly VERTEX_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public VERTEX_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(VERTEX_t operand)
        {
            return operand.value;
        }

        public static implicit operator VERTEX_t(int operand)
        {
            return new VERTEX_t(operand);
        }

        public static implicit operator TOPOL_t(VERTEX_t operand)
        {
            return new TOPOL_t(operand.value);
        }

        public static implicit operator ENTITY_t(VERTEX_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
