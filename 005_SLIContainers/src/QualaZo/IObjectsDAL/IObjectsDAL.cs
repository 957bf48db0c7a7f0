/*
 * Defines two LINQ to SQL entity classes, one mapped to the dbo.R_Mapping table and one to
 * dbo.R_SynchroEvents, each holding one private field per column behind a public property. Every
 * setter follows the same protocol: it compares the incoming value with the stored one, and only
 * when they differ does it raise PropertyChanging, assign the field, then raise PropertyChanged
 * with the property name. The Storage names in the Column attributes point LINQ to SQL at the
 * private fields, so rows it loads from the database fill the fields directly without firing
 * either event. The two classes share no state; each keeps its own static empty
 * PropertyChangingEventArgs.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace QualaZo.IObjectsDAL
{
#region R_Mapping +++++
///<summary>
///DAL Object R_Mapping
///</summary>
[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.R_Mapping")]
public class R_Mapping : INotifyPropertyChanging, INotifyPropertyChanged
{
	
	/// <summary>
	/// One instance is reused for every PropertyChanging raise in this class because the name it
	/// carries is String.Empty. Handlers therefore cannot tell from these args which property is
	/// about to change, only that one is.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	
	/// <summary>
	/// Backing field for the identity key. It stays 0 on a new object until an insert is submitted,
	/// when AutoSync.OnInsert has LINQ to SQL copy the database-generated value back into this
	/// field.
	/// </summary>
	private int _PK_M;
	
	/// <summary>
	/// Nullable fields map columns that allow NULL. A null here is written as a database NULL, and
	/// a NULL read back arrives as null rather than 0.
	/// </summary>
	private System.Nullable<int> _ID_DataType;
	
	/// <summary>
	/// The four string fields from here map NVarChar(50) columns. Nothing in this class checks
	/// their length, so the 50-character limit is only declared on the mapping.
	/// </summary>
	private string _SearchField;
	
	private string _SearchFieldExternal;
	
	private string _DataInformation;
	
	private string _DataInformationExternal;
	
	/// <summary>
	/// These two string fields map VarChar(36) columns, a non-Unicode type, unlike the NVarChar
	/// search and information columns above.
	/// </summary>
	private string _ID_DataDBSolid;
	
	private string _ID_DataDBExternal;
	
	/// <summary>
	/// A tri-state flag that is true, false, or null for a Bit column holding NULL.
	/// </summary>
	private System.Nullable<bool> _IsActive;
	
	/// <summary>
	/// Maps a TinyInt column, so non-null values range from 0 to 255.
	/// </summary>
	private System.Nullable<byte> _MappingError;

	private System.Nullable<int> _ID_Software;

	private System.Nullable<int> _ID_P_MappingIdentifier;

    #region Constructor(s) 
    ///<summary>Initializes a new instance of the <see cref="R_Mapping" /> class.</summary>
    public R_Mapping()
	{
		// No field is assigned here, so a new instance has PK_M at 0 and every other property null
		// until set.
		return;
	}
    #endregion Constructor(s) 
	
    #region Public properties
    /// <summary>Gets or sets the <see cref="PK_M" /> property. Required property of class R_Mapping</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_M", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
    public int PK_M
    {
        get
        {
            return this._PK_M;
        }
        // Every setter in both classes repeats the pattern below: a guarded compare, the changing
        // event, the assignment, then the changed event.
        set
        {
            // The inequality guard makes repeated assignment of the same value silent. Setting
            // PK_M to 7 when it already holds 7 raises neither event and leaves the field
            // untouched.
            if ((this._PK_M != value))
            {
                // PropertyChanging must fire before the assignment so that a listener, such as a
                // DataContext tracking this entity, can still observe the old value.
                this.SendPropertyChanging();
                this._PK_M = value;
                // PropertyChanged fires after the assignment so handlers read the new value. The
                // name passed is a string literal that must match the property name, or handlers
                // that filter by name will miss it.
                this.SendPropertyChanged("PK_M");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="ID_DataType" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_DataType", DbType="Int")]
    public System.Nullable<int> ID_DataType
    {
        get
        {
            return this._ID_DataType;
        }
        set
        {
            // For Nullable<int>, != is lifted. Null against null counts as equal and raises
            // nothing, while null against 5, or 5 against null, counts as a change.
            if ((this._ID_DataType != value))
            {
                this.SendPropertyChanging();
                this._ID_DataType = value;
                this.SendPropertyChanged("ID_DataType");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="SearchField" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SearchField", DbType="NVarChar(50)")]
    public string SearchField
    {
        get
        {
            return this._SearchField;
        }
        set
        {
            // String != compares contents, not references, so assigning an equal string built
            // elsewhere raises no events. Null and an empty string count as different.
            if ((this._SearchField != value))
            {
                this.SendPropertyChanging();
                this._SearchField = value;
                this.SendPropertyChanged("SearchField");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="SearchFieldExternal" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SearchFieldExternal", DbType="NVarChar(50)")]
    public string SearchFieldExternal
    {
        get
        {
            return this._SearchFieldExternal;
        }
        set
        {
            if ((this._SearchFieldExternal != value))
            {
                this.SendPropertyChanging();
                this._SearchFieldExternal = value;
                this.SendPropertyChanged("SearchFieldExternal");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="DataInformation" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInformation", DbType="NVarChar(50)")]
    public string DataInformation
    {
        get
        {
            return this._DataInformation;
        }
        set
        {
            if ((this._DataInformation != value))
            {
                this.SendPropertyChanging();
                this._DataInformation = value;
                this.SendPropertyChanged("DataInformation");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="DataInformationExternal" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInformationExternal", DbType="NVarChar(50)")]
    public string DataInformationExternal
    {
        get
        {
            return this._DataInformationExternal;
        }
        set
        {
            if ((this._DataInformationExternal != value))
            {
                this.SendPropertyChanging();
                this._DataInformationExternal = value;
                this.SendPropertyChanged("DataInformationExternal");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="ID_DataDBSolid" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_DataDBSolid", DbType="VarChar(36)")]
    public string ID_DataDBSolid
    {
        get
        {
            return this._ID_DataDBSolid;
        }
        set
        {
            if ((this._ID_DataDBSolid != value))
            {
                this.SendPropertyChanging();
                this._ID_DataDBSolid = value;
                this.SendPropertyChanged("ID_DataDBSolid");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="ID_DataDBExternal" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_DataDBExternal", DbType="VarChar(36)")]
    public string ID_DataDBExternal
    {
        get
        {
            return this._ID_DataDBExternal;
        }
        set
        {
            if ((this._ID_DataDBExternal != value))
            {
                this.SendPropertyChanging();
                this._ID_DataDBExternal = value;
                this.SendPropertyChanged("ID_DataDBExternal");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="IsActive" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit")]
    public System.Nullable<bool> IsActive
    {
        get
        {
            return this._IsActive;
        }
        set
        {
            // Going from null to false counts as a change and raises both events, because the
            // lifted != treats null as distinct from every bool value.
            if ((this._IsActive != value))
            {
                this.SendPropertyChanging();
                this._IsActive = value;
                this.SendPropertyChanged("IsActive");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="MappingError" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MappingError", DbType="TinyInt")]
    public System.Nullable<byte> MappingError
    {
        get
        {
            return this._MappingError;
        }
        set
        {
            // Nullable<byte> comparison is lifted as well, so a move from 0 to null, or from null
            // to 0, raises both events.
            if ((this._MappingError != value))
            {
                this.SendPropertyChanging();
                this._MappingError = value;
                this.SendPropertyChanged("MappingError");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="ID_Software" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Software", DbType="Int")]
    public System.Nullable<int> ID_Software
    {
        get
        {
            return this._ID_Software;
        }
        set
        {
            // As with the other ID_ fields, replacing a stored number with null, or null with a
            // number, passes the guard and raises both events.
            if ((this._ID_Software != value))
            {
                this.SendPropertyChanging();
                this._ID_Software = value;
                this.SendPropertyChanged("ID_Software");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="ID_P_MappingIdentifier" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_P_MappingIdentifier", DbType="Int")]
    public System.Nullable<int> ID_P_MappingIdentifier
    {
        get
        {
            return this._ID_P_MappingIdentifier;
        }
        set
        {
            if ((this._ID_P_MappingIdentifier != value))
            {
                this.SendPropertyChanging();
                this._ID_P_MappingIdentifier = value;
                this.SendPropertyChanged("ID_P_MappingIdentifier");
            }
        }
    }
    #endregion Public properties 
	#region Interface INotifyPropertyChanging impl
	/// <summary>Occurs when a property value is changing</summary>
public event PropertyChangingEventHandler PropertyChanging;
	
	/// <summary>Raises the <see cref="R_Mapping.PropertyChanging" /> event</summary>
    protected virtual void SendPropertyChanging()
	{
		// The null test covers the case with no subscribers, where the event field is null and
		// invoking it directly would throw a NullReferenceException.
		if ((this.PropertyChanging != null))
		{
			// Passes the shared empty-name args, so the sender is the only detail a handler
			// receives about the pending change.
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}
	#endregion Interface INotifyPropertyChanging impl
	
	#region Interface INotifyPropertyChanged impl   
	/// <summary>Occurs when a property value is changed</summary>
public event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>Raises the <see cref="R_Mapping.PropertyChanged" /> event</summary>
    /// <param name="propertyName">Property name</param>
	protected virtual void SendPropertyChanged(String propertyName)
	{
		// Because this method is protected virtual, a derived class can override it to act on
		// every property change in one place. An override that does not call the base method stops
		// the event from being raised.
		if ((this.PropertyChanged != null))
		{
			// A new PropertyChangedEventArgs is allocated for each change because, unlike the
			// changing event, this one carries the specific property name.
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
	#endregion Interface INotifyPropertyChanged impl           
}
	
#endregion R_Mapping ------





#region R_SynchroEvent +++++
///<summary>
///DAL Object R_SynchroEvent
///</summary>
[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.R_SynchroEvents")]
public class R_SynchroEvent : INotifyPropertyChanging, INotifyPropertyChanged
{
	/// <summary>
	/// A separate static instance from the one in R_Mapping, with the same empty property name and
	/// the same limit on what handlers can learn.
	/// </summary>
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	/// <summary>
	/// Identity key generated by the database. It stays 0 until an insert copies the value back
	/// through AutoSync.OnInsert, as PK_M does in R_Mapping.
	/// </summary>
	private int _PK_RSE;
	/// <summary>
	/// The three ID_ fields are nullable Int columns. The mapping declares no association, so
	/// nothing here loads or checks the rows they may refer to.
	/// </summary>
	private System.Nullable<int> _ID_R_Mapping;
	private System.Nullable<int> _ID_F_Synchronisation;
	private System.Nullable<int> _ID_R_SynchronisationData;
	/// <summary>
	/// EventTypeSrc, DataTypeSrc and their Target counterparts are TinyInt columns, each holding 0
	/// to 255 or null. This class attaches no meaning to the numbers.
	/// </summary>
	private System.Nullable<byte> _EventTypeSrc;
	private System.Nullable<byte> _DataTypeSrc;
	/// <summary>
	/// Code maps a non-Unicode VarChar(50) column, while both Description fields map NVarChar(200).
	/// </summary>
	private string _Code;
	/// <summary>
	/// Begin time, end time and duration are stored independently. No setter checks that the end
	/// follows the begin or that the duration agrees with them, so each value is kept exactly as
	/// assigned.
	/// </summary>
	private System.Nullable<System.DateTime> _DtBeginSrc;
	private System.Nullable<System.DateTime> _DtEndSrc;
	private System.Nullable<int> _DurationSrc;
	private string _DescriptionSrc;
	/// <summary>
	/// The Target fields mirror the Src ones for begin, end, type, duration and description, each
	/// in its own column, so the values on the two sides are set and tracked separately.
	/// </summary>
	private System.Nullable<System.DateTime> _DtBeginTarget;
	private System.Nullable<System.DateTime> _DtEndTarget;
	/// <summary>
	/// IdSrc and IdTarget map VarChar(36) columns, the same column type as the ID_DataDB fields in
	/// R_Mapping.
	/// </summary>
	private string _IdSrc;
	private string _IdTarget;
	private System.Nullable<byte> _DataTypeTarget;
	private System.Nullable<byte> _EventTypeTarget;
	private System.Nullable<int> _DurationTarget;
	private string _DescriptionTarget;

    #region Constructor(s) 
    ///<summary>Initializes a new instance of the <see cref="R_SynchroEvent" /> class.</summary>
    public R_SynchroEvent()
	{
		// No field is assigned, so PK_RSE starts at 0 and every other property starts as null.
		return;
	}
    #endregion Constructor(s) 
	
    #region Public properties
    /// <summary>Gets or sets the <see cref="PK_RSE" /> property. Required property of class R_SynchroEvent</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_RSE", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
    public int PK_RSE
    {
        get
        {
            return this._PK_RSE;
        }
        set
        {
            // Assigning the key by hand raises the change events like any other property. Because
            // the column is IsDbGenerated, the value after an insert comes from the database.
            if ((this._PK_RSE != value))
            {
                this.SendPropertyChanging();
                this._PK_RSE = value;
                this.SendPropertyChanged("PK_RSE");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="ID_R_Mapping" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_R_Mapping", DbType="Int")]
    public System.Nullable<int> ID_R_Mapping
    {
        get
        {
            return this._ID_R_Mapping;
        }
        set
        {
            if ((this._ID_R_Mapping != value))
            {
                this.SendPropertyChanging();
                this._ID_R_Mapping = value;
                this.SendPropertyChanged("ID_R_Mapping");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="ID_F_Synchronisation" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Synchronisation", DbType="Int")]
    public System.Nullable<int> ID_F_Synchronisation
    {
        get
        {
            return this._ID_F_Synchronisation;
        }
        set
        {
            if ((this._ID_F_Synchronisation != value))
            {
                this.SendPropertyChanging();
                this._ID_F_Synchronisation = value;
                this.SendPropertyChanged("ID_F_Synchronisation");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="ID_R_SynchronisationData" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_R_SynchronisationData", DbType="Int")]
    public System.Nullable<int> ID_R_SynchronisationData
    {
        get
        {
            return this._ID_R_SynchronisationData;
        }
        set
        {
            if ((this._ID_R_SynchronisationData != value))
            {
                this.SendPropertyChanging();
                this._ID_R_SynchronisationData = value;
                this.SendPropertyChanged("ID_R_SynchronisationData");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="EventTypeSrc" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventTypeSrc", DbType="TinyInt")]
    public System.Nullable<byte> EventTypeSrc
    {
        get
        {
            return this._EventTypeSrc;
        }
        set
        {
            if ((this._EventTypeSrc != value))
            {
                this.SendPropertyChanging();
                this._EventTypeSrc = value;
                this.SendPropertyChanged("EventTypeSrc");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="DataTypeSrc" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataTypeSrc", DbType="TinyInt")]
    public System.Nullable<byte> DataTypeSrc
    {
        get
        {
            return this._DataTypeSrc;
        }
        set
        {
            if ((this._DataTypeSrc != value))
            {
                this.SendPropertyChanging();
                this._DataTypeSrc = value;
                this.SendPropertyChanged("DataTypeSrc");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="Code" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="VarChar(50)")]
    public string Code
    {
        get
        {
            return this._Code;
        }
        set
        {
            // String comparison here is ordinal and case-sensitive, so changing "abc" to "ABC"
            // counts as a change and raises both events.
            if ((this._Code != value))
            {
                this.SendPropertyChanging();
                this._Code = value;
                this.SendPropertyChanged("Code");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="DtBeginSrc" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtBeginSrc", DbType="DateTime")]
    public System.Nullable<System.DateTime> DtBeginSrc
    {
        get
        {
            return this._DtBeginSrc;
        }
        set
        {
            // DateTime? inequality compares ticks only. Two values for the same instant that
            // differ only in Kind count as equal and raise nothing.
            if ((this._DtBeginSrc != value))
            {
                this.SendPropertyChanging();
                this._DtBeginSrc = value;
                this.SendPropertyChanged("DtBeginSrc");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="DtEndSrc" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtEndSrc", DbType="DateTime")]
    public System.Nullable<System.DateTime> DtEndSrc
    {
        get
        {
            return this._DtEndSrc;
        }
        set
        {
            if ((this._DtEndSrc != value))
            {
                this.SendPropertyChanging();
                this._DtEndSrc = value;
                this.SendPropertyChanged("DtEndSrc");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="DurationSrc" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DurationSrc", DbType="Int")]
    public System.Nullable<int> DurationSrc
    {
        get
        {
            return this._DurationSrc;
        }
        set
        {
            // The setter stores any int as given, including zero or a negative number. No unit or
            // range is applied in this class.
            if ((this._DurationSrc != value))
            {
                this.SendPropertyChanging();
                this._DurationSrc = value;
                this.SendPropertyChanged("DurationSrc");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="DescriptionSrc" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescriptionSrc", DbType="NVarChar(200)")]
    public string DescriptionSrc
    {
        get
        {
            return this._DescriptionSrc;
        }
        set
        {
            // NVarChar(200) is declared only on the column. The setter accepts strings of any
            // length.
            if ((this._DescriptionSrc != value))
            {
                this.SendPropertyChanging();
                this._DescriptionSrc = value;
                this.SendPropertyChanged("DescriptionSrc");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="DtBeginTarget" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtBeginTarget", DbType="DateTime")]
    public System.Nullable<System.DateTime> DtBeginTarget
    {
        get
        {
            return this._DtBeginTarget;
        }
        set
        {
            if ((this._DtBeginTarget != value))
            {
                this.SendPropertyChanging();
                this._DtBeginTarget = value;
                this.SendPropertyChanged("DtBeginTarget");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="DtEndTarget" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtEndTarget", DbType="DateTime")]
    public System.Nullable<System.DateTime> DtEndTarget
    {
        get
        {
            return this._DtEndTarget;
        }
        set
        {
            // Uses the same lifted DateTime? comparison as DtBeginSrc, so going from null to a
            // date, or from a date to null, is a change.
            if ((this._DtEndTarget != value))
            {
                this.SendPropertyChanging();
                this._DtEndTarget = value;
                this.SendPropertyChanged("DtEndTarget");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="IdSrc" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdSrc", DbType="VarChar(36)")]
    public string IdSrc
    {
        get
        {
            return this._IdSrc;
        }
        set
        {
            if ((this._IdSrc != value))
            {
                this.SendPropertyChanging();
                this._IdSrc = value;
                this.SendPropertyChanged("IdSrc");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="IdTarget" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdTarget", DbType="VarChar(36)")]
    public string IdTarget
    {
        get
        {
            return this._IdTarget;
        }
        set
        {
            if ((this._IdTarget != value))
            {
                this.SendPropertyChanging();
                this._IdTarget = value;
                this.SendPropertyChanged("IdTarget");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="DataTypeTarget" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataTypeTarget", DbType="TinyInt")]
    public System.Nullable<byte> DataTypeTarget
    {
        get
        {
            return this._DataTypeTarget;
        }
        set
        {
            if ((this._DataTypeTarget != value))
            {
                this.SendPropertyChanging();
                this._DataTypeTarget = value;
                this.SendPropertyChanged("DataTypeTarget");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="EventTypeTarget" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EventTypeTarget", DbType="TinyInt")]
    public System.Nullable<byte> EventTypeTarget
    {
        get
        {
            return this._EventTypeTarget;
        }
        set
        {
            if ((this._EventTypeTarget != value))
            {
                this.SendPropertyChanging();
                this._EventTypeTarget = value;
                this.SendPropertyChanged("EventTypeTarget");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="DurationTarget" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DurationTarget", DbType="Int")]
    public System.Nullable<int> DurationTarget
    {
        get
        {
            return this._DurationTarget;
        }
        set
        {
            if ((this._DurationTarget != value))
            {
                this.SendPropertyChanging();
                this._DurationTarget = value;
                this.SendPropertyChanged("DurationTarget");
            }
        }
    }

    /// <summary>Gets or sets the <see cref="DescriptionTarget" /> property.</summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescriptionTarget", DbType="NVarChar(200)")]
    public string DescriptionTarget
    {
        get
        {
            return this._DescriptionTarget;
        }
        set
        {
            if ((this._DescriptionTarget != value))
            {
                this.SendPropertyChanging();
                this._DescriptionTarget = value;
                this.SendPropertyChanged("DescriptionTarget");
            }
        }
    }
    #endregion Public properties 
	
	#region Interface INotifyPropertyChanging impl
	/// <summary>Occurs when a property value is changing</summary>
    public event PropertyChangingEventHandler PropertyChanging;
	
	/// <summary>Raises the <see cref="R_SynchroEvent.PropertyChanging" /> event</summary>
    protected virtual void SendPropertyChanging()
	{
		// Same no-subscriber guard as in R_Mapping, and the shared args again leave the property
		// name empty.
		if ((this.PropertyChanging != null))
		{
			this.PropertyChanging(this, emptyChangingEventArgs);
		}
	}
	#endregion Interface INotifyPropertyChanging impl
	
	#region Interface INotifyPropertyChanged impl  
	/// <summary>Occurs when a property value is changed</summary>
    public event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>Raises the <see cref="R_SynchroEvent.PropertyChanged" /> event</summary>
    /// <param name="propertyName">Property name</param>
	protected virtual void SendPropertyChanged(String propertyName)
	{
		// Also protected virtual, so a derived class can hook every property change of this entity
		// in one override, provided it calls the base method.
		if ((this.PropertyChanged != null))
		{
			this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
	#endregion Interface INotifyPropertyChanged impl           
}
#endregion R_SynchroEvent ------
}
