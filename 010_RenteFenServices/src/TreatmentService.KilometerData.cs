/*
 * Forwards treatment requests for one parc database to TreatmentProcesses and hands the results
 * back as interface types: working-time calculations, control orders, invoices, period kilometer
 * data, kilometer cost deletions and immobilizations. Except for CalculateInvoiceDate and the
 * private helper, each method first resolves a connection for dbParc through
 * SessionProcesses.GetConnectionStringForDatabase.
 * GetPreviousIRPeriodKilometerDataOdometerFinished does this only when it has a material id. The
 * lookup receives the class fields _connDBList and _relationsBetweenDB by ref, so it can replace
 * them, and every method here shares whatever they hold. Reads convert concrete process objects to
 * interfaces through ObjectConverter or TreatmentProcesses, while writes and deletes return the
 * process layer's result unchanged.
 */
using System;
using System.Collections.Generic;
using SoltaRix.Objects;
using SL_ContractServicesTransport.Contracts;
using BriveVan.Processes;
using SL_Processes.Processes;
using SL_Tools.Conversion;
using SL_Exception;
using SL_Tools;
using SL_Tools.Connection;
using SL_Tools.Enums;
using MisaFen.IObjects;

namespace RenteFen.Services
{
    /// <summary>
    /// Classe de services pour les traitements
    /// </summary>
    public partial class TreatmentService : ITreatmentService, IDisposable
    {
        /// <summary>
        /// Récupérer un objet WorkingTimesCalcul d'après son id
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idWtc"></param>
        /// <returns></returns>
        public IWorkingTimesCalcul GetWorkingTimesCalculById(string dbParc, string idWtc)
        {
            // Starts as null and is replaced by the process result. That result goes to the
            // converter as it is, with no null check here.
            WorkingTimesCalcul wtc = null;

            // Resolves the SolidParcDB connection for dbParc. Both shared fields go in by ref, so
            // any list or relation the lookup adds stays on this instance and later calls see it.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // The connection resolved above is the only database context the process layer gets.
            // The id string is passed on without being checked.
            wtc = TreatmentProcesses.GetWorkingTimesCalculById(senderConnectionString, idWtc);

            // Converts the concrete WorkingTimesCalcul into its IWorkingTimesCalcul view. The
            // method never hands the internal class to callers.
            return ObjectConverter.GetOutObjectFromInObject<IWorkingTimesCalcul, WorkingTimesCalcul>(wtc);
        }

        /// <summary>
        /// Récupérer le dernier WorkingTimesCalcul d'aujourd'hui pour un vehicule
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idMaterial"></param>
        /// <returns></returns>
        public IWorkingTimesCalcul GetWorkingTimesCalculTodayByMaterialId(string dbParc, string idMaterial)
        {
            // The local declaration works like the one in GetWorkingTimesCalculById. Only the
            // process call that fills it is different.
            WorkingTimesCalcul wtc = null;

            // Uses the same parc-database resolution as the other methods. Only dbParc decides
            // which connection the material lookup runs against.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // The process layer decides which record is "today" and which one is the last. This
            // method passes only the material id and the connection, with no date.
            wtc = TreatmentProcesses.GetWorkingTimesCalculTodayByMaterialId(senderConnectionString, idMaterial);

            // The result goes through the same converter as GetWorkingTimesCalculById, so callers
            // get the same interface type from both lookups.
            return ObjectConverter.GetOutObjectFromInObject<IWorkingTimesCalcul, WorkingTimesCalcul>(wtc);
        }

        /// <summary>
        /// Calculer les temps de travail
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="beginExploitYear"></param>
        /// <param name="beginPer"></param>
        /// <param name="endPer"></param>
        /// <param name="calculDt"></param>
        /// <param name="calculMode"></param>
        public void CalculateWorkingTimes(string dbParc,
                                   DateTime beginExploitYear,
                                   DateTime beginPer,
                                   DateTime endPer,
                                   DateTime calculDt,
                                   byte calculMode)
        {
            // This is the first of two connection lookups, and it must run first. It is made with
            // ref _relationsBetweenDB, so the relation search just below reads the field as this
            // call left it.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);

            // Holds the name of the companion database linked to dbParc. When no relation is found
            // it keeps this initial value, and that value is what the second lookup receives.
            string dbTiers = string.Empty;
            // Checks that the relation list exists and contains dbParc as a key before Find runs.
            // If the list is null or has no such pair, Find is never called.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(x =>
                                                                x.Key == dbParc))
            {
                // Find returns the first pair whose Key equals dbParc. If several pairs share that
                // key, only the first one's Value is used.
                dbTiers = _relationsBetweenDB.Find(x => x.Key == dbParc).Value;
            }

            // The second lookup asks for a SolidDB connection, not SolidParcDB, for the database
            // found above. It also goes through the shared ref fields, so it may update them
            // again.
            AppConnectionString tiersConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                        dbTiers,
                                                                                                        SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidDB,
                                                                                                        ref _connDBList,
                                                                                                        ref _relationsBetweenDB);
            // Receives both connections plus the four dates and the raw calculMode byte, all
            // unchanged. The method returns nothing, so any outcome shows up only through
            // exceptions or database state.
            TreatmentProcesses.CalculateWorkingTimes(senderConnectionString,
                                                     tiersConnectionString,
                                                     beginExploitYear,
                                                     beginPer,
                                                     endPer,
                                                     calculDt,
                                                     calculMode);
        }

        /// <summary>
        /// Enregistrer la liste des ordres de controles pour les immobilisations en DB Parc
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="orderOfParcControlList"></param>
        /// <returns></returns>
        public List<string> SaveOrderOfParcControlListInDb(string dbParc, List<IOrderOfParcControl> orderOfParcControlList)
        {
            // Control orders are written to the parc database resolved here. No tiers connection
            // is involved, unlike CalculateWorkingTimes.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // The list of interfaces is passed without conversion or filtering. The returned list
            // of strings comes straight from the process layer, as do its length and order.
            return TreatmentProcesses.SaveOrderOfParcControlListInDb(senderConnectionString, orderOfParcControlList);
        }

        /// <summary>
        /// Supprimer une liste d'ordre de contrôle 
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="orderOfParcControlList"></param>
        /// <returns></returns>
        public bool DeleteOrderOfParcControlListInDb(string dbParc, List<IOrderOfParcControl> orderOfParcControlList)
        {
            // Resolves the parc connection in the same way as the save method above, so deletes
            // and saves for control orders target the same database.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // The bool result is passed back unchanged. The caller has to read it to know whether
            // the list delete succeeded.
            return TreatmentProcesses.DeleteOrderOfParcControlListInDb(senderConnectionString, orderOfParcControlList);
        }

        /// <summary>
        /// Supprimer une liste d'ordre de contrôle par Id OR
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="repairOrderId"></param>
        /// <returns></returns>
        public bool DeleteOrderOfParcControlListByRepairOrderIdInDb(string dbParc, string repairOrderId)
        {
            // Resolves the parc connection. Only the repair order id selects the rows, so the
            // caller does not need the order objects themselves.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Forwards repairOrderId as a plain string. What an empty or unknown id does is up to
            // the process layer.
            return TreatmentProcesses.DeleteOrderOfParcControlListByRepairOrderIdInDb(senderConnectionString, repairOrderId);
        }

        /// <summary>
        /// Supprimer l'ordre de contrôle pour les immobilisations en DB Parc
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="orderOfParcControl"></param>
        /// <returns></returns>
        public bool DeleteOrderOfParcControlInDb(string dbParc, IOrderOfParcControl orderOfParcControl)
        {
            // Single-object counterpart of DeleteOrderOfParcControlListInDb, using the same parc
            // connection resolution.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Passes the IOrderOfParcControl interface as received, with no conversion to a
            // concrete type.
            return TreatmentProcesses.DeleteOrderOfParcControlInDb(senderConnectionString, orderOfParcControl);
        }

        #region Invoices

        /// <summary>
        /// Récupérer toutes les factures de Clients
        /// </summary>
        /// <param name="dbParc"></param>
        /// <returns></returns>
        public List<IInvoice> GetAllInvoicesOfDb(string dbParc)
        {
            // The list stays null until the process call fills it, and the converter then receives
            // whatever the call returned.
            List<Invoice> invoicesList = null;

            // Invoices are read from the SolidParcDB database. No relation to another database is
            // consulted here.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Takes no filter: every invoice the process layer returns for this connection comes
            // back to the caller.
            invoicesList = TreatmentProcesses.GetAllInvoicesOfDb(senderConnectionString);

            // Converts List<Invoice> to List<IInvoice> element by element, through the same
            // converter used by the other invoice readers.
            return ObjectConverter.GetListObjectsOutListFromInList<IInvoice, Invoice>(invoicesList);
        }

        /// <summary>
        /// Récupérer les factures par status
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public List<IInvoice> GetAllInvoicesByStatusOfDb(string dbParc, byte status)
        {
            // Declared null and then filled by the status query below.
            List<Invoice> invoicesList = null;

            // Uses the same parc-connection resolution as GetAllInvoicesOfDb. The status filter
            // applies only after the connection is known.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Passes status as a raw byte. This method does not check its range or meaning.
            invoicesList = TreatmentProcesses.GetAllInvoicesByStatusOfDb(senderConnectionString, status);

            // Conversion is the same as in GetAllInvoicesOfDb, so filtered and unfiltered results
            // share one interface type.
            return ObjectConverter.GetListObjectsOutListFromInList<IInvoice, Invoice>(invoicesList);
        }

        /// <summary>
        /// Récupérer toutes les factures état en cours, soldée et impayée d'un client ou/et fournisseur
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idThird"></param>
        /// <returns></returns>
        public List<IInvoice> GetAllInvoicesByIdThird(string dbParc, string idThird)
        {
            // Declared null and filled by the query on the client or supplier id.
            List<Invoice> invoicesList = null;

            // Resolves the parc connection. idThird is used only in the process call below.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // idThird is the only filter given here. Any narrowing by invoice state happens inside
            // the process layer.
            invoicesList = TreatmentProcesses.GetAllInvoicesByIdThird(senderConnectionString, idThird);

            // Converts the concrete invoices to IInvoice before returning.
            return ObjectConverter.GetListObjectsOutListFromInList<IInvoice, Invoice>(invoicesList);
        }

        /// <summary>
        /// Récupérer toutes les factures dans l'intervalle
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <returns></returns>
        public List<IInvoice> GetAllInvoicesInPeriod(string dbParc, DateTime dtBegin, DateTime dtEnd)
        {
            // Declared null and filled by the period query.
            List<Invoice> invoicesList = null;

            // Resolves the parc connection before the date range is applied.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Passes dtBegin and dtEnd as given. This method neither orders nor checks them, so a
            // begin date after the end date reaches the process layer unchanged.
            invoicesList = TreatmentProcesses.GetAllInvoicesInPeriod(senderConnectionString, dtBegin, dtEnd);

            // Converts the invoices in the period to IInvoice.
            return ObjectConverter.GetListObjectsOutListFromInList<IInvoice, Invoice>(invoicesList);
        }

        /// <summary>
        /// Récupérer les factures dans l'intervalle par status et d'un client ou / et fournisseur
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <param name="idThird"></param>
        /// <returns></returns>
        public List<IInvoice> GetAllInvoicesInPeriodByStatusAndIdThirdOfDb(string dbParc, DateTime dtBegin, DateTime dtEnd, string idThird)
        {
            // Declared null and filled by the combined period and third-party query.
            List<Invoice> invoicesList = null;

            // Resolves the parc connection in the same way as the other invoice readers.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Only the two dates and idThird reach the process layer, because this method takes no
            // status argument. Any status filtering is decided there.
            invoicesList = TreatmentProcesses.GetAllInvoicesInPeriodByStatusAndIdThirdOfDb(senderConnectionString, dtBegin, dtEnd, idThird);

            // Converts the filtered list to IInvoice.
            return ObjectConverter.GetListObjectsOutListFromInList<IInvoice, Invoice>(invoicesList);
        }

        /// <summary>
        /// Récupérer une facture client par son Id
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idInvoice"></param>
        /// <returns></returns>
        public IInvoice GetInvoiceById(string dbParc, string idInvoice)
        {
            // Holds the single invoice found for idInvoice, or whatever the process layer returns
            // when there is none.
            Invoice newInvoice = null;

            // Resolves the parc connection before the id lookup.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Looks up one invoice by idInvoice on the resolved connection.
            newInvoice = TreatmentProcesses.GetInvoiceById(senderConnectionString, idInvoice);

            // Uses the single-object converter, not the list converter used by the other invoice
            // readers.
            return ObjectConverter.GetOutObjectFromInObject<IInvoice, Invoice>(newInvoice);
        }

        /// <summary>
        /// Enregistrer une facture dans la DB Parc
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="invoice"></param>
        public string SaveInvoiceInDb(string dbParc, IInvoice invoice)
        {
            // Invoices are saved in the same parc database they are read from, resolved in the
            // same way.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Hands over the IInvoice interface as received. The returned string comes straight
            // from the process layer.
            return TreatmentProcesses.SaveInvoiceInDb(senderConnectionString, invoice);
        }

        /// <summary>
        /// Supprimer une facture dans la DB Parc (l'idClient est mis à null)
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idInvoice"></param>
        public bool DeleteInvoiceInDb(string dbParc, string idInvoice)
        {
            // Resolves the parc connection for the delete.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // The bool result is returned unchanged. The process layer decides what happens to the
            // row.
            return TreatmentProcesses.DeleteInvoiceInDb(senderConnectionString, idInvoice);
        }

        /// <summary>
        /// Mettre à jour la date d'échéance de la facture en tenant compte du calcul
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="calculType"></param>
        /// <param name="finalDateValue"></param>
        /// <returns></returns>
        public DateTime CalculateInvoiceDate(DateTime startDate, EFinalDateCalculType calculType, int finalDateValue)
        {
            // Does no database work and never touches the shared connection fields, so it can run
            // without a dbParc. For example, a startDate, a calculType value and finalDateValue =
            // 30 are passed straight to TreatmentProcesses.CalculateInvoiceDate, and its date is
            // returned as is.
            return TreatmentProcesses.CalculateInvoiceDate(startDate, calculType, finalDateValue);
        }

        #endregion

        #region PeriodKilometerData

        /// <summary>
        /// Récupérer toutes les périodes d'immobilisations pour UNE immobilisation pour rendre les dates séléctionnables sur le Calendrier du front
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="materialId"></param>
        /// <returns></returns>
        public List<DateTime> GetAllPeriodKilometerDataOfVehicleForCalendarColor(string dbParc, string materialId)
        {
            // Resolves the parc connection for the single-vehicle calendar query.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Returns the List<DateTime> from the process layer directly. Dates need no interface
            // conversion, unlike the other PeriodKilometerData readers.
            return TreatmentProcesses.GetAllPeriodKilometerDataOfVehicleForCalendarColor(senderConnectionString, materialId);
        }

        /// <summary>
        /// Récuperer tous les PeriodKilometerData d'une DB Parc
        /// </summary>
        /// <param name="dbParc"></param>
        /// <returns></returns>
        public List<IRPeriodKilometerData> GetAllPeriodKilometerDataOfDb(string dbParc)
        {
            // Declared null and filled by the unfiltered query below.
            List<RPeriodKilometerData> list = null;

            // Resolves the parc connection before reading every PeriodKilometerData.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Takes no filter: every record the process layer returns for this connection comes
            // back.
            list = TreatmentProcesses.GetAllPeriodKilometerDataOfDb(senderConnectionString);

            // Converts RPeriodKilometerData to IRPeriodKilometerData. Each reader in this region
            // that returns records uses the same pair of generic types.
            return ObjectConverter.GetListObjectsOutListFromInList<IRPeriodKilometerData, RPeriodKilometerData>(list);
        }

        /// <summary>
        /// Récuperer tous les PeriodKilometerData d'une DB Parc dans l'intervalle [begin, end]
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<IRPeriodKilometerData> GetAllPeriodKilometerDataInPeriodOfDb(string dbParc, DateTime begin, DateTime end)
        {
            // Declared null and filled by the date-range query.
            List<RPeriodKilometerData> list = null;

            // Resolves the parc connection for the range query.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Forwards begin and end unchanged. Whether the bounds of [begin, end] are included is
            // decided in the process layer.
            list = TreatmentProcesses.GetAllPeriodKilometerDataInPeriodOfDb(senderConnectionString, begin, end);

            // Converts the records found in the range to IRPeriodKilometerData.
            return ObjectConverter.GetListObjectsOutListFromInList<IRPeriodKilometerData, RPeriodKilometerData>(list);
        }

        /// <summary>
        /// Récuperer tous les PeriodKilometerData d'une DB Parc d'une immobilisation
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="materialId"></param>
        /// <returns></returns>
        public List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialIdOfDb(string dbParc, string materialId)
        {
            // Declared null and filled by the single-material query.
            List<RPeriodKilometerData> list = null;

            // Resolves the parc connection before filtering by materialId.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Unlike GetPreviousIRPeriodKilometerDataOdometerFinished, this method does not check
            // materialId, so a null or empty id is forwarded.
            list = TreatmentProcesses.GetAllPeriodKilometerDataByMaterialIdOfDb(senderConnectionString, materialId);

            // Converts the material's records to IRPeriodKilometerData.
            return ObjectConverter.GetListObjectsOutListFromInList<IRPeriodKilometerData, RPeriodKilometerData>(list);
        }

        /// <summary>
        /// Récuperer tous les PeriodKilometerData d'une DB Parc d'une immobilisation dans l'intervalle [begin, end]
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="materialId"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialIdInPeriodOfDb(string dbParc, string materialId, DateTime begin, DateTime end)
        {
            // Declared null and filled by the material-and-period query.
            List<RPeriodKilometerData> list = null;

            // Resolves the parc connection, which then carries both the material and the date
            // filters.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Combines the filters of the two previous methods, materialId plus [begin, end], in
            // one process call.
            list = TreatmentProcesses.GetAllPeriodKilometerDataByMaterialIdInPeriodOfDb(senderConnectionString, materialId, begin, end);

            // Converts the filtered records before returning.
            return ObjectConverter.GetListObjectsOutListFromInList<IRPeriodKilometerData, RPeriodKilometerData>(list);
        }

        /// <summary>
        /// Récupérer l'OdometerFinished de la dernière/précédente PeriodKmData
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="materialId"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public int GetPreviousIRPeriodKilometerDataOdometerFinished(string dbParc, string materialId, DateTime dt)
        {
            // Default result. It is returned unchanged when materialId is null or empty, so
            // callers get 0 instead of an exception.
            int odometerFinished = 0;

            // Guards the whole lookup. With materialId = "" no connection is resolved, dbParc and
            // dt are never read, and the method returns 0.
            if (!string.IsNullOrEmpty(materialId))
            {
                // Resolves the parc connection only inside the guard, so the shared fields are
                // untouched when the id is missing.
                AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                             dbParc,
                                                                                                             SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                             ref _connDBList,
                                                                                                             ref _relationsBetweenDB);
                // The process layer picks the record before dt and gives back its finished
                // odometer as an int. That int replaces the 0 default.
                odometerFinished = TreatmentProcesses.GetPreviousIRPeriodKilometerDataOdometerFinished(senderConnectionString, materialId, dt);
            }

            // Returns either the 0 default or the odometer value from the process layer.
            return odometerFinished;
        }

        /// <summary>
        /// Récuperer une liste de PeriodKilometerData d'un matériel
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="materialIdList"></param>
        /// <returns></returns>
        public List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialIdListOfDb(string dbParc, List<string> materialIdList)
        {
            // Declared null and filled by the query on a list of material ids.
            List<RPeriodKilometerData> list = null;

            // Resolves the parc connection once for the whole id list.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Sends the whole list in one process call, not one call per id. Empty or duplicate
            // ids are passed on as they are.
            list = TreatmentProcesses.GetAllPeriodKilometerDataByMaterialIdListOfDb(senderConnectionString, materialIdList);

            // Converts the combined result to IRPeriodKilometerData.
            return ObjectConverter.GetListObjectsOutListFromInList<IRPeriodKilometerData, RPeriodKilometerData>(list);
        }

        /// <summary>
        /// Récuperer une liste de PeriodKilometerData d'un matériel dans l'intervalle [begin, end]
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="materialIdList"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialIdListInPeriodOfDb(string dbParc, List<string> materialIdList, DateTime begin, DateTime end)
        {
            // Declared null and filled by the id-list and period query.
            List<RPeriodKilometerData> list = null;

            // Resolves the parc connection for the id-list range query.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Forwards materialIdList, begin and end together, pairing the id-list filter with the
            // date-range filter.
            list = TreatmentProcesses.GetAllPeriodKilometerDataByMaterialIdListInPeriodOfDb(senderConnectionString, materialIdList, begin, end);

            // Converts the result before returning.
            return ObjectConverter.GetListObjectsOutListFromInList<IRPeriodKilometerData, RPeriodKilometerData>(list);
        }

        /// <summary>
        /// Récupérer toutes les PeriodKilometerData par modele
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialModelOfDb(string dbParc, byte model)
        {
            // Declared null and filled by the model query.
            List<RPeriodKilometerData> list = null;

            // Resolves the parc connection before filtering by model.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // model is a raw byte forwarded unchanged. This method does not check it.
            list = TreatmentProcesses.GetAllPeriodKilometerDataByMaterialModelOfDb(senderConnectionString, model);

            // Converts the records for that model to IRPeriodKilometerData.
            return ObjectConverter.GetListObjectsOutListFromInList<IRPeriodKilometerData, RPeriodKilometerData>(list);
        }

        /// <summary>
        /// Récupérer toutes les PeriodKilometerData par modele dans l'intervalle [begin, end]
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="model"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialModelInPeriodOfDb(string dbParc, byte model, DateTime begin, DateTime end)
        {
            // Declared null and filled by the model-and-period query.
            List<RPeriodKilometerData> list = null;

            // Resolves the parc connection for the model range query.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Passes the model byte together with begin and end in one call.
            list = TreatmentProcesses.GetAllPeriodKilometerDataByMaterialModelInPeriodOfDb(senderConnectionString, model, begin, end);

            // Converts the result to the interface type.
            return ObjectConverter.GetListObjectsOutListFromInList<IRPeriodKilometerData, RPeriodKilometerData>(list);
        }

        /// <summary>
        /// Récupérer toutes les PeriodKilometerData par liste de modele
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialModelListOfDb(string dbParc, List<byte> modelList)
        {
            // Declared null and filled by the model-list query.
            List<RPeriodKilometerData> list = null;

            // Resolves the parc connection once for every model in the list.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // The whole List<byte> goes to the process layer in one call, including any repeated
            // model values.
            list = TreatmentProcesses.GetAllPeriodKilometerDataByMaterialModelListOfDb(senderConnectionString, modelList);

            // Converts the combined records to IRPeriodKilometerData.
            return ObjectConverter.GetListObjectsOutListFromInList<IRPeriodKilometerData, RPeriodKilometerData>(list);
        }

        /// <summary>
        /// Récupérer toutes les PeriodKilometerData par liste de modele dans l'intervalle [begin, end]
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="modelList"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<IRPeriodKilometerData> GetAllPeriodKilometerDataByMaterialModelListInPeriodOfDb(string dbParc, List<byte> modelList, DateTime begin, DateTime end)
        {
            // Declared null and filled by the model-list and period query.
            List<RPeriodKilometerData> list = null;

            // Resolves the parc connection for the last of the filtered readers.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Passes modelList, begin and end together. It mirrors
            // GetAllPeriodKilometerDataByMaterialIdListInPeriodOfDb but filters on models, not
            // material ids.
            list = TreatmentProcesses.GetAllPeriodKilometerDataByMaterialModelListInPeriodOfDb(senderConnectionString, modelList, begin, end);

            // Converts the result before returning.
            return ObjectConverter.GetListObjectsOutListFromInList<IRPeriodKilometerData, RPeriodKilometerData>(list);
        }

        /// <summary>
        /// Récuperer un PeriodKilometerData d'après son Id
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idPeriodKmData"></param>
        /// <returns></returns>
        public IRPeriodKilometerData GetPeriodKilometerDataById(string dbParc, string idPeriodKmData)
        {
            // Holds the single record for idPeriodKmData as returned by the process layer.
            RPeriodKilometerData periodKmData = null;

            // Resolves the parc connection before the id lookup.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Looks up one PeriodKilometerData by its id.
            periodKmData = TreatmentProcesses.GetPeriodKilometerDataById(senderConnectionString, idPeriodKmData);

            // Uses the single-object converter to return IRPeriodKilometerData.
            return ObjectConverter.GetOutObjectFromInObject<IRPeriodKilometerData, RPeriodKilometerData>(periodKmData);
        }

        /// <summary>
        /// Enregistrer une période d'immobilisation en DB Parc
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="periodKmData"></param>
        public string SavePeriodKilometerDataInDb(string dbParc, IRPeriodKilometerData periodKmData)
        {
            // Resolves the parc connection that reads and saves of PeriodKilometerData share.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Passes the interface as received. The returned string comes from the process layer
            // unchanged.
            return TreatmentProcesses.SavePeriodKilometerDataInDb(senderConnectionString, periodKmData);
        }

        /// <summary>
        /// Enregistrer une liste de période d'immobilisation en DB Parc
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="periodKmDataList"></param>
        public List<string> SavePeriodKilometerDataListInDb(string dbParc, List<IRPeriodKilometerData> periodKmDataList)
        {
            // Resolves the parc connection once for the whole list save.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // The whole list is saved through one process call, and the List<string> result is
            // returned unchanged.
            return TreatmentProcesses.SavePeriodKilometerDataListInDb(senderConnectionString, periodKmDataList);
        }

        /// <summary>
        /// Supprimer une période d'immobilisation en DB Parc
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idPeriodKmData"></param>
        public bool DeletePeriodKilometerDataInDb(string dbParc, string idPeriodKmData)
        {
            // Resolves the parc connection for the delete by id.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Only the id string is forwarded, so the caller does not need to load the record
            // first.
            return TreatmentProcesses.DeletePeriodKilometerDataInDb(senderConnectionString, idPeriodKmData);
        }

        /// <summary>
        /// Supprimer une liste de période d'immobilisation en DB Parc
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="periodKmDataList"></param>
        public bool DeletePeriodKilometerDataListInDb(string dbParc, List<IRPeriodKilometerData> periodKmDataList)
        {
            // Resolves the parc connection for the list delete.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // A single bool covers the whole list. The caller cannot tell from it which element
            // failed.
            return TreatmentProcesses.DeletePeriodKilometerDataListInDb(senderConnectionString, periodKmDataList);
        }

        /// <summary>
        /// Supprimer une liste de IKilometerCostCalcul
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="listIKilometerCostCalcul"></param>
        /// <returns></returns>
        public bool DeleteKilometerCostCalculListInDb(string dbParc, List<IKilometerCostCalcul> listIKilometerCostCalcul)
        {
            // Resolves the parc connection. Kilometer cost records live in the same database as
            // the period data.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Forwards the IKilometerCostCalcul list unchanged and returns the process layer's
            // bool.
            return TreatmentProcesses.DeleteKilometerCostCalculListInDb(senderConnectionString, listIKilometerCostCalcul);
        }

        /// <summary>
        /// Supprimer les IKilometerCostCalcul d'un materiel pour DtRefMonth
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="dtRefMonth"></param>
        /// <param name="materialId"></param>
        /// <returns></returns>
        public bool DeleteKilometerCostCalculByDtRefMonthAndMaterialIdInDb(string dbParc, DateTime dtRefMonth, string materialId, bool deleteAllKCCTables)
        {
            // Resolves the parc connection for the month-and-material delete.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // dtRefMonth, materialId and the deleteAllKCCTables flag are forwarded unchanged. The
            // flag is the only thing that changes which tables the process layer clears.
            return TreatmentProcesses.DeleteKilometerCostCalculByDtRefMonthAndMaterialIdInDb(senderConnectionString, dtRefMonth, materialId, deleteAllKCCTables);
        }

        #endregion

        #region Immobilization

        /// <summary>
        /// Retourner toutes les immobilisations par SyncStatus
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="syncStatus"></param>
        /// <returns></returns>
        public List<IRImmobilization> GetAllImmobilizationBySyncStatus(string dbParc, byte syncStatus)
        {
            // These are declared outside the try so that the single return below can use them.
            AppConnectionString senderConnectionString = null;
            // Holds the raw query result before conversion.
            List<RImmobilization> immobilizationList = null;
            // Stays null unless the query returns at least one element, so the method returns
            // null, not an empty list, when nothing matches.
            List<IRImmobilization> iImmobilizationList = null;

            // Any exception from the connection lookup, the query or the conversion is passed on
            // to the caller, so a failure is not mistaken for an empty result.
            try
            {
                // Resolves the parc connection inside the try, so a failure in the lookup reaches
                // the caller through the rethrow.
                senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                         dbParc,
                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                         ref _connDBList,
                                                                                         ref _relationsBetweenDB);
                // syncStatus is forwarded as a raw byte with no range check.
                immobilizationList = TreatmentProcesses.GetAllImmobilizationBySyncStatus(senderConnectionString, syncStatus);

                // Converts only when the list is non-null and non-empty. For example, a status
                // with zero matching rows gives Count = 0, the conversion is skipped, and callers
                // must handle a null result.
                if (immobilizationList != null && immobilizationList.Count > 0)
                    iImmobilizationList = TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(immobilizationList);
            }
            catch
            {
                // A bare throw keeps the original exception and its stack trace intact.
                throw;
            }

            // Returns null, or the converted list when the query found rows.
            return iImmobilizationList;
        }

        /// <summary>
        /// Transformer un objet RImmobilization en IRImmobilization
        /// </summary>
        /// <param name="rImmobilization"></param>
        /// <returns></returns>
        private IRImmobilization GetIRImmobilizationFromRImmobilization(RImmobilization rImmobilization)
        {
            // Stays null when the input is null, so callers can pass a null RImmobilization
            // without an exception.
            IRImmobilization iImmobilization = null;

            // The null guard matters because both the control step and the conversions below
            // dereference the object.
            if (rImmobilization != null)
            {
                // This control runs before any conversion, so both converted objects below are
                // built from the object as it stands after the control.
                RImmobilization.ControlImmobilization(rImmobilization); // Dans un premier contrôler les dates et kilométrages

                // Ensuite transformer en IRImmobilization
                iImmobilization = ObjectConverter.GetOutObjectFromInObject<IRImmobilization, RImmobilization>(rImmobilization);
                // Must come after the first conversion because it reads iImmobilization. Its
                // ImmobilizationLoaded property receives the result of converting that interface
                // object through the same interface type.
                iImmobilization.ImmobilizationLoaded = ObjectConverter.GetOutObjectFromInObject<IRImmobilization, IRImmobilization>(iImmobilization);
            }

            // Returns null for null input, and otherwise the converted object with
            // ImmobilizationLoaded set.
            return iImmobilization;
        }

        /// <summary>
        /// Récupérer toutes les immobilisations existantes
        /// </summary>
        /// <param name="dbParc"></param>
        /// <returns></returns>
        public List<IRImmobilization> GetAllImmobilizationOfDb(string dbParc)
        {
            // Declared null and filled by the unfiltered immobilization query.
            List<RImmobilization> list = null;

            // Resolves the parc connection before reading all immobilizations.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Takes no filter. Every immobilization the process layer returns for this connection
            // is read.
            list = TreatmentProcesses.GetAllImmobilizationOfDb(senderConnectionString);

            // Hands the list to TreatmentProcesses for conversion without the null or empty check
            // used in GetAllImmobilizationBySyncStatus, so the result for an empty query depends
            // on that converter.
            return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(list);
        }

        /// <summary>
        /// Récupérer toutes les immobilisations existantes d'une maintenance
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idMaintenance"></param>
        /// <returns></returns>
        public List<IRImmobilization> GetAllImmobilizationOfMaintenanceDb(string dbParc, string idMaintenance)
        {
            // Declared null and filled by the maintenance query.
            List<RImmobilization> list = null;

            // Resolves the parc connection before filtering by idMaintenance.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // idMaintenance is forwarded unchanged as the only filter.
            list = TreatmentProcesses.GetAllImmobilizationOfMaintenanceDb(senderConnectionString, idMaintenance);

            // Uses the same TreatmentProcesses converter as GetAllImmobilizationOfDb, with no
            // local null check.
            return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(list);
        }

        /// <summary>
        /// Récupérer toutes les immobilisations dans l'intervalle
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<IRImmobilization> GetAllImmobilizationInPeriodOfDb(string dbParc, DateTime begin, DateTime end)
        {
            // Declared null and filled by the period query.
            List<RImmobilization> list = null;

            // Resolves the parc connection for the immobilization range query.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // begin and end are forwarded unchanged. Their order is not checked here.
            list = TreatmentProcesses.GetAllImmobilizationInPeriodOfDb(senderConnectionString, begin, end);

            // Converts through TreatmentProcesses, not ObjectConverter, unlike the
            // PeriodKilometerData readers.
            return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(list);
        }

        /// <summary>
        /// Récupérer une immobilisation(IRI) sur la période [dtCurrent, dtCurrent]
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="materialId"></param>
        /// <param name="dtCurrent"></param>
        /// <returns></returns>
        public IRImmobilization GetImmobilizationOneDayByMaterialIdOfDb(string dbParc, string materialId, DateTime dtCurrent)
        {
            // Result variable. It stays null when no immobilization is found for the day.
            IRImmobilization iImmobilization = null;
            // Holds the concrete object from the process layer before conversion.
            RImmobilization immobilization = null;
            // Resolves the parc connection for the one-day lookup.
            AppConnectionString senderConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                                                                                                         dbParc,
                                                                                                         SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                         ref _connDBList,
                                                                                                         ref _relationsBetweenDB);
            // Passes materialId and dtCurrent. The process layer treats dtCurrent as both the
            // start and the end of the period.
            immobilization = TreatmentProcesses.GetImmobilizationOneDayByMaterialIdOfDb(senderConnectionString, materialId, dtCurrent);
            // Converts only when something was found, so a day with no immobilization returns null
            // without calling the converter.
            if (immobilization != null)
            {
                // Converts with ObjectConverter directly. It does not run
                // RImmobilization.ControlImmobilization or set ImmobilizationLoaded the way the
                // private helper does.
                iImmobilization = ObjectConverter.GetOutObjectFromInObject<IRImmobilization, RImmobilization>(immobilization);
            }

            // Returns null or the single converted immobilization for that material and day.
            return iImmobilization;
        }

        #endregion
    }
}
