using System;
using System.Collections.Generic;
using System.Linq;
using MisaFen.IObjects;
using SL_ContractServices.Contracts;
using SL_ContractServicesTransport.Contracts;
using SL_IContainers.IObjects;
using SL_Tools.Enums;
using SolidClientWebServices;
using SolidClientWebServices.Object;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>
    /// What the services do with the WPF types that the server's code names: documents of a person with
    /// their thumbnails, and the statuses of the fleet records, which hold the brush of their label.
    /// </summary>
    public class DocumentAndStatusTests
    {
        private static string NewId()
        {
            return Guid.NewGuid().ToString();
        }

        [Fact]
        public void ApplicationServiceAddsAndModifiesAPersonsDocument()
        {
            IApplicationService application = Host.Client<IApplicationService>("ApplicationService");
            string person = NewId();
            Database.Customer("INSERT INTO F_Person (PK_FP, LastName) VALUES (@p0, 'Document')", person);

            // an image whose thumbnail cannot be made here: saved with its data and a one-byte thumbnail
            string photo = application.AddOrModifyIDocument(Database.CustomerId, (int)ESSDataType.Person, person, "Photo", "JPG", new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2 }, null, "");
            string scan = application.AddOrModifyIDocument(Database.CustomerId, (int)ESSDataType.Person, person, "Scan", "PDF", new byte[] { 0x25, 0x50, 0x44, 0x46 }, null, "");
            Assert.Equal(photo, application.AddOrModifyIDocument(Database.CustomerId, (int)ESSDataType.Person, person, "Photo 2", "JPG", new byte[] { 9, 8, 7 }, photo, ""));

            IDocument read = application.GetIDocumentById(Database.CustomerId, photo);
            Assert.Equal(person, read.ID_Target);
            Assert.Equal((byte)EDocumentTargetType.DriverFile, read.TargetType);
            Assert.Equal("Photo 2", read.Name);
            Assert.Equal(new byte[] { 9, 8, 7 }, read.Data);
            Assert.Equal(new byte[1], read.DataVignette);
            Assert.Equal(new byte[] { 0x25, 0x50, 0x44, 0x46 }, application.GetIDocumentById(Database.CustomerId, scan).Data);
            Assert.Equal(2, application.GetAllIDocumentByTargetId(Database.CustomerId, person).Count);
            Assert.Null(application.AddOrModifyIDocument(Database.CustomerId, (int)ESSDataType.Person, NewId(), "Nobody", "JPG", new byte[] { 1, 2, 3 }, null, ""));
        }

        [Fact]
        public void ApplicationServiceGivesNoIdForAChangeOfADocumentThatIsNotSaved()
        {
            IApplicationService application = Host.Client<IApplicationService>("ApplicationService");
            string person = NewId();
            Database.Customer("INSERT INTO F_Person (PK_FP, LastName) VALUES (@p0, 'Unsaved')", person);
            string photo = application.AddOrModifyIDocument(Database.CustomerId, (int)ESSDataType.Person, person, "Photo", "JPG", new byte[] { 1, 2, 3 }, null, "");

            // a database that is not known, then a person that is not found: nothing is saved
            Assert.Null(application.AddOrModifyIDocument(NewId(), (int)ESSDataType.Person, person, "Photo 2", "JPG", new byte[] { 4, 5, 6 }, photo, ""));
            Assert.Null(application.AddOrModifyIDocument(Database.CustomerId, (int)ESSDataType.Person, NewId(), "Photo 3", "JPG", new byte[] { 7, 8, 9 }, photo, ""));
            Assert.Equal("Photo", application.GetIDocumentById(Database.CustomerId, photo).Name);
        }

        [Fact]
        public void ApplicationServiceKeepsAVehicleDocumentUnderItsTargetTypeWithASharedEquipmentCode()
        {
            IApplicationService application = Host.Client<IApplicationService>("ApplicationService");
            string vehicle = NewId(), type = NewId(), code = "EQ" + vehicle.Substring(0, 8);
            Database.Customer("INSERT INTO F_Vehicle (PK_FV, VRN) VALUES (@p0, 'DOC')", vehicle);
            Database.Run("FENVARO1", "INSERT INTO T_DocumentsTypes (PK_TDT, TargetType, Code) VALUES (@p0, @p1, @p2)", type, (int)EDocumentTargetType.MaterialDocumentsTypes, code);

            string document = application.AddOrModifyIDocument(Database.CustomerId, (int)ESSDataType.Vehicle, vehicle, "Insurance", "JPG", new byte[] { 1, 2, 3 }, null, code);

            IDocument read = application.GetIDocumentById(Database.CustomerId, document);
            Assert.Equal((byte)EDocumentTargetType.VehicleFile, read.TargetType);
            Assert.Equal(type, read.ID_T_DocumentsTypes);
            Assert.Equal(new List<string> { document }, application.GetAllIDocumentIdByTargetIdAndTargetType(Database.CustomerId, vehicle, (byte)EDocumentTargetType.VehicleFile, code));
        }

        [Fact]
        public void ClientWebServiceAddsADocumentEventOfAPerson()
        {
            ISolidClientWebService client = Host.Client<ISolidClientWebService>("SolidClientWebService");
            string person = NewId();
            Database.Customer("INSERT INTO F_Person (PK_FP, LastName) VALUES (@p0, 'GED')", person);

            string id = client.SetDataTypeEventInfo(Database.CustomerId, (int)ESSDataType.Person, (int)ESSDataFieldPerson.GED, person,
                                                     new DataTypeEventInfo { GEDName = "Licence", GEDTypeFichier = "JPG", DataArray = new byte[] { 4, 5, 6, 7 } }, "");

            DataTypeEventInfo read = client.GetGEDDocumentByObjectId(Database.CustomerId, id, new DataTypeEventInfo());
            Assert.Equal(0, read.ReturnError);
            Assert.Equal("Licence", read.GEDName);
            Assert.Equal("JPG", read.GEDTypeFichier);
            Assert.Equal(new byte[] { 4, 5, 6, 7 }, read.DataArray);
        }

        [Fact]
        public void TreatmentServiceSavesListsAndDeletesTheStatusesAndStillAnswersItsOtherLists()
        {
            ITreatmentService treatments = Host.Client<ITreatmentService>("TreatmentService");
            string tag = NewId();

            // administrative statuses are listed in the display order of their codes: 0, 1, 2, 5, 3, 4
            string three = treatments.SaveParcAdministrativeStatusInDb(Database.CustomerId, new IParcAdministrativeStatus { LabelCustom = "Three " + tag, Code = 3 });
            string five = treatments.SaveParcAdministrativeStatusInDb(Database.CustomerId, new IParcAdministrativeStatus { LabelCustom = "Five " + tag, Code = 5 });
            Assert.Equal(new[] { five, three }, treatments.GetAllParcAdministrativeStatusOfDb(Database.CustomerId).Where(s => s.LabelCustom.EndsWith(tag)).Select(s => s.PkId));
            Assert.Equal(5, treatments.GetParcAdministrativeStatusByCode(Database.CustomerId, 5).Code);
            Assert.Equal("Three " + tag, treatments.GetParcAdministrativeStatusById(Database.CustomerId, three).LabelCustom);
            Assert.True(treatments.DeleteParcAdministrativeStatusInDb(Database.CustomerId, three));
            Assert.True(treatments.DeleteParcAdministrativeStatusInDb(Database.CustomerId, five));
            Assert.Null(treatments.GetParcAdministrativeStatusById(Database.CustomerId, three));

            byte code = (byte)new Random().Next(10, 250);
            string started = treatments.SaveParcOperationStatusInDb(Database.CustomerId, new IParcOperationStatus { LabelCustom = "Started " + tag, Code = code });
            List<string> more = treatments.SaveParcOperationStatusListInDb(Database.CustomerId, new List<IParcOperationStatus>
            {
                new IParcOperationStatus { LabelCustom = "Waiting " + tag, Code = (byte)(code - 1) },
                new IParcOperationStatus { LabelCustom = "Done " + tag, Code = (byte)(code + 1) }
            });
            Assert.Equal(new[] { "Waiting ", "Started ", "Done " }.Select(l => l + tag), treatments.GetAllParcOperationStatusOfDb(Database.CustomerId).Where(s => s.LabelCustom.EndsWith(tag)).Select(s => s.LabelCustom));
            Assert.Equal(started, treatments.GetParcOperationStatusByCode(Database.CustomerId, code).PkId);
            Assert.True(more.Concat(new[] { started }).All(id => treatments.DeleteParcOperationStatusInDb(Database.CustomerId, id)));
            Assert.DoesNotContain(treatments.GetAllParcOperationStatusOfDb(Database.CustomerId) ?? new List<IParcOperationStatus>(), s => s.LabelCustom.EndsWith(tag));

            string workshop = NewId();
            Database.Run("SOLIDPARCDB1", "INSERT INTO C_WorkshopLink (PK_CWL, ID_LINK, ID_F_Workshop, WorshopLinkType) VALUES (@p0, 'E1', @p1, 1)", NewId(), workshop);
            Assert.Equal("E1", Assert.Single(treatments.GetAllCWorkshopLinkByWorkshopId(Database.CustomerId, workshop, 0)).ID_LINK);
        }
    }
}
