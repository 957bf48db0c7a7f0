/*
 * Exposes the maintenance-group, maintenance-cause, mechanician-planning and unavailability
 * operations of the treatment service by turning a caller-supplied database name into a connection
 * string and handing the work to TreatmentProcesses. Each method asks
 * SessionProcesses.GetConnectionStringForDatabase for the SolidParcDB connection of that database
 * before calling the process layer. It passes the instance fields _connDBList and
 * _relationsBetweenDB by reference, so those fields are shared by all calls on the same service
 * instance and any lookup can change them. Read methods pass the concrete lists or objects from
 * the process layer through ObjectConverter to get the interface types the service contract
 * declares. Save and delete methods return the process layer's string, string list or boolean
 * result; only the mechanician-planning list save and the two mechanician-planning deletes check
 * their input before the lookup.
 */
using System;
using System.Collections.Generic;

using SL_Exception;
using SL_Tools.Conversion;
using SL_ContractServicesTransport.Contracts;
using SL_Tools.Connection;
using SL_Processes.Processes;
using BriveVan.Processes;
using SoltaRix.Objects;
using MisaFen.IObjects;
using SL_IContainers;
using MisaFen;


namespace RenteFen.Services
{
    /// <summary>
    /// Web Service WCF   
    /// Treatment
    /// </summary>
    public partial class TreatmentService:ITreatmentService, IDisposable
    {
        #region Crud

        #region MaintenanceGroup

        /// <summary>
        /// Saves one maintenance group in the database named by dbParc and returns the string the
        /// process layer gives back; the group is not checked here, so a null group reaches
        /// TreatmentProcesses as is.
        /// </summary>
        public string SaveMaintenanceGroupInDB(string dbParc, IRMaintenanceGroup maintenanceGroup)
        {
            // The lookup must run before the process call because its result is the only
            // connection information the process layer receives; passing _connDBList and
            // _relationsBetweenDB by ref lets the lookup change shared state that later calls on
            // this instance then see.
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.SaveMaintenanceGroupInDB(myConnectionStringTmp, maintenanceGroup);
        }

        /// <summary>
        /// List version of the save: the whole list goes to the process layer in one call and its
        /// list of strings is returned unchanged; a null or empty list is not filtered out here,
        /// unlike in SaveMechanicianPlanningListInDb below.
        /// </summary>
        public List<string> SaveMaintenanceGroupListInDb(string dbParc, List<IRMaintenanceGroup> maintenanceGroupLst)
        {
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.SaveMaintenanceGroupListInDb(myConnectionStringTmp, maintenanceGroupLst);
        }

        /// <summary>
        /// Deletes one maintenance group by id and returns the process layer's boolean; the id is
        /// forwarded without the null-or-empty check used by DeleteMechanicianPlanningInDb.
        /// </summary>
        public bool DeleteMaintenanceGroupInDb(string dbParc, string idMaintenanceGroup)
        {
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.DeleteMaintenanceGroupInDb(myConnectionStringTmp, idMaintenanceGroup);           
        }

        /// <summary>
        /// Deletes several groups given as IRMaintenanceGroup objects rather than id strings; a
        /// single boolean is returned for the whole list.
        /// </summary>
        public bool DeleteMaintenanceGroupListInDb(string dbParc, List<IRMaintenanceGroup> maintenanceGroupLst)
        {
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.DeleteMaintenanceGroupListInDb(myConnectionStringTmp, maintenanceGroupLst);
        }

        /// <summary>
        /// Returns the link records of one maintenance group: the process layer yields a
        /// List&lt;CMaintenanceGroupLinks&gt;, and the conversion at the end turns it into the
        /// List&lt;ICMaintenanceGroupLinks&gt; the contract declares.
        /// </summary>
        public List<ICMaintenanceGroupLinks> GetAllMaintenanceLinksOfMaintenanceGroupDb(string dbParc, string idMaintGrp)
        {
            List<CMaintenanceGroupLinks> myLinksLst = null;
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myLinksLst = TreatmentProcesses.GetAllMaintenanceLinksOfMaintenanceGroupDb(myConnectionStringTmp, idMaintGrp);


            // The type arguments are ordered output interface first, concrete input type second;
            // swapped, the result would not match the declared return type.
            return ObjectConverter.GetListObjectsOutListFromInList<ICMaintenanceGroupLinks, CMaintenanceGroupLinks>(myLinksLst);
        }

        /// <summary>
        /// Same as the single-group lookup but for several group ids at once, so links for all
        /// requested groups come back together in one list.
        /// </summary>
        public List<ICMaintenanceGroupLinks> GetAllMaintenanceLinksOfMaintenanceGroupListDb(string dbParc, List<string> idMaintGrpLst)
        {
            List<CMaintenanceGroupLinks> myLinksLst = null;
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myLinksLst = TreatmentProcesses.GetAllMaintenanceLinksOfMaintenanceGroupListDb(myConnectionStringTmp, idMaintGrpLst);
            
            return ObjectConverter.GetListObjectsOutListFromInList<ICMaintenanceGroupLinks, CMaintenanceGroupLinks>(myLinksLst);
        }

        /// <summary>
        /// Selects links by maintenance ids rather than group ids, and returns the same link type
        /// as the two group-based methods above.
        /// </summary>
        public List<ICMaintenanceGroupLinks> GetAllMaintenanceLinksOfMaintenanceListDb(string dbParc, List<string> idMaintLst)
        {
            List<CMaintenanceGroupLinks> myLinksLst = null;
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myLinksLst = TreatmentProcesses.GetAllMaintenanceLinksOfMaintenanceListDb(myConnectionStringTmp, idMaintLst);


            return ObjectConverter.GetListObjectsOutListFromInList<ICMaintenanceGroupLinks, CMaintenanceGroupLinks>(myLinksLst);
        }

        /// <summary>
        /// Returns the maintenances of one group as List&lt;IMaintenance&gt;, converted from the
        /// concrete Maintenance list the process layer returns.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceOfMaintenanceGroupDb(string dbParc, string idMaintGrp)
        {
            List<Maintenance> myMaintenanceLst = null;
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myMaintenanceLst = TreatmentProcesses.GetAllMaintenanceOfMaintenanceGroupDb(myConnectionStringTmp, idMaintGrp);


            return ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(myMaintenanceLst);
        }

        /// <summary>
        /// Period variant: begin and end are handed to the process layer unchanged, with no check
        /// here that begin precedes end, so how the range is bounded is decided there.
        /// </summary>
        public List<IMaintenance> GetAllMaintenanceOfMaintenanceGroupByIdInPeriodOfDb(string dbParc, string idMaintGrp, DateTime begin, DateTime end)
        {
            List<Maintenance> myMaintenanceLst = null;
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myMaintenanceLst = TreatmentProcesses.GetAllMaintenanceOfMaintenanceGroupByIdInPeriodOfDb(myConnectionStringTmp, idMaintGrp, begin, end);


            return ObjectConverter.GetListObjectsOutListFromInList<IMaintenance, Maintenance>(myMaintenanceLst);
        }

        /// <summary>
        /// The link records arrive already typed as ICMaintenanceGroupLinks and go to the process
        /// layer without conversion; only the read methods convert.
        /// </summary>
        public List<string> SaveMaintenanceGroupsLinksInDb(string dbParc, List<ICMaintenanceGroupLinks> maintGrpLinksLst)
        {
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.SaveMaintenanceGroupsLinksInDb(myConnectionStringTmp, maintGrpLinksLst);
        }

        /// <summary>
        /// Passes a group id to the process layer, while the next method passes a maintenance id to
        /// a different process method; both return its boolean directly.
        /// </summary>
        public bool DeleteMaintenanceGroupsLinksInDb(string dbParc, string idMaintGrp)
        {
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteMaintenanceGroupsLinksInDb(myConnectionStringTmp,idMaintGrp);
        }

        /// <summary>
        /// Counterpart of the method above keyed on idMaint; no input check is made before the
        /// lookup.
        /// </summary>
        public bool DeleteMaintenanceGroupsLinksOfMaintenanceInDb(string dbParc, string idMaint)
        {
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteMaintenanceGroupsLinksOfMaintenanceInDb(myConnectionStringTmp, idMaint);
        }

        /// <summary>
        /// Deletes specific link records given as objects, as opposed to the two methods above that
        /// each work from a single id.
        /// </summary>
        public bool DeleteMaintenanceGroupLinksListInDb(string dbParc, List<ICMaintenanceGroupLinks> maintGrpLinksLst)
        {
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteMaintenanceGroupLinksListInDb(myConnectionStringTmp, maintGrpLinksLst);
        }

        #endregion
       
        #region Maintenance Cause

        /// <summary>
        /// Takes no filter beyond the database name and converts the RMaintenanceCause list from
        /// the process layer into IRMaintenanceCause items.
        /// </summary>
        public List<IRMaintenanceCause> GetAllMaintenanceCauseOfDb(string dbParc)
        {
            List<RMaintenanceCause> myRMaintenanceCauseListTmp = null;
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myRMaintenanceCauseListTmp = TreatmentProcesses.GetAllMaintenanceCauseOfDb(myConnectionStringTmp);
            return ObjectConverter.GetListObjectsOutListFromInList<IRMaintenanceCause, RMaintenanceCause>(myRMaintenanceCauseListTmp);

        }

        /// <summary>
        /// Filters causes by one maintenance id; the methods that follow add group ids, periods or
        /// id lists, and all share this lookup, delegate and convert shape.
        /// </summary>
        public List<IRMaintenanceCause> GetAllMaintenanceCauseOfMaintenanceDb(string dbParc, string idMaintenance)
        {
            List<RMaintenanceCause> myRMaintenanceCauseListTmp = null;
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myRMaintenanceCauseListTmp = TreatmentProcesses.GetAllMaintenanceCauseOfMaintenanceDb(myConnectionStringTmp, idMaintenance);
            return ObjectConverter.GetListObjectsOutListFromInList<IRMaintenanceCause, RMaintenanceCause>(myRMaintenanceCauseListTmp);

        }

        public List<IRMaintenanceCause> GetAllMaintenanceCauseOfMaintenanceGroupDb(string dbParc, string idMaintGroup)
        {
            List<RMaintenanceCause> myRMaintenanceCauseListTmp = null;
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myRMaintenanceCauseListTmp = TreatmentProcesses.GetAllMaintenanceCauseOfMaintenanceGroupDb(myConnectionStringTmp, idMaintGroup);
            return ObjectConverter.GetListObjectsOutListFromInList<IRMaintenanceCause, RMaintenanceCause>(myRMaintenanceCauseListTmp);
        }

        /// <summary>
        /// Period-only filter; begin and end pass through untouched, so their time of day and
        /// DateTimeKind are whatever the caller sent.
        /// </summary>
        public List<IRMaintenanceCause> GetAllMaintenanceCauseInPeriodOfDb(string dbParc, DateTime begin, DateTime end)
        {
            List<RMaintenanceCause> myRMaintenanceCauseListTmp = null;
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myRMaintenanceCauseListTmp = TreatmentProcesses.GetAllMaintenanceCauseInPeriodOfDb(myConnectionStringTmp, begin, end);
            return ObjectConverter.GetListObjectsOutListFromInList<IRMaintenanceCause, RMaintenanceCause>(myRMaintenanceCauseListTmp);
        }

        /// <summary>
        /// Combines the maintenance-id filter with the period bounds, forwarded in the order id,
        /// begin, end.
        /// </summary>
        public List<IRMaintenanceCause> GetAllMaintenanceCauseByMaintenanceIdInPeriodOfDb(string dbParc, string idMaintenance, DateTime begin, DateTime end)
        {
            List<RMaintenanceCause> myRMaintenanceCauseListTmp = null;
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myRMaintenanceCauseListTmp = TreatmentProcesses.GetAllMaintenanceCauseByMaintenanceIdInPeriodOfDb(myConnectionStringTmp, idMaintenance, begin, end);
            return ObjectConverter.GetListObjectsOutListFromInList<IRMaintenanceCause, RMaintenanceCause>(myRMaintenanceCauseListTmp);
        }

        public List<IRMaintenanceCause> GetAllMaintenanceCauseByMaintenanceGroupIdInPeriodOfDb(string dbParc, string idMaintGroup, DateTime begin, DateTime end)
        {
            List<RMaintenanceCause> myRMaintenanceCauseListTmp = null;
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myRMaintenanceCauseListTmp = TreatmentProcesses.GetAllMaintenanceCauseByMaintenanceGroupIdInPeriodOfDb(myConnectionStringTmp, idMaintGroup, begin, end);
            return ObjectConverter.GetListObjectsOutListFromInList<IRMaintenanceCause, RMaintenanceCause>(myRMaintenanceCauseListTmp);
        }

        /// <summary>
        /// The parameter is a list despite its singular name; the whole list goes to the process
        /// layer in one call.
        /// </summary>
        public List<IRMaintenanceCause> GetAllMaintenanceCauseByMaintenanceIdListOfDb(string dbParc, List<string> idMaintenance)
        {
            List<RMaintenanceCause> myRMaintenanceCauseListTmp = null;
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myRMaintenanceCauseListTmp = TreatmentProcesses.GetAllMaintenanceCauseByMaintenanceIdListOfDb(myConnectionStringTmp, idMaintenance);
            return ObjectConverter.GetListObjectsOutListFromInList<IRMaintenanceCause, RMaintenanceCause>(myRMaintenanceCauseListTmp);
        }

        /// <summary>
        /// Group-id list filter; as with the maintenance-id list method above, one process call
        /// handles all ids.
        /// </summary>
        public List<IRMaintenanceCause> GetAllMaintenanceCauseByMaintenanceGroupIdListOfDb(string dbParc, List<string> idMaintGrp)
        {
            List<RMaintenanceCause> myRMaintenanceCauseListTmp = null;
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myRMaintenanceCauseListTmp = TreatmentProcesses.GetAllMaintenanceCauseByMaintenanceGroupIdListOfDb(myConnectionStringTmp, idMaintGrp);
            return ObjectConverter.GetListObjectsOutListFromInList<IRMaintenanceCause, RMaintenanceCause>(myRMaintenanceCauseListTmp);
        }

        /// <summary>
        /// Fetches causes by their own ids, unlike the two list methods above, which select by
        /// maintenance or group ids.
        /// </summary>
        public List<IRMaintenanceCause> GetMaintenanceCauseByIdListInDB(string dbParc, List<string> idMaintenanceCause)
        {
            List<RMaintenanceCause> myRMaintenanceCauseListTmp = null;
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myRMaintenanceCauseListTmp = TreatmentProcesses.GetMaintenanceCauseByIdListInDB(myConnectionStringTmp, idMaintenanceCause);
            return ObjectConverter.GetListObjectsOutListFromInList<IRMaintenanceCause, RMaintenanceCause>(myRMaintenanceCauseListTmp);

        }

        /// <summary>
        /// Single-object read: uses GetOutObjectFromInObject rather than the list converter,
        /// returning one IRMaintenanceCause for the given cause id.
        /// </summary>
        public IRMaintenanceCause GetMaintenanceCauseOfMaterialByIdInDB(string dbParc, string idMaintenanceCause)
        {
            RMaintenanceCause myRMaintenanceCause = null;
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            myRMaintenanceCause = TreatmentProcesses.GetMaintenanceCauseOfMaterialByIdInDB(myConnectionStringTmp, idMaintenanceCause);
            return ObjectConverter.GetOutObjectFromInObject<IRMaintenanceCause, RMaintenanceCause>(myRMaintenanceCause);
        }

        /// <summary>
        /// Saves one cause and returns the process layer's string; the contract type
        /// IRMaintenanceCause is passed straight through, with no conversion to RMaintenanceCause
        /// here.
        /// </summary>
        public string SaveMaintenanceCauseInDB(string dbParc,IRMaintenanceCause maintenanceCause)
        {
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.SaveMaintenanceCauseInDB(myConnectionStringTmp, maintenanceCause);
        }

        public List<string> SaveMaintenanceCauseListInDb(string dbParc, List<IRMaintenanceCause> maintenanceCauseLst)
        {
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.SaveMaintenanceCauseListInDb(myConnectionStringTmp, maintenanceCauseLst);
        }
        /// <summary>
        /// Deletes one cause by id and reports the process layer's boolean; no input check is made
        /// here.
        /// </summary>
        public bool DeleteMaintenanceCauseInDb(string dbParc,string idMaintenanceCause)
        {
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.DeleteMaintenanceCauseInDb(myConnectionStringTmp, idMaintenanceCause);
        }

        /// <summary>
        /// Despite its name, idMaintenanceCauseLst holds IRMaintenanceCause objects, and it is
        /// forwarded as a whole.
        /// </summary>
        public bool DeleteMaintenanceCauseListInDb(string dbParc,List<IRMaintenanceCause> idMaintenanceCauseLst)
        {
            var myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            return TreatmentProcesses.DeleteMaintenanceCauseListInDb(myConnectionStringTmp, idMaintenanceCauseLst);
        }

        #endregion

        #region MechanicianPlanning
        /// <summary>
        /// The mechanician-planning reads nest the process call inside the converter call instead
        /// of using a local, but keep the same lookup, delegate and convert order.
        /// </summary>
        public List<IMechanicianPlanning> GetAllMechanicianPlanningOfDb(string dbParc)
        {
            var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ObjectConverter.GetListObjectsOutListFromInList<IMechanicianPlanning, MechanicianPlanning>(TreatmentProcesses.GetAllMechanicianPlanningOfDb(_myConnectionStringTmp));
        }

        /// <summary>
        /// Period read with no mechanician filter; begin and end go to the process layer as given.
        /// </summary>
        public List<IMechanicianPlanning> GetAllMechanicianPlanningInPeriodOfDb(string dbParc, DateTime begin, DateTime end)
        {
            var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ObjectConverter.GetListObjectsOutListFromInList<IMechanicianPlanning, MechanicianPlanning>(TreatmentProcesses.GetAllMechanicianPlanningInPeriodOfDb(_myConnectionStringTmp,begin,end));
        }

        public List<IMechanicianPlanning> GetAllMechanicianPlanningByMaintenance(string dbParc, string idMaintenance)
        {
            var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ObjectConverter.GetListObjectsOutListFromInList<IMechanicianPlanning, MechanicianPlanning>(TreatmentProcesses.GetAllMechanicianPlanningByMaintenance(_myConnectionStringTmp,idMaintenance));
        }

        /// <summary>
        /// Takes maintenances as IMaintenance objects; this method and the next name the
        /// BriveVan.Processes namespace in full for their process call.
        /// </summary>
        public List<IMechanicianPlanning> GetAllMechanicianPlanningByListMaintenance(string dbParc, List<IMaintenance> listIMaintenance)
        {
            var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ObjectConverter.GetListObjectsOutListFromInList<IMechanicianPlanning, MechanicianPlanning>(BriveVan.Processes.TreatmentProcesses.GetAllMechanicianPlanningByListMaintenance(_myConnectionStringTmp, listIMaintenance));
        }

        /// <summary>
        /// Id-list counterpart of the method above, passing maintenance id strings instead of
        /// objects.
        /// </summary>
        public List<IMechanicianPlanning> GetAllMechanicianPlanningByListMaintenanceId(string dbParc, List<string> listIMaintenanceId)
        {
            var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ObjectConverter.GetListObjectsOutListFromInList<IMechanicianPlanning, MechanicianPlanning>(BriveVan.Processes.TreatmentProcesses.GetAllMechanicianPlanningByListMaintenanceId(_myConnectionStringTmp, listIMaintenanceId));
        }

        /// <summary>
        /// The mechanician id comes last here, after begin and end, and is passed in that same
        /// order to the process layer.
        /// </summary>
        public List<IMechanicianPlanning> GetAllMechanicianPlanningByMechanicianInPeriodOfDb(string dbParc, DateTime begin, DateTime end, string mechanicianId)
        {
            var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ObjectConverter.GetListObjectsOutListFromInList<IMechanicianPlanning, MechanicianPlanning>(TreatmentProcesses.GetAllMechanicianPlanningByMechanicianInPeriodOfDb(_myConnectionStringTmp, begin, end,mechanicianId));
        }

        /// <summary>
        /// Mechanician-only filter with no period bounds, the counterpart of the period-bound
        /// method above.
        /// </summary>
        public List<IMechanicianPlanning> GetAllMechanicianPlanningByMechanicianId(string dbParc, string idMechanician)
        {
            var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ObjectConverter.GetListObjectsOutListFromInList<IMechanicianPlanning, MechanicianPlanning>(TreatmentProcesses.GetAllMechanicianPlanningByMechanicianId(_myConnectionStringTmp, idMechanician));
        }

        public string SaveMechanicianPlanningInDb(string dbParc, IMechanicianPlanning mechanicianPlanning)
        {
            // The string.Empty default is replaced by the process result before the return, so the
            // caller sees an empty string only if the process layer itself returns one.
            string _id = string.Empty;
            var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _id = TreatmentProcesses.SaveMechanicianPlanningInDb(_myConnectionStringTmp, mechanicianPlanning);
            return _id;
        }

        /// <summary>
        /// Unlike the other list saves, this one guards its input: a null or empty list returns a
        /// new empty list without resolving a connection or calling the process layer, so callers
        /// get an empty list rather than null in that case.
        /// </summary>
        public List<string> SaveMechanicianPlanningListInDb(string dbParc, List<IMechanicianPlanning> listIMechanicianPlanning)
        {
            List<string> _idList = new List<string>();

            // Example: null or a list with Count 0 skips the block and returns the empty list
            // created above; a list of 3 entries resolves the connection and returns whatever list
            // the process layer produces.
            if (listIMechanicianPlanning != null && listIMechanicianPlanning.Count > 0)
            {
                var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                _idList = TreatmentProcesses.SaveMechanicianPlanningListInDb(_myConnectionStringTmp, listIMechanicianPlanning);
            }
            return _idList;
        }

        /// <summary>
        /// Returns false without any database work when idMechanicianPlanning is null or empty;
        /// otherwise the result is the process layer's boolean.
        /// </summary>
        public bool DeleteMechanicianPlanningInDb(string dbParc, string idMechanicianPlanning)
        {
            bool _done = false;
            if (!string.IsNullOrEmpty(idMechanicianPlanning))
            {
                var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                _done = TreatmentProcesses.DeleteMechanicianPlanningInDb(_myConnectionStringTmp, idMechanicianPlanning);
            }
            return _done;
        }

        /// <summary>
        /// Same guard as the list save: a null or empty list yields false with no lookup, so false
        /// can mean either that nothing was given to delete or that the process layer returned
        /// false.
        /// </summary>
        public bool DeleteMechanicianPlanningListInDb(string dbParc, List<IMechanicianPlanning> listIMechanicianPlanning)
        {
            bool _done = false;

            if (listIMechanicianPlanning != null && listIMechanicianPlanning.Count > 0)
            {
                var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                _done = TreatmentProcesses.DeleteMechanicianPlanningListInDb(_myConnectionStringTmp, listIMechanicianPlanning);
            }      

            return _done;
        }
        #endregion

        #region PUnavailability

        /// <summary>
        /// The unavailability methods take the database name as db instead of dbParc but resolve it
        /// against the same SolidParcDB database type.
        /// </summary>
        public List<SL_IContainers.IObjects.IPUnavailability> GetAllPUnavailabilityOfDb(string db)
        {
            var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Both types are written with full namespaces, the interface from
            // SL_IContainers.IObjects and the concrete class from SoltaRix.Objects, naming exactly
            // which types the conversion maps between.
            return ObjectConverter.GetListObjectsOutListFromInList<SL_IContainers.IObjects.IPUnavailability, SoltaRix.Objects.PUnavailability>(TreatmentProcesses.GetAllPUnavailabilityOfDb(_myConnectionStringTmp));
        }

        public SL_IContainers.IObjects.IPUnavailability GetPUnavailabilityById(string db, string idIPUnavailability)
        {
            var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Single-object conversion, as in GetMaintenanceCauseOfMaterialByIdInDB, for one
            // unavailability fetched by id.
            return (ObjectConverter.GetOutObjectFromInObject<SL_IContainers.IObjects.IPUnavailability, SoltaRix.Objects.PUnavailability>(TreatmentProcesses.GetPUnavailabilityById(_myConnectionStringTmp, idIPUnavailability)));
        }

        /// <summary>
        /// The parameter is the interface type and reaches the process layer without conversion;
        /// the returned string comes straight from it.
        /// </summary>
        public string SaveIPUnavailabilityInDb(string db, SL_IContainers.IObjects.IPUnavailability iPUnavailability)
        {
            var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.SaveIPUnavailabilityInDb(_myConnectionStringTmp, iPUnavailability);
        }

        /// <summary>
        /// No empty-list guard here, unlike SaveMechanicianPlanningListInDb, so null or empty lists
        /// go to the process layer.
        /// </summary>
        public List<string> SaveIPUnavailabilityListInDb(string db, List<SL_IContainers.IObjects.IPUnavailability> listIPUnavailability)
        {
            var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.SaveIPUnavailabilityListInDb(_myConnectionStringTmp, listIPUnavailability);
        }

        /// <summary>
        /// Deletes the listed unavailabilities, given as objects, and returns a single boolean for
        /// the whole list.
        /// </summary>
        public bool DeleteIPUnavailabilityListInDb(string db, List<SL_IContainers.IObjects.IPUnavailability> listIPUnavailability)
        {
            var _myConnectionStringTmp = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteIPUnavailabilityListInDb(_myConnectionStringTmp, listIPUnavailability);
        }

        #endregion

        #endregion


    }
}
