namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Whether render_line outputs boundaries.
    /// </summary>
    public enum render_boundary_t : int
    {
        yes_c = 30340
    }
}
