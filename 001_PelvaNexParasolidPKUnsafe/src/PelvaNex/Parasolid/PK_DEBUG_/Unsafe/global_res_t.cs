namespace PelvaNex.Parasolid.PK_DEBUG_.Unsafe
{
    /// <summary>
    /// The overall result of BODY.compare.
    /// </summary>
    public enum global_res_t : int
    {
        same_c = 30510,
        different_c = 30511
    }
}
