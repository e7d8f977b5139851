using System.Runtime.InteropServices;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// Holds the session types that other records use.
    /// </summary>
    public class SESSION
    {
        /// <summary>
        /// The version of the kernel that wrote a transmitted part.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct kernel_version_t
        {
            public int major_version;
            public int minor_version;
            public int build;

            public kernel_version_t(int major_version, int minor_version, int build)
            {
                this.major_version = major_version;
                this.minor_version = minor_version;
                this.build = build;
            }
        }
    }
}
