using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MisaFen.IObjects;
using SL_ContractServicesTransport.Contracts;
using SL_IContainers.IObjects;
using SL_IContainers.IObjectsDAL;
using SL_Tools.Configuration;
using SL_Tools.Enums;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>
    /// The fleet service's records (tires, billing profiles, storage locations, stock, movements, tows, other
    /// equipment), its database integrity check and the users' sessions, called over WCF on the customer database
    /// named by its id.
    /// </summary>
    public class ParcServiceTests
    {
        private static string NewId()
        {
            return Guid.NewGuid().ToString();
        }

        private static string Tag()
        {
            return Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        private static IApplicationParcService Parc()
        {
            return Host.Client<IApplicationParcService>("ApplicationParcService");
        }

        private static void Parcs(string sql, params object[] values)
        {
            Database.Run("SOLIDPARCDB1", sql, values);
        }

        [Fact]
        public void TiresAreSavedListedAndMadeAvailableFromTheirHistory()
        {
            IApplicationParcService parc = Parc();
            string tag = Tag(), store = NewId();
            string first = parc.SaveTireInDb(Database.CustomerId, new ITire { Number = "A-" + tag, ID_F_Store = store, ID_F_StoreParent = store, Disponibility = 1 });
            string second = parc.SaveTireListInDb(Database.CustomerId, new List<ITire> { new ITire { Number = "B-" + tag, ID_F_Store = store, ID_F_StoreParent = NewId(), Disponibility = 1 } })[0];
            Parcs("INSERT INTO F_Historique (ID_Element, DateHisto, indLast) VALUES (@p0, @p1, 1)", first, DateTime.Today.AddDays(-2));
            Parcs("INSERT INTO F_Historique (ID_Element, DateHisto, indLast) VALUES (@p0, @p1, 1)", second, DateTime.Today.AddDays(-1));

            Assert.Equal(new[] { "A-" + tag + " True", "B-" + tag + " False" },
                         parc.GetAllTireOfDb(Database.CustomerId).Where(tire => tire.Number.EndsWith(tag)).Select(tire => tire.Number + " " + tire.IsF_StoreEqualF_StoreParent).OrderBy(s => s));
            parc.SetTireDisponibility(Database.CustomerId, new List<string> { first, second }, DateTime.Today);

            Assert.Equal(255, parc.GetTireByIdOfDb(Database.CustomerId, first).Disponibility);
            Assert.Equal(255, parc.GetListTireByNumber(Database.CustomerId, "B-" + tag).Single().Disponibility);

            // a tire numbered as the count of tires plus one: the next tire number is one no tire carries
            parc.SaveTireInDb(Database.CustomerId, new ITire { Number = (parc.GetAllTireOfDb(Database.CustomerId).Count + 2).ToString(), ID_F_Store = store, ID_F_StoreParent = store });
            Assert.Empty(parc.GetListTireByNumber(Database.CustomerId, parc.GetMaxNumberTire(Database.CustomerId).ToString()) ?? new List<ITire>());
        }

        [Fact]
        public void BillingProfilesAxlePositionsAndClaimsKeepTheirFieldsOverTheWire()
        {
            IApplicationParcService parc = Parc();
            string tag = Tag(), material = NewId();
            string hourly = parc.SaveBillProfileInDb(Database.CustomerId, new IBillProfile { Label = "Hourly " + tag, TimeUnit = 2, CreationDate = new DateTime(2025, 1, 2) });
            parc.SaveBillProfileInDb(Database.CustomerId, new IBillProfile { Label = "Daily " + tag, TimeUnit = 3 });
            Parcs("INSERT INTO P_TireAxlePosition (PK_PTAP, Code, AxlePosition, AxleOrientation) VALUES (@p0, @p1, 1, 2)", NewId(), "FL" + tag);
            Parcs("INSERT INTO P_TireAxlePosition (PK_PTAP, Code, AxlePosition, AxleOrientation) VALUES (@p0, @p1, 3, 1)", NewId(), "RR" + tag);
            parc.SaveSinisterInDb(Database.CustomerId, new ISinister { ID_Hardware = material, Description = "A", BillDate = new DateTime(2025, 5, 6) });
            parc.SaveSinisterInDb(Database.CustomerId, new ISinister { ID_Hardware = material, Description = "B", BillDate = new DateTime(2025, 7, 8) });

            IBillProfile profile = parc.GetBillProfileById(Database.CustomerId, hourly);
            Assert.Equal(new object[] { "Hourly " + tag, (byte)2, new DateTime(2025, 1, 2) }, new object[] { profile.Label, profile.TimeUnit, profile.CreationDate });
            Assert.Equal(new[] { "Daily " + tag + " 3", "Hourly " + tag + " 2" },
                         parc.GetAllBillProfileOfDb(Database.CustomerId).Where(p => p.Label != null && p.Label.EndsWith(tag)).Select(p => p.Label + " " + p.TimeUnit).OrderBy(s => s));
            Assert.Equal(new[] { "RR" + tag + " 3/1" }, parc.GetAllTireAxlePositionByPositionOfDb(Database.CustomerId, 3).Where(p => p.Code.EndsWith(tag)).Select(p => p.Code + " " + p.AxlePosition + "/" + p.AxleOrientation));
            Assert.Equal(new[] { new DateTime(2025, 5, 6), new DateTime(2025, 7, 8) }, parc.GetAllSinistersByIdHardwareOfDb(Database.CustomerId, material).Select(s => s.BillDate).OrderBy(d => d));
        }

        [Fact]
        public void ArticleStorageLocationsAndMaintenanceAlertLinksAreSavedListedAndDeleted()
        {
            IApplicationParcService parc = Parc();
            string article = NewId(), store = NewId(), control = NewId();
            List<string> shelves = new[] { "S1", "S2" }.Select(code => parc.SaveIStorageAreasOfDb(Database.CustomerId, new IStorageAreas { Name = "Shelf " + code, Code = code, ID_F_Store = store })).ToList();
            List<string> saved = shelves.ConvertAll(shelf => parc.SaveICArticleStorageAreasOfDb(Database.CustomerId, new ICArticleStorageAreas { ID_F_Article = article, ID_F_StorageAreas = shelf, ID_F_Store = store }));

            List<ICArticleStorageAreas> listed = parc.GetAllCArticleStorageAeraOfDbByArticleIdAndStoreId(Database.CustomerId, article, store);
            Assert.Equal(saved.OrderBy(id => id), listed.Select(link => link.PkId).OrderBy(id => id));
            Assert.Equal(shelves.OrderBy(id => id), listed.Select(link => link.ID_F_StorageAreas).OrderBy(id => id));
            Assert.True(parc.DeleteListICArticleStorageAreasOfDb(Database.CustomerId, listed.Take(1).ToList()));
            Assert.Single(parc.GetAllCArticleStorageAeraOfDbByArticleIdAndStoreId(Database.CustomerId, article, store));

            ITreatmentService treatments = Host.Client<ITreatmentService>("TreatmentService");
            List<string> links = treatments.SaveC_Maintenance_FHardwareControlListInDb(Database.CustomerId, new List<ICMaintenance_FHardwareControl>
            {
                new ICMaintenance_FHardwareControl { ID_RMaintenance = NewId(), ID_FHardwareControl = control },
                new ICMaintenance_FHardwareControl { ID_RMaintenance = NewId(), ID_FHardwareControl = control }
            });
            Assert.Equal(links.OrderBy(id => id), treatments.GetAllCMaintenanceFHardwareControlOfFHardwareControl(Database.CustomerId, control).Select(link => link.PkId).OrderBy(id => id));
        }

        [Fact]
        public void ArticleStockRowsSavedAnswerTheirKeys()
        {
            IApplicationParcService parc = Parc();
            string store = NewId();
            List<C_ArticleStore> rows = new[] { 3d, 5d }.Select(quantity => new C_ArticleStore { PK_CS = NewId(), ID_F_Article = NewId(), ID_F_Store = store, StockQuantity = quantity }).ToList();

            Assert.Equal(rows.Select(row => row.PK_CS), parc.SaveListCArticleStoreInDb(Database.CustomerId, rows));
            Assert.Equal(rows.Select(row => row.PK_CS).OrderBy(id => id), parc.GetListCArticleStoreByStoreId(Database.CustomerId, store).Select(row => row.PK_CS).OrderBy(id => id));
        }

        [Fact]
        public void ArticleMovingsFoundByReferenceCarryTheirIds()
        {
            IApplicationParcService parc = Parc();
            string tag = Tag(), store = NewId();
            List<string> saved = new[] { "REF-" + tag + "-a", "ref-" + tag.ToLower() + "-B" }
                .Select(reference => parc.SaveArticleMovingInDb(Database.CustomerId, new IRArticleMoving { ID_Article = NewId(), ID_F_Store = store, Reference = reference, Quantity = 1, MovingDate = DateTime.Today })).ToList();
            parc.SaveArticleMovingInDb(Database.CustomerId, new IRArticleMoving { ID_Article = NewId(), ID_F_Store = NewId(), Reference = "REF-" + tag, Quantity = 1, MovingDate = DateTime.Today });

            Assert.Equal(saved.OrderBy(id => id), parc.LoadArticleMovingsByReference(Database.CustomerId, "Ref-" + tag, store).Select(moving => moving.PkId).OrderBy(id => id));
        }

        [Fact]
        public void TowsAreListedWithoutTheirBadgeCompletion()
        {
            IApplicationParcService parc = Parc();
            string tag = Tag();
            List<string> tows = new[] { "TA-", "TB-" }.Select(prefix => parc.CreateTow(Database.CustomerId, prefix + tag, "C" + tag, prefix + "P" + tag)).ToList();

            List<ITow> listed = parc.GetAllTowPartialOfDb(Database.CustomerId, Database.CustomerId, false, false);

            Assert.Equal(tows.OrderBy(id => id), listed.Where(tow => tows.Contains(tow.PkId)).Select(tow => tow.PkId).OrderBy(id => id));
        }

        [Fact]
        public void TowIntegerAndYesNoFieldsAreWrittenAndReadBack()
        {
            IApplicationParcService parc = Parc();
            string tag = Tag(), control = NewId(), freeField = "MT" + tag;
            List<string> tows = new[] { "TC-", "TD-" }.Select(prefix => parc.CreateTow(Database.CustomerId, prefix + tag, "C" + tag, prefix + "P" + tag)).ToList();
            Parcs("INSERT INTO P_ParcControl (PK_PC, Code, AlertType, ControlTargetType) VALUES (@p0, @p1, 2, 1)", control, "CT" + tag);
            Parcs("INSERT INTO F_HardwareControl (PK_HC, ID_ParcControl, ID_Hardware) VALUES (@p0, @p1, @p2)", NewId(), control, tows[0]);
            Parcs("INSERT INTO P_FreeField (PK_PF, Code, Label) VALUES (@p0, @p1, 'Moyen technique')", NewId(), freeField);

            Assert.Equal(0, parc.SetDataTypeFileInfoTow(Database.CustomerId, tows[0], ESSDataFieldTow.OdometerKm, 123456, string.Empty));
            Assert.Equal(0, parc.SetDataTypeFileInfoTow(Database.CustomerId, tows[1], ESSDataFieldTow.OdometerKm, 777, string.Empty));
            Assert.Equal(0, parc.SetDataTypeFileInfoTow(Database.CustomerId, tows[0], ESSDataFieldTow.ControlKmParc, 150000, "CT" + tag));
            Assert.Equal(0, parc.SetDataTypeFileInfoTow(Database.CustomerId, tows[0], ESSDataFieldTow.FFMoyenTechnique, true, freeField));
            Assert.Equal(0, parc.SetDataTypeFileInfoTow(Database.CustomerId, tows[1], ESSDataFieldTow.FFMoyenTechnique, false, freeField));

            Assert.Equal(new[] { 123456, 777 }, tows.Select(tow => parc.GetTowInfoByESSDataFieldInt(Database.CustomerId, tow, ESSDataFieldTow.OdometerKm, string.Empty)));
            Assert.Equal(150000, parc.GetTowInfoByESSDataFieldInt(Database.CustomerId, tows[0], ESSDataFieldTow.ControlKmParc, "CT" + tag));
            Assert.Equal(new[] { true, false }, tows.Select(tow => parc.GetTowInfoByESSDataFieldBool(Database.CustomerId, tow, ESSDataFieldTow.FFMoyenTechnique, freeField)));
            // refusals: a field an overload does not handle (10), a control the tow is not planned for, a free field code unknown (7)
            Assert.Equal(10, parc.SetDataTypeFileInfoTow(Database.CustomerId, tows[0], ESSDataFieldTow.UsingHour, 5, string.Empty));
            Assert.Equal(10, parc.SetDataTypeFileInfoTow(Database.CustomerId, tows[0], ESSDataFieldTow.OdometerKm, 5d, string.Empty));
            Assert.Equal(7, parc.SetDataTypeFileInfoTow(Database.CustomerId, tows[1], ESSDataFieldTow.ControlKmParc, 1, "CT" + tag));
            Assert.Equal(7, parc.SetDataTypeFileInfoTow(Database.CustomerId, tows[1], ESSDataFieldTow.FFMoyenTechnique, true, "NO" + tag));
        }

        [Fact]
        public void TowControlDatesAreWrittenAndReadBack()
        {
            IApplicationParcService parc = Parc();
            string tag = Tag(), control = NewId();
            List<string> tows = new[] { "TE-", "TF-" }.Select(prefix => parc.CreateTow(Database.CustomerId, prefix + tag, "C" + tag, prefix + "P" + tag)).ToList();
            Parcs("INSERT INTO P_ParcControl (PK_PC, Code, AlertType, ControlTargetType) VALUES (@p0, @p1, 1, 1)", control, "CD" + tag);
            tows.ForEach(tow => Parcs("INSERT INTO F_HardwareControl (PK_HC, ID_ParcControl, ID_Hardware) VALUES (@p0, @p1, @p2)", NewId(), control, tow));

            Assert.Equal(new[] { 0, 0 }, tows.Select((tow, i) => parc.SetDataTypeFileInfoTow(Database.CustomerId, tow, ESSDataFieldTow.ControlDateParc, new DateTime(2024, 6, 10 + i), "CD" + tag)));
            Assert.Equal(new[] { new DateTime(2024, 6, 10), new DateTime(2024, 6, 11) }, tows.Select(tow => parc.GetTowInfoByESSDataFieldDt(Database.CustomerId, tow, ESSDataFieldTow.ControlDateParc, "CD" + tag)));
        }

        [Fact]
        public void OtherExpensesOfAPersonRunningIntoThePeriodAreListed()
        {
            IApplicationParcService parc = Parc();
            string person = NewId();
            List<string> expenses = new[] { new DateTime(2024, 5, 20), new DateTime(2024, 6, 5) }.Select(begin => parc.SaveOtherExpenseInDb(Database.CustomerId,
                new IOtherExpenses { ID_Driver = person, EffectivePeriodBegin = begin, EffectivePeriodEnd = begin.AddDays(20) })).ToList();

            Assert.Equal(expenses.OrderBy(id => id), parc.GetAllOtherExpensesForPersonIdInPeriodOfDb(Database.CustomerId, person, new DateTime(2024, 6, 1), new DateTime(2024, 6, 30)).Select(expense => expense.PkId).OrderBy(id => id));
        }

        [Fact]
        public void ControlsKeepTheirPlanificationDelayWhenSaved()
        {
            IApplicationParcService parc = Parc();
            string tag = Tag();
            List<string> controls = new[] { 7, 30 }.Select(delay => parc.SaveParcControlInDb(Database.CustomerId,
                new IParcControl { Code = "PD" + delay + tag, Label = "Delay " + tag, PlanificationDelay = delay, UsePlanificationDelay = delay == 7 })).ToList();

            Assert.Equal(new[] { "7 True", "30 False" }, controls.Select(id => parc.GetParcControlById(Database.CustomerId, id)).Select(control => control.PlanificationDelay + " " + control.UsePlanificationDelay));
        }

        [Fact]
        public void OtherEquipmentUsingHoursAreWritten()
        {
            IApplicationParcService parc = Parc();
            string tag = Tag();
            List<string> equipments = new[] { "Crane ", "Lift " }.Select(name => parc.SaveOtherEquipmentInDb(Database.CustomerId, new IOtherEquipment { Name = name + tag })).ToList();

            Assert.Equal(new[] { 0, 0 }, equipments.Select((id, i) => parc.SetDataTypeFileInfoOtherEquipment(Database.CustomerId, id, ESSDataFieldOtherEquipment.UsingHour, 1200 + i, string.Empty)));
            Assert.Equal(new[] { 1200, 1201 }, equipments.Select(id => parc.GetOtherEquipmentById(Database.CustomerId, id).UsingHour));
            Assert.Equal(7, parc.SetDataTypeFileInfoOtherEquipment(Database.CustomerId, NewId(), ESSDataFieldOtherEquipment.UsingHour, 1, string.Empty));
            Assert.Equal(10, parc.SetDataTypeFileInfoOtherEquipment(Database.CustomerId, equipments[0], ESSDataFieldOtherEquipment.OdometerKm, 1, string.Empty));
            Assert.Equal(10, parc.SetDataTypeFileInfoOtherEquipment(Database.CustomerId, equipments[0], ESSDataFieldOtherEquipment.UsingHour, "5"));
        }

        [Fact]
        public void ChassisTextFieldsAreWrittenAndAFieldTheyDoNotTakeAnswers10()
        {
            IApplicationParcService parc = Parc();
            string tag = Tag();
            List<string> chassis = new[] { "CA-", "CB-" }.Select(prefix => parc.SaveChassisInDb(Database.CustomerId, new IChassis { VRN = prefix + tag, Code = "C" + tag })).ToList();

            Assert.Equal(new[] { 0, 0 }, chassis.Select((id, i) => parc.SetDataTypeFileInfoChassis(Database.CustomerId, id, ESSDataFieldChassis.Code, "K" + i + tag)));
            Assert.Equal(new[] { "K0" + tag, "K1" + tag }, chassis.Select(id => parc.GetChassisById(Database.CustomerId, id).Code));
            Assert.Equal(10, parc.SetDataTypeFileInfoChassis(Database.CustomerId, chassis[0], ESSDataFieldChassis.OdometerKm, "5"));
        }

        [Fact]
        public void AClaimIsFoundThroughTheRepairItIsLinkedToAndARepairWithoutOneHasNone()
        {
            IApplicationParcService parc = Parc();
            string claim = parc.SaveSinisterInDb(Database.CustomerId, new ISinister { ID_Hardware = NewId(), Description = "A" }), repair = NewId();
            parc.SaveSinisterMaintenancesLinksInDb(Database.CustomerId, new List<ISinisterMaintenancesLinks> { new ISinisterMaintenancesLinks { ID_Sinister = claim, ID_Maintenance = repair } });

            Assert.Equal(claim, parc.GetSinisterOfMaintenanceById(Database.CustomerId, repair).PkId);
            Assert.Null(parc.GetSinisterOfMaintenanceById(Database.CustomerId, NewId()));
        }

        [Fact]
        public void AccreditedCardsAreFilteredOnTheWashOrTheRepairServiceAlone()
        {
            IApplicationParcService parc = Parc();
            string tag = Tag();
            parc.SaveAccreditedCardInDB(Database.CustomerId, new IFAccreditedCard { Number = "W" + tag, WashService = true });
            parc.SaveAccreditedCardInDB(Database.CustomerId, new IFAccreditedCard { Number = "R" + tag, RepairService = true });
            parc.SaveAccreditedCardInDB(Database.CustomerId, new IFAccreditedCard { Number = "G" + tag, GateService = true, WashService = true });
            Func<bool, bool, IEnumerable<string>> cards = (wash, repair) => parc.GetAllAccreditedCardOfDb(Database.CustomerId, false, false, false, false, false, false, wash, repair)
                .Where(card => card.Number != null && card.Number.EndsWith(tag)).Select(card => card.Number.Substring(0, 1)).OrderBy(s => s);

            Assert.Equal(new[] { "G", "W" }, cards(true, false));
            Assert.Equal(new[] { "R" }, cards(false, true));
        }

        [Fact]
        public void ASessionIsKeptOnceUntilKilledAndASessionPastTheUsersNumberIsRefused()
        {
            IApplicationParcService parc = Parc();
            // refreshed within the hour, so the init's removal of sessions that stopped refreshing keeps them
            ISoftwareConfiguration config = new ISoftwareConfiguration { UserControlNbMinutesToRefresh = 60 };
            string tag = Tag(), user = "U" + tag, host = "H" + tag, app = "A" + tag;
            Func<long, long[]> rows = added => new[] { (long)Database.Run("SOLIDPARAM", "SELECT COUNT(*) FROM T_UsersControlsP") - added, (long)Database.Run("SOLIDPARCDB1", "SELECT COUNT(*) FROM T_UsersControlsParc") - added };
            long[] before = rows(0);

            Assert.Equal(SoftwareTools.CONNECTION_OK, parc.InitTUsersControlsParcOfDb(Database.CustomerId, config, user, host, 2, 1, 1, app));
            Assert.Equal(SoftwareTools.CONNECTION_OK, parc.InitTUsersControlsParcOfDb(Database.CustomerId, config, user, host, 2, 1, 1, app));
            Assert.Equal(before, rows(1));
            Assert.Equal(SoftwareTools.CONNECTION_OK, parc.InitTUsersControlsParcOfDb(Database.CustomerId, config, user, host, 2, 2, 2, app));
            Assert.Equal(SoftwareTools.CONNECTION_DatabaseSPTooManyUsers, parc.InitTUsersControlsParcOfDb(Database.CustomerId, config, user, host, 2, 3, 3, app));
            Assert.Equal(before, rows(2));
            parc.KillTUsersControlsParcOfDb(Database.CustomerId, config, user, host, 2, 1, 1, app);
            parc.KillTUsersControlsParcOfDb(Database.CustomerId, config, user, host, 2, 2, 2, app);
            Assert.Equal(before, rows(0));
        }

        [Fact]
        public void IntegrityCheckListsEachTableColumnsWithoutARecordProperty()
        {
            DataTable columns = new DataTable("columns");
            columns.Columns.Add("table_name");
            columns.Columns.Add("column_name");
            new[] { "PK_OM", "Name", "UsingHour", "GapColumn" }.ToList().ForEach(column => columns.Rows.Add("F_OtherEquipment", column));
            new[] { "PK_FTA", "Volume", "OtherGap" }.ToList().ForEach(column => columns.Rows.Add("F_Tank", column));

            string report = Parc().TestIntegrityParcDB(columns, "SOLIDPARCDB1", "Fleet");

            List<string> reported = report.Split(new[] { ':', ',', '\n' }).Select(part => part.Trim()).ToList();
            Assert.Contains("GapColumn", reported);
            Assert.Contains("OtherGap", reported);
            Assert.DoesNotContain("PK_OM", reported);
            Assert.DoesNotContain("UsingHour", reported);
            Assert.DoesNotContain("Volume", reported);
        }
    }
}
