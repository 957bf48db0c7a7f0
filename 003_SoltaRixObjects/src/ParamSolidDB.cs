/*
 * Models one parameter record as a business object bound to the P_ParamDB table. Each setting
 * appears as a table-qualified name constant, a bare name constant, a private field with its
 * starting value, and a public get/set property. The constructor calls InitParamSolidDB, which
 * gives the table name, the key column and the list of names to save to members inherited from
 * FkBusinessObject. The static name lists and the per-instance saving list share one order, so a
 * position in one points to the same setting in the others; AllPropertiesTsl is offset by one
 * because it starts with the key. Properties store and return values as given, with no checks or
 * conversion.
 */
using System;
using System.Collections.Generic;
using SL_Tools;
using SL_Business.Objects;
using System.Windows.Forms;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    /// <summary>
    /// No method here reads or writes records; the class only holds values and describes its layout
    /// through inherited members. Adding a setting means changing several places together: a
    /// FullStr constant, a Tsl constant, an entry in AllPropertiesFullStr, entries in
    /// AllPropertiesTsl and in the list built by InitParamSolidDB, and the field with its property.
    /// If any one is missed, the lists no longer line up by position. IDisposable is implemented
    /// with an empty Dispose, so wrapping an instance in a using block only adds a call that does
    /// nothing.
    /// </summary>
    public class ParamSolidDB : FkBusinessObject, IDisposable
    {
        #region PROPERTIES
        
        #region properties - common
        
        #region List<string> of all properties

        /// <summary>
        /// Each FullStr value is the table name, a dot and the bare name, written as a literal
        /// rather than built from DatatableName. If the table is renamed, every one of these
        /// strings has to be edited by hand, because they do not follow the const. The part after
        /// the dot matches the Tsl value with the same stem: for example, ID_PC_CountryFullStr ends
        /// in "ID_PC_Country", which is the value of ID_PC_CountryTsl.
        /// </summary>
        public static readonly string ID_PC_CountryFullStr = "P_ParamDB.ID_PC_Country";
        public static readonly string ID_PC_CountryWageFullStr = "P_ParamDB.ID_PC_CountryWage";
        /// <summary>
        /// This field is static readonly rather than const, as are all the FullStr names, so its
        /// value is read at run time. A change here therefore reaches other assemblies without
        /// rebuilding them, which is not true of the const DatatableName.
        /// </summary>
        public static readonly string FirstDayOfWeekFullStr = "P_ParamDB.FirstDayOfWeek";
        public static readonly string ShowVehicleByFullStr = "P_ParamDB.ShowVehicleBy";
        public static readonly string FuelPriceByLitreFullStr = "P_ParamDB.FuelPriceByLitre";
        public static readonly string NbTimes_EEC_RulesFullStr = "P_ParamDB.NbTimes_EEC_Rules";
        public static readonly string DelayAlarmTachoFullStr = "P_ParamDB.DelayAlarmTacho";
        public static readonly string DelayAlarmCardFullStr = "P_ParamDB.DelayAlarmCard";
        public static readonly string ThresholdTachoOrangeFullStr = "P_ParamDB.ThresholdTachoOrange";
        public static readonly string ThresholdCardOrangeFullStr = "P_ParamDB.ThresholdCardOrange";
        public static readonly string MDTP_Management_FoundFilesFullStr = "P_ParamDB.MDTP_Management_FoundFiles";
        public static readonly string AuditTimeStampFullStr = "P_ParamDB.AuditTimeStamp";
        public static readonly string GMTTimeFullStr = "P_ParamDB.GMTTime";
        public static readonly string SummerTimeFullStr = "P_ParamDB.SummerTime";
        public static readonly string SummerTimeThresholdFullStr = "P_ParamDB.SummerTimeThreshold";
        public static readonly string VersionFullStr = "P_ParamDB.Version";
        /// <summary>
        /// TCalActivityIndexIsActive, ParametersArray and TCalActivityIndexIsActiveInf are the
        /// settings stored as byte[]. Their fields have no initializer, so on a new object they are
        /// null. Every other setting starts from a literal or an EmptyValues member.
        /// </summary>
        public static readonly string TCalActivityIndexIsActiveFullStr = "P_ParamDB.TCalActivityIndexIsActive";
        public static readonly string PCParamManagerFullStr = "P_ParamDB.PCParamManager";
        /// <summary>
        /// NightTimeBegin and NightTimeEnd are adjacent in every list, and so are
        /// NightTimePenibilityBegin and NightTimePenibilityEnd at the tail. The two pairs are
        /// separate settings with separate starting values and nothing links them.
        /// </summary>
        public static readonly string NightTimeBeginFullStr = "P_ParamDB.NightTimeBegin";
        public static readonly string NightTimeEndFullStr = "P_ParamDB.NightTimeEnd";
        public static readonly string CompanyTypeTruckOrBusFullStr = "P_ParamDB.CompanyTypeTruckOrBus";
        public static readonly string CompanyTypeNameFullStr = "P_ParamDB.CompanyTypeName";
        /// <summary>
        /// The day, week and month threshold names follow one another in that order in every list
        /// and in the field declarations.
        /// </summary>
        public static readonly string ThresholdAlerteDayFullStr = "P_ParamDB.ThresholdAlerteDay";
        public static readonly string ThresholdAlerteWeekFullStr = "P_ParamDB.ThresholdAlerteWeek";
        public static readonly string ThresholdAlerteMonthFullStr = "P_ParamDB.ThresholdAlerteMonth";
        public static readonly string XMDTPLongerEventThresholdFullStr = "P_ParamDB.XMDTPLongerEventThreshold";
        public static readonly string XMDTPLongerDrivingTimeFullStr = "P_ParamDB.XMDTPLongerDrivingTime";
        public static readonly string XMDTPLongerWorkTimeFullStr = "P_ParamDB.XMDTPLongerWorkTime";
        public static readonly string XMDTPLongerWaitingTimeFullStr = "P_ParamDB.XMDTPLongerWaitingTime";
        public static readonly string XMDTPTakeEventBeforeLastArchiveDateFullStr = "P_ParamDB.XMDTPTakeEventBeforeLastArchiveDate";
        /// <summary>
        /// ParametersArray is the last name before the OT001–OT050 run in every list, so it marks
        /// where the first half of the OT slots begins.
        /// </summary>
        public static readonly string ParametersArrayFullStr = "P_ParamDB.ParametersArray";
        /// <summary>
        /// The OT slots, OT001 to OT100 with three-digit zero padding, are declared here in one
        /// unbroken run, but every list splits them. OT001 to OT050 come right after
        /// ParametersArray, and OT051 to OT100 come only after TCalActivityIndexIsActiveInf. Code
        /// that walks a list by position has to follow the list order, not this declaration order.
        /// </summary>
        public static readonly string ID_RCalDatas_OT001FullStr = "P_ParamDB.ID_RCalDatas_OT001";
        public static readonly string ID_RCalDatas_OT002FullStr = "P_ParamDB.ID_RCalDatas_OT002";
        public static readonly string ID_RCalDatas_OT003FullStr = "P_ParamDB.ID_RCalDatas_OT003";
        public static readonly string ID_RCalDatas_OT004FullStr = "P_ParamDB.ID_RCalDatas_OT004";
        public static readonly string ID_RCalDatas_OT005FullStr = "P_ParamDB.ID_RCalDatas_OT005";
        public static readonly string ID_RCalDatas_OT006FullStr = "P_ParamDB.ID_RCalDatas_OT006";
        public static readonly string ID_RCalDatas_OT007FullStr = "P_ParamDB.ID_RCalDatas_OT007";
        public static readonly string ID_RCalDatas_OT008FullStr = "P_ParamDB.ID_RCalDatas_OT008";
        public static readonly string ID_RCalDatas_OT009FullStr = "P_ParamDB.ID_RCalDatas_OT009";
        public static readonly string ID_RCalDatas_OT010FullStr = "P_ParamDB.ID_RCalDatas_OT010";
        public static readonly string ID_RCalDatas_OT011FullStr = "P_ParamDB.ID_RCalDatas_OT011";
        public static readonly string ID_RCalDatas_OT012FullStr = "P_ParamDB.ID_RCalDatas_OT012";
        public static readonly string ID_RCalDatas_OT013FullStr = "P_ParamDB.ID_RCalDatas_OT013";
        public static readonly string ID_RCalDatas_OT014FullStr = "P_ParamDB.ID_RCalDatas_OT014";
        public static readonly string ID_RCalDatas_OT015FullStr = "P_ParamDB.ID_RCalDatas_OT015";
        public static readonly string ID_RCalDatas_OT016FullStr = "P_ParamDB.ID_RCalDatas_OT016";
        public static readonly string ID_RCalDatas_OT017FullStr = "P_ParamDB.ID_RCalDatas_OT017";
        public static readonly string ID_RCalDatas_OT018FullStr = "P_ParamDB.ID_RCalDatas_OT018";
        public static readonly string ID_RCalDatas_OT019FullStr = "P_ParamDB.ID_RCalDatas_OT019";
        public static readonly string ID_RCalDatas_OT020FullStr = "P_ParamDB.ID_RCalDatas_OT020";
        public static readonly string ID_RCalDatas_OT021FullStr = "P_ParamDB.ID_RCalDatas_OT021";
        public static readonly string ID_RCalDatas_OT022FullStr = "P_ParamDB.ID_RCalDatas_OT022";
        public static readonly string ID_RCalDatas_OT023FullStr = "P_ParamDB.ID_RCalDatas_OT023";
        public static readonly string ID_RCalDatas_OT024FullStr = "P_ParamDB.ID_RCalDatas_OT024";
        public static readonly string ID_RCalDatas_OT025FullStr = "P_ParamDB.ID_RCalDatas_OT025";
        public static readonly string ID_RCalDatas_OT026FullStr = "P_ParamDB.ID_RCalDatas_OT026";
        public static readonly string ID_RCalDatas_OT027FullStr = "P_ParamDB.ID_RCalDatas_OT027";
        public static readonly string ID_RCalDatas_OT028FullStr = "P_ParamDB.ID_RCalDatas_OT028";
        public static readonly string ID_RCalDatas_OT029FullStr = "P_ParamDB.ID_RCalDatas_OT029";
        public static readonly string ID_RCalDatas_OT030FullStr = "P_ParamDB.ID_RCalDatas_OT030";
        public static readonly string ID_RCalDatas_OT031FullStr = "P_ParamDB.ID_RCalDatas_OT031";
        public static readonly string ID_RCalDatas_OT032FullStr = "P_ParamDB.ID_RCalDatas_OT032";
        public static readonly string ID_RCalDatas_OT033FullStr = "P_ParamDB.ID_RCalDatas_OT033";
        public static readonly string ID_RCalDatas_OT034FullStr = "P_ParamDB.ID_RCalDatas_OT034";
        public static readonly string ID_RCalDatas_OT035FullStr = "P_ParamDB.ID_RCalDatas_OT035";
        public static readonly string ID_RCalDatas_OT036FullStr = "P_ParamDB.ID_RCalDatas_OT036";
        public static readonly string ID_RCalDatas_OT037FullStr = "P_ParamDB.ID_RCalDatas_OT037";
        public static readonly string ID_RCalDatas_OT038FullStr = "P_ParamDB.ID_RCalDatas_OT038";
        public static readonly string ID_RCalDatas_OT039FullStr = "P_ParamDB.ID_RCalDatas_OT039";
        public static readonly string ID_RCalDatas_OT040FullStr = "P_ParamDB.ID_RCalDatas_OT040";
        public static readonly string ID_RCalDatas_OT041FullStr = "P_ParamDB.ID_RCalDatas_OT041";
        public static readonly string ID_RCalDatas_OT042FullStr = "P_ParamDB.ID_RCalDatas_OT042";
        public static readonly string ID_RCalDatas_OT043FullStr = "P_ParamDB.ID_RCalDatas_OT043";
        public static readonly string ID_RCalDatas_OT044FullStr = "P_ParamDB.ID_RCalDatas_OT044";
        public static readonly string ID_RCalDatas_OT045FullStr = "P_ParamDB.ID_RCalDatas_OT045";
        public static readonly string ID_RCalDatas_OT046FullStr = "P_ParamDB.ID_RCalDatas_OT046";
        public static readonly string ID_RCalDatas_OT047FullStr = "P_ParamDB.ID_RCalDatas_OT047";
        public static readonly string ID_RCalDatas_OT048FullStr = "P_ParamDB.ID_RCalDatas_OT048";
        public static readonly string ID_RCalDatas_OT049FullStr = "P_ParamDB.ID_RCalDatas_OT049";
        public static readonly string ID_RCalDatas_OT050FullStr = "P_ParamDB.ID_RCalDatas_OT050";
        public static readonly string ID_RCalDatas_OT051FullStr = "P_ParamDB.ID_RCalDatas_OT051";
        public static readonly string ID_RCalDatas_OT052FullStr = "P_ParamDB.ID_RCalDatas_OT052";
        public static readonly string ID_RCalDatas_OT053FullStr = "P_ParamDB.ID_RCalDatas_OT053";
        public static readonly string ID_RCalDatas_OT054FullStr = "P_ParamDB.ID_RCalDatas_OT054";
        public static readonly string ID_RCalDatas_OT055FullStr = "P_ParamDB.ID_RCalDatas_OT055";
        public static readonly string ID_RCalDatas_OT056FullStr = "P_ParamDB.ID_RCalDatas_OT056";
        public static readonly string ID_RCalDatas_OT057FullStr = "P_ParamDB.ID_RCalDatas_OT057";
        public static readonly string ID_RCalDatas_OT058FullStr = "P_ParamDB.ID_RCalDatas_OT058";
        public static readonly string ID_RCalDatas_OT059FullStr = "P_ParamDB.ID_RCalDatas_OT059";
        public static readonly string ID_RCalDatas_OT060FullStr = "P_ParamDB.ID_RCalDatas_OT060";
        public static readonly string ID_RCalDatas_OT061FullStr = "P_ParamDB.ID_RCalDatas_OT061";
        public static readonly string ID_RCalDatas_OT062FullStr = "P_ParamDB.ID_RCalDatas_OT062";
        public static readonly string ID_RCalDatas_OT063FullStr = "P_ParamDB.ID_RCalDatas_OT063";
        public static readonly string ID_RCalDatas_OT064FullStr = "P_ParamDB.ID_RCalDatas_OT064";
        public static readonly string ID_RCalDatas_OT065FullStr = "P_ParamDB.ID_RCalDatas_OT065";
        public static readonly string ID_RCalDatas_OT066FullStr = "P_ParamDB.ID_RCalDatas_OT066";
        public static readonly string ID_RCalDatas_OT067FullStr = "P_ParamDB.ID_RCalDatas_OT067";
        public static readonly string ID_RCalDatas_OT068FullStr = "P_ParamDB.ID_RCalDatas_OT068";
        public static readonly string ID_RCalDatas_OT069FullStr = "P_ParamDB.ID_RCalDatas_OT069";
        public static readonly string ID_RCalDatas_OT070FullStr = "P_ParamDB.ID_RCalDatas_OT070";
        public static readonly string ID_RCalDatas_OT071FullStr = "P_ParamDB.ID_RCalDatas_OT071";
        public static readonly string ID_RCalDatas_OT072FullStr = "P_ParamDB.ID_RCalDatas_OT072";
        public static readonly string ID_RCalDatas_OT073FullStr = "P_ParamDB.ID_RCalDatas_OT073";
        public static readonly string ID_RCalDatas_OT074FullStr = "P_ParamDB.ID_RCalDatas_OT074";
        public static readonly string ID_RCalDatas_OT075FullStr = "P_ParamDB.ID_RCalDatas_OT075";
        public static readonly string ID_RCalDatas_OT076FullStr = "P_ParamDB.ID_RCalDatas_OT076";
        public static readonly string ID_RCalDatas_OT077FullStr = "P_ParamDB.ID_RCalDatas_OT077";
        public static readonly string ID_RCalDatas_OT078FullStr = "P_ParamDB.ID_RCalDatas_OT078";
        public static readonly string ID_RCalDatas_OT079FullStr = "P_ParamDB.ID_RCalDatas_OT079";
        public static readonly string ID_RCalDatas_OT080FullStr = "P_ParamDB.ID_RCalDatas_OT080";
        public static readonly string ID_RCalDatas_OT081FullStr = "P_ParamDB.ID_RCalDatas_OT081";
        public static readonly string ID_RCalDatas_OT082FullStr = "P_ParamDB.ID_RCalDatas_OT082";
        public static readonly string ID_RCalDatas_OT083FullStr = "P_ParamDB.ID_RCalDatas_OT083";
        public static readonly string ID_RCalDatas_OT084FullStr = "P_ParamDB.ID_RCalDatas_OT084";
        public static readonly string ID_RCalDatas_OT085FullStr = "P_ParamDB.ID_RCalDatas_OT085";
        public static readonly string ID_RCalDatas_OT086FullStr = "P_ParamDB.ID_RCalDatas_OT086";
        public static readonly string ID_RCalDatas_OT087FullStr = "P_ParamDB.ID_RCalDatas_OT087";
        public static readonly string ID_RCalDatas_OT088FullStr = "P_ParamDB.ID_RCalDatas_OT088";
        public static readonly string ID_RCalDatas_OT089FullStr = "P_ParamDB.ID_RCalDatas_OT089";
        public static readonly string ID_RCalDatas_OT090FullStr = "P_ParamDB.ID_RCalDatas_OT090";
        public static readonly string ID_RCalDatas_OT091FullStr = "P_ParamDB.ID_RCalDatas_OT091";
        public static readonly string ID_RCalDatas_OT092FullStr = "P_ParamDB.ID_RCalDatas_OT092";
        public static readonly string ID_RCalDatas_OT093FullStr = "P_ParamDB.ID_RCalDatas_OT093";
        public static readonly string ID_RCalDatas_OT094FullStr = "P_ParamDB.ID_RCalDatas_OT094";
        public static readonly string ID_RCalDatas_OT095FullStr = "P_ParamDB.ID_RCalDatas_OT095";
        public static readonly string ID_RCalDatas_OT096FullStr = "P_ParamDB.ID_RCalDatas_OT096";
        public static readonly string ID_RCalDatas_OT097FullStr = "P_ParamDB.ID_RCalDatas_OT097";
        public static readonly string ID_RCalDatas_OT098FullStr = "P_ParamDB.ID_RCalDatas_OT098";
        public static readonly string ID_RCalDatas_OT099FullStr = "P_ParamDB.ID_RCalDatas_OT099";
        public static readonly string ID_RCalDatas_OT100FullStr = "P_ParamDB.ID_RCalDatas_OT100";
        /// <summary>
        /// DataSettingsInfringements begins the block of names that sits between OT050 and OT051 in
        /// every list, even though it is declared here after OT100.
        /// </summary>
        public static readonly string DataSettingsInfringementsFullStr = "P_ParamDB.DataSettingsInfringements";
        public static readonly string ArchiveShowBeginFullStr = "P_ParamDB.ArchiveShowBegin";
        public static readonly string ArchiveShowEndFullStr = "P_ParamDB.ArchiveShowEnd";
        public static readonly string DelayAlarmValidityCardFullStr = "P_ParamDB.DelayAlarmValidityCard";
        public static readonly string DataSettingsBonusesFullStr = "P_ParamDB.DataSettingsBonuses";
        public static readonly string DataSettingsExpensesFullStr = "P_ParamDB.DataSettingsExpenses";
        /// <summary>
        /// The DuplicateTrans names form To/Coef pairs for Driving, Working, Waiting, Resting and
        /// Double. In the lists each To name is directly followed by its Coef name. The private
        /// fields further down instead declare all five To fields first and all five Coef fields
        /// after.
        /// </summary>
        public static readonly string DuplicateTransDrivingToFullStr = "P_ParamDB.DuplicateTransDrivingTo";
        public static readonly string DuplicateTransDrivingCoefFullStr = "P_ParamDB.DuplicateTransDrivingCoef";
        public static readonly string DuplicateTransWorkingToFullStr = "P_ParamDB.DuplicateTransWorkingTo";
        public static readonly string DuplicateTransWorkingCoefFullStr = "P_ParamDB.DuplicateTransWorkingCoef";
        public static readonly string DuplicateTransWaitingToFullStr = "P_ParamDB.DuplicateTransWaitingTo";
        public static readonly string DuplicateTransWaitingCoefFullStr = "P_ParamDB.DuplicateTransWaitingCoef";
        public static readonly string DuplicateTransRestingToFullStr = "P_ParamDB.DuplicateTransRestingTo";
        public static readonly string DuplicateTransRestingCoefFullStr = "P_ParamDB.DuplicateTransRestingCoef";
        /// <summary>
        /// The field name contains To twice, but the string ends in DuplicateTransDoubleTo, which
        /// matches the DuplicateTransDoubleTo property. Code refers to this constant by its doubled
        /// name, while the value it carries uses the single form.
        /// </summary>
        public static readonly string DuplicateTransDoubleToToFullStr = "P_ParamDB.DuplicateTransDoubleTo";
        public static readonly string DuplicateTransDoubleCoefFullStr = "P_ParamDB.DuplicateTransDoubleCoef";
        /// <summary>
        /// TransAutoUsed through TransAutoR_BetweenPeriodsActivity, followed by
        /// TCalActivityIndexIsActiveInf, close the middle block of every list. OT051 comes directly
        /// after TCalActivityIndexIsActiveInf.
        /// </summary>
        public static readonly string TransAutoUsedFullStr = "P_ParamDB.TransAutoUsed";
        public static readonly string TransAutoRemovalFullStr = "P_ParamDB.TransAutoRemoval";
        public static readonly string TransAutoR_ActivityFullStr = "P_ParamDB.TransAutoR_Activity";
        public static readonly string TransAutoR_DurationFullStr = "P_ParamDB.TransAutoR_Duration";
        public static readonly string TransAutoR_BetweenPeriodsFullStr = "P_ParamDB.TransAutoR_BetweenPeriods";
        public static readonly string TransAutoR_BetweenPeriodsActivityFullStr = "P_ParamDB.TransAutoR_BetweenPeriodsActivity";
        public static readonly string TCalActivityIndexIsActiveInfFullStr = "P_ParamDB.TCalActivityIndexIsActiveInf";
        /// <summary>
        /// The names from XMDTPWhileNoOthersDataToleranceDuration to MultiCountryInfringement form
        /// the tail of every list, after OT100. A new setting added after MultiCountryInfringement
        /// in all lists leaves every existing index where it was.
        /// </summary>
        public static readonly string XMDTPWhileNoOthersDataToleranceDurationFullStr = "P_ParamDB.XMDTPWhileNoOthersDataToleranceDuration";
        public static readonly string DateBeginDataAcquisitionFullStr = "P_ParamDB.DateBeginDataAcquisition";
        public static readonly string File1BDestinationFullStr = "P_ParamDB.File1BDestination";
        public static readonly string NightTimePenibilityBeginFullStr = "P_ParamDB.NightTimePenibilityBegin";
        public static readonly string NightTimePenibilityEndFullStr = "P_ParamDB.NightTimePenibilityEnd";
        public static readonly string MultiCountryInfringementFullStr = "P_ParamDB.MultiCountryInfringement";

        /// <summary>
        /// Lists every table-qualified name in one fixed order and has no entry for the key. So
        /// AllPropertiesFullStr[i] matches AllPropertiesTsl[i + 1]: index 0 here is
        /// ID_PC_CountryFullStr and index 1 there is ID_PC_CountryTsl. Static fields initialize in
        /// textual order, so this list must stay below the constants it reads; moved above them, it
        /// would capture nulls. readonly fixes only the reference. The List itself is shared by the
        /// whole process, and any caller can add or remove entries for everyone.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
                                {                               
ID_PC_CountryFullStr, 
ID_PC_CountryWageFullStr, 
FirstDayOfWeekFullStr, 
ShowVehicleByFullStr, 
FuelPriceByLitreFullStr, 
NbTimes_EEC_RulesFullStr, 
DelayAlarmTachoFullStr, 
DelayAlarmCardFullStr, 
ThresholdTachoOrangeFullStr, 
ThresholdCardOrangeFullStr, 
MDTP_Management_FoundFilesFullStr, 
AuditTimeStampFullStr, 
GMTTimeFullStr, 
SummerTimeFullStr, 
SummerTimeThresholdFullStr, 
VersionFullStr, 
TCalActivityIndexIsActiveFullStr, 
PCParamManagerFullStr, 
NightTimeBeginFullStr, 
NightTimeEndFullStr, 
CompanyTypeTruckOrBusFullStr, 
CompanyTypeNameFullStr, 
ThresholdAlerteDayFullStr, 
ThresholdAlerteWeekFullStr, 
ThresholdAlerteMonthFullStr, 
XMDTPLongerEventThresholdFullStr, 
XMDTPLongerDrivingTimeFullStr, 
XMDTPLongerWorkTimeFullStr, 
XMDTPLongerWaitingTimeFullStr, 
XMDTPTakeEventBeforeLastArchiveDateFullStr, 
ParametersArrayFullStr, 
ID_RCalDatas_OT001FullStr, 
ID_RCalDatas_OT002FullStr, 
ID_RCalDatas_OT003FullStr, 
ID_RCalDatas_OT004FullStr, 
ID_RCalDatas_OT005FullStr, 
ID_RCalDatas_OT006FullStr, 
ID_RCalDatas_OT007FullStr, 
ID_RCalDatas_OT008FullStr, 
ID_RCalDatas_OT009FullStr, 
ID_RCalDatas_OT010FullStr, 
ID_RCalDatas_OT011FullStr, 
ID_RCalDatas_OT012FullStr, 
ID_RCalDatas_OT013FullStr, 
ID_RCalDatas_OT014FullStr, 
ID_RCalDatas_OT015FullStr, 
ID_RCalDatas_OT016FullStr, 
ID_RCalDatas_OT017FullStr, 
ID_RCalDatas_OT018FullStr, 
ID_RCalDatas_OT019FullStr, 
ID_RCalDatas_OT020FullStr, 
ID_RCalDatas_OT021FullStr, 
ID_RCalDatas_OT022FullStr, 
ID_RCalDatas_OT023FullStr, 
ID_RCalDatas_OT024FullStr, 
ID_RCalDatas_OT025FullStr, 
ID_RCalDatas_OT026FullStr, 
ID_RCalDatas_OT027FullStr, 
ID_RCalDatas_OT028FullStr, 
ID_RCalDatas_OT029FullStr, 
ID_RCalDatas_OT030FullStr, 
ID_RCalDatas_OT031FullStr, 
ID_RCalDatas_OT032FullStr, 
ID_RCalDatas_OT033FullStr, 
ID_RCalDatas_OT034FullStr, 
ID_RCalDatas_OT035FullStr, 
ID_RCalDatas_OT036FullStr, 
ID_RCalDatas_OT037FullStr, 
ID_RCalDatas_OT038FullStr, 
ID_RCalDatas_OT039FullStr, 
ID_RCalDatas_OT040FullStr, 
ID_RCalDatas_OT041FullStr, 
ID_RCalDatas_OT042FullStr, 
ID_RCalDatas_OT043FullStr, 
ID_RCalDatas_OT044FullStr, 
ID_RCalDatas_OT045FullStr, 
ID_RCalDatas_OT046FullStr, 
ID_RCalDatas_OT047FullStr, 
ID_RCalDatas_OT048FullStr, 
ID_RCalDatas_OT049FullStr, 
ID_RCalDatas_OT050FullStr, 
DataSettingsInfringementsFullStr, 
ArchiveShowBeginFullStr, 
ArchiveShowEndFullStr, 
DelayAlarmValidityCardFullStr, 
DataSettingsBonusesFullStr, 
DataSettingsExpensesFullStr, 
DuplicateTransDrivingToFullStr, 
DuplicateTransDrivingCoefFullStr, 
DuplicateTransWorkingToFullStr, 
DuplicateTransWorkingCoefFullStr, 
DuplicateTransWaitingToFullStr, 
DuplicateTransWaitingCoefFullStr, 
DuplicateTransRestingToFullStr, 
DuplicateTransRestingCoefFullStr, 
DuplicateTransDoubleToToFullStr, 
DuplicateTransDoubleCoefFullStr, 
TransAutoUsedFullStr, 
TransAutoRemovalFullStr, 
TransAutoR_ActivityFullStr, 
TransAutoR_DurationFullStr, 
TransAutoR_BetweenPeriodsFullStr, 
TransAutoR_BetweenPeriodsActivityFullStr, 
TCalActivityIndexIsActiveInfFullStr, 
ID_RCalDatas_OT051FullStr, 
ID_RCalDatas_OT052FullStr, 
ID_RCalDatas_OT053FullStr, 
ID_RCalDatas_OT054FullStr, 
ID_RCalDatas_OT055FullStr, 
ID_RCalDatas_OT056FullStr, 
ID_RCalDatas_OT057FullStr, 
ID_RCalDatas_OT058FullStr, 
ID_RCalDatas_OT059FullStr, 
ID_RCalDatas_OT060FullStr, 
ID_RCalDatas_OT061FullStr, 
ID_RCalDatas_OT062FullStr, 
ID_RCalDatas_OT063FullStr, 
ID_RCalDatas_OT064FullStr, 
ID_RCalDatas_OT065FullStr, 
ID_RCalDatas_OT066FullStr, 
ID_RCalDatas_OT067FullStr, 
ID_RCalDatas_OT068FullStr, 
ID_RCalDatas_OT069FullStr, 
ID_RCalDatas_OT070FullStr, 
ID_RCalDatas_OT071FullStr, 
ID_RCalDatas_OT072FullStr, 
ID_RCalDatas_OT073FullStr, 
ID_RCalDatas_OT074FullStr, 
ID_RCalDatas_OT075FullStr, 
ID_RCalDatas_OT076FullStr, 
ID_RCalDatas_OT077FullStr, 
ID_RCalDatas_OT078FullStr, 
ID_RCalDatas_OT079FullStr, 
ID_RCalDatas_OT080FullStr, 
ID_RCalDatas_OT081FullStr, 
ID_RCalDatas_OT082FullStr, 
ID_RCalDatas_OT083FullStr, 
ID_RCalDatas_OT084FullStr, 
ID_RCalDatas_OT085FullStr, 
ID_RCalDatas_OT086FullStr, 
ID_RCalDatas_OT087FullStr, 
ID_RCalDatas_OT088FullStr, 
ID_RCalDatas_OT089FullStr, 
ID_RCalDatas_OT090FullStr, 
ID_RCalDatas_OT091FullStr, 
ID_RCalDatas_OT092FullStr, 
ID_RCalDatas_OT093FullStr, 
ID_RCalDatas_OT094FullStr, 
ID_RCalDatas_OT095FullStr, 
ID_RCalDatas_OT096FullStr, 
ID_RCalDatas_OT097FullStr, 
ID_RCalDatas_OT098FullStr, 
ID_RCalDatas_OT099FullStr, 
ID_RCalDatas_OT100FullStr, 
XMDTPWhileNoOthersDataToleranceDurationFullStr, 
DateBeginDataAcquisitionFullStr, 
File1BDestinationFullStr, 
NightTimePenibilityBeginFullStr, 
NightTimePenibilityEndFullStr, 
MultiCountryInfringementFullStr 
                                };
        #endregion

        #region List<string> of all properties of the SQL table

        /// <summary>
        /// These are the bare names, the part after the dot in the matching FullStr value.
        /// InitParamSolidDB puts them in the saving list, and AllPropertiesTsl holds them after the
        /// key. Each value is spelled exactly like the public property it stands for, so a name
        /// from any list can be matched to a property by exact spelling.
        /// </summary>
        public static readonly string ID_PC_CountryTsl = "ID_PC_Country";
        public static readonly string ID_PC_CountryWageTsl = "ID_PC_CountryWage";
        /// <summary>
        /// This is static readonly rather than const, like every Tsl name, so it cannot appear in a
        /// switch case label or an attribute argument, which need compile-time constants.
        /// </summary>
        public static readonly string FirstDayOfWeekTsl = "FirstDayOfWeek";
        public static readonly string ShowVehicleByTsl = "ShowVehicleBy";
        public static readonly string FuelPriceByLitreTsl = "FuelPriceByLitre";
        public static readonly string NbTimes_EEC_RulesTsl = "NbTimes_EEC_Rules";
        public static readonly string DelayAlarmTachoTsl = "DelayAlarmTacho";
        public static readonly string DelayAlarmCardTsl = "DelayAlarmCard";
        public static readonly string ThresholdTachoOrangeTsl = "ThresholdTachoOrange";
        public static readonly string ThresholdCardOrangeTsl = "ThresholdCardOrange";
        public static readonly string MDTP_Management_FoundFilesTsl = "MDTP_Management_FoundFiles";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string GMTTimeTsl = "GMTTime";
        public static readonly string SummerTimeTsl = "SummerTime";
        public static readonly string SummerTimeThresholdTsl = "SummerTimeThreshold";
        public static readonly string VersionTsl = "Version";
        public static readonly string TCalActivityIndexIsActiveTsl = "TCalActivityIndexIsActive";
        public static readonly string PCParamManagerTsl = "PCParamManager";
        public static readonly string NightTimeBeginTsl = "NightTimeBegin";
        public static readonly string NightTimeEndTsl = "NightTimeEnd";
        public static readonly string CompanyTypeTruckOrBusTsl = "CompanyTypeTruckOrBus";
        public static readonly string CompanyTypeNameTsl = "CompanyTypeName";
        public static readonly string ThresholdAlerteDayTsl = "ThresholdAlerteDay";
        public static readonly string ThresholdAlerteWeekTsl = "ThresholdAlerteWeek";
        public static readonly string ThresholdAlerteMonthTsl = "ThresholdAlerteMonth";
        public static readonly string XMDTPLongerEventThresholdTsl = "XMDTPLongerEventThreshold";
        public static readonly string XMDTPLongerDrivingTimeTsl = "XMDTPLongerDrivingTime";
        public static readonly string XMDTPLongerWorkTimeTsl = "XMDTPLongerWorkTime";
        public static readonly string XMDTPLongerWaitingTimeTsl = "XMDTPLongerWaitingTime";
        public static readonly string XMDTPTakeEventBeforeLastArchiveDateTsl = "XMDTPTakeEventBeforeLastArchiveDate";
        public static readonly string ParametersArrayTsl = "ParametersArray";
        /// <summary>
        /// The OT values keep the same three-digit numbering as their properties; slot 7, for
        /// example, is "ID_RCalDatas_OT007" and not "ID_RCalDatas_OT7". Code that builds one of
        /// these names from a number has to pad it to three digits to match.
        /// </summary>
        public static readonly string ID_RCalDatas_OT001Tsl = "ID_RCalDatas_OT001";
        public static readonly string ID_RCalDatas_OT002Tsl = "ID_RCalDatas_OT002";
        public static readonly string ID_RCalDatas_OT003Tsl = "ID_RCalDatas_OT003";
        public static readonly string ID_RCalDatas_OT004Tsl = "ID_RCalDatas_OT004";
        public static readonly string ID_RCalDatas_OT005Tsl = "ID_RCalDatas_OT005";
        public static readonly string ID_RCalDatas_OT006Tsl = "ID_RCalDatas_OT006";
        public static readonly string ID_RCalDatas_OT007Tsl = "ID_RCalDatas_OT007";
        public static readonly string ID_RCalDatas_OT008Tsl = "ID_RCalDatas_OT008";
        public static readonly string ID_RCalDatas_OT009Tsl = "ID_RCalDatas_OT009";
        public static readonly string ID_RCalDatas_OT010Tsl = "ID_RCalDatas_OT010";
        public static readonly string ID_RCalDatas_OT011Tsl = "ID_RCalDatas_OT011";
        public static readonly string ID_RCalDatas_OT012Tsl = "ID_RCalDatas_OT012";
        public static readonly string ID_RCalDatas_OT013Tsl = "ID_RCalDatas_OT013";
        public static readonly string ID_RCalDatas_OT014Tsl = "ID_RCalDatas_OT014";
        public static readonly string ID_RCalDatas_OT015Tsl = "ID_RCalDatas_OT015";
        public static readonly string ID_RCalDatas_OT016Tsl = "ID_RCalDatas_OT016";
        public static readonly string ID_RCalDatas_OT017Tsl = "ID_RCalDatas_OT017";
        public static readonly string ID_RCalDatas_OT018Tsl = "ID_RCalDatas_OT018";
        public static readonly string ID_RCalDatas_OT019Tsl = "ID_RCalDatas_OT019";
        public static readonly string ID_RCalDatas_OT020Tsl = "ID_RCalDatas_OT020";
        public static readonly string ID_RCalDatas_OT021Tsl = "ID_RCalDatas_OT021";
        public static readonly string ID_RCalDatas_OT022Tsl = "ID_RCalDatas_OT022";
        public static readonly string ID_RCalDatas_OT023Tsl = "ID_RCalDatas_OT023";
        public static readonly string ID_RCalDatas_OT024Tsl = "ID_RCalDatas_OT024";
        public static readonly string ID_RCalDatas_OT025Tsl = "ID_RCalDatas_OT025";
        public static readonly string ID_RCalDatas_OT026Tsl = "ID_RCalDatas_OT026";
        public static readonly string ID_RCalDatas_OT027Tsl = "ID_RCalDatas_OT027";
        public static readonly string ID_RCalDatas_OT028Tsl = "ID_RCalDatas_OT028";
        public static readonly string ID_RCalDatas_OT029Tsl = "ID_RCalDatas_OT029";
        public static readonly string ID_RCalDatas_OT030Tsl = "ID_RCalDatas_OT030";
        public static readonly string ID_RCalDatas_OT031Tsl = "ID_RCalDatas_OT031";
        public static readonly string ID_RCalDatas_OT032Tsl = "ID_RCalDatas_OT032";
        public static readonly string ID_RCalDatas_OT033Tsl = "ID_RCalDatas_OT033";
        public static readonly string ID_RCalDatas_OT034Tsl = "ID_RCalDatas_OT034";
        public static readonly string ID_RCalDatas_OT035Tsl = "ID_RCalDatas_OT035";
        public static readonly string ID_RCalDatas_OT036Tsl = "ID_RCalDatas_OT036";
        public static readonly string ID_RCalDatas_OT037Tsl = "ID_RCalDatas_OT037";
        public static readonly string ID_RCalDatas_OT038Tsl = "ID_RCalDatas_OT038";
        public static readonly string ID_RCalDatas_OT039Tsl = "ID_RCalDatas_OT039";
        public static readonly string ID_RCalDatas_OT040Tsl = "ID_RCalDatas_OT040";
        public static readonly string ID_RCalDatas_OT041Tsl = "ID_RCalDatas_OT041";
        public static readonly string ID_RCalDatas_OT042Tsl = "ID_RCalDatas_OT042";
        public static readonly string ID_RCalDatas_OT043Tsl = "ID_RCalDatas_OT043";
        public static readonly string ID_RCalDatas_OT044Tsl = "ID_RCalDatas_OT044";
        public static readonly string ID_RCalDatas_OT045Tsl = "ID_RCalDatas_OT045";
        public static readonly string ID_RCalDatas_OT046Tsl = "ID_RCalDatas_OT046";
        public static readonly string ID_RCalDatas_OT047Tsl = "ID_RCalDatas_OT047";
        public static readonly string ID_RCalDatas_OT048Tsl = "ID_RCalDatas_OT048";
        public static readonly string ID_RCalDatas_OT049Tsl = "ID_RCalDatas_OT049";
        public static readonly string ID_RCalDatas_OT050Tsl = "ID_RCalDatas_OT050";
        public static readonly string ID_RCalDatas_OT051Tsl = "ID_RCalDatas_OT051";
        public static readonly string ID_RCalDatas_OT052Tsl = "ID_RCalDatas_OT052";
        public static readonly string ID_RCalDatas_OT053Tsl = "ID_RCalDatas_OT053";
        public static readonly string ID_RCalDatas_OT054Tsl = "ID_RCalDatas_OT054";
        public static readonly string ID_RCalDatas_OT055Tsl = "ID_RCalDatas_OT055";
        public static readonly string ID_RCalDatas_OT056Tsl = "ID_RCalDatas_OT056";
        public static readonly string ID_RCalDatas_OT057Tsl = "ID_RCalDatas_OT057";
        public static readonly string ID_RCalDatas_OT058Tsl = "ID_RCalDatas_OT058";
        public static readonly string ID_RCalDatas_OT059Tsl = "ID_RCalDatas_OT059";
        public static readonly string ID_RCalDatas_OT060Tsl = "ID_RCalDatas_OT060";
        public static readonly string ID_RCalDatas_OT061Tsl = "ID_RCalDatas_OT061";
        public static readonly string ID_RCalDatas_OT062Tsl = "ID_RCalDatas_OT062";
        public static readonly string ID_RCalDatas_OT063Tsl = "ID_RCalDatas_OT063";
        public static readonly string ID_RCalDatas_OT064Tsl = "ID_RCalDatas_OT064";
        public static readonly string ID_RCalDatas_OT065Tsl = "ID_RCalDatas_OT065";
        public static readonly string ID_RCalDatas_OT066Tsl = "ID_RCalDatas_OT066";
        public static readonly string ID_RCalDatas_OT067Tsl = "ID_RCalDatas_OT067";
        public static readonly string ID_RCalDatas_OT068Tsl = "ID_RCalDatas_OT068";
        public static readonly string ID_RCalDatas_OT069Tsl = "ID_RCalDatas_OT069";
        public static readonly string ID_RCalDatas_OT070Tsl = "ID_RCalDatas_OT070";
        public static readonly string ID_RCalDatas_OT071Tsl = "ID_RCalDatas_OT071";
        public static readonly string ID_RCalDatas_OT072Tsl = "ID_RCalDatas_OT072";
        public static readonly string ID_RCalDatas_OT073Tsl = "ID_RCalDatas_OT073";
        public static readonly string ID_RCalDatas_OT074Tsl = "ID_RCalDatas_OT074";
        public static readonly string ID_RCalDatas_OT075Tsl = "ID_RCalDatas_OT075";
        public static readonly string ID_RCalDatas_OT076Tsl = "ID_RCalDatas_OT076";
        public static readonly string ID_RCalDatas_OT077Tsl = "ID_RCalDatas_OT077";
        public static readonly string ID_RCalDatas_OT078Tsl = "ID_RCalDatas_OT078";
        public static readonly string ID_RCalDatas_OT079Tsl = "ID_RCalDatas_OT079";
        public static readonly string ID_RCalDatas_OT080Tsl = "ID_RCalDatas_OT080";
        public static readonly string ID_RCalDatas_OT081Tsl = "ID_RCalDatas_OT081";
        public static readonly string ID_RCalDatas_OT082Tsl = "ID_RCalDatas_OT082";
        public static readonly string ID_RCalDatas_OT083Tsl = "ID_RCalDatas_OT083";
        public static readonly string ID_RCalDatas_OT084Tsl = "ID_RCalDatas_OT084";
        public static readonly string ID_RCalDatas_OT085Tsl = "ID_RCalDatas_OT085";
        public static readonly string ID_RCalDatas_OT086Tsl = "ID_RCalDatas_OT086";
        public static readonly string ID_RCalDatas_OT087Tsl = "ID_RCalDatas_OT087";
        public static readonly string ID_RCalDatas_OT088Tsl = "ID_RCalDatas_OT088";
        public static readonly string ID_RCalDatas_OT089Tsl = "ID_RCalDatas_OT089";
        public static readonly string ID_RCalDatas_OT090Tsl = "ID_RCalDatas_OT090";
        public static readonly string ID_RCalDatas_OT091Tsl = "ID_RCalDatas_OT091";
        public static readonly string ID_RCalDatas_OT092Tsl = "ID_RCalDatas_OT092";
        public static readonly string ID_RCalDatas_OT093Tsl = "ID_RCalDatas_OT093";
        public static readonly string ID_RCalDatas_OT094Tsl = "ID_RCalDatas_OT094";
        public static readonly string ID_RCalDatas_OT095Tsl = "ID_RCalDatas_OT095";
        public static readonly string ID_RCalDatas_OT096Tsl = "ID_RCalDatas_OT096";
        public static readonly string ID_RCalDatas_OT097Tsl = "ID_RCalDatas_OT097";
        public static readonly string ID_RCalDatas_OT098Tsl = "ID_RCalDatas_OT098";
        public static readonly string ID_RCalDatas_OT099Tsl = "ID_RCalDatas_OT099";
        public static readonly string ID_RCalDatas_OT100Tsl = "ID_RCalDatas_OT100";
        /// <summary>
        /// In every list this is the first name after ID_RCalDatas_OT050, although it is declared
        /// after OT100.
        /// </summary>
        public static readonly string DataSettingsInfringementsTsl = "DataSettingsInfringements";
        public static readonly string ArchiveShowBeginTsl = "ArchiveShowBegin";
        public static readonly string ArchiveShowEndTsl = "ArchiveShowEnd";
        public static readonly string DelayAlarmValidityCardTsl = "DelayAlarmValidityCard";
        public static readonly string DataSettingsBonusesTsl = "DataSettingsBonuses";
        public static readonly string DataSettingsExpensesTsl = "DataSettingsExpenses";
        public static readonly string DuplicateTransDrivingToTsl = "DuplicateTransDrivingTo";
        public static readonly string DuplicateTransDrivingCoefTsl = "DuplicateTransDrivingCoef";
        public static readonly string DuplicateTransWorkingToTsl = "DuplicateTransWorkingTo";
        public static readonly string DuplicateTransWorkingCoefTsl = "DuplicateTransWorkingCoef";
        public static readonly string DuplicateTransWaitingToTsl = "DuplicateTransWaitingTo";
        public static readonly string DuplicateTransWaitingCoefTsl = "DuplicateTransWaitingCoef";
        public static readonly string DuplicateTransRestingToTsl = "DuplicateTransRestingTo";
        public static readonly string DuplicateTransRestingCoefTsl = "DuplicateTransRestingCoef";
        /// <summary>
        /// This is the only Tsl constant whose field name, with To doubled, differs from its
        /// string. The string matches the DuplicateTransDoubleTo property, and the FullStr constant
        /// above carries the same doubled field name.
        /// </summary>
        public static readonly string DuplicateTransDoubleToToTsl = "DuplicateTransDoubleTo";
        public static readonly string DuplicateTransDoubleCoefTsl = "DuplicateTransDoubleCoef";
        public static readonly string TransAutoUsedTsl = "TransAutoUsed";
        public static readonly string TransAutoRemovalTsl = "TransAutoRemoval";
        public static readonly string TransAutoR_ActivityTsl = "TransAutoR_Activity";
        public static readonly string TransAutoR_DurationTsl = "TransAutoR_Duration";
        public static readonly string TransAutoR_BetweenPeriodsTsl = "TransAutoR_BetweenPeriods";
        public static readonly string TransAutoR_BetweenPeriodsActivityTsl = "TransAutoR_BetweenPeriodsActivity";
        public static readonly string TCalActivityIndexIsActiveInfTsl = "TCalActivityIndexIsActiveInf";
        public static readonly string XMDTPWhileNoOthersDataToleranceDurationTsl = "XMDTPWhileNoOthersDataToleranceDuration";
        /// <summary>
        /// DateBeginDataAcquisition sits in the tail block. Its field is the only one whose
        /// starting value depends on the day the object is built.
        /// </summary>
        public static readonly string DateBeginDataAcquisitionTsl = "DateBeginDataAcquisition";
        public static readonly string File1BDestinationTsl = "File1BDestination";
        public static readonly string NightTimePenibilityBeginTsl = "NightTimePenibilityBegin";
        public static readonly string NightTimePenibilityEndTsl = "NightTimePenibilityEnd";
        /// <summary>
        /// This is the last bare name and also the last entry of AllPropertiesTsl and of the list
        /// built in InitParamSolidDB. New names placed after it in all three lists leave every
        /// earlier index unchanged.
        /// </summary>
        public static readonly string MultiCountryInfringementTsl = "MultiCountryInfringement";

        /// <summary>
        /// Follows the same order as AllPropertiesFullStr, but with
        /// FkBusinessObject.PkIdPropertyName inserted at index 0, so every setting sits one index
        /// later. It differs from the list built in InitParamSolidDB only by that leading key
        /// entry. Like the FullStr list, it is a process-wide mutable List behind a readonly
        /// reference. It must also stay below the Tsl constants, because of static initialization
        /// order.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
            {
FkBusinessObject.PkIdPropertyName,
ID_PC_CountryTsl, 
ID_PC_CountryWageTsl, 
FirstDayOfWeekTsl, 
ShowVehicleByTsl, 
FuelPriceByLitreTsl, 
NbTimes_EEC_RulesTsl, 
DelayAlarmTachoTsl, 
DelayAlarmCardTsl, 
ThresholdTachoOrangeTsl, 
ThresholdCardOrangeTsl, 
MDTP_Management_FoundFilesTsl, 
AuditTimeStampTsl, 
GMTTimeTsl, 
SummerTimeTsl, 
SummerTimeThresholdTsl, 
VersionTsl, 
TCalActivityIndexIsActiveTsl, 
PCParamManagerTsl, 
NightTimeBeginTsl, 
NightTimeEndTsl, 
CompanyTypeTruckOrBusTsl, 
CompanyTypeNameTsl, 
ThresholdAlerteDayTsl, 
ThresholdAlerteWeekTsl, 
ThresholdAlerteMonthTsl, 
XMDTPLongerEventThresholdTsl, 
XMDTPLongerDrivingTimeTsl, 
XMDTPLongerWorkTimeTsl, 
XMDTPLongerWaitingTimeTsl, 
XMDTPTakeEventBeforeLastArchiveDateTsl, 
ParametersArrayTsl, 
ID_RCalDatas_OT001Tsl, 
ID_RCalDatas_OT002Tsl, 
ID_RCalDatas_OT003Tsl, 
ID_RCalDatas_OT004Tsl, 
ID_RCalDatas_OT005Tsl, 
ID_RCalDatas_OT006Tsl, 
ID_RCalDatas_OT007Tsl, 
ID_RCalDatas_OT008Tsl, 
ID_RCalDatas_OT009Tsl, 
ID_RCalDatas_OT010Tsl, 
ID_RCalDatas_OT011Tsl, 
ID_RCalDatas_OT012Tsl, 
ID_RCalDatas_OT013Tsl, 
ID_RCalDatas_OT014Tsl, 
ID_RCalDatas_OT015Tsl, 
ID_RCalDatas_OT016Tsl, 
ID_RCalDatas_OT017Tsl, 
ID_RCalDatas_OT018Tsl, 
ID_RCalDatas_OT019Tsl, 
ID_RCalDatas_OT020Tsl, 
ID_RCalDatas_OT021Tsl, 
ID_RCalDatas_OT022Tsl, 
ID_RCalDatas_OT023Tsl, 
ID_RCalDatas_OT024Tsl, 
ID_RCalDatas_OT025Tsl, 
ID_RCalDatas_OT026Tsl, 
ID_RCalDatas_OT027Tsl, 
ID_RCalDatas_OT028Tsl, 
ID_RCalDatas_OT029Tsl, 
ID_RCalDatas_OT030Tsl, 
ID_RCalDatas_OT031Tsl, 
ID_RCalDatas_OT032Tsl, 
ID_RCalDatas_OT033Tsl, 
ID_RCalDatas_OT034Tsl, 
ID_RCalDatas_OT035Tsl, 
ID_RCalDatas_OT036Tsl, 
ID_RCalDatas_OT037Tsl, 
ID_RCalDatas_OT038Tsl, 
ID_RCalDatas_OT039Tsl, 
ID_RCalDatas_OT040Tsl, 
ID_RCalDatas_OT041Tsl, 
ID_RCalDatas_OT042Tsl, 
ID_RCalDatas_OT043Tsl, 
ID_RCalDatas_OT044Tsl, 
ID_RCalDatas_OT045Tsl, 
ID_RCalDatas_OT046Tsl, 
ID_RCalDatas_OT047Tsl, 
ID_RCalDatas_OT048Tsl, 
ID_RCalDatas_OT049Tsl, 
ID_RCalDatas_OT050Tsl, 
DataSettingsInfringementsTsl, 
ArchiveShowBeginTsl, 
ArchiveShowEndTsl, 
DelayAlarmValidityCardTsl, 
DataSettingsBonusesTsl, 
DataSettingsExpensesTsl, 
DuplicateTransDrivingToTsl, 
DuplicateTransDrivingCoefTsl, 
DuplicateTransWorkingToTsl, 
DuplicateTransWorkingCoefTsl, 
DuplicateTransWaitingToTsl, 
DuplicateTransWaitingCoefTsl, 
DuplicateTransRestingToTsl, 
DuplicateTransRestingCoefTsl, 
DuplicateTransDoubleToToTsl, 
DuplicateTransDoubleCoefTsl, 
TransAutoUsedTsl, 
TransAutoRemovalTsl, 
TransAutoR_ActivityTsl, 
TransAutoR_DurationTsl, 
TransAutoR_BetweenPeriodsTsl, 
TransAutoR_BetweenPeriodsActivityTsl, 
TCalActivityIndexIsActiveInfTsl, 
ID_RCalDatas_OT051Tsl, 
ID_RCalDatas_OT052Tsl, 
ID_RCalDatas_OT053Tsl, 
ID_RCalDatas_OT054Tsl, 
ID_RCalDatas_OT055Tsl, 
ID_RCalDatas_OT056Tsl, 
ID_RCalDatas_OT057Tsl, 
ID_RCalDatas_OT058Tsl, 
ID_RCalDatas_OT059Tsl, 
ID_RCalDatas_OT060Tsl, 
ID_RCalDatas_OT061Tsl, 
ID_RCalDatas_OT062Tsl, 
ID_RCalDatas_OT063Tsl, 
ID_RCalDatas_OT064Tsl, 
ID_RCalDatas_OT065Tsl, 
ID_RCalDatas_OT066Tsl, 
ID_RCalDatas_OT067Tsl, 
ID_RCalDatas_OT068Tsl, 
ID_RCalDatas_OT069Tsl, 
ID_RCalDatas_OT070Tsl, 
ID_RCalDatas_OT071Tsl, 
ID_RCalDatas_OT072Tsl, 
ID_RCalDatas_OT073Tsl, 
ID_RCalDatas_OT074Tsl, 
ID_RCalDatas_OT075Tsl, 
ID_RCalDatas_OT076Tsl, 
ID_RCalDatas_OT077Tsl, 
ID_RCalDatas_OT078Tsl, 
ID_RCalDatas_OT079Tsl, 
ID_RCalDatas_OT080Tsl, 
ID_RCalDatas_OT081Tsl, 
ID_RCalDatas_OT082Tsl, 
ID_RCalDatas_OT083Tsl, 
ID_RCalDatas_OT084Tsl, 
ID_RCalDatas_OT085Tsl, 
ID_RCalDatas_OT086Tsl, 
ID_RCalDatas_OT087Tsl, 
ID_RCalDatas_OT088Tsl, 
ID_RCalDatas_OT089Tsl, 
ID_RCalDatas_OT090Tsl, 
ID_RCalDatas_OT091Tsl, 
ID_RCalDatas_OT092Tsl, 
ID_RCalDatas_OT093Tsl, 
ID_RCalDatas_OT094Tsl, 
ID_RCalDatas_OT095Tsl, 
ID_RCalDatas_OT096Tsl, 
ID_RCalDatas_OT097Tsl, 
ID_RCalDatas_OT098Tsl, 
ID_RCalDatas_OT099Tsl, 
ID_RCalDatas_OT100Tsl, 
XMDTPWhileNoOthersDataToleranceDurationTsl, 
DateBeginDataAcquisitionTsl, 
File1BDestinationTsl, 
NightTimePenibilityBeginTsl, 
NightTimePenibilityEndTsl, 
MultiCountryInfringementTsl 
                                };
        #endregion

        /// <summary>
        /// This is a compile-time const, so other assemblies that read it keep the value fixed at
        /// their own build time. InitParamSolidDB assigns it to TableName, and
        /// PrimaryKeyWithTableName is built from it.
        /// </summary>
        public const string DatatableName = "P_ParamDB";

        /// <summary>
        /// It is private, so outside code reaches the key column only through
        /// PrimaryKeyWithTableName or through the inherited PrimaryKey member that InitParamSolidDB
        /// fills from this value.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_PDB";
        /// <summary>
        /// The two consts are joined at compile time, giving "P_ParamDB.PK_PDB". This is the same
        /// table-dot-name shape as the FullStr constants, which carry no key entry of their own.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #endregion

        #region properties - private

        /// <summary>
        /// This field starts as the literal "0" rather than an EmptyValues member.
        /// ID_PC_CountryWage, just below, starts at EmptyValues.STRING, so a new object holds
        /// different kinds of starting value in these two string settings.
        /// </summary>
        private string _ID_PC_Country = @"0";
        private string _ID_PC_CountryWage = EmptyValues.STRING;
        /// <summary>
        /// FirstDayOfWeek starts at EmptyValues.BYTE, while the other byte settings in this block
        /// (ShowVehicleBy, CompanyTypeTruckOrBus, CompanyTypeName) start at plain 0. To tell an
        /// untouched FirstDayOfWeek apart, compare it with EmptyValues.BYTE, the marker it starts
        /// from.
        /// </summary>
        private byte _FirstDayOfWeek = EmptyValues.BYTE;
        private byte _ShowVehicleBy = 0;
        /// <summary>
        /// This is a double, so fractional values are kept as given. It starts at
        /// EmptyValues.DOUBLE rather than at a literal.
        /// </summary>
        private double _FuelPriceByLitre = EmptyValues.DOUBLE;
        /// <summary>
        /// This is one of the int settings that start at a fixed literal rather than an EmptyValues
        /// marker. A new object holds 39600 here until a caller sets another value.
        /// </summary>
        private int _NbTimes_EEC_Rules = 39600;
        /// <summary>
        /// DelayAlarmTacho, DelayAlarmCard, ThresholdTachoOrange and ThresholdCardOrange all start
        /// at EmptyValues.INT32. DelayAlarmValidityCard, further down, starts at the literal 90
        /// instead.
        /// </summary>
        private int _DelayAlarmTacho = EmptyValues.INT32;
        private int _DelayAlarmCard = EmptyValues.INT32;
        private int _ThresholdTachoOrange = EmptyValues.INT32;
        private int _ThresholdCardOrange = EmptyValues.INT32;
        /// <summary>
        /// This string setting starts at EmptyValues.STRING. The class never splits, parses or
        /// checks it.
        /// </summary>
        private string _MDTP_Management_FoundFiles = EmptyValues.STRING;
        /// <summary>
        /// AuditTimeStamp starts at EmptyValues.DATETIME, and nothing in this class updates it. It
        /// changes only when a caller assigns the property.
        /// </summary>
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        /// <summary>
        /// GMTTime starts at 1 and SummerTime at true. They are stored independently, and no code
        /// here combines them or keeps them consistent with each other or with SummerTimeThreshold.
        /// </summary>
        private int _GMTTime = 1;
        private bool _SummerTime = true;
        private int _SummerTimeThreshold = 28800;
        /// <summary>
        /// Version starts at 100 on every new object. Like every field here it is plain data, never
        /// compared with anything in this class.
        /// </summary>
        private int _Version = 100;
        /// <summary>
        /// This field has no initializer, so it stays null until set. Readers of
        /// TCalActivityIndexIsActive have to allow for null on a fresh object.
        /// </summary>
        private byte[] _TCalActivityIndexIsActive;
        private string _PCParamManager = EmptyValues.STRING;
        /// <summary>
        /// With these starting values NightTimeBegin (75600) is larger than NightTimeEnd (21600).
        /// Nothing here requires Begin to be smaller than End, so any reader of the pair meets
        /// Begin &gt; End on a fresh object.
        /// </summary>
        private int _NightTimeBegin = 75600;
        private int _NightTimeEnd = 21600;
        /// <summary>
        /// These are two byte settings that start at 0. Being bytes, they hold only 0 to 255.
        /// </summary>
        private byte _CompanyTypeTruckOrBus = 0;
        private byte _CompanyTypeName = 0;
        /// <summary>
        /// The starting values scale from the day value: week 108000 = 3 × 36000, and month 504000
        /// = 14 × 36000. The three fields are independent, so setting one leaves the other two
        /// unchanged.
        /// </summary>
        private int _ThresholdAlerteDay = 36000;
        private int _ThresholdAlerteWeek = 108000;
        private int _ThresholdAlerteMonth = 504000;
        /// <summary>
        /// XMDTPLongerEventThreshold starts at 21600, and the three XMDTPLonger times start at
        /// 36000 each, the same number as ThresholdAlerteDay. They are separate fields, so equal
        /// starting values do not tie them together.
        /// </summary>
        private int _XMDTPLongerEventThreshold = 21600;
        private int _XMDTPLongerDrivingTime = 36000;
        private int _XMDTPLongerWorkTime = 36000;
        private int _XMDTPLongerWaitingTime = 36000;
        /// <summary>
        /// Declared as Boolean but exposed as bool. Both name System.Boolean, so the field and its
        /// property have the same type.
        /// </summary>
        private Boolean _XMDTPTakeEventBeforeLastArchiveDate = false;
        private byte[] _ParametersArray;
        /// <summary>
        /// Each OT slot starts at EmptyValues.STRING. The slots are stored independently, and
        /// nothing here orders, fills or compares them.
        /// </summary>
        private string _ID_RCalDatas_OT001 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT002 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT003 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT004 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT005 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT006 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT007 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT008 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT009 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT010 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT011 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT012 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT013 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT014 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT015 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT016 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT017 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT018 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT019 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT020 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT021 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT022 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT023 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT024 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT025 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT026 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT027 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT028 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT029 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT030 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT031 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT032 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT033 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT034 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT035 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT036 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT037 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT038 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT039 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT040 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT041 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT042 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT043 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT044 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT045 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT046 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT047 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT048 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT049 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT050 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT051 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT052 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT053 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT054 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT055 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT056 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT057 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT058 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT059 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT060 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT061 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT062 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT063 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT064 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT065 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT066 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT067 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT068 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT069 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT070 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT071 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT072 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT073 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT074 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT075 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT076 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT077 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT078 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT079 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT080 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT081 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT082 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT083 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT084 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT085 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT086 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT087 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT088 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT089 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT090 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT091 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT092 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT093 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT094 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT095 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT096 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT097 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT098 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT099 = EmptyValues.STRING;
        private string _ID_RCalDatas_OT100 = EmptyValues.STRING;
        /// <summary>
        /// DataSettingsInfringements, DataSettingsBonuses and DataSettingsExpenses all start at the
        /// plain int 0, not at an EmptyValues marker.
        /// </summary>
        private int _DataSettingsInfringements = 0;
        /// <summary>
        /// ArchiveShowBegin starts at EmptyValues.DATETIME and ArchiveShowEnd at
        /// EmptyValues.DATETIMEMAX, two different markers. Their setters do not compare the two
        /// values.
        /// </summary>
        private DateTime _ArchiveShowBegin = EmptyValues.DATETIME;
        private DateTime _ArchiveShowEnd = EmptyValues.DATETIMEMAX;
        /// <summary>
        /// This starts at 90, unlike DelayAlarmTacho and DelayAlarmCard above, which start at
        /// EmptyValues.INT32.
        /// </summary>
        private int _DelayAlarmValidityCard = 90;
        private int _DataSettingsBonuses = 0;
        private int _DataSettingsExpenses = 0;
        /// <summary>
        /// The To bytes start at 2, 2, 3, 4 and 6 for Driving, Working, Waiting, Resting and
        /// Double. They are declared apart from their Coef doubles here, but in the name lists each
        /// To sits directly before its Coef.
        /// </summary>
        private byte _DuplicateTransDrivingTo = 2;
        private byte _DuplicateTransWorkingTo = 2;
        private byte _DuplicateTransWaitingTo = 3;
        private byte _DuplicateTransRestingTo = 4;
        private byte _DuplicateTransDoubleTo = 6;
        /// <summary>
        /// Each Coef starts at 1D. With untouched values, multiplying by a coefficient leaves the
        /// other factor as it was; for example, 3.5 × 1.0 = 3.5.
        /// </summary>
        private double _DuplicateTransDrivingCoef = 1D;
        private double _DuplicateTransWorkingCoef = 1D;
        private double _DuplicateTransWaitingCoef = 1D;
        private double _DuplicateTransRestingCoef = 1D;
        private double _DuplicateTransDoubleCoef = 1D;
        /// <summary>
        /// TransAutoUsed, TransAutoRemoval and TransAutoR_BetweenPeriods start false. Their byte
        /// and int companions, TransAutoR_Activity, TransAutoR_Duration and
        /// TransAutoR_BetweenPeriodsActivity, start at 0. No code here links a flag to its
        /// companion values.
        /// </summary>
        private Boolean _TransAutoUsed = false;
        private Boolean _TransAutoRemoval = false;
        private byte _TransAutoR_Activity = 0;
        private int _TransAutoR_Duration = 0;
        private Boolean _TransAutoR_BetweenPeriods = false;
        private byte _TransAutoR_BetweenPeriodsActivity = 0;
        /// <summary>
        /// This is the third byte[] setting and, like TCalActivityIndexIsActive and
        /// ParametersArray, it is null until set.
        /// </summary>
        private byte[] _TCalActivityIndexIsActiveInf;
        /// <summary>
        /// This starts at 0, unlike the XMDTPLonger settings above, which start at 21600 or 36000.
        /// </summary>
        private int _XMDTPWhileNoOthersDataToleranceDuration = 0;
        /// <summary>
        /// This initializer runs on every construction, not once per process, so objects built on
        /// different days hold different values. The value is local midnight five calendar years
        /// before the day of construction. AddYears maps a leap day to the last day of February
        /// when the target year has no leap day.
        /// </summary>
        private DateTime _DateBeginDataAcquisition = DateTime.Today.AddYears(-5);
        /// <summary>
        /// This starts at EmptyValues.STRING. The class stores whatever string it is given and runs
        /// no path or format check.
        /// </summary>
        private string _File1BDestination = EmptyValues.STRING;
        /// <summary>
        /// NightTimePenibilityBegin starts at 0 and NightTimePenibilityEnd at 18000. Unlike
        /// NightTimeBegin and NightTimeEnd, their starting values have Begin &lt; End.
        /// </summary>
        private int _NightTimePenibilityBegin = 0;
        private int _NightTimePenibilityEnd = 18000;
        /// <summary>
        /// This byte starts at 0. It is declared last and is also the last entry of every name
        /// list.
        /// </summary>
        private byte _MultiCountryInfringement = 0;
        #endregion

        #region properties - public

        /// <summary>
        /// Every public property below passes straight through to its field, with no validation, no
        /// conversion and no change notification. A value that is set is exactly what the next read
        /// returns.
        /// </summary>
        public string ID_PC_Country { get { return _ID_PC_Country; } set { _ID_PC_Country = value; } }
        public string ID_PC_CountryWage { get { return _ID_PC_CountryWage; } set { _ID_PC_CountryWage = value; } }
        /// <summary>
        /// Byte properties hold only 0 to 255, so an int from a caller needs an explicit cast. In a
        /// checked context, casting 256 throws; in an unchecked one, it wraps to 0.
        /// </summary>
        public byte FirstDayOfWeek { get { return _FirstDayOfWeek; } set { _FirstDayOfWeek = value; } }
        public byte ShowVehicleBy { get { return _ShowVehicleBy; } set { _ShowVehicleBy = value; } }
        public double FuelPriceByLitre { get { return _FuelPriceByLitre; } set { _FuelPriceByLitre = value; } }
        public int NbTimes_EEC_Rules { get { return _NbTimes_EEC_Rules; } set { _NbTimes_EEC_Rules = value; } }
        /// <summary>
        /// This property and the other int properties accept any int, including negatives and zero.
        /// No range rule applies here.
        /// </summary>
        public int DelayAlarmTacho { get { return _DelayAlarmTacho; } set { _DelayAlarmTacho = value; } }
        public int DelayAlarmCard { get { return _DelayAlarmCard; } set { _DelayAlarmCard = value; } }
        public int ThresholdTachoOrange { get { return _ThresholdTachoOrange; } set { _ThresholdTachoOrange = value; } }
        public int ThresholdCardOrange { get { return _ThresholdCardOrange; } set { _ThresholdCardOrange = value; } }
        public string MDTP_Management_FoundFiles { get { return _MDTP_Management_FoundFiles; } set { _MDTP_Management_FoundFiles = value; } }
        /// <summary>
        /// DateTime is a struct, so each read returns a copy. The stored value changes only through
        /// this setter.
        /// </summary>
        public DateTime AuditTimeStamp { get { return _AuditTimeStamp; } set { _AuditTimeStamp = value; } }
        public int GMTTime { get { return _GMTTime; } set { _GMTTime = value; } }
        /// <summary>
        /// Setting SummerTime changes only this field. GMTTime and SummerTimeThreshold keep their
        /// values.
        /// </summary>
        public bool SummerTime { get { return _SummerTime; } set { _SummerTime = value; } }
        public int SummerTimeThreshold { get { return _SummerTimeThreshold; } set { _SummerTimeThreshold = value; } }
        public int Version { get { return _Version; } set { _Version = value; } }
        /// <summary>
        /// The getter returns the stored array itself, not a copy. A caller that changes an element
        /// through the returned reference also changes this object's setting. Setting null is
        /// accepted.
        /// </summary>
        public byte[] TCalActivityIndexIsActive { get { return _TCalActivityIndexIsActive; } set { _TCalActivityIndexIsActive = value; } }
        public string PCParamManager { get { return _PCParamManager; } set { _PCParamManager = value; } }
        public int NightTimeBegin { get { return _NightTimeBegin; } set { _NightTimeBegin = value; } }
        public int NightTimeEnd { get { return _NightTimeEnd; } set { _NightTimeEnd = value; } }
        public byte CompanyTypeTruckOrBus { get { return _CompanyTypeTruckOrBus; } set { _CompanyTypeTruckOrBus = value; } }
        public byte CompanyTypeName { get { return _CompanyTypeName; } set { _CompanyTypeName = value; } }
        public int ThresholdAlerteDay { get { return _ThresholdAlerteDay; } set { _ThresholdAlerteDay = value; } }
        public int ThresholdAlerteWeek { get { return _ThresholdAlerteWeek; } set { _ThresholdAlerteWeek = value; } }
        public int ThresholdAlerteMonth { get { return _ThresholdAlerteMonth; } set { _ThresholdAlerteMonth = value; } }
        public int XMDTPLongerEventThreshold { get { return _XMDTPLongerEventThreshold; } set { _XMDTPLongerEventThreshold = value; } }
        public int XMDTPLongerDrivingTime { get { return _XMDTPLongerDrivingTime; } set { _XMDTPLongerDrivingTime = value; } }
        public int XMDTPLongerWorkTime { get { return _XMDTPLongerWorkTime; } set { _XMDTPLongerWorkTime = value; } }
        public int XMDTPLongerWaitingTime { get { return _XMDTPLongerWaitingTime; } set { _XMDTPLongerWaitingTime = value; } }
        public bool XMDTPTakeEventBeforeLastArchiveDate { get { return _XMDTPTakeEventBeforeLastArchiveDate; } set { _XMDTPTakeEventBeforeLastArchiveDate = value; } }
        /// <summary>
        /// This has the same reference behaviour as TCalActivityIndexIsActive: the getter hands out
        /// the held array, which is null on a fresh object.
        /// </summary>
        public byte[] ParametersArray { get { return _ParametersArray; } set { _ParametersArray = value; } }
        /// <summary>
        /// The OT properties accept any string, null included. The fields start at
        /// EmptyValues.STRING, but nothing keeps them there.
        /// </summary>
        public string ID_RCalDatas_OT001 { get { return _ID_RCalDatas_OT001; } set { _ID_RCalDatas_OT001 = value; } }
        public string ID_RCalDatas_OT002 { get { return _ID_RCalDatas_OT002; } set { _ID_RCalDatas_OT002 = value; } }
        public string ID_RCalDatas_OT003 { get { return _ID_RCalDatas_OT003; } set { _ID_RCalDatas_OT003 = value; } }
        public string ID_RCalDatas_OT004 { get { return _ID_RCalDatas_OT004; } set { _ID_RCalDatas_OT004 = value; } }
        public string ID_RCalDatas_OT005 { get { return _ID_RCalDatas_OT005; } set { _ID_RCalDatas_OT005 = value; } }
        public string ID_RCalDatas_OT006 { get { return _ID_RCalDatas_OT006; } set { _ID_RCalDatas_OT006 = value; } }
        public string ID_RCalDatas_OT007 { get { return _ID_RCalDatas_OT007; } set { _ID_RCalDatas_OT007 = value; } }
        public string ID_RCalDatas_OT008 { get { return _ID_RCalDatas_OT008; } set { _ID_RCalDatas_OT008 = value; } }
        public string ID_RCalDatas_OT009 { get { return _ID_RCalDatas_OT009; } set { _ID_RCalDatas_OT009 = value; } }
        public string ID_RCalDatas_OT010 { get { return _ID_RCalDatas_OT010; } set { _ID_RCalDatas_OT010 = value; } }
        public string ID_RCalDatas_OT011 { get { return _ID_RCalDatas_OT011; } set { _ID_RCalDatas_OT011 = value; } }
        public string ID_RCalDatas_OT012 { get { return _ID_RCalDatas_OT012; } set { _ID_RCalDatas_OT012 = value; } }
        public string ID_RCalDatas_OT013 { get { return _ID_RCalDatas_OT013; } set { _ID_RCalDatas_OT013 = value; } }
        public string ID_RCalDatas_OT014 { get { return _ID_RCalDatas_OT014; } set { _ID_RCalDatas_OT014 = value; } }
        public string ID_RCalDatas_OT015 { get { return _ID_RCalDatas_OT015; } set { _ID_RCalDatas_OT015 = value; } }
        public string ID_RCalDatas_OT016 { get { return _ID_RCalDatas_OT016; } set { _ID_RCalDatas_OT016 = value; } }
        public string ID_RCalDatas_OT017 { get { return _ID_RCalDatas_OT017; } set { _ID_RCalDatas_OT017 = value; } }
        public string ID_RCalDatas_OT018 { get { return _ID_RCalDatas_OT018; } set { _ID_RCalDatas_OT018 = value; } }
        public string ID_RCalDatas_OT019 { get { return _ID_RCalDatas_OT019; } set { _ID_RCalDatas_OT019 = value; } }
        public string ID_RCalDatas_OT020 { get { return _ID_RCalDatas_OT020; } set { _ID_RCalDatas_OT020 = value; } }
        public string ID_RCalDatas_OT021 { get { return _ID_RCalDatas_OT021; } set { _ID_RCalDatas_OT021 = value; } }
        public string ID_RCalDatas_OT022 { get { return _ID_RCalDatas_OT022; } set { _ID_RCalDatas_OT022 = value; } }
        public string ID_RCalDatas_OT023 { get { return _ID_RCalDatas_OT023; } set { _ID_RCalDatas_OT023 = value; } }
        public string ID_RCalDatas_OT024 { get { return _ID_RCalDatas_OT024; } set { _ID_RCalDatas_OT024 = value; } }
        public string ID_RCalDatas_OT025 { get { return _ID_RCalDatas_OT025; } set { _ID_RCalDatas_OT025 = value; } }
        public string ID_RCalDatas_OT026 { get { return _ID_RCalDatas_OT026; } set { _ID_RCalDatas_OT026 = value; } }
        public string ID_RCalDatas_OT027 { get { return _ID_RCalDatas_OT027; } set { _ID_RCalDatas_OT027 = value; } }
        public string ID_RCalDatas_OT028 { get { return _ID_RCalDatas_OT028; } set { _ID_RCalDatas_OT028 = value; } }
        public string ID_RCalDatas_OT029 { get { return _ID_RCalDatas_OT029; } set { _ID_RCalDatas_OT029 = value; } }
        public string ID_RCalDatas_OT030 { get { return _ID_RCalDatas_OT030; } set { _ID_RCalDatas_OT030 = value; } }
        public string ID_RCalDatas_OT031 { get { return _ID_RCalDatas_OT031; } set { _ID_RCalDatas_OT031 = value; } }
        public string ID_RCalDatas_OT032 { get { return _ID_RCalDatas_OT032; } set { _ID_RCalDatas_OT032 = value; } }
        public string ID_RCalDatas_OT033 { get { return _ID_RCalDatas_OT033; } set { _ID_RCalDatas_OT033 = value; } }
        public string ID_RCalDatas_OT034 { get { return _ID_RCalDatas_OT034; } set { _ID_RCalDatas_OT034 = value; } }
        public string ID_RCalDatas_OT035 { get { return _ID_RCalDatas_OT035; } set { _ID_RCalDatas_OT035 = value; } }
        public string ID_RCalDatas_OT036 { get { return _ID_RCalDatas_OT036; } set { _ID_RCalDatas_OT036 = value; } }
        public string ID_RCalDatas_OT037 { get { return _ID_RCalDatas_OT037; } set { _ID_RCalDatas_OT037 = value; } }
        public string ID_RCalDatas_OT038 { get { return _ID_RCalDatas_OT038; } set { _ID_RCalDatas_OT038 = value; } }
        public string ID_RCalDatas_OT039 { get { return _ID_RCalDatas_OT039; } set { _ID_RCalDatas_OT039 = value; } }
        public string ID_RCalDatas_OT040 { get { return _ID_RCalDatas_OT040; } set { _ID_RCalDatas_OT040 = value; } }
        public string ID_RCalDatas_OT041 { get { return _ID_RCalDatas_OT041; } set { _ID_RCalDatas_OT041 = value; } }
        public string ID_RCalDatas_OT042 { get { return _ID_RCalDatas_OT042; } set { _ID_RCalDatas_OT042 = value; } }
        public string ID_RCalDatas_OT043 { get { return _ID_RCalDatas_OT043; } set { _ID_RCalDatas_OT043 = value; } }
        public string ID_RCalDatas_OT044 { get { return _ID_RCalDatas_OT044; } set { _ID_RCalDatas_OT044 = value; } }
        public string ID_RCalDatas_OT045 { get { return _ID_RCalDatas_OT045; } set { _ID_RCalDatas_OT045 = value; } }
        public string ID_RCalDatas_OT046 { get { return _ID_RCalDatas_OT046; } set { _ID_RCalDatas_OT046 = value; } }
        public string ID_RCalDatas_OT047 { get { return _ID_RCalDatas_OT047; } set { _ID_RCalDatas_OT047 = value; } }
        public string ID_RCalDatas_OT048 { get { return _ID_RCalDatas_OT048; } set { _ID_RCalDatas_OT048 = value; } }
        public string ID_RCalDatas_OT049 { get { return _ID_RCalDatas_OT049; } set { _ID_RCalDatas_OT049 = value; } }
        public string ID_RCalDatas_OT050 { get { return _ID_RCalDatas_OT050; } set { _ID_RCalDatas_OT050 = value; } }
        public string ID_RCalDatas_OT051 { get { return _ID_RCalDatas_OT051; } set { _ID_RCalDatas_OT051 = value; } }
        public string ID_RCalDatas_OT052 { get { return _ID_RCalDatas_OT052; } set { _ID_RCalDatas_OT052 = value; } }
        public string ID_RCalDatas_OT053 { get { return _ID_RCalDatas_OT053; } set { _ID_RCalDatas_OT053 = value; } }
        public string ID_RCalDatas_OT054 { get { return _ID_RCalDatas_OT054; } set { _ID_RCalDatas_OT054 = value; } }
        public string ID_RCalDatas_OT055 { get { return _ID_RCalDatas_OT055; } set { _ID_RCalDatas_OT055 = value; } }
        public string ID_RCalDatas_OT056 { get { return _ID_RCalDatas_OT056; } set { _ID_RCalDatas_OT056 = value; } }
        public string ID_RCalDatas_OT057 { get { return _ID_RCalDatas_OT057; } set { _ID_RCalDatas_OT057 = value; } }
        public string ID_RCalDatas_OT058 { get { return _ID_RCalDatas_OT058; } set { _ID_RCalDatas_OT058 = value; } }
        public string ID_RCalDatas_OT059 { get { return _ID_RCalDatas_OT059; } set { _ID_RCalDatas_OT059 = value; } }
        public string ID_RCalDatas_OT060 { get { return _ID_RCalDatas_OT060; } set { _ID_RCalDatas_OT060 = value; } }
        public string ID_RCalDatas_OT061 { get { return _ID_RCalDatas_OT061; } set { _ID_RCalDatas_OT061 = value; } }
        public string ID_RCalDatas_OT062 { get { return _ID_RCalDatas_OT062; } set { _ID_RCalDatas_OT062 = value; } }
        public string ID_RCalDatas_OT063 { get { return _ID_RCalDatas_OT063; } set { _ID_RCalDatas_OT063 = value; } }
        public string ID_RCalDatas_OT064 { get { return _ID_RCalDatas_OT064; } set { _ID_RCalDatas_OT064 = value; } }
        public string ID_RCalDatas_OT065 { get { return _ID_RCalDatas_OT065; } set { _ID_RCalDatas_OT065 = value; } }
        public string ID_RCalDatas_OT066 { get { return _ID_RCalDatas_OT066; } set { _ID_RCalDatas_OT066 = value; } }
        public string ID_RCalDatas_OT067 { get { return _ID_RCalDatas_OT067; } set { _ID_RCalDatas_OT067 = value; } }
        public string ID_RCalDatas_OT068 { get { return _ID_RCalDatas_OT068; } set { _ID_RCalDatas_OT068 = value; } }
        public string ID_RCalDatas_OT069 { get { return _ID_RCalDatas_OT069; } set { _ID_RCalDatas_OT069 = value; } }
        public string ID_RCalDatas_OT070 { get { return _ID_RCalDatas_OT070; } set { _ID_RCalDatas_OT070 = value; } }
        public string ID_RCalDatas_OT071 { get { return _ID_RCalDatas_OT071; } set { _ID_RCalDatas_OT071 = value; } }
        public string ID_RCalDatas_OT072 { get { return _ID_RCalDatas_OT072; } set { _ID_RCalDatas_OT072 = value; } }
        public string ID_RCalDatas_OT073 { get { return _ID_RCalDatas_OT073; } set { _ID_RCalDatas_OT073 = value; } }
        public string ID_RCalDatas_OT074 { get { return _ID_RCalDatas_OT074; } set { _ID_RCalDatas_OT074 = value; } }
        public string ID_RCalDatas_OT075 { get { return _ID_RCalDatas_OT075; } set { _ID_RCalDatas_OT075 = value; } }
        public string ID_RCalDatas_OT076 { get { return _ID_RCalDatas_OT076; } set { _ID_RCalDatas_OT076 = value; } }
        public string ID_RCalDatas_OT077 { get { return _ID_RCalDatas_OT077; } set { _ID_RCalDatas_OT077 = value; } }
        public string ID_RCalDatas_OT078 { get { return _ID_RCalDatas_OT078; } set { _ID_RCalDatas_OT078 = value; } }
        public string ID_RCalDatas_OT079 { get { return _ID_RCalDatas_OT079; } set { _ID_RCalDatas_OT079 = value; } }
        public string ID_RCalDatas_OT080 { get { return _ID_RCalDatas_OT080; } set { _ID_RCalDatas_OT080 = value; } }
        public string ID_RCalDatas_OT081 { get { return _ID_RCalDatas_OT081; } set { _ID_RCalDatas_OT081 = value; } }
        public string ID_RCalDatas_OT082 { get { return _ID_RCalDatas_OT082; } set { _ID_RCalDatas_OT082 = value; } }
        public string ID_RCalDatas_OT083 { get { return _ID_RCalDatas_OT083; } set { _ID_RCalDatas_OT083 = value; } }
        public string ID_RCalDatas_OT084 { get { return _ID_RCalDatas_OT084; } set { _ID_RCalDatas_OT084 = value; } }
        public string ID_RCalDatas_OT085 { get { return _ID_RCalDatas_OT085; } set { _ID_RCalDatas_OT085 = value; } }
        public string ID_RCalDatas_OT086 { get { return _ID_RCalDatas_OT086; } set { _ID_RCalDatas_OT086 = value; } }
        public string ID_RCalDatas_OT087 { get { return _ID_RCalDatas_OT087; } set { _ID_RCalDatas_OT087 = value; } }
        public string ID_RCalDatas_OT088 { get { return _ID_RCalDatas_OT088; } set { _ID_RCalDatas_OT088 = value; } }
        public string ID_RCalDatas_OT089 { get { return _ID_RCalDatas_OT089; } set { _ID_RCalDatas_OT089 = value; } }
        public string ID_RCalDatas_OT090 { get { return _ID_RCalDatas_OT090; } set { _ID_RCalDatas_OT090 = value; } }
        public string ID_RCalDatas_OT091 { get { return _ID_RCalDatas_OT091; } set { _ID_RCalDatas_OT091 = value; } }
        public string ID_RCalDatas_OT092 { get { return _ID_RCalDatas_OT092; } set { _ID_RCalDatas_OT092 = value; } }
        public string ID_RCalDatas_OT093 { get { return _ID_RCalDatas_OT093; } set { _ID_RCalDatas_OT093 = value; } }
        public string ID_RCalDatas_OT094 { get { return _ID_RCalDatas_OT094; } set { _ID_RCalDatas_OT094 = value; } }
        public string ID_RCalDatas_OT095 { get { return _ID_RCalDatas_OT095; } set { _ID_RCalDatas_OT095 = value; } }
        public string ID_RCalDatas_OT096 { get { return _ID_RCalDatas_OT096; } set { _ID_RCalDatas_OT096 = value; } }
        public string ID_RCalDatas_OT097 { get { return _ID_RCalDatas_OT097; } set { _ID_RCalDatas_OT097 = value; } }
        public string ID_RCalDatas_OT098 { get { return _ID_RCalDatas_OT098; } set { _ID_RCalDatas_OT098 = value; } }
        public string ID_RCalDatas_OT099 { get { return _ID_RCalDatas_OT099; } set { _ID_RCalDatas_OT099 = value; } }
        public string ID_RCalDatas_OT100 { get { return _ID_RCalDatas_OT100; } set { _ID_RCalDatas_OT100 = value; } }
        /// <summary>
        /// The DataSettings properties store any int they are given. No range rule is applied.
        /// </summary>
        public int DataSettingsInfringements { get { return _DataSettingsInfringements; } set { _DataSettingsInfringements = value; } }
        /// <summary>
        /// ArchiveShowBegin and ArchiveShowEnd are set separately, and no setter compares them, so
        /// a caller can leave Begin later than End.
        /// </summary>
        public DateTime ArchiveShowBegin { get { return _ArchiveShowBegin; } set { _ArchiveShowBegin = value; } }
        public DateTime ArchiveShowEnd { get { return _ArchiveShowEnd; } set { _ArchiveShowEnd = value; } }
        public int DelayAlarmValidityCard { get { return _DelayAlarmValidityCard; } set { _DelayAlarmValidityCard = value; } }
        public int DataSettingsBonuses { get { return _DataSettingsBonuses; } set { _DataSettingsBonuses = value; } }
        public int DataSettingsExpenses { get { return _DataSettingsExpenses; } set { _DataSettingsExpenses = value; } }
        /// <summary>
        /// The To values are bytes, limited to 0 to 255. The Coef values in the next group are
        /// doubles, and nothing here restricts their sign or size.
        /// </summary>
        public byte DuplicateTransDrivingTo { get { return _DuplicateTransDrivingTo; } set { _DuplicateTransDrivingTo = value; } }
        public byte DuplicateTransWorkingTo { get { return _DuplicateTransWorkingTo; } set { _DuplicateTransWorkingTo = value; } }
        public byte DuplicateTransWaitingTo { get { return _DuplicateTransWaitingTo; } set { _DuplicateTransWaitingTo = value; } }
        public byte DuplicateTransRestingTo { get { return _DuplicateTransRestingTo; } set { _DuplicateTransRestingTo = value; } }
        public byte DuplicateTransDoubleTo { get { return _DuplicateTransDoubleTo; } set { _DuplicateTransDoubleTo = value; } }
        public double DuplicateTransDrivingCoef { get { return _DuplicateTransDrivingCoef; } set { _DuplicateTransDrivingCoef = value; } }
        public double DuplicateTransWorkingCoef { get { return _DuplicateTransWorkingCoef; } set { _DuplicateTransWorkingCoef = value; } }
        public double DuplicateTransWaitingCoef { get { return _DuplicateTransWaitingCoef; } set { _DuplicateTransWaitingCoef = value; } }
        public double DuplicateTransRestingCoef { get { return _DuplicateTransRestingCoef; } set { _DuplicateTransRestingCoef = value; } }
        public double DuplicateTransDoubleCoef { get { return _DuplicateTransDoubleCoef; } set { _DuplicateTransDoubleCoef = value; } }
        /// <summary>
        /// Setting TransAutoUsed or TransAutoRemoval leaves the TransAutoR_ values unchanged,
        /// because each property writes only its own field.
        /// </summary>
        public bool TransAutoUsed { get { return _TransAutoUsed; } set { _TransAutoUsed = value; } }
        public bool TransAutoRemoval { get { return _TransAutoRemoval; } set { _TransAutoRemoval = value; } }
        public byte TransAutoR_Activity { get { return _TransAutoR_Activity; } set { _TransAutoR_Activity = value; } }
        public int TransAutoR_Duration { get { return _TransAutoR_Duration; } set { _TransAutoR_Duration = value; } }
        public bool TransAutoR_BetweenPeriods { get { return _TransAutoR_BetweenPeriods; } set { _TransAutoR_BetweenPeriods = value; } }
        public byte TransAutoR_BetweenPeriodsActivity { get { return _TransAutoR_BetweenPeriodsActivity; } set { _TransAutoR_BetweenPeriodsActivity = value; } }
        /// <summary>
        /// The getter returns the stored array itself, which is null on a fresh object, so changes
        /// made through the returned reference affect this setting.
        /// </summary>
        public byte[] TCalActivityIndexIsActiveInf { get { return _TCalActivityIndexIsActiveInf; } set { _TCalActivityIndexIsActiveInf = value; } }
        public int XMDTPWhileNoOthersDataToleranceDuration { get { return _XMDTPWhileNoOthersDataToleranceDuration; } set { _XMDTPWhileNoOthersDataToleranceDuration = value; } }
        /// <summary>
        /// Setting this replaces the value computed at construction. On an untouched object,
        /// reading it returns the day five years back that was computed when the object was built.
        /// </summary>
        public DateTime DateBeginDataAcquisition { get { return _DateBeginDataAcquisition; } set { _DateBeginDataAcquisition = value; } }
        /// <summary>
        /// Any string, including null, is stored as given.
        /// </summary>
        public string File1BDestination { get { return _File1BDestination; } set { _File1BDestination = value; } }
        public int NightTimePenibilityBegin { get { return _NightTimePenibilityBegin; } set { _NightTimePenibilityBegin = value; } }
        public int NightTimePenibilityEnd { get { return _NightTimePenibilityEnd; } set { _NightTimePenibilityEnd = value; } }

        /// <summary>
        /// This property is written in block form but behaves like the one-line properties above:
        /// get returns the field and set stores the value.
        /// </summary>
        public byte MultiCountryInfringement
        {
            get { return _MultiCountryInfringement; }
            set { _MultiCountryInfringement = value; }
        }

        #endregion

        #endregion

        #region BASE OBJECT BUSINESS : Liste des propriétés et constantes des propriétés statiques

        /// <summary>
        /// This is the only constructor. Field initializers have already run before its body, so
        /// starting values such as DateBeginDataAcquisition are in place before InitParamSolidDB
        /// runs.
        /// </summary>
        public ParamSolidDB()
        {
            // The FkBusinessObject constructor runs before this body. The assignments made inside
            // InitParamSolidDB therefore replace anything that constructor may have put in
            // TableName, PrimaryKey or _allPropertiesSaving.
            InitParamSolidDB();
        }

        /// <summary>
        /// This method is public and can be called again at any time. Each call sets TableName and
        /// PrimaryKey to the same values and replaces _allPropertiesSaving with a new list,
        /// discarding any entries a caller had added to the old one. Property values are not
        /// touched, so calling it does not reset any setting.
        /// </summary>
        public void InitParamSolidDB()
        {
            // TableName receives the bare table name. The FullStr constants repeat this name as
            // literals rather than reading it from here.
            TableName = DatatableName;
            // PrimaryKey receives the bare column PK_PDB, not the table-qualified
            // PrimaryKeyWithTableName.
            PrimaryKey = PrimaryKeyColumn;
            // This builds a per-instance list of bare names in the same order as AllPropertiesTsl
            // without its leading key, so _allPropertiesSaving[i] equals AllPropertiesTsl[i + 1].
            // Because each instance builds its own list, changes to one object's list do not reach
            // another's, unlike the static lists. A setting left out of this list still exists as
            // a property but is absent here.
            _allPropertiesSaving = new List<string>
                                       {                               
ID_PC_CountryTsl, 
ID_PC_CountryWageTsl, 
FirstDayOfWeekTsl, 
ShowVehicleByTsl, 
FuelPriceByLitreTsl, 
NbTimes_EEC_RulesTsl, 
DelayAlarmTachoTsl, 
DelayAlarmCardTsl, 
ThresholdTachoOrangeTsl, 
ThresholdCardOrangeTsl, 
MDTP_Management_FoundFilesTsl, 
AuditTimeStampTsl, 
GMTTimeTsl, 
SummerTimeTsl, 
SummerTimeThresholdTsl, 
VersionTsl, 
TCalActivityIndexIsActiveTsl, 
PCParamManagerTsl, 
NightTimeBeginTsl, 
NightTimeEndTsl, 
CompanyTypeTruckOrBusTsl, 
CompanyTypeNameTsl, 
ThresholdAlerteDayTsl, 
ThresholdAlerteWeekTsl, 
ThresholdAlerteMonthTsl, 
XMDTPLongerEventThresholdTsl, 
XMDTPLongerDrivingTimeTsl, 
XMDTPLongerWorkTimeTsl, 
XMDTPLongerWaitingTimeTsl, 
XMDTPTakeEventBeforeLastArchiveDateTsl, 
ParametersArrayTsl, 
ID_RCalDatas_OT001Tsl, 
ID_RCalDatas_OT002Tsl, 
ID_RCalDatas_OT003Tsl, 
ID_RCalDatas_OT004Tsl, 
ID_RCalDatas_OT005Tsl, 
ID_RCalDatas_OT006Tsl, 
ID_RCalDatas_OT007Tsl, 
ID_RCalDatas_OT008Tsl, 
ID_RCalDatas_OT009Tsl, 
ID_RCalDatas_OT010Tsl, 
ID_RCalDatas_OT011Tsl, 
ID_RCalDatas_OT012Tsl, 
ID_RCalDatas_OT013Tsl, 
ID_RCalDatas_OT014Tsl, 
ID_RCalDatas_OT015Tsl, 
ID_RCalDatas_OT016Tsl, 
ID_RCalDatas_OT017Tsl, 
ID_RCalDatas_OT018Tsl, 
ID_RCalDatas_OT019Tsl, 
ID_RCalDatas_OT020Tsl, 
ID_RCalDatas_OT021Tsl, 
ID_RCalDatas_OT022Tsl, 
ID_RCalDatas_OT023Tsl, 
ID_RCalDatas_OT024Tsl, 
ID_RCalDatas_OT025Tsl, 
ID_RCalDatas_OT026Tsl, 
ID_RCalDatas_OT027Tsl, 
ID_RCalDatas_OT028Tsl, 
ID_RCalDatas_OT029Tsl, 
ID_RCalDatas_OT030Tsl, 
ID_RCalDatas_OT031Tsl, 
ID_RCalDatas_OT032Tsl, 
ID_RCalDatas_OT033Tsl, 
ID_RCalDatas_OT034Tsl, 
ID_RCalDatas_OT035Tsl, 
ID_RCalDatas_OT036Tsl, 
ID_RCalDatas_OT037Tsl, 
ID_RCalDatas_OT038Tsl, 
ID_RCalDatas_OT039Tsl, 
ID_RCalDatas_OT040Tsl, 
ID_RCalDatas_OT041Tsl, 
ID_RCalDatas_OT042Tsl, 
ID_RCalDatas_OT043Tsl, 
ID_RCalDatas_OT044Tsl, 
ID_RCalDatas_OT045Tsl, 
ID_RCalDatas_OT046Tsl, 
ID_RCalDatas_OT047Tsl, 
ID_RCalDatas_OT048Tsl, 
ID_RCalDatas_OT049Tsl, 
ID_RCalDatas_OT050Tsl, 
DataSettingsInfringementsTsl, 
ArchiveShowBeginTsl, 
ArchiveShowEndTsl, 
DelayAlarmValidityCardTsl, 
DataSettingsBonusesTsl, 
DataSettingsExpensesTsl, 
DuplicateTransDrivingToTsl, 
DuplicateTransDrivingCoefTsl, 
DuplicateTransWorkingToTsl, 
DuplicateTransWorkingCoefTsl, 
DuplicateTransWaitingToTsl, 
DuplicateTransWaitingCoefTsl, 
DuplicateTransRestingToTsl, 
DuplicateTransRestingCoefTsl, 
DuplicateTransDoubleToToTsl, 
DuplicateTransDoubleCoefTsl, 
TransAutoUsedTsl, 
TransAutoRemovalTsl, 
TransAutoR_ActivityTsl, 
TransAutoR_DurationTsl, 
TransAutoR_BetweenPeriodsTsl, 
TransAutoR_BetweenPeriodsActivityTsl, 
TCalActivityIndexIsActiveInfTsl, 
ID_RCalDatas_OT051Tsl, 
ID_RCalDatas_OT052Tsl, 
ID_RCalDatas_OT053Tsl, 
ID_RCalDatas_OT054Tsl, 
ID_RCalDatas_OT055Tsl, 
ID_RCalDatas_OT056Tsl, 
ID_RCalDatas_OT057Tsl, 
ID_RCalDatas_OT058Tsl, 
ID_RCalDatas_OT059Tsl, 
ID_RCalDatas_OT060Tsl, 
ID_RCalDatas_OT061Tsl, 
ID_RCalDatas_OT062Tsl, 
ID_RCalDatas_OT063Tsl, 
ID_RCalDatas_OT064Tsl, 
ID_RCalDatas_OT065Tsl, 
ID_RCalDatas_OT066Tsl, 
ID_RCalDatas_OT067Tsl, 
ID_RCalDatas_OT068Tsl, 
ID_RCalDatas_OT069Tsl, 
ID_RCalDatas_OT070Tsl, 
ID_RCalDatas_OT071Tsl, 
ID_RCalDatas_OT072Tsl, 
ID_RCalDatas_OT073Tsl, 
ID_RCalDatas_OT074Tsl, 
ID_RCalDatas_OT075Tsl, 
ID_RCalDatas_OT076Tsl, 
ID_RCalDatas_OT077Tsl, 
ID_RCalDatas_OT078Tsl, 
ID_RCalDatas_OT079Tsl, 
ID_RCalDatas_OT080Tsl, 
ID_RCalDatas_OT081Tsl, 
ID_RCalDatas_OT082Tsl, 
ID_RCalDatas_OT083Tsl, 
ID_RCalDatas_OT084Tsl, 
ID_RCalDatas_OT085Tsl, 
ID_RCalDatas_OT086Tsl, 
ID_RCalDatas_OT087Tsl, 
ID_RCalDatas_OT088Tsl, 
ID_RCalDatas_OT089Tsl, 
ID_RCalDatas_OT090Tsl, 
ID_RCalDatas_OT091Tsl, 
ID_RCalDatas_OT092Tsl, 
ID_RCalDatas_OT093Tsl, 
ID_RCalDatas_OT094Tsl, 
ID_RCalDatas_OT095Tsl, 
ID_RCalDatas_OT096Tsl, 
ID_RCalDatas_OT097Tsl, 
ID_RCalDatas_OT098Tsl, 
ID_RCalDatas_OT099Tsl, 
ID_RCalDatas_OT100Tsl, 
XMDTPWhileNoOthersDataToleranceDurationTsl, 
DateBeginDataAcquisitionTsl, 
File1BDestinationTsl, 
NightTimePenibilityBeginTsl, 
NightTimePenibilityEndTsl, 
MultiCountryInfringementTsl 
                                };
        }

        /// <summary>
        /// The body is empty. The class holds only strings, arrays, value types and lists, none of
        /// them disposable, so calling Dispose has no effect and the object remains usable
        /// afterwards.
        /// </summary>
        public void Dispose(){}

        #endregion
    }
}
