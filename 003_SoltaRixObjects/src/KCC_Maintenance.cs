/*
 * Carries one row of table R_KCC_Maintenance: a reference month, a material id and model, a
 * third-party id, a real cost, a repair order label, a parent id, an audit timestamp and several
 * flags. Each column has a private field behind a plain property, a bare-name constant and a
 * "R_KCC_Maintenance.column" constant. The constructor calls InitKCC_Maintenance, which registers
 * the table, the key column PK_RKCC_M and the thirteen columns to save on the FkBusinessObject
 * base. Nothing in the class ties paired fields such as MaintenanceRealCost and
 * MaintenanceRealCostManual together; callers set each one on its own.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;
	

namespace SoltaRix.Objects
{
	public class KCC_Maintenance : FkBusinessObject, IDisposable
	{
		/// <summary>
		/// Date fields start at EmptyValues.DATETIME, while strings start at string.Empty and
		/// numbers and flags at 0 or false. An unset field is therefore recognised by a different
		/// marker depending on its type.
		/// </summary>
		private DateTime _DtRefMonth = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		private string _ID_Material = string.Empty;
		private byte _MaterialModel = 0;
		private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		private string _ID_F_Third = string.Empty;
		private double _MaintenanceRealCost = 0;
		private bool _MaintenanceRealCostManual = false;
		private string _ID_R_Maintenance = string.Empty;
		private string _RepairOrderLabel = string.Empty;
		private bool _RepairOrderLabelManual = false;
		private bool _IsManualRecord = false;
		private bool _MoveRecordToNext = false;
		private string _ID_Parent = string.Empty;

		public const string DatatableName = "R_KCC_Maintenance";
		private const string PrimaryKeyColumn = "PK_RKCC_M";
		/// <summary>
		/// Evaluates to "R_KCC_Maintenance.PK_RKCC_M".
		/// </summary>
		public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

		public DateTime DtRefMonth
		{
			get { return _DtRefMonth; }
			set { _DtRefMonth = value; }
		}

		public string ID_Material
		{
			get { return _ID_Material; }
			set { _ID_Material = value; }
		}

		public byte MaterialModel
		{
			get { return _MaterialModel; }
			set { _MaterialModel = value; }
		}

		public DateTime AuditTimeStamp
		{
			get { return _AuditTimeStamp; }
			set { _AuditTimeStamp = value; }
		}

		public string ID_F_Third
		{
			get { return _ID_F_Third; }
			set { _ID_F_Third = value; }
		}

		public double MaintenanceRealCost
		{
			get { return _MaintenanceRealCost; }
			set { _MaintenanceRealCost = value; }
		}

		public bool MaintenanceRealCostManual
		{
			get { return _MaintenanceRealCostManual; }
			set { _MaintenanceRealCostManual = value; }
		}

		public string ID_R_Maintenance
		{
			get { return _ID_R_Maintenance; }
			set { _ID_R_Maintenance = value; }
		}

		public string RepairOrderLabel
		{
			get { return _RepairOrderLabel; }
			set { _RepairOrderLabel = value; }
		}

		public bool RepairOrderLabelManual
		{
			get { return _RepairOrderLabelManual; }
			set { _RepairOrderLabelManual = value; }
		}

		public bool IsManualRecord
		{
			get { return _IsManualRecord; }
			set { _IsManualRecord = value; }
		}

		public bool MoveRecordToNext
		{
			get { return _MoveRecordToNext; }
			set { _MoveRecordToNext = value; }
		}

		public string ID_Parent
		{
			get { return _ID_Parent; }
			set { _ID_Parent = value; }
		}

		#region Full stringuified properties names
		public static readonly string DtRefMonthFullStr = DatatableName + ".DtRefMonth" ;
		public static readonly string ID_MaterialFullStr = DatatableName + ".ID_Material" ;
		public static readonly string MaterialModelFullStr = DatatableName + ".MaterialModel" ;
		public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp" ;
		public static readonly string ID_F_ThirdFullStr = DatatableName + ".ID_F_Third" ;
		public static readonly string MaintenanceRealCostFullStr = DatatableName + ".MaintenanceRealCost" ;
		public static readonly string MaintenanceRealCostManualFullStr = DatatableName + ".MaintenanceRealCostManual" ;
		public static readonly string ID_R_MaintenanceFullStr = DatatableName + ".ID_R_Maintenance" ;
		public static readonly string RepairOrderLabelFullStr = DatatableName + ".RepairOrderLabel" ;
		public static readonly string RepairOrderLabelManualFullStr = DatatableName + ".RepairOrderLabelManual" ;
		public static readonly string IsManualRecordFullStr = DatatableName + ".IsManualRecord" ;
		public static readonly string MoveRecordToNextFullStr = DatatableName + ".MoveRecordToNext" ;
		public static readonly string ID_ParentFullStr = DatatableName + ".ID_Parent" ;

		/// <summary>
		/// Thirteen entries in the same order as the fields. Static initialisers run top to bottom,
		/// so this list must stay after the fields it is built from, or it would get null entries.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string> { DtRefMonthFullStr, ID_MaterialFullStr, MaterialModelFullStr, AuditTimeStampFullStr, ID_F_ThirdFullStr, MaintenanceRealCostFullStr, MaintenanceRealCostManualFullStr, ID_R_MaintenanceFullStr, RepairOrderLabelFullStr, RepairOrderLabelManualFullStr, IsManualRecordFullStr, MoveRecordToNextFullStr, ID_ParentFullStr };
		#endregion

		#region Simple properties names
		public static readonly string DtRefMonthTsl = "DtRefMonth";
		public static readonly string ID_MaterialTsl = "ID_Material";
		public static readonly string MaterialModelTsl = "MaterialModel";
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		public static readonly string ID_F_ThirdTsl = "ID_F_Third";
		public static readonly string MaintenanceRealCostTsl = "MaintenanceRealCost";
		public static readonly string MaintenanceRealCostManualTsl = "MaintenanceRealCostManual";
		public static readonly string ID_R_MaintenanceTsl = "ID_R_Maintenance";
		public static readonly string RepairOrderLabelTsl = "RepairOrderLabel";
		public static readonly string RepairOrderLabelManualTsl = "RepairOrderLabelManual";
		public static readonly string IsManualRecordTsl = "IsManualRecord";
		public static readonly string MoveRecordToNextTsl = "MoveRecordToNext";
		public static readonly string ID_ParentTsl = "ID_Parent";

		/// <summary>
		/// Fourteen entries: the inherited PkIdPropertyName first, then the same thirteen columns
		/// as the saving list.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string> { PkIdPropertyName, DtRefMonthTsl, ID_MaterialTsl, MaterialModelTsl, AuditTimeStampTsl, ID_F_ThirdTsl, MaintenanceRealCostTsl, MaintenanceRealCostManualTsl, ID_R_MaintenanceTsl, RepairOrderLabelTsl, RepairOrderLabelManualTsl, IsManualRecordTsl, MoveRecordToNextTsl, ID_ParentTsl };
		#endregion


		#region constructors

		public KCC_Maintenance()
		{
			InitKCC_Maintenance();
		}

		/// <summary>
		/// Can be called again on a live instance; it reassigns the table name and key and replaces
		/// the saving list, but leaves field values untouched.
		/// </summary>
		public void InitKCC_Maintenance()
		{
			this.TableName = DatatableName;
			this.PrimaryKey = PrimaryKeyColumn;

			// A new column has to be added here as well as to the field, the property and both
			// static name lists; a name missing here is absent from the list the base receives for
			// saving.
			this._allPropertiesSaving = new List<string>()
			{
				DtRefMonthTsl,
				ID_MaterialTsl,
				MaterialModelTsl,
				AuditTimeStampTsl,
				ID_F_ThirdTsl,
				MaintenanceRealCostTsl,
				MaintenanceRealCostManualTsl,
				ID_R_MaintenanceTsl,
				RepairOrderLabelTsl,
				RepairOrderLabelManualTsl,
				IsManualRecordTsl,
				MoveRecordToNextTsl,
				ID_ParentTsl
			};
		}

		#endregion constructors

		/// <summary>
		/// Releases nothing.
		/// </summary>
		public void Dispose()
		{

		}
	}
}
