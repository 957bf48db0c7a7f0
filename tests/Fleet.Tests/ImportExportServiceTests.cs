using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using MisaFen.IObjects;
using SL_Business.Objects;
using SL_ContractServicesTransport.Contracts;
using SL_Tools.FormatStrings;
using SolidClientWebServices;
using SoltaRix.Objects;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>
    /// The import-export service over WCF: configurations saved, listed and deleted through it, files
    /// imported with them into the fleet database and exported, and the card files it queues.
    /// </summary>
    public class ImportExportServiceTests
    {
        /// <summary>Id of the fleet database SOLIDPARCDB1 in the parameter database (db/param.sql).</summary>
        private const string ParcId = "5d2f8a13-6c4e-4b71-9e08-3a7b1c5d9f26";

        /// <summary>A configuration of two or more semicolon-separated columns, each aimed at the rubric of that id.</summary>
        private static T Config<T>(T config, int objectTypeId, params int[] rubrics) where T : FkImportExportBase
        {
            config.DbVersion = 1;
            config.Mode = 1; // import
            config.ObjectTypeId = objectTypeId;
            config.Separator = 1; // semicolon
            config.ColumnsConfigurationList = rubrics.Select((rubric, i) => new ImportExportColumnConfig { ColumnIndex = i + 1, TargetColumnId = rubric }).ToList();
            return config;
        }

        /// <summary>
        /// Per kind of record: its configuration, the two lines of its file ({0}: the test's mark, V{0}1 and V{0}2 two
        /// vehicles, T{0}1 and T{0}2 two tows), the statement that counts its rows read back in the fleet database
        /// (@p0: the mark within), and two records to export, or none where the kind has no export.
        /// </summary>
        public static IEnumerable<object[]> Kinds()
        {
            yield return new object[] { Config(new TireImportExport(), 3, 1, 19, 18), new[] { "Tire A;A{0};100", "Tire B;B{0};200" },
                "SELECT COUNT(*) FROM F_Tire WHERE Number LIKE @p0", new List<ITire> { new ITire { Description = "X", Number = "N1", AssemblyKm = 5 }, new ITire { Description = "Y", Number = "N2", AssemblyKm = 6 } } };
            yield return new object[] { Config(new ArticleImportExport(), 4, 1, 2), new[] { "Article A;A{0}", "Article B;B{0}" },
                "SELECT COUNT(*) FROM F_Article WHERE Reference LIKE @p0", new List<IArticle> { new IArticle { Description = "X", Reference = "R1" }, new IArticle { Description = "Y", Reference = "R2" } } };
            yield return new object[] { Config(new ThirdImportExport(), 5, 1, 2, 3), new[] { "Third A{0};A{0};S{0}1", "Third B{0};B{0};S{0}2" },
                "SELECT COUNT(*) FROM F_Third WHERE Reference LIKE @p0", new List<IThird> { new IThird { ThirdName = "X", Reference = "R1", SIREN = "1" }, new IThird { ThirdName = "Y", Reference = "R2", SIREN = "2" } } };
            yield return new object[] { Config(new ChassisImportExport(), 6, 1, 2, 3), new[] { "P1;C1;A{0}", "P2;C2;B{0}" },
                "SELECT COUNT(*) FROM F_Chassis WHERE VRN LIKE @p0", new List<IChassis> { new IChassis { IdentifiantParc = "P1", Code = "C1", VRN = "V1" }, new IChassis { IdentifiantParc = "P2", Code = "C2", VRN = "V2" } } };
            // tows: code, registration, odometer, description; the dimensions are left unset
            yield return new object[] { Config(new TowImportExport(), 7, 1, 2, 5, 7), new[] { "C1;A{0};1000;Tow", "C2;B{0};2000;Tow" },
                "SELECT COUNT(*) FROM F_Tow WHERE VRN LIKE @p0 AND Description = 'Tow'", new List<ITow> { new ITow { Code = "C1", VRN = "V1", OdometerKm = 5, Description = "D1" }, new ITow { Code = "C2", VRN = "V2", OdometerKm = 6, Description = "D2" } } };
            yield return new object[] { Config(new OtherEquipmentImportExport(), 8, 1, 7), new[] { "A{0};Other", "B{0};Other" },
                "SELECT COUNT(*) FROM F_OtherEquipment WHERE Name LIKE @p0", new List<IOtherEquipment> { new IOtherEquipment { Name = "N1", Description = "D1" }, new IOtherEquipment { Name = "N2", Description = "D2" } } };
            // vehicles: registration, code, VIN, fleet identifier
            yield return new object[] { Config(new VehicleImportExport(), 14, 43, 44, 45, 16), new[] { "A{0};C1;VIN1;P1", "B{0};C2;VIN2;P2" },
                "SELECT COUNT(*) FROM F_Vehicle WHERE VRN LIKE @p0 AND VIN IN ('VIN1', 'VIN2')", new List<IVehicleParc> { new IVehicleParc { VRN = "V1", Code = "C1", VIN = "VIN1", IdentifiantParc = "P1" }, new IVehicleParc { VRN = "V2", Code = "C2", VIN = "VIN2", IdentifiantParc = "P2" } } };
            // odometers, kilometres and alerts of the two tows
            yield return new object[] { Config(new OdometerImportExport(), 12, 1, 2, 3), new[] { "T{0}1;2024-05-01;1500", "T{0}2;2024-05-01;2500" },
                "SELECT COUNT(*) FROM F_Tow WHERE VRN LIKE @p0 AND OdometerKm IN (1500, 2500)", null };
            yield return new object[] { Config(new KilometerImportExport(), 11, 1, 2, 3, 4, 5), new[] { "T{0}1;2024-04-01;2024-04-30;1000;1400", "T{0}2;2024-05-01;2024-05-31;2000;2600" },
                "SELECT COUNT(*) FROM R_PeriodKilometerData k JOIN F_Tow t ON t.PK_FT = k.ID_Material WHERE t.VRN LIKE @p0", new List<IRPeriodKilometerData> {
                    new IRPeriodKilometerData { ID_Material = "M1", BeginDate = new DateTime(2024, 4, 1), EndDate = new DateTime(2024, 4, 30), KilometerStart = 1000, KilometerFinish = 1400 },
                    new IRPeriodKilometerData { ID_Material = "M2", BeginDate = new DateTime(2024, 5, 1), EndDate = new DateTime(2024, 5, 31), KilometerStart = 2000, KilometerFinish = 2600 } } };
            yield return new object[] { Config(new AlerteImportExport(), 13, 1, 2, 3, 5), new[] { "T{0}1;A{0};Alert;5000", "T{0}2;B{0};Alert;6000" },
                "SELECT COUNT(*) FROM P_ParcControl WHERE Code LIKE @p0", null };
            // toll gate and fuel lines of the two vehicles
            yield return new object[] { Config(new GateLineImportExport(), 1, 16, 24, 6, 7, 10, 11, 22), new[] { "V{0}1;2024-05-01T10:00:00;11;Paris;12;Lyon;25.5", "V{0}2;2024-05-02T11:00:00;13;Lille;14;Nice;30" },
                "SELECT COUNT(*) FROM R_GateLine WHERE VRN LIKE @p0", new List<IGateLine> {
                    new IGateLine { VRN = "V1", ExitDate = new DateTime(2024, 5, 1), EntryGate = 1, EntryGateName = "E1", ExitGate = 2, ExitGateName = "S1", Amount = 10 },
                    new IGateLine { VRN = "V2", ExitDate = new DateTime(2024, 5, 2), EntryGate = 3, EntryGateName = "E2", ExitGate = 4, ExitGateName = "S2", Amount = 20 } } };
            yield return new object[] { Config(new FuelLineImportExport(), 2, 23, 7, 6, 5, 22, 17), new[] { "V{0}1;2024-05-01T10:00:00;50;Diesel;10000;80", "V{0}2;2024-05-02T11:00:00;60;Diesel;20000;90" },
                "SELECT COUNT(*) FROM R_FuelLine WHERE VRN LIKE @p0", new List<IFuelLine> {
                    new IFuelLine { VRN = "V1", TakingTime = new DateTime(2024, 5, 1), Volume = 50, ProductName = "Diesel", OdometerValue = 10000, AbductionAmount = 80 },
                    new IFuelLine { VRN = "V2", TakingTime = new DateTime(2024, 5, 2), Volume = 60, ProductName = "Diesel", OdometerValue = 20000, AbductionAmount = 90 } } };
            // hitching (action 98) of both tows to a vehicle, as read from a file (source 2), then their unhitching (action 99)
            yield return new object[] { Config(new AssociatedMaterialImportExport(), 10, 1, 2, 3, 4, 5, 6, 11), new[] { "2024-05-01T08:00:00;98;V{0}1;T{0}1;T{0}2;10000;2", "2024-05-03T08:00:00;99;V{0}1;T{0}1;T{0}2;10500;2" },
                "SELECT COUNT(*) FROM C_AssociatedMaterial c JOIN F_Tow t ON t.PK_FT = c.ID_AttachedHardware WHERE t.VRN LIKE @p0 AND c.EndDate > c.BeginDate AND c.EndOdometerKm = 10500", new List<IAssociatedMaterial> {
                    new IAssociatedMaterial { BeginDate = new DateTime(2024, 5, 1), ActionType = 98, ID_MainHardware = "V1", ID_AttachedHardware = "T1", ID_SecondAttachedHardware = "T3", BeginOdometerKm = 1, InputTypeSource = 2 },
                    new IAssociatedMaterial { BeginDate = new DateTime(2024, 5, 2), ActionType = 98, ID_MainHardware = "V2", ID_AttachedHardware = "T2", ID_SecondAttachedHardware = "T4", BeginOdometerKm = 2, InputTypeSource = 2 } } };
        }

        [Theory]
        [MemberData(nameof(Kinds))]
        public void FileIsImportedWithAConfigurationSavedListedAndDeletedThroughTheServiceAndRecordsAreExported(FkImportExportBase config, string[] lines, string countSql, IList exported)
        {
            IImportExportService service = Host.Client<IImportExportService>("ImportExportService");
            string kind = config.GetType().Name.Replace("ImportExport", string.Empty);
            Func<string, object[], object> call = (operation, values) => typeof(IImportExportService).GetMethod(operation).Invoke(service, values);
            string mark = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            string directory = Path.Combine(Path.GetTempPath(), "ImportExportServiceTests", kind + mark);
            Directory.CreateDirectory(directory);
            ISolidClientWebService client = Host.Client<ISolidClientWebService>("SolidClientWebService");
            foreach (string number in new[] { "1", "2" })
            {
                // stored with a separator that the lines' registrations do not have
                client.CreateVehicle(Database.CustomerId, "V-" + mark + number, "V" + number, "P-V" + mark + number);
                client.CreateTow(Database.CustomerId, "T" + mark + number, "T" + number, "P-T" + mark + number);
            }
            string importFile = Path.Combine(directory, "import.csv");
            File.WriteAllLines(importFile, lines.Select(line => string.Format(line, mark)));

            config.Name = kind + " " + mark;
            string saved = (string)call("SaveImport" + kind + "ConfigurationFile", new object[] { config, directory, string.Empty });
            FkImportExportBase listed = Assert.IsAssignableFrom<FkImportExportBase>(Assert.Single((IList)call("GetAllImportExport" + kind + "ConfigurationFile", new object[] { directory })));
            Assert.Equal(config.ColumnsConfigurationList.Select(column => column.TargetColumnId), listed.ColumnsConfigurationList.Select(column => column.TargetColumnId));
            Assert.Equal(new[] { config.Name, Path.GetFileName(saved) }, new[] { listed.Name, listed.FileName });

            Assert.True((bool)call("Import" + kind + "FromFile", new object[] { ParcId, Path.Combine(directory, listed.FileName), importFile, directory }));
            Assert.Equal(2, Convert.ToInt32(Database.Run("SOLIDPARCDB1", countSql, "%" + mark + "%")));

            if (exported != null)
            {
                string exportFile = Path.Combine(directory, "export.csv");
                Assert.True((bool)call("Export" + kind + "FromConfig", new object[] { ParcId, listed, exportFile, exported }));
                Assert.Equal(2, File.ReadAllLines(exportFile).Count(line => line.Length > 0));
            }

            Assert.True((bool)call("DeleteImport" + kind + "ConfigurationFile", new object[] { listed.FileName, directory }));
            Assert.Empty((IList)call("GetAllImportExport" + kind + "ConfigurationFile", new object[] { directory }));
        }

        /// <summary>A folder of its own for a test's files, and the test's mark.</summary>
        private static string Folder(string name, out string mark)
        {
            mark = Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();
            string directory = Path.Combine(Path.GetTempPath(), "ImportExportServiceTests", name + mark);
            Directory.CreateDirectory(directory);
            return directory;
        }

        [Fact]
        public void FixedWidthTireNumbersKeepTheTextAfterAnInnerSpace()
        {
            string mark, directory = Folder("FixedTire", out mark), importFile = Path.Combine(directory, "import.txt");
            TireImportExport config = Config(new TireImportExport(), 3, 1, 19);
            config.Separator = 0; // fixed width: description and number, 12 characters each
            config.ColumnsConfigurationList.ForEach(column => { column.IsDataFixLentgh = true; column.FieldSize = 12; });
            File.WriteAllLines(importFile, new[] { "1", "2" }.Select(n => ("Tire " + n).PadRight(12) + ("N" + n + " " + mark).PadRight(12)));

            Assert.True(Host.Client<IImportExportService>("ImportExportService").ImportTireFromConfig(ParcId, config, importFile, directory));
            Assert.Equal(2, Convert.ToInt32(Database.Run("SOLIDPARCDB1", "SELECT COUNT(*) FROM F_Tire WHERE Number IN (@p0, @p1)", "N1" + mark, "N2" + mark)));
        }

        [Fact]
        public void AnArticleLineThatDoesNotReadIsReportedAndTheLinesAfterItAreImported()
        {
            string mark, directory = Folder("BadArticle", out mark), importFile = Path.Combine(directory, "import.csv");
            // description, reference, stock quantity
            File.WriteAllLines(importFile, new[] { "Article A;A" + mark + ";many", "Article B;B" + mark + ";3", "Article C;C" + mark + ";4" });

            Assert.False(Host.Client<IImportExportService>("ImportExportService").ImportArticleFromConfig(ParcId, Config(new ArticleImportExport(), 4, 1, 2, 9), importFile, directory));
            Assert.Equal(2, Convert.ToInt32(Database.Run("SOLIDPARCDB1", "SELECT COUNT(*) FROM F_Article WHERE Reference LIKE @p0", "%" + mark)));
            Assert.True(File.Exists(Path.Combine(directory, ArticleImportExport.ERROR_FILE_PATH)));
        }

        [Fact]
        public void OtherEquipmentNamedTwiceInAFileIsStoredOnceAndALineWithoutItsFilterColumnIsDropped()
        {
            string mark, directory = Folder("TwiceOther", out mark), importFile = Path.Combine(directory, "import.csv");
            OtherEquipmentImportExport config = Config(new OtherEquipmentImportExport(), 8, 1, 7);
            config.OrderFilter = "2";
            File.WriteAllLines(importFile, new[] { "A" + mark + ";Other", "a" + mark.ToLower() + ";Other", "B" + mark, "C" + mark + ";Other" });

            Assert.False(Host.Client<IImportExportService>("ImportExportService").ImportOtherEquipmentFromConfig(ParcId, config, importFile, directory));
            Assert.Equal(2, Convert.ToInt32(Database.Run("SOLIDPARCDB1", "SELECT COUNT(*) FROM F_OtherEquipment WHERE UPPER(Name) LIKE @p0", "%" + mark)));
        }

        [Fact]
        public void FixedWidthTowsAreCutColumnAfterColumn()
        {
            string mark, directory = Folder("FixedTow", out mark), importFile = Path.Combine(directory, "import.txt");
            // code, registration and description, of 6, 10 and 8 characters
            TowImportExport config = Config(new TowImportExport(), 7, 1, 2, 7);
            config.Separator = 0;
            int[] sizes = { 6, 10, 8 };
            config.ColumnsConfigurationList.ForEach(column => column.FieldSize = sizes[column.ColumnIndex - 1]);
            File.WriteAllLines(importFile, new[] { "1", "2" }.Select(n => ("C" + n).PadRight(6) + ("W" + mark + n).PadRight(10) + ("Tow" + n).PadRight(8)));

            Assert.True(Host.Client<IImportExportService>("ImportExportService").ImportTowFromConfig(ParcId, config, importFile, directory));
            Assert.Equal("C1 Tow1, C2 Tow2", Database.Run("SOLIDPARCDB1", "SELECT string_agg(Code || ' ' || Description, ', ' ORDER BY Code) FROM F_Tow WHERE VRN IN (@p0, @p1)", "W" + mark + "1", "W" + mark + "2"));
        }

        [Fact]
        public void FixedWidthOdometersAreReadFromLinesAsLongAsTheirColumns()
        {
            string mark, directory = Folder("FixedOdometer", out mark), importFile = Path.Combine(directory, "import.txt");
            ISolidClientWebService client = Host.Client<ISolidClientWebService>("SolidClientWebService");
            foreach (string n in new[] { "1", "2" })
                client.CreateTow(Database.CustomerId, "O" + mark + n, "O" + n, "P-O" + mark + n);
            // registration, date and odometer, of 8, 10 and 6 characters from characters 0, 8 and 18
            OdometerImportExport config = Config(new OdometerImportExport(), 12, 1, 2, 3);
            config.Separator = 0;
            int[] starts = { 0, 8, 18 }, sizes = { 8, 10, 6 };
            config.ColumnsConfigurationList.ForEach(column => { column.FirstCharacterIndex = starts[column.ColumnIndex - 1]; column.FieldSize = sizes[column.ColumnIndex - 1]; });
            File.WriteAllLines(importFile, new[] { "1", "2" }.Select(n => "O" + mark + n + "2024-05-01" + n + "00500"));

            Assert.True(Host.Client<IImportExportService>("ImportExportService").ImportOdometeurFromConfig(ParcId, config, importFile, directory));
            Assert.Equal(2, Convert.ToInt32(Database.Run("SOLIDPARCDB1", "SELECT COUNT(*) FROM F_Tow WHERE VRN IN (@p0, @p1) AND OdometerKm IN (100500, 200500)", "O" + mark + "1", "O" + mark + "2")));
        }

        [Fact]
        public void ATowFileWithAFreeFieldColumnNamedByItsTargetIsImportedToItsEnd()
        {
            string mark, directory = Folder("FreeFieldTow", out mark), importFile = Path.Combine(directory, "import.csv");
            // code, registration, description, and a column that clears the tow's topology
            TowImportExport config = Config(new TowImportExport(), 7, 1, 2, 7, 0);
            ImportExportColumnConfig freeField = config.ColumnsConfigurationList[3];
            freeField.TargetType = SL_Tools.Enums.ETransportPropertieType.FreeField;
            freeField.TargetField = freeField.FreeFieldCode = "Topologie";
            freeField.FreeFieldType = SL_Tools.Enums.EFreeFieldTrp.Delete;
            File.WriteAllLines(importFile, new[] { "C1;F" + mark + "1;Tow;x", "C2;F" + mark + "2;Tow;x" });

            Assert.True(Host.Client<IImportExportService>("ImportExportService").ImportTowFromConfig(ParcId, config, importFile, directory));
            Assert.Equal(2, Convert.ToInt32(Database.Run("SOLIDPARCDB1", "SELECT COUNT(*) FROM F_Tow WHERE VRN IN (@p0, @p1)", "F" + mark + "1", "F" + mark + "2")));
        }

        [Fact]
        public void ATowUpdatedByAnImportKeepsTheIdsOfItsTypologyCardAndFinancingWhenNoneCarriesTheNamesOfTheFile()
        {
            string mark, directory = Folder("TowUpdate", out mark), importFile = Path.Combine(directory, "import.csv");
            IImportExportService service = Host.Client<IImportExportService>("ImportExportService");
            // code, registration, typology, card brand, model and owner, financing third party
            TowImportExport config = Config(new TowImportExport(), 7, 1, 2, 39, 32, 33, 55, 77);
            File.WriteAllLines(importFile, new[] { "C1;U" + mark + ";Typo;Brand;Model;Owner;Lender" });
            Assert.True(service.ImportTowFromConfig(ParcId, config, importFile, directory));
            Database.Run("SOLIDPARCDB1", "UPDATE F_Tow SET ID_SubFamily = 's' WHERE VRN = @p0", "U" + mark);
            Database.Run("SOLIDPARCDB1", "UPDATE F_GrayCard SET ID_Brand = 'b', ID_EquipmentModel = 'm', ID_Third = 't' WHERE PK_FGC = (SELECT ID_GrayCard FROM F_Tow WHERE VRN = @p0)", "U" + mark);
            Database.Run("SOLIDPARCDB1", "UPDATE F_Financing SET ID_Third = 'f' WHERE PK_FF = (SELECT ID_Financing FROM F_Tow WHERE VRN = @p0)", "U" + mark);
            // line update, set in the saved configuration
            string saved = service.SaveImportTowConfigurationFile(config, directory, string.Empty);
            File.WriteAllText(saved, File.ReadAllText(saved).Replace("<LineUpdate>false</LineUpdate>", "<LineUpdate>true</LineUpdate>"));

            Assert.True(service.ImportTowFromFile(ParcId, saved, importFile, directory));
            Assert.Equal("s b m t f", Database.Run("SOLIDPARCDB1", "SELECT t.ID_SubFamily || ' ' || g.ID_Brand || ' ' || g.ID_EquipmentModel || ' ' || g.ID_Third || ' ' || f.ID_Third FROM F_Tow t JOIN F_GrayCard g ON g.PK_FGC = t.ID_GrayCard JOIN F_Financing f ON f.PK_FF = t.ID_Financing WHERE t.VRN = @p0", "U" + mark));
        }

        [Fact]
        public void TowLinesWhoseCardGroupOrFinancingCannotBeReadAreReportedAndTheOthersImported()
        {
            string mark, directory = Folder("UnreadTow", out mark), importFile = Path.Combine(directory, "import.csv");
            IImportExportService service = Host.Client<IImportExportService>("ImportExportService");
            // code, registration, card PTAC, purchase price: a letter in the PTAC, a currency in the price
            File.WriteAllLines(importFile, new[] { "C1;R" + mark + "1;35OO;100", "C2;R" + mark + "2;3500;1500EUR", "C3;R" + mark + "3;3500;1500" });
            Assert.False(service.ImportTowFromConfig(ParcId, Config(new TowImportExport(), 7, 1, 2, 43, 65), importFile, directory));
            // the activity group's column at no position: the group cannot be read
            TowImportExport group = Config(new TowImportExport(), 7, 1, 2, 41, 65);
            group.ColumnsConfigurationList[2].ColumnIndex = 0;
            File.WriteAllLines(importFile, new[] { "C4;R" + mark + "4;x;100" });
            Assert.False(service.ImportTowFromConfig(ParcId, group, importFile, directory));

            Assert.Equal("R" + mark + "3", Database.Run("SOLIDPARCDB1", "SELECT string_agg(VRN, ',') FROM F_Tow WHERE VRN LIKE @p0", "R" + mark + "%"));
        }

        [Fact]
        public void ADecimalColumnIsReadWithADotOrACommaIntoTheTowOfItsLine()
        {
            string mark, directory = Folder("DecimalTow", out mark), importFile = Path.Combine(directory, "import.csv");
            // code, registration, inside height as a decimal column, missing from the last line
            TowImportExport config = Config(new TowImportExport(), 7, 1, 2, 0);
            config.ColumnsConfigurationList[2].TargetType = SL_Tools.Enums.ETransportPropertieType.Floating;
            config.ColumnsConfigurationList[2].TargetField = "InsideHeight";
            File.WriteAllLines(importFile, new[] { "C1;H" + mark + "1;2.5", "C2;H" + mark + "2;1,75", "C3;H" + mark + "3" });

            Assert.True(Host.Client<IImportExportService>("ImportExportService").ImportTowFromConfig(ParcId, config, importFile, directory));
            Assert.Equal("2.5 1.75 0", Database.Run("SOLIDPARCDB1", "SELECT string_agg(InsideHeight::text, ' ' ORDER BY VRN) FROM F_Tow WHERE VRN LIKE @p0", "H" + mark + "%"));
        }

        [Fact]
        public void AnExistingTowImportedWithoutLineUpdateIsReportedAndLeftAsItIs()
        {
            string mark, directory = Folder("KeptTow", out mark), importFile = Path.Combine(directory, "import.csv");
            Host.Client<ISolidClientWebService>("SolidClientWebService").CreateTow(Database.CustomerId, "K" + mark, "K1", "P-K" + mark);
            File.WriteAllLines(importFile, new[] { "C9;K" + mark + ";Tow" });

            Assert.False(Host.Client<IImportExportService>("ImportExportService").ImportTowFromConfig(ParcId, Config(new TowImportExport(), 7, 1, 2, 7), importFile, directory));
            // neither a card nor a financing is added to it
            Assert.Equal(string.Empty, Database.Run("SOLIDPARCDB1", "SELECT coalesce(ID_GrayCard, '') || coalesce(ID_Financing, '') FROM F_Tow WHERE VRN = @p0", "K" + mark));
        }

        [Fact]
        public void ATowFileWithADeleteFreeFieldColumnAimedAtAKeyIsImportedToItsEnd()
        {
            string mark, directory = Folder("KeyFreeFieldTow", out mark), importFile = Path.Combine(directory, "import.csv");
            // code, registration, description, and a column that clears the tow's topology, aimed at its key
            TowImportExport config = Config(new TowImportExport(), 7, 1, 2, 7, 0);
            ImportExportColumnConfig freeField = config.ColumnsConfigurationList[3];
            freeField.TargetType = SL_Tools.Enums.ETransportPropertieType.FreeField;
            freeField.TargetField = "1";
            freeField.FreeFieldCode = "Topologie";
            freeField.FreeFieldType = SL_Tools.Enums.EFreeFieldTrp.Delete;
            File.WriteAllLines(importFile, new[] { "C1;Y" + mark + "1;Tow;x", "C2;Y" + mark + "2;Tow;x" });

            Assert.True(Host.Client<IImportExportService>("ImportExportService").ImportTowFromConfig(ParcId, config, importFile, directory));
            Assert.Equal(2, Convert.ToInt32(Database.Run("SOLIDPARCDB1", "SELECT COUNT(*) FROM F_Tow WHERE VRN IN (@p0, @p1)", "Y" + mark + "1", "Y" + mark + "2")));
        }

        [Fact]
        public void AnEditableFreeFieldColumnOfATowFileStoresItsValueForEachTow()
        {
            string mark, directory = Folder("EditableFreeFieldTow", out mark), importFile = Path.Combine(directory, "import.csv");
            Database.Run("SOLIDPARCDB1", "INSERT INTO P_FreeField (PK_PF, Code, Label) SELECT @p0, 'Topologie', 'Topologie' WHERE NOT EXISTS (SELECT 1 FROM P_FreeField WHERE Code = 'Topologie')", Guid.NewGuid().ToString());
            // code, registration, description, and a column that writes the value SF into the tow's topology free field
            TowImportExport config = Config(new TowImportExport(), 7, 1, 2, 7, 0);
            ImportExportColumnConfig freeField = config.ColumnsConfigurationList[3];
            freeField.TargetType = SL_Tools.Enums.ETransportPropertieType.FreeField;
            freeField.TargetField = freeField.FreeFieldCode = "Topologie";
            freeField.FreeFieldType = SL_Tools.Enums.EFreeFieldTrp.Editable;
            freeField.FreeFieldValue = "SF";
            File.WriteAllLines(importFile, new[] { "C1;Z" + mark + "1;Tow;x", "C2;Z" + mark + "2;Tow;x" });

            Assert.True(Host.Client<IImportExportService>("ImportExportService").ImportTowFromConfig(ParcId, config, importFile, directory));
            Assert.Equal("SF SF", Database.Run("SOLIDPARCDB1", "SELECT string_agg(r.DataText, ' ') FROM R_FreeField r JOIN F_Tow t ON t.PK_FT = r.ID_Material WHERE t.VRN IN (@p0, @p1)", "Z" + mark + "1", "Z" + mark + "2"));
        }

        [Fact]
        public void TowsAreExportedInTheOrderOfTheColumnsWithTheirEmptyFieldsSecondsAndScaledNumbers()
        {
            string directory = Path.Combine(Path.GetTempPath(), "ImportExportServiceTests", "Export" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);
            string exportFile = Path.Combine(directory, "export.csv");
            // listed out of their order: description (2nd), code (1st), odometer x100 (3rd), entry date (4th)
            TowImportExport config = Config(new TowImportExport(), 7, 7, 1, 5, 20);
            config.ColumnsConfigurationList[0].ColumnIndex = 2;
            config.ColumnsConfigurationList[1].ColumnIndex = 1;
            config.ColumnsConfigurationList[2].FieldFormat = (int)EFormatString.Intx100Format;
            config.ColumnsConfigurationList[3].FieldFormat = (int)EFormatString.YearMonthDayFormat2;
            List<ITow> tows = new List<ITow> {
                new ITow { Code = "C1", Description = "D1", OdometerKm = 12, EntryDate = new DateTime(2024, 5, 14, 10, 20, 30) },
                new ITow { Code = "C2", Description = null, OdometerKm = 7, EntryDate = new DateTime(2024, 5, 15, 8, 9, 10) } };

            Assert.True(Host.Client<IImportExportService>("ImportExportService").ExportTowFromConfig(ParcId, config, exportFile, tows));

            Assert.Equal(new[] { "C1;D1;1200;2024-05-14 10:20:30+00:00", "C2;;700;2024-05-15 08:09:10+00:00" }, File.ReadAllLines(exportFile));
        }

        [Fact]
        public void ConfigurationFilesAreReadBackWithTheirKindAndColumnsAndWageConfigurationsAreSavedListedAndDeleted()
        {
            IImportExportService service = Host.Client<IImportExportService>("ImportExportService");
            string directory = Path.Combine(Path.GetTempPath(), "ImportExportServiceTests", "Files" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(directory);

            string tire = service.SaveImportTireConfigurationFile(Config(new TireImportExport(), 3, 1, 19, 18), directory, string.Empty);
            TireImportExport read = Assert.IsType<TireImportExport>(service.GetImportExportFile(tire, true));
            Assert.Equal(3, read.ColumnsConfigurationList.Count);
            Assert.Equal(3, service.GetIFkImportExportBase1(tire).ColumnsConfigurationList.Count);
            Assert.Equal(3, service.GetIFkImportExportBase(read).ColumnsConfigurationList.Count);
            string hitching = service.SaveImportAssociatedMaterialConfigurationFile(Config(new AssociatedMaterialImportExport(), 10, 1, 2, 3), directory, string.Empty);
            Assert.Equal(3, Assert.IsType<AssociatedMaterialImportExport>(service.GetImportExportFile(hitching, true)).ColumnsConfigurationList.Count);

            SolidWageImportExport wage = Config(new SolidWageImportExport(), 9, 1, 2);
            wage.Name = "Wage";
            service.SaveImportSolidWageConfigurationFile(wage, directory, string.Empty);
            SolidWageImportExport listed = Assert.Single(service.GetAllImportExportSolidWageConfigurationFile(directory));
            Assert.Equal("Wage", listed.Name);
            Assert.Equal(2, listed.ColumnsConfigurationList.Count);
            Assert.True(service.DeleteImportSolidWageConfigurationFile(listed.FileName, directory));
            Assert.Empty(service.GetAllImportExportSolidWageConfigurationFile(directory));
        }

        [Fact]
        public void AFuelLineTakesTheVehicleItsCardServedOnTheDayOfTheLine()
        {
            string mark, directory = Folder("FuelCard", out mark), importFile = Path.Combine(directory, "import.csv");
            ISolidClientWebService client = Host.Client<ISolidClientWebService>("SolidClientWebService");
            List<string> vehicles = new[] { "1", "2" }.Select(n => client.CreateVehicle(Database.CustomerId, "F-" + mark + n, "F" + n, "P-F" + mark + n)).ToList();
            string card = new Random().Next(100000000, 999999999).ToString();
            // one card number: the first vehicle's until March, the second one's from April on
            Database.Run("SOLIDPARCDB1", "INSERT INTO F_AccreditedCard (PK_AC, ID_Material, Number, ValidityBegin, ValidityEnd, DieselService) VALUES (@p0, @p1, @p2, @p3, @p4, true)",
                Guid.NewGuid().ToString(), vehicles[0], card, new DateTime(2024, 1, 1), new DateTime(2024, 3, 31));
            Database.Run("SOLIDPARCDB1", "INSERT INTO F_AccreditedCard (PK_AC, ID_Material, Number, ValidityBegin, DieselService) VALUES (@p0, @p1, @p2, @p3, true)",
                Guid.NewGuid().ToString(), vehicles[1], card, new DateTime(2024, 4, 1));
            // vehicle card, taking time, volume
            File.WriteAllLines(importFile, new[] { card + ";2024-02-10T10:00:00;51", card + ";2024-05-10T10:00:00;52" });

            Assert.True(Host.Client<IImportExportService>("ImportExportService").ImportFuelLineFromConfig(ParcId, Config(new FuelLineImportExport(), 2, 2, 7, 6), importFile, directory));
            Assert.Equal(vehicles, new[] { 51, 52 }.Select(volume => (string)Database.Run("SOLIDPARCDB1", "SELECT ID_Vehicle FROM R_FuelLine WHERE ID_Vehicle IN (@p0, @p1) AND Volume = @p2", vehicles[0], vehicles[1], volume)));
        }

        [Fact]
        public void KeyBoxLinesImportedAgainAreReportedAndNotStoredTwice()
        {
            string mark, directory = Folder("KeyBox", out mark), importFile = Path.Combine(directory, "import.csv");
            IImportExportService service = Host.Client<IImportExportService>("ImportExportService");
            Host.Client<ISolidClientWebService>("SolidClientWebService").CreateVehicle(Database.CustomerId, "K" + mark, "K1", "P-K" + mark);
            // registration, taking time, volume, source (4: key box)
            File.WriteAllLines(importFile, new[] { "K" + mark + ";2024-05-01T08:00:00;50;4", "K" + mark + ";2024-05-01T09:00:00;60;4" });
            FuelLineImportExport config = Config(new FuelLineImportExport(), 2, 23, 7, 6, 33);

            Assert.True(service.ImportFuelLineFromConfig(ParcId, config, importFile, directory));
            Assert.False(service.ImportFuelLineFromConfig(ParcId, config, importFile, directory));
            Assert.Equal(2, Convert.ToInt32(Database.Run("SOLIDPARCDB1", "SELECT COUNT(*) FROM R_FuelLine WHERE VRN = @p0", "K" + mark)));
        }

        [Fact]
        public void ExternalCardAndKeyBoxLinesAreInvoicedAtTheirLocalTakingTime()
        {
            string mark, directory = Folder("FuelInvoice", out mark), importFile = Path.Combine(directory, "import.csv");
            ISolidClientWebService client = Host.Client<ISolidClientWebService>("SolidClientWebService");
            client.CreateVehicle(Database.CustomerId, "E" + mark, "E1", "P-E" + mark);
            client.CreateVehicle(Database.CustomerId, "K" + mark, "K1", "P-K" + mark);
            // registration, taking time, volume, source (3: external card, 4: key box), read two hours behind the fleet's time
            File.WriteAllLines(importFile, new[] { "E" + mark + ";2024-05-01T10:00:00;50;3", "K" + mark + ";2024-05-01T10:00:00;60;4" });
            Database.Run("SOLIDPARCDB1", "UPDATE P_ParamParcDB SET GMTTime = 2");
            try
            {
                Assert.True(Host.Client<IImportExportService>("ImportExportService").ImportFuelLineFromConfig(ParcId, Config(new FuelLineImportExport(), 2, 23, 7, 6, 33), importFile, directory));
            }
            finally
            {
                Database.Run("SOLIDPARCDB1", "UPDATE P_ParamParcDB SET GMTTime = 0");
            }
            Assert.Equal(2, Convert.ToInt32(Database.Run("SOLIDPARCDB1", "SELECT COUNT(*) FROM R_FuelLine WHERE VRN IN (@p0, @p1) AND TakingTime = @p2 AND InvoiceTime = @p2", "E" + mark, "K" + mark, new DateTime(2024, 5, 1, 12, 0, 0))));
        }

        [Fact]
        public void AKeyBoxLineMergedIntoTheStoredOneKeepsThePersonOfItsDriverCard()
        {
            string mark, directory = Folder("KeyBoxDriver", out mark), importFile = Path.Combine(directory, "import.csv");
            ISolidClientWebService client = Host.Client<ISolidClientWebService>("SolidClientWebService");
            client.CreateVehicle(Database.CustomerId, "D" + mark, "D1", "P-D" + mark);
            string person = client.CreatePerson(Database.CustomerId, "Driver", mark, "SN" + mark);
            string card = new Random().Next(100000000, 999999999).ToString();
            Database.Run("SOLIDPARCDB1", "INSERT INTO F_AccreditedCard (PK_AC, ID_Person, Number, ValidityBegin, DieselService) VALUES (@p0, @p1, @p2, @p3, true)",
                Guid.NewGuid().ToString(), person, card, new DateTime(2024, 1, 1));
            IImportExportService service = Host.Client<IImportExportService>("ImportExportService");
            // registration, taking time, volume, source (4: key box), driver card; the later line is merged into the stored one
            FuelLineImportExport config = Config(new FuelLineImportExport(), 2, 23, 7, 6, 33, 3);
            foreach (string hour in new[] { "08", "09" })
            {
                File.WriteAllText(importFile, "D" + mark + ";2024-05-01T" + hour + ":00:00;20;4;" + card);
                Assert.True(service.ImportFuelLineFromConfig(ParcId, config, importFile, directory));
            }
            Assert.Equal(person + " 40", Database.Run("SOLIDPARCDB1", "SELECT ID_F_Person || ' ' || Volume FROM R_FuelLine WHERE VRN = @p0", "D" + mark));
        }

        [Fact]
        public void AFuelLineImportedWithLineUpdateIsSavedOverTheStoredOneAndKeepsItsId()
        {
            string mark, directory = Folder("FuelUpdate", out mark), importFile = Path.Combine(directory, "import.csv");
            string vehicle = Host.Client<ISolidClientWebService>("SolidClientWebService").CreateVehicle(Database.CustomerId, "L" + mark, "L1", "P-L" + mark);
            string stored = Guid.NewGuid().ToString();
            Database.Run("SOLIDPARCDB1", "INSERT INTO R_FuelLine (PK_RFL, VRN, ID_Vehicle, TakingTime, Volume, InputTypeSource) VALUES (@p0, @p1, @p2, @p3, 30, 0)", stored, "L" + mark, vehicle, new DateTime(2024, 5, 1, 8, 0, 0));
            // registration, taking time, volume: the first line is the stored one read again
            File.WriteAllLines(importFile, new[] { "L" + mark + ";2024-05-01T08:00:00;35", "L" + mark + ";2024-05-02T08:00:00;20" });
            // line update travels in a configuration file, not in a configuration sent over the service
            FkImportExportBase config = Config(new FkImportExportBase(), 2, 23, 7, 6);
            config.LineUpdate = true;
            SL_Tools.XML.XMLManagerTool.WriteXML(Path.Combine(directory, "config.xml"), config, typeof(FkImportExportBase));

            Assert.True(Host.Client<IImportExportService>("ImportExportService").ImportFuelLineFromFile(ParcId, Path.Combine(directory, "config.xml"), importFile, directory));
            Assert.Equal(stored + " 35", Database.Run("SOLIDPARCDB1", "SELECT string_agg(PK_RFL || ' ' || Volume, ', ') FROM R_FuelLine WHERE ID_Vehicle = @p0 AND TakingTime = @p1", vehicle, new DateTime(2024, 5, 1, 8, 0, 0)));
        }

        [Fact]
        public void FuelLinesOfAnUnknownProductAreImportedWhenTheFilterColumnIsZero()
        {
            string mark, directory = Folder("FuelFilterZero", out mark), importFile = Path.Combine(directory, "import.csv");
            Host.Client<ISolidClientWebService>("SolidClientWebService").CreateVehicle(Database.CustomerId, "Z" + mark, "Z1", "P-Z" + mark);
            // registration, taking time, volume, product code (9: none the fleet knows)
            File.WriteAllLines(importFile, new[] { "Z" + mark + ";2024-05-01T08:00:00;40;9", "Z" + mark + ";2024-05-02T08:00:00;41;9" });
            // the filter column travels in a configuration file, not in a configuration sent over the service
            FkImportExportBase config = Config(new FkImportExportBase(), 2, 23, 7, 6, 4);
            config.OrderFilter = "0";
            SL_Tools.XML.XMLManagerTool.WriteXML(Path.Combine(directory, "config.xml"), config, typeof(FkImportExportBase));

            Assert.True(Host.Client<IImportExportService>("ImportExportService").ImportFuelLineFromFile(ParcId, Path.Combine(directory, "config.xml"), importFile, directory));
            Assert.Equal(2, Convert.ToInt32(Database.Run("SOLIDPARCDB1", "SELECT COUNT(*) FROM R_FuelLine WHERE VRN = @p0", "Z" + mark)));
        }

        [Fact]
        public void AVehicleUpdatedByAnImportKeepsItsSubfamilyAndUnitWhenNoneCarriesTheLabelsOfTheFile()
        {
            string mark, directory = Folder("VehicleUpdate", out mark), importFile = Path.Combine(directory, "import.csv");
            Host.Client<ISolidClientWebService>("SolidClientWebService").CreateVehicle(Database.CustomerId, "U" + mark, "U1", "P-U" + mark);
            // registration, subfamily, unit
            File.WriteAllLines(importFile, new[] { "U" + mark + ";Porteur" + mark + ";Benne" + mark });
            VehicleImportExport config = Config(new VehicleImportExport(), 14, 43, 24, 25);
            config.LineUpdate = true;

            Assert.True(Host.Client<IImportExportService>("ImportExportService").ImportVehicleFromConfig(ParcId, config, importFile, directory));
            Assert.Equal("- -", Database.Run("SOLIDPARCDB1", "SELECT COALESCE(p.ID_SubFamily, '-') || ' ' || COALESCE(p.ID_Unit, '-') FROM F_Vehicle v JOIN F_VehicleParc p ON p.PK_FV = v.PK_FV WHERE v.VRN = @p0", "U" + mark));
        }

        [Fact]
        public void VehiclesWithAUnitAreImportedIntoAFleetThatHasNoUnits()
        {
            string mark, directory = Folder("VehicleUnit", out mark), importFile = Path.Combine(directory, "import.csv");
            // registration, unit
            File.WriteAllLines(importFile, new[] { "A" + mark + ";Benne", "B" + mark + ";Benne" });

            Assert.True(Host.Client<IImportExportService>("ImportExportService").ImportVehicleFromConfig(ParcId, Config(new VehicleImportExport(), 14, 43, 25), importFile, directory));
            Assert.Equal(2, Convert.ToInt32(Database.Run("SOLIDPARCDB1", "SELECT COUNT(*) FROM F_Vehicle WHERE VRN LIKE @p0", "%" + mark)));
        }

        [Fact]
        public void AnExistingVehicleImportedWithoutLineUpdateIsReportedAndLeftAsItIs()
        {
            string mark, directory = Folder("KeptVehicle", out mark), importFile = Path.Combine(directory, "import.csv");
            Host.Client<ISolidClientWebService>("SolidClientWebService").CreateVehicle(Database.CustomerId, "K" + mark, "K1", "P-K" + mark);
            // registration, code
            File.WriteAllLines(importFile, new[] { "K" + mark + ";K9" });

            Assert.False(Host.Client<IImportExportService>("ImportExportService").ImportVehicleFromConfig(ParcId, Config(new VehicleImportExport(), 14, 43, 44), importFile, directory));
            // neither a card nor a financing is added to it
            Assert.Equal(string.Empty, Database.Run("SOLIDPARCDB1", "SELECT coalesce(p.ID_GrayCard, '') || coalesce(p.ID_Financing, '') FROM F_Vehicle v JOIN F_VehicleParc p ON p.PK_FV = v.PK_FV WHERE v.VRN = @p0", "K" + mark));
        }

        [Fact]
        public void KilometresOfMaterialsTheFleetLacksAreSavedOnTheVehiclesTheImportCreatesOncePerMaterial()
        {
            string mark, directory = Folder("KilometerCreate", out mark), importFile = Path.Combine(directory, "import.csv");
            // material, begin and end dates, start and finish kilometres; the first material twice
            File.WriteAllLines(importFile, new[] { "N" + mark + "1;2024-04-01;2024-04-30;500;900", "N" + mark + "2;2024-04-01;2024-04-30;700;800", "N" + mark + "1;2024-05-01;2024-05-31;900;1300" });
            KilometerImportExport config = Config(new KilometerImportExport(), 11, 1, 2, 3, 4, 5);
            config.EnableAutomaticCreationOfMaterial = true;

            Assert.True(Host.Client<IImportExportService>("ImportExportService").ImportKilometerFromConfig(ParcId, config, importFile, directory));
            Assert.Equal("2 3", Database.Run("SOLIDPARCDB1", "SELECT (SELECT COUNT(*) FROM F_Vehicle WHERE VRN LIKE @p0) || ' ' || (SELECT COUNT(*) FROM R_PeriodKilometerData k JOIN F_Vehicle v ON v.PK_FV = k.ID_Material WHERE v.VRN LIKE @p0)", "N" + mark + "%"));
        }

        [Fact]
        public void AStoredFuelLineThatAnImportLinksToItsVehicleGivesTheVehicleItsOdometerWhenTheSettingAsksIt()
        {
            string mark, directory = Folder("FuelOdometer", out mark), importFile = Path.Combine(directory, "import.csv");
            string vehicle = Host.Client<ISolidClientWebService>("SolidClientWebService").CreateVehicle(Database.CustomerId, "O" + mark, "O" + mark, "P-O" + mark);
            Database.Run("SOLIDPARCDB1", "INSERT INTO R_FuelLine (PK_RFL, VRN, TakingTime, OdometerValue, Volume, InputTypeSource) VALUES (@p0, @p1, @p2, 15000, 30, 1)", Guid.NewGuid().ToString(), "O" + mark, new DateTime(2024, 6, 1, 8, 0, 0));
            File.WriteAllText(importFile, string.Empty);

            IFuelLine.FuelLineUpdateVehicleOdometer = true;
            try
            {
                Host.Client<IImportExportService>("ImportExportService").ImportFuelLineFromConfig(ParcId, Config(new FuelLineImportExport(), 2, 23, 7, 6, 5, 22, 17), importFile, directory);
            }
            finally
            {
                IFuelLine.FuelLineUpdateVehicleOdometer = false;
            }
            Assert.Equal(vehicle + " 15000", Database.Run("SOLIDPARCDB1", "SELECT f.ID_Vehicle || ' ' || v.OdometerKm FROM R_FuelLine f JOIN F_Vehicle v ON v.PK_FV = f.ID_Vehicle WHERE f.VRN = @p0", "O" + mark));
        }

        [Fact]
        public void GateLinesAreSavedAgainAndTheReplayAnswersTrue()
        {
            Database.Run("SOLIDPARCDB1", "INSERT INTO R_GateLine (PK_RGL, VRN, ExitDate, Amount) VALUES (@p0, @p1, @p2, @p3)", Guid.NewGuid().ToString(), "G1", new DateTime(2024, 5, 1), 12.5);

            Assert.True(Host.Client<IImportExportService>("ImportExportService").ImportGate(ParcId));
        }

        [Fact]
        public void QueuedCardFileKeepsItsNameAndTheDownloadDateItGives()
        {
            // a card file's name: card number and 3 characters, then the download's yyMMddHHmm
            string name = "F1234567890123" + Guid.NewGuid().ToString("N").Substring(0, 3).ToUpper() + "2405141230.C1B";

            Assert.True(Host.Client<IImportExportService>("ImportExportService").InsertFile1B_1C(Database.CustomerId, name, CardDecodingTests.DriverCard(false), "host", "user-1", ""));

            Assert.Equal(name, Database.Run("SOLIDTMP1", "SELECT OriginalPath FROM T_Acquisition WHERE FileName = @p0", name));
            Assert.Equal(new DateTime(2024, 5, 14, 12, 30, 0), Database.Run("SOLIDTMP1", "SELECT ReadingDate FROM T_Acquisition WHERE FileName = @p0", name));
        }
    }
}
