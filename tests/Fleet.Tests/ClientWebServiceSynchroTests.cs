using System;
using System.Collections.Generic;
using SolidClientWebServices;
using SolidClientWebServices.Object;
using SL_Tools.Enums;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>The client web service's synchronisation of data types, events and unavailabilities, over WCF.</summary>
    public class ClientWebServiceSynchroTests
    {
        private static ISolidClientWebService Client()
        {
            return Host.Client<ISolidClientWebService>("SolidClientWebService");
        }

        private static string Unique(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
        }

        [Fact]
        public void PersonFieldIsFoundWrittenAndReadBack()
        {
            ISolidClientWebService client = Client();
            string serial = Unique("SN");
            string id = client.CreatePerson(Database.CustomerId, "Durand", "Luc", serial);

            DataTypeFileInfo found = client.GetDataTypeID(Database.CustomerId, (int)ESSDataType.Person, serial, (int)ESSDataFieldPerson.SerialNumber);
            Assert.Equal(0, found.ReturnError);
            Assert.Equal(id, found.ValueStr);
            Assert.Equal(0, client.SetDataTypeFileInfo(Database.CustomerId, (int)ESSDataType.Person, (int)ESSDataFieldPerson.Telephone, id,
                                                       new DataTypeFileInfo { ValueStr = "0102030405" }, string.Empty));
            Assert.Equal("0102030405", client.GetDataTypeFileInfo(Database.CustomerId, (int)ESSDataType.Person, (int)ESSDataFieldPerson.Telephone, string.Empty, id).ValueStr);
            Assert.Contains(id, client.GetAllActiveDataTypeID(Database.CustomerId, (int)ESSDataType.Person));
        }

        [Fact]
        public void VehicleYesNoFreeFieldIsWrittenAndReadBackUnderItsCode()
        {
            ISolidClientWebService client = Client();
            string vrn = Unique("FF-");
            string vehicleId = client.CreateVehicle(Database.CustomerId, vrn, "V1", "P-" + vrn);
            string code = Unique("MT");
            Database.Run("SOLIDPARCDB1", "INSERT INTO P_FreeField (PK_PF, Code, Label) VALUES (@p0, @p1, 'Moyen technique')", Guid.NewGuid().ToString(), code);

            Assert.Equal(0, client.SetDataTypeFileInfo(Database.CustomerId, (int)ESSDataType.Vehicle, (int)ESSDataFieldVehicle.FFMoyenTechnique, vehicleId,
                                                       new DataTypeFileInfo { ValueBool = true }, code));
            Assert.True(client.GetDataTypeFileInfo(Database.CustomerId, (int)ESSDataType.Vehicle, (int)ESSDataFieldVehicle.FFMoyenTechnique, code, vehicleId).ValueBool);
        }

        [Fact]
        public void VehicleUnavailabilityEventIsSetListedAndRemoved()
        {
            ISolidClientWebService client = Client();
            string vrn = Unique("EV-");
            string vehicleId = client.CreateVehicle(Database.CustomerId, vrn, "V1", "P-" + vrn);
            DateTime begin = new DateTime(2024, 3, 4, 8, 0, 0);
            DataTypeEventInfo evt = new DataTypeEventInfo { DtBegin = begin, DtEnd = begin.AddHours(4) };

            string pk = client.SetDataTypeEventInfo(Database.CustomerId, (int)ESSDataType.Vehicle, (int)ESSDataFieldVehicle.Indisponibilities, vehicleId, evt, "GAR");
            Assert.False(string.IsNullOrEmpty(pk) || pk.StartsWith("error"), pk);
            List<DataTypeEventInfo> events = client.GetListDataTypeEventInfo(Database.CustomerId, (int)ESSDataType.Vehicle, (int)ESSDataFieldVehicle.Indisponibilities, "GAR", vehicleId, begin.Date);
            Assert.Contains(events, e => e.IdObject == pk && e.DtEnd == begin.AddHours(4) && e.Duration == 14400);

            client.RemoveTargetDataFromR_SynchroEvent(Database.CustomerId, (int)ESSDataType.Vehicle, vehicleId, pk, (byte)ESSSynchroEventType.Indisponibility,
                                                      (byte)ESSSynchroEventsDataType.Periode, begin, begin.AddHours(4), 14400);
            events = client.GetListDataTypeEventInfo(Database.CustomerId, (int)ESSDataType.Vehicle, (int)ESSDataFieldVehicle.Indisponibilities, "GAR", vehicleId, begin.Date);
            Assert.DoesNotContain(events ?? new List<DataTypeEventInfo>(), e => e.IdObject == pk);
        }

        [Fact]
        public void PersonUnavailabilityIsSetAndItsDayReadBack()
        {
            ISolidClientWebService client = Client();
            string id = client.CreatePerson(Database.CustomerId, "Petit", "Anne", Unique("SN"));
            DateTime day = new DateTime(2024, 5, 6);
            DateTime before = DateTime.Now.AddMinutes(-1);

            Assert.Equal(0, client.SetPersonsUnavailability(Database.CustomerId, new List<DataUPerson> {
                new DataUPerson { personDataTypeID = id, Day = day, DayPosition = (int)ESSSynchroEventsDataType.Morning, Duration = 0, Code = "CP" } }));
            Assert.Contains(client.GetAllDaysPersonUnavailabilityChanged(Database.CustomerId, before, id, day.AddDays(-1), day.AddDays(1), new List<string> { "CP" }),
                            u => u.Day == day && u.Code == "CP");
            DataUPerson read = client.GetDayPersonUnavailability(Database.CustomerId, id, day, (int)ESSSynchroEventsDataType.Morning);
            Assert.Equal("CP", read.Code);
            Assert.Equal(12600, read.Duration);
        }

        [Fact]
        public void MaterialUnavailabilityIsSetAndItsDayReadBack()
        {
            ISolidClientWebService client = Client();
            string vrn = Unique("MU-");
            string vehicleId = client.CreateVehicle(Database.CustomerId, vrn, "V2", "P-" + vrn);
            DateTime day = new DateTime(2024, 6, 3);
            DateTime before = DateTime.Now.AddMinutes(-1);

            Assert.Equal(0, client.SetMaterialsUnavailability(Database.CustomerId, new List<DataUMaterial> {
                new DataUMaterial { MaterialDataTypeID = vehicleId, MaterialModel = (byte)EMaterialModel.Motor, Day = day,
                                    DayPosition = (int)ESSSynchroEventsDataType.Afternoon, CodeUnavailability = "GAR" } }));
            Assert.Contains(client.GetAllDaysMaterialUnavailabilityChanged(Database.CustomerId, before, vehicleId, day.AddDays(-1), day.AddDays(1), new List<string> { "GAR" }),
                            u => u.Day == day && u.CodeUnavailability == "GAR");
            Assert.Empty(client.GetAllDaysMaterialUnavailabilityChanged(Database.CustomerId, before, vehicleId, day.AddDays(-1), day.AddDays(1), new List<string> { "CP" }));
            DataUMaterial read = client.GetDayMaterialUnavailability(Database.CustomerId, vehicleId, (byte)EMaterialModel.Motor, day, (int)ESSSynchroEventsDataType.Afternoon);
            Assert.Equal("GAR", read.CodeUnavailability);
        }
    
        [Fact]
        public void UnavailabilityCodesUnknownToTheParametersAreRefused()
        {
            ISolidClientWebService client = Client();
            string personId = client.CreatePerson(Database.CustomerId, "Roux", "Marc", Unique("SN"));
            string vrn = Unique("UK-");
            string vehicleId = client.CreateVehicle(Database.CustomerId, vrn, "V3", "P-" + vrn);
            DateTime day = new DateTime(2024, 7, 1);

            Assert.Equal(9, client.SetPersonsUnavailability(Database.CustomerId, new List<DataUPerson> {
                new DataUPerson { personDataTypeID = personId, Day = day, DayPosition = (int)ESSSynchroEventsDataType.Morning, Code = "ZZ" },
                new DataUPerson { personDataTypeID = personId, Day = day, DayPosition = (int)ESSSynchroEventsDataType.Afternoon, Code = "CP" } }));
            Assert.Equal(17, client.SetMaterialsUnavailability(Database.CustomerId, new List<DataUMaterial> {
                new DataUMaterial { MaterialDataTypeID = vehicleId, Day = day, DayPosition = (int)ESSSynchroEventsDataType.Morning, CodeUnavailability = "ZZ" } }));
            Assert.Null(client.GetDayMaterialUnavailability(Database.CustomerId, vehicleId, (byte)EMaterialModel.Motor, day, (int)ESSSynchroEventsDataType.Morning));
        }

        [Fact]
        public void DataTypeRequestsOutsideTheRulesGiveTheirErrorCodes()
        {
            ISolidClientWebService client = Client();

            Assert.Equal(8, client.GetDataTypeID(Database.CustomerId, (int)ESSDataType.Person, Unique("NONE"), (int)ESSDataFieldPerson.SerialNumber).ReturnError);
            Assert.Equal(1, client.GetDataTypeID(Database.CustomerId, 999, "X", 0).ReturnError);
            Assert.Equal("error18", client.SetDataTypeEventInfo(Database.CustomerId, (int)ESSDataType.Person, (int)ESSDataFieldPerson.Othertimes, "P1", null, "CP"));
            Assert.Equal(7, Assert.Single(client.GetListDataTypeEventInfo(Database.CustomerId, (int)ESSDataType.Vehicle, (int)ESSDataFieldVehicle.Indisponibilities,
                                                                          "GAR", string.Empty, DateTime.Today)).ReturnError);
        }
    }
}
