namespace SL_Tools.Constants
{
    /// <summary>
    /// Ensemble des constantes utilisées pour les mots-clefs utilisés dans les scripts d'initialisation SQL
    /// </summary>
    public class SQLScriptsKeyWords
    {
        /// <summary>
        /// V2 Nom de fichier on créer les contraintes / index / storedproc / trigger pour la base Soliddb
        /// </summary>
        public const string SP_CREATE_ADDON = "SP_CreateAddon.sql";

        /// <summary>
        /// V2 Nom de fichier on créer la structure de table pour la base Soliddb
        /// </summary>
        public const string SP_CREATE_TABLES = "SP_CreateTables.sql";

        /// <summary>
        /// V2 Nom de fichier on insert les valeurs de base de table pour la base Soliddb
        /// </summary>
        public const string SP_INSERT_VALUES = "SP_InsertValues.sql";

        /// <summary>
        /// Nom de fichier on créer la structure de table pour la base SolidParc
        /// </summary>
        public const string SP_CREATE_TABLES_PARC = "SP_CreateTablesParc.sql";

        /// <summary>
        /// V2 Nom de la table dans le template T_LetterModel
        /// </summary>
        public const string SP_T_LETTERMODEL = "T_LetterModel";

        /// <summary>
        /// V2 Nom de la table dans le template P_ReportParentChild
        /// </summary>
        public const string SP_P_REPORTPARENTCHILD = "P_ReportParentChild";

        /// <summary>
        /// V2 Nom de la table dans le template T_ReportFields
        /// </summary>
        public const string SP_T_REPORTFIELDS = "T_ReportFields";

        /// <summary>
        /// V2 Nom de la table dans le template P_ReportTableLink
        /// </summary>
        public const string SP_P_REPORTTABLELINK = "P_ReportTableLink";

        /// <summary>
        /// V2 Nom de la table dans le template P_ReportCustomList
        /// </summary>
        public const string SP_P_REPORTCUSTOMLIST = "P_ReportCustomList";

        /// <summary>
        /// V2 Nom de la table dans le template P_ReportList
        /// </summary>
        public const string SP_P_REPORTLIST = "P_ReportList";

        /// <summary>
        /// V2 Nom de la table dans le template P_DescriptionP
        /// </summary>
        public const string SP_P_DESCRIPTIONP = "P_DescriptionP";

        /// <summary>
        /// V2 Nom de la table dans le template T_Graph
        /// </summary>
        public const string SP_T_GRAPH = "T_Graph";

        /// <summary>
        /// V2 Nom de la table dans le template T_GraphParams
        /// </summary>
        public const string SP_T_GRAPHPARAMS = "T_GraphParams";

        /// <summary>
        /// V2 Nom de fichier on créer les contraintes / index / storedproc / trigger pour la base Soliddb
        /// </summary>
        public const string SDB_CREATE_ADDON = "SDB_CreateAddon.sql";

        /// <summary>
        /// V2 Nom de fichier on créer la structure de table pour la base Soliddb
        /// </summary>
        public const string SDB_CREATE_TABLES = "SDB_CreateTables.sql";

        /// <summary>
        /// V2 Nom de la table dans le template P_ActivitiesTypes
        /// </summary>
        public const string SDB_P_ACTIVITIES_TYPES = "P_ActivitiesTypes";

        /// <summary>
        /// V2 Nom de la table dans le template P_AT_Categories
        /// </summary>
        public const string SDB_P_AT_CATEGORIES = "P_AT_Categories";

        /// <summary>
        /// V2 Nom de la table dans le template P_ContractsCompensatoryRest
        /// </summary>
        public const string SDB_P_CONTRACTSCOMPENSATORYREST = "P_ContractsCompensatoryRest";

        /// <summary>
        /// V2 Nom de la table dans le template P_ContractsOvertimes
        /// </summary>
        public const string SDB_P_CONTRACTSOVERTIMES = "P_ContractsOvertimes";

        /// <summary>
        /// V2 Nom de la table dans le template P_ContractsWageFr
        /// </summary>
        public const string SDB_P_CONTRACTSWAGEFR = "P_ContractsWageFr";

        /// <summary>
        /// V2 Nom de la table dans le template F_Contracts
        /// </summary>
        public const string SDB_F_CONTRACTS = "F_Contracts";

        /// <summary>
        /// V2 Nom de la table dans le template P_ContractsOthertimes
        /// </summary>
        public const string SDB_P_CONTRACTSOTHERTIMES = "P_ContractsOthertimes";

        /// <summary>
        /// V2 Nom de la table dans le template P_ContractsThreshold
        /// </summary>
        public const string SDB_P_CONTRACTTHRESHOLD = "P_ContractsThreshold";

        /// <summary>
        /// V2 Nom de la table dans le template F_ContractsGroups
        /// </summary>
        public const string SDB_F_CONTRACTSGROUPS = "F_ContractsGroups";

        /// <summary>
        /// V2 Nom de la table dans le template C_ContractsGroups
        /// </summary>
        public const string SDB_C_CONTRACTSGROUPS = "C_ContractsGroups";

        /// <summary>
        /// V2 Nom de la table dans le template P_TimeRate
        /// </summary>
        public const string SDB_P_TIMERATE = "P_TimeRate";

        /// <summary>
        /// V2 Nom de la table dans le template P_BankHoliday
        /// </summary>
        public const string SDB_P_BANKHOLIDAY = "P_BankHoliday";

        /// <summary>
        /// V2 Nom de la table dans le template P_Country
        /// </summary>
        public const string SDB_P_COUNTRY = "P_Country";

        /// <summary>
        /// V2 Nom de la table dans le template P_DatesControl
        /// </summary>
        public const string SDB_P_DATESCONTROL = "P_DatesControl";

        /// <summary>
        /// V2 Nom de la table dans le template P_Description
        /// </summary>
        public const string SDB_P_DESCRIPTION = "P_Description";

        /// <summary>
        /// V2 Nom de la table dans le template P_DiskType
        /// </summary>
        public const string SDB_P_DISKTYPE = "P_DiskType";

        /// <summary>
        /// V2 Nom de la table dans le template P_Event
        /// </summary>
        public const string SDB_P_EVENT = "P_Event";

        /// <summary>
        /// V2 Nom de la table dans le template P_Infringements
        /// </summary>
        public const string SDB_P_INFRINGEMENTS = "P_Infringements";

        /// <summary>
        /// V2 Nom de la table dans le template P_InfringementsFamily
        /// </summary>
        public const string SDB_P_INFRINGEMENTSFAMILY = "P_InfringementsFamily";

        /// <summary>
        /// V2 Nom de la table dans le template P_InfringementsSanction
        /// </summary>
        public const string SDB_P_INFRINGEMENTSSANCTION = "P_InfringementsSanction";

        /// <summary>
        /// V2 Nom de la table dans le template P_InfringementsScale
        /// </summary>
        public const string SDB_P_INFRINGEMENTSSCALE = "P_InfringementsScale";

        /// <summary>
        /// V2 Nom de la table dans le template P_PersonType
        /// </summary>
        public const string SDB_P_PERSONTYPE = "P_PersonType";

        /// <summary>
        /// V2 Nom de la table dans le template P_Bonuses
        /// </summary>
        public const string SDB_P_BONUSES = "P_Bonuses";

        /// <summary>
        /// V2 Nom de la table dans le template P_Expenses
        /// </summary>
        public const string SDB_P_EXPENSES = "P_Expenses";

        /// <summary>
        /// V2 Nom de la table dans le template P_VehicleBrand
        /// </summary>
        public const string SDB_P_VEHICLEBRAND = "P_VehicleBrand";

        /// <summary>
        /// V2 Nom de la table dans le template P_VehicleModel
        /// </summary>
        public const string SDB_P_VEHICLEMODEL = "P_VehicleModel";

        /// <summary>
        /// V2 Nom de la table dans le template P_TransformationAuto
        /// </summary>
        public const string SDB_P_TRANSFORMATIONAUTO = "P_TransformationAuto";

        /// <summary>
        /// V2 Nom de la table dans le template P_BolidEvent
        /// </summary>
        public const string SDB_P_BOLIDEVENT = "P_BolidEvent";

        /// <summary>
        /// V2 Nom de la table dans le template P_RegionFR
        /// </summary>
        public const string SDB_P_REGIONFR = "P_RegionFR";

        /// <summary>
        /// V2 Nom de fichier on créer les contraintes / index / storedproc / trigger pour la base FENVARO
        /// </summary>
        public const string SA_CREATE_ADDON = "SA_CreateAddon.sql";

        /// <summary>
        /// V2 Nom de fichier on créer la structure de table pour la base FENVARO
        /// </summary>
        public const string SA_CREATE_TABLES = "SA_CreateTables.sql";

        /// <summary>
        /// V2 Nom de fichier on insert les valeurs de base de table pour la base FENVARO
        /// </summary>
        public const string SA_INSERT_VALUES = "SA_InsertValues.sql";

        /// <summary>
        /// V2 Nom de la table dans le template P_DescriptionA
        /// </summary>
        public const string SA_P_DESCRIPTIONA = "P_DescriptionA";

        /// <summary>
        /// V2 Nom de la table dans le template T_DocumentsTypes
        /// </summary>
        public const string SA_T_DOCUMENTSTYPES = "T_DocumentsTypes";

        /// <summary>
        /// V2 Nom de fichier on créer les contraintes / index / storedproc / trigger pour la base SOLIDTMP
        /// </summary>
        public const string ST_CREATE_ADDON = "ST_CreateAddon.sql";

        /// <summary>
        /// V2 Nom de fichier on créer la structure de table pour la base SOLIDTMP
        /// </summary>
        public const string ST_CREATE_TABLES = "ST_CreateTables.sql";

        /// <summary>
        /// V2 Nom de fichier on insert les valeurs de base de table pour la base SOLIDTMP
        /// </summary>
        public const string ST_INSERT_VALUES = "ST_InsertValues.sql";

        /// <summary>
        /// V2 Nom de la table dans le template P_DescriptionT
        /// </summary>
        public const string ST_P_DESCRIPTIONT = "P_DescriptionT";

        /// <summary>
        /// V2 Nom de fichier on créer les contraintes / index / storedproc / trigger pour la base SolidParc
        /// </summary>
        public const string SPA_CREATE_ADDON = "SPA_CreateAddon.sql";

        /// <summary>
        /// V2 Nom de fichier on créer la structure de table pour la base SolidParc
        /// </summary>
        public const string SPA_CREATE_TABLES = "SPA_CreateTables.sql";

        /// <summary>
        /// V2 Nom de fichier on créer les contraintes / index / storedproc / trigger pour la base SolidSpid
        /// </summary>
        public const string SPID_CREATE_ADDON = "SPID_CreateAddon.sql";

        /// <summary>
        /// V2 Nom de fichier on créer la structure de table pour la base SolidSpid
        /// </summary>
        public const string SPID_CREATE_TABLES = "SPID_CreateTables.sql";

        /// <summary>
        /// V2 Nom de fichier on insert les valeurs de base de table pour la base SolidSpid
        /// </summary>
        public const string SPID_INSERT_VALUES = "SPID_InsertValues.sql";

        /// <summary>
        /// V2 Nom de la table dans le template P_DescriptionSpid
        /// </summary>
        public const string SPID_P_DESCRIPTIONSPID = "P_DescriptionSpid";

        #region Base SolidParc

        /// <summary>
        /// V2 Nom de la table dans le template P_AdministrativeStatus
        /// </summary>
        public const string SPA_P_ADMINISTRATIVESTATUS = "P_AdministrativeStatus";

        /// <summary>
        /// V2 Nom de la table dans le template P_DescriptionParc
        /// </summary>
        public const string SPA_P_DESCRIPTIONPARC = "P_DescriptionParc";

        /// <summary>
        /// V2 Nom de la table dans le template P_MeasureUnit
        /// </summary>
        public const string SPA_P_MEASUREUNIT = "P_MeasureUnit";

        /// <summary>
        /// V2 Nom de la table dans le template P_OperationStatus
        /// </summary>
        public const string SPA_P_OPERATIONSTATUS = "P_OperationStatus";

        /// <summary>
        /// V2 Nom de la table dans le template P_Family
        /// </summary>
        public const string SPA_P_FAMILY = "P_Family";

        /// <summary>
        /// V2 Nom de la table dans le template P_SubFamily
        /// </summary>
        public const string SPA_P_SUBFAMILY = "P_SubFamily";

        /// <summary>
        /// V2 Nom de la table dans le template P_Unit
        /// </summary>
        public const string SPA_P_UNIT = "P_Unit";

        /// <summary>
        /// V2 Nom de la table dans le template P_MaintenanceCauseType
        /// </summary>
        public const string SPA_P_MAINTENANCECAUSETYPE = "P_MaintenanceCauseType";

        /// <summary>
        /// V2 Nom de la table dans le template P_ParamKilometerCostCalcul
        /// </summary>
        public const string SPA_P_PARAMKILOMETERCOSTCALCUL = "P_ParamKilometerCostCalcul";

        /// <summary>
        /// V2 Nom de la table dans le template P_Fuel
        /// </summary>
        public const string SPA_P_FUEL = "P_Fuel";

        /// <summary>
        /// V2 Nom de la table dans le template P_RegionRateFR
        /// </summary>
        public const string SPA_P_REGIONRATEFR = "P_RegionRateFR";

        /// <summary>
        /// V2 Nom de la table dans le template P_Immobilization
        /// </summary>
        public const string SPA_P_IMMOBILIZATION = "P_Immobilization";

        /// <summary>
        /// V2 Nom de la table dans le template P_ParcControl
        /// </summary>
        public const string SPA_P_PARCCONTROL = "P_ParcControl";

        /// <summary>
        /// V2 Nom de la table dans le template F_RepairOrder
        /// </summary>
        public const string SPA_F_REPAIRORDER = "F_RepairOrder";

        /// <summary>
        /// V2 Nom de la table dans le template C_OrderOfParcControl
        /// </summary>
        public const string SPA_C_ORDEROFPARCCONTROL = "C_OrderOfParcControl";

        /// <summary>
        /// V2 Nom de la table dans le template P_GlossaryParc
        /// </summary>
        public const string SPA_P_GLOSSARYPARC = "P_GlossaryParc";

        /// <summary>
        /// V2 Nom de la table dans le template P_TireAxlePosition
        /// </summary>
        public const string SPA_P_TIREAXLEPOSITION = "P_TireAxlePosition";

        /// <summary>
        /// V2 Nom de la table dans le template P_TireBrand
        /// </summary>
        public const string SPA_P_TIREBRAND = "P_TireBrand";

        /// <summary>
        /// V2 Nom de la table dans le template P_TireProfile
        /// </summary>
        public const string SPA_P_TIREPROFILE = "P_TireProfile";

        /// <summary>
        /// V2 Nom de la table dans le template P_TireSize
        /// </summary>
        public const string SPA_P_TIRESIZE = "P_TireSize";

        /// <summary>
        /// V2 Nom de la table dans le template P_TireOrigine
        /// </summary>
        public const string SPA_P_TIREORIGINE = "P_TireOrigine";

        /// <summary>
        /// V2 Nom de la table dans le template P_VAT
        /// </summary>
        public const string SPA_P_VAT = "P_VAT";

        /// <summary>
        /// V2 Nom de la table dans le template P_VAT_Rates
        /// </summary>
        public const string SPA_P_VATRATES = "P_VAT_Rates";

        #endregion

        /// <summary>
        /// V2 Mot-clef pour filtrer le nom de la base de données SDB ($SDB$) dans n'importe quel SQL
        /// </summary>
        public const string FILTER_SDB = "$SDB$";

        /// <summary>
        /// V2 Mot-clef pour filtrer le nom de la base de données SDBTMP ($SDBTMP$) dans n'importe quel SQL
        /// </summary>
        public const string FILTER_ST = "$SDBTMP$";

        /// <summary>
        /// V2 Mot-clef pour filtrer le nom de la base de donner SDBARCHI ($SDBARCHI$) dans n'importe quel SQL
        /// </summary>
        public const string FILTER_SA = "$SDBARCHI$";

        /// <summary>
        /// V2 Mot-clef pour filtrer le nom de la base de donner SdbParc ($SDBPARC$) dans n'importe quel SQL
        /// </summary>
        public const string FILTER_SPA = "$SDBPARC$";

        /// <summary>
        /// V2 Mot-clef pour filtrer la date de purge des activités ($PARAMDATEPURGE$) dans SDB_FillPurgedActivities
        /// </summary>
        public const string FILTER_DATEPURGE = "$PARAMDATEPURGE$";
    }
}
