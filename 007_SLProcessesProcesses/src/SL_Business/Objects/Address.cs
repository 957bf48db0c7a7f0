using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Adresse (table F_Address).
    /// </summary>
    public class Address : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _AddressLabel = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string AddressLabel
        {
            get { return _AddressLabel; }
            set { _AddressLabel = value; }
        }

        private string _Address1 = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Address1
        {
            get { return _Address1; }
            set { _Address1 = value; }
        }

        private string _Address2 = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Address2
        {
            get { return _Address2; }
            set { _Address2 = value; }
        }

        private string _PostCode = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string PostCode
        {
            get { return _PostCode; }
            set { _PostCode = value; }
        }

        private string _City = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string City
        {
            get { return _City; }
            set { _City = value; }
        }

        private string _ID_PC_Country = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_PC_Country
        {
            get { return _ID_PC_Country; }
            set { _ID_PC_Country = value; }
        }

        private string _Telephone = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Telephone
        {
            get { return _Telephone; }
            set { _Telephone = value; }
        }

        private string _TelMobile = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string TelMobile
        {
            get { return _TelMobile; }
            set { _TelMobile = value; }
        }

        private string _Fax = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Fax
        {
            get { return _Fax; }
            set { _Fax = value; }
        }

        private string _EMail = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string EMail
        {
            get { return _EMail; }
            set { _EMail = value; }
        }

        private byte _DefaultType = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte DefaultType
        {
            get { return _DefaultType; }
            set { _DefaultType = value; }
        }

        private double _Latitude = SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
        public double Latitude
        {
            get { return _Latitude; }
            set { _Latitude = value; }
        }

        private double _Longitude = SL_ToolsSLV.Constants.EmptyValues.DOUBLE;
        public double Longitude
        {
            get { return _Longitude; }
            set { _Longitude = value; }
        }

        private int _Radius = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int Radius
        {
            get { return _Radius; }
            set { _Radius = value; }
        }

        private DateTime _AuditTimeStamp = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        #endregion

        #region 3) Init and free object
        public Address() :
            base()
        {
            InitAddress();
        }

        public void InitAddress()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                AddressLabelTsl,
                Address1Tsl,
                Address2Tsl,
                PostCodeTsl,
                CityTsl,
                ID_PC_CountryTsl,
                TelephoneTsl,
                TelMobileTsl,
                FaxTsl,
                EMailTsl,
                DefaultTypeTsl,
                LatitudeTsl,
                LongitudeTsl,
                RadiusTsl,
                AuditTimeStampTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "F_Address";
        private const string PrimaryKeyColumn = "PK_FA";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string AddressLabelFullStr = DatatableName + ".AddressLabel";
        public static readonly string Address1FullStr = DatatableName + ".Address1";
        public static readonly string Address2FullStr = DatatableName + ".Address2";
        public static readonly string PostCodeFullStr = DatatableName + ".PostCode";
        public static readonly string CityFullStr = DatatableName + ".City";
        public static readonly string ID_PC_CountryFullStr = DatatableName + ".ID_PC_Country";
        public static readonly string TelephoneFullStr = DatatableName + ".Telephone";
        public static readonly string TelMobileFullStr = DatatableName + ".TelMobile";
        public static readonly string FaxFullStr = DatatableName + ".Fax";
        public static readonly string EMailFullStr = DatatableName + ".EMail";
        public static readonly string DefaultTypeFullStr = DatatableName + ".DefaultType";
        public static readonly string LatitudeFullStr = DatatableName + ".Latitude";
        public static readonly string LongitudeFullStr = DatatableName + ".Longitude";
        public static readonly string RadiusFullStr = DatatableName + ".Radius";
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            AddressLabelFullStr,
            Address1FullStr,
            Address2FullStr,
            PostCodeFullStr,
            CityFullStr,
            ID_PC_CountryFullStr,
            TelephoneFullStr,
            TelMobileFullStr,
            FaxFullStr,
            EMailFullStr,
            DefaultTypeFullStr,
            LatitudeFullStr,
            LongitudeFullStr,
            RadiusFullStr,
            AuditTimeStampFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string AddressLabelTsl = "AddressLabel";
        public static readonly string Address1Tsl = "Address1";
        public static readonly string Address2Tsl = "Address2";
        public static readonly string PostCodeTsl = "PostCode";
        public static readonly string CityTsl = "City";
        public static readonly string ID_PC_CountryTsl = "ID_PC_Country";
        public static readonly string TelephoneTsl = "Telephone";
        public static readonly string TelMobileTsl = "TelMobile";
        public static readonly string FaxTsl = "Fax";
        public static readonly string EMailTsl = "EMail";
        public static readonly string DefaultTypeTsl = "DefaultType";
        public static readonly string LatitudeTsl = "Latitude";
        public static readonly string LongitudeTsl = "Longitude";
        public static readonly string RadiusTsl = "Radius";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            AddressLabelTsl,
            Address1Tsl,
            Address2Tsl,
            PostCodeTsl,
            CityTsl,
            ID_PC_CountryTsl,
            TelephoneTsl,
            TelMobileTsl,
            FaxTsl,
            EMailTsl,
            DefaultTypeTsl,
            LatitudeTsl,
            LongitudeTsl,
            RadiusTsl,
            AuditTimeStampTsl
        };
        #endregion
        #endregion
    }
}
#endregion
