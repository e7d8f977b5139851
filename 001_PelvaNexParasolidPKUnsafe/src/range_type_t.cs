namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Which range the GEOM range functions look for.
    /// </summary>
    public enum range_type_t : int
    {
        minimum_c = 30300
    }
}
