namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Whether render_line outputs parameters with its lines.
    /// </summary>
    public enum render_param_t : int
    {
        no_c = 30330
    }
}
