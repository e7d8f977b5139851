namespace PelvaNex.Parasolid.PK_DEBUG_.Unsafe
{
    /// <summary>
    /// Which part of the session a report outputs.
    /// </summary>
    public enum output_session_t : int
    {
        no_c = 30530
    }
}
