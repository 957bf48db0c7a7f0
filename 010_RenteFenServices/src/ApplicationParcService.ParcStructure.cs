/*
 * Exposes read, save and delete operations on a parc database: sub-families, units, families, gate
 * companies, gates, fuels, consumables, article/store quantity rows and articles. Nearly every
 * method first resolves the connection strings for dbParc through
 * SessionProcesses.GetConnectionStringForDatabase with the SolidParcDB type, then hands that list
 * to the matching ApplicationParcProcesses call. The instance fields _connDBList and
 * _relationsBetweenDB go to that resolver by ref on each call, so whatever it stores in them
 * persists on this service and is seen by the next call. Read methods convert the concrete
 * SoltaRix objects they receive into the interface types through ObjectConverter; most save and
 * delete methods pass their inputs and results through unchanged. The two incremental loaders
 * choose between a full read and a read tied to a last-loading date by comparing item counts.
 */
using System;
using System.Collections.Generic;
using SL_ContractServicesTransport.Contracts;
using BriveVan.Processes;
using SL_Exception;
using SL_Tools.Connection;
using MisaFen.IObjects;
using SoltaRix.Objects;
using SL_Tools.Conversion;
using SL_IContainers.IObjectsDAL;

namespace RenteFen.Services
{
    public partial class ApplicationParcService : IApplicationParcService, IDisposable
    {
        #region Recherchge de parc, de groupe / sous-groupe et les unités

        /// <summary>
        /// Incremental read of sub-families. If nbItemsLastCount is above zero, the current count
        /// in the database is compared with it and the result is written to isNbItemsCountChanged.
        /// A changed count or a last count of 0 triggers a full read; otherwise only the date-based
        /// read runs. Example: last count 120 and the database now holds 118, so the flag becomes
        /// true and every sub-family is returned. A negative last count skips the count query and
        /// is not zero, so the flag's value on entry decides the branch.
        /// </summary>
        public List<IParcSubFamily> GetAllParcSubFamilyOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged)
        {
            // Always assigned by one of the two branches below before conversion.
            List<SoltaRix.Objects.ParcSubFamily> listObject = null;

            // The two ref fields are shared instance state; the resolver receives them by
            // reference on every call in this class, so whatever it writes there is kept between
            // calls.
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                        AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
            //Récupérer les cunter dans la base PARC (NbItems, nbItemsLocal)
            if (nbItemsLastCount > 0)
            {
                // The count query runs only here, so a first load (last count 0) costs no extra
                // round trip. When the counts match, the flag is set to false, overwriting any
                // value passed in.
                int nbItems = ApplicationParcProcesses.GetParcSubFamilyCountOfDb(connectionsStringList);
                //Y a t'il eu des modifications avec le nombre total d'article
                isNbItemsCountChanged = !(nbItems == nbItemsLastCount);
            }

            //Récupérer les articles
            if (isNbItemsCountChanged || nbItemsLastCount == 0)
            {
                // A full read covers both the first load and any change in the total count, so the
                // caller receives the complete set.
                listObject = ApplicationParcProcesses.GetAllParcSubFamilyOfDb(connectionsStringList);
            }
            else
            {
                // The counts match, so only the rows the process layer relates to dtLastLoading
                // are fetched; the result can be a subset of all sub-families.
                listObject = ApplicationParcProcesses.GetAllParcSubFamilyOfDb_FromDtLastLoading(connectionsStringList, dtLastLoading);
            }

            // Maps the concrete ParcSubFamily list to the IParcSubFamily list the service contract
            // returns.
            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IParcSubFamily, SoltaRix.Objects.ParcSubFamily>(listObject);
        }

        /// <summary>
        /// Sub-families for a single family value, converted to the interface type the same way as
        /// the other list reads.
        /// </summary>
        public List<IParcSubFamily> GetAllParcSubFamilyByFamilyOfDb(string dbParc, string family)
        {
            List<SoltaRix.Objects.ParcSubFamily> listObject = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObject = ApplicationParcProcesses.GetAllParcSubFamilyByFamilyOfDb(connectionsStringList, family);

            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IParcSubFamily, SoltaRix.Objects.ParcSubFamily>(listObject);
        }

        /// <summary>
        /// Same as the single-family read, but the process layer receives the whole families list
        /// in one call.
        /// </summary>
        public List<IParcSubFamily> GetAllParcSubFamilyByFamiliesOfDb(string dbParc, List<string> families)
        {
            List<SoltaRix.Objects.ParcSubFamily> listObject = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObject = ApplicationParcProcesses.GetAllParcSubFamilyByFamiliesOfDb(connectionsStringList, families);

            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IParcSubFamily, SoltaRix.Objects.ParcSubFamily>(listObject);
        }

        /// <summary>
        /// Adds the activate flag to the families filter; both are handed to the process layer as
        /// given.
        /// </summary>
        public List<IParcSubFamily> GetAllParcSubFamilyByFamiliesAndActivateStateOfDb(string dbParc, List<string> families, bool activate)
        {
            List<SoltaRix.Objects.ParcSubFamily> listObject = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObject = ApplicationParcProcesses.GetAllParcSubFamilyByFamiliesAndActivateStateOfDb(connectionsStringList, families, activate);

            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IParcSubFamily, SoltaRix.Objects.ParcSubFamily>(listObject);
        }

        /// <summary>
        /// Filters by the ids in subFamilyIdLst, which are passed straight to the process layer.
        /// </summary>
        public List<IParcSubFamily> GetAllParcSubFamilyByFamiliesFromIdListOfDb(string dbParc, List<string> subFamilyIdLst)
        {
            List<SoltaRix.Objects.ParcSubFamily> listObject = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObject = ApplicationParcProcesses.GetAllParcSubFamilyByFamiliesFromIdListOfDb(connectionsStringList, subFamilyIdLst);

            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IParcSubFamily, SoltaRix.Objects.ParcSubFamily>(listObject);
        }

        /// <summary>
        /// Single-object read; uses the single-object converter rather than the list converter.
        /// </summary>
        public IParcSubFamily GetParcSubFamilyByIdOfDb(string dbParc, string subFamilyId)
        {
            SoltaRix.Objects.ParcSubFamily parcSubFamily = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            parcSubFamily = ApplicationParcProcesses.GetParcSubFamilyByIdOfDb(connectionsStringList, subFamilyId);

            return SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<IParcSubFamily, SoltaRix.Objects.ParcSubFamily>(parcSubFamily);
        }

        /// <summary>
        /// Unfiltered read of all units; the same process call serves as the full-reload branch of
        /// the incremental unit loader below.
        /// </summary>
        public List<IParcUnit> GetAllParcUnitOfDb(string dbParc)
        {
            List<SoltaRix.Objects.ParcUnit> listObject = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObject = ApplicationParcProcesses.GetAllParcUnitOfDb(connectionsStringList);

            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IParcUnit, SoltaRix.Objects.ParcUnit>(listObject);
        }

        /// <summary>
        /// Unit counterpart of the sub-family incremental loader, with the same rules: compare
        /// counts only for a positive last count, do a full read on a change or a 0, otherwise read
        /// by dtLastLoading. Example: last count 40 and 40 in the database, so the flag is false
        /// and only date-related units come back.
        /// </summary>
        public List<IParcUnit> GetAllParcUnitOfDb_FromDtLastLoading(string dbParc, DateTime dtLastLoading, int nbItemsLastCount, ref bool isNbItemsCountChanged)
        {
            List<SoltaRix.Objects.ParcUnit> listObject = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                                                                        AppConnectionString.EDatabaseType.SolidParcDB,
                                                                                        ref _connDBList,
                                                                                        ref _relationsBetweenDB);

            //Récupérer les cunter dans la base PARC (NbItems, nbItemsLocal)
            if (nbItemsLastCount > 0)
            {
                // Overwrites isNbItemsCountChanged with the comparison result just below; skipped
                // entirely when nbItemsLastCount is 0 or negative.
                int nbItems = ApplicationParcProcesses.GetParcUnitCountOfDb(connectionsStringList);
                //Y a t'il eu des modifications avec le nombre total d'article
                isNbItemsCountChanged = !(nbItems == nbItemsLastCount);
            }

            //Récupérer les articles
            if (isNbItemsCountChanged || nbItemsLastCount == 0)
            {
                // Full unit list for the first load or for a changed total count.
                listObject = ApplicationParcProcesses.GetAllParcUnitOfDb(connectionsStringList);
            }
            else
            {
                // Unchanged count: only the units the process layer ties to dtLastLoading are
                // returned.
                listObject = ApplicationParcProcesses.GetAllParcUnitOfDb_FromDtLastLoading(connectionsStringList, dtLastLoading);
            }

            // Converts ParcUnit objects to IParcUnit for the service contract.
            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IParcUnit, SoltaRix.Objects.ParcUnit>(listObject);
        }

        /// <summary>
        /// Units under one parent value.
        /// </summary>
        public List<IParcUnit> GetAllParcUnitByParentOfDb(string dbParc, string parent)
        {
            List<SoltaRix.Objects.ParcUnit> listObject = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObject = ApplicationParcProcesses.GetAllParcUnitByParentOfDb(connectionsStringList, parent);

            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IParcUnit, SoltaRix.Objects.ParcUnit>(listObject);
        }

        /// <summary>
        /// Units under one parent, further filtered by the activate flag.
        /// </summary>
        public List<IParcUnit> GetAllParcUnitByParentAndActivateStateOfDb(string dbParc, string parent, bool activate)
        {
            List<SoltaRix.Objects.ParcUnit> listObject = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObject = ApplicationParcProcesses.GetAllParcUnitByParentAndActivateStateOfDb(connectionsStringList, parent, activate);

            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IParcUnit, SoltaRix.Objects.ParcUnit>(listObject);
        }

        /// <summary>
        /// Units under any of several parents, in one process call.
        /// </summary>
        public List<IParcUnit> GetAllParcUnitByParentsOfDb(string dbParc, List<string> parents)
        {
            List<SoltaRix.Objects.ParcUnit> listObject = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObject = ApplicationParcProcesses.GetAllParcUnitByParentsOfDb(connectionsStringList, parents);

            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IParcUnit, SoltaRix.Objects.ParcUnit>(listObject);
        }

        /// <summary>
        /// Several parents combined with the activate flag.
        /// </summary>
        public List<IParcUnit> GetAllParcUnitByParentsAndActivateStateOfDb(string dbParc, List<string> parents, bool activate)
        {
            List<SoltaRix.Objects.ParcUnit> listObject = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObject = ApplicationParcProcesses.GetAllParcUnitByParentsAndActivateStateOfDb(connectionsStringList, parents, activate);

            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IParcUnit, SoltaRix.Objects.ParcUnit>(listObject);
        }

        /// <summary>
        /// Single unit by id, converted with the single-object converter.
        /// </summary>
        public IParcUnit GetParcUnitByIdOfDb(string dbParc, string unitId)
        {
            SoltaRix.Objects.ParcUnit parcUnit = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            parcUnit = ApplicationParcProcesses.GetParcUnitByIdOfDb(connectionsStringList, unitId);

            return SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<IParcUnit, SoltaRix.Objects.ParcUnit>(parcUnit);
        }

        #endregion Recherchge de parc, de groupe / sous-groupe et les unités

        #region Sauvegarde de parc, de groupe / sous-groupe et les unités

        /// <summary>
        /// Returns the process layer's string result unchanged; the IParcFamily argument is passed
        /// through without conversion to a concrete type.
        /// </summary>
        public string SaveParcFamilyInDb(string dbParc, IParcFamily family)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveParcFamilyInDb(connectionsStringList, family);
        }

        /// <summary>
        /// Same pass-through pattern for one sub-family, returning the process layer's string.
        /// </summary>
        public string SaveParcSubFamilyInDb(string dbParc, IParcSubFamily subFamily)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveParcSubFamilyInDb(connectionsStringList, subFamily);
        }

        /// <summary>
        /// List save: returns one List&lt;string&gt; from a single process call for the whole
        /// subFamilyLst.
        /// </summary>
        public List<string> SaveParcSubFamilyListInDb(string dbParc, List<IParcSubFamily> subFamilyLst)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveParcSubFamilyListInDb(connectionsStringList, subFamilyLst);
        }

        /// <summary>
        /// Saves one unit; input and string result are passed through as is.
        /// </summary>
        public string SaveParcUnitInDb(string dbParc, IParcUnit unit)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveParcUnitInDb(connectionsStringList, unit);
        }

        /// <summary>
        /// Saves a list of units in one process call and returns its string list.
        /// </summary>
        public List<string> SaveParcUnitListInDb(string dbParc, List<IParcUnit> unitLst)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveParcUnitListInDb(connectionsStringList, unitLst);
        }

        #endregion Sauvegarde de parc, de groupe / sous-groupe et les unités

        #region Supprimer sous partie de Parc

        /// <summary>
        /// Delete by family id; the bool comes straight from the process layer.
        /// </summary>
        public bool DeleteParcFamilyInDb(string dbParc, string idFamily)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.DeleteParcFamilyInDb(connectionsStringList, idFamily);
        }

        /// <summary>
        /// Delete a single sub-family by id.
        /// </summary>
        public bool DeleteParcSubFamilyInDb(string dbParc, string idSubFamily)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.DeleteParcSubFamilyInDb(connectionsStringList, idSubFamily);
        }

        /// <summary>
        /// Unlike the id-based deletes, this takes the sub-family objects themselves.
        /// </summary>
        public bool DeleteParcSubFamilyListInDb(string dbParc, List<IParcSubFamily> subFamilyLst)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.DeleteParcSubFamilyListInDb(connectionsStringList, subFamilyLst);
        }

        /// <summary>
        /// Deletes the sub-families that belong to idFamily, as one process call.
        /// </summary>
        public bool DeleteAllParcSubFamilyByIdFamilyInDb(string dbParc, string idFamily)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.DeleteAllParcSubFamilyByIdFamilyInDb(connectionsStringList, idFamily);
        }

        /// <summary>
        /// Delete a single unit by id.
        /// </summary>
        public bool DeleteParcUnitInDb(string dbParc, string idUnit)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.DeleteParcUnitInDb(connectionsStringList, idUnit);
        }

        /// <summary>
        /// Deletes the given unit objects in one process call.
        /// </summary>
        public bool DeleteParcUnitListInDb(string dbParc, List<IParcUnit> unitLst)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.DeleteParcUnitListInDb(connectionsStringList, unitLst);
        }

        /// <summary>
        /// Deletes the units under idSubFamily, as one process call.
        /// </summary>
        public bool DeleteAllParcUnitByIdSubFamilyInDb(string dbParc, string idSubFamily)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.DeleteAllParcUnitByIdSubFamilyInDb(connectionsStringList, idSubFamily);
        }

        #endregion Supprimer sous partie de Parc

        #region Sauvegarde, Récupération des contentieux

        /// <summary>
        /// Unlike the other list reads, this returns null rather than a converted list when the
        /// process layer yields null or no gate companies, so callers must check for null.
        /// </summary>
        public List<IGateCompany> GetAllGateCompanyOfDb(string dbParc)
        {
            List<IGateCompany> _iGateCompany = null;
            List<GateCompany> _gateCompany = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _gateCompany = ApplicationParcProcesses.GetAllGateCompanyOfDb(connectionsStringList);

            // Conversion runs only for a non-empty list; otherwise _iGateCompany keeps its null.
            if (_gateCompany != null && _gateCompany.Count > 0)
            {
                _iGateCompany = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IGateCompany, GateCompany>(_gateCompany);
            }

            return _iGateCompany;
        }

        /// <summary>
        /// Converts in the opposite direction from the reads: interface to concrete GateCompany
        /// before saving. With a null input the connection strings are still resolved, but nothing
        /// is saved and an empty string is returned.
        /// </summary>
        public string SaveGateCompanyOfDb(string dbParc, IGateCompany iGateCompany)
        {
            // Empty string is the result when iGateCompany is null.
            string keyGateCompany = string.Empty;
            GateCompany gateCompany = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            if (iGateCompany != null)
            {
                // The process layer's SaveGateCompanyOfDb receives the concrete GateCompany, which
                // is why this conversion comes before the save.
                gateCompany = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<GateCompany, IGateCompany>(iGateCompany);

                keyGateCompany = ApplicationParcProcesses.SaveGateCompanyOfDb(connectionsStringList, gateCompany);
            }

            return keyGateCompany;
        }

        /// <summary>
        /// All gates, converted from Gate to IGate.
        /// </summary>
        public List<IGate> GetAllGateOfDb(string dbParc)
        {
            List<Gate> listObject = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObject = ApplicationParcProcesses.GetAllGateOfDb(connectionsStringList);

            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IGate, Gate>(listObject);
        }

        /// <summary>
        /// Gates matching label, with the matching done by the process layer.
        /// </summary>
        public List<IGate> GetAllGateBySearchOfDb(string dbParc, string label)
        {
            List<SoltaRix.Objects.Gate> listObject = null;


            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObject = ApplicationParcProcesses.GetAllGateBySearchOfDb(connectionsStringList, label);

            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IGate, SoltaRix.Objects.Gate>(listObject);
        }

        /// <summary>
        /// Unlike SaveGateCompanyOfDb, the IGate is handed over without conversion and without a
        /// null check.
        /// </summary>
        public string SaveGateInDb(string dbParc, IGate iGate)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveGateInDb(connectionsStringList, iGate);
        }

        /// <summary>
        /// Saves a list of gates in one process call and returns its string list.
        /// </summary>
        public List<string> SaveGateListInDb(string dbParc, List<IGate> iGateLst)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveGateListInDb(connectionsStringList, iGateLst);
        }

        /// <summary>
        /// All fuels, converted from Fuel to IFuel.
        /// </summary>
        public List<IFuel> GetAllFuelOfDb(string dbParc)
        {
            List<SoltaRix.Objects.Fuel> listObject = null;


            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObject = ApplicationParcProcesses.GetAllFuelOfDb(connectionsStringList);

            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IFuel, SoltaRix.Objects.Fuel>(listObject);
        }

        /// <summary>
        /// Saves one fuel; interface object and string result are passed through as is.
        /// </summary>
        public string SaveFuelInDb(string dbParc, IFuel iFuel)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveFuelInDb(connectionsStringList, iFuel);
        }

        #endregion Sauvegarde, Récupération des contentieux

        #region Récupération, sauvegarde et suppression des consommables

        /// <summary>
        /// Consumables limited to the store given by fStoreId.
        /// </summary>
        public List<IConsumable> GetAllConsumablesOfDb(string dbParc, string fStoreId)
        {
            List<SoltaRix.Objects.Consumable> listObject = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            listObject = ApplicationParcProcesses.GetAllConsumablesOfDb(connectionsStringList, fStoreId);

            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IConsumable, SoltaRix.Objects.Consumable>(listObject);
        }

        /// <summary>
        /// Save result is a bool here, not a key string as for the other entities.
        /// </summary>
        public bool SaveConsumableInDb(string dbParc, IConsumable consu)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.SaveConsumableInDb(connectionsStringList, consu);
        }

        /// <summary>
        /// Delete a consumable by id; returns the process layer's bool.
        /// </summary>
        public bool DeleteConsumableInDb(string dbParc, string idConsumable)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.DeleteConsumableInDb(connectionsStringList, idConsumable);
        }

        #endregion Récupération, sauvegarde et suppression des consommables

        #region Sauvegarde des informations dans la table Cluster CARTICLESTORE

        /// <summary>
        /// Writes both stock quantities for one article/store pair. Returns nothing, so a call
        /// skipped by the guard below looks the same to the caller as one that ran.
        /// </summary>
        public void UpdateCArticleStoreQuantity(string dbParc,
                                                    string articleId,
                                                    string fStoreId,
                                                    double newStockQuantity,
                                                    double newStockQuantityFuture)
        {
            // dbParc, articleId and fStoreId must all be non-null and non-empty; if any one fails,
            // no connection is resolved and nothing is written.
            if (!string.IsNullOrEmpty(dbParc) && !string.IsNullOrEmpty(articleId) && !string.IsNullOrEmpty(fStoreId))
            {
                var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                ApplicationParcProcesses.UpdateCArticleStoreQuantity(connectionsStringList, articleId, fStoreId,
                                                                            newStockQuantity, newStockQuantityFuture);
            }
        }

        /// <summary>
        /// All article/store rows for one article, returned as the DAL type with no conversion.
        /// </summary>
        public List<SL_IContainers.IObjectsDAL.C_ArticleStore> GetListCArticleStoreByArticleId(string dbParc,
                                                                                                    string articleId)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.GetListCArticleStoreByArticleId(connectionsStringList, articleId);
        }

        /// <summary>
        /// All article/store rows for one store, returned unconverted.
        /// </summary>
        public List<SL_IContainers.IObjectsDAL.C_ArticleStore> GetListCArticleStoreByStoreId(string dbParc,
                                                                                                   string storeId)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.GetListCArticleStoreByStoreId(connectionsStringList, storeId);
        }

        /// <summary>
        /// The single row for an article and store pair, returned unconverted.
        /// </summary>
        public SL_IContainers.IObjectsDAL.C_ArticleStore GetCArticleStoreByArticleIdAndStoreId(string dbParc,
                                                                                                  string articleId,
                                                                                                  string storeId)
        {
            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            return ApplicationParcProcesses.GetCArticleStoreByArticleIdAndStoreId(connectionsStringList, articleId, storeId);
        }

        /// <summary>
        /// Returns null, and skips connection resolution, for a null or empty input list; otherwise
        /// returns the keys from the process layer.
        /// </summary>
        public List<string> SaveListCArticleStoreInDb(string dbParc, List<SL_IContainers.IObjectsDAL.C_ArticleStore> listC_ArticleStore)
        {
            // Remains null unless the list holds at least one row.
            List<string> listKeyCArticleStore = null;

            if (listC_ArticleStore != null && listC_ArticleStore.Count > 0)
            {
                var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                    AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

                listKeyCArticleStore = ApplicationParcProcesses.SaveListCArticleStoreInDb(connectionsStringList, listC_ArticleStore);
            }

            return listKeyCArticleStore;
        }

        /// <summary>
        /// The only method here that catches exceptions: any failure, including one during
        /// connection resolution, is logged and yields false instead of propagating.
        /// </summary>
        public bool DeleteListCArticleStoreInDb(string dbParc, List<SL_IContainers.IObjectsDAL.C_ArticleStore> listCArticleStore)
        {
            // False covers both a null or empty list and a caught exception.
            bool isSuccess = false;
            
            try
            {
                // Nothing is resolved or deleted for a null or empty list.
                if (listCArticleStore != null && listCArticleStore.Count > 0)
                {
                    var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                        AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);
                    
                    isSuccess = ApplicationParcProcesses.DeleteListCArticleStoreInDb(connectionsStringList, listCArticleStore);
                }
            }
            catch (Exception ex)
            {
                // The log text is the declaring type's full name, a newline, the method name
                // followed by "() ", then the message and the stack trace.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + 
                                              ex.TargetSite.Name + "() " + ex.Message+ " " + ex.StackTrace, true);
            }

            // Either the process layer's result or false when the delete was skipped or failed.
            return isSuccess;
        }


        #endregion Sauvegarde des informations dans la table Cluster CARTICLESTORE

        #region Récupération des articles

        /// <summary>
        /// Single article by id, converted from Article to IArticle.
        /// </summary>
        public IArticle GetArticleById(string dbParc, string articleId)
        {
            SoltaRix.Objects.Article _outObject = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _outObject = ApplicationParcProcesses.GetArticleById(connectionsStringList, articleId);

            return SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<IArticle, SoltaRix.Objects.Article>(_outObject);
        }

        /// <summary>
        /// Same lookup through a separate process call, GetArticleByIdWithLabelAndCode; its result
        /// goes through the same conversion.
        /// </summary>
        public IArticle GetArticleByIdWithLabelAndCode(string dbParc, string articleId)
        {
            SoltaRix.Objects.Article _outObject = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                            AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _outObject = ApplicationParcProcesses.GetArticleByIdWithLabelAndCode(connectionsStringList, articleId);

            return SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<IArticle, SoltaRix.Objects.Article>(_outObject);
        }

        /// <summary>
        /// All articles in the database, converted as a list.
        /// </summary>
        public List<IArticle> GetAllArticleOfDb(string dbParc)
        {
            List<SoltaRix.Objects.Article> _outListObject = null;

            var connectionsStringList = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, dbParc,
                                AppConnectionString.EDatabaseType.SolidParcDB, ref _connDBList, ref _relationsBetweenDB);

            _outListObject = ApplicationParcProcesses.GetAllArticleOfDb(connectionsStringList);

            return SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<IArticle, SoltaRix.Objects.Article>(_outListObject);
        }

        #endregion Récupération des articles
    }
}
