using System.Collections.Generic;
using SL_Tools.Connection;
using SoltaRix.Objects;

namespace SL_DAL
{
    /// <summary>
    /// Accès à la table d'association C_Maintenance_FHardwareControl (entretien / contrôle matériel).
    /// </summary>
    public class CMaintenance_FHardwareControlDao : FkBusinessObjectDao
    {
        public CMaintenance_FHardwareControlDao()
        {
            InitFkBusinessObjectDao<CMaintenance_FHardwareControl>();
        }

        /// <summary>
        /// Liens entre les entretiens et le contrôle matériel idHardwareControl.
        /// </summary>
        public List<CMaintenance_FHardwareControl> GetCMaintenance_FHardwareControlByIdHardwareControl_ProviderOfDb(AppConnectionString parcConn, string idHardwareControl)
        {
            return GetAllByCriteria<CMaintenance_FHardwareControl>(parcConn, CMaintenance_FHardwareControl.ID_FHardwareControlFullStr, idHardwareControl);
        }
    }
}
