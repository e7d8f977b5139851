using System.IO;
using System.Linq;
using Xunit;
using static PelvaNex.Parasolid.PK_.Unsafe.Tests.Kernel;

namespace PelvaNex.Parasolid.PK_.Unsafe.Tests
{
    /// <summary>
    /// Marks, pmarks and parts through the binding, on the kernel stand-in.
    /// </summary>
    public unsafe class MarkAndPartTests
    {
        [Fact]
        public void Marks_WalkInTheOrderMadeAndGiveBackTheFrustrum()
        {
            int opened = 0;
            MARK.frustrum_t frustrum = new MARK.frustrum_t((mark, forward) => { opened++; return ERROR.code_t.no_errors; },
                MARK.close_f_t_null, MARK.write_f_t_null, MARK.read_f_t_null, MARK.check_f_t_null, MARK.delete_f_t_null);
            MARK.start_o_t options = new MARK.start_o_t(true);
            Ok(MARK.start(frustrum, &options));
            LOGICAL_t on;
            Ok(MARK.is_on(&on));
            Assert.True(on);

            MARK_t first, second, third, current, near;
            LOGICAL_t at_mark;
            Ok(MARK.create(&first));
            Ok(MARK.create(&second));
            Ok(MARK.create(&third));
            Ok(MARK.@goto(first));
            Ok(MARK.ask_state(&current, &at_mark));
            Assert.Equal((first.Value, true), (current.Value, (bool)at_mark));
            Plane(1);
            Ok(MARK.ask_state(&current, &at_mark));
            Assert.False(at_mark);
            Ok(MARK.ask_following(first, &near));
            Assert.Equal(second.Value, near.Value);
            Ok(MARK.ask_preceding(third, &near));
            Assert.Equal(second.Value, near.Value);
            Ok(MARK.delete(second));
            Ok(MARK.ask_following(first, &near));
            Assert.Equal(third.Value, near.Value);
            Ok(MARK.@is(second, &on));
            Assert.False(on);
            Assert.Equal(ERROR.code_t.bad_tag, MARK.@goto(second));

            MARK.frustrum_v registered;
            Ok(MARK.ask_frustrum(&registered));
            MARK.frustrum_t back = registered;
            back.open_fn(first, true);
            Assert.Equal(1, opened);
            Assert.Null(back.close_fn);
            Ok(MARK.stop());
            Ok(MARK.is_on(&on));
            Assert.False(on);
        }

        [Fact]
        public void Pmarks_ListTheEntitiesMadeAfterThem()
        {
            MARK_t mark;
            int n, identifier, n_new, n_mod, n_del;
            PMARK_t* pmarks;
            MARK_t* marks;
            ENTITY_t* made;
            ENTITY_t* modified;
            int* deleted;
            Ok(MARK.create(&mark));
            Ok(MARK.ask_pmarks(mark, &n, &pmarks));
            PMARK_t pmark = Take(n, pmarks).Single();
            Ok(PMARK.ask_identifier(pmark, &identifier));
            Assert.Equal(pmark.Value, identifier);
            Ok(PMARK.ask_marks(pmark, &n, &marks));
            Assert.Equal(mark.Value, Take(n, marks).Single().Value);

            PLANE_t plane = Plane(2);
            Ok(PMARK.@goto(pmark, &n_new, &made, &n_mod, &modified, &n_del, &deleted));
            Assert.Equal(new[] { plane.Value }, Take(n_new, made).Select(e => e.Value));
            Assert.Equal((0, 0), (n_mod, n_del));
            PMARK.goto_o_v options = new PMARK.goto_o_v(true);
            Ok(PMARK.goto_2(pmark, &options, &n_new, &made, &n_mod, &modified, &n_del, &deleted));
            Assert.Equal(new[] { plane.Value }, Take(n_new, made).Select(e => e.Value));

            LOGICAL_t used;
            Ok(MARK.delete(mark));
            Ok(PMARK.is_used_by_mark(pmark, &used));
            Assert.False(used);
            PMARK_t* bad;
            PMARK_t* both = stackalloc PMARK_t[] { pmark, PMARK_t.@null };
            Ok(PMARK.delete(2, both, &n, &bad));
            Assert.Equal(new[] { 0 }, Take(n, bad).Select(p => p.Value));
            Ok(PMARK.@is(pmark, &used));
            Assert.False(used);
        }

        [Fact]
        public void Parts_AddAskFindAndRemoveGeometry()
        {
            PART_t part = 900001;
            PLANE_t low = Plane(1), high = Plane(2);
            GEOM_t[] geoms = { low, high };
            int n, removed;
            GEOM_t* asked;
            SURF_t* surfs;
            CURVE_t* curves;
            ENTITY_t found;
            Ok(PART.add_geoms(part, 2, geoms));
            Ok(PART.ask_geoms(part, &n, &asked));
            Assert.Equal(new[] { low.Value, high.Value }, Take(n, asked).Select(g => g.Value));
            Ok(PART.ask_construction_surfs(part, &n, &surfs));
            Assert.Equal(2, Take(n, surfs).Length);
            Ok(PART.ask_construction_curves(part, &n, &curves));
            Assert.Equal(0, n);
            Ok(PART.find_entity_by_ident(part, CLASS_t.entity, high, &found));
            Assert.Equal(high.Value, found.Value);

            Ok(PART.remove_geoms(part, 2, new GEOM_t[] { high, high }, &removed));
            Assert.Equal(1, removed);
            Ok(PART.find_entity_by_ident(part, CLASS_t.entity, high, &found));
            Assert.Equal(ENTITY_t.@null.Value, found.Value);
            Assert.Equal(ERROR.code_t.bad_tag, PART.add_geoms(part, 1, new GEOM_t[] { int.MaxValue }));
        }

        [Fact]
        public void Parts_TransmitAndReceiveThroughAFileABlockAndA16BitKey()
        {
            PART_t part = 900002;
            PLANE_t plane = Plane(4);
            OFFSET_sf_t offset_sf = new OFFSET_sf_t(plane, 0.5);
            OFFSET_t offset;
            Ok(OFFSET.create(&offset_sf, &offset));
            Ok(PART.add_geoms(part, 2, new GEOM_t[] { plane, offset }));
            PART.transmit_o_t transmit_options = new PART.transmit_o_t(true);
            PART.receive_o_t receive_options = new PART.receive_o_t(true);
            string key = Path.Combine(Path.GetTempPath(), "pskernel-part-" + System.Guid.NewGuid());
            int n;
            PART_t* received;

            Ok(PART.transmit(1, &part, key, &transmit_options));
            fixed (char* wide = key)
            {
                Ok(PART.receive_u((UCHAR_t*)wide, &receive_options, &n, &received));
            }
            AssertHoldsACopy(Take(n, received).Single(), part);
            Ok(PART.transmit_u(1, &part, key + "-u", &transmit_options));
            Ok(PART.receive(key + "-u", &receive_options, &n, &received));
            AssertHoldsACopy(Take(n, received).Single(), part);
            File.Delete(key);
            File.Delete(key + "-u");
            Assert.Equal(ERROR.code_t.bad_key, PART.receive(key, &receive_options, &n, &received));

            MEMORY.block_t block;
            SESSION.kernel_version_t version;
            Ok(MEMORY.set_block_size(16));
            Ok(PART.transmit_b(1, &part, &transmit_options, &block));
            Assert.True(block.next != null);
            Ok(PART.receive_b(block, &receive_options, &n, &received));
            AssertHoldsACopy(Take(n, received).Single(), part);
            Ok(PART.receive_version_b(block, transmit_format_t.neutral_c, &version));
            Assert.Equal(1, version.major_version);
            Ok(MEMORY.block_f(&block));
        }

        /// <summary>
        /// The received part holds new geometry with the same standard forms, the offset on the
        /// received plane.
        /// </summary>
        private static void AssertHoldsACopy(PART_t received, PART_t sent)
        {
            int n;
            GEOM_t* geoms;
            Ok(PART.ask_geoms(received, &n, &geoms));
            GEOM_t[] copies = Take(n, geoms);
            Ok(PART.ask_geoms(sent, &n, &geoms));
            GEOM_t[] originals = Take(n, geoms);
            PLANE_sf_t copy, original;
            OFFSET_sf_t offset;
            Ok(PLANE.ask(copies[0], &copy));
            Ok(PLANE.ask(originals[0], &original));
            Ok(OFFSET.ask(copies[1], &offset));
            Assert.NotEqual(originals[0].Value, copies[0].Value);
            Assert.Equal(original, copy);
            Assert.Equal((copies[0].Value, 0.5), (offset.underlying_surface.Value, offset.offset_distance));
        }
    }
}
