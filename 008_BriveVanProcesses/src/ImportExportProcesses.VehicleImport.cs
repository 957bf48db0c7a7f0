/*
 * Imports vehicle records from a text file into two databases, and writes a list of vehicles out
 * to a text file. On import, reference lists are loaded once, then each line is filtered, split
 * into fields and turned into vehicle, gray card, group and financing objects. The vehicle is
 * matched by VRN, inserted or updated, and reloaded. Only then are the group, subfamily, unit,
 * gray card and financing linked to it, because every link needs the stored key. Problems are
 * collected as line-numbered error entries and returned, while unexpected exceptions are logged
 * and rethrown. Export writes an optional header and then one translated line per vehicle, and
 * returns false if writing fails.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Text;
using System.IO;
using SoltaRix.Objects;
using SL_IContainers.IObjects;
using MisaFen.IObjects;

namespace BriveVan.Processes
{
    // ======================================================
    public partial class ImportExportProcesses : IDisposable
    {
        // ------------------------------------------------
        private List<KeyValuePair<SL_IContainers.IObjects.IImportExportErrorData, SL_Tools.Enums.EImportExportError>> DoImportVehicleFile(SL_Tools.Connection.AppConnectionString parcConn, SL_Tools.Connection.AppConnectionString solidConn, string importFile, SoltaRix.Objects.VehicleImportExport VehicleConfig)
        {
            // DoImportVehicleFile reads importFile line by line and returns every error it
            // recorded. A line that is filtered out, has the wrong length or yields no VRN is
            // skipped. It produces an Err01 entry only when one of the field setters reported an
            // error. nLine counts physical file lines, so each entry's LineNumber points back into
            // the source file.
            Int32 nLine = 0;
            // This list is the method's only result. An empty list means no line produced an error
            // entry. It does not mean every line was imported, since filtered and
            // length-mismatched lines leave no entry.
            List<KeyValuePair<SL_IContainers.IObjects.IImportExportErrorData, SL_Tools.Enums.EImportExportError>> retErrors = new List<KeyValuePair<SL_IContainers.IObjects.IImportExportErrorData, SL_Tools.Enums.EImportExportError>>();
            SL_Tools.Enums.EImportExportError lineErr;
            String lineErrInfo = String.Empty;

            // This is the sum of all configured FieldSize values. Only the fixed-width format
            // (Separator None) uses it, to reject lines whose length differs.
            Int32 lineConfigLength = 0;
            List<String> filterStartLineToImportList = null;
            List<String> filterStartLineToNotImportList = null;
            List<String> filterStartColumnsToImportList = null;
            List<String> filterStartColumnsToNotImportList = null;

            String dataInfo = String.Empty;
            String logMsg = String.Empty;

            SoltaRix.Objects.VehicleParc vehicleDataObj = null;
            MisaFen.IObjects.IVehicleParc vehicleOutDataObj = null;

            SoltaRix.Objects.GrayCard grayCardInParcDataObj = null;
            MisaFen.IObjects.IGrayCard grayCardDataOutObj = null;

            SoltaRix.Objects.Financing vehicleFinancingInParcDataObj = null;
            MisaFen.IObjects.IFinancing vehicleFinancingDataOutObj = null;

            SoltaRix.Objects.FGroup fGroupInDataObj = null;

            //vehicle to save
            SoltaRix.Objects.VehicleParc vehicleInDbDataObj = null;

            // These contexts are used directly only for the brand and model label lookups in steps
            // 11.2 and 11.3. Other DAO calls receive the connection objects instead. The outer
            // finally closes their connections.
            SL_IContainers.IObjectsDAL.DataClasses1SolidDB1DataContext dbDataSolidDataContext = null;
            SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext dbDataParcDataContext = null;

            String solidConnStr = String.Empty;
            String parcConnStr = String.Empty;
            // These labels carry the subfamily, unit and activity text read from the line until
            // they can be matched to ids in the reference lists.
            String topologieLabel = String.Empty;
            String carrosserieLabel = String.Empty;
            String activityFGroupLabel = String.Empty;
            // This is shared by the free-field loops. It holds a 0-based index into fields,
            // derived from the 1-based ColumnIndex.
            Int32 colIndex = 0;

            // Subfamilies and units are loaded once, before the file is read. Each line then
            // resolves its labels against these in-memory lists instead of querying per line.
            SoltaRix.Objects.ParcFamily parcFamilyObj = null;
            SoltaRix.Objects.ParcSubFamily subfamilyObj = null;
            SoltaRix.Objects.ParcUnit unitObj = null;

            List<SoltaRix.Objects.ParcSubFamily> subfamilyList = null;
            List<SoltaRix.Objects.ParcUnit> unitList = null;
            List<SoltaRix.Objects.ParcUnit> unitTmpList = null;

            SoltaRix.Objects.FGroup fGroup = null;
            SoltaRix.Objects.CVehicleGroup cFvgObj = null;

            // This holds the FGroup rows of group type 1, loaded once and searched by label in
            // step 9. activeFvGroupInDb is reloaded per vehicle to avoid duplicate group links.
            List<SoltaRix.Objects.FGroup> fGroupListDb = null;
            List<SoltaRix.Objects.CVehicleGroup> activeFvGroupInDb = null;

            try
            {
                // get connection to DB
                if (solidConn != null)
                {
                    // A null connection object leaves the matching string empty, so no context is
                    // created. The check at 95 then reports a connection error instead of
                    // throwing.
                    solidConnStr = SL_DAL.DbConnectionManager.GetConnectionString(solidConn);
                }

                if (parcConn != null)
                {
                    parcConnStr = SL_DAL.DbConnectionManager.GetConnectionString(parcConn);
                }

                if ((!String.IsNullOrEmpty(solidConnStr)))
                {
                    dbDataSolidDataContext = new SL_IContainers.IObjectsDAL.DataClasses1SolidDB1DataContext(solidConnStr);
                }

                if ((!String.IsNullOrEmpty(parcConnStr)))
                {
                    dbDataParcDataContext = new SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext(parcConnStr);
                }

                // The import only runs when both contexts exist and expose a connection. Otherwise
                // the else branch adds a single Err00 entry and the file is never opened.
                if ((dbDataSolidDataContext != null) && (dbDataSolidDataContext.Connection != null) &&
                   (dbDataParcDataContext != null) && (dbDataParcDataContext.Connection != null))
                {
                    String currentLine = String.Empty;
                    List<String> fields = null;

                    // The line filters from the configuration are decoded into lists before
                    // reading. ValidFilterLine then applies them to whole lines, and the column
                    // filters to the OrderFilter value in step 5.
                    filterStartLineToImportList = DecodeFilterStartLine(VehicleConfig.FilterStartLineToImport);
                    filterStartLineToNotImportList = DecodeFilterStartLine(VehicleConfig.FilterStartLineToNotImport);

                    //filter start column-to-import list
                    filterStartColumnsToImportList = DecodeFilterStartLine(VehicleConfig.FilterStartColumnsToImport);

                    //filter start column-to-not-import list
                    filterStartColumnsToNotImportList = DecodeFilterStartLine(VehicleConfig.FilterStartColumnsToNotImport);

                    //lineConfigLength
                    lineConfigLength = 0;
                    // Example: three columns with FieldSize 5, 10 and 3 give lineConfigLength 18.
                    // In fixed-width mode, only lines exactly 18 characters long are kept.
                    if ((VehicleConfig.ColumnsConfigurationList != null) && (VehicleConfig.ColumnsConfigurationList.Count > 0))
                    {
                        VehicleConfig.ColumnsConfigurationList.ForEach(item =>
                                                                       {
                                                                           lineConfigLength += item.FieldSize;
                                                                       });
                    }

                    // The parc family is looked up with the value 1. Its subfamilies, and then the
                    // units under those subfamilies, are loaded for label matching. If the family
                    // or its subfamilies are missing, subfamilyList or unitList stays null, and
                    // steps 10.1 and 10.2 do nothing.
                    parcFamilyObj = ApplicationParcDao.GetParcFamilyByFamilyMaterialOfDb(parcConn, 1);
                    if (parcFamilyObj != null && !String.IsNullOrEmpty(parcFamilyObj.PkId))
                    {
                        subfamilyList = ApplicationParcDao.GetAllParcSubFamilyByFamilyOfDb(parcConn, parcFamilyObj.PkId);
                    }

                    if ((subfamilyList != null) && (subfamilyList.Count > 0))
                    {
                        // The units are fetched by parent id for every subfamily at once. unitList
                        // therefore holds units of all subfamilies, and step 10.2 narrows it to
                        // one parent when the vehicle has a subfamily.
                        List<String> parents = subfamilyList.Select(psf => psf.PkId).ToList();
                        unitList = ApplicationParcDao.GetAllParcUnitByParentsOfDb(parcConn, parents);
                    }

                    //fGroupList
                    fGroupListDb = LevelsTrpDao.GetAllFGroupByGroupTypeOfDb(solidConn, 1); //car=1
                    // The file is read with the platform's default encoding. The inner finally
                    // disposes the reader even when a line throws, before the exception reaches
                    // the outer catch.
                    StreamReader sr = new System.IO.StreamReader(File.OpenRead(importFile), System.Text.Encoding.Default);
                    try
                    {
                        nLine = ReadLineHeader(sr, VehicleConfig.HaveHeader, VehicleConfig.FilterNbLineHeader);
                        // This single timestamp is taken once per import. It stamps every vehicle
                        // and every new vehicle-group link. Gray card and financing changes use
                        // DateTime.Now at the moment of the change instead.
                        DateTime currentGDateTime = System.DateTime.Now;
                        while (!sr.EndOfStream)
                        {
                            nLine++;
                            currentLine = sr.ReadLine();
                            //1. filter line
                            if (!String.IsNullOrEmpty(currentLine))
                            {
                                // ValidFilterLine returns the line when it passes the start
                                // filters. A null or empty result is treated as a rejected line by
                                // the checks that follow.
                                currentLine = ValidFilterLine(currentLine, filterStartLineToImportList, filterStartLineToNotImportList);
                            }
                            // Empty lines skip filtering and length checks alike, and fall through
                            // every later step without producing an error entry.
                            if (!String.IsNullOrEmpty(currentLine))
                            {
                                //2. check line length configuration
                                if (VehicleConfig.Separator == (Int32)SL_Tools.Enums.EImportExportDelimiter.None)
                                {
                                    // Only fixed-width files are length-checked. Delimited lines
                                    // may have any length, and their field count is not checked
                                    // here.
                                    if (currentLine.Length != lineConfigLength)
                                    {
                                        currentLine = String.Empty; //Length discordance, the line would be skipped
                                    }
                                }
                            }
                            // From here on, currentLine is non-empty and has passed the filter
                            // and, in fixed-width mode, the length check.
                            if (!String.IsNullOrEmpty(currentLine))
                            {
                                //3. read and decoding fields value                              
                                if (VehicleConfig.Separator != (Int32)SL_Tools.Enums.EImportExportDelimiter.None)
                                {
                                    // The separator string is turned into a character array, so
                                    // the line is split on each of its characters. Empty fields
                                    // between adjacent separators are kept, which preserves column
                                    // positions.
                                    fields = currentLine.Split(SL_Tools.Enums.GeneralEnumsTools.GetSeparatorStrOfImportExportDelimiter((SL_Tools.Enums.EImportExportDelimiter)VehicleConfig.Separator).ToCharArray()).ToList();
                                }
                                else
                                {
                                    // Fixed-width lines are cut into one field per configured
                                    // column, in configuration order.
                                    fields = new List<String>();
                                    String fieldTmp = String.Empty;
                                    Int32 index = 0;

                                    VehicleConfig.ColumnsConfigurationList.ForEach(columnConfig =>
                                                                                   {
                                                                                       // The first branch takes the remainder of the line
                                                                                       // when fewer characters than FieldSize are left.
                                                                                       // Because the length check already forced the line
                                                                                       // length to equal the sum of sizes, each slice
                                                                                       // normally fits. Example: sizes 5, 10 and 3 on an
                                                                                       // 18-character line give the slices 0-5, 5-15 and
                                                                                       // 15-18.
                                                                                       if (((currentLine.Length - index) < columnConfig.FieldSize) && (index < currentLine.Length))
                                                                                       {
                                                                                           fieldTmp = currentLine.Substring(index);
                                                                                       }
                                                                                       else
                                                                                       {
                                                                                           fieldTmp = currentLine.Substring(index, columnConfig.FieldSize);
                                                                                       }

                                                                                       fields.Add(fieldTmp);
                                                                                       index = index + columnConfig.FieldSize;
                                                                                   });
                                }
                                // All later setters and column lookups read from this cleaned
                                // list, not from the raw slices.
                                fields = RemoveSpaceToListFields(fields);

                                //4. setup vehicle data from line

                                //4.1 Vehicle data
                                vehicleDataObj = SetPropertiesInVehicleDataObject(fields, VehicleConfig, out lineErr, out lineErrInfo, null);

                                //4.2 Gray card data
                                if (lineErr == SL_Tools.Enums.EImportExportError.NoError)
                                {
                                    grayCardInParcDataObj = SetPropertiesInGrayCardDataObject(fields, VehicleConfig, out lineErr, out lineErrInfo, null);
                                }

                                //4.2 FGroup data
                                if (lineErr == SL_Tools.Enums.EImportExportError.NoError)
                                {
                                    fGroupInDataObj = SetPropertiesInFGroupDataObject(fields, VehicleConfig, out lineErr, out lineErrInfo);
                                }

                                //4.3 Financing data
                                if (lineErr == SL_Tools.Enums.EImportExportError.NoError)
                                {
                                    vehicleFinancingInParcDataObj = SetPropertiesInFinancingDataObject(fields, VehicleConfig, out lineErr, out lineErrInfo, null);
                                }

                                if (vehicleDataObj != null)
                                {
                                    // OrderFilter names a 1-based column whose value must pass the
                                    // column start filters. A value outside 1 to the column count
                                    // disables this check rather than rejecting the line. A
                                    // non-numeric OrderFilter makes Convert.ToInt32 throw, which
                                    // ends the import through the outer catch.
                                    if (!String.IsNullOrEmpty(VehicleConfig.OrderFilter))
                                    {
                                        //5. Check immatriculation column filter (OrderFilter column)
                                        if ((Convert.ToInt32(VehicleConfig.OrderFilter) > 0) &&
                                            (Convert.ToInt32(VehicleConfig.OrderFilter) <= VehicleConfig.ColumnsConfigurationList.Count()))
                                        {
                                            // Example: OrderFilter "3" reads fields[2]. If the
                                            // line produced only two fields, the value is empty
                                            // and the vehicle is dropped by the else branch below.
                                            String orderFilterValue = Convert.ToInt32(VehicleConfig.OrderFilter) <= fields.Count ? fields[Convert.ToInt32(VehicleConfig.OrderFilter) - 1] : String.Empty;
                                            // The value must be non-empty and shorter than the
                                            // whole line. Otherwise the vehicle is dropped without
                                            // an error entry.
                                            if ((orderFilterValue.Length > 0) && (orderFilterValue.Length < currentLine.Length))
                                            {
                                                orderFilterValue = ValidFilterLine(orderFilterValue, filterStartColumnsToImportList, filterStartColumnsToNotImportList);
                                                if (String.IsNullOrEmpty(orderFilterValue))
                                                {
                                                    vehicleDataObj = null; //Order column filter failed  
                                                }
                                            }

                                            else
                                            {
                                                vehicleDataObj = null; //Order column filter failed 
                                            }
                                        }
                                    }
                                }

                                // A line with no VRN, or one dropped by the order filter, comes
                                // here only to the error branch at 644.
                                if ((vehicleDataObj != null) && (!String.IsNullOrEmpty(vehicleDataObj.VRN)))
                                {

                                    vehicleInDbDataObj = null;
                                    logMsg = String.Empty;
                                    // The run-wide timestamp is set before conversion, so both the
                                    // inserted object and any later resave carry it.
                                    vehicleDataObj.AuditTimeStamp = currentGDateTime;

                                    //6. setup subfamily and unit
                                    topologieLabel = String.Empty;
                                    carrosserieLabel = String.Empty;

                                    // The setter leaves label text in ID_SubFamily and ID_Unit.
                                    // Moving it into local labels and blanking the fields keeps
                                    // label text out of id columns when the vehicle is saved.
                                    // Steps 10.1 and 10.2 later put real ids there.
                                    topologieLabel = vehicleDataObj.ID_SubFamily;
                                    vehicleDataObj.ID_SubFamily = String.Empty;
                                    if (!String.IsNullOrEmpty(topologieLabel))
                                        topologieLabel = topologieLabel.Trim();

                                    carrosserieLabel = vehicleDataObj.ID_Unit;
                                    vehicleDataObj.ID_Unit = String.Empty;
                                    if (!String.IsNullOrEmpty(carrosserieLabel))
                                        carrosserieLabel = carrosserieLabel.Trim();

                                    if (VehicleConfig.ColumnsConfigurationList != null && VehicleConfig.ColumnsConfigurationList.Count > 0)
                                    {
                                        VehicleConfig.ColumnsConfigurationList.ForEach(columnConfig =>
                                                                                       {
                                                                                           // For each free-field column, the 1-based
                                                                                           // ColumnIndex becomes a 0-based index. Example:
                                                                                           // ColumnIndex 4 reads fields[3], and the column is
                                                                                           // ignored when fields has fewer than 4 entries or
                                                                                           // that entry is empty.
                                                                                           colIndex = 0;

                                                                                           switch (columnConfig.ObjectType)
                                                                                           {
                                                                                               case SL_Business.Enums.EImportExportObject.R_FREEFIELD:
                                                                                                   colIndex = columnConfig.ColumnIndex - 1;
                                                                                                   if ((colIndex + 1) <= fields.Count &&
                                                                                                       !String.IsNullOrEmpty(fields[colIndex]))
                                                                                                   {
                                                                                                       String freeFieldCode = columnConfig.Label != null ? columnConfig.Label.Trim() : String.Empty;
                                                                                                       String freeFieldValue = fields[colIndex];
                                                                                                       // The value is written under the column's trimmed
                                                                                                       // Label, and only when vehicleInDbDataObj already
                                                                                                       // holds a stored key at this point of the line.
                                                                                                       if (vehicleInDbDataObj != null && !String.IsNullOrEmpty(vehicleInDbDataObj.PkId))
                                                                                                       {
                                                                                                           VehicleTrpDao.SaveRFreeFieldValueOfMaterialInDb(parcConn, vehicleInDbDataObj.PkId, (byte)SL_Tools.Enums.EMaterialModel.Motor, freeFieldCode, freeFieldValue);
                                                                                                       }
                                                                                                   }

                                                                                                   break;
                                                                                               default:
                                                                                                   break;

                                                                                           }
                                                                                       });
                                    }

                                    // The in-objects are converted to their interface forms, which
                                    // the DAO save calls take. The gray card and financing out
                                    // objects are also where steps 11 and 12 strip label text
                                    // before saving.
                                    vehicleOutDataObj = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<MisaFen.IObjects.IVehicleParc, SoltaRix.Objects.VehicleParc>(vehicleDataObj);
                                    grayCardDataOutObj = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<MisaFen.IObjects.IGrayCard, SoltaRix.Objects.GrayCard>(grayCardInParcDataObj);
                                    vehicleFinancingDataOutObj = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<MisaFen.IObjects.IFinancing, SoltaRix.Objects.Financing>(vehicleFinancingInParcDataObj);

                                    //8. Save vehicle in db
                                    List<Int32> procedureActionIds = new List<int>() { 2 }; //2=>"INSERT"

                                    // The vehicle is looked up by VRN, with action id 2 passed
                                    // along. An empty id is taken as no stored vehicle with this
                                    // VRN, which leads to the insert branch.
                                    String vehicleId = VehicleTrpDao.GetVehicleId(solidConn, parcConn, vehicleOutDataObj.VRN, procedureActionIds);
                                    if (!String.IsNullOrEmpty(vehicleId))
                                    {
                                        vehicleInDbDataObj = VehicleParcDao.GetVehicleParcById(solidConn, parcConn, vehicleId);
                                    }

                                    if (vehicleInDbDataObj != null)
                                    {
                                        // An existing vehicle is overwritten only when LineUpdate
                                        // is set. Otherwise the line is reported as
                                        // IMPORT_ALREADY_EXIST_LINE and vehicleInDbDataObj is
                                        // cleared, so its child records below are left as they are.
                                        if (VehicleConfig.LineUpdate)
                                        {
                                            String subFamilyId = vehicleInDbDataObj.ID_SubFamily, unitId = vehicleInDbDataObj.ID_Unit;
                                            // The stored vehicle is passed as the target object,
                                            // so the line's values are written onto it before it
                                            // is saved back. This call also resets lineErr and
                                            // lineErrInfo for the line.
                                            vehicleInDbDataObj = SetPropertiesInVehicleDataObject(fields, VehicleConfig, out lineErr, out lineErrInfo, vehicleInDbDataObj);
                                            // The labels read again into the subfamily and unit fields give way to
                                            // the stored ids; steps 10.1 and 10.2 turn the labels into ids.
                                            vehicleInDbDataObj.ID_SubFamily = subFamilyId;
                                            vehicleInDbDataObj.ID_Unit = unitId;

                                            IVehicleParc vehicleToUpdateInDDataObj = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<MisaFen.IObjects.IVehicleParc, SoltaRix.Objects.VehicleParc>(vehicleInDbDataObj);

                                            // vehicleId takes the id returned by the update.
                                            // vehicleInDbDataObj keeps the object that was saved
                                            // and is used for the links below.
                                            vehicleId = VehicleParcDao.SaveVehicleParcInDb(parcConn, solidConn, vehicleToUpdateInDDataObj);
                                        }

                                        else //old vehicle but line no-update specified
                                        {
                                            // The entry names the vehicle by its VRN. It carries
                                            // the ExistingLineInDb code, not a setter error.
                                            logMsg = "Err02: " + Languages.Strings.VEHICLE + " = " + vehicleOutDataObj.VRN;
                                            retErrors.Add(new KeyValuePair<SL_IContainers.IObjects.IImportExportErrorData, SL_Tools.Enums.EImportExportError>
                                                                                                                        (new SL_IContainers.IObjects.IImportExportErrorData()
                                                                                                                        {
                                                                                                                            LineNumber = nLine,
                                                                                                                            DataInformation = logMsg
                                                                                                                        },
                                                                                                                        SL_Tools.Enums.EImportExportError.ExistingLineInDb));
                                            vehicleInDbDataObj = null;
                                        }
                                    }

                                    else
                                    {
                                        // A new vehicle is inserted and then reloaded by the
                                        // returned id. The reloaded record provides the PkId and
                                        // current link fields that the following steps read and
                                        // update.
                                        vehicleId = VehicleParcDao.SaveVehicleParcInDb(parcConn, solidConn, vehicleOutDataObj);
                                        vehicleInDbDataObj = VehicleParcDao.GetVehicleParcById(solidConn, parcConn, vehicleId);
                                    }

                                    // Every linking step below needs the key of the stored
                                    // vehicle. An existing vehicle met without LineUpdate ends
                                    // here after its Err02 entry; if the save or reload failed,
                                    // the line ends here without an error entry.
                                    if ((vehicleInDbDataObj != null) && (!String.IsNullOrEmpty(vehicleInDbDataObj.PkId)))
                                    {
                                        // isChanged is set whenever a subfamily, unit, gray card
                                        // or financing link on the stored vehicle changes. Only
                                        // then is the vehicle saved again in step 14.
                                        Boolean isChanged = false;

                                        //9. setup fGroup
                                        if (fGroupInDataObj != null && !String.IsNullOrEmpty(fGroupInDataObj.ID_F_Activity))
                                        {
                                            if ((fGroupListDb != null) && (fGroupListDb.Count > 0))
                                            {
                                                // The activity label is trimmed on the file side
                                                // only. The stored FGroup labels must match exactly,
                                                // with case and surrounding spaces counting.
                                                activityFGroupLabel = fGroupInDataObj.ID_F_Activity.Trim();
                                                if (!String.IsNullOrEmpty(activityFGroupLabel))
                                                {
                                                    // Only groups of type 1 can match. An unknown label
                                                    // leaves the vehicle's group links unchanged and
                                                    // adds no error entry.
                                                    fGroup = fGroupListDb.Find(fg => (fg.GroupType == 1 /*groupe des voitures*/) && (fg.Label == activityFGroupLabel));

                                                    if (fGroup != null && !String.IsNullOrEmpty(fGroup.PkId))
                                                    {
                                                        Boolean mustAffect = true;

                                                        // The vehicle's current group links are read first.
                                                        // A new CVehicleGroup row is written only when no
                                                        // existing row already points at this group, so
                                                        // rerunning the same file adds no duplicate link.
                                                        activeFvGroupInDb = LevelsTrpDao.GetAllCVehicleGroupByVehicleId(solidConn, vehicleInDbDataObj.PkId);
                                                        if (activeFvGroupInDb != null && activeFvGroupInDb.Count > 0)
                                                        {
                                                            mustAffect = (!activeFvGroupInDb.Exists(fvg => fvg.ID_FG_Group == fGroup.PkId));
                                                        }

                                                        if (mustAffect)
                                                        {
                                                            cFvgObj = new SoltaRix.Objects.CVehicleGroup();
                                                            cFvgObj.ID_FG_Group = fGroup.PkId;
                                                            cFvgObj.ID_FV_Vehicle = vehicleInDbDataObj.PkId;
                                                            cFvgObj.AuditTimeStamp = currentGDateTime;

                                                            LevelsTrpDao.SaveCVehicleGroupInDb(solidConn, cFvgObj);
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        //10.1 affichage subfamily, get ID_SubFamily
                                        if (!String.IsNullOrEmpty(topologieLabel))
                                        {
                                            if ((subfamilyList != null) && (subfamilyList.Count > 0))
                                            {
                                                // Subfamily labels are trimmed on both sides, and
                                                // the comparison is ordinal and case-sensitive. When
                                                // no label matches, the vehicle keeps whatever
                                                // subfamily it already had.
                                                subfamilyObj = subfamilyList.Find(sf => sf.Label.Trim().Equals(topologieLabel));
                                                if (subfamilyObj != null && !String.IsNullOrEmpty(subfamilyObj.PkId))
                                                {
                                                    vehicleInDbDataObj.ID_SubFamily = subfamilyObj.PkId;
                                                    isChanged = true;
                                                }
                                            }
                                        }

                                        //10.2 carrossery display, get unit value
                                        if (!String.IsNullOrEmpty(carrosserieLabel) && (unitList != null))
                                        {
                                            // The search starts from all units. When the vehicle
                                            // has a subfamily, either just resolved or already
                                            // stored, only units under that subfamily are
                                            // searched.
                                            unitTmpList = unitList.ToList();
                                            if (!String.IsNullOrEmpty(vehicleInDbDataObj.ID_SubFamily))
                                            {
                                                unitTmpList = unitList.FindAll(u => u.ID_Parent == vehicleInDbDataObj.ID_SubFamily);
                                            }

                                            if (unitTmpList != null && unitTmpList.Count > 0)
                                            {
                                                // When a unit matches, the vehicle's subfamily is
                                                // overwritten with the unit's parent so the two stay
                                                // consistent. Example: a unit found under subfamily
                                                // B replaces a subfamily A resolved in 10.1 only if
                                                // the search was unrestricted. With A set, only A's
                                                // units are searched.
                                                unitObj = unitTmpList.Find(u => u.Label.Trim().Equals(carrosserieLabel));
                                                if (unitObj != null && !String.IsNullOrEmpty(unitObj.PkId))
                                                {
                                                    vehicleInDbDataObj.ID_Unit = unitObj.PkId;
                                                    isChanged = true;
                                                    vehicleInDbDataObj.ID_SubFamily = unitObj.ID_Parent;
                                                }
                                            }
                                        }

                                        //11.1 gray card
                                        grayCardInParcDataObj = null;
                                        String grayCardId = String.Empty;
                                        String graycardBrandOrMakerLabel = String.Empty;
                                        String graycardEquipModelLabel = String.Empty;
                                        String grayCardThirdLabe = String.Empty;
                                        Boolean ngrayCardChildrenChanged = false;

                                        // As with subfamily and unit, the brand, model and third
                                        // fields of the line's gray card hold label text. They are
                                        // moved into locals and blanked before any save, and then
                                        // resolved to ids below.
                                        graycardBrandOrMakerLabel = grayCardDataOutObj.ID_Brand;
                                        grayCardDataOutObj.ID_Brand = String.Empty;

                                        graycardEquipModelLabel = grayCardDataOutObj.ID_EquipmentModel;
                                        grayCardDataOutObj.ID_EquipmentModel = String.Empty;

                                        grayCardThirdLabe = grayCardDataOutObj.ID_Third;
                                        grayCardDataOutObj.ID_Third = String.Empty;

                                        // An existing gray card is reached only through the
                                        // vehicle's ID_GrayCard. A vehicle without one always gets
                                        // a new card from the line.
                                        if (!String.IsNullOrEmpty(vehicleInDbDataObj.ID_GrayCard))
                                        {
                                            grayCardInParcDataObj = VehicleParcDao.GetGrayCardById(parcConn, vehicleInDbDataObj.ID_GrayCard);
                                        }

                                        if (grayCardInParcDataObj != null)
                                        {
                                            if (VehicleConfig.LineUpdate)
                                            {
                                                // The stored card is passed as the target, so the
                                                // line's values are written onto it and saved. The
                                                // label fields are resolved afterwards in 11.2 to
                                                // 11.4.
                                                grayCardInParcDataObj = SetPropertiesInGrayCardDataObject(fields, VehicleConfig, out lineErr, out lineErrInfo, grayCardInParcDataObj);

                                                IGrayCard grayCardToUpdateOutDataObj = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<MisaFen.IObjects.IGrayCard, SoltaRix.Objects.GrayCard>(grayCardInParcDataObj);

                                                grayCardId = VehicleParcDao.SaveGrayCardInDb(parcConn, grayCardToUpdateOutDataObj);
                                            }

                                            else //old graycard but line no-update specified
                                            {
                                                // The card itself is not rewritten in this branch.
                                                // The brand, model and third ids below are still
                                                // resolved and saved if they change.
                                                logMsg = "Err03: " + Languages.Strings.REGISTRATIONCERTIFICATE + " = " + vehicleOutDataObj.VRN;
                                                retErrors.Add(new KeyValuePair<SL_IContainers.IObjects.IImportExportErrorData, SL_Tools.Enums.EImportExportError>
                                                                                                                                    (new SL_IContainers.IObjects.IImportExportErrorData()
                                                                                                                                    {
                                                                                                                                        LineNumber = nLine,
                                                                                                                                        DataInformation = logMsg
                                                                                                                                        },
                                                                                                                                    SL_Tools.Enums.EImportExportError.ExistingLineInDb));
                                            }
                                        }

                                        else
                                        {
                                            // A new card always counts as changed, so step 11.4
                                            // saves it again and links its id to the vehicle.
                                            ngrayCardChildrenChanged = true;

                                            //auto save GrayCard
                                            grayCardId = VehicleParcDao.SaveGrayCardInDb(parcConn, grayCardDataOutObj);
                                            if (!String.IsNullOrEmpty(grayCardId))
                                            {
                                                grayCardInParcDataObj = VehicleParcDao.GetGrayCardById(parcConn, grayCardId);
                                            }
                                        }

                                        if ((grayCardInParcDataObj != null) && (!String.IsNullOrEmpty(grayCardInParcDataObj.PkId)))
                                        {
                                            //11.2 gray card brand
                                            String brandId = grayCardInParcDataObj.ID_Brand;
                                            if (!String.IsNullOrEmpty(graycardBrandOrMakerLabel))
                                            {
                                                // A brand label that resolves to no id leaves the
                                                // stored brand in place. No error entry is added.
                                                brandId = VehicleTrpDao.GetBrandIdFromLabel(dbDataSolidDataContext, graycardBrandOrMakerLabel, true, false);
                                                if (!String.IsNullOrEmpty(brandId))
                                                {
                                                    grayCardInParcDataObj.ID_Brand = brandId;
                                                    grayCardInParcDataObj.AuditTimeStamp = DateTime.Now;
                                                    ngrayCardChildrenChanged = true;
                                                }
                                            }

                                            //11.3 gray card more
                                            if ((!String.IsNullOrEmpty(brandId)) && (!String.IsNullOrEmpty(graycardEquipModelLabel)))
                                            {
                                                // The model is looked up within the resolved or
                                                // stored brand. A model label is ignored when no
                                                // brand id is known.
                                                String graycardModelId = VehicleTrpDao.GetModelIdFromLabel(dbDataSolidDataContext, graycardEquipModelLabel, brandId);
                                                if (!String.IsNullOrEmpty(graycardModelId))
                                                {
                                                    grayCardInParcDataObj.ID_EquipmentModel = graycardModelId;
                                                    grayCardInParcDataObj.AuditTimeStamp = DateTime.Now;
                                                    ngrayCardChildrenChanged = true;
                                                }
                                            }

                                            if (!String.IsNullOrEmpty(grayCardThirdLabe))
                                            {
                                                // The third is looked up by name in the parc
                                                // database. An unmatched name leaves ID_Third as it
                                                // was, which is blank on a new card.
                                                String id = ApplicationParcDao.GetThirdIdByName(parcConn, grayCardThirdLabe);
                                                if (!String.IsNullOrEmpty(id))
                                                {
                                                    grayCardInParcDataObj.ID_Third = id;
                                                    grayCardInParcDataObj.AuditTimeStamp = DateTime.Now;
                                                    ngrayCardChildrenChanged = true;
                                                }
                                            }

                                            // The card is saved once after all label resolution.
                                            // The vehicle's ID_GrayCard is updated, and isChanged
                                            // set, only when the saved id differs from the one
                                            // stored.
                                            if (ngrayCardChildrenChanged)
                                            {
                                                IGrayCard grayCardToUpdateOutDataObj = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<MisaFen.IObjects.IGrayCard, SoltaRix.Objects.GrayCard>(grayCardInParcDataObj);
                                                grayCardId = VehicleParcDao.SaveGrayCardInDb(parcConn, grayCardToUpdateOutDataObj);
                                                if (vehicleInDbDataObj.ID_GrayCard != grayCardId)
                                                {
                                                    vehicleInDbDataObj.ID_GrayCard = grayCardId;
                                                    isChanged = true;
                                                }
                                            }
                                        }

                                        //12.1 financing br
                                        vehicleFinancingInParcDataObj = null;
                                        String financingBrLabel = String.Empty;
                                        String financingThirdLabe = String.Empty;
                                        Boolean nFinancingChidlrenChanged = false;

                                        financingThirdLabe = vehicleFinancingDataOutObj.ID_Third;
                                        vehicleFinancingDataOutObj.ID_Third = String.Empty;  //don't save 'Third' id in table 'Financing' if it's 'label Not Foud' -  Dont' save table reference id

                                        // An existing financing record is reached only through the
                                        // vehicle's ID_Financing. A vehicle without one gets a new
                                        // record from the line.
                                        if (!String.IsNullOrEmpty(vehicleInDbDataObj.ID_Financing))
                                        {
                                            vehicleFinancingInParcDataObj = VehicleParcDao.GetFinancingOfVehicleByIdInDB(parcConn, vehicleInDbDataObj.ID_Financing);
                                        }

                                        if (vehicleFinancingInParcDataObj != null)
                                        {
                                            if (VehicleConfig.LineUpdate)
                                            {
                                                // The stored record is passed as the target, so the
                                                // line's values overwrite it. financingBrLabel then
                                                // holds the id returned by the save. This path does
                                                // not set nFinancingChidlrenChanged, so the vehicle
                                                // is relinked only if the third resolves in 12.2.
                                                vehicleFinancingInParcDataObj = SetPropertiesInFinancingDataObject(fields, VehicleConfig, out lineErr, out lineErrInfo, vehicleFinancingInParcDataObj);

                                                IFinancing financingToUpdateOutDataObj = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<MisaFen.IObjects.IFinancing, SoltaRix.Objects.Financing>(vehicleFinancingInParcDataObj);

                                                financingBrLabel = VehicleParcDao.SaveFinancingInDB(parcConn, financingToUpdateOutDataObj);
                                            }

                                            else //old financing but line no-update specified
                                            {
                                                // The financing record is not rewritten here. A
                                                // resolvable third name is still written to it in
                                                // 12.2.
                                                logMsg = "Err03: " + Languages.Strings.FINANCING + " = " + vehicleOutDataObj.VRN;
                                                retErrors.Add(new KeyValuePair<SL_IContainers.IObjects.IImportExportErrorData, SL_Tools.Enums.EImportExportError>
                                                                                                                                    (new SL_IContainers.IObjects.IImportExportErrorData()
                                                                                                                                    {
                                                                                                                                        LineNumber = nLine,
                                                                                                                                        DataInformation = logMsg
                                                                                                                                        },
                                                                                                                                    SL_Tools.Enums.EImportExportError.ExistingLineInDb));
                                            }
                                        }

                                        else
                                        {
                                            // A new record always counts as changed, so step 12.2
                                            // saves it again and links the returned id to the
                                            // vehicle.
                                            nFinancingChidlrenChanged = true;

                                            //auto save Financing Br
                                            financingBrLabel = VehicleParcDao.SaveFinancingInDB(parcConn, vehicleFinancingDataOutObj);
                                            if (!String.IsNullOrEmpty(financingBrLabel))
                                            {
                                                vehicleFinancingInParcDataObj = VehicleParcDao.GetFinancingOfVehicleByIdInDB(parcConn, financingBrLabel);
                                            }
                                        }

                                        if ((vehicleFinancingInParcDataObj != null) && (!String.IsNullOrEmpty(vehicleFinancingInParcDataObj.PkId)))
                                        {
                                            //12.2 financing third
                                            if (!String.IsNullOrEmpty(financingThirdLabe))
                                            {
                                                // The financing third is looked up by name. An
                                                // unmatched name leaves the record's ID_Third
                                                // unchanged and adds no error entry.
                                                String id = ApplicationParcDao.GetThirdIdByName(parcConn, financingThirdLabe);
                                                if (!String.IsNullOrEmpty(id))
                                                {
                                                    vehicleFinancingInParcDataObj.ID_Third = id;
                                                    vehicleFinancingInParcDataObj.AuditTimeStamp = DateTime.Now;
                                                    nFinancingChidlrenChanged = true;
                                                }
                                            }

                                            // The record is saved once, and the vehicle's
                                            // ID_Financing is replaced only when the returned id
                                            // differs from the stored one.
                                            if (nFinancingChidlrenChanged)
                                            {
                                                IFinancing financingrBToUpdateOutDataObj = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<MisaFen.IObjects.IFinancing, SoltaRix.Objects.Financing>(vehicleFinancingInParcDataObj);
                                                financingBrLabel = VehicleParcDao.SaveFinancingInDB(parcConn, financingrBToUpdateOutDataObj);
                                                if (vehicleInDbDataObj.ID_Financing != financingBrLabel)
                                                {
                                                    vehicleInDbDataObj.ID_Financing = financingBrLabel;
                                                    isChanged = true;
                                                }
                                            }
                                        }

                                        //13. Other free field
                                        if (VehicleConfig.ColumnsConfigurationList != null && VehicleConfig.ColumnsConfigurationList.Count > 0)
                                        {
                                            SoltaRix.Objects.FreeField rFreeField = null;
                                            String freeFieldCode = String.Empty;

                                            colIndex = 0;
                                            object propertyValue = null;
                                            bool freefieldValueChanged = false;
                                            VehicleConfig.ColumnsConfigurationList.ForEach(columnConfig =>
                                                                                           {
                                                                                               colIndex = columnConfig.ColumnIndex - 1;

                                                                                               switch (columnConfig.ObjectType)
                                                                                               {
                                                                                                   case SL_Business.Enums.EImportExportObject.R_FREEFIELD:
                                                                                                       if ((colIndex + 1) <= fields.Count &&
                                                                                                           !String.IsNullOrEmpty(fields[colIndex]))
                                                                                                       {
                                                                                                       }

                                                                                                       break;
                                                                                                   default:
                                                                                                       break;

                                                                                               }
                                                                                           });
                                        }

                                        //14 save vehicle in db for all child id in table
                                        if (isChanged)
                                        {
                                            IVehicleParc vehicleInDbOutDataObj = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<MisaFen.IObjects.IVehicleParc, SoltaRix.Objects.VehicleParc>(vehicleInDbDataObj);

                                            vehicleId = VehicleParcDao.SaveVehicleParcInDb(parcConn, solidConn, vehicleInDbOutDataObj);
                                        }

                                    }

                                }
                                else
                                {
                                    // This branch runs when no vehicle was kept or it had no VRN.
                                    // An entry is added only when a setter reported an error.
                                    // Lines dropped by the order filter with NoError produce
                                    // nothing.
                                    if (lineErr != SL_Tools.Enums.EImportExportError.NoError)
                                    {
                                        logMsg = "Err01: ";

                                        // The entry carries the setter's own error code and text,
                                        // so the caller can tell which field failed.
                                        logMsg = logMsg + " " + lineErrInfo + " ";
                                        retErrors.Add(new KeyValuePair<SL_IContainers.IObjects.IImportExportErrorData, SL_Tools.Enums.EImportExportError>
                                                                                                                (new SL_IContainers.IObjects.IImportExportErrorData()
                                                                                                                {
                                                                                                                    LineNumber = nLine,
                                                                                                                    DataInformation = logMsg
                                                                                                                },
                                                                                                                lineErr));
                                    }
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (sr != null)
                            sr.Dispose();
                    }
                }

                else
                {
                    // A connection failure produces a single entry. nLine is still 0 because no
                    // line was read.
                    lineErr = SL_Tools.Enums.EImportExportError.ConnectionError;
                    if (lineErr != SL_Tools.Enums.EImportExportError.NoError)
                    {
                        logMsg = "Err00: ";

                        logMsg = logMsg + " Connection dbSolid dbParc Failed ";
                        retErrors.Add(new KeyValuePair<SL_IContainers.IObjects.IImportExportErrorData, SL_Tools.Enums.EImportExportError>
                                                                                                  (new SL_IContainers.IObjects.IImportExportErrorData()
                                                                                                  {
                                                                                                      LineNumber = nLine,
                                                                                                      DataInformation = logMsg
                                                                                                  },
                                                                                                  lineErr));
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and passed on to the caller.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // The throw keeps the original stack trace. The finally block below still closes
                // both connections before the exception leaves the method.
                throw;
            }
            finally
            {
                // Each connection is closed only when its context exists and the connection is not
                // already closed. This runs on success, on connection failure and on exceptions
                // alike.
                if (dbDataParcDataContext != null &&
                    dbDataParcDataContext.Connection != null &&
                    dbDataParcDataContext.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbDataParcDataContext.Connection.Close();
                }

                if (dbDataSolidDataContext != null &&
                    dbDataSolidDataContext.Connection != null &&
                    dbDataSolidDataContext.Connection.State != System.Data.ConnectionState.Closed)
                {
                    dbDataSolidDataContext.Connection.Close();
                }
            }

            // On a connection failure, the list holds the single Err00 entry. Otherwise it holds
            // the per-line entries in file order.
            return retErrors;
        }

        /// <summary>
        /// DoExportVehicle writes Vehiclelist to exportFile in the format described by
        /// VehicleConfig. It returns true when every line was written and false when any exception
        /// was logged. A failure mid-list can leave a partly written file.
        /// </summary>
        private Boolean DoExportVehicle(SL_Tools.Connection.AppConnectionString parcConn, SL_Tools.Connection.AppConnectionString dbConn, string exportFile, SoltaRix.Objects.VehicleImportExport VehicleConfig, List<MisaFen.IObjects.IVehicleParc> Vehiclelist)
        {
            Boolean ret = true;

            // The translator works on the base configuration type. The vehicle configuration is
            // converted once and reused for the header and every line.
            SL_Business.Objects.FkImportExportBase fkConfig = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<SL_Business.Objects.FkImportExportBase, SoltaRix.Objects.VehicleImportExport>(VehicleConfig);

            SoltaRix.Objects.VehicleParc vehicleParc = null;
            String lineToExport = String.Empty;

            try
            {
                StreamWriter sWrite = null;
                try
                {
                    // File.Create truncates an existing file before the new content is written.
                    sWrite = new StreamWriter(File.Create(exportFile));

                    // The header, when configured, is written first so it precedes all data lines.
                    if (VehicleConfig.HaveHeader)
                    {
                        sWrite.WriteLine(SL_DAL.DaImportExportTranslator.GetExportHeaderFromExportConfig(fkConfig));
                    }

                    Vehiclelist.ForEach(vehicle =>
                    {
                        // Each interface vehicle is converted back to the concrete VehicleParc
                        // before translation. Lines are written in list order, one per vehicle.
                        lineToExport = SL_DAL.DaImportExportTranslator.GetExportLineFromBusinessObject(SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<VehicleParc, IVehicleParc>(vehicle), fkConfig);
                        sWrite.WriteLine(lineToExport);
                    });
                }

                finally
                {
                    // Disposing the writer flushes buffered lines and releases the file, including
                    // when a line failed. The exception still reaches the outer catch.
                    if (sWrite != null)
                        sWrite.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Write failures are logged here and answered with false.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                // The exception is not rethrown, so callers see only the false result and the log
                // entry.
                ret = false;
            }

            return ret;
        }
    }
    // ======================================================
}
