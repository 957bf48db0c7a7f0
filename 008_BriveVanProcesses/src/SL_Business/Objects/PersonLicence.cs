using System;
using System.Collections.Generic;

namespace SL_Business.Objects
{
	/// <summary>
	/// Permis de conduire d'une personne (F_PersonLicence, clé PK_PL, que F_Person.ID_PersonLicence désigne): numéro,
	/// catégories, date et pays de délivrance; mêmes colonnes que son objet d'échange IPersonLicence.
	/// </summary>
	public class PersonLicence : FkBusinessObject, IDisposable
	{
		public const string DatatableName = "F_PersonLicence";
		private const string PrimaryKeyColumn = "PK_PL";
		public const string PrimaryKeyWithTableName = "F_PersonLicence.PK_PL";
		public static readonly string LicenceNumberTsl = "LicenceNumber";
		public static readonly string LicenceNumberFullStr = DatatableName + "." + LicenceNumberTsl;
		private string _LicenceNumber = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string LicenceNumber
		{
			get
			{
				return _LicenceNumber;
			}
			set
			{
				_LicenceNumber = value;
			}
		}
		public static readonly string ATsl = "A";
		public static readonly string AFullStr = DatatableName + "." + ATsl;
		private bool _A = false;
		public bool A
		{
			get
			{
				return _A;
			}
			set
			{
				_A = value;
			}
		}
		public static readonly string BTsl = "B";
		public static readonly string BFullStr = DatatableName + "." + BTsl;
		private bool _B = false;
		public bool B
		{
			get
			{
				return _B;
			}
			set
			{
				_B = value;
			}
		}
		public static readonly string ETsl = "E";
		public static readonly string EFullStr = DatatableName + "." + ETsl;
		private bool _E = false;
		public bool E
		{
			get
			{
				return _E;
			}
			set
			{
				_E = value;
			}
		}
		public static readonly string FTsl = "F";
		public static readonly string FFullStr = DatatableName + "." + FTsl;
		private bool _F = false;
		public bool F
		{
			get
			{
				return _F;
			}
			set
			{
				_F = value;
			}
		}
		public static readonly string DeliveryDateTsl = "DeliveryDate";
		public static readonly string DeliveryDateFullStr = DatatableName + "." + DeliveryDateTsl;
		private DateTime _DeliveryDate = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		public DateTime DeliveryDate
		{
			get
			{
				return _DeliveryDate;
			}
			set
			{
				_DeliveryDate = value;
			}
		}
		public static readonly string LicenceIssuingNationTsl = "LicenceIssuingNation";
		public static readonly string LicenceIssuingNationFullStr = DatatableName + "." + LicenceIssuingNationTsl;
		private byte _LicenceIssuingNation = SL_ToolsSLV.Constants.EmptyValues.BYTE;
		public byte LicenceIssuingNation
		{
			get
			{
				return _LicenceIssuingNation;
			}
			set
			{
				_LicenceIssuingNation = value;
			}
		}
		public static readonly string LicenceIssuingAuthorityTsl = "LicenceIssuingAuthority";
		public static readonly string LicenceIssuingAuthorityFullStr = DatatableName + "." + LicenceIssuingAuthorityTsl;
		private string _LicenceIssuingAuthority = SL_ToolsSLV.Constants.EmptyValues.STRING;
		public string LicenceIssuingAuthority
		{
			get
			{
				return _LicenceIssuingAuthority;
			}
			set
			{
				_LicenceIssuingAuthority = value;
			}
		}
		public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
		public static readonly string AuditTimeStampFullStr = DatatableName + "." + AuditTimeStampTsl;
		private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
		public DateTime AuditTimeStamp
		{
			get
			{
				return _AuditTimeStamp;
			}
			set
			{
				_AuditTimeStamp = value;
			}
		}
		public static readonly string B1Tsl = "B1";
		public static readonly string B1FullStr = DatatableName + "." + B1Tsl;
		private bool _B1 = false;
		public bool B1
		{
			get
			{
				return _B1;
			}
			set
			{
				_B1 = value;
			}
		}
		public static readonly string BETsl = "BE";
		public static readonly string BEFullStr = DatatableName + "." + BETsl;
		private bool _BE = false;
		public bool BE
		{
			get
			{
				return _BE;
			}
			set
			{
				_BE = value;
			}
		}
		public static readonly string CTsl = "C";
		public static readonly string CFullStr = DatatableName + "." + CTsl;
		private bool _C = false;
		public bool C
		{
			get
			{
				return _C;
			}
			set
			{
				_C = value;
			}
		}
		public static readonly string C01Tsl = "C01";
		public static readonly string C01FullStr = DatatableName + "." + C01Tsl;
		private bool _C01 = false;
		public bool C01
		{
			get
			{
				return _C01;
			}
			set
			{
				_C01 = value;
			}
		}
		public static readonly string C1ETsl = "C1E";
		public static readonly string C1EFullStr = DatatableName + "." + C1ETsl;
		private bool _C1E = false;
		public bool C1E
		{
			get
			{
				return _C1E;
			}
			set
			{
				_C1E = value;
			}
		}
		public static readonly string CETsl = "CE";
		public static readonly string CEFullStr = DatatableName + "." + CETsl;
		private bool _CE = false;
		public bool CE
		{
			get
			{
				return _CE;
			}
			set
			{
				_CE = value;
			}
		}
		public static readonly string DTsl = "D";
		public static readonly string DFullStr = DatatableName + "." + DTsl;
		private bool _D = false;
		public bool D
		{
			get
			{
				return _D;
			}
			set
			{
				_D = value;
			}
		}
		public static readonly string D1Tsl = "D1";
		public static readonly string D1FullStr = DatatableName + "." + D1Tsl;
		private bool _D1 = false;
		public bool D1
		{
			get
			{
				return _D1;
			}
			set
			{
				_D1 = value;
			}
		}
		public static readonly string D1ETsl = "D1E";
		public static readonly string D1EFullStr = DatatableName + "." + D1ETsl;
		private bool _D1E = false;
		public bool D1E
		{
			get
			{
				return _D1E;
			}
			set
			{
				_D1E = value;
			}
		}
		public static readonly string DETsl = "DE";
		public static readonly string DEFullStr = DatatableName + "." + DETsl;
		private bool _DE = false;
		public bool DE
		{
			get
			{
				return _DE;
			}
			set
			{
				_DE = value;
			}
		}

		public PersonLicence()
		{
			InitPersonLicence();
		}

		public void InitPersonLicence()
		{
			base.TableName = DatatableName;
			base.PrimaryKey = PrimaryKeyColumn;
			// Columns written on save; the key column PK_PL is set through base.PrimaryKey and kept out of this list.
			this._allPropertiesSaving = new List<string>()
			{
				LicenceNumberTsl,
				ATsl,
				BTsl,
				ETsl,
				FTsl,
				DeliveryDateTsl,
				LicenceIssuingNationTsl,
				LicenceIssuingAuthorityTsl,
				AuditTimeStampTsl,
				B1Tsl,
				BETsl,
				CTsl,
				C01Tsl,
				C1ETsl,
				CETsl,
				DTsl,
				D1Tsl,
				D1ETsl,
				DETsl
			};
		}

		public void Dispose()
		{
		}

		public static readonly List<string> AllPropertiesFullStr = new List<string>()
		{
			LicenceNumberFullStr,
			AFullStr,
			BFullStr,
			EFullStr,
			FFullStr,
			DeliveryDateFullStr,
			LicenceIssuingNationFullStr,
			LicenceIssuingAuthorityFullStr,
			AuditTimeStampFullStr,
			B1FullStr,
			BEFullStr,
			CFullStr,
			C01FullStr,
			C1EFullStr,
			CEFullStr,
			DFullStr,
			D1FullStr,
			D1EFullStr,
			DEFullStr
		};

		/// <summary>
		/// Starts with the base primary-key property name, then the same columns in the same order as the saving list.
		/// </summary>
		public static readonly List<string> AllPropertiesTsl = new List<string>()
		{
			FkBusinessObject.PkIdPropertyName,
			LicenceNumberTsl,
			ATsl,
			BTsl,
			ETsl,
			FTsl,
			DeliveryDateTsl,
			LicenceIssuingNationTsl,
			LicenceIssuingAuthorityTsl,
			AuditTimeStampTsl,
			B1Tsl,
			BETsl,
			CTsl,
			C01Tsl,
			C1ETsl,
			CETsl,
			DTsl,
			D1Tsl,
			D1ETsl,
			DETsl
		};
	}
}
