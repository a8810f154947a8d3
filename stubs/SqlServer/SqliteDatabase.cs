// Part of the stand-in for SQL Server (see Program.cs): the SQL side, apart from the protocol.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    /// <summary>
    /// One session's connection to a database, the SQLite file &lt;data folder&gt;/&lt;name&gt;.db
    /// (master: an empty database in memory). Runs the SQL it is handed, rewritten by
    /// SqlTranslator, and gives back the results with SQL Server's types and errors.
    /// </summary>
    internal class SqliteDatabase : IDisposable
    {
        /// <summary>
        /// What SQLite names a result column that has no declared type.
        /// </summary>
        private static readonly string[] Undeclared = { "INTEGER", "REAL", "TEXT", "BLOB" };

        /// <summary>
        /// The .NET type of the values of each SQL Server type.
        /// </summary>
        private static readonly Dictionary<SqlColumnType, Type> ClrTypes = new Dictionary<SqlColumnType, Type>
        {
            [SqlColumnType.Int] = typeof(int),
            [SqlColumnType.BigInt] = typeof(long),
            [SqlColumnType.SmallInt] = typeof(short),
            [SqlColumnType.Float] = typeof(double),
            [SqlColumnType.DateTime] = typeof(DateTime),
            [SqlColumnType.Bit] = typeof(bool),
            [SqlColumnType.NVarChar] = typeof(string),
            [SqlColumnType.VarBinary] = typeof(byte[]),
        };

        private readonly SqliteConnection _connection;
        private readonly string _dataFolder;

        private SqliteDatabase(string aDataFolder, string aFile)
        {
            _dataFolder = aDataFolder;
            _connection = new SqliteConnection("Data Source=" + aFile + ";Mode=ReadWrite;Pooling=False");
            _connection.Open();
            using (var lCommand = _connection.CreateCommand())
            {
                lCommand.CommandText = SqlTranslator.TypedNull;
                lCommand.ExecuteNonQuery();
            }
            _connection.CreateFunction("databases", () => "[\"" + string.Join("\",\"", DatabaseNames()) + "\"]");
            _connection.CreateFunction("db_id", (string aName) => DatabaseNames().FindIndex(n => string.Equals(n, aName, StringComparison.OrdinalIgnoreCase)) is int i && i >= 0 ? i + 1 : (int?)null);
        }

        /// <summary>
        /// master, then the databases of the data folder.
        /// </summary>
        private List<string> DatabaseNames()
        {
            return new[] { "master" }.Concat(Directory.GetFiles(_dataFolder, "*.db").Select(Path.GetFileNameWithoutExtension)).ToList();
        }

        /// <summary>
        /// Opens the database aName, or returns null when it has no file.
        /// </summary>
        public static SqliteDatabase Open(string aDataFolder, string aName)
        {
            if (string.Equals(aName, "master", StringComparison.OrdinalIgnoreCase))
            {
                return new SqliteDatabase(aDataFolder, ":memory:");
            }
            var lFile = FileOf(aDataFolder, aName);
            return File.Exists(lFile) ? new SqliteDatabase(aDataFolder, lFile) : null;
        }

        private static string FileOf(string aDataFolder, string aName)
        {
            return Path.Combine(aDataFolder, aName + ".db");
        }

        /// <summary>
        /// Begins a transaction, for the transaction manager's request.
        /// </summary>
        public void BeginTransaction()
        {
            Execute("BEGIN", null);
        }

        /// <summary>
        /// Commits (aCommit) or rolls back the transaction begun.
        /// </summary>
        public void EndTransaction(bool aCommit)
        {
            Execute(aCommit ? "COMMIT" : "ROLLBACK", null);
        }

        /// <summary>
        /// Runs a batch: one result per statement that gives rows, else one with the rows
        /// affected. aParameters (names with @) are bound where the statements use them. A
        /// failure throws SqlServerError.
        /// </summary>
        public List<SqlResult> Execute(string aSql, List<KeyValuePair<string, object>> aParameters)
        {
            var lResults = new List<SqlResult>();
            try
            {
                foreach (var lStatement in SqlTranslator.Split(aSql))
                {
                    Run(lStatement, aParameters, lResults);
                }
            }
            catch (SqliteException ex)
            {
                var lMissingTable = Regex.Match(ex.Message, "no such table: ([^'\\s]+)");
                if (lMissingTable.Success)
                {
                    throw new SqlServerError(208, 16, "Invalid object name '" + lMissingTable.Groups[1].Value + "'.");
                }
                throw new SqlServerError(50000, 16, ex.Message);
            }
            return lResults;
        }

        /// <summary>
        /// Runs one statement into aResults: IF ... ELSE by its condition, execute sp_executesql
        /// by its SQL, create and drop database on the data folder, the others on SQLite as
        /// SqlTranslator rewrites them.
        /// </summary>
        private void Run(string aStatement, List<KeyValuePair<string, object>> aParameters, List<SqlResult> aResults)
        {
            if (SqlTranslator.IsIf(aStatement, out var lCondition, out var lThen, out var lElse))
            {
                var lBranch = Query("SELECT CASE WHEN " + lCondition + " THEN 1 ELSE 0 END", aParameters) == 1 ? lThen : lElse;
                if (lBranch != null)
                {
                    Run(lBranch, aParameters, aResults);
                }
                return;
            }
            if (SqlTranslator.IsExecuteSql(aStatement, out var lSql))
            {
                aResults.AddRange(Execute(lSql, aParameters));
                return;
            }
            if (SqlTranslator.IsDatabaseCommand(aStatement, out var lVerb, out var lName))
            {
                var lFile = FileOf(_dataFolder, lName);
                if (lVerb == "create")
                {
                    using (var lNew = new SqliteConnection("Data Source=" + lFile + ";Pooling=False"))
                    {
                        lNew.Open();
                    }
                }
                else
                {
                    File.Delete(lFile);
                }
                aResults.Add(new SqlResult());
                return;
            }
            var lTranslated = SqlTranslator.Translate(aStatement);
            if (lTranslated == null)
            {
                aResults.Add(new SqlResult());
                return;
            }
            using (var lCommand = _connection.CreateCommand())
            {
                lCommand.CommandText = lTranslated;
                foreach (var lParameter in aParameters ?? new List<KeyValuePair<string, object>>())
                {
                    lCommand.Parameters.AddWithValue(lParameter.Key, lParameter.Value ?? DBNull.Value);
                }
                using (var lReader = lCommand.ExecuteReader())
                {
                    if (lReader.FieldCount > 0)
                    {
                        aResults.Add(ReadResult(lReader, aStatement));
                    }
                    else
                    {
                        bool lCounted = Regex.IsMatch(aStatement, @"^(INSERT|UPDATE|DELETE)\b", RegexOptions.IgnoreCase);
                        aResults.Add(new SqlResult { RowsAffected = lCounted ? lReader.RecordsAffected : -1 });
                    }
                }
            }
        }

        /// <summary>
        /// The first value that the T-SQL query aSql gives, as a number.
        /// </summary>
        private long Query(string aSql, List<KeyValuePair<string, object>> aParameters)
        {
            var lResults = new List<SqlResult>();
            Run(aSql, aParameters, lResults);
            return Convert.ToInt64(lResults[0].Rows[0][0]);
        }

        /// <summary>
        /// The rows of aReader with their SQL Server types: a column's declared type; else, for
        /// an expression, the type that aStatement casts it to; else the type of its values.
        /// </summary>
        private static SqlResult ReadResult(SqliteDataReader aReader, string aStatement)
        {
            var lResult = new SqlResult
            {
                Names = new string[aReader.FieldCount],
                Types = new SqlColumnType[aReader.FieldCount],
            };
            var lDeclared = new string[aReader.FieldCount];
            for (int i = 0; i < aReader.FieldCount; i++)
            {
                lResult.Names[i] = aReader.GetName(i);
                lDeclared[i] = aReader.GetDataTypeName(i);
            }
            while (aReader.Read())
            {
                var lRow = new object[aReader.FieldCount];
                for (int i = 0; i < lRow.Length; i++)
                {
                    lRow[i] = aReader.IsDBNull(i) ? null : aReader.GetValue(i);
                }
                lResult.Rows.Add(lRow);
            }
            for (int i = 0; i < lResult.Names.Length; i++)
            {
                // Without a declared type SQLite names the kind of the first value.
                var lCast = Undeclared.Contains(lDeclared[i]) ? SqlTranslator.CastType(aStatement, lResult.Names[i]) : lDeclared[i];
                var lValue = lResult.Rows.Select(r => r[i]).FirstOrDefault(v => v != null);
                lResult.Types[i] = lCast != null ? TypeOf(lCast) : lValue is string ? SqlColumnType.NVarChar : lValue is double ? SqlColumnType.Float : lValue is byte[] ? SqlColumnType.VarBinary : SqlColumnType.Int;
                foreach (var lRow in lResult.Rows.Where(r => r[i] != null))
                {
                    lRow[i] = Convert.ChangeType(lRow[i], ClrTypes[lResult.Types[i]], CultureInfo.InvariantCulture);
                }
            }
            return lResult;
        }

        /// <summary>
        /// The SQL Server type for a column's declared type (its length left aside); what is not
        /// known goes as text.
        /// </summary>
        private static SqlColumnType TypeOf(string aDeclaredType)
        {
            switch (aDeclaredType.Split('(')[0].Trim('[', ']', ' ').ToLowerInvariant())
            {
                case "int":
                case "integer":
                    return SqlColumnType.Int;
                case "bigint":
                    return SqlColumnType.BigInt;
                case "smallint":
                    return SqlColumnType.SmallInt;
                case "float":
                case "real":
                    return SqlColumnType.Float;
                case "datetime":
                case "datetime2":
                    return SqlColumnType.DateTime;
                case "bit":
                    return SqlColumnType.Bit;
                case "varbinary":
                    return SqlColumnType.VarBinary;
                default:
                    return SqlColumnType.NVarChar;
            }
        }

        public void Dispose()
        {
            _connection.Dispose();
        }
    }
}
