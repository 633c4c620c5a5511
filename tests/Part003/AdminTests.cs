using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The System menu, part 2 (issue 26): backup and restore, the SQL commands window, templates, day close and the session
    // tools, logged in as the first data's system administrator.
    public class AdminTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public AdminTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "sysadmin", Passwd = "sysadmin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        static string Fresh(int n = 8) => Guid.NewGuid().ToString("N").Substring(0, n);
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        static void Click(object form, string handler) => form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
        static bool UserExists(string name) => new ValraTo.Masters.Users().UsernameExists(name);

        // Left toolbar > Backup: the main window's backup writes the database into the backup folder (compressed when the
        // setting says so), and a restore from that file brings the database back to it.
        [Fact]
        public void BackupWritesTheDatabaseAndRestoresIt()
        {
            string dir = Path.Combine(Path.GetTempPath(), "erp-backup-" + Fresh()), before = "b" + Fresh(), after = "a" + Fresh();
            Directory.CreateDirectory(dir);
            Assert.True(new ValraTo.Masters.Users { UserName = before, Passwd = "pw", UserTypeCode = "SA" }.Save() > 0);
            ZenbeVia.Settings.MainSettings.backUpPath = dir;
            ZenbeVia.Settings.MainSettings.CompressBackupFiles = true;
            bool forced = ZenbeVia.General.IsForce_Close;
            ZenbeVia.General.IsForce_Close = false;
            try
            {
                var main = FormatterServices.GetUninitializedObject(typeof(JalroNia.frmMain));
                GC.SuppressFinalize(main);   // never constructed: nothing to finalize
                typeof(JalroNia.frmMain).GetMethod("DoDBBackups", Any).Invoke(main, new object[] { false });
            }
            finally { ZenbeVia.General.IsForce_Close = forced; }
            string file = Directory.GetFiles(dir).Single();
            Assert.EndsWith(".bak.gz", file);
            Assert.StartsWith(ZenbeVia.DB.Dbname + " - Backup -", Path.GetFileName(file));

            Assert.True(new ValraTo.Masters.Users { UserName = after, Passwd = "pw", UserTypeCode = "SA" }.Save() > 0);
            // Restored as the database window does it: the compressed file refused, then decompressed and restored.
            ZenbeVia.DB.ExecuteQuery("RESTORE DATABASE [" + ZenbeVia.DB.Dbname + "] FROM DISK = '" + file + "'");
            Assert.True(UserExists(after));
            Assert.True(ZenbeVia.CompressDecompress.DecompressFile(file));
            ZenbeVia.DB.ExecuteQuery("RESTORE DATABASE [" + ZenbeVia.DB.Dbname + "] FROM DISK = '" + file.Substring(0, file.Length - 3) + "'");
            Assert.True(UserExists(before));
            Assert.False(UserExists(after));
            Directory.Delete(dir, true);
        }
    }
}
