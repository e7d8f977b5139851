/*
 * Keeps a tag as an int with implicit conversions to and from int and up to SURF_t, GEOM_t and
 * ENTITY_t. Each conversion builds the target from the same number, so tag 12 gives SURF_t 12.
 */
using System.Security;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct SPHERE_t
    {
        private int value;

        public static readonly SPHERE_t @null = 0;

        public int Value {
            get { return value; }
            // Setting Value on a copy, such as one read by value from a field or an array element,
            // leaves the original untouched.
            set { this.value = value; }
        }

        public SPHERE_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(SPHERE_t operand)
        {
            return operand.value;
        }

        public static implicit operator SPHERE_t(int operand)
        {
            return new SPHERE_t(operand);
        }

        public static implicit operator SURF_t(SPHERE_t operand)
        {
            return new SURF_t(operand.value);
        }

        public static implicit operator GEOM_t(SPHERE_t operand)
        {
            return new GEOM_t(operand.value);
        }

        public static implicit operator ENTITY_t(SPHERE_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
