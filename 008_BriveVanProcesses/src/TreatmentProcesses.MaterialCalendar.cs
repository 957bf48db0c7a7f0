/*
 * Saves and deletes immobilization records and per-day material calendar rows through
 * ImmobilizationDao and RCalDatasMaterialDao, and rebuilds a material's day-by-day calendar from a
 * set of immobilizations. The main path is
 * CreateOrUpdateRCalDatasMaterialFromListIRImmobilization. For each distinct material it loads the
 * calendar rows for the affected dates and has DDouleListRCalDatasMaterial remove duplicate days.
 * It then adds the missing days, sets each day's morning and afternoon type by priority and saves
 * the list. Save methods return the keys of the saved rows, or an empty list or string when
 * nothing was saved. Delete methods return false when their input is empty.
 */
using System;
using SL_DAL;
using SL_Tools;
using System.Linq;
using SL_ToolsSLV.Constants;
using System.Data.SqlClient;
using System.Collections.Generic;
using Solid.Tools.Logs;
using SoltaRix.Objects;
using SL_IContainers;
using MisaFen.IObjects;
using SL_Business.Objects;
using SL_Tools.Connection;
using SL_Tools.Conversion;

namespace BriveVan.Processes
{
    public partial class TreatmentProcesses : IDisposable
    {

        /// <summary>
        /// Converts the interface objects to RImmobilization, flags each one for update or insert,
        /// runs ControlImmobilizationList, then saves the list. It returns the PkIds in list order
        /// only when SaveList succeeds; otherwise it returns an empty list, never null.
        /// </summary>
        public List<string> SaveImmobilizationListInDb(AppConnectionString parcConn, List<IRImmobilization> immobilizationLst)
        {
            List<string> ret = new List<string>();
            List<RImmobilization> resLst = ObjectConverter.GetListObjectsOutListFromInList<RImmobilization, IRImmobilization>(immobilizationLst);
            if (resLst != null)
            {
                foreach (RImmobilization rim in resLst)
                {
                    // A non-empty PkId means the row is already stored, so it is flagged Edited; a
                    // row without a key is flagged New.
                    if (rim != null && !string.IsNullOrEmpty(rim.PkId))
                        rim.SyncStatus = (byte)SL_Tools.Enums.ESyncStatus.Edited;
                    else
                        rim.SyncStatus = (byte)SL_Tools.Enums.ESyncStatus.New;
                }
                
                // Runs on the whole converted list after the status flags are set and before the
                // save, so it sees the final statuses.
                RImmobilization.ControlImmobilizationList(resLst);

            
                // resLst is passed by ref, so the keys read below come from the list as SaveList
                // leaves it.
                if (ImmobilizationDao.SaveList<RImmobilization>(parcConn, ref resLst))
                {
                    // One key per saved row, in the same order as resLst, so callers can match
                    // keys to their input by index.
                    ret = resLst.Select(mc => mc.PkId).ToList();
                }
            }

            return ret;

        }


        /// <summary>
        /// Deletes every immobilization whose material column equals materialId. A null or empty id
        /// returns false without any database call.
        /// </summary>
        public bool DeleteImmobilizationByMaterialIdInDb(AppConnectionString parcConn, string materialId) {
            bool ret = false;
            if (!string.IsNullOrEmpty(materialId))
            {
                ret = ImmobilizationDao.DeleteAllByCriteria<RImmobilization>(parcConn, RImmobilization.ID_MaterialFullStr, materialId);
            }
            return ret;
        }

        public bool DeleteImmobilizationInDb(AppConnectionString parcConn, string idImmobilization)
        {
            bool ret = false;
            if (!string.IsNullOrEmpty(idImmobilization))
            {
                // The primary key column is named here as a literal string, unlike the FullStr
                // constants used elsewhere, so a column rename must be made here by hand.
                ret = ImmobilizationDao.DeleteAllByCriteria<RImmobilization>(parcConn, "R_Immobilization.PK_IM", idImmobilization);
            }
            return ret;
        }


        /// <summary>
        /// Deletes the given rows after converting them to RImmobilization. A null or empty
        /// converted list returns false without any database call.
        /// </summary>
        public bool DeleteImmobilizationListInDb(AppConnectionString parcConn, List<IRImmobilization> idImmobilizationLst)
        {
            bool ret = false;

            List<RImmobilization> resLst = ObjectConverter.GetListObjectsOutListFromInList<RImmobilization, IRImmobilization>(idImmobilizationLst);
         
            if (resLst != null && resLst.Count>0)
            {
               
                ret = ImmobilizationDao.DeleteList<RImmobilization>(parcConn, ref resLst);
            }
            return ret;

        }


        /// <summary>
        /// Returns null, not an empty list, for null or empty input, so callers must check both
        /// null and Count. The list is run through ControlImmobilizationList before it is
        /// converted, and the converted entries are passed to SetDataLoaded.
        /// </summary>
        public List<IRImmobilization> GetListIRImmobilizationFromRImmobilization(List<RImmobilization> listRImmobilization)
        {
            List<IRImmobilization> lret = null;
            if (listRImmobilization != null && listRImmobilization.Count > 0)
            {
          
                RImmobilization.ControlImmobilizationList(listRImmobilization);
                lret = ObjectConverter.GetListObjectsOutListFromInList< IRImmobilization, RImmobilization>(listRImmobilization);
                IRImmobilization.SetDataLoaded(lret);                
            }
            return lret;
        }


        #region RCalDatasMaterial
        public List<RCalDatasMaterial> GetAllRCalDatasMaterialInDb(AppConnectionString parcConn)
        {
            return RCalDatasMaterialDao.GetAll<RCalDatasMaterial>(parcConn);
        }


        /// <summary>
        /// Returns every calendar row of one material, with no date filter; idMaterial is passed to
        /// the criteria as given.
        /// </summary>
        public List<RCalDatasMaterial> GetAllRCalDatasMaterialByMaterialIdfDb(AppConnectionString parcConn, string idMaterial)
        {
            return RCalDatasMaterialDao.GetAllByCriteria<RCalDatasMaterial>(parcConn, RCalDatasMaterial.ID_F_MaterialFullStr, idMaterial);
        }

        /// <summary>
        /// Returns a material's calendar rows whose Day lies between begin and end, sorted by Day
        /// in ascending order.
        /// </summary>
        public List<RCalDatasMaterial> GetAllRCalDatasMaterialByMaterialIdInPeriodOfDb(AppConnectionString parcConn, string idMaterial, DateTime begin, DateTime end)
        {

            Dictionary<string, object> dCriteria = new Dictionary<string, object>();
            dCriteria.Add(RCalDatasMaterial.ID_F_MaterialFullStr, idMaterial);
            // The second criterion carries the "and (" prefix in its key and a list value holding
            // the between keyword and both bounds, in the form GetByParams takes. Callers pass end
            // as the last second of the final day (midnight of that day plus one day minus one
            // second, i.e. 23:59:59), so rows for the last day are included.
            List<object> cras = new List<object> { " between ", begin, end };
            dCriteria.Add("and (" + RCalDatasMaterial.DayFullStr, cras);
            List<string> sls = new List<string>() { RCalDatasMaterial.DayFullStr + " asc" };

            return RCalDatasMaterialDao.GetByParams<RCalDatasMaterial>(parcConn, null, null, dCriteria, null, sls);

        }

        /// <summary>
        /// Matches Day exactly against dt, so dt must equal the stored value, which is midnight for
        /// rows built in this file. It returns the first match, or null when there is none.
        /// </summary>
        public RCalDatasMaterial GetRCalDatasMaterialByMaterialIdOfDay(AppConnectionString parcConn, string idMaterial, DateTime dt)
        {
            RCalDatasMaterial ret = null;
            Dictionary<string, object> dCriteria = new Dictionary<string, object>();
            dCriteria.Add(RCalDatasMaterial.ID_F_MaterialFullStr, idMaterial);
            dCriteria.Add("and (" + RCalDatasMaterial.DayFullStr, dt);
            List<RCalDatasMaterial> lst = RCalDatasMaterialDao.GetByParams<RCalDatasMaterial>(parcConn, null, null, dCriteria, null, null);
            if (lst != null && lst.Count > 0) {
                ret = lst[0];
            }
            return ret;
        }




        
        #region Création ou mise à jour du calendrier de materiels

        
     
        #region méthodes back 
        /// <summary>
        /// Returns the row's PkId after a successful Save, read from the object passed by ref. It
        /// returns String.Empty when the row is null or the save fails.
        /// </summary>
        public string SaveRCalDatasMaterialInDB(AppConnectionString parcConn, RCalDatasMaterial rCalDatasMaterial)
        {
            string ret = String.Empty;

            bool res = false;
            if (rCalDatasMaterial != null)
            {
                res = RCalDatasMaterialDao.Save<RCalDatasMaterial>(ref rCalDatasMaterial, parcConn);
                if (res)
                {
                    ret = rCalDatasMaterial.PkId;
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns the keys in list order after a successful SaveList. It returns an empty list for
        /// null or empty input or a failed save.
        /// CreateOrUpdateRCalDatasMaterialFromListIRImmobilization relies on the order when it
        /// copies the keys back by index.
        /// </summary>
        public List<string> SaveRCalDatasMaterialListInDb(AppConnectionString parcConn, List<RCalDatasMaterial> listRCalDatasMaterial)
        {
            List<string> ret = new List<string>();
            if (listRCalDatasMaterial != null && listRCalDatasMaterial.Count > 0)
            {
                if (RCalDatasMaterialDao.SaveList<RCalDatasMaterial>(parcConn, ref listRCalDatasMaterial))
                {
                    ret = listRCalDatasMaterial.Select(mc => mc.PkId).ToList();
                }
            }
            return ret;

        }

        /// <summary>
        /// Deletes all calendar rows of one material. A null or empty id returns false without any
        /// database call.
        /// </summary>
        public bool DeleteeRCalDatasMaterialByMaterialIdInDb(AppConnectionString parcConn, string materialId)
        {
            bool ret = false;
            if (!string.IsNullOrEmpty(materialId))
            {
                ret = RCalDatasMaterialDao.DeleteAllByCriteria<RCalDatasMaterial>(parcConn, RCalDatasMaterial.ID_F_MaterialFullStr, materialId);
            }
            return ret;
        }

        /// <summary>
        /// Deletes exactly the given rows. It is used by DDouleListRCalDatasMaterial to remove
        /// duplicate days.
        /// </summary>
        public bool DeleteRCalDatasMaterialListInDb(AppConnectionString parcConn, List<RCalDatasMaterial> listRCalDatasMaterial)
        {
            bool ret = false;

            if (listRCalDatasMaterial != null && listRCalDatasMaterial.Count > 0)
            {
                ret = RCalDatasMaterialDao.DeleteList<RCalDatasMaterial>(parcConn, ref listRCalDatasMaterial);
            }
            return ret;

        }
        #endregion méthodes back

 
      
        /// <summary>
        /// For each material in listIRImmobilization, this method builds or updates one calendar
        /// row per day and fills its morning and afternoon type from the immobilizations that cover
        /// that day. When isForDelete is true, only the dates of the previously loaded versions are
        /// loaded up front. listIPImmobilization supplies the type objects, with their ids, short
        /// labels and priorities. Errors are only logged, so materials handled before an exception
        /// keep their saved rows.
        /// </summary>
        public void CreateOrUpdateRCalDatasMaterialFromListIRImmobilization(AppConnectionString parcConn,List<IRImmobilization> listIRImmobilization, bool isForDelete, List<IPImmobilization> listIPImmobilization)
        {
            List<RCalDatasMaterial> listRCalDatasMaterial = null;
            List<RCalDatasMaterial> listRCalDatasMaterialPeriod = null;
            

            DateTime dateMin = DateTime.Now;
            DateTime dateMax = DateTime.Now;
            DateTime currentDay = DateTime.Now;
            DateTime currentDayEnd = DateTime.Now;
            DateTime closeTime = DateTime.Now;
            // currentTime is taken once, so every row added in this call gets the same
            // AuditTimeStamp.
            DateTime currentTime = DateTime.Now;

            List<RImmobilization> listImmobilizationExists = null;
            List<IRImmobilization> listIRImmobilizationMaterial = null;
            List<IRImmobilization> listTemp = null;
            List<IRImmobilization> listTemp2 = null;
            RCalDatasMaterial rCalDatasMaterialAdd = null;
            try
            {
                if (listIRImmobilization != null && listIRImmobilization.Count > 0)
                {

                    // ImmobilizationLoaded holds the earlier version of an entry. When it is
                    // missing, the entry itself is used, so the loaded date range then equals the
                    // new range.
                    listIRImmobilization.ForEach(r => {
                        if (r.ImmobilizationLoaded == null) {
                            r.ImmobilizationLoaded = r;
                        }
                    });

                    // Each distinct material is processed on its own; a null or empty material id
                    // is skipped at the check below.
                    List<string> LstMatId = listIRImmobilization.Select(r => r.ID_Material).Distinct().ToList();
                    if (LstMatId != null && LstMatId.Count > 0)
                    {
                        for (int i = 0; i < LstMatId.Count; i++)
                        {

                            if (!string.IsNullOrEmpty(LstMatId[i]))
                            {


                                listIRImmobilizationMaterial = listIRImmobilization.FindAll(cri => (cri.ID_Material == LstMatId[i]));
                                if (listIRImmobilizationMaterial != null && listIRImmobilizationMaterial.Count > 0)
                                {
                                    
                                    // The window runs from midnight of the earliest loaded begin
                                    // day to 23:59:59 of the latest loaded end day. For example, a
                                    // loaded end at 10:00 on day D gives D 23:59:59.
                                    dateMin = listIRImmobilizationMaterial.Min(r => r.ImmobilizationLoaded.BeginImmobilization).Date;
                                    dateMax = listIRImmobilizationMaterial.Max(r => r.ImmobilizationLoaded.EndImmobilization).Date.AddDays(1).AddSeconds(-1);

                                    listRCalDatasMaterial = GetAllRCalDatasMaterialByMaterialIdInPeriodOfDb(parcConn, LstMatId[i], dateMin, dateMax);
                                    // Duplicate days are removed here, and deleted from the
                                    // database, before any day is added, so the Exists check below
                                    // finds at most one row per day.
                                    listRCalDatasMaterial = DDouleListRCalDatasMaterial(parcConn, listRCalDatasMaterial);

                                    if (!isForDelete)
                                    {
                                        // When not deleting, the window of the new dates is loaded
                                        // too. The list then covers both the old and the new span,
                                        // so days the immobilization has moved away from are still
                                        // reset and saved.
                                        dateMin = listIRImmobilizationMaterial.Min(r => r.BeginImmobilization).Date;
                                        dateMax = listIRImmobilizationMaterial.Max(r => r.EndImmobilization).Date.AddDays(1).AddSeconds(-1);

                                        listRCalDatasMaterialPeriod = GetAllRCalDatasMaterialByMaterialIdInPeriodOfDb(parcConn, LstMatId[i], dateMin, dateMax);
                                        if (listRCalDatasMaterialPeriod != null && listRCalDatasMaterialPeriod.Count > 0)
                                        {
                                            if (listRCalDatasMaterial == null) listRCalDatasMaterial = new List<RCalDatasMaterial>();
                                            // Rows found in both windows are dropped by PkId, so
                                            // no row appears twice in the list that is saved.
                                            listRCalDatasMaterialPeriod = listRCalDatasMaterialPeriod.FindAll(crc => !listRCalDatasMaterial.Exists(rd => rd.PkId == crc.PkId));
                                            if (listRCalDatasMaterialPeriod != null && listRCalDatasMaterialPeriod.Count > 0)
                                            {
                                                listRCalDatasMaterial.AddRange(listRCalDatasMaterialPeriod);
                                            }
                                        }

                                    }

                                    // Walks every calendar day from each entry's begin date to its
                                    // end date, both included, and adds an empty row for any day
                                    // that has none. For example, a begin on day D at 15:00 and an
                                    // end on D+2 at 09:00 cover D, D+1 and D+2. Because the loop
                                    // is a do-while, at least the begin day is handled.
                                    for (int j = 0; j < listIRImmobilizationMaterial.Count; j++)
                                    {
                                        //calcul des journées entre les  2
                                        currentDay = listIRImmobilizationMaterial[j].BeginImmobilization.Date;
                                        currentDayEnd = listIRImmobilizationMaterial[j].EndImmobilization.Date;

                                        do
                                        {



                                            if (listRCalDatasMaterial == null) {
                                                listRCalDatasMaterial = new List<RCalDatasMaterial>();
                                            }
                                                
                                            // The match compares Ticks of the Day value, so a
                                            // stored row is found only when its Day is exactly
                                            // midnight, as currentDay always is.
                                            if (!listRCalDatasMaterial.Exists(rd => rd.Day.Ticks == currentDay.Ticks && rd.ID_F_Material == listIRImmobilizationMaterial[j].ID_Material))
                                            {
                                                

                                                //ajout de la jour manquant
                                                rCalDatasMaterialAdd = new RCalDatasMaterial();
                                                rCalDatasMaterialAdd.Day = currentDay;
                                                rCalDatasMaterialAdd.ID_F_Enterprise = listIRImmobilizationMaterial[j].ID_F_Enterprise;
                                                rCalDatasMaterialAdd.ID_F_Material = listIRImmobilizationMaterial[j].ID_Material;
                                                // New rows start with no morning or afternoon type;
                                                // the pass below assigns them.
                                                rCalDatasMaterialAdd.ID_PI_Afternoon = 0;
                                                rCalDatasMaterialAdd.ID_PI_Morning = 0;
                                                rCalDatasMaterialAdd.ID_PI_AfternoonLabelShort = string.Empty;
                                                rCalDatasMaterialAdd.ID_PI_MorningLabelShort = string.Empty;
                                                rCalDatasMaterialAdd.AuditTimeStamp = currentTime;
                                                listRCalDatasMaterial.Add(rCalDatasMaterialAdd);

                                            }
                                            currentDay = currentDay.AddDays(1);
                                        } while (currentDay.Ticks <= currentDayEnd.Ticks);

                                    }

                                    //mise à jour des labelshort dans le calendrier en fonction des immobilisations
                                    if (listRCalDatasMaterial != null && listRCalDatasMaterial.Count > 0)
                                    {



                                        // The window is recomputed from the whole calendar list,
                                        // so the immobilization query spans every day that is
                                        // about to be rewritten.
                                        dateMin = listRCalDatasMaterial.Min(r => r.Day).Date;
                                        dateMax = listRCalDatasMaterial.Max(r => r.Day).Date.AddDays(1).AddSeconds(-1);


                                        // These stored immobilizations replace
                                        // listIRImmobilizationMaterial, so the half-day assignment
                                        // uses the database state for the span and not only the
                                        // entries passed in.
                                        listImmobilizationExists = GetAllImmobilizationByMaterialIdBeginningOrEndingInPeriodOfDb(parcConn, LstMatId[i], dateMin, dateMax);
                                        listIRImmobilizationMaterial = GetListIRImmobilizationFromRImmobilization(listImmobilizationExists);
                                        if (listIRImmobilizationMaterial != null && listIRImmobilizationMaterial.Count > 0)
                                        {
                                            for (int z = 0; z < listIRImmobilizationMaterial.Count; z++)
                                            {
                                                // Attaches each entry's type by ID_PI. When no type
                                                // matches, IPImmobilization stays null and the entry
                                                // counts as untyped below.
                                                listIRImmobilizationMaterial[z].IPImmobilization = listIPImmobilization.Find(p=>p.ID_PI== listIRImmobilizationMaterial[z].ID_PImmobilization);
                                            }
                                        }

                                        for (int j = 0; j < listRCalDatasMaterial.Count; j++)
                                        {
                                            currentDay = listRCalDatasMaterial[j].Day.Date;
                                            currentDayEnd = currentDay.Date.AddDays(1);
                                            // Every day is first cleared to 0 and STRING_TO_NULL.
                                            // A day no longer covered by any immobilization is
                                            // therefore saved empty.
                                            listRCalDatasMaterial[j].ID_PI_Morning = 0;
                                            listRCalDatasMaterial[j].ID_PI_MorningLabelShort = SL_ToolsSLV.Constants.EmptyValues.STRING_TO_NULL;

                                            listRCalDatasMaterial[j].ID_PI_Afternoon = 0;
                                            listRCalDatasMaterial[j].ID_PI_AfternoonLabelShort = SL_ToolsSLV.Constants.EmptyValues.STRING_TO_NULL;
                                            if (listIRImmobilizationMaterial != null && listIRImmobilizationMaterial.Count > 0)
                                            {
                                                // Keeps the entries whose begin and end dates
                                                // enclose this day, both ends inclusive.
                                                listTemp = listIRImmobilizationMaterial.FindAll(cre => cre.BeginImmobilization.Date.Ticks <= currentDay.Ticks && cre.EndImmobilization.Date.Ticks >= currentDay.Ticks);

                                                if (listTemp != null && listTemp.Count > 0)
                                                {
                                                    // These two filters are exact complements: an
                                                    // entry whose type is not in listIPImmobilization
                                                    // goes with the untyped ones, so the priority sort
                                                    // below only sees entries with an IPImmobilization.
                                                    listTemp2 = listTemp.FindAll(p => p.IPImmobilization == null || p.ID_PImmobilization == 0);
                                                    listTemp = listTemp.FindAll(p => p.IPImmobilization != null && p.ID_PImmobilization != 0);
                                                    //si une immo avec ipi
                                                    if (listTemp != null && listTemp.Count > 0)
                                                    {
                                                        // Sorted by descending PriorityOrder, so the highest
                                                        // value is tried first. A half-day that is already
                                                        // set is never overwritten, so the first qualifying
                                                        // entry wins it.
                                                        listTemp = listTemp.OrderByDescending(r => r.IPImmobilization.PriorityOrder).ToList();
                                                    }
                                                    if (listTemp2 != null && listTemp2.Count > 0)
                                                    {
                                                        if (listTemp == null)
                                                        {
                                                            listTemp = new List<IRImmobilization>();
                                                        }
                                                        // Untyped entries go last. They never set a
                                                        // half-day, because the check on IPImmobilization
                                                        // below skips them.
                                                        listTemp.AddRange(listTemp2);
                                                    }
                                                    
                                                    for (int k = 0; k < listTemp.Count; k++)
                                                    {
                                                        // Once both halves are set, the remaining entries
                                                        // change nothing.
                                                        if (listRCalDatasMaterial[j].ID_PI_Morning <= 0 || listRCalDatasMaterial[j].ID_PI_Afternoon <= 0)
                                                        {
                                                            if (listTemp[k].IPImmobilization != null)
                                                            {
                                                                //définition des matin
                                                                closeTime = listTemp[k].BeginImmobilization.Date.AddHours(12);
                                                                //si immobilisation commence aujourd'hui
                                                                if (listRCalDatasMaterial[j].Day.Date.Ticks == listTemp[k].BeginImmobilization.Date.Ticks)
                                                                {
                                                  
                                                                    // On the begin day, the morning goes to this entry
                                                                    // only if it starts before noon. For example, a
                                                                    // start at 08:00 gives -14400 seconds and sets the
                                                                    // morning; a start at 13:00 leaves the morning to
                                                                    // other entries.
                                                                    if (listTemp[k].BeginImmobilization.Subtract(closeTime).TotalSeconds < 0)
                                                                    {
                                                                        if (listRCalDatasMaterial[j].ID_PI_Morning <= 0)
                                                                        {
                                                                            
                                                                            listRCalDatasMaterial[j].ID_PI_Morning = listTemp[k].IPImmobilization.ID_PI;
                                                                            listRCalDatasMaterial[j].ID_PI_MorningLabelShort = listTemp[k].IPImmobilization.LabelShort;
                                                                           
                                                                        }

                                                                    }
                                                                }
                                                                //si immobilisation commencée avant cette journée
                                                                else if (listRCalDatasMaterial[j].Day.Date.Ticks > listTemp[k].BeginImmobilization.Date.Ticks)
                                                                {
                                                                   
                                                                    // On a day after the begin day, the whole morning is
                                                                    // covered, so the entry takes it if it is still
                                                                    // free.
                                                                    if (listRCalDatasMaterial[j].ID_PI_Morning <= 0)
                                                                    {
                                                                        
                                                                        listRCalDatasMaterial[j].ID_PI_Morning = listTemp[k].IPImmobilization.ID_PI;
                                                                        listRCalDatasMaterial[j].ID_PI_MorningLabelShort = listTemp[k].IPImmobilization.LabelShort;
                                                                        
                                                                    }
                                                                }

                                                                //définition des aprem
                                                                closeTime = listTemp[k].EndImmobilization.Date.AddHours(12);
                                                                //si immobilisation fini aujourd'hui
                                                                if (listRCalDatasMaterial[j].Day.Date.Ticks == listTemp[k].EndImmobilization.Date.Ticks  )
                                                                {
                                                                    
                                                                    // On the end day, the afternoon goes to this entry
                                                                    // only if it ends after noon. An end at exactly
                                                                    // 12:00 leaves it free; an end at 17:00 takes it.
                                                                    if (listTemp[k].EndImmobilization.Ticks > closeTime.Ticks)
                                                                    {
                                                                        if (listRCalDatasMaterial[j].ID_PI_Afternoon <= 0)
                                                                        {
                                                                           
                                                                            listRCalDatasMaterial[j].ID_PI_Afternoon = listTemp[k].IPImmobilization.ID_PI;
                                                                            listRCalDatasMaterial[j].ID_PI_AfternoonLabelShort = listTemp[k].IPImmobilization.LabelShort; 
                                                                             
                                                                        }
                                                                    }

                                                                }
                                                                //si immobilisation fini des jours après cette journée
                                                                else 
                                                                {
                                                                    // Any other covered day lies before the end day, so
                                                                    // the afternoon is covered. This also holds on a
                                                                    // begin day when the entry starts after noon.
                                                                    if (listRCalDatasMaterial[j].ID_PI_Afternoon <= 0)
                                                                    {
                                                              
                                                                        listRCalDatasMaterial[j].ID_PI_Afternoon = listTemp[k].IPImmobilization.ID_PI;
                                                                        listRCalDatasMaterial[j].ID_PI_AfternoonLabelShort = listTemp[k].IPImmobilization.LabelShort; 
                                                                       
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }

                                            }
                                        }

                                        if (listRCalDatasMaterial != null && listRCalDatasMaterial.Count > 0)
                                        {
                                            // The keys are copied back by index only when one key
                                            // came back per row. STRING_TO_NULL is then turned
                                            // into an empty string in memory, so the saved objects
                                            // match the empty labels of freshly built rows.
                                            List<string> listPk = SaveRCalDatasMaterialListInDb(parcConn, listRCalDatasMaterial);
                                            if (listPk != null && listPk.Count>0 && listPk.Count == listRCalDatasMaterial.Count)
                                            {
                                                for (int j = 0; j < listPk.Count; j++)
                                                {
                                                    listRCalDatasMaterial[j].PkId = listPk[j];
                                                    if (listRCalDatasMaterial[j].ID_PI_MorningLabelShort == SL_ToolsSLV.Constants.EmptyValues.STRING_TO_NULL)
                                                    {
                                                        listRCalDatasMaterial[j].ID_PI_MorningLabelShort = string.Empty;
                                                    }
                                                    if (listRCalDatasMaterial[j].ID_PI_AfternoonLabelShort == SL_ToolsSLV.Constants.EmptyValues.STRING_TO_NULL)
                                                    {
                                                        listRCalDatasMaterial[j].ID_PI_AfternoonLabelShort = string.Empty;
                                                    }
                                                }
                                            }

                                        }



                                    }
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                // Exceptions are swallowed after logging, and the method returns normally, so
                // callers cannot tell that it failed.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

        }

        /// <summary>
        /// Sorts the rows by Day, newest AuditTimeStamp first, keeps the first row for each
        /// material and day, and deletes the others from the database. For example, with two rows
        /// for day D stamped T1 &lt; T2, the T2 row is kept and the T1 row is deleted. It returns
        /// null for null or empty input. On an exception it logs and returns the list as built so
        /// far.
        /// </summary>
        private List<RCalDatasMaterial> DDouleListRCalDatasMaterial(AppConnectionString parcConn,  List<RCalDatasMaterial> listRCalDatasMaterial) {


            List<RCalDatasMaterial> ret = null;
            List<RCalDatasMaterial> retDeleted = null;
            try
            {
              
                if (listRCalDatasMaterial != null && listRCalDatasMaterial.Count > 0)
                {
                    listRCalDatasMaterial = listRCalDatasMaterial.OrderBy(lrac => lrac.Day).ThenByDescending(lrac => lrac.AuditTimeStamp).ToList();       
                    ret = new List<RCalDatasMaterial>();
                    retDeleted = new List<RCalDatasMaterial>();

                    listRCalDatasMaterial.ForEach(rcl => {
                        // The key is the material together with the exact Day ticks, so two rows
                        // of the same day at different times of day are both kept.
                        if (!ret.Exists(r => (rcl.ID_F_Material == r.ID_F_Material && rcl.Day.Ticks == r.Day.Ticks))) {
                            ret.Add(rcl);
                        } else {
                            retDeleted.Add(rcl);
                        }
                    });

                    if (retDeleted != null && retDeleted.Count > 0) {
                        // The return value of the delete is not checked; the kept rows are
                        // returned either way.
                        DeleteRCalDatasMaterialListInDb(parcConn, retDeleted);
                    }

                }

            }
            catch (Exception ex)
            {

                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }
      
        #endregion
      
        #endregion
    }



}
