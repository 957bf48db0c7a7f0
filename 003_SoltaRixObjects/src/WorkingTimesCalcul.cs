/*
 * Holds one R_WorkingTimesCalcul row: a material reference and model byte, a calculation date and
 * period, several integer values, a use rate, two flags, an audit timestamp and a parameters byte,
 * each behind a plain property. The constructor calls InitR_WorkingTimesCalcul, which sets the
 * inherited TableName and PrimaryKey and lists all 15 properties for saving by their Tsl names.
 * Static FullStr and Tsl constants give table-qualified and bare names, gathered in
 * AllPropertiesFullStr and AllPropertiesTsl. The class computes nothing itself; its values are set
 * and read through its properties.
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
  /// R_WorkingTimesCalcul business object.
  /// </summary>
  public class WorkingTimesCalcul : FkBusinessObject, IDisposable
  {
    #region Constants

    /// <summary>
    /// Used as TableName and repeated as the literal prefix of every FullStr constant, so a rename
    /// must touch both.
    /// </summary>
    public const string DatatableName = "R_WorkingTimesCalcul";
    private const string PrimaryKeyColumn = "PK_RWTC";
    public const string PrimaryKeyWithTableName = "R_WorkingTimesCalcul.PK_RWTC";

    #endregion

    #region Private members

    /// <summary>
    /// Every field starts at the EmptyValues sentinel of its type, so a new object holds only empty
    /// markers until its properties are set.
    /// </summary>
    private byte _MaterialModel = EmptyValues.BYTE;
    private string _ID_Material = EmptyValues.STRING;
    private DateTime _CalculateDate = EmptyValues.DATETIME;
    private int _WTCValue = EmptyValues.INT32;
    private int _DrivingValue = EmptyValues.INT32;
    private int _WorkingValue = EmptyValues.INT32;
    private int _WaitingValue = EmptyValues.INT32;
    private int _DoubleCrewValue = EmptyValues.INT32;
    /// <summary>
    /// The only floating-point column; it starts at EmptyValues.DOUBLE, and nothing here limits its
    /// range.
    /// </summary>
    private double _UseRate = EmptyValues.DOUBLE;
    /// <summary>
    /// Begin and End are independent fields; nothing here keeps Begin before End, so code setting a
    /// period must order them itself.
    /// </summary>
    private DateTime _CalculPeriodBegin = EmptyValues.DATETIME;
    private DateTime _CalculPeriodEnd = EmptyValues.DATETIME;
    /// <summary>
    /// A bool has no spare value, so the EmptyValues.BOOLEAN start value reads the same as a flag
    /// deliberately set to that value.
    /// </summary>
    private bool _IsOverExploitYear = EmptyValues.BOOLEAN;
    private bool _IsSinceBeginExploitYear = EmptyValues.BOOLEAN;
    private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
    private byte _CalculParameters = EmptyValues.BYTE;

    #endregion

    #region Constructors

    /// <summary>
    /// business object constructor.
    /// </summary>
    public WorkingTimesCalcul()
    {
      // Builds the table settings on each construction, so every instance has its own save list.
      InitR_WorkingTimesCalcul();
    }

    /// <summary>
    /// init table settings.
    /// </summary>
    public void InitR_WorkingTimesCalcul()
    {
      // Inherited settings that bind this instance to R_WorkingTimesCalcul and its PK_RWTC key
      // column.
      TableName = DatatableName;
      // The save list that follows holds all 15 property names in AllPropertiesTsl's order without
      // its leading key entry, so the key itself is not written from here.
      PrimaryKey = PrimaryKeyColumn;

      // properties to save
      _allPropertiesSaving = new List<string>
      {
        MaterialModelTsl,
        ID_MaterialTsl,
        CalculateDateTsl,
        WTCValueTsl,
        DrivingValueTsl,
        WorkingValueTsl,
        WaitingValueTsl,
        DoubleCrewValueTsl,
        UseRateTsl,
        CalculPeriodBeginTsl,
        CalculPeriodEndTsl,
        IsOverExploitYearTsl,
        IsSinceBeginExploitYearTsl,
        AuditTimeStampTsl,
        CalculParametersTsl,
      };
    }

    /// <summary>
    /// Releases nothing; present so the type meets IDisposable.
    /// </summary>
    public void Dispose()
    {
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Properties store and return values as given, with no checks or conversion.
    /// </summary>
    public byte MaterialModel
    {
      get { return _MaterialModel; }
      set { _MaterialModel = value; }
    }

    public string ID_Material
    {
      get { return _ID_Material; }
      set { _ID_Material = value; }
    }

    public DateTime CalculateDate
    {
      get { return _CalculateDate; }
      set { _CalculateDate = value; }
    }

    /// <summary>
    /// WTCValue, DrivingValue, WorkingValue, WaitingValue and DoubleCrewValue are separate ints;
    /// the class neither computes nor checks any relation among them.
    /// </summary>
    public int WTCValue
    {
      get { return _WTCValue; }
      set { _WTCValue = value; }
    }

    public int DrivingValue
    {
      get { return _DrivingValue; }
      set { _DrivingValue = value; }
    }

    public int WorkingValue
    {
      get { return _WorkingValue; }
      set { _WorkingValue = value; }
    }

    public int WaitingValue
    {
      get { return _WaitingValue; }
      set { _WaitingValue = value; }
    }

    public int DoubleCrewValue
    {
      get { return _DoubleCrewValue; }
      set { _DoubleCrewValue = value; }
    }

    public double UseRate
    {
      get { return _UseRate; }
      set { _UseRate = value; }
    }

    public DateTime CalculPeriodBegin
    {
      get { return _CalculPeriodBegin; }
      set { _CalculPeriodBegin = value; }
    }

    public DateTime CalculPeriodEnd
    {
      get { return _CalculPeriodEnd; }
      set { _CalculPeriodEnd = value; }
    }

    public bool IsOverExploitYear
    {
      get { return _IsOverExploitYear; }
      set { _IsOverExploitYear = value; }
    }

    public bool IsSinceBeginExploitYear
    {
      get { return _IsSinceBeginExploitYear; }
      set { _IsSinceBeginExploitYear = value; }
    }

    public DateTime AuditTimeStamp
    {
      get { return _AuditTimeStamp; }
      set { _AuditTimeStamp = value; }
    }

    public byte CalculParameters
    {
      get { return _CalculParameters; }
      set { _CalculParameters = value; }
    }

    #endregion

    #region Public properties

    /// <summary>
    /// Qualified names, e.g. "R_WorkingTimesCalcul.UseRate"; AuditTimeStamp is declared last here
    /// but sits before CalculParameters in the list below.
    /// </summary>
    public static readonly string MaterialModelFullStr = "R_WorkingTimesCalcul.MaterialModel";
    public static readonly string ID_MaterialFullStr = "R_WorkingTimesCalcul.ID_Material";
    public static readonly string CalculateDateFullStr = "R_WorkingTimesCalcul.CalculateDate";
    public static readonly string WTCValueFullStr = "R_WorkingTimesCalcul.WTCValue";
    public static readonly string DrivingValueFullStr = "R_WorkingTimesCalcul.DrivingValue";
    public static readonly string WorkingValueFullStr = "R_WorkingTimesCalcul.WorkingValue";
    public static readonly string WaitingValueFullStr = "R_WorkingTimesCalcul.WaitingValue";
    public static readonly string DoubleCrewValueFullStr = "R_WorkingTimesCalcul.DoubleCrewValue";
    public static readonly string UseRateFullStr = "R_WorkingTimesCalcul.UseRate";
    public static readonly string CalculPeriodBeginFullStr = "R_WorkingTimesCalcul.CalculPeriodBegin";
    public static readonly string CalculPeriodEndFullStr = "R_WorkingTimesCalcul.CalculPeriodEnd";
    public static readonly string IsOverExploitYearFullStr = "R_WorkingTimesCalcul.IsOverExploitYear";
    public static readonly string IsSinceBeginExploitYearFullStr = "R_WorkingTimesCalcul.IsSinceBeginExploitYear";
    public static readonly string CalculParametersFullStr = "R_WorkingTimesCalcul.CalculParameters";
    public static readonly string AuditTimeStampFullStr = "R_WorkingTimesCalcul.AuditTimeStamp";

    /// <summary>
    /// Static readonly fields initialize in text order, so this list must stay below the FullStr
    /// fields; placed above them, it would hold nulls.
    /// </summary>
    public static readonly List<string> AllPropertiesFullStr = new List<string>()
    {
      WorkingTimesCalcul.MaterialModelFullStr,
      WorkingTimesCalcul.ID_MaterialFullStr,
      WorkingTimesCalcul.CalculateDateFullStr,
      WorkingTimesCalcul.WTCValueFullStr,
      WorkingTimesCalcul.DrivingValueFullStr,
      WorkingTimesCalcul.WorkingValueFullStr,
      WorkingTimesCalcul.WaitingValueFullStr,
      WorkingTimesCalcul.DoubleCrewValueFullStr,
      WorkingTimesCalcul.UseRateFullStr,
      WorkingTimesCalcul.CalculPeriodBeginFullStr,
      WorkingTimesCalcul.CalculPeriodEndFullStr,
      WorkingTimesCalcul.IsOverExploitYearFullStr,
      WorkingTimesCalcul.IsSinceBeginExploitYearFullStr,
      WorkingTimesCalcul.AuditTimeStampFullStr,
      WorkingTimesCalcul.CalculParametersFullStr,
    };

    /// <summary>
    /// Each value equals the matching property name, e.g. UseRateTsl is "UseRate".
    /// </summary>
    public static readonly string MaterialModelTsl = "MaterialModel";
    public static readonly string ID_MaterialTsl = "ID_Material";
    public static readonly string CalculateDateTsl = "CalculateDate";
    public static readonly string WTCValueTsl = "WTCValue";
    public static readonly string DrivingValueTsl = "DrivingValue";
    public static readonly string WorkingValueTsl = "WorkingValue";
    public static readonly string WaitingValueTsl = "WaitingValue";
    public static readonly string DoubleCrewValueTsl = "DoubleCrewValue";
    public static readonly string UseRateTsl = "UseRate";
    public static readonly string CalculPeriodBeginTsl = "CalculPeriodBegin";
    public static readonly string CalculPeriodEndTsl = "CalculPeriodEnd";
    public static readonly string IsOverExploitYearTsl = "IsOverExploitYear";
    public static readonly string IsSinceBeginExploitYearTsl = "IsSinceBeginExploitYear";
    public static readonly string CalculParametersTsl = "CalculParameters";
    public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

    /// <summary>
    /// Key name first, then the save list's order, so entry i of _allPropertiesSaving is entry i +
    /// 1 here; e.g. UseRateTsl is at index 8 there and 9 here. It must stay below the Tsl fields it
    /// reads.
    /// </summary>
    public static readonly List<string> AllPropertiesTsl = new List<string>()
    {
      FkBusinessObject.PkIdPropertyName,
      WorkingTimesCalcul.MaterialModelTsl,
      WorkingTimesCalcul.ID_MaterialTsl,
      WorkingTimesCalcul.CalculateDateTsl,
      WorkingTimesCalcul.WTCValueTsl,
      WorkingTimesCalcul.DrivingValueTsl,
      WorkingTimesCalcul.WorkingValueTsl,
      WorkingTimesCalcul.WaitingValueTsl,
      WorkingTimesCalcul.DoubleCrewValueTsl,
      WorkingTimesCalcul.UseRateTsl,
      WorkingTimesCalcul.CalculPeriodBeginTsl,
      WorkingTimesCalcul.CalculPeriodEndTsl,
      WorkingTimesCalcul.IsOverExploitYearTsl,
      WorkingTimesCalcul.IsSinceBeginExploitYearTsl,
      WorkingTimesCalcul.AuditTimeStampTsl,
      WorkingTimesCalcul.CalculParametersTsl,
    };

   #endregion
  }
}
