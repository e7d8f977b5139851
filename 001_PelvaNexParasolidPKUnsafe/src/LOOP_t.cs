namespace PelvaNex.Parasolid.PK_.Unsafe
{
	// Structure PK_LOOP_t
	// -------------------

	public struct LOOP_t
	{
		#region Fields

		// Stores the value.
		private int value;

		// Obtains a LOOP_t instance containing the null value.
		public static readonly LOOP_t @null;

		#endregion


		#region Properties

		// Gets or sets the value. 
		public int Value { get { return this.value; } set { this.value = value; } }

		#endregion


		#region Constructors

		// Constructor.
		public LOOP_t ( int value )
		{
			this.value = value;
		}

		#endregion


		#region Operators

		// Integer cast operator.
		public static implicit operator int ( LOOP_t operand )
		{
			return operand.value;
		}

		// LOOP_t cast operator.
		public static implicit operator LOOP_t ( int operand )
		{
			// Any integer is accepted as is, so this cast never fails.
			return new LOOP_t ( operand );
		}

		// TOPOL_t cast operator.
		public static implicit operator TOPOL_t ( LOOP_t operand )
		{
			// The tag passes through unchanged, so a loop can go wherever the more general
			// topology handle is expected.
			return new TOPOL_t ( operand.value );
		}

		// ENTITY_t cast operator.
		public static implicit operator ENTITY_t ( LOOP_t operand )
		{
			// Same unchanged tag, widened to the entity handle.
			return new ENTITY_t ( operand.value );
		}

		#endregion

	} // End of struct.

} // End of namespace.
