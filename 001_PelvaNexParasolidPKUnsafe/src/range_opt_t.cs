namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// What the GEOM range functions favour when they search.
    /// </summary>
    public enum range_opt_t : int
    {
        performance_c = 30310
    }
}
