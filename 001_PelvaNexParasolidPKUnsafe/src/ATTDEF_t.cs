/*
 * Typed int handle for an attribute definition, as produced by create and find. It converts
 * implicitly to and from int and to ENTITY_t, keeping the same number.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct ATTDEF_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so its Value is 0.
        /// </summary>
        public static readonly ATTDEF_t @null;
        public int Value
        {
            get { return this.value; }
            set { this.value = value; }
        }
        public ATTDEF_t(int value)
        {
            this.value = value;
        }
        public static implicit operator int(ATTDEF_t operand)
        {
            return operand.Value;
        }
        public static implicit operator ATTDEF_t(int operand)
        {
            return new ATTDEF_t(operand);
        }
        public static implicit operator ENTITY_t(ATTDEF_t operand)
        {
            return new ENTITY_t(operand.Value);
        }
    }
}
