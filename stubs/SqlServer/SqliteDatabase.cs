// Part of the stand-in for SQL Server (see Program.cs): the SQL side, apart from the protocol.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    /// <summary>
    /// One session's connection to a database, the SQLite file &lt;data folder&gt;/&lt;name&gt;.db.
    /// Runs the SQL it is handed and gives back the results with SQL Server's types and errors.
    /// </summary>
    internal class SqliteDatabase : IDisposable
    {
        private readonly SqliteConnection _connection;

        private SqliteDatabase(string aFile)
        {
            _connection = new SqliteConnection("Data Source=" + aFile + ";Mode=ReadWrite;Pooling=False");
            _connection.Open();
        }

        /// <summary>
        /// Opens the database aName, or returns null when it has no file.
        /// </summary>
        public static SqliteDatabase Open(string aDataFolder, string aName)
        {
            var lFile = Path.Combine(aDataFolder, aName + ".db");
            return File.Exists(lFile) ? new SqliteDatabase(lFile) : null;
        }

        /// <summary>
        /// Runs a batch: one result per statement that gives rows, else one with the rows
        /// affected. A failure throws SqlServerError.
        /// </summary>
        public List<SqlResult> Execute(string aSql)
        {
            var lResults = new List<SqlResult>();
            try
            {
                using (var lCommand = _connection.CreateCommand())
                {
                    lCommand.CommandText = aSql;
                    using (var lReader = lCommand.ExecuteReader())
                    {
                        do
                        {
                            if (lReader.FieldCount > 0)
                            {
                                lResults.Add(ReadResult(lReader));
                            }
                        }
                        while (lReader.NextResult());
                        if (lResults.Count == 0)
                        {
                            lResults.Add(new SqlResult { RowsAffected = lReader.RecordsAffected });
                        }
                    }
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

        private static SqlResult ReadResult(SqliteDataReader aReader)
        {
            var lResult = new SqlResult
            {
                Names = new string[aReader.FieldCount],
                Types = new SqlColumnType[aReader.FieldCount],
            };
            for (int i = 0; i < aReader.FieldCount; i++)
            {
                lResult.Names[i] = aReader.GetName(i);
                lResult.Types[i] = TypeOf(aReader.GetDataTypeName(i));
            }
            while (aReader.Read())
            {
                var lRow = new object[aReader.FieldCount];
                for (int i = 0; i < lRow.Length; i++)
                {
                    lRow[i] = aReader.IsDBNull(i) ? null : ReadValue(aReader, i, lResult.Types[i]);
                }
                lResult.Rows.Add(lRow);
            }
            return lResult;
        }

        /// <summary>
        /// The SQL Server type for a column's declared type (its length left aside); what is not
        /// known goes as text.
        /// </summary>
        private static SqlColumnType TypeOf(string aDeclaredType)
        {
            switch (aDeclaredType.Split('(')[0].Trim().ToLowerInvariant())
            {
                case "int":
                case "integer":
                    return SqlColumnType.Int;
                case "smallint":
                    return SqlColumnType.SmallInt;
                case "float":
                case "real":
                    return SqlColumnType.Float;
                case "datetime":
                    return SqlColumnType.DateTime;
                case "bit":
                    return SqlColumnType.Bit;
                default:
                    return SqlColumnType.NVarChar;
            }
        }

        private static object ReadValue(SqliteDataReader aReader, int aOrdinal, SqlColumnType aType)
        {
            switch (aType)
            {
                case SqlColumnType.Int:
                    return aReader.GetInt32(aOrdinal);
                case SqlColumnType.SmallInt:
                    return aReader.GetInt16(aOrdinal);
                case SqlColumnType.Float:
                    return aReader.GetDouble(aOrdinal);
                case SqlColumnType.DateTime:
                    return aReader.GetDateTime(aOrdinal);
                case SqlColumnType.Bit:
                    return aReader.GetBoolean(aOrdinal);
                default:
                    return Convert.ToString(aReader.GetValue(aOrdinal), CultureInfo.InvariantCulture);
            }
        }

        public void Dispose()
        {
            _connection.Dispose();
        }
    }
}
