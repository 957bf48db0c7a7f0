/*
 * Reads and writes person data split across two databases: main person records (PersonTrp) reached
 * through the dbConn argument, and extension rows (PersonParc) plus person controls, monthly
 * charged pay and driver licences reached through the parc connection. Most read methods follow
 * one path: load main records, convert them to PersonParc, load the extension rows whose PkId is
 * in that set, then overlay each match with LoadPropertiesOfPerson, so the two tables are joined
 * in memory by PkId rather than in SQL. Id filters are built as text "in ( ... )" lists with each
 * value quoted through EscapeSqlValue and handed to the DAO under a single " where " key. Data
 * access goes through six static, lazily built FkBusinessObjectDao instances shared by every
 * instance, and two methods open LINQ to SQL data contexts directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Linq.Expressions;

using SoltaRix.Objects;
using SL_Business.Objects;
using SL_Tools.Connection;
using MisaFen.IObjects;
using SL_DAL;
using SL_Tools.Request;
using SL_IContainers.IObjectsDAL;
using Solid.Tools.Logs;

namespace BriveVan.Processes
{
    /// <summary>
    /// Holds no per-instance data; every method works through the static DAO properties or through
    /// data contexts it opens and closes itself. IDisposable is implemented only to drop some of
    /// the static DAO references, which affects every instance at once because those fields are
    /// static.
    /// </summary>
    public class PersonParcProcesses : IDisposable
    {
        #region Members
        /// <summary>
        /// Backing fields for the DAO properties below. Each starts null, is filled on first access
        /// to its property, and is then reused by every instance of the class until it is set back
        /// to null.
        /// </summary>
        static FkBusinessObjectDao _personDao = null;
        static FkBusinessObjectDao _personParcDao = null;
        static FkBusinessObjectDao _personParcCtrlDao = null;
        static FkBusinessObjectDao _personPayMonthDao = null;
        static FkBusinessObjectDao _driverLicenceDao = null;
        static FkBusinessObjectDao _personUnavailibilityDao = null;
        #endregion

        #region Parameters
        /// <summary>
        /// Builds the DAO on first use and initialises it for PersonTrp, the main person record
        /// read through dbConn. Later calls return the same object, so any state the DAO keeps is
        /// shared process-wide.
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
        
        /// <summary>
        /// Same lazy pattern, initialised for PersonParc, the extension row stored on the parc side
        /// and matched to the main record by PkId.
        /// </summary>
        public static FkBusinessObjectDao PersonParcDao
        {
            get
            {
                if (_personParcDao == null)
                {
                    _personParcDao = new FkBusinessObjectDao();
                    _personParcDao.InitFkBusinessObjectDao<PersonParc>();
                }
                return _personParcDao;
            }
        }

        /// <summary>
        /// Same lazy pattern, initialised for PersonParcControl rows.
        /// </summary>
        public static FkBusinessObjectDao PersonParcCtrlDao
        {
            get
            {
                if (_personParcCtrlDao == null)
                {
                    _personParcCtrlDao = new FkBusinessObjectDao();
                    _personParcCtrlDao.InitFkBusinessObjectDao<PersonParcControl>();
                }
                return _personParcCtrlDao;
            }
        }

        /// <summary>
        /// Same lazy pattern, initialised for PersonMonthChargedPay rows; the property name and the
        /// backing field name differ.
        /// </summary>
        public static FkBusinessObjectDao PersonMonthChargedPayDao
        {
            get
            {
                if (_personPayMonthDao == null)
                {
                    _personPayMonthDao = new FkBusinessObjectDao();
                    _personPayMonthDao.InitFkBusinessObjectDao<PersonMonthChargedPay>();
                }
                return _personPayMonthDao;
            }
        }

        /// <summary>
        /// Same lazy pattern, initialised for DriverLicence rows.
        /// </summary>
        public static FkBusinessObjectDao DriverLicenceDao
        {
            get
            {
                if (_driverLicenceDao == null)
                {
                    _driverLicenceDao = new FkBusinessObjectDao();
                    _driverLicenceDao.InitFkBusinessObjectDao<DriverLicence>();
                }
                return _driverLicenceDao;
            }
        }

        /// <summary>
        /// Same lazy pattern, initialised for the PersonUnavailability type, named with its full
        /// namespace.
        /// </summary>
        public static FkBusinessObjectDao PersonUnavailibilityDao
        {
            get
            {
                if (_personUnavailibilityDao == null)
                {
                    _personUnavailibilityDao = new FkBusinessObjectDao();
                    _personUnavailibilityDao.InitFkBusinessObjectDao<SL_Business.Objects.PersonUnavailability>();
                }
                return _personUnavailibilityDao;
            }
        }
        #endregion
        
        #region Constructor
        /// <summary>
        /// Construction only calls InitPersonParcProcesses; no DAO is built here, the properties
        /// create them on first access instead.
        /// </summary>
        public PersonParcProcesses() 
        {
            InitPersonParcProcesses();
        }
        #endregion

        #region Methods
        public void InitPersonParcProcesses()
        {}

        /// <summary>
        /// Doubles every single quote so the value can be placed between single quotes in the text
        /// criteria built below, e.g. O'Neil becomes O''Neil. Null stays null, and
        /// StringBuilder.Append(null) then adds nothing, leaving an empty quoted value ''.
        /// </summary>
        static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Copies only the parc-side fields from refPerson onto targetPerson; identifier, names and
        /// other main-record fields of the target are left as they are. This is the overlay step
        /// every merge in the class relies on, so adding a parc column means adding it here too.
        /// </summary>
        void LoadPropertiesOfPerson(ref PersonParc targetPerson, PersonParc refPerson)
        {
            targetPerson.BoardComputerCardId = refPerson.BoardComputerCardId;
            targetPerson.Comments = refPerson.Comments;
            targetPerson.FamilySituation = refPerson.FamilySituation;
            targetPerson.ID_Bank_Account = refPerson.ID_Bank_Account;
            // Negative numeric values are replaced by 0 rather than copied: a GrossPayAmount of -5
            // arrives as 0, while 0 or 12.5 is copied unchanged. The same clamp applies to the
            // five numeric fields below it.
            targetPerson.GrossPayAmount = refPerson.GrossPayAmount >= 0 ? refPerson.GrossPayAmount : 0;
            targetPerson.ChargedRate = refPerson.ChargedRate >= 0 ? refPerson.ChargedRate : 0;
            targetPerson.IsMechanician = refPerson.IsMechanician;
            targetPerson.IsWorkshopManager = refPerson.IsWorkshopManager;
            targetPerson.ProvidedWorkTime = refPerson.ProvidedWorkTime >= 0 ? refPerson.ProvidedWorkTime : 0;
            targetPerson.WorkedTime = refPerson.WorkedTime >= 0 ? refPerson.WorkedTime : 0;
            targetPerson.WorkingTimeRate = refPerson.WorkingTimeRate >= 0 ? refPerson.WorkingTimeRate : 0;
            targetPerson.RateHourCharged = refPerson.RateHourCharged >= 0 ? refPerson.RateHourCharged : 0;
            targetPerson.ID_WorkshopManager = refPerson.ID_WorkshopManager;
            // Every object that passes through this overlay is marked UpdateRequired, which later
            // sends it down the Save branch of SavePersonParcInDb instead of the Insert branch.
            targetPerson.UpdateRequired = true;
            targetPerson.WorkDayDuration = refPerson.WorkDayDuration;
        }

        /// <summary>
        /// Deletes the parc row(s) whose F_PersonParc.PK_FP equals idPers; main person records are
        /// not touched. Null or empty idPers returns false without calling the DAO.
        /// </summary>
        public bool DeletePersonParcById(AppConnectionString parcConn, string idPers)
        {
            bool isDeleted = false;
            if (!String.IsNullOrEmpty(idPers))
            {
                isDeleted = PersonParcDao.DeleteAllByCriteria<PersonParc>(parcConn, "F_PersonParc.PK_FP", idPers);
            }
            return isDeleted;
        }

        /// <summary>
        /// Returns false when the list is null or empty, or when none of the ids matches a parc
        /// row.
        /// </summary>
        public bool DeletePersonParcByIdList(AppConnectionString parcConn, List<string> idPers)
        {
            bool isDeleted = false;
            if (idPers != null && idPers.Count > 0)
            {
                // The rows are loaded first because DeleteList works on objects, not ids; ids with
                // no parc row simply drop out here.
                List<PersonParc> personLst = GetAllPersonParcInListId(parcConn, idPers);
                if (personLst != null && personLst.Count > 0)
                {
                    isDeleted = PersonParcDao.DeleteList<PersonParc>(parcConn, ref personLst);
                }
            }
            return isDeleted;
        }

        /// <summary>
        /// Loads parc rows only, with no main-record merge, for the given ids. Returns null when
        /// the list is null or empty; any exception is logged and then thrown again to the caller.
        /// </summary>
        public List<PersonParc> GetAllPersonParcInListId(AppConnectionString appConn, List<string> idListPers)
        {
            List<PersonParc> personParcRetLst = null;
            try
            {
                if (idListPers != null && idListPers.Count > 0)
                {
                    Dictionary<string, object> critParams = new Dictionary<string, object>();
                    StringBuilder strParams = new StringBuilder();
                    strParams.Append(" where _(_F_PersonParc.PK_FP in ( ");

                    string firstDelimiter = "";
                    // Duplicates are removed before the list is written, so ids 1, 1, 2 produce
                    // the text '1','2'. The delimiter starts empty and becomes a comma after the
                    // first value, so no leading or trailing comma appears.
                    foreach (string idPers in idListPers.Distinct())
                    {
                        strParams.Append(firstDelimiter);
                        strParams.Append("'");
                        strParams.Append(EscapeSqlValue(idPers));
                        strParams.Append("'");
                        if (String.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                    }

                    strParams.Append("_)__)_");
                    critParams.Add(" where ", strParams.ToString());
                    // Only the criteria dictionary is passed; the other arguments are null, so no
                    // column selection, join or ordering is requested here.
                    personParcRetLst = PersonParcDao.GetByParams<PersonParc>(appConn, null, null, critParams, null, null);
                }
            }
            catch (Exception ex)
            {
                // The log entry is built from ex.TargetSite, so it names the method and declaring
                // type where the exception was raised, followed by the message and stack trace.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return personParcRetLst;
        }

        /// <summary>
        /// Never returns null. The main record is converted first; if it is missing, an empty
        /// PersonParc is used instead, and the parc row, when present, is then overlaid on
        /// whichever object was chosen.
        /// </summary>
        public PersonParc GetPersonParcById(AppConnectionString dbConn, AppConnectionString parcConn, string idPers)
        {
            PersonTrp personDb = PersonDao.GetById<PersonTrp>(dbConn, idPers);
            PersonParc personParc = PersonParcDao.GetById<PersonParc>(parcConn, idPers);
            PersonParc personRef = null;
            if (personDb != null)
            {
                PersonTrp.ControlEmptyImage(personDb);
                personRef = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<PersonParc, PersonTrp>(personDb);
            }            
            // Reached when idPers has no main record or the conversion gives null. Because
            // LoadPropertiesOfPerson copies no identifier or name, a result built this way carries
            // only the parc-side fields.
            if (personRef == null)
            {
                personRef = new PersonParc();
            }
            if (personParc != null)
            {
                LoadPropertiesOfPerson(ref personRef, personParc);
            }
            return personRef;
        }

        /// <summary>
        /// Returns every main person, each converted to PersonParc and sorted by last name, with
        /// parc fields overlaid where a parc row of the same PkId exists. Parc rows with no
        /// matching main record are ignored, and people without a parc row keep the values the
        /// conversion gave them.
        /// </summary>
        public List<PersonParc> GetAllPersonParcOfDb(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            List<PersonTrp> personTrpLst = PersonDao.GetAll<PersonTrp>(dbConn).OrderBy(per => per.LastName).ToList();
            List<PersonParc> parcRefLst = PersonParcDao.GetAll<PersonParc>(parcConn).OrderBy(per => per.LastName).ToList();
            List<PersonParc> personListRet = null;

            if (personTrpLst != null && personTrpLst.Count > 0)
            {
                // The converted list keeps the last-name order of the main records; the order of
                // the parc list has no effect on the result.
                personListRet = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<PersonParc, PersonTrp>(personTrpLst);
            }
            if (personListRet == null) { personListRet = new List<PersonParc>(); }

            if (parcRefLst != null && parcRefLst.Count > 0)
            {
                PersonParc parcTmp = null;
                // For each parc row, Find returns the first converted person with the same PkId
                // and overlays it in place, so the returned list is changed through the shared
                // object reference.
                parcRefLst.ForEach(parc =>
                {
                    parcTmp = personListRet.Find(par => par.PkId == parc.PkId);
                    if (parcTmp != null)
                    {
                        LoadPropertiesOfPerson(ref parcTmp, parc);
                    }
                });
            }

            return personListRet;
        }

        /// <summary>
        /// Same merge as GetAllPersonParcOfDb, but only main records whose inactive column is false
        /// are read, and the parc query is limited to their ids instead of reading the whole parc
        /// table. The result is an empty list, not null, when no active person exists.
        /// </summary>
        public List<PersonParc> GetAllActivatedPersonParcOfDb(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            List<PersonTrp> personTrpLst = PersonDao.GetAllByCriteria<PersonTrp>(dbConn, Person.InactiveFullStr, false).OrderBy(per => per.LastName).ToList();
            List<PersonParc> personListRet = null;

            if (personTrpLst != null && personTrpLst.Count > 0)
            {
                personListRet = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<PersonParc, PersonTrp>(personTrpLst);
                // Distinct keeps the in-list free of duplicate ids; for main ids a, b, c the
                // criterion text reads F_PersonParc.PK_FP in ( 'a','b','c' followed by the closing
                // token.
                List<string> pkIdLst = personTrpLst.Select(per => per.PkId).Distinct().ToList();
                var filterParams = new Dictionary<string, object>();
                var critTmp = new StringBuilder();
                critTmp.Append(" where F_PersonParc.PK_FP in ( ");

                string firstDelimiter = string.Empty;
                foreach (string pkId in pkIdLst)
                {                    
                    critTmp.Append(firstDelimiter);
                    critTmp.Append("'");
                    critTmp.Append(EscapeSqlValue(pkId));
                    critTmp.Append("'");
                    if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                }

                critTmp.Append("_)_");
                filterParams.Add(" where ", critTmp.ToString());
                // The parc rows are sorted by last name, but only their PkId is used for matching,
                // so that order does not change the result.
                List<PersonParc> personParcLst = PersonParcDao.GetByParams<PersonParc>(parcConn, null, null, filterParams, null, null).OrderBy(per => per.LastName).ToList();
                if (personParcLst != null && personParcLst.Count > 0)
                {
                    PersonParc parcTmp = null;
                    personParcLst.ForEach(parc =>
                    {
                        parcTmp = personListRet.Find(par => par.PkId == parc.PkId);
                        if (parcTmp != null)
                        {
                            LoadPropertiesOfPerson(ref parcTmp, parc);
                        }
                    });
                }
            }
            if (personListRet == null) { personListRet = new List<PersonParc>(); }
            if (personListRet != null && personListRet.Count > 0)
            {
                // Applied to every returned person after the overlay, so it sees the final merged
                // object.
                personListRet.ForEach(p => PersonTrp.ControlEmptyImage(p));
            }
            return personListRet;
        }

        /// <summary>
        /// Counts main person rows through the DAO with the inactive column compared to 0 and
        /// F_Person.PK_FP as the counted column; no parc data is read.
        /// </summary>
        public int GetPersonActiveCountOfDb(AppConnectionString dbConn)
        {
            return PersonDao.GetCountByColumnAndCriteria<PersonTrp>(Person.InactiveFullStr, 0, "F_Person.PK_FP", dbConn);
        }

        /// <summary>
        /// Main records are selected only by their audit time stamp being at or after
        /// dtLastLoading, so repeated calls with the last load time return just the records changed
        /// since then. Their parc rows are merged as in the other list methods, and an empty list
        /// is returned when nothing matches.
        /// </summary>
        public List<PersonParc> GetAllActivatedPersonParcOfDb_FromDtLastLoading(AppConnectionString dbConn, AppConnectionString parcConn, DateTime dtLastLoading)
        {
            List<PersonTrp> personTrpLst = null;
            
            var critParams = new Dictionary<string, object>();
            // The comparison operator is part of the dictionary key, so the DAO receives the
            // column, the ">=" and the DateTime value as one criterion.
            critParams.Add(Person.AuditTimeStampFullStr + " >= ", dtLastLoading);
            personTrpLst = PersonDao.GetByParams<PersonTrp>(dbConn, null, null, critParams, null, null);

            List<PersonParc> personListRet = null;

            if (personTrpLst != null && personTrpLst.Count > 0)
            {
                personListRet = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<PersonParc, PersonTrp>(personTrpLst);
                List<string> pkIdLst = personTrpLst.Select(per => per.PkId).Distinct().ToList();
                var filterParams = new Dictionary<string, object>();
                var critTmp = new StringBuilder();
                critTmp.Append(" where F_PersonParc.PK_FP in ( ");

                string firstDelimiter = string.Empty;
                foreach (string pkId in pkIdLst)
                {
                    critTmp.Append(firstDelimiter);
                    critTmp.Append("'");
                    critTmp.Append(EscapeSqlValue(pkId));
                    critTmp.Append("'");
                    if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                }

                critTmp.Append("_)_");
                filterParams.Add(" where ", critTmp.ToString());
                List<PersonParc> personParcLst = PersonParcDao.GetByParams<PersonParc>(parcConn, null, null, filterParams, null, null).OrderBy(per => per.LastName).ToList();
                if (personParcLst != null && personParcLst.Count > 0)
                {
                    PersonParc parcTmp = null;
                    personParcLst.ForEach(parc =>
                    {
                        parcTmp = personListRet.Find(par => par.PkId == parc.PkId);
                        if (parcTmp != null)
                        {
                            LoadPropertiesOfPerson(ref parcTmp, parc);
                        }
                    });
                }
            }
            if (personListRet == null) { personListRet = new List<PersonParc>(); }
            if (personListRet != null && personListRet.Count > 0)
            {
                personListRet.ForEach(p => PersonTrp.ControlEmptyImage(p));
            }
            return personListRet;
        }        
        
        /// <summary>
        /// Reads only five main columns (name, last name, function, vignette and enterprise id) for
        /// persons not flagged inactive and converts them; no parc rows are read, so the result
        /// holds only those columns after conversion. Returns an empty list when none match.
        /// </summary>
        public List<PersonParc> GetAllActivatedPersonParcOfDbWithFullnameAndFunction(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            var sqlFullNames = new List<string> { Person.NameFullStr,
                                                  Person.LastNameFullStr,
                                                  Person.FonctionFullStr,
                                                  Person.PersonVignetteFullStr,
                                                  PersonTrp.ID_FE_EnterpriseFullStr };

            var critParams = new Dictionary<string, object>();
            critParams.Add(Person.InactiveFullStr, false);

            List<string> sqlOrders = new List<string> { Person.LastNameFullStr + " asc" };

            // Rows are ordered by last name in the SQL and again in memory; the in-memory OrderBy
            // decides the final order.
            List<PersonTrp> personTrpLst = PersonDao.GetByParams<PersonTrp>(dbConn, sqlFullNames, null, critParams, null, sqlOrders, false).OrderBy(per => per.LastName).ToList();

            List<PersonParc> personListRet = null;
            if (personTrpLst != null && personTrpLst.Count > 0)
            {
                personListRet = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<PersonParc, PersonTrp>(personTrpLst);
            }
            if (personListRet == null) { personListRet = new List<PersonParc>(); }
            return personListRet;
        }

        /// <summary>
        /// Returns active main persons, with the same five columns, that are neither mechanicians
        /// nor workshop managers on the parc side. A person with no parc row at all counts as
        /// neither and is included.
        /// </summary>
        public List<PersonParc> GetAllActivatedPersonWithoutMechanicianOfDbWithFullnameAndFunction(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            var sqlFullNames = new List<string> { Person.NameFullStr,
                                                  Person.LastNameFullStr,
                                                  Person.FonctionFullStr,
                                                  Person.PersonVignetteFullStr,
                                                  PersonTrp.ID_FE_EnterpriseFullStr};

            List<string> sqlOrders = new List<string> { Person.LastNameFullStr + " asc" };

            var critParams = new Dictionary<string, object>();
            critParams.Add(Person.InactiveFullStr, false);
            List<PersonTrp> personTrpLst = PersonDao.GetByParams<PersonTrp>(dbConn, sqlFullNames, null, critParams, null, sqlOrders, false).OrderBy(per => per.LastName).ToList();
            
            var parcListRet = new List<PersonParc>();
            if (personTrpLst != null && personTrpLst.Count > 0)
            {
                // The criteria dictionary is replaced rather than extended, so the inactive filter
                // used for the main query does not reach the parc query.
                List<string> idTakeLst = personTrpLst.Select(pe => pe.PkId).Distinct().ToList();
                critParams = new Dictionary<string, object>();
                var critTmp = new StringBuilder();
                critTmp.Append(" where F_PersonParc.PK_FP in ( ");

                string firstDelimiter = string.Empty;
                foreach (string pkId in idTakeLst)
                {
                    critTmp.Append(firstDelimiter);
                    critTmp.Append("'");
                    critTmp.Append(EscapeSqlValue(pkId));
                    critTmp.Append("'");
                    if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                }

                critTmp.Append("_)_");
                critParams.Add(" where ", critTmp.ToString());
                List<PersonParc> personListTmp = PersonParcDao.GetByParams<PersonParc>(parcConn, null, null, critParams, null, null).OrderBy(per => per.LastName).ToList();

                // Because the list is built from the main records here, the result follows the
                // last-name order of personTrpLst, not that of the parc rows.
                if (personListTmp != null)
                {
                    PersonParc perParc = null, perParcFind = null;
                    personTrpLst.ForEach(per =>
                    {
                        perParcFind = personListTmp.Find(par => par.PkId == per.PkId);
                        // Example: person A has no parc row and is kept; B has IsMechanician true
                        // and is dropped; C has both flags false and is kept with its parc fields
                        // overlaid.
                        if (perParcFind == null || 
                            (perParcFind != null && perParcFind.IsMechanician == false && perParcFind.IsWorkshopManager == false))
                        {
                            perParc = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<PersonParc, PersonTrp>(per);
                            if (perParcFind != null)
                            {
                                LoadPropertiesOfPerson(ref perParc, perParcFind);
                            }
                            parcListRet.Add(perParc);
                        }
                    });
                }
            }
            return parcListRet;
        }

        /// <summary>
        /// Selects name and last name of main persons whose person type number equals personType,
        /// through a join with the person type table, then overlays parc rows. Sorting is by name
        /// then last name, as requested in SQL. Returns an empty list when none match.
        /// </summary>
        public List<PersonParc> GetAllPersonParcByPersonTypeOfDbWithFullname(AppConnectionString dbConn, AppConnectionString parcConn, byte personType)
        {
            var sqlFullNames = new List<string> { Person.NameFullStr, Person.LastNameFullStr };
            var critParams = new Dictionary<string, object>();
            critParams.Add(PersonType.NumberTypeFullStr, personType);

            var writeIDs = new Dictionary<string, string>();
            // The join is described as a pair: the person's type id column and the condition text
            // that ties it to P_PersonType.PK_PPE.
            writeIDs.Add(Person.ID_PersonTypeFullStr, " = P_PersonType.PK_PPE");
            List<string> sqlOrders = new List<string> { Person.NameFullStr, Person.LastNameFullStr };
            List<PersonTrp> personTrpLst = PersonDao.GetWithJoin<PersonTrp>(dbConn, sqlFullNames, writeIDs, critParams, null, sqlOrders);            

            List<PersonParc> personParcLst = null;
            if (personTrpLst != null && personTrpLst.Count > 0)
            {
                personParcLst = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<PersonParc, PersonTrp>(personTrpLst);                

                List<string> pkIdLst = personTrpLst.Select(per => per.PkId).Distinct().ToList();
                var filterParams = new Dictionary<string, object>();
                var critTmp = new StringBuilder();
                critTmp.Append(" where F_PersonParc.PK_FP in ( ");

                string firstDelimiter = string.Empty;
                foreach (string pkId in pkIdLst)
                {
                    critTmp.Append(firstDelimiter);
                    critTmp.Append("'");
                    critTmp.Append(EscapeSqlValue(pkId));
                    critTmp.Append("'");
                    if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                }

                critTmp.Append("_)_");
                filterParams.Add(" where ", critTmp.ToString());
                List<PersonParc> personParcTmp = PersonParcDao.GetByParams<PersonParc>(parcConn, null, null, filterParams, null, null).OrderBy(per => per.LastName).ToList();
                if (personParcTmp != null && personParcTmp.Count > 0)
                {
                    PersonParc parcTmp = null;
                    personParcTmp.ForEach(parc =>
                    {
                        parcTmp = personParcLst.Find(par => par.PkId == parc.PkId);
                        if (parcTmp != null)
                        {
                            LoadPropertiesOfPerson(ref parcTmp, parc);
                        }
                    });
                }
            }
            if (personParcLst == null) { personParcLst = new List<PersonParc>(); }
            return personParcLst;
        }

        /// <summary>
        /// Loads the given ids from the main table with five columns, here including the full image
        /// rather than the vignette, then merges parc rows. Despite the name no inactive filter is
        /// added. Returns an empty list for a null or empty id list.
        /// </summary>
        public List<PersonParc> GetAllActivatedPersonParcByIdListOfDbWithFullnameAndFunction(AppConnectionString dbConn, AppConnectionString parcConn, List<string> idPers)
        {
            var sqlFullNames = new List<string> { Person.NameFullStr,
                                                  Person.LastNameFullStr,
                                                  Person.FonctionFullStr,
                                                  Person.PersonImgFullStr,
                                                  PersonTrp.ID_FE_EnterpriseFullStr
                                                };

            var critParams = new Dictionary<string, object>();
            var critTmp = new StringBuilder();
            critTmp.Append(" where F_Person.PK_FP in ( ");

            string firstDelimiter = string.Empty;
            List<PersonTrp> personListTrp = null;
            // The main query runs only when ids were given; otherwise personListTrp stays null and
            // the method falls through to the empty-list return.
            if (idPers != null && idPers.Count > 0)
            {
                foreach (string pkId in idPers)
                {
                    string pkIdKey = pkId;
                    critTmp.Append(firstDelimiter);
                    critTmp.Append("'");
                    critTmp.Append(EscapeSqlValue(pkIdKey));
                    critTmp.Append("'");
                    if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                }
                critTmp.Append("_)_");
                critParams.Add(" where ", critTmp.ToString());
                personListTrp = PersonDao.GetByParams<PersonTrp>(dbConn, sqlFullNames, null, critParams, null, null).OrderBy(per => per.LastName).ToList();
            }

            List<PersonParc> personListRet = null;
            if (personListTrp != null && personListTrp.Count > 0)
            {
                personListRet = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<PersonParc, PersonTrp>(personListTrp);

                // The parc lookup uses the ids actually found in the main table, not the ids
                // passed in, so unknown ids are dropped before the second query.
                List<string> pkIdLst = personListTrp.Select(per => per.PkId).Distinct().ToList();
                List<PersonParc> personParcLst = null;
                if (pkIdLst != null && pkIdLst.Count > 0)
                {
                    critParams = new Dictionary<string, object>();
                    critTmp = new StringBuilder();
                    critTmp.Append(" where F_PersonParc.PK_FP in ( ");

                    firstDelimiter = string.Empty;
                    foreach (string pkId in pkIdLst)
                    {
                        critTmp.Append(firstDelimiter);
                        critTmp.Append("'");
                        critTmp.Append(EscapeSqlValue(pkId));
                        critTmp.Append("'");
                        if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                    }

                    critTmp.Append("_)_");
                    critParams.Add(" where ", critTmp.ToString());
                    personParcLst = PersonParcDao.GetByParams<PersonParc>(parcConn, null, null, critParams, null, null).OrderBy(per => per.LastName).ToList();
                }                

                if (personParcLst != null && personParcLst.Count > 0)
                {
                    PersonParc parcTmp = null;
                    personParcLst.ForEach(parc =>
                    {
                        parcTmp = personListRet.Find(par => par.PkId == parc.PkId);
                        if (parcTmp != null)
                        {
                            LoadPropertiesOfPerson(ref parcTmp, parc);
                        }
                    });
                }
            }
            if (personListRet == null) { personListRet = new List<PersonParc>(); }
            return personListRet;
        }

        /// <summary>
        /// Same flow as the method above but reads all main columns and applies ControlEmptyImage
        /// to each result. Ids are not deduplicated in the main query text, while the parc query
        /// uses the distinct ids that were found.
        /// </summary>
        public List<PersonParc> GetAllPersonParcByIdList(AppConnectionString dbConn, AppConnectionString parcConn, List<string> idPers)
        {
            var critParams = new Dictionary<string, object>();
            var critTmp = new StringBuilder();
            critTmp.Append(" where F_Person.PK_FP in ( ");

            string firstDelimiter = string.Empty;
            List<PersonTrp> personListTrp = null;
            if (idPers != null && idPers.Count > 0)
            {
                foreach (string pkId in idPers)
                {
                    string pkIdKey = pkId;
                    critTmp.Append(firstDelimiter);
                    critTmp.Append("'");
                    critTmp.Append(EscapeSqlValue(pkIdKey));
                    critTmp.Append("'");
                    if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                }
                critTmp.Append("_)_");
                critParams.Add(" where ", critTmp.ToString());
                personListTrp = PersonDao.GetByParams<PersonTrp>(dbConn, null, null, critParams, null, null).OrderBy(per => per.LastName).ToList();
            }

            List<PersonParc> personListRet = null;
            if (personListTrp != null && personListTrp.Count > 0)
            {
                personListRet = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<PersonParc, PersonTrp>(personListTrp);

                List<string> pkIdLst = personListTrp.Select(per => per.PkId).Distinct().ToList();
                List<PersonParc> personParcLst = null;
                if (pkIdLst != null && pkIdLst.Count > 0)
                {
                    critParams = new Dictionary<string, object>();
                    critTmp = new StringBuilder();
                    critTmp.Append(" where F_PersonParc.PK_FP in ( ");

                    firstDelimiter = string.Empty;
                    foreach (string pkId in pkIdLst)
                    {
                        critTmp.Append(firstDelimiter);
                        critTmp.Append("'");
                        critTmp.Append(EscapeSqlValue(pkId));
                        critTmp.Append("'");
                        if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                    }

                    critTmp.Append("_)_");
                    critParams.Add(" where ", critTmp.ToString());
                    personParcLst = PersonParcDao.GetByParams<PersonParc>(parcConn, null, null, critParams, null, null).OrderBy(per => per.LastName).ToList();
                }

                if (personParcLst != null && personParcLst.Count > 0)
                {
                    PersonParc parcTmp = null;
                    personParcLst.ForEach(parc =>
                    {
                        parcTmp = personListRet.Find(par => par.PkId == parc.PkId);
                        if (parcTmp != null)
                        {
                            LoadPropertiesOfPerson(ref parcTmp, parc);
                        }
                    });
                }
            }
            if (personListRet == null) { personListRet = new List<PersonParc>(); }
            if (personListRet != null && personListRet.Count > 0)
            {
                personListRet.ForEach(p => PersonTrp.ControlEmptyImage(p));
            }
            return personListRet;
        }

        /// <summary>
        /// Like GetAllPersonParcByIdList, with an extra condition on the main query that keeps only
        /// persons whose inactive column is false. Returns an empty list for a null or empty id
        /// list or when none of the ids is active.
        /// </summary>
        public List<PersonParc> GetAllActivatedPersonParcByIdListOfDb(AppConnectionString dbConn, AppConnectionString parcConn, List<string> idPers)
        {
            var critParams = new Dictionary<string, object>();
            var critTmp = new StringBuilder();
            critTmp.Append(" where F_Person.PK_FP in ( ");

            string firstDelimiter = string.Empty;
            List<PersonTrp> personListTrp = null;
            if (idPers != null && idPers.Count > 0)
            {
                foreach (string pkId in idPers)
                {
                    string pkIdKey = pkId;
                    critTmp.Append(firstDelimiter);
                    critTmp.Append("'");
                    critTmp.Append(EscapeSqlValue(pkIdKey));
                    critTmp.Append("'");
                    if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                }

                critTmp.Append("_)_and (");
                // The bool is concatenated as text, and false.ToString() yields False, so the
                // appended condition reads the inactive column name followed by = 'False'.
                critTmp.Append(Person.InactiveFullStr + " = '" + false + "'");
                critTmp.Append("_)_");
                critParams.Add(" where ", critTmp.ToString());
                personListTrp = PersonDao.GetByParams<PersonTrp>(dbConn, null, null, critParams, null, null).OrderBy(per => per.LastName).ToList();
            }

            List<PersonParc> personListRet = null;
            if (personListTrp != null && personListTrp.Count > 0)
            {
                personListRet = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<PersonParc, PersonTrp>(personListTrp);

                List<string> pkIdLst = personListTrp.Select(per => per.PkId).Distinct().ToList();
                List<PersonParc> personParcLst = null;
                if (pkIdLst != null && pkIdLst.Count > 0)
                {
                    critParams = new Dictionary<string, object>();
                    critTmp = new StringBuilder();
                    critTmp.Append(" where F_PersonParc.PK_FP in ( ");

                    firstDelimiter = string.Empty;
                    foreach (string pkId in pkIdLst)
                    {
                        critTmp.Append(firstDelimiter);
                        critTmp.Append("'");
                        critTmp.Append(EscapeSqlValue(pkId));
                        critTmp.Append("'");
                        if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                    }

                    critTmp.Append("_)_");
                    critParams.Add(" where ", critTmp.ToString());
                    personParcLst = PersonParcDao.GetByParams<PersonParc>(parcConn, null, null, critParams, null, null).OrderBy(per => per.LastName).ToList();
                }

                if (personParcLst != null && personParcLst.Count > 0)
                {
                    PersonParc parcTmp = null;
                    personParcLst.ForEach(parc =>
                    {
                        parcTmp = personListRet.Find(par => par.PkId == parc.PkId);
                        if (parcTmp != null)
                        {
                            LoadPropertiesOfPerson(ref parcTmp, parc);
                        }
                    });
                }
            }
            if (personListRet == null) { personListRet = new List<PersonParc>(); }
            return personListRet;
        }

        /// <summary>
        /// Looks up the parc row by an exact match on the board computer card id, with no
        /// main-record merge. Null or empty input returns null without a query.
        /// </summary>
        public PersonParc GetPersonParcByBoardComputerCardId(AppConnectionString dbConn, AppConnectionString parcConn, string idBoardComputerCard)
        {
            PersonParc personParc = null;
            if (!string.IsNullOrEmpty(idBoardComputerCard))
            {
                personParc = PersonParcDao.GetByCriteria<PersonParc>(parcConn, PersonParc.BoardComputerCardIdFullStr, idBoardComputerCard);
                if (personParc != null) { PersonTrp.ControlEmptyImage(personParc); }                
            }
            return personParc;
        }

        /// <summary>
        /// Saves the main record first and then the parc row, returning the parc PkId on success or
        /// an empty string otherwise. Both objects are produced by conversion from the incoming
        /// interface, so the two saves write views of the same data.
        /// </summary>
        public string SavePersonParcInDb(AppConnectionString parcConn, AppConnectionString dbConn, IPersonParc pers)
        {
            string persId = string.Empty;
            bool isUpdatedOrSaved = false;

            PersonParc persParc = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<PersonParc, IPersonParc>(pers);
            if (persParc != null)
            {
                PersonTrp.ControlEmptyImage(persParc);
                // The PersonTrp is converted from persParc after ControlEmptyImage has been
                // applied, so the main save sees the adjusted object.
                PersonTrp personTrp = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<PersonTrp, PersonParc>(persParc);
                if (personTrp != null)
                {
                    if (PersonDao.Save<PersonTrp>(ref personTrp, dbConn))
                    {
                        // When the incoming record has no PkId, the id assigned by the main save
                        // is adopted so the parc row shares the main record's key. An existing
                        // PkId is kept even if the main save changed personTrp's.
                        if (string.IsNullOrEmpty(persParc.PkId)) { persParc.PkId = personTrp.PkId; }
                    }
                }
                // The parc write is attempted whenever a PkId exists, including when the main save
                // returned false but an id was already present.
                if (!string.IsNullOrEmpty(persParc.PkId))
                {
                    // UpdateRequired chooses between Save and Insert; objects that went through
                    // LoadPropertiesOfPerson have it set to true and take the Save branch.
                    if (persParc.UpdateRequired)
                    {
                        isUpdatedOrSaved = PersonParcDao.Save<PersonParc>(ref persParc, parcConn);
                        if (isUpdatedOrSaved) { persId = persParc.PkId; }
                    }
                    else
                    {
                        isUpdatedOrSaved = PersonParcDao.Insert<PersonParc>(ref persParc, parcConn);
                        if (isUpdatedOrSaved) { persId = persParc.PkId; }
                    }
                }
            }
            return persId;
        }

        /// <summary>
        /// Starts from the parc side: loads parc rows flagged mechanician or workshop manager, then
        /// the main records with those ids, then overlays. Returns null, not an empty list, when no
        /// parc row or no main record matches, so callers must check for null.
        /// </summary>
        public List<PersonParc> GetAllMechanicianOfDb(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            List<PersonTrp> personTrpLst = null;
            List<PersonParc> personListRet = null;

            var critParams = new Dictionary<string, object>();
            // Two criteria are added in order, and the second key embeds its own "or (" prefix, so
            // the dictionary's insertion order shapes the condition the DAO builds.
            critParams.Add(PersonParc.IsMechanicianFullStr, true);
            critParams.Add("or (" + PersonParc.IsWorkshopManagerFullStr, true);
            List<PersonParc> personParcLst = PersonParcDao.GetByParams<PersonParc>(parcConn, null, null, critParams, null, null).OrderBy(per => per.LastName).ToList();
            if (personParcLst != null && personParcLst.Count > 0)
            {
                List<string> personIdLst = personParcLst.Select(pe => pe.PkId).Distinct().ToList();
                critParams = new Dictionary<string, object>();
                var critTmp = new StringBuilder();
                critTmp.Append(" where F_Person.PK_FP in ( ");

                string firstDelimiter = string.Empty;
                foreach (string idPers in personIdLst)
                {
                    critTmp.Append(firstDelimiter);
                    critTmp.Append("'");
                    critTmp.Append(EscapeSqlValue(idPers));
                    critTmp.Append("'");
                    if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                }

                critTmp.Append("_)_");
                critParams.Add(" where ", critTmp.ToString());
                // No ordering is requested here, so the result follows whatever order the main
                // query returns, not the last-name order of personParcLst.
                personTrpLst = PersonDao.GetByParams<PersonTrp>(dbConn, null, null, critParams, null, null);
                if (personTrpLst != null && personTrpLst.Count > 0)
                {
                    personListRet = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<PersonParc, PersonTrp>(personTrpLst);
                    if (personListRet != null)
                    {
                        PersonParc parcTmp = null;
                        personParcLst.ForEach(parc =>
                        {
                            parcTmp = personListRet.Find(par => par.PkId == parc.PkId);
                            if (parcTmp != null)
                            {
                                LoadPropertiesOfPerson(ref parcTmp, parc);
                            }
                        });
                    }
                }
            }
            if (personListRet != null && personListRet.Count > 0)
            {
                personListRet.ForEach(p => PersonTrp.ControlEmptyImage(p));
            }
            return personListRet;
        }
        
        /// <summary>
        /// Get the number of all actives mechanicien of data base
        /// </summary>
        /// <param name="parcConn">Indicator of the bank of data where the PersonParcs are register.</param>
        /// <param name="solidConn">Indicator of the bank of data where the Persons are register.</param>
        /// <returns>Return the number of all actives mechanician, otherwise on of an error returns 0. </returns>
        public int GetMechanicianActiveCountOfDb(AppConnectionString parcConn, AppConnectionString solidConn)
        {
            // Counts distinct persons that are flagged IsMechanician on the parc side and not
            // inactive in the main table; workshop managers are not included here. Any failure,
            // including a missing connection, leaves the count at 0.
            int count = 0;
            DataClasses1SolidParcDB1DataContext contextParc = null;
            DataClasses1SolidDB1DataContext contextDb = null;
            string parcCnx =string.Empty, solidCnx = string.Empty;
            try
            {
                // Both connection strings are resolved only when both connection objects are
                // given; otherwise they stay empty and no query is run.
                if (parcConn != null && solidConn != null)
                {
                    parcCnx = SL_DAL.DbConnectionManager.GetConnectionString(parcConn);
                    solidCnx = SL_DAL.DbConnectionManager.GetConnectionString(solidConn);
                }
                
                if (!string.IsNullOrEmpty(parcCnx) && !string.IsNullOrEmpty(solidCnx))
                {
                    contextParc = new DataClasses1SolidParcDB1DataContext(parcCnx);
                    // Grouping by PK_FP yields one entry per person id even if several parc rows
                    // share it; the Max member is computed but only the key is used afterwards.
                    var queryGrpParc = from fPersonParc in contextParc.F_PersonParcs
                                    where fPersonParc.IsMechanician == true
                                    group fPersonParc by fPersonParc.PK_FP into peGrp
                                    select new { idPerson = peGrp.Key,
                                                pkPerson = peGrp.Max(p => p.PK_FP)
                                    };

                    IQueryable<string> queryParc = null;
                    List<string> listPersonId = null;
                    if (queryGrpParc != null && queryGrpParc.Count() > 0)
                    {
                        queryParc = from pLst in queryGrpParc
                                    select pLst.idPerson;

                        if (queryParc != null && queryParc.Count() > 0)
                        {
                            listPersonId = queryParc.ToList();
                        }
                    }
                    // The main-table context is opened only when at least one mechanician id was
                    // found, so contextDb may stay null and the finally block then skips it.
                    if (listPersonId != null && listPersonId.Count > 0)
                    {
                        contextDb = new DataClasses1SolidDB1DataContext(solidCnx);
                        // listPersonId.Contains is used inside the LINQ to SQL query, so the id
                        // filter is applied in the database query rather than in memory.
                        var queryGrpSolid = from fPerson in contextDb.F_Persons
                                            where fPerson.Inactive == false && listPersonId.Contains(fPerson.PK_FP)
                                            group fPerson by fPerson.PK_FP into peGrp
                                            select new
                                            {
                                                idPerson = peGrp.Key,
                                                pkPerson = peGrp.Max(p => p.PK_FP)
                                            };

                        IQueryable<string> query = null;
                        if (queryGrpSolid != null && queryGrpSolid.Count() > 0)
                        {
                            query = from pLst in queryGrpSolid
                                    select pLst.idPerson;

                            if (query != null && query.Count() > 0)
                            {
                                // Example: mechanician ids A, B and C on the parc side, with B
                                // inactive in the main table, give a count of 2.
                                count = query.Count();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The second argument to LogsTool.New is true here, unlike in
                // GetAllPersonParcInListId, and the exception is not thrown again; the method
                // returns 0 instead.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // Connections of both contexts are closed in finally so they are released whether
                // the queries succeeded, returned nothing or threw.
                if (contextParc != null)
                {
                    if (contextParc.Connection != null)
                    {
                        if (contextParc.Connection.State != System.Data.ConnectionState.Closed)
                        {
                            contextParc.Connection.Close();
                        }
                    }
                }

                if (contextDb != null)
                {
                    if (contextDb.Connection != null)
                    {
                        if (contextDb.Connection.State != System.Data.ConnectionState.Closed)
                        {
                            contextDb.Connection.Close();
                        }
                    }
                }
            }
            return count;
        }
        
        /// <summary>
        /// Same flow as GetAllMechanicianOfDb, but only main records whose audit time stamp is at
        /// or after dtLastLoading are kept, so mechanicians whose main record has not changed since
        /// then are left out. Returns null when nothing matches.
        /// </summary>
        public List<PersonParc> GetAllMechanicianOfDb_FromDtLastLoading(AppConnectionString dbConn, AppConnectionString parcConn, DateTime dtLastLoading)
        {
            List<PersonTrp> personTrpLst = null;
            List<PersonParc> personListRet = null;

            var critParams = new Dictionary<string, object>();
            critParams.Add(PersonParc.IsMechanicianFullStr, true);
            critParams.Add("or (" + PersonParc.IsWorkshopManagerFullStr, true);
            List<PersonParc> personParcLst = PersonParcDao.GetByParams<PersonParc>(parcConn, null, null, critParams, null, null).OrderBy(per => per.LastName).ToList();
            if (personParcLst != null && personParcLst.Count > 0)
            {
                List<string> personIdLst = personParcLst.Select(pe => pe.PkId).Distinct().ToList();
                critParams = new Dictionary<string, object>();
                var critTmp = new StringBuilder();
                critTmp.Append(" where F_Person.PK_FP in ( ");

                string firstDelimiter = string.Empty;
                foreach (string idPers in personIdLst)
                {
                    critTmp.Append(firstDelimiter);
                    critTmp.Append("'");
                    critTmp.Append(EscapeSqlValue(idPers));
                    critTmp.Append("'");
                    if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                }

                critTmp.Append("_)_");
                // The date is turned into SQL text through SqlKeyWords.ConvertDate and appended to
                // the same criterion string as the id list, so both conditions go to the DAO under
                // the one " where " key.
                critTmp.Append("and (" + Person.AuditTimeStampFullStr + " >= " + SL_Tools.Request.SqlKeyWords.ConvertDate(dtLastLoading) + "_)_");
                critParams.Add(" where ", critTmp.ToString());
                personTrpLst = PersonDao.GetByParams<PersonTrp>(dbConn, null, null, critParams, null, null);
                if (personTrpLst != null && personTrpLst.Count > 0)
                {
                    personListRet = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<PersonParc, PersonTrp>(personTrpLst);
                    if (personListRet != null)
                    {
                        PersonParc parcTmp = null;
                        personParcLst.ForEach(parc =>
                        {
                            parcTmp = personListRet.Find(par => par.PkId == parc.PkId);
                            if (parcTmp != null)
                            {
                                LoadPropertiesOfPerson(ref parcTmp, parc);
                            }
                        });
                    }
                }
            }
            if (personListRet != null && personListRet.Count > 0)
            {
                personListRet.ForEach(p => PersonTrp.ControlEmptyImage(p));
            }
            return personListRet;
        }
        
        public List<PersonParc> GetAllActivatedMechanicianOfDbWithFullnameAndFunction(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            var sqlFullNames = new List<string> { Person.NameFullStr,
                                                  Person.LastNameFullStr,
                                                  Person.FonctionFullStr,
                                                  Person.PersonVignetteFullStr,
                                                  PersonTrp.ID_FE_EnterpriseFullStr };

            List<string> sqlOrders = new List<string> { Person.LastNameFullStr + " asc" };

            // Only main records not flagged inactive are loaded. The filter by fleet flags is
            // applied in memory below.
            var critParams = new Dictionary<string, object>();
            critParams.Add(Person.InactiveFullStr, false);
            List<PersonTrp> personTrpLst = PersonDao.GetByParams<PersonTrp>(dbConn, sqlFullNames, null, critParams, null, sqlOrders, false).OrderBy(per => per.LastName).ToList();
            // The dictionary is replaced so the inactive criterion used for the main query is not
            // sent with the parc query.
            critParams = new Dictionary<string, object>();
            critParams.Add(PersonParc.IsMechanicianFullStr, true);
            critParams.Add("or (" + PersonParc.IsWorkshopManagerFullStr, true);
            List<PersonParc> personParcLst = PersonParcDao.GetByParams<PersonParc>(parcConn, null, null, critParams, null, null).OrderBy(per => per.LastName).ToList();

            List<PersonParc> personListRet = null;
            if (personTrpLst != null && personTrpLst.Count > 0 && personParcLst != null && personParcLst.Count > 0)
            {
                // Main records are filtered in memory to those whose PkId appears among the parc
                // ids; the last-name order of the main list is kept. Returns null when either list
                // is empty or no id matches.
                List<string> idTakeLst = personParcLst.Select(pe => pe.PkId).Distinct().ToList();
                personTrpLst = personTrpLst.FindAll(pe => idTakeLst.Contains(pe.PkId)).ToList();

                if (personTrpLst != null && personTrpLst.Count > 0)
                {
                    personListRet = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<PersonParc, PersonTrp>(personTrpLst);
                    if (personListRet != null)
                    {
                        PersonParc parcTmp = null;
                        personParcLst.ForEach(parc =>
                        {
                            parcTmp = personListRet.Find(par => par.PkId == parc.PkId);
                            if (parcTmp != null)
                            {
                                LoadPropertiesOfPerson(ref parcTmp, parc);
                            }
                        });
                    }
                }
            }
            if (personListRet != null && personListRet.Count > 0)
            {
                personListRet.ForEach(p => PersonTrp.ControlEmptyImage(p));
            }
            return personListRet;
        }

        /// <summary>
        /// Returns active main persons whose parc row has IsWorkshopManager set, with the five
        /// selected columns and parc fields overlaid. Returns null when there is no such person;
        /// unlike the mechanician list, ControlEmptyImage is not applied.
        /// </summary>
        public List<PersonParc> GetAllActivatedWorkshopManagersOfDbWithFullnameAndFunction(AppConnectionString dbConn, AppConnectionString parcConn)
        {
            var sqlFullNames = new List<string> { Person.NameFullStr,
                                                  Person.LastNameFullStr,
                                                  Person.FonctionFullStr,
                                                  Person.PersonVignetteFullStr,
                                                  PersonTrp.ID_FE_EnterpriseFullStr };

            List<string> sqlOrders = new List<string> { Person.LastNameFullStr + " asc" };

            var critParams = new Dictionary<string, object>();
            critParams.Add(Person.InactiveFullStr, false);
            List<PersonTrp> personTrpLst = PersonDao.GetByParams<PersonTrp>(dbConn, sqlFullNames, null, critParams, null, sqlOrders, false).OrderBy(per => per.LastName).ToList();
            // A single-column criterion is enough here, so GetAllByCriteria is used instead of
            // GetByParams.
            List<PersonParc> personParcLst = PersonParcDao.GetAllByCriteria<PersonParc>(parcConn, PersonParc.IsWorkshopManagerFullStr, true).OrderBy(per => per.LastName).ToList();

            List<PersonParc> personListRet = null;
            if (personTrpLst != null && personTrpLst.Count > 0 && personParcLst != null && personParcLst.Count > 0)
            {
                List<string> idTakeLst = personParcLst.Select(pe => pe.PkId).Distinct().ToList();
                personTrpLst = personTrpLst.FindAll(pe => idTakeLst.Contains(pe.PkId)).ToList();

                if (personTrpLst != null && personTrpLst.Count > 0)
                {
                    personListRet = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<PersonParc, PersonTrp>(personTrpLst);
                    if (personListRet != null)
                    {
                        PersonParc parcTmp = null;
                        personParcLst.ForEach(parc =>
                        {
                            parcTmp = personListRet.Find(par => par.PkId == parc.PkId);
                            if (parcTmp != null)
                            {
                                LoadPropertiesOfPerson(ref parcTmp, parc);
                            }
                        });
                    }
                }
            }            
            return personListRet;
        }
        #endregion
        #region Person control
        /// <summary>
        /// Returns every person control row ordered by StartDate, without any person merge.
        /// </summary>
        public List<PersonParcControl> GetAllPersonParcControlOfDb(AppConnectionString parcConn)
        {
            return PersonParcCtrlDao.GetAll<PersonParcControl>(parcConn).OrderBy(pct => pct.StartDate).ToList();
        }

        public PersonParcControl GetPersonParcControlById(AppConnectionString parcConn, string idCtrl)
        {
            return PersonParcCtrlDao.GetById<PersonParcControl>(parcConn, idCtrl);
        }
        
        /// <summary>
        /// Returns the control rows of one control type, ordered by StartDate.
        /// </summary>
        public List<PersonParcControl> GetAllPersonParcControlByControlTypeIdOfDb(AppConnectionString parcConn, string ctrlParcId)
        {
            return PersonParcCtrlDao.GetAllByCriteria<PersonParcControl>(parcConn, PersonParcControl.ID_ParcControlFullStr, ctrlParcId).OrderBy(ppct => ppct.StartDate).ToList();
        }

        /// <summary>
        /// Returns the control rows of one person, matched on the person id column, ordered by
        /// StartDate.
        /// </summary>
        public List<PersonParcControl> GetAllPersonParcControlOfPerson(AppConnectionString parcConn, string personId)
        {
            return PersonParcCtrlDao.GetAllByCriteria<PersonParcControl>(parcConn, PersonParcControl.ID_PersonFullStr, personId).OrderBy(ppc => ppc.StartDate).ToList();
        }
        
        /// <summary>
        /// Converts the interface object, saves it, and returns its PkId; an empty string means the
        /// conversion gave null or the save failed.
        /// </summary>
        public string SavePersonParcControlInDb(AppConnectionString parcConn, IPersonParcControl persPCtrl)
        {
            string persCtrlId = string.Empty;
            bool isUpdatedOrSaved = false;

            PersonParcControl persParcCtrl = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<PersonParcControl, IPersonParcControl>(persPCtrl);
            if (persParcCtrl != null)
            {
                isUpdatedOrSaved = PersonParcCtrlDao.Save<PersonParcControl>(ref persParcCtrl, parcConn);
                if (isUpdatedOrSaved) { persCtrlId = persParcCtrl.PkId; }
            }
            
            return persCtrlId;
        }
        #endregion
        #region Person month charged pay
        /// <summary>
        /// Returns every monthly charged pay row ordered by BeginMonth.
        /// </summary>
        public List<PersonMonthChargedPay> GetAllPersonMonthChargedPayOfDb(AppConnectionString appConn)
        {
            return PersonMonthChargedPayDao.GetAll<PersonMonthChargedPay>(appConn).OrderBy(pmcp => pmcp.BeginMonth).ToList();
        }

        /// <summary>
        /// Keeps rows whose BeginMonth lies between begin and end; EndMonth is not checked. Rows
        /// are ordered by BeginMonth ascending in SQL.
        /// </summary>
        public List<PersonMonthChargedPay> GetAllPersonMonthChargedPayInPeriodOfDb(AppConnectionString appConn, DateTime begin, DateTime end)
        {
            var crits = new Dictionary<string, object>();
            // The value is a list holding the operator and both bounds, so the DAO receives the
            // whole between condition under the BeginMonth column key.
            var criVal = new List<object> { " between ", begin, end };
            crits.Add(PersonMonthChargedPay.BeginMonthFullStr, criVal);

            List<string> sqlOrders = new List<string> { PersonMonthChargedPay.BeginMonthFullStr + " asc" };
            return PersonMonthChargedPayDao.GetByParams<PersonMonthChargedPay>(appConn, null, null, crits, null, sqlOrders);
        }
        
        public PersonMonthChargedPay GetPersonMonthChargedPayById(AppConnectionString appConn, string idMonthChargedPay)
        {
            return PersonMonthChargedPayDao.GetById<PersonMonthChargedPay>(appConn, idMonthChargedPay);
        }

        /// <summary>
        /// Returns null for a null or empty id list; otherwise loads the rows whose PK_RPCP is in
        /// the list, ordered by BeginMonth ascending. Ids are not deduplicated.
        /// </summary>
        public List<PersonMonthChargedPay> GetAllPersonMonthChargedPayByIdList(AppConnectionString appConn, List<string> idMonthChargedPayLst)
        {
            List<PersonMonthChargedPay> personMonthChargedPayLst = null;
            if (idMonthChargedPayLst != null && idMonthChargedPayLst.Count > 0)
            {
                var critParams = new Dictionary<string, object>();
                StringBuilder strParams = new StringBuilder();
                strParams.Append(" where R_PersonMonthChargedPay.PK_RPCP in ( ");

                string firstDelimiter = string.Empty;
                foreach (string idPers in idMonthChargedPayLst)
                {
                    strParams.Append(firstDelimiter);
                    strParams.Append("'");
                    strParams.Append(EscapeSqlValue(idPers));
                    strParams.Append("'");
                    if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                }

                strParams.Append("_)_");
                critParams.Add(" where ", strParams.ToString());
                List<string> totalCriterias = new List<string> { PersonMonthChargedPay.BeginMonthFullStr + " asc" };
                personMonthChargedPayLst = PersonMonthChargedPayDao.GetByParams<PersonMonthChargedPay>(appConn, null, null, critParams, null, totalCriterias);
            }            
            return personMonthChargedPayLst;
        }
        
        /// <summary>
        /// Returns all rows of one person, ordered in memory by BeginMonth.
        /// </summary>
        public List<PersonMonthChargedPay> GetAllPersonMonthChargedPayByDriverId(AppConnectionString appConn, string idDriver)
        {
            return PersonMonthChargedPayDao.GetAllByCriteria<PersonMonthChargedPay>(appConn, PersonMonthChargedPay.ID_PersonFullStr, idDriver).OrderBy(pmcp => pmcp.BeginMonth).ToList();
        }

        /// <summary>
        /// Keeps rows of one person that overlap the period. Example: a row spanning days 1 to 31
        /// and a period from day 15 to day 45 match, since 1 &lt;= 45 and 31 &gt;= 15; a row
        /// spanning days 50 to 60 fails the first test.
        /// </summary>
        public List<PersonMonthChargedPay> GetAllPersonMonthChargedPayByDriverIdInPeriod(AppConnectionString appConn, string idDriver, DateTime begin, DateTime end)
        {
            var crits = new Dictionary<string, object>();
            crits.Add(PersonMonthChargedPay.ID_PersonFullStr, idDriver);
            // Each key carries its operator, and all three criteria are joined in dictionary
            // insertion order.
            crits.Add("and (" + PersonMonthChargedPay.BeginMonthFullStr + " <= ", end);
            crits.Add("and (" + PersonMonthChargedPay.EndMonthFullStr + " >= ", begin);
            
            return PersonMonthChargedPayDao.GetByParams<PersonMonthChargedPay>(appConn, null, null, crits, null, null);
        }
        
        /// <summary>
        /// Returns null for a null or empty list; otherwise loads the rows of all given persons in
        /// one query, ordered by BeginMonth.
        /// </summary>
        public List<PersonMonthChargedPay> GetAllPersonMonthChargedPayByDriverIdList(AppConnectionString appConn, List<string> idPers)
        {
            List<PersonMonthChargedPay> personMonthChargedPayLst = null;
            if (idPers != null && idPers.Count > 0)
            {
                var critParams = new Dictionary<string, object>();
                StringBuilder strParams = new StringBuilder();
                strParams.Append(" where " + PersonMonthChargedPay.ID_PersonFullStr + " in ( ");

                string firstDelimiter = string.Empty;
                foreach (string idPers2 in idPers)
                {
                    strParams.Append(firstDelimiter);
                    strParams.Append("'");
                    strParams.Append(EscapeSqlValue(idPers2));
                    strParams.Append("'");
                    if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                }

                strParams.Append("_)_");
                critParams.Add(" where ", strParams.ToString());
                List<string> totalCriterias = new List<string> { PersonMonthChargedPay.BeginMonthFullStr + " asc" };
                personMonthChargedPayLst = PersonMonthChargedPayDao.GetByParams<PersonMonthChargedPay>(appConn, null, null, critParams, null, totalCriterias);
            }
            return personMonthChargedPayLst;
        }
        
        /// <summary>
        /// Keeps rows of the given persons whose EndMonth lies between begin and end inclusive;
        /// BeginMonth is not tested. Returns null for a null or empty list.
        /// </summary>
        public List<PersonMonthChargedPay> GetAllPersonMonthChargedPayByDriverIdListInPeriod(AppConnectionString appConn, List<string> idPers, DateTime begin, DateTime end)
        {
            List<PersonMonthChargedPay> personMonthChargedPayLst = null;
            if (idPers != null && idPers.Count > 0)
            {
                var critParams = new Dictionary<string, object>();
                StringBuilder strParams = new StringBuilder();
               
                strParams.Append(" where " + PersonMonthChargedPay.ID_PersonFullStr + " in ( ");
                
                string firstDelimiter = string.Empty;
                foreach (string idPers2 in idPers)
                {
                    strParams.Append(firstDelimiter);
                    strParams.Append("'");
                    strParams.Append(EscapeSqlValue(idPers2));
                    strParams.Append("'");
                    if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
               }
                
                strParams.Append("_)_and (");
                
               // Each bound is written as SQL Server CONVERT(DATETIME, '...', 120) with the value
               // formatted as year-month-day hours:minutes:seconds, which is the text form that
               // style 120 reads; fractions of a second are dropped by the format.
               strParams.Append(PersonMonthChargedPay.EndMonthFullStr + " between " +
                                        "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " +
                                        "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
               
               critParams.Add(" where ", strParams.ToString());

                List<string> totalCriterias = new List<string> { PersonMonthChargedPay.BeginMonthFullStr + " asc" };
                personMonthChargedPayLst = PersonMonthChargedPayDao.GetByParams<PersonMonthChargedPay>(appConn, null, null, critParams, null, totalCriterias);
            }
            return personMonthChargedPayLst;
        }

        /// <summary>
        /// Keeps rows of the given persons whose BeginMonth or EndMonth falls inside the period,
        /// both bounds inclusive. A row that starts before begin and ends after end passes neither
        /// test and is not returned.
        /// </summary>
        public List<PersonMonthChargedPay> GetAllPersonMonthChargedPayByDriverIdListAndStartOrFinishInPeriod(AppConnectionString appConn, List<string> idPers, DateTime begin, DateTime end)
        {
            List<PersonMonthChargedPay> personMonthChargedPayLst = null;

            if (idPers != null && idPers.Count > 0)
            {
                var critParams = new Dictionary<string, object>();
                StringBuilder strParams = new StringBuilder();
               
                strParams.Append(" where " + PersonMonthChargedPay.ID_PersonFullStr + " in ( ");
                
                string firstDelimiter = string.Empty;
                foreach (string idPers2 in idPers)
                {
                    strParams.Append(firstDelimiter);
                    strParams.Append("'");
                    strParams.Append(EscapeSqlValue(idPers2));
                    strParams.Append("'");
                    if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
               }
                
                // The id list closes and an extra grouping opens so that the two between tests are
                // combined with or and then joined to the id filter as one condition.
                strParams.Append("_)_and (_(_");

                strParams.Append(PersonMonthChargedPay.BeginMonthFullStr + " between " +
                                        "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " +
                                        "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");

                strParams.Append("or (" + PersonMonthChargedPay.EndMonthFullStr + " between " +
                                        "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " +
                                        "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");

                strParams.Append("_)_");
                
               critParams.Add(" where ", strParams.ToString());

                List<string> totalCriterias = new List<string> { PersonMonthChargedPay.BeginMonthFullStr + " asc" };
                personMonthChargedPayLst = PersonMonthChargedPayDao.GetByParams<PersonMonthChargedPay>(appConn, null, null, critParams, null, totalCriterias);
            }
            return personMonthChargedPayLst;
        }

        /// <summary>
        /// Converts and saves one row, returning its PkId or an empty string when the conversion
        /// gives null or the save fails.
        /// </summary>
        public string SavePersonMonthChargedPayInDb(AppConnectionString parcConn, IPersonMonthChargedPay persMonthPay)
        {
            string persPayMonthId = string.Empty;
            PersonMonthChargedPay persPayMonth = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<PersonMonthChargedPay, IPersonMonthChargedPay>(persMonthPay);
            if (persPayMonth != null)
            {
                if (PersonMonthChargedPayDao.Save<PersonMonthChargedPay>(ref persPayMonth, parcConn))
                {
                    persPayMonthId = persPayMonth.PkId;
                }
            }
            return persPayMonthId;
        }
        
        /// <summary>
        /// Saves the whole list in one DAO call; on success the ids are returned in list order,
        /// otherwise the returned list is empty.
        /// </summary>
        public List<string> SavePersonMonthChargedPayListInDb(AppConnectionString parcConn, List<IPersonMonthChargedPay> persMonthPay)
        {
            List<string> idMonthPayLst = new List<string>();
            
            List<PersonMonthChargedPay> persPayMonthLst = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<PersonMonthChargedPay, IPersonMonthChargedPay>(persMonthPay);
            if (persPayMonthLst != null)
            {
                if (PersonMonthChargedPayDao.SaveList<PersonMonthChargedPay>(parcConn, ref persPayMonthLst))
                {
                    idMonthPayLst = persPayMonthLst.Select(obj => obj.PkId).ToList();
                }
            }
            return idMonthPayLst;
        }

        /// <summary>
        /// Deletes the row(s) whose PK_RPCP equals id; no check is made on the id before the call.
        /// </summary>
        public bool DeletePersonMonthChargedPayInDb(AppConnectionString parcConn, string id)
        {
            return PersonMonthChargedPayDao.DeleteAllByCriteria<PersonMonthChargedPay>(parcConn, "R_PersonMonthChargedPay.PK_RPCP", id);
        }

        /// <summary>
        /// Returns true for a null or empty list, since there is nothing to delete; otherwise the
        /// result is the DAO's answer for deleting all rows whose PK_RPCP is in the list.
        /// </summary>
        public bool DeletePersonMonthChargedPayByIdListInDb(AppConnectionString parcConn, List<string> idList)
        {
            bool isDeleted = true;
            if (idList != null && idList.Count > 0)
            {
                var crits = new Dictionary<string, object>();
                StringBuilder strPars = new StringBuilder();
                strPars.Append(" where R_PersonMonthChargedPay.PK_RPCP in ( ");

                string firstDelimiter = string.Empty;
                foreach (string id in idList)
                {
                    strPars.Append(firstDelimiter);
                    strPars.Append("'");
                    strPars.Append(EscapeSqlValue(id));
                    strPars.Append("'");
                    if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                }

                strPars.Append("_)_");
                crits.Add(" where ", strPars.ToString());
                isDeleted = PersonMonthChargedPayDao.DeleteAllWithParams<PersonMonthChargedPay>(parcConn, crits);
            }
            return isDeleted;
        }

        /// <summary>
        /// Deletes every pay row belonging to any of the given persons; a null or empty list
        /// returns true without a query.
        /// </summary>
        public bool DeletePersonMonthChargedPayByDriverIdListInDb(AppConnectionString parcConn, List<string> idPersLst)
        {
            bool isDeleted = true;
            if (idPersLst != null && idPersLst.Count > 0)
            {
                var crits = new Dictionary<string, object>();
                StringBuilder strPars = new StringBuilder();
                strPars.Append(" where " + PersonMonthChargedPay.ID_PersonFullStr + " in ( ");

                string firstDelimiter = string.Empty;
                foreach (string id in idPersLst)
                {
                    strPars.Append(firstDelimiter);
                    strPars.Append("'");
                    strPars.Append(EscapeSqlValue(id));
                    strPars.Append("'");
                    if (string.IsNullOrEmpty(firstDelimiter)) { firstDelimiter = ","; }
                }

                strPars.Append("_)_");
                crits.Add(" where ", strPars.ToString());
                isDeleted = PersonMonthChargedPayDao.DeleteAllWithParams<PersonMonthChargedPay>(parcConn, crits);
            }
            return isDeleted;
        }

        /// <summary>
        /// Single-id overload: deletes all pay rows of one person, passing idPers to the DAO
        /// without any check.
        /// </summary>
        public bool DeletePersonMonthChargedPayByDriverIdListInDb(AppConnectionString parcConn, string idPers)
        {
            bool isDeleted = true;
            
                isDeleted = PersonMonthChargedPayDao.DeleteAllByCriteria<PersonMonthChargedPay>(parcConn, PersonMonthChargedPay.ID_PersonFullStr, idPers);            
            return isDeleted;
        }
        #endregion
        #region PersonDriverLicence
        /// <summary>
        /// Returns the parc PkId whose board computer card id matches after spaces are removed from
        /// the input. Empty or missing input or connection gives an empty string; no match gives
        /// null, the default of SingleOrDefault for a string.
        /// </summary>
        public string FindPersonIdByBoardComputerCardId(AppConnectionString parcConn, string boardComputerCardId)
        {
            string idPersFound = string.Empty;
            DataClasses1SolidParcDB1DataContext context = null;
            string strCnx = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(boardComputerCardId))
                {
                    // Only the input is stripped of spaces, so " AB 12 " is searched as AB12,
                    // while stored values are compared as they are.
                    boardComputerCardId = boardComputerCardId.Replace(" ", "");
                }
                if (!string.IsNullOrEmpty(boardComputerCardId))
                {
                    if (parcConn != null)
                    {
                        strCnx = SL_DAL.DbConnectionManager.GetConnectionString(parcConn);
                        if (!string.IsNullOrEmpty(strCnx))
                        {
                            context = new DataClasses1SolidParcDB1DataContext(strCnx);
                            // Both sides are lowered, so AB12 matches a stored ab12. If two rows
                            // match, SingleOrDefault throws, the exception is logged and the
                            // method returns an empty string.
                            idPersFound = context.F_PersonParcs.Where(fPersonParcs => fPersonParcs.BoardComputerCardId.ToLower() == boardComputerCardId.ToLower()).Select(fPersonParcs => fPersonParcs.PK_FP).SingleOrDefault();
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
                if (context != null)
                {
                    if (context.Connection != null)
                    {
                        if (context.Connection.State != System.Data.ConnectionState.Closed)
                        {
                            context.Connection.Close();
                        }
                    }
                }
            }
            return idPersFound;
        }

        /// <summary>
        /// Returns every licence row whose driver id column equals driverId, in the order the DAO
        /// gives.
        /// </summary>
        public List<DriverLicence> GetAllDriverLicenceByDriverId(AppConnectionString parcConn, string driverId)
        {
            List<DriverLicence> driverLogLst = DriverLicenceDao.GetAllByCriteria<DriverLicence>(parcConn, DriverLicence.ID_DriverFullStr, driverId);
            return driverLogLst;
        }       

        /// <summary>
        /// Returns one licence row by primary key through the DAO.
        /// </summary>
        public DriverLicence GetDriverLicenceById(AppConnectionString parcConn, string driverLicenceId)
        {
            DriverLicence driverLicence = DriverLicenceDao.GetById<DriverLicence>(parcConn, driverLicenceId);
            return driverLicence;
        }

        /// <summary>
        /// Converts and saves one licence, returning its PkId or an empty string when the
        /// conversion gives null or the save fails.
        /// </summary>
        public string SaveDriverLicenceInDb(AppConnectionString parcConn, IDriverLicence driverLicence)
        {
            string driverLicenceId = string.Empty;
            DriverLicence driverLicenceTmp = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<DriverLicence, IDriverLicence>(driverLicence);
            if (driverLicenceTmp != null)
            {
                if (DriverLicenceDao.Save<DriverLicence>(ref driverLicenceTmp, parcConn))
                {
                    driverLicenceId = driverLicenceTmp.PkId;
                }
            }
            return driverLicenceId;
        }

        /// <summary>
        /// Saves all converted licences in one call; the ids are returned in list order on success,
        /// otherwise an empty list.
        /// </summary>
        public List<string> SaveDriverLicenceListInDb(AppConnectionString parcConn, List<IDriverLicence> driverLicenceList)
        {
            List<string> driverLicenceListId = new List<string>();
            List<DriverLicence> driverLicenceListTmp = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<DriverLicence, IDriverLicence>(driverLicenceList);
            if (driverLicenceListTmp != null)
            {
                if (DriverLicenceDao.SaveList<DriverLicence>(parcConn, ref driverLicenceListTmp))
                {
                    driverLicenceListId = driverLicenceListTmp.Select(obj => obj.PkId).ToList();
                }
            }
            return driverLicenceListId;
        }

        /// <summary>
        /// Deletes by the F_DriverLicence.PK_FDL key; null or empty id returns false without a
        /// query.
        /// </summary>
        public bool DeleteDriverLicenceInDb(AppConnectionString parcConn, string driverLicenceId)
        {
            bool isDeleted = false;
            if (!String.IsNullOrEmpty(driverLicenceId))
            {
                isDeleted = DriverLicenceDao.DeleteAllByCriteria<DriverLicence>(parcConn, "F_DriverLicence.PK_FDL", driverLicenceId);
            }
            return isDeleted;
        }

        /// <summary>
        /// Converts the interface objects and deletes them as a list; returns false when the
        /// conversion gives null.
        /// </summary>
        public bool DeleteDriverLicenceListInDb(AppConnectionString parcConn, List<IDriverLicence> driverLicenceLst)
        {
            bool isDeleted = false;
            List<DriverLicence> driverLicenceListTmp = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<DriverLicence, IDriverLicence>(driverLicenceLst);
            if (driverLicenceListTmp != null)
            {
                isDeleted = DriverLicenceDao.DeleteList(parcConn, ref driverLicenceListTmp);
            }
            return isDeleted;
        }
        #endregion

        /// <summary>
        /// Clears three of the static DAO references, which affects every instance because they are
        /// static; the next access to PersonDao, PersonParcCtrlDao or PersonParcDao builds a fresh
        /// DAO. The pay, licence and unavailability DAOs are left as they are.
        /// </summary>
        public void Dispose()
        {
            _personDao = null;
            _personParcCtrlDao = null;
            _personParcDao = null;
        }
    }
}
