namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A position or vector in model space, as three doubles.
    /// </summary>
    public struct VECTOR_t
    {
        public double x;
        public double y;
        public double z;

        public VECTOR_t(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }
}
