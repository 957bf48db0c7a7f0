/*
 * Reads a vehicle's odometer range over a date span from three record tables, and manages
 * F_Workshop rows in the parc database: it creates a first workshop with its store and enterprise
 * links, and lists, saves and deletes workshops and reads their C_WorkshopLink rows. The odometer
 * methods call DAO GetByParams with a column list and a dictionary of conditions. The workshop
 * methods build a LINQ to SQL data context on each call from a connection string resolved by
 * DbConnectionManager, queue their changes, submit them and close the parc connection in finally.
 * Failures in the workshop methods are logged through LogsTool and not rethrown, so callers see
 * them only as null, false or an error message in the result.
 */
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Processes;
using SL_Tools.Connection;
using Solid.Tools.Logs;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using Languages;
using SoltaRix.Objects;

namespace BriveVan.Processes {
    public partial class TreatmentProcesses : IDisposable {

        /// <summary>
        /// Get min/max odometer depending on a vehicle_id and a Period in fuel tracking table.
        /// </summary>
        /// <param name="dbConnParc"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <param name="idVehicle"></param>
        /// <returns></returns>
        public KeyValuePair<int, int> GetOdometerMinMaxFromRFuelLineInPeriodAndIdVehicule(AppConnectionString dbConnParc, DateTime dtBegin, DateTime dtEnd, string idVehicle) {
            // Both bounds start at 0 and stay 0 when no fuel line matches. A result of (0,0)
            // therefore also means that no reading was found. Key is the minimum and Value the
            // maximum.
            int KilometrageMini = 0;
            int KilometrageMax = 0;
            KeyValuePair<int, int> ret = new KeyValuePair<int, int>(KilometrageMini, KilometrageMax);
            List<FuelLine> fuelLinesCol = null;
            // Only the key and odometer columns are requested, so the returned FuelLine objects
            // carry only those values. Vehicle and time appear only in the conditions.
            List<string> columnsList = new List<string>() { "R_FuelLine.PK_RFL", FuelLine.OdometerValueFullStr };
            Dictionary<string, object> searchMatchingList = new Dictionary<string, object>();
            // Each key is a column expression and each value is its parameter. The two time keys
            // differ by their operator, which keeps them distinct in the dictionary. Together they
            // ask for lines of this vehicle with a taking time <= dtEnd and >= dtBegin.
            searchMatchingList.Add(FuelLine.ID_VehicleFullStr, idVehicle);
            searchMatchingList.Add("and (" + FuelLine.TakingTimeFullStr + " <= ", dtEnd);
            searchMatchingList.Add("and (" + FuelLine.TakingTimeFullStr + " >= ", dtBegin);
            fuelLinesCol = FuelLineDao.GetByParams<FuelLine>(dbConnParc, columnsList, null, searchMatchingList, null, null);
            if (fuelLinesCol != null && fuelLinesCol.Count > 0) {
                // Min and Max scan every returned line, whatever the row order. For example,
                // readings 12040, 11980 and 12310 give (11980, 12310).
                KilometrageMini = fuelLinesCol.Min(f => f.OdometerValue);
                KilometrageMax = fuelLinesCol.Max(f => f.OdometerValue);
            }

            // The pair built at the top is replaced here, because KeyValuePair is immutable and
            // the bounds may have changed.
            ret = new KeyValuePair<int, int>(KilometrageMini, KilometrageMax);
            return ret;

        }

        /// <summary>
        /// Get min/max odometer depending on a vehicle_id and a Period in gates tracking table.
        /// </summary>
        /// <param name="dbConnParc"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <param name="idVehicle"></param>
        /// <returns></returns>
        public KeyValuePair<double, double> GetOdometerMinMaxFromRGateLineInPeriodAndIdVehicule(AppConnectionString dbConnParc, DateTime dtBegin, DateTime dtEnd, string idVehicle) {
            // Uses the same scheme as the fuel-line method, but over gate lines filtered on
            // ExitDate and with double odometer values. The result is again (0,0) when nothing
            // matches.
            double KilometrageMini = 0;
            double KilometrageMax = 0;
            KeyValuePair<double, double> ret = new KeyValuePair<double, double>(KilometrageMini, KilometrageMax);
            List<GateLine> gateLinesCol = null;
            // Only the gate-line key and odometer are loaded. The exit date is used only as a
            // condition.
            List<string> columnsList = new List<string>() { "R_GateLine.PK_RGL", GateLine.OdometerValueFullStr };
            Dictionary<string, object> searchMatchingList = new Dictionary<string, object>();
            searchMatchingList.Add(GateLine.ID_VehicleFullStr, idVehicle);
            searchMatchingList.Add("and (" + GateLine.ExitDateFullStr + " <= ", dtEnd);
            searchMatchingList.Add("and (" + GateLine.ExitDateFullStr + " >= ", dtBegin);
            gateLinesCol = GateLineDao.GetByParams<GateLine>(dbConnParc, columnsList, null, searchMatchingList, null, null);
            if (gateLinesCol != null && gateLinesCol.Count > 0) {
                // For example, readings 500.5, 498.0 and 503.2 give (498.0, 503.2).
                KilometrageMini = gateLinesCol.Min(f => f.OdometerValue);
                KilometrageMax = gateLinesCol.Max(f => f.OdometerValue);
            }

            ret = new KeyValuePair<double, double>(KilometrageMini, KilometrageMax);
            return ret;

        }

        /// <summary>
        /// Get min/max odometer depending on a vehicle_id and a Period in Kilometer Data table.
        /// </summary>
        /// <param name="dbConnParc"></param>
        /// <param name="dtBegin"></param>
        /// <param name="dtEnd"></param>
        /// <param name="idVehicle"></param>
        /// <returns></returns>
        public KeyValuePair<int, int> GetOdometerMinMaxFromRPeriodKilometerDataInPeriodAndIdVehicule(AppConnectionString dbConnParc, DateTime dtBegin, DateTime dtEnd, string idVehicle) {
            // Unlike the two methods above, the bounds come from KilometerStart or KilometerFinish
            // of the rows at the edges of the period, not from Min and Max over all rows.
            int KilometrageMini = 0;
            int KilometrageMax = 0;
            KeyValuePair<int, int> ret = new KeyValuePair<int, int>(KilometrageMini, KilometrageMax);
            List<RPeriodKilometerData> periodKilometerDataCol = null;
            // Begin and end dates are loaded because the branches below compare them with the
            // period.
            List<string> columnsList = new List<string>() { "R_PeriodKilometerData.PK_PKD", RPeriodKilometerData.BeginDateFullStr, RPeriodKilometerData.EndDateFullStr, RPeriodKilometerData.KilometerStartFullStr, RPeriodKilometerData.KilometerFinishFullStr };
            Dictionary<string, object> searchMatchingList = new Dictionary<string, object>();
            // The vehicle id is matched against ID_Material. The date conditions ask for rows that
            // begin at or before dtEnd and end at or after dtBegin, which is every row overlapping
            // the period, including rows that stick out on either side.
            searchMatchingList.Add(RPeriodKilometerData.ID_MaterialFullStr, idVehicle);
            searchMatchingList.Add("and (" + RPeriodKilometerData.BeginDateFullStr + " <= ", dtEnd);
            searchMatchingList.Add("and (" + RPeriodKilometerData.EndDateFullStr + " >= ", dtBegin);
            periodKilometerDataCol = PeriodKmDataDao.GetByParams<RPeriodKilometerData>(dbConnParc, columnsList, null, searchMatchingList, null, null);
            if (periodKilometerDataCol != null && periodKilometerDataCol.Count > 0) {
                // After sorting, index 0 is the earliest-starting row and the last index is the
                // latest-starting row. That last row is not always the one that ends latest.
                periodKilometerDataCol = periodKilometerDataCol.OrderBy(ie => ie.BeginDate).ToList();
                // The comparisons use dates only, so times of day are ignored. Example with a
                // period of 10–20 Jan: a first row of 8–12 Jan begins before the period and ends
                // inside it, so its KilometerFinish becomes the minimum. A first row of 10–14 Jan
                // would give its KilometerStart instead.
                if (periodKilometerDataCol[0].BeginDate.Date >= dtBegin.Date)
                    KilometrageMini = periodKilometerDataCol[0].KilometerStart;
                else if (periodKilometerDataCol[0].EndDate.Date >= dtBegin.Date && periodKilometerDataCol[0].EndDate.Date <= dtEnd.Date)
                    KilometrageMini = periodKilometerDataCol[0].KilometerFinish;

                // Example with the same period: a last row of 15–19 Jan gives its KilometerFinish.
                // A last row of 18–22 Jan ends after 20 Jan; if its span is not 86340 seconds, its
                // begin date lies inside the period, so its KilometerStart is used.
                if (periodKilometerDataCol[periodKilometerDataCol.Count - 1].EndDate.Date <= dtEnd.Date)
                    KilometrageMax = periodKilometerDataCol[periodKilometerDataCol.Count - 1].KilometerFinish;
                else if (periodKilometerDataCol[periodKilometerDataCol.Count - 1].EndDate.Subtract(periodKilometerDataCol[periodKilometerDataCol.Count - 1].BeginDate).TotalSeconds == 86340)  // Valeur spéciale
                    KilometrageMax = periodKilometerDataCol[periodKilometerDataCol.Count - 1].KilometerFinish;
                else if (periodKilometerDataCol[periodKilometerDataCol.Count - 1].BeginDate.Date >= dtBegin.Date && periodKilometerDataCol[periodKilometerDataCol.Count - 1].BeginDate.Date <= dtEnd.Date)
                    KilometrageMax = periodKilometerDataCol[periodKilometerDataCol.Count - 1].KilometerStart;
            }
            // An edge row that fits none of the branches leaves its bound at 0. For example, a
            // single row from 5 Jan to 25 Jan with a period of 10–20 Jan gives (0,0).
            ret = new KeyValuePair<int, int>(KilometrageMini, KilometrageMax);
            return ret;

        }

        /// <summary>
        /// Create one F_Workshop store in db if it does not exist in the database and lock it for all articles.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="solidConn"></param>
        /// <returns></returns>
        public F_Workshop CreateOneWorkshopAndStoreIfNotExist(AppConnectionString parcConn, AppConnectionString solidConn) {
            // Nothing is created unless both connections resolve to non-empty strings, because the
            // Solid database is needed for the enterprise list. Otherwise the method returns null.
            string parcConnectionString = string.Empty, solidConnectionString = string.Empty;
            DataClasses1SolidDB1DataContext dbSolidDb = null;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            List<string> F_EnterprisesIds = null;
            F_Workshop fWorkshopTmp = null;
            F_Store fStoreTmp = null;
            C_WorkshopLink cWorkshopLink = null;
            try {
                if (solidConn != null) {
                    solidConnectionString = DbConnectionManager.GetConnectionString(solidConn);
                }

                if (parcConn != null) {
                    parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                }

                if (!string.IsNullOrEmpty(parcConnectionString) && !string.IsNullOrEmpty(solidConnectionString)) {
                    dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);
                    dbSolidDb = new DataClasses1SolidDB1DataContext(solidConnectionString);

                    // Count() runs a count query on the workshop table. Creation only happens when
                    // that table is empty, so a later call finds the row and returns null.
                    IQueryable<F_Workshop> tmp = dbParc.F_Workshops.Select(fWorkshop => fWorkshop);
                    // Skip process if at least one F_Workshop is already locked.
                    if (tmp != null && tmp.Count() == 0) {

                        // Create one F_Store and lock it.
                        fStoreTmp = CreateOneStoreIfNotExist(parcConn);

                        #region Create one F_Workshop and save it in db

                        fWorkshopTmp = new F_Workshop();
                        // The new GUID string is the key, and the enterprise links below also use
                        // it.
                        fWorkshopTmp.PK_FW = Guid.NewGuid().ToString();
                        fWorkshopTmp.Name = Strings.WORKSHOP + " 1";
                        fWorkshopTmp.Inactive = false;
                        // String plus int concatenates, so the abbreviation is the upper-cased
                        // first character of Strings.WORKSHOP followed by "1". For a text starting
                        // with "workshop" this gives "W1", which matches the " 1" suffix of the
                        // name.
                        fWorkshopTmp.Abbreviation = Strings.WORKSHOP.Substring(0, 1).ToUpper() + 1;
                        fWorkshopTmp.Comment = string.Empty;
                        fWorkshopTmp.ID_FP_Manager = string.Empty;
                        fWorkshopTmp.Reference = string.Empty;
                        // ID_F_Store is set to empty first, so the column still has a value when
                        // no store is returned.
                        fWorkshopTmp.ID_F_Store = string.Empty;
                        fWorkshopTmp.OperationDurationHCC = false;
                        fWorkshopTmp.PathDatasImport = string.Empty;

                        if (fStoreTmp != null) {
                            fWorkshopTmp.ID_F_Store = fStoreTmp.PK_FST;
                        }

                        dbParc.F_Workshops.InsertOnSubmit(fWorkshopTmp);
                        // This submit saves the workshop before the Solid database is queried. If
                        // a later step throws, the workshop stays saved and is still returned from
                        // the method.
                        dbParc.SubmitChanges();

                        #endregion

                        // Create the link between the created F_Workshop and F_Enterprises.

                        IQueryable<string> enterpriseIdQuery = dbSolidDb.F_Enterprises.Select(fEnterprise => fEnterprise.PK_FE);
                        // Count() and ToList() run two queries on F_Enterprises. Each enterprise
                        // gets one Enterprise-type C_WorkshopLink to the new workshop, and a
                        // single SubmitChanges saves them all.
                        if (enterpriseIdQuery != null && enterpriseIdQuery.Count() > 0) {
                            F_EnterprisesIds = enterpriseIdQuery.ToList();
                            if (F_EnterprisesIds != null && F_EnterprisesIds.Count > 0) {
                                F_EnterprisesIds.ForEach(enterpriseId => dbParc.C_WorkshopLinks.InsertOnSubmit(new C_WorkshopLink() { PK_CWL = Guid.NewGuid().ToString(), ID_LINK = enterpriseId, ID_F_Workshop = fWorkshopTmp.PK_FW, WorshopLinkType = (byte)SL_Tools.Enums.ParcEnums.EWorshopLinkType.Enterprise }));
                                // Save the F_Workshop links.
                                dbParc.SubmitChanges();

                            }
                        }
                        // Lock the store for all articles without store.
                        if (!string.IsNullOrEmpty(fStoreTmp.PK_FST)) {
                            // The lock goes through the parcConn connection, not through dbParc.
                            ApplicationParcDao.LockSingleStoreToArticleWithoutStore(parcConn, fStoreTmp.PK_FST, true);
                        }

                    }
                }
            } catch (Exception ex) {
                // The exception is logged with the declaring type and name of the method that
                // threw it, and is then swallowed.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            } finally {
                // Only the parc context's connection is closed here.
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed) {
                    dbParc.Connection.Close();
                }
            }
            return fWorkshopTmp;
        }

        /// <summary>
        /// Get all F_Workshop from the database.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public List<F_Workshop> GetAllF_Workshop(AppConnectionString parcConn) {
            List<F_Workshop> ret = null;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            string parcConnectionString = string.Empty;
            try {

                if (parcConn != null) {
                    parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                }

                // When parcConn is null or resolves to an empty string, nothing is read and null
                // is returned.
                if (!string.IsNullOrEmpty(parcConnectionString)) {
                    dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);

                    IQueryable<F_Workshop> tmp = dbParc.F_Workshops.Select(fWorkshop => fWorkshop);
                    // An empty table gives null rather than an empty list, the same as a failure,
                    // so callers must test for null.
                    if (tmp != null && tmp.Count() > 0) {
                        ret = tmp.ToList();
                    }
                }
            } catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            } finally {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed) {
                    dbParc.Connection.Close();
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns a list of localized messages, where an empty list means no conflict or error was
        /// met. A null or empty input list returns an empty list without touching the database.
        /// Items with an empty PK_FW are skipped without a message.
        /// </summary>
        public List<string> SaveListFWorkshopInDb(AppConnectionString parcConn, List<F_Workshop> listF_Workshop) {
            List<string> ret = new List<string>();
            string parcConnectionString = string.Empty;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            F_Workshop fWorkshopTmp = null;
            bool create = false;
            try {
                if (listF_Workshop != null && listF_Workshop.Count > 0) {
                    if (parcConn != null) {
                        parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                    }

                    if (!string.IsNullOrEmpty(parcConnectionString)) {

                        dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);

                        // The lambda shares fWorkshopTmp and ret with the method. A return inside
                        // it skips only the current item, and the loop goes on.
                        listF_Workshop.ForEach(fWorkshop => {

                            if (!string.IsNullOrEmpty(fWorkshop.PK_FW)) {
                                // Finding a saved row with this key leads to the edit checks. Not
                                // finding one leads to the create path.
                                fWorkshopTmp = dbParc.F_Workshops.FirstOrDefault(fWorkshopCOlTmp => fWorkshopCOlTmp.PK_FW.Equals(fWorkshop.PK_FW));
                                F_Workshop F_WorkshopTmpForSave = null;

                                #region Check the duplication

                                F_Workshop F_WorkshopTmpForCheckName = null, F_WorkshopTmpForCheckAbbreviation = null;
                                // Name and Abbreviation are compared exactly against saved rows.
                                // An empty value is not checked.
                                if (!string.IsNullOrEmpty(fWorkshop.Name)) {
                                    F_WorkshopTmpForCheckName = dbParc.F_Workshops.FirstOrDefault(fWorkshopTmpCheck => fWorkshopTmpCheck.Name.Equals(fWorkshop.Name));
                                }

                                if (!string.IsNullOrEmpty(fWorkshop.Abbreviation)) {
                                    F_WorkshopTmpForCheckAbbreviation = dbParc.F_Workshops.FirstOrDefault(fWorkshopTmpCheck => fWorkshopTmpCheck.Abbreviation.Equals(fWorkshop.Abbreviation));
                                }

                                #endregion

                                #region Edit

                                // For an existing workshop, a name owned by another key is a
                                // conflict. A match on its own row is its own unchanged name and
                                // passes.
                                if (F_WorkshopTmpForCheckName != null && fWorkshopTmp != null) {
                                    if (!fWorkshopTmp.PK_FW.Equals(F_WorkshopTmpForCheckName.PK_FW)) {
                                        ret.Add(Languages.Strings.LINEELREADYEXISTSINDATABASE);
                                        return;
                                    }
                                }

                                if (F_WorkshopTmpForCheckAbbreviation != null && fWorkshopTmp != null) {
                                    if (!fWorkshopTmp.PK_FW.Equals(F_WorkshopTmpForCheckAbbreviation.PK_FW)) {
                                        ret.Add(Languages.Strings.LINEELREADYEXISTSINDATABASE);
                                        return;
                                    }
                                }

                                #endregion

                                #region Create
                                // For a new workshop, any name or abbreviation match is a conflict.
                                if (F_WorkshopTmpForCheckName != null && fWorkshopTmp == null) {
                                    ret.Add(Languages.Strings.LINEELREADYEXISTSINDATABASE);
                                    return;
                                }

                                if (F_WorkshopTmpForCheckAbbreviation != null && fWorkshopTmp == null) {
                                    ret.Add(Languages.Strings.LINEELREADYEXISTSINDATABASE);
                                    return;
                                }

                                // Once any earlier item has added a message, no later new workshop
                                // is queued, while those queued before are still submitted. For
                                // example, with [A new, B conflicting, C new], A is inserted, B is
                                // reported, and C is neither inserted nor reported.
                                if (ret.Count == 0 && fWorkshopTmp == null) {
                                    F_WorkshopTmpForSave = fWorkshop;
                                    create = true;
                                }
                                #endregion

                                // Only the create path reaches this insert. An item whose key
                                // already exists passes the checks without any change being queued
                                // here.
                                if (F_WorkshopTmpForSave != null) {
                                    dbParc.F_Workshops.InsertOnSubmit(F_WorkshopTmpForSave);

                                    // Create the link between the created F_Workshop and F_Enterprise.
                                    string fEnterpriseTmp = Workspace.Instance.CurrentProfessionalCircleId;
                                    // The link uses the Workspace singleton's current professional
                                    // circle id. When that id is empty, the workshop is inserted
                                    // without a link.
                                    if (!string.IsNullOrEmpty(fEnterpriseTmp)) {
                                        dbParc.C_WorkshopLinks.InsertOnSubmit(new C_WorkshopLink() { PK_CWL = Guid.NewGuid().ToString(), ID_LINK = fEnterpriseTmp, ID_F_Workshop = F_WorkshopTmpForSave.PK_FW, WorshopLinkType = (byte)SL_Tools.Enums.ParcEnums.EWorshopLinkType.Enterprise });
                                    }
                                }
                                // Cleared after each item so that no lookup result stays in the
                                // shared variable.
                                fWorkshopTmp = null;
                            }
                        });
                        // A single SubmitChanges sends every queued workshop and link. LINQ to SQL
                        // wraps it in a transaction, so on failure none of them are saved and
                        // SAVEDERROR is returned.
                        dbParc.SubmitChanges();
                    }
                }
            } catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                // A failed save is reported, so that it is not read as a save without errors.
                ret.Add(Languages.Strings.SAVEDERROR);
            } finally {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed) {
                    dbParc.Connection.Close();
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns false for a null or empty list, a missing connection, a blocking link, a failed
        /// workshop count or an exception. Items with an empty PK_FW are skipped and leave the
        /// result unchanged. solidConn is not read.
        /// </summary>
        public bool DeleteListFWorkshopInDb(AppConnectionString parcConn, AppConnectionString solidConn, List<F_Workshop> listF_Workshop) {
            bool ret = false;
            string parcConnectionString = string.Empty;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            F_Workshop fWorkshopTmp = null;
            try {
                if (listF_Workshop != null && listF_Workshop.Count > 0) {
                    if (parcConn != null) {
                        parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                    }

                    if (!string.IsNullOrEmpty(parcConnectionString)) {

                        dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);
                        // ret begins true and is never reset to true. Once any workshop has a
                        // linked material or gate, nothing of the list is submitted, so every
                        // workshop of the list is left undeleted.
                        ret = true;
                        listF_Workshop.ForEach(fWorkshop => {

                            if (!string.IsNullOrEmpty(fWorkshop.PK_FW)) {
                                // A key that is not found skips the link checks and deletes, but
                                // still reaches the count check and store-link removal below.
                                fWorkshopTmp = dbParc.F_Workshops.FirstOrDefault(fWorkshopCOlTmp => fWorkshopCOlTmp.PK_FW.Equals(fWorkshop.PK_FW));
                                if (fWorkshopTmp != null) {
                                    #region Check linked items

                                    #region Check linked materials

                                    // Any R_MaterialTransportFunction or F_Gate pointing to this
                                    // workshop blocks its deletion.
                                    if (dbParc.R_MaterialTransportFunctions.FirstOrDefault(rMaterialTransportFunction => rMaterialTransportFunction.ID_F_Workshop.Equals(fWorkshopTmp.PK_FW)) != null) {
                                        ret = false;
                                    }

                                    #endregion

                                    #region Check Gate

                                    if (dbParc.F_Gates.FirstOrDefault(fGate => fGate.ID_F_Workshop.Equals(fWorkshopTmp.PK_FW)) != null) {
                                        ret = false;
                                    }

                                    #endregion

                                    #endregion

                                    // Before deleting all inside the F_Workshop we need to delete the R_MaterialTransportFunction that linked to some materials to be deleted.
                                    IQueryable<R_MaterialTransportFunction> iQueryableTmp = dbParc.R_MaterialTransportFunctions.Where(rMaterialTransportFunction => rMaterialTransportFunction.ID_F_Workshop.Equals(fWorkshopTmp.PK_FW));
                                    // These rows are queued for deletion even when ret is false
                                    // and the workshop itself is kept, but SubmitChanges at the
                                    // end then does not run, so they stay.
                                    if (iQueryableTmp != null && iQueryableTmp.Count() > 0) {
                                        // DeleteAllOnSubmit receives the query itself, so the rows
                                        // are read when the deletes are queued.
                                        dbParc.R_MaterialTransportFunctions.DeleteAllOnSubmit(iQueryableTmp);
                                    }
                                    // Deleting all F_Workshops and linked items.
                                    if (ret) {
                                        // Deleting all C_WorkshopLink.
                                        dbParc.C_WorkshopLinks.DeleteAllOnSubmit(dbParc.C_WorkshopLinks.Where(fEnterpriseTmp => fEnterpriseTmp.ID_F_Workshop.Equals(fWorkshop.PK_FW)));
                                        // Deleting all R_FW_ClassificationLine.
                                        dbParc.R_FW_ClassificationLines.DeleteAllOnSubmit(dbParc.R_FW_ClassificationLines.Where(rFwClassificationLine => rFwClassificationLine.ID_F_Workshop.Equals(fWorkshop.PK_FW)));

                                        // Deleting all F_Workshops.
                                        dbParc.F_Workshops.DeleteOnSubmit(fWorkshopTmp);
                                    }
                                }

                                // Check if all workshops are deleted.
                                /*
                                 * Just method to delete all F_Workshop, but this method can damage the database 
                                 * because it does not check linked items.
                                 */
                                IQueryable<F_Workshop> iQueryableF_WorkshopTmp = dbParc.F_Workshops.Select(fWorkshopItem => fWorkshopItem);
                                // This count reads the database, not pending deletes, so it
                                // reflects the state before this call. When only one workshop
                                // exists, the call returns false and nothing of the list is
                                // submitted.
                                if (iQueryableF_WorkshopTmp != null && iQueryableF_WorkshopTmp.Count() > 1) {

                                    // The store returned by GetFirstStore serves only as a
                                    // non-null condition. The links removed are all R_FST_FW rows
                                    // of this workshop, whichever store they point to.
                                    ApplicationParcProcesses refApplicationParcProcesses = ApplicationParcDao;
                                    F_Store fStoreTmp = refApplicationParcProcesses.GetFirstStore(parcConn);
                                    IQueryable<R_FST_FW> storeWorkshopLinks = dbParc.R_FST_FWs.Where(rFstFw => rFstFw.ID_F_Workshop.Equals(fWorkshop.PK_FW));
                                    // Count() runs a separate query. When no link row exists,
                                    // nothing is queued.
                                    if (fStoreTmp != null && storeWorkshopLinks != null && storeWorkshopLinks.Count() > 0) {
                                        // Delete the workshop-store links of this workshop.
                                        dbParc.R_FST_FWs.DeleteAllOnSubmit(storeWorkshopLinks);
                                    }
                                } else {
                                    // With the database holding one workshop or none, this branch
                                    // is taken for every listed item with a key, so the result is
                                    // false.
                                    ret = false;
                                    // This return leaves only the lambda; the loop goes on, but
                                    // with ret false nothing queued is submitted.
                                    return;
                                }

                            }
                        });

                        // Editing it means execute all changes done.
                        if (ret) {
                            // All deletes queued across the list go in one SubmitChanges, which
                            // LINQ to SQL runs in a transaction. If it throws, nothing is applied
                            // and the catch sets the result to false.
                            dbParc.SubmitChanges();
                        }

                    }
                }
            } catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                ret = false;
            } finally {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed) {
                    dbParc.Connection.Close();
                }
            }
            return ret;
        }

        /// <summary>
        /// An empty fWorkshopId drops the workshop filter, and a type of 0 drops the type filter,
        /// so ("", 0) returns every link. The result is null when nothing matches, on failure, or
        /// without a usable connection.
        /// </summary>
        public List<C_WorkshopLink> GetAllCWorkshopLinkByWorkshopId(AppConnectionString parcConn,
            string fWorkshopId, byte eWorshopLinkType) {

            List<C_WorkshopLink> ret = null;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            string parcConnectionString = string.Empty;
            try {

                if (parcConn != null) {
                    parcConnectionString = DbConnectionManager.GetConnectionString(parcConn);
                }

                if (!string.IsNullOrEmpty(parcConnectionString)) {
                    dbParc = new DataClasses1SolidParcDB1DataContext(parcConnectionString);

                    IQueryable<C_WorkshopLink> tmp;
                    if (!string.IsNullOrEmpty(fWorkshopId)) {
                        if (eWorshopLinkType != 0) {
                            // Filters on both the workshop and the link type. The byte type is
                            // compared as an int.
                            tmp = dbParc.C_WorkshopLinks.Where(
                                cWorkshopLinks =>
                                    cWorkshopLinks.ID_F_Workshop == fWorkshopId &&
                                    cWorkshopLinks.WorshopLinkType == (int)eWorshopLinkType);
                            // Count() and ToList() each run a query, so rows added in between can
                            // make the two results differ.
                            if (tmp != null && tmp.Count() > 0) {
                                ret = tmp.ToList();
                            }
                        } else {
                            tmp = dbParc.C_WorkshopLinks.Where(
                                cWorkshopLinks =>
                                    cWorkshopLinks.ID_F_Workshop == fWorkshopId);
                            if (tmp != null && tmp.Count() > 0) {
                                ret = tmp.ToList();
                            }
                        }
                    } else {

                        if (eWorshopLinkType != 0) {
                            // Filters on the link type only, returning links of every workshop.
                            tmp = dbParc.C_WorkshopLinks.Where(cWorkshopLinks => cWorkshopLinks.WorshopLinkType == eWorshopLinkType);
                            if (tmp != null && tmp.Count() > 0) {
                                ret = tmp.ToList();
                            }
                        } else {
                            // Takes the whole C_WorkshopLinks table without any filter.
                            tmp = dbParc.C_WorkshopLinks.Select(
                                cWorkshopLinks => cWorkshopLinks);
                            if (tmp != null && tmp.Count() > 0) {
                                ret = tmp.ToList();
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            } finally {
                if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed) {
                    dbParc.Connection.Close();
                }
            }
            return ret;
        }
    }
}
