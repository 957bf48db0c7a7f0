/*
 * Maps one row of the dbo.F_Chassis table to an object that LINQ to SQL can read, track and write
 * back, with one private field and one public property per column. When a DataContext loads a row,
 * it fills the fields directly through each column's Storage name, so loading raises no events.
 * After that, every property setter compares the new value with the stored one. Only when they
 * differ does it call SendPropertyChanging, write the field, and then call SendPropertyChanged
 * with the property's name. The DataContext listens to PropertyChanging to learn that the object
 * is about to be modified, and PropertyChanged tells any subscriber which property now holds a new
 * value.
 */
namespace SL_IContainers.IObjectsDAL
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;

	/// <summary>
	/// Binds the class to dbo.F_Chassis, so queries over a Table&lt;F_Chassis&gt; are translated
	/// into SQL against that table. Only members carrying a ColumnAttribute take part in reading
	/// and writing rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.F_Chassis")]
	public class F_Chassis : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every setter and every F_Chassis object because the changing
		/// notice carries no property name. A listener learns only that the object is about to
		/// change, not which column. Sharing it avoids an allocation per assignment, whereas
		/// SendPropertyChanged builds new arguments each time because those carry the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the key. LINQ to SQL writes it directly when it builds an object from
		/// a row, so a loaded object has its key without any notification having fired.
		/// </summary>
		private string _PK_FC;
		
		private string _IdentifiantParc;
		
		private string _Code;
		
		private string _VRN;
		
		private string _OldVRN;
		
		private System.Nullable<System.DateTime> _OldVRNDate;
		
		private System.Nullable<int> _OdometerKm;
		
		/// <summary>
		/// Holds the raw bytes of a VarBinary(MAX) column, or null when the column is NULL.
		/// </summary>
		private System.Data.Linq.Binary _ChassisImg;
		
		private string _ID_GrayCard;
		
		private string _OwnerName;
		
		private string _ID_Third;
		
		private string _Description;
		
		private System.Nullable<int> _MaxWeightCharge;
		
		private System.Nullable<int> _MaxVolumeCharge;
		
		private System.Nullable<int> _MaxLitrageCharge;
		
		private System.Nullable<int> _MaxLengthCharge;
		
		private System.Nullable<int> _InsideHeight;
		
		private System.Nullable<int> _InsideWidth;
		
		private System.Nullable<int> _InsideLength;
		
		private System.Nullable<int> _OutsideHeight;
		
		private System.Nullable<int> _OutsideWidth;
		
		private System.Nullable<int> _OutsideLength;
		
		private System.Nullable<int> _EntranceHeight;
		
		private System.Nullable<double> _ExpensePerKm;
		
		private string _Comments;
		
		private System.Nullable<System.DateTime> _EntryDate;
		
		private System.Nullable<System.DateTime> _LeaveDate;
		
		private System.Nullable<System.DateTime> _AuditTimeStamp;
		
		private System.Nullable<System.DateTime> _KilometerCostingBegin;
		
		private System.Nullable<System.DateTime> _KilometerCostingEnd;
		
		private System.Nullable<double> _KilometerCostingAmount;
		
		private System.Nullable<bool> _BoardComputerKmActivated;
		
		private System.Nullable<bool> _AxleKmActivated;
		
		private System.Nullable<byte> _ChassisType;
		
		private System.Nullable<System.DateTime> _BuildDate;
		
		private System.Nullable<System.DateTime> _OutOfService;
		
		private System.Nullable<int> _OdometerKmEntry;
		
		private System.Nullable<int> _OdometerKmLeave;
		
		private string _ID_Financing;
		
		private System.Nullable<System.DateTime> _WarrantyDate;
		
		private System.Nullable<int> _WarrantyKm;
		
		private System.Nullable<double> _RealKilometerCostingAmount;
		
		private System.Nullable<System.DateTime> _MaintenanceBirthdayDt;
		
		private string _ID_Family;
		
		private string _ID_SubFamily;
		
		private string _ID_Unit;
		
		private string _ID_FE_Enterprise;
		
		private System.Data.Linq.Binary _ChassisVignette;
		
		private System.Nullable<int> _ProvidedAnnualKm;
		
		private System.Nullable<byte> _MaterialModel;
		
		private System.Nullable<int> _UsingHour;
		
		private System.Nullable<int> _ProvidedAnnualHr;
		
		private System.Nullable<int> _HourEntry;
		
		private System.Nullable<int> _HourLeave;
		
		private string _ID_P_ParamKilometerCostCalcul;
		
		private string _CommunityLicenses;
		
		private System.Nullable<byte> _NbAxles;
		
		private System.Nullable<System.DateTime> _DateUpdateUsingHour;

		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create objects before filling their
		/// fields. A new instance starts with every field null, including _PK_FC, and inserting it
		/// that way fails because that column is NOT NULL.
		/// </summary>
		public F_Chassis()
		{
		}
		
		/// <summary>
		/// IsPrimaryKey makes this the identity the DataContext uses for its identity cache and for
		/// the WHERE clause of updates and deletes. Changing it on an object the DataContext
		/// already tracks is rejected with an exception when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PK_FC", DbType="VarChar(36) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string PK_FC
		{
			get
			{
				return this._PK_FC;
			}
			set
			{
				// String != compares by value and ordinally, so assigning an equal string is a
				// no-op with no events. A change only in letter case, such as "ab" to "AB", counts
				// as a change, and null to null does nothing.
				if ((this._PK_FC != value))
				{
					// Called before the field is written so the DataContext can keep the object's
					// original values. If this call were left out, the DataContext would not see
					// the object as modified and would send no UPDATE for it.
					this.SendPropertyChanging();
					this._PK_FC = value;
					// Listeners look properties up by this string, so it must match the property
					// name exactly; renaming the property means changing this literal too.
					this.SendPropertyChanged("PK_FC");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(20) allows 20 Unicode characters. The setter does not check length, so a
		/// 21-character value is accepted here and is only stopped by the database when changes are
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdentifiantParc", DbType="NVarChar(20)")]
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
					this.SendPropertyChanging();
					this._IdentifiantParc = value;
					this.SendPropertyChanged("IdentifiantParc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(20)")]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		/// <summary>
		/// Same length rule with a limit of 14 characters. OldVRN below has the same width, so a
		/// value copied from one to the other always fits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VRN", DbType="NVarChar(14)")]
		public string VRN
		{
			get
			{
				return this._VRN;
			}
			set
			{
				if ((this._VRN != value))
				{
					this.SendPropertyChanging();
					this._VRN = value;
					this.SendPropertyChanged("VRN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldVRN", DbType="NVarChar(14)")]
		public string OldVRN
		{
			get
			{
				return this._OldVRN;
			}
			set
			{
				if ((this._OldVRN != value))
				{
					this.SendPropertyChanging();
					this._OldVRN = value;
					this.SendPropertyChanged("OldVRN");
				}
			}
		}
		
		/// <summary>
		/// A SQL Server datetime only holds dates from 1753-01-01 to 9999-12-31. A value such as
		/// DateTime.MinValue, in year 1, passes the setter but fails on submit, while null is
		/// stored as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldVRNDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> OldVRNDate
		{
			get
			{
				return this._OldVRNDate;
			}
			set
			{
				// The lifted != on Nullable<DateTime> treats null against null as equal and null
				// against any date as a change. Two dates compare by ticks alone, so the same
				// instant with a different DateTimeKind counts as unchanged and raises nothing.
				if ((this._OldVRNDate != value))
				{
					this.SendPropertyChanging();
					this._OldVRNDate = value;
					this.SendPropertyChanged("OldVRNDate");
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;int&gt;, so a NULL column reads back as null rather than 0; callers doing
		/// arithmetic on it must check HasValue first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OdometerKm", DbType="Int")]
		public System.Nullable<int> OdometerKm
		{
			get
			{
				return this._OdometerKm;
			}
			set
			{
				if ((this._OdometerKm != value))
				{
					this.SendPropertyChanging();
					this._OdometerKm = value;
					this.SendPropertyChanged("OdometerKm");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency check. An UPDATE
		/// does not compare the stored image with the original, so the byte array is not sent in
		/// the WHERE clause, and another user's change to this column alone goes unnoticed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChassisImg", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ChassisImg
		{
			get
			{
				return this._ChassisImg;
			}
			set
			{
				// Binary's equality operator compares contents, so assigning a different Binary
				// with the same bytes raises no events, and null against null is equal.
				if ((this._ChassisImg != value))
				{
					this.SendPropertyChanging();
					this._ChassisImg = value;
					this.SendPropertyChanged("ChassisImg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_GrayCard", DbType="VarChar(36)")]
		public string ID_GrayCard
		{
			get
			{
				return this._ID_GrayCard;
			}
			set
			{
				if ((this._ID_GrayCard != value))
				{
					this.SendPropertyChanging();
					this._ID_GrayCard = value;
					this.SendPropertyChanged("ID_GrayCard");
				}
			}
		}
		
		/// <summary>
		/// Wider than the other names at 200 characters. As with every column here, the limit is
		/// enforced only by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OwnerName", DbType="NVarChar(200)")]
		public string OwnerName
		{
			get
			{
				return this._OwnerName;
			}
			set
			{
				if ((this._OwnerName != value))
				{
					this.SendPropertyChanging();
					this._OwnerName = value;
					this.SendPropertyChanged("OwnerName");
				}
			}
		}
		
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
					this.SendPropertyChanging();
					this._ID_Third = value;
					this.SendPropertyChanged("ID_Third");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) has no practical length limit. Unlike the two Binary columns, it keeps the
		/// default update check, so an UPDATE compares its original text in the WHERE clause and
		/// fails if another writer changed it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(MAX)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxWeightCharge", DbType="Int")]
		public System.Nullable<int> MaxWeightCharge
		{
			get
			{
				return this._MaxWeightCharge;
			}
			set
			{
				if ((this._MaxWeightCharge != value))
				{
					this.SendPropertyChanging();
					this._MaxWeightCharge = value;
					this.SendPropertyChanged("MaxWeightCharge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxVolumeCharge", DbType="Int")]
		public System.Nullable<int> MaxVolumeCharge
		{
			get
			{
				return this._MaxVolumeCharge;
			}
			set
			{
				if ((this._MaxVolumeCharge != value))
				{
					this.SendPropertyChanging();
					this._MaxVolumeCharge = value;
					this.SendPropertyChanged("MaxVolumeCharge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxLitrageCharge", DbType="Int")]
		public System.Nullable<int> MaxLitrageCharge
		{
			get
			{
				return this._MaxLitrageCharge;
			}
			set
			{
				if ((this._MaxLitrageCharge != value))
				{
					this.SendPropertyChanging();
					this._MaxLitrageCharge = value;
					this.SendPropertyChanged("MaxLitrageCharge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxLengthCharge", DbType="Int")]
		public System.Nullable<int> MaxLengthCharge
		{
			get
			{
				return this._MaxLengthCharge;
			}
			set
			{
				if ((this._MaxLengthCharge != value))
				{
					this.SendPropertyChanging();
					this._MaxLengthCharge = value;
					this.SendPropertyChanged("MaxLengthCharge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsideHeight", DbType="Int")]
		public System.Nullable<int> InsideHeight
		{
			get
			{
				return this._InsideHeight;
			}
			set
			{
				if ((this._InsideHeight != value))
				{
					this.SendPropertyChanging();
					this._InsideHeight = value;
					this.SendPropertyChanged("InsideHeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsideWidth", DbType="Int")]
		public System.Nullable<int> InsideWidth
		{
			get
			{
				return this._InsideWidth;
			}
			set
			{
				if ((this._InsideWidth != value))
				{
					this.SendPropertyChanging();
					this._InsideWidth = value;
					this.SendPropertyChanged("InsideWidth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsideLength", DbType="Int")]
		public System.Nullable<int> InsideLength
		{
			get
			{
				return this._InsideLength;
			}
			set
			{
				if ((this._InsideLength != value))
				{
					this.SendPropertyChanging();
					this._InsideLength = value;
					this.SendPropertyChanged("InsideLength");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutsideHeight", DbType="Int")]
		public System.Nullable<int> OutsideHeight
		{
			get
			{
				return this._OutsideHeight;
			}
			set
			{
				if ((this._OutsideHeight != value))
				{
					this.SendPropertyChanging();
					this._OutsideHeight = value;
					this.SendPropertyChanged("OutsideHeight");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutsideWidth", DbType="Int")]
		public System.Nullable<int> OutsideWidth
		{
			get
			{
				return this._OutsideWidth;
			}
			set
			{
				if ((this._OutsideWidth != value))
				{
					this.SendPropertyChanging();
					this._OutsideWidth = value;
					this.SendPropertyChanged("OutsideWidth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutsideLength", DbType="Int")]
		public System.Nullable<int> OutsideLength
		{
			get
			{
				return this._OutsideLength;
			}
			set
			{
				if ((this._OutsideLength != value))
				{
					this.SendPropertyChanging();
					this._OutsideLength = value;
					this.SendPropertyChanged("OutsideLength");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntranceHeight", DbType="Int")]
		public System.Nullable<int> EntranceHeight
		{
			get
			{
				return this._EntranceHeight;
			}
			set
			{
				if ((this._EntranceHeight != value))
				{
					this.SendPropertyChanging();
					this._EntranceHeight = value;
					this.SendPropertyChanged("EntranceHeight");
				}
			}
		}
		
		/// <summary>
		/// SQL Float maps to double, and the setter compares exactly. So 0.1 + 0.2, which gives
		/// 0.30000000000000004, differs from 0.3 and raises the events. NaN never equals itself, so
		/// assigning NaN raises them on every assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpensePerKm", DbType="Float")]
		public System.Nullable<double> ExpensePerKm
		{
			get
			{
				return this._ExpensePerKm;
			}
			set
			{
				if ((this._ExpensePerKm != value))
				{
					this.SendPropertyChanging();
					this._ExpensePerKm = value;
					this.SendPropertyChanged("ExpensePerKm");
				}
			}
		}
		
		/// <summary>
		/// Same NVarChar(MAX) mapping as Description, and it is also included in the update check.
		/// </summary>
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
					this.SendPropertyChanging();
					this._Comments = value;
					this.SendPropertyChanged("Comments");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> EntryDate
		{
			get
			{
				return this._EntryDate;
			}
			set
			{
				if ((this._EntryDate != value))
				{
					this.SendPropertyChanging();
					this._EntryDate = value;
					this.SendPropertyChanged("EntryDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaveDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LeaveDate
		{
			get
			{
				return this._LeaveDate;
			}
			set
			{
				if ((this._LeaveDate != value))
				{
					this.SendPropertyChanging();
					this._LeaveDate = value;
					this.SendPropertyChanged("LeaveDate");
				}
			}
		}
		
		/// <summary>
		/// This is a plain DateTime column without IsVersion or AutoSync, so LINQ to SQL neither
		/// uses it for concurrency nor fills it on its own; it only changes when assigned.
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
					this.SendPropertyChanging();
					this._AuditTimeStamp = value;
					this.SendPropertyChanged("AuditTimeStamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KilometerCostingBegin", DbType="DateTime")]
		public System.Nullable<System.DateTime> KilometerCostingBegin
		{
			get
			{
				return this._KilometerCostingBegin;
			}
			set
			{
				if ((this._KilometerCostingBegin != value))
				{
					this.SendPropertyChanging();
					this._KilometerCostingBegin = value;
					this.SendPropertyChanged("KilometerCostingBegin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KilometerCostingEnd", DbType="DateTime")]
		public System.Nullable<System.DateTime> KilometerCostingEnd
		{
			get
			{
				return this._KilometerCostingEnd;
			}
			set
			{
				if ((this._KilometerCostingEnd != value))
				{
					this.SendPropertyChanging();
					this._KilometerCostingEnd = value;
					this.SendPropertyChanged("KilometerCostingEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KilometerCostingAmount", DbType="Float")]
		public System.Nullable<double> KilometerCostingAmount
		{
			get
			{
				return this._KilometerCostingAmount;
			}
			set
			{
				if ((this._KilometerCostingAmount != value))
				{
					this.SendPropertyChanging();
					this._KilometerCostingAmount = value;
					this.SendPropertyChanged("KilometerCostingAmount");
				}
			}
		}
		
		/// <summary>
		/// Bit maps to Nullable&lt;bool&gt;, which gives three states. A test written as == true
		/// treats null and false alike, while == false does not match null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoardComputerKmActivated", DbType="Bit")]
		public System.Nullable<bool> BoardComputerKmActivated
		{
			get
			{
				return this._BoardComputerKmActivated;
			}
			set
			{
				if ((this._BoardComputerKmActivated != value))
				{
					this.SendPropertyChanging();
					this._BoardComputerKmActivated = value;
					this.SendPropertyChanged("BoardComputerKmActivated");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AxleKmActivated", DbType="Bit")]
		public System.Nullable<bool> AxleKmActivated
		{
			get
			{
				return this._AxleKmActivated;
			}
			set
			{
				if ((this._AxleKmActivated != value))
				{
					this.SendPropertyChanging();
					this._AxleKmActivated = value;
					this.SendPropertyChanged("AxleKmActivated");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to Nullable&lt;byte&gt;, with a range of 0 to 255. An int has to be cast
		/// explicitly to fit, and in unchecked code 256 becomes 0 and 300 becomes 44.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChassisType", DbType="TinyInt")]
		public System.Nullable<byte> ChassisType
		{
			get
			{
				return this._ChassisType;
			}
			set
			{
				if ((this._ChassisType != value))
				{
					this.SendPropertyChanging();
					this._ChassisType = value;
					this.SendPropertyChanged("ChassisType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BuildDate
		{
			get
			{
				return this._BuildDate;
			}
			set
			{
				if ((this._BuildDate != value))
				{
					this.SendPropertyChanging();
					this._BuildDate = value;
					this.SendPropertyChanged("BuildDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutOfService", DbType="DateTime")]
		public System.Nullable<System.DateTime> OutOfService
		{
			get
			{
				return this._OutOfService;
			}
			set
			{
				if ((this._OutOfService != value))
				{
					this.SendPropertyChanging();
					this._OutOfService = value;
					this.SendPropertyChanged("OutOfService");
				}
			}
		}
		
		/// <summary>
		/// Entry, leave and current odometer readings are independent columns. Nothing here keeps
		/// them consistent, so an OdometerKmLeave lower than OdometerKmEntry is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OdometerKmEntry", DbType="Int")]
		public System.Nullable<int> OdometerKmEntry
		{
			get
			{
				return this._OdometerKmEntry;
			}
			set
			{
				if ((this._OdometerKmEntry != value))
				{
					this.SendPropertyChanging();
					this._OdometerKmEntry = value;
					this.SendPropertyChanged("OdometerKmEntry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OdometerKmLeave", DbType="Int")]
		public System.Nullable<int> OdometerKmLeave
		{
			get
			{
				return this._OdometerKmLeave;
			}
			set
			{
				if ((this._OdometerKmLeave != value))
				{
					this.SendPropertyChanging();
					this._OdometerKmLeave = value;
					this.SendPropertyChanged("OdometerKmLeave");
				}
			}
		}
		
		/// <summary>
		/// VarChar is non-Unicode, unlike the NVarChar columns, so characters outside the database
		/// code page may not survive being stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Financing", DbType="VarChar(36)")]
		public string ID_Financing
		{
			get
			{
				return this._ID_Financing;
			}
			set
			{
				if ((this._ID_Financing != value))
				{
					this.SendPropertyChanging();
					this._ID_Financing = value;
					this.SendPropertyChanged("ID_Financing");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarrantyDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> WarrantyDate
		{
			get
			{
				return this._WarrantyDate;
			}
			set
			{
				if ((this._WarrantyDate != value))
				{
					this.SendPropertyChanging();
					this._WarrantyDate = value;
					this.SendPropertyChanged("WarrantyDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WarrantyKm", DbType="Int")]
		public System.Nullable<int> WarrantyKm
		{
			get
			{
				return this._WarrantyKm;
			}
			set
			{
				if ((this._WarrantyKm != value))
				{
					this.SendPropertyChanging();
					this._WarrantyKm = value;
					this.SendPropertyChanged("WarrantyKm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RealKilometerCostingAmount", DbType="Float")]
		public System.Nullable<double> RealKilometerCostingAmount
		{
			get
			{
				return this._RealKilometerCostingAmount;
			}
			set
			{
				if ((this._RealKilometerCostingAmount != value))
				{
					this.SendPropertyChanging();
					this._RealKilometerCostingAmount = value;
					this.SendPropertyChanged("RealKilometerCostingAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaintenanceBirthdayDt", DbType="DateTime")]
		public System.Nullable<System.DateTime> MaintenanceBirthdayDt
		{
			get
			{
				return this._MaintenanceBirthdayDt;
			}
			set
			{
				if ((this._MaintenanceBirthdayDt != value))
				{
					this.SendPropertyChanging();
					this._MaintenanceBirthdayDt = value;
					this.SendPropertyChanged("MaintenanceBirthdayDt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Family", DbType="VarChar(36)")]
		public string ID_Family
		{
			get
			{
				return this._ID_Family;
			}
			set
			{
				if ((this._ID_Family != value))
				{
					this.SendPropertyChanging();
					this._ID_Family = value;
					this.SendPropertyChanged("ID_Family");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_SubFamily", DbType="VarChar(36)")]
		public string ID_SubFamily
		{
			get
			{
				return this._ID_SubFamily;
			}
			set
			{
				if ((this._ID_SubFamily != value))
				{
					this.SendPropertyChanging();
					this._ID_SubFamily = value;
					this.SendPropertyChanged("ID_SubFamily");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_Unit", DbType="VarChar(36)")]
		public string ID_Unit
		{
			get
			{
				return this._ID_Unit;
			}
			set
			{
				if ((this._ID_Unit != value))
				{
					this.SendPropertyChanging();
					this._ID_Unit = value;
					this.SendPropertyChanged("ID_Unit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_FE_Enterprise", DbType="VarChar(36)")]
		public string ID_FE_Enterprise
		{
			get
			{
				return this._ID_FE_Enterprise;
			}
			set
			{
				if ((this._ID_FE_Enterprise != value))
				{
					this.SendPropertyChanging();
					this._ID_FE_Enterprise = value;
					this.SendPropertyChanged("ID_FE_Enterprise");
				}
			}
		}
		
		/// <summary>
		/// Excluded from the concurrency check exactly like ChassisImg, for the same reason of not
		/// sending large byte arrays in the WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChassisVignette", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary ChassisVignette
		{
			get
			{
				return this._ChassisVignette;
			}
			set
			{
				if ((this._ChassisVignette != value))
				{
					this.SendPropertyChanging();
					this._ChassisVignette = value;
					this.SendPropertyChanged("ChassisVignette");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvidedAnnualKm", DbType="Int")]
		public System.Nullable<int> ProvidedAnnualKm
		{
			get
			{
				return this._ProvidedAnnualKm;
			}
			set
			{
				if ((this._ProvidedAnnualKm != value))
				{
					this.SendPropertyChanging();
					this._ProvidedAnnualKm = value;
					this.SendPropertyChanged("ProvidedAnnualKm");
				}
			}
		}
		
		/// <summary>
		/// Another TinyInt column, so values are limited to 0 to 255; no set of allowed values is
		/// checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialModel", DbType="TinyInt")]
		public System.Nullable<byte> MaterialModel
		{
			get
			{
				return this._MaterialModel;
			}
			set
			{
				if ((this._MaterialModel != value))
				{
					this.SendPropertyChanging();
					this._MaterialModel = value;
					this.SendPropertyChanged("MaterialModel");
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
					this.SendPropertyChanging();
					this._UsingHour = value;
					this.SendPropertyChanged("UsingHour");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvidedAnnualHr", DbType="Int")]
		public System.Nullable<int> ProvidedAnnualHr
		{
			get
			{
				return this._ProvidedAnnualHr;
			}
			set
			{
				if ((this._ProvidedAnnualHr != value))
				{
					this.SendPropertyChanging();
					this._ProvidedAnnualHr = value;
					this.SendPropertyChanged("ProvidedAnnualHr");
				}
			}
		}
		
		/// <summary>
		/// Hour readings follow the same pattern as the odometer readings: HourEntry, HourLeave and
		/// UsingHour are not checked against each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HourEntry", DbType="Int")]
		public System.Nullable<int> HourEntry
		{
			get
			{
				return this._HourEntry;
			}
			set
			{
				if ((this._HourEntry != value))
				{
					this.SendPropertyChanging();
					this._HourEntry = value;
					this.SendPropertyChanged("HourEntry");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HourLeave", DbType="Int")]
		public System.Nullable<int> HourLeave
		{
			get
			{
				return this._HourLeave;
			}
			set
			{
				if ((this._HourLeave != value))
				{
					this.SendPropertyChanging();
					this._HourLeave = value;
					this.SendPropertyChanged("HourLeave");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_P_ParamKilometerCostCalcul", DbType="VarChar(36)")]
		public string ID_P_ParamKilometerCostCalcul
		{
			get
			{
				return this._ID_P_ParamKilometerCostCalcul;
			}
			set
			{
				if ((this._ID_P_ParamKilometerCostCalcul != value))
				{
					this.SendPropertyChanging();
					this._ID_P_ParamKilometerCostCalcul = value;
					this.SendPropertyChanged("ID_P_ParamKilometerCostCalcul");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50), so up to 50 Unicode characters, with the limit applied only by the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommunityLicenses", DbType="NVarChar(50)")]
		public string CommunityLicenses
		{
			get
			{
				return this._CommunityLicenses;
			}
			set
			{
				if ((this._CommunityLicenses != value))
				{
					this.SendPropertyChanging();
					this._CommunityLicenses = value;
					this.SendPropertyChanged("CommunityLicenses");
				}
			}
		}
		
		/// <summary>
		/// TinyInt again, so an axle count above 255 cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NbAxles", DbType="TinyInt")]
		public System.Nullable<byte> NbAxles
		{
			get
			{
				return this._NbAxles;
			}
			set
			{
				if ((this._NbAxles != value))
				{
					this.SendPropertyChanging();
					this._NbAxles = value;
					this.SendPropertyChanged("NbAxles");
				}
			}
		}
		
		/// <summary>
		/// Independent of UsingHour. Assigning UsingHour does not touch this date, because each
		/// setter raises notifications only for its own property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateUpdateUsingHour", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateUpdateUsingHour
		{
			get
			{
				return this._DateUpdateUsingHour;
			}
			set
			{
				if ((this._DateUpdateUsingHour != value))
				{
					this.SendPropertyChanging();
					this._DateUpdateUsingHour = value;
					this.SendPropertyChanged("DateUpdateUsingHour");
				}
			}
		}

		/// <summary>
		/// The DataContext subscribes when it begins tracking an object. Handlers run synchronously
		/// inside the setter before the field is written, so a handler reading the property still
		/// sees the old value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field is written, so handlers see the new value. Each changed property
		/// produces its own event; assigning three columns raises three.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected and virtual so a derived class can extend it. An override that does not call
		/// this base method stops the notice reaching the DataContext, which then misses the
		/// modification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber, for example on an object not attached to any DataContext, the
			// call does nothing and the setter still writes the field.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Protected and virtual like SendPropertyChanging. Unlike it, it receives the property
		/// name and passes it on in fresh event arguments.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is created for each call because each one carries
				// a different name, such as "OdometerKm" from that setter.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
