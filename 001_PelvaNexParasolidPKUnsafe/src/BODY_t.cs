namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A body tag; it widens to TOPOL_t and ENTITY_t with the same tag.
    /// </summary>
    public struct BODY_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(BODY_t) does.
        /// </summary>
        public static readonly BODY_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public BODY_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(BODY_t operand)
        {
            return operand.value;
        }

        public static implicit operator BODY_t(int operand)
        {
            return new BODY_t(operand);
        }

        public static implicit operator TOPOL_t(BODY_t operand)
        {
            return new TOPOL_t(operand.value);
        }

        public static implicit operator ENTITY_t(BODY_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
