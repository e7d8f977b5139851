namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Any curve; it widens to GEOM_t and ENTITY_t with the same tag.
    /// </summary>
    public struct CURVE_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(CURVE_t) does.
        /// </summary>
        public static readonly CURVE_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public CURVE_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(CURVE_t operand)
        {
            return operand.value;
        }

        public static implicit operator CURVE_t(int operand)
        {
            return new CURVE_t(operand);
        }

        public static implicit operator GEOM_t(CURVE_t operand)
        {
            return new GEOM_t(operand.value);
        }

        public static implicit operator ENTITY_t(CURVE_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
