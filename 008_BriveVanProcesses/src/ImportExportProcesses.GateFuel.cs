/*
 * Helpers for the importer-exporter cover gate and fuel lines. Gate lines come from delimited text
 * fields: SearchAccreditedCardfromList matches a card number to an accredited card,
 * GetOrCreateGateCompany resolves or inserts a company, and SetPropertiesInGateLineDataObject
 * cleans raw fields before the shared translator builds a GateLine. Gate and fuel import/export
 * configurations are saved, listed and read as XML files through the common FkImportExportBase
 * shape. ImportFuelLineFromFile, ImportFuelLineFromConfig and ExportFuelLineFromConfig check a
 * config before handing off to DoImportFuelFile or DoExportFuelFile. Most methods log exceptions
 * through LogsTool and return an empty or false result instead of throwing.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

using System.IO;

using Solid.Tools.Logs;

using SoltaRix.Objects;
using SL_Tools.Connection;
using SL_DAL;
using SL_Tools.Enums;
using SL_ToolsSLV;


namespace BriveVan.Processes
{
    public partial class ImportExportProcesses : IDisposable
    {
        #region search/merge gate
        /// <summary>
        /// Finds the first card with this number that passes the optional service/company filter
        /// and is valid on dt1, falling back to dt2 only when dt1 yields nothing. Returns null when
        /// nothing matches or on a logged exception. Example: a card valid from day 1 to day 31,
        /// dt1 on day 40 and dt2 on day 20: the dt1 pass finds none, so the dt2 pass returns the
        /// card.
        /// </summary>
        private FAccreditedCard SearchAccreditedCardfromList(int cardNumber, DateTime dt1, DateTime dt2
                        , List<FAccreditedCard> listFAccreditedCard, bool searchAccreditivesCardService, string filterService
                        , bool searchAccreditivesCardCompany, string filterAccreditivesCardCompany)
        {
            FAccreditedCard Ar = null;
            List<FAccreditedCard> listC = null;
            List<FAccreditedCard> list = null;
            try
            {
                if (listFAccreditedCard != null && listFAccreditedCard.Count > 0)
                {
                    // FindAll returns a new list, so the later filters never alter the caller's
                    // list.
                    listC = listFAccreditedCard.FindAll(c => c.NumberInt32 == cardNumber);
                }
                if (listC != null && listC.Count > 0)
                {
                    // The combined service-and-company filter is used only when both flags are set
                    // and both filter strings are non-empty. Otherwise the single filter whose
                    // flag and value are set applies. With neither set, every card with the number
                    // is kept.
                    if (searchAccreditivesCardService && !string.IsNullOrEmpty(filterService)
                                 && searchAccreditivesCardCompany == true
                                 && !string.IsNullOrEmpty(filterAccreditivesCardCompany))
                    {
                        listC = listC.FindAll(c => c.Service == filterService
                                             && c.Company == filterAccreditivesCardCompany);
                    }
                    else if (searchAccreditivesCardService && !string.IsNullOrEmpty(filterService))
                    {
                        listC = listC.FindAll(c => c.Service == filterService);
                    }
                    else if (searchAccreditivesCardCompany && !string.IsNullOrEmpty(filterAccreditivesCardCompany))
                    {
                        listC = listC.FindAll(c => c.Company == filterAccreditivesCardCompany);
                    }

                    if (listC != null && listC.Count > 0)
                    {


                        // A date counts as given only when its ticks exceed the empty-date
                        // constant. A date at or below that constant skips its pass.
                        if (dt1.Ticks > SL_ToolsSLV.Constants.EmptyValues.DATETIME.Ticks)
                        {
                            // Each pass keeps the cards valid on its date: sold on or before it
                            // and not expired before it.
                            list = listC.FindAll(
                                 c => c.ValidityBegin <= dt1
                                 && (c.ValidityEnd <= SL_ToolsSLV.Constants.EmptyValues.DATETIME || c.ValidityEnd >= dt1)
                             );
                        }
                        // The dt2 pass runs only when the dt1 pass was skipped or produced no
                        // card. A match on dt1 always wins over one on dt2.
                        if (list == null || list.Count == 0)
                        {
                            if (dt2.Ticks > SL_ToolsSLV.Constants.EmptyValues.DATETIME.Ticks)
                            {
                                list = listC.FindAll(
                                    c => (c.ValidityBegin <= dt2)
                                    && (c.ValidityEnd <= SL_ToolsSLV.Constants.EmptyValues.DATETIME || c.ValidityEnd >= dt2)
                                );
                            }
                        }
                    }
                    if (list != null && list.Count > 0)
                    {
                        // When several cards qualify, list order decides, so the caller's list
                        // order selects the card.
                        Ar = list[0];
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return Ar;
        }
        /// <summary>
        /// Returns the key of the company whose name matches gateCompanyName, ignoring case. When
        /// none matches, it creates and saves a new company. Returns an empty string for an empty
        /// name or a logged exception. listGateCompany is passed by ref and grows with each created
        /// company, so later calls in the same run find it without another insert.
        /// </summary>
        private string GetOrCreateGateCompany(AppConnectionString parcConn
                                            , ref List<GateCompany> listGateCompany, string gateCompanyName)
        {
            string ret = string.Empty;
            GateCompany company = null;
            try
            {
                if (!string.IsNullOrEmpty(gateCompanyName))
                {
                    if (listGateCompany != null && listGateCompany.Count > 0)
                    {
                        // ToLower on both sides gives the case-insensitive match, so "Abc" and
                        // "ABC" resolve to the same company.
                        company = listGateCompany.Find(c => c.CompanyName.ToLower() == gateCompanyName.ToLower());
                    }
                    if (company != null)
                    {
                        ret = company.PkId;
                    }
                    else
                    {
                        //create the company
                        company = new GateCompany();
                        company.CompanyName = gateCompanyName;
                        // The short name is filled only for names under 60 characters. Longer
                        // names leave it unset.
                        if (gateCompanyName.Length < 60)
                        {
                            company.CompanyShortName = gateCompanyName;
                        }
                        // The code is the first three characters. Example: "Transports X" gives
                        // "Tra". Names shorter than three characters get no code.
                        if (gateCompanyName.Length >= 3)
                        {
                            company.CompanyCode = gateCompanyName.Substring(0, 3);
                        }
                        //save it from datasource
                        ret = ApplicationParcDao.SaveGateCompanyOfDb(parcConn, company);
                        // The returned key is stored on the object. The company joins the cache
                        // only when the save produced a non-empty key, so a failed save is retried
                        // on the next call.
                        company.PkId = ret;
                        if (!string.IsNullOrEmpty(company.PkId))
                        {
                            //add it in 'listGateCompany'
                            listGateCompany.Add(company);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }
        /// <summary>
        /// Returns a new list holding each field with every space character removed. Tabs and other
        /// whitespace are kept. A null or empty input gives an empty list. A null element throws;
        /// the exception is logged, and the items copied before it are returned.
        /// </summary>
        private List<string> RemoveSpaceToListFields(List<string> listFields)
        {
            List<string> ret = new List<string>();
            try
            {
                if (listFields != null && listFields.Count > 0)
                {
                    listFields.ForEach(c => ret.Add(c.Replace(" ", "")));
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            return ret;
        }
        /// <summary>
        /// Builds a diagnostic text from the lookup keys. A negative vehicleCard is left out, so
        /// VRN "AB1" with card -1 gives "VRN = AB1; VehicleCard = ; PersonIdentity = ...".
        /// </summary>
        private string GetDataInformationVehicleMaterialNotFound(string VRN, int vehicleCard, string personIdentity, string iD_F_Person)
        {
            string ret = string.Empty;
            ret = "VRN = " + VRN + "; VehicleCard = ";
            if (vehicleCard >= 0)
            {
                ret += vehicleCard;
            }
            ret += "; PersonIdentity = " + personIdentity
            + "; ID_F_Person = " + iD_F_Person;
            return ret;
        }
        /// <summary>
        /// Writes an optional header and then one formatted line per gate line. Returns false
        /// when writing fails; the failure is logged. An existing file is truncated before writing,
        /// so nothing of an earlier export remains.
        /// </summary>
        private bool DoExportGateFile(AppConnectionString parcConn, AppConnectionString dbConn
                                    , string exportFile
                                    , GateLineImportExport gateConfig
                                    , List<MisaFen.IObjects.IGateLine> gateLinelist)
        {
            // The gate config is converted once to the shared base shape that the translator uses
            // for both the header and each line.
            bool ret = true;
            SL_Business.Objects.FkImportExportBase fkConfig = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<SL_Business.Objects.FkImportExportBase, GateLineImportExport>(gateConfig);
            GateLine gateLine = null;
            string lineToExport = string.Empty;
            try
            {

                // File.Create opens the file and the using block disposes the writer. A file that
                // cannot be created throws into the catch, and the method returns false.
                using (StreamWriter sWrite = new StreamWriter(File.Create(exportFile)))
                {
                    if (gateConfig.HaveHeader)
                    {
                        sWrite.WriteLine(DaImportExportTranslator.GetExportHeaderFromExportConfig(fkConfig));
                    }

                    // Each gate line is converted to a concrete GateLine before formatting. Lines
                    // are written in list order.
                    gateLinelist.ForEach(curGateLine =>
                    {
                        gateLine = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<GateLine, MisaFen.IObjects.IGateLine>(curGateLine);
                        lineToExport = DaImportExportTranslator.GetExportLineFromBusinessObject(gateLine, fkConfig);

                        sWrite.WriteLine(lineToExport);
                    });
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                ret = false;
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// Converts raw split fields into a GateLine, reporting the translator's error code and
        /// detail through the out parameters. The fields list is changed in place: the caller sees
        /// the cleaned vehicle-card value and any changes made by ManageFieldOperationFormat.
        /// </summary>
        private GateLine SetPropertiesInGateLineDataObject(List<string> fields, GateLineImportExport config, out EImportExportError error, out string errorInfo)
        {
            SL_Business.Objects.FkImportExportBase TemplateConfig = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<SL_Business.Objects.FkImportExportBase, GateLineImportExport>(config);
            SL_Business.Objects.ImportExportColumnConfig imCoColConfig;
            //remove " km"
            if (TemplateConfig.ColumnsConfigurationList != null && TemplateConfig.ColumnsConfigurationList.Count > 0)
            {
                // The vehicle-card column is looked up by its source column id, not by position.
                // Its configured ColumnIndex then locates the value in fields. An index past the
                // end of fields is skipped.
                imCoColConfig = TemplateConfig.ColumnsConfigurationList.Find(c => c.SourceColumnId == (int)GateLineImportExport.EGateLineColumnsId.VehiculeCard);
                if (imCoColConfig != null)
                {
                    if (fields != null && fields.Count > 0)
                    {
                        if (imCoColConfig.ColumnIndex < fields.Count)
                        {
                            if (!string.IsNullOrEmpty(fields[imCoColConfig.ColumnIndex]))
                            {
                                // Spaces are removed first, then the value is upper-cased and
                                // every "KM" removed. Example: "12 345 km" becomes "12345km", then
                                // "12345".
                                fields[imCoColConfig.ColumnIndex] = fields[imCoColConfig.ColumnIndex].Replace(" ", "");
                                fields[imCoColConfig.ColumnIndex] = fields[imCoColConfig.ColumnIndex].ToUpper().Replace("KM", "");
                            }
                        }
                    }
                }

                //treatment for 'ColumnIndex'
                if (fields != null && fields.Count > 0)
                {
                    // Per-column format handling runs only when a column configuration exists and
                    // there are fields. With no column configuration, the translator receives the
                    // fields untouched.
                    ManageFieldOperationFormat(TemplateConfig.ColumnsConfigurationList, fields);
                }
            }
            GateLine ret = DaImportExportTranslator.GetBusinessObjectFromImportExport<GateLine>(TemplateConfig, fields, out error, out errorInfo);
            return ret;
        }

        #region gate config file manipulation
        /// <summary>
        /// Writes the gate config as XML and returns the full path written. Returns an empty string
        /// when the config is null or converts to null. The target is chosen in this order:
        /// pathFilename as given, else the config's FileName inside directory, else the name
        /// GetNextFilename produces for directory.
        /// </summary>
        public string SaveImportGateLineConfigurationFile(GateLineImportExport gateConfig, string directory, string pathFilename)
        {
            string ret = string.Empty;
            string _pathFilename = string.Empty;
            SL_Business.Objects.FkImportExportBase fkConfig = null;
            try
            {
                if (gateConfig != null)
                {

                    if (!string.IsNullOrEmpty(pathFilename))
                    {
                        _pathFilename = pathFilename;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(gateConfig.FileName))
                        {
                            ret = gateConfig.FileName;
                        }
                        else
                        {
                            ret = GetNextFilename(directory, GateLineImportExport.CONFIGURATION_FILE_PATH);
                        }
                        _pathFilename = Path.Combine(directory, ret);
                    }

                    // The file always stores the shared FkImportExportBase shape, so gate and fuel
                    // configs are read back through the same type.
                    fkConfig = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<SL_Business.Objects.FkImportExportBase, GateLineImportExport>(gateConfig);
                    if (fkConfig != null)
                    {
                        SL_Tools.XML.XMLManagerTool.WriteXML(_pathFilename, fkConfig, fkConfig.GetType());
                        ret = _pathFilename;
                    }
                    else
                    {
                        ret = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            return ret;
        }
        /// <summary>
        /// Loads every gate config file in directory whose name matches the pattern built from
        /// CONFIGURATION_FILE_PATH. Returns an empty list when the directory does not exist. Files
        /// that do not read as FkImportExportBase are skipped.
        /// </summary>
        public List<GateLineImportExport> GetAllImportExportGateLineConfigurationFile(string directory)
        {
            // The pattern keeps only the first two dot-separated parts. Example: "abc.xml" gives
            // "abc*.xml". A constant with no dot leaves the filter empty.
            string[] splitExt = GateLineImportExport.CONFIGURATION_FILE_PATH.Split('.');
            string filter = string.Empty;
            string[] dir = null;
            int dirCount = splitExt.Count();
            if (splitExt != null && dirCount > 1)
            {
                filter = splitExt[0] + "*" + "." + splitExt[1];
            }

            if (Directory.Exists(directory))
            {
                dir = Directory.GetFiles(directory, filter);
                // dirCount is reused here: it first held the number of name parts and now holds
                // the number of files found.
                dirCount = dir.Count();
            }
            List<GateLineImportExport> ret = new List<GateLineImportExport>();
            if (dir != null)
            {
                int i = 0;
                SL_Business.Objects.FkImportExportBase currentFkConfig = null;
                GateLineImportExport currentConfig = null;
                currentFkConfig = new SL_Business.Objects.FkImportExportBase();
                object obj = currentFkConfig;
                while (i < dirCount)
                {
                    SL_Tools.XML.XMLManagerTool.ReadXML(dir[i], ref obj, typeof(SL_Business.Objects.FkImportExportBase));

                    if (obj != null && obj is SL_Business.Objects.FkImportExportBase)
                    {
                        currentFkConfig = (SL_Business.Objects.FkImportExportBase)obj;
                        // Only the bare file name is kept. Saving the config back with no explicit
                        // path then rewrites the same file in the given directory.
                        currentFkConfig.FileName = Path.GetFileName(dir[i]);


                        currentConfig = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<GateLineImportExport, SL_Business.Objects.FkImportExportBase>(currentFkConfig);
                        // The init call runs on every loaded config before it is returned.
                        currentConfig.InitGateLineImportExport();

                        ret.Add(currentConfig);
                    }
                    i += 1;
                }
            }
            return ret;
        }
        /// <summary>
        /// Returns true when the file existed and was deleted. Returns false, and does nothing,
        /// when it did not exist. Errors from Path.Combine or File.Delete are not caught here.
        /// </summary>
        public bool DeleteImportGateLineConfigurationFile(string fileName, string directory)
        {
            bool ret = false;
            string combinedFilename = Path.Combine(directory, fileName);

            ret = File.Exists(combinedFilename);
            if (ret)
            {
                File.Delete(combinedFilename);
            }
            return ret;
        }
        #endregion
        #region gate property.type
        /// <summary>
        /// Resolves a GateLine property's type by name through FkBusinessObjectDao.
        /// </summary>
        public Type GetTypeOfGateLineProperty(string propertyName)
        {
            return FkBusinessObjectDao.GetTypeOfProperty<GateLine>(propertyName);
        }
        #endregion

        /// <summary>
        /// Replays every stored gate line through the save routine. Returns true once the lines
        /// are saved again, false when there is none.
        /// </summary>
        public bool ImportGate(AppConnectionString parcConn, AppConnectionString dbConn)
        {
            bool ret = false;
            List<GateLine> gateLineList = TreatmentDao.GetAllGateLineOfDb(parcConn);
            GateLine lineToSave = null;

            if (gateLineList != null && gateLineList.Count > 0)
            {

                // Each line is saved in its own one-element list, so every line goes through a
                // separate save call.
                gateLineList.ForEach(c =>
                {
                    lineToSave = c;
                    TreatmentDao.SaveGateLineListInDb(parcConn, new List<GateLine> { lineToSave });
                });
                ret = true;
            }
            return ret;
        }

        #region fuel config file manipulation
        /// <summary>
        /// Fuel counterpart of SaveImportGateLineConfigurationFile, with the same path choice:
        /// explicit pathFilename, else the config's FileName in directory, else the next generated
        /// name. Returns the written path, or an empty string when nothing was written.
        /// </summary>
        public string SaveImportFuelLineConfigurationFile(FuelLineImportExport fuelConfig, string directory, string pathFilename)
        {
            string ret = string.Empty;
            string _pathFilename = string.Empty;
            SL_Business.Objects.FkImportExportBase fkConfig = null;
            try
            {
                if (fuelConfig != null)
                {
                    if (!string.IsNullOrEmpty(pathFilename))
                    {
                        _pathFilename = pathFilename;
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(fuelConfig.FileName))
                        {
                            ret = fuelConfig.FileName;
                        }
                        else
                        {
                            ret = GetNextFilename(directory, FuelLineImportExport.CONFIGURATION_FILE_PATH);
                        }
                        _pathFilename = Path.Combine(directory, ret);
                    }

                    fkConfig = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<SL_Business.Objects.FkImportExportBase, FuelLineImportExport>(fuelConfig);
                    if (fkConfig != null)
                    {
                        SL_Tools.XML.XMLManagerTool.WriteXML(_pathFilename, fkConfig, fkConfig.GetType());
                        ret = _pathFilename;
                    }
                    else
                    {
                        ret = string.Empty;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            return ret;
        }
        /// <summary>
        /// Fuel counterpart of the gate loader. It uses the same file pattern rule and skips files
        /// that do not read as FkImportExportBase.
        /// </summary>
        public List<FuelLineImportExport> GetAllImportExportFuelLineConfigurationFile(string directory)
        {
            string[] splitExt = FuelLineImportExport.CONFIGURATION_FILE_PATH.Split('.');
            string filter = string.Empty;
            string[] dir = null;
            int dirCount = splitExt.Count();
            if (splitExt != null && dirCount > 1)
            {
                filter = splitExt[0] + "*" + "." + splitExt[1];
            }

            if (Directory.Exists(directory))
            {
                dir = Directory.GetFiles(directory, filter);
                dirCount = dir.Count();
            }
            List<FuelLineImportExport> ret = new List<FuelLineImportExport>();
            if (dir != null)
            {
                int i = 0;
                SL_Business.Objects.FkImportExportBase currentFkConfig = null;
                FuelLineImportExport currentConfig = null;
                object obj = null;
                while (i < dirCount)
                {
                    currentFkConfig = null;
                    obj = null;
                    // A fresh target object is set up before each read, so one file's result never
                    // becomes the starting object for the next file.
                    currentFkConfig = new SL_Business.Objects.FkImportExportBase();
                    obj = currentFkConfig;
                    SL_Tools.XML.XMLManagerTool.ReadXML(dir[i], ref obj, typeof(SL_Business.Objects.FkImportExportBase));

                    if (obj != null && obj is SL_Business.Objects.FkImportExportBase)
                    {
                        currentFkConfig = (SL_Business.Objects.FkImportExportBase)obj;
                        currentFkConfig.FileName = Path.GetFileName(dir[i]);


                        currentConfig = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<FuelLineImportExport, SL_Business.Objects.FkImportExportBase>(currentFkConfig);
                        currentConfig.InitFuelLineImportExport();

                        ret.Add(currentConfig);
                    }
                    i += 1;
                }
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// For each stored fuel line that has a vehicle id, recalculates fuel consumption for that
        /// vehicle from the date part of the line's TakingTime. A vehicle with several lines is
        /// recalculated once per line.
        /// </summary>
        public bool ConvertFuel(AppConnectionString parcConn, AppConnectionString dbConn)
        {
            bool ret = false;
            List<FuelLine> fuelLineList = TreatmentDao.GetAllFuelLineOfDb(parcConn);
            int retCode = 0;

            if (fuelLineList != null && fuelLineList.Count > 0)
            {
                fuelLineList.ForEach(c =>
                {
                    // ret is overwritten on every line, so the result depends only on the last
                    // line in the list. Example: lines [with id, without id] return false even
                    // though the first line triggered a recalculation.
                    ret = !string.IsNullOrEmpty(c.ID_Vehicle);
                    if (ret)
                    {
                        CalculateFuelConsumingByVehicleListIdAndPeriodBegin(parcConn, new List<string> { c.ID_Vehicle }, c.TakingTime.Date);
                    }
                });
            }
            return ret;
        }

        /// <summary>
        /// Returns currentProductCode when the cleaned product name contains any entry of
        /// productNameFields. Otherwise it returns productCode unchanged. The name is trimmed,
        /// stripped of spaces and upper-cased; each field is only upper-cased. Example: name "ab
        /// c", fields ["ABC"], currentProductCode 3 gives 3. The same name with currentProductCode
        /// 7 matches no case and returns productCode.
        /// </summary>
        public static int GetProductCodeOfFuelLineFromProductName(string productName, int productCode, List<string> productNameFields, int currentProductCode)
        {
            int ret = productCode;
            if (!string.IsNullOrEmpty(productName))
            {
                for (int i = 0; i < productNameFields.Count(); i++)
                {
                    // Every case runs the same containment test and differs only in the code it
                    // returns. A currentProductCode outside these cases never changes the result.
                    switch (currentProductCode)
                    {
                        case 3:
                            if (productName.Trim().Replace(" ", string.Empty).ToUpper().Contains(productNameFields[i].ToUpper()))
                            {
                                ret = 3;
                            }
                            break;
                        case 12:
                            if (productName.Trim().Replace(" ", string.Empty).ToUpper().Contains(productNameFields[i].ToUpper()))
                            {
                                ret = 12;
                            }
                            break;
                        case 4:
                            if (productName.Trim().Replace(" ", string.Empty).ToUpper().Contains(productNameFields[i].ToUpper()))
                            {
                                ret = 4;
                            }
                            break;
                        case 1:
                            if (productName.Trim().Replace(" ", string.Empty).ToUpper().Contains(productNameFields[i].ToUpper()))
                            {
                                ret = 1;
                            }
                            break;
                        case 2:
                            if (productName.Trim().Replace(" ", string.Empty).ToUpper().Contains(productNameFields[i].ToUpper()))
                            {
                                ret = 2;
                            }
                            break;
                        case 5:
                            if (productName.Trim().Replace(" ", string.Empty).ToUpper().Contains(productNameFields[i].ToUpper()))
                            {
                                ret = 5;
                            }
                            break;
                        case 11:
                            if (productName.Trim().Replace(" ", string.Empty).ToUpper().Contains(productNameFields[i].ToUpper()))
                            {
                                ret = 11;
                            }
                            break;
                    }
                }
            }
            return ret;
        }
        /// <summary>
        /// Imports only when the config file reads as a version-1 FUEL IMPORT config with columns.
        /// Returns false when row errors were written to the error file or on an exception. A
        /// missing file or an invalid config still returns true.
        /// </summary>
        public bool ImportFuelLineFromFile(AppConnectionString parcConn, AppConnectionString dbConn, string configFile, string importFile, string directory)
        {
            // Error entries pair the failing row data with its error code. They are produced by
            // DoImportFuelFile and written out only when there is at least one.
            List<KeyValuePair<SL_IContainers.IObjects.IImportExportErrorData, EImportExportError>> listError = new List<KeyValuePair<SL_IContainers.IObjects.IImportExportErrorData, EImportExportError>>();
            object obj = null;
            FuelLineImportExport fuelLineConfig = null;
            try
            {
                if (File.Exists(configFile) && File.Exists(importFile))
                {
                    fuelLineConfig = new FuelLineImportExport();
                    obj = fuelLineConfig;
                    // The XML is read as the shared base type and then converted to
                    // FuelLineImportExport. The init call runs before the checks below.
                    SL_Tools.XML.XMLManagerTool.ReadXML(configFile, ref obj, typeof(SL_Business.Objects.FkImportExportBase));

                    if (obj != null && obj is SL_Business.Objects.FkImportExportBase)
                    {
                        fuelLineConfig = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<FuelLineImportExport, SL_Business.Objects.FkImportExportBase>((SL_Business.Objects.FkImportExportBase)obj);
                        fuelLineConfig.InitFuelLineImportExport();

                        // This check requires Import mode in addition to version 1, a non-empty
                        // column list and the fuel-line object type. A config that fails it is
                        // skipped without any import.
                        if (fuelLineConfig.DbVersion == 1
                            && fuelLineConfig.ColumnsConfigurationList != null
                            && fuelLineConfig.ColumnsConfigurationList.Count > 0
                            && fuelLineConfig.Mode == (int)EImportExportFileMode.Import
                            && fuelLineConfig.ObjectTypeId == (int)SL_Tools.Enums.EImportExportObjectType.FuelLine
                            )
                        {
                            listError = DoImportFuelFile(parcConn, dbConn, importFile, fuelLineConfig);

                            if (listError != null && listError.Count > 0)
                            {
                                // The error file is placed in directory under the fixed
                                // ERROR_FILE_PATH name.
                                string errorFile = Path.Combine(directory, FuelLineImportExport.ERROR_FILE_PATH);
                                WriteLinesFailedInFile(listError, errorFile);
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Imports with a config already in memory. Unlike ImportFuelLineFromFile it does not check
        /// Mode. Returns false only when row errors were written or an exception was logged. A null
        /// config, a missing import file or a config that fails the checks returns true.
        /// </summary>
        public bool ImportFuelLineFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, FuelLineImportExport fuelLineConfig, string importFile, string directory)
        {
            List<KeyValuePair<SL_IContainers.IObjects.IImportExportErrorData, EImportExportError>> listError = new List<KeyValuePair<SL_IContainers.IObjects.IImportExportErrorData, EImportExportError>>();
            try
            {
                if (fuelLineConfig != null && File.Exists(importFile))
                {
                    if (fuelLineConfig.DbVersion == 1
                        && fuelLineConfig.ColumnsConfigurationList != null
                        && fuelLineConfig.ColumnsConfigurationList.Count > 0
                        && fuelLineConfig.ObjectTypeId == (int)SL_Tools.Enums.EImportExportObjectType.FuelLine
                        )
                    {
                        listError = DoImportFuelFile(parcConn, dbConn, importFile, fuelLineConfig);

                        if (listError != null && listError.Count > 0)
                        {
                            string errorFile = Path.Combine(directory, FuelLineImportExport.ERROR_FILE_PATH);
                            WriteLinesFailedInFile(listError, errorFile);
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns DoExportFuelFile's result when the config passes the version, column and
        /// object-type checks. Returns false for a null or invalid config, or after a logged
        /// exception. Mode is not checked, so a config saved for import can still drive an export.
        /// </summary>
        public bool ExportFuelLineFromConfig(AppConnectionString parcConn, AppConnectionString dbConn
                                            , FuelLineImportExport fuelLineConfig
                                            , string exportFile
                                            , List<MisaFen.IObjects.IFuelLine> fuelLineList)
        {
            bool ret = false;
            try
            {
                if (fuelLineConfig != null)
                {
                    if (fuelLineConfig.DbVersion == 1
                        && fuelLineConfig.ColumnsConfigurationList != null
                        && fuelLineConfig.ColumnsConfigurationList.Count > 0
                        && fuelLineConfig.ObjectTypeId == (int)SL_Tools.Enums.EImportExportObjectType.FuelLine
                        )
                    {
                        ret = DoExportFuelFile(parcConn, dbConn, exportFile, fuelLineConfig, fuelLineList);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }
            return ret;
        }
    }
}
