namespace PelvaNex.Parasolid.PK_DEBUG_.Unsafe
{
    /// <summary>
    /// The kind of a difference that BODY.compare reports.
    /// </summary>
    public enum diff_t : int
    {
        geoms_c = 30500
    }
}
