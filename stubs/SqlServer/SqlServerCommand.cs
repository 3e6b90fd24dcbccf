// Stand-in for SQL Server: a small ADO.NET provider that hands every statement to SQLite
// (Mono.Data.Sqlite). This command wraps a SqliteCommand; its text is rewritten by
// SqlRewriter where SQLite lacks a SQL Server form, and runs unchanged otherwise.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Obtatia.Stubs.SqlServer
{
	/// <summary>Command of the SQL Server stand-in. Parameters are SQLite's own.</summary>
	public sealed class SqlServerCommand : DbCommand
	{
		private readonly SqliteCommand inner = new SqliteCommand();
		private SqlServerConnection connection;
		private SqlServerTransaction transaction;
		private string commandText = string.Empty;

		public SqlServerCommand()
		{
		}

		public SqlServerCommand(string commandText, SqlServerConnection connection)
		{
			CommandText = commandText;
			Connection = connection;
		}

		/// <summary>The text as given (SQL Server's dialect); SQLite runs its rewritten form.</summary>
		public override string CommandText
		{
			get { return commandText; }
			set
			{
				commandText = value ?? string.Empty;
				// The text is rewritten here, when it is set: SQLite runs the rewritten form,
				// while the getter still returns the text as it was given.
				inner.CommandText = SqlRewriter.Rewrite(commandText);
			}
		}

		public override int CommandTimeout
		{
			get { return inner.CommandTimeout; }
			set { inner.CommandTimeout = value; }
		}

		public override CommandType CommandType
		{
			get { return inner.CommandType; }
			set
			{
				// Only Text is accepted, and any other type throws NotSupportedException, unlike
				// SqlCommand, which also runs StoredProcedure.
				if (value != CommandType.Text)
					throw new NotSupportedException("The SQL Server stand-in runs text commands only.");
				inner.CommandType = value;
			}
		}

		public override bool DesignTimeVisible
		{
			get { return inner.DesignTimeVisible; }
			set { inner.DesignTimeVisible = value; }
		}

		public override UpdateRowSource UpdatedRowSource
		{
			get { return inner.UpdatedRowSource; }
			set { inner.UpdatedRowSource = value; }
		}

		protected override DbConnection DbConnection
		{
			get { return connection; }
			set
			{
				if (value != null && !(value is SqlServerConnection))
					throw new ArgumentException("Connection must be a SqlServerConnection.", "value");
				connection = (SqlServerConnection)value;
				inner.Connection = connection == null ? null : connection.Inner;
			}
		}

		protected override DbTransaction DbTransaction
		{
			get { return transaction; }
			set
			{
				if (value != null && !(value is SqlServerTransaction))
					throw new ArgumentException("Transaction must be a SqlServerTransaction.", "value");
				transaction = (SqlServerTransaction)value;
				inner.Transaction = transaction == null ? null : transaction.Inner;
			}
		}

		protected override DbParameterCollection DbParameterCollection
		{
			get { return inner.Parameters; }
		}

		protected override DbParameter CreateDbParameter()
		{
			return inner.CreateParameter();
		}

		public override void Cancel()
		{
			inner.Cancel();
		}

		public override void Prepare()
		{
			inner.Prepare();
		}

		public override int ExecuteNonQuery()
		{
			return inner.ExecuteNonQuery();
		}

		public override object ExecuteScalar()
		{
			return inner.ExecuteScalar();
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return inner.ExecuteReader(behavior);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
				inner.Dispose();
			base.Dispose(disposing);
		}
	}
}
