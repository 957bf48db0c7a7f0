/*
 * Byte statuses listed out of numeric order: PreAffected = 1 falls between NotPlanified = 0 and
 * Planified = 2.
 */
namespace SL_Tools.Enums
{
	public enum EOperationStatus : byte
	{
		NotPlanified = 0,
		Planified = 2,
		Realized = 3,
		PreAffected = 1
	}
}
