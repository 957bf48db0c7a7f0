namespace SL_Tools.Enums
{
	/// <summary>
	/// Implicit values from 0 in order: DangerousGoods is 0 and CombinedTransport is 6.
	/// </summary>
	public enum ECertification : byte
	{
		DangerousGoods, // Transport de marchandises dangereuses
		ControlledTemperature, // Température contrôlée
		AliveAnimals, // Animaux vivants
		ManufacturedAlcoolAndTobacco, // Alcools et tabacs manufacturés
		LogTransport, // Grumes
		AbnormalLoad, // Transport exceptionnel
		CombinedTransport // Transport combiné
	}
}
