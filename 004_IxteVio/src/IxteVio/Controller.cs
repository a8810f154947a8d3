/*
 * Turns three command-line arguments into static connection settings and a save path, reads typed
 * column values from data records by field name (falling back to a caller default on DBNull), and
 * builds unopened OleDb or SqlClient connections. ReadArguments has to run before the project-0
 * connection path can use the stored settings; until then they are an empty string and type 0, and
 * type 0 yields no connection. The field readers log and rethrow, and GetTableInt first tries a
 * text-based fallback. The connection factories swallow errors and return null, so callers must
 * null-check.
 */
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace IxteVio
{
    public class Controller
    {
        /// <summary>
        /// Filled from args[0] by ReadArguments and read only by the project-0 branch of
        /// CreateDatabaseConnection when no explicit string is passed.
        /// </summary>
        private static string _connectionString = string.Empty;
        /// <summary>
        /// Type code from args[1]: 2 selects OleDb, 3 selects SqlClient, and any other value makes
        /// the factory return null.
        /// </summary>
        private static int _connectionType = 0;

        /// <summary>
        /// Path where to save Templates as Json
        /// </summary>
        public static string SavePath = string.Empty;

        public static void ReadArguments(string[] args)
        {
            try
            {
                // Every argument but the connection string, which may hold credentials, is echoed
                // before validation.
                foreach (var lArg in args.Skip(1))
                {
                    Console.WriteLine(lArg);
                }

                // Exactly three arguments are expected: connection string, type code and save
                // path. With two, this throws before any field is assigned.
                if (args.Length != 3)
                {
                    throw new Exception("Arguments don't match required length!");
                }

                _connectionString = args[0];
                Console.WriteLine("ConnectionString Found");
                // A non-numeric type throws here.
                _connectionType = int.Parse(args[1]);
                Console.WriteLine("ConnectionType Found");
                SavePath = args[2];
                Console.WriteLine("Temp SavePath " + SavePath);
            }
            catch (Exception)
            {
                Console.WriteLine("Error reading Arguments!");
                // A bare rethrow keeps the original stack trace, and Main prints its message.
                throw;
            }
        }

        #region GetTable methods


        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Blocker Code Smell", "S2486:Generic exceptions should not be ignored", Justification = "<Ausstehend>")]
        internal static string GetTableString(IDataRecord aReader, string aFieldName, string aDefaultValue = "")
        {
            try
            {
                // An exception from the indexer, such as an unknown field name, is logged and
                // rethrown by the catch below.
                if (aReader[aFieldName] != DBNull.Value)
                {
                    // This is a direct cast, so a non-string column such as an int throws
                    // InvalidCastException rather than being converted.
                    return (string)aReader[aFieldName];
                }
            }
            catch
            {
                Console.WriteLine("Error reading TableString!");
                throw;
            }

            return aDefaultValue;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S1643:Strings should not be concatenated using '+' in a loop", Justification = "<Ausstehend>")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Blocker Code Smell", "S2486:Generic exceptions should not be ignored", Justification = "<Ausstehend>")]
        internal static int GetTableInt(IDataRecord aReader, string aFieldName, int aDefaultValue = 0)
        {
            try
            {
                if (aReader[aFieldName] != DBNull.Value)
                {
                    // An Int32 is returned as is and any other type is unboxed as Int16. A long or
                    // decimal column fails that unbox and falls into the catch.
                    if (aReader[aFieldName].GetType() == typeof(Int32))
                    {
                        return (int)aReader[aFieldName];
                    }
                    else
                    {
                        return (Int16)aReader[aFieldName];
                    }
                }
            }
            catch (Exception)
            {
                Console.WriteLine("TableInt Read failed! Attempting Failsave");
                // The field is read again as a double through its string form, the default where
                // that fails. For example, 3.0 returns 3, while 2.5 or a whole number outside the
                // int range rethrows the original cast exception.
                double lValue = double.TryParse(aReader[aFieldName].ToString(), out var lParsed) ? lParsed : aDefaultValue;
                if (lValue % 1 == 0 && lValue >= int.MinValue && lValue <= int.MaxValue)
                {
                    return (int)lValue;
                }
                else
                {
                    Console.WriteLine("TableInt Read & Failsave failed!");
                    throw;
                }
            }

            // Reached only when the column is DBNull.
            return aDefaultValue;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Blocker Code Smell", "S2486:Generic exceptions should not be ignored", Justification = "<Ausstehend>")]
        internal static float GetTableFloat(IDataRecord aReader, string aFieldName, float aDefaultValue = 0)
        {
            try
            {
                if (aReader[aFieldName] != DBNull.Value)
                {
                    float lValue = aDefaultValue;
                    // The value is parsed from its string form with the current culture. For
                    // example, a decimal 2.5 becomes 2.5f where the decimal separator is a dot,
                    // but text such as "n/a" gives the default instead of an exception.
                    if (!float.TryParse(aReader[aFieldName].ToString(), out lValue))
                    {
                        // TryParse writes 0 to its out value on failure, so the default has to be
                        // restored. With a default of 1.5, unparsable text returns 1.5.
                        lValue = aDefaultValue;
                    }
                    return lValue;
                }
            }
            catch (Exception)
            {
                Console.WriteLine("Error reading TableFloat!");
                throw;
            }

            return aDefaultValue;
        }


        /// <summary>
        /// returns aDefaultValue (at least 1753-01-01, min. value in MS SQL Database) if aReader is DBNull
        /// </summary>
        /// <param name="aReader"></param>
        /// <param name="aFieldName"></param>
        /// <param name="aDefaultValue"></param>
        /// <returns></returns>
        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Blocker Code Smell", "S2486:Generic exceptions should not be ignored", Justification = "<Ausstehend>")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Minor Code Smell", "S1643:Strings should not be concatenated using '+' in a loop", Justification = "<Ausstehend>")]
        internal static DateTime GetTableDateTime(IDataRecord aReader, string aFieldName, DateTime aDefaultValue = new DateTime())
        {
            // The parameterless default is year 1, which becomes 1753-01-01. Any earlier default
            // is raised to that exact day, so 1700-06-15 also becomes 1753-01-01.
            if (aDefaultValue.Year < 1753)
            {
                aDefaultValue = new DateTime(1753, 1, 1);
            }

            try
            {
                if (aReader[aFieldName] != DBNull.Value)
                {
                    // The floor applies only to the DBNull default. A stored value is unboxed
                    // unchanged, and a non-DateTime column throws.
                    return (DateTime)aReader[aFieldName];
                }
            }
            catch (Exception)
            {
                Console.WriteLine("Error reading DAteTime!");
                throw;
            }

            return aDefaultValue;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Reliability", "S1751:Loops with at most one iteration should be refactored", Justification = "<Ausstehend>")]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Blocker Code Smell", "S2486:Generic exceptions should not be ignored", Justification = "<Ausstehend>")]
        internal static double GetTableDouble(IDataRecord aReader, string aFieldName, double aDefaultValue = 0)
        {
            try
            {
                if (aReader[aFieldName] != DBNull.Value)
                {
                    // Unboxing needs a boxed double, so a float or decimal column throws here,
                    // unlike GetTableFloat, which parses text.
                    return (double)aReader[aFieldName];
                }
            }
            catch (Exception)
            {
                Console.WriteLine("Error reading Double!");
                throw;
            }

            return aDefaultValue;
        }



        [System.Diagnostics.DebuggerNonUserCode]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Blocker Code Smell", "S2486:Generic exceptions should not be ignored", Justification = "<Ausstehend>")]
        public static bool GetTableBool(IDataRecord aReader, string aFieldName, bool aDefaultValue = false)
        {
            try
            {
                if (aReader[aFieldName] != DBNull.Value)
                {
                    // Only a boxed bool unboxes; an integer 0 or 1 column throws and is rethrown.
                    return (bool)aReader[aFieldName];
                }
            }
            catch (Exception)
            {
                Console.WriteLine("Error reading Bool!");
                throw;
            }

            return aDefaultValue;
        }

        #endregion

        #region DBOperations


        [System.Diagnostics.CodeAnalysis.SuppressMessage("Blocker Code Smell", "S2486:Generic exceptions should not be ignored", Justification = "<Ausstehend>")]
        public static string? GetScalarResult(DbCommand aDbCommand)
        {
            try
            {
                // ExecuteScalar returns the first column of the first row, or null when there are
                // no rows; the command's connection must already be open.
                var lScalarResult = aDbCommand.ExecuteScalar();
                // A database NULL arrives as DBNull.Value, which passes this check and converts to
                // an empty string.
                if (lScalarResult is not null)
                {
                    return lScalarResult.ToString();
                }
            }
            catch (Exception)
            {
                // Errors are logged and rethrown, so null means an empty or NULL result.
                Console.WriteLine("Error reading ScalarResult!");
                throw;
            }
            return null;
        }

        /// <summary>
        /// Connection to Database ProjectId 0 refers to current Project and WebProject, -1 refers to CentralDatabase
        /// This way we can update Changes to current project properly (and the default connection).
        /// </summary>
        /// <param name="aProjectId">Project Id</param>
        /// <returns></returns>
        public static DbConnection? CreateDatabaseConnection(int aProjectId, bool aUsePSorUVTable = false, bool aUsePG_AW_BBTable = false, bool aCreateEmptyAccessFile = false, string aDbConnectionString = "", int aDbConnectionstringType = 2, string aDbPath = "")
        {
            try
            {
                // Project 0 prefers an explicit connection string, which uses type 2 (OleDb)
                // unless told otherwise. Without one, it uses the stored settings from
                // ReadArguments only when aUsePG_AW_BBTable is set.
                if (aProjectId == 0)
                {
                    if (!string.IsNullOrWhiteSpace(aDbConnectionString))
                    {
                        return CreateDatabaseConnection(aDbConnectionString, aDbConnectionstringType);
                    }
                    else if (aUsePSorUVTable || aUsePG_AW_BBTable)
                    {
                        // With aUsePSorUVTable true and aUsePG_AW_BBTable false the result is
                        // null. With aUsePG_AW_BBTable true, with or without the other flag, the
                        // stored settings are used.
                        if (aUsePSorUVTable && !aUsePG_AW_BBTable)
                        {
                            return null;
                        }
                        else
                        {
                            return CreateDatabaseConnection(Controller._connectionString, Controller._connectionType);
                        }
                    }
                    else
                    {
                        return null;
                    }
                }
                else if (aProjectId == -1)
                {
                    // Project -1 works only with an explicit connection string and has no fallback
                    // to the stored settings.
                    if (!string.IsNullOrWhiteSpace(aDbConnectionString))
                    {
                        return CreateDatabaseConnection(aDbConnectionString, aDbConnectionstringType);
                    }
                    else
                    {
                        return null;
                    }
                }
                else if (aProjectId > 0)
                {
                    // Positive ids and ids below -1 both yield null.
                    return null;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {
                // Failures become null rather than exceptions, so a null result does not tell a
                // caller whether it was an unsupported case or an error.
                Console.WriteLine("DatabaseConnection failed!");
                return null;
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Blocker Code Smell", "S2486:Generic exceptions should not be ignored", Justification = "<Ausstehend>")]
        private static DbConnection? CreateDatabaseConnection(string aDBConnectionString, int aDBConnectionString_Typ)
        {
            try
            {
                DbConnection? lDbCon = null;
                // The connection is only constructed, not opened; the caller opens and disposes
                // it.
                if (aDBConnectionString_Typ == 2)
                {
                    lDbCon = new OleDbConnection(aDBConnectionString);
                }
                else if (aDBConnectionString_Typ == 3)
                {
                    lDbCon = new SqlConnection(aDBConnectionString);
                }
                return lDbCon;
            }
            catch (Exception)
            {
                Console.WriteLine("Error Creating DatabaseConnection!");
                // A malformed connection string makes the constructor throw ArgumentException,
                // which ends up here as null.
                return null;
            }
        }

        #endregion
    }
}
