// Stand-in for the Access database engine (OLE DB, Jet/ACE), which does not exist on Linux: Mono's
// own System.Data.OleDb throws NotImplementedException. These classes carry only the members that
// Nabz calls and run its Access SQL on an SQLite file through Mono.Data.Sqlite, translating what
// SQLite spells differently: Access column types, AUTOINCREMENT keys, several columns in one ADD,
// and ALTER COLUMN (done by rebuilding the table). ADD CONSTRAINT ... FOREIGN KEY is refused,
// since SQLite cannot add a key to an existing table; the upgrade methods swallow that failure.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        /// <summary>
        /// The database file that Data Source names: |DataDirectory| is the program's folder (or
        /// the AppDomain's DataDirectory, where one is set) and a backslash separates folders.
        /// </summary>
        public string DataSource
        {
            get
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = ConnectionString };
                string source = (string)builder["Data Source"];
                string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
                source = source.Replace("|DataDirectory|", dir.TrimEnd('/', '\\') + "/").Replace('\\', '/');
                return Path.GetFullPath(source);
            }
        }

        public void Open()
        {
            Sqlite = new SqliteConnection("Data Source=" + DataSource);
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null)
                Sqlite.Dispose();
            Sqlite = null;
        }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<object> Values = new List<object>();

        /// <summary>Access parameters are positional (?): the name is not used.</summary>
        public void AddWithValue(string parameterName, object value)
        {
            Values.Add(value ?? DBNull.Value);
        }
    }

    public class OleDbCommand
    {
        const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        static readonly Regex AddConstraint = new Regex(@"^\s*alter\s+table\s+\w+\s+add\s+constraint\b", Options);
        static readonly Regex AlterColumn = new Regex(@"^\s*alter\s+table\s+(\w+)\s+alter\s+column\s+(\w+)\s+(.+?)\s*;?\s*$", Options);
        static readonly Regex AddColumns = new Regex(@"^\s*alter\s+table\s+(\w+)\s+add\s+(.+?)\s*;?\s*$", Options);
        static readonly Regex Ddl = new Regex(@"^\s*(create|alter)\s+table\b", Options);

        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string cmdText, OleDbConnection connection) : this()
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; set; }
        public OleDbConnection Connection { get; set; }
        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            if (AddConstraint.IsMatch(CommandText))
                throw new NotSupportedException("SQLite cannot add a constraint to an existing table: " + CommandText);
            Match m = AlterColumn.Match(CommandText);
            if (m.Success)
                return RebuildWithColumnType(m.Groups[1].Value, m.Groups[2].Value, AccessTypes(m.Groups[3].Value));
            m = AddColumns.Match(CommandText);
            if (m.Success)
            {
                // One Access statement may add several columns; SQLite adds one at a time, so they
                // run in a transaction and the statement still succeeds or fails as a whole.
                using (var transaction = Connection.Sqlite.BeginTransaction())
                {
                    foreach (string column in m.Groups[2].Value.Split(','))
                        Run("ALTER TABLE " + m.Groups[1].Value + " ADD COLUMN " + AccessTypes(column.Trim()));
                    transaction.Commit();
                }
                return 0;
            }
            return Prepare(Ddl.IsMatch(CommandText) ? AccessTypes(CommandText) : CommandText).ExecuteNonQuery();
        }

        public DbDataReader ExecuteReader()
        {
            return Prepare(CommandText).ExecuteReader();
        }

        SqliteCommand Prepare(string sql)
        {
            var command = new SqliteCommand(sql, Connection.Sqlite);
            foreach (object value in Parameters.Values)
                command.Parameters.Add(new SqliteParameter { Value = value });
            return command;
        }

        void Run(string sql)
        {
            using (var command = new SqliteCommand(sql, Connection.Sqlite))
                command.ExecuteNonQuery();
        }

        /// <summary>
        /// Access column types in the SQLite words that keep their meaning: without this, a column
        /// declared "string" gets numeric affinity and "05" would come back as 5.
        /// </summary>
        static string AccessTypes(string sql)
        {
            sql = Regex.Replace(sql, @"\bAUTOINCREMENT\s+NOT\s+NULL\s+PRIMARY\s+KEY\b", "INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"(?<!KEY )\bAUTOINCREMENT\b", "INTEGER PRIMARY KEY AUTOINCREMENT", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\b(string|longtext)\b", "TEXT", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bint\b", "INTEGER", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bdecimal\b", "NUMERIC", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\blongbinary\b", "BLOB", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bbit\b", "BOOLEAN", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"\bdefault\s+true\b", "DEFAULT 1", RegexOptions.IgnoreCase);
            return Regex.Replace(sql, @"\bdefault\s+false\b", "DEFAULT 0", RegexOptions.IgnoreCase);
        }

        /// <summary>
        /// SQLite has no ALTER COLUMN: the table is made again with the column's new type and its
        /// rows copied over, which converts the values already stored, as Access does.
        /// </summary>
        int RebuildWithColumnType(string table, string column, string type)
        {
            string create;
            using (var command = new SqliteCommand("SELECT sql FROM sqlite_master WHERE type='table' AND name=? COLLATE NOCASE", Connection.Sqlite))
            {
                command.Parameters.Add(new SqliteParameter { Value = table });
                create = command.ExecuteScalar() as string;
            }
            if (create == null)
                throw new InvalidOperationException("No table " + table);
            var columnDefinition = new Regex(@"(?<=[(,]\s*)" + Regex.Escape(column) + @"\s+[^,)]*", RegexOptions.IgnoreCase);
            if (!columnDefinition.IsMatch(create))
                throw new InvalidOperationException("No column " + column + " in " + table);
            string body = columnDefinition.Replace(create.Substring(create.IndexOf('(')), column + " " + type + " ", 1);
            using (var transaction = Connection.Sqlite.BeginTransaction())
            {
                Run("CREATE TABLE " + table + "_rebuild" + body);
                Run("INSERT INTO " + table + "_rebuild SELECT * FROM " + table);
                Run("DROP TABLE " + table);
                Run("ALTER TABLE " + table + "_rebuild RENAME TO " + table);
                transaction.Commit();
            }
            return 0;
        }
    }
}
