namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// The shape of an extension.
    /// </summary>
    public enum extension_shape_t : int
    {
        linear_c = 30440
    }
}
