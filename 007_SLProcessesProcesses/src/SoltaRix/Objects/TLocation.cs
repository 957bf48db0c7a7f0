using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Localisation d'un véhicule (table T_Location) : véhicule, date de début et libellé du lieu
    /// </summary>
    public class TLocation : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "T_Location";
        private const string PrimaryKeyColumn = "PK_TL";
        public const string PrimaryKeyWithTableName = "T_Location.PK_TL";

        public static readonly string ID_VehiculeFullStr = TLocation.DatatableName + ".ID_Vehicule";
        public string ID_Vehicule
        {
            get { return _ID_Vehicule; }
            set { _ID_Vehicule = value; }
        }
        string _ID_Vehicule = EmptyValues.STRING;

        public static readonly string DateBeginFullStr = TLocation.DatatableName + ".DateBegin";
        public DateTime DateBegin
        {
            get { return _DateBegin; }
            set { _DateBegin = value; }
        }
        DateTime _DateBegin = EmptyValues.DATETIME;

        public static readonly string LabelFullStr = TLocation.DatatableName + ".Label";
        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }
        string _Label = EmptyValues.STRING;

        public static readonly string ID_VehiculeTsl = "ID_Vehicule";
        public static readonly string DateBeginTsl = "DateBegin";
        public static readonly string LabelTsl = "Label";

        public static readonly List<string> AllPropertiesFullStr = new List<string>(){ID_VehiculeFullStr,
                                                                    DateBeginFullStr,
                                                                    LabelFullStr};

        public static readonly List<string> AllPropertiesTsl = new List<string>(){FkBusinessObject.PkIdPropertyName,
                                                                    ID_VehiculeTsl,
                                                                    DateBeginTsl,
                                                                    LabelTsl};

        #region AddOns

        // Pas dans la liste des colonnes : jamais lus ni écrits en base (AddOn_Nb reçoit un count(...) as AddOn_Nb).
        public int AddOn_Nb
        {
            get { return _AddOn_Nb; }
            set { _AddOn_Nb = value; }
        }
        int _AddOn_Nb = EmptyValues.INT32;

        #endregion

        public TLocation():base()
        {
         InitTLocation();
        }
        /// <summary>
        /// Table, clé et colonnes écrites à l'enregistrement (la clé n'en fait pas partie)
        /// </summary>
        public void InitTLocation()
        {
         TableName = DatatableName;
         PrimaryKey = PrimaryKeyColumn;
         _allPropertiesSaving = new List<string>(){ID_VehiculeTsl,
                                                  DateBeginTsl,
                                                  LabelTsl};
        }

        public new void Dispose()
        {

        }
    }
}
