/*
 * Wraps a primitive tag as an int-backed value type. It converts only to and from int; no
 * conversion to any other handle type is declared.
 */
#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public partial struct PRIMITIVE_t
    {
        private int value;

        /// <summary>Null value</summary>
        public static readonly PRIMITIVE_t @null = 0;

        public int Value
        {
            get => this.value;
            set => this.value = value;
        }
        
        public PRIMITIVE_t(int value) => this.value = value;

        public static implicit operator int(PRIMITIVE_t operand) => operand.value;

        public static implicit operator PRIMITIVE_t(int operand) => new PRIMITIVE_t(operand);
    }
}
