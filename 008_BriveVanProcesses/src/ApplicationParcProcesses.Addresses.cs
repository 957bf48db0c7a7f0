/*
 * Reads and writes thirds, bank accounts, addresses and their link rows for the parc application,
 * mostly by delegating to the DAO classes with the connection passed by the caller. Lookups by a
 * list of ids build a hand-written "in ( ... )" where clause and pass it under the " where " key
 * of the parameter dictionary. Address lookups for thirds go in two steps: link rows are read
 * through the parc connection, then the distinct address ids they hold are fetched through the
 * database connection. Save methods convert interface objects to concrete entities and return the
 * key read back from the saved entity, and the address save can also record a link row through
 * LINQ to SQL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SL_Tools.Connection;
using SL_DAL;
using SoltaRix.Objects;
using SL_Tools.Conversion;
using SL_IContainers.IObjectsDAL;
using Solid.Tools.Logs;
using System.Data.Linq;
using SL_IContainers.IObjects;
using MisaFen.IObjects;
using SL_Tools;
using Address = SL_Business.Objects.Address;
using AddressLinks = SL_Business.Objects.AddressLinks;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region check

        /// <summary>
        /// Returns false for a null or empty siren without querying. Otherwise it asks ThirdDao for
        /// thirds with SIREN as the only entry of the first list argument and matches in memory
        /// with an ordinal, case-insensitive comparison, so "123abc" matches a stored "123ABC".
        /// </summary>
        public bool IsExistingThirdInDb(AppConnectionString parcConn, string siren)
        {
            bool isExist = false;
            if (!string.IsNullOrEmpty(siren))
            {
                List<string> criterias = new List<string> { Third.SIRENFullStr };
                List<Third> thirds = ThirdDao.GetByParams<Third>(parcConn, criterias, null, null, null, null);
                List<string> thirdSirenList = thirds.Select(ot => ot.SIREN).ToList();
                isExist = thirdSirenList.Exists(btw => string.Equals(btw, siren, StringComparison.OrdinalIgnoreCase));
            }
            return isExist;
        }

        /// <summary>
        /// Same check as IsExistingThirdInDb, but when thirdId is given, that row is excluded by
        /// its primary key. An existing record can then keep its own SIREN while still being
        /// refused one that belongs to another third.
        /// </summary>
        public bool IsExistingThirdWithoutCurrentInDb(AppConnectionString parcConn, string siren, string thirdId)
        {
            bool isExist = false;
            if (!string.IsNullOrEmpty(siren))
            {
                List<string> criterias = new List<string> { Third.SIRENFullStr };
                List<Third> thirds = null;
                if (!string.IsNullOrEmpty(thirdId))
                {
                    Dictionary<string, object> dicoParams = new Dictionary<string, object>();
                    // The key carries the column and the "<>" operator, and thirdId is the value
                    // compared against it.
                    dicoParams.Add("F_Third.PK_FT <> ", thirdId);
                    thirds = ThirdDao.GetByParams<Third>(parcConn, criterias, null, dicoParams, null, null);
                }
                else
                {
                    thirds = ThirdDao.GetByParams<Third>(parcConn, criterias, null, null, null, null);
                }
                // Guards against a null result from the DAO, in which case the method returns
                // false.
                if (thirds != null)
                {
                    List<string> thirdSirenList = thirds.Select(ot => ot.SIREN).ToList();
                    isExist = thirdSirenList.Exists(btw => string.Equals(btw, siren, StringComparison.OrdinalIgnoreCase));
                }
            }
            return isExist;
        }

        #endregion

        #region Banque

        #region get

        public List<BankAccount> GetAllBankAccountOfDb(AppConnectionString appConn)
        {
            // The sort by Name is done in memory after GetAll returns, not in the query.
            return BankAccountDao.GetAll<BankAccount>(appConn).OrderBy(bank => bank.Name).ToList();
        }

        public List<ThirdBankLinks> GetAllBankAccountLinksOfDb(AppConnectionString appConn)
        {
            return BanksLinkedDao.GetAll<ThirdBankLinks>(appConn);
        }

        /// <summary>
        /// Returns the accounts linked to one third. The account key is joined to the link row's
        /// bank id, and rows are kept only where the link's third id equals thirdId. The ordering
        /// by name is sent to the DAO as "asc" rather than sorted in memory.
        /// </summary>
        public List<BankAccount> GetAllBankAccountForThirdOfDb(AppConnectionString appConn, string thirdId)
        {
            List<string> propertyList = new List<string>();
            propertyList.AddRange(BankAccount.AllPropertiesFullStr);
            Dictionary<string, string> joinTableDico = new Dictionary<string, string>();
            joinTableDico.Add("F_BankAccount.PK_BA", " = " + ThirdBankLinks.ID_BankFullStr);
            Dictionary<string, object> whereDico = new Dictionary<string, object>();
            whereDico.Add(ThirdBankLinks.ID_ThirdFullStr, thirdId);
            List<string> orderBy = new List<string> { BankAccount.NameFullStr + " asc" };
            return BankAccountDao.GetWithJoin<BankAccount>(appConn, propertyList, joinTableDico, whereDico, null, orderBy);
        }

        /// <summary>
        /// Returns null, not an empty list, when idList is null or empty, and in that case the DAO
        /// is not called.
        /// </summary>
        public List<BankAccount> GetAllBankAccountFromIdListOfDb(AppConnectionString appConn, List<string> idList)
        {
            List<BankAccount> banks = null;
            if (idList != null && idList.Count > 0)
            {
                Dictionary<string, object> dicParams = new Dictionary<string, object>();
                // on ajoute toutes les clauses where une par une
                StringBuilder whereClause = new StringBuilder();
                whereClause.Append(" where F_BankAccount.PK_BA in ( ");
                string separator = string.Empty;
                // The separator is empty for the first id and a comma afterwards. Each id is
                // quoted, with single quotes doubled and a null id written as ''. For ["a", "b'c"]
                // this gives " where F_BankAccount.PK_BA in ( 'a','b''c'" before the closing text.
                // Duplicate ids are not removed here.
                foreach (string id in idList)
                {
                    whereClause.Append(separator);
                    whereClause.Append("'");
                    whereClause.Append((id ?? string.Empty).Replace("'", "''"));
                    whereClause.Append("'");
                    if (string.IsNullOrEmpty(separator))
                    {
                        separator = ",";
                    }
                }
                whereClause.Append("_)_");
                dicParams.Add(" where ", whereClause.ToString());
                // The hand-built clause is the only filter passed; the other arguments are null.
                banks = BankAccountDao.GetByParams<BankAccount>(appConn, null, null, dicParams, null, null);
            }
            return banks;
        }

        public BankAccount GetBankAccountById(AppConnectionString appConn, string idBank)
        {
            return BankAccountDao.GetById<BankAccount>(appConn, idBank);
        }

        #endregion

        #region save

        /// <summary>
        /// Returns an empty string when the conversion yields null or the save reports failure.
        /// PkId is read from bankSave after Save because it is passed by ref, so it reflects
        /// whatever the DAO left in it.
        /// </summary>
        public string SaveBankAccountInDb(AppConnectionString parcConn, IBankAccount bank)
        {
            string savedId = string.Empty;
            BankAccount bankSave = ObjectConverter.GetOutObjectFromInObject<BankAccount, IBankAccount>(bank);
            if (bankSave != null)
            {
                if (BankAccountDao.Save<BankAccount>(ref bankSave, parcConn))
                {
                    savedId = bankSave.PkId;
                }
            }
            return savedId;
        }

        /// <summary>
        /// Returns an empty list when conversion yields null or SaveList fails. On success the ids
        /// follow the order of bankSaves after the DAO has run.
        /// </summary>
        public List<string> SaveBankAccountListInDb(AppConnectionString parcConn, List<IBankAccount> banks)
        {
            List<string> savedId = new List<string>();
            List<BankAccount> bankSaves = ObjectConverter.GetListObjectsOutListFromInList<BankAccount, IBankAccount>(banks);
            if (bankSaves != null)
            {
                if (BankAccountDao.SaveList<BankAccount>(parcConn, ref bankSaves))
                {
                    savedId = bankSaves.Select(bk => bk.PkId).ToList();
                }
            }
            return savedId;
        }

        #endregion

        #region delete

        /// <summary>
        /// An empty or null bankId returns false without touching the database. Otherwise every row
        /// whose PK_BA equals bankId is deleted, and the DAO's result is returned.
        /// </summary>
        public bool DeleteBankAccountInDb(AppConnectionString parcConn, string bankId)
        {
            bool isDelete = false;
            if (!string.IsNullOrEmpty(bankId))
            {
                isDelete = BankAccountDao.DeleteAllByCriteria<BankAccount>(parcConn, "F_BankAccount.PK_BA", bankId);
            }
            return isDelete;
        }

        #endregion

        #endregion

        #region Address

        public Address GetAddressById(AppConnectionString dbConn, string idAddress)
        {
            return AddressDao.GetById<Address>(dbConn, idAddress);
        }

        public List<Address> GetAllAddressOfDb(AppConnectionString dbConn)
        {
            // As with bank accounts, the ordering by Address1 is applied in memory to the full
            // table.
            return AddressDao.GetAll<Address>(dbConn).OrderBy(adr => adr.Address1).ToList();
        }

        /// <summary>
        /// Link rows come from parcConn and address rows from dbConn, so the two connections may
        /// point to different databases. Returns null when the third has no links. The ids are made
        /// distinct before the where clause is built, so an address linked several times appears
        /// once.
        /// </summary>
        public List<Address> GetAllAddressOfThirdOfDb(AppConnectionString dbConn, AppConnectionString parcConn, string thirdId)
        {
            List<Address> AddressList = null;
            List<ThirdAddressLinks> adrLinks = AddressLinkedDao.GetAllByCriteria<ThirdAddressLinks>(parcConn, ThirdAddressLinks.ID_ThirdFullStr, thirdId);
            List<string> propertyList = new List<string>();
            propertyList.AddRange(Address.AllPropertiesFullStr);
            if (adrLinks != null && adrLinks.Count > 0)
            {
                List<string> idList = adrLinks.Select(adr => adr.ID_Address).Distinct().ToList();
                Dictionary<string, object> dicParams = new Dictionary<string, object>();
                // on ajoute toutes les clauses where une par une
                StringBuilder whereClause = new StringBuilder();
                whereClause.Append(" where F_Address.PK_FA in ( ");
                string separator = string.Empty;
                foreach (string id in idList)
                {
                    whereClause.Append(separator);
                    whereClause.Append("'");
                    whereClause.Append((id ?? string.Empty).Replace("'", "''"));
                    whereClause.Append("'");
                    if (string.IsNullOrEmpty(separator))
                    {
                        separator = ",";
                    }
                }
                whereClause.Append("_)_");
                dicParams.Add(" where ", whereClause.ToString());
                // The result is sorted by Address1 in memory after the query.
                AddressList = AddressDao.GetByParams<Address>(dbConn, null, null, dicParams, null, null).OrderBy(per => per.Address1).ToList();
            }
            return AddressList;
        }

        /// <summary>
        /// Filters link rows on the third id column using the same quoted, comma-separated list as
        /// the other lookups. Returns null for a null or empty list. Results are ordered by
        /// AuditTimeStamp ascending, so the oldest links come first.
        /// </summary>
        public List<ThirdAddressLinks> GetAllThirdAddressLinksOfThirdListOfDb(AppConnectionString parcConn, List<string> thirdListId)
        {
            List<ThirdAddressLinks> thirdAddress = null;
            if (thirdListId != null && thirdListId.Count > 0)
            {
                List<string> propertyList = new List<string>();
                propertyList.AddRange(ThirdAddressLinks.AllPropertiesFullStr);
                Dictionary<string, object> dicParams = new Dictionary<string, object>();

                // on ajoute toutes les clauses where une par une
                StringBuilder whereClause = new StringBuilder();
                whereClause.Append(" where " + ThirdAddressLinks.ID_ThirdFullStr + " in ( ");
                string separator = string.Empty;
                foreach (string id in thirdListId)
                {
                    whereClause.Append(separator);
                    whereClause.Append("'");
                    whereClause.Append((id ?? string.Empty).Replace("'", "''"));
                    whereClause.Append("'");
                    if (string.IsNullOrEmpty(separator))
                    {
                        separator = ",";
                    }
                }
                whereClause.Append("_)_");

                dicParams.Add(" where ", whereClause.ToString());

                thirdAddress = AddressLinkedDao.GetByParams<ThirdAddressLinks>(parcConn, null, null, dicParams, null, null).OrderBy(adrLnk => adrLnk.AuditTimeStamp).ToList();
            }
            return thirdAddress;
        }

        /// <summary>
        /// Two-step lookup for several thirds at once. Step one reads the links of every listed
        /// third through parcConn, and step two reads the distinct linked addresses through dbConn.
        /// Returns null when the list is empty or no link is found.
        /// </summary>
        public List<Address> GetAllAddressOfThirdListOfDb(AppConnectionString dbConn, AppConnectionString parcConn, List<string> thirdListId)
        {
            List<Address> AddressList = null;
            if (thirdListId != null && thirdListId.Count > 0)
            {
                List<string> propertyList = new List<string>();
                propertyList.AddRange(ThirdAddressLinks.AllPropertiesFullStr);
                Dictionary<string, object> dicParams = new Dictionary<string, object>();

                // on ajoute toutes les clauses where une par une
                StringBuilder whereClause = new StringBuilder();
                whereClause.Append(" where " + ThirdAddressLinks.ID_ThirdFullStr + " in ( ");
                string separator = string.Empty;
                foreach (string id in thirdListId)
                {
                    whereClause.Append(separator);
                    whereClause.Append("'");
                    whereClause.Append((id ?? string.Empty).Replace("'", "''"));
                    whereClause.Append("'");
                    if (string.IsNullOrEmpty(separator))
                    {
                        separator = ",";
                    }
                }
                whereClause.Append("_)_");

                dicParams.Add(" where ", whereClause.ToString());

                // The links are read without sorting, because only their address ids are used
                // next.
                List<ThirdAddressLinks> thirdAddress = AddressLinkedDao.GetByParams<ThirdAddressLinks>(parcConn, null, null, dicParams, null, null);
                if (thirdAddress != null && thirdAddress.Count > 0)
                {
                    propertyList.Clear();
                    propertyList.AddRange(Address.AllPropertiesFullStr);

                    List<string> idList = thirdAddress.Select(adr => adr.ID_Address).Distinct().ToList();
                    // The dictionary and the builder are reused, so both are cleared before the
                    // second query; without this the " where " key would be added twice and the
                    // new clause would be appended to the old one.
                    dicParams.Clear();
                    whereClause.Clear();

                    // on ajoute toutes les clauses where une par une
                    whereClause.Append(" where F_Address.PK_FA in ( ");
                    // The separator must be reset, otherwise the first address id would be
                    // preceded by a comma left from the third-id loop.
                    separator = string.Empty;
                    foreach (string id in idList)
                    {
                        whereClause.Append(separator);
                        whereClause.Append("'");
                        whereClause.Append((id ?? string.Empty).Replace("'", "''"));
                        whereClause.Append("'");
                        if (string.IsNullOrEmpty(separator))
                        {
                            separator = ",";
                        }
                    }
                    whereClause.Append("_)_");

                    dicParams.Add(" where ", whereClause.ToString());
                    // Addresses are sorted by Address1 in memory, matching
                    // GetAllAddressOfThirdOfDb.
                    AddressList = AddressDao.GetByParams<Address>(dbConn, null, null, dicParams, null, null).OrderBy(per => per.Address1).ToList();
                }
            }

            return AddressList;
        }

        /// <summary>
        /// Fetches addresses directly by their ids through dbConn. Unlike the third-based lookups,
        /// the ids are neither made distinct nor sorted, and the result stays in the order the DAO
        /// returns. Returns null for a null or empty list.
        /// </summary>
        public List<Address> GetAllAddressOfAddressListOfDb(AppConnectionString dbConn, AppConnectionString parcConn, List<string> addressListId)
        {
            List<Address> AddressList = null;
            if (addressListId != null && addressListId.Count > 0)
            {
                List<string> propertyList = new List<string>();
                Dictionary<string, object> dicParams = new Dictionary<string, object>();

                StringBuilder whereClause = new StringBuilder();
                string separator = string.Empty;

                if (addressListId != null && addressListId.Count > 0)
                {
                    // on réaffecte les varaibles de recherche
                    propertyList.Clear();
                    propertyList.AddRange(Address.AllPropertiesFullStr);
                    dicParams.Clear();
                    whereClause.Append(" where F_Address.PK_FA in ( ");
                    separator = string.Empty;
                    foreach (string id in addressListId)
                    {
                        whereClause.Append(separator);
                        whereClause.Append("'");
                        whereClause.Append((id ?? string.Empty).Replace("'", "''"));
                        whereClause.Append("'");
                        if (string.IsNullOrEmpty(separator))
                        {
                            separator = ",";
                        }
                    }
                    whereClause.Append("_)_");
                    dicParams.Add(" where ", whereClause.ToString());
                    AddressList = AddressDao.GetByParams<Address>(dbConn, null, null, dicParams, null, null);
                }

            }
            return AddressList;
        }

        /// <summary>
        /// The enterprise's link rows come from GetAllAddressLinkOfEnterpriseParcOfDb on the same
        /// dbConn. The distinct address ids in those rows are then fetched in a single query.
        /// Returns null when there are no links, and the result is not sorted.
        /// </summary>
        public List<Address> GetAllAddressOfEnterpriseParcOfDb(AppConnectionString dbConn, string enterpriseId)
        {
            List<Address> AddressList = null;
            List<AddressLinks> EnterpriseAdrLinks = GetAllAddressLinkOfEnterpriseParcOfDb(dbConn, enterpriseId);
            if (EnterpriseAdrLinks != null && EnterpriseAdrLinks.Count > 0)
            {
                List<string> idList = EnterpriseAdrLinks.Select(adr => adr.ID_Address).Distinct().ToList();
                Dictionary<string, object> dicParams = new Dictionary<string, object>();
                // on ajoute toutes les clauses where une par une
                StringBuilder whereClause = new StringBuilder();
                whereClause.Append(" where F_Address.PK_FA in ( ");
                string separator = string.Empty;
                foreach (string id in idList)
                {
                    whereClause.Append(separator);
                    whereClause.Append("'");
                    whereClause.Append((id ?? string.Empty).Replace("'", "''"));
                    whereClause.Append("'");
                    if (string.IsNullOrEmpty(separator))
                    {
                        separator = ",";
                    }
                }
                whereClause.Append("_)_");
                dicParams.Add(" where ", whereClause.ToString());
                AddressList = AddressDao.GetByParams<Address>(dbConn, null, null, dicParams, null, null);
            }
            return AddressList;
        }

        #endregion

        #region save

        /// <summary>
        /// Saves the address and, when a link is requested, records the row tying it to idLink with
        /// the given link type. A type of 0, an empty idLink or a failed save skips the link step.
        /// The returned id is the saved address key, or empty if the address was not saved.
        /// </summary>
        public string SaveAddressInDb(AppConnectionString solidConn, IAddress address, string idLink, byte eAddressLinkType)
        {
            string savedId = string.Empty;
            C_ObjectAddress newLink = null;

            DataClasses1SolidDB1DataContext DbParcCache = null;

            string DbParcCacheString = string.Empty;

            try
            {
                // Converting through the interface gives the concrete entity that AddressDao can
                // save; a null result skips everything and returns an empty string.
                Address addresSave = ObjectConverter.GetOutObjectFromInObject<Address, IAddress>(address);
                if (addresSave != null)
                {
                    if (AddressDao.Save<Address>(ref addresSave, solidConn))
                    {
                        savedId = addresSave.PkId;
                        // All three conditions are needed before a link row is written: a saved
                        // key, a target id and a non-zero link type.
                        if (!string.IsNullOrEmpty(savedId) && !string.IsNullOrEmpty(idLink) && eAddressLinkType > 0)
                        {
                            if (solidConn != null)
                            {
                                // The LINQ to SQL context is opened on the connection string
                                // resolved from solidConn, the same connection the address was
                                // saved with. When solidConn is null the string stays empty and no
                                // link is written.
                                DbParcCacheString = DbConnectionManager.GetConnectionString(solidConn);
                            }
                            if (!string.IsNullOrEmpty(DbParcCacheString))
                            {
                                DbParcCache = new DataClasses1SolidDB1DataContext(DbParcCacheString);

                                // Looks for an existing link with the same address, target and
                                // type, so repeated saves of one address do not create duplicate
                                // link rows.
                                newLink = DbParcCache.C_ObjectAddresses.FirstOrDefault(coa => coa.ID_Address == savedId && coa.ID_LINK == idLink && coa.AddressLinkType == (int)eAddressLinkType);
                                if (newLink == null)
                                {
                                    // A new link gets a GUID string as its key and the local
                                    // current time as its audit timestamp; it is written by
                                    // SubmitChanges right away.
                                    newLink = new C_ObjectAddress();
                                    newLink.PK_COA = Guid.NewGuid().ToString();
                                    newLink.ID_LINK = idLink;
                                    newLink.AddressLinkType = eAddressLinkType;
                                    newLink.AuditTimeStamp = DateTime.Now;
                                    newLink.ID_Address = savedId;

                                    DbParcCache.C_ObjectAddresses.InsertOnSubmit(newLink);
                                    DbParcCache.SubmitChanges();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are logged with the declaring type, method name, message and stack
                // trace, and are not rethrown. savedId is still returned, so it can be non-empty
                // when the address saved but the link step failed.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // Closes the context's connection whenever it was left open, whether the method
                // succeeded or failed.
                if (DbParcCache != null && DbParcCache.Connection != null && DbParcCache.Connection.State != System.Data.ConnectionState.Closed)
                {
                    DbParcCache.Connection.Close();
                }
            }
            return savedId;
        }

        #endregion
    }
}
