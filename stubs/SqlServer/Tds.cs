// TDS 7.4 wire format (MS-TDS): packet framing, the request readers and the response token writer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Reads whole messages (one or more packets up to EOM) and writes messages split into packets.</summary>
    sealed class PacketStream
    {
        public const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;
        readonly Stream stream;
        public int PacketSize = 4096;

        public PacketStream(Stream s) { stream = s; }

        /// <summary>Returns null at end of stream. Status bit 0x08 (reset connection) is reported through reset.</summary>
        public byte[] Read(out byte type, out bool reset)
        {
            var header = new byte[8];
            var body = new MemoryStream();
            type = 0; reset = false;
            while (true)
            {
                if (!Fill(header)) return null;
                type = header[0];
                reset |= (header[1] & 0x08) != 0;   // RESETCONNECTION (0x10, reset keeping the transaction, needs nothing)
                int len = (header[2] << 8) | header[3];
                var part = new byte[len - 8];
                if (!Fill(part)) return null;
                body.Write(part, 0, part.Length);
                if ((header[1] & 0x01) != 0) return body.ToArray();
            }
        }

        bool Fill(byte[] buf)
        {
            int got = 0;
            while (got < buf.Length)
            {
                int n = stream.Read(buf, got, buf.Length - got);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }

        public void Write(byte type, byte[] data)
        {
            int max = PacketSize - 8, pos = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - pos);
                bool last = pos + n >= data.Length;
                var packet = new byte[n + 8];
                packet[0] = type; packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8); packet[3] = (byte)(n + 8);
                // Header bytes 4 and 5 carry a fixed SPID of 51 in every packet on every
                // connection, and the window byte is always 0. SQL Server instead sends the
                // session's own SPID.
                packet[4] = 0; packet[5] = 51; packet[6] = id++;
                Buffer.BlockCopy(data, pos, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                pos += n;
            } while (pos < data.Length);
            stream.Flush();
        }
    }

    /// <summary>Little-endian reader over a request payload.</summary>
    sealed class PayloadReader
    {
        readonly byte[] b;
        public int Pos;
        public PayloadReader(byte[] data, int pos = 0) { b = data; Pos = pos; }
        public bool End => Pos >= b.Length;
        public byte Byte() => b[Pos++];
        public ushort UShort() { Pos += 2; return BitConverter.ToUInt16(b, Pos - 2); }
        public int Int() { Pos += 4; return BitConverter.ToInt32(b, Pos - 4); }
        public long Long() { Pos += 8; return BitConverter.ToInt64(b, Pos - 8); }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(b, Pos, r, 0, n); Pos += n; return r; }
        public string Unicode(int chars) { var s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => Unicode(Byte());
        public string UsVarChar() => Unicode(UShort());
        /// <summary>ALL_HEADERS (transaction descriptor etc.) are not needed: one session has at most one transaction.</summary>
        public void SkipAllHeaders() { int total = BitConverter.ToInt32(b, Pos); Pos += total; }
    }

    /// <summary>A parameter value as sent by SqlClient, already converted to what SQLite binds.</summary>
    sealed class Param
    {
        public string Name;
        public object Value;    // string, long, double, byte[] or null
        public bool IsString;
        public SqlT Type;
    }

    static class TdsRead
    {
        /// <summary>Reads TYPE_INFO followed by the value (RPC parameter). Converts to SQLite-friendly values.</summary>
        public static Param Value(PayloadReader r)
        {
            var p = new Param();
            byte t = r.Byte();
            switch (t)
            {
                case 0x26: case 0x68: case 0x6D: case 0x24: case 0x6F: case 0x6E: // INTN BITN FLTN GUID DATETIMN MONEYN
                {
                    r.Byte();
                    int len = r.Byte();
                    if (len == 0) { p.Type = t == 0x24 ? SqlT.Guid : t == 0x6D ? SqlT.Float : SqlT.Int; return p; }
                    return Fixed(p, t, len, r);
                }
                case 0x30: return Fixed(p, 0x26, 1, r);   // fixed-length types
                case 0x34: return Fixed(p, 0x26, 2, r);
                case 0x38: return Fixed(p, 0x26, 4, r);
                case 0x7F: return Fixed(p, 0x26, 8, r);
                case 0x32: return Fixed(p, 0x68, 1, r);
                case 0x3B: return Fixed(p, 0x6D, 4, r);
                case 0x3E: return Fixed(p, 0x6D, 8, r);
                case 0x3D: return Fixed(p, 0x6F, 8, r);
                case 0x6A: case 0x6C: // DECIMALN NUMERICN
                {
                    r.Byte(); r.Byte(); int scale = r.Byte();
                    int len = r.Byte();
                    p.Type = SqlT.Decimal;
                    if (len == 0) return p;
                    bool positive = r.Byte() == 1;
                    var mag = new BigInteger(r.Bytes(len - 1), isUnsigned: true);
                    var d = (decimal)mag / (decimal)BigInteger.Pow(10, scale);
                    // Decimal, numeric and money values are bound as double, so digits beyond
                    // double precision are lost. SQL Server keeps the exact value.
                    p.Value = (double)(positive ? d : -d);
                    return p;
                }
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR NCHAR VARCHAR CHAR
                {
                    // The five collation bytes are skipped, so CHAR and VARCHAR data is always
                    // decoded as Latin1. SQL Server decodes it by the code page of the collation
                    // the client sent.
                    int max = r.UShort(); r.Bytes(5);
                    byte[] data = max == 0xFFFF ? Plp(r) : Short(r);
                    p.Type = SqlT.NVarChar; p.IsString = true;
                    if (data == null) return p;
                    string s = t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
                    p.Value = Sql.NormalizeGuid(s);
                    return p;
                }
                case 0xA5: case 0xAD: // BIGVARBINARY BIGBINARY
                {
                    int max = r.UShort();
                    p.Type = SqlT.VarBinary;
                    p.Value = max == 0xFFFF ? Plp(r) : Short(r);
                    return p;
                }
                case 0x28: // DATEN
                {
                    int len = r.Byte();
                    p.Type = SqlT.DateTime;
                    if (len > 0) p.Value = Sql.FormatDate(new DateTime(1, 1, 1).AddDays(Le(r.Bytes(3))));
                    return p;
                }
                case 0x2A: case 0x2B: // DATETIME2N DATETIMEOFFSETN
                {
                    int scale = r.Byte(), len = r.Byte();
                    p.Type = SqlT.DateTime;
                    if (len == 0) return p;
                    int timeLen = len - 3 - (t == 0x2B ? 2 : 0);
                    long time = Le(r.Bytes(timeLen));
                    long days = Le(r.Bytes(3));
                    // The DATETIMEOFFSET offset is read and dropped, leaving only the stored UTC
                    // date and time. SQL Server keeps the offset.
                    if (t == 0x2B) r.Bytes(2);
                    var dt = new DateTime(1, 1, 1).AddDays(days).AddTicks(time * (long)Math.Pow(10, 7 - scale));
                    p.Value = Sql.FormatDate(dt);
                    return p;
                }
                default:
                    // Other types, such as TIMEN, throw here. SQL Server accepts them.
                    throw new NotSupportedException($"parameter type 0x{t:X2} is not supported by the stand-in");
            }
        }

        static Param Fixed(Param p, byte t, int len, PayloadReader r)
        {
            byte[] v = r.Bytes(len);
            switch (t)
            {
                case 0x26:
                    p.Type = len == 1 ? SqlT.TinyInt : len == 2 ? SqlT.SmallInt : len == 4 ? SqlT.Int : SqlT.BigInt;
                    p.Value = len == 1 ? v[0] : len == 2 ? BitConverter.ToInt16(v) : len == 4 ? BitConverter.ToInt32(v) : BitConverter.ToInt64(v);
                    p.Value = Convert.ToInt64(p.Value);
                    break;
                case 0x68: p.Type = SqlT.Bit; p.Value = v[0] != 0 ? 1L : 0L; break;
                case 0x6D:
                    // a float4 is bound as the shortest decimal form, so 18.1f equals the literal 18.1
                    p.Type = len == 4 ? SqlT.Real : SqlT.Float;
                    p.Value = len == 4 ? double.Parse(BitConverter.ToSingle(v).ToString("R", CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) : BitConverter.ToDouble(v);
                    break;
                case 0x24: p.Type = SqlT.Guid; p.Value = new Guid(v).ToString().ToUpperInvariant(); break;
                case 0x6F:
                    p.Type = SqlT.DateTime;
                    p.Value = Sql.FormatDate(len == 8
                        ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(v)).AddMilliseconds(BitConverter.ToUInt32(v, 4) * 10 / 3.0)
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(v)).AddMinutes(BitConverter.ToUInt16(v, 2)));
                    break;
                case 0x6E:
                    p.Type = SqlT.Decimal;
                    long money = len == 8 ? ((long)BitConverter.ToInt32(v) << 32) | BitConverter.ToUInt32(v, 4) : BitConverter.ToInt32(v);
                    p.Value = money / 10000.0;
                    break;
            }
            return p;
        }

        static long Le(byte[] b) { long v = 0; for (int i = b.Length - 1; i >= 0; i--) v = (v << 8) | b[i]; return v; }

        static byte[] Short(PayloadReader r) { int len = r.UShort(); return len == 0xFFFF ? null : r.Bytes(len); }

        /// <summary>Partially length-prefixed value: total length, then chunks, ended by a zero-length chunk.</summary>
        static byte[] Plp(PayloadReader r)
        {
            ulong total = (ulong)r.Long();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (int len; (len = r.Int()) != 0;) ms.Write(r.Bytes(len));
            return ms.ToArray();
        }
    }

    /// <summary>Builds a response token stream (little-endian).</summary>
    sealed class TokenWriter
    {
        public const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General, case-insensitive
        readonly MemoryStream ms = new MemoryStream();

        public byte[] ToArray() => ms.ToArray();
        void B(byte v) => ms.WriteByte(v);
        void U16(int v) { B((byte)v); B((byte)(v >> 8)); }
        void I32(long v) { for (int i = 0; i < 4; i++) B((byte)(v >> (8 * i))); }
        void I64(long v) { for (int i = 0; i < 8; i++) B((byte)(v >> (8 * i))); }
        void Raw(byte[] b) => ms.Write(b, 0, b.Length);
        void BVarChar(string s) { B((byte)s.Length); Raw(Encoding.Unicode.GetBytes(s)); }
        void UsVarChar(string s) { U16(s.Length); Raw(Encoding.Unicode.GetBytes(s)); }

        /// <summary>A token with a USHORT length that is patched once the body has been written.</summary>
        void Sized(byte token, Action body)
        {
            B(token);
            long at = ms.Position; U16(0);
            body();
            long end = ms.Position;
            ms.Position = at; U16((int)(end - at - 2)); ms.Position = end;
        }

        public void LoginAck()
        {
            Sized(0xAD, () =>
            {
                B(1); Raw(new byte[] { 0x74, 0x00, 0x00, 0x04 }); // interface T-SQL, TDS 7.4
                BVarChar("Microsoft SQL Server");
                Raw(new byte[] { 16, 0, 0x07, 0xD0 });              // 16.0.2000
            });
        }

        public void EnvChange(byte type, string newValue, string oldValue) =>
            Sized(0xE3, () => { B(type); BVarChar(newValue); BVarChar(oldValue); });

        public void EnvChangeBinary(byte type, byte[] newValue, byte[] oldValue) =>
            Sized(0xE3, () => { B(type); B((byte)newValue.Length); Raw(newValue); B((byte)oldValue.Length); Raw(oldValue); });

        public void EnvCollation() => EnvChangeBinary(7, Collation, new byte[0]);

        public void Error(int number, byte severity, string message)
        {
            if (message.Length > 4000) message = message.Substring(0, 4000);
            Sized(0xAA, () =>
            {
                I32(number); B(1); B(severity);
                // The server name is fixed, the procedure name is empty and the line number is
                // always 1. SQL Server reports its own name and the batch line that raised the
                // error.
                UsVarChar(message); BVarChar("SqlServerStandIn"); BVarChar(""); I32(1);
            });
        }

        public void DoneToken(byte token, ushort status, ushort curCmd, long count)
        {
            B(token); U16(status); U16(curCmd); I64(count);
        }

        public void ReturnStatus(int value) { B(0x79); I32(value); }

        public void ColMetadata(IList<Column> cols)
        {
            B(0x81); U16(cols.Count);
            foreach (var c in cols)
            {
                // Every column is flagged nullable with user type 0. SQL Server sets nullability
                // from each column's definition.
                I32(0); U16(0x0001); // user type, flags: nullable
                switch (c.Type)
                {
                    case SqlT.Bit: B(0x68); B(1); break;
                    case SqlT.TinyInt: B(0x26); B(1); break;
                    case SqlT.SmallInt: B(0x26); B(2); break;
                    case SqlT.Int: B(0x26); B(4); break;
                    case SqlT.BigInt: B(0x26); B(8); break;
                    case SqlT.Real: B(0x6D); B(4); break;
                    case SqlT.Float: B(0x6D); B(8); break;
                    // Decimal columns always report precision 38, and every date type goes out as
                    // an 8-byte DATETIMN. SQL Server reports the declared precision and the actual
                    // date, datetime2 or other type.
                    case SqlT.Decimal: B(0x6A); B(17); B(38); B((byte)c.Scale); break;
                    case SqlT.DateTime: B(0x6F); B(8); break;
                    case SqlT.Guid: B(0x24); B(16); break;
                    case SqlT.VarBinary: B(0xA5); U16(c.Plp ? 0xFFFF : 8000); break;
                    // All remaining types, char and varchar included, are described as NVARCHAR
                    // with this one collation.
                    default: B(0xE7); U16(c.Plp ? 0xFFFF : 8000); Raw(Collation); break;
                }
                BVarChar(c.Name.Length > 128 ? c.Name.Substring(0, 128) : c.Name);
            }
        }

        /// <summary>Writes one ROW token; values were converted by Column.Convert to the column's .NET type.</summary>
        public void Row(IList<Column> cols, object[] values)
        {
            B(0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i]; object v = values[i];
                if (c.Type == SqlT.NVarChar || c.Type == SqlT.VarBinary)
                {
                    byte[] data = v == null ? null : c.Type == SqlT.NVarChar ? Encoding.Unicode.GetBytes((string)v) : (byte[])v;
                    if (c.Plp)
                    {
                        if (data == null) { I64(-1); continue; }
                        I64(data.Length);
                        if (data.Length > 0) { I32(data.Length); Raw(data); }
                        I32(0);
                    }
                    else if (data == null) U16(0xFFFF);
                    else { U16(data.Length); Raw(data); }
                    continue;
                }
                if (v == null) { B(0); continue; }
                switch (c.Type)
                {
                    case SqlT.Bit: B(1); B((byte)((bool)v ? 1 : 0)); break;
                    case SqlT.TinyInt: B(1); B((byte)(long)v); break;
                    case SqlT.SmallInt: B(2); U16((int)(long)v); break;
                    case SqlT.Int: B(4); I32((long)v); break;
                    case SqlT.BigInt: B(8); I64((long)v); break;
                    case SqlT.Real: B(4); Raw(BitConverter.GetBytes((float)(double)v)); break;
                    case SqlT.Float: B(8); Raw(BitConverter.GetBytes((double)v)); break;
                    case SqlT.Guid: B(16); Raw(((Guid)v).ToByteArray()); break;
                    case SqlT.DateTime:
                    {
                        var dt = (DateTime)v;
                        long ticks = (long)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3);
                        int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
                        if (ticks >= 300L * 86400) { ticks = 0; days++; }
                        B(8); I32(days); I32(ticks);
                        break;
                    }
                    case SqlT.Decimal:
                    {
                        decimal d = Math.Round((decimal)v, c.Scale, MidpointRounding.AwayFromZero);
                        var mag = new BigInteger(Math.Abs(d) * (decimal)BigInteger.Pow(10, c.Scale));
                        var bytes = new byte[16];
                        var m = mag.ToByteArray(isUnsigned: true);
                        Buffer.BlockCopy(m, 0, bytes, 0, Math.Min(16, m.Length));
                        B(17); B((byte)(d < 0 ? 0 : 1)); Raw(bytes);
                        break;
                    }
                }
            }
        }
    }
}
