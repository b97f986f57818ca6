// Stand-in for SQL Server that runs EF4's SqlClient T-SQL on MariaDB (through MySql.Data):
// the provider factory, EF's provider services (SqlProviderServices writes the T-SQL), and a
// connection and command that wrap MySql.Data's and rewrite that T-SQL for MariaDB.
using System;
using System.Data;
using System.Data.Common;
using System.Data.Common.CommandTrees;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace SqlServerStandIn
{
    /// <summary>
    /// Lets EF4 code written for SQL Server run on MariaDB: the factory hands out a connection and
    /// a command that wrap MySql.Data's, EF's own SqlProviderServices writes the T-SQL, and each
    /// command rewrites that text before MySql.Data runs it.
    /// </summary>
    public sealed class StandInFactory : DbProviderFactory, IServiceProvider
    {
        public static readonly StandInFactory Instance = new StandInFactory();

        public override DbConnection CreateConnection() { return new StandInConnection(); }
        public override DbCommand CreateCommand() { return new StandInCommand(); }
        /// <summary>
        /// This gives a MySqlParameter, unlike SqlClientFactory, which gives a SqlParameter.
        /// </summary>
        public override DbParameter CreateParameter() { return new MySqlParameter(); }

        public object GetService(Type serviceType)
        {
            return serviceType == typeof(DbProviderServices) ? StandInServices.Instance : null;
        }
    }

    // EF4's own SqlProviderServices writes the T-SQL; its commands are SqlCommands, which take no
    // other connection, so each is copied into a StandInCommand.
    public sealed class StandInServices : DbProviderServices
    {
        public static readonly StandInServices Instance = new StandInServices();
        private static readonly DbProviderServices Sql = (DbProviderServices)Type
            .GetType("System.Data.SqlClient.SqlProviderServices, System.Data.Entity, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089")
            .GetField("Instance", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand sql = Sql.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            StandInCommand command = new StandInCommand();
            command.CommandText = sql.CommandText;
            command.CommandType = sql.CommandType;
            foreach (DbParameter p in sql.Parameters)
            {
                MySqlParameter parameter = new MySqlParameter(p.ParameterName, p.Value);
                parameter.Direction = p.Direction;
                command.Parameters.Add(parameter);
            }
            return CreateCommandDefinition(command);
        }

        /// <summary>
        /// This always reports "2008", unlike SqlProviderServices, which picks the token from the
        /// connected server's version.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) { return "2008"; }
        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) { return Sql.GetProviderManifest(manifestToken); }
    }

    public sealed class StandInConnection : DbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();

        public StandInConnection() { Inner.StateChange += (s, e) => OnStateChange(e); }

        public override string ConnectionString { get { return Inner.ConnectionString; } set { Inner.ConnectionString = value; } }
        public override string Database { get { return Inner.Database; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }
        protected override DbProviderFactory DbProviderFactory { get { return StandInFactory.Instance; } }

        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }
        public override void ChangeDatabase(string databaseName) { Inner.ChangeDatabase(databaseName); }
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return isolationLevel == IsolationLevel.Unspecified ? Inner.BeginTransaction() : Inner.BeginTransaction(isolationLevel);
        }
        protected override DbCommand CreateDbCommand() { return new StandInCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class StandInCommand : DbCommand, ICloneable
    {
        private readonly MySqlCommand inner = new MySqlCommand();
        private StandInConnection connection;
        private string text;

        /// <summary>Takes T-SQL; MySql.Data runs it as rewritten by <see cref="ToMariaDb"/>.</summary>
        public override string CommandText { get { return text; } set { text = value; inner.CommandText = ToMariaDb(value); } }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        public override bool DesignTimeVisible { get; set; }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }
        protected override DbTransaction DbTransaction { get { return inner.Transaction; } set { inner.Transaction = (MySqlTransaction)value; } }
        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (StandInConnection)value; inner.Connection = connection == null ? null : connection.Inner; }
        }

        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { inner.Prepare(); }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return inner.ExecuteScalar(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return inner.ExecuteReader(behavior); }

        public object Clone()
        {
            StandInCommand copy = new StandInCommand { CommandText = text, CommandType = CommandType, CommandTimeout = CommandTimeout, Connection = connection };
            copy.inner.Transaction = inner.Transaction;
            foreach (MySqlParameter p in inner.Parameters) copy.inner.Parameters.Add(p.Clone());
            return copy;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }

        private static readonly Regex Literal = new Regex("'(?:[^']|'')*'");
        private static readonly Regex Top = new Regex(@"\bTOP \((\w+|@\w+)\)", RegexOptions.IgnoreCase);

        /// <summary>Rewrites the T-SQL that EF4's SqlProviderServices writes into MariaDB's dialect.</summary>
        public static string ToMariaDb(string sql)
        {
            if (sql == null) return null;
            StringBuilder result = new StringBuilder();
            int at = 0;
            foreach (Match literal in Literal.Matches(sql))
            {
                result.Append(RewriteCode(sql.Substring(at, literal.Index - at))).Append(literal.Value);
                at = literal.Index + literal.Length;
            }
            result.Append(RewriteCode(sql.Substring(at)));
            sql = result.ToString();
            // Unlike SqlCommand, which sends its text as written, this loop removes each TOP (n)
            // and puts LIMIT n where the enclosing parenthesis level closes. For example, in
            // SELECT TOP (1) a FROM (SELECT b FROM t) x, the inner parentheses open and close
            // again, so no outer level closes, and "\nLIMIT 1" is added at the end of the text.
            for (Match top = Top.Match(sql); top.Success; top = Top.Match(sql))
            {
                sql = sql.Remove(top.Index, top.Length);
                int end = EndOfLevel(sql, top.Index);
                sql = sql.Insert(end, (end > 0 && sql[end - 1] == '\n' ? "" : "\n") + "LIMIT " + top.Groups[1].Value);
            }
            return sql;
        }

        private static string RewriteCode(string code)
        {
            code = code.Replace("[dbo].", "");
            code = Regex.Replace(code, @"\[([^\]]*)\]", "`$1`");
            code = Regex.Replace(code, @"cast\(([01]) as bit\)", "$1", RegexOptions.IgnoreCase);
            code = Regex.Replace(code, @"^delete (?!from )", "delete from ", RegexOptions.IgnoreCase | RegexOptions.Multiline);
            // insert/update followed by a select of the generated values: two statements.
            code = Regex.Replace(code, @"\n(select .*\nfrom .*\nwhere @@ROWCOUNT > 0)", ";\n$1", RegexOptions.IgnoreCase);
            code = code.Replace("@@ROWCOUNT", "ROW_COUNT()").Replace("scope_identity()", "LAST_INSERT_ID()");
            return code;
        }

        // Where the parenthesis level that starts at 'from' closes (or the text ends).
        private static int EndOfLevel(string sql, int from)
        {
            int depth = 0;
            for (int i = from; i < sql.Length; i++)
            {
                if (sql[i] == '\'') i += Literal.Match(sql, i).Length - 1;
                else if (sql[i] == '(') depth++;
                else if (sql[i] == ')' && depth-- == 0) return i;
            }
            return sql.Length;
        }
    }
}
