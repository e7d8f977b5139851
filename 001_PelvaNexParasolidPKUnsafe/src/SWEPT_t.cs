/*
 * SWEPT_t is the integer handle type for swept surfaces. It converts freely to and from int and
 * widens implicitly to SURF_t, GEOM_t and ENTITY_t, each time keeping the same integer.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct SWEPT_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it reads as zero.
        /// </summary>
        public static readonly SWEPT_t @null;

        public int Value { get => value; set => this.value = value; }

        public SWEPT_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(SWEPT_t operand) => operand.value;

        public static implicit operator SWEPT_t(int operand) => new SWEPT_t(operand);

        /// <summary>
        /// Through this widening, a swept handle can be passed anywhere a general surface is
        /// expected.
        /// </summary>
        public static implicit operator SURF_t(SWEPT_t operand) => new SURF_t(operand.value);

        public static implicit operator GEOM_t(SWEPT_t operand) => new GEOM_t(operand.value);

        public static implicit operator ENTITY_t(SWEPT_t operand) => new ENTITY_t(operand.value);
    }
}
