/*
 * Imports tows from a text file into the parc database and exports a list of tows back to a file.
 * The import loads reference lists once, then reads the file line by line. Each line is filtered,
 * split into fields and parsed into a tow, a gray card, a group and a financing object. The tow is
 * matched by VRN, saved, and then its group link, sub-family, unit, gray card, financing and free
 * fields are resolved and saved. Problems on a line become entries in the returned list, while
 * exceptions are logged and rethrown. The export writes an optional header, then one line per tow.
 */
namespace BriveVan.Processes {
  using SL_Tools.Conversion;
  using System.Collections.Generic;
  using System.Linq;
  using System.Text;
  using SoltaRix.Objects;
  using SL_Business.Objects;
  using SL_IContainers.IObjects;
  using SL_IContainers.IObjectsDAL;
  using SL_Tools.Connection;
  using MisaFen.IObjects;
  using System.IO;
  using SL_Tools.Enums;
  using System.Reflection;
  using System;
  using SL_DAL;
  using SL_ToolsSLV.Constants;

  public partial class ImportExportProcesses : IDisposable {
    /// <summary>
    /// Tow import.
    /// </summary>
    /// <returns>List of the import errors.</returns>
    private List<KeyValuePair<IImportExportErrorData, EImportExportError>> DoImportTowFile(
        AppConnectionString parcConn, AppConnectionString solidConn, string importFile,
        TowImportExport towConfig) {
      // Set from ReadLineHeader's result and incremented once for every line read, including lines
      // that are filtered out. Every error entry takes its LineNumber from it.
      int lineNumberTarget = 0;
      // Collects one entry per problem found: Err00 for connections, Err01 for parsing, Err02 for
      // a refused tow update and Err03 for a refused card or financing update. An empty list means
      // nothing was reported.
      List<KeyValuePair<IImportExportErrorData, EImportExportError>> ret = new List<KeyValuePair<IImportExportErrorData, EImportExportError>>();
      // Holds the state of the latest parser call. Each parser overwrites it, and it decides
      // whether a line is saved or reported.
      EImportExportError err = EImportExportError.NoError;
      string errInf = string.Empty;
      List<string> startLineImp = null;
      List<string> startLineNoImp = null;
      List<string> startColmnImp = null;
      List<string> startColmnNoImp = null;
      string currentLine = string.Empty;
      int lineConfigLength = 0;
      string returnFunc = string.Empty;
      string funcReturnErr = string.Empty;
      // Both data contexts are opened only to check their connections and to serve lookups. The
      // finally block closes their connections whatever the outcome.
      DataClasses1SolidParcDB1DataContext dbParc = null;
      DataClasses1SolidDB1DataContext dataContext = null;
      string connStringSolid = string.Empty;
      string connStringParc = string.Empty;
      string topologieLabel = string.Empty;
      string carrosserieLabel = string.Empty;
      string activityFGroupLabel = string.Empty;
      // Reused by every column in the free-field pass and reset to NoProperty before that pass
      // starts.
      TowPropertyNames colIndex = TowPropertyNames.NoProperty;
      ParcFamily fam = null;
      ParcSubFamily subFam = null;
      ParcUnit unit = null;
      List<ParcSubFamily> subFamList = null;
      List<ParcUnit> unitList = null;
      List<ParcUnit> unitSelectList = null;
      Tow towliteSelect = null;
      Tow towImport = null;
      FGroup fGroup = null;
      CVehicleGroup cVehicleGroup = null;
      List<FGroup> fGroupList = null;
      List<CVehicleGroup> cVehicleGroupList = null;
      // Captured by several lambdas: it is the parse target for floating columns and also for the
      // free-field numeric check. Its value carries over between those uses.
      double valueTmp = (double)0;
      try {
        // A null connection leaves its string empty, so no context is built and the run ends in
        // the Err00 branch below.
        if (solidConn != null) {
          connStringSolid = DbConnectionManager.GetConnectionString(solidConn);
        }
        if (parcConn != null) {
          connStringParc = DbConnectionManager.GetConnectionString(parcConn);
        }
        if (!string.IsNullOrEmpty(connStringSolid)) {
          dataContext = new DataClasses1SolidDB1DataContext(connStringSolid);
        }
        if (!string.IsNullOrEmpty(connStringParc)) {
          dbParc = new DataClasses1SolidParcDB1DataContext(connStringParc);
        }
        // Reading starts only when both contexts exist and report a connection. Otherwise a single
        // Err00 entry with ConnectionError is returned and the file is never opened.
        if (dataContext != null && dataContext.Connection != null && dbParc != null && dbParc.Connection != null) {
          string currentLineTmp = string.Empty;
          List<string> currentLineList = null;
          // The four filter lists are decoded once per run. The line filters apply to whole lines,
          // and the column filters apply only to the cell chosen by OrderFilter.
          startLineImp = DecodeFilterStartLine(towConfig.FilterStartLineToImport);
          startLineNoImp = DecodeFilterStartLine(towConfig.FilterStartLineToNotImport);
          startColmnImp = DecodeFilterStartLine(towConfig.FilterStartColumnsToImport);
          startColmnNoImp = DecodeFilterStartLine(towConfig.FilterStartColumnsToNotImport);
          lineConfigLength = 0;
          // The total is only checked when Separator is 0. With no column configuration it stays
          // 0, so every non-empty fixed-width line is skipped.
          if (towConfig.ColumnsConfigurationList != null && towConfig.ColumnsConfigurationList.Count > 0) {
            towConfig.ColumnsConfigurationList.ForEach(cfg => {
              // The expected fixed-width length is the sum of the column lengths. For columns of 5
              // and 3 characters this gives 8, and any line whose length differs is skipped.
              lineConfigLength += cfg.FieldSize;
            });
          }
          // The family is fetched with the fixed argument 2. Its sub-families and their units are
          // loaded once here and searched in memory for every line, so rows added during the run
          // are not seen.
          fam = ApplicationParcDao.GetParcFamilyByFamilyMaterialOfDb(parcConn, 2);
          if (fam != null && !string.IsNullOrEmpty(fam.PkId)) {
            subFamList = ApplicationParcDao.GetAllParcSubFamilyByFamilyOfDb(parcConn, fam.PkId);
          }
          // With no family or no sub-family, both lists stay null and the sub-family and unit
          // label lookups below are skipped for every line.
          if (subFamList != null && subFamList.Count > 0) {
            List<string> subFamIdList = subFamList.Select(psf => psf.PkId).ToList();
            unitList = ApplicationParcDao.GetAllParcUnitByParentsOfDb(parcConn, subFamIdList);
          }
          // Vehicle-type groups are loaded once and searched by label for each line's activity.
          fGroupList = LevelsTrpDao.GetAllFGroupByGroupTypeOfDb(solidConn, (int)EGroupType.Vehicles);
          // The file is decoded with Encoding.Default. The using block disposes the reader even
          // when an exception leaves the loop.
          using (StreamReader sReader = new StreamReader(File.OpenRead(importFile), Encoding.Default)) {
            // ReadLineHeader consumes the header lines from the reader before the loop starts,
            // according to HaveHeader and FilterNbLineHeader.
            lineNumberTarget = ReadLineHeader(sReader, towConfig.HaveHeader, towConfig.FilterNbLineHeader);
            // Taken once, so the tow, group links and free fields saved in this run share one
            // timestamp. Gray card and financing changes use DateTime.Now instead.
            DateTime auditTime = DateTime.Now;
            while (!sReader.EndOfStream) {
              // get all data for this 'towlitle'
              lineNumberTarget++;
              // From here on, an empty currentLine means the line is skipped. Each check below may
              // empty it.
              currentLine = sReader.ReadLine();
              if (!string.IsNullOrEmpty(currentLine)) {
                // ValidFilterLine returns an empty string for a line the start-line filters
                // reject.
                currentLine = ValidFilterLine(currentLine, startLineImp, startLineNoImp);
              }
              if (!string.IsNullOrEmpty(currentLine)) {
                // A Separator of 0 means fixed-width columns, and such lines must match
                // lineConfigLength exactly.
                if (towConfig.Separator == 0) {
                  if (currentLine.Length != lineConfigLength) {
                    currentLine = string.Empty;
                  }
                }
              }
              if (!string.IsNullOrEmpty(currentLine)) {
                if (towConfig.Separator != 0) {
                  // Every character of the separator string splits the line, and empty fields are
                  // kept, so "A;;C" gives three fields and column positions stay aligned with
                  // ColumnIndex.
                  currentLineList = currentLine.Split(GeneralEnumsTools.GetSeparatorStrOfImportExportDelimiter((EImportExportDelimiter)towConfig.Separator).ToCharArray()).ToList();
                } else {
                  currentLineList = new List<string>();
                  currentLineTmp = string.Empty;
                  // index and start are captured by the lambda below. start is the offset where
                  // the next column begins.
                  int index = 0;
                  int start = 0;
                  towConfig.ColumnsConfigurationList.ForEach(cfg => {
                    currentLineTmp = string.Empty;
                    // Each column is cut after the previous one, in configuration order. A column
                    // that runs past the line end yields an empty field rather than throwing, so
                    // positions in currentLineList still line up with the configuration.
                    if ((start + cfg.FieldSize) <= currentLine.Length) {
                      currentLineTmp = currentLine.Substring(start, cfg.FieldSize);
                    }
                    start += cfg.FieldSize;
                    // Inserting at the running index is the same as appending, so field order
                    // follows the configuration list.
                    currentLineList.Insert(index, currentLineTmp);
                    index++;
                  });
                }
                // All parsers and lookups below read the fields as returned by
                // RemoveSpaceToListFields.
                currentLineList = RemoveSpaceToListFields(currentLineList);
                // Each parser runs only when the ones before it reported no error, so err and errInf
                // hold the first failure, and a line with one is reported instead of saved.
                towImport = SetPropertiesInTowDataObject(currentLineList, towConfig, out err, out errInf, null);
                // Stays null when the tow parse failed, since that parser then does not run.
                GrayCard gCard = null;
                if (err == EImportExportError.NoError) {
                  gCard = SetPropertiesInGrayCardDataObject(currentLineList, towConfig, out err, out errInf, (GrayCard)null);
                }
                if (err == EImportExportError.NoError) {
                  fGroup = SetPropertiesInFGroupDataObject(currentLineList, towConfig, out err, out errInf);
                }
                Financing financing = null;
                if (err == EImportExportError.NoError) {
                  financing = SetPropertiesInFinancingDataObject(currentLineList, towConfig, out err, out errInf, (Financing)null);
                }
                // OrderFilter is a 1-based column number. With "3", the cell currentLineList[2] is
                // tested against the column filters. The tow is dropped when that cell is empty,
                // is not shorter than the whole line, or is rejected by the filters. A non-numeric
                // OrderFilter makes Convert.ToInt32 throw, which ends the import through the catch
                // block.
                if (towImport != null) {
                  if (!string.IsNullOrEmpty(towConfig.OrderFilter)) {
                    if (Convert.ToInt32(towConfig.OrderFilter) > (int)0) {
                      // A number larger than the column count turns the filter off rather than
                      // dropping the line.
                      if (Convert.ToInt32(towConfig.OrderFilter) <= towConfig.ColumnsConfigurationList.Count()) {
                        currentLineTmp = Convert.ToInt32(towConfig.OrderFilter) <= currentLineList.Count ? currentLineList[Convert.ToInt32(towConfig.OrderFilter) - 1] : string.Empty;
                        if (currentLineTmp.Length > 0 && currentLineTmp.Length < currentLine.Length) {
                          currentLineTmp = ValidFilterLine(currentLineTmp, startColmnImp, startColmnNoImp);
                          if (string.IsNullOrEmpty(currentLineTmp)) {
                            towImport = null;
                          }
                        } else {
                          towImport = null;
                        }
                      }
                    }
                  }
                }
                // Saving needs a tow that survived the column filter, a non-empty VRN and no parse
                // error. Anything else goes to the else branch at the end.
                if (towImport != null && !string.IsNullOrEmpty(towImport.VRN) && err == EImportExportError.NoError) {
                  funcReturnErr = string.Empty;
                  // sets data
                  towImport.AuditTimeStamp = auditTime;
                  // Lengths are read in metres and stored in centimetres, so every dimension is
                  // scaled by 100 before saving; for example 2.45 read from the file becomes 245.
                  // This scaling happens only on the new-object path, so an existing trailer
                  // reloaded for update is not rescaled here. An unset dimension is stored as 0,
                  // as the tows created through the services have it (the maximum length's
                  // column holds whole centimetres).
                  towImport.MaxLengthCharge = towImport.MaxLengthCharge == EmptyValues.DOUBLE ? 0 : towImport.MaxLengthCharge * (double)100;  // utilisation des cm en base
                  towImport.InsideHeight = towImport.InsideHeight == EmptyValues.DOUBLE ? 0 : towImport.InsideHeight * (double)100;
                  towImport.InsideWidth = towImport.InsideWidth == EmptyValues.DOUBLE ? 0 : towImport.InsideWidth * (double)100;
                  towImport.InsideLength = towImport.InsideLength == EmptyValues.DOUBLE ? 0 : towImport.InsideLength * (double)100;
                  towImport.OutsideHeight = towImport.OutsideHeight == EmptyValues.DOUBLE ? 0 : towImport.OutsideHeight * (double)100;
                  towImport.OutsideWidth = towImport.OutsideWidth == EmptyValues.DOUBLE ? 0 : towImport.OutsideWidth * (double)100;
                  towImport.OutsideLength = towImport.OutsideLength == EmptyValues.DOUBLE ? 0 : towImport.OutsideLength * (double)100;
                  towImport.EntranceHeight = towImport.EntranceHeight == EmptyValues.DOUBLE ? 0 : towImport.EntranceHeight * (double)100;
                  if (towConfig.ColumnsConfigurationList != null && towConfig.ColumnsConfigurationList.Count > 0) {
                    // Floating columns are written by property name through reflection. This runs
                    // after the scaling above, so a dimension named here is overwritten with the
                    // value just parsed.
                    towConfig.ColumnsConfigurationList.ForEach(cfg => {
                      // Reset for each column, so a failed parse on the previous column cannot
                      // leak its value into this one.
                      valueTmp = (double)0;
                      switch (cfg.TargetType) {
                      case ETransportPropertieType.Floating:
                        if (!string.IsNullOrEmpty(cfg.TargetField)) {
                          // A comma or a dot is read as the decimal separator whatever the
                          // culture, so "12.5" and "12,5" both give 12.5. An empty, missing or
                          // unparsable cell stores 0.
                          if (cfg.ColumnIndex <= currentLineList.Count && !string.IsNullOrEmpty(currentLineList[cfg.ColumnIndex - 1]) && PrimitiveTypeConverter.DoubleTryParse(currentLineList[cfg.ColumnIndex - 1], out valueTmp)) {
                            // The value goes into the trailer read from this line, which a new
                            // trailer is saved from below.
                            typeof(Tow).InvokeMember(cfg.TargetField, BindingFlags.SetProperty, null, towImport, new object[] { valueTmp });
                          } else {
                            typeof(Tow).InvokeMember(cfg.TargetField, BindingFlags.SetProperty, null, towImport, new object[] { (double)0 });
                          }
                        }
                        break;
                      default:
                        break;
                      }
                    });
                  }
                  // Labels only live for the current line and are reset before being read again.
                  topologieLabel = string.Empty;
                  carrosserieLabel = string.Empty;
                  // Tous means no FreeField column named that target. The loop below records the
                  // FreeFieldCode of the column aimed at Topologie or Carrosserie, and the
                  // free-field pass uses it.
                  FieldTopologie oldTopo = FieldTopologie.Tous;
                  FieldTopologie oldCarro = FieldTopologie.Tous;
                  // The parser puts the sub-family and unit labels from the file into the id
                  // fields. They are moved into locals and cleared, so the tow is saved without
                  // them and the labels are resolved into ids after the save.
                  topologieLabel = towImport.ID_SubFamily;
                  towImport.ID_SubFamily = string.Empty;
                  if (!string.IsNullOrEmpty(topologieLabel)) topologieLabel = topologieLabel.Trim();
                  carrosserieLabel = towImport.ID_Unit;
                  towImport.ID_Unit = string.Empty;
                  if (!string.IsNullOrEmpty(carrosserieLabel)) carrosserieLabel = carrosserieLabel.Trim();
                  if (towConfig.ColumnsConfigurationList != null && towConfig.ColumnsConfigurationList.Count > 0) {
                    towConfig.ColumnsConfigurationList.ForEach(cfg => {
                      switch (cfg.TargetType) {
                      case ETransportPropertieType.FreeField:
                        if (cfg.TargetField == FieldTopologie.Topologie.ToString()) {
                          // Enum.Parse throws when FreeFieldCode is not a FieldTopologie name,
                          // which stops the whole import through the catch block.
                          oldTopo = (FieldTopologie)Enum.Parse(typeof(FieldTopologie), cfg.FreeFieldCode);
                        }
                        if (cfg.TargetField == FieldTopologie.Carrosserie.ToString()) {
                          oldCarro = (FieldTopologie)Enum.Parse(typeof(FieldTopologie), cfg.FreeFieldCode);
                        }
                        break;
                      default:
                        break;
                      }
                    });
                  }
                  // The parsed objects are converted to the interface types that the DAO save
                  // methods take.
                  ITow tow = ObjectConverter.GetOutObjectFromInObject<ITow, Tow>(towImport);
                  IGrayCard grayCard = ObjectConverter.GetOutObjectFromInObject<IGrayCard, GrayCard>(gCard);
                  IFinancing financingTmp = ObjectConverter.GetOutObjectFromInObject<IFinancing, Financing>(financing);
                  // The VRN is the match key. An existing trailer is updated only when LineUpdate
                  // is set. Otherwise an Err02 entry is recorded and towliteSelect is cleared, so
                  // the group, category, card and financing steps below leave that trailer as it
                  // is.
                  towliteSelect = ApplicationParcDao.GetTowByVRNInDb(parcConn, tow.VRN);
                  if (towliteSelect != null) {
                    if (towConfig.LineUpdate) {
                      string subFamilyId = towliteSelect.ID_SubFamily, unitId = towliteSelect.ID_Unit;
                      // Refilling the stored tow from the same fields also sets err and errInf
                      // again. The dimensions read here are not scaled.
                      towliteSelect = SetPropertiesInTowDataObject(currentLineList, towConfig, out err, out errInf, towliteSelect);
                      // The labels read again into the sub-family and body type fields give way to
                      // the stored ids; the steps below turn the labels into ids.
                      towliteSelect.ID_SubFamily = subFamilyId;
                      towliteSelect.ID_Unit = unitId;
                      ITow towForDb = ObjectConverter.GetOutObjectFromInObject<ITow, Tow>(towliteSelect);
                      // Only the id that the save returns is kept. towliteSelect, already filled,
                      // is the object the later steps change.
                      returnFunc = ApplicationParcDao.SaveTowInDb(parcConn, towForDb);
                    } else {
                      errInf = "Err02: " + Languages.Strings.TOW + " = " + tow.VRN;
                      ret.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData() { DataInformation = errInf, LineNumber = lineNumberTarget }, EImportExportError.ObjectStateError));
                      towliteSelect = null;
                    }
                  } else {
                    // SaveTowInDb returns the new record's id, and reloading by that id gives the
                    // stored tow with the PkId that every later link step needs.
                    returnFunc = ApplicationParcDao.SaveTowInDb(parcConn, tow);
                    towliteSelect = ApplicationParcDao.GetTowById(parcConn, returnFunc);
                  }
                  // Skipped when the update was refused (towliteSelect cleared) or when the save
                  // and reload produced no id.
                  if (towliteSelect != null && !string.IsNullOrEmpty(towliteSelect.PkId)) {
                    // Any later step that changes the tow's links sets this flag, and a single
                    // final save at the end writes them.
                    bool towUpdate = false;
                    // attribut activity
                    if (fGroup != null && !string.IsNullOrEmpty(fGroup.ID_F_Activity)) {
                      if (fGroupList != null && fGroupList.Count > 0) {
                        activityFGroupLabel = fGroup.ID_F_Activity.Trim();
                        if (!string.IsNullOrEmpty(activityFGroupLabel)) {
                          fGroup = fGroupList.Find(fg => fg.Label == activityFGroupLabel);
                          if (fGroup != null && !string.IsNullOrEmpty(fGroup.PkId)) {
                            // The link is created only when this vehicle has no link to that group
                            // yet, so importing the same line twice adds one link, not two.
                            bool cVehicleGroupExist = true;
                            cVehicleGroupList = LevelsTrpDao.GetAllCVehicleGroupByVehicleId(solidConn, towliteSelect.PkId);
                            if (cVehicleGroupList != null && cVehicleGroupList.Count > 0) {
                              cVehicleGroupExist = (!cVehicleGroupList.Exists(cvg => cvg.ID_FG_Group == fGroup.PkId));
                            }
                            if (cVehicleGroupExist) {
                              cVehicleGroup = new CVehicleGroup();
                              cVehicleGroup.ID_FG_Group = fGroup.PkId;
                              cVehicleGroup.ID_FV_Vehicle = towliteSelect.PkId;
                              cVehicleGroup.AuditTimeStamp = auditTime;
                              LevelsTrpDao.SaveCVehicleGroupInDb(solidConn, cVehicleGroup);
                            }
                          }
                        }
                      }
                    }
                    // attribut ParcSubFamily
                    if (!string.IsNullOrEmpty(topologieLabel)) {
                      if (subFamList != null && subFamList.Count > 0) {
                        // The sub-family label must equal a Label exactly. No match leaves the
                        // tow's sub-family as it is.
                        subFam = subFamList.Find(sfl => sfl.Label == topologieLabel);
                        if (subFam != null && !string.IsNullOrEmpty(subFam.PkId)) {
                          towliteSelect.ID_SubFamily = subFam.PkId;
                          towUpdate = true;
                        }
                      }
                    }
                    // attribut ParcUnit
                    if (!string.IsNullOrEmpty(carrosserieLabel)) {
                      // Units are first narrowed to the children of the tow's current sub-family.
                      // With no sub-family set, all units of the family are searched.
                      unitSelectList = (unitList != null) ? unitList.ToList() : null;
                      if (unitSelectList != null && !string.IsNullOrEmpty(towliteSelect.ID_SubFamily)) {
                        unitSelectList = unitList.FindAll(ul => ul.ID_Parent == towliteSelect.ID_SubFamily);
                      }
                      if (unitSelectList != null && unitSelectList.Count > 0) {
                        unit = unitSelectList.Find(ul => ul.Label == carrosserieLabel);
                        if (unit != null && !string.IsNullOrEmpty(unit.PkId)) {
                          towliteSelect.ID_Unit = unit.PkId;
                          towUpdate = true;
                          // The sub-family is forced to the unit's parent. For example, an unknown
                          // sub-family label with a known unit label still sets both ids.
                          towliteSelect.ID_SubFamily = unit.ID_Parent;
                        }
                      }
                    }
                    // attributs gray card
                    GrayCard gCardSelect = null;
                    string idBrand = string.Empty;
                    string nameBrand = string.Empty;
                    string nameModel = string.Empty;
                    string nameThird = string.Empty;
                    bool cardUpdate = false;
                    // The card's brand, model and third-party fields hold names from the file.
                    // They are moved into locals and cleared before the card is saved, then
                    // resolved into ids below.
                    nameBrand = grayCard.ID_Brand;
                    grayCard.ID_Brand = string.Empty;
                    nameModel = grayCard.ID_EquipmentModel;
                    grayCard.ID_EquipmentModel = string.Empty;
                    nameThird = grayCard.ID_Third;
                    grayCard.ID_Third = string.Empty; // attribut update after default save
                    // The existing card is found through the tow's own link, not through the file.
                    if (!string.IsNullOrEmpty(towliteSelect.ID_GrayCard))
                    {
                      gCardSelect = VehicleParcDao.GetGrayCardById(parcConn, towliteSelect.ID_GrayCard);
                    }
                    if (gCardSelect != null) {
                      if (towConfig.LineUpdate) {
                        string brandId = gCardSelect.ID_Brand, modelId = gCardSelect.ID_EquipmentModel, thirdId = gCardSelect.ID_Third;
                        gCardSelect = SetPropertiesInGrayCardDataObject(currentLineList, towConfig, out err, out errInf, gCardSelect);
                        // The names read again into the brand, model and third party fields give
                        // way to the stored ids; the steps below turn the names into ids.
                        gCardSelect.ID_Brand = brandId;
                        gCardSelect.ID_EquipmentModel = modelId;
                        gCardSelect.ID_Third = thirdId;
                        IGrayCard gCardForDb = ObjectConverter.GetOutObjectFromInObject<IGrayCard, GrayCard>(gCardSelect);
                        returnFunc = VehicleParcDao.SaveGrayCardInDb(parcConn, gCardForDb);
                      } else {
                        // The refusal is recorded as Err03. gCardSelect is left as read, and the
                        // name lookups below still run on it.
                        errInf = "Err03: " + Languages.Strings.REGISTRATIONCERTIFICATE + " = " + tow.VRN;
                        ret.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData() { DataInformation = errInf, LineNumber = lineNumberTarget }, EImportExportError.ObjectStateError));
                      }
                    } else {
                      // A new card always gets a second save after the name lookups, so the tow is
                      // linked to it even when no name resolves.
                      cardUpdate = true;
                      returnFunc = VehicleParcDao.SaveGrayCardInDb(parcConn, grayCard);
                      if (!string.IsNullOrEmpty(returnFunc)) {
                        gCardSelect = VehicleParcDao.GetGrayCardById(parcConn, returnFunc);
                      }
                    }
                    if (gCardSelect != null && !string.IsNullOrEmpty(gCardSelect.PkId)) {
                      // Starts as the stored brand, so a model name can still be looked up under
                      // it when the file gives no brand name.
                      idBrand = gCardSelect.ID_Brand;
                      if (!string.IsNullOrEmpty(nameBrand)) {
                        idBrand = VehicleTrpDao.GetBrandIdFromLabel(dataContext, nameBrand, false, true);
                        if (!string.IsNullOrEmpty(idBrand)) {
                          gCardSelect.ID_Brand = idBrand;
                          gCardSelect.AuditTimeStamp = DateTime.Now;
                          cardUpdate = true;
                        }
                      }
                      // A model is looked up only within a known brand. Without any brand id, the
                      // model name is ignored.
                      if (!string.IsNullOrEmpty(idBrand) && !string.IsNullOrEmpty(nameModel)) {
                        returnFunc = VehicleTrpDao.GetModelIdFromLabel(dataContext, nameModel, idBrand);
                        if (!string.IsNullOrEmpty(returnFunc)) {
                          gCardSelect.ID_EquipmentModel = returnFunc;
                          gCardSelect.AuditTimeStamp = DateTime.Now;
                          cardUpdate = true;
                        }
                      }
                      if (!string.IsNullOrEmpty(nameThird)) {
                        returnFunc = ApplicationParcDao.GetThirdIdByName(parcConn, nameThird);
                        if (!string.IsNullOrEmpty(returnFunc)) {
                          gCardSelect.ID_Third = returnFunc;
                          gCardSelect.AuditTimeStamp = DateTime.Now;
                          cardUpdate = true;
                        }
                      }
                      if (cardUpdate) {
                        IGrayCard gCardForDb = ObjectConverter.GetOutObjectFromInObject<IGrayCard, GrayCard>(gCardSelect);
                        returnFunc = VehicleParcDao.SaveGrayCardInDb(parcConn, gCardForDb);
                        // SaveGrayCardInDb returns the card's id. When it differs from the tow's
                        // link, the tow is relinked and marked for the final save.
                        if (towliteSelect.ID_GrayCard != returnFunc) {
                          towliteSelect.ID_GrayCard = returnFunc;
                          towUpdate = true;
                        }
                      }
                    }
                    // attributs financing
                    Financing finance = null;
                    string idThird = string.Empty;
                    string nameThird2 = string.Empty;
                    bool financeUpdate = false;
                    // Like the card, the financing's third-party field holds a name from the file.
                    // It is cleared before saving and resolved below.
                    nameThird2 = financingTmp.ID_Third;
                    financingTmp.ID_Third = string.Empty; // attribut update after default save
                    if (!string.IsNullOrEmpty(towliteSelect.ID_Financing))
                    {
                      finance = VehicleParcDao.GetFinancingOfVehicleByIdInDB(parcConn, towliteSelect.ID_Financing);
                    }
                    // An existing financing is updated only when LineUpdate is set. Otherwise the
                    // refusal is recorded as Err03.
                    if (finance != null) {
                      if (towConfig.LineUpdate) {
                        idThird = finance.ID_Third;
                        finance = SetPropertiesInFinancingDataObject(currentLineList, towConfig, out err, out errInf, finance);
                        // The name read again into the third party field gives way to the stored id.
                        finance.ID_Third = idThird;
                        IFinancing financingForDb = ObjectConverter.GetOutObjectFromInObject<IFinancing, Financing>(finance);
                        returnFunc = VehicleParcDao.SaveFinancingInDB(parcConn, financingForDb);
                      } else {
                        errInf = "Err03: " + Languages.Strings.FINANCING + " = " + tow.VRN;
                        ret.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData() { DataInformation = errInf, LineNumber = lineNumberTarget }, EImportExportError.ObjectStateError));
                      }
                    } else {
                      // A new financing is always saved a second time, so the tow gets linked to
                      // it even when no third-party name resolves.
                      financeUpdate = true;
                      returnFunc = VehicleParcDao.SaveFinancingInDB(parcConn, financingTmp);
                      if (!string.IsNullOrEmpty(returnFunc)) {
                        finance = VehicleParcDao.GetFinancingOfVehicleByIdInDB(parcConn, returnFunc);
                      }
                    }
                    if (finance != null && !string.IsNullOrEmpty(finance.PkId)) {
                      if (!string.IsNullOrEmpty(nameThird2)) {
                        returnFunc = ApplicationParcDao.GetThirdIdByName(parcConn, nameThird2);
                        if (!string.IsNullOrEmpty(returnFunc)) {
                          finance.ID_Third = returnFunc;
                          finance.AuditTimeStamp = DateTime.Now;
                          financeUpdate = true;
                        }
                      }
                      if (financeUpdate) {
                        IFinancing financingForDb = ObjectConverter.GetOutObjectFromInObject<IFinancing, Financing>(finance);
                        returnFunc = VehicleParcDao.SaveFinancingInDB(parcConn, financingForDb);
                        // The returned financing id replaces the tow's link when it differs and
                        // marks the tow for the final save.
                        if (towliteSelect.ID_Financing != returnFunc) {
                          towliteSelect.ID_Financing = returnFunc;
                          towUpdate = true;
                        }
                      }
                    }
                    // attributs freefield on table freefield
                    if (towConfig.ColumnsConfigurationList != null && towConfig.ColumnsConfigurationList.Count > 0) {
                      // These locals are declared outside the lambda, so they keep their values
                      // from one column to the next. A column aimed at neither target reuses the
                      // code, record and flag of the last column that was.
                      RFreeField rFreeField = null;
                      string freeFieldCode = string.Empty;
                      colIndex = TowPropertyNames.NoProperty;
                      object propertyValue = string.Empty;
                      bool freefieldValueChanged = false;
                      // Each column goes through four steps in order: it sets the target code and
                      // change flag, loads the free-field record, adjusts the tow link, then
                      // writes the configured value.
                      towConfig.ColumnsConfigurationList.ForEach(cfg => {
                        switch (cfg.TargetType) {
                        case ETransportPropertieType.FreeField:
                          if (cfg.TargetField == FieldTopologie.Topologie.ToString()) {
                            freeFieldCode = FieldTopologie.Topologie.ToString();
                            // Delete clears the tow's link first. The Delete branch below may
                            // restore it when the associativity check succeeds.
                            if (cfg.FreeFieldType == EFreeFieldTrp.Delete) {
                              towliteSelect.ID_SubFamily = string.Empty;
                            } else {
                              // The flag is true when this column's code names Topologie or
                              // Carrosserie and a FreeField column carried that same code in the
                              // pass above.
                              freefieldValueChanged = (cfg.FreeFieldCode == FieldTopologie.Topologie.ToString() && oldTopo == FieldTopologie.Topologie);
                              if (!freefieldValueChanged) {
                                freefieldValueChanged = (cfg.FreeFieldCode == FieldTopologie.Carrosserie.ToString() && oldCarro == FieldTopologie.Carrosserie);
                              }
                            }
                          } else {
                            if (cfg.TargetField == FieldTopologie.Carrosserie.ToString()) {
                              freeFieldCode = FieldTopologie.Carrosserie.ToString();
                              if (cfg.FreeFieldType == EFreeFieldTrp.Delete) {
                                towliteSelect.ID_Unit = string.Empty;
                              } else {
                                freefieldValueChanged = (cfg.FreeFieldCode == FieldTopologie.Topologie.ToString() && oldTopo == FieldTopologie.Topologie);
                                if (!freefieldValueChanged) {
                                  freefieldValueChanged = (cfg.FreeFieldCode == FieldTopologie.Carrosserie.ToString() && oldCarro == FieldTopologie.Carrosserie);
                                }
                              }
                            }
                          }
                          break;
                        default:
                          break;
                        }
                        switch (cfg.FreeFieldType) {
                        case EFreeFieldTrp.Editable:
                        case EFreeFieldTrp.Locked:
                          // Only Editable and Locked columns load the vehicle's free-field record
                          // for the current code.
                          rFreeField = VehicleParcDao.GetFreefieldOfVehicleByIdInDB(parcConn, towliteSelect.PkId, freeFieldCode);
                          break;
                        default:
                          break;
                        }
                        switch (cfg.FreeFieldType) {
                        case EFreeFieldTrp.Delete:
                          bool valueStateInFreefield;
                          int targetKey;
                          // propertyValue takes the tow's current sub-family or unit id, which the
                          // Delete step above may already have emptied.
                          if (cfg.TargetField == TowPropertyNames.Topologie.ToString()) {
                            propertyValue = towliteSelect.ID_SubFamily;
                          }
                          if (cfg.TargetField == TowPropertyNames.Carrosserie.ToString()) {
                            propertyValue = towliteSelect.ID_Unit;
                          }
                          // A TargetField that is not a number is no key, and is then checked as a
                          // name.
                          bool idIsValidKey = int.TryParse(cfg.TargetField, out targetKey) && GeneralEnumsTools.IsValidIntKeyForSpecificEnum(typeof(TowPropertyParc), targetKey);
                          // A name counts only when the current value is not empty and TargetField
                          // is a TowPropertyParc name.
                          bool strIsValidName = (!string.IsNullOrEmpty(propertyValue.ToString()) && Enum.IsDefined(typeof(TowPropertyParc), cfg.TargetField));
                          if (idIsValidKey) {
                            colIndex = (TowPropertyNames)Enum.Parse(typeof(TowPropertyNames), cfg.TargetField);
                          } else if (strIsValidName) {
                            colIndex = (TowPropertyNames)(int)Enum.Parse(typeof(TowPropertyNames), cfg.TargetField);
                          } else {
                            colIndex = TowPropertyNames.NoProperty;
                          }
                          switch (colIndex) {
                          case TowPropertyNames.Topologie:
                          case TowPropertyNames.Carrosserie:
                            // The link is restored only when
                            // GetAssociativitiesByTowIdByParentIdInDB returns true for this tow
                            // and value.
                            valueStateInFreefield = VehicleParcDao.GetAssociativitiesByTowIdByParentIdInDB(parcConn, towliteSelect.PkId, propertyValue.ToString());
                            if (valueStateInFreefield) {
                              switch (colIndex) {
                              case TowPropertyNames.Topologie:
                                towliteSelect.ID_SubFamily = propertyValue.ToString();
                                break;
                              case TowPropertyNames.Carrosserie:
                                towliteSelect.ID_Unit = propertyValue.ToString();
                                break;
                              default:
                                break;
                              }
                            }
                            break;
                          default:
                            break;
                          }
                          break;
                        case EFreeFieldTrp.Editable:
                        case EFreeFieldTrp.Locked:
                          if (cfg.TargetField == TowPropertyParc.Topologie.ToString()) {
                            // rFreeField is whatever GetFreefieldOfVehicleByIdInDB returned for
                            // this vehicle and code. It is dereferenced without a null check, so a
                            // code that P_FreeField lacks raises an exception that stops the import.
                            propertyValue = rFreeField.DataText;
                          }
                          if (cfg.TargetField == TowPropertyParc.Carrosserie.ToString()) {
                            propertyValue = rFreeField.DataText;
                          }
                          idIsValidKey = int.TryParse(cfg.TargetField, out targetKey) && GeneralEnumsTools.IsValidIntKeyForSpecificEnum(typeof(TowPropertyParc), targetKey);
                          // Here a name counts only when the free field's text parses as a double
                          // and TargetField is a TowPropertyParc name.
                          strIsValidName = (double.TryParse(propertyValue.ToString(), out valueTmp) && Enum.IsDefined(typeof(TowPropertyParc), cfg.TargetField));
                          if (idIsValidKey) {
                            colIndex = (TowPropertyNames)Enum.Parse(typeof(TowPropertyNames), cfg.TargetField);
                          } else if (strIsValidName) {
                            colIndex = (TowPropertyNames)(int)Enum.Parse(typeof(TowPropertyNames), cfg.TargetField);
                          } else {
                            colIndex = TowPropertyNames.NoProperty;
                          }
                          // A matching column copies the stored free-field text straight into the
                          // tow's sub-family or unit id.
                          switch (colIndex) {
                          case TowPropertyNames.Topologie:
                            towliteSelect.ID_SubFamily = rFreeField.DataText;
                            break;
                          case TowPropertyNames.Carrosserie:
                            towliteSelect.ID_Unit = rFreeField.DataText;
                            break;
                          default:
                            break;
                          }
                          break;
                        default:
                          break;
                        }
                        // FreeField : new insert  or  update
                        switch (cfg.FreeFieldType) {
                        case EFreeFieldTrp.Editable:
                        case EFreeFieldTrp.Locked:
                          // When the flag is set, the configured FreeFieldValue is saved into the
                          // record with the run's timestamp and copied into the tow link. The tow
                          // itself is written by the final save.
                          if (freefieldValueChanged) {
                            rFreeField.DataText = cfg.FreeFieldValue;
                            rFreeField.AuditTimeStamp = auditTime;
                            RFreeField freefieldForDb = rFreeField;
                            returnFunc = VehicleParcDao.SaveFreefieldOfVehicleInDB(parcConn, freefieldForDb);
                            if (cfg.TargetField == TowPropertyParc.Topologie.ToString()) {
                              towliteSelect.ID_SubFamily = cfg.FreeFieldValue;
                            } else if (cfg.TargetField == TowPropertyParc.Carrosserie.ToString()) {
                              towliteSelect.ID_Unit = cfg.FreeFieldValue;
                            }
                          }
                          break;
                        default:
                          break;
                        }
                      });
                    }
                    // One final save writes all link changes gathered for this line. Without any
                    // change, the tow is not saved again.
                    if (towUpdate) {
                      ITow towForDb = ObjectConverter.GetOutObjectFromInObject<ITow, Tow>(towliteSelect);
                      returnFunc = ApplicationParcDao.SaveTowInDb(parcConn, towForDb);
                    }
                  }
                } else {
                  // Lines whose parsing reported an error add an Err01 entry. Lines without a VRN,
                  // or filtered out by the column filter, are otherwise skipped silently.
                  if (err != EImportExportError.NoError) {
                    // The entry carries the parser's err code rather than a fixed one, with errInf
                    // as its text.
                    funcReturnErr = "Err01: ";
                    funcReturnErr = funcReturnErr + " " + errInf + " ";
                    ret.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData() { DataInformation = funcReturnErr, LineNumber = lineNumberTarget }, err));
                  }
                }
              }
            }
          }
        } else {
          // Set directly, so the check below always passes and exactly one Err00 entry is added
          // with the line count still at 0.
          err = EImportExportError.ConnectionError;
          if (err != EImportExportError.NoError) {
            errInf = "Err00: ";
            errInf += " Connection dbSolid dbParc Failed ";
            ret.Add(new KeyValuePair<IImportExportErrorData, EImportExportError>(new IImportExportErrorData() { DataInformation = errInf, LineNumber = lineNumberTarget }, err));
          }
        }
    } catch (Exception e) {
        // Any exception stops the import at the current line and is passed on to the caller.
        Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
        // A bare throw keeps the original stack trace for the caller.
        throw;
    }
      finally {
        // Runs on success and on failure. Only connections that are not already closed are closed.
        if (dbParc != null && dbParc.Connection != null && dbParc.Connection.State != System.Data.ConnectionState.Closed) {
          dbParc.Connection.Close();
        }
        if (dataContext != null && dataContext.Connection != null && dataContext.Connection.State != System.Data.ConnectionState.Closed) {
          dataContext.Connection.Close();
        }
      }
      // Reached only without an exception. The list may hold entries even when some lines were
      // saved.
      return ret;
    }

    /// <summary>
    /// Tow export.
    /// </summary>
    /// <returns>Export result.</returns>
    private bool DoExportTow(AppConnectionString parcConn, AppConnectionString dbConn, string exportFile, TowImportExport towConfig, List<ITow> towlist) {
      // Stays true unless an exception is caught. There is no per-tow error reporting.
      bool ret = true;
      // The translator reads the column layout through the base configuration type converted from
      // towConfig.
      FkImportExportBase fkConfig = ObjectConverter.GetOutObjectFromInObject<FkImportExportBase, TowImportExport>(towConfig);
      Tow tow = null;
      string lineToExport = string.Empty;
      try {
        // File.Create overwrites an existing file, and the using block flushes and closes the
        // writer.
        using (StreamWriter sWrite = new StreamWriter(File.Create(exportFile))) {
          if (towConfig.HaveHeader) {
            // The header comes from the same configuration as the lines, so its columns match the
            // line layout.
            sWrite.WriteLine(DaImportExportTranslator.GetExportHeaderFromExportConfig(fkConfig));
          }
          // Tows that convert to null are skipped silently, so the file can have fewer lines than
          // the list.
          towlist.ForEach(towSelect => {
            tow = ObjectConverter.GetOutObjectFromInObject<Tow, ITow>(towSelect);
            if (tow != null) {
              sWrite.WriteLine(DaImportExportTranslator.GetExportLineFromBusinessObject<Tow>(tow, fkConfig));
            }
          });
        }
      } catch (Exception e) {
        // Unlike the import, the export logs the exception and does not throw. Lines written
        // before the failure stay in the file.
        Solid.Tools.Logs.LogsTool.New(e.TargetSite.DeclaringType.FullName + "\n" + e.TargetSite.Name + "() " + e.Message + " " + e.StackTrace);
        // The caller learns of the failure only through this false return.
        ret = false;
      }
      return ret;
    }
  }  // ImportExportProcesses
}  // BriveVan.Processes
