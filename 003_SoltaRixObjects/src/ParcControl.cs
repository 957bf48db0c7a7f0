/*
 * Holds one P_ParcControl row as typed fields behind plain get/set properties, with two sets of
 * static name strings: Tsl constants equal to the property names, and FullStr constants that
 * qualify them with the table name. The constructor calls InitParcControl, which sets the
 * inherited TableName and PrimaryKey and fills the inherited _allPropertiesSaving list with the
 * Tsl names of the properties to write. The static lists AllPropertiesFullStr and AllPropertiesTsl
 * gather those constants in one place. Adding a column means keeping the field, property,
 * constants and all three lists in step.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using SL_Business;
using SL_Business.Objects;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;
using SoltaRix.Objects;

namespace SoltaRix.Objects
{
  /// <summary>
  /// P_ParcControl business object.
  /// </summary>
  public class ParcControl : FkBusinessObject, IDisposable
  {
    #region Constants

    /// <summary>
    /// Used by InitParcControl as TableName; the FullStr constants below repeat it as a literal
    /// prefix, so renaming the table means changing those strings too.
    /// </summary>
    public const string DatatableName = "P_ParcControl";
    private const string PrimaryKeyColumn = "PK_PC";
    /// <summary>
    /// A separate literal rather than built from DatatableName and PrimaryKeyColumn, so it must be
    /// kept equal to their joined form by hand.
    /// </summary>
    public const string PrimaryKeyWithTableName = "P_ParcControl.PK_PC";

    #endregion

    #region Private members

    /// <summary>
    /// Most fields start at EmptyValues sentinels, so a new object holds the empty marker of each
    /// type until a value is set.
    /// </summary>
    private string _Label = EmptyValues.STRING;
    private byte _ControlTargetType = EmptyValues.BYTE;
    private byte _TimePeriodicityType = EmptyValues.BYTE;
    private int _KmPeriodicityValue = EmptyValues.INT32;
    private byte _AlertType = EmptyValues.BYTE;
    /// <summary>
    /// Starts at literal 0, not EmptyValues.INT32, as do AlertKmBefore, HourPeriodicityValue,
    /// AlertHrBefore and PlanificationDelay; a new object carries 0 in these unless set.
    /// </summary>
    private int _AlertDaysBefore = 0;
    private byte[] _ControlImg = EmptyValues.BYTE_TABLE;
    private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
    private string _Code = EmptyValues.STRING;
    private string _ID_Contact = EmptyValues.STRING;
    private string _ID_Third = EmptyValues.STRING;
    private DateTime _SpecialDatetimeAlert = EmptyValues.DATETIME;
    private byte _OdometerPeriodicityType = EmptyValues.BYTE;
    private byte _TimePeriodicityValueType = EmptyValues.BYTE;
    private int _TimePeriodicityValue = EmptyValues.INT32;
    private int _AlertKmBefore = 0;
    private byte[] _ControlVignette = EmptyValues.BYTE_TABLE;
    private int _HourPeriodicityValue = 0;
    private int _AlertHrBefore = 0;
    private byte _HourPeriodicityType = EmptyValues.BYTE;
    private int _PlanificationDelay = 0;
    /// <summary>
    /// PlanificationDelay and UsePlanificationDelay are in _allPropertiesSaving, so their values
    /// are written by the save list here, and both also appear in the FullStr and Tsl lists.
    /// </summary>
    private bool _UsePlanificationDelay = EmptyValues.BOOLEAN;

    #endregion

    #region Constructors

    /// <summary>
    /// business object constructor.
    /// </summary>
    public ParcControl()
    {
      // Runs the table setup on every construction, so each instance builds its own save list.
      InitParcControl();
    }

    /// <summary>
    /// init table settings.
    /// </summary>
    public void InitParcControl()
    {
      // TableName and PrimaryKey are inherited settings; setting them ties this instance to
      // P_ParcControl and its PK_PC key column.
      TableName = DatatableName;
      // The save list that follows names the 22 properties written for a row by their Tsl names
      // and leaves out the key column; its order differs from AllPropertiesFullStr, so match
      // entries by name, not by position.
      PrimaryKey = PrimaryKeyColumn;

      // properties to save
      _allPropertiesSaving = new List<string>
      {
        LabelTsl,
        ControlTargetTypeTsl,
        TimePeriodicityTypeTsl,
        KmPeriodicityValueTsl,
        AlertTypeTsl,
        ControlImgTsl,
        AlertDaysBeforeTsl,
        AuditTimeStampTsl,
        CodeTsl,
        ID_ContactTsl,
        SpecialDatetimeAlertTsl,
        OdometerPeriodicityTypeTsl,
        TimePeriodicityValueTsl,
        TimePeriodicityValueTypeTsl,
        AlertKmBeforeTsl,
        ControlVignetteTsl,
        ID_ThirdTsl,
        HourPeriodicityValueTsl,
        AlertHrBeforeTsl,
        HourPeriodicityTypeTsl,
        PlanificationDelayTsl,
        UsePlanificationDelayTsl,
      };
    }

    /// <summary>
    /// Releases nothing; it exists so the type meets IDisposable and can be used in a using block.
    /// </summary>
    public void Dispose()
    {
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Properties are plain pass-throughs with no validation, so any value, including a null
    /// string, is stored as given.
    /// </summary>
    public string Label
    {
      get { return _Label; }
      set { _Label = value; }
    }

    public byte ControlTargetType
    {
      get { return _ControlTargetType; }
      set { _ControlTargetType = value; }
    }

    public byte TimePeriodicityType
    {
      get { return _TimePeriodicityType; }
      set { _TimePeriodicityType = value; }
    }

    public int KmPeriodicityValue
    {
      get { return _KmPeriodicityValue; }
      set { _KmPeriodicityValue = value; }
    }

    public byte AlertType
    {
      get { return _AlertType; }
      set { _AlertType = value; }
    }

    public int AlertDaysBefore
    {
      get { return _AlertDaysBefore; }
      set { _AlertDaysBefore = value; }
    }

    /// <summary>
    /// The getter returns the stored array itself and the setter keeps the caller's array, so
    /// changing its contents through either side changes this object's data.
    /// </summary>
    public byte[] ControlImg
    {
      get { return _ControlImg; }
      set { _ControlImg = value; }
    }

    /// <summary>
    /// AuditTimeStamp is in the save list, so whatever this holds is written with the row; nothing
    /// here updates it.
    /// </summary>
    public DateTime AuditTimeStamp
    {
      get { return _AuditTimeStamp; }
      set { _AuditTimeStamp = value; }
    }

    public string Code
    {
      get { return _Code; }
      set { _Code = value; }
    }

    public string ID_Contact
    {
      get { return _ID_Contact; }
      set { _ID_Contact = value; }
    }

    public string ID_Third
    {
      get { return _ID_Third; }
      set { _ID_Third = value; }
    }

    public DateTime SpecialDatetimeAlert
    {
      get { return _SpecialDatetimeAlert; }
      set { _SpecialDatetimeAlert = value; }
    }

    public byte OdometerPeriodicityType
    {
      get { return _OdometerPeriodicityType; }
      set { _OdometerPeriodicityType = value; }
    }

    public byte TimePeriodicityValueType
    {
      get { return _TimePeriodicityValueType; }
      set { _TimePeriodicityValueType = value; }
    }

    public int TimePeriodicityValue
    {
      get { return _TimePeriodicityValue; }
      set { _TimePeriodicityValue = value; }
    }

    public int AlertKmBefore
    {
      get { return _AlertKmBefore; }
      set { _AlertKmBefore = value; }
    }

    public byte[] ControlVignette
    {
      get { return _ControlVignette; }
      set { _ControlVignette = value; }
    }

    public int HourPeriodicityValue
    {
      get { return _HourPeriodicityValue; }
      set { _HourPeriodicityValue = value; }
    }

    public int AlertHrBefore
    {
      get { return _AlertHrBefore; }
      set { _AlertHrBefore = value; }
    }

    public byte HourPeriodicityType
    {
      get { return _HourPeriodicityType; }
      set { _HourPeriodicityType = value; }
    }

    public bool UsePlanificationDelay
    {
      get { return _UsePlanificationDelay; }
      set { _UsePlanificationDelay = value; }
    }

    public int PlanificationDelay
    {
      get { return _PlanificationDelay; }
      set { _PlanificationDelay = value; }
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Each FullStr is the column qualified by its table, e.g. LabelFullStr is
    /// "P_ParcControl.Label", which tells it apart from same-named columns such as AuditTimeStamp
    /// in other tables.
    /// </summary>
    public static readonly string LabelFullStr = "P_ParcControl.Label";
    public static readonly string ControlTargetTypeFullStr = "P_ParcControl.ControlTargetType";
    public static readonly string TimePeriodicityTypeFullStr = "P_ParcControl.TimePeriodicityType";
    public static readonly string KmPeriodicityValueFullStr = "P_ParcControl.KmPeriodicityValue";
    public static readonly string AlertTypeFullStr = "P_ParcControl.AlertType";
    public static readonly string ControlImgFullStr = "P_ParcControl.ControlImg";
    public static readonly string AlertDaysBeforeFullStr = "P_ParcControl.AlertDaysBefore";
    public static readonly string CodeFullStr = "P_ParcControl.Code";
    public static readonly string ID_ContactFullStr = "P_ParcControl.ID_Contact";
    public static readonly string AuditTimeStampFullStr = "P_ParcControl.AuditTimeStamp";
    public static readonly string SpecialDatetimeAlertFullStr = "P_ParcControl.SpecialDatetimeAlert";
    public static readonly string OdometerPeriodicityTypeFullStr = "P_ParcControl.OdometerPeriodicityType";
    public static readonly string TimePeriodicityValueFullStr = "P_ParcControl.TimePeriodicityValue";
    public static readonly string TimePeriodicityValueTypeFullStr = "P_ParcControl.TimePeriodicityValueType";
    public static readonly string AlertKmBeforeFullStr = "P_ParcControl.AlertKmBefore";
    public static readonly string ControlVignetteFullStr = "P_ParcControl.ControlVignette";
    public static readonly string ID_ThirdFullStr = "P_ParcControl.ID_Third";
    public static readonly string HourPeriodicityValueFullStr = "P_ParcControl.HourPeriodicityValue";
    public static readonly string AlertHrBeforeFullStr = "P_ParcControl.AlertHrBefore";
    public static readonly string HourPeriodicityTypeFullStr = "P_ParcControl.HourPeriodicityType";
    public static readonly string PlanificationDelayFullStr = "P_ParcControl.PlanificationDelay";
    public static readonly string UsePlanificationDelayFullStr = "P_ParcControl.UsePlanificationDelay";

    /// <summary>
    /// Static readonly fields initialize in text order, so this list must stay below the FullStr
    /// fields it reads; moved above them, it would capture null entries.
    /// </summary>
    public static readonly List<string> AllPropertiesFullStr = new List<string>()
    {
      ParcControl.LabelFullStr,
      ParcControl.ControlTargetTypeFullStr,
      ParcControl.TimePeriodicityTypeFullStr,
      ParcControl.KmPeriodicityValueFullStr,
      ParcControl.AlertTypeFullStr,
      ParcControl.ControlImgFullStr,
      ParcControl.AlertDaysBeforeFullStr,
      ParcControl.CodeFullStr,
      ParcControl.ID_ContactFullStr,
      ParcControl.AuditTimeStampFullStr,
      ParcControl.SpecialDatetimeAlertFullStr,
      ParcControl.OdometerPeriodicityTypeFullStr,
      ParcControl.TimePeriodicityValueFullStr,
      ParcControl.TimePeriodicityValueTypeFullStr,
      ParcControl.AlertKmBeforeFullStr,
      ParcControl.ControlVignetteFullStr,
      ParcControl.ID_ThirdFullStr,
      ParcControl.HourPeriodicityValueFullStr,
      ParcControl.AlertHrBeforeFullStr,
      ParcControl.HourPeriodicityTypeFullStr,
      ParcControl.PlanificationDelayFullStr,
      ParcControl.UsePlanificationDelayFullStr,
    };

    /// <summary>
    /// Each Tsl value equals the matching C# property name, e.g. LabelTsl is "Label" for Label;
    /// renaming a property without its Tsl string breaks that match.
    /// </summary>
    public static readonly string LabelTsl = "Label";
    public static readonly string ControlTargetTypeTsl = "ControlTargetType";
    public static readonly string TimePeriodicityTypeTsl = "TimePeriodicityType";
    public static readonly string KmPeriodicityValueTsl = "KmPeriodicityValue";
    public static readonly string AlertTypeTsl = "AlertType";
    public static readonly string ControlImgTsl = "ControlImg";
    public static readonly string AlertDaysBeforeTsl = "AlertDaysBefore";
    public static readonly string CodeTsl = "Code";
    public static readonly string ID_ContactTsl = "ID_Contact";
    public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
    public static readonly string SpecialDatetimeAlertTsl = "SpecialDatetimeAlert";
    public static readonly string OdometerPeriodicityTypeTsl = "OdometerPeriodicityType";
    public static readonly string TimePeriodicityValueTsl = "TimePeriodicityValue";
    public static readonly string TimePeriodicityValueTypeTsl = "TimePeriodicityValueType";
    public static readonly string AlertKmBeforeTsl = "AlertKmBefore";
    public static readonly string ControlVignetteTsl = "ControlVignette";
    public static readonly string ID_ThirdTsl = "ID_Third";
    public static readonly string HourPeriodicityValueTsl = "HourPeriodicityValue";
    public static readonly string AlertHrBeforeTsl = "AlertHrBefore";
    public static readonly string HourPeriodicityTypeTsl = "HourPeriodicityType";
    public static readonly string PlanificationDelayTsl = "PlanificationDelay";
    public static readonly string UsePlanificationDelayTsl = "UsePlanificationDelay";

    /// <summary>
    /// Starts with the inherited primary key property name, then the Tsl names; like the FullStr
    /// list it must stay below the fields it reads. It is built separately from
    /// _allPropertiesSaving, so a new property needs its Tsl constant added here, to
    /// AllPropertiesFullStr and to the save list.
    /// </summary>
    public static readonly List<string> AllPropertiesTsl = new List<string>()
    {
      FkBusinessObject.PkIdPropertyName,
      ParcControl.LabelTsl,
      ParcControl.ControlTargetTypeTsl,
      ParcControl.TimePeriodicityTypeTsl,
      ParcControl.KmPeriodicityValueTsl,
      ParcControl.AlertTypeTsl,
      ParcControl.ControlImgTsl,
      ParcControl.AlertDaysBeforeTsl,
      ParcControl.ID_ContactTsl,
      ParcControl.AuditTimeStampTsl,
      ParcControl.SpecialDatetimeAlertTsl,
      ParcControl.OdometerPeriodicityTypeTsl,
      ParcControl.TimePeriodicityValueTsl,
      ParcControl.TimePeriodicityValueTypeTsl,
      ParcControl.AlertKmBeforeTsl,
      ParcControl.ControlVignetteTsl,
      ParcControl.ID_ThirdTsl,
      ParcControl.HourPeriodicityValueTsl,
      ParcControl.AlertHrBeforeTsl,
      ParcControl.HourPeriodicityTypeTsl,
      ParcControl.PlanificationDelayTsl,
      ParcControl.UsePlanificationDelayTsl,
    };

    #endregion

  }
}
