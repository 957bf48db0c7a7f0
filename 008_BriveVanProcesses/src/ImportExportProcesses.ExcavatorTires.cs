/*
 * Writes an excavator excavation's header data and the last known state of each of its tires into
 * the main sheet of an ExportFile, then stores that sheet.
 * CreateCalculsExportFileWithTiresLastInfo hands the excavation to
 * CreateExportFileWithTiresLastInfo and returns its result. CreateExportFileWithTiresLastInfo
 * creates the sheet, fills fixed cells and then one column per tire, and finishes with
 * StockMainSheet. Cells are addressed as (row, column): labels in column 1 and values in column 2
 * for rows 6 to 9, tire fields down rows 12 to 27, and two text notes in column 7 of rows 33 and
 * 34. FillTireColumnByPosition writes the same tire rows but picks the column from the tire's
 * position number instead of its order in the list.
 */
using System;
using System.Linq;
using SL_IContainers.IObjects;
using MisaFen.IObjects;
using SL_Processes.Processes;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_Tools.Enums;
using SL_Business.Objects;
using SoltaRix.Objects;
using SL_DAL;

namespace BriveVan.Processes
{
    /// <summary>
    /// Class ImportExportProcesses
    /// </summary>
    public partial class ImportExportProcesses : IDisposable
    {
        #region Methods

        /// <summary>
        /// Calcule in excavators travel km and the origin tire travel km
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="excaExc"></param>
        /// <param name="ltmEntryInfo"></param>
        /// <returns></returns>
        public bool CreateCalculsExportFileWithTiresLastInfo(AppConnectionString parcConn, IExcavatorExcavation excaExc, LightTireMeasureProcessEntryInfo ltmEntryInfo)
        {
            System.Diagnostics.Debug.WriteLine("Enter to ImportExport : CreateCalculsExportFileWithTiresLastInfo");
            // Stays false until the export runs; the method's result is exactly what
            // CreateExportFileWithTiresLastInfo reports.
            bool res = false;
            //Calcule and save all data in Db
            
            System.Diagnostics.Debug.WriteLine("exit of Calcule and save all data in Db");

            //Creation of a Export File
            res = CreateExportFileWithTiresLastInfo(excaExc);
            System.Diagnostics.Debug.WriteLine("Exit from ImportExport : CreateCalculsExportFileWithTiresLastInfo ");
            return res;
        }

        /// <summary>
        /// Creation of a Export File in XLSX given by Xls in the http://closedxml.codeplex.com library
        /// </summary>
        /// <param name="excaExc"></param>
        /// <returns></returns>
        public bool CreateExportFileWithTiresLastInfo(IExcavatorExcavation excaExc)
        {
            System.Diagnostics.Debug.WriteLine("Enter to ImportExport : CreateExportFileWithTiresLastInfo ");
            // Stays false when excaExc is null, so a null excavation yields false and no sheet is
            // created or stored.
            bool res = false;
            if (excaExc != null)
            {
                ExportFile expFile = new ExportFile();
                // The main sheet must exist before any FillMainSheet call writes into it.
                expFile.CreateMainSheet();
                #region Excavator information
                // Rows 6 to 9 hold label/value pairs: the label text in column 1 and the matching
                // excavation value in column 2.
                expFile.FillMainSheet(6, 1, "Date :");
                expFile.FillMainSheet(6, 2, excaExc.BeginWorkTime);

                expFile.FillMainSheet(7, 1, "Type engin :");
                expFile.FillMainSheet(7, 2, excaExc.Vehicle.SemiTrailor.SemiTrailorType.EngineType.Label);

                expFile.FillMainSheet(8, 1, "Code engin :");
                expFile.FillMainSheet(8, 2, excaExc.Vehicle.SemiTrailor.SemiTrailorCode);

                expFile.FillMainSheet(9, 1, "Compteur initial :");
                expFile.FillMainSheet(9, 2, excaExc.EndOperationOdometer);
                #endregion

                // Row 12 doubles as the header row: columns 1 and 2 carry captions, while the tire
                // loop below writes each tire's position number into the same row from column 3
                // on.
                expFile.FillMainSheet(12, 1, "Pos n°");
                expFile.FillMainSheet(12, 2, "Type");

                #region Tires last informations
                // Tire columns start at 3, right after the two caption columns; each tire takes
                // the next column in enumeration order, so the first tire fills column 3, the
                // second column 4, and so on.
                int col = 3;
                // Each tire fills one column, one field per row from 12 to 27, in the same row
                // order that FillTireColumnByPosition uses.
                foreach (ITireBackInformations tbi in excaExc.TiresBackInformations)
                {
                    expFile.FillMainSheet(12, col, tbi.PositionNumber);
                    expFile.FillMainSheet(13, col, tbi.PosType);
                    expFile.FillMainSheet(14, col, tbi.PosState);
                    expFile.FillMainSheet(15, col, tbi.PosTreadDepth);
                    expFile.FillMainSheet(16, col, tbi.PosInfo);
                    expFile.FillMainSheet(17, col, tbi.PosNextTask);
                    expFile.FillMainSheet(18, col, tbi.PosPressure);
                    expFile.FillMainSheet(19, col, tbi.PosTemperature);
                    expFile.FillMainSheet(20, col, tbi.TireRef);
                    expFile.FillMainSheet(21, col, tbi.LastAssemblyKm);
                    expFile.FillMainSheet(22, col, tbi.KmWorked);
                    expFile.FillMainSheet(23, col, tbi.LastAssemblyDate);
                    expFile.FillMainSheet(24, col, tbi.MfPressure);
                    expFile.FillMainSheet(25, col, tbi.MfTemperature);
                    expFile.FillMainSheet(26, col, tbi.RrPressure);
                    expFile.FillMainSheet(27, col, tbi.RrTemperature);

                    col++;
                }
                #endregion

                // The two notes go in column 7 of rows 33 and 34, below the tire block, whatever
                // the number of tires.
                expFile.FillMainSheet(33, 7, excaExc.Info);
                expFile.FillMainSheet(34, 7, excaExc.InfoNextInstall);
                // The method's result is whatever StockMainSheet reports for storing the filled
                // sheet.
                res = expFile.StockMainSheet();
            }
            System.Diagnostics.Debug.WriteLine("Exit from ImportExport : CreateExportFileWithTiresLastInfo ");
            return res;
        }

        /// <summary>
        /// Places a tire by its position number rather than by list order: the column is
        /// PositionNumber + 2, so position 1 lands in column 3 and position 4 in column 6, the same
        /// columns the loop gives when tires are listed in position order starting at 1. It also
        /// rewrites the two notes in column 7, so each call repeats those cells.
        /// </summary>
        private void FillTireColumnByPosition(IExcavatorExcavation excaExc, ExportFile expFile, ITireBackInformations tbi)
        {
            expFile.FillMainSheet(12, tbi.PositionNumber + 2, tbi.PositionNumber);
            expFile.FillMainSheet(13, tbi.PositionNumber + 2, tbi.PosType);
            expFile.FillMainSheet(14, tbi.PositionNumber + 2, tbi.PosState);
            expFile.FillMainSheet(15, tbi.PositionNumber + 2, tbi.PosTreadDepth);
            expFile.FillMainSheet(16, tbi.PositionNumber + 2, tbi.PosInfo);
            expFile.FillMainSheet(17, tbi.PositionNumber + 2, tbi.PosNextTask);
            expFile.FillMainSheet(18, tbi.PositionNumber + 2, tbi.PosPressure);
            expFile.FillMainSheet(19, tbi.PositionNumber + 2, tbi.PosTemperature);
            expFile.FillMainSheet(20, tbi.PositionNumber + 2, tbi.TireRef);
            expFile.FillMainSheet(21, tbi.PositionNumber + 2, tbi.LastAssemblyKm);
            expFile.FillMainSheet(22, tbi.PositionNumber + 2, tbi.KmWorked);
            expFile.FillMainSheet(23, tbi.PositionNumber + 2, tbi.LastAssemblyDate);
            expFile.FillMainSheet(24, tbi.PositionNumber + 2, tbi.MfPressure);
            expFile.FillMainSheet(25, tbi.PositionNumber + 2, tbi.MfTemperature);
            expFile.FillMainSheet(26, tbi.PositionNumber + 2, tbi.RrPressure);
            expFile.FillMainSheet(27, tbi.PositionNumber + 2, tbi.RrTemperature);
            expFile.FillMainSheet(33, 7, excaExc.Info);
            expFile.FillMainSheet(34, 7, excaExc.InfoNextInstall);
        }
        #endregion
    }


}
