/*
 * Cleans up duplicate address links across two databases, and offers thin data-access wrappers for
 * VAT codes, VAT rates, material requests and repair-order checklists. The cleanup loads every
 * address and address link from the connection passed as solidConn, and third-party links and
 * contact addresses from the one passed as parcConn. For each owner with several links it keeps
 * only the links to its most recently audited address. It deletes the other links, then deletes
 * addresses that no kept link references. The remaining methods convert interface objects to
 * concrete entities through ObjectConverter, or call the matching DAO directly, and return ids,
 * lists or success flags.
 */
using SoltaRix.Objects;
using SL_Tools.Request;
using System.Collections.Generic;
using System.Linq;
using SL_DAL;
using System.Data.SqlClient;
using System;
using MisaFen;
using SL_Tools.Conversion;
using MisaFen.IObjects;
using SL_Tools.Connection;
using SL_Business.Objects;
using System.Text;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {

        #region SELECT, DELET, SAVE REQUE

        #region MAINTENANCE NOMENCLATURE

        /// <summary>
        /// Returns the number of addresses deleted, or -1 when no address is deleted or the address
        /// delete reports failure. Link cleanup runs first and address cleanup last, because the
        /// address pass reads the keep lists built by the link passes.
        /// </summary>
        public int ControlAddressLinked(AppConnectionString solidConn, AppConnectionString parcConn)
        {
            Address addressTmp = null;

            List<Address> listAllAddress = null;
            List<Address> listTestAddress = null;

            List<Address> listAllAddressToDelete = null;

            List<AddressLinks> listAllAddressLink = null;
            List<AddressLinks> listAddressLinksTmp = null;
            List<AddressLinks> listAddressLinksToKeep = null;
            List<AddressLinks> listAddressLinksToDelete = null;

            List<ThirdAddressLinks> listThirdAddressLink = null;
            List<ThirdAddressLinks> listThirdAddressLinksTmp = null;
            List<ThirdAddressLinks> listThirdAddressLinksToKeep = null;
            List<ThirdAddressLinks> listThirdAddressLinksToDelete = null;

            List<ContactAddress> listAllContactAddress = null;
            List<ContactAddress> listContactAddressTmp = null;
            List<ContactAddress> listContactAddressToDelete = null;
            List<ContactAddress> listContactAddressToKeep = null;

            List<string> listIDEnterprise = null;
            List<string> listIDPerson = null;
            List<string> listIDThird = null;
            List<string> listIDContactAddress = null;

            List<string> listAddressLink = null;
            List<AddressLinks> listAddressLink_Enterprise = null;

            // Stays -1 unless the final address delete succeeds, so a run that removes only links
            // still returns -1.
            int res = -1;
            if (solidConn != null)
            {
                listAllAddress = AddressDao.GetAll<Address>(solidConn);

                listAllAddressLink = AddressLinksEntCondDao.GetAll<AddressLinks>(solidConn);
            }
            if (parcConn != null)
            {
                listThirdAddressLink = AddressLinksThirdDao.GetAll<ThirdAddressLinks>(parcConn);

                listAllContactAddress = ContactAddressDao.GetAll<ContactAddress>(parcConn);
            }

            // Enterprise and condominium links are handled only when they were loaded, which
            // requires solidConn; when this block is skipped, listAddressLinksToKeep stays null
            // and the address pass ignores it.
            if (listAllAddressLink != null && listAllAddressLink.Count > 0)
            {
                listAddressLinksToKeep = new List<AddressLinks>();
                listAddressLinksToDelete = new List<AddressLinks>();
                // Ids are made distinct so each owner is resolved once, even when it has several
                // link rows.
                listIDEnterprise = listAllAddressLink.Select(al => al.ID_F_Enterprise).Distinct().ToList();
                listIDPerson = listAllAddressLink.Select(al => al.ID_F_Person).Distinct().ToList();

                listAddressLink = listAllAddressLink.Select(al => al.ID_LINK).Distinct().ToList();
                // Links with a positive AddressLinkType are kept unconditionally at the end of
                // this block, whatever the per-owner choice was.
                listAddressLink_Enterprise = listAllAddressLink.FindAll(a => a.AddressLinkType > 0);

                if (listIDEnterprise != null && listIDEnterprise.Count > 0)
                {
                    for (int i = 0; i < listIDEnterprise.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listIDEnterprise[i]))
                        {
                            listAddressLinksTmp = listAllAddressLink.FindAll(al => al.ID_F_Enterprise == listIDEnterprise[i]);
                            // With several links, only links to the newest address survive. For
                            // example, if enterprise E links to A1 and A2 and A2 has the later
                            // AuditTimeStamp, the link to A2 is kept. If two links of E both point
                            // to A2, both are kept.
                            if (listAddressLinksTmp.Count > 1)
                            {
                                // Only addresses actually loaded count. If none of the owner's
                                // linked addresses are found, nothing is kept for this owner and
                                // all its links fall into the delete list.
                                listTestAddress = listAllAddress.FindAll(ad => listAddressLinksTmp.Any(al1 => al1.ID_Address == ad.PkId));
                                if (listTestAddress != null && listTestAddress.Count > 0)
                                {
                                    addressTmp = listTestAddress.OrderByDescending(ad => ad.AuditTimeStamp).ToList()[0];
                                    listAddressLinksToKeep.AddRange(listAddressLinksTmp.FindAll(al => al.ID_Address == addressTmp.PkId));
                                }
                            }
                            else
                            {
                                // A single link is kept without looking at its address.
                                if (listAddressLinksTmp.Count == 1)
                                {
                                    listAddressLinksToKeep.Add(listAddressLinksTmp[0]);
                                }
                            }
                        }
                    }
                }

                // The person pass repeats the enterprise rule. A link carrying both an enterprise
                // id and a person id is kept if either pass keeps it, since both passes add to the
                // same keep list. Links whose ids are all empty can only survive through
                // AddressLinkType.
                if (listIDPerson != null && listIDPerson.Count > 0)
                {
                    for (int i = 0; i < listIDPerson.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listIDPerson[i]))
                        {
                            listAddressLinksTmp = listAllAddressLink.FindAll(al => al.ID_F_Person == listIDPerson[i]);
                            if (listAddressLinksTmp.Count > 1)
                            {
                                listTestAddress = listAllAddress.FindAll(ad => listAddressLinksTmp.Any(al1 => al1.ID_Address == ad.PkId));
                                if (listTestAddress != null && listTestAddress.Count > 0)
                                {
                                    addressTmp = listTestAddress.OrderByDescending(ad => ad.AuditTimeStamp).ToList()[0];
                                    listAddressLinksToKeep.AddRange(listAddressLinksTmp.FindAll(al => al.ID_Address == addressTmp.PkId));
                                }
                            }
                            else
                            {
                                if (listAddressLinksTmp.Count == 1)
                                {
                                    listAddressLinksToKeep.Add(listAddressLinksTmp[0]);
                                }
                            }
                        }
                    }
                }

                if (listAddressLink_Enterprise != null && listAddressLink_Enterprise.Count > 0)
                {
                    listAddressLinksToKeep.AddRange(listAddressLink_Enterprise);
                }

                // Membership is tested by PkId, so a link added to the keep list more than once is
                // still deleted at most once.
                listAddressLinksToDelete = listAllAddressLink.FindAll(al => !listAddressLinksToKeep.Any(al1 => al1.PkId == al.PkId));
                if (listAddressLinksToDelete != null && listAddressLinksToDelete.Count > 0)
                {
                    // The list goes by ref to the DAO. Its contents after the call are not used
                    // again.
                    AddressLinksEntCondDao.DeleteList(solidConn, ref listAddressLinksToDelete);
                }
            }

            // Third-party links follow the same newest-address rule, grouped by ID_Third. The
            // block also needs the address list, because the choice depends on AuditTimeStamp.
            if (listThirdAddressLink != null && listThirdAddressLink.Count > 0 && listAllAddress != null)
            {
                listThirdAddressLinksToKeep = new List<ThirdAddressLinks>();
                listThirdAddressLinksToDelete = new List<ThirdAddressLinks>();
                listIDThird = listThirdAddressLink.Select(al => al.ID_Third).Distinct().ToList();

                if (listIDThird != null && listIDThird.Count > 0)
                {
                    for (int i = 0; i < listIDThird.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listIDThird[i]))
                        {
                            listThirdAddressLinksTmp = listThirdAddressLink.FindAll(al => al.ID_Third == listIDThird[i]);
                            if (listThirdAddressLinksTmp.Count > 1)
                            {
                                listTestAddress = listAllAddress.FindAll(ad => listThirdAddressLinksTmp.Any(al1 => al1.ID_Address == ad.PkId));
                                if (listTestAddress != null && listTestAddress.Count > 0)
                                {
                                    addressTmp = listTestAddress.OrderByDescending(ad => ad.AuditTimeStamp).ToList()[0];
                                    listThirdAddressLinksToKeep.AddRange(listThirdAddressLinksTmp.FindAll(al => al.ID_Address == addressTmp.PkId));
                                }
                            }
                            else
                            {
                                if (listThirdAddressLinksTmp.Count == 1)
                                {
                                    listThirdAddressLinksToKeep.Add(listThirdAddressLinksTmp[0]);
                                }
                            }
                        }
                    }
                }

                // Every third-party link not kept by PkId is removed, including links whose owner
                // id was empty.
                listThirdAddressLinksToDelete = listThirdAddressLink.FindAll(al => !listThirdAddressLinksToKeep.Any(al1 => al1.PkId == al.PkId));
                if (listThirdAddressLinksToDelete != null && listThirdAddressLinksToDelete.Count > 0)
                {
                    AddressLinksThirdDao.DeleteList(parcConn, ref listThirdAddressLinksToDelete);
                }
            }

            // Contact addresses are grouped by ID_Contact and reduced with the same rule as the
            // links above.
            if (listAllContactAddress != null && listAllContactAddress.Count > 0)
            {
                listContactAddressToKeep = new List<ContactAddress>();
                listContactAddressToDelete = new List<ContactAddress>();
                listIDContactAddress = listAllContactAddress.Select(al => al.ID_Contact).Distinct().ToList();

                if (listIDContactAddress != null && listIDContactAddress.Count > 0)
                {
                    for (int i = 0; i < listIDContactAddress.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(listIDContactAddress[i]))
                        {
                            listContactAddressTmp = listAllContactAddress.FindAll(al => al.ID_Contact == listIDContactAddress[i]);
                            if (listContactAddressTmp.Count > 1)
                            {
                                listTestAddress = listAllAddress.FindAll(ad => listContactAddressTmp.Any(al1 => al1.ID_Address == ad.PkId));
                                if (listTestAddress != null && listTestAddress.Count > 0)
                                {
                                    addressTmp = listTestAddress.OrderByDescending(ad => ad.AuditTimeStamp).ToList()[0];
                                    listContactAddressToKeep.AddRange(listContactAddressTmp.FindAll(al => al.ID_Address == addressTmp.PkId));
                                }
                            }
                            else
                            {
                                if (listContactAddressTmp.Count == 1)
                                {
                                    listContactAddressToKeep.Add(listContactAddressTmp[0]);
                                }
                            }
                        }
                    }
                }

                // After this delete, each contact keeps at most the rows pointing to its newest
                // loaded address, or none when no linked address was found.
                listContactAddressToDelete = listAllContactAddress.FindAll(al => !listContactAddressToKeep.Any(al1 => al1.PkId == al.PkId));
                if (listContactAddressToDelete != null && listContactAddressToDelete.Count > 0)
                {
                    ContactAddressDao.DeleteList(parcConn, ref listContactAddressToDelete);
                }
            }

            // Addresses are filtered successively against each non-empty keep list, so an address
            // survives if any kept link, third-party link or contact address references it. For
            // example, A1 referenced only by a kept contact address passes the first two filters
            // but is dropped from the delete list by the third.
            if (listAllAddress != null && listAllAddress.Count > 0)
            {
                // Starts empty, so if all three keep lists are null or empty, no address is
                // deleted.
                listAllAddressToDelete = new List<Address>();
                // listAddressNotKept holds the current candidates. Each filter narrows it, and the
                // next keep list is tested only against what remains.
                List<Address> listAddressNotKept = listAllAddress;

                if (listAddressLinksToKeep != null && listAddressLinksToKeep.Count > 0)
                {
                    listAllAddressToDelete = listAddressNotKept.FindAll(ad => !listAddressLinksToKeep.Any(al1 => al1.ID_Address == ad.PkId));
                    listAddressNotKept = listAllAddressToDelete;
                }

                if (listThirdAddressLinksToKeep != null && listThirdAddressLinksToKeep.Count > 0)
                {
                    listAllAddressToDelete = listAddressNotKept.FindAll(ad => !listThirdAddressLinksToKeep.Any(al1 => al1.ID_Address == ad.PkId));
                    listAddressNotKept = listAllAddressToDelete;
                }

                if (listContactAddressToKeep != null && listContactAddressToKeep.Count > 0)
                {
                    listAllAddressToDelete = listAddressNotKept.FindAll(ad => !listContactAddressToKeep.Any(al1 => al1.ID_Address == ad.PkId));
                }

                if (listAllAddressToDelete != null && listAllAddressToDelete.Count > 0)
                {
                    // The address delete runs on solidConn, the connection the addresses were
                    // loaded from. The count is recorded only when the DAO reports success.
                    if (AddressDao.DeleteList(solidConn, ref listAllAddressToDelete))
                    {
                        res = listAllAddressToDelete.Count;
                    }
                }
            }

            return res;
        }



        public void InitTreatmentProcesses()
        {

        }

        #endregion

        #region P_VAT MANAGION

        #region SELECT, DELETE, SAVE REQUEST

        /// <summary>
        /// Returns every VAT code row read through the parcConn connection.
        /// </summary>
        public List<PVAT> GetPAllVATOfDb(AppConnectionString parcConn)
        {
            return PVATDao.GetAll<PVAT>(parcConn);
        }

        /// <summary>
        /// Looks up one VAT code by its primary key.
        /// </summary>
        public PVAT GetPVATByIdOfDb(AppConnectionString parcConn, string idPVAT)
        {
            return PVATDao.GetById<PVAT>(parcConn, idPVAT);
        }

        /// <summary>
        /// Converts the interface object to a PVAT entity and saves it. Returns the saved PkId, or
        /// an empty string when conversion yields null or the save returns false.
        /// </summary>
        public string SavePVATInDb(AppConnectionString parcConn, IPVAT pVAT)
        {
            string idSaved = string.Empty;
            PVAT pVATResultConvert = ObjectConverter.GetOutObjectFromInObject<PVAT, IPVAT>(pVAT);
            if (pVATResultConvert != null)
            {
                // Save takes the entity by ref, so PkId is read from it after the call; this is
                // how a newly created row's id is returned.
                if (PVATDao.Save(ref pVATResultConvert, parcConn))
                {
                    idSaved = pVATResultConvert.PkId;
                }
            }
            return idSaved;
        }

        /// <summary>
        /// Converts and saves a list of VAT codes in one call. Returns an empty list when
        /// conversion gives null or no items.
        /// </summary>
        public List<string> SavePVATListInDb(AppConnectionString parcConn, List<IPVAT> listVAT)
        {
            List<string> listIdSaved = new List<string>();
            List<PVAT> resConvert = ObjectConverter.GetListObjectsOutListFromInList<PVAT, IPVAT>(listVAT);
            if (resConvert != null && resConvert.Count > 0)
            {
                PVATDao.SaveList(parcConn, ref resConvert, true);
                // Ids are read from the converted entities after SaveList, which receives them by
                // ref; the order matches the converted list.
                listIdSaved = resConvert.Select(obj => obj.PkId).ToList();
            }
            return listIdSaved;
        }

        /// <summary>
        /// Deletes VAT code rows whose P_VAT.PK_PVAT equals the id. An empty or null id returns
        /// false without a database call.
        /// </summary>
        public bool DeletePVATInDb(AppConnectionString parcConn, string idPVAT)
        {
            bool resDelete = false;
            if (!string.IsNullOrEmpty(idPVAT))
            {
                resDelete = PVATDao.DeleteAllByCriteria<PVAT>(parcConn, "P_VAT.PK_PVAT", idPVAT);
            }
            return resDelete;
        }

        /// <summary>
        /// Returns null for a null or empty id list. Otherwise it builds an IN clause of quoted ids
        /// and passes it to the DAO as a where clause.
        /// </summary>
        public List<PVATRates> GetAllPVATRatesFromIdListOfDb(AppConnectionString appConn, List<string> idList)
        {
            List<PVATRates> list = null;
            if (idList != null && idList.Count > 0)
            {
                Dictionary<string, object> whereClause = new Dictionary<string, object>();
                StringBuilder sql = new StringBuilder();
                sql.Append(" where P_VAT_Rates.PK_PVATRates in ( ");
                string sep = string.Empty;
                foreach (string id in idList)
                {
                    // The separator is empty before the first id and a comma afterwards. For
                    // example, ids x and y give 'x','y'.
                    sql.Append(sep);
                    sql.Append("\'");
                    // Single quotes inside an id are doubled so each id stays one SQL string
                    // literal. A null id becomes an empty literal.
                    sql.Append(id?.Replace("'", "''"));
                    sql.Append("\'");
                    if (string.IsNullOrEmpty(sep))
                    {
                        sep = ",";
                    }
                }
                sql.Append("_)_");


                // The whole clause text is stored as the dictionary value under the key " where ".
                // No parameters are bound, so the id values exist only inside this text.
                whereClause.Add(" where ", sql.ToString());

                list = PVATRatesDao.GetByParams<PVATRates>(appConn, null, null, whereClause);
            }
            return list;
        }

        /// <summary>
        /// Returns every VAT rate row.
        /// </summary>
        public List<PVATRates> GetAllPVATRatesOfDb(AppConnectionString parcConn)
        {
            return PVATRatesDao.GetAll<PVATRates>(parcConn);
        }

        /// <summary>
        /// Looks up one VAT rate by its primary key.
        /// </summary>
        public PVATRates GetPVATRatesByIdOfDb(AppConnectionString parcConn, string idPVATRates)
        {
            return PVATRatesDao.GetById<PVATRates>(parcConn, idPVATRates);
        }

        /// <summary>
        /// Returns all rate rows belonging to one VAT code, matched on the ID_P_VAT column named by
        /// PVATRates.ID_P_VATFullStr.
        /// </summary>
        public List<PVATRates> GetAllPVATRatesByIdPVATOfDb(AppConnectionString parcConn, string idPVAT)
        {
            return PVATRatesDao.GetAllByCriteria<PVATRates>(parcConn, PVATRates.ID_P_VATFullStr, idPVAT);
        }

        /// <summary>
        /// Picks, for each VAT code, the rate in force on beginMaintenance: the row with the
        /// greatest EffectDate not after that date. For example, rates effective at dates d1 &lt;
        /// d2 &lt; d3 with beginMaintenance between d2 and d3 give the d2 row. A code whose rates
        /// all start later is omitted. Two rows sharing the winning date are both returned.
        /// </summary>
        public List<PVATRates> GetAllPVATRatesInPeriodOfDb(AppConnectionString parcConn, DateTime beginMaintenance)
        {
            string sqlRequest = string.Empty;
            sqlRequest = "SELECT PV.PK_PVATRates, VT.ID_P_VAT, PV.Rate, VT.EffectDate " +
" FROM ( SELECT ID_P_VAT, MAX(EffectDate) as EffectDate FROM P_VAT_Rates " +
" WHERE EffectDate <= " + SqlKeyWords.ConvertDate(beginMaintenance) + " " +
" GROUP by ID_P_VAT) AS VT " +
" INNER JOIN P_VAT_Rates AS PV ON (PV.ID_P_VAT = VT.ID_P_VAT) AND (PV.EffectDate = VT.EffectDate)";
            // The request is run as raw SQL. The date is embedded as text by
            // SqlKeyWords.ConvertDate rather than bound as a parameter.
            return PVATRatesDao.GetByCustomRequest<PVATRates>(parcConn, sqlRequest);
        }

        /// <summary>
        /// Same pattern as SavePVATInDb: returns the saved PkId, or an empty string when conversion
        /// yields null or the save returns false.
        /// </summary>
        public string SavePVATRatesInDb(AppConnectionString parcConn, IPVATRates pVATRates)
        {
            string idSaved = string.Empty;
            PVATRates pVATRatesResultConvert = ObjectConverter.GetOutObjectFromInObject<PVATRates, IPVATRates>(pVATRates);
            if (pVATRatesResultConvert != null)
            {
                if (PVATRatesDao.Save(ref pVATRatesResultConvert, parcConn))
                {
                    idSaved = pVATRatesResultConvert.PkId;
                }
            }
            return idSaved;
        }

        /// <summary>
        /// Deletes rate rows matching P_VAT_Rates.PK_PVATRates. An empty or null id returns false
        /// without touching the database.
        /// </summary>
        public bool DeletePVATRatesInDb(AppConnectionString parcConn, string idPVATRates)
        {
            bool resDelete = false;
            if (!string.IsNullOrEmpty(idPVATRates))
            {
                resDelete = PVATRatesDao.DeleteAllByCriteria<PVATRates>(parcConn, "P_VAT_Rates.PK_PVATRates", idPVATRates);
            }
            return resDelete;
        }

        #endregion

        #endregion

        #region MATERIAL REQUEST

        #region SELECT, DELETE, SAVE REQUEST

        /// <summary>
        /// Returns every material request row.
        /// </summary>
        public List<RMaterialRequest> GetAllRMaterialRequestInDb(AppConnectionString parcConn)
        {
            List<RMaterialRequest> res = null;
            res = RMaterialRequestDao.GetAll<RMaterialRequest>(parcConn);
            return res;
        }

        /// <summary>
        /// Filters material requests on the column named by RMaterialRequest.ID_MaterailFullStr,
        /// using the value passed as idVehicle.
        /// </summary>
        public List<RMaterialRequest> GetAllRMaterialRequestByIdVehicleInDb(AppConnectionString parcConn, string idVehicle)
        {
            List<RMaterialRequest> res = null;
            res = RMaterialRequestDao.GetAllByCriteria<RMaterialRequest>(parcConn, RMaterialRequest.ID_MaterailFullStr, idVehicle);
            return res;
        }

        /// <summary>
        /// Filters material requests on the boolean column named by
        /// RMaterialRequest.RequestPerformedFullStr.
        /// </summary>
        public List<RMaterialRequest> GetAllRMaterialRequestByRequestPerformedInDb(AppConnectionString parcConn, bool requestPerformed)
        {
            List<RMaterialRequest> res = null;
            res = RMaterialRequestDao.GetAllByCriteria<RMaterialRequest>(parcConn, RMaterialRequest.RequestPerformedFullStr, requestPerformed);
            return res;
        }

        /// <summary>
        /// Converts and saves the requests in one SaveList call, then returns their PkIds read back
        /// from the converted entities. The list is empty when conversion gives null or no items.
        /// </summary>
        public List<string> SaveListMaterialRequest(AppConnectionString parcConn, List<IRMaterialRequest> listMaterialRequest)
        {
            List<string> lisIdRequest = new List<string>();
            List<RMaterialRequest> listMaterialRequestConvert = ObjectConverter.GetListObjectsOutListFromInList<RMaterialRequest, IRMaterialRequest>(listMaterialRequest);
            if (listMaterialRequestConvert != null && listMaterialRequestConvert.Count > 0)
            {
                RMaterialRequestDao.SaveList(parcConn, ref listMaterialRequestConvert, true);
                lisIdRequest = listMaterialRequestConvert.Select(obj => obj.PkId).ToList();
            }
            return lisIdRequest;
        }

        /// <summary>
        /// Converts the requests and deletes them as a list. Returns false without a database call
        /// when conversion gives null or no items; otherwise returns the DAO's result.
        /// </summary>
        public bool DeleteListMaterialRequest(AppConnectionString parcConn, List<IRMaterialRequest> listMaterialRequest)
        {
            bool res = false;
            List<RMaterialRequest> listMaterialRequestConvert = ObjectConverter.GetListObjectsOutListFromInList<RMaterialRequest, IRMaterialRequest>(listMaterialRequest);
            if (listMaterialRequestConvert != null && listMaterialRequestConvert.Count > 0)
            {
                res = RMaterialRequestDao.DeleteList(parcConn, ref listMaterialRequestConvert, true);
            }
            return res;
        }

        #endregion

        #endregion

        #region CHECKLIST REPAIRORDER

        /// <summary>
        /// Returns the checklist entries of one repair order, matched on the column named by
        /// CCheckListRepairOrder.ID_RepairOrderFullStr.
        /// </summary>
        public List<CCheckListRepairOrder> GetAllCCheckListRepairOrderInDbByIdRepairorder(AppConnectionString parcConn, string idRepairorder)
        {
            List<CCheckListRepairOrder> res = null;
            // Each DAO result is cast explicitly, so an element of another runtime type raises an
            // InvalidCastException here.
            res = CheckListRepairOrderDao.GetAllByCriteria<CCheckListRepairOrder>(parcConn, CCheckListRepairOrder.ID_RepairOrderFullStr, idRepairorder).Select(obj => (CCheckListRepairOrder)obj).ToList();
            return res;
        }

        #endregion

        #endregion
    }
}
