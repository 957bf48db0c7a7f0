/*
 * Handles other-equipment records: it reads them by primary key, by name or by a normalised fleet
 * identifier, converts and saves single items or lists, deletes by key, and checks for duplicate
 * names. It also offers two chassis queries. Most methods hand a column string and value to
 * OtherEquipmentDao, converting interface objects to OtherEquipment with ObjectConverter before
 * saving. GetOtherEquipmentId, GetAllChassisIdListOfDb and GetChassisInfoByESSDataField instead
 * open LINQ to SQL data contexts directly, log any exception through LogsTool, close open
 * connections in a finally block, and return their initial default value when something fails. The
 * methods here share no instance state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SL_DAL;
using SL_Tools.Connection;
using Solid.Tools.Logs;
using SL_Tools.Enums;
using SoltaRix.Objects;
using System.Data.Linq;
using System.Data;
using System.Runtime.CompilerServices;
using SL_Tools.Misc;
using SL_Tools.Conversion;
using MisaFen.IObjects;
using SL_Business.Objects;
using System.Linq.Expressions;
using SL_IContainers.IObjectsDAL;

namespace BriveVan.Processes
{
    /// <summary>
    /// Processes of Applications Parc
    /// </summary>
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region OtherEquipment

        /// <summary>
        /// Gets the other equipment by id with name.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="idOtherEquipment">The id Other equipment.</param>
        /// <returns></returns>
        public OtherEquipment GetOtherEquipmentByIdWithName(AppConnectionString appConn, string idOtherEquipment)
        {
            // The load list names only the name property, and the criterion matches the primary
            // key column F_OtherEquipment.PK_OM against idOtherEquipment.
            List<string> loadProperties = new List<string>();
            loadProperties.Add(OtherEquipment.NameFullStr);
            return OtherEquipmentDao.GetByCriteria<OtherEquipment>(appConn, "F_OtherEquipment.PK_OM", idOtherEquipment, loadProperties);
        }

      
        /// <summary>
        /// Gets the other equipment by id with id parc.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="idOtherEquipment">The id other equipment.</param>
        /// <returns></returns>
        public OtherEquipment GetOtherEquipmentByIdWithIdParc(AppConnectionString appConn, string idOtherEquipment)
        {
            // The query matches the same primary key column as GetOtherEquipmentByIdWithName, but
            // the load list asks for the fleet identifier property instead of the name.
            List<string> loadProperties = new List<string>();
            loadProperties.Add(OtherEquipment.IdentifiantParcFullStr);
            return OtherEquipmentDao.GetByCriteria<OtherEquipment>(appConn, "F_OtherEquipment.PK_OM", idOtherEquipment, loadProperties);
        }

        /// <summary>
        /// Gets the other equipment by name.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public OtherEquipment GetOtherEquipmentByName(AppConnectionString appConn, string name)
        {
            // No load list is passed, and the name is compared as given, without the space removal
            // and upper-casing that IsExistingOtherEquipmentInDb applies.
            return OtherEquipmentDao.GetByCriteria<OtherEquipment>(appConn, OtherEquipment.NameFullStr, name);
        }


        /// <summary>
        /// Gets the other equipment id with ess data field.
        /// </summary>
        /// <param name="solidConn">The solid conn.</param>
        /// <param name="parcConn">The parc conn.</param>
        /// <param name="otherEquipmentIdentity">The other equipment identity.</param>
        /// <param name="listESSDataField">The list ESS data field.</param>
        /// <returns></returns>
        public string GetOtherEquipmentId(AppConnectionString solidConn, AppConnectionString parcConn, string otherEquipmentIdentity, List<int> listESSDataField)
        {
            // Stays empty when the identity is null or empty, the connection cannot be resolved,
            // the identifier field is not requested, or an exception is caught.
            string otherEquipmentId = string.Empty;

            DataClasses1SolidParcDB1DataContext parcDC = null;
            DataClasses1SolidDB1DataContext solidDC = null;

            string parcConnString = string.Empty;
            string solidConnString = string.Empty;

            try
            {
                // Normalises the identity with Misc.GetVRNToCompare before any query; the
                // emptiness test is repeated afterwards so an identity reduced to nothing skips
                // the database entirely.
                if (!string.IsNullOrEmpty(otherEquipmentIdentity))
                {
                    otherEquipmentIdentity = Misc.GetVRNToCompare(otherEquipmentIdentity);
                }

                if (!string.IsNullOrEmpty(otherEquipmentIdentity))
                {
                    if (parcConn != null)
                    {
                        // A connection string is resolved only for a non-null connection object;
                        // an empty string later prevents the data context from being created.
                        parcConnString = DbConnectionManager.GetConnectionString(parcConn);
                    }

                    if (solidConn != null)
                    {
                        solidConnString = DbConnectionManager.GetConnectionString(solidConn);
                    }

                    // vrn
                    if (string.IsNullOrEmpty(otherEquipmentId))
                    {
                        // A null listESSDataField means every field is allowed; otherwise the
                        // search runs only when the list contains the IdentifierParc value cast to
                        // int.
                        if (listESSDataField == null || listESSDataField.Exists(eSSDataField => eSSDataField == (int)ESSDataFieldOtherEquipment.IdentifierParc))
                        {
                            if (!string.IsNullOrEmpty(parcConnString))
                            {
                                parcDC = new DataClasses1SolidParcDB1DataContext(parcConnString);

                                // Each stored IdentifiantParc has spaces and the characters , ? ;
                                // . : ! _ - + * / removed before being compared with the
                                // normalised identity, with ignoreCase set to true. For example, a
                                // stored "ab-12 cd" is compared as "ab12cd". SingleOrDefault
                                // throws when more than one row matches, which the catch logs,
                                // leaving the result empty.
                                var queryVRN = (from fOtherEquipments in parcDC.F_OtherEquipment
                                                where (fOtherEquipments.IdentifiantParc != null && string.Compare(fOtherEquipments.IdentifiantParc.Replace(" ", "").Replace(",", "").Replace("?", "").Replace(";", "").Replace(".", "").Replace(":", "").Replace("!", "").Replace("_", "").Replace("-", "").Replace("+", "").Replace("*", "").Replace("/", ""), otherEquipmentIdentity, true) == 0)
                                                select fOtherEquipments.PK_OM).SingleOrDefault();

                                // When no row matches, SingleOrDefault gives null, so the method
                                // can return null here rather than the empty string it started
                                // with.
                                otherEquipmentId = queryVRN;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged and swallowed, so callers see only the default return
                // value and cannot tell an error from "not found".
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // Runs on success and failure alike; the state check closes a connection only if
                // the query opened it.
                if (parcDC != null)
                {
                    if (parcDC.Connection != null)
                    {
                        if (parcDC.Connection.State != ConnectionState.Closed)
                        {
                            parcDC.Connection.Close();
                        }
                    }
                }

                if (solidDC != null)
                {
                    if (solidDC.Connection != null)
                    {
                        if (solidDC.Connection.State != ConnectionState.Closed)
                        {
                            solidDC.Connection.Close();
                        }
                    }
                }
            }

            return otherEquipmentId;
        }

        /// <summary>
        /// Saves the other equipment in db.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="otherEquipment">The other equipment.</param>
        /// <returns></returns>
        public string SaveOtherEquipmentInDb(AppConnectionString appConn, IOtherEquipment otherEquipment)
        {
            string otherEquipmentSavedId = string.Empty;
            // The interface object is converted to the concrete type the DAO works with; a null
            // conversion result skips the save and returns the empty string.
            OtherEquipment otherEquipmentOut = ObjectConverter.GetOutObjectFromInObject<OtherEquipment, IOtherEquipment>(otherEquipment);
            if (otherEquipmentOut != null)
            {
                // Save takes the object by ref, so PkId is read after the call, from whatever
                // object the save leaves in the variable.
                if (OtherEquipmentDao.Save<OtherEquipment>(ref otherEquipmentOut, appConn))
                {
                    otherEquipmentSavedId = otherEquipmentOut.PkId;
                }
            }
            return otherEquipmentSavedId;
        }


        /// <summary>
        /// Saves the other equipment list in db.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="otherEquipLst">The other equip LST.</param>
        /// <returns></returns>
        public List<string> SaveOtherEquipmentListInDb(AppConnectionString appConn, List<IOtherEquipment> otherEquipLst)
        {
            // Null rather than an empty list signals that conversion produced nothing or SaveList
            // reported failure.
            List<string> otherEquipmentSavedIdLst = null;
            List<OtherEquipment> ocs = ObjectConverter.GetListObjectsOutListFromInList<OtherEquipment, IOtherEquipment>(otherEquipLst);
            if (ocs != null)
            {
                if (OtherEquipmentDao.SaveList<OtherEquipment>(appConn, ref ocs))
                {
                    // The ids follow the order of ocs as it stands after the by-ref SaveList call.
                    otherEquipmentSavedIdLst = ocs.Select(oth => oth.PkId).ToList();
                }
            }
            return otherEquipmentSavedIdLst;
        }

        /// <summary>
        /// Saves the other equipment list only specified properties in db.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="otherEquipLst">The other equip LST.</param>
        /// <param name="propSavedLst">The prop saved LST.</param>
        /// <returns></returns>
        public List<string> SaveOtherEquipmentListOnlySpecifiedPropertiesInDb(AppConnectionString appConn, List<IOtherEquipment> otherEquipLst, List<string> propSavedLst)
        {
            List<string> savedIdLst = null;
            List<OtherEquipment> ocs = ObjectConverter.GetListObjectsOutListFromInList<OtherEquipment, IOtherEquipment>(otherEquipLst);
            if (ocs != null)
            {
                bool isSaved = false;
                // With a null or empty property list nothing is saved and the method returns null,
                // so at least one property name is required.
                if (propSavedLst != null && propSavedLst.Count > 0)
                {
                    // SaveListWithParams receives the property names, which restricts the save to
                    // those properties of each item.
                    isSaved = OtherEquipmentDao.SaveListWithParams<OtherEquipment>(ref ocs, appConn, propSavedLst);
                    if (isSaved)
                    {
                        savedIdLst = ocs.Select(oth => oth.PkId).ToList();
                    }
                }
            }
            return savedIdLst;
        }


        /// <summary>
        /// Deletes the other equipment in db.
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="otherEquipmentId">The other equipment id.</param>
        /// <returns></returns>
        public bool DeleteOtherEquipmentInDb(AppConnectionString appConn, string otherEquipmentId)
        {
            bool isDeleted = false;
            // An empty id skips the delete and returns false.
            if (!string.IsNullOrEmpty(otherEquipmentId))
            {
                // DeleteAllByCriteria removes every row whose PK_OM equals the id and reports
                // success as a bool.
                isDeleted = OtherEquipmentDao.DeleteAllByCriteria<OtherEquipment>(appConn, "F_OtherEquipment.PK_OM", otherEquipmentId);
            }
            return isDeleted;
        }

        /// <summary>
        /// Determines whether [is existing other equipment in db] [the specified app conn].
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public bool IsExistingOtherEquipmentInDb(AppConnectionString appConn, string name)
        {
            bool isExist = false;
            if (!string.IsNullOrEmpty(name))
            {
                // on supprime les espaces.
                name = name.Replace(" ", string.Empty).ToUpper();
                
                // Loads the name of every other-equipment row without any filter, then compares
                // the names in memory rather than in SQL.
                List<string> loadProperties = new List<string>() { OtherEquipment.NameFullStr };
                List<OtherEquipment> othList = OtherEquipmentDao.GetByParams<OtherEquipment>(appConn, loadProperties, null, null, null, null);

                List<string> strOtherEquipLst = othList.Select(ot => ot.Name).ToList();
                // Both sides lose their spaces and are upper-cased, so "Grue 12" and "GRUE12"
                // count as the same name. Only spaces are removed, not the punctuation that
                // GetOtherEquipmentId strips.
                isExist = strOtherEquipLst.Exists(testValue => testValue.Replace(" ", string.Empty).ToUpper().Equals(name));
            }
            return isExist;
        }

        /// <summary>
        /// Determines whether [is existing other equipement without current in db] [the specified name].
        /// </summary>
        /// <param name="appConn">The app conn.</param>
        /// <param name="name">The name.</param>
        /// <param name="otherEquipmentId">The other equipment id.</param>
        /// <returns></returns>
        public bool IsExistingOtherEquipementWithoutCurrentInDb(AppConnectionString appConn, string name, string otherEquipmentId)
        {
            bool isExist = false;
            if (!string.IsNullOrEmpty(name))
            {
                List<string> loadProperties = new List<string>() { OtherEquipment.NameFullStr };

                // on supprime les espaces.
                name = name.Replace(" ", string.Empty).ToUpper();

                List<OtherEquipment> othList = null;

                // When an id is given, the row with that id is left out, so renaming an item to
                // its own current name is not reported as a duplicate. An empty id compares
                // against all rows, like IsExistingOtherEquipmentInDb.
                if (!string.IsNullOrEmpty(otherEquipmentId))
                {
                    Dictionary<string, object> dict = new Dictionary<string, object>();
                    // The dictionary key carries the comparison operator after the column name, so
                    // this entry asks GetByParams for rows whose PK_OM differs from the id.
                    dict.Add("F_OtherEquipment.PK_OM <> ", otherEquipmentId);
                    othList = OtherEquipmentDao.GetByParams<OtherEquipment>(appConn, loadProperties, null, dict, null, null);
                }
                else
                {
                    othList = OtherEquipmentDao.GetByParams<OtherEquipment>(appConn, loadProperties, null, null, null, null);
                }

                // A null list from GetByParams leaves isExist false instead of failing.
                if (othList != null)
                {
                    List<string> strOtherEquipLst = othList.Select(ot => ot.Name).ToList();
                    isExist = strOtherEquipLst.Exists(testValue => testValue.Replace(" ", string.Empty).ToUpper().Equals(name));
                }
            }
            return isExist;
        }

        #endregion

        #region Properties Of All Class

        /// <summary>
        /// Gets all chassis id list of db.
        /// </summary>
        /// <param name="parcConn">The parc conn.</param>
        /// <param name="dtNow">The dt now.</param>
        /// <param name="takeOnlyActive">The take only active.</param>
        /// <returns></returns>
        public List<string> GetAllChassisIdListOfDb(AppConnectionString parcConn, DateTime dtNow, bool takeOnlyActive)
        {
            // Starts as an empty list, so callers get an empty list rather than null when there is
            // no connection or no rows, or when an exception is caught.
            List<string> chassisIdList = new List<string>();
            DataClasses1SolidParcDB1DataContext parcDC = null;

            string parcConnString = string.Empty;

            try
            {
                if (parcConn != null)
                {
                    parcConnString = DbConnectionManager.GetConnectionString(parcConn);
                }
                if (!string.IsNullOrEmpty(parcConnString))
                {
                    parcDC = new DataClasses1SolidParcDB1DataContext(parcConnString);
                }
                if (parcDC != null)
                {
                    // takeOnlyActive chooses between the filtered query below and the full key
                    // list in the else branch.
                    if (takeOnlyActive)
                    {
                        // A chassis counts as active when LeaveDate is missing, its year is 1900
                        // or earlier (treated like no leave date), or it falls after dtNow. A
                        // chassis with a leave date equal to or before dtNow, in a year after
                        // 1900, is excluded.
                        var queryIdList = parcDC.F_Chassis.Where(fChassis => !fChassis.LeaveDate.HasValue || fChassis.LeaveDate.Value.Year <= 1900 || fChassis.LeaveDate.Value > dtNow).Select(fChassis => fChassis.PK_FC);

                        // Count() sends a separate COUNT query before ToList fetches the keys; an
                        // empty result keeps the initial empty list.
                        if (queryIdList != null && queryIdList.Count() > 0)
                        {
                            chassisIdList = queryIdList.ToList();
                        }
                    }
                    else
                    {
                        // Without the filter, the key of every chassis is returned, whatever its
                        // leave date.
                        var queryIdList = parcDC.F_Chassis.Select(fChassis => fChassis.PK_FC);

                        if (queryIdList != null && queryIdList.Count() > 0)
                        {
                            chassisIdList = queryIdList.ToList();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (parcDC != null)
                {
                    if (parcDC.Connection != null)
                    {
                        if (parcDC.Connection.State != ConnectionState.Closed)
                        {
                            parcDC.Connection.Close();
                        }
                    }
                }
            }
            return chassisIdList;
        }

        /// <summary>
        /// Gets the chassis info by ESS data field.
        /// </summary>
        /// <param name="solidConn">The solid conn.</param>
        /// <param name="parcConn">The parc conn.</param>
        /// <param name="chassisId">The chassis id.</param>
        /// <param name="eSSDataFieldChassis">The ESS data field chassis.</param>
        /// <returns></returns>
        public string GetChassisInfoByESSDataField(AppConnectionString solidConn, AppConnectionString parcConn, string chassisId, ESSDataFieldChassis eSSDataFieldChassis)
        {
            // Returned empty when chassisId is empty, the requested field has no case below, or an
            // exception is caught.
            string chassisInfo = string.Empty;

            DataClasses1SolidParcDB1DataContext parcDC = null;
            DataClasses1SolidDB1DataContext solidDC = null;

            string parcConnString = string.Empty;
            string solidConnString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(chassisId))
                {
                    if (solidConn != null)
                    {
                        solidConnString = DbConnectionManager.GetConnectionString(solidConn);
                    }
                    if (parcConn != null)
                    {
                        parcConnString = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(solidConnString))
                    {
                        solidDC = new DataClasses1SolidDB1DataContext(solidConnString);
                    }
                    if (!string.IsNullOrEmpty(parcConnString))
                    {
                        parcDC = new DataClasses1SolidParcDB1DataContext(parcConnString);
                    }

                    // Only VRN, OldVRN, Code and IdentifierParc read a column; any other value
                    // falls through the switch and leaves chassisInfo empty.
                    switch (eSSDataFieldChassis)
                    {
                        case ESSDataFieldChassis.VRN:
                        case ESSDataFieldChassis.OldVRN:
                        case ESSDataFieldChassis.Code:
                        case ESSDataFieldChassis.IdentifierParc:
                            // The nested conditional picks the column inside the query from
                            // eSSDataFieldChassis. For example, Code returns fChassis.Code for the
                            // row whose PK_FC equals chassisId. SingleOrDefault gives null when no
                            // row has that key.
                            chassisInfo = (from fChassis in parcDC.F_Chassis
                                           where fChassis.PK_FC == chassisId
                                           select (eSSDataFieldChassis == ESSDataFieldChassis.VRN ? fChassis.VRN : eSSDataFieldChassis == ESSDataFieldChassis.OldVRN ? fChassis.OldVRN : eSSDataFieldChassis == ESSDataFieldChassis.Code ? fChassis.Code : eSSDataFieldChassis == ESSDataFieldChassis.IdentifierParc ? fChassis.IdentifiantParc : string.Empty)).SingleOrDefault();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // Both contexts are checked separately because either may be null, depending on
                // which connection strings were resolved.
                if (parcDC != null)
                {
                    if (parcDC.Connection != null)
                    {
                        if (parcDC.Connection.State != ConnectionState.Closed)
                        {
                            parcDC.Connection.Close();
                        }
                    }
                }

                if (solidDC != null)
                {
                    if (solidDC.Connection != null)
                    {
                        if (solidDC.Connection.State != ConnectionState.Closed)
                        {
                            solidDC.Connection.Close();
                        }
                    }
                }
            }

            // May be null when the chassis key was not found, because the query result replaces
            // the initial empty string.
            return chassisInfo;
        }
        #endregion
    }
}
