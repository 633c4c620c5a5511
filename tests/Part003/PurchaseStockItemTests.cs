using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Enterprise.Tests.Part003.PurchaseTests;

namespace Enterprise.Tests.Part003
{
    // The purchase, stock and item windows' jobs that their own procedures complete, logged in as the administrator.
    public class PurchaseStockItemTests
    {
        public PurchaseStockItemTests() { LogIn(); }

        static object Scalar(string sql) => ZenbeVia.DB.ExecuteQuery(sql).Tables[0].Rows[0][0];
        static void Click(Form f, string handler) => f.GetType().GetMethod(handler, Any).Invoke(f, new object[] { null, EventArgs.Empty });

        // The item master's Change Auto Barcode (frmChangeBarcode): the batch is found again by its new auto barcode, no longer
        // by the old; a new barcode another batch has is refused and the window stays open.
        [Fact]
        public void ChangeBarcodeGivesTheBatchItsNewAutoBarcode()
        {
            var product = StockTests.NewProduct();
            var other = StockTests.NewProduct();
            string old = Scalar("select AutoBarcode from tblProductBatches where ProductBatchID = " + product.ProductBatchID).ToString();
            string taken = Scalar("select AutoBarcode from tblProductBatches where ProductBatchID = " + other.ProductBatchID).ToString();
            string fresh = (9000000000L + DateTime.Now.Ticks % 999999999L).ToString();
            bool refusedOpen = false, savedOpen = true;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Masters.frmChangeBarcode();
                f.Show();
                Get<TextBox>(f, "txtOldBarcode").Text = old;
                Get<TextBox>(f, "txtNewBarcode").Text = taken;
                Click(f, "btnSave_Click");
                refusedOpen = f.Visible;
                Get<TextBox>(f, "txtNewBarcode").Text = fresh;
                Click(f, "btnSave_Click");
                savedOpen = !f.IsDisposed && f.Visible;
            });
            Assert.True(refusedOpen);
            Assert.False(savedOpen);
            Assert.Equal(fresh, Scalar("select AutoBarcode from tblProductBatches where ProductBatchID = " + product.ProductBatchID).ToString());
            Assert.Equal(0L, Convert.ToInt64(Scalar("select count(*) from tblProductBatches where AutoBarcode = " + old)));
        }

        // A product low in warehouse 1 at a location of its own: minimum 5, maximum 12, opening stock 2.
        static IxdeNex.Masters.Products LowProduct(string location)
        {
            string code = "SA" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var product = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "ALERT " + code, ItemType = "Inventory", BatchCriteria = "None", CanSale = true,
                CanPurchase = true, StdPurchasePrice = 10, StdSalesPrice = 12, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1),
                OpeningDate = DateTime.Today, OpeningStock = 2, StockMin = 5, StockMax = 12, Location = location
            };
            Assert.True(product.SaveProducts() > 0);
            return product;
        }

        // The stock alert's groups as a role opens them (frmStockAlert_Group, the purchaser's with true), the role being the user
        // type code the login leaves: the location's group opened with a double click, its lines (product|quantity), and
        // the role's button pressed when act.
        static string[] AlertStep(string location, string code, bool act, bool purchaser = false)
        {
            ZenbeVia.General.USERTYPECODE = code;
            string[] seen = { };
            Ui.Run(() =>
            {
                var groups = purchaser ? new JalroNia.Inventory.Transactions.frmStockAlert_Group(true) : new JalroNia.Inventory.Transactions.frmStockAlert_Group();
                groups.Show();
                var grid = Get<DataGridView>(groups, "dgvGroups");
                var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToString(r.Cells["location"].Value) == location);
                if (row == null) { groups.Close(); return; }
                groups.GetType().GetMethod("dgvGroups_CellDoubleClick", Any).Invoke(groups, new object[] { grid, new DataGridViewCellEventArgs(0, row.Index) });
                var details = Application.OpenForms.OfType<JalroNia.Inventory.Transactions.frmStockAlertItemDetails>().Single();
                var items = Get<DataGridView>(details, "dgvAlertItems");
                seen = items.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["ProductName"].Value + "|" + ZenbeVia.General.Val(r.Cells["Qty"].Value)).ToArray();
                if (act)
                {
                    if (purchaser) Click(details, code == "7" ? "btnVerifyPurchaseAlert_Click" : "btnAddPurchaserAlert_Click");
                    else if (code == "2") { items.Rows[0].Cells["Qty"].Value = 7; Click(details, "btnVerified_Click"); }
                    else if (code == "3") Click(details, "btnAddToSTT_Click");
                    else Click(details, "btnAddToAlertList_Click");
                }
                if (!details.IsDisposed) details.Close();
                groups.Close();
            });
            return seen;
        }

        // The stock alert (shortcut code STOCK_ALERT, on the LANTAVAN installation) as each role sees it: the warehouse staff's
        // (4) groups list the location, its product at 12 - 2, and Add to Stock Alert saves it; the verifier (2) finds it,
        // leaves 7 and verifies; the transfer staff (3) find it at 7 and add it to the transfer (the lead time of their
        // STT_Dates file, which the installation keeps, is 2 days).
        [Fact]
        public void TheStockAlertIsSavedVerifiedAndAddedToTheTransfer()
        {
            string location = "L" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var product = LowProduct(location);
            string dbid = ZenbeVia.General.DBID_VALUE, role = ZenbeVia.General.USERTYPECODE;
            System.IO.File.WriteAllText("STT_Dates", "2\n");
            try
            {
                ZenbeVia.General.DBID_VALUE = "LANTAVAN";
                Assert.Equal(new[] { product.ProductName + "|10" }, AlertStep(location, "4", true));
                Assert.Empty(AlertStep(location, "4", false));
                Assert.Equal(new[] { product.ProductName + "|10" }, AlertStep(location, "2", true));
                Assert.Empty(AlertStep(location, "2", false));
                Assert.Equal(new[] { product.ProductName + "|7" }, AlertStep(location, "3", true));
                Assert.Empty(AlertStep(location, "3", false));
            }
            finally
            {
                ZenbeVia.General.DBID_VALUE = dbid;
                ZenbeVia.General.USERTYPECODE = role;
                System.IO.File.Delete("STT_Dates");
            }
        }

        // The purchaser's alert (code SEGREGATE_ORDER_SALES): the purchaser (6) finds the location's product low in the branch
        // (its Purchase_Dates file kept) and adds it; the manager (7) finds it and verifies it.
        [Fact]
        public void ThePurchasersStockAlertIsSavedAndVerified()
        {
            string location = "L" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var product = LowProduct(location);
            string dbid = ZenbeVia.General.DBID_VALUE, role = ZenbeVia.General.USERTYPECODE;
            System.IO.File.WriteAllText("Purchase_Dates", "5\n");
            try
            {
                ZenbeVia.General.DBID_VALUE = "LANTAVAN";
                Assert.Equal(new[] { product.ProductName + "|10" }, AlertStep(location, "6", true, true));
                Assert.Empty(AlertStep(location, "6", false, true));
                Assert.Equal(new[] { product.ProductName + "|10" }, AlertStep(location, "7", true, true));
                Assert.Empty(AlertStep(location, "7", false, true));
            }
            finally
            {
                ZenbeVia.General.DBID_VALUE = dbid;
                ZenbeVia.General.USERTYPECODE = role;
                System.IO.File.Delete("Purchase_Dates");
            }
        }

        // A purchase order opened again by its number in its window (Inventory > Transactions > Purchase Order): the approval it shows.
        static string OpenOrder(string number, bool approve)
        {
            string shown = null;
            Exception error = null;
            // Its own STA thread: the approval's question is answered Yes.
            var thread = new System.Threading.Thread(() =>
            {
                try
                {
                    var f = new JalroNia.Inventory.Transactions.frmPurchaseOrders(ZenbeVia.General.VOUCHER_PURCHASE_ORDER, "", "");
                    f.Show();
                    Get<Control>(f, "txtVrNumber").Text = number;
                    f.GetType().GetMethod("txtVrNumber_KeyUp", Any).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Enter) });
                    shown = Get<Control>(f, "lblPOApprovalStatus").Text + ":" + Get<ToolStripItem>(f, "btnApprovePO").Visible;
                    var yes = new Timer { Interval = 50 };
                    yes.Tick += (s, e) => { foreach (Form m in Application.OpenForms) if (m.Visible && m.Modal) { m.DialogResult = DialogResult.Yes; break; } };
                    yes.Start();
                    if (approve) Click(f, "btnApprovePO_Click");
                    yes.Dispose();
                    f.Close();
                }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000));
            Assert.Null(error);
            return shown;
        }

        // A purchase order approved from its window (Approve PO, answered Yes) shows Approved when it is opened again.
        [Fact]
        public void APurchaseOrderApprovedInItsWindowShowsApprovedAgain()
        {
            string number = (Convert.ToInt64(Scalar("select IFNULL(MAX(VoucherNumber), 0) + 1 from tblInvTransactionMaster where VoucherType = 'PO'"))).ToString();
            Assert.True(SaveVoucher(ZenbeVia.General.VOUCHER_PURCHASE_ORDER, "", number) > 0);
            Assert.Equal("Not Approved:True", OpenOrder(number, true));
            Assert.StartsWith("Approved:", OpenOrder(number, false));
        }

        // The purchase order's status (installation 47: its status box and Change Status on the order opened by its number; the
        // box's list, MasterTransitStatus, is the installation's) is kept with the order.
        [Fact]
        public void APurchaseOrdersStatusIsKeptWithTheOrder()
        {
            string number = (Convert.ToInt64(Scalar("select IFNULL(MAX(VoucherNumber), 0) + 1 from tblInvTransactionMaster where VoucherType = 'PO'"))).ToString();
            Assert.True(SaveVoucher(ZenbeVia.General.VOUCHER_PURCHASE_ORDER, "", number) > 0);
            string dbid = ZenbeVia.General.DBID_VALUE;
            bool shown = false;
            try
            {
                ZenbeVia.General.DBID_VALUE = "47";
                Ui.Run(() =>
                {
                    var f = new JalroNia.Inventory.Transactions.frmPurchaseOrders(ZenbeVia.General.VOUCHER_PURCHASE_ORDER, "", "");
                    f.Show();
                    Get<Control>(f, "txtVrNumber").Text = number;
                    f.GetType().GetMethod("txtVrNumber_KeyUp", Any).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Enter) });
                    shown = Get<Control>(f, "btnChangeStatus").Visible;
                    Get<Control>(f, "cbStatus").Text = "Received";
                    Click(f, "btnChangeStatus_Click");
                    f.Close();
                });
            }
            finally { ZenbeVia.General.DBID_VALUE = dbid; }
            Assert.True(shown);
            var order = new IxdeNex.Transaction.InventoryTransactionMaster { VoucherType = ZenbeVia.General.VOUCHER_PURCHASE_ORDER, VoucherForm = "", VoucherPrefix = "", VoucherNumber = number }
                .LoadInvTransactionMasterByVouchNo(false);
            Assert.Equal("Received", order.Tables[0].Rows[0]["TransactionStatus"].ToString());
        }

        // The purchase invoice's check of a new invoice's supplier reference: a reference the supplier's invoice of the year has
        // already is refused with the window's duplicate message (a new reference passes on to the totals, which stop at a
        // hidden string).
        [Fact]
        public void ThePurchaseInvoiceRefusesASupplierReferenceUsedAlready()
        {
            string reference = "R" + Guid.NewGuid().ToString("N").Substring(0, 8);
            long id = SaveVoucher(ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, "", (Convert.ToInt64(Scalar("select IFNULL(MAX(VoucherNumber), 0) + 1 from tblInvTransactionMaster where VoucherType = 'PURCHASE'"))).ToString());
            ZenbeVia.DB.ExecuteQuery("update tblInvTransactionMaster set PurchaseInvoiceNumber = '" + reference + "', LedgerID = " + ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID + " where InvTransactionMasterID = " + id);
            var seen = new System.Collections.Generic.List<string>();
            bool passed = true;
            Exception error = null;
            // Its own STA thread, so that Ui.Run's closer takes no message box before the watch; the watch closes from a copy of
            // the open windows, as an earlier question (stock not updated, where documents are pending) may come first.
            var thread = new System.Threading.Thread(() =>
            {
                try
                {
                    var f = new JalroNia.Inventory.Transactions.frmPurchaseInvoice(ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, "", "");
                    ShowDated(f);
                    Get<Control>(f, "txtRefNo").Text = reference;
                    var watch = new Timer { Interval = 20 };
                    watch.Tick += (s, e) => { foreach (Form m in Application.OpenForms.Cast<Form>().ToList()) if (m.Visible && m.Modal) { seen.Add(Texts(m)); m.Close(); } };
                    watch.Start();
                    passed = (bool)f.GetType().GetMethod("Validate", Any, null, Type.EmptyTypes, null).Invoke(f, null);
                    watch.Dispose();
                    f.Close();
                }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000));
            Assert.Null(error);
            Assert.False(passed);
            Assert.Contains(seen, m => m.StartsWith("Operation failed"));   // the duplicate's title (TitleOperationFailed)
        }

        // The item master (installation 271217) opened on a product by its code: its hold box is ticked while its batch is held
        // (Inventory > Masters > Hold Items), clear for a product not held.
        [Fact]
        public void TheItemMasterShowsWhetherTheBatchIsHeld()
        {
            var held = StockTests.NewProduct();
            var free = StockTests.NewProduct();
            string dbid = ZenbeVia.General.DBID_VALUE;
            var shown = new System.Collections.Generic.List<bool>();
            try
            {
                ZenbeVia.General.DBID_VALUE = "271217";
                Ui.Run(() =>
                {
                    var hold = new JalroNia.Inventory.Masters.frmHoldItems();
                    hold.Show();
                    Assert.True((long)hold.GetType().GetMethod("SaveHoldItem", Any).Invoke(hold, new object[] { held.ProductBatchID, 0 }) > 0);
                    hold.Close();
                    foreach (var p in new[] { held, free })
                    {
                        var f = new JalroNia.Inventory.Masters.frmItems();
                        f.Show();
                        Get<TextBox>(f, "txtCode").Text = p.ProductCode;
                        f.GetType().GetMethod("txtCode_KeyDown", Any).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Return) });
                        f.GetType().GetMethod("dgvBatches_CellClick", Any).Invoke(f, new object[] { null, null });
                        shown.Add(Get<CheckBox>(f, "chkHold").Checked);
                        f.Close();
                    }
                });
            }
            finally { ZenbeVia.General.DBID_VALUE = dbid; }
            Assert.Equal(new[] { true, false }, shown);
        }

        // The item pop-up (shortcut code of frmMain.ShortCutKeys.cs; its grid's menu): a column hidden and saved with Save Layout stays
        // hidden when the pop-up opens again, and shows again after Reset Layout.
        [Fact]
        public void TheItemPopupRestoresItsSavedLayoutUntilReset()
        {
            StockTests.NewProduct();
            Func<bool, string, bool> open = (hide, menu) =>
            {
                bool shown = false;
                Ui.Run(() =>
                {
                    var f = new JalroNia.Inventory.Masters.frmItemPopupSelection();
                    f.Show();
                    shown = f.dgvMaster.Columns["Code"].Visible;
                    if (hide) f.dgvMaster.Columns["Code"].Visible = false;
                    if (menu != null) f.GetType().GetMethod(menu, Any).Invoke(f, new object[] { null, EventArgs.Empty });
                    f.Close();
                });
                return shown;
            };
            open(false, "resetLayoutToolStripMenuItem_Click");
            Assert.True(open(true, "saveLayoutToolStripMenuItem_Click"));
            Assert.False(open(false, "resetLayoutToolStripMenuItem_Click"));
            Assert.True(open(false, null));
        }

        static string Texts(Control c) => c.Text + " " + string.Join(" ", c.Controls.Cast<Control>().Select(Texts));
    }
}
