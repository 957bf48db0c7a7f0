/*
 * Keeps a person's enterprise consistent across the SOLID database. SetPersonEnterprise records a
 * person's entry and leave dates for an enterprise and maintains the person's C_PersonInOut period
 * history. It then calls the public AffectInOutPersonActivityForPeriod, which walks those periods
 * in entry-date order and hands each one to a private overload. That overload stamps the period's
 * enterprise id onto the person's rows in many activity tables.
 * CreateFCardByCardNumberIdentification stands apart: it makes sure an F_Card with a given
 * identification number exists, reusing or creating the person's card. Each public method opens
 * its own DataContext from an AppConnectionString and catches exceptions, logging them through
 * LogsTool.New.
 */
using Solid.Tools.Logs;
using SoltaRix.Objects;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using SL_Tools.Misc;
using SL_Tools.Request;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Ink;
using SL_Business;
using SL_ToolsSLV.Constants;

namespace BriveVan.Processes
{
#region PersonTrpProcesses

    // Person

    public partial class PersonTrpProcesses : IDisposable
    {
        #region AffectInOutPersonActivityForPeriod
        /// <summary>
        /// Rattache les activités de la personne à l'entreprise de chacune de ses périodes d'entrée / sortie
        /// (C_PersonInOut), lues après leur enregistrement, sur une connexion propre à la base SOLID.
        /// </summary>
        /// <param name="solidConn"></param>
        /// <param name="parcConn"></param>
        /// <param name="personId"></param>
        public void AffectInOutPersonActivityForPeriod(AppConnectionString solidConn, AppConnectionString parcConn, string personId)
        {
            string solidDbConnString = string.Empty;

            try
            {
                // The connection string is resolved only when both a connection and a person id
                // are given. Otherwise it stays empty and the next check skips all work, so a null
                // connection or empty id quietly does nothing.
                if (solidConn != null && !string.IsNullOrEmpty(personId))
                {
                    solidDbConnString = DbConnectionManager.GetConnectionString(solidConn);
                }

                if (!string.IsNullOrEmpty(solidDbConnString))
                {
                    // A dedicated DataContext is opened here, so the periods read are only those
                    // already committed. Changes still pending in another context, such as the one
                    // in SetPersonEnterprise, are not seen.
                    using (DataClasses1SolidDB1DataContext dbSolid = new DataClasses1SolidDB1DataContext(solidDbConnString))
                    {
                        // Periods are processed from the earliest entry date to the latest. Where
                        // two periods overlap, the later period's updates run last, so its
                        // enterprise id is the one left on the shared days.
                        List<C_PersonInOut> personInOuts = dbSolid.C_PersonInOuts.Where(pio => pio.ID_F_Person == personId).OrderBy(pio => pio.DateEntry).ToList();
                        foreach (C_PersonInOut personInOut in personInOuts)
                        {
                            // Each period is passed with its raw leave date; the overload widens
                            // it to the end of that day.
                            AffectInOutPersonActivityForPeriod(dbSolid, personId, personInOut.DateEntry, personInOut.DateLeave, personInOut.ID_F_Enterprise);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures while resolving the connection or loading the periods are only logged.
                // Errors inside a single period are caught by the overload itself, so the loop
                // goes on to the next period.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        ///  Methode private AffectInOutPersonActivityForPeriod
        /// </summary>
        /// <param name="dbSolid"></param>
        /// <param name="personId"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="enterpriseId"></param>
        private void AffectInOutPersonActivityForPeriod(DataClasses1SolidDB1DataContext dbSolid,
            string personId, DateTime beginDate, DateTime endDate, string enterpriseId)
        {
            #region Declarations
            // tableName tracks the update in progress so the catch block can name it in the log;
            // returnFromSqlCommand receives each statement's affected row count.
            string sqlCommand = string.Empty;
            string tableName = string.Empty;
            int returnFromSqlCommand = 0;
            #endregion

            try
            {
                // Only a null context or a null person id skips the updates; a null enterpriseId
                // is allowed.
                if (dbSolid != null && personId != null)
                {
                    // The end bound becomes the last second of the leave day, so rows stamped at
                    // any time that day are included. A leave value of day D at 14:30 gives D at
                    // 23:59:59, and a leave at midnight of D gives the same.
                    endDate = endDate.Date.AddDays(1).AddSeconds(-1);

                    // An empty enterprise id is turned into null, so the SET clauses write NULL
                    // rather than an empty string.
                    if (string.IsNullOrEmpty(enterpriseId))
                    {
                        enterpriseId = null;
                    }

#region Gestion L'affectation et la desaffectation des evenements // Day + BeginDate
                    // Every statement follows one pattern: the enterprise and person ids are bound
                    // through ExecuteCommand's {0} and {1} placeholders, while the period bounds
                    // are spliced into the SQL text via SqlKeyWords.ConvertDate. Tables keyed by a
                    // single day or instant match when that value lies inside the inclusive
                    // period.
                    tableName = "R_Bonuses";
                    sqlCommand = "UPDATE [R_Bonuses]"
                        + " SET ID_F_Enterprise = {0}"
                        + " WHERE (ID_Person = {1} ) AND ( Day >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( Day <= " + SqlKeyWords.ConvertDate(endDate) + ")";
                    // Each ExecuteCommand runs against the database at once, outside
                    // SubmitChanges. If one throws, the statements before it have already been
                    // applied and the ones after it are skipped.
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    // Only D_SourceData rows with TypeData 3 are reassigned, and this table uses
                    // its own Disk_-prefixed columns for the enterprise, the person and the
                    // working date.
                    tableName = "DSourceData";
                    sqlCommand = "UPDATE [D_SourceData]"
                        + " SET Disk_ID_F_Enterprise = {0}"
                        + " WHERE (TypeData=3)"
                        + "AND(Disk_ID_FP_Person = {1} ) AND ( Disk_WorkingDate >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( Disk_WorkingDate <= " + SqlKeyWords.ConvertDate(endDate) + ")";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    // R_CalActivity and the R_Cal tables that follow key the person as ID_F_Person
                    // and filter on Day, unlike R_Bonuses above, which uses ID_Person.
                    tableName = "RCalActivity";
                    sqlCommand = "UPDATE [R_CalActivity]"
                        + " SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_F_Person] = {1} ) AND ( [Day] >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( [Day] <= " + SqlKeyWords.ConvertDate(endDate) + ")";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    tableName = "RCalActivityInf";
                    sqlCommand = "UPDATE [R_CalActivityInf]"
                        + " SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_F_Person] = {1} ) AND ( [Day] >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( [Day] <= " + SqlKeyWords.ConvertDate(endDate) + ")";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    tableName = "RCalActivityVehicle";
                    sqlCommand = "UPDATE [R_CalActivityVehicle]"
                        + " SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_F_Person] = {1} ) AND ( [Day] >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( [Day] <= " + SqlKeyWords.ConvertDate(endDate) + ")";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    tableName = "RCalDatas";
                    sqlCommand = "UPDATE [R_CalDatas]"
                        + " SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_F_Person] = {1} ) AND ( [Day] >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( [Day] <= " + SqlKeyWords.ConvertDate(endDate) + ")";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    tableName = "RCalDatasWageInter";
                    sqlCommand = "UPDATE [R_CalDatasWageInter]"
                        + " SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_F_Person] = {1} ) AND ( [Day] >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( [Day] <= " + SqlKeyWords.ConvertDate(endDate) + ")";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    // Rules span a range, so a row is reassigned when its range overlaps the
                    // period at all: it ends on or after the begin and starts on or before the
                    // end. A row straddling a period boundary is therefore touched by both
                    // periods, and the last period processed decides its enterprise.
                    tableName = "REEC_RulesDay";
                    sqlCommand = "UPDATE [R_EEC_RulesDay]"
                        + " SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_Person] = {1} ) AND (( [DateEnd] >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( [DateBegin] <= " + SqlKeyWords.ConvertDate(endDate) + "))";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    tableName = "REEC_RulesDayInf";
                    sqlCommand = "UPDATE [R_EEC_RulesDayInf]"
                        + " SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_Person] = {1} ) AND (( [DateEnd] >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( [DateBegin] <= " + SqlKeyWords.ConvertDate(endDate) + "))";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    // R_Expenses is filtered on a single Day like the calendar tables, but it keys
                    // the person as ID_Person.
                    tableName = "R_Expenses";
                    sqlCommand = "UPDATE [R_Expenses]"
                        + " SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_Person] = {1} ) AND ( [Day] >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( [Day] <= " + SqlKeyWords.ConvertDate(endDate) + ")";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    // Infringements use the same overlap test as the rules tables, on DateBegin
                    // and DateEnd.
                    tableName = "R_Infringements";
                    sqlCommand = "UPDATE [R_Infringements]"
                        + " SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_Person] = {1} ) AND (( [DateEnd] >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( [DateBegin] <= " + SqlKeyWords.ConvertDate(endDate) + "))";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    // Tours are matched by overlap of their BeginDate to EndDate range with the
                    // period, so a tour crossing into the next period is also reassigned.
                    tableName = "R_Tour";
                    sqlCommand = "UPDATE [R_Tour]"
                        + " SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_F_Person] = {1} ) AND (( [EndDate] >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( [BeginDate] <= " + SqlKeyWords.ConvertDate(endDate) + "))";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    // Events are single instants matched on DateEvent alone; the widened end bound
                    // covers them up to the last second of the leave day.
                    tableName = "T_BolidEvent";
                    sqlCommand = "UPDATE [T_BolidEvent]"
                        + " SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_Person] = {1} ) AND ( [DateEvent] >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( [DateEvent] <= " + SqlKeyWords.ConvertDate(endDate) + ")";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    tableName = "T_CalActivity";
                    sqlCommand = "UPDATE [T_CalActivity]"
                        + " SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_F_Person] = {1} ) AND ( [Day] >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( [Day] <= " + SqlKeyWords.ConvertDate(endDate) + ")";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    // T_InsertExtract names its person column ID_FP_Person; the test is the same
                    // overlap on BeginDate and EndDate.
                    tableName = "T_InsertExtract";
                    sqlCommand = "UPDATE [T_InsertExtract]"
                        + " SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_FP_Person] = {1} ) AND (( [EndDate] >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( [BeginDate] <= " + SqlKeyWords.ConvertDate(endDate) + "))";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    // Time clock rows are matched on their DtEvent instant.
                    tableName = "T_TimeClock";
                    sqlCommand = "UPDATE [T_TimeClock]"
                        + " SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_F_Person] = {1} ) AND ( [DtEvent] >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( [DtEvent] <= " + SqlKeyWords.ConvertDate(endDate) + ")";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);

                    // Certificates are matched by overlap of PeriodBegin and PeriodEnd with the
                    // period; this is the last statement of the sequence.
                    tableName = "R_CertificatesActivity";
                    sqlCommand = "UPDATE [R_CertificatesActivity]"
                        + " SET [ID_F_Enterprise] = {0}"
                        + " WHERE ([ID_F_Person] = {1} ) AND (( [PeriodEnd] >= " + SqlKeyWords.ConvertDate(beginDate)
                        + ") AND ( [PeriodBegin] <= " + SqlKeyWords.ConvertDate(endDate) + "))";
                    returnFromSqlCommand = dbSolid.ExecuteCommand(sqlCommand, enterpriseId, personId);
#endregion
                }
            }
            catch (Exception ex)
            {
                // The log appends tableName, which is set before each command runs, so it names
                // the statement that failed.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName +
                    "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace  + " tableName = " + tableName, true);
            }
        }
        #endregion

        #region CreateFCardByCardNumberIdentification
        /// <summary>
        /// Makes sure an F_Card carrying the given identification number exists. If any card
        /// already has that number, nothing changes. Otherwise the person's first existing card is
        /// renumbered, and only if the person has no card is a new placeholder card inserted.
        /// Nothing is returned, and failures are only logged.
        /// </summary>
        public void CreateFCardByCardNumberIdentification(AppConnectionString solidConn, string personId, string lastname
            , string firstname, string cardNumberIdentification, bool notCreateIfPersonHaveAlreadySmartcard)
        {
            #region Declarations
            string solidDbConnString = string.Empty;

            string lePersonId = personId;
            string leCardNumberIdentification = cardNumberIdentification;
            string leCardNumberIdentification14 = string.Empty;

            F_Card fCard = null;

            bool carteNonExistante = false;
            #endregion

            #region Try cach
            try
            {

                if (!string.IsNullOrEmpty(leCardNumberIdentification))
                {
                    // Spaces are removed before the length check, so a number entered in
                    // space-separated groups is measured by its remaining characters only.
                    leCardNumberIdentification = leCardNumberIdentification.Replace(" ", "");
                }
                
                // Person id, last name, first name and a number of at least 14 characters after
                // stripping are all required; if any is missing, the call does nothing.
                if (!string.IsNullOrEmpty(lePersonId)
                    && !string.IsNullOrEmpty(lastname)
                    && !string.IsNullOrEmpty(firstname)
                    && !string.IsNullOrEmpty(leCardNumberIdentification)
                    && leCardNumberIdentification.Length >= 14
                    )
                {
                    // The value searched for and stored is the result of Misc.ControlStringLength
                    // with 14, not the full input.
                    leCardNumberIdentification14 = Misc.ControlStringLength(leCardNumberIdentification, 14);

                    if (solidConn != null)
                    {
                        // Without a connection the string stays empty, and nothing is read or
                        // written.
                        solidDbConnString = DbConnectionManager.GetConnectionString(solidConn);
                    }

                    if (!string.IsNullOrEmpty(solidDbConnString))
                    {
                        using (DataClasses1SolidDB1DataContext dbSolid = new DataClasses1SolidDB1DataContext(solidDbConnString))
                        {
                            #region Enregistrement de la carte

                            if (dbSolid != null)
                            {
                                #region Insertion de la carte si il n'es pas existante

                                // carteNonExistante is reused as a flag through three stages. True
                                // means no card has been found so far; at the last stage it means
                                // a new card must be inserted.
                                carteNonExistante = true;

                                // Recherche de la carte à partir du numero d'identification de la carte
                                fCard = dbSolid.F_Cards.FirstOrDefault(fc => (string.Compare(fc.CardNumberIdentification, leCardNumberIdentification14, true) == 0));

                                // Si on trouve la carte on abandonne la sauvegarde
                                if (fCard != null)
                                {
                                    // A card with this number already exists, whoever it belongs
                                    // to, so neither the renumbering nor the insert below runs.
                                    carteNonExistante = false;
                                }

                                if (carteNonExistante)
                                {
                                    // The flag is cleared before the search by person, so the
                                    // insert happens only when the person has no card at all.
                                    carteNonExistante = false;
                                    // FirstOrDefault has no ordering, so if the person owns
                                    // several cards, the one renumbered is whichever the query
                                    // returns first.
                                    fCard = dbSolid.F_Cards.FirstOrDefault(fc => (string.Compare(fc.ID_F_Person, lePersonId, true) == 0));
                                    if (fCard == null)
                                    {
                                        carteNonExistante = true;
                                    }
                                    else
                                    {
                                        // The existing card keeps all its other fields; only its
                                        // identification number changes, and it is saved at once.
                                        fCard.CardNumberIdentification = leCardNumberIdentification14;
                                        dbSolid.SubmitChanges();
                                    }
                                }

                                if (carteNonExistante)
                                {
                                    // A new card gets a fresh GUID key, zero indexes and type,
                                    // EmptyValues.DATETIME for every date except the audit stamp,
                                    // and a one-byte zero raw number. Only the identification
                                    // number, the names and the person link carry real data.
                                    fCard = new F_Card();
                                    fCard.PK_FC = Guid.NewGuid().ToString();
                                    fCard.CardConsecutiveIndex = (byte)0;
                                    fCard.CardExpiryDate = EmptyValues.DATETIME;
                                    fCard.CardIssuingMemberState = (byte)0;
                                    fCard.CardNumberIdentification = leCardNumberIdentification14;
                                    fCard.CardRenewalIndex = (byte)0;
                                    fCard.CardReplacementIndex = (byte)0;
                                    fCard.CardType = (byte)0;
                                    fCard.CardValidityBegin = EmptyValues.DATETIME;
                                    fCard.LastName = lastname;
                                    fCard.LastReadingDate = EmptyValues.DATETIME;
                                    fCard.Name = firstname;
                                    fCard.RawCardNumber = new byte[1] { 0x00 };
                                    fCard.ReadingDate = EmptyValues.DATETIME;
                                    fCard.AuditTimeStamp = DateTime.Now;
                                    fCard.ID_F_Person = lePersonId;
                                    dbSolid.F_Cards.InsertOnSubmit(fCard);
                                    // InsertOnSubmit only queues the row; SubmitChanges writes it.
                                    dbSolid.SubmitChanges();
                                }
                                #endregion
                            }
                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors, including lookup failures, are logged and swallowed, so the caller
                // cannot tell whether a card was found, renumbered or created.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName
                    + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            #endregion
        }
        #endregion

        #region SetPersonEnterprise
        /// <summary>
        /// Definir la date d'entrer et de sortie d'un employé dans une entreprise
        /// </summary>
        /// <param name="solidConn"></param>
        /// <param name="parcConn"></param>
        /// <param name="personId"></param>
        /// <param name="serialNumber"></param>
        /// <param name="enterpriseCode"></param>
        /// <param name="dtEntry"></param>
        /// <param name="dtLeave"></param>
        /// <returns></returns>
        public bool SetPersonEnterprise(AppConnectionString solidConn, AppConnectionString parcConn, string personId, string serialNumber, string enterpriseCode, DateTime dtEntry, DateTime dtLeave)
        {
            #region Declarations
            // Stays false unless the enterprise is found and the changes are submitted. A true
            // result does not cover the activity reassignment done afterwards.
            bool returnIsOk = false;
           
            string solidDbConnString = string.Empty;

            F_Person fPerson = null;
            F_Enterprise fEnterprise = null;
            List<C_PersonInOut> entrepriseFPerson = null;
            C_PersonInOut cPersonInOut = null;
            #endregion

            #region Tries
            try
            {
                // Requires a connection, an enterprise code, and at least one of person id or
                // serial number.
                if (solidConn != null
                    && (!string.IsNullOrEmpty(personId) || !string.IsNullOrEmpty(serialNumber))
                    && !string.IsNullOrEmpty(enterpriseCode)
                    )
                {
                    solidDbConnString = DbConnectionManager.GetConnectionString(solidConn);

                    if (!string.IsNullOrEmpty(solidDbConnString))
                    {
                        using (DataClasses1SolidDB1DataContext dbSolid = new DataClasses1SolidDB1DataContext(solidDbConnString))
                        {
                            #region Get the current person

                            // The person id wins when both identifiers are given; the serial
                            // number is used only when the id is empty. SingleOrDefault throws if
                            // more than one person matches, which lands in the catch and returns
                            // false.
                            if (!string.IsNullOrEmpty(personId))
                            {
                                fPerson = dbSolid.F_Persons.SingleOrDefault(f => (string.Compare(f.PK_FP, personId, true) == 0));
                            }
                            else
                            {
                                if (!string.IsNullOrEmpty(serialNumber))
                                {
                                    fPerson = dbSolid.F_Persons.SingleOrDefault(f => (string.Compare(f.SerialNumber, serialNumber, true) == 0));
                                }
                            }
                            #endregion

                            if (fPerson != null && !string.IsNullOrEmpty(fPerson.PK_FP))
                            {
                                #region Info nouvelle entreprise, Si la date d'entrée et de sortie sont valide

                                // Dates outside the years 1900 to 2200 are ignored and the person
                                // keeps the stored value, so a default DateTime leaves that date
                                // unchanged. The comparisons below use the person's values after
                                // this step, not the arguments.
                                if (dtEntry.Year >= 1900 && dtEntry.Year <= 2200)
                                {
                                    fPerson.DateEntry = dtEntry;
                                }

                                if (dtLeave.Year >= 1900 && dtLeave.Year <= 2200)
                                {
                                    fPerson.DateLeave = dtLeave;
                                }

                                // These edits to the person are saved only by the SubmitChanges
                                // further down, which runs only when the enterprise code is found.
                                // An unknown code therefore leaves the person unchanged in the
                                // database and returns false.
                                fPerson.AuditTimeStamp = DateTime.Now;

                                if (!string.IsNullOrEmpty(enterpriseCode))
                                {
                                    // The enterprise is looked up by its Code; SingleOrDefault
                                    // throws if several enterprises share that code.
                                    fEnterprise = dbSolid.F_Enterprises.SingleOrDefault(f => (string.Compare(f.Code, enterpriseCode, true) == 0));

                                    if (fEnterprise != null)
                                    {
                                        // The person's current enterprise is set to the found one
                                        // before the history is examined, so the checks below
                                        // compare the latest period against this new enterprise.
                                        fPerson.ID_FE_Enterprise = fEnterprise.PK_FE;

                                        entrepriseFPerson = dbSolid.C_PersonInOuts.Where(cio => (cio.ID_F_Person == fPerson.PK_FP)).ToList();

                                        if (entrepriseFPerson != null && entrepriseFPerson.Count > 0)
                                        {
                                            // Sorting newest entry first makes index 0 the latest
                                            // period, the only existing period this method edits.
                                            entrepriseFPerson = entrepriseFPerson.OrderByDescending((cio => cio.DateEntry)).ToList();

                                            // ID_FE_Enterprise was just set from PK_FE, so this is
                                            // false only when that key is empty. In that case only
                                            // the latest period's leave date is updated.
                                            if (!string.IsNullOrEmpty(fPerson.ID_FE_Enterprise)) // If selected enterprise <> '' then
                                            {
                                                // The person is moving to a different enterprise:
                                                // close the latest period if it is still open, then
                                                // append a new one.
                                                if (entrepriseFPerson[0].ID_F_Enterprise != fPerson.ID_FE_Enterprise) // and last enterprise <> selected enterprise then
                                                {
                                                    // EmptyValues.DATETIMEMAX marks an open period. It
                                                    // is closed the day before the new entry only when
                                                    // the new entry date is set and later than the open
                                                    // period's entry. With the old entry on day D and a
                                                    // new entry on a later day E, the old leave becomes
                                                    // midnight of day E minus one, which
                                                    // AffectInOutPersonActivityForPeriod later widens to
                                                    // the end of that day.
                                                    if (entrepriseFPerson[0].DateLeave == EmptyValues.DATETIMEMAX)
                                                    {
                                                        if (fPerson.DateEntry.Value != EmptyValues.DATETIME && fPerson.DateEntry.Value > entrepriseFPerson[0].DateEntry)
                                                        {
                                                            entrepriseFPerson[0].DateLeave = fPerson.DateEntry.Value.Date.AddDays(-1);
                                                        }
                                                    }

                                                    // A new period is inserted only if at least one of
                                                    // the person's dates is meaningful and the new entry
                                                    // falls after the latest period's leave date as just
                                                    // adjusted. If the open period could not be closed,
                                                    // its leave stays DATETIMEMAX, and the new entry
                                                    // must be later than that to be inserted.
                                                    if (!string.IsNullOrEmpty(fPerson.ID_FE_Enterprise)
                                                        && (fPerson.DateEntry.Value != EmptyValues.DATETIME
                                                        || fPerson.DateLeave.Value != EmptyValues.DATETIMEMAX)
                                                        && fPerson.DateEntry.Value > entrepriseFPerson[0].DateLeave)
                                                    {
                                                        // The new period copies the person's dates as they
                                                        // stand after the range filtering, so a leave date
                                                        // that was ignored carries the person's stored
                                                        // value.
                                                        cPersonInOut = new C_PersonInOut();
                                                        cPersonInOut.PK_CPIO = Guid.NewGuid().ToString();
                                                        cPersonInOut.ID_F_Person = fPerson.PK_FP;
                                                        cPersonInOut.ID_F_Enterprise = fPerson.ID_FE_Enterprise;
                                                        cPersonInOut.DateEntry = fPerson.DateEntry.Value;
                                                        cPersonInOut.DateLeave = fPerson.DateLeave.Value;
                                                        dbSolid.C_PersonInOuts.InsertOnSubmit(cPersonInOut);
                                                    }
                                                }
                                                else
                                                {
                                                    // Same enterprise as the latest period: that period
                                                    // is rewritten with the person's dates instead of a
                                                    // new one being added, so re-sending the same
                                                    // enterprise with new dates edits the current period
                                                    // in place.
                                                    entrepriseFPerson[0].DateEntry = fPerson.DateEntry.Value;
                                                    entrepriseFPerson[0].DateLeave = fPerson.DateLeave.Value;
                                                }
                                            }
                                            else
                                            {
                                                entrepriseFPerson[0].DateLeave = fPerson.DateLeave.Value;
                                            }
                                        }
                                        else
                                        {
                                            //Init
                                            if (!string.IsNullOrEmpty(fPerson.ID_FE_Enterprise)
                                                && (fPerson.DateEntry.Value != EmptyValues.DATETIME
                                                || fPerson.DateLeave.Value != EmptyValues.DATETIMEMAX)
                                                )
                                            {
                                                // This is the person's first period. It is created
                                                // under the same date condition as an appended
                                                // period, but with no ordering check, since there is
                                                // no earlier period to compare with.
                                                cPersonInOut = new C_PersonInOut();
                                                cPersonInOut.PK_CPIO = Guid.NewGuid().ToString();
                                                cPersonInOut.ID_F_Person = fPerson.PK_FP;
                                                cPersonInOut.ID_F_Enterprise = fPerson.ID_FE_Enterprise;
                                                cPersonInOut.DateEntry = fPerson.DateEntry.Value;
                                                cPersonInOut.DateLeave = fPerson.DateLeave.Value;
                                                dbSolid.C_PersonInOuts.InsertOnSubmit(cPersonInOut);
                                            }
                                        }

                                        // One SubmitChanges saves the person, any edited period
                                        // and any new period together. It must happen before the
                                        // call below, which reads the periods through its own
                                        // connection.
                                        dbSolid.SubmitChanges();
                                        returnIsOk = true;

                                        // Reassignment runs for every period of the person, not
                                        // only the one changed here. Its errors are logged inside
                                        // it and do not change the true result already set.
                                        AffectInOutPersonActivityForPeriod(solidConn, parcConn, fPerson.PK_FP);
                                    }
                                }
                                #endregion
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from a lookup or from SubmitChanges is logged, and the method
                // returns whatever returnIsOk held at that point.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName
                    + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            #endregion

            return returnIsOk;
        }
        #endregion

    }

    
#endregion

}
