/*
 * Describes one row of the P_TireBrand table: a label and an audit timestamp. Static column names
 * come in two forms: joined to the table name for queries, and bare for mapping to properties. The
 * constructor points the inherited TableName and PrimaryKey at this table and fills the inherited
 * saving list.
 */
using System;
using SL_Business.Objects;
using System.Collections.Generic;
using SL_ToolsSLV.Constants;
using SL_ToolsSLV;

namespace SoltaRix.Objects
{
	public class PTireBrand : FkBusinessObject, IDisposable
	{

		#region Constants & Static props

		public const string DatatableName = "P_TireBrand";
		private const string PrimaryKeyColumn = "PK_PTB";
		public const string PrimaryKeyWithTableName = "P_TireBrand" + SL_Tools.Constants.Generals.DOT + "PK_PTB";

		public static readonly string LabelFullStr = DatatableName + SL_Tools.Constants.Generals.DOT + "Label";
		public static readonly string AudiTimeStampFullStr = DatatableName + SL_Tools.Constants.Generals.DOT + "AudiTimeStamp";

		public static readonly List<string> AllPropertiesFullStr = new List<string>() { LabelFullStr,AudiTimeStampFullStr };


		public static readonly string LabelTsl = "Label";
		public static readonly string AudiTimeStampTsl = "AudiTimeStamp";

		/// <summary>
		/// Starts with the inherited primary-key property name, which the saving list in
		/// InitPTireBrand leaves out.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>() { FkBusinessObject.PkIdPropertyName, LabelTsl,AudiTimeStampTsl };

		#endregion

		#region Properties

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


		#endregion

		#region Constructor

		public PTireBrand()
			: base() 
		{
			InitPTireBrand(); 
		}
		
		public void InitPTireBrand()
		{
			// Runs after the base constructor has finished, so these are the values the instance
			// keeps.
			TableName = DatatableName;
			PrimaryKey = PrimaryKeyColumn;

			_allPropertiesSaving = new List<string>() { LabelTsl,AudiTimeStampTsl };
		}
		
		public void Dispose()
		{
		}

		#endregion
	}
}
