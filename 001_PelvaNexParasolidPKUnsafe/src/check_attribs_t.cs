namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Whether GEOM.check checks attributes.
    /// </summary>
    public enum check_attribs_t : int
    {
        no_c = 30370
    }
}
