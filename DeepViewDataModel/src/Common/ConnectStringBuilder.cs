/*
 * Builds Entity Framework connection string builders for SQL Server, starting from a template
 * connection string held in the application settings. The parameterless overload fills the
 * template with a fixed value. The project overload first looks up a project's catalog value in
 * the PROPERTIES table and fills the template with that instead. Both routes end in one private
 * helper, which attaches the provider and the model metadata, prints a copy with the password
 * masked, and opens a test connection before returning the builder.
 */
namespace DeepViewDataModel.Common {
    using System.Linq;

    public class ConnectStringBuilder {
        private const string InitialCatalogString = "InitialCatalog";
        private const string providerName = "System.Data.SqlClient";
        private const string CIMeta =
            "res://*/DataModel.ModelCI.csdl|res://*/DataModel.ModelCI.ssdl|res://*/DataModel.ModelCI.msl";
        private const string DordalinCIMeta =
            "res://*/DataModel.ModelDordalinCI.csdl|res://*/DataModel.ModelDordalinCI.ssdl|res://*/DataModel.ModelDordalinCI.msl";
        private const string DeepViewMeta =
            "res://*/DataModel.DeepView_Entity.csdl|res://*/DataModel.DeepView_Entity.ssdl|res://*/DataModel.DeepView_Entity.msl";
        private const string DordalinWFMeta = "rDees://*/DataModel.ModelDealimWF.csdl|res://*/DataModel.ModelalimWF.ssdl|res://*/DataModel.ModelDealimWF.msl";
        private const string DMCPatalMemberShipMeta = "rDees://*/DataModel.DMCPatalMemberShipModel.csdl|res://*/DataModel.DMCPatalMemberShipModel.ssdl|res://*/DataModel.DMCPatalMemberShipModel.msl";
        /// <summary>
        /// Formats the settings template with a fixed argument and pairs it with the
        /// DeepView_Entity metadata; any failure in the test connection propagates to the caller.
        /// </summary>
        public static System.Data.EntityClient.EntityConnectionStringBuilder DeepViewConnectionString() {
            var sqlconnectionBuilder =
                new System.Data.SqlClient.SqlConnectionStringBuilder(string.Format(DeepViewDataModel.Properties.Settings.Default.ConverterConnectionString, "ixlano"));

            return EntityConnectionStringBuilder(sqlconnectionBuilder, DeepViewMeta);
        }

        /// <summary>
        /// Sets the provider to System.Data.SqlClient, stores the SQL string as the provider
        /// connection string and uses the given resource triple as metadata, so every returned
        /// builder targets SQL Server.
        /// </summary>
        private static System.Data.EntityClient.EntityConnectionStringBuilder EntityConnectionStringBuilder(System.Data.SqlClient.SqlConnectionStringBuilder SqlStringBuilder, string EntityMetaData) {
            var connectionString = SqlStringBuilder.ToString();

            var entityConnectionBuilder = new System.Data.EntityClient.EntityConnectionStringBuilder();
            entityConnectionBuilder.Provider = providerName;
            entityConnectionBuilder.ProviderConnectionString = connectionString;
            entityConnectionBuilder.Metadata = EntityMetaData;

            // Works on a separate copy so the asterisks reach only the console output, never the
            // returned builder.
            var maskedSqlBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder(connectionString);
            if (!string.IsNullOrEmpty(maskedSqlBuilder.Password)) {
                maskedSqlBuilder.Password = "*****";
            }
            var maskedEntityBuilder = new System.Data.EntityClient.EntityConnectionStringBuilder(entityConnectionBuilder.ToString());
            maskedEntityBuilder.ProviderConnectionString = maskedSqlBuilder.ToString();
            System.Console.WriteLine(maskedEntityBuilder.ToString());

            // Opens and closes a connection to check the string before returning it; if the server
            // is unreachable, Open throws and no builder is returned from here.
            using (var conn = new System.Data.EntityClient.EntityConnection(entityConnectionBuilder.ToString())) {
                conn.Open();
                System.Console.WriteLine("Just testing the connection.");
                conn.Close();
            }
            return entityConnectionBuilder;
        }

        public static System.Data.EntityClient.EntityConnectionStringBuilder DeepViewConnectionString(string ProjectNo) {
            return CIConnectionStringBuilder(DeepViewDataModel.Properties.Settings.Default.ConverterConnectionString, ProjectNo, DeepViewMeta);
        }

        /// <summary>
        /// Returns null when no PROPERTIES row matches or when anything throws, so callers must
        /// check for null.
        /// </summary>
        private static System.Data.EntityClient.EntityConnectionStringBuilder CIConnectionStringBuilder(string adoConnectionString, string ProjectNo, string Metadata) {
            try {
                var ConnSettings = new System.Data.SqlClient.SqlConnectionStringBuilder(string.Format(DeepViewDataModel.Properties.Settings.Default.ConverterConnectionString, "ixlano"));
                using (var DeepViewEntity = new DeepViewDataModel.DataModel.DeepView_Entity()) {
                    // A row matches when its TYPE is "InitialCatalog" and its PROPERTY equals the
                    // project number; its VALUE is the text put into the template.
                    var ProjectProp = from PROPERTIES in DeepViewEntity.PROPERTIES
                                      where PROPERTIES.TYPE == InitialCatalogString && PROPERTIES.PROPERTY == ProjectNo
                                      select PROPERTIES;
                    System.Data.EntityClient.EntityConnectionStringBuilder ResultBuilder = null;
                    if (ProjectProp.Count() > 0) {
                        // For example, a matching row with VALUE "ProjDb" turns each {0} in the
                        // template into "ProjDb"; when several rows match, only the first row's
                        // value is used.
                        var connectionString = string.Format(adoConnectionString, ProjectProp.First().VALUE);
                        var connectionBuilder = new System.Data.SqlClient.SqlConnectionStringBuilder(connectionString);
                        
                        ResultBuilder = EntityConnectionStringBuilder(connectionBuilder, Metadata);
                    }
                    return ResultBuilder;

                }
            } catch (System.Exception exception) {
                // Exceptions, including a failed test connection, are only written to debug
                // output, and the method then returns null below.
                System.Diagnostics.Debug.WriteLine(exception.ToString());
            }
            return null;
        }
    }
}
