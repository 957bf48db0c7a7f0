/*
 * Exposes database operations that read, save, insert, delete and link level, activity, group and
 * environment records, each aimed at a database chosen by name. An operation that passes its input
 * checks resolves a connection for that name through the shared SessionProcesses object. It passes
 * the common base connection and two static lists by reference for this. It then hands domain
 * objects to one shared LevelsTrpProcesses object, converting between the exposed interface types
 * and the domain types on the way in and out. All connection data and both process objects are
 * static and shared by every instance, and the base connection comes from SetAppConnectionString
 * or the MyConnectionString setter. Instances are counted so that disposing the last one releases
 * the process object, which is rebuilt lazily on the next use.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Configuration;

using SL_ContractServicesTransport.Contracts;

using SL_Tools.Connection;
using SL_Tools.Conversion;

using SL_Exception;

using MisaFen.IObjects;

using SoltaRix.Objects;

using BriveVan.Processes;

using SL_Processes.Processes;

namespace RenteFen.Services
{
    #region Explication & Commentaires
    
    /// <summary>
    /// Services de transport (communications avec l'extérieur) - complément de service 
    /// Pour tout débugage - Intercepter la classe ExceptionBehaviorAttribute pour les méthodes exposées au client au sein de la classe
    /// </summary>
    /// <remarks>
    /// Pour permettre à la localisation de trouver les réponses aux messages d'erreurs souhaitées
    /// le nomage des méthodes, attributs, variables doit être explicit
    /// </remarks>
    #endregion

    [ExceptionBehavior]
    public class LevelsTrpService : ILevelTrpService, IDisposable
    {

        #region membres

        /// <summary>
        /// Base connection shared by all instances. The instance property MyConnectionString reads
        /// and writes this same static field, so a value set through one instance is seen by every
        /// other instance at once.
        /// </summary>
        private static AppConnectionString _appCon = null;
        /// <summary>
        /// Backing field for the lazily built LevelsTrpProcesses property. Dispose nulls it when
        /// the live instance count reaches zero, so a later access builds a fresh object.
        /// </summary>
        private static LevelsTrpProcesses _levelsTrpProcesses = null;
        /// <summary>
        /// Backing field for the lazily built SessionProcesses property. Dispose neither releases
        /// nor clears it, so once created it is kept by this class.
        /// </summary>
        private static SessionProcesses _sessionProc = null;

        /// <summary>
        /// List of keyed connections, passed by reference to GetConnectionStringForDatabase on
        /// every operation; whatever the resolver assigns to it stays in this shared field for
        /// later calls on any instance. It is null until SetAppConnectionString receives a
        /// non-empty value.
        /// </summary>
        private static List<KeyValuePair<string, AppConnectionString>> _connDBList = null;
        /// <summary>
        /// String pairs passed by reference alongside _connDBList on every resolution.
        /// SetAppConnectionString resets both lists together to empty lists whenever it gets a
        /// non-empty value.
        /// </summary>
        private static List<KeyValuePair<string, string>> _relationsBetweenDB = null;

        #endregion

        #region on peut construire la classe avec des valeurs

        /// <summary>
        /// La chaine de connexion est commune pour tous les services exposés dans les projet Phoebus
        /// </summary>
        public AppConnectionString MyConnectionString
        {
            get { return _appCon; }
            // Setting here replaces only the base connection. Unlike SetAppConnectionString, it
            // leaves both cached lists untouched, so entries gathered under the previous base
            // connection remain in use.
            set { _appCon = value; }
        }

        /// <summary>
        /// Builds the shared base connection from raw text and starts both cached lists afresh. A
        /// null or empty value is ignored entirely: the previous connection and lists stay as they
        /// were, and on a very first call all three stay null.
        /// </summary>
        public static void SetAppConnectionString(string connValue)
        {
            if (!string.IsNullOrEmpty(connValue))
            {
                _appCon = new AppConnectionString(connValue);

                // Replacing the lists drops every entry gathered under the previous base
                // connection, so the next resolution for any database starts from empty lists.
                _connDBList = new List<KeyValuePair<string, AppConnectionString>>();
                _relationsBetweenDB = new List<KeyValuePair<string, string>>();
            }
        }

        #endregion

        #region Commentaires et regions

        /// <remarks>
        /// Les propriétés de classe commencent toutes par une majuscule
        /// </remarks>
        #endregion

        #region regions

        #region Properties

        private static LevelsTrpProcesses LevelsTrpProcesses
        {
            get
            {
                // Built on first read and again after Dispose has cleared it. Between those
                // points, every instance and every operation shares this one object.
                if (_levelsTrpProcesses == null)
                {
                    _levelsTrpProcesses = new LevelsTrpProcesses();
                }
                return _levelsTrpProcesses;
            }
        }

        public static SessionProcesses SessionProcesses
        {
            get
            {
                // Built on first read and then kept. Every operation in this class goes through
                // this object to turn a database name into a connection.
                if (_sessionProc == null)
                {
                    _sessionProc = new SessionProcesses();
                }
                return _sessionProc;
            }
        }

        #endregion

        #region Methods (dis)posed

        /// <summary>
        /// Guards _instanceCount and the release of the shared process object. This keeps the
        /// constructor's increment and Dispose's decrement-and-release from interleaving across
        /// threads.
        /// </summary>
        private static readonly object _procLock = new object();
        /// <summary>
        /// Number of constructed instances not yet disposed. Reaching zero inside Dispose is the
        /// only point where the shared process object is released.
        /// </summary>
        private static int _instanceCount = 0;
        /// <summary>
        /// Per-instance flag, so a second Dispose on the same object neither lowers the count again
        /// nor touches the shared object.
        /// </summary>
        private bool _disposed = false;

        /// <summary>
        /// Each new instance raises the live count under the lock. It builds neither process
        /// object; both appear on first use by an operation.
        /// </summary>
        public LevelsTrpService()
        {
            lock (_procLock)
            {
                _instanceCount++;
            }
        }

        /// <summary>
        /// Disposing the last live instance disposes the shared static process object; the next
        /// access through LevelsTrpProcesses creates a new one.
        /// </summary>
        public void Dispose()
        {
            lock (_procLock)
            {
                // A repeated call returns here. Example: with three live instances, disposing one
                // of them twice takes the count from 3 to 2, not to 1.
                if (_disposed)
                    return;
                _disposed = true;
                _instanceCount--;
                // Only the step down to zero releases anything. If no operation ever ran, the
                // process object was never built and the null check skips the release.
                if (_instanceCount == 0 && _levelsTrpProcesses != null)
                {
                    _levelsTrpProcesses.Dispose();
                    // Clearing the field lets the LevelsTrpProcesses getter build a new object for
                    // the next operation, whichever instance performs it.
                    _levelsTrpProcesses = null;
                }
            }
        }

        #endregion

        #region Methods de type public - level

        #region PLevel

        /// <summary>
        /// Returns null without resolving a connection when idPLevel is null or empty. It also
        /// returns null when the lookup finds nothing. Otherwise the found PLevel is converted into
        /// the exposed IPLevel type.
        /// </summary>
        public IPLevel GetPLevelById(string db, string idPLevel)
        {
            IPLevel ipLevel = null;
            PLevel pLevel = null;

            if (!string.IsNullOrEmpty(idPLevel))
            {
                // The base connection and both static lists go to the resolver, the lists by
                // reference. Anything the resolver assigns to them replaces the shared fields for
                // every later call on any instance.
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                pLevel = LevelsTrpProcesses.GetPLevelById(appConn, idPLevel);
                if (pLevel != null)
                {
                    ipLevel = ObjectConverter.GetOutObjectFromInObject<IPLevel, PLevel>(pLevel);
                }
            }
            return ipLevel;
        }

        /// <summary>
        /// Always resolves a connection, since there is no input to check. When the lookup yields
        /// null or zero rows, the empty list created at the top is returned, so a caller gets a
        /// list rather than null in that case.
        /// </summary>
        public List<IPLevel> GetAllPLevelOfDb(string db)
        {
            List<IPLevel> lstIPLevels = new List<IPLevel>();
            List<PLevel> lstPLevels = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            lstPLevels = LevelsTrpProcesses.GetAllPLevelOfDb(appConn);
            if (lstPLevels != null && lstPLevels.Count > 0)
            {
                lstIPLevels = ObjectConverter.GetListObjectsOutListFromInList<IPLevel, PLevel>(lstPLevels);
            }
            else
            {
            }
            return lstIPLevels;
        }

        /// <summary>
        /// A null or empty input returns an empty id list and skips connection resolution entirely.
        /// Otherwise the interface objects are converted to PLevel and the id list from
        /// SaveListPLevel is returned as it is.
        /// </summary>
        public List<string> SaveListPLevel(string db, List<IPLevel> listIPLevel)
        {
            List<string> lstIDs = new List<string>();
            List<PLevel> listPLevel = null;

            if (listIPLevel != null && listIPLevel.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listPLevel = ObjectConverter.GetListObjectsOutListFromInList<PLevel, IPLevel>(listIPLevel);

                lstIDs = LevelsTrpProcesses.SaveListPLevel(appConn, listPLevel);
            }

            return lstIDs;
        }

        /// <summary>
        /// Sends records one at a time, in list order, through InsertPLevelWithPkId, which takes
        /// each object with the key it already carries. Nothing is returned; an exception from one
        /// item ends List.ForEach there, and later items are never sent.
        /// </summary>
        public void InsertListPLevelWithPkId(string db, List<IPLevel> listIPLevel)
        {
            List<PLevel> listPLevel = null;

            if (listIPLevel != null && listIPLevel.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listPLevel = ObjectConverter.GetListObjectsOutListFromInList<PLevel, IPLevel>(listIPLevel);

                listPLevel.ForEach(fp => LevelsTrpProcesses.InsertPLevelWithPkId(appConn, fp));
            }
        }

        /// <summary>
        /// Returns false for a null or empty list without any database access. Otherwise the
        /// converted PLevel list goes to DeleteListPLevel in one call, and its result is passed
        /// back.
        /// </summary>
        public bool DeleteListPLevel(string db, List<IPLevel> listIPLevel)
        {
            bool lRet = false;
            List<PLevel> listPLevel = null;

            if (listIPLevel != null && listIPLevel.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listPLevel = ObjectConverter.GetListObjectsOutListFromInList<PLevel, IPLevel>(listIPLevel);

                lRet = LevelsTrpProcesses.DeleteListPLevel(appConn, listPLevel);
            }

            return lRet;
        }

        #endregion

        #region FLevel

        /// <summary>
        /// Same lookup shape as the PLevel version: a null or empty idFLevel, or a lookup that
        /// finds nothing, yields null. A found FLevel is converted into IFLevel.
        /// </summary>
        public IFLevel GetFLevelById(string db, string idFLevel)
        {
            IFLevel ifLevel = null;
            FLevel fLevel = null;

            if (!string.IsNullOrEmpty(idFLevel))
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                fLevel = LevelsTrpProcesses.GetFLevelById(appConn, idFLevel);
                if (fLevel != null)
                {
                    ifLevel = ObjectConverter.GetOutObjectFromInObject<IFLevel, FLevel>(fLevel);
                }
            }
            return ifLevel;
        }

        /// <summary>
        /// Resolves the connection unconditionally and reads every FLevel for that database. A null
        /// or empty result leaves the pre-built empty IFLevel list as the return value.
        /// </summary>
        public List<IFLevel> GetAllFLevelOfDb(string db)
        {
            List<IFLevel> lstIFLevels = new List<IFLevel>();
            List<FLevel> lstFLevels = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            lstFLevels = LevelsTrpProcesses.GetAllFLevelOfDb(appConn);
            if (lstFLevels != null && lstFLevels.Count > 0)
            {
                lstIFLevels = ObjectConverter.GetListObjectsOutListFromInList<IFLevel, FLevel>(lstFLevels);
            }
            return lstIFLevels;
        }

        /// <summary>
        /// Converts the incoming interface list to FLevel and saves it as one batch, returning the
        /// ids SaveListFLevel reports. An empty or null input returns an empty list without
        /// resolving a connection.
        /// </summary>
        public List<string> SaveListFLevel(string db, List<IFLevel> listIFLevel)
        {
            List<string> lstIDs = new List<string>();
            List<FLevel> listFLevel = null;

            if (listIFLevel != null && listIFLevel.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listFLevel = ObjectConverter.GetListObjectsOutListFromInList<FLevel, IFLevel>(listIFLevel);

                lstIDs = LevelsTrpProcesses.SaveListFLevel(appConn, listFLevel);
            }

            return lstIDs;
        }

        /// <summary>
        /// Inserts each converted FLevel separately, keeping the keys already set on the objects.
        /// Order follows the input list, and an exception stops the loop at the failing item.
        /// </summary>
        public void InsertListFLevelWithPkId(string db, List<IFLevel> listIFLevel)
        {
            List<FLevel> listFLevel = null;

            if (listIFLevel != null && listIFLevel.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listFLevel = ObjectConverter.GetListObjectsOutListFromInList<FLevel, IFLevel>(listIFLevel);

                listFLevel.ForEach(fl => LevelsTrpProcesses.InsertFLevelWithPkId(appConn, fl));
            }
        }

        /// <summary>
        /// The local holds FLevel objects. False comes back for a null or empty input; otherwise
        /// the result of DeleteListFLevel is returned unchanged.
        /// </summary>
        public bool DeleteListFLevel(string db, List<IFLevel> listIFLevel)
        {
            bool lRet = false;
            List<FLevel> listPLevel = null;

            if (listIFLevel != null && listIFLevel.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listPLevel = ObjectConverter.GetListObjectsOutListFromInList<FLevel, IFLevel>(listIFLevel);

                lRet = LevelsTrpProcesses.DeleteListFLevel(appConn, listPLevel);
            }

            return lRet;
        }

        #endregion

        #region FActivity

        /// <summary>
        /// FActivity records are exposed through IActivity. A null or empty id, or an id with no
        /// match, returns null; a match is converted from FActivity to IActivity.
        /// </summary>
        public IActivity GetFActivityById(string db, string idFActivity)
        {
            IActivity ifLevel = null;
            FActivity fLevel = null;

            if (!string.IsNullOrEmpty(idFActivity))
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                fLevel = LevelsTrpProcesses.GetFActivityById(appConn, idFActivity);
                if (fLevel != null)
                {
                    ifLevel = ObjectConverter.GetOutObjectFromInObject<IActivity, FActivity>(fLevel);
                }
            }
            return ifLevel;
        }

        /// <summary>
        /// Reads every FActivity of the database and converts the list to IActivity. A null or
        /// empty read returns the empty list made at the start.
        /// </summary>
        public List<IActivity> GetAllFActivityOfDb(string db)
        {
            List<IActivity> lstIFLevels = new List<IActivity>();
            List<FActivity> lstFLevels = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            lstFLevels = LevelsTrpProcesses.GetAllFActivityOfDb(appConn);
            if (lstFLevels != null && lstFLevels.Count > 0)
            {
                lstIFLevels = ObjectConverter.GetListObjectsOutListFromInList<IActivity, FActivity>(lstFLevels);
            }
            return lstIFLevels;
        }

        /// <summary>
        /// Batch save for activities: the input is converted to FActivity and the ids from
        /// SaveListFActivity are returned. A null or empty input gives an empty list and no
        /// database work.
        /// </summary>
        public List<string> SaveListFActivity(string db, List<IActivity> listIActivity)
        {
            List<string> lstIDs = new List<string>();
            List<FActivity> listFLevel = null;

            if (listIActivity != null && listIActivity.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listFLevel = ObjectConverter.GetListObjectsOutListFromInList<FActivity, IActivity>(listIActivity);

                lstIDs = LevelsTrpProcesses.SaveListFActivity(appConn, listFLevel);
            }

            return lstIDs;
        }

        /// <summary>
        /// Single-record save. A null input returns string.Empty without resolving a connection.
        /// Otherwise the converted FActivity goes to SaveFActivity and the string it reports is
        /// returned.
        /// </summary>
        public string SaveFActivity(string db, IActivity iFActivity)
        {
            string lstIDs = string.Empty;
            FActivity fAct = null;

            if (iFActivity != null)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                fAct = ObjectConverter.GetOutObjectFromInObject<FActivity, IActivity>(iFActivity);

                lstIDs = LevelsTrpProcesses.SaveFActivity(appConn, fAct);
            }

            return lstIDs;
        }

        /// <summary>
        /// Inserts converted activities one by one with their existing keys, in list order. There
        /// is no return value, and a failure on one item leaves the later items unsent.
        /// </summary>
        public void InsertListFActivityWithPkId(string db, List<IActivity> listIFActivity)
        {
            List<FActivity> listFLevel = null;

            if (listIFActivity != null && listIFActivity.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listFLevel = ObjectConverter.GetListObjectsOutListFromInList<FActivity, IActivity>(listIFActivity);

                listFLevel.ForEach(fp => LevelsTrpProcesses.InsertFActivityWithPkId(appConn, fp));
            }
        }

        /// <summary>
        /// Deletes a batch of converted activities in one call to DeleteListFActivity. A null or
        /// empty list short-circuits to false.
        /// </summary>
        public bool DeleteListFActivity(string db, List<IActivity> listIActivity)
        {
            bool lRet = false;
            List<FActivity> listPLevel = null;

            if (listIActivity != null && listIActivity.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listPLevel = ObjectConverter.GetListObjectsOutListFromInList<FActivity, IActivity>(listIActivity);

                lRet = LevelsTrpProcesses.DeleteListFActivity(appConn, listPLevel);
            }

            return lRet;
        }

        #endregion

        #region FGroup

        /// <summary>
        /// A null or empty idFGroup, or a lookup that finds no group, yields null. A found FGroup
        /// is converted into IFGroup.
        /// </summary>
        public IFGroup GetFGroupById(string db, string idFGroup)
        {
            IFGroup fGrp = null;
            FGroup fLevel = null;

            if (!string.IsNullOrEmpty(idFGroup))
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                fLevel = LevelsTrpProcesses.GetFGroupById(appConn, idFGroup);
                if (fLevel != null)
                {
                    fGrp = ObjectConverter.GetOutObjectFromInObject<IFGroup, FGroup>(fLevel);
                }
            }
            return fGrp;
        }

        /// <summary>
        /// Reads all groups of the database and converts them to IFGroup. A null or empty read
        /// leaves the initial empty list as the result.
        /// </summary>
        public List<IFGroup> GetAllFGroupOfDb(string db)
        {
            List<IFGroup> lstFGroup = new List<IFGroup>();
            List<FGroup> lstFGrp = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            lstFGrp = LevelsTrpProcesses.GetAllFGroupOfDb(appConn);
            if (lstFGrp != null && lstFGrp.Count > 0)
            {
                lstFGroup = ObjectConverter.GetListObjectsOutListFromInList<IFGroup, FGroup>(lstFGrp);
            }

            return lstFGroup;
        }

        /// <summary>
        /// Filters groups by a byte type code, which the process call receives as given. The lookup
        /// result goes straight to the converter with no null or count check, so what comes back
        /// for an empty or null lookup is whatever the converter produces for it.
        /// </summary>
        public List<IFGroup> GetAllFGroupByGroupTypeOfDb(string db, byte groupType)
        {
            List<FGroup> lstFGrp = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            lstFGrp = LevelsTrpProcesses.GetAllFGroupByGroupTypeOfDb(appConn, groupType);

            return ObjectConverter.GetListObjectsOutListFromInList<IFGroup, FGroup>(lstFGrp);
        }

        /// <summary>
        /// Converts one IFGroup to FGroup and saves it, returning the string reported by
        /// SaveFGroup. A null input returns string.Empty and does no database work.
        /// </summary>
        public string SaveFGroup(string db, IFGroup iFGroup)
        {
            string lstIDs = string.Empty;
            FGroup fGrp = null;

            if (iFGroup != null)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                fGrp = ObjectConverter.GetOutObjectFromInObject<FGroup, IFGroup>(iFGroup);

                lstIDs = LevelsTrpProcesses.SaveFGroup(appConn, fGrp);
            }

            return lstIDs;
        }

        /// <summary>
        /// Batch save for groups. The converted FGroup list is saved in one call and its ids
        /// returned, and a null or empty input gives an empty list.
        /// </summary>
        public List<string> SaveListFGroup(string db, List<IFGroup> listIFGroup)
        {
            List<string> lstIDs = new List<string>();
            List<FGroup> listFLevel = null;

            if (listIFGroup != null && listIFGroup.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listFLevel = ObjectConverter.GetListObjectsOutListFromInList<FGroup, IFGroup>(listIFGroup);

                lstIDs = LevelsTrpProcesses.SaveListFGroup(appConn, listFLevel);
            }

            return lstIDs;
        }

        /// <summary>
        /// Inserts each converted group separately with the key already on it, following list
        /// order. An exception ends the loop at that item.
        /// </summary>
        public void InsertListFGroupWithPkId(string db, List<IFGroup> listIFGroup)
        {
            List<FGroup> listFLevel = null;

            if (listIFGroup != null && listIFGroup.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listFLevel = ObjectConverter.GetListObjectsOutListFromInList<FGroup, IFGroup>(listIFGroup);

                listFLevel.ForEach(fl => LevelsTrpProcesses.InsertFGroupWithPkId(appConn, fl));
            }
        }

        /// <summary>
        /// Returns false for a null or empty list. Otherwise DeleteListFGroup receives the whole
        /// converted list, and its result is returned.
        /// </summary>
        public bool DeleteListFGroup(string db, List<IFGroup> listIFGroup)
        {
            bool lRet = false;
            List<FGroup> listPLevel = null;

            if (listIFGroup != null && listIFGroup.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listPLevel = ObjectConverter.GetListObjectsOutListFromInList<FGroup, IFGroup>(listIFGroup);

                lRet = LevelsTrpProcesses.DeleteListFGroup(appConn, listPLevel);
            }

            return lRet;
        }

        #endregion

        #region CVehicleGroup

        /// <summary>
        /// Reads every vehicle-to-group link of the database. A null or empty read returns the
        /// pre-built empty ICVehicleGroup list; otherwise the links are converted.
        /// </summary>
        public List<ICVehicleGroup> GetAllCVehicleGroupOfDb(string db)
        {
            List<ICVehicleGroup> lstICVehicleGroups = new List<ICVehicleGroup>();
            List<CVehicleGroup> listCVehicleGroups = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            listCVehicleGroups = LevelsTrpProcesses.GetAllCVehicleGroupOfDb(appConn);
            if (listCVehicleGroups != null && listCVehicleGroups.Count > 0)
            {
                lstICVehicleGroups = ObjectConverter.GetListObjectsOutListFromInList<ICVehicleGroup, CVehicleGroup>(listCVehicleGroups);
            }
            return lstICVehicleGroups;
        }

        /// <summary>
        /// vehicleId is passed on without any check, so a null or empty id still causes a
        /// connection lookup and a process call. A null or empty result yields an empty list.
        /// </summary>
        public List<ICVehicleGroup> GetAllCVehicleGroupByVehicleId(string db, string vehicleId)
        {
            List<ICVehicleGroup> listCVehGrpRett = new List<ICVehicleGroup>();
            List<CVehicleGroup> listCVehGrp = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            listCVehGrp = LevelsTrpProcesses.GetAllCVehicleGroupByVehicleId(appConn, vehicleId);
            if (listCVehGrp != null && listCVehGrp.Count > 0)
            {
                listCVehGrpRett = ObjectConverter.GetListObjectsOutListFromInList<ICVehicleGroup, CVehicleGroup>(listCVehGrp);
            }
            return listCVehGrpRett;
        }

        /// <summary>
        /// Mirrors the vehicle filter above but keyed by groupId. The id is not checked, and an
        /// empty or null read returns the initial empty list.
        /// </summary>
        public List<ICVehicleGroup> GetAllCVehicleGroupByGroupId(string db, string groupId)
        {
            List<ICVehicleGroup> listCVehGrpRett = new List<ICVehicleGroup>();
            List<CVehicleGroup> listCVehGrp = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            listCVehGrp = LevelsTrpProcesses.GetAllCVehicleGroupByGroupId(appConn, groupId);
            if (listCVehGrp != null && listCVehGrp.Count > 0)
            {
                listCVehGrpRett = ObjectConverter.GetListObjectsOutListFromInList<ICVehicleGroup, CVehicleGroup>(listCVehGrp);
            }
            return listCVehGrpRett;
        }

        /// <summary>
        /// The activity id is not checked, and the lookup result is handed directly to the
        /// converter. As with the group-type filter, the return for an empty or null lookup depends
        /// on the converter.
        /// </summary>
        public List<ICVehicleGroup> GetAllCVehicleGroupByActivityIdOfDb(string db, string idActivity)
        {
            List<CVehicleGroup> listCVG;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            listCVG = LevelsTrpProcesses.GetAllCVehicleGroupByActivityIdOfDb(appConn, idActivity);

            return ObjectConverter.GetListObjectsOutListFromInList<ICVehicleGroup, CVehicleGroup>(listCVG);
        }

        /// <summary>
        /// Pure pass-through: resolves the connection and returns the count from the process object
        /// as is, with no check on idActivity.
        /// </summary>
        public int GetVehicleCountOfActivityIdOfDb(string db, string idActivity)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            return LevelsTrpProcesses.GetVehicleCountOfActivityIdOfDb(appConn, idActivity);
        }

        /// <summary>
        /// Same pass-through as the plain activity count, with an enterprise id added. Neither id
        /// is checked before the call.
        /// </summary>
        public int GetVehicleCountOfActivityIdInEnterpriseOfDb(string db, string idActivity, string idEnterprise)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            return LevelsTrpProcesses.GetVehicleCountOfActivityIdInEnterpriseOfDb(appConn, idActivity, idEnterprise);
        }

        /// <summary>
        /// The id list is passed on as given, null or empty included, and the result goes straight
        /// to the converter without a null or count check.
        /// </summary>
        public List<ICVehicleGroup> GetAllCVehicleGroupByVehicleIdListOfDb(string db, List<string> idVehicleLst)
        {
            List<CVehicleGroup> listCVG;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            listCVG = LevelsTrpProcesses.GetAllCVehicleGroupByVehicleIdListOfDb(appConn, idVehicleLst);

            return ObjectConverter.GetListObjectsOutListFromInList<ICVehicleGroup, CVehicleGroup>(listCVG);
        }

        /// <summary>
        /// Returns the groups linked to one vehicle as IFGroup. vehicleId is not checked; a null or
        /// empty result gives the initial empty list.
        /// </summary>
        public List<IFGroup> GetAllFGroupByVehicleId(string db, string vehicleId)
        {
            List<IFGroup> lstFGrp = new List<IFGroup>();
            List<FGroup> lstFGrp2 = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            lstFGrp2 = LevelsTrpProcesses.GetAllFGroupByVehicleId(appConn, vehicleId);
            if (lstFGrp2 != null && lstFGrp2.Count > 0)
            {
                lstFGrp = ObjectConverter.GetListObjectsOutListFromInList<IFGroup, FGroup>(lstFGrp2);
            }
            return lstFGrp;
        }

        /// <summary>
        /// Unlike the batch save, this neither checks for null nor converts: the interface object
        /// goes straight to SaveCVehicleGroupInDb, and its string result is returned.
        /// </summary>
        public string SaveCVehicleGroupInDb(string db, ICVehicleGroup cvehicleGroup)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            return LevelsTrpProcesses.SaveCVehicleGroupInDb(appConn, cvehicleGroup);
        }

        /// <summary>
        /// Converts the links to CVehicleGroup and saves them in one call, returning the reported
        /// ids. A null or empty input returns an empty list with no connection lookup.
        /// </summary>
        public List<string> SaveListCVehicleGroup(string db, List<ICVehicleGroup> listICVehicleGroup)
        {
            List<string> listF_PK = new List<string>();
            List<CVehicleGroup> listCVehicleGroup = null;

            if (listICVehicleGroup != null && listICVehicleGroup.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listCVehicleGroup = ObjectConverter.GetListObjectsOutListFromInList<CVehicleGroup, ICVehicleGroup>(listICVehicleGroup);

                listF_PK = LevelsTrpProcesses.SaveListCVehicleGroup(appConn, listCVehicleGroup);
            }

            return listF_PK;
        }

        /// <summary>
        /// Inserts converted vehicle-group links one at a time with their existing keys. The order
        /// is the input order, and a failure stops the remaining items.
        /// </summary>
        public void InsertListICVehicleGroupWithPkId(string db, List<ICVehicleGroup> listICVehicleGroup)
        {
            List<CVehicleGroup> listCVehicleGroup = null;

            if (listICVehicleGroup != null && listICVehicleGroup.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listCVehicleGroup = ObjectConverter.GetListObjectsOutListFromInList<CVehicleGroup, ICVehicleGroup>(listICVehicleGroup);

                listCVehicleGroup.ForEach(fp => LevelsTrpProcesses.InsertCVehicleGroupWithPkId(appConn, fp));
            }
        }

        /// <summary>
        /// Deletes the converted links in one call. A null or empty list returns false without
        /// touching the database.
        /// </summary>
        public bool DeleteListCVehicleGroup(string db, List<ICVehicleGroup> listICVehicleGroup)
        {
            bool lRet = false;
            List<CVehicleGroup> listCVehicleGroup = null;

            if (listICVehicleGroup != null && listICVehicleGroup.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listCVehicleGroup = ObjectConverter.GetListObjectsOutListFromInList<CVehicleGroup, ICVehicleGroup>(listICVehicleGroup);

                lRet = LevelsTrpProcesses.DeleteListCVehicleGroup(appConn, listCVehicleGroup);
            }

            return lRet;
        }

        /// <summary>
        /// Removes every link for one vehicle in a single process call. A null or empty vehicleId
        /// returns false and resolves no connection.
        /// </summary>
        public bool DeleteCVehicleGroupsForVehicleIdInDb(string db, string vehicleId)
        {
            bool lRet = false;
            if (!string.IsNullOrEmpty(vehicleId))
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                lRet = LevelsTrpProcesses.DeleteCVehicleGroupsForVehicleIdInDb(appConn, vehicleId);
            }
            return lRet;
        }
        /// <summary>
        /// Same as the vehicle-scoped delete but keyed by group. An empty or null groupId returns
        /// false without database access.
        /// </summary>
        public bool DeleteCVehicleGroupsForGroupIdInDb(string db, string groupId)
        {
            bool lRet = false;
            if (!string.IsNullOrEmpty(groupId))
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                lRet = LevelsTrpProcesses.DeleteCVehicleGroupsForGroupIdInDb(appConn, groupId);
            }
            return lRet;
        }

        /// <summary>
        /// Resolves the connection and returns the integer from DDoubleCVehicleGroupInDb unchanged.
        /// No parameters other than the database name are involved.
        /// </summary>
        public int DDoubleCVehicleGroupInDb(string db)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            return LevelsTrpProcesses.DDoubleCVehicleGroupInDb(appConn);
        }

        #endregion

        #region CPersonGroup

        /// <summary>
        /// Reads all person-to-group links of the database. A null or empty read returns the
        /// pre-built empty ICPersonGroup list.
        /// </summary>
        public List<ICPersonGroup> GetAllCPersonGroupOfDb(string db)
        {
            List<ICPersonGroup> lstICPersonGroups = new List<ICPersonGroup>();
            List<CPersonGroup> listCPersonGroups = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            listCPersonGroups = LevelsTrpProcesses.GetAllCPersonGroupOfDb(appConn);
            if (listCPersonGroups != null && listCPersonGroups.Count > 0)
            {
                lstICPersonGroups = ObjectConverter.GetListObjectsOutListFromInList<ICPersonGroup, CPersonGroup>(listCPersonGroups);
            }
            return lstICPersonGroups;
        }

        /// <summary>
        /// personId is passed on unchecked. A null or empty result gives back the initial empty
        /// list; otherwise the links are converted.
        /// </summary>
        public List<ICPersonGroup> GetAllCPersonGroupByPersonId(string db, string personId)
        {
            List<ICPersonGroup> listCVehGrpRett = new List<ICPersonGroup>();
            List<CPersonGroup> listCVehGrp = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            listCVehGrp = LevelsTrpProcesses.GetAllCPersonGroupByPersonId(appConn, personId);
            if (listCVehGrp != null && listCVehGrp.Count > 0)
            {
                listCVehGrpRett = ObjectConverter.GetListObjectsOutListFromInList<ICPersonGroup, CPersonGroup>(listCVehGrp);
            }
            return listCVehGrpRett;
        }

        /// <summary>
        /// The activity id is not checked, and the result goes to the converter with no null or
        /// count check. The return for an empty lookup therefore follows the converter's handling.
        /// </summary>
        public List<ICPersonGroup> GetAllCPersonGroupsByActivityIdOfDb(string db, string idActivity)
        {
            List<CPersonGroup> listCPG;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            listCPG = LevelsTrpProcesses.GetAllCPersonGroupsByActivityIdOfDb(appConn, idActivity);

            return ObjectConverter.GetListObjectsOutListFromInList<ICPersonGroup, CPersonGroup>(listCPG);
        }

        /// <summary>
        /// The person id list is forwarded as given, and the result is converted without a null or
        /// count check, like the vehicle id-list variant.
        /// </summary>
        public List<ICPersonGroup> GetAllCPersonGroupsByPersonIdListOfDb(string db, List<string> idPersonLst)
        {
            List<CPersonGroup> listCPG;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            listCPG = LevelsTrpProcesses.GetAllCPersonGroupsByPersonIdListOfDb(appConn, idPersonLst);

            return ObjectConverter.GetListObjectsOutListFromInList<ICPersonGroup, CPersonGroup>(listCPG);
        }

        /// <summary>
        /// Returns the groups linked to one person as IFGroup. personId is not checked, and a null
        /// or empty read yields the initial empty list.
        /// </summary>
        public List<IFGroup> GetAllFGroupByPersonId(string db, string personId)
        {
            List<IFGroup> lstFGrp = new List<IFGroup>();
            List<FGroup> lstFGrp2 = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            lstFGrp2 = LevelsTrpProcesses.GetAllFGroupByPersonId(appConn, personId);
            if (lstFGrp2 != null && lstFGrp2.Count > 0)
            {
                lstFGrp = ObjectConverter.GetListObjectsOutListFromInList<IFGroup, FGroup>(lstFGrp2);
            }
            return lstFGrp;
        }

        /// <summary>
        /// Neither null-checks nor converts the incoming link; the interface object is passed
        /// straight to SaveCPersonGroupInDb, and its string result is returned.
        /// </summary>
        public string SaveCPersonGroupInDb(string db, ICPersonGroup cpersonGroup)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            return LevelsTrpProcesses.SaveCPersonGroupInDb(appConn, cpersonGroup);
        }

        /// <summary>
        /// Batch save of person-group links after conversion to CPersonGroup, returning the
        /// reported ids. An empty or null input returns an empty list.
        /// </summary>
        public List<string> SaveListCPersonGroup(string db, List<ICPersonGroup> listICPersonGroup)
        {
            List<string> listF_PK = new List<string>();
            List<CPersonGroup> listCPersonGroup = null;

            if (listICPersonGroup != null && listICPersonGroup.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listCPersonGroup = ObjectConverter.GetListObjectsOutListFromInList<CPersonGroup, ICPersonGroup>(listICPersonGroup);

                listF_PK = LevelsTrpProcesses.SaveListCPersonGroup(appConn, listCPersonGroup);
            }

            return listF_PK;
        }

        /// <summary>
        /// Inserts converted person-group links individually with their own keys, in list order. An
        /// exception halts the loop at the failing item.
        /// </summary>
        public void InsertListICPersonGroupWithPkId(string db, List<ICPersonGroup> listICPersonGroup)
        {
            List<CPersonGroup> listCPersonGroup = null;

            if (listICPersonGroup != null && listICPersonGroup.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listCPersonGroup = ObjectConverter.GetListObjectsOutListFromInList<CPersonGroup, ICPersonGroup>(listICPersonGroup);

                listCPersonGroup.ForEach(fp => LevelsTrpProcesses.InsertCPersonGroupWithPkId(appConn, fp));
            }
        }

        /// <summary>
        /// One delete call for the whole converted list. A null or empty list returns false without
        /// resolving a connection.
        /// </summary>
        public bool DeleteListCPersonGroup(string db, List<ICPersonGroup> listICPersonGroup)
        {
            bool lRet = false;
            List<CPersonGroup> listCPersonGroup = null;

            if (listICPersonGroup != null && listICPersonGroup.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listCPersonGroup = ObjectConverter.GetListObjectsOutListFromInList<CPersonGroup, ICPersonGroup>(listICPersonGroup);

                lRet = LevelsTrpProcesses.DeleteListCPersonGroup(appConn, listCPersonGroup);
            }

            return lRet;
        }

        /// <summary>
        /// Removes all links of one person in one call. A null or empty personId returns false and
        /// performs no database work.
        /// </summary>
        public bool DeleteCPersonGroupsForPersonIdInDb(string db, string personId)
        {
            bool lRet = false;
            if (!string.IsNullOrEmpty(personId))
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                lRet = LevelsTrpProcesses.DeleteCPersonGroupsForPersonIdInDb(appConn, personId);
            }
            return lRet;
        }
        /// <summary>
        /// Group-scoped counterpart of the person delete. An empty or null groupId returns false.
        /// </summary>
        public bool DeleteCPersonGroupsForGroupIdInDb(string db, string groupId)
        {
            bool lRet = false;
            if (!string.IsNullOrEmpty(groupId))
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                lRet = LevelsTrpProcesses.DeleteCPersonGroupsForGroupIdInDb(appConn, groupId);
            }
            return lRet;
        }

        #endregion

        #region IFEnvironnement

        /// <summary>
        /// A null or empty id, or an id with no stored environment, returns null. A found
        /// FEnvironnement is converted into IFEnvironnement.
        /// </summary>
        public IFEnvironnement GetFEnvironnementById(string db, string idFEnvironnement)
        {
            IFEnvironnement ifLevel = null;
            FEnvironnement fLevel = null;

            if (!string.IsNullOrEmpty(idFEnvironnement))
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                fLevel = LevelsTrpProcesses.GetFEnvironnementById(appConn, idFEnvironnement);
                if (fLevel != null)
                {
                    ifLevel = ObjectConverter.GetOutObjectFromInObject<IFEnvironnement, FEnvironnement>(fLevel);
                }
            }
            return ifLevel;
        }

        /// <summary>
        /// Reads every environment of the database. A null or empty read leaves the initial empty
        /// IFEnvironnement list as the result.
        /// </summary>
        public List<IFEnvironnement> GetAllFEnvironnementOfDb(string db)
        {
            List<IFEnvironnement> lstIFEnvironnements = new List<IFEnvironnement>();
            List<FEnvironnement> lstFEnvironnements = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            lstFEnvironnements = LevelsTrpProcesses.GetAllFEnvironnementOfDb(appConn);
            if (lstFEnvironnements != null && lstFEnvironnements.Count > 0)
            {
                lstIFEnvironnements = ObjectConverter.GetListObjectsOutListFromInList<IFEnvironnement, FEnvironnement>(lstFEnvironnements);
            }
            return lstIFEnvironnements;
        }

        /// <summary>
        /// Converts the environments to FEnvironnement and saves them together, returning the ids
        /// reported. A null or empty input returns an empty list.
        /// </summary>
        public List<string> SaveListFEnvironnement(string db, List<IFEnvironnement> listIFEnvironnement)
        {
            List<string> lstIDs = new List<string>();
            List<FEnvironnement> listFEnvironnement = null;

            if (listIFEnvironnement != null && listIFEnvironnement.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listFEnvironnement = ObjectConverter.GetListObjectsOutListFromInList<FEnvironnement, IFEnvironnement>(listIFEnvironnement);

                lstIDs = LevelsTrpProcesses.SaveListFEnvironnement(appConn, listFEnvironnement);
            }

            return lstIDs;
        }

        /// <summary>
        /// Inserts converted environments one by one, keeping their existing keys, in input order.
        /// A failure on any item stops the rest.
        /// </summary>
        public void InsertListFEnvironnementWithPkId(string db, List<IFEnvironnement> listIFEnvironnement)
        {
            List<FEnvironnement> listFEnvironnement = null;

            if (listIFEnvironnement != null && listIFEnvironnement.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listFEnvironnement = ObjectConverter.GetListObjectsOutListFromInList<FEnvironnement, IFEnvironnement>(listIFEnvironnement);

                listFEnvironnement.ForEach(fp => LevelsTrpProcesses.InsertFEnvironnementWithPkId(appConn, fp));
            }
        }

        /// <summary>
        /// Returns false for a null or empty list. Otherwise the converted batch goes to
        /// DeleteListFEnvironnement, and its result is returned.
        /// </summary>
        public bool DeleteListFEnvironnement(string db, List<IFEnvironnement> listIFEnvironnement)
        {
            bool lRet = false;
            List<FEnvironnement> listPFEnvironnement = null;

            if (listIFEnvironnement != null && listIFEnvironnement.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listPFEnvironnement = ObjectConverter.GetListObjectsOutListFromInList<FEnvironnement, IFEnvironnement>(listIFEnvironnement);

                lRet = LevelsTrpProcesses.DeleteListFEnvironnement(appConn, listPFEnvironnement);
            }

            return lRet;
        }

        #region CFEnvironnementFLevel

        /// <summary>
        /// Returns the levels linked to one environment, converted from FLevel to IFLevel.
        /// idFEnvironnement is not checked; a null or empty read yields the initial empty list.
        /// </summary>
        public List<IFLevel> GetAllIFLevelByFEnvironnementId(string db, string idFEnvironnement)
        {
            List<IFLevel> listIFLevelRett = new List<IFLevel>();
            List<FLevel> listFLevels = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            listFLevels = LevelsTrpProcesses.GetAllIFLevelByFEnvironnementId(appConn, idFEnvironnement);
            if (listFLevels != null && listFLevels.Count > 0)
            {
                listIFLevelRett = ObjectConverter.GetListObjectsOutListFromInList<IFLevel, FLevel>(listFLevels);
            }
            return listIFLevelRett;
        }

        /// <summary>
        /// Links the given levels to one environment, creating a link only for levels that are not
        /// already linked to it. Nothing happens for a null or empty level list. The existing links
        /// are read once, and the new ones are saved in a single batch.
        /// </summary>
        public void AddListIFLevelOfIFEnvironnement(string db, List<IFLevel> listIFLevel, string idFEnvironnement)
        {
            List<string> lstIDs = new List<string>();

            List<CFEnvironnementFLevel> listCFEnvironnementFLevel = new List<CFEnvironnementFLevel>();
            List<CFEnvironnementFLevel> listCFEnvironnementFLevelFinal = new List<CFEnvironnementFLevel>();

            CFEnvironnementFLevel cfefl = null;

            if (listIFLevel != null && listIFLevel.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                // Existing links for this environment are read once, before the loop. Every
                // membership test below compares against this snapshot rather than querying per
                // level.
                listCFEnvironnementFLevel = LevelsTrpProcesses.GetListCFEnvironnementFLevelByFEnvironnementId(appConn, idFEnvironnement);

                for (int i = 0; i < listIFLevel.Count; i++)
                {
                    // The test compares each level's PkId only with stored links, not with links
                    // built earlier in this loop. Example: stored links for levels A and B, input
                    // [A, C, C] gives a final list of two new links, both for C.
                    if (!listCFEnvironnementFLevel.Exists(lk => lk.ID_F_Level == listIFLevel[i].PkId))
                    {
                        cfefl = new CFEnvironnementFLevel();

                        cfefl.ID_F_Level = listIFLevel[i].PkId;
                        cfefl.ID_F_Environnement = idFEnvironnement;

                        listCFEnvironnementFLevelFinal.Add(cfefl);
                    }
                }
                // The save runs only when at least one new link was built. An input made up
                // entirely of already linked levels therefore costs just the initial read.
                if (listCFEnvironnementFLevelFinal != null && listCFEnvironnementFLevelFinal.Count > 0)
                {
                    LevelsTrpProcesses.SaveListCFEnvironnementFLevel(appConn, listCFEnvironnementFLevelFinal);
                }
            }
        }

        /// <summary>
        /// Unlinks the given levels from one environment by deleting their existing link records.
        /// It returns false for a null or empty input, or when none of the levels is linked;
        /// otherwise it returns the delete result.
        /// </summary>
        public bool RemoveListIFLevelOfIFEnvironnement(string db, List<IFLevel> listIFLevel, string idFEnvironnement)
        {
            bool lRet = false;

            List<CFEnvironnementFLevel> listCFEnvironnementFLevel = new List<CFEnvironnementFLevel>();
            List<CFEnvironnementFLevel> listCFEnvironnementFLevelFinal = new List<CFEnvironnementFLevel>();

            CFEnvironnementFLevel cfefl = null;

            if (listIFLevel != null && listIFLevel.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listCFEnvironnementFLevel = LevelsTrpProcesses.GetListCFEnvironnementFLevelByFEnvironnementId(appConn, idFEnvironnement);

                for (int i = 0; i < listIFLevel.Count; i++)
                {
                    // Find returns the first stored link whose level id matches, or null when the
                    // level is not linked. Unlinked levels are skipped. Example: stored links for
                    // A and B, input [B, X] deletes only the link for B; input [X] alone deletes
                    // nothing and returns false.
                    cfefl = listCFEnvironnementFLevel.Find(lk => lk.ID_F_Level == listIFLevel[i].PkId);
                    if (cfefl != null)
                    {
                        listCFEnvironnementFLevelFinal.Add(cfefl);
                    }
                }
                if (listCFEnvironnementFLevelFinal != null && listCFEnvironnementFLevelFinal.Count > 0)
                {
                    lRet = LevelsTrpProcesses.DeleteListCFEnvironnementFLevel(appConn, listCFEnvironnementFLevelFinal);
                }
            }

            return lRet;
        }

        /// <summary>
        /// Reads every environment-level link of the database. A null or empty read returns the
        /// pre-built empty ICFEnvironnementFLevel list.
        /// </summary>
        public List<ICFEnvironnementFLevel> GetAllICFEnvironnementFLevelOfDb(string db)
        {
            List<ICFEnvironnementFLevel> lstICFEnvironnementFLevels = new List<ICFEnvironnementFLevel>();
            List<CFEnvironnementFLevel> listCFEnvironnementFLevels = null;

            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            listCFEnvironnementFLevels = LevelsTrpProcesses.GetAllCFEnvironnementFLevelOfDb(appConn);
            if (listCFEnvironnementFLevels != null && listCFEnvironnementFLevels.Count > 0)
            {
                lstICFEnvironnementFLevels = ObjectConverter.GetListObjectsOutListFromInList<ICFEnvironnementFLevel, CFEnvironnementFLevel>(listCFEnvironnementFLevels);
            }
            return lstICFEnvironnementFLevels;
        }

        /// <summary>
        /// Converts the links to CFEnvironnementFLevel and saves them in one batch, returning the
        /// reported ids. A null or empty input returns an empty list with no database access.
        /// </summary>
        public List<string> SaveListICFEnvironnementFLevelOfDb(string db, List<ICFEnvironnementFLevel> listICFEnvironnementFLevel)
        {
            List<string> listF_PK = new List<string>();
            List<CFEnvironnementFLevel> listCFEnvironnementFLevel = null;

            if (listICFEnvironnementFLevel != null && listICFEnvironnementFLevel.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listCFEnvironnementFLevel = ObjectConverter.GetListObjectsOutListFromInList<CFEnvironnementFLevel, ICFEnvironnementFLevel>(listICFEnvironnementFLevel);

                listF_PK = LevelsTrpProcesses.SaveListCFEnvironnementFLevel(appConn, listCFEnvironnementFLevel);
            }

            return listF_PK;
        }

        /// <summary>
        /// Nothing is done for a null or empty list. Otherwise each link is converted and processed
        /// on its own, in list order.
        /// </summary>
        public void InsertListICFEnvironnementFLevelWithPkIdOfDb(string db, List<ICFEnvironnementFLevel> listICFEnvironnementFLevel)
        {
            List<CFEnvironnementFLevel> listCFEnvironnementFLevel = null;

            if (listICFEnvironnementFLevel != null && listICFEnvironnementFLevel.Count > 0)
            {
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                  db, AppConnectionString.EDatabaseType.SolidDB,
                                                      ref _connDBList, ref _relationsBetweenDB);

                listCFEnvironnementFLevel = ObjectConverter.GetListObjectsOutListFromInList<CFEnvironnementFLevel, ICFEnvironnementFLevel>(listICFEnvironnementFLevel);

                // Each converted link goes through UpdateICFEnvironnementFLevelPkId, the same
                // process call used by the single-link method below. An exception stops the
                // remaining items.
                listCFEnvironnementFLevel.ForEach(icfe => LevelsTrpProcesses.UpdateICFEnvironnementFLevelPkId(appConn, icfe));
            }
        }

        /// <summary>
        /// Resolves the connection and calls DeleteAllICFEnvironnementFLevelOfDb with no filter
        /// other than the database itself. Nothing is returned.
        /// </summary>
        public void DeleteAllICFEnvironnementFLevelOfDb(string db)
        {
            AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                              db, AppConnectionString.EDatabaseType.SolidDB,
                                                  ref _connDBList, ref _relationsBetweenDB);

            LevelsTrpProcesses.DeleteAllICFEnvironnementFLevelOfDb(appConn);
        }

        /// <summary>
        /// Runs only when the link is non-null and its PkId is neither null nor empty. Conversion
        /// happens before the connection is resolved, so a conversion failure means no connection
        /// lookup takes place.
        /// </summary>
        public void UpdateICFEnvironnementFLevelPkId(string db, ICFEnvironnementFLevel iCFEnvironnementFLevel)
        {
            if (iCFEnvironnementFLevel != null && !string.IsNullOrEmpty(iCFEnvironnementFLevel.PkId))
            {
                CFEnvironnementFLevel cfef = ObjectConverter.GetOutObjectFromInObject<CFEnvironnementFLevel, ICFEnvironnementFLevel>(iCFEnvironnementFLevel);
                AppConnectionString appConn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

                LevelsTrpProcesses.UpdateICFEnvironnementFLevelPkId(appConn, cfef);
            }
        }

        #endregion

        #endregion

        #endregion

        #endregion

    }
}
