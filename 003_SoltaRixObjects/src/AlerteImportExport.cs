/*
 * Configures alert import and export columns: EAlerteColumnsId gives each column a numeric id, and
 * InitAlerteImportExport fills inherited lists keyed by those ids with AlerteData property names,
 * localized labels, three required columns and three columns handled as a shared group. Both
 * constructors call that init, so the lists exist whether the object is built new or deserialized.
 * GetObjectData writes the scalar settings and the column configuration but not these lists, so
 * they are rebuilt rather than restored.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization;
using Languages;

namespace SoltaRix.Objects
{
  /// <summary>
  /// Alert import/export configuration object.
  /// </summary>
  [Serializable]
  public class AlerteImportExport : SL_Business.Objects.FkImportExportBase, ISerializable
  {
    #region Constantes

    /// <summary>
    /// Public static and not readonly, so any code can reassign these names for the whole process.
    /// </summary>
    public static string CONFIGURATION_FILE_PATH = "AlerteConfiguration.xml";
    public static string ERROR_FILE_PATH = "Error_AlerteImport.txt";

    /// <summary>
    /// Ids start at 1 because id 0 is the blank entry in both lists below, and one number keys both
    /// a property name and its label, so renumbering a member changes both lists at once.
    /// </summary>
    public enum EAlerteColumnsId
    {
      Material = 1,
      CodeAlerte = 2,
      LabelAlerte = 3,
      DateAlerte = 4,
      OdometerAlerte = 5,
      TimeAlerte = 6,
    }
    #endregion

    #region Constructors

    /// <summary>
    /// data object constructor.
    /// </summary>
    public AlerteImportExport()
    {
      InitAlerteImportExport();
    }

    /// <summary>
    /// deserialization constructor.
    /// </summary>
    public AlerteImportExport(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
      // Runs after the base constructor has read the stream; the column lists are not in it, so
      // this call is what rebuilds them.
      InitAlerteImportExport();
    }

    #endregion

    /// <summary>
    /// init import/export settings.
    /// </summary>
    public void InitAlerteImportExport()
    {
      // all properties for import and export
      _allPropertiesImportExport = null;
      // Entry 0 pairs with an empty property name, so choosing column id 0 maps to no data
      // property.
      _allPropertiesImportExport = new List<KeyValuePair<int, string>>
      {
        new KeyValuePair<int, string>(0, ""),
        new KeyValuePair<int, string>((int)EAlerteColumnsId.Material,AlerteData.MaterialTsl),
        new KeyValuePair<int, string>((int)EAlerteColumnsId.CodeAlerte,AlerteData.CodeAlerteTsl),
        new KeyValuePair<int, string>((int)EAlerteColumnsId.LabelAlerte,AlerteData.LabelAlerteTsl),
        new KeyValuePair<int, string>((int)EAlerteColumnsId.DateAlerte,AlerteData.DateAlerteTsl),
        new KeyValuePair<int, string>((int)EAlerteColumnsId.OdometerAlerte,AlerteData.OdometerAlerteTsl),
        new KeyValuePair<int, string>((int)EAlerteColumnsId.TimeAlerte,AlerteData.TimeAlerteTsl),
      };

      // all labels
      _allPropertiesLabel = null;
      // Keyed by the same ids as the property list, so a column's label and property share one
      // key; id 0 shows the localized empty word in parentheses.
      _allPropertiesLabel = new List<KeyValuePair<int, string>>
      {
        new KeyValuePair<int, string>(0, "(" + Strings.EMPTY + ")"),
        new KeyValuePair<int, string>((int)EAlerteColumnsId.Material, Strings.MATERIAL),
        new KeyValuePair<int, string>((int)EAlerteColumnsId.CodeAlerte, Strings.WARNINGCODE),
        new KeyValuePair<int, string>((int)EAlerteColumnsId.LabelAlerte, Strings.WARNING2),
        new KeyValuePair<int, string>((int)EAlerteColumnsId.DateAlerte, Strings.WARNINGDATE),
        new KeyValuePair<int, string>((int)EAlerteColumnsId.OdometerAlerte, Strings.ODOMETERALERT),
        new KeyValuePair<int, string>((int)EAlerteColumnsId.TimeAlerte, Strings.HOURALERT),
      };

      // required properties
      _AllRequiredPropertiesImport = new List<int>
      {
        (int)EAlerteColumnsId.Material,
        (int)EAlerteColumnsId.CodeAlerte,
        (int)EAlerteColumnsId.LabelAlerte,
      };

      // required properties, optional if there is a shared property
      _AllRequiredSharedPropertiesImport = new List<int>
      {
        (int)EAlerteColumnsId.DateAlerte,
        (int)EAlerteColumnsId.OdometerAlerte,
        (int)EAlerteColumnsId.TimeAlerte,
      };

      // useful data properties
      _AllUsefulDatasPropertiesImport = new List<int>();
    }

    /// <summary>
    /// ObjectTypeId is assigned just before being written, so the stored id comes from that
    /// assignment; each key here must match what the base deserialization constructor reads back.
    /// </summary>
    public void GetObjectData(SerializationInfo info, StreamingContext context)
    {
      // save object type id
      ObjectTypeId = 13;

      // save values
      info.AddValue("Name", Name);
      info.AddValue("FileName", FileName);
      info.AddValue("DbVersion", DbVersion);
      info.AddValue("Mode", Mode);
      info.AddValue("HaveHeader", HaveHeader);
      info.AddValue("FilterNbLineHeader", FilterNbLineHeader);
      info.AddValue("ObjectTypeId", ObjectTypeId);
      info.AddValue("Separator", Separator);
      info.AddValue("PeriodType", PeriodType);
      info.AddValue("PeriodSize", PeriodSize);
      info.AddValue("PeriodTimePosition", PeriodTimePosition);
      info.AddValue("BeginRegistry", BeginRegistry);
      info.AddValue("EndRegistry", EndRegistry);
      info.AddValue("ColumnsConfigurationList", ColumnsConfigurationList);
    }
  }
}
