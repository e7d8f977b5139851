namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// The most general tag: every other entity tag widens to it with the same value.
    /// </summary>
    public struct ENTITY_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, as default(ENTITY_t) does.
        /// </summary>
        public static readonly ENTITY_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public ENTITY_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(ENTITY_t operand)
        {
            return operand.value;
        }

        public static implicit operator ENTITY_t(int operand)
        {
            return new ENTITY_t(operand);
        }

        /// <summary>
        /// Narrowing keeps the tag and checks nothing, so it is explicit.
        /// </summary>
        public static explicit operator ATTDEF_t(ENTITY_t operand)
        {
            return new ATTDEF_t(operand.value);
        }
    }
}
