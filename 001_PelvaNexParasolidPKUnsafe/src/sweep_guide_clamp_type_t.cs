namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// How a sweep is clamped along its guides.
    /// </summary>
    public enum sweep_guide_clamp_type_t : int
    {
        none_c = 30420
    }
}
