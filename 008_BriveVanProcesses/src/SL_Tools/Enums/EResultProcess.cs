namespace SL_Tools.Enums
{
	/// <summary>
	/// Result of writing one field of a record from outside data: 0 when the value is saved, otherwise
	/// the same codes the other field setters return at the same steps.
	/// </summary>
	public enum EResultProcess : int
	{
		Ok = 0,
		/// <summary>The context is missing or the record was not found.</summary>
		Person_Select = 7,
		/// <summary>An exception was raised (logged).</summary>
		ErrorExecuting = 9,
		/// <summary>The field is not one this setter handles.</summary>
		ErrorType = 10,
		/// <summary>The record was found but the value could not be applied.</summary>
		PersonFieldData_ErrorFormatedData_Save = 12
	}
}
