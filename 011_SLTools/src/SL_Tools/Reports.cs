/*
 * Holds the string vocabulary used to build report SQL: $-delimited placeholder tokens,
 * WHERE-clause templates with a {0} slot, alias-qualified column names, report codes and letter
 * model identifiers. The byte-to-label helpers map stored option values to localized text from
 * Languages.Strings or to SQL sort keywords, returning the empty string for unmapped values.
 * FillReqSQL_DatabasesNameFromDBName forwards to RequestTools to swap database markers in a query.
 * All members are static, and the class keeps no state.
 */
namespace SL_Tools
{
    using SL_Tools.Connection;
    using SL_Tools.Request;
    using Solid.Tools.Logs;
    using System;

    /// <summary>
    /// Outil de gestion des rapports
    /// </summary>
    public class Reports
    {
        //Permet de nommé les colonnes du result set suivant le parametre
        public const string CL_NEWCOLSEP = "_";

        /// <summary>
        /// All members are const, so assemblies that reference them embed the values at compile
        /// time; changing a value means rebuilding those callers too.
        /// </summary>
        public const string GO_NEXT_PAGE = "GO_NEXT_PAGE";
        public const string DS_ETAT1 = "Etat1"; //report_SetNextPageName
        public const string DS_ETAT2 = "Etat2"; //report_SetNextPageName

        //Paramètre general de rapport modification retranscrit dans la requète SQL
        public const string FIELD_PARAM_DATE_NOW = "$PARAM_DATE_NOW$"; //Date du jour
        /// <summary>
        /// Each placeholder opens and closes with $, so no token is a substring of another:
        /// $PARAM_DATE_NOW$ does not occur inside $PARAM_DATE_NOW7DAYS$, and $DATEENTRY$ does not
        /// occur inside $DATEENTRY_FP$.
        /// </summary>
        public const string FIELD_PARAM_DATE_PERIOD_BEGIN = "$PARAM_DATE_PERIOD_BEGIN$"; //Date de début chargé
        public const string FIELD_PARAM_DATE_PERIOD_END_DATE = "$PARAM_DATE_PERIOD_END_DATE$"; //Date de fin chargé
        /// <summary>
        /// The token text here begins with $FIELD_, unlike its neighbours, so the SQL must contain
        /// that exact spelling.
        /// </summary>
        public const string FIELD_PARAM_DATE_PERIOD_END_NEXTDAY = "$FIELD_PARAM_DATE_PERIOD_END_NEXTDAY$"; //Date de fin chargé +1 day
        public const string FIELD_PARAM_NB_DAYSCARDS28 = "$PARAM_NB_DAYSCARDS28$"; //Date du jour + 28 next jour(s)
        public const string FIELD_PARAM_NB_DAYSCARDS21 = "$PARAM_NB_DAYSCARDS21$"; //Date du jour + 21 next jour(s)
        public const string FIELD_PARAM_NB_DAYSTACHO90 = "$PARAM_NB_DAYSTACHO90$"; //Date du jour + 90 jour(s)
        public const string FIELD_PARAM_NB_DAYSTACHO76 = "$PARAM_NB_DAYSTACHO76$"; //Date du jour + 76 jour(s)
        /// <summary>
        /// The token text differs from the constant name: the SQL must hold $PARAM_DATE_NOW7DAYS$,
        /// and the next constant's token is $PARAM_DATE_NOW90DAYS$.
        /// </summary>
        public const string FIELD_PARAM_NB_DAYSTACHO7 = "$PARAM_DATE_NOW7DAYS$"; // Date du jour + 7 jours
        public const string FIELD_PARAM_NB_DAYSCARDEXPIRYDATE90 = "$PARAM_DATE_NOW90DAYS$"; // Date du jour + 90 jours
        /// <summary>
        /// The short tokens such as $PK_FE$ have WHERE templates below written against the aliases
        /// FE, FV, FP and FT. The long tokens such as $PK_FENTERPRISE$ have templates on the full
        /// dbo.F_ table names.
        /// </summary>
        public const string FIELD_PARAM_PK_FE = "$PK_FE$"; //Société en cours
        public const string FIELD_PARAM_PK_FV = "$PK_FV$"; //Vehicule en cours
        public const string FIELD_PARAM_PK_FP = "$PK_FP$"; //Type Personne en cours
        public const string FIELD_PARAM_PK_FT = "$PK_FT$"; //Intercontrat en cours
        public const string FIELD_PARAM_PK_FENTERPRISE = "$PK_FENTERPRISE$"; //Société
        public const string FIELD_PARAM_PK_FVEHICLE = "$PK_FVEHICLE$"; // Vehicule
        public const string FIELD_PARAM_PK_FPERSON = "$PK_FPERSON$"; //Type Personne
        public const string FIELD_PARAM_PK_FTOUR = "$PK_FTOUR$"; //Intercontrat
        /// <summary>
        /// Entry and leave markers come in four forms, today or the loaded period, each plain or
        /// suffixed _FP, with _VEHICLE and _PERSON variants below; each is a separate literal.
        /// </summary>
        public const string FIELD_PARAM_DATEENTRY_DATENOW = "$DATEENTRY$";
        public const string FIELD_PARAM_DATELEAVE_DATENOW = "$DATELEAVE$";
        public const string FIELD_PARAM_DATEENTRY_PERIOD = "$DATEENTRYPERIOD$";
        public const string FIELD_PARAM_DATELEAVE_PERIOD = "$DATELEAVEPERIOD$";
        public const string FIELD_PARAM_DATEENTRY_DATENOW_FP = "$DATEENTRY_FP$";
        public const string FIELD_PARAM_DATELEAVE_DATENOW_FP = "$DATELEAVE_FP$";
        public const string FIELD_PARAM_DATEENTRY_PERIOD_FP = "$DATEENTRYPERIOD_FP$";
        public const string FIELD_PARAM_DATELEAVE_PERIOD_FP = "$DATELEAVEPERIOD_FP$";

        public const string FIELD_PARAM_DATEENTRY_VEHICLE_DATENOW = "$DATEENTRY_VEHICLE$";
        public const string FIELD_PARAM_DATELEAVE_VEHICLE_DATENOW = "$DATELEAVE_VEHICLE$";
        public const string FIELD_PARAM_DATEENTRY_VEHICLE_PERIOD = "$DATEENTRYPERIOD_VEHICLE$";
        public const string FIELD_PARAM_DATELEAVE_VEHICLE_PERIOD = "$DATELEAVEPERIOD_VEHICLE$";

        public const string FIELD_PARAM_DATEENTRY_PERSON_DATENOW = "$DATEENTRY_PERSON$";
        public const string FIELD_PARAM_DATELEAVE_PERSON_DATENOW = "$DATELEAVE_PERSON$";
        public const string FIELD_PARAM_DATEENTRY_PERSON_PERIOD = "$DATEENTRYPERIOD_PERSON$";
        public const string FIELD_PARAM_DATELEAVE_PERSON_PERIOD = "$DATELEAVEPERIOD_PERSON$";

        /// <summary>
        /// In/out markers follow the same $NAME$ form; each name must match the SQL text exactly,
        /// letter case included.
        /// </summary>
        public const string FIELD_PARAM_INOUT_PERSON_ENTERPRISE = "$ENTERPRISE_INOUT_PERSON$";
        public const string FIELD_PARAM_INOUT_VEHICLE_ENTERPRISE = "$ENTERPRISE_INOUT_VEHICLE$";

        /// <summary>
        /// Environment markers exist per entity (enterprise, person, vehicle, tour) plus
        /// categories, each a distinct literal that the SQL must contain verbatim.
        /// </summary>
        public const string FIELD_PARAM_ENVIRONNEMENT_ENTERPRISE = "$ENVIRONNEMENT_ENTERPRISE$";
        public const string FIELD_PARAM_ENVIRONNEMENT_PERSON = "$ENVIRONNEMENT_PERSON$";
        public const string FIELD_PARAM_ENVIRONNEMENT_VEHICLE = "$ENVIRONNEMENT_VEHICLE$";
        public const string FIELD_PARAM_ENVIRONNEMENT_TOUR = "$ENVIRONNEMENT_TOUR$";
        public const string FIELD_PARAM_ENVIRONNEMENT_CATEGORIES = "$ENVIRONNEMENT_CATEGORIES$";

        public const string FIELD_PARAM_INFRINGEMENTS_USER_FILTERS = "$INFRINGEMENTS_USER_FILTERS$";

        /// <summary>
        /// Each template takes one argument in its {0} composite-format slot, already inside single
        /// quotes; for example, formatting FIELD_PARAM_PK_FE_WHERE with 42 gives (FE.PK_FE ='42').
        /// </summary>
        public const string FIELD_PARAM_PK_FE_WHERE = "(FE.PK_FE ='{0}')";
        /// <summary>
        /// The NOT variants exclude one key with not like; when the key holds no % or _, LIKE
        /// matches only the exact text.
        /// </summary>
        public const string FIELD_PARAM_PK_FE_NOT_WHERE = "(FE.PK_FE not like '{0}')";
        public const string FIELD_PARAM_PK_FV_WHERE = "(FV.PK_FV ='{0}')";
        public const string FIELD_PARAM_PK_FP_WHERE = "(FP.PK_FP ='{0}')";
        /// <summary>
        /// The tour template filters on column PK_FTO, not PK_FT.
        /// </summary>
        public const string FIELD_PARAM_PK_FT_WHERE = "(FT.PK_FTO ='{0}')";
        public const string FIELD_PARAM_PK_FENTERPRISE_NOT_WHERE = "(dbo.F_Enterprise.PK_FE not like '{0}')";
        /// <summary>
        /// These full-table templates use like, so % and _ inside the key act as SQL wildcards,
        /// unlike the = templates above.
        /// </summary>
        public const string FIELD_PARAM_PK_FENTERPRISE_WHERE = "(dbo.F_Enterprise.PK_FE like '{0}')";
        /// <summary>
        /// The _NOTLIKE forms have no {0} slot and are used as they stand. Because * is not a LIKE
        /// wildcard in SQL, the test passes for any key except the literal * and, through IS NULL,
        /// for rows without a key.
        /// </summary>
        public const string FIELD_PARAM_PK_FENTERPRISE_WHERE_NOTLIKE = "((dbo.F_Enterprise.PK_FE not like '*') or (dbo.F_Enterprise.PK_FE IS NULL))";
        public const string FIELD_PARAM_PK_FVEHICLE_WHERE = "(dbo.F_Vehicle.PK_FV like '{0}')";
        public const string FIELD_PARAM_PK_FVEHICLE_WHERE_NOTLIKE = "((dbo.F_Vehicle.PK_FV not like '*') or (dbo.F_Vehicle.PK_FV IS NULL))";
        public const string FIELD_PARAM_PK_FPERSON_WHERE = "(dbo.F_Person.PK_FP like '{0}')";
        public const string FIELD_PARAM_PK_FPERSON_WHERE_NOTLIKE = "((dbo.F_Person.PK_FP not like '*') or (dbo.F_Person.PK_FP IS NULL ))";
        public const string FIELD_PARAM_PK_FTOUR_WHERE = "(dbo.F_Tour.PK_FTO like '{0}')";
        public const string FIELD_PARAM_PK_FTOUR_WHERE_NOTLIKE = "((dbo.F_Tour.PK_FTO not like '*') or (dbo.F_Tour.PK_FTO IS NULL ))";

        /// <summary>
        /// Column names are qualified by table aliases (FE, FP, FV, DSD, RCal, PIN, PIF, TT, TI,
        /// RCD), so they resolve only in queries that define those aliases.
        /// </summary>
        public const string FIELD_NAMES_PK_FE = "FE.PK_FE";
        public const string FIELD_NAMES_PK_FP = "FP.PK_FP";
        public const string FIELD_NAMES_PK_FV = "FV.PK_FV";
        public const string FIELD_NAMES_FP_SERIALNUMBER = "FP.SerialNumber";
        public const string FIELD_NAMES_DSD_CARD_ActivityBeginDate = "DSD.Card_ActivityBeginDate";
        public const string FIELD_NAMES_DSD_CARD_ActivityEndDate = "DSD.Card_ActivityEndDate";
        public const string FIELD_NAMES_DSD_TACHO_ActivityBeginDate = "DSD.Tacho_ActBeginDate";
        public const string FIELD_NAMES_DSD_TACHO_ActivityEndDate = "DSD.Tacho_ActEndDate";
        public const string FIELD_NAMES_RCAL_BeginDate = "RCal.BeginDate";

        public const string FIELD_NAMES_PIN_LabelId = "PIN.LabelId";
        public const string FIELD_NAMES_PIN_Number1 = "PIN.Number1";
        public const string FIELD_NAMES_PIN_Time2 = "PIN.Time2";
        public const string FIELD_NAMES_PIN_Filter = "PIN.Filter";
        public const string FIELD_NAMES_PIF_LabelID = "PIF.LabelID";
        public const string FIELD_NAMES_PIF_FamilyCode = "PIF.FamilyCode";
        
        /// <summary>
        /// The TOTAL names are bare result column names with no alias.
        /// </summary>
        public const string FIELD_NAMES_TOTAL_DRIVING = "TotalDriving";
        public const string FIELD_NAMES_TOTAL_WORKING = "TotalWorking";
        public const string FIELD_NAMES_TOTAL_WAITING = "TotalWaiting";
        public const string FIELD_NAMES_TOTAL_DOUBKECREW = "TotalDoubleCrew";

        public const string FIELD_NAMES_ACTIVITYTYPE = "TT.ActivityType";
        public const string FIELD_NAMES_NATION_BEGIN_ID = "TI.NationBegin";
        public const string FIELD_NAMES_NATION_END_ID = "TI.NationEnd";
        public const string FIELD_NAMES_TI_BEGINDATE = "TI.BeginDate";
        public const string FIELD_NAMES_TI_ENDDATE = "TI.EndDate";
        public const string FIELD_NAMES_RCD_Day = "RCD.Day";
        public const string FIELD_NAMES_OT_ID_ATO_CompleteDay = "RCD.OT_ID_ATO_CompleteDay";
        public const string FIELD_NAMES_OT_ID_ATO_Morning = "RCD.OT_ID_ATO_Morning";
        public const string FIELD_NAMES_OT_ID_ATO_Afternoon = "RCD.OT_ID_ATO_Afternoon";
        public const string FIELD_NAMES_OT_ID_ATO_Additional1 = "RCD.OT_ID_ATO_Additional1";
        public const string FIELD_NAMES_OT_ID_ATO_Additional2 = "RCD.OT_ID_ATO_Additional2";
        public const string FIELD_NAMES_OT_ID_ATO_Additional3 = "RCD.OT_ID_ATO_Additional3";
        public const string FIELD_NAMES_OT_ID_ATO_Additional4 = "RCD.OT_ID_ATO_Additional4";

        //DICO
        public const string TXTTRADUCES = "$LANG$";

        //ETAT NUMBER
        public const string CODE_WAGE_EXPENSES = "30";
        /// <summary>
        /// Report codes are digit strings, not numbers, so they match only by exact text; 29 and
        /// 029 differ.
        /// </summary>
        public const string CODE_WAGE = "29";
        public const string CODE_EXPENSES = "26";
        public const string CODE_EXPENSESSUMMARY = "27";
        public const string CODE_CERTIFICATEACTIVITY = "31";
        public const string CODE_INFRINGMENTS_ALL = "22";
        public const string CODE_INFRINGMENTS_LETTERDRIVER = "23";
        public const string CODE_ACTIVITIES_DIFFERENCES = "32";
        public const string CODE_MODIFIEDACTIVITIES = "33";
        public const string CODE_WAGE_MONTHLY_ACTIVITY = "37";
        public const string CODE_WAGE_REST_SUMMARY = "38";
        public const string CODE_WAGE_TRAVELERS_AGREEMENT = "39";
        public const string CODE_WAGE_OVERTIMES_CRC_DETAIL = "40";
        public const string CODE_WAGE_LD_AGREEMENT = "41";
        public const string CODE_WAGE_SYNTHESIS = "42";
        public const string CODE_WAGE_REST_CP_SUMMARY = "43";
        public const string CODE_WAGE_TOOLTIP_ONLY = "62";
        public const string CODE_WAGE_BELGIUM_VALIDATING = "75";
        public const string CODE_OVER_SPEEDS_LETTERDRIVER = "56";
        
        //Parc
        public const string CODE_PARC_FACTORYCOSTPERKILOMETER = "501";
        /// <summary>
        /// Parc report codes run from 501 to 584, while the general codes above are all below 100.
        /// </summary>
        public const string CODE_PARC_ALERTE_TYPE = "506";
        public const string CODE_PARC_MAINTENANCE_MECHANICIAN = "507";
        public const string CODE_PARC_R_REPAIR_ORDER_LINE = "509";
        public const string CODE_PARC_ARTICLETOORDER = "516";
        public const string CODE_PARC_ARTICLEORDERED = "517";
        public const string CODE_PARC_ARTICLEMOVING = "518";
        public const string CODE_PARC_ACTIONBOLID = "525";
        public const string CODE_PARC_ANNUALCOST = "529";
        public const string CODE_PARC_ANNUALKMCOST = "536";
        public const string CODE_PARC_IMMOBILISATION = "538";
        public const string CODE_PARC_COSTSTRUCTURE = "545";
        public const string CODE_PARC_PLANNIG_MECHANICIAN = "547";
        public const string CODE_PARC_ANOMALY_KM = "549";
        public const string CODE_PARC_TOWCOSTBYBRAND = "550";
        public const string CODE_PARC_VEHICLECOSTBYBRAND = "551";
        public const string CODE_PARC_R_MATERIALREQUEST = "559";
        public const string CODE_PARC_F_TIRE = "560";
        public const string CODE_PARC_F_TIRE_ArticleMoving = "563";
        public const string CODE_PARC_F_TIRE_ArticleMovingAndMaintenance = "564";
        public const string CODE_PARC_F_THIRD_OrderForm = "570";
        public const string CODE_PARC_F_THIRD_Bill = "571";
        public const string CODE_PARC_F_THIRD_BillPaid = "572";
        public const string CODE_PARC_F_THIRD_BillNotPaid = "573";
        public const string CODE_PARC_INVENTORY = "575";
        public const string CODE_PARC_ALERTE_TYPE_KM = "578";
        public const string CODE_PARC_ALERTE_TYPE_DATES = "579";
        public const string CODE_PARC_ALERTE_TYPE_KM_DATES = "580";
        public const string CODE_PARC_ALERTE_TYPE_HOURS = "581";
        public const string CODE_PARC_ALERTE_TYPE_HOURS_DATES = "582";
        public const string CODE_PARC_ARTICLESLISTREPLACE = "584";
        

        //Courrier
        public const string IDLETTERMODEL_OVER_SPEEDS = "4e88a0a8-899a-4299-972b-1fb34f6f39ce";
        public const string IDLETTERMODEL_MONTLYACTIVITIES = "a91543de-49a9-4fc2-85df-f6b8e7fffd52";
        public const string ID_P_REPORTLISTREF_INFRINGEMENTS = "AEIG140D-70CD-49d8-BDF5-F2109F62D5DD";

        /// <summary>
        /// Récupère le label de l'opération corrrespondant à la valeur
        /// </summary>
        /// <param name="operation"></param>
        /// <returns></returns>
        public static string GetLabelOperation(byte operation)
        {
            string retvalue = string.Empty;
            try
            {

                // Maps the stored byte to an aggregate label: 1 SUM, 2 COUNT, 3 LEAST, 4 MAXIMUM,
                // 5 AVERAGE; 0 and any value above 5 leave the empty string.
                switch (operation)
                {
                    case 0:
                        break;
                    case 1:
                        retvalue = global::Languages.Strings.SUM;
                        break;
                    case 2:
                        retvalue = global::Languages.Strings.COUNT;
                        break;
                    case 3:
                        retvalue = global::Languages.Strings.LEAST;
                        break;
                    case 4:
                        retvalue =  global::Languages.Strings.MAXIMUM;
                        break;
                    case 5:
                        retvalue = global::Languages.Strings.AVERAGE;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception is logged and then rethrown, so unlike the converters this helper
                // does not hide failures.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw (ex);
            }
            return retvalue;
        }


        /// <summary>
        /// Récupère le label de l'alignement corrrespondant à la valeur
        /// </summary>
        /// <param name="alignement"></param>
        /// <returns></returns>
        public static string GetLabelAlignement(byte alignement)
        {
            string retvalue = string.Empty;
            try
            {

                // Here 0 is a real choice, LEFT, followed by 1 CENTER and 2 RIGHT; values from 3
                // up give the empty string.
                switch (alignement)
                {
                    case 0:
                        retvalue = global::Languages.Strings.LEFT;
                        break;
                    case 1:
                        retvalue = global::Languages.Strings.CENTER;
                        break;
                    case 2:
                        retvalue = global::Languages.Strings.RIGHT;
                        break;
                }
            }
            catch (Exception ex)
            {
                // Same log-then-rethrow handling as GetLabelOperation.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw (ex);
            }
            return retvalue;
        }

        /// <summary>
        /// Récupère le label du tri corrrespondant à la valeur
        /// </summary>
        /// <param name="sort"></param>
        /// <returns></returns>
        public static string GetLabelSort(byte sort)
        {
            string retvalue = string.Empty;
            try
            {

                // Returns the SQL keywords asc and desc rather than localized text, so the result
                // can go straight into an ORDER BY. 0 means no sort and gives the empty string, as
                // do values from 3 up.
                switch (sort)
                {
                    case 0:
                        break;
                    case 1:
                        retvalue = "asc";
                        break;
                    case 2:
                        retvalue = "desc";
                        break;
                }
            }
            catch (Exception ex)
            {
                // Same log-then-rethrow handling as the other label helpers.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw (ex);
            }
            return retvalue;
        }

        public static string FillReqSQL_DatabasesNameFromDBName(string sqlQuery, string dbName, AppConnectionString.EDatabaseType eDatabaseType)
        {
            // Starting from the input means a failure returns the query unchanged instead of null.
            string retvalue = sqlQuery;
            try
            {
                // RequestTools replaces $SDB$, $SDBTMP$, $SDBARCHI$ and $SDBPARC$ with the short
                // name that AppConnectionString finds for each database type, given dbName of type
                // eDatabaseType, and appends a dot; for example, $SDB$dbo.T becomes Name.dbo.T.
                retvalue = RequestTools.FillReqSQL_DatabasesNameFromDBName(sqlQuery, dbName, eDatabaseType);
            }
            catch (Exception ex)
            {
                // Failures are logged without rethrowing, so the caller still gets a usable query
                // string.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);

            }
            return retvalue;
        }
    }
}
