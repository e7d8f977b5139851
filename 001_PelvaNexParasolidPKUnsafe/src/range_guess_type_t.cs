namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// The kind of guess a range_guess_t carries.
    /// </summary>
    public enum range_guess_type_t : int
    {
        no_c = 30400
    }
}
