/*
 * Wraps an integer handle as a distinct attribute type that converts implicitly to and from int,
 * and to ENTITY_t, by copying the same number.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct ATTRIB_t
    {
        private int value;
        
        /// <summary>
        /// Never assigned, so it is the default struct whose value is 0.
        /// </summary>
        public static readonly ATTRIB_t @null;

        public int Value
        {
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }

        public ATTRIB_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(ATTRIB_t operand)
        {
            return operand.value;
        }

        public static implicit operator ATTRIB_t(int operand)
        {
            return new ATTRIB_t(operand);
        }

        /// <summary>
        /// Passes the same integer to ENTITY_t, so an attribute works wherever an entity is
        /// expected.
        /// </summary>
        public static implicit operator ENTITY_t(ATTRIB_t operand)
        {
            return new ENTITY_t(operand.value);
        }

    }
}
