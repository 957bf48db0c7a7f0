namespace SL_Tools.Enums
{
	/// <summary>
	/// Declarative is 0, so a default-initialised field reads as Declarative.
	/// </summary>
	public enum EAssociatedMaterialInputTypeSource:byte
	{
		Declarative = 0,
		FMSBuscan = 1,
		/// <summary>
		/// Couplings read from an associated-material import file (9560 format).
		/// </summary>
		InputSourceType_9560 = 2,
	}
}
