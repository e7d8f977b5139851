using System;
using PelvaNex.Parasolid.PK_.Unsafe;
using Xunit;

// The kernel stand-in is one session shared by every test.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PelvaNex.Parasolid.PK_.Unsafe.Tests
{
    /// <summary>
    /// What the tests share: a check of each call's code, and a plane made through the binding.
    /// </summary>
    internal static unsafe class Kernel
    {
        public static void Ok(ERROR.code_t code)
        {
            Assert.Equal(ERROR.code_t.no_errors, code);
        }

        public static PLANE_t Plane(double height)
        {
            PLANE_sf_t sf = new PLANE_sf_t(AXIS2_sf_t.Create(new[] { 0.0, 0, height }, new[] { 0.0, 0, 1 }, new[] { 1.0, 0, 0 }));
            PLANE_t plane;
            Ok(PLANE.create(&sf, &plane));
            return plane;
        }

        /// <summary>
        /// Copies an array that the kernel handed out, and gives its memory back.
        /// </summary>
        public static T[] Take<T>(int n, T* array) where T : unmanaged
        {
            T[] copy = new ReadOnlySpan<T>(array, n).ToArray();
            Ok(MEMORY.free(array));
            return copy;
        }
    }
}
