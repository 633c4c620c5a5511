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
    // The System menu, part 2: backup and restore, the SQL commands window, templates, day close and the session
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

        // The main window's backup (frmMain.DoDBBackups, as its Backup button runs it) into the folders given, compressed or not.
        static void Backup(string folders, bool compress)
        {
            ZenbeVia.Settings.MainSettings.backUpPath = folders;
            ZenbeVia.Settings.MainSettings.CompressBackupFiles = compress;
            bool forced = ZenbeVia.General.IsForce_Close;
            ZenbeVia.General.IsForce_Close = false;
            try
            {
                var main = FormatterServices.GetUninitializedObject(typeof(JalroNia.frmMain));
                GC.SuppressFinalize(main);   // never constructed: nothing to finalize
                typeof(JalroNia.frmMain).GetMethod("DoDBBackups", Any).Invoke(main, new object[] { false });
            }
            finally { ZenbeVia.General.IsForce_Close = forced; }
        }

        // The backup folders setting beginning with a separator: the backup is still written into the folder that follows.
        [Fact]
        public void BackupAfterABlankFolderEntryWritesTheDatabase()
        {
            string dir = Path.Combine(Path.GetTempPath(), "erp-backup-" + Fresh());
            Directory.CreateDirectory(dir);
            Backup(";" + dir, false);
            Assert.EndsWith(".bak", Directory.GetFiles(dir).Single());
            Directory.Delete(dir, true);
        }

        // Two backup folders with compression: the second gets the compressed copy under its .bak.gz name.
        [Fact]
        public void ACompressedBackupIsCopiedAsBakGz()
        {
            string first = Path.Combine(Path.GetTempPath(), "erp-backup-" + Fresh()), second = Path.Combine(Path.GetTempPath(), "erp-backup-" + Fresh());
            Directory.CreateDirectory(first);
            Directory.CreateDirectory(second);
            Backup(first + ";" + second, true);
            Assert.EndsWith(".bak.gz", Directory.GetFiles(second).Single());
            Directory.Delete(first, true);
            Directory.Delete(second, true);
        }
            // System > Commands: a query lists its rows; a statement runs only with the user's own password (not with the
        // day's date); a faulty query is refused with the window's message.
        [Fact]
        public void SqlCommandsListAndRunWithTheUsersPassword()
        {
            string name = "q" + Fresh();
            Assert.True(new ValraTo.Masters.Users { UserName = name, Passwd = "pw", UserTypeCode = "SA", MaxDiscPercAllowed = 1 }.Save() > 0);
            string today = DateTime.Now.Day.ToString() + DateTime.Now.Month + DateTime.Now.Year.ToString().Substring(2, 2);
            string listed = null;
            var seen = Ui.Run(() =>
            {
                var sql = new JalroNia.General.frmSqlCommands();
                sql.Show();
                var text = Field<Control>(sql, "txtSql");
                text.Text = "select UserName, MaxDiscPercAllowed from tblUsers where UserName = '" + name + "'";
                Click(sql, "btnSelect_Click");
                var grid = Field<DataGridView>(sql, "dataGridView1");
                listed = grid.Rows[0].Cells["UserName"].Value + ":" + Convert.ToDecimal(grid.Rows[0].Cells["MaxDiscPercAllowed"].Value);
                text.Text = "update tblUsers set MaxDiscPercAllowed = 7 where UserName = '" + name + "'";
                Field<Control>(sql, "txtPassword").Text = today;
                Click(sql, "btnExecute_Click");
                text.Text = "update tblUsers set MaxDiscPercAllowed = MaxDiscPercAllowed + 2 where UserName = '" + name + "'";
                Field<Control>(sql, "txtPassword").Text = "sysadmin";
                Click(sql, "btnExecute_Click");
                text.Text = "select nothing from nowhere";
                Click(sql, "btnSelect_Click");
                sql.Close();
            });
            Assert.Equal(name + ":1.00", listed);
            Assert.Contains(seen, w => w.Contains("MessageBox"));
            Assert.Equal(3m, Convert.ToDecimal(ZenbeVia.DB.ExecuteQuery("select MaxDiscPercAllowed from tblUsers where UserName = '" + name + "'").Tables[0].Rows[0][0]));
        }

        // System > Templates > Mail Template: the template saved is found again when its name is picked.
        [Fact]
        public void MailTemplateSavedAndFoundAgain()
        {
            string subject = "Invoice " + Fresh(), found = null;
            Ui.Run(() =>
            {
                var mail = new JalroNia.Templates.frmMailTemplates();
                mail.Show();
                Field<ComboBox>(mail, "cbTemplateName").SelectedIndex = 0;
                Field<Control>(mail, "txtSubject").Text = subject;
                Field<Control>(mail, "txtBody").Text = "Please find the invoice.";
                Click(mail, "btnSave_Click");
                Assert.Equal("Templates Save Successfully...", Field<Control>(mail, "lblMsg").Text);
                mail.Close();
                var again = new JalroNia.Templates.frmMailTemplates();
                again.Show();
                Field<ComboBox>(again, "cbTemplateName").SelectedIndex = 0;
                found = Field<Control>(again, "txtSubject").Text + "|" + Field<Control>(again, "txtBody").Text;
                again.Close();
            });
            Assert.Equal(subject + "|Please find the invoice.", found);
        }

        // System > Day Close/Open: a day with vouchers is listed until it is closed, which takes the user's password.
        [Fact]
        public void DayCloseListsDaysWithVouchersAndClosesWithThePassword()
        {
            var rnd = new Random();
            DateTime day = DateTime.Today;   // a day of the year up to today that no voucher or close of the shared test database holds yet (if a hundred picks find one)
            for (int i = 0; i < 100 && Convert.ToInt32(ZenbeVia.DB.ExecuteQuery("SELECT (SELECT COUNT(*) FROM tblAccTransactionMaster WHERE TransactionDate >= @d " +
                "AND TransactionDate < @n) + (SELECT COUNT(*) FROM tblInvTransactionMaster WHERE TransactionDate >= @d AND TransactionDate < @n) + " +
                "(SELECT COUNT(*) FROM tblDayClose WHERE CloseDate = @d)", new object[,] { { "@d", day }, { "@n", day.AddDays(1) } }).Tables[0].Rows[0][0]) > 0; i++)
                day = new DateTime(DateTime.Today.Year, 1, 1).AddDays(rnd.Next(DateTime.Today.DayOfYear));
            long master = new CydaVo.Transactions.AccTransactionMaster
            {
                VoucherType = "CB", FormType = "CB", VoucherPrefix = "D" + Fresh(4), VoucherNumber = 1, TransactionDate = day,
                TotalDebit = 10, TotalCredit = 10, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "Cash",
                ReferenceNumber = "", Remarks = "", CommonNarration = "day close"
            }.Save();
            Assert.True(master > 0);
            string label = day.ToString("dd-MMM-yyyy");
            bool before = false, afterWrong = false, afterRight = true;
            Ui.Run(() =>
            {
                var close = new JalroNia.General.frmDayClose();
                close.Show();
                Func<bool> listed = () => Field<DataGridView>(close, "dgvDayClose").Rows.Cast<DataGridViewRow>().Any(r => Convert.ToString(r.Cells["Date"].Value) == label);
                before = listed();
                Field<DateTimePicker>(close, "dtpDate").Value = day;
                Field<Control>(close, "txtPassword").Text = "wrong";
                Click(close, "btnCloseSingleDay_Click");
                close.Close();
                var again = new JalroNia.General.frmDayClose();
                again.Show();
                close = again;
                afterWrong = listed();
                Field<DateTimePicker>(again, "dtpDate").Value = day;
                Field<Control>(again, "txtPassword").Text = "sysadmin";
                Click(again, "btnCloseSingleDay_Click");
                again.Close();
                close = new JalroNia.General.frmDayClose();
                close.Show();
                afterRight = listed();
                close.Close();
            });
            Assert.True(before);
            Assert.True(afterWrong);
            Assert.False(afterRight);
        }

        // Left toolbar > Lock opens only with the user's password; Windows > Change Password takes the old one.
        [Fact]
        public void LockAndChangePasswordCheckThePassword()
        {
            string name = "p" + Fresh();
            Assert.True(new ValraTo.Masters.Users { UserName = name, Passwd = "old", UserTypeCode = "SA" }.Save() > 0);
            Assert.True(new ValraTo.Masters.Users { UserName = name, Passwd = "old" }.loginUser("10001"));
            ZenbeVia.General.LOGGED_USERNAME = name;
            bool lockedAfterWrong = false, lockedAfterRight = true;
            Ui.Run(() =>
            {
                var locked = new JalroNia.General.frmlock();
                locked.Show();
                locked.Controls.Find("txtPassword", true)[0].Text = "bad";
                Click(locked, "btnUnlock_Click");
                lockedAfterWrong = locked.Visible;
                locked.Controls.Find("txtPassword", true)[0].Text = "old";
                Click(locked, "btnUnlock_Click");
                lockedAfterRight = locked.Visible;

                var change = new JalroNia.General.frmChangePassword();
                change.Show();
                change.Controls.Find("txtOldPassword", true)[0].Text = "bad";
                change.Controls.Find("txtNewPassword", true)[0].Text = change.Controls.Find("txtConfirmPassword", true)[0].Text = "new";
                Click(change, "btnSave_Click");
                Assert.False(new ValraTo.Masters.Users { UserName = name, Passwd = "new" }.loginUser("10001"));
                change.Controls.Find("txtOldPassword", true)[0].Text = "old";
                Click(change, "btnSave_Click");
                change.Close();
            });
            Assert.True(lockedAfterWrong);
            Assert.False(lockedAfterRight);
            Assert.True(new ValraTo.Masters.Users { UserName = name, Passwd = "new" }.loginUser("10001"));
        }
            // System > Headers and Footers: the lines saved are the branch's headers and footers the prints read.
        [Fact]
        public void HeadersAndFootersSaved()
        {
            string line = "Line " + Fresh();
            Ui.Run(() =>
            {
                var lines = new JalroNia.General.frmHeaderFooter();
                lines.Show();
                Field<Control>(lines, "txtHeader9").Text = line;
                Click(lines, "btnSave_Click");
                lines.Close();
            });
            ZenbeVia.HeaderFooter.Header9 = "";
            ZenbeVia.HeaderFooter.refreshHeadersAndFooters();
            Assert.Equal(line, ZenbeVia.HeaderFooter.Header9);
            Assert.Equal("Thank you", ZenbeVia.HeaderFooter.Footer1);
        }
            // System > Reset Database: the series the window lists are the year's voucher series; a reset of one takes its
        // vouchers in the dates and leaves the others; the series then start again from 0.
        [Fact]
        public void ResetDatabaseTakesTheSeriesVouchers()
        {
            string form = "R" + Fresh(6), other = "O" + Fresh(6);
            Assert.True(new CydaVo.Masters.Vouchers { FormType = form, VoucherType = "CB", LastVoucherNumber = 5 }.Save() > 0);
            Func<string, long> voucher = f => new CydaVo.Transactions.AccTransactionMaster
            {
                VoucherType = "CB", FormType = f, VoucherPrefix = f, VoucherNumber = 1, TransactionDate = DateTime.Today,
                TotalDebit = 10, TotalCredit = 10, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "Cash",
                ReferenceNumber = "", Remarks = "", CommonNarration = "reset"
            }.Save();
            voucher(form);
            voucher(other);
            string[] listed = null;
            Ui.Run(() =>
            {
                var reset = new JalroNia.General.frmDBReset();
                reset.Show();
                var list = Field<CheckedListBox>(reset, "clbTransVouchTypes");
                listed = list.Items.Cast<DataRowView>().Select(r => Convert.ToString(r["VoucherCode + '-' + FormType"])).ToArray();
                list.SelectedIndex = Array.IndexOf(listed, "CB-" + form);
                string[] picked = list.SelectedValue.ToString().Split('-');
                Assert.Equal(1, reset.GetType().GetMethod("ResetTransTables", Any).Invoke(reset, new object[] { picked[0], picked[1] }));
                Assert.True((bool)reset.GetType().GetMethod("ResetVoucherNumber", Any).Invoke(reset, null));
                reset.Close();
            });
            Assert.Contains("CB-" + form, listed);
            Func<string, int> count = f => Convert.ToInt32(ZenbeVia.DB.ExecuteQuery("select count(*) from tblAccTransactionMaster where FormType = '" + f + "'").Tables[0].Rows[0][0]);
            Assert.Equal(0, count(form));
            Assert.Equal(1, count(other));
            Assert.Equal(0, Convert.ToInt32(new CydaVo.Masters.Vouchers().LoadFormTypeByVoucherType("CB").Tables[0].Select("FormType = '" + form + "'")[0]["LastVoucherNumber"]));
        }
        // System > Export & Import, parties: a sheet's new parties are saved with their ledgers in the customers' or
        // suppliers' group and a debit opening balance; a code already taken is skipped; a row the code can't read
        // stops the import with the row's number.
        [Fact]
        public void ImportExcelSavesPartiesWithOpeningBalances()
        {
            string tag = Fresh(6), customer = "C" + tag, supplier = "S" + tag, file = Path.Combine(Path.GetTempPath(), "parties-" + tag + ".xlsx");
            Func<string, object[][], string> sheet = (path, rows) =>
            {
                using (var book = new ClosedXML.Excel.XLWorkbook())
                {
                    var ws = book.AddWorksheet("Parties excel");
                    for (int c = 0; c < 25; c++) ws.Cell(1, c + 1).Value = "Col" + c;
                    for (int r = 0; r < rows.Length; r++)
                        for (int c = 0; c < rows[r].Length; c++) ws.Cell(r + 2, c + 1).Value = Convert.ToString(rows[r][c]);
                    book.SaveAs(path);
                }
                return path;
            };
            // SI, code, type, name, display, 4 addresses, phone, mobile, fax, mail, billwise, credit days/amount, price
            // category, form type, party category, tax no, CST no, route, opening balance, Dr/Cr, date
            Func<string, string, string, string, object[]> row = (code, type, billwise, balance) => new object[]
            {
                1, code, type, "Party " + code, code, "Street", "", "", "", "0471", "9447", "", "", billwise, 30, 5000,
                "Retail " + tag, "PT" + tag, "Cat " + tag, "TRN" + code, "", "Route " + tag, balance, "DR", ""
            };
            sheet(file, new[] { row(customer, "Customer", "True", "250"), row(supplier, "Supplier", "False", ""), row(customer, "Customer", "True", "99") });
            var said = SystemTests.YesRun(() =>
            {
                var import = new JalroNia.General.ImportExcel();
                import.Show();
                Field<Control>(import, "txtFilePath").Text = file;
                Field<CheckBox>(import, "chkParties").Checked = true;
                Click(import, "btnimport_Click");
                Field<Control>(import, "txtFilePath").Text = sheet(file, new[] { row("X" + tag, "Customer", "", "") });
                Field<CheckBox>(import, "chkParties").Checked = true;
                Click(import, "btnimport_Click");
                import.Close();
            });
            Func<string, DataRow> party = code => ZenbeVia.DB.ExecuteQuery("select p.PartyName, g.AccountGroupName, p.LedgerID from tblParty p join tblAccLedger l on " +
                "l.LedgerID = p.LedgerID join AccGroups g on g.AccGroupID = l.AccGroupID where p.PartyCode = '" + code + "'").Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("Party " + customer + ":Sundry Debtors", party(customer)[0] + ":" + party(customer)[1]);
            Assert.Equal("Sundry Creditors", party(supplier)[1]);
            Assert.Equal(250m, Convert.ToDecimal(ZenbeVia.DB.ExecuteQuery("select sum(Debit - Credit) from tblAccTransactionDetails where LedgerID = " + party(customer)[2]).Tables[0].Rows[0][0]));
            Assert.Contains("Error at Row: 2", said);
            File.Delete(file);
        }
        // System > Export & Import, products: a sheet's items are saved with their group, brand, price and opening stock.
        [Fact]
        public void ImportExcelSavesProductsWithOpeningStock()
        {
            string tag = Fresh(6), file = Path.Combine(Path.GetTempPath(), "items-" + tag + ".xlsx");
            // SI, code, auto/manual barcode, name, group, category, unit, tax %, brand, sales/purchase price, MRP, stock,
            // stock in NOs, batch, expiry, specification, alias, second-language name, batch criteria, units 2 and 3
            Func<string, double, object[]> row = (code, stock) => new object[]
            {
                1, code, 0, "M" + code, "Item " + code, "Group " + tag, "Cat " + tag, "NOS", 0, "Brand " + tag, 12.5, 10, 15, stock, "", "", "",
                "", "", "", "", "", "", "", "", "", ""
            };
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = book.AddWorksheet("ImportProducts");
                var rows = new[] { row("A" + tag, 10), row("B" + tag, 4) };
                for (int c = 0; c < 27; c++) ws.Cell(1, c + 1).Value = "Col" + c;
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < 27; c++) ws.Cell(r + 2, c + 1).Value = Convert.ToString(rows[r][c]);
                book.SaveAs(file);
            }
            var said = SystemTests.YesRun(() =>
            {
                var import = new JalroNia.General.ImportExcel();
                import.Show();
                Field<Control>(import, "txtFilePath").Text = file;
                Field<CheckBox>(import, "chkProducts").Checked = true;
                Click(import, "btnimport_Click");
                import.Close();
            });
            Assert.Contains("Import Done Sucessfully", said);
            Func<string, string> item = code => string.Join(":", ZenbeVia.DB.ExecuteQuery("select p.ProductName, g.GroupName from tblProducts p join tblProductGroup g on " +
                "g.ProductGroupID = p.ProductGroupID where p.ProductCode = '" + code + "'").Tables[0].Rows.Cast<DataRow>().Single().ItemArray);
            Assert.Equal("Item A" + tag + ":Group " + tag, item("A" + tag));
            string batch = Convert.ToString(ZenbeVia.DB.ExecuteQuery("select b.ProductBatchID from tblProductBatches b join tblProducts p on " +
                "p.ProductID = b.ProductID where p.ProductCode = 'B" + tag + "'").Tables[0].Rows[0][0]);
            Assert.Equal(4, ZenbeVia.General.Val(new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(batch, "1")));
            File.Delete(file);
        }
        // System > Export & Import, employees: a sheet's employees are saved with their salary ledger, found again by code.
        [Fact]
        public void ImportExcelSavesEmployeesWithTheirLedger()
        {
            string code = "E" + Fresh(6), ledger = "Salary " + code, file = Path.Combine(Path.GetTempPath(), "staff-" + code + ".xlsx");
            double day = DateTime.Today.ToOADate();
            // code, name, short name, 3 addresses, state, PIN, phone, mobile, mail, designation, ledger, nationality, gender,
            // blood group, passport and expiry, visa and expiry, birth, joining, resigned and date, qualification, notes, remarks,
            // active, probation, temporary, wage, CL, DA, PF
            object[] row = { code, "Staff " + code, code, "Street", "", "", "State", "695001", "0471", "9447", "", "Clerk", ledger, "Indian",
                "M", "O+", "P1", day + 900, "", day + 300, day - 9000, day, "False", day, "", "", "", "True", "", "False", 15000, 0, 0, 0 };
            using (var book = new ClosedXML.Excel.XLWorkbook())
            {
                var ws = book.AddWorksheet("Employee excel");
                for (int c = 0; c < row.Length; c++) { ws.Cell(1, c + 1).Value = "Col" + c; ws.Cell(2, c + 1).Value = Convert.ToString(row[c]); }
                book.SaveAs(file);
            }
            SystemTests.YesRun(() =>
            {
                var import = new JalroNia.General.ImportExcel();
                import.Show();
                Field<Control>(import, "txtFilePath").Text = file;
                Field<CheckBox>(import, "chkEmployees").Checked = true;
                Click(import, "btnimport_Click");
                import.Close();
            });
            Assert.Equal("Staff " + code + ":" + ledger, string.Join(":", ZenbeVia.DB.ExecuteQuery("select e.EmployeeName, l.LedgerName from tblEmployee e join tblAccLedger l " +
                "on l.LedgerID = e.AccLedgerID where e.EmployeeCode = '" + code + "'").Tables[0].Rows.Cast<DataRow>().Single().ItemArray));
            File.Delete(file);
        }

        // System > Invoice Designer: a voucher type lists its series as form types; a design is not saved as the series'
        // default without a design name. (The saved default is a file beside the executable, JalroNia.exe's folder.)
        [Fact]
        public void InvoiceDesignerListsTheSeriesAndNeedsADesignName()
        {
            string form = "D" + Fresh(6).ToUpper();
            Assert.True(new CydaVo.Masters.Vouchers { FormType = form, VoucherType = "POS" }.Save() > 0);
            string[] forms = null;
            // The designs folder the program ships beside it (the test domain's base directory has no closing separator).
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "Invoice Designs");
            var said = SystemTests.YesRun(() =>
            {
                var design = new ZenbeVia.InvoiceDesigner();
                design.Show();
                var type = Field<ComboBox>(design, "cbVoucherType");
                type.SelectedIndex = type.Items.IndexOf("POS");
                var formTypes = Field<ComboBox>(design, "cbFormType");
                forms = formTypes.Items.Cast<DataRowView>().Select(r => Convert.ToString(r["Form Type"])).ToArray();
                formTypes.SelectedIndex = Array.IndexOf(forms, form);
                Field<ComboBox>(design, "cbDesignName").Text = "";
                Click(design, "btnSetAsDefault_Click");
                design.Close();
            });
            Assert.Contains(form, forms);
            Assert.Equal(new[] { "Can't Save The Report Design Without Setting Report Design Name." }, said);
        }

        // System > Barcode Label Design > Address Label Design: a design saved and opened again shows the label settings
        // and background picture it was saved with, each in its own box. (Saved beside the executable.)
        [Fact]
        public void AnAddressLabelDesignOpensWithTheSettingsItWasSavedWith()
        {
            string dir = Path.GetDirectoryName(Application.ExecutablePath), name = "a" + Fresh(), picture = Path.Combine(Path.GetTempPath(), name + ".png");
            new System.Drawing.Bitmap(8, 8).Save(picture);
            string[] boxes = { "txtLabelTop", "txtLableLeft", "txtLabelWidth", "txtLableHeight", "txtHGaps", "txtVGaps", "txtRows", "txtCols" }, shown = null;
            var said = DbConfigRunner.Answer(new System.Collections.Generic.Queue<string>(new[] { name + ".lbl", Path.Combine(dir, name + ".lbl") }), () =>
            {
                var design = new ZenbeVia.AddressLabelDesigner();
                design.Show();
                for (int i = 0; i < boxes.Length; i++) Field<Control>(design, boxes[i]).Text = (i + 1).ToString();
                Field<Control>(design, "txtImage").Text = picture;
                Click(design, "btnSave_Click");
                foreach (string box in boxes) Field<Control>(design, box).Text = "";
                Click(design, "btnOpen_Click");
                shown = boxes.Select(b => Field<Control>(design, b).Text).Append(Field<Control>(design, "pnlDesigner").BackgroundImage == null ? "none" : "picture").ToArray();
                design.Close();
            });
            foreach (string file in new[] { name + ".lbl", "PDF" + name + ".PDFT", "PrinterLangauge.POLOC" }) File.Delete(Path.Combine(dir, file));
            File.Delete(picture);
            Assert.Empty(said);
            Assert.Equal(new[] { "1", "2", "3", "4", "5", "6", "7", "8", "picture" }, shown);
        }
    }
}
