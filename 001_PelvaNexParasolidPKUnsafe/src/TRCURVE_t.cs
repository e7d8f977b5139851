namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A trimmed curve tag; it widens to CURVE_t, GEOM_t and ENTITY_t with the same tag.
    /// </summary>
    public struct TRCURVE_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(TRCURVE_t) does.
        /// </summary>
        public static readonly TRCURVE_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public TRCURVE_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(TRCURVE_t operand)
        {
            return operand.value;
        }

        public static implicit operator TRCURVE_t(int operand)
        {
            return new TRCURVE_t(operand);
        }

        public static implicit operator CURVE_t(TRCURVE_t operand)
        {
            return new CURVE_t(operand.value);
        }

        public static implicit operator GEOM_t(TRCURVE_t operand)
        {
            return new GEOM_t(operand.value);
        }

        public static implicit operator ENTITY_t(TRCURVE_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
