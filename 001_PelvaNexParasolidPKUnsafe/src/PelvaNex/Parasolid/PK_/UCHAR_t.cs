namespace PelvaNex.Parasolid.PK_
{
    /// <summary>
    /// One 16-bit character of a wide string, as the _u functions take their keys.
    /// </summary>
    public struct UCHAR_t
    {
        private ushort value;

        public ushort Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public UCHAR_t(ushort value)
        {
            this.value = value;
        }

        public static implicit operator char(UCHAR_t operand)
        {
            return (char)operand.value;
        }

        public static implicit operator UCHAR_t(char operand)
        {
            return new UCHAR_t(operand);
        }
    }
}
