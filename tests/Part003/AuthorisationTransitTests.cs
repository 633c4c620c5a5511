using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Enterprise.Tests.Part003.PurchaseTests;

namespace Enterprise.Tests.Part003
{
    // The authorisation window and the temporary stock transfer opened again by its number, logged in as the administrator.
    public class AuthorisationTransitTests
    {
        public AuthorisationTransitTests() { LogIn(); }

        static string Fresh() => Guid.NewGuid().ToString("N").Substring(0, 8);
        static void Click(Form f, string handler) => f.GetType().GetMethod(handler, Any).Invoke(f, new object[] { null, EventArgs.Empty });

        // Runs window code on an STA thread: the authorisation window is given each password in turn with its Apply, every other
        // modal (message boxes) is answered with its first button (Yes, OK); the messages' texts.
        static List<string> Authorise(Action action, params string[] passwords)
        {
            var said = new List<string>();
            var left = new Queue<string>(passwords);
            Exception error = null;
            bool busy = false;
            var thread = new System.Threading.Thread(() =>
            {
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        if (f is JalroNia.Inventory.Transactions.frmAuthorisations)
                        {
                            if (busy || left.Count == 0) continue;
                            busy = true;
                            Get<TextBox>(f, "txtDiscAuthenticationPswd").Text = left.Dequeue();
                            // Posted, so that this tick ends first (Mono's timer doesn't tick again inside its own handler).
                            f.BeginInvoke((Action)(() => { Click(f, "btnApply_Click"); busy = false; }));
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
            Assert.True(thread.Join(120000));
            if (error != null) throw new Exception("failed", error);
            return said;
        }

        // Left toolbar > Counter Shift with the setting EnableAuthorizationforShiftClose on: Close Counter asks for an authorising
        // password (frmAuthorisations); a wrong one is refused and asked again, the administrator's lets the shift close and the
        // approval is kept (approver, counter, form code 2001, "admin-EACS").
        [Fact]
        public void TheCounterShiftClosesOnlyWithAnAuthorisingPasswordAndTheApprovalIsKept()
        {
            string name = "Auth " + Fresh();
            Assert.True(new JalroNia.General.Classes.Counter { CounterName = name }.Save() > 0);
            long counter = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("select CounterID from tblCounter where CounterName = '" + name + "'").Tables[0].Rows[0][0]);
            long was = ZenbeVia.General.COUNTERID;
            ZenbeVia.General.COUNTERID = counter;
            ZenbeVia.Settings.AccountsSettings.EnableAuthorizationforShiftClose = true;
            List<string> said;
            try
            {
                Assert.True(new JalroNia.General.Classes.CounterShift { CounterID = counter, isOpenCounter = true, OpeningCash = 50 }.Save() > 0);
                said = Authorise(() =>
                {
                    var close = new JalroNia.General.frmCounterShift();
                    close.Show();
                    Get<Control>(close, "txtClosingCash").Text = "50";
                    Click(close, "btnCloseCounter_Click");
                    foreach (var report in Application.OpenForms.OfType<JalroNia.General.frmCounterShiftClosingReport>().ToList()) report.Close();
                }, "wrong" + Fresh(), "admin");
            }
            finally
            {
                ZenbeVia.Settings.AccountsSettings.EnableAuthorizationforShiftClose = false;
                ZenbeVia.General.COUNTERID = was;
                ZenbeVia.General.COUNTERSHIFTID = 0;
            }
            Assert.Contains("Invalid Password.....Please enter Correct Password", said);
            var log = ZenbeVia.DB.ExecuteQuery("select EmpID, Remarks, FormCode from tblAuthorisationLog where CounterID = " + counter).Tables[0];
            Assert.Equal(new[] { "0|admin-EACS|2001" }, log.Rows.Cast<System.Data.DataRow>().Select(r => r[0] + "|" + r[1] + "|" + r[2]).ToArray());
            Assert.Empty(new JalroNia.General.Classes.CounterShift().LoadCounterShift(counter).Rows);
        }

        // The GST sales invoice's Edit with sales authorisation on (frmGSTSalesinvoices.btnEdit_Click): the authorisation window
        // opened from it, given the administrator's password, marks the invoice authorised, so the edit goes on.
        [Fact]
        public void TheGstSalesInvoiceIsAuthorisedByAnAuthorisingPassword()
        {
            bool authorised = false;
            Authorise(() =>
            {
                var gst = new JalroNia.Inventory.Transactions.frmGSTSalesinvoices();
                new JalroNia.Inventory.Transactions.frmAuthorisations(gst, "Pending Approval-" + Fresh(), "GSTSALES-INVOICE").ShowDialog();
                authorised = gst.IsAuthorised;
            }, "admin");
            Assert.True(authorised);
        }

        // Inventory > Masters > More > Sent Intransit (frmMain.mnuStckTransferTransit_Click): a transfer saved to a new warehouse,
        // then its number typed with Enter (txtVrNumber_KeyUp): the transfer is found again and shown (remarks, number, date, total,
        // the store it goes to) for edit or delete.
        [Fact]
        public void ATransferInTransitIsShownAgainByItsNumber()
        {
            var p = StockTests.NewProduct();
            string store = "W" + Fresh(), remarks = "STT " + Fresh();
            Assert.True(new IxdeNex.Masters.Warehouse { WarehouseName = store, ShortName = "W", WarehouseType = "Store", IsStockWarehouse = true, Remarks = "", NegativeStock = "" }.Save() > 0);
            string[] shown = null;
            string number = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Transactions.frmTempStockTransfer("STT", "", "0", "995");
                ShowDated(f);
                var to = Get<ComboBox>(f, "cbToGoDown");
                to.SelectedIndex = to.FindStringExact(store);
                Get<Control>(f, "txtRemarks").Text = remarks;
                var line = Get<DataGridView>(f, "dgvInventory").Rows[0];
                foreach (var cell in new (string, object)[] { ("PCode", p.ProductCode), ("Product", p.ProductName), ("ProductID", p.ProductID),
                    ("ProductBatchID", p.ProductBatchID), ("UnitID", 1), ("Qty", 2), ("Cost", 10), ("SalesPrice", 12) })
                    line.Cells[cell.Item1].Value = cell.Item2;
                number = Get<Control>(f, "txtVrNumber").Text;
                Click(f, "btnSave_Click");
                var box = Get<TextBox>(f, "txtVrNumber");
                box.Text = number;
                f.GetType().GetMethod("txtVrNumber_KeyUp", Any).Invoke(f, new object[] { box, new KeyEventArgs(Keys.Return) });
                shown = new[] { Get<Control>(f, "txtRemarks").Text, box.Text, Get<Control>(f, "lblGrandTotal").Text, Get<DateTimePicker>(f, "dtpTransDate").Value.ToString("yyyy-MM-dd"),
                    Get<ToolStripItem>(f, "btnSave").Enabled + "/" + Get<ToolStripItem>(f, "btnEdit").Enabled + "/" + Get<ToolStripItem>(f, "btnDelete").Enabled,
                    Convert.ToString(f.GetType().GetField("InvTransMasterID", Any).GetValue(f)), to.Text };
                f.Close();
            });
            var saved = ZenbeVia.DB.ExecuteQuery("select InvTransactionMasterID, GrandTotal from tblInvTransactionMaster where VoucherType = 'STT' and Remarks = '" + remarks + "'").Tables[0];
            Assert.Single(saved.Rows);
            Assert.Equal(new[] { remarks, number, ZenbeVia.General.Val(saved.Rows[0][1]).ToString(ZenbeVia.General.GetNumericFormat()), WorkDay.ToString("yyyy-MM-dd"),
                "False/True/True", saved.Rows[0][0].ToString(), store }, shown);
        }
    }
}
