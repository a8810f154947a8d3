// Part of the stand-in for SQL Server (see Program.cs): T-SQL as SQLite takes it.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace SqlServer
{
    /// <summary>
    /// Splits the batches that Entity Framework 6 sends into statements, tells the statements
    /// that the database runs itself (IF ... ELSE, execute sp_executesql, create and drop
    /// database) and rewrites the others from T-SQL to SQLite, as far as EF6 needs it.
    /// </summary>
    internal static class SqlTranslator
    {
        private const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        /// <summary>
        /// A keyword that starts a statement.
        /// </summary>
        private static readonly Regex StatementStart = new Regex(@"\G(SELECT|INSERT|UPDATE|DELETE|CREATE|ALTER|DROP|IF|EXEC|EXECUTE)\b", Options);
        private static readonly Regex Else = new Regex(@"\G\sELSE\s", Options);
        private static readonly Regex From = new Regex(@"\G\sFROM\s", Options);
        private static readonly Regex NullCast = new Regex(@"CAST\(NULL AS (int|bigint|bit|float|datetime2|varbinary|varchar)(\(\d+\))?\)", Options);

        /// <summary>
        /// The plain rewrites, in order: what EF6 sends and what SQLite takes instead.
        /// </summary>
        private static readonly (Regex, string)[] Rewrites =
        {
            // every table name: [dbo].[Projects]
            (new Regex(@"\[dbo\]\.", Options), ""),
            // text literals: N'Probe', and the model in __MigrationHistory: 0x1F8B...
            (new Regex(@"(?<![\w'])N'", Options), "'"),
            (new Regex(@"(?<![\w'])0x([0-9A-F]*)", Options), "X'$1'"),
            // INSERT [t](...) VALUES ..., DELETE [t] WHERE ...
            (new Regex(@"^INSERT\s+\[", Options), "INSERT INTO ["),
            (new Regex(@"^DELETE\s+\[", Options), "DELETE FROM ["),
            // CREATE TABLE: an IDENTITY column becomes SQLite's own key (in lower case, as SQLite
            // names the type of a column without one in upper case), so the key constraint goes
            (new Regex(@"\[int\] NOT NULL IDENTITY(.*),\s*CONSTRAINT \[[^\]]*\] PRIMARY KEY \([^)]*\)", Options), "integer PRIMARY KEY AUTOINCREMENT$1"),
            // CREATE TABLE: text compares case-insensitively as with SQL Server's default collation
            (new Regex(@"\[nvarchar\](\(\w+\))?", Options), "$0 COLLATE NOCASE"),
            (new Regex(@"\]\(max\)", Options), "]"),
            // CREATE INDEX [IX_ProjectID] ON [t]: SQL Server names an index per table, SQLite per database
            (new Regex(@"^(CREATE\s+INDEX\s+)\[([^\]]+)\](\s+ON\s+\[([^\]]+)\])", Options), "$1[$4.$2]$3"),
            // DatabaseExists and CREATE DATABASE
            (new Regex(@"serverproperty\('EngineEdition'\)", Options), "3"),
            (new Regex(@"\bsys\.databases\b", Options), "(SELECT value AS name FROM json_each(databases()))"),
            // INSERT of an IDENTITY row: ... WHERE @@ROWCOUNT > 0 AND [ID] = scope_identity()
            (new Regex(@"@@ROWCOUNT\b", Options), "changes()"),
            (new Regex(@"\bscope_identity\(\)", Options), "last_insert_rowid()"),
            // the migrator's history queries order the migration IDs by LEN([MigrationId])
            (new Regex(@"\bLEN\(", Options), "length("),
            // the initializer's check for the model's tables: t.TABLE_SCHEMA + '.' + t.TABLE_NAME
            (new Regex(@"\+(?=\s*')|(?<='\s*)\+", Options), "||"),
            (new Regex(@"\bINFORMATION_SCHEMA\.TABLES\b", Options), "(SELECT 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME FROM sqlite_master WHERE type = 'table')"),
        };

        /// <summary>
        /// Makes the one-row table TypedNull whose columns, one per type that NULL is cast to, are
        /// NULL. SQLite types a result column only when it comes from a table's column (of a
        /// compound SELECT, from its last part), so the casts become these columns.
        /// </summary>
        public const string TypedNull = "CREATE TEMP TABLE TypedNull ([int] int, [bigint] bigint, [bit] bit, [float] float, [datetime2] datetime2, [varbinary] varbinary, [varchar] varchar); INSERT INTO TypedNull DEFAULT VALUES";

        /// <summary>
        /// Splits aBatch at semicolons and at lines that start a statement, outside brackets and
        /// quotes.
        /// </summary>
        public static List<string> Split(string aBatch)
        {
            var lStatements = new List<string>();
            int lStart = 0;
            while (lStart < aBatch.Length)
            {
                int lEnd = IndexOfTopLevel(aBatch, lStart, i => i > lStart && (aBatch[i] == ';' || (aBatch[i - 1] == '\n' && StatementStart.IsMatch(aBatch, i))));
                var lStatement = aBatch.Substring(lStart, lEnd - lStart).Trim().TrimStart(';');
                if (lStatement.Length > 0)
                {
                    lStatements.Add(lStatement);
                }
                lStart = lEnd;
            }
            return lStatements;
        }

        /// <summary>
        /// IF condition statement [ELSE statement], both on one line.
        /// </summary>
        public static bool IsIf(string aStatement, out string aCondition, out string aThen, out string aElse)
        {
            aCondition = aThen = aElse = null;
            if (!Regex.IsMatch(aStatement, @"^IF\s", Options))
            {
                return false;
            }
            int lThen = IndexOfTopLevel(aStatement, 3, i => char.IsWhiteSpace(aStatement[i - 1]) && StatementStart.IsMatch(aStatement, i));
            int lElse = IndexOfTopLevel(aStatement, lThen, i => Else.IsMatch(aStatement, i - 1));
            aCondition = aStatement.Substring(3, lThen - 3);
            aThen = aStatement.Substring(lThen, lElse - lThen).Trim();
            aElse = lElse < aStatement.Length ? aStatement.Substring(lElse + 4).Trim() : null;
            return true;
        }

        /// <summary>
        /// execute sp_executesql N'...': the SQL in the literal.
        /// </summary>
        public static bool IsExecuteSql(string aStatement, out string aSql)
        {
            var lMatch = Regex.Match(aStatement, @"^EXEC(UTE)?\s+sp_executesql\s+N'(.*)'$", Options);
            aSql = lMatch.Success ? lMatch.Groups[2].Value.Replace("''", "'") : null;
            return lMatch.Success;
        }

        /// <summary>
        /// create or drop database [name]: the verb in lower case and the name.
        /// </summary>
        public static bool IsDatabaseCommand(string aStatement, out string aVerb, out string aName)
        {
            var lMatch = Regex.Match(aStatement, @"^(CREATE|DROP)\s+DATABASE\s+\[([^\]]+)\]", Options);
            aVerb = lMatch.Groups[1].Value.ToLowerInvariant();
            aName = lMatch.Groups[2].Value;
            return lMatch.Success;
        }

        /// <summary>
        /// Rewrites aStatement from T-SQL to SQLite; null for what SQLite has no counterpart for
        /// and is taken as done (alter database, foreign keys added to a table).
        /// </summary>
        public static string Translate(string aStatement)
        {
            if (Regex.IsMatch(aStatement, @"^ALTER\s+(DATABASE\s|TABLE\s+\S+\s+ADD\s+CONSTRAINT\s+\S+\s+FOREIGN\s+KEY)", Options))
            {
                return null;
            }
            var lSql = aStatement;
            foreach (var (lPattern, lReplacement) in Rewrites)
            {
                lSql = lPattern.Replace(lSql, lReplacement);
            }
            // SELECT TOP (n) ... becomes SELECT ... LIMIT n, at the end of that SELECT's brackets.
            Match lTop;
            while ((lTop = Regex.Match(lSql, @"\bSELECT(\s+TOP\s+\((\S+?)\))", Options)).Success)
            {
                int lEnd = IndexOfTopLevel(lSql, lTop.Index, i => lSql[i] == ')');
                lSql = lSql.Substring(0, lEnd) + " LIMIT " + lTop.Groups[2].Value + lSql.Substring(lEnd);
                lSql = lSql.Remove(lTop.Groups[1].Index, lTop.Groups[1].Length);
            }
            // CAST(NULL AS T) becomes TypedNull's column T, that table joined to the SELECT.
            var lSelects = Regex.Matches(lSql, @"\bSELECT\b", Options);
            for (int k = lSelects.Count - 1; k >= 0; k--)
            {
                int lAt = lSelects[k].Index;
                int lFrom = IndexOfTopLevel(lSql, lAt, i => lSql[i] == ')' || From.IsMatch(lSql, i));
                var lItems = lSql.Substring(lAt, lFrom - lAt);
                var lTyped = NullCast.Replace(lItems, "[TypedNull].[$1]");
                if (lTyped != lItems && lFrom < lSql.Length && lSql[lFrom] != ')')
                {
                    lSql = lSql.Substring(0, lAt) + lTyped + " FROM [TypedNull], " + lSql.Substring(lFrom + 6);
                }
            }
            return lSql;
        }

        /// <summary>
        /// The type T of a cast(... as T) in the item named [aName] of aStatement's first SELECT;
        /// null when there is none.
        /// </summary>
        public static string CastType(string aStatement, string aName)
        {
            if (!Regex.IsMatch(aStatement, @"^SELECT\s", Options))
            {
                return null;
            }
            int lEnd = 6;
            do
            {
                int lStart = lEnd + 1;
                lEnd = IndexOfTopLevel(aStatement, lStart, i => aStatement[i] == ',' || From.IsMatch(aStatement, i));
                var lCast = Regex.Match(aStatement.Substring(lStart, lEnd - lStart), @"\bAS\s+(\w+)(\(\d+\))?\s*\).*\bAS\s+\[" + Regex.Escape(aName) + @"\]\s*$", Options);
                if (lCast.Success)
                {
                    return lCast.Groups[1].Value;
                }
            }
            while (lEnd < aStatement.Length && aStatement[lEnd] == ',');
            return null;
        }

        /// <summary>
        /// The first index from aFrom on, outside quotes and the brackets opened after aFrom,
        /// where aIsAt holds; else the length of aText.
        /// </summary>
        private static int IndexOfTopLevel(string aText, int aFrom, Func<int, bool> aIsAt)
        {
            int lDepth = 0;
            char lQuote = '\0';
            for (int i = aFrom; i < aText.Length; i++)
            {
                var c = aText[i];
                if (lQuote != '\0')
                {
                    lQuote = c == lQuote ? '\0' : lQuote;
                    continue;
                }
                if (lDepth == 0 && aIsAt(i))
                {
                    return i;
                }
                lQuote = c == '\'' ? '\'' : c == '[' ? ']' : c == '"' ? '"' : '\0';
                lDepth += c == '(' ? 1 : c == ')' ? -1 : 0;
            }
            return aText.Length;
        }
    }
}
