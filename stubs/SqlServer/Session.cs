// Stand-in for Microsoft SQL Server (stubs/SqlServer): one client connection: PRELOGIN, LOGIN7, SQL
// batches, RPC requests and transaction manager requests. This is a stand-in, not SQL Server.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;

namespace Elvotor.Stubs.SqlServer
{
    internal sealed class Session
    {
        private readonly TcpClient client;
        private readonly string dataDir;
        private readonly int spid;
        private TdsConnection tds;
        private Engine engine;
        private long tranId;

        public Session(TcpClient client, string dataDir, int spid)
        {
            this.client = client;
            this.dataDir = dataDir;
            this.spid = spid;
        }

        public void Run()
        {
            try
            {
                using (this.client)
                using (var stream = this.client.GetStream())
                {
                    this.tds = new TdsConnection(stream);
                    while (true)
                    {
                        byte[] msg = this.tds.ReadMessage(out byte type, out byte status);
                        if (msg == null) break;
                        if ((status & 0x08) != 0 && this.engine != null) this.engine.Reset();
                        switch (type)
                        {
                            case 0x12: this.PreLogin(); break;
                            case 0x10: if (!this.Login(msg)) return; break;
                            case 0x01: this.Batch(msg); break;
                            case 0x03: this.Rpc(msg); break;
                            case 0x0E: this.Transaction(msg); break;
                            // An attention gets only a DONE with the attention bit. Each request
                            // runs to its end before the next message is read, so an attention
                            // sent during a long batch does not stop that batch, unlike in SQL
                            // Server.
                            case 0x06:
                                {
                                    var w = new TdsWriter();
                                    w.Done(0xFD, 0x20, 0, 0);
                                    this.tds.Send(0x04, w.Buffer.ToArray());
                                    break;
                                }
                            default:
                                return;
                        }
                    }
                }
            }
            catch (System.IO.IOException) { }
            catch (ObjectDisposedException) { }
            catch (Exception ex)
            {
                // A fault in one session ends that session only, never the server.
                Console.Error.WriteLine("session " + this.spid + " ended: " + ex);
            }
            finally
            {
                this.engine?.Dispose();
            }
        }

        private void PreLogin()
        {
            var options = new List<(byte token, byte[] data)>
            {
                (0x00, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
                (0x01, new byte[] { 0x02 }),
                (0x02, new byte[] { 0x00 }),
                (0x03, new byte[4]),
                (0x04, new byte[] { 0x00 }),
            };
            var payload = new List<byte>();
            int offset = options.Count * 5 + 1;
            foreach (var (token, data) in options)
            {
                payload.Add(token);
                payload.Add((byte)(offset >> 8)); payload.Add((byte)offset);
                payload.Add((byte)(data.Length >> 8)); payload.Add((byte)data.Length);
                offset += data.Length;
            }
            payload.Add(0xFF);
            foreach (var (_, data) in options) payload.AddRange(data);
            this.tds.Send(0x04, payload.ToArray());
        }

        private static string LoginString(byte[] msg, int at)
        {
            int off = BitConverter.ToUInt16(msg, at);
            int len = BitConverter.ToUInt16(msg, at + 2);
            if (len == 0 || off + len * 2 > msg.Length) return "";
            return Encoding.Unicode.GetString(msg, off, len * 2);
        }

        private bool Login(byte[] msg)
        {
            uint version = BitConverter.ToUInt32(msg, 4);
            int packetSize = BitConverter.ToInt32(msg, 8);
            string app = LoginString(msg, 48);
            string db = LoginString(msg, 68);
            if (db == "") db = "master";
            // The login name and password are never checked: any client that names an existing
            // database gets in. SQL Server authenticates the login first.
            this.engine = new Engine(this.dataDir, this.spid) { AppName = app };
            var w = new TdsWriter();
            try
            {
                this.engine.Use(db);
            }
            catch (SqlError e)
            {
                w.Message(true, 4060, 1, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed.", "", 1);
                w.Message(true, 18456, 1, 14, "Login failed for user '" + LoginString(msg, 40) + "'.", "", 1);
                w.Done(0xFD, 0x02, 0, 0);
                this.tds.Send(0x04, w.Buffer.ToArray());
                return false;
            }
            this.engine.LoginDatabase = this.engine.Database;
            if (packetSize >= 512 && packetSize <= 32767) this.tds.PacketSize = packetSize;
            w.EnvChange(1, this.engine.Database, "master");
            w.Message(false, 5701, 2, 0, "Changed database context to '" + this.engine.Database + "'.", "", 1);
            w.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.Message(false, 5703, 1, 0, "Changed language setting to us_english.", "", 1);
            w.Token(0xAD, t =>
            {
                t.Byte(1);
                t.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
                t.BVarChar("Microsoft SQL Server");
                t.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
            });
            w.EnvChange(4, this.tds.PacketSize.ToString(), this.tds.PacketSize.ToString());
            w.Done(0xFD, 0, 0, 0);
            this.tds.Send(0x04, w.Buffer.ToArray());
            return true;
        }

        private void Begin(Output o)
        {
            this.engine.Out = o;
            this.tranBefore = this.engine.TranCount;
            this.rolledBackBefore = this.engine.RollbackCount;
        }

        private int tranBefore;
        private int rolledBackBefore;

        /// <summary>ENVCHANGE tokens telling the client that a transaction began or ended.</summary>
        private void TransactionChanges(TdsWriter w)
        {
            byte[] Descriptor() { return BitConverter.GetBytes(this.tranId); }
            bool ended = this.tranBefore > 0 && (this.engine.TranCount == 0 || this.engine.RollbackCount != this.rolledBackBefore);
            if (ended)
            {
                w.EnvChangeBytes((byte)(this.engine.RollbackCount != this.rolledBackBefore ? 10 : 9), new byte[0], Descriptor());
            }
            if (this.engine.TranCount > 0 && (this.tranBefore == 0 || ended))
            {
                this.tranId++;
                w.EnvChangeBytes(8, Descriptor(), new byte[0]);
            }
        }

        private static readonly bool Trace = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_TRACE") == "1";

        private void Finish(bool proc)
        {
            var w = this.engine.Out.W;
            this.TransactionChanges(w);
            w.Done((byte)(proc ? 0xFE : 0xFD), 0, 0, 0);
            if (Trace) Console.Error.WriteLine("[" + this.spid + "] reply " + w.Buffer.Length + " bytes: " + BitConverter.ToString(w.Buffer.ToArray(), 0, (int)Math.Min(400, w.Buffer.Length)));
            this.tds.Send(0x04, w.Buffer.ToArray());
            this.engine.Out = new Output();
        }

        private void Batch(byte[] msg)
        {
            if (this.engine == null) return;
            var r = new TdsReader(msg);
            r.SkipAllHeaders();
            string text = Encoding.Unicode.GetString(msg, r.Pos, msg.Length - r.Pos);
            if (Trace) Console.Error.WriteLine("[" + this.spid + "] batch: " + text);
            this.Begin(new Output { Source = text });
            try
            {
                this.engine.RunBatch(text, new Frame());
            }
            catch (Exception ex) when (!(ex is System.IO.IOException))
            {
                this.engine.Out.Error(new SqlError(50000, 16, "Internal error of the server stand-in: " + ex.Message), null);
                Console.Error.WriteLine(ex);
            }
            this.Finish(false);
        }

        private void Rpc(byte[] msg)
        {
            if (this.engine == null) return;
            var r = new TdsReader(msg);
            r.SkipAllHeaders();
            this.Begin(new Output { Rpc = true });
            var w = this.engine.Out.W;
            try
            {
                while (!r.Eof)
                {
                    string name;
                    int nameLen = r.UShort();
                    if (nameLen == 0xFFFF)
                    {
                        int id = r.UShort();
                        // Only ProcID 10 gets a real name. Any other ProcID, such as 11 to 13 for
                        // sp_prepare, sp_execute and sp_prepexec, becomes sp_proc plus the number.
                        // SQL Server runs the system procedure of that ProcID.
                        name = id == 10 ? "sp_executesql" : "sp_proc" + id;
                    }
                    else name = r.UnicodeChars(nameLen);
                    if (Trace) Console.Error.WriteLine("[" + this.spid + "] rpc: " + name);
                    // The option flags are read and dropped. SQL Server honours them, for example
                    // by leaving out metadata when fNoMetaData is set.
                    r.UShort();
                    var args = new List<Engine.ProcArg>();
                    var types = new List<SqlType>();
                    while (!r.Eof && r.Data[r.Pos] != 0xFF && r.Data[r.Pos] != 0x80)
                    {
                        string pname = r.BVarChar();
                        byte status = r.Byte();
                        var type = r.TypeInfo(out int maxLen, out bool plp);
                        object value = r.Value(type, maxLen, plp);
                        args.Add(new Engine.ProcArg { Name = pname == "" ? null : pname, Value = value, Output = (status & 1) != 0, Type = type, Default = (status & 2) != 0 });
                        types.Add(type);
                    }
                    if (!r.Eof) r.Byte();
                    this.engine.Out.Source = name == "sp_executesql" && args.Count > 0 ? Convert.ToString(args[0].Value) : name;
                    object rc = 0L;
                    var frame = new Frame { InProc = true };
                    try
                    {
                        rc = this.engine.CallProcedure(name, args, frame);
                    }
                    catch (SqlError e)
                    {
                        if (e.Line == 0) e.Line = 1;
                        this.engine.Out.Error(e, frame);
                    }
                    catch (ReturnSignal) { }
                    w.Byte(0x79);
                    w.Int((int)Values.ToLong(rc ?? 0L));
                    for (int i = 0; i < args.Count; i++)
                    {
                        if (!args[i].Output) continue;
                        var t = types[i];
                        w.Byte(0xAC);
                        w.UShort(i);
                        w.BVarChar(args[i].Name ?? "");
                        w.Byte(1);
                        w.UInt(0);
                        w.UShort(0x01);
                        w.TypeInfo(t);
                        object v = args[i].Value;
                        try { v = Values.Coerce(v, t); } catch (SqlError) { v = null; }
                        w.Value(t, v);
                    }
                    if (!r.Eof) w.Done(0xFE, 0x01, 0, 0);
                }
            }
            catch (Exception ex) when (!(ex is System.IO.IOException))
            {
                this.engine.Out.Error(ex as SqlError ?? new SqlError(50000, 16, "Internal error of the server stand-in: " + ex.Message), null);
                if (!(ex is SqlError)) Console.Error.WriteLine(ex);
            }
            this.Finish(true);
        }

        private void Transaction(byte[] msg)
        {
            if (this.engine == null) return;
            var r = new TdsReader(msg);
            r.SkipAllHeaders();
            int request = r.UShort();
            this.Begin(new Output());
            try
            {
                switch (request)
                {
                    case 5:
                        // The isolation level and the transaction name that follow the request
                        // type are not read. SQL Server applies that isolation level and names the
                        // transaction.
                        this.engine.BeginTran();
                        break;
                    case 7:
                        {
                            r.BVarChar();
                            byte flags = r.Eof ? (byte)0 : r.Byte();
                            this.engine.CommitAll();
                            if ((flags & 1) != 0) this.engine.BeginTran();
                            break;
                        }
                    case 8:
                        {
                            string name = r.BVarChar();
                            byte flags = r.Eof ? (byte)0 : r.Byte();
                            this.engine.RollbackTran(name);
                            if ((flags & 1) != 0) this.engine.BeginTran();
                            break;
                        }
                    case 9:
                        this.engine.SaveTran(r.BVarChar());
                        break;
                    default:
                        // Requests other than begin, commit, rollback and save are refused with
                        // this error. SQL Server serves the distributed transaction requests.
                        throw new SqlError(8509, 16, "Distributed transactions are not supported by this server.");
                }
            }
            catch (SqlError e)
            {
                this.engine.Out.Error(e, null);
            }
            catch (Microsoft.Data.Sqlite.SqliteException ex)
            {
                this.engine.Out.Error(this.engine.MapError(ex), null);
            }
            this.Finish(false);
        }
    }
}
