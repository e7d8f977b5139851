namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// An ellipse tag; it widens to CURVE_t, GEOM_t and ENTITY_t with the same tag.
    /// </summary>
    public struct ELLIPSE_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(ELLIPSE_t) does.
        /// </summary>
        public static readonly ELLIPSE_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public ELLIPSE_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(ELLIPSE_t operand)
        {
            return operand.value;
        }

        public static implicit operator ELLIPSE_t(int operand)
        {
            return new ELLIPSE_t(operand);
        }

        public static implicit operator CURVE_t(ELLIPSE_t operand)
        {
            return new CURVE_t(operand.value);
        }

        public static implicit operator GEOM_t(ELLIPSE_t operand)
        {
            return new GEOM_t(operand.value);
        }

        public static implicit operator ENTITY_t(ELLIPSE_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
