using System;
using System.Collections.Generic;

#region 1) Business object
namespace SoltaRix.Objects
{
    /// <summary>
    /// Lieu d'un véhicule (table T_Location) : véhicule, début et fin, pays et numéro d'immatriculation, libellé. DatabaseProcesses y cherche les doublons (véhicule, date de début).
    /// </summary>
    public class TLocation : SL_Business.Objects.FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _ID_Vehicule = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_Vehicule
        {
            get { return _ID_Vehicule; }
            set { _ID_Vehicule = value; }
        }

        private DateTime _DateBegin = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime DateBegin
        {
            get { return _DateBegin; }
            set { _DateBegin = value; }
        }

        private DateTime _DateEnd = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime DateEnd
        {
            get { return _DateEnd; }
            set { _DateEnd = value; }
        }

        private byte _RegisteredCountryCode = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte RegisteredCountryCode
        {
            get { return _RegisteredCountryCode; }
            set { _RegisteredCountryCode = value; }
        }

        private string _RegistrationNumber = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string RegistrationNumber
        {
            get { return _RegistrationNumber; }
            set { _RegistrationNumber = value; }
        }

        private string _Label = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }
        #endregion

        #region 3) Init and free object
        public TLocation() :
            base()
        {
            InitTLocation();
        }

        public void InitTLocation()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                ID_VehiculeTsl,
                DateBeginTsl,
                DateEndTsl,
                RegisteredCountryCodeTsl,
                RegistrationNumberTsl,
                LabelTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region AddOn
        /// <summary>
        /// Nombre de lignes d'un groupe de doublons (colonne "AddOn_Nb" des requêtes de comptage) ; ni colonne de la table ni dans les listes
        /// </summary>
        private int _AddOn_Nb = 0;
        public int AddOn_Nb
        {
            get { return _AddOn_Nb; }
            set { _AddOn_Nb = value; }
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "T_Location";
        private const string PrimaryKeyColumn = "PK_TL";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string ID_VehiculeFullStr = DatatableName + ".ID_Vehicule";
        public static readonly string DateBeginFullStr = DatatableName + ".DateBegin";
        public static readonly string DateEndFullStr = DatatableName + ".DateEnd";
        public static readonly string RegisteredCountryCodeFullStr = DatatableName + ".RegisteredCountryCode";
        public static readonly string RegistrationNumberFullStr = DatatableName + ".RegistrationNumber";
        public static readonly string LabelFullStr = DatatableName + ".Label";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            ID_VehiculeFullStr,
            DateBeginFullStr,
            DateEndFullStr,
            RegisteredCountryCodeFullStr,
            RegistrationNumberFullStr,
            LabelFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string ID_VehiculeTsl = "ID_Vehicule";
        public static readonly string DateBeginTsl = "DateBegin";
        public static readonly string DateEndTsl = "DateEnd";
        public static readonly string RegisteredCountryCodeTsl = "RegisteredCountryCode";
        public static readonly string RegistrationNumberTsl = "RegistrationNumber";
        public static readonly string LabelTsl = "Label";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ID_VehiculeTsl,
            DateBeginTsl,
            DateEndTsl,
            RegisteredCountryCodeTsl,
            RegistrationNumberTsl,
            LabelTsl
        };
        #endregion
        #endregion
    }
}
#endregion
