/*
 * Wraps a tag as an int that converts implicitly to and from int and up to SURF_t, GEOM_t and
 * ENTITY_t. A tag written by SPUN.create can therefore be passed where any of those types is
 * expected.
 */
using System.Security;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct SPUN_t
    {
        private int value;

        /// <summary>
        /// Holds 0, the same value as default(SPUN_t).
        /// </summary>
        public static readonly SPUN_t @null = 0;

        public int Value {
            get { return value; }
            set { this.value = value; }
        }

        public SPUN_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(SPUN_t operand)
        {
            return operand.value;
        }

        public static implicit operator SPUN_t(int operand)
        {
            return new SPUN_t(operand);
        }

        public static implicit operator SURF_t(SPUN_t operand)
        {
            return new SURF_t(operand.value);
        }

        public static implicit operator GEOM_t(SPUN_t operand)
        {
            return new GEOM_t(operand.value);
        }

        public static implicit operator ENTITY_t(SPUN_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
