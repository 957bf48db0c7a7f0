using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Text;
using SoltaRix.Objects;
using SL_DAL;
using MisaFen.IObjects;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_Tools.Enums;
using SL_Business.Objects;

namespace BriveVan.Processes
{
    /// <summary>
    /// Processus technique pour la manipulation des données savoirs.
    /// </summary>
    public partial class TreatmentProcesses : IDisposable
    {
        #region Methodes Donnée : InvoiceInvoice
        /// <summary>
        /// Demande la sauvegarde d'un Invoice contenu dans un objet IInvoice dans la base de donnée de SL.
        /// </summary>
        /// <param name="parcConn">AppConnectionString de la base principale.</param>
        /// <param name="invoice">Invoice à sauvegarder.</param>
        /// <returns></returns>
        public string SaveInvoiceInDb(AppConnectionString parcConn, IInvoice invoice)
        {
            // An empty string means the conversion gave null or the save reported failure.
            var pkId = string.Empty;

            // tentative de recupere l'obj 'natif' de l'iContainers
            var lgObject = ObjectConverter.GetOutObjectFromInObject<Invoice, IInvoice>(invoice);

            if (lgObject != null)
            {
                // Save takes the object by ref, so PkId is read from the object the DAO hands
                // back. For a new row, that is the id the DAO assigned.
                if (InvoiceDao.Save(ref lgObject, parcConn))
                {
                    pkId = lgObject.PkId;
                }
            }

            return pkId;
        }
        /// <summary>
        /// Demande la suppresion d'un Invoice dans la base de donnée de SL via son Id.
        /// </summary>
        /// <param name="parcConn">AppConnectionString de la base principale.</param>
        /// <param name="idInvoice">Id de la ligne à supprimer.</param>
        /// <returns></returns>
        public bool DeleteInvoiceInDb(AppConnectionString parcConn, string idInvoice)
        {
            var isDeleted = false;

            // An empty or null id skips the delete and returns false.
            if (!string.IsNullOrEmpty(idInvoice))
            {
                isDeleted = InvoiceDao.DeleteAllByCriteria<Invoice>(parcConn, "F_Invoice.PK_FI", idInvoice);
            }

            return isDeleted;
        }

        /// <summary>
        /// Calcule la date de facturation optimum à partir d'une date de debut et des règles utilisée.
        /// </summary>
        /// <param name="startDate">Date de debut.</param>
        /// <param name="calculType">Type du calcul final.</param>
        /// <param name="finalDateValue">Valeur du calcul final.</param>
        /// <returns></returns>
        public DateTime CalculateInvoiceDate(DateTime startDate, EFinalDateCalculType calculType, int finalDateValue)
        {
            var retDate = startDate;

            // rajout du nombre de jour
            retDate = retDate.AddDays(finalDateValue);
            // verification des options de passage au dernier jour du mois
            if (calculType == EFinalDateCalculType.EndMonthDays)
            {
                // The month is taken after the days were added, so the result can fall in a later
                // month. If the start is the 20th and 15 days are added, the date lands early in
                // the next month and then moves to that month's last day.
                var lastDay = DateTime.DaysInMonth(retDate.Year, retDate.Month);

                // The new DateTime has no time part, so EndOfMonth results are always at midnight.
                // With any other calculation type, the time of startDate is kept.
                retDate = new DateTime(retDate.Year, retDate.Month, lastDay);
            }

            return retDate;
        }
        #endregion

        #region Methodes Donnée : RPeriodKilometerData

        /// <summary>
        /// Demande la suppresion des RPeriodKilometerData de la base de donnée de SL via ParcConnection
        /// </summary>
        /// <param name="parcConn">AppConnectionString de la base principale.</param>
        /// <returns></returns>
        public bool DeleteAllKmLine(AppConnectionString parcConn)
        {
            var isDeleted = false;

            // No criterion is passed, so every row of the period table is removed.
            isDeleted = PeriodKmDataDao.DeleteAll<RPeriodKilometerData>(parcConn);

            return isDeleted;
        }

        /// <summary>
        /// Demande la liste des périodes kilométriques pour un véhicule contenues dans la base de donnée de SL uniquement les mois différents
        /// </summary>
        /// <param name="parcConn">ParcConnServ (chaine de connexion de la base principale).</param>
        /// <param name="vehicleId">Id du véhicule.</param>
        /// <returns></returns>
        public List<DateTime> GetAllPeriodKilometerDataOfVehicleForCalendarColor(AppConnectionString parcConn, string vehicleId)
        {
            List<DateTime> retObj = null;
            List<RPeriodKilometerData> periodKilometerDataFind = null;

            try
            {
                // preparation de l'obj de retour
                var listColumns = new List<string> { RPeriodKilometerData.BeginDateFullStr };

                // recuperation des périodes via une requete dynamique
                var criteriaList = new Dictionary<string, object> { { RPeriodKilometerData.ID_MaterialFullStr, vehicleId } };

                // critère de tri
                // aucun

                periodKilometerDataFind = PeriodKmDataDao.GetByParams<RPeriodKilometerData>(parcConn, listColumns, null, criteriaList, null, null);

                // The result stays null when nothing matches or when the query throws, never an
                // empty list.
                if (periodKilometerDataFind != null && periodKilometerDataFind.Count > 0)
                {
                    // on prend uniquement les mois différents
                    retObj = periodKilometerDataFind.Select(gl => gl.BeginDate).Distinct().ToList();
                }
            }
            catch
            {
            }

            return retObj;
        }

        /// <summary>
        /// Demande la liste des périodes kilométriques contenues dans la base de donnée de SL.
        /// </summary>
        /// <param name="parcConn">ParcConnServ (chaine de connexion de la base principale).</param>
        /// <returns></returns>
        public List<RPeriodKilometerData> GetAllPeriodKilometerDataOfDb(AppConnectionString parcConn)
        {
            // ToList gives the caller its own list, not the DAO's enumerable.
            return PeriodKmDataDao.GetAll<RPeriodKilometerData>(parcConn).ToList();
        }

        /// <summary>
        /// Demande la liste des périodes kilométriques contenues dans la base de donnée de SL pour une période de temps donnée
        /// </summary>
        /// <param name="parcConn">ParcConnServ (chaine de connexion de la base principale).</param>
        /// <param name="begin">debut de la période</param>
        /// <param name="end">fin de la période</param>
        /// <returns></returns>
        public List<RPeriodKilometerData> GetAllPeriodKilometerDataInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end)
        {
            // preparation de l'obj de retour
            var criteriaList = new Dictionary<string, object>();

            // The range covers whole days from midnight of begin to the last second of end. If end
            // falls on day D at any hour, the upper bound is D at 23:59:59.
            var criteriaLstDateBegin = new List<object> { " between ", begin.Date, end.Date.AddDays(1) .AddSeconds(-1)};

            criteriaList.Add(RPeriodKilometerData.BeginDateFullStr, criteriaLstDateBegin);

            // The same bound list is reused for the end date, so both the start and the end of a
            // period must fall inside the window.
            criteriaList.Add("and (" + RPeriodKilometerData.EndDateFullStr, criteriaLstDateBegin);
			
			// Results are sorted by begin date ascending, so callers get periods in time order.
			var listSorts = new List<string> {RPeriodKilometerData.BeginDateFullStr + " asc"};

			// recuperation directe
			return PeriodKmDataDao.GetByParams<RPeriodKilometerData>(parcConn, null, null, criteriaList, null, listSorts);
        }

        /// <summary>
        /// Demande la liste des périodes kilométriques contenues dans la base de donnée de SL pour un véhicule
        /// </summary>
        /// <param name="parcConn">ParcConnServ (chaine de connexion de la base principale)</param>
        /// <param name="materialId">identifiant du materiel</param>
        /// <returns></returns>
        public List<RPeriodKilometerData> GetAllPeriodKilometerDataByMaterialIdOfDb(AppConnectionString parcConn, string materialId)
        {
            // The id is passed as the criterion value without the empty check used elsewhere.
            return PeriodKmDataDao.GetAllByCriteria<RPeriodKilometerData>(parcConn, RPeriodKilometerData.ID_MaterialFullStr, materialId);
        }

        /// <summary>
        /// Demande la liste des périodes kilométriques contenues dans la base de donnée de SL pour un véhicule et pour une période de temps donnée
        /// </summary>
        /// <param name="parcConn">ParcConnServ (chaine de connexion de la base principale).</param>
        /// <param name="materialId">identifiant du materiel</param>
        /// <param name="begin">debut de la période</param>
        /// <param name="end">fin de la période</param>
        /// <returns></returns>
        public List<RPeriodKilometerData> GetAllPeriodKilometerDataByMaterialIdInPeriodOfDb(AppConnectionString parcConn, string materialId, DateTime begin, DateTime end)
        {
            // preparation de l'obj de retour
            var criteriaList = new Dictionary<string, object>();

            criteriaList.Add(RPeriodKilometerData.ID_MaterialFullStr, materialId);

            // The range widens to whole days. If begin is at 14:30, the lower bound becomes
            // midnight of that day, and the upper bound is the last second of end's day.
            var criteriaLstDateBegin = new List<object> { " between ", begin.Date, end.Date.AddDays(1).AddSeconds(-1) };

            criteriaList.Add("and (" + RPeriodKilometerData.BeginDateFullStr, criteriaLstDateBegin);

            criteriaList.Add("and (" + RPeriodKilometerData.EndDateFullStr, criteriaLstDateBegin);

            var listSorts = new List<string> { RPeriodKilometerData.BeginDateFullStr + " asc" };

            // recuperation directe
            return PeriodKmDataDao.GetByParams<RPeriodKilometerData>(parcConn, null, null, criteriaList, null, listSorts);
        }

        /// <summary>
        /// Returns the odometer value at the end of the last period of this vehicle that ended
        /// before dt.
        /// </summary>
        public int GetPreviousIRPeriodKilometerDataOdometerFinished(AppConnectionString parcConn, string materialId, DateTime dt)
        {
            var result = 0;

            if (!string.IsNullOrEmpty(materialId))
            {
                // preparation de l'obj de retour
                var listColumns = new List<string> { "TOP  1", RPeriodKilometerData.KilometerFinishFullStr, RPeriodKilometerData.EndDateFullStr };

                var criteriaList = new Dictionary<string, object>();

                criteriaList.Add(RPeriodKilometerData.ID_MaterialFullStr, materialId);

                // The comparison is strict, so a period ending exactly at dt is left out.
                criteriaList.Add("and (" + RPeriodKilometerData.EndDateFullStr + " < ", dt);

                // The descending order is what lets TOP 1 pick the latest end date.
                var order = new List<string> { RPeriodKilometerData.EndDateFullStr + " desc" };

                var firstIRPeriodKilometerData = PeriodKmDataDao.GetByParams<RPeriodKilometerData>(parcConn, listColumns,
                                                                                          null, criteriaList, null, order);

                if (firstIRPeriodKilometerData != null && firstIRPeriodKilometerData.Count > 0)
                {
                    // The result is 0 when materialId is empty or when no earlier period exists.
                    // Callers cannot tell that apart from a real reading of 0.
                    result = firstIRPeriodKilometerData[0].KilometerFinish;
                }
            }

            return result;
        }

        /// <summary>
        /// Demande la liste des périodes kilométriques contenues dans la base de donnée de SL pour une liste de vehicule
        /// </summary>
        /// <param name="parcConn">ParcConnServ (chaine de connexion de la base principale).</param>
        /// <param name="materialIdList">liste des identifiants du materiel</param>
        /// <returns></returns>
        public List<RPeriodKilometerData> GetAllPeriodKilometerDataByMaterialIdListOfDb(AppConnectionString parcConn, List<string> materialIdList)
        {
            List<RPeriodKilometerData> listObjs = null;

            // A null or empty id list returns null without querying, instead of returning every
            // row.
            if (materialIdList != null && materialIdList.Count > 0)
            {
                var criteriaList = new Dictionary<string, object>();
                var sbLstmodel = new StringBuilder();

                sbLstmodel.Append(" where _(_" + RPeriodKilometerData.ID_MaterialFullStr + " in ( ");

                var comaIn = string.Empty;

                foreach (var model in materialIdList)
                {
                    // ajout
                    sbLstmodel.Append(comaIn);
                    sbLstmodel.Append("'");
                    // Single quotes inside an id are doubled so the quoted literal stays closed. A
                    // null id becomes an empty literal, so the list never fails on a null entry.
                    sbLstmodel.Append((model ?? string.Empty).Replace("'", "''"));
                    sbLstmodel.Append("'");

                    // Only the first item goes in without a separator, and every later item gets a
                    // leading comma. Ids a, b and c give 'a','b','c'.
                    if (string.IsNullOrEmpty(comaIn))
                    {
                        comaIn = ",";
                    }
                }

                sbLstmodel.Append("_)__)_");

                criteriaList.Add(" where ", sbLstmodel.ToString());

                // critère de tri
                var listSorts = new List<string> { RPeriodKilometerData.BeginDateFullStr + " asc" };

                // recuperation directe
                listObjs = PeriodKmDataDao.GetByParams<RPeriodKilometerData>(parcConn, null, null, criteriaList, null, listSorts);
            }

            return listObjs;
        }

        /// <summary>
        /// Demande la liste des périodes kilométriques contenues dans la base de donnée de SL pour une liste de vehicule et pour une période de temps donnée
        /// </summary>
        /// <param name="parcConn">ParcConnServ (chaine de connexion de la base principale).</param>
        /// <param name="materialIdList">liste des identifiants du materiel</param>
        /// <param name="begin">debut de la période</param>
        /// <param name="end">fin de la période</param>
        /// <returns></returns>
        public List<RPeriodKilometerData> GetAllPeriodKilometerDataByMaterialIdListInPeriodOfDb(AppConnectionString parcConn, List<string> materialIdList, DateTime begin, DateTime end)
        {
            List<RPeriodKilometerData> listObjs = null;

            // A null or empty id list returns null and runs no query.
            if (materialIdList != null && materialIdList.Count > 0)
            {
                var criteriaList = new Dictionary<string, object>();
                var sbLstmodel = new StringBuilder();

                sbLstmodel.Append(" where _(_" + RPeriodKilometerData.ID_MaterialFullStr + " in ( ");

                var comaIn = string.Empty;

                foreach (var model in materialIdList)
                {
                    // ajout
                    sbLstmodel.Append(comaIn);
                    sbLstmodel.Append("'");
                    // Single quotes in the id are doubled to keep the literal closed. A null entry
                    // becomes an empty quoted value.
                    sbLstmodel.Append((model ?? string.Empty).Replace("'", "''"));
                    sbLstmodel.Append("'");

                    // The first id gets no separator and the rest get a leading comma, so a single
                    // id gives 'x' with no stray comma.
                    if (string.IsNullOrEmpty(comaIn))
                    {
                        comaIn = ",";
                    }
                }

                sbLstmodel.Append("_)_and (");
                // Begin and end are written with the exact time of day given. The single-vehicle
                // and single-model overloads instead widen the range to whole days. Both dates are
                // formatted as "yyyy-MM-dd HH:mm:ss", and SQL Server CONVERT style 120 reads that
                // text back as a DATETIME.
                sbLstmodel.Append(RPeriodKilometerData.BeginDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                sbLstmodel.Append("and (" + RPeriodKilometerData.EndDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");

                sbLstmodel.Append("_)_");

                criteriaList.Add(" where ", sbLstmodel.ToString());

                // critère de tri
                var listSorts = new List<string> { RPeriodKilometerData.BeginDateFullStr + " asc" };

                // recuperation directe
                listObjs = PeriodKmDataDao.GetByParams<RPeriodKilometerData>(parcConn, null, null, criteriaList, null, listSorts);
            }

            return listObjs;
        }

        /// <summary>
        /// Demande la liste des périodes kilométriques contenues dans la base de donnée de SL pour un model de véhicule donné
        /// </summary>
        /// <param name="parcConn">ParcConnServ (chaine de connexion de la base principale).</param>
        /// <param name="model">model de véhicule</param>
        /// <returns></returns>
        public List<RPeriodKilometerData> GetAllPeriodKilometerDataByMaterialModelOfDb(AppConnectionString parcConn, byte model)
        {
            // The byte model is passed as is as the single equality criterion.
            return PeriodKmDataDao.GetAllByCriteria<RPeriodKilometerData>(parcConn, RPeriodKilometerData.MaterialModelFullStr, model);
        }

        /// <summary>
        /// Demande la liste des périodes kilométriques contenues dans la base de donnée de SL pour un model de véhicule donné et pour une période de temps donnée
        /// </summary>
        /// <param name="parcConn">ParcConnServ (chaine de connexion de la base principale).</param>
        /// <param name="model">model de véhicule</param>
        /// <param name="begin">debut de la période</param>
        /// <param name="end">fin de la période</param>
        /// <returns></returns>
        public List<RPeriodKilometerData> GetAllPeriodKilometerDataByMaterialModelInPeriodOfDb(AppConnectionString parcConn, byte model, DateTime begin, DateTime end)
        {
            // preparation de l'obj de retour
            var criteriaList = new Dictionary<string, object>();

            // The model criterion comes first, and the two date criteria are chained after it with
            // "and (" keys.
            criteriaList.Add(RPeriodKilometerData.MaterialModelFullStr, model);

            // The range widens to whole days, as in the other single-criterion overloads. Both the
            // begin-date and end-date criteria share this one list.
            var criteriaLstDateBegin = new List<object> { " between ", begin.Date, end.Date.AddDays(1).AddSeconds(-1) };

            criteriaList.Add("and (" + RPeriodKilometerData.BeginDateFullStr, criteriaLstDateBegin);

            criteriaList.Add("and (" + RPeriodKilometerData.EndDateFullStr, criteriaLstDateBegin);

            var listSorts = new List<string> { RPeriodKilometerData.BeginDateFullStr + " asc" };

            // recuperation directe
            return PeriodKmDataDao.GetByParams<RPeriodKilometerData>(parcConn, null, null, criteriaList, null, listSorts);
        }

        /// <summary>
        /// Demande la liste des périodes kilométriques contenues dans la base de donnée de SL pour une liste de model de véhicule
        /// </summary>
        /// <param name="parcConn">ParcConnServ (chaine de connexion de la base principale).</param>
        /// <param name="modelList">liste des model de véhicule</param>
        /// <returns></returns>
        public List<RPeriodKilometerData> GetAllPeriodKilometerDataByMaterialModelListOfDb(AppConnectionString parcConn, List<byte> modelList)
        {
            List<RPeriodKilometerData> listObjs = null;

            // A null or empty model list returns null without any query.
            if (modelList != null && modelList.Count > 0)
            {
                var criteriaList = new Dictionary<string, object>();
                var sbLstmodel = new StringBuilder();

                sbLstmodel.Append(" where _(_" + RPeriodKilometerData.MaterialModelFullStr + " in ( ");

                var comaIn = string.Empty;

                foreach (var model in modelList)
                {
                    // ajout
                    sbLstmodel.Append(comaIn + model);

                    if (string.IsNullOrEmpty(comaIn))
                    {
                        comaIn = ",";
                    }
                }

                sbLstmodel.Append("_)__)_");

                criteriaList.Add(" where ", sbLstmodel.ToString());

                // critère de tri
                var listSorts = new List<string> { RPeriodKilometerData.BeginDateFullStr + " asc" };

                // recuperation directe
                listObjs = PeriodKmDataDao.GetByParams<RPeriodKilometerData>(parcConn, null, null, criteriaList, null, listSorts);
            }

            return listObjs;
        }

        /// <summary>
        /// Demande la liste des périodes kilométriques contenues dans la base de donnée de SL pour une liste de model de véhicule donnée et pour une période de temps donnée
        /// </summary>
        /// <param name="parcConn">ParcConnServ (chaine de connexion de la base principale).</param>
        /// <param name="modelList">liste des model de véhicule</param>
        /// <param name="begin">debut de la période</param>
        /// <param name="end">fin de la période</param>
        /// <returns></returns>
        public List<RPeriodKilometerData> GetAllPeriodKilometerDataByMaterialModelListInPeriodOfDb(AppConnectionString parcConn, List<byte> modelList, DateTime begin, DateTime end)
        {
            List<RPeriodKilometerData> listObjs = null;

            // A null or empty model list returns null and nothing is queried.
            if (modelList != null && modelList.Count > 0)
            {
                var criteriaList = new Dictionary<string, object>();
                var sbLstmodel = new StringBuilder();

                sbLstmodel.Append(" where _(_" + RPeriodKilometerData.MaterialModelFullStr + " in ( ");

                var comaIn = string.Empty;

                foreach (var model in modelList)
                {
                    // ajout
                    sbLstmodel.Append(comaIn + model);

                    if (string.IsNullOrEmpty(comaIn))
                    {
                        comaIn = ",";
                    }
                }

                sbLstmodel.Append("_)_and (");
                // Begin and end keep their time of day here, unlike the single-model overload,
                // which widens the range to whole days. Style 120 matches the "yyyy-MM-dd
                // HH:mm:ss" text passed to CONVERT, so the value reads the same whatever the
                // culture.
                sbLstmodel.Append(RPeriodKilometerData.BeginDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                sbLstmodel.Append("and (" + RPeriodKilometerData.EndDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");

                sbLstmodel.Append("_)_");

                criteriaList.Add(" where ", sbLstmodel.ToString());

                // critère de tri
                var listSorts = new List<string> { RPeriodKilometerData.BeginDateFullStr + " asc" };

                // recuperation directe
                listObjs = PeriodKmDataDao.GetByParams<RPeriodKilometerData>(parcConn, null, null, criteriaList, null, listSorts);
            
            }

            return listObjs;
        }
		
        /// <summary>
        /// Demande la liste des périodes kilométriques contenues dans la base de donnée de SL via son Id.
        /// </summary>
        /// <param name="parcConn">ParcConnServ (chaine de connexion de la base principale).</param>
        /// <param name="idPeriodKmData">Id de la ligne à retourner.</param>
        /// <returns></returns>
        public RPeriodKilometerData GetPeriodKilometerDataById(AppConnectionString parcConn, string idPeriodKmData)
        {
            return PeriodKmDataDao.GetById<RPeriodKilometerData>(parcConn, idPeriodKmData);
        }

        /// <summary>
        /// Demande la sauvegarde d'un IRPeriodKilometerData dans la base de donnée de SL.
        /// </summary>
        /// <param name="parcConn">AppConnectionString de la base principale.</param>
        /// <param name="periodKmData">IRPeriodKilometerData à sauvegarder.</param>
        /// <returns></returns>
        public string SavePeriodKilometerDataInDb(AppConnectionString parcConn, IRPeriodKilometerData periodKmData)
        {
            // An empty string is returned when conversion or save fails, and the id otherwise.
            var pkId = string.Empty;

            // tentative de recupere l'obj 'natif' de l'iContainers
            var lgObject = ObjectConverter.GetOutObjectFromInObject<RPeriodKilometerData, IRPeriodKilometerData>(periodKmData);

            if (lgObject != null)
            {
                if (PeriodKmDataDao.Save(ref lgObject, parcConn))
                {
                    pkId = lgObject.PkId;
                }
            }
            
            return pkId;
        }

        /// <summary>
        /// Demande la sauvegarde d'une liste de RPeriodKilometerData dans la base de donnée de SL.
        /// </summary>
        /// <param name="parcConn">AppConnectionString de la base principale.</param>
        /// <param name="periodKmDataList">List IRPeriodKilometerData à sauvegarder.</param>
        /// <returns></returns>
        public List<string> SavePeriodKilometerDataListInDb(AppConnectionString parcConn, List<IRPeriodKilometerData> periodKmDataList)
        {
            var retValue = new List<string>();

            // conversion des données
            var lstobjs = ObjectConverter.GetListObjectsOutListFromInList<RPeriodKilometerData, IRPeriodKilometerData>(periodKmDataList);

            // A failed conversion or save returns an empty list, never null.
            if (lstobjs != null)
            {
                if (PeriodKmDataDao.SaveList(parcConn, ref lstobjs))
                {
                    // The ids come back in the order of the converted list after SaveList has
                    // filled them in.
                    retValue = lstobjs.Select(obj => obj.PkId).ToList();
                }
            }

            return retValue;
        }

        /// <summary>
        /// Demande de suppresion d'un RPeriodKilometerData dans la base de donnée de SL via son Id.
        /// </summary>
        /// <param name="parcConn">AppConnectionString de la base principale.</param>
        /// <param name="idPeriodKmData">Id de la ligne à supprimer.</param>
        /// <returns></returns>
        public bool DeletePeriodKilometerDataInDb(AppConnectionString parcConn, string idPeriodKmData)
        {
            var isDeleted = false;

            // An empty or null id returns false without calling the DAO.
            if (!string.IsNullOrEmpty(idPeriodKmData))
            {
                // The primary-key column name is given as a literal, so it must match the table's
                // real column.
                isDeleted = PeriodKmDataDao.DeleteAllByCriteria<RPeriodKilometerData>(parcConn, "R_PeriodKilometerData.PK_PKD", idPeriodKmData);
            }

            return isDeleted;
        }

        /// <summary>
        /// Demande la suppresion d'une liste de RPeriodKilometerData dans la base de donnée de SL.
        /// </summary>
        /// <param name="parcConn">AppConnectionString de la base principale.</param>
        /// <param name="periodKmDataList">Liste de RPeriodKilometerData à supprimer.</param>
        /// <returns></returns>
        public bool DeletePeriodKilometerDataListInDb(AppConnectionString parcConn, List<IRPeriodKilometerData> periodKmDataList)
        {
            var isDeleted = false;

            var lstobjs = ObjectConverter.GetListObjectsOutListFromInList<RPeriodKilometerData, IRPeriodKilometerData>(periodKmDataList);

            // An empty or failed conversion skips the DAO call and returns false.
            if (lstobjs != null && lstobjs.Count > 0)
            {
                isDeleted = PeriodKmDataDao.DeleteList<RPeriodKilometerData>(parcConn, ref lstobjs);
            }
        
            return isDeleted;
        }
		
		/// <summary>
        /// Demande la suppresion d'une liste de KilometerCostCalcul dans la base de donnée de SL.
        /// </summary>
        /// <param name="parcConn">AppConnectionString de la base principale.</param>
        /// <param name="listIKilometerCostCalculList">liste de KilometerCostCalcul à supprimer.</param>
        /// <returns></returns>
        public bool DeleteKilometerCostCalculListInDb(AppConnectionString parcConn, List<IKilometerCostCalcul> listIKilometerCostCalculList)
        {
            var isDeleted = false;

            // conversion des données
            var listKilometerCostCalcul = ObjectConverter.GetListObjectsOutListFromInList<KilometerCostCalcul, IKilometerCostCalcul>(listIKilometerCostCalculList);

            // Nothing is sent to the DAO when the conversion yields null or no items. The method
            // then returns false.
            if (listKilometerCostCalcul != null && listKilometerCostCalcul.Count > 0)
            {
                isDeleted = KilometerCostDao.DeleteList<KilometerCostCalcul>(parcConn, ref listKilometerCostCalcul);
            }

            return isDeleted;
        }

        #endregion
    }
}
