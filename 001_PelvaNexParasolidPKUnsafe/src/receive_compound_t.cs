namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// What receive does with compound bodies.
    /// </summary>
    public enum receive_compound_t : int
    {
        split_c = 30390
    }
}
