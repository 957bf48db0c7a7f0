/*
 * Provides data access for 1B file processing: it reads a partial ParamSolidDB row and saves
 * TAcquisition records through DAOs created on first use. The DAOs and the PersonTrpProcesses
 * helper sit in static fields, so every instance shares them and instances hold no state of their
 * own. Both data methods check their inputs for null, catch any exception, log it through
 * LogsTool, and return a default (null or false) rather than throwing.
 */
using System;
using System.Collections.Generic;
using SL_DAL;
using SL_Tools.Connection;
using SoltaRix.Objects;
using Solid.Tools.Logs;
using SL_Tools;
using System.Transactions;


namespace BriveVan.Processes
{
    public class Files1BProcesses : IDisposable
    {
		#region Fields
       
        /// <summary>
        /// DAO de l'objet ParamSolidDB
        /// </summary>
		private static FkBusinessObjectDao _ParamSolidDBDao = null;
        /// <summary>
        /// Created on the first get and reused by every later call in the process.
        /// </summary>
        public static FkBusinessObjectDao ParamSolidDBDao 
		{ 
				get 
	    		{
                    if (_ParamSolidDBDao == null)
                    {
		            	_ParamSolidDBDao = new FkBusinessObjectDao();	
                        // Initialisation binds the DAO to ParamSolidDB and runs before the DAO is
                        // first returned, so callers never receive an uninitialised DAO.
                        _ParamSolidDBDao.InitFkBusinessObjectDao<ParamSolidDB>();
                    }
		            return _ParamSolidDBDao;
	    		}
		}
        /// <summary>
        /// DAO de l'objet TAcquisition
        /// </summary>
        private static FkBusinessObjectDao _TAcquisitionDao = null;
        public static FkBusinessObjectDao TAcquisitionDao
        {
            get
            {
                if (_TAcquisitionDao == null)
                {
                    _TAcquisitionDao = new FkBusinessObjectDao();
                    // Binds this DAO to TAcquisition, which is what SaveTAcquisition relies on.
                    _TAcquisitionDao.InitFkBusinessObjectDao<TAcquisition>();
                }
                return _TAcquisitionDao;
            }
        }
        private static PersonTrpProcesses _persProc = null;
        /// <summary>
        /// Private helper built once on first access and shared by all instances.
        /// </summary>
        private static PersonTrpProcesses PersonTrpProcesses 
        {
            get
            {
                if(_persProc == null)
                {
                    _persProc = new BriveVan.Processes.PersonTrpProcesses();
                }
                return _persProc; 
            }
        }

        #endregion Fields

        #region Constructors

        public Files1BProcesses()
        {
            InitFiles1BProcesses();
        }

        public void InitFiles1BProcesses()
        {
        
        
        }

        #endregion Constructors
		#region ParamDB Methods
        /// <summary>
        /// Recharge les params database V4
        /// </summary>
        /// <param name="dbConn">Solid database</param>
        public ParamSolidDB LoadParamDB_PartialForFile1BTraitments(AppConnectionString dbConn)
        {
            // p stays null when dbConn is null, when no row comes back, or when the query throws,
            // so callers must test the result for null.
            ParamSolidDB p = null;
            List<ParamSolidDB> paramSolids = null;
            try
            {
                if (dbConn != null)
                {
                    List<string> colToLoad = new List<string>() { ParamSolidDB.GMTTimeFullStr, ParamSolidDB.SummerTimeFullStr, ParamSolidDB.SummerTimeThresholdFullStr, ParamSolidDB.ParametersArrayFullStr };
                    // Only the GMT offset, summer time, summer time threshold and parameter array (read by InsertFile1B/1C) columns are
                    // requested, so other ParamSolidDB members stay unloaded in the returned
                    // object.
                    paramSolids = ParamSolidDBDao.GetByParams<ParamSolidDB>(dbConn, colToLoad, null, null, null, null);

                    // Only the first returned row is used; any further rows are ignored.
                    if (paramSolids != null && paramSolids.Count > 0)
                        p = paramSolids[0];

                }
            }
            catch (Exception e)
            {
                // The log entry joins the throwing method's declaring type, its name, the message
                // and the stack trace.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return p;
        }
        #endregion ParamDB Methods
        #region TAcquisition Methods
        /// <summary>
        /// Sauvegarde un Objet TAcquisition 
        /// </summary>
        /// <param name="dbConnSolidTmp">Connexion a la database</param>
        /// <param name="tAcquisition">Object fichier</param>
        /// <returns>objet sauvegardé</returns>
        public Boolean SaveTAcquisition(ref TAcquisition tAcquisition, AppConnectionString dbConnSolidTmp)
        {
            // false is returned when either argument is null, when the DAO reports failure, or
            // when an exception is caught.
            Boolean retVal = false;
            try
            {
                if ((tAcquisition != null) && (dbConnSolidTmp != null))
                {
                    // Because tAcquisition is passed by ref, the DAO can replace the caller's
                    // reference with another object.
                    retVal = TAcquisitionDao.Save(ref tAcquisition, dbConnSolidTmp);
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return retVal;
        }
        #endregion TAcquisition Methods
        #region dispose
        /// <summary>
        /// Releases nothing; the static DAOs outlive every instance.
        /// </summary>
        public void Dispose()
        {
            //Ne pas supprimer, utile
        }
        #endregion
    }
}
