using System;
using System.Collections.Generic;
using System.Linq;
using SL_Tools.Connection;
using SoltaRix.Objects;
using System.Windows;
using System.Collections.ObjectModel;
using SL_DAL;
using SL_Tools;
using SL_Business.Objects;
using MisaFen.IObjects;
using SL_Tools.Conversion;

namespace BriveVan.Processes
{
    /// <summary>
    /// TreatmentProcesses.cs, Classe de contrôle et de traitement des prix et modifications sur les véhicules et autres.
    /// </summary>
    public partial class TreatmentProcesses : IDisposable
    {

        #region Gestion des traitements des coûts kilométriques

        /// <summary>
        /// Méthode permettant de récupérer le coût kilométrique le plus adéquat relatif a la période passée en paramètre.
        /// </summary>
        /// <param name="parcConn"> Paramètre de connexion au parc.</param>
        /// <param name="beginOp"> Date de début de la période contenant l'exploitation.</param>
        /// <param name="endOp"> Date de fin de la période contenant l'exploitation.</param>
        /// <returns> Une entité contenant la valeur du coût kilométrique.</returns>
        public KilometerCostCalcul GetAverageForecastKilometerCostCalculForOperationYear(AppConnectionString parcConn, DateTime beginOp, DateTime endOp)
        {
            KilometerCostCalcul lastKcc = null;

            Dictionary<string, object> mapListCriteria = new Dictionary<string, object>();
            // The DBNull criterion on the material id restricts the search to calculations that
            // are not attached to a specific vehicle. The period bounds and both exploitation-year
            // flags must also match.
            mapListCriteria.Add(KilometerCostCalcul.ID_MaterialFullStr, DBNull.Value);
            mapListCriteria.Add("and (" + KilometerCostCalcul.CalculPeriodBeginFullStr, beginOp);
            mapListCriteria.Add("and (" + KilometerCostCalcul.CalculPeriodEndFullStr, endOp);
            mapListCriteria.Add("and (" + KilometerCostCalcul.IsOverExploitYearFullStr, true);
            mapListCriteria.Add("and (" + KilometerCostCalcul.IsSinceBeginExploitYearFullStr, true);
            // Results are sorted newest calculation first, so First() returns the most recent
            // matching calculation.
            List<string> critOrders = new List<string>() { KilometerCostCalcul.CalculateDateFullStr + " desc" };
            List<KilometerCostCalcul> TabKcc = KilometerCostDao.GetByParams<KilometerCostCalcul>(parcConn, null, null, mapListCriteria, null, critOrders);
            if (TabKcc != null && TabKcc.Count > 0)
            {
                lastKcc = TabKcc.First();
            }

            // The result is null when no calculation matches.
            return lastKcc;
        }

        /// <summary>
        /// Fonction recherchant si un véhicule a déjà un coût kilométrique calculé en fonction de la date donnnée en property
        /// </summary>
        /// <param name="calculDate"> Date de calcul du coût kilométrique principal.</param>
        /// <param name="existingCosts"> Liste des coûts kilométriques éventuellement existants.</param>
        /// <param name="vehic"> Véhicule a vérifié.</param>
        /// <returns> Un booléen confirmant ou non l'existence d'un coût kilométrique.</returns>
        private bool IsExistingAlreadyCalculateKilometerCost(DateTime calculDate, List<KilometerCostCalcul> existingCosts, VehicleParc vehic)
        {
            bool exists = false;
            if (existingCosts != null && existingCosts.Count > 0 && vehic != null && calculDate.CompareTo(DateTime.MinValue) > 0)
            {
                // Only the date parts are compared, so two calculations on the same day at
                // different times count as the same. The result is false when the list is empty,
                // the vehicle is null, or calculDate is DateTime.MinValue.
                exists = existingCosts.Exists(kcc => kcc.CalculateDate.Date == calculDate.Date && kcc.ID_Material == vehic.PkId);
            }
            return exists;
        }

        /// <summary>
        /// Fonction permettant de calculer l'odomètre du véhicule sur une période donnée à partir de sa dernière saisie valide et du kilométrage actuel.
        /// </summary>
        /// <param name="kmEntry"> Valeur du kilométrage à l'entrée du véhicule dans l'entreprise.</param>
        /// <param name="actualKm"> Valeur du kilométrage actuel du véhicule (retour des centres de maintenance).</param>
        /// <param name="entryDt"> Date d'entrée du véhicule dans l'entreprise.</param>
        /// <param name="begin"> Date de début de la période de calcul.</param>
        /// <param name="end"> Date de fin de la période de calcul.</param>
        private double GetOdometerValueFromMaterialAndPeriodDays(int kmEntry, int actualKm, DateTime entryDt, DateTime begin, DateTime end)
        {
            double generatedKmForPer = 0;
            // The result is 0 unless both bounds are set and end is strictly after begin.
            if (begin.CompareTo(DateTime.MinValue) > 0 && end.CompareTo(DateTime.MinValue) > 0 && end.CompareTo(begin) > 0)
            {
                double kmEntryCorrec = kmEntry;
                // A negative entry mileage is treated as 0. The value is only estimated when the
                // current mileage is above the entry mileage.
                if (kmEntryCorrec < 0)
                {
                    kmEntryCorrec = 0;
                }
                if (actualKm > kmEntryCorrec)
                {
                    // Days are counted from the entry date to today's date, with any fraction
                    // dropped. An entry date of today or later gives 0 days, and the result then
                    // stays 0.
                    int nbTotalSpendedDays = (int)(DateTime.Now.Date - entryDt).TotalDays;
                    if (nbTotalSpendedDays > 0)
                    {
                        // kmEntryCorrec is a double, so this division is not an integer division.
                        // The daily rate is averaged from the entry date to today rather than over
                        // the requested period. For example, with entry km 10000, current km 46500
                        // and 365 days elapsed, the rate is 36500 / 365 = 100 km per day.
                        double kmPerDay = (actualKm - kmEntryCorrec) / nbTotalSpendedDays;
                        double daysForPer = (end - begin).TotalDays;
                        // The period estimate is truncated to whole kilometres. At 100 km per day
                        // over a period of 30.5 days, the result is 3050.
                        generatedKmForPer = (int)(kmPerDay * daysForPer);
                    }
                }
            }

            return generatedKmForPer;
        }

        /// <summary>
        /// Fonction permettant de calculer l'odomètre du véhicule sur une période donnée à partir des plages TCalActivity.
        /// </summary>
        /// <param name="tcals"> 
        /// Liste des données chronotachygraphiques au format SL concernant un vehicule donné.
        /// </param>
        private double GetOdometerValueFromTCalActivities(List<TCalActivity> tcals)
        {
            double distanceReached = 0;

            // At least two activities are needed, otherwise the distance is 0. The first and last
            // days are taken from list position, so callers must pass activities sorted by
            // BeginDate. If all activities fall on the same day, the same day's entries give both
            // readings, and the result depends only on the two different sort orders.
            if (tcals != null && tcals.Count > 1)
            {
                int firstDayKm = 0;
                int lastDayKm = 0;

                // premier et dernier jour
                DateTime firstDay = tcals.First().BeginDate.Date;
                DateTime lastDay = tcals.Last().BeginDate.Date;

                // km 1er jour...
                bool haveTacho = false;
                // ...service
                List<TCalActivity> firstDayTC = tcals.FindAll(tca => tca.BeginDate.Date == firstDay).ToList();
                if (firstDayTC != null && firstDayTC.Count > 0)
                {
                    // haveTacho is recomputed separately for each day, so one day can use the
                    // tachograph while the other falls back to GPS or manual readings.
                    haveTacho = firstDayTC.Exists(tca => tca.TypeDataSource == (int)SL_Tools.Enums.EDataTypes.Tacho);
                    
                    // The list is sorted by TypeDataSource in descending order and every matching
                    // entry overwrites firstDayKm, so the last eligible entry in that order sets
                    // the first-day reading. When any tachograph entry exists that day, only
                    // tachograph entries are eligible, and GPS and manual entries are ignored.
                    firstDayTC.OrderByDescending(tca => tca.TypeDataSource).ToList().ForEach(tca =>
                    {
                        if (tca.TypeDataSource == (int)SL_Tools.Enums.EDataTypes.Tacho)
                        {
                            firstDayKm = (int)tca.Km;
                        }
                        else if (tca.TypeDataSource == (int)SL_Tools.Enums.EDataTypes.MDTP && !haveTacho)
                        {
                            firstDayKm = (int)tca.Km;
                        }
                        else if (tca.TypeDataSource == (int)SL_Tools.Enums.EDataTypes.Manual && !haveTacho)
                        {
                            firstDayKm = (int)tca.Km;
                        }
                    });

                }
                // ...client
                List<TCalActivity> lastDayTC = tcals.FindAll(tca => tca.BeginDate.Date == lastDay);
                if (lastDayTC != null && lastDayTC.Count > 0)
                {
                    haveTacho = lastDayTC.Exists(tca => tca.TypeDataSource == (int)SL_Tools.Enums.EDataTypes.Tacho);
                    
                    // This loop sorts in ascending order, the reverse of the first-day loop, so
                    // the last eligible entry in ascending TypeDataSource order sets the last-day
                    // reading. Tachograph entries again take precedence over GPS and manual ones
                    // whenever any tachograph entry is present that day.
                    lastDayTC.OrderBy(tca => tca.TypeDataSource).ToList().ForEach(tca =>
                    {
                        if (tca.TypeDataSource == (int)SL_Tools.Enums.EDataTypes.Tacho)
                        {
                            lastDayKm = (int)tca.Km;
                        }
                        else if (tca.TypeDataSource == (int)SL_Tools.Enums.EDataTypes.MDTP && !haveTacho)
                        {
                            lastDayKm = (int)tca.Km;
                        }
                        else if (tca.TypeDataSource == (int)SL_Tools.Enums.EDataTypes.Manual && !haveTacho)
                        {
                            lastDayKm = (int)tca.Km;
                        }
                    });
                }

                // calcul chrono
                distanceReached = lastDayKm - firstDayKm;
            }

            return distanceReached;
        }

        #endregion

        #region Gestion des véhicules en fonction des périodes de calcul

        /// <summary>
		/// Récupère les financings, les insurances et les material d'un contrat
		/// </summary>
		/// <param name="parcConn">Paramètres de connexion à la base de données du parc.</param>
        /// <param name="beginPer">Date de début pour les contrats.</param>
        /// <param name="endPer">Date de fin pour les contrats.</param>
		/// <param name="vehicles"> Collection modifiable des véhicules considérés pour la période passée en paramètre.</param>
		/// <param name="financingDB"> Collection modifiable des financements que les véhicules utilisent relatifs à la période passée en paramètre.</param>
		/// <param name="insuranceDB"> Collection modifiable des assurances que les véhicules utilisent relatifs à la période passée en paramètre.</param>
        /// <param name="contractMaint"> Collection modifiable des contrats de maintenance des véhicules relatifs à la période passée en paramètre.</param>
        /// <param name="otherExpenses"> Collection modifiable des autres dépenses liées aux véhicules pour la période passée en paramètre.</param>
        /// <param name="sinisters"> Collection modifiable des sinistres des véhicules relatifs à la période passée en paramètre.</param>
		private void GetVehiclesWithContrats(AppConnectionString parcConn, AppConnectionString dbConn, DateTime beginPer, DateTime endPer, 
            ref List<IVehicleParc> vehicles, ref List<Financing> financingDB, ref List<Insurance> insuranceDB, 
            ref List<MaintenanceContract> contractMaint, ref List<OtherExpense> otherExpenses, ref List<Sinister> sinisters)
        {
            // récupération des véhicules actuels
            vehicles = ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(VehicleParcDao.GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(dbConn, parcConn));

            // récupération des assurances et financements du parc actuel pour la période 
            List<Insurance> insBdd = null;
            // When no vehicle is found, the financing, insurance, maintenance, expense and
            // sinister lists are left as the caller passed them. Only the vehicles list is
            // replaced.
            if (vehicles != null && vehicles.Count > 0)
            {
                List<string> idListFin = vehicles.Select(veh => veh.ID_Financing).ToList();
                financingDB = VehicleParcDao.GetFinancingByIdListInDB(parcConn, idListFin);
                insuranceDB = new List<Insurance>();
                if (vehicles != null && vehicles.Count > 0)
                {
                    for (int i = 0; i < vehicles.Count; i++)
                    {
                        if (!string.IsNullOrEmpty(vehicles[i].PkId))
                        {
                            // Insurances are queried once per vehicle that has an id, and vehicles
                            // without an id are skipped. Every other collection is fetched in a
                            // single query over the id list.
                            insBdd = VehicleParcDao.GetAllInsuranceByMaterialIdOfDb(parcConn, vehicles[i].PkId);
                            if (insBdd != null && insBdd.Count > 0)
                            {
                                insuranceDB.AddRange(insBdd);
                            }
                        }
                    }
                }

                // The id list includes every vehicle, including any whose PkId is empty.
                List<string> idvList = vehicles.Select(veh => veh.PkId).ToList();
                contractMaint = GetAllMaintenanceContractByMaterialIdListOfDb(parcConn, idvList);
                otherExpenses = ApplicationParcDao.GetAllOtherExpensesFromMaterialIdListOfDb(parcConn, idvList);
                sinisters = VehicleParcDao.GetAllSinisterByVehicleIdListInDB(parcConn, idvList);
            }
        }

        #endregion

        #region Gestion des coûts kilométriques

        /// <summary>
        /// Méthode permettant de sauvegarder en base le coût kilométrique passé en paramètre.
        /// </summary>
        /// <param name="parcConn"> Paramètre de connexion au parc.</param>
        /// <param name="crkCost"> Coût kilométrique à sauvegarder.</param>
        public string SaveKilometerCostInDb(AppConnectionString parcConn, IKilometerCostCalcul crkCost)
        {
            string id = string.Empty;
            KilometerCostCalcul kcc = ObjectConverter.GetOutObjectFromInObject<KilometerCostCalcul, IKilometerCostCalcul>(crkCost);
            // An empty string is returned when conversion gives null or when the save fails. On
            // success, Save fills PkId through the ref parameter.
            if (kcc != null)
            {
                // save
                if (KilometerCostDao.Save<KilometerCostCalcul>(ref kcc, parcConn))
                {
                    id = kcc.PkId;
                }
            }
            return id;
        }

        /// <summary>
        /// Méthode permettant de sauvegarder en base le coût kilométrique passé en paramètre.
        /// </summary>
        /// <param name="parcConn"> Paramètre de connexion au parc.</param>
        /// <param name="crkCostLst"> Les coûts kilométriques à sauvegarder.</param>
        /// <returns> Les IDs des coûts kilométriques sauvegardés.</returns>
        public List<string> SaveKilometerCostListInDb(AppConnectionString parcConn, List<IKilometerCostCalcul> crkCostLst)
        {
            List<string> ids = new List<string>();
            List<KilometerCostCalcul> kccLst = ObjectConverter.GetListObjectsOutListFromInList<KilometerCostCalcul, IKilometerCostCalcul>(crkCostLst);
            if (kccLst != null)
            {
                // The ids are read after SaveList, which fills PkId on the ref list. When the save
                // fails, an empty list is returned.
                if (KilometerCostDao.SaveList<KilometerCostCalcul>(parcConn, ref kccLst))
                {
                    ids = kccLst.Select(obj => obj.PkId).ToList();
                }
            }
            return ids;
        }

        #endregion

        #region Gestion des paramètres de calcul des coûts kilométriques

        /// <summary>
        /// Accesseur au ParamKilometerCostCalcul
        /// </summary>
        /// <param name="parcConn"> Paramètre de connexion au parc.</param>
        public List<ParamKilometerCostCalcul> GetAllParamKilometerCostCalculOfDb(AppConnectionString parcConn)
        {
            // The parameters are returned sorted by Description in descending order.
            return ParamKilometerCostDao.GetAll<ParamKilometerCostCalcul>(parcConn).OrderByDescending(kcc => kcc.Description).ToList();
        }

        /// <summary>
        /// Accesseur au ParamKilometerCostCalcul
        /// </summary>
        /// <param name="parcConn"> Paramètre de connexion au parc.</param>
        /// <param name="idKcc">Id ParamKilometerCostCalcul recherché</param>
        public ParamKilometerCostCalcul GetParamKilometerCostCalculById(AppConnectionString parcConn, string idKcc)
        {
            return ParamKilometerCostDao.GetById<ParamKilometerCostCalcul>(parcConn, idKcc);
        }

        /// <summary>
        /// Méthode permettant de sauvegarder le paramètre de calcul de coût kilométrique en base.
        /// </summary>
        /// <param name="parcConn"> Paramètre de connexion au parc.</param>
        /// <param name="iParamKilometerCostCalcul"> Calcul kilométrique à sauvegarder.</param>
        /// <returns> L'identifiant du paramètre sauvegardé.</returns>
        public string SaveParamKilometerCostInDb(AppConnectionString parcConn, IParamKilometerCostCalcul iParamKilometerCostCalcul)
        {
            string id = string.Empty;
            ParamKilometerCostCalcul kcc = ObjectConverter.GetOutObjectFromInObject<ParamKilometerCostCalcul, IParamKilometerCostCalcul>(iParamKilometerCostCalcul);
            if (kcc != null)
            {
                // save
                if (ParamKilometerCostDao.Save<ParamKilometerCostCalcul>(ref kcc, parcConn))
                {
                    id = kcc.PkId;
                }
            }
            return id;
        }

        /// <summary>
        /// Méthode permettant de supprimer le paramètre de calcul de coût kilométrique en base.
        /// </summary>
        /// <param name="parcConn"> Paramètre de connexion au parc.</param>
        /// <param name="pkId"> Identifiant du paramètre de calcul du coût kilométrique.</param>
        public bool DeleteParamKilometerCostInDb(AppConnectionString parcConn, string pkId)
        {
            bool isDeleted = false;
            // deletion
            if (!string.IsNullOrEmpty(pkId))
            {
                // The row is deleted by its primary key column. False is returned without querying
                // when pkId is null or empty.
                isDeleted = ParamKilometerCostDao.DeleteAllByCriteria<ParamKilometerCostCalcul>(parcConn, "P_ParamKilometerCostCalcul.PK_KCC", pkId);
            }
            return isDeleted;
        }

        #endregion

        #region Gestion des heures de travail

        /// <summary>
        /// Récupère tous les temps de travail calculés.
        /// </summary>
        /// <param name="parcConn"> Paramètre de connexion au parc.</param>
        /// <returns> Tous les temps de travail calculés.</returns>
        public List<WorkingTimesCalcul> GetAllWorkingTimesCalculOfDb(AppConnectionString parcConn)
        {
            return WorkingTimesDao.GetAll<WorkingTimesCalcul>(parcConn).OrderByDescending(wtc => wtc.CalculateDate).ToList();
        }

        /// <summary>
        /// Récupère les temps de travail calculés pour le jour
        /// </summary>
        /// <param name="parcConn"> Paramètre de connexion au parc.</param>
        /// <param name="idWtc"> Identifiant du temps de travail calculé.</param>
        public WorkingTimesCalcul GetWorkingTimesCalculById(AppConnectionString parcConn, string idWtc)
        {
            return WorkingTimesDao.GetById<WorkingTimesCalcul>(parcConn, idWtc);
        }

        /// <summary>
        /// Récupère les temps de travail calculés pour le jour
        /// </summary>
        /// <param name="parcConn"> Paramètre de connexion au parc.</param>
        /// <param name="idMaterial"> Identifiant du véhicule.</param>
        public WorkingTimesCalcul GetWorkingTimesCalculTodayByMaterialId(AppConnectionString parcConn, string idMaterial)
        {
            WorkingTimesCalcul wtc = null;

            DateTime dt = DateTime.Now.Date;

            // The range covers today from 00:00:00 to 23:59:59.
            List<object> lstValues = new List<object>() { " between ", dt, dt.AddDays(1d).AddSeconds(-1.0) };
            Dictionary<string, object> mapListCriteria = new Dictionary<string, object>();
            mapListCriteria.Add(WorkingTimesCalcul.ID_MaterialFullStr, idMaterial);
            mapListCriteria.Add("and (" + WorkingTimesCalcul.CalculateDateFullStr, lstValues);
            List<string> critOrders = new List<string>() { WorkingTimesCalcul.CalculateDateFullStr + " desc" };
            List<WorkingTimesCalcul> TabWtc = WorkingTimesDao.GetByParams<WorkingTimesCalcul>(parcConn, null, null, mapListCriteria, null, critOrders);
            if (TabWtc != null && TabWtc.Count > 0)
            {
                // When several calculations exist for today, the latest one is returned. The
                // result is null when there are none.
                wtc = TabWtc.First();
            }

            return wtc;
        }

        /// <summary>
        /// Méthode permettant de sauvegarder les temps de travail en base.
        /// </summary>
        /// <param name="parcConn"> Paramètre de connexion au parc.</param>
        /// <param name="workingTimesList"> Les temps de travail à sauvegarder.</param>
        /// <returns> Les IDs des temps de travail sauvegardés.</returns>
        public List<string> SaveWorkingTimesListInDb(AppConnectionString parcConn, List<IWorkingTimesCalcul> workingTimesList)
        {
            List<string> ids = new List<string>();
            List<WorkingTimesCalcul> wtcLst = ObjectConverter.GetListObjectsOutListFromInList<WorkingTimesCalcul, IWorkingTimesCalcul>(workingTimesList);
            if (wtcLst != null)
            {
                if (WorkingTimesDao.SaveList<WorkingTimesCalcul>(parcConn, ref wtcLst))
                {
                    ids = wtcLst.Select(obj => obj.PkId).ToList();
                }
            }
            return ids;
        }

        /// <summary>
        /// Méthode permettant de supprimer des temps de travail en base.
        /// </summary>
        /// <param name="parcConn"> Paramètre de connexion au parc.</param>
        /// <param name="listIWorkingTimes"> Les temps de travail à supprimer.</param>
        public bool DeleteWorkingTimesCalculList(AppConnectionString parcConn, List<IWorkingTimesCalcul> listIWorkingTimes)
        {
            bool isDeleted = false;

            List<WorkingTimesCalcul> listWorkingTimes = ObjectConverter.GetListObjectsOutListFromInList<WorkingTimesCalcul, IWorkingTimesCalcul>(listIWorkingTimes);
            // False is returned when there is nothing to delete, so false does not necessarily
            // mean the deletion failed.
            if (listWorkingTimes != null && listWorkingTimes.Count > 0)
            {
                isDeleted = WorkingTimesDao.DeleteList<WorkingTimesCalcul>(parcConn, ref listWorkingTimes);
            }

            return isDeleted;
        }

        /// <summary>
        /// Calcul de Km et des temps de travail en base pour chaque véhicule ( KM et Temps de travail ).
        /// </summary>
        /// <param name="parcConn"> Paramètre de connexion au parc.</param>
        /// <param name="dbConn"> Paramètre de connexion à la base de données du tour de contrôle.</param>
        /// <param name="beginExploitYear"> Date du début de l'année d'exploitation.</param>
        /// <param name="calculDt"> Date du calcul.</param>
        /// <param name="calculMode"> Mode de calcul choisi.</param>
        /// <param name="beginPer"> Date de début de période.</param>
        /// <param name="endPer"> Date de fin de période.</param>
        public void CalculateWorkingTimes(AppConnectionString parcConn, AppConnectionString dbConn, DateTime beginExploitYear, DateTime beginPer, DateTime endPer, DateTime calculDt, byte calculMode)
        {
            // All existing working-time calculations are loaded once and passed to each vehicle's
            // computation.
            List<WorkingTimesCalcul> wtcDB = WorkingTimesDao.GetAll<WorkingTimesCalcul>(parcConn);

            // récupération des véhicules actuels dont le kilométrage est activé de la base de données du parc
            List<IVehicleParc> vehicles = ObjectConverter.GetListObjectsOutListFromInList<IVehicleParc, VehicleParc>(VehicleParcDao.GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(dbConn, parcConn));

            if (vehicles != null && vehicles.Count > 0)
            {
                // récupération des activités TCal
                List<string> vehList = vehicles.Select(veh => veh.PkId).ToList();
                // Activities are loaded for all vehicles in a single query. The window starts the
                // day before the first day of the operating year and ends at endPer.
                List<TCalActivity> tcas = GetTCalActivityForKmOfVehicle(dbConn, vehList, beginExploitYear.Date.AddDays(-1), endPer);
                List<TCalActivity> calActVeh = null;

                // calcul des temps de travail à date de chaque véhicule, qui n'est pas modifié
                IVehicleParc vehic = null;

                // création d'une liste des wtcs
                List<WorkingTimesCalcul> wtcs = new List<WorkingTimesCalcul>();

                for (int i = 0; i < vehicles.Count; i++)
                {
                    vehic = vehicles.ElementAt(i);

                    calActVeh = null;
                    if (tcas != null)
                        // on récupère les tcals restant correspondant au véhicule.
                        calActVeh = tcas.FindAll(tca => tca.ID_Material == vehic.PkId).OrderBy(tca => tca.BeginDate).ToList();

                    // Only the vehicle's id is read here; the vehicle itself is not changed, so it
                    // is not saved back. New calculations are
                    // appended to wtcs and saved together after the loop.
                    CalculWorkingTimesForVehicle(ref vehic, ref wtcs, wtcDB, beginExploitYear, calculDt, beginPer, endPer, calActVeh, calculMode);
                }

                // save des wtcs
                if (wtcs != null && wtcs.Count > 0)
                {
                    // All calculations produced for every vehicle are written in one batch, and
                    // only when there is at least one.
                    bool saved = WorkingTimesDao.SaveList<WorkingTimesCalcul>(parcConn, ref wtcs);
                }
            }
        }

        #endregion

    }
}
