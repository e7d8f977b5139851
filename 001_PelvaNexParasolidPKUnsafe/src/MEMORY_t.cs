/*
 * Int-sized handle wrapper with sequential Pack 4 layout that converts implicitly to and from int;
 * @null is the default instance.
 */
using System.Runtime.InteropServices;

namespace PelvaNex.Parasolid.PK_.Unsafe
{
	[StructLayout(LayoutKind.Sequential, Pack = 4)]
	public struct MEMORY_t
	{
		private int value;

		public static readonly MEMORY_t @null;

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

		public MEMORY_t(int value)
		{
			this.value = value;
		}

		public static implicit operator int(MEMORY_t operand)
		{
			return operand.value;
		}

		public static implicit operator MEMORY_t(int operand)
		{
			return new MEMORY_t(operand);
		}
	}
}
