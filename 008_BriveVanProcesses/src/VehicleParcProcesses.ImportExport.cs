using System;
using System.Collections.Generic;
using SL_DAL;
using SL_Tools.Connection;
using SoltaRix.Objects;

namespace BriveVan.Processes
{
    public partial class VehicleParcProcesses
    {
        #region Free fields (import)

        private static FkBusinessObjectDao _freeFieldDao;
        private static FkBusinessObjectDao FreeFieldDao
        {
            get
            {
                if (_freeFieldDao == null)
                {
                    _freeFieldDao = new FkBusinessObjectDao();
                    _freeFieldDao.InitFkBusinessObjectDao<FreeField>();
                }
                return _freeFieldDao;
            }
        }

        private static FkBusinessObjectDao _rFreeFieldDao;
        private static FkBusinessObjectDao RFreeFieldDao
        {
            get
            {
                if (_rFreeFieldDao == null)
                {
                    _rFreeFieldDao = new FkBusinessObjectDao();
                    _rFreeFieldDao.InitFkBusinessObjectDao<RFreeField>();
                }
                return _rFreeFieldDao;
            }
        }

        /// <summary>
        /// Valeur (R_FreeField) du champ libre de code donné (P_FreeField) d'un matériel ; une nouvelle valeur non
        /// enregistrée s'il n'en a pas ; null si le code n'existe pas.
        /// </summary>
        public RFreeField GetFreefieldOfVehicleByIdInDB(AppConnectionString parcConn, string materialId, string pFreeFieldCode)
        {
            RFreeField ret = null;
            FreeField pFreeField = FreeFieldDao.GetByCriteria<FreeField>(parcConn, FreeField.CodeFullStr, pFreeFieldCode);
            if (pFreeField != null && !String.IsNullOrEmpty(pFreeField.PkId) && !String.IsNullOrEmpty(materialId))
            {
                Dictionary<string, object> parameters = new Dictionary<string, object>();
                parameters.Add(RFreeField.ID_PFFFullStr, pFreeField.PkId);
                parameters.Add("and (" + RFreeField.ID_MaterialFullStr, materialId);
                List<RFreeField> values = RFreeFieldDao.GetByParams<RFreeField>(parcConn, null, null, parameters);
                ret = (values != null && values.Count > 0) ? values[0] : new RFreeField { ID_PFF = pFreeField.PkId, ID_Material = materialId };
            }
            return ret;
        }

        /// <summary>
        /// Enregistre la valeur d'un champ libre ; retourne son id (vide si rien n'est enregistré).
        /// </summary>
        public string SaveFreefieldOfVehicleInDB(AppConnectionString parcConn, RFreeField freeField)
        {
            return (freeField != null && RFreeFieldDao.Save<RFreeField>(ref freeField, parcConn)) ? freeField.PkId : string.Empty;
        }

        /// <summary>
        /// Une valeur de champ libre du matériel vaut l'id donné (la famille ou l'unité qu'elle associe au matériel).
        /// </summary>
        public bool GetAssociativitiesByTowIdByParentIdInDB(AppConnectionString parcConn, string materialId, string parentId)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters.Add(RFreeField.ID_MaterialFullStr, materialId);
            parameters.Add("and (" + RFreeField.DataTextFullStr, parentId);
            List<RFreeField> values = RFreeFieldDao.GetByParams<RFreeField>(parcConn, null, null, parameters);
            return values != null && values.Count > 0;
        }

        #endregion
    }
}
