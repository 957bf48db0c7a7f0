/*
 * Saves and checks daily calculation rows for people and for material, deletes a driver's REEC day
 * rules, and creates, updates or removes workshops, workshop links and stores. Person rows arrive
 * as XML strings, get bonus totals and a KCC guarantee calculation, and are saved together.
 * Material rows are saved only after a check for missing invoices, then stale rows for immobilized
 * or unavailable days are deleted. Workshop, link and store records are upserted through a fresh
 * LINQ to SQL context per call, with all queued changes submitted once at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_Business.Objects;
using SoltaRix.Objects;
using MisaFen.IObjects;
using SL_Tools.Enums;
using System.Data.Linq;

namespace BriveVan.Processes
{
    #region TreatmentProcesses

    public partial class TreatmentProcesses
    {
        #region RCalDatasMaterial

        /// <summary>
        /// Adds one bonus to a running total chosen by its Manual flag. Amounts are added, not
        /// assigned, so several bonuses accumulate: a manual bonus of 10 and an automatic one of 5
        /// raise Bonus_Manuel by 10 and Bonus_Auto by 5.
        /// </summary>
        void FillRCalDatasBonus(RBonuses rb, RCalDatas rCalDatas)
        {
            if (rb.Manual)
            {
                rCalDatas.Bonus_Manuel += rb.Amount;
            }
            else
            {
                rCalDatas.Bonus_Auto += rb.Amount;
            }
        }

        /// <summary>
        /// Builds one RCalDatas per deserialized property row, fills its bonus totals and guarantee
        /// error, stamps every row with the same time and saves the whole list in one call. Each
        /// XML argument that is null or empty becomes an empty list rather than a failure, so the
        /// KCC calculation always receives non-null lists. The returned list holds the same objects
        /// that were passed to the save.
        /// </summary>
        public List<RCalDatas> AddOrUpdateListRCalDatas(SL_Tools.Connection.AppConnectionString parcConn, string listR_CalDataPropertiesirXML, string listKCCFinancingXML, string listkccGates_XML, string listkccInsurance_XML, string listkccSinister_XML, string listkccOtherExpenses_XML, string listkccFuel_XML, string listkccMaintenance_XML, string listkccMaintenanceContract_XML, string listkccAdditionalKmCost_XML, string listkccCostStructure_XML, string listkccAssosiatedMaterial_XML, string listkccDriverCost_XML, string listkccDistributionKeysXML)
        {
            List<RCalDatas> ret = new List<RCalDatas>();

            List<IRCalDatasProperties> listR_CalDataPropertiesir = new List<IRCalDatasProperties>();

            // Without this guard an empty string would reach the deserializer; skipping it leaves
            // the list empty and the main loop below does nothing.
            if (!string.IsNullOrEmpty(listR_CalDataPropertiesirXML))
            {
                listR_CalDataPropertiesir = Tools.Serializer.DeserializeFromXmlString<List<IRCalDatasProperties>>(listR_CalDataPropertiesirXML);
            }

            List<IKCC_Financing> listKCCFinancing = new List<IKCC_Financing>();

            if (!string.IsNullOrEmpty(listKCCFinancingXML))
            {
                listKCCFinancing = Tools.Serializer.DeserializeFromXmlString<List<IKCC_Financing>>(listKCCFinancingXML);
            }

            List<IKCC_Gates> listkccGates = new List<IKCC_Gates>();

            if (!string.IsNullOrEmpty(listkccGates_XML))
            {
                listkccGates = Tools.Serializer.DeserializeFromXmlString<List<IKCC_Gates>>(listkccGates_XML);
            }

            List<IKCC_Insurance> listkccInsurance = new List<IKCC_Insurance>();

            if (!string.IsNullOrEmpty(listkccInsurance_XML))
            {
                listkccInsurance = Tools.Serializer.DeserializeFromXmlString<List<IKCC_Insurance>>(listkccInsurance_XML);
            }

            List<IKCC_Sinisters> listkccSinister = new List<IKCC_Sinisters>();

            if (!string.IsNullOrEmpty(listkccSinister_XML))
            {
                listkccSinister = Tools.Serializer.DeserializeFromXmlString<List<IKCC_Sinisters>>(listkccSinister_XML);
            }

            List<IKCC_OtherExpenses> listkccOtherExpenses = new List<IKCC_OtherExpenses>();

            if (!string.IsNullOrEmpty(listkccOtherExpenses_XML))
            {
                listkccOtherExpenses = Tools.Serializer.DeserializeFromXmlString<List<IKCC_OtherExpenses>>(listkccOtherExpenses_XML);
            }

            List<IKCC_Fuel> listkccFuel = new List<IKCC_Fuel>();

            if (!string.IsNullOrEmpty(listkccFuel_XML))
            {
                listkccFuel = Tools.Serializer.DeserializeFromXmlString<List<IKCC_Fuel>>(listkccFuel_XML);
            }

            List<IKCC_Maintenance> listkccMaintenance = new List<IKCC_Maintenance>();

            if (!string.IsNullOrEmpty(listkccMaintenance_XML))
            {
                listkccMaintenance = Tools.Serializer.DeserializeFromXmlString<List<IKCC_Maintenance>>(listkccMaintenance_XML);
            }

            List<IKCC_MaintenanceContract> listkccMaintenanceContract = new List<IKCC_MaintenanceContract>();

            if (!string.IsNullOrEmpty(listkccMaintenanceContract_XML))
            {
                listkccMaintenanceContract = Tools.Serializer.DeserializeFromXmlString<List<IKCC_MaintenanceContract>>(listkccMaintenanceContract_XML);
            }

            List<IKCC_AdditionalKmCost> listkccAdditionalKmCost = new List<IKCC_AdditionalKmCost>();

            if (!string.IsNullOrEmpty(listkccAdditionalKmCost_XML))
            {
                listkccAdditionalKmCost = Tools.Serializer.DeserializeFromXmlString<List<IKCC_AdditionalKmCost>>(listkccAdditionalKmCost_XML);
            }

            List<IKCC_CostStructure> listkccCostStructure = new List<IKCC_CostStructure>();

            if (!string.IsNullOrEmpty(listkccCostStructure_XML))
            {
                listkccCostStructure = Tools.Serializer.DeserializeFromXmlString<List<IKCC_CostStructure>>(listkccCostStructure_XML);
            }

            List<IKCC_AssosiatedMaterial> listkccAssosiatedMaterial = new List<IKCC_AssosiatedMaterial>();

            if (!string.IsNullOrEmpty(listkccAssosiatedMaterial_XML))
            {
                listkccAssosiatedMaterial = Tools.Serializer.DeserializeFromXmlString<List<IKCC_AssosiatedMaterial>>(listkccAssosiatedMaterial_XML);
            }

            List<IKCC_DriverCost> listkccDriverCost = new List<IKCC_DriverCost>();

            if (!string.IsNullOrEmpty(listkccDriverCost_XML))
            {
                listkccDriverCost = Tools.Serializer.DeserializeFromXmlString<List<IKCC_DriverCost>>(listkccDriverCost_XML);
            }

            List<IKCC_DistributionKeys> listkccDistributionKeys = new List<IKCC_DistributionKeys>();

            if (!string.IsNullOrEmpty(listkccDistributionKeysXML))
            {
                listkccDistributionKeys = Tools.Serializer.DeserializeFromXmlString<List<IKCC_DistributionKeys>>(listkccDistributionKeysXML);
            }

            foreach (IRCalDatasProperties irc in listR_CalDataPropertiesir)
            {
                RCalDatas rc = new RCalDatas();
                // Copies the incoming properties onto the new business object, which supplies its
                // Bonuses collection for the loop below.
                rc.GetBusinessObjectFromIBusinessApplication(irc);

                // Bonus totals are added onto whatever values the copy left on the row.
                foreach (RBonuses rb in rc.Bonuses)
                {
                    FillRCalDatasBonus(rb, rc);
                }

                #region KCC Calcul

                string validationError = string.Empty;
                string guaranteeValidationError = string.Empty;

                // The KCC lists are shared, read-only input for every row; the per-row result is
                // written into rc and the two error strings through ref.
                CalculateKCCGuarantee(parcConn, irc, listKCCFinancing, listkccGates, listkccInsurance, listkccSinister,
                    listkccOtherExpenses, listkccFuel, listkccMaintenance, listkccMaintenanceContract,
                    listkccAdditionalKmCost, listkccCostStructure, listkccAssosiatedMaterial, listkccDriverCost,
                    listkccDistributionKeys, rc, ref validationError, ref guaranteeValidationError);

                // Only the guarantee message is stored on the row.
                rc.Guarantee_Error = guaranteeValidationError;

                #endregion

                ret.Add(rc);
            }

            // Captured once so every saved row carries an identical audit timestamp.
            DateTime dtNow = DateTime.Now;
            ret.ForEach(rc => rc.AuditTimeStamp = dtNow);

            List<RCalDatas> listR_CalDatasEmpty = new List<RCalDatas>();

            // Rows are filtered by PkId against the second list before the batch save.
            s_BLL_RCalDatas.AddOrUpdateListBusinessObject(parcConn, ret.Where(rc => !listR_CalDatasEmpty.Exists(rc2 => rc.PkId == rc2.PkId)).ToList(), false, true, true);

            return ret;
        }

        /// <summary>
        /// Deletes every REEC day rule of one person through a raw DELETE and returns the count
        /// reported by ExecNonQueryOnDB.
        /// </summary>
        public int DeleteAllREECRulesByDayDriverId(SL_Tools.Connection.AppConnectionString conn, string drivId)
        {
            int ret = 0;

            List<REECRulesDay> listREECRulesDay = new List<REECRulesDay>();
            listREECRulesDay.AddRange(s_BLL_REECRulesDay.GetAllBusinessObject(conn).Where(reec => reec.ID_Person == drivId).ToList());

            ITreatmentBase tb = new TreatmentBase();
            // A null id is replaced by an empty string and single quotes are doubled, so the value
            // stays inside one quoted SQL literal.
            ret = tb.ExecNonQueryOnDB(conn, "DELETE FROM " + REECRulesDay.TableName + " WHERE [ID_Person] IN ('" + (drivId ?? string.Empty).Replace("'", "''") + "')");

            return ret;
        }

        /// <summary>
        /// Same deletion as the method above: all REEC day rules whose ID_Person equals the given
        /// id, returning the affected count.
        /// </summary>
        public int DeleteAllREECRulesDayByDayDriverId(SL_Tools.Connection.AppConnectionString conn, string drivId)
        {
            int ret = 0;

            List<REECRulesDay> listREECRulesDay = new List<REECRulesDay>();
            listREECRulesDay.AddRange(s_BLL_REECRulesDay.GetAllBusinessObject(conn).Where(reec => reec.ID_Person == drivId).ToList());

            ITreatmentBase tb = new TreatmentBase();
            ret = tb.ExecNonQueryOnDB(conn, "DELETE FROM " + REECRulesDay.TableName + " WHERE [ID_Person] IN ('" + (drivId ?? string.Empty).Replace("'", "''") + "')");

            return ret;
        }

        /// <summary>
        /// Saves the given material rows in one batch call and returns what the business layer
        /// returns.
        /// </summary>
        public List<RCalDatasMaterial> AddOrUpdateListRCalDatasMaterial(SL_Tools.Connection.AppConnectionString parcConn, List<RCalDatasMaterial> listRCalDatasMaterial)
        {
            List<RCalDatasMaterial> ret = s_BLL_RCalDatasMaterial.AddOrUpdateListBusinessObject(parcConn, listRCalDatasMaterial, false, true, true);

            return ret;
        }

        /// <summary>
        /// Validates one day of material calculation rows before saving them. The order matters:
        /// the missing-invoice check runs first and throws before anything is deleted or saved,
        /// then rows for unavailable or immobilized periods are deleted, then the incoming list is
        /// deduplicated by day, tagged with a fuel product code and saved.
        /// </summary>
        public List<RCalDatasMaterial> ValidateListRCalDatasMaterial(SL_Tools.Connection.AppConnectionString parcConn, List<RCalDatasMaterial> listRCalDatasMaterial, DateTime day, List<IRImmobilization> lstIRImmobilization, string enterpriseId, string unavailabilityPICodes, string productId, string fuelProductListSerial)
        {
            // The day window runs from 00:00:00 to 23:59:59 of the given date; the time part of
            // day is ignored.
            DateTime currentDay = new DateTime(day.Year, day.Month, day.Day, 0, 0, 0);
            DateTime currentDayEnd = new DateTime(day.Year, day.Month, day.Day, 23, 59, 59);

            // 1) Réucupérer les valeurs des RCalDatas s'occupant des matériels pour la date en question
            List<RCalDatasMaterial> retContentList = s_BLL_RCalDatasMaterial.GetAllBusinessObject(parcConn).Where(r => r.Day.Date.Ticks == currentDay.Ticks).ToList();

            List<RCalDatasMaterial> retListDelete = new List<RCalDatasMaterial>();

            // Stored rows whose morning or afternoon short label matches one of the
            // comma-separated codes are marked for deletion, compared without case. The split does
            // not trim, so "A, B" yields " B", which will not match a label "B".
            if (!string.IsNullOrEmpty(unavailabilityPICodes))
            {
                List<string> listUnavailabilityCodes = new List<string>();
                listUnavailabilityCodes.AddRange(unavailabilityPICodes.Split(','));

                retListDelete = retContentList.Where(r => listUnavailabilityCodes.Exists(c => string.Compare(c, r.ID_PI_MorningLabelShort, true) == 0) || listUnavailabilityCodes.Exists(c => string.Compare(c, r.ID_PI_AfternoonLabelShort, true) == 0)).ToList();
            }

            List<string> listMaterialId = new List<string>();
            // Holds exactly one material: ID_Material_1 of the material link found for the
            // enterprise and product, so both loops below run once.
            listMaterialId.Add(RetTraitementParcManager().GetMat2MatLinkByID_Material_2(parcConn, enterpriseId, productId).ID_Material_1);

            // 2) Vérifier que les facturations ont été faites pour la date en question
            TreatmentRetValue retFilled = new TreatmentRetValue();

            // Lisitng des factures manquantes
            for (int i = 0; i < listMaterialId.Count; ++i)
            {
                IEnumerable<IRECRowProperties> iEnumerableIRECRowProperties = RetFactDeclManager().GetRECRowsByIDMaterialAndDate(parcConn, day, day, false, false, listMaterialId[i], false, false, false, false, false, false, false, false);

                // Counts invoices missing for the single day from the rows just fetched; any
                // positive count aborts the whole method with an exception.
                int missedFact = RetPddCalcul().MissedFactCount(parcConn, listMaterialId[i], day, day, iEnumerableIRECRowProperties, null, null, true, restrictOnSupplyCenter, false, retFilled);

                if (missedFact > 0)
                {
                    throw new Exception(missedFact + "' actes ont été manqués pour le materiel '" + listMaterialId[i] + "'");
                }
            }

            // Keeps immobilizations overlapping the day, with strict comparisons: one ending at
            // exactly 00:00 of the day is excluded, one running from 18:00 the day before to 08:00
            // is kept.
            List<IRImmobilization> listIRImmobilizationMaterial = lstIRImmobilization.Where(r => r.BeginImmobilization.Ticks < currentDayEnd.Ticks
                && r.EndImmobilization.Ticks > currentDay.Ticks).ToList();

            for (int i = 0; i < listMaterialId.Count; ++i)
            {
                // The material must have at least one overlapping immobilization, but the inner
                // loop then walks all overlapping immobilizations, whatever their material.
                if (listIRImmobilizationMaterial.FindAll(r => r.ID_Material == listMaterialId[i]).Count > 0)
                {
                    for (int k = 0; k < listIRImmobilizationMaterial.Count; ++k)
                    {
                        // On the first immobilization whose code is not already a label on a row
                        // marked for deletion, the material's first stored row for the day is
                        // marked, and the loop stops.
                        if (retListDelete.FindIndex(p => p.ID_PI_MorningLabelShort == listIRImmobilizationMaterial[k].ID_PImmobilization || p.ID_PI_AfternoonLabelShort == listIRImmobilizationMaterial[k].ID_PImmobilization) == -1)
                        {
                            // Nothing is added when the day has no stored row for this material.
                            RCalDatasMaterial rowToDelete = retContentList.FirstOrDefault(r2 => r2.ID_Materiel == listMaterialId[i]);
                            if (rowToDelete != null)
                            {
                                retListDelete.Add(rowToDelete);
                            }

                            break;
                        }
                    }
                }
            }

            // Rows also present in the incoming list, matched by PkId, are never deleted, since
            // they are about to be saved again.
            retListDelete = retListDelete.Where(r => !listRCalDatasMaterial.Exists(r2 => r2.PkId == r.PkId)).ToList();

            if (retListDelete != null && retListDelete.Count > 0)
            {
                s_BLL_RCalDatasMaterial.DeleteListBusinessObject(parcConn, retListDelete);
            }

            #region Gestion product

            // With no product id the incoming list is saved as given, with no deduplication and no
            // fuel code.
            if (!string.IsNullOrEmpty(productId))
            {
                List<RCalDatasMaterial> ret = new List<RCalDatasMaterial>();
                List<RCalDatasMaterial> retDeleted = new List<RCalDatasMaterial>();

                // Keeps only the first row for each Day value: rows for days D1, D1, D2 leave the
                // first D1 row and the D2 row; later duplicates go to retDeleted and are not
                // saved.
                listRCalDatasMaterial.ForEach(rac =>
                {
                    if (ret != null && ret.Count > 0)
                    {
                        if (ret.Exists(exrac => exrac.Day == rac.Day))
                        {
                            retDeleted.Add(rac);
                        }
                        else
                        {
                            ret.Add(rac);
                        }
                    }
                    else
                    {
                        ret.Add(rac);
                    }
                });

                listRCalDatasMaterial = ret;

                string productNameTmp = s_BLL_Product.GetFromIdBusinessObject(parcConn, productId).Name;

                // Picks the first entry of Tools.Product2FuelProductArray whose key appears inside
                // the product name. A default KeyValuePair with a null Key means no entry matched.
                KeyValuePair<string, EFuelProductCode> productCodeTmp = Tools.Product2FuelProductArray.FirstOrDefault(kvp => productNameTmp.Contains(kvp.Key));

                if (productCodeTmp.Key == null)
                {
                    int productCodeSearch = 0;

                    // Fallback on the numeric id: "007" parses to 7 and is looked up as key "7",
                    // so leading zeros do not prevent a match.
                    if (int.TryParse(productId, out productCodeSearch))
                    {
                        productCodeTmp = Tools.Product2FuelProductArray.FirstOrDefault(p => p.Key == productCodeSearch.ToString());
                    }
                }

                if (productCodeTmp.Key != null)
                {
                    // The enum's numeric value, as a string, is written onto every row kept.
                    string fuelProductId = ((int)productCodeTmp.Value).ToString();

                    foreach (RCalDatasMaterial r in listRCalDatasMaterial)
                    {
                        r.KCCInfoRemove_ProductID = fuelProductId;
                    }
                }
            }

            #endregion

            // Saves either the original list or the deduplicated, tagged one and returns the
            // business layer's result.
            return s_BLL_RCalDatasMaterial.AddOrUpdateListBusinessObject(parcConn, listRCalDatasMaterial, false, true, true);
        }

        public int DeleteAllRCalDatasMaterialByDayMaterialId(SL_Tools.Connection.AppConnectionString parcConn, string materialId)
        {
            // Filters only on ID_Materiel, so rows of every day for that material are removed;
            // returns the delete count.
            return s_BLL_RCalDatasMaterial.DeleteAllBusinessObject(parcConn, c => c.ID_Materiel == materialId, true, true, true);
        }

        #region Worshops
        // DeleteListCWorkshopLinkByWorkshopId : la copie construite est dans TreatmentProcesses.Store.cs

        public int DeleteAllAddressByEAddressLinkType(SL_Tools.Connection.AppConnectionString solidConn, string fWorkshopId, int eWorshopLinkType)
        {
            // Only the Enterprise link type deletes anything; any other value returns 0 without
            // touching the store.
            if (eWorshopLinkType == (int)E_AddressLinkType.Enterprise)
            {

                return s_eAddressLinkTransport.DeleteAllBusinessObject(solidConn, eAddressLink => eAddressLink.ID_E_AddressLinkedItem == fWorkshopId
                    && eAddressLink.LinkedItemType == eWorshopLinkType, true, false, false);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Removes workshops by key. Row deletions are queued and submitted once at the end, while
        /// link and address deletions run immediately per workshop through their own calls. Entries
        /// with an empty PK_FW are skipped entirely.
        /// </summary>
        public void RemoveWorkshop(SL_Tools.Connection.AppConnectionString parcConn, SL_Tools.Connection.AppConnectionString solidConn, List<SL_IContainers.IObjectsDAL.F_Workshop> listFWorkshop)
        {
            SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext dbParc = new SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext();
            // Set to int.MaxValue so long batches are not cut off by the command timeout.
            dbParc.CommandTimeout = int.MaxValue;

            SL_IContainers.IObjectsDAL.F_Workshop fWorkshopTmp;

            foreach (SL_IContainers.IObjectsDAL.F_Workshop fWorkshop in listFWorkshop)
            {
                if (!string.IsNullOrEmpty(fWorkshop.PK_FW))
                {
                    fWorkshopTmp = dbParc.F_Workshops.FirstOrDefault(f => f.PK_FW == fWorkshop.PK_FW);
                    if (fWorkshopTmp != null)
                    {
                        // A key with no row still has its links and addresses deleted below.
                        dbParc.F_Workshops.DeleteOnSubmit(fWorkshopTmp);
                    }

                    DeleteListCWorkshopLinkByWorkshopId(parcConn, fWorkshop.PK_FW);
                    // The literal 2 goes to the type check above; addresses are deleted only when
                    // 2 equals the Enterprise value of E_AddressLinkType, otherwise the call
                    // returns 0.
                    DeleteAllAddressByEAddressLinkType(solidConn, fWorkshop.PK_FW, 2);
                }
            }

            dbParc.SubmitChanges();
        }

        /// <summary>
        /// Upserts workshops and appends one key per input to ret, in input order. An empty PK_FW
        /// creates a row with a new Guid key; a given key with no stored row yields an empty string
        /// and creates nothing. Inputs [existing "A", no key, unknown "Z"] give ["A", new guid,
        /// ""].
        /// </summary>
        private void AddOrUpdateListFWorkshops(List<SL_IContainers.IObjectsDAL.F_Workshop> fWorkshop, ref List<string> ret)
        {
            SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext dbParc = new SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext();
            dbParc.CommandTimeout = int.MaxValue;

            foreach (SL_IContainers.IObjectsDAL.F_Workshop f in fWorkshop)
            {
                bool create = false;

                SL_IContainers.IObjectsDAL.F_Workshop fWorkshopTmp;

                if (!string.IsNullOrEmpty(f.PK_FW))
                {
                    fWorkshopTmp = dbParc.F_Workshops.FirstOrDefault(f2 => f2.PK_FW == f.PK_FW);
                }
                else
                {
                    fWorkshopTmp = new SL_IContainers.IObjectsDAL.F_Workshop();
                    fWorkshopTmp.PK_FW = Guid.NewGuid().ToString();
                    create = true;
                }

                // Null only when a key was given but not found in the database.
                if (fWorkshopTmp != null)
                {
                    fWorkshopTmp.Name = f.Name;
                    fWorkshopTmp.Inactive = f.Inactive;
                    fWorkshopTmp.Abbreviation = f.Abbreviation;
                    fWorkshopTmp.Comment = f.Comment;
                    fWorkshopTmp.ID_FP_Manager = f.ID_FP_Manager;
                    fWorkshopTmp.Reference = f.Reference;
                    fWorkshopTmp.ID_F_Store = f.ID_F_Store;
                    fWorkshopTmp.OperationDurationHCC = f.OperationDurationHCC;
                    fWorkshopTmp.PathDatasImport = f.PathDatasImport;

                    if (create)
                    {
                        // New rows need InsertOnSubmit; found rows are already tracked, so setting
                        // their fields is enough.
                        dbParc.F_Workshops.InsertOnSubmit(fWorkshopTmp);
                    }

                    ret.Add(fWorkshopTmp.PK_FW);
                }
                else
                {
                    ret.Add(string.Empty);
                }
            }

            // One submit for the whole batch; keys for new rows are set before it, so ret is
            // already complete.
            dbParc.SubmitChanges();
        }

        /// <summary>
        /// Queues an Enterprise-type link between the workshop and the enterprise on the caller's
        /// context; nothing is written until that context's SubmitChanges. An empty enterprise id
        /// queues nothing.
        /// </summary>
        private void AddLinksToFWorkshops(string enterpriseId, SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext dbParc, SL_IContainers.IObjectsDAL.F_Workshop fWorkshopTmp)
        {
            SL_IContainers.IObjectsDAL.C_WorkshopLink cWorkshopLink;

            if (!string.IsNullOrEmpty(enterpriseId))
            {
                cWorkshopLink = new SL_IContainers.IObjectsDAL.C_WorkshopLink();
                cWorkshopLink.PK_CWL = Guid.NewGuid().ToString();
                cWorkshopLink.ID_LINK = enterpriseId;
                cWorkshopLink.ID_F_Workshop = fWorkshopTmp.PK_FW;
                cWorkshopLink.WorshopLinkType = (byte)E_AddressLinkType.Enterprise;
                dbParc.C_WorkshopLinks.InsertOnSubmit(cWorkshopLink);
            }
        }

        /// <summary>
        /// Deserializes and upserts workshops, then adds each address link from linkListSerial
        /// whose PkId is not yet stored. Links already present are left unchanged. Returns one key
        /// per workshop, empty for keys not found.
        /// </summary>
        public List<string> AddOrUpdateListFWorkshop(SL_Tools.Connection.AppConnectionString parcConn, SL_Tools.Connection.AppConnectionString solidConn, string fWorkshopListSerial, string linkListSerial)
        {
            List<SL_IContainers.IObjectsDAL.F_Workshop> fWorkshop = Tools.Serializer.DeserializeFromXmlString<List<SL_IContainers.IObjectsDAL.F_Workshop>>(fWorkshopListSerial);
            List<string> ret = new List<string>();

            AddOrUpdateListFWorkshops(fWorkshop, ref ret);

            #region Vérifier les liens d'adresse

            List<IE_AddressLinkProperties> lstLink;

            if (!string.IsNullOrEmpty(linkListSerial))
            {
                lstLink = Tools.Serializer.DeserializeFromXmlString<List<IE_AddressLinkProperties>>(linkListSerial);

                SL_IContainers.IObjectsTransport.IE_AddressLink ii;

                foreach (IE_AddressLinkProperties iii in lstLink)
                {
                    // Converts the transport properties into an E_AddressLink object so it can be
                    // checked and added through the address link store.
                    ii = (SL_IContainers.IObjectsTransport.IE_AddressLink)(iii.GetBusinessObjectFromIBusinessApplication(new SL_IContainers.IObjectsTransport.E_AddressLink()));

                    if (!s_eAddressLinkTransport.ContainsByPKID(solidConn, ii.PkId))
                    {
                        s_eAddressLinkTransport.AddBusinessObject(solidConn, (E_AddressLink)ii);
                    }
                }
            }

            #endregion

            return ret;
        }

        /// <summary>
        /// Same upsert pattern as for workshops: new Guid for an empty key, empty string in the
        /// result for an unknown key, a single submit at the end.
        /// </summary>
        public List<string> AddOrUpdateListCWorkshopLink(SL_Tools.Connection.AppConnectionString parcConn, List<SL_IContainers.IObjectsDAL.C_WorkshopLink> cWorkshopLink)
        {
            SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext dbParc = new SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext();
            dbParc.CommandTimeout = int.MaxValue;

            List<string> ret = new List<string>();

            foreach (SL_IContainers.IObjectsDAL.C_WorkshopLink c in cWorkshopLink)
            {
                bool create = false;

                SL_IContainers.IObjectsDAL.C_WorkshopLink cWorkshopLinkTmp;

                if (!string.IsNullOrEmpty(c.PK_CWL))
                {
                    cWorkshopLinkTmp = dbParc.C_WorkshopLinks.FirstOrDefault(f2 => f2.PK_CWL == c.PK_CWL);
                }
                else
                {
                    cWorkshopLinkTmp = new SL_IContainers.IObjectsDAL.C_WorkshopLink();
                    cWorkshopLinkTmp.PK_CWL = Guid.NewGuid().ToString();
                    create = true;
                }

                if (cWorkshopLinkTmp != null)
                {
                    cWorkshopLinkTmp.ID_F_Workshop = c.ID_F_Workshop;
                    cWorkshopLinkTmp.ID_LINK = c.ID_LINK;
                    cWorkshopLinkTmp.WorshopLinkType = c.WorshopLinkType;

                    if (create)
                    {
                        dbParc.C_WorkshopLinks.InsertOnSubmit(cWorkshopLinkTmp);
                    }

                    ret.Add(cWorkshopLinkTmp.PK_CWL);
                }
                else
                {
                    ret.Add(string.Empty);
                }
            }

            dbParc.SubmitChanges();

            return ret;
        }

        /// <summary>
        /// Deletes all links of one workshop with the given link type and returns how many rows
        /// were matched and queued.
        /// </summary>
        public int DeleteCWorkshopLinkByWorkshopId(SL_Tools.Connection.AppConnectionString parcConn, string fWorkshopId, byte eWorshopLinkType)
        {
            SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext dbParc = new SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext();
            dbParc.CommandTimeout = int.MaxValue;

            List<SL_IContainers.IObjectsDAL.C_WorkshopLink> listCWorkshopLink = dbParc.C_WorkshopLinks.Where(c => c.ID_F_Workshop == fWorkshopId && c.WorshopLinkType == eWorshopLinkType).ToList();

            dbParc.C_WorkshopLinks.DeleteAllOnSubmit(listCWorkshopLink);
            dbParc.SubmitChanges();

            return listCWorkshopLink.Count;
        }

        /// <summary>
        /// Deletes links by key; entries with an empty key or no stored row are ignored.
        /// </summary>
        public void DeleteListCWorkshopLink(SL_Tools.Connection.AppConnectionString parcConn, List<SL_IContainers.IObjectsDAL.C_WorkshopLink> cWorkshopLink)
        {
            SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext dbParc = new SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext();
            dbParc.CommandTimeout = int.MaxValue;

            foreach (SL_IContainers.IObjectsDAL.C_WorkshopLink c in cWorkshopLink)
            {
                SL_IContainers.IObjectsDAL.C_WorkshopLink cWorkshopLinkTmp;

                if (!string.IsNullOrEmpty(c.PK_CWL))
                {
                    cWorkshopLinkTmp = dbParc.C_WorkshopLinks.FirstOrDefault(f2 => f2.PK_CWL == c.PK_CWL);

                    if (cWorkshopLinkTmp != null)
                    {
                        dbParc.C_WorkshopLinks.DeleteOnSubmit(cWorkshopLinkTmp);
                    }
                }
            }

            dbParc.SubmitChanges();
        }
        #endregion

        #region Stores

        /// <summary>
        /// Upserts stores with the same rules as workshops: one key per input in order, empty
        /// string for a given key not found, a single submit.
        /// </summary>
        private void AddOrUpdateListFStore(List<SL_IContainers.IObjectsDAL.F_Store> fStore, ref List<string> ret)
        {
            SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext dbParc = new SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext();
            dbParc.CommandTimeout = int.MaxValue;

            foreach (SL_IContainers.IObjectsDAL.F_Store f in fStore)
            {
                bool create = false;

                SL_IContainers.IObjectsDAL.F_Store fStoreTmp;

                if (!string.IsNullOrEmpty(f.PK_FST))
                {
                    fStoreTmp = dbParc.F_Stores.FirstOrDefault(f2 => f2.PK_FST == f.PK_FST);
                }
                else
                {
                    fStoreTmp = new SL_IContainers.IObjectsDAL.F_Store();
                    fStoreTmp.PK_FST = Guid.NewGuid().ToString();
                    create = true;
                }

                if (fStoreTmp != null)
                {
                    fStoreTmp.Name = f.Name;
                    fStoreTmp.Inactive = f.Inactive;
                    fStoreTmp.Abbreviation = f.Abbreviation;
                    fStoreTmp.Comment = f.Comment;
                    fStoreTmp.ID_FP_Manager = f.ID_FP_Manager;
                    fStoreTmp.Reference = f.Reference;

                    if (create)
                    {
                        dbParc.F_Stores.InsertOnSubmit(fStoreTmp);
                    }

                    ret.Add(fStoreTmp.PK_FST);
                }
                else
                {
                    ret.Add(string.Empty);
                }
            }

            dbParc.SubmitChanges();
        }

        /// <summary>
        /// Deletes only the first store whose Reference matches; when several share a reference the
        /// others remain. Nothing is submitted when none matches.
        /// </summary>
        private void RemoveFStore(string fStoreReference)
        {
            SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext dbParc = new SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext();
            dbParc.CommandTimeout = int.MaxValue;

            var fStoreTmp = dbParc.F_Stores.FirstOrDefault(f => f.Reference == fStoreReference);
            if (fStoreTmp != null)
            {
                dbParc.F_Stores.DeleteOnSubmit(fStoreTmp);
                dbParc.SubmitChanges();
            }
        }

        /// <summary>
        /// Deserializes the XML list and upserts it, returning the keys in input order.
        /// </summary>
        public List<string> AddOrUpdateListFStore(SL_Tools.Connection.AppConnectionString parcConn, string fStoreListSerial)
        {
            List<SL_IContainers.IObjectsDAL.F_Store> fStore = Tools.Serializer.DeserializeFromXmlString<List<SL_IContainers.IObjectsDAL.F_Store>>(fStoreListSerial);
            List<string> ret = new List<string>();

            AddOrUpdateListFStore(fStore, ref ret);

            return ret;
        }
        #endregion

        #endregion
    }

    #endregion

}
