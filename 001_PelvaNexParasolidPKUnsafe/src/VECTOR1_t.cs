namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A unit direction, as three doubles; nothing here normalises it.
    /// </summary>
    public struct VECTOR1_t
    {
        public double x;
        public double y;
        public double z;

        public VECTOR1_t(double x, double y, double z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }
}
