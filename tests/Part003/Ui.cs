extern alias WinFormsStandIn;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    /// <summary>Runs WinForms code on its own STA thread, notes every window that opens and closes it.</summary>
    static class Ui
    {
        public static List<string> Run(Action action, int timeoutMs = 60000)
        {
            var seen = new List<string>();
            Exception error = null;
            var thread = new Thread(() =>
            {
                var timer = new System.Windows.Forms.Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Visible) continue;
                        seen.Add(f.GetType().FullName);
                        if (f.Modal) f.DialogResult = DialogResult.Cancel; else f.Close();
                    }
                };
                timer.Start();
                try { action(); } catch (Exception ex) { error = ex; }
                timer.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(timeoutMs)) throw new TimeoutException("the windows did not close");
            if (error != null) throw new Exception("failed", error);
            return seen.Distinct().ToList();
        }
    }

    /// <summary>
    /// Runs a program's start in an application domain of its own, with the program's settings
    /// (X.exe.config), so that what it does to WinForms' state (Application.Exit, quit messages)
    /// stays there.
    /// </summary>
    public abstract class InDomain : MarshalByRefObject
    {
        public static T Run<TRunner, T>(string program, Func<TRunner, T> call) where TRunner : InDomain
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Environment.CurrentDirectory = dir;   // the program runs in its folder: the connection files are there
            var setup = new AppDomainSetup { ApplicationBase = dir, ConfigurationFile = Path.Combine(dir, program + ".exe.config") };
            AppDomain domain = AppDomain.CreateDomain(program, null, setup);
            return call((TRunner)domain.CreateInstanceAndUnwrap(typeof(TRunner).Assembly.FullName, typeof(TRunner).FullName));
        }
    }

    /// <summary>JalroNia.exe's starts, each in its own domain.</summary>
    public sealed class Program003 : InDomain
    {
        public static T Run<T>(Func<Program003, T> call) => Run("JalroNia", call);

        /// <summary>Program.Main with these arguments; the windows it opened, in order.</summary>
        public string[] Main(string[] args)
        {
            MethodInfo main = typeof(JalroNia.frmLogin).Assembly.GetType("JalroNia.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            return Ui.Run(() => main.Invoke(null, new object[] { args })).ToArray();
        }

        /// <summary>The back-office login's button with admin/admin; the windows it opened, and the user it left.</summary>
        public string[] LogIn(out long userId)
        {
            ZenbeVia.General.USERID = -1;
            var seen = Ui.Run(() =>
            {
                var login = new JalroNia.frmLogin();
                login.Show();
                login.Controls.Find("txtUsername", true)[0].Text = "admin";
                login.Controls.Find("txtPaswd", true)[0].Text = "admin";
                typeof(JalroNia.frmLogin).GetMethod("btnLogin_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(login, new object[] { null, EventArgs.Empty });
                login.Close();
            });
            userId = ZenbeVia.General.USERID;
            return seen.ToArray();
        }

        /// <summary>
        /// A report form's dot-matrix print of a table (given, if so, the columns' widths and the columns in the order
        /// the user dragged them into); the text that reached the printer file.
        /// </summary>
        public string DosPrint(string title, System.Data.DataTable rows, int[] widths = null, int[] order = null)
        {
            string printer = System.Configuration.ConfigurationManager.AppSettings["LocalPrinterName"];
            File.Delete(printer);
            Ui.Run(() =>
            {
                var report = new ZenbeVia.Windows.Forms.ReportForm();
                report.Show();
                var grid = (DataGridView)report.Controls.Find("dgvReport", true)[0];
                grid.DataSource = rows;
                for (int i = 0; widths != null && i < widths.Length; i++) grid.Columns[i].Width = widths[i];
                for (int i = 0; order != null && i < order.Length; i++) grid.Columns[order[i]].DisplayIndex = i;
                report.Controls.Find("lblReportTitle", true)[0].Text = title;
                typeof(ZenbeVia.Windows.Forms.ReportForm).GetMethod("btnDosPrint_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(report, new object[] { null, EventArgs.Empty });
                report.Close();
            });
            return File.ReadAllText(printer);
        }

        /// <summary>
        /// A group report (GroupReportForm) shown, then each step in turn: "F3" (the key), "data" (the table given as its
        /// rows, with the filter boxes), "move N D" (column N to display position D), "width N W" (column N's width),
        /// "search N text" (typed in column N's filter box), "preview" (its pages drawn as the preview draws them), "dos"
        /// (its dot-matrix print). Per step, the error it raised, else the grid's rows (cells joined by "|", rows by ";"),
        /// or for "dos" the printed text.
        /// </summary>
        public string[] GroupReport(System.Data.DataTable rows, params string[] steps)
        {
            const BindingFlags any = BindingFlags.Instance | BindingFlags.NonPublic;
            string printer = System.Configuration.ConfigurationManager.AppSettings["DOSPRINT"];
            var r = new List<string>();
            Ui.Run(() =>
            {
                var report = new ZenbeVia.Windows.Forms.GroupReportForm();
                report.Show();
                var grid = (DataGridView)report.Controls.Find("dgvReport", true)[0];
                foreach (string[] w in steps.Select(step => step.Split(new[] { ' ' }, 3)))
                    try
                    {
                        if (w[0] == "F3") typeof(ZenbeVia.Windows.Forms.GroupReportForm).GetMethod("ReportForm_KeyDown", any).Invoke(report, new object[] { null, new KeyEventArgs(Keys.F3) });
                        if (w[0] == "data") { report.SetDataTable(rows); report.SetupSearchBox(); }
                        if (w[0] == "move") grid.Columns[int.Parse(w[1])].DisplayIndex = int.Parse(w[2]);
                        if (w[0] == "width") grid.Columns[int.Parse(w[1])].Width = int.Parse(w[2]);
                        if (w[0] == "search") report.txtSearchBox[int.Parse(w[1])].Text = w[2];
                        if (w[0] == "preview")
                        {
                            var document = (System.Drawing.Printing.PrintDocument)typeof(ZenbeVia.Windows.Forms.GroupReportForm).GetField("printDocument1", any).GetValue(report);
                            document.PrintController = new System.Drawing.Printing.PreviewPrintController();
                            document.Print();
                        }
                        if (w[0] == "dos")
                        {
                            File.Delete(printer);
                            typeof(ZenbeVia.Windows.Forms.GroupReportForm).GetMethod("btnDosPrint_Click", any).Invoke(report, new object[] { null, EventArgs.Empty });
                            r.Add(File.ReadAllText(printer));
                            continue;
                        }
                        r.Add(string.Join(";", grid.Rows.Cast<DataGridViewRow>().Select(row => string.Join("|", row.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value))))));
                    }
                    catch (Exception e) { r.Add((e.InnerException ?? e).GetType().Name); }
                report.Close();
            });
            return r.ToArray();
        }

        /// <summary>
        /// Logs the administrator in as the logins do past the licence check (user, settings,
        /// financial year), then runs the window that login opens; the windows seen, and the
        /// errors its event handlers raised.
        /// </summary>
        public string[] AfterLogin(string window, out string errors)
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            var raised = new List<string>();
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += (s, e) => raised.Add(e.Exception.GetType().Name + ": " + e.Exception.Message);
            var seen = Ui.Run(() =>
            {
                Form form = window == "main" ? new JalroNia.frmMain("admin")
                    : window == "pos" ? (Form)new PelneTo.frmPOS("Sales", ZenbeVia.Settings.MainSettings.DefaultSalesFormType, true)
                    : new GarteFen.Transactions.frmTouchSales();
                // Closing the back office or the restaurant ends the program (Environment.Exit,
                // Process.Kill) unless it is a forced close or the exit has begun: the test takes that path.
                ZenbeVia.General.IsForce_Close = true;
                form.GetType().GetField("Exiting", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(form, true);
                Application.Run(form);
            });
            errors = string.Join("; ", raised);
            return seen.ToArray();
        }

        /// <summary>
        /// The invoices' item search over the items the main window keeps, opened on a scanned code
        /// as the invoices open it; the names it shows, and the barcode that Enter on the first picks.
        /// </summary>
        public string[] ItemSearch(System.Data.DataTable items, string code, out string picked)
        {
            ZenbeVia.General.DT_Active_Items = ZenbeVia.General.DT_Active_Items_Sales = items;
            ZenbeVia.General.LastSelectedWarehouseIDOfItemPopupsSearch = 1;
            var shown = new List<string>();
            Ui.Run(() =>
            {
                var search = new JalroNia.Inventory.Masters.frmItemPopupSelection(code, "", "", ZenbeVia.Settings.InventorySettings.SALES_INVOICE_LABEL, 1);
                search.Show();
                for (int i = 0; i < search.dgvMaster.RowCount; i++) shown.Add(search.dgvMaster.GetRowCellValue(i, "ProductName").ToString());
                search.dgvMaster.FocusedRowHandle = 0;
                typeof(JalroNia.Inventory.Masters.frmItemPopupSelection).GetMethod("GdMaster_ProcessGridKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(search, new object[] { search.gdMaster, new KeyEventArgs(Keys.Return) });
                search.Close();
            });
            picked = string.Join(",", ZenbeVia.General.listItemSelected.Select(i => i.AutoBarcode));
            return shown.ToArray();
        }

        /// <summary>The month-wise sales report given a table; its pivot's rows, the cells of each joined by "|".</summary>
        public string[] MonthwiseReport(System.Data.DataTable sales)
        {
            var rows = new List<string>();
            Ui.Run(() =>
            {
                var report = new JalroNia.Inventory.Reports.DevExpressReports.frmMonthwiseReport();
                report.Show();
                var pivot = (WinFormsStandIn::DevExpress.XtraPivotGrid.PivotGridControl)report.Controls.Find("pdgvMonthSummary", true)[0];
                pivot.DataSource = sales;
                foreach (DataGridViewRow r in pivot.Controls.OfType<DataGridView>().Single().Rows)
                    rows.Add(string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value))));
                report.Close();
            });
            return rows.ToArray();
        }

        /// <summary>The ledger report window of a ledger for today, logged in; its grid's cells in these columns.</summary>
        public string[][] LedgerReport(long ledgerID, string ledgerName, string[] columns)
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            string[][] rows = null;
            Ui.Run(() =>
            {
                var view = new JalroNia.Accounts.GridviewReports.frmLedgerReportView { LedgerID = ledgerID, LedgerName = ledgerName, FromDate = DateTime.Today, ToDate = DateTime.Today };
                view.Show();
                rows = ((DataGridView)view.Controls.Find("dgvReport", true)[0]).Rows.Cast<DataGridViewRow>()
                    .Select(r => columns.Select(c => Convert.ToString(r.Cells[c].Value)).ToArray()).ToArray();
                view.Close();
            });
            return rows;
        }

        /// <summary>
        /// A combo over ids 1 and 2 (bigint, as the procedures give them) given each value as SelectedValue, then a date picker
        /// given each text: the index selected after each value, and the date (yyyy-MM-dd) after each text.
        /// </summary>
        public string[] ValuesGiven(object[] values, string[] texts)
        {
            var r = new List<string>();
            Ui.Run(() =>
            {
                var ids = new System.Data.DataTable();
                ids.Columns.Add("ID", typeof(long));
                ids.Columns.Add("Name");
                ids.Rows.Add(1L, "One");
                ids.Rows.Add(2L, "Two");
                var form = new Form();
                var combo = new ZenbeVia.Windows.Forms.ComboBox();
                var picker = new ZenbeVia.Windows.Forms.DateTimePicker();
                form.Controls.Add(combo);
                form.Controls.Add(picker);
                combo.DataSource = ids;
                combo.DisplayMember = "Name";
                combo.ValueMember = "ID";
                form.Show();
                foreach (object value in values) { combo.SelectedValue = value; r.Add(combo.SelectedIndex.ToString()); }
                foreach (string text in texts) { picker.Text = text; r.Add(picker.Value.ToString("yyyy-MM-dd")); }
                form.Close();
            });
            return r.ToArray();
        }

        public bool CheckRegistration()
        {
            bool registered = true;
            Ui.Run(() => registered = new JalroNia.General.Classes.Registration().CheckRegistration());
            return registered;
        }
    }
}
