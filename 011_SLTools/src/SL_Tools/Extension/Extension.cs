/*
 * Extension methods for string slicing and capitalisation, file classification, WPF DataGrid row
 * and cell access, and rounding of amounts. File checks match the upper-cased path against fixed
 * extension patterns, and IsTachoFile and IsCardFile then also read the file's first two bytes
 * through IsTacho; IsTachoBuffer applies the same header values to bytes already in memory. The
 * DataGrid helpers chain together: SetSelectedLineAndCell calls GetRow and GetCell, and GetCell
 * calls GetRow, each scrolling a virtualized row or cell into view before retrying the container
 * lookup. Several helpers catch exceptions, log them through LogsTool and return a default value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using SL_Tools.Conversion;
using SL_Tools.Generics;
using Solid.Tools.Logs;
using System.IO;
namespace SL_Tools.Extension
{
    public static class Extension
    {
        /// <summary>
        /// Returns the last length characters, so "ABCDEF".Right(2) gives "EF"; a null or empty
        /// value, or one shorter than length, is returned unchanged.
        /// </summary>
        public static string Right(this string value, int length)
        {
            string returnValue = value;

            if (!String.IsNullOrEmpty(value))
            {
                if (value.Length >= length)
                {
                    returnValue = value.Substring(value.Length - length, length);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Takes characters from the start instead of the end: "ABCDEF".Left(2) gives "AB", with
        /// the same pass-through for null, empty or too-short input.
        /// </summary>
        public static string Left(this string value, int length)
        {
            string returnValue = value;

            if (!String.IsNullOrEmpty(value))
            {
                if (value.Length >= length)
                {
                    returnValue = value.Substring(0, length);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Upper-cases the first character and lower-cases the rest, so "hELLO" becomes "Hello"; an
        /// empty string yields an empty string.
        /// </summary>
        public static string SetFirstCharacterToUpper(this string value)
        {
            string returnValue = String.Empty;

            if (value != String.Empty)
            {
                returnValue += value.ToUpper()[0];
                if (value.Length > 1)
                    returnValue += value.ToLower().Substring(1);
            }
            return returnValue;
        }

        /// <summary>
        /// Decides on extension alone, matched against the upper-cased path so lower-case
        /// extensions also pass; no file is opened.
        /// </summary>
        public static bool IsTachoOrCardFile(this string file)
        {
            Regex r = new Regex(@"(.*.ESM$)|(.*.DDD$)|(.*.TGD$)|(.*.V1B$)|(.*.C1B$)|(.*.V1C$)|(.*.C1C$)");
            return r.IsMatch(file.ToUpper());
        }

        /// <summary>
        /// Requires both a matching extension and a file header accepted by IsTacho, which opens
        /// the file and reads from it.
        /// </summary>
        public static bool IsTachoFile(this string file)
        {
            Regex r = new Regex(@"(.*.ESM$)|(.*.DDD$)|(.*.TGD$)|(.*.V1B$)|(.*.V1C$)");
            return r.IsMatch(file.ToUpper()) ? IsTacho(file) : false;
        }

        /// <summary>
        /// Reads the first two bytes of the file and accepts only the ten header values listed
        /// below, compared as the hex text produced by PrimitiveTypeConverter.BytesToHex. An open
        /// or read failure is swallowed: the stream is closed if it was opened, and the check runs
        /// on whatever the buffer holds.
        /// </summary>
        private static bool IsTacho(string file)
        {
            FileStream file_h = null;
            byte[] buffer = new byte[2];
            try
            {
                // Open an existing file for reading.
                file_h = File.OpenRead(file);

                // Read two bytes from the file.
                buffer[0] = (byte)file_h.ReadByte();
                buffer[1] = (byte)file_h.ReadByte();

                file_h.Close();
            }
            catch (Exception)
            {
                if (file_h != null)
                    file_h.Close();
            }

            if (PrimitiveTypeConverter.BytesToHex(buffer) == "7601"
                || PrimitiveTypeConverter.BytesToHex(buffer) == "7602"
                || PrimitiveTypeConverter.BytesToHex(buffer) == "7603"
                || PrimitiveTypeConverter.BytesToHex(buffer) == "7604"
                || PrimitiveTypeConverter.BytesToHex(buffer) == "7605")
                return true;
            else if (PrimitiveTypeConverter.BytesToHex(buffer) == "7621"
                || PrimitiveTypeConverter.BytesToHex(buffer) == "7622"
                || PrimitiveTypeConverter.BytesToHex(buffer) == "7623"
                || PrimitiveTypeConverter.BytesToHex(buffer) == "7624"
                || PrimitiveTypeConverter.BytesToHex(buffer) == "7625")
                return true;
            else
                return false;
        }

        /// <summary>
        /// The extension list overlaps the tacho one, so the extension match is followed by the
        /// inverse header test: a matching file whose first two bytes are not an accepted tacho
        /// header counts as a card file.
        /// </summary>
        public static bool IsCardFile(this string file)
        {
            Regex r = new Regex(@"(.*.ESM$)|(.*.DDD$)|(.*.TGD$)|(.*.C1B$)|(.*.C1C$)|(.*.A1C$)");
            return r.IsMatch(file.ToUpper()) ? !IsTacho(file) : false;
        }

        /// <summary>
        /// Returns true when the upper-cased path ends in DAT; any exception, such as a null path
        /// reaching ToUpper, is logged together with the path and yields false.
        /// </summary>
        public static bool IsMDTPFile(this string file)
        {
            bool returnValue = false;
            Regex r = null;

            try
            {
                r = new Regex(@"(.*.DAT$)");
                returnValue = r.IsMatch(file.ToUpper());
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace
                    + Environment.NewLine + "file=" + file, true);
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Follows the same try, log and return-false pattern as IsMDTPFile, with a CSV pattern.
        /// </summary>
        public static bool IsCSVFile(this string file)
        {
            bool returnValue = false;
            Regex r = null;

            try
            {
                r = new Regex(@"(.*.CSV$)");
                returnValue = r.IsMatch(file.ToUpper());
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace
                    + Environment.NewLine + "file=" + file, true);
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Follows the same pattern as IsMDTPFile, with an FSP pattern.
        /// </summary>
        public static bool IsFSPFile(this string file)
        {
            bool returnValue = false;
            Regex r = null;

            try
            {
                r = new Regex(@"(.*.FSP$)");
                returnValue = r.IsMatch(file.ToUpper());
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace
                    + Environment.NewLine + "file=" + file, true);
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Follows the same pattern as IsMDTPFile, with a ZIP pattern.
        /// </summary>
        public static bool IsZIPFile(this string file)
        {
            bool returnValue = false;
            Regex r = null;

            try
            {
                r = new Regex(@"(.*.ZIP$)");
                returnValue = r.IsMatch(file.ToUpper());
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace
                    + Environment.NewLine + "file=" + file, true);
                returnValue = false;
            }

            return returnValue;
        }

        /// <summary>
        /// Upper-cases the first two characters of the file name and requires one of them to be C
        /// or L, plus a .bmp extension compared case-insensitively; "ca123.BMP" gives the prefix
        /// "CA" and returns true. A file name shorter than two characters makes Substring throw.
        /// </summary>
        public static bool IsImageDiskFile(this string file)
        {
            string fileco = System.IO.Path.GetFileName(file).Substring(0, 2).ToUpper();
            string extension = System.IO.Path.GetExtension(file);

            return (fileco.Contains("C") || fileco.Contains("L")) && extension.ToLower().Equals(".bmp");
        }

        /// <summary>
        /// Clears the selection and selects the last item, calling UpdateLayout before
        /// ScrollIntoView so layout is current when the row is brought into view. Null or empty
        /// grids are ignored, and exceptions are logged.
        /// </summary>
        public static void SelectLastRow(this DataGrid grid)
        {
            try
            {
                if (grid != null && grid.Items != null && grid.Items.Count > 0)
                {
                    grid.UnselectAll();

                    int rowCount = grid.Items.Count - 1;
                    object row = grid.Items[rowCount];
                    if (row != null)
                    {
                        grid.SelectedItem = row;
                        grid.UpdateLayout();
                        grid.ScrollIntoView(row);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Gets the row container through GetRow, finds the cells presenter in its visual tree and
        /// asks it for the cell at the column index. A virtualized cell comes back null at first,
        /// so the grid scrolls to that row and column and asks once more; the result can still be
        /// null, and a missing row returns null.
        /// </summary>
        public static DataGridCell GetCell(this DataGrid dg, int row, int column)
        {
            DataGridRow rowContainer = dg.GetRow(row);
            DataGridCell cell = null;

            if (rowContainer != null)
            {
                DataGridCellsPresenter presenter = Generics.Generics.GetVisualChild<DataGridCellsPresenter>(rowContainer);
                if (presenter != null && presenter.ItemContainerGenerator != null)
                {
                    // try to get the cell but it may possibly be virtualized
                    cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);

                    if (cell == null)
                    {
                        if (column < dg.Columns.Count)
                        {
                            // now try to bring into view and retreive the cell
                            dg.ScrollIntoView(rowContainer, dg.Columns[column]);
                            cell = (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                        }
                    }
                }

                return cell;
            }
            else
                return null;
        }

        /// <summary>
        /// Rows outside the viewport may have no container under virtualization, so a null lookup
        /// triggers ScrollIntoView on the item followed by one retry. An index outside Items makes
        /// the indexer throw instead of returning null.
        /// </summary>
        public static System.Windows.Controls.DataGridRow GetRow(this DataGrid dg, int index)
        {
            DataGridRow row = (DataGridRow)dg.ItemContainerGenerator.ContainerFromIndex(index);
            if (row == null)
            {
                // may be virtualized, bring into view and try again
                dg.ScrollIntoView(dg.Items[index]);
                row = (DataGridRow)dg.ItemContainerGenerator.ContainerFromIndex(index);
            }

            return row;
        }

        /// <summary>
        /// Does nothing unless both indexes fall inside the grid's items and columns. The row is
        /// fetched before the cell and both get IsSelected; the cell then takes keyboard focus and
        /// SelectedIndex is set to the same row.
        /// </summary>
        public static void SetSelectedLineAndCell(this DataGrid dg, int row, int col)
        {
            if (row < dg.Items.Count && col < dg.Columns.Count)
            {
                var lineToSet = dg.GetRow(row);
                
                DataGridCell cellToSet = dg.GetCell(row, col);
                if (cellToSet != null)
                {
                    if (lineToSet != null)
                    {
                        lineToSet.IsSelected = true;
                    }

                    cellToSet.IsSelected = true;
                    cellToSet.Focus();
                    dg.SelectedIndex = row;
                    
                    //On parcourt les enfant de type template pour mettre le focus au template
                    DataGridTemplateColumn templateColumn = cellToSet.Column as DataGridTemplateColumn;
                    // For an editable template column, a control is created from the cell template
                    // with LoadContent and given focus if it is enabled.
                    if (templateColumn != null)
                    {
                        if (templateColumn.CellTemplate != null)
                        {
                            if (templateColumn.IsReadOnly == false)
                            {
                                System.Windows.Controls.Control ctrl = templateColumn.CellTemplate.LoadContent() as System.Windows.Controls.Control;
                                if (ctrl != null)
                                {
                                    if (ctrl.IsEnabled)
                                    {
                                        ctrl.Focus();
                                    }    
                                }
                                
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Yields the generated row container for each item in ItemsSource, skipping items that
        /// have no container, such as virtualized ones. When ItemsSource is null, the sequence
        /// holds a single null element, so callers must allow for it.
        /// </summary>
        public static IEnumerable<System.Windows.Controls.DataGridRow> GetDataGridRows(this System.Windows.Controls.DataGrid grid)
        {
            var itemsSource = grid.ItemsSource as System.Collections.IEnumerable;
            if (null == itemsSource)
            {
                yield return null;
                yield break;
            }
            foreach (var item in itemsSource)
            {
                var row = grid.ItemContainerGenerator.ContainerFromItem(item) as System.Windows.Controls.DataGridRow;
                if (null != row) yield return row;
            }
        }

        /// <summary>
        /// Applies the same header values as IsTacho to an in-memory buffer; the length must be
        /// strictly greater than two, so a buffer of exactly two bytes is rejected.
        /// </summary>
        public static bool IsTachoBuffer(this byte[] buffer)
        {
            if (buffer.Length > 2)
            {
                byte[] headerbuffer = new byte[2];
                headerbuffer[0] = buffer[0];
                headerbuffer[1] = buffer[1];

                if (PrimitiveTypeConverter.BytesToHex(headerbuffer) == "7601"
                    || PrimitiveTypeConverter.BytesToHex(headerbuffer) == "7602"
                    || PrimitiveTypeConverter.BytesToHex(headerbuffer) == "7603"
                    || PrimitiveTypeConverter.BytesToHex(headerbuffer) == "7604"
                    || PrimitiveTypeConverter.BytesToHex(headerbuffer) == "7605")
                    return true;
                else if (PrimitiveTypeConverter.BytesToHex(headerbuffer) == "7621"
                    || PrimitiveTypeConverter.BytesToHex(headerbuffer) == "7622"
                    || PrimitiveTypeConverter.BytesToHex(headerbuffer) == "7623"
                    || PrimitiveTypeConverter.BytesToHex(headerbuffer) == "7624"
                    || PrimitiveTypeConverter.BytesToHex(headerbuffer) == "7625")
                    return true;
                else
                    return false;
            }
            else
                return false;
        }

        /// <summary>
        /// Returns the plain negation of IsTachoBuffer, so any buffer of two bytes or fewer also
        /// counts as a smart card buffer.
        /// </summary>
        public static bool IsSmartCardBuffer(this byte[] buffer)
        {
            return !IsTachoBuffer(buffer);
        }

        /// <summary>
        /// Turns duration into hours by dividing by Constants.Generals.NBSEC_HOURS and rounds that
        /// to two decimals, then multiplies by rate and rounds again, both times away from zero. A
        /// quotient of 1.125 becomes 1.13, and a rate of 10 then gives 11.3; a logged failure
        /// returns 0.
        /// </summary>
        public static double CalculRoundAmount(this double value, double rate, int duration)
        {
            double amount = 0;

            try
            {
                amount = Math.Round(rate * Math.Round(Convert.ToDouble(duration) / Constants.Generals.NBSEC_HOURS, 2, MidpointRounding.AwayFromZero), 2, MidpointRounding.AwayFromZero);
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return amount;
        }

        /// <summary>
        /// Multiplies timeRate by rate and rounds to the given number of decimals, away from zero:
        /// 1.5 × 2.25 = 3.375 becomes 3.38 with two decimals. On failure, for example a decimals
        /// value outside Math.Round's range of 0 to 15, the error is logged and 0 is returned.
        /// </summary>
        public static double CalculRoundRate(this double value, double timeRate, double rate, int decimals)
        {
            double roundRate = 0;

            try
            {
                roundRate = Math.Round(timeRate * rate, decimals, MidpointRounding.AwayFromZero);
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return roundRate;
        }

        /// <summary>
        /// Formats the value to two decimals in the current culture, so 3.456 becomes "3.46", and
        /// parses that text back through PrimitiveTypeConverter.ConvertToDouble; a failure is
        /// logged and yields 0.
        /// </summary>
        public static double CalculRoundAmountForDisplaying(this double value)
        {
            double amount = 0;
               
            try
            {
                amount = PrimitiveTypeConverter.ConvertToDouble(value.ToString("0.00"));
            }
            catch (Exception e)
            {
                LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace, true);
            }
            return amount;
        }
    }
}
