/*
 * Byte choice of material identification, VRN = 0 or IdParc = 1.
 */
namespace SL_Tools.Enums
{
    public enum EMaterialIdentificationMode : byte
    {
		VRN = 0,
		IdParc = 1
    }
}
