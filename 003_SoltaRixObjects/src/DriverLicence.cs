/*
 * Maps a row of F_DriverLicence onto an FkBusinessObject subclass. A row holds a driver id, a
 * licence number, a validity window, two byte-valued fields named Description and LicenceType, an
 * image held as a byte array, and an audit timestamp. Static constants give each column both a
 * table-qualified and a bare name. The constructor runs InitDriverLicence, which passes the table
 * name, the primary key column and the bare names without the key to inherited members. The
 * properties read and write private fields seeded from EmptyValues with no checks, so for example
 * a ValidityDateEnd earlier than ValidityDateBegin is kept as given.
 */
using System;
using System.Collections.Generic;
using SL_ToolsSLV;
using SL_ToolsSLV.Constants;
using Languages;
using SL_Business.Objects;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Classe métier des licences conducteurs
    /// </summary>
    /// <remarks></remarks>
    public class DriverLicence: FkBusinessObject, IDisposable
    {
    #region Static
    public const string DatatableName = "F_DriverLicence";
    private const string PrimaryKeyColumn = "PK_FDL";
    public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

    
    // Static Full String
    public static readonly string ValidityDateBeginFullStr = DatatableName + ".ValidityDateBegin";
    public static readonly string ValidityDateEndFullStr = DatatableName + ".ValidityDateEnd";
    public static readonly string DescriptionFullStr = DatatableName + ".Description";
    public static readonly string LicenceTypeFullStr = DatatableName + ".LicenceType";
    public static readonly string LicenceImgFullStr = DatatableName + ".LicenceImg";
    public static readonly string ID_DriverFullStr = DatatableName + ".ID_Driver";
    public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";
    public static readonly string LicenceNumberFullStr = DatatableName + ".LicenceNumber";
     
    /// <summary>
    /// This list must follow the eight FullStr fields it holds, because static readonly
    /// initializers run in declaration order. Its order, with LicenceNumber last, is the one that
    /// AllPropertiesTsl and InitDriverLicence repeat.
    /// </summary>
    public static readonly List<string> AllPropertiesFullStr = new List<string>() {
    	ValidityDateBeginFullStr,
    	ValidityDateEndFullStr,
    	DescriptionFullStr,
    	LicenceTypeFullStr,
    	LicenceImgFullStr,
    	ID_DriverFullStr,
    	AuditTimeStampFullStr,
    	LicenceNumberFullStr};
    
    // Static Property Name
    public static readonly string ValidityDateBeginTsl = "ValidityDateBegin";
    public static readonly string ValidityDateEndTsl = "ValidityDateEnd";
    public static readonly string DescriptionTsl = "Description";
    public static readonly string LicenceTypeTsl = "LicenceType";
    public static readonly string LicenceImgTsl = "LicenceImg";
    public static readonly string ID_DriverTsl = "ID_Driver";
    public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
    public static readonly string LicenceNumberTsl = "LicenceNumber";
     
    /// <summary>
    /// PkIdPropertyName comes from the base class and is placed first, so this list has nine
    /// entries against eight in AllPropertiesFullStr.
    /// </summary>
    public static readonly List<string> AllPropertiesTsl = new List<string>() {
    	PkIdPropertyName,
    	ValidityDateBeginTsl,
    	ValidityDateEndTsl,
    	DescriptionTsl,
    	LicenceTypeTsl,
    	LicenceImgTsl,
    	ID_DriverTsl,
    	AuditTimeStampTsl,
    	LicenceNumberTsl};
     
    #endregion
    #region "Attributs"

        #region Public Fields

        private DateTime _ValidityDateBegin = EmptyValues.DATETIME;
        private DateTime _ValidityDateEnd = EmptyValues.DATETIME;
        /// <summary>
        /// Description and LicenceType are bytes, so each holds a number from 0 to 255 rather than
        /// text.
        /// </summary>
        private byte _Description = EmptyValues.BYTE;
        private byte _LicenceType = EmptyValues.BYTE;
        private byte[] _LicenceImg = EmptyValues.BYTE_TABLE;
        private string _ID_Driver = EmptyValues.STRING;
        /// <summary>
        /// Declared before _AuditTimeStamp here, while every column list puts LicenceNumber last;
        /// the order of the fields has no effect on those lists.
        /// </summary>
        private string _LicenceNumber = EmptyValues.STRING;
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        #endregion
    #endregion

    #region "Constructeur - Destructeur"
        public DriverLicence()
        {
            InitDriverLicence();
        }
        #region InitDriverLicence

    /// <summary>
    /// Each call replaces whatever list _allPropertiesSaving held with a new list of the eight bare
    /// names, without the primary key. Adding a column means adding its Tsl name here as well as to
    /// both static lists, or the new column would be missing from the list handed to the base
    /// class.
    /// </summary>
    public void InitDriverLicence()
    {
        TableName = DatatableName;
        PrimaryKey = PrimaryKeyColumn;
        _allPropertiesSaving = new List<string>() {
    	ValidityDateBeginTsl,
    	ValidityDateEndTsl,
    	DescriptionTsl,
    	LicenceTypeTsl,
    	LicenceImgTsl,
    	ID_DriverTsl,
    	AuditTimeStampTsl,
    	LicenceNumberTsl
        };
    }
    #endregion
        
    #region IDisposable 

    // IDisposable
    public void Dispose()
    {
    }

    #endregion
    #endregion

	#region "Proprétés"
		        ///<summary>
        /// Get or Set the value that represent ValidityDateBegin
        ///</summary>
		public DateTime  ValidityDateBegin
			{
				get { return _ValidityDateBegin; }
				set { _ValidityDateBegin = value; }
			}
		        ///<summary>
        /// Get or Set the value that represent ValidityDateEnd
        ///</summary>
		public DateTime  ValidityDateEnd
			{
				get { return _ValidityDateEnd; }
				set { _ValidityDateEnd = value; }
			}
		        ///<summary>
        /// Get or Set the value that represent Description
        ///</summary>
		public byte  Description
			{
				get { return _Description; }
				set { _Description = value; }
			}
		        ///<summary>
        /// Get or Set the value that represent LicenceType
        ///</summary>
		public byte  LicenceType
			{
				get { return _LicenceType; }
				set { _LicenceType = value; }
			}
		        ///<summary>
        /// Get or Set the value that represent LicenceImg
        ///</summary>
		public byte[]  LicenceImg
			{
				// Arrays are reference types, so the getter hands out the stored array itself and
				// the setter keeps the caller's array without copying. A change to the bytes on
				// either side shows up on the other.
				get { return _LicenceImg; }
				set { _LicenceImg = value; }
			}
		        ///<summary>
        /// Get or Set the string that represent ID_Driver
        ///</summary>
		public string  ID_Driver
			{
				get { return _ID_Driver; }
				set { _ID_Driver = value; }
			}
		        ///<summary>
        /// Get or Set the value that represent AuditTimeStamp
        ///</summary>
		public DateTime  AuditTimeStamp
			{
				get { return _AuditTimeStamp; }
				set { _AuditTimeStamp = value; }
			}
		        ///<summary>
        /// Get or Set the string that represent LicenceNumber
        ///</summary>
		public string  LicenceNumber
			{
				get { return _LicenceNumber; }
				set { _LicenceNumber = value; }
			}
	#endregion
    }
}
