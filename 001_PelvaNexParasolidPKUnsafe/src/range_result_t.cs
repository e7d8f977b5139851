namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Whether a GEOM range function found a range.
    /// </summary>
    public enum range_result_t : int
    {
        found_c = 30320,
        not_found_c = 30321
    }
}
