/*
 * Maps each row of the dbo.R_Maintenance table to an object whose properties mirror its columns,
 * for use with LINQ to SQL. Each property keeps its value in a private field with a leading
 * underscore, and the Column attribute's Storage setting names that field, so the data context can
 * read and write it directly. When a setter receives a different value, it runs a fixed chain: the
 * matching partial Changing hook, the PropertyChanging event, the assignment, the PropertyChanged
 * event and then the partial Changed hook. The two events let a data context and data binding
 * follow edits, and the partial hooks let another part of this partial class add logic without
 * touching these members.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SL_IContainers.IObjectsDAL
{ 
	[Table(Name="dbo.R_Maintenance")]
	public partial class R_Maintenance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is shared by every object and every property, so raising PropertyChanging
		/// allocates nothing. Because its property name is empty, a handler of that event cannot
		/// tell which property is about to change and has to treat the whole object as affected.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);



		/// <summary>
		/// Holds the primary key. Like every reference-typed field here, it is null on a new object
		/// even though its column is declared NOT NULL, so a caller has to assign it before the
		/// object is inserted.
		/// </summary>
		private string _PK_PM;
		
		private string _ID_Material;
		
		private string _ID_RepairOrder;
		
		/// <summary>
		/// This is a value-type field, so a new object holds 0 here rather than null. That 0 is
		/// what reaches the NOT NULL column unless the property is set to something else.
		/// </summary>
		private byte _MaterialModel;

		private string _IdentifiantParc;
		
		/// <summary>
		/// Nullable fields like this one map to columns without NOT NULL, and null is how a
		/// database NULL is held in memory. A new object starts with every such field set to null.
		/// </summary>
		private System.Nullable<System.DateTime> _ExpiryDate;
		
		private string _ID_OperationStatus;
		
		private string _ID_AdministrativeStatus;
		
		private System.Nullable<double> _ExpectedCost;
		
		private System.Nullable<double> _RealCost;
		

		/// <summary>
		/// This is the second non-nullable byte field. It starts at 0, and an explicit 0 looks
		/// exactly the same as a value that was never set.
		/// </summary>
		private byte _MaintenanceType;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private System.Nullable<int> _ExpiryKm;
		
		/// <summary>
		/// A nullable bool has three states: true, false and null. Null stands for a NULL column
		/// and is distinct from false both in comparisons and in what gets stored.
		/// </summary>
		private System.Nullable<bool> _IsWarranty;
		
		private string _ID_Third;
		
		private string _ID_TriggerAlert;
		
		private System.Nullable<bool> _IsChecked;
		
		private string _ID_Invoice;
		
		private string _RequestNote;
		
		private string _ID_Mechanician;
		
		private System.Nullable<byte> _WorkshopStatus;
		
		private string _Comments;
		
		private System.Nullable<bool> _IsExecuted;
		
		private System.Nullable<int> _Duration;
		
		private System.Nullable<int> _DurationReal;
		
		private System.Nullable<System.DateTime> _ExpiryDateEnd;
		
		private string _Reference;
		
		private System.Nullable<int> _DurationPerson;
		
		private System.Nullable<bool> _IsRealDurationManual;
		
		private string _ID_Person;
		
		private System.Nullable<bool> _IsRealCostManual;
		
		private string _ID_F_Enterprise;
		
		private System.Nullable<int> _UsingHour;
		
		private string _ORType;
		
		private string _ID_ThirdAddress;
		
		private System.Nullable<int> _DurationRealInternal;
		
		private System.Nullable<bool> _IsRealDurationInternalManual;
		
		private System.Nullable<double> _RealCostInternal;
		
		private System.Nullable<bool> _IsRealCostInternalManual;
		
		private string _BillNumber;
		
		private System.Nullable<System.DateTime> _BillDate;
		
		private string _ID_ThirdAddressBilling;
		
		private string _ID_PVAT1;
		
		private string _ID_PVAT2;
		
		private string _ID_PVAT3;
		
		private System.Nullable<double> _AmountHT_VAT1;
		
		private System.Nullable<double> _AmountHT_VAT2;
		
		private System.Nullable<double> _AmountHT_VAT3;
		
		private System.Nullable<double> _VATRate1;
		
		private System.Nullable<double> _VATRate2;
		
		private System.Nullable<double> _VATRate3;
		
		private System.Nullable<double> _AmountTTC_VAT1;
		
		private System.Nullable<double> _AmountTTC_VAT2;
		
		private System.Nullable<double> _AmountTTC_VAT3;
		
		private System.Nullable<double> _RealCostTTC;
		
		private string _ID_F_EnterpriseEstimate;
		
		private string _ID_F_AddressEnterpriseEstimate;
		
		private string _BusinessResponsibleName;
		
		private string _BusinessResponsiblePhone;
		
		private string _ID_F_Store;
		
		private System.Nullable<bool> _IsExternal;
		
		private string _ID_F_Bill;
		
		private System.Nullable<System.DateTime> _DateClosing;
		
		private System.Nullable<bool> _IsClosed;

        /// <summary>
        /// Only calls the OnCreated hook. Every field keeps its language default (null for strings
        /// and nullable types, 0 for the two byte fields), and no change event fires during
        /// construction.
        /// </summary>
        public R_Maintenance()
        {
            // If no part of this partial class gives OnCreated a body, the language removes this
            // call entirely. An implementation would run on every construction, including each
            // object LINQ to SQL creates while reading query results.
            OnCreated();
        }
		
		/// <summary>
		/// Marks the key the data context uses to identify this row. Because Storage names the
		/// field, a row loaded from the database is written straight into _PK_PM, so loading does
		/// not run this setter, its hooks or its events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_PM", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_PM
		{
			get
			{
				return this._PK_PM;
			}
			set
			{
				// Strings compare by value here, so assigning an equal string held in a different
				// instance changes nothing and raises no events. Replacing null with any string,
				// or the reverse, does count as a change.
				if ((this._PK_PM != value))
				{
                    // The Changing hook sees the proposed value while the field still holds the
                    // old one. If an implementation throws, the setter stops before any event or
                    // assignment, leaving the object as it was.
                    this.OnPK_PMChanging(value);
					// This is raised before the assignment so a change tracker can record the
					// original values while they are still in place. Raising it afterwards would
					// leave the tracker with no way to see the old value.
					this.SendPropertyChanging();
					// The new value is stored only after both the hook and the Changing event have
					// run.
					this._PK_PM = value;
					// The string passed here has to match the property name exactly, because
					// binding code looks properties up by it. The Changing event above carries no
					// name at all.
					this.SendPropertyChanged("PK_PM");
                    // Runs last, so an implementation reads the new value through the property,
                    // after PropertyChanged has already gone out.
                    this.OnPK_PMChanged();
				}
			}
		}
		
		/// <summary>
		/// Declared NOT NULL with CanBeNull=false, but the setter itself does not reject null. The
		/// constraint only takes effect once the row reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Material", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_Material
		{
			get
			{
				return this._ID_Material;
			}
			set
			{
				if ((this._ID_Material != value))
				{
                    this.OnID_MaterialChanging(value);
					this.SendPropertyChanging();
					this._ID_Material = value;
					this.SendPropertyChanged("ID_Material");
                    this.OnID_MaterialChanged();
				}
			}
		}
		
		/// <summary>
		/// Together with PK_PM and ID_Material, this is one of the three string columns declared
		/// NOT NULL, so all three need a value before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_RepairOrder", DbType="VarChar(36) NOT NULL", CanBeNull=false)]
		public string ID_RepairOrder
		{
			get
			{
				return this._ID_RepairOrder;
			}
			set
			{
				// Example: changing "A" to "B" runs OnID_RepairOrderChanging("B"),
				// PropertyChanging, the store, PropertyChanged with "ID_RepairOrder" and then
				// OnID_RepairOrderChanged. Assigning "B" a second time stops at this test.
				if ((this._ID_RepairOrder != value))
				{
                    this.OnID_RepairOrderChanging(value);
					this.SendPropertyChanging();
					this._ID_RepairOrder = value;
					this.SendPropertyChanged("ID_RepairOrder");
                    this.OnID_RepairOrderChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, which covers the same 0 to 255 range, so no value of this property
		/// can fall outside the column's range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialModel", DbType="TinyInt NOT NULL")]
		public byte MaterialModel
		{
			get
			{
				return this._MaterialModel;
			}
			set
			{
				// Because a new object already holds 0, assigning 0 runs no hooks and raises no
				// events. Only a different byte value goes through the change chain.
				if ((this._MaterialModel != value))
				{
                    this.OnMaterialModelChanging(value);
					this.SendPropertyChanging();
					this._MaterialModel = value;
					this.SendPropertyChanged("MaterialModel");
                    this.OnMaterialModelChanged();
				}
			}
		}

        /// <summary>
        /// NVarChar(20) allows at most 20 characters, but the setter accepts longer strings and
        /// leaves that limit to the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IdentifiantParc", DbType = "NVarChar(20)")]
        public string IdentifiantParc
        {
            get
            {
                return this._IdentifiantParc;
            }
            set
            {
                if ((this._IdentifiantParc != value))
                {
                    this.OnIdentifiantParcChanging(value);
                    this.SendPropertyChanging();
                    this._IdentifiantParc = value;
                    this.SendPropertyChanged("IdentifiantParc");
                    this.OnIdentifiantParcChanged();
                }
            }
        }
		
		/// <summary>
		/// SQL Server's datetime type has less precision and a narrower range than System.DateTime.
		/// A value that round-trips through the database can therefore come back slightly different
		/// from the one assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpiryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpiryDate
		{
			get
			{
				return this._ExpiryDate;
			}
			set
			{
				// Lifted equality on DateTime? is true when both sides are null or both hold the
				// same ticks. DateTimeKind is ignored, so changing only the kind of an otherwise
				// equal value does not count as a change.
				if ((this._ExpiryDate != value))
				{
                    this.OnExpiryDateChanging(value);
					this.SendPropertyChanging();
					this._ExpiryDate = value;
					this.SendPropertyChanged("ExpiryDate");
                    this.OnExpiryDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Holds up to 36 characters or null, and nothing in this class validates its content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_OperationStatus", DbType="VarChar(36)")]
		public string ID_OperationStatus
		{
			get
			{
				return this._ID_OperationStatus;
			}
			set
			{
				if ((this._ID_OperationStatus != value))
				{
                    this.OnID_OperationStatusChanging(value);
					this.SendPropertyChanging();
					this._ID_OperationStatus = value;
					this.SendPropertyChanged("ID_OperationStatus");
                    this.OnID_OperationStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_AdministrativeStatus", DbType="VarChar(36)")]
		public string ID_AdministrativeStatus
		{
			get
			{
				return this._ID_AdministrativeStatus;
			}
			set
			{
				if ((this._ID_AdministrativeStatus != value))
				{
                    this.OnID_AdministrativeStatusChanging(value);
					this.SendPropertyChanging();
					this._ID_AdministrativeStatus = value;
					this.SendPropertyChanged("ID_AdministrativeStatus");
                    this.OnID_AdministrativeStatusChanged();
				}
			}
		}
		
		/// <summary>
		/// Float maps to double, and the value is stored exactly as assigned, with no rounding or
		/// currency handling here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpectedCost", DbType="Float")]
		public System.Nullable<double> ExpectedCost
		{
			get
			{
				return this._ExpectedCost;
			}
			set
			{
				// Lifted inequality treats null and any number as different, so 0 replacing null
				// counts as a change. NaN is never equal to itself, so assigning NaN when the
				// field already holds NaN still runs the whole change chain.
				if ((this._ExpectedCost != value))
				{
                    this.OnExpectedCostChanging(value);
					this.SendPropertyChanging();
					this._ExpectedCost = value;
					this.SendPropertyChanged("ExpectedCost");
                    this.OnExpectedCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealCost", DbType="Float")]
		public System.Nullable<double> RealCost
		{
			get
			{
				return this._RealCost;
			}
			set
			{
				if ((this._RealCost != value))
				{
                    this.OnRealCostChanging(value);
					this.SendPropertyChanging();
					this._RealCost = value;
					this.SendPropertyChanged("RealCost");
                    this.OnRealCostChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the other NOT NULL byte column. Like MaterialModel, it starts at 0 and can never
		/// hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaintenanceType", DbType="TinyInt NOT NULL")]
		public byte MaintenanceType
		{
			get
			{
				return this._MaintenanceType;
			}
			set
			{
				if ((this._MaintenanceType != value))
				{
                    this.OnMaintenanceTypeChanging(value);
					this.SendPropertyChanging();
					this._MaintenanceType = value;
					this.SendPropertyChanged("MaintenanceType");
                    this.OnMaintenanceTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// This is a plain nullable datetime column, not marked IsVersion. Since no member of this
		/// class is marked IsVersion or sets UpdateCheck, LINQ to SQL checks the original column
		/// values when it updates or deletes the row, and a mismatch surfaces as a change conflict
		/// rather than a silent overwrite.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AuditTimeStamp", DbType="DateTime")]
		public System.Nullable<System.DateTime> AuditTimeStamp
		{
			get
			{
				return this._AuditTimeStamp;
			}
			set
			{
				if ((this._AuditTimeStamp != value))
				{
                    this.OnAuditTimeStampChanging(value);
					this.SendPropertyChanging();
					this._AuditTimeStamp = value;
					this.SendPropertyChanged("AuditTimeStamp");
                    this.OnAuditTimeStampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpiryKm", DbType="Int")]
		public System.Nullable<int> ExpiryKm
		{
			get
			{
				return this._ExpiryKm;
			}
			set
			{
				// Null and 0 are distinct here: going from null to 0, or from 0 to null, runs the
				// change chain, while 15000 replacing 15000 does not.
				if ((this._ExpiryKm != value))
				{
                    this.OnExpiryKmChanging(value);
					this.SendPropertyChanging();
					this._ExpiryKm = value;
					this.SendPropertyChanged("ExpiryKm");
                    this.OnExpiryKmChanged();
				}
			}
		}
		
		/// <summary>
		/// Null is a third state next to true and false, so going from false to null is a change
		/// and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsWarranty", DbType="Bit")]
		public System.Nullable<bool> IsWarranty
		{
			get
			{
				return this._IsWarranty;
			}
			set
			{
				if ((this._IsWarranty != value))
				{
                    this.OnIsWarrantyChanging(value);
					this.SendPropertyChanging();
					this._IsWarranty = value;
					this.SendPropertyChanged("IsWarranty");
                    this.OnIsWarrantyChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar columns are not Unicode, so characters outside the database code page may be
		/// replaced when the value is saved. The NVarChar columns in this class keep such
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Third", DbType="VarChar(36)")]
		public string ID_Third
		{
			get
			{
				return this._ID_Third;
			}
			set
			{
				if ((this._ID_Third != value))
				{
                    this.OnID_ThirdChanging(value);
					this.SendPropertyChanging();
					this._ID_Third = value;
					this.SendPropertyChanged("ID_Third");
                    this.OnID_ThirdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_TriggerAlert", DbType="VarChar(36)")]
		public string ID_TriggerAlert
		{
			get
			{
				return this._ID_TriggerAlert;
			}
			set
			{
				if ((this._ID_TriggerAlert != value))
				{
                    this.OnID_TriggerAlertChanging(value);
					this.SendPropertyChanging();
					this._ID_TriggerAlert = value;
					this.SendPropertyChanged("ID_TriggerAlert");
                    this.OnID_TriggerAlertChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsChecked", DbType="Bit")]
		public System.Nullable<bool> IsChecked
		{
			get
			{
				return this._IsChecked;
			}
			set
			{
				if ((this._IsChecked != value))
				{
                    this.OnIsCheckedChanging(value);
					this.SendPropertyChanging();
					this._IsChecked = value;
					this.SendPropertyChanged("IsChecked");
                    this.OnIsCheckedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Invoice", DbType="VarChar(36)")]
		public string ID_Invoice
		{
			get
			{
				return this._ID_Invoice;
			}
			set
			{
				if ((this._ID_Invoice != value))
				{
                    this.OnID_InvoiceChanging(value);
					this.SendPropertyChanging();
					this._ID_Invoice = value;
					this.SendPropertyChanged("ID_Invoice");
                    this.OnID_InvoiceChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) puts no practical length limit on this text, unlike the sized string
		/// columns elsewhere in the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RequestNote", DbType="NVarChar(MAX)")]
		public string RequestNote
		{
			get
			{
				return this._RequestNote;
			}
			set
			{
				if ((this._RequestNote != value))
				{
                    this.OnRequestNoteChanging(value);
					this.SendPropertyChanging();
					this._RequestNote = value;
					this.SendPropertyChanged("RequestNote");
                    this.OnRequestNoteChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Mechanician", DbType="VarChar(36)")]
		public string ID_Mechanician
		{
			get
			{
				return this._ID_Mechanician;
			}
			set
			{
				if ((this._ID_Mechanician != value))
				{
                    this.OnID_MechanicianChanging(value);
					this.SendPropertyChanging();
					this._ID_Mechanician = value;
					this.SendPropertyChanged("ID_Mechanician");
                    this.OnID_MechanicianChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike the two non-nullable byte columns, this one can be null, so a new object starts
		/// with null here rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkshopStatus", DbType="TinyInt")]
		public System.Nullable<byte> WorkshopStatus
		{
			get
			{
				return this._WorkshopStatus;
			}
			set
			{
				if ((this._WorkshopStatus != value))
				{
                    this.OnWorkshopStatusChanging(value);
					this.SendPropertyChanging();
					this._WorkshopStatus = value;
					this.SendPropertyChanged("WorkshopStatus");
                    this.OnWorkshopStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comments", DbType="NVarChar(MAX)")]
		public string Comments
		{
			get
			{
				return this._Comments;
			}
			set
			{
				if ((this._Comments != value))
				{
                    this.OnCommentsChanging(value);
					this.SendPropertyChanging();
					this._Comments = value;
					this.SendPropertyChanged("Comments");
                    this.OnCommentsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExecuted", DbType="Bit")]
		public System.Nullable<bool> IsExecuted
		{
			get
			{
				return this._IsExecuted;
			}
			set
			{
				if ((this._IsExecuted != value))
				{
                    this.OnIsExecutedChanging(value);
					this.SendPropertyChanging();
					this._IsExecuted = value;
					this.SendPropertyChanged("IsExecuted");
                    this.OnIsExecutedChanged();
				}
			}
		}
		
		/// <summary>
		/// Any int is stored as given, including a negative one, because no range check is made.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duration", DbType="Int")]
		public System.Nullable<int> Duration
		{
			get
			{
				return this._Duration;
			}
			set
			{
				if ((this._Duration != value))
				{
                    this.OnDurationChanging(value);
					this.SendPropertyChanging();
					this._Duration = value;
					this.SendPropertyChanged("Duration");
                    this.OnDurationChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored independently of Duration and IsRealDurationManual, and no code in this class
		/// derives any one of them from another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DurationReal", DbType="Int")]
		public System.Nullable<int> DurationReal
		{
			get
			{
				return this._DurationReal;
			}
			set
			{
				if ((this._DurationReal != value))
				{
                    this.OnDurationRealChanging(value);
					this.SendPropertyChanging();
					this._DurationReal = value;
					this.SendPropertyChanged("DurationReal");
                    this.OnDurationRealChanged();
				}
			}
		}
		
		/// <summary>
		/// Nothing here keeps ExpiryDateEnd later than ExpiryDate, because each date is assigned on
		/// its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpiryDateEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExpiryDateEnd
		{
			get
			{
				return this._ExpiryDateEnd;
			}
			set
			{
				if ((this._ExpiryDateEnd != value))
				{
                    this.OnExpiryDateEndChanging(value);
					this.SendPropertyChanging();
					this._ExpiryDateEnd = value;
					this.SendPropertyChanged("ExpiryDateEnd");
                    this.OnExpiryDateEndChanged();
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 50 characters, and the setter neither trims nor rejects longer
		/// text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reference", DbType="NVarChar(50)")]
		public string Reference
		{
			get
			{
				return this._Reference;
			}
			set
			{
				if ((this._Reference != value))
				{
                    this.OnReferenceChanging(value);
					this.SendPropertyChanging();
					this._Reference = value;
					this.SendPropertyChanged("Reference");
                    this.OnReferenceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DurationPerson", DbType="Int")]
		public System.Nullable<int> DurationPerson
		{
			get
			{
				return this._DurationPerson;
			}
			set
			{
				if ((this._DurationPerson != value))
				{
                    this.OnDurationPersonChanging(value);
					this.SendPropertyChanging();
					this._DurationPerson = value;
					this.SendPropertyChanged("DurationPerson");
                    this.OnDurationPersonChanged();
				}
			}
		}
		
		/// <summary>
		/// This flag sits beside DurationReal, but nothing in this class reads it to decide that
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRealDurationManual", DbType="Bit")]
		public System.Nullable<bool> IsRealDurationManual
		{
			get
			{
				return this._IsRealDurationManual;
			}
			set
			{
				if ((this._IsRealDurationManual != value))
				{
                    this.OnIsRealDurationManualChanging(value);
					this.SendPropertyChanging();
					this._IsRealDurationManual = value;
					this.SendPropertyChanged("IsRealDurationManual");
                    this.OnIsRealDurationManualChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Person", DbType="VarChar(36)")]
		public string ID_Person
		{
			get
			{
				return this._ID_Person;
			}
			set
			{
				if ((this._ID_Person != value))
				{
                    this.OnID_PersonChanging(value);
					this.SendPropertyChanging();
					this._ID_Person = value;
					this.SendPropertyChanged("ID_Person");
                    this.OnID_PersonChanged();
				}
			}
		}
		
		/// <summary>
		/// The matching flag for RealCost. As with the duration flag, no member here reads it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRealCostManual", DbType="Bit")]
		public System.Nullable<bool> IsRealCostManual
		{
			get
			{
				return this._IsRealCostManual;
			}
			set
			{
				if ((this._IsRealCostManual != value))
				{
                    this.OnIsRealCostManualChanging(value);
					this.SendPropertyChanging();
					this._IsRealCostManual = value;
					this.SendPropertyChanged("IsRealCostManual");
                    this.OnIsRealCostManualChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Enterprise", DbType="VarChar(36)")]
		public string ID_F_Enterprise
		{
			get
			{
				return this._ID_F_Enterprise;
			}
			set
			{
				if ((this._ID_F_Enterprise != value))
				{
                    this.OnID_F_EnterpriseChanging(value);
					this.SendPropertyChanging();
					this._ID_F_Enterprise = value;
					this.SendPropertyChanged("ID_F_Enterprise");
                    this.OnID_F_EnterpriseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsingHour", DbType="Int")]
		public System.Nullable<int> UsingHour
		{
			get
			{
				return this._UsingHour;
			}
			set
			{
				if ((this._UsingHour != value))
				{
                    this.OnUsingHourChanging(value);
					this.SendPropertyChanging();
					this._UsingHour = value;
					this.SendPropertyChanged("UsingHour");
                    this.OnUsingHourChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ORType", DbType="NVarChar(50)")]
		public string ORType
		{
			get
			{
				return this._ORType;
			}
			set
			{
				if ((this._ORType != value))
				{
                    this.OnORTypeChanging(value);
					this.SendPropertyChanging();
					this._ORType = value;
					this.SendPropertyChanged("ORType");
                    this.OnORTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_ThirdAddress", DbType="VarChar(36)")]
		public string ID_ThirdAddress
		{
			get
			{
				return this._ID_ThirdAddress;
			}
			set
			{
				if ((this._ID_ThirdAddress != value))
				{
                    this.OnID_ThirdAddressChanging(value);
					this.SendPropertyChanging();
					this._ID_ThirdAddress = value;
					this.SendPropertyChanged("ID_ThirdAddress");
                    this.OnID_ThirdAddressChanged();
				}
			}
		}
		
		/// <summary>
		/// A separate column from DurationReal, and setting one leaves the other untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DurationRealInternal", DbType="Int")]
		public System.Nullable<int> DurationRealInternal
		{
			get
			{
				return this._DurationRealInternal;
			}
			set
			{
				if ((this._DurationRealInternal != value))
				{
                    this.OnDurationRealInternalChanging(value);
					this.SendPropertyChanging();
					this._DurationRealInternal = value;
					this.SendPropertyChanged("DurationRealInternal");
                    this.OnDurationRealInternalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRealDurationInternalManual", DbType="Bit")]
		public System.Nullable<bool> IsRealDurationInternalManual
		{
			get
			{
				return this._IsRealDurationInternalManual;
			}
			set
			{
				if ((this._IsRealDurationInternalManual != value))
				{
                    this.OnIsRealDurationInternalManualChanging(value);
					this.SendPropertyChanging();
					this._IsRealDurationInternalManual = value;
					this.SendPropertyChanged("IsRealDurationInternalManual");
                    this.OnIsRealDurationInternalManualChanged();
				}
			}
		}
		
		/// <summary>
		/// Held apart from RealCost and RealCostTTC, with no arithmetic linking the three in this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealCostInternal", DbType="Float")]
		public System.Nullable<double> RealCostInternal
		{
			get
			{
				return this._RealCostInternal;
			}
			set
			{
				if ((this._RealCostInternal != value))
				{
                    this.OnRealCostInternalChanging(value);
					this.SendPropertyChanging();
					this._RealCostInternal = value;
					this.SendPropertyChanged("RealCostInternal");
                    this.OnRealCostInternalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsRealCostInternalManual", DbType="Bit")]
		public System.Nullable<bool> IsRealCostInternalManual
		{
			get
			{
				return this._IsRealCostInternalManual;
			}
			set
			{
				if ((this._IsRealCostInternalManual != value))
				{
                    this.OnIsRealCostInternalManualChanging(value);
					this.SendPropertyChanging();
					this._IsRealCostInternalManual = value;
					this.SendPropertyChanged("IsRealCostInternalManual");
                    this.OnIsRealCostInternalManualChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillNumber", DbType="NVarChar(50)")]
		public string BillNumber
		{
			get
			{
				return this._BillNumber;
			}
			set
			{
				if ((this._BillNumber != value))
				{
                    this.OnBillNumberChanging(value);
					this.SendPropertyChanging();
					this._BillNumber = value;
					this.SendPropertyChanged("BillNumber");
                    this.OnBillNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BillDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BillDate
		{
			get
			{
				return this._BillDate;
			}
			set
			{
				if ((this._BillDate != value))
				{
                    this.OnBillDateChanging(value);
					this.SendPropertyChanging();
					this._BillDate = value;
					this.SendPropertyChanged("BillDate");
                    this.OnBillDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_ThirdAddressBilling", DbType="VarChar(36)")]
		public string ID_ThirdAddressBilling
		{
			get
			{
				return this._ID_ThirdAddressBilling;
			}
			set
			{
				if ((this._ID_ThirdAddressBilling != value))
				{
                    this.OnID_ThirdAddressBillingChanging(value);
					this.SendPropertyChanging();
					this._ID_ThirdAddressBilling = value;
					this.SendPropertyChanged("ID_ThirdAddressBilling");
                    this.OnID_ThirdAddressBillingChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the first of three numbered groups, each with ID_PVAT, AmountHT_VAT, VATRate and
		/// AmountTTC columns. Each of the twelve is its own column, and the digit suffix is the
		/// only thing pairing them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PVAT1", DbType="VarChar(36)")]
		public string ID_PVAT1
		{
			get
			{
				return this._ID_PVAT1;
			}
			set
			{
				if ((this._ID_PVAT1 != value))
				{
                    this.OnID_PVAT1Changing(value);
					this.SendPropertyChanging();
					this._ID_PVAT1 = value;
					this.SendPropertyChanged("ID_PVAT1");
                    this.OnID_PVAT1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PVAT2", DbType="VarChar(36)")]
		public string ID_PVAT2
		{
			get
			{
				return this._ID_PVAT2;
			}
			set
			{
				if ((this._ID_PVAT2 != value))
				{
                    this.OnID_PVAT2Changing(value);
					this.SendPropertyChanging();
					this._ID_PVAT2 = value;
					this.SendPropertyChanged("ID_PVAT2");
                    this.OnID_PVAT2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_PVAT3", DbType="VarChar(36)")]
		public string ID_PVAT3
		{
			get
			{
				return this._ID_PVAT3;
			}
			set
			{
				if ((this._ID_PVAT3 != value))
				{
                    this.OnID_PVAT3Changing(value);
					this.SendPropertyChanging();
					this._ID_PVAT3 = value;
					this.SendPropertyChanged("ID_PVAT3");
                    this.OnID_PVAT3Changed();
				}
			}
		}
		
		/// <summary>
		/// Stored as assigned. Changing it does not update VATRate1 or AmountTTC_VAT1, so a caller
		/// that edits one value of the group has to keep the others consistent itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountHT_VAT1", DbType="Float")]
		public System.Nullable<double> AmountHT_VAT1
		{
			get
			{
				return this._AmountHT_VAT1;
			}
			set
			{
				if ((this._AmountHT_VAT1 != value))
				{
                    this.OnAmountHT_VAT1Changing(value);
					this.SendPropertyChanging();
					this._AmountHT_VAT1 = value;
					this.SendPropertyChanged("AmountHT_VAT1");
                    this.OnAmountHT_VAT1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountHT_VAT2", DbType="Float")]
		public System.Nullable<double> AmountHT_VAT2
		{
			get
			{
				return this._AmountHT_VAT2;
			}
			set
			{
				if ((this._AmountHT_VAT2 != value))
				{
                    this.OnAmountHT_VAT2Changing(value);
					this.SendPropertyChanging();
					this._AmountHT_VAT2 = value;
					this.SendPropertyChanged("AmountHT_VAT2");
                    this.OnAmountHT_VAT2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountHT_VAT3", DbType="Float")]
		public System.Nullable<double> AmountHT_VAT3
		{
			get
			{
				return this._AmountHT_VAT3;
			}
			set
			{
				if ((this._AmountHT_VAT3 != value))
				{
                    this.OnAmountHT_VAT3Changing(value);
					this.SendPropertyChanging();
					this._AmountHT_VAT3 = value;
					this.SendPropertyChanged("AmountHT_VAT3");
                    this.OnAmountHT_VAT3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VATRate1", DbType="Float")]
		public System.Nullable<double> VATRate1
		{
			get
			{
				return this._VATRate1;
			}
			set
			{
				// Any double is accepted, and this class imposes no scale or range on the rate.
				if ((this._VATRate1 != value))
				{
                    this.OnVATRate1Changing(value);
					this.SendPropertyChanging();
					this._VATRate1 = value;
					this.SendPropertyChanged("VATRate1");
                    this.OnVATRate1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VATRate2", DbType="Float")]
		public System.Nullable<double> VATRate2
		{
			get
			{
				return this._VATRate2;
			}
			set
			{
				if ((this._VATRate2 != value))
				{
                    this.OnVATRate2Changing(value);
					this.SendPropertyChanging();
					this._VATRate2 = value;
					this.SendPropertyChanged("VATRate2");
                    this.OnVATRate2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VATRate3", DbType="Float")]
		public System.Nullable<double> VATRate3
		{
			get
			{
				return this._VATRate3;
			}
			set
			{
				if ((this._VATRate3 != value))
				{
                    this.OnVATRate3Changing(value);
					this.SendPropertyChanging();
					this._VATRate3 = value;
					this.SendPropertyChanged("VATRate3");
                    this.OnVATRate3Changed();
				}
			}
		}
		
		/// <summary>
		/// Not computed from AmountHT_VAT1 and VATRate1. For example, assigning 100 to
		/// AmountHT_VAT1 leaves this value where it was, and only this property's own setter raises
		/// events for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountTTC_VAT1", DbType="Float")]
		public System.Nullable<double> AmountTTC_VAT1
		{
			get
			{
				return this._AmountTTC_VAT1;
			}
			set
			{
				if ((this._AmountTTC_VAT1 != value))
				{
                    this.OnAmountTTC_VAT1Changing(value);
					this.SendPropertyChanging();
					this._AmountTTC_VAT1 = value;
					this.SendPropertyChanged("AmountTTC_VAT1");
                    this.OnAmountTTC_VAT1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountTTC_VAT2", DbType="Float")]
		public System.Nullable<double> AmountTTC_VAT2
		{
			get
			{
				return this._AmountTTC_VAT2;
			}
			set
			{
				if ((this._AmountTTC_VAT2 != value))
				{
                    this.OnAmountTTC_VAT2Changing(value);
					this.SendPropertyChanging();
					this._AmountTTC_VAT2 = value;
					this.SendPropertyChanged("AmountTTC_VAT2");
                    this.OnAmountTTC_VAT2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountTTC_VAT3", DbType="Float")]
		public System.Nullable<double> AmountTTC_VAT3
		{
			get
			{
				return this._AmountTTC_VAT3;
			}
			set
			{
				if ((this._AmountTTC_VAT3 != value))
				{
                    this.OnAmountTTC_VAT3Changing(value);
					this.SendPropertyChanging();
					this._AmountTTC_VAT3 = value;
					this.SendPropertyChanged("AmountTTC_VAT3");
                    this.OnAmountTTC_VAT3Changed();
				}
			}
		}
		
		/// <summary>
		/// This is also an independent value, not summed here from the three AmountTTC columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealCostTTC", DbType="Float")]
		public System.Nullable<double> RealCostTTC
		{
			get
			{
				return this._RealCostTTC;
			}
			set
			{
				if ((this._RealCostTTC != value))
				{
                    this.OnRealCostTTCChanging(value);
					this.SendPropertyChanging();
					this._RealCostTTC = value;
					this.SendPropertyChanged("RealCostTTC");
                    this.OnRealCostTTCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_EnterpriseEstimate", DbType="VarChar(36)")]
		public string ID_F_EnterpriseEstimate
		{
			get
			{
				return this._ID_F_EnterpriseEstimate;
			}
			set
			{
				if ((this._ID_F_EnterpriseEstimate != value))
				{
                    this.OnID_F_EnterpriseEstimateChanging(value);
					this.SendPropertyChanging();
					this._ID_F_EnterpriseEstimate = value;
					this.SendPropertyChanged("ID_F_EnterpriseEstimate");
                    this.OnID_F_EnterpriseEstimateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_AddressEnterpriseEstimate", DbType="VarChar(36)")]
		public string ID_F_AddressEnterpriseEstimate
		{
			get
			{
				return this._ID_F_AddressEnterpriseEstimate;
			}
			set
			{
				if ((this._ID_F_AddressEnterpriseEstimate != value))
				{
                    this.OnID_F_AddressEnterpriseEstimateChanging(value);
					this.SendPropertyChanging();
					this._ID_F_AddressEnterpriseEstimate = value;
					this.SendPropertyChanged("ID_F_AddressEnterpriseEstimate");
                    this.OnID_F_AddressEnterpriseEstimateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessResponsibleName", DbType="NVarChar(50)")]
		public string BusinessResponsibleName
		{
			get
			{
				return this._BusinessResponsibleName;
			}
			set
			{
				if ((this._BusinessResponsibleName != value))
				{
                    this.OnBusinessResponsibleNameChanging(value);
					this.SendPropertyChanging();
					this._BusinessResponsibleName = value;
					this.SendPropertyChanged("BusinessResponsibleName");
                    this.OnBusinessResponsibleNameChanged();
				}
			}
		}
		
		/// <summary>
		/// NVarChar(15) caps the column at 15 characters, but the setter does not enforce that
		/// limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BusinessResponsiblePhone", DbType="NVarChar(15)")]
		public string BusinessResponsiblePhone
		{
			get
			{
				return this._BusinessResponsiblePhone;
			}
			set
			{
				if ((this._BusinessResponsiblePhone != value))
				{
                    this.OnBusinessResponsiblePhoneChanging(value);
					this.SendPropertyChanging();
					this._BusinessResponsiblePhone = value;
					this.SendPropertyChanged("BusinessResponsiblePhone");
                    this.OnBusinessResponsiblePhoneChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Store", DbType="VarChar(36)")]
		public string ID_F_Store
		{
			get
			{
				return this._ID_F_Store;
			}
			set
			{
				if ((this._ID_F_Store != value))
				{
                    this.OnID_F_StoreChanging(value);
					this.SendPropertyChanging();
					this._ID_F_Store = value;
					this.SendPropertyChanged("ID_F_Store");
                    this.OnID_F_StoreChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsExternal", DbType="Bit")]
		public System.Nullable<bool> IsExternal
		{
			get
			{
				return this._IsExternal;
			}
			set
			{
				if ((this._IsExternal != value))
				{
                    this.OnIsExternalChanging(value);
					this.SendPropertyChanging();
					this._IsExternal = value;
					this.SendPropertyChanged("IsExternal");
                    this.OnIsExternalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_F_Bill", DbType="VarChar(36)")]
		public string ID_F_Bill
		{
			get
			{
				return this._ID_F_Bill;
			}
			set
			{
				if ((this._ID_F_Bill != value))
				{
                    this.OnID_F_BillChanging(value);
					this.SendPropertyChanging();
					this._ID_F_Bill = value;
					this.SendPropertyChanged("ID_F_Bill");
                    this.OnID_F_BillChanged();
				}
			}
		}
		
		/// <summary>
		/// DateClosing and IsClosed are separate columns, and setting one never sets the other. An
		/// object can therefore hold a closing date while IsClosed is false or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateClosing", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateClosing
		{
			get
			{
				return this._DateClosing;
			}
			set
			{
				if ((this._DateClosing != value))
				{
                    this.OnDateClosingChanging(value);
					this.SendPropertyChanging();
					this._DateClosing = value;
					this.SendPropertyChanged("DateClosing");
                    this.OnDateClosingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsClosed", DbType="Bit")]
		public System.Nullable<bool> IsClosed
		{
			get
			{
				return this._IsClosed;
			}
			set
			{
				// Example: moving from null to true runs OnIsClosedChanging(true),
				// PropertyChanging with the shared arguments, the store, PropertyChanged with
				// "IsClosed" and then OnIsClosedChanged. Assigning true again stops at this test.
				if ((this._IsClosed != value))
				{
                    this.OnIsClosedChanging(value);
					this.SendPropertyChanging();
					this._IsClosed = value;
					this.SendPropertyChanged("IsClosed");
                    this.OnIsClosedChanged();
				}
			}
		}



    #region 可扩展性方法定义
    /// <summary>
    /// A partial method that no part of the class implements is removed together with every call to
    /// it, including evaluation of the arguments. Giving one a body elsewhere in this partial class
    /// switches it on.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Every property has a pair of hooks. The Changing hook takes the property's own type, while
    /// the Changed hook takes nothing and has to read the new value through the property.
    /// </summary>
    partial void OnPK_PMChanging(string value);
    partial void OnPK_PMChanged();
    partial void OnID_MaterialChanging(string value);
    partial void OnID_MaterialChanged();
    partial void OnID_RepairOrderChanging(string value);
    partial void OnID_RepairOrderChanged();
    /// <summary>
    /// Hooks for the two non-nullable byte properties take a plain byte, so they never receive
    /// null.
    /// </summary>
    partial void OnMaterialModelChanging(byte value);
    partial void OnMaterialModelChanged();
    partial void OnIdentifiantParcChanging(string value);
    partial void OnIdentifiantParcChanged();
    partial void OnExpiryDateChanging(System.Nullable<System.DateTime> value);
    partial void OnExpiryDateChanged();
    partial void OnID_OperationStatusChanging(string value);
    partial void OnID_OperationStatusChanged();
    partial void OnID_AdministrativeStatusChanging(string value);
    partial void OnID_AdministrativeStatusChanged();
    partial void OnExpectedCostChanging(System.Nullable<double> value);
    partial void OnExpectedCostChanged();
    partial void OnRealCostChanging(System.Nullable<double> value);
    partial void OnRealCostChanged();
    partial void OnMaintenanceTypeChanging(byte value);
    partial void OnMaintenanceTypeChanged();
    partial void OnAuditTimeStampChanging(System.Nullable<System.DateTime> value);
    partial void OnAuditTimeStampChanged();
    partial void OnExpiryKmChanging(System.Nullable<int> value);
    partial void OnExpiryKmChanged();
    partial void OnIsWarrantyChanging(System.Nullable<bool> value);
    partial void OnIsWarrantyChanged();
    partial void OnID_ThirdChanging(string value);
    partial void OnID_ThirdChanged();
    partial void OnID_TriggerAlertChanging(string value);
    partial void OnID_TriggerAlertChanged();
    partial void OnIsCheckedChanging(System.Nullable<bool> value);
    partial void OnIsCheckedChanged();
    partial void OnID_InvoiceChanging(string value);
    partial void OnID_InvoiceChanged();
    partial void OnRequestNoteChanging(string value);
    partial void OnRequestNoteChanged();
    partial void OnID_MechanicianChanging(string value);
    partial void OnID_MechanicianChanged();
    partial void OnWorkshopStatusChanging(System.Nullable<byte> value);
    partial void OnWorkshopStatusChanged();
    partial void OnCommentsChanging(string value);
    partial void OnCommentsChanged();
    partial void OnIsExecutedChanging(System.Nullable<bool> value);
    partial void OnIsExecutedChanged();
    partial void OnDurationChanging(System.Nullable<int> value);
    partial void OnDurationChanged();
    partial void OnDurationRealChanging(System.Nullable<int> value);
    partial void OnDurationRealChanged();
    partial void OnExpiryDateEndChanging(System.Nullable<System.DateTime> value);
    partial void OnExpiryDateEndChanged();
    partial void OnReferenceChanging(string value);
    partial void OnReferenceChanged();
    partial void OnDurationPersonChanging(System.Nullable<int> value);
    partial void OnDurationPersonChanged();
    partial void OnIsRealDurationManualChanging(System.Nullable<bool> value);
    partial void OnIsRealDurationManualChanged();
    partial void OnID_PersonChanging(string value);
    partial void OnID_PersonChanged();
    partial void OnIsRealCostManualChanging(System.Nullable<bool> value);
    partial void OnIsRealCostManualChanged();
    partial void OnID_F_EnterpriseChanging(string value);
    partial void OnID_F_EnterpriseChanged();
    partial void OnUsingHourChanging(System.Nullable<int> value);
    partial void OnUsingHourChanged();
    partial void OnORTypeChanging(string value);
    partial void OnORTypeChanged();
    partial void OnID_ThirdAddressChanging(string value);
    partial void OnID_ThirdAddressChanged();
    partial void OnDurationRealInternalChanging(System.Nullable<int> value);
    partial void OnDurationRealInternalChanged();
    partial void OnIsRealDurationInternalManualChanging(System.Nullable<bool> value);
    partial void OnIsRealDurationInternalManualChanged();
    partial void OnRealCostInternalChanging(System.Nullable<double> value);
    partial void OnRealCostInternalChanged();
    partial void OnIsRealCostInternalManualChanging(System.Nullable<bool> value);
    partial void OnIsRealCostInternalManualChanged();
    partial void OnBillNumberChanging(string value);
    partial void OnBillNumberChanged();
    partial void OnBillDateChanging(System.Nullable<System.DateTime> value);
    partial void OnBillDateChanged();
    partial void OnID_ThirdAddressBillingChanging(string value);
    partial void OnID_ThirdAddressBillingChanged();
    partial void OnID_PVAT1Changing(string value);
    partial void OnID_PVAT1Changed();
    partial void OnID_PVAT2Changing(string value);
    partial void OnID_PVAT2Changed();
    partial void OnID_PVAT3Changing(string value);
    partial void OnID_PVAT3Changed();
    partial void OnAmountHT_VAT1Changing(System.Nullable<double> value);
    partial void OnAmountHT_VAT1Changed();
    partial void OnAmountHT_VAT2Changing(System.Nullable<double> value);
    partial void OnAmountHT_VAT2Changed();
    partial void OnAmountHT_VAT3Changing(System.Nullable<double> value);
    partial void OnAmountHT_VAT3Changed();
    partial void OnVATRate1Changing(System.Nullable<double> value);
    partial void OnVATRate1Changed();
    partial void OnVATRate2Changing(System.Nullable<double> value);
    partial void OnVATRate2Changed();
    partial void OnVATRate3Changing(System.Nullable<double> value);
    partial void OnVATRate3Changed();
    partial void OnAmountTTC_VAT1Changing(System.Nullable<double> value);
    partial void OnAmountTTC_VAT1Changed();
    partial void OnAmountTTC_VAT2Changing(System.Nullable<double> value);
    partial void OnAmountTTC_VAT2Changed();
    partial void OnAmountTTC_VAT3Changing(System.Nullable<double> value);
    partial void OnAmountTTC_VAT3Changed();
    partial void OnRealCostTTCChanging(System.Nullable<double> value);
    partial void OnRealCostTTCChanged();
    partial void OnID_F_EnterpriseEstimateChanging(string value);
    partial void OnID_F_EnterpriseEstimateChanged();
    partial void OnID_F_AddressEnterpriseEstimateChanging(string value);
    partial void OnID_F_AddressEnterpriseEstimateChanged();
    partial void OnBusinessResponsibleNameChanging(string value);
    partial void OnBusinessResponsibleNameChanged();
    partial void OnBusinessResponsiblePhoneChanging(string value);
    partial void OnBusinessResponsiblePhoneChanged();
    partial void OnID_F_StoreChanging(string value);
    partial void OnID_F_StoreChanged();
    partial void OnIsExternalChanging(System.Nullable<bool> value);
    partial void OnIsExternalChanged();
    partial void OnID_F_BillChanging(string value);
    partial void OnID_F_BillChanged();
    partial void OnDateClosingChanging(System.Nullable<System.DateTime> value);
    partial void OnDateClosingChanged();
    partial void OnIsClosedChanging(System.Nullable<bool> value);
    partial void OnIsClosedChanged();
    #endregion
		
		/// <summary>
		/// Raised before any property changes, always with the shared empty-name arguments. A data
		/// context that subscribes here learns that the object is about to be modified.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each change with the property's name, which lets data binding refresh a
		/// single value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can replace or extend the notification. Every setter calls
		/// it, so an override runs on every actual change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber nothing happens, which is the case for an object attached to no
			// tracker or binding.
			if ((this.PropertyChanging != null))
			{
				// Passes the one shared arguments object instead of building a new one for each
				// change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Receives the property name as a string written into each setter. Renaming a property
		/// without updating that string would keep sending the old name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Same test as on the Changing side: with no subscriber, no work is done and nothing
			// is allocated.
			if ((this.PropertyChanged != null))
			{
				// A fresh arguments object is built on every call, unlike on the Changing side,
				// because each call carries a different name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
