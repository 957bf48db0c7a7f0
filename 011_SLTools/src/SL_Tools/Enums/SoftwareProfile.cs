
namespace SL_Tools.Enums
{
    /// <summary>
    /// Implicit numbering from 1 means rights are stored by position, so add new rights only at the
    /// end.
    /// </summary>
    public enum ESolidProfile : int
    {
        HomeWidgetsAccess = 1,
        ExtensionCode,
        NetworkLocks,
        SolidUpdating,

        ArchivageSectionAccess,
        ArchivageDeleteFile,
        ArchivageExportFile1B,
        ArchivageFiltersAccess,
        ArchivagePeriphericals,
        ArchivageFiles,

        EnterprisesAccess,

        FileShowEnterprise,
        FileAddEnterprise,
        FileEditEnterprise,
        FileDeleteEnterprise,

        FileShowPerson,
        FileAddPerson,
        FileEditPerson,
        FileDeletePerson,

        FileShowVehicle,
        FileAddVehicle,
        FileEditVehicle,
        FileDeleteVehicle,

        ExploitationSectionAccess,
        ExploitationAffectOthertimes,
        ExploitationAffectBonusesExpenses,
        ExploitationAffectActivitiesWithoutCard,
        ExploitationAffectDiskGiveBack,
        ExploitationAffectDayType,
        ExploitationCreateDayType,
        ExploitationModifyTime,
        ExploitationAddCertificates,
        ExploitationAffectActivitiesControl,

        InfringementSectionAccess,
        InfringementModifyFilters,

        ReportsSectionAccess,
        ReportsAddFavorites,
        
        GraphSectionAccess,
        GraphAddFavourites,

        WageSectionAccess,

        ParametersSectionAccess,
        ParametersManageDB,
        ParametersLocalization,

        ParametersInterface,
        ParametersPeriphericals,
        ParametersCommunication,
        ParametersContracts,
        ParametersExpenses,
        ParametersBonuses,
        ParametersDBParameters,
        ParametersMDTP,
        ParametersTimeRate,
        FileFusionPerson,
        ExploitationCheckTCalActivity,
        WageCanClosing,
        ReportsAttachDetachFavoritesToGroupUser,
        ReportsGenericsAccess,

        ArchivageActivateFilesPerson,
        ArchivageDeleteCardDatas,
        ArchivageDeleteTachyDatas,
        ArchivageDeleteDiskDatas,
        ArchivageMergeVehicle,
        ArchivageActivateFilesVehicle,
        ArchivageDesActivateFilesPerson,
        ArchivageDesActivateFilesVehicle,

        LetterModelEditModify,
        WageCanUnClosing,
        ExploitationUncheckTCalActivity,
        ExploitationDeleteTCalActivity,

        FilePersonActivityTypeModify,
        FilePersonTabEnterprise,
        FilePersonTabControls,
        FilePersonTabOthers,
        FilePersonTabBolid,
        FilePersonTabActivities,
        FilePersonTabInterim,
        FilePersonTabAcquisition,
        FilePersonTabWage,

        PurgeCardFile,
        EditSolidScanParameter,
        ShowInOutPerson,
        ShowInOutVehicle,
        WageCanRemove,
        ExploitationDeleteOthertimes,
        EnterprisesTransferPerson,
        EnterprisesTransferVehicle,

        AskFinishImportMDTP_AtStart,
        AskFinishImportF1B_AtStart,
        ParametersFreedFields,
        FreeFieldsWagesTabAccess,
        FreeFieldsPersonTabAccess,
        FreeFieldsWagesModify,
        FreeFieldsPersonModify,
        GrantIntegatedFiles1BNOK,
        ParametersBOLID,
        ParametersInfringments,
        FileVehicleModifyVRN,
        ExploitationDeleteTCalActivityManual,
        BrandAndModelAdd,
        BrandAndModelDelete,
        AddCardEnterprise,
        DeleteCardEnterprise,
        ArchivageDeleteData,

        ExploitationRecalculExpense,
        BrandAndModelUpdate,
        EnterpriseCodeUpdate,
        GraphsAttachDetachFavoritesToGroupUser,
        ExploitationOthertimesAffectAllPerson,
        ExplotationDayTimeAffectAllPerson,
        UnloadingTime,
        ModifyBalancesRest,
        ManualPaymentHourCounters,
        ModifyHS,
        InfringementRecalulate,
        InfringementAnnulation,
        /// <summary>
        /// Both second-access rights come last, outside their sections, so the earlier numbers stay
        /// unchanged.
        /// </summary>
        ExploitationSectionAccess2,
        ParametersSectionAccess2
    }

    /// <summary>
    /// Zero-based, unlike ESolidProfile, which starts at 1.
    /// </summary>
    public enum ESolidProfileCategory : int
    {
        HomePage = 0,
        Archivage,
        Enterprise,
        Files,
        Exploitation,
        Infringements,
        Reports,
        Graphs,
        Wage,
        Parameters,
        Generals,
    }
}
