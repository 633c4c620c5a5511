// Stands in for SQL Server's own backup and restore of a database to a file (BACKUP DATABASE ... TO DISK,
// RESTORE DATABASE ... FROM DISK, RESTORE FILELISTONLY, ALTER DATABASE ... SET single_user/multi_user/online/emergency),
// which MariaDB does not take: the backup file is a dump of the database's tables and rows made by mariadb-dump (the
// procedures stay as create.sh made them; binary columns written in hex; views and triggers come back owned by the login), and a restore drops the database's tables and loads the file back with the
// mariadb client (a file the program compressed, .gz, is refused as SQL Server refuses a file it cannot read: the
// program decompresses it first). Windows paths lose their backslashes as
// under MONO_IOMAP=all: "\" becomes "/"; a relative path is taken from the stand-in's working folder.
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace SqlServerStandIn
{
    static class Backup
    {
        const string Name = @"(\[(?:[^\]]|\]\])+\]|""[^""]+""|[^\s;]+)", File = @"N?'((?:[^']|'')*)'";
        static readonly Regex BackupDb = new Regex(@"^\s*backup\s+database\s+" + Name + @"\s+to\s+disk\s*=\s*" + File, RegexOptions.IgnoreCase);
        static readonly Regex RestoreDb = new Regex(@"^\s*restore\s+database\s+" + Name + @"\s+from\s+disk\s*=\s*" + File, RegexOptions.IgnoreCase);
        static readonly Regex FileList = new Regex(@"^\s*restore\s+filelistonly\s+from\s+disk\s*=\s*" + File, RegexOptions.IgnoreCase);
        static readonly Regex Definer = new Regex(@"DEFINER=`(?:[^`]|``)*`@`(?:[^`]|``)*`\s*");
        static readonly Regex AlterDb = new Regex(@"^\s*alter\s+database\s+" + Name + @"\s+set\s+(single_user|multi_user|restricted_user|online|emergency)\b[^;]*;?\s*$", RegexOptions.IgnoreCase);

        /// <summary>
        /// Does what a backup or restore statement asks and gives the SQL that answers the program in its place (null: the
        /// statement is not one of these). Throws with the reason when the dump or the load fails.
        /// </summary>
        public static string Take(string text, MySqlConnection db, string user, string password)
        {
            Match m;
            if ((m = BackupDb.Match(text)).Success)
            {
                string file = PathOf(m.Groups[2].Value);
                Run("mariadb-dump", Args(db, user, password) + " --single-transaction --skip-routines --add-drop-table --hex-blob " + Quote(Bare(m.Groups[1].Value)),
                    password, null, file);
                return "DO 0";
            }
            if ((m = RestoreDb.Match(text)).Success)
            {
                string database = Bare(m.Groups[1].Value), file = PathOf(m.Groups[2].Value);
                if (!System.IO.File.Exists(file)) throw new IOException("Cannot open backup device '" + m.Groups[2].Value + "'. Operating system error 2 (The system cannot find the file specified.)");
                using (var f = new StreamReader(file))
                    if (!((f.ReadLine() ?? "") + "\n" + (f.ReadLine() ?? "")).Contains("-- MariaDB dump")) throw new IOException("The media family on device '" + m.Groups[2].Value + "' is incorrectly formed.");
                using (var c = new MySqlCommand("SELECT GROUP_CONCAT(CONCAT('`', REPLACE(TABLE_NAME, '`', '``'), '`')) FROM information_schema.TABLES " +
                    "WHERE TABLE_SCHEMA = @d AND TABLE_TYPE = 'BASE TABLE'", db))
                {
                    c.Parameters.AddWithValue("@d", database);
                    string tables = c.ExecuteScalar() as string;
                    if (!string.IsNullOrEmpty(tables))
                    {
                        string use = "`" + database.Replace("`", "``") + "`.";
                        using (var d = new MySqlCommand("SET FOREIGN_KEY_CHECKS = 0; DROP TABLE " + use + tables.Replace(",`", "," + use + "`") + "; SET FOREIGN_KEY_CHECKS = 1", db)) d.ExecuteNonQuery();
                    }
                }
                Run("mariadb", Args(db, user, password) + " " + Quote(database), password, file, null);
                return "DO 0";
            }
            if ((m = FileList.Match(text)).Success)
            {
                string file = m.Groups[1].Value.Replace("''", "'");
                if (!System.IO.File.Exists(PathOf(m.Groups[1].Value))) throw new IOException("Cannot open backup device '" + file + "'.");
                string logical = Path.GetFileNameWithoutExtension(PathOf(m.Groups[1].Value)).Replace("'", "''");
                return "SELECT '" + logical + "' AS LogicalName, '" + file.Replace("'", "''") + "' AS PhysicalName, 'D' AS Type UNION ALL " +
                       "SELECT '" + logical + "_log', '" + file.Replace("'", "''") + "', 'L'";
            }
            if (AlterDb.IsMatch(text)) return "DO 0";
            return null;
        }

        static string Bare(string name)
        {
            name = name.Trim();
            if (name.StartsWith("[")) return name.Substring(1, name.Length - 2).Replace("]]", "]");
            if (name.StartsWith("\"")) return name.Substring(1, name.Length - 2);
            return name;
        }

        static string PathOf(string literal) => Path.GetFullPath(literal.Replace("''", "'").Replace('\\', '/'));

        internal static string Quote(string arg) => "\"" + arg.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";

        internal static string Args(MySqlConnection db, string user, string password)
        {
            var cs = new MySqlConnectionStringBuilder(Program.Backend);
            return "--no-defaults --protocol=tcp -h " + Quote(cs.Server) + " -P " + cs.Port + " -u " + Quote(user);
        }

        /// <summary>Runs a MariaDB client with the password in its environment, its input from a file and its output to one.</summary>
        internal static void Run(string exe, string args, string password, string input, string output)
        {
            var psi = new ProcessStartInfo(exe, args)
            {
                UseShellExecute = false, RedirectStandardInput = input != null, RedirectStandardOutput = output != null, RedirectStandardError = true
            };
            psi.EnvironmentVariables["MYSQL_PWD"] = password ?? "";
            string tmp = output == null ? null : output + ".part";
            using (var p = Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                if (output != null)
                    using (var f = System.IO.File.Create(tmp)) p.StandardOutput.BaseStream.CopyTo(f);
                if (input != null)
                {
                    // Views and triggers come back owned by the login: their DEFINER (the database administrator) is left out.
                    using (var r = new StreamReader(input))
                        for (string line; (line = r.ReadLine()) != null; )
                        {
                            byte[] b = System.Text.Encoding.UTF8.GetBytes(Definer.Replace(line, "") + "\n");
                            p.StandardInput.BaseStream.Write(b, 0, b.Length);
                        }
                    p.StandardInput.Close();
                }
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    if (tmp != null) System.IO.File.Delete(tmp);
                    throw new IOException(exe + " failed: " + err.Result.Trim());
                }
            }
            if (tmp != null)
            {
                System.IO.File.Delete(output);
                System.IO.File.Move(tmp, output);
            }
        }
    }
}
