/*
 * Stores a tag as an int that widens implicitly to CURVE_t, GEOM_t and ENTITY_t. Each widening
 * copies the number unchanged, so the same tag can go to calls that expect any of those types.
 */
using System.Security;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct SPCURVE_t
    {
        private int value;

        /// <summary>
        /// Created through the int operator, so it holds 0, the same value as a default-initialised
        /// SPCURVE_t.
        /// </summary>
        public static readonly SPCURVE_t @null = 0;

        public int Value {
            get { return value; }
            set { this.value = value; }
        }

        public SPCURVE_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(SPCURVE_t operand)
        {
            return operand.value;
        }

        public static implicit operator SPCURVE_t(int operand)
        {
            return new SPCURVE_t(operand);
        }

        public static implicit operator CURVE_t(SPCURVE_t operand)
        {
            return new CURVE_t(operand.value);
        }

        public static implicit operator GEOM_t(SPCURVE_t operand)
        {
            return new GEOM_t(operand.value);
        }

        public static implicit operator ENTITY_t(SPCURVE_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
