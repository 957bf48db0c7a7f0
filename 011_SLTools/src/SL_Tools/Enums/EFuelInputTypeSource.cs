/*
 * Byte fuel input sources; Declarative = 1 and FMSBuscan = 2 here, while
 * EAssociatedMaterialInputTypeSource gives them 0 and 1.
 */
namespace SL_Tools.Enums
{
	public enum EFuelInputTypeSource:byte
	{
		AccreditedCard = 0,
		Declarative = 1,
		FMSBuscan = 2
	}
}
