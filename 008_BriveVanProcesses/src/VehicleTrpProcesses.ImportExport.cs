using System;
using SL_DAL;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using Solid.Tools.Logs;

namespace BriveVan.Processes
{
    public partial class VehicleTrpProcesses
    {
        /// <summary>
        /// Enregistre la valeur texte d'un champ libre (R_FreeField) d'un matériel pour le code de champ libre (P_FreeField)
        /// donné, créée si besoin ; rien si le code n'existe pas. Retourne l'id de la valeur enregistrée (vide sinon).
        /// </summary>
        public string SaveRFreeFieldValueOfMaterialInDb(AppConnectionString parcConn, string materialId, byte materialModel, string pFreeFieldCode, string value)
        {
            string ret = string.Empty;
            DataClasses1SolidParcDB1DataContext dbParc = null;
            try
            {
                string connString = parcConn != null ? DbConnectionManager.GetConnectionString(parcConn) : string.Empty;
                if (!String.IsNullOrEmpty(connString))
                {
                    dbParc = new DataClasses1SolidParcDB1DataContext(connString);
                    R_FreeField rFreeField = GetRFreeFieldByMaterialIdAndPFreeFieldCode(dbParc, materialId, materialModel, pFreeFieldCode, true);
                    if (rFreeField != null)
                    {
                        if (rFreeField.DataText != value)
                        {
                            rFreeField.DataText = value;
                            dbParc.SubmitChanges();
                        }
                        ret = rFreeField.PK_RFF;
                    }
                }
            }
            catch (Exception ex)
            {
                LogsTool.New(ex.TargetSite.DeclaringType.FullName + "\n" + ex.TargetSite.Name + "() " + ex.Message + " " + ex.StackTrace, true);
            }
            finally
            {
                if (dbParc != null)
                    dbParc.Dispose();
            }
            return ret;
        }
    }
}
