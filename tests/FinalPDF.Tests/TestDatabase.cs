using System;
using System.IO;
using MySql.Data.MySqlClient;

namespace FinalPDF.Tests
{
    /// <summary>Test databases on the MariaDB that stubs/mariadb/start.sh runs, as user finalpdf.</summary>
    public static class TestDatabase
    {
        private const string Server = "Data Source=127.0.0.1;User ID=finalpdf;Password=finalpdf";

        /// <summary>Drops and creates the database, then loads a schema file of DalroVan/sql (e.g. "account.sql").</summary>
        public static void Create(string database, string schemaFile)
        {
            string schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../DalroVan/sql", schemaFile));
            using (var connection = new MySqlConnection(Server))
            {
                connection.Open();
                new MySqlScript(connection, "DROP DATABASE IF EXISTS `" + database + "`; CREATE DATABASE `" + database
                    + "` CHARACTER SET utf8mb4; USE `" + database + "`;\n" + schema).Execute();
            }
        }

        /// <summary>Runs one statement in the database, with the values bound to @p0, @p1, ...</summary>
        public static void Execute(string database, string sql, params object[] values)
        {
            using (var connection = new MySqlConnection(Server + ";Initial Catalog=" + database))
            using (var command = new MySqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++) command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                command.ExecuteNonQuery();
            }
        }
    }
}
