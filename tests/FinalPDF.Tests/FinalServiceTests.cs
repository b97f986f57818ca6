using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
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

        public void Settings(string uploadUrl, string savePath = null)
        {
            TestSettings.WriteIni(("ConnectionString", "STRING", TestSettings.Encrypt(TestSettings.Connection)),
                ("UpLoadServiceUrl", "URL", uploadUrl),
                ("FinalPDFRootUrl", "URL", new Uri(Path.Combine(Folder, "local") + "/").AbsoluteUri),
                ("DebugSavePath", "URL", savePath ?? Path.Combine(Folder, "storage") + "/{0}/{1}/{2}/"),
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

        private static FINAL_PDF WaitForEnd(string finalId, params int[] statuses)
        {
            if (statuses.Length == 0) statuses = new[] { (int)IFinalPDF.FinalStatus.COMPLETED, (int)IFinalPDF.FinalStatus.EXCEPTION };
            for (int i = 0; i < 200; i++)
            {
                using (var context = new BELRATOEntities(ConnectStringBuilder.BELRATOConnectionString().ToString()))
                {
                    FINAL_PDF row = context.FINAL_PDF.First(f => f.ID == finalId);
                    if (statuses.Contains(row.STATUS))
                        return row;
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException(finalId + " did not end");
        }

        /// <summary>Makes F1 of document 5, whose original lies on a local port that holds the fetch; returns that held connection.</summary>
        private TcpClient StartHeldMake(TcpListener origin)
        {
            origin.Start();
            AddDocument("5", "http://127.0.0.1:" + ((IPEndPoint)origin.LocalEndpoint).Port + "/held.pdf");
            AddFinal("F1", "5");
            Request("F1");
            return origin.AcceptTcpClient();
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
        public void MakeOrStoreThatFails_EndsWithStatus5_AndUnknownRequestIsIgnored()
        {
            AddDocument("8", new Uri(Path.Combine(Folder, "missing.pdf")).AbsoluteUri);
            AddFinal("F1", "8");

            Request("F1");

            FINAL_PDF row = WaitForEnd("F1");
            Assert.Equal(5, row.STATUS);
            Assert.Contains("missing.pdf", row.EXCEPTION);

            AddDocument("6", MakeOriginal("six.pdf"));
            AddFinal("F2", "6");
            fixture.Settings("", "/proc/");

            Request("F2");

            Assert.Equal(5, WaitForEnd("F2").STATUS);
            using (var context = new CIEntities(ConnectStringBuilder.ProjectCIConnectString("PS").ToString()))
                Assert.Null(context.DOCUMENT_ITEM.First(d => d.DOCUMENT_ID == "6").RESULT_FILE);

            Request("none");
        }

        [Fact]
        public void RequestWaitingForSameDocument_RunsWhenFirstFails()
        {
            var origin = new TcpListener(IPAddress.Loopback, 0);
            TcpClient held = StartHeldMake(origin);
            AddFinal("F2", "5");
            Request("F2");
            WaitForEnd("F2", 1);

            held.Close();
            origin.Stop();

            Assert.Equal(5, WaitForEnd("F1").STATUS);
            Assert.Equal(5, WaitForEnd("F2").STATUS);
        }

        [Fact]
        public void RequestArrivingWhileAllMakesRun_RunsWhenOneEnds()
        {
            object station = typeof(FinalService).GetField("_remotingFinal", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fixture.Service);
            FieldInfo count = station.GetType().GetField("_MultipleFinalCount", BindingFlags.NonPublic | BindingFlags.Instance);
            object before = count.GetValue(station);
            count.SetValue(station, 1);
            try
            {
                var origin = new TcpListener(IPAddress.Loopback, 0);
                TcpClient held = StartHeldMake(origin);
                AddDocument("4", MakeOriginal("four.pdf"));
                AddFinal("F2", "4");
                Request("F2");
                Thread.Sleep(500);

                held.Close();
                origin.Stop();

                FINAL_PDF first = WaitForEnd("F1"), second = WaitForEnd("F2");
                Assert.Equal((int)IFinalPDF.FinalStatus.COMPLETED, second.STATUS);
                Assert.True(second.START_DATETIME >= first.START_DATETIME);
            }
            finally
            {
                count.SetValue(station, before);
            }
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
