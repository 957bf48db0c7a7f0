#region NameSpaces

using System;
using System.Collections.Generic;
using System.Linq;
using SL_DAL;
using SL_Tools.Connection;
using SL_Business.Objects;
#endregion


namespace SL_Processes.Processes
{
    /// <summary>
    /// Ce processus permet de gérer les véhicules.
    /// </summary>
    public class VehicleProcesses : IDisposable
    {
        #region Variables statiques

        private static FkBusinessObjectDao _vehicleDao = null;
        private static FkBusinessObjectDao _VehicleInOutDao = null;

        #endregion // Variables statiques
        #region Accesseurs statiques
        /// <summary>
        /// Accesseur du Dao sur objet <see cref="Vehicle"/>.
        /// </summary>
        public static FkBusinessObjectDao VehicleDao
        {
            get
            {
                // Both DAO accessors create and initialise their instance on first use and then
                // share it across every VehicleProcesses instance, because the fields are static.
                if (_vehicleDao == null)
                {
                    _vehicleDao = new FkBusinessObjectDao();
                    // The DAO must be bound to its business type before any query, so
                    // initialisation happens before the instance is returned.
                    _vehicleDao.InitFkBusinessObjectDao<Vehicle>();
                }
                return _vehicleDao;
            }
        }

        /// <summary>
        /// Accesseur du Dao sur objet <see cref="VehicleInOut"/>.
        /// </summary>
        public static FkBusinessObjectDao VehicleInOutDao
        {
            get
            {
                if (_VehicleInOutDao == null)
                {
                    _VehicleInOutDao = new FkBusinessObjectDao();
                    _VehicleInOutDao.InitFkBusinessObjectDao<VehicleInOut>();
                }
                return _VehicleInOutDao;
            }
        }
        #endregion // Accesseurs statiques

        public VehicleProcesses()
        {
            InitVehicleProcesses();
        }
        public void InitVehicleProcesses()
        { }

        /// <summary>
        /// Méthode permettant de charger tous les véhicules.
        /// </summary>
        /// <param name="appConn">La connexion.</param>
        /// <returns>La liste des véhicules.</returns>
        public List<Vehicle> GetAll(AppConnectionString appConn)
        {
            // Results are sorted by VRN here rather than left in the order the DAO returns them.
            return VehicleDao.GetAll<Vehicle>(appConn).OrderBy(veh => veh.VRN).ToList();
        }
        public List<Vehicle> GetAllActivatedVehicleOfDb(AppConnectionString appConn)
        {
            // Passing false for the inactive criterion keeps only vehicles that are not flagged
            // inactive, sorted by VRN like GetAll.
            return VehicleDao.GetAllByCriteria<Vehicle>(appConn, Vehicle.InactiveFullStr, false).OrderBy(veh => veh.VRN).ToList();
        }
        /// <summary>
        /// méthode permettant de vérifier la valeur de l'odomètre suite a une modification.
        /// </summary>
        /// <param name="newOdometer">nouvelle valeur de l'odomètre.</param>
        /// <param name="oldOdometer">ancienne valeur de l'odomètre.</param>
        /// <param name="dateNewOdometer">date de la nouvelle valeur de l'odomètre.</param>
        /// <param name="dateOldOdometer">date de l'ancienne valeur de l'odomètre.</param>
        /// <param name="odometerInDay">odomètre par jour.</param>
        /// <param name="updateVehicleInferiorOdometer">Indique que l'action provoque la mise à jour de l'odomètre avec une valeur inférieure.</param>
        /// <returns>vrai si la nouvelle valeur est congrue, faux sinon.</returns>
        public bool ValidOdometerNewValue(int newOdometer, int oldOdometer, DateTime dateNewOdometer, DateTime dateOldOdometer, int odometerInDay, bool updateVehicleInferiorOdometer)
        {
            int x = 0;
            int y = 0;
            double z = 0;
            Boolean result = false;
            // Zero or a negative new reading is always rejected, whatever the dates and the flag.
            if (newOdometer > 0)
            {
                // The per-day plausibility check only runs when both a previous reading and a
                // daily rate are known and a lower value has not been explicitly allowed;
                // otherwise only the dates are compared.
                if (oldOdometer > 0 && odometerInDay > 0 && !updateVehicleInferiorOdometer)
                {
                    x = newOdometer - oldOdometer;
                    // Whole and fractional days between the two readings; zero or negative when
                    // the new date is not after the old one.
                    z = (dateNewOdometer.Subtract(dateOldOdometer).TotalDays);
                    // A reading equal to or below the old one, or a date not after the old date,
                    // leaves the result false.
                    if (x > 0 && z > 0)
                    {
                        // Allowed distance for the elapsed time, truncated toward zero. Example:
                        // 2.5 days at 150 per day gives 375, so a jump from 10000 to 10500 (500)
                        // is rejected, while 10000 to 10300 (300) is accepted.
                        y = (int)(z * odometerInDay);
                        // When the allowed distance truncates to zero (for instance 0.004 days at
                        // 100 per day), the reading is rejected whatever its size.
                        if (y > 0)
                        {
                            if (x > y)
                            {
                                result = false;
                            }
                            else
                            {
                                result = true;
                            }
                        }
                    }
                }
                else
                {
                    // In this branch the distance is never checked, so any positive reading, lower
                    // ones included, passes as long as its date is strictly later than the old
                    // date.
                    z = (dateNewOdometer.Subtract(dateOldOdometer).TotalDays);
                    if (z > 0)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// méthode permettant de charger les sorties d'entreprise.
        /// </summary>
        /// <param name="appConn">La connexion.</param>
        /// <param name="enterpriseId">L'id de l'entreprise.</param>
        /// <returns>Les sorties d'entreprise.</returns>
        public List<VehicleInOut> GetAllIVehicleInOutEnterpriseByEnterpriseID(AppConnectionString appConn, String enterpriseId)
        {
            List<VehicleInOut> lstVehicleInOut = VehicleInOutDao.GetAllByCriteria<VehicleInOut>(appConn, VehicleInOut.ID_F_EnterpriseFullStr, enterpriseId);
            // Each loaded list goes through VehicleInOut.ControlDatas before it is handed back, so
            // callers of all three loaders receive records that went through the same step.
            VehicleInOut.ControlDatas(lstVehicleInOut);
            return lstVehicleInOut;
        }
        /// <summary>
        ///méthode permettant de charger les sorties d'entreprise par véhicule
        /// </summary>
        /// <param name="appConn">La connexion.</param>
        /// <param name="vehicleId">L'id du véhicule.</param>
        /// <returns>Les sorties d'entreprise.</returns>
        public List<VehicleInOut> GetAllVehicleInOutEnterpriseByVehicleID(AppConnectionString appConn, String vehicleId)
        {
            List<VehicleInOut> lstVehicleInOut = VehicleInOutDao.GetAllByCriteria<VehicleInOut>(appConn, VehicleInOut.ID_F_VehicleFullStr, vehicleId);
            VehicleInOut.ControlDatas(lstVehicleInOut);
            return lstVehicleInOut;
        }

        /// <summary>
        ///méthode permettant de charger toutes les sorties d'entreprise
        /// </summary>
        /// <param name="appConn">La connexion.</param>
        /// <returns>Les sorties d'entreprise.</returns>
        public List<VehicleInOut> GetAllVehicleInOutEnterprise(AppConnectionString appConn)
        {
            //chargement des données
            List<VehicleInOut> lstVehicleInOut = VehicleInOutDao.GetAll<VehicleInOut>(appConn);
            VehicleInOut.ControlDatas(lstVehicleInOut);
            return lstVehicleInOut;
        }
        /// <summary>
        /// Méthode permettant d'enregistrer la liste des sorites entreprises.
        /// </summary>
        /// <param name="appConn">La connexion serveur.</param>
        /// <param name="listVehicleInOut">La liste des sorites entreprises.</param>
        /// <returns>Vrai si l'enregistrement s'est bien passé, faux sinon.</returns>
        public Boolean SaveListVehicleInOutEnterprise(AppConnectionString appConn, ref List<VehicleInOut> listVehicleInOut)
        {
            return VehicleInOutDao.SaveList(appConn, ref listVehicleInOut);
        }
        /// <summary>
        /// Méthode permettant de supprimer la liste des soties entrprises.
        /// </summary>
        /// <param name="appConn">La connexion serveur.</param>
        /// <param name="listVehicleInOut">La liste des soties d'enterprises.</param>
        /// <returns>Vrai si la suppression s'est bien passée, faux sinon.</returns>
        public Boolean DeleteListVehicleInOutEnterprise(AppConnectionString appConn, List<VehicleInOut> listVehicleInOut)
        {
            return VehicleInOutDao.DeleteList(appConn, ref listVehicleInOut);
        }

        /// <summary>
        /// Méthode Interface IDisposable.
        /// </summary>
        public void Dispose()
        {
            // Only the vehicle DAO field is reset; since it is static, this affects every
            // instance, and the next access to VehicleDao builds a new one.
            _vehicleDao = null;
        }
    }
}
