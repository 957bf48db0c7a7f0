/*
 * Describes the columns that a tow import or export can carry. InitTowImportExport builds three
 * tables. The first pairs each ETowColumnsId value with a property name constant from Tow,
 * RFreeField, FGroup, GrayCard or Financing. The second pairs the same ids with labels built from
 * localized strings, and the third lists the ids an import must contain. Both constructors run
 * that initialisation, so every instance starts with complete tables, including one rebuilt from a
 * serialization stream. GetObjectData writes the settings inherited from FkImportExportBase under
 * fixed key names after stamping the object type id, and two static names give the configuration
 * file and the error file.
 */
using SL_Business.Objects;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Classe des arguments de la requête d'import des registres des tows
    /// </summary>
    [Serializable]
    public class TowImportExport : FkImportExportBase, IDisposable, ISerializable
    {
        #region Constructors

        /// <summary>
        /// Default constructor; the tables are built here so that they are ready before any caller
        /// reads them.
        /// </summary>
        public TowImportExport() //constructeur de la classe
        {
            // The three lists are only assigned inside InitTowImportExport, so without this call
            // they would keep whatever the base constructor left in them.
            InitTowImportExport();
        }

        /// <summary>
        /// Deserialization constructor: info and context go to the base constructor first, and the
        /// column tables are then rebuilt from code. GetObjectData never writes those tables, so on
        /// each load they come from this class, and the labels follow the language current at that
        /// moment.
        /// </summary>
        public TowImportExport(SerializationInfo info, StreamingContext context) //redéfinition du constructeur pour serialization
            :
            base(info, context)
        {
            // Runs after the base constructor has finished, so the lists assigned here replace any
            // the base may have set.
            InitTowImportExport();
        }

        /// <summary>
        /// Each run assigns new list instances to all three fields instead of appending to the
        /// existing ones, so calling it again gives the same ids with labels read from the current
        /// localized strings.
        /// </summary>
        public void InitTowImportExport()
        {
            // Maps each column id to the name of the property that column fills. Every
            // ETowColumnsId member appears exactly once, plus id 0, which has an empty name and is
            // paired with the "(empty)" label in the second list. The free field, typology,
            // bodywork, activity, registration card and financing columns take their constants
            // from RFreeField, Tow, FGroup, GrayCard and Financing rather than describing Tow
            // fields directly.
            _allPropertiesImportExport = new List<KeyValuePair<int, string>>()
            {
                // Identifiant de la rubrique, libellé de la rubrique
                new KeyValuePair<int, string>(0,                                        ""),
                new KeyValuePair<int, string>((int)ETowColumnsId.Code,                  Tow.CodeTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.VRN,                   Tow.VRNTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.OldVrn,                Tow.OldVrnTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.OldVrnDate,            Tow.OldVRNDateTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.OdometerKm,            Tow.OdometerKmTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.OwnerName,             Tow.OwnerNameTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.Description,           Tow.DescriptionTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.MaxWeightCharge,       Tow.MaxWeightChargeTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.MaxVolumeCharge,       Tow.MaxVolumeChargeTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.MaxLitrageCharge,      Tow.MaxLitrageChargeTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.MaxLengthCharge,       Tow.MaxLengthChargeTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.InsideHeight,          Tow.InsideHeightTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.InsideWidth,           Tow.InsideWidthTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.InsideLength,          Tow.InsideLengthTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.OutsideHeight,         Tow.OutsideHeightTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.OutsideWidth,          Tow.OutsideWidthTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.OutsideLength,         Tow.OutsideLengthTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.EntranceHeight,        Tow.EntranceHeightTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.Comments,              Tow.CommentsTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.EntryDate,             Tow.EntryDateTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.LeaveDate,             Tow.LeaveDateTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.OdometerKmEntry,       Tow.OdometerKmEntryTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.OdometerKmLeave,       Tow.OdometerKmLeaveTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.WarrantyDate,          Tow.WarrantyDateTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.WarrantyKm,            Tow.WarrantyKmTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.BuildDate,             Tow.BuildDateTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.OutOfService,          Tow.OutOfServiceTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.MaintenanceBirthdayDt, Tow.MaintenanceBirthdayDtTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.ProvidedAnnualKm,      Tow.ProvidedAnnualKmTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.IdentifiantParc,       Tow.IdentifiantParcTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FreeFieldDataText,     RFreeField.DataTextTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FreeFieldDataNum,      RFreeField.DataNumTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FreeFieldDataFloat,    RFreeField.DataFloatTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FreeFieldDataDate,     RFreeField.DataDateTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FreeFieldDataBool,     RFreeField.DataBoolTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.Typologie,             Tow.ID_SubFamilyTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.Carrosserie,           Tow.ID_UnitTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.ActivityFGroup,        FGroup.ID_F_ActivityTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardDateVRN,       GrayCard.FirstReleaseDateTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardAcquisitionDate, GrayCard.AcquisitionDateTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardBrand,         GrayCard.ID_BrandTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardModel,         GrayCard.ID_EquipmentModelTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardPTAC,          GrayCard.PTACTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardPoidsVide,     GrayCard.PVNTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardPreviousDate,  GrayCard.PreviousCertificateDateTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardSoldDate,      GrayCard.SoldDateTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardNumserialD21,  GrayCard.SerialNumberTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardTypeD2,        GrayCard.EquipmentTypeTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardPTRF3,         GrayCard.PTRATsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardOwnerThird,    GrayCard.ID_ThirdTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardNumCertifPrevious, GrayCard.PreviousCertificateNumberTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardIdentifierE,   GrayCard.IdentificationNumberMaterialTsl),

                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_PurchasePrice,            Financing.PurchasePriceTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_HaveCredit,               Financing.HaveCreditTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_BorrowedAmount,           Financing.BorrowedAmountTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_YearRate,                 Financing.YearRateTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_MonthlyNumber,            Financing.MonthlyNumberTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_MonthAmount,              Financing.MonthAmountTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_FirstMonthDate,           Financing.FirstMonthDateTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_LastMonthDate,            Financing.LastMonthDateTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_ResidualValue,            Financing.ResidualValueTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_ContributionAmount,       Financing.ContributionAmountTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_InitialConsumablesValue,  Financing.InitialConsumablesValueTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_LifeDurationNbMonths,     Financing.LifeDurationNbMonthsTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinAL_ID_Third,                Financing.ID_ThirdTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinAL_InitialOdometerKm,       Financing.InitialOdometerKmTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinLoc_RentalContractNumber,   Financing.RentalContractNumberTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinLoc_RentalMonthAmount,      Financing.RentalMonthAmountTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinLoc_CompensationKm,         Financing.CompensationKmTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinLoc_AdditionalCostKm,       Financing.AdditionalCostKmTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinLoc_FirstMonthDateRent,     Financing.FirstMonthDateRentTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinLoc_LastMonthDateRent,      Financing.LastMonthDateRentTsl),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinLoc_ResaleValue,            Financing.ResaleValueTsl),
            };

            // The three prefixes are read once here so that all financing labels below share the
            // same strings. They are read from Languages.Strings at run time, so they follow the
            // language active when this method runs.
            string RENTAL_ABREGE     = Languages.Strings.RENTALABV;
            // PURCHASE marks the FinA_ and FinAL_ labels below; FinLoc_ labels use only
            // RENTAL_ABREGE, while FinAL_ labels carry both prefixes.
            string PURCHASE          = Languages.Strings.PURCHASE;
            // A dot is appended to the abbreviation, so a financing label reads as abbreviation,
            // dot, space, then the rest. For example, FinA_YearRate becomes FINANCINGABV + ". " +
            // PURCHASE + " " + ANNUALRATE.
            string FINANCING_ABREGE  = Languages.Strings.FINANCINGABV + ".";

            _allPropertiesLabel = null;
            // Display labels keyed by the same ids, and again every enum member has one entry plus
            // id 0. The order differs from the property list: here the registration card columns
            // come before the free field columns. The two lists must therefore be matched by id
            // and never by position. Some wording repeats: OwnerName and GrayCardOwnerThird both
            // show OWNER1, and the two DATEFIRSTMONTHLY columns differ only by their PURCHASE or
            // RENTAL_ABREGE prefix.
            _allPropertiesLabel = new List<KeyValuePair<int, string>>()
            {
                // Identifiant de la rubrique, libéllé de la rubrique
                new KeyValuePair<int, string>(0,                                            "(" + Languages.Strings.EMPTY + ")"),
                new KeyValuePair<int, string>((int)ETowColumnsId.Code,                      Languages.Strings.CODE),
                new KeyValuePair<int, string>((int)ETowColumnsId.VRN,                       Languages.Strings.VRN),
                new KeyValuePair<int, string>((int)ETowColumnsId.OldVrn,                    Languages.Strings.OLDREGNUMBER),
                new KeyValuePair<int, string>((int)ETowColumnsId.OldVrnDate,                Languages.Strings.DATE1 + " " + Languages.Strings.OLDREGNUMBER),
                new KeyValuePair<int, string>((int)ETowColumnsId.OdometerKm,                Languages.Strings.MILOMETER1),
                new KeyValuePair<int, string>((int)ETowColumnsId.OwnerName,                 Languages.Strings.OWNER1),
                new KeyValuePair<int, string>((int)ETowColumnsId.Description,               Languages.Strings.DESCRIPTION),
                new KeyValuePair<int, string>((int)ETowColumnsId.MaxWeightCharge,           Languages.Strings.LOADSWEIGHTSMAX),
                new KeyValuePair<int, string>((int)ETowColumnsId.MaxVolumeCharge,           Languages.Strings.LOADSVOLUMEMAX),
                new KeyValuePair<int, string>((int)ETowColumnsId.MaxLitrageCharge,          Languages.Strings.LOADSLITERSMAX),
                new KeyValuePair<int, string>((int)ETowColumnsId.MaxLengthCharge,           Languages.Strings.LOADSLENGTHMAX),
                new KeyValuePair<int, string>((int)ETowColumnsId.InsideHeight,              Languages.Strings.INTERNALHEIGHT),
                new KeyValuePair<int, string>((int)ETowColumnsId.InsideWidth,               Languages.Strings.INTERNALWIDTH),
                new KeyValuePair<int, string>((int)ETowColumnsId.InsideLength,              Languages.Strings.INTERNALLENGTH),
                new KeyValuePair<int, string>((int)ETowColumnsId.OutsideHeight,             Languages.Strings.EXTERNALHEIGHT),
                new KeyValuePair<int, string>((int)ETowColumnsId.OutsideWidth,              Languages.Strings.EXTERNALWIDTH),
                new KeyValuePair<int, string>((int)ETowColumnsId.OutsideLength,             Languages.Strings.EXTERNALLENGTH),
                new KeyValuePair<int, string>((int)ETowColumnsId.EntranceHeight,            Languages.Strings.ENTRYHEIGHT),
                new KeyValuePair<int, string>((int)ETowColumnsId.Comments,                  Languages.Strings.NOTES),
                new KeyValuePair<int, string>((int)ETowColumnsId.EntryDate,                 Languages.Strings.ENTRYDATE),
                new KeyValuePair<int, string>((int)ETowColumnsId.LeaveDate,                 Languages.Strings.DEPARTUREDATE),
                new KeyValuePair<int, string>((int)ETowColumnsId.OdometerKmEntry,           Languages.Strings.ENTRYMILEAGE),
                new KeyValuePair<int, string>((int)ETowColumnsId.OdometerKmLeave,           Languages.Strings.EXITKILOMETER),
                new KeyValuePair<int, string>((int)ETowColumnsId.WarrantyDate,              Languages.Strings.WARRANTYDATE),
                new KeyValuePair<int, string>((int)ETowColumnsId.WarrantyKm,                Languages.Strings.WARRANTYKILOMETER),
                new KeyValuePair<int, string>((int)ETowColumnsId.BuildDate,                 Languages.Strings.MANUFACTUREDDATE),
                new KeyValuePair<int, string>((int)ETowColumnsId.OutOfService,              Languages.Strings.OUTOFSERVICEDATE),
                new KeyValuePair<int, string>((int)ETowColumnsId.MaintenanceBirthdayDt,     Languages.Strings.ANNIVERSARYDATEOFMAINTENANCE),
                new KeyValuePair<int, string>((int)ETowColumnsId.ProvidedAnnualKm,          Languages.Strings.PROVIDEDANNUALKILOMETER),
                new KeyValuePair<int, string>((int)ETowColumnsId.IdentifiantParc,           Languages.Strings.PARCIDENTIFIER),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardDateVRN,           Languages.Strings.FIRSTREGISTERDATE + " (B.)"),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardBrand,             Languages.Strings.MARQUE),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardModel,             Languages.Strings.MODEL),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardAcquisitionDate,   Languages.Strings.ACQUISITIONDATE),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardPTAC,              Languages.Strings.PTAC),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardPoidsVide,         Languages.Strings.EMPTYWEIGHT),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardPreviousDate,      Languages.Strings.DATEOFPREVIOUSCERTIFICATE),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardSoldDate,          Languages.Strings.SOLDTHE),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardNumserialD21,      Languages.Strings.SERIALNUMBER2 + " (D.2.1)"),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardTypeD2,            Languages.Strings.TYPE + " (D.2)"),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardPTRF3,             Languages.Strings.FULLYLOADEDDRIVING + " (F.3)"),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardOwnerThird,        Languages.Strings.OWNER1),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardNumCertifPrevious, Languages.Strings.PREVIOUSCERTIFICATENO),
                new KeyValuePair<int, string>((int)ETowColumnsId.GrayCardIdentifierE,       Languages.Strings.IDENTIFICATIONNUMBER + " (E.)"),
                new KeyValuePair<int, string>((int)ETowColumnsId.FreeFieldDataText,         Languages.Strings.FREEFIELDS + " " + Languages.Strings.TEXT),
                new KeyValuePair<int, string>((int)ETowColumnsId.FreeFieldDataNum,          Languages.Strings.FREEFIELDS + " " + Languages.Strings.NUMERICAL),
                new KeyValuePair<int, string>((int)ETowColumnsId.FreeFieldDataFloat,        Languages.Strings.FREEFIELDS + " " + Languages.Strings.DECIMALLONGLAT),
                new KeyValuePair<int, string>((int)ETowColumnsId.FreeFieldDataDate,         Languages.Strings.FREEFIELDS + " " + Languages.Strings.DATE1),
                new KeyValuePair<int, string>((int)ETowColumnsId.FreeFieldDataBool,         Languages.Strings.FREEFIELDS + " " + Languages.Strings.YES + "/" + Languages.Strings.NO ),
                new KeyValuePair<int, string>((int)ETowColumnsId.Typologie,                 Languages.Strings.TYPOLOGY),
                new KeyValuePair<int, string>((int)ETowColumnsId.Carrosserie,               Languages.Strings.BODYWORK1),
                new KeyValuePair<int, string>((int)ETowColumnsId.ActivityFGroup,            Languages.Strings.ACTIVITY),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_PurchasePrice,            FINANCING_ABREGE + " " + PURCHASE + " " + Languages.Strings.PURCHASEPRICE),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_HaveCredit,               FINANCING_ABREGE + " " + PURCHASE +" " + Languages.Strings.PURCHASE + "(0) " + Languages.Strings.RENTAL + "(1)"),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_BorrowedAmount,           FINANCING_ABREGE + " " + PURCHASE + " " + Languages.Strings.AMOUNTBORROWEDINEURO),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_YearRate,                 FINANCING_ABREGE + " " + PURCHASE + " " + Languages.Strings.ANNUALRATE),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_MonthlyNumber,            FINANCING_ABREGE + " " + PURCHASE + " " + Languages.Strings.NUMBEROFMONTHLYPAYMENTS),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_MonthAmount,              FINANCING_ABREGE + " " + PURCHASE + " " + Languages.Strings.AMOUNTMONTHLYPAYMENTINEURO),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_FirstMonthDate,           FINANCING_ABREGE + " " + PURCHASE + " " + Languages.Strings.DATEFIRSTMONTHLY),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_LastMonthDate,            FINANCING_ABREGE + " " + PURCHASE + " " + Languages.Strings.DATELASTMONTHLY),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_ResidualValue,            FINANCING_ABREGE + " " + PURCHASE + " " + Languages.Strings.RESALEVALUE),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_ContributionAmount,       FINANCING_ABREGE + " " + PURCHASE + " " + Languages.Strings.INVESTMENT),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_InitialConsumablesValue,  FINANCING_ABREGE + " " + PURCHASE + " " + Languages.Strings.INITIALCONSUMABLESVALUE),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinA_LifeDurationNbMonths,     FINANCING_ABREGE + " " + PURCHASE + " " + Languages.Strings.USEFULLIVESESTIMED + " (" + Languages.Strings.MONTH1 + ")"),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinAL_ID_Third,                FINANCING_ABREGE + " " + PURCHASE + " " + RENTAL_ABREGE + " " + Languages.Strings.THIRDS),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinAL_InitialOdometerKm,       FINANCING_ABREGE + " " + PURCHASE + " " + RENTAL_ABREGE + " " + Languages.Strings.INITIALKM),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinLoc_RentalContractNumber,   FINANCING_ABREGE + " " + RENTAL_ABREGE + " " + Languages.Strings.CONTRACTBUMBER),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinLoc_RentalMonthAmount,      FINANCING_ABREGE + " " + RENTAL_ABREGE + " " + Languages.Strings.AMOUNTMONTHLYPAYMENTINEURO),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinLoc_CompensationKm,         FINANCING_ABREGE + " " + RENTAL_ABREGE + " " + Languages.Strings.COMPENSATIONKM),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinLoc_AdditionalCostKm,       FINANCING_ABREGE + " " + RENTAL_ABREGE + " " + Languages.Strings.ADDITIONALCOSTKM),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinLoc_FirstMonthDateRent,     FINANCING_ABREGE + " " + RENTAL_ABREGE + " " + Languages.Strings.DATEFIRSTMONTHLY),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinLoc_LastMonthDateRent,      FINANCING_ABREGE + " " + RENTAL_ABREGE + " " + Languages.Strings.DATELASTMONTHLY),
                new KeyValuePair<int, string>((int)ETowColumnsId.FinLoc_ResaleValue,            FINANCING_ABREGE + " " + RENTAL_ABREGE + " " + Languages.Strings.RESIDUALVALUE),

            };

            // The required list holds one id, VRN; every other column is optional. Like the two
            // lists above, it is replaced on each call to InitTowImportExport.
            _AllRequiredPropertiesImport = new List<int>() {  (int)ETowColumnsId.VRN  };
        }//fin InitTowImportExport

        #endregion
        #region GetObjectData ISerialisable member

        /// <summary>
        /// Sérialisation des paramètres d'import/export.
        /// </summary>
        /// <param name="info">Informations à sérialiser</param>
        /// <param name="context">Type de sérialisation</param>
        public new void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Because the class lists ISerializable itself, interface calls from a formatter reach
            // this method even though it hides the base method rather than overriding it. The base
            // property is set before anything is written, so the stream always records 7 whatever
            // the instance held, and the live object keeps that value afterwards.
            base.ObjectTypeId = 7;
            // Each value is stored under a fixed key name, and any code that reads this stream
            // back must use the same names; renaming a key here leaves that entry unreadable under
            // its old name.
            info.AddValue("Name", Name);
            info.AddValue("FileName", FileName);
            info.AddValue("DbVersion", DbVersion);
            // Mode and the period settings are written as they stand on the instance; no check or
            // conversion is made before they are added.
            info.AddValue("Mode", Mode);
            info.AddValue("HaveHeader", HaveHeader);
            info.AddValue("FilterNbLineHeader", FilterNbLineHeader);
            // Read after the assignment at the top of the method, so this entry always holds 7.
            info.AddValue("ObjectTypeId", ObjectTypeId);
            // The separator is stored with the other file settings, so a reloaded configuration
            // splits lines the same way as the one that was saved.
            info.AddValue("Separator", Separator);
            info.AddValue("PeriodType", PeriodType);
            info.AddValue("PeriodSize", PeriodSize);
            info.AddValue("PeriodTimePosition", PeriodTimePosition);
            // BeginRegistry and EndRegistry are stored next to the period fields, so all range
            // settings travel together in one stream.
            info.AddValue("BeginRegistry", BeginRegistry);
            info.AddValue("EndRegistry", EndRegistry);
            // ColumnsConfigurationList is added as a single object graph, so its element type must
            // itself be serializable for the formatter to write it. The three tables built by
            // InitTowImportExport are not written; they are rebuilt by the constructors instead.
            info.AddValue("ColumnsConfigurationList", ColumnsConfigurationList);
        }//fin GetObjectData

        #endregion
        #region Dispose method, overrides

        /// <summary>
        /// Empty body: there is nothing to release, so disposing has no effect and the object
        /// remains usable afterwards, including inside a using block.
        /// </summary>
        public void Dispose()
        {
        }//fin Dispose

        #endregion
        #region Columns id enum

        /// <summary>
        /// Column ids used as keys in the lists built by InitTowImportExport. The values are
        /// explicit and not contiguous, with 47 to 49, 53 and 57 to 64 unused. Adding a column
        /// therefore needs a free explicit number plus one entry in each of the two lists, and the
        /// existing numbers should stay as they are so that entries already keyed on them still
        /// match.
        /// </summary>
        public enum ETowColumnsId
        {
            /// <summary>
            /// Numbering starts at 1 because 0 is the placeholder id in both lists and no member
            /// uses it.
            /// </summary>
            Code = 1,
            /// <summary>
            /// VRN is the only id placed in the required list, so an import without this column
            /// does not meet the requirement.
            /// </summary>
            VRN = 2,
            OldVrn = 3,
            OldVrnDate = 4,
            OdometerKm = 5,
            OwnerName = 6,
            Description = 7,
            MaxWeightCharge = 8,
            MaxVolumeCharge = 9,
            MaxLitrageCharge = 10,
            MaxLengthCharge = 11,
            InsideHeight = 12,
            InsideWidth = 13,
            InsideLength = 14,
            OutsideHeight = 15,
            OutsideWidth = 16,
            OutsideLength = 17,
            EntranceHeight = 18,
            Comments = 19,
            EntryDate = 20,
            LeaveDate = 21,
            OdometerKmEntry = 22,
            OdometerKmLeave = 23,
            WarrantyDate = 24,
            WarrantyKm = 25,
            BuildDate = 26,
            OutOfService = 27,
            MaintenanceBirthdayDt = 28,
            ProvidedAnnualKm = 29,
            IdentifiantParc = 30,
            /// <summary>
            /// The GrayCard-prefixed members map to GrayCard constants in the property list, and
            /// several of their labels add a bracketed code such as (B.), (D.2) or (F.3).
            /// </summary>
            GrayCardDateVRN = 31,
            GrayCardBrand = 32,
            GrayCardModel = 33,
            /// <summary>
            /// The five free field ids, 34 to 38, map to RFreeField constants, one per data kind:
            /// text, number, decimal, date and yes/no.
            /// </summary>
            FreeFieldDataText = 34,
            FreeFieldDataNum = 35,
            FreeFieldDataFloat = 36,
            FreeFieldDataDate = 37,
            FreeFieldDataBool = 38,
            /// <summary>
            /// Typologie and Carrosserie map to Tow's subfamily and unit id constants, and
            /// ActivityFGroup maps to an FGroup constant.
            /// </summary>
            Typologie = 39,
            Carrosserie = 40,
            ActivityFGroup = 41,
            GrayCardIdentifierE = 42,
            GrayCardPTAC = 43,
            GrayCardPoidsVide = 44,
            GrayCardAcquisitionDate = 45,
            GrayCardPreviousDate = 46,
            /// <summary>
            /// Numbering jumps here from 46 to 50, and 53 is skipped between GrayCardTypeD2 and
            /// GrayCardPTRF3.
            /// </summary>
            GrayCardSoldDate = 50,
            GrayCardNumserialD21 = 51,
            GrayCardTypeD2 = 52,
            GrayCardPTRF3 = 54,
            GrayCardOwnerThird = 55,
            GrayCardNumCertifPrevious = 56,
            /// <summary>
            /// From here the ids form one contiguous run, 65 to 85, all mapped to Financing
            /// constants.
            /// </summary>
            FinA_PurchasePrice = 65,
            /// <summary>
            /// Its label asks for 0 or 1, with PURCHASE shown next to 0 and RENTAL next to 1.
            /// </summary>
            FinA_HaveCredit = 66,
            FinA_BorrowedAmount = 67,
            FinA_YearRate = 68,
            FinA_MonthlyNumber = 69,
            FinA_MonthAmount = 70,
            FinA_FirstMonthDate = 71,
            FinA_LastMonthDate = 72,
            FinA_ResidualValue = 73,
            FinA_ContributionAmount = 74,
            FinA_InitialConsumablesValue = 75,
            FinA_LifeDurationNbMonths = 76,
            /// <summary>
            /// The two FinAL_ ids carry both the purchase and the rental prefix in their labels.
            /// </summary>
            FinAL_ID_Third = 77,
            FinAL_InitialOdometerKm = 78,
            /// <summary>
            /// FinLoc_ ids, 79 to 85, are labelled with the financing abbreviation and
            /// RENTAL_ABREGE only.
            /// </summary>
            FinLoc_RentalContractNumber = 79,
            FinLoc_RentalMonthAmount = 80,
            FinLoc_CompensationKm = 81,
            FinLoc_AdditionalCostKm = 82,
            FinLoc_FirstMonthDateRent = 83,
            FinLoc_LastMonthDateRent = 84,
            FinLoc_ResaleValue = 85,

        }
        #endregion
        #region Config paths

        /// <summary>
        /// A bare relative file name, so opening it as is resolves it against the process working
        /// directory. Being static and not readonly, it is shared by all instances and can be
        /// reassigned at run time.
        /// </summary>
        public static string CONFIGURATION_FILE_PATH = "TowConfiguration.xml";
        /// <summary>
        /// The concatenation yields "Error_TowImport.txt". Like the configuration name, it is a
        /// relative name shared by every instance.
        /// </summary>
        public static string ERROR_FILE_PATH = "Error_" + "TowImport.txt";

        #endregion
    }//fin class
}//fin namespace
