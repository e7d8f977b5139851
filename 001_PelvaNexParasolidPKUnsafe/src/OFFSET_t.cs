/*
 * Int handle for an offset surface with int-sized sequential layout. Besides converting to and
 * from int, it widens implicitly to SURF_t, GEOM_t and ENTITY_t by reusing the same int, so one
 * value can be passed wherever any of those handle types is expected.
 */
using System.Runtime.InteropServices;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct OFFSET_t
	{
		private int value;

		public static readonly OFFSET_t @null;

		public int Value
		{
			get
			{
				return value;
			}
			set
			{
				this.value = value;
			}
		}

		public OFFSET_t(int value)
		{
			this.value = value;
		}

		public static implicit operator int(OFFSET_t operand)
		{
			return operand.value;
		}

		public static implicit operator OFFSET_t(int operand)
		{
			return new OFFSET_t(operand);
		}

		public static implicit operator SURF_t(OFFSET_t operand)
		{
			return new SURF_t(operand.value);
		}

		public static implicit operator GEOM_t(OFFSET_t operand)
		{
			return new GEOM_t(operand.value);
		}

		public static implicit operator ENTITY_t(OFFSET_t operand)
		{
			return new ENTITY_t(operand.value);
		}
	}
}
