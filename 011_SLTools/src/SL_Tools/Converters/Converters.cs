/*
 * Converts bound values for WPF: Int32Converter turns text into an Int32 and back, and
 * ParcOperationStatusCodeToImageConverter turns a repair identifier and a repair code into a
 * status icon from TransportResources. The icon converter works in three steps: it reads the icon
 * size from the converter parameter, resolves value[0] to a level from 0 to 3 and parses value[1]
 * as a byte code. It then uses the level, the code and the size to pick a RepairStatus or
 * MaintenanceStatus image. Each step that fails leaves the default icon in place, and exceptions
 * are swallowed. Neither converter keeps state between calls.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using Solid.Tools.Logs;
using SL_ToolsSLV.Resources.Transport;

namespace SL_Tools.Converters
{
    #region Int32Converter

    /// <summary>
    /// Any failure or empty input yields 0 rather than an exception, so a binding never shows a
    /// conversion error.
    /// </summary>
    [ValueConversion(typeof(string), typeof(Int32))]
    public class Int32Converter : IValueConverter
    {
        /// <summary>
        /// The culture argument is never read. The result is boxed as an Int32 whatever happens, so
        /// the target always gets a number.
        /// </summary>
        public Object Convert(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            Int32 returnvalue = 0;
            try
            {
                // The null test runs first, so ToString is never called on null, and an empty
                // string skips Parse. Text that is too large for an Int32, such as "3000000000",
                // throws OverflowException, which the catch turns into 0.
                if ((value != null) && (!String.IsNullOrEmpty(value.ToString())))
                {
                    // Parses with the current thread culture, not the culture argument; text such
                    // as "12.5" or "abc" falls to the catch and gives 0.
                    returnvalue = Int32.Parse(value.ToString());
                }
            }
            catch (Exception)
            { }
            // If the parse fails, this is still the initial 0, so "abc", "" and null all give the
            // same value.
            return returnvalue;
        }

        /// <summary>
        /// A null value throws inside the try and comes back as an empty string.
        /// </summary>
        public Object ConvertBack(Object value, Type targetType, Object parameter, System.Globalization.CultureInfo culture)
        {
            String returnvalue = String.Empty;
            try
            {
                // Formats the bound number back as text, e.g. 42 gives "42", so the source
                // receives a string.
                returnvalue = value.ToString();
            }
            catch (Exception)
            { }

            return returnvalue;
        }
    }
    #endregion

    #region ParcOperationStatusCodeToImageConverter

    /// <summary>
    /// Expects two bound values: a repair identifier (a 36-character string or a number) and a
    /// repair code; returns a status icon.
    /// </summary>
    [ValueConversion(typeof(byte), typeof(BitmapSource))]
    public class ParcOperationStatusCodeToImageConverter : IMultiValueConverter
    {
        /// <summary>
        /// The order of the MultiBinding matters: value[0] is the repair identifier and value[1] is
        /// the repair code. Swapping them changes the level that is chosen.
        /// </summary>
        public object Convert(object[] value, Type targetType, object parameter, CultureInfo culture)
        {
            // Default icon, returned whenever inputs are missing, unparsable or out of range.
            BitmapSource returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.RepairStatus1_16);

            int size = 16;
            // This is only the out target of TryParse, which sets it to 0 on failure. Size is
            // copied from it only on success, so a bad parameter cannot set size to 0.
            int iSize = 16;
            byte paramRepair = 0;
            byte paramRepairCode = 0;
            // This gates the icon selection. It is set when value[0] resolves to a level and
            // cleared again when value[1] does not parse.
            bool parametersOk = false;

            // A null element in the array throws on ToString. The exception is caught here, and
            // the default icon is returned.
            try
            {
                if (value != null)
                {
                    #region Size

                    // The converter parameter picks the icon size; any value other than 16 selects
                    // the 32-pixel set, and non-numeric text keeps 16.
                    if (parameter != null)
                    {
                        if (Int32.TryParse(parameter.ToString(), out iSize))
                        {
                            size = iSize;
                        }
                    }

                    #endregion

                    #region Repair and Code

                    // Any array that does not hold exactly two values leaves parametersOk false
                    // and returns the default icon.
                    if (value.Length == 2)
                    {
                        // A 36-character string is matched only against the listed identifiers;
                        // any other string of that length leaves parametersOk false.
                        if (value[0].ToString().Length == 36)
                        {
                            // The string switch compares ordinally and with case, so an identifier
                            // in another letter case falls through and leaves parametersOk false.
                            switch (value[0].ToString())
                            {
                                case "bb534cb3-e345-49a7-a247-281b1cc6899b":
                                    // The four identifiers map to levels 0 to 3, which the same
                                    // level switch below then uses.
                                    paramRepair = 0;
                                    parametersOk = true;
                                    break;

                                case "hfg984az-1xw0-7893-af07-be92ea66f083":
                                    paramRepair = 1;
                                    parametersOk = true;
                                    break;

                                case "faa760bb-6fb5-4818-af07-be92ea66f083":
                                    paramRepair = 2;
                                    parametersOk = true;
                                    break;

                                case "553c2abd-7d65-48c4-9d7b-8851ecdb01f1":
                                    paramRepair = 3;
                                    parametersOk = true;
                                    break;
                            }
                        }
                        else
                        {
                            // Shorter values must parse as a byte; values above 3 pass here but
                            // match no case below, so the default icon remains.
                            if (byte.TryParse(value[0].ToString(), out paramRepair))
                            {
                                // For example, the bound number 2 becomes "2" and parses as level
                                // 2. The text "-1" or "256" fails byte.TryParse and leaves
                                // parametersOk false.
                                parametersOk = true;
                            }
                        }

                        // Value[1] is only read when value[0] succeeded. A bad identifier alone is
                        // enough to give the default icon.
                        if (parametersOk)
                        {
                            // The second value must also parse as a byte, otherwise the default
                            // icon is used.
                            if (byte.TryParse(value[1].ToString(), out paramRepairCode))
                            {
                            }
                            else
                            {
                                // Clearing the flag here is what skips the icon selection when the
                                // code is not a byte, for example "x" or "300".
                                parametersOk = false;
                            }
                        }
                    }

                    #endregion

                    // Levels map to images one higher: 0 to Status1, 1 to Status2, 2 to Status3
                    // and 3 to Status4. For example, values "2" and "1" with parameter "32" give
                    // RepairStatus3_32.
                    if (parametersOk)
                    {
                        // Code 1 selects a repair icon; every other code selects the maintenance
                        // icon of the same level.
                        if (size == 16)
                        {
                            // The cases are listed as 0, 2, 3, 1, but a switch matches by value,
                            // so the order has no effect.
                            switch (paramRepair)
                            {
                                case 0:
                                    if (paramRepairCode == 1)
                                    {
                                        // This is the same image as the default, so a 16-pixel
                                        // level 0 repair looks the same as invalid input.
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.RepairStatus1_16);
                                    }
                                    else
                                    {
                                        // Any code other than 1, such as 0 or 7, lands here.
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.MaintenanceStatus1_16);
                                    }
                                    break;

                                case 2:
                                    if (paramRepairCode == 1)
                                    {
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.RepairStatus3_16);
                                    }
                                    else
                                    {
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.MaintenanceStatus3_16);
                                    }
                                    break;

                                case 3:
                                    if (paramRepairCode == 1)
                                    {
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.RepairStatus4_16);
                                    }
                                    else
                                    {
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.MaintenanceStatus4_16);
                                    }
                                    break;

                                case 1:
                                    if (paramRepairCode == 1)
                                    {
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.RepairStatus2_16);
                                    }
                                    else
                                    {
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.MaintenanceStatus2_16);
                                    }
                                    break;
                            }
                        }
                        else
                        {
                            // This branch is reached for every size except 16. If the inputs
                            // failed, the result is still the 16-pixel default even when a larger
                            // size was requested.
                            switch (paramRepair)
                            {
                                case 0:
                                    if (paramRepairCode == 1)
                                    {
                                        // This mirrors the 16-pixel switch case by case and
                                        // differs only in the _32 image set.
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.RepairStatus1_32);
                                    }
                                    else
                                    {
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.MaintenanceStatus1_32);
                                    }
                                    break;

                                case 2:
                                    if (paramRepairCode == 1)
                                    {
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.RepairStatus3_32);
                                    }
                                    else
                                    {
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.MaintenanceStatus3_32);
                                    }
                                    break;

                                case 3:
                                    if (paramRepairCode == 1)
                                    {
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.RepairStatus4_32);
                                    }
                                    else
                                    {
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.MaintenanceStatus4_32);
                                    }
                                    break;

                                case 1:
                                    if (paramRepairCode == 1)
                                    {
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.RepairStatus2_32);
                                    }
                                    else
                                    {
                                        returnImg = (BitmapSource)TransportResources.GetTemplate(TransportResources.ETransportImage.MaintenanceStatus2_32);
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { }
            // If a GetTemplate lookup or cast inside the try throws, the icon assigned before the
            // failure is returned.
            return returnImg;
        }

        /// <summary>
        /// One-way only; two-way bindings will throw here.
        /// </summary>
        public Object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    } 
    #endregion
}
