// Stand-in for SQL Server Compact 3.5 (System.Data.SqlServerCe), which does not exist outside
// Windows. It holds only what LINQ to SQL calls in its SQL Server Compact mode and hands the work
// to SQLite through Mono.Data.Sqlite, rewriting the SQL Server Compact forms that SQLite lacks.
using System.Collections;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection() { return new SqlCeConnection(); }

        public override DbCommand CreateCommand() { return new SqlCeCommand(); }
    }

    public sealed class SqlCeEngine
    {
        private readonly string connectionString;

        public SqlCeEngine(string connectionString) { this.connectionString = connectionString; }

        public void CreateDatabase()
        {
            string path = SqlCeConnection.DatabasePath(connectionString);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // CreateFile makes a new empty file and replaces one already there, unlike
            // SqlCeEngine.CreateDatabase, which throws when the database file exists.
            SqliteConnection.CreateFile(path);
        }
    }

    public sealed class SqlCeConnection : DbConnection
    {
        internal readonly SqliteConnection Inner = new SqliteConnection();
        private string connectionString = "";

        /// <summary>
        /// The data source as given, relative to the working folder.
        /// </summary>
        internal static string DatabasePath(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            return Path.GetFullPath((string)builder["Data Source"]);
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public override string Database { get { return ""; } }
        public override string DataSource { get { return DatabasePath(connectionString); } }
        public override string ServerVersion { get { return "3.5"; } }
        public override ConnectionState State { get { return Inner.State; } }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public override void Open()
        {
            // SQLite creates a missing database file on Open here, unlike SqlCeConnection, which
            // throws when the file is not found.
            Inner.ConnectionString = "Data Source=" + DatabasePath(connectionString) + ";Version=3";
            Inner.Open();
            // SQL Server Compact enforces its foreign keys; SQLite does so only when asked.
            using (var pragma = new SqliteCommand("PRAGMA foreign_keys = ON", Inner))
            {
                pragma.ExecuteNonQuery();
            }
        }

        public override void Close() { Inner.Close(); }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlCeTransaction(this, Inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand() { return new SqlCeCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;
        internal readonly SqliteTransaction Inner;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }

    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqliteCommand inner = new SqliteCommand();
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (SqlCeConnection)value;
                inner.Connection = connection?.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                transaction = (SqlCeTransaction)value;
                inner.Transaction = transaction?.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }

        public override void Cancel() { inner.Cancel(); }
        /// <summary>
        /// Does nothing in this stub, while SqlCeCommand.Prepare compiles the command on the data
        /// source.
        /// </summary>
        public override void Prepare() { }

        public override int ExecuteNonQuery()
        {
            Match alter = Regex.Match(CommandText, @"^\s*ALTER\s+TABLE\s+\[?(\w+)\]?\s+ADD\s+(CONSTRAINT\s.*\bFOREIGN\s+KEY\b.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (alter.Success)
            {
                AddForeignKey(alter.Groups[1].Value, alter.Groups[2].Value);
                return 0;
            }
            inner.CommandText = ToSqlite(CommandText);
            return inner.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            inner.CommandText = ToSqlite(CommandText);
            return inner.ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            inner.CommandText = ToSqlite(CommandText);
            return new SqlCeDataReader(inner.ExecuteReader(behavior));
        }

        /// <summary>
        /// Rewrites identity columns, TOP (n) and @@IDENTITY into SQLite's forms.
        /// </summary>
        internal static string ToSqlite(string sql)
        {
            // An INTEGER primary key column is SQLite's own identity.
            sql = Regex.Replace(sql, @"\bINT(\s+NOT\s+NULL)?\s+IDENTITY\b", "INTEGER$1", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"CONVERT\s*\(\s*Int\s*,\s*@@IDENTITY\s*\)|@@IDENTITY", "last_insert_rowid()", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"^\s*SELECT\s+TOP\s*\(\s*([^)]+?)\s*\)(.*)$", "SELECT$2 LIMIT $1", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        /// <summary>
        /// SQLite takes foreign keys only in CREATE TABLE: the table is made again with the
        /// constraint, keeping its rows.
        /// </summary>
        private void AddForeignKey(string table, string constraint)
        {
            string createSql;
            using (var read = new SqliteCommand("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @name", connection.Inner, transaction?.Inner))
            {
                read.Parameters.AddWithValue("@name", table);
                createSql = (string)read.ExecuteScalar();
            }
            createSql = createSql.Substring(0, createSql.LastIndexOf(')')) + ", " + constraint + ")";
            string[] steps =
            {
                "CREATE TEMP TABLE [copy_" + table + "] AS SELECT * FROM [" + table + "]",
                "DROP TABLE [" + table + "]",
                createSql,
                "INSERT INTO [" + table + "] SELECT * FROM [copy_" + table + "]",
                "DROP TABLE [copy_" + table + "]"
            };
            foreach (string step in steps)
            {
                using (var command = new SqliteCommand(step, connection.Inner, transaction?.Inner))
                {
                    command.ExecuteNonQuery();
                }
            }
        }
    }

    /// <summary>
    /// LINQ to SQL compiles its readers against this type; the values come from SQLite, converted
    /// to the type asked for.
    /// </summary>
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly DbDataReader inner;

        internal SqlCeDataReader(DbDataReader inner) { this.inner = inner; }

        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal)); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal)); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal)); }
        public override IEnumerator GetEnumerator() { return inner.GetEnumerator(); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal)); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal)); }
        public override object GetValue(int ordinal) { return inner.GetValue(ordinal); }
        public override int GetValues(object[] values) { return inner.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
        public override bool NextResult() { return inner.NextResult(); }
        public override bool Read() { return inner.Read(); }
        public override void Close() { inner.Close(); }
    }
}
