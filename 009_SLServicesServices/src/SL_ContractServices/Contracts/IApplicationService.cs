using System.Collections.Generic;
using System.ServiceModel;
using SL_IContainers.IObjects;
using SL_IContainers.IObjectsDAL;

namespace SL_ContractServices.Contracts
{
    /// <summary>
    /// Contract of the WCF service ApplicationService: its public operations.
    /// </summary>
    [ServiceContract]
    public interface IApplicationService
    {
        [OperationContract]
        bool IsDocumentGEDExisting(string db, string idDocument);

        [OperationContract]
        string AddOrModifyIDocument(string db, int eSSDataType, string iD_DataDBTargetSource, string docName, string docTypeFichier, byte[] dataArray, string documentId, string documentTypeCode);

        [OperationContract]
        int DeleteNotLinkedIDocument(string db);

        [OperationContract]
        bool ExistDocumentOfTargetIdAndTargetType(string db, string iD_Target, byte targetType);

        [OperationContract]
        IDocument GetIDocumentById(string db, string iDocument);

        [OperationContract]
        List<IDocument> GetAllIDocumentOfDb(string db);

        [OperationContract]
        List<IDocument> GetAllIDocumentByTargetId(string db, string iD_Target);

        [OperationContract]
        List<IDocument> GetAllIDocumentByTargetIdAndTargetType(string db, string iD_Target, byte targetType);

        [OperationContract]
        List<string> GetAllIDocumentIdByTargetIdAndTargetType(string db, string iD_Target, byte targetType, string documentTypeCode);

        [OperationContract]
        int GetIDocumentLengthById(string db, string documentId);

        [OperationContract]
        List<IDocument> GetAllIDocumentByTargetType(string db, byte targetType);

        [OperationContract]
        List<IDocument> GetAllIDocumentByDataType(string db, byte dataType);

        [OperationContract]
        List<T_DocumentsType> GetListT_DocumentsTypeByTargetType(string db, byte eDocumentTargetType);

        [OperationContract]
        List<T_DocumentsType> GetListT_DocumentsType(string db);

        [OperationContract]
        void DeleteListT_DocumentsType(string db, List<T_DocumentsType> listT_DocumentsType);

        [OperationContract]
        List<T_DocumentsType> SaveListT_DocumentsType(string db, List<T_DocumentsType> listT_DocumentsType);

        [OperationContract]
        string SaveIDocumentInDb(string db, IDocument iDocument);

        [OperationContract]
        List<string> SaveIDocumentListInDb(string db, List<IDocument> listIDocument);

        [OperationContract]
        bool DeleteDocumentInDb(string db, string idDocument);

        [OperationContract]
        bool DeleteDocumentByID_Target(string db, string iD_Target);

        [OperationContract]
        bool DeleteDocumentListInDb(string db, List<IDocument> listIDocument);

        [OperationContract]
        int ResiseDocGED(string db);

        [OperationContract]
        F_SolidScan GetSolidScanByIndex(int solidScanIndex, bool isForParc);

        [OperationContract]
        void GetSolidScanRemoteHostNameAndPortNumberByIndexAndSoftware(ref string solidScanRemoteHostName, ref int solidScanRemoteHostNumPort, bool isForParc, int solidScanIndex);

        [OperationContract]
        void UpdateSolidScanDateLastUsed(bool isForParc, int solidScanIndex);

        [OperationContract]
        List<F_SolidScan> GetAllSolidScanBySoftware(bool isForParc);

        [OperationContract]
        F_SolidScan SaveOrUpdateSolidScan(F_SolidScan fSolidScan);

        [OperationContract]
        List<IGlossary> GetAllIGlossary_ByTypeGlossaryOfDB(string db, byte typeGlossary);

        [OperationContract]
        bool DeleteIGlossaryByIdInDb(string db, string idGlossary);

        [OperationContract]
        string SaveIGlossaryInDb(string db, IGlossary iGlossary);
    }
}
