namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A blend surface tag; it widens to SURF_t, GEOM_t and ENTITY_t with the same tag.
    /// </summary>
    public struct BLENDSF_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(BLENDSF_t) does.
        /// </summary>
        public static readonly BLENDSF_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public BLENDSF_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(BLENDSF_t operand)
        {
            return operand.value;
        }

        public static implicit operator BLENDSF_t(int operand)
        {
            return new BLENDSF_t(operand);
        }

        public static implicit operator SURF_t(BLENDSF_t operand)
        {
            return new SURF_t(operand.value);
        }

        public static implicit operator GEOM_t(BLENDSF_t operand)
        {
            return new GEOM_t(operand.value);
        }

        public static implicit operator ENTITY_t(BLENDSF_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
