/*
 * Holds a weekly template: a minimum and a maximum integer for each of the seven days, plus a
 * night-work flag, a weekly maximum, a code, a label and a timestamp. Every property except PkId
 * writes its backing field, then raises PropertyChanged with the matching name constant, so
 * bindings refresh after each assignment, even of a repeated value. Defaults come from field
 * initializers. No setter compares values or checks ranges; any value of the declared type is
 * stored as given.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
using static SL_ToolsSLV.Constants.EmptyValues;
namespace MisaFen.IObjects
{
	/// <summary>
	/// Weekly working-time template.
	/// </summary>
	[DataContract(Namespace = "MisaFen.IObjects", Name = "IPWageInter_WeeksTypes")]
	public class IPWageInter_WeeksTypes:INotifyPropertyChanged
	{
		#region CP members
		/// <summary>
		/// Each constant equals its property's name and is the argument sent in PropertyChanged. If
		/// a property is renamed without updating its constant, listeners filter on a stale name
		/// and miss the change.
		/// </summary>
		public const string CodeProperty = "Code";
		public const string MondayMinProperty = "MondayMin";
		public const string MondayMaxProperty = "MondayMax";
		public const string TuesdayMinProperty = "TuesdayMin";
		public const string TuesdayMaxProperty = "TuesdayMax";
		public const string WednesdayMinProperty = "WednesdayMin";
		public const string WednesdayMaxProperty = "WednesdayMax";
		public const string ThursdayMinProperty = "ThursdayMin";
		public const string ThursdayMaxProperty = "ThursdayMax";
		public const string FridayMinProperty = "FridayMin";
		public const string FridayMaxProperty = "FridayMax";
		public const string SaturdayMinProperty = "SaturdayMin";
		public const string SaturdayMaxProperty = "SaturdayMax";
		public const string SundayMinProperty = "SundayMin";
		public const string SundayMaxProperty = "SundayMax";
		public const string IsNightWorkingProperty = "IsNightWorking";
		public const string MaxWeekDurationProperty = "MaxWeekDuration";
		public const string LabelProperty = "Label";
		public const string AuditTimeStampProperty = "AuditTimeStamp";
		#endregion
		
		/// <summary>
		/// Null until someone subscribes. Each setter uses ?., so assignments made before any
		/// listener attaches, such as during deserialization, raise nothing.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		[DataMember]
		public string PkId {get;set;}
		/// <summary>
		/// The byte type limits Code to 0 through 255. An int must be cast to fit, and an unchecked
		/// cast wraps; for example, (byte)300 gives 44.
		/// </summary>
		private byte _Code = 0;
		[DataMember]
		public byte Code 
		{
			get { return _Code; }
			set { _Code = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(CodeProperty)); }
		}
		/// <summary>
		/// New instances get these defaults. DataContractSerializer builds instances without
		/// running initializers, so a payload that omits MondayMin leaves 0 rather than 28800.
		/// </summary>
		private int _MondayMin = 28800;
		[DataMember]
		public int MondayMin 
		{
			get { return _MondayMin; }
			set { _MondayMin = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(MondayMinProperty)); }
		}
		/// <summary>
		/// The default Max exceeds the default Min by 32400 - 28800 = 3600. The same pair repeats
		/// for Tuesday through Sunday.
		/// </summary>
		private int _MondayMax = 32400;
		[DataMember]
		public int MondayMax 
		{
			get { return _MondayMax; }
			set { _MondayMax = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(MondayMaxProperty)); }
		}
		private int _TuesdayMin = 28800;
		[DataMember]
		public int TuesdayMin 
		{
			get { return _TuesdayMin; }
			set { _TuesdayMin = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(TuesdayMinProperty)); }
		}
		private int _TuesdayMax = 32400;
		[DataMember]
		public int TuesdayMax 
		{
			get { return _TuesdayMax; }
			set { _TuesdayMax = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(TuesdayMaxProperty)); }
		}
		private int _WednesdayMin = 28800;
		[DataMember]
		public int WednesdayMin 
		{
			get { return _WednesdayMin; }
			set { _WednesdayMin = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(WednesdayMinProperty)); }
		}
		private int _WednesdayMax = 32400;
		[DataMember]
		public int WednesdayMax 
		{
			get { return _WednesdayMax; }
			set { _WednesdayMax = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(WednesdayMaxProperty)); }
		}
		private int _ThursdayMin = 28800;
		[DataMember]
		public int ThursdayMin 
		{
			get { return _ThursdayMin; }
			set { _ThursdayMin = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(ThursdayMinProperty)); }
		}
		private int _ThursdayMax = 32400;
		[DataMember]
		public int ThursdayMax 
		{
			get { return _ThursdayMax; }
			set { _ThursdayMax = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(ThursdayMaxProperty)); }
		}
		private int _FridayMin = 28800;
		[DataMember]
		public int FridayMin 
		{
			get { return _FridayMin; }
			set { _FridayMin = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(FridayMinProperty)); }
		}
		private int _FridayMax = 32400;
		[DataMember]
		public int FridayMax 
		{
			get { return _FridayMax; }
			set { _FridayMax = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(FridayMaxProperty)); }
		}
		private int _SaturdayMin = 28800;
		[DataMember]
		public int SaturdayMin 
		{
			get { return _SaturdayMin; }
			set { _SaturdayMin = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(SaturdayMinProperty)); }
		}
		private int _SaturdayMax = 32400;
		[DataMember]
		public int SaturdayMax 
		{
			get { return _SaturdayMax; }
			set { _SaturdayMax = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(SaturdayMaxProperty)); }
		}
		private int _SundayMin = 28800;
		[DataMember]
		public int SundayMin 
		{
			get { return _SundayMin; }
			set { _SundayMin = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(SundayMinProperty)); }
		}
		/// <summary>
		/// Sunday carries the same defaults as the other days, so a new template has identical
		/// bounds on all seven days.
		/// </summary>
		private int _SundayMax = 32400;
		[DataMember]
		public int SundayMax 
		{
			get { return _SundayMax; }
			set { _SundayMax = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(SundayMaxProperty)); }
		}
		/// <summary>
		/// Defaults to true, so a new template is flagged for night working until a caller sets it
		/// to false.
		/// </summary>
		private bool _IsNightWorking = true;
		[DataMember]
		public bool IsNightWorking 
		{
			get { return _IsNightWorking; }
			set { _IsNightWorking = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(IsNightWorkingProperty)); }
		}
		/// <summary>
		/// Stored independently of the daily values. Nothing here sums the seven days or compares
		/// the total with it, so changing a daily value leaves it as is.
		/// </summary>
		private int _MaxWeekDuration = 169200;
		[DataMember]
		public int MaxWeekDuration 
		{
			get { return _MaxWeekDuration; }
			set { _MaxWeekDuration = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(MaxWeekDurationProperty)); }
		}
		/// <summary>
		/// The initial value comes from the STRING constant, imported with using static, rather
		/// than from a literal.
		/// </summary>
		private string _Label = STRING;
		[DataMember]
		public string Label 
		{
			get { return _Label; }
			set { _Label = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(LabelProperty)); }
		}
		/// <summary>
		/// Starts from DATETIME. Unlike the other records in this document, this timestamp notifies
		/// on change.
		/// </summary>
		private System.DateTime _AuditTimeStamp = DATETIME;
		[DataMember]
		public System.DateTime AuditTimeStamp 
		{
			get { return _AuditTimeStamp; }
			set { _AuditTimeStamp = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(AuditTimeStampProperty)); }
		}
	}
}
