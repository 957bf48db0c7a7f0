/*
 * Maps a row of P_VAT_Rates onto an FkBusinessObject: three columns, each with a bare name, a
 * table-qualified name, a defaulted field and a plain property. InitPVATRates, run by the
 * constructor, gives the base class the table, the PK_PVATRates key and the names to save.
 */
using System;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;
using System.Collections.Generic;

namespace SoltaRix.Objects
{

	/// <summary>
	/// Binding object of datatable P_VAT_Rates
	/// </summary>	
	public class PVATRates : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "P_VAT_Rates";
		private const string PrimaryKeyColumn = "PK_PVATRates";
		public const string PrimaryKeyWithTableName = "P_VAT_Rates.PK_PVATRates";
		public static readonly string ID_P_VATTsl = "ID_P_VAT";
		public static readonly string ID_P_VATFullStr = DatatableName + "." + ID_P_VATTsl;
		private string _ID_P_VAT = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string ID_P_VAT
		{
			get
			{
				return _ID_P_VAT;
			}
			set
			{
				_ID_P_VAT = value;
			}
		}
		public static readonly string RateTsl = "Rate";
		public static readonly string RateFullStr = DatatableName + "." + RateTsl;
		/// <summary>
		/// Rate starts at 0d rather than an EmptyValues constant, so a fresh object cannot be told
		/// apart from one holding a real zero rate.
		/// </summary>
		private double _Rate = 0d;
		public double Rate
		{
			get
			{
				return _Rate;
			}
			set
			{
				_Rate = value;
			}
		}
		public static readonly string EffectDateTsl = "EffectDate";
		public static readonly string EffectDateFullStr = DatatableName + "." + EffectDateTsl;
		private DateTime _EffectDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		public DateTime EffectDate
		{
			get
			{
				return _EffectDate;
			}
			set
			{
				_EffectDate = value;
			}
		}

		public PVATRates()
		{
			InitPVATRates();
		}

		public void InitPVATRates()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Only the three data columns are listed; the key column is set separately through
			// base.PrimaryKey just above.
			this._allPropertiesSaving = new List<string>()
			{
				ID_P_VATTsl,
				RateTsl,
				EffectDateTsl
			};
		}

		public void Dispose()
		{
		}

		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			ID_P_VATFullStr,
			RateFullStr,
			EffectDateFullStr		};

		/// <summary>
		/// Four entries: the base key name first, then the three columns in the order of
		/// AllPropertiesFullStr.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
			ID_P_VATTsl,
			RateTsl,
			EffectDateTsl		};
	}
}
