using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_Business.Objects.Enums;
using SL_Tools;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Correspond à la table T_DTU
	/// </summary>
	public partial class TDTU : FkBusinessObject, IDisposable
	{
		/// <summary>
		/// Chaîne de caractères contenant le nom de la table dans la base de données.
		/// </summary>
		public new const string DatatableName = "T_DTU";
		/// <summary>
		/// Bare key column name, assigned to base.PrimaryKey in InitTDTU. Keep it in step with
		/// PrimaryKeyWithTableName.
		/// </summary>
		private const string PrimaryKeyColumn = "PK_DTU";
		///<summary>
		///Chaîne de caractère contenant le nom de la clé primaire avec le nom de la table.
		///</summary>
		public new const string PrimaryKeyWithTableName = "T_DTU.PK_DTU";
		#region Fields mapping database table columns
		/// <summary>
		/// DeleteDate starts at the EmptyValues.DATETIME sentinel. An entry that never had it set
		/// still carries that sentinel rather than a moment of deletion.
		/// </summary>
		private DateTime _DeleteDate = EmptyValues.DATETIME;
		/// <summary>
		/// Login and PCName are plain strings taken as given, with no length or format check in
		/// this class.
		/// </summary>
		private string _Login = EmptyValues.STRING;
		private string _PCName = EmptyValues.STRING;
		/// <summary>
		/// The driver name, vehicle registration and company name are stored as text rather than as
		/// identifiers. The log entry still reads after the referenced record is gone.
		/// </summary>
		private string _DriverFullName = EmptyValues.STRING;
		private string _VehicleVRN = EmptyValues.STRING;
		private string _EnterpriseName = EmptyValues.STRING;
		/// <summary>
		/// DeleteContextInfo is free text with no structure enforced here.
		/// </summary>
		private string _DeleteContextInfo = EmptyValues.STRING;
		/// <summary>
		/// DeleteForPeriod flags a deletion limited to a period. Nothing here ties it to
		/// DeletePeriodBegin and DeletePeriodEnd, so those dates may hold the sentinel whatever the
		/// flag says.
		/// </summary>
		private bool _DeleteForPeriod = EmptyValues.BOOLEAN;
		/// <summary>
		/// IsFromParc is an independent flag with no link to the other columns in this class.
		/// </summary>
		private bool _IsFromParc = EmptyValues.BOOLEAN;
		/// <summary>
		/// DeletePeriodBegin and DeletePeriodEnd are not checked for order. A Begin later than End
		/// is accepted as is.
		/// </summary>
		private DateTime _DeletePeriodBegin = EmptyValues.DATETIME;
		private DateTime _DeletePeriodEnd = EmptyValues.DATETIME;
		/// <summary>
		/// AuditTimeStamp is a mapped column. Nothing in this class sets it automatically.
		/// </summary>
		private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
		#endregion Fields mapping database table columns

		#region Properties mapping database table columns
		/// <summary>
		/// Propriété correspondant à la colonne T_DTU.DeleteDate de type DateTime.
		/// </summary>
		public DateTime DeleteDate
		{
			get { return _DeleteDate; }
			set { _DeleteDate = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_DTU.Login de type string.
		/// </summary>
		public string Login
		{
			get { return _Login; }
			set { _Login = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_DTU.PCName de type string.
		/// </summary>
		public string PCName
		{
			get { return _PCName; }
			set { _PCName = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_DTU.DriverFullName de type string.
		/// </summary>
		public string DriverFullName
		{
			get { return _DriverFullName; }
			set { _DriverFullName = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_DTU.VehicleVRN de type string.
		/// </summary>
		public string VehicleVRN
		{
			get { return _VehicleVRN; }
			set { _VehicleVRN = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_DTU.EnterpriseName de type string.
		/// </summary>
		public string EnterpriseName
		{
			get { return _EnterpriseName; }
			set { _EnterpriseName = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_DTU.DeleteContextInfo de type string.
		/// </summary>
		public string DeleteContextInfo
		{
			get { return _DeleteContextInfo; }
			set { _DeleteContextInfo = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_DTU.DeleteForPeriod de type bool.
		/// </summary>
		public bool DeleteForPeriod
		{
			get { return _DeleteForPeriod; }
			set { _DeleteForPeriod = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_DTU.IsFromParc de type bool.
		/// </summary>
		public bool IsFromParc
		{
			get { return _IsFromParc; }
			set { _IsFromParc = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_DTU.DeletePeriodBegin de type DateTime.
		/// </summary>
		public DateTime DeletePeriodBegin
		{
			get { return _DeletePeriodBegin; }
			set { _DeletePeriodBegin = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_DTU.DeletePeriodEnd de type DateTime.
		/// </summary>
		public DateTime DeletePeriodEnd
		{
			get { return _DeletePeriodEnd; }
			set { _DeletePeriodEnd = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_DTU.AuditTimeStamp de type DateTime.
		/// </summary>
		public DateTime AuditTimeStamp
		{
			get { return _AuditTimeStamp; }
			set { _AuditTimeStamp = value; }
		}
				
		#endregion Properties mapping database table columns
		#region Public fields for columns full names
		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ DeleteDate. 
		/// </summary>
		public static readonly string DeleteDateFullStr = "T_DTU.DeleteDate";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ Login. 
		/// </summary>
		public static readonly string LoginFullStr = "T_DTU.Login";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ PCName. 
		/// </summary>
		public static readonly string PCNameFullStr = "T_DTU.PCName";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ DriverFullName. 
		/// </summary>
		public static readonly string DriverFullNameFullStr = "T_DTU.DriverFullName";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ VehicleVRN. 
		/// </summary>
		public static readonly string VehicleVRNFullStr = "T_DTU.VehicleVRN";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ EnterpriseName. 
		/// </summary>
		public static readonly string EnterpriseNameFullStr = "T_DTU.EnterpriseName";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ DeleteContextInfo. 
		/// </summary>
		public static readonly string DeleteContextInfoFullStr = "T_DTU.DeleteContextInfo";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ DeleteForPeriod. 
		/// </summary>
		public static readonly string DeleteForPeriodFullStr = "T_DTU.DeleteForPeriod";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ DeletePeriodBegin. 
		/// </summary>
		public static readonly string DeletePeriodBeginFullStr = "T_DTU.DeletePeriodBegin";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ DeletePeriodEnd. 
		/// </summary>
		public static readonly string DeletePeriodEndFullStr = "T_DTU.DeletePeriodEnd";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ IsFromParc. 
		/// </summary>
		public static readonly string IsFromParcFullStr = "T_DTU.IsFromParc";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ AuditTimeStamp. 
		/// </summary>
		public static readonly string AuditTimeStampFullStr = "T_DTU.AuditTimeStamp";

		/// <summary>
		/// Liste contenant tous les noms de colonnes avec leur table de la table TDTU
		/// </summary>
		public new static readonly List<string> AllPropertiesFullStr = new List<string>()
		{ 
			DeleteDateFullStr,
			LoginFullStr,
			PCNameFullStr,
			DriverFullNameFullStr,
			VehicleVRNFullStr,
			EnterpriseNameFullStr,
			DeleteContextInfoFullStr,
			DeleteForPeriodFullStr,
			DeletePeriodBeginFullStr,
			DeletePeriodEndFullStr,
			IsFromParcFullStr,
			AuditTimeStampFullStr,
		};

		#endregion Public fields for columns full names

		#region Public fields for Tsl
		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ DeleteDate.
		/// </summary>
		public static readonly string DeleteDateTsl = "DeleteDate";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ Login.
		/// </summary>
		public static readonly string LoginTsl = "Login";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ PCName.
		/// </summary>
		public static readonly string PCNameTsl = "PCName";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ DriverFullName.
		/// </summary>
		public static readonly string DriverFullNameTsl = "DriverFullName";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ VehicleVRN.
		/// </summary>
		public static readonly string VehicleVRNTsl = "VehicleVRN";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ EnterpriseName.
		/// </summary>
		public static readonly string EnterpriseNameTsl = "EnterpriseName";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ DeleteContextInfo.
		/// </summary>
		public static readonly string DeleteContextInfoTsl = "DeleteContextInfo";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ DeleteForPeriod.
		/// </summary>
		public static readonly string DeleteForPeriodTsl = "DeleteForPeriod";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ DeletePeriodBegin.
		/// </summary>
		public static readonly string DeletePeriodBeginTsl = "DeletePeriodBegin";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ DeletePeriodEnd.
		/// </summary>
		public static readonly string DeletePeriodEndTsl = "DeletePeriodEnd";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ IsFromParc.
		/// </summary>
		public static readonly string IsFromParcTsl = "IsFromParc";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ AuditTimeStamp.
		/// </summary>
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

		/// <summary>
		/// Liste contenant tous les noms de colonnes tsl de la table TDTU
		/// </summary>
		public new static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			FkBusinessObject.PkIdPropertyName,
			DeleteDateTsl,
			LoginTsl,
			PCNameTsl,
			DriverFullNameTsl,
			VehicleVRNTsl,
			EnterpriseNameTsl,
			DeleteContextInfoTsl,
			DeleteForPeriodTsl,
			DeletePeriodBeginTsl,
			DeletePeriodEndTsl,
			IsFromParcTsl,
			AuditTimeStampTsl,
		};
		#endregion Public fields for Tsl

		#region Constructors
		/// <summary>
		///  Constructeur d'un objet TDTU
		/// </summary>
		public TDTU()
			:base()
		{
			// Construction always runs InitTDTU, so every new instance is bound to T_DTU with its
			// saving list ready.
			InitTDTU();
		}
		
		/// <summary>
		/// Méthode d'initialisation de toutes les variables de l'objet TDTU
		/// </summary>
		public new void InitTDTU()
		{
			// TableName and PrimaryKey are set first, so saving targets T_DTU and PK_DTU.
			base.TableName = DatatableName;
			// The key column is kept out of _allPropertiesSaving below. AllPropertiesTsl, by
			// contrast, starts with PkIdPropertyName.
			base.PrimaryKey = PrimaryKeyColumn;
			//Enumerate all properties to manage saving to database. If you don't define your own "all properties"
			//property list, then the program will use all the properties.
			this._allPropertiesSaving = new List<string>()
			{
				DeleteDateTsl,
				LoginTsl,
				PCNameTsl,
				DriverFullNameTsl,
				VehicleVRNTsl,
				EnterpriseNameTsl,
				DeleteContextInfoTsl,
				DeleteForPeriodTsl,
				DeletePeriodBeginTsl,
				DeletePeriodEndTsl,
				IsFromParcTsl,
				AuditTimeStampTsl,
			};
		}
		#endregion Constructors
		#region Dispose
		/// <summary>
		/// Méthode permettant de vider les objets contenus dans cet objet.
		/// </summary>
		public new void Dispose()
		{
		}
		#endregion Dispose
	}
}
