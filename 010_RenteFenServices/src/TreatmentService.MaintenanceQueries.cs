/*
 * Serves read queries over maintenance records in a parc database, plus one operation on a
 * hardware control and parc control pair, as members of the treatment service. Almost every query
 * method follows the same path: resolve a connection string for the requested database through
 * SessionProcesses, run the matching TreatmentProcesses query, check the returned Maintenance list
 * with Maintenance.ControlFields, convert it to a list of IMaintenance and check that list again
 * with IMaintenance.ControlFields. The connection lookup receives the class fields _connDBList and
 * _relationsBetweenDB by reference, so every call shares that state and can replace it. The two
 * counting methods return an int without conversion, and SetStartAndProvided_AlertInformation
 * converts its ref arguments both ways around a single process call.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using BriveVan.Processes;
using SoltaRix.Objects;
using MisaFen.IObjects;
using SL_ContractServicesTransport.Contracts;
using SL_Tools.Conversion;

namespace RenteFen.Services
{
  public partial class TreatmentService : ITreatmentService
  {
    #region INfTreatmentService

    #region Functions
    #region GetAllActivatedPlanningMaintenanceByTypeAndMaterialIdListInPeriodOfDb
    /// <summary>
    /// This function returns a list of planning activated maintenance with type and matérial linked to the session.
    /// </summary>
    /// <param name="type">The type of maintenance.</param>
    /// <param name="idMaterials">The material IDs of maintenance.</param>
    /// <param name="begin">The spacetime of the begin period to return.</param>
    /// <param name="end">The spacetime of the end period to return.</param>
    /// <returns>A list of <see cref="MisaFen.IObjects.IMaintenance"/>.</returns>
    public List<IMaintenance> GetAllActivatedPlanningMaintenanceByTypeAndMaterialIdListInPeriodOfDb(string dbParc, List<string> idMaterials, Byte type, DateTime begin, DateTime end)
    {
      // Both lists start null and are assigned only inside the try block. Any failure there leaves
      // through the catch, so the method either returns the converted list or throws.
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      // The catch below only rethrows, so callers see any exception from the connection lookup,
      // the query or either field control. Nothing is logged here, unlike
      // SetStartAndProvided_AlertInformation.
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllActivatedPlanningMaintenanceByTypeAndMaterialIdListInPeriodOfDb(myCS, idMaterials, type, begin, end);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        // Converts to List<IMaintenance>, the return type the service exposes. Maintenance is the
        // source type argument, and the concrete list has already passed
        // Maintenance.ControlFields.
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        // The list is checked again on its interface type, so whatever IMaintenance.ControlFields
        // enforces holds for the list the caller actually receives, not only for the concrete list
        // checked above.
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // begin, end, type and idMaterials reach the query unchanged. This layer does not check that
      // begin precedes end or that idMaterials has entries, so those cases are settled by
      // TreatmentProcesses.
      return outLstOutObjects;
    }
    #endregion
    #region GetAllActivatedPlanningMaintenanceByTypeRepairOrderIsLstAndMaterialIdListInPeriodOfDb
    /// <summary>
    /// This function returns a list of planning activated maintenance with type and matérial linked to the session.
    /// </summary> 
    public List<IMaintenance> GetAllActivatedPlanningMaintenanceByTypeRepairOrderIsLstAndMaterialIdListInPeriodOfDb(string dbParc, List<string> idMaterials, List<string> idRepairOrders, Byte type, DateTime begin, DateTime end, bool isDisplayOperationStatus1, bool isDisplayOperationStatus2, bool isDisplayOperationStatus3, bool isDisplayOperationStatus4, bool isDisplayAdministrativeStatus1, bool isDisplayAdministrativeStatus2, bool isDisplayAdministrativeStatus3, bool isDisplayAdministrativeStatus4, bool isDisplayAdministrativeStatus5, string fStoreId)
    {
      // Same flow as the method above. idRepairOrders, four operation-status flags, five
      // administrative-status flags and fStoreId are passed straight through in the order the
      // process signature expects. All nine flags are bool, so swapping two of them would still
      // compile, and their order here must match TreatmentProcesses exactly.
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllActivatedPlanningMaintenanceByTypeRepairOrderIsLstAndMaterialIdListInPeriodOfDb(myCS, idMaterials, idRepairOrders, type, begin, end, isDisplayOperationStatus1, isDisplayOperationStatus2, isDisplayOperationStatus3, isDisplayOperationStatus4, isDisplayAdministrativeStatus1, isDisplayAdministrativeStatus2, isDisplayAdministrativeStatus3, isDisplayAdministrativeStatus4, isDisplayAdministrativeStatus5, fStoreId);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        // Conversion runs after the concrete control and before the interface control, the same
        // order every query method in this class uses.
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // No filtering by the display flags happens in this layer. The list returned is whatever the
      // query produced, after the two field controls.
      return outLstOutObjects;
    }
    #endregion

    #region GetAllActivatedPlanningMaintenanceByTypeInPeriodOfDb
    /// <summary>
    /// Type-only variant of the first query. No material list is given, so the result is limited
    /// only by type and the begin/end period.
    /// </summary>
    public List<IMaintenance> GetAllActivatedPlanningMaintenanceByTypeInPeriodOfDb(string dbParc, Byte type, DateTime begin, DateTime end)
    {
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      // Error handling matches the other list queries: the catch rethrows, and no partial result
      // is returned.
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllActivatedPlanningMaintenanceByTypeInPeriodOfDb(myCS, type, begin, end);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list built from the query result.
      return outLstOutObjects;
    }
    #endregion

    #region GetAllMaintenanceByMaterialModelOfDb
    /// <summary>
    /// This function returns a list of maintenance linked to the specific model.
    /// </summary>
    /// <param name="materialModel">The model ID of maintenance.</param>
    /// <returns>A list of <see cref="MisaFen.IObjects.IMaintenance"/>.</returns>
    public List<IMaintenance> GetAllMaintenanceByMaterialModelOfDb(string dbParc, Byte materialModel)
    {
      // materialModel is a Byte, like type above, so only models 0 to 255 can be requested. A
      // caller holding a wider number must narrow it before calling.
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByMaterialModelOfDb(myCS, materialModel);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        // The conversion and the two controls are identical across the list queries. A change to
        // one pattern normally belongs in all of them, so that every query returns lists checked
        // the same way.
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      return outLstOutObjects;
    }
    #endregion
    #region GetAllMaintenanceByVehicleIdOfDb
    /// <summary>
    /// This function returns a list of maintenance linked to the specific vehicle.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByVehicleIdOfDb(string dbParc, string idVehicle)
    {
      // idVehicle is forwarded without a null or empty check. In contrast,
      // CountAllMaintenanceByRepairOrderIdOfDb returns 0 for an empty id before any query.
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByVehicleIdOfDb(myCS, idVehicle);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the list for the single vehicle after both field controls.
      return outLstOutObjects;
    }
    #endregion

    #region GetAllMaintenanceByVehicleIdAndMechanicianIdOfDb
    /// <summary>
    /// This function returns a list of maintenance linked to the specific vehicle.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByVehicleIdAndMechanicianIdOfDb(string dbParc, string idVehicle, string idMechanician)
    {
      // Adds idMechanician as a second filter to the single-vehicle query. Both ids go to the
      // process unchanged, in vehicle-then-mechanician order.
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByVehicleIdAndMechanicianIdOfDb(myCS, idVehicle, idMechanician);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list.
      return outLstOutObjects;
    }
    #endregion
    #region GetAllHistoryMaintenanceByMaterialIdOfDb
    /// <summary>
    /// This function returns a list of historical maintenance linked to the specific material.
    /// </summary>
    public List<IMaintenance> GetAllHistoryMaintenanceByMaterialIdOfDb(string dbParc, string idMaterial)
    {
      // Selects history records for one material through a dedicated process query rather than the
      // vehicle queries. The surrounding flow is otherwise identical.
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllHistoryMaintenanceByMaterialIdOfDb(myCS, idMaterial);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked history list.
      return outLstOutObjects;
    }
    #endregion
    #region GetAllMaintenanceByVehicleIdInPeriodOfDb
    /// <summary>
    /// This function returns a list of maintenance linked to the specific vehicle.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByVehicleIdInPeriodOfDb(string dbParc, string idVehicle, DateTime begin, DateTime end)
    {
      // Single-vehicle query bounded by begin and end. The two dates are passed through as given,
      // with no swapping or normalisation here.
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByVehicleIdInPeriodOfDb(myCS, idVehicle, begin, end);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list for the period.
      return outLstOutObjects;
    }
    #endregion
    #region GetAllMaintenanceByVehicleIdAndMechanicianIdInPeriodOfDb
    /// <summary>
    /// This function returns a list of maintenance linked to the specific vehicle.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByVehicleIdAndMechanicianIdInPeriodOfDb(string dbParc, string idVehicle, string idMechanician, DateTime begin, DateTime end)
    {
      // Combines the vehicle, mechanician and period filters in one call. The argument order is
      // vehicle, mechanician, begin, end.
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByVehicleIdAndMechanicianIdInPeriodOfDb(myCS, idVehicle, idMechanician, begin, end);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list.
      return outLstOutObjects;
    }
    #endregion

    #region GetAllMaintenanceByVehicleIdListOfDb
    /// <summary>
    /// This function returns a list of maintenance linked to the specific vehicle.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByVehicleIdListOfDb(string dbParc, List<string> idVehicles)
    {
      // List form of the vehicle query. The idVehicles list is handed over as is, so duplicates,
      // null and an empty list are handled by TreatmentProcesses, not here.
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByVehicleIdListOfDb(myCS, idVehicles);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list.
      return outLstOutObjects;
    }
    #endregion
    #region GetAllMaintenanceByVehicleIdListAndMechanicianIdListOfDb
    /// <summary>
    /// This function returns a list of maintenance linked to the specific vehicle.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByVehicleIdListAndMechanicianIdListOfDb(string dbParc, List<string> idVehicles, List<string> idMechanicians)
    {
      // Vehicle list and mechanician list are forwarded together. How the two lists combine is
      // decided by the process query.
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByVehicleIdListAndMechanicianIdListOfDb(myCS, idVehicles, idMechanicians);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list.
      return outLstOutObjects;
    }
    #endregion
    #region GetAllMaintenanceByAlertsIdListOfDb
    /// <summary>
    /// This function returns a list of maintenance linked to the specific Alert.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByAlertsIdListOfDb(string dbParc, List<string> idAlerts)
    {
      // The process call below is given a fixed false as its last argument, so callers of this
      // method cannot choose that option. Only idAlerts varies.
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByAlertsIdListOfDb(myCS, idAlerts, false);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list for the alerts.
      return outLstOutObjects;
    }
    #endregion

    #region SetStartAndProvided_AlertInformation
    /// <summary>
    /// Both arguments are ref so the method can replace the caller's objects with the converted,
    /// processed versions. The bool result tells the caller whether that replacement took place.
    /// </summary>
    public bool SetStartAndProvided_AlertInformation(ref IHardwareControl iHardwareControl, ref IParcControl iParcControl)
    {
      // Stays false when either argument is null, when the process reports failure, or when an
      // exception is thrown before the process result is assigned.
      bool result = false;
      HardwareControl hardwareControl = null;
      ParcControl parcControl = null;

      try
      {
        // Both objects are required. With either one null, the method does no conversion, leaves
        // both references untouched and returns false.
        if (iHardwareControl != null && iParcControl != null)
        {
          // The process layer works on the concrete HardwareControl and ParcControl types, so both
          // interface objects are converted first. The hardware control is converted before the
          // parc control.
          hardwareControl = iHardwareControl.GetOutObjectFromInObject<HardwareControl, IHardwareControl>();
          parcControl = iParcControl.GetOutObjectFromInObject<ParcControl, IParcControl>();

          // The process receives the concrete objects and reports success as a bool. Changes it
          // makes to them reach the caller only through the write-back below.
          result = TreatmentProcesses.SetStartAndProvided_AlertInformation(hardwareControl, parcControl);

          // Write-back happens only on success, so after a false result the caller keeps its
          // original references.
          if (result)
          {
            // Each ref argument is reassigned to the converted processed object, hardware control
            // first. If the second conversion throws, the catch returns true with iHardwareControl
            // already replaced and iParcControl unchanged.
            iHardwareControl = hardwareControl.GetOutObjectFromInObject<IHardwareControl, HardwareControl>();
            iParcControl = parcControl.GetOutObjectFromInObject<IParcControl, ParcControl>();
          }
        }
      }
      catch (Exception exc)
      {
        // Failures here are logged rather than rethrown. The text joins the declaring type's full
        // name, a newline, the method name followed by "() ", the exception message and the stack
        // trace. It is passed to LogsTool.New with true as the second argument.
        Solid.Tools.Logs.LogsTool.New(exc.TargetSite.DeclaringType.FullName + "\n" + exc.TargetSite.Name + "() " + exc.Message + " " + exc.StackTrace, true);
      }

      // Apart from the case above, callers cannot tell an exception from a null argument or a
      // process failure. All of them arrive as false.
      return result;
    }
    #endregion

    #region GetAllMaintenanceByHardwareControlIdAndMaterialId
    /// <summary>
    /// withPartialCol is forwarded unchanged to the process query. This layer does not interpret
    /// it, and the same control and conversion apply whichever value is passed.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByHardwareControlIdAndMaterialId(string dbParc, string idHardwareControl, string idMaterial, bool withPartialCol)
    {
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByHardwareControlIdAndMaterialId(myCS, idHardwareControl, idMaterial, withPartialCol);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list for the hardware control and material.
      return outLstOutObjects;
    }
    #endregion

    #region GetNbMaintenanceByHardwareControlId
    /// <summary>
    /// Returns a plain count, so no field control or conversion is needed. There is no try/catch,
    /// so exceptions from the connection lookup or the count query reach the caller directly.
    /// </summary>
    public int GetNbMaintenanceByHardwareControlId(string dbParc, string idHardwareControl)
    {
      // Always overwritten by the count query before the return, so this 0 is never returned on
      // its own.
      int result = 0;
      // Get connection strings
      var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      // Get count
      result = TreatmentProcesses.GetNbMaintenanceByHardwareControlId(myCS, idHardwareControl);

      return result;
    }
    #endregion
  
    #region GetAllMaintenanceByVehicleIdListInPeriodOfDb
    /// <summary>
    /// fStoreId and displayModeBilling are forwarded to the process with the vehicle list and
    /// period. Any billing-mode or store filtering happens in TreatmentProcesses.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByVehicleIdListInPeriodOfDb(string dbParc, List<string> idVehicles, DateTime begin, DateTime end, string fStoreId, bool displayModeBilling)
    {
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByVehicleIdListInPeriodOfDb(myCS, idVehicles, begin, end, fStoreId, displayModeBilling);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list.
      return outLstOutObjects;
    }
    #endregion
    #region GetAllMaintenanceByVehicleIdListAndMechanicianIdListInPeriodOfDb
    /// <summary>
    /// Period-bounded form of the vehicle-list and mechanician-list query. The five arguments after
    /// dbParc go through unchanged.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByVehicleIdListAndMechanicianIdListInPeriodOfDb(string dbParc, List<string> idVehicles, List<string> idMechanicians, DateTime begin, DateTime end)
    {
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByVehicleIdListAndMechanicianIdListInPeriodOfDb(myCS, idVehicles, idMechanicians, begin, end);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list.
      return outLstOutObjects;
    }
    #endregion
    #region CountAllMaintenanceByRepairOrderIdOfDb
    /// <summary>
    /// Count query without the try/catch wrapper used by the list methods, so exceptions propagate
    /// unchanged.
    /// </summary>
    public int CountAllMaintenanceByRepairOrderIdOfDb(string dbParc, string idRepairOrder)
    {
      // The connection string is resolved before the id check. A null or empty idRepairOrder still
      // goes through the lookup and can update the shared connection fields.
      var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      // Default for a null or empty id. For example, idRepairOrder = "" returns 0 without any
      // query, the same value a repair order with no maintenance would give.
      int result = 0;
      if (!string.IsNullOrEmpty(idRepairOrder))
      {
        // Runs only for a non-empty id, so the process never receives null or "" from this method.
        result = TreatmentProcesses.CountAllMaintenanceByRepairOrderIdOfDb(myCS, idRepairOrder);
      }

      return result;
    }
    #endregion

    #region GetAllMaintenanceByRepairOrderIdOfDb
    /// <summary>
    /// List query for one repair order. Unlike the count above, it forwards a null or empty
    /// idRepairOrder to the process instead of returning early.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByRepairOrderIdOfDb(string dbParc, string idRepairOrder)
    {
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByRepairOrderIdOfDb(myCS, idRepairOrder);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list for the repair order.
      return outLstOutObjects;
    }
    #endregion
    #region GetAllMaintenanceByRepairOrderIdInPeriodOfDb
    /// <summary>
    /// This function returns a list of maintenance linked to the specific repair order in period.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByRepairOrderIdInPeriodOfDb(string dbParc, string idRepairOrder, DateTime begin, DateTime end)
    {
      // Single repair order bounded by begin and end. The dates are passed through without
      // validation.
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByRepairOrderIdInPeriodOfDb(myCS, idRepairOrder, begin, end);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list.
      return outLstOutObjects;
    }
    #endregion

    #region GetAllMaintenanceByRepairOrderIdListOfDb
    /// <summary>
    /// Repair-order list form of the query. The list is passed as is, so empty or duplicate entries
    /// are left to TreatmentProcesses.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByRepairOrderIdListOfDb(string dbParc, List<string> idRepairOrders)
    {
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByRepairOrderIdListOfDb(myCS, idRepairOrders);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list.
      return outLstOutObjects;
    }
    #endregion
    #region GetAllMaintenanceByRepairOrderIdListInPeriodOfDb
    /// <summary>
    /// This function returns a list of maintenance linked to the specific repair orders in period.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByRepairOrderIdListInPeriodOfDb(string dbParc, List<string> idRepairOrders, DateTime begin, DateTime end)
    {
      // Combines the repair-order list with the begin/end period in one process call.
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByRepairOrderIdListInPeriodOfDb(myCS, idRepairOrders, begin, end);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list.
      return outLstOutObjects;
    }
    #endregion

    #region GetAllMaintenanceByOperationStatusIdOfDb
    /// <summary>
    /// Filters by a single operation status id, forwarded without checks.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByOperationStatusIdOfDb(string dbParc, string idOperationStatus)
    {
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByOperationStatusIdOfDb(myCS, idOperationStatus);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list.
      return outLstOutObjects;
    }
    #endregion

    #region GetAllMaintenanceByOperationStatusIdInPeriodOfDb
    /// <summary>
    /// Operation status plus period. Argument order is status, begin, end.
    /// </summary>
    public List<IMaintenance> GetAllMaintenanceByOperationStatusIdInPeriodOfDb(string dbParc, string idOperationStatus, DateTime begin, DateTime end)
    {
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByOperationStatusIdInPeriodOfDb(myCS, idOperationStatus, begin, end);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list.
      return outLstOutObjects;
    }
    #endregion

    #region GetAllMaintenanceByOperationStatusIdAndMaterialIdListInPeriodOfDb
    /// <summary>
    /// Get all Maintenance filtered by OperationStatus (mandatory), MaterialIds and activity period (mandatory) (EndTheoriticalDate)
    /// </summary>
    /// <param name="dbParc">db parc name</param>
    /// <param name="idOperationStatus">operation status id</param>
    /// <param name="idVehicles">list material ids</param>
    /// <param name="begin">the spacetime of the start period to check on EndTheoriticalDate</param>
    /// <param name="end">the spacetime of the end period to check on EndTheoriticalDate</param>
    /// <returns>The list of <see cref="MisaFen.IObjects.IMaintenance"/>.</returns>
    public List<IMaintenance> GetAllMaintenanceByOperationStatusIdAndMaterialIdListInPeriodOfDb(string dbParc, string idOperationStatus, List<string> idVehicles, DateTime begin, DateTime end, string fStoreId)
    {
      // idVehicles and fStoreId are forwarded with the status and period exactly as received. The
      // list name is used as it stands, and the process receives it in the same position.
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceByOperationStatusIdAndMaterialIdListInPeriodOfDb(myCS, idOperationStatus, idVehicles, begin, end, fStoreId);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list.
      return outLstOutObjects;
    }
    #endregion
    #region GetAllMaintenanceNotRealizedByMaterialIdListInPeriodOfDb
    /// <summary>
    /// This function returns a list of maintenance linked to the specified material not realized in period
    /// </summary>
    /// <param name="dbParc">parc db</param>
    /// <param name="idOperationStatusRealized">Operation status realized (Provided)</param>
    /// <param name="idVehicles">ids vehicles</param>
    /// <param name="begin">spactime begin period on EndTheoriticalDate</param>
    /// <param name="end">spacetime end period on EndTheoriticalDate</param>
    /// <returns>list of maintenance</returns>
    public List<IMaintenance> GetAllMaintenanceNotRealizedByMaterialIdListInPeriodOfDb(string dbParc, string idOperationStatusRealized, List<string> idVehicles, DateTime begin, DateTime end, string fStoreId)
    {
      // The status id is only forwarded. Which records count as not realized is decided by
      // TreatmentProcesses, not by this method.
      List<Maintenance> lstOutObjects = null;
      List<IMaintenance> outLstOutObjects = null;
      try
      {
        // Get connection strings
        var myCS = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, SL_Tools.Connection.AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
        // Get objects
        lstOutObjects = TreatmentProcesses.GetAllMaintenanceNotRealizedByMaterialIdListInPeriodOfDb(myCS, idOperationStatusRealized, idVehicles, begin, end, fStoreId);

        // Controls and convert
        Maintenance.ControlFields(lstOutObjects);
        outLstOutObjects = lstOutObjects.GetListObjectsOutListFromInList<IMaintenance, Maintenance>();
        IMaintenance.ControlFields(outLstOutObjects);
      }
      catch (Exception exc) { throw exc; }
      // Returns the checked interface list, or throws through the catch like every list query in
      // this class.
      return outLstOutObjects;
    }
    #endregion
    #endregion
    #endregion
  }
}
