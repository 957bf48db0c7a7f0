namespace SL_Tools.Enums
{
	/// <summary>
	/// Source of an imported fuel line (R_FuelLine.InputTypeSource) as the fuel file import reads it: a card of the
	/// firm's own stations (the accredited card source, 0), a card of outside stations, a station key box (a virtual
	/// vehicle). The last two follow the EFuelInputTypeSource numbers (0 to 2).
	/// </summary>
	public enum EInsertExtractSourceType : byte
	{
		INTERN_CARD = EFuelInputTypeSource.AccreditedCard,
		EXTERN_CARD = 3,
		KEYBOX = 4
	}
}
