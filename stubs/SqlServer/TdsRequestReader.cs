// Part of the stand-in for SQL Server (see Program.cs): reads what the client asks in TDS.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServer
{
    /// <summary>
    /// Reads the body of a client message after its ALL_HEADERS: an RPC request's procedure and
    /// parameters, or a transaction manager request. Integers are little-endian.
    /// </summary>
    internal class TdsRequestReader
    {
        /// <summary>
        /// The ProcID of sp_executesql, sent instead of its name.
        /// </summary>
        public const ushort SpExecuteSql = 10;

        private readonly byte[] _message;
        private int _at;

        /// <summary>
        /// Starts reading aMessage after its ALL_HEADERS (whose total length comes first).
        /// </summary>
        public TdsRequestReader(byte[] aMessage)
        {
            _message = aMessage;
            _at = BitConverter.ToInt32(aMessage, 0);
        }

        public byte ReadByte()
        {
            return _message[_at++];
        }

        public ushort ReadUInt16()
        {
            _at += 2;
            return BitConverter.ToUInt16(_message, _at - 2);
        }

        /// <summary>
        /// B_VARCHAR: length in characters (1 byte), then UTF-16.
        /// </summary>
        public string ReadBVarChar()
        {
            return ReadText(ReadByte() * 2);
        }

        /// <summary>
        /// RPCReqBatch's procedure: 0xFFFF and a ProcID, or its name as US_VARCHAR (then given as
        /// ProcID 0). The option flags that follow are skipped.
        /// </summary>
        public ushort ReadProcedure(out string aName)
        {
            var lLength = ReadUInt16();
            aName = lLength == 0xFFFF ? null : ReadText(lLength * 2);
            var lProcId = lLength == 0xFFFF ? ReadUInt16() : (ushort)0;
            ReadUInt16();
            return lProcId;
        }

        /// <summary>
        /// The RPC parameters in order, each as name (empty when not named) and value: null,
        /// int, long, bool, double, string, DateTime or byte[].
        /// </summary>
        public List<KeyValuePair<string, object>> ReadParameters()
        {
            var lParameters = new List<KeyValuePair<string, object>>();
            while (_at < _message.Length)
            {
                var lName = ReadBVarChar();
                ReadByte();
                lParameters.Add(new KeyValuePair<string, object>(lName, ReadValue()));
            }
            return lParameters;
        }

        /// <summary>
        /// A parameter's TYPE_INFO and value, for the types that SqlClient sends: INTN, BITN,
        /// FLTN, DATETIME2N, NTEXT, NVARCHAR and BIGVARBINARY (both also in PLP form).
        /// </summary>
        private object ReadValue()
        {
            var lType = ReadByte();
            switch (lType)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                case 0x6D: // FLTN
                    ReadByte();
                    return ReadFixed(lType, ReadByte());
                case 0x2A: // DATETIME2N: scale, then length, time in 10^-scale seconds, days since 0001-01-01
                    var lScale = ReadByte();
                    var lLength = ReadByte();
                    if (lLength == 0)
                    {
                        return null;
                    }
                    var lValue = new byte[8];
                    Array.Copy(_message, _at, lValue, 0, lLength - 3);
                    _at += lLength;
                    var lTime = BitConverter.ToInt64(lValue, 0) * (long)Math.Pow(10, 7 - lScale);
                    var lDays = _message[_at - 3] | (_message[_at - 2] << 8) | (_message[_at - 1] << 16);
                    return new DateTime(lTime).AddDays(lDays);
                case 0xE7: // NVARCHAR: maximum length, collation
                case 0xA5: // BIGVARBINARY: maximum length
                    var lPlp = ReadUInt16() == 0xFFFF;
                    if (lType == 0xE7)
                    {
                        _at += 5;
                    }
                    var lBytes = lPlp ? ReadPlp() : ReadShortBytes();
                    return lType == 0xA5 || lBytes == null ? lBytes : Encoding.Unicode.GetString(lBytes);
                case 0x63: // NTEXT, for long SQL: maximum length, collation, then the length and text
                    _at += 9;
                    var lTextLength = BitConverter.ToInt32(_message, (_at += 4) - 4);
                    return lTextLength < 0 ? null : ReadText(lTextLength);
                default:
                    throw new SqlServerError(8009, 16, "The SQL Server stand-in does not take parameters of TDS type 0x" + lType.ToString("X2") + ".");
            }
        }

        /// <summary>
        /// A value of INTN (4 or 8 bytes), BITN or FLTN (8 bytes) after its length (0 for NULL).
        /// </summary>
        private object ReadFixed(byte aType, byte aLength)
        {
            _at += aLength;
            switch (aLength == 0 ? 0 : aType)
            {
                case 0:
                    return null;
                case 0x26:
                    return aLength == 8 ? BitConverter.ToInt64(_message, _at - 8) : (object)BitConverter.ToInt32(_message, _at - 4);
                case 0x68:
                    return _message[_at - 1] != 0;
                default:
                    return BitConverter.ToDouble(_message, _at - 8);
            }
        }

        /// <summary>
        /// A value with a 2-byte length (0xFFFF for NULL).
        /// </summary>
        private byte[] ReadShortBytes()
        {
            var lLength = ReadUInt16();
            return lLength == 0xFFFF ? null : ReadBytes(lLength);
        }

        /// <summary>
        /// A PLP value: total length (all ones for NULL), then chunks of 4-byte length and data up
        /// to a zero length.
        /// </summary>
        private byte[] ReadPlp()
        {
            _at += 8;
            if (BitConverter.ToUInt64(_message, _at - 8) == ulong.MaxValue)
            {
                return null;
            }
            var lValue = new MemoryStream();
            int lChunk;
            while ((lChunk = BitConverter.ToInt32(_message, (_at += 4) - 4)) > 0)
            {
                lValue.Write(ReadBytes(lChunk));
            }
            return lValue.ToArray();
        }

        private byte[] ReadBytes(int aLength)
        {
            _at += aLength;
            return _message.AsSpan(_at - aLength, aLength).ToArray();
        }

        private string ReadText(int aByteLength)
        {
            _at += aByteLength;
            return Encoding.Unicode.GetString(_message, _at - aByteLength, aByteLength);
        }
    }
}
