/*
 * Pairs a native pointer to range_2_r_t records with their count. The struct neither allocates nor
 * frees the memory that array points to.
 */
#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>Dynamically allocated array (length, pointer)</summary>
    public unsafe partial struct range_2_r_array_t
    {
        /// <summary>Array pointer</summary>
        public range_2_r_t* array;

        /// <summary>Array length</summary>
        public int length;

        public range_2_r_array_t(range_2_r_t* array, int length)
        {
            this.array = array;
            this.length = length;
        }
    }
}
