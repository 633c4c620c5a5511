/*
 * Tests the account ledger report and the windows around it against the database, logged in as the
 * administrator. Receive posts a voucher through AccTransactionMaster and AccTransactionDetails,
 * and Ledger saves a bare ledger. Each test creates a uniquely named customer with one of them and
 * posts vouchers to it. It then opens a window and reads back its grid, its combo box or the forms
 * left open. Windows are driven inside Ui.Run, and private handlers are invoked by reflection with
 * a null sender. Results are copied out of the lambda into locals and asserted after it returns.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using JalroNia.Accounts.GridviewReports;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The ledger report window (frmLedgerReportView) as frmLedgerReport opens it: its load runs PAccLedgerReportView
    // and runs the balance down the rows, logged in as the administrator.
    public class LedgerReportTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test logs in again and then loads
        /// the settings and general values before it runs.
        /// </summary>
        public LedgerReportTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        // A cash receipt from the customer (as VoucherTests posts it) on a date; or a voucher of another type, or by cheque.
        static void Receive(long customer, string prefix, int number, DateTime date, double amount, string type = "CB", string cheque = "")
        {
            // The master is saved first because its returned ID ties the detail line to it; debit
            // and credit totals are both the amount, so the voucher balances.
            long master = new AccTransactionMaster
            {
                VoucherType = type, FormType = type, VoucherPrefix = prefix, VoucherNumber = number, TransactionDate = date,
                TotalDebit = amount, TotalCredit = amount, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "Cash",
                ReferenceNumber = "", Remarks = "", CommonNarration = "received"
            }.Save();
            // The line puts cash (ledger 1) against the customer as related and particulars
            // ledger; BankDate takes the voucher date, and the cheque stays empty unless a caller
            // passes one.
            Assert.True(new AccTransactionDetails
            {
                AccTransactionMasterID = master, LedgerID = 1, RelatedLedgerID = customer, ParticularsLedgerID = customer,
                Amount = amount, Narration = "", isDisplay = true, voucherType = type, ChequeNumber = cheque, BankDate = date
            }.Save() > 0);
        }

        [Fact]
        public void TheReportOpensOnTheBalanceBeforeAndRunsItDownTheVoucherLines()
        {
            // The eight hex digits make the name unique per run, so the new ledger does not clash
            // with one left by an earlier run.
            string name = "Customer " + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customer = new AccountLedgers
            {
                LedgerName = name, LedgerCode = "", AliasName = "", remarks = "customer", AccGroupID = 26,
                IsBillwiseApplicable = true, IsActive = true, Editable = true, Deletable = true, IsCommon = true
            }.Save();
            // "Customer " is nine characters, so Substring(9) is the eight hex digits; a name
            // "Customer 1a2b3c4d" gives the prefix "L1a2b3c4d", which the grid shows with the
            // voucher number as "L1a2b3c4d 2".
            string prefix = "L" + name.Substring(9);
            Receive(customer, prefix, 1, DateTime.Today.AddDays(-3), 100);   // before the period: the opening balance
            Receive(customer, prefix, 2, DateTime.Now, 250);

            // The grid's cells, as the window shows them.
            string[][] rows = null;
            string[] columns = { "Vtype", "Prefix", "Party", "Debit", "Credit", "Amount" };
            // Each element of rows is one grid row, with its cells in the order of columns.
            rows = Program003.Run(p => p.LedgerReport(customer, name, columns));

            // Expected text uses the program's own numeric format, so it matches the grid whatever
            // number of decimals is set.
            string f(double v) => v.ToString(ZenbeVia.General.GetNumericFormat());
            Assert.Equal(new[] { "Opening Balance", "", "", f(0), f(100), f(100) + " Cr" }, rows[0]);
            // The running balance adds this line's credit to the opening: 100 + 250 = 350 Cr.
            Assert.Equal(new[] { "CB", prefix + " 2", "Cash", f(0), f(250), f(350) + " Cr" }, rows[1]);
            // The Total row is fifth from the end; index 4 is the Credit column, and its 350
            // counts the opening row's 100 as well as the 250.
            Assert.Equal(f(350), rows[rows.Length - 5][4]);   // the Total row the window adds
        }

        // The report's ledger box for a user without the right to see salaries (AccLedgerCombo's All_Without_Salaries, as
        // SetAccLedgerType sets it): a customer is listed, an employee's account is not.
        [Fact]
        public void TheLedgerBoxWithoutSalariesListsACustomerButNoEmployeeAccount()
        {
            string name = Guid.NewGuid().ToString("N").Substring(0, 8);
            // The group ID is the first cell of the procedure's first result row for branch 10001,
            // and the employee ledger is saved under it.
            long employees = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery_SP("UDSP_ACC_AccGroup_SelectForEventAcc", new object[,] { { "@BRANCHID", 10001 } }).Tables[0].Rows[0][0]);
            long customer = Ledger("Customer " + name, 26), employee = Ledger("Employee " + name, employees);
            string[] ids = null;
            Ui.Run(() =>
            {
                var dlg = new frmLedgerReport();
                dlg.Show();
                // The type is set after Show and followed by refreshAccountLedgers, so Items holds
                // the ledgers read under All_Without_Salaries.
                dlg.cbLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.All_Without_Salaries;
                dlg.cbLedger.refreshAccountLedgers();
                // The box is bound to rows, so each item is a DataRowView; IDs are compared as
                // strings.
                ids = dlg.cbLedger.Items.Cast<DataRowView>().Select(r => r["LedgerID"].ToString()).ToArray();
                dlg.Close();
            });
            Assert.Contains(customer.ToString(), ids);
            Assert.DoesNotContain(employee.ToString(), ids);
        }

        // Enter on a voucher line opens its voucher: the type, form and year come from the row's Vtype, CFormName and FCYear.
        [Fact]
        public void EnterOnAVoucherLineOpensItsVoucher()
        {
            string name = "Customer " + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customer = Ledger(name, 26);
            Receive(customer, "J" + name.Substring(9), 1, DateTime.Now, 80, "JOURNAL");
            ZenbeVia.UserRights.LoadUserRightsByUserType();   // as the main window loads them
            string[] open = null;
            Ui.Run(() =>
            {
                // From and To are both today, so row 0 is the opening row and row 1 is the journal
                // line.
                var view = new frmLedgerReportView { LedgerID = customer, LedgerName = name, FromDate = DateTime.Today, ToDate = DateTime.Today };
                view.Show();
                var grid = (DataGridView)view.Controls.Find("dgvReport", true)[0];
                grid.CurrentCell = grid.Rows[1].Cells["Vtype"];
                // InvokeTransaction is private, so it is called through reflection while the
                // current cell sits on the voucher line.
                typeof(frmLedgerReportView).GetMethod("InvokeTransaction", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, null);
                open = Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name).ToArray();
                // OpenForms is copied with ToList first, because closing a form removes it from
                // the collection being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            });
            Assert.Contains("frmAccTransaction", open);
        }

        // Post Dated Cheques with Party Wise ticked: the report is of the party picked, and lists its cheque.
        [Fact]
        public void ThePostDatedChequesOfAPartyListItsCheque()
        {
            string name = "Customer " + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customer = Ledger(name, 26);
            Receive(customer, "Q" + name.Substring(9), 1, DateTime.Now, 60, "CB", "Q" + name.Substring(9));
            long party = 0;
            string[] cheques = null;
            Ui.Run(() =>
            {
                var dlg = new frmPDCDialoge();
                dlg.Show();
                dlg.dtpFrom.Value = dlg.dtpTo.Value = DateTime.Today;
                dlg.chkParty.Checked = true;
                dlg.cbParty.SelectedValue = customer;
                typeof(frmPDCDialoge).GetMethod("btnShow_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { null, EventArgs.Empty });
                // Single fails the test unless exactly one frmPDCReport is open after Show.
                var report = Application.OpenForms.OfType<frmPDCReport>().Single();
                party = report.AccLedgerID;
                cheques = ((DataGridView)report.Controls.Find("dgvReport", true)[0]).Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ChequeNo"].Value)).ToArray();
                report.Close();
            });
            Assert.Equal(customer, party);
            Assert.Contains("Q" + name.Substring(9), cheques);
        }

        // Options on a payment or receipt report filtered by a ledger, a group and a type: the filter window shows them.
        [Fact]
        public void ThePaymentAndReceiptReportOptionsShowTheirFilters()
        {
            long customer = Ledger("Customer " + Guid.NewGuid().ToString("N").Substring(0, 8), 26);
            object[] payments = null, receipts = null;
            Ui.Run(() =>
            {
                var view = new frmPaymentReportView { FromDate = DateTime.Today, ToDate = DateTime.Today, AccLedgerID = customer, AccGroupID = 26, VoucherType = "BANK" };
                view.Show();
                typeof(frmPaymentReportView).GetMethod("btnOptions_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(view, new object[] { null, EventArgs.Empty });
                var dlg = Application.OpenForms.OfType<frmPaymentReport>().Single();
                // Convert.ToInt64 turns the selected values into long to match 26L and the ledger
                // ID in the expected arrays; a boxed int 26 would not equal a boxed long 26.
                payments = new object[] { Convert.ToInt64(dlg.cbAccLedger.SelectedValue), Convert.ToInt64(dlg.cbAccGroup.SelectedValue), dlg.cbPaymentType.Text };
                var receipt = new frmReceiptReportView { FromDate = DateTime.Today, ToDate = DateTime.Today, AccLedgerID = customer, AccGroupID = 26, VoucherType = "Journal" };
                receipt.Show();
                typeof(frmReceiptReportView).GetMethod("btnOptions_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(receipt, new object[] { null, EventArgs.Empty });
                var options = Application.OpenForms.OfType<frmReceiptReport>().Single();
                receipts = new object[] { Convert.ToInt64(options.cbAccLedger.SelectedValue), Convert.ToInt64(options.cbAccGroup.SelectedValue), options.cbReceiptType.Text };
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            });
            Assert.Equal(new object[] { customer, 26L, "BANK" }, payments);
            Assert.Equal(new object[] { customer, 26L, "Journal" }, receipts);
        }

        static long Ledger(string name, long group) => new AccountLedgers
        {
            LedgerName = name, LedgerCode = "", AliasName = "", remarks = "", AccGroupID = group,
            IsBillwiseApplicable = false, IsActive = true, Editable = true, Deletable = true, IsCommon = true
        }.Save();
    }
}
