namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A circle tag; it widens to CURVE_t, GEOM_t and ENTITY_t with the same tag.
    /// </summary>
    public struct CIRCLE_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(CIRCLE_t) does.
        /// </summary>
        public static readonly CIRCLE_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public CIRCLE_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(CIRCLE_t operand)
        {
            return operand.value;
        }

        public static implicit operator CIRCLE_t(int operand)
        {
            return new CIRCLE_t(operand);
        }

        public static implicit operator CURVE_t(CIRCLE_t operand)
        {
            return new CURVE_t(operand.value);
        }

        public static implicit operator GEOM_t(CIRCLE_t operand)
        {
            return new GEOM_t(operand.value);
        }

        public static implicit operator ENTITY_t(CIRCLE_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
