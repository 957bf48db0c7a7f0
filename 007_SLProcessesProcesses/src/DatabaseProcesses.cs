using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_DAL;
using SL_Tools.Connection;
using SL_Tools.Enums;
using Solid.Tools.Logs;
using System.Linq;
using SoltaRix.Objects;

namespace SL_Processes.Processes
{
    /// <summary>
    /// DAO class for object <see cref="DatabaseProcesses"/>
    /// </summary>
    public partial class DatabaseProcesses : IDisposable
    {
        #region properties

        private const string TABLE_NM = "table_name";
        private const string COLUMN_NM = "column_name";

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _descriptionDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _descriptionADao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _descriptionPDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _descriptionPADao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _descriptionTMPDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _documentsDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _personDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _vehicleDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _chassisDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _towDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _otherEquipementDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _databaseDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _groupUsersDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _loginDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _REECRulesDayDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _REECRulesDayInfDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _RCalDatasDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _RCalActivityDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _RCalActivityInfDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _RCalActivityVehicleDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _RExpensesDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _RBonusesDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _RInfringementsDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _RWageFr_PersonInformationMonthDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _TInsertExtractDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _TLocationDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _TEventDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _PlaceSpecCondDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _TTooltipsDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _TCardControlDao = null;

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        private static FkBusinessObjectDao _TCalActivityDao = null;
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao TCalActivityDao
        {
            get
            {
                // The DAO is built and initialised on first access and then held in a static
                // field, so every DatabaseProcesses instance shares one DAO per entity type.
                if (_TCalActivityDao == null)
                {
                    _TCalActivityDao = new FkBusinessObjectDao();
                    // The generic argument binds this DAO to its entity type. Later GetAll and
                    // Save calls are expected to use that same type.
                    _TCalActivityDao.InitFkBusinessObjectDao<TCalActivity>();
                }
                return DatabaseProcesses._TCalActivityDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao TCardControlDao
        {
            get
            {
                if (_TCardControlDao == null)
                {
                    _TCardControlDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to TCardControl, and shared by all
                    // instances.
                    _TCardControlDao.InitFkBusinessObjectDao<TCardControl>();
                }
                return DatabaseProcesses._TCardControlDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao TTooltipsDao
        {
            get
            {
                if (_TTooltipsDao == null)
                {
                    _TTooltipsDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to TTooltips, and shared by all instances.
                    _TTooltipsDao.InitFkBusinessObjectDao<TTooltips>();
                }
                return DatabaseProcesses._TTooltipsDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao PlaceSpecCondDao
        {
            get
            {
                if (_PlaceSpecCondDao == null)
                {
                    _PlaceSpecCondDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to PlaceSpecCond, and shared by all
                    // instances.
                    _PlaceSpecCondDao.InitFkBusinessObjectDao<PlaceSpecCond>();
                }
                return DatabaseProcesses._PlaceSpecCondDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao TEventDao
        {
            get
            {
                if (_TEventDao == null)
                {
                    _TEventDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to TEvent, and shared by all instances.
                    _TEventDao.InitFkBusinessObjectDao<TEvent>();
                }
                return DatabaseProcesses._TEventDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao TLocationDao
        {
            get
            {
                if (_TLocationDao == null)
                {
                    _TLocationDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to TLocation, and shared by all instances.
                    _TLocationDao.InitFkBusinessObjectDao<TLocation>();
                }
                return DatabaseProcesses._TLocationDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao TInsertExtractDao
        {
            get
            {
                if (_TInsertExtractDao == null)
                {
                    _TInsertExtractDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to TInsertExtract, and shared by all
                    // instances.
                    _TInsertExtractDao.InitFkBusinessObjectDao<TInsertExtract>();
                }
                return DatabaseProcesses._TInsertExtractDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao RWageFr_PersonInformationMonthDao
        {
            get
            {
                if (_RWageFr_PersonInformationMonthDao == null)
                {
                    _RWageFr_PersonInformationMonthDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to RWageFr_PersonInformationMonth, and
                    // shared by all instances.
                    _RWageFr_PersonInformationMonthDao.InitFkBusinessObjectDao<RWageFr_PersonInformationMonth>();
                }
                return DatabaseProcesses._RWageFr_PersonInformationMonthDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao RInfringementsDao
        {
            get
            {
                if (_RInfringementsDao == null)
                {
                    _RInfringementsDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to RInfringements, and shared by all
                    // instances.
                    _RInfringementsDao.InitFkBusinessObjectDao<RInfringements>();
                }
                return DatabaseProcesses._RInfringementsDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao RBonusesDao
        {
            get
            {
                if (_RBonusesDao == null)
                {
                    _RBonusesDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to RBonuses, and shared by all instances.
                    _RBonusesDao.InitFkBusinessObjectDao<RBonuses>();
                }
                return DatabaseProcesses._RBonusesDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao RExpensesDao
        {
            get
            {
                if (_RExpensesDao == null)
                {
                    _RExpensesDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to RExpenses, and shared by all instances.
                    _RExpensesDao.InitFkBusinessObjectDao<RExpenses>();
                }
                return DatabaseProcesses._RExpensesDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao RCalActivityVehicleDao
        {
            get
            {
                if (_RCalActivityVehicleDao == null)
                {
                    _RCalActivityVehicleDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to RCalActivityVehicle, and shared by all
                    // instances.
                    _RCalActivityVehicleDao.InitFkBusinessObjectDao<RCalActivityVehicle>();
                }
                return DatabaseProcesses._RCalActivityVehicleDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao RCalActivityInfDao
        {
            get
            {
                if (_RCalActivityInfDao == null)
                {
                    _RCalActivityInfDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to RCalActivityInf, and shared by all
                    // instances.
                    _RCalActivityInfDao.InitFkBusinessObjectDao<RCalActivityInf>();
                }
                return DatabaseProcesses._RCalActivityInfDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao RCalActivityDao
        {
            get
            {
                if (_RCalActivityDao == null)
                {
                    _RCalActivityDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to RCalActivity, and shared by all
                    // instances.
                    _RCalActivityDao.InitFkBusinessObjectDao<RCalActivity>();
                }
                return DatabaseProcesses._RCalActivityDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao RCalDatasDao
        {
            get
            {
                if (_RCalDatasDao == null)
                {
                    _RCalDatasDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to RCalDatas, and shared by all instances.
                    _RCalDatasDao.InitFkBusinessObjectDao<RCalDatas>();
                }
                return DatabaseProcesses._RCalDatasDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao REECRulesDayInfDao
        {
            get
            {
                if (_REECRulesDayInfDao == null)
                {
                    _REECRulesDayInfDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to REECRulesDayInf, and shared by all
                    // instances.
                    _REECRulesDayInfDao.InitFkBusinessObjectDao<REECRulesDayInf>();
                }
                return DatabaseProcesses._REECRulesDayInfDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao REECRulesDayDao
        {
            get
            {
                if (_REECRulesDayDao == null)
                {
                    _REECRulesDayDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to REECRulesDay, and shared by all
                    // instances.
                    _REECRulesDayDao.InitFkBusinessObjectDao<REECRulesDay>();
                }
                return DatabaseProcesses._REECRulesDayDao;
            }
        }
        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao DescriptionDao
        {
            get
            {
                if (_descriptionDao == null)
                {
                    _descriptionDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to Description, and shared by all
                    // instances. LoadDescription and SaveDescription go through it.
                    _descriptionDao.InitFkBusinessObjectDao<Description>();
                }
                return DatabaseProcesses._descriptionDao;
            }
        }

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao DocumentsDao
        {
            get
            {
                if (_documentsDao == null)
                {
                    _documentsDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to Document, and used by loadDocuments.
                    _documentsDao.InitFkBusinessObjectDao<Document>();
                }
                return DatabaseProcesses._documentsDao;
            }
        }

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao PersonDao
        {
            get
            {
                if (_personDao == null)
                {
                    _personDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to Person, and used by loadDriverData.
                    _personDao.InitFkBusinessObjectDao<Person>();
                }
                return DatabaseProcesses._personDao;
            }
        }

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao VehicleDao
        {
            get
            {
                if (_vehicleDao == null)
                {
                    _vehicleDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to Vehicle, and used by loadVehicleData.
                    _vehicleDao.InitFkBusinessObjectDao<Vehicle>();
                }
                return DatabaseProcesses._vehicleDao;
            }
        }

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao TowDao
        {
            get
            {
                if (_towDao == null)
                {
                    _towDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to Tow, and used by loadTowData.
                    _towDao.InitFkBusinessObjectDao<Tow>();
                }
                return DatabaseProcesses._towDao;
            }
        }


        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao ChassisDao
        {
            get
            {
                if (_chassisDao == null)
                {
                    _chassisDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to Chassis, and used by loadChassisData.
                    _chassisDao.InitFkBusinessObjectDao<Chassis>();
                }
                return DatabaseProcesses._chassisDao;
            }
        }

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao OtherEquipementDao
        {
            get
            {
                if (_otherEquipementDao == null)
                {
                    _otherEquipementDao = new FkBusinessObjectDao();
                    // Built once on first access and bound to OtherEquipment, whatever the
                    // spelling of the property name.
                    _otherEquipementDao.InitFkBusinessObjectDao<OtherEquipment>();
                }
                return DatabaseProcesses._otherEquipementDao;
            }
        }

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao DescriptionADao
        {
            get
            {
                if (_descriptionADao == null)
                {
                    _descriptionADao = new FkBusinessObjectDao();
                    // Built once on first access, bound to DescriptionA, and shared by all
                    // instances.
                    _descriptionADao.InitFkBusinessObjectDao<DescriptionA>();
                }
                return DatabaseProcesses._descriptionADao;
            }
        }

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao DescriptionPDao
        {
            get
            {
                if (_descriptionPDao == null)
                {
                    _descriptionPDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to DescriptionP, and shared by all
                    // instances.
                    _descriptionPDao.InitFkBusinessObjectDao<DescriptionP>();
                }
                return DatabaseProcesses._descriptionPDao;
            }
        }

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao DescriptionPADao
        {
            get
            {
                if (_descriptionPADao == null)
                {
                    _descriptionPADao = new FkBusinessObjectDao();
                    // Built once on first access, bound to DescriptionPA, and shared by all
                    // instances.
                    _descriptionPADao.InitFkBusinessObjectDao<DescriptionPA>();
                }
                return DatabaseProcesses._descriptionPADao;
            }
        }

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao DescriptionTMPDao
        {
            get
            {
                if (_descriptionTMPDao == null)
                {
                    _descriptionTMPDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to DescriptionTMP, and shared by all
                    // instances.
                    _descriptionTMPDao.InitFkBusinessObjectDao<DescriptionTMP>();
                }
                return DatabaseProcesses._descriptionTMPDao;
            }
        }

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao DatabaseDao
        {
            get
            {
                if (_databaseDao == null)
                {
                    _databaseDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to Database, and used to list the
                    // registered parameter databases.
                    _databaseDao.InitFkBusinessObjectDao<Database>();
                }
                return DatabaseProcesses._databaseDao;
            }
        }

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao GroupUsersDao
        {
            get
            {
                if (_groupUsersDao == null)
                {
                    _groupUsersDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to GroupUsers, and shared by all
                    // instances.
                    _groupUsersDao.InitFkBusinessObjectDao<GroupUsers>();
                }
                return DatabaseProcesses._groupUsersDao;
            }
        }

        /// <summary>
        /// Gets or sets the dao.
        /// </summary>
        /// <value>The Dao.</value>
        /// <lastdate>2009-07-27</lastdate>
        public static FkBusinessObjectDao LoginDao
        {
            get
            {
                if (_loginDao == null)
                {
                    _loginDao = new FkBusinessObjectDao();
                    // Built once on first access, bound to Login, and shared by all instances.
                    _loginDao.InitFkBusinessObjectDao<Login>();
                }
                return DatabaseProcesses._loginDao;
            }
        }

        #endregion
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="DatabaseProcesses"/> class.
        /// </summary>
        public DatabaseProcesses()
        {
            InitDatabaseProcesses();
        }
        /// <summary>
        /// Maps an object name to the names of properties listed against it. For example,
        /// "F_AccreditedCard" maps to the single entry "NumberInt32". A new list is built on every
        /// call, so callers may change the result without affecting later calls.
        /// </summary>
        private static List<KeyValuePair<string, List<string>>> GetListObjectPropertiesToExclude()
        {

            List<KeyValuePair<string, List<string>>> lstObjTbl = new List<KeyValuePair<string, List<string>>>();
            List<string> lst = null;
            lst = new List<string>();
            lst.Add("MultiEnterpriseToSoft");
            lst.Add("MultiPersonToSoft");
            lst.Add("MultiTourToSoft");
            lst.Add("MultiVehicleToSoft");
            // The four Multi...ToSoft entries are grouped under the key "P_ReportList".
            KeyValuePair<string, List<string>> kvp = new KeyValuePair<string, List<string>>("P_ReportList", lst);
            lstObjTbl.Add(kvp);
            lst = new List<string>();
            lst.Add("NumberInt32");
            kvp = new KeyValuePair<string, List<string>>("F_AccreditedCard", lst);
            lstObjTbl.Add(kvp);

            return lstObjTbl;
        }
        #endregion





        #region functions

        public void InitDatabaseProcesses()
        {
        }

       #region DESCRIPTION

        /// <summary>
        /// Load Description object from database
        /// </summary>
        /// <returns>Description object loaded</returns>
        /// <lastdate>2010-02-26</lastdate>
        public Description LoadDescription(AppConnectionString appConn)
        {
            // This load is not inside a try block, so a database error propagates to the caller
            // instead of being logged here.
            List<Description> lstDescription = null;
            Description description = null;
            lstDescription = DatabaseProcesses.DescriptionDao.GetAll<Description>(appConn).ToList<Description>();
            // The description table is treated as holding one record. Only the first row is used,
            // and an empty table returns null.
            if (lstDescription != null && lstDescription.Count > 0)
            {
                description = lstDescription[0];
            }
            return description;
        }

        /// <summary>
        /// Load all documents from database
        /// </summary>
        /// <returns>List of documents</returns>
        public List<Document> loadDocuments(AppConnectionString appConn)
        {
            // Stays null when the load throws, so null means failure and an empty list means no
            // documents.
            List<Document> lstDocuments = null;
            try
            {
                lstDocuments = DatabaseProcesses.DocumentsDao.GetAll<Document>(appConn).ToList<Document>();
            }
            catch (Exception ex)
            {
                // The exception is logged and swallowed. The caller sees only the null return
                // value.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return lstDocuments;
        }

        /// <summary>
        /// Load a driver from database
        /// </summary>
        /// <param name="Id">Driver identifier</param>
        /// <returns>Driver found</returns>
        public Person loadDriverData(AppConnectionString appConn, string Id)
        {
            // Three outcomes reach the caller. A match gives the stored row. No match gives null,
            // because List.Find returns null and overwrites this default. A failure in the load
            // leaves this null default as well.
            Person person = null;
            try
            {
                List<Person> lstPerson = DatabaseProcesses.PersonDao.GetAll<Person>(appConn);
                // The whole person table is read and filtered in memory on each call. The test is
                // ordinal, case-sensitive string equality, and a null Id matches rows whose PkId
                // is null.
                person = lstPerson.Find(p => p.PkId == Id);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return person;
        }

        /// <summary>
        /// Load a vehicle from database
        /// </summary>
        /// <param name="Id">Vehicle identifier</param>
        /// <returns>Vehicle found</returns>
        public Vehicle loadVehicleData(AppConnectionString appConn, string Id)
        {
            // As with drivers, no match and a failed load both give null, so
            // callers must handle null.
            Vehicle vehicle = null;
            try
            {
                List<Vehicle> lstVehicle = DatabaseProcesses.VehicleDao.GetAll<Vehicle>(appConn);
                // Reads every vehicle and matches PkId in memory with exact, case-sensitive
                // equality.
                vehicle = lstVehicle.Find(v => v.PkId == Id);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return vehicle;
        }

        /// <summary>
        /// Load a tow from database
        /// </summary>
        /// <param name="Id">Tow identifier</param>
        /// <returns>Tow found</returns>
        public Tow loadTowData(AppConnectionString appConn, string Id)
        {
            // No match and a failed load both give null.
            Tow tow = null;
            try
            {
                List<Tow> lstTow = DatabaseProcesses.TowDao.GetAll<Tow>(appConn);
                // Reads every tow and matches PkId in memory with exact, case-sensitive equality.
                tow = lstTow.Find(t => t.PkId == Id);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return tow;
        }

        /// <summary>
        /// Load a chassis from database
        /// </summary>
        /// <param name="Id">Chassis identifier</param>
        /// <returns>Chassis found</returns>
        public Chassis loadChassisData(AppConnectionString appConn, string Id)
        {
            // No match and a failed load both give null.
            Chassis chassis = null;
            try
            {
                List<Chassis> lstChassis = DatabaseProcesses.ChassisDao.GetAll<Chassis>(appConn);
                // Reads every chassis and matches PkId in memory with exact, case-sensitive
                // equality.
                chassis = lstChassis.Find(c => c.PkId == Id);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return chassis;
        }

        /// <summary>
        /// Load an other equipment from database
        /// </summary>
        /// <param name="Id">Equipment identifier</param>
        /// <returns>Equipment found</returns>
        public OtherEquipment loadOtherEuipementData(AppConnectionString appConn, string Id)
        {
            // No match and a failed load both give null.
            OtherEquipment otherEquipment = null;
            try
            {
                List<OtherEquipment> lstOtherEquipment = DatabaseProcesses.OtherEquipementDao.GetAll<OtherEquipment>(appConn);
                // Reads every equipment row and matches PkId in memory with exact, case-sensitive
                // equality.
                otherEquipment = lstOtherEquipment.Find(o => o.PkId == Id);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return otherEquipment;
        }


        /// <summary>
        /// Returns the identifier the record holds after Save, read from the same variable passed
        /// by ref, so any instance Save swaps in is the one whose key is returned. A null
        /// description and a failed save both give an empty string; callers test for empty rather
        /// than for null.
        /// </summary>
        public static string SaveDescription(AppConnectionString appConn, Description description)
        {
            string result = string.Empty;
            if (description != null)
            {
                if (DatabaseProcesses.DescriptionDao.Save<Description>(ref description, appConn))
                {
                    result = description.PkId;
                }
            }
            return result;
        }

        #endregion

        #region DESCRIPTIONA

        /// <summary>
        /// Load Description object from database
        /// </summary>
        /// <returns>Description object loaded</returns>
        /// <lastdate>2010-02-26</lastdate>
        public DescriptionA LoadDescriptionA(AppConnectionString appConn)
        {
            List<DescriptionA> lstDescription = null;
            DescriptionA description = null;
            lstDescription = DatabaseProcesses.DescriptionADao.GetAll<DescriptionA>(appConn).ToList<DescriptionA>();
            // Only the first row is used, and an empty table returns null. Errors from GetAll
            // propagate to the caller.
            if (lstDescription != null && lstDescription.Count > 0)
            {
                description = lstDescription[0];
            }
            return description;
        }


        /// <summary>
        /// Gives the saved PkId, or an empty string when the argument is null or Save reports
        /// failure.
        /// </summary>
        public static string SaveDescriptionA(AppConnectionString appConn, DescriptionA descriptionA)
        {
            string result = string.Empty;
            if (descriptionA != null)
            {
                if (DatabaseProcesses.DescriptionADao.Save<DescriptionA>(ref descriptionA, appConn))
                {
                    result = descriptionA.PkId;
                }
            }
            return result;
        }

        #endregion

        #region DESCRIPTIONPA

        /// <summary>
        /// Load Description object from database
        /// </summary>
        /// <returns>Description object loaded</returns>
        /// <lastdate>2010-02-26</lastdate>
        public DescriptionPA LoadDescriptionPA(AppConnectionString appConn)
        {
            List<DescriptionPA> lstDescription = null;
            DescriptionPA description = null;
            lstDescription = DatabaseProcesses.DescriptionPADao.GetAll<DescriptionPA>(appConn).ToList<DescriptionPA>();
            // Only the first row is used, and an empty table returns null. Errors from GetAll
            // propagate to the caller.
            if (lstDescription != null && lstDescription.Count > 0)
            {
                description = lstDescription[0];
            }
            return description;
        }

        /// <summary>
        /// Gives the saved PkId, or an empty string when the argument is null or Save reports
        /// failure.
        /// </summary>
        public static string SaveDescriptionPA(AppConnectionString appConn, DescriptionPA descriptionPA)
        {
            string result = string.Empty;
            if (descriptionPA != null)
            {
                if (DatabaseProcesses.DescriptionPADao.Save<DescriptionPA>(ref descriptionPA, appConn))
                {
                    result = descriptionPA.PkId;
                }
            }
            return result;
        }

        #endregion

        #region DESCRIPTIONTMP

        /// <summary>
        /// Load Description object from database
        /// </summary>
        /// <returns>Description object loaded</returns>
        /// <lastdate>2010-02-26</lastdate>
        public DescriptionTMP LoadDescriptionTMP(AppConnectionString appConn)
        {
            List<DescriptionTMP> lstDescription = null;
            DescriptionTMP description = null;
            lstDescription = DatabaseProcesses.DescriptionTMPDao.GetAll<DescriptionTMP>(appConn).ToList<DescriptionTMP>();
            // Only the first row is used, and an empty table returns null. Errors from GetAll
            // propagate to the caller.
            if (lstDescription != null && lstDescription.Count > 0)
            {
                description = lstDescription[0];
            }
            return description;
        }

        /// <summary>
        /// Gives the saved PkId, or an empty string when the argument is null or Save reports
        /// failure.
        /// </summary>
        public static string SaveDescriptionTMP(AppConnectionString appConn, DescriptionTMP descriptionTMP)
        {
            string result = string.Empty;
            if (descriptionTMP != null)
            {
                if (DatabaseProcesses.DescriptionTMPDao.Save<DescriptionTMP>(ref descriptionTMP, appConn))
                {
                    result = descriptionTMP.PkId;
                }
            }
            return result;
        }

        #endregion

        #region DESCRIPTIONP

        /// <summary>
        /// Load Description object from database
        /// </summary>
        /// <returns>Description object loaded</returns>
        /// <lastdate>2010-02-26</lastdate>
        public DescriptionP LoadDescriptionP(AppConnectionString appConn)
        {
            List<DescriptionP> lstDescription = null;
            DescriptionP description = null;
            lstDescription = DatabaseProcesses.DescriptionPDao.GetAll<DescriptionP>(appConn).ToList<DescriptionP>();
            // Only the first row is used, and an empty table returns null. Errors from GetAll
            // propagate to the caller.
            if (lstDescription != null && lstDescription.Count > 0)
            {
                description = lstDescription[0];
            }
            return description;
        }


        /// <summary>
        /// Gives the saved PkId, or an empty string when the argument is null or Save reports
        /// failure.
        /// </summary>
        public static string SaveDescriptionP(AppConnectionString appConn, DescriptionP descriptionP)
        {
            string result = string.Empty;
            if (descriptionP != null)
            {
                if (DatabaseProcesses.DescriptionPDao.Save<DescriptionP>(ref descriptionP, appConn))
                {
                    result = descriptionP.PkId;
                }
            }
            return result;
        }

        #endregion

        #region DATABASE (for SolidParam Database)

        /// <summary>
        /// Save a database in table Database
        /// </summary>
        /// <param name="database">database</param>
        /// <returns></returns>
        /// <lastdate>2009-09-24</lastdate>
        public static bool SaveDatabase(AppConnectionString appConn, Database database)
        {
            // The save is delegated to SessionProcesses. Success means it returned a non-empty
            // identifier, so a null or empty identifier counts as failure.
            return !string.IsNullOrEmpty(SessionProcesses.SaveDatabase(appConn, database));
        }


        /// <summary>
        /// Recovers all databases of the table SOLIDPARAM.DATABASE
        /// </summary>
        /// <returns>Objects List <see cref=" Database"/></returns>
        /// <lastdate>2009-09-23</lastdate>
        public List<Database> GetAllDatabasesOfSolidParam(AppConnectionString appConn)
        {
            // Stays null when the load throws. Callers can therefore tell a failed read (null)
            // from a table with no rows (an empty list).
            List<Database> lstDb = null;

            try
            {
                lstDb = DatabaseProcesses.DatabaseDao.GetAll<Database>(appConn);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return lstDb;
        }

        #endregion

        #region TESTS CONNECTION

        /// <summary>
        /// Controls if a connection to the SolidParam database is possible
        /// </summary>
        /// <param name="serverName">Server host name</param>
        /// <param name="windowsAuthentification">True to force Windows Autentification, else false</param>
        /// <param name="userName">User name</param>
        /// <param name="userPswd">User password</param>
        /// <param name="dbVersion">Database Version</param>
        /// <returns></returns>
        /// <lastdate>2009-09-23</lastdate>
        public ConnectionTestResult TestNewConnectionSolidParam(string serverName, bool windowsAuthentification, string userName, string userPswd, ref int dbVersion, ref bool canNotUpdateDatabase)
        {
            // If the test throws, the exception is logged and this default result is returned.
            // dbVersion and canNotUpdateDatabase then keep whatever values they held when the
            // exception occurred.
            ConnectionTestResult connResult = new ConnectionTestResult();
            try
            {
                // The database name is fixed here, so this wrapper can only ever test the central
                // parameter database. dbVersion and canNotUpdateDatabase are passed through by
                // ref, and the callee may write them.
                connResult = TestNewConnectionToDatabase(serverName, windowsAuthentification, userName, userPswd, ref dbVersion, "SOLIDPARAM", ref canNotUpdateDatabase);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return connResult;
        }

        #endregion

        #endregion
    }

}
