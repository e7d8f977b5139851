namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Holds the B-curve types that other records use.
    /// </summary>
    public class BCURVE
    {
        /// <summary>
        /// How a B-curve is extended.
        /// </summary>
        public enum extension_t : int
        {
            none_c = 30200
        }
    }
}
