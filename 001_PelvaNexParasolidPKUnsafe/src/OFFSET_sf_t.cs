/*
 * Native-order record of an offset surface's underlying SURF_t and its offset distance, exchanged
 * through pointers with OFFSET.create and OFFSET.ask.
 */
using System.Runtime.InteropServices;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
	[StructLayout(LayoutKind.Sequential)]
	public struct OFFSET_sf_t
	{
		public SURF_t underlying_surface;
		public double offset_distance;

		public OFFSET_sf_t(SURF_t underlying_surface, double offset_distance)
		{
			this.underlying_surface = underlying_surface;
			this.offset_distance = offset_distance;
		}
	}
}
