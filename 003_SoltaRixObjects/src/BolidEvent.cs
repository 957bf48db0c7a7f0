using System;
using System.Collections.Generic;

using SL_ToolsSLV.Constants;
using SL_Business.Objects;

namespace SoltaRix.Objects
{
    /// <summary>
    /// class Bolid events
    /// </summary>
    public class BolidEvent : FkBusinessObject, IDisposable
    {
        #region Static members

        #region Public consts

        /// <summary>
        /// Datatable name
        /// </summary>
        public const string DatatableName = "T_BolidEvent";

        /// <summary>
        /// Primary key field in the database table.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_TBE";

        /// <summary>
        /// Primary key field in the database table with the database table name (for build of Where clauses, ...).
        /// </summary>
        public const string PrimaryKeyWithTableName = "T_BolidEvent." + PrimaryKeyColumn;

        /// <summary>
        /// Tsl name of the ID_P_BolidEvent
        /// </summary>
        public static readonly string ID_P_BolidEventTsl = "ID_P_BolidEvent";

        /// <summary>
        /// Tsl name of the DataText1
        /// </summary>
        public static readonly string DataText1Tsl = "DataText1";

        /// <summary>
        /// Tsl name of the DataText2
        /// </summary>
        public static readonly string DataText2Tsl = "DataText2";

        /// <summary>
        /// Tsl name of the DataText3
        /// </summary>
        public static readonly string DataText3Tsl = "DataText3";

        /// <summary>
        /// Tsl name of the DataText4
        /// </summary>
        public static readonly string DataText4Tsl = "DataText4";

        /// <summary>
        /// Tsl name of the DataNumber1
        /// </summary>
        public static readonly string DataNumber1Tsl = "DataNumber1";

        /// <summary>
        /// Tsl name of the DataNumber2
        /// </summary>
        public static readonly string DataNumber2Tsl = "DataNumber2";

        /// <summary>
        /// Tsl name of the DataNumber3
        /// </summary>
        public static readonly string DataNumber3Tsl = "DataNumber3";

        /// <summary>
        /// Tsl name of the DataNumber4
        /// </summary>
        public static readonly string DataNumber4Tsl = "DataNumber4";

        /// <summary>
        /// Tsl name of the DataDate1
        /// </summary>
        public static readonly string DataDate1Tsl = "DataDate1";

        /// <summary>
        /// Tsl name of the DataDate2
        /// </summary>
        public static readonly string DataDate2Tsl = "DataDate2";

        /// <summary>
        /// Tsl name of the DataDate3
        /// </summary>
        public static readonly string DataDate3Tsl = "DataDate3";

        /// <summary>
        /// Tsl name of the DataDate4
        /// </summary>
        public static readonly string DataDate4Tsl = "DataDate4";

        /// <summary>
        /// Tsl name of the DateEvent
        /// </summary>
        public static readonly string DateEventTsl = "DateEvent";

        /// <summary>
        /// Tsl name of the DateTreatment
        /// </summary>
        public static readonly string DateTreatmentTsl = "DateTreatment";

        /// <summary>
        /// Tsl name of the ID_Person
        /// </summary>
        public static readonly string ID_PersonTsl = "ID_Person";

        /// <summary>
        /// Tsl name of the ID_Vehicule
        /// </summary>
        public static readonly string ID_VehiculeTsl = "ID_Vehicule";

        /// <summary>
        /// Tsl name of the PersonTargetText
        /// </summary>
        public static readonly string PersonTargetTextTsl = "PersonTargetText";

        /// <summary>
        /// Tsl name of the ID_F_Enterprise
        /// </summary>
        public static readonly string ID_F_EnterpriseTsl = "ID_F_Enterprise";

        

        #endregion

        #region Public static properties


        /// <summary>
        /// String name properties with their table for all properties.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string> { 
				PkIdPropertyName,
                ID_P_BolidEventTsl,
                DataText1Tsl,
                DataText2Tsl,
                DataText3Tsl,
                DataText4Tsl,
                DataNumber1Tsl,
                DataNumber2Tsl,
                DataNumber3Tsl,
                DataNumber4Tsl,
                DataDate1Tsl,
                DataDate2Tsl,
                DataDate3Tsl,
                DataDate4Tsl,
                DateEventTsl,
                DateTreatmentTsl,
                ID_PersonTsl,
                ID_VehiculeTsl,
                PersonTargetTextTsl,
                ID_F_EnterpriseTsl
		};

        /// <summary>
        /// Full str name of the ID_P_BolidEvent property
        /// </summary>
        public static readonly string ID_P_BolidEventFullStr = DatatableName + "." + ID_P_BolidEventTsl;
        /// <summary>
        /// Full str name of the DataText1 property
        /// </summary>
        public static readonly string DataText1FullStr = DatatableName + "." + DataText1Tsl;
        /// <summary>
        /// Full str name of the DataText2 property
        /// </summary>
        public static readonly string DataText2FullStr = DatatableName + "." + DataText2Tsl;
        /// <summary>
        /// Full str name of the DataText3 property
        /// </summary>
        public static readonly string DataText3FullStr = DatatableName + "." + DataText3Tsl;
        /// <summary>
        /// Full str name of the DataText4 property
        /// </summary>
        public static readonly string DataText4FullStr = DatatableName + "." + DataText4Tsl;
        /// <summary>
        /// Full str name of the DataNumber1 property
        /// </summary>
        public static readonly string DataNumber1FullStr = DatatableName + "." + DataNumber1Tsl;
        /// <summary>
        /// Full str name of the DataNumber2 property
        /// </summary>
        public static readonly string DataNumber2FullStr = DatatableName + "." + DataNumber2Tsl;
        /// <summary>
        /// Full str name of the DataNumber3 property
        /// </summary>
        public static readonly string DataNumber3FullStr = DatatableName + "." + DataNumber3Tsl;
        /// <summary>
        /// Full str name of the DataNumber4 property
        /// </summary>
        public static readonly string DataNumber4FullStr = DatatableName + "." + DataNumber4Tsl;
        /// <summary>
        /// Full str name of the DataDate1 property
        /// </summary>
        public static readonly string DataDate1FullStr = DatatableName + "." + DataDate1Tsl;
        /// <summary>
        /// Full str name of the DataDate2 property
        /// </summary>
        public static readonly string DataDate2FullStr = DatatableName + "." + DataDate2Tsl;
        /// <summary>
        /// Full str name of the DataDate3 property
        /// </summary>
        public static readonly string DataDate3FullStr = DatatableName + "." + DataDate3Tsl;
        /// <summary>
        /// Full str name of the DataDate4 property
        /// </summary>
        public static readonly string DataDate4FullStr = DatatableName + "." + DataDate4Tsl;
        /// <summary>
        /// Full str name of the DateEvent property
        /// </summary>
        public static readonly string DateEventFullStr = DatatableName + "." + DateEventTsl;
        /// <summary>
        /// Full str name of the DateTreatment property
        /// </summary>
        public static readonly string DateTreatmentFullStr = DatatableName + "." + DateTreatmentTsl;
        /// <summary>
        /// Full str name of the ID_Person property
        /// </summary>
        public static readonly string ID_PersonFullStr = DatatableName + "." + ID_PersonTsl;
        /// <summary>
        /// Full str name of the ID_Vehicule property
        /// </summary>
        public static readonly string ID_VehiculeFullStr = DatatableName + "." + ID_VehiculeTsl;
        /// <summary>
        /// Full str name of the PersonTargetText property
        /// </summary>
        public static readonly string PersonTargetTextFullStr = DatatableName + "." + PersonTargetTextTsl;
        /// <summary>
        /// Full str name of the ID_F_Enterprise property
        /// </summary>
        public static readonly string ID_F_EnterpriseFullStr = DatatableName + "." + ID_F_EnterpriseTsl;
        

        /// <summary>
        /// Full str name of the all properties.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string> { 
				ID_P_BolidEventFullStr,
                DataText1FullStr,
                DataText2FullStr,
                DataText3FullStr,
                DataText4FullStr,
                DataNumber1FullStr,
                DataNumber2FullStr,
                DataNumber3FullStr,
                DataNumber4FullStr,
                DataDate1FullStr,
                DataDate2FullStr,
                DataDate3FullStr,
                DataDate4FullStr,
                DateEventFullStr,
                DateTreatmentFullStr,
                ID_PersonFullStr,
                ID_VehiculeFullStr,
                PersonTargetTextFullStr,
                ID_F_EnterpriseFullStr
		};
        #endregion

        #endregion

        #region Public properties

        /// <summary>
        /// Property ID_P_BolidEvent
        /// </summary>
        public string ID_P_BolidEvent
        {
            // The setter stores any value as given, with no checks. A new instance holds
            // EmptyValues.STRING until it is assigned.
            get { return _ID_P_BolidEvent; }
            set { _ID_P_BolidEvent = value; }
        }

        /// <summary>
        /// Property DataText1
        /// </summary>
        public string DataText1
        {
            // DataText1 to DataText4 have no fixed meaning here. Each starts as
            // EmptyValues.STRING, and the setter also accepts null, which then replaces that
            // default.
            get { return _DataText1; }
            set { _DataText1 = value; }
        }

        /// <summary>
        /// Property DataText2
        /// </summary>
        public string DataText2
        {
            // Same pass-through as DataText1. The value is not trimmed or length-checked.
            get { return _DataText2; }
            set { _DataText2 = value; }
        }

        /// <summary>
        /// Property DataText3
        /// </summary>
        public string DataText3
        {
            // Same pass-through as DataText1. The value is not trimmed or length-checked.
            get { return _DataText3; }
            set { _DataText3 = value; }
        }

        /// <summary>
        /// Property DataText4
        /// </summary>
        public string DataText4
        {
            // Same pass-through as DataText1. The value is not trimmed or length-checked.
            get { return _DataText4; }
            set { _DataText4 = value; }
        }

        /// <summary>
        /// Property DataNumber1
        /// </summary>
        public double DataNumber1
        {
            // DataNumber1 to DataNumber4 are value-type doubles, so they can never be null. An
            // unset number is the EmptyValues.DOUBLE default, and callers can only tell "unset" by
            // comparing against that constant.
            get { return _DataNumber1; }
            set { _DataNumber1 = value; }
        }

        /// <summary>
        /// Property DataNumber2
        /// </summary>
        public double DataNumber2
        {
            // Same pass-through as DataNumber1. NaN and infinities are stored as given.
            get { return _DataNumber2; }
            set { _DataNumber2 = value; }
        }

        /// <summary>
        /// Property DataNumber3
        /// </summary>
        public double DataNumber3
        {
            // Same pass-through as DataNumber1. NaN and infinities are stored as given.
            get { return _DataNumber3; }
            set { _DataNumber3 = value; }
        }

        /// <summary>
        /// Property DataNumber4
        /// </summary>
        public double DataNumber4
        {
            // Same pass-through as DataNumber1. NaN and infinities are stored as given.
            get { return _DataNumber4; }
            set { _DataNumber4 = value; }
        }

        /// <summary>
        /// Property DataDate1
        /// </summary>
        public DateTime DataDate1
        {
            // DataDate1 to DataDate4, DateEvent and DateTreatment are DateTime values, so they are
            // never null. A date that was never assigned equals EmptyValues.DATETIME, and that
            // constant is the only marker for "no date".
            get { return _DataDate1; }
            set { _DataDate1 = value; }
        }

        /// <summary>
        /// Property DataDate2
        /// </summary>
        public DateTime DataDate2
        {
            // Same pass-through as DataDate1. The Kind of the DateTime is kept as given and not
            // converted.
            get { return _DataDate2; }
            set { _DataDate2 = value; }
        }

        /// <summary>
        /// Property DataDate3
        /// </summary>
        public DateTime DataDate3
        {
            // Same pass-through as DataDate1. The Kind of the DateTime is kept as given and not
            // converted.
            get { return _DataDate3; }
            set { _DataDate3 = value; }
        }

        /// <summary>
        /// Property DataDate4
        /// </summary>
        public DateTime DataDate4
        {
            // Same pass-through as DataDate1. The Kind of the DateTime is kept as given and not
            // converted.
            get { return _DataDate4; }
            set { _DataDate4 = value; }
        }

        /// <summary>
        /// Property DateEvent
        /// </summary>
        public DateTime DateEvent
        {
            // DateEvent and DateTreatment are two separate fields. Nothing here requires
            // DateTreatment to be on or after DateEvent, or requires either one to be set.
            get { return _DateEvent; }
            set { _DateEvent = value; }
        }

        /// <summary>
        /// Property DateTreatment
        /// </summary>
        public DateTime DateTreatment
        {
            // Stored as given, with no check against DateEvent.
            get { return _DateTreatment; }
            set { _DateTreatment = value; }
        }

        /// <summary>
        /// Property ID_Person
        /// </summary>
        public string ID_Person
        {
            // ID_Person and ID_Vehicule are both plain strings, and both start as
            // EmptyValues.STRING. Nothing here makes setting one clear the other, or requires
            // either one to be set.
            get { return _ID_Person; }
            set { _ID_Person = value; }
        }

        /// <summary>
        /// Property ID_Vehicule
        /// </summary>
        public string ID_Vehicule
        {
            // Stored as given. It is not checked against ID_Person.
            get { return _ID_Vehicule; }
            set { _ID_Vehicule = value; }
        }

        /// <summary>
        /// Property PersonTargetText
        /// </summary>
        public string PersonTargetText
        {
            // PersonTargetText is free text stored beside ID_Person. Setting ID_Person does not
            // change it, and setting it does not change ID_Person.
            get { return _PersonTargetText; }
            set { _PersonTargetText = value; }
        }

        /// <summary>
        /// Property ID_F_Enterprise
        /// </summary>
        public string ID_F_Enterprise
        {
            // ID_F_Enterprise is the company the record belongs to. It starts as
            // EmptyValues.STRING, and the setter stores any value, including null, without checks.
            get { return _ID_F_Enterprise; }
            set { _ID_F_Enterprise = value; }
        }

        #endregion

        #region Private properties

        /// <summary>
        /// ID_P_BolidEvent field
        /// </summary>
        private string _ID_P_BolidEvent = EmptyValues.STRING;

        /// <summary>
        /// DataText1 field
        /// </summary>
        private string _DataText1 = EmptyValues.STRING;

        /// <summary>
        /// DataText2 field
        /// </summary>
        private string _DataText2 = EmptyValues.STRING;

        /// <summary>
        /// DataText3 field
        /// </summary>
        private string _DataText3 = EmptyValues.STRING;

        /// <summary>
        /// DataText4 field
        /// </summary>
        private string _DataText4 = EmptyValues.STRING;

        /// <summary>
        /// DataNumber1 field
        /// </summary>
        private double _DataNumber1 = EmptyValues.DOUBLE;

        /// <summary>
        /// DataNumber2 field
        /// </summary>
        private double _DataNumber2 = EmptyValues.DOUBLE;

        /// <summary>
        /// DataNumber3 field
        /// </summary>
        private double _DataNumber3 = EmptyValues.DOUBLE;

        /// <summary>
        /// DataNumber4 field
        /// </summary>
        private double _DataNumber4 = EmptyValues.DOUBLE;

        /// <summary>
        /// DataDate1 field
        /// </summary>
        private DateTime _DataDate1 = EmptyValues.DATETIME;

        /// <summary>
        /// DataDate2 field
        /// </summary>
        private DateTime _DataDate2 = EmptyValues.DATETIME;

        /// <summary>
        /// DataDate3 field
        /// </summary>
        private DateTime _DataDate3 = EmptyValues.DATETIME;

        /// <summary>
        /// DataDate4 field
        /// </summary>
        private DateTime _DataDate4 = EmptyValues.DATETIME;

        /// <summary>
        /// DateEvent field
        /// </summary>
        private DateTime _DateEvent = EmptyValues.DATETIME;

        /// <summary>
        /// DateTreatment field
        /// </summary>
        private DateTime _DateTreatment = EmptyValues.DATETIME;

        /// <summary>
        /// ID_Person field
        /// </summary>
        private string _ID_Person = EmptyValues.STRING;

        /// <summary>
        /// ID_Vehicule field
        /// </summary>
        private string _ID_Vehicule = EmptyValues.STRING;

        /// <summary>
        /// PersonTargetText field
        /// </summary>
        private string _PersonTargetText = EmptyValues.STRING;

        /// <summary>
        /// ID_F_Enterprise field
        /// </summary>
        private string _ID_F_Enterprise = EmptyValues.STRING;

        #endregion

        #region Constructors

        ///<summary>
        ///Constructor
        ///</summary>
        public BolidEvent()
        {
            // The constructor runs the init step so that a new instance has its table name, key
            // column and saving list before any load or save.
            InitBolidEvent();
        }

        /// <summary>
        /// Init the object
        /// </summary>
        public void InitBolidEvent()
        {
            // This is set on every call, so an instance is always tied to DatatableName, whatever
            // a caller assigned to TableName earlier. InitBolidEvent is public, so calling it
            // again also replaces _allPropertiesSaving with a fresh list, and any names added to
            // the old list are dropped.
            TableName = DatatableName;
            // PrimaryKey gets the bare column name. Where clauses that also join other tables use
            // PrimaryKeyWithTableName, which is the same name with the table prefix.
            PrimaryKey = PrimaryKeyColumn;
            // This list holds the same 19 names as AllPropertiesFullStr, in the same order, but
            // without the table prefix. Unlike AllPropertiesTsl, it does not start with
            // PkIdPropertyName. A new property has to be added here and to both static lists, or
            // those lists will disagree about which names exist.
            _allPropertiesSaving = new List<string>
			                           	{
			                           	 ID_P_BolidEventTsl,
                                         DataText1Tsl,
                                         DataText2Tsl,
                                         DataText3Tsl,
                                         DataText4Tsl,
                                         DataNumber1Tsl,
                                         DataNumber2Tsl,
                                         DataNumber3Tsl,
                                         DataNumber4Tsl,
                                         DataDate1Tsl,
                                         DataDate2Tsl,
                                         DataDate3Tsl,
                                         DataDate4Tsl,
                                         DateEventTsl,
                                         DateTreatmentTsl,
                                         ID_PersonTsl,
                                         ID_VehiculeTsl,
                                         PersonTargetTextTsl,
                                         ID_F_EnterpriseTsl,
                                         
                                        };
        }

        # endregion

        #region Dispose

        /// <summary>
        /// Dispose the object
        /// </summary>
        public void Dispose()
        {
        }

        #endregion 

    }
}
