/*
 * Declares managed bindings to the geometry functions of the native pskernel.dll library. Its
 * enums and sequential-layout option and result structs mirror native layouts, and extern methods
 * pass them by pointer. A caller fills an options struct, usually starting from its bool
 * constructor to get defaults, passes its address with input handles or arrays, and reads results
 * through pointer out-parameters. Several entry points have two overloads: one takes raw pointers
 * and one takes managed arrays that the marshaler handles. Every extern returns ERROR.code_t, so
 * failures arrive as a code rather than as an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using PelvaNex.Parasolid.PK_;

namespace PelvaNex.Parasolid.PK_.Unsafe {
	/// <summary>
	/// SuppressUnmanagedCodeSecurity on the class and on each import skips the runtime's
	/// unmanaged-code permission stack walk on .NET Framework, which cuts the cost of every native
	/// call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
public class GEOM {
	/// <summary>
	/// The constructor only stores the pointer and the count; the caller must keep length equal to
	/// the number of GEOM_t elements at array, since nothing here checks it.
	/// </summary>
	public struct array_t {
		unsafe public GEOM_t* array;
		public System.Int32 length;
		unsafe public array_t( GEOM_t* array, System.Int32 length ) {
			this.array = array;
			this.length = length;
		}
	}
	/// <summary>
	/// Enum members carry fixed int values that go straight to native code, so they must stay equal
	/// to the native constants; renumbering a member would silently select a different option.
	/// </summary>
	public enum copy_t :int {
		always_c = 24770,
		never_c = 24771,
		auto_c = 24772
	}
	public enum soft_extended_t :int {
		no_c = 25250,
		yes_c = 25251
	}
	public enum transform_t :int {
		modify_c = 23820,
		new_c = 23821
	}
	/// <summary>
	/// Sequential layout makes field order the byte order the native side reads, so reordering or
	/// inserting fields shifts every later field and corrupts the options.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct check_o_t {
		public System.Int32 o_t_version;
		public System.Int32 max_faults;
		public check_geom_t geom;
		public check_attribs_t attribs;
		/// <summary>
		/// Sets o_t_version to 2; a new check_o_t() or default(check_o_t) leaves it 0 and every
		/// field zeroed, which differs from the bool constructor's defaults.
		/// </summary>
		public check_o_t( System.Int32 max_faults, check_geom_t geom, check_attribs_t attribs ) {
			o_t_version = 2;
			this.max_faults = max_faults;
			this.geom = geom;
			this.attribs = attribs;
		}
		/// <summary>
		/// The bool argument is ignored and only gives a distinct signature; the result is
		/// max_faults 1, geometry checking yes_c and attribute checking no_c.
		/// </summary>
		public check_o_t( System.Boolean dummy ) : this ( 1, check_geom_t.yes_c, check_attribs_t.no_c ) {
		}
	}
	/// <summary>
	/// ask_dependents writes a count into n_dependents and an array pointer into *dependents, so
	/// the caller passes the addresses of an int local and a GEOM_t* local.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_ask_dependents")]
	unsafe public static extern ERROR.code_t ask_dependents( GEOM_t geom, System.Int32* n_dependents, GEOM_t* *dependents );
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_ask_geom_owners")]
	unsafe public static extern ERROR.code_t ask_geom_owners( GEOM_t geom, System.Int32* n_owners, GEOM_t* *owners );
	/// <summary>
	/// Faults come back as a count plus a pointer to a PK_DEBUG_ check_fault_t array; options can
	/// be the address of a check_o_t(true) local.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_check")]
	unsafe public static extern ERROR.code_t check( GEOM_t geom, GEOM.check_o_t* options, System.Int32* n_faults, PK_DEBUG_.Unsafe.check_fault_t* *faults );
	[StructLayout(LayoutKind.Sequential)]
	public struct copy_o_t {
		public System.Int32 o_t_version;
		public ITEM_t destination;
		public copy_t copy_dependents;
		public copy_t copy_attributes;
		/// <summary>
		/// Sets o_t_version to 1; a zeroed struct would carry version 0 instead.
		/// </summary>
		public copy_o_t( ITEM_t destination, copy_t copy_dependents, copy_t copy_attributes ) {
			o_t_version = 1;
			this.destination = destination;
			this.copy_dependents = copy_dependents;
			this.copy_attributes = copy_attributes;
		}
		/// <summary>
		/// The defaults copy into ITEM_t.@null, always copy dependents and never copy attributes.
		/// </summary>
		public copy_o_t( System.Boolean dummy ) : this ( ITEM_t.@null, copy_t.always_c, copy_t.never_c ) {
		}
	}
	[StructLayout(LayoutKind.Sequential)]
	public struct copy_r_t {
		public System.Int32 n_copied_geoms;
		unsafe public GEOM_t* copied_geoms;
		public ENTITY.track_r_t tracking;
		unsafe public copy_r_t( System.Int32 n_copied_geoms, GEOM_t* copied_geoms, ENTITY.track_r_t tracking ) {
			this.n_copied_geoms = n_copied_geoms;
			this.copied_geoms = copied_geoms;
			this.tracking = tracking;
		}
	}
	/// <summary>
	/// Pointer overload: geoms must address n_geoms handles that stay fixed, for example inside a
	/// fixed block, until the call returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_copy")]
	unsafe public static extern ERROR.code_t copy( System.Int32 n_geoms, GEOM_t* geoms, GEOM.copy_o_t* options, GEOM.copy_r_t* copies );
	/// <summary>
	/// Array overload: the marshaler handles geoms for the duration of the call, but n_geoms is
	/// passed separately and is not compared with geoms.Length.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_copy")]
	unsafe public static extern ERROR.code_t copy( System.Int32 n_geoms, GEOM_t[] geoms, GEOM.copy_o_t* options, GEOM.copy_r_t* copies );
	/// <summary>
	/// Takes the address of a copy_r_t, the same result type that copy fills.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_copy_r_f")]
	unsafe public static extern ERROR.code_t copy_r_f( GEOM.copy_r_t* copies );
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_delete_single")]
	public static extern ERROR.code_t delete_single( GEOM_t geom );
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_is_coincident")]
	unsafe public static extern ERROR.code_t is_coincident( GEOM_t geom_1, GEOM_t geom_2, LOGICAL_t* is_coincident );
	/// <summary>
	/// Version 3 options for range. Each I0/I1 pair of fields sits consecutively under sequential
	/// layout, so the two values lie in adjacent memory in that order.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct range_o_t {
		public System.Int32 o_t_version;
		public LOGICAL_t have_tolerance;
		public System.Double tolerance;
		public range_bound_t bound;
		public range_guess_t guessesI0;
		public range_guess_t guessesI1;
		public range_type_t range_type;
		public range_param_bound_t param_boundI0;
		public range_param_bound_t param_boundI1;
		public range_opt_t opt_level;
		public range_o_t( LOGICAL_t have_tolerance, System.Double tolerance, range_bound_t bound, range_guess_t guessesI0, range_guess_t guessesI1, range_type_t range_type, range_param_bound_t param_boundI0, range_param_bound_t param_boundI1, range_opt_t opt_level ) {
			o_t_version = 3;
			this.have_tolerance = have_tolerance;
			this.tolerance = tolerance;
			this.bound = bound;
			this.guessesI0 = guessesI0;
			this.guessesI1 = guessesI1;
			this.range_type = range_type;
			this.param_boundI0 = param_boundI0;
			this.param_boundI1 = param_boundI1;
			this.opt_level = opt_level;
		}
		/// <summary>
		/// The defaults have no tolerance (flag false, value 0) and take bound, both guesses and
		/// both param bounds from their own bool constructors; they also use minimum_c and
		/// performance_c.
		/// </summary>
		public range_o_t( System.Boolean dummy ) : this ( LOGICAL_t.@false, 0, new range_bound_t( true ), new range_guess_t( true ), new range_guess_t( true ), range_type_t.minimum_c, new range_param_bound_t( true ), new range_param_bound_t( true ), range_opt_t.performance_c ) {
		}
	}
	/// <summary>
	/// range writes one range_result_t and one range_2_r_t through the two out pointers, which must
	/// both address caller storage.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_range")]
	unsafe public static extern ERROR.code_t range( GEOM_t geom_1, GEOM_t geom_2, GEOM.range_o_t* options, range_result_t* range_result, range_2_r_t* range );
	/// <summary>
	/// Unlike range_o_t, the param bounds here are pointers to caller memory rather than inline
	/// values, so that memory must stay valid and unmoved until range_array returns.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct range_array_o_t {
		public System.Int32 o_t_version;
		public LOGICAL_t have_tolerance;
		public System.Double tolerance;
		public range_bound_t bound;
		public range_type_t range_type;
		unsafe public range_param_bound_t* param_boundsI0;
		unsafe public range_param_bound_t* param_boundsI1;
		public range_opt_t opt_level;
		unsafe public range_array_o_t( LOGICAL_t have_tolerance, System.Double tolerance, range_bound_t bound, range_type_t range_type, range_param_bound_t* param_boundsI0, range_param_bound_t* param_boundsI1, range_opt_t opt_level ) {
			o_t_version = 3;
			this.have_tolerance = have_tolerance;
			this.tolerance = tolerance;
			this.bound = bound;
			this.range_type = range_type;
			this.param_boundsI0 = param_boundsI0;
			this.param_boundsI1 = param_boundsI1;
			this.opt_level = opt_level;
		}
		/// <summary>
		/// The defaults match range_o_t, except that both param bound pointers are null.
		/// </summary>
		unsafe public range_array_o_t( System.Boolean dummy ) : this ( LOGICAL_t.@false, 0, new range_bound_t( true ), range_type_t.minimum_c, null, null, range_opt_t.performance_c ) {
		}
	}
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_range_array")]
	unsafe public static extern ERROR.code_t range_array( System.Int32 n_geoms_1, GEOM_t* geoms_1, System.Int32 n_geoms_2, GEOM_t* geoms_2, GEOM.range_array_o_t* options, range_result_t* range_result, range_2_r_t* range );
	/// <summary>
	/// Array overload: both geometry arrays are marshaled for the call, and their counts travel
	/// separately in n_geoms_1 and n_geoms_2.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_range_array")]
	unsafe public static extern ERROR.code_t range_array( System.Int32 n_geoms_1, GEOM_t[] geoms_1, System.Int32 n_geoms_2, GEOM_t[] geoms_2, GEOM.range_array_o_t* options, range_result_t* range_result, range_2_r_t* range );
	/// <summary>
	/// Version 2 options with only tolerance, bound and optimisation level, with no guesses and no
	/// param bounds.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct range_array_vector_o_t {
		public System.Int32 o_t_version;
		public LOGICAL_t have_tolerance;
		public System.Double tolerance;
		public range_bound_t bound;
		public range_opt_t opt_level;
		public range_array_vector_o_t( LOGICAL_t have_tolerance, System.Double tolerance, range_bound_t bound, range_opt_t opt_level ) {
			o_t_version = 2;
			this.have_tolerance = have_tolerance;
			this.tolerance = tolerance;
			this.bound = bound;
			this.opt_level = opt_level;
		}
		public range_array_vector_o_t( System.Boolean dummy ) : this ( LOGICAL_t.@false, 0, new range_bound_t( true ), range_opt_t.performance_c ) {
		}
	}
	/// <summary>
	/// Takes n_geoms handles and a single VECTOR_t, and fills a single range_result_t and a single
	/// range_1_r_t.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_range_array_vector")]
	unsafe public static extern ERROR.code_t range_array_vector( System.Int32 n_geoms, GEOM_t* geoms, VECTOR_t vector, GEOM.range_array_vector_o_t* options, range_result_t* range_result, range_1_r_t* range );
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_range_array_vector")]
	unsafe public static extern ERROR.code_t range_array_vector( System.Int32 n_geoms, GEOM_t[] geoms, VECTOR_t vector, GEOM.range_array_vector_o_t* options, range_result_t* range_result, range_1_r_t* range );
	/// <summary>
	/// Version 2 options for range_local; the defaults turn the tolerance off and use
	/// performance_c.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct range_local_o_t {
		public System.Int32 o_t_version;
		public LOGICAL_t have_tolerance;
		public System.Double tolerance;
		public range_opt_t opt_level;
		public range_local_o_t( LOGICAL_t have_tolerance, System.Double tolerance, range_opt_t opt_level ) {
			o_t_version = 2;
			this.have_tolerance = have_tolerance;
			this.tolerance = tolerance;
			this.opt_level = opt_level;
		}
		public range_local_o_t( System.Boolean dummy ) : this ( LOGICAL_t.@false, 0, range_opt_t.performance_c ) {
		}
	}
	/// <summary>
	/// Unlike range, results here vary in number: n_ranges receives a count and *ranges receives a
	/// pointer to that many range_2_r_t entries.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_range_local")]
	unsafe public static extern ERROR.code_t range_local( GEOM_t geom_1, GEOM_t geom_2, GEOM.range_local_o_t* options, System.Int32* n_ranges, range_2_r_t* *ranges );
	[StructLayout(LayoutKind.Sequential)]
	public struct range_local_vector_o_t {
		public System.Int32 o_t_version;
		public LOGICAL_t have_tolerance;
		public System.Double tolerance;
		public range_opt_t opt_level;
		public range_local_vector_o_t( LOGICAL_t have_tolerance, System.Double tolerance, range_opt_t opt_level ) {
			o_t_version = 2;
			this.have_tolerance = have_tolerance;
			this.tolerance = tolerance;
			this.opt_level = opt_level;
		}
		public range_local_vector_o_t( System.Boolean dummy ) : this ( LOGICAL_t.@false, 0, range_opt_t.performance_c ) {
		}
	}
	/// <summary>
	/// Uses the same count-plus-pointer output as range_local, but with range_1_r_t elements, for
	/// one geometry and one vector.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_range_local_vector")]
	unsafe public static extern ERROR.code_t range_local_vector( GEOM_t geom, VECTOR_t vector, GEOM.range_local_vector_o_t* options, System.Int32* n_ranges, range_1_r_t* *ranges );
	/// <summary>
	/// Version 2 options that carry one inline guess instead of a pointer to many.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct range_vector_o_t {
		public System.Int32 o_t_version;
		public LOGICAL_t have_tolerance;
		public System.Double tolerance;
		public range_bound_t bound;
		public range_guess_t guess;
		public range_opt_t opt_level;
		public range_vector_o_t( LOGICAL_t have_tolerance, System.Double tolerance, range_bound_t bound, range_guess_t guess, range_opt_t opt_level ) {
			o_t_version = 2;
			this.have_tolerance = have_tolerance;
			this.tolerance = tolerance;
			this.bound = bound;
			this.guess = guess;
			this.opt_level = opt_level;
		}
		public range_vector_o_t( System.Boolean dummy ) : this ( LOGICAL_t.@false, 0, new range_bound_t( true ), new range_guess_t( true ), range_opt_t.performance_c ) {
		}
	}
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_range_vector")]
	unsafe public static extern ERROR.code_t range_vector( GEOM_t geom, VECTOR_t vector, GEOM.range_vector_o_t* options, range_result_t* range_result, range_1_r_t* range );
	/// <summary>
	/// Version 1 options; guesses is a pointer to caller memory that must stay fixed for the call,
	/// and it is null by default.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct range_vector_many_o_t {
		public System.Int32 o_t_version;
		public LOGICAL_t have_tolerance;
		public System.Double tolerance;
		public range_bound_t bound;
		unsafe public range_guess_t* guesses;
		public range_opt_t opt_level;
		unsafe public range_vector_many_o_t( LOGICAL_t have_tolerance, System.Double tolerance, range_bound_t bound, range_guess_t* guesses, range_opt_t opt_level ) {
			o_t_version = 1;
			this.have_tolerance = have_tolerance;
			this.tolerance = tolerance;
			this.bound = bound;
			this.guesses = guesses;
			this.opt_level = opt_level;
		}
		unsafe public range_vector_many_o_t( System.Boolean dummy ) : this ( LOGICAL_t.@false, 0, new range_bound_t( true ), null, range_opt_t.performance_c ) {
		}
	}
	/// <summary>
	/// Pointer overload: n_vectors is the only size passed, so vectors, range_results and ranges
	/// must each cover that many elements.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_range_vector_many")]
	unsafe public static extern ERROR.code_t range_vector_many( GEOM_t geom, System.Int32 n_vectors, VECTOR_t* vectors, GEOM.range_vector_many_o_t* options, range_result_t* range_results, range_1_r_t* ranges );
	/// <summary>
	/// [Out] on range_results and ranges makes the marshaler copy native writes back into the
	/// managed arrays; the caller allocates both arrays before the call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_range_vector_many")]
	unsafe public static extern ERROR.code_t range_vector_many( GEOM_t geom, System.Int32 n_vectors, VECTOR_t[] vectors, GEOM.range_vector_many_o_t* options, [Out] range_result_t[] range_results, [Out] range_1_r_t[] ranges );
	/// <summary>
	/// Version 2 options; each is_curve_chord_* LOGICAL_t is followed by its double, and param_u
	/// and param_v close the layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct render_line_o_t {
		public System.Int32 o_t_version;
		public render_param_t param;
		public render_boundary_t boundary;
		public render_bcurve_t bcurve;
		public LOGICAL_t is_curve_chord_tol;
		public System.Double curve_chord_tol;
		public LOGICAL_t is_curve_chord_max;
		public System.Double curve_chord_max;
		public LOGICAL_t is_curve_chord_ang;
		public System.Double curve_chord_ang;
		public System.Double param_u;
		public System.Double param_v;
		public render_line_o_t( render_param_t param, render_boundary_t boundary, render_bcurve_t bcurve, LOGICAL_t is_curve_chord_tol, System.Double curve_chord_tol, LOGICAL_t is_curve_chord_max, System.Double curve_chord_max, LOGICAL_t is_curve_chord_ang, System.Double curve_chord_ang, System.Double param_u, System.Double param_v ) {
			o_t_version = 2;
			this.param = param;
			this.boundary = boundary;
			this.bcurve = bcurve;
			this.is_curve_chord_tol = is_curve_chord_tol;
			this.curve_chord_tol = curve_chord_tol;
			this.is_curve_chord_max = is_curve_chord_max;
			this.curve_chord_max = curve_chord_max;
			this.is_curve_chord_ang = is_curve_chord_ang;
			this.curve_chord_ang = curve_chord_ang;
			this.param_u = param_u;
			this.param_v = param_v;
		}
		/// <summary>
		/// The defaults use param no_c, boundary yes_c and bcurve polyline_c, with all three chord
		/// flags false and every double 0.
		/// </summary>
		public render_line_o_t( System.Boolean dummy ) : this ( render_param_t.no_c, render_boundary_t.yes_c, render_bcurve_t.polyline_c, LOGICAL_t.@false, 0, LOGICAL_t.@false, 0, LOGICAL_t.@false, 0, 0, 0 ) {
		}
	}
	/// <summary>
	/// Takes n_geoms handles with a TRANSF_t pointer and an options pointer; it gives back nothing
	/// but the error code.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_render_line")]
	unsafe public static extern ERROR.code_t render_line( System.Int32 n_geoms, GEOM_t* geoms, TRANSF_t* geom_transfs, GEOM.render_line_o_t* options );
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_render_line")]
	unsafe public static extern ERROR.code_t render_line( System.Int32 n_geoms, GEOM_t[] geoms, TRANSF_t[] geom_transfs, GEOM.render_line_o_t* options );
	/// <summary>
	/// Single-geometry form with tolerance as a plain argument; it writes the new handle to
	/// out_geom and the exactness flag to exact.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_transform")]
	unsafe public static extern ERROR.code_t transform( GEOM_t in_geom, TRANSF_t transf, System.Double tolerance, GEOM_t* out_geom, LOGICAL_t* exact );
	/// <summary>
	/// Version 1 options for transform_2, carrying the tolerance together with modify and
	/// output-request flags.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct transform_o_t {
		public System.Int32 o_t_version;
		public System.Double tolerance;
		public transform_t modify;
		public LOGICAL_t want_out_geoms;
		public LOGICAL_t want_exact;
		public transform_o_t( System.Double tolerance, transform_t modify, LOGICAL_t want_out_geoms, LOGICAL_t want_exact ) {
			o_t_version = 1;
			this.tolerance = tolerance;
			this.modify = modify;
			this.want_out_geoms = want_out_geoms;
			this.want_exact = want_exact;
		}
		/// <summary>
		/// The defaults use tolerance 0 and new_c, and request both out_geoms and exact.
		/// </summary>
		public transform_o_t( System.Boolean dummy ) : this ( 0, transform_t.new_c, LOGICAL_t.@true, LOGICAL_t.@true ) {
		}
	}
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_transform_2")]
	unsafe public static extern ERROR.code_t transform_2( System.Int32 n_geoms, GEOM_t* in_geoms, TRANSF_t transf, GEOM.transform_o_t* options, GEOM_t* out_geoms, LOGICAL_t* exact );
	/// <summary>
	/// [Out] on out_geoms and exact makes native writes reach the managed arrays; both arrays must
	/// be allocated by the caller before the call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
    [DllImport("pskernel.dll", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint = "PK_GEOM_transform_2")]
	unsafe public static extern ERROR.code_t transform_2( System.Int32 n_geoms, GEOM_t[] in_geoms, TRANSF_t transf, GEOM.transform_o_t* options, [Out] GEOM_t[] out_geoms, [Out] LOGICAL_t[] exact );
}
}
