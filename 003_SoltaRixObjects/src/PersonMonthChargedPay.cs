/*
 * Maps a row of R_PersonMonthChargedPay, eight columns keyed by PK_RPCP, onto an FkBusinessObject.
 * Each column has a bare name, a table-qualified name, a defaulted field and a plain property. The
 * constructor runs InitPersonMonthChargedPay, which registers the table, the key and the save list
 * with the base class. All fields are independent, so setting one never recalculates another.
 */
using System;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;
using System.Collections.Generic;

namespace SoltaRix.Objects
{

	/// <summary>
	/// Binding object of datatable R_PersonMonthChargedPay
	/// </summary>	
	public class PersonMonthChargedPay : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "R_PersonMonthChargedPay";
		private const string PrimaryKeyColumn = "PK_RPCP";
		public const string PrimaryKeyWithTableName = "R_PersonMonthChargedPay.PK_RPCP";
		public static readonly string ID_PersonTsl = "ID_Person";
		public static readonly string ID_PersonFullStr = DatatableName + "." + ID_PersonTsl;
		private string _ID_Person = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string ID_Person
		{
			get
			{
				return _ID_Person;
			}
			set
			{
				_ID_Person = value;
			}
		}
		public static readonly string BeginMonthTsl = "BeginMonth";
		public static readonly string BeginMonthFullStr = DatatableName + "." + BeginMonthTsl;
		/// <summary>
		/// BeginMonth and EndMonth start at EmptyValues.DATETIME, and nothing here checks that the
		/// begin date is not after the end date.
		/// </summary>
		private DateTime _BeginMonth = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		public DateTime BeginMonth
		{
			get
			{
				return _BeginMonth;
			}
			set
			{
				_BeginMonth = value;
			}
		}
		public static readonly string EndMonthTsl = "EndMonth";
		public static readonly string EndMonthFullStr = DatatableName + "." + EndMonthTsl;
		private DateTime _EndMonth = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		public DateTime EndMonth
		{
			get
			{
				return _EndMonth;
			}
			set
			{
				_EndMonth = value;
			}
		}
		public static readonly string GrossPayAmountTsl = "GrossPayAmount";
		public static readonly string GrossPayAmountFullStr = DatatableName + "." + GrossPayAmountTsl;
		/// <summary>
		/// The four double columns start at EmptyValues.DOUBLE, whereas PExpenses and PVATRates use
		/// 0d, so a test for an unset amount here must use that constant.
		/// </summary>
		private double _GrossPayAmount = SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
		public double GrossPayAmount
		{
			get
			{
				return _GrossPayAmount;
			}
			set
			{
				_GrossPayAmount = value;
			}
		}
		public static readonly string PayChargedRateTsl = "PayChargedRate";
		public static readonly string PayChargedRateFullStr = DatatableName + "." + PayChargedRateTsl;
		private double _PayChargedRate = SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
		public double PayChargedRate
		{
			get
			{
				return _PayChargedRate;
			}
			set
			{
				_PayChargedRate = value;
			}
		}
		public static readonly string ChargedPayAmountTsl = "ChargedPayAmount";
		public static readonly string ChargedPayAmountFullStr = DatatableName + "." + ChargedPayAmountTsl;
		/// <summary>
		/// Stored as given: the class never computes it from GrossPayAmount and PayChargedRate, so
		/// a caller changing one of them must update the others itself.
		/// </summary>
		private double _ChargedPayAmount = SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
		public double ChargedPayAmount
		{
			get
			{
				return _ChargedPayAmount;
			}
			set
			{
				_ChargedPayAmount = value;
			}
		}
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		public static readonly string AuditTimeStampFullStr = DatatableName + "." + AuditTimeStampTsl;
		private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		public DateTime AuditTimeStamp
		{
			get
			{
				return _AuditTimeStamp;
			}
			set
			{
				_AuditTimeStamp = value;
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

		public PersonMonthChargedPay()
		{
			InitPersonMonthChargedPay();
		}

		public void InitPersonMonthChargedPay()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Eight names, with AuditTimeStamp and RateHourCharged last; the order matches
			// AllPropertiesFullStr below.
			this._allPropertiesSaving = new List<string>()
			{
				ID_PersonTsl,
				BeginMonthTsl,
				EndMonthTsl,
				GrossPayAmountTsl,
				PayChargedRateTsl,
				ChargedPayAmountTsl,
				AuditTimeStampTsl,
				RateHourChargedTsl
			};
		}

		public void Dispose()
		{
		}

		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			ID_PersonFullStr,
			BeginMonthFullStr,
			EndMonthFullStr,
			GrossPayAmountFullStr,
			PayChargedRateFullStr,
			ChargedPayAmountFullStr,
			AuditTimeStampFullStr,
			RateHourChargedFullStr		};

		/// <summary>
		/// Nine entries: PkIdPropertyName first, then the eight columns.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
			ID_PersonTsl,
			BeginMonthTsl,
			EndMonthTsl,
			GrossPayAmountTsl,
			PayChargedRateTsl,
			ChargedPayAmountTsl,
			AuditTimeStampTsl,
			RateHourChargedTsl		};
	}
}
