using System;
using System.Collections.Generic;
using System.Linq;
using Constants = SL_ToolsSLV.Constants.EmptyValues;
using BriveVan.Processes;
using SL_Tools.Connection;
using SL_ContractServicesTransport.Contracts;
using SoltaRix.Objects;
using Solid.Tools.Logs;
using SL_Processes.Processes;
using SL_ToolsSLV.Constants;

namespace RenteFen.Services
{
    public partial class DeleteService : IDeleteService, IDisposable
    {        
        #region public methods

        /// <summary>
        /// Supprimer le MDTP d'une liste de conducteurs
        /// </summary>
        /// <param name="driverId"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="beginDateDel">date et time du début du mdtp supprimé</param>
        /// <param name="endDateDel">date et time de la fin du mdtp supprimé</param>
        /// <param name="deleteAllOrDate">true: supprimer tout, false: supprimer à partir de la date et time de début</param>
        public bool DeleteMDTPOfDriverList(string db, List<string> driverId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate,
            bool deleteMDTP, bool deleteMDTPActivities, bool updateMdtpDSDInDataBase)            
        {
            bool ret = false;            
            try
            {                
                AppConnectionString connFileDB = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.FenvaRo, ref _connDBList, ref _relationsBetweenDB);
                AppConnectionString connDB = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                List<DSourceData> listDelDSD = new List<DSourceData>();
                List<DSourceData> listDSD = null;
                List<DMDTPData> listDelDMDTP = new List<DMDTPData>();
                List<TCalActivity> listDelTCalActivities = new List<TCalActivity>();                
                DateTime earliestDateDel = beginDateDel;
                DateTime latestDateDel = endDateDel;
                TreatmentProcesses treatmentProcesses = new TreatmentProcesses();
                PersonTrpProcesses personTrpProcesses = new PersonTrpProcesses();
                if (driverId != null && driverId.Count > 0)
                {
                    for (int i = 0; i < driverId.Count; i++)
                    {                        
                        // Source data is gathered for every driver first, so a single later query
                        // fetches the MDTP file rows for all of them.
                        listDSD = personTrpProcesses.GetAllDSourceDataOfMDTPByPersonId(connDB, driverId[i]);
                        // On remplit la lsite qui doit être supprimée :
                        if (listDSD != null && listDSD.Count > 0)
                            listDelDSD.AddRange(listDSD);
                    }
                }

                listDelDMDTP = personTrpProcesses.GetMDTPFileOfPerson(connFileDB, listDelDSD);

                // Type source "6" selects the activities built from MDTP data; the tacho methods
                // use "4". This query takes the full driverId list, not the source data list, so
                // it also runs when no source data was found.
                listDelTCalActivities = treatmentProcesses.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(connDB, driverId, TCalActivity.ID_F_PersonFullStr, 6.ToString());
                if (!deleteAllOrDate)
                {
                    // With a date window, only records lying entirely inside it are kept; a record
                    // that straddles beginDate or endDate is never deleted.
                    listDelDSD = listDelDSD.Where(dsd => dsd.BeginDate >= beginDate && dsd.EndDate <= endDate).Distinct().ToList();

                    // MDTP file rows follow the filtered source data through ID_DSD, so a file is
                    // removed only if its source data is removed too.
                    listDelDMDTP = listDelDMDTP.Join(listDelDSD, data => data.ID_DSD, dsd => dsd.PkId, (data, dsd) => data).Distinct().ToList();

                    listDelTCalActivities = listDelTCalActivities.Where(tca => tca.BeginDate >= beginDate && tca.EndDate <= endDate).Distinct().ToList();
                }
                List<TInsertExtract> listTInsertExtract = new List<TInsertExtract>();
                // Infractions are looked up before the activities are deleted, because the lookup
                // is driven by the activity list.
                if (listDelTCalActivities != null && listDelTCalActivities.Count > 0)
                {
                    //On cherche les infractions dans le tableau T_InsertExtract liées aux TCalActivites
                    listTInsertExtract = treatmentProcesses.GetAllTInsertExtractToUpdate(connDB, listDelTCalActivities);
                }

                // On met à jour les dates de début et de fin des dates supprimées 
                // en fonction des dates du MDTP :-------------------------
                listDelTCalActivities = listDelTCalActivities.OrderBy(tca => tca.BeginDate).ToList();
                // The reported span is only widened when activities are actually deleted, so
                // callers can merge the span across several calls by passing the same beginDateDel
                // and endDateDel each time.
                if (listDelTCalActivities != null && listDelTCalActivities.Count != 0 && deleteMDTPActivities)
                {
                    beginDate = listDelTCalActivities.Min(tca => tca.BeginDate);

                    // A beginDateDel with a year below the EmptyValues DATETIME year counts as
                    // unset and is always replaced; otherwise it is only moved earlier, never
                    // later.
                    if (beginDateDel.Year < Constants.DATETIME.Year || beginDate.Date < beginDateDel)
                    {
                        // on affecte la date du jour à 00:00:00
                        // car on ne prend en compte que les dates et non les heures :
                        beginDateDel = beginDate.Date;
                    }
                    endDate = listDelTCalActivities.Max(tca => tca.EndDate);
                    // An endDateDel with a year at or above the EmptyValues DATETIMEMAX year counts
                    // as unset and is always replaced; otherwise it is only moved later, never
                    // earlier.
                    if (endDateDel.Year >= Constants.DATETIMEMAX.Year || endDate.Date.AddDays(1).AddSeconds(-1) > endDateDel)
                    {
                        // on affecte la date du jour suivant à 00:00:00 et on enleve une seconde 
                        // car on ne prend en compte que les dates et non les heures 
                        // et on doit garder un jour supplementaire a 00:00:00 :
                        endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                    }
                }
                //-----------------------------------------------------------------------

                bool deleteList = false;
                // Source data is deleted before activities and the MDTP file rows after them; keep
                // this order if the stores depend on each other.
                if (deleteMDTP)
                {
                    deleteList = treatmentProcesses.DeleteListDSourceData(connDB, listDelDSD);
                    
                }
                if (deleteMDTPActivities)
                {
                    deleteList = treatmentProcesses.DeleteTCalActivityListInDb(connDB, ref listDelTCalActivities, false);
                    // The result of each delete call overwrites deleteList, so only the last
                    // call's outcome is kept, and the method returns ret.
                    deleteList = treatmentProcesses.DeleteListTInsertExtract(connDB, ref listTInsertExtract, false);
                }
                ret = deleteList;
                if (deleteMDTP)
                {
                    deleteList = treatmentProcesses.DeleteListDMDTPData(connFileDB, listDelDMDTP);
                }
            }
            catch (Exception ex)
            {
                // The log line reads ex.TargetSite, so the message names the method where the
                // exception was raised, which may be deeper than this service.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return ret;
        }

        /// <summary>
        /// Supprimer les consentements d'un conducteur
        /// </summary>
        /// <returns>True si OK, false sinon</returns>
        public bool DeleteConsentOfDriver(string db, string driverId)
        {
            // This connection is for the DB type; only the MDTP method also resolves a FileDB
            // connection.
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            TreatmentProcesses treatmentProcesses = new TreatmentProcesses();
            return treatmentProcesses.DeleteConsentByDriverId(conn, driverId);
        }

        /// <summary>
        /// Supprimer les activites tacho
        /// </summary>
        /// <param name="driverId"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="beginDateDel">date et time du début du tacho supprimé</param>
        /// <param name="endDateDel">date et time de la fin du tacho supprimé</param>
        /// <param name="deleteAllOrDate">true: supprimer tout, false: supprimer à partir de la date et time de début</param>
        public void DeleteTachoOfDriver(string db, string driverId, DateTime beginDate, DateTime endDate, 
            ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteTachoActivities)
        {
            try
            {
                AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                List<TCalActivity> listDelTCalActivities = new List<TCalActivity>();
                DateTime earliestDateDel = beginDateDel;
                DateTime latestDateDel = endDateDel;
                TreatmentProcesses treatmentProcesses = new TreatmentProcesses();
                // Type source "4" selects the activities from tachograph data for this single
                // driver.
                listDelTCalActivities = treatmentProcesses.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(conn, new List<string> { driverId }, TCalActivity.ID_F_PersonFullStr, 4.ToString());

                if (!deleteAllOrDate)
                {
                    listDelTCalActivities = listDelTCalActivities.Where(tca => tca.BeginDate >= beginDate && tca.EndDate <= endDate).Distinct().ToList();
                }
                List<TInsertExtract> listTInsertExtract = new List<TInsertExtract>();
                if (listDelTCalActivities != null && listDelTCalActivities.Count > 0)
                {
                    //On cherche les infractions dans le tableau T_InsertExtract liées aux TCalActivites
                    listTInsertExtract = treatmentProcesses.GetAllTInsertExtractToUpdate(conn, listDelTCalActivities);
                }
                listDelTCalActivities = listDelTCalActivities.OrderBy(tca => tca.BeginDate).ToList();
                // As in the list version, the span is widened only when deleteTachoActivities is
                // set, for a full or a dated removal.
                if (listDelTCalActivities != null && listDelTCalActivities.Count != 0 && deleteTachoActivities)
                {
                    beginDate = listDelTCalActivities.Min(tca => tca.BeginDate);
                    // Same rule as elsewhere: a year below the DATETIME year means unset,
                    // otherwise the start is only moved earlier.
                    if (beginDateDel.Year < Constants.DATETIME.Year || beginDate.Date < beginDateDel)
                    {
                        // on affecte la date du jour à 00:00:00
                        // car on ne prend en compte que les dates et non les heures :
                        beginDateDel = beginDate.Date;
                    }
                    endDate = listDelTCalActivities.Max(tca => tca.EndDate);
                    // Same rule: the end is set to the last second of the last activity's day.
                    if (endDateDel.Year >= Constants.DATETIMEMAX.Year || endDate.Date.AddDays(1).AddSeconds(-1) > endDateDel)
                    {
                        // on affecte la date du jour suivant à 00:00:00 et on enleve une seconde 
                        // car on ne prend en compte que les dates et non les heures 
                        // et on doit garder un jour supplementaire a 00:00:00 :
                        endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                    }
                }

                bool deleteList = false;
                if (deleteTachoActivities)
                {
                    // Activities are deleted before their infractions, but the infraction list was
                    // fetched earlier, so the order only matters to the store itself.
                    deleteList = treatmentProcesses.DeleteTCalActivityListInDb(conn, ref listDelTCalActivities, false);
                    deleteList = treatmentProcesses.DeleteListTInsertExtract(conn, ref listTInsertExtract, false);
                }

            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            
        }

        /// <summary>
        /// Supprimer les activites tacho d'une liste de conducteurs
        /// </summary>
        /// <param name="driverId"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="beginDateDel">date et time du début du tacho supprimé</param>
        /// <param name="endDateDel">date et time de la fin du tacho supprimé</param>
        /// <param name="deleteAllOrDate">true: supprimer tout, false: supprimer à partir de la date et time de début</param>
        public void DeleteTachoOfDriverList(string db, List<string> driverId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate, bool deleteTachoActivities)
        {
            try
            {
                AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                List<TCalActivity> listDelTCalActivities = new List<TCalActivity>();                
                DateTime earliestDateDel = beginDateDel;
                DateTime latestDateDel = endDateDel;
                TreatmentProcesses treatmentProcesses = new TreatmentProcesses();
                // One query covers every driver in the list; with an empty list the result depends
                // on the process layer.
                listDelTCalActivities = treatmentProcesses.GetAllTCalActivitiesFromPkIdListAndTypeDataSource(conn, driverId, TCalActivity.ID_F_PersonFullStr, 4.ToString());
                if (!deleteAllOrDate)
                {
                    listDelTCalActivities = listDelTCalActivities.Where(tca => tca.BeginDate >= beginDate && tca.EndDate <= endDate).Distinct().ToList();
                }
                List<TInsertExtract> listTInsertExtract = new List<TInsertExtract>();
                if (listDelTCalActivities != null && listDelTCalActivities.Count > 0)
                {
                    //On cherche les infractions dans le tableau T_InsertExtract liées aux TCalActivites
                    listTInsertExtract = treatmentProcesses.GetAllTInsertExtractToUpdate(conn, listDelTCalActivities);
                }                

                // On met à jour les dates de début et de fin des dates supprimées 
                // en fonction des dates du tacho :-------------------------
                listDelTCalActivities = listDelTCalActivities.OrderBy(tca => tca.BeginDate).ToList();
                // The span is widened only when deletion is requested, so a dry run leaves the
                // reported dates as passed in.
                if (listDelTCalActivities != null && listDelTCalActivities.Count != 0 && deleteTachoActivities)
                {
                    beginDate = listDelTCalActivities.Min(tca => tca.BeginDate);
                    if (beginDateDel.Year < Constants.DATETIME.Year || beginDate.Date < beginDateDel)
                    {
                        // on affecte la date du jour à 00:00:00
                        // car on ne prend en compte que les dates et non les heures :
                        beginDateDel = beginDate.Date;
                    }
                    endDate = listDelTCalActivities.Max(tca => tca.EndDate);
                    if (endDateDel.Year >= Constants.DATETIMEMAX.Year || endDate.Date.AddDays(1).AddSeconds(-1) > endDateDel)
                    {
                        // on affecte la date du jour suivant à 00:00:00 et on enleve une seconde 
                        // car on ne prend en compte que les dates et non les heures 
                        // et on doit garder un jour supplementaire a 00:00:00 :
                        endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                    }
                }
                //-----------------------------------------------------------------------

                bool deleteList = false;
                if (deleteTachoActivities)
                {
                    deleteList = treatmentProcesses.DeleteTCalActivityListInDb(conn, ref listDelTCalActivities, false);
                    deleteList = treatmentProcesses.DeleteListTInsertExtract(conn, ref listTInsertExtract, false);
                }

            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

        }

        /// <summary>
        /// Supprimer les dépenses d'un conducteur
        /// </summary>
        /// <returns>True si OK, false sinon</returns>
        public bool DeleteRExpensesOfDriver(string db, string driverId)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            TreatmentProcesses treatmentProcesses = new TreatmentProcesses();
            return treatmentProcesses.DeleteRExpensesOfDriver(conn, driverId);
        }

        /// <summary>
        /// Supprimer les primes d'un conducteur
        /// </summary>
        /// <returns>True si OK, false sinon</returns>
        public bool DeleteRBonusesOfDriver(string db, string driverId)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            TreatmentProcesses treatmentProcesses = new TreatmentProcesses();
            return treatmentProcesses.DeleteRBonusesOfDriver(conn, driverId);
        }

        /// <summary>
        /// Supprimer les calibrations d'un conducteur
        /// </summary>
        /// <returns>True si OK, false sinon</returns>
        public bool DeleteRCalDatasOfDriver(string db, string driverId)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            TreatmentProcesses treatmentProcesses = new TreatmentProcesses();
            return treatmentProcesses.DeleteRCalDatasOfDriver(conn, driverId);
        }

        /// <summary>
        /// Supprimer les infractions d'un conducteur
        /// </summary>
        /// <returns>True si OK, false sinon</returns>
        public bool DeleteTInsertExtractOfDriver(string db, string driverId)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
            TreatmentProcesses treatmentProcesses = new TreatmentProcesses();
            return treatmentProcesses.DeleteTInsertExtractOfDriver(conn, driverId);
        }

        /// <summary>
        /// Supprimer les infractions d'une liste de conducteurs
        /// </summary>
        /// <returns>True si OK, false sinon</returns>
        public bool DeleteTInsertExtractOfDriverList(string db, List<string> driverId)
        {
            AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);            
            TreatmentProcesses treatmentProcesses = new TreatmentProcesses();
            // Both flags passed as true are handed to the process layer unchanged; their meaning
            // is defined there.
            return treatmentProcesses.DeleteTInsertExtractOfDriverList(conn, driverId, true, true);
        }

        /// <summary>
        /// Supprimer les activites manuelles
        /// </summary>
        /// <param name="db"></param>
        /// <param name="driverId"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        /// <param name="beginDateDel"></param>
        /// <param name="endDateDel"></param>
        /// <param name="deleteAllOrDate"></param>
        public void DeleteManualActivitiesOfDriver(string db, string driverId, DateTime beginDate, DateTime endDate, ref DateTime beginDateDel, ref DateTime endDateDel, bool deleteAllOrDate
            , bool deleteManual)
        {
            try
            {
                AppConnectionString conn = SessionProcesses.GetConnectionStringForDatabase(MyConnectionString, db, AppConnectionString.EDatabaseType.SolidDB, ref _connDBList, ref _relationsBetweenDB);
                List<DSourceData> listDelDSD = new List<DSourceData>();
                List<TCalActivity> listTCalactivitiesManuel = new List<TCalActivity>();
                List<RCalActivity> listRCalactivities = new List<RCalActivity>();
                DateTime earliestDateDel = beginDateDel;
                DateTime latestDateDel = endDateDel;
                PersonTrpProcesses personTrpProcesses = new PersonTrpProcesses();
                TreatmentProcesses treatmentProcesses = new TreatmentProcesses();

                // On récupère les listes des données sources à supprimer :
                listDelDSD = personTrpProcesses.LoadDSourceDataManualOfDriverForPeriod(conn, driverId);

                // On récupère les listes des activites à supprimer :
                // on récupère la liste des manuels et on complétera avec la liste de ces ids
                listTCalactivitiesManuel = personTrpProcesses.GetAllManualTActicityByDriver(conn, driverId);
                if (listTCalactivitiesManuel != null && listTCalactivitiesManuel.Count != 0)
                {
                    // Manual activities point to their rule rows through ID_R_CalActivity;
                    // duplicate ids are removed before the lookup so each rule row is loaded once.
                    listRCalactivities = personTrpProcesses.GetRCalOfDriverFromIdList(conn, listTCalactivitiesManuel.Select(tca => tca.ID_R_CalActivity).Distinct().ToList());
                }

                if (!deleteAllOrDate)
                {
                    // Si on delete pas tout on supprime de la date jusqu'à la fin
                    listDelDSD = listDelDSD.Where(dsd => dsd.BeginDate >= beginDate && dsd.EndDate <= endDate).Distinct().ToList();
                    // Rule rows are filtered on EndTime while activities use EndDate, so the two
                    // lists can keep different records for the same window.
                    listRCalactivities = listRCalactivities.Where(rca => rca.BeginDate >= beginDate && rca.EndTime <= endDate).Distinct().ToList();
                    listTCalactivitiesManuel = listTCalactivitiesManuel.Where(tca => tca.BeginDate >= beginDate && tca.EndDate <= endDate).Distinct().ToList();
                }

                // On met à jour les dates de début et de fin des dates supprimées 
                // en fonction des dates des activites manuelles :-------------------------
                listRCalactivities = listRCalactivities.OrderBy(rca => rca.BeginDate).ToList();
                // For manual data the span comes from the rule rows, not from the activities, and
                // is widened even when deleteManual is false.
                if (listRCalactivities != null && listRCalactivities.Count != 0)
                {
                    beginDate = listRCalactivities.Min(tca => tca.BeginDate);
                    if (beginDateDel.Year < Constants.DATETIME.Year || beginDate.Date < beginDateDel)
                    {
                        // on affecte la date du jour à 00:00:00
                        // car on ne prend en compte que les dates et non les heures :
                        beginDateDel = beginDate.Date;
                    }
                    endDate = listRCalactivities.Max(tca => tca.EndTime);
                    if (endDateDel.Year >= Constants.DATETIMEMAX.Year || endDate.Date.AddDays(1).AddSeconds(-1) > endDateDel)
                    {
                        // on affecte la date du jour suivant à 00:00:00 et on enleve une seconde 
                        // car on ne prend en compte que les dates et non les heures 
                        // et on doit garder un jour supplementaire a 00:00:00 :
                        endDateDel = endDate.Date.AddDays(1).AddSeconds(-1);
                    }
                }

                //-----------------------------------------------------------------------

                bool deleteList = false;
                if (deleteManual)
                {
                    // Source data, then rule rows, then activities are deleted; the activity list
                    // is passed by ref, so the call may change it.
                    deleteList = treatmentProcesses.DeleteListDSourceData(conn, listDelDSD);
                    deleteList = treatmentProcesses.DeleteRCalActivityListInDb(conn, listRCalactivities);
                    deleteList = treatmentProcesses.DeleteTCalActivityListInDb(conn, ref listTCalactivitiesManuel, false);
                }

                // Activities are rebuilt over the reported span even when nothing was deleted, so
                // after an unset span the dates passed as "unset" reach this call unchanged.
                PrepareAllTCalActivitiesOfDriver(db, driverId, beginDateDel, endDateDel, true);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }

        #endregion public methods
    }
}
