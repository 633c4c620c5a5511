using System;
using System.Data;
using System.IO;
using System.Net;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The tests that switch the test domain's shared General.BRANCHID to other branches run alone: a test running beside
    // them would save and find its records under the other branch.
    [CollectionDefinition("Branch switch", DisableParallelization = true)]
    public class BranchSwitch { }

    // 003's sync client against the sync server's stand-in, started here on a free port; the service window's job cards.
    [Collection("Branch switch")]
    public class ServiceTests
    {
        public ServiceTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        // One branch uploads a transaction line, another branch's download brings it back.
        [Fact]
        public void SyncUploadOfOneBranchComesBackInAnotherBranchsDownload()
        {
            int port = FreePort();
            string url = "http://127.0.0.1:" + port + "/SyncService.asmx";
            long branch = ZenbeVia.General.BRANCHID;
            string systemCode = ZenbeVia.General.SYSTEMCODE;
            using (new SyncServerStandIn.SyncServer(port))
            try
            {
                File.WriteAllText("SyncServer.txt", url);
                ZenbeVia.General.BRANCHID = 10001;
                ZenbeVia.General.SYSTEMCODE = "SYS10001";
                // As the back office's sync starts: the address from SyncServer.txt, then the
                // server's system code and time zone must match this branch's.
                Assert.True(new ZenbeVia.SyncFramework(true, "Username", "NetPassWord").IsServerConnected);

                // SyncFramework's upload reads the rows through the procedure
                // Get_InvTransactionDetailsForUpLoad, which the database does not hold: the rows
                // go up through its client at the address it read.
                var lines = new DataTable("Table");
                lines.Columns.Add("InvTransactionIDDetails", typeof(long));
                lines.Columns.Add("BranchID", typeof(long));
                lines.Columns.Add("ProductCode");
                lines.Columns.Add("Qty", typeof(decimal));
                lines.Rows.Add(7, 10001, "P-Ünal", 2.5m);
                var upload = new DataSet();
                upload.Tables.Add(lines);
                var client = new JalroNia.SYNCSERVICE.SyncService { Url = url };
                Assert.True(client.Insert_InvTransactionDetails(upload));

                ZenbeVia.General.BRANCHID = 10002;
                ZenbeVia.General.SYSTEMCODE = "SYS10002";
                DataTable down = client.Get_InvTransactionDetailsForDownload(10002, 0).Tables[0];
                Assert.Equal("P-Ünal", down.Rows[0]["ProductCode"]);
                Assert.Equal(2.5m, Convert.ToDecimal(down.Rows[0]["Qty"]));

                // The framework's own download, up to the server's highest id, pages by the id of
                // the last row it received (it stores the rows through a procedure the database
                // does not hold).
                var other = new ZenbeVia.SyncFramework(true, "Username", "NetPassWord");
                Assert.True(other.IsServerConnected);
                Assert.True(other.DownloadInvTransactionDetails(Convert.ToInt64(down.Rows[0]["WebID"]), 0));
            }
            finally
            {
                File.Delete("SyncServer.txt");
                ZenbeVia.General.BRANCHID = branch;
                ZenbeVia.General.SYSTEMCODE = systemCode;
            }
        }

        // The service window's later tabs (Inventory > Transactions > Service) on a job booked from its first tab: the
        // Services tab's save (refused with no status), the Invoice tab's closing (after which the services save is
        // refused: the job is closed); each read back from the Reports tab, the search box and the item's history by its
        // serial number.
        [Fact]
        public void AServiceJobsWorkAndClosingAreSavedAndShownInItsReportSearchAndHistory()
        {
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            string code = "SV" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper(), serial = "SN" + code;
            var service = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "REPAIR " + code, ItemType = "Service", BatchCriteria = "None", BasicUnitID = 1,
                StdSalesPrice = 40, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today, IsActive = true
            };
            Assert.True(service.SaveProducts() > 0);
            DateTime today = ZenbeVia.General.SoftwareDate.Date;
            string[] report = null, afterClose = null, search = null, history = null;
            long account = ZenbeVia.Settings.AccountsSettings.DefaultServiceAccount;
            try
            {
                Ui.Run(() =>
                {
                    var form = new JalroNia.Inventory.Transactions.frmServiceTransaction();
                    form.Show();
                    T F<T>(string name) => (T)form.GetType().GetField(name, Any).GetValue(form);
                    void Click(string handler) => form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
                    string[] Grid(string name, params string[] columns) => F<DataGridView>(name).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                        .Select(r => string.Join("|", columns.Select(c => Convert.ToString(r.Cells[c].Value)))).ToArray();
                    void Tab(string page) => F<TabControl>("tabControl1").SelectedTab = F<TabPage>(page);   // its dates are read from their text
                    string[] Report()
                    {
                        Tab("Report");
                        F<ComboBox>("cbStatusRpt").Text = "All";
                        F<DateTimePicker>("dtpFromDate").Value = today;
                        F<DateTimePicker>("dtpToDate").Value = today;
                        Click("btnShow_Click");
                        return Grid("dgvReport", "JobNo", "Service", "SerialNo", "Status", "Rate", "BilledAmount")
                            .Where(r => r.Contains(serial)).ToArray();
                    }

                    // The job, booked as its first tab saves it.
                    F<ComboBox>("cbService").SelectedIndex = -1;      // picked from the list, which fills its rate
                    F<ComboBox>("cbService").SelectedValue = service.ProductBatchID;
                    F<DateTimePicker>("dtpOrderDate").Value = today;
                    F<TextBox>("txtSerialNo").Text = serial;
                    F<TextBox>("txtComplaints").Text = "No power";
                    F<TextBox>("txtMobile").Text = "0501234567";
                    string job = F<TextBox>("txtJobNo").Text;
                    Click("btnSaveOrder_Click");

                    // Services: first without a status (refused), then completed at 55 with no items used.
                    Tab("Service");
                    F<TextBox>("txtJobNoService").Text = job;
                    F<ComboBox>("cbStatusServices").SelectedIndex = -1;
                    F<DateTimePicker>("dtpServiceDoneDate").Value = today;
                    F<TextBox>("txtUnitRateServices").Text = "55";
                    F<TextBox>("txtCosumedQtyAmt").Text = "0";
                    Click("btnSaveService_Click");
                    string refused = Report().Single();
                    Tab("Service");
                    F<TextBox>("txtJobNoService").Text = job;
                    F<ComboBox>("cbStatusServices").Text = "Completed";
                    F<TextBox>("txtUnitRateServices").Text = "55";
                    F<TextBox>("txtCosumedQtyAmt").Text = "0";
                    Click("btnSaveService_Click");

                    report = new[] { refused, Report().Single() };

                    // Invoice: closed to the first customer offered, billed 70, with the default service account set.
                    Tab("Invoice");
                    ZenbeVia.Settings.AccountsSettings.DefaultServiceAccount = Convert.ToInt64(F<ComboBox>("cbInvoiceCustomers").SelectedValue ?? 1L);
                    F<TextBox>("txtJobNoinvoice").Text = job;
                    F<ComboBox>("cbClosingRemarks").Text = "Service-Delivery";
                    F<TextBox>("txtInvoiceUnitRate").Text = "70";
                    F<DateTimePicker>("dtpInvoiceDate").Value = today;
                    Click("btnSaveInvoice_Click");
                    Tab("Service");
                    F<TextBox>("txtJobNoService").Text = job;
                    F<ComboBox>("cbStatusServices").Text = "Returned";
                    F<TextBox>("txtUnitRateServices").Text = "1";
                    F<TextBox>("txtCosumedQtyAmt").Text = "0";
                    Click("btnSaveService_Click");
                    afterClose = Report();

                    Tab("Service");
                    F<ComboBox>("cbSearchIn").Text = "Barcode";
                    F<TextBox>("txtSearchString").Text = serial;
                    search = Grid("dgvSearchResults", "JobNo", "SerialNo", "Status");
                    Tab("Order");
                    F<TextBox>("txtSerialNo").Text = serial;
                    Click("btnShowHistory_Click");
                    history = Grid("dgvHistory", "JobNo", "Service", "Status");
                    form.Close();
                });
            }
            finally
            {
                ZenbeVia.Settings.AccountsSettings.DefaultServiceAccount = account;
            }
            string number = report[0].Split('|')[0], name = "REPAIR " + code;
            Assert.Equal($"{number}|{name}|{serial}|Pending|40|0", report[0]);
            Assert.Equal($"{number}|{name}|{serial}|Completed|55|0", report[1]);
            Assert.Equal($"{number}|{name}|{serial}|Issued|55|70", afterClose.Single());
            Assert.Equal(new[] { number + "|" + serial + "|Issued" }, search);
            Assert.Equal(new[] { number + "|" + name + "|Issued" }, history);
        }

        // A job closed on the Invoice tab whose number a journal voucher already has (its closing journal takes the job's
        // number): the journal takes the next free number and the job is closed.
        [Fact]
        public void AJobIsClosedWhenAJournalVoucherHasItsNumber()
        {
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            string code = "SV" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            var service = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "REPAIR " + code, ItemType = "Service", BatchCriteria = "None", BasicUnitID = 1,
                StdSalesPrice = 40, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today, IsActive = true
            };
            Assert.True(service.SaveProducts() > 0);
            DateTime today = ZenbeVia.General.SoftwareDate.Date;
            string job = null;
            long account = ZenbeVia.Settings.AccountsSettings.DefaultServiceAccount;
            try
            {
                Ui.Run(() =>
                {
                    var form = new JalroNia.Inventory.Transactions.frmServiceTransaction();
                    form.Show();
                    T F<T>(string name) => (T)form.GetType().GetField(name, Any).GetValue(form);
                    void Click(string handler) => form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
                    F<ComboBox>("cbService").SelectedIndex = -1;
                    F<ComboBox>("cbService").SelectedValue = service.ProductBatchID;
                    F<DateTimePicker>("dtpOrderDate").Value = today;
                    F<TextBox>("txtSerialNo").Text = "SN" + code;
                    F<TextBox>("txtComplaints").Text = "No power";
                    F<TextBox>("txtMobile").Text = "0501234567";
                    job = F<TextBox>("txtJobNo").Text;
                    Click("btnSaveOrder_Click");
                    long journal = new CydaVo.Transactions.AccTransactionMaster { VoucherType = "JOURNAL", FormType = "", VoucherPrefix = "",
                        VoucherNumber = long.Parse(job), TransactionDate = today, TotalDebit = 1, TotalCredit = 1, CurrencyID = 1, CurrencyRate = 1,
                        DrCr = "Dr", Particulars = "", ReferenceNumber = "", Remarks = "", CommonNarration = "" }.Save();
                    Assert.True(journal > 0 || journal == -100);   // -100: a journal has that number already

                    F<TabControl>("tabControl1").SelectedTab = F<TabPage>("Invoice");
                    ZenbeVia.Settings.AccountsSettings.DefaultServiceAccount = Convert.ToInt64(F<ComboBox>("cbInvoiceCustomers").SelectedValue ?? 1L);
                    F<TextBox>("txtJobNoinvoice").Text = job;
                    F<ComboBox>("cbClosingRemarks").Text = "Service-Delivery";
                    F<TextBox>("txtInvoiceUnitRate").Text = "70";
                    F<DateTimePicker>("dtpInvoiceDate").Value = today;
                    Click("btnSaveInvoice_Click");
                    form.Close();
                });
            }
            finally
            {
                ZenbeVia.Settings.AccountsSettings.DefaultServiceAccount = account;
            }
            Assert.Equal("Issued", ZenbeVia.DB.ExecuteQuery("select Status from tblServiceMaster where BranchID = 10001 and JobNo = " + job).Tables[0].Rows[0][0]);
        }

        // The Agent tab's save pressed with no agent chosen and no job number, as its Clear leaves it: refused with a
        // message, and the click returns.
        [Fact]
        public void AnAgentTransferWithNoAgentOrJobIsRefused()
        {
            const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            var seen = Ui.Run(() =>
            {
                var form = new JalroNia.Inventory.Transactions.frmServiceTransaction();
                form.Show();
                form.GetType().GetMethod("ClearAgent_Click", Any).Invoke(form, new object[] { null, EventArgs.Empty });
                form.GetType().GetMethod("btnSaveAgentTransfer_Click", Any).Invoke(form, new object[] { null, EventArgs.Empty });
                form.Close();
            });
            Assert.Contains(seen, w => w.Contains("MessageBox"));
        }
    }
}
