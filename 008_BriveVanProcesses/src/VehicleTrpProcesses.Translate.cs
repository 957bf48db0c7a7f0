using System;
using System.Collections.Generic;
using System.Data;
using SL_Business.Objects;
using SL_DAL;
using SL_Tools.Connection;
using SL_Tools.Enums;
using SoltaRix.Objects;

namespace BriveVan.Processes
{
    /// <summary>
    /// Texte d'un matériel dans les listes de GetListMaterialUsingBrand (.14).
    /// </summary>
    public partial class VehicleTrpProcesses : IDisposable
    {
        /// <summary>
        /// Immatriculation (VRN) de la ligne de tableName (F_Vehicle, F_Tow ou F_Chassis) dont la clé
        /// (celle du type de matériel businessType, EEquipmentType) vaut id. Un id sans ligne est
        /// rendu tel quel : les listes de remorques et de châssis passent déjà l'immatriculation.
        /// </summary>
        private static string TranslateIdIntoValue(AppConnectionString appConn, string tableName, string id, byte businessType)
        {
            string keyColumn = Vehicle.PrimaryKeyWithTableName;
            if (businessType == (byte)EEquipmentType.Tow)
            {
                keyColumn = Tow.PrimaryKeyWithTableName;
            }
            else if (businessType == (byte)EEquipmentType.Chassis)
            {
                keyColumn = Chassis.PrimaryKeyWithTableName;
            }

            DataTable dt = DaRequester.GetByCriteria(keyColumn, id, new List<string> { tableName + ".VRN" }, tableName, appConn, true);
            if (dt != null && dt.Rows.Count > 0 && dt.Rows[0][0] != DBNull.Value)
            {
                return dt.Rows[0][0].ToString();
            }
            return id;
        }
    }
}
