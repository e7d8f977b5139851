namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A cone tag; it widens to SURF_t, GEOM_t and ENTITY_t with the same tag.
    /// </summary>
    public struct CONE_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(CONE_t) does.
        /// </summary>
        public static readonly CONE_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public CONE_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(CONE_t operand)
        {
            return operand.value;
        }

        public static implicit operator CONE_t(int operand)
        {
            return new CONE_t(operand);
        }

        public static implicit operator SURF_t(CONE_t operand)
        {
            return new SURF_t(operand.value);
        }

        public static implicit operator GEOM_t(CONE_t operand)
        {
            return new GEOM_t(operand.value);
        }

        public static implicit operator ENTITY_t(CONE_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
