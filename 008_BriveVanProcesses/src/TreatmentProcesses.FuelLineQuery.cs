using SoltaRix.Objects;
using SL_Tools.Conversion;
using SL_Tools.Connection;
using SL_Tools.Extension;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using SL_DAL;
using SL_Business.Objects;
using MisaFen.IObjects;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {

        #region GateLine

        /// <summary>
        /// Save all GateLine List in db and returns list of guid gateline list saved or null if nothing.
        /// </summary>
        /// <param name="parcConn">IN: AppConnectionString</param>
        /// <param name="gateLineList">IN: IGateLine List</param>
        /// <returns>guid gateline list saved or null if nothing </returns>
        public List<String> SaveGateLineListInDb(AppConnectionString parcConn, List<MisaFen.IObjects.IGateLine> gateLineList)
        {
            List<String> result = new List<string>();
            List<GateLine> pGateLineList = ObjectConverter.GetListObjectsOutListFromInList<GateLine, IGateLine>(gateLineList);
            // The converted list may be null, and then nothing is saved and an empty list is
            // returned, not null.
            if (pGateLineList != null)
            {
                // Values are cleaned before saving so negative numbers, dates before the empty
                // date and over-long text never reach the database; the list items are changed in
                // place.
                ControlGatelineList(pGateLineList);
                // The save takes the list by reference; the ids are read from the list left after
                // the save, so each returned id belongs to a saved record.
                if (GateLineDao.SaveList<GateLine>(parcConn, ref pGateLineList))
                {
                    result = pGateLineList.Select<GateLine, string>(obj => obj.PkId).ToList();
                }
            }
            return result;
        }
        /// <summary>
        /// Save all GateLine List in db and returns list of guid gateline list saved or null if nothing.
        /// </summary>
        /// <param name="parcConn">IN: AppConnectionString</param>
        /// <param name="gateLineList">IN: GateLine List</param>
        /// <returns>guid gateline list saved or null if nothing </returns>
        public List<String> SaveGateLineListInDb(AppConnectionString parcConn, List<GateLine> gateLineList)
        {
            List<String> result = new List<string>();
            List<GateLine> pGateLineList = gateLineList;
            // An empty or null list returns an empty list without touching the database.
            if (pGateLineList != null && pGateLineList.Count > 0)
            {
                ControlGatelineList(pGateLineList);
                if (GateLineDao.SaveList<GateLine>(parcConn, ref pGateLineList))
                {
                    result = pGateLineList.Select<GateLine, string>(obj => obj.PkId).ToList();
                }
            }
            return result;
        }
        /// <summary>
        /// control and adapt field length, datetime,.. in list of gateline before intsert in db.
        /// </summary>
        /// <param name="listGateLine">gateline list</param>
        private void ControlGatelineList(List<GateLine> listGateLine)
        {
            // Each negative numeric value is set to zero, and each date earlier than the empty
            // date value is raised to it, so no value below those lower bounds is kept.
            if (listGateLine != null && listGateLine.Count > 0)
            {
                listGateLine.ForEach(gln =>
                {
                    if (gln.ClassNumber < 0) gln.ClassNumber = 0;
                    if (gln.EntryDistributor < 0) gln.EntryDistributor = 0;
                    if (gln.EntryGate < 0) gln.EntryGate = 0;
                    if (gln.ExitDistributor < 0) gln.ExitDistributor = 0;
                    if (gln.ExitGate < 0) gln.ExitGate = 0;
                    if (gln.OdometerValue < 0) gln.OdometerValue = 0;
                    if (gln.Quantity < 0) gln.Quantity = 0;
                    if (gln.VATAmount < 0) gln.VATAmount = 0;
                    if (gln.VATRate < 0) gln.VATRate = 0;
                    if (gln.PerformedKilometer < 0) gln.PerformedKilometer = 0;

                    if (gln.Day < EmptyValues.DATETIME)
                    {
                        gln.Day = EmptyValues.DATETIME;
                    }
                    if (gln.ExitDate < EmptyValues.DATETIME)
                    {
                        gln.ExitDate = EmptyValues.DATETIME;
                    }

                    // Each text is cut to a fixed length, for example a 16 character plate is cut
                    // to 14 for VRN; the lengths here must stay in step with the column sizes.
                    gln.CodeEnr = gln.CodeEnr.Left(20);
                    gln.SubFleet = gln.SubFleet.Left(20);
                    gln.PAN = gln.PAN.Left(20);
                    gln.Company = gln.Company.Left(60);
                    gln.EntryGateName = gln.EntryGateName.Left(200);
                    gln.EntryHighway = gln.EntryHighway.Left(200);
                    gln.ExitGateName = gln.ExitGateName.Left(200);
                    gln.ExitHighway = gln.ExitHighway.Left(200);
                    gln.VRN = gln.VRN.Left(14);
                    gln.Service = gln.Service.Left(200);
                    gln.Type = gln.Type.Left(100);
                    gln.BadgeNumber = gln.BadgeNumber.Left(20);
                    gln.BadgeType = gln.BadgeType.Left(20);
                    gln.Country = gln.Country.Left(20);
                    gln.Currency = gln.Currency.Left(10);
                    gln.PersonIdentity = gln.PersonIdentity.Left(250);
                }
                );
            }
        }
        /// <summary>
        /// Delete gateline by guid gateline
        /// </summary>
        /// <param name="parcConn">IN: AppConnectionString</param>
        /// <param name="idGateLine">IN: guidGateLine</param>
        /// <returns>true if deleted gateline else false</returns>
        public bool DeleteGateLineInDb(AppConnectionString parcConn, string idGateLine)
        {
            bool result = false;
            // A null or empty id deletes nothing and returns false.
            if (!string.IsNullOrEmpty(idGateLine))
            {
                result = GateLineDao.DeleteAllByCriteria<GateLine>(parcConn, "R_GateLine.PK_RGL", idGateLine);

            }
            return result;
        }
        /// <summary>
        /// Delete gateline list
        /// </summary>
        /// <param name="parcConn">IN: AppConnectionString</param>
        /// <param name="gateLineList">IN: IGateLine List</param>
        /// <returns>true if deleted gateline else false</returns>
        public bool DeleteGateLineListInDb(AppConnectionString parcConn, List<IGateLine> gateLineList)
        {
            bool result = false;
            // Only a non-empty converted list is deleted; otherwise false is returned with no
            // database call.
            List<GateLine> pGateLineList = ObjectConverter.GetListObjectsOutListFromInList<GateLine, IGateLine>(gateLineList);
            if (pGateLineList != null && pGateLineList.Count > 0)
            {
                result = GateLineDao.DeleteList<GateLine>(parcConn, ref pGateLineList);
            }
            return result;
        }
        /// <summary>
        /// Delete all gateline in db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns>true if deleted all gateline from db else false</returns>
        public bool DeleteAllGateLineInDb(AppConnectionString parcConn)
        {
            bool result = false;
            // Deletes every gateline with no filter.
            result = GateLineDao.DeleteAll<GateLine>(parcConn);
            return result;
        }
        /// <summary>
        /// Tests if existing gateline in db.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="VRN"></param>
        /// <param name="idVehicle"></param>
        /// <param name="exitDate"></param>
        /// <returns>true if gateline exist in db else false</returns>
        public bool IsExistingGateLineInDb(AppConnectionString parcConn, string VRN, string idVehicle, DateTime exitDate)
        {
            // Only the plate column is selected, since this method only needs to know whether any
            // row comes back.
            List<string> keys = new List<string>() { GateLine.VRNFullStr };
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // The vehicle id takes priority; the plate is used only when no vehicle id is given,
            // so both are never combined in one search.
            if (!string.IsNullOrEmpty(idVehicle))
            {
                parameters.Add(GateLine.ID_VehicleFullStr, idVehicle);
            }
            else
            {
                parameters.Add(GateLine.VRNFullStr, VRN);
            }
            // The "and (" prefix in the key makes this condition a second clause joined with and
            // to the vehicle or plate clause; the same exit date must match exactly for a record
            // to count as already present.
            parameters.Add("and (" + GateLine.ExitDateFullStr, exitDate); //exit time of gatelline
            List<GateLine> existGateLine = GateLineDao.GetByParams<GateLine>(parcConn, keys, null, parameters, null, null);
            return (existGateLine != null && existGateLine.Count > 0);
        }
        /// <summary>
        /// Gets the list of gateline in db by vrn or idvehicle.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="VRN"></param>
        /// <param name="idVehicle"></param>
        /// <param name="exitDate"></param>
        /// <returns>list of gateline in db by vrn or idvehicle</returns>
        public List<GateLine> GetExistingGateLineListByVRNOrIdVehicle(AppConnectionString parcConn, string VRN, string idVehicle, DateTime exitDate)
        {
            List<GateLine> result = null;
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            if (!string.IsNullOrEmpty(idVehicle))
            {
                parameters.Add(GateLine.ID_VehicleFullStr, idVehicle);
            }
            else
            {
                parameters.Add(GateLine.VRNFullStr, VRN);
            }
            parameters.Add("and (" + GateLine.ExitDateFullStr, exitDate); //exit time of gatelline
            // Returns null rather than an empty list when nothing matches, so callers must check
            // for null.
            List<GateLine> existGateLine = GateLineDao.GetByParams<GateLine>(parcConn, null, null, parameters, null, null);
            if (existGateLine != null && existGateLine.Count > 0)
            {
                result = existGateLine;
            }
            return result;
        }
        #endregion GateLine

        #region FuelLine

        /// <summary>
        /// Get all the fuelline of db order by invoicetime.
        /// </summary>
        /// <param name="parcConn">IN: App connection string</param>
        /// <returns>return the list or empty</returns>
        public List<FuelLine> GetAllFuelLineOfDb(AppConnectionString parcConn)
        {
            // Sorting happens in memory after all rows are read.
            return FuelLineDao.GetAll<FuelLine>(parcConn).OrderBy(fl => fl.InvoiceTime).ToList();
        }
        /// <summary>
        /// Get the list of fuel line in db in period, sort on invoice time asc and order by invoice time asc
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <param name="withoutFMSBuscan"></param>
        /// <returns>return the list or empty</returns>
        public List<FuelLine> GetAllFuelLineInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end, bool withoutFMSBuscan)
        {
            List<object> parameterBetweenValues = new List<object>() { " between ", begin, end };
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // A between entry takes a list of the operator text and the two bounds, so both begin
            // and end are included.
            parameters.Add(FuelLine.InvoiceTimeFullStr, parameterBetweenValues);
            if (withoutFMSBuscan)
            {
                // The " <> " in the key turns this into an exclusion of records whose input source
                // is FMSBuscan.
                parameters.Add("and (" + FuelLine.InputTypeSourceFullStr + " <> ", (byte)SL_Tools.Enums.EFuelInputTypeSource.FMSBuscan);
            }
            List<string> orders = new List<string>() { FuelLine.InvoiceTimeFullStr + " asc" };
            return FuelLineDao.GetByParams<FuelLine>(parcConn, null, null, parameters, null, orders);
        }
        /// <summary>
        /// Get the list of fuel line in db where idvehicle is empty.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns>return the list or empty</returns>
        public List<FuelLine> GetAllFuelLineWithEmptyIDVehicleOfDb(AppConnectionString parcConn)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            // DBNull.Value is passed so the search matches rows whose vehicle id is empty in the
            // database.
            parameters.Add(FuelLine.ID_VehicleFullStr, DBNull.Value);
            return FuelLineDao.GetByParams<FuelLine>(parcConn, null, null, parameters, null, null);
        }
        /// <summary>
        /// Get the list of fuelline in db by idvehicle.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="vehicleId"></param>
        /// <param name="withoutFMSBuscan"></param>
        /// <returns>return the list or empty</returns>
        public List<FuelLine> GetAllFuelLineByVehicleIdOfDb(AppConnectionString parcConn, string vehicleId, bool withoutFMSBuscan)
        {
            List<FuelLine> result = new List<FuelLine>();
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters = new Dictionary<string, object>();
            parameters.Add(FuelLine.ID_VehicleFullStr, vehicleId);
            if (withoutFMSBuscan)
            {
                parameters.Add("and (" + FuelLine.InputTypeSourceFullStr + " <> ", (byte)SL_Tools.Enums.EFuelInputTypeSource.FMSBuscan);
            }
            result = FuelLineDao.GetByParams<FuelLine>(parcConn, null, null, parameters, null, null);
            return result;
        }
        /// <summary>
        /// Get the list of fuelline in db by stationid.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="stationId"></param>
        /// <param name="withoutFMSBuscan"></param>
        /// <returns>return the list or empty</returns>
        public List<FuelLine> GetAllFuelLineByStationIdOfDb(AppConnectionString parcConn, string stationId, bool withoutFMSBuscan)
        {
            List<FuelLine> result = new List<FuelLine>();
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters = new Dictionary<string, object>();
            parameters.Add(FuelLine.ID_P_FuelStationFullStr, stationId);
            if (withoutFMSBuscan)
            {
                parameters.Add("and (" + FuelLine.InputTypeSourceFullStr + " <> ", (byte)SL_Tools.Enums.EFuelInputTypeSource.FMSBuscan);
            }
            result = FuelLineDao.GetByParams<FuelLine>(parcConn, null, null, parameters, null, null);
            return result;
        }
        /// <summary>
        /// Get all the list of fuelline takingtime of a vehicle
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="vehicleId"></param>
        /// <param name="withoutFMSBuscan"></param>
        /// <returns>return the list of date fuelline or empty</returns>
        public List<DateTime> GetAllFuelLineOfVehicleForCalendarColor(AppConnectionString parcConn, string vehicleId, bool withoutFMSBuscan)
        {
            List<DateTime> result = null;
            List<FuelLine> fuelLineList = null;
            // Any failure is swallowed and null is returned, the same as when no record exists, so
            // callers cannot tell the two apart.
            try
            {
                // Only the taking time is selected, so the other fields of the returned records
                // are not filled.
                List<string> selects = new List<string>() { FuelLine.TakingTimeFullStr };
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add(FuelLine.ID_VehicleFullStr, vehicleId);
                if (withoutFMSBuscan)
                {
                    parameters.Add("and (" + FuelLine.InputTypeSourceFullStr + " <> ", (byte)SL_Tools.Enums.EFuelInputTypeSource.FMSBuscan);
                }
                fuelLineList = FuelLineDao.GetByParams<FuelLine>(parcConn, selects, null, parameters, null, null);
                if (fuelLineList != null && fuelLineList.Count > 0)
                {
                    // Several refuellings on the same moment give one date only, since duplicates
                    // are removed.
                    result = fuelLineList.Select<FuelLine, DateTime>(gl => gl.TakingTime).Distinct().ToList();
                }
            }
            catch (Exception)
            {
            }
            return result;
        }
        /// <summary>
        /// Get all the fuelline of db by vehicle in period.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="vehicleId"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <param name="withoutFMSBuscan"></param>
        /// <returns>return the list or empty</returns>
        public List<FuelLine> GetAllFuelLineByVehicleIdInPeriodOnTakingTimeOfDb(AppConnectionString parcConn, string vehicleId, DateTime begin, DateTime end, bool withoutFMSBuscan)
        {
            List<FuelLine> result = new List<FuelLine>();
            List<object> parameterBetweenValues = new List<object>() { " between ", begin, end };
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters = new Dictionary<string, object>();
            parameters.Add(FuelLine.ID_VehicleFullStr, vehicleId);
            // This filters on taking time, while the period search over all vehicles filters on
            // invoice time.
            parameters.Add("and (" + FuelLine.TakingTimeFullStr, parameterBetweenValues);
            if (withoutFMSBuscan)
            {
                parameters.Add("and (" + FuelLine.InputTypeSourceFullStr + " <> ", (byte)SL_Tools.Enums.EFuelInputTypeSource.FMSBuscan);
            }
            result = FuelLineDao.GetByParams<FuelLine>(parcConn, null, null, parameters, null, null);
            if (result != null && result.Count > 0)
            {
                // Sorting is done in memory after the read here, whereas the next method asks the
                // database to order by taking time.
                result = result.OrderBy(r => r.TakingTime).ToList();
            }
            return result;
        }
        /// <summary>
        /// Get all the fuelline of db by vehicle in period.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="vehicleId"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <param name="withoutFMSBuscan"></param>
        /// <returns>return the list or empty</returns>
        public List<FuelLine> GetAllFuelLineByVehicleIdInPeriodOfDb(AppConnectionString parcConn, string vehicleId, DateTime begin, DateTime end, bool withoutFMSBuscan)
        {
            List<object> parameterBetweenValues = new List<object>() { " between ", begin, end };
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add(FuelLine.ID_VehicleFullStr, vehicleId);
            parameters.Add("and (" + FuelLine.TakingTimeFullStr, parameterBetweenValues);
            if (withoutFMSBuscan)
            {
                parameters.Add("and (" + FuelLine.InputTypeSourceFullStr + " <> ", (byte)SL_Tools.Enums.EFuelInputTypeSource.FMSBuscan);
            }
            List<string> orders = new List<string>() { FuelLine.TakingTimeFullStr + " asc" };
            return FuelLineDao.GetByParams<FuelLine>(parcConn, null, null, parameters, null, orders);
        }
        /// <summary>
        /// Get all the fuelline of db by vehicle and inputsourcetype in period.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="vehicleId"></param>
        /// <param name="inputSourceType"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns>return the list or empty</returns>
        public List<FuelLine> GetAllFuelLineByVehicleIdAndInputSourceTypeInPeriodOfDb(AppConnectionString parcConn, string vehicleId, byte inputSourceType, DateTime begin, DateTime end)
        {
            List<object> parameterBetweenValues = new List<object>() { " between ", begin, end };
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add(FuelLine.ID_VehicleFullStr, vehicleId);
            // Without an operator in the key the input source must equal the given value.
            parameters.Add("and (" + FuelLine.InputTypeSourceFullStr, inputSourceType);
            parameters.Add("and (" + FuelLine.InvoiceTimeFullStr, parameterBetweenValues);
            List<string> orders = new List<string>() { FuelLine.InvoiceTimeFullStr + " asc" };
            return FuelLineDao.GetByParams<FuelLine>(parcConn, null, null, parameters, null, orders);
        }

        /// <summary>
        /// Get the list of fuelline in db by idvehicle list.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="vehicleIdList"></param>
        /// <param name="withoutFMSBuscan"></param>
        /// <returns></returns>
        public List<FuelLine> GetAllFuelLineByVehicleIdListOfDb(AppConnectionString parcConn, List<string> vehicleIdList, bool withoutFMSBuscan)
        {
            List<FuelLine> result = null;
            // A null or empty id list returns null without a database call, not an empty list.
            if (vehicleIdList != null && vehicleIdList.Count > 0)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                StringBuilder idVehicleBuilder = new StringBuilder();
                idVehicleBuilder.Append(" where " + FuelLine.ID_VehicleFullStr + " in ( ");
                string virgule = string.Empty;
                foreach (string vehicleId in vehicleIdList)
                {
                    idVehicleBuilder.Append(virgule);
                    idVehicleBuilder.Append("'");
                    // Each id is put inside quotes with single quotes doubled, so an id containing
                    // a quote stays inside its literal; a null id gives an empty literal ''.
                    idVehicleBuilder.Append(vehicleId == null ? null : vehicleId.Replace("'", "''"));
                    idVehicleBuilder.Append("'");
                    // The separator is empty for the first id and a comma afterwards, so the IN
                    // list never starts or ends with a comma.
                    if (string.IsNullOrEmpty(virgule)) virgule = ",";
                }
                // This marker closes the IN list; unlike the period variants no outer group is
                // opened, so the FMSBuscan clause is appended after it without an extra closing
                // marker.
                idVehicleBuilder.Append("_)_"); // end where

                if (withoutFMSBuscan)
                {
                    // The FMSBuscan value is written as its numeric byte text because this where
                    // text is passed as one literal string, not as a separate parameter.
                    idVehicleBuilder.Append("and (" + FuelLine.InputTypeSourceFullStr + " <> " + ((byte)SL_Tools.Enums.EFuelInputTypeSource.FMSBuscan).ToString() + "_)_");
                }
                parameters.Add(" where ", idVehicleBuilder.ToString());
                List<string> orders = new List<string>() { FuelLine.InvoiceTimeFullStr + " asc" };
                result = FuelLineDao.GetByParams<FuelLine>(parcConn, null, null, parameters, null, orders);
            }
            return result;
        }
        /// <summary>
        /// Get all the fuelline of db by vehiclelist in period.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="vehicleIdList"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <param name="withoutFMSBuscan"></param>
        /// <returns>return the list or empty</returns>
        public List<FuelLine> GetAllFuelLineByVehicleIdListInPeriodOfDb(AppConnectionString parcConn, List<string> vehicleIdList, DateTime begin, DateTime end, bool withoutFMSBuscan)
        {
            List<FuelLine> result = null;
            if (vehicleIdList != null && vehicleIdList.Count > 0)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                StringBuilder idVehicleBuilder = new StringBuilder();
                // Here the whole where text is built by hand and handed over as one " where "
                // entry, so the "_(_" and "_)_" markers must stay balanced: one opens the outer
                // group here, and the last append of the period clause closes both the IN group
                // and this outer group.
                idVehicleBuilder.Append(" where _(_" + FuelLine.ID_VehicleFullStr + " in ( ");
                string virgule = string.Empty;
                foreach (string vehicleId in vehicleIdList)
                {
                    idVehicleBuilder.Append(virgule);
                    idVehicleBuilder.Append("'");
                    idVehicleBuilder.Append(vehicleId == null ? null : vehicleId.Replace("'", "''"));
                    idVehicleBuilder.Append("'");
                    if (string.IsNullOrEmpty(virgule)) virgule = ",";
                }
                idVehicleBuilder.Append("_)_");
                // The dates are written into the text as CONVERT(DATETIME,'yyyy-MM-dd
                // HH:mm:ss',120) so the server parses one fixed format whatever the culture of
                // this process; for example 2024-03-05 14:07:00 becomes
                // CONVERT(DATETIME,'2024-03-05 14:07:00',120). Changing the format string without
                // changing style 120 breaks the filter.
                idVehicleBuilder.AppendFormat("and (" + "{0}" + " between " + "{1}" + " and " + "{2}" + "_)__)_", FuelLine.TakingTimeFullStr, "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120"), "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120"));  // mssql ne prend pas les autres formats!!!
                if (withoutFMSBuscan)
                {
                    idVehicleBuilder.Append("and (" + FuelLine.InputTypeSourceFullStr + " <> " + ((byte)SL_Tools.Enums.EFuelInputTypeSource.FMSBuscan).ToString() + "_)_");
                }
                parameters.Add(" where ", idVehicleBuilder.ToString());
                List<string> orders = new List<string>() { FuelLine.TakingTimeFullStr + " asc" };
                result = FuelLineDao.GetByParams<FuelLine>(parcConn, null, null, parameters, null, orders);
            }
            return result;
        }
        /// <summary>
        /// Get all the fuelline of db by vehiclelist and inputsourcetype in period.
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="vehicleIdList"></param>
        /// <param name="inputSourceType"></param>
        /// <param name="begin"></param>
        /// <param name="end"></param>
        /// <returns>return the list or empty</returns>
        public List<FuelLine> GetAllFuelLineByVehicleIdListAndInputSourceTypeInPeriodOfDb(AppConnectionString parcConn, List<string> vehicleIdList, byte inputSourceType, DateTime begin, DateTime end)
        {
            List<FuelLine> result = null;
            if (vehicleIdList != null && vehicleIdList.Count > 0)
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                StringBuilder idVehicleBuilder = new StringBuilder();
                idVehicleBuilder.Append(" where _(_" + FuelLine.ID_VehicleFullStr + " in ( ");
                string virgule = string.Empty;
                foreach (string vehicleId in vehicleIdList)
                {
                    idVehicleBuilder.Append(virgule);
                    idVehicleBuilder.Append("'");
                    idVehicleBuilder.Append(vehicleId == null ? null : vehicleId.Replace("'", "''"));
                    idVehicleBuilder.Append("'");
                    if (string.IsNullOrEmpty(virgule)) virgule = ",";
                }
                // Closes the IN list and opens the invoice-time group; the two "_)_" appended
                // after the input type clause close that clause and the outer group opened with
                // "_(_".
                idVehicleBuilder.Append("_)_and (");
                idVehicleBuilder.Append(FuelLine.InvoiceTimeFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                // The input type is written as its number, for example a value of 2 gives "= 2",
                // and here it is required to match rather than excluded.
                idVehicleBuilder.Append("and (" + FuelLine.InputTypeSourceFullStr + " = " + inputSourceType + "_)_");
                idVehicleBuilder.Append("_)_");
                parameters.Add(" where ", idVehicleBuilder.ToString());
                List<string> orders = new List<string>() { FuelLine.InvoiceTimeFullStr + " asc" };
                result = FuelLineDao.GetByParams<FuelLine>(parcConn, null, null, parameters, null, orders);
            }
            return result;
        }



        #endregion FuelLine
    }
}
