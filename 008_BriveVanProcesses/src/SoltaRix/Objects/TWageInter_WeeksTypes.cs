using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Période d'une personne (T_WageInter_WeeksTypes, clé PK_TWIWT): WageTrpProcesses cherche celles d'une personne
	/// qui chevauchent une période (DateEnd >= début, DateBegin <= fin).
	/// </summary>
	public class TWageInter_WeeksTypes : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "T_WageInter_WeeksTypes";
		private const string PrimaryKeyColumn = "PK_TWIWT";
		public const string PrimaryKeyWithTableName = "T_WageInter_WeeksTypes.PK_TWIWT";
		public static readonly string ID_F_PersonTsl = "ID_F_Person";
		public static readonly string ID_F_PersonFullStr = DatatableName + "." + ID_F_PersonTsl;
		private string _ID_F_Person = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string ID_F_Person
		{
			get
			{
				return _ID_F_Person;
			}
			set
			{
				_ID_F_Person = value;
			}
		}
		public static readonly string DateBeginTsl = "DateBegin";
		public static readonly string DateBeginFullStr = DatatableName + "." + DateBeginTsl;
		private DateTime _DateBegin = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		public DateTime DateBegin
		{
			get
			{
				return _DateBegin;
			}
			set
			{
				_DateBegin = value;
			}
		}
		public static readonly string DateEndTsl = "DateEnd";
		public static readonly string DateEndFullStr = DatatableName + "." + DateEndTsl;
		private DateTime _DateEnd = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		public DateTime DateEnd
		{
			get
			{
				return _DateEnd;
			}
			set
			{
				_DateEnd = value;
			}
		}

		public TWageInter_WeeksTypes()
		{
			InitTWageInter_WeeksTypes();
		}

		public void InitTWageInter_WeeksTypes()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Columns written on save; the key column PK_TWIWT is set through base.PrimaryKey and kept out of this list.
			this._allPropertiesSaving = new List<string>()
			{
				ID_F_PersonTsl,
				DateBeginTsl,
				DateEndTsl
			};
		}

		public void Dispose()
		{
		}

		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			ID_F_PersonFullStr,
			DateBeginFullStr,
			DateEndFullStr
		};

		/// <summary>
		/// Starts with the base primary-key property name, then the same columns in the same order as the saving list.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
			ID_F_PersonTsl,
			DateBeginTsl,
			DateEndTsl
		};
	}
}
