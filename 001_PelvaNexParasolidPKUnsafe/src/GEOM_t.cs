/*
 * Wraps a single integer as a typed value and lets it move freely between int and a set of other
 * handle structs. Every conversion passes the same integer on unchanged, whether into or out of
 * this type. No conversion checks the number, so what a handle denotes depends entirely on the
 * integer it carries.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
    //
    // PK_GEOM_t member
    //
    public struct GEOM_t
    {
        private int value;
        /// <summary>
        /// Built through the implicit int conversion below, so it holds 0 and compares equal in
        /// value to default(GEOM_t).
        /// </summary>
        public static readonly GEOM_t @null = 0;

        /// <summary>
        /// Because this is a struct, setting Value on a copy (for example one read from an array
        /// element through a local) leaves the original unchanged.
        /// </summary>
        public int Value { get { return value; } set { this.value = value; } }

        public GEOM_t(int value)
        {
            this.value = value;
        }

        /// <summary>
        /// Lets a GEOM_t be passed wherever an int is expected, yielding the stored number as is.
        /// </summary>
        public static implicit operator int(GEOM_t operand)
        {
            return operand.value;
        }

        /// <summary>
        /// Accepts any int, including negatives, without validation; assigning 5 gives a GEOM_t
        /// whose Value is 5.
        /// </summary>
        public static implicit operator GEOM_t(int operand)
        {
            return new GEOM_t(operand);
        }

        /// <summary>
        /// Each conversion to another handle type copies the integer into that type's int
        /// constructor, so a GEOM_t holding 7 becomes an ENTITY_t, CURVE_t or SURF_t holding 7.
        /// </summary>
        public static implicit operator ENTITY_t(GEOM_t operand)
        {
            return new ENTITY_t(operand.value);
        }

        public static implicit operator SURF_t(GEOM_t operand)
        {
            return new SURF_t(operand.value);
        }

        public static implicit operator CURVE_t(GEOM_t operand)
        {
            return new CURVE_t(operand.value);
        }

        public static implicit operator POINT_t(GEOM_t operand)
        {
            return new POINT_t(operand.value);
        }

        public static implicit operator CIRCLE_t(GEOM_t operand)
        {
            return new CIRCLE_t(operand.value);
        }

        public static implicit operator ELLIPSE_t(GEOM_t operand)
        {
            return new ELLIPSE_t(operand.value);
        }

        public static implicit operator LINE_t(GEOM_t operand)
        {
            return new LINE_t(operand.value);
        }

        public static implicit operator TRCURVE_t(GEOM_t operand)
        {
            return new TRCURVE_t(operand.value);
        }

        public static implicit operator BCURVE_t(GEOM_t operand)
        {
            return new BCURVE_t(operand.value);
        }

        public static implicit operator SPCURVE_t(GEOM_t operand)
        {
            return new SPCURVE_t(operand.value);
        }

        public static implicit operator FCURVE_t(GEOM_t operand)
        {
            return new FCURVE_t(operand.value);
        }

        public static implicit operator ICURVE_t(GEOM_t operand)
        {
            return new ICURVE_t(operand.value);
        }

        /// <summary>
        /// The remaining conversions follow the same pattern for further target types, again with
        /// no check on the value.
        /// </summary>
        public static implicit operator CYL_t(GEOM_t operand)
        {
            return new CYL_t(operand.value);
        }

        public static implicit operator CONE_t(GEOM_t operand)
        {
            return new CONE_t(operand.value);
        }

        public static implicit operator PLANE_t(GEOM_t operand)
        {
            return new PLANE_t(operand.value);
        }

        public static implicit operator SPHERE_t(GEOM_t operand)
        {
            return new SPHERE_t(operand.value);
        }

        public static implicit operator TORUS_t(GEOM_t operand)
        {
            return new TORUS_t(operand.value);
        }

        public static implicit operator BSURF_t(GEOM_t operand)
        {
            return new BSURF_t(operand.value);
        }

        public static implicit operator BLENDSF_t(GEOM_t operand)
        {
            return new BLENDSF_t(operand.value);
        }

        public static implicit operator OFFSET_t(GEOM_t operand)
        {
            return new OFFSET_t(operand.value);
        }

        public static implicit operator SWEPT_t(GEOM_t operand)
        {
            return new SWEPT_t(operand.value);
        }

        public static implicit operator SPUN_t(GEOM_t operand)
        {
            return new SPUN_t(operand.value);
        }

        public static implicit operator FSURF_t(GEOM_t operand)
        {
            return new FSURF_t(operand.value);
        }
    }
}
