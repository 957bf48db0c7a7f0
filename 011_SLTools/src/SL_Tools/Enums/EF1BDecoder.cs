namespace SL_Tools.Enums
{
	public enum EF1BDecoder : byte
	{
		/// <summary>
		/// none is 0 and the activity values count up from 1 to 7 in order.
		/// </summary>
		none = 0,
		DRIVING, // DrivingActivity
		WORK, // WorkActivity
		AVAILABILITY,
		REST, // (Repos culture usine Global)
		UNKNOWN,
		CREW, // (Equipage culture usine Global)
		KNOWN,
		/// <summary>
		/// The driver and card-state values start at 200, apart from the activity values.
		/// </summary>
		DRIVER = 200,
		SINGLE = 201,
		INSERTED = 202, //(CARTE INSEREE culture usine Global)
		NOTINSERTED = 203,
		CODRIVER = 204,
	}
}
