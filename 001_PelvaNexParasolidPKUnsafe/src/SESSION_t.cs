/*
 * Wraps an integer session tag in its own value type, which converts implicitly to and from int
 * and to ENTITY_t. None of these conversions checks the value.
 */
using System.Security;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct SESSION_t
    {
        private int value;

        /// <summary>
        /// Built through the int conversion below, so it holds 0, the same value as
        /// default(SESSION_t).
        /// </summary>
        public static readonly SESSION_t @null = 0;

        public int Value {
            get { return value; }
            set { this.value = value; }
        }

        public SESSION_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(SESSION_t operand)
        {
            return operand.value;
        }

        public static implicit operator SESSION_t(int operand)
        {
            return new SESSION_t(operand);
        }

        public static implicit operator ENTITY_t(SESSION_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
