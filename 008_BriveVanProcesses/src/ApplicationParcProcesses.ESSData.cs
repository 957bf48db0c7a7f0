using System;
using System.Data;
using System.Linq;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using SL_Tools.Enums;
using Solid.Tools.Logs;

namespace BriveVan.Processes
{
    /// <summary>
    /// Lecture des champs ESS d'une remorque ou d'un châssis (mêmes règles que
    /// GetChassisInfoByESSDataField et GetOtherEquipementInfoByESSDataFieldInt).
    /// </summary>
    public partial class ApplicationParcProcesses : IDisposable
    {
        #region Tow

        /// <summary>
        /// Valeur texte d'un champ ESS de la remorque : immatriculation, ancienne immatriculation,
        /// code, identifiant parc, identifiant de l'ordinateur de bord. Chaîne vide pour un autre
        /// champ, un id vide ou une erreur (journalisée).
        /// </summary>
        public string GetTowInfoByESSDataField(AppConnectionString solidConn, AppConnectionString parcConn, string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo)
        {
            string towInfo = string.Empty;
            DataClasses1SolidParcDB1DataContext parcDC = null;
            string parcConnString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(towId))
                {
                    if (parcConn != null)
                    {
                        parcConnString = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(parcConnString))
                    {
                        parcDC = new DataClasses1SolidParcDB1DataContext(parcConnString);
                    }

                    switch (eSSDataFieldTow)
                    {
                        case ESSDataFieldTow.VRN:
                        case ESSDataFieldTow.OldVRN:
                        case ESSDataFieldTow.Code:
                        case ESSDataFieldTow.IdentifierParc:
                        case ESSDataFieldTow.BoardComputerId:
                            towInfo = (from fTows in parcDC.F_Tows
                                       where fTows.PK_FT == towId
                                       select (eSSDataFieldTow == ESSDataFieldTow.VRN ? fTows.VRN : eSSDataFieldTow == ESSDataFieldTow.OldVRN ? fTows.OldVrn : eSSDataFieldTow == ESSDataFieldTow.Code ? fTows.Code : eSSDataFieldTow == ESSDataFieldTow.IdentifierParc ? fTows.IdentifiantParc : fTows.BoardComputerId)).SingleOrDefault();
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
                if (parcDC != null && parcDC.Connection != null && parcDC.Connection.State != ConnectionState.Closed)
                {
                    parcDC.Connection.Close();
                }
            }

            return towInfo ?? string.Empty;
        }

        /// <summary>
        /// Valeur entière d'un champ ESS de la remorque : kilométrage, ou kilométrage / heures
        /// prévus du contrôle parc dont le code est dataFieldInfo (0 quand il n'est pas planifié).
        /// int.MinValue quand rien n'a été lu ou en cas d'erreur (journalisée).
        /// </summary>
        public int GetTowInfoByESSDataFieldInt(AppConnectionString solidConn, AppConnectionString parcConn, string towId, ESSDataFieldTow eSSDataFieldTow, string dataFieldInfo)
        {
            int towInfo = int.MinValue;
            DataClasses1SolidParcDB1DataContext parcDC = null;
            string parcConnString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(towId))
                {
                    if (parcConn != null)
                    {
                        parcConnString = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(parcConnString))
                    {
                        parcDC = new DataClasses1SolidParcDB1DataContext(parcConnString);
                    }

                    switch (eSSDataFieldTow)
                    {
                        case ESSDataFieldTow.OdometerKm:
                            int? odometerKm = (from fTows in parcDC.F_Tows where fTows.PK_FT == towId select fTows.OdometerKm).SingleOrDefault();
                            if (odometerKm.HasValue)
                            {
                                towInfo = odometerKm.Value;
                            }
                            break;
                        case ESSDataFieldTow.ControlKmParc:
                        case ESSDataFieldTow.ControlHourParc:
                            if (!string.IsNullOrEmpty(dataFieldInfo))
                            {
                                // Contrôles kilométriques (2, 4) ou horaires (11, 13) visant les
                                // remorques (1) ou tous les matériels (255).
                                bool isKm = eSSDataFieldTow == ESSDataFieldTow.ControlKmParc;
                                towInfo = GetHardwareControlProvidedValue(parcDC, dataFieldInfo, towId, (byte)EControlTargetType.Tow, isKm);
                            }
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
                if (parcDC != null && parcDC.Connection != null && parcDC.Connection.State != ConnectionState.Closed)
                {
                    parcDC.Connection.Close();
                }
            }

            return towInfo;
        }

        #endregion

        #region Chassis

        /// <summary>
        /// Valeur entière d'un champ ESS du châssis : kilométrage, ou kilométrage / heures prévus
        /// du contrôle parc dont le code est dataFieldInfo (0 quand il n'est pas planifié).
        /// int.MinValue quand rien n'a été lu ou en cas d'erreur (journalisée).
        /// </summary>
        public int GetChassisInfoByESSDataFieldInt(AppConnectionString solidConn, AppConnectionString parcConn, string chassisId, ESSDataFieldChassis eSSDataFieldChassis, string dataFieldInfo)
        {
            int chassisInfo = int.MinValue;
            DataClasses1SolidParcDB1DataContext parcDC = null;
            string parcConnString = string.Empty;

            try
            {
                if (!string.IsNullOrEmpty(chassisId))
                {
                    if (parcConn != null)
                    {
                        parcConnString = DbConnectionManager.GetConnectionString(parcConn);
                    }
                    if (!string.IsNullOrEmpty(parcConnString))
                    {
                        parcDC = new DataClasses1SolidParcDB1DataContext(parcConnString);
                    }

                    switch (eSSDataFieldChassis)
                    {
                        case ESSDataFieldChassis.OdometerKm:
                            int? odometerKm = (from fChassis in parcDC.F_Chassis where fChassis.PK_FC == chassisId select fChassis.OdometerKm).SingleOrDefault();
                            if (odometerKm.HasValue)
                            {
                                chassisInfo = odometerKm.Value;
                            }
                            break;
                        case ESSDataFieldChassis.ControlKmParc:
                        case ESSDataFieldChassis.ControlHourParc:
                            if (!string.IsNullOrEmpty(dataFieldInfo))
                            {
                                // Contrôles visant les châssis (2) ou tous les matériels (255).
                                bool isKm = eSSDataFieldChassis == ESSDataFieldChassis.ControlKmParc;
                                chassisInfo = GetHardwareControlProvidedValue(parcDC, dataFieldInfo, chassisId, (byte)EControlTargetType.Chassis, isKm);
                            }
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
                if (parcDC != null && parcDC.Connection != null && parcDC.Connection.State != ConnectionState.Closed)
                {
                    parcDC.Connection.Close();
                }
            }

            return chassisInfo;
        }

        #endregion

        #region Hardware controls

        /// <summary>
        /// Kilométrage (isKm) ou heures (tronquées) prévus du contrôle parc de code controlCode
        /// pour le matériel hardwareId ; 0 quand le contrôle ou sa planification manque. Les
        /// contrôles retenus ont le type d'alerte 2 ou 4 (km) / 11 ou 13 (heures) et visent
        /// controlTargetType ou tous les matériels (255), comme pour les autres matériels.
        /// </summary>
        private int GetHardwareControlProvidedValue(DataClasses1SolidParcDB1DataContext parcDC, string controlCode, string hardwareId, byte controlTargetType, bool isKm)
        {
            int ret = 0;

            string pk_pc = (from pParcControls in parcDC.P_ParcControls
                            where pParcControls.Code == controlCode
                                && (isKm ? (pParcControls.AlertType == (byte)EAlertType.KilometerAlert || pParcControls.AlertType == (byte)EAlertType.KilometerAndTimeAlert) : (pParcControls.AlertType == (byte)EAlertType.HourAlert || pParcControls.AlertType == (byte)EAlertType.HourAndDateAlerte))
                                && (pParcControls.ControlTargetType == controlTargetType || pParcControls.ControlTargetType == (byte)EControlTargetType.All)
                            select pParcControls.PK_PC).SingleOrDefault();

            if (!string.IsNullOrEmpty(pk_pc))
            {
                if (isKm)
                {
                    int? providedKm = (from fHC in parcDC.F_HardwareControls
                                       where fHC.ID_ParcControl == pk_pc && fHC.ID_Hardware == hardwareId
                                       select fHC.ProvidedKm).SingleOrDefault();
                    if (providedKm.HasValue && providedKm.Value != int.MinValue)
                    {
                        ret = providedKm.Value;
                    }
                }
                else
                {
                    double? providedTime = (from fHC in parcDC.F_HardwareControls
                                            where fHC.ID_ParcControl == pk_pc && fHC.ID_Hardware == hardwareId
                                            select fHC.ProvidedTime).SingleOrDefault();
                    if (providedTime.HasValue)
                    {
                        ret = (int)providedTime.Value;
                    }
                }
            }

            return ret;
        }

        #endregion
    }
}
