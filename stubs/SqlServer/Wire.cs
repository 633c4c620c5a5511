// Stands in for SQL Server's wire side: TDS 7.4 packet framing, token reader/writer and type codec.
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>
    /// Cuts messages into TDS packets and joins them back together. It reads the client's tokens
    /// (RPC parameter type info, values and table-valued parameters) into .NET values. It writes
    /// the reply tokens (ENVCHANGE, DONE, ERROR/INFO, LOGINACK, COLMETADATA, ROW) that Session puts
    /// together. Readers move the shared position of an R, and writers append to a W, which the
    /// session hands to TdsIO to be split into packets of PacketSize.
    /// </summary>
    static class Log
    {
        static readonly object L = new object();
        public static void W(string s) { lock (L) Console.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + s); }
    }

    /// <summary>Packet framing: messages are split into packets of PacketSize with an 8-byte header.</summary>
    sealed class TdsIO
    {
        readonly Stream s;
        public int PacketSize = 4096;
        public TdsIO(Stream s) { this.s = s; }

        void ReadFull(byte[] b, int off, int n)
        {
            while (n > 0) { int r = s.Read(b, off, n); if (r <= 0) throw new EndOfStreamException(); off += r; n -= r; }
        }

        public byte[] ReadMessage(out byte type, out byte firstStatus)
        {
            var ms = new MemoryStream(); var h = new byte[8]; bool first = true; type = 0; firstStatus = 0;
            while (true)
            {
                ReadFull(h, 0, 8);
                int len = (h[2] << 8) | h[3];
                if (first) { type = h[0]; firstStatus = h[1]; first = false; }
                var body = new byte[len - 8]; ReadFull(body, 0, body.Length); ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        public void WriteMessage(byte type, byte[] data)
        {
            int max = PacketSize - 8, off = 0; byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - off); bool last = off + n >= data.Length;
                // The session-id field of every packet header is the fixed value 0x33 for every
                // session, where SQL Server puts the session's own SPID.
                var h = new byte[] { type, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0x33, id++, 0 };
                s.Write(h, 0, 8); s.Write(data, off, n); off += n;
            } while (off < data.Length);
            s.Flush();
        }
    }

    sealed class R
    {
        public readonly byte[] B; public int P;
        public R(byte[] b) { B = b; }
        public bool End => P >= B.Length;
        public byte U8() => B[P++];
        public ushort U16() { var v = (ushort)(B[P] | B[P + 1] << 8); P += 2; return v; }
        public uint U32() { var v = BitConverter.ToUInt32(B, P); P += 4; return v; }
        public ulong U64() { var v = BitConverter.ToUInt64(B, P); P += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(B, P, r, 0, n); P += n; return r; }
        public string UStr(int chars) { var s = Encoding.Unicode.GetString(B, P, chars * 2); P += chars * 2; return s; }
        public string BVarChar() => UStr(U8());
        public void SkipAllHeaders() { int total = (int)U32(); P = total; }
    }

    sealed class W
    {
        readonly MemoryStream m = new MemoryStream();
        public int Length => (int)m.Length;
        public W U8(int v) { m.WriteByte((byte)v); return this; }
        public W U16(int v) { m.WriteByte((byte)v); m.WriteByte((byte)(v >> 8)); return this; }
        public W I32(int v) { return Bytes(BitConverter.GetBytes(v)); }
        public W U32(uint v) { return Bytes(BitConverter.GetBytes(v)); }
        public W I64(long v) { return Bytes(BitConverter.GetBytes(v)); }
        public W Bytes(byte[] b) { m.Write(b, 0, b.Length); return this; }
        public W UStr(string s) { return Bytes(Encoding.Unicode.GetBytes(s)); }
        public W BVarChar(string s) { U8(s.Length); return UStr(s); }
        public W UsVarChar(string s) { U16(s.Length); return UStr(s); }
        public byte[] ToArray() => m.ToArray();
    }

    /// <summary>TYPE_INFO as sent by the client in RPC parameters / TVP columns, or written by us in COLMETADATA.</summary>
    sealed class TI
    {
        public byte Type; public int MaxLen; public byte Prec, Scale; public byte[] Coll; public bool Plp;
        public override string ToString() => Tds.TypeName(Type) + (Plp ? "(MAX)" : "(" + MaxLen + (Prec > 0 ? "," + Prec + "," + Scale : "") + ")");
    }

    sealed class TvpValue
    {
        public string TypeName; public List<string> Cols = new List<string>(); public List<TI> Types = new List<TI>();
        public List<object[]> Rows = new List<object[]>();
        /// <summary>Rows as a JSON array of objects, for MariaDB JSON_TABLE.</summary>
        public string ToJson()
        {
            var sb = new StringBuilder("[");
            for (int r = 0; r < Rows.Count; r++)
            {
                if (r > 0) sb.Append(',');
                sb.Append('{');
                for (int c = 0; c < Cols.Count; c++)
                {
                    if (c > 0) sb.Append(',');
                    sb.Append('"').Append(Cols[c]).Append("\":").Append(Json(Rows[r][c]));
                }
                sb.Append('}');
            }
            return sb.Append(']').ToString();
        }
        static string Json(object v)
        {
            if (v == null || v is DBNull) return "null";
            if (v is bool b) return b ? "true" : "false";
            if (v is DateTime d) return "\"" + d.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\"";
            if (v is byte[] bs) return "\"" + Convert.ToBase64String(bs) + "\"";
            if (v is IFormattable f && !(v is string)) return f.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            return "\"" + v.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }

    sealed class RpcParam
    {
        public string Name; public byte Status; public TI Type; public object Value; // DBNull.Value for NULL
        public bool IsOutput => (Status & 1) != 0;
        public bool IsDefault => (Status & 2) != 0;
    }

    static class Tds
    {
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1), Base0001 = new DateTime(1, 1, 1);

        public static string TypeName(byte t)
        {
            switch (t)
            {
                case 0x26: return "INTN"; case 0x68: return "BITN"; case 0x6D: return "FLTN"; case 0x6A: return "DECIMALN";
                case 0x6C: return "NUMERICN"; case 0x6F: return "DATETIMN"; case 0x6E: return "MONEYN"; case 0x24: return "GUIDN";
                case 0x28: return "DATEN"; case 0x29: return "TIMEN"; case 0x2A: return "DATETIME2N"; case 0xE7: return "NVARCHAR";
                case 0xA7: return "VARCHAR"; case 0xAF: return "CHAR"; case 0xEF: return "NCHAR"; case 0xA5: return "VARBINARY";
                case 0xAD: return "BINARY"; case 0xF3: return "TVP"; case 0x38: return "INT4"; default: return "0x" + t.ToString("x2");
            }
        }

        static int FixedLen(byte t)
        {
            switch (t) { case 0x1F: return 0; case 0x30: case 0x32: return 1; case 0x34: return 2; case 0x38: case 0x3B: case 0x3A: case 0x7A: return 4; case 0x7F: case 0x3E: case 0x3D: case 0x3C: return 8; default: return -1; }
        }

        public static TI ReadTypeInfo(R r)
        {
            var t = new TI { Type = r.U8() };
            int fl = FixedLen(t.Type);
            if (fl >= 0) { t.MaxLen = fl; return t; }
            switch (t.Type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24: t.MaxLen = r.U8(); break;
                case 0x6A: case 0x6C: t.MaxLen = r.U8(); t.Prec = r.U8(); t.Scale = r.U8(); break;
                case 0x28: t.MaxLen = 3; break;
                case 0x29: case 0x2A: case 0x2B: t.Scale = r.U8(); break;
                case 0xE7: case 0xA7: case 0xAF: case 0xEF: t.MaxLen = r.U16(); t.Coll = r.Bytes(5); t.Plp = t.MaxLen == 0xFFFF; break;
                case 0xA5: case 0xAD: t.MaxLen = r.U16(); t.Plp = t.MaxLen == 0xFFFF; break;
                // Any type outside this list, such as XML or sql_variant, is refused with
                // NotSupportedException instead of being read.
                default: throw new NotSupportedException("TYPE_INFO 0x" + t.Type.ToString("x2"));
            }
            return t;
        }

        static byte[] ReadPlp(R r)
        {
            ulong total = r.U64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true) { int n = (int)r.U32(); if (n == 0) break; ms.Write(r.B, r.P, n); r.P += n; }
            return ms.ToArray();
        }

        static long LE(byte[] b) { long v = 0; for (int i = b.Length - 1; i >= 0; i--) v = (v << 8) | b[i]; return v; }

        public static object ReadValue(R r, TI t)
        {
            int fl = FixedLen(t.Type);
            byte[] b;
            if (fl >= 0) b = r.Bytes(fl);
            else if (t.Plp)
            {
                b = ReadPlp(r);
                if (b == null) return DBNull.Value;
                return t.Type == 0xA5 || t.Type == 0xAD ? (object)b : Text(t, b);
            }
            else if (t.Type >= 0xA0) // USHORTLEN types
            {
                int n = r.U16(); if (n == 0xFFFF) return DBNull.Value;
                b = r.Bytes(n);
                return t.Type == 0xA5 || t.Type == 0xAD ? (object)b : Text(t, b);
            }
            else { int n = r.U8(); if (n == 0) return DBNull.Value; b = r.Bytes(n); }
            switch (t.Type)
            {
                case 0x30: return b[0];
                case 0x32: return b[0] != 0;
                case 0x34: case 0x38: case 0x7F: return b.Length == 2 ? (object)(short)LE(b) : b.Length == 4 ? (object)(int)LE(b) : LE(b);
                case 0x26: return b.Length == 1 ? (object)b[0] : b.Length == 2 ? (object)(short)LE(b) : b.Length == 4 ? (object)(int)LE(b) : LE(b);
                case 0x68: return b[0] != 0;
                case 0x3B: case 0x3E: case 0x6D: return b.Length == 4 ? (object)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x3D: case 0x6F: case 0x3A:
                    if (b.Length == 4) return Base1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                    return Base1900.AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (10000000.0 / 300)));
                case 0x6A: case 0x6C:
                    {
                        var mag = new byte[b.Length]; Buffer.BlockCopy(b, 1, mag, 0, b.Length - 1); // trailing 0 keeps it positive
                        var d = (decimal)new BigInteger(mag);
                        for (int i = 0; i < t.Scale; i++) d /= 10;
                        return b[0] == 1 ? d : -d;
                    }
                case 0x3C: case 0x7A: case 0x6E:
                    return b.Length == 4 ? BitConverter.ToInt32(b, 0) / 10000m : ((long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m;
                case 0x24: return new Guid(b);
                case 0x28: return Base0001.AddDays(b[0] | b[1] << 8 | b[2] << 16);
                case 0x29: case 0x2A:
                    {
                        int tl = b.Length - (t.Type == 0x2A ? 3 : 0); var tb = new byte[tl]; Buffer.BlockCopy(b, 0, tb, 0, tl);
                        long ticks = LE(tb); for (int i = t.Scale; i < 7; i++) ticks *= 10;
                        if (t.Type == 0x29) return new TimeSpan(ticks);
                        return Base0001.AddDays(b[tl] | b[tl + 1] << 8 | b[tl + 2] << 16).AddTicks(ticks);
                    }
            }
            throw new NotSupportedException("value of type " + TypeName(t.Type));
        }

        /// <summary>
        /// Non-Unicode text is always decoded as ISO-8859-1, ignoring the collation in its
        /// TYPE_INFO, where SQL Server uses the collation's code page.
        /// </summary>
        static string Text(TI t, byte[] b) => t.Type == 0xE7 || t.Type == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.GetEncoding(28591).GetString(b);

        public static TvpValue ReadTvp(R r)
        {
            var v = new TvpValue();
            string db = r.BVarChar(), schema = r.BVarChar(), type = r.BVarChar();
            v.TypeName = db + "." + schema + "." + type;
            int n = r.U16();
            if (n == 0xFFFF) n = 0;
            for (int i = 0; i < n; i++) { r.U32(); r.U16(); v.Types.Add(ReadTypeInfo(r)); v.Cols.Add(r.BVarChar()); }
            while (true)
            {
                byte tok = r.U8();
                if (tok == 0x10) { int k = r.U16(); r.P += 3 * k; }
                else if (tok == 0x11) { int k = r.U16(); r.P += 2 * k; }
                else break; // 0x00 TVP_END_TOKEN
            }
            while (r.U8() == 0x01)
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = ReadValue(r, v.Types[i]);
                v.Rows.Add(row);
            }
            if (v.Cols.Count > 0 && v.Cols.TrueForAll(c => c == "")) // AddWithValue(DataTable) sends no column names
                for (int i = 0; i < n; i++) v.Cols[i] = "c" + (i + 1);
            return v;
        }

        // ---------- tokens we send ----------
        public static void EnvChange(W w, byte type, byte[] newV, byte[] oldV)
        {
            w.U8(0xE3).U16(1 + newV.Length + oldV.Length).U8(type).Bytes(newV).Bytes(oldV);
        }
        public static byte[] BV(string s) { var w = new W(); w.BVarChar(s); return w.ToArray(); }
        public static byte[] BBytes(byte[] b) { var w = new W(); w.U8(b.Length).Bytes(b); return w.ToArray(); }

        public const int DONE_MORE = 1, DONE_ERROR = 2, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
        public static void Done(W w, byte token, int status, int curCmd, long rows) { w.U8(token).U16(status).U16(curCmd).I64(rows); }

        public static void Error(W w, int number, byte state, byte cls, string msg, string proc = "", int line = 1, bool info = false)
        {
            string server = "TDSSTANDIN";
            int len = 4 + 1 + 1 + 2 + msg.Length * 2 + 1 + server.Length * 2 + 1 + proc.Length * 2 + 4;
            w.U8(info ? 0xAB : 0xAA).U16(len).I32(number).U8(state).U8(cls).UsVarChar(msg).BVarChar(server).BVarChar(proc).I32(line);
        }

        public static void LoginAck(W w)
        {
            string prog = "Microsoft SQL Server";
            // LOGINACK always claims TDS 7.4 and version 15.0.2000 of Microsoft SQL Server,
            // whatever the client asked for.
            w.U8(0xAD).U16(1 + 4 + 1 + prog.Length * 2 + 4).U8(1).Bytes(new byte[] { 0x74, 0, 0, 4 }).BVarChar(prog).Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        }
    }

    /// <summary>A result column as we describe it in COLMETADATA, chosen from the backend's .NET type.</summary>
    sealed class OutCol
    {
        public string Name; public TI T;

        public static OutCol For(string name, Type clr, int size, int scale)
        {
            var t = new TI();
            // The column type is chosen from the .NET type alone. Unsigned longs go out as
            // DECIMAL(20,0), and decimals as precision 38 with the scale capped at 18. Strings and
            // any type not listed go out as NVARCHAR, with the backend's size choosing between a
            // limit of 4000 characters and MAX.
            if (clr == typeof(bool)) { t.Type = 0x68; t.MaxLen = 1; }
            else if (clr == typeof(byte) || clr == typeof(sbyte) || clr == typeof(short)) { t.Type = 0x26; t.MaxLen = clr == typeof(byte) ? 1 : 2; }
            else if (clr == typeof(int) || clr == typeof(ushort)) { t.Type = 0x26; t.MaxLen = 4; }
            else if (clr == typeof(long) || clr == typeof(uint)) { t.Type = 0x26; t.MaxLen = 8; }
            else if (clr == typeof(ulong)) { t.Type = 0x6A; t.MaxLen = 17; t.Prec = 20; t.Scale = 0; }
            else if (clr == typeof(float)) { t.Type = 0x6D; t.MaxLen = 4; }
            else if (clr == typeof(double)) { t.Type = 0x6D; t.MaxLen = 8; }
            else if (clr == typeof(decimal)) { t.Type = 0x6A; t.MaxLen = 17; t.Prec = 38; t.Scale = (byte)Math.Max(0, Math.Min(scale, 18)); }
            else if (clr == typeof(DateTime)) { t.Type = 0x6F; t.MaxLen = 8; }
            else if (clr == typeof(TimeSpan)) { t.Type = 0x29; t.Scale = 7; }
            else if (clr == typeof(Guid)) { t.Type = 0x24; t.MaxLen = 16; }
            else if (clr == typeof(byte[])) { t.Type = 0xA5; t.Plp = size <= 0 || size > 8000; t.MaxLen = t.Plp ? 0xFFFF : 8000; }
            else { t.Type = 0xE7; t.Coll = Tds.Collation; t.Plp = size <= 0 || size > 4000; t.MaxLen = t.Plp ? 0xFFFF : 8000; }
            return new OutCol { Name = name, T = t };
        }

        public static void WriteColMetadata(W w, IList<OutCol> cols)
        {
            w.U8(0x81).U16(cols.Count);
            foreach (var c in cols)
            {
                // Every column is sent as nullable with user type 0, whatever the backend's schema
                // says.
                w.U32(0).U16(0x0001); // UserType, Flags = nullable
                var t = c.T; w.U8(t.Type);
                switch (t.Type)
                {
                    case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: w.U8(t.MaxLen); break;
                    case 0x6A: w.U8(17).U8(t.Prec).U8(t.Scale); break;
                    case 0x29: w.U8(t.Scale); break;
                    case 0xE7: w.U16(t.MaxLen).Bytes(Tds.Collation); break;
                    case 0xA5: w.U16(t.MaxLen); break;
                }
                w.BVarChar(c.Name ?? "");
            }
        }

        static byte[] Head(byte[] b, int n) { var r = new byte[n]; Buffer.BlockCopy(b, 0, r, 0, n); return r; }
        static void Plp(W w, byte[] b) { w.I64(b.Length); if (b.Length > 0) w.I32(b.Length).Bytes(b); w.I32(0); }

        public static void WriteRow(W w, IList<OutCol> cols, object[] vals)
        {
            w.U8(0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                var t = cols[i].T; var v = vals[i];
                bool isNull = v == null || v is DBNull;
                if (isNull)
                {
                    if (t.Plp) w.I64(-1);
                    else if (t.Type == 0xE7 || t.Type == 0xA5) w.U16(0xFFFF);
                    else w.U8(0);
                    continue;
                }
                switch (t.Type)
                {
                    case 0x68: w.U8(1).U8(Convert.ToBoolean(v) ? 1 : 0); break;
                    case 0x26:
                        {
                            long l = Convert.ToInt64(v); w.U8(t.MaxLen);
                            var b = BitConverter.GetBytes(l); w.Bytes(t.MaxLen == 8 ? b : Head(b, t.MaxLen)); break;
                        }
                    case 0x6D:
                        if (t.MaxLen == 4) w.U8(4).Bytes(BitConverter.GetBytes(Convert.ToSingle(v))); else w.U8(8).Bytes(BitConverter.GetBytes(Convert.ToDouble(v)));
                        break;
                    case 0x6A:
                        {
                            // A value with more fractional digits than the column's scale is
                            // rounded, not refused.
                            decimal d = Math.Round(Convert.ToDecimal(v), t.Scale);
                            int[] bits = decimal.GetBits(d); int sc = (bits[3] >> 16) & 0xFF;
                            var mant = new BigInteger((uint)bits[0]) | new BigInteger((uint)bits[1]) << 32 | new BigInteger((uint)bits[2]) << 64;
                            mant *= BigInteger.Pow(10, t.Scale - sc);
                            var mb = mant.ToByteArray(); var o = new byte[16]; Buffer.BlockCopy(mb, 0, o, 0, Math.Min(16, mb.Length));
                            w.U8(17).U8(d < 0 ? 0 : 1).Bytes(o); break;
                        }
                    case 0x6F:
                        {
                            // A backend date earlier than DATETIME's first day, 1753-01-01, is
                            // sent as that day instead of failing.
                            var d = (DateTime)v; if (d < new DateTime(1753, 1, 1)) d = new DateTime(1753, 1, 1);
                            int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
                            uint ticks = (uint)Math.Round((d - d.Date).Ticks * 300.0 / 10000000);
                            w.U8(8).I32(days).U32(ticks); break;
                        }
                    case 0x29: { long ticks = ((TimeSpan)v).Ticks; w.U8(5).Bytes(Head(BitConverter.GetBytes(ticks), 5)); break; }
                    case 0x24: w.U8(16).Bytes(((Guid)v).ToByteArray()); break;
                    case 0xA5:
                        {
                            var b = v as byte[] ?? Encoding.UTF8.GetBytes(v.ToString());
                            if (t.Plp) Plp(w, b); else w.U16(b.Length).Bytes(b); break;
                        }
                    default:
                        {
                            string s = v is DateTime dt ? dt.ToString("yyyy-MM-dd HH:mm:ss.fff") : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                            var b = Encoding.Unicode.GetBytes(s);
                            if (t.Plp) Plp(w, b); else w.U16(b.Length).Bytes(b); break;
                        }
                }
            }
        }
    }
}
