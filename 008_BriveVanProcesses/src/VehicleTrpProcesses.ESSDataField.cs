using System;
using System.Data;
using System.Linq;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using SL_Tools.Enums;
using SL_Tools.Enums.ParcEnums;
using Solid.Tools.Logs;

namespace BriveVan.Processes
{
    /// <summary>
    /// Lecture des champs ESS d'un véhicule (texte, entier, booléen, réel) et écriture des champs
    /// booléens et réels : mêmes champs, mêmes tables et mêmes codes retour que les écritures
    /// SetDataTypeFileInfoVehicle texte (.5), date (.6) et entier (.7) et que la lecture des dates
    /// GetVehicleInfoByESSDataFieldDt (.4).
    /// </summary>
    public partial class VehicleTrpProcesses : IDisposable
    {
        #region Get

        /// <summary>
        /// Valeur texte d'un champ ESS du véhicule : fiche véhicule (VIN, immatriculations, code,
        /// téléphone, description, licence communautaire, code de l'entreprise, marque), fiche parc
        /// (ordinateur de bord, identifiant parc, commentaires), carte grise, contrat de location du
        /// financement et champs libres CLT1 à CLT8. Chaîne vide pour un autre champ, un id vide,
        /// une fiche absente ou une erreur (journalisée).
        /// </summary>
        public string GetVehicleInfoByESSDataField(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo)
        {
            string vehicleInfo = string.Empty;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            DataClasses1SolidDB1DataContext dbSolid = null;
            F_Vehicle fVehicle = null;
            F_VehicleParc fVehicleParc = null;
            F_GrayCard fGrayCard = null;
            F_Financing fFinancing = null;
            R_FreeField rFreeField = null;
            string iD_GrayCard = string.Empty;
            string freeFieldCode = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(vehicleId))
                {
                    OpenVehicleDataContexts(solidConn, parcConn, ref dbSolid, ref dbParc);

                    switch (eSSDataFieldVehicle)
                    {
                        case ESSDataFieldVehicle.VIN:
                        case ESSDataFieldVehicle.VRN:
                        case ESSDataFieldVehicle.OldVRN:
                        case ESSDataFieldVehicle.Code:
                        case ESSDataFieldVehicle.Telephone:
                        case ESSDataFieldVehicle.Description:
                        case ESSDataFieldVehicle.CommunityLicense:
                        case ESSDataFieldVehicle.InOutEnterprise:
                            fVehicle = dbSolid.F_Vehicles.SingleOrDefault(fV => fV.PK_FV == vehicleId);
                            if (fVehicle != null)
                            {
                                switch (eSSDataFieldVehicle)
                                {
                                    case ESSDataFieldVehicle.VIN: vehicleInfo = fVehicle.VIN; break;
                                    case ESSDataFieldVehicle.VRN: vehicleInfo = fVehicle.VRN; break;
                                    case ESSDataFieldVehicle.OldVRN: vehicleInfo = fVehicle.OldVRN; break;
                                    case ESSDataFieldVehicle.Code: vehicleInfo = fVehicle.Code; break;
                                    case ESSDataFieldVehicle.Telephone: vehicleInfo = fVehicle.Telephone; break;
                                    case ESSDataFieldVehicle.Description: vehicleInfo = fVehicle.Description; break;
                                    case ESSDataFieldVehicle.CommunityLicense: vehicleInfo = fVehicle.CommunityLicenses; break;
                                    case ESSDataFieldVehicle.InOutEnterprise:
                                        // Le code de l'entreprise, comme l'écriture le reçoit.
                                        if (!string.IsNullOrEmpty(fVehicle.ID_FE_Enterprise))
                                        {
                                            vehicleInfo = dbSolid.F_Enterprises.Where(fE => fE.PK_FE == fVehicle.ID_FE_Enterprise).Select(fE => fE.Code).SingleOrDefault();
                                        }
                                        break;
                                }
                            }
                            break;
                        case ESSDataFieldVehicle.Brand:
                            // Carte grise du parc d'abord, fiche véhicule sinon (GetBrandLabelByMaterialId).
                            vehicleInfo = GetBrandLabelByMaterialId(dbSolid, dbParc, vehicleId, true, false);
                            break;
                        case ESSDataFieldVehicle.BoardComputerId:
                        case ESSDataFieldVehicle.IdentifierParc:
                        case ESSDataFieldVehicle.Comments:
                            fVehicleParc = dbParc.F_VehicleParcs.SingleOrDefault(fP => fP.PK_FV == vehicleId);
                            if (fVehicleParc != null)
                            {
                                vehicleInfo = eSSDataFieldVehicle == ESSDataFieldVehicle.BoardComputerId ? fVehicleParc.BoardComputerId
                                            : eSSDataFieldVehicle == ESSDataFieldVehicle.IdentifierParc ? fVehicleParc.IdentifiantParc
                                            : fVehicleParc.Comments;
                            }
                            break;
                        case ESSDataFieldVehicle.GCEuroStandard:
                        case ESSDataFieldVehicle.GCIdenficationNumberE:
                        case ESSDataFieldVehicle.GCGenre:
                        case ESSDataFieldVehicle.GCEquipmentType:
                            iD_GrayCard = GetGrayCardIdByMaterialId(dbParc, vehicleId, true, false);
                            if (!string.IsNullOrEmpty(iD_GrayCard))
                            {
                                fGrayCard = dbParc.F_GrayCards.SingleOrDefault(fGC => fGC.PK_FGC == iD_GrayCard);
                            }
                            if (fGrayCard != null)
                            {
                                switch (eSSDataFieldVehicle)
                                {
                                    case ESSDataFieldVehicle.GCEuroStandard:
                                        // Le libellé de la norme, celui que l'écriture reconnaît.
                                        if (fGrayCard.EuroStandard.HasValue)
                                        {
                                            vehicleInfo = EnumGeneralToolSL.GetEuroStandardLabel((EEuroStandard)fGrayCard.EuroStandard.Value);
                                        }
                                        break;
                                    case ESSDataFieldVehicle.GCIdenficationNumberE: vehicleInfo = fGrayCard.IdentificationNumberMaterial; break;
                                    case ESSDataFieldVehicle.GCGenre: vehicleInfo = fGrayCard.EquipmentKind; break;
                                    case ESSDataFieldVehicle.GCEquipmentType: vehicleInfo = fGrayCard.EquipmentType; break;
                                }
                            }
                            break;
                        case ESSDataFieldVehicle.Financing_RentalContractNumber:
                            fFinancing = GetFFinancingByMaterialId(dbParc, vehicleId, true, false);
                            if (fFinancing != null)
                            {
                                vehicleInfo = fFinancing.RentalContractNumber;
                            }
                            break;
                        case ESSDataFieldVehicle.FFChampsCLT1:
                        case ESSDataFieldVehicle.FFChampsCLT2:
                        case ESSDataFieldVehicle.FFChampsCLT3:
                        case ESSDataFieldVehicle.FFChampsCLT4:
                        case ESSDataFieldVehicle.FFChampsCLT5:
                        case ESSDataFieldVehicle.FFChampsCLT6:
                        case ESSDataFieldVehicle.FFChampsCLT7:
                        case ESSDataFieldVehicle.FFChampsCLT8:
                            freeFieldCode = GetPFreeFieldCodeFromESSDataFieldVehicle(eSSDataFieldVehicle);
                            rFreeField = GetRFreeFieldByMaterialIdAndPFreeFieldCode(dbParc, vehicleId, (byte)EMaterialModel.Motor, freeFieldCode, false);
                            if (rFreeField != null)
                            {
                                vehicleInfo = rFreeField.DataText;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                CloseVehicleDataContexts(dbSolid, dbParc);
            }

            return vehicleInfo ?? string.Empty;
        }

        /// <summary>
        /// Valeur entière d'un champ ESS du véhicule : kilométrages et heures, km du contrôle
        /// (libellé dataFieldInfo) ou km / heures prévus du contrôle parc de code dataFieldInfo,
        /// nombres de la carte grise, nombre de mensualités du financement, champs libres numériques
        /// (code dataFieldInfo). int.MinValue quand rien n'a été lu ou en cas d'erreur (journalisée).
        /// </summary>
        public int GetVehicleInfoByESSDataFieldInt(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo)
        {
            int vehicleInfo = int.MinValue;
            int? vehicleInfoN = null;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            DataClasses1SolidDB1DataContext dbSolid = null;
            F_Vehicle fVehicle = null;
            F_VehicleParc fVehicleParc = null;
            F_GrayCard fGrayCard = null;
            F_Financing fFinancing = null;
            R_FreeField rFreeField = null;
            P_ParcControl pParcControl = null;
            F_HardwareControl fHardwareControl = null;
            string iD_GrayCard = string.Empty;
            string pK_PDC = null;
            byte dataFieldInfoNum = 0;

            try
            {
                if (!string.IsNullOrEmpty(vehicleId))
                {
                    OpenVehicleDataContexts(solidConn, parcConn, ref dbSolid, ref dbParc);

                    switch (eSSDataFieldVehicle)
                    {
                        case ESSDataFieldVehicle.OdometerKm:
                        case ESSDataFieldVehicle.KmEntree:
                            fVehicle = dbSolid.F_Vehicles.SingleOrDefault(fV => fV.PK_FV == vehicleId);
                            if (fVehicle != null)
                            {
                                vehicleInfoN = eSSDataFieldVehicle == ESSDataFieldVehicle.OdometerKm ? fVehicle.OdometerKm : fVehicle.OdometerKmEntry;
                            }
                            break;
                        case ESSDataFieldVehicle.UsingHour:
                        case ESSDataFieldVehicle.NbrEssieu:
                            fVehicleParc = dbParc.F_VehicleParcs.SingleOrDefault(fP => fP.PK_FV == vehicleId);
                            if (fVehicleParc != null)
                            {
                                vehicleInfoN = eSSDataFieldVehicle == ESSDataFieldVehicle.UsingHour ? fVehicleParc.UsingHour : (int?)fVehicleParc.NbAxles;
                            }
                            break;
                        case ESSDataFieldVehicle.ControlKmSolid:
                            // dataFieldInfo : libellé (LabelID) du contrôle véhicule, comme à l'écriture.
                            if (!string.IsNullOrEmpty(dataFieldInfo) && byte.TryParse(dataFieldInfo, out dataFieldInfoNum))
                            {
                                pK_PDC = dbSolid.P_DatesControls.Where(pDatesControls => pDatesControls.LabelID == dataFieldInfoNum && pDatesControls.Type == (byte)DatesControlType.Vehicle).Select(pDatesControls => pDatesControls.PK_PDC).SingleOrDefault();
                                if (!string.IsNullOrEmpty(pK_PDC))
                                {
                                    vehicleInfoN = dbSolid.F_VehicleControls.Where(fVC => fVC.ID_PDC_DatesControl == pK_PDC && fVC.ID_Vehicle == vehicleId).Select(fVC => fVC.KmControl).SingleOrDefault();
                                }
                            }
                            break;
                        case ESSDataFieldVehicle.ControlKmParc:
                        case ESSDataFieldVehicle.ControlHourParc:
                            // dataFieldInfo : code du contrôle parc ; alertes km (2, 4) ou heures
                            // (11, 13) visant les véhicules (0) ou tous les matériels (255).
                            if (!string.IsNullOrEmpty(dataFieldInfo))
                            {
                                bool isKm = eSSDataFieldVehicle == ESSDataFieldVehicle.ControlKmParc;
                                byte alertType1 = isKm ? (byte)EAlertType.KilometerAlert : (byte)EAlertType.HourAlert;
                                byte alertType2 = isKm ? (byte)EAlertType.KilometerAndTimeAlert : (byte)EAlertType.HourAndDateAlerte;
                                pParcControl = dbParc.P_ParcControls.Where(pParcControls => pParcControls.Code == dataFieldInfo
                                    && (pParcControls.AlertType == alertType1 || pParcControls.AlertType == alertType2)
                                    && (pParcControls.ControlTargetType == (byte)EControlTargetType.Motor || pParcControls.ControlTargetType == (byte)EControlTargetType.All)).SingleOrDefault();
                                if (pParcControl != null && !string.IsNullOrEmpty(pParcControl.PK_PC))
                                {
                                    fHardwareControl = dbParc.F_HardwareControls.Where(fHC => fHC.ID_ParcControl == pParcControl.PK_PC && fHC.ID_Hardware == vehicleId).SingleOrDefault();
                                    if (fHardwareControl != null)
                                    {
                                        vehicleInfoN = isKm ? fHardwareControl.ProvidedKm
                                                            : (fHardwareControl.ProvidedTime.HasValue ? (int?)(int)fHardwareControl.ProvidedTime.Value : null);
                                    }
                                }
                            }
                            break;
                        case ESSDataFieldVehicle.GCAdministrativePower:
                        case ESSDataFieldVehicle.GCSeatingNumber:
                        case ESSDataFieldVehicle.GCPTRA:
                        case ESSDataFieldVehicle.GCPTAC:
                        case ESSDataFieldVehicle.GCPVN:
                            iD_GrayCard = GetGrayCardIdByMaterialId(dbParc, vehicleId, true, false);
                            if (!string.IsNullOrEmpty(iD_GrayCard))
                            {
                                fGrayCard = dbParc.F_GrayCards.SingleOrDefault(fGC => fGC.PK_FGC == iD_GrayCard);
                            }
                            if (fGrayCard != null)
                            {
                                vehicleInfoN = eSSDataFieldVehicle == ESSDataFieldVehicle.GCAdministrativePower ? fGrayCard.AdministrativePower
                                             : eSSDataFieldVehicle == ESSDataFieldVehicle.GCSeatingNumber ? fGrayCard.SeatingNumber
                                             : eSSDataFieldVehicle == ESSDataFieldVehicle.GCPTRA ? fGrayCard.PTRA
                                             : eSSDataFieldVehicle == ESSDataFieldVehicle.GCPTAC ? fGrayCard.PTAC
                                             : fGrayCard.PVN;
                            }
                            break;
                        case ESSDataFieldVehicle.Financing_MonthlyNumber:
                            fFinancing = GetFFinancingByMaterialId(dbParc, vehicleId, true, false);
                            if (fFinancing != null)
                            {
                                vehicleInfoN = fFinancing.MonthlyNumber;
                            }
                            break;
                        case ESSDataFieldVehicle.FFTractMaxPalettes:
                        case ESSDataFieldVehicle.FFTractChargeUtile:
                            // Champ libre numérique dont le code est dataFieldInfo, comme à l'écriture.
                            if (!string.IsNullOrEmpty(dataFieldInfo))
                            {
                                rFreeField = GetRFreeFieldByMaterialIdAndPFreeFieldCode(dbParc, vehicleId, (byte)EMaterialModel.Motor, dataFieldInfo, false);
                                if (rFreeField != null)
                                {
                                    vehicleInfoN = rFreeField.DataNum;
                                }
                            }
                            break;
                    }

                    if (vehicleInfoN.HasValue)
                    {
                        vehicleInfo = vehicleInfoN.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                CloseVehicleDataContexts(dbSolid, dbParc);
            }

            return vehicleInfo;
        }

        /// <summary>
        /// Valeur booléenne d'un champ ESS du véhicule : Inactive (fiche véhicule) et le champ libre
        /// oui / non FFMoyenTechnique (R_FreeField de code dataFieldInfo, comme à l'écriture).
        /// Faux pour un autre champ, un véhicule absent ou une erreur (journalisée).
        /// </summary>
        public bool GetVehicleInfoByESSDataFieldBool(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo)
        {
            bool vehicleInfo = false;
            bool? vehicleInfoN = null;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            DataClasses1SolidDB1DataContext dbSolid = null;
            R_FreeField rFreeField = null;

            try
            {
                if (!string.IsNullOrEmpty(vehicleId))
                {
                    OpenVehicleDataContexts(solidConn, parcConn, ref dbSolid, ref dbParc);

                    switch (eSSDataFieldVehicle)
                    {
                        case ESSDataFieldVehicle.Inactive:
                            vehicleInfoN = dbSolid.F_Vehicles.Where(fV => fV.PK_FV == vehicleId).Select(fV => (bool?)fV.Inactive).SingleOrDefault();
                            break;
                        case ESSDataFieldVehicle.FFMoyenTechnique:
                            rFreeField = GetRFreeFieldByMaterialIdAndPFreeFieldCode(dbParc, vehicleId, (byte)EMaterialModel.Motor, dataFieldInfo, false);
                            if (rFreeField != null)
                            {
                                vehicleInfoN = rFreeField.DataBool;
                            }
                            break;
                    }

                    if (vehicleInfoN.HasValue)
                    {
                        vehicleInfo = vehicleInfoN.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                CloseVehicleDataContexts(dbSolid, dbParc);
            }

            return vehicleInfo;
        }

        /// <summary>
        /// Valeur réelle d'un champ ESS du véhicule : montants et taux du financement. La mensualité
        /// et la valeur de revente sont celles du crédit (HaveCredit) ou sinon de la location (loyer,
        /// valeur résiduelle), comme pour les remorques. double.MinValue quand rien n'a été lu ou en
        /// cas d'erreur (journalisée).
        /// </summary>
        public double GetVehicleInfoByESSDataFieldDouble(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, string dataFieldInfo)
        {
            double vehicleInfo = double.MinValue;
            double? vehicleInfoN = null;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            DataClasses1SolidDB1DataContext dbSolid = null;
            F_Financing fFinancing = null;
            bool haveCredit = false;

            try
            {
                if (!string.IsNullOrEmpty(vehicleId))
                {
                    OpenVehicleDataContexts(solidConn, parcConn, ref dbSolid, ref dbParc);

                    switch (eSSDataFieldVehicle)
                    {
                        case ESSDataFieldVehicle.Financing_PurchasePrice:
                        case ESSDataFieldVehicle.Financing_BorrowedAmount:
                        case ESSDataFieldVehicle.Financing_YearRate:
                        case ESSDataFieldVehicle.Financing_MonthAmount:
                        case ESSDataFieldVehicle.Financing_ResaleValue:
                            fFinancing = GetFFinancingByMaterialId(dbParc, vehicleId, true, false);
                            if (fFinancing != null)
                            {
                                haveCredit = fFinancing.HaveCredit.HasValue && fFinancing.HaveCredit.Value;
                                switch (eSSDataFieldVehicle)
                                {
                                    case ESSDataFieldVehicle.Financing_PurchasePrice: vehicleInfoN = fFinancing.PurchasePrice; break;
                                    case ESSDataFieldVehicle.Financing_BorrowedAmount: vehicleInfoN = fFinancing.BorrowedAmount; break;
                                    case ESSDataFieldVehicle.Financing_YearRate: vehicleInfoN = fFinancing.YearRate; break;
                                    case ESSDataFieldVehicle.Financing_MonthAmount: vehicleInfoN = haveCredit ? fFinancing.MonthAmount : fFinancing.RentalMonthAmount; break;
                                    case ESSDataFieldVehicle.Financing_ResaleValue: vehicleInfoN = haveCredit ? fFinancing.ResaleValue : fFinancing.ResidualValue; break;
                                }
                            }
                            break;
                    }

                    if (vehicleInfoN.HasValue)
                    {
                        vehicleInfo = vehicleInfoN.Value;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                CloseVehicleDataContexts(dbSolid, dbParc);
            }

            return vehicleInfo;
        }

        #endregion Get

        #region Set

        /// <summary>
        /// Écrit un champ booléen du véhicule : Inactive (fiche véhicule) ou le champ libre oui / non
        /// FFMoyenTechnique (R_FreeField de code dataFieldInfo, créé au besoin comme les champs libres
        /// numériques). Codes retour de
        /// EResultProcess comme les autres écritures : Ok, ErrorType (autre champ), Person_Select
        /// (véhicule non chargé), ErrorExecuting (exception journalisée).
        /// </summary>
        public int SetDataTypeFileInfoVehicle(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, bool value, string dataFieldInfo)
        {
            int r = (int)EResultProcess.Ok;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            DataClasses1SolidDB1DataContext dbSolid = null;
            F_Vehicle fVehicle = null;
            R_FreeField rFreeField = null;

            try
            {
                if (!string.IsNullOrEmpty(vehicleId))
                {
                    OpenVehicleDataContexts(solidConn, parcConn, ref dbSolid, ref dbParc);

                    switch (eSSDataFieldVehicle)
                    {
                        case ESSDataFieldVehicle.Inactive:
                            if (dbSolid != null)
                            {
                                fVehicle = dbSolid.F_Vehicles.Single(fV => fV.PK_FV == vehicleId);
                            }
                            break;
                        case ESSDataFieldVehicle.FFMoyenTechnique:
                            rFreeField = GetRFreeFieldByMaterialIdAndPFreeFieldCode(dbParc, vehicleId, (byte)EMaterialModel.Motor, dataFieldInfo, true);
                            break;
                        default:
                            r = (int)EResultProcess.ErrorType;
                            break;
                    }

                    if (r == (int)EResultProcess.Ok)
                    {
                        if (fVehicle != null)
                        {
                            fVehicle.Inactive = value;
                            fVehicle.AuditTimeStamp = DateTime.Now;
                            dbSolid.SubmitChanges();
                        }
                        else if (rFreeField != null)
                        {
                            rFreeField.DataBool = value;
                            dbParc.SubmitChanges();
                        }
                        else
                        {
                            r = (int)EResultProcess.Person_Select;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                r = (int)EResultProcess.ErrorExecuting;
            }
            finally
            {
                CloseVehicleDataContexts(dbSolid, dbParc);
            }

            return r;
        }

        /// <summary>
        /// Écrit un champ réel du véhicule : montants et taux du financement. Comme pour les dates
        /// du financement (.6), la mensualité et la valeur de revente sont écrites à la fois pour le
        /// crédit et pour la location (loyer, valeur résiduelle). Codes retour de EResultProcess :
        /// Ok, ErrorType (autre champ), Person_Select (fiche parc absente),
        /// PersonFieldData_ErrorFormatedData_Save (pas de financement), ErrorExecuting (exception).
        /// </summary>
        public int SetDataTypeFileInfoVehicle(AppConnectionString solidConn, AppConnectionString parcConn, string vehicleId, ESSDataFieldVehicle eSSDataFieldVehicle, double value, string dataFieldInfo)
        {
            int r = (int)EResultProcess.Ok;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            DataClasses1SolidDB1DataContext dbSolid = null;
            F_VehicleParc fVehicleParc = null;
            F_Financing fFinancing = null;

            try
            {
                if (!string.IsNullOrEmpty(vehicleId))
                {
                    OpenVehicleDataContexts(solidConn, parcConn, ref dbSolid, ref dbParc);

                    switch (eSSDataFieldVehicle)
                    {
                        case ESSDataFieldVehicle.Financing_PurchasePrice:
                        case ESSDataFieldVehicle.Financing_BorrowedAmount:
                        case ESSDataFieldVehicle.Financing_YearRate:
                        case ESSDataFieldVehicle.Financing_MonthAmount:
                        case ESSDataFieldVehicle.Financing_ResaleValue:
                            if (dbParc != null)
                            {
                                fVehicleParc = dbParc.F_VehicleParcs.Single(fP => fP.PK_FV == vehicleId);
                            }
                            break;
                        default:
                            r = (int)EResultProcess.ErrorType;
                            break;
                    }

                    if (r == (int)EResultProcess.Ok)
                    {
                        if (fVehicleParc != null)
                        {
                            fFinancing = GetFFinancingByMaterialId(dbParc, vehicleId, true, false);
                            if (fFinancing != null)
                            {
                                switch (eSSDataFieldVehicle)
                                {
                                    case ESSDataFieldVehicle.Financing_PurchasePrice:
                                        fFinancing.PurchasePrice = value;
                                        break;
                                    case ESSDataFieldVehicle.Financing_BorrowedAmount:
                                        fFinancing.BorrowedAmount = value;
                                        break;
                                    case ESSDataFieldVehicle.Financing_YearRate:
                                        fFinancing.YearRate = value;
                                        break;
                                    case ESSDataFieldVehicle.Financing_MonthAmount:
                                        fFinancing.MonthAmount = value;
                                        fFinancing.RentalMonthAmount = value;
                                        break;
                                    case ESSDataFieldVehicle.Financing_ResaleValue:
                                        fFinancing.ResaleValue = value;
                                        fFinancing.ResidualValue = value;
                                        break;
                                }
                                fFinancing.AuditTimeStamp = DateTime.Now;
                                dbParc.SubmitChanges();
                            }
                            else
                            {
                                r = (int)EResultProcess.PersonFieldData_ErrorFormatedData_Save;
                            }
                        }
                        else
                        {
                            r = (int)EResultProcess.Person_Select;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                r = (int)EResultProcess.ErrorExecuting;
            }
            finally
            {
                CloseVehicleDataContexts(dbSolid, dbParc);
            }

            return r;
        }

        #endregion Set

        #region Private

        /// <summary>
        /// Ouvre les contextes des bases SOLID et parc dont la chaîne de connexion se résout ; un
        /// contexte reste null sinon.
        /// </summary>
        private static void OpenVehicleDataContexts(AppConnectionString solidConn, AppConnectionString parcConn,
            ref DataClasses1SolidDB1DataContext dbSolid, ref DataClasses1SolidParcDB1DataContext dbParc)
        {
            string connStr = string.Empty;
            if (solidConn != null)
            {
                connStr = DbConnectionManager.GetConnectionString(solidConn);
                if (!string.IsNullOrEmpty(connStr))
                {
                    dbSolid = new DataClasses1SolidDB1DataContext(connStr);
                }
            }
            if (parcConn != null)
            {
                connStr = DbConnectionManager.GetConnectionString(parcConn);
                if (!string.IsNullOrEmpty(connStr))
                {
                    dbParc = new DataClasses1SolidParcDB1DataContext(connStr);
                }
            }
        }

        /// <summary>
        /// Ferme les connexions ouvertes des deux contextes (les contextes ne sont pas libérés).
        /// </summary>
        private static void CloseVehicleDataContexts(DataClasses1SolidDB1DataContext dbSolid, DataClasses1SolidParcDB1DataContext dbParc)
        {
            if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != ConnectionState.Closed)
            {
                dbParc.Connection.Close();
            }
            if (dbSolid != null && dbSolid.Connection != null && dbSolid.Connection.State != ConnectionState.Closed)
            {
                dbSolid.Connection.Close();
            }
        }

        #endregion Private
    }
}
