// Stand-in for SQL Server, which can't be had here: a connection that LINQ to SQL takes as it would a
// SqlConnection, doing the server's work in SQLite (Mono.Data.Sqlite) over a database file. Its commands
// turn the T-SQL that LINQ to SQL and src/DWH_Conf.sql send into SQLite's before running it.
namespace DWH_Conf.Stubs
{
	using System.Data;
	using System.Data.Common;
	using System.Text.RegularExpressions;
	using Mono.Data.Sqlite;

	public class SqlServerStandIn : DbConnection
	{
		
		internal readonly SqliteConnection inner;
		
		/// <summary>
		/// Takes a database file path rather than a connection string, unlike SqlConnection.
		/// </summary>
		public SqlServerStandIn(string path)
		{
			this.inner = new SqliteConnection("Data Source=" + path + ";Version=3");
		}
		
		public override string ConnectionString
		{
			get
			{
				return this.inner.ConnectionString;
			}
			set
			{
				this.inner.ConnectionString = value;
			}
		}
		
		public override string Database
		{
			get
			{
				return this.inner.Database;
			}
		}
		
		public override string DataSource
		{
			get
			{
				return this.inner.DataSource;
			}
		}
		
		public override string ServerVersion
		{
			get
			{
				return this.inner.ServerVersion;
			}
		}
		
		public override ConnectionState State
		{
			get
			{
				return this.inner.State;
			}
		}
		
		public override void ChangeDatabase(string databaseName)
		{
			this.inner.ChangeDatabase(databaseName);
		}
		
		/// <summary>
		/// Also turns on SQLite foreign-key checks, which SqlConnection's Open has no need to do;
		/// the tests rely on these checks.
		/// </summary>
		public override void Open()
		{
			this.inner.Open();
			using (SqliteCommand command = new SqliteCommand("PRAGMA foreign_keys = ON", this.inner))
			{
				command.ExecuteNonQuery();
			}
		}
		
		public override void Close()
		{
			this.inner.Close();
		}
		
		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return new SqlServerStandInTransaction(this, this.inner.BeginTransaction(isolationLevel));
		}
		
		protected override DbCommand CreateDbCommand()
		{
			return new SqlServerStandInCommand(this);
		}
	}

	public class SqlServerStandInTransaction : DbTransaction
	{
		
		private readonly SqlServerStandIn connection;
		
		internal readonly SqliteTransaction inner;
		
		internal SqlServerStandInTransaction(SqlServerStandIn connection, SqliteTransaction inner)
		{
			this.connection = connection;
			this.inner = inner;
		}
		
		protected override DbConnection DbConnection
		{
			get
			{
				return this.connection;
			}
		}
		
		public override IsolationLevel IsolationLevel
		{
			get
			{
				return this.inner.IsolationLevel;
			}
		}
		
		public override void Commit()
		{
			this.inner.Commit();
		}
		
		public override void Rollback()
		{
			this.inner.Rollback();
		}
	}

	public class SqlServerStandInCommand : DbCommand
	{
		
		private static readonly Regex schemaPrefix = new Regex(@"\[dbo\]\.|\bdbo\.", RegexOptions.IgnoreCase);
		
		private static readonly Regex identity = new Regex(@"\bint\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)", RegexOptions.IgnoreCase);
		
		private static readonly Regex scopeIdentity = new Regex(@"SELECT\s+CONVERT\s*\(\s*Int\s*,\s*SCOPE_IDENTITY\s*\(\s*\)\s*\)", RegexOptions.IgnoreCase);
		
		private static readonly Regex top = new Regex(@"^\s*SELECT\s+TOP\s*\(([^)]+)\)(.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
		
		private readonly SqliteCommand inner = new SqliteCommand();
		
		private SqlServerStandIn connection;
		
		private SqlServerStandInTransaction transaction;
		
		private string commandText;
		
		internal SqlServerStandInCommand(SqlServerStandIn connection)
		{
			this.DbConnection = connection;
		}
		
		public override string CommandText
		{
			get
			{
				return this.commandText;
			}
			// Unlike SqlCommand, which sends its text unchanged, this rewrites the text for SQLite
			// while the getter keeps the original. The dbo prefixes are dropped, int IDENTITY(1,1)
			// becomes INTEGER, the SCOPE_IDENTITY select becomes last_insert_rowid(), and SELECT
			// TOP (1) x FROM t becomes SELECT x FROM t LIMIT 1.
			set
			{
				this.commandText = value;
				string text = SqlServerStandInCommand.schemaPrefix.Replace(value, "");
				text = SqlServerStandInCommand.identity.Replace(text, "INTEGER");
				text = SqlServerStandInCommand.scopeIdentity.Replace(text, ";\nSELECT last_insert_rowid()");
				this.inner.CommandText = SqlServerStandInCommand.top.Replace(text, "SELECT$2 LIMIT $1");
			}
		}
		
		public override int CommandTimeout
		{
			get
			{
				return this.inner.CommandTimeout;
			}
			set
			{
				this.inner.CommandTimeout = value;
			}
		}
		
		public override CommandType CommandType
		{
			get
			{
				return this.inner.CommandType;
			}
			set
			{
				this.inner.CommandType = value;
			}
		}
		
		public override bool DesignTimeVisible
		{
			// Always false, and set is ignored, unlike SqlCommand, where it defaults to true and
			// can be changed.
			get
			{
				return false;
			}
			set
			{
			}
		}
		
		public override UpdateRowSource UpdatedRowSource
		{
			get
			{
				return this.inner.UpdatedRowSource;
			}
			set
			{
				this.inner.UpdatedRowSource = value;
			}
		}
		
		protected override DbConnection DbConnection
		{
			get
			{
				return this.connection;
			}
			set
			{
				this.connection = (SqlServerStandIn)value;
				this.inner.Connection = (this.connection == null) ? null : this.connection.inner;
			}
		}
		
		protected override DbParameterCollection DbParameterCollection
		{
			get
			{
				return this.inner.Parameters;
			}
		}
		
		protected override DbTransaction DbTransaction
		{
			get
			{
				return this.transaction;
			}
			set
			{
				this.transaction = (SqlServerStandInTransaction)value;
				this.inner.Transaction = (this.transaction == null) ? null : this.transaction.inner;
			}
		}
		
		public override void Cancel()
		{
			this.inner.Cancel();
		}
		
		public override void Prepare()
		{
			this.inner.Prepare();
		}
		
		protected override DbParameter CreateDbParameter()
		{
			return this.inner.CreateParameter();
		}
		
		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return this.inner.ExecuteReader(behavior);
		}
		
		public override int ExecuteNonQuery()
		{
			return this.inner.ExecuteNonQuery();
		}
		
		public override object ExecuteScalar()
		{
			return this.inner.ExecuteScalar();
		}
	}
}
