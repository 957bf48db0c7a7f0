/*
 * Byte-backed glossary kinds: None is zero, the others take 1 to 4.
 */
namespace SL_Tools.Enums
{
    public enum ETypeGlossary : byte
    {
        None = 0,
        ModifiedActivity,
        PersonTonNumber,
        EmploymentAgency,
        Infringements
    }
}
