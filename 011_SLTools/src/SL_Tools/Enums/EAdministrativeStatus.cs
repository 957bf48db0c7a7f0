/*
 * Byte statuses numbered by order from Reserved = 0 to Refused = 5, so inserting a member
 * renumbers those after it.
 */
namespace SL_Tools.Enums
{
	public enum EAdministrativeStatus:byte
	{
		Reserved,
		ReportMade,
		Confirmed,
		Charged,
		Paid,
		Refused
	}
}
