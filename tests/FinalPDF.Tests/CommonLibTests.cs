using CommonLib;
using Xunit;

namespace FinalPDF.Tests
{
    public class CommonLibTests
    {
        [Fact]
        public void GetConfigString_ReadsKeyIgnoringCaseAndSpaces()
        {
            TestSettings.WriteIni(("IXLANO_API", "URL", "  http://host/api  "));
            Assert.Equal("http://host/api", Common.GetConfigString("ixlano_api", "url", "none"));
        }

        [Fact]
        public void GetConfigString_MissingKeyOrSectionGivesDefault()
        {
            TestSettings.WriteIni(("IXLANO_API", "URL", "http://host/api"));
            Assert.Equal("none", Common.GetConfigString("IXLANO_API", "PORT", "none"));
            Assert.Equal("none", Common.GetConfigString("DebugSavePath", "URL", "none"));
        }

        [Fact]
        public void GetConnectionString_DecryptsStoredValue()
        {
            TestSettings.WriteIni(("ConnectionString", "STRING", TestSettings.Encrypt(TestSettings.Connection)));
            Assert.Equal(TestSettings.Connection, Common.GetConnectionString());
        }
    }
}
