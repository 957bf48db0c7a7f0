/*
 * Reads and creates driver records: most methods collect the rows tied to a driver's cards, disks,
 * MDTP files, manual entries and calibrations, and two methods find or create a person and return
 * its id. The list lookups build a comma-separated list of quoted ids and pass it under the "
 * where " key to a DAO's GetByParams. They return an empty list when there is nothing to look up.
 * The source-data lists returned by the card and person lookups have the type that
 * GetCardFileOfPerson, GetDiskFileOfPerson and GetMDTPFileOfPerson take, and those methods filter
 * on the PkId values of those rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Solid.Tools;
using Solid.Tools.Logs;
using SoltaRix.Objects;
using SL_DAL;
using SL_Business.Objects;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using System.Data.Linq;
using System.Data;
using SL_Tools.Misc;
using SL_ToolsSLV.Constants;
using Languages;
namespace BriveVan.Processes
{
    public partial class PersonTrpProcesses : IDisposable
    {
        /// <summary>
        /// Type code for manually entered data, used as the type filter on both source-data rows
        /// and activity rows below.
        /// </summary>
        private const byte TypeDataManual = 7;
        /// <summary>
        /// Slot value that GetAllManualTActicityByDriver leaves out of its result.
        /// </summary>
        private const byte TypeSlotUnknown = 4;
        /// <summary>
        /// Person-type id written into ID_PersonType on every person that CreatePerson builds.
        /// </summary>
        private const string PersonTypeCreatedBySoft = "a3b35e5a-cf5c-422d-aca0-43fededb72d9";

        /// <summary>
        /// Doubles each single quote so the value can sit inside the '...' literals that the IN
        /// lists are built from; for example O'Brien becomes O''Brien. A null value stays null, and
        /// StringBuilder.Append then adds nothing, which leaves an empty '' entry in the list.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region Delete Person

        /// <summary>
        /// Returns the card-control rows whose card id matches any card in the list. The list must
        /// not be null, because Select is called on it before the count check.
        /// </summary>
        public List<TCardControl> GetAllCardToDelete(AppConnectionString dbConn, List<FCard> cardsOfDriverDeleted)
        {
            List<TCardControl> listTCardControl = new List<TCardControl>();

            List<string> cols = TCardControl.AllPropertiesFullStr;
            Dictionary<string, object> parms = new Dictionary<string, object>();
            StringBuilder sb = new StringBuilder();
            // The leading _(_ marker and the "in (" opened here are matched by the two closing
            // markers appended after the loop.
            sb.Append(" where _(_" + TCardControl.ID_FC_CardFullStr + " in ( ");
            string sepStr = string.Empty;
            // The separator is empty for the first id and a comma after it, giving e.g.
            // 'a','b','c'.
            foreach (string car in cardsOfDriverDeleted.Select(car => car.PkId).Distinct())
            {
                sb.Append(sepStr);
                sb.Append("'");
                sb.Append(EscapeSqlValue(car));
                sb.Append("'");
                if (string.IsNullOrEmpty(sepStr))
                {
                    sepStr = ",";
                }
            }
            sb.Append("_)__)_");

            // The whole condition goes in under the single key " where ", so GetByParams receives
            // the finished clause as one value and not as column/value pairs.
            parms.Add(" where ", sb.ToString());
            // An empty card list has no card controls, so the empty IN list is not queried.
            if (cardsOfDriverDeleted.Count > 0)
            {
                listTCardControl = TCardControlDao.GetByParams<TCardControl>(dbConn, cols, null, parms, null, null);
            }

            return listTCardControl;
        }

        #region DCardData

        /// <summary>
        /// Returns the card-file rows that belong to the given source-data rows, matched on their
        /// PkId values. A null or empty input returns an empty list without a query.
        /// </summary>
        public List<DCardData> GetCardFileOfPerson(AppConnectionString dbConn, List<DSourceData> DSourceDataOfCardsDeleted)
        {
            List<DCardData> listDCardData = new List<DCardData>();

            if (DSourceDataOfCardsDeleted != null && DSourceDataOfCardsDeleted.Count > 0)
            {
                List<string> cols = DCardData.AllPropertiesFullStr;
                Dictionary<string, object> parms = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                sb.Append(" where _(_" + DCardData.ID_DSDFullStr + " in ( ");
                string sepStr = "";
                // Duplicate source-data ids collapse to one entry, so for source ids a, a, b the
                // clause reads in ( 'a','b' followed by the closing markers.
                foreach (string dsd in DSourceDataOfCardsDeleted.Select(dsd => dsd.PkId).Distinct())
                {
                    sb.Append(sepStr);
                    sb.Append("'");
                    sb.Append(EscapeSqlValue(dsd));
                    sb.Append("'");
                    if (string.IsNullOrEmpty(sepStr))
                    {
                        sepStr = ",";
                    }
                }
                sb.Append("_)__)_");

                parms.Add(" where ", sb.ToString());
                listDCardData = DCardDataDao.GetByParams<DCardData>(dbConn, cols, null, parms, null, null);
            }

            return listDCardData;
        }

        /// <summary>
        /// Fetches all source-data rows linked to one card id through the card criteria column. A
        /// null or empty id returns an empty list without a query.
        /// </summary>
        public List<DSourceData> GetAllDSourceDataOfCard(AppConnectionString appConn, string cardDriver)
        {
            List<DSourceData> listDSD = new List<DSourceData>();
            try
            {
                if (!string.IsNullOrEmpty(cardDriver))
                {
                    listDSD = DSourceDataDao.GetAllByCriteria<DSourceData>(appConn, DSourceData.Card_ID_FC_CardFullStr, cardDriver);
                }
            }
            catch (Exception e)
            {
                // The failure is logged with the throwing method's declaring type, name, message
                // and stack trace, and then thrown again, so the caller still sees the error.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" +
                                 e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);

                throw e;
            }

            return listDSD;
        }

        #endregion
        #region DDiskData

        /// <summary>
        /// Same as the card version, but it matches the person id against the disk-side person
        /// column of the source data.
        /// </summary>
        public List<DSourceData> GetAllDSourceDataOfDiskByPersonId(AppConnectionString appConn, string idDriver)
        {
            List<DSourceData> listDSD = new List<DSourceData>();
            try
            {
                if (!string.IsNullOrEmpty(idDriver))
                {
                    listDSD = DSourceDataDao.GetAllByCriteria<DSourceData>(appConn, DSourceData.Disk_ID_FP_PersonFullStr, idDriver);
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" +
                                e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);

                throw e;
            }

            return listDSD;
        }

        /// <summary>
        /// Returns the manual source-data rows of one driver. It filters only on the manual type
        /// and the person id; there is no date condition, despite the name.
        /// </summary>
        public List<DSourceData> LoadDSourceDataManualOfDriverForPeriod(AppConnectionString dbConn, string driverId)
        {
            List<DSourceData> listDSD = new List<DSourceData>();
            try
            {
                Dictionary<string, object> parms = new Dictionary<string, object>();
                parms.Add(DSourceData.TypeDataFullStr, TypeDataManual);
                // The key carries its own "and (" prefix, the convention used throughout this file
                // to join a second condition to the first in GetByParams. The driver id is passed
                // as given, null included.
                parms.Add("and (" + DSourceData.Manual_ID_FP_PersonFullStr, driverId);

                listDSD = DSourceDataDao.GetByParams<DSourceData>(dbConn, null, null, parms, null, null);
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);

                throw e;
            }

            return listDSD;
        }

        /// <summary>
        /// List form of the manual source-data lookup: one query covers every driver id. A null or
        /// empty list returns an empty list without a query.
        /// </summary>
        public List<DSourceData> LoadDSourceDataManualOfDriverForPeriod(AppConnectionString dbConn, List<string> driverId)
        {
            List<DSourceData> listDSD = new List<DSourceData>();
            try
            {
                if (driverId != null && driverId.Count > 0)
                {
                    List<string> cols = DSourceData.AllPropertiesFullStr;
                    Dictionary<string, object> parms = new Dictionary<string, object>();
                    StringBuilder sb = new StringBuilder();
                    sb.Append(" where _(_" + DSourceData.Manual_ID_FP_PersonFullStr + " in ( ");
                    string sepStr = string.Empty;
                    // Unlike the single-list lookups above, this loop has no Distinct, so a
                    // repeated driver id shows up twice in the IN list. The query result does not
                    // change because of it.
                    foreach (string dri in driverId)
                    {
                        sb.Append(sepStr);
                        sb.Append("'");
                        sb.Append(EscapeSqlValue(dri));
                        sb.Append("'");
                        if (string.IsNullOrEmpty(sepStr))
                        {
                            sepStr = ",";
                        }
                    }
                    // Closes the IN list and opens the type condition inside the same clause. This
                    // gives "... in ( 'd1','d2' _)_and (TypeData = '7' _)__)_", where the type is
                    // written as a quoted literal.
                    sb.Append("_)_and (");
                    sb.Append(DSourceData.TypeDataFullStr + " = '" + TypeDataManual + "'");
                    sb.Append("_)__)_");
                    parms.Add(" where ", sb.ToString());
                    listDSD = DSourceDataDao.GetByParams<DSourceData>(dbConn, null, null, parms, null, null);
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);

                throw e;
            }

            return listDSD;
        }

        #endregion

        #region TCalActivity

        /// <summary>
        /// Returns a driver's manually entered activities, leaving out the unknown slot, with the
        /// three conditions joined through the "and (" keys.
        /// </summary>
        public List<TCalActivity> GetAllManualTActicityByDriver(AppConnectionString dbConn, string driverId)
        {
            List<TCalActivity> listTcalActivity = new List<TCalActivity>();

            Dictionary<string, object> parms = new Dictionary<string, object>();
            parms.Add(TCalActivity.TypeDataSourceFullStr, TypeDataManual);
            // The operator is part of the key, so this condition compares the slot with <> and not
            // with equality.
            parms.Add("and (" + TCalActivity.SlotFullStr + " <> ", TypeSlotUnknown);
            parms.Add("and (" + TCalActivity.ID_F_PersonFullStr, driverId);

            // GetByParams is asked to sort the rows by source type, ascending.
            List<string> sort = new List<string>() { TCalActivity.TypeDataSourceFullStr + " asc" };
            listTcalActivity = TCalActivityDao.GetByParams<TCalActivity>(dbConn, null, null, parms, null, sort);

            return listTcalActivity;
        }

        /// <summary>
        /// Despite the parameter name, the ids in pkList are matched against the person column, so
        /// this returns the manual activities of all the listed persons. A null or empty list
        /// returns an empty list without a query.
        /// </summary>
        public List<TCalActivity> GetAllTCalActivitiesFromPkIdListAndTypeDataSource(AppConnectionString dbConn, List<string> pkList)
        {
            List<TCalActivity> listTCalActivity = new List<TCalActivity>();

            if (pkList != null && pkList.Count > 0)
            {
                Dictionary<string, object> parms = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                sb.Append(" where _(_" + TCalActivity.ID_F_PersonFullStr + " in ( ");
                string sepStr = string.Empty;
                foreach (string id in pkList)
                {
                    sb.Append(sepStr);
                    sb.Append("'");
                    sb.Append(EscapeSqlValue(id));
                    sb.Append("'");
                    if (string.IsNullOrEmpty(sepStr))
                    {
                        sepStr = ",";
                    }
                }
                // The IN list is closed before the type condition, and the final marker then
                // closes the leading _(_; for ids p1, p2 the clause ends ... in ( 'p1','p2'_)_and
                // (TypeDataSource = 7_)__)_. Here the type is not quoted.
                sb.Append("_)_");
                sb.Append("and (" + TCalActivity.TypeDataSourceFullStr + " = " + TypeDataManual + "_)_");

                sb.Append("_)_");
                parms.Add(" where ", sb.ToString());

                listTCalActivity = TCalActivityDao.GetByParams<TCalActivity>(dbConn, null, null, parms, null, null);
            }

            return listTCalActivity;
        }
        /// <summary>
        /// Returns one person's activities whose begin date falls in the period, sorted by
        /// BeginDate in memory. If anything throws, the error is logged and not rethrown, and the
        /// method returns null instead of a list, so callers must check for null.
        /// </summary>
        public List<TCalActivity> GetAllTCalActivityPersonIdByPeriod(AppConnectionString dbConn, string personId, DateTime dtBegin, DateTime dtEnd)
        {
            List<TCalActivity> listTCalActivity = null;
            try
            {
                Dictionary<string, object> parms = new Dictionary<string, object>();
                parms.Add(TCalActivity.ID_F_PersonFullStr, personId);
                // A list value starting with " between " gives GetByParams an operator and two
                // bounds for the begin-date column instead of a single value.
                parms.Add("and (" + TCalActivity.BeginDateFullStr, new List<object>() { " between ", dtBegin, dtEnd });
                listTCalActivity = TCalActivityDao.GetByParams<TCalActivity>(dbConn, null, null, parms, null, null);

                listTCalActivity = listTCalActivity.OrderBy(tca => tca.BeginDate).ToList();
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" +
                                e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return listTCalActivity;
        }
        #endregion
        #region DMDTPData

        /// <summary>
        /// Returns the MDTP file rows for the given source-data rows, matched on their PkId values
        /// through the disk-data id column and DAO, with each row read as DMDTPData. A null or
        /// empty input returns an empty list without a query.
        /// </summary>
        public List<DMDTPData> GetMDTPFileOfPerson(AppConnectionString dbConn, List<DSourceData> dsdTemp)
        {
            List<DMDTPData> myDataList = new List<DMDTPData>();

            if (dsdTemp != null && dsdTemp.Count != 0)
            {
                List<String> cols = DDiskData.AllPropertiesFullStr;
                Dictionary<string, object> parms = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                sb.Append(" where _(_" + DDiskData.ID_DSDFullStr + " in ( ");
                String sepStr = "";
                foreach (string dsd in dsdTemp.Select(dsd => dsd.PkId).Distinct())
                {
                    sb.Append(sepStr);
                    sb.Append("'");
                    sb.Append(EscapeSqlValue(dsd));
                    sb.Append("'");
                    if (String.IsNullOrEmpty(sepStr))
                    {
                        sepStr = ",";
                    }
                }

                sb.Append("_)__)_");
                parms.Add(" where ", sb.ToString());

                myDataList = DDiskDataDao.GetByParams<DMDTPData>(dbConn, cols, null, parms, null, null);
            }

            return myDataList;
        }

        /// <summary>
        /// Fetches the source-data rows whose MDTP person column equals the driver id. The results
        /// can be passed to GetMDTPFileOfPerson, and a null or empty id returns an empty list.
        /// </summary>
        public List<DSourceData> GetAllDSourceDataOfMDTPByPersonId(AppConnectionString dbConn, string idDriver)
        {
            List<DSourceData> listDSD = new List<DSourceData>();
            try
            {
                if (!string.IsNullOrEmpty(idDriver))
                {
                    listDSD = DSourceDataDao.GetAllByCriteria<DSourceData>(dbConn, DSourceData.MDTP_ID_FP_PersonFullStr, idDriver);
                }
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" +
                                e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);

                throw e;
            }

            return listDSD;
        }

        /// <summary>
        /// Returns the disk-file rows for the given source-data rows, deduplicated by PkId. It
        /// builds the same clause as GetMDTPFileOfPerson but reads the rows as DDiskData.
        /// </summary>
        public List<DDiskData> GetDiskFileOfPerson(AppConnectionString appConn, List<DSourceData> dsdOfDisksDeleted)
        {
            List<DDiskData> listDDiskData = new List<DDiskData>();

            if (dsdOfDisksDeleted != null && dsdOfDisksDeleted.Count != 0)
            {
                List<string> cols = DDiskData.AllPropertiesFullStr;
                Dictionary<string, object> parms = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                sb.Append(" where _(_" + DDiskData.ID_DSDFullStr + " in ( ");
                string sepStr = "";
                foreach (string dsd in dsdOfDisksDeleted.Select(dsd => dsd.PkId).Distinct())
                {
                    sb.Append(sepStr);
                    sb.Append("'");
                    sb.Append(EscapeSqlValue(dsd));
                    sb.Append("'");
                    if (string.IsNullOrEmpty(sepStr))
                    {
                        sepStr = ",";
                    }
                }

                sb.Append("_)__)_");
                parms.Add(" where ", sb.ToString());
                listDDiskData = DDiskDataDao.GetByParams<DDiskData>(appConn, cols, null, parms, null, null);
            }

            return listDDiskData;
        }

        #endregion


        #region RCalActivity
        /// <summary>
        /// Get all R Calibrations of driver 
        /// </summary>
        public List<RCalActivity> GetRCalOfDriverFromIdList(AppConnectionString dbConn, List<string> pkList)
        {
            // Filters on the calibration table's own key column written out by name, so pkList
            // holds calibration ids and not person ids. A null or empty list returns an empty
            // list.
            List<RCalActivity> temp = new List<RCalActivity>();

            if (pkList != null && pkList.Count > 0)
            {
                List<string> cols = RCalActivity.AllPropertiesFullStr;
                Dictionary<string, object> parms = new Dictionary<string, object>();
                StringBuilder sb = new StringBuilder();
                sb.Append(" where _(_R_CalActivity.PK_RCA in ( ");
                string sepStr = "";
                foreach (string id in pkList)
                {
                    sb.Append(sepStr);
                    sb.Append("'");
                    sb.Append(EscapeSqlValue(id));
                    sb.Append("'");
                    if (string.IsNullOrEmpty(sepStr))
                    {
                        sepStr = ",";
                    }
                }

                sb.Append("_)__)_");
                parms.Add(" where ", sb.ToString());

                temp = RCalActivityDao.GetByParams<RCalActivity>(dbConn, null, null, parms, null, null);
            }

            return temp;
        }

        #endregion

        /// <summary>
        /// Creates a person from a last name, a first name and a serial number, and returns the new
        /// primary key. It returns an empty string when any input is null or empty, when Save
        /// reports failure, when no key comes back, or when an exception is logged.
        /// </summary>
        public string CreatePerson(AppConnectionString solidConn, AppConnectionString parcConn, string lastName, string name,
                    string serialNumber)
        {
            string pkId = string.Empty;
            PersonTrp person = null;
            try
            {
                if (!string.IsNullOrEmpty(lastName) && !string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(serialNumber))
                {
                    person = new PersonTrp();
                    // Each value goes through ControlStringLength before it is stored: 36 for the
                    // last name, 36 for the first name, and 15 for the serial number.
                    person.LastName = SL_Tools.Misc.Misc.ControlStringLength(lastName, 36);
                    person.Name = SL_Tools.Misc.Misc.ControlStringLength(name, 36);
                    person.SerialNumber = SL_Tools.Misc.Misc.ControlStringLength(serialNumber, 15);

                    person.ID_PersonType = PersonTypeCreatedBySoft;
                    person.DateCreate = DateTime.Now;
                    // The audit timestamp is the same instant as the creation date, and entry and
                    // leave dates are set to the library's empty-date and max-date values. The
                    // identifier starts at 0.
                    person.AuditTimeStamp = person.DateCreate;
                    person.DateEntry = EmptyValues.DATETIME;
                    person.DateLeave = EmptyValues.DATETIMEMAX;
                    person.Identifier = 0;

                    // Save takes the person by ref, and the key is read from whatever object comes
                    // back through that ref, so it is read only after a successful save.
                    if (PersonDao.Save<PersonTrp>(ref person, solidConn))
                    {
                        if (person != null && !string.IsNullOrEmpty(person.PkId))
                        {
                            pkId = person.PkId;
                        }
                    }
                }

            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" +
                               e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }

            return pkId;
        }

        /// <summary>
        /// Finds a person's id from one identity string by trying several lookups in turn;
        /// listESSDataField picks which lookups run, and null enables every lookup. It returns an
        /// empty string when nothing matches or when the input is null, empty or all spaces.
        /// </summary>
        public string GetPersonId(AppConnectionString solidConn, AppConnectionString parcConn, string personIdentity, List<int> listESSDataField)
        {
            string pkId = string.Empty;
            PersonTrp person = null;
            List<string> colsList = null;
            DataClasses1SolidParcDB1DataContext parc = null;
            DataClasses1SolidDB1DataContext solid = null;
            string connParcString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(personIdentity))
                {
                    // Spaces are removed before any lookup, so "AB 12 34" is searched as "AB1234".
                    // An input made only of spaces becomes empty and skips every lookup.
                    personIdentity = personIdentity.Replace(" ", "");
                }

                if (!string.IsNullOrEmpty(personIdentity))
                {
                    #region ESSDataField.FPAGE_SERIAL_NUMBER == 3

                    if (listESSDataField == null || listESSDataField.Exists(eSSDataField => eSSDataField == ESSDataField.FPAGE_SERIAL_NUMBER))
                    {
                        // Only the key column is requested, since only PkId is read from the
                        // result.
                        colsList = new List<string>() { "F_Person.PK_FP" };
                        person = PersonDao.GetByCriteria<PersonTrp>(solidConn, PersonTrp.SerialNumberFullStr,
                                                                          personIdentity, colsList);
                        if (person != null && !string.IsNullOrEmpty(person.PkId))
                        {
                            pkId = person.PkId;
                        }
                    }

                    #endregion

                    #region ESSDataField.FPAGE_SERIAL_ID = 4

                    // This lookup runs only if the serial-number search found nothing. It also
                    // needs the whole string to parse as a long; for example "001234" becomes 1234
                    // and is matched against Identifier, while "AB1234" skips this step.
                    if (string.IsNullOrEmpty(pkId) &&
                        (listESSDataField == null || listESSDataField.Exists(eSSDataField => eSSDataField == ESSDataField.FPAGE_SERIAL_ID)))
                    {
                        long personIdentifier = 0;
                        if (long.TryParse(personIdentity, out personIdentifier))
                        {
                            colsList = new List<string>() { "F_Person.PK_FP" };
                            person = PersonDao.GetByCriteria<PersonTrp>(solidConn, PersonTrp.IdentifierFullStr,
                                                                              personIdentifier, colsList);
                            if (person != null && !string.IsNullOrEmpty(person.PkId))
                            {
                                pkId = person.PkId;
                            }
                        }
                    }
                    #endregion 

                    #region ESSDataField.FPAGE_FIRST_NAME_SERIAL_NUMBER = 6

                    if (string.IsNullOrEmpty(pkId) &&
                        (listESSDataField == null || listESSDataField.Exists(eSSDataField => eSSDataField == ESSDataField.FPAGE_FIRST_NAME_SERIAL_NUMBER)))
                    {
                        // Resolves the identity as a card number, and then looks up the card's
                        // owner by the person key stored on the card.
                        FCard card = GetFCardByCardNumberIdentification(solidConn, personIdentity);
                        if (card != null && !string.IsNullOrEmpty(card.PkId) && !string.IsNullOrEmpty(card.ID_F_Person))
                        {
                            colsList = new List<string>() { "F_Person.PK_FP" };
                            person = PersonDao.GetByCriteria<PersonTrp>(solidConn, "F_Person.PK_FP",
                                                                              card.ID_F_Person, colsList);
                            if (person != null && !string.IsNullOrEmpty(person.PkId))
                            {
                                pkId = person.PkId;
                            }
                        }
                    }

                    #endregion ESSDataField.FPAGE_FIRST_NAME_SERIAL_NUMBER = 6

                    #region ESSDataField.FPAGE_ID_NUMBER = 5

                    // Unlike the other steps, the ID-number lookup does not check pkId first. It
                    // runs even after an earlier match, and a person found here replaces that
                    // earlier id.
                    if (listESSDataField == null || listESSDataField.Exists(eSSDataField => eSSDataField == ESSDataField.FPAGE_ID_NUMBER))
                    {
                        colsList = new List<string>() { "F_Person.PK_FP" };
                        person = PersonDao.GetByCriteria<PersonTrp>(solidConn, SL_Business.Objects.Person.SSNFullStr,
                                                                          personIdentity, colsList);
                        if (person != null && !string.IsNullOrEmpty(person.PkId))
                        {
                            pkId = person.PkId;
                        }
                    }

                    #endregion ESSDataField.FPAGE_ID_NUMBER = 5

                    #region ESSDataField.FPAGE_BCARD_ID_NUMBER = 7

                    // The last step queries the parc database. It runs only when nothing has
                    // matched yet and a parc connection string can be resolved.
                    if (string.IsNullOrEmpty(pkId) &&
                        (listESSDataField == null || listESSDataField.Exists(eSSDataField => eSSDataField == ESSDataField.FPAGE_BCARD_ID_NUMBER)))
                    {
                        if (parcConn != null)
                        {
                            connParcString = DbConnectionManager.GetConnectionString(parcConn);
                            if (!string.IsNullOrEmpty(connParcString))
                            {

                                parc = new DataClasses1SolidParcDB1DataContext(connParcString);
                                // The board computer card id is compared case-insensitively.
                                // SingleOrDefault gives null when there is no row, and throws when
                                // more than one row matches; that exception is caught and logged,
                                // and pkId stays empty.
                                pkId = parc.F_PersonParcs.Where(fPersonParcs => string.Compare(fPersonParcs.BoardComputerCardId, personIdentity, true) == 0).
                                            Select(fPersonParcs => fPersonParcs.PK_FP).SingleOrDefault();
                            }
                        }
                    }

                    #endregion ESSDataField.FPAGE_BCARD_ID_NUMBER = 7
                }

            }
            catch (Exception e)
            {
                // Any failure is logged and swallowed, so the method returns whatever id it had
                // found before the exception, possibly an empty string.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" +
                e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            finally
            {
                // Closes any data-context connection that is still open, whether the lookups
                // succeeded or threw.
                if (parc != null)
                {
                    if (parc.Connection != null && parc.Connection.State != ConnectionState.Closed)
                    {
                        parc.Connection.Close();
                    }
                }

                if (solid != null)
                {
                    if (solid.Connection != null && solid.Connection.State != ConnectionState.Closed)
                    {
                        solid.Connection.Close();
                    }
                }
            }
            return pkId;
        }
        // IDisposable.Dispose: built once, in PersonTrpProcesses.Unavailability.cs

        #endregion
    }
}
