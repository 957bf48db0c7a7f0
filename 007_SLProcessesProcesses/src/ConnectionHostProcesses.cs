using System;
using System.Collections.Generic;

using SL_IContainers.IObjects;
using SL_Business.Objects;
using SL_Business;
using SL_DAL;
using SL_Tools;
using SL_Tools.Connection;
using SL_Tools.Conversion;


namespace SL_Processes.Processes
{
    /// <commentdesc>
    /// Classe ConnectionHostProcesses
    /// 
    /// Version        : 1.0
    /// Date           : 06/01/2016
    /// Description    : Classe des méthodes ConnectionHost.
    /// </commentdesc>
    public class ConnectionHostProcesses : IDisposable
    {
        #region Members
        /// <summary>
        /// Static field, so one DAO is shared by every ConnectionHostProcesses instance; lazy
        /// creation and clearing are done under a lock.
        /// </summary>
        private static FkBusinessObjectDao _connectionHostDao = null;

        private static readonly object _connectionHostDaoLock = new object();

        // Return ConnectionHostDao
        public static FkBusinessObjectDao ConnectionHostDao
        {
            get
            {
                // Creation is deferred to first use, and is repeated after Dispose clears the
                // field.
                lock (_connectionHostDaoLock)
                {
                    if (_connectionHostDao == null)
                    {
                        FkBusinessObjectDao dao = new FkBusinessObjectDao();
                        // Binds the DAO to the ConnectionHost type before any query; the getter
                        // returns it only after this runs.
                        dao.InitFkBusinessObjectDao<ConnectionHost>();
                        _connectionHostDao = dao;
                    }

                    return _connectionHostDao;
                }
            }
        }
        #endregion Members

        #region Constructors
        public ConnectionHostProcesses()
        {
            InitConnectionHostProcesses();
        }

        public void InitConnectionHostProcesses()
        {
        }
        #endregion Constructors

        #region Methods public

        #region get

        public List<ConnectionHost> GetAllConnectionHosts(AppConnectionString appCon)
        {
            List<ConnectionHost> listConnHosts = ConnectionHostDao.GetAll<ConnectionHost>(appCon);

            return listConnHosts;
        }

        /// <summary>
        /// Liste des ConnectionHost pour une BD
        /// </summary>
        /// <param name="appCon">Connexion via CPN</param>
        /// <param name="databaseId">BD concernée</param>
        /// <returns></returns>
        public List<ConnectionHost> GetAllConnectionHostsToDB(AppConnectionString appCon, string databaseId)
        {
            // Filters on the database foreign key column, so the result holds every host linked to
            // databaseId.
            List<ConnectionHost> listConnectionHosts = ConnectionHostDao.GetAllByCriteria<ConnectionHost>(appCon, ConnectionHost.ID_F_DatabaseFullStr, databaseId);

            return listConnectionHosts;
        }

        public ConnectionHost GetConnectionHostByHostId(AppConnectionString appCon, string sessionHostId)
        {
            // Returns a single record even if a host is linked to several databases.
            ConnectionHost connectionHost = ConnectionHostDao.GetByCriteria<ConnectionHost>(appCon, ConnectionHost.ID_F_HostFullStr, sessionHostId);

            return connectionHost;
        }
        #endregion get

        #region add
        /// <commentdesc>
        /// Step 01 : Methode de sauvegarde
        /// Step 02 : Appel de l'accesseur pour ajout 
        /// Step 03 : retour statut
        /// </commentdesc>
        public ConnectionHost AddConnectionHost(AppConnectionString appCon, string sessionHostId, string databaseId)
        {
            ConnectionHost connHost = null;

            // Both ids are required; with either null or empty nothing is saved and null is
            // returned.
            if (! string.IsNullOrEmpty(sessionHostId) && !string.IsNullOrEmpty(databaseId))
            {
                connHost = new ConnectionHost();
                connHost.ID_F_Host = sessionHostId;
                connHost.ID_F_Database = databaseId;
                // Uses local time, not UTC.
                connHost.CreationTimeStamp = DateTime.Now;

                // Passed by ref so the saved object, with any values set by the DAO, replaces
                // connHost.
                ConnectionHostDao.Save<ConnectionHost>(ref connHost, appCon);
            }
            
            return connHost;

        }
        #endregion add

        #region save
        /// <commentdesc>
        /// Step 01 : Methode de sauvegarde
        /// Step 02 : Appel de l'accesseur 
        /// Step 03 : retour statut
        /// </commentdesc>
        public string SaveConnectionHost(AppConnectionString appCon, IConnectionHost connHost)
        {
            // Stays empty when the save returns false, so an empty string signals failure.
            string pkId = string.Empty;

            // Copies the interface object into a concrete ConnectionHost, which is what the DAO
            // saves.
            ConnectionHost outConnHost = ObjectConverter.GetOutObjectFromInObject<ConnectionHost, IConnectionHost>(connHost);
            if (ConnectionHostDao.Save<ConnectionHost>(ref outConnHost, appCon))
            {
                pkId = outConnHost.PkId;
            }

            return pkId;
        }
        #endregion save

        #region delete

        /// <commentdesc>
        /// Step 01 : Methode
        /// Step 02 : Appel de l'accesseur 
        /// Step 03 : retour 
        /// </commentdesc>
        public int DeleteConnectionHost(AppConnectionString appCon, ConnectionHost connHost)
        {
            int result = -1;

            // Maps the DAO boolean to 0 on success and -1 on failure.
            result = ConnectionHostDao.Delete<ConnectionHost>(connHost, appCon) ? 0 : -1;
            return result;
        }

        /// <commentdesc>
        /// Step 01 : Methode
        /// Step 02 : Appel de l'accesseur 
        /// Step 03 : retour 
        /// </commentdesc>
        public int DeleteConnectionHostForHost(AppConnectionString appCon, string sessionHostId)
        {
            int result = -1;

            // Removes every link for this host, not just one record.
            result = ConnectionHostDao.DeleteAllByCriteria<ConnectionHost>(appCon, ConnectionHost.ID_F_HostFullStr, sessionHostId) ? 0 : -1;
            return result;
        }

        /// <commentdesc>
        /// Step 01 : Methode
        /// Step 02 : Appel de l'accesseur 
        /// Step 03 : retour 
        /// </commentdesc>
        public int DeleteConnectionHostForDatabase(AppConnectionString appCon, string databaseId)
        {
            int result = -1;

            result = ConnectionHostDao.DeleteAllByCriteria<ConnectionHost>(appCon, ConnectionHost.ID_F_DatabaseFullStr, databaseId) ? 0 : -1;
            return result;
        }
        #endregion delete

        /// <commentdesc>
        /// Step 01 : Méthode
        /// </commentdesc>
        public void Dispose()
        {
            // Clears the static field, so disposing any one instance makes every other instance
            // build a new DAO on its next access.
            lock (_connectionHostDaoLock)
            {
                _connectionHostDao = null;
            }
        }
        #endregion Methods
    }
}
