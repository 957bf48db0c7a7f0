/*
 * Serves hardware-control and kilometer-cost requests against a parc database that each call names
 * through dbParc. A call that reaches the database first turns that name into an
 * AppConnectionString for the SolidParcDB database type, then hands it, with its other arguments,
 * to the matching TreatmentProcesses method. Reads convert concrete HardwareControl,
 * KilometerCostCalcul, ParamKilometerCostCalcul or WorkingTimesCalcul results to their interface
 * types before returning them, while the hardware-control delete converts interface objects into
 * concrete ones. Kilometer-cost objects also pass through the interface's static ControlFields,
 * after reading and before saving, as do param objects after reading. The connection cache in
 * _connDBList and _relationsBetweenDB is the state these calls share.
 */
namespace RenteFen.Services
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Data.Common;

    using SoltaRix;
    using SoltaRix.Objects;
    using SL_ContractServicesTransport.Contracts;
    using SL_Tools.Connection;
    using SL_Tools.Conversion;
    using BriveVan.Processes;
    using SL_Exception;
    using MisaFen.IObjects;
    using SL_Processes.Processes;
    using SL_Tools.Enums;

    #endregion

    public partial class TreatmentService : ITreatmentService, IDisposable
    {
        /// <summary>
        /// Returns hardware controls for a list of hardware ids, with no period or parc-control
        /// filter. The filtering is done in TreatmentProcesses; this wrapper adds only the
        /// connection lookup and the conversion to IHardwareControl.
        /// </summary>
        public List<IHardwareControl> GetAllHardwareControlByHardwareIdListOfDb(string dbParc, List<string> matIdList)
        {
            List<HardwareControl> ctrlHardReturn = null;
            // Every method in this class resolves its connection with EDatabaseType.SolidParcDB. It
            // passes _connDBList and _relationsBetweenDB by ref, so the lookup can update that
            // shared state on this instance, and later calls see the updated values.
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ctrlHardReturn = TreatmentProcesses.GetAllHardwareControlByHardwareIdListOfDb(appConnectionString, matIdList);

            // The generic arguments give the output type first and the input type second, so
            // IHardwareControl objects are built from HardwareControl ones. Whatever the process
            // layer returned goes to the converter as is, with no check here.
            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(ctrlHardReturn);
        }

        /// <summary>
        /// Narrows the list query to activated controls, to the period from begin to end and to a
        /// single parcControlId. begin and end are forwarded unchanged, so the process layer
        /// decides whether the bounds are inclusive and how the time of day is handled.
        /// </summary>
        public List<IHardwareControl> GetAllActivatedHardwareControlByHardwareIdListAndParcControlIdInPeriodOfDb(string dbParc, List<string> matIdList, DateTime begin, DateTime end, string parcControlId)
        {
            List<HardwareControl> ctrlHardReturn = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ctrlHardReturn = TreatmentProcesses.GetAllActivatedHardwareControlByHardwareIdListAndParcControlIdInPeriodOfDb(appConnectionString, matIdList, begin, end, parcControlId);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(ctrlHardReturn);
        }

        /// <summary>
        /// This method takes no begin or end, so only the hardware id and parcControlId reach the
        /// process layer, and no period bound is applied at this level.
        /// </summary>
        public List<IHardwareControl> GetAllActivatedHardwareControlByHardwareIdAndParcControlIdInPeriodOfDb(string dbParc, string idHardware, string parcControlId)
        {
            List<HardwareControl> ctrlHardReturn = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ctrlHardReturn = TreatmentProcesses.GetAllActivatedHardwareControlByHardwareIdAndParcControlIdInPeriodOfDb(appConnectionString, idHardware, parcControlId);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(ctrlHardReturn);
        }

        /// <summary>
        /// Deletes the given hardware controls from the parc database. It returns nothing, so it
        /// reports no count or status to the caller.
        /// </summary>
        public void DeleteListIHardwareControlToDB(string dbParc, List<IHardwareControl> listIHardwareControl)
        {
            List<HardwareControl> listHC = null;

            // A null or empty list ends the call here, before any connection is resolved. In that
            // case neither the process layer nor the shared connection cache is touched, and the
            // dbParc name is never looked up.
            if (listIHardwareControl != null && listIHardwareControl.Count > 0)
            {
                // The process layer works on concrete HardwareControl objects, so the interface
                // list is converted first. The generic order is the reverse of the reads:
                // HardwareControl is the output and IHardwareControl the input.
                listHC = ObjectConverter.GetListObjectsOutListFromInList<HardwareControl, IHardwareControl>(listIHardwareControl);

                AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                    dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                // The converted list is what gets deleted, not the caller's interface list.
                TreatmentProcesses.DeleteListHardwareControlToDB(appConnectionString, listHC);
            }
        }

        /// <summary>
        /// Applies the same filters as the activated list query (hardware id list, period, one
        /// parcControlId) but without the activated restriction. TreatmentProcesses decides which
        /// rows this difference affects.
        /// </summary>
        public List<IHardwareControl> GetAllHardwareControlByHardwareIdListAndParcControlIdInPeriodOfDb(string dbParc, List<string> matIdList, DateTime begin, DateTime end, string parcControlId)
        {
            List<HardwareControl> lstHardwareControl = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            lstHardwareControl = TreatmentProcesses.GetAllHardwareControlByHardwareIdListAndParcControlIdInPeriodOfDb(appConnectionString, matIdList, begin, end, parcControlId);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(lstHardwareControl);

        }

        /// <summary>
        /// Takes several parc-control ids at once. Unlike the other hardware-control reads around
        /// it, it also forwards an EAlertType, unchanged.
        /// </summary>
        public List<IHardwareControl> GetAllHardwareControlByHardwareIdListAndParcControlIdListInPeriodOfDb(string dbParc, List<string> matIdList, DateTime begin, DateTime end, List<string> parcControlIdLst, EAlertType alertType)
        {
            List<HardwareControl> lstHardwareControl = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            lstHardwareControl = TreatmentProcesses.GetAllHardwareControlByHardwareIdListAndParcControlIdListInPeriodOfDb(appConnectionString, matIdList, begin, end, parcControlIdLst, alertType);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(lstHardwareControl);

        }

        /// <summary>
        /// The activated query for a list of parc-control ids. Unlike the non-activated list-of-ids
        /// variant above, it takes no EAlertType.
        /// </summary>
        public List<IHardwareControl> GetAllActivatedHardwareControlByHardwareIdListAndParcControlIdListInPeriodOfDb(string dbParc, List<string> matIdList, DateTime begin, DateTime end, List<string> parcControlIdLst)
        {
            List<HardwareControl> ctrlHardReturn = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ctrlHardReturn = TreatmentProcesses.GetAllActivatedHardwareControlByHardwareIdListAndParcControlIdListInPeriodOfDb(appConnectionString, matIdList, begin, end, parcControlIdLst);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(ctrlHardReturn);
        }

        /// <summary>
        /// Returns activated controls for the given hardware ids within begin to end, with no
        /// parc-control filter at all.
        /// </summary>
        public List<IHardwareControl> GetAllActivatedHardwareControlByHardwareIdListInPeriodOfDb(string dbParc, List<string> matIdList, DateTime begin, DateTime end)
        {
            List<HardwareControl> ctrlHardReturn = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
            dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ctrlHardReturn = TreatmentProcesses.GetAllActivatedHardwareControlByHardwareIdListInPeriodOfDb(appConnectionString, matIdList, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(ctrlHardReturn);
        }

        /// <summary>
        /// Same as the previous method without the activated restriction. Both return whatever the
        /// process layer found, after conversion.
        /// </summary>
        public List<IHardwareControl> GetAllHardwareControlByHardwareIdListInPeriodOfDb(string dbParc, List<string> matIdList, DateTime begin, DateTime end)
        {
            List<HardwareControl> ctrlHardReturn = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ctrlHardReturn = TreatmentProcesses.GetAllHardwareControlByHardwareIdListInPeriodOfDb(appConnectionString, matIdList, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(ctrlHardReturn);
        }

        /// <summary>
        /// The single-id, unbounded form: one hardware id, no period and no parc-control filter.
        /// The result is still a list of IHardwareControl.
        /// </summary>
        public List<IHardwareControl> GetAllHardwareControlByHardwareIdOfDb(string dbParc, string matId)
        {
            List<HardwareControl> ctrlHardReturn = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ctrlHardReturn = TreatmentProcesses.GetAllHardwareControlByHardwareIdOfDb(appConnectionString, matId);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(ctrlHardReturn);
        }

        /// <summary>
        /// Filters by parc-control ids rather than hardware ids, within begin to end. Although
        /// ctrlParcId reads like a single id, it is a list here.
        /// </summary>
        public List<IHardwareControl> GetAllHardwareControlByControlTypeIdListOfDb(string dbParc, List<string> ctrlParcId, DateTime begin, DateTime end)
        {
            List<HardwareControl> ctrlHardReturn = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ctrlHardReturn = TreatmentProcesses.GetAllHardwareControlByControlTypeIdListOfDb(appConnectionString, ctrlParcId, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(ctrlHardReturn);
        }

        /// <summary>
        /// The single parc-control id version of the previous method, with the same period bounds.
        /// </summary>
        public List<IHardwareControl> GetAllHardwareControlByControlTypeIdInPeriodOfDb(string dbParc, string ctrlParcId, DateTime begin, DateTime end)
        {
            List<HardwareControl> ctrlHardReturn = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ctrlHardReturn = TreatmentProcesses.GetAllHardwareControlByControlTypeIdInPeriodOfDb(appConnectionString, ctrlParcId, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(ctrlHardReturn);
        }

        /// <summary>
        /// Returns controls for one hardware id within begin to end, for any parc control.
        /// </summary>
        public List<IHardwareControl> GetAllHardwareControlByHardwareIdInPeriodOfDb(string dbParc, string matId, DateTime begin, DateTime end)
        {
            List<HardwareControl> ctrlHardReturn = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ctrlHardReturn = TreatmentProcesses.GetAllHardwareControlByHardwareIdInPeriodOfDb(appConnectionString, matId, begin, end);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(ctrlHardReturn);
        }

        /// <summary>
        /// The narrowest hardware-control read: one hardware id, one parcControlId and a period.
        /// The activated method above takes the same two ids but no dates.
        /// </summary>
        public List<IHardwareControl> GetAllHardwareControlByHardwareIdAndParcControlIdInPeriodOfDb(string dbParc, string matId, DateTime begin, DateTime end, string parcControlId)
        {
            List<HardwareControl> ctrlHardReturn = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            ctrlHardReturn = TreatmentProcesses.GetAllHardwareControlByHardwareIdAndParcControlIdInPeriodOfDb(appConnectionString, matId, begin, end, parcControlId);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(ctrlHardReturn);
        }

        /// <summary>
        /// Overload that fixes alertesToRepairOrder to false, for callers that do not pass the
        /// flag.
        /// </summary>
        public List<IHardwareControl> GetAllHardwareControlNotLinkedWithMaintenanceByHardwareIdListOfDb(string dbParc, List<string> matIdList)
        {
            // Resolves no connection itself; the lookup and the conversion happen in the overload
            // it calls.
            return GetAllHardwareControlNotLinkedWithMaintenanceByHardwareIdListOfDb(dbParc, matIdList, false);
        } 

        /// <summary>
        /// Returns all alerts for given hardware by their ids and for all parc control
        /// An alert wich already is referenced by a file is not get
        /// </summary>
        /// <param name="dbParc">given database</param>
        /// <param name="matIdList">list of hardware ids</param>
        /// <param name="alertesToRepairOrder">list alerts to be repaired throught a repair order connection</param>
        public List<IHardwareControl> GetAllHardwareControlNotLinkedWithMaintenanceByHardwareIdListOfDb(string dbParc, List<string> matIdList, bool alertesToRepairOrder)
        {
            List<HardwareControl> ctrlHardReturn = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // alertesToRepairOrder is forwarded untouched, so true and false differ only in what
            // TreatmentProcesses does with it.
            ctrlHardReturn = TreatmentProcesses.GetAllHardwareControlNotLinkedWithMaintenanceByHardwareIdListOfDb(appConnectionString, matIdList, alertesToRepairOrder);

            return ObjectConverter.GetListObjectsOutListFromInList<IHardwareControl, HardwareControl>(ctrlHardReturn);
        }

        /// <summary>
        /// Hands the alert list, the parc-control configuration, the reference date and the four
        /// equipment lists to the process layer, which decides whether any maintenance is created.
        /// No conversion happens here, so the interface lists reach TreatmentProcesses as given,
        /// and nothing is returned.
        /// </summary>
        public void CreateAutoMaintenanceIfNecessary(string dbParc, List<IHardwareControl> ctrlAlert, List<IParcControl> ctrlConfig,
            DateTime today, List<IVehicleParc> vehicles, List<ITow> tows, List<IChassis> chassis, List<IOtherEquipment> others)
        {
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // The caller supplies today rather than the method reading the clock, so the same call
            // can be run for any reference date.
            TreatmentProcesses.CreateAutoMaintenanceIfNecessary(appConnectionString, ctrlAlert, ctrlConfig, today, vehicles, tows, chassis, others);
        }

        /// <summary>
        /// Reads every kilometer cost calculation in the parc database, then converts the results
        /// and runs ControlFields on them.
        /// </summary>
        public List<IKilometerCostCalcul> GetAllKilometerCostCalculOfDb(string dbParc)
        {
            List<KilometerCostCalcul> kmCrkList = null;
            List<IKilometerCostCalcul> iKmCrkList = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            kmCrkList = TreatmentProcesses.GetAllKilometerCostCalculOfDb(appConnectionString);
            // The concrete KilometerCostCalcul results become IKilometerCostCalcul before the
            // check, because ControlFields is declared on the interface and takes a list of it.
            iKmCrkList = ObjectConverter.GetListObjectsOutListFromInList<IKilometerCostCalcul, KilometerCostCalcul>(kmCrkList);
            // No value is taken from ControlFields, so any effect it has must be on the list or
            // its items before they are returned. Unlike the param reads further down, it is
            // called without first checking the list for null or emptiness.
            IKilometerCostCalcul.ControlFields(iKmCrkList);

            return iKmCrkList;
        }

        /// <summary>
        /// Same pipeline as the unfiltered read, limited to calculations in the period from begin
        /// to end.
        /// </summary>
        public List<IKilometerCostCalcul> GetAllKilometerCostCalculInPeriodOfDb(string dbParc, DateTime begin, DateTime end)
        {
            List<IKilometerCostCalcul> iKmCrkList = null;
            List<KilometerCostCalcul> kmCrkList = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            kmCrkList = TreatmentProcesses.GetAllKilometerCostCalculInPeriodOfDb(appConnectionString, begin, end);
            iKmCrkList = ObjectConverter.GetListObjectsOutListFromInList<IKilometerCostCalcul, KilometerCostCalcul>(kmCrkList);
            IKilometerCostCalcul.ControlFields(iKmCrkList);

            return iKmCrkList;
        }

        /// <summary>
        /// Adds an enterprise id filter to the period query. The steps (lookup, process call,
        /// conversion, ControlFields) stay the same.
        /// </summary>
        public List<IKilometerCostCalcul> GetAllKilometerCostCalculByEnterpriseIdInPeriodOfDb(string dbParc, string enterpriseId, DateTime begin, DateTime end)
        {
            List<IKilometerCostCalcul> iKmCrkList = null;
            List<KilometerCostCalcul> kmCrkList = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            kmCrkList = TreatmentProcesses.GetAllKilometerCostCalculByEnterpriseIdInPeriodOfDb(appConnectionString, enterpriseId, begin, end);
            iKmCrkList = ObjectConverter.GetListObjectsOutListFromInList<IKilometerCostCalcul, KilometerCostCalcul>(kmCrkList);
            IKilometerCostCalcul.ControlFields(iKmCrkList);

            return iKmCrkList;
        }

        /// <summary>
        /// Period query limited to the given material ids; the id list is forwarded as is.
        /// </summary>
        public List<IKilometerCostCalcul> GetAllKilometerCostCalculInPeriodOfDbByMaterialIdList(string dbParc, List<string> materialIdLst, DateTime begin, DateTime end)
        {
            List<IKilometerCostCalcul> iKmCrkList = null;
            List<KilometerCostCalcul> kmCrkList = null;

            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            kmCrkList = TreatmentProcesses.GetAllKilometerCostCalculInPeriodOfDbByMaterialIdList(appConnectionString, materialIdLst, begin, end);
            iKmCrkList = ObjectConverter.GetListObjectsOutListFromInList<IKilometerCostCalcul, KilometerCostCalcul>(kmCrkList);
            IKilometerCostCalcul.ControlFields(iKmCrkList);
            
            return iKmCrkList;
        }

        /// <summary>
        /// Forecast counterpart for an operation year bounded by beginOp and endOp.
        /// isOverExploitYear and isSinceBeginExploitYear are passed on untouched and only shape the
        /// query inside TreatmentProcesses.
        /// </summary>
        public List<IKilometerCostCalcul> GetAllForecastKilometerCostCalculForOperationYearByMaterialIdList(
            string dbParc, List<string> idMaterialLst, DateTime beginOp, DateTime endOp, bool isOverExploitYear, bool isSinceBeginExploitYear)
        {
            List<IKilometerCostCalcul> iKmCrkList = null;
            List<KilometerCostCalcul> kmCrkList = null;

            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            
            kmCrkList = TreatmentProcesses.GetAllForecastKilometerCostCalculForOperationYearByMaterialIdList(
                            appConnectionString, idMaterialLst, beginOp, endOp, isOverExploitYear, isSinceBeginExploitYear);
            
            iKmCrkList = ObjectConverter.GetListObjectsOutListFromInList<IKilometerCostCalcul, KilometerCostCalcul>(kmCrkList);
            IKilometerCostCalcul.ControlFields(iKmCrkList);
            return iKmCrkList;
        }

        /// <summary>
        /// Single-object read by id. Conversion uses GetOutObjectFromInObject instead of the list
        /// converter.
        /// </summary>
        public IKilometerCostCalcul GetKilometerCostCalculById(string dbParc, string idKcc)
        {
            KilometerCostCalcul kmCrk = null;
            IKilometerCostCalcul iKmCrk = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            kmCrk = TreatmentProcesses.GetKilometerCostCalculById(appConnectionString, idKcc);
            // Converted without first checking kmCrk. The read by material id below, by contrast,
            // converts only a non-null result.
            iKmCrk = ObjectConverter.GetOutObjectFromInObject<IKilometerCostCalcul, KilometerCostCalcul>(kmCrk);

            // ControlFields needs a list, so the one object is wrapped in a new single-item list.
            // When no object came back, the guard skips this step and null is returned.
            if (iKmCrk != null)
            {
                IKilometerCostCalcul.ControlFields(new List<IKilometerCostCalcul>() { iKmCrk });
            }

            return iKmCrk;
        }

        /// <summary>
        /// Looks up the calculation for one material whose calculation begins at beginCalcul. Both
        /// values are forwarded as is, so the process layer decides how they are matched.
        /// </summary>
        public IKilometerCostCalcul GetKilometerCostCalculByMaterialIdAndBeginCalcul(string dbParc, string idMaterial, DateTime beginCalcul)
        {
            KilometerCostCalcul kmCrk = null;
            IKilometerCostCalcul iKmCrk = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            kmCrk = TreatmentProcesses.GetKilometerCostCalculByMaterialIdAndBeginCalcul(appConnectionString, idMaterial, beginCalcul);

            // Two separate guards are used: the first skips conversion when nothing was found, the
            // second skips ControlFields when conversion produced nothing. With no match, iKmCrk
            // keeps its null start value and null is returned.
            if (kmCrk != null)
            {
                iKmCrk = ObjectConverter.GetOutObjectFromInObject<IKilometerCostCalcul, KilometerCostCalcul>(kmCrk);
            }

            if (iKmCrk != null)
            {
                IKilometerCostCalcul.ControlFields(new List<IKilometerCostCalcul>() { iKmCrk });
            }

            return iKmCrk;
        }

        /// <summary>
        /// Returns one averaged forecast over beginOp to endOp, not a list; the averaging is done
        /// in TreatmentProcesses.
        /// </summary>
        public IKilometerCostCalcul GetAverageForecastKilometerCostCalculForOperationYear(string dbParc, DateTime beginOp, DateTime endOp)
        {
            IKilometerCostCalcul iKilometerCostCalcul = null;
            KilometerCostCalcul kilometerCostCalcul = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            kilometerCostCalcul = TreatmentProcesses.GetAverageForecastKilometerCostCalculForOperationYear(appConnectionString, beginOp, endOp);
            
            iKilometerCostCalcul = ObjectConverter.GetOutObjectFromInObject<IKilometerCostCalcul, KilometerCostCalcul>(kilometerCostCalcul);

            // Uses the same single-item wrapping as the read by id, so the averaged object gets
            // the same field check as list results.
            if (iKilometerCostCalcul != null)
            {
                IKilometerCostCalcul.ControlFields(new List<IKilometerCostCalcul>() { iKilometerCostCalcul });
            }

            return iKilometerCostCalcul;
        }

        /// <summary>
        /// Saves one kilometer cost and returns the string the process layer produces for it.
        /// </summary>
        public string SaveKilometerCostInDb(string dbParc, IKilometerCostCalcul crkCost)
        {
            // The connection is resolved before the null check below, so a null crkCost still goes
            // through the lookup and is then passed on to the save.
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // ControlFields runs on the incoming object before it is written, so any change it
            // makes to the object is in place when it is stored. A null object skips this step
            // instead of being put into the list.
            if (crkCost != null)
            {
                IKilometerCostCalcul.ControlFields(new List<IKilometerCostCalcul>() { crkCost });
            }

            // The interface object goes to TreatmentProcesses as given, without the conversion to
            // a concrete type that the reads use.
            return TreatmentProcesses.SaveKilometerCostInDb(appConnectionString, crkCost);
        }

        /// <summary>
        /// List form of the save; it returns the list of strings the process layer produces.
        /// </summary>
        public List<string> SaveKilometerCostListInDb(string dbParc, List<IKilometerCostCalcul> crkCostLst)
        {
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
               dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // ControlFields is applied to the whole list in one call before saving. Unlike the
            // single save, there is no null guard here.
            IKilometerCostCalcul.ControlFields(crkCostLst);
            
            return TreatmentProcesses.SaveKilometerCostListInDb(appConnectionString, crkCostLst);
        }

        /// <summary>
        /// Reads all parameter records for the kilometer cost calculation and converts them to
        /// IParamKilometerCostCalcul.
        /// </summary>
        public List<IParamKilometerCostCalcul> GetAllParamKilometerCostCalculOfDb(string dbParc)
        {
            List<IParamKilometerCostCalcul> lstReturn = null;
            List<ParamKilometerCostCalcul> lstResult = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);           

            lstResult = TreatmentProcesses.GetAllParamKilometerCostCalculOfDb(appConnectionString);
            lstReturn = ObjectConverter.GetListObjectsOutListFromInList<IParamKilometerCostCalcul, ParamKilometerCostCalcul>(lstResult);

            // The param interface's own ControlFields runs only for a non-null, non-empty list. An
            // empty result is returned as is, and a null one as null.
            if (lstReturn != null && lstReturn.Count > 0)
            {
                IParamKilometerCostCalcul.ControlFields(lstReturn);
            }

            return lstReturn;       
        }

        /// <summary>
        /// Single param read by id, using the same convert-then-guard pattern as
        /// GetKilometerCostCalculById.
        /// </summary>
        public IParamKilometerCostCalcul GetParamKilometerCostCalculById(string dbParc, string idKcc)
        {
            IParamKilometerCostCalcul iParam = null;
            ParamKilometerCostCalcul paramKcc = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            paramKcc = TreatmentProcesses.GetParamKilometerCostCalculById(appConnectionString, idKcc);
            iParam = ObjectConverter.GetOutObjectFromInObject<IParamKilometerCostCalcul, ParamKilometerCostCalcul>(paramKcc);
            
            if (iParam != null)
            {
                IParamKilometerCostCalcul.ControlFields(new List<IParamKilometerCostCalcul>() { iParam });
            }

            return iParam;
        }

        /// <summary>
        /// Saves a param record. Unlike SaveKilometerCostInDb, no ControlFields step runs before
        /// the write, and the interface object is forwarded as given.
        /// </summary>
        public string SaveParamKilometerCostInDb(string dbParc, IParamKilometerCostCalcul iParamKilometerCostCalcul)
        {
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            // Returns the string the process layer produces for the saved record.
            return TreatmentProcesses.SaveParamKilometerCostInDb(appConnectionString, iParamKilometerCostCalcul);
        }

        /// <summary>
        /// Deletes a param record by id and returns the process layer's boolean result unchanged.
        /// </summary>
        public bool DeleteParamKilometerCostInDb(string dbParc, string idParamKilometerCostCalcul)
        {
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return TreatmentProcesses.DeleteParamKilometerCostInDb(appConnectionString, idParamKilometerCostCalcul);
        }

        /// <summary>
        /// Reads all working times calculations. Unlike the kilometer cost reads, no ControlFields
        /// step runs before returning.
        /// </summary>
        public List<IWorkingTimesCalcul> GetAllWorkingTimesCalculOfDb(string dbParc)
        {
            List<WorkingTimesCalcul> wkList = null;
            AppConnectionString appConnectionString = SessionProcesses.GetConnectionStringForDatabase(this.MyConnectionString,
                dbParc, AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            wkList = TreatmentProcesses.GetAllWorkingTimesCalculOfDb(appConnectionString);

            // Converts from WorkingTimesCalcul to IWorkingTimesCalcul with the same list converter
            // the hardware-control reads use.
            return ObjectConverter.GetListObjectsOutListFromInList<IWorkingTimesCalcul, WorkingTimesCalcul>(wkList);
        }
    }
}
