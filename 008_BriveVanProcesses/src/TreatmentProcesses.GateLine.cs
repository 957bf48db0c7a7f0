using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BriveVan.Processes;
using SoltaRix.Objects;
using SL_Tools.Connection;
using SL_Tools.Conversion;
using System.Xml.Serialization;
using MisaFen.IObjects;
using Solid.Tools.Logs;
using System.Data.SqlClient;
using System.Data;


namespace BriveVan.Processes
{
    /// <summary>
    /// Classe qui permet de gerer le traitement et les operations des donnees de transport
    /// </summary>
    public partial class TreatmentProcesses : IDisposable
    {

        #region Attributs

        /// <summary>
        /// Permet de récupèrer la liste des dates d'effet pour le transport
        /// </summary>
        /// <param name="parcConn">Chaine de string de connexion à la base de donnée</param>
        /// <returns>Renvoie la liste des dates d'effet élément FR du transport</returns>
        public List<DateTime> GetListRegionRateFREffectDate(AppConnectionString parcConn, byte eTIPPTarget)
        {
            System.Collections.Generic.List<System.DateTime> ret = null;

            SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext doc = null;
            string connString = System.String.Empty;

            try
            {
                if (parcConn != null)
                {
                    connString = SL_DAL.DbConnectionManager.GetConnectionString(parcConn);
                }

                if (!System.String.IsNullOrEmpty(connString))
                {
                    doc = new SL_IContainers.IObjectsDAL.DataClasses1SolidParcDB1DataContext(connString);
                    if (doc != null && doc.Connection != null)
                    {
                        System.Linq.IQueryable<System.DateTime> query = doc.P_RegionRateFRs.Where((pRegionRateFRs) => pRegionRateFRs.ETIPPTarget == eTIPPTarget).Select((pRegionRateFRs) => pRegionRateFRs.DateEffect.Value).Distinct();
                        if (query != null && query.Count() > 0)
                        {
                            ret = query.ToList();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (doc != null && doc.Connection != null && doc.Connection.State != System.Data.ConnectionState.Closed)
                {
                    doc.Connection.Close();
                }
            }

            return ret;
        }

        /// <summary>
        /// Permet de récupèrer la liste toutes les regions élément FR passer par parametre
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée du transport</param>
        /// <param name="effectDate">Date d'effet</param>
        /// <returns></returns>
        public List<RegionRateFR> GetAllRegionRateFRByeffectDate(AppConnectionString parcConn, DateTime effectDate, byte eTIPPTarget)
        {
            System.Collections.Generic.List<RegionRateFR> ret = null;

            try
            {
                if (effectDate.Ticks > SL_ToolsSLV.Constants.EmptyValues.DATETIME.Ticks)
                {
                    System.Collections.Generic.List<System.Object> paramValues = new List<object> { " between ", effectDate.Date, effectDate.Date.AddDays(1).AddSeconds(-1) };
                    System.Collections.Generic.Dictionary<System.String, System.Object> wcd = new Dictionary<string, object>();
                    wcd.Add(RegionRateFR.DateEffectFullStr, paramValues);
                    wcd.Add("and (" + RegionRateFR.ETIPPTargetFullStr, eTIPPTarget);
                    ret = RegionRateFRDao.GetByParams<RegionRateFR>(parcConn, null, null, wcd, null, null);
                }

            }
            catch
            { }

            return ret;
        }

        /// <summary>
        /// Permet de récupèrer la liste toutes les regions élément FR
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée du transport</param>
        /// <returns></returns>
        public List<RegionRateFR> GetAllRegionRateFROfDb(AppConnectionString parcConn)
        {
            System.Collections.Generic.List<RegionRateFR> ret = null;

            try
            {
                ret = RegionRateFRDao.GetAll<RegionRateFR>(parcConn).ToList();
            }
            catch
            { }

            return ret;
        }

        /// <summary>
        /// Permet de sauvegarder en base de donnée une liste regions élément FR
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="listRegionRateFR">Liste de regions élément FR à sauvegarder</param>
        /// <returns>Retourne un boolean qui signifie que la sauvegarde a été réussi ou pas</returns>
        public System.Boolean SaveListRegionRateFRInDb(AppConnectionString parcConn, System.Collections.Generic.List<RegionRateFR> listRegionRateFR)
        {
            bool ret = false;

            try
            {
                ret = RegionRateFRDao.SaveList<RegionRateFR>(parcConn, ref listRegionRateFR);
            }
            catch
            { }

            return ret;
        }

        /// <summary>
        /// Permet de supprimer en base de donnée une liste regions élément FR
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="listRegionRateFR">Liste de regions élément FR à supprimer</param>
        /// <returns>Retourne un boolean qui signifie que la suppression a été réussi ou pas</returns>
        public System.Boolean DeleteListRegionRateFROfDb(AppConnectionString parcConn, System.Collections.Generic.List<RegionRateFR> listRegionRateFR)
        {
            bool ret = false;
            System.Collections.Generic.List<RegionRateFR> list = null;

            try
            {
                if (listRegionRateFR != null && listRegionRateFR.Count > 0)
                {
                    list = listRegionRateFR.FindAll((RegionRateFR r) => !System.String.IsNullOrEmpty(r.PkId));
                }

                if (list != null && list.Count > 0)
                {
                    ret = RegionRateFRDao.DeleteList<RegionRateFR>(parcConn, ref list);
                }
            }
            catch
            { }

            return ret;
        }

        /// <summary>
        /// Permet de sauvegarder en base de donnée une regions élément FR
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="regionRateFR">Region élément FR à sauvegarder</param>
        /// <returns>Retourne l'id de la region élément FR sauvegardée si ça a marché sinon sera vide</returns>
        public System.String SaveRegionRateFRInDb(AppConnectionString parcConn, IRegionRateFR regionRateFR)
        {
            System.String ret = System.String.Empty;
            RegionRateFR rrfTmp = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<RegionRateFR, IRegionRateFR>(regionRateFR);

            if (rrfTmp != null)
            {
                if (RegionRateFRDao.Save<RegionRateFR>(ref rrfTmp, parcConn))
                {
                    ret = rrfTmp.PkId;
                }
            }

            return ret;
        }

        /// <summary>
        /// Récupère toutes les regions du transport à partir de la base de donnée
        /// </summary>
        /// <param name="solidConn">Chaine de connexion à la base de donnée</param>
        /// <returns>Renvoie la liste des régions</returns>
        public List<SL_Business.Objects.RegionFR> GetAllRegionFROfDb(AppConnectionString solidConn)
        {
            System.Collections.Generic.List<SL_Business.Objects.RegionFR> ret = null;

            try
            {
                ret = RegionFRDao.GetAll<SL_Business.Objects.RegionFR>(solidConn).OrderBy(fs => fs.NameRegion).ToList();
            }
            catch { }

            return ret;
        }

        /// <summary>
        /// Récupère tous les stations pour le transport à partir de la base de donnée
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <returns>Renvoie la liste pour les stations</returns>
        public List<FuelStation> GetAllFuelStationOfDb(AppConnectionString parcConn)
        {
            System.Collections.Generic.List<FuelStation> ret = null;

            try
            {
                ret = FuelStationDao.GetAll<FuelStation>(parcConn).OrderBy(fs => fs.Label).ToList();
            }
            catch { }

            return ret;
        }

        /// <summary>
        /// Permet de sauvegarder en base de donnée une station
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="fuelStation"></param>
        /// <returns>Retourne un string qui signifie soit l'id du fuelStation qui a été sauvegarder si ça a marché sinon sera vide</returns>
        public System.String SaveFuelStationInDb(AppConnectionString parcConn, IFuelStation fuelStation)
        {
            
            System.String ret = System.String.Empty;
            FuelStation fsTmp = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<FuelStation, IFuelStation>(fuelStation);

            if (fsTmp != null)
            {
                if (FuelStationDao.Save<FuelStation>(ref fsTmp, parcConn))
                {
                    ret = fsTmp.PkId;
                }
            }
            return ret;
             
        }

        /// <summary>
        /// Récupère tous les stations pour le transport avec des paramètres de critère en base de donnée
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="label">string labele pour la station</param>
        /// <returns>Renvoie la liste pour les stations</returns>
        public List<FuelStation> GetAllFuelStationBySearchOfDb(AppConnectionString parcConn, string label)
        {
            System.Collections.Generic.List<FuelStation> ret = new List<FuelStation>();
            System.Collections.Generic.Dictionary<System.String, System.Object> wcd = new Dictionary<string, object>();
            string t1 = System.String.Empty;

            try
            {
                if (!System.String.IsNullOrEmpty(label))
                {
                    t1 = "_(_";

                    StringBuilder strWhere = new StringBuilder();
                    strWhere.Append(" where _(_ ");

                    if (!System.String.IsNullOrEmpty(label))
                    {
                        strWhere.Append(t1 + FuelStation.LabelFullStr + " like '%" + label.Replace("'", "''") + "%'_)_");
                        t1 = "and (";
                    }

                    strWhere.Append("_)_");

                    wcd.Add(" where ", strWhere.ToString());

                    ret = FuelStationDao.GetByParams<FuelStation>(parcConn, null, null, wcd, null, null);
                }
                else
                {
                    ret = FuelStationDao.GetAll<FuelStation>(parcConn);
                }
            }
            catch (Exception ex)
            {
                Solid.Tools.Logs.LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }

            return ret;
        }

        /// <summary>
        /// Permet de supprimer un élément station par son id station
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="idPFuelStation">Id de la station à supprimer</param>
        /// <returns>Retourne un boolean qui signifie que la suppression a été réussi ou pas</returns>
        public System.Boolean DeleteFuelStationInDb(AppConnectionString parcConn, string idPFuelStation)
        {
            System.Boolean ret = false;

            if (!System.String.IsNullOrEmpty(idPFuelStation))
            {
                ret = FuelStationDao.DeleteAllByCriteria<FuelStation>(parcConn, "P_FuelStation.PK_FS", idPFuelStation);
            }

            return ret;
        }

        /// <summary>
        /// Récupère tous les portails du transport à partir de la base de donnée
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <returns>Renvoie la liste des portails</returns>
        public List<Gate> GetAllGateOfDb(AppConnectionString parcConn)
        {
            System.Collections.Generic.List<Gate> ret = null;

            try
            {
                ret = GateDao.GetAll<Gate>(parcConn).OrderBy(gl => gl.GateName).ToList();
            }
            catch
            { }

            return ret;
        }

        /// <summary>
        /// Permet de sauvegarder en base de donnée une portails
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="gate">Portail à sauvegarder</param>
        /// <returns>Retourne l'id du portail sauvegardé si ça a marché sinon sera vide</returns>
        public System.String SaveGateInDb(AppConnectionString parcConn, IGate gate)
        {
            System.String ret = System.String.Empty;
            Gate gateTmp = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<Gate, IGate>(gate);

            if (gateTmp != null)
            {
                if (GateDao.Save<Gate>(ref gateTmp, parcConn))
                {
                    ret = gateTmp.PkId;
                }
            }

            return ret;
        }

        /// <summary>
        /// Récupère tous les Portails-Lignes du transport à partir de la base de donnée
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <returns>Renvoie la liste des Portails-Lignes</returns>
        public List<GateLine> GetAllGateLineOfDb(AppConnectionString parcConn)
        {
            System.Collections.Generic.List<GateLine> ret = null;

            try
            {
                ret = GateLineDao.GetAll<GateLine>(parcConn).OrderBy(gl => gl.Day).ToList();
                ControlGatelineList(ret);
            }
            catch
            { }

            return ret;
        }

        /// <summary>
        /// Récupère tous les Portails-Lignes du transport à partir de la base de donnée dans une periode
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <returns>Renvoie la liste des Portails-Lignes</returns>
        public List<GateLine> GetAllGateLineInPeriodOfDb(AppConnectionString parcConn, DateTime begin, DateTime end)
        {
            System.Collections.Generic.List<GateLine> ret = null;

            try
            {
                System.Collections.Generic.List<System.Object> paramValues = new List<object> { " between ", begin, end };
                System.Collections.Generic.Dictionary<System.String, System.Object> wcd = new Dictionary<string, object>();
                wcd.Add(GateLine.ExitDateFullStr, paramValues);
                System.Collections.Generic.List<System.String> orderBy = new List<string>() { GateLine.ExitDateFullStr + " asc" };
                ret = GateLineDao.GetByParams<GateLine>(parcConn, null, null, wcd, null, orderBy);
                ControlGatelineList(ret);
            }
            catch
            { }

            return ret;
        }

        /// <summary>
        /// Récupère tous les Portails-Lignes pour le transport les jours de conso en base de donnée pour le calendrier
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="vehicleId">Id du véhicule auquel les portail-lignes sont rattachés</param>
        /// <returns>Renvoie la liste des jours qui sont rattachés au véhicule sinon null</returns>
        public System.Collections.Generic.List<System.DateTime> GetAllGateLineOfVehicleForCalendarColor(AppConnectionString parcConn, string vehicleId)
        {
            System.Collections.Generic.List<System.DateTime> ret = null;
            System.Collections.Generic.List<GateLine> portList = null;
            System.Collections.Generic.List<System.String> selectString = null;
            System.Collections.Generic.Dictionary<System.String, System.Object> wcd = null;

            try
            {
                selectString = new List<string>() { GateLine.ExitDateFullStr };
                wcd = new Dictionary<string, object>();
                wcd.Add(GateLine.ID_VehicleFullStr, vehicleId);

                portList = GateLineDao.GetByParams<GateLine>(parcConn, selectString, null, wcd, null, null);
                if (portList != null && portList.Count > 0)
                {
                    ret = portList.Select((gl) => gl.ExitDate).Distinct().ToList();
                }
            }
            catch (Exception) { }

            return ret;
        }

        /// <summary>
        /// Récupère tous les Portails-Lignes sans véhicule associé du transport à partir de la base de donnée
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <returns>Renvoie la liste des Portails-Lignes</returns>
        public List<GateLine> GetAllGateLineWithEmptyIDVehicleOfDb(AppConnectionString parcConn)
        {
            System.Collections.Generic.List<GateLine> ret = null;

            try
            {
                System.Collections.Generic.Dictionary<System.String, System.Object> wcd = new Dictionary<string, object>();
                wcd.Add(GateLine.ID_VehicleFullStr, DBNull.Value);
                ret = GateLineDao.GetByParams<GateLine>(parcConn, null, null, wcd, null, null);
                ControlGatelineList(ret);
            }
            catch
            { }

            return ret;
        }

        /// <summary>
        /// Récupère tous les Portails-Lignes du transport à partir de la base de donnée par le véhicule
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="vehicleId">Id du vehicule auquel est lié les portails-Lignes</param>
        /// <returns>Renvoie la liste des Portails-Lignes</returns>
        public List<GateLine> GetAllGateLineByVehicleIdOfDb(AppConnectionString parcConn, string vehicleId)
        {
            System.Collections.Generic.List<GateLine> ret = null;

            try
            {
                ret = GateLineDao.GetAllByCriteria<GateLine>(parcConn, GateLine.ID_VehicleFullStr, vehicleId).OrderBy(gl => gl.ExitDate).ToList();
                ControlGatelineList(ret);
            }
            catch
            { }

            return ret;
        }

        /// <summary>
        /// Récupère tous les Portails-Lignes du transport à partir de la base de donnée par le véhicule dans une periode
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="vehicleId">Id du vehicule auquel est lié les portails-Lignes</param>
        /// <returns>Renvoie la liste des Portails-Lignes</returns>
        public List<GateLine> GetAllGateLineByVehicleIdInPeriodOfDb(AppConnectionString parcConn, string vehicleId, DateTime begin, DateTime end)
        {
            System.Collections.Generic.List<GateLine> ret = null;

            try
            {
                System.Collections.Generic.List<System.Object> paramValues = new List<object> { " between ", begin, end };
                System.Collections.Generic.Dictionary<System.String, System.Object> wcd = new Dictionary<string, object>();
                wcd.Add(GateLine.ID_VehicleFullStr, vehicleId);
                wcd.Add("and (" + GateLine.ExitDateFullStr, paramValues);
                System.Collections.Generic.List<System.String> orderBy = new List<string>() { GateLine.ExitDateFullStr + " asc" };
                ret = GateLineDao.GetByParams<GateLine>(parcConn, null, null, wcd, null, orderBy);
                ControlGatelineList(ret);
            }
            catch
            { }

            return ret;
        }

        /// <summary>
        /// Récupère tous les Portails-Lignes du transport à partir de la base de donnée par une id de véhicule liste
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="vehicleIdList">Liste d'Id du vehicule auquel est lié les portails-Lignes</param>
        /// <returns>Renvoie la liste des Portails-Lignes</returns>
        public List<GateLine> GetAllGateLineByVehicleIdListOfDb(AppConnectionString parcConn, System.Collections.Generic.List<System.String> vehicleIdList)
        {
            System.Collections.Generic.List<GateLine> ret = null;

            if (vehicleIdList != null && vehicleIdList.Count > 0)
            {
                System.Collections.Generic.Dictionary<System.String, System.Object> wcd = new Dictionary<string, object>();

                StringBuilder strWhere = new StringBuilder();
                strWhere.Append(" where " + GateLine.ID_VehicleFullStr + " in ( ");

                string t2 = System.String.Empty;
                foreach (string vehicleId in vehicleIdList)
                {
                    strWhere.Append(t2);
                    strWhere.Append("'");
                    strWhere.Append(vehicleId != null ? vehicleId.Replace("'", "''") : null);
                    strWhere.Append("'");

                    if (System.String.IsNullOrEmpty(t2))
                    {
                        t2 = ",";
                    }
                }
                strWhere.Append("_)_");
                wcd.Add(" where ", strWhere.ToString());

                System.Collections.Generic.List<System.String> orderBy = new List<string>() { GateLine.ExitDateFullStr + " asc" };

                ret = GateLineDao.GetByParams<GateLine>(parcConn, null, null, wcd, null, orderBy);
                ControlGatelineList(ret);
            }

            return ret;
        }


        /// <summary>
        /// Récupère tous les Portails-Lignes du transport à partir de la base de donnée par une id de véhicule liste dans une periode
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="vehicleIdList">Liste d'Id du vehicule auquel est lié les portails-Lignes</param>
        /// <returns>Renvoie la liste des Portails-Lignes</returns>
        public List<GateLine> GetAllGateLineByVehicleIdListInPeriodOfDb(AppConnectionString parcConn, System.Collections.Generic.List<System.String> vehicleIdList, DateTime begin, DateTime end)
        {
            System.Collections.Generic.List<GateLine> ret = null;

            if (vehicleIdList != null && vehicleIdList.Count > 0)
            {
                System.Collections.Generic.Dictionary<System.String, System.Object> wcd = new Dictionary<string, object>();

                StringBuilder strWhere = new StringBuilder();
                strWhere.Append(" where _(_" + GateLine.ID_VehicleFullStr + " in ( ");

                string t2 = System.String.Empty;
                foreach (string vehicleId in vehicleIdList)
                {
                    strWhere.Append(t2);
                    strWhere.Append("'");
                    strWhere.Append(vehicleId != null ? vehicleId.Replace("'", "''") : null);
                    strWhere.Append("'");

                    if (System.String.IsNullOrEmpty(t2))
                    {
                        t2 = ",";
                    }
                }
                strWhere.Append("_)_and (");

                strWhere.Append(GateLine.ExitDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                strWhere.Append("_)_");

                wcd.Add(" where ", strWhere.ToString());

                System.Collections.Generic.List<System.String> orderBy = new List<string>() { GateLine.DayFullStr + " asc" };

                ret = GateLineDao.GetByParams<GateLine>(parcConn, null, null, wcd, null, orderBy);
                ControlGatelineList(ret);
            }

            return ret;
        }

        /// <summary>
        /// Récupère tous les Portails-Lignes du transport à partir de la base de donnée par le véhicule VRN
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="vrn">VRN du vehicule auquel est lié les portails-Lignes</param>
        /// <returns>Renvoie la liste des Portails-Lignes</returns>
        public List<GateLine> GetAllGateLineByVehicleVRNOfDb(AppConnectionString parcConn, string vrn)
        {
            System.Collections.Generic.List<GateLine> ret = null;

            try
            {
                ret = GateLineDao.GetAllByCriteria<GateLine>(parcConn, GateLine.VRNFullStr, vrn);
                ControlGatelineList(ret);
            }
            catch
            { }

            return ret;
        }

        /// <summary>
        /// Récupère tous les Portails-Lignes du transport à partir de la base de donnée par le véhicule VRN d'une période
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="vrn">VRN du vehicule auquel est lié les portails-Lignes</param>
        /// <returns>Renvoie la liste des Portails-Lignes</returns>
        public List<GateLine> GetAllGateLineByVehicleVRNInPeriodOfDb(AppConnectionString parcConn, string vrn, DateTime begin, DateTime end)
        {
            System.Collections.Generic.List<GateLine> ret = null;

            try
            {
                System.Collections.Generic.List<System.Object> paramValues = new List<object> { " between ", begin, end };
                System.Collections.Generic.Dictionary<System.String, System.Object> wcd = new Dictionary<string, object>();
                wcd.Add(GateLine.VRNFullStr, vrn);
                wcd.Add("and (" + GateLine.ExitDateFullStr, paramValues);
                System.Collections.Generic.List<System.String> orderBy = new List<string>() { GateLine.DayFullStr + " asc" };
                ret = GateLineDao.GetByParams<GateLine>(parcConn, null, null, wcd, null, orderBy);
                ControlGatelineList(ret);
            }
            catch
            { }

            return ret;
        }

        /// <summary>
        /// Récupère tous les Portails-Lignes du transport à partir de la base de donnée par une liste de VRN de véhicule
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="vrnList">Liste de VRN du vehicule auquel est lié les portails-Lignes</param>
        /// <returns>Renvoie la liste des Portails-Lignes</returns>
        public List<GateLine> GetAllGateLineByVehicleVRNListOfDb(AppConnectionString parcConn, System.Collections.Generic.List<System.String> vrnList)
        {
            System.Collections.Generic.List<GateLine> ret = null;

            if (vrnList != null && vrnList.Count > 0)
            {
                System.Collections.Generic.Dictionary<System.String, System.Object> wcd = new Dictionary<string, object>();

                StringBuilder strWhere = new StringBuilder();
                strWhere.Append(" where " + GateLine.VRNFullStr + " in ( ");

                string t2 = System.String.Empty;
                foreach (string vehicleVRN in vrnList)
                {
                    strWhere.Append(t2);
                    strWhere.Append("'");
                    strWhere.Append(vehicleVRN != null ? vehicleVRN.Replace("'", "''") : null);
                    strWhere.Append("'");

                    if (System.String.IsNullOrEmpty(t2))
                    {
                        t2 = ",";
                    }
                }
                strWhere.Append("_)_");
                wcd.Add(" where ", strWhere.ToString());

                System.Collections.Generic.List<System.String> orderBy = new List<string>() { GateLine.ExitDateFullStr + " asc" };

                ret = GateLineDao.GetByParams<GateLine>(parcConn, null, null, wcd, null, orderBy);
                ControlGatelineList(ret);
            }

            return ret;
        }


        /// <summary>
        /// Récupère tous les Portails-Lignes du transport à partir de la base de donnée par une liste de VRN de véhicule dans une periode
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="vrnList">Liste de VRN du vehicule auquel est lié les portails-Lignes</param>
        /// <returns>Renvoie la liste des Portails-Lignes</returns>
        public List<GateLine> GetAllGateLineByVehicleVRNListInPeriodOfDb(AppConnectionString parcConn, System.Collections.Generic.List<System.String> vrnList, DateTime begin, DateTime end)
        {
            System.Collections.Generic.List<GateLine> ret = null;

            if (vrnList != null && vrnList.Count > 0)
            {
                System.Collections.Generic.Dictionary<System.String, System.Object> wcd = new Dictionary<string, object>();

                StringBuilder strWhere = new StringBuilder();
                strWhere.Append(" where _(_" + GateLine.VRNFullStr + " in ( ");

                string t2 = System.String.Empty;
                foreach (string vehicleVRN in vrnList)
                {
                    strWhere.Append(t2);
                    strWhere.Append("'");
                    strWhere.Append(vehicleVRN != null ? vehicleVRN.Replace("'", "''") : null);
                    strWhere.Append("'");

                    if (System.String.IsNullOrEmpty(t2))
                    {
                        t2 = ",";
                    }
                }
                strWhere.Append("_)_and (");

                strWhere.Append(GateLine.ExitDateFullStr + " between " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + begin.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + " and " + "CONVERT({0})".Replace("{0}", "DATETIME,'" + end.ToString("yyyy-MM-dd HH:mm:ss") + "',120") + "_)_");
                strWhere.Append("_)_");

                wcd.Add(" where ", strWhere.ToString());

                System.Collections.Generic.List<System.String> orderBy = new List<string>() { GateLine.ExitDateFullStr + " asc" };

                ret = GateLineDao.GetByParams<GateLine>(parcConn, null, null, wcd, null, orderBy);
                ControlGatelineList(ret);
            }

            return ret;
        }

        /// <summary>
        /// Permet de récupèrer un élément Portail-Ligne par son identifiant Portail-Ligne
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="idGateLine">Id du Portail-Ligne à lire</param>
        /// <returns>Renvoie le Portail-Ligne</returns>
        public GateLine GetGateLineById(AppConnectionString parcConn, string idGateLine)
        {
            GateLine ret = null;

            try
            {
                ret = GateLineDao.GetById<GateLine>(parcConn, idGateLine);

                if (ret != null)
                {
                    ControlGatelineList(new List<GateLine>() { ret });
                }
            }
            catch
            {}

            return ret;
        }

        /// <summary>
        /// Permet de sauvegarder en base de donnée un Portail-ligne
        /// </summary>
        /// <param name="parcConn">Chaine de connexion à la base de donnée</param>
        /// <param name="gateLine">Portail-Ligne à sauvegarder</param>
        /// <returns>Retourne l'id du Portail-Ligne sauvegardé si ça a marché sinon sera vide</returns>
        public System.String SaveGateLineInDb(AppConnectionString parcConn, IGateLine gateLine)
        {
            System.String ret = System.String.Empty;
            GateLine glTmp = SL_Tools.Conversion.ObjectConverter.GetOutObjectFromInObject<GateLine, IGateLine>(gateLine);

            if (glTmp != null)
            {
                ControlGatelineList(new List<GateLine>() { glTmp });

                if (GateLineDao.Save<GateLine>(ref glTmp, parcConn))
                {
                    ret = glTmp.PkId;
                }
            }

            return ret;
        }

        #endregion
    }
}
