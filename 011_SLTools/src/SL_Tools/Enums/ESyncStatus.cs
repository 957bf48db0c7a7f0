/*
 * Byte-backed record state, numbered zero to three: None, New, Edited, Deleted.
 */
namespace SL_Tools.Enums
{
    public enum ESyncStatus : byte
    {
        None = 0,
        New = 1,
        Edited = 2,
        Deleted = 3
    }
}
