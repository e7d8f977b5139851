namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A face is a topological entity representing a portion of the boundary of a model that consists of
    /// a possibly trimmed and possibly unbounded surface.
    /// </summary>
    public struct FACE_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, matching default(FACE_t).
        /// </summary>
        public static readonly FACE_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public FACE_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(FACE_t operand)
        {
            return operand.value;
        }

        /// <summary>
        /// Any integer converts unchecked, whatever entity it actually names.
        /// </summary>
        public static implicit operator FACE_t(int operand)
        {
            return new FACE_t(operand);
        }
        /// <summary>
        /// For "Implicit" overload with "TOPOL_t" type
        /// </summary>

        public static implicit operator TOPOL_t(FACE_t operand)
        {
            // The face keeps its integer when viewed as TOPOL_t or ENTITY_t, and converting back
            // needs a step through int.
            return new TOPOL_t(operand.value);
        }
        /// <summary>
        /// For "Implicit" overload with "ENTITY_t" type
        /// </summary>

        public static implicit operator ENTITY_t(FACE_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    } // end - struct FACE_t

}
