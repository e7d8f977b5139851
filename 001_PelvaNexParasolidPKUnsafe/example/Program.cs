/*
 * Registers Alloc and Free with the kernel, then builds a plane at z = 5 with its normal along z
 * and prints the record that PLANE.ask returns. Next it creates a one-field real attribute
 * definition, finds it again by name and reads it back. It frees through MEMORY.free the three
 * arrays that ATTDEF.ask returned. Check turns every non-zero code into an exception, so any
 * failure stops the run.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using PelvaNex.Parasolid.PK_.Unsafe;

namespace PelvaNex.Example
{
    /// <summary>
    /// Registers memory callbacks written in C#, makes a plane and an attribute definition, and
    /// prints what the kernel gives back.
    /// </summary>
    internal static unsafe class Program
    {
        /// <summary>
        /// Counts every call of Alloc; it is never decremented on Free.
        /// </summary>
        private static int allocations;

        private static void* Alloc(ulong n)
        {
            allocations++;
            return (void*)Marshal.AllocHGlobal((IntPtr)(long)n);
        }

        private static void Free(void* p)
        {
            Marshal.FreeHGlobal((IntPtr)p);
        }

        private static void Check(ERROR.code_t code)
        {
            if (code != ERROR.code_t.no_errors)
                throw new InvalidOperationException("kernel error " + code);
        }

        private static void Main()
        {
            // Comes before every other kernel call, so the count printed at the end includes the
            // allocations made after this point.
            Check(MEMORY.register_callbacks(new MEMORY.frustrum_t(Alloc, Free)));

            PLANE_sf_t plane_sf = new PLANE_sf_t(AXIS2_sf_t.Create(new double[] { 0, 0, 5 }, new double[] { 0, 0, 1 }, new double[] { 1, 0, 0 }));
            PLANE_t plane;
            Check(PLANE.create(&plane_sf, &plane));
            PLANE_sf_t asked;
            Check(PLANE.ask(plane, &asked));
            VECTOR_t at = asked.basis_set.location;
            VECTOR1_t normal = asked.basis_set.axis;
            Console.WriteLine($"plane {plane.Value}: location ({at.x}, {at.y}, {at.z}), normal ({normal.x}, {normal.y}, {normal.z})");

            CLASS_t owner = CLASS_t.entity;
            ATTRIB.field_t field = ATTRIB.field_t.real_c;
            ATTDEF_t attdef;
            // The name is passed as a bare byte pointer, so it ends in "\0". It stays pinned only
            // while create runs.
            fixed (byte* name = Encoding.ASCII.GetBytes("density\0"))
            {
                // Each count of 1 matches the single local whose address follows it.
                ATTDEF_sf_t attdef_sf = new ATTDEF_sf_t(name, ATTDEF.class_t.zero1_c, 1, &owner, 1, &field);
                Check(ATTDEF.create(&attdef_sf, &attdef));
            }
            ATTDEF_t found;
            Check(ATTDEF.find("density", &found));
            ATTDEF_sf_t back;
            Check(ATTDEF.ask(found, &back));
            Console.WriteLine($"attribute definition {attdef.Value}, found by name as {found.Value}: {Marshal.PtrToStringAnsi((IntPtr)back.name)}, {back.n_fields} field of type {back.field_types[0]}");
            // Frees the name, owner and field arrays that ask filled in, once each.
            Check(MEMORY.free(back.name));
            Check(MEMORY.free(back.owner_types));
            Check(MEMORY.free(back.field_types));
            Console.WriteLine($"{allocations} allocations went through the C# callbacks");
        }
    }
}
