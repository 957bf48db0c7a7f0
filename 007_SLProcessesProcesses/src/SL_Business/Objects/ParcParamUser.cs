using System;
using System.Collections.Generic;

#region 1) Business object
namespace SL_Business.Objects
{
    /// <summary>
    /// Paramètres d'un utilisateur du module parc (table F_ParcParamUser), liés à F_ParamUser par ID_F_ParamUser (mêmes noms que IParcParamUser).
    /// </summary>
    public class ParcParamUser : FkBusinessObject, IDisposable
    {
        #region 2) Properties
        private string _ID_F_ParamUser = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_ParamUser
        {
            get { return _ID_F_ParamUser; }
            set { _ID_F_ParamUser = value; }
        }

        private DateTime _ApplicationMainPeriodBegin = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime ApplicationMainPeriodBegin
        {
            get { return _ApplicationMainPeriodBegin; }
            set { _ApplicationMainPeriodBegin = value; }
        }

        private DateTime _ApplicationMainPeriodEnd = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime ApplicationMainPeriodEnd
        {
            get { return _ApplicationMainPeriodEnd; }
            set { _ApplicationMainPeriodEnd = value; }
        }

        private DateTime _CalendarAlertPeriodBegin = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime CalendarAlertPeriodBegin
        {
            get { return _CalendarAlertPeriodBegin; }
            set { _CalendarAlertPeriodBegin = value; }
        }

        private DateTime _CalendarAlertPeriodEnd = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime CalendarAlertPeriodEnd
        {
            get { return _CalendarAlertPeriodEnd; }
            set { _CalendarAlertPeriodEnd = value; }
        }

        private DateTime _CalendarSelectedPeriodBegin = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime CalendarSelectedPeriodBegin
        {
            get { return _CalendarSelectedPeriodBegin; }
            set { _CalendarSelectedPeriodBegin = value; }
        }

        private DateTime _CalendarSelectedPeriodEnd = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime CalendarSelectedPeriodEnd
        {
            get { return _CalendarSelectedPeriodEnd; }
            set { _CalendarSelectedPeriodEnd = value; }
        }

        private string _CalendarShowingItems = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string CalendarShowingItems
        {
            get { return _CalendarShowingItems; }
            set { _CalendarShowingItems = value; }
        }

        private string _ID_DatabaseLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_DatabaseLastUsed
        {
            get { return _ID_DatabaseLastUsed; }
            set { _ID_DatabaseLastUsed = value; }
        }

        private string _ImageDefaultDirectoryPath = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ImageDefaultDirectoryPath
        {
            get { return _ImageDefaultDirectoryPath; }
            set { _ImageDefaultDirectoryPath = value; }
        }

        private int _ImageDefaultType = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int ImageDefaultType
        {
            get { return _ImageDefaultType; }
            set { _ImageDefaultType = value; }
        }

        private string _ID_EnterpriseLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_EnterpriseLastUsed
        {
            get { return _ID_EnterpriseLastUsed; }
            set { _ID_EnterpriseLastUsed = value; }
        }

        private string _ID_DriverLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_DriverLastUsed
        {
            get { return _ID_DriverLastUsed; }
            set { _ID_DriverLastUsed = value; }
        }

        private byte _MaterialModelLastUsed = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte MaterialModelLastUsed
        {
            get { return _MaterialModelLastUsed; }
            set { _MaterialModelLastUsed = value; }
        }

        private string _ID_GroupLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_GroupLastUsed
        {
            get { return _ID_GroupLastUsed; }
            set { _ID_GroupLastUsed = value; }
        }

        private string _ID_MaterialLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_MaterialLastUsed
        {
            get { return _ID_MaterialLastUsed; }
            set { _ID_MaterialLastUsed = value; }
        }

        private string _ID_MotorLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_MotorLastUsed
        {
            get { return _ID_MotorLastUsed; }
            set { _ID_MotorLastUsed = value; }
        }

        private string _ID_SubFamilyMotorLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_SubFamilyMotorLastUsed
        {
            get { return _ID_SubFamilyMotorLastUsed; }
            set { _ID_SubFamilyMotorLastUsed = value; }
        }

        private string _ID_UnitMotorLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_UnitMotorLastUsed
        {
            get { return _ID_UnitMotorLastUsed; }
            set { _ID_UnitMotorLastUsed = value; }
        }

        private string _ID_TowLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_TowLastUsed
        {
            get { return _ID_TowLastUsed; }
            set { _ID_TowLastUsed = value; }
        }

        private string _ID_SubFamilyTowLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_SubFamilyTowLastUsed
        {
            get { return _ID_SubFamilyTowLastUsed; }
            set { _ID_SubFamilyTowLastUsed = value; }
        }

        private string _ID_UnitTowLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_UnitTowLastUsed
        {
            get { return _ID_UnitTowLastUsed; }
            set { _ID_UnitTowLastUsed = value; }
        }

        private string _ID_ChassisLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_ChassisLastUsed
        {
            get { return _ID_ChassisLastUsed; }
            set { _ID_ChassisLastUsed = value; }
        }

        private string _ID_SubFamilyChassisLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_SubFamilyChassisLastUsed
        {
            get { return _ID_SubFamilyChassisLastUsed; }
            set { _ID_SubFamilyChassisLastUsed = value; }
        }

        private string _ID_UnitChassisLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_UnitChassisLastUsed
        {
            get { return _ID_UnitChassisLastUsed; }
            set { _ID_UnitChassisLastUsed = value; }
        }

        private string _ID_OtherEqLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_OtherEqLastUsed
        {
            get { return _ID_OtherEqLastUsed; }
            set { _ID_OtherEqLastUsed = value; }
        }

        private string _ID_SubFamilyOtherEqLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_SubFamilyOtherEqLastUsed
        {
            get { return _ID_SubFamilyOtherEqLastUsed; }
            set { _ID_SubFamilyOtherEqLastUsed = value; }
        }

        private string _ID_UnitOtherEqLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_UnitOtherEqLastUsed
        {
            get { return _ID_UnitOtherEqLastUsed; }
            set { _ID_UnitOtherEqLastUsed = value; }
        }

        private string _ID_ThirdLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_ThirdLastUsed
        {
            get { return _ID_ThirdLastUsed; }
            set { _ID_ThirdLastUsed = value; }
        }

        private string _ID_SubFamilyThirdLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_SubFamilyThirdLastUsed
        {
            get { return _ID_SubFamilyThirdLastUsed; }
            set { _ID_SubFamilyThirdLastUsed = value; }
        }

        private byte _StatusForBilling = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte StatusForBilling
        {
            get { return _StatusForBilling; }
            set { _StatusForBilling = value; }
        }

        private byte _ReportFirstDayOfWeek = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte ReportFirstDayOfWeek
        {
            get { return _ReportFirstDayOfWeek; }
            set { _ReportFirstDayOfWeek = value; }
        }

        private string _ID_PReportListLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_PReportListLastUsed
        {
            get { return _ID_PReportListLastUsed; }
            set { _ID_PReportListLastUsed = value; }
        }

        private string _ID_GraphLastUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_GraphLastUsed
        {
            get { return _ID_GraphLastUsed; }
            set { _ID_GraphLastUsed = value; }
        }

        private byte _TimeShowingMode = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte TimeShowingMode
        {
            get { return _TimeShowingMode; }
            set { _TimeShowingMode = value; }
        }

        private string _ApplicationBackColor = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ApplicationBackColor
        {
            get { return _ApplicationBackColor; }
            set { _ApplicationBackColor = value; }
        }

        private string _ApplicationFontColor = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ApplicationFontColor
        {
            get { return _ApplicationFontColor; }
            set { _ApplicationFontColor = value; }
        }

        private string _ControlsBackColor = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ControlsBackColor
        {
            get { return _ControlsBackColor; }
            set { _ControlsBackColor = value; }
        }

        private string _ControlsFontColor = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ControlsFontColor
        {
            get { return _ControlsFontColor; }
            set { _ControlsFontColor = value; }
        }

        private byte _WidgetPeriodShowed = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte WidgetPeriodShowed
        {
            get { return _WidgetPeriodShowed; }
            set { _WidgetPeriodShowed = value; }
        }

        private DateTime _CalendarSinistersPeriodBegin = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime CalendarSinistersPeriodBegin
        {
            get { return _CalendarSinistersPeriodBegin; }
            set { _CalendarSinistersPeriodBegin = value; }
        }

        private DateTime _CalendarSinistersPeriodEnd = SL_ToolsSLV.Constants.EmptyValues.DATETIME;
        public DateTime CalendarSinistersPeriodEnd
        {
            get { return _CalendarSinistersPeriodEnd; }
            set { _CalendarSinistersPeriodEnd = value; }
        }

        private bool _WidgetKmAlertVisibility = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool WidgetKmAlertVisibility
        {
            get { return _WidgetKmAlertVisibility; }
            set { _WidgetKmAlertVisibility = value; }
        }

        private bool _WidgetTimeAlertVisibility = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool WidgetTimeAlertVisibility
        {
            get { return _WidgetTimeAlertVisibility; }
            set { _WidgetTimeAlertVisibility = value; }
        }

        private bool _WidgetKmAndTimeVisibility = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool WidgetKmAndTimeVisibility
        {
            get { return _WidgetKmAndTimeVisibility; }
            set { _WidgetKmAndTimeVisibility = value; }
        }

        private bool _WidgetMessagesAlertsVisibility = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool WidgetMessagesAlertsVisibility
        {
            get { return _WidgetMessagesAlertsVisibility; }
            set { _WidgetMessagesAlertsVisibility = value; }
        }

        private bool _WidgetHourVisibility = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool WidgetHourVisibility
        {
            get { return _WidgetHourVisibility; }
            set { _WidgetHourVisibility = value; }
        }

        private string _ID_Mechanician = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_Mechanician
        {
            get { return _ID_Mechanician; }
            set { _ID_Mechanician = value; }
        }

        private string _ID_MechanicianGroup = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_MechanicianGroup
        {
            get { return _ID_MechanicianGroup; }
            set { _ID_MechanicianGroup = value; }
        }

        private bool _SwitchWorkshopActive = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool SwitchWorkshopActive
        {
            get { return _SwitchWorkshopActive; }
            set { _SwitchWorkshopActive = value; }
        }

        private byte _CalendarDisplayMode = SL_ToolsSLV.Constants.EmptyValues.BYTE;
        public byte CalendarDisplayMode
        {
            get { return _CalendarDisplayMode; }
            set { _CalendarDisplayMode = value; }
        }

        private byte[] _Settings = null;
        public byte[] Settings
        {
            get { return _Settings; }
            set { _Settings = value; }
        }

        private string _SelectedMaterialMotor = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string SelectedMaterialMotor
        {
            get { return _SelectedMaterialMotor; }
            set { _SelectedMaterialMotor = value; }
        }

        private string _SelectedMaterialTow = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string SelectedMaterialTow
        {
            get { return _SelectedMaterialTow; }
            set { _SelectedMaterialTow = value; }
        }

        private string _SelectedMaterialChassis = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string SelectedMaterialChassis
        {
            get { return _SelectedMaterialChassis; }
            set { _SelectedMaterialChassis = value; }
        }

        private string _SelectedMaterialOther = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string SelectedMaterialOther
        {
            get { return _SelectedMaterialOther; }
            set { _SelectedMaterialOther = value; }
        }

        private string _ID_F_EnterpriseEstimate = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_EnterpriseEstimate
        {
            get { return _ID_F_EnterpriseEstimate; }
            set { _ID_F_EnterpriseEstimate = value; }
        }

        private string _ID_F_AddressEnterpriseEstimate = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_AddressEnterpriseEstimate
        {
            get { return _ID_F_AddressEnterpriseEstimate; }
            set { _ID_F_AddressEnterpriseEstimate = value; }
        }

        private int _EstimateValidity = SL_ToolsSLV.Constants.EmptyValues.INT32;
        public int EstimateValidity
        {
            get { return _EstimateValidity; }
            set { _EstimateValidity = value; }
        }

        private string _BusinessResponsibleName = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string BusinessResponsibleName
        {
            get { return _BusinessResponsibleName; }
            set { _BusinessResponsibleName = value; }
        }

        private string _BusinessResponsiblePhone = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string BusinessResponsiblePhone
        {
            get { return _BusinessResponsiblePhone; }
            set { _BusinessResponsiblePhone = value; }
        }

        private string _ID_F_WorkshopUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_WorkshopUsed
        {
            get { return _ID_F_WorkshopUsed; }
            set { _ID_F_WorkshopUsed = value; }
        }

        private string _ID_F_StoreUsed = SL_ToolsSLV.Constants.EmptyValues.STRING;
        public string ID_F_StoreUsed
        {
            get { return _ID_F_StoreUsed; }
            set { _ID_F_StoreUsed = value; }
        }

        private bool _WidgetExpenseCurrentMonthVisibility = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool WidgetExpenseCurrentMonthVisibility
        {
            get { return _WidgetExpenseCurrentMonthVisibility; }
            set { _WidgetExpenseCurrentMonthVisibility = value; }
        }

        private bool _WidgetExpenseCumulEndMonthVisibility = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool WidgetExpenseCumulEndMonthVisibility
        {
            get { return _WidgetExpenseCumulEndMonthVisibility; }
            set { _WidgetExpenseCumulEndMonthVisibility = value; }
        }

        private bool _WidgetArticleOrderAlertVisibility = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool WidgetArticleOrderAlertVisibility
        {
            get { return _WidgetArticleOrderAlertVisibility; }
            set { _WidgetArticleOrderAlertVisibility = value; }
        }

        private bool _WidgetHourDateVisibility = SL_ToolsSLV.Constants.EmptyValues.BOOLEAN;
        public bool WidgetHourDateVisibility
        {
            get { return _WidgetHourDateVisibility; }
            set { _WidgetHourDateVisibility = value; }
        }

        #endregion

        #region 3) Init and free object
        public ParcParamUser() :
            base()
        {
            InitParcParamUser();
        }

        public void InitParcParamUser()
        {
            TableName = DatatableName;
            PrimaryKey = PrimaryKeyColumn;
            _allPropertiesSaving = new List<string>()
            {
                ID_F_ParamUserTsl,
                ApplicationMainPeriodBeginTsl,
                ApplicationMainPeriodEndTsl,
                CalendarAlertPeriodBeginTsl,
                CalendarAlertPeriodEndTsl,
                CalendarSelectedPeriodBeginTsl,
                CalendarSelectedPeriodEndTsl,
                CalendarShowingItemsTsl,
                ID_DatabaseLastUsedTsl,
                ImageDefaultDirectoryPathTsl,
                ImageDefaultTypeTsl,
                ID_EnterpriseLastUsedTsl,
                ID_DriverLastUsedTsl,
                MaterialModelLastUsedTsl,
                ID_GroupLastUsedTsl,
                ID_MaterialLastUsedTsl,
                ID_MotorLastUsedTsl,
                ID_SubFamilyMotorLastUsedTsl,
                ID_UnitMotorLastUsedTsl,
                ID_TowLastUsedTsl,
                ID_SubFamilyTowLastUsedTsl,
                ID_UnitTowLastUsedTsl,
                ID_ChassisLastUsedTsl,
                ID_SubFamilyChassisLastUsedTsl,
                ID_UnitChassisLastUsedTsl,
                ID_OtherEqLastUsedTsl,
                ID_SubFamilyOtherEqLastUsedTsl,
                ID_UnitOtherEqLastUsedTsl,
                ID_ThirdLastUsedTsl,
                ID_SubFamilyThirdLastUsedTsl,
                StatusForBillingTsl,
                ReportFirstDayOfWeekTsl,
                ID_PReportListLastUsedTsl,
                ID_GraphLastUsedTsl,
                TimeShowingModeTsl,
                ApplicationBackColorTsl,
                ApplicationFontColorTsl,
                ControlsBackColorTsl,
                ControlsFontColorTsl,
                WidgetPeriodShowedTsl,
                CalendarSinistersPeriodBeginTsl,
                CalendarSinistersPeriodEndTsl,
                WidgetKmAlertVisibilityTsl,
                WidgetTimeAlertVisibilityTsl,
                WidgetKmAndTimeVisibilityTsl,
                WidgetMessagesAlertsVisibilityTsl,
                WidgetHourVisibilityTsl,
                ID_MechanicianTsl,
                ID_MechanicianGroupTsl,
                SwitchWorkshopActiveTsl,
                CalendarDisplayModeTsl,
                SettingsTsl,
                SelectedMaterialMotorTsl,
                SelectedMaterialTowTsl,
                SelectedMaterialChassisTsl,
                SelectedMaterialOtherTsl,
                ID_F_EnterpriseEstimateTsl,
                ID_F_AddressEnterpriseEstimateTsl,
                EstimateValidityTsl,
                BusinessResponsibleNameTsl,
                BusinessResponsiblePhoneTsl,
                ID_F_WorkshopUsedTsl,
                ID_F_StoreUsedTsl,
                WidgetExpenseCurrentMonthVisibilityTsl,
                WidgetExpenseCumulEndMonthVisibilityTsl,
                WidgetArticleOrderAlertVisibilityTsl,
                WidgetHourDateVisibilityTsl
            };
        }

        public void Dispose()
        {
        }
        #endregion

        #region Control
        /// <summary>
        /// Contrôle des valeurs des champs : une chaîne absente (null) devient la valeur vide
        /// </summary>
        public static void ControlFields(List<ParcParamUser> listParcParamUser)
        {
            if (listParcParamUser != null && listParcParamUser.Count > 0)
            {
                foreach (ParcParamUser parcParamUser in listParcParamUser)
                {
                    if (parcParamUser != null)
                    {
                        foreach (System.Reflection.PropertyInfo property in typeof(ParcParamUser).GetProperties())
                        {
                            if (property.PropertyType == typeof(string) && property.CanWrite && property.GetValue(parcParamUser) == null)
                            {
                                property.SetValue(parcParamUser, SL_ToolsSLV.Constants.EmptyValues.STRING);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region 4) Database properties
        public const string DatatableName = "F_ParcParamUser";
        private const string PrimaryKeyColumn = "PK_PPU";
        public const string PrimaryKeyWithTableName = DatatableName + "." + PrimaryKeyColumn;

        #region 4.1) Static strings (data layer)
        public static readonly string ID_F_ParamUserFullStr = DatatableName + ".ID_F_ParamUser";
        public static readonly string ApplicationMainPeriodBeginFullStr = DatatableName + ".ApplicationMainPeriodBegin";
        public static readonly string ApplicationMainPeriodEndFullStr = DatatableName + ".ApplicationMainPeriodEnd";
        public static readonly string CalendarAlertPeriodBeginFullStr = DatatableName + ".CalendarAlertPeriodBegin";
        public static readonly string CalendarAlertPeriodEndFullStr = DatatableName + ".CalendarAlertPeriodEnd";
        public static readonly string CalendarSelectedPeriodBeginFullStr = DatatableName + ".CalendarSelectedPeriodBegin";
        public static readonly string CalendarSelectedPeriodEndFullStr = DatatableName + ".CalendarSelectedPeriodEnd";
        public static readonly string CalendarShowingItemsFullStr = DatatableName + ".CalendarShowingItems";
        public static readonly string ID_DatabaseLastUsedFullStr = DatatableName + ".ID_DatabaseLastUsed";
        public static readonly string ImageDefaultDirectoryPathFullStr = DatatableName + ".ImageDefaultDirectoryPath";
        public static readonly string ImageDefaultTypeFullStr = DatatableName + ".ImageDefaultType";
        public static readonly string ID_EnterpriseLastUsedFullStr = DatatableName + ".ID_EnterpriseLastUsed";
        public static readonly string ID_DriverLastUsedFullStr = DatatableName + ".ID_DriverLastUsed";
        public static readonly string MaterialModelLastUsedFullStr = DatatableName + ".MaterialModelLastUsed";
        public static readonly string ID_GroupLastUsedFullStr = DatatableName + ".ID_GroupLastUsed";
        public static readonly string ID_MaterialLastUsedFullStr = DatatableName + ".ID_MaterialLastUsed";
        public static readonly string ID_MotorLastUsedFullStr = DatatableName + ".ID_MotorLastUsed";
        public static readonly string ID_SubFamilyMotorLastUsedFullStr = DatatableName + ".ID_SubFamilyMotorLastUsed";
        public static readonly string ID_UnitMotorLastUsedFullStr = DatatableName + ".ID_UnitMotorLastUsed";
        public static readonly string ID_TowLastUsedFullStr = DatatableName + ".ID_TowLastUsed";
        public static readonly string ID_SubFamilyTowLastUsedFullStr = DatatableName + ".ID_SubFamilyTowLastUsed";
        public static readonly string ID_UnitTowLastUsedFullStr = DatatableName + ".ID_UnitTowLastUsed";
        public static readonly string ID_ChassisLastUsedFullStr = DatatableName + ".ID_ChassisLastUsed";
        public static readonly string ID_SubFamilyChassisLastUsedFullStr = DatatableName + ".ID_SubFamilyChassisLastUsed";
        public static readonly string ID_UnitChassisLastUsedFullStr = DatatableName + ".ID_UnitChassisLastUsed";
        public static readonly string ID_OtherEqLastUsedFullStr = DatatableName + ".ID_OtherEqLastUsed";
        public static readonly string ID_SubFamilyOtherEqLastUsedFullStr = DatatableName + ".ID_SubFamilyOtherEqLastUsed";
        public static readonly string ID_UnitOtherEqLastUsedFullStr = DatatableName + ".ID_UnitOtherEqLastUsed";
        public static readonly string ID_ThirdLastUsedFullStr = DatatableName + ".ID_ThirdLastUsed";
        public static readonly string ID_SubFamilyThirdLastUsedFullStr = DatatableName + ".ID_SubFamilyThirdLastUsed";
        public static readonly string StatusForBillingFullStr = DatatableName + ".StatusForBilling";
        public static readonly string ReportFirstDayOfWeekFullStr = DatatableName + ".ReportFirstDayOfWeek";
        public static readonly string ID_PReportListLastUsedFullStr = DatatableName + ".ID_PReportListLastUsed";
        public static readonly string ID_GraphLastUsedFullStr = DatatableName + ".ID_GraphLastUsed";
        public static readonly string TimeShowingModeFullStr = DatatableName + ".TimeShowingMode";
        public static readonly string ApplicationBackColorFullStr = DatatableName + ".ApplicationBackColor";
        public static readonly string ApplicationFontColorFullStr = DatatableName + ".ApplicationFontColor";
        public static readonly string ControlsBackColorFullStr = DatatableName + ".ControlsBackColor";
        public static readonly string ControlsFontColorFullStr = DatatableName + ".ControlsFontColor";
        public static readonly string WidgetPeriodShowedFullStr = DatatableName + ".WidgetPeriodShowed";
        public static readonly string CalendarSinistersPeriodBeginFullStr = DatatableName + ".CalendarSinistersPeriodBegin";
        public static readonly string CalendarSinistersPeriodEndFullStr = DatatableName + ".CalendarSinistersPeriodEnd";
        public static readonly string WidgetKmAlertVisibilityFullStr = DatatableName + ".WidgetKmAlertVisibility";
        public static readonly string WidgetTimeAlertVisibilityFullStr = DatatableName + ".WidgetTimeAlertVisibility";
        public static readonly string WidgetKmAndTimeVisibilityFullStr = DatatableName + ".WidgetKmAndTimeVisibility";
        public static readonly string WidgetMessagesAlertsVisibilityFullStr = DatatableName + ".WidgetMessagesAlertsVisibility";
        public static readonly string WidgetHourVisibilityFullStr = DatatableName + ".WidgetHourVisibility";
        public static readonly string ID_MechanicianFullStr = DatatableName + ".ID_Mechanician";
        public static readonly string ID_MechanicianGroupFullStr = DatatableName + ".ID_MechanicianGroup";
        public static readonly string SwitchWorkshopActiveFullStr = DatatableName + ".SwitchWorkshopActive";
        public static readonly string CalendarDisplayModeFullStr = DatatableName + ".CalendarDisplayMode";
        public static readonly string SettingsFullStr = DatatableName + ".Settings";
        public static readonly string SelectedMaterialMotorFullStr = DatatableName + ".SelectedMaterialMotor";
        public static readonly string SelectedMaterialTowFullStr = DatatableName + ".SelectedMaterialTow";
        public static readonly string SelectedMaterialChassisFullStr = DatatableName + ".SelectedMaterialChassis";
        public static readonly string SelectedMaterialOtherFullStr = DatatableName + ".SelectedMaterialOther";
        public static readonly string ID_F_EnterpriseEstimateFullStr = DatatableName + ".ID_F_EnterpriseEstimate";
        public static readonly string ID_F_AddressEnterpriseEstimateFullStr = DatatableName + ".ID_F_AddressEnterpriseEstimate";
        public static readonly string EstimateValidityFullStr = DatatableName + ".EstimateValidity";
        public static readonly string BusinessResponsibleNameFullStr = DatatableName + ".BusinessResponsibleName";
        public static readonly string BusinessResponsiblePhoneFullStr = DatatableName + ".BusinessResponsiblePhone";
        public static readonly string ID_F_WorkshopUsedFullStr = DatatableName + ".ID_F_WorkshopUsed";
        public static readonly string ID_F_StoreUsedFullStr = DatatableName + ".ID_F_StoreUsed";
        public static readonly string WidgetExpenseCurrentMonthVisibilityFullStr = DatatableName + ".WidgetExpenseCurrentMonthVisibility";
        public static readonly string WidgetExpenseCumulEndMonthVisibilityFullStr = DatatableName + ".WidgetExpenseCumulEndMonthVisibility";
        public static readonly string WidgetArticleOrderAlertVisibilityFullStr = DatatableName + ".WidgetArticleOrderAlertVisibility";
        public static readonly string WidgetHourDateVisibilityFullStr = DatatableName + ".WidgetHourDateVisibility";

        public static readonly List<string> AllPropertiesFullStr = new List<string>()
        {
            ID_F_ParamUserFullStr,
            ApplicationMainPeriodBeginFullStr,
            ApplicationMainPeriodEndFullStr,
            CalendarAlertPeriodBeginFullStr,
            CalendarAlertPeriodEndFullStr,
            CalendarSelectedPeriodBeginFullStr,
            CalendarSelectedPeriodEndFullStr,
            CalendarShowingItemsFullStr,
            ID_DatabaseLastUsedFullStr,
            ImageDefaultDirectoryPathFullStr,
            ImageDefaultTypeFullStr,
            ID_EnterpriseLastUsedFullStr,
            ID_DriverLastUsedFullStr,
            MaterialModelLastUsedFullStr,
            ID_GroupLastUsedFullStr,
            ID_MaterialLastUsedFullStr,
            ID_MotorLastUsedFullStr,
            ID_SubFamilyMotorLastUsedFullStr,
            ID_UnitMotorLastUsedFullStr,
            ID_TowLastUsedFullStr,
            ID_SubFamilyTowLastUsedFullStr,
            ID_UnitTowLastUsedFullStr,
            ID_ChassisLastUsedFullStr,
            ID_SubFamilyChassisLastUsedFullStr,
            ID_UnitChassisLastUsedFullStr,
            ID_OtherEqLastUsedFullStr,
            ID_SubFamilyOtherEqLastUsedFullStr,
            ID_UnitOtherEqLastUsedFullStr,
            ID_ThirdLastUsedFullStr,
            ID_SubFamilyThirdLastUsedFullStr,
            StatusForBillingFullStr,
            ReportFirstDayOfWeekFullStr,
            ID_PReportListLastUsedFullStr,
            ID_GraphLastUsedFullStr,
            TimeShowingModeFullStr,
            ApplicationBackColorFullStr,
            ApplicationFontColorFullStr,
            ControlsBackColorFullStr,
            ControlsFontColorFullStr,
            WidgetPeriodShowedFullStr,
            CalendarSinistersPeriodBeginFullStr,
            CalendarSinistersPeriodEndFullStr,
            WidgetKmAlertVisibilityFullStr,
            WidgetTimeAlertVisibilityFullStr,
            WidgetKmAndTimeVisibilityFullStr,
            WidgetMessagesAlertsVisibilityFullStr,
            WidgetHourVisibilityFullStr,
            ID_MechanicianFullStr,
            ID_MechanicianGroupFullStr,
            SwitchWorkshopActiveFullStr,
            CalendarDisplayModeFullStr,
            SettingsFullStr,
            SelectedMaterialMotorFullStr,
            SelectedMaterialTowFullStr,
            SelectedMaterialChassisFullStr,
            SelectedMaterialOtherFullStr,
            ID_F_EnterpriseEstimateFullStr,
            ID_F_AddressEnterpriseEstimateFullStr,
            EstimateValidityFullStr,
            BusinessResponsibleNameFullStr,
            BusinessResponsiblePhoneFullStr,
            ID_F_WorkshopUsedFullStr,
            ID_F_StoreUsedFullStr,
            WidgetExpenseCurrentMonthVisibilityFullStr,
            WidgetExpenseCumulEndMonthVisibilityFullStr,
            WidgetArticleOrderAlertVisibilityFullStr,
            WidgetHourDateVisibilityFullStr
        };
        #endregion

        #region 4.2) Static strings (presentation layer)
        public static readonly string ID_F_ParamUserTsl = "ID_F_ParamUser";
        public static readonly string ApplicationMainPeriodBeginTsl = "ApplicationMainPeriodBegin";
        public static readonly string ApplicationMainPeriodEndTsl = "ApplicationMainPeriodEnd";
        public static readonly string CalendarAlertPeriodBeginTsl = "CalendarAlertPeriodBegin";
        public static readonly string CalendarAlertPeriodEndTsl = "CalendarAlertPeriodEnd";
        public static readonly string CalendarSelectedPeriodBeginTsl = "CalendarSelectedPeriodBegin";
        public static readonly string CalendarSelectedPeriodEndTsl = "CalendarSelectedPeriodEnd";
        public static readonly string CalendarShowingItemsTsl = "CalendarShowingItems";
        public static readonly string ID_DatabaseLastUsedTsl = "ID_DatabaseLastUsed";
        public static readonly string ImageDefaultDirectoryPathTsl = "ImageDefaultDirectoryPath";
        public static readonly string ImageDefaultTypeTsl = "ImageDefaultType";
        public static readonly string ID_EnterpriseLastUsedTsl = "ID_EnterpriseLastUsed";
        public static readonly string ID_DriverLastUsedTsl = "ID_DriverLastUsed";
        public static readonly string MaterialModelLastUsedTsl = "MaterialModelLastUsed";
        public static readonly string ID_GroupLastUsedTsl = "ID_GroupLastUsed";
        public static readonly string ID_MaterialLastUsedTsl = "ID_MaterialLastUsed";
        public static readonly string ID_MotorLastUsedTsl = "ID_MotorLastUsed";
        public static readonly string ID_SubFamilyMotorLastUsedTsl = "ID_SubFamilyMotorLastUsed";
        public static readonly string ID_UnitMotorLastUsedTsl = "ID_UnitMotorLastUsed";
        public static readonly string ID_TowLastUsedTsl = "ID_TowLastUsed";
        public static readonly string ID_SubFamilyTowLastUsedTsl = "ID_SubFamilyTowLastUsed";
        public static readonly string ID_UnitTowLastUsedTsl = "ID_UnitTowLastUsed";
        public static readonly string ID_ChassisLastUsedTsl = "ID_ChassisLastUsed";
        public static readonly string ID_SubFamilyChassisLastUsedTsl = "ID_SubFamilyChassisLastUsed";
        public static readonly string ID_UnitChassisLastUsedTsl = "ID_UnitChassisLastUsed";
        public static readonly string ID_OtherEqLastUsedTsl = "ID_OtherEqLastUsed";
        public static readonly string ID_SubFamilyOtherEqLastUsedTsl = "ID_SubFamilyOtherEqLastUsed";
        public static readonly string ID_UnitOtherEqLastUsedTsl = "ID_UnitOtherEqLastUsed";
        public static readonly string ID_ThirdLastUsedTsl = "ID_ThirdLastUsed";
        public static readonly string ID_SubFamilyThirdLastUsedTsl = "ID_SubFamilyThirdLastUsed";
        public static readonly string StatusForBillingTsl = "StatusForBilling";
        public static readonly string ReportFirstDayOfWeekTsl = "ReportFirstDayOfWeek";
        public static readonly string ID_PReportListLastUsedTsl = "ID_PReportListLastUsed";
        public static readonly string ID_GraphLastUsedTsl = "ID_GraphLastUsed";
        public static readonly string TimeShowingModeTsl = "TimeShowingMode";
        public static readonly string ApplicationBackColorTsl = "ApplicationBackColor";
        public static readonly string ApplicationFontColorTsl = "ApplicationFontColor";
        public static readonly string ControlsBackColorTsl = "ControlsBackColor";
        public static readonly string ControlsFontColorTsl = "ControlsFontColor";
        public static readonly string WidgetPeriodShowedTsl = "WidgetPeriodShowed";
        public static readonly string CalendarSinistersPeriodBeginTsl = "CalendarSinistersPeriodBegin";
        public static readonly string CalendarSinistersPeriodEndTsl = "CalendarSinistersPeriodEnd";
        public static readonly string WidgetKmAlertVisibilityTsl = "WidgetKmAlertVisibility";
        public static readonly string WidgetTimeAlertVisibilityTsl = "WidgetTimeAlertVisibility";
        public static readonly string WidgetKmAndTimeVisibilityTsl = "WidgetKmAndTimeVisibility";
        public static readonly string WidgetMessagesAlertsVisibilityTsl = "WidgetMessagesAlertsVisibility";
        public static readonly string WidgetHourVisibilityTsl = "WidgetHourVisibility";
        public static readonly string ID_MechanicianTsl = "ID_Mechanician";
        public static readonly string ID_MechanicianGroupTsl = "ID_MechanicianGroup";
        public static readonly string SwitchWorkshopActiveTsl = "SwitchWorkshopActive";
        public static readonly string CalendarDisplayModeTsl = "CalendarDisplayMode";
        public static readonly string SettingsTsl = "Settings";
        public static readonly string SelectedMaterialMotorTsl = "SelectedMaterialMotor";
        public static readonly string SelectedMaterialTowTsl = "SelectedMaterialTow";
        public static readonly string SelectedMaterialChassisTsl = "SelectedMaterialChassis";
        public static readonly string SelectedMaterialOtherTsl = "SelectedMaterialOther";
        public static readonly string ID_F_EnterpriseEstimateTsl = "ID_F_EnterpriseEstimate";
        public static readonly string ID_F_AddressEnterpriseEstimateTsl = "ID_F_AddressEnterpriseEstimate";
        public static readonly string EstimateValidityTsl = "EstimateValidity";
        public static readonly string BusinessResponsibleNameTsl = "BusinessResponsibleName";
        public static readonly string BusinessResponsiblePhoneTsl = "BusinessResponsiblePhone";
        public static readonly string ID_F_WorkshopUsedTsl = "ID_F_WorkshopUsed";
        public static readonly string ID_F_StoreUsedTsl = "ID_F_StoreUsed";
        public static readonly string WidgetExpenseCurrentMonthVisibilityTsl = "WidgetExpenseCurrentMonthVisibility";
        public static readonly string WidgetExpenseCumulEndMonthVisibilityTsl = "WidgetExpenseCumulEndMonthVisibility";
        public static readonly string WidgetArticleOrderAlertVisibilityTsl = "WidgetArticleOrderAlertVisibility";
        public static readonly string WidgetHourDateVisibilityTsl = "WidgetHourDateVisibility";

        public static readonly List<string> AllPropertiesTsl = new List<string>()
        {
            PkIdPropertyName,
            ID_F_ParamUserTsl,
            ApplicationMainPeriodBeginTsl,
            ApplicationMainPeriodEndTsl,
            CalendarAlertPeriodBeginTsl,
            CalendarAlertPeriodEndTsl,
            CalendarSelectedPeriodBeginTsl,
            CalendarSelectedPeriodEndTsl,
            CalendarShowingItemsTsl,
            ID_DatabaseLastUsedTsl,
            ImageDefaultDirectoryPathTsl,
            ImageDefaultTypeTsl,
            ID_EnterpriseLastUsedTsl,
            ID_DriverLastUsedTsl,
            MaterialModelLastUsedTsl,
            ID_GroupLastUsedTsl,
            ID_MaterialLastUsedTsl,
            ID_MotorLastUsedTsl,
            ID_SubFamilyMotorLastUsedTsl,
            ID_UnitMotorLastUsedTsl,
            ID_TowLastUsedTsl,
            ID_SubFamilyTowLastUsedTsl,
            ID_UnitTowLastUsedTsl,
            ID_ChassisLastUsedTsl,
            ID_SubFamilyChassisLastUsedTsl,
            ID_UnitChassisLastUsedTsl,
            ID_OtherEqLastUsedTsl,
            ID_SubFamilyOtherEqLastUsedTsl,
            ID_UnitOtherEqLastUsedTsl,
            ID_ThirdLastUsedTsl,
            ID_SubFamilyThirdLastUsedTsl,
            StatusForBillingTsl,
            ReportFirstDayOfWeekTsl,
            ID_PReportListLastUsedTsl,
            ID_GraphLastUsedTsl,
            TimeShowingModeTsl,
            ApplicationBackColorTsl,
            ApplicationFontColorTsl,
            ControlsBackColorTsl,
            ControlsFontColorTsl,
            WidgetPeriodShowedTsl,
            CalendarSinistersPeriodBeginTsl,
            CalendarSinistersPeriodEndTsl,
            WidgetKmAlertVisibilityTsl,
            WidgetTimeAlertVisibilityTsl,
            WidgetKmAndTimeVisibilityTsl,
            WidgetMessagesAlertsVisibilityTsl,
            WidgetHourVisibilityTsl,
            ID_MechanicianTsl,
            ID_MechanicianGroupTsl,
            SwitchWorkshopActiveTsl,
            CalendarDisplayModeTsl,
            SettingsTsl,
            SelectedMaterialMotorTsl,
            SelectedMaterialTowTsl,
            SelectedMaterialChassisTsl,
            SelectedMaterialOtherTsl,
            ID_F_EnterpriseEstimateTsl,
            ID_F_AddressEnterpriseEstimateTsl,
            EstimateValidityTsl,
            BusinessResponsibleNameTsl,
            BusinessResponsiblePhoneTsl,
            ID_F_WorkshopUsedTsl,
            ID_F_StoreUsedTsl,
            WidgetExpenseCurrentMonthVisibilityTsl,
            WidgetExpenseCumulEndMonthVisibilityTsl,
            WidgetArticleOrderAlertVisibilityTsl,
            WidgetHourDateVisibilityTsl
        };
        #endregion
        #endregion
    }
}
#endregion
