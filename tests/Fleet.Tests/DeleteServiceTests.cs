using System;
using System.Collections.Generic;
using SL_ContractServicesTransport.Contracts;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>
    /// The delete service over WCF as the start opens it: what it removes or unlinks is read back in the databases.
    /// </summary>
    public class DeleteServiceTests
    {
        private static readonly DateTime Day = new DateTime(2026, 3, 2, 6, 0, 0);

        private static string NewId()
        {
            return Guid.NewGuid().ToString();
        }

        private static long Count(string database, string sql, params object[] values)
        {
            return Convert.ToInt64(Database.Run(database, sql, values));
        }

        private static string NewPerson()
        {
            string person = NewId();
            Database.Customer("INSERT INTO F_Person (PK_FP, LastName, Name) VALUES (@p0, 'Driver', @p1)", person, "Name " + person);
            return person;
        }

        private static void NewCardUse(string person, string vehicle, DateTime begin)
        {
            Database.Customer("INSERT INTO T_InsertExtract (PK_IE, Type, BeginDate, EndDate, ID_FP_Person, ID_FV_Vehicle) VALUES (@p0, 1, @p1, @p2, @p3, @p4)", NewId(), begin, begin.AddHours(8), person, vehicle);
        }

        [Fact]
        public void DeleteServiceDeletesTheExpensesAndCardUsesOfTheDriversGivenOnly()
        {
            string driver = NewPerson(), second = NewPerson(), other = NewPerson();
            foreach (string person in new[] { driver, driver, other })
            {
                Database.Customer("INSERT INTO R_Expenses (PK_RE, ID_Person, ID_P_Expenses, Day, Amount) VALUES (@p0, @p1, @p2, @p3, 10)", NewId(), person, NewId(), Day.Date);
            }
            foreach (string person in new[] { driver, driver, second, other })
            {
                NewCardUse(person, NewId(), Day);
            }
            IDeleteService deletes = Host.Client<IDeleteService>("DeleteService");

            Assert.True(deletes.DeleteRExpensesOfDriver(Database.CustomerId, driver));
            Assert.False(deletes.DeleteTInsertExtractOfDriverList(Database.CustomerId, new List<string> { NewId() }));
            Assert.True(deletes.DeleteTInsertExtractOfDriverList(Database.CustomerId, new List<string> { driver, second }));

            Assert.Equal(0, Count("SOLIDDB1", "SELECT COUNT(*) FROM R_Expenses WHERE ID_Person = @p0", driver));
            Assert.Equal(0, Count("SOLIDDB1", "SELECT COUNT(*) FROM T_InsertExtract WHERE ID_FP_Person IN (@p0, @p1)", driver, second));
            Assert.Equal(1, Count("SOLIDDB1", "SELECT COUNT(*) FROM R_Expenses WHERE ID_Person = @p0", other));
            Assert.Equal(1, Count("SOLIDDB1", "SELECT COUNT(*) FROM T_InsertExtract WHERE ID_FP_Person = @p0", other));
        }

        [Fact]
        public void DeleteServiceDeletesAListOfPersonsWithTheirCardUsesAndFleetRowsAndNothingForUnknownOnes()
        {
            List<string> persons = new List<string> { NewPerson(), NewPerson(), NewPerson() };
            List<string> fleetOnly = new List<string> { NewId(), NewId() };
            foreach (string person in persons)
            {
                NewCardUse(person, NewId(), Day);
            }
            persons.ForEach(person => Database.Run("SOLIDPARCDB1", "INSERT INTO F_PersonParc (PK_FP, Comments) VALUES (@p0, 'fleet')", person));
            fleetOnly.ForEach(person => Database.Run("SOLIDPARCDB1", "INSERT INTO F_PersonParc (PK_FP, Comments) VALUES (@p0, 'fleet')", person));
            IDeleteService deletes = Host.Client<IDeleteService>("DeleteService");

            Assert.False(deletes.DeleteListPersonTrp(Database.CustomerId, new List<string> { NewId() }, DateTime.MinValue, DateTime.MinValue));
            Assert.False(deletes.DeleteListPersonParc(Database.CustomerId, new List<string> { NewId() }));
            Assert.True(deletes.DeleteListPersonTrp(Database.CustomerId, persons.GetRange(0, 2), DateTime.MinValue, DateTime.MinValue));
            Assert.True(deletes.DeleteListPersonParc(Database.CustomerId, fleetOnly));

            Assert.Equal(0, Count("SOLIDDB1", "SELECT COUNT(*) FROM F_Person WHERE PK_FP IN (@p0, @p1)", persons[0], persons[1]));
            Assert.Equal(0, Count("SOLIDDB1", "SELECT COUNT(*) FROM T_InsertExtract WHERE ID_FP_Person IN (@p0, @p1)", persons[0], persons[1]));
            Assert.Equal(0, Count("SOLIDPARCDB1", "SELECT COUNT(*) FROM F_PersonParc WHERE PK_FP IN (@p0, @p1, @p2, @p3)", persons[0], persons[1], fleetOnly[0], fleetOnly[1]));
            Assert.Equal(1, Count("SOLIDDB1", "SELECT COUNT(*) FROM F_Person WHERE PK_FP = @p0", persons[2]));
            Assert.Equal(1, Count("SOLIDDB1", "SELECT COUNT(*) FROM T_InsertExtract WHERE ID_FP_Person = @p0", persons[2]));
            Assert.Equal(1, Count("SOLIDPARCDB1", "SELECT COUNT(*) FROM F_PersonParc WHERE PK_FP = @p0", persons[2]));
        }
    }
}
