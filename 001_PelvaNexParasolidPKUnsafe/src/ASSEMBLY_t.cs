/*
 * Wraps a plain int handle in its own type so it can cross into native calls as an int. Implicit
 * conversions go to and from int, and widen to PART_t, TOPOL_t and ENTITY_t, keeping the same
 * number.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct ASSEMBLY_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds Value 0.
        /// </summary>
        public static readonly ASSEMBLY_t @null;
        public int Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
        public ASSEMBLY_t(int value)
        {
            this.value = value;
        }
        public static implicit operator int(ASSEMBLY_t operand)
        {
            return operand.Value;
        }
        public static implicit operator ASSEMBLY_t(int operand)
        {
            return new ASSEMBLY_t(operand);
        }
        public static implicit operator PART_t(ASSEMBLY_t operand)
        {
            return new PART_t(operand.Value);
        }
        public static implicit operator TOPOL_t(ASSEMBLY_t operand)
        {
            return new TOPOL_t(operand.Value);
        }
        public static implicit operator ENTITY_t(ASSEMBLY_t operand)
        {
            return new ENTITY_t(operand.Value);
        }
    }
}
