using Solid.Tools.Logs;
using SL_Business.Objects;
using SoltaRix.Objects;
using SL_DAL;
using MisaFen.IObjects;
using SL_Tools.Conversion;
using SL_Tools.Connection;
using SL_ToolsSLV.Constants;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using FkBusinessObject = SL_Business.Objects.FkBusinessObject;

namespace BriveVan.Processes
{
    public partial class VehicleTrpProcesses : IDisposable
    {
        #region Gestion des Tachygraphes

        /// <summary>
        /// Retourne tous les tachygraphes en db
        /// </summary>
        /// <param name="dbConn"></param>
        /// <returns></returns>
        public List<FTacho> GetAllTachoOfDb(AppConnectionString dbConn)
        {
            return TachoDao.GetAll<FTacho>(dbConn).OrderBy(tach => tach.VRN).ToList();
        }

        /// <summary>
        /// Retourne le tachygraphe par son id
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="idTacho"></param>
        /// <returns></returns>
        public FTacho GetTachoById(AppConnectionString dbConn, string idTacho)
        {
            return TachoDao.GetById<FTacho>(dbConn, idTacho);
        }

        /// <summary>
        /// Retourne le tachygraphe associé à un vehicule
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="idVehicle"></param>
        /// <returns></returns>
        public FTacho GetTachoByVehicleId(AppConnectionString dbConn, string idVehicle)
        {
            return TachoDao.GetByCriteria<FTacho>(dbConn, FTacho.ID_F_VehicleFullStr, idVehicle);
        }

        /// <summary>
        /// Retourne tous les tachygraphes associé à un vehicule
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="idVehicle"></param>
        /// <returns></returns>
        public List<FTacho> GetAllTachoByVehicleId(AppConnectionString dbConn, string idVehicle)
        {
            return TachoDao.GetAllByCriteria<FTacho>(dbConn, FTacho.ID_F_VehicleFullStr, idVehicle);
        }

        /// <summary>
        /// Retourne tous les verrous de société associés à un vehicule
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="idVehicle"></param>
        /// <returns></returns>
        public List<TCompanyLock> GetAllCompanyLockByVehicleId(AppConnectionString dbConn, string idVehicle)
        {
            return CompanyLockDao.GetAllByCriteria<TCompanyLock>(dbConn, TCompanyLock.ID_F_VehicleFullStr, idVehicle);
        }

        /// <summary>
        /// Retourne tous les tachygraphes associé à un vehicule par plusieurs id
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="idVehicle"></param>
        /// <returns></returns>
        public List<FTacho> GetAllTachoByListVehicleId(AppConnectionString dbConn, List<string> idVehicle)
        {
            List<FTacho> lstTacho = new List<FTacho>();
            try
            {
                // A null or empty list skips the query and returns an empty list, since "in ( )"
                // with no values is not valid SQL.
                if (idVehicle != null && idVehicle.Count > 0)
                {
                    Dictionary<string, object> dict = new Dictionary<string, object>();
                    StringBuilder vehstringBuilder = new StringBuilder();

                    // The "_(_" and "_)_" markers are kept verbatim and passed inside the where
                    // clause; the two closing markers appended after the loop must stay paired
                    // with this opening one and the "in (" list.
                    vehstringBuilder.Append(" where _(_" + FTacho.ID_F_VehicleFullStr + " in ( ");

                    string sep = string.Empty;
                    foreach (string typeID in idVehicle)
                    {
                        vehstringBuilder.Append(sep);
                        vehstringBuilder.Append("'");
                        // Single quotes inside an id are doubled so each id stays one SQL string
                        // literal; a null id appends nothing and becomes the empty literal ''.
                        vehstringBuilder.Append(typeID?.Replace("'", "''"));
                        vehstringBuilder.Append("'");
                        // The separator is set only after the first id, so ids come out as
                        // 'a','b','c' with no leading comma.
                        if (string.IsNullOrEmpty(sep))
                        {
                            sep = ",";
                        }
                    }
                    // The first marker closes the "in (" list and the second closes the group
                    // opened before the column name; removing either leaves the where clause
                    // unbalanced.
                    vehstringBuilder.Append(@"_)_");
                    vehstringBuilder.Append(@"_)_");

                    // The DAO takes the where clause through this dictionary under the key " where
                    // ", so the key text and the clause's own leading " where " go together.
                    dict.Add(" where ", vehstringBuilder.ToString());

                    lstTacho = TachoDao.GetByParams<FTacho>(dbConn, null, null, dict, null, null);
                }
            }
            catch (Exception ex)
            {
                // Logging uses ex.TargetSite, so the exception is expected to carry a target site;
                // the exception is then rethrown to the caller.
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }
            return lstTacho;
        }

        /// <summary>
        /// Enregistre un tachygraphe en db
        /// Retourne l'id du tacho si l'enregistrement est bon
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="tacho"></param>
        /// <returns></returns>
        public string SaveTachoInDb(AppConnectionString dbConn, ITacho tacho)
        {
            // An empty string is returned when conversion yields null or the save fails, so
            // callers test for an empty id rather than for null.
            string tachoId = string.Empty;
            bool resSave = false;
            FTacho result = ObjectConverter.GetOutObjectFromInObject<FTacho, ITacho>(tacho);
            if (result != null)
            {
                // Save takes the object by ref and the id is read from result afterwards, so PkId
                // is expected to be set by the save.
                resSave = TachoDao.Save(ref result, dbConn);
                if (resSave) { tachoId = result.PkId; }
            }
            return tachoId;
        }

        /// <summary>
        /// Suprimer un Tacho dans la base de donnée par son Id
        /// </summary>
        /// <param name="dbConn">Connecation à la base de donnée</param>
        /// <param name="tachoId">Id du Tacho</param>
        /// <returns></returns>
        public bool DeleteTachoInDb(AppConnectionString dbConn, string tachoId)
        {
            // The delete matches on the primary key column "F_Tacho.PK_FT", so at most the one
            // tacho with this id is removed.
            return TachoDao.DeleteAllByCriteria<FTacho>(dbConn, "F_Tacho.PK_FT", tachoId);
        }

        /// <summary>
        /// Suprimer une liste de Tacho dans la base de donnée
        /// </summary>
        /// <param name="dbConn">Connecation à la base de donnée</param>
        /// <param name="tachoId">liste des tacho a suprimer de la BDD</param>
        /// <returns></returns>
        public bool DeleteTachoListInDb(AppConnectionString dbConn, List<FTacho> tachoId)
        {
            return TachoDao.DeleteList<FTacho>(dbConn, ref tachoId);
        }

        public bool DeleteCompanyLockListInDb(AppConnectionString dbConn, List<TCompanyLock> listOfCompanyLock)
        {
            return CompanyLockDao.DeleteList(dbConn, ref listOfCompanyLock);
        }

        /// <summary>
        /// Gathers the consents of all listed vehicles with one query, then deletes them in one
        /// list call; returns true when none match.
        /// </summary>
        public bool DeleteAllTConsentByVehicleID(AppConnectionString dbConn, List<string> vehicleId)
        {
            bool resultValue = true;
            List<TConsent> lstTacho = new List<TConsent>();
            Dictionary<string, object> dict = new Dictionary<string, object>();
            StringBuilder vehstringBuilder = new StringBuilder();

            vehstringBuilder.Append(" where _(_" + TConsent.ID_FV_VehicleFullStr + " in ( ");

            string sep = string.Empty;
            // vehicleId is used with no null check, so a null list throws here; an empty list
            // returns true without querying, since "in ( )" is not valid SQL.
            if (vehicleId.Count == 0)
            {
                return resultValue;
            }
            foreach (string typeID in vehicleId)
            {
                vehstringBuilder.Append(sep);
                vehstringBuilder.Append("'");
                vehstringBuilder.Append(typeID?.Replace("'", "''"));
                vehstringBuilder.Append("'");
                if (string.IsNullOrEmpty(sep))
                {
                    sep = ",";
                }
            }
            // Both closing markers in one append, matching the "_(_" group and the "in (" list
            // opened above.
            vehstringBuilder.Append(@"_)__)_");

            dict.Add(" where ", vehstringBuilder.ToString());

            lstTacho = ConsentDao.GetByParams<TConsent>(dbConn, null, null, dict, null, null);

            // DeleteList is called only with a non-empty result, so the method reports success
            // when there was nothing to delete.
            if (lstTacho != null && lstTacho.Count > 0)
            {
                resultValue = ConsentDao.DeleteList(dbConn, ref lstTacho);
            }

            return resultValue;
        }

        /// <summary>
        /// Suprimer une liste de TCalActivity dans la base de donnée
        /// </summary>
        /// <param name="dbConn">Connecation à la base de donnée</param>
        /// <param name="calActivityId">liste des TCalActivity a suprimer de la BDD</param>
        /// <returns></returns>
        public bool DeleteTCalActivityListInDb(AppConnectionString dbConn, List<TCalActivity> calActivityId)
        {
            return TCalActivityDao.DeleteList(dbConn, ref calActivityId);
        }

        /// <summary>
        /// Widens the begin and end dates by reference to cover every activity in objList, read
        /// through the named TCalActivity properties.
        /// </summary>
        public void InitialiserDateOfCalculRCalForCardDate(List<TCalActivity> objList, string beginCompareProperty, string endCompareProperty, ref DateTime beginCalculRCal, ref DateTime endCalculRCal )
        {
            try
            {
                // GetProperty returns null for a name not on TCalActivity, and the later GetValue
                // then throws, which is logged and rethrown below.
                PropertyInfo beginProp = typeof(TCalActivity).GetProperty(beginCompareProperty);
                PropertyInfo endProp = typeof(TCalActivity).GetProperty(endCompareProperty);

                // With an empty objList both dates are left exactly as passed in.
                foreach (var calActivity in objList)
                {
                    DateTime limitBeggin = Convert.ToDateTime(beginProp.GetValue(calActivity, null));
                    DateTime limitEnd = Convert.ToDateTime(endProp.GetValue(calActivity, null));

                    // An unset begin (year of EmptyValues.DATETIME or DateTime.MinValue) is
                    // replaced outright; otherwise it moves only to an earlier date, kept at
                    // midnight.
                    if ((beginCalculRCal.Year == EmptyValues.DATETIME.Year || beginCalculRCal.Year == DateTime.MinValue.Year) || limitBeggin.Ticks < beginCalculRCal.Ticks) { beginCalculRCal = limitBeggin.Date; }
                    // The end is pushed to the last second of the day: an activity ending
                    // 2020-03-05 14:00 gives 2020-03-05 23:59:59.
                    if ((endCalculRCal.Year == EmptyValues.DATETIME.Year || endCalculRCal.Year == DateTime.MinValue.Year) || limitEnd.Ticks > endCalculRCal.Ticks) { endCalculRCal = limitEnd.Date.AddDays(1).AddSeconds(-1); }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace);
                throw ex;
            }

        }

        /// <summary>
        /// Retourne tous les TCalActivity associés aux Id des vehicules
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="idVehicle"></param>
        /// <returns></returns>
        public List<TCalActivity> GetAllTCalActivitiesList(AppConnectionString dbConn, List<string> idVehicle)
        {
            List<TCalActivity> lstCalActivity = new List<TCalActivity>();

            // Null or empty ids return an empty list without querying, to avoid an empty "in ( )"
            // clause.
            if (idVehicle != null && idVehicle.Count > 0)
            {
                Dictionary<string, object> dict = new Dictionary<string, object>();
                StringBuilder vehstringBuilder = new StringBuilder();

                vehstringBuilder.Append(" where _(_" + TCalActivity.ID_FV_VehicleFullStr + " in ( ");

                string sep = string.Empty;
                foreach (string vehID in idVehicle)
                {
                    vehstringBuilder.Append(sep);
                    vehstringBuilder.Append("'");
                    vehstringBuilder.Append(vehID?.Replace("'", "''"));
                    vehstringBuilder.Append("'");
                    if (string.IsNullOrEmpty(sep))
                    {
                        sep = ",";
                    }
                }
                // Closes the id list and the outer group together; must match the "_(_" opened
                // with the column name.
                vehstringBuilder.Append(@"_)__)_");

                dict.Add(" where ", vehstringBuilder.ToString());

                lstCalActivity = TCalActivityDao.GetByParams<TCalActivity>(dbConn, null, null, dict, null, null);
            }

            return lstCalActivity;
        }
        #endregion

        #region Gestion des Tachydata

        /// <summary>
        /// Retourne tous les tachydata en db
        /// </summary>
        /// <param name="dbConn"></param>
        /// <returns></returns>
        public List<DTachoData> GetAllTachoDataOfDb(AppConnectionString dbConn)
        {
            return TachoDataDao.GetAll<DTachoData>(dbConn).OrderBy(tach => tach.TachoData).ToList();
        }

        /// <summary>
        /// Retourne le tachydata par son idTacho
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="idTacho"></param>
        /// <returns></returns>
        public List<DTachoData> GetTachoDataByIdTacho(AppConnectionString dbConn, string idTacho)
        {
            return TachoDataDao.GetAllByCriteria<DTachoData>(dbConn, DTachoData.ID_DSDFullStr, idTacho);
        }

        /// <summary>
        /// Retourne les Tachydata des fichiers sources des Vehicules
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="dsdS"></param>
        /// <returns></returns>
        public List<DTachoData> GetTachoFileOfVehicle(AppConnectionString dbConn, List<DSourceData> dsdS)
        {
            List<DTachoData> returnDTachoData = new List<DTachoData>();

            if (dsdS != null && dsdS.Count > 0)
            {
                List<string> lstprops = DTachoData.AllPropertiesFullStr;
                Dictionary<string, object> dict = new Dictionary<string, object>();
                StringBuilder vehstringBuilder = new StringBuilder();

                vehstringBuilder.Append(" where _(_" + DTachoData.ID_DSDFullStr + " in ( ");

                string sep = "";
                // Source data ids are de-duplicated first, so a file shared by several entries
                // appears only once in the "in" list.
                foreach (string dsdID in dsdS.Select(dsd => dsd.PkId).Distinct())
                {
                    vehstringBuilder.Append(sep);
                    vehstringBuilder.Append("'");
                    vehstringBuilder.Append(dsdID?.Replace("'", "''"));
                    vehstringBuilder.Append("'");
                    if (string.IsNullOrEmpty(sep))
                    {
                        sep = ",";
                    }
                }
                vehstringBuilder.Append(@"_)__)_");

                dict.Add(" where ", vehstringBuilder.ToString());

                // The column list from DTachoData.AllPropertiesFullStr is passed explicitly here,
                // unlike the other queries, which pass null.
                returnDTachoData = TachoDataDao.GetByParams<DTachoData>(dbConn, lstprops, null, dict, null, null);
            }

            return returnDTachoData;

        }

        /// <summary>
        /// Suprimer un Tacho dans la base de donnée par son Id
        /// </summary>
        /// <param name="dbConn">Connecation à la base de donnée</param>
        /// <param name="idTacho">Id du Tacho</param>
        /// <returns></returns>
        public bool DeleteTachoDataInDb(AppConnectionString dbConn, string idTacho)
        {
            // The delete matches DTachoData.ID_DSDFullStr, so it removes every tacho data row
            // linked to that id, not a single row.
            return TachoDataDao.DeleteAllByCriteria<DTachoData>(dbConn, DTachoData.ID_DSDFullStr, idTacho);
        }

        /// <summary>
        /// Suprimer une liste de Tacho dans la base de donnée
        /// </summary>
        /// <param name="dbConn">Connecation à la base de donnée</param>
        /// <param name="tachoDataId">liste des Tacho a suprimer de la BDD</param>
        /// <returns></returns>
        public bool DeleteTachoDataListInDb(AppConnectionString dbConn, List<DTachoData> tachoDataId)
        {
            return TachoDataDao.DeleteList(dbConn, ref tachoDataId);
        }

        #endregion

        #region Gestion des DSourceData

        /// <summary>
        /// Retourne tous les Donnée sources en db
        /// </summary>
        /// <param name="dbConn"></param>
        /// <returns></returns>
        public List<DSourceData> GetAllSourceDataOfDb(AppConnectionString dbConn)
        {
            return SourceDataDao.GetAll<DSourceData>(dbConn).OrderBy(sourc => sourc.PkId).ToList();
        }

        /// <summary>
        /// Retourne la donnée source par son idTacho
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="idTacho"></param>
        /// <returns></returns>
        public List<DSourceData> GetAllSourceDataByidTacho(AppConnectionString dbConn, string idTacho)
        {
            return SourceDataDao.GetAllByCriteria<DSourceData>(dbConn, DSourceData.Tacho_ID_FT_TachoFullStr, idTacho);
        }

        /// <summary>
        /// Suprimer une Donnée source dans la base de donnée par son Id
        /// </summary>
        /// <param name="dbConn">Connecation à la base de donnée</param>
        /// <param name="sourceDataId">Id de la Donnée source</param>
        /// <returns></returns>
        public bool DeleteSourceDataInDb(AppConnectionString dbConn, string sourceDataId)
        {
            // The delete matches on the primary key column "D_SourceData.PK_DSD", removing only
            // the source data with this id.
            return SourceDataDao.DeleteAllByCriteria<DSourceData>(dbConn, "D_SourceData.PK_DSD", sourceDataId);
        }

        /// <summary>
        /// Suprimer une liste de Donnée source dans la base de donnée
        /// </summary>
        /// <param name="dbConn">Connecation à la base de donnée</param>
        /// <param name="sourceDataId">liste des Données sources a suprimer de la BDD</param>
        /// <returns></returns>
        public bool DeleteSourceDataListInDb(AppConnectionString dbConn, List<DSourceData> sourceDataId)
        {
            return SourceDataDao.DeleteList(dbConn, ref sourceDataId);
        }

        #endregion

        #region Gestion des Brands

        /// <summary>
        /// Retourne toutes les brands en db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public List<PBrandTrp> GetAllBrandOfDb(AppConnectionString parcConn)
        {
            return BrandDao.GetAll<PBrandTrp>(parcConn).OrderBy(br => br.Label).ToList();
        }

        /// <summary>
        /// Retourne la brand par son Id
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public PBrandTrp GetBrandById(AppConnectionString parcConn, string idBrand)
        {
            return BrandDao.GetById<PBrandTrp>(parcConn, idBrand);
        }

        /// <summary>
        /// Retourne les marques par leur type d'equipement
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="equipmentType"></param>
        /// <returns></returns>
        public List<PBrandTrp> GetAllBrandByEquipmentTypeIdOfDb(AppConnectionString parcConn, byte equipmentType)
        {
            return BrandDao.GetAllByCriteria<PBrandTrp>(parcConn, PBrandTrp.EquipmentTypeFullStr, equipmentType);
        }

        /// <summary>
        /// Retourne toutes les brands en db en fonction d'un type d'Equipement et des id des marques à rechercher
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public List<PBrandTrp> GetAllBrandByEquipmentTypeAndIdListOfDb(AppConnectionString parcConn, List<string> idBrandLst, byte equipmentType)
        {
            // Returns null, not an empty list, when no brand id is given; callers must handle
            // null.
            List<PBrandTrp> ipBrandTrpList = null;

            if (idBrandLst != null && idBrandLst.Count > 0)
            {
                Dictionary<string, object> dict = new Dictionary<string, object>();
                StringBuilder stringBuilderQuery = new StringBuilder();
                // This clause opens with a plain column name and no "_(_" marker, so the single
                // "_)_" after the loop closes only the "in (" list.
                stringBuilderQuery.Append(" where P_VehicleBrand.PK_PVB in ( ");

                string sep = string.Empty;
                foreach (string brandID in idBrandLst)
                {
                    stringBuilderQuery.Append(sep);
                    stringBuilderQuery.Append("'");
                    stringBuilderQuery.Append(brandID?.Replace("'", "''"));
                    stringBuilderQuery.Append("'");
                    if (string.IsNullOrEmpty(sep))
                    {
                        sep = ",";
                    }
                }
                stringBuilderQuery.Append(@"_)_");
                // The equipment type is a byte written as a number, so it needs no quoting; the
                // trailing marker closes the "and (" group.
                stringBuilderQuery.Append("and (" + PBrandTrp.EquipmentTypeFullStr + " = " + equipmentType + "_)_");

                dict.Add(" where ", stringBuilderQuery.ToString());
                ipBrandTrpList = BrandDao.GetByParams<PBrandTrp>(parcConn, null, null, dict, null, null);
            }
            return ipBrandTrpList;
        }

        /// <summary>
        /// Enregistre la marque en base de donnée
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="brand"></param>
        /// <returns></returns>
        public string SaveBrandInDb(AppConnectionString parcConn, IPBrandTrp brand)
        {
            string idBrand = string.Empty;
            bool resSave = false;
            PBrandTrp result = ObjectConverter.GetOutObjectFromInObject<PBrandTrp, IPBrandTrp>(brand);
            if (result != null)
            {
                resSave = BrandDao.Save(ref result, parcConn);
                // The cast picks the PkId from FkBusinessObject, the alias named in the using
                // directives above.
                if (resSave) { idBrand = ((FkBusinessObject)result).PkId; }
            }
            return idBrand;
        }

        /// <summary>
        /// Enregistre une liste de marque en base de donnée
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="brand"></param>
        /// <returns></returns>
        public List<string> SaveBrandListInDb(AppConnectionString parcConn, List<IPBrandTrp> brand)
        {
            // Null is returned when conversion yields null or the save fails, so a null result
            // means nothing was saved.
            List<string> idBrandLst = null;
            bool resSave = false;
            List<PBrandTrp> result = ObjectConverter.GetListObjectsOutListFromInList<PBrandTrp, IPBrandTrp>(brand);
            if (result != null)
            {
                resSave = BrandDao.SaveList(parcConn, ref result);
                // Ids come back in the order of the converted list after the save fills them in.
                if (resSave) { idBrandLst = result.Select(br => br.PkId).ToList(); }
            }
            return idBrandLst;
        }

        #endregion

        #region Gestion des Models

        /// <summary>
        /// Retourne tous les modéles en db
        /// </summary>
        /// <param name="parcConn"></param>
        /// <returns></returns>
        public List<PModelTrp> GetAllModelOfDb(AppConnectionString parcConn)
        {
            return ModelDao.GetAll<PModelTrp>(parcConn).OrderBy(mod => mod.Label).ToList();
        }

        /// <summary>
        /// Retourne le model par son Id
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="idModel"></param>
        /// <returns></returns>
        public PModelTrp GetModelById(AppConnectionString parcConn, string idModel)
        {
            return ModelDao.GetById<PModelTrp>(parcConn, idModel);
        }


        /// <summary>
        /// Retourne tous les modèles en db ayant une Id de marque
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="brandId"></param>
        /// <returns></returns>
        public List<PModelTrp> GetAllModelByBrandIdOfDb(AppConnectionString parcConn, string brandId)
        {
            // Results are sorted by label here, while the list-of-brands version below leaves them
            // in query order.
            return ModelDao.GetAllByCriteria<PModelTrp>(parcConn, PModelTrp.ID_PVB_BrandFullStr, brandId).OrderBy(mod => mod.Label).ToList();
        }

        /// <summary>
        /// Retourne tous les modèles en db ayant une Id de marque pour un liste de marque
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="brandIdList"></param>
        /// <returns></returns>
        public List<PModelTrp> GetAllModelByBrandIdListOfDb(AppConnectionString parcConn, List<string> brandIdList)
        {
            // Returns null, not an empty list, when no brand id is given.
            List<PModelTrp> ipModelTrpList = null;

            if (brandIdList != null && brandIdList.Count > 0)
            {
                Dictionary<string, object> dict = new Dictionary<string, object>();
                StringBuilder stringBuilderQuery = new StringBuilder();
                // No "_(_" marker opens this clause, so the single "_)_" after the loop closes
                // only the "in (" list.
                stringBuilderQuery.Append(" where " + PModelTrp.ID_PVB_BrandFullStr + " in ( ");

                string sep = string.Empty;
                foreach (string brandID in brandIdList)
                {
                    stringBuilderQuery.Append(sep);
                    stringBuilderQuery.Append("'");
                    stringBuilderQuery.Append(brandID?.Replace("'", "''"));
                    stringBuilderQuery.Append("'");
                    if (string.IsNullOrEmpty(sep))
                    {
                        sep = ",";
                    }
                }
                stringBuilderQuery.Append(@"_)_");

                dict.Add(" where ", stringBuilderQuery.ToString());
                ipModelTrpList = ModelDao.GetByParams<PModelTrp>(parcConn, null, null, dict, null, null);
            }
            return ipModelTrpList;
        }

        /// <summary>
        /// Enregistre le model en base de donnée
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public string SaveModelInDb(AppConnectionString parcConn, IPModelTrp model)
        {
            string idModel = string.Empty;
            bool resSave = false;
            PModelTrp result = ObjectConverter.GetOutObjectFromInObject<PModelTrp, IPModelTrp>(model);
            if (result != null)
            {
                resSave = ModelDao.Save(ref result, parcConn);
                if (resSave) { idModel = ((FkBusinessObject)result).PkId; }
            }
            return idModel;
        }

        /// <summary>
        /// Enregistre une liste de modele en base de donnée
        /// </summary>
        /// <param name="parcConn"></param>
        /// <param name="model"></param>
        /// <returns></returns>
        public List<string> SaveModelListInDb(AppConnectionString parcConn, List<IPModelTrp> model)
        {
            List<string> idModelLst = null;
            bool resSave = false;
            List<PModelTrp> result = ObjectConverter.GetListObjectsOutListFromInList<PModelTrp, IPModelTrp>(model);
            if (result != null)
            {
                resSave = ModelDao.SaveList(parcConn, ref result);
                if (resSave) { idModelLst = result.Select(mod => mod.PkId).ToList(); }
            }
            return idModelLst;
        }

        #endregion

        #region Gestion des brands et models

        /// <summary>
        /// Effacer une liste de Model dans la base de donnée
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="listIPModelTrp"></param>
        /// <returns></returns>
        public bool DeleteModelListInDb(AppConnectionString dbConn, List<IPModelTrp> listIPModelTrp)
        {
            // Starts as true so that a null or empty list counts as success without calling the
            // DAO.
            bool deleteResult = true;
            try
            {
                if (listIPModelTrp != null && listIPModelTrp.Count > 0)
                {
                    List<PModelTrp> listPModelTrp = ObjectConverter.GetListObjectsOutListFromInList<PModelTrp, IPModelTrp>(listIPModelTrp);
                    deleteResult = ModelDao.DeleteList(dbConn, ref listPModelTrp);
                }
            }
            catch (Exception ex)
            {
                // Unlike the tacho methods, a failure here is logged and turned into false instead
                // of being rethrown.
                deleteResult = false;
                LogsTool.New( ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace,true );
            }
            return deleteResult;
        }

        /// <summary>
        /// Effacer une liste de Brand dans la base de donnée
        /// </summary>
        /// <param name="dbConn"></param>
        /// <param name="listIPBrandTrp"></param>
        /// <returns></returns>
        public bool DeleteBrandListInDb(AppConnectionString dbConn, List<IPBrandTrp> listIPBrandTrp)
        {
            // Starts as true so that a null or empty list counts as success without calling the
            // DAO.
            bool deleteResult = true;
            try
            {
                if (listIPBrandTrp != null && listIPBrandTrp.Count > 0)
                {
                    List<PBrandTrp> listPBrandTrp = ObjectConverter.GetListObjectsOutListFromInList<PBrandTrp, IPBrandTrp>(listIPBrandTrp);
                    deleteResult = BrandDao.DeleteList(dbConn, ref listPBrandTrp);
                }
            }
            catch (Exception ex)
            {
                // A failure is logged and reported as false, not rethrown.
                deleteResult = false;
                LogsTool.New( ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace,true );
            }
            return deleteResult;
        }

        #endregion
    }
}
