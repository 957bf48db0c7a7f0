using System;
using System.Collections.Generic;
using SL_Business.Objects;
using SL_DAL;
using Xunit;

namespace Fleet.Tests
{
    public class DalTests
    {
        [Fact]
        public void RecordIsInsertedReadBackUpdatedAndDeletedThroughTheDao()
        {
            FkBusinessObjectDao dao = new FkBusinessObjectDao();
            dao.InitFkBusinessObjectDao<ConnectionHost>();
            ConnectionHost host = new ConnectionHost { ID_F_Host = "host-1", ID_F_Database = "db-" + Guid.NewGuid().ToString("N") };

            Assert.True(dao.Insert(ref host, Database.Param));
            Assert.False(string.IsNullOrEmpty(host.PkId));

            ConnectionHost read = dao.GetById<ConnectionHost>(Database.Param, host.PkId);
            Assert.Equal("host-1", read.ID_F_Host);
            Assert.Equal(host.PkId, read.PkId);

            read.ID_F_Host = "host-2";
            Assert.True(dao.Save(ref read, Database.Param));
            ConnectionHost found = dao.GetByCriteria<ConnectionHost>(Database.Param, "ID_F_Database", host.ID_F_Database);
            Assert.Equal("host-2", found.ID_F_Host);
            Assert.Equal(host.PkId, found.PkId);

            Assert.True(dao.Delete(found, Database.Param));
            Assert.Null(dao.GetById<ConnectionHost>(Database.Param, host.PkId));
        }

        [Fact]
        public void FromListOfTheCallerGivesTheSameRecordsOnASecondCall()
        {
            FkBusinessObjectDao dao = new FkBusinessObjectDao();
            dao.InitFkBusinessObjectDao<ConnectionHost>();
            ConnectionHost host = new ConnectionHost { ID_F_Host = "host-1", ID_F_Database = "db-" + Guid.NewGuid().ToString("N") };
            Assert.True(dao.Insert(ref host, Database.Param));
            List<string> from = new List<string>();
            Dictionary<string, object> where = new Dictionary<string, object> { { "ID_F_Database", host.ID_F_Database } };

            Assert.Equal(host.PkId, Assert.Single(dao.GetByParams<ConnectionHost>(Database.Param, null, from, where)).PkId);
            Assert.Equal(host.PkId, Assert.Single(dao.GetByParams<ConnectionHost>(Database.Param, null, from, where)).PkId);
            Assert.Empty(from);
            Assert.True(dao.Delete(host, Database.Param));
        }
    }
}
