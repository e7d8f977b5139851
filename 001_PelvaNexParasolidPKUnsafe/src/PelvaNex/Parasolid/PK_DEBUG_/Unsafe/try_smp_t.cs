namespace PelvaNex.Parasolid.PK_DEBUG_.Unsafe
{
    /// <summary>
    /// The SMP mode of try_error_handler_o_t.
    /// </summary>
    public enum try_smp_t : int
    {
        no_c = 30560
    }
}
