namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A transformation tag; it widens to ENTITY_t with the same tag.
    /// </summary>
    public struct TRANSF_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(TRANSF_t) does.
        /// </summary>
        public static readonly TRANSF_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public TRANSF_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(TRANSF_t operand)
        {
            return operand.value;
        }

        public static implicit operator TRANSF_t(int operand)
        {
            return new TRANSF_t(operand);
        }

        public static implicit operator ENTITY_t(TRANSF_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
