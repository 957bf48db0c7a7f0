using SL_DAL;
using SL_Tools.Connection;
using Xunit;

namespace Fleet.Tests
{
    public class ToolTests
    {
        [Fact]
        public void ConnectionStringIsSplitIntoItsPartsAndBuiltBack()
        {
            AppConnectionString sql = new AppConnectionString("Data Source='SRV01';Initial Catalog=SOLIDDB1;User ID=dbuser;Password=solid");
            Assert.Equal(new[] { "SRV01", "SOLIDDB1", "dbuser", "solid" }, new[] { sql.ServerName, sql.DataBaseName, sql.UserName, sql.UserPassword });
            Assert.False(sql.WindowsAuthentification);
            Assert.Equal("Data Source=SRV01;User ID=dbuser;Password=solid;Initial Catalog=SOLIDDB1;", DbConnectionManager.GetConnectionString(sql));

            AppConnectionString windows = new AppConnectionString("server=SRV02;database=X;Initial Catalog=SOLIDPARAM;Integrated Security=SSPI;uid=ignored");
            Assert.True(windows.WindowsAuthentification);
            Assert.Equal("", windows.UserName);
            Assert.Equal("Data Source=SRV02;Integrated Security=True;Initial Catalog=SOLIDPARAM;", DbConnectionManager.GetConnectionString(windows));
        }
    }
}
