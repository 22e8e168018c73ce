// The stand-in for SQL Server: a SQLite command that rewrites the two forms of SQL Server's SQL
// that SQLite lacks, the identity read-back after an insert and IDENTITY key columns.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public class StandInCommand : DbCommand
    {
        private static readonly Regex ScopeIdentity =
            new Regex(@"\s*SELECT\s+CONVERT\s*\(\s*Int\s*,\s*SCOPE_IDENTITY\s*\(\s*\)\s*\)", RegexOptions.IgnoreCase);

        private static readonly Regex IdentityKey =
            new Regex(@"\bINT\s+(NOT\s+NULL\s+)?IDENTITY\s*(\(\s*\d+\s*,\s*\d+\s*\))?\s+(NOT\s+NULL\s+)?PRIMARY\s+KEY", RegexOptions.IgnoreCase);

        private readonly DbCommand inner;
        private DbConnection connection;
        private DbTransaction transaction;

        public StandInCommand(StandInConnection connection, DbCommand inner)
        {
            this.connection = connection;
            this.inner = inner;
        }

        public override string CommandText
        {
            get => inner.CommandText;
            // The getter gives back the rewritten SQL, unlike SqlCommand, which returns the text
            // as assigned.
            set => inner.CommandText = IdentityKey.Replace(ScopeIdentity.Replace(value, ";\nSELECT last_insert_rowid()"), "INTEGER PRIMARY KEY");
        }

        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }

        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }

        public override UpdateRowSource UpdatedRowSource { get => inner.UpdatedRowSource; set => inner.UpdatedRowSource = value; }

        public override bool DesignTimeVisible { get => inner.DesignTimeVisible; set => inner.DesignTimeVisible = value; }

        /// <summary>
        /// Assigning Connection changes only what this property reports, and the command still runs
        /// on the connection it was made from, unlike SqlCommand.
        /// </summary>
        protected override DbConnection DbConnection { get => connection; set => connection = value; }

        protected override DbParameterCollection DbParameterCollection => inner.Parameters;

        protected override DbTransaction DbTransaction
        {
            get => transaction;
            set
            {
                transaction = value;
                inner.Transaction = (value as StandInTransaction)?.Inner;
            }
        }

        public override void Cancel() => inner.Cancel();

        public override void Prepare() => inner.Prepare();

        protected override DbParameter CreateDbParameter() => inner.CreateParameter();

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => inner.ExecuteReader(behavior);

        public override int ExecuteNonQuery() => inner.ExecuteNonQuery();

        public override object ExecuteScalar() => inner.ExecuteScalar();
    }
}
