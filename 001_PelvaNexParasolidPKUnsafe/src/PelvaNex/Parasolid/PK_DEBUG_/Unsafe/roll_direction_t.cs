namespace PelvaNex.Parasolid.PK_DEBUG_.Unsafe
{
    /// <summary>
    /// The direction SESSION.check rolls body indices in.
    /// </summary>
    public enum roll_direction_t : int
    {
        no_c = 30550
    }
}
