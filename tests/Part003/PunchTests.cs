using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalroNia.HR.GridViewReports;
using Xunit;

namespace Enterprise.Tests.Part003
{
    /// <summary>HR > Transactions > Punch Details in 003's own domain, logged in as the administrator as the login leaves it.</summary>
    public sealed class PunchWindows : InDomain
    {
        public static T Run<T>(Func<PunchWindows, T> call) => Run("JalroNia", call);

        public PunchWindows()
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        static void Click(Form form, string handler) =>
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        static T Field<T>(Form form, string control) =>
            (T)form.GetType().GetField(control, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        /// <summary>
        /// What the installation and the device hold: the device users mapped to the employees of these codes (user id, code;
        /// a null code: a user of the device that no employee is mapped to), and the device's logs (user id, time).
        /// </summary>
        public int Device(string[][] users, object[][] logs)
        {
            foreach (string[] user in users)
            {
                ZenbeVia.DB.ExecuteQuery("INSERT INTO ML_HR_EMPLOYEE (EMPID) VALUES (@u)", new object[,] { { "@u", user[0] } });
                if (user[1] != null)
                    ZenbeVia.DB.ExecuteQuery("INSERT INTO HR_PF_BIO_MAPPING (BIOID, EmployeeID) SELECT @u, EmployeeID FROM tblEmployee WHERE EmployeeCode = @c AND BranchID = @b",
                        new object[,] { { "@u", user[0] }, { "@c", user[1] }, { "@b", ZenbeVia.General.BRANCHID } });
            }
            foreach (object[] log in logs)
                ZenbeVia.DB.ExecuteQuery("INSERT INTO PunchDevice.tbLogs (UserId, LogDateTime, Location, LogType) VALUES (@u, @t, 'AMENITY', 'DailyEntry')",
                    new object[,] { { "@u", log[0] }, { "@t", log[1] } });
            return 0;
        }

        /// <summary>The punch dialog's Config: the name typed and saved; then the name the window shows when opened again.</summary>
        public string ConfigureDeviceDatabase(string name)
        {
            string shown = null;
            Ui.Run(() =>
            {
                var dialog = new frmPunchReportDialog();
                dialog.Show();
                var config = new JalroNia.HR.Masters.frmPunchDBConfigure();
                config.Show();
                Field<Control>(config, "txtDBName").Text = name;
                Click(config, "btnSave_Click");
                config = new JalroNia.HR.Masters.frmPunchDBConfigure();
                config.Show();
                shown = Field<Control>(config, "txtDBName").Text;
                config.Close();
                dialog.Close();
            });
            return shown;
        }

        /// <summary>The punch dialog's Import of the month of this date; the windows it showed.</summary>
        public string[] Import(DateTime month)
        {
            return Ui.Run(() =>
            {
                var dialog = new frmPunchReportDialog();
                dialog.Show();
                dialog.dtpImportDate.Value = month;
                Click(dialog, "btnImport_Click");
                dialog.Close();
            }).ToArray();
        }

        /// <summary>A device user's days as the import saved them: day, first in and out, minutes.</summary>
        public string[][] Saved(string user)
        {
            return ZenbeVia.DB.ExecuteQuery("SELECT AttDate, IN1, OUT1, DURATION FROM ML_HR_TRANSATTLOG WHERE USERID = @u ORDER BY AttDate, IN1",
                    new object[,] { { "@u", user } }).Tables[0].Rows.Cast<DataRow>()
                .Select(r => new[] { Convert.ToDateTime(r[0]).ToString("yyyy-MM-dd"), Convert.ToDateTime(r[1]).ToString("HH:mm"), Convert.ToDateTime(r[2]).ToString("HH:mm"), Convert.ToString(r[3]) })
                .ToArray();
        }

        /// <summary>The punch dialog's dates and Show: the details summary's rows (employee, days present, hours).</summary>
        public string[][] Summary(DateTime from, DateTime to)
        {
            string[][] rows = null;
            Ui.Run(() =>
            {
                var dialog = new frmPunchReportDialog();
                dialog.Show();
                dialog.dtpFromDate.Value = from;
                dialog.dtpToDate.Value = to;
                Click(dialog, "btnShow_Click");
                var summary = Application.OpenForms.OfType<frmPunchDetailsSummary>().Single();
                rows = Field<DataGridView>(summary, "dgvReport").Rows.Cast<DataGridViewRow>()
                    .Select(r => new[] { "EmpName", "TotalPresent", "Score" }.Select(c => Convert.ToString(r.Cells[c].Value)).ToArray()).ToArray();
                summary.Close();
            });
            return rows;
        }

        /// <summary>
        /// HR > Transactions > Import Punch Details: the sheet in this file imported and saved; the rows of the day loaded for
        /// edit, this employee's Punch OUT changed and updated, and loaded again. The employee's row (in, out, minutes) as first
        /// loaded and after the update.
        /// </summary>
        public string[][] SheetPunches(string file, DateTime day, string employee, string newOut)
        {
            var seen = new System.Collections.Generic.List<string[]>();
            Ui.Run(() =>
            {
                var form = new JalroNia.HR.Transactions.frmImportEmployeePunches();
                form.Show();
                Field<Control>(form, "txtFilePath").Text = file;
                Click(form, "btnImport_Click");
                Click(form, "btnSave_Click");
                Field<DateTimePicker>(form, "dtpFrom").Value = day;
                Field<DateTimePicker>(form, "dtpTo").Value = day;
                var grid = Field<DataGridView>(form, "dgvEmployeePunches");
                Func<DataGridViewRow> line = () => grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Emp No."].Value) == employee);
                Action read = () => seen.Add(new[] { "Punch IN", "Punch OUT", "TotalMinutes" }.Select(c => Convert.ToString(line().Cells[c].Value)).ToArray());
                Click(form, "btnLoad_Click");
                read();
                line().Cells["Punch OUT"].Value = newOut;
                Click(form, "btnSave_Click");
                Click(form, "btnLoad_Click");
                read();
                form.Close();
            });
            return seen.ToArray();
        }
    }

    public class PunchTests
    {
        static readonly Random random = new Random();
        static string Fresh(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        static string FreshUser() { lock (random) return random.Next(100000000, 999999999).ToString(); }

        // The device database named in Config is shown again; the month's logs of the mapped users are paired into days, the
        // unmapped user's are left out; with no device database the import ends in the window's handling and saves nothing.
        [Fact]
        public void TheMappedUsersLogsOfTheMonthAreImportedAndNothingWithoutADeviceDatabase()
        {
            string code = Fresh("P"), name = Fresh("Guard ");
            string mapped = FreshUser(), unmapped = FreshUser();
            HrWindows.Run(w => w.AddEmployee(code, name, "1000"));
            PunchWindows.Run(w => w.Device(new[] { new[] { mapped, code }, new[] { unmapped, null } }, new[]
            {
                new object[] { mapped, new DateTime(2021, 2, 8, 9, 0, 0) }, new object[] { unmapped, new DateTime(2021, 2, 8, 9, 10, 0) },
                new object[] { mapped, new DateTime(2021, 2, 8, 17, 30, 0) }, new object[] { unmapped, new DateTime(2021, 2, 8, 18, 0, 0) },
                new object[] { mapped, new DateTime(2021, 3, 8, 9, 0, 0) }, new object[] { mapped, new DateTime(2021, 3, 8, 17, 0, 0) },
            }));

            Assert.Equal("PunchDevice", PunchWindows.Run(w => w.ConfigureDeviceDatabase("PunchDevice")));
            Assert.Contains(PunchWindows.Run(w => w.Import(new DateTime(2021, 2, 15))), f => f.Contains("MessageBox"));   // "IMPORT COMPLETED"
            Assert.Equal(new[] { new[] { "2021-02-08", "09:00", "17:30", "510" } }, PunchWindows.Run(w => w.Saved(mapped)));
            Assert.Empty(PunchWindows.Run(w => w.Saved(unmapped)));

            Assert.Equal("", PunchWindows.Run(w => w.ConfigureDeviceDatabase("")));
            Assert.DoesNotContain(PunchWindows.Run(w => w.Import(new DateTime(2021, 3, 15))), f => f.Contains("MessageBox"));
            Assert.Equal(new[] { "2021-02-08" }, PunchWindows.Run(w => w.Saved(mapped)).Select(r => r[0]));
        }

        // Two employees punching through the same hours (the device lists their logs by time, one user's between the
        // other's): each one's days present and the hours between the in and out times.
        [Fact]
        public void TheSummaryShowsEachEmployeesDaysPresentAndHours()
        {
            string codeA = Fresh("P"), nameA = Fresh("Cook "), codeB = Fresh("P"), nameB = Fresh("Baker ");
            string a = FreshUser(), b = FreshUser();
            HrWindows.Run(w => w.AddEmployee(codeA, nameA, "1000"));
            HrWindows.Run(w => w.AddEmployee(codeB, nameB, "1000"));
            Func<int, int, int, DateTime> at = (day, hour, minute) => new DateTime(2020, 11, day, hour, minute, 0);
            PunchWindows.Run(w => w.Device(new[] { new[] { a, codeA }, new[] { b, codeB } }, new[]
            {
                new object[] { b, at(2, 8, 0) }, new object[] { a, at(2, 9, 0) }, new object[] { b, at(2, 12, 0) },
                new object[] { b, at(2, 13, 0) }, new object[] { b, at(2, 17, 0) }, new object[] { a, at(2, 17, 30) },
                new object[] { a, at(3, 9, 0) }, new object[] { a, at(3, 18, 0) },
            }));
            PunchWindows.Run(w => w.ConfigureDeviceDatabase("PunchDevice"));
            Assert.Contains(PunchWindows.Run(w => w.Import(new DateTime(2020, 11, 1))), f => f.Contains("MessageBox"));

            string[][] rows = PunchWindows.Run(w => w.Summary(new DateTime(2020, 11, 1), new DateTime(2020, 11, 30)));
            Assert.Equal(new[] { 2, 17.5 }, rows.Single(r => r[0] == nameA).Skip(1).Select(v => ZenbeVia.General.Val(v)));   // 8.5 + 9
            Assert.Equal(new[] { 1, 8.0 }, rows.Single(r => r[0] == nameB).Skip(1).Select(v => ZenbeVia.General.Val(v)));    // 4 + 4
        }

        // A sheet's punches are saved for the employee of their code with the minutes of their pairs; the edit list shows them
        // again, and a changed time is updated with its minutes.
        [Fact]
        public void ASheetsPunchesAreSavedAndEditedWithTheirMinutes()
        {
            string code = Fresh("P"), name = Fresh("Porter "), file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "punches-" + code + ".xlsx");
            HrWindows.Run(w => w.AddEmployee(code, name, "1000"));
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = book.AddWorksheet("Sheet1");
                string[][] cells =
                {
                    new[] { "Emp No.", "Name", "Date", "Attend Time", "Punch IN", "Punch OUT", "Lunch Start", "Lunch End" },
                    new[] { code, name, "2019-06-10", "2019-06-10", "09:00", "13:00", "14:00", "18:00" },
                };
                for (int r = 0; r < cells.Length; r++)
                    for (int c = 0; c < cells[r].Length; c++) ws.Cell(r + 1, c + 1).Value = cells[r][c];
                book.SaveAs(file);
            }
            string[][] rows = PunchWindows.Run(w => w.SheetPunches(file, new DateTime(2019, 6, 10), code, "12:00"));
            Assert.Equal(new[] { new[] { "09:00", "13:00", "480" }, new[] { "09:00", "12:00", "420" } }, rows);   // 240 + 240, then 180 + 240
        }
    }
}
