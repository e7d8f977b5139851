namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Whether GEOM.check checks the geometry itself.
    /// </summary>
    public enum check_geom_t : int
    {
        yes_c = 30360
    }
}
