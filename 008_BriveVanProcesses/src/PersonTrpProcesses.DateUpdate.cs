/*
 * Changes single date or flag fields on a person record, and reads person ids, cards,
 * insert/extract rows and manual bonuses, through LINQ to SQL contexts and DAO helpers. Both
 * SetDataTypeFileInfoPerson overloads follow the same path. They resolve the connection strings,
 * create contexts, load the person row for an accepted field kind, change the chosen column and
 * stamp AuditTimeStamp. They then submit, and close the connections in finally. Instead of
 * throwing, they report the outcome as an integer code. The DAO-based methods pass parameter
 * dictionaries whose keys hold SQL fragments such as "and (" and whose values can be a " between "
 * list. No state is shared between methods, and each one opens its own connections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SoltaRix.Objects;
using SL_DAL;
using Solid.Tools.Logs;
using SL_Tools.Connection;
using SL_Tools.Enums;
using SL_ToolsSLV.Constants;
using SL_Business.Objects;
using System.Data.Linq;
using System.Data;
using SL_IContainers;
using SL_IContainers.IObjectsDAL;
using QualaZo.IObjectsDAL;

namespace BriveVan.Processes
{
    public partial class PersonTrpProcesses : IDisposable
    {
        /// <summary>
        /// Writes one date-valued person field. It returns 0 on success, 7 when the person row was
        /// not loaded (for example when solidConn is null), 9 on any exception, 10 for a field kind
        /// not handled here, and 12 when the chosen case made no change. An empty personId, or a
        /// value outside the EmptyValues bounds, skips all work and still returns 0.
        /// </summary>
        public int SetDataTypeFileInfoPerson(AppConnectionString solidConn, AppConnectionString parcConn, string personId, ESSDataFieldPerson eSSDataFieldPerson, DateTime value, string dataFieldInfo)
        {
            int intRet = 0;
            DataClasses1SolidParcDB1DataContext dbParcContext = null;
            DataClasses1SolidDB1DataContext dbSolidContext = null;
            string connParc = string.Empty;
            string connSolid = string.Empty;
            F_Person fPerson = null;
            F_PersonParc fPersonParc = null;
            bool onSolid = false, onParc = false, submit = false;
            F_PersonControl fPersonControl = null;
            F_PersonLicence fPersonLicence = null;
            byte dataFieldInfoNum = 0;
            try
            {
                // Both bounds are inclusive, so EmptyValues.DATETIME and EmptyValues.DATETIMEMAX
                // are accepted as values.
                if (!string.IsNullOrEmpty(personId) && value >= EmptyValues.DATETIME && value <= EmptyValues.DATETIMEMAX)
                {
                    if (solidConn != null)
                    {
                        connSolid = DbConnectionManager.GetConnectionString(solidConn);
                    }
                    if (parcConn != null)
                    {
                        connParc = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    // A context is created only for a non-empty connection string, so a null or
                    // unresolved connection leaves its context null for the rest of the method.
                    if (!string.IsNullOrEmpty(connSolid))
                    {
                        dbSolidContext = new DataClasses1SolidDB1DataContext(connSolid);
                    }
                    if (!string.IsNullOrEmpty(connParc))
                    {
                        dbParcContext = new DataClasses1SolidParcDB1DataContext(connParc);
                    }
                    // This first switch only decides which record to load. Any field kind outside
                    // these eight sets code 10 before any database read.
                    switch (eSSDataFieldPerson)
                    {
                        case ESSDataFieldPerson.Birthday:
                        case ESSDataFieldPerson.LastReading:
                        case ESSDataFieldPerson.LastReadingReal:
                        case ESSDataFieldPerson.WageClosing:
                        case ESSDataFieldPerson.LastComputeDate:
                        case ESSDataFieldPerson.DateEntry:
                        case ESSDataFieldPerson.DateLeave:
                        case ESSDataFieldPerson.Content:
                            onSolid = true;
                            if (dbSolidContext != null)
                            {
                                // Single throws when no row or more than one row has this key, and
                                // the catch block turns that into code 9.
                                fPerson = dbSolidContext.F_Persons.Single(fP => fP.PK_FP == personId);
                            }
                            break;
                        default:
                            intRet = 10;
                            break;
                    }
                    // Carries on only when no error code is set and the record for the selected
                    // side was loaded. Otherwise code 7 is set below, unless an earlier code is
                    // already present.
                    if (intRet == 0 && ((onSolid && fPerson != null) || (onParc && fPersonParc != null)))
                    {
                        switch (eSSDataFieldPerson)
                        {
                            case ESSDataFieldPerson.DateEntry:
                                fPerson.DateEntry = value;
                                submit = true;
                                fPerson.AuditTimeStamp = DateTime.Now;
                                break;
                            case ESSDataFieldPerson.DateLeave:
                                // An empty minimum date is stored as DATETIMEMAX. Passing
                                // EmptyValues.DATETIME therefore saves the far-future bound in
                                // DateLeave, which GetAllPersonIdListOfDb treats as "still
                                // active".
                                if (value.Ticks == EmptyValues.DATETIME.Ticks)
                                {
                                    value = EmptyValues.DATETIMEMAX;
                                }
                                fPerson.DateLeave = value;
                                submit = true;
                                fPerson.AuditTimeStamp = DateTime.Now;
                                break;
                            case ESSDataFieldPerson.Birthday:
                                fPerson.BirthDay = value;
                                submit = true;
                                fPerson.AuditTimeStamp = DateTime.Now;
                                break;
                            case ESSDataFieldPerson.LastReading:
                                fPerson.DateLastReadingCard = value;
                                submit = true;
                                fPerson.AuditTimeStamp = DateTime.Now;
                                break;
                            case ESSDataFieldPerson.LastComputeDate:
                                fPerson.DateSeniority = value;
                                submit = true;
                                fPerson.AuditTimeStamp = DateTime.Now;
                                break;
                            case ESSDataFieldPerson.WageClosing:
                                fPerson.DateWageClosing = value;
                                submit = true;
                                fPerson.AuditTimeStamp = DateTime.Now;
                                break;
                            case ESSDataFieldPerson.Content:
                                // dataFieldInfo must parse as a byte label id (0–255). For
                                // example, "300", "abc" or an empty string leave submit false, so
                                // the method returns 12.
                                if (!string.IsNullOrEmpty(dataFieldInfo))
                                {
                                    if (Byte.TryParse(dataFieldInfo, out dataFieldInfoNum))
                                    {
                                        // SingleOrDefault finds the dates-control definition with
                                        // this LabelID and Type 2. No match gives null and skips
                                        // the update, and two or more matches throw, which gives
                                        // code 9.
                                        var pkPDC = dbSolidContext.P_DatesControls
                                                .Where(pDatesControls => pDatesControls.LabelID == dataFieldInfoNum && pDatesControls.Type == 2)
                                                .Select(pDatesControls => pDatesControls.PK_PDC).SingleOrDefault();
                                        if (!string.IsNullOrEmpty(pkPDC))
                                        {
                                            // Looks for this person's control for that definition
                                            // that is not yet performed. If one exists, only its
                                            // PlannedDate and audit stamp change.
                                            fPersonControl = dbSolidContext.F_PersonControls
                                                    .Where(fPC => fPC.Performed == false && fPC.ID_PDC_DatesControl == pkPDC && fPC.ID_Person == personId)
                                                    .SingleOrDefault();
                                            if (fPersonControl != null && !string.IsNullOrEmpty(fPersonControl.PK_FPC))
                                            {
                                                submit = true;
                                                fPersonControl.PlannedDate = value;
                                                fPersonControl.AuditTimeStamp = DateTime.Now;
                                            }
                                            else if (value > EmptyValues.DATETIME && value < EmptyValues.DATETIMEMAX)
                                            {
                                                // Otherwise a new open control is inserted, with
                                                // DateControl and PlannedDate both set to value.
                                                // This happens only for a value strictly between the
                                                // empty bounds, so passing either bound creates no
                                                // row and the result is 12.
                                                submit = true;
                                                fPersonControl = new F_PersonControl();
                                                fPersonControl.PK_FPC = Guid.NewGuid().ToString();
                                                fPersonControl.AuditTimeStamp = DateTime.Now;
                                                fPersonControl.DateControl = value;
                                                fPersonControl.PlannedDate = value;
                                                fPersonControl.ID_PDC_DatesControl = pkPDC;
                                                fPersonControl.ID_Person = personId;
                                                fPersonControl.Performed = false;
                                                dbSolidContext.F_PersonControls.InsertOnSubmit(fPersonControl);
                                            }
                                        }
                                    }
                                }
                                break;
                            case ESSDataFieldPerson.LastReadingReal:
                                // When the licence lookup returns a record, its DeliveryDate is
                                // set and the person is linked to it through ID_PersonLicence. A
                                // null result leaves submit false, giving 12.
                                fPersonLicence = GetPersonLicenceByPersonId(dbSolidContext, personId, true);
                                if (fPersonLicence != null)
                                {
                                    submit = true;
                                    fPersonLicence.DeliveryDate = value;
                                    fPersonLicence.AuditTimeStamp = DateTime.Now;
                                    fPerson.ID_PersonLicence = fPersonLicence.PK_PL;
                                }
                                break;
                        }
                        if (submit)
                        {
                            // This branch is reached only with fPerson loaded, so the Solid submit
                            // runs for every submitted change. That includes a control row queued
                            // by InsertOnSubmit, because the insert is flushed by the same
                            // SubmitChanges.
                            if (fPerson != null || fPersonLicence != null) 
                                dbSolidContext.SubmitChanges();
                            if (fPersonParc != null) 
                                dbParcContext.SubmitChanges();
                        }
                        else
                        {
                            intRet = 12;
                        }
                    }
                    else if (intRet == 0)
                    {
                        intRet = 7;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the declaring type and method of the failing call, and
                // then mapped to code 9 instead of being rethrown.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                intRet = 9;
            }
            finally
            {
                // The connections are closed on every exit path, including early returns through
                // the empty-input check and exceptions.
                if (dbParcContext != null && dbParcContext.Connection != null && dbParcContext.Connection.State != ConnectionState.Closed)
                {
                    dbParcContext.Connection.Close();
                }
                if (dbSolidContext != null && dbSolidContext.Connection != null && dbSolidContext.Connection.State != ConnectionState.Closed)
                {
                    dbSolidContext.Connection.Close();
                }
            }
            return intRet;
        }

        /// <summary>
        /// Boolean counterpart of the date overload. It accepts only the Inactive field and uses
        /// the same return codes: 0, 7, 9, 10 and 12. There is no range check on value, so an empty
        /// personId is the only input that skips the work.
        /// </summary>
        public int SetDataTypeFileInfoPerson(AppConnectionString solidConn, AppConnectionString parcConn, string personId, ESSDataFieldPerson eSSDataFieldPerson, bool value, string dataFieldInfo)
        {
            int intRet = 0;
            DataClasses1SolidParcDB1DataContext dbParcContext = null;
            DataClasses1SolidDB1DataContext dbSolidContext = null;
            string connParc = string.Empty;
            string connSolid = string.Empty;
            F_Person fPerson = null;
            F_PersonParc fPersonParc = null;
            bool onSolid = false, onParc = false, submit = false;
            F_PersonControl fPersonControl = null;
            F_PersonLicence fPersonLicence = null;
            byte dataFieldInfoNum = 0;
            try
            {
                if (!string.IsNullOrEmpty(personId))
                {
                    if (solidConn != null)
                    {
                        connSolid = DbConnectionManager.GetConnectionString(solidConn);
                    }
                    if (parcConn != null)
                    {
                        connParc = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(connSolid))
                    {
                        dbSolidContext = new DataClasses1SolidDB1DataContext(connSolid);
                    }
                    if (!string.IsNullOrEmpty(connParc))
                    {
                        dbParcContext = new DataClasses1SolidParcDB1DataContext(connParc);
                    }
                    switch (eSSDataFieldPerson)
                    {
                        case ESSDataFieldPerson.Inactive:
                            onSolid = true;
                            if (dbSolidContext != null)
                            {
                                // Single throws when the key is missing or duplicated, and the
                                // catch maps that to code 9.
                                fPerson = dbSolidContext.F_Persons.Single(fP => fP.PK_FP == personId);
                            }
                            break;
                        default:
                            intRet = 10;
                            break;
                    }
                    if (intRet == 0 && ((onSolid && fPerson != null) || (onParc && fPersonParc != null)))
                    {
                        switch (eSSDataFieldPerson)
                        {
                            case ESSDataFieldPerson.Inactive:
                                {
                                    // Only the Inactive flag and the audit stamp change.
                                    // GetActivatedPersonCountOfDb and GetAllPersonIdListOfDb read
                                    // this column.
                                    fPerson.Inactive = value;
                                    submit = true;
                                    fPerson.AuditTimeStamp = DateTime.Now;
                                    break;
                                }
                        }
                        if (submit)
                        {
                            if (fPerson != null || fPersonLicence != null) dbSolidContext.SubmitChanges();
                            if (fPersonParc != null) dbParcContext.SubmitChanges();
                        }
                        else
                        {
                            intRet = 12;
                        }
                    }
                    else if (intRet == 0)
                    {
                        intRet = 7;
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                intRet = 9;
            }
            finally
            {
                if (dbParcContext != null && dbParcContext.Connection != null && dbParcContext.Connection.State != ConnectionState.Closed)
                {
                    dbParcContext.Connection.Close();
                }
                if (dbSolidContext != null && dbSolidContext.Connection != null && dbSolidContext.Connection.State != ConnectionState.Closed)
                {
                    dbSolidContext.Connection.Close();
                }
            }
            return intRet;
        }

        /// <summary>
        /// Returns every person key, or only active ones when onlyIsActive is true. On any error it
        /// logs and returns an empty list rather than throwing.
        /// </summary>
        public List<string> GetAllPersonIdListOfDb(AppConnectionString solidConn, DateTime dtNow, Boolean onlyIsActive)
        {
            List<string> resList = new List<string>();
            DataClasses1SolidDB1DataContext dbSolidContext = null;
            string connSolid = string.Empty;
            try
            {
                if (solidConn != null)
                {
                    connSolid = DbConnectionManager.GetConnectionString(solidConn);
                }
                if (!string.IsNullOrEmpty(connSolid))
                {
                    dbSolidContext = new DataClasses1SolidDB1DataContext(connSolid);
                }
                if (dbSolidContext != null)
                {
                    if (onlyIsActive)
                    {
                        // A person counts as active when not flagged Inactive and DateLeave is
                        // null, has a year of 1900 or earlier, or lies strictly after dtNow. For
                        // example, a DateLeave equal to dtNow excludes the person, while
                        // DATETIMEMAX keeps them.
                        IQueryable<string> query = dbSolidContext.F_Persons
                            .Where(fPerson => !fPerson.Inactive &&
                                (!fPerson.DateLeave.HasValue ||
                                    fPerson.DateLeave.Value.Year <= 1900 || fPerson.DateLeave.Value > dtNow))
                            .Select(fPerson => fPerson.PK_FP);
                        // Count() sends its own query before ToList runs the select. An empty
                        // result keeps the pre-allocated empty list, so callers never receive
                        // null.
                        if (query != null && query.Count() > 0)
                        {
                            resList = query.ToList();
                        }
                    }
                    else
                    {
                        IQueryable<string> query = dbSolidContext.F_Persons
                            .Select(fPerson => fPerson.PK_FP);
                        if (query != null && query.Count() > 0)
                        {
                            resList = query.ToList();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (dbSolidContext != null && dbSolidContext.Connection != null && dbSolidContext.Connection.State != ConnectionState.Closed)
                {
                    dbSolidContext.Connection.Close();
                }
            }
            return resList;
        }
        
        /// <summary>
        /// Counts person rows whose Inactive column equals false, counting on the PK_FP column.
        /// DateLeave is not checked here, unlike the onlyIsActive filter above.
        /// </summary>
        public int GetActivatedPersonCountOfDb(AppConnectionString appConn)
        {
            return PersonDao.GetCountByColumnAndCriteria<PersonTrp>(Person.InactiveFullStr, false, "F_Person.PK_FP", appConn);
        }

        /// <summary>
        /// An empty personId returns null without a query. Otherwise the result is whatever the DAO
        /// returns for a match on the card's person reference column.
        /// </summary>
        public FCard GetFCardByPersonId(AppConnectionString appConn, string personId)
        {
            FCard fCard = null;
            if (!string.IsNullOrEmpty(personId))
            {
                fCard = FCardDao.GetByCriteria<FCard>(appConn, FCard.ID_F_PersonFullStr, personId);
            }
            return fCard;
        }
        
        /// <summary>
        /// Unlike GetAllPersonIdListOfDb, failures here are logged and then rethrown to the caller.
        /// An empty personId returns an empty list.
        /// </summary>
        public List<FCard> GetAllFCardByPersonId(AppConnectionString appConn, string personId)
        {
            List<FCard> resFCard = new List<FCard>();
            try
            {
                if (!string.IsNullOrEmpty(personId))
                {
                    resFCard = FCardDao.GetAllByCriteria<FCard>(appConn, FCard.ID_F_PersonFullStr, personId);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return resFCard;
        }

        /// <summary>
        /// A null or empty id list returns null rather than an empty list. Otherwise all ids are
        /// inlined into a single IN clause for one DAO query.
        /// </summary>
        public List<FCard> GetAllFCardListByPersonId(AppConnectionString appConn, List<string> personId)
        {
            List<FCard> resFCard = null;
            if (personId != null && personId.Count > 0)
            {
                Dictionary<string, object> paramsDic = new Dictionary<string, object>();
                StringBuilder strInPersonIds = new StringBuilder();
                // For ids "a" and "b'c" the finished clause reads " where _(_" + column + " in (
                // 'a','b''c'_)__)_". The _(_ and _)_ markers are written literally and left for
                // the DAO to interpret.
                strInPersonIds.Append(" where _(_" + FCard.ID_F_PersonFullStr + " in ( ");
                string localImdex = string.Empty;
                foreach(string resPersonId in personId)
                {
                    strInPersonIds.Append(localImdex);
                    strInPersonIds.Append("'");
                    // Null ids become '' and embedded single quotes are doubled, so each value
                    // stays one SQL string literal.
                    strInPersonIds.Append((resPersonId ?? string.Empty).Replace("'", "''"));
                    strInPersonIds.Append("'");
                    // The separator is switched to a comma after the first id, so commas appear
                    // only between items.
                    if (string.IsNullOrEmpty(localImdex))
                    {
                        localImdex = ",";
                    }
                }
                strInPersonIds.Append("_)_"); //in
                strInPersonIds.Append("_)_");
                // The whole clause is passed as the value under the " where " key, not as separate
                // parameters.
                paramsDic.Add(" where ", strInPersonIds.ToString());
                resFCard = FCardDao.GetByParams<FCard>(appConn, null, null, paramsDic, null, null);
            }
            return resFCard;
        }

        /// <summary>
        /// Unlike GetFCardByPersonId, an empty card number returns a new, unfilled FCard instead of
        /// null. Callers cannot use null to detect "no input".
        /// </summary>
        public FCard GetFCardByCardNumberIdentification(AppConnectionString appConn, string cardNumber)
        {
            FCard fCard = new FCard();
            if (!string.IsNullOrEmpty(cardNumber))
            {
                fCard = FCardDao.GetByCriteria<FCard>(appConn, FCard.CardNumberIdentificationFullStr, cardNumber);
            }
            return fCard;
        }

        /// <summary>
        /// Always filters on the person id. When deleteAllOrDate is false, both BeginDate and
        /// EndDate must fall between dtBegin and dtEnd. When it is true, every row for the person
        /// is returned. Errors are logged and null is returned.
        /// </summary>
        public List<TInsertExtract> GetAllTInsertExtractOfPersonInPeriod(AppConnectionString appConn, string personId,DateTime dtBegin, DateTime dtEnd, bool deleteAllOrDate)
        {
            List<TInsertExtract> resList = null;
            try
            {
                Dictionary<string, object> paramsDic = new Dictionary<string, object>();
                paramsDic.Add(TInsertExtract.ID_FP_PersonFullStr, personId);
                if (!deleteAllOrDate)
                {
                    // The list format the DAO takes for a range is the operator text followed by
                    // the lower and upper bound. The same list instance is reused for both date
                    // columns.
                    List<object> vals = new List<object>() { " between ", dtBegin, dtEnd };
                    paramsDic.Add("and (" + TInsertExtract.BeginDateFullStr, vals);
                    paramsDic.Add("and (" + TInsertExtract.EndDateFullStr, vals);
                }
                resList = TInsertExtractDao.GetByParams<TInsertExtract>(appConn, null, null, paramsDic, null, null);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return resList;
        }

        /// <summary>
        /// Finds the driver's bonus rows flagged Manual. When deleteAllOrDate is false, the Day
        /// range from beginDate to endDate further limits them. The rows found are deleted only
        /// when deleteBonuse is true; otherwise only the lookup runs.
        /// </summary>
        public void DeleteManualBonusesOfDriver(AppConnectionString dbConn, string driverId, DateTime beginDate, DateTime endDate,
            ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteBonuse)
        {
            try
            {
                List<RBonuses> lstRBonusesToPageload = new List<RBonuses>();
                
                List<string> retProps = RBonuses.AllPropertiesFullStr;
                Dictionary<string, object> paramsDic = new Dictionary<string, object>();
                paramsDic.Add(RBonuses.ID_PersonFullStr, driverId);
                // The "and (" prefix joins this condition to the driver filter. Only rows with
                // Manual set to true are selected, so other bonuses of the same driver are left
                // untouched.
                paramsDic.Add("and (" + RBonuses.ManualFullStr, true);
                if (!deleteAllOrDate)
                {
                    List<object> vals = new List<object>() { " between ", beginDate, endDate };
                    paramsDic.Add("and (" + RBonuses.DayFullStr, vals);
                }
                lstRBonusesToPageload = RBonusesDao.GetByParams<RBonuses>(dbConn, retProps, null, paramsDic, null, null);
                bool deleteOk = false;
                if (deleteBonuse == true)
                {
                    // DeleteList receives the fetched list by reference, so it removes exactly the
                    // rows returned by the query above.
                    deleteOk = RBonusesDao.DeleteList<RBonuses>(dbConn, ref lstRBonusesToPageload);
                }
            }
            catch (Exception ex)
            {
                // Failures in either the lookup or the delete are logged and rethrown, so the
                // caller sees the exception.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }
    }
}
