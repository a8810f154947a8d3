// Part of the stand-in for SQL Server (see Program.cs).
using System.Collections.Generic;

namespace SqlServer
{
    /// <summary>
    /// What one statement gave: a result set (Names, Types, Rows), or, without columns, the
    /// number of rows affected (-1 when not known).
    /// </summary>
    internal class SqlResult
    {
        public string[] Names { get; set; } = new string[0];
        public SqlColumnType[] Types { get; set; } = new SqlColumnType[0];
        /// <summary>
        /// Values as int, long, short, double, DateTime, bool, string or byte[] after Types; null
        /// for NULL.
        /// </summary>
        public List<object[]> Rows { get; } = new List<object[]>();
        public int RowsAffected { get; set; } = -1;
    }
}
