/*
 * Represents one row of the R_KCC_AssosiatedMaterial table as an object with a property for each
 * column. Every property reads and writes its own private field directly, and only DistributionKey
 * changes the value it is given. The constructor calls InitKCC_AssosiatedMaterial, which hands the
 * inherited TableName, PrimaryKey and _allPropertiesSaving members the table name, the key column
 * and the columns to save. Static strings give each column's bare name and its table-qualified
 * name, with a static list of each kind. The static fields are set before any instance exists, so
 * the save list is never built from null names.
 */
using System;
using System.Collections.Generic;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Holds values only: apart from the cap in DistributionKey, nothing here checks or links
	/// fields, and nothing here reads or writes the database.
	/// </summary>
	public class KCC_AssosiatedMaterial : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		#region Properties
		/// <summary>Name of the database table KCC_AssosiatedMaterial.</summary>
		public const string DatatableName = "R_KCC_AssosiatedMaterial";
		/// <summary>Name of the table primary Key column.</summary>
		private const string PrimaryKeyColumn = "PK_RKCC_AM";
		/// <summary>PrimaryKey name with tableName</summary>
		public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;
		#endregion
		#region Public fields
		/// <summary>
		/// Stored exactly as assigned, day and time of day included; nothing moves the value to the
		/// start of a month.
		/// </summary>
		public DateTime DtRefMonth
		{
			get { return _DtRefMonth;}
			set { _DtRefMonth = value;}
		}
		public string ID_Material
		{
			get { return _ID_Material;}
			set { _ID_Material = value;}
		}
		/// <summary>
		/// Being a byte, this only holds 0 to 255, so a wider number must be cast by the caller
		/// before assignment.
		/// </summary>
		public byte MaterialModel
		{
			get { return _MaterialModel;}
			set { _MaterialModel = value;}
		}
		public DateTime AuditTimeStamp
		{
			get { return _AuditTimeStamp;}
			set { _AuditTimeStamp = value;}
		}
		public string ID_MaterialAttached
		{
			get { return _ID_MaterialAttached;}
			set { _ID_MaterialAttached = value;}
		}
		/// <summary>
		/// Has the same 0 to 255 byte range as MaterialModel.
		/// </summary>
		public byte MaterialModelAttached
		{
			get { return _MaterialModelAttached;}
			set { _MaterialModelAttached = value;}
		}
		public string ID_C_AssociatedMaterial
		{
			get { return _ID_C_AssociatedMaterial;}
			set { _ID_C_AssociatedMaterial = value;}
		}
		public string AssociatedMaterialLabel
		{
			get { return _AssociatedMaterialLabel;}
			set { _AssociatedMaterialLabel = value;}
		}
		/// <summary>
		/// Each value from the label onward has a paired bool flag named with a Manual suffix. The
		/// setters never touch the flag, so setting a value leaves its flag as it was.
		/// </summary>
		public bool AssociatedMaterialLabelManual
		{
			get { return _AssociatedMaterialLabelManual;}
			set { _AssociatedMaterialLabelManual = value;}
		}
		/// <summary>
		/// A double, so amounts are binary floating point and may not hold decimal fractions
		/// exactly.
		/// </summary>
		public double AssociatedMaterialAmount
		{
			get { return _AssociatedMaterialAmount;}
			set { _AssociatedMaterialAmount = value;}
		}
		public bool AssociatedMaterialAmountManual
		{
			get { return _AssociatedMaterialAmountManual;}
			set { _AssociatedMaterialAmountManual = value;}
		}
		public int NbDaysAssocied
		{
			get { return _NbDaysAssocied;}
			set { _NbDaysAssocied = value;}
		}
		public bool NbDaysAssociedManual
		{
			get { return _NbDaysAssociedManual;}
			set { _NbDaysAssociedManual = value;}
		}
		/// <summary>
		/// Only an upper cap applies: 150 becomes 100, while 100 or less, negatives included, is
		/// stored as given.
		/// </summary>
		public int DistributionKey
		{
			get { return _DistributionKey;}
			// The incoming value is reassigned before storing, so a read after setting 250 returns
			// 100, not 250.
			set { if(value > 100) value = 100; _DistributionKey = value;}
		}
		public bool DistributionKeyManual
		{
			get { return _DistributionKeyManual;}
			set { _DistributionKeyManual = value;}
		}
		#endregion
		#region Private field
		/// <summary>
		/// Date fields start at the shared EmptyValues.DATETIME constant rather than DateTime's
		/// default, so code comparing against that constant sees an unset date on a new object.
		/// </summary>
		private DateTime _DtRefMonth = EmptyValues.DATETIME;
		/// <summary>
		/// Strings start empty and numbers start at zero, so a new object returns no null string
		/// until a caller assigns null, which the setters accept.
		/// </summary>
		private string _ID_Material = string.Empty;
		private byte _MaterialModel = 0;
		private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
		private string _ID_MaterialAttached = string.Empty;
		private byte _MaterialModelAttached = 0;
		private string _ID_C_AssociatedMaterial = string.Empty;
		private string _AssociatedMaterialLabel = string.Empty;
		/// <summary>
		/// All Manual flags start false.
		/// </summary>
		private bool _AssociatedMaterialLabelManual = false;
		private double _AssociatedMaterialAmount = 0d;
		private bool _AssociatedMaterialAmountManual = false;
		private int _NbDaysAssocied = 0;
		private bool _NbDaysAssociedManual = false;
		/// <summary>
		/// Starts at 0, inside the cap, so no setter call is needed to keep the stored value at or
		/// below 100.
		/// </summary>
		private int _DistributionKey = 0;
		private bool _DistributionKeyManual = false;
		#endregion
		#region Constructor
		/// <summary>
		/// Because the constructor runs the mapping setup, a new instance already knows its table,
		/// key and save columns before any property is set.
		/// </summary>
		public KCC_AssosiatedMaterial()
		{
			// Removing this call would leave TableName, PrimaryKey and the save list unset on new
			// instances.
			InitKCC_AssosiatedMaterial();
		}
		
		/// <summary>
		/// Public, so it can be called again later; each call sets the same table and key and
		/// replaces _allPropertiesSaving with a fresh list built from the same names. The list has
		/// the fifteen data columns in the order the properties are declared. Unlike
		/// AllPropertiesTsl, it leaves out PkIdPropertyName, so the key is not among the columns
		/// named for saving. A column added to the class must also be added here, or it is left out
		/// of the save list.
		/// </summary>
		public void InitKCC_AssosiatedMaterial()
		{
			//Table name relative to this business object for any automatic sql transaction.
			TableName = DatatableName;
			//Primary column for any automatic queries.
			PrimaryKey = PrimaryKeyColumn;
			//get all properties for saving purpose.
			_allPropertiesSaving = new List<string>
			{	DtRefMonthTsl,
				ID_MaterialTsl,
				MaterialModelTsl,
				AuditTimeStampTsl,
				ID_MaterialAttachedTsl,
				MaterialModelAttachedTsl,
				ID_C_AssociatedMaterialTsl,
				AssociatedMaterialLabelTsl,
				AssociatedMaterialLabelManualTsl,
				AssociatedMaterialAmountTsl,
				AssociatedMaterialAmountManualTsl,
				NbDaysAssociedTsl,
				NbDaysAssociedManualTsl,
				DistributionKeyTsl,
				DistributionKeyManualTsl
			};
		}
		#endregion
		#region Dispose
		/// <summary>
		/// Standard method from the IDisposable interface.
		/// </summary>
		public void Dispose()
		{
		}		
		#endregion Dispose

		#region Tools
		#region Static Fields FullNames
		/// <summary>tablename.fieldName of field DtRefMonth </summary>
		public static readonly string DtRefMonthFullStr = DatatableName + ".DtRefMonth";
		/// <summary>tablename.fieldName of field ID_Material </summary>
		public static readonly string ID_MaterialFullStr = DatatableName + ".ID_Material";
		/// <summary>tablename.fieldName of field MaterialModel </summary>
		public static readonly string MaterialModelFullStr = DatatableName + ".MaterialModel";
		/// <summary>tablename.fieldName of field AuditTimeStamp </summary>
		public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
		/// <summary>tablename.fieldName of field ID_MaterialAttached </summary>
		public static readonly string ID_MaterialAttachedFullStr = DatatableName + ".ID_MaterialAttached";
		/// <summary>tablename.fieldName of field MaterialModelAttached </summary>
		public static readonly string MaterialModelAttachedFullStr = DatatableName + ".MaterialModelAttached";
		/// <summary>tablename.fieldName of field ID_C_AssociatedMaterial </summary>
		public static readonly string ID_C_AssociatedMaterialFullStr = DatatableName + ".ID_C_AssociatedMaterial";
		/// <summary>tablename.fieldName of field AssociatedMaterialLabel </summary>
		public static readonly string AssociatedMaterialLabelFullStr = DatatableName + ".AssociatedMaterialLabel";
		/// <summary>tablename.fieldName of field AssociatedMaterialLabelManual </summary>
		public static readonly string AssociatedMaterialLabelManualFullStr = DatatableName + ".AssociatedMaterialLabelManual";
		/// <summary>tablename.fieldName of field AssociatedMaterialAmount </summary>
		public static readonly string AssociatedMaterialAmountFullStr = DatatableName + ".AssociatedMaterialAmount";
		/// <summary>tablename.fieldName of field AssociatedMaterialAmountManual </summary>
		public static readonly string AssociatedMaterialAmountManualFullStr = DatatableName + ".AssociatedMaterialAmountManual";
		/// <summary>tablename.fieldName of field NbDaysAssocied </summary>
		public static readonly string NbDaysAssociedFullStr = DatatableName + ".NbDaysAssocied";
		/// <summary>tablename.fieldName of field NbDaysAssociedManual </summary>
		public static readonly string NbDaysAssociedManualFullStr = DatatableName + ".NbDaysAssociedManual";
		/// <summary>tablename.fieldName of field DistributionKey </summary>
		public static readonly string DistributionKeyFullStr = DatatableName + ".DistributionKey";
		/// <summary>tablename.fieldName of field DistributionKeyManual </summary>
		public static readonly string DistributionKeyManualFullStr = DatatableName + ".DistributionKeyManual";
		#endregion Static Fields FullNames
		#region Static Fields FullNames list
		/// <summary>List of Full field name (ItemSource.ItemField) </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>(){DtRefMonthFullStr,ID_MaterialFullStr,MaterialModelFullStr,AuditTimeStampFullStr,ID_MaterialAttachedFullStr,MaterialModelAttachedFullStr,ID_C_AssociatedMaterialFullStr,AssociatedMaterialLabelFullStr,AssociatedMaterialLabelManualFullStr,AssociatedMaterialAmountFullStr,AssociatedMaterialAmountManualFullStr,NbDaysAssociedFullStr,NbDaysAssociedManualFullStr,DistributionKeyFullStr,DistributionKeyManualFullStr};
		#endregion Static Fields FullNames list
		#region Static Fields TableStructure
		/// <summary> DtRefMonthTsl.</summary>
		public static readonly string DtRefMonthTsl = "DtRefMonth";
		/// <summary> ID_MaterialTsl.</summary>
		public static readonly string ID_MaterialTsl = "ID_Material";
		/// <summary> MaterialModelTsl.</summary>
		public static readonly string MaterialModelTsl = "MaterialModel";
		/// <summary> AuditTimeStampTsl.</summary>
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		/// <summary> ID_MaterialAttachedTsl.</summary>
		public static readonly string ID_MaterialAttachedTsl = "ID_MaterialAttached";
		/// <summary> MaterialModelAttachedTsl.</summary>
		public static readonly string MaterialModelAttachedTsl = "MaterialModelAttached";
		/// <summary> ID_C_AssociatedMaterialTsl.</summary>
		public static readonly string ID_C_AssociatedMaterialTsl = "ID_C_AssociatedMaterial";
		/// <summary> AssociatedMaterialLabelTsl.</summary>
		public static readonly string AssociatedMaterialLabelTsl = "AssociatedMaterialLabel";
		/// <summary> AssociatedMaterialLabelManualTsl.</summary>
		public static readonly string AssociatedMaterialLabelManualTsl = "AssociatedMaterialLabelManual";
		/// <summary> AssociatedMaterialAmountTsl.</summary>
		public static readonly string AssociatedMaterialAmountTsl = "AssociatedMaterialAmount";
		/// <summary> AssociatedMaterialAmountManualTsl.</summary>
		public static readonly string AssociatedMaterialAmountManualTsl = "AssociatedMaterialAmountManual";
		/// <summary> NbDaysAssociedTsl.</summary>
		public static readonly string NbDaysAssociedTsl = "NbDaysAssocied";
		/// <summary> NbDaysAssociedManualTsl.</summary>
		public static readonly string NbDaysAssociedManualTsl = "NbDaysAssociedManual";
		/// <summary> DistributionKeyTsl.</summary>
		public static readonly string DistributionKeyTsl = "DistributionKey";
		/// <summary> DistributionKeyManualTsl.</summary>
		public static readonly string DistributionKeyManualTsl = "DistributionKeyManual";
		#endregion
		#region Static Fields TableStructure list
		/// <summary>List of tablestructure fieldnames. </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>(){PkIdPropertyName,DtRefMonthTsl,ID_MaterialTsl,MaterialModelTsl,AuditTimeStampTsl,ID_MaterialAttachedTsl,MaterialModelAttachedTsl,ID_C_AssociatedMaterialTsl,AssociatedMaterialLabelTsl,AssociatedMaterialLabelManualTsl,AssociatedMaterialAmountTsl,AssociatedMaterialAmountManualTsl,NbDaysAssociedTsl,NbDaysAssociedManualTsl,DistributionKeyTsl,DistributionKeyManualTsl};
		#endregion Static Fields TableStructure list
		#endregion
	}
}
