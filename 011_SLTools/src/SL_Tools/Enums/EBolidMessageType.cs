/*
 * Byte message kinds numbered by order, None = 0 up to TimeClockOut = 6.
 */
namespace SL_Tools.Enums
{
	public enum EBolidMessageType : byte
	{
		None,
		Fuel,
		Form,
		Report,
		MechanicianOR,
		TimeClockIn,
		TimeClockOut
	}
}
