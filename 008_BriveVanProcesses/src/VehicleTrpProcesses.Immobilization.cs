/*
 * Reads immobilization data from the parc database through LINQ to SQL. It can turn an
 * immobilization code into its numeric ID, list a material's finished immobilizations or calendar
 * days tagged with that code after a given date, and find a material's brand label. Each query
 * method that takes an AppConnectionString builds its own data context, logs any exception instead
 * of rethrowing it and closes the connection in finally. Callers therefore get a default or
 * partial value rather than an error. The brand lookup instead works on contexts the caller
 * already holds and never opens or closes their connections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using Solid.Tools.Logs;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools;
using SL_Tools.Connection;
using SL_Tools.Enums;



namespace BriveVan.Processes
{
    public partial class VehicleTrpProcesses : IDisposable
    {

        /// <summary>
        /// Returns the ID_PI of the P_Immobilizations row whose Code matches code while ignoring
        /// case. An empty code, a null descriptor, an empty connection string, no match or any
        /// exception all leave ret at 0, so callers must treat 0 as not found. If two rows share
        /// the code, SingleOrDefault throws, and that exception is logged and also yields 0.
        /// </summary>
        public byte GetPImmobilization_ID_PI_ByCode(AppConnectionString parcConn, string code)
        {
            byte ret = 0;

            DataClasses1SolidParcDB1DataContext parcDb = null;

            try
            {
                if (!string.IsNullOrEmpty(code))
                {
                    string parcString = string.Empty;
                    if (parcConn != null)
                    {
                        parcString = DbConnectionManager.GetConnectionString(parcConn);
                    }


                    if (!string.IsNullOrEmpty(parcString))
                    {
                        parcDb = new DataClasses1SolidParcDB1DataContext(parcString);
                    }

                    if (parcDb != null)
                    {
                        byte? pId_PI = (from pImmobilizations in parcDb.P_Immobilizations
                            where
                                string.Compare(pImmobilizations.Code, code, true) == 0
                            select pImmobilizations.ID_PI).SingleOrDefault();

                        if (pId_PI != null)
                        {
                            ret = pId_PI.Value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception is only logged here; the method carries on and returns whatever
                // ret already holds.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                                          + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                // Running this in finally releases the connection whether the query succeeded or
                // threw; the Closed check avoids closing a connection that was never opened.
                if (parcDb != null && parcDb.Connection != null && parcDb.Connection.State != ConnectionState.Closed)
                {
                    parcDb.Connection.Close();
                }
            }

            return ret;
        }

        /// <summary>
        /// Lists the R_Immobilizations rows of one material whose linked P_Immobilizations type has
        /// the given code. Unlike the calendar variant below, this returns null, not an empty list,
        /// when materialId or code is empty, when no connection string is obtained, or when the
        /// query throws.
        /// </summary>
        public List<R_Immobilization> GetMaterialAllR_ImmobilizationByCodeAndDateMin(AppConnectionString parcConn, string materialId, string code,
            DateTime dtMinEvent)
        {
            List<R_Immobilization> ret = null;
            

            DataClasses1SolidParcDB1DataContext parcDb = null;

            string parcString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(materialId) && !string.IsNullOrEmpty(code))
                {
                    if (parcConn != null)
                    {
                        parcString = DbConnectionManager.GetConnectionString(parcConn);
                    }


                    if (!string.IsNullOrEmpty(parcString))
                    {
                        parcDb = new DataClasses1SolidParcDB1DataContext(parcString);
                    }

                    if (parcDb != null)
                    {
                        // The join keeps only rows whose type code matches case-insensitively.
                        // Open immobilizations with a null EndImmobilization are dropped. The date
                        // test is strict, so an immobilization ending exactly at dtMinEvent is
                        // excluded.
                        ret = (from rImmobilizations in parcDb.R_Immobilizations
                            join pImmobilizations in parcDb.P_Immobilizations on rImmobilizations.ID_PImmobilization
                                equals pImmobilizations.ID_PI
                            where
                                string.Compare(rImmobilizations.ID_Material, materialId) == 0
                                && rImmobilizations.EndImmobilization != null &&
                                rImmobilizations.EndImmobilization > dtMinEvent &&
                                string.Compare(pImmobilizations.Code, code, true) == 0

                            select rImmobilizations).ToList();

                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                                          + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (parcDb != null && parcDb.Connection != null && parcDb.Connection.State != ConnectionState.Closed)
                {
                    parcDb.Connection.Close();
                }
            }

            return ret;
        }

        /// <summary>
        /// Collects calendar rows of one material dated strictly after dtMinEvent whose morning or
        /// afternoon slot points to an immobilization type with the given code. Each slot is
        /// queried separately and the two lists are merged. The result starts as an empty list, so
        /// bad input yields an empty list rather than null. If the second query throws, the morning
        /// rows already gathered are still returned.
        /// </summary>
        public List<R_CalDatasMaterial> GetMaterialAllR_CalDatasMaterialByCodeAndDateMin(AppConnectionString parcConn,
            string materialId, string code,
            DateTime dtMinEvent)
        {
            List<R_CalDatasMaterial> ret = new List<R_CalDatasMaterial>();
            List<R_CalDatasMaterial> ret1;
            List<R_CalDatasMaterial> ret2;

            DataClasses1SolidParcDB1DataContext parcDb = null;

            string parcString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(materialId) && !string.IsNullOrEmpty(code))
                {
                    if (parcConn != null)
                    {
                        parcString = DbConnectionManager.GetConnectionString(parcConn);
                    }


                    if (!string.IsNullOrEmpty(parcString))
                    {
                        parcDb = new DataClasses1SolidParcDB1DataContext(parcString);
                    }

                    if (parcDb != null)
                    {

                        // Morning slot: joins through ID_PI_Morning.
                        ret1 = (from rCalDatasMaterials in parcDb.R_CalDatasMaterials
                                join pImmobilizations in parcDb.P_Immobilizations on rCalDatasMaterials.ID_PI_Morning
                                equals pImmobilizations.ID_PI
                                where
                                    string.Compare(rCalDatasMaterials.ID_F_Material, materialId) == 0
                                    && rCalDatasMaterials.Day > dtMinEvent &&
                                    string.Compare(pImmobilizations.Code, code, true) == 0

                                select rCalDatasMaterials).ToList();

                        // ret now refers to the same list object as ret1, so the AddRange below
                        // appends into it directly.
                        ret = ret1;

                        // Afternoon slot: the same filter, joined through ID_PI_Afternoon instead.
                        ret2 = (from rCalDatasMaterials in parcDb.R_CalDatasMaterials
                                join pImmobilizations in parcDb.P_Immobilizations on rCalDatasMaterials.ID_PI_Afternoon
                                equals pImmobilizations.ID_PI
                                where
                                    string.Compare(rCalDatasMaterials.ID_F_Material, materialId) == 0
                                    && rCalDatasMaterials.Day > dtMinEvent &&
                                    string.Compare(pImmobilizations.Code, code, true) == 0

                                select rCalDatasMaterials).ToList();


                        if (ret2 != null && ret2.Count > 0)
                        {
                            if (ret1 != null && ret1.Count > 0)
                            {
                                // Only afternoon rows not already found by Equals in the morning
                                // list are added. For example, morning matches on days A and B and
                                // afternoon on B and C give A, B, C. This relies on the single
                                // data context handing back the same tracked object for the same
                                // row in both queries.
                                var foundItems = ret2.FindAll(e => !ret1.Exists(f => f.Equals(e)));

                                if (foundItems != null && foundItems.Count > 0)
                                {
                                    ret.AddRange(foundItems);
                                }
                            }
                            else
                            {
                                // When no morning rows matched, the afternoon list is returned as
                                // is.
                                ret = ret2;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                                          + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (parcDb != null && parcDb.Connection != null && parcDb.Connection.State != ConnectionState.Closed)
                {
                    parcDb.Connection.Close();
                }
            }

            return ret;
        }


        #region Private

        /// <summary>
        /// Maps the eight FFChampsCLT enum values to the codes CLT1 to CLT8. Any other value falls
        /// through the switch and returns an empty string.
        /// </summary>
        private string GetPFreeFieldCodeFromESSDataFieldVehicle(ESSDataFieldVehicle eSSDataFieldVehicle)
        {
            string ret = string.Empty;

            try
            {
                switch (eSSDataFieldVehicle)
                {
                    case ESSDataFieldVehicle.FFChampsCLT1:
                        ret = "CLT1";
                        break;
                    case ESSDataFieldVehicle.FFChampsCLT2:
                        ret = "CLT2";
                        break;
                    case ESSDataFieldVehicle.FFChampsCLT3:
                        ret = "CLT3";
                        break;
                    case ESSDataFieldVehicle.FFChampsCLT4:
                        ret = "CLT4";
                        break;
                    case ESSDataFieldVehicle.FFChampsCLT5:
                        ret = "CLT5";
                        break;
                    case ESSDataFieldVehicle.FFChampsCLT6:
                        ret = "CLT6";
                        break;
                    case ESSDataFieldVehicle.FFChampsCLT7:
                        ret = "CLT7";
                        break;
                    case ESSDataFieldVehicle.FFChampsCLT8:
                        ret = "CLT8";
                        break;
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                                          + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Resolves a material's brand ID and then its label through GetBrandLabelById. Callers
        /// pass open contexts, and this method leaves their connections untouched. A multiple-row
        /// match, which makes SingleOrDefault throw, and any other error are logged and give an
        /// empty string.
        /// </summary>
        public string GetBrandLabelByMaterialId(DataClasses1SolidDB1DataContext dbSolid,
            DataClasses1SolidParcDB1DataContext dbParc, string materialId, bool isVehicle,
            bool isTow)
        {
            string ret = string.Empty;
            string brandId = string.Empty;
            string iD_GrayCard = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(materialId))
                {
                    // A non-null dbParc takes precedence. Once dbParc is given, dbSolid is never
                    // used for the brand ID, even when no gray card is found, so there is no
                    // fallback to F_Vehicles.
                    if (dbParc != null)
                    {
                        // The gray card is found from the material and the isVehicle/isTow flags;
                        // the brand ID is then read from that F_GrayCards row.
                        iD_GrayCard = GetGrayCardIdByMaterialId(dbParc, materialId, isVehicle, isTow);

                        if (!string.IsNullOrEmpty(iD_GrayCard))
                        {
                            brandId = (from fGrayCards in dbParc.F_GrayCards
                                where fGrayCards.PK_FGC == iD_GrayCard
                                select fGrayCards.ID_Brand).SingleOrDefault();
                        }

                    }
                    else if (dbSolid != null)
                    {
                        // Without dbParc, only vehicles can be resolved, through F_Vehicles. A
                        // non-vehicle material leaves brandId empty, so the result is an empty
                        // string.
                        if (isVehicle)
                        {
                            brandId = (from fVehicles in dbSolid.F_Vehicles
                                       where fVehicles.PK_FV == materialId
                                        select fVehicles.ID_P_VehicleBrand).SingleOrDefault();
                        }

                    }

                    if (!string.IsNullOrEmpty(brandId))
                    {
                        // The label is always looked up in dbSolid, even on the parc path, so the
                        // caller must supply it to get a label.
                        ret = GetBrandLabelById(dbSolid, brandId);
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() "
                                          + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        #endregion
    }
}
