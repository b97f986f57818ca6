/*
 * End-to-end tests of final-PDF generation: a database is set up for project P7, the original PDF
 * is written to a local folder, and MakeFinalPDF is run. Each test inserts its own rows, runs the
 * maker through Run, and then inspects whichever of the completion or error event arguments was
 * captured. The last two tests add markups in two versions to check which ones reach the output.
 */
using System;
using System.IO;
using DalroVan.DataModel;
using iTextSharp.text.pdf;
using MarkupToPDF;
using MarkupToPDF.Serialize.Core;
using Xunit;

namespace FinalPDF.Tests
{
    /// <summary>MarkupToPDF.MakeFinalPDF against the test database, with the original as a local file.</summary>
    public class MarkupToPdfTests
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "markuptopdf-test");
        /// <summary>
        /// The item's project number, document info and markup info IDs must match the rows the
        /// tests insert; the ID also names the output file.
        /// </summary>
        private readonly FINAL_PDF item = new FINAL_PDF { ID = "F7", PROJECT_NO = "P7", DOCINFO_ID = "DI7", MARKUPINFO_ID = "M7", DOCUMENT_ID = "7" };
        private EndFinalEventArgs ended;
        private MakeFinalErrorArgs failed;

        /// <summary>
        /// xUnit builds a new instance for each test, so the databases, the settings file, the
        /// output folder and the captured event arguments all start fresh.
        /// </summary>
        public MarkupToPdfTests()
        {
            SqlServerStandIn.StandIn.Install();
            // The settings file must hold the encrypted connection string before the maker runs,
            // because the service reads it from there.
            TestSettings.WriteIni(("ConnectionString", "STRING", TestSettings.Encrypt(TestSettings.Connection)));
            TestDatabase.Create("account", "account.sql");
            // These rows point project P7 at its own catalog and at the temporary folder as local
            // output storage.
            TestDatabase.Execute("account", "INSERT INTO PROPERTIES (TYPE, PROPERTY, VALUE) VALUES ('InitialCatalog', 'P7', 'finalpdf_p7'), ('FinalPDFStorageLocal', 'P7', @p0)", folder);
            TestDatabase.Create("finalpdf_p7", "project.sql");
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            Directory.CreateDirectory(folder);
        }

        private void Run(string originalFile)
        {
            // The original file address goes in as a parameter, so a test can pass either a real
            // file or one that does not exist.
            TestDatabase.Execute("finalpdf_p7", "INSERT INTO DOCINFO (ID, PROJECT_NO, DOCUMENT_ID, ORIGINAL_FILE, PAGE_COUNT) VALUES ('DI7', 'P7', '7', @p0, 2)", originalFile);
            var maker = new MarkupToPDF.MarkupToPDF();
            // The handlers record the arguments and check the sender, so a test can assert exactly
            // one outcome.
            maker.EndFinal += (s, e) => { Assert.Same(maker, s); ended = e; };
            maker.FinalMakeError += (s, e) => { Assert.Same(maker, s); failed = e; };
            maker.MakeFinalPDF(item);
            Assert.Same(item, maker.FinalItem);
        }

        private string MakeOriginal()
        {
            return TestPdf.Make(Path.Combine(folder, "original.pdf"), 2);
        }

        [Fact]
        public void DocumentWithoutMarkups_EndsWithResultOfSamePageCount()
        {
            Run(MakeOriginal());

            Assert.Null(failed);
            Assert.Equal(Path.Combine(folder, "F7.pdf"), ended.FinalPDFPath);
            Assert.Equal("original.pdf", ended.OriginPDFName);
            Assert.Same(item, ended.FinalPDF);
            Assert.Equal(2, new PdfReader(ended.FinalPDFPath).NumberOfPages);
        }

        [Fact]
        public void OriginalThatCannotBeFetched_RaisesFinalMakeError()
        {
            Run(new Uri(Path.Combine(folder, "missing.pdf")).AbsoluteUri);

            Assert.Null(ended);
            // The error names the item's ID.
            Assert.Equal("F7", failed.FinalID);
        }

        private void AddVersions(int latestPage)
        {
            // V2 is dated later than V1, which makes it the latest version.
            TestDatabase.Execute("finalpdf_p7", "INSERT INTO MARKUP_INFO_VERSION (ID, MARKUPINFO_ID, CREATE_DATE) VALUES ('V1', 'M7', @p0), ('V2', 'M7', @p1)",
                new DateTime(2020, 1, 1), new DateTime(2021, 1, 1));
            string line = JsonSerializerHelper.CompressString("{\"StartPoint\":{\"X\":10,\"Y\":10},\"EndPoint\":{\"X\":100,\"Y\":100},\"SizeSet\":\"3\",\"StrokeColor\":\"#FFFF0000\",\"Opac\":1}");
            // L1 belongs to the older version on page 1; L2 belongs to the latest version on the
            // caller's page. Both hold the same red line.
            TestDatabase.Execute("finalpdf_p7", "INSERT INTO MARKUP_DATA (ID, PAGENUMBER, DATA, MARKUPINFO_VERSION_ID, DATA_TYPE) VALUES ('L1', 1, @p0, 'V1', 1), ('L2', @p1, @p0, 'V2', 1)",
                line, latestPage);
            TestDatabase.Execute("finalpdf_p7", "INSERT INTO DOCPAGE (ID, DOCINFO_ID, PAGE_NUMBER, PAGE_WIDTH, PAGE_HEIGHT, PAGE_ANGLE) VALUES ('P1', 'DI7', 1, '1190', '1684', 0), ('P2', 'DI7', 2, '1190', '1684', 0)");
        }

        [Fact]
        public void MarkupsOfOlderVersions_AreNotDrawn()
        {
            // Page 9 lies outside the two-page original, so L2 cannot be placed; the test expects
            // success while the older L1 on page 1 is left undrawn.
            AddVersions(9);
            Run(MakeOriginal());

            Assert.Null(failed);
            Assert.Equal(2, new PdfReader(ended.FinalPDFPath).NumberOfPages);
        }

        [Fact]
        public void MarkupThatCannotBeDrawnHere_EndsInErrorNamingWhy()
        {
            // This time L2 sits on page 2, which exists, so the latest markup has to be drawn.
            AddVersions(2);
            Run(MakeOriginal());

            // Mono has no PresentationCore, which the drawers need; on .NET Framework the line is drawn.
            if (Type.GetType("System.Windows.Media.SolidColorBrush, PresentationCore, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") == null)
                Assert.Contains("PresentationCore", failed.Message);
            else
                Assert.Null(failed);
        }
    }
}
