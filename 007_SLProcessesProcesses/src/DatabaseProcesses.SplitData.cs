using System;
using System.Collections.Generic;
using System.Linq;

namespace SL_Processes.Processes
{
    using System.Diagnostics;
    using System.Transactions;
    using MisaFen.BusinessObject;
    using SL_IContainers.IObjectsDAL;
    using System.Data.Linq;
    using SoltaRix.Objects;

    public partial class DatabaseProcesses : IDisposable
    {
        #region SplitData (le découpage de data)
        /// <summary>
        /// Removes duplicate rows for each data type in turn and returns the number deleted in
        /// NbDeleted. On failure Result is -1, and DataPath names the data type that was running.
        /// Deletions from stages that finished before the failure are not undone here, because each
        /// group of duplicates is deleted as soon as it is found.
        /// </summary>
        public ISplitData SplitData(bool oneTransaction)
        {
            PF_QLog(103, "DatabaseProcesses.SplitData", TETypeLog.Debug, appConn);

            ISplitData ret = new ISplitData();
            try
            {
                //=====================================
                //Traitement du découpage de Data

                List<string> listDatasTypes = new List<string>()
                { 
                    "TInsertExtract",
                    "RInfringements",
                    "REECRulesDay",
                    "REECRulesDayInf",
                    "RCalDatas",
                    "TEvent",
                    "T_TimeClock",
                    "RCalActivity",
                    "RCalActivityInf",
                    "RCalActivityVehicle"
                };
                // Set at the start of every stage so the catch block can report which data type
                // failed. Keep the assignment ahead of the stage's first call, or an error would
                // be reported against the previous type.
                string dataTypeFileName = null;

                // Reused for every stage. Each list names the columns GetByParams reads back, so
                // the ordering key (AuditTimeStamp) has to be in it for the newest-first sort to
                // work on loaded values.
                List<string> listColumns = null;

                try
                {
                    //=================================================
                    //Traitement des "TInsertExtract" non déjà exportées avec les informations des véhicules associées.
                    dataTypeFileName = "TInsertExtract";
                    // The key columns here must match the filter built inside the callback, plus
                    // AuditTimeStamp for choosing the row to keep.
                    listColumns = new List<string>()
                    { 
                        TInsertExtract.ID_FP_PersonFullStr,
                        TInsertExtract.ID_FV_VehicleFullStr,
                        TInsertExtract.TypeFullStr,
                        TInsertExtract.BeginDateFullStr,
                        TInsertExtract.EndDateFullStr,                        
                        TInsertExtract.AuditTimeStampFullStr
                    };

                    // The callback runs once per row, not once per group. A group of N duplicates
                    // is found again from each member, but after the first pass has deleted the
                    // extras, later lookups return a single row and fall through the Count > 1
                    // test.
                    TInsertExtractDao.GetClustered(appConn, true, -1, tInsertExtract =>
                    {
                        List<TInsertExtract> listSplit;
                        Dictionary<string, object> dicFilter = new Dictionary<string, object>();
                        dicFilter.Add(TInsertExtract.ID_FP_PersonFullStr, tInsertExtract.ID_FP_Person);
                        // Only the first filter key is bare. Every following key is prefixed with
                        // "and (" so the conditions are joined as a conjunction. A new key column
                        // must follow the same pattern.
                        dicFilter.Add("and (" + TInsertExtract.ID_FV_VehicleFullStr, tInsertExtract.ID_FV_Vehicle);
                        dicFilter.Add("and (" + TInsertExtract.TypeFullStr, tInsertExtract.Type);
                        dicFilter.Add("and (" + TInsertExtract.BeginDateFullStr, tInsertExtract.BeginDate);
                        dicFilter.Add("and (" + TInsertExtract.EndDateFullStr, tInsertExtract.EndDate);
                        listSplit = TInsertExtractDao.GetByParams(appConn, listColumns, null, dicFilter, null, null);
                        // A null result or a single row means there is nothing to remove.
                        if (listSplit != null && listSplit.Count > 1)
                        {
                            //On garde le dernier inséré en base (Donc au cas maximum, on peut avoir un insert 
                            //en double entre la fonction Merge dans Virtuo et le dernier insert du serveur pour un mÃªme enregistrement
                            listSplit = listSplit.OrderByDescending(r => r.AuditTimeStamp).ToList();
                            // After the newest-first sort, index 0 is the newest row by
                            // AuditTimeStamp, and it is the one kept. For example, three copies
                            // stamped 10:00, 10:05 and 10:02 keep 10:05 and delete the other two,
                            // so NbDeleted grows by 2.
                            listSplit.Remove(listSplit[0]);
                            //Suppression de ceux restants dans les données du module Web
                            TInsertExtractDao.DeleteList(appConn, ref listSplit);
                            // The count is read after removing the kept row, so it is exactly the
                            // number of rows passed for deletion.
                            ret.NbDeleted += listSplit.Count;
                        }
                    });
                    //=================================================
                    //Traitement des "RInfringements" non déjà exportées
                    dataTypeFileName = "RInfringements";
                    listColumns = new List<string>()
                    { 
                        RInfringements.ID_PersonFullStr,
                        RInfringements.ID_PI_InfringementsFullStr,
                        RInfringements.DateBeginFullStr,
                        RInfringements.DateEndFullStr,                        
                        RInfringements.AuditTimeStampFullStr
                    };

                    // Same keep-newest pattern, with the duplicate key being person, infringement,
                    // begin date and end date.
                    RInfringementsDao.GetClustered(appConn, true, -1, rInfringements =>
                    {
                        List<RInfringements> listSplit;
                        Dictionary<string, object> dicFilter = new Dictionary<string, object>();
                        dicFilter.Add(RInfringements.ID_PersonFullStr, rInfringements.ID_Person);
                        dicFilter.Add("and (" + RInfringements.ID_PI_InfringementsFullStr, rInfringements.ID_PI_Infringements);
                        dicFilter.Add("and (" + RInfringements.DateBeginFullStr, rInfringements.DateBegin);
                        dicFilter.Add("and (" + RInfringements.DateEndFullStr, rInfringements.DateEnd);
                        listSplit = RInfringementsDao.GetByParams(appConn, listColumns, null, dicFilter, null, null);
                        if (listSplit != null && listSplit.Count > 1)
                        {
                            //On garde le dernier inséré en base (Donc au cas maximum, on peut avoir un insert 
                            //en double entre la fonction Merge dans Virtuo et le dernier insert du serveur pour un mÃªme enregistrement
                            listSplit = listSplit.OrderByDescending(r => r.AuditTimeStamp).ToList();
                            listSplit.Remove(listSplit[0]);
                            //Suppression de ceux restants dans les données du module Web
                            RInfringementsDao.DeleteList(appConn, ref listSplit);
                            ret.NbDeleted += listSplit.Count;
                        }
                    });
                    //=================================================
                    //Traitement des "REECRulesDay" non déjà exportées
                    dataTypeFileName = "REECRulesDay";
                    listColumns = new List<string>()
                    { 
                        REECRulesDay.ID_PersonFullStr,
                        REECRulesDay.DateBeginFullStr,
                        REECRulesDay.DateEndFullStr,                        
                        REECRulesDay.AuditTimeStampFullStr
                    };

                    // Duplicate key: person, begin date and end date.
                    REECRulesDayDao.GetClustered(appConn, true, -1, reecRulesDay =>
                    {
                        List<REECRulesDay> listSplit;
                        Dictionary<string, object> dicFilter = new Dictionary<string, object>();
                        dicFilter.Add(REECRulesDay.ID_PersonFullStr, reecRulesDay.ID_Person);
                        dicFilter.Add("and (" + REECRulesDay.DateBeginFullStr, reecRulesDay.DateBegin);
                        dicFilter.Add("and (" + REECRulesDay.DateEndFullStr, reecRulesDay.DateEnd);
                        listSplit = REECRulesDayDao.GetByParams(appConn, listColumns, null, dicFilter, null, null);
                        if (listSplit != null && listSplit.Count > 1)
                        {
                            //On garde le dernier inséré en base (Donc au cas maximum, on peut avoir un insert 
                            //en double entre la fonction Merge dans Virtuo et le dernier insert du serveur pour un mÃªme enregistrement
                            listSplit = listSplit.OrderByDescending(r => r.AuditTimeStamp).ToList();
                            listSplit.Remove(listSplit[0]);
                            //Suppression de ceux restants dans les données du module Web
                            REECRulesDayDao.DeleteList(appConn, ref listSplit);
                            ret.NbDeleted += listSplit.Count;
                        }
                    });
                    //===========================================================
                    //Traitement des "REECRulesDayInf" non déjà exportées
                    dataTypeFileName = "REECRulesDayInf";
                    listColumns = new List<string>()
                    { 
                        REECRulesDayInf.ID_PersonFullStr,
                        REECRulesDayInf.DateBeginFullStr,
                        REECRulesDayInf.DateEndFullStr,                        
                        REECRulesDayInf.AuditTimeStampFullStr
                    };

                    // Duplicate key: person, begin date and end date, applied to the infraction
                    // variant of the daily rule results.
                    REECRulesDayInfDao.GetClustered(appConn, true, -1, reecRulesDay =>
                    {
                        List<REECRulesDayInf> listSplit;
                        Dictionary<string, object> dicFilter = new Dictionary<string, object>();
                        dicFilter.Add(REECRulesDayInf.ID_PersonFullStr, reecRulesDay.ID_Person);
                        dicFilter.Add("and (" + REECRulesDayInf.DateBeginFullStr, reecRulesDay.DateBegin);
                        dicFilter.Add("and (" + REECRulesDayInf.DateEndFullStr, reecRulesDay.DateEnd);
                        listSplit = REECRulesDayInfDao.GetByParams(appConn, listColumns, null, dicFilter, null, null);
                        if (listSplit != null && listSplit.Count > 1)
                        {
                            //On garde le dernier inséré en base (Donc au cas maximum, on peut avoir un insert 
                            //en double entre la fonction Merge dans Virtuo et le dernier insert du serveur pour un mÃªme enregistrement
                            listSplit = listSplit.OrderByDescending(r => r.AuditTimeStamp).ToList();
                            listSplit.Remove(listSplit[0]);
                            //Suppression de ceux restants dans les données du module Web
                            REECRulesDayInfDao.DeleteList(appConn, ref listSplit);
                            ret.NbDeleted += listSplit.Count;
                        }
                    });
                    //===========================================================
                    //Traitement des "RCalDatas" non déjà exportées
                    dataTypeFileName = "RCalDatas";
                    listColumns = new List<string>()
                    { 
                        RCalDatas.ID_F_PersonFullStr,
                        RCalDatas.DayFullStr,
                        RCalDatas.AuditTimeStampFullStr
                    };

                    // Duplicate key: person and day.
                    RCalDatasDao.GetClustered(appConn, true, -1, rCalDatas =>
                    {
                        List<RCalDatas> listSplit;
                        Dictionary<string, object> dicFilter = new Dictionary<string, object>();
                        dicFilter.Add(RCalDatas.ID_F_PersonFullStr, rCalDatas.ID_F_Person);
                        dicFilter.Add("and (" + RCalDatas.DayFullStr, rCalDatas.Day);
                        listSplit = RCalDatasDao.GetByParams(appConn, listColumns, null, dicFilter, null, null);
                        if (listSplit != null && listSplit.Count > 1)
                        {
                            //On garde le dernier inséré en base (Donc au cas maximum, on peut avoir un insert 
                            //en double entre la fonction Merge dans Virtuo et le dernier insert du serveur pour un mÃªme enregistrement
                            listSplit = listSplit.OrderByDescending(r => r.AuditTimeStamp).ToList();
                            listSplit.Remove(listSplit[0]);
                            //Suppression de ceux restants dans les données du module Web
                            RCalDatasDao.DeleteList(appConn, ref listSplit);
                            ret.NbDeleted += listSplit.Count;
                        }
                    });
                    //===========================================================
                    //Traitement des "TEvent" non déjà exportées
                    dataTypeFileName = "TEvent";
                    // The identifier is read under the plain column name, so the row maps
                    // onto TEvent.
                    listColumns = new List<string>()
                    { 
                        TEvent.ID_TEventFullStr,
                        TEvent.ID_CodeEventFullStr,
                        TEvent.ID_FP_PersonFullStr,
                        TEvent.ID_FV_VehicleFullStr,
                        TEvent.BeginDateFullStr,
                        TEvent.EndDateFullStr,
                        TEvent.DriverCardNumberFullStr,
                        TEvent.AuditTimeStampFullStr
                    };

                    TEventDao.GetClustered(appConn, true, -1, tEvent =>
                    {
                        List<TEvent> listSplit;
                        Dictionary<string, object> dicFilter = new Dictionary<string, object>();
                        dicFilter.Add(TEvent.ID_CodeEventFullStr, tEvent.ID_CodeEvent);
                        // A missing person is matched as a database NULL instead of an empty
                        // string, so events without a person are still grouped with each other.
                        // The vehicle and card number below follow the same rule.
                        if (string.IsNullOrEmpty(tEvent.ID_FP_Person))
                        {
                            dicFilter.Add("and (" + TEvent.ID_FP_PersonFullStr, System.DBNull.Value);
                        }
                        else
                        {
                            dicFilter.Add("and (" + TEvent.ID_FP_PersonFullStr, tEvent.ID_FP_Person);
                        }
                        if (string.IsNullOrEmpty(tEvent.ID_FV_Vehicle))
                        {
                            dicFilter.Add("and (" + TEvent.ID_FV_VehicleFullStr, System.DBNull.Value);
                        }
                        else
                        {
                            dicFilter.Add("and (" + TEvent.ID_FV_VehicleFullStr, tEvent.ID_FV_Vehicle);
                        }
                        dicFilter.Add("and (" + TEvent.BeginDateFullStr, tEvent.BeginDate);
                        dicFilter.Add("and (" + TEvent.EndDateFullStr, tEvent.EndDate);
                        if (string.IsNullOrEmpty(tEvent.DriverCardNumber))
                        {
                            dicFilter.Add("and (" + TEvent.DriverCardNumberFullStr, System.DBNull.Value);
                        }
                        else
                        {
                            dicFilter.Add("and (" + TEvent.DriverCardNumberFullStr, tEvent.DriverCardNumber);
                        }

                        // Duplicate key: event code, person, vehicle, begin date, end date and
                        // card number, with empty values matched as NULL.
                        listSplit = TEventDao.GetByParams(appConn, listColumns, null, dicFilter, null, null);
                        if (listSplit != null && listSplit.Count > 1)
                        {
                            //On garde le dernier inséré en base (Donc au cas maximum, on peut avoir un insert 
                            //en double entre la fonction Merge dans Virtuo et le dernier insert du serveur pour un mÃªme enregistrement
                            listSplit = listSplit.OrderByDescending(r => r.AuditTimeStamp).ToList();
                            listSplit.Remove(listSplit[0]);
                            //Suppression de ceux restants dans les données du module Web
                            TEventDao.DeleteList(appConn, ref listSplit);
                            ret.NbDeleted += listSplit.Count;
                        }
                    });
                    //=================================================
                    //Traitement des "T_TimeClocks" non déjà exportées reçues des périphériques
                    dataTypeFileName = "T_TimeClock";
                    // This stage uses LINQ to SQL on the appSrcConn database, not the Dao layer
                    // used elsewhere, so deletions go through DeleteOnSubmit and SubmitChanges.
                    using (DataClasses1SolidDB1DataContext dbSolid = new DataClasses1SolidDB1DataContext(appSrcConn.ConnectionString))
                    {
                        //on ne travaille que sur les données >= 365j
                        List<T_TimeClock> listSplit;
                        // Only events at least 365 days old are examined, in ascending DtEvent
                        // order.
                        var lstTtc = (from t in dbSolid.T_TimeClocks
                                      where t.DtEvent < DateTime.Now.AddDays(-365)
                                      orderby t.DtEvent ascending
                                      select t);

                        // The query is materialized with ToList before the loop, so deletions
                        // submitted inside the loop do not change the sequence being walked.
                        lstTtc.ToList().ForEach(ttc =>
                        {
                            // Duplicate key: event time, person and type.
                            listSplit = dbSolid.T_TimeClocks.Where(t => t.DtEvent == ttc.DtEvent && t.ID_F_Person == ttc.ID_F_Person && t.Type == ttc.Type).ToList();
                            // Unlike the other stages, the row kept here is the first one returned
                            // (index 0), not the newest by AuditTimeStamp.
                            if (listSplit != null && listSplit.Count > 1)
                            {
                                //On garde le premier inséré en base
                                for (int indice = 1; indice < listSplit.Count; indice++)
                                {
                                    // Starting at index 1 leaves element 0 in place. Three
                                    // matching rows give two deletions.
                                    dbSolid.T_TimeClocks.DeleteOnSubmit(listSplit[indice]);
                                    ret.NbDeleted += 1;
                                }
                                // Changes are submitted once per group, so each group is written
                                // before the next lookup. A later group that overlaps an earlier
                                // one then sees only the rows that remain.
                                dbSolid.SubmitChanges();
                            }
                        });
                    }

                    //===========================================================
                    //Traitement des doublons sur nouveau format calendrier "RCalActivity" (ayant pour origine l'ancien "SSLProcess_AddRegulationDays".
                    dataTypeFileName = "RCalActivity";
                    listColumns = new List<string>()
                    { 
                        RCalActivity.ID_F_PersonFullStr,
                        RCalActivity.DayFullStr,
                        RCalActivity.AuditTimeStampFullStr
                    };

                    // Duplicate key: person and day, keeping the newest by AuditTimeStamp.
                    RCalActivityDao.GetClustered(appConn, true, -1, rCalActivity =>
                    {
                        List<RCalActivity> listSplit;
                        Dictionary<string, object> dicFilter = new Dictionary<string, object>();
                        dicFilter.Add(RCalActivity.ID_F_PersonFullStr, rCalActivity.ID_F_Person);
                        dicFilter.Add("and (" + RCalActivity.DayFullStr, rCalActivity.Day);
                        listSplit = RCalActivityDao.GetByParams(appConn, listColumns, null, dicFilter, null, null);
                        if (listSplit != null && listSplit.Count > 1)
                        {
                            //On garde le dernier inséré en base (Donc au cas maximum, on peut avoir un insert 
                            //en double entre la fonction Merge dans Virtuo et le dernier insert du serveur pour un mÃªme enregistrement
                            listSplit = listSplit.OrderByDescending(r => r.AuditTimeStamp).ToList();
                            listSplit.Remove(listSplit[0]);
                            //Suppression de ceux restants dans les données du module Web
                            RCalActivityDao.DeleteList(appConn, ref listSplit);
                            ret.NbDeleted += listSplit.Count;
                        }
                    });
                    //===========================================================
                    //Traitement des doublons sur nouveau format calendrier "RCalActivityInf" (ayant pour origine l'ancien "AddRegulationDaysInf".
                    dataTypeFileName = "RCalActivityInf";
                    listColumns = new List<string>()
                    { 
                        RCalActivityInf.ID_F_PersonFullStr,
                        RCalActivityInf.DayFullStr,
                        RCalActivityInf.AuditTimeStampFullStr
                    };

                    // Duplicate key: person and day, for the infraction calendar rows.
                    RCalActivityInfDao.GetClustered(appConn, true, -1, rCalActivityInf =>
                    {
                        List<RCalActivityInf> listSplit;
                        Dictionary<string, object> dicFilter = new Dictionary<string, object>();
                        dicFilter.Add(RCalActivityInf.ID_F_PersonFullStr, rCalActivityInf.ID_F_Person);
                        dicFilter.Add("and (" + RCalActivityInf.DayFullStr, rCalActivityInf.Day);
                        listSplit = RCalActivityInfDao.GetByParams(appConn, listColumns, null, dicFilter, null, null);
                        if (listSplit != null && listSplit.Count > 1)
                        {
                            //On garde le dernier inséré en base (Donc au cas maximum, on peut avoir un insert 
                            //en double entre la fonction Merge dans Virtuo et le dernier insert du serveur pour un mÃªme enregistrement
                            listSplit = listSplit.OrderByDescending(r => r.AuditTimeStamp).ToList();
                            listSplit.Remove(listSplit[0]);
                            //Suppression de ceux restants dans les données du module Web
                            RCalActivityInfDao.DeleteList(appConn, ref listSplit);
                            ret.NbDeleted += listSplit.Count;
                        }
                    });
                    //===========================================================
                    //Traitement des doublons sur nouveau format calendrier "RCalActivityVehicle" (ayant pour origine l'ancien "AddRegulationVehiculeUsedDay".
                    dataTypeFileName = "RCalActivityVehicle";
                    listColumns = new List<string>()
                    { 
                        RCalActivityVehicle.ID_F_PersonFullStr,
                        RCalActivityVehicle.ID_F_VehicleFullStr,
                        RCalActivityVehicle.DayFullStr,
                        RCalActivityVehicle.AuditTimeStampFullStr
                    };

                    // Duplicate key: person, vehicle and day.
                    RCalActivityVehicleDao.GetClustered(appConn, true, -1, rCalActivityVehicle =>
                    {
                        List<RCalActivityVehicle> listSplit;
                        Dictionary<string, object> dicFilter = new Dictionary<string, object>();
                        dicFilter.Add(RCalActivityVehicle.ID_F_PersonFullStr, rCalActivityVehicle.ID_F_Person);
                        dicFilter.Add("and (" + RCalActivityVehicle.ID_F_VehicleFullStr, rCalActivityVehicle.ID_F_Vehicle);
                        dicFilter.Add("and (" + RCalActivityVehicle.DayFullStr, rCalActivityVehicle.Day);
                        listSplit = RCalActivityVehicleDao.GetByParams(appConn, listColumns, null, dicFilter, null, null);
                        if (listSplit != null && listSplit.Count > 1)
                        {
                            //On garde le dernier inséré en base (Donc au cas maximum, on peut avoir un insert 
                            //en double entre la fonction Merge dans Virtuo et le dernier insert du serveur pour un mÃªme enregistrement
                            listSplit = listSplit.OrderByDescending(r => r.AuditTimeStamp).ToList();
                            listSplit.Remove(listSplit[0]);
                            //Suppression de ceux restants dans les données du module Web
                            RCalActivityVehicleDao.DeleteList(appConn, ref listSplit);
                            ret.NbDeleted += listSplit.Count;
                        }
                    });
                    //=================================================

                    PF_QLog(304, "DatabaseProcesses.SplitData:Fin Adapt " + string.Join(" / ", listDatasTypes.ToArray()), TETypeLog.Information, appConn, false);
                }
                catch (Exception ex)
                {
                    // Reports the stage that was running when the exception was thrown. Stages
                    // after it are skipped.
                    ret.DataPath = "Spliting Datatype:" + dataTypeFileName;
                    ret.Result = -1;
                    PF_QLog(-1, "DatabaseProcesses.SplitData", TETypeLog.Error, appConn, false, ex, ret.ObjectLabel, ex.Message, Environment.NewLine, ret.SimpleExceptionsMessages);
                }
                
                //Fin du traitement
                //=====================================
            }
            catch (Exception ex)
            {
                // Handles failures outside the per-stage block. DataPath is left unset in this
                // case.
                ret.Result = -1;
                PF_QLog(-1, "DatabaseProcesses.SplitData", TETypeLog.Error, appConn, false, ex, ret.Datas.GetType(), ex.Message, Environment.NewLine, ret.SimpleExceptionsMessages);
            }

            // Callers must check Result. Exceptions are logged and never rethrown from here.
            return ret;
        }
        #endregion

    }
}
