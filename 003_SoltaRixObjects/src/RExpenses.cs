/*
 * Represents one row of the R_Expenses table: person and expense identifiers, a day, an amount, a
 * manual flag, state and type bytes, a code, an enterprise identifier and an audit timestamp.
 * Column names exist in two static forms: prefixed with the table name through Generals.DOT for
 * queries, or bare for mapping to properties. The constructor calls InitRExpenses, which sets the
 * inherited TableName, PrimaryKey and saving list.
 */
using System;
using SL_Business.Objects;
using System.Collections.Generic;
using SL_ToolsSLV.Constants;
using SL_ToolsSLV;

namespace SoltaRix.Objects
{
	public class RExpenses : FkBusinessObject, IDisposable
	{

		#region Constants & Static props

		public const string DatatableName = "R_Expenses";
		private const string PrimaryKeyColumn = "PK_RE";
		/// <summary>
		/// Holds the same text as DatatableName and PrimaryKeyColumn joined by Generals.DOT, but
		/// written out as literals, so changing either constant needs a matching change here.
		/// </summary>
		public const string PrimaryKeyWithTableName = "R_Expenses" + SL_Tools.Constants.Generals.DOT + "PK_RE";

		public static readonly string ID_PersonFullStr = DatatableName + SL_Tools.Constants.Generals.DOT + "ID_Person";
		public static readonly string ID_P_ExpensesFullStr = DatatableName + SL_Tools.Constants.Generals.DOT + "ID_P_Expenses";
		public static readonly string DayFullStr = DatatableName + SL_Tools.Constants.Generals.DOT + "Day";
		public static readonly string AmountFullStr = DatatableName + SL_Tools.Constants.Generals.DOT + "Amount";
		public static readonly string ManualFullStr = DatatableName + SL_Tools.Constants.Generals.DOT + "Manual";
		public static readonly string StateFullStr = DatatableName + SL_Tools.Constants.Generals.DOT + "State";
		public static readonly string TypeFullStr = DatatableName + SL_Tools.Constants.Generals.DOT + "Type";
		public static readonly string CodeFullStr = DatatableName + SL_Tools.Constants.Generals.DOT + "Code";
		public static readonly string ID_F_EnterpriseFullStr = DatatableName + SL_Tools.Constants.Generals.DOT + "ID_F_Enterprise";
		public static readonly string AuditTimeStampFullStr = DatatableName + SL_Tools.Constants.Generals.DOT + "AuditTimeStamp";

		/// <summary>
		/// Holds ten table-qualified names, one per column field below, in the same order as the
		/// Tsl list after its leading key name.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>() { ID_PersonFullStr,
			ID_P_ExpensesFullStr, DayFullStr, AmountFullStr, ManualFullStr, StateFullStr, TypeFullStr, CodeFullStr,
			ID_F_EnterpriseFullStr, AuditTimeStampFullStr };


		public static readonly string ID_PersonTsl = "ID_Person";
		public static readonly string ID_P_ExpensesTsl = "ID_P_Expenses";
		public static readonly string DayTsl = "Day";
		public static readonly string AmountTsl = "Amount";
		public static readonly string ManualTsl = "Manual";
		public static readonly string StateTsl = "State";
		public static readonly string TypeTsl = "Type";
		public static readonly string CodeTsl = "Code";
		public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

		/// <summary>
		/// Holds eleven names: the inherited primary-key property name first, then the ten column
		/// names. The saving list in InitRExpenses has the same ten names without the key.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>() { FkBusinessObject.PkIdPropertyName, ID_PersonTsl, ID_P_ExpensesTsl, DayTsl, AmountTsl, ManualTsl, StateTsl, TypeTsl, CodeTsl,
			ID_F_EnterpriseTsl, AuditTimeStampTsl };

		#endregion

		#region Properties

		private string _ID_Person = EmptyValues.STRING;
		public string ID_Person
		{
			get { return _ID_Person; }
			set { _ID_Person = value; }
		}

		private string _ID_P_Expenses = EmptyValues.STRING;
		public string ID_P_Expenses
		{
			get { return _ID_P_Expenses; }
			set { _ID_P_Expenses = value; }
		}

		private DateTime _Day = EmptyValues.DATETIME;
		public DateTime Day
		{
			get { return _Day; }
			set { _Day = value; }
		}

		private double _Amount = EmptyValues.DOUBLE;
		public double Amount
		{
			get { return _Amount; }
			set { _Amount = value; }
		}

		private bool _Manual = false;
		public bool Manual
		{
			get { return _Manual; }
			set { _Manual = value; }
		}

		private byte _State = EmptyValues.BYTE;
		public byte State
		{
			get { return _State; }
			set { _State = value; }
		}

		/// <summary>
		/// Starts at the literal 0, while _State starts at EmptyValues.BYTE, so the two byte fields
		/// may begin with different values.
		/// </summary>
		private byte _Type = 0;
		public byte Type
		{
			get { return _Type; }
			set { _Type = value; }
		}

		private string _Code = EmptyValues.STRING;
		public string Code
		{
			get { return _Code; }
			set { _Code = value; }
		}

		private string _ID_F_Enterprise = EmptyValues.STRING;
		public string ID_F_Enterprise
		{
			get { return _ID_F_Enterprise; }
			set { _ID_F_Enterprise = value; }
		}

		private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
		public DateTime AuditTimeStamp
		{
			get { return _AuditTimeStamp; }
			set { _AuditTimeStamp = value; }
		}


		#endregion

		#region Constructor

		public RExpenses()
			: base() 
		{
			InitRExpenses(); 
		}
		
		/// <summary>
		/// This method is public and reassigns all three inherited members each time it runs.
		/// Calling it again restores the table name and key column and builds a fresh saving list.
		/// </summary>
		public void InitRExpenses()
		{
			TableName = DatatableName;
			PrimaryKey = PrimaryKeyColumn;

			_allPropertiesSaving = new List<string>() { ID_PersonTsl, ID_P_ExpensesTsl, DayTsl, AmountTsl, ManualTsl, StateTsl,  TypeTsl, CodeTsl,
			ID_F_EnterpriseTsl, AuditTimeStampTsl };
		}
		
		public void Dispose()
		{
		}

		#endregion

		#region AddOns

		/// <summary>
		/// Appears in none of the static name lists or the saving list, so it sits outside the
		/// R_Expenses column sets above.
		/// </summary>
		private int _AddOn_Nb;
		public int AddOn_Nb
		{
			get { return _AddOn_Nb; }
			set { _AddOn_Nb = value; }
		}
		#endregion
	}
}
