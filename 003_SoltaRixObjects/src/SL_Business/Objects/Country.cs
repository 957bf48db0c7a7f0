using System;
using System.Collections.Generic;

using SL_ToolsSLV.Constants;

namespace SL_Business.Objects
{
	/// <summary>
	/// Correspond à la table P_Country (pays, fuseau horaire, langue)
	/// </summary>
	public class Country : FkBusinessObject, IDisposable
	{
		public const string DatatableName = "P_Country";//Use this name everywhere for datatable name
		private const string PrimaryKeyColumn = "PK_PC";//Use this name for PK in datatable too
		public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

		#region Fields mapping database table columns
		private short _CodeNumeric = EmptyValues.INT16;
		private byte _NationNumeric = EmptyValues.BYTE;
		private string _NationAlpha = EmptyValues.STRING;
		private short _LabelID = EmptyValues.INT16;
		private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
		private byte _FirstDayOfWeek = EmptyValues.BYTE;
		private int _GMTTime = EmptyValues.INT32;
		private bool _SummerTime = EmptyValues.BOOLEAN;
		private int _LCID = EmptyValues.INT32;
		#endregion Fields mapping database table columns

		#region Properties mapping database table columns
		public short CodeNumeric { get { return _CodeNumeric; } set { _CodeNumeric = value; } }
		public byte NationNumeric { get { return _NationNumeric; } set { _NationNumeric = value; } }
		public string NationAlpha { get { return _NationAlpha; } set { _NationAlpha = value; } }
		public short LabelID { get { return _LabelID; } set { _LabelID = value; } }
		public DateTime AuditTimeStamp { get { return _AuditTimeStamp; } set { _AuditTimeStamp = value; } }
		public byte FirstDayOfWeek { get { return _FirstDayOfWeek; } set { _FirstDayOfWeek = value; } }
		public int GMTTime { get { return _GMTTime; } set { _GMTTime = value; } }
		public bool SummerTime { get { return _SummerTime; } set { _SummerTime = value; } }
		public int LCID { get { return _LCID; } set { _LCID = value; } }
		#endregion Properties mapping database table columns

		#region Public fields for columns full names
		public static readonly string CodeNumericFullStr = "P_Country.CodeNumeric";
		public static readonly string NationNumericFullStr = "P_Country.NationNumeric";
		public static readonly string NationAlphaFullStr = "P_Country.NationAlpha";
		public static readonly string LabelIDFullStr = "P_Country.LabelID";
		public static readonly string AuditTimeStampFullStr = "P_Country.AuditTimeStamp";
		public static readonly string FirstDayOfWeekFullStr = "P_Country.FirstDayOfWeek";
		public static readonly string GMTTimeFullStr = "P_Country.GMTTime";
		public static readonly string SummerTimeFullStr = "P_Country.SummerTime";
		public static readonly string LCIDFullStr = "P_Country.LCID";

		/// <summary>
		/// Liste contenant tous les noms de colonnes avec leur table de la table Country
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			CodeNumericFullStr,
			NationNumericFullStr,
			NationAlphaFullStr,
			LabelIDFullStr,
			AuditTimeStampFullStr,
			FirstDayOfWeekFullStr,
			GMTTimeFullStr,
			SummerTimeFullStr,
			LCIDFullStr,
		};
		#endregion Public fields for columns full names

		#region Public fields for Tsl
		public static readonly string CodeNumericTsl = "CodeNumeric";
		public static readonly string NationNumericTsl = "NationNumeric";
		public static readonly string NationAlphaTsl = "NationAlpha";
		public static readonly string LabelIDTsl = "LabelID";
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		public static readonly string FirstDayOfWeekTsl = "FirstDayOfWeek";
		public static readonly string GMTTimeTsl = "GMTTime";
		public static readonly string SummerTimeTsl = "SummerTime";
		public static readonly string LCIDTsl = "LCID";

		/// <summary>
		/// Liste contenant tous les noms de colonnes tsl de la table Country, la clé en tête
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			FkBusinessObject.PkIdPropertyName,
			CodeNumericTsl,
			NationNumericTsl,
			NationAlphaTsl,
			LabelIDTsl,
			AuditTimeStampTsl,
			FirstDayOfWeekTsl,
			GMTTimeTsl,
			SummerTimeTsl,
			LCIDTsl,
		};
		#endregion Public fields for Tsl

		#region Constructors
		public Country()
			: base()
		{
			InitCountry();
		}

		/// <summary>
		/// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
		/// </summary>
		public void InitCountry()
		{
			TableName = DatatableName;
			PrimaryKey = PrimaryKeyColumn;
			this._allPropertiesSaving = new List<string>()
			{
				CodeNumericTsl,
				NationNumericTsl,
				NationAlphaTsl,
				LabelIDTsl,
				AuditTimeStampTsl,
				FirstDayOfWeekTsl,
				GMTTimeTsl,
				SummerTimeTsl,
				LCIDTsl,
			};
		}
		#endregion Constructors

		#region Dispose
		public new void Dispose()
		{
		}
		#endregion Dispose
	}
}
