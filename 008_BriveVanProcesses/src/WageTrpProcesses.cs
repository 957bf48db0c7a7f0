/*
 * Reads and writes wage-related records through two paths: typed DAO objects for the R/P/T record
 * types, and a LINQ to SQL data context for contract, contract-group and person rows. Each DAO is
 * created on first use and kept in a static field, so every caller and instance shares the same
 * DAO. The data-context methods resolve a connection string through DbConnectionManager on each
 * call and open a fresh context. When that string is empty, or an exception occurs, they log the
 * exception and return null or false instead of throwing. The save methods return the key read
 * back from the object after the DAO's ref-based save.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

using SoltaRix.Objects;
using SL_Business.Objects;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_IContainers.IObjectsDAL;
using MisaFen.IObjects;

using SL_DAL;
using Solid.Tools.Logs;

namespace BriveVan.Processes
{
    /// <summary>
    /// Holds no instance state: the instance methods read only the shared static DAOs or open their
    /// own context. Creating an instance, or wrapping one in a using block, has no cost beyond the
    /// allocation.
    /// </summary>
    public class WageTrpProcesses :IDisposable
    {
        #region Properties ***************************************************************************************************
        /// <summary>
        /// Stays null until the matching property is first read. After that it is reused by all
        /// callers for the life of the process.
        /// </summary>
        private static FkBusinessObjectDao _RWageInter_PersonInformationMonthDao = null;
        public static FkBusinessObjectDao RWageInter_PersonInformationMonthDao
        {
            get
            {
                // The DAO is typed with InitFkBusinessObjectDao before it is stored and returned,
                // so callers always receive an initialised DAO. The four properties below follow
                // the same pattern, each bound to its own record type.
                if (_RWageInter_PersonInformationMonthDao == null)
                {
                    _RWageInter_PersonInformationMonthDao = new FkBusinessObjectDao();
                    _RWageInter_PersonInformationMonthDao.InitFkBusinessObjectDao< RWageInter_PersonInformationMonth>();
                }
                return _RWageInter_PersonInformationMonthDao;
            }
        }

        private static FkBusinessObjectDao _PWageInter_WeeksTypesDao = null;
        public static FkBusinessObjectDao PWageInter_WeeksTypesDao
        {
            get
            {
                if (_PWageInter_WeeksTypesDao == null)
                {
                    _PWageInter_WeeksTypesDao = new FkBusinessObjectDao();
                    _PWageInter_WeeksTypesDao.InitFkBusinessObjectDao< PWageInter_WeeksTypes>();
                }
                return _PWageInter_WeeksTypesDao;
            }
        }

        private static FkBusinessObjectDao _PContractsWageInterDao = null;
        public static FkBusinessObjectDao PContractsWageInterDao
        {
            get
            {
                if (_PContractsWageInterDao == null)
                {
                    _PContractsWageInterDao = new FkBusinessObjectDao();
                    _PContractsWageInterDao.InitFkBusinessObjectDao< PContractsWageInter>();
                }
                return _PContractsWageInterDao;
            }
        }

        private static FkBusinessObjectDao _RCalDatasWageInterDao = null;
        public static FkBusinessObjectDao RCalDatasWageInterDao
        {
            get
            {
                if (_RCalDatasWageInterDao == null)
                {
                    _RCalDatasWageInterDao = new FkBusinessObjectDao();
                    _RCalDatasWageInterDao.InitFkBusinessObjectDao< RCalDatasWageInter>();
                }
                return _RCalDatasWageInterDao;
            }
        }

        private static FkBusinessObjectDao _TWageInter_WeeksTypesDao = null;
        public static FkBusinessObjectDao TWageInter_WeeksTypesDao
        {
            get
            {
                if (_TWageInter_WeeksTypesDao == null)
                {
                    _TWageInter_WeeksTypesDao = new FkBusinessObjectDao();
                    _TWageInter_WeeksTypesDao.InitFkBusinessObjectDao<TWageInter_WeeksTypes>();
                }
                return _TWageInter_WeeksTypesDao;
            }
        }

        #endregion Properties ************************************************************************************************

        #region Constructors ****************************************************************************************
        /// <summary>
        /// Empty; it exists so the instance methods further down can be called.
        /// </summary>
        public WageTrpProcesses()
        {
        }

        /// <summary>
        /// Nothing to release: contexts are opened and closed inside each method, and the DAOs are
        /// static.
        /// </summary>
        public void Dispose()
        {
        }
        #endregion Constructors *************************************************************************************

        #region PersonInformationMonth
        /// <summary>
        /// Returns null without querying when idPerson is null or empty, and also when no row
        /// matches the person and month.
        /// </summary>
        public static RWageInter_PersonInformationMonth GetIRWageInter_PersonInformationMonthByPersonIdAndDtRefMonth(AppConnectionString dbConn, string idPerson, DateTime dtRefMonth)
        {
            RWageInter_PersonInformationMonth result = null;
            List<RWageInter_PersonInformationMonth> listRWageInter_PersonInformationMonth = null;
            if (!String.IsNullOrEmpty(idPerson))
            {
                List<string> AllProperties = new List<string>();
                // Requests every column the record type lists, rather than passing null as the
                // other queries in this file do.
                AllProperties.AddRange(RWageInter_PersonInformationMonth.AllPropertiesFullStr);

                Dictionary<string, object> paramsDict = new Dictionary<string, object>();
                paramsDict.Add(RWageInter_PersonInformationMonth.ID_F_PersonFullStr, idPerson);
                // The key text itself carries an "and (" prefix ahead of the column name. The DAO
                // builds the clause from the key text, so keep the prefix exactly as written when
                // adding or editing criteria.
                paramsDict.Add("and (" + RWageInter_PersonInformationMonth.DtRefMonthFullStr, dtRefMonth);

                listRWageInter_PersonInformationMonth = RWageInter_PersonInformationMonthDao.GetByParams<RWageInter_PersonInformationMonth>(dbConn, AllProperties, null, paramsDict, null, null, false).ToList();
                if (listRWageInter_PersonInformationMonth != null && listRWageInter_PersonInformationMonth.Count > 0)
                {
                    // Only the first row is kept. No ordering argument is passed, so if several
                    // rows match, the database decides which one is first.
                    result = listRWageInter_PersonInformationMonth[0];
                }
            }

            return result;
        }

        /// <summary>
        /// Null for an empty id; otherwise, whatever GetAllByCriteria returns for every row of that
        /// person, with no month filter.
        /// </summary>
        public static List<RWageInter_PersonInformationMonth> GetIRWageInter_PersonInformationMonthByPersonId(AppConnectionString dbConn, string idPerson)
        {
            List<RWageInter_PersonInformationMonth> result = null;

            if (!String.IsNullOrEmpty(idPerson))
            {
                result = RWageInter_PersonInformationMonthDao.GetAllByCriteria<RWageInter_PersonInformationMonth>(dbConn, 
                        RWageInter_PersonInformationMonth.ID_F_PersonFullStr, idPerson);
            }

            return result;
        }

        /// <summary>
        /// The interface instance is converted to the concrete type before saving. The caller's
        /// object is therefore not the one the DAO updates, and the new key reaches the caller only
        /// through the returned string.
        /// </summary>
        public static string SaveIRWageInter_PersonInformationMonthInDb(AppConnectionString dbConn, IRWageInter_PersonInformationMonth iRWageInter_PersonInformationMonth)
        {
            string result = string.Empty;
            bool saveOk = false;

            if (iRWageInter_PersonInformationMonth != null)
            {
                RWageInter_PersonInformationMonth rWageInter_PersonInformationMonth = ObjectConverter.GetOutObjectFromInObject<RWageInter_PersonInformationMonth, IRWageInter_PersonInformationMonth>(iRWageInter_PersonInformationMonth);

                saveOk = RWageInter_PersonInformationMonthDao.Save<RWageInter_PersonInformationMonth>(ref rWageInter_PersonInformationMonth, dbConn);
                if (saveOk)
                {
                    // Read after Save because the ref parameter lets the DAO hand back the object
                    // carrying its stored key. An empty string means the input was null or the
                    // save failed.
                    result = rWageInter_PersonInformationMonth.PkId;
                }
            }

            return result;
        }

        /// <summary>
        /// No null or key check here, unlike the other delete methods; the argument goes straight
        /// to the DAO.
        /// </summary>
        public static bool DeleteIRWageInter_PersonInformationMonthInDb(AppConnectionString dbConn, RWageInter_PersonInformationMonth rWageInter_PersonInformationMonth)
        {
            return RWageInter_PersonInformationMonthDao.Delete<RWageInter_PersonInformationMonth>(rWageInter_PersonInformationMonth, dbConn);
        }
        #endregion PersonInformationMonth

        #region PWageInter_WeeksTypes
        /// <summary>
        /// Loads every row of the type with no filter.
        /// </summary>
        public List<PWageInter_WeeksTypes> GetAllPWageInter_WeeksTypesOfDB(AppConnectionString dbConn)
        {
            return PWageInter_WeeksTypesDao.GetAll<PWageInter_WeeksTypes>(dbConn);
        }

        /// <summary>
        /// An object without a PkId is treated as never stored: false is returned without a
        /// database call.
        /// </summary>
        public bool DeletePWageInter_WeeksTypesInDB(AppConnectionString dbConn, PWageInter_WeeksTypes pWageInter_WeeksTypes)
        {
            bool result = false;
            if (pWageInter_WeeksTypes != null && !string.IsNullOrEmpty(pWageInter_WeeksTypes.PkId))
            {
                result = PWageInter_WeeksTypesDao.Delete<PWageInter_WeeksTypes>(pWageInter_WeeksTypes, dbConn);
            }
            return result;
        }

        public string SavePWageInter_WeeksTypesInDB(AppConnectionString dbConn, PWageInter_WeeksTypes pWageInter_WeeksTypes)
        {
            string result = string.Empty;
            bool saveOk = false;
            if (pWageInter_WeeksTypes != null)
            {
                // The result is preset to the incoming key. A failed save of an object that
                // already had a key therefore returns that same key, just like a successful one.
                result = pWageInter_WeeksTypes.PkId;
                saveOk = PWageInter_WeeksTypesDao.Save<PWageInter_WeeksTypes>(ref pWageInter_WeeksTypes, dbConn);
                if (saveOk)
                {
                    result = pWageInter_WeeksTypes.PkId;
                }
            }

            return result;
        }
        #endregion PWageInter_WeeksTypes

        #region PContractsWageInter
        /// <summary>
        /// Null for an empty id; otherwise, the DAO's GetById result for that key.
        /// </summary>
        public static PContractsWageInter GetPContractsWageInterById(AppConnectionString dbConn, string id_IPContractsWageInter)
        {
            PContractsWageInter result = null;
            if (!string.IsNullOrEmpty(id_IPContractsWageInter))
            {
                result = PContractsWageInterDao.GetById<PContractsWageInter>(dbConn, id_IPContractsWageInter);
            }
            return result;
        }

        public static string SavePContractsWageInterInDB(AppConnectionString dbConn, PContractsWageInter pContractsWageInter)
        {
            string result = string.Empty;
            bool saveOk = false;

            if (pContractsWageInter != null)
            {
                // Same preset as in the weeks-type save: on failure the caller gets back the key
                // the object had before the call.
                result = pContractsWageInter.PkId;

                saveOk = PContractsWageInterDao.Save<PContractsWageInter>(ref pContractsWageInter, dbConn);
                if (saveOk)
                {
                    result = pContractsWageInter.PkId;
                }
            }
            return result;
        }

        public static bool DeletePContractsWageInterInDB(AppConnectionString dbConn, PContractsWageInter pContractsWageInter)
        {
            bool result = false;

            // Only objects that carry a PkId reach the DAO; otherwise, false with no database
            // call.
            if (pContractsWageInter != null && !string.IsNullOrEmpty(pContractsWageInter.PkId))
            {
                result = PContractsWageInterDao.Delete<PContractsWageInter>(pContractsWageInter, dbConn);
            }
            return result;
        }
        #endregion PContractsWageInter

        #region RCalDatasWageInter
        /// <summary>
        /// Returns null for an empty personId. Otherwise, returns the DAO's result for rows of that
        /// person whose Day lies in the period.
        /// </summary>
        public static List<RCalDatasWageInter> LoadListRCalDatasWageInter_ByPersonOfPeriod(AppConnectionString dbConn, string personId, DateTime dtBegin, DateTime dtEnd)
        {
            List<RCalDatasWageInter> listRCalDatasWageInter = null;

            if (!String.IsNullOrEmpty(personId))
            {
                Dictionary<string, object> paramsDict = new Dictionary<string, object>();
                paramsDict.Add(RCalDatasWageInter.ID_F_PersonFullStr, personId);
                // The operator travels as the first list element, followed by both bounds. For
                // example, { " between ", 1 March, 31 March } asks for days between those two
                // dates.
                paramsDict.Add("and (" + RCalDatasWageInter.DayFullStr, new List<object> { " between ", dtBegin, dtEnd });

                listRCalDatasWageInter = RCalDatasWageInterDao.GetByParams<RCalDatasWageInter>(dbConn, null, null, paramsDict, null, null);
            }
            return listRCalDatasWageInter;
        }

        public static List<string> SaveListRCalDatasWageInterInDb(AppConnectionString dbConn, List<RCalDatasWageInter> listRCalDatasWageInter)
        {
            // Starts as an empty list, so callers get an empty list, never null, when the input is
            // empty or the save fails.
            List<string> result = new List<string>();

            if (listRCalDatasWageInter != null && listRCalDatasWageInter.Count > 0)
            {
                bool saveOk = RCalDatasWageInterDao.SaveList<RCalDatasWageInter>(dbConn, ref listRCalDatasWageInter);
                if (saveOk)
                {
                    // Keys are taken after SaveList, which may replace the list through ref. They
                    // come back in list order, so index i of the result belongs to item i of the
                    // saved list.
                    result = listRCalDatasWageInter.Select(obj => obj.PkId).ToList();
                }
            }
            return result;
        }

        public static bool DeleteListRCalDatasWageInterInDb(AppConnectionString dbConn, List<RCalDatasWageInter> listRCalDatasWageInter)
        {
            bool result = false;

            // An empty or null list returns false without calling the DAO, which matches what a
            // failed delete returns.
            if (listRCalDatasWageInter != null && listRCalDatasWageInter.Count > 0)
            {
                result = RCalDatasWageInterDao.DeleteList<RCalDatasWageInter>(dbConn, ref listRCalDatasWageInter);
            }
            return result;
        }
        #endregion RCalDatasWageInter

        #region TWageInter_WeeksTypes

        /// <summary>
        /// Donne la liste des TWageInter_WeeksTypes d'une personne sur une période
        /// </summary>
        public static List<TWageInter_WeeksTypes> LoadListTWageInter_WeeksTypes_ByPersonOfPeriodOfDB(AppConnectionString dbConn, string personId, DateTime dtBegin, DateTime dtEnd)
        {
            // Stays null when personId is empty, so callers must tell null (no query) from an
            // empty list (no match).
            List<TWageInter_WeeksTypes> listTWageInter_WeeksTypes = null;

            if (!String.IsNullOrEmpty(personId))
            {
                Dictionary<string, object> paramsDict = new Dictionary<string, object>();
                paramsDict.Add(TWageInter_WeeksTypes.ID_F_PersonFullStr, personId);
                // These two conditions select every row whose range overlaps the period, not only
                // rows inside it. For a period of 1–31 March, a row from 20 Feb to 5 Mar passes (5
                // Mar >= 1 Mar and 20 Feb <= 31 Mar). A row from 1 to 7 April fails, because 1
                // April is after 31 March.
                paramsDict.Add("and (" + TWageInter_WeeksTypes.DateEndFullStr + " >= ", dtBegin);
                paramsDict.Add("and (" + TWageInter_WeeksTypes.DateBeginFullStr + " <= ", dtEnd);

                listTWageInter_WeeksTypes = TWageInter_WeeksTypesDao.GetByParams<TWageInter_WeeksTypes>(dbConn, null, null, paramsDict, null, null);
            }
            return listTWageInter_WeeksTypes;
        }

        public static bool DeleteTWageInter_WeeksTypesInDB(AppConnectionString dbConn, TWageInter_WeeksTypes tWageInter_WeeksTypes)
        {
            bool result = false;
            // Needs a stored key; a null object or an empty PkId returns false with no database
            // call.
            if (tWageInter_WeeksTypes != null && !string.IsNullOrEmpty(tWageInter_WeeksTypes.PkId))
            {
                result = TWageInter_WeeksTypesDao.Delete<TWageInter_WeeksTypes>(tWageInter_WeeksTypes, dbConn);
            }
            return result;
        }

        public static string SaveTWageInter_WeeksTypesInDB(AppConnectionString dbConn, TWageInter_WeeksTypes tWageInter_WeeksTypes)
        {
            string result = string.Empty;
            bool saveOk = false;
            if (tWageInter_WeeksTypes != null)
            {
                // Preset to the existing key, so a failed save returns the previous key rather
                // than an empty string.
                result = tWageInter_WeeksTypes.PkId;
                saveOk = TWageInter_WeeksTypesDao.Save<TWageInter_WeeksTypes>(ref tWageInter_WeeksTypes, dbConn);
                if (saveOk)
                {
                    result = tWageInter_WeeksTypes.PkId;
                }
            }

            return result;
        }
        #endregion TWageInter_WeeksTypes

        #region SolidDb ******************************************************************************************************

        #region P_ContractsOthertime
        /// <summary>
        /// Returns the single row matching the contract id and the short label, with the label
        /// compared case-insensitively. If more than one row matches, SingleOrDefault throws; the
        /// catch logs the exception and null is returned.
        /// </summary>
        internal P_ContractsOthertime GetP_ContractsOthertimes(AppConnectionString solidConn, string fContratId, string othertimeShortStr)
        {
            P_ContractsOthertime result = null;
            DataClasses1SolidDB1DataContext solidContext = null;
            string solidConnectionString = string.Empty;
            try
            {
                if (!String.IsNullOrEmpty(fContratId) && !String.IsNullOrEmpty(othertimeShortStr))
                {
                    // An empty connection string skips the query and leaves the result null, the
                    // same outcome as no match.
                    solidConnectionString = DbConnectionManager.GetConnectionString(solidConn);

                    if (!string.IsNullOrEmpty(solidConnectionString))
                    {
                        // DataContext takes a connection string                
                        solidContext = new DataClasses1SolidDB1DataContext(solidConnectionString);

                        // Get a typed table to run queries         
                        System.Data.Linq.Table<SL_IContainers.IObjectsDAL.P_ContractsOthertime> p_ContractsOthertimes = solidContext.P_ContractsOthertimes;

                        result = p_ContractsOthertimes.Where(pco => pco.ID_FCO_Contracts == fContratId && String.Compare(pco.ShowStrShort, othertimeShortStr, true) == 0).SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed: type, method, message and stack trace go
                // into one entry, and the caller sees only the null result.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // Runs on success and on failure alike, closing the context's connection whenever
                // a context was created.
                if (solidContext != null && solidContext.Connection != null)
                {
                    solidContext.Connection.Close();
                }
            }
            return result;
        }

        /// <summary>
        /// Returns every row of the contract. The result is an empty list when none match, and null
        /// when the id or the connection string is empty or an exception was logged.
        /// </summary>
        public List<P_ContractsOthertime> GetListP_ContractsOthertimes(AppConnectionString solidConn, string fContratId)
        {
            List<P_ContractsOthertime> result = null;
            DataClasses1SolidDB1DataContext solidContext = null;
            string solidConnectionString = string.Empty;
            try
            {
                if (!String.IsNullOrEmpty(fContratId))
                {
                    solidConnectionString = DbConnectionManager.GetConnectionString(solidConn);

                    if (!string.IsNullOrEmpty(solidConnectionString))
                    {
                        // DataContext takes a connection string                
                        solidContext = new DataClasses1SolidDB1DataContext(solidConnectionString);

                        // Get a typed table to run queries         
                        System.Data.Linq.Table<SL_IContainers.IObjectsDAL.P_ContractsOthertime> p_ContractsOthertimes = solidContext.P_ContractsOthertimes;

                        // ToList runs the query at once, so the rows are loaded before the finally
                        // block closes the connection.
                        result = p_ContractsOthertimes.Where(pco => pco.ID_FCO_Contracts == fContratId).ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (solidContext != null && solidContext.Connection != null)
                {
                    solidContext.Connection.Close();
                }
            }
            return result;
        }
        #endregion P_ContractsOthertime

        #region P_Contract
        /// <summary>
        /// Joins contract-group rows to contract rows on the contract key, keeping rows of the
        /// given group id. It returns one pair per joined row, holding the contract key and its
        /// effect date.
        /// </summary>
        public List<KeyValuePair<string, DateTime>> GetListKvpContractsEffectDateByID_FCOG_ContractsGroups(AppConnectionString solidConn, string personID_FCOG_ContractsGroups)
        {
            List<KeyValuePair<string, DateTime>> result = null;
            DataClasses1SolidDB1DataContext solidContext = null;
            string solidConnectionString = string.Empty;
            try
            {
                if (!String.IsNullOrEmpty(personID_FCOG_ContractsGroups))
                {
                    solidConnectionString = DbConnectionManager.GetConnectionString(solidConn);

                    if (!string.IsNullOrEmpty(solidConnectionString))
                    {
                        // DataContext takes a connection string                
                        solidContext = new DataClasses1SolidDB1DataContext(solidConnectionString);

                        // Get a typed table to run queries         
                        System.Data.Linq.Table<C_ContractsGroup> contractsGroups = solidContext.C_ContractsGroups;
                        System.Data.Linq.Table<F_Contract> fContracts = solidContext.F_Contracts;

                        var queryGroups = from ccg in contractsGroups
                                          join fContractTmp in fContracts on ccg.ID_FCO_Contracts equals fContractTmp.PK_FCO
                                          where ccg.ID_FCOG_ContractsGroups == personID_FCOG_ContractsGroups
                                          select new { Key = fContractTmp.PK_FCO, Value = fContractTmp.EffectDate };

                        // Count() sends its own query before the foreach enumerates the results
                        // again, so the database is queried twice. When nothing matches, result
                        // stays null rather than becoming an empty list.
                        if (queryGroups != null && queryGroups.Count() > 0)
                        {
                            result = new List<KeyValuePair<string, DateTime>>();
                            foreach (var group in queryGroups)
                            {
                                result.Add(new KeyValuePair<string, DateTime>(group.Key, group.Value));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (solidContext != null && solidContext.Connection != null)
                {
                    solidContext.Connection.Close();
                }
            }
            return result;
        }
        #endregion P_Contract

        #region F_Person
        /// <summary>
        /// Sets a person's contract group by looking up the group by code or by label. It returns
        /// true only after the change is submitted.
        /// </summary>
        public bool SetPersonContractGroupByFContractsGroupsName(AppConnectionString solidConn, string personId, string fContractsGroupsName, string fContractsGroupsCodeId)
        {
            bool result = false;
            string solidConnectionString = string.Empty;
            F_ContractsGroup fContractsGroup = null;
            F_Person fPerson = null;
            try
            {
                // Needs a person id plus at least a group name or a group code; otherwise it
                // returns false without opening a connection.
                if (!String.IsNullOrEmpty(personId) && (!String.IsNullOrEmpty(fContractsGroupsName) || !String.IsNullOrEmpty(fContractsGroupsCodeId)))
                {
                    solidConnectionString = DbConnectionManager.GetConnectionString(solidConn);

                    if (!string.IsNullOrEmpty(solidConnectionString))
                    {
                        // DataContext takes a connection string                
                        using (DataClasses1SolidDB1DataContext solidContext = new DataClasses1SolidDB1DataContext(solidConnectionString))
                        {
                            // The code is tried first. The label lookup runs only when no code was
                            // given or no group with a key matched the code. For example, if the
                            // code "A1" matches no group but the name "Day" matches one, the group
                            // found by name is used.
                            if (!String.IsNullOrEmpty(fContractsGroupsCodeId))
                            {
                                fContractsGroup = solidContext.F_ContractsGroups.FirstOrDefault(fContractsGroup1 => String.Compare(fContractsGroup1.CodeId, fContractsGroupsCodeId, true) == 0);
                            }
                            if (fContractsGroup == null || String.IsNullOrEmpty(fContractsGroup.PK_FCOG))
                            {
                                fContractsGroup = solidContext.F_ContractsGroups.FirstOrDefault(fContractsGroup1 => String.Compare(fContractsGroup1.Label, fContractsGroupsName, true) == 0);
                            }
                            if (fContractsGroup != null && !string.IsNullOrEmpty(fContractsGroup.PK_FCOG))
                            {
                                System.Data.Linq.Table<F_Person> fPersons = solidContext.F_Persons;

                                // A missing person returns false with nothing written.
                                // SingleOrDefault throws if two persons share the key, and the
                                // catch below turns that into false.
                                fPerson = fPersons.SingleOrDefault(fp => fp.PK_FP == personId);

                                if (fPerson != null)
                                {
                                    fPerson.ID_FCOG_ContractsGroups = fContractsGroup.PK_FCOG;
                                    // Written together with the new group id so both changes go
                                    // out in the same SubmitChanges call. DateTime.Now is local
                                    // server time.
                                    fPerson.AuditTimeStamp = DateTime.Now;
                                    solidContext.SubmitChanges();
                                    // Set only after SubmitChanges returns, so true means the
                                    // update reached the database.
                                    result = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Makes the failure result explicit: any exception, from the lookups or from
                // SubmitChanges, ends in false after logging.
                result = false;
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return result;
        }
        #endregion  F_Person

        #endregion SolidDb
    }
}
