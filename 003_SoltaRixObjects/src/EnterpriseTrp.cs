/*
 * Holds extra enterprise settings on top of the Enterprise base object as plain get/set properties
 * with defaults. The constructor calls InitEnterpriseTrp, which fills the inherited
 * _allPropertiesSaving list with the names of the properties to save, both inherited and declared
 * here. Static tables give each new property its bare name (Tsl) and its name prefixed with
 * "F_Enterprise." (FullStr). They also gather these, with inherited names, into AllPropertiesTsl
 * and AllPropertiesFullStr for queries over many properties. ControlEmptyImage is a static helper
 * that sets the image and vignette byte arrays to null when their lengths match listed empty
 * sizes.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;

namespace SoltaRix.Objects
{
    /// <summary>
    /// FullStr names here use the literal prefix "F_Enterprise" rather than a table-name constant.
    /// Static field initializers run in textual order, so the FullStr and Tsl fields must stay
    /// above AllPropertiesFullStr and AllPropertiesTsl; moved below them, the lists would capture
    /// null entries. AllPropertiesTsl starts with FkBusinessObject.PkIdPropertyName, while
    /// AllPropertiesFullStr has no key entry. The two lists therefore differ in length by one and
    /// don't line up by index.
    /// </summary>
    public class EnterpriseTrp : Enterprise, IDisposable
    {
        #region Properties

        /// <summary>
        /// Both folder paths start at the SL_ToolsSLV empty-string constant rather than
        /// string.Empty, so a check for an unset folder should compare against that same constant.
        /// </summary>
        public string FolderArchiveCard1B { get { return _FolderArchiveCard1B; } set { _FolderArchiveCard1B = value; } }
        private string _FolderArchiveCard1B = SL_ToolsSLV.Constants.EmptyValues.STRING;

        public string FolderCopyMDTP { get { return _FolderCopyMDTP; } set { _FolderCopyMDTP = value; } }
        private string _FolderCopyMDTP = SL_ToolsSLV.Constants.EmptyValues.STRING;

        /// <summary>
        /// DP_AccesArticle10 is stored as a byte, so it holds only 0 to 255, and a new object
        /// starts at 0.
        /// </summary>
        public byte DP_AccesArticle10 { get { return _DP_AccesArticle10; } set { _DP_AccesArticle10 = value; } }
        private byte _DP_AccesArticle10 = 0;

        public bool RoadControl { get { return _RoadControl; } set { _RoadControl = value; } }
        private bool _RoadControl = false;

        /// <summary>
        /// Starts at the SL_ToolsSLV empty byte constant, not a literal, so compare against that
        /// constant to detect an unset default.
        /// </summary>
        public byte ExpensesDefault { get { return _ExpensesDefault; } set { _ExpensesDefault = value; } }
        private byte _ExpensesDefault = SL_ToolsSLV.Constants.EmptyValues.BYTE;

        /// <summary>
        /// Defaults to 1, and the setter performs no range check, so 0 or any other byte value is
        /// stored as given.
        /// </summary>
        public byte FirstDayOfWage { get { return _FirstDayOfWage; } set { _FirstDayOfWage = value; } }
        private byte _FirstDayOfWage = 1;

        /// <summary>
        /// Defaults to false, like OtherTimes_CalculateDuration below it.
        /// </summary>
        public bool OtherTimesByDatabase { get { return _OtherTimesByDatabase; } set { _OtherTimesByDatabase = value; } }
        private bool _OtherTimesByDatabase = false;

        public bool OtherTimes_CalculateDuration { get { return _OtherTimes_CalculateDuration; } set { _OtherTimes_CalculateDuration = value; } }
        private bool _OtherTimes_CalculateDuration = false;

        /// <summary>
        /// This is the only OtherTimes flag that defaults to true, so a new object has it set
        /// before any value is loaded.
        /// </summary>
        public bool OtherTimes_DontUseWith { get { return _OtherTimes_DontUseWith; } set { _OtherTimes_DontUseWith = value; } }
        private bool _OtherTimes_DontUseWith = true;

        /// <summary>
        /// Defaults to 5, and as a byte it can never exceed 255.
        /// </summary>
        public byte OtherTimes_NbDaysMax { get { return _OtherTimes_NbDaysMax; } set { _OtherTimes_NbDaysMax = value; } }
        private byte _OtherTimes_NbDaysMax = 5;

        /// <summary>
        /// Defaults to 54000, above the OtherTimes_DayDurationMin default of 25200. The setters
        /// don't enforce Min ≤ Max, so code reading both values must not assume that order.
        /// </summary>
        public Int32 OtherTimes_DayDurationMax { get { return _OtherTimes_DayDurationMax; } set { _OtherTimes_DayDurationMax = value; } }
        private Int32 _OtherTimes_DayDurationMax = 54000;

        public Int32 OtherTimes_DayDurationMin { get { return _OtherTimes_DayDurationMin; } set { _OtherTimes_DayDurationMin = value; } }
        private Int32 _OtherTimes_DayDurationMin = 25200;

        /// <summary>
        /// Defaults to 1 and, as a byte, is limited to 0 to 255.
        /// </summary>
        public byte OtherTimes_NbMonthAverage { get { return _OtherTimes_NbMonthAverage; } set { _OtherTimes_NbMonthAverage = value; } }
        private byte _OtherTimes_NbMonthAverage = 1;

        /// <summary>
        /// Plain flag that defaults to false and has no linked behaviour in this class.
        /// </summary>
        public bool AETR { get { return _AETR; } set { _AETR = value; } }
        private bool _AETR = false;

        /// <summary>
        /// An Int32 count that defaults to 0, while VacationSecondCounter beside it is a flag that
        /// defaults to false.
        /// </summary>
        public Int32 VacationNbFridayDouble { get { return _VacationNbFridayDouble; } set { _VacationNbFridayDouble = value; } }
        private Int32 _VacationNbFridayDouble = 0;

        public bool VacationSecondCounter { get { return _VacationSecondCounter; } set { _VacationSecondCounter = value; } }
        private bool _VacationSecondCounter = false;

        /// <summary>
        /// NightTimeBegin and NightTimeEnd both default to 0 and NightTimeActive to false, so a
        /// fresh object has a zero-width night window that is switched off. The setters accept any
        /// Int32, negatives included, and don't require Begin to be below End.
        /// </summary>
        public Int32 NightTimeBegin { get { return _NightTimeBegin; } set { _NightTimeBegin = value; } }
        private Int32 _NightTimeBegin = 0;

        public Int32 NightTimeEnd { get { return _NightTimeEnd; } set { _NightTimeEnd = value; } }
        private Int32 _NightTimeEnd = 0;

        public bool NightTimeActive { get { return _NightTimeActive; } set { _NightTimeActive = value; } }
        private bool _NightTimeActive = false;

        /// <summary>
        /// Defaults to string.Empty, unlike the folder paths above, and no format check is made
        /// when it is assigned.
        /// </summary>
        public string SiretNumber { get { return _SiretNumber; } set { _SiretNumber = value; } }
        private string _SiretNumber = string.Empty;

        #endregion

        #region Constructeurs

        /// <summary>
        /// Runs InitEnterpriseTrp so every new instance carries its saving list without a separate
        /// call.
        /// </summary>
        public EnterpriseTrp()
        {
            InitEnterpriseTrp();
        }

        #endregion

        #region Méthodes


        /// <summary>
        /// Assigns a new list on each call, so calling it again rebuilds the saving list instead of
        /// appending duplicates and discards any names added to the previous list.
        /// </summary>
        public void InitEnterpriseTrp()
        {
            // Names the inherited properties first, then those declared here, in an order
            // different from AllPropertiesTsl and without the key name. Code must not assume the
            // two lists match index by index.
            this._allPropertiesSaving = new List<string>
            {
                CodeTsl,
                NameTsl,
                ID_FP_ManagerTsl,
                MaxPayedVacationDaysTsl,
                EndVacationDateTsl,
                NbPersonTsl,
                DeleguePersonnelTsl,
                EnterpriseImgTsl,
                ID_PPT_PersonTypeTsl,
                AuditTimeStampTsl,
                EnterpriseVignetteTsl,
                DateCreateTsl,
                InactiveTsl,
                FolderArchiveCard1BTsl,
                FolderCopyMDTPTsl,
                DP_AccesArticle10Tsl,
                RoadControlTsl,
                ExpensesDefaultTsl,
                FirstDayOfWageTsl,
                OtherTimesByDatabaseTsl,
                OtherTimes_CalculateDurationTsl,
                OtherTimes_DontUseWithTsl,
                OtherTimes_NbDaysMaxTsl,
                OtherTimes_DayDurationMaxTsl,
                OtherTimes_DayDurationMinTsl,
                OtherTimes_NbMonthAverageTsl,
                AETRTsl,
                VacationNbFridayDoubleTsl,
                VacationSecondCounterTsl,
                NightTimeBeginTsl,
                NightTimeEndTsl,
                NightTimeActiveTsl,
                SiretNumberTsl
            };
        }

        /// <summary>
        /// Edits the given object in place and returns nothing, and a null argument throws
        /// NullReferenceException on the first property read. Each array is tested on its own, so
        /// one can be cleared while the other is kept.
        /// </summary>
        public static void ControlEmptyImage(EnterpriseTrp entTrp)
        {
            // The null test comes first, so Length is never read on a missing image. For example,
            // if ListEnterpriseImgEmptySizes holds some length N and the image has exactly N
            // bytes, EnterpriseImg becomes null; any other length leaves it unchanged.
            if (entTrp.EnterpriseImg != null &&
                SL_Tools.Constants.Generals.ListEnterpriseImgEmptySizes.Contains(entTrp.EnterpriseImg.Length))
            {
                entTrp.EnterpriseImg = null;

            }
            // Applies the same rule to the vignette but checks against its own size list, so the
            // image and vignette can have different empty lengths.
            if (entTrp.EnterpriseVignette != null &&
                SL_Tools.Constants.Generals.ListEnterpriseVignetteEmptySizes.Contains(entTrp.EnterpriseVignette.Length))
            {
                entTrp.EnterpriseVignette = null;

            }
        }

        /// <summary>
        /// Has an empty body, so disposing an instance frees nothing and leaves the object fully
        /// usable.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
        #region Noms completes des proprietes

        /// <summary>Nom complet de la propriété FolderArchiveCard1B</summary>
        public static readonly string FolderArchiveCard1BFullStr = "F_Enterprise" + "." + "FolderArchiveCard1B";
        /// <summary>Nom complet de la propriété FolderCopyMDTP</summary>
        public static readonly string FolderCopyMDTPFullStr = "F_Enterprise" + "." + "FolderCopyMDTP";
        /// <summary>Nom complet de la propriété DP_AccesArticle10</summary>
        public static readonly string DP_AccesArticle10FullStr = "F_Enterprise" + "." + "DP_AccesArticle10";
        /// <summary>Nom complet de la propriété RoadControl</summary>
        public static readonly string RoadControlFullStr = "F_Enterprise" + "." + "RoadControl";
        /// <summary>Nom complet de la propriété ExpensesDefault</summary>
        public static readonly string ExpensesDefaultFullStr = "F_Enterprise" + "." + "ExpensesDefault";
        /// <summary>Nom complet de la propriété FirstDayOfWage</summary>
        public static readonly string FirstDayOfWageFullStr = "F_Enterprise" + "." + "FirstDayOfWage";
        /// <summary>Nom complet de la propriété OtherTimesByDatabase</summary>
        public static readonly string OtherTimesByDatabaseFullStr = "F_Enterprise" + "." + "OtherTimesByDatabase";
        /// <summary>Nom complet de la propriété OtherTimes_CalculateDuration</summary>
        public static readonly string OtherTimes_CalculateDurationFullStr = "F_Enterprise" + "." + "OtherTimes_CalculateDuration";
        /// <summary>Nom complet de la propriété OtherTimes_DontUseWith</summary>
        public static readonly string OtherTimes_DontUseWithFullStr = "F_Enterprise" + "." + "OtherTimes_DontUseWith";
        /// <summary>Nom complet de la propriété OtherTimes_NbDaysMax</summary>
        public static readonly string OtherTimes_NbDaysMaxFullStr = "F_Enterprise" + "." + "OtherTimes_NbDaysMax";
        /// <summary>Nom complet de la propriété OtherTimes_DayDurationMax</summary>
        public static readonly string OtherTimes_DayDurationMaxFullStr = "F_Enterprise" + "." + "OtherTimes_DayDurationMax";
        /// <summary>Nom complet de la propriété OtherTimes_DayDurationMin</summary>
        public static readonly string OtherTimes_DayDurationMinFullStr = "F_Enterprise" + "." + "OtherTimes_DayDurationMin";
        /// <summary>Nom complet de la propriété OtherTimes_NbMonthAverage</summary>
        public static readonly string OtherTimes_NbMonthAverageFullStr = "F_Enterprise" + "." + "OtherTimes_NbMonthAverage";
        /// <summary>Nom complet de la propriété AETR</summary>
        public static readonly string AETRFullStr = "F_Enterprise" + "." + "AETR";
        /// <summary>Nom complet de la propriété VacationNbFridayDouble</summary>
        public static readonly string VacationNbFridayDoubleFullStr = "F_Enterprise" + "." + "VacationNbFridayDouble";
        /// <summary>Nom complet de la propriété VacationSecondCounter</summary>
        public static readonly string VacationSecondCounterFullStr = "F_Enterprise" + "." + "VacationSecondCounter";
        /// <summary>Nom complet de la propriété NightTimeBegin</summary>
        public static readonly string NightTimeBeginFullStr = "F_Enterprise" + "." + "NightTimeBegin";
        /// <summary>Nom complet de la propriété NightTimeEnd</summary>
        public static readonly string NightTimeEndFullStr = "F_Enterprise" + "." + "NightTimeEnd";
        /// <summary>Nom complet de la propriété NightTimeActive</summary>
        public static readonly string NightTimeActiveFullStr = "F_Enterprise" + "." + "NightTimeActive";
        /// <summary>Nom complet de la propriété SiretNumber</summary>
        public static readonly string SiretNumberFullStr = "F_Enterprise" + "." + "SiretNumber";

        #endregion

        #region All full name properties as a string list for queries

        /// <summary>Liste des noms complets pour les requetes sur plusieurs propriétés</summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
        {
            CodeFullStr,
            NameFullStr,
            ID_FP_ManagerFullStr,
            MaxPayedVacationDaysFullStr,
            EndVacationDateFullStr,
            NbPersonFullStr,
            FolderArchiveCard1BFullStr,
            FolderCopyMDTPFullStr,
            DeleguePersonnelFullStr,
            DP_AccesArticle10FullStr,
            RoadControlFullStr,
            ExpensesDefaultFullStr,
            FirstDayOfWageFullStr,
            EnterpriseImgFullStr,
            ID_PPT_PersonTypeFullStr,
            OtherTimesByDatabaseFullStr,
            OtherTimes_CalculateDurationFullStr,
            OtherTimes_DontUseWithFullStr,
            OtherTimes_NbDaysMaxFullStr,
            OtherTimes_DayDurationMaxFullStr,
            OtherTimes_DayDurationMinFullStr,
            OtherTimes_NbMonthAverageFullStr,
            AuditTimeStampFullStr,
            EnterpriseVignetteFullStr,
            AETRFullStr,
            DateCreateFullStr,
            InactiveFullStr,
            VacationNbFridayDoubleFullStr,
            VacationSecondCounterFullStr,
            NightTimeBeginFullStr,
            NightTimeEndFullStr,
            NightTimeActiveFullStr,
            SiretNumberFullStr,
        };

        #endregion
        #region Noms des proprietes (Tsl)

        /// <summary>Nom de la propriété FolderArchiveCard1B</summary>
        public static readonly string FolderArchiveCard1BTsl = "FolderArchiveCard1B";
        /// <summary>Nom de la propriété FolderCopyMDTP</summary>
        public static readonly string FolderCopyMDTPTsl = "FolderCopyMDTP";
        /// <summary>Nom de la propriété DP_AccesArticle10</summary>
        public static readonly string DP_AccesArticle10Tsl = "DP_AccesArticle10";
        /// <summary>Nom de la propriété RoadControl</summary>
        public static readonly string RoadControlTsl = "RoadControl";
        /// <summary>Nom de la propriété ExpensesDefault</summary>
        public static readonly string ExpensesDefaultTsl = "ExpensesDefault";
        /// <summary>Nom de la propriété FirstDayOfWage</summary>
        public static readonly string FirstDayOfWageTsl = "FirstDayOfWage";
        /// <summary>Nom de la propriété OtherTimesByDatabase</summary>
        public static readonly string OtherTimesByDatabaseTsl = "OtherTimesByDatabase";
        /// <summary>Nom de la propriété OtherTimes_CalculateDuration</summary>
        public static readonly string OtherTimes_CalculateDurationTsl = "OtherTimes_CalculateDuration";
        /// <summary>Nom de la propriété OtherTimes_DontUseWith</summary>
        public static readonly string OtherTimes_DontUseWithTsl = "OtherTimes_DontUseWith";
        /// <summary>Nom de la propriété OtherTimes_NbDaysMax</summary>
        public static readonly string OtherTimes_NbDaysMaxTsl = "OtherTimes_NbDaysMax";
        /// <summary>Nom de la propriété OtherTimes_DayDurationMax</summary>
        public static readonly string OtherTimes_DayDurationMaxTsl = "OtherTimes_DayDurationMax";
        /// <summary>Nom de la propriété OtherTimes_DayDurationMin</summary>
        public static readonly string OtherTimes_DayDurationMinTsl = "OtherTimes_DayDurationMin";
        /// <summary>Nom de la propriété OtherTimes_NbMonthAverage</summary>
        public static readonly string OtherTimes_NbMonthAverageTsl = "OtherTimes_NbMonthAverage";
        /// <summary>Nom de la propriété AETR</summary>
        public static readonly string AETRTsl = "AETR";
        /// <summary>Nom de la propriété VacationNbFridayDouble</summary>
        public static readonly string VacationNbFridayDoubleTsl = "VacationNbFridayDouble";
        /// <summary>Nom de la propriété VacationSecondCounter</summary>
        public static readonly string VacationSecondCounterTsl = "VacationSecondCounter";
        /// <summary>Nom de la propriété NightTimeBegin</summary>
        public static readonly string NightTimeBeginTsl = "NightTimeBegin";
        /// <summary>Nom de la propriété NightTimeEnd</summary>
        public static readonly string NightTimeEndTsl = "NightTimeEnd";
        /// <summary>Nom de la propriété NightTimeActive</summary>
        public static readonly string NightTimeActiveTsl = "NightTimeActive";
        /// <summary>Nom de la propriété SiretNumber</summary>
        public static readonly string SiretNumberTsl = "SiretNumber";

        #endregion

        #region All property names as a string list for queries

        /// <summary>Liste des noms pour les requetes sur plusieurs propriétés</summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
        {
            FkBusinessObject.PkIdPropertyName,
            CodeTsl,
            NameTsl,
            ID_FP_ManagerTsl,
            MaxPayedVacationDaysTsl,
            EndVacationDateTsl,
            NbPersonTsl,
            FolderArchiveCard1BTsl,
            FolderCopyMDTPTsl,
            DeleguePersonnelTsl,
            DP_AccesArticle10Tsl,
            RoadControlTsl,
            ExpensesDefaultTsl,
            FirstDayOfWageTsl,
            EnterpriseImgTsl,
            ID_PPT_PersonTypeTsl,
            OtherTimesByDatabaseTsl,
            OtherTimes_CalculateDurationTsl,
            OtherTimes_DontUseWithTsl,
            OtherTimes_NbDaysMaxTsl,
            OtherTimes_DayDurationMaxTsl,
            OtherTimes_DayDurationMinTsl,
            OtherTimes_NbMonthAverageTsl,
            AuditTimeStampTsl,
            EnterpriseVignetteTsl,
            AETRTsl,
            DateCreateTsl,
            InactiveTsl,
            VacationNbFridayDoubleTsl,
            VacationSecondCounterTsl,
            NightTimeBeginTsl,
            NightTimeEndTsl,
            NightTimeActiveTsl,
            SiretNumberTsl,
        };

        #endregion
}
    }
