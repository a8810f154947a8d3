// Stand-in for SQL Server, which can't be had on these machines. It speaks just enough of SQL
// Server's TDS protocol for System.Data.SqlClient and runs each SQL statement on SQLite, rewritten
// from T-SQL as far as Entity Framework 6 needs it (SqlTranslator): the database named at login is
// the file <data folder>/<name>.db, master an empty one in memory. Sign-in is not rebuilt (any
// user and password are accepted) and there is no TLS. Start: SqlServer <port> <data folder>
using System;
using System.IO;
using System.Threading;

namespace SqlServer
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out var lPort))
            {
                Console.WriteLine("Usage: SqlServer <port> <data folder>");
                return 1;
            }
            var lServer = new SqlServerStandIn(lPort, args[1]);
            lServer.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1," + lServer.Port + ", databases in " + Path.GetFullPath(args[1]));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
