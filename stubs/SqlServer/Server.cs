// Stands in for Microsoft SQL Server: listens on 127.0.0.1 and serves each client connection (login, batches, RPC, transactions).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServer
{
    static class Server
    {
        /// <summary>SqlServer [--port N] [--data DIR]; or MM_SQL_PORT / MM_SQL_DATA (defaults 14330 and ./sqldata).</summary>
        static void Main(string[] args)
        {
            string port = Environment.GetEnvironmentVariable("MM_SQL_PORT") ?? "14330";
            string data = Environment.GetEnvironmentVariable("MM_SQL_DATA") ?? "sqldata";
            for (int i = 0; i + 1 < args.Length; i++)
                if (args[i] == "--port") port = args[++i];
                else if (args[i] == "--data") data = args[++i];
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Directory.CreateDirectory(data);
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(port));
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1," + port + ", data in " + Path.GetFullPath(data));
            while (true)
            {
                var client = listener.AcceptTcpClient();
                new Thread(() => new Session(client, data).Run()) { IsBackground = true }.Start();
            }
        }
    }

    sealed class Session
    {
        const byte Batch = 1, Rpc = 3, Attention = 6, Tm = 14, Login = 16, PreLogin = 18, Reply = 4;
        /// <summary>Engines shared by the sessions that log in with one transaction token (Application Name
        /// "mmtx:..."): the host stand-in's connections of one TransactionScope. The engine's transaction
        /// begins at the first login and ends with the COMMIT or ROLLBACK that one of them sends.</summary>
        static readonly Dictionary<string, Engine> bound = new Dictionary<string, Engine>();
        readonly TcpClient client;
        readonly string data;
        Engine engine;
        string token;

        public Session(TcpClient client, string data) { this.client = client; this.data = data; }

        public void Run()
        {
            try
            {
                using (client)
                {
                    client.NoDelay = true;
                    var ts = new TdsStream(client.GetStream());
                    while (true)
                    {
                        var msg = ts.Read(out byte type);
                        if (msg == null) break;
                        var w = new TdsWriter();
                        switch (type)
                        {
                            case PreLogin: ts.Send(Reply, PreLoginReply()); continue;
                            case Login: DoLogin(msg, w, ts); break;
                            case Batch:
                                {
                                    var r = new TdsReader(msg);
                                    r.Headers();
                                    Request(w, false, () => engine.Batch(r.Rest(), null, new Output(w, false)));
                                    break;
                                }
                            case Rpc: DoRpc(msg, w); break;
                            case Tm: DoTm(msg, w); break;
                            case Attention: w.Done(0xFD, TdsWriter.Attn, 0); break;
                            default: return;
                        }
                        ts.Send(Reply, w.ToArray());
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally { lock (bound) if (engine != null && --engine.Users == 0 && !bound.ContainsValue(engine)) engine.Dispose(); }
        }

        static byte[] PreLoginReply()
        {
            // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS
            var opts = new (byte token, byte[] data)[] { (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 }) };
            // Encryption is always answered as not supported, where SQL Server can offer TLS, so a
            // client that insists on encryption fails at prelogin.
            var head = new List<byte>();
            var body = new List<byte>();
            int off = opts.Length * 5 + 1;
            foreach (var (t, d) in opts)
            {
                head.AddRange(new[] { t, (byte)((off + body.Count) >> 8), (byte)(off + body.Count), (byte)(d.Length >> 8), (byte)d.Length });
                body.AddRange(d);
            }
            head.Add(0xFF);
            head.AddRange(body);
            return head.ToArray();
        }

        void DoLogin(byte[] msg, TdsWriter w, TdsStream ts)
        {
            // The user name and password in LOGIN7 are never read or checked, unlike SQL Server,
            // which rejects a bad login; any client is let in.
            var db = TdsReader.LoginDatabase(msg, out int size, out string app);
            if (app != null && app.StartsWith("mmtx:")) token = app;
            try
            {
                lock (bound)
                {
                    if (token == null || !bound.TryGetValue(token, out engine))
                    {
                        engine = new Engine(data, string.IsNullOrEmpty(db) ? "multimarker" : db);
                        if (token != null) { engine.Begin(); bound[token] = engine; }
                    }
                    engine.Users++;
                }
            }
            catch (Exception e)
            {
                engine?.Dispose();
                engine = null;
                w.Message(true, 4060, 1, 11, "Cannot open database \"" + db + "\" requested by the login. " + e.Message);
                w.Done(0xFD, TdsWriter.Error, 0);
                return;
            }
            w.EnvChange(1, engine.Database, "master");
            w.Message(false, 5701, 2, 0, "Changed database context to '" + engine.Database + "'.");
            // Always announces the one fixed collation, whatever the database, while SQL Server
            // reports the collation of the database being entered.
            w.EnvChange(7, TdsWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.LoginAck();
            if (size >= 512 && size <= 32767) { w.EnvChange(4, size.ToString(), ts.PacketSize.ToString()); }
            w.Done(0xFD, 0, 0);
            if (size >= 512 && size <= 32767) ts.PacketSize = size;
        }

        void DoRpc(byte[] msg, TdsWriter w)
        {
            var pars = new List<KeyValuePair<string, object>>();
            Request(w, true, () =>
            {
                var name = new TdsReader(msg).Rpc(pars);
                // Only sp_executesql, by name or by id 10, runs here; SQL Server would also run
                // any other stored procedure the client names.
                if (name != "#10" && !name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
                var sql = pars[0].Value as string ?? "";
                pars.RemoveRange(0, Math.Min(2, pars.Count));
                engine.Batch(sql, pars, new Output(w, true));
            });
        }

        void DoTm(byte[] msg, TdsWriter w)
        {
            var r = new TdsReader(msg);
            r.Headers();
            ushort req = r.U16();
            Request(w, false, () =>
            {
                var o = new Output(w, false);
                long id = engine.TranId;
                switch (req)
                {
                    case 5: engine.Begin(); o.Tran(8, engine.TranId); break;
                    case 7: if (engine.Commit()) o.Tran(9, id); break;
                    case 8: engine.Rollback(); o.Tran(10, id); break;
                    default: throw new SqlError(8509, "The transaction request " + req + " is not supported by the stand-in (no distributed transactions).");
                }
                if (req != 5)
                {
                    r.Chars(r.U8());
                    if (!r.End && (r.U8() & 1) != 0) { engine.Begin(); o.Tran(8, engine.TranId); }
                }
            });
        }

        /// <summary>Runs a request; an error ends it with an ERROR token, as SQL Server ends a batch.</summary>
        void Request(TdsWriter w, bool rpc, Action run)
        {
            ushort status = 0;
            try { lock (engine) run(); }
            catch (SqlError e) { w.Message(true, e.Number, 1, e.Class, e.Message); status = TdsWriter.Error; }
            catch (Exception e) { w.Message(true, 50000, 1, 16, e.Message); status = TdsWriter.Error; }
            if (token != null && engine.TranCount == 0) lock (bound) if (bound.TryGetValue(token, out var b) && b == engine) bound.Remove(token);
            if (status != 0 && Engine.Trace) Console.Error.WriteLine("!! " + w.LastError);
            if (rpc) { w.ReturnStatus(status == 0 ? 0 : -6); w.Done(0xFE, status, 0); }
            else w.Done(0xFD, status, 0);
        }

        sealed class Output : IOutput
        {
            readonly TdsWriter w;
            readonly byte done;
            public Output(TdsWriter w, bool rpc) { this.w = w; done = rpc ? (byte)0xFF : (byte)0xFD; }
            public void Result(ResultSet rs)
            {
                w.ColMetadata(rs);
                foreach (var r in rs.Rows) w.Row(rs, r);
                w.Done(done, TdsWriter.More | TdsWriter.Count, rs.Rows.Count);
            }
            public void Done(long count) => w.Done(done, (ushort)(TdsWriter.More | (count >= 0 ? TdsWriter.Count : 0)), count, 0xC3);
            public void Tran(byte kind, long id)
            {
                var d = BitConverter.GetBytes(id);
                if (kind == 8) w.EnvChange(kind, d, new byte[0]); else w.EnvChange(kind, new byte[0], d);
            }
            public void Info(string message) => w.Message(false, 0, 1, 0, message);
            public void Database(string name, string old) => w.EnvChange(1, name, old);
        }
    }
}
