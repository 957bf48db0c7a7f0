using System;
using System.Collections.Generic;
using System.Linq;
using SL_ContractServicesTransport.Contracts;
using SL_Processes.Processes;
using BriveVan.Processes;
using SoltaRix.Objects;
using SL_Tools.Connection;
using SL_Business.Objects;
using SL_Tools.Conversion;
using SL_IContainers.IObjects;
using MisaFen.IObjects;
using SL_Exception;

namespace RenteFen.Services
{
    /// <summary>
    /// Contains methods of contract IApplicationParcService
    /// </summary>
    public partial class ApplicationParcService : IApplicationParcService, IDisposable
    {
        #region IApplicationParcService

        #region Parcs : address

        /// <summary>
        /// Get all address of an enterprise of a Solid database by enterprise id.
        /// </summary>
        /// <param name="dbSolid">Database solid name</param>
        /// <param name="enterpriseId">Enterprise Id</param>
        /// <returns>List Address</returns>
        public List<Address> GetAllAddressOfEnterpriseOfDbSolid(string dbSolid, string enterpriseId)
        {
            List<Address> lstAddresses = null;

            // Every call passes _connDBList and _relationsBetweenDB by ref, so the connection
            // lookup may update these session fields for later calls.
            AppConnectionString dbSolidConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidDB,
                                                                                                    ref _connDBList, ref _relationsBetweenDB);
            lstAddresses = ApplicationParcProcesses.GetAllAddressOfEnterpriseParcOfDb(dbSolidConnection, enterpriseId);

            return lstAddresses;
        }

        /// <summary>
        /// Save an address in a Parc database.
        /// </summary>
        /// <param name="dbParc">Database Parc</param>
        /// <param name="address">Address</param>
        /// <param name="idLink">ID link (for exemple, the person thats hold the address)</param>
        /// <param name="eAddressLinkType">AddressLink type (for exemple Person, Machine, HomeWork, ...)</param>
        /// <returns>Id of the address saved</returns>
        public string SaveAddressInDb(string dbParc, IAddress address, string idLink, byte eAddressLinkType)
        {
            // Unlike the Parc address link methods, Parc address methods use dbParc directly as a
            // UserSession database, with no relation mapping.
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidDB,
                                                                                                    ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveAddressInDb(dbParcConnection, address, idLink, eAddressLinkType);
        }

        /// <summary>
        /// Save an address in a Solid database.
        /// </summary>
        /// <param name="dbSolid">Database Solid</param>
        /// <param name="address">Address</param>
        /// <param name="idLink">ID link (for exemple, the person thats hold the address)</param>
        /// <param name="eAddressLinkType">AddressLink type (for exemple Person, Machine, HomeWork, ...)</param>
        /// <returns>Id of the address saved</returns>
        public string SaveAddressInDbSolid(string dbSolid, IAddress address, string idLink, byte eAddressLinkType)
        {
            // This overload takes the IAddress contract. The overload below is chosen when the
            // caller holds a concrete Address.
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidDB,
                                                                                                    ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveAddressInDb(dbParcConnection, address, idLink, eAddressLinkType);
        }

        /// <summary>
        /// Save an address in a dataBase Solid
        /// </summary>
        /// <param name="dbSolid">Database Solid</param>
        /// <param name="address">Address</param>
        /// <param name="idLink">ID link</param>
        /// <param name="eAddressLinkType">AddressLink type</param>
        /// <returns>Id of the address saved</returns>
        public string SaveAddressInDbSolid(string dbSolid, Address address, string idLink, byte eAddressLinkType)
        {
            // Same save as the IAddress overload. C# picks this one at compile time for an
            // argument typed as Address.
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidDB,
                                                                                                    ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveAddressInDb(dbParcConnection, address, idLink, eAddressLinkType);
        }

        /// <summary>
        /// Save a addresses list in the Parc dataBase
        /// </summary>
        /// <param name="dbParc">Database Parc</param>
        /// <param name="addressLst">Addresses to save</param>
        /// <returns>Ids of the addresses saved</returns>
        public List<string> SaveAddressListInDb(string dbParc, List<IAddress> addressLst)
        {
            // All addresses in the list are saved through the one connection resolved here.
            AppConnectionString dbDbFolderConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidDB,
                                                                                                      ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveAddressListInDb(dbDbFolderConnection,addressLst);
        }

        /// <summary>
        /// Delete a address in a dataBase Parc
        /// </summary>
        /// <param name="dbParc">Database Parc</param>
        /// <param name="addressId">Address id</param>
        public bool DeleteAddressInDb(string dbParc, string addressId)
        {
            // The address is deleted in dbParc itself, opened as a UserSession database.
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteAddressInDb(dbParcConnection, addressId);
        }

        /// <summary>
        /// Delete a address in a dataBase Solid
        /// </summary>
        /// <param name="dbSolid">Database Solid</param>
        /// <param name="addressId">Address id</param>
        public bool DeleteAddressInDbSolid(string dbSolid, string addressId)
        {
            AppConnectionString dbSolidConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid,
                                                                                                   AppConnectionString.EDatabaseType.SolidDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteAddressInDb(dbSolidConnection, addressId);
        }

        #endregion

        #region Parcs : Contact

        /// <summary>
        /// Get all addresses of a contact
        /// </summary>
        /// <param name="dbParc">Name of the database parc that contain addresses</param>
        /// <param name="contactId">Contact id</param>
        /// <returns>List of addresses</returns>
        public List<IAddress> GetAllAddressesOfContact(string dbParc, string contactId)
        {
            // Contact addresses need two connections. The Project connection of dbParc is opened
            // first, then the UserSession database that dbParc maps to, and both go to the process
            // call.
            List<Address> lst = null;
 
            // Get dataBase Configuration
            AppConnectionString dbSolidConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                    AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Get dataBase Configuration
            string nameDbUserSession = string.Empty;
            // This lookup runs after the first connection call. That call takes
            // _relationsBetweenDB by ref, so the lookup sees any list it assigned. If dbParc has
            // no relation, nameDbUserSession stays empty and the empty name is passed on.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(rel => rel.Key == dbParc))
                nameDbUserSession = _relationsBetweenDB.Find(rel => rel.Key == dbParc).Value;

            // The user session connection is resolved from the mapped name, not from dbParc
            // itself.
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, nameDbUserSession,
                                                                                                   AppConnectionString.EDatabaseType.SolidDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);

            lst = ApplicationParcProcesses.GetAllAddressesOfContact(dbParcConnection, dbSolidConnection, contactId);

            // Process objects are handed back as contract interfaces, so callers never see the
            // Address type.
            return ObjectConverter.GetListObjectsOutListFromInList<IAddress, Address>(lst);
        }

        #endregion

        #region Parcs : AddressLinks

        /// <summary>
        /// Get all address links of an enterprise of a Solid database by enterprise id
        /// and a database solid.
        /// </summary>
        /// <param name="dbSolid">Database solid name</param>
        /// <param name="enterpriseId">Enterprise Id</param>
        /// <returns>List of address links</returns>
        public List<IAddressLink> GetAllAddressLinkOfEnterpriseOfDb(string dbSolid, string enterpriseId)
        {
            List<AddressLinks> lstAddressLinks = null;

            AppConnectionString dbSolidConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidDB,
                                                                                                    ref _connDBList, ref _relationsBetweenDB);
            lstAddressLinks = ApplicationParcProcesses.GetAllAddressLinkOfEnterpriseParcOfDb(dbSolidConnection, enterpriseId);

            // Links read from the Solid database are returned as IAddressLink contracts.
            return ObjectConverter.GetListObjectsOutListFromInList<IAddressLink, AddressLinks>(lstAddressLinks);
        }

        /// <summary>
        /// Get all address links of an enterprise of a Parc database by enterprise id.
        /// </summary>
        /// <param name="dbParc">Database Parc name</param>
        /// <param name="enterpriseId">Enterprise Id</param>
        /// <returns>List of address links</returns>
        public List<IAddressLink> GetAllAddressLinkOfEnterpriseParcOfDb(string dbParc, string enterpriseId)
        {
            List<AddressLinks> lstAddressLinks = null;

            // Get dataBase Configuration
            string nameDbUserSession = string.Empty;
            // Parc address link methods never open dbParc directly. They swap it for the user
            // session database paired with it in _relationsBetweenDB. Exists is checked before
            // Find, so a missing key leaves the name empty rather than reading a relation that is
            // not there. The fleet connection is resolved first, which puts dbParc's relation into
            // _relationsBetweenDB on the first call of a fresh service.
            SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                                                            ref _connDBList, ref _relationsBetweenDB);
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(rel => rel.Key == dbParc))
                nameDbUserSession = _relationsBetweenDB.Find(rel => rel.Key == dbParc).Value;

            // The mapped name is used with the UserSession type. When no relation was found, the
            // empty name from above is what reaches the connection lookup.
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, nameDbUserSession,
                                                                                                   AppConnectionString.EDatabaseType.SolidDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            lstAddressLinks = ApplicationParcProcesses.GetAllAddressLinkOfEnterpriseParcOfDb(dbParcConnection, enterpriseId);

            return ObjectConverter.GetListObjectsOutListFromInList<IAddressLink, AddressLinks>(lstAddressLinks);
        }

        /// <summary>
        /// Get an address link of an enterprise of a Parc database by enterprise Id
        /// </summary>
        /// <param name="dbParc">Database Parc</param>
        /// <param name="enterpriseId">Enterprise id</param>
        /// <returns>AddressLink</returns>
        public IAddressLink GetAddressLinkOfEnterpriseParcOfDb(string dbParc, string enterpriseId)
        {
            AddressLinks lstAddresses = null;

            // Get dataBase Configuration
            string nameDbUserSession = string.Empty;
            // Same mapping as the other Parc address link methods: dbParc is resolved to its
            // paired user session database first.
            SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                                                            ref _connDBList, ref _relationsBetweenDB);
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(rel => rel.Key == dbParc))
                nameDbUserSession = _relationsBetweenDB.Find(rel => rel.Key == dbParc).Value;

            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, nameDbUserSession,
                                                                                                   AppConnectionString.EDatabaseType.SolidDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            lstAddresses = ApplicationParcProcesses.GetAddressLinkOfEnterpriseParcOfDb(dbParcConnection, enterpriseId);

            // A single link is converted to its contract. Whether a missing link comes back as
            // null depends on the converter.
            return ObjectConverter.GetOutObjectFromInObject<IAddressLink, AddressLinks>(lstAddresses);
        }

        /// <summary>
        /// Save an address Link in a dataBase Parc
        /// </summary>
        /// <param name="dbParc">Database Parc</param>
        /// <param name="addressLnk">Address link</param>
        /// <returns>Id of the address link saved</returns>
        public string SaveAddressLinkInDb(string dbParc, IAddressLink addressLnk)
        {
            // Get dataBase Configuration
            string nameDbUserSession = string.Empty;
            // The link is saved in the user session database paired with dbParc, not in dbParc
            // itself.
            SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                                                            ref _connDBList, ref _relationsBetweenDB);
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(rel => rel.Key == dbParc))
                nameDbUserSession = _relationsBetweenDB.Find(rel => rel.Key == dbParc).Value;

            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, nameDbUserSession,
                                                                                                   AppConnectionString.EDatabaseType.SolidDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveAddressLinkInDb(dbParcConnection, addressLnk);
        }

        /// <summary>
        /// Save an address Link in a dataBase Solid
        /// </summary>
        /// <param name="dbSolid">Database Solid</param>
        /// <param name="addressLnk">Address link</param>
        /// <returns>Id of the address link saved</returns>
        public string SaveAddressLinkInDbSolid(string dbSolid, IAddressLink addressLnk)
        {
            // Solid variants take the database name as given, without the relation mapping the
            // Parc variants apply.
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid,
                                                                                                   AppConnectionString.EDatabaseType.SolidDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveAddressLinkInDb(dbParcConnection, addressLnk);
        }

        /// <summary>
        /// Save an enterprise's address link list in a dataBase Parc
        /// </summary>
        /// <param name="dbParc">Database Parc</param>
        /// <param name="addressLnk">Address links</param>
        /// <returns>Ids of the address links saved</returns>
        public List<string> SaveEnterpriseAddressLinksInDb(string dbParc, List<IAddressLink> addressLnk)
        {
            // Get dataBase Configuration
            string nameDbUserSession = string.Empty;
            // The whole list is written to the paired user session database, found through
            // _relationsBetweenDB.
            SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                                                            ref _connDBList, ref _relationsBetweenDB);
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(rel => rel.Key == dbParc))
                nameDbUserSession = _relationsBetweenDB.Find(rel => rel.Key == dbParc).Value;

            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, nameDbUserSession,
                                                                                                   AppConnectionString.EDatabaseType.SolidDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveAllAddressLinkInDb(dbParcConnection, addressLnk);
        }

        /// <summary>
        /// Save an enterprise's address link list in a dataBase solid
        /// </summary>
        /// <param name="dbSolid">Database Solid</param>
        /// <param name="addressLnk">Address links</param>
        /// <returns>Ids of the address links saved</returns>
        public List<string> SaveEnterpriseAddressLinksInSolidDB(string dbSolid, List<IAddressLink> addressLnk)
        {
            AppConnectionString dbSolidConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid,
                                                                                                    AppConnectionString.EDatabaseType.SolidDB,
                                                                                                    ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveAllAddressLinkInDb(dbSolidConnection, addressLnk);
        }

        /// <summary>
        /// Delete an address Link in a dataBase Parc
        /// </summary>
        /// <param name="dbParc">Database Parc</param>
        /// <param name="addressLnkId">Address link id</param>
        public bool DeleteAddressLinkInDb(string dbParc, string addressLnkId)
        {
            // Get dataBase Configuration
            string nameDbUserSession = string.Empty;
            // The delete targets the user session database paired with dbParc. An unmapped dbParc
            // leaves the name empty.
            SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                                                            ref _connDBList, ref _relationsBetweenDB);
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(rel => rel.Key == dbParc))
                nameDbUserSession = _relationsBetweenDB.Find(rel => rel.Key == dbParc).Value;

            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, nameDbUserSession,
                                                                                                   AppConnectionString.EDatabaseType.SolidDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteAddressLinkInDb(dbParcConnection, addressLnkId);
        }

        /// <summary>
        /// Delete an address Link in a dataBase Solid
        /// </summary>
        /// <param name="dbSolid">Database Solid</param>
        /// <param name="addressLnkId">Address link id</param>
        public bool DeleteAddressLinkInDbSolid(string dbSolid, string addressLnkId)
        {
            // The database name is used directly, unlike DeleteAddressLinkInDb, which maps it
            // first.
            AppConnectionString dbSolidConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid,
                                                                                                    AppConnectionString.EDatabaseType.SolidDB,
                                                                                                    ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteAddressLinkInDb(dbSolidConnection, addressLnkId);
        }

        /// <summary>
        /// Delete a person's address Link in a dataBase Parc
        /// </summary>
        /// <param name="dbParc">Database Parc</param>
        /// <param name="personId">Person id</param>
        public bool DeletePersonAddressLinkInDb(string dbParc, string personId)
        {
            // Get dataBase Configuration
            string nameDbUserSession = string.Empty;
            // The person's links are deleted in the paired user session database, resolved the
            // same way as the other Parc link methods.
            SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                                                            ref _connDBList, ref _relationsBetweenDB);
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(rel => rel.Key == dbParc))
                nameDbUserSession = _relationsBetweenDB.Find(rel => rel.Key == dbParc).Value;

            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, nameDbUserSession,
                                                                                                   AppConnectionString.EDatabaseType.SolidDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeletePersonAddressLinkInDb(dbParcConnection, personId);
        }

        /// <summary>
        /// Delete an enterprise's address link list in a dataBase Parc
        /// </summary>
        /// <param name="dbParc">Database Parc</param>
        /// <param name="entId">Enterprise id</param>
        public bool DeleteEnterpriseAddressLinksInDb(string dbParc, string entId)
        {
            // Get dataBase Configuration
            string nameDbUserSession = string.Empty;
            // The enterprise's links are removed from the paired user session database, not from
            // dbParc.
            SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                                                            ref _connDBList, ref _relationsBetweenDB);
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(rel => rel.Key == dbParc))
                nameDbUserSession = _relationsBetweenDB.Find(rel => rel.Key == dbParc).Value;

            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, nameDbUserSession,
                                                                                                   AppConnectionString.EDatabaseType.SolidDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteEnterpriseAddressLinksInDb(dbParcConnection, entId);
        }

        /// <summary>
        /// Delete an enterprise's address link list in a dataBase Solid
        /// </summary>
        /// <param name="dbSolid">Database Solid</param>
        /// <param name="entId">Enterprise id</param>
        public bool DeleteEnterpriseAddressLinksInDbSolid(string dbSolid, string entId)
        {
            AppConnectionString dbSolidConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbSolid,
                                                                                                    AppConnectionString.EDatabaseType.SolidDB,
                                                                                                    ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteEnterpriseAddressLinksInDb(dbSolidConnection, entId);
        }

        #endregion

        #region Transport : Tire

        /// <summary>
        /// Return a maxId to save a Tire
        /// </summary>
        /// <param name="dbParc">Database's name</param>
        /// <returns>MaxId</returns>
        public int GetMaxNumberTire(string dbParc)
        {
            int maxId = 0;

            List<Tire> lstTire = null;

            // Get DataBase configuration
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            // Tires are read through the Project connection of dbParc. Address and address link
            // methods use UserSession connections instead.
            lstTire = ApplicationParcProcesses.GetAllTireOfDb(dbParcConnection);

            // The search starts at the count of tires in the database plus one and moves up
            // until no stored tire carries that number. With none stored it returns 1.
            maxId = lstTire.Count() + 1;

            List<Tire> lstSameNumber = ApplicationParcProcesses.GetListTireByNumber(dbParcConnection, maxId.ToString());
            while (lstSameNumber != null && lstSameNumber.Count > 0)
            {
                maxId++;
                lstSameNumber = ApplicationParcProcesses.GetListTireByNumber(dbParcConnection, maxId.ToString());
            }

            if (maxId == 0)
            {
                maxId += 1;
            }

            return maxId;
        }

        /// <summary>
        /// Get all tire by id article and store id
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="idArticle">Article id</param>
        /// <param name="fStoreId">Store id</param>
        /// <returns>List of tires</returns>
        public List<ITire> GetAllTireByIdArticleAndStoreId(string dbParc, string idArticle, string fStoreId, 
                                                    bool takeStoreId, bool takeStoreIdParent)
        {
            List<Tire> lstTire = null;

            // takeStoreId and takeStoreIdParent are passed through unchanged. They choose how
            // fStoreId is matched by the process call.
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            lstTire = ApplicationParcProcesses.GetAllTireByIdArticleAndStoreId(dbParcConnection, idArticle, fStoreId, takeStoreId, takeStoreIdParent);

            return ObjectConverter.GetListObjectsOutListFromInList<ITire, Tire>(lstTire);
        }
        
        /// <summary>
        /// Get all tires of a parc database
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <returns>List of tires</returns>
        public List<ITire> GetAllTireOfDb(string dbParc)
        {
            List<Tire> lstTire = null;

            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            lstTire = ApplicationParcProcesses.GetAllTireOfDb(dbParcConnection);

            return ObjectConverter.GetListObjectsOutListFromInList<ITire, Tire>(lstTire);
        }

        /// <summary>
        /// Get the list of tires by id material
        /// </summary>
        /// <param name="dbParc">Database parc</param>
        /// <param name="materialId">Material id</param>
        /// <returns>List of tires</returns>
        public List<ITire> GetAllTireByIDMaterialOfDb(string dbParc, string materialId)
        {
        List<Tire> lstTire = null;

        AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                               ref _connDBList, ref _relationsBetweenDB);
            lstTire = ApplicationParcProcesses.GetAllTireByIDMaterialOfDb(dbParcConnection, materialId);

        return ObjectConverter.GetListObjectsOutListFromInList<ITire, Tire>(lstTire);
        }

        /// <summary>
        /// Return true if the tire already exists with the given id article and store id.
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="articleId">Article id</param>
        /// <param name="fStoreId">Store id</param>
        public bool IsTireExistByIdArticleAndStoreId(string dbParc, string articleId, string fStoreId)
        {
            bool result = false;

            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            // This only checks whether a tire exists and loads nothing. The result keeps its false
            // default only if the call returns false.
            result = ApplicationParcProcesses.IsTireExistByIdArticleAndStoreId(dbParcConnection, articleId, fStoreId);

            return result;
        }  

        /// <summary>
        /// Get tire by id article and storeId
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="articleId">Article id</param>
        /// <param name="fStoreId">Store id</param>
        /// <returns>Tire</returns>
        public ITire GetTireByIdArticleAndStoreId(string dbParc, string articleId, string fStoreId)
        {
            Tire tire = null;

            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            tire = ApplicationParcProcesses.GetTireByIdArticleAndStoreId(dbParcConnection, articleId, fStoreId);

            return ObjectConverter.GetOutObjectFromInObject<ITire, Tire>(tire);
        }

        /// <summary>
        /// Get a tire by id from dataBase Parc
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="tireId">Tire id</param>
        /// <returns>Tire</returns>
        public ITire GetTireByIdOfDb(string dbParc, string tireId)
        {
            Tire tire = null;

            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            tire = ApplicationParcProcesses.GetTireByIdOfDb(dbParcConnection, tireId);

            return ObjectConverter.GetOutObjectFromInObject<ITire, Tire>(tire);
        }

        /// <summary>
        /// Get a List of tire by number of tire
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="tireNumber">Tire number</param>
        /// <returns>List of tires</returns>
        public List<ITire> GetListTireByNumber(string dbParc, string tireNumber)
        {
            List<Tire> lstTires = null;

            // An empty or null tire number skips the database entirely, and the null list goes
            // straight to the converter.
            if (!string.IsNullOrEmpty(tireNumber))
            {
                AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                       AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                       ref _connDBList, ref _relationsBetweenDB);
                lstTires = ApplicationParcProcesses.GetListTireByNumber(dbParcConnection, tireNumber);
            }

            // lstTires is still null here when tireNumber was empty.
            return ObjectConverter.GetListObjectsOutListFromInList<ITire, Tire>(lstTires);
        }

        /// <summary>
        /// Save a tire in a dataBase Parc
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="tire">Tire</param>
        /// <returns>Id of the tire saved</returns>
        public string SaveTireInDb(string dbParc, ITire tire)
        {
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveTireInDb(dbParcConnection, tire);
        }

        /// <summary>
        /// Set disponibility for all tires in given list 
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="listTireId">Tire ids</param>
        /// <param name="dtRef">Reference date</param>
        public void SetTireDisponibility(string dbParc, List<string> listTireId, DateTime dtRef)
        {
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            // The reference date and ids are passed through unchanged, and nothing is returned to
            // show how many tires were updated.
            ApplicationParcProcesses.SetTireDisponibility(dbParcConnection, listTireId, dtRef);   
        }

        /// <summary>
        /// Save a list of tires in a Parc database and return their id
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="tireList">Tires to save</param>
        /// <returns>Ids of the tires saved</returns>
        public List<string> SaveTireListInDb(string dbParc, List<ITire> tireList)
        {
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            // The returned ids come from the process call, one per saved tire in the list.
            return ApplicationParcProcesses.SaveTireListInDb(dbParcConnection, tireList);
        }     

        /// <summary>
        /// Delete a tire dataBase Parc
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="tireId">Tire id</param>
        public bool DeleteTireInDb(string dbParc, string tireId)
        {
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteTireInDb(dbParcConnection, tireId);
        }

        #endregion

        #region Transport: COrderArticle

        /// <summary>
        /// Get a list of COrderArticle of Order of dataBase Parc
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="idOrder">Order id</param>
        public List<ICOrderArticle> GetListCOrderArticleOfOrderOfDb(string dbParc, string idOrder)
        {
            List<COrderArticle> COrderArticle = null;

            // Order articles, like tires and orders, use the Project connection of dbParc.
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            COrderArticle = ApplicationParcProcesses.GetListCOrderArticleOfOrderOfDb(dbParcConnection, idOrder);

            return ObjectConverter.GetListObjectsOutListFromInList<ICOrderArticle, COrderArticle>(COrderArticle);
        }

        /// <summary>
        /// Get a list of COrderArticle of Article of dataBase Parc
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="idArticle">Article id</param>
        public List<ICOrderArticle> GetListCOrderArticleOfArticleOfDb(string dbParc, string idArticle)
        {
            List<COrderArticle> COrderArticle = null;

            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            COrderArticle = ApplicationParcProcesses.GetListCOrderArticleOfArticleOfDb(dbParcConnection, idArticle);

            return ObjectConverter.GetListObjectsOutListFromInList<ICOrderArticle, COrderArticle>(COrderArticle);
        }

        /// <summary>
        /// Save a COrderArticle in a dataBase Parc
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="cOrderArticle">Order article</param>
        /// <returns>Id of the order article saved</returns>
        public string SaveCOrderArticleInDb(string dbParc, ICOrderArticle cOrderArticle)
        {
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveCOrderArticleInDb(dbParcConnection, cOrderArticle);
        }

        /// <summary>
        /// Save list of COrderArticle and return their id
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="listCOrderArticle">Order articles to save</param>
        /// <returns>Ids of the order articles saved</returns>
        public List<string> SaveListCOrderArticleInDb(string dbParc, List<ICOrderArticle> listCOrderArticle)
        {
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.SaveListCOrderArticleInDb(dbParcConnection, listCOrderArticle);
        }

        /// <summary>
        /// Delete a COrderArticle in a dataBase Parc
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="cOrderArticleId">Order article id</param>
        public bool DeleteCOrderArticleInDb(string dbParc, string cOrderArticleId)
        {
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            return ApplicationParcProcesses.DeleteCOrderArticleInDb(dbParcConnection, cOrderArticleId);
        }

        /// <summary>
        /// Delete a COrderArticle list in a dataBase Parc
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="listCORderArtile">Order articles to delete</param>
        public bool DeleteCOrderArticleListInDb(string dbParc, List<ICOrderArticle> listCORderArtile)
        {
            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                    AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                    ref _connDBList, ref _relationsBetweenDB);
            // Removal is driven by the article objects in the list, not by their ids.
            return ApplicationParcProcesses.DeleteCOrderArticleListInDb(dbParcConnection, listCORderArtile);
        }

        #endregion

        #region Transport : Order

        /// <summary>
        /// Get all orders of a parc database order
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <returns>List of orders</returns>
        public List<IOrder> GetAllOrder(string dbParc)
        {
            List<Order> lstOrder = null;

            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            lstOrder = ApplicationParcProcesses.GetAllOrder(dbParcConnection);

            return ObjectConverter.GetListObjectsOutListFromInList<IOrder, Order>(lstOrder);
        }

        /// <summary>
        /// Get all pending orders of a store of a parc database
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="fStoreId">Store id</param>
        /// <returns>List of orders</returns>
        public List<IOrder> GetAllOrderPandding(string dbParc, string fStoreId)
        {
            List<Order> lstOrder = null;

            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            // Only pending orders of the given store are read.
            lstOrder = ApplicationParcProcesses.GetAllOrderPandding(dbParcConnection, fStoreId);

            return ObjectConverter.GetListObjectsOutListFromInList<IOrder, Order>(lstOrder);
        }

        /// <summary>
        /// Get the list of Order
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="idThird">Third party id</param>
        /// <returns>List of orders</returns>
        public List<IOrder> GetListOrderByIdThird(string dbParc, string idThird)
        {
            List<Order> lstOrder = null;

            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                   AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            lstOrder = ApplicationParcProcesses.GetListOrderByIdThird(dbParcConnection, idThird);

            return ObjectConverter.GetListObjectsOutListFromInList<IOrder, Order>(lstOrder);
        }

        /// <summary>
        /// Get an Order by ID from DB Parc
        /// </summary>
        /// <param name="dbParc">Database parc name</param>
        /// <param name="idOrder">Order id</param>
        /// <returns>Order</returns>
        public IOrder GetOrderById(string dbParc, string idOrder)
        {
            Order order = null;

            AppConnectionString dbParcConnection = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                                    AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                                   ref _connDBList, ref _relationsBetweenDB);
            // The single order is converted to its IOrder contract before it is returned.
            order = ApplicationParcProcesses.GetOrderById(dbParcConnection, idOrder);

            return ObjectConverter.GetOutObjectFromInObject<IOrder, Order>(order);
        }

        #endregion

        #endregion
    }
}
