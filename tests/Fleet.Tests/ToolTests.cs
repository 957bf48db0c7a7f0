using System;
using System.Reflection;
using SL_DAL;
using SL_Tools.Configuration;
using SL_Tools.Connection;
using SL_Tools.Countries;
using SL_Tools.Enums;
using SL_Tools.FormatStrings;
using SL_Tools.Misc;
using SL_ToolsSLV.Countries;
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

        [Fact]
        public void AssemblyWithoutTrademarkOrDescriptionIsReadToItsFileVersion()
        {
            Assembly assembly = typeof(Assert).Assembly;
            AssemblyInformation information = new AssemblyInformation(assembly.Location);
            Assert.Null(information.Trademark);
            Assert.Equal(assembly.GetCustomAttribute<AssemblyFileVersionAttribute>().Version, information.FileVersion);
        }

        [Fact]
        public void ExpressionMultipliesAndDividesBeforeAddingAndSubtracting()
        {
            Assert.Equal(14, Eval.StringEvalToDouble("2+3*4"));
            Assert.Equal(7, Eval.StringEvalToDouble("10-6/2"));
            Assert.Equal(9, Eval.StringEvalToDouble("(1+2)*3"));
        }

        [Fact]
        public void ExpressionDividesByANegativeValue()
        {
            Assert.Equal(-5, Eval.StringEvalToDouble("10/(2-4)"));
        }

        [Fact]
        public void TicpeVersionSettingLeavesTheMonthImmobilizationStatusUnset()
        {
            byte[] settings = new byte[ParcUserSettings.NBMAXITEMS];
            settings[(int)ParcParamUserControlSettingsEnums.DisplayTicpeVersion] = (byte)PPUSettings_Bit_DisplayTicpeVersion.TICPEVersion4;
            Assert.False(ParcUserSettings.IsBitFired(settings, (int)ParcParamUserControlSettingsEnums.DisplayMonthImmobilizationStatus, (byte)PPUSettings_Bit_DisplayMonthImmobilizationStatusEnums.StatusMonthImmobilization));
        }

        [Fact]
        public void KazakhstanConvertsToItsCallingCodeAndBack()
        {
            Assert.Equal(77, CountryTools.GetCountryCodeFromCountries(ECountries.Kazakhstan));
            Assert.Equal(ECountries.Kazakhstan, CountryTools.GetCountriesFromCountryCode(77));
        }

        [Fact]
        public void ShortYearUpToTheCurrentYearIsReadInThe2000s()
        {
            Assert.Equal(new DateTime(2026, 3, 15), ImportExportFormatString.GetValueFromStringWithKnownFormat("150326", (int)EFormatString.DayMonthYearWithSTringShortFormat));
            Assert.Equal(new DateTime(1999, 3, 15), ImportExportFormatString.GetValueFromStringWithKnownFormat("150399", (int)EFormatString.DayMonthYearWithSTringShortFormat));
        }
    }
}
