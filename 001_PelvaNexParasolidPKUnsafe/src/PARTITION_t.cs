/*
 * Wraps a partition tag as its own int-backed value type. Conversions to and from int keep the
 * same number, and a partition can be passed wherever an ENTITY_t is expected.
 */
#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct PARTITION_t
    {
        private int value;

        /// <summary>Null value</summary>
        public static readonly PARTITION_t @null = 0;

        public int Value
        {
            get => this.value;
            set => this.value = value;
        }
        
        public PARTITION_t(int value) => this.value = value;

        public static implicit operator int(PARTITION_t operand) => operand.value;

        public static implicit operator PARTITION_t(int operand) => new PARTITION_t(operand);
        
        /// <summary>
        /// Copies the same integer into ENTITY_t, so partition tag 7 becomes entity tag 7.
        /// </summary>
        public static implicit operator ENTITY_t(PARTITION_t operand) => new ENTITY_t(operand.value);

    }
}
