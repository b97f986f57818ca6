using System;
using System.Linq;
using System.Diagnostics;
using System.Data.EntityClient;
using System.Data.SqlClient;
using CommonLib;
using DalroVan.DataModel;

namespace DalroVan.Common
{
    /// <summary>
    /// Entity Framework connection string is EntityConnectionStringBuilder. This Class generate connection string with project name.
    /// </summary>
    public class ConnectStringBuilder
    {

        ///  initial catalog without project name.
        private const string InitialCatalogString = "InitialCatalog";

        /// provider Name of this Entity Model.
        private const string providerName = "System.Data.SqlClient";

        //Entity Framework Built-in Connection String
        private const string BELRATOMeta = "res://*/DataModel.BELRATO_Model.csdl|res://*/DataModel.BELRATO_Model.ssdl|res://*/DataModel.BELRATO_Model.msl";

        /// <summary>
        /// Model resources for the per-project database, selected by the catalog read from the
        /// settings table.
        /// </summary>
        private const string CIMeta = "res://*/DataModel.CIModel.csdl|res://*/DataModel.CIModel.ssdl|res://*/DataModel.CIModel.msl";

        public static EntityConnectionStringBuilder BELRATOConnectionString()
        {
            // The shared connection string is a format template whose {0} placeholder gets the
            // catalog, here "account".
            SqlConnectionStringBuilder sqlStringBuilder = new SqlConnectionStringBuilder(String.Format(CommonLib.Common.GetConnectionString(), "account"));
            return EntityConnectionStringBuilder(sqlStringBuilder, BELRATOMeta);
        }

        public static EntityConnectionStringBuilder ProjectCIConnectString(string ProjectNo)
        {
            // Returns null when no catalog is configured or the lookup fails.
            return CIConnectionStringBuilder(CommonLib.Common.GetConnectionString(), ProjectNo, CIMeta);
        }

        ///  Read the Initial Catalog from the PROPERTIES table.

        private static EntityConnectionStringBuilder CIConnectionStringBuilder(string adoConnectionString, string ProjectNo, string Metadata)
        {

            // Any exception is only written to debug output, and the caller sees null.
            try
            {
                // Settings are always read from the "account" catalog through the BELRATO model.
                SqlConnectionStringBuilder sqlStringBuilder = new SqlConnectionStringBuilder(String.Format(CommonLib.Common.GetConnectionString(), "account"));
                using (BELRATOEntities context =
                    new BELRATOEntities(EntityConnectionStringBuilder(sqlStringBuilder, BELRATOMeta).ToString()))
                {

                    var property = from p in context.PROPERTIES where p.TYPE == InitialCatalogString && p.PROPERTY == ProjectNo select p;
                    // With no InitialCatalog row for the project, null is returned. With several
                    // rows, only the first row's VALUE is used.
                    if (property.Count() > 0)
                    {
                        // VALUE fills the {0} placeholder. For example, VALUE "P100" gives Initial
                        // Catalog=P100 if the template holds "Initial Catalog={0}".
                        string connectString = String.Format(adoConnectionString, property.First().VALUE);
                        SqlConnectionStringBuilder sqlConnectionStringBuilder = new SqlConnectionStringBuilder(connectString);
                        return EntityConnectionStringBuilder(sqlConnectionStringBuilder, Metadata);
                    }
                    return null;

                }
            }
            catch (Exception e)
            {
                Debug.WriteLine(e.ToString());
            }
            return null;
        }
        private static EntityConnectionStringBuilder EntityConnectionStringBuilder(SqlConnectionStringBuilder SqlStringBuilder, string EntityMetaData)
        {
            string ProviderSqlString = SqlStringBuilder.ToString();
            EntityConnectionStringBuilder connectionToEntity = new EntityConnectionStringBuilder();
            connectionToEntity.Provider = providerName;
            connectionToEntity.ProviderConnectionString = ProviderSqlString;
            connectionToEntity.Metadata = EntityMetaData;
            return connectionToEntity;
        }

    }
}
