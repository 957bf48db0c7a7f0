using System;
using System.Collections.Generic;
using System.Linq;
using MisaFen.IObjects;
using SL_ContractServicesTransport.Contracts;
using SL_IContainers.IObjects;
using SoltaRix.Objects;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>
    /// The person, vehicle and level services of the fleet client (PersonTrpService, VehicleTrpService,
    /// LevelsTrpService), called over WCF as the start opens them, on the customer database named by its id;
    /// what they write is read back in the database it belongs to (SOLIDDB1 or its fleet database SOLIDPARCDB1).
    /// </summary>
    public class TrpServiceTests
    {
        private static string NewId()
        {
            return Guid.NewGuid().ToString();
        }

        private static string Tag()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        private static long Count(string database, string sql, params object[] values)
        {
            return Convert.ToInt64(Database.Run(database, sql, values));
        }

        [Fact]
        public void PersonFleetCountCountsThePersonsTheFleetListGives()
        {
            IPersonTrpService persons = Host.Client<IPersonTrpService>("PersonTrpService");
            int before = persons.GetPersonParcCountOfDb(Database.CustomerId);
            persons.CreatePerson(Database.CustomerId, "Count", "A", "S" + Tag());
            persons.CreatePerson(Database.CustomerId, "Count", "B", "S" + Tag());

            int after = persons.GetPersonParcCountOfDb(Database.CustomerId);

            Assert.Equal(before + 2, after);
            Assert.Equal(persons.GetAllPersonParcOfDb(Database.CustomerId).Count, after);
        }

        [Fact]
        public void ActivatedMechanicsAndWorkshopManagersLeaveOutInactivePersons()
        {
            IPersonTrpService persons = Host.Client<IPersonTrpService>("PersonTrpService");
            string tag = Tag();
            string active = persons.CreatePerson(Database.CustomerId, "Meca" + tag, "Active", "A" + tag);
            string inactive = persons.CreatePerson(Database.CustomerId, "Meca" + tag, "Inactive", "I" + tag);
            foreach (string person in new[] { active, inactive })
                Database.Run("SOLIDPARCDB1", "INSERT INTO F_PersonParc (PK_FP, IsMechanician, IsWorkshopManager) VALUES (@p0, true, true) ON CONFLICT (PK_FP) DO UPDATE SET IsMechanician = true, IsWorkshopManager = true", person);
            Database.Customer("UPDATE F_Person SET Inactive = true WHERE PK_FP = @p0", inactive);

            Assert.Equal(new[] { active }, persons.GetAllActivatedMechanicianOfDbWithFullnameAndFunction(Database.CustomerId).Where(p => p.LastName == "Meca" + tag).Select(p => p.PkId));
            Assert.Equal(new[] { active }, persons.GetAllActivatedWorkshopManagersOfDbWithFullnameAndFunction(Database.CustomerId).Where(p => p.LastName == "Meca" + tag).Select(p => p.PkId));
        }

        [Fact]
        public void PersonControlsAreSavedInTheFleetDatabaseAndReadBackByIdTypeAndPerson()
        {
            IPersonTrpService persons = Host.Client<IPersonTrpService>("PersonTrpService");
            string person = NewId(), type = NewId();
            string first = persons.SavePersonParcControlInDb(Database.CustomerId, new IPersonParcControl { ID_ParcControl = type, ID_Person = person, StartDate = new DateTime(2025, 1, 1), ProvidedDate = new DateTime(2025, 6, 1) });
            persons.SavePersonParcControlInDb(Database.CustomerId, new IPersonParcControl { ID_ParcControl = type, ID_Person = person, StartDate = new DateTime(2025, 2, 1), ProvidedDate = new DateTime(2025, 7, 1) });

            Assert.Equal(2, Count("SOLIDPARCDB1", "SELECT COUNT(*) FROM F_PersonParcControl WHERE ID_Person = @p0", person));
            Assert.Equal(new DateTime(2025, 6, 1), persons.GetPersonParcControlById(Database.CustomerId, first).ProvidedDate);
            Assert.Null(persons.GetPersonParcControlById(Database.CustomerId, NewId()));
            Assert.Equal(2, persons.GetAllPersonParcControlByControlTypeIdOfDb(Database.CustomerId, type).Count);
            Assert.Equal(new[] { new DateTime(2025, 1, 1), new DateTime(2025, 2, 1) }, persons.GetAllPersonParcControlOfPerson(Database.CustomerId, person).Select(control => control.StartDate).OrderBy(date => date));
        }

        [Fact]
        public void AddressOfADriverGivesEachOfItsAddressesOnce()
        {
            IPersonTrpService persons = Host.Client<IPersonTrpService>("PersonTrpService");
            foreach (string city in new[] { "Lyon", "Nantes" })
            {
                string serial = "GP" + Tag();
                Assert.True(persons.UpdateOrCreateGPIDBPerson(Database.CustomerId, new IPersonTrp { LastName = "Address", Name = city, SerialNumber = serial }, new IAddress { Address1 = "1 rue " + city, City = city, ID_PC_Country = "F" }));
                string person = (string)Database.Run("SOLIDDB1", "SELECT PK_FP FROM F_Person WHERE SerialNumber = @p0", serial);

                List<IAddress> addresses = persons.GetAddressOfDriver(Database.CustomerId, person);

                Assert.Equal(new[] { city }, addresses.Select(address => address.City));
            }
        }

        [Fact]
        public void PersonUnavailabilitiesAreDeletedFromTheFleetDatabaseTheyAreSavedIn()
        {
            IPersonTrpService persons = Host.Client<IPersonTrpService>("PersonTrpService");
            string a = NewId(), b = NewId();
            string first = persons.SavePersonUnavailabilityInDb(Database.CustomerId, new IPersonUnavailability { ID_Mechanician = a, DateBegin = new DateTime(2025, 3, 1), DateEnd = new DateTime(2025, 3, 2), Duration = 60 });
            persons.SavePersonUnavailabilityInDb(Database.CustomerId, new IPersonUnavailability { ID_Mechanician = a, DateBegin = new DateTime(2025, 4, 1), DateEnd = new DateTime(2025, 4, 2), Duration = 60 });
            persons.SavePersonUnavailabilityInDb(Database.CustomerId, new IPersonUnavailability { ID_Mechanician = b, DateBegin = new DateTime(2025, 5, 1), DateEnd = new DateTime(2025, 5, 2), Duration = 60 });
            const string count = "SELECT COUNT(*) FROM R_PersonUnavailability WHERE ID_Mechanician IN (@p0, @p1)";

            Assert.False(persons.DeletePersonUnavailabilityInDb(Database.CustomerId, ""));
            Assert.True(persons.DeletePersonUnavailabilityInDb(Database.CustomerId, first));
            Assert.Equal(2, Count("SOLIDPARCDB1", count, a, b));
            Assert.True(persons.DeletePersonUnavailabilityListInDb(Database.CustomerId, persons.GetAllPersonUnavailabilityByListMechanicianId(Database.CustomerId, new List<string> { a, b })));
            Assert.Equal(0, Count("SOLIDPARCDB1", count, a, b));
        }

        [Fact]
        public void PersonsAndVehiclesOfAnEnterpriseAreDeletedThroughTheDeleteService()
        {
            IPersonTrpService persons = Host.Client<IPersonTrpService>("PersonTrpService");
            IVehicleTrpService vehicles = Host.Client<IVehicleTrpService>("VehicleTrpService");
            string enterprise = NewId(), left = NewId(), stays = NewId(), listed = NewId(), vehicleLeft = NewId(), vehicleStays = NewId();
            string leftBefore = NewId(), vehicleLeftBefore = NewId();
            Database.Customer("INSERT INTO F_Person (PK_FP, LastName, Name, ID_FE_Enterprise, DateLeave) VALUES (@p0, 'Before', 'D', @p1, @p2)", leftBefore, enterprise, new DateTime(2023, 6, 30));
            Database.Customer("INSERT INTO F_Vehicle (PK_FV, VRN, ID_FE_Enterprise, DateLeave) VALUES (@p0, @p1, @p2, @p3)", vehicleLeftBefore, "DB-" + Tag(), enterprise, new DateTime(2023, 6, 30));
            Database.Customer("INSERT INTO F_Person (PK_FP, LastName, Name, ID_FE_Enterprise, DateLeave) VALUES (@p0, 'Left', 'A', @p1, @p2)", left, enterprise, new DateTime(2024, 12, 31));
            Database.Customer("INSERT INTO F_Person (PK_FP, LastName, Name, ID_FE_Enterprise, DateLeave) VALUES (@p0, 'Stays', 'B', @p1, @p2)", stays, enterprise, new DateTime(2026, 6, 30));
            Database.Customer("INSERT INTO F_Person (PK_FP, LastName, Name) VALUES (@p0, 'Listed', 'C')", listed);
            Database.Customer("INSERT INTO F_Vehicle (PK_FV, VRN, ID_FE_Enterprise, DateLeave) VALUES (@p0, @p1, @p2, @p3)", vehicleLeft, "DL-" + Tag(), enterprise, new DateTime(2024, 12, 31));
            Database.Customer("INSERT INTO F_Vehicle (PK_FV, VRN, ID_FE_Enterprise, DateLeave) VALUES (@p0, @p1, @p2, @p3)", vehicleStays, "DS-" + Tag(), enterprise, new DateTime(2026, 6, 30));
            DateTime begin = DateTime.MinValue, end = DateTime.MinValue;

            persons.DeletePersonList(Database.CustomerId, new List<PersonTrp> { new PersonTrp { PkId = listed } });
            persons.DeleteDriverOfEnterprise(Database.CustomerId, enterprise, new DateTime(2024, 1, 1), new DateTime(2025, 1, 1), ref begin, ref end, false, true);
            vehicles.DeleteVehicleOfEnterprise(Database.CustomerId, enterprise, new DateTime(2024, 1, 1), new DateTime(2025, 1, 1), ref begin, ref end, false, true);

            Assert.Equal(new long[] { 0, 0, 1 }, new[] { listed, left, stays }.Select(person => Count("SOLIDDB1", "SELECT COUNT(*) FROM F_Person WHERE PK_FP = @p0", person)));
            Assert.Equal(new long[] { 0, 1 }, new[] { vehicleLeft, vehicleStays }.Select(vehicle => Count("SOLIDDB1", "SELECT COUNT(*) FROM F_Vehicle WHERE PK_FV = @p0", vehicle)));
            // who left before the period is kept
            Assert.Equal(1, Count("SOLIDDB1", "SELECT COUNT(*) FROM F_Person WHERE PK_FP = @p0", leftBefore));
            Assert.Equal(1, Count("SOLIDDB1", "SELECT COUNT(*) FROM F_Vehicle WHERE PK_FV = @p0", vehicleLeftBefore));
        }

        [Fact]
        public void VehiclesAreFoundByTheirFleetIdentifier()
        {
            IVehicleTrpService vehicles = Host.Client<IVehicleTrpService>("VehicleTrpService");
            string tag = Tag();
            string first = vehicles.CreateVehicle(Database.CustomerId, "F1-" + tag, "C1" + tag, "P1-" + tag);
            string second = vehicles.CreateVehicle(Database.CustomerId, "F2-" + tag, "C2" + tag, "P2-" + tag);

            Assert.Equal(second, vehicles.GetByVRNOrVINOrIdParc(Database.CustomerId, "P2-" + tag).PkId);
            Assert.Null(vehicles.GetByVRNOrVINOrIdParc(Database.CustomerId, "P9-" + tag));
            Dictionary<string, string> ids = vehicles.GetListID_VehicleByListVehicleIdParc(Database.CustomerId, new List<string> { "P1-" + tag, "P2-" + tag });
            Assert.Equal(new Dictionary<string, string> { { first, "P1-" + tag }, { second, "P2-" + tag } }, ids);
            Assert.Null(vehicles.GetListID_VehicleByListVehicleIdParc(Database.CustomerId, new List<string> { "P9-" + tag }));
        }

        [Fact]
        public void VehicleListsGiveEachVehicleOnceWithItsFleetFields()
        {
            IVehicleTrpService vehicles = Host.Client<IVehicleTrpService>("VehicleTrpService");
            string tag = Tag();
            DateTime since = DateTime.Now.AddMinutes(-1);
            string first = vehicles.CreateVehicle(Database.CustomerId, "L1-" + tag, "C1" + tag, "P1-" + tag);
            string second = vehicles.CreateVehicle(Database.CustomerId, "L2-" + tag, "C2" + tag, "P2-" + tag);
            bool changed = true;

            List<IVehicleParc> byIds = vehicles.GetAllActivatedVehicleParcPartialByIdListOfDb(Database.CustomerId, new List<string> { first, second }, false);
            List<IVehicleParc> all = vehicles.GetAllActivatedVehicleParcOfDbWithVRNAndVIN(Database.CustomerId);
            List<IVehicleParc> changedSince = vehicles.GetAllActivatedVehicleParcPartialOfDb_FromDtLastLoading(Database.CustomerId, since, 0, ref changed, false, false);

            foreach (List<IVehicleParc> list in new[] { byIds, all, changedSince })
            {
                Assert.Equal(list.Count, list.Select(vehicle => vehicle.PkId).Distinct().Count());
                Assert.Equal(new[] { "L1-" + tag + " P1-" + tag, "L2-" + tag + " P2-" + tag },
                             list.Where(vehicle => vehicle.PkId == first || vehicle.PkId == second).Select(vehicle => vehicle.VRN + " " + vehicle.IdentifiantParc).OrderBy(text => text));
            }
            Assert.Equal(2, byIds.Count);
            Assert.Equal(Count("SOLIDDB1", "SELECT COUNT(*) FROM F_Vehicle WHERE NOT Inactive"), all.Count);
        }

        [Fact]
        public void TreatmentSectionAndIdListsGiveTheVehiclesSubFamilyUnitAndFleetIdentifier()
        {
            IVehicleTrpService vehicles = Host.Client<IVehicleTrpService>("VehicleTrpService");
            string tag = Tag();
            string vehicle = vehicles.CreateVehicle(Database.CustomerId, "S1-" + tag, "C1" + tag, "P1-" + tag);
            Database.Run("SOLIDPARCDB1", "UPDATE F_VehicleParc SET ID_SubFamily = @p1, ID_Unit = @p2 WHERE PK_FV = @p0", vehicle, "F" + tag, "U" + tag);

            foreach (List<IVehicleParc> list in new[] { vehicles.GetAllActivatedVehicleParcOfDbForTreatmentSection(Database.CustomerId),
                                                        vehicles.GetAllActivatedVehicleParcByIdListOfDbWithVRNAndVIN(Database.CustomerId, new List<string> { vehicle }) })
            {
                IVehicleParc read = Assert.Single(list, v => v.PkId == vehicle);
                Assert.Equal("S1-" + tag + " P1-" + tag + " F" + tag + " U" + tag, read.VRN + " " + read.IdentifiantParc + " " + read.ID_SubFamily + " " + read.ID_Unit);
            }
        }

        [Fact]
        public void ListsWithFleetPropertiesGiveTheVehiclesFamilySubFamilyUnitAndFleetIdentifier()
        {
            IVehicleTrpService vehicles = Host.Client<IVehicleTrpService>("VehicleTrpService");
            string tag = Tag();
            string vehicle = vehicles.CreateVehicle(Database.CustomerId, "F1-" + tag, "C1" + tag, "P1-" + tag);
            Database.Run("SOLIDPARCDB1", "UPDATE F_VehicleParc SET ID_Family = @p1, ID_SubFamily = @p2, ID_Unit = @p3 WHERE PK_FV = @p0", vehicle, "M" + tag, "F" + tag, "U" + tag);

            foreach (List<IVehicleParc> list in new[] { vehicles.GetAllVehicleParcOfDbWithParcPropertiesVRNAndVIN(Database.CustomerId),
                                                        vehicles.GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNAndVIN(Database.CustomerId),
                                                        vehicles.GetAllActivatedVehicleParcOfDbWithParcPropertiesVRNOdometerKmAndVIN(Database.CustomerId) })
            {
                IVehicleParc read = Assert.Single(list, v => v.PkId == vehicle);
                Assert.Equal("F1-" + tag + " P1-" + tag + " M" + tag + " F" + tag + " U" + tag, read.VRN + " " + read.IdentifiantParc + " " + read.ID_Family + " " + read.ID_SubFamily + " " + read.ID_Unit);
            }
        }

        [Fact]
        public void EnterpriseOfAVehicleOnADateIsReadFromItsEntriesAndExits()
        {
            IVehicleTrpService vehicles = Host.Client<IVehicleTrpService>("VehicleTrpService");
            string vehicle = NewId(), first = NewId(), second = NewId();
            Database.Customer("INSERT INTO C_VehicleInOut (PK_CVIO, ID_F_Vehicle, ID_F_Enterprise, DateEntry, DateLeave) VALUES (@p0, @p1, @p2, @p3, @p4)", NewId(), vehicle, first, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31));
            Database.Customer("INSERT INTO C_VehicleInOut (PK_CVIO, ID_F_Vehicle, ID_F_Enterprise, DateEntry, DateLeave) VALUES (@p0, @p1, @p2, @p3, @p4)", NewId(), vehicle, second, new DateTime(2025, 1, 1), new DateTime(2025, 12, 31));

            Assert.Equal(first, vehicles.GetID_F_EnterpriseByVehicleIdAndDate(Database.CustomerId, vehicle, new DateTime(2024, 6, 1), "default", null));
            Assert.Equal(second, vehicles.GetID_F_EnterpriseByVehicleIdAndDate(Database.CustomerId, vehicle, new DateTime(2025, 6, 1), "default", null));
            Assert.Equal("default", vehicles.GetID_F_EnterpriseByVehicleIdAndDate(Database.CustomerId, NewId(), new DateTime(2025, 6, 1), "default", null));
        }

        [Fact]
        public void GrayCardsAreKeptWhereTheVehicleFleetRecordsLookForThem()
        {
            IVehicleTrpService vehicles = Host.Client<IVehicleTrpService>("VehicleTrpService");
            string tag = Tag(), brand = NewId(), model = NewId();
            string vehicle = vehicles.CreateVehicle(Database.CustomerId, "G1-" + tag, "C1" + tag, "P1-" + tag);
            string heavy = vehicles.SaveGrayCardInDb(Database.CustomerId, new IGrayCard { SerialNumber = "S1" + tag, PTAC = 19000, EnergyType = 2 });
            string light = vehicles.SaveGrayCardInDb(Database.CustomerId, new IGrayCard { SerialNumber = "S2" + tag, PTAC = 3000 });
            Assert.Equal(2, Count("SOLIDPARCDB1", "SELECT COUNT(*) FROM F_GrayCard WHERE PK_FGC IN (@p0, @p1)", heavy, light));
            IVehicleParc fleet = vehicles.GetVehicleParcById(Database.CustomerId, vehicle);
            fleet.ID_GrayCard = heavy;
            fleet.ID_P_ParamKilometerCostCalcul = "KM" + tag;
            vehicles.SaveVehicleParcInDb(Database.CustomerId, fleet);

            Assert.Equal(heavy, vehicles.GetGrayCardIdFromMaterialIdAndMaterialModelInDB(Database.CustomerId, vehicle, 0));
            Assert.Equal(2, vehicles.GetEnergyTypeFromIdGrayCard(Database.CustomerId, heavy));
            Assert.Equal("KM" + tag, vehicles.GetParamKilometerCostCalculIdOfVehicle(Database.CustomerId, vehicle));
            vehicles.SaveBrandModelVehicle(Database.CustomerId, vehicle, brand, model);
            Assert.Equal(brand + " " + model, Database.Run("SOLIDPARCDB1", "SELECT ID_Brand || ' ' || ID_EquipmentModel FROM F_GrayCard WHERE PK_FGC = @p0", heavy));
            Assert.Equal("G1-" + tag, vehicles.GetListMaterialUsingBrand(Database.CustomerId, 0, brand, true));
            // the customer database's lists find each vehicle saved with the brand and model by its key
            string other = vehicles.CreateVehicle(Database.CustomerId, "G2-" + tag, "C2" + tag, "P2-" + tag);
            vehicles.SaveBrandModelVehicle(Database.CustomerId, other, brand, model);
            Assert.Equal(new[] { "G1-" + tag, "G2-" + tag }, vehicles.GetListMaterialUsingBrand(Database.CustomerId, 0, brand, false).Split(new[] { " / " }, StringSplitOptions.None).OrderBy(vrn => vrn));
            Assert.Equal(new[] { "G1-" + tag, "G2-" + tag }, vehicles.GetListMaterialUsingModel(Database.CustomerId, 0, model, false).Split(new[] { ", " }, StringSplitOptions.None).OrderBy(vrn => vrn));
            Assert.StartsWith(vehicle, vehicles.GetListMaterialUsingModel(Database.CustomerId, 0, model, true));
            vehicles.SetTIPPActivatedFromListVehicleID(Database.CustomerId, new DateTime(2025, 1, 1), new DateTime(2025, 6, 30), new List<string> { vehicle });
            Assert.Equal(true, Database.Run("SOLIDPARCDB1", "SELECT TIPPActivated FROM F_VehicleParc WHERE PK_FV = @p0", vehicle));
        }

        [Fact]
        public void VehicleRecordsGoToTheDatabaseTheirOtherJobsRead()
        {
            IVehicleTrpService vehicles = Host.Client<IVehicleTrpService>("VehicleTrpService");
            string tag = Tag(), vehicle = NewId(), tow = NewId();
            // the unit of a vehicle is in the customer database, as the unit files and the deletions have it
            string unit = vehicles.SaveTachoInDb(Database.CustomerId, new ITacho { ID_F_Vehicle = vehicle, VRN = "T-" + tag });
            Assert.Equal(1, Count("SOLIDDB1", "SELECT COUNT(*) FROM F_Tacho WHERE PK_FT = @p0", unit));
            Assert.Equal(unit, vehicles.GetTachoByVehicleId(Database.CustomerId, vehicle).PkId);
            // insurances, couplings and business lines are in the fleet database, as the deletions and the merge have them
            vehicles.SaveInsuranceInDB(Database.CustomerId, new IInsurance { ID_Material = vehicle, ContractBeginDate = new DateTime(2025, 1, 1), ContractEndDate = new DateTime(2025, 12, 31) });
            vehicles.SaveAssociatedMaterialInDb(Database.CustomerId, new IAssociatedMaterial { ID_MainHardware = vehicle, ID_AttachedHardware = tow, BeginDate = new DateTime(2025, 1, 1), EndDate = new DateTime(2025, 2, 1) });
            vehicles.SaveBusinessLineInDb(Database.CustomerId, new IBusinessLine { ID_Hardware = vehicle, BusinessDate = new DateTime(2025, 3, 1), Amount = 12.5 });
            Assert.Equal(new long[] { 1, 1, 1 }, new[] { "F_Insurance WHERE ID_Material", "C_AssociatedMaterial WHERE ID_MainHardware", "R_BusinessLine WHERE ID_Hardware" }
                                                   .Select(table => Count("SOLIDPARCDB1", "SELECT COUNT(*) FROM " + table + " = @p0", vehicle)));
            Assert.Single(vehicles.GetAllInsuranceByMaterialIdOfDb(Database.CustomerId, vehicle));
            // immobilization types and days are in the fleet database, where the treatments write them
            Database.Run("SOLIDPARCDB1", "INSERT INTO P_Immobilization (PK_PI, ID_PI, Label, Code) VALUES (@p0, 7, 'Fleet', @p1)", NewId(), "I" + tag);
            Database.Run("SOLIDPARCDB1", "INSERT INTO R_CalDatasMaterial (PK_RCDM, ID_F_Material, Day, ID_PI_Morning, ID_PI_Afternoon) VALUES (@p0, @p1, @p2, 7, 0)", NewId(), vehicle, new DateTime(2025, 5, 5));
            Assert.Equal(7, vehicles.GetPImmobilization_ID_PI_ByCode(Database.CustomerId, "I" + tag));
            Assert.Equal(0, vehicles.GetPImmobilization_ID_PI_ByCode(Database.CustomerId, "X" + tag));
            Assert.Single(vehicles.GetMaterialAllR_CalDatasMaterialByCodeAndDateMin(Database.CustomerId, vehicle, "I" + tag, new DateTime(2025, 1, 1)));
        }

        [Fact]
        public void VehicleMergeMovesTheOldVehiclesRecordsToTheKeptOneAndDeletesIt()
        {
            IVehicleTrpService vehicles = Host.Client<IVehicleTrpService>("VehicleTrpService");
            string tag = Tag();
            string kept = vehicles.CreateVehicle(Database.CustomerId, "MK-" + tag, "CK" + tag, "PK-" + tag);
            string old = vehicles.CreateVehicle(Database.CustomerId, "MO-" + tag, "CO" + tag, "PO-" + tag);
            string unit = vehicles.SaveTachoInDb(Database.CustomerId, new ITacho { ID_F_Vehicle = old, VRN = "MO-" + tag });
            string insurance = vehicles.SaveInsuranceInDB(Database.CustomerId, new IInsurance { ID_Material = old, ContractBeginDate = new DateTime(2025, 1, 1), ContractEndDate = new DateTime(2025, 12, 31) });
            IVehicle keptVehicle = new IVehicle { PkId = kept, VRN = "MK-" + tag, Code = "CK" + tag };

            Assert.False(vehicles.DoVehicleFusion(Database.CustomerId, Database.CustomerId, keptVehicle, new IVehicle()));
            Assert.True(vehicles.DoVehicleFusion(Database.CustomerId, Database.CustomerId, keptVehicle, new IVehicle { PkId = old, VRN = "MO-" + tag, Code = "CO" + tag }));

            Assert.Equal(0, Count("SOLIDDB1", "SELECT COUNT(*) FROM F_Vehicle WHERE PK_FV = @p0", old));
            Assert.Equal(kept, Database.Run("SOLIDDB1", "SELECT ID_F_Vehicle FROM F_Tacho WHERE PK_FT = @p0", unit));
            Assert.Equal(kept, Database.Run("SOLIDPARCDB1", "SELECT ID_Material FROM F_Insurance WHERE PK_FI = @p0", insurance));
            Assert.Equal(new[] { kept }, vehicles.GetListID_VehicleByListVehicleIdParc(Database.CustomerId, new List<string> { "PK-" + tag, "PO-" + tag }).Keys);

            // a vehicle merged with itself is kept
            Assert.True(vehicles.DoVehicleFusion(Database.CustomerId, Database.CustomerId, keptVehicle, new IVehicle { PkId = kept, VRN = "MK-" + tag, Code = "CK" + tag }));
            Assert.Equal(1, Count("SOLIDDB1", "SELECT COUNT(*) FROM F_Vehicle WHERE PK_FV = @p0", kept));
        }

        [Fact]
        public void OdometerOfADayIsTheReadingOfThatDayAndNeverBelowTheDefault()
        {
            IVehicleTrpService vehicles = Host.Client<IVehicleTrpService>("VehicleTrpService");
            string tag = Tag();
            string vehicle = vehicles.CreateVehicle(Database.CustomerId, "OD-" + tag, "CD" + tag, "PD-" + tag), moved = NewId();
            Database.Customer("UPDATE F_Vehicle SET OdometerKm = 123456, DateUpdateOdometer = @p0 WHERE PK_FV = @p1", new DateTime(2033, 5, 10, 8, 0, 0), vehicle);
            Database.Customer("INSERT INTO C_VehicleInOut (PK_CVIO, ID_F_Vehicle, DateEntry, DateLeave, OdometerKmEntry) VALUES (@p0, @p1, @p2, @p3, 100)", NewId(), moved, new DateTime(2033, 5, 9), new DateTime(2033, 5, 20));

            Assert.Equal(123456, vehicles.GetOdometerValueFromDate(Database.CustomerId, vehicle, 5, new DateTime(2033, 5, 10)));
            Assert.Equal(5000, vehicles.GetOdometerValueFromDate(Database.CustomerId, moved, 5000, new DateTime(2033, 5, 10)));
        }

        [Fact]
        public void LevelsAreSavedWithTheirRowAndReadBackById()
        {
            ILevelTrpService levels = Host.Client<ILevelTrpService>("LevelsTrpService");
            List<string> saved = levels.SaveListPLevel(Database.CustomerId, new List<IPLevel> { new IPLevel(), new IPLevel() });
            Assert.Equal(2, saved.Count);
            Assert.Equal(2, Count("SOLIDDB1", "SELECT COUNT(*) FROM P_Level WHERE PK_PL IN (@p0, @p1)", saved[0], saved[1]));
            string first = NewId(), second = NewId();
            levels.InsertListPLevelWithPkId(Database.CustomerId, new List<IPLevel> { new IPLevel { PkId = first }, new IPLevel { PkId = second } });
            Assert.Equal(second, levels.GetPLevelById(Database.CustomerId, second).PkId);
            Assert.Null(levels.GetPLevelById(Database.CustomerId, NewId()));
            Assert.True(levels.DeleteListPLevel(Database.CustomerId, new List<IPLevel> { new IPLevel { PkId = first } }));
            Assert.Equal(1, Count("SOLIDDB1", "SELECT COUNT(*) FROM P_Level WHERE PK_PL IN (@p0, @p1)", first, second));

            List<string> savedF = levels.SaveListFLevel(Database.CustomerId, new List<IFLevel> { new IFLevel(), new IFLevel() });
            Assert.Equal(2, Count("SOLIDDB1", "SELECT COUNT(*) FROM F_Level WHERE PK_FL IN (@p0, @p1)", savedF[0], savedF[1]));
            string level = NewId();
            levels.InsertListFLevelWithPkId(Database.CustomerId, new List<IFLevel> { new IFLevel { PkId = level } });
            Assert.Equal(level, levels.GetFLevelById(Database.CustomerId, level).PkId);
            Assert.Null(levels.GetFLevelById(Database.CustomerId, NewId()));

            List<string> environments = levels.SaveListFEnvironnement(Database.CustomerId, new List<IFEnvironnement> { new IFEnvironnement { Label = "E1" }, new IFEnvironnement { Label = "E2" } });
            Assert.Equal("E2", levels.GetFEnvironnementById(Database.CustomerId, environments[1]).Label);
            Assert.Null(levels.GetFEnvironnementById(Database.CustomerId, NewId()));
        }

        [Fact]
        public void LevelLinksAndVehicleGroupsAnswerWhatTheyDid()
        {
            ILevelTrpService levels = Host.Client<ILevelTrpService>("LevelsTrpService");
            string environment = levels.SaveListFEnvironnement(Database.CustomerId, new List<IFEnvironnement> { new IFEnvironnement { Label = "Env " + Tag() } })[0];
            List<IFLevel> both = levels.SaveListFLevel(Database.CustomerId, new List<IFLevel> { new IFLevel(), new IFLevel() }).ConvertAll(id => new IFLevel { PkId = id });
            levels.AddListIFLevelOfIFEnvironnement(Database.CustomerId, both, environment);

            Assert.True(levels.RemoveListIFLevelOfIFEnvironnement(Database.CustomerId, new List<IFLevel> { both[0] }, environment));
            Assert.Equal(new[] { both[1].PkId }, levels.GetAllIFLevelByFEnvironnementId(Database.CustomerId, environment).Select(found => found.PkId));
            Assert.False(levels.RemoveListIFLevelOfIFEnvironnement(Database.CustomerId, new List<IFLevel> { both[0] }, environment));

            // the vehicles of an activity: the active ones of its groups
            string activity = levels.SaveFActivity(Database.CustomerId, new IActivity { Label = "Activity " + Tag() });
            string group = levels.SaveFGroup(Database.CustomerId, new IFGroup { ID_F_Activity = activity, Label = "Group", GroupType = 1 });
            foreach (bool inactive in new[] { false, false, true })
            {
                string vehicle = NewId();
                Database.Customer("INSERT INTO F_Vehicle (PK_FV, VRN, Inactive) VALUES (@p0, @p1, @p2)", vehicle, "G-" + Tag(), inactive);
                levels.SaveCVehicleGroupInDb(Database.CustomerId, new ICVehicleGroup { ID_FG_Group = group, ID_FV_Vehicle = vehicle });
            }
            Assert.Equal(2, levels.GetVehicleCountOfActivityIdOfDb(Database.CustomerId, activity));
            Assert.Equal(0, levels.GetVehicleCountOfActivityIdOfDb(Database.CustomerId, ""));
        }
    }
}
