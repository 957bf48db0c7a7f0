/*
 * Exposes service entry points that each turn a database identifier into a connection description
 * through SessionProcesses.GetConnectionStringForDatabase and then hand the work to the matching
 * TreatmentProcesses method. The fields _connDBList and _relationsBetweenDB are passed by ref to
 * every lookup, so all calls on one service instance share that connection state, and any lookup
 * may update it. Read methods turn the returned business objects into interface types with
 * ObjectConverter. Save and delete methods convert the incoming interface objects back into
 * business objects before delegating. The areas covered are calendar data dates, addresses tied to
 * a link type, selected material, vehicle and tow activity periods, and the monthly cost-structure
 * records keyed by material id and reference month.
 */
using System;
using System.Collections.Generic;
using SL_ContractServicesTransport.Contracts;
using SL_IContainers.IObjects;
using SL_Tools.Connection;
using SL_Tools.Conversion;

namespace RenteFen.Services
{
   #region Class
   //=============
   // Class
   //=============


   public partial class TreatmentService : ITreatmentService, IDisposable
   {
   #region Méthodes
   //--------------

   public List<DateTime> GetAllDataDatesForCalendarOfDb(String dbParc, List<int> dataTypesLst)
   {
      // Resolves dbParc as a SolidParcDB connection and returns the date list the process layer
      // builds for the requested data types. No filtering, conversion or null handling happens at
      // this level.
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      return TreatmentProcesses.GetAllDataDatesForCalendarOfDb(appCnxParc, dataTypesLst);
   }

   /// <summary>
   /// Returns -1 without resolving any connection when both identifiers are null or empty.
   /// Otherwise it returns the code produced by TreatmentProcesses.ControlAddressLinked for the
   /// resolved pair of connections.
   /// </summary>
   public Int32 ControlAddressLinked(String databaseSolid_Id, String databaseSolidParc_Id)
   {
      // -1 is the value kept when neither identifier was supplied.
      Int32 ResulCode = -1;
      // The test uses OR, so one non-empty identifier is enough to reach the control; the missing
      // one is derived from the other below.
      if (!String.IsNullOrEmpty(databaseSolid_Id) || !String.IsNullOrEmpty(databaseSolidParc_Id))
       {
         AppConnectionString appCnxSolid = null;
         AppConnectionString appCnxSolidParc = null;

         // When only the Solid id is given, that same id also resolves the SolidParcDB connection,
         // so both connections come from one identifier. Example: databaseSolid_Id "A" with an
         // empty databaseSolidParc_Id gives a SolidDB lookup and a SolidParcDB lookup, both keyed
         // on "A".
         if (!String.IsNullOrEmpty(databaseSolid_Id))
         {
            appCnxSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, databaseSolid_Id, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            if (String.IsNullOrEmpty(databaseSolidParc_Id))
            {
               appCnxSolidParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, databaseSolid_Id, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            }
         }
         // This is the mirror branch. A given Parc id always sets the Parc connection, and when
         // the Solid id is missing the Parc id is reused for the SolidDB lookup. When both ids are
         // given, each connection comes from its own id and neither fallback runs.
         if (!String.IsNullOrEmpty(databaseSolidParc_Id))
         {
            appCnxSolidParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, databaseSolidParc_Id, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            if (String.IsNullOrEmpty(databaseSolid_Id))
            {
               appCnxSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, databaseSolidParc_Id, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            }
         }             
         // Both connections have now been set by one of the three paths above: Solid id only, Parc
         // id only, or both ids.
         ResulCode = TreatmentProcesses.ControlAddressLinked(appCnxSolid, appCnxSolidParc);
      }
      return ResulCode;
   }

   /// <summary>
   /// Resolves dbSolid as a SolidDB connection and asks the process layer for the address tied to
   /// linkId under the given link type byte. createAddressIfNotExist is forwarded unchanged, so
   /// whether a missing address gets created is decided there.
   /// </summary>
   public IAddress GetAddressByEAddressLinkType(String dbSolid, String linkId, Byte eAddressLinkType, Boolean createAddressIfNotExist)
   {
      IAddress outiAddress = null;
      SL_Business.Objects.Address outAddress = null;
      AppConnectionString appCnxSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
      outAddress = TreatmentProcesses.GetAddressByEAddressLinkType(appCnxSolid, linkId, eAddressLinkType, createAddressIfNotExist);
      // Only a found address is converted to IAddress, so when no address comes back the caller
      // receives null.
      if (outAddress != null)
      {
         outiAddress = ObjectConverter.GetOutObjectFromInObject<IAddress, SL_Business.Objects.Address>(outAddress);
      }
      return outiAddress;
   }

   /// <summary>
   /// Resolves dbSolid as a SolidDB connection and has the process layer remove the addresses tied
   /// to linkId for the given link type. No count or status is returned, so the caller cannot see
   /// how many rows were affected.
   /// </summary>
   public void DeleteAllAddressByEAddressLinkType(String dbSolid, String linkId, Byte eAddressLinkType)
   {
      AppConnectionString appCnxSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
      TreatmentProcesses.DeleteAllAddressByEAddressLinkType(appCnxSolid, linkId, eAddressLinkType);
   }


   /// <summary>
   /// Loads all selected material from the SolidParcDB resolved from dbParc and converts the
   /// business list to the interface list in one call.
   /// </summary>
   public List<MisaFen.IObjects.ISelectedMaterial> GetAllSelectedMaterialOfDb(String dbParc)
   {
      List<SoltaRix.Objects.SelectedMaterial> listOutSelectedMaterial = null;
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      listOutSelectedMaterial = TreatmentProcesses.GetAllSelectedMaterialOfDb(appCnxParc);
      return ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.ISelectedMaterial, SoltaRix.Objects.SelectedMaterial>(listOutSelectedMaterial);
   }

   /// <summary>
   /// Same connection path as the list loader, narrowed to one item by idSelectedMaterial. The
   /// process result is handed straight to the converter.
   /// </summary>
   public MisaFen.IObjects.ISelectedMaterial GetSelectedMaterialByIdOfDb(String dbParc, String idSelectedMaterial)
   {
      SoltaRix.Objects.SelectedMaterial outSelectedMaterial = null;
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      outSelectedMaterial = TreatmentProcesses.GetSelectedMaterialByIdOfDb(appCnxParc, idSelectedMaterial);
      return ObjectConverter.GetOutObjectFromInObject<MisaFen.IObjects.ISelectedMaterial, SoltaRix.Objects.SelectedMaterial>(outSelectedMaterial);
   }

   /// <summary>
   /// Works like GetAllSelectedMaterialOfDb, but the process layer filters the material by the
   /// materialType byte.
   /// </summary>
   public List<MisaFen.IObjects.ISelectedMaterial> GetAllSelectedMaterialByMaterialType(String dbParc, Byte materialType)
   {
      List<SoltaRix.Objects.SelectedMaterial> listOutSelectedMaterial = null;
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      listOutSelectedMaterial = TreatmentProcesses.GetAllSelectedMaterialByMaterialType(appCnxParc, materialType);
      return ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.ISelectedMaterial, SoltaRix.Objects.SelectedMaterial>(listOutSelectedMaterial);
   }

   /// <summary>
   /// The interface object goes to the process layer as-is, with no ObjectConverter step here. The
   /// returned string is whatever that layer produces for the save.
   /// </summary>
   public String SaveSelectedMaterialInDb(String dbParc, MisaFen.IObjects.ISelectedMaterial iSelectedMaterial)
   {
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      return TreatmentProcesses.SaveSelectedMaterialInDb(appCnxParc, iSelectedMaterial);
   }

   /// <summary>
   /// Returns the Boolean produced by the process layer for deleting the material with the given id
   /// from the SolidParcDB resolved from dbParc.
   /// </summary>
   public Boolean DeleteSelectedMaterialInDb(String dbParc, String idSelectedMaterial)
   {
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      return TreatmentProcesses.DeleteSelectedMaterialInDb(appCnxParc, idSelectedMaterial);
   }

   /// <summary>
   /// Does nothing when solidDatabaseId is null or empty. The same id is resolved twice, once as
   /// SolidDB and once as SolidParcDB, and both connections go to the process layer with the
   /// vehicle, the enterprise and the entry and leave dates.
   /// </summary>
   public void AffectInOutVehicleActivityForPeriod(String solidDatabaseId, String vehicleId, String enterpriseId, DateTime dtEntry, DateTime dtLeave)
   {
      // Any exception raised during resolution or processing is logged and not rethrown. The
      // caller gets no result or error, so a failed assignment looks the same as a successful one
      // from outside.
      try
      {
         if (!String.IsNullOrEmpty(solidDatabaseId))
         {
            AppConnectionString appCnxSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            TreatmentProcesses.AffectInOutVehicleActivityForPeriod(appCnxSolid, appCnxParc, vehicleId, enterpriseId, dtEntry, dtLeave);
         }
      }
      catch (Exception ex)
      {
         // The log text joins the declaring type's full name, a newline, the failing method name
         // followed by "()", the message and the stack trace. The second argument true is passed
         // to LogsTool.New as given.
         Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
      }
      
   }

   /// <summary>
   /// Tow version of AffectInOutVehicleActivityForPeriod, with the same empty-id guard, the same
   /// double resolution of one id into SolidDB and SolidParcDB connections, and the same
   /// catch-and-log handling.
   /// </summary>
   public void AffectInOutTowActivityForPeriod(String solidDatabaseId, String towId, String enterpriseId, DateTime dtEntry, DateTime dtLeave)
   {
      try
      {
         if (!String.IsNullOrEmpty(solidDatabaseId))
         {
            AppConnectionString appCnxSolid = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, solidDatabaseId, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            TreatmentProcesses.AffectInOutTowActivityForPeriod(appCnxSolid, appCnxParc, towId, enterpriseId, dtEntry, dtLeave);
         }
      }
      catch (Exception ex)
      {
         Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
      }
      
   }

   /// <summary>
   /// Returns null without resolving any connection when materialId is null or empty. Otherwise it
   /// fetches the distribution key for that material and reference month from the SolidParcDB
   /// resolved from dbParc.
   /// </summary>
   public MisaFen.IObjects.IKCC_DistributionKeys GetKCC_DistributionKeyByMaterialIdAndDtRefMonth(String dbParc, String materialId, DateTime dtRefMonth)
   {
      MisaFen.IObjects.IKCC_DistributionKeys iKCC_DistributionKeys = null;
      SoltaRix.Objects.KCC_DistributionKeys KCC_DistributionKeys = null;
      if (!String.IsNullOrEmpty(materialId))
      {
         AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
         KCC_DistributionKeys = TreatmentProcesses.GetKCC_DistributionKeyByMaterialIdAndDtRefMonth(appCnxParc, materialId, dtRefMonth);
         // Only a found key is converted, so a missing key reaches the caller as null.
         if (KCC_DistributionKeys != null)
         {
            iKCC_DistributionKeys = ObjectConverter.GetOutObjectFromInObject<MisaFen.IObjects.IKCC_DistributionKeys, SoltaRix.Objects.KCC_DistributionKeys>(KCC_DistributionKeys);
         }
      }
      return iKCC_DistributionKeys;
   }

   /// <summary>
   /// Converts the incoming interface objects to business objects, saves them, and returns the id
   /// list produced by the process layer.
   /// </summary>
   public List<string> SaveListKCC_DistributionKey(String dbParc, List<MisaFen.IObjects.IKCC_DistributionKeys> listIKCC_DistributionKeys)
   {
      List<string> listKCC_DistributionKeyId = null;
      // The connection is resolved before the list check, so the session lookup, and any update it
      // makes to the shared fields, happens even when there is nothing to save.
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      List<SoltaRix.Objects.KCC_DistributionKeys> listKCC_DistributionKeys = null;
      // A null or empty list skips the save and the method returns null. Callers must tell this
      // apart from an empty id list coming back from the process layer.
      if (listIKCC_DistributionKeys != null && listIKCC_DistributionKeys.Count > 0)
      {
         listKCC_DistributionKeys = ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.KCC_DistributionKeys, MisaFen.IObjects.IKCC_DistributionKeys>(listIKCC_DistributionKeys);
         listKCC_DistributionKeyId = TreatmentProcesses.SaveListKCC_DistributionKey(appCnxParc, listKCC_DistributionKeys);
      }
      return listKCC_DistributionKeyId;
   }

   /// <summary>
   /// Delete counterpart of the save: the input is converted the same way and the process layer's
   /// Boolean is returned.
   /// </summary>
   public Boolean DeleteListKCC_DistributionKey(String dbParc, List<MisaFen.IObjects.IKCC_DistributionKeys> listIKCC_DistributionKeys)
   {
      Boolean isDeletedlistKCC_DistributionKey = false;
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      List<SoltaRix.Objects.KCC_DistributionKeys> listKCC_DistributionKeys = null;
      // A null or empty list leaves the result at false, so false alone does not tell an empty
      // input from a false reported by the process layer.
      if (listIKCC_DistributionKeys != null && listIKCC_DistributionKeys.Count > 0)
      {
         listKCC_DistributionKeys = ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.KCC_DistributionKeys, MisaFen.IObjects.IKCC_DistributionKeys>(listIKCC_DistributionKeys);
         isDeletedlistKCC_DistributionKey = TreatmentProcesses.DeleteListKCC_DistributionKey(appCnxParc, listKCC_DistributionKeys);
      }
      return isDeletedlistKCC_DistributionKey;
   }

   /// <summary>
   /// Uses the same guard as the distribution-key getter: an empty materialId returns null with no
   /// connection lookup. A null list from the process layer also gives null, and a returned list is
   /// converted to the interface list.
   /// </summary>
   public List<MisaFen.IObjects.IKCC_AdditionalKmCost> GetListKCC_AdditionalKmCostByMaterialIdAndDtRefMonth(String dbParc, String materialId, DateTime dtRefMonth)
   {
      List<MisaFen.IObjects.IKCC_AdditionalKmCost> iKCC_AdditionalKmCost = null;
      List<SoltaRix.Objects.KCC_AdditionalKmCost> KCC_AdditionalKmCost = null;
      if (!String.IsNullOrEmpty(materialId))
      {
         AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
         KCC_AdditionalKmCost = TreatmentProcesses.GetListKCC_AdditionalKmCostByMaterialIdAndDtRefMonth(appCnxParc, materialId, dtRefMonth);
         if (KCC_AdditionalKmCost != null)
         {
            iKCC_AdditionalKmCost = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IKCC_AdditionalKmCost, SoltaRix.Objects.KCC_AdditionalKmCost>(KCC_AdditionalKmCost);
         }
      }
      return iKCC_AdditionalKmCost;
   }

   /// <summary>
   /// Saves additional km cost records with the same pattern as the distribution-key save. The
   /// connection is resolved first, a null or empty list returns null, and otherwise the ids from
   /// the process layer are returned.
   /// </summary>
   public List<string> SaveListKCC_AdditionalKmCost(String dbParc, List<MisaFen.IObjects.IKCC_AdditionalKmCost> listIKCC_AdditionalKmCost)
   {
      List<string> listKCC_AdditionalKmCostId = null;
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      List<SoltaRix.Objects.KCC_AdditionalKmCost> listKCC_AdditionalKmCost = null;
      if (listIKCC_AdditionalKmCost != null && listIKCC_AdditionalKmCost.Count > 0)
      {
         listKCC_AdditionalKmCost = ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.KCC_AdditionalKmCost, MisaFen.IObjects.IKCC_AdditionalKmCost>(listIKCC_AdditionalKmCost);
         listKCC_AdditionalKmCostId = TreatmentProcesses.SaveListKCC_AdditionalKmCost(appCnxParc, listKCC_AdditionalKmCost);
      }
      return listKCC_AdditionalKmCostId;
   }

   /// <summary>
   /// Deletes additional km cost records. It returns false for a null or empty list and otherwise
   /// the process layer's Boolean.
   /// </summary>
   public Boolean DeleteListKCC_AdditionalKmCost(String dbParc, List<MisaFen.IObjects.IKCC_AdditionalKmCost> listIKCC_AdditionalKmCost)
   {
      Boolean isDeletedlistKCC_AdditionalKmCost = false;
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      List<SoltaRix.Objects.KCC_AdditionalKmCost> listKCC_AdditionalKmCost = null;
      if (listIKCC_AdditionalKmCost != null && listIKCC_AdditionalKmCost.Count > 0)
      {
         listKCC_AdditionalKmCost = ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.KCC_AdditionalKmCost, MisaFen.IObjects.IKCC_AdditionalKmCost>(listIKCC_AdditionalKmCost);
         isDeletedlistKCC_AdditionalKmCost = TreatmentProcesses.DeleteListKCC_AdditionalKmCost(appCnxParc, listKCC_AdditionalKmCost);
      }
      return isDeletedlistKCC_AdditionalKmCost;
   }

   /// <summary>
   /// Reads associated material records for a material and reference month. An empty materialId, or
   /// a null result from the process layer, both give null.
   /// </summary>
   public List<MisaFen.IObjects.IKCC_AssosiatedMaterial> GetListKCC_AssosiatedMaterialByMaterialIdAndDtRefMonth(String dbParc, String materialId, DateTime dtRefMonth)
   {
      List<MisaFen.IObjects.IKCC_AssosiatedMaterial> iKCC_AssosiatedMaterial = null;
      List<SoltaRix.Objects.KCC_AssosiatedMaterial> KCC_AssosiatedMaterial = null;
      if (!String.IsNullOrEmpty(materialId))
      {
         AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
         KCC_AssosiatedMaterial = TreatmentProcesses.GetListKCC_AssosiatedMaterialByMaterialIdAndDtRefMonth(appCnxParc, materialId, dtRefMonth);
         if (KCC_AssosiatedMaterial != null)
         {
            iKCC_AssosiatedMaterial = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IKCC_AssosiatedMaterial, SoltaRix.Objects.KCC_AssosiatedMaterial>(KCC_AssosiatedMaterial);
         }
      }
      return iKCC_AssosiatedMaterial;
   }

   /// <summary>
   /// Saves associated material records. The interface list is converted to business objects first,
   /// and null is returned when the input list is null or empty.
   /// </summary>
   public List<string> SaveListKCC_AssosiatedMaterial(String dbParc, List<MisaFen.IObjects.IKCC_AssosiatedMaterial> listIKCC_AssosiatedMaterial)
   {
      List<string> listKCC_AssosiatedMaterialId = null;
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      List<SoltaRix.Objects.KCC_AssosiatedMaterial> listKCC_AssosiatedMaterial = null;
      if (listIKCC_AssosiatedMaterial != null && listIKCC_AssosiatedMaterial.Count > 0)
      {
         listKCC_AssosiatedMaterial = ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.KCC_AssosiatedMaterial, MisaFen.IObjects.IKCC_AssosiatedMaterial>(listIKCC_AssosiatedMaterial);
         listKCC_AssosiatedMaterialId = TreatmentProcesses.SaveListKCC_AssosiatedMaterial(appCnxParc, listKCC_AssosiatedMaterial);
      }
      return listKCC_AssosiatedMaterialId;
   }

   /// <summary>
   /// Deletes associated material records. A null or empty input returns false without calling the
   /// process layer.
   /// </summary>
   public Boolean DeleteListKCC_AssosiatedMaterial(String dbParc, List<MisaFen.IObjects.IKCC_AssosiatedMaterial> listIKCC_AssosiatedMaterial)
   {
      Boolean isDeletedlistKCC_AssosiatedMaterial = false;
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      List<SoltaRix.Objects.KCC_AssosiatedMaterial> listKCC_AssosiatedMaterial = null;
      if (listIKCC_AssosiatedMaterial != null && listIKCC_AssosiatedMaterial.Count > 0)
      {
         listKCC_AssosiatedMaterial = ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.KCC_AssosiatedMaterial, MisaFen.IObjects.IKCC_AssosiatedMaterial>(listIKCC_AssosiatedMaterial);
         isDeletedlistKCC_AssosiatedMaterial = TreatmentProcesses.DeleteListKCC_AssosiatedMaterial(appCnxParc, listKCC_AssosiatedMaterial);
      }
      return isDeletedlistKCC_AssosiatedMaterial;
   }

   /// <summary>
   /// Reads cost structure records for a material and reference month. No connection is resolved
   /// when materialId is null or empty, and null is then returned.
   /// </summary>
   public List<MisaFen.IObjects.IKCC_CostStructure> GetListKCC_CostStructureByMaterialIdAndDtRefMonth(String dbParc, String materialId, DateTime dtRefMonth)
   {
      List<MisaFen.IObjects.IKCC_CostStructure> iKCC_CostStructure = null;
      List<SoltaRix.Objects.KCC_CostStructure> KCC_CostStructure = null;
      if (!String.IsNullOrEmpty(materialId))
      {
         AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
         KCC_CostStructure = TreatmentProcesses.GetListKCC_CostStructureByMaterialIdAndDtRefMonth(appCnxParc, materialId, dtRefMonth);
         if (KCC_CostStructure != null)
         {
            iKCC_CostStructure = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IKCC_CostStructure, SoltaRix.Objects.KCC_CostStructure>(KCC_CostStructure);
         }
      }
      return iKCC_CostStructure;
   }

   /// <summary>
   /// Saves cost structure records and returns the ids from the process layer. The connection is
   /// resolved even when the input list turns out to be empty.
   /// </summary>
   public List<string> SaveListKCC_CostStructure(String dbParc, List<MisaFen.IObjects.IKCC_CostStructure> listIKCC_CostStructure)
   {
      List<string> listKCC_CostStructureId = null;
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      List<SoltaRix.Objects.KCC_CostStructure> listKCC_CostStructure = null;
      if (listIKCC_CostStructure != null && listIKCC_CostStructure.Count > 0)
      {
         listKCC_CostStructure = ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.KCC_CostStructure, MisaFen.IObjects.IKCC_CostStructure>(listIKCC_CostStructure);
         listKCC_CostStructureId = TreatmentProcesses.SaveListKCC_CostStructure(appCnxParc, listKCC_CostStructure);
      }
      return listKCC_CostStructureId;
   }

   /// <summary>
   /// Deletes cost structure records, returning false for a null or empty list and otherwise the
   /// process layer's Boolean.
   /// </summary>
   public Boolean DeleteListKCC_CostStructure(String dbParc, List<MisaFen.IObjects.IKCC_CostStructure> listIKCC_CostStructure)
   {
      Boolean isDeletedlistKCC_CostStructure = false;
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      List<SoltaRix.Objects.KCC_CostStructure> listKCC_CostStructure = null;
      if (listIKCC_CostStructure != null && listIKCC_CostStructure.Count > 0)
      {
         listKCC_CostStructure = ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.KCC_CostStructure, MisaFen.IObjects.IKCC_CostStructure>(listIKCC_CostStructure);
         isDeletedlistKCC_CostStructure = TreatmentProcesses.DeleteListKCC_CostStructure(appCnxParc, listKCC_CostStructure);
      }
      return isDeletedlistKCC_CostStructure;
   }

   /// <summary>
   /// Reads driver cost records for a material and reference month, converting them only when the
   /// process layer returns a list. An empty materialId returns null.
   /// </summary>
   public List<MisaFen.IObjects.IKCC_DriverCost> GetListKCC_DriverCostByMaterialIdAndDtRefMonth(String dbParc, String materialId, DateTime dtRefMonth)
   {
      List<MisaFen.IObjects.IKCC_DriverCost> iKCC_DriverCost = null;
      List<SoltaRix.Objects.KCC_DriverCost> KCC_DriverCost = null;
      if (!String.IsNullOrEmpty(materialId))
      {
         AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
         KCC_DriverCost = TreatmentProcesses.GetListKCC_DriverCostByMaterialIdAndDtRefMonth(appCnxParc, materialId, dtRefMonth);
         if (KCC_DriverCost != null)
         {
            iKCC_DriverCost = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IKCC_DriverCost, SoltaRix.Objects.KCC_DriverCost>(KCC_DriverCost);
         }
      }
      return iKCC_DriverCost;
   }

   /// <summary>
   /// Saves driver cost records. A null or empty input list returns null; otherwise the ids
   /// produced by the process layer are returned.
   /// </summary>
   public List<string> SaveListKCC_DriverCost(String dbParc, List<MisaFen.IObjects.IKCC_DriverCost> listIKCC_DriverCost)
   {
      List<string> listKCC_DriverCostId = null;
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      List<SoltaRix.Objects.KCC_DriverCost> listKCC_DriverCost = null;
      if (listIKCC_DriverCost != null && listIKCC_DriverCost.Count > 0)
      {
         listKCC_DriverCost = ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.KCC_DriverCost, MisaFen.IObjects.IKCC_DriverCost>(listIKCC_DriverCost);
         listKCC_DriverCostId = TreatmentProcesses.SaveListKCC_DriverCost(appCnxParc, listKCC_DriverCost);
      }
      return listKCC_DriverCostId;
   }

   /// <summary>
   /// Deletes driver cost records, with the same false result for a null or empty list.
   /// </summary>
   public Boolean DeleteListKCC_DriverCost(String dbParc, List<MisaFen.IObjects.IKCC_DriverCost> listIKCC_DriverCost)
   {
      Boolean isDeletedlistKCC_DriverCost = false;
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      List<SoltaRix.Objects.KCC_DriverCost> listKCC_DriverCost = null;
      if (listIKCC_DriverCost != null && listIKCC_DriverCost.Count > 0)
      {
         listKCC_DriverCost = ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.KCC_DriverCost, MisaFen.IObjects.IKCC_DriverCost>(listIKCC_DriverCost);
         isDeletedlistKCC_DriverCost = TreatmentProcesses.DeleteListKCC_DriverCost(appCnxParc, listKCC_DriverCost);
      }
      return isDeletedlistKCC_DriverCost;
   }

   /// <summary>
   /// Reads financing records for a material and reference month. An empty materialId
   /// short-circuits to null before any connection lookup.
   /// </summary>
   public List<MisaFen.IObjects.IKCC_Financing> GetListKCC_FinancingByMaterialIdAndDtRefMonth(String dbParc, String materialId, DateTime dtRefMonth)
   {
      List<MisaFen.IObjects.IKCC_Financing> iKCC_Financing = null;
      List<SoltaRix.Objects.KCC_Financing> KCC_Financing = null;
      if (!String.IsNullOrEmpty(materialId))
      {
         AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
         KCC_Financing = TreatmentProcesses.GetListKCC_FinancingByMaterialIdAndDtRefMonth(appCnxParc, materialId, dtRefMonth);
         if (KCC_Financing != null)
         {
            iKCC_Financing = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IKCC_Financing, SoltaRix.Objects.KCC_Financing>(KCC_Financing);
         }
      }
      return iKCC_Financing;
   }

   /// <summary>
   /// Saves financing records after converting them to business objects. A null or empty list
   /// returns null without calling the process layer.
   /// </summary>
   public List<string> SaveListKCC_Financing(String dbParc, List<MisaFen.IObjects.IKCC_Financing> listIKCC_Financing)
   {
      List<string> listKCC_FinancingId = null;
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      List<SoltaRix.Objects.KCC_Financing> listKCC_Financing = null;
      if (listIKCC_Financing != null && listIKCC_Financing.Count > 0)
      {
         listKCC_Financing = ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.KCC_Financing, MisaFen.IObjects.IKCC_Financing>(listIKCC_Financing);
         listKCC_FinancingId = TreatmentProcesses.SaveListKCC_Financing(appCnxParc, listKCC_Financing);
      }
      return listKCC_FinancingId;
   }

   /// <summary>
   /// Deletes financing records. It returns false when the list is null or empty and otherwise the
   /// process layer's Boolean.
   /// </summary>
   public Boolean DeleteListKCC_Financing(String dbParc, List<MisaFen.IObjects.IKCC_Financing> listIKCC_Financing)
   {
      Boolean isDeletedlistKCC_Financing = false;
      AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
      List<SoltaRix.Objects.KCC_Financing> listKCC_Financing = null;
      if (listIKCC_Financing != null && listIKCC_Financing.Count > 0)
      {
         listKCC_Financing = ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.KCC_Financing, MisaFen.IObjects.IKCC_Financing>(listIKCC_Financing);
         isDeletedlistKCC_Financing = TreatmentProcesses.DeleteListKCC_Financing(appCnxParc, listKCC_Financing);
      }
      return isDeletedlistKCC_Financing;
   }

   /// <summary>
   /// Reads fuel records for a material and reference month with the same guard as the other
   /// monthly getters: an empty materialId or a null process result yields null, and a found list
   /// is converted to IKCC_Fuel objects.
   /// </summary>
   public List<MisaFen.IObjects.IKCC_Fuel> GetListKCC_FuelByMaterialIdAndDtRefMonth(String dbParc, String materialId, DateTime dtRefMonth)
   {
      List<MisaFen.IObjects.IKCC_Fuel> iKCC_Fuel = null;
      List<SoltaRix.Objects.KCC_Fuel> KCC_Fuel = null;
      if (!String.IsNullOrEmpty(materialId))
      {
         AppConnectionString appCnxParc = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
         KCC_Fuel = TreatmentProcesses.GetListKCC_FuelByMaterialIdAndDtRefMonth(appCnxParc, materialId, dtRefMonth);
         if (KCC_Fuel != null)
         {
            iKCC_Fuel = ObjectConverter.GetListObjectsOutListFromInList<MisaFen.IObjects.IKCC_Fuel, SoltaRix.Objects.KCC_Fuel>(KCC_Fuel);
         }
      }
      return iKCC_Fuel;
   }
   

   //---------------
   #endregion
   //---------------
   }

   //---------------
   #endregion
   //---------------

}
