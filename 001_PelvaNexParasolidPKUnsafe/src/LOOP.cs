/*
 * Exposes the kernel's loop functions to C# as raw P/Invoke entry points into pskernel.dll,
 * together with the enums, option structs and pointer-plus-length array type those calls exchange.
 * Each extern returns an ERROR.code_t and hands its results back through caller-supplied pointers,
 * so callers work in an unsafe context and must supply valid storage for each out parameter.
 * Option structs get their o_t_version from a constructor and are then passed by pointer; the
 * dummy-argument constructors fill in default field values. Enum members carry explicit integers
 * because native code receives them as plain ints.
 */
using System.Runtime.InteropServices;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
	public class LOOP
	{
		/// <summary>
		/// Values written by ask_type; the explicit numbers are what crosses the native boundary,
		/// so members must not be renumbered.
		/// </summary>
		public enum type_t : int
		{
			hole_c = 5401,
			peripheral_c = 5402,
			other_c = 5403,
			vertex_c = 5410,
			wire_c = 5411,
			outer_c = 5412,
			inner_c = 5413,
			winding_c = 5414,
			inner_sing_c = 5415,
			likely_outer_c = 5416,
			likely_inner_c = 5417,
			unclear_c = 5418,
			error_c = 5419
		}

		public enum three_space_gap_t : int
		{
			no_c = 23680,
			close_c = 23681
		}

		public enum trim_geom_t : int
		{
			no_c = 24200,
			yes_c = 24201
		}

		public enum two_space_gap_t : int
		{
			no_c = 23690,
			minimise_c = 23691,
			close_cu_c = 23692,
			close_all_c = 23693
		}

		public enum opl_gap_fill_t : int
		{
			round_c = 21210,
			linear_c = 21211,
			natural_c = 21212
		}

		public enum sew_up_t : int
		{
			loop_c = 25500,
			no_c = 25501
		}

		/// <summary>
		/// Raw view of a native run of LOOP_t handles: a pointer and an element count, with no
		/// ownership, bounds check or release logic, so reading past length is undefined.
		/// </summary>
		public struct array_t
		{
			public unsafe LOOP_t* array;
			public int length;

			public unsafe array_t(LOOP_t* array, int length)
			{
				this.array = array;
				this.length = length;
			}
		}

		/// <summary>
		/// Field order and types form the native layout that close_gaps reads through its options
		/// pointer, so fields must not be reordered or retyped.
		/// </summary>
		public struct close_gaps_o_t
		{
			public int o_t_version;
			public three_space_gap_t gap_in_3_space;
			public two_space_gap_t gap_in_2_space;
			public double tol_in_2_space;
			public trim_geom_t trim_fin_geom;

			public close_gaps_o_t(LOOP.three_space_gap_t gap_in_3_space, LOOP.two_space_gap_t gap_in_2_space, double tol_in_2_space, LOOP.trim_geom_t trim_fin_geom)
			{
				// Both declared constructors end here and stamp version 4, but a
				// default(close_gaps_o_t) bypasses them and leaves o_t_version at 0.
				o_t_version = 4;
				this.gap_in_3_space = gap_in_3_space;
				this.gap_in_2_space = gap_in_2_space;
				this.tol_in_2_space = tol_in_2_space;
				this.trim_fin_geom = trim_fin_geom;
			}

			/// <summary>
			/// The bool is ignored and only selects this overload: close_c for 3-space gaps, no_c
			/// for 2-space gaps, a tolerance of 9.9999999999999995E-07 and no_c for trimming.
			/// </summary>
			public close_gaps_o_t(bool dummy) : this(LOOP.three_space_gap_t.close_c, LOOP.two_space_gap_t.no_c, 9.9999999999999995E-07, LOOP.trim_geom_t.no_c)
			{
			}
		}

		public struct offset_planar_o_t
		{
			public int o_t_version;
			public opl_gap_fill_t gap_fill;
			public LOGICAL_t local_check;
			public double tolerance;

			public offset_planar_o_t(opl_gap_fill_t gap_fill, LOGICAL_t local_check, double tolerance)
			{
				// These options stamp version 1, separately from the 4 used by close_gaps_o_t;
				// each struct sets its own.
				o_t_version = 1;
				this.gap_fill = gap_fill;
				this.local_check = local_check;
				this.tolerance = tolerance;
			}

			/// <summary>
			/// The argument is ignored; this gives round gap fill, local_check false and a
			/// tolerance of 0.0.
			/// </summary>
			public offset_planar_o_t(bool dummy) : this(opl_gap_fill_t.round_c, LOGICAL_t.@false, 0.0)
			{
			}
		}

		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_ask_body", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_body(LOOP_t loop, BODY_t *body);

		/// <summary>
		/// The count is written to *n_edges and the address of a native array of handles to *edges;
		/// read at most *n_edges entries from it.
		/// </summary>
		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_ask_edges", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_edges(LOOP_t loop, int *n_edges, EDGE_t **edges);

		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_ask_face", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_face(LOOP_t loop, FACE_t *face);

		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_ask_fins", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_fins(LOOP_t loop, int *n_fins, FIN_t **fins);

		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_ask_first_fin", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_first_fin(LOOP_t loop, FIN_t *first_fin);

		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_ask_next_in_face", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_next_in_face(LOOP_t loop, LOOP_t *next);

		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_ask_type", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_type(LOOP_t loop, LOOP.type_t *loop_type);

		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_ask_vertices", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t ask_vertices(LOOP_t loop, int *n_vertices, VERTEX_t **vertices);

		/// <summary>
		/// options must point to an initialised close_gaps_o_t; like the ask calls, it reports a
		/// vertex count and an array pointer through the last two arguments.
		/// </summary>
		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_close_gaps", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t close_gaps(LOOP_t loop, LOOP.close_gaps_o_t *options, int *n_vertices, VERTEX_t **vertices);

		/// <summary>
		/// Managed-array overload: the marshaller passes the array's element storage for the
		/// duration of the call, and n_loops is sent separately, so it must not exceed
		/// loops.Length.
		/// </summary>
		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_delete_from_sheet_body", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public static extern ERROR.code_t delete_from_sheet_body(int n_loops, LOOP_t[] loops);

		/// <summary>
		/// Pointer overload of the same entry point, for memory the caller already holds, such as
		/// an array_t's array and length.
		/// </summary>
		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_delete_from_sheet_body", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t delete_from_sheet_body(int n_loops, LOOP_t *loops);

		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_euler_create_edge", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t euler_create_edge(LOOP_t loop, FIN_t fin, VERTEX_t *new_vertex, EDGE_t *new_edge);

		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_euler_delete_isolated", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public static extern ERROR.code_t euler_delete_isolated(LOOP_t loop);

		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_euler_delete_make_edge", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t euler_delete_make_edge(LOOP_t loop1, FIN_t fin1, LOOP_t loop2, FIN_t fin2, EDGE_t *new_edge);

		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_euler_make_edge", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t euler_make_edge(LOOP_t loop, FIN_t fin, VERTEX_t *new_vertex, EDGE_t *new_edge);

		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_euler_make_edge_face", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t euler_make_edge_face(LOOP_t loop, FIN_t fin1, FIN_t fin2, FACE_t *new_face, EDGE_t *new_edge);

		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_euler_make_edge_loop", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t euler_make_edge_loop(LOOP_t loop, FIN_t fin1, FIN_t fin2, LOOP_t *new_loop);

		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_euler_transfer", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public static extern ERROR.code_t euler_transfer(LOOP_t loop, FACE_t face);

		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_is_isolated", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t is_isolated(LOOP_t loop, LOGICAL_t *is_isolated);

		/// <summary>
		/// options should come from an offset_planar_o_t constructor so that o_t_version is 1; the
		/// new loop count and array come back through the out pointers, and a TOPOL.track_r_t
		/// pointer is passed as well.
		/// </summary>
		[DllImport("pskernel.dll", EntryPoint = "PK_LOOP_offset_planar", CallingConvention = CallingConvention.Cdecl, CharSet = CharSet.Ansi)]
		public unsafe static extern ERROR.code_t offset_planar(LOOP_t planar_loop, double offset, LOOP.offset_planar_o_t *options, int *n_new_loops, LOOP_t **new_loops, TOPOL.track_r_t* track_records);
	}
}
