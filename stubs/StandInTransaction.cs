// The stand-in for SQL Server: a SQLite transaction that names the stand-in connection as its
// own, since SubmitChanges refuses a transaction whose Connection is not the one it was given.
using System.Data;
using System.Data.Common;

namespace SqlServerStandIn
{
    public class StandInTransaction : DbTransaction
    {
        private readonly StandInConnection connection;

        public StandInTransaction(StandInConnection connection, DbTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        public DbTransaction Inner { get; }

        protected override DbConnection DbConnection => connection;

        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;

        public override void Commit() => Inner.Commit();

        public override void Rollback() => Inner.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
