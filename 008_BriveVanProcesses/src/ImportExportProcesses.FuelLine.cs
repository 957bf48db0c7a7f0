using System;
using System.IO;
using System.Linq;
using System.Data;
using Solid.Tools.Logs;
using System.Collections.Generic;

using SL_DAL;
using SoltaRix.Objects;
using SL_Tools.FormatStrings;
using SL_Tools.Conversion;
using SL_Tools;
using SL_ToolsSLV.Constants;
using SL_Tools.Enums;
using SL_Tools.Connection;

using SL_Processes;
using SL_Processes.Processes;

using MisaFen.IObjects;

using SL_Business.Objects;

namespace BriveVan.Processes
{
    public partial class ImportExportProcesses : IDisposable
    {
        /// <summary>
        /// Recherche si il reste un véhicule éventuellement à associer à la ligne d'insertion traitée.
        /// </summary>
        /// <param name="dbConn">Connexion base de données.</param>
        /// <param name="listVehicleParc">List des véhicules. La recherche s'effectue uniquement au début de la liste (nouveaux véhicules créés).</param>
        /// <returns>Véhicule à associé à la ligne d'insertion en traitement.</returns>
        private VehicleParc SearchVehicleParcByPersonFromInsertExtracts(AppConnectionString dbConn, List<VehicleParc> listVehicleParc, DateTime dtEvent, 
            string personID, string vehicleDefault)
        {
            VehicleParc ret = null;
            List<TInsertExtract> listTInsertExtract = null;
            string idCarteFE = string.Empty;
            List<string> listVehicleId = null;
            try
            {
                if (listVehicleParc != null && listVehicleParc.Count > 0)
                {
                    //Recherche le véhicule dans les PA correspondant à l'événement en fonction du conducteur lu sur le tachygraphe.
                    if (!string.IsNullOrEmpty(personID))
                    {
                        // EmptyValues.DATETIME marks an unset date. The search by person runs only
                        // for a real event date.
                        if (dtEvent.Ticks > EmptyValues.DATETIME.Ticks)
                        {
                            listTInsertExtract = TreatmentDao.GetAllTInsertExtractInPeriodAndIdPerson(dbConn, dtEvent, personID);
                            if (listTInsertExtract != null && listTInsertExtract.Count > 0)
                            {
                                // Each vehicle id is tried once. The first one found in
                                // listVehicleParc, in extract order, is returned.
                                listVehicleId = listTInsertExtract.Select(v => v.ID_FV_Vehicle).Distinct().ToList();
                                if (listVehicleId != null && listVehicleId.Count > 0)
                                {
                                    for (int i = 0; i < listVehicleId.Count; i++)
                                    {
                                        // Null entries and vehicles without an id are skipped.
                                        ret = listVehicleParc.Find(vp => vp != null && !string.IsNullOrEmpty(vp.PkId) && vp.PkId.Equals(listVehicleId[i]));
                                        if (ret != null)
                                        {
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    //Si pas trouvé véhicule en fonction du conducteur, utilisation véhicule par défaut passé en paramètre.
                    if (ret == null && !string.IsNullOrEmpty(vehicleDefault))
                    {
                        // The default vehicle is used only when the search by person found
                        // nothing.
                        ret = VehicleParcProcesses.FindExistingVehiclePartial(listVehicleParc, vehicleDefault);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged, and whatever was found so far, possibly null, is
                // returned.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Créé un nouveau véhicule ou retourne celui trouvé à partir de l'immatriculation et enregistre le en base de donnée si créé.
        /// </summary>
        /// <param name="vrn">VRN à traiter.</param>
        /// <param name="code">Code à affecter pour les éventuelles créations.</param>
        /// <param name="dtNow">Date à traiter.</param>
        /// <param name="parcConn">Connexion base Pa.</param>
        /// <param name="dbConn">Connexion base de données SQL Server.</param>
        /// <returns>Véhicule crée ou trouvé.</returns>
        private VehicleParc CreateNewVehicleFromVRN(string vrn, string code, DateTime dtNow, AppConnectionString parcConn, AppConnectionString dbConn)
        {
            VehicleParc ret = null;
            try
            {
                IVehicleParc iNewVehicleParc = new IVehicleParc();
                iNewVehicleParc.VRN = vrn;
                iNewVehicleParc.Code = code;
                //Réinitialisation des dates avant enregistrement effectif.
                iNewVehicleParc.AuditTimeStamp = dtNow;
                iNewVehicleParc.DateCreate = dtNow;
                // An empty entry date and a maximum leave date make the vehicle's period
                // open-ended.
                iNewVehicleParc.DateEntry = EmptyValues.DATETIME;
                iNewVehicleParc.DateLeave = EmptyValues.DATETIMEMAX;
                string idNewVehicleParc = VehicleParcDao.SaveVehicleParcInDb(parcConn, dbConn, iNewVehicleParc);
                // If the save returns no id, PkId keeps its initial value and is still used for
                // the reload.
                if(!string.IsNullOrEmpty(idNewVehicleParc))
                {
                    iNewVehicleParc.PkId = idNewVehicleParc;
                    iNewVehicleParc.UpdateRequired = true;
                }
                if (iNewVehicleParc != null)
                {
                    // The vehicle is reloaded from the database so the result carries the stored
                    // values rather than the object built here.
                    ret = VehicleParcDao.GetVehicleParcById(dbConn, parcConn, iNewVehicleParc.PkId);
                }
            }
            catch (Exception ex)
            {
                // On failure, null is returned and the exception is logged.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Charge la List de convertion du code de la table des codes de carburant en Enum EFuelProductCode utilisé pour les recherches.
        /// </summary>
        /// <param name="parcConn">Connexion sur la base de donnée PA.</param>
        /// <returns>List des conversions Code <-> Enum EFuelProductCode.</returns>
        private List<KeyValuePair<string, EFuelProductCode>> LoadListKvpSearchEFuelProductCode(AppConnectionString parcConn)
        {
            List<Fuel> listFuel = null;
            List<KeyValuePair<string, EFuelProductCode>> listKvpSearchEFuelProductCode = null;
            try
            {
                listFuel = ApplicationParcDao.GetAllFuelOfDb(parcConn);
                // The list is created before the fuels are read, so an empty list is returned when
                // the table has no fuels. Null is returned only if the read itself throws.
                listKvpSearchEFuelProductCode = new List<KeyValuePair<string, EFuelProductCode>>();
                if (listFuel != null && listFuel.Count > 0)
                {
                    EFuelProductCode eFuelProductCode = new EFuelProductCode();
                    List<string> listStrToSearch = null;
                    listFuel.ForEach(f =>
                    {
                        listStrToSearch = GetListStrToSearch(f.SearchText);
                        if (listStrToSearch != null && listStrToSearch.Count > 0)
                        {
                            listStrToSearch.ForEach(str =>
                                {
                                    // Each search string of a fuel maps to the enum found from the
                                    // fuel's Category description. The same string under two fuels
                                    // gives two entries, kept in table order.
                                    listKvpSearchEFuelProductCode.Add(new KeyValuePair<string, EFuelProductCode>(str, (EFuelProductCode)f.Id));
                                });
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return listKvpSearchEFuelProductCode;
        }

        /// <summary>
        /// Splite à partir d'un txt dont les caractères du split sont ";".
        /// </summary>
        /// <param name="txtSearch">Txt à Splite.</param>
        /// <returns>List splité.</returns>
        private List<string> GetListStrToSearch(string txtSearch)
        {
            List<string> ret = new List<string>();
            string[] oSplit = null;
            try
            {
                if (!string.IsNullOrEmpty(txtSearch))
                {
                    // Parts are trimmed and blank parts dropped, so " A; ;B " gives "A" and "B".
                    oSplit = txtSearch.Split(';');
                    if (oSplit != null && oSplit.Length > 0)
                    {
                        for (int i = 0; i < oSplit.Length; i++)
                        {
                            if (!string.IsNullOrEmpty(oSplit[i].Trim()))
                            {
                                ret.Add(oSplit[i].Trim());
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Récupère le code de la table de code dans la base POSEIDON à partir de la lecture d'une ligne dans le fichier d'insertion UTA.
        /// </summary>
        /// <param name="productCodeUTA">Champ du fichier UTA à convertir.</param>
        /// <returns>Code de la table de code dans la base POSEIDON 0 ou aucun code trouvé.</returns>
        private int GetProductCodeByUTAProductCode(string productCodeUTA)
        {
            // A non-numeric code throws here, outside the try, so the exception reaches the
            // caller.
            int ret = Convert.ToInt32(productCodeUTA);
            try
            {
                // The switch sets the result in every branch, including the default.
                switch (productCodeUTA)
                {
                    case "1110":
                        ret = 3;
                        break;
                    case "1120":
                        ret = 3;
                        break;
                    case "1130":
                        ret = 3;
                        break;
                    case "1140":
                        ret = 3;
                        break;
                    case "1150":
                        ret = 3;
                        break;
                    case "1210":
                        ret = 4;
                        break;
                    case "1215":
                        ret = 4;
                        break;
                    case "1220":
                        ret = 4;
                        break;
                    case "1230":
                        ret = 4;
                        break;
                    case "1240":
                        ret = 4;
                        break;
                    case "1250":
                        ret = 4;
                        break;
                    case "1270":
                        ret = 4;
                        break;
                    case "1280":
                        ret = 4;
                        break;
                    case "1290":
                        ret = 4;
                        break;
                    case "1510":
                        ret = 1;
                        break;
                    case "1520":
                        ret = 4;
                        break;
                    case "1530":
                        ret = 4;
                        break;
                    default:
                        ret = 3;
                        break;
                }
            }
            catch (Exception)
            {
            }
            return ret;
        }

        /// <summary>
        /// Retourne la ligne à traiter si elle correspond à l'un des filtre.
        /// </summary>
        /// <param name="currentLine">Ligne à tester.</param>
        /// <param name="listFilterStartLineToImport">Liste des filtre start line à vérifier.</param>
        /// <param name="listFilterStartLineToNotImport">Liste des filtre not start line à vérifier.</param>
        private string ValidFilterLine(string currentLine, List<string> listFilterStartLineToImport, List<string> listFilterStartLineToNotImport)
        {
            // An empty return value means the line is rejected.
            string ret = currentLine;
            try
            {
                if (!string.IsNullOrEmpty(ret))
                {
                    //Vérification des filtres n'importe pas.
                    if (listFilterStartLineToNotImport != null && listFilterStartLineToNotImport.Count > 0)
                    {
                        for (int i = 0; i < listFilterStartLineToNotImport.Count; i++)
                        {
                            // Exclusion filters are checked first. Any matching prefix rejects the
                            // line, whatever the include filters say.
                            if (ret.StartsWith(listFilterStartLineToNotImport[i]))
                            {
                                ret = string.Empty;
                            }
                            if (string.IsNullOrEmpty(ret))
                            {
                                break;
                            }
                        }
                    }
                    //Vérification des filtres importe.
                    if (!string.IsNullOrEmpty(ret))
                    {
                        if (listFilterStartLineToImport != null && listFilterStartLineToImport.Count > 0)
                        {
                            // When include filters exist, the line is kept only if it starts with
                            // one of them. When that list is empty or null, every line not
                            // excluded is kept.
                            ret = string.Empty;
                            for (int i = 0; i < listFilterStartLineToImport.Count; i++)
                            {
                                if (currentLine.StartsWith(listFilterStartLineToImport[i]))
                                {
                                    ret = currentLine;
                                }
                                if (!string.IsNullOrEmpty(ret))
                                {
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Décode une chaîne de caractères à partir d'un txt dont les caractères du split sont ";".
        /// </summary>
        /// <param name="filter">chaîne de caractères  décoder.</param>
        /// <returns>filtres extrait à partir de la chaîne de caractères passée.</returns>
        private List<string> DecodeFilterStartLine(string filter)
        {
            List<string> ret = null;
            try
            {
                if (!string.IsNullOrEmpty(filter))
                {
                    // Empty segments are dropped. "&#59" stands for a literal ';' inside a filter,
                    // so "A&#59B;C" gives "A;B" and "C".
                    ret = filter.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
                    //Decode ret.
                    if (ret != null && ret.Count > 0)
                    {
                        for (int i = 0; i < ret.Count; i++)
                        {
                            ret[i] = ret[i].Replace("&#59", ";");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Recherche le véhicule pOUR LES INSERTIONS SANS VEHICULE.
        /// </summary>
        private void SearchVehicleOfFuelLine(AppConnectionString parcConn, AppConnectionString dbConn, 
            List<VehicleParc> listVehicleParc, List<FAccreditedCard> listFAccreditedCards, FuelLineImportExport fuelConfig)
        {
            List<FuelLine> listFuelLines = null;
            List<FuelLine> listFuelLineToSave = new List<FuelLine>();
            VehicleParc vehicleParc = null;
            VehicleProcesses vehicleProcesses = new VehicleProcesses();
            FAccreditedCard fAccreditedCard = null;
            List<VehicleParc> listVehicleParcToUpdateOdometer = new List<VehicleParc>();
            VehicleParcProcesses vehicleParcProcesses = new VehicleParcProcesses();
            try
            {
                if (listVehicleParc != null && listVehicleParc.Count > 0)
                {
                    // Only fuel lines that have no vehicle yet are processed.
                    listFuelLines = TreatmentDao.GetAllFuelLineWithEmptyIDVehicleOfDb(parcConn); 
                    if (listFuelLines != null && listFuelLines.Count > 0)
                    {
                        listFuelLines.ForEach(fln =>
                        {
                            vehicleParc = null;
                            if (!string.IsNullOrEmpty(fln.VRN))
                            {
                                // The registration is compared case-insensitively through ToLower
                                // on both sides.
                                vehicleParc = listVehicleParc.Find(v => v != null && !string.IsNullOrEmpty(v.VRN) && v.VRN.ToLower().Equals(fln.VRN.ToLower()));
                            }
                            //Si pas trouvé le véhicule par le VRN => recherche dans les Fuel Card Number.
                            if (vehicleParc == null && fln.VehicleCard > 0)
                            {
                                // The card is looked up as it stood at the time of the fill, so a
                                // card reassigned later links the line to the vehicle it had then.
                                fAccreditedCard = GetFuelCardByFuelCardNumberFromFAccreditedCard(parcConn, fln.VehicleCard, fln.TakingTime);
                                if (fAccreditedCard != null && !string.IsNullOrEmpty(fAccreditedCard.ID_Material))
                                {
                                    vehicleParc = VehicleParcDao.GetVehicleParcByIdParc(parcConn, fAccreditedCard.ID_Material);
                                }
                            }
                            //Vérification VRN, si égale attribue le véhicule à la ligne de fuel, sinon recherche num de carte dans les PA firmes, si pas trouvée recherche sur les PA.
                            if (vehicleParc != null)
                            {
                                // Only lines that received a vehicle are saved. The others stay
                                // without a vehicle for a later run.
                                fln.ID_Vehicle = vehicleParc.PkId;
                                listFuelLineToSave.Add(fln);
                                // The odometer is taken from the line as the import does for a
                                // line of the file, on the activated vehicle loaded with its
                                // odometer (a vehicle found by its card comes without it).
                                VehicleParc vehicleOdometer = listVehicleParc.Find(v => v != null && v.PkId == vehicleParc.PkId);
                                if (IFuelLine.FuelLineUpdateVehicleOdometer && vehicleOdometer != null
                                    && (IFuelLine.FuelLineUpdateVehicleInfOdometer || fln.OdometerValue > vehicleOdometer.OdometerKm)
                                    && vehicleProcesses.ValidOdometerNewValue(fln.OdometerValue, vehicleOdometer.OdometerKm, fln.TakingTime, vehicleOdometer.DateUpdateOdometer, vehicleOdometer.OdometerInDay, IFuelLine.FuelLineUpdateVehicleInfOdometer))
                                {
                                    vehicleOdometer.OdometerKm = fln.OdometerValue;
                                    vehicleOdometer.DateUpdateOdometer = fln.TakingTime;
                                    if (!listVehicleParcToUpdateOdometer.Contains(vehicleOdometer))
                                    {
                                        listVehicleParcToUpdateOdometer.Add(vehicleOdometer);
                                    }
                                }
                            }
                        });
                        if (listFuelLineToSave != null && listFuelLineToSave.Count > 0)
                        {
                            TreatmentDao.SaveFuelLineListInDb(parcConn, listFuelLineToSave);
                            //Calcul consommation
                            List<string> listVehicleId = listFuelLineToSave.Select(fln => fln.ID_Vehicle).Distinct().ToList();
                            // Recalculation starts at midnight of the earliest linked fill. The
                            // called method then goes back 30 more days from there.
                            DateTime periodBegin = listFuelLineToSave.Min(fln => fln.TakingTime);
                            CalculateFuelConsumingByVehicleListIdAndPeriodBegin(parcConn,listVehicleId, periodBegin.Date);
                        }
                        // This is a static configuration switch that applies to every run.
                        if (IFuelLine.FuelLineUpdateVehicleOdometer)
                        {
                            //Modification odomètre si autorisée par la configuration
                            if (listVehicleParcToUpdateOdometer != null && listVehicleParcToUpdateOdometer.Count > 0)
                            {
                                List<string> listProperties = new List<string>()
                                {
                                    Vehicle.OdometerKmTsl,
                                    Vehicle.DateUpdateOdometerTsl
                                };
                                List<IVehicleParc> listVehicleParcItf = ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(listVehicleParcToUpdateOdometer);
                                vehicleParcProcesses.SaveVehicleParcListOnlySpecifiedPropertiesInDb(parcConn, dbConn, listVehicleParcItf, listProperties);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Calcule la consommation aux 100km à partir de l'odomètre renseigné dans les lignes de carburant.
        /// </summary>
        /// <param name="parcConn">Connexion base PA.</param>
        /// <param name="periodBegin">Péride de début de traitement.</param>
        public void CalculateFuelConsumingByVehicleListIdAndPeriodBegin(AppConnectionString parcConn, List<string> listVehicleId, DateTime periodBegin)
        {
            string idVehicle = string.Empty;
            // Rebuilt for each vehicle from its In and Out transactions.
            List<FuelLine> listFuelLineAll;
            List<FuelLine> listFuelLineIn = null;
            List<FuelLine> listFuelLineOut = null;
            List<FuelLine> listFuelLineByVehicleIdAndProductCode = null;
            List<FuelLine> listFuelLine = new List<FuelLine>();
            List<FuelLine> listFuelLineToUpdateProductcodeChanged = new List<FuelLine>();
            List<FuelLine> listFuelLineToSave = null;
            List<int> listVehicleProductCodes = null;
            List<KeyValuePair<string,EFuelProductCode>> listKvpSearchEFuelProductCode = null;
            try 
            {
                if (listVehicleId != null && listVehicleId.Count > 0)
                {
                    listKvpSearchEFuelProductCode = LoadListKvpSearchEFuelProductCode(parcConn);
                    // The window opens 30 days before the requested date so consumption is
                    // recomputed with earlier fills as a base. For example, a period starting on
                    // the 15th is read from the 15th of the month before up to now.
                    periodBegin = periodBegin.AddDays(-30);
                    //Traitement par véhicule.
                    for (int k = 0; k < listVehicleId.Count; k++)
                    {
                        idVehicle = listVehicleId[k];
                        if (!string.IsNullOrEmpty(idVehicle))
                        {
                            listFuelLineAll = new List<FuelLine>();
                            listFuelLineIn = TreatmentDao.GetAllFuelLineByVehicleIdAndInputSourceTypeInPeriodOfDb(parcConn, idVehicle, (int)LiquidTransactionType.In, periodBegin, DateTime.Now);
                            if (listFuelLineIn != null && listFuelLineIn.Count > 0)
                            {
                                listFuelLineAll.AddRange(listFuelLineIn);
                            }
                            listFuelLineOut = TreatmentDao.GetAllFuelLineByVehicleIdAndInputSourceTypeInPeriodOfDb(parcConn, idVehicle, (int)LiquidTransactionType.Out, periodBegin, DateTime.Now);
                            if (listFuelLineOut != null && listFuelLineOut.Count > 0)
                            {
                                listFuelLineAll.AddRange(listFuelLineOut);
                            }
                            if (listFuelLineAll != null && listFuelLineAll.Count > 0)
                            {
                                listFuelLineAll.ForEach(fl =>
                                {
                                    // ProductCode 0 means no code was read from the file, so the
                                    // internal code is used instead. This must happen before the
                                    // grouping below, or those lines would fall into a group of
                                    // code 0.
                                    if (fl.ProductCode == 0)
                                    {
                                        fl.ProductCode = fl.ProductCodeInternal;
                                    }
                                });
                            }
                            // At least two fills are needed to compute consumption between them,
                            // so one line alone is not processed.
                            if (listFuelLineAll != null && listFuelLineAll.Count > 1)
                            {
                                // Lines are sorted by TakingTime before grouping. FindAll keeps
                                // list order, so each product group stays in time order for the
                                // calculation.
                                listFuelLineAll = listFuelLineAll.OrderBy(fl => fl.TakingTime).ToList();
                                // Each distinct product code of the vehicle is processed as its
                                // own series. Consumption is never computed across different
                                // fuels.
                                listVehicleProductCodes = listFuelLineAll.Select(fln => fln.ProductCode).Distinct().ToList();
                                if (listVehicleProductCodes != null && listVehicleProductCodes.Count > 0)
                                {
                                    for (int i = 0; i < listVehicleProductCodes.Count; i++)
                                    {
                                        // A line joins a group if its ProductCode or its
                                        // ProductCodeInternal matches. A line whose two codes
                                        // differ can therefore appear in two groups.
                                        listFuelLineByVehicleIdAndProductCode = listFuelLineAll.FindAll(fln =>
                                        {
                                            return ((fln.ProductCode == listVehicleProductCodes[i]) ||
                                                    (fln.ProductCodeInternal == listVehicleProductCodes[i]));
                                        });
                                        // A group needs at least two fills to produce a
                                        // consumption value.
                                        if(listFuelLineByVehicleIdAndProductCode != null && listFuelLineByVehicleIdAndProductCode.Count > 1)
                                        {
                                            listFuelLineToSave = CalculateFuelLinesConsumingAndAmountPerKilometerWithMultiTaken(listFuelLineByVehicleIdAndProductCode);
                                            if (listFuelLineToSave != null && listFuelLineToSave.Count > 0)
                                            {
                                                listFuelLine.AddRange(listFuelLineToSave);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    //Recherche un éventuel changement de carburant faut de le calculer dans les lignes déjà en bdd.
                    if (listFuelLineToUpdateProductcodeChanged != null && listFuelLineToUpdateProductcodeChanged.Count > 0)
                    {
                        if (listFuelLine != null && listFuelLine.Count > 0)
                        {
                            for (int i = 0; i < listFuelLineToUpdateProductcodeChanged.Count; i++)
                            {
                                // Lines are matched by PkId so a line already recalculated is not
                                // added twice.
                                if (!listFuelLine.Exists(fln => fln.PkId.Equals(listFuelLineToUpdateProductcodeChanged[i].PkId)))
                                {
                                    listFuelLine.Add(listFuelLineToUpdateProductcodeChanged[i]);
                                }
                            }
                        }
                        else
                        {
                            listFuelLine = listFuelLineToUpdateProductcodeChanged;
                        }
                    }
                    //Enregistrement des lignes mises à jour en base de données.
                    if (listFuelLine != null && listFuelLine.Count > 0)
                    {
                        // All updated lines for every vehicle are written in one save after the
                        // loop.
                        TreatmentDao.SaveFuelLineListInDb(parcConn, listFuelLine);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Génère le fichier export.
        /// </summary>
        /// <param name="parcConn">Connexion sur la base de données des parcs.</param>
        /// <param name="dbConn">Connexion sur la base de données des données.</param>
        /// <param name="exportFile">Fichier de sortie.</param>
        /// <returns>vraie si opération OK.</returns>
        private bool DoExportFuelFile(AppConnectionString parcConn, AppConnectionString dbConn, string exportFile, 
            FuelLineImportExport fuelConfig, List<IFuelLine> fuelLinelist)
        {
            bool ret = true;
            FkImportExportBase fkConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, FuelLineImportExport>(fuelConfig);
            FuelLine fuelLine = null;
            string lineToExport = string.Empty;
            try
            {
                //Génération du fichier d'export.
                using (StreamWriter sWrite = new StreamWriter(File.Create(exportFile)))
                {
                    //Ecriture de la ligne d'entête.
                    if (fuelConfig.HaveHeader)
                    {
                        // The header is written once, before any data line.
                        sWrite.WriteLine(DaImportExportTranslator.GetExportHeaderFromExportConfig(fkConfig));
                    }
                    //Ecriture du fichier de sortie pour les données à extraire.
                    fuelLinelist.ForEach(fln =>
                    {
                        // Lines are written in the order of fuelLinelist.
                        sWrite.WriteLine(DaImportExportTranslator.GetExportLineFromBusinessObject(fln.GetOutObjectFromInObject<FuelLine, IFuelLine>(), fkConfig));
                    });
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Créé un nouvel enregistrement de ligne de fuel à partir de l'import.
        /// Vérifie le type de chaque valeur et surcharge les valeurs si configurations avec formats opérations (FieldOperationFormat).
        /// </summary>
        /// <param name="fields">Tableau de valeurs contenant les valeurs d'une ligne de données import trafic.</param>
        /// <returns>FuelLine complété.</returns>
        private FuelLine SetPropertiesInFuelLineDataObject(List<string> fields, FuelLineImportExport config, out EImportExportError error, out string errorInfo)
        {
            FkImportExportBase fkConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, FuelLineImportExport>(config);
            ImportExportColumnConfig ieccOdometerKm = null;
            ImportExportColumnConfig ieccCardNumber = null;
            //Formatage à la mains des conversions de données, base sur l'odomètre (si défini) et sur le carburant (si défini).
            if (fkConfig.ColumnsConfigurationList != null && fkConfig.ColumnsConfigurationList.Count > 0)
            {
                if (fields != null && fields.Count > 0)
                {
                    //Formatage de l'odomètre pour supprimer les espaces et KM.
                    ieccOdometerKm = fkConfig.ColumnsConfigurationList.Find(c => c.TargetColumnId == (int)FuelLineImportExport.EFuelLineColumnsId.OdometerValue);
                    if (ieccOdometerKm != null)
                    {
                        // ColumnIndex is 1-based, so it must not exceed fields.Count. For example,
                        // index 3 is fields[2].
                        if (ieccOdometerKm.ColumnIndex <= fields.Count)
                        {
                            if (!string.IsNullOrEmpty(fields[ieccOdometerKm.ColumnIndex - 1]))
                            {
                                // Character 160 is the non-breaking space. It is removed along
                                // with ordinary spaces, so "12 345 km" becomes "12345".
                                fields[ieccOdometerKm.ColumnIndex - 1] = fields[ieccOdometerKm.ColumnIndex - 1].Replace(Convert.ToChar(160).ToString(), "");
                                fields[ieccOdometerKm.ColumnIndex - 1] = fields[ieccOdometerKm.ColumnIndex - 1].Replace(" ", "");
                                // The text is uppercased first so that "km", "Km" and "KM" are all
                                // removed. The rest of the field is left uppercased.
                                fields[ieccOdometerKm.ColumnIndex - 1] = fields[ieccOdometerKm.ColumnIndex - 1].ToUpper().Replace("KM", "");
                            }
                        }
                    }
                    //Formatage du numéro de carte pour supprimer les tirets.
                    ieccCardNumber = fkConfig.ColumnsConfigurationList.Find(c => c.TargetColumnId == (int)FuelLineImportExport.EFuelLineColumnsId.VehiculeCard);
                    if (ieccCardNumber != null)
                    {
                        if (ieccCardNumber.ColumnIndex <= fields.Count)
                        {
                            if (!string.IsNullOrEmpty(fields[ieccCardNumber.ColumnIndex - 1]))
                            {
                                // Dashes and spaces are removed so the card number matches the
                                // stored card numbers. For example, "1234-5678 90" becomes
                                // "1234567890".
                                fields[ieccCardNumber.ColumnIndex - 1] = fields[ieccCardNumber.ColumnIndex - 1].Replace("-", "");
                                fields[ieccCardNumber.ColumnIndex - 1] = fields[ieccCardNumber.ColumnIndex - 1].Replace(" ", "");
                            }
                        }
                    }
                    // This runs after the odometer and card cleanup, so the operation formats see
                    // the cleaned values.
                    ManageFieldOperationFormat(fkConfig.ColumnsConfigurationList, fields);
                }
            }
            // Conversion errors are reported through error and errorInfo, not by throwing.
            FuelLine ret = DaImportExportTranslator.GetBusinessObjectFromImportExport<FuelLine>(fkConfig, fields, out error, out errorInfo);
            return ret;
        }

        /// <summary>
        /// Recherche la configuration en charge du format opération (FieldOperationFormat) et met à jour la ligne à importer.
        /// </summary>
        /// <param name="listImportExportColumnConfig">Liste des propriétés de configuration.</param>
        /// <param name="fields">Ligne à importer avant traitement.</param>
        private void ManageFieldOperationFormat(List<ImportExportColumnConfig> listImportExportColumnConfig, List<string> fields)
        {
            try
            {
                if (listImportExportColumnConfig != null && listImportExportColumnConfig.Count > 0)
                {
                    if (fields != null && fields.Count > 0)
                    {
                        listImportExportColumnConfig.ForEach(ieca =>
                        {
                            // Every configured ColumnIndex is expected to lie between 1 and
                            // fields.Count. An index outside that range throws here. The exception
                            // is caught and logged, and the remaining columns are then not
                            // formatted.
                            if (!string.IsNullOrEmpty(fields[ieca.ColumnIndex - 1]))
                            {
                                fields[ieca.ColumnIndex - 1] = GetFieldValueWithFieldOperationFormat(fields[ieca.ColumnIndex - 1], ieca.FieldOperationFormat);
                            }
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
        }

        /// <summary>
        /// Retrouve la valeur in value à partir du format.
        /// </summary>
        /// <param name="field">Valeur actuelle.</param>
        /// <param name="fieldOperationFormat">Format à utiliser.</param>
        /// <returns>Valeur modifiée suivant format.</returns>
        private string GetFieldValueWithFieldOperationFormat(string field, string fieldOperationFormat)
        {
            string ret = field;
            string customFormat = fieldOperationFormat;
            Dictionary<string, string> dictReplaces = null;
            List<string> listkeys = null;
            try
            {
                if (!string.IsNullOrEmpty(field) && !string.IsNullOrEmpty(fieldOperationFormat))
                {
                    dictReplaces = ImportExportFormatString.GetDicReplaces(ref customFormat);
                    if (dictReplaces != null && dictReplaces.Count > 0)
                    {
                        listkeys = dictReplaces.Keys.ToList();
                        listkeys.ForEach(k =>
                        {
                            if (dictReplaces.ContainsKey(k))
                            {
                                // The free field key is replaced by the value looked up from the
                                // code that follows it in the format, not by the key itself.
                                if (k.Equals(FREEFIELD_CODE))
                                {
                                    string iFreeFieldCode = GetFreeFieldCodeFromFieldOperationFormat(fieldOperationFormat);
                                    if (!string.IsNullOrEmpty(iFreeFieldCode))
                                    {
                                        string freeFieldCodeValue = FuelData.GetFreeFieldValueFromFreeFieldCode(iFreeFieldCode);
                                        if (!string.IsNullOrEmpty(field))
                                        {
                                            ret = ret.Replace(dictReplaces[k], freeFieldCodeValue);
                                        }
                                    }
                                }
                                else
                                {
                                    // Each other key replaces the text it is mapped to in the
                                    // dictionary.
                                    ret = ret.Replace(dictReplaces[k], k);
                                }
                            }
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Retourne les variables free field lu dans le format opération d'une propriété de configuration d'import channel.
        /// </summary>
        /// <param name="customformat">Format opération d'une propriété de configuration d'import channel.</param>
        /// <returns>Variables free code.</returns>
        private string GetFreeFieldCodeFromFieldOperationFormat(string customformat)
        {
            string ret = null;
            List<string> listFreeFieldCode = null;
            int index = 0;
            int indexEnd = 0;
            string txtFreeFieldCode = string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(customformat))
                {
                    // The code text starts right after the FREEFIELD_CODE marker and runs to the
                    // end of the format.
                    index = customformat.IndexOf(FREEFIELD_CODE);
                    if (index >= 0)
                    {
                        txtFreeFieldCode = customformat.Substring(index + FREEFIELD_CODE.Length, customformat.Length - index - FREEFIELD_CODE.Length);
                        if (!string.IsNullOrEmpty(txtFreeFieldCode))
                        {
                            // A '$' ends the code. Without one, the rest of the format is used.
                            indexEnd = txtFreeFieldCode.IndexOf("$");
                            if(indexEnd >= 0)
                            {
                                txtFreeFieldCode = txtFreeFieldCode.Substring(0, indexEnd);
                            }
                            if (!string.IsNullOrEmpty(txtFreeFieldCode))
                            {
                                // Only the first ';' segment is returned. For example, the text
                                // "AB;CD$" after the marker gives "AB".
                                listFreeFieldCode = txtFreeFieldCode.Split(';').ToList();
                                if (listFreeFieldCode != null && listFreeFieldCode.Count > 0)
                                {
                                    ret = listFreeFieldCode[0];
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }

        /// <summary>
        /// Supprime le fichier de configuration d'export channel en cour de création.
        /// </summary>
        /// <param name="fileName">Fichier de configuration.</param>
        /// <param name="directory">Répertoire de travail.</param>
        /// <returns></returns>
        public bool DeleteImportFuelLineConfigurationFile(string fileName, string directory)
        {
            bool ret = false;
            string completeFileName = Path.Combine(directory, fileName);
            // False means the file did not exist and nothing was deleted.
            ret = File.Exists(completeFileName);
            if (ret)
            {
                File.Delete(completeFileName);
            }
            return ret;
        }

        /// <summary>
        /// Donne le type de la propriété de l'objet FuelLine passé en paramètre.
        /// </summary>
        /// <param name="propertyName">Propriété à tester.</param>
        /// <returns>Type de la propriété passée en paramètre.</returns>
        public Type GetTypeOfFuelLineProperty(string propertyName)
        {
            // The property is looked up by name on FuelLine.
            return FkBusinessObjectDao.GetTypeOfProperty<FuelLine>(propertyName);
        }
    }
}
