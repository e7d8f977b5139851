/*
 * Stores two doubles inline in a fixed buffer, set from an array or from two separate values.
 */
namespace PelvaNex.Parasolid.PK_.Unsafe
{
	public unsafe struct INTERVAL_t
    {
		/// <summary>
		/// Reads only elements 0 and 1; a shorter array throws IndexOutOfRangeException and extra
		/// elements are ignored.
		/// </summary>
		public unsafe INTERVAL_t(double[] value)
        {
			
			fixed (double* arrayPtr = this.value)
				arrayPtr[0] = value[0];
			
			fixed (double* arrayPtr = this.value)
				arrayPtr[1] = value[1];
        }
		
		public unsafe INTERVAL_t(double valueI0, double valueI1)
        {         
			fixed (double* arrayPtr = value)
				arrayPtr[0] = valueI0;
			
			fixed (double* arrayPtr = value)
				arrayPtr[1] = valueI1;
        }
		
	    public fixed double value[2];
		
    }
}
