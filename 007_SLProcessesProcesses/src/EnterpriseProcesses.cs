/*
 * Reads enterprise records through one data-access object held in a static field, which every
 * instance shares and which is created on first use of EnterpriseDao. GetAll returns every
 * enterprise sorted by name, and GetAllActivatedEnterpriseOfDb keeps only those whose inactive
 * flag is false, also sorted by name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_Business.Objects;
using SL_Tools.Connection;
using SL_DAL;

namespace SL_Processes.Processes
{
    public class EnterpriseProcesses : IDisposable
    {
        //static
        static FkBusinessObjectDao _enterpriseDao = null;

        #region accessors

        public static FkBusinessObjectDao EnterpriseDao
        {
            get
            {
                // The object is created and initialised for the Enterprise type only on first
                // access. Later calls from any instance reuse it.
                if (_enterpriseDao == null)
                {
                    _enterpriseDao = new FkBusinessObjectDao();
                    _enterpriseDao.InitFkBusinessObjectDao<Enterprise>();
                }
                return _enterpriseDao;
            }
        }
        #endregion getter und setter funktionen

        #region constructors and destructor

        public EnterpriseProcesses()
        {
            InitEnterpriseProcesses();
        }

        public void InitEnterpriseProcesses()
        {

        }
        #endregion constructors and destructor

        #region handle objects

        /// <summary>
        /// Gets a all enterprises ordered by name
        /// </summary>
        public List<Enterprise> GetAll(AppConnectionString appConn)
        {
            return EnterpriseDao.GetAll<Enterprise>(appConn).OrderBy(ent => ent.Name).ToList();
        }


        /// <summary>
        /// Gets a all activated enterprises of database
        /// </summary>
        public List<Enterprise> GetAllActivatedEnterpriseOfDb(AppConnectionString appConn)
        {
            return EnterpriseDao.GetAllByCriteria<Enterprise>(appConn, Enterprise.InactiveFullStr, false).OrderBy(ent => ent.Name).ToList();
        }

        #endregion handle objects

        #region IDisposable Members

        public void Dispose()
        {
            // Clears the shared static field, so disposing any one instance affects all of them.
            // The next EnterpriseDao access builds and initialises a fresh object.
            _enterpriseDao = null;
        }

        #endregion
    }
}
