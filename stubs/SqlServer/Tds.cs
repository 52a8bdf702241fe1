// Stands in for Microsoft SQL Server: the TDS 7.4 protocol (packets, login, result tokens, RPC parameters).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServer
{
    /// <summary>Packets in and out of one client connection.</summary>
    sealed class TdsStream
    {
        readonly Stream s;
        public int PacketSize = 4096;
        public TdsStream(Stream s) { this.s = s; }

        /// <summary>Reads one message (all packets up to end-of-message); null when the client closed.</summary>
        public byte[] Read(out byte type)
        {
            var ms = new MemoryStream();
            type = 0;
            var h = new byte[8];
            while (true)
            {
                if (!Fill(h)) return null;
                type = h[0];
                int len = (h[2] << 8) | h[3];
                var body = new byte[len - 8];
                if (!Fill(body)) return null;
                ms.Write(body, 0, body.Length);
                // Only the end-of-message bit of the status byte is used; the reset-connection
                // bits, which make SQL Server reset the session's state before the request, are
                // ignored here.
                if ((h[1] & 1) != 0) return ms.ToArray();
            }
        }

        bool Fill(byte[] b)
        {
            int n = 0;
            while (n < b.Length)
            {
                int r = s.Read(b, n, b.Length - n);
                if (r <= 0) return false;
                n += r;
            }
            return true;
        }

        public void Send(byte type, byte[] data)
        {
            int max = PacketSize - 8, pos = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - pos);
                var p = new byte[n + 8];
                p[0] = type;
                p[1] = (byte)(pos + n >= data.Length ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                // Header bytes 4 and 5 stay zero, so every packet carries SPID 0, where SQL Server
                // puts the session's process id there.
                p[6] = id++;
                Buffer.BlockCopy(data, pos, p, 8, n);
                s.Write(p, 0, p.Length);
                pos += n;
            } while (pos < data.Length);
            s.Flush();
        }
    }

    /// <summary>Builds the tokens of a response.</summary>
    sealed class TdsWriter
    {
        // Japanese_CI_AS: LCID 0x411, ignore case, width and kana type
        public static readonly byte[] Collation = { 0x11, 0x04, 0xD0, 0x00, 0x00 };
        readonly MemoryStream ms = new MemoryStream();
        readonly BinaryWriter w;
        public TdsWriter() { w = new BinaryWriter(ms, Encoding.Unicode); }
        public byte[] ToArray() => ms.ToArray();

        void BVarChar(string s) { s ??= ""; w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
        void UsVarChar(string s) { w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        public void LoginAck()
        {
            var name = "Microsoft SQL Server";
            w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + name.Length * 2 + 4));
            // Always acknowledges TDS 7.4, whatever version the client asked for, where SQL Server
            // answers with the highest version both sides support.
            w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 });
            BVarChar(name);
            w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
        }

        public void EnvChange(byte type, string nv, string old)
        {
            w.Write((byte)0xE3); w.Write((ushort)(3 + 2 * (nv.Length + old.Length)));
            w.Write(type); BVarChar(nv); BVarChar(old);
        }

        public void EnvChange(byte type, byte[] nv, byte[] old)
        {
            w.Write((byte)0xE3); w.Write((ushort)(3 + nv.Length + old.Length));
            w.Write(type); w.Write((byte)nv.Length); w.Write(nv); w.Write((byte)old.Length); w.Write(old);
        }

        public const ushort More = 1, Error = 2, Count = 0x10, Attn = 0x20;
        /// <summary>DONE / DONEPROC / DONEINPROC; the client counts rows affected only when curCmd is not SELECT (0xC1).</summary>
        public void Done(byte token, ushort status, long count, ushort curCmd = 0xC1)
        {
            w.Write(token); w.Write(status); w.Write(curCmd); w.Write(count < 0 ? 0L : count);
        }

        public string LastError;
        public void Message(bool error, int number, byte state, byte cls, string msg, string proc = "", int line = 1)
        {
            if (error) LastError = number + " " + msg;
            w.Write((byte)(error ? 0xAA : 0xAB));
            // The server name in every message is always MM, unlike SQL Server, which sends its
            // own instance name.
            w.Write((ushort)(4 + 1 + 1 + 2 + msg.Length * 2 + 1 + 2 * "MM".Length + 1 + proc.Length * 2 + 4));
            w.Write(number); w.Write(state); w.Write(cls);
            UsVarChar(msg); BVarChar("MM"); BVarChar(proc); w.Write(line);
        }

        public void ReturnStatus(int v) { w.Write((byte)0x79); w.Write(v); }

        public void ColMetadata(ResultSet rs)
        {
            w.Write((byte)0x81); w.Write((ushort)rs.Names.Length);
            for (int i = 0; i < rs.Names.Length; i++)
            {
                var t = rs.Types[i];
                // Every column is flagged nullable, whereas SQL Server marks nullability per
                // column from its definition.
                w.Write(0u); w.Write((ushort)(0x01 | 0x08));
                switch (t.Kind)
                {
                    case TypeKind.Int: w.Write((byte)0x26); w.Write((byte)t.Size); break;
                    case TypeKind.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                    case TypeKind.Float: w.Write((byte)0x6D); w.Write((byte)t.Size); break;
                    // precision 38 whatever the declared one, so that a stored value wider than its column still fits
                    case TypeKind.Decimal: w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)38); w.Write((byte)t.Scale); break;
                    case TypeKind.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                    case TypeKind.Binary: w.Write((byte)0xA5); w.Write((ushort)(t.Max ? 0xFFFF : 8000)); break;
                    default: w.Write((byte)0xE7); w.Write((ushort)(t.Max ? 0xFFFF : 8000)); w.Write(Collation); break;
                }
                BVarChar(rs.Names[i]);
            }
        }

        public void Row(ResultSet rs, object[] row)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < row.Length; i++)
            {
                var t = rs.Types[i];
                var v = row[i];
                bool nul = v == null || v is DBNull;
                switch (t.Kind)
                {
                    case TypeKind.Int:
                        if (nul) { w.Write((byte)0); break; }
                        w.Write((byte)t.Size);
                        long l = Convert.ToInt64(v);
                        if (t.Size == 1) w.Write((byte)l); else if (t.Size == 2) w.Write((short)l); else if (t.Size == 4) w.Write((int)l); else w.Write(l);
                        break;
                    case TypeKind.Bit:
                        if (nul) w.Write((byte)0); else { w.Write((byte)1); w.Write((byte)((bool)v ? 1 : 0)); }
                        break;
                    case TypeKind.Float:
                        if (nul) { w.Write((byte)0); break; }
                        w.Write((byte)t.Size);
                        if (t.Size == 4) w.Write(Convert.ToSingle(v)); else w.Write(Convert.ToDouble(v));
                        break;
                    case TypeKind.Decimal:
                        if (nul) { w.Write((byte)0); break; }
                        WriteDecimal((decimal)v, t);
                        break;
                    case TypeKind.DateTime:
                        if (nul) { w.Write((byte)0); break; }
                        var d = (DateTime)v;
                        w.Write((byte)8);
                        w.Write((d.Date - new DateTime(1900, 1, 1)).Days);
                        w.Write((uint)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond));
                        break;
                    case TypeKind.Binary:
                        Var(nul ? null : (byte[])v, t.Max);
                        break;
                    default:
                        Var(nul ? null : Encoding.Unicode.GetBytes((string)v), t.Max);
                        break;
                }
            }
        }

        void Var(byte[] b, bool max)
        {
            if (!max) { if (b == null) w.Write((ushort)0xFFFF); else { w.Write((ushort)b.Length); w.Write(b); } return; }
            if (b == null) { w.Write(ulong.MaxValue); return; }
            w.Write((ulong)b.Length);
            if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
            w.Write(0);
        }

        void WriteDecimal(decimal v, SqlType t)
        {
            w.Write((byte)17);
            w.Write((byte)(v < 0 ? 0 : 1));
            var bits = decimal.GetBits(Math.Round(Math.Abs(v) * Pow10(t.Scale)));
            w.Write(bits[0]); w.Write(bits[1]); w.Write(bits[2]); w.Write(0);
        }

        static decimal Pow10(int n) { decimal r = 1; while (n-- > 0) r *= 10; return r; }
    }

    /// <summary>Reads the parts of client messages.</summary>
    sealed class TdsReader
    {
        readonly byte[] d;
        public int Pos;
        public TdsReader(byte[] d) { this.d = d; }
        public bool End => Pos >= d.Length;
        public byte U8() => d[Pos++];
        public ushort U16() { var v = BitConverter.ToUInt16(d, Pos); Pos += 2; return v; }
        public uint U32() { var v = BitConverter.ToUInt32(d, Pos); Pos += 4; return v; }
        public ulong U64() { var v = BitConverter.ToUInt64(d, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Buffer.BlockCopy(d, Pos, b, 0, n); Pos += n; return b; }
        public string Chars(int n) { var s = Encoding.Unicode.GetString(d, Pos, n * 2); Pos += n * 2; return s; }
        public string Rest() => Encoding.Unicode.GetString(d, Pos, d.Length - Pos);

        /// <summary>Skips ALL_HEADERS (the transaction descriptor in it is the session's own).</summary>
        public void Headers()
        {
            int start = Pos;
            uint total = U32();
            Pos = start + (int)total;
        }

        /// <summary>LOGIN7: the database, the packet size and the application name.</summary>
        public static string LoginDatabase(byte[] d, out int packetSize, out string app)
        {
            packetSize = BitConverter.ToInt32(d, 8);
            string Field(int at) { int off = BitConverter.ToUInt16(d, at), len = BitConverter.ToUInt16(d, at + 2); return len == 0 ? null : Encoding.Unicode.GetString(d, off, len * 2); }
            app = Field(48);
            return Field(68);
        }

        /// <summary>RPC request: procedure name (or id) and its parameters.</summary>
        public string Rpc(List<KeyValuePair<string, object>> pars)
        {
            Headers();
            ushort n = U16();
            string name = n == 0xFFFF ? "#" + U16() : Chars(n);
            U16();
            while (!End && d[Pos] != 0x80 && d[Pos] != 0xFF)
            {
                string pn = Chars(U8());
                // The status flags, including the by-reference bit that asks for an output
                // parameter, are skipped; SQL Server would send such a parameter's value back, but
                // this stub never does.
                U8();
                pars.Add(new KeyValuePair<string, object>(pn, Value()));
            }
            return name;
        }

        object Value()
        {
            byte type = U8();
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        U8();
                        int l = U8();
                        if (l == 0) return null;
                        var b = Bytes(l);
                        switch (type)
                        {
                            case 0x26: return l == 1 ? b[0] : l == 2 ? BitConverter.ToInt16(b) : l == 4 ? BitConverter.ToInt32(b) : (object)BitConverter.ToInt64(b);
                            case 0x68: return b[0] != 0;
                            case 0x6D: return l == 4 ? BitConverter.ToSingle(b) : (object)BitConverter.ToDouble(b);
                            case 0x6E: return l == 4 ? BitConverter.ToInt32(b) / 10000m : (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
                            case 0x24: return new Guid(b);
                            default:
                                if (l == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2));
                                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0)));
                        }
                    }
                case 0x6A: case 0x6C:
                    {
                        U8(); U8(); int scale = U8();
                        int l = U8();
                        if (l == 0) return null;
                        bool pos = U8() == 1;
                        var mag = new byte[16];
                        Buffer.BlockCopy(d, Pos, mag, 0, l - 1); Pos += l - 1;
                        var v = new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), !pos, (byte)scale);
                        return v;
                    }
                case 0x28: case 0x29: case 0x2A: case 0x2B:
                    {
                        int scale = type == 0x28 ? 0 : U8();
                        int l = U8();
                        if (l == 0) return null;
                        var b = Bytes(l);
                        long ticks = 0;
                        int tlen = type == 0x28 ? 0 : l - (type == 0x29 ? 0 : 3) - (type == 0x2B ? 2 : 0);
                        for (int i = tlen - 1; i >= 0; i--) ticks = (ticks << 8) | b[i];
                        for (int i = scale; i < 7; i++) ticks *= 10;
                        if (type == 0x29) return new TimeSpan(ticks);
                        int days = b[tlen] | (b[tlen + 1] << 8) | (b[tlen + 2] << 16);
                        var dt = new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks);
                        if (type == 0x2B) dt = dt.AddMinutes(BitConverter.ToInt16(b, tlen + 3));
                        return dt;
                    }
                case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
                    {
                        int max = U16();
                        bool text = type != 0xA5 && type != 0xAD;
                        Encoding enc = Encoding.Unicode;
                        if (text) { var col = Bytes(5); if (type == 0xA7 || type == 0xAF) enc = Narrow(col); }
                        byte[] b;
                        if (max == 0xFFFF) b = Plp();
                        else { int l = U16(); b = l == 0xFFFF ? null : Bytes(l); }
                        if (b == null) return null;
                        return text ? enc.GetString(b) : b;
                    }
                case 0x63: case 0x23: case 0x22:
                    {
                        // text / ntext / image (long SQL text comes as ntext): LONGLEN max, collation, then LONGLEN and the bytes
                        U32();
                        Encoding enc = type == 0x63 ? Encoding.Unicode : type == 0x23 ? Narrow(Bytes(5)) : null;
                        if (type == 0x63) Bytes(5);
                        int l = (int)U32();
                        if (l == -1) return null;
                        var b = Bytes(l);
                        return enc == null ? b : enc.GetString(b);
                    }
                // Parameter types not listed above, such as xml, sql_variant or table-valued
                // parameters, end the request with error 8009 here, though SQL Server accepts
                // them.
                default:
                    throw new SqlError(8009, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter type 0x" + type.ToString("X2") + " is not supported.");
            }
        }

        static Encoding Narrow(byte[] col)
        {
            int lcid = col[0] | (col[1] << 8) | ((col[2] & 0x0F) << 16);
            try { return Encoding.GetEncoding(new System.Globalization.CultureInfo(lcid).TextInfo.ANSICodePage); }
            catch { return Encoding.Latin1; }
        }

        byte[] Plp()
        {
            ulong total = U64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int l = (int)U32();
                if (l == 0) break;
                ms.Write(d, Pos, l); Pos += l;
            }
            return ms.ToArray();
        }
    }
}
