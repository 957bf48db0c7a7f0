/*
 * Holds the column layout and file settings for moving fuel lines to and from FuelLine objects, as
 * a serializable configuration derived from FkImportExportBase. InitFuelLineImportExport, which
 * both constructors run, fills inherited lists keyed by the integer values of EFuelLineColumnsId.
 * One list maps each column id to a FuelLine property name, another maps it to a display label,
 * and three more group ids by how the import needs them. GetObjectData writes the file and period
 * settings, together with ColumnsConfigurationList, into a SerializationInfo under fixed names.
 * The enum numbering is the key shared by all these lists, so an id, its property name and its
 * label stay paired only while each entry uses the same enum member.
 */
using System;
using System.Collections.Generic;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;
using System.Runtime.Serialization;

namespace SoltaRix.Objects
{
    #region Serialization

    /// <summary>
    /// Because the class is marked Serializable and implements ISerializable, formatter-based
    /// serialization calls GetObjectData to write the object and the (SerializationInfo,
    /// StreamingContext) constructor to rebuild it.
    /// </summary>
    [Serializable()]
    public class FuelLineImportExport : SL_Business.Objects.FkImportExportBase,ISerializable
    {
        #region Init
        public FuelLineImportExport() :base()
        {
            InitFuelLineImportExport();
        }

        /// <summary>
        /// Runs the base deserialization first and then InitFuelLineImportExport. The column maps
        /// and required lists are therefore rebuilt in code rather than read from the stream, since
        /// GetObjectData does not write them, and the labels take the Languages.Strings values
        /// current at that moment.
        /// </summary>
        public FuelLineImportExport(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            InitFuelLineImportExport();
        }
        #region InitFuelLineImportExport

        /// <summary>
        /// Being public, this can be run again. Each call replaces all five inherited lists with
        /// new ones, so any earlier changes to those lists are lost.
        /// </summary>
        public  void InitFuelLineImportExport()
        {

            #region Properties
            // List for Tsl and Fullstring    List<Int,Value>
            _allPropertiesImportExport = null;
            // Key 0 has an empty property name and no matching enum member; it lines up with the
            // label built from Languages.Strings.EMPTY, so key 0 names no FuelLine property. Keys
            // 1 to 34 come from the enum, and the pairing goes by enum value rather than by name:
            // for example, FuelInputSource is paired with InputTypeSourceTsl, and VehiculeCard
            // with VehicleCardTsl.
            _allPropertiesImportExport = new List<KeyValuePair<int, string>> { 
                new KeyValuePair<int, string>(0,""),  //Attention la numérotation doit être identique d'une table à l'autre en fonction des données entrantes
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.ContractNumber,FuelLine.ContractNumberTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.VehiculeCard,FuelLine.VehicleCardTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.DriverCard,FuelLine.DriverCardTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.ProductCode,FuelLine.ProductCodeTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.ProductName,FuelLine.ProductNameTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.Volume,FuelLine.VolumeTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.TakingTime,FuelLine.TakingTimeTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.CountryCode,FuelLine.CountryCodeTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.StationNumber,FuelLine.StationNumberTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.StationName,FuelLine.StationNameTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.InvoiceTime,FuelLine.InvoiceTimeTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.InvoiceNumber,FuelLine.InvoiceNumberTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.AbductionVATRate,FuelLine.AbductionVATRateTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.AbductionCurrencyCode,FuelLine.AbductionCurrencyCodeTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.AbductionWithoutVATAmount,FuelLine.AbductionWithoutVATAmountTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.AbductionVATAmount,FuelLine.AbductionVATAmountTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.AbductionAmount,FuelLine.AbductionAmountTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.PaymentCurrencyCode,FuelLine.PaymentCurrencyCodeTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.PaymentWithoutVATAmount,FuelLine.PaymentWithoutVATAmountTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.PaymentVATAmount,FuelLine.PaymentVATAmountTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.PaymentAmount,FuelLine.PaymentAmountTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.OdometerValue,FuelLine.OdometerValueTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.VRN,FuelLine.VRNTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.ArticleType,FuelLine.ArticleTypeTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.Service,FuelLine.ServiceTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.UnitPrice,FuelLine.UnitPriceTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.Duration,FuelLine.DurationTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.TraveledKm,FuelLine.TraveledKmTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.FuelKmConsuming,FuelLine.FuelKmConsumingTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.OdometerHourValue,FuelLine.OdometerHourValueTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.TraveledHour,FuelLine.TraveledHourTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.FuelHourConsuming,FuelLine.FuelHourConsumingTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.FuelInputSource,FuelLine.InputTypeSourceTsl),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.PersonIdentity,FuelLine.PersonIdentityTsl)
            };
            // List for Label 
            _allPropertiesLabel = null;
            // Uses the same keys as _allPropertiesImportExport, so each label pairs with a
            // property name through its key. Several labels join two or three Languages.Strings
            // with spaces; for example, VehiculeCard becomes ACCREDITIVECARD, a space, then
            // VEHICLE. The two consumption labels append the fixed unit text " (L/100km)" and "
            // (L/h)".
            _allPropertiesLabel = new List<KeyValuePair<int, string>> { 
                new KeyValuePair<int, string>(0,"("+Languages.Strings.EMPTY+")"),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.ContractNumber,Languages.Strings.CONTRACTBUMBER),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.VehiculeCard,Languages.Strings.ACCREDITIVECARD+" "+Languages.Strings.VEHICLE),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.DriverCard,Languages.Strings.ACCREDITIVECARD+" "+Languages.Strings.DRIVER1),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.ProductCode,Languages.Strings.PRODUCTCODE),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.ProductName,Languages.Strings.PRODUCTNAME),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.Volume,Languages.Strings.LITERS),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.TakingTime,Languages.Strings.TAKINGDATE),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.CountryCode,Languages.Strings.COUNTRYCODE),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.StationNumber,Languages.Strings.STATIONNUMBER),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.StationName,Languages.Strings.STATIONNAME),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.InvoiceTime,Languages.Strings.INVOICINGDATE),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.InvoiceNumber,Languages.Strings.INVOICINGNUMBER),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.AbductionVATRate,Languages.Strings.RATE+" "+Languages.Strings.TVA),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.AbductionCurrencyCode,Languages.Strings.REMOVINGCURRENCY),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.AbductionWithoutVATAmount,Languages.Strings.REMOVING2+" "+Languages.Strings.HT),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.AbductionVATAmount,Languages.Strings.AMOUNT+" "+Languages.Strings.TVA+" "+Languages.Strings.REMOVING2),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.AbductionAmount,Languages.Strings.REMOVING2+" "+Languages.Strings.TTC),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.PaymentCurrencyCode,Languages.Strings.PAYMENTCURRENCY),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.PaymentWithoutVATAmount,Languages.Strings.AMOUNT+" "+Languages.Strings.HT),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.PaymentVATAmount,Languages.Strings.AMOUNT+" "+Languages.Strings.TVA),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.PaymentAmount,Languages.Strings.AMOUNT+" "+Languages.Strings.TTC),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.OdometerValue,Languages.Strings.MILOMETER1),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.VRN,Languages.Strings.VRN),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.ArticleType,Languages.Strings.ARTICLETYPE),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.Service,Languages.Strings.SERVICE),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.UnitPrice,Languages.Strings.UNITPRICE),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.Duration,Languages.Strings.DURATION),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.TraveledKm,Languages.Strings.DISTANCE),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.FuelKmConsuming,Languages.Strings.CONSUMPTION+" (L/100km)"),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.OdometerHourValue,Languages.Strings.COUNTER+" ("+Languages.Strings.HOUR1+")"),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.TraveledHour,Languages.Strings.USINGHOURS),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.FuelHourConsuming,Languages.Strings.CONSUMPTION+" (L/h)"),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.FuelInputSource,Languages.Strings.SOURCETYPE),
                new KeyValuePair<int, string>((int)EFuelLineColumnsId.PersonIdentity,Languages.Strings.PERSON)
            };

            #region _AllRequired
            // List Column pour controle de la présence des données necessaire à l'import (par nom de gride positon fixe) 
            //Toutes colonnes Obligatoirement return True
            _AllRequiredPropertiesImport = new List<int>()
            {
                (int)EFuelLineColumnsId.Volume,
                (int)EFuelLineColumnsId.TakingTime,
                (int)EFuelLineColumnsId.OdometerValue
            };
            //Une ou l'autre colonnes renseignées return True
            _AllRequiredSharedPropertiesImport = new List<int>()
            {
                (int)EFuelLineColumnsId.PaymentAmount,
                (int)EFuelLineColumnsId.PaymentWithoutVATAmount,
                (int)EFuelLineColumnsId.UnitPrice,
                (int)EFuelLineColumnsId.ProductCode,
                (int)EFuelLineColumnsId.ProductName,
                (int)EFuelLineColumnsId.VehiculeCard,
                (int)EFuelLineColumnsId.VRN
            };
            //Toutes colonnes Obligatoirement return True Mais Complément des datas
            _AllUsefulDatasPropertiesImport = new List<int>()
            {
                (int)EFuelLineColumnsId.StationName,
                (int)EFuelLineColumnsId.StationNumber,
                (int)EFuelLineColumnsId.TraveledKm,
                (int)EFuelLineColumnsId.PersonIdentity
            };
            #endregion
            #endregion
        }
        #endregion
        #endregion
        #region Serialize Objects
        /// <summary>
        /// Each AddValue key is the name a reader must look up to get that value back from the
        /// SerializationInfo, so renaming a key breaks reading back data written under the old
        /// name.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Sets ObjectTypeId to 2 on this instance before writing it, so serializing changes
            // the object itself as well as its output.
            ObjectTypeId = 2;
            info.AddValue("Name", Name);
            info.AddValue("FileName", FileName);
            info.AddValue("DbVersion", DbVersion);
            info.AddValue("Mode", Mode);
            info.AddValue("HaveHeader", HaveHeader);
            info.AddValue("FilterNbLineHeader", FilterNbLineHeader);
            info.AddValue("ObjectTypeId", ObjectTypeId);

            // This second group holds the separator, period and registry settings and the column
            // configuration. ColumnsConfigurationList is stored as a single value, so its runtime
            // type must itself be serializable for the write to succeed.
            info.AddValue("Separator", Separator);
            info.AddValue("PeriodType", PeriodType);
            info.AddValue("PeriodSize", PeriodSize);
            info.AddValue("PeriodTimePosition", PeriodTimePosition);
            info.AddValue("BeginRegistry", BeginRegistry);
            info.AddValue("EndRegistry", EndRegistry);
            info.AddValue("ColumnsConfigurationList", ColumnsConfigurationList);
        }

        #endregion
        /// <summary>
        /// These are public static but not readonly, so any code can change these relative file
        /// names at run time, and the change is seen by every instance.
        /// </summary>
        public static string CONFIGURATION_FILE_PATH = "FuelLineConfiguration.xml";
        public static string ERROR_FILE_PATH = "Error_FuelLineImport.txt";
        #region Enums
        /// <summary>
        /// The members are numbered 1 to 34 with no gaps and have no member for 0, which the lists
        /// above keep for the empty entry. Changing a member's value changes its key in all five
        /// lists built by InitFuelLineImportExport at once.
        /// </summary>
        public enum EFuelLineColumnsId
        {
            ContractNumber = 1,
            VehiculeCard = 2,
            DriverCard = 3,
            ProductCode = 4,
            ProductName = 5,
            /// <summary>
            /// Volume, TakingTime and OdometerValue (22) are the three ids in
            /// _AllRequiredPropertiesImport. Seven other ids go in the shared list, four more in
            /// the useful-data list, and the rest in no requirement list at all.
            /// </summary>
            Volume =6,
            TakingTime =7,
            CountryCode =8,
            StationNumber = 9,
            StationName =10,
            InvoiceTime =11,
            InvoiceNumber =12,
            AbductionVATRate =13,
            AbductionCurrencyCode = 14,
            AbductionWithoutVATAmount =15,
            AbductionVATAmount =16,
            AbductionAmount =17,
            PaymentCurrencyCode = 18,
            PaymentWithoutVATAmount =19,
            PaymentVATAmount =20,
            PaymentAmount =21,
            OdometerValue =22,
            VRN = 23,
            ArticleType = 24,
            Service = 25,
            UnitPrice = 26,
            Duration =27,
            TraveledKm=28,
            FuelKmConsuming =29,
            OdometerHourValue=30,
            TraveledHour=31,
            FuelHourConsuming = 32,
            FuelInputSource = 33,
            /// <summary>
            /// The last and highest id. A new column would take 35 and needs an entry under that
            /// key in both the property and label lists; otherwise its id would have a property
            /// name but no label, or a label but no property name.
            /// </summary>
            PersonIdentity = 34
           
        }

        #endregion
    }
    #endregion
}
