/*
 * Builds and persists application settings: it lays out folder paths on an ISoftwareConfiguration,
 * seeds defaults, copies known appSettings keys from a mapped .config file into it, and writes
 * chosen keys back. Callers run InitPaths, then InitProperties, which sets the static _configFile
 * that Open maps into a Configuration, then LoadAllFields and FinaliseConfig. Every typed Read
 * overload goes through ReadString, which returns the given default when the file object or key is
 * missing. Writes go through WriteString and then Save, so each change reaches disk immediately. A
 * static routine traces host, memory, drive and speed figures.
 */
using Solid.Tools.Logs;
using Solid.Tools.Traces;
using System;
using System.Configuration;
using System.IO;
using System.Text;
using System.Windows.Forms;
using SL_Tools.Enums;

namespace SL_Processes.Processes
{
    /// <summary>
    /// Holds no per-instance state besides two DateTime defaults; the file it reads and writes is
    /// chosen by the static _configFile, so all instances share it.
    /// </summary>
    public class SoftwareProcesses : IDisposable
    {
        #region Members

        /// <summary>
        /// Static and not readonly, so one value is shared process-wide and any code can reassign
        /// it at run time.
        /// </summary>
        public static string SOFTSRV_ADDRESS = @"net.tcp://localhost/Software/SoftwareService/";

        /// <summary>
        /// Only a suggested name; InitPaths stores whatever file name the caller passes as
        /// configFileName.
        /// </summary>
        public const string DEFAULT_CONFIG_FILE_NAME = @"SolidConfig.xml";

        /// <summary>
        /// Set only by InitProperties and read by Open and by the Save fallback. Until
        /// InitProperties runs it is empty, File.Exists on an empty path returns false, and Open
        /// therefore returns null.
        /// </summary>
        private static string _configFile = string.Empty;

        /// <summary>
        /// Chaine de connexion du Parametrage des chaines de connexions
        /// </summary>
        public const string CONNECTIONSTRING = "ConnectionStringParam";
        /// <summary>
        /// Private key whose stored text LoadAllFields decrypts into ConnectionStringTemp; an
        /// absent or empty value yields an empty string without any decryption call.
        /// </summary>
        private const string CONNECTIONSTRINGTEMP = "ConnectionStringTemp";

        /// <summary>
        /// Programme SOLID
        /// </summary>
        public const string SOLIDAPPPATH = "SolidAppPath";

        /// <summary>
        /// Programme Gestion des BDD SOLID
        /// </summary>
        public const string SOLIDDATABASESMANAGER_APPPATH = "SolidDatabasesManagerAppPath";

        /// <summary>
        /// Timeout SQL rapide ex:temps change chart
        /// </summary>
        public const string FASTTIMEOUTCONNECTION = "FastTimeOutConnection";
        /// <summary>
        /// Typed double so that LoadAllFields picks the double Read overload, which parses through
        /// StringToDouble; FinaliseConfig writes the loaded value into the file when PathFileName
        /// does not exist yet.
        /// </summary>
        private const double FASTTIMEOUTCONNECTION_DEFAULT = 300;
        /// <summary>
        /// Timeout SQL long ex: creation tachostore
        /// </summary>
        public const string LONGTIMEOUTCONNECTION = "LongTimeOutConnection";
        /// <summary>
        /// Same handling as the fast timeout: a double default, parsed on read and written by
        /// FinaliseConfig only when the file at PathFileName is absent.
        /// </summary>
        private const double LONGTIMEOUTCONNECTION_DEFAULT = 600;

        /// <summary>
        /// Association du mot de passe à la chaine DBManager dans le solidconfig
        /// </summary>
        public const string DBMANAGER_KEYWORD = "DBManager";
        /// <summary>
        /// Association du login à la chaine DBManager dans le solidconfig
        /// </summary>
        private const string DBMANAGER_KEYWORD_DEFAULT = "SOLID";

        /// <summary>
        /// dernière tentative de connection internet
        /// </summary>
        public const string LASTTRYCONNECTINTERNET = "LastTryCI";
        /// <summary>
        /// Nombre de jours de conservation des fichiers Log
        /// </summary>
        public const string LOGFILELIFETIME = "LogFileLifeTime";
        /// <summary>
        /// Used by InitProperties and by FinaliseConfig, which restores it in memory and in the
        /// file whenever the loaded lifetime equals int.MinValue.
        /// </summary>
        private const int LOGFILELIFETIME_DEFAULT = 30;
        /// <summary>
        /// Nombre de jours de conservation des fichiers Trace
        /// </summary>
        public const string TRACEFILELIFETIME = "TraceFileLifeTime";
        /// <summary>
        /// Trace counterpart of the log lifetime default, with the same int.MinValue restore in
        /// FinaliseConfig.
        /// </summary>
        private const int TRACEFILELIFETIME_DEFAULT = 30;
        /// <summary>
        /// xxx.php
        /// </summary>
        public const string ROOTDATABASESOLID4 = "RootDatabaseSolid4";
        /// <summary>
        /// xxx.php
        /// </summary>
        public const string ROOTDATABASETACHOSTORE4 = "RootDatabaseTachostore4";
        /// <summary>
        /// Code promotionnel défini par SOLID
        /// </summary>
        public const string CODEPROMO = "PromoCode";
        /// <summary>
        /// Regalage wage export
        /// </summary>
        public const string WAGE_EXPORT = "WageExport";
        /// <summary>
        /// Kept as one semicolon-separated string; the string Read overload returns it unparsed, so
        /// splitting it is left to whoever uses WageExport.
        /// </summary>
        public const string WAGE_EXPORT_DEFAULT = "0;1;2;3";

        /// <summary>
        /// activer le wservice parc et CM non ouvert
        /// </summary>
        public const string WORKSHOPMODULESTATE = "WorkshopModuleState";
        private const int WORKSHOPMODULESTATE_DEFAULT = 0;

        /// <summary>
        /// adresse ip du port pour la balance
        /// </summary>
        public const string SOLIDSCAN_ADDRESSIP = "SolidScanIp";
        /// <summary>
        /// Port number kept as text, in line with the string[] SolidScanPort that InitProperties
        /// fills with a single empty entry.
        /// </summary>
        public const string SOLIDSCAN_PORTNUMBER = "SolidScanPort";
        public const string SOLIDSCAN_PORTNUMBER_DEFAULT = "1610";

        /// <summary>
        /// MODE FULLACTIVEDIRECTORY
        /// En mode complet, affichage de toutes les colonnes promo/juillet
        /// ACTIVATED/NOT ACTIVATED
        /// </summary>
        public const string MODEFULLACTIVEDIRECTORY = "ModeFullActiveDirectory";
        /// <summary>
        /// Stored as an int flag; LoadAllFields turns it into a bool by testing for exactly 1, and
        /// SaveModeFullActiveDirectory writes whatever int it is given.
        /// </summary>
        public const int MODEFULLACTIVEDIRECTORY_DEFAULT = 0;
        /// <summary>
        /// Chemin des datas locaux de Solid4
        /// </summary>
        public const string CURRENTPATHDATAS = "CurrentPathDatas";

        //WebServices
        public const string WebServiceAbsencePlannerClient = "WebServiceAbsencePlannerClient";
        public const string WebServiceBrimetoCustomerClient = "WebServiceBrimetoCustomerClient";
        public const string WebServiceBrimetoCustomerClientTestConnexion = "WebServiceBrimetoCustomerClientTestConnexion";
        public const string WebServiceBrimetoDriverActivityClient = "WebServiceBrimetoDriverActivityClient";
        public const string WebServiceBrimetoDriverActivityClientTestConnexion = "WebServiceBrimetoDriverActivityClientTestConnexion";
        public const string WebServiceBrimetoFilesClient = "WebServiceBrimetoFilesClient";
        public const string WebServiceBrimetoFilesClientTestConnexion = "WebServiceBrimetoFilesClientTestConnexion";
        public const string WebServiceBrimetoGeoClient = "WebServiceBrimetoGeoClient";
        public const string WebServiceBrimetoGeoClientTestConnexion = "WebServiceBrimetoGeoClientTestConnexion";
        public const string WebServiceBrimetoTrackingClient = "WebServiceBrimetoTrackingClient";
        public const string WebServiceBrimetoTrackingClientTestConnexion = "WebServiceBrimetoTrackingClientTestConnexion";

        /// <summary>
        /// Fallback endpoints for LoadAllFields when the matching key is missing from the file; a
        /// key present with an empty value yields an empty string instead, since ReadString falls
        /// back only when the key itself is absent.
        /// </summary>
        public const string WebServiceAbsencePlannerClient_DEFAULT = "https://absenceplanner.example/";
        public const string WebServiceBrimetoCustomerClient_DEFAULT = @"https://soap.box.brimetotl.com/fleet-service/Customer";
        /// <summary>
        /// Each TestConnexion default is its service endpoint plus the ?wsdl query, which asks a
        /// SOAP endpoint for its WSDL description.
        /// </summary>
        public const string WebServiceBrimetoCustomerClientTestConnexion_DEFAULT = @"https://soap.box.brimetotl.com/fleet-service/Customer?wsdl";
        public const string WebServiceBrimetoDriverActivityClient_DEFAULT = @"https://soap.box.brimetotl.com/fleet-service/DriverActivity";
        public const string WebServiceBrimetoDriverActivityClientTestConnexion_DEFAULT = @"https://soap.box.brimetotl.com/fleet-service/DriverActivity?wsdl";
        public const string WebServiceBrimetoFilesClient_DEFAULT = @"https://soap.box.brimetotl.com/fleet-service/Files";
        public const string WebServiceBrimetoFilesClientTestConnexion_DEFAULT = @"https://soap.box.brimetotl.com/fleet-service/Files?wsdl";
        public const string WebServiceBrimetoGeoClient_DEFAULT = @"https://soap.box.brimetotl.com/fleet-service/Geo";
        public const string WebServiceBrimetoGeoClientTestConnexion_DEFAULT = @"https://soap.box.brimetotl.com/fleet-service/Geo?wsdl";
        public const string WebServiceBrimetoTrackingClient_DEFAULT = @"https://soap.box.brimetotl.com/fleet-service/Tracking";
        public const string WebServiceBrimetoTrackingClientTestConnexion_DEFAULT = @"https://soap.box.brimetotl.com/fleet-service/Tracking?wsdl";

        //Station Software

        /// <summary>
        /// Type d'interface des stations logiciel
        /// /0/Sans Interface
        /// 1/Mode petit
        /// 2/Mode predominance disque et prix
        /// 3/Mode predominance visuel
        /// </summary>
        public const string STATION_USER_INTERFACE = "StationUserInterface";
        /// <summary>
        /// Station settings from here on are plain ints read by the int Read overload; int.Parse
        /// rejects stored text that is not a whole number, and that aborts LoadAllFields.
        /// </summary>
        public const int STATION_USER_INTERFACE_DEFAULT = 0;
        /// <summary>
        /// Couleur selection actuelle
        /// </summary>
        public const string STATION_SELECTED_COLOR = "StationSelectedColor";
        /// <summary>
        /// An int copied unchanged into StationSelectedColor; no colour conversion happens in this
        /// class.
        /// </summary>
        public const int STATION_SELECTED_COLOR_DEFAULT = 16766720;
        /// <summary>
        /// Type d'identification
        /// </summary>
        public const string STATION_IDENTIFICATION_TYPE = "StationIdentificationType";
        public const int STATION_IDENTIFICATION_TYPE_DEFAULT = 0;
        /// <summary>
        /// Type de carte des port com pour la lecture de carte Tachy Center
        /// </summary>
        public const string STATION_IDENTIFICATION_CARTE = "StationIdentificationCarte";
        public const int STATION_IDENTIFICATION_CARTE_DEFAULT = 1;
        /// <summary>
        /// Ordre des données disque et fichier c. q'importe le mode (Quick/Full)
        /// 0: Lecture Enregistrement Entreprise Carte Conducteur 1(cartes bi conducteurs) 
        /// 1: Lire Enregistrement Entreprise Carte Conducteur 2(cartes bi conducteurs)
        /// 2: Lire Enregistrement Enterprise Carte Conducteur (cartes bi conducteurs)
        /// 3: Lire Enregistrement Entreprise Carte Conducteur (rapides ou complètes)
        /// </summary>
        public const string STATION_DOWNLOAD_DATASTYPE = "StationDownloadDatasType";
        public const int STATION_DOWNLOAD_DATASTYPE_DEFAULT = 3;
        /// <summary>
        /// Nb max de disques à lire
        /// </summary>
        public const string STATION_DISK_NBMAXDISK_READING = "StationDiskMaxCountReading";
        public const int STATION_DISK_NBMAXDISK_READING_DEFAULT = 0;


        //entry disk:saisir code vehicule
        public const string STATION_DISK_ENTER_VEHICLECODE = "StationDiskEnterVehicleCode";
        public const int STATION_DISK_ENTER_VEHICLECODE_DEFAULT = 0;
        public const string STATION_DISK_ENTER_TYPEDISK = "StationDiskEnterTypeDisk";
        public const int STATION_DISK_ENTER_TYPEDISK_DEFAULT = 0;
        public const string STATION_DISK_ENTER_KMSSTARTEND = "StationDiskEnterKmStartEnd";
        public const int STATION_DISK_ENTER_KMSSTARTEND_DEFAULT = 0;
        public const string STATION_DISK_DISPLAY_VALIDATION = "StationDiskDisplayValidation";
        public const int STATION_DISK_DISPLAY_VALIDATION_DEFAULT = 0;
        public const string STATION_DISK_DISPLAY_DEPARTTIME = "StationDiskDisplayDepartTime";
        public const int STATION_DISK_DISPLAY_DEPARTTIME_DEFAULT = 0;
        public const string STATION_DISK_ASK_READINGNEXT = "StationDiskAskReadingNext";
        public const int STATION_DISK_ASK_READINGNEXT_DEFAULT = 0;

        /// <summary>
        /// Delais avant redemarrage station logiciel en secondes
        /// + 1 fois par jour
        /// </summary>
        public const string STATION_DELAYRESTART = "StationDelayRestart";
        /// <summary>
        /// 3 * 60 * 60 = 10800 seconds.
        /// </summary>
        public const int STATION_DELAYRESTART_DEFAULT = 3 * 60 * 60;//3 heures en secondes
        /// <summary>
        /// Delais avant retour en screen saver en secondes
        /// </summary>
        public const string STATION_DELAYINACTIVITY = "StationDelayInactivity";
        /// <summary>
        /// 2 * 60 + 30 = 150 seconds.
        /// </summary>
        public const int STATION_DELAYINACTIVITY_DEFAULT = 2 * 60 + 30;//2'30"
        /// <summary>
        /// Type des resultats/infractions
        /// 0/Tous
        /// 1/Envoi des données AVEC infractions seulement
        /// 2/Envoi des données SANS tous les s
        /// </summary>
        public const string STATION_RESULTSTYPE = "StationResultsType";
        public const int STATION_RESULTSTYPE_DEFAULT = 0;

        public const string STATION_PRINTTYPE = "StationPrintType";
        public const int STATION_PRINTTYPE_DEFAULT = 0;

        /// <summary>
        /// Nb max de vehicule par disque
        /// </summary>
        public const string STATION_DISK_NBMAXVEHICLEDISK = "StationDiskNbMaxVehicle";
        public const int STATION_DISK_NBMAXVEHICLEDISK_DEFAULT = 1;

        /// <summary>
        /// Delais de recuperation des données SOLID :1B+Tacho
        /// </summary>
        public const string RAPIDDELAYINTEGRATIONMINUTESORFIXEDHOUR1BFILES = "RapidDelayIntegrationMinuteOrFixedHour1BFiles";
        /// <summary>
        /// The integration delay and hour settings below are loaded as raw ints into same-named
        /// properties; this class applies no range check or unit conversion to them.
        /// </summary>
        public const int RAPIDDELAYINTEGRATIONMINUTESORFIXEDHOUR1BFILES_DEFAULT = 0;
        /// <summary>
        /// 1ET2
        /// Delais de recuperation des données SOLID :MDTP
        /// </summary>
        public const string RAPIDDELAYINTEGRATIONMINUTESORFIXEDHOURMDTP = "RapidDelayIntegrationMinuteOrFixedHourMDTP";
        public const int RAPIDDELAYINTEGRATIONMINUTESORFIXEDHOURMDTP_DEFAULT = 0;
        /// <summary>
        /// Delais de recuperation des données SOLID :MDTP
        /// </summary>
        public const string RAPIDDELAYINTEGRATIONMDTP = "RapidDelayIntegrationMDTP";
        public const int RAPIDDELAYINTEGRATIONMDTP_DEFAULT = 1;
        /// <summary>
        /// Delais de recuperation des données SOLID :1B+Tacho
        /// </summary>
        public const string RAPIDDELAYINTEGRATION1BFILES = "RapidDelayIntegration1BFiles";
        public const int RAPIDDELAYINTEGRATION1BFILES_DEFAULT = 1;

        /// <summary>
        /// 1ET2
        /// Heure de recuperation des données SOLID :MDTP
        /// </summary>
        public const string RAPIDHOURINTEGRATIONMDTP = "RapidHourIntegrationMDTP";
        public const int RAPIDHOURINTEGRATIONMDTP_DEFAULT = 0;
        /// <summary>
        /// Heure de recuperation des données SOLID :1B+Tacho
        /// </summary>
        public const string RAPIDHOURINTEGRATION1BFILES = "RapidHourIntegration1BFiles";
        public const int RAPIDHOURINTEGRATION1BFILES_DEFAULT = 0;

        /// <summary>
        /// Delais (minutes)pour mettre à jour le DataGrid de UserControl4.xaml
        /// </summary>
        public const string USERCONTROLNBMINUTESTOREFRESH = "UserControlNbMinutesToRefresh";
        /// <summary>
        /// Default of 10 for both the refresh and the control minute counts; stored values are
        /// copied without bounds checks.
        /// </summary>
        public const int USERCONTROLNBMINUTESTOREFRESH_DEFAULT = 10;
        public const string USERCONTROLNBMINUTESTOCONTROL = "UserControlNbMinutesToControl";
        public const int USERCONTROLNBMINUTESTOCONTROL_DEFAULT = 10;

        /// <summary>
        /// Ouvrir les impressions par défaut
        /// </summary>
        public const string DATASETTINGS_INFRINGEMENTS = "DataSettingsInfringements";
        public const int DATASETTINGS_INFRINGEMENTS_DEFAULT = 0;

        /// <summary>
        /// Desactiver le test de la date/heure pour BIS TELEXBD
        /// </summary>
        public const string DOTEST_USER_ACCESS = "DoTestUserAccess";
        /// <summary>
        /// Default 1 means TestUserAccessToSolidConfig runs its write-then-read probe unless the
        /// file sets the flag to 0 or a negative number.
        /// </summary>
        public const int DOTEST_USER_ACCESS_DEFAULT = 1;
        /// <summary>
        /// Valeur de test pour tentative de fausse date/heure
        /// </summary>
        public const string TEST_USER_ACCESS = "TestUserAccess";
        /// <summary>
        /// Key that holds the probe number written by TestUserAccessToSolidConfig; its default of 0
        /// is what a read returns when the key is missing.
        /// </summary>
        public const int TEST_USER_ACCESS_DEFAULT = 0;

        public const string ACTIVEWEBSERVICE = "ActiveWeb";
        /// <summary>
        /// Read as an int and mapped to true only for exactly 1, so any other number, such as 2,
        /// turns it off.
        /// </summary>
        public const int ACTIVEWEBSERVICE_DEFAULT = 1;//1:activé 0:désactivé"
        public const string ACTIVEWEBSERVICE_LEVEL = "ActiveWebLevel";
        public const int ACTIVEWEBSERVICE_LEVEL_DEFAULT = 1;//1:Essai/BronzeHVE 0:*
        public const string LASTGETWEBACTIONS = "LastGetActions";
        /// <summary>
        /// DateTime cannot be a const, so the date defaults are instance fields taken from a shared
        /// empty-date value; a missing or unparseable date in the file yields this value.
        /// </summary>
        private DateTime LASTTRYCONNECTINTERNET_DEFAULT = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        private DateTime LASTGETWEBACTIONS_DEFAULT = SL_ToolsSLV.Constants.EmptyValues.DATETIME;

        /// <summary>
        /// Tous les 1er par disque ou tous les premiers par recto/verso
        /// </summary>
        public const string ORSINGLENUMBER = "ORSingleNumber";
        /// <summary>
        /// Flag settings from here to IxdaLio are stored as ints; LoadAllFields converts each with
        /// == 1, so only an exact 1 becomes true, while WSActiveDesActive writes 1 or 0 for the
        /// web-service ones.
        /// </summary>
        public const int ORSINGLENUMBER_DEFAULT = 0;
        /// <summary>
        /// Afficher les resultats selon CE561/3315
        /// </summary>
        public const string ORDISPLAYTHIRD = "ORDisplayThird";
        public const int ORDISPLAYTHIRD_DEFAULT = 0;
        /// <summary>
        /// Afficher la demande d'information UPDATE
        /// </summary>
        public const string SHOWUPDATEINFORMATION = "ShowUpdateInformation";
        public const int SHOWUPDATEINFORMATION_DEFAULT = 1;
        /// <summary>
        /// Afficher la demande d'information MAINTENANCE
        /// </summary>
        public const string SHOWMAINTENANCEINFORMATION = "ShowMaintenanceInformation";
        public const int SHOWMAINTENANCEINFORMATION_DEFAULT = 1;
        /// <summary>
        /// Appeler le webservice banner
        /// </summary>
        public const string MANAGEBANNERWS = "ManageBannerWS";
        public const int MANAGEBANNERWS_DEFAULT = 1;
        /// <summary>
        /// Appeler le webservice informations
        /// </summary>
        public const string MANAGEINFORMATIONS = "ManageInformations";
        public const int MANAGEINFORMATIONS_DEFAULT = 1;
        /// <summary>
        /// Gerer le web service SaaS
        /// </summary>
        public const string MANAGESAAS = "ManageSaas";
        public const int MANAGESAAS_DEFAULT = 0;

        public const string SERIALNUMBERSAAS = "SerialNumberSaaS";
        /// <summary>
        /// Unlike the flags around it, this is kept as a number and copied unchanged into
        /// SerialNumberSaaS.
        /// </summary>
        public const int SERIALNUMBERSAAS_DEFAULT = 0;

        /// <summary>
        /// Application en version SAAS ?
        /// </summary>
        public const string IXDALIO = "IxdaLio";
        public const int IXDALIO_DEFAULT = 0;

        /// <summary>
        /// Nombre de vehicules Max dans un widget
        /// </summary>
        public const string NBMAXLIGNESWIDGETPARC = "MaxLignesInWidget";
        /// <summary>
        /// Default row cap of 200, copied without bounds checks.
        /// </summary>
        public const int NBMAXLIGNESWIDGETPARC_DEFAULT = 200;
        /// <summary>
        /// ligne 1 sur 3
        /// </summary>
        public const string HEADERLINE_BRIMETOSETTINGSTRACKS = "HeaderLabelBrimetoSettingTracks";
        public const string HEADERLINE_BRIMETOSETTINGSTRACKS_DEFAULT = "";
        public const string HEADERLABEL_BRIMETOSETTINGSTRACKS = "HeaderLineBrimetoSettingTracks";
        public const string HEADERLABEL_BRIMETOSETTINGSTRACKS_DEFAULT = "VIDE";

        #endregion //Members

        #region Constructors

        /// <summary>
        /// Creating an instance touches no file and does not set _configFile; the called
        /// initialiser has an empty body.
        /// </summary>
        public SoftwareProcesses()
        {
            InitSoftwareProcesses();
        }

        /// <summary>
        /// Constructeur
        /// Intialisations générales
        /// </summary>
        public void InitSoftwareProcesses()
        {
        }

        #endregion //Constructors

        #region Methods

        /// <summary>
        /// Peupler les propriétés de SoftwareConfiguration
        /// </summary>
        public void InitPaths(ref SL_IContainers.IObjects.ISoftwareConfiguration configCreated, string currentAppPath, string configFileName, string appName, string dbVersion)
        {
            #region try
            // Any failure in the path set-up, including one from GetPathAppAllUser, leaves through
            // the catch below as a TechnicalException wrapping the original.
            try
            {
                //UTILISES DANS READ
                configCreated.CONFIG_FILE_NAME = configFileName;
                configCreated.STARTUP_PATH = currentAppPath;
                // APPLICATION_NAME has to be set before GetPathAppTmp below reads it, and
                // InitProperties later uses it to locate the config file.
                configCreated.APPLICATION_NAME = appName;
                configCreated.APP_DBVersion = dbVersion;

                //CHEMINS FICHIERS
                configCreated.PathAppStartup = Path.GetDirectoryName(currentAppPath);
                // APPLICATION_ROOT_PATH is read but not assigned in this method, so the caller
                // must set it beforehand. PathAppStartup above drops the last segment of
                // currentAppPath: C:\App\prog.exe gives C:\App.
                configCreated.PathAppAllUser = this.GetPathAppAllUser(configCreated.APPLICATION_ROOT_PATH);
                // The Download, Logs, Trace, Banner and Datas helpers join by plain concatenation,
                // so PathAppAllUser must end with a separator for them to produce subfolders; the
                // DatasExport, DatasImport and Reports lines use Path.Combine, which adds a
                // separator only when one is missing.
                configCreated.PathAppAllUserDownload = this.GetPathAppAllUserDownload(configCreated.PathAppAllUser);
                configCreated.PathAppAllUserDatasExport = Path.Combine(configCreated.PathAppAllUser, "DatasExport");
                configCreated.PathAppAllUserDatasImport = Path.Combine(configCreated.PathAppAllUser, "DatasImport");
                configCreated.PathAppAllUserReports = Path.Combine(configCreated.PathAppAllUser, "Reports");
                configCreated.PathAppLogs = this.GetPathLogs(configCreated.PathAppAllUser);
                configCreated.PathAppTrace = this.GetPathTrace(configCreated.PathAppAllUser);
                // Path.GetTempPath returns a path ending in a separator, so appending the
                // application name gives a subfolder such as ...\Temp\App.
                configCreated.PathAppTmp = this.GetPathAppTmp(configCreated.APPLICATION_NAME);
                configCreated.PathAppBanner = this.GetPathBanner(configCreated.PathAppAllUser);
                configCreated.CurrentPathDatas = this.GetPathDatas(configCreated.PathAppAllUser);
                try
                {
                    // Any earlier ZIP subfolder under the temp path is removed with its contents;
                    // failures such as a locked file are swallowed, so initialisation continues
                    // with the old folder in place.
                    if (Directory.Exists(configCreated.PathAppTmp + Path.DirectorySeparatorChar + "ZIP"))
                    {
                        Directory.Delete(configCreated.PathAppTmp + Path.DirectorySeparatorChar + "ZIP", true);
                    }
                }
                catch
                {
                }
                // Runs after the ZIP clean-up, so the temp folder exists for later code even on a
                // first run, while its other contents are kept.
                SL_Tools.Paths.PathTools.CreatePathIfNecessary(configCreated.PathAppTmp);

                //CHEMINS SCRIPTS INCLUS POUR CREATION BASE
                configCreated.PathInclude = string.Empty;
                // Script folders hang off the Include folder next to the program, not off the
                // shared data folder.
                configCreated.PathInclude = configCreated.PathAppStartup + Path.DirectorySeparatorChar + "Include";
                configCreated.PathIncludeScripts = string.Empty;
                // The version folder is V followed by APP_DBVersion verbatim, so a dbVersion of 4
                // gives Include\Scripts\V4; an empty version gives a folder named just V.
                configCreated.PathIncludeScripts = configCreated.PathInclude + Path.DirectorySeparatorChar + "Scripts" + Path.DirectorySeparatorChar + "V" + configCreated.APP_DBVersion;
                configCreated.PathIncludeScriptsUpdates = string.Empty;
                configCreated.PathIncludeScriptsUpdates = configCreated.PathInclude + Path.DirectorySeparatorChar + "Scripts" + Path.DirectorySeparatorChar + "Updates";
                configCreated.PathIncludeScriptsMaintenance = string.Empty;
                configCreated.PathIncludeScriptsMaintenance = configCreated.PathInclude + Path.DirectorySeparatorChar + "Scripts" + Path.DirectorySeparatorChar + "Maintenance";
                configCreated.PathIncludeScriptsPurge = string.Empty;
                configCreated.PathIncludeScriptsPurge = configCreated.PathInclude + Path.DirectorySeparatorChar + "Scripts" + Path.DirectorySeparatorChar + "Purge";

                //CHEMIN MAJ
                configCreated.PathAppSolidInstall = string.Empty;
            }
            #region exception
            catch (Exception ex)
            {
                throw new SL_Exception.Exceptions.TechnicalException(ex.Message, ex);
            }
            #endregion //exception
            #endregion //try
        }

        /// <summary>
        /// Resets the connection, path, timeout and preference fields to their defaults before any
        /// file is read, then derives _configFile from PathFileName. It must run before Open, and
        /// APPLICATION_NAME must already be set by InitPaths. PathFileName is used outside any try,
        /// so a null value raises NullReferenceException straight to the caller.
        /// </summary>
        public void InitProperties(ref SL_IContainers.IObjects.ISoftwareConfiguration configCreated, byte eApplicationIxdaLio)
        {
            // Connection strings start empty here; LoadAllFields replaces them only with decrypted
            // non-empty stored text.
            configCreated.ConnectionStringParam = string.Empty;
            configCreated.ConnectionStringTemp = string.Empty;
            configCreated.SolidAppPath = string.Empty;
            configCreated.SolidDatabasesManagerAppPath = string.Empty;
            // These timeout defaults are what FinaliseConfig writes when no file exists yet,
            // unless LoadAllFields replaced them first.
            configCreated.FastTimeOutConnection = FASTTIMEOUTCONNECTION_DEFAULT;
            configCreated.LongTimeOutConnection = LONGTIMEOUTCONNECTION_DEFAULT;
            configCreated.DBManager = DBMANAGER_KEYWORD_DEFAULT;
            // Uses the instance field because a DateTime default cannot be a const.
            configCreated.LastTryConnectInternet = LASTTRYCONNECTINTERNET_DEFAULT;
            configCreated.LogFileLifeTime = LOGFILELIFETIME_DEFAULT;
            configCreated.TraceFileLifeTime = TRACEFILELIFETIME_DEFAULT;
            configCreated.RootDatabaseSolid4 = string.Empty;
            configCreated.RootDatabaseTachostore4 = string.Empty;
            configCreated.PromoCode = string.Empty;
            configCreated.WageExport = WAGE_EXPORT_DEFAULT;
            // Each array holds one empty entry rather than being empty, so code that indexes
            // element 0 finds a value.
            configCreated.SolidScanIp = new string[] { string.Empty };
            configCreated.SolidScanPort = new string[] { string.Empty };

            // The segment to swap is matched with backslashes on both sides, so only a whole path
            // segment equal to the current name is replaced.
            string appNameOld = "\\" + configCreated.APPLICATION_NAME + "\\";
            string appNameNew = GetAppNameFromEApplicationIxdaLio(eApplicationIxdaLio, configCreated.APPLICATION_NAME);
            // string.Replace is ordinal and case-sensitive and replaces every match: with
            // APPLICATION_NAME App and a new name Other, C:\Data\App\x.config becomes
            // C:\Data\Other\x.config; if no segment matches, the path is kept as is.
            _configFile = configCreated.PathFileName.Replace(appNameOld, "\\" + appNameNew + "\\");
        }
        /// <summary>
        /// Maps the four known EApplicationIxdaLio byte values to fixed folder names; any other
        /// value returns defaultAppName unchanged, which makes the Replace in InitProperties swap a
        /// segment for itself.
        /// </summary>
        public string GetAppNameFromEApplicationIxdaLio(byte eApplicationIxdaLio, string defaultAppName)
        {
            string appName = defaultAppName;
            switch (eApplicationIxdaLio)
            {
                case (byte)EApplicationIxdaLio.Solid:
                    appName = "Solid";
                    break;

                case (byte)EApplicationIxdaLio.Parc:
                    appName = "SOLIDPARC";
                    break;

                case (byte)EApplicationIxdaLio.DatabaseManager:
                    appName = "SolidDatabaseManager";
                    break;

                case (byte)EApplicationIxdaLio.SolidSpid:
                    appName = "SolidSpid";
                    break;

                default:
                    //nothing
                    break;
            }
            return appName;
        }

        /// <summary>
        /// peupler les propriétés de SoftwareConfiguration
        /// </summary>
        public void LoadAllFields(ref SL_IContainers.IObjects.ISoftwareConfiguration configCreated, Configuration configFile)
        {
            // Copies each known key from configFile onto configCreated, using each key's default
            // when it is absent. Encrypted values (connection strings, DB manager password) pass
            // through Decrypt only when non-empty. CurrentPathDatas is read with its own current
            // value as default, so the Datas folder computed by InitPaths survives when the key is
            // absent. A null configFile makes every read return its default. The first failure,
            // such as non-numeric text in an int key, stops the method and leaves later properties
            // at their earlier values.
            string connectionStringEncrypted = string.Empty;
            string connectionStringTempEncrypted = string.Empty;
            string pwdEncrypted = string.Empty;
            string PromoCodeEncrypted = string.Empty;

            try
            {
                //CONNECTION
                connectionStringEncrypted = Read(CONNECTIONSTRING, string.Empty, configFile);
                // An empty or missing value skips Decrypt and stores an empty string, so Decrypt
                // is not called on empty text here.
                if (!string.IsNullOrEmpty(connectionStringEncrypted))
                {
                    configCreated.ConnectionStringParam = SL_Tools.Crypto.TripleDESTools.Decrypt(connectionStringEncrypted);
                }
                else
                {
                    configCreated.ConnectionStringParam = string.Empty;
                }

                connectionStringTempEncrypted = Read(CONNECTIONSTRINGTEMP, string.Empty, configFile);
                if (!string.IsNullOrEmpty(connectionStringTempEncrypted))
                {
                    configCreated.ConnectionStringTemp = SL_Tools.Crypto.TripleDESTools.Decrypt(connectionStringTempEncrypted);
                }
                else
                {
                    configCreated.ConnectionStringTemp = string.Empty;
                }

                //SOLID
                configCreated.SolidAppPath = Read(SOLIDAPPPATH, string.Empty, configFile);
                configCreated.SolidDatabasesManagerAppPath = Read(SOLIDDATABASESMANAGER_APPPATH, string.Empty, configFile);

                //TIMEOUT SQL
                configCreated.FastTimeOutConnection = Read(FASTTIMEOUTCONNECTION, FASTTIMEOUTCONNECTION_DEFAULT, configFile);
                configCreated.LongTimeOutConnection = Read(LONGTIMEOUTCONNECTION, LONGTIMEOUTCONNECTION_DEFAULT, configFile);

                // Unlike the connection strings, a missing password falls back to the default
                // keyword rather than to an empty string.
                pwdEncrypted = Read(DBMANAGER_KEYWORD, string.Empty, configFile);
                if (!string.IsNullOrEmpty(pwdEncrypted))
                {
                    configCreated.DBManager = SL_Tools.Crypto.TripleDESTools.Decrypt(pwdEncrypted);
                }
                else
                {
                    configCreated.DBManager = DBMANAGER_KEYWORD_DEFAULT;
                }

                //v2.0.8.15

                configCreated.CurrentPathDatas = Read(CURRENTPATHDATAS, configCreated.CurrentPathDatas, configFile);

                //19/04/2019 webservices
                configCreated.WebServiceAbsencePlannerClient = Read(WebServiceAbsencePlannerClient, WebServiceAbsencePlannerClient_DEFAULT, configFile);
                configCreated.WebServiceBrimetoCustomerClient = Read(WebServiceBrimetoCustomerClient, WebServiceBrimetoCustomerClient_DEFAULT, configFile);
                configCreated.WebServiceBrimetoCustomerClientTestConnexion = Read(WebServiceBrimetoCustomerClientTestConnexion, WebServiceBrimetoCustomerClientTestConnexion_DEFAULT, configFile);
                configCreated.WebServiceBrimetoDriverActivityClient = Read(WebServiceBrimetoDriverActivityClient, WebServiceBrimetoDriverActivityClient_DEFAULT, configFile);
                configCreated.WebServiceBrimetoDriverActivityClientTestConnexion = Read(WebServiceBrimetoDriverActivityClientTestConnexion, WebServiceBrimetoDriverActivityClientTestConnexion_DEFAULT, configFile);
                configCreated.WebServiceBrimetoFilesClient = Read(WebServiceBrimetoFilesClient, WebServiceBrimetoFilesClient_DEFAULT, configFile);
                configCreated.WebServiceBrimetoFilesClientTestConnexion = Read(WebServiceBrimetoFilesClientTestConnexion, WebServiceBrimetoFilesClientTestConnexion_DEFAULT, configFile);
                configCreated.WebServiceBrimetoGeoClient = Read(WebServiceBrimetoGeoClient, WebServiceBrimetoGeoClient_DEFAULT, configFile);
                configCreated.WebServiceBrimetoGeoClientTestConnexion = Read(WebServiceBrimetoGeoClientTestConnexion, WebServiceBrimetoGeoClientTestConnexion_DEFAULT, configFile);
                configCreated.WebServiceBrimetoTrackingClient = Read(WebServiceBrimetoTrackingClient, WebServiceBrimetoTrackingClient_DEFAULT, configFile);
                configCreated.WebServiceBrimetoTrackingClientTestConnexion = Read(WebServiceBrimetoTrackingClientTestConnexion, WebServiceBrimetoTrackingClientTestConnexion_DEFAULT, configFile);



                //PREFERENCES DIVERSES
                configCreated.LastTryConnectInternet = Read(LASTTRYCONNECTINTERNET, LASTTRYCONNECTINTERNET_DEFAULT, configFile);
                // The lifetimes go through int.Parse; text such as 30.5 or an empty value throws,
                // and the catch below turns that into a TechnicalException.
                configCreated.LogFileLifeTime = Read(LOGFILELIFETIME, LOGFILELIFETIME_DEFAULT, configFile);
                configCreated.TraceFileLifeTime = Read(TRACEFILELIFETIME, TRACEFILELIFETIME_DEFAULT, configFile);
                configCreated.RootDatabaseSolid4 = Read(ROOTDATABASESOLID4, string.Empty, configFile);
                configCreated.RootDatabaseTachostore4 = Read(ROOTDATABASETACHOSTORE4, string.Empty, configFile);
                configCreated.PromoCode = Read(CODEPROMO, string.Empty, configFile);
                configCreated.WageExport = Read(WAGE_EXPORT, WAGE_EXPORT_DEFAULT, configFile);

                //STATION
                configCreated.StationUserInterface = Read(STATION_USER_INTERFACE, STATION_USER_INTERFACE_DEFAULT, configFile);
                configCreated.StationSelectedColor = Read(STATION_SELECTED_COLOR, STATION_SELECTED_COLOR_DEFAULT, configFile);
                configCreated.StationIdentificationType = Read(STATION_IDENTIFICATION_TYPE, STATION_IDENTIFICATION_TYPE_DEFAULT, configFile);
                configCreated.StationIdentificationCarte = Read(STATION_IDENTIFICATION_CARTE, STATION_IDENTIFICATION_CARTE_DEFAULT, configFile);
                configCreated.StationDownloadDatasType = Read(STATION_DOWNLOAD_DATASTYPE, STATION_DOWNLOAD_DATASTYPE_DEFAULT, configFile);
                configCreated.StationDiskMaxCountReading = Read(STATION_DISK_NBMAXDISK_READING, STATION_DISK_NBMAXDISK_READING_DEFAULT, configFile);
                configCreated.StationDiskNbMaxVehicle = Read(STATION_DISK_NBMAXVEHICLEDISK, STATION_DISK_NBMAXVEHICLEDISK_DEFAULT, configFile);
                configCreated.StationDiskEnterVehicleCode = Read(STATION_DISK_ENTER_VEHICLECODE, STATION_DISK_ENTER_VEHICLECODE_DEFAULT, configFile);
                configCreated.StationDiskEnterTypeDisk = Read(STATION_DISK_ENTER_TYPEDISK, STATION_DISK_ENTER_TYPEDISK_DEFAULT, configFile);
                configCreated.StationDiskEnterKmStartEnd = Read(STATION_DISK_ENTER_KMSSTARTEND, STATION_DISK_ENTER_KMSSTARTEND_DEFAULT, configFile);
                configCreated.StationDiskDisplayValidation = Read(STATION_DISK_DISPLAY_VALIDATION, STATION_DISK_DISPLAY_VALIDATION_DEFAULT, configFile);
                configCreated.StationDiskDisplayDepartTime = Read(STATION_DISK_DISPLAY_DEPARTTIME, STATION_DISK_DISPLAY_DEPARTTIME_DEFAULT, configFile);
                configCreated.StationDiskAskReadingNext = Read(STATION_DISK_ASK_READINGNEXT, STATION_DISK_ASK_READINGNEXT_DEFAULT, configFile);
                configCreated.StationDelayRestart = Read(STATION_DELAYRESTART, STATION_DELAYRESTART_DEFAULT, configFile);
                configCreated.StationDelayInactivity = Read(STATION_DELAYINACTIVITY, STATION_DELAYINACTIVITY_DEFAULT, configFile);
                configCreated.StationResultsType = Read(STATION_RESULTSTYPE, STATION_RESULTSTYPE_DEFAULT, configFile);
                configCreated.StationPrintType = Read(STATION_PRINTTYPE, STATION_PRINTTYPE_DEFAULT, configFile);

                // Only a stored 1 enables the mode; 0, 2 or -1 all give false.
                configCreated.ModeFullActiveDirectory = (Read(MODEFULLACTIVEDIRECTORY, MODEFULLACTIVEDIRECTORY_DEFAULT, configFile) == 1);

                configCreated.RapidDelayIntegrationMinuteOrFixedHour1BFiles = Read(RAPIDDELAYINTEGRATIONMINUTESORFIXEDHOUR1BFILES, RAPIDDELAYINTEGRATIONMINUTESORFIXEDHOUR1BFILES_DEFAULT, configFile);
                configCreated.RapidDelayIntegrationMinuteOrFixedHourMDTP = Read(RAPIDDELAYINTEGRATIONMINUTESORFIXEDHOURMDTP, RAPIDDELAYINTEGRATIONMINUTESORFIXEDHOURMDTP_DEFAULT, configFile);
                configCreated.RapidDelayIntegrationMDTP = Read(RAPIDDELAYINTEGRATIONMDTP, RAPIDDELAYINTEGRATIONMDTP_DEFAULT, configFile);
                configCreated.RapidDelayIntegration1BFiles = Read(RAPIDDELAYINTEGRATION1BFILES, RAPIDDELAYINTEGRATION1BFILES_DEFAULT, configFile);
                configCreated.RapidHourIntegrationMDTP = Read(RAPIDHOURINTEGRATIONMDTP, RAPIDHOURINTEGRATIONMDTP_DEFAULT, configFile);
                configCreated.RapidHourIntegration1BFiles = Read(RAPIDHOURINTEGRATION1BFILES, RAPIDHOURINTEGRATION1BFILES_DEFAULT, configFile);

                configCreated.UserControlNbMinutesToRefresh = Read(USERCONTROLNBMINUTESTOREFRESH, USERCONTROLNBMINUTESTOREFRESH_DEFAULT, configFile);
                configCreated.UserControlNbMinutesToControl = Read(USERCONTROLNBMINUTESTOCONTROL, USERCONTROLNBMINUTESTOCONTROL_DEFAULT, configFile);

                configCreated.DataSettingsInfringements = Read(DATASETTINGS_INFRINGEMENTS, DATASETTINGS_INFRINGEMENTS_DEFAULT, configFile);

                configCreated.DoTestUserAccess = Read(DOTEST_USER_ACCESS, DOTEST_USER_ACCESS_DEFAULT, configFile);
                configCreated.TestUserAccess = Read(TEST_USER_ACCESS, TEST_USER_ACCESS_DEFAULT, configFile);

                // A stored 1 gives true and any other number gives false, as for each flag below.
                configCreated.ActiveWebService = (Read(ACTIVEWEBSERVICE, ACTIVEWEBSERVICE_DEFAULT, configFile) == 1 ? true : false);
                configCreated.ActiveWebServiceLevel = (Read(ACTIVEWEBSERVICE_LEVEL, ACTIVEWEBSERVICE_LEVEL_DEFAULT, configFile) == 1 ? true : false);
                // Read through the DateTime overload: a missing, empty or unparseable date leaves
                // the empty-date default.
                configCreated.LastGetWebActions = Read(LASTGETWEBACTIONS, LASTTRYCONNECTINTERNET_DEFAULT, configFile);

                configCreated.ORSingleNumber = (Read(ORSINGLENUMBER, ORSINGLENUMBER_DEFAULT, configFile) == 1 ? true : false);
                configCreated.ORDisplayThird = (Read(ORDISPLAYTHIRD, ORDISPLAYTHIRD_DEFAULT, configFile) == 1 ? true : false);

                configCreated.ShowUpdateInformation = (Read(SHOWUPDATEINFORMATION, SHOWUPDATEINFORMATION_DEFAULT, configFile) == 1 ? true : false);
                configCreated.ShowMaintenanceInformation = (Read(SHOWMAINTENANCEINFORMATION, SHOWMAINTENANCEINFORMATION_DEFAULT, configFile) == 1 ? true : false);
                configCreated.ManageBannerWS = (Read(MANAGEBANNERWS, MANAGEBANNERWS_DEFAULT, configFile) == 1 ? true : false);
                configCreated.ManageInformations = (Read(MANAGEINFORMATIONS, MANAGEINFORMATIONS_DEFAULT, configFile) == 1 ? true : false);
                configCreated.ManageSaaS = (Read(MANAGESAAS, MANAGESAAS_DEFAULT, configFile) == 1 ? true : false);
                // Kept as an int, not converted to a bool like the flags around it.
                configCreated.SerialNumberSaaS = Read(SERIALNUMBERSAAS, SERIALNUMBERSAAS_DEFAULT, configFile);

                configCreated.IxdaLio = (Read(IXDALIO, IXDALIO_DEFAULT, configFile) == 1 ? true : false);
                configCreated.NbMaxLignesWidgetParc = Read(NBMAXLIGNESWIDGETPARC, NBMAXLIGNESWIDGETPARC_DEFAULT, configFile);
                configCreated.HeaderLabelSettingsTracks = Read(HEADERLABEL_BRIMETOSETTINGSTRACKS, HEADERLABEL_BRIMETOSETTINGSTRACKS_DEFAULT, configFile);
                // The literal "" equals HEADERLINE_BRIMETOSETTINGSTRACKS_DEFAULT.
                configCreated.HeaderLineSettingsTracks = Read(HEADERLINE_BRIMETOSETTINGSTRACKS, "", configFile);
            }
            #region exception
            catch (Exception ex)
            {
                // Wraps any read, parse or decrypt failure; properties assigned before the failure
                // keep their new values.
                throw new SL_Exception.Exceptions.TechnicalException(ex.Message, ex);
            }
            #endregion //exception
        }

        #region read
        /// <summary>
        /// String overload: returns the stored text or valDefault, with no trimming or parsing.
        /// </summary>
        private string Read(string key, string valDefault, Configuration configFile)
        {
            return ReadString(key, valDefault, configFile);
        }
        /// <summary>
        /// The default is turned into text first, so a stored value and the fallback both pass
        /// through StringToDouble on one parsing path.
        /// </summary>
        private double Read(string key, double valDefault, Configuration configFile)
        {
            return SL_Tools.Conversion.PrimitiveTypeConverter.StringToDouble(ReadString(key, SL_Tools.Conversion.PrimitiveTypeConverter.DoubleToString(valDefault), configFile));
        }
        /// <summary>
        /// Empty or missing text keeps valDefault.
        /// </summary>
        private DateTime Read(string key, DateTime valDefault, Configuration configFile)
        {
            DateTime dateResult = valDefault;
            string dateString = string.Empty;
            #region try
            try
            {
                dateString = this.ReadString(key, string.Empty, configFile);
                if (!string.IsNullOrEmpty(dateString))
                {
                    // TryParse writes DateTime.MinValue into dateResult on failure, so valDefault
                    // has to be restored explicitly. Parsing uses the current culture, matching
                    // Write(DateTime), which stores value.ToString() in that same culture.
                    if (!DateTime.TryParse(dateString, out dateResult))
                    {
                        dateResult = valDefault;
                    }
                }
            }
            #region Exception
            catch (Exception ex)
            {
                throw new SL_Exception.Exceptions.TechnicalException(ex.Message, ex);
            }
            #endregion //Exception
            #endregion //try
            return dateResult;
        }
        /// <summary>
        /// int.Parse uses the current culture and throws on text that is not a whole number or lies
        /// outside the int range, for example 12.5 or 3000000000; the default's ToString output
        /// parses back without loss.
        /// </summary>
        public int Read(string key, int valDefault, Configuration configFile)
        {
            return int.Parse(ReadString(key, valDefault.ToString(), configFile));
        }
        /// <summary>
        /// bool.Parse accepts True or False in any letter case with surrounding spaces; numeric
        /// text such as 1 throws FormatException.
        /// </summary>
        public bool Read(string key, bool valDefault, Configuration configFile)
        {
            return bool.Parse(ReadString(key, valDefault.ToString(), configFile));
        }
        /// <summary>
        /// Falls back to valDefault only when configFile is null or the key is absent; a key
        /// present with an empty value returns an empty string, which the int overload then rejects
        /// in int.Parse.
        /// </summary>
        private string ReadString(string key, string valDefault, Configuration configFile)
        {
            string result = valDefault;
            if (null != configFile)
            {
                KeyValueConfigurationElement keyValue = configFile.AppSettings.Settings[key];
                if (null != keyValue)
                {
                    result = keyValue.Value;
                }
            }
            return result;
        }
        #endregion //read

        /// <summary>
        /// Maps _configFile as the exe configuration file and opens it. Returns null when
        /// InitProperties has not set a path, when the file does not exist, or when opening throws;
        /// the error is then logged rather than thrown. The Read and Write helpers treat a null
        /// object as no file: reads return defaults and writes do nothing.
        /// </summary>
        public Configuration Open()
        {
            Configuration res = null;
            try
            {
                var fileMap = new ExeConfigurationFileMap { ExeConfigFilename = _configFile };
                if (File.Exists(_configFile))
                {
                    // ConfigurationUserLevel.None opens the mapped file itself, without per-user
                    // configuration files layered over it.
                    res = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + @"() " + e.Message + " " + e.StackTrace);
            }
            return res;
        }

        /// <summary>
        /// Appends the name to the system temp folder; no separator is inserted because GetTempPath
        /// already ends with one.
        /// </summary>
        private string GetPathAppTmp(string appName)
        {
            string pathAppTmp = string.Empty;
            #region try
            try
            {
                pathAppTmp = Path.GetTempPath() + appName;
            }
            #region catch
            catch (Exception ex)
            {
                throw new SL_Exception.Exceptions.TechnicalException(ex.Message, ex);
            }
            #endregion //catch
            #endregion //try
            return pathAppTmp;
        }
        /// <summary>
        /// Plain concatenation: an all-users path of C:\ProgramData\App\ gives
        /// C:\ProgramData\App\Trace.
        /// </summary>
        private string GetPathTrace(string pathAllUser)
        {
            string pathTrace = string.Empty;
            #region try
            try
            {
                pathTrace = pathAllUser + "Trace";
            }
            #region catch
            catch (Exception ex)
            {
                throw new SL_Exception.Exceptions.TechnicalException(ex.Message, ex);
            }
            #endregion //catch
            #endregion //try
            return pathTrace;
        }
        /// <summary>
        /// Same concatenation rule as GetPathTrace, ending in Banner.
        /// </summary>
        private string GetPathBanner(string pathAllUser)
        {
            string pathBanner = string.Empty;
            #region try
            try
            {
                pathBanner = pathAllUser + "Banner";
            }
            #region catch
            catch (Exception ex)
            {
                throw new SL_Exception.Exceptions.TechnicalException(ex.Message, ex);
            }
            #endregion //catch
            #endregion //try
            return pathBanner;
        }
        /// <summary>
        /// Gives the Logs folder under the all-users path by the same concatenation.
        /// </summary>
        private string GetPathLogs(string pathAllUser)
        {
            string pathLogs = string.Empty;
            #region try
            try
            {
                pathLogs = pathAllUser + "Logs";
            }
            #region catch
            catch (Exception ex)
            {
                throw new SL_Exception.Exceptions.TechnicalException(ex.Message, ex);
            }
            #endregion //catch
            #endregion //try
            return pathLogs;
        }
        /// <summary>
        /// Gives the Datas folder; LoadAllFields keeps this value when CURRENTPATHDATAS is absent
        /// from the file.
        /// </summary>
        private string GetPathDatas(string pathAllUser)
        {
            string pathDatas = string.Empty;
            #region try
            try
            {
                pathDatas = pathAllUser + "Datas";
            }
            #region catch
            catch (Exception ex)
            {
                throw new SL_Exception.Exceptions.TechnicalException(ex.Message, ex);
            }
            #endregion //catch
            #endregion //try
            return pathDatas;
        }
        /// <summary>
        /// Gives the Download folder by the same concatenation.
        /// </summary>
        private string GetPathAppAllUserDownload(string pathAllUser)
        {
            string pathNewVersions = string.Empty;
            #region try
            try
            {
                pathNewVersions = pathAllUser + "Download";
            }
            #region catch
            catch (Exception ex)
            {
                throw new SL_Exception.Exceptions.TechnicalException(ex.Message, ex);
            }
            #endregion //catch
            #endregion //try
            return pathNewVersions;
        }
        /// <summary>
        /// Builds the shared data folder from Application.CommonAppDataPath, which has the form
        /// root\Company\Product\Version: the last three segments are dropped and appRootPath is
        /// appended directly. For C:\ProgramData\Co\Prod\1.0 the split yields five parts and the
        /// loop keeps the first two, giving C:\ProgramData; an appRootPath of \App\ then gives
        /// C:\ProgramData\App\. appRootPath therefore needs a leading separator, and a trailing one
        /// for the concatenating helpers.
        /// </summary>
        private string GetPathAppAllUser(string appRootPath)
        {
            string pathAppAllUser = string.Empty;
            #region try
            try
            {
                string commonAppData = string.Empty;
                string[] pathSpl;
                StringBuilder sb = new StringBuilder();
                commonAppData = Application.CommonAppDataPath;
                pathSpl = commonAppData.Split(Path.DirectorySeparatorChar);
                // Stops three segments short; with three or fewer segments the loop runs zero
                // times and only appRootPath remains.
                for (int i = 0; i < pathSpl.Length - 3; i++)
                {
                    // A separator goes only between segments, so none is placed before the drive
                    // segment C:.
                    if (i > 0)
                    {
                        sb.Append(Path.DirectorySeparatorChar);
                    }
                    sb.Append(pathSpl[i]);
                }
                sb.Append(appRootPath);
                pathAppAllUser = sb.ToString();
                #region try
                try
                {
                    //SUPPRESION DOSSIER VERSIONS EN ORIGINE D'ACCEES REFUSE LORS DE CREATEDIRECTORY
                    if (Directory.Exists(commonAppData))
                    {
                        // Reading CommonAppDataPath creates the versioned folder if it is missing;
                        // this non-recursive Delete removes just that last folder and succeeds
                        // only while it is empty. Otherwise the IOException leaves InitPaths
                        // wrapped in a TechnicalException at each catch level.
                        Directory.Delete(commonAppData);
                    }
                }
                #region catch
                catch (Exception innerEx)
                {
                    throw new SL_Exception.Exceptions.TechnicalException(innerEx.Message, innerEx);
                }
                #endregion //catch
                #endregion //try
            }
            #region catch
            catch (Exception ex)
            {
                throw new SL_Exception.Exceptions.TechnicalException(ex.Message, ex);
            }
            #endregion //catch
            #endregion //try
            return pathAppAllUser;
        }

        /// <summary>
        /// Writes back settings the file lacks. The existence test looks at PathFileName, not at
        /// _configFile. A lifetime of int.MinValue is treated as unset and replaced by its default
        /// in memory and in the file. Each Write saves at once, so up to four saves can happen; a
        /// null configObj makes the writes do nothing while the in-memory defaults still apply.
        /// </summary>
        public void FinaliseConfig(ref SL_IContainers.IObjects.ISoftwareConfiguration configCreated, ref Configuration configObj)
        {
            if (!File.Exists(configCreated.PathFileName)) //9/12/2015
            {
                // Timeouts are written only when the file at PathFileName is missing, so values in
                // an existing file are left alone.
                Write(FASTTIMEOUTCONNECTION, configCreated.FastTimeOutConnection, ref configObj);
                Write(LONGTIMEOUTCONNECTION, configCreated.LongTimeOutConnection, ref configObj);
            }
            if (configCreated.LogFileLifeTime == int.MinValue)
            {
                configCreated.LogFileLifeTime = LOGFILELIFETIME_DEFAULT;
                Write(LOGFILELIFETIME, configCreated.LogFileLifeTime, ref configObj);
            }
            if (configCreated.TraceFileLifeTime == int.MinValue)
            {
                configCreated.TraceFileLifeTime = TRACEFILELIFETIME_DEFAULT;
                Write(TRACEFILELIFETIME, configCreated.TraceFileLifeTime, ref configObj);
            }
        }

        #region write
        /// <summary>
        /// Each typed Write converts the value to text, stores it and saves the whole file
        /// immediately; failures come back as TechnicalException.
        /// </summary>
        private void Write(string key, double value, ref Configuration configObj)
        {
            #region try
            try
            {
                // Uses DoubleToString, the counterpart of the StringToDouble call in Read(double).
                WriteString(key, SL_Tools.Conversion.PrimitiveTypeConverter.DoubleToString(value), ref configObj);
                Save(ref configObj);
            }
            #region catch
            catch (Exception ex)
            {
                throw new SL_Exception.Exceptions.TechnicalException(ex.Message, ex);
            }
            #endregion //catch
            #endregion //try
        }
        private void Write(string key, int value, ref Configuration configObj)
        {
            #region try
            try
            {
                WriteString(key, value.ToString(), ref configObj);
                Save(ref configObj);
            }
            #region Exception
            catch (Exception ex)
            {
                throw new SL_Exception.Exceptions.TechnicalException(ex.Message, ex);
            }
            #endregion //Exception
            #endregion //try
        }
        /// <summary>
        /// Public, unlike its siblings; value.ToString() uses the current culture, and the DateTime
        /// Read parses it back with the same culture.
        /// </summary>
        public void Write(string key, DateTime value, ref Configuration configObj)
        {
            #region try
            try
            {
                WriteString(key, value.ToString(), ref configObj);
                Save(ref configObj);
            }
            #region Exception
            catch (Exception ex)
            {
                throw new SL_Exception.Exceptions.TechnicalException(ex.Message, ex);
            }
            #endregion //Exception
            #endregion //try
        }
        private void Write(string key, bool value, ref Configuration configObj)
        {
            #region try
            try
            {
                WriteString(key, value.ToString(), ref configObj);
                Save(ref configObj);
            }
            #region Exception
            catch (Exception ex)
            {
                throw new SL_Exception.Exceptions.TechnicalException(ex.Message, ex);
            }
            #endregion //Exception
            #endregion //try
        }
        /// <summary>
        /// Does nothing for a null configObj. If Save throws, the reference is replaced with a
        /// freshly loaded object from Open and that one is saved; because configObj is passed by
        /// ref, the caller's variable ends up pointing at the reloaded object. A second failure
        /// propagates.
        /// </summary>
        private void Save(ref Configuration configObj)
        {
            if(null != configObj)
            {
                try
                {
                    configObj.Save();
                }
                catch(Exception)
                {
                    configObj = Open();
                    configObj.Save();
                }
            }
        }
        /// <summary>
        /// Changes only the in-memory object: an existing key gets the new value, otherwise the key
        /// is added; nothing reaches disk until Save. A null configObj is ignored.
        /// </summary>
        private void WriteString(string key, string value, ref Configuration configObj)
        {
            if (null != configObj)
            {
                KeyValueConfigurationElement keyValue = configObj.AppSettings.Settings[key];
                if (null != keyValue)
                {
                    keyValue.Value = value;
                }
                else
                {
                    configObj.AppSettings.Settings.Add(key, value);
                }
            }
        }
        #endregion //write

        /// <summary>
        /// Checks that the settings file can be written and read back. When DoTestUserAccess is
        /// above 0 it stores the current minute plus second, e.g. 14:37:52 gives 37 + 52 = 89, a
        /// value from 0 to 118. It returns true only if the same number reads back; any exception
        /// is logged and leaves false. With the test turned off it returns true without touching
        /// the file.
        /// </summary>
        public bool TestUserAccessToSolidConfig(SL_IContainers.IObjects.ISoftwareConfiguration softwareConfiguration, ref Configuration configObj)
        {
            bool resTestUserAccess = true;
            int nbMinutesSeconds = DateTime.Now.Minute + DateTime.Now.Second;
            int nbMinutesSecondsRead = 0;
            #region try
            try
            {
                if (softwareConfiguration.DoTestUserAccess > 0)
                {
                    resTestUserAccess = false;
                    //W
                    Write(TEST_USER_ACCESS, nbMinutesSeconds, ref configObj);
                    //R
                    nbMinutesSecondsRead = Read(TEST_USER_ACCESS, TEST_USER_ACCESS_DEFAULT, configObj);
                    // The read uses configObj as it stands after Write, which Save may have
                    // replaced with a reloaded copy, so a match means that object holds the number
                    // just written.
                    if (nbMinutesSecondsRead == nbMinutesSeconds)
                    {
                        resTestUserAccess = true;
                    }
                }
            }
            #region catch
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + @"() " + ex.Message + " " + ex.StackTrace, true);
            }
            #endregion //catch
            #endregion //try

            return resTestUserAccess;
        }

        /// <summary>
        /// Stored in the current culture's date format, which LoadAllFields parses back into
        /// LastGetWebActions.
        /// </summary>
        public void SaveLastGetWebActions(DateTime dt, ref Configuration configObj)
        {
            Write(SoftwareProcesses.LASTGETWEBACTIONS, dt, ref configObj);
        }

        /// <summary>
        /// Encrypts before storing, the inverse of the Decrypt in LoadAllFields; there is no try
        /// here, so failures reach the caller unwrapped.
        /// </summary>
        public void SaveConnectionStringParam(string connectionStringParam, ref Configuration configObj)
        {
            string connectionStringEncrypted = SL_Tools.Crypto.TripleDESTools.Encrypt(connectionStringParam);

            WriteString(SoftwareProcesses.CONNECTIONSTRING, connectionStringEncrypted, ref configObj);
            Save(ref configObj);
        }

        /// <summary>
        /// Each flag pair sets one setting to 1 or 0. When both flags of a pair are true, the Off
        /// write runs second and wins; when neither is set, the stored value is left as is. Every
        /// write saves separately, and an exception is logged and stops the remaining writes while
        /// the earlier ones stay on disk.
        /// </summary>
        public void WSActiveDesActive(bool wsUpdateOn, bool wsUpdateOff, bool wsMaintOn, bool wsMaintOff, bool wsBannerOn, bool wsBannerOff, bool wsInformationOn, bool wsInformationOff, ref Configuration configObj, bool wsSaaSOn, bool wsSaaSOff)
        {
            #region try
            try
            {
                if (wsUpdateOn)
                {
                    Write(SHOWUPDATEINFORMATION, 1, ref configObj);
                }
                if (wsUpdateOff)
                {
                    Write(SHOWUPDATEINFORMATION, 0, ref configObj);
                }
                if (wsMaintOn)
                {
                    Write(SHOWMAINTENANCEINFORMATION, 1, ref configObj);
                }
                if (wsMaintOff)
                {
                    Write(SHOWMAINTENANCEINFORMATION, 0, ref configObj);
                }
                if (wsBannerOn)
                {
                    Write(MANAGEBANNERWS, 1, ref configObj);
                }
                if (wsBannerOff)
                {
                    Write(MANAGEBANNERWS, 0, ref configObj);
                }
                if (wsInformationOn)
                {
                    Write(MANAGEINFORMATIONS, 1, ref configObj);
                }
                if (wsInformationOff)
                {
                    Write(MANAGEINFORMATIONS, 0, ref configObj);
                }
                if (wsSaaSOn)
                {
                    Write(MANAGESAAS, 1, ref configObj);
                }
                if (wsSaaSOff)
                {
                    Write(MANAGESAAS, 0, ref configObj);
                }



            }
            #region catch
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + @"() " + ex.Message + " " + ex.StackTrace);
            }
            #endregion //catch
            #endregion //try
        }

        /// <summary>
        /// Stores the encrypted password under the DB manager key, then reads the stored text back
        /// and decrypts it; returns true only if that equals the input. Whitespace-only input
        /// writes nothing and returns false. Any exception, including one from a null pswd, is
        /// swallowed and gives false. The trim applies only to the emptiness test: the password is
        /// stored with any surrounding spaces.
        /// </summary>
        public bool SaveNewPassword(string pswd, ref Configuration configObj)
        {
            bool res = false;
            string passwordClearText = string.Empty;
            string passwordEncrypted = string.Empty;
            #region try
            try
            {
                if (!string.IsNullOrEmpty(pswd.Trim()))
                {
                    //@ pour db manager
                    passwordEncrypted = SL_Tools.Crypto.TripleDESTools.Encrypt(pswd);
                    WriteString(DBMANAGER_KEYWORD, passwordEncrypted, ref configObj);
                    Save(ref configObj);
                    //now read
                    passwordEncrypted = ReadString(DBMANAGER_KEYWORD, "",configObj);
                    if (!string.IsNullOrEmpty(passwordEncrypted))
                    {
                        passwordClearText = SL_Tools.Crypto.TripleDESTools.Decrypt(passwordEncrypted);
                    }
                    res = (passwordClearText == pswd);
                }
            }
            catch
            {
            }
            #endregion //try
            return res;
        }

        public void SaveModeFullActiveDirectory(int value, ref Configuration configObj)
        {
            #region try
            try
            {
                // Writes the int as given, so saving 2 stores 2, which LoadAllFields then reads as
                // false.
                WriteString(SoftwareProcesses.MODEFULLACTIVEDIRECTORY, value.ToString(), ref configObj);
                Save(ref configObj);
            }
            #region catch
            catch
            {
                throw;
            }
            #endregion //catch
            #endregion //try
        }

        /// <summary>
        /// Writes the folder only when it exists on disk, then reads the key back either way, so
        /// for a missing folder the result is true only if the key already held that exact text.
        /// The comparison is ordinal and exact: C:\Data and C:\Data\ differ. Whitespace-only input
        /// returns false, and a null argument is swallowed into false.
        /// </summary>
        public bool SaveNewDatabaseFolder(string databaseFolder, ref Configuration configObj)
        {
            bool res = false;

            #region try
            try
            {
                if (!string.IsNullOrEmpty(databaseFolder.Trim()))
                {
                    if(Directory.Exists(databaseFolder))
                    {
                        WriteString(CURRENTPATHDATAS, databaseFolder, ref configObj);
                        Save(ref configObj);
                    }
                    //now read
                    string dbFolderWrited = ReadString(CURRENTPATHDATAS, "", configObj);
                    res = (dbFolderWrited == databaseFolder);
                }
            }
            catch
            {
            }
            #endregion //try
            return res;
        }

        #region Tools
        /// <summary>
        /// Lancer EnvironmentAnalyser.exe avec les parametres suivants:
        /// ver/AV/BD/SB1B/SBDI/SBDO/SBDE/SBSB
        /// </summary>
        public static void LaunchEnvironmentAnalyser(double speedWrite, double speedRead)
        {
            // Collects host facts into one StringBuilder as semicolon-separated lines and sends
            // them to TraceTool as a single entry at the end. The processor, memory and drive
            // sections each have their own try, so a failure there logs and skips only that
            // section; an error anywhere else stops the method before anything is traced.
            StringBuilder sb = new StringBuilder();
            string sep = ";";
            string trackName = "EnvironmentAnalyser";
            string h = "Host";
            #region try
            try
            {
                //start
                sb.AppendLine(trackName);
                // Start and finish lines carry the local short date and time in the current
                // culture.
                sb.AppendLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + sep + trackName + "_Started");

                //host
                sb.AppendLine(h + sep + "ClientName" + sep + SL_Tools.Configuration.OSInformations.GetHostClientName());
                sb.AppendLine(h + sep + "OS" + sep + "Microsoft " + SL_Tools.Configuration.OSInformations.GetOSName() + sep + SL_Tools.Configuration.OSInformations.GetOSProductType() + sep + SL_Tools.Configuration.OSInformations.GetOSNameVersionServicePackProductType(true,false) + sep + "OS Language" + sep + SL_Tools.Configuration.OSInformations.GetOSLanguage());

                // The address value on this line comes from GetDefaultGatewayIP.
                sb.AppendLine(h + sep + Languages.Strings.IPADRESS + sep + SL_Tools.Configuration.OSInformations.GetDefaultGatewayIP());
                #region try
                try
                { 
                    sb.AppendLine(h + sep + "Processor" + sep + SL_Tools.Configuration.OSInformations.GetCPUInformation());
                }
                catch (Exception exP)
                {
                    TraceTool.New("Get Processor ERROR");
                    LogsTool.New(exP.TargetSite.DeclaringType.FullName + "\n" + exP.TargetSite.Name + @"() " + exP.Message + " " + exP.StackTrace, true);
                }
                #endregion //try
                #region try
                try
                {
                    long aMemory = SL_Tools.Configuration.PerformanceInfo.GetPhysicalAvailableMemoryInMiB();
                    long tMemory = SL_Tools.Configuration.PerformanceInfo.GetTotalMemoryInMiB();
                    // Used memory is total minus available, all in MiB: 16384 total with 6000
                    // available gives 10384 used.
                    sb.AppendLine(h + sep + "Physical Memory" + sep + "Total" + sep + tMemory.ToString() + " Mo" + sep + "Available" + sep + aMemory.ToString() + " Mo" + sep + "Used" + sep + (tMemory - aMemory).ToString() + " Mo");
                }
                catch (Exception exM)
                {
                    TraceTool.New("Get Memory ERROR");
                    LogsTool.New(exM.TargetSite.DeclaringType.FullName + "\n" + exM.TargetSite.Name + @"() " + exM.Message + " " + exM.StackTrace, true);
                }
                #endregion //try
                #region try
                try
                {
                    //drives
                    sb.AppendLine(h + sep + "Drives");

                    DriveInfo[] drives = DriveInfo.GetDrives();

                    foreach (DriveInfo drive in drives)
                    {
                        // Size, format and label properties throw IOException on a drive that is
                        // not ready, such as an empty optical drive, so such drives get a short
                        // line with only name, type and root.
                        if (drive.IsReady)
                        {
                            // Casting to decimal before dividing by 1024 three times keeps the
                            // fraction: 500107862016 bytes gives 465.76 Go, where integer division
                            // would give 465.
                            sb.AppendLine(h + sep + "Drives" + sep + drive.Name + sep + "TotalSize" + sep + ((decimal)drive.TotalSize / 1024 / 1024 / 1024).ToString("0.00") + " Go" + sep +
                                "AvailableFreeSpace" + sep + ((decimal)drive.AvailableFreeSpace / 1024 / 1024 / 1024).ToString("0.00") + " Go" + sep +
                                "TotalFreeSpace" + sep + ((decimal)drive.TotalFreeSpace / 1024 / 1024 / 1024).ToString("0.00") + " Go" + sep +
                                "DriveFormat" + sep + drive.DriveFormat + sep + "DriveType" + sep + drive.DriveType + sep + "RootDirectory" + sep + drive.RootDirectory + sep + "VolumeLabel" + sep + drive.VolumeLabel);
                        }
                        else
                        {
                            sb.AppendLine(h + sep + "Drives" + sep + drive.Name + sep + "DriveType" + sep + drive.DriveType + sep + "RootDirectory" + sep + drive.RootDirectory + sep + "Not Ready");
                        }
                    }
                }
                catch (Exception exD)
                {
                    TraceTool.New("Get Drives ERROR");
                    LogsTool.New(exD.TargetSite.DeclaringType.FullName + "\n" + exD.TargetSite.Name + @"() " + exD.Message + " " + exD.StackTrace, true);
                }
                #endregion //try

                //speed
                sb.AppendLine("SpeedDatabaseTest Reading" + sep + speedRead.ToString("### ### ##0") + sep + "  ko/s");//dans .\Datas
                // Both speed lines use the custom format ### ### ##0, where the spaces are literal
                // characters placed between digit groups and ##0 keeps at least one digit, so 0
                // prints as 0 and no decimals are shown.
                sb.AppendLine("SpeedDatabaseTest Writing" + sep + speedWrite.ToString("### ### ##0") + sep + "  ko/s");//dans .\Datas

                //end
                sb.AppendLine(DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + sep + trackName + "_Finished");

                //trace
                TraceTool.New(sb.ToString());
            }
            #region catch
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + @"() " + ex.Message + " " + ex.StackTrace, true);
            }
            #endregion //catch
            #endregion //try
        }
        #endregion //tools

        #region IDisposable Members
        /// <summary>
        /// Nothing to release: the class holds no handles, and the static _configFile keeps its
        /// value after disposal.
        /// </summary>
        public void Dispose() { }
        #endregion
        #endregion //Methods

    }
}
