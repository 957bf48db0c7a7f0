using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SL_Tools.Conversion;
using SL_IContainers.IObjects;
using SL_Business;
using SL_Business.Objects;
using SoltaRix.Objects;
using System.Data.Linq;
using SL_DAL;
using SL_Tools.Connection;
using SL_IContainers.IObjectsDAL;
using QualaZo.IObjectsDAL;
using Solid.Tools.Logs;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Methods

        #region Address

        /// <summary>
        /// Method to save object in the data base
        /// </summary>
        /// <param name="solidConn">Conection to a dataBase</param>
        /// <param name="addressSaved">Address to Save</param>
        /// <param name="idLink">This is not pk of address but it is the relation of the address and some object as Person, Enterprise, ect, this tell us what type are the link</param>
        /// <param name="eAddressLinkType">This tell us what type of address are link eg: work address, addition address, ect</param>
        public string SaveAddressInDb(AppConnectionString solidConn, Address addressSaved, string idLink, byte eAddressLinkType)
        {
            // Stays empty when the address is null or the DAO save fails. Once the save succeeds,
            // the PkId is returned even if the linking step below throws.
            var savedId = string.Empty;
            C_ObjectAddress cObjectAddress = null;
            DataClasses1SolidDB1DataContext solidDb = null;
            var solidDbConn = string.Empty;
            try
            {
                if (addressSaved != null)
                {
                    if (AddressDao.Save<Address>(ref addressSaved, solidConn))
                    {
                        savedId = addressSaved.PkId;

                        // The link is written only when the saved id and idLink are non-empty and
                        // the link type is above zero. With type 0, the address is saved but not
                        // linked.
                        if (!string.IsNullOrEmpty(savedId) && !string.IsNullOrEmpty(idLink) && eAddressLinkType > 0)
                        {
                            if (solidConn != null)
                            {
                                solidDbConn = DbConnectionManager.GetConnectionString(solidConn);
                            }
                            if (!string.IsNullOrEmpty(solidDbConn))
                            {
                                solidDb = new DataClasses1SolidDB1DataContext(solidDbConn);
                                // A new link row is inserted only if no row already has this
                                // address, link and type together. Saving the same triple twice
                                // therefore never adds a second link row.
                                cObjectAddress = solidDb.C_ObjectAddresses.FirstOrDefault(coa =>
                                                                                     coa.ID_Address == savedId &&
                                                                                     coa.ID_LINK == idLink &&
                                                                                     coa.AddressLinkType == eAddressLinkType);
                                // When a matching link already exists, nothing is written and the
                                // existing row is left as it is.
                                if (cObjectAddress == null)//if there are no address saved in the solidDb it will relate them in there if it is possible
                                {
                                    cObjectAddress = new C_ObjectAddress();
                                    cObjectAddress.PK_COA = Guid.NewGuid().ToString();
                                    cObjectAddress.ID_LINK = idLink;
                                    cObjectAddress.AddressLinkType = eAddressLinkType;
                                    cObjectAddress.AuditTimeStamp = DateTime.Now;
                                    cObjectAddress.ID_Address = savedId;

                                    solidDb.C_ObjectAddresses.InsertOnSubmit(cObjectAddress);
                                    solidDb.SubmitChanges();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and not rethrown. The caller gets whatever savedId held at
                // the moment of failure: empty before the save, the address id after it.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                //CLOSE CONNECTIONS TO SQL_SERVER
                if (solidDb != null
                    && solidDb.Connection != null
                    && solidDb.Connection.State != System.Data.ConnectionState.Closed)
                {
                    // Runs on every path, including the early ones where no context was created,
                    // so the null and state checks are required.
                    solidDb.Connection.Close();
                }
            }
            return savedId;
        }

        /// <summary>
        /// Method to save list of <see cref="SL_Business.Objects.Address"/> in the dataBase
        /// </summary>
        /// <param name="addressLst">List of <see cref="SL_IContainers.IObjects.IAddress"/></param>
        /// <returns></returns>
        public List<string> SaveAddressListInDb(AppConnectionString parcConn, List<IAddress> addressLst)
        {
            List<string> savedlst = null;

            // If conversion returns null, the method returns null and nothing is saved.
            List<Address> outAdressLst = ObjectConverter.GetListObjectsOutListFromInList<Address, IAddress>(addressLst);
            if (outAdressLst != null)
            {
                if (AddressDao.SaveList<Address>(parcConn, ref outAdressLst))
                {
                    // The ids come back in the same order as the input list, so the caller can
                    // pair each id with the address it passed in.
                    savedlst = outAdressLst.Select(adr => adr.PkId).ToList();
                }
            }
            // Null means either the conversion failed or the list save failed; no partial id list
            // is returned.
            return savedlst;
        }

        /// <summary>
        /// Method to delete in dataBase object <see cref="SL_Business.Objects.Address"/> 
        /// </summary>
        /// <param name="dbConn">Conection to a dataBase</param>
        /// <param name="addressId">identification of the object <see cref="SL_Business.Objects.Address"/></param>
        /// <returns>True or false depend if the object can be removed</returns>
        public bool DeleteAddressInDb(AppConnectionString dbConn, string addressId)
        {
            // A null or empty id returns false without calling the DAO.
            var haveBeenDeleted = false;

            if (!string.IsNullOrEmpty(addressId))
            {
                // Deletes by the address primary key only. Link rows pointing to this address are
                // not touched here.
                haveBeenDeleted = AddressDao.DeleteAllByCriteria<Address>(dbConn, "F_Address.PK_FA", addressId);
            }
            return haveBeenDeleted;
        }

        /// <summary>
        /// method where the one Gets All Addresses Of contact
        /// </summary>
        /// <param name="dbConn">Conection to a dataBase</param>
        /// <param name="parcConn">Conection to a dataBase</param>
        /// <param name="contactId">identification of the contact</param>
        /// <returns>List of <see cref="Address"/></returns>
        public List<Address> GetAllAddressesOfContact(AppConnectionString dbConn, AppConnectionString parcConn, string contactId)
        {
            List<Address> ret = null;
            // Reads the contact-to-address link rows first; the addresses themselves are loaded
            // from dbConn below.
            List<SoltaRix.Objects.ContactAddress> lstContactAdr = ContactAddressDao.GetAllByCriteria<SoltaRix.Objects.ContactAddress>(parcConn, SoltaRix.Objects.ContactAddress.ID_ContactFullStr, contactId);

            List<string> selectProperties = new List<string>();
            selectProperties.AddRange(Address.AllPropertiesFullStr); //select all  

            // When the contact has no links, the result is null rather than an empty list.
            if (lstContactAdr != null && lstContactAdr.Count > 0)
            {
                // Distinct ensures an address linked to the contact more than once is requested
                // only once.
                List<string> lstAdrId = lstContactAdr.Select<SoltaRix.Objects.ContactAddress, string>(adr => adr.ID_Address).Distinct().ToList<string>(); //get id of addresses from contact_address
                Dictionary<string, object> where = new Dictionary<string, object>();
                StringBuilder sbPredicate = new StringBuilder();
                sbPredicate.Append(" where F_Address.PK_FA in ( ");
                string comm = string.Empty;
                foreach (var adrId in lstAdrId)
                {
                    sbPredicate.Append(comm);
                    sbPredicate.Append("'");
                    // Apostrophes are doubled so each id stays inside its quoted literal. For
                    // example, the id O'B becomes 'O''B'.
                    sbPredicate.Append(adrId == null ? null : adrId.Replace("'", "''"));
                    sbPredicate.Append("'");
                    // The comma is set only after the first id, so the list reads 'a','b','c' with
                    // no leading comma.
                    if (string.IsNullOrEmpty(comm))
                    {
                        comm = ",";
                    }
                }
                sbPredicate.Append("_)_");
                where.Add(" where ", sbPredicate.ToString());
                // Results are ordered by Address1.
                ret = AddressDao.GetByParams<Address>(dbConn, null, null, where, null, null).OrderBy(per => per.Address1).ToList<Address>();
            }
            return ret;
        }
        #endregion // in address

        #region AddressLinks

        /// <summary>
        /// method to gets the list of the addressLinks from the Dao
        /// </summary>
        /// <param name="dbConn">Conection to a dataBase</param>
        /// <param name="enterpriseId">identification of the enterprise</param>
        /// <returns>List of <see cref="AddressLinks"/></returns>
        public List<AddressLinks> GetAllAddressLinkOfEnterpriseParcOfDb(AppConnectionString dbConn, string enterpriseId)
        {
            // Always returns a list, never null; it is empty when nothing matches.
            List<AddressLinks> ret = new List<AddressLinks>();
            List<AddressLinks> lstAddressLinks = null;
            List<AddressLinks> lstAddressLinksAdn = null;
            
            // The first set holds the links whose enterprise foreign key equals enterpriseId.
            lstAddressLinks = AddressLinksDao.GetAllByCriteria<AddressLinks>(dbConn, AddressLinks.ID_F_EnterpriseFullStr, enterpriseId);
            if (lstAddressLinks!=null && lstAddressLinks.Count > 0)
            {
                ret.AddRange(lstAddressLinks);
            }

            // The second set holds additional-type links whose ID_LINK equals enterpriseId.
            var where = new Dictionary<string, object>();
            where.Add(AddressLinks.AddressLinkTypeFullStr, (byte)SolidEnums.EnumObjectAddressType.ADRESSE_ADDITIONAL);
            where.Add("and (" + AddressLinks.ID_LINKFullStr, enterpriseId);
            lstAddressLinksAdn = AddressLinksDao.GetByParams<AddressLinks>(dbConn, null, null, where, null, null).ToList<AddressLinks>();
            if (lstAddressLinksAdn != null && lstAddressLinksAdn.Count > 0)
            {
                // Both sets are concatenated without removing duplicates. A row that meets both
                // conditions appears twice in the result.
                lstAddressLinksAdn.ForEach(oth => ret.Add(oth));
            }

            return ret;
        }

        /// <summary>
        /// method where the one Gets the address link of the enterprise
        /// </summary>
        /// <param name="dbConn">Conection to a dataBase</param>
        /// <param name="enterpriseId">identification of the enterprise</param>
        /// <returns>The <see cref="AddressLinks"/></returns>
        public AddressLinks GetAddressLinkOfEnterpriseParcOfDb(AppConnectionString dbConn, string enterpriseId)
        {
            AddressLinks ret = null;
            // Looks up a single link by the enterprise foreign key.
            ret = AddressLinksDao.GetByCriteria<AddressLinks>(dbConn, AddressLinks.ID_F_EnterpriseFullStr, enterpriseId);
            return ret;
        }

        /// <summary>
        /// Method to save one <see cref="SL_Business.Objects.AddressLinks"/> in the data base
        /// </summary>
        /// <param name="dbConn">Conection to a dataBase</param>
        /// <param name="addressLnk">this interface could be instantiated with <see cref="SL_Business.Objects.AddressLinks"/></param>
        /// <returns>The id of the <see cref="SL_Business.Objects.AddressLinks"/></returns>
        public string SaveAddressLinkInDb(AppConnectionString dbConn, IAddressLink addressLnk)
        {
            String saved = string.Empty;
            // If conversion returns null, the method returns an empty string.
            AddressLinks outAdressLnk = ObjectConverter.GetOutObjectFromInObject<AddressLinks, IAddressLink>(addressLnk);
            if (outAdressLnk != null)
            {
                if (AddressLinksDao.Save<AddressLinks>(ref outAdressLnk, dbConn))
                {
                    // The id is read after Save because the save fills PkId through the ref
                    // parameter.
                    saved = outAdressLnk.PkId;
                }
            }
            return saved;
        }

        /// <summary>
        /// Method to save <see cref="List<SL_Business.Objects.AddressLinks>"/> in the data base
        /// </summary>
        /// <param name="dbConn">Conection to a dataBase</param>
        /// <param name="addressLnk">this interface could be instantiated with <see cref="SL_Business.Objects.AddressLinks"/></param>
        /// <returns>The array of id of the <see cref="SL_Business.Objects.AddressLinks"/></returns>
        public List<string> SaveAllAddressLinkInDb(AppConnectionString dbConn, List<IAddressLink> addressLnk)
        {
            List<string> saved = null;
            // Conversion or save failure returns null, not an empty list.
            List<AddressLinks> outAdressLnkLst = ObjectConverter.GetListObjectsOutListFromInList<AddressLinks, IAddressLink>(addressLnk);
            if (outAdressLnkLst != null)
            {
                if (AddressLinksDao.SaveList<AddressLinks>(dbConn, ref outAdressLnkLst))
                {
                    // The ids are returned in the same order as the input list.
                    saved = outAdressLnkLst.Select<AddressLinks, String>(oth => oth.PkId).ToList();
                }
            }
            return saved;
        }

        /// <summary>
        /// Method to delete in dataBase object <see cref="SL_Business.Objects.AddressLinks"/> 
        /// </summary>
        /// <param name="dbConn">Conection to a dataBase</param>
        /// <param name="addressLnkId">This parameter indicate what instance the one is neccesary removed from dataBase</param>
        /// <returns>True or false depends if <see cref="SL_Business.Objects.AddressLinks"/> can be deleted</returns>
        public bool DeleteAddressLinkInDb(AppConnectionString dbConn, string addressLnkId)
        {
            var haveBeenDeleted = false;

            // A null or empty id returns false without calling the DAO.
            if (!string.IsNullOrEmpty(addressLnkId))
            {
                // Deletes one link by its own primary key. The address it points to is kept.
                haveBeenDeleted = AddressLinksDao.DeleteAllByCriteria<AddressLinks>(dbConn, "C_ObjectAddress.PK_COA", addressLnkId);
            }
            return haveBeenDeleted;
        }

        /// <summary>
        /// Method to delete in dataBase object <see cref="SL_Business.Objects.AddressLinks"/> that are related to the personId
        /// </summary>
        /// <param name="dbConn">Conection to a dataBase</param>
        /// <param name="personId">This parameter indicate what instance of person the one is neccesary removed from dataBase</param>
        /// <returns>True or false depends if <see cref="SL_Business.Objects.Person.AddressLinks"/> can be deleted</returns>
        public bool DeletePersonAddressLinkInDb(AppConnectionString dbConn, string personId)
        {
            var haveBeenDeleted = false;

            if (!string.IsNullOrEmpty(personId))
            {
                // Removes every link of the person. The addresses those links pointed to are kept.
                haveBeenDeleted = AddressLinksDao.DeleteAllByCriteria<AddressLinks>(dbConn, AddressLinks.ID_F_PersonFullStr, personId);
            }
            return haveBeenDeleted;
        }

        /// <summary>
        /// Method to delete in dataBase object <see cref="SL_Business.Objects.AddressLinks"/> that are related to the enterpriseId
        /// </summary>
        /// <param name="parcConn">Conection to a dataBase</param>
        /// <param name="enterpriseId">This parameter indicate what instance of enterprise the one is neccesary removed from dataBase</param>
        /// <returns>True or false depends if <see cref="SL_Business.Objects.Person.AddressLinks"/> can be deleted</returns>
        public bool DeleteEnterpriseAddressLinksInDb(AppConnectionString parcConn, string enterpriseId)
        {
            var haveBeenDeleted = false;

            if (!string.IsNullOrEmpty(enterpriseId))
            {
                // Removes every link that carries this enterprise foreign key. Additional-type
                // links tied to the enterprise through ID_LINK are not matched by this criterion.
                haveBeenDeleted = AddressLinksDao.DeleteAllByCriteria<AddressLinks>(parcConn, AddressLinks.ID_F_EnterpriseFullStr, enterpriseId);
            }
            return haveBeenDeleted;
        }
        #endregion // in addresslinks

        #region Tire

        /// <summary>
        /// method where the one Gets All tire take storeId and takeStoreIdParent
        /// </summary>
        /// <param name="parcConn">Conection to a dataBase</param>
        /// <param name="idArticle">identification of the article</param>
        /// <param name="fStoreId">identification of the store</param>
        /// <param name="takeStoreId">whether it should be take store ID</param>
        /// <param name="takeStoreIdParent">whether it should be take store ID parent</param>
        /// <returns>list of tire</returns>
        public List<Tire> GetAllTireByIdArticleAndStoreId(AppConnectionString parcConn, string idArticle, string fStoreId, bool takeStoreId, bool takeStoreIdParent)
        {
            List<Tire> ret = null;
            List<Tire> lstTireFStoreId = null;
            List<Tire> lstTireFStoreIdParent = null;
            List<Tire> lstTireFStoreIdParentNotInStore = null;
            try
            {
                if (!string.IsNullOrEmpty(idArticle))
                {
                    if (takeStoreId)
                    {
                        Dictionary<string, object> where = new Dictionary<string, object>();
                        where.Add(Tire.ID_F_ArticleFullStr, idArticle);
                        // When fStoreId is empty, no query runs and the store list stays null, so
                        // the result is null as well.
                        if (!string.IsNullOrEmpty(fStoreId))
                        {
                            where.Add("and (" + Tire.ID_F_StoreFullStr, fStoreId);
                            lstTireFStoreId = TireDao.GetByParams<Tire>(parcConn, null, null, where, null, null);
                        }
                    }
                    if (takeStoreIdParent)
                    {
                        Dictionary<string, object> whereParent = new Dictionary<string, object>();
                        whereParent.Add(Tire.ID_F_ArticleFullStr, idArticle);
                        if (!string.IsNullOrEmpty(fStoreId))
                        {
                            // Matches tires whose parent store is fStoreId, which can include
                            // tires held in other stores.
                            whereParent.Add("and (" + Tire.ID_F_StoreParentFullStr, fStoreId);
                            lstTireFStoreIdParent = TireDao.GetByParams<Tire>(parcConn, null, null, whereParent, null, null);
                        }
                    }

                    // If both flags are false, no branch applies and the method returns null.
                    if (takeStoreId && !takeStoreIdParent)
                    {
                        if (lstTireFStoreId != null && lstTireFStoreId.Count > 0)
                        {
                            ret = lstTireFStoreId.ToList();
                        }
                    }
                    else if (!takeStoreId && takeStoreIdParent)
                    {
                        // only tire that are take store id parent
                        if (lstTireFStoreIdParent != null && lstTireFStoreIdParent.Count > 0)
                        {
                            ret = lstTireFStoreIdParent.ToList();
                        }
                    }
                    else if (takeStoreId && takeStoreIdParent)
                    {
                        // When both flags are set, tires held in the store come first. The
                        // parent-store tires are used alone only when the store list is empty.
                        if (lstTireFStoreIdParent != null && lstTireFStoreIdParent.Count > 0)
                        {
                            if (lstTireFStoreId != null && lstTireFStoreId.Count > 0)
                            {
                                ret = lstTireFStoreId.ToList();
                                // get tire that are not in lstTireFStoreId, but that are participate in the parent of all tires.
                                lstTireFStoreIdParentNotInStore = lstTireFStoreIdParent.FindAll(p => p.ID_F_Store != fStoreId);
                                if (lstTireFStoreIdParentNotInStore != null && lstTireFStoreIdParentNotInStore.Count > 0)
                                {
                                    ret.AddRange(lstTireFStoreIdParentNotInStore);
                                }
                            }
                            else
                            {
                                ret = lstTireFStoreIdParent.ToList();
                            }
                        }
                        else
                        {
                            // When the parent query finds nothing, only the tires held in the
                            // store itself are returned.
                            if (lstTireFStoreId != null && lstTireFStoreId.Count > 0)
                            {
                                ret = lstTireFStoreId.ToList();
                            }
                        }
                    }

                }

                // Sorting happens only after the merge, so the store and parent tires are
                // interleaved by Description.
                if (ret != null && ret.Count > 0)
                {
                    ret = ret.OrderBy(tire => tire.Description).ToList<Tire>();
                }
            }
            catch (Exception ex)
            {
                // An exception is logged and swallowed. ret may be null, or set but not yet
                // sorted, depending on where the failure occurred.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// method where the one Gets All tire
        /// </summary>
        /// <param name="parcConn">Conection to a dataBase</param>
        /// <returns>list of tire</returns>
        public List<Tire> GetAllTireOfDb(AppConnectionString parcConn)
        {
            List<Tire> ret = null;
            // Rows are ordered by Description.
            ret = TireDao.GetAll<Tire>(parcConn).OrderBy(tire => tire.Description).ToList<Tire>();
            return ret;
        }

        /// <summary>
        /// method where the one Gets All tire of a material
        /// </summary>
        /// <param name="parcConn">Conection to a dataBase</param>
        /// <param name="materialId">identification of the material</param>
        /// <returns>list of tire</returns>
        public List<Tire> GetAllTireByIDMaterialOfDb(AppConnectionString parcConn, string materialId)
        {
            List<Tire> ret = null;
            // Returns the DAO result as is, with no ordering applied.
            ret = TireDao.GetAllByCriteria<Tire>(parcConn, Tire.ID_MaterialFullStr, materialId);
            return ret;
        }

        /// <summary>
        /// method where the one Is Tire Exist By IdArticle And StoreId
        /// </summary>
        /// <param name="parcConn">Conection to a dataBase</param>
        /// <param name="articleId">identification of the article</param>
        /// <param name="fStoreId">identification of the store</param>
        /// <returns>boolean true or false</returns>
        public bool IsTireExistByIdArticleAndStoreId(AppConnectionString parcConn, string articleId, string fStoreId)
        {
            bool ret = false;
            F_Tire fTire = null;
            DataClasses1SolidParcDB1DataContext solidParcDb = null;
            string solidParcDbConn = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(articleId))
                {
                    // A null connection leaves the connection string empty, so no context is
                    // created and the method returns false.
                    if (parcConn != null)
                    {
                        solidParcDbConn = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(solidParcDbConn))
                    {
                        solidParcDb = new DataClasses1SolidParcDB1DataContext(solidParcDbConn);
                    }
                    if (solidParcDb != null)
                    {
                        // An empty fStoreId matches the article in any store. FirstOrDefault then
                        // takes whichever matching row the query returns first.
                        fTire = solidParcDb.F_Tires
                              .FirstOrDefault(fTireTmp =>
                                              fTireTmp.ID_F_Article == articleId &&
                                              (string.IsNullOrEmpty(fStoreId) || fTireTmp.ID_F_Store == fStoreId));
                    }
                }

                // A row with an empty PK_FTI is treated as no tire found.
                if (fTire != null && !string.IsNullOrEmpty(fTire.PK_FTI))
                {
                    ret = true;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the method returns false, so a failure reads the same as
                // "does not exist".
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                //CLOSE CONNECTIONS TO SQL_SERVER
                if (solidParcDb != null
                    && solidParcDb.Connection != null
                    && solidParcDb.Connection.State != System.Data.ConnectionState.Closed)
                {
                    solidParcDb.Connection.Close();
                }
            }

            return ret;
        }

        /// <summary>
        /// method where the one Gets Tire By IdArticle And StoreId
        /// </summary>
        /// <param name="parcConn">Conection to a dataBase</param>
        /// <param name="articleId">identification of the article</param>
        /// <param name="fStoreId">identification of the store</param>
        /// <returns>the tire</returns>
        public Tire GetTireByIdArticleAndStoreId(AppConnectionString parcConn, string articleId, string fStoreId)
        {
            Tire ret = null;
            F_Tire fTire = null;
            DataClasses1SolidParcDB1DataContext solidParcDb = null;
            string solidParcDbConn = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(articleId))
                {
                    if (parcConn != null)
                    {
                        solidParcDbConn = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(solidParcDbConn))
                    {
                        solidParcDb = new DataClasses1SolidParcDB1DataContext(solidParcDbConn);
                    }
                    if (solidParcDb != null)
                    {
                        // Matching follows the same rules as IsTireExistByIdArticleAndStoreId, so
                        // the two methods agree on which row they find.
                        fTire = solidParcDb.F_Tires
                              .FirstOrDefault(fTireTmp =>
                                              fTireTmp.ID_F_Article == articleId &&
                                              (string.IsNullOrEmpty(fStoreId) || fTireTmp.ID_F_Store == fStoreId));
                        if (fTire != null && !string.IsNullOrEmpty(fTire.PK_FTI))
                        {
                            // The matching row supplies only its key. The Tire object is loaded
                            // again by primary key through TireDao on parcConn.
                            ret = TireDao.GetById<Tire>(parcConn, fTire.PK_FTI);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and the method returns null, the same as when no tire is
                // found.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                //CLOSE CONNECTIONS TO SQL_SERVER
                if (solidParcDb != null
                    && solidParcDb.Connection != null
                    && solidParcDb.Connection.State != System.Data.ConnectionState.Closed)
                {
                    solidParcDb.Connection.Close();
                }
            }
            return ret;
        }
        #endregion //  in tire
        #endregion

    }
}
