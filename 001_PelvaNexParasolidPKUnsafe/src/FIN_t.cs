namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A fin is a topological entity representing an oriented edge that is part of the boundary of a face
    /// </summary>
    public struct FIN_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(FIN_t) does.
        /// </summary>
        public static readonly FIN_t @null;

        public int Value
        {
            get { return value; }
            // Structs are copied, so setting Value on a copy leaves the caller's handle unchanged.
            set { this.value = value; }
        }

        public FIN_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(FIN_t operand)
        {
            return operand.value;
        }

        public static implicit operator FIN_t(int operand)
        {
            return new FIN_t(operand);
        }
        /// <summary>
        /// For "Implicit" overload with "TOPOL_t" type
        /// </summary>

        public static implicit operator TOPOL_t(FIN_t operand)
        {
            // The same integer is passed on; a fin widens only to TOPOL_t and ENTITY_t.
            return new TOPOL_t(operand.value);
        }
        /// <summary>
        /// For "Implicit" overload with "ENTITY_t" type
        /// </summary>

        public static implicit operator ENTITY_t(FIN_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    } // end - struct FIN_t

}
