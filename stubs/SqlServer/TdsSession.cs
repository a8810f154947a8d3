// Part of the stand-in for SQL Server (see Program.cs): the protocol side, apart from the SQL.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServer
{
    /// <summary>
    /// Serves one client connection: reads its TDS messages (PRELOGIN, LOGIN7, SQL batch, RPC,
    /// transaction manager request) and answers each through a TdsTokenWriter; the SQL goes to
    /// the session's SqliteDatabase.
    /// </summary>
    internal class TdsSession
    {
        // TDS packet types of the client's messages
        private const byte SqlBatch = 0x01;
        private const byte Rpc = 0x03;
        private const byte TransactionManager = 0x0E;
        private const byte Login7 = 0x10;
        private const byte PreLogin = 0x12;

        private readonly TcpClient _client;
        private readonly NetworkStream _stream;
        private readonly string _dataFolder;
        private SqliteDatabase _database;
        /// <summary>
        /// The descriptor of the last transaction begun.
        /// </summary>
        private long _transaction;

        public TdsSession(TcpClient aClient, string aDataFolder)
        {
            _client = aClient;
            _stream = aClient.GetStream();
            _dataFolder = aDataFolder;
        }

        /// <summary>
        /// Answers message after message until the client closes the connection or a login
        /// fails.
        /// </summary>
        public void Run()
        {
            try
            {
                bool lOpen = true;
                while (lOpen)
                {
                    var lMessage = ReadMessage(out byte lType);
                    var lAnswer = new TdsTokenWriter();
                    switch (lType)
                    {
                        case PreLogin:
                            // no TLS: encryption NOT_SUP
                            lAnswer.PreLogin(2);
                            break;
                        case Login7:
                            lOpen = Login(lMessage, lAnswer);
                            break;
                        case SqlBatch:
                            RunBatch(lMessage, lAnswer);
                            break;
                        case Rpc:
                            RunRpc(lMessage, lAnswer);
                            break;
                        case TransactionManager:
                            RunTransactionRequest(lMessage, lAnswer);
                            break;
                        default:
                            lAnswer.Error(50000, 16, "The SQL Server stand-in does not serve TDS messages of type " + lType + ".");
                            lAnswer.Done(TdsTokenWriter.DoneError, 0, 0);
                            break;
                    }
                    lAnswer.Send(_stream);
                }
            }
            catch (IOException)
            {
                // the client went away
            }
            finally
            {
                _database?.Dispose();
                _client.Dispose();
            }
        }

        /// <summary>
        /// Reads one message: the payloads of its packets up to the one marked end of message.
        /// Each packet starts with an 8-byte header: type, status (bit 0 = end of message),
        /// length (big-endian, header included), SPID, packet id and window.
        /// </summary>
        private byte[] ReadMessage(out byte aType)
        {
            var lMessage = new MemoryStream();
            var lHeader = new byte[8];
            do
            {
                _stream.ReadExactly(lHeader);
                var lPayload = new byte[((lHeader[2] << 8) | lHeader[3]) - 8];
                _stream.ReadExactly(lPayload);
                lMessage.Write(lPayload);
            }
            while ((lHeader[1] & 0x01) == 0);
            aType = lHeader[0];
            return lMessage.ToArray();
        }

        /// <summary>
        /// LOGIN7: opens the database named there (master is always there). A database without a
        /// file fails the login as SQL Server does (4060, then 18456); the password is not checked.
        /// </summary>
        private bool Login(byte[] aLogin, TdsTokenWriter aAnswer)
        {
            var lUser = ReadLoginText(aLogin, 40);
            var lDatabaseName = ReadLoginText(aLogin, 68);
            _database = SqliteDatabase.Open(_dataFolder, lDatabaseName);
            if (_database == null)
            {
                aAnswer.Error(4060, 11, "Cannot open database \"" + lDatabaseName + "\" requested by the login. The login failed.");
                aAnswer.Error(18456, 14, "Login failed for user '" + lUser + "'.");
                aAnswer.Done(TdsTokenWriter.DoneError, 0, 0);
                return false;
            }
            aAnswer.LoginAck();
            aAnswer.EnvChange(7, TdsTokenWriter.Collation, new byte[0]);
            aAnswer.Done(TdsTokenWriter.DoneFinal, 0, 0);
            return true;
        }

        /// <summary>
        /// A text of LOGIN7's variable part, found by its offset and length in characters at
        /// aAt (HostName 36, UserName 40, ..., Database 68).
        /// </summary>
        private static string ReadLoginText(byte[] aLogin, int aAt)
        {
            return Encoding.Unicode.GetString(aLogin, BitConverter.ToUInt16(aLogin, aAt), BitConverter.ToUInt16(aLogin, aAt + 2) * 2);
        }

        /// <summary>
        /// SQL batch: ALL_HEADERS (its total length first), then the SQL text in UTF-16.
        /// </summary>
        private void RunBatch(byte[] aBatch, TdsTokenWriter aAnswer)
        {
            int lHeadersLength = BitConverter.ToInt32(aBatch, 0);
            var lSql = Encoding.Unicode.GetString(aBatch, lHeadersLength, aBatch.Length - lHeadersLength);
            Answer(aAnswer, () => _database.Execute(lSql, null));
        }

        /// <summary>
        /// RPC request: sp_executesql, whose parameters are the SQL, the parameters' declaration
        /// and then the parameters' values.
        /// </summary>
        private void RunRpc(byte[] aRequest, TdsTokenWriter aAnswer)
        {
            Answer(aAnswer, () =>
            {
                var lReader = new TdsRequestReader(aRequest);
                if (lReader.ReadProcedure(out var lName) != TdsRequestReader.SpExecuteSql)
                {
                    throw new SqlServerError(2812, 16, "Could not find stored procedure '" + lName + "'.");
                }
                var lParameters = lReader.ReadParameters();
                return _database.Execute((string)lParameters[0].Value, lParameters.GetRange(2, lParameters.Count - 2));
            });
        }

        /// <summary>
        /// Transaction manager request: begin (5), commit (7) or roll back (8) a transaction,
        /// answered by ENVCHANGE 8, 9 or 10 with the transaction's 8-byte descriptor.
        /// </summary>
        private void RunTransactionRequest(byte[] aRequest, TdsTokenWriter aAnswer)
        {
            Answer(aAnswer, () =>
            {
                var lRequest = new TdsRequestReader(aRequest).ReadUInt16();
                if (lRequest == 5)
                {
                    _database.BeginTransaction();
                    aAnswer.EnvChange(8, BitConverter.GetBytes(++_transaction), new byte[0]);
                }
                else
                {
                    _database.EndTransaction(lRequest == 7);
                    aAnswer.EnvChange((byte)(lRequest == 7 ? 9 : 10), new byte[0], BitConverter.GetBytes(_transaction));
                }
                return new List<SqlResult> { new SqlResult() };
            });
        }

        /// <summary>
        /// Sends the results of aRun, or the error it threw.
        /// </summary>
        private static void Answer(TdsTokenWriter aAnswer, Func<List<SqlResult>> aRun)
        {
            try
            {
                var lResults = aRun();
                for (int i = 0; i < lResults.Count; i++)
                {
                    aAnswer.Result(lResults[i], i == lResults.Count - 1);
                }
            }
            catch (SqlServerError ex)
            {
                aAnswer.Error(ex.Number, ex.Class, ex.Message);
                aAnswer.Done(TdsTokenWriter.DoneError, 0, 0);
            }
        }
    }
}
