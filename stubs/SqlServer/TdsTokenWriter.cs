// Part of the stand-in for SQL Server (see Program.cs): writes what the server answers in TDS.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServer
{
    /// <summary>
    /// Collects one answer (the PRELOGIN answer or a stream of tokens) and sends it as TDS
    /// packets of type 4 (tabular result). Integers are little-endian unless said otherwise.
    /// </summary>
    internal class TdsTokenWriter
    {
        /// <summary>
        /// SQL Server's default collation: LCID 0x0409, case, kana type and width ignored, sort id
        /// 52 (Latin1 general, case-insensitive, accent-sensitive, code page 1252).
        /// </summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        /// <summary>
        /// TYPE_INFO of the fixed-length nullable types: type and length in bytes.
        /// </summary>
        private static readonly Dictionary<SqlColumnType, byte[]> FixedTypes = new Dictionary<SqlColumnType, byte[]>
        {
            [SqlColumnType.Int] = new byte[] { 0x26, 4 },       // INTN
            [SqlColumnType.BigInt] = new byte[] { 0x26, 8 },    // INTN
            [SqlColumnType.SmallInt] = new byte[] { 0x26, 2 },  // INTN
            [SqlColumnType.Float] = new byte[] { 0x6D, 8 },     // FLTN
            [SqlColumnType.DateTime] = new byte[] { 0x6F, 8 },  // DATETIMN
            [SqlColumnType.Bit] = new byte[] { 0x68, 1 },       // BITN
        };

        // DONE status bits
        public const ushort DoneFinal = 0x00;
        public const ushort DoneMore = 0x01;
        public const ushort DoneError = 0x02;
        public const ushort DoneCount = 0x10;
        /// <summary>
        /// DONE's current command for a SELECT.
        /// </summary>
        public const ushort CommandSelect = 0xC1;

        private const int PacketSize = 4096;
        private const int MaxShortText = 4000;
        private readonly MemoryStream _buffer = new MemoryStream();
        private readonly BinaryWriter _writer;

        public TdsTokenWriter()
        {
            _writer = new BinaryWriter(_buffer, Encoding.Unicode);
        }

        /// <summary>
        /// PRELOGIN answer: version, encryption aEncryption (2 = not supported), no instance and
        /// no MARS. Each option is token, offset and length (big-endian), then 0xFF and the data.
        /// </summary>
        public void PreLogin(byte aEncryption)
        {
            byte[][] lData = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new[] { aEncryption }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] lOptions = { 0, 1, 2, 4 };
            int lOffset = lOptions.Length * 5 + 1;
            for (int i = 0; i < lOptions.Length; i++)
            {
                _writer.Write(lOptions[i]);
                WriteBigEndian((ushort)lOffset);
                WriteBigEndian((ushort)lData[i].Length);
                lOffset += lData[i].Length;
            }
            _writer.Write((byte)0xFF);
            foreach (var lValue in lData)
            {
                _writer.Write(lValue);
            }
        }

        /// <summary>
        /// LOGINACK: interface 1 (T-SQL), TDS 7.4, program name and version 15.0.2000.
        /// </summary>
        public void LoginAck()
        {
            WriteToken(0xAD, () =>
            {
                _writer.Write((byte)1);
                _writer.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                WriteBVarChar("SqlServer stand-in");
                _writer.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            });
        }

        /// <summary>
        /// ENVCHANGE of aType with binary new and old values (7 = collation).
        /// </summary>
        public void EnvChange(byte aType, byte[] aNewValue, byte[] aOldValue)
        {
            WriteToken(0xE3, () =>
            {
                _writer.Write(aType);
                _writer.Write((byte)aNewValue.Length);
                _writer.Write(aNewValue);
                _writer.Write((byte)aOldValue.Length);
                _writer.Write(aOldValue);
            });
        }

        /// <summary>
        /// ERROR token; a class of 11 or more makes the client raise SqlException.
        /// </summary>
        public void Error(int aNumber, byte aClass, string aMessage)
        {
            WriteToken(0xAA, () =>
            {
                _writer.Write(aNumber);
                _writer.Write((byte)1);
                _writer.Write(aClass);
                _writer.Write((ushort)aMessage.Length);
                _writer.Write(Encoding.Unicode.GetBytes(aMessage));
                WriteBVarChar("SqlServer");
                WriteBVarChar("");
                _writer.Write(1);
            });
        }

        public void Done(ushort aStatus, ushort aCommand, long aRowCount)
        {
            _writer.Write((byte)0xFD);
            _writer.Write(aStatus);
            _writer.Write(aCommand);
            _writer.Write(aRowCount);
        }

        /// <summary>
        /// A statement's result: COLMETADATA, one ROW per row and DONE with the row count, or
        /// only DONE with the rows affected. aLast leaves the MORE bit off the DONE.
        /// </summary>
        public void Result(SqlResult aResult, bool aLast)
        {
            var lMore = aLast ? DoneFinal : DoneMore;
            if (aResult.Names.Length == 0)
            {
                Done((ushort)(lMore | (aResult.RowsAffected >= 0 ? DoneCount : 0)), 0, Math.Max(aResult.RowsAffected, 0));
                return;
            }
            // Text over 4000 characters does not fit nvarchar(4000): that column goes as
            // nvarchar(max), whose values are sent in PLP form.
            var lPlp = new bool[aResult.Names.Length];
            foreach (var lRow in aResult.Rows)
            {
                for (int i = 0; i < lRow.Length; i++)
                {
                    lPlp[i] |= lRow[i] is string lText && lText.Length > MaxShortText;
                }
            }
            _writer.Write((byte)0x81);
            _writer.Write((ushort)aResult.Names.Length);
            for (int i = 0; i < aResult.Names.Length; i++)
            {
                _writer.Write(0);
                _writer.Write((ushort)0x0001);
                WriteTypeInfo(aResult.Types[i], lPlp[i]);
                WriteBVarChar(aResult.Names[i]);
            }
            foreach (var lRow in aResult.Rows)
            {
                _writer.Write((byte)0xD1);
                for (int i = 0; i < lRow.Length; i++)
                {
                    WriteValue(aResult.Types[i], lPlp[i], lRow[i]);
                }
            }
            Done((ushort)(lMore | DoneCount), CommandSelect, aResult.Rows.Count);
        }

        /// <summary>
        /// Sends what was written as packets of at most PacketSize bytes, the last one marked
        /// end of message.
        /// </summary>
        public void Send(Stream aStream)
        {
            var lData = _buffer.ToArray();
            int lOffset = 0;
            byte lPacketId = 1;
            do
            {
                int lLength = Math.Min(PacketSize - 8, lData.Length - lOffset);
                bool lLast = lOffset + lLength == lData.Length;
                int lTotal = lLength + 8;
                aStream.Write(new byte[] { 4, (byte)(lLast ? 1 : 0), (byte)(lTotal >> 8), (byte)lTotal, 0, 0, lPacketId++, 0 });
                aStream.Write(lData, lOffset, lLength);
                lOffset += lLength;
            }
            while (lOffset < lData.Length);
            aStream.Flush();
        }

        private void WriteTypeInfo(SqlColumnType aType, bool aPlp)
        {
            if (aType == SqlColumnType.VarBinary)
            {
                // BIGVARBINARY, always varbinary(max)
                _writer.Write((byte)0xA5);
                _writer.Write((ushort)0xFFFF);
                return;
            }
            if (aType != SqlColumnType.NVarChar)
            {
                _writer.Write(FixedTypes[aType]);
                return;
            }
            // NVARCHAR: maximum length in bytes (0xFFFF for max), then the collation
            _writer.Write((byte)0xE7);
            _writer.Write((ushort)(aPlp ? 0xFFFF : MaxShortText * 2));
            _writer.Write(Collation);
        }

        /// <summary>
        /// A value of a ROW: its length (0 for NULL), then the value; text and binary as
        /// WriteVariable does.
        /// </summary>
        private void WriteValue(SqlColumnType aType, bool aPlp, object aValue)
        {
            if (aType == SqlColumnType.NVarChar || aType == SqlColumnType.VarBinary)
            {
                WriteVariable(aPlp || aType == SqlColumnType.VarBinary, aValue is string lText ? Encoding.Unicode.GetBytes(lText) : (byte[])aValue);
                return;
            }
            _writer.Write(aValue == null ? (byte)0 : FixedTypes[aType][1]);
            switch (aValue)
            {
                case int lInt:
                    _writer.Write(lInt);
                    break;
                case long lLong:
                    _writer.Write(lLong);
                    break;
                case short lShort:
                    _writer.Write(lShort);
                    break;
                case double lDouble:
                    _writer.Write(lDouble);
                    break;
                case bool lBool:
                    _writer.Write(lBool);
                    break;
                case DateTime lDate:
                    // days since 1900-01-01, then the time of day in 1/300 seconds
                    _writer.Write((lDate.Date - new DateTime(1900, 1, 1)).Days);
                    _writer.Write((uint)Math.Round(lDate.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
                    break;
            }
        }

        /// <summary>
        /// Text or binary with its length in bytes (0xFFFF for NULL) or, for nvarchar(max) and
        /// varbinary(max), in PLP form: total length (all ones for NULL), then chunks of length and
        /// data, ended by a zero length.
        /// </summary>
        private void WriteVariable(bool aPlp, byte[] aBytes)
        {
            if (!aPlp)
            {
                _writer.Write((ushort)(aBytes?.Length ?? 0xFFFF));
                _writer.Write(aBytes ?? new byte[0]);
                return;
            }
            _writer.Write(aBytes == null ? ulong.MaxValue : (ulong)aBytes.Length);
            if (aBytes == null)
            {
                return;
            }
            if (aBytes.Length > 0)
            {
                _writer.Write(aBytes.Length);
                _writer.Write(aBytes);
            }
            _writer.Write(0);
        }

        /// <summary>
        /// A token with a 2-byte length ahead of its body.
        /// </summary>
        private void WriteToken(byte aToken, Action aBody)
        {
            _writer.Write(aToken);
            long lLengthAt = _buffer.Position;
            _writer.Write((ushort)0);
            aBody();
            long lEnd = _buffer.Position;
            _buffer.Position = lLengthAt;
            _writer.Write((ushort)(lEnd - lLengthAt - 2));
            _buffer.Position = lEnd;
        }

        /// <summary>
        /// B_VARCHAR: length in characters (1 byte), then UTF-16.
        /// </summary>
        private void WriteBVarChar(string aText)
        {
            _writer.Write((byte)aText.Length);
            _writer.Write(Encoding.Unicode.GetBytes(aText));
        }

        private void WriteBigEndian(ushort aValue)
        {
            _writer.Write((byte)(aValue >> 8));
            _writer.Write((byte)aValue);
        }
    }
}
