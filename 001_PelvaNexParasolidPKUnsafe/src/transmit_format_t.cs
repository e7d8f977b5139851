namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// The format a part is transmitted and received in.
    /// </summary>
    public enum transmit_format_t : int
    {
        neutral_c = 30380
    }
}
