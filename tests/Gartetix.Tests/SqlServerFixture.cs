using System;
using System.IO;
using SqlServer;

namespace Gartetix.Tests
{
    /// <summary>
    /// The SQL Server stand-in, started in this process on a free loopback port with a data folder
    /// of its own.
    /// </summary>
    public class SqlServerFixture : IDisposable
    {
        private readonly SqlServerStandIn _server;

        public SqlServerFixture()
        {
            DataFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "sqlserver-" + Guid.NewGuid().ToString("N"))).FullName;
            _server = new SqlServerStandIn(0, DataFolder);
            _server.Start();
        }

        public string DataFolder { get; }

        /// <summary>
        /// The connection string that reaches the database aName.
        /// </summary>
        public string ConnectionString(string aName)
        {
            return "Server=127.0.0.1," + _server.Port + ";Database=" + aName + ";User Id=sa;Password=sa;Encrypt=false";
        }

        public void Dispose()
        {
            _server.Stop();
            Directory.Delete(DataFolder, true);
        }
    }
}
