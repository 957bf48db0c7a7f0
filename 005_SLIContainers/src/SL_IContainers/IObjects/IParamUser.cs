/*
 * Carries one user's profile and preference values through data-contract serialization. Each
 * property is a plain get/set wrapper over a private field and is marked [DataMember], so the
 * serializer writes and reads every value under the property's own name inside the namespace
 * declared on the class. No property validates, copies or derives anything, so ranges and meanings
 * are left to whoever fills the object. The two methods at the end hold the only logic. Both split
 * ActiveDirectoryLogin on ';' and pick one piece, returning an empty string when the value is
 * null, empty or has too few pieces.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Runtime.Serialization;

namespace SL_IContainers.IObjects
{
    /// <summary>
    /// Main User Parameters
    /// </summary>
    [DataContract(Namespace="SL_IContainers.IObjects",Name="IParamUser")] 
    public class IParamUser
    {
        //Serialized
        #region Serialized

            #region PkId

            private string _pkId;

            /// <summary>
            /// Key Id
            /// </summary>
            [DataMember]
            public string PkId
            {
                // The accessors pass the field straight through, so a null or empty key is stored
                // and serialized exactly as given.
                get { return _pkId; }
                set { _pkId = value; }
            } 
            #endregion

            #region UserName

            /// <summary>
            /// Held as any string, including null; nothing here trims it or checks it against the
            /// key or the login values.
            /// </summary>
            private string _userName;

            /// <summary>
            /// User name
            /// </summary>
            [DataMember]
            public string UserName
            {
                get { return _userName; }
                set { _userName = value; }
            }
            #endregion

            #region ActiveDirectoryLogin

            /// <summary>
            /// Raw combined value that GetADUserDomain and GetADUserLogin parse by splitting on
            /// ';'. For example, "DOMAIN;login" gives "DOMAIN" and "login". The setter stores
            /// whatever it receives without checking the format.
            /// </summary>
            private string _activeDirectoryLogin;

            /// <summary>
            /// Active Directory Registered Login ( [0]=domain|[1]=login )
            /// </summary>
            [DataMember]
            public string ActiveDirectoryLogin
            {
                get { return _activeDirectoryLogin; }
                set { _activeDirectoryLogin = value; }
            }
            #endregion

            #region Language

            /// <summary>
            /// A byte, so any identifier from 0 to 255 fits; this class does not map it to a
            /// culture or check that it exists.
            /// </summary>
            private byte _language;

            /// <summary>
            /// Id language
            /// </summary>
            [DataMember]
            public byte Language
            {
                get { return _language; }
                set { _language = value; }
            }
            #endregion

            #region Initial

            /// <summary>
            /// Free string with no length or format rule applied here.
            /// </summary>
            private string _initial;

            /// <summary>
            /// Login
            /// </summary>
            [DataMember]
            public string Initial
            {
                get { return _initial; }
                set { _initial = value; }
            }
            #endregion

            #region Settings

            /// <summary>
            /// The property hands out and takes in this exact array reference. A caller that
            /// changes elements after reading Settings changes this object's data too, and the
            /// bytes are serialized as one opaque blob.
            /// </summary>
            private byte[] _settings;

            /// <summary>
            /// Binary settings array
            /// </summary>
            [DataMember]
            public byte[] Settings
            {
                get { return _settings; }
                set { _settings = value; }
            }
            #endregion

            #region ExploitOffsetFirstMonthYear

            /// <summary>
            /// Stored unchecked, so any byte value, including 0 or values above 12, is kept and
            /// serialized as given; this class does not apply it to any date.
            /// </summary>
            private byte _exploitOffsetFirstMonthYear;

            /// <summary>
            /// New first month of the year
            /// </summary>
            [DataMember]
            public byte ExploitOffsetFirstMonthYear
            {
                get { return _exploitOffsetFirstMonthYear; }
                set { _exploitOffsetFirstMonthYear = value; }
            }
            #endregion

            #region ExploitSelectedWorkingDay

            /// <summary>
            /// Defaults to DateTime.MinValue until assigned, and that default is what gets
            /// serialized for a user whose day was never set.
            /// </summary>
            private DateTime _exploitSelectedWorkingDay;

            /// <summary>
            /// Selected Working Day
            /// </summary>
            [DataMember]
            public DateTime ExploitSelectedWorkingDay
            {
                get { return _exploitSelectedWorkingDay; }
                set { _exploitSelectedWorkingDay = value; }
            }

            #endregion

            #region ExploitSelectedPeriod

            /// <summary>
            /// Unchecked byte code; nothing here restricts it to a set of period values.
            /// </summary>
            private byte _exploitSelectedPeriod;

            /// <summary>
            /// Selected period by default
            /// </summary>
            [DataMember]
            public byte ExploitSelectedPeriod
            {
                get { return _exploitSelectedPeriod; }
                set { _exploitSelectedPeriod = value; }
            }
            #endregion

            #region HourMinuteDecimal

            /// <summary>
            /// Defaults to false when never assigned, and false is then what the serializer writes.
            /// </summary>
            private bool _hourMinuteDecimal;

            /// <summary>
            /// Time display toggle
            /// </summary>
            [DataMember]
            public bool HourMinuteDecimal
            {
                get { return _hourMinuteDecimal; }
                set { _hourMinuteDecimal = value; }
            }
            #endregion

            #region InterfaceBackcolor

            /// <summary>
            /// This and the other Interface colour fields are plain ints; the class does not split
            /// them into colour components or validate them.
            /// </summary>
            private int _interfaceBackcolor;

            /// <summary>
            /// Interface backcolor
            /// </summary>
            [DataMember]
            public int InterfaceBackcolor
            {
                get { return _interfaceBackcolor; }
                set { _interfaceBackcolor = value; }
            }
            #endregion

            #region InterfaceForeColor

            private int _interfaceForeColor;

            /// <summary>
            /// Foreground color
            /// </summary>
            [DataMember]
            public int InterfaceForeColor
            {
                get { return _interfaceForeColor; }
                set { _interfaceForeColor = value; }
            }
            #endregion

            #region InterfaceControlBackColor

            private int _interfaceControlBackColor;

            /// <summary>
            /// Background color
            /// </summary>
            [DataMember]
            public int InterfaceControlBackColor
            {
                get { return _interfaceControlBackColor; }
                set { _interfaceControlBackColor = value; }
            }
            #endregion

            #region ExploitIDToolbarModeDrawing

            /// <summary>
            /// Arbitrary int identifier; no lookup or range check happens here.
            /// </summary>
            private int _exploitIDToolbarModeDrawing;

            /// <summary>
            /// Default View Mode tracking time
            /// </summary>
            [DataMember]
            public int ExploitIDToolbarModeDrawing
            {
                get { return _exploitIDToolbarModeDrawing; }
                set { _exploitIDToolbarModeDrawing = value; }
            }
            #endregion

            #region GotoHistoryAutoConnect

            /// <summary>
            /// Defaults to false, so a freshly built object does not ask for automatic connection.
            /// </summary>
            private bool _gotoHistoryAutoConnect;

            /// <summary>
            /// Connect automatically to the History
            /// </summary>
            [DataMember]
            public bool GotoHistoryAutoConnect
            {
                get { return _gotoHistoryAutoConnect; }
                set { _gotoHistoryAutoConnect = value; }
            }
            #endregion

            #region Widgets

            /// <summary>
            /// Same sharing rule as Settings: the stored reference is returned and replaced as is,
            /// with no defensive copy in either direction.
            /// </summary>
            private byte[] _widgets;

            /// <summary>
            /// Binary widget array
            /// </summary>
            [DataMember]
            public byte[] Widgets
            {
                get { return _widgets; }
                set { _widgets = value; }
            }
            #endregion

            #region UserImg

            /// <summary>
            /// Image bytes are kept as one opaque array reference; a null value is allowed and is
            /// serialized as null.
            /// </summary>
            private byte[] _userImg;

            /// <summary>
            /// User image
            /// </summary>
            [DataMember]
            public byte[] UserImg
            {
                get { return _userImg; }
                set { _userImg = value; }
            }
            #endregion

            #region Telephone

            /// <summary>
            /// Stored as entered, with no phone number format check.
            /// </summary>
            private string _telephone;

            /// <summary>
            /// Phone
            /// </summary>
            [DataMember]
            public string Telephone
            {
                get { return _telephone; }
                set { _telephone = value; }
            }
            #endregion

            #region EMail

            /// <summary>
            /// Stored as entered; this class does not check the address syntax.
            /// </summary>
            private string _eMail;

            /// <summary>
            /// E-mail
            /// </summary>
            [DataMember]
            public string EMail
            {
                get { return _eMail; }
                set { _eMail = value; }
            }
            #endregion


            #region InterfaceControlForeColor

            /// <summary>
            /// Sits apart from the other colour fields, but placement does not matter to the wire
            /// format: DataContractSerializer orders members without an explicit Order
            /// alphabetically.
            /// </summary>
            private int _interfaceControlForeColor;

            /// <summary>
            /// Foreground color ControlBackColor
            /// </summary>
            [DataMember]
            public int InterfaceControlForeColor
            {
                get { return _interfaceControlForeColor; }
                set { _interfaceControlForeColor = value; }
            }
            #endregion


            #region FilesDownloadDefaultPath

            /// <summary>
            /// These path properties hold raw strings; nothing here normalizes separators, checks
            /// that a folder exists or rejects null.
            /// </summary>
            private string _filesDownloadDefaultPath;

            /// <summary>
            /// Path to download
            /// </summary>
            [DataMember]
            public string FilesDownloadDefaultPath
            {
                get { return _filesDownloadDefaultPath; }
                set { _filesDownloadDefaultPath = value; }
            }
            #endregion

            #region AutoImportRootPath

            /// <summary>
            /// Kept separate from AutoExportRootPath, so import and export roots can point to
            /// different folders or be left null independently.
            /// </summary>
            private string _autoImportRootPath;

            /// <summary>
            /// Downloads files automatic Root Path
            /// </summary>
            [DataMember]
            public string AutoImportRootPath
            {
                get { return _autoImportRootPath; }
                set { _autoImportRootPath = value; }
            }
            #endregion

            #region AutoExportRootPath

            private string _autoExportRootPath;

            /// <summary>
            /// Path to auto export files
            /// </summary>
            [DataMember]
            public string AutoExportRootPath
            {
                get { return _autoExportRootPath; }
                set { _autoExportRootPath = value; }
            }

            #endregion

            #region Export1BRootPath

            /// <summary>
            /// Same raw-string rule as the other root paths; the digits in the name are part of the
            /// serialized member name.
            /// </summary>
            private string _export1BRootPath;

            /// <summary>
            /// Path to export 1B
            /// </summary>
            [DataMember]
            public string Export1BRootPath
            {
                get { return _export1BRootPath; }
                set { _export1BRootPath = value; }
            }

            #endregion

            #region PosSpliterReports

            /// <summary>
            /// Plain int positions with no bounds, so negative or oversized values are stored and
            /// restored unchanged.
            /// </summary>
            private int _posSpliterReports;

            /// <summary>
            /// "Reports" Splitter position
            /// </summary>
            [DataMember]
            public int PosSpliterReports
            {
                get { return _posSpliterReports; }
                set { _posSpliterReports = value; }
            }
            #endregion

            #region PosSpliterGraphs

            private int _posSpliterGraphs;

            /// <summary>
            /// "Graphs" Splitter position
            /// </summary>
            [DataMember]
            public int PosSpliterGraphs
            {
                get { return _posSpliterGraphs; }
                set { _posSpliterGraphs = value; }
            }
            #endregion

            #region ID_P_ReportList_LastUsed

            /// <summary>
            /// Identifier kept as a string, so an empty or null value means nothing was recorded;
            /// no parsing happens here.
            /// </summary>
            private string _iD_P_ReportList_LastUsed;

            /// <summary>
            /// "Report" Selected Item History
            /// </summary>
            [DataMember]
            public string ID_P_ReportList_LastUsed
            {
                get { return _iD_P_ReportList_LastUsed; }
                set { _iD_P_ReportList_LastUsed = value; }
            }
            #endregion

            #region ID_T_Graph_LastUsed

            private string _iD_T_Graph_LastUsed;

            /// <summary>
            /// "Graph" Selected Item History
            /// </summary>
            [DataMember]
            public string ID_T_Graph_LastUsed
            {
                get { return _iD_T_Graph_LastUsed; }
                set { _iD_T_Graph_LastUsed = value; }
            }
            #endregion

            #region ParametersArray

            /// <summary>
            /// Another opaque byte array reference shared with callers; its layout is not
            /// interpreted by this class.
            /// </summary>
            private byte[] _parametersArray;

            /// <summary>
            /// List of free access parameters is transfered
            /// </summary>
            [DataMember]
            public byte[] ParametersArray
            {
                get { return _parametersArray; }
                set { _parametersArray = value; }
            }

            #endregion

            #region ExportWageRootPath

            private string _exportWageRootPath;

            /// <summary>
            /// Path to export wage
            /// </summary>
            [DataMember]
            public string ExportWageRootPath
            {
                get { return _exportWageRootPath; }
                set { _exportWageRootPath = value; }
            }

            #endregion

            #region FilterDrivingDurationDay

            /// <summary>
            /// Int with no unit conversion or range check applied here.
            /// </summary>
            private int _filterDrivingDurationDay;

            /// <summary>
            /// Driving time filter by day
            /// </summary>
            [DataMember]
            public int FilterDrivingDurationDay
            {
                get { return _filterDrivingDurationDay; }
                set { _filterDrivingDurationDay = value; }
            } 
            #endregion

            #region ShowingColumnsInfringements

            /// <summary>
            /// The column list is held as a single string; its internal format is not parsed in
            /// this class.
            /// </summary>
            private string _showingColumnsInfringements;

            /// <summary>
            /// Display infringement grid columns
            /// </summary>
            [DataMember]
            public string ShowingColumnsInfringements
            {
                get { return _showingColumnsInfringements; }
                set { _showingColumnsInfringements = value; }
            }

            #endregion

            #region ActiveDirectoryGroup

            /// <summary>
            /// Stored independently of ActiveDirectoryLogin; neither the getters nor the split
            /// methods read this value.
            /// </summary>
            private string _activeDirectoryGroup;

            /// <summary>
            /// Active Directory matching group
            /// </summary>
            [DataMember]
            public string ActiveDirectoryGroup
            {
                get { return _activeDirectoryGroup; }
                set { _activeDirectoryGroup = value; }
            }
            #endregion

            #region ExploitStartHourDisplayDay

            /// <summary>
            /// The property name begins with an underscore, and since DataMember sets no Name, the
            /// serialized member is "_ExploitStartHourDisplayDay". Renaming the property changes
            /// the wire name and breaks reading data written under the old name. Values outside the
            /// documented table are stored unchecked.
            /// </summary>
            private int __exploitStartHourDisplayDay;

            /// <summary>
            /// Start time for "Day" period
            /// <pra>
            /// "
            /// - 0 = 00:00 à 23:59
            /// - 1 = 23:00 à 22:59
            /// - 2 = 22:00 à 21:59
            /// - 3 = 21:00 à 20:59
            /// "
            /// </pra>
            /// </summary>
            [DataMember]
            public int _ExploitStartHourDisplayDay
            {
                get { return __exploitStartHourDisplayDay; }
                set { __exploitStartHourDisplayDay = value; }
            }
            #endregion

            #region ExportMDTPRootPath

            /// <summary>
            /// Same naming rule: the leading underscore of the property is part of the serialized
            /// member name.
            /// </summary>
            private string __exportMDTPRootPath;

            /// <summary>
            /// Path to export MDTP
            /// </summary>
            [DataMember]
            public string _ExportMDTPRootPath
            {
                get { return __exportMDTPRootPath; }
                set { __exportMDTPRootPath = value; }
            }
            #endregion

            #region ExportMDTPOthertimes
            /// <summary>
            /// Defaults to false; the MDTP flags are independent booleans, and nothing here makes
            /// one depend on another.
            /// </summary>
            private bool __exportMDTPOthertimes;

            /// <summary>
            /// MDTP import option 'Day structure' checkbox state
            /// </summary>
            [DataMember]
            public bool _ExportMDTPOthertimes
            {
                get { return __exportMDTPOthertimes; }
                set { __exportMDTPOthertimes = value; }
            }
            #endregion

            #region ExportMDTPLocalization
            private bool __exportMDTPLocalization;

            /// <summary>
            /// MDTP import option 'of which localization' checkbox state
            /// </summary>
            [DataMember]
            public bool _ExportMDTPLocalization
            {
                get { return __exportMDTPLocalization; }
                set { __exportMDTPLocalization = value; }
            }
            #endregion

            #region ExportMDTPCompress

            /// <summary>
            /// Like its neighbours, this flag is only stored and serialized; no export logic reads
            /// it in this class.
            /// </summary>
            private bool __exportMDTPCompress;

            /// <summary>
            /// MDTP option 'compress' checkbox state
            /// </summary>
            [DataMember]
            public bool _ExportMDTPCompress
            {
                get { return __exportMDTPCompress; }
                set { __exportMDTPCompress = value; }
            }
            #endregion

        #endregion //Serialized

        /// <summary>
        /// Returns the second ';'-separated piece of ActiveDirectoryLogin, or an empty string when
        /// there is none. For example, "DOMAIN;login" gives "login", "DOMAIN" gives "", and "A;B;C"
        /// gives "B", with any further pieces ignored.
        /// </summary>
        public string GetADUserLogin()
        {
            // Starts as empty so every path that does not find a second piece returns "" rather
            // than null.
            string m_string_ADUserLogin = string.Empty;

            string[] m_array_ADUserLogin = null;

            try
            {
                // Null and empty values skip the split entirely and leave the result empty.
                if (!string.IsNullOrEmpty(this.ActiveDirectoryLogin))
                {
                    // Split keeps empty pieces, so "DOMAIN;" yields an array of two with an empty
                    // second piece, and the method returns "".
                    m_array_ADUserLogin = this.ActiveDirectoryLogin.Split(new char[] { ';' });

                    // Length must exceed 1 because the login is at index 1; a value without ';'
                    // splits into a single piece and falls through.
                    if (m_array_ADUserLogin != null && m_array_ADUserLogin.Length > 1)
                    {
                        m_string_ADUserLogin = m_array_ADUserLogin[1];
                    }
                }
            }
            catch (Exception ex)
            {
                // On any exception the declaring type, method name, message and stack trace are
                // passed to LogsTool.New, and the method then goes on to return the result
                // assigned so far.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }

            return m_string_ADUserLogin;
        }

        /// <summary>
        /// Returns the first ';'-separated piece of ActiveDirectoryLogin, or an empty string for a
        /// null or empty value. "DOMAIN;login" gives "DOMAIN", while a value with no ';' such as
        /// "login" is returned whole.
        /// </summary>
        public string GetADUserDomain()
        {
            string m_string_ADUserDomain = string.Empty;

            string[] m_array_ADUserLogin = null;

            try
            {
                if (!string.IsNullOrEmpty(this.ActiveDirectoryLogin))
                {
                    m_array_ADUserLogin = this.ActiveDirectoryLogin.Split(new char[] { ';' });

                    // For a non-empty string Split returns at least one piece, so this test passes
                    // whenever the value is non-empty. ";login" therefore returns the empty first
                    // piece.
                    if (m_array_ADUserLogin != null && m_array_ADUserLogin.Length > 0)
                    {
                        m_string_ADUserDomain = m_array_ADUserLogin[0];
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the same way as GetADUserLogin; the empty initial value is returned when no
                // piece was assigned.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
            }

            return m_string_ADUserDomain;
        }
    }
}
