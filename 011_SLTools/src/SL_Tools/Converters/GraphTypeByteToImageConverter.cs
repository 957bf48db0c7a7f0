/*
 * WPF value converter that picks a chart icon from a numeric graph type code and an optional pixel
 * size given as the converter parameter. Convert starts from the 16-pixel line chart icon as a
 * fallback. It parses the size and the code, then runs the switch for the matching size (16, 32 or
 * 48) to replace that fallback with the icon for the code's chart family. Unknown codes, other
 * sizes, unparseable input and any exception all return the fallback. ConvertBack is not
 * supported, so the converter is one-way.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media.Imaging;

using SL_Tools.Conversion;
using SL_Tools.Compression;
using Resources = SL_ToolsSLV.Resources;

namespace SL_Tools.Converters
{
    /// <summary>
    /// Declares the intended byte-to-BitmapSource mapping for tooling; Convert itself accepts any
    /// value whose text parses as a byte.
    /// </summary>
    [ValueConversion(typeof(byte), typeof(BitmapSource))]
    public class GraphTypeByteToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Fallback icon, returned unchanged when value is null, the size or code can't be
            // used, or the lookup throws.
            BitmapSource image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.chart_line16);
            #region Dimensions

            // Get ImageDimentions to search from parameters otherwise set a default value of 16
            int imageSize = 16;
            // TryParse sets searchDimension to 0 on failure, which is why imageSize is copied only
            // on success and otherwise stays 16.
            int searchDimension = 16;
            byte graphType = 0;
            bool parseSucces = false;
            try
            {
                if (value != null)
                {
                    if (parameter != null)
                    {
                        // ToString lets the parameter be a XAML string such as "32" or a boxed
                        // int; "32" gives imageSize 32, while "abc" keeps 16.
                        if (int.TryParse(parameter.ToString(), out searchDimension))
                        {
                            imageSize = searchDimension;
                        }
                    }

                    // Any value whose text is an integer from 0 to 255 works, e.g. int 205 or
                    // "205"; 300 or "2.5" fails the parse and the fallback is returned.
                    if (byte.TryParse(value.ToString(), out graphType))
                    {
                        parseSucces = true;
                    }

                    if (parseSucces)
                    {
                        // The three size checks are separate ifs but only one can match; a size
                        // such as 24 matches none and keeps the 16-pixel fallback.
                        if (imageSize == 16)
                        {
                            switch (graphType)
                            {
                                // Code groups: 200–201 line, 202–204 column, 205–207 bar, 208–209
                                // pie, 210–211 donut, and 1, 212, 213 area. For example, value 206
                                // with parameter 48 yields ChartBar48.
                                case 200:
                                case 201:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.chart_line16);
                                    break;
                                case 202:
                                case 203:
                                case 204:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.chart_column16);
                                    break;
                                case 205:
                                case 206:
                                case 207:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.chart_bar16);
                                    break;
                                case 208:
                                case 209:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.chart_pie16);
                                    break;
                                case 210:
                                case 211:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.chart_donut16);
                                    break;
                                case 1:
                                case 212:
                                case 213:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.ChartArea16);
                                    break;
                                // Codes outside the groups, e.g. 0 or 150, keep the 16-pixel line
                                // icon assigned at the top, whatever size was asked for.
                                default:
                                    break;
                            }
                        }
                        // Same code groups as the 16-pixel switch; a new code must be added to all
                        // three switches to behave the same at every size.
                        if (imageSize == 32)
                        {
                            switch (graphType)
                            {
                                case 200:
                                case 201:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.chart_line32);
                                    break;
                                case 202:
                                case 203:
                                case 204:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.chart_column32);
                                    break;
                                case 205:
                                case 206:
                                case 207:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.chart_bar32);
                                    break;
                                case 208:
                                case 209:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.chart_pie32);
                                    break;
                                case 210:
                                case 211:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.chart_donut32);
                                    break;
                                case 1:
                                case 212:
                                case 213:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.ChartArea32);
                                    break;
                                default:
                                    break;
                            }
                        }
                        // The 48-pixel resources use PascalCase names (ChartLine48), unlike the
                        // lowercase 16 and 32 names.
                        if (imageSize == 48)
                        {
                            switch (graphType)
                            {
                                case 200:
                                case 201:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.ChartLine48);
                                    break;
                                case 202:
                                case 203:
                                case 204:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.ChartColumn48);
                                    break;
                                case 205:
                                case 206:
                                case 207:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.ChartBar48);
                                    break;
                                case 208:
                                case 209:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.ChartPie48);
                                    break;
                                case 210:
                                case 211:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.ChartDonut48);
                                    break;
                                case 1:
                                case 212:
                                case 213:
                                    image = (BitmapSource)Resources.Commun.Resources.GetTemplate(Resources.Commun.Resources.EImage.ChartArea48);
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            #endregion

            return image;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Throws on any write-back, so bind with this converter only in one-way bindings.
            throw new NotSupportedException();
        }
    }
}
