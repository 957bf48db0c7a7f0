/*
 * Serves immobilization records, calculation data per material, immobilization parameter records
 * and maintenance groups from a park database chosen by name. Each method first turns dbParc into
 * a connection of type SolidParcDB through SessionProcesses.GetConnectionStringForDatabase. That
 * call receives the instance fields _connDBList and _relationsBetweenDB by reference, so every
 * method reads and may update the same shared connection state. The method then hands the query or
 * write to a TreatmentProcesses class and converts the result: reads turn concrete R/P record
 * types into their interfaces, and most writes turn interfaces back into concrete types first.
 * Only GetAllRCalDatasMaterialUnavailabilityChanged catches exceptions; in every other method,
 * failures from the lookup or the data layer reach the caller.
 */
using SoltaRix.Objects;
using SL_ContractServicesTransport.Contracts;
using SL_Exception;
using MisaFen;
using MisaFen.IObjects;
using BriveVan.Processes;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using Solid.Tools.Logs;
using System.Collections.Generic;
using System;

namespace RenteFen.Services
{
	public partial class TreatmentService : ITreatmentService, IDisposable
	{
		#region Methodes implementation of interface "ITreatmentService"
		#region Immobilization
		/// <summary>
		/// Returns the immobilizations of one material that begin or end inside the begin–end
		/// window. All date filtering happens in the process layer, and nothing here checks that
		/// begin comes before end. The concrete RImmobilization list is then turned into interface
		/// objects with the process layer's list converter.
		/// </summary>
		public List<IRImmobilization> GetAllImmobilizationByMaterialIdBeginningOrEndingInPeriodOfDb(string dbParc, string materialId, DateTime begin, DateTime end)
		{
			List<RImmobilization> immo = null;
			// _connDBList and _relationsBetweenDB are passed by ref, so this lookup can replace or
			// change them, and every later call on this instance sees that change. Each method
			// below repeats this same first step.
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			immo = TreatmentProcesses.GetAllImmobilizationByMaterialIdBeginningOrEndingInPeriodOfDb(connOfDBForGetRImmo, materialId, begin, end);
			return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(immo);
		}
		/// <summary>
		/// Same window query as the method above, but over every material in the database instead
		/// of a single one.
		/// </summary>
		public List<IRImmobilization> GetAllImmobilizationBeginningOrEndingInPeriodOfDb(string dbParc, DateTime begin, DateTime end)
		{
			List<RImmobilization> immo = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			immo = TreatmentProcesses.GetAllImmobilizationBeginningOrEndingInPeriodOfDb(connOfDBForGetRImmo, begin, end);
			return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(immo);
		}
		/// <summary>
		/// The byte materialModel goes to the process layer unchanged; no range check or mapping is
		/// done here.
		/// </summary>
		public List<IRImmobilization> GetAllImmobilizationByMaterialModelOfDb(string dbParc, byte materialModel)
		{
			List<RImmobilization> immo = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			immo = TreatmentProcesses.GetAllImmobilizationByMaterialModelOfDb(connOfDBForGetRImmo, materialModel);
			return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(immo);
		}
		/// <summary>
		/// Takes every immobilization tied to one material id, with no date limit, unlike the
		/// InPeriod variant further down.
		/// </summary>
		public List<IRImmobilization> GetAllImmobilizationByMaterialIdOfDb(string dbParc, string idMaterial)
		{
			List<RImmobilization> immo = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			immo = TreatmentProcesses.GetAllImmobilizationByMaterialIdOfDb(connOfDBForGetRImmo, idMaterial);
			return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(immo);
		}
		/// <summary>
		/// Selects the immobilizations that belong to one maintenance group, given by its id
		/// string.
		/// </summary>
		public List<IRImmobilization> GetAllImmobilizationOfMaintenanceGroupDb(string dbParc, string idMaintGroup)
		{
			List<RImmobilization> immo = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			immo = TreatmentProcesses.GetAllImmobilizationOfMaintenanceGroupDb(connOfDBForGetRImmo, idMaintGroup);
			return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(immo);
		}
		/// <summary>
		/// Filters on the byte key iD_PImmobilization, which is passed through as received.
		/// </summary>
		public List<IRImmobilization> GetAllImmobilizationByID_PImmobilizationOfDb(string dbParc, byte iD_PImmobilization)
		{
			List<RImmobilization> immo = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			immo = TreatmentProcesses.GetAllImmobilizationByID_PImmobilizationOfDb(connOfDBForGetRImmo, iD_PImmobilization);
			return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(immo);
		}
		/// <summary>
		/// Combines the maintenance-group filter with the begin–end window; the exact rule for
		/// overlap with the window is decided by the process layer.
		/// </summary>
		public List<IRImmobilization> GetAllImmobilizationByMaintenanceGroupIdInPeriodOfDb(string dbParc, string idMaintGroup, DateTime begin, DateTime end)
		{
			List<RImmobilization> immo = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			immo = TreatmentProcesses.GetAllImmobilizationByMaintenanceGroupIdInPeriodOfDb(connOfDBForGetRImmo, idMaintGroup, begin, end);
			return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(immo);
		}
		/// <summary>
		/// Takes a whole list of maintenance-group ids in one query instead of one call per group.
		/// The list is forwarded as is, with no removal of duplicates and no check for an empty
		/// list.
		/// </summary>
		public List<IRImmobilization> GetAllImmobilizationByMaintenanceGroupIdListOfDb(string dbParc, List<string> idMaintGrp)
		{
			List<RImmobilization> immo = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			immo = TreatmentProcesses.GetAllImmobilizationByMaintenanceGroupIdListOfDb(connOfDBForGetRImmo, idMaintGrp);
			return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(immo);
		}
		/// <summary>
		/// Material filter plus period. Its name differs from the BeginningOrEnding variant at the
		/// top, and both are kept as separate process calls.
		/// </summary>
		public List<IRImmobilization> GetAllImmobilizationByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, DateTime begin, DateTime end)
		{
			List<RImmobilization> immo = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			immo = TreatmentProcesses.GetAllImmobilizationByMaterialIdInPeriodOfDb(connOfDBForGetRImmo, idMaterial, begin, end);
			return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(immo);
		}
        /// <summary>
        /// Selects the immobilizations linked to a single maintenance id.
        /// </summary>
        public List<IRImmobilization> GetAllImmobilizationByMaintenanceIdOfDb(string dbParc, string idMaintenance)
        {
            List<RImmobilization> immo = null;
            AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            immo = TreatmentProcesses.GetAllImmobilizationByMaintenanceIdOfDb(connOfDBForGetRImmo, idMaintenance);
            return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(immo);
        }
		/// <summary>
		/// Batch form of the material-id query. The id list is handed over untouched.
		/// </summary>
		public List<IRImmobilization> GetAllImmobilizationByMaterialIdListOfDb(string dbParc, List<string> idMaterials)
		{
			List<RImmobilization> immo = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			immo = TreatmentProcesses.GetAllImmobilizationByMaterialIdListOfDb(connOfDBForGetRImmo, idMaterials);
			return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(immo);
		}
		/// <summary>
		/// Batch form of the maintenance-id query. The parameter keeps its singular name but holds
		/// several ids.
		/// </summary>
		public List<IRImmobilization> GetAllImmobilizationByMaintenanceIdListOfDb(string dbParc, List<string> idMaintenance)
		{
			List<RImmobilization> immo = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			immo = TreatmentProcesses.GetAllImmobilizationByMaintenanceIdListOfDb(connOfDBForGetRImmo, idMaintenance);
			return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(immo);
		}
		/// <summary>
		/// Loads immobilizations by their own ids in one round trip. Results come back in whatever
		/// order the process layer returns them.
		/// </summary>
		public List<IRImmobilization> GetImmobilizationByIdListInDB(string dbParc, List<string> idImmobilization)
		{
			List<RImmobilization> immo = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			immo = TreatmentProcesses.GetImmobilizationByIdListInDB(connOfDBForGetRImmo, idImmobilization);
			return TreatmentProcesses.GetListIRImmobilizationFromRImmobilization(immo);
		}
		/// <summary>
		/// Single-record read. The result is converted with this class's own
		/// GetIRImmobilizationFromRImmobilization instead of the list converter, so the handling of
		/// a missing record depends on that helper.
		/// </summary>
		public IRImmobilization GetImmobilizationOfMaterialByIdInDB(string dbParc, string idImmobilization)
		{
			RImmobilization immo = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			immo = TreatmentProcesses.GetImmobilizationOfMaterialByIdInDB(connOfDBForGetRImmo, idImmobilization);
			return GetIRImmobilizationFromRImmobilization(immo);
		}
		/// <summary>
		/// The interface object reaches the process layer without any conversion to
		/// RImmobilization, unlike the calculation-data saves below. The returned string is
		/// whatever the process layer reports for the save.
		/// </summary>
		public string SaveImmobilizationInDB(string dbParc, IRImmobilization immobilization)
		{
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			return TreatmentProcesses.SaveImmobilizationInDB(connOfDBForGetRImmo, immobilization);
		}
		/// <summary>
		/// Saves a whole list through a single process call on one resolved connection. It returns
		/// the list of strings the process layer produces.
		/// </summary>
		public List<string> SaveImmobilizationListInDb(string dbParc, List<IRImmobilization> immobilizationLst)
		{
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			return TreatmentProcesses.SaveImmobilizationListInDb(connOfDBForGetRImmo, immobilizationLst);
		}
		/// <summary>
		/// Deletes a single immobilization by its id. The boolean result comes straight from the
		/// process layer.
		/// </summary>
		public bool DeleteImmobilizationInDb(string dbParc, string idImmobilization)
		{
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			return TreatmentProcesses.DeleteImmobilizationInDb(connOfDBForGetRImmo, idImmobilization);
		}
		/// <summary>
		/// Despite its name, idImmobilizationLst holds full IRImmobilization objects, not id
		/// strings. They are forwarded without conversion.
		/// </summary>
		public bool DeleteImmobilizationListInDb(string dbParc, List<IRImmobilization> idImmobilizationLst)
		{
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			return TreatmentProcesses.DeleteImmobilizationListInDb(connOfDBForGetRImmo, idImmobilizationLst);
		}
		#endregion

		#region RCalDatasMaterial
		/// <summary>
		/// Reads every calculation-data row of the database. It converts the concrete
		/// RCalDatasMaterial list to interfaces with the generic extension, whose type arguments
		/// are given as output type first, then input type.
		/// </summary>
		public List<IRCalDatasMaterial> GetAllRCalDatasMaterialInDb(string dbParc)
		{
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			List<RCalDatasMaterial> rCalDatasMaterialLst = TreatmentProcesses.GetAllRCalDatasMaterialInDb(connOfDBForGetRImmo);
			return rCalDatasMaterialLst.GetListObjectsOutListFromInList<IRCalDatasMaterial, RCalDatasMaterial>();
		}
		/// <summary>
		/// Limits the read to a single material. The method name's spelling is kept as is because
		/// the interface requires it.
		/// </summary>
		public List<IRCalDatasMaterial> GetAllRCalDatasMaterialByMaterialIdfDb(string dbParc, string idMaterial)
		{
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			List<RCalDatasMaterial> rCalDatasMaterialLst = TreatmentProcesses.GetAllRCalDatasMaterialByMaterialIdfDb(connOfDBForGetRImmo, idMaterial);
			return rCalDatasMaterialLst.GetListObjectsOutListFromInList<IRCalDatasMaterial, RCalDatasMaterial>();
		}
		/// <summary>
		/// Material filter plus the begin–end period. Filtering by date is left entirely to the
		/// process layer.
		/// </summary>
		public List<IRCalDatasMaterial> GetAllRCalDatasMaterialByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, DateTime begin, DateTime end)
		{
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			List<RCalDatasMaterial> rCalDatasMaterialLst = TreatmentProcesses.GetAllRCalDatasMaterialByMaterialIdInPeriodOfDb(connOfDBForGetRImmo, idMaterial, begin, end);
			return rCalDatasMaterialLst.GetListObjectsOutListFromInList<IRCalDatasMaterial, RCalDatasMaterial>();
		}
        public IRCalDatasMaterial GetRCalDatasMaterialByMaterialIdOfDay(string dbParc, string idMaterial, DateTime dt)
        {
            // The result starts as null and only receives a value when a row is found. Callers
            // must therefore expect null for a material and day that have no calculation data.
            IRCalDatasMaterial iRCalDatasMaterial = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            RCalDatasMaterial rCal = TreatmentProcesses.GetRCalDatasMaterialByMaterialIdOfDay(connOfDBForGetRImmo, idMaterial, dt);
            // Guards the conversion, so a missing row gives null instead of calling the converter
            // on null.
            if (rCal != null)
            {
                iRCalDatasMaterial = rCal.GetOutObjectFromInObject<IRCalDatasMaterial, RCalDatasMaterial>();
            }
            return iRCalDatasMaterial;
        }
		public string SaveRCalDatasMaterialInDB(string dbParc, IRCalDatasMaterial iRCalDatasMaterial)
		{
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			// The process layer takes the concrete RCalDatasMaterial, so the interface object is
			// converted before the save. Here the type arguments run the other way (concrete type
			// out, interface in).
			RCalDatasMaterial rCalDatasMaterial = iRCalDatasMaterial.GetOutObjectFromInObject<RCalDatasMaterial, IRCalDatasMaterial>();
			return TreatmentProcesses.SaveRCalDatasMaterialInDB(connOfDBForGetRImmo, rCalDatasMaterial);
		}
		public List<string> SaveRCalDatasMaterialListInDb(string dbParc, List<IRCalDatasMaterial> listIRCalDatasMaterial)
		{
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			// Converts the whole list to concrete objects first, then saves them in one process
			// call. It returns one list of strings.
			var rCalDatasDaterialList = listIRCalDatasMaterial.GetListObjectsOutListFromInList<RCalDatasMaterial, IRCalDatasMaterial>();
			return TreatmentProcesses.SaveRCalDatasMaterialListInDb(connOfDBForGetRImmo, rCalDatasDaterialList);
		}

		public bool DeleteRCalDatasMaterialListInDb(string dbParc, List<IRCalDatasMaterial> listIRCalDatasMaterial)
		{
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			// Converts to concrete objects before deleting, matching the save path. The boolean
			// comes from the process layer.
			var rCalDatasDaterialList = listIRCalDatasMaterial.GetListObjectsOutListFromInList<RCalDatasMaterial, IRCalDatasMaterial>();
			return TreatmentProcesses.DeleteRCalDatasMaterialListInDb(connOfDBForGetRImmo, rCalDatasDaterialList);
		}
        public void CreateOrUpdateRCalDatasMaterialFromListIRImmobilization(string dbParc, List<IRImmobilization> listIRImmobilization, bool isForDelete, List<IPImmobilization> listIPImmobilization)
        {
            // Forwards the immobilizations, the isForDelete flag and the parameter list unchanged.
            // The method returns nothing, so a caller learns of failure only through an exception.
            AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            TreatmentProcesses.CreateOrUpdateRCalDatasMaterialFromListIRImmobilization(connOfDBForGetRImmo, listIRImmobilization, isForDelete, listIPImmobilization);
        }
		/// <summary>
		/// Recupere listes des objets donnees de calculs
		/// </summary>
		/// <returns></returns>
        public List<IRCalDatasMaterial> GetAllRCalDatasMaterialUnavailabilityChanged(string dbParc, DateTime dateLastSynchro, string materialDataTypeID, DateTime dtBegin, DateTime dtEnd, List<string> listUnavailabilityCodes)
		{
			// Starts from an empty list so callers always get a non-null list. It stays empty when
			// dbParc is null or empty, when the query returns null or no rows, or when anything
			// throws inside the try block.
			List<IRCalDatasMaterial> iRCalDatasMaterial = new List<IRCalDatasMaterial>();
			List<RCalDatasMaterial> rCalDatasMaterialLst = null;
			try
			{
				// An empty or null database name skips the connection lookup and the query
				// completely, instead of letting the lookup fail.
				if (!string.IsNullOrEmpty(dbParc))
				{
					AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
					// Passes the last synchronization date, the data type id, the period and the
					// unavailability codes through unchanged. The process layer decides which rows
					// count as changed.
					rCalDatasMaterialLst = TreatmentProcesses.GetAllRCalDatasMaterialUnavailabilityChanged(connOfDBForGetRImmo,dateLastSynchro,materialDataTypeID, dtBegin, dtEnd, listUnavailabilityCodes);
					// Converts only a non-empty result, so the empty starting list survives when
					// nothing is found.
					if (rCalDatasMaterialLst != null && rCalDatasMaterialLst.Count > 0)
					{
						iRCalDatasMaterial = rCalDatasMaterialLst.GetListObjectsOutListFromInList<IRCalDatasMaterial,RCalDatasMaterial>();
					}
				}
			}
			catch (Exception ex)
			{
				// Logs the declaring type, method name, message and stack trace, then swallows the
				// exception. A failed query therefore looks to the caller like a query that found
				// no changes.
				LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
			}
			return iRCalDatasMaterial;
		}
		#endregion

		#region PImmobilization
		/// <summary>
		/// This region calls the fully qualified BriveVan.Processes.TreatmentProcesses. That fixes
		/// which class is used no matter what the bare TreatmentProcesses name resolves to.
		/// </summary>
		public List<IPImmobilization> GetAllPImmobilizationOfDb(string dbParc)
		{
			List<PImmobilization> listPImmobilization = null;
			List<IPImmobilization> iPImmobilizationLst = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			listPImmobilization = BriveVan.Processes.TreatmentProcesses.GetAllPImmobilizationOfDb(connOfDBForGetRImmo);
			// Converts the concrete PImmobilization list to interfaces. The local variables only
			// hold intermediate values before the return.
			iPImmobilizationLst = listPImmobilization.GetListObjectsOutListFromInList<IPImmobilization, PImmobilization>();
			return iPImmobilizationLst;
		}

		public List<string> SavePImmobilizationListInDb(string dbParc, List<IPImmobilization> listIPImmobilization)
		{
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			// The interface list becomes concrete PImmobilization objects before the save, the
			// same way the calculation-data saves work.
			var PImmobilizationList = listIPImmobilization.GetListObjectsOutListFromInList<PImmobilization, IPImmobilization>();
			return BriveVan.Processes.TreatmentProcesses.SavePImmobilizationListInDb(connOfDBForGetRImmo, PImmobilizationList);
		}

		public bool DeletePImmobilizationListInDb(string dbParc, List<IPImmobilization> listIPImmobilization)
		{
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			// Converts the list before deleting. The boolean result comes from the process layer.
			var PImmobilizationList = listIPImmobilization.GetListObjectsOutListFromInList<PImmobilization, IPImmobilization>();
			return BriveVan.Processes.TreatmentProcesses.DeletePImmobilizationListInDb(connOfDBForGetRImmo, PImmobilizationList);
		}
		#endregion

		#region MaintenanceGroup

		/// <summary>
		/// Reads every maintenance group of the database and maps each RMaintenanceGroup to
		/// IRMaintenanceGroup.
		/// </summary>
		public List<IRMaintenanceGroup> GetAllMaintenanceGroupOfDb(string dbParc)
		{
			List<RMaintenanceGroup> maintenanceGroup = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			maintenanceGroup = TreatmentProcesses.GetAllMaintenanceGroupOfDb(connOfDBForGetRImmo);
			return maintenanceGroup.GetListObjectsOutListFromInList<IRMaintenanceGroup, RMaintenanceGroup>();
		}
		/// <summary>
		/// Selects maintenance groups for the begin–end window. The rule for overlap with that
		/// window is set by the process layer.
		/// </summary>
		public List<IRMaintenanceGroup> GetAllMaintenanceGroupInPeriodOfDb(string dbParc, DateTime begin, DateTime end)
		{
			List<RMaintenanceGroup> maintenanceGroup = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			maintenanceGroup = TreatmentProcesses.GetAllMaintenanceGroupInPeriodOfDb(connOfDBForGetRImmo, begin, end);
			return maintenanceGroup.GetListObjectsOutListFromInList<IRMaintenanceGroup, RMaintenanceGroup>();
		}
		/// <summary>
		/// Selects the maintenance groups linked to one material.
		/// </summary>
		public List<IRMaintenanceGroup> GetAllMaintenanceGroupByMaterialIdOfDb(string dbParc, string idMaterial)
		{
			List<RMaintenanceGroup> maintenanceGroup = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			maintenanceGroup = TreatmentProcesses.GetAllMaintenanceGroupByMaterialIdOfDb(connOfDBForGetRImmo, idMaterial);
			return maintenanceGroup.GetListObjectsOutListFromInList<IRMaintenanceGroup, RMaintenanceGroup>();
		}
		/// <summary>
		/// Material filter combined with the period, in one process call.
		/// </summary>
		public List<IRMaintenanceGroup> GetAllMaintenanceGroupByMaterialIdInPeriodOfDb(string dbParc, string idMaterial, DateTime begin, DateTime end)
		{
			List<RMaintenanceGroup> maintenanceGroup = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			maintenanceGroup = TreatmentProcesses.GetAllMaintenanceGroupByMaterialIdInPeriodOfDb(connOfDBForGetRImmo, idMaterial, begin, end);
			return maintenanceGroup.GetListObjectsOutListFromInList<IRMaintenanceGroup, RMaintenanceGroup>();
		}
		/// <summary>
		/// Batch form of the material query. The id list is forwarded without checks.
		/// </summary>
		public List<IRMaintenanceGroup> GetAllMaintenanceGroupByMaterialIdListOfDb(string dbParc, List<string> idMaterials)
		{
			List<RMaintenanceGroup> maintenanceGroup = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			maintenanceGroup = TreatmentProcesses.GetAllMaintenanceGroupByMaterialIdListOfDb(connOfDBForGetRImmo, idMaterials);
			return maintenanceGroup.GetListObjectsOutListFromInList<IRMaintenanceGroup, RMaintenanceGroup>();
		}
		/// <summary>
		/// Methode qui recupere la listes des MaintenanceGroup en fonction de la liste des maintenanceId
		/// </summary>
		/// <param name="dbParc"></param>
		/// <param name="idMaintenances"></param>
		/// <returns></returns>
		public List<IRMaintenanceGroup> GetAllMaintenanceGroupByMaintenanceIdListOfDb(string dbParc, List<string> idMaintenances)
		{
			// Maps maintenance ids to their groups in one query. Several maintenance ids may share
			// a group, and nothing here removes duplicates from the result.
			List <RMaintenanceGroup> maintenanceGroup = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			maintenanceGroup = TreatmentProcesses.GetAllMaintenanceGroupByMaintenanceIdListOfDb(connOfDBForGetRImmo, idMaintenances);
			return maintenanceGroup.GetListObjectsOutListFromInList<IRMaintenanceGroup, RMaintenanceGroup>();
		}
		/// <summary>
		/// retourne la liste des objets IRMaintenanceGroup corresprndants a la liste d'Ids des maintenanceGroup specifies depuis la BD
		/// </summary>
		/// <param name="dbParc"></param>
		/// <param name="idMaintGroupLst"></param>
		/// <returns></returns>
		public List<IRMaintenanceGroup> GetMaintenanceGroupByIdListInDB(string dbParc, List<string> idMaintGroupLst)
		{
			// Loads groups by their own ids. Ordering and handling of missing ids follow the
			// process layer.
			List<RMaintenanceGroup> maintenanceGroup = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			maintenanceGroup = TreatmentProcesses.GetMaintenanceGroupByIdListInDB(connOfDBForGetRImmo, idMaintGroupLst);
			return maintenanceGroup.GetListObjectsOutListFromInList<IRMaintenanceGroup, RMaintenanceGroup>();
		}
		/// <summary>
		/// retourne le MaintenanceGroup corresprndant a l'Id specifie depuis la BD
		/// </summary>
		/// <param name="dbParc"></param>
		/// <param name="idMaintenanceGroup"></param>
		/// <returns></returns>
		public IRMaintenanceGroup GetMaintenanceGroupByIdInDB(string dbParc, string idMaintenanceGroup)
		{
			// Single-group read. The one concrete object is converted with
			// GetOutObjectFromInObject, the single-object form of the converter used by the list
			// reads.
			RMaintenanceGroup maintenanceGroup = null;
			AppConnectionString connOfDBForGetRImmo = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
			maintenanceGroup = TreatmentProcesses.GetMaintenanceGroupByIdInDB(connOfDBForGetRImmo, idMaintenanceGroup);
			return maintenanceGroup.GetOutObjectFromInObject<IRMaintenanceGroup, RMaintenanceGroup>();
		}
		#endregion

		#endregion
	}
}
