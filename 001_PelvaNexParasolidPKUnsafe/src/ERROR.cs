namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// The kernel's error codes. Every entry point returns one; 0 means the call succeeded.
    /// </summary>
    public class ERROR
    {
        public enum code_t : int
        {
            no_errors = 0,
            /// <summary>The kernel holds no entity under the tag.</summary>
            bad_tag = 1,
            /// <summary>The tag names an entity of another class than the call takes.</summary>
            wrong_class = 2,
            /// <summary>The key names no file that can be written, or read as a transmitted part.</summary>
            bad_key = 3,
            /// <summary>The memory functions gave no memory.</summary>
            memory_full = 4
        }
    }
}
