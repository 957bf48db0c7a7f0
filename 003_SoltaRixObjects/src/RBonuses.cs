/*
 * Maps one row of the R_Bonuses table onto a business object. Each column is a settable property
 * that starts at an EmptyValues default, except Manual and Type, which start at false and 0. The
 * constructor gives the FkBusinessObject base its table and primary key names. It also fills the
 * inherited _allPropertiesSaving list with the bare column names. Static strings give callers each
 * column name twice: qualified with the table and bare.
 */
using System;
using System.Collections.Generic;

using SoltaRix.Objects;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
	public class RBonuses : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "R_Bonuses";
		private const string PrimaryKeyColumn = "PK_RB";
		/// <summary>
		/// This literal repeats the text of DatatableName and PrimaryKeyColumn, so renaming either
		/// one means editing it by hand.
		/// </summary>
		public const string PrimaryKeyWithTableName = "R_Bonuses.PK_RB";
		
		public RBonuses() : base()
		{
			InitRBonuses();
		}
		
		private void InitRBonuses()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			
			// These ten names leave out PkIdPropertyName, which AllPropertiesTsl includes, so the
			// key is not in this list.
			this._allPropertiesSaving = new List<string>()
			{
				ID_PersonTsl, ID_P_BonusesTsl, DayTsl, AmountTsl, ManualTsl, StateTsl, TypeTsl, CodeTsl, ID_F_EnterpriseTsl, AuditTimeStampTsl
			};
		}
		
		private string _ID_Person = EmptyValues.STRING;
		public string ID_Person
		{
			get{return _ID_Person;}
			set {_ID_Person = value;}
		}
	
		
		private string _ID_P_Bonuses = EmptyValues.STRING;
		public string ID_P_Bonuses
		{
			get{return _ID_P_Bonuses;}
			set {_ID_P_Bonuses = value;}
		}
	
		
		private DateTime _Day = EmptyValues.DATETIME;
		public DateTime Day
		{
			get{return _Day;}
			set {_Day = value;}
		}
	
		
		private double _Amount = EmptyValues.DOUBLE;
		public double Amount
		{
			get{return _Amount;}
			set {_Amount = value;}
		}
	
		
		private bool _Manual = false;
		public bool Manual
		{
			get{return _Manual;}
			set {_Manual = value;}
		}
	
		
		private byte _State = EmptyValues.BYTE;
		public byte State
		{
			get{return _State;}
			set {_State = value;}
		}
	
		
		private byte _Type = 0;
		public byte Type
		{
			get{return _Type;}
			set {_Type = value;}
		}
	
		
		private string _Code = EmptyValues.STRING;
		public string Code
		{
			get{return _Code;}
			set {_Code = value;}
		}
	
		
		private string _ID_F_Enterprise = EmptyValues.STRING;
		public string ID_F_Enterprise
		{
			get{return _ID_F_Enterprise;}
			set {_ID_F_Enterprise = value;}
		}
	
		private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
		public DateTime AuditTimeStamp
		{
			get{return _AuditTimeStamp;}
			set {_AuditTimeStamp = value;}
		}

		/// <summary>
		/// Each literal repeats the table name rather than building it from DatatableName, so a
		/// table rename must touch every line.
		/// </summary>
		public static readonly string ID_PersonFullStr = "R_Bonuses.ID_Person";
		public static readonly string ID_P_BonusesFullStr = "R_Bonuses.ID_P_Bonuses";
		public static readonly string DayFullStr = "R_Bonuses.Day";
		public static readonly string AmountFullStr = "R_Bonuses.Amount";
		public static readonly string ManualFullStr = "R_Bonuses.Manual";
		public static readonly string StateFullStr = "R_Bonuses.State";
		public static readonly string TypeFullStr = "R_Bonuses.Type";
		public static readonly string CodeFullStr = "R_Bonuses.Code";
		public static readonly string ID_F_EnterpriseFullStr = "R_Bonuses.ID_F_Enterprise";
		public static readonly string AuditTimeStampFullStr = "R_Bonuses.AuditTimeStamp";
		
		/// <summary>
		/// Static readonly initializers run in the order they appear in the class. If this list
		/// moved above the fields it reads, it would hold nulls.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			ID_PersonFullStr, ID_P_BonusesFullStr, DayFullStr, AmountFullStr, ManualFullStr, 
			StateFullStr, TypeFullStr, CodeFullStr, ID_F_EnterpriseFullStr, AuditTimeStampFullStr
		};			
		public static readonly string ID_PersonTsl = "ID_Person";
		public static readonly string ID_P_BonusesTsl = "ID_P_Bonuses";
		public static readonly string DayTsl = "Day";
		public static readonly string AmountTsl = "Amount";
		public static readonly string ManualTsl = "Manual";
		public static readonly string StateTsl = "State";
		public static readonly string TypeTsl = "Type";
		public static readonly string CodeTsl = "Code";
		public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		
		/// <summary>
		/// Starts with the inherited PkIdPropertyName, giving eleven entries against the ten in
		/// AllPropertiesFullStr and the saving list. Code that pairs these lists by index must
		/// allow for that offset.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			
			PkIdPropertyName, ID_PersonTsl, ID_P_BonusesTsl, DayTsl, AmountTsl, 
			ManualTsl, StateTsl, TypeTsl, CodeTsl, ID_F_EnterpriseTsl, 
			AuditTimeStampTsl
		};
	
		/// <summary>
		/// AddOn_Nb appears in none of the name lists, so it is not among the saved or named
		/// columns.
		/// </summary>
		public int AddOn_Nb { get; set; }
		public void Dispose() { }
	}
}
