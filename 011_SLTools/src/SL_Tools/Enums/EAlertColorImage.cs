/*
 * Byte choice between two image styles, Star = 0 and TrafficSign = 1.
 */
namespace SL_Tools.Enums
{
	public enum EAlertColorImage:byte
	{
		Star = 0,
		TrafficSign = 1
	}
}
