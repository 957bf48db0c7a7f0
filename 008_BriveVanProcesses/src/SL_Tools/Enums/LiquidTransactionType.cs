namespace SL_Tools.Enums
{
	/// <summary>
	/// Source of the fuel lines counted in a consumption (R_FuelLine.InputTypeSource): fuel taken with an accredited
	/// card (In) and fuel declared (Out), as EFuelInputTypeSource numbers them; FMS Buscan lines are not counted.
	/// </summary>
	public enum LiquidTransactionType : byte
	{
		In = EFuelInputTypeSource.AccreditedCard,
		Out = EFuelInputTypeSource.Declarative
	}
}
