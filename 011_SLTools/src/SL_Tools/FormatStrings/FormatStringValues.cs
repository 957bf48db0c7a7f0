using System;
using System.Globalization;
using SL_ToolsSLV.Formats;

namespace SL_Tools.FormatStrings
{
    /// <summary>
    /// Chaînes de format partagées (dates, heures, requêtes SQL), lues par une instance unique.
    /// </summary>
    public class FormatStringValues
    {
        #region ENUM

        public enum FormatStringsEnum
        {
            ShortDateTime,
            DateAndHour,
            FileDateTime,
            Solid_DateTimeFrComplete,
            Solid_DateTimeYear,
            Solid_DateLongPlus,
            Solid_TimeHHmm,
            Solid_DayDay,
            Solid_DateMonthYear,
            LoSB_STATUSMGN_NEWDAYSTARTS
        }

        #endregion

        #region CONST

        /// <summary>
        /// Style 120 de CONVERT(DATETIME,'...',120) : ODBC canonique, yyyy-mm-dd hh:mi:ss.
        /// </summary>
        private const string SQL_DATETIME_COMPLETE = "yyyy-MM-dd HH:mm:ss";

        #endregion

        private static FormatStringValues _DefaultInstance;

        public static FormatStringValues DefaultInstance
        {
            get
            {
                if (_DefaultInstance == null)
                {
                    _DefaultInstance = new FormatStringValues();
                }
                return _DefaultInstance;
            }
        }

        #region Tools

        public string GetFormatString(FormatStringsEnum format)
        {
            string retValue = string.Empty;
            switch (format)
            {
                case FormatStringsEnum.ShortDateTime:
                    retValue = SolidFormats.Solid_DateTime;
                    break;
                case FormatStringsEnum.DateAndHour:
                    retValue = SolidFormats.Solid_DateTimeFrComplete;
                    break;
                case FormatStringsEnum.FileDateTime:
                    retValue = SolidFormats.Solid_BackupFileDate;
                    break;
                case FormatStringsEnum.Solid_DateTimeFrComplete:
                    retValue = SolidFormats.Solid_DateTimeFrComplete;
                    break;
                case FormatStringsEnum.Solid_DateTimeYear:
                    retValue = SolidFormats.Solid_DateTimeYear;
                    break;
                case FormatStringsEnum.Solid_DateLongPlus:
                    retValue = SolidFormats.Solid_DateLongPlus;
                    break;
                case FormatStringsEnum.Solid_TimeHHmm:
                    retValue = SolidFormats.Solid_TimeHHmm;
                    break;
                case FormatStringsEnum.Solid_DayDay:
                    retValue = "dddd";
                    break;
                case FormatStringsEnum.Solid_DateMonthYear:
                    retValue = SolidFormats.Solid_DateMonthYear;
                    break;
                case FormatStringsEnum.LoSB_STATUSMGN_NEWDAYSTARTS:
                    retValue = SolidFormats.Solid_TimeHHmmss;
                    break;
            }
            return retValue;
        }

        /// <summary>
        /// Date et heure complètes pour le texte d'une requête, sous la forme attendue par
        /// CONVERT(DATETIME,'...',120), quelle que soit la culture courante.
        /// </summary>
        public string GetSolidQuery_SQLDateTimeComplete(DateTime dt)
        {
            return dt.ToString(SQL_DATETIME_COMPLETE, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Durée en secondes écrite selon un format horaire Solid : "HH:mm"/"H:mm" en heures et
        /// minutes (heures non bornées à 24), "HH.CC"/"H.CC" en heures et centièmes d'heure.
        /// Les formats "HH" gardent deux chiffres pour l'heure. Un autre format rend la valeur
        /// telle quelle.
        /// </summary>
        public string DecodeSpecificSolidFormat(string format, int seconds)
        {
            string sign = seconds < 0 ? "-" : string.Empty;
            long absSeconds = Math.Abs((long)seconds);
            long hours = absSeconds / 3600;
            string hoursStr = format.StartsWith("HH") ? hours.ToString("00") : hours.ToString();
            string retValue;
            switch (format)
            {
                case "HH:mm":
                case "H:mm":
                    retValue = sign + hoursStr + ":" + ((absSeconds % 3600) / 60).ToString("00");
                    break;
                case "HH.CC":
                case "H.CC":
                    retValue = sign + hoursStr + "." + (((absSeconds % 3600) * 100) / 3600).ToString("00");
                    break;
                default:
                    retValue = seconds.ToString();
                    break;
            }
            return retValue;
        }

        #endregion
    }
}
