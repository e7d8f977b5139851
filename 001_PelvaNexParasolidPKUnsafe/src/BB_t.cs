/*
 * Wraps an integer handle as its own type with a settable Value and implicit conversions both ways
 * to int.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct BB_t
    {
        private int value;
        
        /// <summary>
        /// Left unassigned, so it is the default instance whose value is 0.
        /// </summary>
        public static readonly BB_t @null;

        public int Value
        { 
            get
            {
                return this.value;
            }
            set
            {
                this.value = value;
            }
        }

        public BB_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(BB_t operand)
        {
            return operand.value;
        }

        /// <summary>
        /// Accepts any int unchecked.
        /// </summary>
        public static implicit operator BB_t(int operand)
        {
            return new BB_t(operand);
        }

    }
}
