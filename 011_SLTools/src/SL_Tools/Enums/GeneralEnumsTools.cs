/*
 * Turns enum values, and a few raw byte codes, into display labels built from Languages.Strings
 * entries and fixed literals. It also supplies the calendar title text, calendar grid sizes and
 * dashboard widget date ranges that go with the display-mode enums. Every method is static and
 * stands alone: none calls another method of this class, none touches shared fields, and they can
 * be called in any order. Each label method starts from string.Empty and assigns inside a switch,
 * so an unlisted value gives an empty string unless that method has a default branch. Date text
 * follows the current culture, and GetWidgetPeriodDatesFromMode also reads the system clock.
 */
using System;
using SL_Tools.Extension;

namespace SL_Tools.Enums
{
    using Languages = global::Languages;
    /// <summary>
    /// Holds no fields. The using alias just above binds Languages to the global Languages type, so
    /// every Languages.Strings reference here resolves to that type even though it sits inside the
    /// SL_Tools.Enums namespace.
    /// </summary>
    public class GeneralEnumsTools
    {
        /// <summary>
        /// Maps who raised a material request to its label. Driver, BoardComputer and Other each
        /// read one Languages.Strings entry.
        /// </summary>
        public static string GetEMaterialRequestSource(EMaterialRequestSource val)
        {
            // Starting from string.Empty is what makes an unlisted or out-of-range enum value come
            // back as an empty label rather than null. The same pattern holds in every label
            // method below that has no default branch.
            string result = string.Empty;
            switch (val)
            {
                case EMaterialRequestSource.None:
                    // None returns an empty string explicitly, which is the same text an unlisted
                    // value gets. A caller therefore cannot tell None from an unknown value by the
                    // label alone.
                    result = "";
                    break;
                case EMaterialRequestSource.Driver:
                    result = Languages.Strings.DRIVER1;
                    break;
                case EMaterialRequestSource.BoardComputer:
                    result = Languages.Strings.BOARDCOMPUTER;
                    break;
                case EMaterialRequestSource.Other:
                    result = Languages.Strings.OTHER;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Only Mme and Mr have labels. Any other EPersonTitle value, including a number cast to
        /// the enum, gives an empty string.
        /// </summary>
        public static string GetEPersonTitleLabel(EPersonTitle val)
        {
            string result = string.Empty;
            switch (val)
            {
                case EPersonTitle.Mme:
                    result = Languages.Strings.MADAM;
                    break;
                case EPersonTitle.Mr:
                    result = Languages.Strings.SIR;
                    break;
            }
            
            return result;
        }

        /// <summary>
        /// Each of the six listed movement kinds reads its own resource entry. Enter and Exit use
        /// the short IN and OUT words, while the planned and inventory kinds use longer entries.
        /// </summary>
        public static string GetArticleMovingTypeLabel(EArticleMovingType val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EArticleMovingType.Enter:
                    result = Languages.Strings.IN;
                    break;
                case EArticleMovingType.Exit:
                    result = Languages.Strings.OUT;
                    break;
                case EArticleMovingType.Order:
                    result = Languages.Strings.ORDERED;
                    break;
                case EArticleMovingType.ExitPlanned:
                    result = Languages.Strings.PLANNEDEXIT;
                    break;
                case EArticleMovingType.AddInventory:
                    result = Languages.Strings.INPUTINVENTORY;
                    break;
                case EArticleMovingType.DeleteInventory:
                    result = Languages.Strings.EXITINVENTORY;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Two licence families are covered: DriverLicence and Certification. The detailed label
        /// for each family comes from GetDriverLicenceLabel or GetCertificationLabel.
        /// </summary>
        public static string GetLicenceTypeLabel(ELicenceType val)
        {
            string result = string.Empty;

            switch (val)
            {
                case ELicenceType.DriverLicence:
                    result = Languages.Strings.DRIVINGLICENCE;
                    break;
                case ELicenceType.Certification:
                    result = Languages.Strings.CERTIFICATE;
                    break;
            }
            
            return result;
        }

        /// <summary>
        /// Each label is the licence code, a dash, then localized words around fixed thresholds.
        /// The thresholds, the kg unit, the comparison signs and the extra B1 wording are literals
        /// and do not change with Languages.Strings. For example, B gives "B - " + VEHICLE + " " +
        /// PTAC + " &lt; 3500 kg".
        /// </summary>
        public static string GetDriverLicenceLabel(EDriverLicence val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EDriverLicence.B:
                    result = "B - " + Languages.Strings.VEHICLE + " " + Languages.Strings.PTAC + " < 3500 kg";
                    break;
                case EDriverLicence.B1:
                    result = "B1 - " + Languages.Strings.VEHICLE + " " + Languages.Strings.PTAC + " < 450 kg pour le transport de personne et < 600 kg pour le transport de marchandise";
                    break;
                case EDriverLicence.BE:
                    // Combination categories repeat their base text, then add " + ", the TOW01 and
                    // PTAC words, and a trailer threshold of 750 kg.
                    result = "BE - " + Languages.Strings.VEHICLE + " " + Languages.Strings.PTAC + " < 3500 kg + " + Languages.Strings.TOW01 + " " + Languages.Strings.PTAC + " > 750 kg";
                    break;
                case EDriverLicence.C:
                    result = "C - " + Languages.Strings.VEHICLE + " " + Languages.Strings.PTAC + " > 3500 kg";
                    break;
                case EDriverLicence.C1:
                    result = "C1 - " + Languages.Strings.VEHICLE + " " + Languages.Strings.PTAC + " < 7500 kg";
                    break;
                case EDriverLicence.CE:
                    // The prefix written here is the literal "EC - ". Any search or parse that
                    // relies on the prefix must match this text as it stands.
                    result = "EC - " + Languages.Strings.VEHICLE + " " + Languages.Strings.PTAC + " > 3500 kg + " + Languages.Strings.TOW01 + " " + Languages.Strings.PTAC + " > 750 kg";
                    break;
                case EDriverLicence.C1E:
                    result = "C1E - " + Languages.Strings.VEHICLE + " " + Languages.Strings.PTAC + " < 7500 kg + " + Languages.Strings.TOW01 + " " + Languages.Strings.PTAC + " > 750 kg";
                    break;
                // The D family uses the PUBLICTRANPORTVEHICLE word instead of VEHICLE and PTAC. D1
                // and D1E add " - " + PLACES2 + " <= 16" as a seat limit.
                case EDriverLicence.D:
                    result = "D - " + Languages.Strings.PUBLICTRANPORTVEHICLE;
                    break;
                case EDriverLicence.D1:
                    result = "D1 - " + Languages.Strings.PUBLICTRANPORTVEHICLE + " - " + Languages.Strings.PLACES2 + " <= 16";
                    break;
                case EDriverLicence.DE:
                    result = "DE - " + Languages.Strings.PUBLICTRANPORTVEHICLE + " + " + Languages.Strings.TOW01 + " " + Languages.Strings.PTAC + " > 750 kg";
                    break;
                case EDriverLicence.D1E:
                    result = "D1E - " + Languages.Strings.PUBLICTRANPORTVEHICLE + " - " + Languages.Strings.PLACES2 + " <= 16 + " + Languages.Strings.TOW01 + " " + Languages.Strings.PTAC + " > 750 kg";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Each of the seven listed certifications maps to one Languages.Strings entry. An unlisted
        /// value gives an empty string.
        /// </summary>
        public static string GetCertificationLabel(ECertification val)
        {
            string result = string.Empty;

            switch (val)
            {
                case ECertification.AbnormalLoad:
                    result = Languages.Strings.ABNORMALLOAD;
                    break;
                case ECertification.AliveAnimals:
                    result = Languages.Strings.LIVINGANIMALSTRANSPORT;
                    break;
                case ECertification.CombinedTransport:
                    result = Languages.Strings.COMBINEDTRANSPORT;
                    break;
                case ECertification.ControlledTemperature:
                    result = Languages.Strings.MATERIALHANDINGVEHICLE;
                    break;
                case ECertification.DangerousGoods:
                    result = Languages.Strings.DANGEROUSMATTERSTRANSPORT;
                    break;
                case ECertification.LogTransport:
                    result = Languages.Strings.TRANSPORTOFROUNDWOOD;
                    break;
                case ECertification.ManufacturedAlcoolAndTobacco:
                    result = Languages.Strings.TRANSPORTALCOHOLANDTABACCO;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Takes a raw byte rather than an enum, so any value from 0 to 255 is accepted. Only 1, 2,
        /// 3 and 4 produce text, and 0 or 5 and above return empty.
        /// </summary>
        public static string GetGroupTypeLabel(byte groupType)
        {
            string result = string.Empty;

            switch (groupType)
            {
                // Vehicle Dialog
                case 1:
                    result = Languages.Strings.VEHICLES;
                    break;
                // Person Dialog
                case 2:
                    result = Languages.Strings.PERSONS;
                    break;
                // RepairGarage Dialog
                case 4:
                    result = Languages.Strings.MECHANICIANS;
                    break;
                // Vehicle and person Dialog
                case 3:
                    // The label for 3 joins the labels of 2 and 1, persons first, with " + "
                    // between them. Reordering these words changes the displayed text.
                    result = Languages.Strings.PERSONS + " + " + Languages.Strings.VEHICLES;
                    break;
            }

            return result;
        }

        /// <summary>
        /// NetDays joins the DAYS and NET words with a single space. EndMonthDays uses one combined
        /// resource entry.
        /// </summary>
        public static string GetFinalDateCalculTypeLabel(EFinalDateCalculType finalCalculDateType)
        {
            string result = string.Empty;

            switch (finalCalculDateType)
            {
                case EFinalDateCalculType.NetDays:
                    result = Languages.Strings.DAYS + " " + Languages.Strings.NET;
                    break;
                case EFinalDateCalculType.EndMonthDays:
                    result = Languages.Strings.DAYSENDOFMONTH;
                    break;
            }

            return result;
        }

        /// <summary>
        /// NoError maps to a NOERROR text rather than to an empty string. A non-empty label
        /// therefore does not by itself signal a failed import or export line.
        /// </summary>
        public static string GetLabelOfImportExportError(EImportExportError val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EImportExportError.NoError:
                    result = Languages.Strings.NOERROR;
                    break;
                case EImportExportError.TypeNotEquals:
                    result = Languages.Strings.INPUTTYPEDOESNOTMATCHWITHOUTPUTTYPE;
                    break;
                case EImportExportError.ExistingLineInDb:
                    result = Languages.Strings.LINEELREADYEXISTSINDATABASE;
                    break;
                case EImportExportError.IndexOutOfRange:
                    result = Languages.Strings.INDEXOUTOFRANGE;
                    break;
                case EImportExportError.MaterialNotFound:
                    result = Languages.Strings.MATERIALNOTFOUNDEDINDATABASE;
                    break;
                case EImportExportError.DataValueIsEmpty:
                    result = Languages.Strings.MISSINGREQUIREDVALUE;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Three period kinds are labelled: current, saved (RECORDEDPERIOD) and automatic. An
        /// unlisted value gives an empty string.
        /// </summary>
        public static string GetLabelOfPeriodType(EPeriodType val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EPeriodType.CurrentPeriod:
                    result = Languages.Strings.CURRENTPERIOD;
                    break;
                case EPeriodType.SavedPeriod:
                    result = Languages.Strings.RECORDEDPERIOD;
                    break;
                case EPeriodType.AutoPeriod:
                    result = Languages.Strings.PERIODAUTOMATIC;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Frequency of an automatic period. Daily, Weekly and Monthly map to the singular DAY,
        /// WEEK and MONTH words.
        /// </summary>
        public static string GetLabelOfPeriodAutoFrequency(EPeriodSize val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EPeriodSize.Daily:
                    result = Languages.Strings.DAY;
                    break;
                case EPeriodSize.Weekly:
                    result = Languages.Strings.WEEK;
                    break;
                case EPeriodSize.Monthly:
                    result = Languages.Strings.MONTH;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Only Current and Previous are labelled. Current uses the INPROGRESS entry.
        /// </summary>
        public static string GetLabelOfPeriodAutoChosen(EPeriodTimePosition val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EPeriodTimePosition.Current:
                    result = Languages.Strings.INPROGRESS;
                    break;
                case EPeriodTimePosition.Previous:
                    result = Languages.Strings.PREVIOUS;
                    break;
            }

            return result;
        }

        /// <summary>
        /// The seven Sinister entries share one shape: the SINISTER word, a space, then the
        /// specific word. For example, SinisterCause gives SINISTER + " " + CAUSE. Order and
        /// RequestRepair use a single entry each.
        /// </summary>
        public static string GetLabelOfGlossaryParc(EGlossaryParc val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EGlossaryParc.SinisterCause:
                    result = Languages.Strings.SINISTER + " " + Languages.Strings.CAUSE;
                    break;
                case EGlossaryParc.SinisterCircumstances:
                    result = Languages.Strings.SINISTER + " " + Languages.Strings.CIRCUMSTANCE;
                    break;
                case EGlossaryParc.SinisterConfiguration:
                    result = Languages.Strings.SINISTER + " " + Languages.Strings.CONFIGURATION;
                    break;
                case EGlossaryParc.SinisterDamageInternalType:
                    result = Languages.Strings.SINISTER + " " + Languages.Strings.NATUREDAMAGES;
                    break;
                case EGlossaryParc.SinisterDamageThirdPartyNature:
                    result = Languages.Strings.SINISTER + " " + Languages.Strings.THIRDPARTYNATUREDAMAGES;
                    break;
                case EGlossaryParc.SinisterLocalisation:
                    result = Languages.Strings.SINISTER + " " + Languages.Strings.LOCALIZATION;
                    break;
                case EGlossaryParc.SinisterPeriod:
                    result = Languages.Strings.SINISTER + " " + Languages.Strings.PERIOD;
                    break;
                case EGlossaryParc.Order:
                    result =Languages.Strings.OPERATIONSLIST;
                    break;
                case EGlossaryParc.RequestRepair:
                    result = Languages.Strings.REPAIRREQUEST;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Vehicle maps to MOTOR and Other to EQUIPMENT. These are the same words
        /// GetMaterialModeLabel uses for Motor and Other, so the two methods show matching text for
        /// these kinds.
        /// </summary>
        public static string GetLabelOfImportExportObjectType(EImportExportObjectType val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EImportExportObjectType.FuelLine:
                    result = Languages.Strings.FUEL;
                    break;
                case EImportExportObjectType.Kilometer:
                    result = Languages.Strings.KM;
                    break;
                case EImportExportObjectType.GateLine:
                    result = Languages.Strings.GATE;
                    break;

                case EImportExportObjectType.Tire:
                    result = Languages.Strings.TYRE;
                    break;
                case EImportExportObjectType.Article:
                    result = Languages.Strings.ARTICLE01;
                    break;
                case EImportExportObjectType.Third:
                    result = Languages.Strings.THIRDS;
                    break;
                case EImportExportObjectType.Chassis:
                    result = Languages.Strings.CHASSIS;
                    break;
                case EImportExportObjectType.Tow:
                    result = Languages.Strings.TOW01;
                    break;
                case EImportExportObjectType.Vehicle:
                    result = Languages.Strings.MOTOR;
                    break;
                case EImportExportObjectType.Other:
                    result = Languages.Strings.EQUIPMENT;
                    break;
                case EImportExportObjectType.SolidWage:
                    result = Languages.Strings.PREPAY;
                    break;

                case EImportExportObjectType.CAssociatedMaterial:
                    result = Languages.Strings.ASSOCIATEDMATERIAL;
                    break;
                case EImportExportObjectType.Odometeur:
                    result = Languages.Strings.MILOMETER;
                    break;
                case EImportExportObjectType.Alerte:
                    result = Languages.Strings.WARNING2;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Gives the display name of a delimiter, not the character used for splitting. Symbol
        /// delimiters show themselves, Space and None use resource entries, and Tabulator is a
        /// fixed literal that is not localized. Adding a delimiter needs a case here and in
        /// GetSeparatorStrOfImportExportDelimiter, or one of the two returns empty for it.
        /// </summary>
        public static string GetLabelOfImportExportDelimiter(EImportExportDelimiter val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EImportExportDelimiter.None:
                    result = Languages.Strings.NONE;
                    break;
                case EImportExportDelimiter.Semicolon:
                    result = ";";
                    break;
                case EImportExportDelimiter.Space:
                    result = Languages.Strings.SPACE;
                    break;
                case EImportExportDelimiter.Tabulator:
                    result = "Tabulation";
                    break;
                case EImportExportDelimiter.Comma:
                    result = ",";
                    break;
                case EImportExportDelimiter.DoublePoints:
                    result = ":";
                    break;
                case EImportExportDelimiter.Pipe:
                    result = "|";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Gives the actual text placed between fields. Tabulator is the tab character "\t" and
        /// Space a single blank. None gives string.Empty, the same as an unlisted value, so neither
        /// adds any separator character.
        /// </summary>
        public static string GetSeparatorStrOfImportExportDelimiter(EImportExportDelimiter val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EImportExportDelimiter.None:
                    result = string.Empty;
                    break;
                case EImportExportDelimiter.Semicolon:
                    result = ";";
                    break;
                case EImportExportDelimiter.Space:
                    result = " ";
                    break;
                case EImportExportDelimiter.Tabulator:
                    result = "\t";
                    break;
                case EImportExportDelimiter.Comma:
                    result = ",";
                    break;
                case EImportExportDelimiter.DoublePoints:
                    result = ":";
                    break;
                case EImportExportDelimiter.Pipe:
                    result = "|";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Sort direction label. Ascending maps to INCREASING and Descending to DECREASING.
        /// </summary>
        public static string GetLabelOfOrderingValues(EOrderingValues val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EOrderingValues.Ascending:
                    result = Languages.Strings.INCREASING;
                    break;
                case EOrderingValues.Descending:
                    result = Languages.Strings.DECREASING;
                    break;
            }
            

            return result;
        }

        /// <summary>
        /// Maps each application mode or option flag to its description entry. Eight values are
        /// listed, and any other value returns empty.
        /// </summary>
        public static string GetLabelOfApplicationRunningModeValues(EApplicationRunningMode val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EApplicationRunningMode.SelfRunning:
                    result = Languages.Strings.STANDALONE;
                    break;
                case EApplicationRunningMode.DrivingByOtherApplicationMode:
                    result = Languages.Strings.DRIVEBYANOTHERAPPLICATION;
                    break;
                case EApplicationRunningMode.ArticleRefmulti:
                    result = Languages.Strings.ALLOWMULTIPLEARTICLESREFERENCES;
                    break;
                case EApplicationRunningMode.AutoGeneratedMaintenanceRef:
                    result = Languages.Strings.ALLOWAUTOMATICCREATIONOFREPAIRORDERNUMBER;
                    break;
                case EApplicationRunningMode.AutoGeneratedArticleOrderNumber:
                    result = Languages.Strings.ALLOWAUTOMATICCREATIONOFORDERFORMNUMBER;
                    break;
                case EApplicationRunningMode.LoadAlerteArticleForOrderForm:
                    result = Languages.Strings.VIEWARTICLESORDERFROMARTICLESALERTS;
                    break;
                case EApplicationRunningMode.BillReportMadeState:
                    result = Languages.Strings.MANAGEREPAIRSORDEROFFERSANDBILLS;
                    break;
                case EApplicationRunningMode.AlertesToRepairOrder:
                    result = Languages.Strings.MANAGEAUTOMATICCREATIONALERTSTOREPAIRORDER;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Three family situations have labels. An unlisted value gives an empty string.
        /// </summary>
        public static string GetLabelOfFamilySituationValues(EFamilySituation val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EFamilySituation.Maried:
                    result = Languages.Strings.MARIED;
                    break;
                case EFamilySituation.Pacs:
                    result = Languages.Strings.PACS;
                    break;
                case EFamilySituation.Single:
                    result = Languages.Strings.SINGLE1;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Builds the label for an alert type.
        /// </summary>
        public static string GetLabelOfAlertTypeValues(EAlertType val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EAlertType.KilometerAlert:
                    result = Languages.Strings.KILOMETERALERT;
                    break;
                case EAlertType.KilometerAndTimeAlert:
                    result = Languages.Strings.KILOMETERANDTIMEALERT;
                    break;
                case EAlertType.ArticleOrderAlert:
                    result = Languages.Strings.PIECESTOORDERWARNING;
                    break;
                case EAlertType.HourAndDateAlerte:
                    result = Languages.Strings.ALERTDATESANDHOURS;
                    break;
                // TimeAlert shares the default branch, so any unlisted EAlertType value, including
                // a number cast to the enum, is labelled as a periodical alert. This method never
                // reaches the empty initial value.
                case EAlertType.TimeAlert:
                default:
                    result = Languages.Strings.PERIODICALALERT;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Each listed mode gives its period word followed by exactly one space. An unlisted value
        /// returns an empty string without the trailing space.
        /// </summary>
        public static string GetLabelTitleOfCalendarDisplayModeValues(ECalendarDisplayMode val)
        {
            string result = string.Empty;

            switch (val)
            {
                case ECalendarDisplayMode.Year:
                    result = Languages.Strings.YEAR + " ";
                    break;
                case ECalendarDisplayMode.Semestre:
                    result = Languages.Strings.SEMESTER + " ";
                    break;
                case ECalendarDisplayMode.Quadrimestre:
                    result = Languages.Strings.QUADRIMESTER + " ";
                    break;
                case ECalendarDisplayMode.Trimestre:
                    result = Languages.Strings.TRIMESTER + " ";
                    break;
                case ECalendarDisplayMode.Month:
                    result = Languages.Strings.MONTH + " ";
                    break;
                case ECalendarDisplayMode.Week:
                    result = Languages.Strings.WEEK + " ";
                    break;
                case ECalendarDisplayMode.Day:
                    result = Languages.Strings.DAY + " ";
                    break;
            }

            return result;
        }

        /// <summary>
        /// Builds the title shown above a calendar for the given display mode. endPeriod is read
        /// only by the Year and default branch; the other modes derive everything from beginPeriod.
        /// </summary>
        public static string GetLabelTitleOfCalendar(ECalendarDisplayMode val, DateTime beginPeriod, DateTime endPeriod)
        {
            string result = string.Empty;
            switch (val)
            {
                case ECalendarDisplayMode.Semestre:
                    result = Languages.Strings.SEMESTERFROM + " ";
                    // "dddd" writes the full day name in the current culture, and "/" in a custom
                    // format is replaced by that culture's date separator, so the same dates give
                    // different text per culture. The end shown is beginPeriod plus 5 months. A
                    // semester starting on the 1st of month M therefore shows the 1st of month M+5
                    // as its second date.
                    result += beginPeriod.ToString("dddd dd/MM/yyyy").SetFirstCharacterToUpper() + " " + Languages.Strings.TO + " " + beginPeriod.AddMonths(5).ToString("dddd dd/MM/yyyy").SetFirstCharacterToUpper();
                    break;
                case ECalendarDisplayMode.Quadrimestre:
                    result = Languages.Strings.QUADRIMESTERFROM + " ";
                    // The end shown is beginPeriod plus 3 months, so a start on the 1st of month M
                    // displays the 1st of month M+3.
                    result += beginPeriod.ToString("dddd dd/MM/yyyy").SetFirstCharacterToUpper() + " " + Languages.Strings.TO + " " + beginPeriod.AddMonths(3).ToString("dddd dd/MM/yyyy").SetFirstCharacterToUpper();
                    break;
                case ECalendarDisplayMode.Trimestre:
                    result = Languages.Strings.TRIMESTERFROM + " ";
                    // The end shown is beginPeriod plus 2 months, so a start on the 1st of month M
                    // displays the 1st of month M+2.
                    result += beginPeriod.ToString("dddd dd/MM/yyyy").SetFirstCharacterToUpper() + " " + Languages.Strings.TO + " " + beginPeriod.AddMonths(2).ToString("dddd dd/MM/yyyy").SetFirstCharacterToUpper();
                    break;
                case ECalendarDisplayMode.Month:
                    // Month mode shows only the month name and the year, such as the full month
                    // name followed by four digits, with no range.
                    result = beginPeriod.ToString("MMMM yyyy").SetFirstCharacterToUpper();
                    break;
                case ECalendarDisplayMode.Week:
                    result = Languages.Strings.WEEKFROM + " ";
                    // The second date is six days after beginPeriod, so a start on day d displays
                    // days d to d+6, seven days inclusive.
                    DateTime monday = beginPeriod.AddDays(6);
                    result += beginPeriod.ToString("dddd dd/MM/yyyy").SetFirstCharacterToUpper() + " " + Languages.Strings.TO + " " + monday.ToString("dddd dd/MM/yyyy").SetFirstCharacterToUpper();
                    break;
                case ECalendarDisplayMode.Day:
                    // Day mode shows the full day name, the day, the full month name and the year,
                    // with no range.
                    result = beginPeriod.ToString("dddd dd MMMM yyyy").SetFirstCharacterToUpper();
                    break;
                case ECalendarDisplayMode.Year:
                // Year also catches any unlisted mode, so this method returns at least the YEAR
                // word followed by a space.
                default:
                    result = Languages.Strings.YEAR + " ";
                    result += beginPeriod.ToString("yyyy").SetFirstCharacterToUpper();
                    // yearPeriodMax is midnight on 1 January of endPeriod's year, used to detect
                    // an end that falls exactly on a year boundary.
                    DateTime yearPeriodMax = new DateTime(endPeriod.Year, 1, 1);
                    // The " => end year" suffix is added only when endPeriod is set (after
                    // DateTime.MinValue), lies in another year than beginPeriod, and is later than
                    // midnight on 1 January of its own year. For example, begin in year Y with end
                    // at 00:00 on 1 January Y+1 shows only Y. The same begin with end in February
                    // Y+1 shows Y => Y+1.
                    if (endPeriod.CompareTo(DateTime.MinValue) > 0 && endPeriod.Year != beginPeriod.Year && endPeriod.CompareTo(yearPeriodMax) > 0)
                    {
                        result += " => " + endPeriod.ToString("yyyy").SetFirstCharacterToUpper();
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Column count of the calendar grid for each mode: Year 12, Semestre 6, Quadrimestre 4,
        /// Trimestre 3, Month 7, Week 8, Day 31. There is no default branch, so an unlisted mode
        /// gives 0 columns.
        /// </summary>
        public static int GetMonthColumnCountOfCalendarDisplayModeValues(ECalendarDisplayMode val)
        {
            int result = 0;

            switch (val)
            {
                case ECalendarDisplayMode.Year:
                    result = 12;
                    break;
                case ECalendarDisplayMode.Semestre:
                    result = 6;
                    break;
                case ECalendarDisplayMode.Quadrimestre:
                    result = 4;
                    break;
                case ECalendarDisplayMode.Trimestre:
                    result = 3;
                    break;
                case ECalendarDisplayMode.Month:
                    result = 7;
                    break;
                case ECalendarDisplayMode.Week:
                    result = 8;
                    break;
                case ECalendarDisplayMode.Day:
                    result = 31;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Row count paired with GetMonthColumnCountOfCalendarDisplayModeValues. The four
        /// multi-month modes share 31, Day has 1, Month has 6 and Week has 24. Unlike the column
        /// count, an unlisted mode falls to the default of 31 rows rather than 0. A caller
        /// multiplying the two therefore gets 0 cells for an unknown mode.
        /// </summary>
        public static int GetMonthRowCountOfCalendarDisplayModeValues(ECalendarDisplayMode val)
        {
            int result = 0;

            switch (val)
            {
                case ECalendarDisplayMode.Year:
                case ECalendarDisplayMode.Semestre:
                case ECalendarDisplayMode.Quadrimestre:
                case ECalendarDisplayMode.Trimestre:
                    result = 31;
                    break;
                case ECalendarDisplayMode.Day:
                    result = 1;
                    break;
                case ECalendarDisplayMode.Month:
                    result = 6;
                    break;
                case ECalendarDisplayMode.Week:
                    result = 24;
                    break;
                default:
                    result = 31;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Formats the due value of an alert from a raw byte type. Code 3 and any value other than
        /// 1, 2 or 4 return an empty string. An unset date is DateTime.MinValue and an unset
        /// kilometre count is 0 or less; both are skipped rather than printed.
        /// </summary>
        public static string GetDateOrKmLabelValue(byte alertType, DateTime dtValue, int kmValue)
        {
            string result = string.Empty;
            switch (alertType)
            {
                // Alerte de type Date
                case 1:
                    if (dtValue.CompareTo(DateTime.MinValue) > 0)
                    {
                        // "/" in "dd/MM/yyyy" is the current culture's date separator, so the
                        // printed separator can differ between cultures.
                        result = dtValue.ToString("dd/MM/yyyy");
                    }
                    break;
                // Alerte de type Km
                case 2:
                    if (kmValue > 0)
                    {
                        result = kmValue.ToString();
                    }
                    break;
                // Alerte de type Date et Km 
                case 4:
                    // When both values are present, the text is the date, the fixed literal " ou
                    // ", then the kilometres, for example "dd/MM/yyyy ou 15000". With only one of
                    // them set, that one is shown alone. The joining word is not taken from
                    // Languages.Strings.
                    if (dtValue.CompareTo(DateTime.MinValue) > 0)
                    {
                        result = dtValue.ToString("dd/MM/yyyy");
                    }

                    if (kmValue > 0)
                    {
                        // This guard keeps the joining word out when no date was written, so
                        // kilometres alone give just the number.
                        if (result != string.Empty)
                        {
                            result += " ou ";
                        }

                        result += kmValue.ToString();
                    }

                    break;
            }

            return result;
        }

        /// <summary>
        /// Motor, Tow, Chassis and Other have their own words. All and any unlisted value fall to
        /// the ALL label, so this method never returns empty because of an unknown value.
        /// </summary>
        public static string GetMaterialModeLabel(EMaterialModel matModel)
        {
            string result = string.Empty;

            switch (matModel)
            {
                case EMaterialModel.Motor:
                    result = Languages.Strings.MOTOR;
                    break;
                case EMaterialModel.Tow:
                    result = Languages.Strings.TOW01;
                    break;
                case EMaterialModel.Chassis:
                    result = Languages.Strings.CHASSIS;
                    break;
                case EMaterialModel.Other:
                    result = Languages.Strings.EQUIPMENT;
                    break;
                case EMaterialModel.All:
                default:
                    result = Languages.Strings.ALL;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Gives the same four words and ALL fallback as GetMaterialModeLabel, but keyed by a raw
        /// byte. Bytes 0 to 3 have specific labels, while 255 and every other byte, such as 4 or
        /// 254, give ALL.
        /// </summary>
        public static string GetMaterialModeLabelByEnumByte(byte matModel)
        {
            string result = string.Empty;

            switch (matModel)
            {
                case 0:
                    result = Languages.Strings.MOTOR;
                    break;
                case 1:
                    result = Languages.Strings.TOW01;
                    break;
                case 2:
                    result = Languages.Strings.CHASSIS;
                    break;
                case 3:
                    result = Languages.Strings.EQUIPMENT;
                    break;
                case 255:
                default:
                    result = Languages.Strings.ALL;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Standard repair orders use the SERVICINGX entry and NotStandard ones use REPAIRS.
        /// </summary>
        public static string GetRepairOrderTypeLabel(ERepairOrderType orderTp)
        {
            string result = string.Empty;

            switch (orderTp)
            {
                case ERepairOrderType.Standard:
                    result = Languages.Strings.SERVICINGX;
                    break;
                case ERepairOrderType.NotStandard:
                    result = Languages.Strings.REPAIRS;
                    break;
            }

            return result;
        }

        /// <summary>
        /// The labels describe the ranges GetWidgetPeriodDatesFromMode computes. For example,
        /// CurrentTrimestre reads "3 " + LASTMONTHS, and its range covers the current month plus
        /// the three before it. The leading digits are literals and are not localized.
        /// </summary>
        public static string GetWidgetPeriodShowedLabel(EWidgetPeriodShowed widgetPer)
        {
            string result = string.Empty;
            switch (widgetPer)
            {
                case EWidgetPeriodShowed.CurrentWeek:
                    result = Languages.Strings.CURRENTWEEK2 + " + " + Languages.Strings.PREVIOUS;
                    break;
                case EWidgetPeriodShowed.CurrentMonth:
                    result = Languages.Strings.CURRENTMONTH2 + " + " + Languages.Strings.BACK;
                    break;
                case EWidgetPeriodShowed.CurrentTrimestre:
                    result = "3 " + Languages.Strings.LASTMONTHS;
                    break;
                case EWidgetPeriodShowed.CurrentQuadrimestre:
                    result = "4 " + Languages.Strings.LASTMONTHS;
                    break;
                case EWidgetPeriodShowed.CurrentSemestre:
                    result = "6 " + Languages.Strings.LASTMONTHS;
                    break;
                case EWidgetPeriodShowed.Maximum:
                    result = Languages.Strings.PERIODMAXIMUM;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Sets begin and end by reference for a dashboard widget period. For an unlisted mode,
        /// neither is touched and both keep the caller's values. Except for Maximum, the results
        /// are midnight values taken from today's date in local time.
        /// </summary>
        public static void GetWidgetPeriodDatesFromMode(EWidgetPeriodShowed widgetPer, ref DateTime begin, ref DateTime end)
        {
            DateTime dtNow = DateTime.Now.Date;
            switch (widgetPer)
            {
                case EWidgetPeriodShowed.CurrentWeek:
                    // The shared GMT helper fills begin and end from today. Only end is kept,
                    // because begin is then replaced by the date 14 days before end.
                    SL_ToolsSLV.Time.GMT.GetPeriodDateFromDateAndPeriodType(dtNow, SL_ToolsSLV.Time.GMT.EPeriodType.PersonalizedPeriod, ref begin, ref end);
                    begin = end.AddDays(-14).Date;
                    break;
                case EWidgetPeriodShowed.CurrentMonth:
                    // For a day in month M, end is midnight on the 1st of month M+1. Subtracting 2
                    // months sets begin to the 1st of month M-1, which covers the current and
                    // previous months.
                    end = new DateTime(dtNow.Year, dtNow.Month, 1).AddMonths(1);
                    begin = end.AddMonths(-2).Date;
                    break;
                case EWidgetPeriodShowed.CurrentTrimestre:
                    end = new DateTime(dtNow.Year, dtNow.Month, 1).AddMonths(1);
                    // Subtracting 4 months from the 1st of month M+1 gives the 1st of month M-3.
                    // The range is the current month plus three earlier ones.
                    begin = end.AddMonths(-4).Date;
                    break;
                case EWidgetPeriodShowed.CurrentQuadrimestre:
                    end = new DateTime(dtNow.Year, dtNow.Month, 1).AddMonths(1);
                    // Subtracting 5 months gives the 1st of month M-4, covering the current month
                    // plus four earlier ones.
                    begin = end.AddMonths(-5).Date;
                    break;
                case EWidgetPeriodShowed.CurrentSemestre:
                    end = new DateTime(dtNow.Year, dtNow.Month, 1).AddMonths(1);
                    // Subtracting 7 months gives the 1st of month M-6, covering the current month
                    // plus six earlier ones.
                    begin = end.AddMonths(-7).Date;
                    break;
                case EWidgetPeriodShowed.Maximum:
                    // Maximum starts from a fixed calendar date written in the code. It ends at
                    // 23:59:59 today, one second before tomorrow's midnight, whereas the monthly
                    // modes end at midnight starting next month.
                    begin = new DateTime(2000, 1, 1).Date;
                    end = DateTime.Now.Date.AddDays(1).AddSeconds(-1);
                    break;
            }
        }

        /// <summary>
        /// None returns an empty string explicitly, the same as an unlisted value. The other five
        /// payment modes each read one resource entry.
        /// </summary>
        public static string GetPayModeLabel(EPayMode payMd)
        {
            string result = string.Empty;

            switch (payMd)
            {
                case EPayMode.None:
                    result = string.Empty;
                    break;
                case EPayMode.CreditCard:
                    result = Languages.Strings.BANKCARD;
                    break;
                case EPayMode.Cash:
                    result = Languages.Strings.CASH;
                    break;
                case EPayMode.Check:
                    result = Languages.Strings.CHEQUE;
                    break;
                case EPayMode.Recurring:
                    result = Languages.Strings.DEBIT;
                    break;
                case EPayMode.Transfert:
                    result = Languages.Strings.TRANSFER1;
                    break;
            }

            return result;
        }

        /// <summary>
        /// FromSolid is the only labelled mode. Any other value returns an empty string.
        /// </summary>
        public static string GetPayRecoveredModeLabel(EPayRecoveredMode payTp)
        {
            string result = string.Empty;

            switch (payTp)
            {
                case EPayRecoveredMode.FromSolid:
                    result = Languages.Strings.IMPORTSOLID5WAGEBASEDONPREVIOUSMONTH;
                    break;
            }

            return result;
        }

        /// <summary>
        /// setFirstCharacterToUpper chooses between the SetFirstCharacterToUpper extension and a
        /// full ToLower, and ToLower follows the current culture's casing rules. Days and Years use
        /// the plural DAYS and YEARS entries, while Months uses MONTH.
        /// </summary>
        public static string GetTimePeriodicityValueTypeLabel(ETimePeriodicityValueType tpvt, bool setFirstCharacterToUpper)
        {
            string result = string.Empty;

            switch (tpvt)
            {
                case ETimePeriodicityValueType.Days:
                    if (setFirstCharacterToUpper)
                    {
                        result = Languages.Strings.DAYS.SetFirstCharacterToUpper();
                    }
                    else
                    {
                        result = Languages.Strings.DAYS.ToLower();
                    }
                    break;
                case ETimePeriodicityValueType.Months:
                    if (setFirstCharacterToUpper)
                    {
                        result = Languages.Strings.MONTH.SetFirstCharacterToUpper();
                    }
                    else
                    {
                        result = Languages.Strings.MONTH.ToLower();
                    }
                    break;
                case ETimePeriodicityValueType.Years:
                    if (setFirstCharacterToUpper)
                    {
                        result = Languages.Strings.YEARS.SetFirstCharacterToUpper();
                    }
                    else
                    {
                        result = Languages.Strings.YEARS.ToLower();
                    }
                    break;
            }

            return result;
        }

        /// <summary>
        /// Labels the add and remove actions for a favourite.
        /// </summary>
        public static string GetFavouriteActionTypeLabel(EFavouritesActions favAction)
        {
            string result = string.Empty;

            switch (favAction)
            {
                case EFavouritesActions.AddFavourite:
                    result = Languages.Strings.ADDFAVORITE;
                    break;
                case EFavouritesActions.RemoveFavourite:
                    result = Languages.Strings.DELETEFAVORITE;
                    break;
            }

            return result;
        }

        /// <summary>
        /// InWaiting uses the same WAITINGTHREEPOINTS text as EWorkshopStatus.InWaiting, so both
        /// states read the same on screen.
        /// </summary>
        public static string GetImmobilizationStateValues(EImmobilizationState val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EImmobilizationState.InWaiting:
                    result = Languages.Strings.WAITINGTHREEPOINTS;
                    break;
                case EImmobilizationState.InProgess:
                    result = Languages.Strings.INPROGRESSTHREEPOINTS;
                    break;
                case EImmobilizationState.Completed:
                    result = Languages.Strings.ENDED;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Four workshop statuses are labelled. Completed uses FINISHED here, while
        /// immobilization's Completed uses ENDED.
        /// </summary>
        public static string GetWorkshopStatusValues(EWorkshopStatus val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EWorkshopStatus.InWaiting:
                    result = Languages.Strings.WAITINGTHREEPOINTS;
                    break;
                case EWorkshopStatus.Started:
                    result = Languages.Strings.STARTED;
                    break;
                case EWorkshopStatus.Completed:
                    result = Languages.Strings.FINISHED;
                    break;
                case EWorkshopStatus.Refused:
                    result = Languages.Strings.REFUSED;
                    break;
            } 

            return result;
        }

        /// <summary>
        /// AccreditedCard, Declarative and FMSBuscan each read one entry. The last two share their
        /// text with GetAssociatedMaterialInputTypeSourceLabel.
        /// </summary>
        public static string GetFuelInputTypeSourceLabel(EFuelInputTypeSource val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EFuelInputTypeSource.AccreditedCard:
                    result = Languages.Strings.ACCREDITIVECARD;
                    break;
                case EFuelInputTypeSource.Declarative:
                    result = Languages.Strings.DECLARATIVE;
                    break;
                case EFuelInputTypeSource.FMSBuscan:
                    result = Languages.Strings.FLOWFMSBUSCAN;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Only Declarative and FMSBuscan are labelled, with the same entries as the fuel input
        /// sources.
        /// </summary>
        public static string GetAssociatedMaterialInputTypeSourceLabel(EAssociatedMaterialInputTypeSource val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EAssociatedMaterialInputTypeSource.Declarative:
                    result = Languages.Strings.DECLARATIVE;
                    break;
                case EAssociatedMaterialInputTypeSource.FMSBuscan:
                    result = Languages.Strings.FLOWFMSBUSCAN;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Driver, Motor and Tow use plural entries. Chassis, Other and All reuse the same words as
        /// the material model labels.
        /// </summary>
        public static string GetControlTargetLabel(EControlTargetType ctrlTargetTp)
        {
            string result = string.Empty;

            switch (ctrlTargetTp)
            {
                case EControlTargetType.Driver:
                    result = Languages.Strings.DRIVERS1;
                    break;
                case EControlTargetType.Motor:
                    result = Languages.Strings.MOTORS;
                    break;
                case EControlTargetType.Tow:
                    result = Languages.Strings.TOWS;
                    break;
                case EControlTargetType.Chassis:
                    result = Languages.Strings.CHASSIS;
                    break;
                case EControlTargetType.Other:
                    result = Languages.Strings.EQUIPMENT;
                    break;
                case EControlTargetType.All:
                    result = Languages.Strings.ALL;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Preventive maintenance uses the SERVICING entry and Currate uses REPAIR.
        /// </summary>
        public static string GetMaintenanceTypeLabel(EMaintenanceType maintTp)
        {
            string result = string.Empty;

            switch (maintTp)
            {
                case EMaintenanceType.Preventive:
                    result = Languages.Strings.SERVICING;
                    break;
                case EMaintenanceType.Currate:
                    result = Languages.Strings.REPAIR;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Overload for the file kind of a document. Only Image and Pdf have labels.
        /// </summary>
        public static string GetDocumentDataTypeLabel(EDocumentDataType val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EDocumentDataType.Image:
                    result = Languages.Strings.IMAGE;
                    break;
                case EDocumentDataType.Pdf:
                    result = Languages.Strings.PDF;
                    break;
            }
            
            return result;
        }

        /// <summary>
        /// Same name as the method above but takes EDocumentTargetType, so the compiler picks this
        /// overload whenever the argument is of that enum type. It gives the screen or record a
        /// document is attached to, with eight listed targets.
        /// </summary>
        public static string GetDocumentDataTypeLabel(EDocumentTargetType val)
        {
            string result = string.Empty;

            switch (val)
            {
                case EDocumentTargetType.Maintenance:
                    result = Languages.Strings.REPAIRORDER;
                    break;
                case EDocumentTargetType.VehicleFile:
                    result = Languages.Strings.VEHICULESHEET;
                    break;
                case EDocumentTargetType.RegistrationCertificate:
                    result = Languages.Strings.REGISTRATIONCERTIFICATE;
                    break;
                case EDocumentTargetType.CheckList:
                    result = Languages.Strings.CHECKPOINTLIST;
                    break;
                case EDocumentTargetType.OrderForm:
                    result = Languages.Strings.ORDERFORM;
                    break;
                case EDocumentTargetType.FuelLine:
                    result = Languages.Strings.FUELLINE;
                    break;
                case EDocumentTargetType.GateLine:
                    result = Languages.Strings.GATELINE;
                    break;
                case EDocumentTargetType.PeriodKilometerData:
                    result = Languages.Strings.KILOMETERSDATAS;
                    break;
            }

            return result;
        }

        /// <summary>
        /// True when key is one of the values of the enum enumType (read as integers, whatever
        /// the underlying type of the enum), for example a column number of an import
        /// configuration checked against the enum of the target properties.
        /// </summary>
        public static bool IsValidIntKeyForSpecificEnum(Type enumType, int key)
        {
            // Enum.GetValues throws ArgumentException when enumType is not an enum type. An enum
            // with no members leaves result false.
            bool result = false;
            foreach (object value in Enum.GetValues(enumType))
            {
                // Convert.ToInt64 reads each boxed member through its underlying type, so byte,
                // short, int and long enums compare the same way, and key is widened to long. A
                // ulong-based enum with a member above long.MaxValue makes this call throw
                // OverflowException. Members with duplicate values simply match on the first one
                // reached.
                if (Convert.ToInt64(value) == key)
                {
                    result = true;
                    break;
                }
            }
            return result;
        }
    }
}
