/*
 * Turns interface chassis objects into concrete chassis entities and writes them through
 * ChassisDao, handing back the primary keys that the save assigns. It also deletes a chassis by
 * key, checks whether a VRN is already used by comparing it in memory against every stored VRN,
 * lists tow keys through a LINQ to SQL data context, and maps a view-segment enum value to a
 * free-field code. The save methods share one pattern: convert, stop if conversion gives null,
 * call the DAO, and read PkId only when the DAO reports success. Each method takes its connection
 * per call and keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using SL_Tools.Enums;
using SL_Tools.Connection;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Languages;

using SL_DAL;

namespace BriveVan.Processes
{
    public partial class ApplicationParcProcesses : IDisposable
    {

        #region Actions SQL

        #region Chassis

        /// <summary>
        /// Sauvegarde d'un châssis en base.
        /// </summary>
        /// <param name="chassis"></param>
        public string SaveChassisInDb(AppConnectionString appConn, MisaFen.IObjects.IChassis chassis)
        {
            // Stays empty when conversion yields null or the DAO returns false, so an empty result
            // is how the caller detects failure.
            string idChassis = string.Empty;
            SoltaRix.Objects.Chassis chassisV = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<SoltaRix.Objects.Chassis, MisaFen.IObjects.IChassis>(chassis);

            if (chassisV != null)
            {
                // The entity goes by ref so the DAO can hand back an updated instance, and PkId is
                // read from that instance after the save.
                bool boolRes = ChassisDao.Save<SoltaRix.Objects.Chassis>(ref chassisV, appConn);
                if (boolRes)
                {
                    idChassis = chassisV.PkId;
                }
            }

            return idChassis;
        }

        /// <summary>
        /// Sauvegarde une liste de châssis.
        /// </summary>
        /// <param name="chassisLst"></param>
        public List<string> SaveChassisListInDb(AppConnectionString appConn, List<MisaFen.IObjects.IChassis> chassisLst)
        {
            // Returned empty when conversion gives null or SaveList fails, so no partial key list
            // is ever returned.
            List<string> idChassisLst = new List<string>();

            List<SoltaRix.Objects.Chassis> chassisLstV = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.Chassis, MisaFen.IObjects.IChassis>(chassisLst);

            if (chassisLstV != null)
            {
                // Unlike the single save, this DAO call takes the connection first and the list
                // second.
                bool boolRes = ChassisDao.SaveList<SoltaRix.Objects.Chassis>(appConn, ref chassisLstV);
                if (boolRes)
                {
                    // Keys come back in the order of the list as it stands after the save.
                    idChassisLst = chassisLstV.Select(cha => cha.PkId).ToList();
                }
            }

            return idChassisLst;
        }

        /// <summary>
        /// Sauvegarde une liste de châssis ne mettant à jour que les propriétés spécifiées.
        /// </summary>
        /// <param name="chassisLst"></param>
        /// <param name="propSavedLst"></param>
        /// <returns></returns>
        public List<string> SaveChassisListOnlySpecifiedPropertiesInDb(AppConnectionString appConn, List<MisaFen.IObjects.IChassis> chassisLst, List<string> propSavedLst)
        {
            List<string> idChassisLst = new List<string>();

            List<SoltaRix.Objects.Chassis> chassisLstV = SL_Tools.Conversion.ObjectConverter.GetListObjectsOutListFromInList<SoltaRix.Objects.Chassis, MisaFen.IObjects.IChassis>(chassisLst);

            if (chassisLstV != null)
            {
                bool boolRes = false;
                // A null or empty property list skips the save entirely, and the result is the
                // same empty list as a failed save.
                if (propSavedLst != null && propSavedLst.Count > 0)
                {
                    boolRes = ChassisDao.SaveListWithParams<SoltaRix.Objects.Chassis>(ref chassisLstV, appConn, propSavedLst);
                    if (boolRes)
                    {
                        idChassisLst = chassisLstV.Select(cha => cha.PkId).ToList();
                    }
                }
            }

            return idChassisLst;
        }

        /// <summary>
        /// Suppression en base d'un châssis par PK.
        /// </summary>
        /// <param name="chassisId"></param>
        public bool DeleteChassisInDb(AppConnectionString appConn, string chassisId)
        {
            bool isDeleted = false;

            if (!string.IsNullOrEmpty(chassisId))
            {
                // Deletion goes through a generic criteria delete on the key column, and the DAO's
                // boolean is returned unchanged.
                isDeleted = ChassisDao.DeleteAllByCriteria<SoltaRix.Objects.Chassis>(appConn, "F_Chassis.PK_FC", chassisId);
            }

            return isDeleted;
        }

        /// <summary>
        /// Vérification de l'existence d'un châssis par VRN.
        /// </summary>
        /// <param name="vrn"></param>
        /// <returns></returns>
        public bool IsExistingChassisInDb(AppConnectionString appConn, string vrn)
        {
            bool isExisting = false;

            if (!string.IsNullOrEmpty(vrn))
            {
                //On construit la liste des prop a retourner
                List<string> propLst = new List<string>() { SoltaRix.Objects.Chassis.VRNFullStr };

                // Spaces are stripped and the text upper-cased, so " ab 12 cd " becomes "AB12CD".
                // The later comparison is exact, so a stored VRN matches only if it is held in
                // that same form.
                string testValue = vrn.Replace(" ", string.Empty).ToUpper();

                // Only the VRN column is requested, but for every chassis with no filter, so the
                // whole table is scanned and matched in memory.
                List<SoltaRix.Objects.Chassis> chassisLst = ChassisDao.GetByParams<SoltaRix.Objects.Chassis>(appConn, propLst, null, null);

                List<string> vrnLst = chassisLst.Select(ch => ch.VRN).ToList();

                isExisting = vrnLst.Exists(x => x == testValue);
            }

            return isExisting;
        }

        /// <summary>
        /// Vérification de l'existence d'un châssis par VRN sans regarder le châssis courant. (Si le châssis est modifié, il faut garder cohérence).
        /// </summary>
        /// <param name="vrn"></param>
        /// <returns></returns>
        public bool IsExistingChassisWithoutCurrentInDb(AppConnectionString appConn, string vrn, string chassisId)
        {
            bool isExisting = false;

            if (!string.IsNullOrEmpty(vrn))
            {
                //On construit la liste des prop a retourner
                List<string> propLst = new List<string>() { SoltaRix.Objects.Chassis.VRNFullStr };

                // Same normalisation as in IsExistingChassisInDb, so both checks agree on what
                // counts as the same VRN.
                string testValue = vrn.Replace(" ", string.Empty).ToUpper();

                List<SoltaRix.Objects.Chassis> chassisLst = null;

                //On construit un parametre qui permet de retrancher le châssis courant 
                if (!string.IsNullOrEmpty(chassisId))
                {
                    Dictionary<string, object> parameters = new Dictionary<string, object>();
                    // The dictionary key carries the "<>" operator with the column, which leaves
                    // the current chassis out of the result. A chassis being edited therefore does
                    // not collide with its own VRN.
                    parameters.Add("F_Chassis.PK_FC <> ", chassisId);

                    chassisLst = ChassisDao.GetByParams<SoltaRix.Objects.Chassis>(appConn, propLst, null, parameters);
                }
                else
                {
                    chassisLst = ChassisDao.GetByParams<SoltaRix.Objects.Chassis>(appConn, propLst, null, null);
                }


                // A null result from the DAO is treated as no match, so the method returns false.
                if (chassisLst != null)
                {
                    List<string> vrnLst = chassisLst.Select(ch => ch.VRN).ToList();

                    isExisting = vrnLst.Exists(x => x == testValue);
                }
            }

            return isExisting;
        }
        #endregion

        #region Autres
        /// <summary>
        /// Liste des identifiants des F_Tows en db.
        /// </summary>
        /// <returns></returns>
        public List<string> GetAllTowIdListOfDb(AppConnectionString parcConn, DateTime dtNow, bool takeOnlyActive)
        {
            // Returned empty when there is no connection, no matching rows, or an exception.
            List<string> towIdLst = new List<string>();

            DataClasses1SolidParcDB1DataContext parcDb = null;

            string connectionStr = string.Empty;

            try
            {
                if (parcConn != null)
                {
                    // The connection string is resolved only for a non-null parcConn. If it stays
                    // empty, no data context is created and the empty list is returned.
                    connectionStr = DbConnectionManager.GetConnectionString(parcConn);
                }

                //Connexion à la db parc
                if (!string.IsNullOrEmpty(connectionStr))
                    parcDb = new DataClasses1SolidParcDB1DataContext(connectionStr);

                if (parcDb != null)
                {
                    IQueryable<string> fTowsEnt = null;

                    if (takeOnlyActive)
                    {
                        // A tow counts as active when it has no leave date, when its leave date
                        // has a year of 1900 or earlier (treated as unset), or when it leaves
                        // after dtNow. For example, a leave date of 01/01/1900 stays active, while
                        // one a day before dtNow is excluded.
                        fTowsEnt = parcDb.F_Tows.Where(fTows => !fTows.LeaveDate.HasValue || fTows.LeaveDate.Value.Year <= 1900 || fTows.LeaveDate.Value > dtNow).Select(fTows => fTows.PK_FT);

                        // Count() runs as its own query before ToList() runs the select, so a
                        // non-empty result costs two database round trips.
                        if (fTowsEnt != null && fTowsEnt.Count() > 0)
                        {
                            towIdLst = fTowsEnt.ToList();
                        }
                    }
                    else
                    {
                        // Without the active filter, every PK_FT in F_Tows is returned.
                        fTowsEnt = parcDb.F_Tows.Select(fTows => fTows.PK_FT);

                        if (fTowsEnt != null && fTowsEnt.Count() > 0)
                        {
                            towIdLst = fTowsEnt.ToList();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is logged and not rethrown, so the caller receives whatever list
                // exists at that point, normally the empty one.
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // The connection is closed in finally whenever it is not already closed, which
                // covers both success and failure.
                if (parcDb != null && parcDb.Connection != null && parcDb.Connection.State != System.Data.ConnectionState.Closed)
                {
                    parcDb.Connection.Close();
                }
            }

            return towIdLst;
        }

        /// <summary>
        /// Récupération du code F_Freemarket d'un segment de vue.
        /// </summary>
        /// <param name="eSSDataFieldTow"></param>
        /// <returns></returns>
        private string GetPFreeFieldCodeFromESSDataFieldTow(ESSDataFieldTow eSSDataFieldTow)
        {
            // Values not listed in the switch leave this empty, and an empty string is what the
            // method returns for them.
            string codeF_Freemarket = string.Empty;

            try
            {
                // Each FFChampsCLTRn value maps to "CLTRn" for n from 1 to 8. For example,
                // FFChampsCLTR3 gives "CLTR3".
                switch (eSSDataFieldTow)
                {
                    case ESSDataFieldTow.FFChampsCLTR1:
                        codeF_Freemarket = "CLTR1";
                        break;
                    case ESSDataFieldTow.FFChampsCLTR2:
                        codeF_Freemarket = "CLTR2";
                        break;
                    case ESSDataFieldTow.FFChampsCLTR3:
                        codeF_Freemarket = "CLTR3";
                        break;
                    case ESSDataFieldTow.FFChampsCLTR4:
                        codeF_Freemarket = "CLTR4";
                        break;
                    case ESSDataFieldTow.FFChampsCLTR5:
                        codeF_Freemarket = "CLTR5";
                        break;
                    case ESSDataFieldTow.FFChampsCLTR6:
                        codeF_Freemarket = "CLTR6";
                        break;
                    case ESSDataFieldTow.FFChampsCLTR7:
                        codeF_Freemarket = "CLTR7";
                        break;
                    case ESSDataFieldTow.FFChampsCLTR8:
                        codeF_Freemarket = "CLTR8";
                        break;
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return codeF_Freemarket;
        }

        #endregion


        #endregion

    }
}
