using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The login screen's database window: lnkDBConfig -> SylaTia.frmSqlConfig, connected as sa to the server typed
    // in its server box, on a database of the test's own (<name>_ERPDB, attached by the window from a copy of the
    // installation's empty database that start.sh puts beside the tests), so that its restores touch no other test's data.
    public class DbConfigTests
    {
        // Listed, opened (the program's connection moves to it), backed up, a row changed, restored: the row is back as it
        // was; a file that is no backup is refused with the window's own "Restore is failed"; detached, it is listed no more.
        [Fact]
        public void DatabaseWindowBacksUpAndRestoresItsDatabase()
        {
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8), dir = Path.Combine(Path.GetTempPath(), "erp-dbconfig-" + tag);
            Directory.CreateDirectory(dir);
            string[] said = null;
            var seen = InDomain.Run<DbConfigRunner, string[]>("JalroNia", r => r.BackUpAndRestore("T" + tag + "_ERPDB", dir, out said));
            Assert.Equal(new[] { "t" + tag + "_erpdb", "Branch " + tag, "Changed " + tag, "Branch " + tag, "Branch " + tag, "gone", "kept" }, seen);
            Assert.Equal(new[] { "Database attached succefullly", "Database has been opened successfully", "Backup created successfully",
                "Backup Restored Successfully", "Restore is failed", "Database detached Successfully" },
                said.Where(s => !s.StartsWith("Alert!") && !s.StartsWith("All of the connections")));
            Directory.Delete(dir, true);
        }
    }

    /// <summary>The database window in a domain of its own: its Open moves the program's connection, which no other test shares.</summary>
    public sealed class DbConfigRunner : InDomain
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        static void Click(object form, string handler) => form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });

        // Attach, list, open, change the branch's name, back up, change it again, restore, restore from a file that is no
        // backup, detach; the database listed, the branch's name at each step, whether the list still has it and the file that
        // detach leaves; the messages.
        public string[] BackUpAndRestore(string scratch, string dir, out string[] said)
        {
            string server = File.ReadAllLines("C:/BRITEREL_ROOT/DatabaseDetails.txt")[0], backup = Path.Combine(dir, "backup.dat"), junk = Path.Combine(dir, "junk.dat");
            File.Copy("DATA/Backup/ERPDB.bak", Path.Combine(dir, scratch + ".dat"));
            File.WriteAllText(junk, "not a backup\n");
            var files = new Queue<string>(new[] { Path.Combine(dir, scratch + ".dat"), backup, backup, junk });
            var seen = new List<string>();
            string detached = null, exeDir = Path.GetDirectoryName(Application.ExecutablePath);
            try
            {
                said = Answer(files, () =>
                {
                    Func<SylaTia.frmSqlConfig> open = () =>
                    {
                        Click(new JalroNia.frmLogin(), "lnkDBConfig_Click");
                        var w = Application.OpenForms.OfType<SylaTia.frmSqlConfig>().Last();
                        Field<Control>(w, "txtServerName").Text = server;
                        return w;
                    };
                    Func<string> branch = () => Convert.ToString(ZenbeVia.DB.ExecuteQuery("select BranchName from tblBranch where BranchID = 10001").Tables[0].Rows[0][0]);
                    Action<string> rename = name => ZenbeVia.DB.ExecuteQuery("update tblBranch set BranchName = '" + name + "' where BranchID = 10001; select 1");
                    var config = open();
                    Field<RadioButton>(config, "rbBackUp").Checked = true;
                    Click(config, "btnAttach_Click");
                    var list = Field<ComboBox>(config, "cbDbList");
                    list.SelectedIndex = list.FindStringExact(scratch);
                    seen.Add(list.Text);
                    Field<RadioButton>(config, "rbSetLoginDB").Checked = true;
                    Click(config, "btnLoadOpenDB_Click");
                    var openList = Field<ComboBox>(config, "cbDBOpen");
                    openList.SelectedIndex = openList.FindStringExact(scratch);
                    Click(config, "btnOpen_Click");       // the window closes
                    string on = Convert.ToString(ZenbeVia.DB.ExecuteQuery("select DATABASE()").Tables[0].Rows[0][0]);
                    if (on != list.Text) throw new InvalidOperationException("the program's connection stayed on " + on);   // no change to another's database
                    rename("Branch " + scratch.Substring(1, 8));
                    seen.Add(branch());

                    config = open();
                    Field<RadioButton>(config, "rbBackUp").Checked = true;
                    Click(config, "btnLoadDB_Click");
                    list = Field<ComboBox>(config, "cbDbList");
                    list.SelectedIndex = list.FindStringExact(scratch);
                    Click(config, "btnBackup_Click");
                    rename("Changed " + scratch.Substring(1, 8));
                    seen.Add(branch());
                    for (int i = 0; i < 16; i++) Click(config, "lblDB_Click");   // Restore is enabled from the 16th click on the label
                    Click(config, "btnRestore_Click");
                    seen.Add(branch());
                    Click(config, "btnRestore_Click");
                    seen.Add(branch());
                    // Detach leaves the database in a file beside MariaDB's data folder (the parent of the database's own).
                    string data = (string)config.GetType().GetMethod("getDbFilePath", Any).Invoke(config, new object[] { long.Parse(list.SelectedValue.ToString()), 1 });
                    detached = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(data)), list.Text + ".dat");
                    Click(config, "btnDettach_Click");
                    Click(config, "btnLoadDB_Click");
                    seen.Add(list.FindStringExact(scratch) < 0 ? "gone" : "listed");
                    config.Close();
                });
            }
            finally
            {
                // The window's own files beside the program (here the test host): the server it opened, the database it configured.
                File.Delete(exeDir + @"\ServerConfig.txt");
                File.Delete(exeDir + @"\DBchanged.txt");
            }
            seen.Add(File.Exists(detached) ? "kept" : "lost");
            File.Delete(detached);
            return seen.ToArray();
        }

        // Runs window code on an STA thread: each file dialog is given the next file and accepted, each message box answered
        // with its first button (Yes, OK); the messages' texts.
        internal static string[] Answer(Queue<string> files, Action action)
        {
            var said = new List<string>();
            Exception error = null;
            var thread = new System.Threading.Thread(() =>
            {
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        if (f.GetType().GetField("owner", Any)?.GetValue(f) is FileDialog dialog)
                        {
                            dialog.FileName = files.Dequeue();
                            typeof(FileDialog).GetField("disable_form_closed_event", Any).SetValue(dialog, true);   // closed as by its Open/Save button
                            f.DialogResult = DialogResult.OK;
                            continue;
                        }
                        said.Add(Convert.ToString(f.GetType().GetField("msgbox_text", Any)?.GetValue(f) ?? f.GetType().Name));
                        f.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                try { action(); } catch (Exception ex) { error = ex; }
                timer.Dispose();
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            if (!thread.Join(240000)) throw new TimeoutException("the database window did not finish");
            if (error != null) throw new Exception("failed", error);
            return said.ToArray();
        }
    }
}
