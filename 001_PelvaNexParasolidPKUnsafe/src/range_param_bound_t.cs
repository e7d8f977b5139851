#pragma warning disable CA1401 // P/Invokes should not be visible

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public unsafe partial struct range_param_bound_t
    {
        /// <summary>
        /// Whether the user has supplied topological limits to restrict the
        /// search to.
        /// </summary>
        public LOGICAL_t have_param_bound;

        /// <summary>
        /// CLASS_c, the range_param_bound union is of type INTERVAL_c.
        /// Alternatively FACE_c, range_param_bound union is of type UVBOX_c.
        /// </summary>
        public CLASS_t param_bound_class;

        /// <summary>
        /// The bounding area used to restrict the search.
        /// </summary>
        public range_param_bound_subunion001_t param_bound;

        /// <summary>
        /// The param_bound_class value must match the member stored in param_bound, because the
        /// kernel picks its reading of the union from it.
        /// </summary>
        public range_param_bound_t(LOGICAL_t have_param_bound, CLASS_t param_bound_class, range_param_bound_subunion001_t param_bound)
        {
            this.have_param_bound = have_param_bound;
            this.param_bound_class = param_bound_class;
            this.param_bound = param_bound;
        }
        /// <summary>
        /// There is no bound by default, so the zero uvbox and null class are never read while
        /// have_param_bound is false.
        /// </summary>
        public range_param_bound_t(bool dummy) : this(LOGICAL_t.@false, CLASS_t.@null, new range_param_bound_subunion001_t(new UVBOX_t(0, 0, 0, 0)))
        {
        }
    }
}
