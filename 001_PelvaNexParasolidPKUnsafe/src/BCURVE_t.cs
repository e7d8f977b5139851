namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A B-curve tag; it widens to CURVE_t, GEOM_t and ENTITY_t with the same tag.
    /// </summary>
    public struct BCURVE_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(BCURVE_t) does.
        /// </summary>
        public static readonly BCURVE_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public BCURVE_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(BCURVE_t operand)
        {
            return operand.value;
        }

        public static implicit operator BCURVE_t(int operand)
        {
            return new BCURVE_t(operand);
        }

        public static implicit operator CURVE_t(BCURVE_t operand)
        {
            return new CURVE_t(operand.value);
        }

        public static implicit operator GEOM_t(BCURVE_t operand)
        {
            return new GEOM_t(operand.value);
        }

        public static implicit operator ENTITY_t(BCURVE_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
