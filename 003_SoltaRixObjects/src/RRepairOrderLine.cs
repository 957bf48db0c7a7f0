/*
 * Holds one row of the R_RepairOrderLine table as a business object built on FkBusinessObject.
 * Each column has a private field with an empty or zero default and a get/set property that stores
 * the value unchanged. The constructor calls InitRRepairOrderLine, which tells the base class the
 * table name and key column and fills the instance list _allPropertiesSaving with the short names
 * of the 26 columns. Two static lists publish the same names: one qualified by table name, and one
 * short, led by PkIdPropertyName. A new column has to be added as a field, a property, two name
 * constants and an entry in all three lists.
 */
using System;
using System.Collections.Generic;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;
using SL_Business.Objects;

namespace SoltaRix.Objects
{

	/// <summary>
	/// The only logic beyond storage is the setup in InitRRepairOrderLine. Disposal does nothing,
	/// so instances own nothing that needs releasing.
	/// </summary>
	public class RRepairOrderLine : FkBusinessObject, IDisposable
	{
		/// <summary>
		/// These strings are literal copies of the table and key names, so renaming a database
		/// column means editing them here and in the name constants below.
		/// </summary>
		public const string DatatableName = "R_RepairOrderLine";
		/// <summary>
		/// The column name is private, while the table-qualified form PrimaryKeyWithTableName is
		/// public, so outside code sees only the qualified key name.
		/// </summary>
		private const string PrimaryKeyColumn = "PK_RROL";
		public const string PrimaryKeyWithTableName = "R_RepairOrderLine.PK_RROL";

		private string _Label = EmptyValues.STRING;
		public string Label
		{
			get { return _Label; }
			set { _Label = value; }
		}
		private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
		public DateTime AuditTimeStamp
		{
			get { return _AuditTimeStamp; }
			set { _AuditTimeStamp = value; }
		}
		private string _RepairOrderLineCode = EmptyValues.STRING;
		public string RepairOrderLineCode
		{
			get { return _RepairOrderLineCode; }
			set { _RepairOrderLineCode = value; }
		}
		/// <summary>
		/// The field is an int with no unit conversion, so whatever unit the caller stores is read
		/// back unchanged.
		/// </summary>
		private int _WorkDuration = 0;
		public int WorkDuration
		{
			get { return _WorkDuration; }
			set { _WorkDuration = value; }
		}
		private double _HourCost = 0;
		public double HourCost
		{
			get { return _HourCost; }
			set { _HourCost = value; }
		}
		private string _ID_R_ArticleMoving = EmptyValues.STRING;
		public string ID_R_ArticleMoving
		{
			get { return _ID_R_ArticleMoving; }
			set { _ID_R_ArticleMoving = value; }
		}
		private string _ID_Maintenance = EmptyValues.STRING;
		public string ID_Maintenance
		{
			get { return _ID_Maintenance; }
			set { _ID_Maintenance = value; }
		}
		private double _ArticlePrice = 0;
		public double ArticlePrice
		{
			get { return _ArticlePrice; }
			set { _ArticlePrice = value; }
		}
		private double _ArticleCount = 0;
		public double ArticleCount
		{
			get { return _ArticleCount; }
			set { _ArticleCount = value; }
		}
		/// <summary>
		/// The field is stored as given. Nothing in this class derives it from HourCost,
		/// WorkDuration, ArticlePrice, ArticleCount or FixedCost, and IsRealCostManual does not
		/// stop the setter from overwriting it.
		/// </summary>
		private double _RealCost = 0;
		public double RealCost
		{
			get { return _RealCost; }
			set { _RealCost = value; }
		}
		private bool _IsChecked = EmptyValues.BOOLEAN;
		public bool IsChecked
		{
			get { return _IsChecked; }
			set { _IsChecked = value; }
		}
		/// <summary>
		/// The flag is only stored. No setter in this class reads it, so honoring it is up to
		/// callers.
		/// </summary>
		private bool _IsRealCostManual = EmptyValues.BOOLEAN;
		public bool IsRealCostManual
		{
			get { return _IsRealCostManual; }
			set { _IsRealCostManual = value; }
		}
		private double _FixedCost = 0;
		public double FixedCost
		{
			get { return _FixedCost; }
			set { _FixedCost = value; }
		}
		/// <summary>
		/// The tire fields are bytes, so they range from 0 to 255. An int assigned here needs an
		/// explicit cast, and in an unchecked context 256 wraps to 0.
		/// </summary>
		private byte _TireAction = 0;
		public byte TireAction
		{
			get { return _TireAction; }
			set { _TireAction = value; }
		}
		private string _ID_P_TireAxlePosition = String.Empty;
		public string ID_P_TireAxlePosition
		{
			get { return _ID_P_TireAxlePosition; }
			set { _ID_P_TireAxlePosition = value; }
		}
		private byte _TireAxleNumber = 0;
		public byte TireAxleNumber
		{
			get { return _TireAxleNumber; }
			set { _TireAxleNumber = value; }
		}
		private byte _TireDisassemblyReason = 0;
		public byte TireDisassemblyReason
		{
			get { return _TireDisassemblyReason; }
			set { _TireDisassemblyReason = value; }
		}
		private double _TireWearRate = 0;
		public double TireWearRate
		{
			get { return _TireWearRate; }
			set { _TireWearRate = value; }
		}
		private string _ID_F_Tire = String.Empty;
		public string ID_F_Tire
		{
			get { return _ID_F_Tire; }
			set { _ID_F_Tire = value; }
		}
		private string _ID_PVAT = EmptyValues.STRING;
		public string ID_PVAT
		{
			get { return _ID_PVAT; }
			set { _ID_PVAT = value; }
		}
		/// <summary>
		/// VATRate and ProfitRate are plain doubles with no range check. Whether a rate is held as
		/// 20 or 0.2 is not fixed by this class.
		/// </summary>
		private double _VATRate = 0;
		public double VATRate
		{
			get { return _VATRate; }
			set { _VATRate = value; }
		}
		private double _ProfitRate = 0;
		public double ProfitRate
		{
			get { return _ProfitRate; }
			set { _ProfitRate = value; }
		}
		/// <summary>
		/// The field is not computed from RealCost and VATRate here. For example, with RealCost 100
		/// and VATRate 20, this field keeps whatever was last assigned unless a caller sets it.
		/// </summary>
		private double _RealCostTTC = 0;
		public double RealCostTTC
		{
			get { return _RealCostTTC; }
			set { _RealCostTTC = value; }
		}
		private int _AccountingCode = 0;
		public int AccountingCode
		{
			get { return _AccountingCode; }
			set { _AccountingCode = value; }
		}
		private int _DisplayOrder = 0;
		public int DisplayOrder
		{
			get { return _DisplayOrder; }
			set { _DisplayOrder = value; }
		}
		private byte _TireDisponibility = 0;
		public byte TireDisponibility
		{
			get { return _TireDisponibility; }
			set { _TireDisponibility = value; }
		}



		/// <summary>
		/// A new instance is usable for persistence right away, because table name, key and the
		/// saving list are set before the constructor returns.
		/// </summary>
		public RRepairOrderLine()
		{
			InitRRepairOrderLine();
		}


		/// <summary>
		/// The method is public and can be called again. Each call reassigns TableName and
		/// PrimaryKey and replaces _allPropertiesSaving with a fresh list, dropping any names added
		/// to the previous one.
		/// </summary>
		public void InitRRepairOrderLine()
		{
			// TableName and PrimaryKey are set on the base class, so they come from these
			// constants rather than from fields of this class.
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// The list holds the same 26 names as AllPropertiesTsl minus PkIdPropertyName, so the
			// key is not among the names listed for saving. Its order differs slightly, with
			// RealCost right after HourCost, so do not match the lists by index.
			this._allPropertiesSaving = new List<string>() {
				LabelTsl,
				AuditTimeStampTsl,
				RepairOrderLineCodeTsl,
				WorkDurationTsl,
				HourCostTsl,
				RealCostTsl,
				ID_R_ArticleMovingTsl,
				ID_MaintenanceTsl,
				ArticlePriceTsl,
				ArticleCountTsl,
				IsCheckedTsl,
				IsRealCostManualTsl,
				FixedCostTsl,
				TireActionTsl,
				ID_P_TireAxlePositionTsl,
				TireAxleNumberTsl,
				TireDisassemblyReasonTsl,
				TireWearRateTsl,
				ID_F_TireTsl,
				ID_PVATsl,
				VATRateTsl,
				ProfitRateTsl,
				RealCostTTCTsl,
				AccountingCodeTsl,
				DisplayOrderTsl,
				TireDisponibilityTsl,
			};
		}


		#region PropertiesNames

		/// <summary>
		/// Each constant is the table name, a dot, and the column name. These are static readonly
		/// strings rather than const, so they are read when the class initializes.
		/// </summary>
		public static readonly string LabelFullStr = "R_RepairOrderLine.Label";
		public static readonly string AuditTimeStampFullStr = "R_RepairOrderLine.AuditTimeStamp";
		public static readonly string RepairOrderLineCodeFullStr = "R_RepairOrderLine.RepairOrderLineCode";
		public static readonly string WorkDurationFullStr = "R_RepairOrderLine.WorkDuration";
		public static readonly string HourCostFullStr = "R_RepairOrderLine.HourCost";
		public static readonly string ID_R_ArticleMovingFullStr = "R_RepairOrderLine.ID_R_ArticleMoving";
		public static readonly string ID_MaintenanceFullStr = "R_RepairOrderLine.ID_Maintenance";
		public static readonly string ArticlePriceFullStr = "R_RepairOrderLine.ArticlePrice";
		public static readonly string ArticleCountFullStr = "R_RepairOrderLine.ArticleCount";
		public static readonly string RealCostFullStr = "R_RepairOrderLine.RealCost";
		public static readonly string IsCheckedFullStr = "R_RepairOrderLine.IsChecked";
		public static readonly string IsRealCostManualFullStr = "R_RepairOrderLine.IsRealCostManual";
		public static readonly string FixedCostFullStr = "R_RepairOrderLine.FixedCost";
		public static readonly string TireActionFullStr = "R_RepairOrderLine.TireAction";
		public static readonly string ID_P_TireAxlePositionFullStr = "R_RepairOrderLine.ID_P_TireAxlePosition";
		public static readonly string TireAxleNumberFullStr = "R_RepairOrderLine.TireAxleNumber";
		public static readonly string TireDisassemblyReasonFullStr = "R_RepairOrderLine.TireDisassemblyReason";
		public static readonly string TireWearRateFullStr = "R_RepairOrderLine.TireWearRate";
		public static readonly string ID_F_TireFullStr = "R_RepairOrderLine.ID_F_Tire";
		public static readonly string ID_PVATFullStr = "R_RepairOrderLine.ID_PVAT";
		public static readonly string VATRateFullStr = "R_RepairOrderLine.VATRate";
		public static readonly string ProfitRateFullStr = "R_RepairOrderLine.ProfitRate";
		public static readonly string RealCostTTCFullStr = "R_RepairOrderLine.RealCostTTC";
		public static readonly string AccountingCodeFullStr = "R_RepairOrderLine.AccountingCode";
		public static readonly string DisplayOrderFullStr = "R_RepairOrderLine.DisplayOrder";
		public static readonly string TireDisponibilityFullStr = "R_RepairOrderLine.TireDisponibility";
		/// <summary>
		/// The list holds all 26 qualified names in property order and no key entry. It is a shared
		/// mutable List, so adding to or removing from it changes it for every user of the class.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>() {
			LabelFullStr,
			AuditTimeStampFullStr,
			RepairOrderLineCodeFullStr,
			WorkDurationFullStr,
			HourCostFullStr,
			ID_R_ArticleMovingFullStr,
			ID_MaintenanceFullStr,
			ArticlePriceFullStr,
			ArticleCountFullStr,
			RealCostFullStr,
			IsCheckedFullStr,
			IsRealCostManualFullStr,
			FixedCostFullStr,
			TireActionFullStr,
			ID_P_TireAxlePositionFullStr,
			TireAxleNumberFullStr,
			TireDisassemblyReasonFullStr,
			TireWearRateFullStr,
			ID_F_TireFullStr,
			ID_PVATFullStr,
			VATRateFullStr,
			ProfitRateFullStr,
			RealCostTTCFullStr,
			AccountingCodeFullStr,
			DisplayOrderFullStr,
			TireDisponibilityFullStr,
		};


		/// <summary>
		/// Each short name is spelled exactly like its property and its column. Code that matches
		/// them by string therefore breaks if only one side is renamed.
		/// </summary>
		public static readonly string LabelTsl = "Label";
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		public static readonly string RepairOrderLineCodeTsl = "RepairOrderLineCode";
		public static readonly string WorkDurationTsl = "WorkDuration";
		public static readonly string HourCostTsl = "HourCost";
		public static readonly string ID_R_ArticleMovingTsl = "ID_R_ArticleMoving";
		public static readonly string ID_MaintenanceTsl = "ID_Maintenance";
		public static readonly string ArticlePriceTsl = "ArticlePrice";
		public static readonly string ArticleCountTsl = "ArticleCount";
		public static readonly string RealCostTsl = "RealCost";
		public static readonly string IsCheckedTsl = "IsChecked";
		public static readonly string IsRealCostManualTsl = "IsRealCostManual";
		public static readonly string FixedCostTsl = "FixedCost";
		public static readonly string TireActionTsl = "TireAction";
		public static readonly string ID_P_TireAxlePositionTsl = "ID_P_TireAxlePosition";
		public static readonly string TireAxleNumberTsl = "TireAxleNumber";
		public static readonly string TireDisassemblyReasonTsl = "TireDisassemblyReason";
		public static readonly string TireWearRateTsl = "TireWearRate";
		public static readonly string ID_F_TireTsl = "ID_F_Tire";
		/// <summary>
		/// The constant is named ID_PVATsl rather than ID_PVATTsl, but its value is "ID_PVAT".
		/// Refer to it by this spelling.
		/// </summary>
		public static readonly string ID_PVATsl = "ID_PVAT";
		public static readonly string VATRateTsl = "VATRate";
		public static readonly string ProfitRateTsl = "ProfitRate";
		public static readonly string RealCostTTCTsl = "RealCostTTC";
		public static readonly string AccountingCodeTsl = "AccountingCode";
		public static readonly string DisplayOrderTsl = "DisplayOrder";
		public static readonly string TireDisponibilityTsl = "TireDisponibility";
		/// <summary>
		/// The list starts with PkIdPropertyName, taken from the base class, followed by the 26
		/// column names, which makes 27 entries. Like the qualified list, it is static, shared and
		/// mutable.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>() {
			PkIdPropertyName,
			LabelTsl,
			AuditTimeStampTsl,
			RepairOrderLineCodeTsl,
			WorkDurationTsl,
			HourCostTsl,
			ID_R_ArticleMovingTsl,
			ID_MaintenanceTsl,
			ArticlePriceTsl,
			ArticleCountTsl,
			RealCostTsl,
			IsCheckedTsl,
			IsRealCostManualTsl,
			FixedCostTsl,
			TireActionTsl,
			ID_P_TireAxlePositionTsl,
			TireAxleNumberTsl,
			TireDisassemblyReasonTsl,
			TireWearRateTsl,
			ID_F_TireTsl,
			ID_PVATsl,
			VATRateTsl,
			ProfitRateTsl,
			RealCostTTCTsl,
			AccountingCodeTsl,
			DisplayOrderTsl,
			TireDisponibilityTsl,
		};
		#endregion PropertiesNames


		/// <summary>
		/// The body is empty, so disposing an instance leaves every field as it was. The object
		/// stays readable and writable afterwards.
		/// </summary>
		public void Dispose()
		{
		}


	}
}
