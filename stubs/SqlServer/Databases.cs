// Stands in for SQL Server's server catalog and its database statements, which MariaDB spells otherwise or has not:
// sysdatabases and sys.master_files answered from MariaDB's own catalog (a database's id is a checksum of its name, its
// data file the folder MariaDB keeps it in, its log MariaDB's redo log); USE master (the server itself: a login without a
// database is there already); CREATE DATABASE ... ON (file) makes the database (MariaDB keeps it in its own folder, the
// file named is not written); DBCC CHECKDB checks each of the database's tables (CHECK TABLE), and with a repair option
// rebuilds the tables found faulty and checks them again; sp_detach_db writes the database (tables, rows, procedures)
// to <name>.dat beside MariaDB's data folder and drops it; CREATE DATABASE ... FOR ATTACH and sp_attach_db make the
// database from such a file, and refuse any other (an .mdf: MariaDB has no use for SQL Server's data files).
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStandIn
{
    static class Databases
    {
        const string Name = @"(\[(?:[^\]]|\]\])+\]|""[^""]+""|[^\s;(]+)", Literal = @"N?'((?:[^']|'')*)'";
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;
        static readonly Regex UseMaster = new Regex(@"^\s*use\s+(?:\[master\]|master)\s*;?\s*$", I);
        static readonly Regex CreateDb = new Regex(@"^\s*create\s+database\s+" + Name + @"(?:\s+on\s*(?:primary\s*)?\((.*?)\)(?:\s*,\s*\(.*?\))*)?" +
            @"(?:\s+log\s+on\s*\(.*?\)(?:\s*,\s*\(.*?\))*)?(\s+for\s+attach(?:_rebuild_log)?)?\s*;?\s*$", I);
        static readonly Regex FileName = new Regex(@"\bfilename\s*=\s*" + Literal, I);
        static readonly Regex Proc = new Regex(@"^\s*exec(?:ute)?\s+(?:(?:\[[^\]]*\]|\w+)?\s*\.\s*)*\[?(sp_detach_db|sp_attach_db)\]?\s+(.*?)\s*;?\s*$", I);
        static readonly Regex Arg = new Regex(@"(?:@(\w+)\s*=\s*)?" + Literal, I);
        static readonly Regex CheckDb = new Regex(@"^\s*dbcc\s+checkdb\s*(?:\(\s*(?:" + Literal + @"|" + Name + @")?\s*(?:,\s*(\w+)\s*)?\))?\s*(?:with\s+[\w\s,]+)?;?\s*$", I);
        static readonly Regex SysDatabases = new Regex(@"(?:(?:\[?\bmaster\]?\s*\.\s*(?:\[?dbo\]?\s*)?\.|\[?\bsys\]?\s*\.)\s*)?\[?\bsysdatabases\b\]?" + Alias, I);
        static readonly Regex MasterFiles = new Regex(@"(?:\[?\bmaster\]?\s*\.\s*)?\[?\bsys\]?\s*\.\s*\[?master_files\b\]?" + Alias, I);
        const string Alias = @"(\s+(?:as\s+)?(?!(?:where|order|group|having|limit|union|join|inner|left|right|cross|on)\b)\w+)?";

        /// <summary>
        /// Does what one of these statements asks and gives the SQL that answers the program in its place (null: the
        /// statement is none of them). Throws with SQL Server's reason when the database refuses it.
        /// </summary>
        public static string Take(string text, MySqlConnection db, string user, string password)
        {
            Match m;
            if (UseMaster.IsMatch(text)) return "DO 0";
            if ((m = CreateDb.Match(text)).Success)
            {
                string name = Bare(m.Groups[1].Value);
                Match file = FileName.Match(m.Groups[2].Value);
                if (m.Groups[3].Success) Attach(name, file.Success ? file.Groups[1].Value.Replace("''", "'") : "", db, user, password);
                else Exec(db, "CREATE DATABASE " + Q(name) + " CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci");
                return "DO 0";
            }
            if ((m = Proc.Match(text)).Success)
            {
                var args = Arg.Matches(m.Groups[2].Value).Cast<Match>().ToList();
                Func<string, int, string> arg = (named, at) =>
                {
                    var a = args.FirstOrDefault(x => string.Equals(x.Groups[1].Value, named, StringComparison.OrdinalIgnoreCase))
                        ?? (at < args.Count && !args[at].Groups[1].Success ? args[at] : null);
                    return a?.Groups[2].Value.Replace("''", "'");
                };
                string name = arg("dbname", 0) ?? throw new StandInError(201, "Procedure or function '" + m.Groups[1].Value + "' expects parameter '@dbname', which was not supplied.");
                if (m.Groups[1].Value.Equals("sp_attach_db", StringComparison.OrdinalIgnoreCase)) Attach(name, arg("filename1", 1) ?? "", db, user, password);
                else Detach(name, db, user, password);
                return "DO 0";
            }
            if ((m = CheckDb.Match(text)).Success)
            {
                string name = m.Groups[1].Success ? m.Groups[1].Value.Replace("''", "'") : m.Groups[2].Success ? Bare(m.Groups[2].Value) : db.Database;
                Check(name, m.Groups[3].Success && m.Groups[3].Value.StartsWith("repair", StringComparison.OrdinalIgnoreCase), db);
                return "DO 0";
            }
            return null;
        }

        /// <summary>The text with SQL Server's catalog tables (sysdatabases, sys.master_files) put as MariaDB's catalog gives them.</summary>
        public static string Catalog(string text)
        {
            const string id = "CAST(CRC32(SCHEMA_NAME) AS SIGNED)";
            text = SysDatabases.Replace(text, m => "(SELECT SCHEMA_NAME AS name, " + id + " AS dbid, CONCAT(@@datadir, SCHEMA_NAME) AS filename " +
                "FROM information_schema.SCHEMATA)" + (m.Groups[1].Success ? m.Groups[1].Value : " AS sysdatabases"));
            text = MasterFiles.Replace(text, m => "(SELECT " + id + " AS database_id, f.file_id, IF(f.file_id = 1, SCHEMA_NAME, CONCAT(SCHEMA_NAME, '_log')) AS name, " +
                "IF(f.file_id = 1, 'ROWS', 'LOG') AS type_desc, IF(f.file_id = 1, CONCAT(@@datadir, SCHEMA_NAME), CONCAT(@@datadir, 'ib_logfile0')) AS physical_name " +
                "FROM information_schema.SCHEMATA CROSS JOIN (SELECT 1 AS file_id UNION ALL SELECT 2) f)" + (m.Groups[1].Success ? m.Groups[1].Value : " AS master_files"));
            return text;
        }

        /// <summary>CHECK TABLE on every table of the database; with repair, the faulty ones rebuilt and checked again.</summary>
        static void Check(string name, bool repair, MySqlConnection db)
        {
            if (!Exists(name, db)) throw new StandInError(2520, "Could not find database '" + name + "'. The database either does not exist, or was dropped before a statement tried to use it.");
            var tables = new System.Collections.Generic.List<(string Name, string Engine)>();
            using (var c = new MySqlCommand("SELECT TABLE_NAME, ENGINE FROM information_schema.TABLES WHERE TABLE_SCHEMA = @d AND TABLE_TYPE = 'BASE TABLE'", db))
            {
                c.Parameters.AddWithValue("@d", name);
                using (var r = c.ExecuteReader()) while (r.Read()) tables.Add((r.GetString(0), r.IsDBNull(1) ? "" : r.GetString(1)));
            }
            var faulty = Faulty(name, tables.Select(t => t.Name), db);
            if (faulty.Count > 0 && repair)
            {
                foreach (var t in tables.Where(t => faulty.Contains(t.Name)))
                    Exec(db, (t.Engine.Equals("InnoDB", StringComparison.OrdinalIgnoreCase) ? "ALTER TABLE " : "REPAIR TABLE ") + Q(name) + "." + Q(t.Name) +
                        (t.Engine.Equals("InnoDB", StringComparison.OrdinalIgnoreCase) ? " FORCE" : ""));
                faulty = Faulty(name, faulty, db);
            }
            if (faulty.Count > 0)
                throw new StandInError(8928, "CHECKDB found " + faulty.Count + " consistency errors in database '" + name + "' (" + string.Join(", ", faulty) + ").");
        }

        static System.Collections.Generic.List<string> Faulty(string name, System.Collections.Generic.IEnumerable<string> tables, MySqlConnection db)
        {
            var faulty = new System.Collections.Generic.List<string>();
            string list = string.Join(", ", tables.Select(t => Q(name) + "." + Q(t)));
            if (list == "") return faulty;
            using (var c = new MySqlCommand("CHECK TABLE " + list, db) { CommandTimeout = 0 })
            using (var r = c.ExecuteReader())
                while (r.Read())
                {
                    string table = r.GetString(0), type = r.GetString(2), msg = r.GetString(3);
                    if ((type.Equals("error", StringComparison.OrdinalIgnoreCase) || (type.Equals("status", StringComparison.OrdinalIgnoreCase) && msg != "OK"))
                        && !faulty.Contains(table.Substring(table.IndexOf('.') + 1))) faulty.Add(table.Substring(table.IndexOf('.') + 1));
                }
            return faulty;
        }

        /// <summary>The database written to &lt;name&gt;.dat beside MariaDB's data folder (its tables, rows and procedures), then dropped.</summary>
        static void Detach(string name, MySqlConnection db, string user, string password)
        {
            if (!Exists(name, db)) throw new StandInError(15010, "The database '" + name + "' does not exist. Supply a valid database name.");
            string datadir;
            using (var c = new MySqlCommand("SELECT @@datadir", db)) datadir = Convert.ToString(c.ExecuteScalar()).TrimEnd('/');
            string file = Path.Combine(Path.GetDirectoryName(datadir), name + ".dat");
            Backup.Run("mariadb-dump", Backup.Args(db, user, password) + " --single-transaction --routines --add-drop-table --hex-blob " + Backup.Quote(name), password, null, file);
            Exec(db, "DROP DATABASE " + Q(name));
            Log.W("detached " + name + " into " + file);
        }

        /// <summary>A database made from a file that a detach or a backup wrote; any other file refused as SQL Server refuses one it cannot read.</summary>
        static void Attach(string name, string file, MySqlConnection db, string user, string password)
        {
            string path = Path.GetFullPath(file.Replace('\\', '/'));
            if (!File.Exists(path)) throw new StandInError(5120, "Unable to open the physical file \"" + file + "\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
            using (var f = new StreamReader(path))
                if (!((f.ReadLine() ?? "") + "\n" + (f.ReadLine() ?? "")).Contains("-- MariaDB dump"))
                    throw new StandInError(5172, "The header for file '" + file + "' is not a valid database file header. MariaDB keeps no SQL Server data files.");
            Exec(db, "CREATE DATABASE " + Q(name) + " CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci");
            try { Backup.Run("mariadb", Backup.Args(db, user, password) + " " + Backup.Quote(name), password, path, null); }
            catch { Exec(db, "DROP DATABASE " + Q(name)); throw; }
        }

        static bool Exists(string name, MySqlConnection db)
        {
            using (var c = new MySqlCommand("SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME = @d", db))
            {
                c.Parameters.AddWithValue("@d", name);
                return Convert.ToInt64(c.ExecuteScalar()) > 0;
            }
        }

        static void Exec(MySqlConnection db, string sql) { using (var c = new MySqlCommand(sql, db) { CommandTimeout = 0 }) c.ExecuteNonQuery(); }

        static string Q(string name) => "`" + name.Replace("`", "``") + "`";

        static string Bare(string name)
        {
            name = name.Trim();
            if (name.StartsWith("[")) return name.Substring(1, name.Length - 2).Replace("]]", "]");
            if (name.StartsWith("\"")) return name.Substring(1, name.Length - 2);
            return name;
        }
    }

    /// <summary>A statement refused with SQL Server's error number.</summary>
    sealed class StandInError : Exception { public readonly int Number; public StandInError(int n, string m) : base(m) { Number = n; } }
}
