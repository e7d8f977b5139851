namespace PelvaNex.Parasolid.PK_DEBUG_.Unsafe
{
    /// <summary>
    /// The face-by-face result of BODY.compare.
    /// </summary>
    public enum local_res_t : int
    {
        same_c = 30520
    }
}
