/*
 * Holds one R_FreeField record: two string ids, five value slots of different types, and an audit
 * timestamp. Each column name exists table-qualified ("R_FreeField.DataText") and bare
 * ("DataText"). InitRFreeField, run by the constructor, sets the inherited TableName and
 * PrimaryKey and fills _allPropertiesSaving with the eight bare names. Nothing in the class ties
 * the value slots together, so each keeps its own EmptyValues default until set.
 */
using System;
using System.Collections.Generic;

using SL_Tools;
using SL_Business.Objects;


using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{


    public class RFreeField : FkBusinessObject, IDisposable
    {
        #region Constantes
        /// <summary>
        /// Each literal is DatatableName + "." + the bare name, e.g. "R_FreeField" + "." +
        /// "ID_PFF". Renaming the table means editing all eight strings plus
        /// PrimaryKeyWithTableName.
        /// </summary>
        public static readonly string ID_PFFFullStr = "R_FreeField.ID_PFF";
        public static readonly string ID_MaterialFullStr = "R_FreeField.ID_Material";



        public static readonly string DataTextFullStr = "R_FreeField.DataText";
        public static readonly string DataNumFullStr = "R_FreeField.DataNum";
        public static readonly string DataFloatFullStr = "R_FreeField.DataFloat";
        public static readonly string DataDateFullStr = "R_FreeField.DataDate";
        public static readonly string DataBoolFullStr = "R_FreeField.DataBool";
        public static readonly string AuditTimeStampFullStr = "R_FreeField.AuditTimeStamp";


        /// <summary>
        /// Here DataNum comes before DataFloat, while AllPropertiesTsl and _allPropertiesSaving put
        /// DataFloat first. Entry 3 here is DataNum, but entry 4 of AllPropertiesTsl (after the
        /// key) is DataFloat, so the lists can be matched by name only.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
                                    {
                                        ID_PFFFullStr,
                                        ID_MaterialFullStr,
                                        DataTextFullStr,
                                        DataNumFullStr,
                                        DataFloatFullStr,
                                        DataDateFullStr,
                                        DataBoolFullStr,
                                        AuditTimeStampFullStr
                                    };

        public static readonly string ID_PFFTsl = "ID_PFF";
        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string DataTextTsl = "DataText";
        public static readonly string DataFloatTsl = "DataFloat";
        public static readonly string DataNumTsl = "DataNum";
        public static readonly string DataDateTsl = "DataDate";
        public static readonly string DataBoolTsl = "DataBool";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";


        /// <summary>
        /// Nine entries: PkIdPropertyName first, then the eight bare names.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
                                    {
                                        PkIdPropertyName,
                                        ID_PFFTsl,
                                        ID_MaterialTsl,
                                        DataTextTsl,
                                        DataFloatTsl,
                                        DataNumTsl,
                                        DataDateTsl,
                                        DataBoolTsl,
                                        AuditTimeStampTsl
                                    };
        #endregion Constantes

        #region Constructeurs
        public RFreeField()
        {
            InitRFreeField();
        }
        #endregion Constructeurs

        #region Publiques
        /// <summary>
        /// Calling it again replaces _allPropertiesSaving and resets TableName and PrimaryKey. The
        /// data properties keep their values.
        /// </summary>
        public void InitRFreeField()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;

            // Same eight names in the same order as AllPropertiesTsl, minus PkIdPropertyName.
            _allPropertiesSaving = new List<string>()
                                    {
                                       ID_PFFTsl,
                                       ID_MaterialTsl,
                                       DataTextTsl,
                                       DataFloatTsl,
                                       DataNumTsl,
                                       DataDateTsl,
                                       DataBoolTsl,
                                       AuditTimeStampTsl
                                    };
        }

        /// <summary>
        /// Object to dispose
        /// </summary>
        public void Dispose()
        {
        }
        #endregion Publiques

        #region Variables privées
        const string PrimaryKeyColumn = "PK_RFF";
        /// <summary>
        /// "R_FreeField.PK_RFF" is DatatableName + "." + PrimaryKeyColumn written out, so all three
        /// constants have to be kept in step.
        /// </summary>
        public const string PrimaryKeyWithTableName = "R_FreeField.PK_RFF";
        public const string DatatableName = "R_FreeField";
        #endregion Variables privées

        #region Propriétés
        private string _ID_PFF = EmptyValues.STRING;
        public string ID_PFF
        {
            get { return _ID_PFF; }
            set
            {
                _ID_PFF = value;
            }
        }

        private string _ID_Material = EmptyValues.STRING;
        public string ID_Material
        {
            get { return _ID_Material; }
            set
            {
                _ID_Material = value;
            }
        }

        private string _DataText = EmptyValues.STRING;
        public string DataText
        {
            get { return _DataText; }
            set
            {
                _DataText = value;
            }
        }

        /// <summary>
        /// DataNum is an int, so it cannot hold a fractional value; the double DataFloat is the
        /// slot that can.
        /// </summary>
        private int _DataNum = EmptyValues.INT32;
        public int DataNum
        {
            get { return _DataNum; }
            set
            {
                _DataNum = value;
            }
        }

        private double _DataFloat = EmptyValues.DOUBLE;
        public double DataFloat
        {
            get { return _DataFloat; }
            set
            {
                _DataFloat = value;
            }
        }

        /// <summary>
        /// Defaults to EmptyValues.DATETIME. As a value type it cannot be null, so an unset date
        /// shows up only as that default.
        /// </summary>
        private DateTime _DataDate = EmptyValues.DATETIME;
        public DateTime DataDate
        {
            get { return _DataDate; }
            set
            {
                _DataDate = value;
            }
        }

        /// <summary>
        /// A bool has only two states, so an unset slot holding EmptyValues.BOOLEAN reads the same
        /// as one explicitly set to that value.
        /// </summary>
        private bool _DataBool = EmptyValues.BOOLEAN;
        public bool DataBool
        {
            get { return _DataBool; }
            set
            {
                _DataBool = value;
            }
        }

        /// <summary>
        /// Date de la dernière écriture de la valeur (import)
        /// </summary>
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        /// <summary>
        /// The setter stores any DateTime as given. No clock is read here, so the caller supplies
        /// the write time.
        /// </summary>
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        #endregion Propriétés
    }
}//Fin du namespace
