using System;
using System.Collections.Generic;
using MisaFen.IObjects;
using SL_ContractServicesTransport.Contracts;
using SL_IContainers.IObjectsDAL;
using Xunit;

namespace Fleet.Tests
{
    /// <summary>The enterprise and wage services over WCF, on the customer database and its fleet database.</summary>
    public class EnterpriseWageTests
    {
        /// <summary>Id of the fleet database SOLIDPARCDB1 in the parameter database (db/param.sql).</summary>
        private const string ParcId = "5d2f8a13-6c4e-4b71-9e08-3a7b1c5d9f26";

        [Fact]
        public void EnterprisesAreCountedAndSavedWithEitherDatabaseIdInAnyOrder()
        {
            IEnterpriseTrpService enterprises = Host.Client<IEnterpriseTrpService>("EnterpriseTrpService");
            string tag = Guid.NewGuid().ToString("N");
            int count = enterprises.GetEnterpriseCountOfDb(Database.CustomerId);
            Assert.Equal(Convert.ToInt32(Database.Run("SOLIDDB1", "SELECT COUNT(*) FROM F_Enterprise")), count);

            // the customer id was used above: the fleet id must still find its customer database
            string fleetSaved = enterprises.SaveEnterpriseParcInDb(ParcId, new IEnterpriseParc { Code = "F" + tag, Name = "Fleet " + tag, Budget = 1200 });
            string customerSaved = enterprises.SaveEnterpriseParcInDb(Database.CustomerId, new IEnterpriseParc { Code = "C" + tag, Name = "Customer " + tag, Budget = 300 });

            Assert.Equal("Fleet " + tag, enterprises.GetEnterpriseParcByIdOfDb(ParcId, fleetSaved).Name);
            Assert.Equal(300, enterprises.GetEnterpriseParcByIdOfDb(ParcId, customerSaved).Budget);
            Assert.Equal(count + 2, enterprises.GetEnterpriseCountOfDb(ParcId));
        }

        [Fact]
        public void EnterpriseCardListsAreSavedAndDeletedWithTheirResult()
        {
            IEnterpriseTrpService enterprises = Host.Client<IEnterpriseTrpService>("EnterpriseTrpService");
            string enterprise = Guid.NewGuid().ToString();
            List<F_CardEnterprise> cards = new List<F_CardEnterprise>
            {
                new F_CardEnterprise { CardNumber = "C1", CardValidityBegin = new DateTime(2024, 1, 1), CardExpiryDate = new DateTime(2029, 1, 1) },
                new F_CardEnterprise { CardNumber = "C2", CardValidityBegin = new DateTime(2024, 1, 1), CardExpiryDate = new DateTime(2029, 1, 1) }
            };

            Assert.True(enterprises.SavedListFCardEnterprise(Database.CustomerId, cards, enterprise));
            List<F_CardEnterprise> saved = enterprises.GetListFCardEnterpriseByEnterpriseID(Database.CustomerId, enterprise);
            Assert.Equal(2, saved.Count);
            Assert.True(enterprises.DeleteListFCardEnterprise(Database.CustomerId, saved, enterprise));
            Assert.Empty(enterprises.GetListFCardEnterpriseByEnterpriseID(Database.CustomerId, enterprise));
        }

        [Fact]
        public void WeekTypesKeepTheirFieldsAndContractParametersGetTheirRow()
        {
            IWageTrpService wages = Host.Client<IWageTrpService>("WageTrpService");
            string label = "Week " + Guid.NewGuid().ToString("N");

            string weekType = wages.SaveIPWageInter_WeeksTypesInDB(Database.CustomerId, new IPWageInter_WeeksTypes { Code = 7, Label = label, MondayMin = 3600, SundayMax = 7200, IsNightWorking = false, MaxWeekDuration = 36000 });
            IPWageInter_WeeksTypes read = wages.GetAllIPWageInter_WeeksTypesOfDB(Database.CustomerId).Find(w => w.PkId == weekType);
            Assert.Equal(new object[] { (byte)7, label, 3600, 7200, false, 36000 }, new object[] { read.Code, read.Label, read.MondayMin, read.SundayMax, read.IsNightWorking, read.MaxWeekDuration });

            string contract = wages.SaveIPContractsWageInterInDB(Database.CustomerId, new IPContractsWageInter());
            Assert.Equal(contract, wages.GetIPContractsWageInterById(Database.CustomerId, contract).PkId);
        }
    }
}
