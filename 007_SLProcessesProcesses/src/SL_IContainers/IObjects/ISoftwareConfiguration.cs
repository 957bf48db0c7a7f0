using System;
using System.IO;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Configuration du logiciel (chemins, connexions, réglages lus dans le fichier de configuration),
    /// remplie par SoftwareProcesses (InitPaths, InitProperties, LoadAllFields, FinaliseConfig).
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "ISoftwareConfiguration")]
    public class ISoftwareConfiguration
    {
        string p_CONFIG_FILE_NAME;
        [DataMember]
        public string CONFIG_FILE_NAME { get { return p_CONFIG_FILE_NAME; } set { p_CONFIG_FILE_NAME = value; } }

        string p_STARTUP_PATH;
        [DataMember]
        public string STARTUP_PATH { get { return p_STARTUP_PATH; } set { p_STARTUP_PATH = value; } }

        string p_APPLICATION_NAME;
        [DataMember]
        public string APPLICATION_NAME { get { return p_APPLICATION_NAME; } set { p_APPLICATION_NAME = value; } }

        string p_APP_DBVersion;
        [DataMember]
        public string APP_DBVersion { get { return p_APP_DBVersion; } set { p_APP_DBVersion = value; } }

        string p_PathAppStartup;
        [DataMember]
        public string PathAppStartup { get { return p_PathAppStartup; } set { p_PathAppStartup = value; } }

        string p_PathAppAllUser;
        [DataMember]
        public string PathAppAllUser { get { return p_PathAppAllUser; } set { p_PathAppAllUser = value; } }

        string p_PathAppAllUserDownload;
        [DataMember]
        public string PathAppAllUserDownload { get { return p_PathAppAllUserDownload; } set { p_PathAppAllUserDownload = value; } }

        string p_PathAppAllUserDatasExport;
        [DataMember]
        public string PathAppAllUserDatasExport { get { return p_PathAppAllUserDatasExport; } set { p_PathAppAllUserDatasExport = value; } }

        string p_PathAppAllUserDatasImport;
        [DataMember]
        public string PathAppAllUserDatasImport { get { return p_PathAppAllUserDatasImport; } set { p_PathAppAllUserDatasImport = value; } }

        string p_PathAppAllUserReports;
        [DataMember]
        public string PathAppAllUserReports { get { return p_PathAppAllUserReports; } set { p_PathAppAllUserReports = value; } }

        string p_PathAppLogs;
        [DataMember]
        public string PathAppLogs { get { return p_PathAppLogs; } set { p_PathAppLogs = value; } }

        string p_PathAppTrace;
        [DataMember]
        public string PathAppTrace { get { return p_PathAppTrace; } set { p_PathAppTrace = value; } }

        string p_PathAppTmp;
        [DataMember]
        public string PathAppTmp { get { return p_PathAppTmp; } set { p_PathAppTmp = value; } }

        string p_PathAppBanner;
        [DataMember]
        public string PathAppBanner { get { return p_PathAppBanner; } set { p_PathAppBanner = value; } }

        string p_CurrentPathDatas;
        [DataMember]
        public string CurrentPathDatas { get { return p_CurrentPathDatas; } set { p_CurrentPathDatas = value; } }

        string p_PathInclude;
        [DataMember]
        public string PathInclude { get { return p_PathInclude; } set { p_PathInclude = value; } }

        string p_PathIncludeScripts;
        [DataMember]
        public string PathIncludeScripts { get { return p_PathIncludeScripts; } set { p_PathIncludeScripts = value; } }

        string p_PathIncludeScriptsUpdates;
        [DataMember]
        public string PathIncludeScriptsUpdates { get { return p_PathIncludeScriptsUpdates; } set { p_PathIncludeScriptsUpdates = value; } }

        string p_PathIncludeScriptsMaintenance;
        [DataMember]
        public string PathIncludeScriptsMaintenance { get { return p_PathIncludeScriptsMaintenance; } set { p_PathIncludeScriptsMaintenance = value; } }

        string p_PathIncludeScriptsPurge;
        [DataMember]
        public string PathIncludeScriptsPurge { get { return p_PathIncludeScriptsPurge; } set { p_PathIncludeScriptsPurge = value; } }

        string p_PathAppSolidInstall;
        [DataMember]
        public string PathAppSolidInstall { get { return p_PathAppSolidInstall; } set { p_PathAppSolidInstall = value; } }

        string p_ConnectionStringParam;
        [DataMember]
        public string ConnectionStringParam { get { return p_ConnectionStringParam; } set { p_ConnectionStringParam = value; } }

        string p_ConnectionStringTemp;
        [DataMember]
        public string ConnectionStringTemp { get { return p_ConnectionStringTemp; } set { p_ConnectionStringTemp = value; } }

        string p_SolidAppPath;
        [DataMember]
        public string SolidAppPath { get { return p_SolidAppPath; } set { p_SolidAppPath = value; } }

        string p_SolidDatabasesManagerAppPath;
        [DataMember]
        public string SolidDatabasesManagerAppPath { get { return p_SolidDatabasesManagerAppPath; } set { p_SolidDatabasesManagerAppPath = value; } }

        double p_FastTimeOutConnection;
        [DataMember]
        public double FastTimeOutConnection { get { return p_FastTimeOutConnection; } set { p_FastTimeOutConnection = value; } }

        double p_LongTimeOutConnection;
        [DataMember]
        public double LongTimeOutConnection { get { return p_LongTimeOutConnection; } set { p_LongTimeOutConnection = value; } }

        string p_DBManager;
        [DataMember]
        public string DBManager { get { return p_DBManager; } set { p_DBManager = value; } }

        DateTime p_LastTryConnectInternet;
        [DataMember]
        public DateTime LastTryConnectInternet { get { return p_LastTryConnectInternet; } set { p_LastTryConnectInternet = value; } }

        DateTime p_LastGetWebActions;
        [DataMember]
        public DateTime LastGetWebActions { get { return p_LastGetWebActions; } set { p_LastGetWebActions = value; } }

        int p_LogFileLifeTime;
        [DataMember]
        public int LogFileLifeTime { get { return p_LogFileLifeTime; } set { p_LogFileLifeTime = value; } }

        int p_TraceFileLifeTime;
        [DataMember]
        public int TraceFileLifeTime { get { return p_TraceFileLifeTime; } set { p_TraceFileLifeTime = value; } }

        string p_RootDatabaseSolid4;
        [DataMember]
        public string RootDatabaseSolid4 { get { return p_RootDatabaseSolid4; } set { p_RootDatabaseSolid4 = value; } }

        string p_RootDatabaseTachostore4;
        [DataMember]
        public string RootDatabaseTachostore4 { get { return p_RootDatabaseTachostore4; } set { p_RootDatabaseTachostore4 = value; } }

        string p_PromoCode;
        [DataMember]
        public string PromoCode { get { return p_PromoCode; } set { p_PromoCode = value; } }

        string p_WageExport;
        [DataMember]
        public string WageExport { get { return p_WageExport; } set { p_WageExport = value; } }

        string[] p_SolidScanIp;
        [DataMember]
        public string[] SolidScanIp { get { return p_SolidScanIp; } set { p_SolidScanIp = value; } }

        string[] p_SolidScanPort;
        [DataMember]
        public string[] SolidScanPort { get { return p_SolidScanPort; } set { p_SolidScanPort = value; } }

        string p_WebServiceAbsencePlannerClient;
        [DataMember]
        public string WebServiceAbsencePlannerClient { get { return p_WebServiceAbsencePlannerClient; } set { p_WebServiceAbsencePlannerClient = value; } }

        string p_WebServiceBrimetoCustomerClient;
        [DataMember]
        public string WebServiceBrimetoCustomerClient { get { return p_WebServiceBrimetoCustomerClient; } set { p_WebServiceBrimetoCustomerClient = value; } }

        string p_WebServiceBrimetoCustomerClientTestConnexion;
        [DataMember]
        public string WebServiceBrimetoCustomerClientTestConnexion { get { return p_WebServiceBrimetoCustomerClientTestConnexion; } set { p_WebServiceBrimetoCustomerClientTestConnexion = value; } }

        string p_WebServiceBrimetoDriverActivityClient;
        [DataMember]
        public string WebServiceBrimetoDriverActivityClient { get { return p_WebServiceBrimetoDriverActivityClient; } set { p_WebServiceBrimetoDriverActivityClient = value; } }

        string p_WebServiceBrimetoDriverActivityClientTestConnexion;
        [DataMember]
        public string WebServiceBrimetoDriverActivityClientTestConnexion { get { return p_WebServiceBrimetoDriverActivityClientTestConnexion; } set { p_WebServiceBrimetoDriverActivityClientTestConnexion = value; } }

        string p_WebServiceBrimetoFilesClient;
        [DataMember]
        public string WebServiceBrimetoFilesClient { get { return p_WebServiceBrimetoFilesClient; } set { p_WebServiceBrimetoFilesClient = value; } }

        string p_WebServiceBrimetoFilesClientTestConnexion;
        [DataMember]
        public string WebServiceBrimetoFilesClientTestConnexion { get { return p_WebServiceBrimetoFilesClientTestConnexion; } set { p_WebServiceBrimetoFilesClientTestConnexion = value; } }

        string p_WebServiceBrimetoGeoClient;
        [DataMember]
        public string WebServiceBrimetoGeoClient { get { return p_WebServiceBrimetoGeoClient; } set { p_WebServiceBrimetoGeoClient = value; } }

        string p_WebServiceBrimetoGeoClientTestConnexion;
        [DataMember]
        public string WebServiceBrimetoGeoClientTestConnexion { get { return p_WebServiceBrimetoGeoClientTestConnexion; } set { p_WebServiceBrimetoGeoClientTestConnexion = value; } }

        string p_WebServiceBrimetoTrackingClient;
        [DataMember]
        public string WebServiceBrimetoTrackingClient { get { return p_WebServiceBrimetoTrackingClient; } set { p_WebServiceBrimetoTrackingClient = value; } }

        string p_WebServiceBrimetoTrackingClientTestConnexion;
        [DataMember]
        public string WebServiceBrimetoTrackingClientTestConnexion { get { return p_WebServiceBrimetoTrackingClientTestConnexion; } set { p_WebServiceBrimetoTrackingClientTestConnexion = value; } }

        int p_StationUserInterface;
        [DataMember]
        public int StationUserInterface { get { return p_StationUserInterface; } set { p_StationUserInterface = value; } }

        int p_StationSelectedColor;
        [DataMember]
        public int StationSelectedColor { get { return p_StationSelectedColor; } set { p_StationSelectedColor = value; } }

        int p_StationIdentificationType;
        [DataMember]
        public int StationIdentificationType { get { return p_StationIdentificationType; } set { p_StationIdentificationType = value; } }

        int p_StationIdentificationCarte;
        [DataMember]
        public int StationIdentificationCarte { get { return p_StationIdentificationCarte; } set { p_StationIdentificationCarte = value; } }

        int p_StationDownloadDatasType;
        [DataMember]
        public int StationDownloadDatasType { get { return p_StationDownloadDatasType; } set { p_StationDownloadDatasType = value; } }

        int p_StationDiskMaxCountReading;
        [DataMember]
        public int StationDiskMaxCountReading { get { return p_StationDiskMaxCountReading; } set { p_StationDiskMaxCountReading = value; } }

        int p_StationDiskNbMaxVehicle;
        [DataMember]
        public int StationDiskNbMaxVehicle { get { return p_StationDiskNbMaxVehicle; } set { p_StationDiskNbMaxVehicle = value; } }

        int p_StationDiskEnterVehicleCode;
        [DataMember]
        public int StationDiskEnterVehicleCode { get { return p_StationDiskEnterVehicleCode; } set { p_StationDiskEnterVehicleCode = value; } }

        int p_StationDiskEnterTypeDisk;
        [DataMember]
        public int StationDiskEnterTypeDisk { get { return p_StationDiskEnterTypeDisk; } set { p_StationDiskEnterTypeDisk = value; } }

        int p_StationDiskEnterKmStartEnd;
        [DataMember]
        public int StationDiskEnterKmStartEnd { get { return p_StationDiskEnterKmStartEnd; } set { p_StationDiskEnterKmStartEnd = value; } }

        int p_StationDiskDisplayValidation;
        [DataMember]
        public int StationDiskDisplayValidation { get { return p_StationDiskDisplayValidation; } set { p_StationDiskDisplayValidation = value; } }

        int p_StationDiskDisplayDepartTime;
        [DataMember]
        public int StationDiskDisplayDepartTime { get { return p_StationDiskDisplayDepartTime; } set { p_StationDiskDisplayDepartTime = value; } }

        int p_StationDiskAskReadingNext;
        [DataMember]
        public int StationDiskAskReadingNext { get { return p_StationDiskAskReadingNext; } set { p_StationDiskAskReadingNext = value; } }

        int p_StationDelayRestart;
        [DataMember]
        public int StationDelayRestart { get { return p_StationDelayRestart; } set { p_StationDelayRestart = value; } }

        int p_StationDelayInactivity;
        [DataMember]
        public int StationDelayInactivity { get { return p_StationDelayInactivity; } set { p_StationDelayInactivity = value; } }

        int p_StationResultsType;
        [DataMember]
        public int StationResultsType { get { return p_StationResultsType; } set { p_StationResultsType = value; } }

        int p_StationPrintType;
        [DataMember]
        public int StationPrintType { get { return p_StationPrintType; } set { p_StationPrintType = value; } }

        bool p_ModeFullActiveDirectory;
        [DataMember]
        public bool ModeFullActiveDirectory { get { return p_ModeFullActiveDirectory; } set { p_ModeFullActiveDirectory = value; } }

        int p_RapidDelayIntegrationMinuteOrFixedHourMDTP;
        [DataMember]
        public int RapidDelayIntegrationMinuteOrFixedHourMDTP { get { return p_RapidDelayIntegrationMinuteOrFixedHourMDTP; } set { p_RapidDelayIntegrationMinuteOrFixedHourMDTP = value; } }

        int p_RapidDelayIntegrationMDTP;
        [DataMember]
        public int RapidDelayIntegrationMDTP { get { return p_RapidDelayIntegrationMDTP; } set { p_RapidDelayIntegrationMDTP = value; } }

        int p_RapidHourIntegrationMDTP;
        [DataMember]
        public int RapidHourIntegrationMDTP { get { return p_RapidHourIntegrationMDTP; } set { p_RapidHourIntegrationMDTP = value; } }

        int p_RapidDelayIntegrationMinuteOrFixedHour1BFiles;
        [DataMember]
        public int RapidDelayIntegrationMinuteOrFixedHour1BFiles { get { return p_RapidDelayIntegrationMinuteOrFixedHour1BFiles; } set { p_RapidDelayIntegrationMinuteOrFixedHour1BFiles = value; } }

        int p_RapidDelayIntegration1BFiles;
        [DataMember]
        public int RapidDelayIntegration1BFiles { get { return p_RapidDelayIntegration1BFiles; } set { p_RapidDelayIntegration1BFiles = value; } }

        int p_RapidHourIntegration1BFiles;
        [DataMember]
        public int RapidHourIntegration1BFiles { get { return p_RapidHourIntegration1BFiles; } set { p_RapidHourIntegration1BFiles = value; } }

        int p_UserControlNbMinutesToRefresh;
        [DataMember]
        public int UserControlNbMinutesToRefresh { get { return p_UserControlNbMinutesToRefresh; } set { p_UserControlNbMinutesToRefresh = value; } }

        int p_UserControlNbMinutesToControl;
        [DataMember]
        public int UserControlNbMinutesToControl { get { return p_UserControlNbMinutesToControl; } set { p_UserControlNbMinutesToControl = value; } }

        int p_DataSettingsInfringements;
        [DataMember]
        public int DataSettingsInfringements { get { return p_DataSettingsInfringements; } set { p_DataSettingsInfringements = value; } }

        int p_DoTestUserAccess;
        [DataMember]
        public int DoTestUserAccess { get { return p_DoTestUserAccess; } set { p_DoTestUserAccess = value; } }

        int p_TestUserAccess;
        [DataMember]
        public int TestUserAccess { get { return p_TestUserAccess; } set { p_TestUserAccess = value; } }

        bool p_ActiveWebService;
        [DataMember]
        public bool ActiveWebService { get { return p_ActiveWebService; } set { p_ActiveWebService = value; } }

        bool p_ActiveWebServiceLevel;
        [DataMember]
        public bool ActiveWebServiceLevel { get { return p_ActiveWebServiceLevel; } set { p_ActiveWebServiceLevel = value; } }

        bool p_ORSingleNumber;
        [DataMember]
        public bool ORSingleNumber { get { return p_ORSingleNumber; } set { p_ORSingleNumber = value; } }

        bool p_ORDisplayThird;
        [DataMember]
        public bool ORDisplayThird { get { return p_ORDisplayThird; } set { p_ORDisplayThird = value; } }

        bool p_ShowUpdateInformation;
        [DataMember]
        public bool ShowUpdateInformation { get { return p_ShowUpdateInformation; } set { p_ShowUpdateInformation = value; } }

        bool p_ShowMaintenanceInformation;
        [DataMember]
        public bool ShowMaintenanceInformation { get { return p_ShowMaintenanceInformation; } set { p_ShowMaintenanceInformation = value; } }

        bool p_ManageBannerWS;
        [DataMember]
        public bool ManageBannerWS { get { return p_ManageBannerWS; } set { p_ManageBannerWS = value; } }

        bool p_ManageInformations;
        [DataMember]
        public bool ManageInformations { get { return p_ManageInformations; } set { p_ManageInformations = value; } }

        bool p_ManageSaaS;
        [DataMember]
        public bool ManageSaaS { get { return p_ManageSaaS; } set { p_ManageSaaS = value; } }

        int p_SerialNumberSaaS;
        [DataMember]
        public int SerialNumberSaaS { get { return p_SerialNumberSaaS; } set { p_SerialNumberSaaS = value; } }

        bool p_IxdaLio;
        [DataMember]
        public bool IxdaLio { get { return p_IxdaLio; } set { p_IxdaLio = value; } }

        int p_NbMaxLignesWidgetParc;
        [DataMember]
        public int NbMaxLignesWidgetParc { get { return p_NbMaxLignesWidgetParc; } set { p_NbMaxLignesWidgetParc = value; } }

        string p_HeaderLabelSettingsTracks;
        [DataMember]
        public string HeaderLabelSettingsTracks { get { return p_HeaderLabelSettingsTracks; } set { p_HeaderLabelSettingsTracks = value; } }

        string p_HeaderLineSettingsTracks;
        [DataMember]
        public string HeaderLineSettingsTracks { get { return p_HeaderLineSettingsTracks; } set { p_HeaderLineSettingsTracks = value; } }

        /// <summary>
        /// Dossier de l'application sous le dossier de données commun à tous les utilisateurs,
        /// séparateur avant et après (par exemple "\\Solid\\") : GetPathAppAllUser l'ajoute tel quel.
        /// </summary>
        public string APPLICATION_ROOT_PATH
        {
            get { return Path.DirectorySeparatorChar + APPLICATION_NAME + Path.DirectorySeparatorChar; }
        }

        /// <summary>
        /// Chemin complet du fichier de configuration : dossier commun de l'application + nom du fichier.
        /// </summary>
        public string PathFileName
        {
            get { return (PathAppAllUser ?? string.Empty) + CONFIG_FILE_NAME; }
        }
    }
}
