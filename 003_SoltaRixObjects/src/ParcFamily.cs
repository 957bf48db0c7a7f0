/*
 * Maps a row of table P_Family: a label, a code, a byte family material, an audit timestamp and
 * three flags for billing level, tire family and active state. Every field starts at the matching
 * EmptyValues constant. The constructor's InitParcFamily registers the table, the key column PK_PF
 * and the seven columns to save on the FkBusinessObject base. The three name lists hold the same
 * seven columns, plus the key in one of them, but in different orders, so callers must look names
 * up rather than pair the lists by index.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
	public class ParcFamily : FkBusinessObject, IDisposable
	{
		private string _Label = EmptyValues.STRING;
		private bool _IsBillingLevel = EmptyValues.BOOLEAN;
		private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
		private bool _IsTireFamily = EmptyValues.BOOLEAN;
		private string _Code = EmptyValues.STRING;
		private byte _FamilyMaterial = EmptyValues.BYTE;
		private bool _IsActive = EmptyValues.BOOLEAN;

		public const string DatatableName = "P_Family";
		private const string PrimaryKeyColumn = "PK_PF";
		/// <summary>
		/// Evaluates to "P_Family.PK_PF".
		/// </summary>
		public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

		public string Label
		{
			get { return _Label; }
			set { _Label = value; }
		}

		public bool IsBillingLevel
		{
			get { return _IsBillingLevel; }
			set { _IsBillingLevel = value; }
		}

		public DateTime AuditTimeStamp
		{
			get { return _AuditTimeStamp; }
			set { _AuditTimeStamp = value; }
		}

		public string Code
		{
			get { return _Code; }
			set { _Code = value; }
		}

		public bool IsTireFamily
		{
			get { return _IsTireFamily; }
			set { _IsTireFamily = value; }
		}

		public byte FamilyMaterial
		{
			get { return _FamilyMaterial; }
			set { _FamilyMaterial = value; }
		}

		public bool IsActive
		{
			get { return _IsActive; }
			set { _IsActive = value; }
		}

		#region Full stringuified properties names
		public static readonly string LabelFullStr = DatatableName + ".Label" ;
		public static readonly string CodeFullStr = DatatableName + ".Code" ;
		public static readonly string IsBillingLevelFullStr = DatatableName + ".IsBillingLevel" ;
		public static readonly string IsTireFamilyFullStr = DatatableName + ".IsTireFamily" ;
		public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp" ;
		public static readonly string FamilyMaterialFullStr = DatatableName + ".FamilyMaterial" ;
		public static readonly string IsActiveFullStr = DatatableName + ".IsActive" ;

		/// <summary>
		/// Order here is Label, IsBillingLevel, Code, IsTireFamily, AuditTimeStamp, FamilyMaterial,
		/// IsActive. The list must stay below those fields because static initialisers run in
		/// textual order.
		/// </summary>
		public static readonly List<string> AllPropertiesFullStr = new List<string> { LabelFullStr, IsBillingLevelFullStr, CodeFullStr, IsTireFamilyFullStr, AuditTimeStampFullStr, FamilyMaterialFullStr, IsActiveFullStr };
		#endregion

		#region Simple properties names
		public static readonly string LabelTsl = "Label";
		public static readonly string IsBillingLevelTsl = "IsBillingLevel";
		public static readonly string CodeTsl = "Code";
		public static readonly string IsTireFamilyTsl = "IsTireFamily";
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		public static readonly string FamilyMaterialTsl = "FamilyMaterial";
		public static readonly string IsActiveTsl = "IsActive";

		/// <summary>
		/// Eight entries: PkIdPropertyName, then the seven columns in the same order as
		/// AllPropertiesFullStr.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string> { PkIdPropertyName, LabelTsl, IsBillingLevelTsl, CodeTsl, IsTireFamilyTsl, AuditTimeStampTsl, FamilyMaterialTsl, IsActiveTsl };
		#endregion


		#region constructors

		public ParcFamily()
		{
			InitParcFamily();
		}

		/// <summary>
		/// Public and repeatable; each call resets the table name and key and builds a new saving
		/// list without touching property values.
		/// </summary>
		public void InitParcFamily()
		{
			this.TableName = DatatableName;
			this.PrimaryKey = PrimaryKeyColumn;

			// Here AuditTimeStamp comes third, before Code and IsTireFamily, unlike in the two
			// static lists.
			this._allPropertiesSaving = new List<string>()
			{
				LabelTsl,
				IsBillingLevelTsl,
				AuditTimeStampTsl,
				CodeTsl,
				IsTireFamilyTsl,
				FamilyMaterialTsl,
				IsActiveTsl
			};
		}

		#endregion constructors

		/// <summary>
		/// Releases nothing.
		/// </summary>
		public void Dispose()
		{

		}
	}
}
