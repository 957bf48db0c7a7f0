/*
 * Provides data access for transport enterprises and the records tied to them: main enterprise
 * rows, parc-side enterprise rows, activity cost structures, cost structure lines, enterprise
 * cards, monthly budgets, and counts of the material an enterprise owns. Most reads and writes go
 * through static FkBusinessObjectDao instances that are built on first use and shared by every
 * instance of the class. Card and budget records instead go through LINQ to SQL data contexts
 * opened for each call. Several methods use two connections: the main row is read or saved on one,
 * the parc row with the same key on the other, and LoadPropertiesOfEnterprise merges them. Methods
 * with a catch block log through LogsTool and return null, empty or false; the others let
 * exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Solid.Tools.Logs;
using SoltaRix.Objects;
using SL_DAL;
using SL_Tools.Connection;
using MisaFen.IObjects;
using SL_Business.Objects;
using System.Windows;
using SL_Tools.Conversion;
using SL_Tools.Misc;
using SL_IContainers.IObjectsDAL;
using QualaZo.IObjectsDAL;
using SL_Tools.Date;
using System.Text;

namespace BriveVan.Processes
{
    public class EnterpriseTrpProcesses : IDisposable
    {
        #region Members

        /// <summary>
        /// Backing field for EnterpriseDao. It is static, so one DAO serves every
        /// EnterpriseTrpProcesses object until Dispose clears it.
        /// </summary>
        static private FkBusinessObjectDao _enterpriseDao = null;

        /// <summary>
        /// Backing field for EnterpriseParcDao, the DAO typed on EnterpriseParc that reads and
        /// writes parc-side enterprise rows.
        /// </summary>
        static private FkBusinessObjectDao _enterpriseParcDao = null;

        static private FkBusinessObjectDao _enterpriseTrpDao = null;

        static private FkBusinessObjectDao _activityCostStructureDao = null;

        static private FkBusinessObjectDao _costStructureLineDao = null;

        static private FkBusinessObjectDao _vehicleDao = null;

        static private FkBusinessObjectDao _vehicleParcDao = null;

        static private FkBusinessObjectDao _towDao = null;

        static private FkBusinessObjectDao _chassisDao = null;

        static private FkBusinessObjectDao _otherDao = null;

        /// <summary>
        /// Backing field for CVehicleLinkedDao, the DAO typed on CVehicleGroup that the
        /// linked-material count uses to count group rows.
        /// </summary>
        static private FkBusinessObjectDao _cvehicleLinkedDao = null;

        #endregion

        #region Accessors

        /// <summary>
        /// Built and typed for EnterpriseTrp on first access, then reused. Dispose resets only this
        /// field, so the next access after Dispose builds a new DAO.
        /// </summary>
        static public FkBusinessObjectDao EnterpriseDao
        {
            get
            {
                if(_enterpriseDao == null)
                {
                    _enterpriseDao = new FkBusinessObjectDao();
                    _enterpriseDao.InitFkBusinessObjectDao<EnterpriseTrp>();
                }
                return _enterpriseDao;
            }
        }

        static public FkBusinessObjectDao EnterpriseParcDao
        {
            get
            {
                if(_enterpriseParcDao == null)
                {
                    _enterpriseParcDao = new FkBusinessObjectDao();
                    _enterpriseParcDao.InitFkBusinessObjectDao<EnterpriseParc>();
                }
                return _enterpriseParcDao;
            }
        }

        /// <summary>
        /// Also initialised for EnterpriseTrp, like EnterpriseDao, but kept in its own field, so
        /// Dispose does not reset it. The audit-timestamp query, the counts and the main-row delete
        /// go through this one.
        /// </summary>
        static public FkBusinessObjectDao EnterpriseTrpDao
        {
            get
            {
                if(_enterpriseTrpDao == null)
                {
                    _enterpriseTrpDao = new FkBusinessObjectDao();
                    _enterpriseTrpDao.InitFkBusinessObjectDao<EnterpriseTrp>();
                }
                return _enterpriseTrpDao;
            }
        }

        /// <summary>
        /// Typed on ActivityCostStructure. Every activity cost structure read, save and delete in
        /// this class goes through it.
        /// </summary>
        static public FkBusinessObjectDao ActivityCostStructureDao
        {
            get
            {
                if(_activityCostStructureDao == null)
                {
                    _activityCostStructureDao = new FkBusinessObjectDao();
                    _activityCostStructureDao.InitFkBusinessObjectDao<ActivityCostStructure>();
                }
                return _activityCostStructureDao;
            }
        }

        static public FkBusinessObjectDao CostStructureLineDao
        {
            get
            {
                if(_costStructureLineDao == null)
                {
                    _costStructureLineDao = new FkBusinessObjectDao();
                    _costStructureLineDao.InitFkBusinessObjectDao<CostStructureLine>();
                }
                return _costStructureLineDao;
            }
        }

        static public FkBusinessObjectDao VehicleDao
        {
            get
            {
                if(_vehicleDao == null)
                {
                    _vehicleDao = new FkBusinessObjectDao();
                    _vehicleDao.InitFkBusinessObjectDao<VehicleTrp>();
                }
                return _vehicleDao;
            }
        }

        static public FkBusinessObjectDao VehicleParcDao
        {
            get
            {
                if(_vehicleParcDao == null)
                {
                    _vehicleParcDao = new FkBusinessObjectDao();
                    _vehicleParcDao.InitFkBusinessObjectDao<VehicleParc>();
                }
                return _vehicleParcDao;
            }
        }

        static public FkBusinessObjectDao TowDao
        {
            get
            {
                if(_towDao == null)
                {
                    _towDao = new FkBusinessObjectDao();
                    _towDao.InitFkBusinessObjectDao<Tow>();
                }
                return _towDao;
            }
        }

        static public FkBusinessObjectDao ChassisDao
        {
            get
            {
                if(_chassisDao == null)
                {
                    _chassisDao = new FkBusinessObjectDao();
                    _chassisDao.InitFkBusinessObjectDao<Chassis>();
                }
                return _chassisDao;
            }
        }

        static public FkBusinessObjectDao OtherEquipmentDao
        {
            get
            {
                if(_otherDao == null)
                {
                    _otherDao = new FkBusinessObjectDao();
                    _otherDao.InitFkBusinessObjectDao<OtherEquipment>();
                }
                return _otherDao;
            }
        }

        /// <summary>
        /// Typed on CVehicleGroup. GetMaterialLinkedWithActivityCountOfEnterpriseById uses it to
        /// count group rows whose vehicle id is in a given list.
        /// </summary>
        static public FkBusinessObjectDao CVehicleLinkedDao
        {
            get
            {
                if(_cvehicleLinkedDao == null)
                {
                    _cvehicleLinkedDao = new FkBusinessObjectDao();
                    _cvehicleLinkedDao.InitFkBusinessObjectDao<CVehicleGroup>();
                }
                return _cvehicleLinkedDao;
            }
        }

        #endregion

        #region (De)Constructors

        /// <summary>
        /// The init method called here has an empty body, so construction sets nothing up and each
        /// DAO is only built when first accessed.
        /// </summary>
        public EnterpriseTrpProcesses()
        {
            InitEnterpriseTrpProcesses();
        }

        public void InitEnterpriseTrpProcesses()
        {
        }

        #endregion

        /// <summary>
        /// Doubles each single quote so a value written between quotes in a hand-built clause stays
        /// one SQL literal; for example ab'c becomes ab''c. A null value returns null, which
        /// StringBuilder.Append adds as nothing, leaving an empty quoted literal.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Copies the parc-side fields of refEnterprise onto targetEnterprise, the object converted
        /// from the main enterprise row, so one object ends up holding both sets of values. The
        /// target object is changed in place; the ref modifier is never used to replace it.
        /// </summary>
        void LoadPropertiesOfEnterprise(ref EnterpriseParc targetEnterprise, EnterpriseParc refEnterprise)
        {
            // A negative GlobalCost is stored as 0; for example -15 becomes 0 while 15 stays 15.
            targetEnterprise.GlobalCost = refEnterprise.GlobalCost >= 0 ? refEnterprise.GlobalCost : 0;
            targetEnterprise.UpdateRequired = refEnterprise.UpdateRequired;
            targetEnterprise.OperationYearBegin = refEnterprise.OperationYearBegin;
            targetEnterprise.OperationYearEnd = refEnterprise.OperationYearEnd;
            targetEnterprise.RateHourCharged = refEnterprise.RateHourCharged;
            targetEnterprise.Budget = refEnterprise.Budget;
            // Overwrites the UpdateRequired value copied a few lines above. Every merged entry
            // therefore ends with UpdateRequired true, which later sends SaveEnterpriseParcInDb
            // down the Save path rather than Insert.
            targetEnterprise.UpdateRequired = true;
            targetEnterprise.Activity = refEnterprise.Activity;
            targetEnterprise.SirenNumber = refEnterprise.SirenNumber;
            targetEnterprise.NumTVA = refEnterprise.NumTVA;
            targetEnterprise.NumTSVR = refEnterprise.NumTSVR;
            
        }
        
        #region Enterprise Queries
        
        /// <summary>
        /// Returns the enterprise with the given id, or null when the id is null or empty or
        /// nothing matches. With withPhoto the whole row is loaded by id. Without it, only the
        /// non-image columns are requested, so the image and vignette data are not transferred.
        /// </summary>
        public EnterpriseTrp GetIEnterpriseTrpById(AppConnectionString appConn, string enterpriseId, bool withPhoto)
        {
            EnterpriseTrp retour = null;
            List<EnterpriseTrp> list = null;

            if(!string.IsNullOrEmpty(enterpriseId))
            {
                if(withPhoto)
                {
                    retour = EnterpriseDao.GetById<EnterpriseTrp>(appConn, enterpriseId);
                }
                else
                {
                    List<string> propNoPhoto = new List<string>();
                    // Starts from the full column list and removes the image and vignette columns;
                    // the remaining names become the projection of the query.
                    propNoPhoto.AddRange(EnterpriseTrp.AllPropertiesFullStr);
                    propNoPhoto.Remove(Enterprise.EnterpriseImgFullStr);
                    propNoPhoto.Remove(Enterprise.EnterpriseVignetteFullStr);
                    Dictionary<string, object> criteria = new Dictionary<string, object>();
                    criteria.Add("F_Enterprise.PK_FE", enterpriseId);
                    list = EnterpriseDao.GetByParams<EnterpriseTrp>(appConn, propNoPhoto, null, criteria, null, null);

                    if(list != null && list.Count > 0)
                    {
                        // If the query returns several rows, only the first is kept.
                        retour = list[0];
                    }
                    if(retour != null)
                    {
                        // ControlEmptyImage runs only on this no-photo path; the withPhoto path
                        // returns the row straight from GetById.
                        EnterpriseTrp.ControlEmptyImage(retour);
                    }
                }
            }

            return retour;
        }

        /// <summary>
        /// Loads by id with all columns and passes a found row through ControlEmptyImage. Unlike
        /// GetIEnterpriseTrpById, it hands the id to the DAO without first checking it for
        /// emptiness.
        /// </summary>
        public EnterpriseTrp GetEnterpriseTrpById(AppConnectionString appConn, string enterpriseId)
        {
            EnterpriseTrp enterprise = null;
            enterprise = EnterpriseDao.GetById<EnterpriseTrp>(appConn, enterpriseId);
            if(enterprise != null)
            {
                EnterpriseTrp.ControlEmptyImage(enterprise);
            }
            return enterprise;
        }
        
        /// <summary>
        /// Looks up the enterprise key for a code, comparing codes case-insensitively, through a
        /// LINQ to SQL context on the Solid connection. Returns string.Empty when the code or
        /// connection string is empty or an exception is logged. Returns null when no row matches,
        /// because SingleOrDefault yields null for a string. With two or more matches
        /// SingleOrDefault throws; that is caught and logged, and the result stays string.Empty.
        /// </summary>
        public string GetEnterpriseIdByCode(AppConnectionString solidConn, string enterpriseCode)
        {
            string retour = string.Empty;
            SL_IContainers.IObjectsDAL.DataClasses1SolidDB1DataContext dbSolid = null;
            string dbConnectionStr = string.Empty;
            
            try
            {
                if(!string.IsNullOrEmpty(enterpriseCode))
                {
                    dbConnectionStr = DbConnectionManager.GetConnectionString(solidConn);
                    if(!string.IsNullOrEmpty(dbConnectionStr))
                    {
                        dbSolid = new SL_IContainers.IObjectsDAL.DataClasses1SolidDB1DataContext(dbConnectionStr);
                        
                        retour = dbSolid.F_Enterprises.Where(fEnterprise => string.Compare(fEnterprise.Code, enterpriseCode, true) == 0).Select(fEnterprise => fEnterprise.PK_FE).SingleOrDefault();
                    }
                }
            }
            catch(Exception exc)
            {
                // Log line format: the declaring type, a newline, then the method name, the
                // message and the stack trace. Every catch block in this class writes the same
                // format.
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }
            finally
            {
                // The context itself is not disposed; only its connection is closed, and only if
                // still open. This sits in the finally block so it also runs after a logged
                // exception.
                if(dbSolid != null)
                {
                    if(dbSolid.Connection != null && dbSolid.Connection.State != System.Data.ConnectionState.Closed)
                    {
                        dbSolid.Connection.Close();
                    }
                }
            }
            
            return retour;
        }
        
        public List<EnterpriseTrp> GetAll(AppConnectionString appConn)
        {
            // Returns every enterprise row, sorted by name in memory after loading.
            return EnterpriseDao.GetAll<EnterpriseTrp>(appConn).OrderBy(ent => ent.Name).ToList();
        }
        
        public List<EnterpriseTrp> GetAllEnterpriseOfDb_FromDtLastLoading(AppConnectionString appConn, DateTime dtLastLoading)
        {
            List<EnterpriseTrp> retour = null;
            Dictionary<string, object> criteria = new Dictionary<string, object>();

            // Keeps enterprises whose audit timestamp is on or after dtLastLoading; the comparison
            // operator is carried in the criterion key.
            criteria.Add(Enterprise.AuditTimeStampFullStr + " >= ", dtLastLoading);
            retour = EnterpriseTrpDao.GetByParams<EnterpriseTrp>(appConn, null, null, criteria, null, null);
            // Each returned row is passed through ControlEmptyImage before the list goes back to
            // the caller.
            retour.ForEach(e => EnterpriseTrp.ControlEmptyImage(e));
            return retour;
        }
        
        public int GetEnterpriseTrpCountOfDb(AppConnectionString appConn)
        {
            // Counts F_Enterprise.PK_FE values across the whole table.
            return EnterpriseTrpDao.GetCountByColumn<EnterpriseTrp>(appConn, "F_Enterprise.PK_FE");
        }
        
        public int GetEnterpriseTrpActiveCountOfDb(AppConnectionString appConn)
        {
            // Counts enterprises whose Inactive column equals 0.
            return EnterpriseTrpDao.GetCountByColumnAndCriteria<EnterpriseTrp>(Enterprise.InactiveFullStr, 0, "F_Enterprise.PK_FE", appConn);
        }
        
        /// <summary>
        /// Requests only the name column. The sort is ascending by name and is given to the query
        /// through the order list rather than done in memory.
        /// </summary>
        public List<EnterpriseTrp> GetAllEnterpriseOfDbWithIdAndName(AppConnectionString appConn)
        {
            List<string> field = new List<string>() { Enterprise.NameFullStr };
            List<string> order = new List<string>() { Enterprise.NameFullStr + " asc" };

            return EnterpriseDao.GetByParams<EnterpriseTrp>(appConn, field, null, null, null, order);
        }

        public List<EnterpriseTrp> GetAllActivatedEnterpriseOfDb(AppConnectionString appConn)
        {
            // Returns active enterprises (Inactive false), sorted by name after loading.
            return EnterpriseDao.GetAllByCriteria<EnterpriseTrp>(appConn, Enterprise.InactiveFullStr, false).OrderBy(ent => ent.Name).ToList();
        }
        
        /// <summary>
        /// Uses the same filter as GetAllActivatedEnterpriseOfDb, but requests only the name column
        /// and lets the query do the sort.
        /// </summary>
        public List<EnterpriseTrp> GetAllActivatedEnterpriseOfDbWithIdAndName(AppConnectionString appConn)
        {            
            List<string> fields = new List<string>() { Enterprise.NameFullStr };
            Dictionary<string, object> criteria = new Dictionary<string, object>();
            criteria.Add(Enterprise.InactiveFullStr, false);
            List<string> order = new List<string>() { Enterprise.NameFullStr + " asc" };

            return EnterpriseDao.GetByParams<EnterpriseTrp>(appConn, fields, null, criteria, null, order);
        }
        
        /// <summary>
        /// Builds the merged enterprise list. Every main-database enterprise is converted to
        /// EnterpriseParc, then overlaid with the parc-database values of the row with the same
        /// PkId. An enterprise with no parc row keeps only its converted values. A parc row with no
        /// main row is dropped. The result is never null, only possibly empty.
        /// </summary>
        public List<EnterpriseParc> GetAllEnterpriseParcOfDb(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            List<EnterpriseTrp> dbList = EnterpriseDao.GetAll<EnterpriseTrp>(dbConn).OrderBy(per => per.Name).ToList();
            List<EnterpriseParc> parcList = EnterpriseParcDao.GetAll<EnterpriseParc>(parcConn).OrderBy(per => per.Name).ToList();
            List<EnterpriseParc> retour = null;

            EnterpriseParc parcTmp = null;

            if(dbList != null && dbList.Count != 0)
            {
                dbList.ForEach(e => EnterpriseTrp.ControlEmptyImage(e));
                // Conversion happens only after ControlEmptyImage has run on each source row.
                retour = ObjectConverter.GetListObjectsOutListFromInList<EnterpriseParc, EnterpriseTrp>(dbList);
            }
            
            if(retour == null)
            {
                retour = new List<EnterpriseParc>();
            }
            
            if(parcList != null && parcList.Count != 0)
            {                
                // For each parc row, the converted entry with the same PkId is found and
                // LoadPropertiesOfEnterprise writes the parc values onto it. parcTmp is a single
                // variable reused across iterations. Example: main rows A and B with only a parc
                // row for B give A unchanged and B carrying the parc values with UpdateRequired
                // true.
                parcList.ForEach(parc =>
                {
                    parcTmp = retour.Find(parc2 => parc2.PkId == parc.PkId);
                    if(parcTmp != null)
                    {
                        LoadPropertiesOfEnterprise(ref parcTmp, parc);
                    }
                });
            }
            return retour;
        }

        /// <summary>
        /// Works like GetAllEnterpriseParcOfDb, with two differences. It reads only the name and
        /// vignette columns from the main database. It fetches only the parc rows whose key appears
        /// in that result, not the whole parc table. When the main query returns nothing, the parc
        /// database is not queried and an empty list is returned.
        /// </summary>
        public List<EnterpriseParc> GetAllEnterpriseParcWithNameAndVignetteOfDb(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            List<string> fields = new List<string>() { Enterprise.NameFullStr, Enterprise.EnterpriseVignetteFullStr };
            List<string> order = new List<string>() { Enterprise.NameFullStr + " asc" };

            List<EnterpriseTrp> dbList = EnterpriseDao.GetByParams<EnterpriseTrp>(dbConn, fields, null, null, null, order);
            List<EnterpriseParc> retour = null;
            if(dbList != null && dbList.Count != 0)
            {
                dbList.ForEach(e => EnterpriseTrp.ControlEmptyImage(e));
                retour = ObjectConverter.GetListObjectsOutListFromInList<EnterpriseParc, EnterpriseTrp>(dbList);

                // Taking distinct keys keeps the IN list free of repeated ids.
                List<string> idList = dbList.Select(ent => ent.PkId).Distinct().ToList();
                Dictionary<string, object> parcGlobalClause = new Dictionary<string, object>();
                StringBuilder sbGlobalClause = new StringBuilder();

                // This raw clause is passed under the " where " key of the criteria dictionary,
                // with each id quoted after EscapeSqlLiteral.
                sbGlobalClause.Append(" where F_EnterpriseParc.PK_FE in ( ");
                string separator = string.Empty;
                // The separator starts empty and becomes a comma after the first id, so ids a, b,
                // c give 'a','b','c' with no leading comma.
                foreach(string id in idList)
                {
                    sbGlobalClause.Append(separator);
                    sbGlobalClause.Append("'");
                    sbGlobalClause.Append(EscapeSqlLiteral(id));
                    sbGlobalClause.Append("'");
                    if(string.IsNullOrEmpty(separator))
                    {
                        separator = ",";
                    }
                }
                sbGlobalClause.Append("_)_");
                parcGlobalClause.Add(" where ", sbGlobalClause.ToString());

                // Parc rows are sorted by name, but this does not change the merge, because
                // entries are matched by PkId.
                List<EnterpriseParc> parcList = EnterpriseParcDao.GetByParams<EnterpriseParc>(parcConn, null, null, parcGlobalClause, null, null).OrderBy(per => per.Name).ToList();

                if(parcList != null && parcList.Count != 0)
                {                
                    EnterpriseParc parcTmp = null;
                    parcList.ForEach(parc =>
                    {
                        parcTmp = retour.Find(parc2 => parc2.PkId == parc.PkId);
                        if(parcTmp != null)
                        {
                            LoadPropertiesOfEnterprise(ref parcTmp, parc);
                        }
                    });
                }
            }
            
            if(retour == null)
            {
                retour = new List<EnterpriseParc>();
            }
            return retour;
        }
        
        /// <summary>
        /// Returns one merged enterprise for an id: the main row converted to EnterpriseParc,
        /// overlaid with the parc row of the same id. The result is never null. With neither row
        /// present, it is a new empty EnterpriseParc. With only a parc row, the parc fields are
        /// written onto that empty object.
        /// </summary>
        public EnterpriseParc GetEnterpriseParcByIdOfDb(AppConnectionString dbConn, AppConnectionString appConn, string enterpriseID)
        {
            EnterpriseParc enterpriseParc = EnterpriseParcDao.GetById<EnterpriseParc>(appConn, enterpriseID);
            EnterpriseTrp dbEnterprise = EnterpriseDao.GetById<EnterpriseTrp>(dbConn, enterpriseID);
            EnterpriseParc retour = null;

            if(dbEnterprise != null)
            {
                EnterpriseTrp.ControlEmptyImage(dbEnterprise);
                retour = ObjectConverter.GetOutObjectFromInObject<EnterpriseParc, EnterpriseTrp>(dbEnterprise);
            }

            if(retour == null)
            {
                retour = new EnterpriseParc();
            }

            if(enterpriseParc != null)
            {
                LoadPropertiesOfEnterprise(ref retour, enterpriseParc);
            }
                      
            return retour;
        }

        /// <summary>
        /// Saves an enterprise in two steps: the main row on dbConn first, then the parc row on
        /// appConn under the key the main save produced. Returns that key. Returns string.Empty
        /// when the conversion yields null, the main save fails, or the save leaves no key; in
        /// those cases the parc database is not written.
        /// </summary>
        public string SaveEnterpriseParcInDb(AppConnectionString dbConn, AppConnectionString appConn, IEnterpriseParc enterpriseParc)
        {
            string retour = string.Empty;

            EnterpriseParc enterprisePar = ObjectConverter.GetOutObjectFromInObject<EnterpriseParc, IEnterpriseParc>(enterpriseParc);

            if(enterprisePar != null)
            {
                // Converts the parc object back to the main-row type, so only the fields
                // EnterpriseTrp carries are saved on dbConn.
                EnterpriseTrp enterpriseIde = ObjectConverter.GetOutObjectFromInObject<EnterpriseTrp, EnterpriseParc >(enterprisePar);
               
                if(enterpriseIde != null)
                {
                    EnterpriseTrp.ControlEmptyImage(enterpriseIde);
                    if(EnterpriseDao.Save(ref enterpriseIde, dbConn))
                    {
                        if(!string.IsNullOrEmpty(enterpriseIde.PkId))
                        {
                            retour = enterpriseIde.PkId;
                            // Copying the key onto the parc object makes the parc row share the
                            // main row's key, which the merge methods rely on to pair them.
                            enterprisePar.PkId = retour;
                        }
                    }
                }

                // UpdateRequired chooses Save for a parc row expected to exist and Insert
                // otherwise. Entries produced by the merge methods always carry true, so an entry
                // loaded through them takes the Save path.
                if(enterprisePar.UpdateRequired && !string.IsNullOrEmpty(retour))
                {
                    EnterpriseParcDao.Save<EnterpriseParc>(ref enterprisePar, appConn);
                }
                else if(!string.IsNullOrEmpty(retour))
                {
                    EnterpriseParcDao.Insert<EnterpriseParc>(ref enterprisePar, appConn);
                }
            }

            return retour;
        }

        /// <summary>
        /// Deletes the parc rows with the given key. An empty id or a logged exception returns
        /// false.
        /// </summary>
        public bool DeleteEnterpriseParcInDb(AppConnectionString appConn, string enterpriseParcId)
        {
            bool ret = false;

            try
            {
                if(!string.IsNullOrEmpty(enterpriseParcId))
                {
                    ret = EnterpriseParcDao.DeleteAllByCriteria<EnterpriseParc>(appConn, "F_EnterpriseParc.PK_FE", enterpriseParcId);
                }
            }
            catch(Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }
            return ret;
        }

        /// <summary>
        /// Deletes the main F_Enterprise rows whose key equals the given value, whatever the
        /// parameter name says. There is no catch block, so DAO exceptions reach the caller. An
        /// empty id returns false without a DAO call.
        /// </summary>
        public bool DeleteEnterpriseTrpInDb(AppConnectionString appConn, string enterpriseParcId)
        {
            bool ret = false;

            if(!string.IsNullOrEmpty(enterpriseParcId))
            {
                ret = EnterpriseTrpDao.DeleteAllByCriteria<EnterpriseTrp>(appConn, "F_Enterprise.PK_FE", enterpriseParcId);
            }

            return ret;
        }

        /// <summary>
        /// Counts the material attached to an enterprise: active vehicles from the main database,
        /// plus tows, chassis and other equipment from the parc database, with no inactive filter
        /// on the last three. A single criteria dictionary is cleared between queries so each count
        /// carries only its own criteria. Example: 3 active vehicles, 1 tow, 0 chassis and 2 other
        /// items give 6.
        /// </summary>
        public int GetMaterialCountOfEnterpriseById(AppConnectionString parcConn, AppConnectionString dbConn, string idEnterprise)
        {
            Dictionary<string, object> parcGlobalClause = new Dictionary<string, object>();
            parcGlobalClause.Add(Vehicle.ID_FE_EnterpriseFullStr, idEnterprise);
            // The "and (" prefix on the key joins this criterion to the enterprise criterion
            // before it.
            parcGlobalClause.Add("and (" + Vehicle.InactiveFullStr, false);
            int nbVehicleTrp = VehicleDao.GetCountByColumnWithParams<VehicleTrp>("F_Vehicle.PK_FV", parcGlobalClause, dbConn);
            parcGlobalClause.Clear();

            parcGlobalClause.Add(Tow.ID_FE_EnterpriseFullStr, idEnterprise);
            int nbTow = TowDao.GetCountByColumnWithParams<Tow>("F_Tow.PK_FT", parcGlobalClause, parcConn);
            parcGlobalClause.Clear();
            parcGlobalClause.Add(Chassis.ID_FE_EnterpriseFullStr, idEnterprise);
            int nbChassis = ChassisDao.GetCountByColumnWithParams<Chassis>("F_Chassis.PK_FC", parcGlobalClause, parcConn);
            parcGlobalClause.Clear();
            parcGlobalClause.Add(OtherEquipment.ID_FE_EnterpriseFullStr, idEnterprise);
            int nbOther = OtherEquipmentDao.GetCountByColumnWithParams<OtherEquipment>("F_OtherEquipment.PK_OM", parcGlobalClause, parcConn);

            return nbVehicleTrp + nbTow + nbChassis + nbOther;
        }

        /// <summary>
        /// Counts the enterprise's material that appears in C_VehicleGroup. Vehicles are counted in
        /// one query on the main database. For tows, chassis and other equipment, ids are loaded
        /// from the parc database and the C_VehicleGroup rows holding those ids are counted on the
        /// main database. An empty idEnterprise returns 0 without any query.
        /// </summary>
        public int GetMaterialLinkedWithActivityCountOfEnterpriseById(AppConnectionString parcConn, AppConnectionString dbConn, string idEnterprise)
        {
            int cnt = 0;
            Dictionary<string, object> globalClause;
            StringBuilder sbGlobalClause;
            int nbVehicleTrp;
            List<string> idList;
            int nbTow;
            List<Tow> towList;
            string separator;
            int nbChassis;
            List<Chassis> chassisList;
            int nbOther;
            List<OtherEquipment> otherList;

            if(!string.IsNullOrEmpty(idEnterprise))
            {
                globalClause = new Dictionary<string, object>();
                sbGlobalClause = new StringBuilder();
                // Raw clause with three conditions: the enterprise matches, Inactive = 0, and the
                // vehicle key is present in the vehicle-id column of C_VehicleGroup. The
                // enterprise id is quoted after EscapeSqlLiteral.
                sbGlobalClause.Append(" where _(_" + Vehicle.ID_FE_EnterpriseFullStr + " = '" + EscapeSqlLiteral(idEnterprise) + "'_)_");
                sbGlobalClause.Append("and (" + Vehicle.InactiveFullStr + " = 0_)_");
                sbGlobalClause.Append("and (F_Vehicle.PK_FV in (SELECT " + CVehicleGroup.ID_FV_VehicleFullStr + " FROM C_VehicleGroup_)__)_");
                globalClause.Add(" where ", sbGlobalClause.ToString());

                nbVehicleTrp = VehicleDao.GetCountByColumnWithParams<VehicleTrp>("F_Vehicle.PK_FV", globalClause, dbConn);

                // idList and the count are reset before each section, so values from an earlier
                // section never carry over.
                idList = null;
                nbTow = 0;
                globalClause.Clear();
                globalClause.Add(Tow.ID_FE_EnterpriseFullStr, idEnterprise);
                towList = TowDao.GetByParams<Tow>(parcConn, null, null, globalClause, null, null);
                if(towList != null && towList.Count > 0)
                {
                    idList = towList.Select(to => to.PkId).ToList();
                    globalClause.Clear();

                    if(idList != null && idList.Count > 0)
                    {
                        sbGlobalClause = new StringBuilder();
                        // Builds the same comma-separated quoted IN list as the enterprise merge,
                        // here matched against the vehicle-id column of C_VehicleGroup.
                        sbGlobalClause.Append(" where " + CVehicleGroup.ID_FV_VehicleFullStr + " in ( ");
                        separator = string.Empty;
                        foreach(string id in idList)
                        {
                            sbGlobalClause.Append(separator);
                            sbGlobalClause.Append("'");
                            sbGlobalClause.Append(EscapeSqlLiteral(id));
                            sbGlobalClause.Append("'");
                            if(string.IsNullOrEmpty(separator))
                            {
                                separator = ",";
                            }
                        }
                        sbGlobalClause.Append("_)_");
                        globalClause.Add(" where ", sbGlobalClause.ToString());
                        // Counts group rows, not distinct tows, so a tow listed in two
                        // C_VehicleGroup rows adds 2. With no tows, nbTow stays 0 and no count
                        // query runs.
                        nbTow = CVehicleLinkedDao.GetCountByColumnWithParams<CVehicleGroup>("C_VehicleGroup.PK_VG", globalClause, dbConn);
                    }
                }

                idList = null;
                nbChassis = 0;
                globalClause.Clear();
                globalClause.Add(Chassis.ID_FE_EnterpriseFullStr, idEnterprise);
                chassisList = ChassisDao.GetByParams<Chassis>(parcConn, null, null, globalClause, null, null);
                if(chassisList != null && chassisList.Count > 0)
                {
                    idList = chassisList.Select(ch => ch.PkId).ToList();
                    globalClause.Clear();

                    if(idList != null && idList.Count > 0)
                    {
                        sbGlobalClause = new StringBuilder();
                        sbGlobalClause.Append(" where " + CVehicleGroup.ID_FV_VehicleFullStr + " in ( ");
                        separator = string.Empty;
                        foreach(string id in idList)
                        {
                            sbGlobalClause.Append(separator);
                            sbGlobalClause.Append("'");
                            sbGlobalClause.Append(EscapeSqlLiteral(id));
                            sbGlobalClause.Append("'");
                            if(string.IsNullOrEmpty(separator))
                            {
                                separator = ",";
                            }
                        }
                        sbGlobalClause.Append("_)_");
                        globalClause.Add(" where ", sbGlobalClause.ToString());
                        // Chassis follow the same two-step count: ids from the parc database,
                        // group rows counted on the main database.
                        nbChassis = CVehicleLinkedDao.GetCountByColumnWithParams<CVehicleGroup>("C_VehicleGroup.PK_VG", globalClause, dbConn);
                    }
                }

                idList = null;
                nbOther = 0;
                globalClause.Clear();
                globalClause.Add(OtherEquipment.ID_FE_EnterpriseFullStr, idEnterprise);
                otherList = OtherEquipmentDao.GetByParams<OtherEquipment>(parcConn, null, null, globalClause, null, null);
                if(otherList != null && otherList.Count > 0)
                {
                    idList = otherList.Select(ot => ot.PkId).ToList();
                    globalClause.Clear();

                    if(idList != null && idList.Count > 0)
                    {
                        sbGlobalClause = new StringBuilder();
                        sbGlobalClause.Append(" where " + CVehicleGroup.ID_FV_VehicleFullStr + " in ( ");
                        separator = string.Empty;
                        foreach(string id in idList)
                        {
                            sbGlobalClause.Append(separator);
                            sbGlobalClause.Append("'");
                            sbGlobalClause.Append(EscapeSqlLiteral(id));
                            sbGlobalClause.Append("'");
                            if(string.IsNullOrEmpty(separator))
                            {
                                separator = ",";
                            }
                        }
                        sbGlobalClause.Append("_)_");
                        globalClause.Add(" where ", sbGlobalClause.ToString());
                        // Other equipment is counted the same way, and the same rows-not-items
                        // rule applies.
                        nbOther = CVehicleLinkedDao.GetCountByColumnWithParams<CVehicleGroup>("C_VehicleGroup.PK_VG", globalClause, dbConn);
                    }
                }

                // Example: 2 grouped active vehicles, 1 tow group row, 0 chassis rows and 3
                // other-equipment rows give 6.
                cnt = nbVehicleTrp + nbTow + nbChassis + nbOther;
            }

            return cnt;
        }

        public List<ActivityCostStructure> GetAllActivityCostStructureOfDb(AppConnectionString appConn)
        {
            // Returns every activity cost structure row, unfiltered.
            return ActivityCostStructureDao.GetAll<ActivityCostStructure>(appConn);
        }
        
        public List<ActivityCostStructure> GetAllActivityCostStructureByIdActivityOfDb(AppConnectionString appConn, string activityId)
        {
            // Returns every structure whose activity id column equals activityId.
            return ActivityCostStructureDao.GetAllByCriteria<ActivityCostStructure>(appConn, ActivityCostStructure.ID_ActivityFullStr, activityId);
        }
        
        public List<ActivityCostStructure> GetAllActivityCostStructureByIdEnterpriseOfDb(AppConnectionString appConn, string enterpriseId)
        {
            return ActivityCostStructureDao.GetAllByCriteria<ActivityCostStructure>(appConn, ActivityCostStructure.ID_EnterpriseFullStr, enterpriseId);
        }
        
        /// <summary>
        /// Returns cost structures filtered by enterprise id and by a window on OperationYearBegin.
        /// An empty id, or a bound equal to DateTime.MinValue, drops that filter. With no filter at
        /// all, it returns null without querying.
        /// </summary>
        public List<ActivityCostStructure> GetAllActivityCostStructureByIdEnterpriseInPeriodOfDb(AppConnectionString appConn, string enterpriseId, DateTime begin, DateTime end)
        {
            List<ActivityCostStructure> retour = null;
            string condition = string.Empty;
            Dictionary<string, object> criteria = new Dictionary<string, object>();

            if(!string.IsNullOrEmpty(enterpriseId))
            {
                criteria.Add(ActivityCostStructure.ID_EnterpriseFullStr, enterpriseId);
                // condition stays empty until a criterion has been added, so only criteria after
                // the first carry the "and (" prefix. Example: no id but both dates set gives an
                // unprefixed begin criterion and a prefixed end criterion.
                condition = "and (";
            }
            if(begin.CompareTo(DateTime.MinValue) > 0)
            {
                criteria.Add(condition + ActivityCostStructure.OperationYearBeginFullStr + " >= ", begin);
                condition = "and (";
            }
            if(end.CompareTo(DateTime.MinValue) > 0)
            {
                // The end bound also tests OperationYearBegin, so the window is begin <=
                // OperationYearBegin < end. A structure that starts inside the window matches even
                // if it runs past end.
                criteria.Add(condition + ActivityCostStructure.OperationYearBeginFullStr + " < ", end);
            }

            if(criteria.Count > 0)
            {
                retour = ActivityCostStructureDao.GetByParams<ActivityCostStructure>(appConn, null, null, criteria, null, null);
            }
            return retour;
        }
        
        /// <summary>
        /// Returns the structures whose operation year contains begin: the year starts on or before
        /// begin and ends after it. The end argument does not enter the criteria. Example: begin in
        /// March of year Y matches a structure running from September of Y-1 to September of Y.
        /// </summary>
        public List<ActivityCostStructure> GetAllActivityCostStructureByIdEnterpriseOnExactPeriodOfDb(AppConnectionString appConn, string enterpriseId, DateTime begin, DateTime end)
        {
            Dictionary<string, object> criteria = new Dictionary<string, object>();
            string condition = string.Empty;
            
            if(!string.IsNullOrEmpty(enterpriseId))
            {
                criteria.Add(ActivityCostStructure.ID_EnterpriseFullStr, enterpriseId);
                condition = "and (";
            }
            criteria.Add(condition + ActivityCostStructure.OperationYearBeginFullStr + " <= ", begin);
            // Always prefixed, because the begin criterion just above is always present.
            criteria.Add("and (" + ActivityCostStructure.OperationYearEndFullStr + " > ", begin);

            return ActivityCostStructureDao.GetByParams<ActivityCostStructure>(appConn, null, null, criteria, null, null);
        }
        
        /// <summary>
        /// Returns the structures of the enterprise's current operation year, or the most recent
        /// earlier period when that year has none. The window places the month and day of the
        /// enterprise's operation dates in the current year, then pushes end one year later.
        /// Example with current year Y, begin month 9 day 1, end month 8 day 31: the window runs
        /// from 1/9/Y to 31/8/(Y+1) on OperationYearBegin.
        /// </summary>
        public List<ActivityCostStructure> GetAllActivityCostStructureForCurrentOperationYearIdEnterpriseOfDb(AppConnectionString appConn, string enterpriseId, DateTime enterpriseOperationBegin, DateTime enterpriseOperationEnd)
        {
            List<ActivityCostStructure> retour = null;

            // A month and day of February 29 with a non-leap current year makes the DateTime
            // constructor throw ArgumentOutOfRangeException, which nothing here catches.
            DateTime begin = new DateTime(DateTime.Now.Year, enterpriseOperationBegin.Month, enterpriseOperationBegin.Day);
            DateTime end = new DateTime(DateTime.Now.Year, enterpriseOperationEnd.Month, enterpriseOperationEnd.Day);
            end = end.AddYears(1);
            
            Dictionary<string, object> criteria = new Dictionary<string, object>();
            criteria.Add(ActivityCostStructure.ID_EnterpriseFullStr, enterpriseId);
            // begin carries the current year and end the next, so both tests hold and both range
            // criteria are always added.
            if(begin.CompareTo(DateTime.MinValue) > 0)
            {
                criteria.Add("and (" + ActivityCostStructure.OperationYearBeginFullStr + " >= ", begin);
            }
            if(end.CompareTo(DateTime.MinValue) > 0)
            {
                criteria.Add("and (" + ActivityCostStructure.OperationYearBeginFullStr + " < ", end);
            }

            retour = ActivityCostStructureDao.GetByParams<ActivityCostStructure>(appConn, null, null, criteria, null, null);
            
            if(retour == null || retour.Count == 0)
            {
                retour = null;
                // Fallback query: all structures of the enterprise, newest OperationYearBegin
                // first.
                List<ActivityCostStructure> acsListTmp = ActivityCostStructureDao.GetAllByCriteria<ActivityCostStructure>(appConn, ActivityCostStructure.ID_EnterpriseFullStr, enterpriseId).OrderByDescending(ac => ac.OperationYearBegin).ToList();
                if(acsListTmp != null && acsListTmp.Count > 0)
                {
                    // With several rows, only those with both dates set are kept. The first of
                    // them, the newest, fixes the period, and every row with exactly that begin
                    // and end is returned. Example: three rows for the period starting in Y-1 and
                    // one for Y-2 yield the three Y-1 rows. If no row has both dates set, the
                    // result is null.
                    if(acsListTmp.Count > 1)
                    {
                        DateTime beginMostRecentPrevious = DateTime.MinValue;
                        DateTime endMostRecentPrevious = DateTime.MinValue;
                        List<ActivityCostStructure> acsRecentList = acsListTmp.Where(act => act.OperationYearBegin.CompareTo(DateTime.MinValue) > 0 && act.OperationYearEnd.CompareTo(DateTime.MinValue) > 0).ToList();
                        if(acsRecentList != null && acsRecentList.Count > 0)
                        {
                            beginMostRecentPrevious = acsRecentList.First().OperationYearBegin;
                            endMostRecentPrevious = acsRecentList.First().OperationYearEnd;
                        }
                        
                        if(beginMostRecentPrevious.CompareTo(DateTime.MinValue) > 0 && endMostRecentPrevious.CompareTo(DateTime.MinValue) > 0)
                        {
                            retour = acsRecentList.FindAll(act => act.OperationYearBegin.CompareTo(beginMostRecentPrevious) == 0 && act.OperationYearEnd.CompareTo(endMostRecentPrevious) == 0).OrderBy(act => act.OperationYearBegin).ToList();
                        }
                    }
                    else
                    {
                        // A single row is returned as it is, without the date checks applied to
                        // larger sets.
                        retour = acsListTmp;
                    }
                }
            }

            return retour;
        }
        
        /// <summary>
        /// Saves one structure and returns its key. Returns string.Empty when the conversion yields
        /// null or the save reports failure.
        /// </summary>
        public string SaveActivityCostStructureInDb(AppConnectionString appConn, IActivityCostStructure activityCostStructure)
        {
            string ret = string.Empty;

            ActivityCostStructure acs = ObjectConverter.GetOutObjectFromInObject<ActivityCostStructure, IActivityCostStructure>(activityCostStructure);

            if(acs != null)
            {
                if(ActivityCostStructureDao.Save<ActivityCostStructure>(ref acs, appConn))
                {
                    ret = acs.PkId;
                }
            }
            return ret;
        }
        
        /// <summary>
        /// Saves the whole list in one SaveList call and returns the keys in list order. A failed
        /// save or a null conversion gives an empty list, never null.
        /// </summary>
        public List<string> SaveActivityCostStructureListInDb(AppConnectionString parcConn, List<IActivityCostStructure> activityCostStructureList)
        {
            List<string> retour = new List<string>();

            List<ActivityCostStructure> acsList = ObjectConverter.GetListObjectsOutListFromInList<ActivityCostStructure, IActivityCostStructure>(activityCostStructureList);
            
            if(acsList != null)
            {
                if(ActivityCostStructureDao.SaveList<ActivityCostStructure>(parcConn, ref acsList))
                {
                    retour = acsList.Select(acs => acs.PkId).ToList();
                }
            }
            return retour;
        }
        
        public bool DeleteActivityCostStructureInDb(AppConnectionString appConn, string activityCostStructureId)
        {
            bool ret = false;

            if(!string.IsNullOrEmpty(activityCostStructureId))
            {
                ret = ActivityCostStructureDao.DeleteAllByCriteria<ActivityCostStructure>(appConn, "F_ActivityCostStructure.PK_FACS", activityCostStructureId);
            }

            return ret;
        }
        
        /// <summary>
        /// Deletes every structure whose key is in the list, using one hand-built IN clause with
        /// escaped, comma-separated quoted ids. A null or empty list returns false without a DAO
        /// call.
        /// </summary>
        public bool DeleteActivityCostStructureListInDb(AppConnectionString appConn, List<string> activityCostStructureIdLst)
        {
            bool ret = false;

            if(activityCostStructureIdLst != null && activityCostStructureIdLst.Count > 0)
            {
                Dictionary<string, object> parcGlobalClause = new Dictionary<string, object>();
                StringBuilder sbGlobalClause = new StringBuilder();
                sbGlobalClause.Append(" where _(_F_ActivityCostStructure.PK_FACS in ( ");
                string separator = string.Empty;
                foreach(string id in activityCostStructureIdLst)
                {
                    sbGlobalClause.Append(separator);
                    sbGlobalClause.Append("'");
                    sbGlobalClause.Append(EscapeSqlLiteral(id));
                    sbGlobalClause.Append("'");
                    if(string.IsNullOrEmpty(separator))
                    {
                        separator = ",";
                    }
                }
                sbGlobalClause.Append("_)__)_");
                parcGlobalClause.Add(" where ", sbGlobalClause.ToString());
                ret = ActivityCostStructureDao.DeleteAllWithParams<ActivityCostStructure>(appConn, parcGlobalClause);
            }

            return ret;
        }
        
        /// <summary>
        /// Deletes all structures of one enterprise. An empty id returns false without a DAO call.
        /// </summary>
        public bool DeleteActivityCostStructureForEnterpriseIdInDb(AppConnectionString parcConn, string enterpriseId)
        {
            bool ret = false;

            if(!string.IsNullOrEmpty(enterpriseId))
            {
                ret = ActivityCostStructureDao.DeleteAllByCriteria<ActivityCostStructure>(parcConn, ActivityCostStructure.ID_EnterpriseFullStr, enterpriseId);
            }

            return ret;
        }
        
        public List<CostStructureLine> GetAllCostStructureLineOfDb(AppConnectionString parcConn)
        {
            return CostStructureLineDao.GetAll<CostStructureLine>(parcConn);
        }
        
        public List<CostStructureLine> GetAllCostStructureLineByIdEnterpriseOfDb(AppConnectionString parcConn, string enterpriseId)
        {
            // Cost structure lines are filtered on the ID_EnterpriseParc column, whereas activity
            // cost structures use their enterprise id column.
            return CostStructureLineDao.GetAllByCriteria<CostStructureLine>(parcConn, CostStructureLine.ID_EnterpriseParcFullStr, enterpriseId);
        }
        
        /// <summary>
        /// Returns the distinct OperationYearBegin values of the enterprise's lines, or null when
        /// it has none. Example: lines starting in Y, Y and Y-1 give two values.
        /// </summary>
        public List<DateTime> GetCostOperationYearListByIdEnterpriseOfDb(AppConnectionString appConn, string enterpriseId)
        {
            List<DateTime> retour = null;

            List<CostStructureLine> csList = CostStructureLineDao.GetAllByCriteria<CostStructureLine>(appConn, CostStructureLine.ID_EnterpriseParcFullStr, enterpriseId);
            if(csList != null && csList.Count > 0)
            {
                retour = csList.Select(co => co.OperationYearBegin).Distinct().ToList();
            }

            return retour;
        }

        /// <summary>
        /// Follows the same rules as the activity variant. An empty id or a MinValue bound drops
        /// that filter, the window is on OperationYearBegin, and no filter at all returns null.
        /// </summary>
        public List<CostStructureLine> GetAllCostStructureLineByIdEnterpriseInPeriodOfDb(AppConnectionString appConn, string enterpriseId, DateTime begin, DateTime end)
        {
            List<CostStructureLine> retour = null;
            Dictionary<string, object> criteria = new Dictionary<string, object>();
            string condition = string.Empty;
            
            if(!string.IsNullOrEmpty(enterpriseId))
            {
                criteria.Add(CostStructureLine.ID_EnterpriseParcFullStr, enterpriseId);
                condition = "and (";
            }
            if(begin.CompareTo(DateTime.MinValue) > 0)
            {
                criteria.Add(condition + CostStructureLine.OperationYearBeginFullStr + " >= ", begin);
                condition = "and (";
            }
            if(end.CompareTo(DateTime.MinValue) > 0)
            {
                criteria.Add(condition + CostStructureLine.OperationYearBeginFullStr + " < ", end);
            }

            if(criteria.Count > 0)
            {
                retour = CostStructureLineDao.GetByParams<CostStructureLine>(appConn, null, null, criteria, null, null);
            }
            return retour;
        }

        /// <summary>
        /// Returns lines whose operation year contains dtRefMonth: they begin on or before it and
        /// end after it. Without an enterprise id, lines of every enterprise can match.
        /// </summary>
        public List<CostStructureLine> GetAllCostStructureLineByIdEnterpriseForDtRefMonthOfDb(AppConnectionString appConn, string enterpriseId, DateTime dtRefMonth)
        {
            Dictionary<string, object> criteria = new Dictionary<string, object>();
            string condition = string.Empty;

            if(!string.IsNullOrEmpty(enterpriseId))
            {
                criteria.Add(CostStructureLine.ID_EnterpriseParcFullStr, enterpriseId);
                condition = "and (";
            }
            criteria.Add(condition + CostStructureLine.OperationYearBeginFullStr + " <= ", dtRefMonth);
            criteria.Add("and (" + CostStructureLine.OperationYearEndFullStr + " > ", dtRefMonth);

            return CostStructureLineDao.GetByParams<CostStructureLine>(appConn, null, null, criteria, null, null);
        }

        /// <summary>
        /// Current-operation-year lookup for lines, with the same window, fallback and February 29
        /// behaviour as the activity cost structure variant.
        /// </summary>
        public List<CostStructureLine> GetAllCostStructureLineForCurrentOperationYearIdEnterpriseOfDb(AppConnectionString appConn, string enterpriseId, DateTime enterpriseOperationBegin, DateTime enterpriseOperationEnd)
        {
            List<CostStructureLine> retour = null;

            DateTime begin = new DateTime(DateTime.Now.Year, enterpriseOperationBegin.Month, enterpriseOperationBegin.Day);
            DateTime end = new DateTime(DateTime.Now.Year, enterpriseOperationEnd.Month, enterpriseOperationEnd.Day);
            end = end.AddYears(1);
            
            Dictionary<string, object> criteria = new Dictionary<string, object>();
            criteria.Add(CostStructureLine.ID_EnterpriseParcFullStr, enterpriseId);
            if(begin.CompareTo(DateTime.MinValue) > 0)
            {
                criteria.Add("and (" + CostStructureLine.OperationYearBeginFullStr + " >= ", begin);
            }
            if(end.CompareTo(DateTime.MinValue) > 0)
            {
                criteria.Add("and (" + CostStructureLine.OperationYearBeginFullStr + " < ", end);
            }

            retour = CostStructureLineDao.GetByParams<CostStructureLine>(appConn, null, null, criteria, null, null);
            
            if(retour == null || retour.Count == 0)
            {
                retour = null;
                // Fallback query: all lines of the enterprise, newest OperationYearBegin first.
                // Several rows are reduced to the newest fully dated period; a single row is
                // returned unchanged.
                List<CostStructureLine> csListTmp = CostStructureLineDao.GetAllByCriteria<CostStructureLine>(appConn, CostStructureLine.ID_EnterpriseParcFullStr, enterpriseId).OrderByDescending(cs => cs.OperationYearBegin).ToList();
                if(csListTmp != null && csListTmp.Count > 0)
                {
                    if(csListTmp.Count > 1)
                    {
                        DateTime beginMostRecentPrevious = DateTime.MinValue;
                        DateTime endMostRecentPrevious = DateTime.MinValue;
                        List<CostStructureLine> csRecentList = csListTmp.Where(cs => cs.OperationYearBegin.CompareTo(DateTime.MinValue) > 0 && cs.OperationYearEnd.CompareTo(DateTime.MinValue) > 0).ToList();
                        if(csRecentList != null && csRecentList.Count > 0)
                        {
                            beginMostRecentPrevious = csRecentList.First().OperationYearBegin;
                            endMostRecentPrevious = csRecentList.First().OperationYearEnd;
                        }
                        
                        if(beginMostRecentPrevious.CompareTo(DateTime.MinValue) > 0 && endMostRecentPrevious.CompareTo(DateTime.MinValue) > 0)
                        {
                            retour = csRecentList.FindAll(cs => cs.OperationYearBegin.CompareTo(beginMostRecentPrevious) == 0 && cs.OperationYearEnd.CompareTo(endMostRecentPrevious) == 0).OrderBy(cs => cs.OperationYearBegin).ToList();
                        }
                    }
                    else
                    {
                        retour = csListTmp;
                    }
                }
            }

            return retour;
        }

        /// <summary>
        /// Saves one line and returns its key. Returns string.Empty when the conversion yields null
        /// or the save reports failure.
        /// </summary>
        public string SaveCostStructureLineInDb(AppConnectionString parcConn, ICostStructureLine costStructureLine)
        {
            string ret = string.Empty;

            CostStructureLine fcost = ObjectConverter.GetOutObjectFromInObject<CostStructureLine, ICostStructureLine>(costStructureLine);

            if(fcost != null)
            {
                if(CostStructureLineDao.Save<CostStructureLine>(ref fcost, parcConn))
                {
                    ret = fcost.PkId;
                }
            }
            return ret;
        }
        
        /// <summary>
        /// Saves the list in one SaveList call and returns the keys in list order. On failure it
        /// returns an empty list.
        /// </summary>
        public List<string> SaveCostStructureLineListInDb(AppConnectionString parcConn, List<ICostStructureLine> costStructureLineList)
        {
            List<string> retour = new List<string>();

            List<CostStructureLine> fcostList = ObjectConverter.GetListObjectsOutListFromInList<CostStructureLine, ICostStructureLine>(costStructureLineList);
            
            if(fcostList != null)
            {
                if(CostStructureLineDao.SaveList<CostStructureLine>(parcConn, ref fcostList))
                {
                    retour = fcostList.Select(acs => acs.PkId).ToList();
                }
            }
            return retour;
        }
        
        public bool DeleteCostStructureLineInDb(AppConnectionString parcConn, string costStructureLineId)
        {
            bool ret = false;

            if(!string.IsNullOrEmpty(costStructureLineId))
            {
                ret = CostStructureLineDao.DeleteAllByCriteria<CostStructureLine>(parcConn, "F_CostStructureLine.PK_FCSL", costStructureLineId);
            }

            return ret;
        }
        
        /// <summary>
        /// Deletes the listed lines through one escaped IN clause on F_CostStructureLine.PK_FCSL. A
        /// null or empty list returns false without a DAO call.
        /// </summary>
        public bool DeleteCostStructureLineListInDb(AppConnectionString appConn, List<string> costStructureLineIdLst)
        {
            bool ret = false;

            if(costStructureLineIdLst != null && costStructureLineIdLst.Count > 0)
            {
                Dictionary<string, object> parcGlobalClause = new Dictionary<string, object>();
                StringBuilder sbGlobalClause = new StringBuilder();
                sbGlobalClause.Append(" where _(_F_CostStructureLine.PK_FCSL in ( ");
                string separator = string.Empty;
                foreach(string id in costStructureLineIdLst)
                {
                    sbGlobalClause.Append(separator);
                    sbGlobalClause.Append("'");
                    sbGlobalClause.Append(EscapeSqlLiteral(id));
                    sbGlobalClause.Append("'");
                    if(string.IsNullOrEmpty(separator))
                    {
                        separator = ",";
                    }
                }
                sbGlobalClause.Append("_)__)_");
                parcGlobalClause.Add(" where ", sbGlobalClause.ToString());
                ret = CostStructureLineDao.DeleteAllWithParams<CostStructureLine>(appConn, parcGlobalClause);
            }

            return ret;
        }
        
        /// <summary>
        /// Deletes every line whose ID_EnterpriseParc equals enterpriseId. An empty id returns
        /// false.
        /// </summary>
        public bool DeleteCostStructureLineForEnterpriseIdInDb(AppConnectionString parcConn, string enterpriseId)
        {
            bool ret = false;

            if(!string.IsNullOrEmpty(enterpriseId))
            {
                ret = CostStructureLineDao.DeleteAllByCriteria<CostStructureLine>(parcConn, CostStructureLine.ID_EnterpriseParcFullStr, enterpriseId);
            }

            return ret;
        }

        #endregion

        #region F_Card

        /// <summary>
        /// Loads the enterprise's cards through a LINQ to SQL context that the using block
        /// disposes. Returns null when the connection is null, the id is empty, or an exception is
        /// logged.
        /// </summary>
        public List<F_CardEnterprise> GetListFCardEnterpriseByEnterpriseID(AppConnectionString solidConn, string enterpriseId)
        {
            List<F_CardEnterprise> retour = null;
            string dbConnectionStr = string.Empty;

            try
            {
                if(solidConn != null)
                {
                    dbConnectionStr = DbConnectionManager.GetConnectionString(solidConn);
                    if(!string.IsNullOrEmpty(dbConnectionStr))
                    {
                        using(DataClasses1SolidDB1DataContext dbSolid = new DataClasses1SolidDB1DataContext(dbConnectionStr))
                        {
                            if(!string.IsNullOrEmpty(enterpriseId))
                            {
                                // The enterprise id is compared case-insensitively, and the list
                                // is materialised before the context is disposed.
                                retour = dbSolid.F_CardEnterprises.Where(fce => string.Compare(enterpriseId, fce.ID_F_Enterprise, true) == 0).ToList();
                            }
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }

            return retour;
        }

        /// <summary>
        /// Updates a card when it carries a key and inserts it otherwise, returning the stored
        /// entity or null. An update copies every property except PK_FCE onto the tracked row. A
        /// key with no stored row returns null and writes nothing.
        /// </summary>
        public F_CardEnterprise SaveFCardEnterprise(AppConnectionString solidConn, F_CardEnterprise fCardEnterprise)
        {
            F_CardEnterprise retour = null;
            string dbConnectionStr = string.Empty;
            string[] propertiesToIgnore = { "PK_FCE" };

            try
            {
                if(solidConn != null && fCardEnterprise != null)
                {
                    dbConnectionStr = DbConnectionManager.GetConnectionString(solidConn);
                    if(!string.IsNullOrEmpty(dbConnectionStr))
                    {
                        using(DataClasses1SolidDB1DataContext dbSolid = new DataClasses1SolidDB1DataContext(dbConnectionStr))
                        {
                            if(!string.IsNullOrEmpty(fCardEnterprise.PK_FCE))
                            {
                                retour = dbSolid.F_CardEnterprises.SingleOrDefault(f => string.Compare(f.PK_FCE, fCardEnterprise.PK_FCE, true) == 0);
                                if(retour != null)
                                {
                                    // Changes are submitted only when the property copy reports
                                    // success.
                                    if(ObjectConverter.GetOutObjectFromInObjectWithPropertiesToIgnore(ref retour, fCardEnterprise, propertiesToIgnore))
                                    {
                                        dbSolid.SubmitChanges();
                                    }                                    
                                }
                            }
                            else
                            {
                                // New cards are linked to the card's own ID_F_Enterprise value.
                                retour = AddNewFCardEnterprise(dbSolid, fCardEnterprise, fCardEnterprise.ID_F_Enterprise);
                            }
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }

            return retour;
        }

        /// <summary>
        /// Inserts a new card with a fresh GUID key and submits at once on the given context. It
        /// needs a card number and an enterprise id; without them, or after a logged error, it
        /// returns null. The input object's own key is never used.
        /// </summary>
        private F_CardEnterprise AddNewFCardEnterprise(SL_IContainers.IObjectsDAL.DataClasses1SolidDB1DataContext dbSolid, F_CardEnterprise fCardEnterprise, string enterpriseId)
        {
            F_CardEnterprise retour = null;
            try
            {
                if(!string.IsNullOrEmpty(fCardEnterprise.CardNumber) && !string.IsNullOrEmpty(enterpriseId))
                {
                    retour = new F_CardEnterprise();
                    retour.PK_FCE = Guid.NewGuid().ToString();
                    // The card number goes through Misc.ControlStringLength with 16, and the
                    // validity begin and expiry dates through Misc.ControlDateMin. The issue date
                    // is copied as it is.
                    retour.CardNumber = Misc.ControlStringLength(fCardEnterprise.CardNumber, 16);
                    retour.CardValidityBegin = Misc.ControlDateMin(fCardEnterprise.CardValidityBegin);
                    retour.CardIssueDate = fCardEnterprise.CardIssueDate;
                    retour.CardExpiryDate = Misc.ControlDateMin(fCardEnterprise.CardExpiryDate);
                    retour.CompanyName = fCardEnterprise.CompanyName;
                    retour.CompanyAddress = fCardEnterprise.CompanyAddress;
                    retour.CardIssuingAuthorityName = fCardEnterprise.CardIssuingAuthorityName;
                    retour.ID_F_Enterprise = enterpriseId;
                    dbSolid.F_CardEnterprises.InsertOnSubmit(retour);
                    // Submitting here also writes any change already pending on the shared
                    // context. This matters when SaveListFCardEnterprise calls this method inside
                    // its loop.
                    dbSolid.SubmitChanges();
                }
            }
            catch(Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }
            return retour;
        }

        /// <summary>
        /// Deletes the stored card with the same key, compared case-insensitively. Returns true
        /// only when a row was found and deleted.
        /// </summary>
        public bool DeleteFCardEnterprise(AppConnectionString solidConn, F_CardEnterprise fCardEnterprise)
        {
            bool retour = false;
            F_CardEnterprise fGrilleTmp = null;
            string dbConnectionStr = string.Empty;

            try
            {
                if(solidConn != null && fCardEnterprise != null)
                {
                    dbConnectionStr = DbConnectionManager.GetConnectionString(solidConn);
                    if(!string.IsNullOrEmpty(dbConnectionStr))
                    {
                        using(DataClasses1SolidDB1DataContext dbSolid = new DataClasses1SolidDB1DataContext(dbConnectionStr))
                        {
                            if(!string.IsNullOrEmpty(fCardEnterprise.PK_FCE))
                            {
                                fGrilleTmp = dbSolid.F_CardEnterprises.SingleOrDefault(f => string.Compare(f.PK_FCE, fCardEnterprise.PK_FCE, true) == 0);
                                if(fGrilleTmp != null)
                                {
                                    dbSolid.F_CardEnterprises.DeleteOnSubmit(fGrilleTmp);
                                    dbSolid.SubmitChanges();

                                    retour = true;
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }
            return retour;
        }

        /// <summary>
        /// Applies a batch of card changes. Cards with a key update their stored counterpart among
        /// the enterprise's cards; cards without a key are inserted; then all pending changes are
        /// submitted once. A key not found among the enterprise's stored cards is skipped without
        /// error. Returns true once the final submit succeeds, and false for a null or empty list,
        /// an empty enterprise id, or a logged exception.
        /// </summary>
        public bool SaveListFCardEnterprise(AppConnectionString solidConn, List<F_CardEnterprise> listFCardEnterprise, string enterpriseId)
        {
            bool retour = false;
            F_CardEnterprise fCardEnterpriseTmp = null;
            string dbConnectionStr = string.Empty;
            List<F_CardEnterprise> listFCardEnterpriseExisting = null;
            string[] propertiesToIgnore = { "PK_FCE" };
            try
            {
                if(solidConn != null && listFCardEnterprise != null && listFCardEnterprise.Count > 0 && !string.IsNullOrEmpty(enterpriseId))
                {
                    dbConnectionStr = DbConnectionManager.GetConnectionString(solidConn);
                    if(!string.IsNullOrEmpty(dbConnectionStr))
                    {
                        using(DataClasses1SolidDB1DataContext dbSolid = new DataClasses1SolidDB1DataContext(dbConnectionStr))
                        {
                            listFCardEnterpriseExisting = dbSolid.F_CardEnterprises.Where(fce => string.Compare(enterpriseId, fce.ID_F_Enterprise, true) == 0).ToList();
                            listFCardEnterprise.ForEach(fce =>
                            {
                                if(fce != null)
                                {
                                    if(!string.IsNullOrEmpty(fce.PK_FCE))
                                    {
                                        if(listFCardEnterpriseExisting != null && listFCardEnterpriseExisting.Count > 0)
                                        {
                                            fCardEnterpriseTmp = listFCardEnterpriseExisting.Find(fcardent => string.Compare(fce.PK_FCE, fcardent.PK_FCE, true) == 0);
                                            if(fCardEnterpriseTmp != null)
                                            {
                                                // The tracked entity is modified in place. The
                                                // change is written by the final submit, or earlier
                                                // by the submit inside a later insert.
                                                ObjectConverter.GetOutObjectFromInObjectWithPropertiesToIgnore(ref fCardEnterpriseTmp, fce, propertiesToIgnore);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Inserts use enterpriseId rather than the card's own
                                        // ID_F_Enterprise.
                                        AddNewFCardEnterprise(dbSolid, fce, enterpriseId);
                                    }
                                }
                            });
                            
                            dbSolid.SubmitChanges();
                            retour = true;
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }
            return retour;
        }

        /// <summary>
        /// Deletes the listed cards, matched by key, but only among those stored for enterpriseId.
        /// A listed card that belongs to another enterprise is left in place. Returns true whenever
        /// the submit completes, even if nothing matched.
        /// </summary>
        public bool DeleteListFCardEnterprise(AppConnectionString solidConn, List<F_CardEnterprise> listFCardEnterprise, string enterpriseId)
        {
            bool retour = false;
            string dbConnectionStr = string.Empty;
            List<F_CardEnterprise> listFCardEnterpriseExisting = null;
            List<F_CardEnterprise> listFCardEnterpriseToDelete = null;

            try
            {
                if(solidConn != null && listFCardEnterprise != null && listFCardEnterprise.Count > 0 && !string.IsNullOrEmpty(enterpriseId))
                {
                    dbConnectionStr = DbConnectionManager.GetConnectionString(solidConn);
                    if(!string.IsNullOrEmpty(dbConnectionStr))
                    {
                        using(DataClasses1SolidDB1DataContext dbSolid = new DataClasses1SolidDB1DataContext(dbConnectionStr))
                        {
                            listFCardEnterpriseExisting = dbSolid.F_CardEnterprises.Where(fce => string.Compare(enterpriseId, fce.ID_F_Enterprise, true) == 0).ToList();
                            if(listFCardEnterpriseExisting != null && listFCardEnterpriseExisting.Count > 0)
                            {
                                if(listFCardEnterprise != null && listFCardEnterprise.Count > 0)
                                {
                                    listFCardEnterpriseToDelete = listFCardEnterpriseExisting.FindAll(fce0 => listFCardEnterprise.Exists(fc1 => string.Compare(fc1.PK_FCE, fce0.PK_FCE, true) == 0)).ToList();
                                }
                                if(listFCardEnterpriseToDelete != null && listFCardEnterpriseToDelete.Count > 0)
                                {
                                    dbSolid.F_CardEnterprises.DeleteAllOnSubmit(listFCardEnterpriseToDelete);
                                }
                            }
                            dbSolid.SubmitChanges();
                            retour = true;
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }

            return retour;
        }

        #endregion

        #region F_BudgetEnterprise
        /// <summary>
        /// Loads the budgets of one enterprise, or all budgets when enterpriseId is empty, from the
        /// parc database. Month labels are filled after the context is disposed, on the in-memory
        /// objects, from the month number of DtRefMonth.
        /// </summary>
        public List<F_BudgetEnterprise> GetListBudgetEnterpriseByEnterpriseID(AppConnectionString parcConn, string enterpriseId)
        {
            List<F_BudgetEnterprise> retour = null;
            string dbConnectionStr = string.Empty;
            try
            {
                if(parcConn != null)
                {
                    dbConnectionStr = DbConnectionManager.GetConnectionString(parcConn);
                    if(!string.IsNullOrEmpty(dbConnectionStr))
                    {
                        using(DataClasses1SolidParcDB1DataContext dbParc = new DataClasses1SolidParcDB1DataContext(dbConnectionStr))
                        {
                            if(!string.IsNullOrEmpty(enterpriseId))
                            {
                                retour = dbParc.F_BudgetEnterprises.Where(fce => string.Compare(enterpriseId, fce.ID_F_Enterprise, true) == 0).ToList();
                            }
                            else
                            {
                                retour = dbParc.F_BudgetEnterprises.ToList();
                            }
                        }
                        if(retour != null && retour.Count > 0)
                        {
                            retour.ForEach(fb => fb.MonthLabel = SL_Tools.Constants.Generals.MonthOfDateLabel(fb.DtRefMonth.Month));
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }

            return retour;
        }

        /// <summary>
        /// Uses the same update-or-insert scheme as SaveListFCardEnterprise, keyed on PK_FB and
        /// restricted to the enterprise's stored budgets. Updates copy the values as given; the
        /// zero floor and the audit timestamp apply only to inserts.
        /// </summary>
        public bool SavedListFBudgetEnterprise(AppConnectionString parcConn, List<F_BudgetEnterprise> listFBudgetEnterprise, string enterpriseId)
        {
            bool retour = false;
            F_BudgetEnterprise fBudgetEnterpriseTmp = null;
            string dbConnectionStr = string.Empty;
            List<F_BudgetEnterprise> listFBudgetEnterpriseExisting = null;
            string[] propertiesToIgnore = { "PK_FB" };
            try
            {
                if(parcConn != null && listFBudgetEnterprise != null && listFBudgetEnterprise.Count > 0 && !string.IsNullOrEmpty(enterpriseId))
                {
                    dbConnectionStr = DbConnectionManager.GetConnectionString(parcConn);
                    if(!string.IsNullOrEmpty(dbConnectionStr))
                    {
                        using(DataClasses1SolidParcDB1DataContext dbParc = new DataClasses1SolidParcDB1DataContext(dbConnectionStr))
                        {
                            listFBudgetEnterpriseExisting = dbParc.F_BudgetEnterprises.Where(fce => string.Compare(enterpriseId, fce.ID_F_Enterprise, true) == 0).ToList();
                            listFBudgetEnterprise.ForEach(fb =>
                            {
                                if(fb != null)
                                {
                                    if(!string.IsNullOrEmpty(fb.PK_FB))
                                    {
                                        if(listFBudgetEnterpriseExisting != null && listFBudgetEnterpriseExisting.Count > 0)
                                        {
                                            fBudgetEnterpriseTmp = listFBudgetEnterpriseExisting.Find(fcardent => string.Compare(fb.PK_FB, fcardent.PK_FB, true) == 0);
                                            if(fBudgetEnterpriseTmp != null)
                                            {
                                                ObjectConverter.GetOutObjectFromInObjectWithPropertiesToIgnore(ref fBudgetEnterpriseTmp, fb, propertiesToIgnore);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        AddNewFBudgetEnterprise(dbParc, fb, enterpriseId);
                                    }
                                }
                            });

                            dbParc.SubmitChanges();
                            retour = true;
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                retour = false;
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }
            return retour;
        }

        /// <summary>
        /// Inserts one budget month with a fresh GUID key, stamped with the current time, and
        /// submits at once. It needs a DtRefMonth year above 1900 and an enterprise id; otherwise
        /// it returns null without writing.
        /// </summary>
        private F_BudgetEnterprise AddNewFBudgetEnterprise(DataClasses1SolidParcDB1DataContext dbParc, F_BudgetEnterprise fBudgetEnterprise, string enterpriseId)
        {
            F_BudgetEnterprise retour = null;
            try
            {
                if(fBudgetEnterprise != null && fBudgetEnterprise.DtRefMonth.Year > 1900 && !string.IsNullOrEmpty(enterpriseId))
                {
                    retour = new F_BudgetEnterprise();
                    retour.PK_FB = Guid.NewGuid().ToString();
                    retour.DtRefMonth = fBudgetEnterprise.DtRefMonth;
                    retour.DraftBudgetAmount = fBudgetEnterprise.DraftBudgetAmount;
                    // A negative draft amount is stored as 0; for example -200 becomes 0.
                    if(retour.DraftBudgetAmount < 0) retour.DraftBudgetAmount = 0;
                    retour.AuditTimeStamp = DateTime.Now;
                    retour.ID_F_Enterprise = enterpriseId;
                    dbParc.F_BudgetEnterprises.InsertOnSubmit(retour);
                    dbParc.SubmitChanges();
                }
            }
            catch(Exception exc)
            {
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }
            return retour;
        }

        /// <summary>
        /// Uses the same scheme as DeleteListFCardEnterprise: listed budgets are matched by PK_FB,
        /// only among those stored for enterpriseId, and the result is true once the submit
        /// completes.
        /// </summary>
        public bool DeleteListFBudgetEnterprise(AppConnectionString parcConn, List<F_BudgetEnterprise> listFBudgetEnterprise, string enterpriseId)
        {
            bool retour = false;
            string dbConnectionStr = string.Empty;
            List<F_BudgetEnterprise> listFBudgetEnterpriseExisting = null;
            List<F_BudgetEnterprise> listFBudgetEnterpriseToDelete = null;

            try
            {
                if(parcConn != null && listFBudgetEnterprise != null && listFBudgetEnterprise.Count > 0 && !string.IsNullOrEmpty(enterpriseId))
                {
                    dbConnectionStr = DbConnectionManager.GetConnectionString(parcConn);
                    if(!string.IsNullOrEmpty(dbConnectionStr))
                    {
                        using(DataClasses1SolidParcDB1DataContext dbParc = new DataClasses1SolidParcDB1DataContext(dbConnectionStr))
                        {

                            listFBudgetEnterpriseExisting = dbParc.F_BudgetEnterprises.Where(fb => string.Compare(enterpriseId, fb.ID_F_Enterprise, true) == 0).ToList();
                            if(listFBudgetEnterpriseExisting != null && listFBudgetEnterpriseExisting.Count > 0)
                            {
                                if(listFBudgetEnterprise != null && listFBudgetEnterprise.Count > 0)
                                {
                                    listFBudgetEnterpriseToDelete = listFBudgetEnterpriseExisting.FindAll(fce0 => listFBudgetEnterprise.Exists(fc1 => string.Compare(fc1.PK_FB, fce0.PK_FB, true) == 0)).ToList();
                                }
                                if(listFBudgetEnterpriseToDelete != null && listFBudgetEnterpriseToDelete.Count > 0)
                                {
                                    dbParc.F_BudgetEnterprises.DeleteAllOnSubmit(listFBudgetEnterpriseToDelete);
                                }
                            }
                            dbParc.SubmitChanges();
                            retour = true;
                        }
                    }
                }
            }
            catch(Exception exc)
            {
                retour = false;
                LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace);
            }

            return retour;
        }
        #endregion

        /// <summary>
        /// Clears only the EnterpriseDao backing field. Because the field is static, every instance
        /// loses that DAO and the next access rebuilds it; the other DAOs stay in place.
        /// </summary>
        public void Dispose()
        {
            _enterpriseDao = null;
        }
    }
}
