/*
 * Wraps an untyped native pointer as a value type, so structs and callbacks can carry user
 * context. It converts implicitly to and from void* and stores only the address.
 */
#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public unsafe partial struct POINTER_t
    {
        private void* value;

        /// <summary>Null value</summary>
        public static readonly POINTER_t @null = null;

        public void* Value
        {
            get => this.value;
            set => this.value = value;
        }
        
        public POINTER_t(void* value) => this.value = value;

        public static implicit operator void*(POINTER_t operand) => operand.value;

        public static implicit operator POINTER_t(void* operand) => new POINTER_t(operand);

    }
}
