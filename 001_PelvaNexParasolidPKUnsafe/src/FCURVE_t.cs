namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A fcurve is a large data structure defining the topology, geometry, domain, and other aspects of a
    /// curve.
    /// </summary>
    public struct FCURVE_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, the same as default(FCURVE_t).
        /// </summary>
        public static readonly FCURVE_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public FCURVE_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(FCURVE_t operand)
        {
            return operand.value;
        }

        /// <summary>
        /// Any integer is accepted without a check, so a handle of another entity class is silently
        /// wrapped as a fcurve.
        /// </summary>
        public static implicit operator FCURVE_t(int operand)
        {
            return new FCURVE_t(operand);
        }
        /// <summary>
        /// For "Implicit" overload with "CURVE_t" type
        /// </summary>

        public static implicit operator CURVE_t(FCURVE_t operand)
        {
            // Widening keeps the same integer, and the only way back to FCURVE_t is through int.
            return new CURVE_t(operand.value);
        }
        /// <summary>
        /// For "Implicit" overload with "GEOM_t" type
        /// </summary>

        public static implicit operator GEOM_t(FCURVE_t operand)
        {
            return new GEOM_t(operand.value);
        }
        /// <summary>
        /// For "Implicit" overload with "ENTITY_t" type
        /// </summary>

        public static implicit operator ENTITY_t(FCURVE_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    } // end - struct FCURVE_t

}
