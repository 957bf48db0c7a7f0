/*
 * Holds the registration details of the company that made the entry, and is passed through
 * data-contract serialization. Each instance property wraps a private field and carries
 * [DataMember], so it is written under its own property name. Next to each property is a static
 * readonly string whose value is exactly that property's name, so callers can refer to a member by
 * name with a constant rather than a literal. These constants are static and carry no DataMember,
 * so they never appear in the serialized data. No property validates or derives a value.
 */
using System;
using System.Data.Linq;
using System.Windows;
using System.Windows.Media.Animation;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Information on the company that made the entry
    /// </summary>
    [DataContract(Namespace="SL_IContainers.IObjects",Name="ITRegister")] 
    public class ITRegister
    {
        //Serialized
        #region Serialized

            #region FirmNameStr
            public static readonly string FirmNameStr = "FirmName";

            /// <summary>
            /// Like every field in this class, it is assigned only through its property, and
            /// nothing checks for null or empty values.
            /// </summary>
            private string _firmName;

            /// <summary>
            /// Company name
            /// </summary>
            [DataMember]
            public string FirmName
            {
                get { return _firmName; }
                set { _firmName = value; }
            }
            #endregion
            #region AdressStr
            /// <summary>
            /// The value must match the property name exactly, spelling included. Nothing ties the
            /// two together, so renaming Adress without editing this string leaves the constant
            /// naming a member that no longer exists.
            /// </summary>
            public static readonly string AdressStr = "Adress";

            private string _adress;

            /// <summary>
            /// Address
            /// </summary>
            [DataMember]
            public string Adress
            {
                get { return _adress; }
                set { _adress = value; }
            }
            #endregion
            #region PostCodeStr
            public static readonly string PostCodeStr = "PostCode";

            /// <summary>
            /// Kept as a string, so leading zeros survive; no format or country rule is applied.
            /// </summary>
            private string _postCode;

            /// <summary>
            /// Postal Code
            /// </summary>
            [DataMember]
            public string PostCode
            {
                get { return _postCode; }
                set { _postCode = value; }
            }
            #endregion
            #region CountryIdStr
            public static readonly string CountryIdStr = "CountryId";

            /// <summary>
            /// A byte, so 0 to 255. It is stored separately from Country, and nothing here keeps
            /// the number and the name consistent.
            /// </summary>
            private byte _countryId;

            /// <summary>
            /// Number country
            /// </summary>
            [DataMember]
            public byte CountryId
            {
                get { return _countryId; }
                set { _countryId = value; }
            }
            #endregion
            #region CountryStr
            public static readonly string CountryStr = "Country";

            private string _country;

            /// <summary>
            /// Country
            /// </summary>
            [DataMember]
            public string Country
            {
                get { return _country; }
                set { _country = value; }
            }
            #endregion
            #region CityStr
            public static readonly string CityStr = "City";

            private string _city;

            /// <summary>
            /// City
            /// </summary>
            [DataMember]
            public string City
            {
                get { return _city; }
                set { _city = value; }
            } 
            #endregion
            #region PhoneStr
            public static readonly string PhoneStr = "Phone"; 

            /// <summary>
            /// Phone and Fax are stored exactly as entered, with no number format check.
            /// </summary>
            private string _phone;

            /// <summary>
            /// Phone number
            /// </summary>
            [DataMember]
            public string Phone
            {
                get { return _phone; }
                set { _phone = value; }
            } 
            #endregion
            #region FaxStr
            public static readonly string FaxStr = "Fax";

            private string _fax;

            /// <summary>
            /// Fax number
            /// </summary>
            [DataMember]
            public string Fax
            {
                get { return _fax; }
                set { _fax = value; }
            } 
            #endregion
            #region PersonNameStr
            public static readonly string PersonNameStr = "PersonName";

            private string _personName;

            /// <summary>
            /// Name of the person who entered
            /// </summary>
            [DataMember]
            public string PersonName
            {
                get { return _personName; }
                set { _personName = value; }
            }
            #endregion
            #region PersonFirstNameStr
            public static readonly string PersonFirstNameStr = "PersonFirstName";

            private string _personFirstName;

            /// <summary>
            /// First name of the person who entered
            /// </summary>
            [DataMember]
            public string PersonFirstName
            {
                get { return _personFirstName; }
                set { _personFirstName = value; }
            }
            #endregion
            #region EmailStr
            public static readonly string EmailStr = "Email";

            private string _email;

            /// <summary>
            /// Email of the person who entered
            /// </summary>
            [DataMember]
            public string Email
            {
                get { return _email; }
                set { _email = value; }
            }
            #endregion
            #region GoodsStr
            public static readonly string GoodsStr = "Goods";

            /// <summary>
            /// Goods, Traveller, Remover and LightVehicle are independent flags, so any
            /// combination, including none or all of them, can be set and serialized.
            /// </summary>
            private bool _goods;

            /// <summary>
            /// Register mode Transport of goods
            /// </summary>
            [DataMember]
            public bool Goods
            {
                get { return _goods; }
                set { _goods = value; }
            }
            #endregion
            #region TravellerStr
            public static readonly string TravellerStr = "Traveller";

            private bool _traveller;

            /// <summary>
            /// Register mode Persons transportation
            /// </summary>
            [DataMember]
            public bool Traveller
            {
                get { return _traveller; }
                set { _traveller = value; }
            }
            #endregion
            #region RemoverStr
            public static readonly string RemoverStr = "Remover";

            private bool _remover;

            /// <summary>
            /// Register mode Removal transport
            /// </summary>
            [DataMember]
            public bool Remover
            {
                get { return _remover; }
                set { _remover = value; }
            }
            #endregion
            #region LightVehicleStr
            public static readonly string LightVehicleStr = "LightVehicle";

            private bool _lightVehicle;

            /// <summary>
            /// Register mode Light vehicle
            /// </summary>
            [DataMember]
            public bool LightVehicle
            {
                get { return _lightVehicle; }
                set { _lightVehicle = value; }
            }
            #endregion
            #region OwnCountStr
            public static readonly string OwnCountStr = "OwnCount";

            /// <summary>
            /// Defaults to false like the other flags; this class does not set it or tie it to the
            /// mode flags.
            /// </summary>
            private bool _ownCount;

            /// <summary>
            /// Own account Transport
            /// </summary>
            [DataMember]
            public bool OwnCount
            {
                get { return _ownCount; }
                set { _ownCount = value; }
            }
            #endregion
            #region RegisterDateStr
            public static readonly string RegisterDateStr = "RegisterDate";

            /// <summary>
            /// Defaults to DateTime.MinValue until assigned, and that value is serialized as is.
            /// </summary>
            private DateTime _registerDate;

            /// <summary>
            /// Date install
            /// </summary>
            [DataMember]
            public DateTime RegisterDate
            {
                get { return _registerDate; }
                set { _registerDate = value; }
            }
            #endregion
            #region RegisterModeStr
            public static readonly string RegisterModeStr = "RegisterMode";

            /// <summary>
            /// A raw byte code with no mapping or range check here.
            /// </summary>
            private byte _registerMode;

            /// <summary>
            /// Mode install
            /// </summary>
            [DataMember]
            public byte RegisterMode
            {
                get { return _registerMode; }
                set { _registerMode = value; }
            }
            #endregion
            #region RegisterCodeStr
            public static readonly string RegisterCodeStr = "RegisterCode";

            /// <summary>
            /// Held as an opaque string; this class neither generates nor checks the code.
            /// </summary>
            private string _registerCode;

            /// <summary>
            /// K8 Code
            /// </summary>
            [DataMember]
            public string RegisterCode
            {
                get { return _registerCode; }
                set { _registerCode = value; }
            }
            #endregion
            #region SerialNumberStr
            public static readonly string SerialNumberStr = "SerialNumber";

            /// <summary>
            /// An int, so it defaults to 0 and can hold negative values; no check rejects them.
            /// </summary>
            private int _serialNumber;

            /// <summary>
            /// Serial N°
            /// </summary>
            [DataMember]
            public int SerialNumber
            {
                get { return _serialNumber; }
                set { _serialNumber = value; }
            }
            #endregion
            #region InstallationDateStr
            public static readonly string InstallationDateStr = "InstallationDate";

            /// <summary>
            /// A string while InstallationDateSrc is a DateTime. The two are set independently, and
            /// nothing converts one into the other or keeps them in step.
            /// </summary>
            private string _installationDate;

            /// <summary>
            /// Activation Date
            /// </summary>
            [DataMember]
            public string InstallationDate
            {
                get { return _installationDate; }
                set { _installationDate = value; }
            }
            #endregion
            #region InstallationDateSrcStr
            public static readonly string InstallationDateSrcStr = "InstallationDateSrc";

            /// <summary>
            /// Defaults to DateTime.MinValue when never set; since DataContractSerializer orders
            /// unordered members alphabetically, its place in the class does not affect the output
            /// order.
            /// </summary>
            private DateTime _installationDateSrc;

            /// <summary>
            /// Date
            /// </summary>
            [DataMember]
            public DateTime InstallationDateSrc
            {
                get { return _installationDateSrc; }
                set { _installationDateSrc = value; }
            }
            #endregion
        #endregion
    }
}
