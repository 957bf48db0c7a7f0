using System;
using System.Collections.Generic;
using SL_ContractServicesTransport.Contracts;
using SL_IContainers.IObjects;
using SL_Tools.Enums;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>
    /// What the vehicle jobs rest on in the databases: text compared without case, as under SQL Server's usual
    /// collation, and the tables the vehicle merge moves to the kept vehicle.
    /// </summary>
    public class DatabaseSchemaTests
    {
        private static long Count(string database, string sql, params object[] values)
        {
            return Convert.ToInt64(Database.Run(database, sql, values));
        }

        [Fact]
        public void VehicleStoredWithALowerCaseRegistrationIsFoundByItsRegistrationInCapitals()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6);
            IVehicleTrpService vehicles = Host.Client<IVehicleTrpService>("VehicleTrpService");
            string vehicle = vehicles.CreateVehicle(Database.CustomerId, "ab-" + tag + "-cd", "V1", "P-" + tag);

            Assert.Equal(vehicle, vehicles.GetVehicleId(Database.CustomerId, "AB-" + tag.ToUpper() + "-CD", new List<int> { (int)ESSDataFieldVehicle.VRN }));
            Assert.Equal(string.Empty, vehicles.GetVehicleId(Database.CustomerId, "AB-" + tag.ToUpper() + "-CE", new List<int> { (int)ESSDataFieldVehicle.VRN }));
        }

        [Fact]
        public void VehicleMergeMovesTheOldVehiclesRowsToTheKeptOneAndDropsItsKilometerCosts()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            IVehicleTrpService vehicles = Host.Client<IVehicleTrpService>("VehicleTrpService");
            string old = vehicles.CreateVehicle(Database.CustomerId, "OLD-" + tag, "V1", "O-" + tag);
            string kept = vehicles.CreateVehicle(Database.CustomerId, "NEW-" + tag, "V2", "N-" + tag);
            Database.Customer("INSERT INTO D_DiskInfo (ID_FV_Vehicle) VALUES (@p0)", old);
            Database.Customer("INSERT INTO C_VehiclePerson (ID_Vehicle) VALUES (@p0)", old);
            Database.Customer("INSERT INTO T_DBUser (ID_FV_Vehicle) VALUES (@p0)", old);
            Database.Run("SOLIDPARCDB1", "INSERT INTO R_KilometerCostCalcul (PK_RCC, ID_Material) VALUES (@p0, @p1)", Guid.NewGuid().ToString(), old);

            Assert.True(vehicles.DoVehicleFusion(Database.CustomerId, Database.CustomerId, new IVehicle { PkId = kept }, new IVehicle { PkId = old }));

            Assert.Equal(new long[] { 1, 1, 1, 0, 0 }, new[]
            {
                Count("SOLIDDB1", "SELECT COUNT(*) FROM D_DiskInfo WHERE ID_FV_Vehicle = @p0", kept),
                Count("SOLIDDB1", "SELECT COUNT(*) FROM C_VehiclePerson WHERE ID_Vehicle = @p0", kept),
                Count("SOLIDDB1", "SELECT COUNT(*) FROM T_DBUser WHERE ID_FV_Vehicle = @p0", kept),
                Count("SOLIDPARCDB1", "SELECT COUNT(*) FROM R_KilometerCostCalcul WHERE ID_Material = @p0", old),
                Count("SOLIDDB1", "SELECT COUNT(*) FROM F_Vehicle WHERE PK_FV = @p0", old)
            });
        }
    }
}
