/*
 * Maps one row of the P_Gate table onto a business object built on FkBusinessObject. The
 * constructor calls InitGate, which gives the base class the table name, the primary key column
 * and the ordered list of property names to save. Static fields give each column in two forms, in
 * the same order: a table-qualified SQL name and a bare Tsl name used for translation. The eleven
 * properties read and write private fields that start at EmptyValues sentinels.
 */
namespace SoltaRix.Objects
{
    using System;
    using System.Collections.Generic;
    using SL_Business.Objects;
    using SL_ToolsSLV.Constants;

    /// <summary>
    /// Table: P_Gate
    /// </summary>
    public class Gate : FkBusinessObject, IDisposable
    {
        #region variables

        /// <summary>
        /// Prefix for every FullStr name below. Being const, it already has its value when the
        /// static field initializers run.
        /// </summary>
        public const string DatatableName = "P_Gate";
        /// <summary>
        /// Passed to the base as PrimaryKey in InitGate and not exposed elsewhere.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_PGL";
        /// <summary>
        /// Repeats DatatableName and PrimaryKeyColumn as one literal, so it must be edited whenever
        /// either of them changes.
        /// </summary>
        public const string PrimaryKeyWithTableName = "P_Gate.PK_PGL";

        /// <summary>
        /// Each field starts at the EmptyValues sentinel for its type, so a new Gate reports these
        /// values until a property is assigned.
        /// </summary>
        private int _Number = EmptyValues.INT32;
        private string _Label = EmptyValues.STRING;
        private string _Identifiant = EmptyValues.STRING;
        private int _GateNumber = EmptyValues.INT32;
        private string _GateName = EmptyValues.STRING;
        private string _GateMotorWay = EmptyValues.STRING;
        private string _GateCompany = EmptyValues.STRING;
        /// <summary>
        /// The three byte columns use EmptyValues.BYTE as their unset value, and nothing in this
        /// class limits them to a range.
        /// </summary>
        private byte _Forbidden = EmptyValues.BYTE;
        private byte _EntryExit = EmptyValues.BYTE;
        private byte _MaxRide = EmptyValues.BYTE;
        /// <summary>
        /// Kept as a string like the other text columns, with no format enforced here.
        /// </summary>
        private string _ID_P_GateCompany = EmptyValues.STRING;

        #endregion

        #region Constructors

        /// <summary>
        /// Every construction runs InitGate, so TableName, PrimaryKey and the save list are set
        /// before the object is used.
        /// </summary>
        public Gate()
        {
            InitGate();
        }

        /// <summary>
        /// Method computing all Fields and default Where {SqlConst}s for the derived class Gate.
        /// </summary>
        public void InitGate()
        {
            // Calling InitGate again resets only TableName, PrimaryKey and the save list; the
            // property values are left as they are.
            this.TableName = DatatableName;
            this.PrimaryKey = PrimaryKeyColumn;

            // A new list is built on each call. The Tsl statics it reads are already set, because
            // static initializers finish before any instance constructor runs. It holds the same
            // eleven names in the same order as AllPropertiesTsl, and it has no primary-key entry.
            this._allPropertiesSaving = new List<string> { 
                    NumberTsl,
                    LabelTsl,
                    IdentifiantTsl,
                    GateNumberTsl,
                    GateNameTsl,
                    GateMotorWayTsl,
                    GateCompanyTsl,
                    ForbiddenTsl,
                    EntryExitTsl,
                    MaxRideTsl,
                    ID_P_GateCompanyTsl
            };
        }

        #endregion

        #region Public static fields

        // full string
        /// <summary>
        /// Field full name for "Number"
        /// </summary>
        /// <returns>SQL name of the field for requests and storedprocedure</returns>
        public static readonly string NumberFullStr = DatatableName + ".Number";
        /// <summary>
        /// Each value is the table name, a dot and the column name; for example this one is
        /// "P_Gate.Label".
        /// </summary>
        public static readonly string LabelFullStr = DatatableName + ".Label";
        public static readonly string IdentifiantFullStr = DatatableName + ".Identifiant";
        public static readonly string GateNumberFullStr = DatatableName + ".GateNumber";
        public static readonly string GateNameFullStr = DatatableName + ".GateName";
        public static readonly string GateMotorWayFullStr = DatatableName + ".GateMotorWay";
        public static readonly string GateCompanyFullStr = DatatableName + ".GateCompany";
        public static readonly string ForbiddenFullStr = DatatableName + ".Forbidden";
        public static readonly string EntryExitFullStr = DatatableName + ".EntryExit";
        public static readonly string MaxRideFullStr = DatatableName + ".MaxRide";
        /// <summary>
        /// The last of the eleven FullStr fields; a new column needs a field here and an entry in
        /// AllPropertiesFullStr.
        /// </summary>
        public static readonly string ID_P_GateCompanyFullStr = DatatableName + ".ID_P_GateCompany";

        /// <summary>
        /// Static readonly initializers run in textual order. This list must stay below the FullStr
        /// fields it reads; placed above them, it would capture null entries.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string> {
                    NumberFullStr,
                    LabelFullStr,
                    IdentifiantFullStr,
                    GateNumberFullStr,
                    GateNameFullStr,
                    GateMotorWayFullStr,
                    GateCompanyFullStr,
                    ForbiddenFullStr,
                    EntryExitFullStr,
                    MaxRideFullStr,
                    ID_P_GateCompanyFullStr
        };

        // tsl
        /// <summary>
        /// Field tsl name for "Number"
        /// </summary>
        /// <returns>C# name of the field for translation</returns>        
        public static readonly string NumberTsl = "Number";
        /// <summary>
        /// Each Tsl value is spelled exactly like the property it stands for.
        /// </summary>
        public static readonly string LabelTsl = "Label";
        public static readonly string IdentifiantTsl = "Identifiant";
        public static readonly string GateNumberTsl = "GateNumber";
        public static readonly string GateNameTsl = "GateName";
        public static readonly string GateMotorWayTsl = "GateMotorWay";
        public static readonly string GateCompanyTsl = "GateCompany";
        public static readonly string ForbiddenTsl = "Forbidden";
        public static readonly string EntryExitTsl = "EntryExit";
        public static readonly string MaxRideTsl = "MaxRide";
        /// <summary>
        /// A new column needs a Tsl field here and an entry in both AllPropertiesTsl and the list
        /// built in InitGate, in matching order.
        /// </summary>
        public static readonly string ID_P_GateCompanyTsl = "ID_P_GateCompany";

        /// <summary>
        /// List of all tsl for the class 
        /// </summary>
        /// <returns>C# name of the field for translation</returns>
        public static readonly List<string> AllPropertiesTsl = new List<string> {
                    NumberTsl,
                    LabelTsl,
                    IdentifiantTsl,
                    GateNumberTsl,
                    GateNameTsl,
                    GateMotorWayTsl,
                    GateCompanyTsl,
                    ForbiddenTsl,
                    EntryExitTsl,
                    MaxRideTsl,
                    ID_P_GateCompanyTsl
        };
        #endregion

        #region Public Fields

        /// <summary>
        /// Each property returns or stores its backing field directly, with no check. Any value is
        /// kept as given, including null for the strings.
        /// </summary>
        public int Number
        {
            get
            {
                return _Number;
            }
            set
            {
                _Number = value;
            }
        }
        public string Label
        {
            get
            {
                return _Label;
            }
            set
            {
                _Label = value;
            }
        }
        public string Identifiant
        {
            get
            {
                return _Identifiant;
            }
            set
            {
                _Identifiant = value;
            }
        }
        /// <summary>
        /// GateNumber and Number are separate int columns, and neither is derived from the other
        /// here.
        /// </summary>
        public int GateNumber
        {
            get
            {
                return _GateNumber;
            }
            set
            {
                _GateNumber = value;
            }
        }
        public string GateName
        {
            get
            {
                return _GateName;
            }
            set
            {
                _GateName = value;
            }
        }
        public string GateMotorWay
        {
            get
            {
                return _GateMotorWay;
            }
            set
            {
                _GateMotorWay = value;
            }
        }
        public string GateCompany
        {
            get
            {
                return _GateCompany;
            }
            set
            {
                _GateCompany = value;
            }
        }
        public byte Forbidden
        {
            get
            {
                return _Forbidden;
            }
            set
            {
                _Forbidden = value;
            }
        }
        public byte EntryExit
        {
            get
            {
                return _EntryExit;
            }
            set
            {
                _EntryExit = value;
            }
        }
        public byte MaxRide
        {
            get
            {
                return _MaxRide;
            }
            set
            {
                _MaxRide = value;
            }
        }
        public string ID_P_GateCompany
        {
            get
            {
                return _ID_P_GateCompany;
            }
            set
            {
                _ID_P_GateCompany = value;
            }
        }


        #endregion

        #region Destructor

        /// <summary>
        /// Dispose IDisposable objects  
        /// Events bindings are released.
        /// </summary>
        public void Dispose()
        {
  
        }

        #endregion

    }
}
