-- Parameter database (SOLIDPARAM): databases, versions, logins, users, hosts; seed for the start.
CREATE SCHEMA dbo;

CREATE FUNCTION public.bool_eq_int(boolean, integer) RETURNS boolean AS 'SELECT $1 = ($2 <> 0)' LANGUAGE sql IMMUTABLE;
CREATE FUNCTION public.bool_ne_int(boolean, integer) RETURNS boolean AS 'SELECT $1 <> ($2 <> 0)' LANGUAGE sql IMMUTABLE;
CREATE OPERATOR public.= (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.bool_eq_int, NEGATOR = OPERATOR(public.<>));
CREATE OPERATOR public.<> (LEFTARG = boolean, RIGHTARG = integer, FUNCTION = public.bool_ne_int, NEGATOR = OPERATOR(public.=));

-- text compares without case, as under SQL Server's usual collation (=, LIKE, ORDER BY, keys): the text columns are
-- citext, and REPLACE keeps a citext column citext (the lookups compare a column stripped of its punctuation)
CREATE EXTENSION citext SCHEMA public;
CREATE FUNCTION public.replace(citext, text, text) RETURNS citext AS 'SELECT public.replace($1, $2::citext, $3::citext)::citext' LANGUAGE sql IMMUTABLE;

CREATE TABLE dbo.F_ConnectionHost (
    PK_CH citext NOT NULL PRIMARY KEY,
    ID_F_Host citext,
    ID_F_Database citext,
    CreationTimeStamp timestamp
);

CREATE TABLE dbo.F_Database (
    PK_Dt citext NOT NULL PRIMARY KEY,
    ShortName citext,
    LongName citext,
    Server citext,
    WindowsAuthentication boolean,
    UserName citext,
    Password citext,
    SharedPath citext,
    CompletePath citext
);

CREATE TABLE dbo.F_GroupUsers (
    PK_FGU citext NOT NULL PRIMARY KEY,
    Pswd citext,
    Profile bigint,
    Settings bytea,
    Widgets bytea,
    GroupName citext,
    Language smallint,
    ID_F_Database citext,
    ID_F_Environnement citext,
    ParcProfile citext,
    SolidProfile citext
);

CREATE TABLE dbo.F_Host (
    PK_Th citext NOT NULL PRIMARY KEY,
    PCName citext,
    ShowInterface boolean,
    AutoCalibration boolean,
    BOLID boolean,
    SaveBmpCentre boolean,
    DiskBeginsAfterBreak boolean,
    CompleteDiskImage boolean,
    InvertScan boolean,
    ScanThreshold integer,
    xp1 integer,
    yp1 integer,
    xs1 integer,
    ys1 integer,
    x1 integer,
    y1 integer,
    x2 integer,
    y2 integer,
    x3 integer,
    y3 integer,
    x4 integer,
    y4 integer,
    x5 integer,
    y5 integer,
    x6 integer,
    y6 integer,
    ALow1 integer,
    AHigh1 integer,
    ALow2 integer,
    AHigh2 integer,
    ALow3 integer,
    AHigh3 integer,
    ALow4 integer,
    AHigh4 integer,
    ALow5 integer,
    AHigh5 integer,
    ALow6 integer,
    AHigh6 integer,
    ALow7 integer,
    AHigh7 integer,
    ALow8 integer,
    AHigh8 integer,
    ALow9 integer,
    AHigh9 integer,
    ALow10 integer,
    AHigh10 integer,
    DBoxPort smallint,
    DBoxSpeed integer,
    DBoxTypeDownload smallint,
    DBoxLanguage smallint,
    DBoxOption1 smallint,
    DBoxOption2 smallint,
    DBoxOption3 smallint,
    DBoxOption4 smallint,
    DBoxOption5 smallint,
    DBoxKeepData smallint,
    DKeyName citext,
    OptacKeyName citext,
    ID_PK_Lg citext,
    Path1B citext,
    PathMDTP citext,
    KeepDataInDBox boolean,
    KeepDataInDKey boolean,
    KeepDataInOptac boolean,
    KeepDataIn1B boolean,
    KeepDataInMDTP boolean,
    SolidScanUsed boolean,
    SolidScanIndex integer,
    ID_PK_LgParc citext,
    PCSCReadersUsed citext,
    MainWindowState smallint,
    SolidScanUsedParc boolean,
    SolidScanIndexParc integer,
    WindowSize citext
);

CREATE TABLE dbo.F_Login (
    PK_Lg citext NOT NULL PRIMARY KEY,
    ID_F_ParamUser citext,
    Pswd citext,
    Profile bigint,
    ID_F_Database citext,
    ID_F_GroupUsers citext,
    ID_FP_Person citext,
    ID_FE_Enterprise citext,
    ID_FV_Vehicle citext,
    PeriodBegin timestamp,
    PeriodEnd timestamp,
    ID_F_Tour citext,
    SwitchTourActive boolean,
    ID_F_Level citext,
    ID_F_Group citext,
    ID_F_Activity citext,
    ID_F_Environnement citext,
    ParcProfile citext,
    SolidProfile citext,
    Widgets bytea,
    ArchiveShowBegin timestamp,
    ArchiveShowEnd timestamp
);

CREATE TABLE dbo.F_ParamUser (
    PK_Pm citext NOT NULL PRIMARY KEY,
    UserName citext,
    ActiveDirectoryLogin citext,
    Language smallint,
    Initial citext,
    Settings bytea,
    ExploitOffsetFirstMonthYear smallint,
    ExploitSelectedWorkingDay timestamp,
    ExploitSelectedPeriod smallint,
    HourMinuteDecimal boolean,
    InterfaceBackcolor integer,
    InterfaceForeColor integer,
    InterfaceControlBackColor integer,
    ExploitIDToolbarModeDrawing integer,
    GotoHistoryAutoConnect boolean,
    Widgets bytea,
    UserImg bytea,
    Telephone citext,
    EMail citext,
    InterfaceControlForeColor integer,
    FilesDownloadDefaultPath citext,
    AutoImportRootPath citext,
    AutoExportRootPath citext,
    Export1BRootPath citext,
    PosSpliterReports integer,
    PosSpliterGraphs integer,
    ID_P_ReportList_LastUsed citext,
    ID_T_Graph_LastUsed citext,
    ParametersArray bytea,
    ExportWageRootPath citext,
    FilterDrivingDurationDay integer,
    ShowingColumnsInfringements citext,
    ActiveDirectoryGroup citext,
    _ExploitStartHourDisplayDay integer,
    _ExportMDTPRootPath citext,
    _ExportMDTPOthertimes boolean,
    _ExportMDTPLocalization boolean,
    _ExportMDTPCompress boolean
);

CREATE TABLE dbo.F_ParcParamUser (
    PK_PPU citext NOT NULL PRIMARY KEY,
    ID_F_ParamUser citext,
    ApplicationMainPeriodBegin timestamp,
    ApplicationMainPeriodEnd timestamp,
    CalendarAlertPeriodBegin timestamp,
    CalendarAlertPeriodEnd timestamp,
    CalendarSelectedPeriodBegin timestamp,
    CalendarSelectedPeriodEnd timestamp,
    CalendarShowingItems citext,
    ID_DatabaseLastUsed citext,
    ImageDefaultDirectoryPath citext,
    ImageDefaultType integer,
    ID_EnterpriseLastUsed citext,
    ID_DriverLastUsed citext,
    MaterialModelLastUsed smallint,
    ID_GroupLastUsed citext,
    ID_MaterialLastUsed citext,
    ID_MotorLastUsed citext,
    ID_SubFamilyMotorLastUsed citext,
    ID_UnitMotorLastUsed citext,
    ID_TowLastUsed citext,
    ID_SubFamilyTowLastUsed citext,
    ID_UnitTowLastUsed citext,
    ID_ChassisLastUsed citext,
    ID_SubFamilyChassisLastUsed citext,
    ID_UnitChassisLastUsed citext,
    ID_OtherEqLastUsed citext,
    ID_SubFamilyOtherEqLastUsed citext,
    ID_UnitOtherEqLastUsed citext,
    ID_ThirdLastUsed citext,
    ID_SubFamilyThirdLastUsed citext,
    StatusForBilling smallint,
    ReportFirstDayOfWeek smallint,
    ID_PReportListLastUsed citext,
    ID_GraphLastUsed citext,
    TimeShowingMode smallint,
    ApplicationBackColor citext,
    ApplicationFontColor citext,
    ControlsBackColor citext,
    ControlsFontColor citext,
    WidgetPeriodShowed smallint,
    CalendarSinistersPeriodBegin timestamp,
    CalendarSinistersPeriodEnd timestamp,
    WidgetKmAlertVisibility boolean,
    WidgetTimeAlertVisibility boolean,
    WidgetKmAndTimeVisibility boolean,
    WidgetMessagesAlertsVisibility boolean,
    WidgetHourVisibility boolean,
    ID_Mechanician citext,
    ID_MechanicianGroup citext,
    SwitchWorkshopActive boolean,
    CalendarDisplayMode smallint,
    Settings bytea,
    SelectedMaterialMotor citext,
    SelectedMaterialTow citext,
    SelectedMaterialChassis citext,
    SelectedMaterialOther citext,
    ID_F_EnterpriseEstimate citext,
    ID_F_AddressEnterpriseEstimate citext,
    EstimateValidity integer,
    BusinessResponsibleName citext,
    BusinessResponsiblePhone citext,
    ID_F_WorkshopUsed citext,
    ID_F_StoreUsed citext,
    WidgetExpenseCurrentMonthVisibility boolean,
    WidgetExpenseCumulEndMonthVisibility boolean,
    WidgetArticleOrderAlertVisibility boolean,
    WidgetHourDateVisibility boolean
);

CREATE TABLE dbo.F_ReportGroupUsers (
    PK_FRGU citext NOT NULL PRIMARY KEY,
    ID_FRGU_Parent citext,
    ID_F_GroupUsers citext,
    ID_F_Database citext
);

CREATE TABLE dbo.F_SolidScan (
    PK_SS citext NOT NULL PRIMARY KEY,
    ScanIndex integer NOT NULL DEFAULT 0,
    RemoteAdress citext,
    RemotePort citext,
    Parc boolean,
    DateLastUsed timestamp,
    Comment citext
);

CREATE TABLE dbo.P_DescriptionP (
    PK_Desc citext NOT NULL PRIMARY KEY,
    LongName citext,
    Version integer,
    CreationDate timestamp,
    ModificationDate timestamp,
    Integrity citext,
    BackupRootOnServer citext,
    BackupLastDate timestamp,
    BackupDaysAlarm boolean,
    BackupNbDaysAlarm integer,
    BackupAutomatic boolean,
    BackupAutoNbDays integer,
    BackupMaxDBFilesCount integer,
    CanNotUpdateDatabase boolean,
    BackupRootDuplicate citext
);

CREATE TABLE dbo.T_MonitoringUser (
    PK_TMU citext NOT NULL PRIMARY KEY,
    ID_Target citext,
    ID_UserSession citext,
    ID_E_Target citext,
    AudiTimeStamp timestamp
);

COMMENT ON TABLE dbo.F_ConnectionHost IS 'F_ConnectionHost';
COMMENT ON COLUMN dbo.F_ConnectionHost.PK_CH IS 'PK_CH';
COMMENT ON COLUMN dbo.F_ConnectionHost.ID_F_Host IS 'ID_F_Host';
COMMENT ON COLUMN dbo.F_ConnectionHost.ID_F_Database IS 'ID_F_Database';
COMMENT ON COLUMN dbo.F_ConnectionHost.CreationTimeStamp IS 'CreationTimeStamp';
COMMENT ON TABLE dbo.F_Database IS 'F_Database';
COMMENT ON COLUMN dbo.F_Database.PK_Dt IS 'PK_Dt';
COMMENT ON COLUMN dbo.F_Database.ShortName IS 'ShortName';
COMMENT ON COLUMN dbo.F_Database.LongName IS 'LongName';
COMMENT ON COLUMN dbo.F_Database.Server IS 'Server';
COMMENT ON COLUMN dbo.F_Database.WindowsAuthentication IS 'WindowsAuthentication';
COMMENT ON COLUMN dbo.F_Database.UserName IS 'UserName';
COMMENT ON COLUMN dbo.F_Database.Password IS 'Password';
COMMENT ON COLUMN dbo.F_Database.SharedPath IS 'SharedPath';
COMMENT ON COLUMN dbo.F_Database.CompletePath IS 'CompletePath';
COMMENT ON TABLE dbo.F_GroupUsers IS 'F_GroupUsers';
COMMENT ON COLUMN dbo.F_GroupUsers.PK_FGU IS 'PK_FGU';
COMMENT ON COLUMN dbo.F_GroupUsers.Pswd IS 'Pswd';
COMMENT ON COLUMN dbo.F_GroupUsers.Profile IS 'Profile';
COMMENT ON COLUMN dbo.F_GroupUsers.Settings IS 'Settings';
COMMENT ON COLUMN dbo.F_GroupUsers.Widgets IS 'Widgets';
COMMENT ON COLUMN dbo.F_GroupUsers.GroupName IS 'GroupName';
COMMENT ON COLUMN dbo.F_GroupUsers.Language IS 'Language';
COMMENT ON COLUMN dbo.F_GroupUsers.ID_F_Database IS 'ID_F_Database';
COMMENT ON COLUMN dbo.F_GroupUsers.ID_F_Environnement IS 'ID_F_Environnement';
COMMENT ON COLUMN dbo.F_GroupUsers.ParcProfile IS 'ParcProfile';
COMMENT ON COLUMN dbo.F_GroupUsers.SolidProfile IS 'SolidProfile';
COMMENT ON TABLE dbo.F_Host IS 'F_Host';
COMMENT ON COLUMN dbo.F_Host.PK_Th IS 'PK_Th';
COMMENT ON COLUMN dbo.F_Host.PCName IS 'PCName';
COMMENT ON COLUMN dbo.F_Host.ShowInterface IS 'ShowInterface';
COMMENT ON COLUMN dbo.F_Host.AutoCalibration IS 'AutoCalibration';
COMMENT ON COLUMN dbo.F_Host.BOLID IS 'BOLID';
COMMENT ON COLUMN dbo.F_Host.SaveBmpCentre IS 'SaveBmpCentre';
COMMENT ON COLUMN dbo.F_Host.DiskBeginsAfterBreak IS 'DiskBeginsAfterBreak';
COMMENT ON COLUMN dbo.F_Host.CompleteDiskImage IS 'CompleteDiskImage';
COMMENT ON COLUMN dbo.F_Host.InvertScan IS 'InvertScan';
COMMENT ON COLUMN dbo.F_Host.ScanThreshold IS 'ScanThreshold';
COMMENT ON COLUMN dbo.F_Host.xp1 IS 'xp1';
COMMENT ON COLUMN dbo.F_Host.yp1 IS 'yp1';
COMMENT ON COLUMN dbo.F_Host.xs1 IS 'xs1';
COMMENT ON COLUMN dbo.F_Host.ys1 IS 'ys1';
COMMENT ON COLUMN dbo.F_Host.x1 IS 'x1';
COMMENT ON COLUMN dbo.F_Host.y1 IS 'y1';
COMMENT ON COLUMN dbo.F_Host.x2 IS 'x2';
COMMENT ON COLUMN dbo.F_Host.y2 IS 'y2';
COMMENT ON COLUMN dbo.F_Host.x3 IS 'x3';
COMMENT ON COLUMN dbo.F_Host.y3 IS 'y3';
COMMENT ON COLUMN dbo.F_Host.x4 IS 'x4';
COMMENT ON COLUMN dbo.F_Host.y4 IS 'y4';
COMMENT ON COLUMN dbo.F_Host.x5 IS 'x5';
COMMENT ON COLUMN dbo.F_Host.y5 IS 'y5';
COMMENT ON COLUMN dbo.F_Host.x6 IS 'x6';
COMMENT ON COLUMN dbo.F_Host.y6 IS 'y6';
COMMENT ON COLUMN dbo.F_Host.ALow1 IS 'ALow1';
COMMENT ON COLUMN dbo.F_Host.AHigh1 IS 'AHigh1';
COMMENT ON COLUMN dbo.F_Host.ALow2 IS 'ALow2';
COMMENT ON COLUMN dbo.F_Host.AHigh2 IS 'AHigh2';
COMMENT ON COLUMN dbo.F_Host.ALow3 IS 'ALow3';
COMMENT ON COLUMN dbo.F_Host.AHigh3 IS 'AHigh3';
COMMENT ON COLUMN dbo.F_Host.ALow4 IS 'ALow4';
COMMENT ON COLUMN dbo.F_Host.AHigh4 IS 'AHigh4';
COMMENT ON COLUMN dbo.F_Host.ALow5 IS 'ALow5';
COMMENT ON COLUMN dbo.F_Host.AHigh5 IS 'AHigh5';
COMMENT ON COLUMN dbo.F_Host.ALow6 IS 'ALow6';
COMMENT ON COLUMN dbo.F_Host.AHigh6 IS 'AHigh6';
COMMENT ON COLUMN dbo.F_Host.ALow7 IS 'ALow7';
COMMENT ON COLUMN dbo.F_Host.AHigh7 IS 'AHigh7';
COMMENT ON COLUMN dbo.F_Host.ALow8 IS 'ALow8';
COMMENT ON COLUMN dbo.F_Host.AHigh8 IS 'AHigh8';
COMMENT ON COLUMN dbo.F_Host.ALow9 IS 'ALow9';
COMMENT ON COLUMN dbo.F_Host.AHigh9 IS 'AHigh9';
COMMENT ON COLUMN dbo.F_Host.ALow10 IS 'ALow10';
COMMENT ON COLUMN dbo.F_Host.AHigh10 IS 'AHigh10';
COMMENT ON COLUMN dbo.F_Host.DBoxPort IS 'DBoxPort';
COMMENT ON COLUMN dbo.F_Host.DBoxSpeed IS 'DBoxSpeed';
COMMENT ON COLUMN dbo.F_Host.DBoxTypeDownload IS 'DBoxTypeDownload';
COMMENT ON COLUMN dbo.F_Host.DBoxLanguage IS 'DBoxLanguage';
COMMENT ON COLUMN dbo.F_Host.DBoxOption1 IS 'DBoxOption1';
COMMENT ON COLUMN dbo.F_Host.DBoxOption2 IS 'DBoxOption2';
COMMENT ON COLUMN dbo.F_Host.DBoxOption3 IS 'DBoxOption3';
COMMENT ON COLUMN dbo.F_Host.DBoxOption4 IS 'DBoxOption4';
COMMENT ON COLUMN dbo.F_Host.DBoxOption5 IS 'DBoxOption5';
COMMENT ON COLUMN dbo.F_Host.DBoxKeepData IS 'DBoxKeepData';
COMMENT ON COLUMN dbo.F_Host.DKeyName IS 'DKeyName';
COMMENT ON COLUMN dbo.F_Host.OptacKeyName IS 'OptacKeyName';
COMMENT ON COLUMN dbo.F_Host.ID_PK_Lg IS 'ID_PK_Lg';
COMMENT ON COLUMN dbo.F_Host.Path1B IS 'Path1B';
COMMENT ON COLUMN dbo.F_Host.PathMDTP IS 'PathMDTP';
COMMENT ON COLUMN dbo.F_Host.KeepDataInDBox IS 'KeepDataInDBox';
COMMENT ON COLUMN dbo.F_Host.KeepDataInDKey IS 'KeepDataInDKey';
COMMENT ON COLUMN dbo.F_Host.KeepDataInOptac IS 'KeepDataInOptac';
COMMENT ON COLUMN dbo.F_Host.KeepDataIn1B IS 'KeepDataIn1B';
COMMENT ON COLUMN dbo.F_Host.KeepDataInMDTP IS 'KeepDataInMDTP';
COMMENT ON COLUMN dbo.F_Host.SolidScanUsed IS 'SolidScanUsed';
COMMENT ON COLUMN dbo.F_Host.SolidScanIndex IS 'SolidScanIndex';
COMMENT ON COLUMN dbo.F_Host.ID_PK_LgParc IS 'ID_PK_LgParc';
COMMENT ON COLUMN dbo.F_Host.PCSCReadersUsed IS 'PCSCReadersUsed';
COMMENT ON COLUMN dbo.F_Host.MainWindowState IS 'MainWindowState';
COMMENT ON COLUMN dbo.F_Host.SolidScanUsedParc IS 'SolidScanUsedParc';
COMMENT ON COLUMN dbo.F_Host.SolidScanIndexParc IS 'SolidScanIndexParc';
COMMENT ON COLUMN dbo.F_Host.WindowSize IS 'WindowSize';
COMMENT ON TABLE dbo.F_Login IS 'F_Login';
COMMENT ON COLUMN dbo.F_Login.PK_Lg IS 'PK_Lg';
COMMENT ON COLUMN dbo.F_Login.ID_F_ParamUser IS 'ID_F_ParamUser';
COMMENT ON COLUMN dbo.F_Login.Pswd IS 'Pswd';
COMMENT ON COLUMN dbo.F_Login.Profile IS 'Profile';
COMMENT ON COLUMN dbo.F_Login.ID_F_Database IS 'ID_F_Database';
COMMENT ON COLUMN dbo.F_Login.ID_F_GroupUsers IS 'ID_F_GroupUsers';
COMMENT ON COLUMN dbo.F_Login.ID_FP_Person IS 'ID_FP_Person';
COMMENT ON COLUMN dbo.F_Login.ID_FE_Enterprise IS 'ID_FE_Enterprise';
COMMENT ON COLUMN dbo.F_Login.ID_FV_Vehicle IS 'ID_FV_Vehicle';
COMMENT ON COLUMN dbo.F_Login.PeriodBegin IS 'PeriodBegin';
COMMENT ON COLUMN dbo.F_Login.PeriodEnd IS 'PeriodEnd';
COMMENT ON COLUMN dbo.F_Login.ID_F_Tour IS 'ID_F_Tour';
COMMENT ON COLUMN dbo.F_Login.SwitchTourActive IS 'SwitchTourActive';
COMMENT ON COLUMN dbo.F_Login.ID_F_Level IS 'ID_F_Level';
COMMENT ON COLUMN dbo.F_Login.ID_F_Group IS 'ID_F_Group';
COMMENT ON COLUMN dbo.F_Login.ID_F_Activity IS 'ID_F_Activity';
COMMENT ON COLUMN dbo.F_Login.ID_F_Environnement IS 'ID_F_Environnement';
COMMENT ON COLUMN dbo.F_Login.ParcProfile IS 'ParcProfile';
COMMENT ON COLUMN dbo.F_Login.SolidProfile IS 'SolidProfile';
COMMENT ON COLUMN dbo.F_Login.Widgets IS 'Widgets';
COMMENT ON COLUMN dbo.F_Login.ArchiveShowBegin IS 'ArchiveShowBegin';
COMMENT ON COLUMN dbo.F_Login.ArchiveShowEnd IS 'ArchiveShowEnd';
COMMENT ON TABLE dbo.F_ParamUser IS 'F_ParamUser';
COMMENT ON COLUMN dbo.F_ParamUser.PK_Pm IS 'PK_Pm';
COMMENT ON COLUMN dbo.F_ParamUser.UserName IS 'UserName';
COMMENT ON COLUMN dbo.F_ParamUser.ActiveDirectoryLogin IS 'ActiveDirectoryLogin';
COMMENT ON COLUMN dbo.F_ParamUser.Language IS 'Language';
COMMENT ON COLUMN dbo.F_ParamUser.Initial IS 'Initial';
COMMENT ON COLUMN dbo.F_ParamUser.Settings IS 'Settings';
COMMENT ON COLUMN dbo.F_ParamUser.ExploitOffsetFirstMonthYear IS 'ExploitOffsetFirstMonthYear';
COMMENT ON COLUMN dbo.F_ParamUser.ExploitSelectedWorkingDay IS 'ExploitSelectedWorkingDay';
COMMENT ON COLUMN dbo.F_ParamUser.ExploitSelectedPeriod IS 'ExploitSelectedPeriod';
COMMENT ON COLUMN dbo.F_ParamUser.HourMinuteDecimal IS 'HourMinuteDecimal';
COMMENT ON COLUMN dbo.F_ParamUser.InterfaceBackcolor IS 'InterfaceBackcolor';
COMMENT ON COLUMN dbo.F_ParamUser.InterfaceForeColor IS 'InterfaceForeColor';
COMMENT ON COLUMN dbo.F_ParamUser.InterfaceControlBackColor IS 'InterfaceControlBackColor';
COMMENT ON COLUMN dbo.F_ParamUser.ExploitIDToolbarModeDrawing IS 'ExploitIDToolbarModeDrawing';
COMMENT ON COLUMN dbo.F_ParamUser.GotoHistoryAutoConnect IS 'GotoHistoryAutoConnect';
COMMENT ON COLUMN dbo.F_ParamUser.Widgets IS 'Widgets';
COMMENT ON COLUMN dbo.F_ParamUser.UserImg IS 'UserImg';
COMMENT ON COLUMN dbo.F_ParamUser.Telephone IS 'Telephone';
COMMENT ON COLUMN dbo.F_ParamUser.EMail IS 'EMail';
COMMENT ON COLUMN dbo.F_ParamUser.InterfaceControlForeColor IS 'InterfaceControlForeColor';
COMMENT ON COLUMN dbo.F_ParamUser.FilesDownloadDefaultPath IS 'FilesDownloadDefaultPath';
COMMENT ON COLUMN dbo.F_ParamUser.AutoImportRootPath IS 'AutoImportRootPath';
COMMENT ON COLUMN dbo.F_ParamUser.AutoExportRootPath IS 'AutoExportRootPath';
COMMENT ON COLUMN dbo.F_ParamUser.Export1BRootPath IS 'Export1BRootPath';
COMMENT ON COLUMN dbo.F_ParamUser.PosSpliterReports IS 'PosSpliterReports';
COMMENT ON COLUMN dbo.F_ParamUser.PosSpliterGraphs IS 'PosSpliterGraphs';
COMMENT ON COLUMN dbo.F_ParamUser.ID_P_ReportList_LastUsed IS 'ID_P_ReportList_LastUsed';
COMMENT ON COLUMN dbo.F_ParamUser.ID_T_Graph_LastUsed IS 'ID_T_Graph_LastUsed';
COMMENT ON COLUMN dbo.F_ParamUser.ParametersArray IS 'ParametersArray';
COMMENT ON COLUMN dbo.F_ParamUser.ExportWageRootPath IS 'ExportWageRootPath';
COMMENT ON COLUMN dbo.F_ParamUser.FilterDrivingDurationDay IS 'FilterDrivingDurationDay';
COMMENT ON COLUMN dbo.F_ParamUser.ShowingColumnsInfringements IS 'ShowingColumnsInfringements';
COMMENT ON COLUMN dbo.F_ParamUser.ActiveDirectoryGroup IS 'ActiveDirectoryGroup';
COMMENT ON COLUMN dbo.F_ParamUser._ExploitStartHourDisplayDay IS '_ExploitStartHourDisplayDay';
COMMENT ON COLUMN dbo.F_ParamUser._ExportMDTPRootPath IS '_ExportMDTPRootPath';
COMMENT ON COLUMN dbo.F_ParamUser._ExportMDTPOthertimes IS '_ExportMDTPOthertimes';
COMMENT ON COLUMN dbo.F_ParamUser._ExportMDTPLocalization IS '_ExportMDTPLocalization';
COMMENT ON COLUMN dbo.F_ParamUser._ExportMDTPCompress IS '_ExportMDTPCompress';
COMMENT ON TABLE dbo.F_ParcParamUser IS 'F_ParcParamUser';
COMMENT ON COLUMN dbo.F_ParcParamUser.PK_PPU IS 'PK_PPU';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_F_ParamUser IS 'ID_F_ParamUser';
COMMENT ON COLUMN dbo.F_ParcParamUser.ApplicationMainPeriodBegin IS 'ApplicationMainPeriodBegin';
COMMENT ON COLUMN dbo.F_ParcParamUser.ApplicationMainPeriodEnd IS 'ApplicationMainPeriodEnd';
COMMENT ON COLUMN dbo.F_ParcParamUser.CalendarAlertPeriodBegin IS 'CalendarAlertPeriodBegin';
COMMENT ON COLUMN dbo.F_ParcParamUser.CalendarAlertPeriodEnd IS 'CalendarAlertPeriodEnd';
COMMENT ON COLUMN dbo.F_ParcParamUser.CalendarSelectedPeriodBegin IS 'CalendarSelectedPeriodBegin';
COMMENT ON COLUMN dbo.F_ParcParamUser.CalendarSelectedPeriodEnd IS 'CalendarSelectedPeriodEnd';
COMMENT ON COLUMN dbo.F_ParcParamUser.CalendarShowingItems IS 'CalendarShowingItems';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_DatabaseLastUsed IS 'ID_DatabaseLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ImageDefaultDirectoryPath IS 'ImageDefaultDirectoryPath';
COMMENT ON COLUMN dbo.F_ParcParamUser.ImageDefaultType IS 'ImageDefaultType';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_EnterpriseLastUsed IS 'ID_EnterpriseLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_DriverLastUsed IS 'ID_DriverLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.MaterialModelLastUsed IS 'MaterialModelLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_GroupLastUsed IS 'ID_GroupLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_MaterialLastUsed IS 'ID_MaterialLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_MotorLastUsed IS 'ID_MotorLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_SubFamilyMotorLastUsed IS 'ID_SubFamilyMotorLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_UnitMotorLastUsed IS 'ID_UnitMotorLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_TowLastUsed IS 'ID_TowLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_SubFamilyTowLastUsed IS 'ID_SubFamilyTowLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_UnitTowLastUsed IS 'ID_UnitTowLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_ChassisLastUsed IS 'ID_ChassisLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_SubFamilyChassisLastUsed IS 'ID_SubFamilyChassisLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_UnitChassisLastUsed IS 'ID_UnitChassisLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_OtherEqLastUsed IS 'ID_OtherEqLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_SubFamilyOtherEqLastUsed IS 'ID_SubFamilyOtherEqLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_UnitOtherEqLastUsed IS 'ID_UnitOtherEqLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_ThirdLastUsed IS 'ID_ThirdLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_SubFamilyThirdLastUsed IS 'ID_SubFamilyThirdLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.StatusForBilling IS 'StatusForBilling';
COMMENT ON COLUMN dbo.F_ParcParamUser.ReportFirstDayOfWeek IS 'ReportFirstDayOfWeek';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_PReportListLastUsed IS 'ID_PReportListLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_GraphLastUsed IS 'ID_GraphLastUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.TimeShowingMode IS 'TimeShowingMode';
COMMENT ON COLUMN dbo.F_ParcParamUser.ApplicationBackColor IS 'ApplicationBackColor';
COMMENT ON COLUMN dbo.F_ParcParamUser.ApplicationFontColor IS 'ApplicationFontColor';
COMMENT ON COLUMN dbo.F_ParcParamUser.ControlsBackColor IS 'ControlsBackColor';
COMMENT ON COLUMN dbo.F_ParcParamUser.ControlsFontColor IS 'ControlsFontColor';
COMMENT ON COLUMN dbo.F_ParcParamUser.WidgetPeriodShowed IS 'WidgetPeriodShowed';
COMMENT ON COLUMN dbo.F_ParcParamUser.CalendarSinistersPeriodBegin IS 'CalendarSinistersPeriodBegin';
COMMENT ON COLUMN dbo.F_ParcParamUser.CalendarSinistersPeriodEnd IS 'CalendarSinistersPeriodEnd';
COMMENT ON COLUMN dbo.F_ParcParamUser.WidgetKmAlertVisibility IS 'WidgetKmAlertVisibility';
COMMENT ON COLUMN dbo.F_ParcParamUser.WidgetTimeAlertVisibility IS 'WidgetTimeAlertVisibility';
COMMENT ON COLUMN dbo.F_ParcParamUser.WidgetKmAndTimeVisibility IS 'WidgetKmAndTimeVisibility';
COMMENT ON COLUMN dbo.F_ParcParamUser.WidgetMessagesAlertsVisibility IS 'WidgetMessagesAlertsVisibility';
COMMENT ON COLUMN dbo.F_ParcParamUser.WidgetHourVisibility IS 'WidgetHourVisibility';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_Mechanician IS 'ID_Mechanician';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_MechanicianGroup IS 'ID_MechanicianGroup';
COMMENT ON COLUMN dbo.F_ParcParamUser.SwitchWorkshopActive IS 'SwitchWorkshopActive';
COMMENT ON COLUMN dbo.F_ParcParamUser.CalendarDisplayMode IS 'CalendarDisplayMode';
COMMENT ON COLUMN dbo.F_ParcParamUser.Settings IS 'Settings';
COMMENT ON COLUMN dbo.F_ParcParamUser.SelectedMaterialMotor IS 'SelectedMaterialMotor';
COMMENT ON COLUMN dbo.F_ParcParamUser.SelectedMaterialTow IS 'SelectedMaterialTow';
COMMENT ON COLUMN dbo.F_ParcParamUser.SelectedMaterialChassis IS 'SelectedMaterialChassis';
COMMENT ON COLUMN dbo.F_ParcParamUser.SelectedMaterialOther IS 'SelectedMaterialOther';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_F_EnterpriseEstimate IS 'ID_F_EnterpriseEstimate';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_F_AddressEnterpriseEstimate IS 'ID_F_AddressEnterpriseEstimate';
COMMENT ON COLUMN dbo.F_ParcParamUser.EstimateValidity IS 'EstimateValidity';
COMMENT ON COLUMN dbo.F_ParcParamUser.BusinessResponsibleName IS 'BusinessResponsibleName';
COMMENT ON COLUMN dbo.F_ParcParamUser.BusinessResponsiblePhone IS 'BusinessResponsiblePhone';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_F_WorkshopUsed IS 'ID_F_WorkshopUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.ID_F_StoreUsed IS 'ID_F_StoreUsed';
COMMENT ON COLUMN dbo.F_ParcParamUser.WidgetExpenseCurrentMonthVisibility IS 'WidgetExpenseCurrentMonthVisibility';
COMMENT ON COLUMN dbo.F_ParcParamUser.WidgetExpenseCumulEndMonthVisibility IS 'WidgetExpenseCumulEndMonthVisibility';
COMMENT ON COLUMN dbo.F_ParcParamUser.WidgetArticleOrderAlertVisibility IS 'WidgetArticleOrderAlertVisibility';
COMMENT ON COLUMN dbo.F_ParcParamUser.WidgetHourDateVisibility IS 'WidgetHourDateVisibility';
COMMENT ON TABLE dbo.F_ReportGroupUsers IS 'F_ReportGroupUsers';
COMMENT ON COLUMN dbo.F_ReportGroupUsers.PK_FRGU IS 'PK_FRGU';
COMMENT ON COLUMN dbo.F_ReportGroupUsers.ID_FRGU_Parent IS 'ID_FRGU_Parent';
COMMENT ON COLUMN dbo.F_ReportGroupUsers.ID_F_GroupUsers IS 'ID_F_GroupUsers';
COMMENT ON COLUMN dbo.F_ReportGroupUsers.ID_F_Database IS 'ID_F_Database';
COMMENT ON TABLE dbo.F_SolidScan IS 'F_SolidScan';
COMMENT ON COLUMN dbo.F_SolidScan.PK_SS IS 'PK_SS';
COMMENT ON COLUMN dbo.F_SolidScan.ScanIndex IS 'ScanIndex';
COMMENT ON COLUMN dbo.F_SolidScan.RemoteAdress IS 'RemoteAdress';
COMMENT ON COLUMN dbo.F_SolidScan.RemotePort IS 'RemotePort';
COMMENT ON COLUMN dbo.F_SolidScan.Parc IS 'Parc';
COMMENT ON COLUMN dbo.F_SolidScan.DateLastUsed IS 'DateLastUsed';
COMMENT ON COLUMN dbo.F_SolidScan.Comment IS 'Comment';
COMMENT ON TABLE dbo.P_DescriptionP IS 'P_DescriptionP';
COMMENT ON COLUMN dbo.P_DescriptionP.PK_Desc IS 'PK_Desc';
COMMENT ON COLUMN dbo.P_DescriptionP.LongName IS 'LongName';
COMMENT ON COLUMN dbo.P_DescriptionP.Version IS 'Version';
COMMENT ON COLUMN dbo.P_DescriptionP.CreationDate IS 'CreationDate';
COMMENT ON COLUMN dbo.P_DescriptionP.ModificationDate IS 'ModificationDate';
COMMENT ON COLUMN dbo.P_DescriptionP.Integrity IS 'Integrity';
COMMENT ON COLUMN dbo.P_DescriptionP.BackupRootOnServer IS 'BackupRootOnServer';
COMMENT ON COLUMN dbo.P_DescriptionP.BackupLastDate IS 'BackupLastDate';
COMMENT ON COLUMN dbo.P_DescriptionP.BackupDaysAlarm IS 'BackupDaysAlarm';
COMMENT ON COLUMN dbo.P_DescriptionP.BackupNbDaysAlarm IS 'BackupNbDaysAlarm';
COMMENT ON COLUMN dbo.P_DescriptionP.BackupAutomatic IS 'BackupAutomatic';
COMMENT ON COLUMN dbo.P_DescriptionP.BackupAutoNbDays IS 'BackupAutoNbDays';
COMMENT ON COLUMN dbo.P_DescriptionP.BackupMaxDBFilesCount IS 'BackupMaxDBFilesCount';
COMMENT ON COLUMN dbo.P_DescriptionP.CanNotUpdateDatabase IS 'CanNotUpdateDatabase';
COMMENT ON COLUMN dbo.P_DescriptionP.BackupRootDuplicate IS 'BackupRootDuplicate';
COMMENT ON TABLE dbo.T_MonitoringUser IS 'T_MonitoringUser';
COMMENT ON COLUMN dbo.T_MonitoringUser.PK_TMU IS 'PK_TMU';
COMMENT ON COLUMN dbo.T_MonitoringUser.ID_Target IS 'ID_Target';
COMMENT ON COLUMN dbo.T_MonitoringUser.ID_UserSession IS 'ID_UserSession';
COMMENT ON COLUMN dbo.T_MonitoringUser.ID_E_Target IS 'ID_E_Target';
COMMENT ON COLUMN dbo.T_MonitoringUser.AudiTimeStamp IS 'AudiTimeStamp';

-- graphs: GraphService reads them through the parameter database
CREATE TABLE dbo.T_Graph (
    PK_Graph citext NOT NULL PRIMARY KEY,
    Title citext,
    AxisXText citext,
    AxisYText citext,
    SecondAxisYText citext,
    AxisXCompass citext,
    AxisYCompass citext,
    GraphType smallint,
    AxisXDataType citext,
    AxisYDataType citext,
    SeriesCount integer,
    SeriesSymbolStyle bytea,
    SeriesLineStyle bytea,
    Famille smallint,
    SousFamille smallint,
    NationNumeric smallint,
    Name citext,
    ID_F_ParamUser citext,
    RecordLimit integer,
    Description citext,
    PeriodUsed boolean,
    PeriodTypeSelect smallint,
    PeriodSizeSelect smallint,
    PeriodTimePosition smallint,
    PeriodBegin timestamp,
    PeriodEnd timestamp,
    ID_Graph integer,
    HideSeries citext,
    IsParcGraph boolean,
    SubTitle citext,
    SeriesColumnTitle citext,
    CategoryColumnTitle citext,
    DatasColumnTitle citext,
    SeriesByGroup boolean,
    ShowPeriodTreatment boolean,
    ShowMajorGridLinesX boolean,
    ShowMajorGridLinesY boolean,
    LegendVisibility smallint,
    ShowPointLabel boolean,
    DatasFields citext,
    SeriesFields citext,
    CategoryFields citext,
    ShowDataTables boolean,
    Landscape boolean,
    ReportListCode citext,
    Is3DView boolean,
    ShowIndicator boolean,
    ShowAverageLine boolean,
    SeriesDataByRowColAuto smallint,
    ID_F_GroupUsers citext
);
COMMENT ON TABLE dbo.T_Graph IS 'T_Graph';
COMMENT ON COLUMN dbo.T_Graph.PK_Graph IS 'PK_Graph';
COMMENT ON COLUMN dbo.T_Graph.Title IS 'Title';
COMMENT ON COLUMN dbo.T_Graph.AxisXText IS 'AxisXText';
COMMENT ON COLUMN dbo.T_Graph.AxisYText IS 'AxisYText';
COMMENT ON COLUMN dbo.T_Graph.SecondAxisYText IS 'SecondAxisYText';
COMMENT ON COLUMN dbo.T_Graph.AxisXCompass IS 'AxisXCompass';
COMMENT ON COLUMN dbo.T_Graph.AxisYCompass IS 'AxisYCompass';
COMMENT ON COLUMN dbo.T_Graph.GraphType IS 'GraphType';
COMMENT ON COLUMN dbo.T_Graph.AxisXDataType IS 'AxisXDataType';
COMMENT ON COLUMN dbo.T_Graph.AxisYDataType IS 'AxisYDataType';
COMMENT ON COLUMN dbo.T_Graph.SeriesCount IS 'SeriesCount';
COMMENT ON COLUMN dbo.T_Graph.SeriesSymbolStyle IS 'SeriesSymbolStyle';
COMMENT ON COLUMN dbo.T_Graph.SeriesLineStyle IS 'SeriesLineStyle';
COMMENT ON COLUMN dbo.T_Graph.Famille IS 'Famille';
COMMENT ON COLUMN dbo.T_Graph.SousFamille IS 'SousFamille';
COMMENT ON COLUMN dbo.T_Graph.NationNumeric IS 'NationNumeric';
COMMENT ON COLUMN dbo.T_Graph.Name IS 'Name';
COMMENT ON COLUMN dbo.T_Graph.ID_F_ParamUser IS 'ID_F_ParamUser';
COMMENT ON COLUMN dbo.T_Graph.RecordLimit IS 'RecordLimit';
COMMENT ON COLUMN dbo.T_Graph.Description IS 'Description';
COMMENT ON COLUMN dbo.T_Graph.PeriodUsed IS 'PeriodUsed';
COMMENT ON COLUMN dbo.T_Graph.PeriodTypeSelect IS 'PeriodTypeSelect';
COMMENT ON COLUMN dbo.T_Graph.PeriodSizeSelect IS 'PeriodSizeSelect';
COMMENT ON COLUMN dbo.T_Graph.PeriodTimePosition IS 'PeriodTimePosition';
COMMENT ON COLUMN dbo.T_Graph.PeriodBegin IS 'PeriodBegin';
COMMENT ON COLUMN dbo.T_Graph.PeriodEnd IS 'PeriodEnd';
COMMENT ON COLUMN dbo.T_Graph.ID_Graph IS 'ID_Graph';
COMMENT ON COLUMN dbo.T_Graph.HideSeries IS 'HideSeries';
COMMENT ON COLUMN dbo.T_Graph.IsParcGraph IS 'IsParcGraph';
COMMENT ON COLUMN dbo.T_Graph.SubTitle IS 'SubTitle';
COMMENT ON COLUMN dbo.T_Graph.SeriesColumnTitle IS 'SeriesColumnTitle';
COMMENT ON COLUMN dbo.T_Graph.CategoryColumnTitle IS 'CategoryColumnTitle';
COMMENT ON COLUMN dbo.T_Graph.DatasColumnTitle IS 'DatasColumnTitle';
COMMENT ON COLUMN dbo.T_Graph.SeriesByGroup IS 'SeriesByGroup';
COMMENT ON COLUMN dbo.T_Graph.ShowPeriodTreatment IS 'ShowPeriodTreatment';
COMMENT ON COLUMN dbo.T_Graph.ShowMajorGridLinesX IS 'ShowMajorGridLinesX';
COMMENT ON COLUMN dbo.T_Graph.ShowMajorGridLinesY IS 'ShowMajorGridLinesY';
COMMENT ON COLUMN dbo.T_Graph.LegendVisibility IS 'LegendVisibility';
COMMENT ON COLUMN dbo.T_Graph.ShowPointLabel IS 'ShowPointLabel';
COMMENT ON COLUMN dbo.T_Graph.DatasFields IS 'DatasFields';
COMMENT ON COLUMN dbo.T_Graph.SeriesFields IS 'SeriesFields';
COMMENT ON COLUMN dbo.T_Graph.CategoryFields IS 'CategoryFields';
COMMENT ON COLUMN dbo.T_Graph.ShowDataTables IS 'ShowDataTables';
COMMENT ON COLUMN dbo.T_Graph.Landscape IS 'Landscape';
COMMENT ON COLUMN dbo.T_Graph.ReportListCode IS 'ReportListCode';
COMMENT ON COLUMN dbo.T_Graph.Is3DView IS 'Is3DView';
COMMENT ON COLUMN dbo.T_Graph.ShowIndicator IS 'ShowIndicator';
COMMENT ON COLUMN dbo.T_Graph.ShowAverageLine IS 'ShowAverageLine';
COMMENT ON COLUMN dbo.T_Graph.SeriesDataByRowColAuto IS 'SeriesDataByRowColAuto';
COMMENT ON COLUMN dbo.T_Graph.ID_F_GroupUsers IS 'ID_F_GroupUsers';
CREATE TABLE dbo.T_GraphParams (
    PK_GraphParams citext NOT NULL PRIMARY KEY,
    ID_Graph citext
);
COMMENT ON TABLE dbo.T_GraphParams IS 'T_GraphParams';
COMMENT ON COLUMN dbo.T_GraphParams.PK_GraphParams IS 'PK_GraphParams';
COMMENT ON COLUMN dbo.T_GraphParams.ID_Graph IS 'ID_Graph';

-- reports: ReportService reads and saves them in the parameter database
CREATE TABLE dbo.P_ReportList (
    PK_PRL citext NOT NULL PRIMARY KEY,
    ID_P_ReportListRef citext,
    ID_F_ParamUser citext,
    ID_P_ReportCustomList citext,
    ID_LINK citext,
    Famille smallint,
    SousFamille smallint,
    Name citext,
    Title citext,
    Description citext,
    DescriptionFiltre citext,
    Type smallint,
    PeriodType smallint,
    PeriodSize smallint,
    PeriodTimePosition smallint,
    DateBegin timestamp,
    DateEnd timestamp,
    NationNumeric smallint,
    Code citext,
    LabelId integer,
    DisplayPeriodLabel boolean,
    ID_F_GroupUsers citext,
    SQLQuery citext,
    MultiElementToSoft integer,
    IsParcReport boolean,
    MoreSettings citext,
    IsDefault boolean,
    NotPrintArrayWithOutData boolean
);
COMMENT ON TABLE dbo.P_ReportList IS 'P_ReportList';
COMMENT ON COLUMN dbo.P_ReportList.PK_PRL IS 'PK_PRL';
COMMENT ON COLUMN dbo.P_ReportList.ID_P_ReportListRef IS 'ID_P_ReportListRef';
COMMENT ON COLUMN dbo.P_ReportList.ID_F_ParamUser IS 'ID_F_ParamUser';
COMMENT ON COLUMN dbo.P_ReportList.ID_P_ReportCustomList IS 'ID_P_ReportCustomList';
COMMENT ON COLUMN dbo.P_ReportList.ID_LINK IS 'ID_LINK';
COMMENT ON COLUMN dbo.P_ReportList.Famille IS 'Famille';
COMMENT ON COLUMN dbo.P_ReportList.SousFamille IS 'SousFamille';
COMMENT ON COLUMN dbo.P_ReportList.Name IS 'Name';
COMMENT ON COLUMN dbo.P_ReportList.Title IS 'Title';
COMMENT ON COLUMN dbo.P_ReportList.Description IS 'Description';
COMMENT ON COLUMN dbo.P_ReportList.DescriptionFiltre IS 'DescriptionFiltre';
COMMENT ON COLUMN dbo.P_ReportList.Type IS 'Type';
COMMENT ON COLUMN dbo.P_ReportList.PeriodType IS 'PeriodType';
COMMENT ON COLUMN dbo.P_ReportList.PeriodSize IS 'PeriodSize';
COMMENT ON COLUMN dbo.P_ReportList.PeriodTimePosition IS 'PeriodTimePosition';
COMMENT ON COLUMN dbo.P_ReportList.DateBegin IS 'DateBegin';
COMMENT ON COLUMN dbo.P_ReportList.DateEnd IS 'DateEnd';
COMMENT ON COLUMN dbo.P_ReportList.NationNumeric IS 'NationNumeric';
COMMENT ON COLUMN dbo.P_ReportList.Code IS 'Code';
COMMENT ON COLUMN dbo.P_ReportList.LabelId IS 'LabelId';
COMMENT ON COLUMN dbo.P_ReportList.DisplayPeriodLabel IS 'DisplayPeriodLabel';
COMMENT ON COLUMN dbo.P_ReportList.ID_F_GroupUsers IS 'ID_F_GroupUsers';
COMMENT ON COLUMN dbo.P_ReportList.SQLQuery IS 'SQLQuery';
COMMENT ON COLUMN dbo.P_ReportList.MultiElementToSoft IS 'MultiElementToSoft';
COMMENT ON COLUMN dbo.P_ReportList.IsParcReport IS 'IsParcReport';
COMMENT ON COLUMN dbo.P_ReportList.MoreSettings IS 'MoreSettings';
COMMENT ON COLUMN dbo.P_ReportList.IsDefault IS 'IsDefault';
COMMENT ON COLUMN dbo.P_ReportList.NotPrintArrayWithOutData IS 'NotPrintArrayWithOutData';

CREATE TABLE dbo.P_ReportCustomList (
    PK_PRCL citext NOT NULL PRIMARY KEY,
    ReadOnlySolid boolean,
    FieldsSeparator citext,
    TextDelimiteur citext,
    ShowLevel integer,
    ShowLevelTotal boolean,
    ShowSubTotalLines boolean,
    Landscape boolean,
    InsertMemo smallint,
    ID_T_LetterModel citext,
    ShowLetterModelHearder boolean,
    ShowLetterModelFooter boolean,
    HourMinuteDecimal smallint,
    FontSize smallint,
    ExportColumnsHeaders boolean,
    ShowPagination boolean,
    ExportEncodingTextFile smallint
);
COMMENT ON TABLE dbo.P_ReportCustomList IS 'P_ReportCustomList';
COMMENT ON COLUMN dbo.P_ReportCustomList.PK_PRCL IS 'PK_PRCL';
COMMENT ON COLUMN dbo.P_ReportCustomList.ReadOnlySolid IS 'ReadOnlySolid';
COMMENT ON COLUMN dbo.P_ReportCustomList.FieldsSeparator IS 'FieldsSeparator';
COMMENT ON COLUMN dbo.P_ReportCustomList.TextDelimiteur IS 'TextDelimiteur';
COMMENT ON COLUMN dbo.P_ReportCustomList.ShowLevel IS 'ShowLevel';
COMMENT ON COLUMN dbo.P_ReportCustomList.ShowLevelTotal IS 'ShowLevelTotal';
COMMENT ON COLUMN dbo.P_ReportCustomList.ShowSubTotalLines IS 'ShowSubTotalLines';
COMMENT ON COLUMN dbo.P_ReportCustomList.Landscape IS 'Landscape';
COMMENT ON COLUMN dbo.P_ReportCustomList.InsertMemo IS 'InsertMemo';
COMMENT ON COLUMN dbo.P_ReportCustomList.ID_T_LetterModel IS 'ID_T_LetterModel';
COMMENT ON COLUMN dbo.P_ReportCustomList.ShowLetterModelHearder IS 'ShowLetterModelHearder';
COMMENT ON COLUMN dbo.P_ReportCustomList.ShowLetterModelFooter IS 'ShowLetterModelFooter';
COMMENT ON COLUMN dbo.P_ReportCustomList.HourMinuteDecimal IS 'HourMinuteDecimal';
COMMENT ON COLUMN dbo.P_ReportCustomList.FontSize IS 'FontSize';
COMMENT ON COLUMN dbo.P_ReportCustomList.ExportColumnsHeaders IS 'ExportColumnsHeaders';
COMMENT ON COLUMN dbo.P_ReportCustomList.ShowPagination IS 'ShowPagination';
COMMENT ON COLUMN dbo.P_ReportCustomList.ExportEncodingTextFile IS 'ExportEncodingTextFile';

CREATE TABLE dbo.T_ReportFields (
    PK_TRF citext NOT NULL PRIMARY KEY,
    ID_P_ReportList citext
);
COMMENT ON TABLE dbo.T_ReportFields IS 'T_ReportFields';
COMMENT ON COLUMN dbo.T_ReportFields.PK_TRF IS 'PK_TRF';
COMMENT ON COLUMN dbo.T_ReportFields.ID_P_ReportList IS 'ID_P_ReportList';

-- letter models: ReportService reads and saves them in the parameter database
CREATE TABLE dbo.T_LetterModel (
    PK_TLM citext NOT NULL PRIMARY KEY,
    LM_Title citext,
    LM_Header citext,
    LM_Footer citext,
    Language smallint,
    CodeId smallint,
    ShowSoftwareFooter boolean,
    ShowRecordInfo boolean,
    ReportCode citext,
    HeaderImage bytea,
    FooterImage bytea,
    HImageTop double precision,
    HImageLeft double precision,
    HImageWidth double precision,
    HImageHeight double precision,
    FImageTop double precision,
    FImageLeft double precision,
    FImageWidth double precision,
    FImageHeight double precision
);
COMMENT ON TABLE dbo.T_LetterModel IS 'T_LetterModel';
COMMENT ON COLUMN dbo.T_LetterModel.PK_TLM IS 'PK_TLM';
COMMENT ON COLUMN dbo.T_LetterModel.LM_Title IS 'LM_Title';
COMMENT ON COLUMN dbo.T_LetterModel.LM_Header IS 'LM_Header';
COMMENT ON COLUMN dbo.T_LetterModel.LM_Footer IS 'LM_Footer';
COMMENT ON COLUMN dbo.T_LetterModel.Language IS 'Language';
COMMENT ON COLUMN dbo.T_LetterModel.CodeId IS 'CodeId';
COMMENT ON COLUMN dbo.T_LetterModel.ShowSoftwareFooter IS 'ShowSoftwareFooter';
COMMENT ON COLUMN dbo.T_LetterModel.ShowRecordInfo IS 'ShowRecordInfo';
COMMENT ON COLUMN dbo.T_LetterModel.ReportCode IS 'ReportCode';
COMMENT ON COLUMN dbo.T_LetterModel.HeaderImage IS 'HeaderImage';
COMMENT ON COLUMN dbo.T_LetterModel.FooterImage IS 'FooterImage';
COMMENT ON COLUMN dbo.T_LetterModel.HImageTop IS 'HImageTop';
COMMENT ON COLUMN dbo.T_LetterModel.HImageLeft IS 'HImageLeft';
COMMENT ON COLUMN dbo.T_LetterModel.HImageWidth IS 'HImageWidth';
COMMENT ON COLUMN dbo.T_LetterModel.HImageHeight IS 'HImageHeight';
COMMENT ON COLUMN dbo.T_LetterModel.FImageTop IS 'FImageTop';
COMMENT ON COLUMN dbo.T_LetterModel.FImageLeft IS 'FImageLeft';
COMMENT ON COLUMN dbo.T_LetterModel.FImageWidth IS 'FImageWidth';
COMMENT ON COLUMN dbo.T_LetterModel.FImageHeight IS 'FImageHeight';

-- the sessions of the users, counted against their number at each connection to a fleet database
CREATE TABLE dbo.T_UsersControlsP (
    PK_TUC citext NOT NULL PRIMARY KEY,
    IdentUC citext
);
COMMENT ON TABLE dbo.T_UsersControlsP IS 'T_UsersControlsP';
COMMENT ON COLUMN dbo.T_UsersControlsP.PK_TUC IS 'PK_TUC';
COMMENT ON COLUMN dbo.T_UsersControlsP.IdentUC IS 'IdentUC';

INSERT INTO dbo.P_DescriptionP (PK_Desc, LongName, Version, CreationDate, ModificationDate, BackupDaysAlarm, BackupAutomatic, CanNotUpdateDatabase)
VALUES ('6f1c2a8e-3b4d-4e5f-9a0b-1c2d3e4f5a6b', 'SOLIDPARAM', 589, LOCALTIMESTAMP, LOCALTIMESTAMP, false, false, false);

INSERT INTO dbo.F_Database (PK_Dt, ShortName, LongName, Server, WindowsAuthentication, UserName, Password, SharedPath, CompletePath)
VALUES ('0b7e5d3c-2a19-4f08-8e6d-5c4b3a291807', 'SOLIDDB1', 'SOLIDDB1', '127.0.0.1', false, 'dbuser', 'solid', '', '');

-- its fleet database, found by its name on the same server
INSERT INTO dbo.F_Database (PK_Dt, ShortName, LongName, Server, WindowsAuthentication, UserName, Password, SharedPath, CompletePath)
VALUES ('5d2f8a13-6c4e-4b71-9e08-3a7b1c5d9f26', 'SOLIDPARCDB1', 'SOLIDPARCDB1', '127.0.0.1', false, 'dbuser', 'solid', '', '');
