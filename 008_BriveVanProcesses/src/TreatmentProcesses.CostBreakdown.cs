/*
 * Gives ten monthly cost categories for a material a get, save and delete method each: cost
 * structure, driver cost, financing, fuel, gates, insurance, maintenance, maintenance contract,
 * other expenses and sinisters. Every one of these forwards to the static generic methods of the
 * matching Dao class. No state is kept on the instance, since each method takes its connection as
 * an argument, so the calls can be made in any order. On null or empty input these methods return
 * null or false without reaching the Dao. A last method reads TInsertExtract rows that overlap a
 * date range for one vehicle and derives the odometer readings at the start and end of that range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_DAL;
using SL_Tools.Connection;
using SoltaRix.Objects;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {
        #region KCC METHODES

        #region KCC_CostStructure
        /// <summary>
        /// Returns the cost structure rows for one material and reference month. When materialId is
        /// null or empty it returns null and runs no query, so a null result does not by itself
        /// show that the Dao was called.
        /// </summary>
        public List<KCC_CostStructure> GetListKCC_CostStructureByMaterialIdAndDtRefMonth(AppConnectionString parcConn, string materialId,
            DateTime dtRefMonth)
        {
            List<KCC_CostStructure> listReturned = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                #region dicParamEquals

                Dictionary<string, object> dicParamEquals = new Dictionary<string, object>();

                dicParamEquals.Add(KCC_CostStructure.ID_MaterialFullStr, materialId);
                // The two keys differ, so Add cannot throw on a duplicate here. The second key
                // carries the literal text "and (" before the column name and reaches GetByParams
                // exactly as written. dtRefMonth is passed unchanged, so whatever day and time the
                // caller put in it reach the filter as given.
                dicParamEquals.Add("and (" + KCC_CostStructure.DtRefMonthFullStr, dtRefMonth);
                #endregion dicParamEquals

                // The two nulls leave those GetByParams positions empty. In the odometer method
                // the first of them takes a field list, so here no field list is given.
                listReturned = KCC_CostStructureDao.GetByParams<KCC_CostStructure>(parcConn, null, null, dicParamEquals);
            }
            return listReturned;
        }

        /// <summary>
        /// Saves the list through the Dao and, on success, returns the ID_Material of every item in
        /// list order. There is one entry per item, so a material appears several times when
        /// several rows share it. Returns null when the list is null or empty (the Dao is not
        /// called) or when SaveList returns false.
        /// </summary>
        public List<string> SaveListKCC_CostStructure(AppConnectionString parcConn, List<KCC_CostStructure> listKCC_CostStructure)
        {
            List<string> ret = null;

            if (listKCC_CostStructure != null && listKCC_CostStructure.Count > 0)
            {
                // The list goes by ref, so SaveList may replace the caller's reference; the ids
                // below are read from whatever list it leaves there.
                if (KCC_CostStructureDao.SaveList<KCC_CostStructure>(parcConn, ref listKCC_CostStructure))
                {
                    ret = new List<string>();
                    listKCC_CostStructure.ForEach(i => ret.Add(i.ID_Material));
                }
            }

            return ret;
        }

        /// <summary>
        /// Deletes the given rows through the Dao and returns its result. A null or empty list
        /// gives false without calling it, so false alone does not tell a failed delete from having
        /// nothing to delete.
        /// </summary>
        public bool DeleteListKCC_CostStructure(AppConnectionString parcConn, List<KCC_CostStructure> listKCC_CostStructure)
        {
            bool ret = false;

            if (listKCC_CostStructure != null && listKCC_CostStructure.Count > 0)
            {
                // Passing by ref lets DeleteList change the caller's list reference too.
                ret = KCC_CostStructureDao.DeleteList<KCC_CostStructure>(parcConn, ref listKCC_CostStructure);
            }

            return ret;
        }

        #endregion KCC_CostStructure

        #region KCC_DriverCost
        /// <summary>
        /// Reads driver cost rows for one material and month from KCC_DriverCostDao, using
        /// KCC_DriverCost's own column names in the two keys; null without a query when materialId
        /// is null or empty.
        /// </summary>
        public List<KCC_DriverCost> GetListKCC_DriverCostByMaterialIdAndDtRefMonth(AppConnectionString parcConn, string materialId,
            DateTime dtRefMonth)
        {
            List<KCC_DriverCost> listReturned = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                #region dicParamEquals

                Dictionary<string, object> dicParamEquals = new Dictionary<string, object>();

                dicParamEquals.Add(KCC_DriverCost.ID_MaterialFullStr, materialId);
                dicParamEquals.Add("and (" + KCC_DriverCost.DtRefMonthFullStr, dtRefMonth);
                #endregion dicParamEquals

                listReturned = KCC_DriverCostDao.GetByParams<KCC_DriverCost>(parcConn, null, null, dicParamEquals);
            }
            return listReturned;
        }

        /// <summary>
        /// Returns the material ids of the saved driver cost rows, or null on empty input or when
        /// SaveList returns false.
        /// </summary>
        public List<string> SaveListKCC_DriverCost(AppConnectionString parcConn, List<KCC_DriverCost> listKCC_DriverCost)
        {
            List<string> ret = null;

            if (listKCC_DriverCost != null && listKCC_DriverCost.Count > 0)
            {
                if (KCC_DriverCostDao.SaveList<KCC_DriverCost>(parcConn, ref listKCC_DriverCost))
                {
                    ret = new List<string>();
                    listKCC_DriverCost.ForEach(i => ret.Add(i.ID_Material));
                }
            }

            return ret;
        }

        /// <summary>
        /// False for a null or empty list without touching KCC_DriverCostDao, otherwise
        /// DeleteList's result.
        /// </summary>
        public bool DeleteListKCC_DriverCost(AppConnectionString parcConn, List<KCC_DriverCost> listKCC_DriverCost)
        {
            bool ret = false;

            if (listKCC_DriverCost != null && listKCC_DriverCost.Count > 0)
            {
                ret = KCC_DriverCostDao.DeleteList<KCC_DriverCost>(parcConn, ref listKCC_DriverCost);
            }

            return ret;
        }

        #endregion KCC_DriverCost

        #region KCC_Financing
        /// <summary>
        /// Financing rows for one material and month, filtered on KCC_Financing's columns; null
        /// when materialId is null or empty.
        /// </summary>
        public List<KCC_Financing> GetListKCC_FinancingByMaterialIdAndDtRefMonth(AppConnectionString parcConn, string materialId,
            DateTime dtRefMonth)
        {
            List<KCC_Financing> listReturned = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                #region dicParamEquals

                Dictionary<string, object> dicParamEquals = new Dictionary<string, object>();

                dicParamEquals.Add(KCC_Financing.ID_MaterialFullStr, materialId);
                dicParamEquals.Add("and (" + KCC_Financing.DtRefMonthFullStr, dtRefMonth);
                #endregion dicParamEquals

                listReturned = KCC_FinancingDao.GetByParams<KCC_Financing>(parcConn, null, null, dicParamEquals);
            }
            return listReturned;
        }

        /// <summary>
        /// On success lists one ID_Material per financing row saved; null on empty input or a
        /// failed save.
        /// </summary>
        public List<string> SaveListKCC_Financing(AppConnectionString parcConn, List<KCC_Financing> listKCC_Financing)
        {
            List<string> ret = null;

            if (listKCC_Financing != null && listKCC_Financing.Count > 0)
            {
                if (KCC_FinancingDao.SaveList<KCC_Financing>(parcConn, ref listKCC_Financing))
                {
                    ret = new List<string>();
                    listKCC_Financing.ForEach(i => ret.Add(i.ID_Material));
                }
            }

            return ret;
        }

        /// <summary>
        /// Forwards to KCC_FinancingDao.DeleteList only when there is at least one row; otherwise
        /// false.
        /// </summary>
        public bool DeleteListKCC_Financing(AppConnectionString parcConn, List<KCC_Financing> listKCC_Financing)
        {
            bool ret = false;

            if (listKCC_Financing != null && listKCC_Financing.Count > 0)
            {
                ret = KCC_FinancingDao.DeleteList<KCC_Financing>(parcConn, ref listKCC_Financing);
            }

            return ret;
        }

        #endregion KCC_Financing

        #region KCC_Fuel
        /// <summary>
        /// Fuel rows for one material and month through KCC_FuelDao; the same "and (" prefixed
        /// month key is built from KCC_Fuel's column name.
        /// </summary>
        public List<KCC_Fuel> GetListKCC_FuelByMaterialIdAndDtRefMonth(AppConnectionString parcConn, string materialId,
            DateTime dtRefMonth)
        {
            List<KCC_Fuel> listReturned = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                #region dicParamEquals

                Dictionary<string, object> dicParamEquals = new Dictionary<string, object>();

                dicParamEquals.Add(KCC_Fuel.ID_MaterialFullStr, materialId);
                dicParamEquals.Add("and (" + KCC_Fuel.DtRefMonthFullStr, dtRefMonth);
                #endregion dicParamEquals

                listReturned = KCC_FuelDao.GetByParams<KCC_Fuel>(parcConn, null, null, dicParamEquals);
            }
            return listReturned;
        }

        /// <summary>
        /// Ids come from the list as it stands after SaveList, in its order; null when nothing was
        /// saved or the save failed.
        /// </summary>
        public List<string> SaveListKCC_Fuel(AppConnectionString parcConn, List<KCC_Fuel> listKCC_Fuel)
        {
            List<string> ret = null;

            if (listKCC_Fuel != null && listKCC_Fuel.Count > 0)
            {
                if (KCC_FuelDao.SaveList<KCC_Fuel>(parcConn, ref listKCC_Fuel))
                {
                    ret = new List<string>();
                    listKCC_Fuel.ForEach(i => ret.Add(i.ID_Material));
                }
            }

            return ret;
        }

        /// <summary>
        /// False without a Dao call for a null or empty fuel list.
        /// </summary>
        public bool DeleteListKCC_Fuel(AppConnectionString parcConn, List<KCC_Fuel> listKCC_Fuel)
        {
            bool ret = false;

            if (listKCC_Fuel != null && listKCC_Fuel.Count > 0)
            {
                ret = KCC_FuelDao.DeleteList<KCC_Fuel>(parcConn, ref listKCC_Fuel);
            }

            return ret;
        }

        #endregion KCC_Fuel

        #region KCC_Gates
        /// <summary>
        /// Gates rows for one material and month; an empty materialId short-circuits to null.
        /// </summary>
        public List<KCC_Gates> GetListKCC_GatesByMaterialIdAndDtRefMonth(AppConnectionString parcConn, string materialId,
            DateTime dtRefMonth)
        {
            List<KCC_Gates> listReturned = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                #region dicParamEquals

                Dictionary<string, object> dicParamEquals = new Dictionary<string, object>();

                dicParamEquals.Add(KCC_Gates.ID_MaterialFullStr, materialId);
                dicParamEquals.Add("and (" + KCC_Gates.DtRefMonthFullStr, dtRefMonth);
                #endregion dicParamEquals

                listReturned = KCC_GatesDao.GetByParams<KCC_Gates>(parcConn, null, null, dicParamEquals);
            }
            return listReturned;
        }

        /// <summary>
        /// Returns the saved gates rows' material ids, repeated when rows share a material; null
        /// otherwise.
        /// </summary>
        public List<string> SaveListKCC_Gates(AppConnectionString parcConn, List<KCC_Gates> listKCC_Gates)
        {
            List<string> ret = null;

            if (listKCC_Gates != null && listKCC_Gates.Count > 0)
            {
                if (KCC_GatesDao.SaveList<KCC_Gates>(parcConn, ref listKCC_Gates))
                {
                    ret = new List<string>();
                    listKCC_Gates.ForEach(i => ret.Add(i.ID_Material));
                }
            }

            return ret;
        }

        /// <summary>
        /// Delegates to KCC_GatesDao.DeleteList for a non-empty list, else false.
        /// </summary>
        public bool DeleteListKCC_Gates(AppConnectionString parcConn, List<KCC_Gates> listKCC_Gates)
        {
            bool ret = false;

            if (listKCC_Gates != null && listKCC_Gates.Count > 0)
            {
                ret = KCC_GatesDao.DeleteList<KCC_Gates>(parcConn, ref listKCC_Gates);
            }

            return ret;
        }

        #endregion KCC_Gates

        #region KCC_Insurance
        /// <summary>
        /// Insurance rows for one material and month, queried on KCC_Insurance's columns; null for
        /// a null or empty materialId.
        /// </summary>
        public List<KCC_Insurance> GetListKCC_InsuranceByMaterialIdAndDtRefMonth(AppConnectionString parcConn, string materialId,
            DateTime dtRefMonth)
        {
            List<KCC_Insurance> listReturned = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                #region dicParamEquals

                Dictionary<string, object> dicParamEquals = new Dictionary<string, object>();

                dicParamEquals.Add(KCC_Insurance.ID_MaterialFullStr, materialId);
                dicParamEquals.Add("and (" + KCC_Insurance.DtRefMonthFullStr, dtRefMonth);
                #endregion dicParamEquals

                listReturned = KCC_InsuranceDao.GetByParams<KCC_Insurance>(parcConn, null, null, dicParamEquals);
            }
            return listReturned;
        }

        /// <summary>
        /// On a true SaveList result returns one material id per insurance row; otherwise null.
        /// </summary>
        public List<string> SaveListKCC_Insurance(AppConnectionString parcConn, List<KCC_Insurance> listKCC_Insurance)
        {
            List<string> ret = null;

            if (listKCC_Insurance != null && listKCC_Insurance.Count > 0)
            {
                if (KCC_InsuranceDao.SaveList<KCC_Insurance>(parcConn, ref listKCC_Insurance))
                {
                    ret = new List<string>();
                    listKCC_Insurance.ForEach(i => ret.Add(i.ID_Material));
                }
            }

            return ret;
        }

        /// <summary>
        /// False for null or empty input; otherwise KCC_InsuranceDao.DeleteList decides the result.
        /// </summary>
        public bool DeleteListKCC_Insurance(AppConnectionString parcConn, List<KCC_Insurance> listKCC_Insurance)
        {
            bool ret = false;

            if (listKCC_Insurance != null && listKCC_Insurance.Count > 0)
            {
                ret = KCC_InsuranceDao.DeleteList<KCC_Insurance>(parcConn, ref listKCC_Insurance);
            }

            return ret;
        }

        #endregion KCC_Insurance

        #region KCC_Maintenance
        /// <summary>
        /// Maintenance rows for one material and month; returns null with no query when materialId
        /// is null or empty.
        /// </summary>
        public List<KCC_Maintenance> GetListKCC_MaintenanceByMaterialIdAndDtRefMonth(AppConnectionString parcConn, string materialId,
            DateTime dtRefMonth)
        {
            List<KCC_Maintenance> listReturned = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                #region dicParamEquals

                Dictionary<string, object> dicParamEquals = new Dictionary<string, object>();

                dicParamEquals.Add(KCC_Maintenance.ID_MaterialFullStr, materialId);
                dicParamEquals.Add("and (" + KCC_Maintenance.DtRefMonthFullStr, dtRefMonth);
                #endregion dicParamEquals

                listReturned = KCC_MaintenanceDao.GetByParams<KCC_Maintenance>(parcConn, null, null, dicParamEquals);
            }
            return listReturned;
        }

        /// <summary>
        /// Material ids of the saved maintenance rows in list order, or null on empty input or
        /// failure.
        /// </summary>
        public List<string> SaveListKCC_Maintenance(AppConnectionString parcConn, List<KCC_Maintenance> listKCC_Maintenance)
        {
            List<string> ret = null;

            if (listKCC_Maintenance != null && listKCC_Maintenance.Count > 0)
            {
                if (KCC_MaintenanceDao.SaveList<KCC_Maintenance>(parcConn, ref listKCC_Maintenance))
                {
                    ret = new List<string>();
                    listKCC_Maintenance.ForEach(i => ret.Add(i.ID_Material));
                }
            }

            return ret;
        }

        /// <summary>
        /// Calls KCC_MaintenanceDao.DeleteList only for a non-empty list.
        /// </summary>
        public bool DeleteListKCC_Maintenance(AppConnectionString parcConn, List<KCC_Maintenance> listKCC_Maintenance)
        {
            bool ret = false;

            if (listKCC_Maintenance != null && listKCC_Maintenance.Count > 0)
            {
                ret = KCC_MaintenanceDao.DeleteList<KCC_Maintenance>(parcConn, ref listKCC_Maintenance);
            }

            return ret;
        }

        #endregion KCC_Maintenance

        #region KCC_MaintenanceContract
        /// <summary>
        /// Maintenance contract rows for one material and month, filtered on
        /// KCC_MaintenanceContract's columns; null for an empty materialId.
        /// </summary>
        public List<KCC_MaintenanceContract> GetListKCC_MaintenanceContractByMaterialIdAndDtRefMonth(AppConnectionString parcConn, string materialId,
            DateTime dtRefMonth)
        {
            List<KCC_MaintenanceContract> listReturned = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                #region dicParamEquals

                Dictionary<string, object> dicParamEquals = new Dictionary<string, object>();

                dicParamEquals.Add(KCC_MaintenanceContract.ID_MaterialFullStr, materialId);
                dicParamEquals.Add("and (" + KCC_MaintenanceContract.DtRefMonthFullStr, dtRefMonth);
                #endregion dicParamEquals

                listReturned = KCC_MaintenanceContractDao.GetByParams<KCC_MaintenanceContract>(parcConn, null, null, dicParamEquals);
            }
            return listReturned;
        }

        /// <summary>
        /// One ID_Material per saved maintenance contract row; null when the list is empty or
        /// SaveList returns false.
        /// </summary>
        public List<string> SaveListKCC_MaintenanceContract(AppConnectionString parcConn, List<KCC_MaintenanceContract> listKCC_MaintenanceContract)
        {
            List<string> ret = null;

            if (listKCC_MaintenanceContract != null && listKCC_MaintenanceContract.Count > 0)
            {
                if (KCC_MaintenanceContractDao.SaveList<KCC_MaintenanceContract>(parcConn, ref listKCC_MaintenanceContract))
                {
                    ret = new List<string>();
                    listKCC_MaintenanceContract.ForEach(i => ret.Add(i.ID_Material));
                }
            }

            return ret;
        }

        /// <summary>
        /// False without a Dao call when the list is null or empty.
        /// </summary>
        public bool DeleteListKCC_MaintenanceContract(AppConnectionString parcConn, List<KCC_MaintenanceContract> listKCC_MaintenanceContract)
        {
            bool ret = false;

            if (listKCC_MaintenanceContract != null && listKCC_MaintenanceContract.Count > 0)
            {
                ret = KCC_MaintenanceContractDao.DeleteList<KCC_MaintenanceContract>(parcConn, ref listKCC_MaintenanceContract);
            }

            return ret;
        }

        #endregion KCC_MaintenanceContract

        #region KCC_OtherExpenses
        /// <summary>
        /// Other expenses rows for one material and month through KCC_OtherExpensesDao; null when
        /// materialId is null or empty.
        /// </summary>
        public List<KCC_OtherExpenses> GetListKCC_OtherExpensesByMaterialIdAndDtRefMonth(AppConnectionString parcConn, string materialId,
            DateTime dtRefMonth)
        {
            List<KCC_OtherExpenses> listReturned = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                #region dicParamEquals

                Dictionary<string, object> dicParamEquals = new Dictionary<string, object>();

                dicParamEquals.Add(KCC_OtherExpenses.ID_MaterialFullStr, materialId);
                dicParamEquals.Add("and (" + KCC_OtherExpenses.DtRefMonthFullStr, dtRefMonth);
                #endregion dicParamEquals

                listReturned = KCC_OtherExpensesDao.GetByParams<KCC_OtherExpenses>(parcConn, null, null, dicParamEquals);
            }
            return listReturned;
        }

        /// <summary>
        /// Returns the material ids of the saved other expenses rows, or null on empty input or a
        /// failed save.
        /// </summary>
        public List<string> SaveListKCC_OtherExpenses(AppConnectionString parcConn, List<KCC_OtherExpenses> listKCC_OtherExpenses)
        {
            List<string> ret = null;

            if (listKCC_OtherExpenses != null && listKCC_OtherExpenses.Count > 0)
            {
                if (KCC_OtherExpensesDao.SaveList<KCC_OtherExpenses>(parcConn, ref listKCC_OtherExpenses))
                {
                    ret = new List<string>();
                    listKCC_OtherExpenses.ForEach(i => ret.Add(i.ID_Material));
                }
            }

            return ret;
        }

        /// <summary>
        /// Non-empty lists go to KCC_OtherExpensesDao.DeleteList; anything else yields false.
        /// </summary>
        public bool DeleteListKCC_OtherExpenses(AppConnectionString parcConn, List<KCC_OtherExpenses> listKCC_OtherExpenses)
        {
            bool ret = false;

            if (listKCC_OtherExpenses != null && listKCC_OtherExpenses.Count > 0)
            {
                ret = KCC_OtherExpensesDao.DeleteList<KCC_OtherExpenses>(parcConn, ref listKCC_OtherExpenses);
            }

            return ret;
        }

        #endregion KCC_OtherExpenses

        #region KCC_Sinisters
        /// <summary>
        /// Sinisters rows for one material and month, using KCC_Sinisters' columns; null without a
        /// query for an empty materialId.
        /// </summary>
        public List<KCC_Sinisters> GetListKCC_SinistersByMaterialIdAndDtRefMonth(AppConnectionString parcConn, string materialId,
            DateTime dtRefMonth)
        {
            List<KCC_Sinisters> listReturned = null;

            if (!string.IsNullOrEmpty(materialId))
            {
                #region dicParamEquals

                Dictionary<string, object> dicParamEquals = new Dictionary<string, object>();

                dicParamEquals.Add(KCC_Sinisters.ID_MaterialFullStr, materialId);
                dicParamEquals.Add("and (" + KCC_Sinisters.DtRefMonthFullStr, dtRefMonth);
                #endregion dicParamEquals

                listReturned = KCC_SinistersDao.GetByParams<KCC_Sinisters>(parcConn, null, null, dicParamEquals);
            }
            return listReturned;
        }

        /// <summary>
        /// On success lists the material id of every sinisters row saved, duplicates kept; null
        /// otherwise.
        /// </summary>
        public List<string> SaveListKCC_Sinisters(AppConnectionString parcConn, List<KCC_Sinisters> listKCC_Sinisters)
        {
            List<string> ret = null;

            if (listKCC_Sinisters != null && listKCC_Sinisters.Count > 0)
            {
                if (KCC_SinistersDao.SaveList<KCC_Sinisters>(parcConn, ref listKCC_Sinisters))
                {
                    ret = new List<string>();
                    listKCC_Sinisters.ForEach(i => ret.Add(i.ID_Material));
                }
            }

            return ret;
        }

        /// <summary>
        /// Returns DeleteList's result for a non-empty sinisters list, false otherwise.
        /// </summary>
        public bool DeleteListKCC_Sinisters(AppConnectionString parcConn, List<KCC_Sinisters> listKCC_Sinisters)
        {
            bool ret = false;

            if (listKCC_Sinisters != null && listKCC_Sinisters.Count > 0)
            {
                ret = KCC_SinistersDao.DeleteList<KCC_Sinisters>(parcConn, ref listKCC_Sinisters);
            }

            return ret;
        }

        #endregion KCC_Sinisters

        /// <summary>
        /// Returns the odometer readings at the start (Key) and end (Value) of dtBegin..dtEnd for
        /// one vehicle, taken from TInsertExtract rows that overlap the period. Each value stays 0
        /// when no row meets its rule, and both are 0 when the query gives null or no rows.
        /// </summary>
        public KeyValuePair<int, int> GetOdometerMinMaxFromTInsertExtractInPeriodAndIdVehicule(AppConnectionString dbConnSolid, DateTime dtBegin, DateTime dtEnd, string idVehicle)
        {
            int odometerMin = 0;
            int odometerMax = 0;

            KeyValuePair<int, int> ret;

            List<TInsertExtract> listTInsertExtract = null;

            #region listFields

            // Only these five columns are requested; the rules below read only the dates and the
            // two odometer values.
            List<string> listFields = new List<string>(
                new string[]{
                    "T_InsertExtract.PK_IE"
                    , TInsertExtract.BeginDateFullStr
                    , TInsertExtract.EndDateFullStr
                    , TInsertExtract.OdometerStartFullStr
                    , TInsertExtract.OdometerEndFullStr
                });
            #endregion listFields

            #region dicParamEquals
            Dictionary<string, object> dicParamEquals = new Dictionary<string, object>();

            // Together these keys keep rows of this vehicle that overlap the period: a row begins
            // no later than dtEnd and ends no earlier than dtBegin. The operator is part of the
            // key text, and full date-times are compared here, unlike the date-only checks below.
            dicParamEquals.Add(TInsertExtract.ID_FV_VehicleFullStr, idVehicle);
            dicParamEquals.Add("and (" + TInsertExtract.BeginDateFullStr + " <= ", dtEnd);
            dicParamEquals.Add("and (" + TInsertExtract.EndDateFullStr + " >= ", dtBegin);
            #endregion dicParamEquals

            listTInsertExtract = TInsertExtractDao.GetByParams<TInsertExtract>(dbConnSolid, listFields, null, dicParamEquals);

            if (listTInsertExtract != null && listTInsertExtract.Count > 0)
            {
                // Sorting by BeginDate makes the first row the earliest-starting one and the last
                // row the latest-starting one, which need not be the row that ends last.
                listTInsertExtract = listTInsertExtract.OrderBy(ie => ie.BeginDate).ToList();

                // Start reading: if the earliest row begins on or after the period's first day,
                // its OdometerStart is used; else, if it ends within the period's days, its
                // OdometerEnd. Example: for 1 to 31 March, a first row from 28 February to 2 March
                // gives its OdometerEnd, while one from 20 February to 5 April matches neither
                // branch and leaves the minimum at 0.
                if (listTInsertExtract[0].BeginDate.Date >= dtBegin.Date)
                {
                    odometerMin = listTInsertExtract[0].OdometerStart;
                }
                else if (listTInsertExtract[0].EndDate.Date >= dtBegin.Date && listTInsertExtract[0].EndDate.Date <= dtEnd.Date)
                {
                    odometerMin = listTInsertExtract[0].OdometerEnd;
                }

                // End reading: a last row ending on or before the period's last day gives its
                // OdometerEnd.
                if (listTInsertExtract[listTInsertExtract.Count - 1].EndDate.Date <= dtEnd.Date)
                {
                    odometerMax = listTInsertExtract[listTInsertExtract.Count - 1].OdometerEnd;
                }
                else
                {
                    // A last row running past dtEnd still gives its OdometerEnd when its span is
                    // exactly 86340 seconds. TotalSeconds is compared for exact equality, so a
                    // span off by any fraction of a second falls to the next branch.
                    if ((listTInsertExtract[listTInsertExtract.Count - 1].EndDate
                        - listTInsertExtract[listTInsertExtract.Count - 1].BeginDate).TotalSeconds == 86340)
                    {
                        odometerMax = listTInsertExtract[listTInsertExtract.Count - 1].OdometerEnd;
                    }
                    else if (listTInsertExtract[listTInsertExtract.Count - 1].BeginDate.Date >= dtBegin.Date
                        && listTInsertExtract[listTInsertExtract.Count - 1].BeginDate.Date <= dtEnd.Date)
                    {
                        // Otherwise the row's OdometerStart is used if it begins within the
                        // period's days. The query already ensures BeginDate is not after dtEnd,
                        // so this mainly rejects a row begun before dtBegin, such as one from 20
                        // February to 5 April for a March period, which leaves the maximum at 0.
                        odometerMax = listTInsertExtract[listTInsertExtract.Count - 1].OdometerStart;
                    }
                }
            }

            // Key carries the start reading and Value the end reading, so callers must read them
            // in that order.
            ret = new KeyValuePair<int, int>(odometerMin, odometerMax);

            return ret;
        }
        #endregion KCC METHODES
    }
}
