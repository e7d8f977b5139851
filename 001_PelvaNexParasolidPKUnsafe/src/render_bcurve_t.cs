namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// How render_line outputs B-curves.
    /// </summary>
    public enum render_bcurve_t : int
    {
        polyline_c = 30350
    }
}
