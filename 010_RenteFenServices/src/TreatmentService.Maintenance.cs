/*
 * Maintenance part of TreatmentService, which reads, sums, saves and deletes maintenance records
 * and their hardware-control links in a parc database. Each public method first resolves a
 * connection for the named parc database through SessionProcesses.GetConnectionStringForDatabase,
 * then hands the work to TreatmentProcesses. That call receives the shared _connDBList and
 * _relationsBetweenDB fields by ref, so it may fill or replace them for later calls. Read methods
 * run Maintenance.ControlFields on the returned entities, convert them to IMaintenance with
 * ObjectConverter, then run IMaintenance.ControlFields on the result. Deletions remove the
 * maintenance rows first and only on success clean up linked immobilizations and maintenance group
 * links, through a private helper that logs its own exceptions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_Tools.Connection;
using BriveVan.Processes;
using SL_Processes.Processes;
using SoltaRix.Objects;
using MisaFen.IObjects;
using SL_Tools.Conversion;
using SL_Business.Objects;
using Solid.Tools.Logs;
using SL_ContractServicesTransport.Contracts;
using SL_Exception;

namespace RenteFen.Services
{
    public partial class TreatmentService : ITreatmentService, IDisposable
    {
        #region Maintenance

        /// <summary>
        /// Returns maintenances whose operation status id is in idOperationStatus; the filtering
        /// itself is done by TreatmentProcesses. The list it returns goes unchecked into both
        /// ControlFields calls and the converter, so a null or empty result is handled however
        /// those calls handle it.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceByOperationStatusIdListOfDb(string dbParc, List<string> idOperationStatus)
        {
            List<Maintenance> listMaint = null;
            List<IMaintenance> listIMaint = null;
            // dbParc is the name of the parc database; EDatabaseType.SolidParcDB picks the kind of
            // connection. Every public method in this part resolves its connection the same way.
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listMaint = TreatmentProcesses.GetAllMaintenanceByOperationStatusIdListOfDb(connParc, idOperationStatus);

            // Fields are checked on the Maintenance entities before conversion and again on the
            // IMaintenance objects after it, so both forms go through their own checks before the
            // list is returned.
            Maintenance.ControlFields(listMaint);
            listIMaint = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(listMaint);
            IMaintenance.ControlFields(listIMaint);

            return listIMaint;
        }

        /// <summary>
        /// Same as the operation-status lookup but also bounded by begin and end; whether the
        /// bounds are inclusive is decided by TreatmentProcesses.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceByOperationStatusIdListInPeriodOfDb(string dbParc, List<string> idOperationStatus, DateTime begin, DateTime end)
        {
            List<Maintenance> listMaint = null;
            List<IMaintenance> listIMaint = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listMaint = TreatmentProcesses.GetAllMaintenanceByOperationStatusIdListInPeriodOfDb(connParc, idOperationStatus, begin, end);

            Maintenance.ControlFields(listMaint);
            listIMaint = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(listMaint);
            IMaintenance.ControlFields(listIMaint);

            return listIMaint;
        }

        /// <summary>
        /// Filters on one administrative status id, given as a string.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceByAdministrativeStatusIdOfDb(string dbParc, string idAdministrativeStatus)
        {
            List<Maintenance> listMaint = null;
            List<IMaintenance> listIMaint = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listMaint = TreatmentProcesses.GetAllMaintenanceByAdministrativeStatusIdOfDb(connParc, idAdministrativeStatus);

            Maintenance.ControlFields(listMaint);
            listIMaint = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(listMaint);
            IMaintenance.ControlFields(listIMaint);

            return listIMaint;
        }

        /// <summary>
        /// Single administrative status id, limited to the begin and end period.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceByAdministrativeStatusIdInPeriodOfDb(string dbParc, string idAdministrativeStatus, DateTime begin, DateTime end)
        {
            List<Maintenance> listMaint = null;
            List<IMaintenance> listIMaint = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listMaint = TreatmentProcesses.GetAllMaintenanceByAdministrativeStatusIdInPeriodOfDb(connParc, idAdministrativeStatus, begin, end);

            Maintenance.ControlFields(listMaint);
            listIMaint = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(listMaint);
            IMaintenance.ControlFields(listIMaint);

            return listIMaint;
        }

        /// <summary>
        /// The idVehicles list is passed as the material id list of the process call, so the ids
        /// must be those the material filter expects.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceByAdministrativeStatusIdAndMaterialIdListInPeriodOfDb(string dbParc, string idAdministrativeStatus, List<string> idVehicles, DateTime begin, DateTime end)
        {
            List<Maintenance> listMaint = null;
            List<IMaintenance> listIMaint = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listMaint = TreatmentProcesses.GetAllMaintenanceByAdministrativeStatusIdAndMaterialIdListInPeriodOfDb(connParc, idAdministrativeStatus, idVehicles, begin, end);

            Maintenance.ControlFields(listMaint);
            listIMaint = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(listMaint);
            IMaintenance.ControlFields(listIMaint);

            return listIMaint;
        }

        /// <summary>
        /// Lists the other maintenances that carry billNumber, leaving out the one whose id is
        /// currentMaintenanceId. A caller can use it to see whether a bill number is already taken
        /// by another maintenance.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceByBillNumberWithoutCurrentMaintenanceIdOfDb(string dbParc, string billNumber, string currentMaintenanceId)
        {
            List<Maintenance> listMaint = null;
            List<IMaintenance> listIMaint = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listMaint = TreatmentProcesses.GetAllMaintenanceByBillNumberWithoutCurrentMaintenanceIdOfDb(connParc, billNumber, currentMaintenanceId);

            Maintenance.ControlFields(listMaint);
            listIMaint = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(listMaint);
            IMaintenance.ControlFields(listIMaint);

            return listIMaint;
        }

        /// <summary>
        /// Same as the single administrative status lookup, but it matches any id in the list.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceByAdministrativeStatusIdListOfDb(string dbParc, List<string> idAdministrativeStatus)
        {
            List<Maintenance> listMaint = null;
            List<IMaintenance> listIMaint = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listMaint = TreatmentProcesses.GetAllMaintenanceByAdministrativeStatusIdListOfDb(connParc, idAdministrativeStatus);

            Maintenance.ControlFields(listMaint);
            listIMaint = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(listMaint);
            IMaintenance.ControlFields(listIMaint);

            return listIMaint;
        }

        /// <summary>
        /// List of administrative status ids combined with the begin and end period.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceByAdministrativeStatusIdListInPeriodOfDb(string dbParc, List<string> idAdministrativeStatus, DateTime begin, DateTime end)
        {
            List<Maintenance> listMaint = null;
            List<IMaintenance> listIMaint = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listMaint = TreatmentProcesses.GetAllMaintenanceByAdministrativeStatusIdListInPeriodOfDb(connParc, idAdministrativeStatus, begin, end);

            Maintenance.ControlFields(listMaint);
            listIMaint = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(listMaint);
            IMaintenance.ControlFields(listIMaint);

            return listIMaint;
        }

        /// <summary>
        /// Period-only lookup with no status filter.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceInPeriodListOfDb(string dbParc, DateTime begin, DateTime end)
        {
            List<Maintenance> listMaint = null;
            List<IMaintenance> listIMaint = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listMaint = TreatmentProcesses.GetAllMaintenanceInPeriodListOfDb(connParc, begin, end);

            Maintenance.ControlFields(listMaint);
            listIMaint = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(listMaint);
            IMaintenance.ControlFields(listIMaint);

            return listIMaint;
        }

        /// <summary>
        /// The caller supplies the id of the realized operation status, so this method does not
        /// look that status up itself.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceNotRealizedInPeriodOfDb(string dbParc, string idOperationStatusRealized, DateTime begin, DateTime end)
        {
            List<Maintenance> listMaint = null;
            List<IMaintenance> listIMaint = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listMaint = TreatmentProcesses.GetAllMaintenanceNotRealizedInPeriodOfDb(connParc, idOperationStatusRealized, begin, end);

            Maintenance.ControlFields(listMaint);
            listIMaint = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(listMaint);
            IMaintenance.ControlFields(listIMaint);

            return listIMaint;
        }

        /// <summary>
        /// Only lookup here that needs two connections: one to the parc database and one to the
        /// administrative database linked to it. Unlike the other status filters, the
        /// administrative statuses are given as bytes. The name, identifier, VRN and invoice
        /// filters are passed on as they are.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceInPeriodByThirdSirenOrNameAndIdentParcAndVRNAndAdministrativeStatusAndInvoiceIdListOfDb(string dbParc, DateTime begin, DateTime end, string thirdNameOrSiren, string identifiantParc, string VRN, List<byte> administrativeStatusList, string invoiceId)
        {
            List<Maintenance> listMaint = null;
            List<IMaintenance> listIMaint = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Starts as an empty name. It stays empty when _relationsBetweenDB is null or has no
            // entry keyed by dbParc, and in that case it is passed on as it stands.
            string dbAdmin = string.Empty;
            // The relation list is read after the parc connection call, which received it by ref
            // and may have filled it. Keep that call first. Find returns the first pair whose Key
            // equals dbParc.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(r => r.Key == dbParc))
            {
                dbAdmin = _relationsBetweenDB.Find(r => r.Key == dbParc).Value;
            }
            // The linked database is opened as EDatabaseType.SolidDB, not SolidParcDB.
            AppConnectionString connAdmin = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbAdmin, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            // The admin connection is passed first and the parc connection second.
            listMaint = TreatmentProcesses.GetAllMaintenanceInPeriodByThirdSirenOrNameAndIdentParcAndVRNAndAdministrativeStatusAndInvoiceIdListOfDb(connAdmin, connParc, begin, end, thirdNameOrSiren, identifiantParc, VRN, administrativeStatusList, invoiceId);

            Maintenance.ControlFields(listMaint);
            listIMaint = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(listMaint);
            IMaintenance.ControlFields(listIMaint);

            return listIMaint;
        }

        /// <summary>
        /// Filters by period, third id and a byte invoice status.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceInPeriodByThirdIdAndInvoiceStatus(string dbParc, DateTime begin, DateTime end, string idThird, byte invoiceStatus)
        {
            List<Maintenance> listMaint = null;
            List<IMaintenance> listIMaint = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listMaint = TreatmentProcesses.GetAllMaintenanceInPeriodByThirdIdAndInvoiceStatus(connParc, begin, end, idThird, invoiceStatus);

            Maintenance.ControlFields(listMaint);
            listIMaint = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(listMaint);
            IMaintenance.ControlFields(listIMaint);

            return listIMaint;
        }

        /// <summary>
        /// Returns the maintenances attached to any invoice id in idInvoicesList.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceByInvoiceIdList(string dbParc, List<string> idInvoicesList)
        {
            List<Maintenance> listMaint = null;
            List<IMaintenance> listIMaint = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listMaint = TreatmentProcesses.GetAllMaintenanceByInvoiceIdList(connParc, idInvoicesList);

            Maintenance.ControlFields(listMaint);
            listIMaint = ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(listMaint);
            IMaintenance.ControlFields(listIMaint);

            return listIMaint;
        }

        /// <summary>
        ///  Récupérer l'intervention
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idMaintenance"></param>
        /// <returns></returns>
        public IMaintenance GetMaintenanceById(string dbParc, string idMaintenance)
        {
            Maintenance maint = null;
            IMaintenance iMaint = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Reads a single maintenance by id.
            maint = TreatmentProcesses.GetMaintenanceById(connParc, idMaintenance);

            // The single entity is wrapped in a one-element list so the list-based ControlFields
            // can be reused. If the lookup returned null, that list holds one null element.
            Maintenance.ControlFields(new List<Maintenance> { maint });
            // The object is converted singly, and the same one-element wrapping is applied to the
            // converted object.
            iMaint = ObjectConverter.GetOutObjectFromInObject<IMaintenance, Maintenance>(maint);
            IMaintenance.ControlFields(new List<IMaintenance> { iMaint });

            return iMaint;
        }

        /// <summary>
        ///  Récupérer le montant des interventions réalisées dans le mois pour une entreprise
        /// </summary>
        /// <param name="dbParc"></param>
        /// <returns></returns>
        public double GetMaintenanceAmountRealizedOfMonthByEnterpriseID(string dbParc, string enterpriseId, DateTime dtRefMonth, string iD_OperationStatusRealized)
        {
            // Stays 0 when either id is missing, so callers cannot tell a skipped query from a
            // real zero total.
            double amount = 0;
            // The connection is resolved before the argument check, so it happens even when no
            // query runs.
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // No query is made unless both enterpriseId and the realized status id are non-null
            // and non-empty. dtRefMonth is only passed on to pick the month.
            if (!string.IsNullOrEmpty(enterpriseId) && !string.IsNullOrEmpty(iD_OperationStatusRealized))
            {
                // TreatmentProcesses does the summing and applies the month.
                amount = TreatmentProcesses.GetMaintenanceAmountRealizedOfMonthByEnterpriseID(connParc, enterpriseId, dtRefMonth, iD_OperationStatusRealized);
            }
            return amount;
        }

        /// <summary>
        ///  Récupérer le montant des interventions réalisées en fin de mois pour une entreprise
        /// </summary>
        /// <param name="dbParc"></param>
        /// <returns></returns>
        public double GetMaintenanceAmountRealizedEndMonthByEnterpriseID(string dbParc, string enterpriseId, DateTime dtRefMonth, string iD_OperationStatusRealized)
        {
            // Same guard and default as the month total above, but it calls the end-of-month
            // query.
            double amount = 0;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            if (!string.IsNullOrEmpty(enterpriseId) && !string.IsNullOrEmpty(iD_OperationStatusRealized))
            {
                // dtRefMonth is passed on unchanged.
                amount = TreatmentProcesses.GetMaintenanceAmountRealizedEndMonthByEnterpriseID(connParc, enterpriseId, dtRefMonth, iD_OperationStatusRealized);
            }
            return amount;
        }

        /// <summary>
        /// Sauvegarder l'intervention
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="maint"></param>
        /// <returns></returns>
        public string SaveMaintenanceInDb(string dbParc, IMaintenance maint)
        {
            // maint goes to TreatmentProcesses as it is, with no ControlFields call or conversion.
            // The returned string is whatever the process returns.
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.SaveMaintenanceInDb(connParc, maint);
        }

        public List<string> SaveMaintenanceListInDb(string dbParc, List<IMaintenance> maint)
        {
            // Saves the whole list in one process call and returns the list of strings it gives
            // back. No checks are run here.
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.SaveMaintenanceListInDb(connParc, maint);
        }

        /// <summary>
        /// Supprimer une intervention
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="idMaintenance">Identifiant de l'intervention</param>
        /// <returns>Vrai ou faux</returns>
        public bool DeleteMaintenanceInDb(string dbParc, string idMaintenance)
        {
            // Reports only the result of the row deletion. Cleanup of linked data does not change
            // it.
            bool isDelete = false;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // The maintenance is read before it is deleted, because it is needed after the
            // deletion for the cleanup. That is the only point where it is still in the database.
            Maintenance maint = TreatmentProcesses.GetMaintenanceById(connParc, idMaintenance);
            IMaintenance iMaint = null;
            // When the id is not found, iMaint stays null. The delete is still attempted, but the
            // cleanup is skipped even if it reports success.
            if (maint != null)
            {
                iMaint = ObjectConverter.GetOutObjectFromInObject<IMaintenance, Maintenance>(maint);
            }
            isDelete = TreatmentProcesses.DeleteMaintenanceInDb(connParc, idMaintenance);

            // Cleanup runs only after a successful delete of a maintenance that was found.
            if (isDelete && iMaint != null)
            {
                // Passing true keeps the immobilizations of a maintenance whose status is the
                // realized one. Group links are then removed using the PkId of the entity read
                // earlier.
                this.DeleteRImmobilizationByListMaintenance(connParc, new List<IMaintenance> { iMaint }, true);
                TreatmentProcesses.DeleteMaintenanceGroupsLinksOfMaintenanceInDb(connParc, maint.PkId);
            }

            return isDelete;
        }

        /// <summary>
        /// Supprimer une liste d'interventions
        /// </summary>
        /// <param name="dbParc"></param>
        /// <param name="listIMaintenance">Interventions à supprimer</param>
        /// <returns>Vrai ou faux</returns>
        public bool DeleteMaintenanceListInDb(string dbParc, List<IMaintenance> listIMaintenance)
        {
            bool isDelete = false;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // The list supplied by the caller is used as it is; nothing is read back from the
            // database. Cleanup therefore relies on the caller's PkId and ID_OperationStatus
            // values.
            isDelete = TreatmentProcesses.DeleteMaintenanceListInDb(connParc, listIMaintenance);

            if (isDelete)
            {
                // The helper itself accepts a null or empty list. The guard below protects only
                // the group-link loop.
                this.DeleteRImmobilizationByListMaintenance(connParc, listIMaintenance, true);

                if (listIMaintenance != null && listIMaintenance.Count > 0)
                {
                    for (int i = 0; i < listIMaintenance.Count; i++)
                    {
                        // Group links are deleted one maintenance at a time, in list order.
                        TreatmentProcesses.DeleteMaintenanceGroupsLinksOfMaintenanceInDb(connParc, listIMaintenance[i].PkId);
                    }
                }
            }

            return isDelete;
        }

        /// <summary>
        /// Supprimer les RImmobilization liées aux interventions
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="listIMaintenance"></param>
        /// <param name="onlyStatusNotRealized"></param>
        private void DeleteRImmobilizationByListMaintenance(AppConnectionString parcConn, List<IMaintenance> listIMaintenance, bool onlyStatusNotRealized)
        {
            // Deletes the immobilization records of the given maintenances and recalculates
            // material data from them. When onlyStatusNotRealized is true, maintenances in the
            // realized status are left out. All exceptions are caught and logged, so callers never
            // see a failure here.
            List<ParcOperationStatus> parcOperationStatusList = null;
            List<IMaintenance> listIMaintenanceFiltered = null;
            string dbName = string.Empty;
            IMaintenance iMaint = null;

            List<RImmobilization> listMaintenanceRes = null;
            List<IRImmobilization> listIMaintenanceRes = null;
            List<PImmobilization> listPriceTypeMaintenance = null;
            List<IPImmobilization> listIPriceTypeMaintenance = null;

            try
            {
                if (listIMaintenance != null && listIMaintenance.Count > 0)
                {
                    if (onlyStatusNotRealized)
                    {
                        // Starts empty, so nothing is deleted if the status list is empty or has
                        // no status with Code 3.
                        listIMaintenanceFiltered = new List<IMaintenance>();
                        parcOperationStatusList = TreatmentProcesses.GetAllParcOperationStatusOfDb(parcConn);
                        if (parcOperationStatusList != null && parcOperationStatusList.Count > 0)
                        {
                            // The status whose Code equals 3 is the one held as
                            // parcOperationStatusRealized. Maintenances whose ID_OperationStatus
                            // equals its PkId are dropped. For example, with statuses A (Code 1)
                            // and B (Code 3), a maintenance in status B keeps its immobilizations
                            // and one in status A loses them.
                            ParcOperationStatus parcOperationStatusRealized = parcOperationStatusList.Find(p => p.Code == 3);
                            if (parcOperationStatusRealized != null)
                            {
                                listIMaintenanceFiltered = listIMaintenance.FindAll(m => !m.ID_OperationStatus.Equals(parcOperationStatusRealized.PkId));
                            }
                        }
                    }
                    else
                    {
                        // Without the status filter, a copy of the input list is used, so the
                        // caller's list is never the one iterated.
                        listIMaintenanceFiltered = listIMaintenance.ToList();
                    }

                    if (listIMaintenanceFiltered != null && listIMaintenanceFiltered.Count > 0)
                    {
                        // Price types are loaded once, before the loop, and shared by every
                        // recalculation. If none exist, listIPriceTypeMaintenance stays null and
                        // null is passed on.
                        listPriceTypeMaintenance = TreatmentProcesses.GetAllPImmobilizationOfDb(parcConn);
                        if (listPriceTypeMaintenance != null && listPriceTypeMaintenance.Count > 0)
                        {
                            listIPriceTypeMaintenance = ObjectConverter.GetListObjectsOutListFromInList<IPImmobilization, PImmobilization>(listPriceTypeMaintenance);
                        }

                        // Each maintenance in turn has its immobilizations read, converted,
                        // deleted and then used for the recalculation.
                        for (int i = 0; i < listIMaintenanceFiltered.Count; i++)
                        {
                            iMaint = listIMaintenanceFiltered[i];
                            // A maintenance with no immobilizations is skipped.
                            listMaintenanceRes = TreatmentProcesses.GetAllImmobilizationByMaintenanceIdOfDb(parcConn, iMaint.PkId);
                            if (listMaintenanceRes != null && listMaintenanceRes.Count > 0)
                            {
                                listIMaintenanceRes = ObjectConverter.GetListObjectsOutListFromInList<IRImmobilization, RImmobilization>(listMaintenanceRes);

                                // On supprime d'abord les immobilisations car ensuite on a accès aux informations
                                TreatmentProcesses.DeleteImmobilizationListInDb(parcConn, listIMaintenanceRes);
                                // The recalculation gets the in-memory list of records that were
                                // just deleted, together with the flag true and the shared price
                                // types. It therefore does not depend on reading those rows back.
                                TreatmentProcesses.CreateOrUpdateRCalDatasMaterialFromListIRImmobilization(parcConn, listIMaintenanceRes, true, listIPriceTypeMaintenance);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The log text is the declaring type's full name, the method name, the message and
                // the stack trace. Because the error is swallowed, a failure partway through
                // leaves earlier maintenances already cleaned up. The calling delete still returns
                // true and still removes the group links.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }
        #endregion

        #region CMaintenance_FHardwareControl
        /// <summary>
        /// Returns the hardware-control links of one FHardwareControl id. It returns null, not an
        /// empty list, when the process finds nothing.
        /// </summary>
        public List<ICMaintenance_FHardwareControl> GetAllCMaintenanceFHardwareControlOfFHardwareControl(string dbParc, string fHardwareControlId)
        {
            List<ICMaintenance_FHardwareControl> iCMaintenance_FHardwareControlList = null;
            List<CMaintenance_FHardwareControl> cmaintenance_FHardwareControlList = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            cmaintenance_FHardwareControlList = TreatmentProcesses.GetAllCMaintenanceFHardwareControlOfFHardwareControl(connParc, fHardwareControlId);

            // Conversion happens only for a non-empty result, which is why an empty result comes
            // back as null.
            if (cmaintenance_FHardwareControlList != null && cmaintenance_FHardwareControlList.Count > 0)
            {
                iCMaintenance_FHardwareControlList = ObjectConverter.GetListObjectsOutListFromInList<ICMaintenance_FHardwareControl, CMaintenance_FHardwareControl>(cmaintenance_FHardwareControlList);
            }

            return iCMaintenance_FHardwareControlList;
        }

        /// <summary>
        /// Same shape as the lookup above, keyed by maintenance id instead. It also returns null
        /// when there is no match.
        /// </summary>
        public List<ICMaintenance_FHardwareControl> GetAllCMaintenanceFHardwareControlOfMaintenance(string dbParc, string maintenanceId)
        {
            List<ICMaintenance_FHardwareControl> iCMaintenance_FHardwareControlList = null;
            List<CMaintenance_FHardwareControl> cmaintenance_FHardwareControlList = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Reads the links attached to maintenanceId.
            cmaintenance_FHardwareControlList = TreatmentProcesses.GetAllCMaintenanceFHardwareControlOfMaintenance(connParc, maintenanceId);

            if (cmaintenance_FHardwareControlList != null && cmaintenance_FHardwareControlList.Count > 0)
            {
                iCMaintenance_FHardwareControlList = ObjectConverter.GetListObjectsOutListFromInList<ICMaintenance_FHardwareControl, CMaintenance_FHardwareControl>(cmaintenance_FHardwareControlList);
            }

            return iCMaintenance_FHardwareControlList;
        }

        /// <summary>
        /// Matches any hardware-control id in listHardwareControlId, with the same null-on-empty
        /// result.
        /// </summary>
        public List<ICMaintenance_FHardwareControl> GetAllCMaintenanceFHardwareControlByHardwareControlListId(string dbParc, List<string> listHardwareControlId)
        {
            List<ICMaintenance_FHardwareControl> iCMaintenance_FHardwareControlList = null;
            List<CMaintenance_FHardwareControl> cmaintenance_FHardwareControlList = null;
            AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            cmaintenance_FHardwareControlList = TreatmentProcesses.GetAllCMaintenanceFHardwareControlByHardwareControlListId(connParc, listHardwareControlId);

            if (cmaintenance_FHardwareControlList != null && cmaintenance_FHardwareControlList.Count > 0)
            {
                iCMaintenance_FHardwareControlList = ObjectConverter.GetListObjectsOutListFromInList<ICMaintenance_FHardwareControl, CMaintenance_FHardwareControl>(cmaintenance_FHardwareControlList);
            }

            return iCMaintenance_FHardwareControlList;
        }

        /// <summary>
        /// Converts in the opposite direction to the reads, from interface to entity, before
        /// saving. A null or empty input returns null without opening a connection or touching the
        /// database.
        /// </summary>
        public List<string> SaveC_Maintenance_FHardwareControlListInDb(string dbParc, List<ICMaintenance_FHardwareControl> listICMaintenance_FHardwareControl)
        {
            List<string> listCMaintenance_FHardwareControlId = null;
            List<CMaintenance_FHardwareControl> listCMaintenance_FHardwareControl = null;

            if (listICMaintenance_FHardwareControl != null && listICMaintenance_FHardwareControl.Count > 0)
            {
                listCMaintenance_FHardwareControl = ObjectConverter.GetListObjectsOutListFromInList<CMaintenance_FHardwareControl, ICMaintenance_FHardwareControl>(listICMaintenance_FHardwareControl);
                // The connection is resolved only inside the guard, so empty input does not touch
                // the shared connection lists.
                AppConnectionString connParc = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                // The returned list of strings comes straight from TreatmentProcesses.
                listCMaintenance_FHardwareControlId = TreatmentProcesses.SaveC_Maintenance_FHardwareControlListInDb(connParc, listCMaintenance_FHardwareControl);
            }

            return listCMaintenance_FHardwareControlId;
        }
        #endregion
    }
}
