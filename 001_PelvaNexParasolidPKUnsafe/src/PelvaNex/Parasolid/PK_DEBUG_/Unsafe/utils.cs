using System;
using System.Runtime.InteropServices;
using PK = PelvaNex.Parasolid.PK_.Unsafe;

namespace PelvaNex.Parasolid.PK_DEBUG_.Unsafe
{
  /* ***************************************************************************
   * BODY contains topology-related debug functions.
   */
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class BODY 
	{
    /* ***************************************************************************
     * Compare the topology of two bodies.
     *   result->n_global_diffs == 0 if timeout or no_c difference.
     *   result->local_result == check_failed in case of check failure.
     *   result->n_face_pairs==0 if no c difference .
     */
    public struct compare_o_t
    {
	    /* Options structure version number */
	    public int o_t_version;	
	    
	    /* Max number of differences to report */	
	    public int max_diffs;	
	    
	    /* *** TESTS *** */
	    public PK.LOGICAL_t all_tests;
	    public PK.LOGICAL_t num_tests;
	    public PK.LOGICAL_t acc_dev_tests;
	    public PK.LOGICAL_t tol_dev_tests;
	    public PK.LOGICAL_t tol_tests;
	    public PK.LOGICAL_t class_tests;
	    public PK.LOGICAL_t sense_tests;
	    public PK.LOGICAL_t missing_tests;
	    public PK.LOGICAL_t non_match_tests;
	    
	    /// <summary>
	    /// Sets o_t_version to 1 itself, so callers give only the limit and the test switches. A
	    /// default-constructed value, by contrast, leaves o_t_version at 0.
	    /// </summary>
	    public compare_o_t(int max_diffs, PK.LOGICAL_t all_tests, 
	                       PK.LOGICAL_t num_tests, PK.LOGICAL_t acc_dev_tests, 
	                       PK.LOGICAL_t tol_dev_tests, PK.LOGICAL_t tol_tests, 
	                       PK.LOGICAL_t class_tests, PK.LOGICAL_t sense_tests, 
	                       PK.LOGICAL_t missing_tests, 
	                       PK.LOGICAL_t non_match_tests)
	    {
		    this.o_t_version = 1;
		    this.max_diffs = max_diffs ;
		    this.all_tests = all_tests;
		    this.num_tests = num_tests;
		    this.acc_dev_tests = acc_dev_tests;
		    this.tol_dev_tests = tol_dev_tests;
		    this.tol_tests = tol_tests;
		    this.class_tests = class_tests;
		    this.sense_tests = sense_tests;
		    this.missing_tests = missing_tests;
		    this.non_match_tests = non_match_tests;
	     }
	    /// <summary>
	    /// A struct here cannot declare a parameterless constructor, so this overload exists only
	    /// to pick the defaults; the bool's value is ignored. Defaults are max_diffs 0 and every
	    /// test on except tol_dev_tests.
	    /// </summary>
	    public compare_o_t(bool dummy)
	    {
		    // Zeroes every field first, so the struct is definitely assigned and any field not set
		    // below starts at zero.
		    this = new compare_o_t();
		    this.o_t_version = 1;
		    this.max_diffs = 0 ;
		    this.all_tests = PK.LOGICAL_t.@true;
		    this.num_tests = PK.LOGICAL_t.@true;
		    this.acc_dev_tests = PK.LOGICAL_t.@true;
		    this.tol_dev_tests = PK.LOGICAL_t.@false;
		    this.tol_tests = PK.LOGICAL_t.@true;
		    this.class_tests = PK.LOGICAL_t.@true;
		    this.sense_tests = PK.LOGICAL_t.@true;
		    this.missing_tests = PK.LOGICAL_t.@true;
		    this.non_match_tests = PK.LOGICAL_t.@true;
	     }
     }

    /// <summary>
    /// Filled by compare and read through a pointer, so the field order must match the native
    /// result. C# structs are laid out sequentially by default. global_diffs holds n_global_diffs
    /// entries and face_pairs holds n_face_pairs entries.
    /// </summary>
    public struct compare_r_t
    {
	    public global_res_t global_result;
	    public int n_global_diffs;
	    /// <summary>
	    /// Native memory that the garbage collector does not track. Read it before compare_r_f is
	    /// called, since after that call it is unreadable.
	    /// </summary>
	    public unsafe global_diffs_r_t * global_diffs;
	    public local_res_t local_result;
	    public int n_face_pairs;
	    /// <summary>
	    /// Like global_diffs, this is native storage released by compare_r_f, so copy anything
	    /// needed before that call.
	    /// </summary>
	    public unsafe face_pair_r_t * face_pairs;
      
	    public unsafe compare_r_t(global_res_t global_result, int n_global_diffs, 
	          global_diffs_r_t* global_diffs, local_res_t local_result, int n_face_pairs, face_pair_r_t* face_pairs)
	    {
		    this.global_result = global_result;
		    this.n_global_diffs = n_global_diffs;
		    this.global_diffs = global_diffs;
		    this.local_result = local_result;
		    this.n_face_pairs = n_face_pairs;
		    this.face_pairs = face_pairs;
	     }
     }

    /* ****************************************************************************
     * DESCRIPTION:
     * Compare the topology of two bodies. This function is useful for
     * diagnosing differences in stored topologies that may arise due to, for
     * example, changes in Parasolid's performance. If the topology of the two
     * bodies is the same then no differences will be reported. The appropriate
     * reporting of results is application dependent, for example, reporting
     * might be in terms of differences in sense, topology, geometry,
     * parameters, etc.
     *    
     * This function does not check the faithfulness of the original data, see
     * PK_DEBUG_BODY_check: rather it checks for differences in the data stored
     * on representations of the bodies. It might be useful to check that the
     * topology is unchanged after transmission, and that the results are the
     * same from machine to machine and from day to day. When using this
     * function it is important to remember that, owing to the inherent inexact
     * nature of floating point arithmetic, insisting on an exact match of the
     * two bodies may not always be the most appropriate test. It is possible
     * to request that the function does not require an exact match and instead
     * only require that any parametric values lie within a specified tolerance
     * of each other.
     * 
     * Function Category: DEBUG
     * External Compatibility:
     * ANSIZE: Yes. 
     */
    [DllImport("pskernel.dll", EntryPoint="PK_DEBUG_BODY_compare", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    public static extern unsafe PK.ERROR.code_t compare(PK.BODY_t master, PK.BODY_t similar, compare_o_t *options, compare_r_t *results);

    /* ****************************************************************************
     * DESCRIPTION:
     * Frees the storage pointed to by the referenced entries in the results
     * structure. This function is called by the client if it only needs access
     * to the data until the end of the associated application callback. Once
     * it is called, the data should be considered unreadable. User fields are
     * not freed by this function.
     * 
     * Function Category: DEBUG
     * External Compatibility:
     * ANSIZE: Yes. 
     */
    [DllImport("pskernel.dll", EntryPoint="PK_DEBUG_BODY_compare_r_f", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    public static extern unsafe PK.ERROR.code_t compare_r_f(compare_r_t *results);

    /* ****************************************************************************
     * DESCRIPTION:
     * Extract all the spline vertex data contained in a body or model. NUBS
     * curve and surface geometries that are defined in terms of vertices and
     * knots have this representation. The mapping from an evaluation
     * parameter, t, to a spline geometry is as follows.
     *
     * B(t) = Sum[k=0..num_v,w(k).P(k).N(k,t)] / Sum[k=0..num_v,w(k).N(k,t)]
     *
     * Where:
     *
     * order= order-1
     *  -number of vertices in an edge (3-space)= num_v
     *  - vertices, P= array[k=0..num_v-1=knots_p-order] of 3-cartesians
     *  - weights, w= array[k=0..num_v-1=knots_p-order] of doubles
     *  - knots, u= array[k=0..knots_p-1] of doubles
     * 
     * num_kv, multiplyity, kv, are NOT generated in the output data.
     *
     * Function Category: DEBUG
     * External Compatibility:
     * ANSIZE: Yes. 
     */
    /* *** INTERFACE *** */
    [DllImport("pskernel.dll", EntryPoint="PK_DEBUG_BODY_extract_data", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    public static extern unsafe PK.ERROR.code_t extract_data(PK.BODY_t body, data_t* data);
	}

	  /// <summary>
	  /// Each flag says whether its member holds data: is_geom_array goes with geom_array, and
	  /// is_trim_data goes with trim_data.
	  /// </summary>
	  [StructLayout(LayoutKind.Sequential)]
    public struct data_t
    {
      /* type flag for SPLINE_TYPE */
      public PK.LOGICAL_t is_geom_array;
      /* array of SPLINE_TYPE*/
      public PK.GEOM.array_t geom_array;
      /* type flag for TRIM_TYPE */
      public PK.LOGICAL_t is_trim_data;	
      /* UV trimming Parameters */
      public PK.SURF.trim_data_t trim_data;
      
      public data_t(PK.LOGICAL_t is_geom_array, PK.GEOM.array_t geom_array, PK.LOGICAL_t is_trim_data, PK.SURF.trim_data_t trim_data)
      {
        this.is_geom_array = is_geom_array;
        this.geom_array = geom_array;
        this.is_trim_data = is_trim_data;
        this.trim_data = trim_data;
      }
      /// <summary>
      /// The empty state has both flags false, geom_array null with length 0, and trim_data with a
      /// zero count and null arrays. The bool is ignored.
      /// </summary>
      public unsafe data_t(bool dummy): this(PK.LOGICAL_t.@false, new PK.GEOM.array_t(null, 0), PK.LOGICAL_t.@false, new PK.SURF.trim_data_t(0, null, null, null, null))
      {
      }
    }

  /// <summary>
  /// One kind of fault reported by check, together with the items it was found on.
  /// </summary>
  public struct check_fault_t
  {
    public PK.check_state_t state;
    public PK.ITEM.array_t item_array;
    
    public check_fault_t(PK.check_state_t state, PK.ITEM.array_t item_array)
    {
      this.state = state;
      this.item_array = item_array;
    }
  }
  
  /// <summary>
  /// Pairs a master face with its matched similar face. local_diffs points to n_local_diffs entries
  /// inside the compare results storage.
  /// </summary>
  public struct face_pair_r_t
  {
	  public PK.FACE_t master_face;
	  public PK.FACE_t similar_face;
	  public int n_local_diffs;
	  public unsafe local_diffs_r_t * local_diffs;

	  public unsafe face_pair_r_t(PK.FACE_t master_face, PK.FACE_t similar_face, int n_local_diffs, local_diffs_r_t * local_diffs)
	  {
		  this.master_face = master_face;
		  this.similar_face = similar_face;
		  this.n_local_diffs = n_local_diffs;
		  this.local_diffs = local_diffs;
	  }
  }

  /// <summary>
  /// Read through compare_r_t.global_diffs, so the field order must match the native layout.
  /// </summary>
  public struct global_diffs_r_t
  {
	  public diff_t diff;
	  public int n_masters;
	  public int n_similars;
    
	  public global_diffs_r_t(diff_t diff, int n_masters, int n_similars)
	  {
		  this.diff = diff;
		  this.n_masters = n_masters;
		  this.n_similars = n_similars;
	  }
  }
  
 
  /// <summary>
  /// Each master_* field pairs with the similar_* field of the same type, so one difference is read
  /// side by side.
  /// </summary>
  public struct local_diffs_r_t
  {
	  public diff_t diff;
	  public PK.ENTITY_t master_entity;
	  public int master_int;
	  public double master_double;
	  public PK.CLASS_t master_class;
	  public PK.LOGICAL_t master_logical;
	  public PK.ENTITY_t similar_entity;
	  public int similar_int;
	  public double similar_double;
	  public PK.CLASS_t similar_class;
	  public PK.LOGICAL_t similar_logical;
    
	  public local_diffs_r_t(diff_t diff, PK.ENTITY_t master_entity, int master_int, 
	     double master_double, PK.CLASS_t master_class, PK.LOGICAL_t master_logical, PK.ENTITY_t similar_entity, int similar_int, 
	     double similar_double, PK.CLASS_t similar_class, PK.LOGICAL_t similar_logical)
	  {
		  this.diff = diff;
		  this.master_entity = master_entity;
		  this.master_int = master_int;
		  this.master_double = master_double;
		  this.master_class = master_class;
		  this.master_logical = master_logical;
		  this.similar_entity = similar_entity;
		  this.similar_int = similar_int;
		  this.similar_double = similar_double;
		  this.similar_class = similar_class;
		  this.similar_logical = similar_logical;
	  }
  }
  
  /// <summary>
  /// Both constructors set o_t_version to 4; a default-constructed value has o_t_version 0.
  /// </summary>
  public struct report_start_o_t
  {
	  /* Options structure version number */
	  public int o_t_version;	
	  
	  /* Should parts be transmitted to the destination stream */
	  public PK.LOGICAL_t transmit_parts;	

	  /* Write the output as ASCII rather than binary */
	  public PK.LOGICAL_t output_as_journal;

	  /* Set whether the PK_ xmt_*_f_t are all binary */
	  public PK.LOGICAL_t output_binary_parts;

	  /* 
	   * Member of the set (NONE, CONTEXT, DATABASE, ALL),
	   * which allows selective recording to be output.
	   */
	  public output_session_t output_session;
	  
	  /* Report Callback to be output as ASCII rather than binary */
	  public report_cb_t report_cb;

    public report_start_o_t(PK.LOGICAL_t transmit_parts, PK.LOGICAL_t output_as_journal, 
	                         PK.LOGICAL_t output_binary_parts, output_session_t output_session, report_cb_t report_cb)
    {
	    this.o_t_version = 4;
	    this.transmit_parts = transmit_parts;
	    this.output_as_journal = output_as_journal;
	    this.output_session = output_session;  
	    this.report_cb = report_cb;
	    this.output_binary_parts = output_binary_parts;
    }
    /// <summary>
    /// Defaults are parts transmitted, binary parts, no journal output, no session output and no
    /// report callback. The bool is ignored.
    /// </summary>
    public report_start_o_t(bool dummy)
    {
	    // Zeroes all fields before the defaults are applied.
	    this = new report_start_o_t();
	    this.o_t_version = 4;
	    this.transmit_parts = PK.LOGICAL_t.@true;
	    this.output_as_journal = PK.LOGICAL_t.@false;
	    this.output_session = output_session_t.no_c;  
	    this.report_cb = report_cb_t.no_c;
	    this.output_binary_parts = PK.LOGICAL_t.@true;
    }
  }

  /* ***************************************************************************
   * SESSION contains functions for debug of sessions.
   */
  [System.Security.SuppressUnmanagedCodeSecurity]
  public class SESSION
  {
    /// <summary>
    /// Typed nulls, so "no callback" can be passed to the watch functions without a cast.
    /// </summary>
    public static readonly create_cb_t create_cb_t_null = null;
    public static readonly destroy_cb_t destroy_cb_t_null = null;
    public static readonly entry_cb_t entry_cb_t_null = null;
    public static readonly exit_cb_t exit_cb_t_null = null;
    
    /* ***************************************************************************
     * Callback for watch_items. If the item was created within a session, the
     * session on which the call was made will be active.
     *
     * See also: HIDDEN_function_create(vc++)
     */
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void create_cb_t(PK.ITEM_t arg001, PK.CLASS_t arg002);
    /* ***************************************************************************
     * Callback for watch_items. If the item was destroyed inside a session the
     * session on which the call was made will be active.
     *
     * See also: HIDDEN_function_destroy(vc++)
     */
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void destroy_cb_t(PK.ITEM_t arg001, PK.CLASS_t arg002);
    /* ***************************************************************************
     * The callback called whenever a watched function is entered. See the
     * Remarks for further details; context_to_delete_on_exit is described in watch_fns.
     *
     * See also: HIDDEN_function_begin(vc++),HIDDEN_exit_cb_t(vc++)
     */
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void entry_cb_t(byte* arg001, PK.POINTER_t arg002);
    /* ***************************************************************************
     *  The callback called whenever a watched function is exited. See the
     *  Remarks for further details; context is described in watch_fns.
     *
     * See also: HIDDEN_entry_cb_t(vc++), HIDDEN_function_end(vc++), HIDDEN_function_exception(vc++)
     */
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public unsafe delegate void exit_cb_t(byte* arg001, PK.POINTER_t arg002);
    /* ***************************************************************************
     * DESCRIPTION:
     * Check the Parasolid internal structures.
     *
     * This check involves testing the structure of the data held in internal
     * heaps, and corroborating that internal data structures agree with other
     * representations. Checks are applied continuously to faults until the
     * specified number of each have been found, or until the check finishes.
     *
     * The number of each fault recorded in the returned array is limited to
     * check_o.max_faults. If you are worried about speed you should
     * temporarily reduce this limit to a small number so that PK_SESSION_check
     * ceases running as soon as that number of faults has been identified.
     *
     * The check passes quietly if no faults are detected. There is no harm
     * calling PK_SESSION_check multiple times in a single session. PK_SESSION_check
     * resets its recording of faults each time it is called. Therefore you can
     * periodically call it to check Parasolid while running your application,
     * using check_o.faults to set how much time you are prepared to spend on
     * each check. PK_SESSION_check will resume in the state it was in when it
     * ran out of time.
     * 
     * Function Category: DEBUG
     * External Compatibility:
     * ANSIZE: Yes. 
     */
    [DllImport("pskernel.dll", EntryPoint="PK_DEBUG_SESSION_check", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    public static unsafe extern PK.ERROR.code_t check(check_o_t *options, int *n_faults, check_fault_t **faults);

    /* ***************************************************************************
     * DESCRIPTION:
     * Give notification when the specified class of item is created or
     * destroyed. You can watch for multiple classes by specifying the create
     * and destroy as arrays.
     * 
     * Function Category: DEBUG
     * External Compatibility:
     * ANSIZE: Yes. 
     */
    [DllImport("pskernel.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint="PK_DEBUG_SESSION_watch_classes")]
    public static extern PK.ERROR.code_t _watch_classes(PK.CLASS.array_t create_classes, create_cb_t create_fn, PK.CLASS.array_t destroy_classes, destroy_cb_t destroy_fn);

    public static PK.ERROR.code_t watch_classes(PK.CLASS.array_t create_classes, create_cb_t create_fn, PK.CLASS.array_t destroy_classes, destroy_cb_t destroy_fn)
    {
      // The handle keeps the delegate reachable, so the garbage collector cannot reclaim it while
      // native code may still call through its function pointer. The handle is never freed here,
      // so the delegate stays alive for the rest of the process.
      System.Runtime.InteropServices.GCHandle.Alloc(create_fn);
      System.Runtime.InteropServices.GCHandle.Alloc(destroy_fn);
      // Both delegates are marshalled as Cdecl function pointers, as set by the attribute on each
      // delegate type.
      return _watch_classes(create_classes, create_fn, destroy_classes, destroy_fn);
    }
    /* ***************************************************************************
     * DESCRIPTION:
     * Gives the callback entry_fn whenever any of the functions listed in fns
     * are called. Whenever any of the functions are exited (by return, longjmp
     * or an exception - see PK_ERROR_handler_start) exit_fn will be called.
     *
     * Calls to watched functions within exit_fn will not be captured, in
     * addition, errors that occur inside exit_fn will not be caught.
     *
     * The entry_fn callback is also given the address of a gm_context_t
     * structure. You may store whatever you wish in this block, provided you
     * set context->delete_on_exit to a function of type PK_POINTER_cb_f_t. If
     * this is set to cb_no_c the context block will not be deleted. The
     * function specified will be called on exit irrespective of whether the
     * watched function was exited via return, longjmp or exception. The
     * callback function should ensure all allocated memory has been freed.
     *
     * I/O, IPC (message passing) and system functions should not be watched.
     *
     * NOTE!! In the current implementation you can only have one pair of
     * callbacks, set up by the first call to your function, specifying all the
     * pskernel functions you wish to watch, even if you supply random
     * selections of functions in later calls.
     * 
     * Function Category: DEBUG
     * External Compatibility:
     * ANSIZE: Yes. 
     */
    [DllImport("pskernel.dll", EntryPoint="PK_DEBUG_SESSION_watch_fns", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    public static unsafe extern PK.ERROR.code_t watch_fns(int n_fns, byte*[] fns, PK.POINTER_t entry_context, PK.POINTER_t exit_context, entry_cb_t entry_fn, exit_cb_t exit_fn);

    /// <summary>
    /// Same entry point as the overload above, but taking a raw pointer instead of a marshalled
    /// array. n_fns must equal the number of entries fns points to. Neither overload takes a
    /// GCHandle, so the caller must keep entry_fn and exit_fn reachable while the watch is active.
    /// </summary>
    [DllImport("pskernel.dll", EntryPoint="PK_DEBUG_SESSION_watch_fns", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
    public static unsafe extern PK.ERROR.code_t watch_fns(int n_fns, byte **fns, PK.POINTER_t entry_context, PK.POINTER_t exit_context, entry_cb_t entry_fn, exit_cb_t exit_fn);

    /* ***************************************************************************
     * DESCRIPTION:
     * Give notification when the specified item is created or destroyed. You
     * can watch for multiple items of differing classes by specifying the
     * create and destroy as arrays.
     * 
     * Function Category: DEBUG
     * External Compatibility:
     * ANSIZE: Yes. 
     */
    [DllImport("pskernel.dll", CharSet = System.Runtime.InteropServices.CharSet.Ansi, CallingConvention = CallingConvention.Cdecl, EntryPoint="PK_DEBUG_SESSION_watch_items")]
    public static extern PK.ERROR.code_t _watch_items(PK.ITEM.array_t create, create_cb_t create_fn, PK.ITEM.array_t destroy, destroy_cb_t destroy_fn);

    public static PK.ERROR.code_t watch_items(PK.ITEM.array_t create, create_cb_t create_fn, PK.ITEM.array_t destroy, destroy_cb_t destroy_fn)
    {
      // As in watch_classes, the handles keep both delegates alive for the rest of the process,
      // because native code holds their function pointers.
      System.Runtime.InteropServices.GCHandle.Alloc(create_fn);
      System.Runtime.InteropServices.GCHandle.Alloc(destroy_fn);
      return _watch_items(create, create_fn, destroy, destroy_fn);
    }

    /// <summary>
    /// partitions points to n_partitions entries, and the two must agree. The defaults are null and
    /// 0.
    /// </summary>
    public struct check_o_t
    {
	    /* Options structure version number */
	    public int o_t_version;
	    
	    /* Maximum number of faults to record */
	    public int max_faults;
	    
	    /* Number of partitions in entity_types array */
	    public int n_partitions;
	    /* Array of entity types used to subdivide the checking process. Default=NULL */ 
	    public unsafe PK.PARTITION_t* partitions;
	    /* Direction of rolling of body indices */
	    public roll_direction_t roll_direction;
	    
	    /// <summary>
	    /// o_t_version is fixed to 1 here, not taken from the caller.
	    /// </summary>
	    public unsafe check_o_t(int max_faults, int n_partitions, PK.PARTITION_t* partitions, roll_direction_t roll_direction)
	    {
		    o_t_version = 1;
		    this.max_faults = max_faults;
		    this.n_partitions = n_partitions;
		    this.partitions = partitions;
		    this.roll_direction = roll_direction;
	     }
     
	    /// <summary>
	    /// Defaults are at most 10 faults recorded, no partitions, and roll_direction no_c. The
	    /// bool is ignored.
	    /// </summary>
	    public unsafe check_o_t(bool dummy):this(10 , 0, null, roll_direction_t.no_c)
	    {

     }
   }
  }
  
  public struct shuffle_start_o_t
  {
	  /* Options structure version number */
	  public int o_t_version;

	  /* Seed value for random number generator */
	  public int value;
	  
	  /// <summary>
	  /// o_t_version is fixed to 1; only the seed is supplied.
	  /// </summary>
	  public shuffle_start_o_t(int value)
	  {
		  o_t_version =1;
		  this.value = value;
	  }

	  /// <summary>
	  /// The default seed is 0. The bool is ignored.
	  /// </summary>
	  public shuffle_start_o_t(bool dummy): this(0)
	  {}
  }

  public struct try_error_handler_o_t
  {
	  /* Options structure version number */
	  public int o_t_version;

	  /* Whether to run multi-threaded or not */
	  public PK.LOGICAL_t use_protected;

	  /* The SMP mode. */
	  public try_smp_t smp;

	  /* Whether or not to make the callbacks only from the 
	   * first created thread, or to create new ones */
	  public PK.LOGICAL_t call_from_one;

	  /* Whether or not to make the threadsafety protection
	   * timing checks */
	  public PK.LOGICAL_t use_locks;
    /// <summary>
    /// o_t_version is fixed to 1; the four switches come from the caller.
    /// </summary>
    public try_error_handler_o_t(PK.LOGICAL_t use_protected, try_smp_t smp, PK.LOGICAL_t call_from_one, PK.LOGICAL_t use_locks)
    {
	    o_t_version =1;
	    this.use_protected = use_protected;
	    this.smp = smp;
	    this.call_from_one = call_from_one;
	    this.use_locks = use_locks;
    }
    /// <summary>
    /// Defaults are use_protected and call_from_one on, use_locks off, and smp no_c. The bool is
    /// ignored.
    /// </summary>
    public try_error_handler_o_t(bool dummy):this(PK.LOGICAL_t.@true, try_smp_t.no_c, PK.LOGICAL_t.@true, PK.LOGICAL_t.@false)
    {
    }
  }

}
