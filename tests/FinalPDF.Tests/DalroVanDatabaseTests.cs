using System;
using System.Data.SqlClient;
using System.Linq;
using DalroVan.Common;
using DalroVan.DataModel;
using Xunit;

namespace FinalPDF.Tests
{
    /// <summary>DalroVan's EF4 models against MariaDB through the SQL Server stand-in.</summary>
    public class DalroVanDatabaseTests
    {
        public DalroVanDatabaseTests()
        {
            SqlServerStandIn.StandIn.Install();
            TestSettings.WriteIni(("ConnectionString", "STRING", TestSettings.Encrypt(TestSettings.Connection)));
            TestDatabase.Create("account", "account.sql");
            TestDatabase.Execute("account", "INSERT INTO PROPERTIES (TYPE, PROPERTY, VALUE) VALUES ('InitialCatalog', @p0, @p1), ('InitialCatalog', @p2, @p3)",
                "P1", "finalpdf_p1", "P2", "finalpdf_p2");
        }

        [Fact]
        public void BELRATOEntities_ReadsAndUpdatesFinalPdf()
        {
            TestDatabase.Execute("account", "INSERT INTO FINAL_PDF (ID, PROJECT_NO, DOCINFO_ID, MARKUPINFO_ID, CREATE_USER_ID, CREATE_DATETIME, STATUS, TOTAL_PAGE, CURRENT_PAGE) VALUES (@p0, 'P1', 'D1', 'M1', 'u1', @p1, 0, 3, 0)",
                "F1", new DateTime(2020, 1, 2, 3, 4, 5, 678));
            string connection = ConnectStringBuilder.BELRATOConnectionString().ToString();
            using (var context = new BELRATOEntities(connection))
            {
                FINAL_PDF row = context.FINAL_PDF.Where(f => f.ID == "F1").First();
                Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 5, 678), row.CREATE_DATETIME);
                row.STATUS = 4;
                row.CURRENT_PAGE = 3;
                context.SaveChanges();
            }
            using (var context = new BELRATOEntities(connection))
                Assert.Equal(4, context.FINAL_PDF.Single(f => f.ID == "F1").STATUS);
        }

        [Fact]
        public void ProjectCIConnectString_GivesEachProjectItsOwnCatalog()
        {
            Assert.Equal("finalpdf_p1", new SqlConnectionStringBuilder(ConnectStringBuilder.ProjectCIConnectString("P1").ProviderConnectionString).InitialCatalog);
            Assert.Equal("finalpdf_p2", new SqlConnectionStringBuilder(ConnectStringBuilder.ProjectCIConnectString("P2").ProviderConnectionString).InitialCatalog);
            Assert.Null(ConnectStringBuilder.ProjectCIConnectString("P3"));
        }

        [Fact]
        public void CIEntities_ReadsAndUpdatesDocumentItem()
        {
            TestDatabase.Create("finalpdf_p2", "project.sql");
            TestDatabase.Execute("finalpdf_p2", "INSERT INTO DOCUMENT_ITEM (ID, PROJECT_NO, DOCUMENT_ID, RESULT) VALUES (@p0, 'P2', 'D1', NULL)", "I1");
            string connection = ConnectStringBuilder.ProjectCIConnectString("P2").ToString();
            using (var context = new CIEntities(connection))
            {
                DOCUMENT_ITEM item = context.DOCUMENT_ITEM.First(d => d.DOCUMENT_ID == "D1");
                item.RESULT = "final.pdf";
                context.SaveChanges();
            }
            using (var context = new CIEntities(connection))
                Assert.Equal("final.pdf", context.DOCUMENT_ITEM.Single(d => d.ID == "I1").RESULT);
        }

        [Fact]
        public void GetMemberQuery_ReturnsTheMemberOnly()
        {
            TestDatabase.Create("finalpdf_p1", "project.sql");
            TestDatabase.Execute("finalpdf_p1", "INSERT INTO MEMBER (ID, NAME, DEPARTMENT) VALUES (@p0, @p1, @p2), ('u2', 'Other', NULL)", "u1", " Kim ", "Design");
            using (var context = new CIEntities(ConnectStringBuilder.ProjectCIConnectString("P1").ToString()))
            {
                MEMBER member = ObjectQuery.GetMemberQuery(context, "u1").Single();
                Assert.Equal(new[] { "u1", "Kim", "Design" }, new[] { member.ID, member.NAME, member.DEPARTMENT });
                Assert.Empty(ObjectQuery.GetMemberQuery(context, "u1' OR '1'='1"));
            }
        }
    }
}
