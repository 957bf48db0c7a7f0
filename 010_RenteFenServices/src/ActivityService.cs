using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using SL_ContractServicesTransport.Contracts;  // IDataService ICacheService


using SL_Tools.Conversion;

// prestations
using BriveVan.Processes;

// Activity
using SL_Processes.Processes;  // SessionProcesses SolidWebServiceProcesses PersonProcesses

using SL_Tools.Connection;  // AppConnectionString
using SL_Tools.Enums;

// prestations
using MisaFen.IObjects;  // IRCalActivity, IRCalActivityVehicle, IGCalInterval, IFFunctionResult

using SoltaRix.Objects;  // RCalActivity, RCalActivityVehicle


namespace RenteFen.Services
{
    #region ActivityService
    /// <summary>
    /// Service associée à l'activité 
    /// Activity service
    /// </summary>
    public class ActivityService : IActivityService, IDisposable
    {
        // remote
        private static SL_Tools.Connection.AppConnectionString _connStr = null;
        /// <summary>
        /// Process objects and connection caches are static, so every ActivityService instance in
        /// the process shares them; changing one instance's connection changes it for all.
        /// </summary>
        private static ActivityProcesses _activityProc = null;        
        private static SessionProcesses _sessionProc = null;
        
        private static MdtpProcesses _mdtpProcesses = null;
        private static BolidProcesses _bolidProcesses = null;

        /// <summary>
        /// Cache of connections already resolved per database id, passed by ref to
        /// GetConnectionStringForDatabase so that call can fill or replace it between requests.
        /// </summary>
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;
        /// <summary>
        /// Relations between databases, kept and passed by ref alongside _connDBList so both caches
        /// stay in step.
        /// </summary>
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;
        /// <summary>
        /// Accesseur ConnStr à utiliser en tant qu'instance
        /// AppConnectionString que nous renseignons
        /// </summary>
        public SL_Tools.Connection.AppConnectionString MyConnectionString
        {
            get { return ActivityService._connStr; }
            set { ActivityService._connStr = value; }
        }
        /// <summary>
        /// Sets the base connection that all database lookups start from. Null or empty input is
        /// ignored and keeps the previous connection and caches.
        /// </summary>
        public static void SetAppConnectionString(string connValue)
        {
            if (!string.IsNullOrEmpty(connValue))
            {
                // A new base connection comes with fresh, empty caches, so connections resolved
                // under the old base are not reused.
                ActivityService._connStr = new SL_Tools.Connection.AppConnectionString(connValue);
                ActivityService._connDBList = new List<KeyValuePair<string, AppConnectionString>>();
                ActivityService._relationsBetweenDB = new List<KeyValuePair<string, string>>();
            }
        }
        #region ActivityProcesses SessionProcesses ContractProcesses
        /// <summary>
        /// Accesseur des processus pour la classe ActivityProcesses disponibles dans BriveVan.Processes
        /// </summary>
        private static ActivityProcesses ActivityProcesses
        {
            get
            {
                if (ActivityService._activityProc == null) ActivityService._activityProc = new ActivityProcesses();
                return ActivityService._activityProc;
            }
        }
        /// <summary>
        /// Created on first access and then reused; it resolves the connection for each db id in
        /// every method below.
        /// </summary>
        public static SessionProcesses SessionProcesses
        {
            get
            {
                if (ActivityService._sessionProc == null) ActivityService._sessionProc = new SessionProcesses();
                return ActivityService._sessionProc;
            }
        }
        /// <summary>
        /// Created on first access and then reused; used only for terminal file creation.
        /// </summary>
        public static MdtpProcesses MdtpProcesses
        {
            get
            {
                if (ActivityService._mdtpProcesses == null) ActivityService._mdtpProcesses = new MdtpProcesses();
                return ActivityService._mdtpProcesses;
            }
        }
        /// <summary>
        /// Created on first access and then reused; serves all BolidEvent and PBolidEvent calls.
        /// </summary>
        public static BolidProcesses BolidProcesses
        {
            get
            {
                if (ActivityService._bolidProcesses == null) ActivityService._bolidProcesses = new BolidProcesses();
                return ActivityService._bolidProcesses;
            }
        }
        #endregion ActivityProcesses SessionProcesses ContractProcesses
        #region Activity

        #region RCalActivity
        /// <summary>
        /// Récupération de tous les objets RCalActivity d'une base de données
        /// </summary>
        /// <param name="db">base de données d'où provient les données, de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivity</returns> 
        public List<IRCalActivity> GetAllRCalActivityOfDb(string db)
        {
            List<RCalActivity> listRCalActivity = null;

            // Every method follows this pattern: resolve the Solid connection for db through the
            // shared caches, call the matching process, then convert the concrete objects to their
            // interfaces.
            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivity = ActivityService.ActivityProcesses.GetAllRCalActivityOfDb(conn);// List<RCalActivity>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivity, RCalActivity>(listRCalActivity);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivity d'une base de données sur une période
        /// </summary>
        /// <param name="db">base de données d'où provient les données, de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivity</returns> 
        public List<IRCalActivity> GetAllRCalActivityInPeriodOfDb(string db, DateTime begin, DateTime end)
        {
            List<RCalActivity> listRCalActivity = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivity = ActivityService.ActivityProcesses.GetAllRCalActivityInPeriodOfDb(conn, begin, end);// List<RCalActivity>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivity, RCalActivity>(listRCalActivity);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivity pour un driver donné
        /// </summary>
        /// <param name="db">base de données d'où provient les données, de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivity</returns> 
        public List<IRCalActivity> GetAllRCalActivityByIdDriverOfDb(string db, string driverId)
        {
            List<RCalActivity> listRCalActivity = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivity = ActivityService.ActivityProcesses.GetAllRCalActivityByIdDriverOfDb(conn, driverId);// List<RCalActivity>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivity, RCalActivity>(listRCalActivity);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivity pour un driver donné sur une période donnée
        /// </summary>
        /// <param name="db">base de données d'où provient les données, de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivity</returns> 
        public List<IRCalActivity> GetAllRCalActivityByIdDriverInPeriodOfDb(string db, string driverId, DateTime begin, DateTime end)
        {
            List<RCalActivity> listRCalActivity = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivity = ActivityService.ActivityProcesses.GetAllRCalActivityByIdDriverInPeriodOfDb(conn, driverId, begin, end);// List<RCalActivity>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivity, RCalActivity>(listRCalActivity);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivity pour un driver donné (intervalles sans tachy)
        /// </summary>
        /// <param name="db">base de données d'où provient les données, de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivity</returns> 
        public List<IRCalActivity> GetAllRCalActivityByIdDriverWithoutChronoOfDb(string db, string driverId)
        {
            List<RCalActivity> listRCalActivity = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivity = ActivityService.ActivityProcesses.GetAllRCalActivityByIdDriverWithoutChronoOfDb(conn, driverId);// List<RCalActivity>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivity, RCalActivity>(listRCalActivity);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivity pour un driver donné pour une période donnée (sans tachy)
        /// </summary>
        /// <param name="db">base de données d'où provient les données, de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivity</returns> 
        public List<IRCalActivity> GetAllRCalActivityByIdDriverInPeriodWithoutChronoOfDb(string db, string driverId, DateTime begin, DateTime end)
        {
            List<RCalActivity> listRCalActivity = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivity = ActivityService.ActivityProcesses.GetAllRCalActivityByIdDriverInPeriodWithoutChronoOfDb(conn, driverId, begin, end);// List<RCalActivity>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivity, RCalActivity>(listRCalActivity);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivity pour une liste de drivers donnée
        /// </summary>
        /// <param name="db">base de données d'où provient les données, de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivity</returns> 
        public List<IRCalActivity> GetAllRCalActivityByIdDriverListOfDb(string db, List<string> driverIdLst)
        {
            List<RCalActivity> listRCalActivity = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivity = ActivityService.ActivityProcesses.GetAllRCalActivityByIdDriverListOfDb(conn, driverIdLst);// List<RCalActivity>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivity, RCalActivity>(listRCalActivity);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivity pour une liste de drivers donnée sur une période donnée
        /// </summary>
        /// <param name="db">base de données d'où provient les données, de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivity</returns> 
        public List<IRCalActivity> GetAllRCalActivityByIdDriverListInPeriodOfDb(string db, List<string> driverIdLst, DateTime begin, DateTime end)
        {
            List<RCalActivity> listRCalActivity = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivity = ActivityService.ActivityProcesses.GetAllRCalActivityByIdDriverListInPeriodOfDb(conn, driverIdLst, begin, end);// List<RCalActivity>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivity, RCalActivity>(listRCalActivity);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivity pour une liste de drivers donnée (intervalles sans tachy)
        /// </summary>
        /// <param name="db">base de données d'où provient les données, de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivity</returns> 
        public List<IRCalActivity> GetAllRCalActivityByIdDriverListWithoutChronoOfDb(string db, List<string> driverIdLst)
        {
            List<RCalActivity> listRCalActivity = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivity = ActivityService.ActivityProcesses.GetAllRCalActivityByIdDriverListWithoutChronoOfDb(conn, driverIdLst);// List<RCalActivity>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivity, RCalActivity>(listRCalActivity);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivity pour une liste de drivers donnée pour une période donnée (sans tachy)
        /// </summary>
        /// <param name="db">base de données d'où provient les données, de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivity</returns> 
        public List<IRCalActivity> GetAllRCalActivityByIdDriverListInPeriodWithoutChronoOfDb(string db, List<string> driverIdLst, DateTime begin, DateTime end)
        {
            List<RCalActivity> listRCalActivity = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivity = ActivityService.ActivityProcesses.GetAllRCalActivityByIdDriverListInPeriodWithoutChronoOfDb(conn, driverIdLst, begin, end);// List<RCalActivity>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivity, RCalActivity>(listRCalActivity);
        }

        /// <summary>
        /// Ajout d'un objet RCalActivity dans une base de données
        /// </summary>
        /// <param name="db">base de données d'où provient les données, de type SolidDatabaseId</param>
        public string SaveRCalActivityInDb(string db, IRCalActivity activity)
        {
            // Returns whatever identifier string the process gives for the saved record.
            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ActivityService.ActivityProcesses.SaveRCalActivityInDb(conn, activity);
        }

        /// <summary>
        /// Ajout d'une liste d'objets RCalActivity dans une base de données
        /// </summary>
        /// <param name="db">base de données d'où provient les données, de type SolidDatabaseId</param>
        public List<string> SaveRCalActivityListInDb(string db, List<IRCalActivity> activityList)
        {
            // Returns one string per saved item, as produced by the process.
            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ActivityService.ActivityProcesses.SaveRCalActivityListInDb(conn, activityList);
        }

        /// <summary>
        /// Suppression de l'objet de données RCalActivity dont l'identifant est passé en paramètre de la base de données passée également en paramètre.
        /// </summary>
        /// <param name="db">base de données d'où provient les données, de type SolidDatabaseId</param>
        public bool DeleteRCalActivityInDb(string db, string activityId)
        {
            // The result is the process's success flag; nothing is checked here before the delete.
            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ActivityService.ActivityProcesses.DeleteRCalActivityInDb(conn, activityId);
        }

        /// <summary>
        /// Suppression des objets de donnés RCalActivity dont l'identifant de driver est passé en paramètre
        /// </summary>
        /// <param name="db">base de données d'où provient les données, de type SolidDatabaseId</param>
        public bool DeleteRCalActivityForDriverIdInDb(string db, string driverId)
        {
            // Removes every activity linked to the driver, not a single record.
            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ActivityService.ActivityProcesses.DeleteRCalActivityForDriverIdInDb(conn, driverId);
        }
        #endregion RCalActivity


        #region RCalActivityVehicle
        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleOfDb(string db)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleOfDb(conn);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données sur une période donnée
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleInPeriodOfDb(string db, DateTime begin, DateTime end)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleInPeriodOfDb(conn, begin, end);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données pour un driver donné
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverOfDb(string db, string driverId)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdDriverOfDb(conn, driverId);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données pour un vehicule donné
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleOfDb(string db, string vehicleId)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdVehicleOfDb(conn, vehicleId);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données sur une période donnée pour un si driver donné
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverInPeriodOfDb(string db, string driverId, DateTime begin, DateTime end)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdDriverInPeriodOfDb(conn, driverId, begin, end);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données sur une période donnée pour un si vehicule donné
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleInPeriodOfDb(string db, string vehicleId, DateTime begin, DateTime end)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdVehicleInPeriodOfDb(conn, vehicleId, begin, end);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données sans tachy pour un driver donné
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverWithoutChronoOfDb(string db, string driverId)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdDriverWithoutChronoOfDb(conn, driverId);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données sans tachy pour un vehicule donné
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleWithoutChronoOfDb(string db, string vehicleId)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdVehicleWithoutChronoOfDb(conn, vehicleId);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }
        
        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données sur une période donnée sans tachy pour un driver donné
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverInPeriodWithoutChronoOfDb(string db, string driverId, DateTime begin, DateTime end)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdDriverInPeriodWithoutChronoOfDb(conn, driverId, begin, end);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données sur une période donnée sans tachy pour un vehicule donné
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleInPeriodWithoutChronoOfDb(string db, string vehicleId, DateTime begin, DateTime end)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdVehicleInPeriodWithoutChronoOfDb(conn, vehicleId, begin, end);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données pour une liste de drivers donnée
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverListOfDb(string db, List<string> driverIdLst)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdDriverListOfDb(conn, driverIdLst);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données pour une liste de vehicules donnée
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleListOfDb(string db, List<string> vehicleIdLst)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdVehicleListOfDb(conn, vehicleIdLst);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données sur une période donnée pour une liste de drivers donnée
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverListInPeriodOfDb(string db, List<string> driverIdLst, DateTime begin, DateTime end)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdDriverListInPeriodOfDb(conn, driverIdLst, begin, end);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données sur une période donnée pour une liste de vehicules donnée
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleListInPeriodOfDb(string db, List<string> vehicleIdLst, DateTime begin, DateTime end)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdVehicleListInPeriodOfDb(conn, vehicleIdLst, begin, end);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données sur une période donnée pour un si vehicule donné;
        /// la méthode que ne retourne que les activités véhicules et les activités des permissions périphériques.
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehiclePartialByVehicleIdInPeriodOfDb(string db, string vehicleId, DateTime begin, DateTime end)
        {
            // Stays null when nothing is found, so callers get null rather than an empty list,
            // unlike the other getters of this region.
            List<IRCalActivityVehicle> iListRCalActivityVehicle = null;
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString connSolid = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehiclePartialByVehicleIdInPeriodOfDb(connSolid, vehicleId, begin, end);// List<RCalActivityVehicle>

            // Conversion runs only for a non-empty list; null or zero rows both leave the result
            // null.
            if (listRCalActivityVehicle != null && listRCalActivityVehicle.Count > 0)
            {
                iListRCalActivityVehicle = ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
            }
            return iListRCalActivityVehicle;
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données sur une période donnée pour un si personne donné;
        /// la méthode que ne retourne que les activités véhicules et les activités des permissions périphériques.
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehiclePartialByPersonIdInPeriodOfDb(string db, string personId, DateTime begin, DateTime end)
        {
            // Stays null when nothing is found, so callers must test for null rather than an empty
            // list.
            List<IRCalActivityVehicle> iListRCalActivityVehicle = null;
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString connSolid = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehiclePartialByPersonIdInPeriodOfDb(connSolid, personId, begin, end);// List<RCalActivityVehicle>

            // Null or empty results from the process both leave the returned value null.
            if (listRCalActivityVehicle != null && listRCalActivityVehicle.Count > 0)
            {
                iListRCalActivityVehicle = ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
            }
            return iListRCalActivityVehicle;
        }
                
        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données sans tachy pour une liste de drivers donnée
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverListWithoutChronoOfDb(string db, List<string> driverIdLst)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdDriverListWithoutChronoOfDb(conn, driverIdLst);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données sans tachy pour une liste de vehicules donnée
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleListWithoutChronoOfDb(string db, List<string> vehicleIdLst)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdVehicleListWithoutChronoOfDb(conn, vehicleIdLst);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données sur une période donnée sans tachy pour une liste de drivers donnée
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdDriverListInPeriodWithoutChronoOfDb(string db, List<string> driverIdLst, DateTime begin, DateTime end)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdDriverListInPeriodWithoutChronoOfDb(conn, driverIdLst, begin, end);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Récupération de tous les objets RCalActivityVehicle d'une base de données sur une période donnée sans tachy pour une liste de vehicules donnée
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IRCalActivityVehicle</returns> 
        public List<IRCalActivityVehicle> GetAllRCalActivityVehicleByIdVehicleListInPeriodWithoutChronoOfDb(string db, List<string> vehicleIdLst, DateTime begin, DateTime end)
        {
            List<RCalActivityVehicle> listRCalActivityVehicle = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listRCalActivityVehicle = ActivityService.ActivityProcesses.GetAllRCalActivityVehicleByIdVehicleListInPeriodWithoutChronoOfDb(conn, vehicleIdLst, begin, end);// List<RCalActivityVehicle>

            return ObjectConverter.GetListObjectsOutListFromInList<IRCalActivityVehicle, RCalActivityVehicle>(listRCalActivityVehicle);
        }

        /// <summary>
        /// Ajout d'un objet RCalActivityVehicle dans une base de données
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        public string SaveRCalActivityVehicleInDb(string db, IRCalActivityVehicle activity)
        {
            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ActivityService.ActivityProcesses.SaveRCalActivityVehicleInDb(conn, activity);
        }

        /// <summary>
        /// Ajout d'une liste d'objets RCalActivityVehicle dans une base de données
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        public List<string> SaveRCalActivityVehicleListInDb(string db, List<IRCalActivityVehicle> activityList)
        {
            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ActivityService.ActivityProcesses.SaveRCalActivityVehicleListInDb(conn, activityList);
        }

        /// <summary>
        /// Suppression de l'objet de données RCalActivityVehicle dont l'identifant est passé en paramètre de la base de données passée également en paramètre.
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        public bool DeleteRCalActivityVehicleInDb(string db, string activityId)
        {
            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ActivityService.ActivityProcesses.DeleteRCalActivityVehicleInDb(conn, activityId);
        }

        /// <summary>
        /// Suppression des objets de donnés RCalActivityVehicle dont l'identifant de driver est passé en paramètre
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        public bool DeleteRCalActivityVehicleForDriverIdInDb(string db, string driverId)
        {
            // Removes every vehicle activity linked to the driver.
            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ActivityService.ActivityProcesses.DeleteRCalActivityVehicleForDriverIdInDb(conn, driverId);
        }

        /// <summary>
        /// Suppression des objets de donnés RCalActivityVehicle dont l'identifant de véhicule est passé en paramètre
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        public bool DeleteRCalActivityVehicleForVehicleIdInDb(string db, string vehicleId)
        {
            // Removes every vehicle activity linked to the vehicle.
            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ActivityService.ActivityProcesses.DeleteRCalActivityVehicleForVehicleIdInDb(conn, vehicleId);
        }
        #endregion RCalActivityVehicle

        #region GetNbDaysActivityFromRCalActivityVehicleInPeriodAndIdVehicle

        /// <summary>
        /// Retourne le nombre de jours d'activité en fonction des dates rechrechées et de l'id du véhicule
        /// </summary>
        /// <param name="dtBegin">Date de début</param>
        /// <param name="dtEnd">Date de fin</param>
        /// <param name="idVehicle">Id du véhicule</param>
        /// <returns>Le nombre de jours d'activité</returns>
        public int GetNbDaysActivityFromRCalActivityVehicleInPeriodAndIdVehicle(string dbSolid, DateTime dtBegin, DateTime dtEnd, string idVehicle)
        {
            int nbDaysActivity = 0;

            // The connection is resolved even when idVehicle is empty, although it is then not
            // used.
            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // An empty or null vehicle id skips the query and yields 0 days.
            if (!string.IsNullOrEmpty(idVehicle))
            {
                nbDaysActivity = ActivityService.ActivityProcesses.GetNbDaysActivityFromRCalActivityVehicleInPeriodAndIdVehicle(conn, dtBegin, dtEnd, idVehicle);
            }
            return nbDaysActivity;
        }
        #endregion GetNbDaysActivityFromRCalActivityVehicleInPeriodAndIdVehicle

        /// <summary>
        /// Does not use a database connection; the whole request is carried by uiMDTP_File.
        /// </summary>
        public bool CreateMDTPFileFromuiMDTP_File(UIMDTP_File uiMDTP_File)
        {
            return MdtpProcesses.CreateMDTPFileFromuiMDTP_File(uiMDTP_File);
        }

        #endregion Activity

        //// BolidData

        #region IBolidEvent
        /// <summary>
        /// Récupération de tous les objets BolidEvent d'une base de données
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IBolidEvent</returns> 
        public List<IBolidEvent> GetAllIBolidEventOfDb(string db)
        {
            List<BolidEvent> listIBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listIBolidEvent = ActivityService.BolidProcesses.GetAllBolidEventOfDb(conn);// List<IBolidEvent>

            return ObjectConverter.GetListObjectsOutListFromInList<IBolidEvent, BolidEvent>(listIBolidEvent);
        }

        /// <summary>
        /// Récupération de tous les objets BolidEvent d'une base de données dont la date d'évènement est dans la période
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IBolidEvent</returns> 
        public List<IBolidEvent> GetAllIBolidEventWithDateEventInPeriodOfDb(string db, DateTime begin, DateTime end)
        {
            List<BolidEvent> listIBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listIBolidEvent = ActivityService.BolidProcesses.GetAllBolidEventWithDateEventInPeriodOfDb(conn, begin, end);// List<IBolidEvent>

            return ObjectConverter.GetListObjectsOutListFromInList<IBolidEvent, BolidEvent>(listIBolidEvent);
        }

        /// <summary>
        /// Récupération de tous les objets BolidEvent d'une base de données dont la date de traitement est dans la période
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IBolidEvent</returns> 
        public List<IBolidEvent> GetAllIBolidEventWithDateTreatmentInPeriodOfDb(string db, DateTime begin, DateTime end)
        {
            List<BolidEvent> listIBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listIBolidEvent = ActivityService.BolidProcesses.GetAllBolidEventWithDateTreatmentInPeriodOfDb(conn, begin, end);// List<IBolidEvent>

            return ObjectConverter.GetListObjectsOutListFromInList<IBolidEvent, BolidEvent>(listIBolidEvent);
        }

        /// <summary>
        /// Récupération de tous les objets BolidEvent d'une base de données dont la date de traitement est à une minute près de la date donnée
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        /// <returns>Liste des IBolidEvent</returns> 
        public List<IBolidEvent> GetAllIBolidEventWithSpecificDateTreatmentOfDb(string db, DateTime specificDate)
        {
            List<BolidEvent> listIBolidEvent = null;
            // Search window of one minute either side of specificDate. Example: 10:30:00 gives
            // 10:29:00 to 10:31:00, two minutes in all.
            DateTime begin = specificDate.AddMinutes(-1);
            DateTime end = specificDate.AddMinutes(+1);

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            // Reuses the period query on treatment date, so the boundaries follow whatever
            // inclusion that query applies.
            listIBolidEvent = ActivityService.BolidProcesses.GetAllBolidEventWithDateTreatmentInPeriodOfDb(conn, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IBolidEvent, BolidEvent>(listIBolidEvent);
        }

        public IBolidEvent GetIBolidEventById(string db, string idBolidEvent)
        {
            BolidEvent bolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            bolidEvent = ActivityService.BolidProcesses.GetBolidEventById(conn, idBolidEvent);

            // Converts a single object; the result for an unknown id depends on what the process
            // returns.
            return ObjectConverter.GetOutObjectFromInObject<IBolidEvent, BolidEvent>(bolidEvent);
        }

        /// <summary>
        /// Existence is judged by the process from event date, person and parameter id together.
        /// </summary>
        public bool IsIBolidEventExist(string db, DateTime dtevent, string personId, string pBolidEventId)
        {
            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ActivityService.BolidProcesses.IsBolidEventExist(conn, dtevent, personId, pBolidEventId);
        }

        public List<IBolidEvent> GetAllIBolidEventByID_P_BolidEvent(string db, string iD_P_PBolidEvent)
        {
            List<BolidEvent> listBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listBolidEvent = ActivityService.BolidProcesses.GetAllBolidEventByID_P_BolidEvent(conn, iD_P_PBolidEvent);

            return ObjectConverter.GetListObjectsOutListFromInList<IBolidEvent, BolidEvent>(listBolidEvent);
        }

        public List<IBolidEvent> GetAllIBolidEventByID_Person(string db, string iD_Person)
        {
            List<BolidEvent> listBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listBolidEvent = ActivityService.BolidProcesses.GetAllBolidEventByID_Person(conn, iD_Person);

            return ObjectConverter.GetListObjectsOutListFromInList<IBolidEvent, BolidEvent>(listBolidEvent);
        }

        public List<IBolidEvent> GetAllIBolidEventByID_PersonListInPeriodOfDb(string db, List<string> listID_Person, DateTime begin, DateTime end)
        {
            List<BolidEvent> listBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listBolidEvent = ActivityService.BolidProcesses.GetAllBolidEventByID_PersonListInPeriodOfDb(conn, listID_Person, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IBolidEvent, BolidEvent>(listBolidEvent);
        }

        public List<IBolidEvent> GetAllIBolidEventByID_Vehicule(string db, string iD_Vehicule)
        {
            List<BolidEvent> listBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listBolidEvent = ActivityService.BolidProcesses.GetAllBolidEventByID_Vehicule(conn, iD_Vehicule);

            return ObjectConverter.GetListObjectsOutListFromInList<IBolidEvent, BolidEvent>(listBolidEvent);
        }

        #region Delete
        public bool DeleteIBolidEventInDb(string db, string iD_IBolidEvent)
        {
            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ActivityService.BolidProcesses.DeleteBolidEventInDb(conn, iD_IBolidEvent);
        }

        /// <summary>
        /// Interface items are converted to concrete BolidEvent objects before the delete, since
        /// the process works on the concrete type.
        /// </summary>
        public bool DeleteIBolidEventListInDb(string db, List<IBolidEvent> listIBolidEvent)
        {
            List<BolidEvent> listBolidEvent = ObjectConverter.GetListObjectsOutListFromInList<BolidEvent, IBolidEvent>(listIBolidEvent);

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ActivityService.BolidProcesses.DeleteBolidEventListInDb(conn, listBolidEvent);
        }
        #endregion Delete

        #region Save
        /// <summary>
        /// Conversion to the concrete type happens before the connection is resolved.
        /// </summary>
        public string SaveIBolidEventInDb(string db, IBolidEvent iBolidEvent)
        {
            BolidEvent bolidEvent = ObjectConverter.GetOutObjectFromInObject<BolidEvent, IBolidEvent>(iBolidEvent);

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ActivityService.BolidProcesses.SaveBolidEventInDb(conn, bolidEvent);
        }

        /// <summary>
        /// Ajout d'une liste d'objets IBolidEvent dans une base de données
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        public List<string> SaveIBolidEventListInDb(string db, List<IBolidEvent> listIBolidEvent)
        {
            List<BolidEvent> listBolidEvent = ObjectConverter.GetListObjectsOutListFromInList<BolidEvent, IBolidEvent>(listIBolidEvent);

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ActivityService.BolidProcesses.SaveBolidEventListInDb(conn, listBolidEvent);
        }
        #endregion Save

        #region AffectInOutPersonActivityForPeriodT_BolidEvent
        /// <summary>
        /// Works on the person's events between beginDate and endDate for the given enterprise;
        /// returns nothing, so any outcome is only visible in the database.
        /// </summary>
        public void AffectInOutPersonActivityForPeriodT_BolidEvent(string db, string personId, DateTime beginDate, DateTime endDate, string enterpriseId)
        {
            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            ActivityService.BolidProcesses.AffectInOutPersonActivityForPeriodT_BolidEvent(conn, personId, beginDate, endDate, enterpriseId);
        }
        #endregion AffectInOutPersonActivityForPeriodT_BolidEvent

        #endregion IBolidEvent

        #region IPBolidEvent
        public List<IPBolidEvent> GetAllIPBolidEventOfDb(string db)
        {
            List<PBolidEvent> listPBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listPBolidEvent = ActivityService.BolidProcesses.GetAllPBolidEventOfDb(conn);

            return ObjectConverter.GetListObjectsOutListFromInList<IPBolidEvent, PBolidEvent>(listPBolidEvent);
        }

        public IPBolidEvent GetIPBolidEventById(string db, string idPBolidEvent)
        {
            PBolidEvent listPBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listPBolidEvent = ActivityService.BolidProcesses.GetPBolidEventById(conn, idPBolidEvent);

            return ObjectConverter.GetOutObjectFromInObject<IPBolidEvent, PBolidEvent>(listPBolidEvent);
        }

        public List<IPBolidEvent> GetAllIPBolidEventByCode(string db, string code)
        {
            List<PBolidEvent> listPBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listPBolidEvent = ActivityService.BolidProcesses.GetAllPBolidEventByCode(conn, code);

            return ObjectConverter.GetListObjectsOutListFromInList<IPBolidEvent, PBolidEvent>(listPBolidEvent);
        }

        public List<IPBolidEvent> GetAllIPBolidEventByCodeList(string db, List<string> listCode)
        {
            List<PBolidEvent> listPBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listPBolidEvent = ActivityService.BolidProcesses.GetAllPBolidEventByCodeList(conn, listCode);

            return ObjectConverter.GetListObjectsOutListFromInList<IPBolidEvent, PBolidEvent>(listPBolidEvent);
        }

        public List<IPBolidEvent> GetAllIPBolidEventByEBolidMessageType(string db, EBolidMessageType bolidMessageType)
        {
            List<PBolidEvent> listPBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listPBolidEvent = ActivityService.BolidProcesses.GetAllPBolidEventByEBolidMessageType(conn, bolidMessageType);

            return ObjectConverter.GetListObjectsOutListFromInList<IPBolidEvent, PBolidEvent>(listPBolidEvent);
        }

        public List<IPBolidEvent> GetAllIPBolidEventByIdSoftwareTarget(string db, EApplicationIxdaLio applicationIxdaLio)
        {
            List<PBolidEvent> listPBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listPBolidEvent = ActivityService.BolidProcesses.GetAllPBolidEventByIdSoftwareTarget(conn, applicationIxdaLio);

            return ObjectConverter.GetListObjectsOutListFromInList<IPBolidEvent, PBolidEvent>(listPBolidEvent);
        }

        #region Delete
        public bool DeleteIPBolidEventInDb(string db, string iD_IPBolidEvent)
        {
            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            return ActivityService.BolidProcesses.DeletePBolidEventInDb(conn, iD_IPBolidEvent);
        }

        public bool DeleteIPBolidEventListInDb(string db, List<IPBolidEvent> listIPBolidEvent)
        {
            List<PBolidEvent> listPBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listPBolidEvent = ObjectConverter.GetListObjectsOutListFromInList<PBolidEvent, IPBolidEvent>(listIPBolidEvent);
            return ActivityService.BolidProcesses.DeletePBolidEventListInDb(conn, listPBolidEvent);
        }
        #endregion Delete

        #region Save
        /// <summary>
        /// Overload of the BolidEvent save taking IPBolidEvent; the compile-time type of the
        /// argument picks which one runs, and this one saves a parameter record.
        /// </summary>
        public string SaveIBolidEventInDb(string db, IPBolidEvent iPBolidEvent)
        {
            PBolidEvent listPBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listPBolidEvent = ObjectConverter.GetOutObjectFromInObject<PBolidEvent, IPBolidEvent>(iPBolidEvent);
            return ActivityService.BolidProcesses.SavePBolidEventInDb(conn, listPBolidEvent);
        }

        /// <summary>
        /// Ajout d'une liste d'objets IPBolidEvent dans une base de données
        /// </summary>
        /// <param name="db">base de données d'où provient les données de type SolidDatabaseId</param>
        public List<string> SaveIPBolidEventListInDb(string db, List<IPBolidEvent> listIPBolidEvent)
        {
            List<PBolidEvent> listPBolidEvent = null;

            AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            listPBolidEvent = ObjectConverter.GetListObjectsOutListFromInList<PBolidEvent, IPBolidEvent>(listIPBolidEvent);
            return ActivityService.BolidProcesses.SavePBolidEventListInDb(conn, listPBolidEvent);
        }

        #endregion Save

        /// <summary>
        /// Counts only parameter records with Activated set to true for the given application
        /// target.
        /// </summary>
        public int GetActivatedNbIPBolidEvent(string db, EApplicationIxdaLio eApplicationIxdaLio)
        {
            List<IPBolidEvent> listIPBolidEvent = null;

            try
            {
                // Goes through the public method, so it resolves the connection the same way as a
                // direct call.
                listIPBolidEvent = GetAllIPBolidEventByIdSoftwareTarget(db, eApplicationIxdaLio);

                // Filtering is skipped for null or empty lists; both end as a count of 0 below.
                if (listIPBolidEvent != null && listIPBolidEvent.Count > 0)
                    listIPBolidEvent = listIPBolidEvent.FindAll(iPbe => iPbe.Activated == true);
            }
            catch (Exception exc)
            {
                // Errors are logged and swallowed; the method still returns a count instead of
                // throwing.
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }

            // Null list, no records or no activated record all give 0.
            return listIPBolidEvent != null ? listIPBolidEvent.Count : 0;
        }
        #endregion IPBolidEvent

        #region GetRCalDatasFiltered

        /// <summary>
        /// Returns unavailability calendar data changed since dateLastSynchro for the person data
        /// type, codes and period given.
        /// </summary>
        public List<IRCalDatas> GetAllRCalDatasPersonUnavailabilityChangedPartial(string solidDatabaseId, DateTime dateLastSynchro, string personDataTypeID, DateTime dtBegin, DateTime dtEnd, List<string> listUnavailabilityCodes)
        {
            // Starts as an empty list, so the method returns an empty list rather than null when
            // the db id is empty, nothing is found or an error is logged.
            List<IRCalDatas> iListRCalDatas = new List<IRCalDatas>();
            List<RCalDatas> listRCalDatas = null;

            try
            {
               // An empty database id skips the query entirely.
               if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    listRCalDatas = ActivityService.ActivityProcesses.GetAllRCalDatasPersonUnavailabilityChangedPartial(conn, dateLastSynchro, personDataTypeID, dtBegin, dtEnd, listUnavailabilityCodes);
                    if (listRCalDatas != null && listRCalDatas.Count > 0)
                    {
                        iListRCalDatas = ObjectConverter.GetListObjectsOutListFromInList<IRCalDatas, RCalDatas>(listRCalDatas);
                    }
                }
            }
            catch (System.Exception exc)
            {
                // Errors are logged and not rethrown; the caller receives the empty list.
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }

            return iListRCalDatas;
        }

        /// <summary>
        /// Retourne un objet RCalDatas correspondant à un calendrier indisponibilité pour la périodicité d'un salarié
        /// </summary>
        /// <param name="solidDatabaseId">base de données d'où provient les données de type SolidDatabaseId</param>
        public IRCalDatas GetRCalDatasPersonUnavailabilityPartial(string solidDatabaseId, string personId, DateTime dt)
        {
            // Stays null when the db id is empty, no calendar exists for the person and date, or
            // an error is logged.
            IRCalDatas iRCalDatas = null;
            RCalDatas rCalDatas = null;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    rCalDatas = ActivityService.ActivityProcesses.GetRCalDatasPersonUnavailabilityPartial(conn, personId, dt);
                    if (rCalDatas != null)
                    {
                        iRCalDatas = ObjectConverter.GetOutObjectFromInObject<IRCalDatas, RCalDatas>(rCalDatas);
                    }
                }
            }
            catch (System.Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }

            return iRCalDatas;
        }

        /// <summary>
        /// Sauvegarde du calendrier indisponibilité d'un salarié pour la période passée en paramètre
        /// </summary>
        /// <param name="solidDatabaseId">base de données d'où provient les données de type SolidDatabaseId</param>
        public int SetRCalDatasPersonUnavailability(string solidDatabaseId, string personId, DateTime dt, int dayPosition, int duration, string othertimeShortStr, int personDurationOnDay, int personDurationHalfDay, int averageAbsenceDayDuration, int averageAbsenceHalfDayDuration, SL_IContainers.IObjectsDAL.P_ParamDB pParamDB, List<SL_IContainers.IObjectsDAL.P_ContractsOthertime> listPContractsOthertime)
        {
            int rowsAffected = 0;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    // All duration and parameter arguments are passed through unchanged; this
                    // layer does no range checks on them.
                    rowsAffected = ActivityService.ActivityProcesses.SetRCalDatasPersonUnavailability(conn, personId, dt, dayPosition, duration, othertimeShortStr, personDurationOnDay, personDurationHalfDay, averageAbsenceDayDuration, averageAbsenceHalfDayDuration, pParamDB, listPContractsOthertime);
                }
            }
            catch (System.Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
            return rowsAffected;
        }

        /// <summary>
        /// Returns the process's maximum bonus code for the effect date; 0 when the db id is empty
        /// or an error was logged.
        /// </summary>
        public int GetPBonusCodeMaxByDateEffect(string solidDatabaseId, DateTime dateEffect)
        {
            int result = 0;

            try
            {
                if (!string.IsNullOrEmpty(solidDatabaseId))
                {
                    AppConnectionString conn = ActivityService.SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                    result = ActivityService.ActivityProcesses.GetPBonusCodeMaxByDateEffect(conn, dateEffect);
                }
            }
            catch (System.Exception exc)
            {
                Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
            }
            return result;
        }

        #endregion GetRCalDatasFiltered

        #region IDisposable

        /// <summary>
        /// Nothing is released here: the processes and caches are static and outlive the instance.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion IDisposable
    }
    #endregion ActivityService
}
