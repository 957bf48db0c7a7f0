/*
 * Keeps the per-person, per-day calculation records (RCalDatas) in line with their bonuses, and
 * removes a driver's stored data. Bonus deletion passes the remaining and zeroed bonuses to the
 * daily re-summing step. That step loads or creates one record per person and day, writes the
 * automatic and manual bonus totals, and hands the person's records to a pruning step that deletes
 * records with nothing left in them. Other methods load one day's record (removing duplicates),
 * build a blank record in memory, and delete a driver's insert/extract rows with the location rows
 * inside their date ranges. Many methods log an exception with its declaring type, method name,
 * message and stack trace, then rethrow it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SoltaRix.Objects;
using Solid.Tools.Logs;
using SL_Tools.Conversion;
using SL_Tools.Connection;
using MisaFen.IObjects;
using SL_IContainers;
using SL_DAL;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {

        #region FbProcess

        /// <summary>
        /// Deletes the stored bonuses chosen from existingBones, re-sums the affected daily
        /// records, and removes the deleted entries from existingBones itself. With deleteManual
        /// false, only automatic bonuses not in the Modify state are chosen, so manual and modified
        /// bonuses survive. With deleteManual true, every entry with a non-empty PkId is chosen. A
        /// null or empty existingBones makes the method do nothing.
        /// </summary>
        private void DeleteAllBonuseOfDriverInPeriod(AppConnectionString dbConn, string driverId, DateTime beginPeriod, DateTime endPeriod, ref List<IRBonuses> existingBones, bool deleteManual)
        {
            List<RBonuses> tbon = null, tbonl = null;

            try
            {
                if (existingBones != null && existingBones.Count > 0)
                {
                    // Works on an RBonuses list converted from existingBones. existingBones itself
                    // changes only at the end, where entries are matched by PkId.
                    tbon = ObjectConverter.GetListObjectsOutListFromInList<RBonuses, IRBonuses>(existingBones);

                    if (!deleteManual)
                    {
                        tbonl = tbon.FindAll(bon => bon.Manual == false && bon.State != (int)SL_Tools.Enums.EBonusesStates.Modify).ToList();
                    }
                    else
                    {
                        tbonl = tbon.FindAll(bon => bon.PkId != string.Empty);
                    }
                    // tbonl is passed by ref, so the list read after this call is the one the DAO
                    // hands back. Only its entries are zeroed and removed from existingBones
                    // below.
                    RBonusesDao.DeleteList(dbConn, ref tbonl);
                    if (tbonl != null && tbonl.Count > 0)
                    {
                        // Deleted bonuses are zeroed and marked automatic, so the re-summing adds
                        // 0 for them. For example, a day with a deleted auto bonus of 30 and a
                        // kept manual bonus of 10 ends with Bonus_Auto 0 and Bonus_Manuel 10.
                        tbonl.ForEach(rb =>
                        {
                            rb.Amount = 0;
                            rb.Manual = false;
                        });
                        // The whole converted list is passed, not just the deleted entries, so
                        // each touched day is re-summed from all its remaining bonuses. This runs
                        // only when something was deleted.
                        R_CalDatasAffectBonusesValueFromListR_Bonuses(dbConn, tbon);
                    }
                    List<IRBonuses> tbonTemp = ObjectConverter.GetListObjectsOutListFromInList<IRBonuses, RBonuses>(tbonl);
                    // Every caller entry whose PkId matches a deleted bonus is dropped, so later
                    // steps no longer see it.
                    existingBones.RemoveAll(bon => tbonTemp.Exists(fbon => fbon.PkId == bon.PkId));
                }
            }
            catch (Exception ex)
            {
                // The logged text keeps the message and stack trace, and the exception then goes
                // on to the caller.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }


        /// <summary>
        /// remplece la fonction DeleteAllBonuseOfDriverInPeriod avec list<driver> de object RBonuses puisque pour chaque driverId une fonction 
        /// R_CalDatasAffectBonusesValueFromListR_Bonuses  appart#232;e facteur du temps consomm#233;
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="driverId"></param>
        /// <param name="beginPeriod"></param>
        /// <param name="endPeriod"></param>
        /// <param name="existingBones"></param>
        /// <param name="deleteManual"></param>
        private void DeleteAllBonuseOfDriverInPeriod(AppConnectionString dbConn, List<string> driverId, DateTime beginPeriod, DateTime endPeriod, ref List<IRBonuses> existingBones, bool deleteManual)
        {
            // Same steps as the single-driver overload: choose bonuses by deleteManual, delete
            // them, zero them, re-sum the daily records, then drop them from existingBones.
            List<RBonuses> tbon = null, tbonl = null;

            try
            {
                if (existingBones != null && existingBones.Count > 0)
                {
                    tbon = ObjectConverter.GetListObjectsOutListFromInList<RBonuses, IRBonuses>(existingBones);

                    if (!deleteManual)
                    {
                        tbonl = tbon.FindAll(bon => bon.Manual == false && bon.State != (int)SL_Tools.Enums.EBonusesStates.Modify).ToList();
                    }
                    else
                    {
                        tbonl = tbon.FindAll(bon => bon.PkId != string.Empty);
                    }
                    RBonusesDao.DeleteList(dbConn, ref tbonl);
                    if (tbonl != null && tbonl.Count > 0)
                    {
                        tbonl.ForEach(rb =>
                        {
                            rb.Amount = 0;
                            rb.Manual = false;
                        });
                        // One re-summing call covers every person and day in the list, because the
                        // recalculation does its own grouping by person and day.
                        R_CalDatasAffectBonusesValueFromListR_Bonuses(dbConn, tbon);
                    }
                    List<IRBonuses> tbonTemp = ObjectConverter.GetListObjectsOutListFromInList<IRBonuses, RBonuses>(tbonl);
                    existingBones.RemoveAll(bon => tbonTemp.Exists(fbon => fbon.PkId == bon.PkId));
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }


        /// <summary>
        /// for each person and for each day from listRbonuses load or create the RCalDatas and save them
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="listR_Bonuses"></param>
        private void R_CalDatasAffectBonusesValueFromListR_Bonuses(AppConnectionString dbConn, List<RBonuses> listR_Bonuses)
        {
            // Working variables are shared across the person loop and the per-day lambda. They are
            // reassigned for each person and each day.
            List<string> listPersonIDs = null;
            List<DateTime> listDays = null;
            PersonTrp personTrp;
            PersonTrpProcesses ptp;
            List<RBonuses> listR_BonusesOfPerson = null, listR_BonusesOfPersonOdDay=null;
            List<RCalDatas> listR_CalDatasOfPerson=null,rCalDatas;
            try
            {
                if (listR_Bonuses != null && listR_Bonuses.Count > 0)
                {
                    // Sorting gives the distinct person IDs and days in ascending order. The
                    // grouping itself comes from Distinct and FindAll.
                    listR_Bonuses = listR_Bonuses.OrderBy(rcd => rcd.ID_Person).ToList();
                    //get all personneIDs
                    listPersonIDs = listR_Bonuses.Select(e => e.ID_Person).Distinct().ToList();
                    if (listPersonIDs != null && listPersonIDs.Count > 0)
                    {
                        ptp = new PersonTrpProcesses();
                        // Only persons returned by the lookup are processed. Bonuses whose
                        // ID_Person matches no loaded person's PkId are skipped.
                        List<PersonTrp> listPersons = ptp.GetAllPersonInListId(dbConn, listPersonIDs);
                        for (int y = 0; y < listPersons.Count; y++)
                        {
                            personTrp = listPersons[y];
                            if (personTrp != null)
                            {
                                listR_BonusesOfPerson = listR_Bonuses.FindAll(rcd => rcd.ID_Person == personTrp.PkId);
                                if (listR_BonusesOfPerson != null && listR_BonusesOfPerson.Count > 0)
                                {
                                    listR_BonusesOfPerson = listR_BonusesOfPerson.OrderBy(rcd => rcd.Day).ToList();

                                    //get all days
                                    listDays = listR_BonusesOfPerson.Select(e => e.Day).Distinct().ToList();
                                    if (listDays != null && listDays.Count > 0)
                                    {
                                        // A fresh list per person collects that person's daily
                                        // records, so they are saved and pruned together after the
                                        // day loop.
                                        listR_CalDatasOfPerson=new List<RCalDatas>();
                                        //for each day
                                        listDays.ForEach(dtNow =>
                                        {
                                            listR_BonusesOfPersonOdDay = listR_BonusesOfPerson.FindAll(rcd => rcd.Day == dtNow);

                                            // The window runs from the bonus's Day to one second
                                            // later, so only records whose Day falls within that
                                            // second match. For a bonus dated at midnight, a
                                            // record stored at midnight matches but one stored at
                                            // noon does not.
                                            rCalDatas = LoadListRCalDatas(dbConn, dtNow, dtNow.AddSeconds(1), personTrp.PkId);
                                            if (rCalDatas == null || rCalDatas.Count == 0)
                                            {
                                                // With no record for the day, a new one holding only
                                                // the person and day is saved at once, so it exists
                                                // in the store before it is collected.
                                                RCalDatas rcaldnew = new RCalDatas();
                                                rcaldnew.ID_F_Person = personTrp.PkId;
                                                rcaldnew.Day = dtNow;
                                                rCalDatas = new List<RCalDatas>();
                                                rCalDatas.Add(rcaldnew);
                                                RCalDatasDao.SaveList(dbConn, ref rCalDatas);
                                                // The saved list is read back through ref. Its first
                                                // element is the one collected and later given the
                                                // totals.
                                                if (rCalDatas != null)
                                                {
                                                    listR_CalDatasOfPerson.Add(rCalDatas[0]);
                                                }
                                            }
                                            else
                                            {
                                                // Existing records are saved back as loaded. Only
                                                // the first one is collected, so when a day has
                                                // several records only that first one receives the
                                                // totals.
                                                RCalDatasDao.SaveList(dbConn, ref rCalDatas);
                                                if (rCalDatas != null)
                                                {
                                                    listR_CalDatasOfPerson.Add(rCalDatas[0]);
                                                }
                                            }
                                            // The day's record takes the totals of the day's
                                            // bonuses, written by the save of the person's records
                                            // below; a deleted bonus counts 0.
                                            if (rCalDatas != null)
                                            {
                                                // Totals cover only this day's bonuses and replace
                                                // whatever the record held. For example, auto
                                                // bonuses of 20 and 15 plus a manual bonus of 5 give
                                                // Bonus_Auto 35 and Bonus_Manuel 5.
                                                rCalDatas[0].Bonus_Auto = listR_BonusesOfPersonOdDay.FindAll(rb => !rb.Manual).Sum(rb => rb.Amount);
                                                rCalDatas[0].Bonus_Manuel = listR_BonusesOfPersonOdDay.FindAll(rb => rb.Manual).Sum(rb => rb.Amount);
                                            }
                                        });

                                        // Writes all of the person's records with their new totals
                                        // in one call, before the pruning step judges which of
                                        // them are empty.
                                        RCalDatasDao.SaveList(dbConn, ref listR_CalDatasOfPerson);
                                        // A day whose bonuses now sum to zero, with nothing else
                                        // recorded, loses its record here. So deleting a day's
                                        // last bonus also removes the otherwise empty day record.
                                        listR_CalDatasOfPerson = DeleteListEmptyRecords(dbConn, listR_CalDatasOfPerson);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure for any person or day ends the loop for all remaining persons. The
                // exception is logged and rethrown.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }
        

        /// <summary>
        /// Deletes from the store the records in which nothing is set, and returns the input list
        /// without them. A record counts as empty when every bonus, expense, overtime and absence
        /// field named in the filter is zero or negative, and every absence short-code string is
        /// null or empty. ControledDay and ReturnedDisk must also both be false. One positive value
        /// or one set flag keeps the record. A null or empty input is returned unchanged.
        /// </summary>
        public List<RCalDatas> DeleteListEmptyRecords(AppConnectionString dbConn, List<RCalDatas> listR_CalDatas)
        {
            List<RCalDatas> listR_CalDatasEmpty = null;

            try
            {
                if (listR_CalDatas != null && listR_CalDatas.Count > 0)
                {
                    // Negative values count as empty just like zero, so a record holding only
                    // negative amounts is deleted.
                    listR_CalDatasEmpty = listR_CalDatas.FindAll(rc => rc.Bonus_Auto <= 0
                            && rc.Bonus_Manuel <= 0
                            && rc.ControledDay == false
                            && rc.EXP_EveningInternational <= 0
                            && rc.EXP_EveningNational <= 0
                            && rc.EXP_EveningUniqueMeal <= 0
                            && rc.EXP_Manual <= 0
                            && rc.EXP_MorningInternational <= 0
                            && rc.EXP_MorningNational <= 0
                            && rc.EXP_MorningUniqueMeal <= 0
                            && rc.EXP_Night <= 0
                            && rc.EXP_NightNational <= 0
                            && rc.EXP_NightInternational <= 0
                            && rc.EXP_StillInternational <= 0
                            && rc.EXP_StillNational <= 0
                            && rc.EXP_StillUniqueMeal <= 0
                            && rc.OT_001_Duration <= 0
                            && rc.OT_002_Duration <= 0
                            && rc.OT_003_Duration <= 0
                            && rc.OT_004_Duration <= 0
                            && rc.OT_005_Duration <= 0
                            && rc.OT_006_Duration <= 0
                            && rc.OT_007_Duration <= 0
                            && rc.OT_008_Duration <= 0
                            && rc.OT_009_Duration <= 0
                            && rc.OT_010_Duration <= 0
                            && rc.OT_011_Duration <= 0
                            && rc.OT_012_Duration <= 0
                            && rc.OT_013_Duration <= 0
                            && rc.OT_014_Duration <= 0
                            && rc.OT_015_Duration <= 0
                            && rc.OT_016_Duration <= 0
                            && rc.OT_017_Duration <= 0
                            && rc.OT_018_Duration <= 0
                            && rc.OT_019_Duration <= 0
                            && rc.OT_020_Duration <= 0
                            && rc.OT_021_Duration <= 0
                            && rc.OT_022_Duration <= 0
                            && rc.OT_023_Duration <= 0
                            && rc.OT_024_Duration <= 0
                            && rc.OT_025_Duration <= 0
                            && rc.OT_026_Duration <= 0
                            && rc.OT_027_Duration <= 0
                            && rc.OT_028_Duration <= 0
                            && rc.OT_029_Duration <= 0
                            && rc.OT_030_Duration <= 0
                            && rc.OT_031_Duration <= 0
                            && rc.OT_032_Duration <= 0
                            && rc.OT_033_Duration <= 0
                            && rc.OT_034_Duration <= 0
                            && rc.OT_035_Duration <= 0
                            && rc.OT_036_Duration <= 0
                            && rc.OT_037_Duration <= 0
                            && rc.OT_038_Duration <= 0
                            && rc.OT_039_Duration <= 0
                            && rc.OT_040_Duration <= 0
                            && rc.OT_041_Duration <= 0
                            && rc.OT_042_Duration <= 0
                            && rc.OT_043_Duration <= 0
                            && rc.OT_044_Duration <= 0
                            && rc.OT_045_Duration <= 0
                            && rc.OT_046_Duration <= 0
                            && rc.OT_047_Duration <= 0
                            && rc.OT_048_Duration <= 0
                            && rc.OT_049_Duration <= 0
                            && rc.OT_050_Duration <= 0
                            && rc.OT_CompensatoryRest <= 0
                            && rc.OT_Duration_Additional1 <= 0
                            && rc.OT_Duration_Additional2 <= 0
                            && rc.OT_Duration_Additional3 <= 0
                            && rc.OT_Duration_Additional4 <= 0
                            && rc.OT_ID_ATO_Additional1 <= 0
                            && rc.OT_ID_ATO_Additional2 <= 0
                            && rc.OT_ID_ATO_Additional3 <= 0
                            && rc.OT_ID_ATO_Additional4 <= 0
                            && string.IsNullOrEmpty(rc.OT_ID_ATO_Additional1StrShort)
                            && string.IsNullOrEmpty(rc.OT_ID_ATO_Additional2StrShort)
                            && string.IsNullOrEmpty(rc.OT_ID_ATO_Additional3StrShort)
                            && string.IsNullOrEmpty(rc.OT_ID_ATO_Additional4StrShort)
                            && rc.OT_ID_ATO_Afternoon <= 0
                            && rc.OT_ID_ATO_AfternoonDuration <= 0
                            && string.IsNullOrEmpty(rc.OT_ID_ATO_AfternoonStrShort)
                            && rc.OT_ID_ATO_CompleteDay <= 0
                            && rc.OT_ID_ATO_CompleteDayDuration <= 0
                            && string.IsNullOrEmpty(rc.OT_ID_ATO_CompleteDayStrShort)
                            && rc.OT_ID_ATO_Morning <= 0
                            && rc.OT_ID_ATO_MorningDuration <= 0
                            && string.IsNullOrEmpty(rc.OT_ID_ATO_MorningStrShort)
                            && rc.OT_NotPaid <= 0
                            && rc.OT_Overtimes <= 0
                            && rc.OT_OvertimesQuota <= 0
                            && rc.OT_Paid <= 0
                            && rc.OT_RecuperationRest <= 0
                            && rc.ReturnedDisk == false
                            && rc.ServiceDurationInAddition <= 0
                            && rc.VaccationNb <= 0
                    );

                    if (listR_CalDatasEmpty != null && listR_CalDatasEmpty.Count > 0)
                    {
                        // The returned list is filtered by PkId before the delete call, so it
                        // excludes the empty records whatever the DAO does with the list it
                        // receives by ref.
                        listR_CalDatas = listR_CalDatas.FindAll(rc => !listR_CalDatasEmpty.Exists(repact => repact.PkId == rc.PkId));
                        RCalDatasDao.DeleteList(dbConn, ref listR_CalDatasEmpty);
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike most methods here, this one rethrows without logging.
                throw ex;
            }
            return listR_CalDatas;
        }

        /// <summary>
        /// Deletes every calculation record of the driver, whatever its day, using a single
        /// criterion on the person column, and returns the DAO's result.
        /// </summary>
        public bool DeleteRCalDatasOfDriver(AppConnectionString dbConn, string driverId)
        {
            return RCalDatasDao.DeleteAllByCriteria<RCalDatas>(dbConn,
                RCalDatas.ID_F_PersonFullStr, driverId);

        }
        /// <summary>
        /// retourne RCalDatas  person and day sinon retourn RCalDatas
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="dt"></param>
        /// <param name="personId"></param>
        /// <returns></returns>
        public RCalDatas LoadRCalDatas(AppConnectionString dbConn, DateTime dt, string personId)
        {
            // Returns the person's record for the calendar day of dt, keeping one record per day:
            // if the store holds several, the first returned is kept and the others are deleted.
            // With none, a blank record built in memory is returned but not saved, so a caller
            // must save it for it to exist.
            RCalDatas rCalDatas = new RCalDatas();
            List<RCalDatas> listRcal = null;

            try
            {
                // The range covers the whole day, from 00:00:00 to 23:59:59, and ignores the time
                // part of dt.
                listRcal = LoadListRCalDatas(dbConn, dt.Date, dt.Date.AddDays(1).AddSeconds(-1), personId);
                if (listRcal != null && listRcal.Count > 0)
                {
                    rCalDatas = listRcal[0];
                    if (listRcal != null && listRcal.Count > 1)
                    {
                        // The kept record is taken out of the list first, so only the extra
                        // records reach the delete.
                        listRcal.RemoveAt(0);
                        RCalDatasDao.DeleteList(dbConn, ref listRcal);
                    }
                }
                else
                {
                    rCalDatas = InitNewRCalDatas(dt.Date, personId);
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return rCalDatas;
        }

        /// <summary>
        /// Builds an unsaved record for the date part of dt and the given person, with flags false,
        /// short codes empty and the numeric fields it sets at zero. LoadRCalDatas returns it when
        /// the day has no stored record.
        /// </summary>
        public RCalDatas InitNewRCalDatas(DateTime dt, string personId)
        {
            RCalDatas rcal = new RCalDatas();
            rcal.Day = dt.Date;
            rcal.ID_F_Person = personId;
            rcal.OT_ID_ATO_Additional1 = 0;
            rcal.OT_ID_ATO_Additional2 = 0;
            rcal.OT_ID_ATO_Additional3 = 0;
            rcal.OT_ID_ATO_Additional4 = 0;
            rcal.OT_ID_ATO_CompleteDay = 0;
            rcal.OT_ID_ATO_Morning = 0;
            rcal.OT_ID_ATO_Afternoon = 0;
            rcal.OT_Duration_Additional1 = 0;
            rcal.OT_Duration_Additional2 = 0;
            rcal.OT_Duration_Additional3 = 0;
            rcal.OT_Duration_Additional4 = 0;
            rcal.ControledDay = false;
            rcal.ReturnedDisk = false;
            rcal.VaccationNb = 0;
            rcal.OT_ID_ATO_CompleteDayStrShort = string.Empty;
            rcal.OT_ID_ATO_MorningDuration = 0;
            rcal.OT_ID_ATO_MorningStrShort = string.Empty;
            rcal.OT_ID_ATO_AfternoonDuration = 0;
            rcal.OT_ID_ATO_AfternoonStrShort = string.Empty;
            rcal.OT_ID_ATO_Additional1StrShort = string.Empty;
            rcal.OT_ID_ATO_Additional2StrShort = string.Empty;
            rcal.OT_ID_ATO_Additional3StrShort = string.Empty;
            rcal.OT_ID_ATO_Additional4StrShort = string.Empty;
            rcal.OT_Paid = 0;
            rcal.OT_NotPaid = 0;
            rcal.OT_Overtimes = 0;
            rcal.OT_OvertimesQuota = 0;
            rcal.OT_RecuperationRest = 0;
            rcal.OT_CompensatoryRest = 0;
            rcal.EXP_MorningNational = 0;
            rcal.EXP_MorningInternational = 0;
            rcal.EXP_MorningUniqueMeal = 0;
            rcal.EXP_StillNational = 0;
            rcal.EXP_StillInternational = 0;
            rcal.EXP_StillUniqueMeal = 0;
            rcal.EXP_EveningNational = 0;
            rcal.EXP_EveningInternational = 0;
            rcal.EXP_EveningUniqueMeal = 0;
            rcal.EXP_Night = 0;
            rcal.EXP_NightNational = 0;
            rcal.EXP_NightInternational = 0;
            rcal.EXP_Manual = 0;
            rcal.Bonus_Manuel = 0;
            rcal.Bonus_Auto = 0;
            rcal.ServiceDurationInAddition = 0;

            // The numbered OT durations are zeroed through the index setter instead of one
            // assignment per field.
            for (int i = 1; i < 50; i++)
            {
                SetOT_00X_Duration_OTFromIndex(rcal, i, 0);
            }
            return rcal;
        }

        /// <summary>
        /// Sets the OT duration field whose number equals index; for example, index 7 writes
        /// OT_007_Duration. Indexes outside 1 to 50 match no case and change nothing. A null record
        /// throws, and that exception is logged and rethrown.
        /// </summary>
        public void SetOT_00X_Duration_OTFromIndex(RCalDatas rCalDatas, int index, int value)
        {
            try
            {
                switch (index)
                {
                    case 1: rCalDatas.OT_001_Duration = value; break;
                    case 2: rCalDatas.OT_002_Duration = value; break;
                    case 3: rCalDatas.OT_003_Duration = value; break;
                    case 4: rCalDatas.OT_004_Duration = value; break;
                    case 5: rCalDatas.OT_005_Duration = value; break;
                    case 6: rCalDatas.OT_006_Duration = value; break;
                    case 7: rCalDatas.OT_007_Duration = value; break;
                    case 8: rCalDatas.OT_008_Duration = value; break;
                    case 9: rCalDatas.OT_009_Duration = value; break;
                    case 10: rCalDatas.OT_010_Duration = value; break;
                    case 11: rCalDatas.OT_011_Duration = value; break;
                    case 12: rCalDatas.OT_012_Duration = value; break;
                    case 13: rCalDatas.OT_013_Duration = value; break;
                    case 14: rCalDatas.OT_014_Duration = value; break;
                    case 15: rCalDatas.OT_015_Duration = value; break;
                    case 16: rCalDatas.OT_016_Duration = value; break;
                    case 17: rCalDatas.OT_017_Duration = value; break;
                    case 18: rCalDatas.OT_018_Duration = value; break;
                    case 19: rCalDatas.OT_019_Duration = value; break;
                    case 20: rCalDatas.OT_020_Duration = value; break;
                    case 21: rCalDatas.OT_021_Duration = value; break;
                    case 22: rCalDatas.OT_022_Duration = value; break;
                    case 23: rCalDatas.OT_023_Duration = value; break;
                    case 24: rCalDatas.OT_024_Duration = value; break;
                    case 25: rCalDatas.OT_025_Duration = value; break;
                    case 26: rCalDatas.OT_026_Duration = value; break;
                    case 27: rCalDatas.OT_027_Duration = value; break;
                    case 28: rCalDatas.OT_028_Duration = value; break;
                    case 29: rCalDatas.OT_029_Duration = value; break;
                    case 30: rCalDatas.OT_030_Duration = value; break;
                    case 31: rCalDatas.OT_031_Duration = value; break;
                    case 32: rCalDatas.OT_032_Duration = value; break;
                    case 33: rCalDatas.OT_033_Duration = value; break;
                    case 34: rCalDatas.OT_034_Duration = value; break;
                    case 35: rCalDatas.OT_035_Duration = value; break;
                    case 36: rCalDatas.OT_036_Duration = value; break;
                    case 37: rCalDatas.OT_037_Duration = value; break;
                    case 38: rCalDatas.OT_038_Duration = value; break;
                    case 39: rCalDatas.OT_039_Duration = value; break;
                    case 40: rCalDatas.OT_040_Duration = value; break;
                    case 41: rCalDatas.OT_041_Duration = value; break;
                    case 42: rCalDatas.OT_042_Duration = value; break;
                    case 43: rCalDatas.OT_043_Duration = value; break;
                    case 44: rCalDatas.OT_044_Duration = value; break;
                    case 45: rCalDatas.OT_045_Duration = value; break;
                    case 46: rCalDatas.OT_046_Duration = value; break;
                    case 47: rCalDatas.OT_047_Duration = value; break;
                    case 48: rCalDatas.OT_048_Duration = value; break;
                    case 49: rCalDatas.OT_049_Duration = value; break;
                    case 50: rCalDatas.OT_050_Duration = value; break;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
        }

        /// <summary>
        /// Returns the person's records whose Day lies between dtBegin and dtEnd, as the DAO
        /// returns them. This is the lookup behind both the one-second window of the re-summing
        /// step and the whole-day range of LoadRCalDatas.
        /// </summary>
        public List<RCalDatas> LoadListRCalDatas(AppConnectionString dbConn, DateTime dtBegin, DateTime dtEnd, string personID)
        {
            List<RCalDatas> tcal = null;

            try
            {
                Dictionary<string, object> dicOfWhereStatement = new Dictionary<string, object>();
                dicOfWhereStatement.Add(RCalDatas.ID_F_PersonFullStr, personID);
                // The key opens a parenthesis before the Day column. Its value lists the " between
                // " operator and the two bounds, joined to the person condition.
                dicOfWhereStatement.Add("and (" + RCalDatas.DayFullStr, new List<object>() { " between ", dtBegin, dtEnd });
                tcal = RCalDatasDao.GetByParams<RCalDatas>(dbConn, null, null, dicOfWhereStatement, null, null);
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return tcal;
        }
        #region  /*** TInsertExtract   ***/
        /// <summary>
        /// Thin pass-throughs to the DAO: isFast is handed on unchanged and the DAO's result is
        /// returned.
        /// </summary>
        public bool SaveListTInsertExtract(AppConnectionString dbConn, ref List<TInsertExtract> tieSave, bool isFast)
        {
            return TInsertExtractDao.SaveList(dbConn, ref tieSave, isFast);
        }

        public bool DeleteListTInsertExtract(AppConnectionString dbConn, ref List<TInsertExtract> tieDelete, bool isFast)
        {
            return TInsertExtractDao.DeleteList(dbConn, ref tieDelete, isFast);
        }

        /// <summary>
        /// Deletes every insert/extract row of the driver and, for each row, the location rows of
        /// its vehicle whose DateBegin falls between the row's BeginDate and EndDate. success holds
        /// only the result of the last delete call made, which is the extract delete. A driver with
        /// no rows returns true.
        /// </summary>
        public bool DeleteTInsertExtractOfDriver(AppConnectionString dbConn, string driverId)
        {
            bool success = true;
            List<TInsertExtract> tie = new List<TInsertExtract>();
            try
            {
                tie = TInsertExtractDao.GetAllByCriteria<TInsertExtract>(dbConn,
                    TInsertExtract.ID_FP_PersonFullStr, driverId);

                if (tie != null && tie.Count > 0)
                {
                    List<TLocation> listLoc;
                    Dictionary<string, object> dico;

                    foreach (TInsertExtract insExt in tie)
                    {
                        listLoc = new List<TLocation>();

                        dico = new Dictionary<string, object>();
                        // The conditions are the row's vehicle, DateBegin no later than the row's
                        // EndDate, and DateBegin no earlier than its BeginDate. For example, a row
                        // from 08:00 to 17:00 selects locations starting at 10:00 but not at
                        // 18:00.
                        dico.Add(TLocation.ID_VehiculeFullStr, insExt.ID_FV_Vehicle);
                        dico.Add("and (" + TLocation.DateBeginFullStr + " <= ", insExt.EndDate);
                        dico.Add("and (" + TLocation.DateBeginFullStr + " >= ", insExt.BeginDate);
                        listLoc = TLocationDao.GetByParams<TLocation>(dbConn, null, null, dico, null, null);

                        success = TLocationDao.DeleteList(dbConn, ref listLoc);
                    }
                    // All of the driver's extract rows are deleted in one call after the location
                    // loop, and this result becomes the return value.
                    success = TInsertExtractDao.DeleteList(dbConn, ref tie);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown. The method then returns false.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
                success = false;
            }

            return success;
        }

        /// <summary>
        /// delete insertExtract of the drivers
        /// </summary>
        /// <param name="dbConn"></param> 
        /// <param name="driverId"></param>
        /// <param name="deleteAllOrDate"></param>
        /// <param name="deleteInsExt"></param>
        /// <returns></returns>
        public bool DeleteTInsertExtractOfDriverList(AppConnectionString dbConn, List<string> driverId, bool deleteAllOrDate, bool deleteInsExt)
        {
            // Loads the insert/extract rows of all given drivers with one in-list query, and
            // deletes them when deleteInsExt is true. Otherwise success stays false, even when
            // rows were found. Location rows are not touched here.
            bool success = false;
            try
            {
                List<TInsertExtract> insExtList = new List<TInsertExtract>();

                List<string> allPropFullStr = TInsertExtract.AllPropertiesFullStr;

                Dictionary<string, object> dicOfWhereStatement = new Dictionary<string, object>();

                StringBuilder sb = new StringBuilder();
                // The clause is built as one string, and its marker sequences around the
                // parentheses are part of the text handed to the DAO under the " where " key.
                sb.Append(" where _(_" + TInsertExtract.ID_FP_PersonFullStr + " in ( ");
                string virg = string.Empty;
                foreach (string element in driverId)
                {
                    sb.Append(virg);
                    // Each id is quoted with any single quote doubled, and a null id is written as
                    // an empty string; for example, a'b becomes 'a''b'.
                    sb.Append("'" + (element ?? string.Empty).Replace("'", "''") + "'");
                    // The separator is empty before the first id and a comma after it, so A and B
                    // give 'A','B' with no leading or trailing comma. An empty driver list leaves
                    // the in-list with no values.
                    if (string.IsNullOrEmpty(virg))
                    {
                        virg = ",";
                    }
                }

                sb.Append("_)__)_");


                dicOfWhereStatement.Add(" where ", sb.ToString());

                // Requests every property column of TInsertExtract for the matching rows.
                insExtList = TInsertExtractDao.GetByParams<TInsertExtract>(dbConn, allPropFullStr, null, dicOfWhereStatement, null, null);

                bool s = false;
                if (deleteInsExt)
                {
                    // The DAO's delete result is returned only when deletion was requested.
                    s = TInsertExtractDao.DeleteList(dbConn, ref insExtList);
                }

                success = s;
            }
            catch (Exception ex)
            {
                // The logged exception is rethrown to the caller, unlike the single-driver
                // variant, which returns false.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

            return success;
        }



        #endregion
        #endregion
    }
}
