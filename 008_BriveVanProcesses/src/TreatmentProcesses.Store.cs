/*
 * Data-access helpers for the parc database's workshop links and stores, plus one lookup-or-create
 * of an address link in the main database. Each public method resolves its connection string
 * through DbConnectionManager, builds its own LINQ to SQL data context, runs its queries or one
 * SubmitChanges, and closes the connection in a finally block, so no context or tracked entity is
 * shared between calls. Composite methods such as LinkEnterpriseToOneWorkshop and the delete-by-id
 * methods call the lower-level readers and writers, each of which opens a fresh context.
 * Exceptions are never rethrown: they are logged with type, method, message and stack trace, and
 * the method returns its default value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_Business.Objects;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using Solid.Tools.Logs;
using Languages;
using System.Data.Linq;

namespace BriveVan.Processes {
    public partial class TreatmentProcesses : IDisposable {
        #region C_WorkshopLink
        /// <summary>
        /// Returns every workshop link whose ID_LINK equals linkId, or null when the connection is
        /// missing, linkId is null or empty, nothing matches, or the query throws. It never returns
        /// an empty list, which is why its callers test for both null and Count == 0.
        /// </summary>
        public List<C_WorkshopLink> GetAllCWorkshopLinkByLinkId(AppConnectionString parcConn, string linkId) {
            List<C_WorkshopLink> ret = null;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            string parcConnectionString = string.Empty;

            try {
                if (parcConn != null) {
                    parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                }

                // A null parcConn leaves the string empty, so the method skips all database work
                // and returns its default.
                if (!string.IsNullOrEmpty(parcConnectionString)) {
                    dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);

                    if (!string.IsNullOrEmpty(linkId)) {
                        var query = from cWorkshopLinks in dbParc.C_WorkshopLinks
                                     where cWorkshopLinks.ID_LINK == linkId
                                     select cWorkshopLinks;

                        // Count() runs a SELECT COUNT on the server and ToList runs the real
                        // query, so a match costs two round trips.
                        if (query != null && query.Count() > 0) {
                            ret = query.ToList();
                        }
                    }
                }
            }
            catch (Exception ex) {
                // TargetSite is the method that actually threw, which can be inside LINQ to SQL or
                // ADO.NET rather than this class, so the logged type and name do not always point
                // here.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally {
                // A context that never ran a query leaves its connection Closed, so this guard
                // only closes connections the method actually opened.
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed) {
                    dbParc.Connection.Close();
                }
            }

            return ret;
        }
        /// <summary>
        /// Writes a link between the enterprise and a workshop only when two conditions hold: the
        /// enterprise has no link yet, and the parc database holds exactly one workshop. For
        /// example, with no existing links and one workshop, one row is inserted; with two
        /// workshops, or with any existing link for this enterprise, nothing is written and nothing
        /// is reported.
        /// </summary>
        public void LinkEnterpriseToOneWorkshop(AppConnectionString parcConn, string enterpriseId) {
            DataClasses1SolidParcDB1DataContext dbParc = null;
            string parcConnectionString = string.Empty;
            C_WorkshopLink cWorkshopLink = null;
            F_Workshop workshop = null;
            List<C_WorkshopLink> listCWorkshopLink = null;

            try {
                if (parcConn != null) {
                    parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                }
                if (!string.IsNullOrEmpty(parcConnectionString)) {
                    dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);

                    if (!string.IsNullOrEmpty(enterpriseId)) {
                        // This lookup builds its own context, so the existence check and the
                        // insert below run on separate connections.
                        listCWorkshopLink = GetAllCWorkshopLinkByLinkId(parcConn, enterpriseId);

                        if (listCWorkshopLink == null || listCWorkshopLink.Count == 0) {
                            var query = from fWorkshop in dbParc.F_Workshops select fWorkshop;

                            // Count() == 1 keeps the choice of workshop unambiguous; zero or
                            // several workshops leave the enterprise unlinked without logging
                            // anything.
                            if (query != null && query.Count() == 1) {
                                workshop = query.ToList()[0];

                                if (workshop != null && !string.IsNullOrEmpty(workshop.PK_FW)) {
                                    cWorkshopLink = new C_WorkshopLink();
                                    cWorkshopLink.PK_CWL = Guid.NewGuid().ToString();
                                    cWorkshopLink.ID_LINK = enterpriseId;
                                    cWorkshopLink.ID_F_Workshop = workshop.PK_FW;
                                    // Links made here are always enterprise links. The other save paths
                                    // keep whatever type the caller set.
                                    cWorkshopLink.WorshopLinkType = (byte)SL_Tools.Enums.ParcEnums.EWorshopLinkType.Enterprise;

                                    // The insert goes through the same context that read the
                                    // workshop, and this single SubmitChanges is the only write
                                    // the method makes.
                                    dbParc.C_WorkshopLinks.InsertOnSubmit(cWorkshopLink);
                                    dbParc.SubmitChanges();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed) {
                    dbParc.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Inserts or updates each link in one SubmitChanges and returns their keys in input order.
        /// A link whose PK_CWL is null or empty counts as new: it gets a fresh GUID, written onto
        /// the caller's object, and is queued for insert. Any other link is attached as modified,
        /// so SubmitChanges issues an UPDATE for it. A null or empty list, or a missing connection,
        /// returns an empty list without touching the database.
        /// </summary>
        public List<string> SaveListCWorkshopLinkInDb(AppConnectionString parcConn, List<C_WorkshopLink> listC_WorkshopLink) {
            List<string> ret = new List<string>();
            DataClasses1SolidParcDB1DataContext dbParc = null;
            string parcConnectionString = string.Empty;
            C_WorkshopLink cWorkshopLinkTmp = null;
            // create is reset for each item; it stops an entity that was just queued for insert
            // from also being attached.
            Boolean create = false;

            try {
                if (listC_WorkshopLink != null && listC_WorkshopLink.Count > 0) {
                    if (parcConn != null) {
                        parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(parcConnectionString)) {
                        dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);

                        listC_WorkshopLink.ForEach(cWorkshopLink => {
                            cWorkshopLinkTmp = cWorkshopLink;
                            create = false;
                            if (string.IsNullOrEmpty(cWorkshopLinkTmp.PK_CWL)) {
                                cWorkshopLinkTmp.PK_CWL = Guid.NewGuid().ToString();
                                dbParc.C_WorkshopLinks.InsertOnSubmit(cWorkshopLinkTmp);
                                create = true;
                            }

                            if (!create) {
                                // The true argument attaches the entity as modified without
                                // original values, so LINQ to SQL only accepts it when the mapping
                                // can check the update without them; otherwise Attach throws, the
                                // catch logs it and nothing is submitted.
                                dbParc.C_WorkshopLinks.Attach(cWorkshopLinkTmp, true);
                            }

                            ret.Add(cWorkshopLinkTmp.PK_CWL);
                        });

                        // One SubmitChanges for the whole batch: LINQ to SQL wraps it in a
                        // transaction when none is open, so a failure on any row rolls back every
                        // insert and update in the batch.
                        dbParc.SubmitChanges();
                    }
                }
            }
            catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed) {
                    dbParc.Connection.Close();
                }
            }

            return ret;
        }
        /// <summary>
        /// Deletes every given link in one SubmitChanges and returns true only when that submit
        /// succeeds. A null or empty list, a missing connection string, or any exception gives
        /// false; for example, if the third of three links fails to attach, SubmitChanges is never
        /// reached, none of the three is deleted, and the result is false.
        /// </summary>
        public Boolean DeleteListCWorkshopLinkInDb(AppConnectionString parcConn, List<C_WorkshopLink> listC_WorkshopLink) {
            Boolean ret = false;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            string parcConnectionString = string.Empty;
            C_WorkshopLink cWorkshopLinkTmp = null;

            try {
                if (listC_WorkshopLink != null && listC_WorkshopLink.Count > 0) {
                    if (parcConn != null) {
                        parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(parcConnectionString)) {
                        dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);
                        // ret becomes true before the work starts, so it stays true only if the
                        // loop and the submit both finish; the catch sets it back to false.
                        ret = true;

                        listC_WorkshopLink.ForEach(cWorkshopLink => {
                            cWorkshopLinkTmp = cWorkshopLink;
                            // The entity must be attached before DeleteOnSubmit because it comes
                            // from outside this context. Passing entities still tracked by
                            // another live context will throw, and the failure is logged and
                            // returns false.
                            dbParc.C_WorkshopLinks.Attach(cWorkshopLinkTmp);
                            dbParc.C_WorkshopLinks.DeleteOnSubmit(cWorkshopLinkTmp);
                        });
                        dbParc.SubmitChanges();
                    }
                }
            }
            catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                ret = false;
            }
            finally {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed) {
                    dbParc.Connection.Close();
                }
            }

            return ret;
        }
        /// <summary>
        /// Deletes all links of one workshop by reading them through
        /// GetAllCWorkshopLinkByWorkshopId, with 0 as its third argument, and passing them to
        /// DeleteListCWorkshopLinkInDb.
        /// </summary>
        public Boolean DeleteListCWorkshopLinkByWorkshopId(AppConnectionString parcConn, string fWorkshopId) {
            Boolean ret = false;
            List<C_WorkshopLink> listC_WorkshopLink = null;

            try {
                if (!string.IsNullOrEmpty(fWorkshopId)) {
                    listC_WorkshopLink = GetAllCWorkshopLinkByWorkshopId(parcConn, fWorkshopId, 0);
                    // A valid id with nothing to delete counts as success: ret is set to true here
                    // and only the delete's result can replace it. So a null or empty id gives
                    // false, a workshop with no links gives true, and a workshop with links gives
                    // whatever the delete returns.
                    ret = true;
                    if (listC_WorkshopLink != null && listC_WorkshopLink.Count > 0) {
                        ret = DeleteListCWorkshopLinkInDb(parcConn, listC_WorkshopLink);
                    }
                }
            }
            catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                ret = false;
            }

            return ret;
        }
        /// <summary>
        /// Same flow as the workshop variant, except that the links are selected by ID_LINK through
        /// GetAllCWorkshopLinkByLinkId. An empty id gives false, no matching links gives true, and
        /// otherwise the delete's result is returned.
        /// </summary>
        public Boolean DeleteListCWorkshopLinkByLinkId(AppConnectionString parcConn, string linkId) {
            Boolean ret = false;
            List<C_WorkshopLink> listC_WorkshopLink = null;

            try {
                if (!string.IsNullOrEmpty(linkId)) {
                    listC_WorkshopLink = GetAllCWorkshopLinkByLinkId(parcConn, linkId);
                    ret = true;
                    if (listC_WorkshopLink != null && listC_WorkshopLink.Count > 0) {
                        ret = DeleteListCWorkshopLinkInDb(parcConn, listC_WorkshopLink);
                    }
                }
            }
            catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                ret = false;
            }

            return ret;
        }
        #endregion

        #region F_Store
        /// <summary>
        /// Seeds a default store when the F_Stores table is empty and returns that new store. When
        /// at least one store already exists it returns null rather than an existing store, so the
        /// result cannot be used to fetch the current store. A missing connection or a logged error
        /// also returns null.
        /// </summary>
        public F_Store CreateOneStoreIfNotExist(AppConnectionString parcConn) {
            DataClasses1SolidParcDB1DataContext dbParc = null;
            string parcConnectionString = string.Empty;
            F_Store fStoreTmp = null;

            try {
                if (parcConn != null) {
                    parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                }
                if (!string.IsNullOrEmpty(parcConnectionString)) {
                    dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);

                    var query = from fStore in dbParc.F_Stores select fStore;

                    // The count covers every row, Inactive stores included, so a table holding
                    // only inactive stores gets no new default store.
                    if (query != null && query.Count() == 0) {
                        fStoreTmp = new F_Store();
                        fStoreTmp.PK_FST = Guid.NewGuid().ToString();
                        // The name and abbreviation come from the localized DEPOT string: if it
                        // read "Depot", the store would be named "Depot 1" with abbreviation "D1".
                        fStoreTmp.Name = Strings.DEPOT + " 1";
                        fStoreTmp.Inactive = false;
                        fStoreTmp.Abbreviation = Strings.DEPOT.Substring(0, 1).ToUpper() + "1";
                        fStoreTmp.Comment = string.Empty;
                        fStoreTmp.ID_FP_Manager = string.Empty;
                        fStoreTmp.Reference = string.Empty;

                        dbParc.F_Stores.InsertOnSubmit(fStoreTmp);
                        dbParc.SubmitChanges();
                    }
                }
            }
            catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed) {
                    dbParc.Connection.Close();
                }
            }

            return fStoreTmp;
        }
        /// <summary>
        /// Returns all stores, or null when there are none, the connection is missing, or the query
        /// fails.
        /// </summary>
        public List<F_Store> GetAllF_Store(AppConnectionString parcConn) {
            List<F_Store> ret = null;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            string parcConnectionString = string.Empty;

            try {
                if (parcConn != null) {
                    parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                }
                if (!string.IsNullOrEmpty(parcConnectionString)) {
                    dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);

                    var query = from fStore in dbParc.F_Stores select fStore;

                    if (query != null && query.Count() > 0) {
                        ret = query.ToList();
                    }
                }
            }
            catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed) {
                    dbParc.Connection.Close();
                }
            }

            return ret;
        }
        /// <summary>
        /// Looks up a store key by reference, ignoring case and surrounding whitespace on both
        /// sides. The input is upper-cased and trimmed first, so "  ab1 " becomes "AB1" and matches
        /// a stored reference of "Ab1 ". A null, empty or whitespace-only reference returns null
        /// without creating a context.
        /// </summary>
        public string GetFStoreIdByReference(AppConnectionString parcConn, string fStoreReference) {
            string ret = null;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            string parcConnectionString = string.Empty;
            F_Store fStore = null;

            try {
                if (parcConn != null) {
                    parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                }
                if (!string.IsNullOrEmpty(parcConnectionString)) {
                    if (!string.IsNullOrEmpty(fStoreReference)) {
                        fStoreReference = fStoreReference.ToUpper().Trim();
                    }

                    // Checked again after trimming, so a reference of only spaces, which trims to
                    // an empty string, is rejected here.
                    if (!string.IsNullOrEmpty(fStoreReference)) {
                        dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);

                        // The comparison is translated to SQL, so the upper-casing and trimming of
                        // stored references run on the server. When several stores share a
                        // normalized reference, FirstOrDefault returns one of them, with no
                        // ordering applied.
                        fStore = dbParc.F_Stores.FirstOrDefault(fstore => fstore.Reference.ToUpper().Trim() == fStoreReference.ToUpper());
                        if (fStore != null && !string.IsNullOrEmpty(fStore.PK_FST)) {
                            ret = fStore.PK_FST;
                        }
                    }
                }
            }
            catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed) {
                    dbParc.Connection.Close();
                }
            }

            return ret;
        }
        /// <summary>
        /// Returns the single store's key only when exactly one store exists. With no stores, two
        /// or more, or an error, it returns an empty string rather than null.
        /// </summary>
        internal string GetOnlyOneFStoreId(AppConnectionString parcConn) {
            string fStoreId = string.Empty;
            List<F_Store> listFStore = null;

            try {
                listFStore = GetAllF_Store(parcConn);
                if (listFStore != null && listFStore.Count == 1) {
                    fStoreId = listFStore[0].PK_FST;
                }
            }
            catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return fStoreId;
        }
        /// <summary>
        /// Same insert-or-update batch as SaveListCWorkshopLinkInDb, applied to stores: an empty
        /// PK_FST means new, so it gets a GUID written onto the caller's object and is inserted,
        /// while any other store is attached as modified. Keys come back in input order, and one
        /// SubmitChanges persists the whole batch.
        /// </summary>
        public List<string> SaveListFStoreInDb(AppConnectionString parcConn, List<F_Store> listF_Store) {
            List<string> ret = new List<string>();
            DataClasses1SolidParcDB1DataContext dbParc = null;
            string parcConnectionString = string.Empty;
            F_Store fStoreTmp = null;
            Boolean create = false;

            try {
                if (listF_Store != null && listF_Store.Count > 0) {
                    if (parcConn != null) {
                        parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(parcConnectionString)) {
                        dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);

                        listF_Store.ForEach(fStore => {
                            fStoreTmp = fStore;
                            create = false;
                            if (string.IsNullOrEmpty(fStoreTmp.PK_FST)) {
                                fStoreTmp.PK_FST = Guid.NewGuid().ToString();
                                dbParc.F_Stores.InsertOnSubmit(fStoreTmp);
                                create = true;
                            }

                            if (!create) {
                                dbParc.F_Stores.Attach(fStoreTmp, true);
                            }

                            ret.Add(fStoreTmp.PK_FST);
                        });

                        dbParc.SubmitChanges();
                    }
                }
            }
            catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed) {
                    dbParc.Connection.Close();
                }
            }

            return ret;
        }
        /// <summary>
        /// Deletes the given stores in one SubmitChanges and returns true only when it completes. A
        /// null or empty list, a missing parc connection string, or any exception returns false.
        /// </summary>
        public Boolean DeleteListFStoreInDb(AppConnectionString parcConn, AppConnectionString solidConn, List<F_Store> listF_Store) {
            Boolean ret = false;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            string parcConnectionString = string.Empty;
            F_Store fStoreTmp = null;
            List<C_ArticleStore> listCArticleStore = null;

            try {
                if (listF_Store != null && listF_Store.Count > 0) {
                    if (parcConn != null) {
                        parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(parcConnectionString)) {
                        dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);
                        ret = true;

                        listF_Store.ForEach(fStore => {
                            fStoreTmp = fStore;
                            // The order matters: LINQ to SQL throws if DeleteOnSubmit is called on
                            // an entity this context does not track, so each store is attached
                            // first.
                            dbParc.F_Stores.Attach(fStoreTmp);
                            listCArticleStore = ApplicationParcDao.GetListCArticleStoreByStoreId(parcConn, fStoreTmp.PK_FST);
                            dbParc.F_Stores.DeleteOnSubmit(fStoreTmp);
                        });
                        // All queued deletes go out in one SubmitChanges, so if the database
                        // refuses any one row, none of the stores is removed and the result is
                        // false.
                        dbParc.SubmitChanges();
                    }
                }
            }
            catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                ret = false;
            }
            finally {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed) {
                    dbParc.Connection.Close();
                }
            }

            return ret;
        }
        #endregion

        /// <summary>
        /// Returns the address linked to linkId for the given link type in the main database,
        /// optionally creating it. It reads the first C_ObjectAddress row that matches both linkId
        /// and eAddressLinkType and, if that row names an address, loads it through AddressDao.
        /// When no address comes back and createAddressIfNotExist is true, it saves a new empty
        /// Address and points a link row at it; otherwise it returns null. An empty linkId or a
        /// missing connection also returns null.
        /// </summary>
        public Address GetAddressByEAddressLinkType(AppConnectionString solidConn, string linkId, byte eAddressLinkType, Boolean createAddressIfNotExist) {
            Address ret = null;
            DataClasses1SolidDB1DataContext db = null;
            string connectionString = string.Empty;
            C_ObjectAddress cObjectAddressTmp = null;

            try {
                if (!string.IsNullOrEmpty(linkId)) {
                    if (solidConn != null) {
                        connectionString = DbConnectionManager.GetConnectionString(solidConn);
                    }
                    if (!string.IsNullOrEmpty(connectionString)) {
                        db = new DataClasses1SolidDB1DataContext(connectionString);

                        cObjectAddressTmp = db.C_ObjectAddresses.FirstOrDefault(cal => cal.ID_LINK == linkId && cal.AddressLinkType == eAddressLinkType);

                        if (cObjectAddressTmp != null && !string.IsNullOrEmpty(cObjectAddressTmp.ID_Address)) {
                            ret = AddressDao.GetById<Address>(solidConn, cObjectAddressTmp.ID_Address);
                        }
                        // This branch also covers a link row whose ID_Address is empty, or names
                        // an address that GetById does not return. That existing row is reused and
                        // repointed below, so no second row is added for the same linkId and type.
                        if (ret == null && createAddressIfNotExist) {
                            ret = new Address();
                            // Save takes the address by ref, and the next check relies on it
                            // filling PkId. If PkId is still empty afterwards, no link row is
                            // written, but the new Address object is still returned.
                            AddressDao.Save<Address>(ref ret, solidConn);
                            if (!string.IsNullOrEmpty(ret.PkId)) {
                                if (cObjectAddressTmp == null) {
                                    cObjectAddressTmp = new C_ObjectAddress();
                                    cObjectAddressTmp.PK_COA = Guid.NewGuid().ToString();
                                    cObjectAddressTmp.ID_LINK = linkId;
                                    cObjectAddressTmp.AddressLinkType = eAddressLinkType;
                                    cObjectAddressTmp.AuditTimeStamp = DateTime.Now;

                                    db.C_ObjectAddresses.InsertOnSubmit(cObjectAddressTmp);
                                }
                                // A row fetched by FirstOrDefault is tracked by this context, so
                                // setting ID_Address is enough for SubmitChanges to issue an
                                // UPDATE; for a new row, the same submit performs the INSERT.
                                cObjectAddressTmp.ID_Address = ret.PkId;
                                db.SubmitChanges();
                            }
                        }
                    }
                }
            }
            catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally {
                if (db != null && db.Connection != null && db.Connection.State != System.Data.ConnectionState.Closed) {
                    db.Connection.Close();
                }
            }

            return ret;
        }
    }
}
