using System;
using System.Runtime.InteropServices;
using System.Text;
using Xunit;
using static PelvaNex.Parasolid.PK_.Unsafe.Tests.Kernel;

namespace PelvaNex.Parasolid.PK_.Unsafe.Tests
{
    /// <summary>
    /// Memory, attribute definitions and surfaces through the binding's declarations and wrappers.
    /// </summary>
    public unsafe class SessionTests
    {
        private static int allocations;
        private static int frees;
        private static readonly MEMORY.alloc_f_t alloc = n => { allocations++; return (void*)Marshal.AllocHGlobal((IntPtr)(long)n); };
        private static readonly MEMORY.free_f_t free = p => { frees++; Marshal.FreeHGlobal((IntPtr)p); };

        [Fact]
        public void Memory_GoesThroughTheCSharpCallbacksAndKeepsTheBlockSize()
        {
            Ok(MEMORY.register_callbacks(new MEMORY.frustrum_t(alloc, free)));
            int allocated = allocations, freed = frees;
            void* p;
            Ok(MEMORY.alloc(32, &p));
            Ok(MEMORY.free(p));
            Assert.Equal((allocated + 1, freed + 1), (allocations, frees));

            MEMORY.frustrum_v registered;
            Ok(MEMORY.ask_callbacks(&registered));
            MEMORY.frustrum_t back = registered;
            back.free_fn(back.alloc_fn(8));
            Assert.Equal((allocated + 2, freed + 2), (allocations, frees));

            ulong size;
            Ok(MEMORY.set_block_size(100));
            Ok(MEMORY.ask_block_size(&size));
            Assert.Equal(100UL, size);
        }

        [Fact]
        public void Attdef_CreateFindAndAskGiveBackTheNameAndFields()
        {
            CLASS_t owner = CLASS_t.entity;
            ATTRIB.field_t* fields = stackalloc[] { ATTRIB.field_t.int_c, ATTRIB.field_t.real_c };
            int* sizes = stackalloc[] { 1, 3 };
            byte** names = stackalloc byte*[] { (byte*)Marshal.StringToHGlobalAnsi("count"), (byte*)Marshal.StringToHGlobalAnsi("weights") };
            ATTDEF_t attdef, found;
            fixed (byte* name = Encoding.ASCII.GetBytes("session_weights\0"))
            {
                ATTDEF.sf_2_t sf = new ATTDEF.sf_2_t(name, ATTDEF.class_t.zero2_c, 1, &owner, 2, fields, LOGICAL_t.@false, new field_names_t(names), sizes);
                Ok(ATTDEF.create_2(&sf, &attdef));
            }
            Ok(ATTDEF.find("session_weights", &found));
            Assert.Equal(attdef.Value, found.Value);
            Ok(ATTDEF.find("no_such_definition", &found));
            Assert.Equal(ATTDEF_t.@null.Value, found.Value);

            ATTDEF_sf_t back;
            Ok(ATTDEF.ask(attdef, &back));
            Assert.Equal("session_weights", Marshal.PtrToStringAnsi((IntPtr)back.name));
            Assert.Equal(ATTDEF.class_t.zero2_c, back.attdef_class);
            Assert.Equal(new[] { owner.Value }, Take(back.n_owner_types, (int*)back.owner_types));
            Assert.Equal(new[] { ATTRIB.field_t.int_c, ATTRIB.field_t.real_c }, Take(back.n_fields, back.field_types));

            ATTDEF.sf_2_t back_2;
            Ok(ATTDEF.ask_2(attdef, &back_2));
            Assert.Equal("weights", Marshal.PtrToStringAnsi((IntPtr)back_2.field_names.names[1]));
            Assert.Equal(new[] { 1, 3 }, Take(back_2.n_fields, back_2.field_sizes));
        }

        [Fact]
        public void Attdef_AskCallbacksGivesBackDelegatesThatCallTheSameMethods()
        {
            ATTDEF_t attdef;
            fixed (byte* name = Encoding.ASCII.GetBytes("session_callbacks\0"))
            {
                ATTDEF_sf_t sf = new ATTDEF_sf_t(name, ATTDEF.class_t.zero1_c, 0, null, 0, null);
                Ok(ATTDEF.create(&sf, &attdef));
            }
            int splits = 0, deletes = 0;
            ATTDEF.split_callback_f_t split = (owner, n, attribs, other) => splits++;
            ATTDEF.delete_callback_f_t delete = (owner, n, attribs) => deletes++;
            Ok(ATTDEF.register_callbacks(attdef, new ATTDEF.callback_fns_t(split, null, delete, null, null, null)));

            ATTDEF.callback_fns_v registered;
            Ok(ATTDEF.ask_callbacks(attdef, &registered));
            ATTDEF.callback_fns_t back = registered;
            back.split_fn(attdef, 0, null, ENTITY_t.@null);
            back.delete_fn(attdef, 0, null);
            Assert.Equal((1, 1), (splits, deletes));
            Assert.Null(back.merge_fn);
        }

        [Fact]
        public void Surfaces_ComeBackAsMadeAndNotAsAnotherClass()
        {
            PLANE_t plane = Plane(3);
            SPUN_sf_t spun_sf = new SPUN_sf_t(CURVE_t.@null, new AXIS1_sf_t(new VECTOR_t(1, 2, 3), new VECTOR1_t(0, 1, 0)));
            SWEPT_sf_t swept_sf = new SWEPT_sf_t(CURVE_t.@null, new VECTOR1_t(1, 0, 0));
            OFFSET_sf_t offset_sf = new OFFSET_sf_t(plane, 2.5);
            SPUN_t spun;
            SWEPT_t swept;
            OFFSET_t offset;
            Ok(SPUN.create(&spun_sf, &spun));
            Ok(SWEPT.create(&swept_sf, &swept));
            Ok(OFFSET.create(&offset_sf, &offset));

            PLANE_sf_t plane_back;
            SPUN_sf_t spun_back;
            SWEPT_sf_t swept_back;
            OFFSET_sf_t offset_back;
            Ok(PLANE.ask(plane, &plane_back));
            Ok(SPUN.ask(spun, &spun_back));
            Ok(SWEPT.ask(swept, &swept_back));
            Ok(OFFSET.ask(offset, &offset_back));
            Assert.Equal(3, plane_back.basis_set.location.z);
            Assert.Equal(spun_sf, spun_back);
            Assert.Equal(swept_sf, swept_back);
            Assert.Equal((plane.Value, 2.5), (offset_back.underlying_surface.Value, offset_back.offset_distance));

            Assert.Equal(ERROR.code_t.wrong_class, SPUN.ask(plane.Value, &spun_back));
            Assert.Equal(ERROR.code_t.bad_tag, PLANE.ask(int.MaxValue, &plane_back));
            offset_sf = new OFFSET_sf_t(int.MaxValue, 1);
            Assert.Equal(ERROR.code_t.bad_tag, OFFSET.create(&offset_sf, &offset));
        }
    }
}
