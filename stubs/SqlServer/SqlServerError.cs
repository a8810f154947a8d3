// Part of the stand-in for SQL Server (see Program.cs).
using System;

namespace SqlServer
{
    /// <summary>
    /// An error as SQL Server reports it: message number, severity class and text.
    /// </summary>
    internal class SqlServerError : Exception
    {
        public SqlServerError(int aNumber, byte aClass, string aMessage) : base(aMessage)
        {
            Number = aNumber;
            Class = aClass;
        }

        public int Number { get; }
        public byte Class { get; }
    }
}
