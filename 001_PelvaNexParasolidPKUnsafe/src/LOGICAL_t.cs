/*
 * Wraps a byte as a truth value where 0 is false and any other byte is true; bool and int
 * conversions normalise to 0 or 1, while byte conversion, equality and hashing use the raw byte.
 */
using System;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct LOGICAL_t
    {
        private byte value;
        public byte Value { get => value; set => this.value = value; }

        public LOGICAL_t(byte value)
        {
            this.value = value;
        }
        
        public static readonly LOGICAL_t @false = new LOGICAL_t(0);
        public static readonly LOGICAL_t @true = new LOGICAL_t(1);

        public static implicit operator byte(LOGICAL_t operand)
        {
            return operand.value;
        }
        /// <summary>
        /// Keeps the byte unchanged, so 2 is stored as 2 rather than 1.
        /// </summary>
        public static implicit operator LOGICAL_t(byte operand)
        {
            return new LOGICAL_t(operand);

        }
        public static implicit operator bool(LOGICAL_t operand)
        {
            return (operand.value != 0);
        }
        public static implicit operator LOGICAL_t(bool operand)
        {
            return operand ? LOGICAL_t.@true : LOGICAL_t.@false;

        }
        public static implicit operator int(LOGICAL_t operand)
        {
            // A stored 2 converts to 1 here, while the byte conversion still gives 2.
            return operand.value == 0 ? 0 : 1;
        }
        public static implicit operator LOGICAL_t(int operand)
        {
            return operand == 0 ? LOGICAL_t.@false : LOGICAL_t.@true;

        }
        public static bool operator == (LOGICAL_t x, LOGICAL_t y)
        {
            return (x.value == y.value);
        }
        public static bool operator !=(LOGICAL_t x, LOGICAL_t y)
        {
            return !(x.value == y.value);
        }
        public override bool Equals(Object o)
        {

            // Null or any other type is unequal.
            return o is LOGICAL_t && this==(LOGICAL_t)o;

        }
        /// <summary>
        /// Returns the raw byte, consistent with the raw-byte equality.
        /// </summary>
        public override int GetHashCode()
        {
            return (int)this.value;
        }
        public bool ToBool
        {
            get { return this.value != 0; }

        }
    }
}
