/*
 * Exposes repair-order, repair-order-line, R-line, region, region-rate and gate-line operations as
 * service calls, each taking a parc database name. Each method follows the same path: it resolves
 * a connection string through SessionProcesses.GetConnectionStringForDatabase, hands the work to
 * the matching TreatmentProcesses method, and converts the results with ObjectConverter. Reads
 * convert concrete business objects to their interfaces. Region-rate saves and deletes, and the
 * correction delete, convert interfaces to concrete objects first, while the other saves pass
 * interfaces through untouched. Every connection lookup receives the instance fields _connDBList
 * and _relationsBetweenDB by reference, so this state is shared across calls, and
 * GetAllRegionFRInDb depends on what a lookup leaves in _relationsBetweenDB.
 */
using System;
using System.Collections.Generic;
using SL_Tools.Conversion;
using SL_Exception;
using SL_ContractServicesTransport.Contracts;
using BriveVan.Processes;
using MisaFen.IObjects;
using SoltaRix.Objects;
using SL_IContainers.IObjects;
using SL_Tools.Connection;
using SL_Business.Objects;
using SL_Processes.Processes;

namespace RenteFen.Services
{
    public partial class TreatmentService : ITreatmentService, IDisposable
    {
        #region Correction

        /// <summary>
        /// Deletes a batch of correction entries in the parc database and returns the flag reported
        /// by TreatmentProcesses. A false result therefore covers two cases: there was nothing to
        /// delete, or the delete itself reported failure.
        /// </summary>
        public bool DeleteC_Maintenance_FHardwareControlListInDb(string dbParc, List<ICMaintenance_FHardwareControl> listICMaintenance_FHardwareControl)
        {
            // Stays false unless the guarded block below runs and the delete returns true.
            var returnFlag = false;
           
            List<CMaintenance_FHardwareControl> listOBJCMaintenance_FHardwareControl = null;
           
            // When the list is null or empty, this method resolves no connection, makes no
            // database call and leaves the shared ref fields untouched. For example, passing an
            // empty list returns false at once.
            if (listICMaintenance_FHardwareControl != null && listICMaintenance_FHardwareControl.Count > 0)
            {
                // The conversion runs from interface (in) to concrete (out), the reverse of the
                // read methods below, because the process layer takes the concrete
                // CMaintenance_FHardwareControl type.
                listOBJCMaintenance_FHardwareControl =
                    ObjectConverter.GetListObjectsOutListFromInList<CMaintenance_FHardwareControl, ICMaintenance_FHardwareControl>(listICMaintenance_FHardwareControl);
                // The lookup may update _connDBList and _relationsBetweenDB through the ref
                // arguments. These fields belong to the instance, so later calls on the same
                // service see those updates.
                var connectionString =
                     SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                     AppConnectionString.EDatabaseType.SolidParcDB,
                                                                     ref _connDBList, ref _relationsBetweenDB);

                returnFlag = TreatmentProcesses.DeleteC_Maintenance_FHardwareControlListInDb(connectionString, listOBJCMaintenance_FHardwareControl);

            }

            return returnFlag;
        }

        #endregion
        
        #region RepairOrder

        /// <summary>
        /// Returns all repair orders for the store fStoreId. The query runs against the SolidParcDB
        /// connection of dbParc, and the concrete RepairOrder list is converted to IRepairOrder.
        /// </summary>
        public List<IRepairOrder> GetAllRepairOrderOfDb(string dbParc, string fStoreId)
        {
            // The null initial value is always replaced by the process result before the
            // conversion, so it is never read.
            List<RepairOrder> repairOrderList = null;
           
            // The connection string is resolved again on every call and not kept in a local field.
            // Any caching lives in the ref state handed to SessionProcesses.
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            repairOrderList = TreatmentProcesses.GetAllRepairOrderOfDb(connectionString, fStoreId);

            return ObjectConverter.GetListObjectsOutListFromInList<IRepairOrder, RepairOrder>(repairOrderList);
        }

        /// <summary>
        /// Same flow as GetAllRepairOrderOfDb, with the order type byte orderTp passed unchanged to
        /// the process layer as an extra filter.
        /// </summary>
        public List<IRepairOrder> GetAllRepairOrderByTypeOfDb(string dbParc, byte orderTp, string fStoreId)
        {
            List<RepairOrder> repairOrderList = null;
           
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            repairOrderList = TreatmentProcesses.GetAllRepairOrderByTypeOfDb(connectionString, orderTp, fStoreId);
           
            return ObjectConverter.GetListObjectsOutListFromInList<IRepairOrder, RepairOrder>(repairOrderList);
        }
       
        /// <summary>
        /// Fetches repair orders by a list of ids. Unlike the correction delete, this method does
        /// no null or empty check of idOrderLst and passes the list as received.
        /// </summary>
        public List<IRepairOrder> GetRepairOrderByIdList(string dbParc, List<string> idOrderLst)
        { 
            List<RepairOrder> repairOrderList = null;

            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            repairOrderList = TreatmentProcesses.GetRepairOrderByIdList(connectionString, idOrderLst);
                
            return ObjectConverter.GetListObjectsOutListFromInList<IRepairOrder, RepairOrder>(repairOrderList);
        }

        /// <summary>
        /// Returns the repair orders linked to the control idControl within store fStoreId,
        /// converted to IRepairOrder.
        /// </summary>
        public List<IRepairOrder> GetAllRepairOrderByControlId(string dbParc, string idControl, string fStoreId)
        {
            List<RepairOrder> repairOrderList = null;

            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            repairOrderList = TreatmentProcesses.GetAllRepairOrderByControlId(connectionString, idControl, fStoreId);

            return ObjectConverter.GetListObjectsOutListFromInList<IRepairOrder, RepairOrder>(repairOrderList);
        }
        
        /// <summary>
        /// Single-object read: it uses GetOutObjectFromInObject in place of the list conversion.
        /// </summary>
        public IRepairOrder GetRepairOrderById(string dbParc, string idOrder)
        {
            RepairOrder repairOrder = null;

            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            repairOrder = TreatmentProcesses.GetRepairOrderById(connectionString, idOrder);
                
            return ObjectConverter.GetOutObjectFromInObject<IRepairOrder, RepairOrder>(repairOrder);
        }
       
        /// <summary>
        /// Same shape as GetRepairOrderById but calls a different process query. The result is
        /// converted in exactly the same way.
        /// </summary>
        public IRepairOrder GetRepairOrderByIdWithLabelAndNumber(string dbParc, string idOrder)
        {
            RepairOrder repairOrder = null;
           
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            repairOrder = TreatmentProcesses.GetRepairOrderByIdWithLabelAndNumber(connectionString, idOrder);
                
            return ObjectConverter.GetOutObjectFromInObject<IRepairOrder, RepairOrder>(repairOrder);
        }

        /// <summary>
        /// Finds one repair order by type byte, label and store. All three values are forwarded
        /// unchanged; this method does no matching of its own.
        /// </summary>
        public IRepairOrder GetRepairOrderByLabelByStoreId(string dbParc, byte eRepairOrderType, string label, string fStoreId)
        {
            RepairOrder repairOrder = null;

            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            repairOrder = TreatmentProcesses.GetRepairOrderByLabelByStoreId(connectionString, eRepairOrderType, label, fStoreId);

            return ObjectConverter.GetOutObjectFromInObject<IRepairOrder, RepairOrder>(repairOrder);
        }
       
        /// <summary>
        /// Returns whatever string TreatmentProcesses.SaveRepairOrderInDb produces. The
        /// IRepairOrder is passed without conversion to a concrete type.
        /// </summary>
        public string SaveRepairOrderInDb(string dbParc, IRepairOrder repairOrder)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.SaveRepairOrderInDb(connectionString, repairOrder);
        }
       
        /// <summary>
        /// Deletes by id and returns the process layer's bool unchanged; no check of idOrder is
        /// done here.
        /// </summary>
        public bool DeleteRepairOrderInDb(string dbParc, string idOrder)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteRepairOrderInDb(connectionString, idOrder);
        }
        
        #endregion
        
        #region RepairOrderLine

        /// <summary>
        /// Returns every repair order line in the parc database. This read takes no store or order
        /// filter.
        /// </summary>
        public List<IRepairOrderLine> GetAllRepairOrderLineOfDb(string dbParc)
        {
            List<RepairOrderLine> repairOrderLineList = null;
           
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            repairOrderLineList = TreatmentProcesses.GetAllRepairOrderLineOfDb(connectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<IRepairOrderLine, RepairOrderLine>(repairOrderLineList);
        }
        
        /// <summary>
        /// Returns the lines of a single repair order, converted from RepairOrderLine to
        /// IRepairOrderLine.
        /// </summary>
        public List<IRepairOrderLine> GetAllRepairOrderLineByRepairOrderIdOfDb(string dbParc, string repairOrderId)
        {
            List<RepairOrderLine> repairOrderLineList = null;
           
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            repairOrderLineList = TreatmentProcesses.GetAllRepairOrderLineByRepairOrderIdOfDb(connectionString, repairOrderId);

            return ObjectConverter.GetListObjectsOutListFromInList<IRepairOrderLine, RepairOrderLine>(repairOrderLineList);
        }
        
        /// <summary>
        /// Batch variant of the per-order read. It sends the id list in one process call instead of
        /// one call per id.
        /// </summary>
        public List<IRepairOrderLine> GetAllRepairOrderLineByRepairOrderIdListOfDb(string dbParc, List<string> repairOrderIdList)
        {
            List<RepairOrderLine> repairOrderLineList = null;

            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            repairOrderLineList = TreatmentProcesses.GetAllRepairOrderLineByRepairOrderIdListOfDb(connectionString, repairOrderIdList);

            return ObjectConverter.GetListObjectsOutListFromInList<IRepairOrderLine, RepairOrderLine>(repairOrderLineList);
        }

        /// <summary>
        /// Single-line read by id. It uses the single-object conversion.
        /// </summary>
        public IRepairOrderLine GetRepairOrderLineById(string dbParc, string idOrderLine)
        {
            RepairOrderLine repairOrderLine = null;
           
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            repairOrderLine = TreatmentProcesses.GetRepairOrderLineById(connectionString, idOrderLine);

            return ObjectConverter.GetOutObjectFromInObject<IRepairOrderLine, RepairOrderLine>(repairOrderLine);
        }
       
        /// <summary>
        /// Saves one line. The interface is passed straight to the process layer, and the string it
        /// returns is handed back to the caller.
        /// </summary>
        public string SaveRepairOrderLineInDb(string dbParc, IRepairOrderLine repairOrderLine)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.SaveRepairOrderLineInDb(connectionString, repairOrderLine);
        }
      
        /// <summary>
        /// Deletes a single line by its id.
        /// </summary>
        public bool DeleteRepairOrderLineInDb(string dbParc, string idOrderLine)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteRepairOrderLineInDb(connectionString, idOrderLine);
        }
       
        /// <summary>
        /// Deletes all lines belonging to the repair order idOrder, as distinct from deleting one
        /// line by its own id.
        /// </summary>
        public bool DeleteRepairOrderLineOfRepairOrderInDb(string dbParc, string idOrder)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteRepairOrderLineOfRepairOrderInDb(connectionString, idOrder);
        }

        /// <summary>
        /// Batch save that returns the list of strings produced by the process layer. The
        /// IRepairOrderLine list is not converted or checked for null or empty here.
        /// </summary>
        public List<string> SaveRepairOrderLineListInDb(string dbParc, List<IRepairOrderLine> repairOrderLine)
         {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.SaveRepairOrderLineListInDb(connectionString, repairOrderLine);
         }
        
        #endregion


        #region RRepairOrderLine

        /// <summary>
        /// Reads all R-lines of the parc database and converts RRepairOrderLine to
        /// IRRepairOrderLine.
        /// </summary>
        public List<IRRepairOrderLine> GetAllRRepairOrderLineOfDb(string dbParc)
        {
            List<RRepairOrderLine> rrepairOrderLineList = null;
           
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            rrepairOrderLineList = TreatmentProcesses.GetAllRRepairOrderLineOfDb(connectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<IRRepairOrderLine, RRepairOrderLine>(rrepairOrderLineList);
        }

       
        /// <summary>
        /// R-lines are selected here by maintenance id, not by repair-order id as for the
        /// RepairOrderLine reads above.
        /// </summary>
        public List<IRRepairOrderLine> GetAllRRepairOrderLineByMaintenanceIdOfDb(string dbParc, string maintenanceId)
        {
            List<RRepairOrderLine> rrepairOrderLineList = null;
           
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            rrepairOrderLineList = TreatmentProcesses.GetAllRRepairOrderLineByMaintenanceIdOfDb(connectionString, maintenanceId);

            return ObjectConverter.GetListObjectsOutListFromInList<IRRepairOrderLine, RRepairOrderLine>(rrepairOrderLineList);
        }
       
        /// <summary>
        /// Batch form of the maintenance-id read, with maintenanceIdList forwarded unchanged.
        /// </summary>
        public List<IRRepairOrderLine> GetAllRRepairOrderLineByMaintenanceIdListOfDb(string dbParc, List<string> maintenanceIdList)
        {
            List<RRepairOrderLine> rrepairOrderLineList = null;

            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            rrepairOrderLineList = TreatmentProcesses.GetAllRRepairOrderLineByMaintenanceIdListOfDb(connectionString, maintenanceIdList);

            return ObjectConverter.GetListObjectsOutListFromInList<IRRepairOrderLine, RRepairOrderLine>(rrepairOrderLineList);
        }

        /// <summary>
        /// Single R-line read by id, converted with the single-object converter.
        /// </summary>
        public IRRepairOrderLine GetRRepairOrderLineById(string dbParc, string idOrderLine)
        {
            RRepairOrderLine rrepairOrderLine = null;
           
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            rrepairOrderLine = TreatmentProcesses.GetRRepairOrderLineById(connectionString, idOrderLine);

            return ObjectConverter.GetOutObjectFromInObject<IRRepairOrderLine, RRepairOrderLine>(rrepairOrderLine);
        }
       
        /// <summary>
        /// Saves one R-line. The interface is forwarded without conversion, and the process layer's
        /// string is returned.
        /// </summary>
        public string SaveRRepairOrderLineInDb(string dbParc, IRRepairOrderLine iRRepairOrderLine)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.SaveRRepairOrderLineInDb(connectionString, iRRepairOrderLine);
        }
      
        /// <summary>
        /// Deletes one R-line by its own id.
        /// </summary>
        public bool DeleteRRepairOrderLineInDb(string dbParc, string idRROrderLine)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteRRepairOrderLineInDb(connectionString, idRROrderLine);
        }
       
        /// <summary>
        /// Deletes every R-line attached to the maintenance idMaintenance.
        /// </summary>
        public bool DeleteRRepairOrderLineOfMaintenanceInDb(string dbParc, string idMaintenance)
        {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteRRepairOrderLineOfMaintenanceInDb(connectionString, idMaintenance);
        }

        /// <summary>
        /// Batch save of R-lines. It returns the process layer's list of strings and adds no guard
        /// of its own.
        /// </summary>
        public List<string> SaveRRepairOrderLineListInDb(string dbParc, List<IRRepairOrderLine> listIRRepairOrderLine)
         {
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.SaveRRepairOrderLineListInDb(connectionString, listIRRepairOrderLine);
        }

        #endregion


        #region RegionFR

        /// <summary>
        /// Regions are read from a database related to the parc database, not from the parc
        /// database itself. A first lookup for dbParc runs so that the shared relation state is
        /// current. The related name is then taken from _relationsBetweenDB, and a SolidDB
        /// connection is resolved for it.
        /// </summary>
        public List<IRegionFR> GetAllRegionFRInDb(string dbParc)
         {
            List<RegionFR> listOBJRegionFR = null;
            // The returned connection string is discarded. The call is kept for the updates it can
            // make through the ref arguments to _connDBList and _relationsBetweenDB before
            // _relationsBetweenDB is read below, so it must stay ahead of that read.
            SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            // Keeps its initial value when no relation exists for dbParc, and that value is then
            // passed as is to the second lookup.
            var dbname = string.Empty;
            // Checks Exists first so that Find is reached only when a matching entry is present.
            // Keys are compared to dbParc with ==, and Find takes the first match. For example,
            // with entries (P1, S1) and (P1, S2) and dbParc P1, dbname becomes S1.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(x=>x.Key==dbParc))
            {
                dbname =_relationsBetweenDB.Find(x=>x.Key==dbParc).Value;
            }
            // Uses the SolidDB type with the related name, not SolidParcDB with dbParc, so the
            // region query runs against the linked database.
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbname, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);

            listOBJRegionFR = TreatmentProcesses.GetAllRegionFROfDb(connectionString);

            return ObjectConverter.GetListObjectsOutListFromInList<IRegionFR, RegionFR>(listOBJRegionFR);
        }

        #endregion

        #region RegionRateFR

        /// <summary>
        /// Returns the region rates for effectDate and the target byte eTIPPTarget, both forwarded
        /// unchanged. The result is converted from RegionRateFR to IRegionRateFR.
        /// </summary>
        public List<IRegionRateFR> GetAllRegionRateFRByeffectDate(string dbParc, DateTime effectDate, byte eTIPPTarget)
        {
            List<RegionRateFR> listOBJRegionRateFR = null;

            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listOBJRegionRateFR = TreatmentProcesses.GetAllRegionRateFRByeffectDate(connectionString, effectDate, eTIPPTarget);

            return ObjectConverter.GetListObjectsOutListFromInList<IRegionRateFR, RegionRateFR>(listOBJRegionRateFR);
        }

        /// <summary>
        /// Returns the list of effect dates for the target directly, with no conversion, since
        /// DateTime needs none.
        /// </summary>
        public List<DateTime> GetListRegionRateFREffectDate(string dbParc, byte eTIPPTarget)
        {
            List<DateTime> ListReturn = null;

            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ListReturn = TreatmentProcesses.GetListRegionRateFREffectDate(connectionString, eTIPPTarget);

            return ListReturn;
        }

        /// <summary>
        /// Unlike DeleteListRegionRateFROfDb, this method has no null or empty guard. It always
        /// resolves the connection, converts the interface list to RegionRateFR, and returns the
        /// process layer's flag.
        /// </summary>
        public bool SaveListRegionRateFROfDb(string dbParc, List<IRegionRateFR> listRegionRateFR)
        {
            var returnFlag = false;
           
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            returnFlag = TreatmentProcesses.SaveListRegionRateFRInDb(connectionString, ObjectConverter.GetListObjectsOutListFromInList<RegionRateFR, IRegionRateFR>(listRegionRateFR));

            return returnFlag;
        }

        /// <summary>
        /// Resolves a connection and deletes only when the list holds at least one rate. Otherwise
        /// it returns false, so an empty list and a failed delete cannot be told apart by the
        /// result.
        /// </summary>
        public bool DeleteListRegionRateFROfDb(string dbParc, List<IRegionRateFR> listRegionRateFR)
        {
            var returnFlag = false;
           
            if (listRegionRateFR != null && listRegionRateFR.Count > 0)
            {
                var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                // The conversion direction is interface to concrete, because the process layer
                // works on RegionRateFR objects.
                returnFlag = TreatmentProcesses.DeleteListRegionRateFROfDb(connectionString, ObjectConverter.GetListObjectsOutListFromInList<RegionRateFR, IRegionRateFR>(listRegionRateFR));
            }

            return returnFlag;
        }

        #endregion


        #region GateLine

        /// <summary>
        /// Returns every gate line of the parc database, with no vehicle or period filter.
        /// </summary>
        public List<IGateLine> GetAllGateLineOfDb(string dbParc)
        {
            List<GateLine> gateLineList = null;
                
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            gateLineList = TreatmentProcesses.GetAllGateLineOfDb(connectionString);
           
            return ObjectConverter.GetListObjectsOutListFromInList<IGateLine, GateLine>(gateLineList);
        }

        /// <summary>
        /// Period filter: begin and end are forwarded unchanged. Whether the bounds are inclusive
        /// is decided by the process query, not here.
        /// </summary>
        public List<IGateLine> GetAllGateLineInPeriodOfDb(string dbParc, DateTime begin, DateTime end)
        {
            List<GateLine> gateLineList = null;

            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            gateLineList = TreatmentProcesses.GetAllGateLineInPeriodOfDb(connectionString, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IGateLine, GateLine>(gateLineList);
        }

        /// <summary>
        /// Gate lines for a single vehicle id, converted from GateLine to IGateLine.
        /// </summary>
        public List<IGateLine> GetAllGateLineByVehicleIdOfDb(string dbParc, string vehicleId)
        {
            List<GateLine> gateLineList = null;

            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            gateLineList = TreatmentProcesses.GetAllGateLineByVehicleIdOfDb(connectionString, vehicleId);

            return ObjectConverter.GetListObjectsOutListFromInList<IGateLine, GateLine>(gateLineList);
        }

        /// <summary>
        /// Combines the vehicle-id filter with the period bounds in one process call.
        /// </summary>
        public List<IGateLine> GetAllGateLineByVehicleIdInPeriodOfDb(string dbParc, string vehicleId, DateTime begin, DateTime end)
        {
            List<GateLine> gateLineList = null;

            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            gateLineList = TreatmentProcesses.GetAllGateLineByVehicleIdInPeriodOfDb(connectionString, vehicleId, begin, end);
           
            return ObjectConverter.GetListObjectsOutListFromInList<IGateLine, GateLine>(gateLineList);
        }

        /// <summary>
        /// Vehicle-id batch read. The id list is not checked for null or empty before it is
        /// forwarded.
        /// </summary>
        public List<IGateLine> GetAllGateLineByVehicleIdListOfDb(string dbParc, List<string> vehicleIdList)
        {
            List<GateLine> gateLineList = null;

            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            gateLineList = TreatmentProcesses.GetAllGateLineByVehicleIdListOfDb(connectionString, vehicleIdList);

            return ObjectConverter.GetListObjectsOutListFromInList<IGateLine, GateLine>(gateLineList);
        }

        /// <summary>
        /// Batch of vehicle ids restricted to the period from begin to end. All four arguments
        /// reach TreatmentProcesses as received.
        /// </summary>
        public List<IGateLine> GetAllGateLineByVehicleIdListInPeriodOfDb(string dbParc, List<string> vehicleIdList, DateTime begin, DateTime end)
        {
            List<GateLine> gateLineList = null;

            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            gateLineList = TreatmentProcesses.GetAllGateLineByVehicleIdListInPeriodOfDb(connectionString, vehicleIdList, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IGateLine, GateLine>(gateLineList);
        }

        /// <summary>
        /// Selects gate lines by vrn instead of by vehicle id. The value is forwarded as given.
        /// </summary>
        public List<IGateLine> GetAllGateLineByVehicleVRNOfDb(string dbParc, string vrn)
        {
            List<GateLine> gateLineList = null;
            
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            gateLineList = TreatmentProcesses.GetAllGateLineByVehicleVRNOfDb(connectionString, vrn);

            return ObjectConverter.GetListObjectsOutListFromInList<IGateLine, GateLine>(gateLineList);
        }

        /// <summary>
        /// Combines the vrn filter with the begin and end bounds.
        /// </summary>
        public List<IGateLine> GetAllGateLineByVehicleVRNInPeriodOfDb(string dbParc, string vrn, DateTime begin, DateTime end)
        {
            List<GateLine> gateLineList = null;
            
            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            gateLineList = TreatmentProcesses.GetAllGateLineByVehicleVRNInPeriodOfDb(connectionString, vrn, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IGateLine, GateLine>(gateLineList);
        }

        /// <summary>
        /// Batch read for a list of vrn values. Like the vehicle-id batch read, it does no guard on
        /// the list and converts the result to IGateLine.
        /// </summary>
        public List<IGateLine> GetAllGateLineByVehicleVRNListOfDb(string dbParc, List<string> vrnList)
        {
            List<GateLine> gateLineList = null;

            var connectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            gateLineList = TreatmentProcesses.GetAllGateLineByVehicleVRNListOfDb(connectionString, vrnList);

            return ObjectConverter.GetListObjectsOutListFromInList<IGateLine, GateLine>(gateLineList);
        }

        #endregion

    }
}
