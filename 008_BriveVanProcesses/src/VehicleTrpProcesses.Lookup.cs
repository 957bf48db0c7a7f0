/*
 * Looks up vehicle, trailer, brand, model, gray card and financing data through LINQ to SQL
 * contexts for a Solid database and a Parc database. Every method catches any exception, logs it
 * through LogsTool and then returns its default: an empty list, an empty string or null. For
 * callers, a failure therefore looks the same as a lookup that found nothing.
 * GetAllVehicleIdListOfDB is the only method that builds its own context and closes its
 * connection; the other methods work on contexts the caller passes in and owns.
 * GetGrayCardByMaterialId and GetFFinancingByMaterialId both work in two steps: they first read
 * the linked id from the material row, then load the record with that id, and the gray card path
 * can also create and link a new card.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_DAL;
using SL_IContainers;
using IObjectsDAL = SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using SL_ToolsSLV.Constants;
using Solid.Tools.Logs;

namespace BriveVan.Processes
{
    /// <summary>
    /// Méthodes sur les véhicules ou remorques.
    /// </summary>
    public partial class VehicleTrpProcesses : IDisposable
    {
        /// <summary>
        /// Retourne les ID de tous les vehicules importés en base SOLID.
        /// </summary>
        public List<string> GetAllVehicleIdListOfDB(AppConnectionString solidConn, DateTime dtNow, bool onlyIsActive)
        {
            // The result starts as an empty list, so a null connection, an empty connection
            // string, zero rows or an exception all return an empty list, never null.
            List<string> _vehicleIdLst = new List<string>();
            // This method creates the context itself, which is why the finally block below is
            // responsible for closing its connection.
            IObjectsDAL.DataClasses1SolidDB1DataContext _dbSolid = null;
            string _connString = String.Empty;
            try
            {
                // Connection base de données solid.
                if (solidConn != null)
                    _connString = DbConnectionManager.GetConnectionString(solidConn);
                // If no connection string could be resolved, no context is built and the method
                // returns the empty list without querying.
                if (!String.IsNullOrEmpty(_connString))
                    _dbSolid = new IObjectsDAL.DataClasses1SolidDB1DataContext(_connString);
                if (_dbSolid != null)
                {
                    IQueryable<string> _fVehiclesLst;
                    // A vehicle counts as active when Inactive is false and DateLeave is null, has
                    // a year of 1900 or earlier, or is strictly after dtNow. For example,
                    // DateLeave 1900-01-01 is kept, while DateLeave equal to dtNow is dropped
                    // because the comparison is strict.
                    if (onlyIsActive)
                    {
                        _fVehiclesLst = from fVehicles in _dbSolid.F_Vehicles
                                        where fVehicles.Inactive == false
                                           && (!fVehicles.DateLeave.HasValue
                                            || fVehicles.DateLeave.Value.Year <= 1900
                                            || fVehicles.DateLeave.Value > dtNow)
                                        select fVehicles.PK_FV;
                        // Count() sends its own query, and ToList() then runs the select again to
                        // fetch the ids. When the count is zero the list stays empty.
                        if (_fVehiclesLst != null && _fVehiclesLst.Count() > 0)
                            _vehicleIdLst = _fVehiclesLst.ToList();
                    }
                    else
                    {
                        // Without the active filter, every F_Vehicles key is returned, including
                        // inactive vehicles and vehicles that have left.
                        _fVehiclesLst = from fVehicles in _dbSolid.F_Vehicles
                                        select fVehicles.PK_FV;
                        if (_fVehiclesLst != null && _fVehiclesLst.Count() > 0)
                            _vehicleIdLst = _fVehiclesLst.ToList();
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the declaring type, method name, message and stack
                // trace, and then swallowed.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // Only the connection is closed, and only when its state is not already Closed.
                if (_dbSolid != null && _dbSolid.Connection != null && _dbSolid.Connection.State != System.Data.ConnectionState.Closed)
                    _dbSolid.Connection.Close();
            }
            return _vehicleIdLst;
        }

        /// <summary>
        /// Retourne l'Id brand à partir du libellé brand.
        /// </summary>
        public string GetBrandIdFromLabel(IObjectsDAL.DataClasses1SolidDB1DataContext dbSolid, string brandStr, bool isVehicle, bool isTow)
        {
            string _brandIdStr = String.Empty;
            // The search defaults to vehicle brands. isVehicle is never read; only isTow switches
            // to tow brands, so passing false for both flags still searches vehicle brands.
            byte? _equipmentType = (byte)SL_Tools.Enums.EEquipmentType.Vehicle;
            try
            {
                if (dbSolid != null
                    && !String.IsNullOrEmpty(brandStr))
                {
                    if (isTow)
                        _equipmentType = (byte)SL_Tools.Enums.EEquipmentType.Tow;
                    // Matches on equipment type plus a label comparison that ignores case. If no
                    // brand matches, SingleOrDefault gives null, reading PK_PVB on it throws, and
                    // the catch returns the empty string. More than one match also throws and
                    // returns the empty string.
                    _brandIdStr = (from pVehicleBrandTmp in dbSolid.P_VehicleBrands
                                   where pVehicleBrandTmp.EquipmentType == _equipmentType
                                      && String.Compare(pVehicleBrandTmp.Label, brandStr, true) == 0   // ignore case.
                                   select pVehicleBrandTmp).SingleOrDefault().PK_PVB;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return _brandIdStr;
        }

        /// <summary>
        /// Retourne l'Id modèle à partir du libellé modèle et de l'Id marque.
        /// </summary>
        public string GetModelIdFromLabel(IObjectsDAL.DataClasses1SolidDB1DataContext dbSolid, string modelLabel, string brandId)
        {
            // An empty string is returned when the context is null, either argument is empty, or
            // the lookup fails.
            string _modelIdStr = String.Empty;
            try
            {
                if (dbSolid != null
                    && !String.IsNullOrEmpty(modelLabel)
                    && !String.IsNullOrEmpty(brandId))
                {
                    // The brand id must match exactly, while the model label is compared ignoring
                    // case. No match, or more than one match, ends in the catch and returns the
                    // empty string.
                    _modelIdStr = (from pVehicleModel in dbSolid.P_VehicleModels
                                   where pVehicleModel.ID_PVB_Brand == brandId
                                      && String.Compare(pVehicleModel.Label, modelLabel, true) == 0 // ignore case.
                                   select pVehicleModel).SingleOrDefault().PK_VM;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return _modelIdStr;
        }

        /// <summary>
        /// Retourne le libellé brand à partir de l'ID brand.
        /// </summary>
        public string GetBrandLabelById(IObjectsDAL.DataClasses1SolidDB1DataContext dbSolid, string iD_P_VehicleBrand)
        {
            string _brandLab = String.Empty;
            try
            {
                if (dbSolid != null
                    && !String.IsNullOrEmpty(iD_P_VehicleBrand))
                {
                    // This is the reverse of GetBrandIdFromLabel: the brand key is compared
                    // ignoring case and Label is returned. An unknown id ends in the catch and
                    // yields the empty string.
                    _brandLab = (from pVehicleBrandTmp in dbSolid.P_VehicleBrands
                                 where String.Compare(pVehicleBrandTmp.PK_PVB, iD_P_VehicleBrand, true) == 0   // ignore case.
                                 select pVehicleBrandTmp).SingleOrDefault().Label;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return _brandLab;
        }

        /// <summary>
        /// Retourne l'Id carte grise (ID_GrayCard), à partir de l'Id matériel.
        /// Remarque : c'est très important, ne pas déclencher de SubmitChanges si on trouve pas la carte grise.
        /// C'est la methode appelante en gestion boucle qui gère cela.
        /// </summary>
        public string GetGrayCardIdByMaterialId(IObjectsDAL.DataClasses1SolidParcDB1DataContext dbParc, string materialId, bool isVehicle, bool isTow)
        {
            // This method only reads from the context and never submits. When no row matches,
            // SingleOrDefault returns null rather than the empty string, so callers should test
            // with IsNullOrEmpty.
            string _iD_GrayCard = string.Empty;
            try
            {
                if (!String.IsNullOrEmpty(materialId))
                {
                    if (dbParc != null)
                    {
                        // isVehicle is not read. isTow selects F_Tows by PK_FT, and any other
                        // value selects F_VehicleParcs by PK_FV.
                        if (isTow)
                            _iD_GrayCard = (from fTows in dbParc.F_Tows
                                            where fTows.PK_FT == materialId
                                            select fTows.ID_GrayCard).SingleOrDefault();
                        else
                            _iD_GrayCard = (from fVehicleParcs in dbParc.F_VehicleParcs
                                            where fVehicleParcs.PK_FV == materialId
                                            select fVehicleParcs.ID_GrayCard).SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return _iD_GrayCard;
        }

        /// <summary>
        /// Retourne l'Id Financing  ID_F_Financing, à partir de l'Id matériel.
        /// Remarque : c'est très important, ne pas déclencher de SubmitChanges si on trouve pas le Financing.
        /// C'est la methode appelante en gestion boucle qui gère cela.
        /// </summary>
        public string GetF_FinancingIDByMaterialId(IObjectsDAL.DataClasses1SolidParcDB1DataContext dbParc, string materialId, bool isVehicle, bool isTow)
        {
            // Works like GetGrayCardIdByMaterialId but returns ID_Financing: the result is null
            // when the material row is missing, and empty when the input is empty or an exception
            // occurs.
            string _iD_F_Financing = string.Empty;
            try
            {
                if (!String.IsNullOrEmpty(materialId))
                {
                    if (dbParc != null)
                    {
                        // isTow chooses F_Tows, otherwise F_VehicleParcs; isVehicle plays no part
                        // in the choice.
                        if (isTow)
                            _iD_F_Financing = (from fTows in dbParc.F_Tows
                                               where fTows.PK_FT == materialId
                                               select fTows.ID_Financing).SingleOrDefault();
                        else
                            _iD_F_Financing = (from fVehicleParcs in dbParc.F_VehicleParcs
                                               where fVehicleParcs.PK_FV == materialId
                                               select fVehicleParcs.ID_Financing).SingleOrDefault();
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return _iD_F_Financing;
        }

        /// <summary>
        /// Retourne la carte grise à partir de l'ID de son matériel. (F_Vehicles/F_Tows) (Don't Forget : Create in F_VehicleParc link : F_Vehicles and F_GrayCard"!")
        /// </summary>
        public IObjectsDAL.F_GrayCard GetGrayCardByMaterialId(IObjectsDAL.DataClasses1SolidParcDB1DataContext dbParc, IObjectsDAL.DataClasses1SolidDB1DataContext dbSolid, string materialId, bool isVehicle, bool isTow, bool createGrayCardIfNotExist)
        {
            // _fGrayCardTmp is the return value. It stays null unless an existing card is found or
            // a new card is both inserted and linked.
            IObjectsDAL.F_GrayCard _fGrayCardTmp = null;
            IObjectsDAL.F_GrayCard _fGrayCard = null;
            string _iD_GrayCard = string.Empty;
            IObjectsDAL.F_Vehicle _fVehicle = null;
            IObjectsDAL.F_VehicleParc _fVehicleParc = null;
            IObjectsDAL.F_Tow _ftow = null;
            try
            {
                if (dbParc != null
                    && !String.IsNullOrEmpty(materialId))
                {
                    // Step one reads the card id stored on the material row; step two, just below,
                    // loads the F_GrayCards row with that key.
                    _iD_GrayCard = GetGrayCardIdByMaterialId(dbParc, materialId, isVehicle, isTow);
                    if (!String.IsNullOrEmpty(_iD_GrayCard))
                        _fGrayCardTmp = (from fGrayCards in dbParc.F_GrayCards
                                         where fGrayCards.PK_FGC == _iD_GrayCard
                                         select fGrayCards).SingleOrDefault();
                    // A card is created only on request and only when none was loaded. This also
                    // covers a material whose ID_GrayCard points to a missing card row.
                    if (createGrayCardIfNotExist
                        && _fGrayCardTmp == null)
                    {
                        // Cas 1 - Véhicule
                        _fGrayCard = new IObjectsDAL.F_GrayCard();
                        // The new key is a fresh GUID string. The fields that follow get neutral
                        // defaults (zero, an empty string, EmptyValues.DATETIME, or the Other/None
                        // enum values), and SerialNumber is overwritten later.
                        _fGrayCard.PK_FGC = Guid.NewGuid().ToString();
                        _fGrayCard.AcquisitionDate = EmptyValues.DATETIME;
                        _fGrayCard.AdministrativePower = 0;
                        _fGrayCard.AuditTimeStamp = DateTime.Now;
                        _fGrayCard.CarbonEmission = 0;
                        _fGrayCard.DoorNumber = 0;
                        _fGrayCard.EnergyType = (byte)SL_Tools.Enums.EEnergyType.Other;
                        _fGrayCard.EquipmentKind = String.Empty;
                        _fGrayCard.EquipmentType = String.Empty;
                        _fGrayCard.EuroStandard = (byte)SL_Tools.Enums.ParcEnums.EEuroStandard.None;
                        _fGrayCard.FirstReleaseDate = EmptyValues.DATETIME;
                        _fGrayCard.ID_Brand = String.Empty;
                        _fGrayCard.ID_Equipment = String.Empty;
                        _fGrayCard.ID_EquipmentModel = String.Empty;
                        _fGrayCard.ID_Third = String.Empty;
                        _fGrayCard.IdentificationNumberMaterial = String.Empty;
                        _fGrayCard.ImmatCountry = String.Empty;
                        _fGrayCard.NoiseLevel = 0;
                        _fGrayCard.Owner = String.Empty;
                        _fGrayCard.PreviousCertificateDate = EmptyValues.DATETIME;
                        _fGrayCard.PreviousCertificateNumber = String.Empty;
                        _fGrayCard.PTAC = 0;
                        _fGrayCard.PTRA = 0;
                        _fGrayCard.PVN = 0;
                        _fGrayCard.RPM = 0;
                        _fGrayCard.SeatingNumber = 0;
                        _fGrayCard.SerialNumber = String.Empty;
                        _fGrayCard.SoldDate = EmptyValues.DATETIME;
                        // The vehicle case needs dbSolid, because the VIN and VRN are read from
                        // Solid's F_Vehicles.
                        if (isVehicle
                            && dbSolid != null)
                        {
                            _fVehicle = (from v in dbSolid.F_Vehicles
                                         where String.Compare(v.PK_FV, materialId) == 0
                                         select v).SingleOrDefault();
                            // The F_VehicleParc row is fetched or inserted and submitted before
                            // the checks below. A parc row can therefore be committed even when no
                            // card ends up being created.
                            _fVehicleParc = GetOrCreateFVehicleParc(dbParc, materialId); // Important.
                            // A card is created only when the vehicle exists in Solid, a parc row
                            // is available and the VRN is not empty.
                            if (_fVehicle != null
                                && _fVehicleParc != null
                                && !String.IsNullOrEmpty(_fVehicle.VRN))
                            {
                                // The serial number uses the VIN and falls back to the VRN when
                                // the VIN is null or empty.
                                _fGrayCard.SerialNumber = _fVehicle.VIN;
                                if (String.IsNullOrEmpty(_fGrayCard.SerialNumber))
                                    _fGrayCard.SerialNumber = _fVehicle.VRN;
                                // Déclenche la transaction.
                                dbParc.F_GrayCards.InsertOnSubmit(_fGrayCard);
                                // The first SubmitChanges writes the card, and the second stores
                                // its key on the parc row. _fGrayCardTmp is set only after both
                                // succeed, so if either throws, the error is logged and null is
                                // returned.
                                dbParc.SubmitChanges();
                                // Transaction.
                                _fVehicleParc.ID_GrayCard = _fGrayCard.PK_FGC;
                                dbParc.SubmitChanges();
                                _fGrayCardTmp = _fGrayCard;
                            }
                        }
                        // The tow case reads F_Tows from the Parc context, not from Solid, and
                        // matches the key ignoring case. No parc row is involved; the card id is
                        // written directly onto the tow row.
                        if (isTow
                            && dbParc != null)
                        {
                            // Cas 2 - Remorque.
                            _ftow = (from t in dbParc.F_Tows
                                     where String.Compare(t.PK_FT, materialId, true) == 0
                                     select t).SingleOrDefault();
                            // Tows need a non-empty VRN, which becomes the card's serial number;
                            // tows have no VIN fallback.
                            if (_ftow != null
                                && !String.IsNullOrEmpty(_ftow.VRN))
                            {
                                _fGrayCard.SerialNumber = _ftow.VRN;
                                // Déclenche la transaction.
                                dbParc.F_GrayCards.InsertOnSubmit(_fGrayCard);
                                dbParc.SubmitChanges();
                                // Transaction.
                                _ftow.ID_GrayCard = _fGrayCard.PK_FGC;
                                dbParc.SubmitChanges();
                                _fGrayCardTmp = _fGrayCard;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            // The result is the existing card, the newly created and linked card, or null.
            return _fGrayCardTmp;
        }

        /// <summary>
        /// Retourne la ligne F_VehicleParc du véhicule à partir de son Id matériel, en la créant si elle n'existe pas.
        /// </summary>
        private IObjectsDAL.F_VehicleParc GetOrCreateFVehicleParc(IObjectsDAL.DataClasses1SolidParcDB1DataContext dbParc, string materialId)
        {
            // The lookup and any insert both run on the caller's context, and the insert is
            // submitted immediately. The parc row is therefore saved before
            // GetGrayCardByMaterialId inserts the gray card.
            IObjectsDAL.F_VehicleParc _fvehicle = null;
            try
            {
                if (dbParc != null
                    && !String.IsNullOrEmpty(materialId))
                {
                    // The key comparison here does not ignore case, unlike the tow lookup in
                    // GetGrayCardByMaterialId.
                    _fvehicle = (from v in dbParc.F_VehicleParcs
                                 where String.Compare(v.PK_FV, materialId) == 0
                                 select v).SingleOrDefault();

                    // Create or get F_VehicleParc.
                    if (_fvehicle == null)
                    {
                        // Only the key, which is the Solid vehicle id, and the audit timestamp are
                        // set; all other columns keep the entity's defaults.
                        _fvehicle = new IObjectsDAL.F_VehicleParc();
                        _fvehicle.PK_FV = materialId;
                        _fvehicle.AuditTimeStamp = DateTime.Now;
                        dbParc.F_VehicleParcs.InsertOnSubmit(_fvehicle);
                        dbParc.SubmitChanges();
                    }
                }
            }
            catch (Exception ex)
            {
                // If SubmitChanges throws, the new entity is still returned and remains queued for
                // insert on the caller's context.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return _fvehicle;
        }

        /// <summary>
        /// Retourne le financing à partir de l'ID de son matériel. (F_Vehicles/F_Tows)
        /// </summary>
        public IObjectsDAL.F_Financing GetFFinancingByMaterialId(IObjectsDAL.DataClasses1SolidParcDB1DataContext dbParc, string materialId, bool isVehicle, bool isTow)
        {
            // Returns null when the context is null, the material id is empty, no financing id is
            // linked or no F_Financings row has that key.
            IObjectsDAL.F_Financing _fFinancing = null;
            string _iD_F_Financing = string.Empty;
            try
            {
                if (dbParc != null
                    && !String.IsNullOrEmpty(materialId))
                {
                    // This follows the same two-step path as the gray card lookup, but it never
                    // creates a record or submits changes.
                    _iD_F_Financing = GetF_FinancingIDByMaterialId(dbParc, materialId, isVehicle, isTow);
                    if (!String.IsNullOrEmpty(_iD_F_Financing))
                        _fFinancing = (from fFinancings in dbParc.F_Financings
                                       where fFinancings.PK_FF == _iD_F_Financing
                                       select fFinancings).SingleOrDefault();
                }
            }
            catch (Exception ex)
            {
                // A failure in either step is logged, and the method returns whatever _fFinancing
                // holds at that point, which is null.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return _fFinancing;
        }
    }
}
