/*
 * Exposes read, save, delete and existence operations for thirds, their category, address, contact
 * and bank links, bank accounts and addresses, on a service class built from several partial
 * files. Every method first calls SessionProcesses.GetConnectionStringForDatabase with
 * MyConnectionString, a database name, a database type and the shared fields _connDBList and
 * _relationsBetweenDB passed by ref, so any call can update the state that later calls read. The
 * resulting AppConnectionString is handed to an ApplicationParcProcesses method. Readers pass the
 * process result through ObjectConverter to return interface types, while save, delete and
 * existence methods return the process result unchanged. The address readers that need both a parc
 * and a user database resolve the parc connection first, then look up the paired user database
 * name in _relationsBetweenDB.
 */
using System;

using SL_Business.Objects;

using SoltaRix.Objects;

using SL_ContractServicesTransport.Contracts;

using SL_Exception;

using SL_IContainers.IObjects;

using MisaFen.IObjects;

using SL_Processes;

using BriveVan.Processes;

using SL_Tools.Connection;
using SL_Tools.Conversion;
using System.Collections.Generic;
using System.Linq;

namespace RenteFen.Services
{
    /// <summary>
    /// Class implementing parc methods EnterpriseTransport service contract.
    /// </summary>
    public partial class ApplicationParcService : IApplicationParcService, IDisposable
    {
        /// <summary>
        /// Reads thirds from the parc database resolved for dbParc with no filter argument and
        /// returns them as IThird. This is the only list reader here that hands the converter an
        /// extra array of property names; every other conversion in this file passes only the list.
        /// </summary>
        public List<IThird> GetAllThirdWithNameAndSIRENOfDb(string dbParc)
        {
            List<Third> thirdList = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            thirdList = ApplicationParcProcesses.GetAllThirdWithNameAndSIRENOfDb(cs);

            // Holds the primary-key property name from FkBusinessObject and three Third name
            // constants. ToArray below turns this list into the array argument that the converter
            // receives alongside the list.
            List<string> propertiesNotToBeConvertedInOutList = new List<string>()
            {
                FkBusinessObject.PkIdPropertyName,
                Third.ThirdNameTsl,
                Third.SIRENTsl,
                Third.ThirdImgTsl
            };

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IThird, Third>(thirdList,
                propertiesNotToBeConvertedInOutList.ToArray());
        }

        /// <summary>
        /// Resolves the parc connection for dbParc and asks the process for the thirds matching
        /// idList. The whole list is then converted to IThird. How an empty or null idList is
        /// handled is left to the process method.
        /// </summary>
        public List<IThird> GetAllThirdFromIdListOfDb(string dbParc, List<string> idList)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<Third> thirdList = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            thirdList = ApplicationParcProcesses.GetAllThirdFromIdListOfDb(cs, idList);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IThird, Third>(thirdList);
        }

        /// <summary>
        /// Returns one third for the given identifier through
        /// ApplicationParcProcesses.GetThirdById. GetThirdById below calls that same process method
        /// the same way, so both return the same result for the same dbParc and identifier.
        /// </summary>
        public IThird GetThirdFromIdOfDb(string dbParc, string idList)
        {
            // Treats data.
            //---------------------------------------------------------------
            Third thirdList = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            thirdList = ApplicationParcProcesses.GetThirdById(cs, idList);

            // Conversion method.
            return ObjectConverter.GetOutObjectFromInObject<IThird, Third>(thirdList);
        }

        /// <summary>
        /// Same flow as GetAllThirdFromIdListOfDb, except that it calls
        /// GetAllThirdWithNameFromIdListOfDb on the process side. The result is converted with no
        /// property array.
        /// </summary>
        public List<IThird> GetAllThirdWithNameFromIdListOfDb(string dbParc, List<string> idList)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<Third> thirdList = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            thirdList = ApplicationParcProcesses.GetAllThirdWithNameFromIdListOfDb(cs, idList);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IThird, Third>(thirdList);
        }

        /// <summary>
        /// Resolves the parc connection and fetches a single third by idThird, then converts that
        /// one object to IThird with GetOutObjectFromInObject rather than the list converter.
        /// </summary>
        public IThird GetThirdById(string dbParc, string idThird)
        {
            // The null start value is always replaced by the process result before conversion, so
            // whatever the process returns, including null, is what reaches the converter.
            Third appThird = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            appThird = ApplicationParcProcesses.GetThirdById(cs, idThird);

            // Conversion method.
            return ObjectConverter.GetOutObjectFromInObject<IThird, Third>(appThird);
        }

        /// <summary>
        /// Single-object reader like GetThirdById, but it calls the process method
        /// GetThirdByIdWithName, so any difference between the two results comes from the process
        /// layer.
        /// </summary>
        public IThird GetThirdByIdWithName(string dbParc, string idThird)
        {
            Third appThird = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            appThird = ApplicationParcProcesses.GetThirdByIdWithName(cs, idThird);

            // Conversion method.
            return ObjectConverter.GetOutObjectFromInObject<IThird, Third>(appThird);
        }

        /// <summary>
        /// Although it looks up by one contact identifier, the process returns a list, so the list
        /// converter is used and several thirds may come back for the same idContact.
        /// </summary>
        public List<IThird> GetThirdByContactIdWithName(string dbParc, string idContact)
        {
            List<Third> thirdList = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            thirdList = ApplicationParcProcesses.GetThirdByContactIdWithName(cs, idContact);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IThird, Third>(thirdList);
        }

        /// <summary>
        /// Mirrors GetThirdByContactIdWithName with an address identifier. The process again
        /// returns a list of thirds, which is converted as a whole.
        /// </summary>
        public List<IThird> GetThirdByAddressIdWithName(string dbParc, string idAddress)
        {
            List<Third> thirdList = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            thirdList = ApplicationParcProcesses.GetThirdByAddressIdWithName(cs, idAddress);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IThird, Third>(thirdList);
        }

        #region ThirdCategoriesLinks

        /// <summary>
        /// Returns the category link rows of one third, found by idThird in the parc database and
        /// converted to IThirdCategoriesLinks.
        /// </summary>
        public List<IThirdCategoriesLinks> GetAllThirdCategoriesLinksFromIdThirdOfDb(string dbParc, string idThird)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<ThirdCategoriesLinks> catThLst = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            catThLst = ApplicationParcProcesses.GetAllThirdCategoriesLinksFromIdThirdOfDb(cs, idThird);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IThirdCategoriesLinks, ThirdCategoriesLinks>(catThLst);
        }

        /// <summary>
        /// Same as the method above, but it takes a list of third identifiers and calls the list
        /// variant of the process method, so links for several thirds come back in one list.
        /// </summary>
        public List<IThirdCategoriesLinks> GetAllThirdCategoriesLinksFromIdThirdListOfDb(string dbParc, List<string> idThList)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<ThirdCategoriesLinks> catThLst = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            catThLst = ApplicationParcProcesses.GetAllThirdCategoriesLinksFromIdThirdListOfDb(cs, idThList);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IThirdCategoriesLinks, ThirdCategoriesLinks>(catThLst);
        }

        /// <summary>
        /// Differs from GetAllThirdCategoriesLinksFromIdThirdListOfDb only in which process method
        /// receives the list: here it is GetAllThirdCategoriesLinksFromIdListOfDb, with idList
        /// passed as given.
        /// </summary>
        public List<IThirdCategoriesLinks> GetAllThirdCategoriesLinksFromIdListOfDb(string dbParc, List<string> idList)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<ThirdCategoriesLinks> catThLst = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            catThLst = ApplicationParcProcesses.GetAllThirdCategoriesLinksFromIdListOfDb(cs, idList);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IThirdCategoriesLinks, ThirdCategoriesLinks>(catThLst);
        }

        /// <summary>
        /// Fetches one category link by id from the parc database and converts it with the
        /// single-object converter.
        /// </summary>
        public IThirdCategoriesLinks GetThirdCategoriesLinksFromIdOfDb(string dbParc, string id)
        {
            // Treats data.
            //---------------------------------------------------------------
            ThirdCategoriesLinks catTh = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            catTh = ApplicationParcProcesses.GetThirdCategoriesLinksFromIdOfDb(cs, id);

            // Conversion method.
            return ObjectConverter.GetOutObjectFromInObject<IThirdCategoriesLinks, ThirdCategoriesLinks>(catTh);
        }

        #endregion

        /// <summary>
        /// Write path with no conversion step: the IThird received from the caller is passed to the
        /// process as is, and the string the process returns is handed straight back.
        /// </summary>
        public string SaveThirdInDb(string dbParc, IThird third)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.SaveThirdInDb(cs, third);
        }

        /// <summary>
        /// Batch form of SaveThirdInDb. The whole list goes to one process call, and its list of
        /// strings is returned unchanged.
        /// </summary>
        public List<string> SaveThirdListInDb(string dbParc, List<IThird> thirdList)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.SaveThirdListInDb(cs, thirdList);
        }

        /// <summary>
        /// Resolves the parc connection and returns the process's boolean for deleting the third
        /// identified by thirdId.
        /// </summary>
        public bool DeleteThirdInDb(string dbParc, string thirdId)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.DeleteThirdInDb(cs, thirdId);
        }
        
        /// <summary>
        /// Saves third-to-address link objects in the parc database. The interface list is passed
        /// unconverted, and the process's list of strings is returned.
        /// </summary>
        public List<string> SaveThirdAddressLinksInDb(string dbParc, List<IThirdAddressLinks> adrThirdLst)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.SaveThirdAddressLinksInDb(cs, adrThirdLst);
        }

        /// <summary>
        /// Deletes address links by a third identifier rather than by link identifier, and returns
        /// the boolean produced by the process.
        /// </summary>
        public bool DeleteThirdAddressLinksInDb(string dbParc, string thirdId)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.DeleteThirdAddressLinksInDb(cs, thirdId);
        }

        #region ThirdCategoriesLinks

        /// <summary>
        /// Saves category link objects for thirds through one process call on the parc connection
        /// and returns the strings the process produces.
        /// </summary>
        public List<string> SaveThirdCategoriesLinksInDb(string dbParc, List<IThirdCategoriesLinks> catThirdLst)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.SaveThirdCategoriesLinksInDb(cs, catThirdLst);
        }

        /// <summary>
        /// Removes category links selected by thirdId and returns the process result as is.
        /// </summary>
        public bool DeleteThirdCategoriesLinksInDb(string dbParc, string thirdId)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.DeleteThirdCategoriesLinksInDb(cs, thirdId);
        }

        #endregion

        #region ThirdContactsLinks

        /// <summary>
        /// Same save pattern for contact links: the parc connection is resolved, the unconverted
        /// list is passed, and the process's list of strings is returned.
        /// </summary>
        public List<string> SaveThirdContactsLinksInDb(string dbParc, List<IThirdContactsLinks> contThirdLst)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.SaveThirdContactsLinksInDb(cs, contThirdLst);
        }

        /// <summary>
        /// Deletes contact links by thirdId through the process and returns its boolean.
        /// </summary>
        public bool DeleteThirdContactsLinksInDb(string dbParc, string thirdId)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.DeleteThirdContactsLinksInDb(cs, thirdId);
        }

        #endregion

        #region ThirdBankLinks

        /// <summary>
        /// Saves third-to-bank link objects in the parc database and returns the process's list of
        /// strings.
        /// </summary>
        public List<string> SaveThirdBankLinksInDb(string dbParc, List<IThirdBankLinks> bankThirdLst)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.SaveThirdBankLinksInDb(cs, bankThirdLst);
        }

        /// <summary>
        /// Deletes bank links selected by thirdId and returns the process's boolean unchanged.
        /// </summary>
        public bool DeleteThirdBankLinksInDb(string dbParc, string thirdId)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.DeleteThirdBankLinksInDb(cs, thirdId);
        }

        #endregion

        /// <summary>
        /// Existence check keyed on siren alone in the parc database. The boolean comes from the
        /// process without further handling.
        /// </summary>
        public bool IsExistingThirdInDb(string dbParc, string siren)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.IsExistingThirdInDb(cs, siren);
        }

        /// <summary>
        /// Passes thirdId along with siren to a separate process method,
        /// IsExistingThirdWithoutCurrentInDb, and returns its boolean.
        /// </summary>
        public bool IsExistingThirdWithoutCurrentInDb(string dbParc, string siren, string thirdId)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.IsExistingThirdWithoutCurrentInDb(cs, siren, thirdId);
        }

        #region BankAccounts

        /// <summary>
        /// Reads bank accounts from the parc database with no filter argument and converts them to
        /// IBankAccount.
        /// </summary>
        public List<IBankAccount> GetAllBankAccountOfDb(string dbParc)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<BankAccount> bankLst = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            bankLst = ApplicationParcProcesses.GetAllBankAccountOfDb(cs);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IBankAccount, BankAccount>(bankLst);
        }

        /// <summary>
        /// Returns the third-to-bank link rows of the parc database, converted to IThirdBankLinks,
        /// using only the connection string as process input.
        /// </summary>
        public List<IThirdBankLinks> GetAllBankAccountLinksOfDb(string dbParc)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<ThirdBankLinks> bankThirdLst = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            bankThirdLst = ApplicationParcProcesses.GetAllBankAccountLinksOfDb(cs);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IThirdBankLinks, ThirdBankLinks>(bankThirdLst);
        }

        /// <summary>
        /// Reads the bank accounts related to one third, found by thirdId, and converts the list.
        /// </summary>
        public List<IBankAccount> GetAllBankAccountForThirdOfDb(string dbParc, string thirdId)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<BankAccount> bankLst = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            bankLst = ApplicationParcProcesses.GetAllBankAccountForThirdOfDb(cs, thirdId);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IBankAccount, BankAccount>(bankLst);
        }

        /// <summary>
        /// Reads bank accounts for a list of identifiers. The list is forwarded unchanged to the
        /// process, and the result is converted to IBankAccount.
        /// </summary>
        public List<IBankAccount> GetAllBankAccountFromIdListOfDb(string dbParc, List<string> idList)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<BankAccount> bankLst = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            bankLst = ApplicationParcProcesses.GetAllBankAccountFromIdListOfDb(cs, idList);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IBankAccount, BankAccount>(bankLst);
        }

        /// <summary>
        /// Single bank account lookup by idBank, converted with the single-object converter.
        /// </summary>
        public IBankAccount GetBankAccountById(string dbParc, string idBank)
        {
            // Treats data.
            //---------------------------------------------------------------
            BankAccount bank = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            bank = ApplicationParcProcesses.GetBankAccountById(cs, idBank);

            // Conversion method.
            return ObjectConverter.GetOutObjectFromInObject<IBankAccount, BankAccount>(bank);
        }

        /// <summary>
        /// Saves one bank account passed as IBankAccount without conversion and returns the
        /// process's string.
        /// </summary>
        public string SaveBankAccountInDb(string dbParc, IBankAccount bank)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.SaveBankAccountInDb(cs, bank);
        }

        /// <summary>
        /// Batch save of bank accounts in a single process call, returning the process's list of
        /// strings.
        /// </summary>
        public List<string> SaveBankAccountListInDb(string dbParc, List<IBankAccount> banks)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.SaveBankAccountListInDb(cs, banks);
        }

        /// <summary>
        /// Deletes the bank account identified by bankId and returns the process's boolean.
        /// </summary>
        public bool DeleteBankAccountInDb(string dbParc, string bankId)
        {
            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            return ApplicationParcProcesses.DeleteBankAccountInDb(cs, bankId);
        }

        #endregion

        #region Address

        /// <summary>
        /// Unlike the parc-based readers, this one resolves the caller's db with type SolidDB and
        /// does no relation lookup. Addresses are read from that database alone and converted to
        /// IAddress.
        /// </summary>
        public List<IAddress> GetAllAddressOfDb(string db)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<Address> adrList = null;

            // Configuration of connection string from user database.
            AppConnectionString printCS = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            adrList = ApplicationParcProcesses.GetAllAddressOfDb(printCS);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IAddress, Address>(adrList);
        }

        /// <summary>
        /// Needs two connections: the parc one for dbParc and the user one for the database paired
        /// with it. The process receives userCS first and parcCS second, together with thirdId.
        /// </summary>
        public List<IAddress> GetAllAddressOfThirdOfDb(string dbParc, string thirdId)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<Address> adrList = null;

            // Configuration of connection string from parc database.
            AppConnectionString parcCS = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Configuration of connection string from user database.
            var solidDb = String.Empty;
            // Exists guards Find, so Find only runs when a pair matches and its Value is always
            // read from a real entry. With duplicate keys, Find takes the first. For example, a
            // pair with Key "P1" and Value "U1" and a dbParc of "P1" give solidDb "U1"; with no
            // matching pair, solidDb stays String.Empty.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(x => x.Key == dbParc)) {solidDb = _relationsBetweenDB.Find(x => x.Key == dbParc).Value;}
            // The user connection is resolved with the name found above and type SolidDB. The
            // shared lists are again passed by ref, so this call can also update them.
            AppConnectionString userCS = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, solidDb, AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            adrList = ApplicationParcProcesses.GetAllAddressOfThirdOfDb(userCS, parcCS, thirdId);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IAddress, Address>(adrList);
        }

        /// <summary>
        /// Reads third-to-address link rows for a list of third identifiers from the parc database
        /// only, and converts them to IThirdAddressLinks.
        /// </summary>
        public List<IThirdAddressLinks> GetAllThirdAddressLinksOfThirdListOfDb(string dbParc, List<string> thirdListId)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<ThirdAddressLinks> adrThirdLst = null;

            // Configuration of connection string from parc database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            adrThirdLst = ApplicationParcProcesses.GetAllThirdAddressLinksOfThirdListOfDb(cs, thirdListId);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IThirdAddressLinks, ThirdAddressLinks>(adrThirdLst);
        }

        /// <summary>
        /// Resolves the caller's db directly with type SolidDB and returns one address by
        /// idAddress, converted with the single-object converter.
        /// </summary>
        public IAddress GetAddressById(string db, string idAddress)
        {
            // Treats data.
            //---------------------------------------------------------------
            Address adr = null;

            // Configuration of connection string from user database.
            AppConnectionString cs = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            adr = ApplicationParcProcesses.GetAddressById(cs, idAddress);

            // Conversion method.
            return ObjectConverter.GetOutObjectFromInObject<IAddress, Address>(adr);
        }

        /// <summary>
        /// Same two-connection pattern as GetAllAddressOfThirdOfDb. The process receives userCS,
        /// parcCS and the identifier list passed in thirdListId.
        /// </summary>
        public List<IAddress> GetAllAddressOfAddressListOfDb(string dbParc, List<string> thirdListId)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<Address> adrList = null;

            // Configuration of connection string from parc database.
            AppConnectionString parcCS = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Configuration of connection string from user database.
            var solidDb = String.Empty;
            // Same guarded lookup as in GetAllAddressOfThirdOfDb. It runs after the parc
            // resolution above has had the chance to update _relationsBetweenDB.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(x => x.Key == dbParc)) { solidDb = _relationsBetweenDB.Find(x => x.Key == dbParc).Value; }
            // User connection for the paired database name. If the lookup found nothing, the empty
            // name is what this call receives.
            AppConnectionString userCS = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, solidDb, AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            adrList = ApplicationParcProcesses.GetAllAddressOfAddressListOfDb(userCS, parcCS, thirdListId);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IAddress, Address>(adrList);
        }

        /// <summary>
        /// Differs from GetAllAddressOfAddressListOfDb only in the process method called,
        /// GetAllAddressOfThirdListOfDb. Both connections and the list are passed in the same
        /// order.
        /// </summary>
        public List<IAddress> GetAllAddressOfThirdListOfDb(string dbParc, List<string> thirdListId)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<Address> adrList = null;

            // Configuration of connection string from parc database.
            AppConnectionString parcCS = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Configuration of connection string from user database.
            var solidDb = String.Empty;
            // Reads the user database name paired with dbParc, after the parc resolution above;
            // the first matching pair wins.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(x => x.Key == dbParc)) { solidDb = _relationsBetweenDB.Find(x => x.Key == dbParc).Value; }
            // Resolves the user connection with type SolidDB for the name found, which is the
            // first argument of the process call below.
            AppConnectionString userCS = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, solidDb, AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            adrList = ApplicationParcProcesses.GetAllAddressOfThirdListOfDb(userCS, parcCS, thirdListId);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IAddress, Address>(adrList);
        }

        /// <summary>
        /// The return value of the first resolution call is not kept; only its effect on the shared
        /// lists matters. Only the user connection reaches the process, together with enterpriseId.
        /// </summary>
        public List<IAddress> GetAllAddressOfEnterpriseParcOfDb(string dbParc, string enterpriseId)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<Address> adrList = null;

            // Configuration of connection string from user database.
            var solidDb = String.Empty;
            // The fleet connection is resolved first so that _relationsBetweenDB is filled for
            // dbParc before it is searched. If no relation exists, solidDb stays String.Empty.
            SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB,
                ref _connDBList, ref _relationsBetweenDB);
            // Same guarded lookup by dbParc. Without the preceding call, the relation for dbParc
            // might not yet be in _relationsBetweenDB.
            if (_relationsBetweenDB != null && _relationsBetweenDB.Exists(x => x.Key == dbParc)) { solidDb = _relationsBetweenDB.Find(x => x.Key == dbParc).Value; }
            // This user connection is the only one handed to GetAllAddressOfEnterpriseParcOfDb
            // below.
            AppConnectionString userCS = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, solidDb, AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            adrList = ApplicationParcProcesses.GetAllAddressOfEnterpriseParcOfDb(userCS, enterpriseId);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IAddress, Address>(adrList);
        }

        /// <summary>
        /// Calls the same process method as GetAllAddressOfEnterpriseParcOfDb but takes the user
        /// database name from the caller, with no parc resolution or relation lookup. With dbSolid
        /// "U1", it matches that method called with a dbParc whose first pair holds "U1".
        /// </summary>
        public List<IAddress> GetAllIAddressOfEnterpriseOfDbSolid(string dbSolid, string enterpriseId)
        {
            // Treats data.
            //---------------------------------------------------------------
            List<Address> adrList = null;

            // Configuration of connection string from user database.
            AppConnectionString userCS = SessionProcesses.GetConnectionStringForDatabase(
                MyConnectionString, dbSolid, AppConnectionString.EDatabaseType.SolidDB,
                ref _connDBList, ref _relationsBetweenDB);

            // Treatment.
            adrList = ApplicationParcProcesses.GetAllAddressOfEnterpriseParcOfDb(userCS, enterpriseId);

            // Conversion method.
            return ObjectConverter.GetListObjectsOutListFromInList<IAddress, Address>(adrList);
        }

        #endregion
    }
}
