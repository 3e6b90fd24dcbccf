// Stand-in for SQL Server: a small ADO.NET provider that hands every statement to SQLite
// (Mono.Data.Sqlite). This connection wraps a SqliteConnection and reports itself as a
// SQL Server 2008 R2 server, so that LINQ to SQL writes its SQL Server 2008 dialect.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Obtatia.Stubs.SqlServer
{
	/// <summary>
	/// Connection of the SQL Server stand-in. The connection string is SQLite's, for example
	/// <c>Data Source=/path/db.sqlite</c>.
	/// </summary>
	public sealed class SqlServerConnection : DbConnection
	{
		/// <summary>The version a SQL Server 2008 R2 server reports.</summary>
		public const string SqlServer2008R2Version = "10.50.1600.1";

		private readonly SqliteConnection inner;

		public SqlServerConnection()
			: this(string.Empty)
		{
		}

		public SqlServerConnection(string connectionString)
		{
			inner = new SqliteConnection(connectionString ?? string.Empty);
			inner.StateChange += (sender, e) => OnStateChange(e);
		}

		/// <summary>The SQLite connection every statement goes to.</summary>
		internal SqliteConnection Inner
		{
			get { return inner; }
		}

		public override string ConnectionString
		{
			get { return inner.ConnectionString; }
			set { inner.ConnectionString = value ?? string.Empty; }
		}

		public override int ConnectionTimeout
		{
			get { return inner.ConnectionTimeout; }
		}

		/// <summary>SQLite's name of the open database ("main").</summary>
		public override string Database
		{
			get { return inner.Database; }
		}

		/// <summary>The database file, as the connection string names it.</summary>
		public override string DataSource
		{
			get { return new SqliteConnectionStringBuilder(inner.ConnectionString).DataSource; }
		}

		public override string ServerVersion
		{
			get { return SqlServer2008R2Version; }
		}

		public override ConnectionState State
		{
			get { return inner.State; }
		}

		/// <summary>
		/// Opens outside any ambient System.Transactions transaction: SQLite can't take part in
		/// one here, and Mono's WCF leaves one on the thread that opened a net.pipe ServiceHost,
		/// which would hold every later write uncommitted.
		/// </summary>
		public override void Open()
		{
			using (new System.Transactions.TransactionScope(System.Transactions.TransactionScopeOption.Suppress))
				inner.Open();
		}

		/// <summary>
		/// LINQ to SQL enlists its connection in the ambient transaction; for the same reason as
		/// in Open, the stand-in stays out of it.
		/// </summary>
		public override void EnlistTransaction(System.Transactions.Transaction transaction)
		{
		}

		public override void Close()
		{
			inner.Close();
		}

		public override void ChangeDatabase(string databaseName)
		{
			inner.ChangeDatabase(databaseName);
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			// SQLite knows two levels: Serializable (immediate lock) and ReadCommitted (deferred);
			// any other level runs as ReadCommitted, the one LINQ to SQL asks for.
			SqliteTransaction transaction = isolationLevel == IsolationLevel.Serializable
				? inner.BeginTransaction(IsolationLevel.Serializable)
				: inner.BeginTransaction(IsolationLevel.ReadCommitted);
			return new SqlServerTransaction(this, transaction);
		}

		protected override DbCommand CreateDbCommand()
		{
			return new SqlServerCommand { Connection = this };
		}

		protected override DbProviderFactory DbProviderFactory
		{
			get { return SqlServerFactory.Instance; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				inner.Dispose();
			base.Dispose(disposing);
		}
	}
}
