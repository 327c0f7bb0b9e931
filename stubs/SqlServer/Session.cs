// One client connection: PRELOGIN, LOGIN7, then SQL batches, RPC (sp_executesql) and transaction manager requests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Serves one TDS client connection on its own SQLite connection to the login's database.
    /// Unlike SQL Server, locking covers the whole database, not rows: a begin request takes
    /// SQLite's single write lock. Writes that other sessions make in the meantime run on this
    /// connection inside its transaction, so until it commits, those sessions do not read back
    /// their own writes.
    /// </summary>
    sealed class Session
    {
        static long lastTransaction;
        readonly Server server;
        readonly TcpClient client;
        PacketStream io;
        Db db;
        SqliteConnection conn;
        long transaction;
        string lastStatement;   // for the error log on stderr

        /// <summary>Held while a statement runs on this session's SQLite connection (another session may borrow it).</summary>
        public readonly object Gate = new object();
        public bool InTransaction;
        /// <summary>Writes of other sessions run inside this session's transaction (see Statement), redone if it rolls back.</summary>
        readonly List<(Sql.Rewritten, Dictionary<string, Param>)> borrowed = new List<(Sql.Rewritten, Dictionary<string, Param>)>();

        public Session(Server s, TcpClient c) { server = s; client = c; }

        public void Run()
        {
            try
            {
                io = new PacketStream(client.GetStream());
                while (true)
                {
                    byte[] msg = io.Read(out byte type, out bool reset);
                    if (msg == null) break;
                    if (reset && server.Trace) Console.Error.WriteLine($"[{db?.Name}] reset connection (open transaction: {InTransaction})");
                    // Only an open transaction is rolled back on reset, while SQL Server's
                    // connection reset also restores session settings and drops temporary tables.
                    if (reset && InTransaction) EndTransaction(false);   // pooled connection handed to a new owner
                    switch (type)
                    {
                        case PacketStream.PreLogin: io.Write(PacketStream.Reply, PreLogin()); break;
                        case PacketStream.Login7: if (!Login(msg)) return; break;
                        case PacketStream.SqlBatch: Batch(msg); break;
                        case PacketStream.Rpc: Rpc(msg); break;
                        case PacketStream.TransactionManager: TransactionManager(msg); break;
                        case PacketStream.Attention:
                            var w = new TokenWriter(); w.DoneToken(TokenWriter.Done, 0x20, 0, 0); Send(w); break;
                        default: throw new IOException($"unexpected packet type {type}");
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally
            {
                try { if (InTransaction) EndTransaction(false); } catch (Exception) { }
                lock (Gate) conn?.Dispose();
                client.Dispose();
            }
        }

        void Send(TokenWriter w) => io.Write(PacketStream.Reply, w.ToArray());

        /// <summary>PRELOGIN reply: VERSION, ENCRYPTION = ENCRYPT_NOT_SUP (no TLS at all), INSTOPT = 0, MARS = off.</summary>
        static byte[] PreLogin()
        {
            var options = new (byte token, byte[] data)[]
            {
                (0, new byte[] { 16, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (4, new byte[] { 0 }),
            };
            var ms = new MemoryStream();
            int offset = options.Length * 5 + 1;
            foreach (var (token, data) in options)
            {
                ms.Write(new[] { token, (byte)(offset >> 8), (byte)offset, (byte)(data.Length >> 8), (byte)data.Length });
                offset += data.Length;
            }
            ms.WriteByte(0xFF);
            foreach (var (_, data) in options) ms.Write(data);
            return ms.ToArray();
        }

        /// <summary>LOGIN7: any user/password; the database is the login's Initial Catalog.</summary>
        bool Login(byte[] msg)
        {
            int packetSize = BitConverter.ToInt32(msg, 8);
            int dbOffset = BitConverter.ToUInt16(msg, 68), dbLength = BitConverter.ToUInt16(msg, 70);
            string name = dbLength > 0 ? Encoding.Unicode.GetString(msg, dbOffset, dbLength * 2) : "master";
            var w = new TokenWriter();
            try
            {
                db = server.Database(name);
                conn = db.Connect();
            }
            catch (Exception e)
            {
                w.Error(4060, 11, $"Cannot open database \"{name}\" requested by the login. The login failed. {e.Message}");
                w.DoneToken(TokenWriter.Done, TokenWriter.DoneError, 0, 0);
                Send(w);
                return false;
            }
            packetSize = packetSize < 512 || packetSize > 32767 ? 4096 : packetSize;
            w.EnvChange(1, name, "master");
            w.EnvCollation();
            w.EnvChange(2, "us_english", "");
            w.LoginAck();
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.DoneToken(TokenWriter.Done, 0, 0, 0);
            Send(w);
            io.PacketSize = packetSize;
            return true;
        }

        void Batch(byte[] msg)
        {
            var r = new PayloadReader(msg);
            r.SkipAllHeaders();
            Execute(Encoding.Unicode.GetString(msg, r.Pos, msg.Length - r.Pos), new Dictionary<string, Param>(), false);
        }

        /// <summary>RPC request: SqlClient sends parameterised commands as sp_executesql @stmt, @params, @p1...</summary>
        void Rpc(byte[] msg)
        {
            var r = new PayloadReader(msg);
            string proc;
            var list = new List<Param>();
            try
            {
                r.SkipAllHeaders();
                int nameLength = r.UShort();
                proc = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "procid") : r.Unicode(nameLength);
                r.UShort(); // option flags
                while (!r.End)
                {
                    string name = r.BVarChar().ToLowerInvariant();
                    r.Byte(); // status flags
                    var p = TdsRead.Value(r);
                    p.Name = name;
                    list.Add(p);
                }
            }
            catch (Exception e)
            {
                var w = new TokenWriter();
                w.Error(8000, 16, e.Message);
                w.DoneToken(TokenWriter.DoneProc, TokenWriter.DoneError, 0, 0);
                Send(w);
                return;
            }
            // Only sp_executesql runs; any other procedure call answers error 2812, even one a
            // real server would have.
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || list.Count == 0 || !(list[0].Value is string stmt))
            {
                var w = new TokenWriter();
                w.Error(2812, 16, $"Could not find stored procedure '{proc}'.");
                w.DoneToken(TokenWriter.DoneProc, TokenWriter.DoneError, 0, 0);
                Send(w);
                return;
            }
            var ps = new Dictionary<string, Param>();
            // The second argument, the @params declarations, is skipped, so parameter types come
            // only from the values sent and not from the declarations as in SQL Server.
            foreach (var p in list.Skip(2)) ps[p.Name] = p;
            Execute(stmt, ps, true);
        }

        /// <summary>Runs every statement of a batch; stops at the first error, which becomes an ERROR token.</summary>
        void Execute(string sql, Dictionary<string, Param> ps, bool rpc)
        {
            var w = new TokenWriter();
            byte done = rpc ? TokenWriter.DoneInProc : TokenWriter.Done;
            bool failed = false;
            try
            {
                // SQL Server carries on after many statement-level errors, but here the first
                // failing statement ends the batch.
                foreach (var st in Sql.Statements(sql))
                {
                    var res = Statement(st, ps);
                    if (res.Columns != null)
                    {
                        w.ColMetadata(res.Columns);
                        foreach (var row in res.Rows) w.Row(res.Columns, row);
                    }
                    w.DoneToken(done, (ushort)(TokenWriter.DoneMore | (res.NoCount ? 0 : TokenWriter.DoneCount)), res.CurCmd, res.Count);
                }
            }
            catch (Exception e)
            {
                failed = true;
                w.Error(e is SqlError se ? se.Number : 50000, 16, e.Message);
                Console.Error.WriteLine($"[{db.Name}] {e.Message}  -- statement: {lastStatement}");
            }
            if (rpc) w.ReturnStatus(0);
            w.DoneToken(rpc ? TokenWriter.DoneProc : TokenWriter.Done, failed ? TokenWriter.DoneError : (ushort)0, 0, 0);
            Send(w);
        }

        /// <summary>Reads run on this session's connection (WAL: never blocked by another session's transaction).
        /// SQLite has one writer: a write outside a transaction while another session holds the database's write
        /// transaction runs on that session's connection (so it neither waits nor fails), is committed with it, and is
        /// redone on its own if that transaction rolls back.</summary>
        StmtResult Statement(List<Tok> st, Dictionary<string, Param> ps)
        {
            lastStatement = string.Join(" ", st);
            var rw = Sql.Rewrite(st, db.Catalog, ps);
            lastStatement = rw.Text ?? lastStatement;
            if (server.Trace) Console.Error.WriteLine($"[{db.Name}] {lastStatement}");
            bool write = rw.Verb is "insert" or "update" or "delete" or "create" or "drop" or "alter";
            var target = write && !InTransaction ? db.Writer(this) : this;
            while (true)
            {
                lock (target.Gate)
                {
                    if (target != this && !target.InTransaction) { target = this; continue; }
                    var result = Engine.Execute(target.conn, db, rw, ps);
                    if (target != this) target.borrowed.Add((rw, ps));
                    return result;
                }
            }
        }

        void TransactionManager(byte[] msg)
        {
            var r = new PayloadReader(msg);
            r.SkipAllHeaders();
            int request = r.UShort();
            if (server.Trace) Console.Error.WriteLine($"[{db.Name}] transaction manager request {request}");
            var w = new TokenWriter();
            try
            {
                long id = transaction;
                switch (request)
                {
                    case 5: // TM_BEGIN_XACT
                        // The isolation level in the begin request is not read, and BEGIN
                        // IMMEDIATE locks the whole database for writing.
                        lock (Gate) { Engine.NonQuery(conn, "BEGIN IMMEDIATE"); InTransaction = true; }
                        db.SetWriter(this);
                        transaction = Interlocked.Increment(ref lastTransaction);
                        w.EnvChangeBinary(8, BitConverter.GetBytes(transaction), new byte[0]);
                        break;
                    case 7: case 8: // TM_COMMIT_XACT, TM_ROLLBACK_XACT
                        EndTransaction(request == 7);
                        w.EnvChangeBinary((byte)(request == 7 ? 9 : 10), new byte[0], BitConverter.GetBytes(id));
                        break;
                    // Save points and the other transaction manager requests that SQL Server
                    // accepts fail here.
                    default: throw new SqlError($"transaction manager request {request} is not supported");
                }
                w.DoneToken(TokenWriter.Done, 0, 0, 0);
            }
            catch (Exception e)
            {
                w.Error(e is SqlError se ? se.Number : 50000, 16, e.Message);
                w.DoneToken(TokenWriter.Done, TokenWriter.DoneError, 0, 0);
            }
            Send(w);
        }

        void EndTransaction(bool commit)
        {
            try
            {
                lock (Gate)
                {
                    if (!InTransaction) throw new SqlError("The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3902);
                    InTransaction = false;
                    Exception failure = null;
                    try { Engine.NonQuery(conn, commit ? "COMMIT" : "ROLLBACK"); if (commit) borrowed.Clear(); }
                    catch (SqliteException e)   // a failed COMMIT, or SQLite already rolled back
                    {
                        if (commit) failure = e;
                        try { Engine.NonQuery(conn, "ROLLBACK"); } catch (SqliteException) { }
                    }
                    // rolled back: redo the other sessions' writes, which on SQL Server were not part of this transaction
                    foreach (var (rw, ps) in borrowed)
                    {
                        try { Engine.Execute(conn, db, rw, ps); }
                        catch (Exception e) { Console.Error.WriteLine($"[{db.Name}] redo after rollback failed: {e.Message}  -- statement: {rw.Text}"); }
                    }
                    borrowed.Clear();
                    if (failure != null) throw failure;
                }
            }
            finally { db.ClearWriter(this); }
        }
    }
}
