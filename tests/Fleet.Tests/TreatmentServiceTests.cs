using System;
using System.Collections.Generic;
using System.Linq;
using BriveVan.Processes;
using MisaFen.IObjects;
using SL_ContractServicesTransport.Contracts;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Connection;
using SL_Tools.Enums;
using SoltaRix.Objects;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>
    /// The treatment service's searches and saves over WCF, as the start opens it, on the customer database named by
    /// its id in the parameter database.
    /// </summary>
    public class TreatmentServiceTests
    {
        private static string NewId()
        {
            return Guid.NewGuid().ToString();
        }

        private static ITreatmentService Treatments()
        {
            return Host.Client<ITreatmentService>("TreatmentService");
        }

        [Fact]
        public void FuelLinesOfAVehicleListAreFoundInAPeriodWithOrWithoutTheBusReadings()
        {
            ITreatmentService treatments = Treatments();
            string first = NewId(), second = NewId(), other = NewId();
            treatments.SaveFuelLineListInDb(Database.CustomerId, new List<IFuelLine> {
                new IFuelLine { ID_Vehicle = first, TakingTime = new DateTime(2031, 3, 5, 10, 0, 0), OdometerValue = 1000, InputTypeSource = 1 },
                new IFuelLine { ID_Vehicle = second, TakingTime = new DateTime(2031, 3, 20, 10, 0, 0), OdometerValue = 2000, InputTypeSource = (byte)EFuelInputTypeSource.FMSBuscan },
                new IFuelLine { ID_Vehicle = second, TakingTime = new DateTime(2031, 4, 20, 10, 0, 0), OdometerValue = 2500, InputTypeSource = 1 },
                new IFuelLine { ID_Vehicle = other, TakingTime = new DateTime(2031, 3, 6, 10, 0, 0), OdometerValue = 500, InputTypeSource = 1 } });
            List<string> vehicles = new List<string> { first, second };

            Assert.Equal(new[] { 1000, 2000 }, treatments.GetAllFuelLineByVehicleIdListInPeriodOfDb(Database.CustomerId, vehicles, new DateTime(2031, 3, 1), new DateTime(2031, 3, 31), false).Select(f => f.OdometerValue));
            Assert.Equal(1000, Assert.Single(treatments.GetAllFuelLineByVehicleIdListInPeriodOfDb(Database.CustomerId, vehicles, new DateTime(2031, 3, 1), new DateTime(2031, 3, 31), true)).OdometerValue);
            Assert.Empty(treatments.GetAllFuelLineByVehicleIdListInPeriodOfDb(Database.CustomerId, new List<string>(), new DateTime(2031, 3, 1), new DateTime(2031, 3, 31), false) ?? new List<IFuelLine>());
        }

        [Fact]
        public void PreviousFuelLinesRunFromTheLatestRefillToTheDate()
        {
            ITreatmentService treatments = Treatments();
            string vehicle = NewId();
            treatments.SaveFuelLineListInDb(Database.CustomerId, new List<IFuelLine> {
                new IFuelLine { ID_Vehicle = vehicle, ProductCode = (int)EFuelProductCode.Go, Refueling = true, TakingTime = new DateTime(2034, 5, 1, 8, 0, 0), OdometerValue = 1000, InputTypeSource = 1 },
                new IFuelLine { ID_Vehicle = vehicle, ProductCode = (int)EFuelProductCode.Go, Refueling = true, TakingTime = new DateTime(2034, 5, 10, 8, 0, 0), OdometerValue = 1600, InputTypeSource = 1 },
                new IFuelLine { ID_Vehicle = vehicle, ProductCode = (int)EFuelProductCode.Go, TakingTime = new DateTime(2034, 5, 12, 8, 0, 0), OdometerValue = 1750, InputTypeSource = 1 } });

            KeyValuePair<int, List<IFuelLine>> go = Assert.Single(treatments.GetListPreviousFuelLineOdometerByProductCode(Database.CustomerId, vehicle, new DateTime(2034, 6, 1)));
            Assert.Equal((int)EFuelProductCode.Go, go.Key);
            Assert.Equal(new[] { 1600, 1750 }, go.Value.Select(f => f.OdometerValue));
        }

        [Fact]
        public void AlertsAreFoundByTheirStartOrProvidedDateInAPeriod()
        {
            ITreatmentService treatments = Treatments();
            string hardware = NewId(), control = NewId(), otherControl = NewId();
            DateTime begin = new DateTime(2043, 5, 1), end = new DateTime(2043, 5, 31);
            treatments.SaveListHardwareControlOfDb(Database.CustomerId, new List<IHardwareControl> {
                new IHardwareControl { ID_Hardware = hardware, ID_ParcControl = control, StartDate = new DateTime(2043, 5, 3), ProvidedDate = new DateTime(2043, 9, 1) },
                new IHardwareControl { ID_Hardware = hardware, ID_ParcControl = otherControl, StartDate = new DateTime(2043, 1, 3), ProvidedDate = new DateTime(2043, 5, 20), PerformedKm = 100 },
                new IHardwareControl { ID_Hardware = hardware, ID_ParcControl = control, StartDate = new DateTime(2043, 1, 3), ProvidedDate = new DateTime(2043, 2, 20) } });

            Assert.Equal(2, treatments.GetAllHardwareControlInPeriodOfDb(Database.CustomerId, begin, end).Count(h => h.ID_Hardware == hardware));
            Assert.Equal(control, Assert.Single(treatments.GetAllHardwareControlNotValidatedInPeriodOfDb(Database.CustomerId, begin, end), h => h.ID_Hardware == hardware).ID_ParcControl);
            Assert.Equal(new DateTime(2043, 5, 3), Assert.Single(treatments.GetAllHardwareControlByControlTypeIdInPeriodOfDb(Database.CustomerId, control, begin, end)).StartDate);
            Assert.Equal(2, treatments.GetAllHardwareControlByControlTypeIdInPeriodOfDb(Database.CustomerId, control, new DateTime(2043, 1, 1), new DateTime(2043, 12, 31)).Count);
        }

        [Fact]
        public void KilometrePeriodsAreFoundByMaterialIdListAndByModelList()
        {
            ITreatmentService treatments = Treatments();
            string first = NewId(), second = NewId(), third = NewId();
            treatments.SavePeriodKilometerDataListInDb(Database.CustomerId, new List<IRPeriodKilometerData> {
                new IRPeriodKilometerData { ID_Material = first, MaterialModel = 201, BeginDate = new DateTime(2031, 1, 1), EndDate = new DateTime(2031, 1, 31), KilometerStart = 1000, KilometerFinish = 2000 },
                new IRPeriodKilometerData { ID_Material = second, MaterialModel = 201, BeginDate = new DateTime(2031, 2, 1), EndDate = new DateTime(2031, 2, 28), KilometerStart = 2000, KilometerFinish = 2500 },
                new IRPeriodKilometerData { ID_Material = third, MaterialModel = 202, BeginDate = new DateTime(2031, 3, 1), EndDate = new DateTime(2031, 3, 31), KilometerStart = 2500, KilometerFinish = 3100 } });

            Assert.Equal(new[] { 2000, 2500 }, treatments.GetAllPeriodKilometerDataByMaterialIdListOfDb(Database.CustomerId, new List<string> { first, second }).Select(p => p.KilometerFinish));
            List<IRPeriodKilometerData> byModel = treatments.GetAllPeriodKilometerDataByMaterialModelListOfDb(Database.CustomerId, new List<byte> { 201, 202 });
            Assert.Equal(3, byModel.Count(p => p.ID_Material == first || p.ID_Material == second || p.ID_Material == third));
            Assert.DoesNotContain(treatments.GetAllPeriodKilometerDataByMaterialModelListOfDb(Database.CustomerId, new List<byte> { 202 }), p => p.ID_Material == first);
        }

        [Fact]
        public void MaterialRequestsAreFoundByWhetherTheyArePerformed()
        {
            ITreatmentService treatments = Treatments();
            string vehicle = NewId();
            treatments.SaveListMaterialRequestInDb(Database.CustomerId, new List<IRMaterialRequest> {
                new IRMaterialRequest { ID_Materail = vehicle, Label = "done", RequestDate = new DateTime(2031, 1, 1), RequestPerformed = 1 },
                new IRMaterialRequest { ID_Materail = vehicle, Label = "open 1", RequestDate = new DateTime(2031, 1, 2) },
                new IRMaterialRequest { ID_Materail = vehicle, Label = "open 2", RequestDate = new DateTime(2031, 1, 3) } });

            Assert.Equal("done", Assert.Single(treatments.GetAllRMaterialRequestByRequestPerformedInDb(Database.CustomerId, true), r => r.ID_Materail == vehicle).Label);
            Assert.Equal(2, treatments.GetAllRMaterialRequestByRequestPerformedInDb(Database.CustomerId, false).Count(r => r.ID_Materail == vehicle));
        }

        [Fact]
        public void FuelStationsAreSearchedByTheirLabel()
        {
            ITreatmentService treatments = Treatments();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            treatments.SaveFuelStationInDb(Database.CustomerId, new IFuelStation { Code = "N" + tag, Label = "North " + tag, StationNumber = 1 });
            treatments.SaveFuelStationInDb(Database.CustomerId, new IFuelStation { Code = "S" + tag, Label = "South " + tag, StationNumber = 2 });

            Assert.Equal(2, treatments.GetAllFuelStationBySearchOfDb(Database.CustomerId, tag).Count);
            Assert.Equal("N" + tag, Assert.Single(treatments.GetAllFuelStationBySearchOfDb(Database.CustomerId, "North " + tag)).Code);
            Assert.Contains(treatments.GetAllFuelStationBySearchOfDb(Database.CustomerId, string.Empty), s => s.Code == "S" + tag);
        }

        [Fact]
        public void WorkshopLinksAreDeletedByListAndByWorkshop()
        {
            ITreatmentService treatments = Treatments();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            string store = treatments.SaveListFStoreInDb(Database.CustomerId, new List<F_Store> { new F_Store { Name = "Store " + tag } }).Single();
            string first = NewId(), second = NewId(), kept = NewId();
            Assert.Empty(treatments.SaveListFWorkshopInDb(Database.CustomerId, new List<F_Workshop> {
                new F_Workshop { PK_FW = first, Name = "W1 " + tag, Abbreviation = "1" + tag, ID_F_Store = store },
                new F_Workshop { PK_FW = second, Name = "W2 " + tag, Abbreviation = "2" + tag, ID_F_Store = store } }));
            treatments.SaveListCWorkshopLinkInDb(Database.CustomerId, new List<C_WorkshopLink> {
                new C_WorkshopLink { ID_F_Workshop = first, ID_LINK = NewId(), WorshopLinkType = 1 },
                new C_WorkshopLink { ID_F_Workshop = first, ID_LINK = kept, WorshopLinkType = 1 },
                new C_WorkshopLink { ID_F_Workshop = second, ID_LINK = NewId(), WorshopLinkType = 1 } });

            List<C_WorkshopLink> links = treatments.GetAllCWorkshopLinkByWorkshopId(Database.CustomerId, first, 0);
            Assert.True(treatments.DeleteListCWorkshopLinkInDb(Database.CustomerId, links.Where(l => l.ID_LINK != kept).ToList()));
            Assert.Equal(kept, Assert.Single(treatments.GetAllCWorkshopLinkByWorkshopId(Database.CustomerId, first, 0)).ID_LINK);
            Assert.True(treatments.DeleteListCWorkshopLinkByWorkshopId(Database.CustomerId, second));
            Assert.Empty(treatments.GetAllCWorkshopLinkByWorkshopId(Database.CustomerId, second, 0) ?? new List<C_WorkshopLink>());
            Assert.False(treatments.DeleteListCWorkshopLinkInDb(Database.CustomerId, new List<C_WorkshopLink>()));
        }

        [Fact]
        public void DeletingAWorkshopDeletesItsStoreLinksOnly()
        {
            ITreatmentService treatments = Treatments();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            string store = treatments.SaveListFStoreInDb(Database.CustomerId, new List<F_Store> { new F_Store { Name = "Store " + tag } }).Single();
            string deleted = NewId(), kept = NewId();
            Assert.Empty(treatments.SaveListFWorkshopInDb(Database.CustomerId, new List<F_Workshop> {
                new F_Workshop { PK_FW = deleted, Name = "D " + tag, Abbreviation = "D" + tag, ID_F_Store = store },
                new F_Workshop { PK_FW = kept, Name = "K " + tag, Abbreviation = "K" + tag, ID_F_Store = store } }));
            foreach (string workshop in new[] { deleted, kept })
                Database.Run("SOLIDPARCDB1", "INSERT INTO R_FST_FW (PK_RFSTFW, ID_F_Store, ID_F_Workshop) VALUES (@p0, @p1, @p2)", NewId(), store, workshop);

            Assert.True(treatments.DeleteListFWorkshopInDb(Database.CustomerId, new List<F_Workshop> { new F_Workshop { PK_FW = deleted } }));

            Assert.Equal(kept, Database.Run("SOLIDPARCDB1", "SELECT string_agg(ID_F_Workshop, ',') FROM R_FST_FW WHERE ID_F_Store = @p0", store));
        }

        [Fact]
        public void AWorkshopStillUsedByAMaterialIsKeptWithItsLinks()
        {
            ITreatmentService treatments = Treatments();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            string workshop = NewId(), other = NewId();
            Assert.Empty(treatments.SaveListFWorkshopInDb(Database.CustomerId, new List<F_Workshop> {
                new F_Workshop { PK_FW = workshop, Name = "U " + tag, Abbreviation = "U" + tag },
                new F_Workshop { PK_FW = other, Name = "O " + tag, Abbreviation = "O" + tag } }));
            Database.Run("SOLIDPARCDB1", "INSERT INTO R_MaterialTransportFunction (PK_RMTF, ID_F_Workshop) VALUES (@p0, @p1)", NewId(), workshop);

            Assert.False(treatments.DeleteListFWorkshopInDb(Database.CustomerId, new List<F_Workshop> { new F_Workshop { PK_FW = workshop } }));

            Assert.Equal(1L, Convert.ToInt64(Database.Run("SOLIDPARCDB1", "SELECT COUNT(*) FROM R_MaterialTransportFunction WHERE ID_F_Workshop = @p0", workshop)));
            Assert.Equal(1L, Convert.ToInt64(Database.Run("SOLIDPARCDB1", "SELECT COUNT(*) FROM F_Workshop WHERE PK_FW = @p0", workshop)));
        }

        [Fact]
        public void AWorkshopSavedAgainUnchangedIsNoDuplicateButANewOneOfItsNameIs()
        {
            ITreatmentService treatments = Treatments();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            F_Workshop workshop = new F_Workshop { PK_FW = NewId(), Name = "S " + tag, Abbreviation = "S" + tag };
            Assert.Empty(treatments.SaveListFWorkshopInDb(Database.CustomerId, new List<F_Workshop> { workshop }));

            Assert.Empty(treatments.SaveListFWorkshopInDb(Database.CustomerId, new List<F_Workshop> { workshop }));
            Assert.Single(treatments.SaveListFWorkshopInDb(Database.CustomerId, new List<F_Workshop> { new F_Workshop { PK_FW = NewId(), Name = "S " + tag, Abbreviation = "N" + tag } }));
        }

        [Fact]
        public void AWorkshopSaveTheDatabaseRefusesIsReportedAsAnError()
        {
            ITreatmentService treatments = Treatments();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            string workshop = NewId();

            Assert.NotEmpty(treatments.SaveListFWorkshopInDb(Database.CustomerId, new List<F_Workshop> {
                new F_Workshop { PK_FW = workshop, Name = "A " + tag, Abbreviation = "A" + tag },
                new F_Workshop { PK_FW = workshop, Name = "B " + tag, Abbreviation = "B" + tag } }));

            Assert.Equal(0L, Convert.ToInt64(Database.Run("SOLIDPARCDB1", "SELECT COUNT(*) FROM F_Workshop WHERE PK_FW = @p0", workshop)));
        }

        [Fact]
        public void AMaterialIsUnderWarrantyWhileBothItsDateAndItsKmHold()
        {
            DateTime work = new DateTime(2031, 6, 1);
            Assert.True(TreatmentProcesses.MaterialIsWarranty(work, 40000, work.AddYears(1), 50000));
            Assert.False(TreatmentProcesses.MaterialIsWarranty(work, 60000, work.AddYears(1), 50000));
            Assert.False(TreatmentProcesses.MaterialIsWarranty(work, 40000, work.AddYears(-1), 50000));
        }

        [Fact]
        public void TheDailyRecordOfADayWithoutOneIsANewRecordOfThatDayAndPerson()
        {
            string person = NewId();
            RCalDatas day = new TreatmentProcesses().LoadRCalDatas(new AppConnectionString(Database.Server, "SOLIDDB1", "dbuser", "solid", false), new DateTime(2031, 7, 14, 15, 30, 0), person);
            Assert.Equal(new DateTime(2031, 7, 14), day.Day);
            Assert.Equal(person, day.ID_F_Person);
        }

        [Fact]
        public void ImmobilizationOfADayIsOneRunningOnThatDay()
        {
            ITreatmentService treatments = Treatments();
            string vehicle = NewId();
            treatments.SaveImmobilizationListInDb(Database.CustomerId, new List<IRImmobilization> {
                new IRImmobilization { ID_Material = vehicle, BeginImmobilization = new DateTime(2036, 4, 7, 9, 30, 0), EndImmobilization = new DateTime(2036, 4, 10, 16, 0, 0), ID_PImmobilization = 1 } });

            Assert.Equal(new DateTime(2036, 4, 7, 9, 30, 0), treatments.GetImmobilizationOneDayByMaterialIdOfDb(Database.CustomerId, vehicle, new DateTime(2036, 4, 9)).BeginImmobilization);
            Assert.NotNull(treatments.GetImmobilizationOneDayByMaterialIdOfDb(Database.CustomerId, vehicle, new DateTime(2036, 4, 7)));
            Assert.Null(treatments.GetImmobilizationOneDayByMaterialIdOfDb(Database.CustomerId, vehicle, new DateTime(2036, 4, 11)));
        }

        [Fact]
        public void AddressesOfALinkAreDeletedForTheLinkTypeGivenOnly()
        {
            string link = NewId();
            foreach (byte type in new[] { (byte)EAddressLinkType.Person, (byte)EAddressLinkType.Vehicle })
            {
                Database.Customer("INSERT INTO C_ObjectAddress (PK_COA, ID_Address, ID_LINK, AddressLinkType) VALUES (@p0, @p1, @p2, @p3)", NewId(), NewId(), link, type);
            }

            Treatments().DeleteAllAddressByEAddressLinkType(Database.CustomerId, link, (byte)EAddressLinkType.Person);

            Assert.Equal(((byte)EAddressLinkType.Vehicle).ToString(), Database.Run("SOLIDDB1", "SELECT string_agg(AddressLinkType::text, ',') FROM C_ObjectAddress WHERE ID_LINK = @p0", link));
        }

        [Fact]
        public void CalendarDaysOfImmobilizationsTakeTheirTypeByHalfDay()
        {
            ITreatmentService treatments = Treatments();
            string vehicle = NewId(), other = NewId();
            List<IPImmobilization> types = new List<IPImmobilization> {
                new IPImmobilization { ID_PI = 41, LabelShort = "BR", PriorityOrder = 1 },
                new IPImmobilization { ID_PI = 42, LabelShort = "RV", PriorityOrder = 2 } };
            List<IRImmobilization> immobilizations = new List<IRImmobilization> {
                new IRImmobilization { ID_Material = vehicle, BeginImmobilization = new DateTime(2031, 10, 20, 8, 0, 0), EndImmobilization = new DateTime(2031, 10, 22, 17, 0, 0), ID_PImmobilization = 41 },
                new IRImmobilization { ID_Material = other, BeginImmobilization = new DateTime(2031, 10, 20, 14, 0, 0), EndImmobilization = new DateTime(2031, 10, 21, 10, 0, 0), ID_PImmobilization = 42 } };
            // an immobilization of the vehicle whose type is not among those given sets no half-day
            treatments.SaveImmobilizationListInDb(Database.CustomerId, immobilizations.Concat(new[] {
                new IRImmobilization { ID_Material = vehicle, BeginImmobilization = new DateTime(2031, 10, 22, 8, 0, 0), EndImmobilization = new DateTime(2031, 10, 23, 17, 0, 0), ID_PImmobilization = 99 } }).ToList());

            treatments.CreateOrUpdateRCalDatasMaterialFromListIRImmobilization(Database.CustomerId, immobilizations, false, types);

            Func<string, IEnumerable<string>> days = id => treatments.GetAllRCalDatasMaterialByMaterialIdfDb(Database.CustomerId, id)
                .OrderBy(d => d.Day).Select(d => d.Day.ToString("dd") + " " + d.ID_PI_Morning + "/" + d.ID_PI_Afternoon);
            Assert.Equal(new[] { "20 41/41", "21 41/41", "22 41/41" }, days(vehicle));
            Assert.Equal(new[] { "20 0/42", "21 42/0" }, days(other));
        }

        [Fact]
        public void WorkingTimesAreCalculatedFromTheActivitiesWithoutRewritingTheVehicles()
        {
            IVehicleTrpService vehicles = Host.Client<IVehicleTrpService>("VehicleTrpService");
            string tag = NewId().Substring(0, 8);
            string vehicle = vehicles.CreateVehicle(Database.CustomerId, "WT1-" + tag, "W1" + tag, "PW1-" + tag);
            string other = vehicles.CreateVehicle(Database.CustomerId, "WT2-" + tag, "W2" + tag, "PW2-" + tag);
            Database.Customer("UPDATE F_Vehicle SET DateEntry = @p0, Description = VRN, ID_FE_Enterprise = @p1 WHERE PK_FV IN (@p2, @p3)", new DateTime(2023, 3, 1), "E" + tag, vehicle, other);
            Database.Customer("INSERT INTO T_CalActivity (PK_TCA, BeginDate, ID_FV_Vehicle, ID_Material, TotalDriving, TotalWorking, TotalWaiting, TotalDoubleCrew) VALUES (@p0, @p1, @p2, @p2, 3600, 600, 0, 0)", NewId(), new DateTime(2033, 2, 10, 6, 0, 0), vehicle);
            Database.Customer("INSERT INTO T_CalActivity (PK_TCA, BeginDate, ID_FV_Vehicle, ID_Material, TotalDriving, TotalWorking, TotalWaiting, TotalDoubleCrew) VALUES (@p0, @p1, @p2, @p2, 7200, 900, 0, 0)", NewId(), new DateTime(2033, 3, 10, 6, 0, 0), vehicle);

            Treatments().CalculateWorkingTimes(Database.CustomerId, new DateTime(2033, 1, 1), new DateTime(2033, 3, 1), new DateTime(2033, 3, 31), new DateTime(2033, 4, 1), 3);

            // one calculation since the start of the year and one of the period, for the vehicle with activities only
            Assert.Equal(new[] { "False 7200 900", "True 10800 1500" }, Treatments().GetAllWorkingTimesCalculOfDb(Database.CustomerId).Where(wtc => wtc.ID_Material == vehicle || wtc.ID_Material == other)
                .Select(wtc => wtc.IsSinceBeginExploitYear + " " + wtc.DrivingValue + " " + wtc.WorkingValue).OrderBy(text => text));
            // the rate is the counted time over the day capacity of the same days: 8100 s over one day, 12300 s over two
            Assert.Equal(new[] { "False 0.09", "True 0.07" }, Treatments().GetAllWorkingTimesCalculOfDb(Database.CustomerId).Where(wtc => wtc.ID_Material == vehicle)
                .Select(wtc => wtc.IsSinceBeginExploitYear + " " + wtc.UseRate.ToString(System.Globalization.CultureInfo.InvariantCulture)).OrderBy(text => text));
            foreach (string id in new[] { vehicle, other })
                Assert.Equal("2023-03-01 E" + tag, Database.Run("SOLIDDB1", "SELECT to_char(DateEntry, 'YYYY-MM-DD') || ' ' || ID_FE_Enterprise FROM F_Vehicle WHERE PK_FV = @p0 AND Description = VRN", id));
        }

        [Fact]
        public void RepairOrderLineIsSavedWithTheCostOfItsChangedCountAndClearedFixedCost()
        {
            ITreatmentService treatments = Treatments();
            IRepairOrderLine line = new IRepairOrderLine { ID_RepairOrder = NewId(), ArticleCount = 2, ArticleForcingPrice = 15, WorkDuration = 1.5, HourCost = 40, FixedCost = 200 };
            Assert.Equal(200, line.ExpectedCost);
            line.FixedCost = 0;
            Assert.Equal(90, line.ExpectedCost);
            line.ArticleCount = 3;

            Assert.Equal(105, treatments.GetRepairOrderLineById(Database.CustomerId, treatments.SaveRepairOrderLineInDb(Database.CustomerId, line)).ExpectedCost);
        }
    }
}
