namespace PelvaNex.Parasolid.PK_.Unsafe
{
    /// <summary>
    /// A fsurface is a large data structure defining the topology, geometry, domain, and other aspects of a
    /// surface.
    /// </summary>
    public struct FSURF_t
    {
        private int value;

        /// <summary>
        /// Never assigned, so it holds handle 0, matching default(FSURF_t).
        /// </summary>
        public static readonly FSURF_t @null;

        public int Value
        {
            get { return value; }
            set { this.value = value; }
        }

        public FSURF_t(int value)
        {
            this.value = value;
        }

        public static implicit operator int(FSURF_t operand)
        {
            return operand.value;
        }

        /// <summary>
        /// No range or class check is made, so any integer becomes a fsurface handle.
        /// </summary>
        public static implicit operator FSURF_t(int operand)
        {
            return new FSURF_t(operand);
        }
        /// <summary>
        /// For "Implicit" overload with "SURF_t" type
        /// </summary>

        public static implicit operator SURF_t(FSURF_t operand)
        {
            // SURF_t, GEOM_t and ENTITY_t all receive the same integer, so the handle stays one
            // entity seen through broader types.
            return new SURF_t(operand.value);
        }
        /// <summary>
        /// For "Implicit" overload with "GEOM_t" type
        /// </summary>

        public static implicit operator GEOM_t(FSURF_t operand)
        {
            return new GEOM_t(operand.value);
        }
        /// <summary>
        /// For "Implicit" overload with "ENTITY_t" type
        /// </summary>

        public static implicit operator ENTITY_t(FSURF_t operand)
        {
            return new ENTITY_t(operand.value);
        }
    } // end - struct FSURF_t

}
