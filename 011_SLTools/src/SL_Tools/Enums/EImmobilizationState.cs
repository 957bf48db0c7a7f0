/*
 * Byte states numbered by order: InWaiting = 0, InProgess = 1, Completed = 2.
 */
namespace SL_Tools.Enums
{
	public enum EImmobilizationState : byte
	{
		InWaiting,
		InProgess,
		Completed
	}
}
