namespace SL_Tools.Enums
{
	/// <summary>
	/// Energy of a grey card (F_GrayCard.EnergyType). A blank grey card takes Other, 0 like its other
	/// numbers.
	/// </summary>
	public enum EEnergyType : byte
	{
		Other = 0
	}
}
