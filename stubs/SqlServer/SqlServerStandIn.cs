// Part of the stand-in for SQL Server (see Program.cs): accepts the clients' connections.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace SqlServer
{
    /// <summary>
    /// Listens on 127.0.0.1 and serves each client connection in a TdsSession of its own.
    /// </summary>
    public class SqlServerStandIn
    {
        private readonly TcpListener _listener;
        private readonly string _dataFolder;

        /// <summary>
        /// aPort 0 takes a free port (see Port once started); aDataFolder holds the databases'
        /// SQLite files.
        /// </summary>
        public SqlServerStandIn(int aPort, string aDataFolder)
        {
            _listener = new TcpListener(IPAddress.Loopback, aPort);
            _dataFolder = aDataFolder;
        }

        /// <summary>
        /// The port listened on.
        /// </summary>
        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public void Start()
        {
            _listener.Start();
            Task.Run(AcceptClients);
        }

        public void Stop()
        {
            _listener.Stop();
        }

        private async Task AcceptClients()
        {
            while (true)
            {
                TcpClient lClient;
                try
                {
                    lClient = await _listener.AcceptTcpClientAsync();
                }
                catch (Exception)
                {
                    // Stop() ends the listener and with it this loop.
                    return;
                }
                // Each answer's packets go out at once, not held back until the client acknowledges.
                lClient.NoDelay = true;
                _ = Task.Run(() => new TdsSession(lClient, _dataFolder).Run());
            }
        }
    }
}
