namespace PelvaNex.Parasolid.PK_.Unsafe
{
	/// <summary>
	/// A box in model space: the low corner's x, y, z, then the high corner's, stored inline.
	/// </summary>
	public unsafe struct BOX_t
	{
		public fixed double coord[6];
	}
}
