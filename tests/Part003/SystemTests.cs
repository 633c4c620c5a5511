/*
 * Drives the application's System-menu windows and business classes end to end against the
 * database, logged in to branch 10001. Each test makes its own rows with names from Fresh so
 * repeated runs do not collide. It opens the window on a UI thread through Ui.Run or YesRun, sets
 * controls and calls private handlers by reflection through Field and Click, then checks grids,
 * controls, return codes or stored-procedure rows. The constructor fills the static session (user,
 * branch, settings, financial year) before every test. Tests that need the main window or a
 * different login go through SystemRunner, whose methods return a pipe-joined string for the test
 * to compare.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The System menu, part 1: each job through the window or business class its menu opens, logged in as the
    // first data's system administrator (type SAH, who sees the System menu).
    public class SystemTests
    {
        /// <summary>
        /// Instance fields and methods of any visibility, so Field, Click and the GetMethod calls
        /// reach a window's private controls and handlers as well as its public ones.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// xUnit creates a new instance for each test, so this login and settings load runs again
        /// before every test and resets whatever session state the previous test changed.
        /// </summary>
        public SystemTests()
        {
            // Makes paths opened relative to the working directory resolve against the test output
            // folder rather than wherever the runner was started.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The login has to succeed before the two loads below; the assertion fails the test at
            // once instead of letting later steps run without a session.
            Assert.True(new ValraTo.Masters.Users { UserName = "sysadmin", Passwd = "sysadmin" }.loginUser("10001"));
            // Settings come first, then the general values, the same order SystemRunner's methods
            // use after their own logins.
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        /// <summary>
        /// Takes the first n of the 32 hex digits of a hyphen-free GUID, so n must be at most 32;
        /// with the default, Fresh() gives eight characters such as "3f9a0c1b". The result has only
        /// hex digits, so embedding it in quoted filter or SQL text introduces no quote.
        /// </summary>
        static string Fresh(int n = 8) => Guid.NewGuid().ToString("N").Substring(0, n);
        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field ends in a
        /// NullReferenceException here rather than a clear message; the cast to T throws if the
        /// field holds another type.
        /// </summary>
        internal static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        /// <summary>
        /// Calls an (object, EventArgs) handler with a null sender and EventArgs.Empty; anything
        /// the handler throws comes back wrapped in a TargetInvocationException.
        /// </summary>
        internal static void Click(object form, string handler) => form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
        /// <summary>
        /// Runs a stored procedure with alternating parameter names and values and returns its
        /// first result table.
        /// </summary>
        static DataTable Rows(string proc, params object[] nameValues)
        {
            // Pairs the flat list into rows of name and value: ("BranchID", 10001L) has length 2
            // and fills p[0,0] = "BranchID", p[0,1] = 10001L. The count must be even; an odd
            // trailing value would index row Length/2, past the array.
            var p = new object[nameValues.Length / 2, 2];
            for (int i = 0; i < nameValues.Length; i++) p[i / 2, i % 2] = nameValues[i];
            // Only Tables[0] is read; further result sets the procedure returns are ignored.
            return ZenbeVia.DB.ExecuteQuery_SP(proc, p).Tables[0];
        }

        // The System menu shows for the system administrator (not for type SA), and once loading ends the menus and
        // the left toolbar are enabled.
        // The user-message panel sends a message to a user of the type it lists ("Sales Person") and lists it.
        [Fact]
        public void MainWindowShowsTheSystemMenuAndEnablesItsToolbar()
        {
            // A unique type code (S plus six hex digits), a unique recipient name and a unique
            // message text, so the message found later can only be this test's.
            string type = "S" + Fresh(6), to = "sales" + Fresh(), text = "Hello " + Fresh();
            // A new type's Save returns 1; the name "Sales Person" is the one the message panel
            // lists recipients by.
            Assert.Equal(1, new JalroNia.General.Classes.UserTypes { UserTypeCode = type, UserTypeName = "Sales Person" }.Save());
            Assert.True(new ValraTo.Masters.Users { UserName = to, Passwd = "pw", UserTypeCode = type }.Save() > 0);
            // The expected string follows MainWindow's format: user type, System menu available,
            // menu enabled, toolbar enabled, then sender:recipient:text of the message listed
            // first.
            Assert.Equal("SAH|True|True|True|sysadmin:" + to + ":" + text, InDomain.Run<SystemRunner, string>("JalroNia", r => r.MainWindow("sysadmin", to, text)));
            // With a null recipient MainWindow sends nothing and the string stops after the four
            // flags; admin's type SA gets False for the System menu.
            Assert.Equal("SA|False|True|True", InDomain.Run<SystemRunner, string>("JalroNia", r => r.MainWindow("admin", null, null)));
        }

        // Language > Arabic translates the grid of an open window that sits in a panel, such as Product Description's.
        [Fact]
        public void ArabicTranslatesTheHeadersOfAGridInAPanel()
        {
            // Random.Next(99999) gives 0 to 99998, so the ID lies between 900000 and 999998.
            long id = 900000 + new Random().Next(99999);
            // The word starts with "Wasf" and is unique, so only this row can produce it as a
            // header.
            string word = "Wasf" + Fresh(6);
            // Maps the English text 'Description' to the unique word in the RU_RU column; the
            // assertion expects the Arabic switch to show that word as the grid header.
            ZenbeVia.DB.ExecuteQuery("INSERT INTO tblMultiLangDictionary (ID, DictionaryID, EN_GB, RU_RU) VALUES (@id, @id, 'Description', @word)",
                new object[,] { { "@id", id }, { "@word", word } });
            // The finally removes the dictionary row even when the assertion or the runner throws,
            // so it does not leak into later translations.
            try { Assert.Equal(word, InDomain.Run<SystemRunner, string>("JalroNia", r => r.Arabic())); }
            finally { ZenbeVia.DB.ExecuteQuery("DELETE FROM tblMultiLangDictionary WHERE ID = @id", new object[,] { { "@id", id } }); }
        }

        // System > Users lists the branch's users (the columns its summary hides are there); a user saved through the
        // user window is listed, and its name, once taken, is refused on edit as on save.
        [Fact]
        public void UsersListAndUserWindowSave()
        {
            // A unique user name so the list can be searched for it.
            string name = "clerk" + Fresh();
            // Filled inside Ui.Run and asserted outside, after the window code has finished.
            string[] listed = null;
            Ui.Run(() =>
            {
                // The window is created, shown and driven entirely inside Ui.Run.
                var add = new JalroNia.General.frmUsers();
                add.Show();
                add.Controls.Find("txtName", true)[0].Text = name;
                // The chained assignment gives the password box and the confirmation box the same
                // "pw".
                add.Controls.Find("txtPassword", true)[0].Text = add.Controls.Find("txtConfirmPassword", true)[0].Text = "pw";
                Click(add, "btnSave_Click");
                add.Close();
                // "UsersNew" picks the users list the System menu opens; the second argument is
                // its title.
                var list = new JalroNia.General.frmMasterView("UsersNew", "Users");
                list.Show();
                var grid = Field<DataGridView>(list, "dgvMaster");
                // The column is looked up by name; Columns[name] is null when it is missing, which
                // fails this assertion.
                Assert.NotNull(grid.Columns["LastLogoff"]);
                // Copies the names out while still on the UI thread, since the grid is closed
                // right after.
                listed = grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["UserName"].Value)).ToArray();
                list.Close();
            });
            Assert.Contains("admin", listed);
            Assert.Contains(name, listed);

            // Same name as the user the window just saved, so the save is a duplicate.
            var user = new ValraTo.Masters.Users { UserName = name, Passwd = "pw", UserTypeCode = "SA" };
            // A taken name makes Save return 0 instead of a new ID.
            Assert.Equal(0, user.Save());
            // The ID is found through the branch's user list; DataTable.Select takes the name
            // inside single quotes, which Fresh keeps free of quotes.
            user.UserID = Convert.ToInt64(Rows("upUserMasterLoadall", "BranchID", 10001L).Select("UserName = '" + name + "'")[0]["UserID"]);
            user.UserName = "admin";
            // Renaming onto the existing "admin" is refused on edit as on save, with 0.
            Assert.Equal(0, user.Edit());
            user.UserName = name + "x";
            // A free name edits the row and returns 1.
            Assert.Equal(1, user.Edit());
            // The renamed user logs in with the password given at save, so the edit kept it and
            // the new name is stored.
            Assert.True(new ValraTo.Masters.Users { UserName = name + "x", Passwd = "pw" }.loginUser("10001"));
        }

        // System > User Types: a type saved through its window is listed; its code is then refused; a new type can be
        // deleted, the administrators' types cannot.
        [Fact]
        public void UserTypesSaveListAndProtect()
        {
            // A unique type code, T plus six hex digits.
            string code = "T" + Fresh(6);
            string[] listed = null;
            Ui.Run(() =>
            {
                // Code and name are typed into the window and saved through its own click handler.
                var add = new JalroNia.General.frmUserTypes();
                add.Show();
                add.Controls.Find("txtUserTypeCode", true)[0].Text = code;
                add.Controls.Find("txtUserTypeName", true)[0].Text = "Cashier " + code;
                Click(add, "btnSave_Click");
                // "UserTypes" lists the types; the new code and the administrators' SAH must both
                // be there.
                var list = new JalroNia.General.frmMasterView("UserTypes", "User types");
                list.Show();
                // Reads the code column of each row while the list is still open.
                listed = Field<DataGridView>(list, "dgvMaster").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["UserTypeCode"].Value)).ToArray();
                list.Close();
            });
            Assert.Contains(code, listed);
            Assert.Contains("SAH", listed);

            // A second save with the same code returns 0 whatever the name.
            Assert.Equal(0, new JalroNia.General.Classes.UserTypes { UserTypeCode = code, UserTypeName = "again" }.Save());
            // The administrators' type SA is not deletable: Delete returns 0.
            Assert.Equal(0, new JalroNia.General.Classes.UserTypes { UserTypeCode = "SA" }.Delete());
            // The type made through the window deletes with 1, which also removes it for later
            // runs.
            Assert.Equal(1, new JalroNia.General.Classes.UserTypes { UserTypeCode = code }.Delete());
        }

        // The settings list (form code SETTINGS) is made with its columns sized by their names and lists the branch's settings.
        [Fact]
        public void SettingsListOpensWithItsColumns()
        {
            // Both widths are joined as "name|value" to compare in one assertion.
            string width = null;
            int rows = 0;
            Ui.Run(() =>
            {
                // This overload takes two more numbers after the title; the columns are read right
                // after construction, before Show.
                var list = new JalroNia.General.frmMasterView("SETTINGS", "Settings", 600, 450);
                var grid = Field<DataGridView>(list, "dgvMaster");
                // Reading the widths before Show shows they are set while the window is made; each
                // is expected to be 150.
                width = grid.Columns["SettingsName"].Width + "|" + grid.Columns["SettingsValue"].Width;
                list.Show();
                // Rows are counted after Show, since the grid is compared only once the window has
                // opened.
                rows = grid.Rows.Count;
                list.Close();
            });
            // The branch already has settings, so at least one row is expected.
            Assert.True(rows > 0);
            Assert.Equal("150|150", width);
        }

        // System > User Rights: the rights saved for a type are loaded again by type and by its user, and the window's
        // save clears them first; a user of the type then has exactly those rights.
        [Fact]
        public void UserRightsSavedLoadedAndApplied()
        {
            // A unique type code (R plus six hex digits) and a unique user name for that type.
            string code = "R" + Fresh(6), name = "u" + Fresh();
            // Made deletable so the type does not join the protected ones.
            Assert.Equal(1, new JalroNia.General.Classes.UserTypes { UserTypeCode = code, UserTypeName = code, isDeletable = true }.Save());
            // One instance serves the save, load and delete calls below.
            var rights = new ZenbeVia.UserRights();
            // Each Save stores one form code with its rights string for the type and returns 1.
            Assert.Equal(1, rights.Save(code, "UID0104", "SA", 1));
            Assert.Equal(1, rights.Save(code, "UID0455", "SE", 2));
            // Loads the rights back by type; the two rows are compared in the order they were
            // saved.
            DataTable loaded = rights.LoadUserRights(code).Tables[0];
            // Each row is turned into "FormCode:URights", for example "UID0104:SA".
            Assert.Equal(new[] { "UID0104:SA", "UID0455:SE" }, loaded.Rows.Cast<DataRow>().Select(r => r["FormCode"] + ":" + r["URights"]).ToArray());

            // A user of the new type, so its login carries the type into the session.
            Assert.True(new ValraTo.Masters.Users { UserName = name, Passwd = "pw", UserTypeCode = code }.Save() > 0);
            // Logging in as that user switches the session's user type to code before the rights
            // are loaded.
            Assert.True(new ValraTo.Masters.Users { UserName = name, Passwd = "pw" }.loginUser("10001"));
            // Fills the static rights cache for the session's type; HasShowRight answers from it.
            ZenbeVia.UserRights.LoadUserRightsByUserType();
            try
            {
                // UID0104 was saved with SA, so the show right is there.
                Assert.True(ZenbeVia.UserRights.HasShowRight("UID0104"));
                // UID0467 was never saved for this type, so it has no show right.
                Assert.False(ZenbeVia.UserRights.HasShowRight("UID0467"));
            }
            finally { ZenbeVia.UserRights.dsUserRights = null; ZenbeVia.UserRights.dtUserRights = null; }   // the session's cache, as before

            // Delete returns the number of rows removed, 2 for the two saved rights.
            Assert.Equal(2, rights.Delete(code));
            // After the delete, loading by type returns no rows.
            Assert.Empty(rights.LoadUserRights(code).Tables[0].Rows);
        }

        // System > Counters: counters saved through the counter window are listed; a taken name is refused; a counter is
        // edited; one a shift has used is not deleted. Counter shift: one open shift a counter; it closes.
        [Fact]
        public void CountersAndCounterShift()
        {
            // Starts with "Till " and a unique suffix; the second counter adds "b".
            string name = "Till " + Fresh();
            string[] listed = null;
            Ui.Run(() =>
            {
                var add = new JalroNia.General.frmCounter();
                add.Show();
                add.Controls.Find("txtName", true)[0].Text = name;
                // The first save stores name.
                Click(add, "btnSave_Click");
                // The same window then saves a second counter under name + "b"; both are expected
                // in the list.
                add.Controls.Find("txtName", true)[0].Text = name + "b";
                Click(add, "btnSave_Click");
                // "Counters" lists the branch's counters by CounterName.
                var list = new JalroNia.General.frmMasterView("Counters", "Counters");
                list.Show();
                listed = Field<DataGridView>(list, "dgvMaster").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["CounterName"].Value)).ToArray();
                list.Close();
            });
            Assert.Contains(name, listed);
            Assert.Contains(name + "b", listed);
            // A taken name is refused with 0.
            Assert.Equal(0, new JalroNia.General.Classes.Counter { CounterName = name }.Save());
            // The counter's ID comes from the branch's counter procedure, filtered by the unique
            // name.
            long id = Convert.ToInt64(Rows("sp_ProductCounter_Load", "BranchID", 10001L).Select("CounterName = '" + name + "'")[0]["CounterID"]);
            // Renaming the counter to the other counter's name is refused with 0.
            Assert.Equal(0, new JalroNia.General.Classes.Counter { CounterID = id, CounterName = name + "b" }.Edit());
            // Keeping its own name and adding the prefix T1 edits it and returns 1.
            Assert.Equal(1, new JalroNia.General.Classes.Counter { CounterID = id, CounterName = name, VrPrefix = "T1" }.Edit());

            // Opens a shift for the counter with 50 as opening cash.
            var shift = new JalroNia.General.Classes.CounterShift { CounterID = id, isOpenCounter = true, OpeningCash = 50 };
            // Save returns the new shift's ID when it opens one.
            long shiftID = shift.Save();
            Assert.True(shiftID > 0);
            // Saving the same open request again returns 0: a counter has one open shift at a
            // time.
            Assert.Equal(0, shift.Save());
            // Only the open shift comes back, so row 0 is the one just opened.
            DataTable open = shift.LoadCounterShift(id);
            Assert.Equal(shiftID, Convert.ToInt64(open.Rows[0]["CounterShiftID"]));
            // The column is read as the procedure spells it, "OpenigCash".
            Assert.Equal(50m, Convert.ToDecimal(open.Rows[0]["OpenigCash"]));
            // The counter now has a shift, so deleting it returns 0 and leaves it in place.
            Assert.Equal(0, new ZenbeVia.Counter().Delete(id));
            // Closing names the shift and counter with isOpenCounter false and 70 as closing cash.
            var close = new JalroNia.General.Classes.CounterShift { CounterShiftID = shiftID, CounterID = id, isOpenCounter = false, ClosingCash = 70 };
            // A close returns the ID of the shift it closed rather than a new one.
            Assert.Equal(shiftID, close.Save());
            // With the shift closed there is no open shift left for the counter.
            Assert.Empty(shift.LoadCounterShift(id).Rows);
        }

        // System > Counter Settings: the workstations that logged in are listed; one is given a counter, which the login
        // then finds for it; without a counter the save is refused.
        [Fact]
        public void CounterSettingsGiveAWorkstationItsCounter()
        {
            // was keeps the session's system code so it can be put back at the end.
            string code = "PC" + Fresh(), name = "Desk " + Fresh(), was = ZenbeVia.General.SYSTEMCODE;
            // A unique system code stands for a new workstation.
            ZenbeVia.General.SYSTEMCODE = code;
            // Records a login under that code so the settings window's workstation grid lists it.
            ZenbeVia.General.SaveSystemLoggedDetails();
            // A new counter to assign; Save returns a positive ID.
            Assert.True(new JalroNia.General.Classes.Counter { CounterName = name }.Save() > 0);
            long id = Convert.ToInt64(Rows("sp_ProductCounter_Load", "BranchID", 10001L).Select("CounterName = '" + name + "'")[0]["CounterID"]);
            bool listed = false;
            // The strings Ui.Run returns are searched below for a message box shown during the
            // run.
            var seen = Ui.Run(() =>
            {
                var settings = new JalroNia.General.frmCounterSetting();
                settings.Show();
                // Checks the workstation is listed before anything is saved.
                listed = Field<DataGridView>(settings, "dgvNodeDetails").Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells["SystemCode"].Value) == code);
                // The label names the workstation the save applies to.
                Field<Control>(settings, "lblSystemCode").Text = code;
                // Index -1 leaves no counter picked, so this first save is refused with a message
                // box.
                Field<ComboBox>(settings, "cbCounter").SelectedIndex = -1;
                Click(settings, "btnSave_Click");
                // The label is set again before the second save, this time with the counter picked
                // by its ID.
                Field<Control>(settings, "lblSystemCode").Text = code;
                Field<ComboBox>(settings, "cbCounter").SelectedValue = id;
                Click(settings, "btnSave_Click");
                settings.Close();
            });
            Assert.True(listed);
            // Some entry of seen contains "MessageBox"; only the first save left the counter
            // empty.
            Assert.Contains(seen, w => w.Contains("MessageBox"));
            // GetSystemCounterID reads SYSTEMCODE, which is still the test code here, so it
            // returns the counter just given to it.
            Assert.Equal(id, Convert.ToInt64(ZenbeVia.General.GetSystemCounterID().Tables[0].Rows[0]["COUNTERID"]));
            // The system code is put back only after that lookup, since the lookup depends on it.
            ZenbeVia.General.SYSTEMCODE = was;
        }

        // Windows > Counter Login: the counter picked becomes the session's, with its name, prefix and open shift.
        [Fact]
        public void CounterLoginTakesTheCounterAndItsShift()
        {
            // "Till " takes five characters, so Substring(5, 3) is the first three hex digits of
            // the suffix.
            string name = "Till " + Fresh();
            // The prefix is P plus those digits: for "Till 3f9a0c1b" it is "P3f9".
            Assert.True(new JalroNia.General.Classes.Counter { CounterName = name, VrPrefix = "P" + name.Substring(5, 3) }.Save() > 0);
            long id = Convert.ToInt64(Rows("sp_ProductCounter_Load", "BranchID", 10001L).Select("CounterName = '" + name + "'")[0]["CounterID"]);
            // Opens a shift for the counter without opening cash; its ID is what the login should
            // take.
            long shift = new JalroNia.General.Classes.CounterShift { CounterID = id, isOpenCounter = true }.Save();
            // The session's counter is saved so finally can put it back.
            long was = ZenbeVia.General.COUNTERID;
            try
            {
                Ui.Run(() =>
                {
                    var login = new JalroNia.General.frmCounterChange();
                    login.Show();
                    // The combo is bound by counter ID, so SelectedValue picks the new counter.
                    Field<ComboBox>(login, "cbCounter").SelectedValue = id;
                    // The Set handler copies the picked counter, its name, prefix and open shift
                    // into the session statics checked below.
                    Click(login, "btnSet_Click");
                    login.Close();
                });
                Assert.Equal(id, ZenbeVia.General.COUNTERID);
                Assert.Equal(name, ZenbeVia.General.COUNTERNAME);
                Assert.Equal("P" + name.Substring(5, 3), ZenbeVia.General.COUNTER_VR_PREFIX);
                Assert.Equal(shift, ZenbeVia.General.COUNTERSHIFTID);
            }
            finally { ZenbeVia.General.COUNTERID = was; ZenbeVia.General.COUNTERSHIFTID = 0; }
        }

        // System > Financial Year lists the years; a year saved is listed, one overlapping it or ending before it starts is
        // refused, and an unused year is deleted.
        [Fact]
        public void FinancialYearsSavedListedAndChecked()
        {
            // Random.Next(800) gives 0 to 799, so the year is 2100 to 2899, away from the years
            // already in the data.
            int year = 2100 + new Random().Next(800);
            var fy = new CydaVo.Masters.FinancialYear { DateFrom = new DateTime(year, 1, 1), DateTo = new DateTime(year, 12, 31), FStatus = "Active", Remarks = "t" };
            // Save returns the new year's ID, positive on success.
            long id = fy.Save();
            Assert.True(id > 0);
            string[] listed = null;
            Ui.Run(() =>
            {
                // "FormID1280" is the form code of the financial year list; the two zeros are this
                // overload's extra arguments.
                var list = new JalroNia.Accounts.Masters.frmMasterViewAdvanced("FormID1280", "Financial Year", 0, 0);
                list.Show();
                // gdMaster is read as an object and its DataSource property by reflection, then
                // cast to the DataTable it holds.
                listed = ((DataTable)Field<object>(list, "gdMaster").GetType().GetProperty("DataSource").GetValue(Field<object>(list, "gdMaster")))
                    .Rows.Cast<DataRow>().Select(r => Convert.ToDateTime(r["Date From"]).Year.ToString()).ToArray();
                list.Close();
            });
            Assert.Contains(year.ToString(), listed);
            // The current year is expected among the listed years.
            Assert.Contains(DateTime.Today.Year.ToString(), listed);

            // June of the year to May of the next overlaps the saved year and is refused with 0.
            Assert.Equal(0, new CydaVo.Masters.FinancialYear { DateFrom = new DateTime(year, 6, 1), DateTo = new DateTime(year + 1, 5, 31), FStatus = "Active" }.Save());
            // A year that ends (May 31) before it starts (June 1) is refused with 0 as well.
            Assert.Equal(0, new CydaVo.Masters.FinancialYear { DateFrom = new DateTime(year + 1, 6, 1), DateTo = new DateTime(year + 1, 5, 31), FStatus = "Active" }.Save());
            // The saved year has no use yet, so its delete returns 1.
            Assert.Equal(1, new CydaVo.Masters.FinancialYear { FinancialYearID = id }.Delete());
        }

        // System > Vouchers: series saved through the voucher window are listed; a taken form type is refused.
        [Fact]
        public void VoucherSeriesSavedAndListed()
        {
            // A unique form type, F plus six hex digits.
            string form = "F" + Fresh(6);
            string[] listed = null;
            Ui.Run(() =>
            {
                var add = new JalroNia.Accounts.Masters.frmVoucher();
                add.Show();
                // The form type is typed into the combo's text, since it is new and not among its
                // items.
                Field<Control>(add, "cbFormType").Text = form;
                // The voucher type combo is bound by code; "SI" picks that type.
                Field<ComboBox>(add, "cbVoucherType").SelectedValue = "SI";
                Field<Control>(add, "txtPrefix").Text = "S/";
                // With prefix "S/" and last number "100" the series lists as "S/100".
                Field<Control>(add, "txtLastNumber").Text = "100";
                Click(add, "btnSave_Click");
                var list = new JalroNia.Accounts.Masters.frmMasterViewAdvanced("GLOBAL_VOUCHERS", "Vouchers", 0, 0);
                list.Show();
                // The advanced list's grid is read through its DataSource, as for the financial
                // years.
                listed = ((DataTable)Field<object>(list, "gdMaster").GetType().GetProperty("DataSource").GetValue(Field<object>(list, "gdMaster")))
                    .Rows.Cast<DataRow>().Select(r => r["Form Type"] + ":" + r["Main Settings Type"] + ":" + r["Last Voucher Prefix"] + r["Last Voucher Number"]).ToArray();
                list.Close();
            });
            Assert.Contains(form + ":SI:S/100", listed);
            string prefix = null; long last = 0;   // the series' last prefix and number, as the party window's opening balance asks
            // Fills prefix and last through ref parameters from the saved series.
            new CydaVo.Masters.Vouchers().getLastVoucherNumber(form, "SI", "", false, ref prefix, ref last);
            // Prefix "S/" and number 100 join to "S/100".
            Assert.Equal("S/100", prefix + last);
            // The same form type is refused with 0.
            Assert.Equal(0, new CydaVo.Masters.Vouchers { FormType = form, VoucherType = "SI" }.Save());
            // Another form type with type SR saves and returns a positive ID.
            Assert.True(new CydaVo.Masters.Vouchers { FormType = form + "2", VoucherType = "SR" }.Save() > 0);
        }

        // The main window's reminders panel: an employee saved with a passport expiring within 90 days is counted on the
        // panel's Passport row (one more than the reminders counted before the save: other tests' employees count there too).
        [Fact]
        public void RemindersPanelCountsPassportsDue()
        {
            // Reminders returns "count before|panel visible|kind:count|…"; Split puts the earlier
            // Passport count at index 0 and the visibility at index 1.
            string[] shown = InDomain.Run<SystemRunner, string>("JalroNia", r => r.Reminders("E" + Fresh(6))).Split('|');
            Assert.Equal("True", shown[1]);
            // One more than before: with 3 passport reminders before the save, "Passport:4" must
            // be among the rows.
            Assert.Contains("Passport:" + (int.Parse(shown[0]) + 1), shown);
        }

        // The counter shift report's Options dialog, as the report opens it: the shifts opened on its date are listed and
        // the report's shift is picked.
        [Fact]
        public void CounterShiftDialogPicksTheReportsShift()
        {
            // A unique counter name with no space after "Till"; the dialog's shift text starts
            // with it.
            string till = "Till" + Fresh();
            // The counter is saved with cash ledger 1.
            Assert.True(new JalroNia.General.Classes.Counter { CounterName = till, CashLedgerID = 1 }.Save() > 0);
            long counter = Convert.ToInt64(Rows("sp_ProductCounter_Load", "BranchID", 10001L).Select("CounterName = '" + till + "'")[0]["CounterID"]);
            // Opens a shift today with 50 opening cash; its ID is the shift the dialog should
            // pick.
            long shift = new JalroNia.General.Classes.CounterShift { CounterID = counter, isOpenCounter = true, OpeningCash = 50 }.Save();
            string shown = null;
            Ui.Run(() =>
            {
                var dlg = new JalroNia.Accounts.GridviewReports.frmInvCounterShiftDlg();
                // Moving the date to yesterday and then to today makes the second assignment a
                // change of value, so ValueChanged fires for today's date.
                dlg.dtpFrom.Value = DateTime.Today.AddDays(-1);
                dlg.dtpFrom.Value = DateTime.Today;
                // The report's counter and shift are set before Show, so the dialog can pick the
                // shift when it opens.
                dlg.CounterID = counter;
                dlg.ShiftID = shift;
                dlg.Show();
                var picked = Field<ComboBox>(dlg, "cbShift");
                // Takes the picked ID and its display text together as "ID:text".
                shown = picked.SelectedValue + ":" + picked.Text;
                dlg.Close();
            });
            // Closes the shift before the assertion, so it is not left open whatever the result.
            new JalroNia.General.Classes.CounterShift { CounterShiftID = shift, CounterID = counter, ClosingCash = 50 }.Save();
            // The dialog's text for the shift starts with the counter name followed by a space.
            Assert.StartsWith(shift + ":" + till + " ", shown);
        }

        // Company / Branches: a branch saved with its administrator is listed and its administrator logs in to it; a taken
        // code is refused; the company profile saved is found again.
        [Fact]
        public void BranchesAndCompanyProfile()
        {
            // A unique branch code and administrator name.
            string code = "B" + Fresh(6), admin = "adm" + Fresh();
            // Company 1 with the administrator's login and a financial year for the current
            // calendar year.
            var branch = new JalroNia.General.Classes.Branch
            {
                CompanyID = 1, BranchCode = code, BranchName = "Branch " + code, City = "Town", UserName = admin, Password = "pw",
                FinancialYearFrom = new DateTime(DateTime.Today.Year, 1, 1), FinancialYearTo = new DateTime(DateTime.Today.Year, 12, 31)
            };
            // Save returns the new branch's ID.
            long id = branch.Save();
            // The new ID has to be greater than 10001, the branch the tests log in to.
            Assert.True(id > 10001);
            // Saving the same object again repeats the code and returns 0.
            Assert.Equal(0, branch.Save());
            string[] listed = null;
            Ui.Run(() =>
            {
                // "Branch" lists the branches by BranchCode.
                var list = new JalroNia.General.frmMasterView("Branch", "Branch");
                list.Show();
                listed = Field<DataGridView>(list, "dgvMaster").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["BranchCode"].Value)).ToArray();
                list.Close();
            });
            Assert.Contains(code, listed);
            // The new administrator logs in to the new branch by its ID as text, which moves the
            // session to that branch.
            Assert.True(new ValraTo.Masters.Users { UserName = admin, Passwd = "pw" }.loginUser(id.ToString()));

            // Loads the profile of the branch now logged in to before changing it.
            ZenbeVia.CompanyProfile.LoadCompanyProfile();
            ZenbeVia.CompanyProfile.TaxRegNo = "TRN" + code;
            // Upsert returns a positive number when it stores the profile.
            Assert.True(ZenbeVia.CompanyProfile.Upsert() > 0);
            // Blanking the value in memory means the next assertion can only pass if the reload
            // reads it back from the database.
            ZenbeVia.CompanyProfile.TaxRegNo = "";
            ZenbeVia.CompanyProfile.LoadCompanyProfile();
            Assert.Equal("TRN" + code, ZenbeVia.CompanyProfile.TaxRegNo);
            // The session is on the new branch, so the profile's registered name is that branch's
            // name.
            Assert.Equal("Branch " + code, ZenbeVia.CompanyProfile.RegisteredName);
        }

        // Company / Branches > Branch opened on a branch of a company listed after the first shows the branch's own code,
        // not the next free one.
        [Fact]
        public void BranchWindowShowsTheCodeOfABranchOfAnotherCompany()
        {
            // Random.Next(1000000) gives a company ID from 1000 to 1000999.
            long company = 1000 + new Random().Next(1000000);
            // Adds a company with a unique name directly in the table, so it is listed after
            // company 1.
            ZenbeVia.DB.ExecuteQuery("INSERT INTO tblCompany (CompanyID, CompanyName) VALUES (" + company + ", 'Z" + Fresh() + "'); SELECT 1");
            string code = "C" + Fresh(6);
            // A branch of that company, saved through the business class.
            long id = new JalroNia.General.Classes.Branch
            {
                CompanyID = company, BranchCode = code, BranchName = "Branch " + code, City = "Town", UserName = "adm" + Fresh(), Password = "pw",
                FinancialYearFrom = new DateTime(DateTime.Today.Year, 1, 1), FinancialYearTo = new DateTime(DateTime.Today.Year, 12, 31)
            }.Save();
            Assert.True(id > 10001);
            string shown = null;
            Ui.Run(() =>
            {
                // Opens the branch window on the saved branch's ID.
                var branch = new JalroNia.General.frmBranch(id);
                branch.Show();
                // Reads the code box and the company combo's value as "code|company".
                shown = Field<Control>(branch, "txtCode").Text + "|" + Field<ComboBox>(branch, "cbCompany").SelectedValue;
                branch.Close();
            });
            // The window must show the branch's own code and its own company.
            Assert.Equal(code + "|" + company, shown);
        }

        // System > Application Settings opens with its lists filled (its settings load and save through hidden names).
        [Fact]
        public void ApplicationSettingsOpenWithTheirLists()
        {
            int ledgers = 0;
            Ui.Run(() =>
            {
                var settings = new JalroNia.General.frmAppSettings();
                settings.Show();
                // The default cash account combo is one of the window's lists; any item shows it
                // was filled.
                ledgers = Field<ComboBox>(settings, "cbDefaultCashAccount").Items.Count;
                settings.Close();
            });
            Assert.True(ledgers > 0);
        }

        // System > Bill Management: a form type picked to search by leaves the one picked to re-arrange as it was; the
        // Rate Adjustment's total tax box emptied to type a new total leaves the cut at 0.
        [Fact]
        public void BillManagementSearchPickKeepsTheSeriesToRearrangeAndAnEmptiedTotalGivesNoCut()
        {
            // Two unique SALES series, so each combo can find each by its exact text.
            string first = "B" + Fresh(6), second = "B" + Fresh(6);
            foreach (string form in new[] { first, second })
                Assert.True(new CydaVo.Masters.Vouchers { FormType = form, VoucherType = "SALES" }.Save() > 0);
            string rearranged = null, cut = null;
            YesRun(() =>
            {
                var bills = new JalroNia.General.frmBillManagement();
                bills.Show();
                var process = Field<ComboBox>(bills, "cbFormType");
                var search = Field<ComboBox>(bills, "cbFromTypeSearch");
                // The series to re-arrange is picked first.
                process.SelectedIndex = process.FindStringExact(first);
                // Then another series is picked to search by; the first combo's text is read right
                // after.
                search.SelectedIndex = search.FindStringExact(second);
                // rearranged holds the first combo's text once the search pick has run.
                rearranged = process.Text;
                // Empties the total tax box as a user clearing it before typing a new total.
                Field<Control>(bills, "txtTotalTaxAmt").Text = "";
                // KeyUp is called by reflection with Backspace, the key that leaves the box empty.
                bills.GetType().GetMethod("txtRateAdjAmount_KeyUp", Any).Invoke(bills, new object[] { null, new KeyEventArgs(Keys.Back) });
                // The cut percentage recomputed from the empty total is expected to be "0".
                cut = Field<Control>(bills, "txtTaxCutPerc").Text;
                bills.Close();
            });
            Assert.Equal(first, rearranged);
            Assert.Equal("0", cut);
        }

        // System > Bill Management, Re-Arrangement: the series' bills in the dates are listed, refused with a wrong
        // password, then numbered again from the start number with their postings.
        [Fact]
        public void BillManagementRenumbersASeries()
        {
            // A unique SALES series, so the re-arrangement sees only this test's bills.
            string form = "B" + Fresh(6);
            Assert.True(new CydaVo.Masters.Vouchers { FormType = form, VoucherType = "SALES" }.Save() > 0);
            // Inserts a SALES bill in the series with number n, total 100 and VAT 5, dated today
            // in the session's financial year, and returns its ID from LAST_INSERT_ID().
            Func<long, long> bill = n => Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("INSERT INTO tblInvTransactionMaster (BranchID, VoucherType, Form, " +
                "VoucherPrefix, VoucherNumber, FinancialYearID, TransactionDate, GrandTotal, VatAmount) VALUES (10001, 'SALES', '" + form + "', '', " + n +
                ", " + ZenbeVia.General.FINANCIALYEARID + ", CURDATE(), 100, 5); SELECT LAST_INSERT_ID()").Tables[0].Rows[0][0]);
            // Numbers 5 and 9 leave a gap, so renumbering from 1 must give 1 and 2.
            long first = bill(5), second = bill(9);
            string[] listed = null;
            var said = YesRun(() =>
            {
                var bills = new JalroNia.General.frmBillManagement();
                bills.Show();
                // The search series is typed, and the series to re-arrange is picked by exact
                // text.
                Field<ComboBox>(bills, "cbFromTypeSearch").Text = form;
                Field<ComboBox>(bills, "cbFormType").SelectedIndex = Field<ComboBox>(bills, "cbFormType").FindStringExact(form);
                // Lists the series' bills in the dates into the re-arrange grid.
                Click(bills, "btnShowRearrange_Click");
                // Each row is read as "number:tax", so the two bills give "5:5" and "9:5".
                listed = Field<DataGridView>(bills, "dgvRearrange").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["VoucherNo"].Value + ":" + r.Cells["TaxAmount"].Value).ToArray();
                // Renumbering starts at 1.
                Field<Control>(bills, "txtStartBillNo").Text = "1";
                Field<Control>(bills, "txtReArrangePasswrd").Text = "wrong";
                // A wrong password is refused with "Invalid Password" and leaves the numbers
                // unchanged.
                Click(bills, "btnRearrange_Click");
                Field<Control>(bills, "txtReArrangePasswrd").Text = "sysadmin";
                // "sysadmin" matches the constructor's login password, and the bills are
                // renumbered.
                Click(bills, "btnRearrange_Click");
                bills.Close();
            });
            Assert.Equal(new[] { "5:5", "9:5" }, listed);
            // said holds the message texts YesRun collected, in the order they were shown.
            Assert.Contains("Invalid Password", said);
            Assert.Contains("Bills Re-Arranged", said);
            // Reads a bill's number straight from the table by its ID.
            Func<long, long> number = id => Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT VoucherNumber FROM tblInvTransactionMaster WHERE InvTransactionMasterID = " + id).Tables[0].Rows[0][0]);
            Assert.Equal(1, number(first));
            // The bills keep their order: 5 becomes 1 and 9 becomes 2.
            Assert.Equal(2, number(second));
        }

        // System > Barcode Printing: a batch is found by its barcode in the comma-separated list, and a purchase voucher's
        // lines by the voucher's form and number, each a row of the label grid.
        [Fact]
        public void BarcodePrintingLoadsItemsByBarcodeAndByVoucher()
        {
            // The barcode is "89" and eight random digits (10000000 to 99999998), ten digits in
            // all.
            string code = "BC" + Fresh(), barcode = "89" + new Random().Next(10000000, 99999999), form = "P" + Fresh(6);
            Assert.True(new CydaVo.Masters.Vouchers { FormType = form, VoucherType = "PURCHASE" }.Save() > 0);
            // Inserts a product, its batch at sales rate 12.5, a purchase voucher number 7 of the
            // series and one line of quantity 3, chaining the IDs through @p, @b and
            // LAST_INSERT_ID().
            ZenbeVia.DB.ExecuteQuery("INSERT INTO tblProducts (ProductCode, ProductName, UnitID) VALUES ('" + code + "', 'Label " + code + "', 1); " +
                "SET @p = LAST_INSERT_ID(); INSERT INTO tblProductBatches (ProductID, BranchID, Barcode, SalesRate, MRP) VALUES (@p, 10001, '" + barcode + "', 12.5, 13); " +
                "SET @b = LAST_INSERT_ID(); INSERT INTO tblInvTransactionMaster (BranchID, VoucherType, Form, VoucherPrefix, VoucherNumber, FinancialYearID, " +
                "TransactionDate) VALUES (10001, 'PURCHASE', '" + form + "', '', 7, " + ZenbeVia.General.FINANCIALYEARID + ", CURDATE()); " +
                "INSERT INTO tblInvTransactionDetails (InvTransactionMasterID, BranchID, ProductID, ProductBatchID, Quantity) VALUES (LAST_INSERT_ID(), 10001, @p, @b, 3); SELECT 1");
            string byBarcode = null, byVoucher = null;
            YesRun(() =>
            {
                var print = new JalroNia.General.frmBarcodePrint();
                print.Show();
                var grid = Field<DataGridView>(print, "dgvInventory");
                // Joins the first grid row's code, barcode, product and sales price with "|";
                // empty cells join as empty text.
                Func<string> row = () => string.Join("|", new[] { "PCode", "BarCode", "Product", "SalesPrice" }.Select(c => grid.Rows[0].Cells[c].Value));
                // A single barcode is a one-item comma-separated list.
                Field<Control>(print, "txtBarcodeCommaSep").Text = barcode;
                Click(print, "btnProductShow_Click");
                byBarcode = row();
                // The purchase series is picked by exact text and voucher 7 is typed as its
                // number.
                Field<ComboBox>(print, "cbFormType").SelectedIndex = Field<ComboBox>(print, "cbFormType").FindStringExact(form);
                Field<Control>(print, "txtFormVno").Text = "7";
                Click(print, "btnInvShow_Click");
                // row() reads row 0 again, which now holds the voucher's line.
                byVoucher = row();
                print.Close();
            });
            // Loaded by barcode, the product and price cells stay empty, hence the two trailing
            // separators.
            Assert.Equal(code + "|" + barcode + "||", byBarcode);
            // Loaded by voucher the row has the name and the rate as "12.5000".
            Assert.Equal(code + "|" + barcode + "|Label " + code + "|12.5000", byVoucher);
        }

        // Company / Branches > Branch Info: the logged-in branch's details are shown, edited and shown again; an empty
        // name is refused.
        [Fact]
        public void BranchInfoEditsTheBranchLoggedInTo()
        {
            // A unique code for a new branch of company 1 whose details the window shows.
            string code = "I" + Fresh(6);
            long id = new JalroNia.General.Classes.Branch
            {
                CompanyID = 1, BranchCode = code, BranchName = "Branch " + code, City = "Town", UserName = "adm" + Fresh(), Password = "pw",
                FinancialYearFrom = new DateTime(DateTime.Today.Year, 1, 1), FinancialYearTo = new DateTime(DateTime.Today.Year, 12, 31)
            }.Save();
            Assert.True(id > 10001);
            string[] said = null;
            // BranchInfo logs in, points the session at this branch and returns the details before
            // and after the edit; said gets the message texts.
            string shown = InDomain.Run<SystemRunner, string>("JalroNia", r => r.BranchInfo(id, code, out said));
            // "Error" comes from the save with a blank name.
            Assert.Contains("Error", said);
            // The first two parts are code and city before the edit; the last three are name,
            // manager and city after reopening, with the name unchanged.
            Assert.Equal(code + "|Town|Branch " + code + "|Manager " + code + "|City " + code, shown);
        }

        // Left toolbar > Counter Shift: the window opens a shift of this PC's counter with its opening cash, then closes it
        // with the cash counted, and the closing report adds the shift's sales to the opening cash against that count.
        [Fact]
        public void CounterShiftWindowOpensAndClosesAShiftWithItsReport()
        {
            // A new counter that serves as this PC's counter for the test.
            string name = "Till " + Fresh();
            Assert.True(new JalroNia.General.Classes.Counter { CounterName = name }.Save() > 0);
            long id = Convert.ToInt64(Rows("sp_ProductCounter_Load", "BranchID", 10001L).Select("CounterName = '" + name + "'")[0]["CounterID"]);
            // was keeps the session's counter; shift receives the ID the window opens.
            long was = ZenbeVia.General.COUNTERID, shift = 0;
            DateTime date = ZenbeVia.General.SoftwareDate;   // a shift opened before five dates the working day back a day
            string[] report = null;
            // The window works on the session's counter, so it is set before any window opens.
            ZenbeVia.General.COUNTERID = id;
            try
            {
                // YesRun answers every confirmation the open and close ask.
                YesRun(() =>
                {
                    var open = new JalroNia.General.frmCounterShift();
                    open.Show();
                    Field<Control>(open, "txtOpeningCash").Text = "100";
                    // Opening the counter stores the new shift's ID in the session's
                    // COUNTERSHIFTID.
                    Click(open, "btnOpen_Click");
                    shift = ZenbeVia.General.COUNTERSHIFTID;
                    // A sale of 40 booked to the shift, so the closing report has sales to add.
                    ZenbeVia.DB.ExecuteQuery("INSERT INTO tblInvTransactionMaster (BranchID, VoucherType, Form, VoucherPrefix, VoucherNumber, FinancialYearID, " +
                        "TransactionDate, GrandTotal, CounterShiftID) VALUES (10001, 'SALES', 'C" + Fresh(6) + "', '', 1, " + ZenbeVia.General.FINANCIALYEARID + ", CURDATE(), 40, " + shift + "); SELECT 1");
                    // A second window instance closes the shift the first one opened.
                    var close = new JalroNia.General.frmCounterShift();
                    close.Show();
                    Field<Control>(close, "txtClosingCash").Text = "150";
                    Click(close, "btnCloseCounter_Click");
                    // The closing report opens as its own window; Last takes the most recently
                    // opened one of that type.
                    var shown = Application.OpenForms.OfType<JalroNia.General.frmCounterShiftClosingReport>().Last();
                    // Reads each report line from the first column.
                    report = Field<DataGridView>(shown, "dgvReport").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)).ToArray();
                    shown.Close();
                });
            }
            finally { ZenbeVia.General.COUNTERID = was; ZenbeVia.General.COUNTERSHIFTID = 0; ZenbeVia.General.SoftwareDate = date; }
            Assert.True(shift > 0);
            Assert.Contains("Counter Name." + name, report);
            // The opening cash of 100 is reported as the drawings.
            Assert.Contains("Total Drawings. 100", report);
            // The counted closing cash of 150 is the collection.
            Assert.Contains("Total Collection.150", report);
            // Total cash is the opening 100 plus the 40 of sales, 140.
            Assert.Contains("Total Cash.     140", report);
            // The overage is 150 counted less 140 expected, 10.
            Assert.Contains("E. Overage10", report);
            // After closing, the counter has no open shift left.
            Assert.Empty(new JalroNia.General.Classes.CounterShift().LoadCounterShift(id).Rows);
        }

        // System > Advance Options: a voucher left in edit mode is listed; a double click releases it and it leaves the list.
        [Fact]
        public void AdvanceOptionsReleaseAVoucherLeftInEditMode()
        {
            // Inserts a SALES bill dated today and takes its ID from LAST_INSERT_ID().
            long id = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("INSERT INTO tblInvTransactionMaster (BranchID, VoucherType, Form, VoucherPrefix, VoucherNumber, " +
                "FinancialYearID, TransactionDate) VALUES (10001, 'SALES', 'E" + Fresh(6) + "', '', 1, " + ZenbeVia.General.FINANCIALYEARID + ", CURDATE()); SELECT LAST_INSERT_ID()").Tables[0].Rows[0][0]);
            // Marks that bill as left in edit mode with a remark.
            new IxdeNex.Transaction.InventoryTransactionMaster { TType = "SALES", InvTransactionMasterID = id, EditRemarks = "sysadmin editing" }.UpdateTransactionEditMode();
            bool before = false, after = true;
            YesRun(() =>
            {
                var options = new JalroNia.General.frmAdvanceOptions();
                options.Show();
                var grid = Field<DataGridView>(options, "dgvUndoEditMode");
                // Finds the bill's row by the text of its ID cell; null when it is not listed.
                Func<DataGridViewRow> row = () => grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["ID"].Value) == id.ToString());
                before = row() != null;
                // The double click is only sent when the row was listed, so a missing row fails on
                // before and not inside the handler.
                if (before)
                    options.GetType().GetMethod("dgvUndoEditMode_CellContentDoubleClick", Any).Invoke(options, new object[] { null, new DataGridViewCellEventArgs(0, row().Index) });
                // row() runs again after the handler, so after is false only if the bill has left
                // the grid.
                after = row() != null;
                options.Close();
            });
            Assert.True(before);
            Assert.False(after);
        }

        // Windows > General Settings: this PC's barcode and voucher printer files and ports, saved, are shown again when
        // the window opens next.
        [Fact]
        public void LocalSettingsSavedAndShownAgain()
        {
            // Next(2, 9) gives 2 to 8, so the port is LPT2 to LPT8; dir is the executable's
            // folder.
            string file = "lbl" + Fresh(), port = "LPT" + new Random().Next(2, 9), dir = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            string shown = null;
            try
            {
                var said = YesRun(() =>
                {
                    var local = new JalroNia.General.frmLocalSettings();
                    local.Show();
                    Field<Control>(local, "txtBarcodeFileName").Text = file;
                    Field<Control>(local, "txtBarcodePrinter").Text = port;
                    // Saves the barcode printer file and port.
                    Click(local, "btnSaveBarcodePrint_Click");
                    Field<Control>(local, "txtVoucherFileName").Text = file + "v";
                    Field<Control>(local, "txtVoucherPrinter").Text = port;
                    // Saves the voucher printer file and port with the same port and a different
                    // file.
                    Click(local, "btnSaveVoucher_Click");
                    local.Close();
                    // The window is only constructed, not shown; the assertion expects the saved
                    // values already in its controls.
                    var again = new JalroNia.General.frmLocalSettings();
                    shown = string.Join("|", new[] { "txtBarcodeFileName", "txtBarcodePrinter", "txtVoucherFileName", "txtVoucherPrinter" }.Select(c => Field<Control>(again, c).Text));
                    // Disposed rather than closed, since it was never shown.
                    again.Dispose();
                });
                // The barcode save's message says the details are kept on this PC only.
                Assert.Contains("Barcode Printer Details Saved to Local System Only.", said);
            }
            finally
            {
                // Removes the two PRN files from the executable's folder after the test;
                // File.Delete does not throw when a file is absent.
                System.IO.File.Delete(dir + @"\BarCode.PRN");
                System.IO.File.Delete(dir + @"\Voucher.PRN");
            }
            // Checked after cleanup: barcode file and port, then voucher file and port.
            Assert.Equal(file + "|" + port + "|" + file + "v|" + port, shown);
        }

        // Runs window code on an STA thread answering each message box with its first button (Yes, OK); their texts.
        internal static System.Collections.Generic.List<string> YesRun(Action action)
        {
            // Filled on the worker thread and returned after Join, once that thread has finished.
            var said = new System.Collections.Generic.List<string>();
            Exception error = null;
            // Windows Forms needs an STA thread; the action runs entirely on this new thread.
            var thread = new System.Threading.Thread(() =>
            {
                // The timer belongs to this thread, and a modal dialog runs this thread's message
                // loop, so ticks still arrive while a message box waits.
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    // ToList takes a copy first, since answering a dialog closes it and changes
                    // OpenForms during the loop.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        // Records the form's msgbox_text field when it has one, otherwise its type
                        // name.
                        said.Add(Convert.ToString(f.GetType().GetField("msgbox_text", Any)?.GetValue(f) ?? f.GetType().Name));
                        // Setting DialogResult on a modal form closes it with that result.
                        f.DialogResult = DialogResult.Yes;
                    }
                };
                timer.Start();
                // The exception is kept and rethrown on the test thread, where xUnit reports it.
                try { action(); } catch (Exception ex) { error = ex; }
                timer.Dispose();
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            // Waits up to two minutes; a window that never returns fails here instead of hanging
            // the run.
            Assert.True(thread.Join(120000));
            // The original exception travels as the inner exception.
            if (error != null) throw new Exception("failed", error);
            return said;
        }
    }

    /// <summary>The main window in its own domain, as a user of the first data opens it.</summary>
    public sealed class SystemRunner : InDomain
    {
        /// <summary>
        /// The same flags as SystemTests.Any, for the reflection this class does itself.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        // Company / Branches > Branch Info logged in to the branch (in this domain, whose statics no other test shares): what
        // it shows, edited and shown again; the messages.
        public string BranchInfo(long branch, string code, out string[] said)
        {
            // The runner's domain has its own statics, so it logs in and loads settings itself
            // before changing the branch.
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            // Points the session at the new branch after getGeneralValues, which would otherwise
            // leave it on branch 10001.
            ZenbeVia.General.BRANCHID = branch;
            string shown = null;
            said = SystemTests.YesRun(() =>
            {
                var info = new JalroNia.General.frmBranchInfo();
                info.Show();
                // Code and city as the window shows them before any edit.
                shown = SystemTests.Field<Control>(info, "txtCode").Text + "|" + SystemTests.Field<Control>(info, "txtCity").Text;
                SystemTests.Field<Control>(info, "txtManager").Text = "Manager " + code;
                SystemTests.Field<Control>(info, "txtCity").Text = "City " + code;
                // Saves the new manager and city.
                SystemTests.Click(info, "btnSave_Click");
                // A name of one space counts as empty, and this save is refused with "Error".
                SystemTests.Field<Control>(info, "txtName").Text = " ";
                SystemTests.Click(info, "btnSave_Click");
                info.Close();
                // Reopened without Show; the controls already hold the stored details.
                var again = new JalroNia.General.frmBranchInfo();
                shown += "|" + string.Join("|", new[] { "txtName", "txtManager", "txtCity" }.Select(c => SystemTests.Field<Control>(again, c).Text));
                again.Dispose();
            }).ToArray();
            return shown;
        }

        // An employee saved through the employee window with a passport expiring in ten days; then the main window's
        // reminders (as its load shows them when the setting is on): the Passport count of the reminders before the save,
        // the panel's visibility and the rows its grid lists (kind:count).
        public string Reminders(string name)
        {
            // Logs in as admin in this domain before reading reminders.
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            DataSet before = new JalroNia.General.Classes.PopupReminders().GetExpiredEmpDocumentLists();
            // Takes the second column of the Passport row as the earlier count, or "0" when there
            // is no table or no such row; Single throws if two Passport rows exist.
            string passports = before.Tables.Count == 0 ? "0" : before.Tables[0].Select("Documents = 'Passport'").Select(r => Convert.ToString(r[1])).DefaultIfEmpty("0").Single();
            // The employee is saved on Ui.Run's thread before the main window is built.
            Ui.Run(() =>
            {
                var form = new JalroNia.HR.Masters.frmEmployee();
                form.Show();
                SystemTests.Field<Control>(form, "txtEmpName").Text = name;
                SystemTests.Field<Control>(form, "txtWageAmt").Text = "100";
                SystemTests.Field<Control>(form, "txtPassNo").Text = "P" + name;
                // Ten days ahead, within the 90 days of reminders.
                SystemTests.Field<DateTimePicker>(form, "dtpPassExpairy").Value = DateTime.Today.AddDays(10);
                SystemTests.Field<CheckBox>(form, "chkIsActive").Checked = true;
                SystemTests.Click(form, "btnSave_Click");
                form.Close();
            });
            string result = null;
            // The main window runs on its own STA thread with its own message loop.
            var thread = new System.Threading.Thread(() =>
            {
                var main = new JalroNia.frmMain("admin");
                // Both flags are set before the loop starts; the ?. leaves Exiting alone if the
                // window has no such field.
                ZenbeVia.General.IsForce_Close = true;
                main.GetType().GetField("Exiting", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(main, true);
                var timer = new Timer { Interval = 250 };
                timer.Tick += (s, e) =>
                {
                    // Stopped at once, so the tick's work runs exactly once.
                    timer.Stop();
                    // Calls the reminder routine directly instead of waiting for the load to show
                    // it.
                    main.ShowReminders();
                    var grid = (DataGridView)main.GetType().GetField("dgvReminder", Any).GetValue(main);
                    // Builds "count before|visible|kind:count|…", the layout the test splits.
                    result = passports + "|" + main.pnlRemainder.Visible + "|" + string.Join("|", grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value));
                    main.Close();
                };
                timer.Start();
                // Application.Run returns when the tick closes the window, which ends the thread.
                Application.Run(main);
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            // Fails if the window has not closed within a minute.
            Assert.True(thread.Join(60000));
            return result;
        }

        // The main window, once its start has read the dictionary, opens Inventory > Product Description and switches to
        // Arabic: the header of the window's Description column.
        public string Arabic()
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            string result = null;
            var thread = new System.Threading.Thread(() =>
            {
                var main = new JalroNia.frmMain("admin");
                ZenbeVia.General.IsForce_Close = true;
                main.GetType().GetField("Exiting", Any)?.SetValue(main, true);
                int ticks = 0;
                var timer = new Timer { Interval = 250 };
                timer.Tick += (s, e) =>
                {
                    // Waits for the dictionary to load, but at most 80 ticks of 250 ms, about 20
                    // seconds.
                    if (ZenbeVia.MultiLang.dtLangFromDB == null && ++ticks < 80) return;
                    timer.Stop();
                    // Opens Product Description; it becomes the last MDI child of the main window.
                    SystemTests.Click(main, "MnuproductDescription_Click");
                    Form window = main.MdiChildren.Last();
                    // Arabic is switched on after the window is open, so the switch has to
                    // translate an already open grid.
                    SystemTests.Click(main, "tsArabic_Click");
                    // The header of the Description column after the switch.
                    result = SystemTests.Field<DataGridView>(window, "dgvProductDescriptions").Columns["Description"].HeaderText;
                    main.Close();
                };
                timer.Start();
                Application.Run(main);
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000));
            return result;
        }

        // The user's type, whether the System menu is available, and whether the menus and the left toolbar came up enabled;
        // with a recipient, the first message the user-message panel lists once it sent the text to the recipient.
        public string MainWindow(string user, string to, string text)
        {
            // Each test user's password is its user name.
            Assert.True(new ValraTo.Masters.Users { UserName = user, Passwd = user }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            string result = null;
            var thread = new System.Threading.Thread(() =>
            {
                var main = new JalroNia.frmMain(user);
                ZenbeVia.General.IsForce_Close = true;
                main.GetType().GetField("Exiting", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(main, true);
                // Reads the menu bar, the statusStrip field (the left toolbar) and the System menu
                // item by reflection before the loop starts.
                var menu = (MenuStrip)main.GetType().GetField("menuStrip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                var toolbar = (ToolStrip)main.GetType().GetField("statusStrip", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                var system = (ToolStripItem)main.GetType().GetField("mnuSystem", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
                int ticks = 0;
                var timer = new Timer { Interval = 250 };
                timer.Tick += (s, e) =>
                {
                    // Waits until both are enabled, or 80 ticks of 250 ms; after that the flags
                    // are recorded as they are.
                    if ((!toolbar.Enabled || !menu.Enabled) && ++ticks < 80) return;
                    timer.Stop();
                    // Available, not Visible, tells whether the System menu is offered to this
                    // user.
                    result = ZenbeVia.General.USERTYPECODE + "|" + system.Available + "|" + menu.Enabled + "|" + toolbar.Enabled;
                    if (to != null)
                    {
                        var combo = (ComboBox)main.GetType().GetField("cbMsgUsersTo", Any).GetValue(main);
                        // Picks the recipient by exact display text.
                        combo.SelectedIndex = combo.FindStringExact(to);
                        ((Control)main.GetType().GetField("txtUserMessage", Any).GetValue(main)).Text = text;
                        // Sends the message, then reloads the list so the new message is in the
                        // grid.
                        main.GetType().GetMethod("btnSendMessage_Click", Any).Invoke(main, new object[] { null, EventArgs.Empty });
                        main.GetType().GetMethod("LoadUserMessages", Any).Invoke(main, null);
                        // The test expects the message just sent as row 0.
                        var row = ((DataGridView)main.GetType().GetField("dgvUserMessages", Any).GetValue(main)).Rows[0];
                        result += "|" + row.Cells["UserFrom"].Value + ":" + row.Cells["UserTo"].Value + ":" + row.Cells["Message"].Value;
                    }
                    main.Close();
                };
                timer.Start();
                Application.Run(main);
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000));
            return result;
        }
    }
}
