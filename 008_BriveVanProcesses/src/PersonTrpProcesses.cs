/*
 * Reads transport person records and their related data through shared data-access objects, one
 * per business type. Each of these objects is created lazily on first use and then reused by every
 * instance of the class. The lookup methods build column lists, filter dictionaries and join maps,
 * pass them to those data-access objects, and then either take the first row or return the list.
 * Identity lookups fall back in order from active persons to inactive persons to identification
 * cards. The agreement-group lookups resolve an id from a label, or from a person and then check
 * it against the group table. Most methods log failures and return an empty string or null; the
 * id-list lookup logs and then rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Solid.Tools.Logs;

using SoltaRix.Objects;
using SL_IContainers.IObjectsDAL;

using SL_Tools.Connection;

using SL_DAL;

using SL_Business.Objects;



namespace BriveVan.Processes
{
    public partial class PersonTrpProcesses : IDisposable
    {
        #region DAO

        /// <summary>
        /// Lazily built data-access object for F_AgreementBonusesGroups. It is held in a static
        /// field, so the first read from any instance creates it and every later read returns that
        /// same object. InitFkBusinessObjectDao runs before the object is handed out, binding it to
        /// its business type. The other properties in this region follow the same pattern, one per
        /// type.
        /// </summary>
        public static FkBusinessObjectDao AgreementGroupsDao
        {
            get
            {
                if (_agreementGroupsDao == null)
                {
                    _agreementGroupsDao = new FkBusinessObjectDao();
                    _agreementGroupsDao.InitFkBusinessObjectDao<F_AgreementBonusesGroups>();
                }
                return _agreementGroupsDao;
            }
        }
        /// <summary>
        /// Used by the label lookup for F_AgreementExpensesGroups. It is distinct from
        /// FAgreementExpensesGroupsDao further down, which is bound to the FAgreementExpensesGroups
        /// type and serves the existence check.
        /// </summary>
        public static FkBusinessObjectDao ExpensesGroupsDao
        {
            get
            {
                if (_expensesGroupsDao == null)
                {
                    _expensesGroupsDao = new FkBusinessObjectDao();
                    _expensesGroupsDao.InitFkBusinessObjectDao<F_AgreementExpensesGroups>();
                }
                return _expensesGroupsDao;
            }
        }


        /// <summary>
        /// Serves every person query in this class: by id, by serial number, by enterprise, by id
        /// list, the full and active lists and the count.
        /// </summary>
        public static FkBusinessObjectDao PersonDao
        {
            get
            {
                if (_personDao == null)
                {
                    _personDao = new FkBusinessObjectDao();
                    _personDao.InitFkBusinessObjectDao<PersonTrp>();
                }
                return _personDao;
            }
        }

        public static FkBusinessObjectDao PersonLicenceDao
        {
            get
            {
                if (_personLicenceDao == null)
                {
                    _personLicenceDao = new FkBusinessObjectDao();
                    _personLicenceDao.InitFkBusinessObjectDao<PersonLicence>();
                }
                return _personLicenceDao;
            }
        }


        public static FkBusinessObjectDao TInsertExtractDao
        {
            get
            {
                if (_tInsertExtractDao == null)
                {
                    _tInsertExtractDao = new FkBusinessObjectDao();
                    _tInsertExtractDao.InitFkBusinessObjectDao<TInsertExtract>();
                }
                return _tInsertExtractDao;
            }
        }

        /// <summary>
        /// Serves the joined address query in GetAddressOfDriver.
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

        public static FkBusinessObjectDao PersonTypeDao
        {
            get
            {
                if (_personTypeDao == null)
                {
                    _personTypeDao = new FkBusinessObjectDao();
                    _personTypeDao.InitFkBusinessObjectDao<PersonType>();
                }
                return _personTypeDao;
            }
        }

        /// <summary>
        /// Used only in the last step of the identity lookups, to find a card by its identification
        /// number.
        /// </summary>
        public static FkBusinessObjectDao FCardDao
        {
            get
            {
                if (_FCardDao == null)
                {
                    _FCardDao = new FkBusinessObjectDao();
                    _FCardDao.InitFkBusinessObjectDao<FCard>();
                }
                return _FCardDao;
            }
        }

        public static FkBusinessObjectDao DCardDataDao
        {
            get
            {
                if (_DCardDataDao == null)
                {
                    _DCardDataDao = new FkBusinessObjectDao();
                    _DCardDataDao.InitFkBusinessObjectDao<DCardData>();
                }
                return _DCardDataDao;
            }
        }


        public static FkBusinessObjectDao DSourceDataDao
        {
            get
            {
                if (_DSourceDataDao == null)
                {
                    _DSourceDataDao = new FkBusinessObjectDao();
                    _DSourceDataDao.InitFkBusinessObjectDao<DSourceData>();
                }
                return _DSourceDataDao;
            }
        }

        public static FkBusinessObjectDao TCardControlDao
        {
            get
            {
                if (_TCardControlDao == null)
                {
                    _TCardControlDao = new FkBusinessObjectDao();
                    _TCardControlDao.InitFkBusinessObjectDao<TCardControl>();
                }
                return _TCardControlDao;
            }
        }

        public static FkBusinessObjectDao DDiskDataDao
        {
            get
            {
                if (_DDiskDataDao == null)
                {
                    _DDiskDataDao = new FkBusinessObjectDao();
                    _DDiskDataDao.InitFkBusinessObjectDao<DDiskData>();
                }
                return _DDiskDataDao;
            }
        }

        public static FkBusinessObjectDao RBonusesDao
        {
            get
            {
                if (_RBonusesDao == null)
                {
                    _RBonusesDao = new FkBusinessObjectDao();
                    _RBonusesDao.InitFkBusinessObjectDao<RBonuses>();
                }
                return _RBonusesDao;
            }
        }

        public static FkBusinessObjectDao RCalDatasDao
        {
            get
            {
                if (_RCalDatasDao == null)
                {
                    _RCalDatasDao = new FkBusinessObjectDao();
                    _RCalDatasDao.InitFkBusinessObjectDao<RCalDatas>();
                }
                return _RCalDatasDao;
            }
        }

        public static FkBusinessObjectDao PersonUnavailabilityDao
        {
            get
            {
                if (_personUnavailabilityDao == null)
                {
                    _personUnavailabilityDao = new FkBusinessObjectDao();
                    _personUnavailabilityDao.InitFkBusinessObjectDao<PersonUnavailability>();
                }
                return _personUnavailabilityDao;
            }
        }

        public static FkBusinessObjectDao TCalActivityDao
        {
            get
            {
                if (_TCalActivityDao == null)
                {
                    _TCalActivityDao = new FkBusinessObjectDao();
                    _TCalActivityDao.InitFkBusinessObjectDao<TCalActivity>();
                }
                return _TCalActivityDao;
            }
        }

        public static FkBusinessObjectDao RCalActivityDao
        {
            get
            {
                if (_RCalActivityDao == null)
                {
                    _RCalActivityDao = new FkBusinessObjectDao();
                    _RCalActivityDao.InitFkBusinessObjectDao<RCalActivity>();
                }
                return _RCalActivityDao;
            }
        }

        /// <summary>
        /// Bound to FAgreementExpensesGroups and used by ControlID_F_AgreementExpensesGroupsExist
        /// to confirm that an id read from a person row exists.
        /// </summary>
        public static FkBusinessObjectDao FAgreementExpensesGroupsDao
        {
            get
            {
                if (_FAgreementExpensesGroupsDao == null)
                {
                    _FAgreementExpensesGroupsDao = new FkBusinessObjectDao();
                    _FAgreementExpensesGroupsDao.InitFkBusinessObjectDao<FAgreementExpensesGroups>();
                }
                return _FAgreementExpensesGroupsDao;
            }
        }

        #endregion

        public PersonTrpProcesses()
        {
            InitPersonTrpProcesses();
        }

        public void InitPersonTrpProcesses() { }

        public PersonTrp GetById(AppConnectionString appConn
                                , string idPers)
        {
            // Returns the full person record, photos included, as loaded by GetById.
            return PersonDao.GetById<PersonTrp>(appConn, idPers);
        }

        /// <summary>
        /// Soit on retourne l'objet complet si withPhoto, soit l'objet sans les photos
        /// </summary>
        public PersonTrp GetIPersonTrpById(AppConnectionString appConn
                                        , string idPers
                                        , bool withPhoto)
        {
            // Stays null when idPers is null or empty, or when the filtered query returns no row.
            PersonTrp IPerson = null;
            List<PersonTrp> listIPerson = null;

            if (!string.IsNullOrEmpty(idPers))
            {
                if (withPhoto)
                {
                    IPerson = PersonDao.GetById<PersonTrp>(appConn, idPers);
                }
                else
                {
                    // Without photos, the column list is every PersonTrp property except the full
                    // image and the thumbnail, so those two are not loaded. The filter is on the
                    // person primary key.
                    List<string> extendRelationShipPropNames = new List<string>();

                    extendRelationShipPropNames.AddRange(PersonTrp.AllPropertiesFullStr);
                    extendRelationShipPropNames.Remove(Person.PersonImgFullStr);
                    extendRelationShipPropNames.Remove(Person.PersonVignetteFullStr);

                    Dictionary<string, object> dicRelationShipPropNames = new Dictionary<string, object>();
                    dicRelationShipPropNames.Add("F_Person.PK_FP", idPers);

                    listIPerson = PersonDao.GetByParams<PersonTrp>(appConn, extendRelationShipPropNames, null, dicRelationShipPropNames, null, null);
                    if (listIPerson != null
                        && listIPerson.Count > 0)
                    {
                        // The filter is the primary key, so the first row is the one taken.
                        IPerson = listIPerson[0];
                    }
                }
            }
            return IPerson;
        }

        public List<PersonTrp> GetPersonTrpListByEnterprise(AppConnectionString appConn
                                                           , string idEnterprise)
        {
            // Filters on the enterprise foreign key; rows come back in whatever order the DAO
            // gives them.
            return PersonDao.GetAllByCriteria<PersonTrp>(appConn, PersonTrp.ID_FE_EnterpriseFullStr, idEnterprise);
        }

        #region Gestion identity, name, CP (save ident card)

        /// <summary>
        /// Resolves a person id from an identification string in three steps and stops at the first
        /// hit. First it looks for an active person with a matching serial number, then an inactive
        /// one, then a card with a matching identification number, returning that card's person id.
        /// When an active and an inactive person share a serial number, the active one wins.
        /// Returns an empty string for null or empty input, when nothing matches, or when a step
        /// throws.
        /// </summary>
        public string GetFPersonIdBySerialIdentCard(AppConnectionString appConn, string identPerson)
        {
            string id = string.Empty;
            List<PersonTrp> listPerson = null;
            List<string> colFctsNames = null;
            Dictionary<string, object> dicParams = null;
            FCard fCard = null;

            try
            {
                if (!string.IsNullOrEmpty(identPerson))
                {
                    //Recherche au niveau de la personne
                    colFctsNames = new List<string>() { PersonTrp.InactiveFullStr };

                    dicParams = new Dictionary<string, object>();
                    dicParams.Add(PersonTrp.InactiveFullStr, false);
                    // The serial-number key is prefixed with 'and (' and added after the inactive
                    // flag. The inactive search below repeats the same two entries with the flag
                    // set to true.
                    dicParams.Add("and (" + PersonTrp.SerialNumberFullStr, identPerson);

                    listPerson = PersonDao.GetByParams<PersonTrp>(appConn, colFctsNames, null, dicParams, null, null);

                    if (listPerson != null
                        && listPerson.Count > 0)//Ident actif
                    {
                        // If several persons match, the first row returned by the DAO is used.
                        id = listPerson[0].PkId;
                    }
                    else
                    {
                        colFctsNames = new List<string>() { PersonTrp.InactiveFullStr };

                        dicParams = new Dictionary<string, object>();
                        dicParams.Add(PersonTrp.InactiveFullStr, true);
                        dicParams.Add("and (" + PersonTrp.SerialNumberFullStr, identPerson);

                        listPerson = PersonDao.GetByParams<PersonTrp>(appConn, colFctsNames, null, dicParams, null, null);

                        if (listPerson != null
                            && listPerson.Count > 0)//Ident non actif
                        {
                            id = listPerson[0].PkId;
                        }
                        else
                        {
                            //Recherche au niveau de la carte
                            colFctsNames = new List<string>() { FCard.ID_F_PersonFullStr };

                            dicParams = new Dictionary<string, object>();
                            dicParams.Add(FCard.CardNumberIdentificationFullStr, identPerson);

                            // Only the card's person id column is requested, and the card is
                            // matched on its identification number.
                            fCard = FCardDao.GetByCriteria<FCard>(appConn, FCard.CardNumberIdentificationFullStr, identPerson, colFctsNames);

                            // A card with no linked person leaves the result empty.
                            if (fCard != null
                                && !string.IsNullOrEmpty(fCard.ID_F_Person))
                            {
                                id = fCard.ID_F_Person;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the throwing method's type and name, and the method
                // then returns an empty string.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return id;
        }

        /// <summary>
        /// LastName + " " + Name.Substring(0,1) => Full name court
        /// </summary>
        public string GetFPersonFullNameShortBySerialIdentCard(AppConnectionString appConn, string identPerson)
        {
            // Runs the same three-step search as GetFPersonIdBySerialIdentCard, but reads only
            // last name and name and turns them into the short form with GetFullNameShort. In the
            // card step, the card's person id is stored first and then replaced by the short name
            // once that person's row is read by primary key. Empty input, no match or an exception
            // gives an empty string.
            string fullNameShort = string.Empty;
            List<PersonTrp> listPerson = null;
            List<string> colFctsNames = null;
            Dictionary<string, object> dicParams = null;
            FCard fCard = null;

            try
            {
                if (!string.IsNullOrEmpty(identPerson))
                {
                    colFctsNames = new List<string>() { PersonTrp.LastNameFullStr, PersonTrp.NameFullStr };

                    dicParams = new Dictionary<string, object>();
                    dicParams.Add(PersonTrp.InactiveFullStr, false);
                    dicParams.Add("and (" + PersonTrp.SerialNumberFullStr, identPerson);

                    listPerson = PersonDao.GetByParams<PersonTrp>(appConn, colFctsNames, null, dicParams, null, null);

                    if (listPerson != null
                        && listPerson.Count > 0)
                    {
                        fullNameShort = GetFullNameShort(listPerson[0].LastName, listPerson[0].Name);
                    }
                    else
                    {
                        colFctsNames = new List<string>() { PersonTrp.LastNameFullStr, PersonTrp.NameFullStr };

                        dicParams = new Dictionary<string, object>();
                        dicParams.Add(PersonTrp.InactiveFullStr, true);
                        dicParams.Add("and (" + PersonTrp.SerialNumberFullStr, identPerson);

                        listPerson = PersonDao.GetByParams<PersonTrp>(appConn, colFctsNames, null, dicParams, null, null);

                        if (listPerson != null
                            && listPerson.Count > 0)
                        {
                            fullNameShort = GetFullNameShort(listPerson[0].LastName, listPerson[0].Name);
                        }
                        else
                        {
                            //Recherche au niveau de la carte
                            colFctsNames = new List<string>() { FCard.ID_F_PersonFullStr };

                            dicParams = new Dictionary<string, object>();
                            dicParams.Add(FCard.CardNumberIdentificationFullStr, identPerson);

                            fCard = FCardDao.GetByCriteria<FCard>(appConn, FCard.CardNumberIdentificationFullStr, identPerson, colFctsNames);

                            if (fCard != null
                                && !string.IsNullOrEmpty(fCard.ID_F_Person))
                            {
                                // This value is kept, so the person id itself is returned, when
                                // the primary-key lookup below finds no person.
                                fullNameShort = fCard.ID_F_Person;

                                colFctsNames = new List<string>() { PersonTrp.LastNameFullStr, PersonTrp.NameFullStr };

                                dicParams = new Dictionary<string, object>();
                                // This lookup has no inactive filter, so the card's person is
                                // found whether active or not.
                                dicParams.Add(PersonTrp.PkIdPropertyName, fCard.ID_F_Person);

                                listPerson = PersonDao.GetByParams<PersonTrp>(appConn, colFctsNames, null, dicParams, null, null);

                                if (listPerson != null
                                    && listPerson.Count > 0)
                                {
                                    fullNameShort = GetFullNameShort(listPerson[0].LastName, listPerson[0].Name);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return fullNameShort;
        }

        /// <summary>
        /// Builds the short full name: the last name, a space, the upper-cased first letter of
        /// name, then a dot. When name is null or empty, the last name is returned alone and may be
        /// null.
        /// </summary>
        public string GetFullNameShort(string lastName, string name)
        {
            string fullNameShort = lastName;
            if (!string.IsNullOrEmpty(name))
            {
                // Example: lastName 'Abc' and name 'def' give 'Abc D.'. A null lastName with name
                // 'def' gives ' D.', since appending to null adds only the new text.
                fullNameShort += " " + name.Substring(0, 1).ToUpper() + ".";
            }
            return fullNameShort;
        }

        #endregion

        /// <summary>
        /// Returns every address linked to the person through AddressLinks, sorted by Address1
        /// ascending. The two matching-table entries chain the joins: the address key equals the
        /// link's address id, and the link's person id equals the person key. The person key is
        /// then filtered by idPers.
        /// </summary>
        public List<SL_Business.Objects.Address> GetAddressOfDriver(AppConnectionString appConn
                                                                   , string idPers)
        {
            List<string> extendRelationShipPropNames = new List<string>();
            extendRelationShipPropNames.AddRange(SL_Business.Objects.Address.AllPropertiesFullStr);

            Dictionary<string, string> dicMatchingTables = new Dictionary<string, string>();
            dicMatchingTables.Add("F_Address.PK_FA"
                            , " = " + AddressLinks.ID_AddressFullStr);

            dicMatchingTables.Add(AddressLinks.ID_F_PersonFullStr, " = F_Person.PK_FP");

            Dictionary<string, object> dicRelationShipPropNames = new Dictionary<string, object>();
            dicRelationShipPropNames.Add("F_Person.PK_FP", idPers);

            List<string> lstOrderBy = new List<string>() { SL_Business.Objects.Address.Address1FullStr + " asc" };

            return AddressDao.GetWithJoin<SL_Business.Objects.Address>(appConn
                                                        , extendRelationShipPropNames
                                                        , dicMatchingTables
                                                        , dicRelationShipPropNames
                                                        , null
                                                        , lstOrderBy
                                                        , false).ToList();
        }

        /// <summary>
        /// Loads every person and sorts by last name in memory, after the query returns.
        /// </summary>
        public List<PersonTrp> GetAll(AppConnectionString appConn)
        {
            return PersonDao.GetAll<PersonTrp>(appConn).OrderBy(per => per.LastName).ToList();
        }

        /// <summary>
        /// Loads the persons whose primary key is in idListPers, using a single query whose where
        /// fragment is built here. Returns null when the list is null or empty. Unlike the other
        /// lookups, a failure is logged and then rethrown to the caller.
        /// </summary>
        public List<PersonTrp> GetAllPersonInListId(AppConnectionString appConn
                                                       , List<string> idListPers)
        {
            List<PersonTrp> lstIPersonTrp = null;
            try
            {
                if (idListPers != null
                    && idListPers.Count > 0)
                {
                    Dictionary<string, object> dicParamsExtInner = new Dictionary<string, object>();

                    StringBuilder stb = new StringBuilder();
                    stb.Append(" where _(_F_Person.PK_FP in ( ");
                    string comma = "";

                    // Duplicates are dropped first, so each id appears once in the IN list.
                    foreach (string idPers in idListPers.Distinct())
                    {
                        stb.Append(comma);
                        stb.Append("'");
                        // Single quotes inside an id are doubled so the value stays one quoted
                        // literal. A null id yields an empty pair of quotes.
                        stb.Append(idPers == null ? null : idPers.Replace("'", "''"));
                        stb.Append("'");
                        // The separator is empty before the first id and a comma for every later
                        // one. Example: ids a, b, a produce 'a','b' between the brackets.
                        if (string.IsNullOrEmpty(comma))
                        {
                            comma = ",";
                        }
                    }
                    // Closes the list. The underscore-marked brackets here and in the opening text
                    // come in pairs and must stay matched if either side is edited.
                    stb.Append("_)__)_");
                    // The whole fragment is passed as the value of a ' where ' key with no column
                    // list, so full person rows are loaded.
                    dicParamsExtInner.Add(" where ", stb.ToString());

                    lstIPersonTrp = PersonDao.GetByParams<PersonTrp>(appConn, null, null, dicParamsExtInner, null, null);
                }
            }
            catch (Exception ex)
            {
                // This handler logs without the extra flag the other handlers pass, then rethrows.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            return lstIPersonTrp;
        }


        public List<PersonTrp> GetAllActivatedPersonOfDb(AppConnectionString appConn)
        {
            // Filters on the inactive flag being false, then sorts by last name in memory.
            return PersonDao.GetAllByCriteria<PersonTrp>(appConn, Person.InactiveFullStr, false).OrderBy(per => per.LastName).ToList();
        }

        /// <summary>
        /// Reads only the name, last name, function, image and enterprise id of active persons, so
        /// other properties of the returned objects stay unloaded. The ordering by last name is
        /// requested from the query rather than applied in memory.
        /// </summary>
        public List<PersonTrp> GetAllActivatedPersonOfDbWithFullnameAndFunction(AppConnectionString appConn)
        {
            List<string> colNamesFcts = new List<string>() { Person.NameFullStr
                                                           , Person.LastNameFullStr
                                                           , Person.FonctionFullStr
                                                           , Person.PersonImgFullStr
                                                           , PersonTrp.ID_FE_EnterpriseFullStr };

            List<string> colOrderBy = new List<string>() { Person.LastNameFullStr + " asc" };

            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            dicParams.Add(Person.InactiveFullStr, false);

            return PersonDao.GetByParams<PersonTrp>(appConn, colNamesFcts, null, dicParams, null, colOrderBy, false).ToList();
        }

        public List<PersonType> GetAllPersonTypeOfDb(AppConnectionString appConn)
        {
            return PersonTypeDao.GetAll<PersonType>(appConn, false);
        }

        public int GetPersonCountOfDb(AppConnectionString appConn)
        {
            // Counts through the person primary-key column.
            return PersonDao.GetCountByColumn<PersonTrp>(appConn, "F_Person.PK_FP");
        }


        #region F_AgreementGroups

        /// <summary>
        /// Finds an expenses-group id by its label: only the id column is requested and the label
        /// is the sole filter. Returns the first match's id, or an empty string for null or empty
        /// input, no match, or a logged exception.
        /// </summary>
        public string GetIdF_AgreementExpensesGroupsInSourceTable(AppConnectionString dbConn, string agreementExpensesGroupsName)
        {
            string id = string.Empty;
            List<F_AgreementExpensesGroups> fAgreementGroups = null;
            List<string> colFctsNames = new List<string>();
            Dictionary<string, object> dicParams = new Dictionary<string, object>();

            try
            {
                if (!string.IsNullOrEmpty(agreementExpensesGroupsName))
                {
                    colFctsNames.Add(F_AgreementExpensesGroups.IdF_AgreementExpensesGroupsFullStr);
                    dicParams.Add(F_AgreementExpensesGroups.LabelFullStr, agreementExpensesGroupsName.ToString());

                    fAgreementGroups = ExpensesGroupsDao.GetByParams<F_AgreementExpensesGroups>(dbConn, colFctsNames, true, null, dicParams, null, null, true);

                    if (fAgreementGroups != null
                        && fAgreementGroups.Any())
                    {
                        // When several groups share a label, the first row returned is used.
                        return fAgreementGroups[0].PkId;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return string.Empty;
        }

        /// <summary>
        /// Runs the same label lookup as the expenses variant, but against the bonuses-group table
        /// through AgreementGroupsDao. The parameter is matched against the bonuses-group label
        /// whatever its name says.
        /// </summary>
        public string GetIdF_AgreementBonusesGroupsInSourceTable(AppConnectionString dbConn, string agreementExpensesGroupsName)
        {
            List<F_AgreementBonusesGroups> fAgreementGroups = null;
            List<string> colFctsNames = new List<string>();
            Dictionary<string, object> dicParams = new Dictionary<string, object>();

            try
            {
                if (!string.IsNullOrEmpty(agreementExpensesGroupsName))
                {
                    colFctsNames.Add(F_AgreementBonusesGroups.IdF_AgreementBonusesGroupsFullStr);
                    dicParams.Add(F_AgreementBonusesGroups.LabelFullStr, agreementExpensesGroupsName.ToString());

                    fAgreementGroups = AgreementGroupsDao.GetByParams<F_AgreementBonusesGroups>(dbConn, colFctsNames, true, null, dicParams, null, null, true);

                    if (fAgreementGroups != null
                        && fAgreementGroups.Any())
                    {
                        return fAgreementGroups[0].PkId;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return string.Empty;
        }



        /// <summary>
        /// Returns the expenses-group id stored on a person, but only if that id exists in the
        /// FAgreementExpensesGroups table; otherwise it returns an empty string. A null or empty
        /// personId, or an exception, also gives an empty string.
        /// </summary>
        public string GetIdF_AgreementExpensesGroups(AppConnectionString dbConn
                                                   , string personId)
        {
            string id = string.Empty;
            List<PersonTrp> persons = null;
            try
            {
                if (!string.IsNullOrEmpty(personId))
                {
                    List<string> extendRelationShipPropNames = new List<string>();
                    extendRelationShipPropNames.Add(PersonTrp.ID_F_AgreementExpensesGroupsFullStr);

                    List<string> colFctsNames = new List<string>();
                    colFctsNames.Add(PersonTrp.ID_F_AgreementExpensesGroupsFullStr);

                    Dictionary<string, object> dicParams = new Dictionary<string, object>();
                    dicParams.Add("F_Person.PK_FP", personId);

                    persons = PersonDao.GetByParams<PersonTrp>(dbConn, colFctsNames, null, dicParams, null, null);
                    if (persons != null
                        && persons.Count > 0)
                    {
                        id = persons[0].ID_F_AgreementExpensesGroups;
                    }
                    // The check runs even when no person row was found, in which case it is given
                    // the still-empty id.
                    id = this.ControlID_F_AgreementExpensesGroupsExist(dbConn, id);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return id;
        }

        /// <summary>
        /// Returns id unchanged when the group table holds a row with that id and a non-empty key,
        /// otherwise an empty string. A failed load is logged and treated as not found.
        /// </summary>
        private string ControlID_F_AgreementExpensesGroupsExist(AppConnectionString dbConn
                                                              , string id)
        {
            string answer = string.Empty;
            FAgreementExpensesGroups iFAgreementExpensesGroup = null;
            try
            {
                iFAgreementExpensesGroup = FAgreementExpensesGroupsDao.GetById<FAgreementExpensesGroups>(dbConn, id);
                if (iFAgreementExpensesGroup != null
                    && !string.IsNullOrEmpty(iFAgreementExpensesGroup.PkId))
                {
                    answer = id;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return answer;
        }
        #endregion
    }
}
