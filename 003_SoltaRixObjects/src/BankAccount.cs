/*
 * Describes a bank account row of the F_BankAccount table as a business object. Column names are
 * kept in two forms: prefixed with the table name, and bare as in the datatable. The constructor
 * calls InitBankAccount, which gives the inherited table name, primary key and list of columns to
 * save. Each property simply wraps a field that starts at the shared empty-value constant.
 */
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
	public class BankAccount : SL_Business.Objects.FkBusinessObject, IDisposable
	{
		public const string DatatableName = "F_BankAccount";
		private const string PrimaryKeyColumn = "PK_BA";
		/// <summary>
		/// Repeats DatatableName and PrimaryKeyColumn joined by a dot, so renaming either constant
		/// requires editing this string too.
		/// </summary>
		public const string PrimaryKeyWithTableName = "F_BankAccount.PK_BA";

		//Full column with Table Name
		public static readonly string AccountNbFullStr = "F_BankAccount.AccountNb";
		public static readonly string NameFullStr = "F_BankAccount.Name";
		public static readonly string PlaceNameFullStr = "F_BankAccount.PlaceName";
		public static readonly string IdentifierCodeFullStr = "F_BankAccount.IdentifierCode";
		public static readonly string IBANFullStr = "F_BankAccount.IBAN";
		public static readonly string AuditTimeStampFullStr = "F_BankAccount.AuditTimeStamp";


		/// <summary>
		/// Lists only the six data columns, with no primary key, unlike AllPropertiesTsl, which
		/// starts with the inherited PkIdPropertyName.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			AccountNbFullStr, NameFullStr, PlaceNameFullStr, IdentifierCodeFullStr, IBANFullStr, AuditTimeStampFullStr
		};

		//Column as defined in the datable
		public static readonly string AccountNbTsl = "AccountNb";
		public static readonly string NameTsl = "Name";
		public static readonly string PlaceNameTsl = "PlaceName";
		public static readonly string IdentifierCodeTsl = "IdentifierCode";
		public static readonly string IBANTsl = "IBAN";
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

		//Column as defined in the datable
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			PkIdPropertyName,AccountNbTsl, NameTsl, PlaceNameTsl, IdentifierCodeTsl, IBANTsl, AuditTimeStampTsl
		};

		//Field
		private string _AccountNb = SL_ToolsSLV.Constants.EmptyValues.STRING;

		//Field
		private string _Name = SL_ToolsSLV.Constants.EmptyValues.STRING;

		//Field
		private string _PlaceName = SL_ToolsSLV.Constants.EmptyValues.STRING;

		//Field
		private string _IdentifierCode = SL_ToolsSLV.Constants.EmptyValues.STRING;

		//Field
		private string _IBAN = SL_ToolsSLV.Constants.EmptyValues.STRING;

		//Field
		private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;


		//	###########	------------------------------	###########	Object


		public BankAccount() { InitBankAccount(); }

		//	To call from constructor
		public void InitBankAccount()
		{
			// Sets inherited state that the base class reads. Calling this again after
			// construction resets these values and replaces the saving list.
			TableName = DatatableName;
			PrimaryKey = PrimaryKeyColumn;

			// Holds the same six bare column names as AllPropertiesTsl without the primary key. A
			// new column must be added here, to both lists and as a field and property.
			_allPropertiesSaving = new List<string>()
			{
				AccountNbTsl, NameTsl, PlaceNameTsl, IdentifierCodeTsl, IBANTsl, AuditTimeStampTsl
			};
		}

		/// <summary>
		/// The body is empty, so disposing releases nothing.
		/// </summary>
		public void Dispose()
		{
		}

		//	AccountNb
		public string AccountNb { get { return _AccountNb; } set { _AccountNb = value; } }

		//	Name
		public string Name { get { return _Name; } set { _Name = value; } }

		//	PlaceName
		public string PlaceName { get { return _PlaceName; } set { _PlaceName = value; } }

		//	IdentifierCode
		public string IdentifierCode { get { return _IdentifierCode; } set { _IdentifierCode = value; } }

		//	IBAN
		public string IBAN { get { return _IBAN; } set { _IBAN = value; } }

		//	AuditTimeStamp
		public DateTime AuditTimeStamp { get { return _AuditTimeStamp; } set { _AuditTimeStamp = value; } }

	}


}
