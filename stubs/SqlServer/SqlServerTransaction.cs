// Stand-in for SQL Server: a small ADO.NET provider that hands every statement to SQLite
// (Mono.Data.Sqlite). This transaction wraps a SqliteTransaction.
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Obtatia.Stubs.SqlServer
{
	/// <summary>Transaction of the SQL Server stand-in.</summary>
	public sealed class SqlServerTransaction : DbTransaction
	{
		private readonly SqlServerConnection connection;
		private readonly SqliteTransaction inner;

		internal SqlServerTransaction(SqlServerConnection connection, SqliteTransaction inner)
		{
			this.connection = connection;
			this.inner = inner;
		}

		/// <summary>The SQLite transaction the statements run in.</summary>
		internal SqliteTransaction Inner
		{
			get { return inner; }
		}

		protected override DbConnection DbConnection
		{
			get { return inner.Connection == null ? null : connection; }
		}

		public override IsolationLevel IsolationLevel
		{
			get { return inner.IsolationLevel; }
		}

		public override void Commit()
		{
			inner.Commit();
		}

		public override void Rollback()
		{
			inner.Rollback();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				inner.Dispose();
			base.Dispose(disposing);
		}
	}
}
