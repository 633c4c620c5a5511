// Stands in for one SQL Server client session: PRELOGIN, LOGIN7, SQL batches, RPC calls and
// transaction-manager requests, each handed on to one MariaDB connection through MySqlConnector.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
    /// <summary>
    /// Serves one client connection: each TDS message is read, answered in full and written back
    /// before the next one is read, all against one MariaDB connection opened at login with the
    /// client's own user name and password. Batches are rewritten into MariaDB's dialect or into a
    /// CALL. RPCs become CALLs with their parameters put in the order that information_schema
    /// gives. Transaction requests open, commit or roll back one MySqlTransaction, which is passed
    /// to the session's commands.
    /// </summary>
    sealed class Session
    {
        readonly TcpClient client; readonly TdsIO io; readonly int id;
        MySqlConnection db; MySqlTransaction tx; long txDesc; string loginUser, loginPassword;
        static int nextId;
        readonly Dictionary<string, List<string>> procParams = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        public Session(TcpClient c) { client = c; io = new TdsIO(c.GetStream()); id = Interlocked.Increment(ref nextId); }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var msg = io.ReadMessage(out byte type, out byte status);
                    // A reset here only rolls back the open transaction, whereas SQL Server also
                    // resets the session's settings and temporary objects.
                    if ((status & 0x08) != 0) ResetConnection();
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: if (!Login(msg)) return; break;
                        case 0x01: Batch(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x0E: TransMgr(msg); break;
                        // This only acknowledges the attention. Each message is answered before
                        // the next is read, so whatever it was meant to cancel has already
                        // finished.
                        case 0x06: { var w = new W(); Tds.Done(w, 0xFD, Tds.DONE_ATTN, 0, 0); io.WriteMessage(4, w.ToArray()); break; }
                        default: Log.W($"[{id}] unsupported packet type 0x{type:x2}"); return;
                    }
                }
            }
            catch (System.IO.EndOfStreamException) { }
            catch (Exception e) { Log.W($"[{id}] session error: {e}"); }
            finally { try { db?.Dispose(); } catch { } client.Close(); }
        }

        void ResetConnection()
        {
            if (tx != null) { try { tx.Rollback(); } catch { } tx = null; txDesc = 0; }
        }

        void PreLogin()
        {
            // VERSION 15.0.2000, ENCRYPTION=NOT_SUP (no TLS at all), INSTOPT="", MARS=off
            var data = new byte[] { 15, 0, 0x07, 0xD0, 0, 0, 2, 0, 0 };
            var w = new W(); int o = 4 * 5 + 1;
            foreach (var (tok, len) in new[] { (0, 6), (1, 1), (2, 1), (4, 1) }) { w.U8(tok).U8(o >> 8).U8(o).U8(0).U8(len); o += len; }
            w.U8(0xFF).Bytes(data);
            io.WriteMessage(4, w.ToArray());
        }

        bool Login(byte[] p)
        {
            var r = new R(p);
            r.P = 8; int packetSize = (int)r.U32();
            string Field(int i)
            {
                int off = BitConverter.ToUInt16(p, 36 + 4 * i), len = BitConverter.ToUInt16(p, 38 + 4 * i);
                var b = new byte[len * 2]; Buffer.BlockCopy(p, off, b, 0, b.Length);
                if (i == 2) for (int k = 0; k < b.Length; k++) { int x = b[k] ^ 0xA5; b[k] = (byte)(((x << 4) & 0xF0) | (x >> 4)); }
                return System.Text.Encoding.Unicode.GetString(b);
            }
            string user = Field(1), pwd = Field(2), database = Field(8);
            var w = new W();
            try
            {
                var cs = new MySqlConnectionStringBuilder(Program.Backend)
                {
                    UserID = user, Password = pwd, Database = database, ConvertZeroDateTime = true,
                    AllowUserVariables = true, TreatTinyAsBoolean = true, Pooling = false
                };
                db = new MySqlConnection(cs.ConnectionString);
                db.Open();
                using (var c = new MySqlCommand("SET SESSION sql_mode='MSSQL'", db)) c.ExecuteNonQuery();
                loginUser = user; loginPassword = pwd;
            }
            catch (Exception e)
            {
                Log.W($"[{id}] login of '{user}' to '{database}' failed: {e.Message}");
                Tds.Error(w, 18456, 1, 14, $"Login failed for user '{user}'.");
                Tds.Done(w, 0xFD, Tds.DONE_ERROR, 0, 0);
                io.WriteMessage(4, w.ToArray());
                return false;
            }
            Tds.EnvChange(w, 1, Tds.BV(database), Tds.BV("master"));
            Tds.Error(w, 5701, 2, 0, $"Changed database context to '{database}'.", info: true);
            Tds.EnvChange(w, 7, Tds.BBytes(Tds.Collation), new byte[] { 0 });
            Tds.EnvChange(w, 2, Tds.BV("us_english"), new byte[] { 0 });
            Tds.LoginAck(w);
            int ps = Math.Max(512, Math.Min(packetSize == 0 ? 4096 : packetSize, 32767));
            Tds.EnvChange(w, 4, Tds.BV(ps.ToString()), Tds.BV("4096"));
            Tds.Done(w, 0xFD, 0, 0, 0);
            io.WriteMessage(4, w.ToArray());
            io.PacketSize = ps;
            return true;
        }

        // ---------- SQL batch: passed through, with sql_mode=MSSQL taking the brackets ----------
        void Batch(byte[] p)
        {
            var r = new R(p); r.SkipAllHeaders();
            string text = r.UStr((p.Length - r.P) / 2);
            var w = new W();
            try
            {
                using (var c = new MySqlCommand(Backup.Take(text, db, loginUser, loginPassword) ?? Databases.Take(text, db, loginUser, loginPassword) ?? CallByName(text) ?? TranslateText(Databases.Catalog(text)), db, tx) { CommandTimeout = 0 })
                using (var rd = c.ExecuteReader()) Stream(w, rd, false);
            }
            catch (Exception e) { w = new W(); MapError(w, e, ""); Tds.Done(w, 0xFD, Tds.DONE_ERROR, 0, 0); }
            io.WriteMessage(4, w.ToArray());
        }

        static readonly Regex ByName = new Regex(@"^\s*(?:exec(?:ute)?\s+)?((?:\[[^\]]+\]|\w+)(?:\s*\.\s*(?:\[[^\]]+\]|\w+))*)" +
            @"(?:\s+((?:N?'(?:[^']|'')*'|-?\d+(?:\.\d+)?)(?:\s*,\s*(?:N?'(?:[^']|'')*'|-?\d+(?:\.\d+)?))*))?\s*;?\s*$", RegexOptions.IgnoreCase);

        /// <summary>T-SQL runs a batch of a procedure's name and its arguments in order ("spX 12, 'a'") as that procedure:
        /// CALL spX(12, 'a'), the parameters not given NULL. Null when the text is no such call.</summary>
        string CallByName(string t)
        {
            var m = ByName.Match(t);
            if (!m.Success) return null;
            string name = ProcName(m.Groups[1].Value);
            var order = ParamOrder(name);
            if (order == null) return null;
            var args = m.Groups[2].Success ? Regex.Matches(m.Groups[2].Value, @"N?'(?:[^']|'')*'|-?\d+(?:\.\d+)?").Cast<Match>().Select(a => a.Value).ToList() : new List<string>();
            while (args.Count < order.Count) args.Add("NULL");
            return $"CALL `{name.Replace("`", "``")}`(" + string.Join(",", args) + ")";
        }

        /// <summary>The T-SQL the program's raw text uses and MariaDB spells otherwise: dbo. prefixes, ISNULL(a,b), GETDATE().</summary>
        static string TranslateText(string t)
        {
            t = Regex.Replace(t, @"(\[dbo\]|\bdbo)\s*\.\s*", "", RegexOptions.IgnoreCase);
            t = Regex.Replace(t, @"\bisnull\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            t = Regex.Replace(t, @"\bgetdate\s*\(\s*\)", "NOW(3)", RegexOptions.IgnoreCase);
            return t;
        }

        // ---------- RPC: a procedure call becomes CALL with the parameters in the procedure's order ----------
        void Rpc(byte[] p)
        {
            var r = new R(p); r.SkipAllHeaders();
            int nl = r.U16();
            string proc = nl == 0xFFFF ? "sp_procid_" + r.U16() : r.UStr(nl);
            r.U16(); // option flags
            var ps = new List<RpcParam>();
            while (!r.End)
            {
                var prm = new RpcParam { Name = r.BVarChar(), Status = r.U8() };
                if (r.B[r.P] == 0xF3) { r.P++; prm.Type = new TI { Type = 0xF3 }; prm.Value = Tds.ReadTvp(r); }
                else { prm.Type = Tds.ReadTypeInfo(r); prm.Value = Tds.ReadValue(r, prm.Type); }
                ps.Add(prm);
            }
            var w = new W();
            string name = ProcName(proc);
            try
            {
                if (proc == "sp_procid_10" || string.Equals(name, "sp_executesql", StringComparison.OrdinalIgnoreCase))
                {   // a query text with parameters (SqlCommand of CommandType.Text): its values by name, as MariaDB's connector takes them
                    using (var c = new MySqlCommand(TranslateText(Convert.ToString(ps[0].Value)), db, tx) { CommandTimeout = 0 })
                    {
                        foreach (var x in ps.Skip(2)) c.Parameters.AddWithValue(x.Name, x.IsDefault ? DBNull.Value : x.Value);
                        using (var rd = c.ExecuteReader()) Stream(w, rd, true);
                    }
                    Tds.Done(w, 0xFE, 0, 0xE0, 0);
                    io.WriteMessage(4, w.ToArray());
                    return;
                }
                var order = ParamOrder(name);
                if (order == null) throw new RpcError(2812, 16, $"Could not find stored procedure '{proc}'.");
                var unknown = ps.FirstOrDefault(x => !order.Contains(Bare(x.Name), StringComparer.OrdinalIgnoreCase));
                if (unknown != null) throw new RpcError(8145, 16, $"{unknown.Name} is not a parameter for procedure {name}.");
                using (var c = new MySqlCommand { Connection = db, Transaction = tx, CommandTimeout = 0 })
                {
                    var args = new List<string>();
                    for (int i = 0; i < order.Count; i++)
                    {
                        var given = ps.FirstOrDefault(x => string.Equals(Bare(x.Name), order[i], StringComparison.OrdinalIgnoreCase));
                        object v = given == null || given.IsDefault ? DBNull.Value : given.Value; // a parameter not given is NULL
                        if (v is TvpValue tv) v = tv.ToJson();
                        c.Parameters.AddWithValue("@p" + i, v); args.Add("@p" + i);
                    }
                    c.CommandText = $"CALL `{name.Replace("`", "``")}`(" + string.Join(",", args) + ")";
                    using (var rd = c.ExecuteReader()) Stream(w, rd, true);
                }
                // The return status is always 0 and no RETURNVALUE tokens follow, so output
                // parameters never get values back, unlike SQL Server.
                w.U8(0x79).I32(0); // RETURNSTATUS
                Tds.Done(w, 0xFE, 0, 0xE0, 0);
            }
            catch (Exception e)
            {
                w = new W();
                Log.W($"{name}: {e.Message}");
                if (e is RpcError re) Tds.Error(w, re.Number, 1, re.Class, re.Message, name); else MapError(w, e, name);
                Tds.Done(w, 0xFE, Tds.DONE_ERROR, 0xE0, 0);
            }
            io.WriteMessage(4, w.ToArray());
        }

        sealed class RpcError : Exception { public int Number; public byte Class; public RpcError(int n, byte c, string m) : base(m) { Number = n; Class = c; } }

        static string Bare(string n) => n.TrimStart('@');

        /// <summary>"[dbo].[spX]", "dbo.spX", "[spX]" -> "spX". A name longer than MariaDB's 64 characters is called by its
        /// first 64 (SQL Server allows 128): the Database files create such a procedure under that name.</summary>
        static string ProcName(string s)
        {
            var parts = Regex.Matches(s, @"\[((?:[^\]]|\]\])*)\]|([^.\[\]]+)").Cast<Match>().Select(m => m.Groups[1].Success ? m.Groups[1].Value.Replace("]]", "]") : m.Groups[2].Value.Trim()).ToList();
            string name = parts.Count == 0 ? s : parts[parts.Count - 1];
            return name.Length > 64 ? name.Substring(0, 64) : name;
        }

        /// <summary>The procedure's parameter names (without '@') in their order, or null when there is no such procedure.</summary>
        List<string> ParamOrder(string proc)
        {
            if (procParams.TryGetValue(proc, out var l)) return l;
            using (var c = new MySqlCommand("SELECT p.PARAMETER_NAME FROM information_schema.ROUTINES r LEFT JOIN information_schema.PARAMETERS p ON p.SPECIFIC_SCHEMA=r.ROUTINE_SCHEMA AND p.SPECIFIC_NAME=r.ROUTINE_NAME AND p.ORDINAL_POSITION>0 " +
                "WHERE r.ROUTINE_SCHEMA=DATABASE() AND r.ROUTINE_NAME=@n AND r.ROUTINE_TYPE='PROCEDURE' ORDER BY p.ORDINAL_POSITION", db, tx))
            {
                c.Parameters.AddWithValue("@n", proc);
                using (var rd = c.ExecuteReader())
                    while (rd.Read()) { l = l ?? new List<string>(); if (!rd.IsDBNull(0)) l.Add(Bare(rd.GetString(0))); }
            }
            if (l != null) procParams[proc] = l;
            return l;
        }

        static void MapError(W w, Exception e, string proc)
        {
            // Only six MariaDB error numbers get a SQL Server number, and any other error becomes
            // 50000. State 1 and severity 16 are fixed, where SQL Server reports each error's own
            // values.
            int n = 50000;
            if (e is MySqlException me)
                n = me.Number == 1062 ? 2627 : me.Number == 1146 ? 208 : me.Number == 1305 ? 2812 : me.Number == 1213 ? 1205 : me.Number == 1064 ? 102 : me.Number == 1054 ? 207 : 50000;
            else if (e is StandInError se) n = se.Number;
            else Log.W("error: " + e);
            Tds.Error(w, n, 1, 16, e.Message, proc);
        }

        /// <summary>Every result of the backend reader becomes COLMETADATA + ROWs + DONE (DONEINPROC inside an RPC).</summary>
        static void Stream(W w, DbDataReader rd, bool inProc)
        {
            bool more;
            do
            {
                long count;
                if (rd.FieldCount > 0)
                {
                    var schema = rd.GetSchemaTable(); var cols = new List<OutCol>();
                    for (int i = 0; i < rd.FieldCount; i++)
                    {
                        var sr = schema.Rows[i];
                        int size = sr["ColumnSize"] is DBNull ? -1 : Convert.ToInt32(sr["ColumnSize"]);
                        int scale = sr["NumericScale"] is DBNull ? 0 : Convert.ToInt32(sr["NumericScale"]);
                        cols.Add(OutCol.For(rd.GetName(i), rd.GetFieldType(i), size, scale));
                    }
                    OutCol.WriteColMetadata(w, cols);
                    count = 0; var vals = new object[rd.FieldCount];
                    while (rd.Read()) { rd.GetValues(vals); OutCol.WriteRow(w, cols, vals); count++; }
                }
                else count = Math.Max(0, rd.RecordsAffected);
                more = rd.NextResult();
                // Every result, whether or not it is a query, carries the same current-command
                // value. Inside an RPC, each DONEINPROC sets DONE_MORE, the last one included.
                if (inProc) Tds.Done(w, 0xFF, Tds.DONE_COUNT | Tds.DONE_MORE, 0xC1, count);
                else Tds.Done(w, 0xFD, Tds.DONE_COUNT | (more ? Tds.DONE_MORE : 0), 0xC1, count);
            } while (more);
        }

        // ---------- transactions ----------
        void TransMgr(byte[] p)
        {
            var r = new R(p); r.SkipAllHeaders();
            int type = r.U16();
            var w = new W();
            try
            {
                switch (type)
                {
                    case 5: // TM_BEGIN_XACT
                        tx = db.BeginTransaction();
                        // The descriptor is made from the session id over the low tick count, so
                        // the backend knows nothing of it.
                        txDesc = ((long)id << 32) | (uint)Environment.TickCount;
                        Tds.EnvChange(w, 8, Tds.BBytes(BitConverter.GetBytes(txDesc)), new byte[] { 0 });
                        break;
                    case 7: case 8: // TM_COMMIT_XACT / TM_ROLLBACK_XACT
                        var desc = BitConverter.GetBytes(txDesc);
                        if (tx != null) { if (type == 7) tx.Commit(); else tx.Rollback(); tx = null; }
                        Tds.EnvChange(w, (byte)(type == 7 ? 9 : 10), new byte[] { 0 }, Tds.BBytes(desc));
                        txDesc = 0;
                        break;
                    default: throw new NotSupportedException("transaction request " + type + " is not supported");
                }
                Tds.Done(w, 0xFD, 0, 0, 0);
            }
            catch (Exception e) { w = new W(); MapError(w, e, ""); Tds.Done(w, 0xFD, Tds.DONE_ERROR, 0, 0); }
            io.WriteMessage(4, w.ToArray());
        }
    }
}
