/*
 * Holds one shared set of service proxies for the web service, all bound to the connection read
 * from the "ConnectionStringParam" configuration entry, and checks database versions against the
 * fixed version 589. StartServices must run first: it sets the main connection, marks the services
 * as started and checks the parameter database version. Only then does IsDatabaseVersionOk answer
 * for other databases. It caches one status and one text per database id in two lists.
 * GetDatabaseVersionById reads that text back later. Each proxy is created on first access and
 * keeps the connection object that was current at that moment.
 */
using System;
using System.Collections.Generic;
using System.Configuration;

namespace SolidClientWebServices
{
    public class MainServices : IDisposable
    {
        /// <summary>
        /// Backing field for DefaultInstance; it stays null until the getter first runs or a caller
        /// assigns a value.
        /// </summary>
        private static MainServices _DefaultInstance;

        /// <summary>
        /// Text such as "DB v 589" built by ControlDatabaseSolidParamVersionOk during
        /// StartServices; it stays empty if the service never starts.
        /// </summary>
        private string _DatabaseParamVersionInfo = String.Empty;

        private SL_Tools.Connection.AppConnectionString _currentMainConn;

        /// <summary>
        /// Set only by StartServices, and only after a non-empty connection string has been
        /// applied.
        /// </summary>
        private bool _IsServicesStarted = false;
        /// <summary>
        /// Result of the parameter database check. IsDatabaseVersionOk returns only the default
        /// status while this is false.
        /// </summary>
        private bool _IsDatabaseParamVersionOk = false;
        /// <summary>
        /// Cache of version status per database id, filled by IsDatabaseVersionOk and
        /// ControlDatabaseVersionOk. Lookups use the first entry with a matching key.
        /// </summary>
        private List<KeyValuePair<String, SL_Tools.Enums.EControlDatabaseVersion>> _ListDatabaseIdVersionOk = new List<KeyValuePair<string, SL_Tools.Enums.EControlDatabaseVersion>>();
        /// <summary>
        /// Text kept for each database id, added at the same points as the status list. It is not
        /// cleared when the status list is rebuilt.
        /// </summary>
        private List<KeyValuePair<String, string>> _ListDatabaseIdVersionInfo = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Proxies created on first access by the matching properties below; each gets
        /// CurrentMainConnection when it is built.
        /// </summary>
        private RenteFen.Services.ImportExportService _ImportExportService = null;
        private SL_Services.Services.DatabaseService _DatabaseService = null;
        private RenteFen.Services.VehicleTrpService _VehicleTrpService = null;
        private RenteFen.Services.TreatmentService _TreatmentService = null;
        private RenteFen.Services.ActivityService _ActivityService = null;
        private RenteFen.Services.WageTrpService _WageTrpService = null;
        private RenteFen.Services.PersonTrpService _PersonTrpService = null;
        private RenteFen.Services.ApplicationParcService _ApplicationParcService = null;

        private SL_Services.Services.ApplicationService _ApplicationService = null;

        public MainServices()
        {
        }

        #region Get -> Set

        /// <summary>
        /// Obtient ou définit l'instance par défaut de la classe <c>MainServices</c>.
        /// </summary>
        public static MainServices DefaultInstance
        {
            get
            {
                // Creates the shared instance the first time it is read, so DefaultInstance never
                // returns null unless the setter stored null.
                if (_DefaultInstance == null)
                {
                    _DefaultInstance = new MainServices();
                }

                return _DefaultInstance;
            }
            set
            {
                // Replaces the shared instance; a null value makes the next read create a fresh
                // one.
                _DefaultInstance = value;
            }
        }

        /// <summary>
        /// GET:  obtient les informations de version de paramtrage base de données : Version
        /// </summary>
        public string DatabaseParamVersionInfo
        {
            get
            {
                return this._DatabaseParamVersionInfo;
            }
        }

        /// <summary>
        /// GET:  obtient le résultat du controle de la version de paramtrage base de données : OK/KO
        /// </summary>
        public bool IsDatabaseParamVersionOk
        {
            get
            {
                return this._IsDatabaseParamVersionOk;
            }
        }


        /// <summary>
        /// GET:  obtient le contexte de démarrage de l'application
        /// </summary>
        public bool IsServicesStarted
        {
            get
            {
                return this._IsServicesStarted;
            }
        }


        /// <summary>
        /// GET SET:  détermine le Chemin de Connexion principal de l'application
        /// </summary>
        public SL_Tools.Connection.AppConnectionString CurrentMainConnection
        {
            get
            {
                // Creates an empty connection on first read, so the getter never returns null.
                if (this._currentMainConn == null)
                {
                    _currentMainConn = new SL_Tools.Connection.AppConnectionString();
                }
                return _currentMainConn;
            }
            set
            {
                // A null value is ignored, so the current connection is kept.
                if (value != null)
                {
                    this._currentMainConn = value;
                }
            }
        }

        /// <summary>
        /// GET:  ImportExportProxy
        /// </summary>
        public RenteFen.Services.ImportExportService ImportExportProxy
        {
            get
            {
                if (_ImportExportService == null)
                {
                    _ImportExportService = new RenteFen.Services.ImportExportService();
                    // The proxy keeps this connection reference. A later assignment to
                    // CurrentMainConnection does not reach a proxy that already exists.
                    _ImportExportService.MyConnectionString = this.CurrentMainConnection;
                }
                return this._ImportExportService;
            }
        }

        /// <summary>
        /// GET:  DatabaseProxy
        /// </summary>
        public SL_Services.Services.DatabaseService DatabaseProxy
        {
            get
            {
                if (_DatabaseService == null)
                {
                    _DatabaseService = new SL_Services.Services.DatabaseService();
                    // DatabaseProxy is the proxy used by every version check below, so whichever
                    // connection it captured here decides which database is queried.
                    _DatabaseService.MyConnectionString = this.CurrentMainConnection;
                }
                return this._DatabaseService;
            }
        }

        /// <summary>
        /// GET:  VehicleTrpProxy
        /// </summary>
        public RenteFen.Services.VehicleTrpService VehicleTrpProxy
        {
            get
            {
                if (_VehicleTrpService == null)
                {
                    _VehicleTrpService = new RenteFen.Services.VehicleTrpService();
                    _VehicleTrpService.MyConnectionString = this.CurrentMainConnection;
                }
                return this._VehicleTrpService;
            }
        }

        /// <summary>
        /// GET:  TreatmentProxy
        /// </summary>
        public RenteFen.Services.TreatmentService TreatmentProxy
        {
            get
            {
                if (_TreatmentService == null)
                {
                    _TreatmentService = new RenteFen.Services.TreatmentService();
                    _TreatmentService.MyConnectionString = this.CurrentMainConnection;
                }
                return this._TreatmentService;
            }
        }


        /// <summary>
        /// GET:  ActivityProxy
        /// </summary>
        public RenteFen.Services.ActivityService ActivityProxy
        {
            get
            {
                if (_ActivityService == null)
                {
                    _ActivityService = new RenteFen.Services.ActivityService();
                    _ActivityService.MyConnectionString = this.CurrentMainConnection;
                }
                return this._ActivityService;
            }
        }

        /// <summary>
        /// GET:  WageTrpService
        /// </summary>
        public RenteFen.Services.WageTrpService WageTrpService
        {
            get
            {
                if (_WageTrpService == null)
                {
                    _WageTrpService = new RenteFen.Services.WageTrpService();
                    _WageTrpService.MyConnectionString = this.CurrentMainConnection;
                }
                return this._WageTrpService;
            }
        }

        /// <summary>
        /// GET:  PersonTrpProxy
        /// </summary>
        public RenteFen.Services.PersonTrpService PersonTrpProxy
        {
            get
            {
                if (_PersonTrpService == null)
                {
                    _PersonTrpService = new RenteFen.Services.PersonTrpService();
                    _PersonTrpService.MyConnectionString = this.CurrentMainConnection;
                }
                return this._PersonTrpService;
            }
        }

        /// <summary>
        /// GET:  ApplicationParcServiceProxy
        /// </summary>
        public RenteFen.Services.ApplicationParcService ApplicationParcServiceProxy
        {
            get
            {
                if (_ApplicationParcService == null)
                {
                    _ApplicationParcService = new RenteFen.Services.ApplicationParcService();
                    _ApplicationParcService.MyConnectionString = this.CurrentMainConnection;
                }
                return this._ApplicationParcService;
            }
        }

        /// <summary>
        /// GET:  ApplicationServiceProxy
        /// </summary>
        public SL_Services.Services.ApplicationService ApplicationServiceProxy
        {
            get
            {
                if (_ApplicationService == null)
                {
                    _ApplicationService = new SL_Services.Services.ApplicationService();
                    _ApplicationService.MyConnectionString = this.CurrentMainConnection;
                }
                return this._ApplicationService;
            }
        }

        #endregion


        #region public Contexte methodes for Virtual Objects

        /// <summary>
        /// Démarrage des services
        /// </summary>
        public String StartServices()
        {
            String connectionStringName = String.Empty;
            try
            {
                // The indexer returns null when the "ConnectionStringParam" entry is missing.
                // Reading ConnectionString on it then throws, the catch below swallows the
                // exception, and the method returns an empty string.
                connectionStringName = System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionStringParam"].ConnectionString;
                if (!String.IsNullOrEmpty(connectionStringName))
                {
                    // The connection is replaced before the version check, so a DatabaseProxy
                    // first created here uses the configured connection. A proxy built earlier
                    // keeps its old one.
                    this.CurrentMainConnection = new SL_Tools.Connection.AppConnectionString(connectionStringName);
                    // Also hands the raw string to SessionService, which receives it separately
                    // from the AppConnectionString.
                    SL_Services.Services.SessionService.SetAppConnectionString(connectionStringName);
                    this._IsServicesStarted = true;
                    // The check runs only after _IsServicesStarted is true. If it throws, the
                    // catch leaves the service marked as started with the version flag false.
                    this._IsDatabaseParamVersionOk = ControlDatabaseSolidParamVersionOk(out _DatabaseParamVersionInfo);
                }
            }
            catch
            {
            }
            // Returns the connection string that was read, or empty when nothing was read.
            return connectionStringName;
        }

        /// <summary>
        /// Controle la version de la base de données paramSolid pour les Objects virtuels
        /// </summary>
        /// <param name="databaseVersionInfo"></param>
        /// <returns></returns>
        private bool ControlDatabaseSolidParamVersionOk(out String databaseVersionInfo)
        {
            Boolean result = false;
            databaseVersionInfo = String.Empty;

            QualaZo.IObjects.IDescriptionP descriptionParam = DatabaseProxy.LoadIDescriptionPOfSolidParam();
            if ((descriptionParam != null) && !String.IsNullOrEmpty(descriptionParam.PkId))
            {
                databaseVersionInfo = "DB v " + descriptionParam.Version.ToString();
                if (descriptionParam.Version == 589)
                {
                    result = true;
                }
                else
                {
                    databaseVersionInfo += " - SLF v" + (589).ToString();
                }
            }
            return result;
        }


        /// <summary>
        /// Controle la version de la base de données paramSolid pour les Objects virtuels
        /// </summary>
        /// <returns></returns>
        internal SL_Tools.Enums.EControlDatabaseVersion IsDatabaseParam_VersionOk()
        {
            // Starts from the enum's default value, which is also the result when no description
            // with a PkId is loaded.
            SL_Tools.Enums.EControlDatabaseVersion result = new SL_Tools.Enums.EControlDatabaseVersion();

            QualaZo.IObjects.IDescriptionP descriptionParam = DatabaseProxy.LoadIDescriptionPOfSolidParam();
            if ((descriptionParam != null) && !String.IsNullOrEmpty(descriptionParam.PkId))
            {
                // Three-way comparison with 589: 589 gives VersionControlOk, 600 gives
                // DatabaseMoreRecent, and 500 gives SolidClientWebServiceMoreRecent.
                if (descriptionParam.Version == 589)
                {
                    result = SL_Tools.Enums.EControlDatabaseVersion.VersionControlOk;
                }
                else if (descriptionParam.Version > 589)
                {
                    result = SL_Tools.Enums.EControlDatabaseVersion.DatabaseMoreRecent;
                }
                else
                {
                    result = SL_Tools.Enums.EControlDatabaseVersion.SolidClientWebServiceMoreRecent;
                }
            }
            return result;
        }

        /// <summary>
        /// Controle la version de la base de données des Objects virtuels
        /// </summary>
        /// <returns></returns>
        internal SL_Tools.Enums.EControlDatabaseVersion IsDatabaseVersionOk(String databaseId, Boolean reloadDBVersion)
        {
            SL_Tools.Enums.EControlDatabaseVersion result = new SL_Tools.Enums.EControlDatabaseVersion();
            Boolean isDbFind = false;
            // Without a started service, a valid parameter database version and a database id, the
            // method returns the enum's default value without any lookup.
            if (IsServicesStarted && IsDatabaseParamVersionOk && !String.IsNullOrEmpty(databaseId))
            {
                // Rebuilding the list forces every database id to be checked again from the
                // database on its next call.
                if (reloadDBVersion)
                {
                    if (_ListDatabaseIdVersionOk != null && _ListDatabaseIdVersionOk.Count > 0)
                    {
                        _ListDatabaseIdVersionOk.Clear();
                    }
                    _ListDatabaseIdVersionOk = new List<KeyValuePair<String, SL_Tools.Enums.EControlDatabaseVersion>>();
                }

                SL_IContainers.IObjects.IDatabase database = null;
                // Only ids with no cached status reach the database. Later calls for the same id,
                // with reloadDBVersion false, read the cached value.
                if ((_ListDatabaseIdVersionOk != null) && (!_ListDatabaseIdVersionOk.Exists(kvp => kvp.Key == databaseId)))
                {
                    // This lookup goes through DefaultInstance rather than this instance, so it
                    // uses the shared instance's proxy and connection.
                    database = DefaultInstance.DatabaseProxy.GetDatabaseById(databaseId);
                    if ((database != null) && !String.IsNullOrEmpty(database.PkId))
                    {
                        // ShortName is matched by prefix. "SOLIDPARCDB" does not start with
                        // "SOLIDDB", so the two branches cannot both match.
                        if (database.ShortName.StartsWith("SOLIDDB"))
                        {
                            SL_IContainers.IObjects.IDescription description = DatabaseProxy.LoadIDescriptionOfSolidDb(databaseId);
                            if ((description != null) && !String.IsNullOrEmpty(description.PkId))
                            {
                                isDbFind = true;
                                // ControlDatabaseVersionOk adds both the status entry and the text
                                // entry for this id.
                                ControlDatabaseVersionOk(databaseId, description.Version);
                            }
                        }
                        else if (database.ShortName.StartsWith("SOLIDPARCDB"))
                        {
                            SL_IContainers.IObjects.IDescriptionPA description = DatabaseProxy.LoadIDescriptionPAOfSolidParc(databaseId);
                            if ((description != null) && !String.IsNullOrEmpty(description.PkId))
                            {
                                isDbFind = true;
                                ControlDatabaseVersionOk(databaseId, description.Version);
                            }
                        }
                    }
                    // Reached when the database, its short name prefix or its description is not
                    // found. The id then gets the default status and the text "DB v 0 - SLF v589",
                    // so it is not queried again until a reload.
                    if (!isDbFind)
                    {
                        _ListDatabaseIdVersionOk.Add(new KeyValuePair<String, SL_Tools.Enums.EControlDatabaseVersion>(databaseId, new SL_Tools.Enums.EControlDatabaseVersion()));
                        _ListDatabaseIdVersionInfo.Add(new KeyValuePair<String, string>(databaseId, "DB v 0 - SLF v" + (589).ToString()));
                    }
                }
                // reload locale isDbFind ->
                if (_ListDatabaseIdVersionOk.Exists(kvp => kvp.Key == databaseId))
                {
                    var kvpResult = _ListDatabaseIdVersionOk.Find(kvp => kvp.Key == databaseId);
                    result = kvpResult.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Retourne la valeur controle de version dB
        /// </summary>
        /// <param name="databaseId"></param>
        /// <param name="dbVersion"></param>
        private void ControlDatabaseVersionOk(String databaseId, Int32 dbVersion)
        {
            if (!String.IsNullOrEmpty(databaseId))
            {
                String databaseVersionInfo = "DB v " + dbVersion.ToString();
                if (dbVersion == 589)
                {
                    _ListDatabaseIdVersionOk.Add(new KeyValuePair<String, SL_Tools.Enums.EControlDatabaseVersion>(databaseId, SL_Tools.Enums.EControlDatabaseVersion.VersionControlOk));
                }
                else if (dbVersion > 589)
                {
                    _ListDatabaseIdVersionOk.Add(new KeyValuePair<String, SL_Tools.Enums.EControlDatabaseVersion>(databaseId, SL_Tools.Enums.EControlDatabaseVersion.DatabaseMoreRecent));
                    databaseVersionInfo += " - SLF v" + (589).ToString();
                }
                else
                {
                    _ListDatabaseIdVersionOk.Add(new KeyValuePair<String, SL_Tools.Enums.EControlDatabaseVersion>(databaseId, SL_Tools.Enums.EControlDatabaseVersion.SolidClientWebServiceMoreRecent));
                    databaseVersionInfo += " - SLF v" + (589).ToString();
                }
                // The text entry is appended next to the status entry, so each list gets exactly
                // one new item per call.
                _ListDatabaseIdVersionInfo.Add(new KeyValuePair<String, string>(databaseId, databaseVersionInfo));
            }
        }

        /// <summary>
        /// Retourne les Information de version dB
        /// </summary>
        /// <param name="databaseId"></param>
        /// <returns></returns>
        internal String GetDatabaseVersionById(String databaseId)
        {
            // Stays empty for a null or empty id, and for an id that IsDatabaseVersionOk has not
            // yet processed.
            String result = String.Empty;

            try
            {
                if (!String.IsNullOrEmpty(databaseId))
                {
                    if (_ListDatabaseIdVersionInfo.Exists(db => db.Key == databaseId))
                    {
                        // Find returns the first matching entry. After a reload appends a second
                        // entry for the same id, the earlier text is still the one returned.
                        result = _ListDatabaseIdVersionInfo.Find(db => db.Key == databaseId).Value;
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the declaring type, the method name, the message and the stack trace of the
                // exception; the method then returns the empty result.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return result;
        }

        #endregion

        #region public Dispose methodes

        public void Dispose()
        {
        }

        #endregion

    }
}
