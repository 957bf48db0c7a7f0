/*
 * Declares five record classes, each mapping one database table onto typed properties by deriving
 * from FkBusinessObject. Every class publishes its table name, its primary-key column in qualified
 * form, and each column name twice: qualified as Table.Column in the FullStr fields and bare in
 * the Tsl fields, with both sets gathered into static lists. The constructor calls the class's
 * Init method, which hands the inherited members TableName, PrimaryKey and _allPropertiesSaving
 * their values for that table. Property values live in private backing fields seeded from
 * EmptyValues constants or from zero and false, and no setter validates or converts its input.
 */
using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_ToolsSLV.Constants;
using DateTime = System.DateTime;

namespace SoltaRix.Objects
{
    /// <summary>
    /// Holds one row of T_DeletedVehicleInfo: the deleted vehicle's identifier, whether it came
    /// from the fleet flag, the deletion date and an audit timestamp.
    /// </summary>
    public class TDeletedVehicleInfo : FkBusinessObject, IDisposable
    {
        /// <summary>
        /// Init copies this into the inherited TableName, so changing it here renames the table for
        /// every instance created afterwards.
        /// </summary>
        public const string DatatableName = "T_DeletedVehicleInfo";
        /// <summary>
        /// Kept private, so outside code reaches the key column only through
        /// PrimaryKeyWithTableName, already qualified with the table name.
        /// </summary>
        private const string PrimaryKeyColumn = "PK_DVI";
        public const string PrimaryKeyWithTableName = "T_DeletedVehicleInfo" + "." + PrimaryKeyColumn; // T_DeletedVehicleInfo.PK_DVI

        /// <summary>
        /// FullStr names are table-qualified so they stay unambiguous in queries that join several
        /// tables having columns with the same name, such as AuditTimeStamp.
        /// </summary>
        public static readonly string ID_VehicleDeletedFullStr = "T_DeletedVehicleInfo" + "." + "ID_VehicleDeleted";
        public static readonly string FromParcFullStr = "T_DeletedVehicleInfo" + "." + "FromParc";
        public static readonly string DeleteDateFullStr = "T_DeletedVehicleInfo" + "." + "DeleteDate";
        public static readonly string AuditTimeStampFullStr = "T_DeletedVehicleInfo" + "." + "AuditTimeStamp";

        /// <summary>
        /// Static readonly initializers run in textual order, so this list must stay below the four
        /// strings it reads; moved above them, it would capture null entries. The primary key is
        /// not part of this list.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>() { ID_VehicleDeletedFullStr, AuditTimeStampFullStr, FromParcFullStr, DeleteDateFullStr};

        /// <summary>
        /// The Tsl strings are the bare column names, equal to the part after the dot in the
        /// matching FullStr field and to the C# property names.
        /// </summary>
        public static readonly string ID_VehicleDeletedTsl = "ID_VehicleDeleted";
        public static readonly string FromParcTsl = "FromParc";
        public static readonly string DeleteDateTsl = "DeleteDate";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        /// <summary>
        /// Starts with the inherited PkIdPropertyName and then the four column names, so it has
        /// five entries, while the saving list set in Init has only the four columns.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>() { PkIdPropertyName, ID_VehicleDeletedTsl, FromParcTsl, DeleteDateTsl, AuditTimeStampTsl};

        /// <summary>
        /// Backing fields start at the EmptyValues constants rather than the CLR defaults, so a
        /// freshly built object reports those values until a caller or loader assigns real data.
        /// </summary>
        private string _ID_VehicleDeleted = EmptyValues.STRING;
        public string ID_VehicleDeleted
        {
            get { return _ID_VehicleDeleted; }
            set { _ID_VehicleDeleted = value; }
        }
        private DateTime _DeleteDate = EmptyValues.DATETIME;
        public DateTime DeleteDate
        {
            get { return _DeleteDate; }
            set { _DeleteDate = value; }
        }
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        /// <summary>
        /// Boolean fields start at plain false instead of an EmptyValues constant, so an unset flag
        /// reads the same as an explicit false.
        /// </summary>
        private bool _FromParc = false;
        public bool FromParc
        {
            get { return _FromParc; }
            set { _FromParc = value; }
        }

        /// <summary>
        /// Runs Init so TableName, PrimaryKey and the saving list are in place before any caller
        /// touches the object.
        /// </summary>
        public TDeletedVehicleInfo()
        {
            InitTDeletedVehicleInfo();
        }

        /// <summary>
        /// Public, so it can be called again on an existing instance; it then resets the three
        /// mapping members and builds a fresh saving list but leaves every property value
        /// untouched.
        /// </summary>
        public void InitTDeletedVehicleInfo()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // Names the four columns written on save; the key is absent, unlike AllPropertiesTsl.
            // A new column needs its Tsl name added here as well as to both static lists.
            _allPropertiesSaving = new List<string> { ID_VehicleDeletedTsl, FromParcTsl, DeleteDateTsl, AuditTimeStampTsl};
        }

        /// <summary>
        /// The body is empty; implementing IDisposable lets callers wrap an instance in a using
        /// statement, and disposing changes no state.
        /// </summary>
        public void Dispose()
        {
        }
    }
    /// <summary>
    /// Holds one row of T_CardControl, with the control's type and time, the control card's type,
    /// issuing state and number, the vehicle registration, and a download period with begin and end
    /// dates.
    /// </summary>
    public class TCardControl : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "T_CardControl";
        private const string PrimaryKeyColumn = "PK_TCC";
        public const string PrimaryKeyWithTableName = "T_CardControl" + "." + PrimaryKeyColumn; // T_CardControl.PK_TCC

        /// <summary>
        /// Eleven qualified column names follow; the ControlCardNumber_ prefix groups three columns
        /// that together describe the control card.
        /// </summary>
        public static readonly string ID_FC_CardFullStr = "T_CardControl" + "." + "ID_FC_Card";
        public static readonly string ControlTypeFullStr = "T_CardControl" + "." + "ControlType";
        public static readonly string ControlTimeFullStr = "T_CardControl" + "." + "ControlTime";
        public static readonly string ControlCardNumber_CardTypeFullStr = "T_CardControl" + "." + "ControlCardNumber_CardType";
        public static readonly string ControlCardNumber_CardIssuingMemberStateFullStr = "T_CardControl" + "." + "ControlCardNumber_CardIssuingMemberState";
        public static readonly string ControlCardNumber_CardNumberFullStr = "T_CardControl" + "." + "ControlCardNumber_CardNumber";
        public static readonly string VehicleRegistrationNationFullStr = "T_CardControl" + "." + "VehicleRegistrationNation";
        public static readonly string VehicleRegistrationNumberFullStr = "T_CardControl" + "." + "VehicleRegistrationNumber";
        public static readonly string ControlDownloadPeriodBeginFullStr = "T_CardControl" + "." + "ControlDownloadPeriodBegin";
        public static readonly string ControlDownloadPeriodEndFullStr = "T_CardControl" + "." + "ControlDownloadPeriodEnd";
        public static readonly string AuditTimeStampFullStr = "T_CardControl" + "." + "AuditTimeStamp";

        /// <summary>
        /// Must stay below the eleven strings it lists, since static initializers run top to
        /// bottom; it holds eleven entries and omits the primary key.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>() { ID_FC_CardFullStr, ControlTypeFullStr, ControlTimeFullStr, ControlCardNumber_CardTypeFullStr, ControlCardNumber_CardIssuingMemberStateFullStr, ControlCardNumber_CardNumberFullStr, VehicleRegistrationNationFullStr, VehicleRegistrationNumberFullStr, ControlDownloadPeriodBeginFullStr, ControlDownloadPeriodEndFullStr, AuditTimeStampFullStr};

        public static readonly string ID_FC_CardTsl = "ID_FC_Card";
        public static readonly string ControlTypeTsl = "ControlType";
        public static readonly string ControlTimeTsl = "ControlTime";
        public static readonly string ControlCardNumber_CardTypeTsl = "ControlCardNumber_CardType";
        public static readonly string ControlCardNumber_CardIssuingMemberStateTsl = "ControlCardNumber_CardIssuingMemberState";
        public static readonly string ControlCardNumber_CardNumberTsl = "ControlCardNumber_CardNumber";
        public static readonly string VehicleRegistrationNationTsl = "VehicleRegistrationNation";
        public static readonly string VehicleRegistrationNumberTsl = "VehicleRegistrationNumber";
        public static readonly string ControlDownloadPeriodBeginTsl = "ControlDownloadPeriodBegin";
        public static readonly string ControlDownloadPeriodEndTsl = "ControlDownloadPeriodEnd";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";

        /// <summary>
        /// Twelve entries: PkIdPropertyName first, then the eleven column names in the same order
        /// as AllPropertiesFullStr.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>() { PkIdPropertyName, ID_FC_CardTsl, ControlTypeTsl, ControlTimeTsl, ControlCardNumber_CardTypeTsl, ControlCardNumber_CardIssuingMemberStateTsl, ControlCardNumber_CardNumberTsl, VehicleRegistrationNationTsl, VehicleRegistrationNumberTsl, ControlDownloadPeriodBeginTsl, ControlDownloadPeriodEndTsl, AuditTimeStampTsl};

        private string _ID_FC_Card = EmptyValues.STRING;
        public string ID_FC_Card
        {
            get { return _ID_FC_Card; }
            set { _ID_FC_Card = value; }
        }
        /// <summary>
        /// Byte fields start at EmptyValues.BYTE; the setter accepts any value from 0 to 255
        /// without range checks.
        /// </summary>
        private byte _ControlType = EmptyValues.BYTE;
        public byte ControlType
        {
            get { return _ControlType; }
            set { _ControlType = value; }
        }
        private DateTime _ControlTime = EmptyValues.DATETIME;
        public DateTime ControlTime
        {
            get { return _ControlTime; }
            set { _ControlTime = value; }
        }
        private byte _ControlCardNumber_CardType = EmptyValues.BYTE;
        public byte ControlCardNumber_CardType
        {
            get { return _ControlCardNumber_CardType; }
            set { _ControlCardNumber_CardType = value; }
        }
        private byte _ControlCardNumber_CardIssuingMemberState = EmptyValues.BYTE;
        public byte ControlCardNumber_CardIssuingMemberState
        {
            get { return _ControlCardNumber_CardIssuingMemberState; }
            set { _ControlCardNumber_CardIssuingMemberState = value; }
        }
        private string _ControlCardNumber_CardNumber = EmptyValues.STRING;
        public string ControlCardNumber_CardNumber
        {
            get { return _ControlCardNumber_CardNumber; }
            set { _ControlCardNumber_CardNumber = value; }
        }
        private byte _VehicleRegistrationNation = EmptyValues.BYTE;
        public byte VehicleRegistrationNation
        {
            get { return _VehicleRegistrationNation; }
            set { _VehicleRegistrationNation = value; }
        }
        private string _VehicleRegistrationNumber = EmptyValues.STRING;
        public string VehicleRegistrationNumber
        {
            get { return _VehicleRegistrationNumber; }
            set { _VehicleRegistrationNumber = value; }
        }
        /// <summary>
        /// The begin and end dates are set independently and nothing here checks that begin comes
        /// before end, so callers that need an ordered period must enforce it themselves.
        /// </summary>
        private DateTime _ControlDownloadPeriodBegin = EmptyValues.DATETIME;
        public DateTime ControlDownloadPeriodBegin
        {
            get { return _ControlDownloadPeriodBegin; }
            set { _ControlDownloadPeriodBegin = value; }
        }
        private DateTime _ControlDownloadPeriodEnd = EmptyValues.DATETIME;
        public DateTime ControlDownloadPeriodEnd
        {
            get { return _ControlDownloadPeriodEnd; }
            set { _ControlDownloadPeriodEnd = value; }
        }
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        /// <summary>
        /// No initializer, so the language default 0 applies, unlike the other fields that start at
        /// EmptyValues constants.
        /// </summary>
        private int _AddOn_Nb;

        /// <summary>
        /// AddOn_Nb appears in neither static list nor in the saving list built by Init, so it has
        /// no matching column name among those defined here.
        /// </summary>
        public int AddOn_Nb { get => _AddOn_Nb; set => _AddOn_Nb = value;}

        /// <summary>
        /// Calls Init before returning so the table mapping is set on every new instance.
        /// </summary>
        public TCardControl()
        {
            InitTCardControl();
        }

        /// <summary>
        /// Resets the table name, the key column and the saving list; property values are not
        /// touched.
        /// </summary>
        public void InitTCardControl()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // Eleven column names, matching AllPropertiesTsl with PkIdPropertyName removed and in
            // the same order.
            _allPropertiesSaving = new List<string> { ID_FC_CardTsl, ControlTypeTsl, ControlTimeTsl, ControlCardNumber_CardTypeTsl, ControlCardNumber_CardIssuingMemberStateTsl, ControlCardNumber_CardNumberTsl, VehicleRegistrationNationTsl, VehicleRegistrationNumberTsl, ControlDownloadPeriodBeginTsl, ControlDownloadPeriodEndTsl, AuditTimeStampTsl};
        }

        /// <summary>
        /// Empty body; disposing an instance changes nothing.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Holds one row of R_MaterialRequest: the requested item and glossary identifiers, a label and
    /// code, the request date, its source type and label, a performed value and a maintenance
    /// identifier.
    /// </summary>
    public class RMaterialRequest : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "R_MaterialRequest";
        private const string PrimaryKeyColumn = "PK_MR";
        public const string PrimaryKeyWithTableName = "R_MaterialRequest" + "." + PrimaryKeyColumn; // R_MaterialRequest.PK_MR

        /// <summary>
        /// The column name ID_Materail is spelled as shown, and the property and Tsl field use that
        /// same spelling, so all three must change together.
        /// </summary>
        public static readonly string ID_MaterailFullStr = "R_MaterialRequest" + "." + "ID_Materail";
        public static readonly string ID_P_GlossaryFullStr = "R_MaterialRequest" + "." + "ID_P_Glossary";
        public static readonly string LabelFullStr = "R_MaterialRequest" + "." + "Label";
        public static readonly string RequestDateFullStr = "R_MaterialRequest" + "." + "RequestDate";
        public static readonly string CodeFullStr = "R_MaterialRequest" + "." + "Code";
        public static readonly string SourceTypeFullStr = "R_MaterialRequest" + "." + "SourceType";
        public static readonly string SourceLabelFullStr = "R_MaterialRequest" + "." + "SourceLabel";
        public static readonly string RequestPerformedFullStr = "R_MaterialRequest" + "." + "RequestPerformed";
        public static readonly string ID_MaintenanceFullStr = "R_MaterialRequest" + "." + "ID_Maintenance";

        /// <summary>
        /// Nine qualified names in declaration order; it stays below them because static
        /// initializers run in textual order.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>() { ID_MaterailFullStr, ID_P_GlossaryFullStr, LabelFullStr, RequestDateFullStr, CodeFullStr, SourceTypeFullStr, SourceLabelFullStr, RequestPerformedFullStr, ID_MaintenanceFullStr};

        public static readonly string ID_MaterailTsl = "ID_Materail";
        public static readonly string ID_P_GlossaryTsl = "ID_P_Glossary";
        public static readonly string LabelTsl = "Label";
        public static readonly string RequestDateTsl = "RequestDate";
        public static readonly string CodeTsl = "Code";
        public static readonly string SourceTypeTsl = "SourceType";
        public static readonly string SourceLabelTsl = "SourceLabel";
        public static readonly string RequestPerformedTsl = "RequestPerformed";
        public static readonly string ID_MaintenanceTsl = "ID_Maintenance";

        /// <summary>
        /// Ten entries with PkIdPropertyName first; LabelTsl is placed before ID_MaterailTsl here,
        /// an order that differs from the qualified list.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>() { PkIdPropertyName, LabelTsl, ID_MaterailTsl, ID_P_GlossaryTsl, RequestDateTsl, CodeTsl, SourceTypeTsl, SourceLabelTsl, RequestPerformedTsl, ID_MaintenanceTsl};

        private string _ID_Materail = EmptyValues.STRING;
        public string ID_Materail
        {
            get { return _ID_Materail; }
            set { _ID_Materail = value; }
        }
        private string _ID_P_Glossary = EmptyValues.STRING;
        public string ID_P_Glossary
        {
            get { return _ID_P_Glossary; }
            set { _ID_P_Glossary = value; }
        }
        private string _Label = EmptyValues.STRING;
        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }
        private DateTime _RequestDate = EmptyValues.DATETIME;
        public DateTime RequestDate
        {
            get { return _RequestDate; }
            set { _RequestDate = value; }
        }
        private string _Code = EmptyValues.STRING;
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        /// <summary>
        /// SourceType is a byte, so any source category is a number from 0 to 255 whose meaning is
        /// not defined in this class.
        /// </summary>
        private byte _SourceType = EmptyValues.BYTE;
        public byte SourceType
        {
            get { return _SourceType; }
            set { _SourceType = value; }
        }
        private string _SourceLabel = EmptyValues.STRING;
        public string SourceLabel
        {
            get { return _SourceLabel; }
            set { _SourceLabel = value; }
        }
        /// <summary>
        /// RequestPerformed is stored as a byte rather than a bool, so it can hold values other
        /// than 0 and 1.
        /// </summary>
        private byte _RequestPerformed = EmptyValues.BYTE;
        public byte RequestPerformed
        {
            get { return _RequestPerformed; }
            set { _RequestPerformed = value; }
        }
        private string _ID_Maintenance = EmptyValues.STRING;
        public string ID_Maintenance
        {
            get { return _ID_Maintenance; }
            set { _ID_Maintenance = value; }
        }

        /// <summary>
        /// Runs Init so the mapping members are set before the object is used.
        /// </summary>
        public RMaterialRequest()
        {
            InitRMaterialRequest();
        }

        /// <summary>
        /// Re-callable; it resets the mapping members only.
        /// </summary>
        public void InitRMaterialRequest()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // Matches AllPropertiesTsl entry for entry, PkIdPropertyName included, so this class's
            // saving list has ten names while the others leave the key out.
            _allPropertiesSaving = new List<string> { PkIdPropertyName, LabelTsl, ID_MaterailTsl, ID_P_GlossaryTsl, RequestDateTsl, CodeTsl, SourceTypeTsl, SourceLabelTsl, RequestPerformedTsl, ID_MaintenanceTsl};
        }
        
        /// <summary>
        /// Empty body; disposing changes no state.
        /// </summary>
        public void Dispose()
        {
        }
    }
    /// <summary>
    /// Holds one row of R_ArticleMoving, a movement of one article with its date, quantity, type
    /// and three prices, plus links to a third party, maintenance, material, mechanic, tire, store
    /// and bill.
    /// </summary>
    public class RArticleMoving : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "R_ArticleMoving";
        private const string PrimaryKeyColumn = "PK_AM";
        public const string PrimaryKeyWithTableName = "R_ArticleMoving" + "." + PrimaryKeyColumn; // R_ArticleMoving.PK_AM

        /// <summary>
        /// Twenty-two qualified column names follow; ID_ fields hold identifiers of rows in other
        /// tables as strings.
        /// </summary>
        public static readonly string ID_ThirdFullStr = "R_ArticleMoving" + "." + "ID_Third";
        public static readonly string ID_ArticleFullStr = "R_ArticleMoving" + "." + "ID_Article";
        public static readonly string MovingDateFullStr = "R_ArticleMoving" + "." + "MovingDate";
        public static readonly string QuantityFullStr = "R_ArticleMoving" + "." + "Quantity";
        public static readonly string MovingTypeFullStr = "R_ArticleMoving" + "." + "MovingType";
        public static readonly string PurchasePriceFullStr = "R_ArticleMoving" + "." + "PurchasePrice";
        public static readonly string InvoicingPriceFullStr = "R_ArticleMoving" + "." + "InvoicingPrice";
        public static readonly string ID_MaintenanceFullStr = "R_ArticleMoving" + "." + "ID_Maintenance";
        public static readonly string ID_MaterialFullStr = "R_ArticleMoving" + "." + "ID_Material";
        public static readonly string ID_MechanicianFullStr = "R_ArticleMoving" + "." + "ID_Mechanician";
        public static readonly string MaterialModelFullStr = "R_ArticleMoving" + "." + "MaterialModel";
        public static readonly string AuditTimeStampFullStr = "R_ArticleMoving" + "." + "AuditTimeStamp";
        public static readonly string ReferenceFullStr = "R_ArticleMoving" + "." + "Reference";
        public static readonly string ReceivedFullStr = "R_ArticleMoving" + "." + "Received";
        public static readonly string PublicPriceFullStr = "R_ArticleMoving" + "." + "PublicPrice";
        public static readonly string RateFullStr = "R_ArticleMoving" + "." + "Rate";
        public static readonly string ID_F_TireFullStr = "R_ArticleMoving" + "." + "ID_F_Tire";
        public static readonly string OdometerMaterialFullStr = "R_ArticleMoving" + "." + "OdometerMaterial";
        public static readonly string CodeDeliveryFullStr = "R_ArticleMoving" + "." + "CodeDelivery";
        public static readonly string ID_F_StoreFullStr = "R_ArticleMoving" + "." + "ID_F_Store";
        public static readonly string ID_F_BillFullStr = "R_ArticleMoving" + "." + "ID_F_Bill";
        public static readonly string IsCheckedFullStr = "R_ArticleMoving" + "." + "IsChecked";

        /// <summary>
        /// Twenty-two entries, one per qualified name, and no primary key; AuditTimeStampFullStr
        /// sits before ID_MaintenanceFullStr here though it is declared later.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>() { ID_ThirdFullStr, ID_ArticleFullStr, MovingDateFullStr, QuantityFullStr, MovingTypeFullStr, PurchasePriceFullStr, InvoicingPriceFullStr, AuditTimeStampFullStr, ID_MaintenanceFullStr, ID_MaterialFullStr, ID_MechanicianFullStr, MaterialModelFullStr, ReferenceFullStr, ReceivedFullStr, PublicPriceFullStr, RateFullStr, ID_F_TireFullStr, OdometerMaterialFullStr, CodeDeliveryFullStr, ID_F_StoreFullStr, ID_F_BillFullStr, IsCheckedFullStr};

        public static readonly string ID_ThirdTsl = "ID_Third";
        public static readonly string ID_ArticleTsl = "ID_Article";
        public static readonly string MovingDateTsl = "MovingDate";
        public static readonly string QuantityTsl = "Quantity";
        public static readonly string MovingTypeTsl = "MovingType";
        public static readonly string PurchasePriceTsl = "PurchasePrice";
        public static readonly string InvoicingPriceTsl = "InvoicingPrice";
        public static readonly string ID_MaintenanceTsl = "ID_Maintenance";
        public static readonly string ID_MaterialTsl = "ID_Material";
        public static readonly string ID_MechanicianTsl = "ID_Mechanician";
        public static readonly string MaterialModelTsl = "MaterialModel";
        public static readonly string AuditTimeStampTsl = "AuditTimeStamp";
        public static readonly string ReferenceTsl = "Reference";
        public static readonly string ReceivedTsl = "Received";
        public static readonly string PublicPriceTsl = "PublicPrice";
        public static readonly string RateTsl = "Rate";
        public static readonly string ID_F_TireTsl = "ID_F_Tire";
        public static readonly string OdometerMaterialTsl = "OdometerMaterial";
        public static readonly string CodeDeliveryTsl = "CodeDelivery";
        public static readonly string ID_F_StoreTsl = "ID_F_Store";
        public static readonly string ID_F_BillTsl = "ID_F_Bill";
        public static readonly string IsCheckedTsl = "IsChecked";

        /// <summary>
        /// Twenty-three entries: PkIdPropertyName and then the twenty-two column names in the order
        /// of AllPropertiesFullStr.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>() { PkIdPropertyName, ID_ThirdTsl, ID_ArticleTsl, MovingDateTsl, QuantityTsl, MovingTypeTsl, PurchasePriceTsl, InvoicingPriceTsl, AuditTimeStampTsl, ID_MaintenanceTsl, ID_MaterialTsl, ID_MechanicianTsl, MaterialModelTsl, ReferenceTsl, ReceivedTsl, PublicPriceTsl, RateTsl, ID_F_TireTsl, OdometerMaterialTsl, CodeDeliveryTsl, ID_F_StoreTsl, ID_F_BillTsl, IsCheckedTsl};

        private string _ID_Third = EmptyValues.STRING;
        public string ID_Third
        {
            get { return _ID_Third; }
            set { _ID_Third = value; }
        }
        private string _ID_Article = EmptyValues.STRING;
        public string ID_Article
        {
            get { return _ID_Article; }
            set { _ID_Article = value; }
        }
        private DateTime _MovingDate = EmptyValues.DATETIME;
        public DateTime MovingDate
        {
            get { return _MovingDate; }
            set { _MovingDate = value; }
        }
        /// <summary>
        /// Numeric fields here start at 0 rather than an EmptyValues constant, so a zero quantity
        /// or price cannot be told apart from an unset one by value alone.
        /// </summary>
        private double _Quantity = 0d;
        public double Quantity
        {
            get { return _Quantity; }
            set { _Quantity = value; }
        }
        /// <summary>
        /// MovingType is a byte with no range check; the meaning of each value is not defined in
        /// this class.
        /// </summary>
        private byte _MovingType = EmptyValues.BYTE;
        public byte MovingType
        {
            get { return _MovingType; }
            set { _MovingType = value; }
        }
        /// <summary>
        /// InvoicingPrice is declared before PurchasePrice, but every list puts PurchasePrice
        /// first; the lists, not declaration order, fix the column order.
        /// </summary>
        private double _InvoicingPrice = 0d;
        public double InvoicingPrice
        {
            get { return _InvoicingPrice; }
            set { _InvoicingPrice = value; }
        }
        private double _PurchasePrice = 0d;
        public double PurchasePrice
        {
            get { return _PurchasePrice; }
            set { _PurchasePrice = value; }
        }
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }
        private string _ID_Maintenance = EmptyValues.STRING;
        public string ID_Maintenance
        {
            get { return _ID_Maintenance; }
            set { _ID_Maintenance = value; }
        }
        private string _ID_Material = EmptyValues.STRING;
        public string ID_Material
        {
            get { return _ID_Material; }
            set { _ID_Material = value; }
        }
        private string _ID_Mechanician = EmptyValues.STRING;
        public string ID_Mechanician
        {
            get { return _ID_Mechanician; }
            set { _ID_Mechanician = value; }
        }
        private byte _MaterialModel = EmptyValues.BYTE;
        public byte MaterialModel
        {
            get { return _MaterialModel; }
            set { _MaterialModel = value; }
        }
        private string _Reference = EmptyValues.STRING;
        public string Reference
        {
            get { return _Reference; }
            set { _Reference = value; }
        }
        /// <summary>
        /// Starts at false, so a movement reads as not received until the flag is set.
        /// </summary>
        private bool _Received = false;
        public bool Received
        {
            get { return _Received; }
            set { _Received = value; }
        }
        private double _PublicPrice = 0d;
        public double PublicPrice
        {
            get { return _PublicPrice; }
            set { _PublicPrice = value; }
        }
        private double _Rate = 0d;
        public double Rate
        {
            get { return _Rate; }
            set { _Rate = value; }
        }
        private string _ID_F_Tire = EmptyValues.STRING;
        public string ID_F_Tire
        {
            get { return _ID_F_Tire; }
            set { _ID_F_Tire = value; }
        }
        /// <summary>
        /// Stored as int, so an odometer value must fit in the range from -2147483648 to
        /// 2147483647.
        /// </summary>
        private int _OdometerMaterial = 0;
        public int OdometerMaterial
        {
            get { return _OdometerMaterial; }
            set { _OdometerMaterial = value; }
        }
        private string _CodeDelivery = EmptyValues.STRING;
        public string CodeDelivery
        {
            get { return _CodeDelivery; }
            set { _CodeDelivery = value; }
        }
        private string _ID_F_Store = EmptyValues.STRING;
        public string ID_F_Store
        {
            get { return _ID_F_Store; }
            set { _ID_F_Store = value; }
        }
        private string _ID_F_Bill = EmptyValues.STRING;
        public string ID_F_Bill
        {
            get { return _ID_F_Bill; }
            set { _ID_F_Bill = value; }
        }
        private bool _IsChecked = false;
        public bool IsChecked
        {
            get { return _IsChecked; }
            set { _IsChecked = value; }
        }

        /// <summary>
        /// Calls Init so the table name, key and saving list are set on construction.
        /// </summary>
        public RArticleMoving()
        {
            InitRArticleMoving();
        }

        /// <summary>
        /// Reassigns the three mapping members each time it runs, leaving property values as they
        /// are.
        /// </summary>
        public void InitRArticleMoving()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // The twenty-two column names of AllPropertiesTsl without the key, in the same order;
            // a new column must be added here and to both static lists.
            _allPropertiesSaving = new List<string> { ID_ThirdTsl, ID_ArticleTsl, MovingDateTsl, QuantityTsl, MovingTypeTsl, PurchasePriceTsl, InvoicingPriceTsl, AuditTimeStampTsl, ID_MaintenanceTsl, ID_MaterialTsl, ID_MechanicianTsl, MaterialModelTsl, ReferenceTsl, ReceivedTsl, PublicPriceTsl, RateTsl, ID_F_TireTsl, OdometerMaterialTsl, CodeDeliveryTsl, ID_F_StoreTsl, ID_F_BillTsl, IsCheckedTsl};
        }
        
        /// <summary>
        /// Empty body; disposing has no effect on the object.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Holds one row of P_TireAxlePosition: a code and label plus a byte axle position and a byte
    /// axle orientation, with an audit timestamp.
    /// </summary>
    public class PTireAxlePosition : FkBusinessObject, IDisposable
    {
        public const string DatatableName = "P_TireAxlePosition";
        private const string PrimaryKeyColumn = "PK_PTAP";
        public const string PrimaryKeyWithTableName = "P_TireAxlePosition" + "." + PrimaryKeyColumn; // P_TireAxlePosition.PK_PTAP

        /// <summary>
        /// Five qualified names follow, each prefixed with P_TireAxlePosition.
        /// </summary>
        public static readonly string CodeFullStr = "P_TireAxlePosition" + "." + "Code";
        public static readonly string LabelFullStr = "P_TireAxlePosition" + "." + "Label";
        public static readonly string AxlePositionFullStr = "P_TireAxlePosition" + "." + "AxlePosition";
        public static readonly string AxleOrientationFullStr = "P_TireAxlePosition" + "." + "AxleOrientation";
        public static readonly string AudiTimeStampFullStr = "P_TireAxlePosition" + "." + "AudiTimeStamp";

        /// <summary>
        /// Lists the five qualified names with no key; it must stay below those fields because
        /// static initializers run in textual order.
        /// </summary>
        public static readonly List<string> AllPropertiesFullStr = new List<string>() { LabelFullStr, AudiTimeStampFullStr, CodeFullStr, AxlePositionFullStr, AxleOrientationFullStr};

        public static readonly string CodeTsl = "Code";
        public static readonly string LabelTsl = "Label";
        public static readonly string AxlePositionTsl = "AxlePosition";
        public static readonly string AxleOrientationTsl = "AxleOrientation";
        public static readonly string AudiTimeStampTsl = "AudiTimeStamp";

        /// <summary>
        /// Six entries: PkIdPropertyName, then the five column names, with AxleOrientationTsl
        /// before AxlePositionTsl although they are declared the other way round.
        /// </summary>
        public static readonly List<string> AllPropertiesTsl = new List<string>() { PkIdPropertyName, LabelTsl, AudiTimeStampTsl, CodeTsl, AxleOrientationTsl, AxlePositionTsl};

        private string _Code = EmptyValues.STRING;
        public string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }
        private string _Label = EmptyValues.STRING;
        public string Label
        {
            get { return _Label; }
            set { _Label = value; }
        }
        /// <summary>
        /// AxlePosition and AxleOrientation are bytes with no range check; any value from 0 to 255
        /// is accepted.
        /// </summary>
        private byte _AxlePosition = EmptyValues.BYTE;
        public byte AxlePosition
        {
            get { return _AxlePosition; }
            set { _AxlePosition = value; }
        }
        private byte _AxleOrientation = EmptyValues.BYTE;
        public byte AxleOrientation
        {
            get { return _AxleOrientation; }
            set { _AxleOrientation = value; }
        }
        /// <summary>
        /// The property is spelled AuditTimeStamp while the column strings read AudiTimeStamp, so
        /// code that matches column names to property names by text alone would not pair them.
        /// </summary>
        private DateTime _AuditTimeStamp = EmptyValues.DATETIME;
        public DateTime AuditTimeStamp
        {
            get { return _AuditTimeStamp; }
            set { _AuditTimeStamp = value; }
        }

        /// <summary>
        /// Runs Init so the mapping members are ready on construction.
        /// </summary>
        public PTireAxlePosition()
        {
            InitPTireAxlePosition();
        }

        /// <summary>
        /// Public and re-callable; it resets the table name, key column and saving list but keeps
        /// property values.
        /// </summary>
        public void InitPTireAxlePosition()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            // Five column names in the same order as AllPropertiesTsl without its first entry, the
            // key.
            _allPropertiesSaving = new List<string> { LabelTsl, AudiTimeStampTsl, CodeTsl, AxleOrientationTsl, AxlePositionTsl};
        }

        /// <summary>
        /// Empty body; disposing changes no state.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
