// Stand-in for SQL Server: a small ADO.NET provider that hands every statement to SQLite
// (Mono.Data.Sqlite). This factory is what DbProviderFactories finds under the invariant
// name "Obtatia.Stubs.SqlServer".
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Obtatia.Stubs.SqlServer
{
	/// <summary>
	/// Provider factory of the SQL Server stand-in. DbProviderFactories reads the public static
	/// <see cref="Instance"/> field of the type named in the config.
	/// </summary>
	public sealed class SqlServerFactory : DbProviderFactory
	{
		/// <summary>The one instance; required by DbProviderFactories.</summary>
		public static readonly SqlServerFactory Instance = new SqlServerFactory();

		private SqlServerFactory()
		{
		}

		public override DbConnection CreateConnection()
		{
			return new SqlServerConnection();
		}

		public override DbCommand CreateCommand()
		{
			return new SqlServerCommand();
		}

		public override DbParameter CreateParameter()
		{
			return new SqliteParameter();
		}

		public override DbConnectionStringBuilder CreateConnectionStringBuilder()
		{
			return new SqliteConnectionStringBuilder();
		}
	}
}
