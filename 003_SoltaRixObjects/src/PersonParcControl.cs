using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_Business.Objects.Enums;
using SL_Tools;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
	/// <summary>
	/// Correspond à la table F_PersonParcControl
	/// </summary>
	public partial class PersonParcControl : FkBusinessObject, IDisposable
	{
		/// <summary>
		/// Chaîne de caractères contenant le nom de la table dans la base de données.
		/// </summary>
		public new const string DatatableName = "F_PersonParcControl";
		/// <summary>
		/// Bare primary-key column name, without the table prefix that PrimaryKeyWithTableName
		/// carries. Keep both in step if the column is renamed.
		/// </summary>
		private const string PrimaryKeyColumn = "PK_PPC";
		///<summary>
		///Chaîne de caractère contenant le nom de la clé primaire avec le nom de la table.
		///</summary>
		public new const string PrimaryKeyWithTableName = "F_PersonParcControl.PK_PPC";
		#region Fields mapping database table columns
		/// <summary>
		/// Every column field starts at the shared EmptyValues sentinel for its type rather than
		/// the language default. Code reading the object can then tell an unset column from a
		/// loaded one by comparing against EmptyValues.
		/// </summary>
		private string _ID_ParcControl = EmptyValues.STRING;
		/// <summary>
		/// StartDate, ProvidedDate and PerformedDate start at EmptyValues.DATETIME. A date that was
		/// never loaded or set reads as that sentinel, not as a real date.
		/// </summary>
		private DateTime _StartDate = EmptyValues.DATETIME;
		private DateTime _ProvidedDate = EmptyValues.DATETIME;
		private DateTime _PerformedDate = EmptyValues.DATETIME;
		/// <summary>
		/// This holds the person's identifier as a string, matching the ID_Person column. Rows are
		/// tied to a person only through this value.
		/// </summary>
		private string _ID_Person = EmptyValues.STRING;
		/// <summary>
		/// AuditTimeStamp is mapped like any other column here. Nothing in this class sets or
		/// refreshes it.
		/// </summary>
		private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
		#endregion Fields mapping database table columns

		#region Properties mapping database table columns
		/// <summary>
		/// Propriété correspondant à la colonne F_PersonParcControl.ID_ParcControl de type string.
		/// </summary>
		public string ID_ParcControl
		{
			// Accessors store and return the value as given, with no validation or change
			// tracking. Any rule on allowed values must be enforced by the caller.
			get { return _ID_ParcControl; }
			set { _ID_ParcControl = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne F_PersonParcControl.StartDate de type DateTime.
		/// </summary>
		public DateTime StartDate
		{
			get { return _StartDate; }
			set { _StartDate = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne F_PersonParcControl.ProvidedDate de type DateTime.
		/// </summary>
		public DateTime ProvidedDate
		{
			get { return _ProvidedDate; }
			set { _ProvidedDate = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne F_PersonParcControl.PerformedDate de type DateTime.
		/// </summary>
		public DateTime PerformedDate
		{
			get { return _PerformedDate; }
			set { _PerformedDate = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne F_PersonParcControl.ID_Person de type string.
		/// </summary>
		public string ID_Person
		{
			get { return _ID_Person; }
			set { _ID_Person = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne F_PersonParcControl.AuditTimeStamp de type DateTime.
		/// </summary>
		public DateTime AuditTimeStamp
		{
			get { return _AuditTimeStamp; }
			set { _AuditTimeStamp = value; }
		}
				
		#endregion Properties mapping database table columns
		#region Public fields for columns full names
		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ ID_ParcControl. 
		/// </summary>
		public static readonly string ID_ParcControlFullStr = "F_PersonParcControl.ID_ParcControl";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ StartDate. 
		/// </summary>
		public static readonly string StartDateFullStr = "F_PersonParcControl.StartDate";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ ProvidedDate. 
		/// </summary>
		public static readonly string ProvidedDateFullStr = "F_PersonParcControl.ProvidedDate";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ PerformedDate. 
		/// </summary>
		public static readonly string PerformedDateFullStr = "F_PersonParcControl.PerformedDate";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ ID_Person. 
		/// </summary>
		public static readonly string ID_PersonFullStr = "F_PersonParcControl.ID_Person";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ AuditTimeStamp. 
		/// </summary>
		public static readonly string AuditTimeStampFullStr = "F_PersonParcControl.AuditTimeStamp";

		/// <summary>
		/// Liste contenant tous les noms de colonnes avec leur table de la table PersonParcControl
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{ 
			ID_ParcControlFullStr,
			StartDateFullStr,
			ProvidedDateFullStr,
			PerformedDateFullStr,
			ID_PersonFullStr,
			AuditTimeStampFullStr,
		};

		#endregion Public fields for columns full names

		#region Public fields for Tsl
		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ ID_ParcControl.
		/// </summary>
		public static readonly string ID_ParcControlTsl = "ID_ParcControl";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ StartDate.
		/// </summary>
		public static readonly string StartDateTsl = "StartDate";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ ProvidedDate.
		/// </summary>
		public static readonly string ProvidedDateTsl = "ProvidedDate";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ PerformedDate.
		/// </summary>
		public static readonly string PerformedDateTsl = "PerformedDate";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ ID_Person.
		/// </summary>
		public static readonly string ID_PersonTsl = "ID_Person";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ AuditTimeStamp.
		/// </summary>
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

		/// <summary>
		/// Liste contenant tous les noms de colonnes tsl de la table PersonParcControl
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			FkBusinessObject.PkIdPropertyName,
			ID_ParcControlTsl,
			StartDateTsl,
			ProvidedDateTsl,
			PerformedDateTsl,
			ID_PersonTsl,
			AuditTimeStampTsl,
		};
		#endregion Public fields for Tsl

		#region Constructors
		/// <summary>
		///  Constructeur d'un objet PersonParcControl
		/// </summary>
		public PersonParcControl()
			:base()
		{
			// All per-instance setup goes through InitPersonParcControl, so it also runs when
			// callers construct the object directly. Setup added to this class belongs there, not
			// in the constructor body.
			InitPersonParcControl();
		}
		
		/// <summary>
		/// Méthode d'initialisation de toutes les variables de l'objet PersonParcControl
		/// </summary>
		public void InitPersonParcControl()
		{
			TableName = DatatableName;
			PrimaryKey = PrimaryKeyColumn;
		}
		#endregion Constructors
		#region Dispose
		/// <summary>
		/// Méthode permettant de vider les objets contenus dans cet objet.
		/// </summary>
		public void Dispose()
		{
		}
		#endregion Dispose
	}
}
