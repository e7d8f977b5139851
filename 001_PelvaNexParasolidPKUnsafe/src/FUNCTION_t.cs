/*
 * Wraps a plain int so a kernel function identifier gets its own type; the implicit conversions to
 * and from int copy the number unchanged.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A function identifier specifies a Parasolid kernel function.
    /// </summary>
    public struct FUNCTION_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds default(FUNCTION_t), whose value is 0.
        /// </summary>
        public static readonly FUNCTION_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public FUNCTION_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(FUNCTION_t operand)
        {
            return operand.value;
        }

        public static implicit operator FUNCTION_t(int operand)
        {
            return new FUNCTION_t(operand);
        }
    } // end - struct FUNCTION_t

}
