using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Entreprise côté parc (F_EnterpriseParc, clé PK_FE, la même que F_Enterprise): EnterpriseTrp plus les colonnes de
	/// coût et d'exploitation du parc. EnterpriseTrpProcesses complète la fiche de la base principale avec ces colonnes.
	/// </summary>
	public class EnterpriseParc : EnterpriseTrp, IDisposable
	{
		public new const string DatatableName = "F_EnterpriseParc";
		private const string PrimaryKeyColumn = "PK_FE";
		public new const string PrimaryKeyWithTableName = "F_EnterpriseParc.PK_FE";
		public static readonly string GlobalCostTsl = "GlobalCost";
		public static readonly string GlobalCostFullStr = DatatableName + "." + GlobalCostTsl;
		private double _GlobalCost = SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
		public double GlobalCost
		{
			get
			{
				return _GlobalCost;
			}
			set
			{
				_GlobalCost = value;
			}
		}
		public static readonly string OperationYearBeginTsl = "OperationYearBegin";
		public static readonly string OperationYearBeginFullStr = DatatableName + "." + OperationYearBeginTsl;
		private DateTime _OperationYearBegin = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		public DateTime OperationYearBegin
		{
			get
			{
				return _OperationYearBegin;
			}
			set
			{
				_OperationYearBegin = value;
			}
		}
		public static readonly string OperationYearEndTsl = "OperationYearEnd";
		public static readonly string OperationYearEndFullStr = DatatableName + "." + OperationYearEndTsl;
		private DateTime _OperationYearEnd = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		public DateTime OperationYearEnd
		{
			get
			{
				return _OperationYearEnd;
			}
			set
			{
				_OperationYearEnd = value;
			}
		}
		public static readonly string RateHourChargedTsl = "RateHourCharged";
		public static readonly string RateHourChargedFullStr = DatatableName + "." + RateHourChargedTsl;
		private double _RateHourCharged = SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
		public double RateHourCharged
		{
			get
			{
				return _RateHourCharged;
			}
			set
			{
				_RateHourCharged = value;
			}
		}
		public static readonly string BudgetTsl = "Budget";
		public static readonly string BudgetFullStr = DatatableName + "." + BudgetTsl;
		private double _Budget = SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
		public double Budget
		{
			get
			{
				return _Budget;
			}
			set
			{
				_Budget = value;
			}
		}
		public static readonly string NumTVATsl = "NumTVA";
		public static readonly string NumTVAFullStr = DatatableName + "." + NumTVATsl;
		private string _NumTVA = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string NumTVA
		{
			get
			{
				return _NumTVA;
			}
			set
			{
				_NumTVA = value;
			}
		}
		public static readonly string ActivityTsl = "Activity";
		public static readonly string ActivityFullStr = DatatableName + "." + ActivityTsl;
		private string _Activity = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string Activity
		{
			get
			{
				return _Activity;
			}
			set
			{
				_Activity = value;
			}
		}
		public static readonly string SirenNumberTsl = "SirenNumber";
		public static readonly string SirenNumberFullStr = DatatableName + "." + SirenNumberTsl;
		private string _SirenNumber = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string SirenNumber
		{
			get
			{
				return _SirenNumber;
			}
			set
			{
				_SirenNumber = value;
			}
		}
		public static readonly string NumTSVRTsl = "NumTSVR";
		public static readonly string NumTSVRFullStr = DatatableName + "." + NumTSVRTsl;
		private string _NumTSVR = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string NumTSVR
		{
			get
			{
				return _NumTSVR;
			}
			set
			{
				_NumTSVR = value;
			}
		}
		/// <summary>
		/// UpdateRequired tells SaveEnterpriseParcInDb to update the row (Save) rather than insert it; it is not a
		/// column and stays out of the saving list.
		/// </summary>
		private bool _UpdateRequired = false;
		public bool UpdateRequired
		{
			get
			{
				return _UpdateRequired;
			}
			set
			{
				_UpdateRequired = value;
			}
		}

		public EnterpriseParc()
		{
			// The EnterpriseTrp constructor has run first; this binds the record to F_EnterpriseParc.
			InitEnterpriseParc();
		}

		public void InitEnterpriseParc()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Columns written on save (AuditTimeStamp is the one inherited from Enterprise); the key column PK_FE is set through base.PrimaryKey and kept out of this list.
			this._allPropertiesSaving = new List<string>()
			{
				GlobalCostTsl,
				OperationYearBeginTsl,
				OperationYearEndTsl,
				RateHourChargedTsl,
				BudgetTsl,
				NumTVATsl,
				ActivityTsl,
				SirenNumberTsl,
				NumTSVRTsl,
				"AuditTimeStamp"
			};
		}

		public new void Dispose()
		{
		}

		public static new readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			GlobalCostFullStr,
			OperationYearBeginFullStr,
			OperationYearEndFullStr,
			RateHourChargedFullStr,
			BudgetFullStr,
			NumTVAFullStr,
			ActivityFullStr,
			SirenNumberFullStr,
			NumTSVRFullStr
		};

		/// <summary>
		/// Starts with the base primary-key property name, then the same columns in the same order as the saving list.
		/// </summary>
		public static new readonly List<string> AllPropertiesTsl = new List<string>()
		{
			SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
			GlobalCostTsl,
			OperationYearBeginTsl,
			OperationYearEndTsl,
			RateHourChargedTsl,
			BudgetTsl,
			NumTVATsl,
			ActivityTsl,
			SirenNumberTsl,
			NumTSVRTsl
		};
	}
}
