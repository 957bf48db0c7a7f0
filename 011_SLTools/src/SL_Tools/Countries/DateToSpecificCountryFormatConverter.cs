/*
 * Formats a bound date as text in one of five day/month/year layouts chosen by a byte code, and
 * parses edited text back into a date, for a multi-binding whose second and third sources carry
 * that code and a flag. Convert stores the code and the flag in instance fields and ConvertBack
 * reads them, so ConvertBack depends on an earlier Convert on the same instance. A failure gives
 * an empty string going out. Coming back it gives a substitute date from EmptyValues, chosen by
 * the flag.
 */
using SL_ToolsSLV.Constants;
using Solid.Tools.Logs;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace SL_Tools.Countries
{
    [ValueConversion(typeof(DateTime), typeof(String))]
    public class DateToSpecificCountryFormatConverter : IMultiValueConverter
    {


        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            string sRes = string.Empty;
            string sFormat = string.Empty;
            try
            {
                if (values != null)
                {
                    if (values.Length > 0)
                    {

                        // A missing or unset first value shows the current date and time instead
                        // of failing.
                        DateTime dtRes = DateTime.Now;
                        if (values[0] != null)
                        {
                            if (values[0] != DependencyProperty.UnsetValue)
                            {
                                dtRes = (DateTime)values[0];
                            }
                        }
                        if (values.Length > 1)
                        {
                            if (values[1] != DependencyProperty.UnsetValue)
                            {
                                // Unboxing needs a boxed byte, so a null or an int here throws,
                                // the outer catch swallows it and the result is an empty string.
                                // An unset value keeps the code from the previous call.
                                this._ECountryShortDatePattern = (byte)values[1];

                            }
                        }

                        if (values.Length > 2)
                        {
                            if (values[2] != DependencyProperty.UnsetValue)
                            {
                                // The flag only matters to ConvertBack, which uses it to pick its
                                // fallback date.
                                this._HideDateMaxSet = (bool)values[2];

                            }
                        }

                        // Codes 0 to 4 each select a layout, and any other code falls back to the
                        // same layout as 0.
                        switch (this._ECountryShortDatePattern)
                        {

                            case 0:
                                sFormat = "dd/MM/yyyy";
                                break;
                            case 1:
                                sFormat = "dd.MM.yyyy";
                                break;
                            case 2:
                                sFormat = "dd-MM-yyyy";
                                break;
                            case 3:
                                sFormat = "yyyy-MM-dd";
                                break;
                            case 4:
                                sFormat = "yyyy.MM.dd";
                                break;
                            default:
                                sFormat = "dd/MM/yyyy";
                                break;
                        }


                        // Formatting uses the current thread culture, not the culture argument,
                        // and '/' in a custom format is that culture's date separator, so code 0
                        // may show another separator.
                        sRes = dtRes.ToString(sFormat);
                    }
                }


            }
            catch
            {
            }
            return sRes;

        }

        /// <summary>
        /// State shared between the two directions. An instance used by several bindings sees the
        /// code and flag of whichever Convert ran last.
        /// </summary>
        private byte _ECountryShortDatePattern = 0;
        private bool _HideDateMaxSet = false;

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {

            object[] oRes = null;
            DateTime dtRes = EmptyValues.DATETIME;
            string stringToDate = String.Empty; ;
            int year = 1900;
            int month = 1;
            int day = 1;

            bool bCanParse = false;
            try
            {



                // The three slots answer the three bound sources: the date first, then the code
                // and the flag returned unchanged so those sources get their own values back.
                oRes = new object[3];



                // The fallback is EmptyValues.DATETIMEMAX when the flag is set and
                // EmptyValues.DATETIME otherwise, and it stays in slot 0 whenever the text cannot
                // be parsed.
                if (_HideDateMaxSet)
                {
                    dtRes = EmptyValues.DATETIMEMAX;

                }

                oRes[0] = dtRes;
                oRes[1] = this._ECountryShortDatePattern;
                oRes[2] = this._HideDateMaxSet;

                if (targetTypes != null)
                {
                    if (targetTypes.Length > 0)
                    {

                        if (value != null)
                        {
                            string sBindValue = value as string;

                            if (!String.IsNullOrEmpty(sBindValue))
                            {
                                // Only ten-character text is parsed, and shorter or longer text
                                // keeps the fallback. Separators are never checked, only the digit
                                // positions.
                                if (sBindValue.Length == 10)
                                {
                                    switch (this._ECountryShortDatePattern)
                                    {

                                        //YYYY-MM-DD
                                        case 3:
                                        case 4:
                                            // Year-first layouts: characters 0-3 are the year, 5-6
                                            // the month and 8-9 the day.
                                            if (Int32.TryParse(sBindValue.Substring(0, 4), out year))
                                            {
                                                if (Int32.TryParse(sBindValue.Substring(5, 2), out month))
                                                {
                                                    if (Int32.TryParse(sBindValue.Substring(8, 2), out day))
                                                    {
                                                        bCanParse = true;
                                                    }
                                                }

                                            }
                                            break;

                                        // dd/MM/yyyy  dd.MM.yyyy dd-MM-yyyy
                                        case 0:
                                        case 1:
                                        case 2:
                                        default:
                                            // Day-first layouts and any unknown code: characters
                                            // 6-9 are the year, 3-4 the month and 0-1 the day.
                                            if (Int32.TryParse(sBindValue.Substring(6, 4), out year))
                                            {
                                                if (Int32.TryParse(sBindValue.Substring(3, 2), out month))
                                                {
                                                    if (Int32.TryParse(sBindValue.Substring(0, 2), out day))
                                                    {
                                                        bCanParse = true;
                                                    }
                                                }

                                            }
                                            break;
                                    }
                                }

                            }



                            if (bCanParse)
                            {
                                try
                                {
                                    // TryParse only checks for digits, so month 13, or day 31 in a
                                    // 30-day month, gets this far and throws. The catch then puts
                                    // back the fallback that matches the flag.
                                    oRes[0] = new DateTime(year, month, day);

                                }
                                catch
                                {
                                    if (this._HideDateMaxSet)
                                    {
                                        oRes[0] = EmptyValues.DATETIMEMAX;

                                    }
                                    else
                                    {
                                        oRes[0] = EmptyValues.DATETIME;

                                    }
                                }
                            }
                        }

                    }
                }









            }
            catch (Exception)
            {
            }
            return oRes;
        }
    }
}
