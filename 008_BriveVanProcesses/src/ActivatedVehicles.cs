using System;
using System.Collections.Generic;
using System.Reflection;
using SoltaRix.Objects;

namespace BriveVan.Processes
{
    /// <summary>
    /// Merge of the fleet database columns (F_VehicleParc) into vehicles read from the main database.
    /// </summary>
    public static class ActivatedVehicles
    {
        #region Methods
        /// <summary>
        /// Copies onto the vehicle of targetList that has the same key as parcVehicle the properties
        /// named by the given column names (qualified "Table.Column" or bare). The other properties
        /// keep their values; a fleet row with no matching vehicle changes nothing.
        /// </summary>
        /// <param name="targetList">vehicles of the main database</param>
        /// <param name="parcVehicle">row of the fleet database</param>
        /// <param name="columnNames">columns to copy</param>
        public static void SetParcPropertiesFromOtherObject(List<VehicleParc> targetList, VehicleParc parcVehicle, params string[] columnNames)
        {
            if (targetList == null || parcVehicle == null || columnNames == null)
            {
                return;
            }
            VehicleParc target = targetList.Find(veh => veh != null && veh.PkId == parcVehicle.PkId);
            if (target == null)
            {
                return;
            }
            Type vehType = typeof(VehicleParc);
            foreach (string columnName in columnNames)
            {
                if (string.IsNullOrEmpty(columnName))
                {
                    continue;
                }
                // The property carries the column name, the part after the table name.
                string propertyName = columnName.Substring(columnName.LastIndexOf('.') + 1);
                PropertyInfo prop = vehType.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance);
                if (prop != null && prop.CanRead && prop.CanWrite)
                {
                    prop.SetValue(target, prop.GetValue(parcVehicle, null), null);
                }
            }
        }
        #endregion
    }
}
