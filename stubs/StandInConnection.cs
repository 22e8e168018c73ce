// The stand-in for SQL Server: a connection to a SQLite database file, through Mono.Data.Sqlite,
// that takes the SQL which LINQ to SQL sends to SQL Server. The file is attached as the schema
// dbo, so that [dbo].[post] names its table; everything else goes to SQLite as it is.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class StandInConnection : DbConnection
    {
        private readonly SqliteConnection inner = new SqliteConnection("Data Source=:memory:");

        /// <param name="connectionString">"Data Source=" the SQLite file that stands in for the database.</param>
        public StandInConnection(string connectionString)
        {
            // SQLite keeps several readers open on one connection, as SQL Server does with MARS.
            // Saying so keeps LINQ to SQL from buffering an open reader into a DataTable, which
            // can't read SQLite's 64-bit identity keys back as Int.
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            builder["MultipleActiveResultSets"] = "true";
            ConnectionString = builder.ConnectionString;
        }

        public override string ConnectionString { get; set; }

        public override string Database => "dbo";

        public override string DataSource =>
            (string)new DbConnectionStringBuilder { ConnectionString = ConnectionString }["Data Source"];

        public override string ServerVersion => inner.ServerVersion;

        public override ConnectionState State => inner.State;

        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();

        public override void Open()
        {
            inner.Open();
            using (var attach = inner.CreateCommand())
            {
                attach.CommandText = "ATTACH DATABASE @file AS dbo";
                attach.Parameters.AddWithValue("@file", DataSource);
                attach.ExecuteNonQuery();
            }
        }

        public override void Close() => inner.Close();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) =>
            new StandInTransaction(this, inner.BeginTransaction(isolationLevel));

        protected override DbCommand CreateDbCommand() => new StandInCommand(this, inner.CreateCommand());
    }
}
