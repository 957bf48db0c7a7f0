using System;
using System.Collections.Generic;
using System.Linq;
using MisaFen.IObjects;
using SL_ContractServicesTransport.Contracts;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>
    /// The fleet client's delete and level services, called over WCF as the start opens them, on the
    /// customer database named by its id in the parameter database.
    /// </summary>
    public class FleetServiceTests
    {
        private static string NewId()
        {
            return Guid.NewGuid().ToString();
        }

        private static long Count(string database, string sql, params object[] values)
        {
            return Convert.ToInt64(Database.Run(database, sql, values));
        }

        [Fact]
        public void DeleteServiceDeletesAPersonWithItsCardUsesAndLicencesAndNothingForAnUnknownOne()
        {
            string person = NewId();
            Database.Customer("INSERT INTO F_Person (PK_FP, LastName, Name) VALUES (@p0, 'Driver', @p1)", person, "Name " + person);
            Database.Customer("INSERT INTO T_InsertExtract (PK_IE, Type, BeginDate, EndDate, ID_FP_Person) VALUES (@p0, 1, @p1, @p2, @p3)", NewId(), new DateTime(2026, 3, 2, 6, 0, 0), new DateTime(2026, 3, 2, 18, 0, 0), person);
            Database.Run("SOLIDPARCDB1", "INSERT INTO F_DriverLicence (PK_FDL, LicenceNumber, ID_Driver) VALUES (@p0, 'L1', @p1)", NewId(), person);
            IDeleteService deletes = Host.Client<IDeleteService>("DeleteService");

            Assert.False(deletes.DeletePersonTrp(Database.CustomerId, NewId(), DateTime.MinValue, DateTime.MinValue));
            Assert.True(deletes.DeletePersonTrp(Database.CustomerId, person, DateTime.MinValue, DateTime.MinValue));

            Assert.Equal(0, Count("SOLIDDB1", "SELECT COUNT(*) FROM F_Person WHERE PK_FP = @p0", person));
            Assert.Equal(0, Count("SOLIDDB1", "SELECT COUNT(*) FROM T_InsertExtract WHERE ID_FP_Person = @p0", person));
            Assert.Equal(0, Count("SOLIDPARCDB1", "SELECT COUNT(*) FROM F_DriverLicence WHERE ID_Driver = @p0", person));
        }

        [Fact]
        public void LevelServiceLinksLevelsToASavedEnvironmentOnlyOnce()
        {
            ILevelTrpService levels = Host.Client<ILevelTrpService>("LevelsTrpService");
            string environment = levels.SaveListFEnvironnement(Database.CustomerId, new List<IFEnvironnement> { new IFEnvironnement { Label = "Env " + NewId() } })[0];
            // a level record holds only its key (no caller names another column), so its rows are seeded
            List<string> saved = new List<string> { NewId(), NewId() };
            saved.ForEach(id => Database.Customer("INSERT INTO F_Level (PK_FL) VALUES (@p0)", id));
            List<IFLevel> both = saved.ConvertAll(id => new IFLevel { PkId = id });

            levels.AddListIFLevelOfIFEnvironnement(Database.CustomerId, both, environment);
            levels.AddListIFLevelOfIFEnvironnement(Database.CustomerId, both, environment);

            Assert.Equal(2, Count("SOLIDDB1", "SELECT COUNT(*) FROM C_FEnvironnement_FLevel WHERE ID_F_Environnement = @p0", environment));
            Assert.Equal(saved.OrderBy(id => id), levels.GetAllIFLevelByFEnvironnementId(Database.CustomerId, environment).Select(level => level.PkId).OrderBy(id => id));
        }
    }
}
