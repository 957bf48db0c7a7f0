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

        private static void NewActivity(string person, string vehicle, int type, DateTime begin)
        {
            Database.Customer("INSERT INTO T_CalActivity (PK_TCA, Day, BeginDate, EndDate, ID_F_Person, ID_FV_Vehicle, TypeDataSource) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)", NewId(), begin.Date, begin, begin.AddHours(8), person, vehicle, type);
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

        [Fact]
        public void DeleteServiceUnlinksTheCardAndDiskActivitiesOfAVehicleAndKeepsThem()
        {
            string driver = NewPerson(), vehicle = NewId(), other = NewId();
            NewActivity(driver, vehicle, 1, Day);
            NewActivity(driver, vehicle, 2, Day.AddDays(1));
            NewActivity(driver, vehicle, 3, Day.AddDays(2));
            NewActivity(driver, other, 1, Day.AddDays(3));
            NewCardUse(driver, vehicle, Day);
            IDeleteService deletes = Host.Client<IDeleteService>("DeleteService");
            DateTime begin = DateTime.MinValue, end = DateTime.MinValue;

            deletes.UpdateCardsLinkedToVehicle(Database.CustomerId, vehicle, DateTime.MinValue, DateTime.MinValue, ref begin, ref end, true, true);
            Assert.Equal(1, Count("SOLIDDB1", "SELECT COUNT(*) FROM T_CalActivity WHERE ID_FV_Vehicle = @p0", vehicle));
            Assert.Equal(3, Count("SOLIDDB1", "SELECT TypeDataSource FROM T_CalActivity WHERE ID_FV_Vehicle = @p0", vehicle));
            Assert.Equal(new DateTime(2026, 3, 2), begin);
            Assert.Equal(new DateTime(2026, 3, 3, 23, 59, 59), end);

            deletes.UpdateDisksLinkedToVehicle(Database.CustomerId, vehicle, DateTime.MinValue, DateTime.MinValue, ref begin, ref end, true, true);
            Assert.Equal(0, Count("SOLIDDB1", "SELECT COUNT(*) FROM T_CalActivity WHERE ID_FV_Vehicle = @p0", vehicle));

            Assert.Equal(1, Count("SOLIDDB1", "SELECT COUNT(*) FROM T_CalActivity WHERE ID_FV_Vehicle = @p0", other));
            Assert.Equal(4, Count("SOLIDDB1", "SELECT COUNT(*) FROM T_CalActivity WHERE ID_F_Person = @p0", driver));
        }

        [Fact]
        public void DeleteServiceDeletesTheInfringementParametersOfTheEnterpriseGivenOnly()
        {
            string enterprise = NewId(), other = NewId();
            foreach (string owner in new[] { enterprise, enterprise, other })
            {
                Database.Customer("INSERT INTO P_Infringements (PK_PI, ID_FE_Enterprise, CodeInf) VALUES (@p0, @p1, 1)", NewId(), owner);
            }
            IDeleteService deletes = Host.Client<IDeleteService>("DeleteService");
            DateTime begin = DateTime.MinValue, end = DateTime.MinValue;

            deletes.DeleteInfringementParametersOfEnterprise(Database.CustomerId, enterprise, DateTime.MinValue, DateTime.MinValue, ref begin, ref end, true, true);

            Assert.Equal(0, Count("SOLIDDB1", "SELECT COUNT(*) FROM P_Infringements WHERE ID_FE_Enterprise = @p0", enterprise));
            Assert.Equal(1, Count("SOLIDDB1", "SELECT COUNT(*) FROM P_Infringements WHERE ID_FE_Enterprise = @p0", other));
        }

        [Fact]
        public void DeleteServiceWidensTheDeletedDaysItIsGivenAndNeverShortensThem()
        {
            string driver = NewPerson(), second = NewPerson(), vehicle = NewId();
            NewActivity(driver, vehicle, 1, Day);
            NewActivity(second, vehicle, 4, Day.AddDays(10));
            IDeleteService deletes = Host.Client<IDeleteService>("DeleteService");
            // the days an earlier step of the same deletion reported
            DateTime begin = new DateTime(2026, 3, 1), end = new DateTime(2026, 3, 10, 23, 59, 59);

            deletes.DeleteCardsOfDriver(Database.CustomerId, driver, DateTime.MinValue, DateTime.MinValue, ref begin, ref end, true, true, true, true);
            Assert.Equal(new[] { new DateTime(2026, 3, 1), new DateTime(2026, 3, 10, 23, 59, 59) }, new[] { begin, end });

            deletes.DeleteTachoOfDriver(Database.CustomerId, second, new DateTime(2026, 3, 1), new DateTime(2026, 3, 15), ref begin, ref end, false, true);
            Assert.Equal(new[] { new DateTime(2026, 3, 1), new DateTime(2026, 3, 12, 23, 59, 59) }, new[] { begin, end });
            Assert.Equal(0, Count("SOLIDDB1", "SELECT COUNT(*) FROM T_CalActivity WHERE ID_F_Person IN (@p0, @p1)", driver, second));
        }

        [Fact]
        public void DeleteServiceDeletesTheManualActivitiesOfAListOfDriversInThePeriodGivenOnly()
        {
            string driver = NewPerson();
            foreach (DateTime start in new[] { Day.AddDays(-20), Day, Day.AddDays(20) })
            {
                string row = NewId();
                Database.Customer("INSERT INTO R_CalActivity (PK_RCA, Day, BeginDate, EndTime, ID_F_Person, AuditTimeStamp) VALUES (@p0, @p1, @p2, @p3, @p4, @p3)", row, start.Date, start, start.AddHours(8), driver);
                Database.Customer("INSERT INTO T_CalActivity (PK_TCA, Day, BeginDate, EndDate, ID_F_Person, TypeDataSource, ID_R_CalActivity) VALUES (@p0, @p1, @p2, @p3, @p4, 7, @p5)", NewId(), start.Date, start, start.AddHours(8), driver, row);
            }
            IDeleteService deletes = Host.Client<IDeleteService>("DeleteService");
            DateTime begin = DateTime.MinValue, end = DateTime.MinValue;

            deletes.DeleteManualActivitiesOfDriverList(Database.CustomerId, new List<string> { driver }, Day.Date, Day.Date.AddDays(5), ref begin, ref end, false, true);

            Assert.Equal(new[] { Day.Date, Day.Date.AddDays(1).AddSeconds(-1) }, new[] { begin, end });
            Assert.Equal(2, Count("SOLIDDB1", "SELECT COUNT(*) FROM R_CalActivity WHERE ID_F_Person = @p0 AND BeginDate <> @p1", driver, Day));
            Assert.Equal(2, Count("SOLIDDB1", "SELECT COUNT(*) FROM T_CalActivity WHERE ID_F_Person = @p0 AND BeginDate <> @p1", driver, Day));
        }

        [Fact]
        public void DeleteServiceDeletesTheCardUsesInThePeriodThatNoActivityOfTheDriverStartsWith()
        {
            string driver = NewPerson(), other = NewPerson(), vehicle = NewId();
            foreach (DateTime start in new[] { Day, Day.AddDays(1), Day.AddDays(20) })
            {
                NewCardUse(driver, vehicle, start);
            }
            NewCardUse(other, vehicle, Day);
            NewActivity(other, vehicle, 1, Day);
            NewCardUse(other, vehicle, Day.AddDays(2));
            IDeleteService deletes = Host.Client<IDeleteService>("DeleteService");
            DateTime begin = DateTime.MinValue, end = DateTime.MinValue;

            deletes.DeleteManualActivitiesOfDriverMultiples(Database.CustomerId, driver, Day.Date, Day.Date.AddDays(5), ref begin, ref end, false, true);
            deletes.DeleteManualActivitiesOfDriverMultiples(Database.CustomerId, other, Day.Date, Day.Date.AddDays(5), ref begin, ref end, false, true);

            string left = "SELECT string_agg(to_char(BeginDate, 'MM-DD'), ',' ORDER BY BeginDate) FROM T_InsertExtract WHERE ID_FP_Person = @p0";
            Assert.Equal("03-22", Database.Run("SOLIDDB1", left, driver));
            Assert.Equal("03-02", Database.Run("SOLIDDB1", left, other));
        }

        [Fact]
        public void DeleteServiceTakesTheDeletedBonusesOutOfTheDailyRecordsAndDeletesTheDaysTheyEmptied()
        {
            string driver = NewPerson();
            DateTime first = new DateTime(2029, 6, 4), second = first.AddDays(1);
            Database.Customer("INSERT INTO R_Bonuses (PK_RB, ID_Person, Day, Amount, Manual) VALUES (@p0, @p1, @p2, 10, false), (@p3, @p1, @p4, 5, true)", NewId(), driver, first, NewId(), second);
            // the second day holds a control besides its bonus
            Database.Customer("INSERT INTO R_CalDatas (PK_RCD, ID_F_Person, Day, Bonus_Auto, Bonus_Manuel, ControledDay) VALUES (@p0, @p1, @p2, 10, 0, false), (@p3, @p1, @p4, 0, 5, true)", NewId(), driver, first, NewId(), second);

            Host.Client<IDeleteService>("DeleteService").PrepareAllTCalActivitiesOfDriver(Database.CustomerId, driver, first, second, false);

            Assert.Equal(0, Count("SOLIDDB1", "SELECT COUNT(*) FROM R_Bonuses WHERE ID_Person = @p0", driver));
            Assert.Equal("05 0 0", Database.Run("SOLIDDB1", "SELECT string_agg(to_char(Day, 'DD') || ' ' || Bonus_Auto || ' ' || Bonus_Manuel, ',') FROM R_CalDatas WHERE ID_F_Person = @p0", driver));
        }

        [Fact]
        public void DeleteServiceDeletesTheMdtpActivitiesOfAListOfDriversAndAnswersWhetherItDid()
        {
            string driver = NewPerson(), vehicle = NewId();
            NewActivity(driver, vehicle, 6, Day);
            NewCardUse(driver, vehicle, Day);
            IDeleteService deletes = Host.Client<IDeleteService>("DeleteService");
            DateTime begin = DateTime.MinValue, end = DateTime.MinValue;

            Assert.False(deletes.DeleteMDTPOfDriverList(Database.CustomerId, new List<string> { NewId() }, DateTime.MinValue, DateTime.MinValue, ref begin, ref end, true, true, true, false));
            Assert.True(deletes.DeleteMDTPOfDriverList(Database.CustomerId, new List<string> { driver }, DateTime.MinValue, DateTime.MinValue, ref begin, ref end, true, true, true, false));

            Assert.Equal(0, Count("SOLIDDB1", "SELECT COUNT(*) FROM T_CalActivity WHERE ID_F_Person = @p0", driver));
            Assert.Equal(0, Count("SOLIDDB1", "SELECT COUNT(*) FROM T_InsertExtract WHERE ID_FP_Person = @p0", driver));
        }
    }
}
