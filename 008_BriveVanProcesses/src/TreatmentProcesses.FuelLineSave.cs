/*
 * Reads and writes fuel-line and hardware-control records through the FuelLineDao and
 * HardwareCtrlDao helpers, as part of the TreatmentProcesses class. The main query works per fuel
 * product code: it finds a vehicle's last refueling before a given time, then gathers every fuel
 * line from that refueling up to the time. Save methods first convert interface objects to
 * concrete ones with ObjectConverter, then return the primary keys that the save fills in. Filters
 * are passed to GetByParams as dictionaries whose keys join column names with SQL fragments such
 * as "and (" or " < ". Hardware-control filters build whole criteria strings instead.
 */
namespace BriveVan.Processes {
    #region Using directives
    using Solid.Tools.Logs;
    using SoltaRix.Objects;
    using SL_DAL;
    using MisaFen.IObjects;
    using SL_IContainers.IObjectsDAL;
    using SL_Tools;
    using SL_Tools.Connection;
    using SL_Tools.Conversion;
    using SL_Tools.Request;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using SL_Tools.Enums;
    using SL_Business.Objects;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using System.Text;
    #endregion
    public partial class TreatmentProcesses : IDisposable {
        /// <summary>
        /// Returns one pair per fuel product code that has data: the code, and the lines from the
        /// latest refueling before dt up to dt. The list is empty when the connection string or
        /// materialId is empty, or when the first query throws.
        /// </summary>
        public List<KeyValuePair<int, List<FuelLine>>> GetListPreviousFuelLineOdometerByProductCode(AppConnectionString parcConn, string materialId, DateTime dt) {
            // The LINQ data context is used only to find the last refueling line; the finally
            // block closes its connection.
            DataClasses1SolidParcDB1DataContext parcDC = null;
            string connectionStr = string.Empty;
            int productCode = 0;
            List<KeyValuePair<int, List<FuelLine>>> previousFuelLstKeyValue = new List<KeyValuePair<int, List<FuelLine>>>();
            R_FuelLine rfuelLine = null;
            List<FuelLine> fuelLst = null;
            try {
                connectionStr = DbConnectionManager.GetConnectionString(parcConn);
                if (!string.IsNullOrEmpty(connectionStr)) {
                    parcDC = new DataClasses1SolidParcDB1DataContext(connectionStr);

                    if (!string.IsNullOrEmpty(materialId)) {
                        // Every EFuelProductCode value is visited; the switch gives fuel types
                        // their numeric code and maps None, B10, Solar, ADBLUE, Hybrid and
                        // Electric to 0, so the check below skips them.
                        foreach (EFuelProductCode rProductCode in Enum.GetValues(typeof(EFuelProductCode))) {
                            switch(rProductCode) {
                                case EFuelProductCode.Fuel:
                                case EFuelProductCode.Go:
                                case EFuelProductCode.Essence:
                                case EFuelProductCode.EssenceUnleaded:
                                case EFuelProductCode.GNL:
                                case EFuelProductCode.GPL:
                                case EFuelProductCode.GNV:
                                    productCode = (int)rProductCode;
                                    break;
                                case EFuelProductCode.None:
                                case EFuelProductCode.B10:
                                case EFuelProductCode.Solar:
                                case EFuelProductCode.ADBLUE:
                                case EFuelProductCode.Hybrid:
                                case EFuelProductCode.Electric:
                                    productCode = 0;
                                    break;
                            }
                            // The strict TakingTime < dt condition ignores a refueling stamped
                            // exactly at dt; SingleOrDefault after Take(1) yields null when the
                            // vehicle never refueled with this product.
                            if(productCode > 0) {
                                //Recupérer la dernière ligne de ravitaillement
                                rfuelLine = parcDC.R_FuelLine
                                            .Where(rFuelLine => rFuelLine.ProductCode == productCode
                                                            && rFuelLine.ID_Vehicle == materialId
                                                            && rFuelLine.Refueling == true
                                                            && rFuelLine.TakingTime < dt)
                                            .OrderByDescending(rFuelLine => rFuelLine.TakingTime)
                                            .Take(1).SingleOrDefault();
                                // Without a primary key the refueling line cannot anchor the
                                // window, so this product code is dropped.
                                if(rfuelLine != null && !string.IsNullOrEmpty(rfuelLine.PK_RFL)) {
                                    Dictionary<string, object> dicParams = new Dictionary<string, object>();
                                    dicParams.Add(FuelLine.ID_VehicleFullStr, materialId);
                                    // Each key prefixes the column with the connector that
                                    // GetByParams places before the condition; the first key has
                                    // no connector because it starts the filter.
                                    dicParams.Add("and (" + FuelLine.ProductCodeFullStr, productCode);
                                    dicParams.Add("and (" + FuelLine.TakingTimeFullStr + " < ", dt);
                                    // The window is half-open, from the last refueling time up to
                                    // dt: with a refueling at 08:00 and dt at 12:00, lines at
                                    // 08:00, 09:00 and 11:00 are returned, but one at 12:00 is
                                    // not.
                                    dicParams.Add("and (" + FuelLine.TakingTimeFullStr + " >= ", (DateTime)rfuelLine.TakingTime);
                                    List<FuelLine> items = FuelLineDao.GetByParams<FuelLine>(parcConn, null, null, dicParams, null, null);
                                    if (items != null && items.Count > 0) {
                                        // Reset for each product code, so one product's lines
                                        // never carry over into the next product's list.
                                        fuelLst = null;
                                        // Sorting by time, then odometer, gives a chronological
                                        // order in which equal timestamps fall back to mileage.
                                        items = items
                                            .OrderBy(r => r.TakingTime)
                                            .ThenBy(r => r.OdometerValue)
                                            .ToList();
                                        // Lines before the first refueling in sorted order are
                                        // skipped; from that refueling on, all lines are kept. For
                                        // sorted lines [non-refuel, refuel, non-refuel], only the
                                        // last two are collected.
                                        for (int i = 0; i < items.Count; i++) {
                                            if(fuelLst == null) {
                                                if (items[i].Refueling) {
                                                    fuelLst = new List<FuelLine>();
                                                }
                                            }
                                            if(fuelLst != null) {
                                                fuelLst.Add(items[i]);
                                            }
                                        }
                                        if (fuelLst != null && fuelLst.Count > 0) {
                                            KeyValuePair<int, List<FuelLine>> rKey = new KeyValuePair<int,List<FuelLine>>(productCode, fuelLst);
                                            previousFuelLstKeyValue.Add(rKey);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            } catch (Exception e) {
                // A failure is logged with the throwing type and method, and the method returns
                // whatever pairs were already collected.
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            } finally {
                // Closing here releases the connection both after success and after a logged
                // exception.
                if (parcDC != null) {
                    if (parcDC.Connection != null) {
                        parcDC.Connection.Close();
                    }
                    parcDC = null;
                }
            }
            return previousFuelLstKeyValue;
        }

        public FuelLine GetFuelLineById(AppConnectionString parcConn, string idFuelLine) {
            return FuelLineDao.GetById<FuelLine>(parcConn, idFuelLine);
        }

        /// <summary>
        /// Returns the primary key that Save writes back through the ref argument, or an empty
        /// string when conversion gives null or the save fails.
        /// </summary>
        public string SaveFuelLineInDb(AppConnectionString parcConn, IFuelLine fuelLine) {
            string pkId = string.Empty;
            
            FuelLine objToSave = ObjectConverter.GetOutObjectFromInObject<FuelLine, IFuelLine>(fuelLine);
            if (objToSave != null) {
                if (FuelLineDao.Save<FuelLine>(ref objToSave, parcConn)) {
                    pkId = objToSave.PkId;
                }
            }
            return pkId;
        }

        /// <summary>
        /// Returns the keys in list order after a successful save, or an empty list when conversion
        /// gives null or SaveList fails.
        /// </summary>
        public List<string> SaveFuelLineListInDb(AppConnectionString parcConn, List<IFuelLine> fuelLineList) {
            List<string> strPkIdList = new List<string>();
            List<FuelLine> fuelSavedLst = ObjectConverter.GetListObjectsOutListFromInList<FuelLine, IFuelLine>(fuelLineList);
            if (fuelSavedLst != null) {
                if (FuelLineDao.SaveList<FuelLine>(parcConn, ref fuelSavedLst)) {
                    strPkIdList = fuelSavedLst.Select(obj => obj.PkId).ToList();
                }
            }
            return strPkIdList;
        }

        /// <summary>
        /// This overload takes concrete FuelLine objects, so it saves them without conversion and
        /// returns keys the same way.
        /// </summary>
        public List<string> SaveFuelLineListInDb(AppConnectionString parcConn, List<FuelLine> fuelSavedLst) {
            List<string> strPkIdList = new List<string>();
            if (fuelSavedLst != null) {
                if (FuelLineDao.SaveList<FuelLine>(parcConn, ref fuelSavedLst)) {
                    strPkIdList = fuelSavedLst.Select(obj => obj.PkId).ToList();
                }
            }
            return strPkIdList;
        }

        /// <summary>
        /// Deletes by the primary key column; an empty or null id returns false without touching
        /// the database.
        /// </summary>
        public bool DeleteFuelLineInDb(AppConnectionString parcConn, string idFuelLine) {
            bool isDeleted = false;

            if (!string.IsNullOrEmpty(idFuelLine)) {
                isDeleted = FuelLineDao.DeleteAllByCriteria<FuelLine>(parcConn, "R_FuelLine.PK_RFL", idFuelLine); // Le nom de la colonne est obtenu dans le Mapping
            }
            return isDeleted;
        }

        /// <summary>
        /// An empty or failed conversion returns false without calling DeleteList.
        /// </summary>
        public bool DeleteFuelLineListInDb(AppConnectionString parcConn, List<IFuelLine> fuelLineList) {
            bool isDeleted = false;

            List<FuelLine> fuelLst = ObjectConverter.GetListObjectsOutListFromInList<FuelLine, IFuelLine>(fuelLineList);
            if (fuelLst != null && fuelLst.Count > 0) {
                isDeleted = FuelLineDao.DeleteList<FuelLine>(parcConn, ref fuelLst);
            }
            return isDeleted;
        }

        /// <summary>
        /// Removes every fuel-line row with no filter and returns the DAO's result.
        /// </summary>
        public bool DeleteAllFuelLineInDb(AppConnectionString parcConn) {
            bool isDeleted = false;

            isDeleted = FuelLineDao.DeleteAll<FuelLine>(parcConn);
            return isDeleted;
        }

        /// <summary>
        /// Matches on the vehicle id when one is given and falls back to the VRN otherwise. The
        /// taking time must match exactly, and the method is true when at least one row exists.
        /// </summary>
        public bool IsExistingFuelLineInDb(AppConnectionString parcConn, string VRN, string idVehicle, DateTime takingTime) {
            Dictionary<string, object> dicParams = new Dictionary<string, object>();

            if (!string.IsNullOrEmpty(idVehicle)) {
                dicParams.Add(FuelLine.ID_VehicleFullStr, idVehicle);
            } else {
                dicParams.Add(FuelLine.VRNFullStr, VRN);
            }
            dicParams.Add("and (" + FuelLine.TakingTimeFullStr, takingTime);
            List<FuelLine> items = FuelLineDao.GetByParams<FuelLine>(parcConn, null, null, dicParams, null, null);
            return items != null && items.Count > 0;
        }

        /// <summary>
        /// Uses the same vehicle-or-VRN and exact-time filter, and returns the first row found, or
        /// null when none match.
        /// </summary>
        public FuelLine GetExistingFuelLineByVRNOrIdVehicle(AppConnectionString parcConn, string VRN, string idVehicle, DateTime takingTime) {
            FuelLine rFuelLine = null;

            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            if (!string.IsNullOrEmpty(idVehicle)) {
                dicParams.Add(FuelLine.ID_VehicleFullStr, idVehicle);
            } else {
                dicParams.Add(FuelLine.VRNFullStr, VRN);
            }
            dicParams.Add("and (" + FuelLine.TakingTimeFullStr, takingTime);
            List<FuelLine> items = FuelLineDao.GetByParams<FuelLine>(parcConn, null, null, dicParams, null, null);
            if (items != null && items.Count > 0) {
                rFuelLine = items.First();
            }
            return rFuelLine;
        }

        /// <summary>
        /// Returns null rather than an empty list when no row matches, so callers must check for
        /// null.
        /// </summary>
        public List<FuelLine> GetExistingFuelLineListByVRNOrIdVehicle(AppConnectionString parcConn, string VRN, string idVehicle, DateTime takingTime) {
            List<FuelLine> items = null;

            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            if (!string.IsNullOrEmpty(idVehicle)) {
                dicParams.Add(FuelLine.ID_VehicleFullStr, idVehicle);
            } else {
                dicParams.Add(FuelLine.VRNFullStr, VRN);
            }
            dicParams.Add("and (" + FuelLine.TakingTimeFullStr, takingTime);
            List<FuelLine> tmpitems = FuelLineDao.GetByParams<FuelLine>(parcConn, null, null, dicParams, null, null);
            if (tmpitems != null && tmpitems.Count > 0) {
                items = tmpitems;
            }
            return items;
        }

        #region HardwareControl
        /// <summary>
        /// Créer une action en base 
        /// </summary>
        private void SaveHardwareControl(AppConnectionString parcConn, HardwareControl control) {
            // The boolean from Save is ignored, so callers get no sign of a failed save.
            HardwareCtrlDao.Save<HardwareControl>(ref control, parcConn);
        }

        /// <summary>
        /// Créer une action en base 
        /// </summary>
        public List<string> SaveListHardwareControl(AppConnectionString parcConn, List<IHardwareControl> listIHardwareControl) {
            // Returns the saved keys in list order, or an empty list when conversion gives null or
            // SaveList fails.
            List<string> strPkIdList = new List<string>();
            List<HardwareControl> hardwareControlSavedLst = ObjectConverter.GetListObjectsOutListFromInList<HardwareControl, IHardwareControl>(listIHardwareControl);
            if (hardwareControlSavedLst != null) {
                if (HardwareCtrlDao.SaveList<HardwareControl>(parcConn, ref hardwareControlSavedLst)) {
                    strPkIdList = hardwareControlSavedLst.Select(obj => obj.PkId).ToList();
                }
            }
            return strPkIdList;
        }

        /// <summary>
        /// Récupere une action à comfirmer ou à venir par son identifiant
        /// </summary>
        public HardwareControl GetHardwareControlByIdOfDb(AppConnectionString parcConn, string idAlert) {
            return HardwareCtrlDao.GetById<HardwareControl>(parcConn, idAlert);
        }

        /// <summary>
        /// Sets CalculateLevelDate on every stored control to today minus one day, keeping today's
        /// time of day, and saves them all. SaveList is still called when GetAll returns nothing.
        /// </summary>
        public void UpdateCalculateLevelDateForAllHardwareControlOfDb(AppConnectionString parcConn, DateTime today) {
            List<HardwareControl> hardwareControlLst;
            DateTime date = today.AddDays(-1);
            hardwareControlLst = HardwareCtrlDao.GetAll<HardwareControl>(parcConn);

            if (hardwareControlLst != null && hardwareControlLst.Count > 0) {
                hardwareControlLst.ForEach(c => {
                    c.CalculateLevelDate = date;
                });
            }
            HardwareCtrlDao.SaveList<HardwareControl>(parcConn, ref hardwareControlLst);
        }

        public List<HardwareControl> GetAllHardwareControlByIdParcControlOfDb(AppConnectionString parcConn, string idParcControl) {
            return HardwareCtrlDao.GetAllByCriteria<HardwareControl>(parcConn, HardwareControl.ID_ParcControlFullStr, idParcControl);
        }

        /// <summary>
        /// Selects controls whose CalculateLevelDate is earlier than today or has no value, oldest
        /// start date first.
        /// </summary>
        public List<HardwareControl> GetAllHardwareControlToDealTodayOfDb(AppConnectionString parcConn, DateTime today) {
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            dicParams.Add(HardwareControl.CalculateLevelDateFullStr + " < ", today);
            // The "or (" connector joins the null case to the date comparison above, with
            // DBNull.Value passed as the value to match.
            dicParams.Add("or (" + HardwareControl.CalculateLevelDateFullStr, DBNull.Value);
            List<string> orderBy = new List<string>(){
                HardwareControl.StartDateFullStr + " asc"
            };
            return HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, dicParams, null, orderBy);
        }

        /// <summary>
        /// Selects controls whose start date or provided date falls between begin and end,
        /// inclusive as SQL BETWEEN is, ordered by provided date.
        /// </summary>
        public List<HardwareControl> GetAllHardwareControlInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end) {
            List<HardwareControl> hardwareControlLst = null;
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            StringBuilder strCriteria = new StringBuilder();
            strCriteria.Append(" where ");
            // The underscore-wrapped tokens stand in for parentheses. These three openers plus the
            // "or (" below are matched by four "_)_" closers, and any edit must keep them
            // balanced.
            strCriteria.Append("_(__(__(_");
            // Dates are written into the criteria text through SqlKeyWords.ConvertDate rather than
            // passed as values. The whole string then goes to GetByParams under the " where " key.
            strCriteria.Append(HardwareControl.StartDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_");
            strCriteria.Append("or (");
            strCriteria.Append(HardwareControl.ProvidedDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_");
            strCriteria.Append("_)_");
            strCriteria.Append("_)_");

            dicParams.Add(" where ", strCriteria.ToString());

            List<string> orderBy = new List<string>(){
                HardwareControl.ProvidedDateFullStr + " asc"
            };

            hardwareControlLst = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, dicParams, null, orderBy);


            return hardwareControlLst;
        }

        /// <summary>
        /// Uses the same period filter as the method above, narrowed to controls whose performed
        /// kilometres are zero.
        /// </summary>
        public List<HardwareControl> GetAllHardwareControlNotValidatedInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end) {
            List<HardwareControl> hardwareControlLst = null;
            Dictionary<string, object> dicParams = new Dictionary<string, object>();
            StringBuilder strCriteria = new StringBuilder();
            strCriteria.Append(" where ");
            strCriteria.Append("_(__(__(_");
            strCriteria.Append(HardwareControl.StartDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_");
            strCriteria.Append("or (");
            strCriteria.Append(HardwareControl.ProvidedDateFullStr + " between " + SqlKeyWords.ConvertDate(begin) + " and " + SqlKeyWords.ConvertDate(end) + "_)_");
            strCriteria.Append("_)_");
            // This adds one more opener-closer pair, so five openers are balanced by five closers
            // in total.
            strCriteria.Append("and (" + HardwareControl.PerformedKmFullStr + " = 0_)_");
            strCriteria.Append("_)_");
            dicParams.Add(" where ", strCriteria.ToString());

            List<string> orderBy = new List<string>(){
                HardwareControl.ProvidedDateFullStr + " asc"
            };

            hardwareControlLst = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, dicParams, null, orderBy);


            return hardwareControlLst;
        }

        /// <summary>
        /// Returns null, with no query, when the id list is null or empty.
        /// </summary>
        public List<HardwareControl> GetAllHardwareControlByHardwareIdListOfDb(AppConnectionString parcConn, List<string> matIdList) {
            List<HardwareControl> hardwareControlLst = null;
            if (matIdList != null && matIdList.Count > 0) {
                Dictionary<string, object> dicParams = new Dictionary<string, object>();
                if (matIdList != null && matIdList.Count > 0) {
                    StringBuilder strFiltreListMat = new StringBuilder();
                    strFiltreListMat.Append(" where " + HardwareControl.ID_HardwareFullStr + " in ( ");
                    string sep = string.Empty;
                    foreach (string item in matIdList) {
                        strFiltreListMat.Append(sep);
                        strFiltreListMat.Append("'");
                        // Single quotes are doubled so an id keeps within its literal, and a null
                        // id appends nothing, giving an empty literal. For ["A1", "O'B"] the text
                        // becomes in ( 'A1','O''B'_)_.
                        strFiltreListMat.Append(item == null ? null : item.Replace("'", "''"));
                        strFiltreListMat.Append("'");
                        // The separator is empty before the first id and a comma for every id
                        // after it, so no leading comma is written.
                        if (string.IsNullOrEmpty(sep)) {
                            sep = ",";
                        }
                    }
                    strFiltreListMat.Append("_)_");

                    dicParams.Add(" where ", strFiltreListMat.ToString());

                }
                List<string> orderBy = new List<string>(){
                    HardwareControl.StartDateFullStr + " asc"
                };
                hardwareControlLst = HardwareCtrlDao.GetByParams<HardwareControl>(parcConn, null, null, dicParams, null, orderBy);
            }
            return hardwareControlLst;
        }
        #endregion
    }
}
