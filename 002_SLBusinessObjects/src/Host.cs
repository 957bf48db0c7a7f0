/*
 * Holds one record of the F_Host table as a plain in-memory object. Each column has a private
 * field with a default value and a get/set property that stores whatever it is given, with no
 * checks. Construction runs the base constructor and then InitHost, which points the inherited
 * TableName and PrimaryKey at this table and fills the inherited _allPropertiesSaving list with
 * the bare column names. Every column also has two static name strings: a table-qualified FullStr
 * form and a bare Tsl form. These are gathered into the static lists AllPropertiesFullStr and
 * AllPropertiesTsl, which keep the same column order as the saving list.
 */
using System;
using System.Collections.Generic;
using SL_Tools;
using SL_ToolsSLV.Constants;

namespace SL_Business.Objects
{
	/// <summary>
	/// This class contains definition of Host table. 
	/// </summary>
    public class Host: FkBusinessObject, IDisposable
	{
		#region Constants
        /// <summary>
        /// Bare key column name, kept private. InitHost hands it to the inherited PrimaryKey, and
        /// PrimaryKeyWithTableName exposes the qualified form.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_Th" ;
        /// <summary>
        /// A const may use DatatableName even though it is declared further down, because consts
        /// are resolved at compile time, giving "F_Host.PK_Th". Because it is const, the value is
        /// built into every assembly that reads it. A change to either part reaches those
        /// assemblies only after they are rebuilt.
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
        /// <summary>
        /// Name of corresponding Datatable
        /// </summary>
        public const string DatatableName = "F_Host";
		#endregion

		#region Data Members
		/// <summary>
		/// Fields back the properties one to one, and their initializers are the values a new Host
		/// carries until something assigns data. String fields start at EmptyValues.STRING, so
		/// reading a string property on a fresh Host returns that shared value until a setter runs.
		/// </summary>
		private string _PCName          = EmptyValues.STRING;// string 
		private bool _ShowInterface     = false;// bool 
		private bool _AutoCalibration   = true;// bool 
		private bool _BOLID             = false;// bool 
		private bool _SaveBmpCentre     = false;// bool 
		private bool _DiskBeginsAfterBreak= true;// bool 
		private bool _CompleteDiskImage = false;// bool 
		private bool _InvertScan        = false;// bool 
		/// <summary>
		/// ScanThreshold starts at 110, while the position and ALow/AHigh ints below start at 0.
		/// Neither the field nor its property enforces a range, so any int, negative ones included,
		/// is stored as given.
		/// </summary>
		private int _ScanThreshold      = 110;// int 
		private int _xp1                = 0;// int 
		private int _yp1                = 0;// int 
		private int _xs1                = 0;// int 
		private int _ys1                = 0;// int 
		private int _x1                 = 0;// int 
		private int _y1                 = 0;// int 
		private int _x2                 = 0;// int 
		private int _y2                 = 0;// int 
		private int _x3                 = 0;// int 
		private int _y3                 = 0;// int 
		private int _x4                 = 0;// int 
		private int _y4                 = 0;// int 
		private int _x5                 = 0;// int 
		private int _y5                 = 0;// int 
		private int _x6                 = 0;// int 
		private int _y6                 = 0;// int 
		private int _ALow1              = 0;// int 
		private int _AHigh1             = 0;// int 
		private int _ALow2              = 0;// int 
		private int _AHigh2             = 0;// int 
		private int _ALow3              = 0;// int 
		private int _AHigh3             = 0;// int 
		private int _ALow4              = 0;// int 
		private int _AHigh4             = 0;// int 
		private int _ALow5              = 0;// int 
		private int _AHigh5             = 0;// int 
		private int _ALow6              = 0;// int 
		private int _AHigh6             = 0;// int 
		private int _ALow7              = 0;// int 
		private int _AHigh7             = 0;// int 
		private int _ALow8              = 0;// int 
		private int _AHigh8             = 0;// int 
		private int _ALow9              = 0;// int 
		private int _AHigh9             = 0;// int 
		private int _ALow10             = 0;// int 
		private int _AHigh10            = 0;// int 
		/// <summary>
		/// The DBox settings are bytes except DBoxSpeed, which is an int, so each of these byte
		/// columns can only hold 0 to 255. DBoxPort starts at 1 and the other DBox byte fields
		/// start at 0.
		/// </summary>
		private byte _DBoxPort          = 1;// byte 
		private int _DBoxSpeed          = 57600;// int 
		private byte _DBoxTypeDownload  = 0;// byte 
		private byte _DBoxLanguage      = 0;// byte 
		private byte _DBoxOption1       = 0;// byte 
		private byte _DBoxOption2       = 0;// byte 
		private byte _DBoxOption3       = 0;// byte 
		private byte _DBoxOption4       = 0;// byte 
		private byte _DBoxOption5       = 0;// byte 
		private byte _DBoxKeepData      = 0;// byte 
		/// <summary>
		/// DKeyName and OptacKeyName are free text with no format check. Like every string column
		/// here, they accept null through their setters and return it unchanged.
		/// </summary>
		private string _DKeyName        = EmptyValues.STRING;// string 
		private string _OptacKeyName    = EmptyValues.STRING;// string 
		/// <summary>
		/// _ID_PK_LgParc is declared right after _ID_PK_Lg, but in every name list its entry comes
		/// after SolidScanIndex. The lists follow the property order, not this field order, so keep
		/// that in mind when inserting a new column.
		/// </summary>
		private string _ID_PK_Lg        = EmptyValues.STRING;// string 
		private string _ID_PK_LgParc    = EmptyValues.STRING;// string 
		private string _Path1B          = EmptyValues.STRING;// string 
		private string _PathMDTP        = EmptyValues.STRING;// string 
		/// <summary>
		/// All five KeepDataIn flags start true. They are separate columns from the DBoxKeepData
		/// byte above, which starts at 0, and setting one never changes the other.
		/// </summary>
		private bool _KeepDataInDBox    = true;// bool 
		private bool _KeepDataInDKey    = true;// bool 
		private bool _KeepDataInOptac   = true;// bool 
		private bool _KeepDataIn1B      = true;// bool 
		private bool _KeepDataInMDTP    = true;// bool 
		private bool _SolidScanUsed     = false;// bool 
		/// <summary>
		/// SolidScanIndex and its Parc twin start at -1, while most other int columns start at 0. A
		/// fresh Host therefore reports -1 for both until a value is assigned.
		/// </summary>
		private int _SolidScanIndex     = -1;// int 
		private string _PCSCReadersUsed = EmptyValues.STRING;// string 
		private byte _MainWindowState   = 0;// byte 
		private bool _SolidScanUsedParc = false;// bool 
		private int _SolidScanIndexParc = -1;// int 
		/// <summary>
		/// WindowSize is kept as one string, defaulting to "1290; 774", rather than as two numbers.
		/// Nothing in this class splits or checks it, so whoever reads it must parse the ";
		/// "-separated text itself. That reader must also cope with any value a setter stored, null
		/// included.
		/// </summary>
		private string _WindowSize      = "1290; 774";// string 
		#endregion
		
		// Default Contructor :  class Host 
		public Host()
        : base() {
			// This runs only after the base constructor has finished. The table name, key column
			// and saving list set by InitHost therefore replace anything the base constructor left
			// in those inherited members.
			InitHost();
		}
		// Init Host : 
		public void InitHost() {
			// Instance Concret
			TableName = DatatableName;
			// TableName and PrimaryKey are inherited and set per instance rather than passed to
			// the base constructor. InitHost is public, so calling it again on a filled Host
			// resets these two and rebuilds the saving list. Every column value is left unchanged.
			PrimaryKey = PrimaryKeyColumn;
			// A new list is built on each call, so no two instances share it. It holds the bare
			// names of all 73 columns in the same order as AllPropertiesTsl, without that list's
			// leading key entry. When a column is added, its Tsl name must be added here, in
			// AllPropertiesTsl and in AllPropertiesFullStr, at matching positions. Otherwise this
			// list will not name it.
			_allPropertiesSaving = new List<string>(){
				PCNameTsl,
				ShowInterfaceTsl,
				AutoCalibrationTsl,
				BOLIDTsl,
				SaveBmpCentreTsl,
				DiskBeginsAfterBreakTsl,
				CompleteDiskImageTsl,
				InvertScanTsl,
				ScanThresholdTsl,
				xp1Tsl,
				yp1Tsl,
				xs1Tsl,
				ys1Tsl,
				x1Tsl,
				y1Tsl,
				x2Tsl,
				y2Tsl,
				x3Tsl,
				y3Tsl,
				x4Tsl,
				y4Tsl,
				x5Tsl,
				y5Tsl,
				x6Tsl,
				y6Tsl,
				ALow1Tsl,
				AHigh1Tsl,
				ALow2Tsl,
				AHigh2Tsl,
				ALow3Tsl,
				AHigh3Tsl,
				ALow4Tsl,
				AHigh4Tsl,
				ALow5Tsl,
				AHigh5Tsl,
				ALow6Tsl,
				AHigh6Tsl,
				ALow7Tsl,
				AHigh7Tsl,
				ALow8Tsl,
				AHigh8Tsl,
				ALow9Tsl,
				AHigh9Tsl,
				ALow10Tsl,
				AHigh10Tsl,
				DBoxPortTsl,
				DBoxSpeedTsl,
				DBoxTypeDownloadTsl,
				DBoxLanguageTsl,
				DBoxOption1Tsl,
				DBoxOption2Tsl,
				DBoxOption3Tsl,
				DBoxOption4Tsl,
				DBoxOption5Tsl,
				DBoxKeepDataTsl,
				DKeyNameTsl,
				OptacKeyNameTsl,
				ID_PK_LgTsl,
				Path1BTsl,
				PathMDTPTsl,
				KeepDataInDBoxTsl,
				KeepDataInDKeyTsl,
				KeepDataInOptacTsl,
				KeepDataIn1BTsl,
				KeepDataInMDTPTsl,
				SolidScanUsedTsl,
				SolidScanIndexTsl,
				ID_PK_LgParcTsl,
				PCSCReadersUsedTsl,
				MainWindowStateTsl,
				SolidScanUsedParcTsl,
				SolidScanIndexParcTsl,
				WindowSizeTsl,
			};
		}

		public void Dispose() {
		}
		#region Properties
        /// <summary>
        /// Each column gets a static FullStr name built as DatatableName plus "." plus the column
        /// name, for example "F_Host.PCName". These are static readonly, not const, so they are
        /// computed at run time in textual order when the class is first initialized.
        /// </summary>
        public static readonly string PCNameFullStr = DatatableName + ".PCName";
        /// <summary>
        /// The setter stores the value exactly as given, null included. No trimming, length check
        /// or change notification happens here.
        /// </summary>
        public string PCName
		{
			get { return _PCName; }
			set { _PCName = value; }
		}
        public static readonly string ShowInterfaceFullStr = DatatableName + ".ShowInterface";
        public bool ShowInterface
		{
			get { return _ShowInterface; }
			set { _ShowInterface = value; }
		}
        public static readonly string AutoCalibrationFullStr = DatatableName + ".AutoCalibration";
        /// <summary>
        /// AutoCalibration is one of the bool columns that default to true, together with
        /// DiskBeginsAfterBreak and the five KeepDataIn flags. Every other bool column starts
        /// false.
        /// </summary>
        public bool AutoCalibration
		{
			get { return _AutoCalibration; }
			set { _AutoCalibration = value; }
		}
        public static readonly string BOLIDFullStr = DatatableName + ".BOLID";
        public bool BOLID
		{
			get { return _BOLID; }
			set { _BOLID = value; }
		}
        public static readonly string SaveBmpCentreFullStr = DatatableName + ".SaveBmpCentre";
        public bool SaveBmpCentre
		{
			get { return _SaveBmpCentre; }
			set { _SaveBmpCentre = value; }
		}
        public static readonly string DiskBeginsAfterBreakFullStr = DatatableName + ".DiskBeginsAfterBreak";
        public bool DiskBeginsAfterBreak
		{
			get { return _DiskBeginsAfterBreak; }
			set { _DiskBeginsAfterBreak = value; }
		}
        public static readonly string CompleteDiskImageFullStr = DatatableName + ".CompleteDiskImage";
        public bool CompleteDiskImage
		{
			get { return _CompleteDiskImage; }
			set { _CompleteDiskImage = value; }
		}
        public static readonly string InvertScanFullStr = DatatableName + ".InvertScan";
        public bool InvertScan
		{
			get { return _InvertScan; }
			set { _InvertScan = value; }
		}
        public static readonly string ScanThresholdFullStr = DatatableName + ".ScanThreshold";
        /// <summary>
        /// The setter accepts any int without clamping: assigning 300 or -5 stores 300 or -5. The
        /// default 110 stays until a setter runs.
        /// </summary>
        public int ScanThreshold
		{
			get { return _ScanThreshold; }
			set { _ScanThreshold = value; }
		}
        /// <summary>
        /// From here the position columns use lower-case names, and their FullStr and Tsl strings
        /// keep that case, for example "F_Host.xp1" and "xp1". Any comparison against these names
        /// with ordinal string equality must use the lower-case form.
        /// </summary>
        public static readonly string xp1FullStr = DatatableName + ".xp1";
		public int xp1 {
			get {return _xp1;}
			set { _xp1 = value; }
		}
        public static readonly string yp1FullStr = DatatableName + ".yp1";
		public int yp1 {
			get {return _yp1;}
			set { _yp1 = value; }
		}
        public static readonly string xs1FullStr = DatatableName + ".xs1";
		public int xs1 {
			get {return _xs1;}
			set { _xs1 = value; }
		}
        public static readonly string ys1FullStr = DatatableName + ".ys1";
		public int ys1 {
			get {return _ys1;}
			set { _ys1 = value; }
		}
        public static readonly string x1FullStr = DatatableName + ".x1";
		/// <summary>
		/// x1 to x6 and y1 to y6 are twelve independent ints with no link between them, so setting
		/// x1 leaves y1 and every other coordinate as it was.
		/// </summary>
		public int x1 {
			get {return _x1;}
			set { _x1 = value; }
		}
        public static readonly string y1FullStr = DatatableName + ".y1";
		public int y1 {
			get {return _y1;}
			set { _y1 = value; }
		}
        public static readonly string x2FullStr = DatatableName + ".x2";
		public int x2 {
			get {return _x2;}
			set { _x2 = value; }
		}
        public static readonly string y2FullStr = DatatableName + ".y2";
		public int y2 {
			get {return _y2;}
			set { _y2 = value; }
		}
        public static readonly string x3FullStr = DatatableName + ".x3";
		public int x3 {
			get {return _x3;}
			set { _x3 = value; }
		}
        public static readonly string y3FullStr = DatatableName + ".y3";
		public int y3 {
			get {return _y3;}
			set { _y3 = value; }
		}
        public static readonly string x4FullStr = DatatableName + ".x4";
		public int x4 {
			get {return _x4;}
			set { _x4 = value; }
		}
        public static readonly string y4FullStr = DatatableName + ".y4";
		public int y4 {
			get {return _y4;}
			set { _y4 = value; }
		}
        public static readonly string x5FullStr = DatatableName + ".x5";
		public int x5 {
			get {return _x5;}
			set { _x5 = value; }
		}
        public static readonly string y5FullStr = DatatableName + ".y5";
		public int y5 {
			get {return _y5;}
			set { _y5 = value; }
		}
        public static readonly string x6FullStr = DatatableName + ".x6";
		public int x6 {
			get {return _x6;}
			set { _x6 = value; }
		}
        public static readonly string y6FullStr = DatatableName + ".y6";
		public int y6 {
			get {return _y6;}
			set { _y6 = value; }
		}
        /// <summary>
        /// ALow and AHigh come in ten numbered pairs, and their setters never compare the two
        /// values. A Host can hold ALow3 = 200 and AHigh3 = 50, and nothing in this class reorders
        /// or rejects that.
        /// </summary>
        public static readonly string ALow1FullStr = DatatableName + ".ALow1";
		public int ALow1 {
			get {return _ALow1;}
			set { _ALow1 = value; }
		}
        public static readonly string AHigh1FullStr = DatatableName + ".AHigh1";
		public int AHigh1 {
			get {return _AHigh1;}
			set { _AHigh1 = value; }
		}
        public static readonly string ALow2FullStr = DatatableName + ".ALow2";
		public int ALow2 {
			get {return _ALow2;}
			set { _ALow2 = value; }
		}
        public static readonly string AHigh2FullStr = DatatableName + ".AHigh2";
		public int AHigh2 {
			get {return _AHigh2;}
			set { _AHigh2 = value; }
		}
        public static readonly string ALow3FullStr = DatatableName + ".ALow3";
		public int ALow3 {
			get {return _ALow3;}
			set { _ALow3 = value; }
		}
        public static readonly string AHigh3FullStr = DatatableName + ".AHigh3";
		public int AHigh3 {
			get {return _AHigh3;}
			set { _AHigh3 = value; }
		}
        public static readonly string ALow4FullStr = DatatableName + ".ALow4";
		public int ALow4 {
			get {return _ALow4;}
			set { _ALow4 = value; }
		}
        public static readonly string AHigh4FullStr = DatatableName + ".AHigh4";
		public int AHigh4 {
			get {return _AHigh4;}
			set { _AHigh4 = value; }
		}
        public static readonly string ALow5FullStr = DatatableName + ".ALow5";
		public int ALow5 {
			get {return _ALow5;}
			set { _ALow5 = value; }
		}
        public static readonly string AHigh5FullStr = DatatableName + ".AHigh5";
		public int AHigh5 {
			get {return _AHigh5;}
			set { _AHigh5 = value; }
		}
        public static readonly string ALow6FullStr = DatatableName + ".ALow6";
		public int ALow6 {
			get {return _ALow6;}
			set { _ALow6 = value; }
		}
        public static readonly string AHigh6FullStr = DatatableName + ".AHigh6";
		public int AHigh6 {
			get {return _AHigh6;}
			set { _AHigh6 = value; }
		}
        public static readonly string ALow7FullStr = DatatableName + ".ALow7";
		public int ALow7 {
			get {return _ALow7;}
			set { _ALow7 = value; }
		}
        public static readonly string AHigh7FullStr = DatatableName + ".AHigh7";
		public int AHigh7 {
			get {return _AHigh7;}
			set { _AHigh7 = value; }
		}
        public static readonly string ALow8FullStr = DatatableName + ".ALow8";
		public int ALow8 {
			get {return _ALow8;}
			set { _ALow8 = value; }
		}
        public static readonly string AHigh8FullStr = DatatableName + ".AHigh8";
		public int AHigh8 {
			get {return _AHigh8;}
			set { _AHigh8 = value; }
		}
        public static readonly string ALow9FullStr = DatatableName + ".ALow9";
		public int ALow9 {
			get {return _ALow9;}
			set { _ALow9 = value; }
		}
        public static readonly string AHigh9FullStr = DatatableName + ".AHigh9";
		public int AHigh9 {
			get {return _AHigh9;}
			set { _AHigh9 = value; }
		}
        /// <summary>
        /// ALow10 and AHigh10 close the series. In each name list the pairs appear as ALow1,
        /// AHigh1, ALow2, AHigh2 and so on, matching the property order above.
        /// </summary>
        public static readonly string ALow10FullStr = DatatableName + ".ALow10";
		public int ALow10 {
			get {return _ALow10;}
			set { _ALow10 = value; }
		}
        public static readonly string AHigh10FullStr = DatatableName + ".AHigh10";
		public int AHigh10 {
			get {return _AHigh10;}
			set { _AHigh10 = value; }
		}
        public static readonly string DBoxPortFullStr = DatatableName + ".DBoxPort";
        /// <summary>
        /// This is a byte property, so assigning from an int needs an explicit cast. An unchecked
        /// cast keeps only the low eight bits: (byte)257 stores 1 and (byte)-1 stores 255.
        /// </summary>
        public byte DBoxPort
		{
			get { return _DBoxPort; }
			set { _DBoxPort = value; }
		}
        public static readonly string DBoxSpeedFullStr = DatatableName + ".DBoxSpeed";
        /// <summary>
        /// DBoxSpeed is the only DBox column typed int, which lets it hold its default of 57600;
        /// that value would not fit in a byte.
        /// </summary>
        public int DBoxSpeed
		{
			get { return _DBoxSpeed; }
			set { _DBoxSpeed = value; }
		}
        public static readonly string DBoxTypeDownloadFullStr = DatatableName + ".DBoxTypeDownload";
        public byte DBoxTypeDownload
		{
			get { return _DBoxTypeDownload; }
			set { _DBoxTypeDownload = value; }
		}
        public static readonly string DBoxLanguageFullStr = DatatableName + ".DBoxLanguage";
        public byte DBoxLanguage
		{
			get { return _DBoxLanguage; }
			set { _DBoxLanguage = value; }
		}
        public static readonly string DBoxOption1FullStr = DatatableName + ".DBoxOption1";
        public byte DBoxOption1
		{
			get { return _DBoxOption1; }
			set { _DBoxOption1 = value; }
		}
        public static readonly string DBoxOption2FullStr = DatatableName + ".DBoxOption2";
        public byte DBoxOption2
		{
			get { return _DBoxOption2; }
			set { _DBoxOption2 = value; }
		}
        public static readonly string DBoxOption3FullStr = DatatableName + ".DBoxOption3";
        public byte DBoxOption3
		{
			get { return _DBoxOption3; }
			set { _DBoxOption3 = value; }
		}
        public static readonly string DBoxOption4FullStr = DatatableName + ".DBoxOption4";
        public byte DBoxOption4
		{
			get { return _DBoxOption4; }
			set { _DBoxOption4 = value; }
		}
        public static readonly string DBoxOption5FullStr = DatatableName + ".DBoxOption5";
        public byte DBoxOption5
		{
			get { return _DBoxOption5; }
			set { _DBoxOption5 = value; }
		}
        public static readonly string DBoxKeepDataFullStr = DatatableName + ".DBoxKeepData";
		/// <summary>
		/// DBoxKeepData is a byte column with default 0, separate from the bool KeepDataInDBox
		/// column further down. Each is read, written and listed on its own.
		/// </summary>
		public byte DBoxKeepData
		{
			get { return _DBoxKeepData; }
			set { _DBoxKeepData = value; }
		}
        public static readonly string DKeyNameFullStr = DatatableName + ".DKeyName";
		public string DKeyName
		{
			get { return _DKeyName; }
			set { _DKeyName = value; }
		}
        public static readonly string OptacKeyNameFullStr = DatatableName + ".OptacKeyName";
		public string OptacKeyName
		{
			get { return _OptacKeyName; }
			set { _OptacKeyName = value; }
		}
        public static readonly string ID_PK_LgFullStr = DatatableName + ".ID_PK_Lg";
		/// <summary>
		/// ID_PK_Lg and ID_PK_LgParc are plain strings here. Setting them performs no lookup and no
		/// check that a matching row exists elsewhere.
		/// </summary>
		public string ID_PK_Lg
		{
			get { return _ID_PK_Lg; }
			set { _ID_PK_Lg = value; }
		}
        public static readonly string Path1BFullStr = DatatableName + ".Path1B";
		public string Path1B
		{
			get { return _Path1B; }
			set { _Path1B = value; }
		}
        public static readonly string PathMDTPFullStr = DatatableName + ".PathMDTP";
		public string PathMDTP
		{
			get { return _PathMDTP; }
			set { _PathMDTP = value; }
		}
        public static readonly string KeepDataInDBoxFullStr = DatatableName + ".KeepDataInDBox";
		public bool KeepDataInDBox
		{
			get { return _KeepDataInDBox; }
			set { _KeepDataInDBox = value; }
		}
        public static readonly string KeepDataInDKeyFullStr = DatatableName + ".KeepDataInDKey";
		public bool KeepDataInDKey
		{
			get { return _KeepDataInDKey; }
			set { _KeepDataInDKey = value; }
		}
        public static readonly string KeepDataInOptacFullStr = DatatableName + ".KeepDataInOptac";
		public bool KeepDataInOptac
		{
			get { return _KeepDataInOptac; }
			set { _KeepDataInOptac = value; }
		}
        public static readonly string KeepDataIn1BFullStr = DatatableName + ".KeepDataIn1B";
		public bool KeepDataIn1B
		{
			get { return _KeepDataIn1B; }
			set { _KeepDataIn1B = value; }
		}
        public static readonly string KeepDataInMDTPFullStr = DatatableName + ".KeepDataInMDTP";
		public bool KeepDataInMDTP
		{
			get { return _KeepDataInMDTP; }
			set { _KeepDataInMDTP = value; }
		}
        public static readonly string SolidScanUsedFullStr = DatatableName + ".SolidScanUsed";
		public bool SolidScanUsed
		{
			get { return _SolidScanUsed; }
			set { _SolidScanUsed = value; }
		}
        public static readonly string SolidScanIndexFullStr = DatatableName + ".SolidScanIndex";
		/// <summary>
		/// SolidScanIndex is independent of SolidScanUsed. Clearing the flag leaves the index as it
		/// was, and setting an index does not raise the flag; the Parc pair behaves the same way.
		/// </summary>
		public int SolidScanIndex
		{
			get { return _SolidScanIndex; }
			set { _SolidScanIndex = value; }
		}
        public static readonly string ID_PK_LgParcFullStr = DatatableName + ".ID_PK_LgParc";
		public string ID_PK_LgParc
		{
			get { return _ID_PK_LgParc; }
			set { _ID_PK_LgParc = value; }
		}
        /// <summary>
        /// PCSCReadersUsed is a single string column. Whatever text callers put in it is stored and
        /// returned unchanged, with no splitting or validation here.
        /// </summary>
        public static readonly string PCSCReadersUsedFullStr = DatatableName + ".PCSCReadersUsed";
		public string PCSCReadersUsed
		{
			get { return _PCSCReadersUsed; }
			set { _PCSCReadersUsed = value; }
		}
        public static readonly string MainWindowStateFullStr = DatatableName + ".MainWindowState";
		/// <summary>
		/// MainWindowState is a byte like the DBox fields, so only 0 to 255 fit. The default 0 is
		/// returned until a value is assigned.
		/// </summary>
		public byte MainWindowState
		{
			get { return _MainWindowState; }
			set { _MainWindowState = value; }
		}
        public static readonly string SolidScanUsedParcFullStr = DatatableName + ".SolidScanUsedParc";
		public bool SolidScanUsedParc
		{
			get { return _SolidScanUsedParc; }
			set { _SolidScanUsedParc = value; }
		}
        public static readonly string SolidScanIndexParcFullStr = DatatableName + ".SolidScanIndexParc";
		public int SolidScanIndexParc
		{
			get { return _SolidScanIndexParc; }
			set { _SolidScanIndexParc = value; }
		}
        public static readonly string WindowSizeFullStr = DatatableName + ".WindowSize";
		/// <summary>
		/// The getter returns the stored string as is, so a fresh Host gives "1290; 774" and any
		/// later value comes back exactly as it was set.
		/// </summary>
		public string WindowSize
		{
			get { return _WindowSize; }
			set { _WindowSize = value; }
		}
		#endregion
        #region Full str properties
        /// <summary>
        /// This static list is built once, from the FullStr fields above, when the class is first
        /// initialized. Static initializers run in textual order, so every field it names must be
        /// declared above it; one declared below would still be null and would enter the list as
        /// null. readonly fixes only the reference, so Add or Remove on this list changes it for
        /// every user of the class.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>(){
                PCNameFullStr,
                ShowInterfaceFullStr,
                AutoCalibrationFullStr,
                BOLIDFullStr,
                SaveBmpCentreFullStr,
                DiskBeginsAfterBreakFullStr,
                CompleteDiskImageFullStr,
                InvertScanFullStr,
                ScanThresholdFullStr,
                xp1FullStr,
                yp1FullStr,
                xs1FullStr,
                ys1FullStr,
                x1FullStr,
                y1FullStr,
                x2FullStr,
                y2FullStr,
                x3FullStr,
                y3FullStr,
                x4FullStr,
                y4FullStr,
                x5FullStr,
                y5FullStr,
                x6FullStr,
                y6FullStr,
                ALow1FullStr,
                AHigh1FullStr,
                ALow2FullStr,
                AHigh2FullStr,
                ALow3FullStr,
                AHigh3FullStr,
                ALow4FullStr,
                AHigh4FullStr,
                ALow5FullStr,
                AHigh5FullStr,
                ALow6FullStr,
                AHigh6FullStr,
                ALow7FullStr,
                AHigh7FullStr,
                ALow8FullStr,
                AHigh8FullStr,
                ALow9FullStr,
                AHigh9FullStr,
                ALow10FullStr,
                AHigh10FullStr,
                DBoxPortFullStr,
                DBoxSpeedFullStr,
                DBoxTypeDownloadFullStr,
                DBoxLanguageFullStr,
                DBoxOption1FullStr,
                DBoxOption2FullStr,
                DBoxOption3FullStr,
                DBoxOption4FullStr,
                DBoxOption5FullStr,
                DBoxKeepDataFullStr,
                DKeyNameFullStr,
                OptacKeyNameFullStr,
                ID_PK_LgFullStr,
                Path1BFullStr,
                PathMDTPFullStr,
                KeepDataInDBoxFullStr,
                KeepDataInDKeyFullStr,
                KeepDataInOptacFullStr,
                KeepDataIn1BFullStr,
                KeepDataInMDTPFullStr,
                SolidScanUsedFullStr,
                SolidScanIndexFullStr,
                ID_PK_LgParcFullStr,
                PCSCReadersUsedFullStr,
                MainWindowStateFullStr,
                SolidScanUsedParcFullStr,
                SolidScanIndexParcFullStr,
                WindowSizeFullStr,
                };
        #endregion
        #region Truncated properties
        /// <summary>
        /// These are the bare column names, equal to the property names and to the text after
        /// "F_Host." in the FullStr fields; for example, PCNameTsl is "PCName". InitHost reads them
        /// while building an instance, and static initialization has completed before any instance
        /// constructor runs.
        /// </summary>
        public static readonly string PCNameTsl = "PCName";
        public static readonly string ShowInterfaceTsl = "ShowInterface";
        public static readonly string AutoCalibrationTsl = "AutoCalibration";
        public static readonly string BOLIDTsl = "BOLID";
        public static readonly string SaveBmpCentreTsl = "SaveBmpCentre";
        public static readonly string DiskBeginsAfterBreakTsl = "DiskBeginsAfterBreak";
        public static readonly string CompleteDiskImageTsl = "CompleteDiskImage";
        public static readonly string InvertScanTsl = "InvertScan";
        public static readonly string ScanThresholdTsl = "ScanThreshold";
        public static readonly string xp1Tsl = "xp1";
        public static readonly string yp1Tsl = "yp1";
        public static readonly string xs1Tsl = "xs1";
        public static readonly string ys1Tsl = "ys1";
        public static readonly string x1Tsl = "x1";
        public static readonly string y1Tsl = "y1";
        public static readonly string x2Tsl = "x2";
        public static readonly string y2Tsl = "y2";
        public static readonly string x3Tsl = "x3";
        public static readonly string y3Tsl = "y3";
        public static readonly string x4Tsl = "x4";
        public static readonly string y4Tsl = "y4";
        public static readonly string x5Tsl = "x5";
        public static readonly string y5Tsl = "y5";
        public static readonly string x6Tsl = "x6";
        public static readonly string y6Tsl = "y6";
        public static readonly string ALow1Tsl = "ALow1";
        public static readonly string AHigh1Tsl = "AHigh1";
        public static readonly string ALow2Tsl = "ALow2";
        public static readonly string AHigh2Tsl = "AHigh2";
        public static readonly string ALow3Tsl = "ALow3";
        public static readonly string AHigh3Tsl = "AHigh3";
        public static readonly string ALow4Tsl = "ALow4";
        public static readonly string AHigh4Tsl = "AHigh4";
        public static readonly string ALow5Tsl = "ALow5";
        public static readonly string AHigh5Tsl = "AHigh5";
        public static readonly string ALow6Tsl = "ALow6";
        public static readonly string AHigh6Tsl = "AHigh6";
        public static readonly string ALow7Tsl = "ALow7";
        public static readonly string AHigh7Tsl = "AHigh7";
        public static readonly string ALow8Tsl = "ALow8";
        public static readonly string AHigh8Tsl = "AHigh8";
        public static readonly string ALow9Tsl = "ALow9";
        public static readonly string AHigh9Tsl = "AHigh9";
        public static readonly string ALow10Tsl = "ALow10";
        public static readonly string AHigh10Tsl = "AHigh10";
        public static readonly string DBoxPortTsl = "DBoxPort";
        public static readonly string DBoxSpeedTsl = "DBoxSpeed";
        public static readonly string DBoxTypeDownloadTsl = "DBoxTypeDownload";
        public static readonly string DBoxLanguageTsl = "DBoxLanguage";
        public static readonly string DBoxOption1Tsl = "DBoxOption1";
        public static readonly string DBoxOption2Tsl = "DBoxOption2";
        public static readonly string DBoxOption3Tsl = "DBoxOption3";
        public static readonly string DBoxOption4Tsl = "DBoxOption4";
        public static readonly string DBoxOption5Tsl = "DBoxOption5";
        public static readonly string DBoxKeepDataTsl = "DBoxKeepData";
        public static readonly string DKeyNameTsl = "DKeyName";
        public static readonly string OptacKeyNameTsl = "OptacKeyName";
        public static readonly string ID_PK_LgTsl = "ID_PK_Lg";
        public static readonly string Path1BTsl = "Path1B";
        public static readonly string PathMDTPTsl = "PathMDTP";
        public static readonly string KeepDataInDBoxTsl = "KeepDataInDBox";
        public static readonly string KeepDataInDKeyTsl = "KeepDataInDKey";
        public static readonly string KeepDataInOptacTsl = "KeepDataInOptac";
        public static readonly string KeepDataIn1BTsl = "KeepDataIn1B";
        public static readonly string KeepDataInMDTPTsl = "KeepDataInMDTP";
        public static readonly string SolidScanUsedTsl = "SolidScanUsed";
        public static readonly string SolidScanIndexTsl = "SolidScanIndex";
        public static readonly string ID_PK_LgParcTsl = "ID_PK_LgParc";
        public static readonly string PCSCReadersUsedTsl = "PCSCReadersUsed";
        public static readonly string MainWindowStateTsl = "MainWindowState";
        public static readonly string SolidScanUsedParcTsl = "SolidScanUsedParc";
        public static readonly string SolidScanIndexParcTsl = "SolidScanIndexParc";
        public static readonly string WindowSizeTsl = "WindowSize";
        /// <summary>
        /// Holds the same names as the saving list but with FkBusinessObject.PkIdPropertyName
        /// placed first, giving 74 entries against 73. Code that pairs this list by index with
        /// AllPropertiesFullStr or the saving list must allow for that one-place shift. Like
        /// AllPropertiesFullStr, it must stay below the Tsl fields it reads.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>(){
                FkBusinessObject.PkIdPropertyName,
                PCNameTsl,
                ShowInterfaceTsl,
                AutoCalibrationTsl,
                BOLIDTsl,
                SaveBmpCentreTsl,
                DiskBeginsAfterBreakTsl,
                CompleteDiskImageTsl,
                InvertScanTsl,
                ScanThresholdTsl,
                xp1Tsl,
                yp1Tsl,
                xs1Tsl,
                ys1Tsl,
                x1Tsl,
                y1Tsl,
                x2Tsl,
                y2Tsl,
                x3Tsl,
                y3Tsl,
                x4Tsl,
                y4Tsl,
                x5Tsl,
                y5Tsl,
                x6Tsl,
                y6Tsl,
                ALow1Tsl,
                AHigh1Tsl,
                ALow2Tsl,
                AHigh2Tsl,
                ALow3Tsl,
                AHigh3Tsl,
                ALow4Tsl,
                AHigh4Tsl,
                ALow5Tsl,
                AHigh5Tsl,
                ALow6Tsl,
                AHigh6Tsl,
                ALow7Tsl,
                AHigh7Tsl,
                ALow8Tsl,
                AHigh8Tsl,
                ALow9Tsl,
                AHigh9Tsl,
                ALow10Tsl,
                AHigh10Tsl,
                DBoxPortTsl,
                DBoxSpeedTsl,
                DBoxTypeDownloadTsl,
                DBoxLanguageTsl,
                DBoxOption1Tsl,
                DBoxOption2Tsl,
                DBoxOption3Tsl,
                DBoxOption4Tsl,
                DBoxOption5Tsl,
                DBoxKeepDataTsl,
                DKeyNameTsl,
                OptacKeyNameTsl,
                ID_PK_LgTsl,
                Path1BTsl,
                PathMDTPTsl,
                KeepDataInDBoxTsl,
                KeepDataInDKeyTsl,
                KeepDataInOptacTsl,
                KeepDataIn1BTsl,
                KeepDataInMDTPTsl,
                SolidScanUsedTsl,
                SolidScanIndexTsl,
                ID_PK_LgParcTsl,
                PCSCReadersUsedTsl,
                MainWindowStateTsl,
                SolidScanUsedParcTsl,
                SolidScanIndexParcTsl,
                WindowSizeTsl,
                };
        #endregion 
    }
}
