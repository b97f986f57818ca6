using System;
using System.IO;
using System.Linq;
using System.Threading;
using BELRATO_FinalService;
using DalroVan.Common;
using DalroVan.DataModel;
using iTextSharp.text.pdf;
using Xunit;

namespace FinalPDF.Tests
{
    /// <summary>The service as the program starts it (port 9092), with requests sent by a remoting client.</summary>
    public class ServiceFixture : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "finalservice-test");
        public readonly FinalService Service;

        public ServiceFixture()
        {
            SqlServerStandIn.StandIn.Install();
            Settings("");
            Service = new FinalService();
            Service.OnStart();
        }

        public void Settings(string uploadUrl)
        {
            TestSettings.WriteIni(("ConnectionString", "STRING", TestSettings.Encrypt(TestSettings.Connection)),
                ("UpLoadServiceUrl", "URL", uploadUrl),
                ("FinalPDFRootUrl", "URL", new Uri(Path.Combine(Folder, "local") + "/").AbsoluteUri),
                ("DebugSavePath", "URL", Path.Combine(Folder, "storage") + "/{0}/{1}/{2}/"),
                ("DebugResultUrlPath", "URL", "http://results.test/{0}/{1}/{2}/{3}"));
        }

        public void Dispose()
        {
            Service.OnStop();
        }
    }

    public class FinalServiceTests : IClassFixture<ServiceFixture>
    {
        private readonly ServiceFixture fixture;
        private string Folder { get { return fixture.Folder; } }

        public FinalServiceTests(ServiceFixture fixture)
        {
            this.fixture = fixture;
            fixture.Settings("");
            if (Directory.Exists(Folder)) Directory.Delete(Folder, true);
            Directory.CreateDirectory(Path.Combine(Folder, "local"));
            TestDatabase.Create("account", "account.sql");
            TestDatabase.Execute("account", "INSERT INTO PROPERTIES (TYPE, PROPERTY, VALUE) VALUES ('InitialCatalog', 'PS', 'finalpdf_ps'), ('FinalPDFStorageLocal', 'PS', @p0)",
                Path.Combine(Folder, "local"));
            TestDatabase.Create("finalpdf_ps", "project.sql");
        }

        private void AddDocument(string documentId, string originalFile)
        {
            TestDatabase.Execute("finalpdf_ps", "INSERT INTO DOCUMENT_ITEM (ID, PROJECT_NO, DOCUMENT_ID, ORIGINAL_FILE) VALUES (@p0, 'PS', @p0, @p1)", documentId, originalFile);
            TestDatabase.Execute("finalpdf_ps", "INSERT INTO DOCINFO (ID, PROJECT_NO, DOCUMENT_ID, ORIGINAL_FILE, PAGE_COUNT) VALUES (@p0, 'PS', @p0, @p1, 1)", documentId, originalFile);
        }

        private void AddFinal(string finalId, string documentId)
        {
            TestDatabase.Execute("account", "INSERT INTO FINAL_PDF (ID, PROJECT_NO, DOCINFO_ID, MARKUPINFO_ID, CREATE_USER_ID, CREATE_DATETIME, STATUS, TOTAL_PAGE, CURRENT_PAGE, DOCUMENT_ID) "
                + "VALUES (@p0, 'PS', @p1, 'none', 'user1', NOW(3), 0, 1, 0, @p1)", finalId, documentId);
        }

        private string MakeOriginal(string name)
        {
            return TestPdf.Make(Path.Combine(Folder, name), 1);
        }

        private static void Request(string finalId)
        {
            var remote = (IFinalPDF.RemFinalPDFObject)Activator.GetObject(typeof(IFinalPDF.RemFinalPDFObject), "tcp://127.0.0.1:9092/remFinalPDF");
            remote.SetFinalPDF("PS", finalId);
        }

        private static FINAL_PDF WaitForEnd(string finalId)
        {
            for (int i = 0; i < 200; i++)
            {
                using (var context = new BELRATOEntities(ConnectStringBuilder.BELRATOConnectionString().ToString()))
                {
                    FINAL_PDF row = context.FINAL_PDF.First(f => f.ID == finalId);
                    if (row.STATUS == (int)IFinalPDF.FinalStatus.COMPLETED || row.STATUS == (int)IFinalPDF.FinalStatus.EXCEPTION)
                        return row;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException(finalId + " did not end");
        }

        [Fact]
        public void RequestOverTcp_EndsCompleted_WithFileInStorageAndResultFileSet()
        {
            AddDocument("1234", MakeOriginal("plan.pdf"));
            AddFinal("F1", "1234");

            Request("F1");

            FINAL_PDF row = WaitForEnd("F1");
            Assert.Equal((int)IFinalPDF.FinalStatus.COMPLETED, row.STATUS);
            Assert.NotNull(row.START_DATETIME);
            Assert.NotNull(row.END_DATETIME);
            Assert.True(File.Exists(Path.Combine(Folder, "storage/PS/12/1234/plan.pdf")));
            using (var context = new CIEntities(ConnectStringBuilder.ProjectCIConnectString("PS").ToString()))
                Assert.Equal("http://results.test/PS/12/1234/plan.pdf", context.DOCUMENT_ITEM.First(d => d.DOCUMENT_ID == "1234").RESULT_FILE);
        }

        [Fact]
        public void UploadMode_PutsFileWhereUploadAddressPoints_AndFailedUploadEndsException()
        {
            string upload = Path.Combine(Folder, "upload");
            Directory.CreateDirectory(upload);
            fixture.Settings(new Uri(upload + "/").AbsoluteUri);
            AddDocument("7", MakeOriginal("seven.pdf"));
            AddFinal("F1", "7");

            Request("F1");

            Assert.Equal((int)IFinalPDF.FinalStatus.COMPLETED, WaitForEnd("F1").STATUS);
            Assert.Equal(1, new PdfReader(Path.Combine(upload, "seven.pdf")).NumberOfPages);

            fixture.Settings(new Uri(Path.Combine(Folder, "no-such-folder") + "/").AbsoluteUri);
            AddFinal("F2", "7");

            Request("F2");

            Assert.Equal((int)IFinalPDF.FinalStatus.EXCEPTION, WaitForEnd("F2").STATUS);
        }

        [Fact]
        public void MakeThatFails_EndsWithStatus5AndMessage()
        {
            AddDocument("8", new Uri(Path.Combine(Folder, "missing.pdf")).AbsoluteUri);
            AddFinal("F1", "8");

            Request("F1");

            FINAL_PDF row = WaitForEnd("F1");
            Assert.Equal(5, row.STATUS);
            Assert.Contains("missing.pdf", row.EXCEPTION);
        }

        [Fact]
        public void SecondRequestForSameDocument_StartsAfterFirstEnds()
        {
            AddDocument("9", MakeOriginal("nine.pdf"));
            AddFinal("F1", "9");
            AddFinal("F2", "9");

            Request("F1");
            Request("F2");

            FINAL_PDF first = WaitForEnd("F1"), second = WaitForEnd("F2");
            Assert.Equal((int)IFinalPDF.FinalStatus.COMPLETED, first.STATUS);
            Assert.Equal((int)IFinalPDF.FinalStatus.COMPLETED, second.STATUS);
            Assert.True(second.START_DATETIME >= first.END_DATETIME, second.START_DATETIME + " < " + first.END_DATETIME);
        }
    }
}
