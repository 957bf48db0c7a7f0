using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_Business.Objects.Enums;
using SL_Tools;
using SL_ToolsSLV.Constants;


namespace SoltaRix.Objects
{
	/// <summary>
	/// Correspond à la table T_XMDTPImport
	/// </summary>
	public partial class TXMDTPImport : FkBusinessObject, IDisposable
	{
		/// <summary>
		/// Chaîne de caractères contenant le nom de la table dans la base de données.
		/// </summary>
		public new const string DatatableName = "T_XMDTPImport";
		/// <summary>
		/// Bare key column name, assigned to base.PrimaryKey in InitTXMDTPImport. It must match the
		/// column inside PrimaryKeyWithTableName.
		/// </summary>
		private const string PrimaryKeyColumn = "PK_XMDTP_Import";
		///<summary>
		///Chaîne de caractère contenant le nom de la clé primaire avec le nom de la table.
		///</summary>
		public new const string PrimaryKeyWithTableName = "T_XMDTPImport.PK_XMDTP_Import";
		#region Fields mapping database table columns
		/// <summary>
		/// The person identifier is a string column. An import row is linked to a person only
		/// through this value.
		/// </summary>
		private string _ID_F_Person = EmptyValues.STRING;
		/// <summary>
		/// Binary columns start as null rather than an EmptyValues sentinel. Code reading
		/// XMDTP_Data, DiskImg or MagnifiedImg must handle null before using length or contents.
		/// </summary>
		private byte[] _XMDTP_Data = null;
		/// <summary>
		/// HaveFailure, IsFiltered and SaveInDatabase all start at EmptyValues.BOOLEAN. An unloaded
		/// object therefore has the same flag values as a row stored with that value.
		/// </summary>
		private bool _HaveFailure = EmptyValues.BOOLEAN;
		/// <summary>
		/// Acquisition link kept as a string identifier, like ID_F_Person.
		/// </summary>
		private string _ID_T_Acquisition = EmptyValues.STRING;
		/// <summary>
		/// BeginActivityDate and EndActivityDate are independent fields. Nothing here requires
		/// Begin to be on or before End.
		/// </summary>
		private DateTime _BeginActivityDate = EmptyValues.DATETIME;
		private DateTime _EndActivityDate = EmptyValues.DATETIME;
		private bool _IsFiltered = EmptyValues.BOOLEAN;
		private bool _SaveInDatabase = EmptyValues.BOOLEAN;
		/// <summary>
		/// DiskImg and MagnifiedImg are separate columns. Setting one never fills or clears the
		/// other.
		/// </summary>
		private byte[] _DiskImg = null;
		private byte[] _MagnifiedImg = null;
		#endregion Fields mapping database table columns

		#region Properties mapping database table columns
		/// <summary>
		/// Propriété correspondant à la colonne T_XMDTPImport.ID_F_Person de type string.
		/// </summary>
		public string ID_F_Person
		{
			get { return _ID_F_Person; }
			set { _ID_F_Person = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_XMDTPImport.XMDTP_Data de type byte[].
		/// </summary>
		public byte[] XMDTP_Data
		{
			// The getter returns the stored array reference itself. Changing the returned array
			// changes this object's data.
			get { return _XMDTP_Data; }
			// The setter keeps the caller's array reference. Later changes the caller makes to
			// that array show up here, and null is accepted.
			set { _XMDTP_Data = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_XMDTPImport.HaveFailure de type bool.
		/// </summary>
		public bool HaveFailure
		{
			get { return _HaveFailure; }
			set { _HaveFailure = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_XMDTPImport.ID_T_Acquisition de type string.
		/// </summary>
		public string ID_T_Acquisition
		{
			get { return _ID_T_Acquisition; }
			set { _ID_T_Acquisition = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_XMDTPImport.BeginActivityDate de type DateTime.
		/// </summary>
		public DateTime BeginActivityDate
		{
			get { return _BeginActivityDate; }
			set { _BeginActivityDate = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_XMDTPImport.EndActivityDate de type DateTime.
		/// </summary>
		public DateTime EndActivityDate
		{
			get { return _EndActivityDate; }
			set { _EndActivityDate = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_XMDTPImport.IsFiltered de type bool.
		/// </summary>
		public bool IsFiltered
		{
			get { return _IsFiltered; }
			set { _IsFiltered = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_XMDTPImport.SaveInDatabase de type bool.
		/// </summary>
		public bool SaveInDatabase
		{
			get { return _SaveInDatabase; }
			set { _SaveInDatabase = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_XMDTPImport.DiskImg de type byte[].
		/// </summary>
		public byte[] DiskImg
		{
			get { return _DiskImg; }
			set { _DiskImg = value; }
		}
				
		/// <summary>
		/// Propriété correspondant à la colonne T_XMDTPImport.MagnifiedImg de type byte[].
		/// </summary>
		public byte[] MagnifiedImg
		{
			get { return _MagnifiedImg; }
			set { _MagnifiedImg = value; }
		}
				
		#endregion Properties mapping database table columns
		#region Public fields for columns full names
		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ ID_F_Person. 
		/// </summary>
		public static readonly string ID_F_PersonFullStr = "T_XMDTPImport.ID_F_Person";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ XMDTP_Data. 
		/// </summary>
		public static readonly string XMDTP_DataFullStr = "T_XMDTPImport.XMDTP_Data";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ HaveFailure. 
		/// </summary>
		public static readonly string HaveFailureFullStr = "T_XMDTPImport.HaveFailure";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ ID_T_Acquisition. 
		/// </summary>
		public static readonly string ID_T_AcquisitionFullStr = "T_XMDTPImport.ID_T_Acquisition";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ BeginActivityDate. 
		/// </summary>
		public static readonly string BeginActivityDateFullStr = "T_XMDTPImport.BeginActivityDate";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ EndActivityDate. 
		/// </summary>
		public static readonly string EndActivityDateFullStr = "T_XMDTPImport.EndActivityDate";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ IsFiltered. 
		/// </summary>
		public static readonly string IsFilteredFullStr = "T_XMDTPImport.IsFiltered";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ SaveInDatabase. 
		/// </summary>
		public static readonly string SaveInDatabaseFullStr = "T_XMDTPImport.SaveInDatabase";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ DiskImg. 
		/// </summary>
		public static readonly string DiskImgFullStr = "T_XMDTPImport.DiskImg";

		/// <summary>
		/// Chaîne de caractères contenant le nom complet du champ MagnifiedImg. 
		/// </summary>
		public static readonly string MagnifiedImgFullStr = "T_XMDTPImport.MagnifiedImg";

		/// <summary>
		/// Liste contenant tous les noms de colonnes avec leur table de la table TXMDTPImport
		/// </summary>
		public new static readonly List<string> AllPropertiesFullStr = new List<string>()
		{ 
			ID_F_PersonFullStr,
			XMDTP_DataFullStr,
			HaveFailureFullStr,
			ID_T_AcquisitionFullStr,
			BeginActivityDateFullStr,
			EndActivityDateFullStr,
			IsFilteredFullStr,
			SaveInDatabaseFullStr,
			DiskImgFullStr,
			MagnifiedImgFullStr,
		};

		#endregion Public fields for columns full names

		#region Public fields for Tsl
		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ ID_F_Person.
		/// </summary>
		public static readonly string ID_F_PersonTsl = "ID_F_Person";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ XMDTP_Data.
		/// </summary>
		public static readonly string XMDTP_DataTsl = "XMDTP_Data";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ HaveFailure.
		/// </summary>
		public static readonly string HaveFailureTsl = "HaveFailure";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ ID_T_Acquisition.
		/// </summary>
		public static readonly string ID_T_AcquisitionTsl = "ID_T_Acquisition";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ BeginActivityDate.
		/// </summary>
		public static readonly string BeginActivityDateTsl = "BeginActivityDate";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ EndActivityDate.
		/// </summary>
		public static readonly string EndActivityDateTsl = "EndActivityDate";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ IsFiltered.
		/// </summary>
		public static readonly string IsFilteredTsl = "IsFiltered";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ SaveInDatabase.
		/// </summary>
		public static readonly string SaveInDatabaseTsl = "SaveInDatabase";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ DiskImg.
		/// </summary>
		public static readonly string DiskImgTsl = "DiskImg";

		/// <summary>
		/// Chaîne de caractères contenant le nom tsl du champ MagnifiedImg.
		/// </summary>
		public static readonly string MagnifiedImgTsl = "MagnifiedImg";

		/// <summary>
		/// Liste contenant tous les noms de colonnes tsl de la table TXMDTPImport
		/// </summary>
		public new static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			FkBusinessObject.PkIdPropertyName,
			ID_F_PersonTsl,
			XMDTP_DataTsl,
			HaveFailureTsl,
			ID_T_AcquisitionTsl,
			BeginActivityDateTsl,
			EndActivityDateTsl,
			IsFilteredTsl,
			SaveInDatabaseTsl,
			DiskImgTsl,
			MagnifiedImgTsl,
		};
		#endregion Public fields for Tsl

		#region Constructors
		/// <summary>
		///  Constructeur d'un objet TXMDTPImport
		/// </summary>
		public TXMDTPImport()
			:base()
		{
			// All setup, including table name, key and saving list, happens in InitTXMDTPImport,
			// so construction alone leaves the object ready to persist.
			InitTXMDTPImport();
		}
		
		/// <summary>
		/// Méthode d'initialisation de toutes les variables de l'objet TXMDTPImport
		/// </summary>
		public new void InitTXMDTPImport()
		{
			// TableName and PrimaryKey are set before the saving list, so the base class knows the
			// target table for this object.
			base.TableName = DatatableName;
			// This uses the bare column name, not PrimaryKeyWithTableName.
			base.PrimaryKey = PrimaryKeyColumn;
			//Enumerate all properties to manage saving to database. If you don't define your own "all properties"
			//property list, then the program will use all the properties.
			this._allPropertiesSaving = new List<string>()
			{
				ID_F_PersonTsl,
				XMDTP_DataTsl,
				HaveFailureTsl,
				ID_T_AcquisitionTsl,
				BeginActivityDateTsl,
				EndActivityDateTsl,
				IsFilteredTsl,
				SaveInDatabaseTsl,
				DiskImgTsl,
				MagnifiedImgTsl,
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
