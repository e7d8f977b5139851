/*
 * Holds an extension shape, a curve extension type and a double value, and its three-argument
 * constructor copies each argument into the matching field.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using PelvaNex.Parasolid.PK_.Unsafe;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
    public struct extend_control_t
    {
        public extension_shape_t extension_shape;
        public BCURVE.extension_t extension_type;
        public double value;

        public extend_control_t(PelvaNex.Parasolid.PK_.Unsafe.extension_shape_t extension_shape, PelvaNex.Parasolid.PK_.Unsafe.BCURVE.extension_t extension_type, double value)
        {
            this.extension_shape = extension_shape;
            this.extension_type = extension_type;
            this.value = value;
        }

         /// <summary>
         /// The bool argument is ignored, and calling this gives the default settings: linear_c
         /// shape, none_c extension type and a value of 0.0.
         /// </summary>
         public extend_control_t(bool dummy)
        {
            this = new extend_control_t(extension_shape_t.linear_c, BCURVE.extension_t.none_c, 0.0);
        }
    }
}
