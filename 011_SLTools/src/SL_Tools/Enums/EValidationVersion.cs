/*
 * Implicit values: VersionOk zero, VersionNoOk one, Versionregister two.
 */
namespace SL_Tools.Enums
{
    public enum EValidationVersion : int
    {
        VersionOk,
        VersionNoOk,
        Versionregister
    }
}
