/*
 * Models one row of the R_Infringements table as seventeen typed fields, each exposed through a
 * plain get/set property. Every stored column appears three times: as a table-qualified name, as a
 * bare name, and in the saving list. The saving list is set by InitRInfringements, which the
 * constructor calls to set the inherited table name and key column. AddOn_Nb is a property that
 * appears in none of these lists. Info builds a one-element list that groups a row by person,
 * infringement, begin date and end date.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using SL_ToolsSLV.Constants;
using SoltaRix.Objects;

namespace SoltaRix.Objects
{
	public class RInfringements : SL_Business.Objects.FkBusinessObject, IDisposable
	{
        #region Constants

		public const string DatatableName = "R_Infringements";
        private const string PrimaryKeyColumn = "PK_RI";
        /// <summary>
        /// This string repeats the table and key by hand, so renaming DatatableName or
        /// PrimaryKeyColumn means editing it too.
        /// </summary>
        public const string PrimaryKeyWithTableName = "R_Infringements.PK_RI";
		
        #endregion

        #region Variables

		string _ID_Person = EmptyValues.STRING;
		string _ID_PI_Infringements = EmptyValues.STRING;
		/// <summary>
		/// The dates start at EmptyValues.DATETIME, and the numeric and byte fields start at their
		/// matching EmptyValues constants.
		/// </summary>
		DateTime _DateBegin = EmptyValues.DATETIME;
		DateTime _DateEnd = EmptyValues.DATETIME;
		int _Duration = EmptyValues.INT32;
		byte _Class = EmptyValues.BYTE;
		double _Amount = EmptyValues.DOUBLE;
		DateTime _AuditTimeStamp = EmptyValues.DATETIME;
		/// <summary>
		/// Cancel starts false and the two point counters start at 0, unlike the other fields,
		/// which take EmptyValues defaults.
		/// </summary>
		bool _Cancel = false;
		byte _PeriodType = EmptyValues.BYTE;
		int _PointsDRE = 0;
		int _PointsQuality = 0;
		string _Detail = EmptyValues.STRING;
		string _UserInformations = EmptyValues.STRING;
		byte _GravityDegree = EmptyValues.BYTE;
		string _CodeSanction = EmptyValues.STRING;
		string _ID_F_Enterprise = EmptyValues.STRING;
		/// <summary>
		/// This field has no initializer, so it starts at the int default of 0.
		/// </summary>
		int _AddOn_Nb;

		/// <summary>
		/// These are seventeen qualified names, one per column, in the same order as the bare names
		/// and the saving list.
		/// </summary>
		public static readonly string ID_PersonFullStr = "R_Infringements.ID_Person";
		public static readonly string ID_PI_InfringementsFullStr = "R_Infringements.ID_PI_Infringements";
		public static readonly string DateBeginFullStr = "R_Infringements.DateBegin";
		public static readonly string DateEndFullStr = "R_Infringements.DateEnd";
		public static readonly string DurationFullStr = "R_Infringements.Duration";
		public static readonly string ClassFullStr = "R_Infringements.Class";
		public static readonly string AmountFullStr = "R_Infringements.Amount";
		public static readonly string AuditTimeStampFullStr = "R_Infringements.AuditTimeStamp";
		public static readonly string CancelFullStr = "R_Infringements.Cancel";
		public static readonly string PeriodTypeFullStr = "R_Infringements.PeriodType";
		public static readonly string PointsDREFullStr = "R_Infringements.PointsDRE";
		public static readonly string PointsQualityFullStr = "R_Infringements.PointsQuality";
		public static readonly string DetailFullStr = "R_Infringements.Detail";
		public static readonly string UserInformationsFullStr = "R_Infringements.UserInformations";
		public static readonly string GravityDegreeFullStr = "R_Infringements.GravityDegree";
		public static readonly string CodeSanctionFullStr = "R_Infringements.CodeSanction";
		public static readonly string ID_F_EnterpriseFullStr = "R_Infringements.ID_F_Enterprise";

        /// <summary>
        /// This list holds the seventeen qualified names without the key. PrimaryKeyWithTableName
        /// is kept apart for the key.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>() 
        {
			ID_PersonFullStr,
			ID_PI_InfringementsFullStr,
			DateBeginFullStr,
			DateEndFullStr,
			DurationFullStr,
			ClassFullStr,
			AmountFullStr,
			AuditTimeStampFullStr,
			CancelFullStr,
			PeriodTypeFullStr,
			PointsDREFullStr,
			PointsQualityFullStr,
			DetailFullStr,
			UserInformationsFullStr,
			GravityDegreeFullStr,
			CodeSanctionFullStr,
			ID_F_EnterpriseFullStr
		};

		public static readonly string ID_PersonTsl = "ID_Person";
		public static readonly string ID_PI_InfringementsTsl = "ID_PI_Infringements";
		public static readonly string DateBeginTsl = "DateBegin";
		public static readonly string DateEndTsl = "DateEnd";
		public static readonly string DurationTsl = "Duration";
		public static readonly string ClassTsl = "Class";
		public static readonly string AmountTsl = "Amount";
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		public static readonly string CancelTsl = "Cancel";
		public static readonly string PeriodTypeTsl = "PeriodType";
		public static readonly string PointsDRETsl = "PointsDRE";
		public static readonly string PointsQualityTsl = "PointsQuality";
		public static readonly string DetailTsl = "Detail";
		public static readonly string UserInformationsTsl = "UserInformations";
		public static readonly string GravityDegreeTsl = "GravityDegree";
		public static readonly string CodeSanctionTsl = "CodeSanction";
		public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";

		/// <summary>
		/// This list starts with the inherited key property name, so it has eighteen entries, one
		/// more than the saving list.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			SL_Business.Objects.FkBusinessObject.PkIdPropertyName,
			ID_PersonTsl,
			ID_PI_InfringementsTsl,
			DateBeginTsl,
			DateEndTsl,
			DurationTsl,
			ClassTsl,
			AmountTsl,
			AuditTimeStampTsl,
			CancelTsl,
			PeriodTypeTsl,
			PointsDRETsl,
			PointsQualityTsl,
			DetailTsl,
			UserInformationsTsl,
			GravityDegreeTsl,
			CodeSanctionTsl,
			ID_F_EnterpriseTsl
		};
		
        #endregion

		#region Properties

		public string ID_Person
		{
			get { return _ID_Person; }
			set { _ID_Person = value; }
		}

		public string ID_PI_Infringements
		{
			get { return _ID_PI_Infringements; }
			set { _ID_PI_Infringements = value; }
		}

		public DateTime DateBegin
		{
			get { return _DateBegin; }
			set { _DateBegin = value; }
		}

		public DateTime DateEnd
		{
			get { return _DateEnd; }
			set { _DateEnd = value; }
		}

		public int Duration
		{
			get { return _Duration; }
			set { _Duration = value; }
		}

		public byte Class
		{
			get { return _Class; }
			set { _Class = value; }
		}

		public double Amount
		{
			get { return _Amount; }
			set { _Amount = value; }
		}

		public DateTime AuditTimeStamp
		{
			get { return _AuditTimeStamp; }
			set { _AuditTimeStamp = value; }
		}

		public bool Cancel
		{
			get { return _Cancel; }
			set { _Cancel = value; }
		}

		public byte PeriodType
		{
			get { return _PeriodType; }
			set { _PeriodType = value; }
		}

		public int PointsDRE
		{
			get { return _PointsDRE; }
			set { _PointsDRE = value; }
		}

		public int PointsQuality
		{
			get { return _PointsQuality; }
			set { _PointsQuality = value; }
		}

		public string Detail
		{
			get { return _Detail; }
			set { _Detail = value; }
		}

		public string UserInformations
		{
			get { return _UserInformations; }
			set { _UserInformations = value; }
		}

		public byte GravityDegree
		{
			get { return _GravityDegree; }
			set { _GravityDegree = value; }
		}

		public string CodeSanction
		{
			get { return _CodeSanction; }
			set { _CodeSanction = value; }
		}

		public string ID_F_Enterprise
		{
			get { return _ID_F_Enterprise; }
			set { _ID_F_Enterprise = value; }
		}

		/// <summary>
		/// This property has no qualified or bare name and is absent from _allPropertiesSaving,
		/// unlike every other field of the class.
		/// </summary>
		public int AddOn_Nb
		{
			get { return _AddOn_Nb; }
			set { _AddOn_Nb = value; }
		}

		/// <summary>
		/// Named entries of a row read by grouping (GetListSplitDataRInfringements): IsAMerge, the rows of the
		/// group (same person, infringement, begin and end), to be merged into one.
		/// </summary>
		public List<BusinessObject> Info { get { return new List<BusinessObject> { new BusinessObject(IsAMerge, this, ID_PersonFullStr, ID_PI_InfringementsFullStr, DateBeginFullStr, DateEndFullStr) }; } }
		#endregion

		#region Constructors

		public RInfringements()
			: base()
		{
			InitRInfringements();
		}	
		
		/// <summary>
		/// This method is public and can be called again. It resets the table name, key column and
		/// saving list, but not the field values.
		/// </summary>
		public void InitRInfringements()
		{
			TableName = DatatableName;
			PrimaryKey = PrimaryKeyColumn;

			// This list holds the seventeen bare column names without the key property name. A new
			// column needs matching entries here, in AllPropertiesTsl and in AllPropertiesFullStr.
			_allPropertiesSaving = new List<string>()
			{
				ID_PersonTsl,
				ID_PI_InfringementsTsl,
				DateBeginTsl,
				DateEndTsl,
				DurationTsl,
				ClassTsl,
				AmountTsl,
				AuditTimeStampTsl,
				CancelTsl,
				PeriodTypeTsl,
				PointsDRETsl,
				PointsQualityTsl,
				DetailTsl,
				UserInformationsTsl,
				GravityDegreeTsl,
				CodeSanctionTsl,
				ID_F_EnterpriseTsl
			};
		}
		#endregion

		#region IDisposable Membres

		/// <summary>
		/// It releases nothing, but it lets the object be placed in a using block.
		/// </summary>
		public void Dispose()
		{

		}

		#endregion
	}
}
