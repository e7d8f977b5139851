namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// The kind of fault a check reports. No caller names a member yet.
    /// </summary>
    public enum check_state_t : int
    {
    }
}
