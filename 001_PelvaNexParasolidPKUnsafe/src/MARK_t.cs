/*
 * Wraps a mark handle as one int with sequential Pack 4 layout, so it passes to native code like
 * an int; implicit conversions go both ways, and @null is the default instance.
 */
using System.Runtime.InteropServices;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct MARK_t
	{
		private int value;

		public static readonly MARK_t @null;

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

		public MARK_t(int value)
		{
			this.value = value;
		}

		public static implicit operator int(MARK_t operand)
		{
			return operand.value;
		}

		public static implicit operator MARK_t(int operand)
		{
			return new MARK_t(operand);
		}
	}
}
