/*
 * Wraps a part tag as an int-backed value type. The implicit conversions copy the same integer
 * into BODY_t, ASSEMBLY_t, TOPOL_t or ENTITY_t, so one part can be passed to calls that take any
 * of those handles.
 */
#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct PART_t
    {
        private int value;

        /// <summary>Null value</summary>
        public static readonly PART_t @null = 0;

        public int Value
        {
            get => this.value;
            set => this.value = value;
        }
        
        public PART_t(int value) => this.value = value;

        public static implicit operator int(PART_t operand) => operand.value;

        public static implicit operator PART_t(int operand) => new PART_t(operand);

        public static implicit operator BODY_t(PART_t operand) => new BODY_t(operand.value);

        public static implicit operator ASSEMBLY_t(PART_t operand) => new ASSEMBLY_t(operand.value);

        public static implicit operator TOPOL_t(PART_t operand) => new TOPOL_t(operand.value);
        
        public static implicit operator ENTITY_t(PART_t operand) => new ENTITY_t(operand.value);

    }
}
