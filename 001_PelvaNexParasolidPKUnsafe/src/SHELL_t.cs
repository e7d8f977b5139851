/*
 * Holds a shell tag as a plain int, with implicit conversions to and from int and up to TOPOL_t
 * and ENTITY_t. Each conversion copies the same number, so SHELL_t 7 becomes TOPOL_t 7 and
 * ENTITY_t 7.
 */
using System.Security;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct SHELL_t
    {
        private int value;

        public static readonly SHELL_t @null = 0;

        public int Value {
            get { return value; }
            // Because this is a struct, setting Value changes only the copy it is called on.
            set { this.value = value; }
        }

        public SHELL_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(SHELL_t operand)
        {
            return operand.value;
        }

        public static implicit operator SHELL_t(int operand)
        {
            return new SHELL_t(operand);
        }

        public static implicit operator TOPOL_t(SHELL_t operand)
        {
            return new TOPOL_t(operand.value);
        }

        public static implicit operator ENTITY_t(SHELL_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    }
}
