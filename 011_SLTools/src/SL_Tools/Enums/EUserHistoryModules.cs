/*
 * Codes for user history entries, grouped by hundreds: Solid entries count from 1 to 15, and the
 * Parc, Spid and ParcMechanic entries start at 114, 214 and 314.
 */
namespace SL_Tools.Enums
{
    public enum EUserHistoryModules : int
    {
        None = 0,
        Solid_Home = 1,
        Solid_File,
        Solid_Archive,
        Solid_Calendar,
        Solid_Infraction,
        Solid_Wage,
        Solid_Reporting,
        Solid_Graph,
        Solid_Config,
        Solid_ImportMDTP,
        Solid_GetFile1B,
        Solid_GetFileRapidSolid,
        Solid_ExportModuleData,
        Solid_ConnectToDatabase,
        Solid_DisconnectToDatabase,

        /// <summary>
        /// Each later block starts at offset 14, the value Solid_ConnectToDatabase reaches by
        /// counting from Solid_Home = 1, so Parc connect is 114 and disconnect 115.
        /// </summary>
        Parc_ConnectToDatabase = 100+14,
        Parc_DisconnectToDatabase,

        Spid_LaunchApplication = 200+14,
        Spid_ExitApplication,

        ParcMechanicConnect = 300+14,
        ParcMechanicDisconnect,

        /// <summary>
        /// These are offsets from ParcMechanicDisconnect (315): SelectOR 316, SaveOR 317, then 320
        /// to 325; 318 and 319 are left unassigned.
        /// </summary>
        ParcMechanicSelectOR = ParcMechanicDisconnect+1,
        ParcMechanicSaveOR = ParcMechanicDisconnect+2,
        ParcMechanicEditORWorksList = ParcMechanicDisconnect+5,
        ParcMechanicEditORArticlesList=ParcMechanicDisconnect+6,
        ParcMechanicEditORPlanningMec=ParcMechanicDisconnect+7,
        ParcMechanicEditORComment=ParcMechanicDisconnect+8,
        ParcMechanicEditORWorkshopStatus=ParcMechanicDisconnect+9,
        ParcMechanicPrintOR=ParcMechanicDisconnect+10

    }
}
