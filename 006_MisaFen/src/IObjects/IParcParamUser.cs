/*
 * Holds one user's parameter record as a flat set of properties that a data-contract serializer
 * can carry across a service boundary. Every public property is a plain get/set pair over a
 * private field, with no validation, conversion or change notification, so whatever a caller
 * assigns is exactly what is later read or serialized. The members share no state and need no call
 * order: a caller creates an instance, fills the properties it needs and passes the object on.
 * Unset values keep their type defaults: null for strings and the byte array, zero for numbers,
 * false for flags and DateTime.MinValue for dates.
 */
using System;
using System.Runtime.Serialization;

namespace MisaFen.IObjects
{
    /// <summary>
    /// These two strings identify the type on the wire, not the C# namespace or class name. The
    /// class can therefore be moved or renamed without breaking exchange, but changing either
    /// string breaks it with any peer still using the old values.
    /// </summary>
    [DataContract(Namespace = "SL_IContainers.IObjects", Name = "IParcParamUser")]
    public class IParcParamUser
    {
		/// <summary>
		/// Only the properties carry DataMember, so the private fields are not serialized under
		/// their own names. Each member's wire name is its property name, so renaming a property
		/// changes the contract. No Order is given, so the serializer writes members alphabetically
		/// by name, not in the order they are declared here.
		/// </summary>
		private string mstrPkId;
		[DataMember]
		public string PkId
		{
		    get { return mstrPkId; }
		    set { mstrPkId = value; }
		}
		
		/// <summary>
		/// String members are stored exactly as given. Null, empty and repeated identifiers are all
		/// accepted, and nothing here checks that a value refers to an existing record.
		/// </summary>
		private string mstrID_F_ParamUser;
		[DataMember]
		public string ID_F_ParamUser
		{
		    get { return mstrID_F_ParamUser; }
		    set { mstrID_F_ParamUser = value; }
		}
		
		/// <summary>
		/// Begin and End are independent fields. Nothing here keeps Begin at or before End, so a
		/// pair whose End comes before its Begin is stored and serialized unchanged; any range
		/// check belongs to the code that reads the pair.
		/// </summary>
		private DateTime mstrApplicationMainPeriodBegin;
		[DataMember]
		public DateTime ApplicationMainPeriodBegin
		{
		    get { return mstrApplicationMainPeriodBegin; }
		    set { mstrApplicationMainPeriodBegin = value; }
		}
		
		private DateTime mstrApplicationMainPeriodEnd;
		[DataMember]
		public DateTime ApplicationMainPeriodEnd
		{
		    get { return mstrApplicationMainPeriodEnd; }
		    set { mstrApplicationMainPeriodEnd = value; }
		}
		
		/// <summary>
		/// An unset pair reads as DateTime.MinValue at both ends. A reader can tell it apart from a
		/// real range only by comparing against that value.
		/// </summary>
		private DateTime mstrCalendarAlertPeriodBegin;
		[DataMember]
		public DateTime CalendarAlertPeriodBegin
		{
		    get { return mstrCalendarAlertPeriodBegin; }
		    set { mstrCalendarAlertPeriodBegin = value; }
		}
		
		private DateTime mstrCalendarAlertPeriodEnd;
		[DataMember]
		public DateTime CalendarAlertPeriodEnd
		{
		    get { return mstrCalendarAlertPeriodEnd; }
		    set { mstrCalendarAlertPeriodEnd = value; }
		}
		
		/// <summary>
		/// Like the other period pairs, the two ends are set separately. A reader that sees one end
		/// updated cannot assume the other was updated too.
		/// </summary>
		private DateTime mstrCalendarSelectedPeriodBegin;
		[DataMember]
		public DateTime CalendarSelectedPeriodBegin
		{
		    get { return mstrCalendarSelectedPeriodBegin; }
		    set { mstrCalendarSelectedPeriodBegin = value; }
		}
		
		private DateTime mstrCalendarSelectedPeriodEnd;
		[DataMember]
		public DateTime CalendarSelectedPeriodEnd
		{
		    get { return mstrCalendarSelectedPeriodEnd; }
		    set { mstrCalendarSelectedPeriodEnd = value; }
		}
		
		/// <summary>
		/// Held as a single string. Any internal structure is defined by the code that writes and
		/// parses it; this class neither splits nor checks it.
		/// </summary>
		private string mstrCalendarShowingItems;
		[DataMember]
		public string CalendarShowingItems
		{
		    get { return mstrCalendarShowingItems; }
		    set { mstrCalendarShowingItems = value; }
		}
		
		private string mstrID_DatabaseLastUsed;
		[DataMember]
		public string ID_DatabaseLastUsed
		{
		    get { return mstrID_DatabaseLastUsed; }
		    set { mstrID_DatabaseLastUsed = value; }
		}
		
		private string mstrImageDefaultDirectoryPath;
		[DataMember]
		public string ImageDefaultDirectoryPath
		{
		    get { return mstrImageDefaultDirectoryPath; }
		    set { mstrImageDefaultDirectoryPath = value; }
		}
		
		/// <summary>
		/// Any int is accepted, including negative values. No enum or range is enforced here, and
		/// the default is zero.
		/// </summary>
		private int mstrImageDefaultType;
		[DataMember]
		public int ImageDefaultType
		{
		    get { return mstrImageDefaultType; }
		    set { mstrImageDefaultType = value; }
		}
		
		private string mstrID_EnterpriseLastUsed;
		[DataMember]
		public string ID_EnterpriseLastUsed
		{
		    get { return mstrID_EnterpriseLastUsed; }
		    set { mstrID_EnterpriseLastUsed = value; }
		}
		
		private string mstrID_DriverLastUsed;
		[DataMember]
		public string ID_DriverLastUsed
		{
		    get { return mstrID_DriverLastUsed; }
		    set { mstrID_DriverLastUsed = value; }
		}
		
		/// <summary>
		/// Byte members hold 0 to 255. Assigning from an int needs an explicit cast by the caller;
		/// in an unchecked context a cast of 256 wraps to 0, and a cast of 300 wraps to 44.
		/// </summary>
		private byte mstrMaterialModelLastUsed;
		[DataMember]
		public byte MaterialModelLastUsed
		{
		    get { return mstrMaterialModelLastUsed; }
		    set { mstrMaterialModelLastUsed = value; }
		}
		
		private string mstrID_GroupLastUsed;
		[DataMember]
		public string ID_GroupLastUsed
		{
		    get { return mstrID_GroupLastUsed; }
		    set { mstrID_GroupLastUsed = value; }
		}
		
		private string mstrID_MaterialLastUsed;
		[DataMember]
		public string ID_MaterialLastUsed
		{
		    get { return mstrID_MaterialLastUsed; }
		    set { mstrID_MaterialLastUsed = value; }
		}
		
		private string mstrID_MotorLastUsed;
		[DataMember]
		public string ID_MotorLastUsed
		{
		    get { return mstrID_MotorLastUsed; }
		    set { mstrID_MotorLastUsed = value; }
		}
		
		private string mstrID_SubFamilyMotorLastUsed;
		[DataMember]
		public string ID_SubFamilyMotorLastUsed
		{
		    get { return mstrID_SubFamilyMotorLastUsed; }
		    set { mstrID_SubFamilyMotorLastUsed = value; }
		}
		
		private string mstrID_UnitMotorLastUsed;
		[DataMember]
		public string ID_UnitMotorLastUsed
		{
		    get { return mstrID_UnitMotorLastUsed; }
		    set { mstrID_UnitMotorLastUsed = value; }
		}
		
		private string mstrID_TowLastUsed;
		[DataMember]
		public string ID_TowLastUsed
		{
		    get { return mstrID_TowLastUsed; }
		    set { mstrID_TowLastUsed = value; }
		}
		
		private string mstrID_SubFamilyTowLastUsed;
		[DataMember]
		public string ID_SubFamilyTowLastUsed
		{
		    get { return mstrID_SubFamilyTowLastUsed; }
		    set { mstrID_SubFamilyTowLastUsed = value; }
		}
		
		private string mstrID_UnitTowLastUsed;
		[DataMember]
		public string ID_UnitTowLastUsed
		{
		    get { return mstrID_UnitTowLastUsed; }
		    set { mstrID_UnitTowLastUsed = value; }
		}
		
		private string mstrID_ChassisLastUsed;
		[DataMember]
		public string ID_ChassisLastUsed
		{
		    get { return mstrID_ChassisLastUsed; }
		    set { mstrID_ChassisLastUsed = value; }
		}
		
		private string mstrID_SubFamilyChassisLastUsed;
		[DataMember]
		public string ID_SubFamilyChassisLastUsed
		{
		    get { return mstrID_SubFamilyChassisLastUsed; }
		    set { mstrID_SubFamilyChassisLastUsed = value; }
		}
		
		private string mstrID_UnitChassisLastUsed;
		[DataMember]
		public string ID_UnitChassisLastUsed
		{
		    get { return mstrID_UnitChassisLastUsed; }
		    set { mstrID_UnitChassisLastUsed = value; }
		}
		
		private string mstrID_OtherEqLastUsed;
		[DataMember]
		public string ID_OtherEqLastUsed
		{
		    get { return mstrID_OtherEqLastUsed; }
		    set { mstrID_OtherEqLastUsed = value; }
		}
		
		private string mstrID_SubFamilyOtherEqLastUsed;
		[DataMember]
		public string ID_SubFamilyOtherEqLastUsed
		{
		    get { return mstrID_SubFamilyOtherEqLastUsed; }
		    set { mstrID_SubFamilyOtherEqLastUsed = value; }
		}
		
		private string mstrID_UnitOtherEqLastUsed;
		[DataMember]
		public string ID_UnitOtherEqLastUsed
		{
		    get { return mstrID_UnitOtherEqLastUsed; }
		    set { mstrID_UnitOtherEqLastUsed = value; }
		}
		
		private string mstrID_ThirdLastUsed;
		[DataMember]
		public string ID_ThirdLastUsed
		{
		    get { return mstrID_ThirdLastUsed; }
		    set { mstrID_ThirdLastUsed = value; }
		}
		
		private string mstrID_SubFamilyThirdLastUsed;
		[DataMember]
		public string ID_SubFamilyThirdLastUsed
		{
		    get { return mstrID_SubFamilyThirdLastUsed; }
		    set { mstrID_SubFamilyThirdLastUsed = value; }
		}
		
		/// <summary>
		/// The class attaches no meaning to the byte values it stores, so the mapping from codes to
		/// states lives entirely in the code that sets and reads them.
		/// </summary>
		private byte mstrStatusForBilling;
		[DataMember]
		public byte StatusForBilling
		{
		    get { return mstrStatusForBilling; }
		    set { mstrStatusForBilling = value; }
		}
		
		/// <summary>
		/// Stored as a byte, not as System.DayOfWeek. Any conversion between the two happens
		/// outside this class.
		/// </summary>
		private byte mstrReportFirstDayOfWeek;
		[DataMember]
		public byte ReportFirstDayOfWeek
		{
		    get { return mstrReportFirstDayOfWeek; }
		    set { mstrReportFirstDayOfWeek = value; }
		}
		
		private string mstrID_PReportListLastUsed;
		[DataMember]
		public string ID_PReportListLastUsed
		{
		    get { return mstrID_PReportListLastUsed; }
		    set { mstrID_PReportListLastUsed = value; }
		}
		
		private string mstrID_GraphLastUsed;
		[DataMember]
		public string ID_GraphLastUsed
		{
		    get { return mstrID_GraphLastUsed; }
		    set { mstrID_GraphLastUsed = value; }
		}
		
		/// <summary>
		/// Default is zero when never assigned, and also when the member is missing from incoming
		/// serialized data.
		/// </summary>
		private byte mstrTimeShowingMode;
		[DataMember]
		public byte TimeShowingMode
		{
		    get { return mstrTimeShowingMode; }
		    set { mstrTimeShowingMode = value; }
		}
		
		/// <summary>
		/// Colors are kept as text and never parsed here. Malformed text is stored and serialized
		/// like any other string, and only the consuming code interprets it.
		/// </summary>
		private string mstrApplicationBackColor;
		[DataMember]
		public string ApplicationBackColor
		{
		    get { return mstrApplicationBackColor; }
		    set { mstrApplicationBackColor = value; }
		}
		
		private string mstrApplicationFontColor;
		[DataMember]
		public string ApplicationFontColor
		{
		    get { return mstrApplicationFontColor; }
		    set { mstrApplicationFontColor = value; }
		}
		
		private string mstrControlsBackColor;
		[DataMember]
		public string ControlsBackColor
		{
		    get { return mstrControlsBackColor; }
		    set { mstrControlsBackColor = value; }
		}
		
		private string mstrControlsFontColor;
		[DataMember]
		public string ControlsFontColor
		{
		    get { return mstrControlsFontColor; }
		    set { mstrControlsFontColor = value; }
		}
		
		/// <summary>
		/// Another byte code with no meaning or range check attached here; zero is the default.
		/// </summary>
		private byte mstrWidgetPeriodShowed;
		[DataMember]
		public byte WidgetPeriodShowed
		{
		    get { return mstrWidgetPeriodShowed; }
		    set { mstrWidgetPeriodShowed = value; }
		}
		
		/// <summary>
		/// Same rules as the other period pairs: the two ends are independent and both default to
		/// DateTime.MinValue.
		/// </summary>
		private DateTime mstrCalendarSinistersPeriodBegin;
		[DataMember]
		public DateTime CalendarSinistersPeriodBegin
		{
		    get { return mstrCalendarSinistersPeriodBegin; }
		    set { mstrCalendarSinistersPeriodBegin = value; }
		}
		
		private DateTime mstrCalendarSinistersPeriodEnd;
		[DataMember]
		public DateTime CalendarSinistersPeriodEnd
		{
		    get { return mstrCalendarSinistersPeriodEnd; }
		    set { mstrCalendarSinistersPeriodEnd = value; }
		}
		
		/// <summary>
		/// Flags are false on a new instance. They are also false after deserialization when the
		/// member is absent from the data, because the field is then left at its zero-initialized
		/// value.
		/// </summary>
		private bool mstrWidgetKmAlertVisibility;
		[DataMember]
		public bool WidgetKmAlertVisibility
		{
		    get { return mstrWidgetKmAlertVisibility; }
		    set { mstrWidgetKmAlertVisibility = value; }
		}
		
		private bool mstrWidgetTimeAlertVisibility;
		[DataMember]
		public bool WidgetTimeAlertVisibility
		{
		    get { return mstrWidgetTimeAlertVisibility; }
		    set { mstrWidgetTimeAlertVisibility = value; }
		}
		
		private bool mstrWidgetKmAndTimeVisibility;
		[DataMember]
		public bool WidgetKmAndTimeVisibility
		{
		    get { return mstrWidgetKmAndTimeVisibility; }
		    set { mstrWidgetKmAndTimeVisibility = value; }
		}
		
		private bool mstrWidgetMessagesAlertsVisibility;
		[DataMember]
		public bool WidgetMessagesAlertsVisibility
		{
		    get { return mstrWidgetMessagesAlertsVisibility; }
		    set { mstrWidgetMessagesAlertsVisibility = value; }
		}
		
		private bool mstrWidgetHourVisibility;
		[DataMember]
		public bool WidgetHourVisibility
		{
		    get { return mstrWidgetHourVisibility; }
		    set { mstrWidgetHourVisibility = value; }
		}
		
		/// <summary>
		/// Both identifiers are independent strings. Nothing here ties the mechanician to the
		/// mechanician group, so they can disagree.
		/// </summary>
		private string mstrID_Mechanician;
		[DataMember]
		public string ID_Mechanician
		{
		    get { return mstrID_Mechanician; }
		    set { mstrID_Mechanician = value; }
		}
		
		private string mstrID_MechanicianGroup;
		[DataMember]
		public string ID_MechanicianGroup
		{
		    get { return mstrID_MechanicianGroup; }
		    set { mstrID_MechanicianGroup = value; }
		}
		
		/// <summary>
		/// A plain flag; setting it triggers nothing in this class.
		/// </summary>
		private bool mstrSwitchWorkshopActive;
		[DataMember]
		public bool SwitchWorkshopActive
		{
		    get { return mstrSwitchWorkshopActive; }
		    set { mstrSwitchWorkshopActive = value; }
		}
		
		/// <summary>
		/// Byte code defaulting to zero; this class does not interpret the value.
		/// </summary>
		private byte mstrCalendarDisplayMode;
		[DataMember]
		public byte CalendarDisplayMode
		{
		    get { return mstrCalendarDisplayMode; }
		    set { mstrCalendarDisplayMode = value; }
		}
		
		/// <summary>
		/// The getter returns the same array instance the setter stored, so changing its elements
		/// through either reference changes this object's data. A caller needing an independent
		/// copy must clone it. Null is allowed, and the serializer writes the bytes as base64 text.
		/// </summary>
		private byte[] mstrSettings;
		[DataMember]
		public byte[] Settings
		{
		    get { return mstrSettings; }
		    set { mstrSettings = value; }
		}
		
		/// <summary>
		/// Four parallel strings, one for each group that also has LastUsed identifier fields
		/// above. Each is set separately, and nothing keeps them consistent with those fields.
		/// </summary>
		private string mstrSelectedMaterialMotor;
		[DataMember]
		public string SelectedMaterialMotor
		{
		    get { return mstrSelectedMaterialMotor; }
		    set { mstrSelectedMaterialMotor = value; }
		}
		
		private string mstrSelectedMaterialTow;
		[DataMember]
		public string SelectedMaterialTow
		{
		    get { return mstrSelectedMaterialTow; }
		    set { mstrSelectedMaterialTow = value; }
		}
		
		private string mstrSelectedMaterialChassis;
		[DataMember]
		public string SelectedMaterialChassis
		{
		    get { return mstrSelectedMaterialChassis; }
		    set { mstrSelectedMaterialChassis = value; }
		}
		
		private string mstrSelectedMaterialOther;
		[DataMember]
		public string SelectedMaterialOther
		{
		    get { return mstrSelectedMaterialOther; }
		    set { mstrSelectedMaterialOther = value; }
		}
		
		/// <summary>
		/// The enterprise and address identifiers are separate values. Nothing checks that the
		/// address belongs to the enterprise.
		/// </summary>
		private string mstrID_F_EnterpriseEstimate;
		[DataMember]
		public string ID_F_EnterpriseEstimate
		{
		    get { return mstrID_F_EnterpriseEstimate; }
		    set { mstrID_F_EnterpriseEstimate = value; }
		}
		
		private string mstrID_F_AddressEnterpriseEstimate;
		[DataMember]
		public string ID_F_AddressEnterpriseEstimate
		{
		    get { return mstrID_F_AddressEnterpriseEstimate; }
		    set { mstrID_F_AddressEnterpriseEstimate = value; }
		}
		
		/// <summary>
		/// The unit of this number is not fixed by this class. Zero is the default, and negative
		/// values are accepted.
		/// </summary>
		private int mstrEstimateValidity;
		[DataMember]
		public int EstimateValidity
		{
		    get { return mstrEstimateValidity; }
		    set { mstrEstimateValidity = value; }
		}
		
		/// <summary>
		/// Free text for both name and phone; the phone number's format is not validated.
		/// </summary>
		private string mstrBusinessResponsibleName;
		[DataMember]
		public string BusinessResponsibleName
		{
		    get { return mstrBusinessResponsibleName; }
		    set { mstrBusinessResponsibleName = value; }
		}
		
		private string mstrBusinessResponsiblePhone;
		[DataMember]
		public string BusinessResponsiblePhone
		{
		    get { return mstrBusinessResponsiblePhone; }
		    set { mstrBusinessResponsiblePhone = value; }
		}
		
		/// <summary>
		/// Workshop and store identifiers are stored independently as strings, defaulting to null.
		/// </summary>
		private string mstrID_F_WorkshopUsed;
		[DataMember]
		public string ID_F_WorkshopUsed
		{
		    get { return mstrID_F_WorkshopUsed; }
		    set { mstrID_F_WorkshopUsed = value; }
		}
		
		private string mstrID_F_StoreUsed;
		[DataMember]
		public string ID_F_StoreUsed
		{
		    get { return mstrID_F_StoreUsed; }
		    set { mstrID_F_StoreUsed = value; }
		}
		
		/// <summary>
		/// These visibility flags follow the same default-false rule as the other widget flags.
		/// </summary>
		private bool mstrWidgetExpenseCurrentMonthVisibility;
		[DataMember]
		public bool WidgetExpenseCurrentMonthVisibility
		{
		    get { return mstrWidgetExpenseCurrentMonthVisibility; }
		    set { mstrWidgetExpenseCurrentMonthVisibility = value; }
		}
		
		private bool mstrWidgetExpenseCumulEndMonthVisibility;
		[DataMember]
		public bool WidgetExpenseCumulEndMonthVisibility
		{
		    get { return mstrWidgetExpenseCumulEndMonthVisibility; }
		    set { mstrWidgetExpenseCumulEndMonthVisibility = value; }
		}
		
		private bool mstrWidgetArticleOrderAlertVisibility;
		[DataMember]
		public bool WidgetArticleOrderAlertVisibility
		{
		    get { return mstrWidgetArticleOrderAlertVisibility; }
		    set { mstrWidgetArticleOrderAlertVisibility = value; }
		}
		
		/// <summary>
		/// Last data member. A member added after it still serializes alphabetically by name, so
		/// its position here does not affect the wire order.
		/// </summary>
		private bool mstrWidgetHourDateVisibility;
		[DataMember]
		public bool WidgetHourDateVisibility
		{
		    get { return mstrWidgetHourDateVisibility; }
		    set { mstrWidgetHourDateVisibility = value; }
		}
        /// <summary>
        /// This constructor initializes nothing. DataContractSerializer does not call constructors
        /// or run field initializers when it deserializes, so code added here would run only for
        /// instances created with new, never for ones read from the wire; an OnDeserializing
        /// callback is the hook that runs in that case.
        /// </summary>
        public IParcParamUser()
        {

        }
	}
}
