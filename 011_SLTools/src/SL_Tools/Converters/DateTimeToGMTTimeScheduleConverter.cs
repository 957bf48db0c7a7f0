/*
 * Converts a DateTime to whole seconds since its own midnight, and a seconds count back to a
 * DateTime on the date of EmptyValues.DATETIME; neither direction applies a time zone shift.
 * Failures are logged through LogsTool and return 0 or EmptyValues.DATETIME.
 */
namespace SL_Tools.Converters
{
    using Solid.Tools.Logs;
    using System;
    using System.Globalization;
    using System.Windows.Data;
    using SL_ToolsSLV.Constants;

    //Permet de convertir un time en GMT DateTime

    public class DateTimeToGMTTimeScheduleConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            int retvalue = 0;
            DateTime dtvalue = EmptyValues.DATETIME;

            try
            {
                dtvalue = (DateTime)value;
                // Example: 14:30:15.9 has 52215.9 total seconds, which the cast truncates to
                // 52215.
                retvalue = (int)dtvalue.TimeOfDay.TotalSeconds;
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return retvalue;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            CultureInfo culture)
        {
            DateTime retvalue = EmptyValues.DATETIME;
            DateTime ReferenceDate = EmptyValues.DATETIME;
            int intvalue = 0;
            try
            {

                if (value != null)
                {
                    // Only a boxed int unboxes here; a long or a string throws and is logged.
                    intvalue = (int)value;
                    // Date drops any time part of the reference, so 52215 gives 14:30:15 on that
                    // date; counts of 86400 or more roll into later days.
                    retvalue = ReferenceDate.Date.AddSeconds(intvalue);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return retvalue;
        }
    }
}
