namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// How a sweep is clamped at its ends.
    /// </summary>
    public enum sweep_clamp_type_t : int
    {
        none_c = 30410
    }
}
