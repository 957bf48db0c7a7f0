using System;
using System.Collections.Generic;


using SL_Business.Objects;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Infringement.
	/// </summary>
	public class PInfringements : FkBusinessObject, IDisposable
	{
		/// <summary>
		/// nom de la table en base
		/// </summary>
		public const String DatatableName = "P_Infringements";

		/// <summary>
		/// Nom de la colonne de la clef Primaire de la table en base
		/// (Egalement le nom de sa propriété)
		/// </summary>
		private const String PrimaryKeyColumn = "PK_PI";

		/// <summary>
		/// Nom de la colonne de la clef Primaire de la table en base
		/// suivi du nom de la table en base
		/// </summary>
		public const String PrimaryKeyWithTableName = "P_Infringements.PK_PI";

		#region Properties
		/// <summary>
		/// Maps one row of P_Infringements, one entry of the infringement catalogue. Unlike the
		/// activity row, its numeric and date fields start at EmptyValues sentinels, so an unset
		/// threshold is not simply 0.
		/// </summary>
		private string _ID_FE_Enterprise = EmptyValues.STRING;
		public string ID_FE_Enterprise
		{
			get { return _ID_FE_Enterprise; }
			set { _ID_FE_Enterprise = value; }
		}

		/// <summary>
		/// CodeInf starts at the EmptyValues Int32 sentinel. Lookups by code should skip entries
		/// still holding that value.
		/// </summary>
		private Int32 _CodeInf = EmptyValues.INT32;
		public Int32 CodeInf
		{
			get { return _CodeInf; }
			set { _CodeInf = value; }
		}

		/// <summary>
		/// ID_P_InfringementsFamily is a string key, and it defaults to the EmptyValues string when
		/// no family is assigned.
		/// </summary>
		private string _ID_P_InfringementsFamily = EmptyValues.STRING;
		public string ID_P_InfringementsFamily
		{
			get { return _ID_P_InfringementsFamily; }
			set { _ID_P_InfringementsFamily = value; }
		}

		/// <summary>
		/// Time1 to Time5 are five separate threshold columns, each starting at the EmptyValues
		/// sentinel. A threshold left unset keeps that value instead of 0, so comparisons against
		/// it must check for the sentinel first.
		/// </summary>
		private Int32 _Time1 = EmptyValues.INT32;
		public Int32 Time1
		{
			get { return _Time1; }
			set { _Time1 = value; }
		}

		private Int32 _Time2 = EmptyValues.INT32;
		public Int32 Time2
		{
			get { return _Time2; }
			set { _Time2 = value; }
		}

		private Int32 _Time3 = EmptyValues.INT32;
		public Int32 Time3
		{
			get { return _Time3; }
			set { _Time3 = value; }
		}

		private Int32 _Time4 = EmptyValues.INT32;
		public Int32 Time4
		{
			get { return _Time4; }
			set { _Time4 = value; }
		}

		private Int32 _Time5 = EmptyValues.INT32;
		public Int32 Time5
		{
			get { return _Time5; }
			set { _Time5 = value; }
		}

		/// <summary>
		/// Number1, Class5Percent, Class5Value and PeriodType are Byte, so each holds only 0 to
		/// 255. A percentage above 255, or a code outside that range, cannot be stored.
		/// </summary>
		private Byte _Number1 = EmptyValues.BYTE;
		public Byte Number1
		{
			get { return _Number1; }
			set { _Number1 = value; }
		}

		private Int32 _Filter = EmptyValues.INT32;
		public Int32 Filter
		{
			get { return _Filter; }
			set { _Filter = value; }
		}

		/// <summary>
		/// Class5Percent is a Byte with no scaling, so it holds whole percentages only; for
		/// example, 12.5 cannot be represented.
		/// </summary>
		private Byte _Class5Percent = EmptyValues.BYTE;
		public Byte Class5Percent
		{
			get { return _Class5Percent; }
			set { _Class5Percent = value; }
		}

		private Byte _Class5Value = EmptyValues.BYTE;
		public Byte Class5Value
		{
			get { return _Class5Value; }
			set { _Class5Value = value; }
		}

		/// <summary>
		/// LabelId and LabelCustom are independent columns. Setting one does not clear or override
		/// the other within this class.
		/// </summary>
		private Int32 _LabelId = EmptyValues.INT32;
		public Int32 LabelId
		{
			get { return _LabelId; }
			set { _LabelId = value; }
		}

		private string _LabelCustom = EmptyValues.STRING;
		public string LabelCustom
		{
			get { return _LabelCustom; }
			set { _LabelCustom = value; }
		}

		/// <summary>
		/// ApplicationDateBegin and ApplicationDateEnd both default to the EmptyValues date.
		/// Nothing here enforces Begin before End, so validity checks must handle an unset date on
		/// either side.
		/// </summary>
		private DateTime _ApplicationDateBegin = EmptyValues.DATETIME;
		public DateTime ApplicationDateBegin
		{
			get { return _ApplicationDateBegin; }
			set { _ApplicationDateBegin = value; }
		}

		private DateTime _ApplicationDateEnd = EmptyValues.DATETIME;
		public DateTime ApplicationDateEnd
		{
			get { return _ApplicationDateEnd; }
			set { _ApplicationDateEnd = value; }
		}

		private string _Article = EmptyValues.STRING;
		public string Article
		{
			get { return _Article; }
			set { _Article = value; }
		}

		/// <summary>
		/// ArticleLink is stored as a plain string. No format is checked when it is set.
		/// </summary>
		private string _ArticleLink = EmptyValues.STRING;
		public string ArticleLink
		{
			get { return _ArticleLink; }
			set { _ArticleLink = value; }
		}

		/// <summary>
		/// AuditTimeStamp is saved like any other column. This class never stamps it itself.
		/// </summary>
		private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
		public DateTime AuditTimeStamp
		{
			get { return _AuditTimeStamp; }
			set { _AuditTimeStamp = value; }
		}

		private Byte _PeriodType = EmptyValues.BYTE;
		public Byte PeriodType
		{
			get { return _PeriodType; }
			set { _PeriodType = value; }
		}

		/// <summary>
		/// IsVisibleForStation is the one property that defaults to true, so a new catalogue entry
		/// is visible unless it is explicitly turned off.
		/// </summary>
		private Boolean _IsVisibleForStation = true;
		public Boolean IsVisibleForStation
		{
			get { return _IsVisibleForStation; }
			set { _IsVisibleForStation = value; }
		}

		#endregion Properties
		#region BDD indépendant
		#region Constructor
		/// <summary>
		/// Constructeur
		/// </summary>
		public PInfringements()
		{
			// The constructor delegates to the public set-up method, so re-running that method
			// restores the same table mapping.
			InitPInfringements( );

		}

		/// <summary>
		/// Definition du nom de la table en base (TableName),
		/// de sa clef primaire (PrimaryKey) , 
		/// la liste de toutes les colonnes de la table en base
		/// </summary>
		public void InitPInfringements()
		{
			// The table name and the private key column name are set before the save list is
			// assigned. PrimaryKeyWithTableName repeats both as a literal string, so renaming the
			// table or the key means editing all of them together.
			TableName = DatatableName;
			PrimaryKey = PrimaryKeyColumn;

			// The save list omits the key column and uses bare Tsl names. Its order matches
			// AllPropertiesTsl after that list's leading key entry. A new column belongs in this
			// list, in AllPropertiesTsl and in AllPropertiesFullStr.
			_allPropertiesSaving = new List<string>
			{
				ID_FE_EnterpriseTsl,
				CodeInfTsl,
				ID_P_InfringementsFamilyTsl,
				Time1Tsl,
				Time2Tsl,
				Time3Tsl,
				Time4Tsl,
				Time5Tsl,
				Number1Tsl,
				FilterTsl,
				Class5PercentTsl,
				Class5ValueTsl,
				LabelIdTsl,
				LabelCustomTsl,
				ApplicationDateBeginTsl,
				ApplicationDateEndTsl,
				ArticleTsl,
				ArticleLinkTsl,
				AuditTimeStampTsl,
				PeriodTypeTsl,
				IsVisibleForStationTsl
			};
		}
		#endregion

		#region Dispose

		/// <summary>
		/// There are no unmanaged resources or owned objects to release, so Dispose does nothing
		/// and the instance stays usable afterwards.
		/// </summary>
		public void Dispose()
		{
		}
		#endregion
		#endregion Constructor

		#region Champs propriétés de cet objet

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string ID_FE_EnterpriseFullStr = "P_Infringements.ID_FE_Enterprise";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string CodeInfFullStr = "P_Infringements.CodeInf";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string ID_P_InfringementsFamilyFullStr = "P_Infringements.ID_P_InfringementsFamily";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string Time1FullStr = "P_Infringements.Time1";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string Time2FullStr = "P_Infringements.Time2";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string Time3FullStr = "P_Infringements.Time3";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string Time4FullStr = "P_Infringements.Time4";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string Time5FullStr = "P_Infringements.Time5";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string Number1FullStr = "P_Infringements.Number1";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string FilterFullStr = "P_Infringements.Filter";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string Class5PercentFullStr = "P_Infringements.Class5Percent";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string Class5ValueFullStr = "P_Infringements.Class5Value";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string LabelIdFullStr = "P_Infringements.LabelId";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string LabelCustomFullStr = "P_Infringements.LabelCustom";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string ApplicationDateBeginFullStr = "P_Infringements.ApplicationDateBegin";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string ApplicationDateEndFullStr = "P_Infringements.ApplicationDateEnd";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string ArticleFullStr = "P_Infringements.Article";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string ArticleLinkFullStr = "P_Infringements.ArticleLink";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string AuditTimeStampFullStr = "P_Infringements.AuditTimeStamp";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string PeriodTypeFullStr = "P_Infringements.PeriodType";

		/// <summary>
		/// LE nom complet de la colonne associée à la table en base
		/// </summary>
		public static readonly string IsVisibleForStationFullStr = "P_Infringements.IsVisibleForStation";

		/// <summary>
		/// Liste du nom complet de toutes les propriete de cette table en base
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>
			{
				ID_FE_EnterpriseFullStr, CodeInfFullStr, ID_P_InfringementsFamilyFullStr, Time1FullStr, Time2FullStr, Time3FullStr, Time4FullStr, Time5FullStr, 
				Number1FullStr, FilterFullStr, Class5PercentFullStr, Class5ValueFullStr, LabelIdFullStr, LabelCustomFullStr, ApplicationDateBeginFullStr, ApplicationDateEndFullStr, 
				ArticleFullStr, ArticleLinkFullStr, AuditTimeStampFullStr, PeriodTypeFullStr, IsVisibleForStationFullStr
			};

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string ID_FE_EnterpriseTsl = "ID_FE_Enterprise";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string CodeInfTsl = "CodeInf";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string ID_P_InfringementsFamilyTsl = "ID_P_InfringementsFamily";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string Time1Tsl = "Time1";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string Time2Tsl = "Time2";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string Time3Tsl = "Time3";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string Time4Tsl = "Time4";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string Time5Tsl = "Time5";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string Number1Tsl = "Number1";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string FilterTsl = "Filter";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string Class5PercentTsl = "Class5Percent";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string Class5ValueTsl = "Class5Value";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string LabelIdTsl = "LabelId";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string LabelCustomTsl = "LabelCustom";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string ApplicationDateBeginTsl = "ApplicationDateBegin";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string ApplicationDateEndTsl = "ApplicationDateEnd";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string ArticleTsl = "Article";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string ArticleLinkTsl = "ArticleLink";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string PeriodTypeTsl = "PeriodType";

		/// <summary>
		/// Nom de la colonne associée à la table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly string IsVisibleForStationTsl = "IsVisibleForStation";

		/// <summary>
		/// Liste du nom de toutes les propriete de cette table en base (sans le nom de la table "P_Infringements.")
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>
			{
				FkBusinessObject.PkIdPropertyName,
				ID_FE_EnterpriseTsl, CodeInfTsl, ID_P_InfringementsFamilyTsl, Time1Tsl, Time2Tsl, Time3Tsl, Time4Tsl, Time5Tsl, 
				Number1Tsl, FilterTsl, Class5PercentTsl, Class5ValueTsl, LabelIdTsl, LabelCustomTsl, ApplicationDateBeginTsl, ApplicationDateEndTsl, 
				ArticleTsl, ArticleLinkTsl, AuditTimeStampTsl, PeriodTypeTsl, IsVisibleForStationTsl
			};
		#endregion Champs propriétés de cet objet
	}
}
