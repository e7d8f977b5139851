/*
 * Wraps a region tag as an int-backed value type. It converts to and from int and widens to
 * TOPOL_t or ENTITY_t while keeping the same integer.
 */
#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct REGION_t
    {
        private int value;

        /// <summary>Null value</summary>
        public static readonly REGION_t @null = 0;

        public int Value
        {
            get => this.value;
            set => this.value = value;
        }
        
        public REGION_t(int value) => this.value = value;

        public static implicit operator int(REGION_t operand) => operand.value;

        public static implicit operator REGION_t(int operand) => new REGION_t(operand);
        
        /// <summary>
        /// No conversion back from TOPOL_t is declared here, so the widening only goes one way.
        /// </summary>
        public static implicit operator TOPOL_t(REGION_t operand) => new TOPOL_t(operand.value);

        public static implicit operator ENTITY_t(REGION_t operand) => new ENTITY_t(operand.value);

    }
}
