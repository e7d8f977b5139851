namespace PelvaNex.Parasolid.PK_DEBUG_.Unsafe
{
    /// <summary>
    /// Whether a report outputs callbacks.
    /// </summary>
    public enum report_cb_t : int
    {
        no_c = 30540
    }
}
