/*
 * Sequential-layout pairing of an AXIS2_sf_t basis set with a BOX_t, with its fields kept in
 * native order.
 */
using System.Runtime.InteropServices;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
	[StructLayout(LayoutKind.Sequential)]
	public struct NABOX_sf_t
	{
		public AXIS2_sf_t basis_set;
		public BOX_t box;

		public NABOX_sf_t(AXIS2_sf_t basis_set, BOX_t box)
		{
			this.basis_set = basis_set;
			this.box = box;
		}
	}
}
