using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Xunit;
using static PelvaNex.Parasolid.PK_.Unsafe.Tests.Kernel;
using Debug = PelvaNex.Parasolid.PK_DEBUG_.Unsafe;

namespace PelvaNex.Parasolid.PK_.Unsafe.Tests
{
    /// <summary>
    /// Geometry, loops and the debug calls through the binding, on the kernel stand-in.
    /// </summary>
    public unsafe class GeomLoopDebugTests
    {
        [Fact]
        public void Geometry_CopiesAreCoincidentAndDeletableAndARangeFindsAPlane()
        {
            PLANE_t plane = Plane(2);
            GEOM_t original = plane;
            GEOM.copy_o_t copy_options = new GEOM.copy_o_t(true);
            GEOM.copy_r_t copies;
            LOGICAL_t same;
            Ok(GEOM.copy(1, &original, &copy_options, &copies));
            GEOM_t copy = copies.copied_geoms[0];
            Ok(GEOM.copy_r_f(&copies));
            Ok(GEOM.is_coincident(plane, copy, &same));
            Assert.True(same);
            Assert.NotEqual(plane.Value, copy.Value);
            Ok(GEOM.delete_single(copy));
            Assert.Equal(ERROR.code_t.bad_tag, GEOM.is_coincident(plane, copy, &same));

            GEOM.range_vector_o_t options = new GEOM.range_vector_o_t(true);
            range_result_t result;
            range_1_r_t range;
            Ok(GEOM.range_vector(plane, new VECTOR_t(1, 4, 5), &options, &result, &range));
            Assert.Equal(range_result_t.found_c, result);
            Assert.Equal((3.0, plane.Value), (range.distance, range.end.entity.Value));
            Assert.Equal(new VECTOR_t(1, 4, 2), range.end.vector);
            Assert.Equal((1.0, 4.0), (range.end.parameters.FixedElementField, (&range.end.parameters.FixedElementField)[1]));

            OFFSET_sf_t offset_sf = new OFFSET_sf_t(plane, 1);
            OFFSET_t offset;
            int n;
            GEOM_t* geoms;
            Ok(OFFSET.create(&offset_sf, &offset));
            Ok(GEOM.range_vector(offset, new VECTOR_t(1, 4, 5), &options, &result, &range));
            Assert.Equal(range_result_t.not_found_c, result);
            Ok(GEOM.ask_dependents(offset, &n, &geoms));
            Assert.Equal(new[] { plane.Value }, Take(n, geoms).Select(g => g.Value));
            Ok(GEOM.ask_geom_owners(plane, &n, &geoms));
            Assert.Equal(new[] { offset.Value }, Take(n, geoms).Select(g => g.Value));
        }

        [Fact]
        public void Geometry_ArrayOverloadsGiveTheirResultsBack()
        {
            PLANE_t plane = Plane(2);
            GEOM.range_vector_many_o_t range_options = new GEOM.range_vector_many_o_t(true);
            range_result_t[] results = new range_result_t[2];
            range_1_r_t[] ranges = new range_1_r_t[2];
            Ok(GEOM.range_vector_many(plane, 2, new[] { new VECTOR_t(1, 4, 5), new VECTOR_t(0, 0, 8) }, &range_options, results, ranges));
            Assert.Equal(new[] { range_result_t.found_c, range_result_t.found_c }, results);
            Assert.Equal(new[] { 3.0, 6.0 }, ranges.Select(r => r.distance));

            GEOM.transform_o_t transform_options = new GEOM.transform_o_t(true);
            GEOM_t[] transformed = new GEOM_t[1];
            LOGICAL_t[] exact = new LOGICAL_t[1];
            LOGICAL_t same;
            Ok(GEOM.transform_2(1, new GEOM_t[] { plane }, TRANSF_t.@null, &transform_options, transformed, exact));
            Assert.True(exact[0]);
            Assert.NotEqual(plane.Value, transformed[0].Value);
            Ok(GEOM.is_coincident(plane, transformed[0], &same));
            Assert.True(same);
        }

        [Fact]
        public void Loops_HoldWhatTheEulerCallsMadeInThem()
        {
            LOOP_t loop = 800001, inner, next;
            FACE_t face = 800002, asked;
            VERTEX_t first, second;
            EDGE_t one, two;
            LOOP.type_t type;
            int n;
            EDGE_t* edges;
            VERTEX_t* vertices;
            Ok(LOOP.euler_transfer(loop, face));
            Ok(LOOP.ask_type(loop, &type));
            Assert.Equal(LOOP.type_t.vertex_c, type);

            Ok(LOOP.euler_make_edge(loop, FIN_t.@null, &first, &one));
            Ok(LOOP.euler_create_edge(loop, FIN_t.@null, &second, &two));
            Ok(LOOP.euler_make_edge_loop(loop, FIN_t.@null, FIN_t.@null, &inner));
            Ok(LOOP.ask_edges(loop, &n, &edges));
            Assert.Equal(new[] { one.Value, two.Value }, Take(n, edges).Select(e => e.Value));
            Ok(LOOP.ask_vertices(loop, &n, &vertices));
            Assert.Equal(new[] { first.Value, second.Value }, Take(n, vertices).Select(v => v.Value));
            Ok(LOOP.ask_face(inner, &asked));
            Assert.Equal(face.Value, asked.Value);
            Ok(LOOP.ask_next_in_face(loop, &next));
            Assert.Equal(inner.Value, next.Value);
            Ok(LOOP.ask_type(loop, &type));
            Assert.Equal(LOOP.type_t.outer_c, type);

            Ok(LOOP.euler_delete_isolated(inner));
            Ok(LOOP.ask_next_in_face(loop, &next));
            Assert.Equal(LOOP_t.@null.Value, next.Value);
        }

        [Fact]
        public void Debug_WatchesSeeWhatIsMadeAndEnteredAndTheSessionHasNoFaults()
        {
            List<int> made = new List<int>();
            List<string> entered = new List<string>(), exited = new List<string>();
            CLASS_t entity = CLASS_t.entity;
            Ok(Debug.SESSION.watch_classes(new CLASS.array_t(&entity, 1), (item, cls) => made.Add(item), new CLASS.array_t(null, 0), Debug.SESSION.destroy_cb_t_null));
            PLANE_t plane = Plane(1);
            Ok(Debug.SESSION.watch_classes(new CLASS.array_t(null, 0), Debug.SESSION.create_cb_t_null, new CLASS.array_t(null, 0), Debug.SESSION.destroy_cb_t_null));
            Plane(1);
            Assert.Equal(new[] { plane.Value }, made);

            Debug.SESSION.entry_cb_t entry = (fn, context) => entered.Add(Marshal.PtrToStringAnsi((IntPtr)fn));
            Debug.SESSION.exit_cb_t exit = (fn, context) => exited.Add(Marshal.PtrToStringAnsi((IntPtr)fn));
            byte*[] fns = { (byte*)Marshal.StringToHGlobalAnsi("PK_PLANE_create") };
            Ok(Debug.SESSION.watch_fns(1, fns, POINTER_t.@null, POINTER_t.@null, entry, exit));
            PLANE_sf_t sf;
            Ok(PLANE.ask(Plane(1), &sf));
            Ok(Debug.SESSION.watch_fns(0, (byte**)null, POINTER_t.@null, POINTER_t.@null, Debug.SESSION.entry_cb_t_null, Debug.SESSION.exit_cb_t_null));
            Assert.Equal(new[] { "PK_PLANE_create" }, entered);
            Assert.Equal(new[] { "PK_PLANE_create" }, exited);

            Debug.SESSION.check_o_t options = new Debug.SESSION.check_o_t(true);
            int n_faults;
            Debug.check_fault_t* faults;
            Ok(Debug.SESSION.check(&options, &n_faults, &faults));
            Assert.Equal(0, n_faults);
        }

        [Fact]
        public void Debug_BodiesCompareByTheGeometryTheyHold()
        {
            PART_t master = 800101, similar = 800102;
            Ok(PART.add_geoms(master, 1, new GEOM_t[] { Plane(5) }));
            Ok(PART.add_geoms(similar, 1, new GEOM_t[] { Plane(5) }));
            Debug.BODY.compare_o_t options = new Debug.BODY.compare_o_t(true);
            Debug.BODY.compare_r_t results;
            Ok(Debug.BODY.compare(master, similar, &options, &results));
            Assert.Equal((Debug.global_res_t.same_c, 0), (results.global_result, results.n_global_diffs));

            Ok(PART.add_geoms(similar, 1, new GEOM_t[] { Plane(6) }));
            Ok(Debug.BODY.compare(master, similar, &options, &results));
            Assert.Equal(Debug.global_res_t.different_c, results.global_result);
            Assert.Equal((1, 2), (results.global_diffs[0].n_masters, results.global_diffs[0].n_similars));
            Ok(Debug.BODY.compare_r_f(&results));

            Debug.data_t data;
            Ok(Debug.BODY.extract_data(similar, &data));
            Assert.Equal((true, false), ((bool)data.is_geom_array, (bool)data.is_trim_data));
            Assert.Equal(2, Take(data.geom_array.length, data.geom_array.array).Length);
        }
    }
}
