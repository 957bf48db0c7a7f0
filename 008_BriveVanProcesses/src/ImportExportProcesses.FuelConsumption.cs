/*
 * Computes per-refueling fuel figures on a list of FuelLine records, and loads associated-material
 * import configurations from XML and runs imports with them. The fuel calculation sorts the lines
 * chronologically and derives each line's distance from its predecessor. At each refueling line
 * that follows an earlier refueling, it totals the volume and net payment of the lines since that
 * earlier refueling to get litres per 100 km. The configuration lister turns each matching XML
 * file in a directory into an initialised AssociatedMaterialImportExport. The two import methods
 * take either a configuration file path or such an object, check it, pass the data file to
 * DoImportAssociatedMaterialFile, and write any failed lines to an error file in the given
 * directory.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Linq;

using System.Data.Linq;
using System.Runtime.CompilerServices;



using SL_Business;
using SoltaRix.Objects;
using System.IO;
using SL_Tools.Enums;
using SL_DAL;
using SL_Tools;
using Solid.Tools.Logs;
using SL_Tools.XML;
using SL_Tools.Conversion;
using SL_IContainers.IObjects;
using SL_Business.Objects;
using SL_Tools.Connection;
using MisaFen.IObjects;

namespace BriveVan.Processes
{
    public partial class ImportExportProcesses : IDisposable
    {
        #region CALCULATE FUEL LINE (IMPORTED OR NOT)
        /// <summary>
        /// Complete the FuelLine list with a distance traveled if possible; calculate volume and payment amount of each refueling; then calculate the average consumption during the refueling
        /// </summary>
        /// <param name="listFuelLineProductCode">List of FuelLines</param>
        /// <returns>Returns the comleted list</returns>
        public List<FuelLine> CalculateFuelLinesConsumingAndAmountPerKilometerWithMultiTaken(List<FuelLine> listFuelLineProductCode)
        {
            List<FuelLine> myTempListFuelLines = new List<FuelLine>();
            FuelLine myLastForLoopFuelLine = null;
            FuelLine lastRefuelingFuelLine = null;
            FuelLine myForLoopFuelLine = null;
            List<FuelLine> myReturnListFuelLines = null;
            int myTempTraveledDistance = 0;

            // A null or empty input skips all work, and the method then returns null rather than
            // an empty list.
            if (listFuelLineProductCode != null && listFuelLineProductCode.Count > 0)
            {
                // Sorting by time, then odometer, net amount and volume fixes the order that the
                // odometer differences and the running segment depend on. Lines with the same time
                // are ordered by the lower odometer reading first.
                listFuelLineProductCode = listFuelLineProductCode.OrderBy(f => f.TakingTime).ThenBy(p => p.OdometerValue).ThenBy(p => p.PaymentWithoutVATAmount).ThenBy(p => p.Volume).ToList();

                // The copy holds the same FuelLine instances, so every value set in the loop below
                // shows up in the returned list; only the list object is new.
                myReturnListFuelLines = listFuelLineProductCode.ToList();

                // The loop starts at 1 because each step compares a line with its predecessor. The
                // first line in order is only ever handled as a predecessor, so its TraveledKm,
                // FuelHourConsuming and AuditTimeStamp are not set here.
                for (int i = 1; i < listFuelLineProductCode.Count; i++)
                {
                    myLastForLoopFuelLine = listFuelLineProductCode[i - 1];
                    // A non-refueling predecessor has its refueling totals and consumption
                    // cleared, but its TraveledKm keeps the value computed when it was the current
                    // line.
                    if (!myLastForLoopFuelLine.Refueling)
                    {
                        myLastForLoopFuelLine.RefuelingTravelerKm = 0;
                        myLastForLoopFuelLine.RefuelingPaymentAmount = 0;
                        myLastForLoopFuelLine.RefuelingVolume = 0;
                        myLastForLoopFuelLine.FuelKmConsuming = 0;
                    }
                    // Only the immediately preceding line can become the reference refueling, so a
                    // refueling line at index i serves as the reference from step i+1 onwards.
                    if (listFuelLineProductCode[i - 1].Refueling)
                    {
                        lastRefuelingFuelLine = listFuelLineProductCode[i - 1];
                    }
                    myForLoopFuelLine = listFuelLineProductCode[i];
                    myForLoopFuelLine.FuelHourConsuming = 0;
                    myForLoopFuelLine.AuditTimeStamp = DateTime.Now;

                    // Non-refueling lines are cleared of refueling totals. Refueling lines keep
                    // their incoming values unless they are overwritten below, so the first
                    // refueling line in the list keeps whatever refueling figures it came with.
                    if (!myForLoopFuelLine.Refueling)
                    {
                        myForLoopFuelLine.RefuelingTravelerKm = 0;
                        myForLoopFuelLine.RefuelingPaymentAmount = 0;
                        myForLoopFuelLine.RefuelingVolume = 0;
                        myForLoopFuelLine.TraveledKm = 0;
                        myForLoopFuelLine.FuelKmConsuming = 0;
                    }

                    // COMPUTE TRAVELED KM
                    if (myLastForLoopFuelLine != null && myLastForLoopFuelLine.OdometerValue != null 
                        && myForLoopFuelLine != null && myForLoopFuelLine.OdometerValue != null )
                    {
                        // Example: a predecessor at 12000 km and a current line at 12350 km give
                        // 350. A negative difference, or one above IFuelLine.FuelLineMaxKm, is
                        // stored as 0 rather than rejected.
                        myTempTraveledDistance = myForLoopFuelLine.OdometerValue - myLastForLoopFuelLine.OdometerValue;
                        if (myTempTraveledDistance < 0)
                            myTempTraveledDistance = 0;
                        if (myTempTraveledDistance > IFuelLine.FuelLineMaxKm)
                            myTempTraveledDistance = 0;
                        myForLoopFuelLine.TraveledKm = myTempTraveledDistance;
                    }
                    // IF LAST WAS REFUELING
                    if (lastRefuelingFuelLine != null && lastRefuelingFuelLine.Refueling)
                    {
                        // Once a refueling line has been seen, every following line joins the
                        // current segment, including the refueling line that will close it.
                        myTempListFuelLines.Add(myForLoopFuelLine);
                    }
                    // IF ACTUAL IS REFUELING
                    if (myForLoopFuelLine.Refueling)
                    {
                        // A refueling line with no earlier refueling only opens a segment, because
                        // there is no starting point to compute totals from.
                        if( lastRefuelingFuelLine != null)
                        {
                            if (myTempListFuelLines != null && myTempListFuelLines.Count > 0)
                            {
                                // Volume and net amount are summed over the segment, meaning the
                                // lines after the previous refueling up to and including this one.
                                // Negative totals become 0, and both totals are rounded to 3
                                // decimals.
                                double myRefuelingVol = myTempListFuelLines.Sum(lft => lft.Volume);
                                if (myRefuelingVol < 0)
                                    myRefuelingVol = 0;
                                myForLoopFuelLine.RefuelingVolume = Math.Round(myRefuelingVol, 3);

                                double myRefuelingAmount = 0;
                                myRefuelingAmount = myTempListFuelLines.Sum(lft => lft.PaymentWithoutVATAmount);
                                if(myRefuelingAmount < 0)
                                    myRefuelingAmount = 0;
                                myForLoopFuelLine.RefuelingPaymentAmount = Math.Round(myRefuelingAmount, 3);

                                double myRefuelingTravelerKm = 0;
                                // The segment distance comes from the odometers of the two
                                // refueling lines, not from the summed TraveledKm values, so the
                                // FuelLineMaxKm cap does not apply here. The value is truncated to
                                // int when stored.
                                if (myForLoopFuelLine.OdometerValue != null && lastRefuelingFuelLine.OdometerValue != null)
                                    myRefuelingTravelerKm = myForLoopFuelLine.OdometerValue - lastRefuelingFuelLine.OdometerValue;

                                if (myRefuelingTravelerKm < 0)
                                    myRefuelingTravelerKm = 0;
                                myForLoopFuelLine.RefuelingTravelerKm = (int)myRefuelingTravelerKm;
                                
                                myForLoopFuelLine.FuelKmConsuming = 0;
                                // Example: 40 litres over 500 km gives 40 / 500 * 100 = 8.0 litres
                                // per 100 km, rounded to 3 decimals with banker's rounding. A zero
                                // distance or zero volume leaves consumption at 0, which avoids a
                                // division by zero.
                                if (myForLoopFuelLine.RefuelingTravelerKm > 0 && myForLoopFuelLine.RefuelingVolume > 0)
                                {
                                    myForLoopFuelLine.FuelKmConsuming = Math.Round((myForLoopFuelLine.RefuelingVolume / myForLoopFuelLine.RefuelingTravelerKm) * 100, 3, MidpointRounding.ToEven);

                                }
                            }
                        }

                        // A new list is started after each refueling line, so that line belongs
                        // only to the segment it closes.
                        myTempListFuelLines = new List<FuelLine>();
                    }
                }
            }
            return myReturnListFuelLines;
        }
        #endregion

        #region IMPORT ASSOCIATED MATERIAL
        /// <summary>
        /// List all configuration files existing in the directory
        /// </summary>
        /// <param name="directory">Directory path</param>
        /// <returns>Returns the list of configurations</returns>
        public List<AssociatedMaterialImportExport> GetAllImportExportAssociatedMaterialConfigurationFile( string directory )
        {
            string[] myDefaultFileConfigNameSplit;
            string myDefaultFileConfigName = String.Empty;
            string[] myConfigFileList = null;
            int myConfigFileListCount;

            // The search pattern puts a wildcard before the extension of the configuration file
            // constant. A constant of the form name.ext gives name*.ext, which matches every file
            // whose name starts with name and ends in .ext. Only the first two dot-separated parts
            // are used, and with no dot the pattern stays empty.
            myDefaultFileConfigNameSplit = AssociatedMaterialImportExport.CONFIGURATION_FILE_PATH.Split('.');
            myConfigFileListCount = myDefaultFileConfigNameSplit.Count();
            if(myDefaultFileConfigNameSplit != null && myConfigFileListCount > 1)
            {
                myDefaultFileConfigName = myDefaultFileConfigNameSplit[0] + "*." + myDefaultFileConfigNameSplit[1];
            }
            // myConfigFileListCount is reused: it holds the split count until the directory is
            // found, and then the number of matching files. If the directory is missing, the file
            // array stays null and an empty list is returned.
            if (Directory.Exists(directory))
            {
                myConfigFileList = Directory.GetFiles(directory, myDefaultFileConfigName);
                myConfigFileListCount = myConfigFileList.Count();
            }
            List<AssociatedMaterialImportExport> myReturnList = new List<AssociatedMaterialImportExport>();
            if (myConfigFileList != null)
            {
                int myForCount = 0;
                FkImportExportBase myTempFkImportExportBase = null;
                AssociatedMaterialImportExport myTempAssociatedMaterial = null;
                object myTempObj = null;
                while (myForCount < myConfigFileListCount)
                {
                    myTempFkImportExportBase = null;
                    myTempObj = null;
                    // A fresh FkImportExportBase is created for each file, so nothing read from
                    // one file carries over to the next. ReadXML receives it through an object
                    // reference and may replace it.
                    myTempFkImportExportBase = new FkImportExportBase();
                    myTempObj = myTempFkImportExportBase;
                    XMLManagerTool.ReadXML(myConfigFileList[myForCount], ref myTempObj, typeof(FkImportExportBase));
                    // A file that does not yield an FkImportExportBase is skipped without notice,
                    // so the result can have fewer entries than there are matching files.
                    if (myTempObj != null && myTempObj is FkImportExportBase)
                    {
                        myTempFkImportExportBase = (FkImportExportBase)myTempObj;
                        // Only the file name, without its directory, is stored on the
                        // configuration before it is converted to AssociatedMaterialImportExport
                        // and initialised.
                        myTempFkImportExportBase.FileName = Path.GetFileName(myConfigFileList[myForCount]);
                        myTempAssociatedMaterial = ObjectConverter.GetOutObjectFromInObject<AssociatedMaterialImportExport, FkImportExportBase>(myTempFkImportExportBase);
                        myTempAssociatedMaterial.InitAssociatedMaterialImportExport();
                        myReturnList.Add(myTempAssociatedMaterial);
                    }
                    
                    myForCount++;
                }
            }
            return myReturnList;

        }
        /// <summary>
        /// import an associatedMaterial file using an import configuration file
        /// </summary>
        /// <param name="parcConn">Parc Database connection </param>
        /// <param name="dbConn">Application Database connection</param>
        /// <param name="configFile">Configuration path</param>
        /// <param name="importFile">File import path</param>
        /// <param name="directory">Error file directory</param>
        /// <returns>Returns false if some lines failed to import, otherwise true</returns>
        public bool ImportAssociatedMaterialFromFile(AppConnectionString parcConn, AppConnectionString dbConn, string configFile, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> myListKeyValuePair = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            try
            {
                // If either path does not exist, or the configuration fails the checks below,
                // nothing is imported and the method still returns true. False is returned only
                // for failed lines or an exception.
                if (File.Exists(configFile) && File.Exists(importFile))
                {
                    object myTempObj = null;
                    AssociatedMaterialImportExport myConfigFromFile = new AssociatedMaterialImportExport();
                    myTempObj = myConfigFromFile;
                    // The configuration is read as FkImportExportBase and converted, in the same
                    // way the directory listing builds its entries, and it is initialised before
                    // its fields are checked.
                    XMLManagerTool.ReadXML(configFile, ref myTempObj, typeof(FkImportExportBase));
                    if (myTempObj != null && myTempObj is FkImportExportBase)
                    {
                        myConfigFromFile = ObjectConverter.GetOutObjectFromInObject<AssociatedMaterialImportExport, FkImportExportBase>((FkImportExportBase)myTempObj);
                        myConfigFromFile.InitAssociatedMaterialImportExport();
                        // The import runs only for database version 1, a non-empty column
                        // configuration, mode 1 and object type 10.
                        if (myConfigFromFile.DbVersion == 1 && myConfigFromFile.ColumnsConfigurationList != null && myConfigFromFile.ColumnsConfigurationList.Count > 0 && myConfigFromFile.Mode == 1
                            && myConfigFromFile.ObjectTypeId == 10)
                        {
                            // DoImportAssociatedMaterialFile returns one pair per failed line,
                            // holding the line data and its error kind. If there is any pair, the
                            // pairs are written to the error file inside directory and the import
                            // is reported as failed.
                            myListKeyValuePair = this.DoImportAssociatedMaterialFile(parcConn, dbConn, importFile, myConfigFromFile);
                            if (myListKeyValuePair != null && myListKeyValuePair.Count > 0)
                            {
                                string myErrorFile = Path.Combine(directory, AssociatedMaterialImportExport.ERROR_FILE_PATH);
                                WriteLinesFailedInFile(myListKeyValuePair, myErrorFile);
                                return false;
                            }
                        }
                    }
                }
            }
            catch (Exception myException)
            {
                // Exceptions are logged and not rethrown, and the method then returns false so
                // the caller knows the import did not work.
                LogsTool.New(myException.TargetSite.DeclaringType.FullName + "\n" + myException.TargetSite.Name + "() " + myException.Message + " " + myException.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// import an associatedMaterial file using an import configuration
        /// </summary>
        /// <param name="parcConn">Parc Database connection </param>
        /// <param name="dbConn">Application Database connection</param>
        /// <param name="assoMatConfig">Configuration</param>
        /// <param name="importFile">File import path</param>
        /// <param name="directory">Error file directory</param>
        /// <returns>Returns false if some lines failed to import, otherwise true</returns>
        public bool ImportAssociatedMaterialFromConfig(AppConnectionString parcConn, AppConnectionString dbConn, AssociatedMaterialImportExport assoMatConfig, string importFile, string directory)
        {
            List<KeyValuePair<IImportExportErrorData, EImportExportError>> myListKeyValuePair = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
            try
            {
                // A null configuration or a missing data file gives true with nothing imported.
                if (assoMatConfig != null && File.Exists(importFile))
                {
                    // These checks match the file-based import except that Mode is not tested, so
                    // a configuration object with any mode can be imported.
                    if (assoMatConfig.DbVersion == 1 && assoMatConfig.ColumnsConfigurationList != null && assoMatConfig.ColumnsConfigurationList.Count > 0 && assoMatConfig.ObjectTypeId == 10)
                    {
                        myListKeyValuePair = this.DoImportAssociatedMaterialFile(parcConn, dbConn, importFile, assoMatConfig);
                        if (myListKeyValuePair != null && myListKeyValuePair.Count > 0)
                        {
                            // The error file name comes from the same constant as in the
                            // file-based import, so both methods write to the same path for a
                            // given directory.
                            string myErrorFile = Path.Combine(directory, AssociatedMaterialImportExport.ERROR_FILE_PATH);
                            WriteLinesFailedInFile(myListKeyValuePair, myErrorFile);
                            return false;
                        }
                    }
                }
            }
            catch (Exception myException)
            {
                // As in the file-based import, a logged exception leads to false being
                // returned.
                LogsTool.New(myException.TargetSite.DeclaringType.FullName + "\n" + myException.TargetSite.Name + "() " + myException.Message + " " + myException.StackTrace);
                return false;
            }
            return true;
        }

        #endregion


    }
}
