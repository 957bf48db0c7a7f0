/*
 * Represents one row of the R_BillCalendar table, with a bill-rate identifier, a byte calendar
 * value and an audit timestamp. The constructor calls InitBillCalendar, which sets the inherited
 * table name and primary-key column and chooses which properties are saved. Static constants give
 * each column's table-qualified name and its bare property name.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
	public class BillCalendar : FkBusinessObject, IDisposable
	{
		#region --------------------Propriétés de classe-----------------------
		
		public string ID_F_BillRate
		{
			get { return _ID_F_BillRate; }
			set { _ID_F_BillRate = value; }
		}
		public byte Calendar
		{
			get { return _Calendar; }
			set { _Calendar = value; }
		}
		public DateTime AuditTimeStamp
		{
			get { return _AuditTimeStamp; }
			set { _AuditTimeStamp = value; }
		}
		#endregion

		#region Nom de la table et de ses champs
		public const string DatatableName = "R_BillCalendar";
		private const string PrimaryKeyColumn = "PK_RBC";
		public const string PrimaryKeyWithTableName = "R_BillCalendar.PK_RBC";

		public static readonly string ID_F_BillRateFullStr = "R_BillCalendar.ID_F_BillRate";
		public static readonly string CalendarFullStr = "R_BillCalendar.Calendar";
		public static readonly string AuditTimeStampFullStr = "R_BillCalendar.AuditTimeStamp";

		public static readonly List<string> AllPropertiesFullStr = new List<string>{ID_F_BillRateFullStr, CalendarFullStr, AuditTimeStampFullStr};

		/// <summary>
		/// Nom des proprietés (pour la plupart identiques au champs)
		/// </summary>
		public static readonly string ID_F_BillRateTsl = "ID_F_BillRate";
		
		public static readonly string CalendarTsl = "Calendar";
		
		
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		
		
		
		/// <summary>
		/// Unlike AllPropertiesFullStr and the saving list, this list starts with the inherited
		/// PkIdPropertyName.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>{PkIdPropertyName, ID_F_BillRateTsl, CalendarTsl, AuditTimeStampTsl};
		#endregion

		#region Valeurs par défaut
		/// <summary>
		/// Fields start from the shared EmptyValues constants, so a property never assigned reads
		/// as those values.
		/// </summary>
		public string _ID_F_BillRate = EmptyValues.STRING;
		public byte _Calendar = EmptyValues.BYTE;
		public DateTime _AuditTimeStamp = EmptyValues.DATETIME;
		#endregion

		public BillCalendar():
			
			base()
		{
			InitBillCalendar();
		}

		public void InitBillCalendar()
		{
			TableName = DatatableName;
			PrimaryKey = PrimaryKeyColumn;
			// The primary key is left out, so only the three data properties are listed for
			// saving.
			_allPropertiesSaving = new List<string>{ID_F_BillRateTsl, CalendarTsl, AuditTimeStampTsl};
		}

		/// <summary>
		/// The body is empty, so disposing releases nothing here.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
