/*
 * Byte choice between DriverLicence = 0 and Certification = 1.
 */
namespace SL_Tools.Enums
{
	public enum ELicenceType : byte
	{
		DriverLicence = 0,
		Certification = 1
	}
}
