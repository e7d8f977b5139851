namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Which side of a vertex an extension is made on. No caller names a member yet.
    /// </summary>
    public enum extend_side_t : int
    {
    }
}
