/*
 * Holds application-wide constants and small static helpers: display sizes, year bounds,
 * punctuation fragments, product names, functions that turn period, weekday and month values into
 * localized labels from Languages.Strings, a right-substring helper and a decimal-format chooser.
 * Apart from DefaultYearsList, which builds its list from MIN_YEAR and MAX_YEAR and caches it in
 * the private years field, the helpers do not call one another. MAX_YEAR is the only year bound
 * that is not a constant. It is evaluated once, when the type is first initialized, so the year
 * list reflects the clock at that moment and not at each call.
 */
using System;
using System.Collections.Generic;
namespace SL_Tools.Constants
{
    using Languages = global::Languages;
    /// <summary>
    /// Constantes générales de l'application
    /// </summary>
    public class Generals
    {
        public const string TMP_PKID = "tmp";
        public const int SOLIDSPID_DATABASES_VERSION = 110;
        public const int SOLID_DATABASES_VERSION = 589;
        public const int VIGNETTE_WIDTH = 16;
        public const int VIGNETTE_HEIGHT = 16;
        public const int PIC_WIDTH = 194;
        public const int PIC_HEIGHT = 145;
        public const int WINDOWS_WIDTH_MIN = 1270;
        public const int WINDOWS_HEIGHT_MIN = 732;
        public const int MIN_YEAR = 2000;
        /// <summary>
        /// Read from the system clock once, during type initialization, as the current year plus
        /// one. It does not advance if the process keeps running into a new year, and as a
        /// non-readonly static field any code can reassign it.
        /// </summary>
        public static int MAX_YEAR = System.DateTime.Now.Year+1;
        /// <summary>
        /// Equal to the standard Windows wheel delta for a single notch of the mouse wheel.
        /// </summary>
        public const int MOUSE_WHEEL_ONE_POSITION_VALUE = 120;
        public const string UNKNOW_TYPE = "UNKNOWED";
        /// <summary>
        /// BEGIN_TRACE ends with a newline and END_TRACE starts with one, so traced text wrapped
        /// between them sits on its own lines between the two markers.
        /// </summary>
        public const string BEGIN_TRACE = "---BEGIN TRACE--||\n";
        public const string END_TRACE = "\n--END TRACE---||\n";
        public const string CRLF = "\r\n";
        public const double NBSEC_HOURS = 3600;
        /// <summary>
        /// Evaluates at compile time to 3600 * 24 = 86400 seconds.
        /// </summary>
        public const double NBSEC_DAY = NBSEC_HOURS * 24;
        /// <summary>
        /// The integer product 60 * 4 = 240 is computed first, so the value is 1 / 240, about
        /// 0.0041667. The 1f literal keeps the division in floating point; integer division would
        /// give 0.
        /// </summary>
        public const float SECOND_DEGREE = 1f / (60 * 4);
        /// <summary>
        /// Punctuation and spacing fragments for building labels. The numeric suffix tells where
        /// the extra space sits: TWOPTS1 has a space on both sides of the colon, TWOPTS2 only
        /// before it.
        /// </summary>
        public const string TWOPTS1 = " : ";
        public const string TWOPTS2 = " :";
        public const string SPACE1 = " ";
        public const string SPACE2 = "  ";
        public const string BOTHPARENTHESIS = "()";
        public const string LEFTPARENTHESIS = "(";
        public const string LEFTPARENTHESIS1 = " (";
        public const string RIGHTPARENTHESIS = ")";
        public const string RIGHTPARENTHESIS1 = ") ";
        public const string DOT = ".";
        public const string DOT1 = ". ";
        public const string DOT2 = " .";
        public const string PLUS2 = " + ";
        
        public const string SOLIDDBM_CONFIGFILENAME = "SolidDatabaseManager.xml";
        public const string SOLIDDBM_SOFTWARENAME = "SolidDatabaseManager";
        public const string WEBSERVICESOLIDCLIENTNAME = "WSSolidClient";
        public const string SOFTWARENAME_SOLID = "SOLID";
        public const string SOFTWARENAME_SOLIDSCAN = "SOLIDSCAN";
        public const string SOFTWARENAME_SOLIDRAPID = "RapidSolid";
        public const string SOFTWARENAME_SOLIDSTATION = "BOLID";
        public const string SOFTWARENAME_SOLIDPARC = "SOLIDPARC";
        public const string SOFTWARENAME_SOLIDSPID = "SOLIDSPID";

        /// <summary>
        /// Cache for DefaultYearsList; it stays null until the getter first runs.
        /// </summary>
        private static List<int> years = null;
        /// <summary>
        /// Liste des années par défaut de définition de l'alimentaiton
        /// de MIN_YEAR à MAX_YEAR inclus.
        /// </summary>        
        public static List<int> DefaultYearsList
        {
            get
            {
                // The list is built only on the first read. Later reads return the same List
                // instance, so an item one caller adds or removes is seen by every other caller.
                if (years == null)
                {
                    years = new List<int>();
                    // Both ends are inclusive, so the list holds MAX_YEAR - MIN_YEAR + 1 entries,
                    // which is the year at type initialization minus 1998.
                    for (int i = MIN_YEAR; i <= MAX_YEAR; i++)
                        years.Add(i);
                }
                return years;
            }
        }

        /// <summary>
        /// These lists are public and not readonly, so any caller can replace or change them for
        /// the whole process.
        /// </summary>
        public static List<int> ListPersonImgEmptySizes = new List<int>() { 3086, 3172, 3194 };
        public static List<int> ListPersonVignetteEmptySizes = new List<int>() { 2723 };
        public static List<int> ListVehicleImgEmptySizes = new List<int>() { 4699, 4827, 4769 };
        public static List<int> ListVehicleVignetteEmptySizes = new List<int>() { 3584, 3578, 3573 };
        public static List<int> ListEnterpriseImgEmptySizes = new List<int>() { 5297, 5414, 5369 };
        public static List<int> ListEnterpriseVignetteEmptySizes = new List<int>() { 3856 };

        /// <summary>
        /// Any value that no listed case matches, including a number outside the enumeration, falls
        /// through to the ANNUAL label rather than an empty string.
        /// </summary>
        public static string PeriodModeLabel(Enums.ESelectedPeriod per)
        {
            string result = string.Empty;

            switch (per)
            {
                case Enums.ESelectedPeriod.Daily:
                    result = Languages.Strings.DAILY2;
                    break;
                case Enums.ESelectedPeriod.Monthly:
                    result = Languages.Strings.MONTHLY;
                    break;
                case Enums.ESelectedPeriod.None:
                    result = Languages.Strings.NONE;
                    break;
                case Enums.ESelectedPeriod.Quadrimester:
                    result = Languages.Strings.QUADRIMESTRIAL;
                    break;
                case Enums.ESelectedPeriod.Semester:
                    result = Languages.Strings.BIANNUAL;
                    break;
                case Enums.ESelectedPeriod.Trimester:
                    result = Languages.Strings.QUATERLY;
                    break;
                case Enums.ESelectedPeriod.Weekly:
                    result = Languages.Strings.WEEKLY;
                    break;
                case Enums.ESelectedPeriod.Specify:
                    result = Languages.Strings.CUSTOM;
                    break;
                default:
                    result = Languages.Strings.ANNUAL;
                    break;
            }
            return result;
        }

        /// <summary>
        /// All seven DayOfWeek members are covered, so only an out-of-range integer cast to
        /// DayOfWeek reaches the end and returns the empty string.
        /// </summary>
        public static string DayOfWeekLabel(DayOfWeek dw)
        {
            string result = string.Empty;
            switch (dw)
            {
                case DayOfWeek.Friday:
                    result = Languages.Strings.FRIDAY;
                    break;
                case DayOfWeek.Monday:
                    result = Languages.Strings.MONDAY;
                    break;
                case DayOfWeek.Saturday:
                    result = Languages.Strings.SATURDAY;
                    break;
                case DayOfWeek.Sunday:
                    result = Languages.Strings.SUNDAY;
                    break;
                case DayOfWeek.Thursday:
                    result = Languages.Strings.THURSDAY;
                    break;
                case DayOfWeek.Tuesday:
                    result = Languages.Strings.TUESDAY;
                    break;
                case DayOfWeek.Wednesday:
                    result = Languages.Strings.WEDNESDAY;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Libellé du mois X en toute lettres.
        /// </summary>
        /// <param name="month"></param>
        /// <returns></returns>
        public static string MonthOfDateLabel(int month)
        {
            string result = string.Empty;
            // The integer is cast straight to EMonthNameEnum, so which number gives which month
            // follows that enum's underlying values. An integer matching none of the twelve cases
            // returns the empty string without error.
            switch ((SL_ToolsSLV.Time.GMT.EMonthNameEnum)month)
            {
                case SL_ToolsSLV.Time.GMT.EMonthNameEnum.January:
                    result = Languages.Strings.JANUARY;
                    break;
                case SL_ToolsSLV.Time.GMT.EMonthNameEnum.February:
                    result = Languages.Strings.FEBRUARY;
                    break;
                case SL_ToolsSLV.Time.GMT.EMonthNameEnum.March:
                    result = Languages.Strings.MARCH;
                    break;
                case SL_ToolsSLV.Time.GMT.EMonthNameEnum.April:
                    result = Languages.Strings.APRIL;
                    break;
                case SL_ToolsSLV.Time.GMT.EMonthNameEnum.May:
                    result = Languages.Strings.MAY;
                    break;
                case SL_ToolsSLV.Time.GMT.EMonthNameEnum.June:
                    result = Languages.Strings.JUNE;
                    break;
                case SL_ToolsSLV.Time.GMT.EMonthNameEnum.July:
                    result = Languages.Strings.JULY;
                    break;
                case SL_ToolsSLV.Time.GMT.EMonthNameEnum.August:
                    result = Languages.Strings.AUGUST;
                    break;
                case SL_ToolsSLV.Time.GMT.EMonthNameEnum.September:
                    result = Languages.Strings.SEPTEMBER;
                    break;
                case SL_ToolsSLV.Time.GMT.EMonthNameEnum.October:
                    result = Languages.Strings.OCTOBER;
                    break;
                case SL_ToolsSLV.Time.GMT.EMonthNameEnum.November:
                    result = Languages.Strings.NOVEMBER;
                    break;
                case SL_ToolsSLV.Time.GMT.EMonthNameEnum.December:
                    result = Languages.Strings.DECEMBER;
                    break;
            }
            return result;
        }


        /// <summary>
        /// Extrait les X dernier caractères d'une chaine.
        /// </summary>
        /// <param name="strParam"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string Right(string strParam, int length)
        {
            // Starts at Length - length: Right("ABCDE", 2) starts at index 3 and returns "DE". A
            // negative length, or one longer than the string, makes Substring throw
            // ArgumentOutOfRangeException; a null string throws NullReferenceException.
            return strParam.Substring(strParam.Length - length, length);
        }

        /// <summary>
        /// Retourne le taux de format en fonction du nombre de décimale.
        /// </summary>
        /// <param name="wageHourlyRateDec"></param>
        /// <returns></returns>
        public static string GetRateformat(byte wageHourlyRateDec)
        {
            // Values 0 to 2 give "0.00", 3 gives "0.000" and 4 gives "0.0000". Values above 4,
            // such as 5, match no branch and keep this two-decimal default.
            string rateFormat = "0.00";
            if (wageHourlyRateDec <= 2)
            {
                rateFormat = "0.00";
            }
            else if (wageHourlyRateDec == 3)
            {
                rateFormat = "0.000";
            }
            else if (wageHourlyRateDec == 4)
            {
                rateFormat = "0.0000";
            }


            return rateFormat;
        }
    }
}
