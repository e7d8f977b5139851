namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A class token: the kind of an entity, such as a plane or a part. It is a number, not a tag.
    /// </summary>
    public struct CLASS_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds 0, which names no class.
        /// </summary>
        public static readonly CLASS_t @null;

        /// <summary>
        /// The widest class: every entity belongs to it.
        /// </summary>
        public static readonly CLASS_t entity = 4000;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public CLASS_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(CLASS_t operand)
        {
            return operand.value;
        }

        public static implicit operator CLASS_t(int operand)
        {
            return new CLASS_t(operand);
        }
    }
}
