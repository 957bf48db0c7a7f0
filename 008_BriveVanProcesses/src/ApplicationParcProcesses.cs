/*
 * Supplies cached data-access objects for the parc processes, one per business entity type, plus
 * cached TreatmentProcesses and VehicleTrpProcesses helpers. Each DAO property checks its static
 * backing field. On the first read it creates an FkBusinessObjectDao, binds it to one entity type
 * through the generic InitFkBusinessObjectDao<T>() call, stores it and returns it; every later
 * read returns that stored object. Because the fields are static, all instances of the class and
 * every part of this partial class share them. Callers need no setup call first, since reading a
 * property is enough to get a bound DAO.
 */
using SoltaRix.Objects;
using SL_DAL;
using System;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses: IDisposable
    {

        /// <summary>
        /// Private constants shared by every declaration of this partial class, because the partial
        /// parts compile into one type; being const, their values are compiled into each place that
        /// reads them.
        /// </summary>
        private const string TABLE_NM = "table_name";
        private const string COLUMN_NM = "column_name";

        #region Field

        /// <summary>
        /// Backing field for TreatmentDao. It stays null until that getter first runs, and being
        /// static it holds one TreatmentProcesses shared by every instance of the class.
        /// </summary>
        private static TreatmentProcesses _treatmentDao = null;
        /// <summary>
        /// Backing fields for the DAO getters, one field per property; each starts null, is filled
        /// on its property's first read, and is then reused by every later read.
        /// </summary>
        private static FkBusinessObjectDao _parcControlDao;
        private static FkBusinessObjectDao _parcFamilyDao;
        private static FkBusinessObjectDao _fuelDao;
        private static FkBusinessObjectDao _GateCompanyDao;
        private static FkBusinessObjectDao _gateDao;
        private static FkBusinessObjectDao _parcSubFamilyDao;
        private static FkBusinessObjectDao _parcUnitDao;
        private static FkBusinessObjectDao _articleDao;
        private static FkBusinessObjectDao _rateDao;
        private static FkBusinessObjectDao _contactsDao;
        private static FkBusinessObjectDao _thirdDao;
        private static FkBusinessObjectDao _bankAccountDao;
        private static FkBusinessObjectDao _addressLinkedDao;
        private static FkBusinessObjectDao _addressLinksDao;
        private static FkBusinessObjectDao _categoriesLinkedDao;
        private static FkBusinessObjectDao _contactsLinkedDao;
        private static FkBusinessObjectDao _banksLinkedDao;
        private static FkBusinessObjectDao _addressDao;
        private static FkBusinessObjectDao _tireDao;
        private static FkBusinessObjectDao _COrderArticleDao;
        private static FkBusinessObjectDao _OrderDao;
        private static FkBusinessObjectDao _tireOrigineDao;
        private static FkBusinessObjectDao _tireBrandDao;
        private static FkBusinessObjectDao _tireSizeDao;
        private static FkBusinessObjectDao _tireProfileDao;
        private static FkBusinessObjectDao _tireAxlePositionDao;
        private static FkBusinessObjectDao _parcOtherExpensesDao;
        private static FkBusinessObjectDao _otherEquipmentDao;
        private static FkBusinessObjectDao _chassisDao;
        private static FkBusinessObjectDao _towDao;
        private static FkBusinessObjectDao _TowInOutDao;
        private static FkBusinessObjectDao _ConsumableDao;
        private static FkBusinessObjectDao _sinisterDao;
        private static FkBusinessObjectDao _otherExpenseDao;
        private static FkBusinessObjectDao _paramParcDao;
        private static FkBusinessObjectDao _maintenanceDao;
        private static FkBusinessObjectDao _maintenanceSinisterLinkedDao;
        private static FkBusinessObjectDao _billProfileDaoDao;
        private static FkBusinessObjectDao _billRateDao;
        private static FkBusinessObjectDao _billCalendarDao;
        private static FkBusinessObjectDao _measureUnitsDao;
        private static FkBusinessObjectDao _contactAddressDaoo;
        private static FkBusinessObjectDao _tankDao;
        private static FkBusinessObjectDao _pdescriptionParcDao;
        private static FkBusinessObjectDao _orderOfParcCtrlDao;
        private static FkBusinessObjectDao _tusersControlsPDao;
        private static FkBusinessObjectDao _tusersControlsParcDao;
        private static FkBusinessObjectDao _accreditedCardDao;
        private static FkBusinessObjectDao _PAccreditedCardTypeDao;
        private static FkBusinessObjectDao _aggregateWarrantyDao;
        private static FkBusinessObjectDao _articleMovingDao;
        private static FkBusinessObjectDao _maintenanceCauseDao;
        private static FkBusinessObjectDao _articleEqualDao;
        private static FkBusinessObjectDao _glossaryParcDao;
        private static FkBusinessObjectDao _StorageAreaDao;
        private static FkBusinessObjectDao _CArticleStorageAreasDao;
        private static FkBusinessObjectDao _InventoryDao;

        #endregion


        #region Functions

        #region TreatmentDao

        /// <summary>
        /// Private, so only code inside this class reaches the shared TreatmentProcesses. Unlike
        /// the DAO getters, it makes no Init call after construction; creating the object is all it
        /// does.
        /// </summary>
        private static TreatmentProcesses TreatmentDao
        {
            get
            {
                // The null check is the only guard. Read 1 finds null and builds the object; read
                // 2 finds the field set and returns the same reference without constructing again.
                if (_treatmentDao == null)
                {
                    _treatmentDao = new TreatmentProcesses();
                }
                return _treatmentDao;
            }
        }
        #endregion

        /// <summary>
        /// An instance property, unlike the static getters around it. It builds a
        /// VehicleTrpProcesses on the first read and returns that same object afterwards through
        /// its backing field.
        /// </summary>
        public VehicleTrpProcesses VehicleTrpProcesses
        {
            get
            {
                if (_VehicleTrpProcesses == null)
                {
                    _VehicleTrpProcesses = new VehicleTrpProcesses();
                }
                return _VehicleTrpProcesses;
            }
        }


        #region ParcControlDao
        /// <summary>
        /// Public static, so callers write ApplicationParcProcesses.ParcControlDao without needing
        /// an instance. Trace: the first read finds _parcControlDao null, creates the DAO, binds it
        /// to ParcControl, stores it and returns it; later reads skip the block.
        /// </summary>
        public static FkBusinessObjectDao ParcControlDao
        {
            get
            {
                if (_parcControlDao == null)
                {
                    _parcControlDao = new FkBusinessObjectDao();
                    // Init must run before the DAO is returned so that it is bound to ParcControl.
                    // The field is already assigned at this point, so if Init throws, later reads
                    // see a non-null field and return the DAO without calling Init again; every
                    // getter below orders these steps the same way.
                    _parcControlDao.InitFkBusinessObjectDao<ParcControl>();
            }
                return _parcControlDao;
            }

        }
        #endregion

        #region ParcFamilyDao
        /// <summary>
        /// Same lazy pattern, bound to ParcFamily. ParcSubFamilyDao further down has its own field,
        /// so the two getters never hand out the same DAO.
        /// </summary>
        public static FkBusinessObjectDao ParcFamilyDao
        {
            get
            {
                if (_parcFamilyDao == null)
                {
                    _parcFamilyDao = new FkBusinessObjectDao();
                    _parcFamilyDao.InitFkBusinessObjectDao<ParcFamily>();

            }
                return _parcFamilyDao;
            }

        }
        #endregion

        #region FuelDao
        /// <summary>
        /// The only thing that sets this getter apart from its neighbours is the type argument
        /// passed to Init, here Fuel, along with its own backing field.
        /// </summary>
        public static FkBusinessObjectDao FuelDao
        {
            get
            {
                if (_fuelDao == null)
                {
                    _fuelDao = new FkBusinessObjectDao();
                    _fuelDao.InitFkBusinessObjectDao<Fuel>();

            }
                return _fuelDao;
            }

        }

        #endregion

        #region GateCompanyDao
        /// <summary>
        /// Private, unlike most DAO getters here, so GateCompany access stays inside this class;
        /// GateDao just below is public and bound to Gate instead.
        /// </summary>
        private static FkBusinessObjectDao GateCompanyDao
        {
            get
            {
                if (_GateCompanyDao == null)
                {
                    _GateCompanyDao = new FkBusinessObjectDao();
                    _GateCompanyDao.InitFkBusinessObjectDao<GateCompany>();

            }
                return _GateCompanyDao;
            }

        }
        #endregion

        #region GateDao
        /// <summary>
        /// Public DAO bound to Gate and independent of the private GateCompanyDao, so reading one
        /// never creates or initialises the other.
        /// </summary>
        public static FkBusinessObjectDao GateDao
        {
            get
            {
                if (_gateDao == null)
                {
                    _gateDao = new FkBusinessObjectDao();
                    _gateDao.InitFkBusinessObjectDao<Gate>();
            }
                return _gateDao;
            }

        }
        #endregion

        #region ParcSubFamilyDao
        /// <summary>
        /// Bound to ParcSubFamily through its own field; it is created on its first read even if
        /// ParcFamilyDao has never been touched.
        /// </summary>
        public static FkBusinessObjectDao ParcSubFamilyDao
        {
            get
            {
                if (_parcSubFamilyDao == null)
                {
                    _parcSubFamilyDao = new FkBusinessObjectDao();
                    _parcSubFamilyDao.InitFkBusinessObjectDao<ParcSubFamily>();

            }
                return _parcSubFamilyDao;
            }

        }

        #endregion

        #region ParcUnitDao
        /// <summary>
        /// Bound to ParcUnit. Like every getter in this file, it always returns a non-null DAO:
        /// either the one just created or the one stored by the first call.
        /// </summary>
        public static FkBusinessObjectDao ParcUnitDao
        {
            get
            {
                if (_parcUnitDao == null)
                {
                    _parcUnitDao = new FkBusinessObjectDao();
                    _parcUnitDao.InitFkBusinessObjectDao<ParcUnit>();

            }
                return _parcUnitDao;
            }

        }
        
        #endregion

        #region ArticleDao
        /// <summary>
        /// Bound to Article. COrderArticleDao further down binds COrderArticle through a separate
        /// field, so article and order-article access use different DAO objects.
        /// </summary>
        public static FkBusinessObjectDao ArticleDao
        {
            get
            {
                if (_articleDao == null)
                {
                    _articleDao = new FkBusinessObjectDao();
                    _articleDao.InitFkBusinessObjectDao<Article>();

            }
                return _articleDao;
            }

        }
        #endregion

        #region RateDao
        /// <summary>
        /// Bound to Rate. The first read pays the cost of construction and Init; after that, each
        /// read is just a field check and a return.
        /// </summary>
        public static FkBusinessObjectDao RateDao
        {
            get
            {
                if (_rateDao == null)
                {
                    _rateDao = new FkBusinessObjectDao();
                    _rateDao.InitFkBusinessObjectDao<Rate>();

            }
                return _rateDao;
            }

        }
        #endregion

        #region ContactsDao
        /// <summary>
        /// Bound to Contacts. ContactsLinkedDao further down is a distinct DAO bound to
        /// ThirdContactsLinks, and each has its own cache.
        /// </summary>
        public static FkBusinessObjectDao ContactsDao
        {
            get
            {
                if (_contactsDao == null)
                {
                    _contactsDao = new FkBusinessObjectDao();
                    _contactsDao.InitFkBusinessObjectDao<Contacts>();

            }
                return _contactsDao;
            }

        }
        #endregion

        #region ThirdDao
        /// <summary>
        /// Bound to Third. The linked-record DAOs below (address, category, contact and bank links)
        /// are each bound to their own Third…Links type and cached separately.
        /// </summary>
        public static FkBusinessObjectDao ThirdDao
        {
            get
            {
                if (_thirdDao == null)
                {
                    _thirdDao = new FkBusinessObjectDao();
                    _thirdDao.InitFkBusinessObjectDao<Third>();

            }
                return _thirdDao;
            }

        }
        #endregion

        #region BankAccountDao
        /// <summary>
        /// Bound to BankAccount. BanksLinkedDao binds ThirdBankLinks through another field, so the
        /// two hold different DAO objects.
        /// </summary>
        public static FkBusinessObjectDao BankAccountDao
        {
            get
            {
                if (_bankAccountDao == null)
                {
                    _bankAccountDao = new FkBusinessObjectDao();
                    _bankAccountDao.InitFkBusinessObjectDao<BankAccount>();
            }
                return _bankAccountDao;
            }

        }

        #endregion

        #region AddressLinkedDao
        /// <summary>
        /// Public static getter for the third-party address links. Its first read creates and binds
        /// the DAO, and every later read returns the one stored in _addressLinkedDao.
        /// </summary>
        public static FkBusinessObjectDao AddressLinkedDao
        {
            get
            {
                if (_addressLinkedDao == null)
                {
                    _addressLinkedDao = new FkBusinessObjectDao();
                    // This binds to the ThirdAddressLinks type from SoltaRix.
                    // AddressLinksDao below uses AddressLinks from SL_Business, so the two
                    // properties serve different types despite their similar names.
                    _addressLinkedDao.InitFkBusinessObjectDao<SoltaRix.Objects.ThirdAddressLinks>();

            }
                return _addressLinkedDao;
            }

        }
        #endregion

        #region AddressLinksDao

        /// <summary>
        /// Uses a field separate from AddressLinkedDao's, so reading one of these two similarly
        /// named properties never initialises the other.
        /// </summary>
        public static FkBusinessObjectDao AddressLinksDao
        {
            get
            {
                if (_addressLinksDao == null)
                {
                    _addressLinksDao = new FkBusinessObjectDao();
                    // This type comes from SL_Business.Objects rather than the
                    // SoltaRix objects used elsewhere, so the fully qualified name is
                    // required here.
                    _addressLinksDao.InitFkBusinessObjectDao<SL_Business.Objects.AddressLinks>();

                }
                return _addressLinksDao;
            }

        }
        #endregion

        #region CategoriesLinkedDao
        /// <summary>
        /// Bound to ThirdCategoriesLinks. The brace that closes the null-check block is indented
        /// differently, but it still encloses only the creation and the Init call.
        /// </summary>
        public static FkBusinessObjectDao CategoriesLinkedDao
        {
            get
            {
                if (_categoriesLinkedDao == null)
                {
                    _categoriesLinkedDao = new FkBusinessObjectDao();
                    // This is fully qualified to pin the type to SoltaRix.Objects. The
                    // same pattern is used for the contact and bank link DAOs.
                    _categoriesLinkedDao.InitFkBusinessObjectDao<SoltaRix.Objects.ThirdCategoriesLinks>();

            }
                return _categoriesLinkedDao;
            }

        }
        #endregion

        #region ContactsLinkedDao
        /// <summary>
        /// Bound to ThirdContactsLinks. Its first read creates the DAO and later reads return the
        /// cached one, whether or not ContactsDao has been read.
        /// </summary>
        public static FkBusinessObjectDao ContactsLinkedDao
        {
            get
            {
                if (_contactsLinkedDao == null)
                {
                    _contactsLinkedDao = new FkBusinessObjectDao();
                    _contactsLinkedDao.InitFkBusinessObjectDao<SoltaRix.Objects.ThirdContactsLinks>();

            }
                return _contactsLinkedDao;
            }

        }
        #endregion

        #region BanksLinkedDao
        /// <summary>
        /// Bound to ThirdBankLinks. It follows the same create, then Init, then cache order as the
        /// other link DAOs.
        /// </summary>
        public static FkBusinessObjectDao BanksLinkedDao
        {
            get
            {
                if (_banksLinkedDao == null)
                {
                    _banksLinkedDao = new FkBusinessObjectDao();
                    _banksLinkedDao.InitFkBusinessObjectDao<SoltaRix.Objects.ThirdBankLinks>();

                }
                return _banksLinkedDao;
            }

        }
        #endregion

        #region AddressDao
        /// <summary>
        /// The type argument is qualified with SL_Business.Objects because this file's using
        /// directives import SoltaRix.Objects and SL_DAL but not that namespace. The qualification
        /// makes sure the SL_Business Address type is the one bound.
        /// </summary>
        public static FkBusinessObjectDao AddressDao
        {
            get
            {
                if (_addressDao == null)
                {
                    _addressDao = new FkBusinessObjectDao();
                    _addressDao.InitFkBusinessObjectDao<SL_Business.Objects.Address>();

            }
                return _addressDao;
            }

        }
        #endregion

        #region TireDao
        /// <summary>
        /// Bound to Tire. Each of the tire lookup DAOs that follow (origin, brand, size, profile,
        /// axle position) binds its own P-prefixed type and keeps its own field.
        /// </summary>
        public static FkBusinessObjectDao TireDao
        {
            get
            {
                if (_tireDao == null)
                {
                    _tireDao = new FkBusinessObjectDao();
                    _tireDao.InitFkBusinessObjectDao<Tire>();

            }
                return _tireDao;
            }

        }
        #endregion

        #region COrderArticleDao
        /// <summary>
        /// Bound to COrderArticle. It is separate from both ArticleDao and OrderDao, so each of the
        /// three is created only when it is itself read.
        /// </summary>
        public static FkBusinessObjectDao COrderArticleDao
        {
            get
            {
                if (_COrderArticleDao == null)
                {
                    _COrderArticleDao = new FkBusinessObjectDao();
                    _COrderArticleDao.InitFkBusinessObjectDao<COrderArticle>();

                }
                return _COrderArticleDao;
            }

        }
        #endregion

        #region OrderDao
        /// <summary>
        /// Bound to Order. Its first read creates and initialises the DAO, and every later read
        /// returns that stored instance.
        /// </summary>
        public static FkBusinessObjectDao OrderDao
        {
            get
            {
                if (_OrderDao == null)
                {
                    _OrderDao = new FkBusinessObjectDao();
                    _OrderDao.InitFkBusinessObjectDao<Order>();
                }
                return _OrderDao;
            }

        }
        #endregion

        #region TireOrigineDao
        /// <summary>
        /// Bound to PTireOrigine rather than to a type named TireOrigine; the property name and the
        /// type name differ by the P prefix.
        /// </summary>
        public static FkBusinessObjectDao TireOrigineDao
        {
            get
            {
                if (_tireOrigineDao == null)
                {
                    _tireOrigineDao = new FkBusinessObjectDao();
                    _tireOrigineDao.InitFkBusinessObjectDao<PTireOrigine>();
                }
                return _tireOrigineDao;
            }

        }
        #endregion

        #region TireBrandDao
        /// <summary>
        /// Bound to PTireBrand. It uses the same lazy create-and-cache steps as TireOriginDao, with
        /// a separate field.
        /// </summary>
        public static FkBusinessObjectDao TireBrandDao
        {
            get
            {
                if (_tireBrandDao == null)
                {
                    _tireBrandDao = new FkBusinessObjectDao();
                    _tireBrandDao.InitFkBusinessObjectDao<PTireBrand>();
            }
                return _tireBrandDao;
            }

        }
        #endregion

        #region TireSizeDao
        /// <summary>
        /// Bound to PTireSize. Like the other tire lookup getters, it is public and static, so it
        /// is reachable without an instance.
        /// </summary>
        public static FkBusinessObjectDao TireSizeDao
        {
            get
            {
                if (_tireSizeDao == null)
                {
                    _tireSizeDao = new FkBusinessObjectDao();
                    _tireSizeDao.InitFkBusinessObjectDao<PTireSize>();
                }
                return _tireSizeDao;
            }

        }
        #endregion

        #region TireProfileDao
        /// <summary>
        /// Bound to PTireProfile. Its first read builds the DAO, and later reads go straight to the
        /// return statement.
        /// </summary>
        public static FkBusinessObjectDao TireProfileDao
        {
            get
            {
                if (_tireProfileDao == null)
                {
                    _tireProfileDao = new FkBusinessObjectDao();
                    _tireProfileDao.InitFkBusinessObjectDao<PTireProfile>();
                }
                return _tireProfileDao;
            }

        }
        #endregion

        #region TireAxlePositionDao
        /// <summary>
        /// Bound to PTireAxlePosition. It is cached in _tireAxlePositionDao independently of
        /// TireDao.
        /// </summary>
        public static FkBusinessObjectDao TireAxlePositionDao
        {
            get
            {
                if (_tireAxlePositionDao == null)
                {
                    _tireAxlePositionDao = new FkBusinessObjectDao();
                    _tireAxlePositionDao.InitFkBusinessObjectDao<PTireAxlePosition>();

            }
                return _tireAxlePositionDao;
            }

        }
        #endregion

        #region ParcOtherExpensesDao
        /// <summary>
        /// Bound to ParcOtherExpenses. OtherExpenseDao below is a different DAO bound to
        /// OtherExpense, so the plural and singular names reach different types.
        /// </summary>
        public static FkBusinessObjectDao ParcOtherExpensesDao
        {
            get
            {
                if (_parcOtherExpensesDao == null)
                {
                    _parcOtherExpensesDao = new FkBusinessObjectDao();
                    _parcOtherExpensesDao.InitFkBusinessObjectDao<ParcOtherExpenses>();

                }
                return _parcOtherExpensesDao;
            }

        }
        #endregion

        #region OtherEquipmentDao
        /// <summary>
        /// Bound to OtherEquipment. It is created on first demand and then shared by every caller
        /// through the static field.
        /// </summary>
        public static FkBusinessObjectDao OtherEquipmentDao
        {
            get
            {
                if (_otherEquipmentDao == null)
                {
                    _otherEquipmentDao = new FkBusinessObjectDao();
                    _otherEquipmentDao.InitFkBusinessObjectDao<OtherEquipment>();
                }
                return _otherEquipmentDao;
            }

        }
        #endregion

        #region ChassisDao
        /// <summary>
        /// Bound to Chassis. Reading it does not initialise TowDao or any other equipment DAO.
        /// </summary>
        public static FkBusinessObjectDao ChassisDao
        {
            get
            {
                if (_chassisDao == null)
                {
                    _chassisDao = new FkBusinessObjectDao();
                    _chassisDao.InitFkBusinessObjectDao<Chassis>();

            }
                return _chassisDao;
            }

        }
        #endregion

        #region TowDao
        /// <summary>
        /// Bound to Tow. TowInOutDao right after is a separate DAO bound to TowInOut, each with its
        /// own cache.
        /// </summary>
        public static FkBusinessObjectDao TowDao
        {
            get
            {
                if (_towDao == null)
                {
                    _towDao = new FkBusinessObjectDao();
                    _towDao.InitFkBusinessObjectDao<Tow>();
                }
                return _towDao;
            }

        }
        #endregion
        #region TowInOutDao
        /// <summary>
        /// Bound to TowInOut. Its backing field name starts with a capital letter, unlike most
        /// fields here, and the property reads that exact field.
        /// </summary>
        public static FkBusinessObjectDao TowInOutDao
        {
            get
            {
                if (_TowInOutDao == null)
                {
                    _TowInOutDao = new FkBusinessObjectDao();
                    _TowInOutDao.InitFkBusinessObjectDao<TowInOut>();
                }
                return _TowInOutDao;
            }

        }
        #endregion
        #region ConsumableDao
        /// <summary>
        /// Bound to Consumable. It uses the same pattern: a null check, then construction, then
        /// Init, then storing and returning the DAO.
        /// </summary>
        public static FkBusinessObjectDao ConsumableDao
        {
            get
            {
                if (_ConsumableDao == null)
                {
                    _ConsumableDao = new FkBusinessObjectDao();
                    _ConsumableDao.InitFkBusinessObjectDao<Consumable>();
                }
                return _ConsumableDao;
            }

        }

        #endregion

        #region SinisterDao
        /// <summary>
        /// Bound to Sinister. Once created it is reused for the rest of the process by every
        /// instance of this class, since the field is static.
        /// </summary>
        public static FkBusinessObjectDao SinisterDao
        {
            get
            {
                if (_sinisterDao == null)
                {
                    _sinisterDao = new FkBusinessObjectDao();
                    _sinisterDao.InitFkBusinessObjectDao<Sinister>();

                }
                return _sinisterDao;
            }

        }
        #endregion

        #region OtherExpenseDao
        /// <summary>
        /// Bound to OtherExpense, which is distinct from the ParcOtherExpenses type used by
        /// ParcOtherExpensesDao.
        /// </summary>
        public static FkBusinessObjectDao OtherExpenseDao
        {
            get
            {
                if (_otherExpenseDao == null)
                {
                    _otherExpenseDao = new FkBusinessObjectDao();
                    _otherExpenseDao.InitFkBusinessObjectDao<OtherExpense>();

                }
                return _otherExpenseDao;
            }

        }
        #endregion

        #region ParamParcDao
        /// <summary>
        /// Bound to ParamParcDB, not to a type named ParamParc; the property drops the DB suffix
        /// that the bound type carries.
        /// </summary>
        public static FkBusinessObjectDao ParamParcDao
        {
            get
            {
                if (_paramParcDao == null)
                {
                    _paramParcDao = new FkBusinessObjectDao();
                    // Init binds the DAO to ParamParcDB before the first return, so even the first
                    // caller receives a DAO that has already been initialised.
                    _paramParcDao.InitFkBusinessObjectDao<ParamParcDB>();

                }
                return _paramParcDao;
            }
        }
        #endregion

        #endregion
    }
}
