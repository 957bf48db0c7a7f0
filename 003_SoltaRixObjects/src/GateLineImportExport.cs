/*
 * Describes how the columns of a gate line file map onto GateLine fields for import and export, on
 * top of FkImportExportBase. Both constructors, including the one used for deserialization, call
 * InitGateLineImportExport. That method rebuilds five lists keyed by the numeric ids of
 * EGateLineColumnsId: column to GateLine Tsl name, column to display label, and the required,
 * shared-required and useful column ids. GetObjectData writes the inherited settings to the
 * serialization stream but not these lists, so the lists always come from code rather than from
 * saved data.
 */
namespace SoltaRix.Objects
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using SL_Business.Objects;
    using SoltaRix.Objects;

    /// <summary>
    /// Because the class is marked [Serializable] and implements ISerializable, the formatter calls
    /// GetObjectData to write it and the (SerializationInfo, StreamingContext) constructor to read
    /// it.
    /// </summary>
    [System.Serializable]
    public class GateLineImportExport : FkImportExportBase , ISerializable
    {

        /// <summary>
        /// Public static and not readonly, so any code can reassign it, and the change applies to
        /// every instance. The value is a bare file name with no directory.
        /// </summary>
        public static string CONFIGURATION_FILE_PATH = "GateLineConfiguration.xml";
        /// <summary>
        /// Same sharing rule as CONFIGURATION_FILE_PATH: one mutable name for all instances.
        /// </summary>
        public static string ERROR_FILE_PATH = "Error_GateLineImport.txt";

        #region Properties

        /// <summary>
        /// The values 1 to 32 are the keys used in every list built by InitGateLineImportExport.
        /// Renumbering a member changes which GateLine field and label a column maps to. Zero has
        /// no member; the lists use it for the empty entry.
        /// </summary>
        public enum EGateLineColumnsId : int
        {
            CodeEnr = 1,
            SubFleet = 2,
            PAN = 3,
            Day = 4,
            Company = 5,
            EntryGate = 6,
            EntryGateName = 7,
            EntryHighway = 8,
            EntryDistributor = 9,
            ExitGate = 10,
            ExitGateName = 11,
            ExitHighway = 12,
            ExitDistributor = 13,
            OdometerValue = 14,
            ClassNumber = 15,
            VRN = 16,
            Service = 17,
            Quantity = 18,
            VATRate = 19,
            DutyFreeAmount = 20,
            VATAmount = 21,
            Amount = 22,
            Type = 23,
            ExitDate = 24,
            BadgeNumber = 25,
            BadgeType = 26,
            Country = 27,
            Currency = 28,
            PerformedKilometer = 29,
            PersonIdentity = 30,
            DriverCard = 31,
            VehiculeCard = 32

        }

        /// <summary>
        /// Builds the column mappings right away, so a new instance can be used without any other
        /// setup call.
        /// </summary>
        public GateLineImportExport()
        {
            InitGateLineImportExport();
        }
        /// <summary>
        /// The base constructor reads the stored settings first. InitGateLineImportExport then
        /// rebuilds the lists, which GetObjectData never writes, so a deserialized object always
        /// gets the mappings defined in this code.
        /// </summary>
        public GateLineImportExport(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            InitGateLineImportExport();
        }

        public void InitGateLineImportExport()
        {


            // Every call replaces the list with a new one. Key 0 pairs with an empty name,
            // matching the "(EMPTY)" label that key 0 gets below.
            this._allPropertiesImportExport = new List<KeyValuePair<int, string>>();
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(0, ""));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(1, GateLine.CodeEnrTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(2, GateLine.SubFleetTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(3, GateLine.PANTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(4, GateLine.DayTsl));
            // ExitDate (24) is added right after Day (4), out of numeric order. So list position
            // equals the key only for keys 0 to 4; from ExitDate on, items must be found by key,
            // not by index.
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(24, GateLine.ExitDateTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(5, GateLine.CompanyTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(6, GateLine.EntryGateTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(7, GateLine.EntryGateNameTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(8, GateLine.EntryHighwayTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(9, GateLine.EntryDistributorTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(10, GateLine.ExitGateTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(11, GateLine.ExitGateNameTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(12, GateLine.ExitHighwayTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(13, GateLine.ExitDistributorTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(14, GateLine.OdometerValueTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(15, GateLine.ClassNumberTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(16, GateLine.VRNTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(17, GateLine.ServiceTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(18, GateLine.QuantityTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(19, GateLine.VATRateTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(20, GateLine.DutyFreeAmountTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(21, GateLine.VATAmountTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(22, GateLine.AmountTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(23, GateLine.TypeTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(25, GateLine.BadgeNumberTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(26, GateLine.BadgeTypeTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(27, GateLine.CountryTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(28, GateLine.CurrencyTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(29, GateLine.PerformedKilometerTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(30, GateLine.PersonIdentityTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(31, GateLine.DriverCardTsl));
            this._allPropertiesImportExport.Add(new KeyValuePair<int, string>(32, GateLine.VehicleCardTsl));

            // This list has the same 33 keys in the same order as the import/export list, so each
            // key has both a GateLine name and a label. Keys 1 to 3 are fixed literals rather than
            // Languages.Strings entries. Several labels join two strings with a space; for
            // example, key 20 is AMOUNT + " " + HT.
            this._allPropertiesLabel = new List<KeyValuePair<int, string>>();
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(0, "(" + Languages.Strings.EMPTY + ")"));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(1, "Code_Enr"));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(2, "Sous Flotte"));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(3, "PAN"));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(4, Languages.Strings.ENTRYDATE));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(24, Languages.Strings.DEPARTUREDATE));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(5, Languages.Strings.COMPANY));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(6, Languages.Strings.NUMTOLLGATEENTRY));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(7, Languages.Strings.TOLLGATEENTRY));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(8, Languages.Strings.MOTORWAYENTRY));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(9, Languages.Strings.EXCHANGEENTRY));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(10, Languages.Strings.NUMTOLLGATEEXIT));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(11, Languages.Strings.TOLLGATEEXIT));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(12, Languages.Strings.MOTORWAYEXIT));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(13, Languages.Strings.EXCHANGEEXIT));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(14, Languages.Strings.MILOMETER1));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(15, Languages.Strings.CLASS));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(16, Languages.Strings.VRN));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(17, Languages.Strings.SERVICE));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(18, Languages.Strings.QUANTITY));
            // Keys 19 to 22 all share a word and differ only in the second part: TVA, HT, TVA or
            // TTC.
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(19, Languages.Strings.RATE + " " + Languages.Strings.TVA));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(20, Languages.Strings.AMOUNT + " " + Languages.Strings.HT));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(21, Languages.Strings.AMOUNT + " " + Languages.Strings.TVA));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(22, Languages.Strings.AMOUNT + " " + Languages.Strings.TTC));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(23, Languages.Strings.TYPE));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(25, Languages.Strings.GATECARDNUMBER));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(26, Languages.Strings.CARDTYPE2));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(27, Languages.Strings.COUNTRY));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(28, Languages.Strings.CURRENCY));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(29, Languages.Strings.DISTANCE));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(30, Languages.Strings.PERSON));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(31, Languages.Strings.ACCREDITIVECARD + " " + Languages.Strings.DRIVER1));
            this._allPropertiesLabel.Add(new KeyValuePair<int, string>(32, Languages.Strings.ACCREDITIVECARD + " " + Languages.Strings.VEHICLE));
 
            // Four required columns: ExitDate 24, Amount 22, VRN 16 and OdometerValue 14, stored
            // as ints through the enum casts.
            this._AllRequiredPropertiesImport = new List<int>();
            this._AllRequiredPropertiesImport.Add((int)EGateLineColumnsId.ExitDate);
            this._AllRequiredPropertiesImport.Add((int)EGateLineColumnsId.Amount);
            this._AllRequiredPropertiesImport.Add((int)EGateLineColumnsId.VRN);
            this._AllRequiredPropertiesImport.Add((int)EGateLineColumnsId.OdometerValue);

            // A separate list holding ExitGate 10 and ExitGateName 11, kept apart from the four
            // ids above.
            this._AllRequiredSharedPropertiesImport = new List<int>();
            this._AllRequiredSharedPropertiesImport.Add((int)EGateLineColumnsId.ExitGate);
            this._AllRequiredSharedPropertiesImport.Add((int)EGateLineColumnsId.ExitGateName);

            // Six column ids. OdometerValue 14 is in both this list and the required list, so the
            // lists can overlap.
            this._AllUsefulDatasPropertiesImport = new List<int>();
            this._AllUsefulDatasPropertiesImport.Add((int)EGateLineColumnsId.Company);
            this._AllUsefulDatasPropertiesImport.Add((int)EGateLineColumnsId.OdometerValue);
            this._AllUsefulDatasPropertiesImport.Add((int)EGateLineColumnsId.ClassNumber);
            this._AllUsefulDatasPropertiesImport.Add((int)EGateLineColumnsId.BadgeNumber);
            this._AllUsefulDatasPropertiesImport.Add((int)EGateLineColumnsId.PerformedKilometer);
            this._AllUsefulDatasPropertiesImport.Add((int)EGateLineColumnsId.PersonIdentity);

        }

        #endregion
     
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // This is set before writing, so the stream always records ObjectTypeId 1. This
            // instance also keeps 1 afterwards, whatever it held before.
            this.ObjectTypeId = 1;

            // Each value is stored under a string name. Whatever reads these values back must use
            // the same names; a renamed key would no longer match data written under the old name.
            info.AddValue("Name", this.Name);
            info.AddValue("FileName", this.FileName);

            info.AddValue("DbVersion", this.DbVersion);
            info.AddValue("Mode", this.Mode);
            info.AddValue("HaveHeader", this.HaveHeader);
            info.AddValue("FilterNbLineHeader", this.FilterNbLineHeader);
            info.AddValue("ObjectTypeId", this.ObjectTypeId);
            info.AddValue("Separator", this.Separator);
            info.AddValue("PeriodType", this.PeriodType);
            info.AddValue("PeriodSize", this.PeriodSize);
            info.AddValue("PeriodTimePosition", this.PeriodTimePosition);
            info.AddValue("BeginRegistry", this.BeginRegistry);
            info.AddValue("EndRegistry", this.EndRegistry);
            // ColumnsConfigurationList is added as one object, so the formatter has to serialize
            // its type as well.
            info.AddValue("ColumnsConfigurationList", this.ColumnsConfigurationList);

        }

    }

}
