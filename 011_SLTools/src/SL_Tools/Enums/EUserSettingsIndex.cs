/*
 * Tool box setting indexes built as running offsets, so changing one step moves every later value.
 */
namespace SL_Tools.Enums
{
    public enum EUserSettingsIndex : int
    {
        ToolBoxFree = -1,
        ToolBoxAcquisition = 0,
        /// <summary>
        /// Steps of 3, 6 or 15 give 0, 3, 9, 12, 15, 18, 21, 27, 30 and 45.
        /// </summary>
        ToolBoxArchive = ToolBoxAcquisition + 3,
        ToolBoxArchiveBinocular = ToolBoxArchive + 6,
        ToolBoxExploitActivities = ToolBoxArchiveBinocular + 3,
        ToolBoxExploitArchivage = ToolBoxExploitActivities + 3,
        ToolBoxExploitKeyboard = ToolBoxExploitArchivage + 3,
        ToolBoxExploitResults = ToolBoxExploitKeyboard + 3,
        ToolBoxExploitThreshold = ToolBoxExploitResults + 6,
        ToolBoxExploitAll = ToolBoxExploitThreshold + 3,
        ToolBoxInfingementsFamily = ToolBoxExploitAll + 15,
    }
}
