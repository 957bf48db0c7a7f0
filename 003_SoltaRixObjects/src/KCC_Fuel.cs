using System;
using System.Collections.Generic;
using Languages;
using SL_ToolsSLV.Constants;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Classe correspondant à un enregistrement de la table R_KCC_Fuel
    /// </summary>
    public class KCC_Fuel : SL_Business.Objects.FkBusinessObject, System.IDisposable
    {
        #region Constructeurs et destructeurs

        /// <summary>
        /// Default ctor.<br />Initialize all object properties with constants.
        /// </summary>
        public KCC_Fuel()
        {
            // Init sets the table, the key and the saved-column list; an instance built without it
            // would have none of them.
            InitKCC_Fuel();
        }

        /// <summary>
        /// Initialize all object properties with constants.
        /// </summary>
        public void InitKCC_Fuel()
        {
            // TableName and PrimaryKey come from the constants below, so every instance targets
            // R_KCC_Fuel and PK_RKCC_F.
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // Columns written on save. Unlike AllPropertiesTsl, this list has no PkIdPropertyName,
            // so the primary key is never among the saved fields; a new property must be added
            // here or it is not saved.
            _allPropertiesSaving = new List<string>
                                       {
                                           DtRefMonthTsl,
                                           ID_MaterialTsl,
                                           MaterialModelTsl,
                                           AuditTimeStampTsl,
                                           ID_P_FuelTsl,
                                           FuelAmountTsl,
                                           FuelAmountManualTsl,
                                           VolumeTsl,
                                           VolumeManualTsl,
                                           IsManualRecordTsl,
                                           MoveRecordToNextTsl,
                                           ID_ParentTsl
                                       };
        }

        /// <summary>
        /// Méthode Dispose.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion Constructeurs et destructeurs

        #region TDV : informations techniques + Liste de champs

        /// <summary>
        /// Nom de la table Datatable (ne devrait pas changer entre version de SmartFlow).
        /// </summary>
        public const string DatatableName = "R_KCC_Fuel";

        /// <summary>
        /// Nom de la colonne de la clé primaire de la table (ne devrait pas changer entre version de SmartFlow).
        /// </summary>
        private const string PrimaryKeyColumn = "PK_RKCC_F";

        /// <summary>
        /// Nom de la clé primaire de la table, avec le nom de la table + nom colonne (ne doit pas changer entre les versions)
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : DtRefMonth (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string DtRefMonthFullStr = DatatableName + ".DtRefMonth";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : ID_Material (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_MaterialFullStr = DatatableName + ".ID_Material";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : MaterialModel (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string MaterialModelFullStr = DatatableName + ".MaterialModel";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : AuditTimeStamp (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : ID_P_Fuel (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_P_FuelFullStr = DatatableName + ".ID_P_Fuel";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : FuelAmount (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string FuelAmountFullStr = DatatableName + ".FuelAmount";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : FuelAmountManual (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string FuelAmountManualFullStr = DatatableName + ".FuelAmountManual";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : Volume (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string VolumeFullStr = DatatableName + ".Volume";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : VolumeManual (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string VolumeManualFullStr = DatatableName + ".VolumeManual";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : IsManualRecord (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string IsManualRecordFullStr = DatatableName + ".IsManualRecord";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : MoveRecordToNext (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string MoveRecordToNextFullStr = DatatableName + ".MoveRecordToNext";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : ID_Parent (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_ParentFullStr = DatatableName + ".ID_Parent";

        /// <summary>
        /// Liste des noms complets (avec Nom de la table) des colonnes contenues dans la table
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
                                                                         {
                                                                             DtRefMonthFullStr,
                                                                             ID_MaterialFullStr,
                                                                             MaterialModelFullStr,
                                                                             AuditTimeStampFullStr,
                                                                             ID_P_FuelFullStr,
                                                                             FuelAmountFullStr,
                                                                             FuelAmountManualFullStr,
                                                                             VolumeFullStr,
                                                                             VolumeManualFullStr,
                                                                             IsManualRecordFullStr,
                                                                             MoveRecordToNextFullStr,
                                                                             ID_ParentFullStr
                                                                         };

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : DtRefMonth (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string DtRefMonthTsl = "DtRefMonth";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : ID_Material (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_MaterialTsl = "ID_Material";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : MaterialModel (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string MaterialModelTsl = "MaterialModel";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : AuditTimeStamp (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : ID_P_Fuel (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_P_FuelTsl = "ID_P_Fuel";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : FuelAmount (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string FuelAmountTsl = "FuelAmount";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : FuelAmountManual (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string FuelAmountManualTsl = "FuelAmountManual";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : Volume (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string VolumeTsl = "Volume";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : VolumeManual (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string VolumeManualTsl = "VolumeManual";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : IsManualRecord (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string IsManualRecordTsl = "IsManualRecord";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : MoveRecordToNext (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string MoveRecordToNextTsl = "MoveRecordToNext";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : ID_Parent (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_ParentTsl = "ID_Parent";

        /// <summary>
        /// Liste des noms (sans le nom de la table) des colonnes contenues dans la table
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
                                                                     {
                                                                         PkIdPropertyName,
                                                                         DtRefMonthTsl,
                                                                         ID_MaterialTsl,
                                                                         MaterialModelTsl,
                                                                         AuditTimeStampTsl,
                                                                         ID_P_FuelTsl,
                                                                         FuelAmountTsl,
                                                                         FuelAmountManualTsl,
                                                                         VolumeTsl,
                                                                         VolumeManualTsl,
                                                                         IsManualRecordTsl,
                                                                         MoveRecordToNextTsl,
                                                                         ID_ParentTsl
                                                                     };

        #endregion TDV : informations techniques + Liste de champs

        #region Proprietes publiques

        /// <summary>
        /// DtRefMonth : 
        /// </summary>
        public DateTime DtRefMonth
        {
            // DtRefMonth is stored exactly as given; nothing here trims it to the first day of the
            // month.
            get { return _DtRefMonth; }
            set { _DtRefMonth = value; }
        }

        /// <summary>
        /// ID_Material : 
        /// </summary>
        public string ID_Material
        {
            get { return _ID_Material; }
            set { _ID_Material = value; }
        }

        /// <summary>
        /// MaterialModel : 
        /// </summary>
        public Byte MaterialModel
        {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }

        /// <summary>
        /// AuditTimeStamp : 
        /// </summary>
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        /// <summary>
        /// ID_P_Fuel : 
        /// </summary>
        public string ID_P_Fuel
        {
            get { return _ID_P_Fuel; }
            set { _ID_P_Fuel = value; }
        }

        /// <summary>
        /// FuelAmount : 
        /// </summary>
        public double FuelAmount
        {
            // Plain double with no range check, so negative amounts are stored as given.
            get { return _FuelAmount; }
            set { _FuelAmount = value; }
        }

        /// <summary>
        /// FuelAmountManual : 
        /// </summary>
        public bool FuelAmountManual
        {
            get { return _FuelAmountManual; }
            set { _FuelAmountManual = value; }
        }

        /// <summary>
        /// Volume : 
        /// </summary>
        public double Volume
        {
            get { return _Volume; }
            set { _Volume = value; }
        }

        /// <summary>
        /// VolumeManual : 
        /// </summary>
        public bool VolumeManual
        {
            get { return _VolumeManual; }
            set { _VolumeManual = value; }
        }

        /// <summary>
        /// IsManualRecord : 
        /// </summary>
        public bool IsManualRecord
        {
            get { return _IsManualRecord; }
            set { _IsManualRecord = value; }
        }

        /// <summary>
        /// MoveRecordToNext : 
        /// </summary>
        public bool MoveRecordToNext
        {
            get { return _MoveRecordToNext; }
            set { _MoveRecordToNext = value; }
        }

        /// <summary>
        /// ID_Parent : 
        /// </summary>
        public string ID_Parent
        {
            get { return _ID_Parent; }
            set { _ID_Parent = value; }
        }

        #endregion Proprietes publiques
        
        #region Attributs
        

        /// <summary>
        /// Unlike the numeric fields, the dates start at EmptyValues.DATETIME rather than a literal
        /// value, so an unset date can be told apart from any real month.
        /// </summary>
        private DateTime _DtRefMonth = EmptyValues.DATETIME;

        private string _ID_Material = string.Empty;

        /// <summary>
        /// Byte keeps MaterialModel within 0 to 255; a larger value cannot be assigned without an
        /// explicit cast.
        /// </summary>
        private Byte _MaterialModel = 0;

        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        private string _ID_P_Fuel = string.Empty;


        /// <summary>
        /// Amounts and volumes start at 0.0, so a record that was never filled reads the same as a
        /// real zero amount.
        /// </summary>
        private double _FuelAmount = 0.0;

        /// <summary>
        /// The Manual flags start false, so a new record counts as computed until a caller sets
        /// them.
        /// </summary>
        private bool _FuelAmountManual = false;

        private double _Volume = 0.0;

        private bool _VolumeManual = false;

        private bool _IsManualRecord = false;

        private bool _MoveRecordToNext = false;

        /// <summary>
        /// Empty string, not null, so a record with no parent still yields a non-null ID_Parent.
        /// </summary>
        private string _ID_Parent = string.Empty;


        #endregion Attributs
    }

    /// <summary>
    /// Classe ImportExport pour la table de jointure matériel / association, permettant de charger un fichier CSV d'Attachement
    /// </summary>
    [Serializable]
    public class AssociatedMaterialImportExport : SL_Business.Objects.FkImportExportBase, System.Runtime.Serialization.ISerializable
    {
        #region Constructeurs et destructeurs

        /// <summary>
        /// Default ctor.<br />Initialize all object properties with constants.
        /// </summary>
        public AssociatedMaterialImportExport()
        {
            InitAssociatedMaterialImportExport();
        }

        /// <summary>
        /// Deserialization ctor.
        /// </summary>
        /// <param name="info">The serialization info.</param>
        /// <param name="context">The streaming context.</param>
        public AssociatedMaterialImportExport(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // The base constructor restores the saved settings first, and Init then rebuilds the
            // column mapping, labels and required lists from constants. These lists always come
            // from this class, never from the stream.
            InitAssociatedMaterialImportExport();
        }

        /// <summary>
        /// Initialize all object properties with constants.
        /// </summary>
        public void InitAssociatedMaterialImportExport()
        {
            // The list is rebuilt from scratch on every call, so calling this after
            // deserialization replaces any mapping the base constructor might have restored rather
            // than adding to it.
            _allPropertiesImportExport = null;
            // Each key is the integer value of an EAssociatedMaterialColumnsId member, and the
            // value is the matching AssociatedMaterial column name. The enum starts at 1, which
            // leaves key 0 free for the "no column" entry with an empty property name, so a file
            // column mapped to 0 feeds no property.
            _allPropertiesImportExport = new List<KeyValuePair<int, string>>
                                             {
                                                 new KeyValuePair<int, string>(0, ""),
                                                 new KeyValuePair<int, string>((int) EAssociatedMaterialColumnsId.AttachedTime, AssociatedMaterial.BeginDateTsl),
                                                 new KeyValuePair<int, string>((int) EAssociatedMaterialColumnsId.ActionType, AssociatedMaterial.ActionTypeTsl),
                                                 new KeyValuePair<int, string>((int) EAssociatedMaterialColumnsId.VRN, AssociatedMaterial.ID_MainHardwareTsl),
                                                 new KeyValuePair<int, string>((int) EAssociatedMaterialColumnsId.FirstTrailerId, AssociatedMaterial.ID_AttachedHardwareTsl),
                                                 new KeyValuePair<int, string>((int) EAssociatedMaterialColumnsId.SecondTrailerId, AssociatedMaterial.ID_SecondAttachedHardwareTsl),
                                                 new KeyValuePair<int, string>((int) EAssociatedMaterialColumnsId.OdometerValue, AssociatedMaterial.BeginOdometerKmTsl),
                                                 new KeyValuePair<int, string>((int) EAssociatedMaterialColumnsId.Longitude, AssociatedMaterial.LongitudeTsl),
                                                 new KeyValuePair<int, string>((int) EAssociatedMaterialColumnsId.Latitude, AssociatedMaterial.LatitudeTsl),
                                                 new KeyValuePair<int, string>((int) EAssociatedMaterialColumnsId.CountryCode, AssociatedMaterial.CountryTsl),
                                                 new KeyValuePair<int, string>((int) EAssociatedMaterialColumnsId.Localization, AssociatedMaterial.LocalizationTsl),
                                                 new KeyValuePair<int, string>((int) EAssociatedMaterialColumnsId.AttachedInputSource, AssociatedMaterial.InputTypeSourceTsl)
                                             };
            _allPropertiesLabel = null;

            // Labels use the same integer keys as _allPropertiesImportExport, so a key added there
            // needs a label here too. Key 0 shows the localized "empty" text in parentheses, and
            // the date column label joins date, attaching and detaching, because one column holds
            // the time of either action.
            _allPropertiesLabel = new List<KeyValuePair<int, string>>
                                      {
                                          new KeyValuePair<int, string>(0, @"(" + Strings.EMPTY +@")")
                                          ,new KeyValuePair<int, string>((int)EAssociatedMaterialColumnsId.AttachedTime, Strings.DATE1 + @" " + Strings.ATTACHING + @"/" + Strings.DETACHING)
                                          ,new KeyValuePair<int, string>((int)EAssociatedMaterialColumnsId.ActionType, Strings.ACTIONTYPE)
                                          ,new KeyValuePair<int, string>((int)EAssociatedMaterialColumnsId.VRN, Strings.VRN)
                                          ,new KeyValuePair<int, string>((int)EAssociatedMaterialColumnsId.FirstTrailerId, Strings.TOW + " 1")
                                          ,new KeyValuePair<int, string>((int)EAssociatedMaterialColumnsId.SecondTrailerId, Strings.TOW + " 2")
                                          ,new KeyValuePair<int, string>((int)EAssociatedMaterialColumnsId.OdometerValue, Strings.MILOMETER + " (km)")
                                          ,new KeyValuePair<int, string>((int)EAssociatedMaterialColumnsId.Longitude, Strings.LONGITUDE)
                                          ,new KeyValuePair<int, string>((int)EAssociatedMaterialColumnsId.Latitude, Strings.LATITUDE)
                                          ,new KeyValuePair<int, string>((int)EAssociatedMaterialColumnsId.CountryCode, Strings.COUNTRYCODE)
                                          ,new KeyValuePair<int, string>((int)EAssociatedMaterialColumnsId.Localization, Strings.LOCALIZATION)
                                          ,new KeyValuePair<int, string>((int)EAssociatedMaterialColumnsId.AttachedInputSource, Strings.SOURCETYPE)
                                      };

            // A file mapping must supply these five columns: attach time, action type, VRN, input
            // source and odometer. Trailer ids, coordinates, country code and localization may
            // stay unmapped, so a row can carry no trailer at all.
            _AllRequiredPropertiesImport = new List<int>
                                               {
                                                   (int)EAssociatedMaterialColumnsId.AttachedTime,
                                                   (int)EAssociatedMaterialColumnsId.ActionType,
                                                   (int)EAssociatedMaterialColumnsId.VRN,
                                                   (int)EAssociatedMaterialColumnsId.AttachedInputSource,
                                                   (int)EAssociatedMaterialColumnsId.OdometerValue
                                               };
            // Both lists are left empty rather than null, so code that walks them finds no entries
            // instead of failing.
            _AllRequiredSharedPropertiesImport = new List<int>();
            _AllUsefulDatasPropertiesImport = new List<int>();
        }

        /// <summary>
        /// GetObjectData.
        /// Fonction utilisée pour serialiser l'objet (pour sauvegarder/restaurer les préférences par exemple)
        /// </summary>
        /// <param name="info">Contient les informations de l'objet en cours de serialization.</param>
        /// <param name="context">streaming context.</param>
        public void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            // The type id is forced just before it is written, so the stream always names the
            // Associated import type, whatever value the property held.
            ObjectTypeId = (int) SL_Tools.Enums.EImportExportObjectType.CAssociatedMaterial;

            // The string keys below are the names under which a reader finds each value, so
            // renaming one breaks the loading of settings that were already saved.
            info.AddValue("Name", Name);
            info.AddValue("FileName", FileName);
            info.AddValue("DbVersion", DbVersion);

            // File layout settings: mode, whether a header row exists, how many header lines to
            // filter, and the field separator.
            info.AddValue("Mode", Mode);
            info.AddValue("HaveHeader", HaveHeader);
            info.AddValue("FilterNbLineHeader", FilterNbLineHeader);
            info.AddValue("ObjectTypeId", ObjectTypeId);
            info.AddValue("Separator", Separator);

            // Period and registry range settings are saved with the layout so that a restored
            // configuration reproduces the same selection.
            info.AddValue("PeriodType", PeriodType);
            info.AddValue("PeriodSize", PeriodSize);
            info.AddValue("PeriodTimePosition", PeriodTimePosition);
            info.AddValue("BeginRegistry", BeginRegistry);
            info.AddValue("EndRegistry", EndRegistry);

            // The per-column configuration is saved whole; its entries use the integer keys from
            // EAssociatedMaterialColumnsId, so renumbering the enum changes how saved
            // configurations are read.
            info.AddValue("ColumnsConfigurationList", ColumnsConfigurationList);
        }

        #endregion
        
        /// <summary>
        /// Liste des id des noms de colonnes du fichier à importer pour les vrais données Attachement
        /// </summary>
        public enum EAssociatedMaterialColumnsId
        {
            /// <summary>
            /// Date1 en Attachement, Attaching Time en Attachement
            /// </summary>
            AttachedTime = 1,
            /// <summary>
            /// Event Type en Attachement, Action Type en Attachement
            /// </summary>
            ActionType = 2,
            /// <summary>
            /// VRN en Attachement, VRN en Attachement
            /// </summary>
            VRN = 3,
            /// <summary>
            /// ID towed trailer en Attachement, Towed hardware 1 en Attachement
            /// </summary>
            FirstTrailerId = 4,
            /// <summary>
            /// TBC en Attachement, Towed hardware 2 en Attachement
            /// </summary>
            SecondTrailerId = 5,
            /// <summary>
            /// Odometer value en Attachement, Odomer value en Attachement
            /// </summary>
            OdometerValue = 6,
            /// <summary>
            /// Longitide en Attachement, Longitude en Attachement
            /// </summary>
            Longitude = 7,
            /// <summary>
            /// Latitude en Attachement, Latitude en Attachement
            /// </summary>
            Latitude = 8,
            /// <summary>
            /// Country Code en Attachement, Country Code en Attachement
            /// </summary>
            CountryCode = 9,
            /// <summary>
            /// Localization en Attachement, Localization en Attachement
            /// </summary>
            Localization = 10,
            /// <summary>
            /// Source en Attachement, Source en Attachement
            /// </summary>
            AttachedInputSource = 11,
        }

        /// <summary>
        /// Fichier de configuration
        /// </summary>
        public static string CONFIGURATION_FILE_PATH = "AssociatedMaterialConfiguration.xml";

        /// <summary>
        /// Fichier des erreurs
        /// </summary>
        public static string ERROR_FILE_PATH = "Error_AssociatedMaterialImport.txt";

    }

    /// <summary>
    /// Classe correspondant à un enregistrement de la table F_ActivityCostStructure
    /// </summary>
    public class ActivityCostStructure : SL_Business.Objects.FkBusinessObject, System.IDisposable
    {
        #region Constructeurs et destructeurs

        /// <summary>
        /// Default ctor.<br />Initialize all object properties with constants.
        /// </summary>
        public ActivityCostStructure()
        {
            InitActivityCostStructure();
        }

        /// <summary>
        /// Initialize all object properties with constants.
        /// </summary>
        public void InitActivityCostStructure()
        {
            // Bound to F_ActivityCostStructure with key column PK_FACS.
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // Saved columns exclude the primary key, as in the other records; AllPropertiesTsl
            // additionally lists PkIdPropertyName first.
            _allPropertiesSaving = new List<string>
                                       {
                                           QuotaTsl,
                                           VehiclesNbTsl,
                                           CostPerVehicleTsl,
                                           TotalCostTsl,
                                           ID_ActivityTsl,
                                           ID_EnterpriseTsl,
                                           OperationYearBeginTsl,
                                           OperationYearEndTsl,
                                           AuditTimeStampTsl
                                       };
        }

        /// <summary>
        /// Méthode Dispose.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion Constructeurs et destructeurs

        #region TDV : informations techniques + Liste de champs

        /// <summary>
        /// Nom de la table Datatable (ne devrait pas changer entre version de SmartFlow).
        /// </summary>
        public const string DatatableName = "F_ActivityCostStructure";

        /// <summary>
        /// Nom de la colonne de la clé primaire de la table (ne devrait pas changer entre version de SmartFlow).
        /// </summary>
        private const string PrimaryKeyColumn = "PK_FACS";

        /// <summary>
        /// Nom de la clé primaire de la table, avec le nom de la table + nom colonne (ne doit pas changer entre les versions)
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : Quota (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string QuotaFullStr = DatatableName + ".Quota";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : VehiclesNb (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string VehiclesNbFullStr = DatatableName + ".VehiclesNb";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : CostPerVehicle (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string CostPerVehicleFullStr = DatatableName + ".CostPerVehicle";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : TotalCost (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string TotalCostFullStr = DatatableName + ".TotalCost";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : ID_Activity (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_ActivityFullStr = DatatableName + ".ID_Activity";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : ID_Enterprise (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_EnterpriseFullStr = DatatableName + ".ID_Enterprise";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : OperationYearBegin (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string OperationYearBeginFullStr = DatatableName + ".OperationYearBegin";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : OperationYearEnd (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string OperationYearEndFullStr = DatatableName + ".OperationYearEnd";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : AuditTimeStamp (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";

        /// <summary>
        /// Liste des noms complets (avec Nom de la table) des colonnes contenues dans la table
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
                                                                         {
                                                                             QuotaFullStr,
                                                                             VehiclesNbFullStr,
                                                                             CostPerVehicleFullStr,
                                                                             TotalCostFullStr,
                                                                             ID_ActivityFullStr,
                                                                             ID_EnterpriseFullStr,
                                                                             OperationYearBeginFullStr,
                                                                             OperationYearEndFullStr,
                                                                             AuditTimeStampFullStr
                                                                         };

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : Quota (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string QuotaTsl = "Quota";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : VehiclesNb (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string VehiclesNbTsl = "VehiclesNb";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : CostPerVehicle (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string CostPerVehicleTsl = "CostPerVehicle";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : TotalCost (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string TotalCostTsl = "TotalCost";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : ID_Activity (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_ActivityTsl = "ID_Activity";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : ID_Enterprise (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_EnterpriseTsl = "ID_Enterprise";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : OperationYearBegin (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string OperationYearBeginTsl = "OperationYearBegin";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : OperationYearEnd (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string OperationYearEndTsl = "OperationYearEnd";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : AuditTimeStamp (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        /// <summary>
        /// Liste des noms (sans le nom de la table) des colonnes contenues dans la table
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
                                                                     {
                                                                         PkIdPropertyName,
                                                                         QuotaTsl,
                                                                         VehiclesNbTsl,
                                                                         CostPerVehicleTsl,
                                                                         TotalCostTsl,
                                                                         ID_ActivityTsl,
                                                                         ID_EnterpriseTsl,
                                                                         OperationYearBeginTsl,
                                                                         OperationYearEndTsl,
                                                                         AuditTimeStampTsl
                                                                     };

        #endregion TDV : informations techniques + Liste de champs

        #region Proprietes publiques

        /// <summary>
        /// Quota : 
        /// </summary>
        public double Quota
        {
            get { return _Quota; }
            set { _Quota = value; }
        }

        /// <summary>
        /// VehiclesNb : 
        /// </summary>
        public int VehiclesNb
        {
            get { return _VehiclesNb; }
            set { _VehiclesNb = value; }
        }

        /// <summary>
        /// CostPerVehicle : 
        /// </summary>
        public double CostPerVehicle
        {
            get { return _CostPerVehicle; }
            set { _CostPerVehicle = value; }
        }

        /// <summary>
        /// TotalCost : 
        /// </summary>
        public double TotalCost
        {
            // TotalCost is held as given; no setter here recomputes it from VehiclesNb and
            // CostPerVehicle, so the three values can disagree.
            get { return _TotalCost; }
            set { _TotalCost = value; }
        }

        /// <summary>
        /// ID_Activity : 
        /// </summary>
        public string ID_Activity
        {
            get { return _ID_Activity; }
            set { _ID_Activity = value; }
        }

        /// <summary>
        /// ID_Enterprise : 
        /// </summary>
        public string ID_Enterprise
        {
            get { return _ID_Enterprise; }
            set { _ID_Enterprise = value; }
        }

        /// <summary>
        /// OperationYearBegin : 
        /// </summary>
        public DateTime OperationYearBegin
        {
            // Begin and end dates are set independently; nothing here checks that begin comes
            // before end.
            get { return _OperationYearBegin; }
            set { _OperationYearBegin = value; }
        }

        /// <summary>
        /// OperationYearEnd : 
        /// </summary>
        public DateTime OperationYearEnd
        {
            get { return _OperationYearEnd; }
            set { _OperationYearEnd = value; }
        }

        /// <summary>
        /// AuditTimeStamp : 
        /// </summary>
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        #endregion Proprietes publiques
        
        #region Attributs
        

        /// <summary>
        /// Numeric fields start at the EmptyValues markers rather than zero, so an unset quota or
        /// cost can be told apart from a real zero.
        /// </summary>
        private double _Quota = EmptyValues.DOUBLE;

        /// <summary>
        /// VehiclesNb is stored on its own and is never derived from CostPerVehicle or TotalCost in
        /// this class.
        /// </summary>
        private int _VehiclesNb = EmptyValues.INT32;

        private double _CostPerVehicle = EmptyValues.DOUBLE;

        private double _TotalCost = EmptyValues.DOUBLE;

        private string _ID_Activity = EmptyValues.STRING;

        private string _ID_Enterprise = EmptyValues.STRING;

        /// <summary>
        /// Both bounds start at EmptyValues.DATETIME, so a structure with no operation year set
        /// carries the empty marker in both.
        /// </summary>
        private DateTime _OperationYearBegin = EmptyValues.DATETIME;

        private DateTime _OperationYearEnd = EmptyValues.DATETIME;

        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;


        #endregion Attributs
    }

    /// <summary>
    /// Classe correspondant à un enregistrement de la table C_ThirdAddress
    /// </summary>
    public class ThirdAddressLinks : SL_Business.Objects.FkBusinessObject, System.IDisposable
    {
        #region Constructeurs et destructeurs

        /// <summary>
        /// Default ctor.<br />Initialize all object properties with constants.
        /// </summary>
        public ThirdAddressLinks()
        {
            InitThirdAddressLinks();
        }

        /// <summary>
        /// Initialize all object properties with constants.
        /// </summary>
        public void InitThirdAddressLinks()
        {
            // The class name says links, but the table it binds to is C_ThirdAddress.
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // Only the two link ids and the audit stamp are saved; the key PK_CTA stays out of the
            // saved list.
            _allPropertiesSaving = new List<string>
                                       {
                                           ID_ThirdTsl, 
                                           ID_AddressTsl, 
                                           AuditTimeStampTsl
                                       };
        }

        /// <summary>
        /// Méthode Dispose.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion Constructeurs et destructeurs

        #region TDV : informations techniques + Liste de champs

        /// <summary>
        /// Nom de la table Datatable (ne devrait pas changer entre version de SmartFlow).
        /// </summary>
        public const string DatatableName = "C_ThirdAddress";

        /// <summary>
        /// Nom de la colonne de la clé primaire de la table (ne devrait pas changer entre version de SmartFlow).
        /// </summary>
        private const string PrimaryKeyColumn = "PK_CTA";

        /// <summary>
        /// Nom de la clé primaire de la table, avec le nom de la table + nom colonne (ne doit pas changer entre les versions)
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : ID_Third (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_ThirdFullStr = DatatableName + ".ID_Third";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : ID_Address (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_AddressFullStr = DatatableName + ".ID_Address";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : AuditTimeStamp (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";

        /// <summary>
        /// Liste des noms complets (avec Nom de la table) des colonnes contenues dans la table
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
                                                                         {
                                                                             ID_ThirdFullStr,
                                                                             ID_AddressFullStr,
                                                                             AuditTimeStampFullStr
                                                                         };

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : ID_Third (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_ThirdTsl = "ID_Third";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : ID_Address (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_AddressTsl = "ID_Address";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : AuditTimeStamp (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        /// <summary>
        /// Liste des noms (sans le nom de la table) des colonnes contenues dans la table
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
                                                                     {
                                                                         PkIdPropertyName,
                                                                         ID_ThirdTsl,
                                                                         ID_AddressTsl,
                                                                         AuditTimeStampTsl
                                                                     };

        #endregion TDV : informations techniques + Liste de champs

        #region Proprietes publiques

        /// <summary>
        /// ID_Third : 
        /// </summary>
        public string ID_Third
        {
            get { return _ID_Third; }
            set { _ID_Third = value; }
        }

        /// <summary>
        /// AuditTimeStamp : 
        /// </summary>
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        /// <summary>
        /// ID_Address : 
        /// </summary>
        public string ID_Address
        {
            get { return _ID_Address; }
            set { _ID_Address = value; }
        }

        #endregion Proprietes publiques
        
        #region Attributs
        

        /// <summary>
        /// Both ids start at EmptyValues.STRING, so an unfilled link holds the empty marker rather
        /// than null.
        /// </summary>
        private string _ID_Third = EmptyValues.STRING;

        private string _ID_Address = EmptyValues.STRING;

        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;


        #endregion Attributs
    }

    /// <summary>
    /// Classe correspondant à un enregistrement de la table T_UsersControlsP
    /// </summary>
    public class TUsersControlsP : SL_Business.Objects.FkBusinessObject, System.IDisposable
    {
        #region Constructeurs et destructeurs

        /// <summary>
        /// Default ctor.<br />Initialize all object properties with constants.
        /// </summary>
        public TUsersControlsP()
        {
            InitTUsersControlsP();
        }

        /// <summary>
        /// Initialize all object properties with constants.
        /// </summary>
        public void InitTUsersControlsP()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // IdentUC is the only saved column of this table besides the key.
            _allPropertiesSaving = new List<string>
                                       {
                                           IdentUCTsl
                                       };
        }

        /// <summary>
        /// Méthode Dispose.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion Constructeurs et destructeurs

        #region TDV : informations techniques + Liste de champs

        /// <summary>
        /// Nom de la table Datatable (ne devrait pas changer entre version de SmartFlow).
        /// </summary>
        public const string DatatableName = "T_UsersControlsP";

        /// <summary>
        /// Nom de la colonne de la clé primaire de la table (ne devrait pas changer entre version de SmartFlow).
        /// </summary>
        private const string PrimaryKeyColumn = "PK_TUC";

        /// <summary>
        /// Nom de la clé primaire de la table, avec le nom de la table + nom colonne (ne doit pas changer entre les versions)
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : IdentUC (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string IdentUCFullStr = DatatableName + ".IdentUC";

        /// <summary>
        /// Liste des noms complets (avec Nom de la table) des colonnes contenues dans la table
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
                                                                         {
                                                                             IdentUCFullStr
                                                                         };

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : IdentUC (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string IdentUCTsl = "IdentUC";

        /// <summary>
        /// Liste des noms (sans le nom de la table) des colonnes contenues dans la table
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
                                                                     {
                                                                         PkIdPropertyName,
                                                                         IdentUCTsl
                                                                     };

        #endregion TDV : informations techniques + Liste de champs

        #region Proprietes publiques

        /// <summary>
        /// IdentUC : 
        /// </summary>
        public string IdentUC
        {
            get { return _IdentUC; }
            set { _IdentUC = value; }
        }

        #endregion Proprietes publiques
        
        #region Attributs
        

        /// <summary>
        /// Starts at EmptyValues.STRING until a caller assigns an identifier.
        /// </summary>
        private string _IdentUC = EmptyValues.STRING;


        #endregion Attributs
    }

    /// <summary>
    /// Classe correspondant à un enregistrement de la table T_Event
    /// </summary>
    public class TEvent : SL_Business.Objects.FkBusinessObject, System.IDisposable
    {
        #region Constructeurs et destructeurs

        /// <summary>
        /// Default ctor.<br />Initialize all object properties with constants.
        /// </summary>
        public TEvent()
        {
            InitTEvent();
        }

        /// <summary>
        /// Initialize all object properties with constants.
        /// </summary>
        public void InitTEvent()
        {
            // Bound to T_Event with key column PK_TE.
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // Ten columns are saved. AddOn_Nb is not in this list or in AllPropertiesTsl, so a
            // value set on it is not part of the listed columns.
            _allPropertiesSaving = new List<string>
                                       {
                                           ID_CodeEventTsl,
                                           BeginDateTsl,
                                           EndDateTsl,
                                           AuditTimeStampTsl,
                                           DriverCardNumberTsl,
                                           ID_FP_PersonTsl,
                                           ID_FV_VehicleTsl,
                                           SimilarEventNumberTsl,
                                           MaxSpeedValueTsl,
                                           AverageSpeedValueTsl
                                       };
        }

        /// <summary>
        /// Méthode Dispose.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion Constructeurs et destructeurs

        #region TDV : informations techniques + Liste de champs

        /// <summary>
        /// Nom de la table Datatable (ne devrait pas changer entre version de SmartFlow).
        /// </summary>
        public const string DatatableName = "T_Event";

        /// <summary>
        /// Nom de la colonne de la clé primaire de la table (ne devrait pas changer entre version de SmartFlow).
        /// </summary>
        private const string PrimaryKeyColumn = "PK_TE";

        /// <summary>
        /// Nom de la clé primaire de la table, avec le nom de la table + nom colonne (ne doit pas changer entre les versions)
        /// </summary>
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : ID_CodeEvent (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_CodeEventFullStr = DatatableName + ".ID_CodeEvent";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : BeginDate (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string BeginDateFullStr = DatatableName + ".BeginDate";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : EndDate (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string EndDateFullStr = DatatableName + ".EndDate";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : AuditTimeStamp (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string AuditTimeStampFullStr = DatatableName + ".AuditTimeStamp";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : DriverCardNumber (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string DriverCardNumberFullStr = DatatableName + ".DriverCardNumber";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : ID_FP_Person (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_FP_PersonFullStr = DatatableName + ".ID_FP_Person";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : ID_FV_Vehicle (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_FV_VehicleFullStr = DatatableName + ".ID_FV_Vehicle";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : SimilarEventNumber (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string SimilarEventNumberFullStr = DatatableName + ".SimilarEventNumber";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : MaxSpeedValue (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string MaxSpeedValueFullStr = DatatableName + ".MaxSpeedValue";

        /// <summary>
        /// Nom complet d'un champ de la table (avec le nom de la table) : AverageSpeedValue (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string AverageSpeedValueFullStr = DatatableName + ".AverageSpeedValue";

        /// <summary>
        /// Liste des noms complets (avec Nom de la table) des colonnes contenues dans la table
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>
                                                                         {
                                                                             ID_CodeEventFullStr,
                                                                             BeginDateFullStr,
                                                                             EndDateFullStr,
                                                                             AuditTimeStampFullStr,
                                                                             DriverCardNumberFullStr,
                                                                             ID_FP_PersonFullStr,
                                                                             ID_FV_VehicleFullStr,
                                                                             SimilarEventNumberFullStr,
                                                                             MaxSpeedValueFullStr,
                                                                             AverageSpeedValueFullStr
                                                                         };

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : ID_CodeEvent (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_CodeEventTsl = "ID_CodeEvent";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : BeginDate (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string BeginDateTsl = "BeginDate";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : EndDate (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string EndDateTsl = "EndDate";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : AuditTimeStamp (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : DriverCardNumber (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string DriverCardNumberTsl = "DriverCardNumber";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : ID_FP_Person (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_FP_PersonTsl = "ID_FP_Person";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : ID_FV_Vehicle (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string ID_FV_VehicleTsl = "ID_FV_Vehicle";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : SimilarEventNumber (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string SimilarEventNumberTsl = "SimilarEventNumber";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : MaxSpeedValue (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string MaxSpeedValueTsl = "MaxSpeedValue";

        /// <summary>
        /// Nom d'un champ de la table (sans le nom la table) : AverageSpeedValue (ne doit pas changer entre les versions)
        /// </summary>
        public static readonly string AverageSpeedValueTsl = "AverageSpeedValue";

        /// <summary>
        /// Liste des noms (sans le nom de la table) des colonnes contenues dans la table
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>
                                                                     {
                                                                         PkIdPropertyName,
                                                                         ID_CodeEventTsl,
                                                                         BeginDateTsl,
                                                                         EndDateTsl,
                                                                         AuditTimeStampTsl,
                                                                         DriverCardNumberTsl,
                                                                         ID_FP_PersonTsl,
                                                                         ID_FV_VehicleTsl,
                                                                         SimilarEventNumberTsl,
                                                                         MaxSpeedValueTsl,
                                                                         AverageSpeedValueTsl
                                                                     };

        #endregion TDV : informations techniques + Liste de champs

        #region Proprietes publiques

        /// <summary>
        /// ID_CodeEvent : 
        /// </summary>
        public string ID_CodeEvent
        {
            get { return _ID_CodeEvent; }
            set { _ID_CodeEvent = value; }
        }

        /// <summary>
        /// BeginDate : 
        /// </summary>
        public DateTime BeginDate
        {
            // Begin and end are stored independently; nothing here requires EndDate to follow
            // BeginDate.
            get { return _BeginDate; }
            set { _BeginDate = value; }
        }

        /// <summary>
        /// EndDate : 
        /// </summary>
        public DateTime EndDate
        {
            get { return _EndDate; }
            set { _EndDate = value; }
        }

        /// <summary>
        /// AuditTimeStamp : 
        /// </summary>
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        /// <summary>
        /// DriverCardNumber : 
        /// </summary>
        public string DriverCardNumber
        {
            get { return _DriverCardNumber; }
            set { _DriverCardNumber = value; }
        }

        /// <summary>
        /// ID_FP_Person : 
        /// </summary>
        public string ID_FP_Person
        {
            get { return _ID_FP_Person; }
            set { _ID_FP_Person = value; }
        }

        /// <summary>
        /// ID_FV_Vehicle : 
        /// </summary>
        public string ID_FV_Vehicle
        {
            get { return _ID_FV_Vehicle; }
            set { _ID_FV_Vehicle = value; }
        }

        /// <summary>
        /// SimilarEventNumber : 
        /// </summary>
        public byte SimilarEventNumber
        {
            // Byte limits the count of similar events to 0 to 255.
            get { return _SimilarEventNumber; }
            set { _SimilarEventNumber = value; }
        }

        /// <summary>
        /// MaxSpeedValue : 
        /// </summary>
        public byte MaxSpeedValue
        {
            // Speeds are held as bytes, so only whole values from 0 to 255 fit; a larger reading
            // needs a cast and wraps or throws depending on the checked context.
            get { return _MaxSpeedValue; }
            set { _MaxSpeedValue = value; }
        }

        /// <summary>
        /// AverageSpeedValue : 
        /// </summary>
        public byte AverageSpeedValue
        {
            // Same 0 to 255 byte range as MaxSpeedValue; no check here keeps the average at or
            // below the maximum.
            get { return _AverageSpeedValue; }
            set { _AverageSpeedValue = value; }
        }

        /// <summary>
        /// AddOn_NB
        /// </summary>
        public int AddOn_Nb { get; set; }

        #endregion Proprietes publiques
        
        #region Attributs
        

        private string _ID_CodeEvent = EmptyValues.STRING;

        /// <summary>
        /// Dates start at EmptyValues.DATETIME, so an event without an end keeps the empty marker
        /// in EndDate.
        /// </summary>
        private DateTime _BeginDate = EmptyValues.DATETIME;

        private DateTime _EndDate = EmptyValues.DATETIME;

        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;

        /// <summary>
        /// Card number, person and vehicle ids start at EmptyValues.STRING, so an event may carry
        /// any of them unset.
        /// </summary>
        private string _DriverCardNumber = EmptyValues.STRING;

        private string _ID_FP_Person = EmptyValues.STRING;

        private string _ID_FV_Vehicle = EmptyValues.STRING;

        /// <summary>
        /// Counters and speeds start at zero, which reads the same as a measured zero.
        /// </summary>
        private byte _SimilarEventNumber = 0;

        private byte _MaxSpeedValue = 0;

        private byte _AverageSpeedValue = 0;


        #endregion Attributs
    }
}
