namespace PelvaNex.Parasolid.PK_.Unsafe
{
	/// <summary>
	/// A box in a surface's parameter space: low u, low v, high u, high v, stored inline.
	/// </summary>
	public unsafe struct UVBOX_t
	{
		public UVBOX_t(double paramI0, double paramI1, double paramI2, double paramI3)
		{
			fixed (double* arrayPtr = param)
			{
				arrayPtr[0] = paramI0;
				arrayPtr[1] = paramI1;
				arrayPtr[2] = paramI2;
				arrayPtr[3] = paramI3;
			}
		}

		public fixed double param[4];
	}
}
