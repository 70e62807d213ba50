// Stand-in for Microsoft SQL Server (stubs/SqlServer): the TDS wire format, the part of it that the
// client library System.Data.SqlClient uses. This is a stand-in, not SQL Server.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace Elvotor.Stubs.SqlServer
{
    /// <summary>Reads whole TDS messages (one or more packets) from the client.</summary>
    internal sealed class TdsConnection
    {
        private readonly NetworkStream stream;
        public int PacketSize = 4096;
        public uint TdsVersion = 0x74000004;

        public TdsConnection(NetworkStream stream)
        {
            this.stream = stream;
        }

        private bool ReadExact(byte[] buf, int count)
        {
            int got = 0;
            while (got < count)
            {
                int n = this.stream.Read(buf, got, count - got);
                if (n <= 0) return false;
                got += n;
            }
            return true;
        }

        /// <summary>Reads one message; returns null when the client closed the connection.</summary>
        public byte[] ReadMessage(out byte type, out byte status)
        {
            var data = new MemoryStream();
            var header = new byte[8];
            type = 0;
            status = 0;
            bool first = true;
            while (true)
            {
                if (!this.ReadExact(header, 8)) return null;
                if (first) { type = header[0]; status = header[1]; first = false; }
                int length = (header[2] << 8) | header[3];
                var body = new byte[length - 8];
                if (!this.ReadExact(body, body.Length)) return null;
                data.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            return data.ToArray();
        }

        /// <summary>Sends a message split in packets of the negotiated size.</summary>
        public void Send(byte type, byte[] payload, bool last = true)
        {
            int max = this.PacketSize - 8;
            int pos = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(max, payload.Length - pos);
                bool end = last && pos + n >= payload.Length;
                var packet = new byte[n + 8];
                packet[0] = type;
                packet[1] = (byte)(end ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)((n + 8) & 0xFF);
                packet[4] = 0;
                // The SPID field of every packet header holds one fixed value, whatever this
                // session's spid is. SQL Server puts the session's own SPID there.
                packet[5] = 0x33;
                packet[6] = packetId++;
                packet[7] = 0;
                Buffer.BlockCopy(payload, pos, packet, 8, n);
                this.stream.Write(packet, 0, packet.Length);
                pos += n;
            }
            while (pos < payload.Length);
            this.stream.Flush();
        }
    }

    /// <summary>Little-endian reader over a message body.</summary>
    internal sealed class TdsReader
    {
        public readonly byte[] Data;
        public int Pos;

        public TdsReader(byte[] data, int pos = 0)
        {
            this.Data = data;
            this.Pos = pos;
        }

        public bool Eof { get { return this.Pos >= this.Data.Length; } }
        public byte Byte() { return this.Data[this.Pos++]; }
        public ushort UShort() { var v = BitConverter.ToUInt16(this.Data, this.Pos); this.Pos += 2; return v; }
        public short Short() { var v = BitConverter.ToInt16(this.Data, this.Pos); this.Pos += 2; return v; }
        public int Int() { var v = BitConverter.ToInt32(this.Data, this.Pos); this.Pos += 4; return v; }
        public uint UInt() { var v = BitConverter.ToUInt32(this.Data, this.Pos); this.Pos += 4; return v; }
        public long Long() { var v = BitConverter.ToInt64(this.Data, this.Pos); this.Pos += 8; return v; }
        public ulong ULong() { var v = BitConverter.ToUInt64(this.Data, this.Pos); this.Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(this.Data, this.Pos, b, 0, n); this.Pos += n; return b; }
        public string UnicodeChars(int chars) { var s = Encoding.Unicode.GetString(this.Data, this.Pos, chars * 2); this.Pos += chars * 2; return s; }
        public string BVarChar() { return this.UnicodeChars(this.Byte()); }

        public void SkipAllHeaders()
        {
            // ALL_HEADERS (TDS 7.2+): a total length including itself.
            if (this.Data.Length - this.Pos < 4) return;
            int total = BitConverter.ToInt32(this.Data, this.Pos);
            if (total >= 4 && total <= this.Data.Length - this.Pos) this.Pos += total;
        }

        /// <summary>Reads a TYPE_INFO as the client sends it with RPC parameters.</summary>
        public SqlType TypeInfo(out int maxLen, out bool plp)
        {
            byte t = this.Byte();
            maxLen = 0;
            plp = false;
            switch (t)
            {
                case 0x26: maxLen = this.Byte(); return SqlType.Parse(maxLen == 8 ? "bigint" : maxLen == 2 ? "smallint" : maxLen == 1 ? "tinyint" : "int");
                case 0x38: return SqlType.Parse("int");
                case 0x7F: return SqlType.Parse("bigint");
                case 0x34: return SqlType.Parse("smallint");
                case 0x30: return SqlType.Parse("tinyint");
                case 0x32: return SqlType.Parse("bit");
                case 0x68: maxLen = this.Byte(); return SqlType.Parse("bit");
                case 0x6D: maxLen = this.Byte(); return SqlType.Parse(maxLen == 4 ? "real" : "float");
                case 0x3E: return SqlType.Parse("float");
                case 0x3B: return SqlType.Parse("real");
                case 0x6E: maxLen = this.Byte(); return SqlType.Parse(maxLen == 4 ? "smallmoney" : "money");
                case 0x3C: return SqlType.Parse("money");
                case 0x6F: maxLen = this.Byte(); return SqlType.Parse(maxLen == 4 ? "smalldatetime" : "datetime");
                case 0x3D: return SqlType.Parse("datetime");
                case 0x28: return SqlType.Parse("date");
                // The scale byte is skipped. Value later infers the scale from the value's length
                // instead, whereas SQL Server uses this declared scale.
                case 0x29: this.Byte(); return SqlType.Parse("time");
                case 0x2A: this.Byte(); return SqlType.Parse("datetime2");
                case 0x2B: this.Byte(); return SqlType.Parse("datetimeoffset");
                case 0x24: maxLen = this.Byte(); return SqlType.Parse("uniqueidentifier");
                case 0x6A:
                case 0x6C:
                    {
                        maxLen = this.Byte();
                        byte p = this.Byte(), s = this.Byte();
                        return SqlType.Parse("decimal(" + p + "," + s + ")");
                    }
                case 0xE7:
                case 0xA7:
                case 0xEF:
                case 0xAF:
                    {
                        maxLen = this.UShort();
                        // The five collation bytes are skipped, and Value decodes non-Unicode text
                        // as Latin-1 whatever code page the collation names. SQL Server decodes by
                        // the collation.
                        this.Bytes(5);
                        plp = maxLen == 0xFFFF;
                        string n = t == 0xE7 ? "nvarchar" : t == 0xA7 ? "varchar" : t == 0xEF ? "nchar" : "char";
                        int chars = (t == 0xE7 || t == 0xEF) ? maxLen / 2 : maxLen;
                        return SqlType.Parse(n + "(" + (plp ? "max" : Math.Max(1, chars).ToString()) + ")");
                    }
                case 0xA5:
                case 0xAD:
                    maxLen = this.UShort();
                    plp = maxLen == 0xFFFF;
                    return SqlType.Parse("varbinary(" + (plp ? "max" : maxLen.ToString()) + ")");
                case 0x63:
                case 0x23:
                    maxLen = this.Int();
                    this.Bytes(5);
                    return SqlType.Parse(t == 0x63 ? "ntext" : "text");
                case 0x22:
                    maxLen = this.Int();
                    return SqlType.Parse("image");
                case 0xF1:
                    {
                        byte schemaPresent = this.Byte();
                        if (schemaPresent != 0) { this.BVarChar(); this.BVarChar(); this.UnicodeChars(this.UShort()); }
                        plp = true;
                        return SqlType.Parse("xml");
                    }
                // Types with no case here, such as sql_variant, table-valued or CLR UDT
                // parameters, end the call with this error. SQL Server accepts them.
                default:
                    throw new SqlError(8009, 16, "The incoming TDS RPC protocol stream is incorrect: unsupported parameter type 0x" + t.ToString("X2") + ".");
            }
        }

        /// <summary>Reads a parameter value of the given TYPE_INFO.</summary>
        public object Value(SqlType type, int maxLen, bool plp)
        {
            if (plp)
            {
                ulong total = this.ULong();
                if (total == 0xFFFFFFFFFFFFFFFF) return null;
                var ms = new MemoryStream();
                while (true)
                {
                    int chunk = this.Int();
                    if (chunk == 0) break;
                    ms.Write(this.Data, this.Pos, chunk);
                    this.Pos += chunk;
                }
                var b = ms.ToArray();
                if (type.IsBinary) return b;
                return type.IsUnicode || type.Name == "xml" ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            }
            switch (type.Name)
            {
                case "ntext":
                case "text":
                case "image":
                    {
                        // RPC parameters of the old large types: a 4 byte length (or textptr form).
                        int len = this.Int();
                        if (len == -1) return null;
                        var b = this.Bytes(len);
                        if (type.Name == "image") return b;
                        return type.Name == "ntext" ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                    }
            }
            if (type.IsString || type.IsBinary)
            {
                int len = this.UShort();
                if (len == 0xFFFF) return null;
                var b = this.Bytes(len);
                if (type.IsBinary) return b;
                return type.IsUnicode ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            }
            int n = this.Byte();
            if (n == 0) return null;
            switch (type.Name)
            {
                case "tinyint": return (long)this.Byte();
                case "smallint": return (long)this.Short();
                case "int": return (long)(n == 1 ? this.Byte() : n == 2 ? this.Short() : n == 8 ? (int)this.Long() : this.Int());
                case "bigint": return n == 8 ? this.Long() : (long)this.Int();
                case "bit": return this.Byte() != 0;
                case "float":
                case "real":
                    return n == 4 ? (double)BitConverter.ToSingle(this.Bytes(4), 0) : BitConverter.ToDouble(this.Bytes(8), 0);
                case "money":
                case "smallmoney":
                    if (n == 4) return this.Int() / 10000m;
                    {
                        long hi = this.Int();
                        long lo = this.UInt();
                        return ((hi << 32) | lo) / 10000m;
                    }
                case "datetime":
                case "smalldatetime":
                    if (n == 4)
                    {
                        int d = this.UShort(), m = this.UShort();
                        return new DateTime(1900, 1, 1).AddDays(d).AddMinutes(m);
                    }
                    else
                    {
                        int d = this.Int();
                        uint ticks = this.UInt();
                        return new DateTime(1900, 1, 1).AddDays(d).AddMilliseconds(Math.Round(ticks * 10.0 / 3.0));
                    }
                case "date":
                    {
                        var b = this.Bytes(3);
                        return new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
                    }
                case "time":
                case "datetime2":
                case "datetimeoffset":
                    {
                        // time part: scale 7 assumed by length.
                        int timeLen = type.Name == "time" ? n : type.Name == "datetime2" ? n - 3 : n - 5;
                        var tb = this.Bytes(timeLen);
                        long units = 0;
                        for (int i = timeLen - 1; i >= 0; i--) units = (units << 8) | tb[i];
                        int scale = timeLen == 3 ? 2 : timeLen == 4 ? 4 : 7;
                        long ticks = units * (long)Math.Pow(10, 7 - scale);
                        if (type.Name == "time") return new DateTime(1900, 1, 1).AddTicks(ticks);
                        var b = this.Bytes(3);
                        var dt = new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16)).AddTicks(ticks);
                        // The date and time arrive in UTC. Adding the offset gives the local clock
                        // time as a plain DateTime and drops the offset itself, while SQL Server
                        // keeps the offset with the value.
                        if (type.Name == "datetimeoffset") { short off = this.Short(); dt = dt.AddMinutes(off); }
                        return dt;
                    }
                case "uniqueidentifier": return new Guid(this.Bytes(16));
                case "decimal":
                    {
                        byte sign = this.Byte();
                        var mag = this.Bytes(n - 1);
                        var bi = new System.Numerics.BigInteger(mag, true, false);
                        decimal v = (decimal)bi;
                        for (int i = 0; i < type.Scale; i++) v /= 10m;
                        return sign == 1 ? v : -v;
                    }
            }
            this.Pos += n;
            return null;
        }
    }

    /// <summary>Builds the token stream of a reply message.</summary>
    internal sealed class TdsWriter
    {
        public MemoryStream Buffer = new MemoryStream();
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public void Byte(byte v) { this.Buffer.WriteByte(v); }
        public void UShort(int v) { this.Buffer.WriteByte((byte)v); this.Buffer.WriteByte((byte)(v >> 8)); }
        public void Int(int v) { this.Buffer.Write(BitConverter.GetBytes(v), 0, 4); }
        public void UInt(uint v) { this.Buffer.Write(BitConverter.GetBytes(v), 0, 4); }
        public void Long(long v) { this.Buffer.Write(BitConverter.GetBytes(v), 0, 8); }
        public void Bytes(byte[] b) { this.Buffer.Write(b, 0, b.Length); }
        public void BVarChar(string s) { s = s ?? ""; if (s.Length > 255) s = s.Substring(0, 255); this.Byte((byte)s.Length); this.Bytes(Encoding.Unicode.GetBytes(s)); }
        public void USVarChar(string s) { s = s ?? ""; if (s.Length > 65535) s = s.Substring(0, 65535); this.UShort(s.Length); this.Bytes(Encoding.Unicode.GetBytes(s)); }

        /// <summary>Writes a token whose body is prefixed with a two byte length.</summary>
        public void Token(byte token, Action<TdsWriter> body)
        {
            var inner = new TdsWriter();
            body(inner);
            this.Byte(token);
            this.UShort((int)inner.Buffer.Length);
            inner.Buffer.WriteTo(this.Buffer);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            this.Token(0xE3, w => { w.Byte(type); w.BVarChar(newValue); w.BVarChar(oldValue); });
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            this.Token(0xE3, w =>
            {
                w.Byte(type);
                w.Byte((byte)newValue.Length); w.Bytes(newValue);
                w.Byte((byte)oldValue.Length); w.Bytes(oldValue);
            });
        }

        public void Message(bool error, int number, byte state, byte cls, string text, string proc, int line)
        {
            this.Token((byte)(error ? 0xAA : 0xAB), w =>
            {
                w.Int(number);
                w.Byte(state);
                w.Byte(cls);
                w.USVarChar(text);
                w.BVarChar("ELVOTOR-SQL");
                w.BVarChar(proc ?? "");
                w.Int(line);
            });
        }

        public void Done(byte token, int status, int curCmd, long rowCount)
        {
            this.Byte(token);
            this.UShort(status);
            this.UShort(curCmd);
            this.Long(rowCount);
        }

        /// <summary>COLMETADATA, and TABNAME/COLINFO when browse information is asked for.</summary>
        public void ColMetadata(IList<ResultColumn> cols, bool browse)
        {
            this.Byte(0x81);
            this.UShort(cols.Count);
            foreach (var c in cols)
            {
                this.UInt(0);
                // Updatability is read by SqlClient through the mask 0x0b: 0x08 (unknown) is what marks a column
                // writable there; 0x04 alone would read as read-only.
                // A date/time column is sent as DATETIMN (it has no fixed form here); Mono's SqlClient
                // breaks off reading such a column flagged not-null, so it goes out as nullable.
                bool nullable = c.Nullable || (c.Type.IsDate && FixedType(c.Type) == 0);
                int flags = (nullable ? 0x01 : 0) | (c.Identity ? 0x10 : 0) | (c.Identity ? 0 : 0x08);
                this.UShort(flags);
                if (!c.Nullable && FixedType(c.Type) != 0) this.Byte(FixedType(c.Type));
                else this.TypeInfo(c.Type);
                this.BVarChar(c.Name);
            }
            if (!browse) return;
            var tables = new List<string>();
            foreach (var c in cols) if (c.Table != null && !tables.Contains(c.Table)) tables.Add(c.Table);
            this.Token(0xA4, w =>
            {
                foreach (var t in tables) { w.Byte(1); w.USVarChar(t); }
            });
            this.Token(0xA5, w =>
            {
                for (int i = 0; i < cols.Count; i++)
                {
                    var c = cols[i];
                    w.Byte((byte)(i + 1));
                    w.Byte((byte)(c.Table == null ? 0 : tables.IndexOf(c.Table) + 1));
                    bool diff = c.BaseColumn != null && !string.Equals(c.BaseColumn, c.Name, StringComparison.Ordinal);
                    // A column of a table variable or #temp table has a base column but no table name to hand on:
                    // it is not an expression, so the client keeps it writable.
                    byte status = (byte)((c.Table == null && c.BaseColumn == null ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (diff ? 0x20 : 0));
                    w.Byte(status);
                    if (diff) w.BVarChar(c.BaseColumn);
                }
            });
        }

        /// <summary>The fixed-length type that goes with a NOT NULL column (the client expects it there).</summary>
        public static byte FixedType(SqlType t)
        {
            switch (t.Name)
            {
                case "tinyint": return 0x30;
                case "smallint": return 0x34;
                case "int": return 0x38;
                case "bigint": return 0x7F;
                case "bit": return 0x32;
                case "float": return 0x3E;
                case "real": return 0x3B;
                case "money": return 0x3C;
                case "smallmoney": return 0x7A;
                case "datetime": return 0x3D;
                case "smalldatetime": return 0x3A;
                // Sent as datetime (TypeInfo): SqlClient reads a NOT NULL DATETIMN column without its length byte.
                case "date":
                case "datetime2":
                case "datetimeoffset": return 0x3D;
            }
            return 0;
        }

        public void TypeInfo(SqlType t)
        {
            switch (t.Name)
            {
                case "tinyint": this.Byte(0x26); this.Byte(1); return;
                case "smallint": this.Byte(0x26); this.Byte(2); return;
                case "int": this.Byte(0x26); this.Byte(4); return;
                case "bigint": this.Byte(0x26); this.Byte(8); return;
                case "bit": this.Byte(0x68); this.Byte(1); return;
                case "float": this.Byte(0x6D); this.Byte(8); return;
                case "real": this.Byte(0x6D); this.Byte(4); return;
                // A nullable smallmoney column is declared with length 8 and sent as 8-byte money.
                // SQL Server declares MONEYN with length 4 for smallmoney.
                case "money":
                case "smallmoney":
                    this.Byte(0x6E); this.Byte(8); return;
                // Every time column is declared with scale 7, and Value sends five bytes, whatever
                // the column's declared scale. SQL Server sends the column's own scale and the
                // length that scale needs.
                case "time": this.Byte(0x29); this.Byte(7); return;
                case "datetime":
                case "smalldatetime":
                case "date":
                case "datetime2":
                case "datetimeoffset":
                    // Nullable smalldatetime, date, datetime2 and datetimeoffset columns go out as
                    // 8-byte DATETIMN, so Value rounds their time to 1/300 second and sends no
                    // offset. SQL Server sends each in its own type, and smalldatetime with length
                    // 4.
                    this.Byte(0x6F); this.Byte(8); return;
                case "uniqueidentifier": this.Byte(0x24); this.Byte(16); return;
                case "decimal":
                    // Every decimal goes out with the 17-byte maximum length, whatever its
                    // precision, and Value writes all 16 magnitude bytes to match. SQL Server uses
                    // the smallest of 5, 9, 13 or 17 that the precision needs.
                    this.Byte(0x6A); this.Byte(17); this.Byte((byte)t.Precision); this.Byte((byte)t.Scale); return;
            }
            if (t.IsBinary)
            {
                this.Byte(0xA5);
                this.UShort(t.IsMax || t.Length > 8000 ? 0xFFFF : Math.Max(1, t.Length));
                return;
            }
            // Every text type goes out as nvarchar, so that any text round-trips.
            this.Byte(0xE7);
            // A varchar, char or text column therefore shows to the client as nvarchar, and any
            // length above 4000 characters, such as varchar(8000), as nvarchar(max). SQL Server
            // keeps each column's own type.
            this.UShort(t.IsMax || t.Length > 4000 ? 0xFFFF : Math.Max(1, t.Length) * 2);
            this.Bytes(Collation);
        }

        public void Row(IList<ResultColumn> cols, object[] values)
        {
            this.Byte(0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i];
                if (!c.Nullable && FixedType(c.Type) != 0)
                {
                    // Fixed-length: the value without its length byte (a NULL here is sent as zero).
                    var inner = new TdsWriter();
                    var t = c.Type.Name == "smallmoney" ? SqlType.Parse("money") : c.Type.Name == "smalldatetime" ? SqlType.Parse("datetime") : c.Type;
                    inner.Value(t, Values.IsNull(values[i]) ? DefaultOf(t) : values[i]);
                    var bytes = inner.Buffer.ToArray();
                    if (c.Type.Name == "smallmoney") { long m = (long)Math.Round(Values.ToDecimal(values[i] ?? 0m) * 10000m); this.Int((int)m); continue; }
                    if (c.Type.Name == "smalldatetime")
                    {
                        var d = Values.IsNull(values[i]) ? new DateTime(1900, 1, 1) : Values.ToDateTime(values[i]);
                        this.UShort((int)(d.Date - new DateTime(1900, 1, 1)).TotalDays);
                        this.UShort((int)(d - d.Date).TotalMinutes);
                        continue;
                    }
                    this.Buffer.Write(bytes, 1, bytes.Length - 1);
                    continue;
                }
                this.Value(c.Type, values[i]);
            }
        }

        private static object DefaultOf(SqlType t)
        {
            if (t.IsDate) return new DateTime(1900, 1, 1);
            if (t.Name == "bit") return false;
            return 0L;
        }

        public void Value(SqlType t, object v)
        {
            bool isNull = v == null || v is DBNull;
            if (t.IsBinary || t.IsString)
            {
                byte[] b = isNull ? null : t.IsBinary ? Values.ToBinary(v) : Encoding.Unicode.GetBytes(Values.ToText(v));
                bool plp = t.IsMax || (t.IsBinary ? t.Length > 8000 : t.Length > 4000);
                if (plp)
                {
                    if (b == null) { this.Long(-1); return; }
                    this.Long(b.Length);
                    if (b.Length > 0) { this.Int(b.Length); this.Bytes(b); }
                    this.Int(0);
                }
                else
                {
                    if (b == null) { this.UShort(0xFFFF); return; }
                    this.UShort(b.Length);
                    this.Bytes(b);
                }
                return;
            }
            if (isNull) { this.Byte(0); return; }
            switch (t.Name)
            {
                case "tinyint": this.Byte(1); this.Byte((byte)Values.ToLong(v)); return;
                case "smallint": this.Byte(2); this.UShort((short)Values.ToLong(v)); return;
                case "int": this.Byte(4); this.Int((int)Values.ToLong(v)); return;
                case "bigint": this.Byte(8); this.Long(Values.ToLong(v)); return;
                case "bit": this.Byte(1); this.Byte((byte)(Values.ToBool(v) ? 1 : 0)); return;
                case "float": this.Byte(8); this.Bytes(BitConverter.GetBytes(Values.ToDouble(v))); return;
                case "real": this.Byte(4); this.Bytes(BitConverter.GetBytes((float)Values.ToDouble(v))); return;
                case "money":
                case "smallmoney":
                    {
                        long m = (long)Math.Round(Values.ToDecimal(v) * 10000m);
                        this.Byte(8); this.Int((int)(m >> 32)); this.UInt((uint)(m & 0xFFFFFFFF)); return;
                    }
                case "uniqueidentifier": this.Byte(16); this.Bytes(Values.ToGuid(v).ToByteArray()); return;
                case "decimal":
                    {
                        decimal d = Math.Round(Values.ToDecimal(v), Math.Min(28, t.Scale), MidpointRounding.AwayFromZero);
                        var bi = new System.Numerics.BigInteger(Math.Abs(d) * (decimal)Math.Pow(10, t.Scale));
                        var mag = bi.ToByteArray(true, false);
                        this.Byte(17);
                        this.Byte((byte)(d < 0 ? 0 : 1));
                        var full = new byte[16];
                        Array.Copy(mag, full, Math.Min(16, mag.Length));
                        this.Bytes(full);
                        return;
                    }
            }
            if (t.Name == "time")
            {
                // TIMEN scale 7: 100 ns units of the time of day in five bytes.
                long ticks = v is TimeSpan ts ? ts.Ticks : Values.ToDateTime(v).TimeOfDay.Ticks;
                this.Byte(5);
                for (int i = 0; i < 5; i++) this.Byte((byte)(ticks >> (8 * i)));
                return;
            }
            if (t.IsDate)
            {
                DateTime dt = Values.ToDateTime(v);
                var baseDate = new DateTime(1900, 1, 1);
                int days = (int)(dt.Date - baseDate).TotalDays;
                uint ticks = (uint)Math.Round((dt - dt.Date).TotalMilliseconds * 0.3);
                this.Byte(8); this.Int(days); this.UInt(ticks);
                return;
            }
            throw new InvalidOperationException("type " + t.Name);
        }
    }

    /// <summary>One column of a result set as the client sees it.</summary>
    internal sealed class ResultColumn
    {
        public string Name;
        public SqlType Type;
        public bool Nullable = true;
        public bool Identity;
        public bool Key;
        public string Table;
        public string BaseColumn;
    }
}
