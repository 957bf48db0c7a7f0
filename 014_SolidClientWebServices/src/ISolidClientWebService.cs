/*
 * Declares the WCF service contract through which clients reach Solid databases. It covers version
 * and connection checks, file imports, event and file data per data type, person and material
 * unavailabilities, document lookups, creation of persons, vehicles and tows, cumulative data,
 * registry updates and expense or bonus group lookups. Most operations take a database identifier
 * as their first argument, which picks the database they act on. The material unavailability
 * operations take a separate parc database identifier instead. Each parameter and return type must
 * be serializable by WCF for the operation to be callable.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using SolidClientWebServices.Object;
using SL_IContainers.IObjects;
using MisaFen.IObjects;
using SolidClientWebServices.Enums;

namespace SolidClientWebServices
{
  [ServiceContract]
  public interface ISolidClientWebService
  {

    /// <summary>
    /// This is the only operation here that takes both a Solid and a parc database identifier,
    /// along with the odometer lines as plain strings.
    /// </summary>
    [OperationContract]	string UpdateOdometerValue(string solidDatabaseId, string solidParcDatabaseId, List<string> listOdometerLineToUpdate, bool firstLineIsHeader);

    [OperationContract]	List<IDatabaseInfo> GetAllDatabases();
    /// <summary>
    /// The version checks return an int rather than a bool, and the contract does not fix what each
    /// value means, so callers must follow the implementing service.
    /// </summary>
    [OperationContract]	int IsDatabaseVersionOk(string databaseId);
    [OperationContract]	int IsDatabaseParamVersionOk();

    [OperationContract]	string GetDatabaseVersionById(string databaseId);
    [OperationContract]	string GetDatabaseParamVersionInfo();
    [OperationContract]	bool TestSolidClientConnection();
    
    /// <summary>
    /// Each upload carries the whole file as one byte array plus its original filename, so the
    /// binding's message size limits bound the file size.
    /// </summary>
    [OperationContract]	bool InsertFile1B(string solidDatabaseId, string originalFilename, byte[] datasFile);
    [OperationContract]	bool ImportFileMDTP(string solidDatabaseId, string originalFilename, byte[] datasFile);
    [OperationContract]	List<string> InsertListIOOClockSettingsToDB(string solidDatabaseId, List<IOOClockClockingLog> listOOClockClockingLog);

    #region Events
    /// <summary>
    /// Data type and data field are passed as raw ints, so the contract itself does not restrict
    /// them to defined values.
    /// </summary>
    [OperationContract]	DataTypeFileInfo GetDataTypeID(string solidDatabaseId, int eSSDataType, string searchIdentifier, int eSSDataField);
    [OperationContract]	DataTypeFileInfo GetDataTypeFileInfo(string solidDatabaseId, int eSSDataType, int eSSDataField, string dataFieldInfo, string dataTypeID);
    [OperationContract]	int SetDataTypeFileInfo(string solidDatabaseId, int eSSDataType, int eSSDataField, string iD_DataDBTargetSource, DataTypeFileInfo dataTypeFileInfo, string dataFieldInfo);
    [OperationContract]	string SetDataTypeEventInfo(string solidDatabaseId, int eSSDataType, int eSSDataField, string iD_DataDBTargetSource, DataTypeEventInfo dataTypeEventInfo, string dataFieldInfo);
    [OperationContract]	List<DataTypeEventInfo> GetListDataTypeEventInfo(string solidDatabaseId, int eSSDataType, int eSSDataField, string dataFieldInfo, string dataTypeID, DateTime dtMinEvent);
    /// <summary>
    /// Returns void, so a caller learns only whether the call completed or faulted.
    /// </summary>
    [OperationContract] void RemoveTargetDataFromR_SynchroEvent(string solidDatabaseId, int eSSDataType, string iD_DataDBTargetSource, string idDataObject, byte eSSSynchroEventType, byte eSSSynchroEventsDataType, DateTime dtBegin, DateTime dtEnd, int duration); 
    #endregion

    #region Unavailabilities
    [OperationContract]	List<string> GetAllActiveDataTypeID(string solidDatabaseId, int eSSDataType);
    /// <summary>
    /// Persons and materials mirror each other: a query for changed days, a single-day read, and a
    /// batch write that returns an int.
    /// </summary>
    [OperationContract]	List<DataUPerson> GetAllDaysPersonUnavailabilityChanged(string solidDatabaseId, DateTime dateLastSynchro, string personDataTypeID, DateTime dtBegin, DateTime dtEnd, List<string> listUnavailabilityCodes);
    [OperationContract]	DataUPerson GetDayPersonUnavailability(string solidDatabaseId, string personDataTypeID, DateTime dt, int dayPosition);
    [OperationContract]	int SetPersonsUnavailability(string solidDatabaseId, List<DataUPerson> listDataUPerson);

    [OperationContract]	List<DataUMaterial> GetAllDaysMaterialUnavailabilityChanged(string solidParcDatabaseId, DateTime dateLastSynchro, string materialDataTypeID, DateTime dtBegin, DateTime dtEnd, List<string> listUnavailabilityCodes);
    /// <summary>
    /// Unlike its person counterpart, this takes an extra byte materialModel and works on the parc
    /// database.
    /// </summary>
    [OperationContract]	DataUMaterial GetDayMaterialUnavailability(string solidParcDatabaseId, string materialDataTypeID, byte materialModel, DateTime dt, int dayPostion);
    [OperationContract]	int SetMaterialsUnavailability(string solidParcDatabaseId, List<DataUMaterial> listDataUMaterial);
    #endregion

    #region GED
    [OperationContract]	DataTypeEventInfo GetGEDDocumentByObjectId(string solidDatabaseId, string iD_DataDBTargetSource, DataTypeEventInfo dataTypeEventInfo);
    [OperationContract]	bool IsDocumentGEDExisting(string solidDatabaseId, string iD_Document);
    #endregion

    #region Creation
    /// <summary>
    /// Creation returns a string rather than a bool; CreateVehicle and CreateTow share one
    /// parameter list, so only the operation name tells which is created.
    /// </summary>
    [OperationContract]	string CreatePerson(string solidDatabaseId, string lastName, string name, string serialNumber);
    [OperationContract]	string CreateVehicle(string solidDatabaseId, string vrn, string code, string identifiantParc);
    [OperationContract]	string CreateTow(string solidDatabaseId, string vrn, string code, string identifiantParc);
    #endregion

    #region Cumuls
    [OperationContract]	DataCumul GetDataCumul(string solidDatabaseId, int eSSDataType, string dataTypeID, DateTime dtBegin);
    #endregion

    #region GPIBD
    /// <summary>
    /// These parameters are interface types, so their concrete classes must be resolvable as known
    /// types for WCF to serialize them.
    /// </summary>
    [OperationContract]	bool UpdateOrCreateGPIDBPerson(string solidDatabaseId, IPersonTrp iPersonTrp, IAddress iAddress);
    [OperationContract]	bool UpdateOrCreateGPIDBVehicle(string solidDatabaseId, IVehicle iVehicle);
    /// <summary>
    /// The three enterprise setters share one shape: object id, a matricule or registration number,
    /// an enterprise code, and entry and leave dates.
    /// </summary>
    [OperationContract]	bool SetPersonEnterprise(string solidDatabaseId, string personId, string matricule, string enterpriseCode, DateTime dtEntry, DateTime dtLeave);
    [OperationContract]	bool SetVehicleEnterprise(string solidDatabaseId, string vehicleId, string vrn, string enterpriseCode, DateTime dtEntry, DateTime dtLeave);
    [OperationContract]	bool SetTowEnterprise(string solidDatabaseId, string towId, string vrn, string enterpriseCode, DateTime dtEntry, DateTime dtLeave);
    #endregion

    #region Rubrics/Régies
    /// <summary>
    /// Both lookups take a group name and return the matching identifier as a string.
    /// </summary>
    [OperationContract]	string GetIdF_AgreementExpensesGroupsInSourceTable(string solidDatabaseId, string agreementExpensesGroupsName);
    [OperationContract]	string GetIdF_AgreementBonusesGroupsInSourceTable(string solidDatabaseId, string agreementExpensesGroupsName);
    #endregion
	}

}
