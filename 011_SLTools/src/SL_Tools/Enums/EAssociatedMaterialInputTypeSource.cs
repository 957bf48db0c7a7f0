namespace SL_Tools.Enums
{
	/// <summary>
	/// Declarative is 0, so a default-initialised field reads as Declarative.
	/// </summary>
	public enum EAssociatedMaterialInputTypeSource:byte
	{
		Declarative = 0,
		FMSBuscan = 1,
	}
}
