namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Any topological entity; it widens to ENTITY_t with the same tag.
    /// </summary>
    public struct TOPOL_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(TOPOL_t) does.
        /// </summary>
        public static readonly TOPOL_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public TOPOL_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(TOPOL_t operand)
        {
            return operand.value;
        }

        public static implicit operator TOPOL_t(int operand)
        {
            return new TOPOL_t(operand);
        }

        public static implicit operator ENTITY_t(TOPOL_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
