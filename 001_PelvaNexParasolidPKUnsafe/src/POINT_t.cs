/*
 * Wraps a point tag as an int-backed value type. The same integer converts to and from int and
 * widens implicitly to GEOM_t and ENTITY_t.
 */
#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct POINT_t
    {
        private int value;

        /// <summary>Null value</summary>
        public static readonly POINT_t @null = 0;

        public int Value
        {
            get => this.value;
            set => this.value = value;
        }
        
        public POINT_t(int value) => this.value = value;

        public static implicit operator int(POINT_t operand) => operand.value;

        public static implicit operator POINT_t(int operand) => new POINT_t(operand);

        /// <summary>
        /// The tag number is kept, so point 12 passed as geometry is still 12.
        /// </summary>
        public static implicit operator GEOM_t(POINT_t operand) => new GEOM_t(operand.value);
        
        public static implicit operator ENTITY_t(POINT_t operand) => new ENTITY_t(operand.value);
    }
}
