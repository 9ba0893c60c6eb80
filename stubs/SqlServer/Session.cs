// Stand-in for SQL Server: one client session on SQLite. The current catalog is the main file;
// the other catalogs of the data folder are attached under their own names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>One statement's outcome: a result set (Columns set) or a count of rows (-1: none).</summary>
    public class Result
    {
        public List<string> Columns;
        public List<object[]> Rows = new List<object[]>();
        public List<string> DeclaredTypes;
        public int RowsAffected = -1;
        public bool IsQuery => Columns != null;
    }

    public class Session : IDisposable
    {
        private readonly string dataFolder;
        private SqliteConnection connection;
        private SqliteTransaction transaction;
        private readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        public string Database { get; private set; }

        public Session(string dataFolder, string database, bool create = false)
        {
            this.dataFolder = dataFolder;
            if (create || database.Equals("master", StringComparison.OrdinalIgnoreCase))
            {
                File.Open(FileOf(database), FileMode.OpenOrCreate).Dispose();
            }
            Use(database);
        }

        private string FileOf(string database) => Path.Combine(dataFolder, database + ".db");

        public void Use(string database)
        {
            if (!File.Exists(FileOf(database)))
            {
                throw new SqlError(911, "Database '" + database + "' does not exist. Make sure that the name is entered correctly.");
            }
            connection?.Dispose();
            attached.Clear();
            connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = FileOf(database), DefaultTimeout = 60, Pooling = false }.ToString());
            connection.Open();
            Database = database;
            Run("CREATE TABLE IF NOT EXISTS __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, params TEXT, body TEXT)", null);
            AttachCatalogs();
        }

        /// <summary>Attaches the catalogs of the data folder that this connection lacks.</summary>
        private void AttachCatalogs()
        {
            if (transaction != null) return;
            foreach (string file in Directory.GetFiles(dataFolder, "*.db"))
            {
                string name = Path.GetFileNameWithoutExtension(file);
                if (name.Equals(Database, StringComparison.OrdinalIgnoreCase) || !attached.Add(name)) continue;
                Run("ATTACH DATABASE @file AS [" + name + "]", new Dictionary<string, object> { ["@file"] = file });
            }
        }

        public void Begin() => transaction = connection.BeginTransaction();

        public void Commit()
        {
            transaction?.Commit();
            transaction = null;
        }

        public void Rollback()
        {
            transaction?.Rollback();
            transaction = null;
        }

        /// <summary>Runs a T-SQL batch with its parameters (names with @).</summary>
        public List<Result> Execute(string batch, Dictionary<string, object> parameters)
        {
            AttachCatalogs();
            var results = new List<Result>();
            string text = Regex.Replace(batch, @"^(\s*--[^\n]*(\n|$))+", "");
            Match create = Regex.Match(text, @"^\s*CREATE\s+PROC(?:EDURE)?\s+(?<name>[\w\[\]\.]+)(?<params>.*?)\bAS\b(?<body>.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (create.Success)
            {
                // A procedure whose name already exists is replaced silently here, whereas SQL
                // Server rejects CREATE PROCEDURE for an existing name with error 2714.
                Run("INSERT OR REPLACE INTO __procedures (name, params, body) VALUES (@name, @params, @body)", new Dictionary<string, object>
                {
                    ["@name"] = Sql.Name(create.Groups["name"].Value),
                    ["@params"] = create.Groups["params"].Value,
                    ["@body"] = create.Groups["body"].Value
                });
                results.Add(new Result());
                return results;
            }
            foreach (string statement in Sql.SplitStatements(batch))
            {
                Match m;
                if ((m = Regex.Match(statement, @"^USE\s+(?<db>[\w\[\]]+)$", RegexOptions.IgnoreCase)).Success)
                {
                    Use(Sql.Name(m.Groups["db"].Value));
                    results.Add(new Result());
                }
                else if ((m = Regex.Match(statement, @"^CREATE\s+DATABASE\s+(?<db>[\w\[\]]+)$", RegexOptions.IgnoreCase)).Success)
                {
                    // An existing catalog makes File.Open throw an IOException here, where SQL
                    // Server reports error 1801.
                    File.Open(FileOf(Sql.Name(m.Groups["db"].Value)), FileMode.CreateNew).Dispose();
                    AttachCatalogs();
                    results.Add(new Result());
                }
                else if ((m = Regex.Match(statement, @"^TRUNCATE\s+TABLE\s+(?<table>.+)$", RegexOptions.IgnoreCase | RegexOptions.Singleline)).Success)
                {
                    // As a SQLite DELETE this fires delete triggers on the table, which SQL
                    // Server's TRUNCATE TABLE never does.
                    Run("DELETE FROM " + Sql.Translate(m.Groups["table"].Value, Database), null);
                    results.Add(new Result());
                }
                else if ((m = Regex.Match(statement, @"^EXEC(?:UTE)?\s+(?<name>[\w\[\]\.]+)(?<args>.*)$", RegexOptions.IgnoreCase | RegexOptions.Singleline)).Success)
                {
                    results.AddRange(Exec(Sql.Name(m.Groups["name"].Value), Sql.Arguments(m.Groups["args"].Value, parameters)));
                }
                else
                {
                    results.Add(Run(Sql.Translate(statement, Database), parameters));
                }
            }
            return results;
        }

        /// <summary>Runs a stored procedure: the arguments bind to its parameters by position.</summary>
        private List<Result> Exec(string name, List<object> arguments)
        {
            Result found = Run("SELECT params, body FROM __procedures WHERE name = @name", new Dictionary<string, object> { ["@name"] = name });
            if (found.Rows.Count == 0)
            {
                throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            }
            var declared = Sql.SplitTopLevel((string)found.Rows[0][0], ',').Where(p => p.Trim().Length > 0).ToList();
            var bound = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < declared.Count; i++)
            {
                string[] parts = declared[i].Trim().Split((char[])null, 2, StringSplitOptions.RemoveEmptyEntries);
                // A parameter with no matching argument gets NULL here and its declared default is
                // ignored. SQL Server would use the default, or raise error 201 when none is
                // declared.
                bound[parts[0]] = i < arguments.Count ? arguments[i] : DBNull.Value;
            }
            var results = new List<Result>();
            foreach (string statement in Sql.SplitStatements((string)found.Rows[0][1]))
            {
                Result result = Run(Sql.Translate(statement, Database), bound);
                if (result.IsQuery) results.Add(result);
            }
            return results;
        }

        private Result Run(string sql, Dictionary<string, object> parameters)
        {
            using (SqliteCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.Transaction = transaction;
                if (parameters != null)
                {
                    foreach (var p in parameters.Where(p => Regex.IsMatch(sql, Regex.Escape(p.Key) + @"\b", RegexOptions.IgnoreCase)))
                    {
                        command.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
                    }
                }
                var result = new Result();
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    if (reader.FieldCount > 0)
                    {
                        result.Columns = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToList();
                        result.DeclaredTypes = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetDataTypeName(i)).ToList();
                        while (reader.Read())
                        {
                            var row = new object[reader.FieldCount];
                            reader.GetValues(row);
                            result.Rows.Add(row);
                        }
                    }
                    else
                    {
                        result.RowsAffected = reader.RecordsAffected;
                    }
                }
                return result;
            }
        }

        public void Dispose()
        {
            transaction?.Dispose();
            connection?.Dispose();
        }
    }

    public class SqlError : Exception
    {
        public int Number { get; }

        public SqlError(int number, string message) : base(message)
        {
            Number = number;
        }
    }
}
