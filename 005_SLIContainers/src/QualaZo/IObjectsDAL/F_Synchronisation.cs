/*
 * Maps one row of the dbo.F_Synchronisation table for LINQ to SQL, with one property per column
 * and a static list of the column names. Each setter acts only when the new value differs, and
 * then runs in this order: a partial Changing hook, a PropertyChanging notice, the field write, a
 * PropertyChanged notice carrying the property name, and a partial Changed hook. The two events
 * let an attached DataContext track edits before SubmitChanges and let bound UI refresh.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace QualaZo.IObjectsDAL
  {
  [Table(Name = "dbo.F_Synchronisation")]
  public partial class F_Synchronisation : INotifyPropertyChanging, INotifyPropertyChanged
    {
    /// <summary>
    /// One shared instance with an empty property name is sent for every PropertyChanging, so
    /// listeners learn that some column is about to change but not which one, and no allocation
    /// happens per call.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    #region Strings
    /// <summary>
    /// Each string equals the name of a property and column below, so callers can refer to columns
    /// without literals; renaming a property without updating its string splits them apart.
    /// </summary>
    public static readonly string PK_STsl = "PK_S";
    public static readonly string ID_SoftwareTsl = "ID_Software";
    public static readonly string ID_DataTypeTsl = "ID_DataType";
    public static readonly string SynchroDirectionTsl = "SynchroDirection";
    public static readonly string DesignationTsl = "Designation";
    public static readonly string SynchroOrderTsl = "SynchroOrder";
    public static readonly string DateLastSynchroTsl = "DateLastSynchro";
    public static readonly string SynchroErrorTsl = "SynchroError";
    public static readonly string IsActiveTsl = "IsActive";
    public static readonly string SynchroDataInfoTsl = "SynchroDataInfo";
    public static readonly string DataBeginDateTsl = "DataBeginDate";
    public static readonly string NbPreviousDaysTsl = "NbPreviousDays";
    public static readonly string EventTypeTsl = "EventType";
    public static readonly string EventDayOfWeekTsl = "EventDayOfWeek";
    public static readonly string EventDayHourTsl = "EventDayHour";
    public static readonly string EventFrequencyTsl = "EventFrequency";
    #endregion

    #region All Properties Array
    /// <summary>
    /// Lists all 16 names in column order. Static initializers run in textual order, so this array
    /// must stay below the strings it uses, or its elements would be null.
    /// </summary>
    public static string[] AllPropertiesTsl = new string[] { PK_STsl, ID_SoftwareTsl, ID_DataTypeTsl, SynchroDirectionTsl, DesignationTsl, SynchroOrderTsl, DateLastSynchroTsl, SynchroErrorTsl, IsActiveTsl, SynchroDataInfoTsl, DataBeginDateTsl, NbPreviousDaysTsl, EventTypeTsl, EventDayOfWeekTsl, EventDayHourTsl, EventFrequencyTsl };
    #endregion

    /// <summary>
    /// Each Column attribute names its backing field as Storage, so LINQ to SQL writes loaded
    /// values straight into these fields; setters, hooks and events do not run when rows are read.
    /// </summary>
    private int _PK_S;

    /// <summary>
    /// Nullable backing types mirror columns that allow NULL; _PK_S is the only plain value type
    /// because its column is NOT NULL.
    /// </summary>
    private System.Nullable<int> _ID_Software;

    private System.Nullable<int> _ID_DataType;

    private System.Nullable<int> _SynchroDirection;

    private string _Designation;

    private System.Nullable<int> _SynchroOrder;

    private System.Nullable<System.DateTime> _DateLastSynchro;

    private System.Nullable<byte> _SynchroError;

    private System.Nullable<bool> _IsActive;

    private string _SynchroDataInfo;

    private System.Nullable<System.DateTime> _DataBeginDate;

    private System.Nullable<int> _NbPreviousDays;

    private System.Nullable<byte> _EventType;

    private System.Nullable<byte> _EventDayOfWeek;

    private System.Nullable<int> _EventDayHour;

    private System.Nullable<int> _EventFrequency;

    /// <summary>
    /// The only constructor; it runs the OnCreated hook, which LINQ to SQL also reaches when it
    /// builds instances for query results.
    /// </summary>
    public F_Synchronisation()
    {
      OnCreated();
    }

    /// <summary>
    /// The database assigns this identity. IsDbGenerated keeps it out of INSERT statements, and
    /// AutoSync.OnInsert reads the new value back into _PK_S after SubmitChanges inserts the row,
    /// so a new instance holds 0 until then.
    /// </summary>
    [Column(Storage = "_PK_S", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
    public int PK_S
    {
      get
      {
        return this._PK_S;
      }
      set
      {
        // The guard skips hooks and events when the value is unchanged; for example, setting 5
        // over 5 does nothing, so no spurious change is recorded.
        if ((this._PK_S != value))
        {
          // The Changing hook runs before any notice and before the write, so an implementation
          // can still read the old value, and if it throws, the field and events are left
          // untouched.
          this.OnPK_SChanging(value);
          // PropertyChanging must fire before the write, because the change tracker relies on
          // seeing it while the old value is still in place.
          this.SendPropertyChanging();
          this._PK_S = value;
          // The name passed must match the property name exactly, or bound listeners will not
          // refresh this property.
          this.SendPropertyChanged("PK_S");
          this.OnPK_SChanged();
        }
      }
    }

    [Column(Storage = "_ID_Software", DbType = "Int")]
    public System.Nullable<int> ID_Software
    {
      get
      {
        return this._ID_Software;
      }
      set
      {
        // With nullable operands, != treats two nulls as equal and a null against a value as
        // different: null to null is skipped, null to 3 raises both events, and 3 back to null
        // raises them again.
        if ((this._ID_Software != value))
        {
          this.OnID_SoftwareChanging(value);
          this.SendPropertyChanging();
          this._ID_Software = value;
          this.SendPropertyChanged("ID_Software");
          this.OnID_SoftwareChanged();
        }
      }
    }

    [Column(Storage = "_ID_DataType", DbType = "Int")]
    public System.Nullable<int> ID_DataType
    {
      get
      {
        return this._ID_DataType;
      }
      set
      {
        if ((this._ID_DataType != value))
        {
          this.OnID_DataTypeChanging(value);
          this.SendPropertyChanging();
          this._ID_DataType = value;
          this.SendPropertyChanged("ID_DataType");
          this.OnID_DataTypeChanged();
        }
      }
    }

    [Column(Storage = "_SynchroDirection", DbType = "Int")]
    public System.Nullable<int> SynchroDirection
    {
      get
      {
        return this._SynchroDirection;
      }
      set
      {
        if ((this._SynchroDirection != value))
        {
          this.OnSynchroDirectionChanging(value);
          this.SendPropertyChanging();
          this._SynchroDirection = value;
          this.SendPropertyChanged("SynchroDirection");
          this.OnSynchroDirectionChanged();
        }
      }
    }

    /// <summary>
    /// The setter does not check the mapped length of 50, and nothing in this class does.
    /// </summary>
    [Column(Storage = "_Designation", DbType = "NVarChar(50)")]
    public string Designation
    {
      get
      {
        return this._Designation;
      }
      set
      {
        // String != compares contents, so assigning equal text from another string instance fires
        // nothing, while null and the empty string count as different.
        if ((this._Designation != value))
        {
          this.OnDesignationChanging(value);
          this.SendPropertyChanging();
          this._Designation = value;
          this.SendPropertyChanged("Designation");
          this.OnDesignationChanged();
        }
      }
    }

    [Column(Storage = "_SynchroOrder", DbType = "Int")]
    public System.Nullable<int> SynchroOrder
    {
      get
      {
        return this._SynchroOrder;
      }
      set
      {
        if ((this._SynchroOrder != value))
        {
          this.OnSynchroOrderChanging(value);
          this.SendPropertyChanging();
          this._SynchroOrder = value;
          this.SendPropertyChanged("SynchroOrder");
          this.OnSynchroOrderChanged();
        }
      }
    }

    [Column(Storage = "_DateLastSynchro", DbType = "DateTime")]
    public System.Nullable<System.DateTime> DateLastSynchro
    {
      get
      {
        return this._DateLastSynchro;
      }
      set
      {
        if ((this._DateLastSynchro != value))
        {
          this.OnDateLastSynchroChanging(value);
          this.SendPropertyChanging();
          this._DateLastSynchro = value;
          this.SendPropertyChanged("DateLastSynchro");
          this.OnDateLastSynchroChanged();
        }
      }
    }

    /// <summary>
    /// TinyInt maps to byte, so the type itself limits values to 0 through 255.
    /// </summary>
    [Column(Storage = "_SynchroError", DbType = "TinyInt")]
    public System.Nullable<byte> SynchroError
    {
      get
      {
        return this._SynchroError;
      }
      set
      {
        if ((this._SynchroError != value))
        {
          this.OnSynchroErrorChanging(value);
          this.SendPropertyChanging();
          this._SynchroError = value;
          this.SendPropertyChanged("SynchroError");
          this.OnSynchroErrorChanged();
        }
      }
    }

    /// <summary>
    /// A Bit column surfaces as bool?, which has three states: true, false and null. Code that
    /// needs a yes or no must decide what null means.
    /// </summary>
    [Column(Storage = "_IsActive", DbType = "Bit")]
    public System.Nullable<bool> IsActive
    {
      get
      {
        return this._IsActive;
      }
      set
      {
        if ((this._IsActive != value))
        {
          this.OnIsActiveChanging(value);
          this.SendPropertyChanging();
          this._IsActive = value;
          this.SendPropertyChanged("IsActive");
          this.OnIsActiveChanged();
        }
      }
    }

    [Column(Storage = "_SynchroDataInfo", DbType = "NVarChar(MAX)")]
    public string SynchroDataInfo
    {
      get
      {
        return this._SynchroDataInfo;
      }
      set
      {
        if ((this._SynchroDataInfo != value))
        {
          this.OnSynchroDataInfoChanging(value);
          this.SendPropertyChanging();
          this._SynchroDataInfo = value;
          this.SendPropertyChanged("SynchroDataInfo");
          this.OnSynchroDataInfoChanged();
        }
      }
    }

    [Column(Storage = "_DataBeginDate", DbType = "DateTime")]
    public System.Nullable<System.DateTime> DataBeginDate
    {
      get
      {
        return this._DataBeginDate;
      }
      set
      {
        if ((this._DataBeginDate != value))
        {
          this.OnDataBeginDateChanging(value);
          this.SendPropertyChanging();
          this._DataBeginDate = value;
          this.SendPropertyChanged("DataBeginDate");
          this.OnDataBeginDateChanged();
        }
      }
    }

    [Column(Storage = "_NbPreviousDays", DbType = "Int")]
    public System.Nullable<int> NbPreviousDays
    {
      get
      {
        return this._NbPreviousDays;
      }
      set
      {
        if ((this._NbPreviousDays != value))
        {
          this.OnNbPreviousDaysChanging(value);
          this.SendPropertyChanging();
          this._NbPreviousDays = value;
          this.SendPropertyChanged("NbPreviousDays");
          this.OnNbPreviousDaysChanged();
        }
      }
    }

    [Column(Storage = "_EventType", DbType = "TinyInt")]
    public System.Nullable<byte> EventType
    {
      get
      {
        return this._EventType;
      }
      set
      {
        if ((this._EventType != value))
        {
          this.OnEventTypeChanging(value);
          this.SendPropertyChanging();
          this._EventType = value;
          this.SendPropertyChanged("EventType");
          this.OnEventTypeChanged();
        }
      }
    }

    [Column(Storage = "_EventDayOfWeek", DbType = "TinyInt")]
    public System.Nullable<byte> EventDayOfWeek
    {
      get
      {
        return this._EventDayOfWeek;
      }
      set
      {
        if ((this._EventDayOfWeek != value))
        {
          this.OnEventDayOfWeekChanging(value);
          this.SendPropertyChanging();
          this._EventDayOfWeek = value;
          this.SendPropertyChanged("EventDayOfWeek");
          this.OnEventDayOfWeekChanged();
        }
      }
    }

    [Column(Storage = "_EventDayHour", DbType = "Int")]
    public System.Nullable<int> EventDayHour
    {
      get
      {
        return this._EventDayHour;
      }
      set
      {
        if ((this._EventDayHour != value))
        {
          this.OnEventDayHourChanging(value);
          this.SendPropertyChanging();
          this._EventDayHour = value;
          this.SendPropertyChanged("EventDayHour");
          this.OnEventDayHourChanged();
        }
      }
    }

    /// <summary>
    /// A new instance leaves this field, like every other nullable field, null until it is
    /// assigned.
    /// </summary>
    [Column(Storage = "_EventFrequency", DbType = "Int")]
    public System.Nullable<int> EventFrequency
    {
      get
      {
        return this._EventFrequency;
      }
      set
      {
        if ((this._EventFrequency != value))
        {
          this.OnEventFrequencyChanging(value);
          this.SendPropertyChanging();
          this._EventFrequency = value;
          this.SendPropertyChanged("EventFrequency");
          this.OnEventFrequencyChanged();
        }
      }
    }

    /// <summary>
    /// Raised with the shared empty-name args before any column changes; a DataContext that
    /// attaches this entity listens here.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Virtual, so a derived class can extend it; an override that skips the base call leaves the
    /// change tracker uninformed.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    /// <summary>
    /// Builds a fresh PropertyChangedEventArgs on each call, carrying the literal name passed by
    /// the setter.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
    #region Extensibility Method Declarations
    /// <summary>
    /// These are declarations only. A partial method with no implementing part is removed together
    /// with every call to it, so these hooks cost nothing until another part of this partial class
    /// implements them.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Changing hooks receive the incoming value while the field still holds the old one; Changed
    /// hooks take no argument and run after both events.
    /// </summary>
    partial void OnPK_SChanging(int value);
    partial void OnPK_SChanged();
    partial void OnID_SoftwareChanging(System.Nullable<int> value);
    partial void OnID_SoftwareChanged();
    partial void OnID_DataTypeChanging(System.Nullable<int> value);
    partial void OnID_DataTypeChanged();
    partial void OnSynchroDirectionChanging(System.Nullable<int> value);
    partial void OnSynchroDirectionChanged();
    partial void OnDesignationChanging(string value);
    partial void OnDesignationChanged();
    partial void OnSynchroOrderChanging(System.Nullable<int> value);
    partial void OnSynchroOrderChanged();
    partial void OnDateLastSynchroChanging(System.Nullable<System.DateTime> value);
    partial void OnDateLastSynchroChanged();
    partial void OnSynchroErrorChanging(System.Nullable<byte> value);
    partial void OnSynchroErrorChanged();
    partial void OnIsActiveChanging(System.Nullable<bool> value);
    partial void OnIsActiveChanged();
    partial void OnSynchroDataInfoChanging(string value);
    partial void OnSynchroDataInfoChanged();
    partial void OnDataBeginDateChanging(System.Nullable<System.DateTime> value);
    partial void OnDataBeginDateChanged();
    partial void OnNbPreviousDaysChanging(System.Nullable<int> value);
    partial void OnNbPreviousDaysChanged();
    partial void OnEventTypeChanging(System.Nullable<byte> value);
    partial void OnEventTypeChanged();
    partial void OnEventDayOfWeekChanging(System.Nullable<byte> value);
    partial void OnEventDayOfWeekChanged();
    partial void OnEventDayHourChanging(System.Nullable<int> value);
    partial void OnEventDayHourChanged();
    partial void OnEventFrequencyChanging(System.Nullable<int> value);
    partial void OnEventFrequencyChanged();
    #endregion


    }
  }
