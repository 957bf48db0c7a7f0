/*
 * Handles the fuel side of the import/export process: it sets the product code of an imported fuel
 * line from its product name and saves it, applies per-column format operations to a split import
 * record, and appends fuel lines to an export text file. Classification fetches the fuel list
 * through TreatmentDao on every call. It tries the search texts of fuels with Id 1 to 5, and 12
 * when the list is long enough, stops at the first accepted code, and saves the line only when
 * that code is 1 to 5 or 11. The export reports failure through its boolean result rather than by
 * throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows;

using SL_Tools.Connection;
using SL_Tools.Conversion;
using SL_Tools.Enums;
using SL_Business.Objects;
using MisaFen.IObjects;
using SoltaRix.Objects;
using SL_DAL;
using SL_Processes.Processes;
using SL_Tools.Misc;
using SL_ToolsSLV.Constants;
using SL_Tools.Constants;

namespace BriveVan.Processes
{
    public partial class ImportExportProcesses : IDisposable
    {
        #region FUEL

        /// <summary>
        /// Sets ret to true only when a product code was found and the save returned a non-empty
        /// id; otherwise ret is left unchanged, so the caller should initialise it.
        /// </summary>
        private void treatFuelLineToSave(AppConnectionString parcConn, FuelLine lineRead, ref bool ret)
        {
            // A line whose code is already in the accepted set (1 to 5 or 11) is returned at once,
            // with nothing saved and ret left as it was.
            if (lineRead.ProductCode > 0 && lineRead.ProductCode <= 5 || lineRead.ProductCode == 11)
              return;

            #region Liste des codes produit à rechercher

            // Stays -1 when no search runs, so the save test after the loop fails and nothing is
            // written.
            int retCode = -1;

            List<Fuel> listFuel = TreatmentDao.GetAllFuelOfDb(parcConn);
            // The first entry of the loaded list is dropped before the search, so the loop's upper
            // bound is one less than the number of rows loaded.
            listFuel.Remove(listFuel[0]);

            ///si les produits ont été chargé alors on les exploites
            if (listFuel != null && listFuel.Count > 0)
            {
                List<string> strsToSearch = null;

                Fuel fuel;
                // The loop runs from 1 to Count and each case looks a fuel up by Id equal to i, so
                // Ids are only tried up to the list size. For example, 6 remaining entries try Ids
                // 1 to 5, and i = 6 falls to the default case.
                for (int i = 1; i <= listFuel.Count; i++)
                {
                    switch (i)
                    {
                        case 1:

                            strsToSearch = null;
                            fuel = listFuel.Find(fu => fu.Id == 1);
                            // A fuel's SearchText holds several search terms separated by ';', and
                            // all of them are passed to the name matcher together with the current
                            // Id.
                            strsToSearch = fuel.SearchText.Split(";".ToCharArray()).ToList();
                            if (strsToSearch != null && strsToSearch.Count > 0)
                                retCode = GetProductCodeOfFuelLineFromProductName(lineRead.ProductName, lineRead.ProductCode, strsToSearch, i);
                            // Setting i to Count ends the loop after the increment, so the first
                            // accepted code wins and later fuels are never tried.
                            if ((retCode > 0 && retCode <= 5) || retCode == 11)
                                i = listFuel.Count;
                            break;

                        case 2:

                            strsToSearch = null;
                            fuel = listFuel.Find(fu => fu.Id == 2);
                            strsToSearch = fuel.SearchText.Split(";".ToCharArray()).ToList();
                            if (strsToSearch != null && strsToSearch.Count > 0)
                                retCode = GetProductCodeOfFuelLineFromProductName(lineRead.ProductName, lineRead.ProductCode, strsToSearch, i);
                            if ((retCode > 0 && retCode <= 5) || retCode == 11)
                                i = listFuel.Count;
                            break;

                        case 3:

                            strsToSearch = null;
                            fuel = listFuel.Find(fu => fu.Id == 3);
                            strsToSearch = fuel.SearchText.Split(";".ToCharArray()).ToList();
                            if (strsToSearch != null && strsToSearch.Count > 0)
                                retCode = GetProductCodeOfFuelLineFromProductName(lineRead.ProductName, lineRead.ProductCode, strsToSearch, i);
                            if ((retCode > 0 && retCode <= 5) || retCode == 11)
                                i = listFuel.Count;
                            break;

                        case 4:

                            strsToSearch = null;
                            fuel = listFuel.Find(fu => fu.Id == 4);
                            strsToSearch = fuel.SearchText.Split(";".ToCharArray()).ToList();
                            if (strsToSearch != null && strsToSearch.Count > 0)
                                retCode = GetProductCodeOfFuelLineFromProductName(lineRead.ProductName, lineRead.ProductCode, strsToSearch, i);
                            if ((retCode > 0 && retCode <= 5) || retCode == 11)
                                i = listFuel.Count;
                            break;

                        case 5:

                            strsToSearch = null;
                            fuel = listFuel.Find(fu => fu.Id == 5);
                            strsToSearch = fuel.SearchText.Split(";".ToCharArray()).ToList();
                            if (strsToSearch != null && strsToSearch.Count > 0)
                                retCode = GetProductCodeOfFuelLineFromProductName(lineRead.ProductName, lineRead.ProductCode, strsToSearch, i);
                            if ((retCode > 0 && retCode <= 5) || retCode == 11)
                                i = listFuel.Count;
                            break;

                        // Id 12 is only reached when at least 12 entries remain after the first is
                        // removed.
                        case 12:

                            strsToSearch = null;
                            fuel = listFuel.Find(fu => fu.Id == 12);
                            strsToSearch = fuel.SearchText.Split(";".ToCharArray()).ToList();
                            if (strsToSearch != null && strsToSearch.Count > 0)
                                retCode = GetProductCodeOfFuelLineFromProductName(lineRead.ProductName, lineRead.ProductCode, strsToSearch, i);
                            if ((retCode > 0 && retCode <= 5) || retCode == 11)
                                i = listFuel.Count;
                            break;
                        default:
                            break;
                    }
                }

                // retCode holds the result of the last search that ran, so a rejected result from
                // a later fuel replaces nothing accepted, because the loop stops at the first
                // accepted one.
                if ((retCode > 0 && retCode <= 5) || retCode == 11)
                {
                    //si on trouve le code produit alors on l'enregistre
                    lineRead.ProductCode = retCode;
                    // The business FuelLine is converted to the IFuelLine interface type, which is
                    // what the DAO save method takes.
                    IFuelLine lineReadTosave = ObjectConverter.GetOutObjectFromInObject<IFuelLine, FuelLine>(lineRead);
                    string id = TreatmentDao.SaveFuelLineInDb(parcConn, lineReadTosave);

                    //si c'est bon alors on sauvegarde dans FuelLine
                    if (!string.IsNullOrEmpty(id))
                        ret = true;
                }
            }

            #endregion
        }

        #endregion
        
        #region OTHER METHODS(methodes communes)

        //pour terminer (récupérer la configuration des importation et les appliquer
        List<string> DoPlayImportExportBasicConfig(List<string> fields, FuelLineImportExport fuelConfig)
        {
            // A missing configuration returns null instead of the fields, so callers must handle a
            // null list.
            if (fuelConfig == null)
                return null;
            
            #region tranform string config format
            
            if (fuelConfig.ColumnsConfigurationList != null)
            {
                // Only column entries that are non-null and have a non-empty FieldOperationFormat
                // change a field; all other columns keep their raw text.
                fuelConfig.ColumnsConfigurationList.ForEach(importExportColumnConfig2 =>
                {
                    if (importExportColumnConfig2 != null && !string.IsNullOrEmpty(importExportColumnConfig2.FieldOperationFormat))
                    {
                        //permettre de vérifier s'il n'y a pas de problème si les BO pas à jour stocké
                        if (importExportColumnConfig2.ColumnIndex <= fields.Count)
                        {
                            // ColumnIndex is one-based: a config with ColumnIndex 3 reads and
                            // rewrites fields[2]. Indexes beyond fields.Count are skipped, which
                            // lets a stored configuration with more columns than the record work.
                            if (!string.IsNullOrEmpty(fields[importExportColumnConfig2.ColumnIndex - 1]))
                            {
                                // Empty fields are not passed to the format operation, and the
                                // list is changed in place, so the caller's list holds the
                                // transformed values.
                                fields[importExportColumnConfig2.ColumnIndex - 1] = GetFieldValueWithFieldOperationFormat(fields[importExportColumnConfig2.ColumnIndex - 1], importExportColumnConfig2.FieldOperationFormat);
                            }
                        }
                    }
                }
                );
            }

            #endregion

            // Returns the same list instance that was passed in, not a copy.
            return fields;
        }

        /// <summary>
        /// Appends one translated text line per fuel line to PathFile using the Latin-1 code page,
        /// creating the file if it is absent.
        /// </summary>
        public bool ExportFuelLineSelectionLineTEMPLATEByFormat(string PathFile
            , List<IFuelLine> listViewFuelLines, bool forAmount, FkImportExportBase fkConfig, List<OtherConfig> otherConfigs)
        {
            bool ret = true;
            StreamWriter sWrite = null;

            try
            {
                ///créer un stream permettant d'écrire dans le fichier
                sWrite = new StreamWriter(PathFile, true, Encoding.GetEncoding(StrConstants.CODE_PAGE_LATIN1));

                ///écrire les lignes dans le fichier
                FuelLine fuelLine = null;
                string lineToExport = null;
                // Lines already written stay in the file even if a later line fails, because the
                // writer appends and is never rolled back.
                listViewFuelLines.ForEach(
                    delegate(IFuelLine iFuelLine)
                    {
                        fuelLine = ObjectConverter.GetOutObjectFromInObject<FuelLine, IFuelLine>(iFuelLine);

                        lineToExport = DaImportExportTranslator.GetExportLineFromBusinessObject<FuelLine>(fuelLine, fkConfig);

                        // Returning here leaves only this delegate call, so a line the translator
                        // cannot produce is skipped, the rest are still written, and the overall
                        // result becomes false.
                        if (lineToExport == null)
                        {
                            ret = false;
                            return;
                        }

                        sWrite.WriteLine(lineToExport);
                    }
                    );
            }
            catch (Exception)
            {
                // Any exception, such as an unwritable path, is turned into a false result instead
                // of reaching the caller.
                ret = false;
            }
            finally
            {
                //close source
                if (sWrite != null)
                    sWrite.Close();
                // The writer is closed in finally so the file handle is released on both the
                // success path and the failure path.
                sWrite = null;
            }

            return ret;
        }

        #endregion
    }
}
