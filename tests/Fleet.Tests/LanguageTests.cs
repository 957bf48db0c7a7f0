using Languages;
using Xunit;

namespace Fleet.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void CultureMapsToItsLanguageCodeAndUnknownCultureKeepsTheDefault()
        {
            Assert.Equal((byte)0, Language.GetELanguageValue("fr-FR", 1));
            Assert.Equal((byte)2, Language.GetELanguageValue("de-DE", 0));
            Assert.Equal((byte)15, Language.GetELanguageValue("pt-PT", 0));
            Assert.Equal((byte)7, Language.GetELanguageValue("xx-XX", 7));
            Assert.Equal((byte)7, Language.GetELanguageValue(null, 7));
        }

        [Fact]
        public void LanguageSwitchFillsTheStringsOfItsTableFromTheConstantTable()
        {
            try
            {
                Language.CurrentLanguage = 2;
                Assert.Equal("ACQUIREDVEHICLES", Strings.ACQUIREDVEHICLES);
                Assert.Equal("BETWEEN", Strings.BETWEEN);
            }
            finally
            {
                Language.CurrentLanguage = 0;
            }
        }
    }
}
