using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The purchase invoice as Inventory > Transactions > Purchase Invoice-Normal opens it (frmMain.ShowPurchaseInvoice),
    // logged in as the administrator with the year's status the login takes and the rights the main window loads.
    public class PurchaseTests
    {
        internal const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public PurchaseTests() { LogIn(); }

        internal static void LogIn()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            ZenbeVia.General.FINACIALYEARSTATUS = new CydaVo.Masters.FinancialYear().LoadFinancialYearOnStartup().Tables[0].Rows[0]["STATUS"].ToString();
            ZenbeVia.UserRights.LoadUserRightsByUserType();
        }

        // The name of warehouse 1, the one the voucher windows start on.
        internal static string MainWarehouse() =>
            new IxdeNex.Masters.Warehouse().LoadWarehouses("").Tables[0].Select("WarehouseID = 1")[0]["WarehouseName"].ToString();

        internal static T Get<T>(Form f, string name) => (T)f.GetType().GetField(name, Any).GetValue(f);

        // The day a voucher window takes as today (General.ValiddateTransactionDate: the day starts at 05:00; a later date is
        // refused as post-dated when no post-dated days are set, as in the first data).
        internal static DateTime WorkDay => DateTime.Now.AddHours(-5).Date;

        // A voucher window shown and dated on the work day, as a user dates it.
        internal static void ShowDated(Form f)
        {
            f.Show();
            Get<DateTimePicker>(f, "dtpTransDate").Value = WorkDay;
        }

        // A voucher of a type saved through the inventory voucher class; its ID.
        internal static long SaveVoucher(string type, string prefix, string number, int refBranch = 0, long refMaster = 0)
        {
            DateTime today = DateTime.Today;
            return new IxdeNex.Transaction.InventoryTransactionMaster
            {
                VoucherType = type, VoucherForm = "", VoucherPrefix = prefix, VoucherNumber = number, TransactionDate = today,
                FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID, RefBranchID = refBranch, RefInvTransactionMasterID = refMaster,
                GrandTotal = 100, TotalGross = 100, PartyName = "", Remarks = "", OrderDate = today, QuotationDate = today, DueDate = today,
                DeliveryDate = today, PurchaseInvoiceDate = today, DespatchDate = today
            }.SaveMaster();
        }

        // The window's party, warehouse and price-category lists and its voucher number, as it opens.
        static string[] Open()
        {
            string[] shown = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Transactions.frmPurchaseInvoice(ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, "", "");
                f.Show();
                var categories = Get<ComboBox>(f, "cbPriceCategory");
                shown = new[] { Get<Control>(f, "cbParty").Text, Get<Control>(f, "cbWarehouse").Text, categories.GetItemText(categories.Items[0]),
                    Get<ToolStripItem>(f, "btnSave").Enabled.ToString(), Get<Control>(f, "txtVrNumber").Text };
                f.Close();
            });
            return shown;
        }

        [Fact]
        public void ThePurchaseInvoiceOpensWithItsListsFilledAndSaveEnabled()
        {
            var shown = Open();
            Assert.Equal(new[] { "Cash", MainWarehouse(), "Retail", "True" }, new[] { shown[0], shown[1], shown[2], shown[3] });
            Assert.True(long.Parse(shown[4]) > 0);
        }

        // An invoice's charges (extra ledger amounts, saved by InvAccTransactions) as its Additional Amount link opens them while
        // the invoice is edited (frmPurchaseInvoice.lnkAddAmont_LinkClicked: frmInvAccTransaction by the invoice's ID): each row's
        // ledger, debit, credit and id, and the total.
        [Fact]
        public void AnInvoicesChargesOpenAgainInTheChargesWindow()
        {
            long invoice = SaveVoucher(ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, "C" + Guid.NewGuid().ToString("N").Substring(0, 6), "1");
            var ids = new[] { (3, 25.0, 0.0), (5, 15.0, 0.0) }.Select(c => new IxdeNex.Transaction.InvAccTransactions
                { InvTransactionMasterID = invoice, LedgerID = c.Item1, Debit = c.Item2, Credit = c.Item3, Remarks = "" }.Save()).ToArray();
            string[] shown = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Transactions.frmInvAccTransaction(invoice);
                f.Show();
                shown = Get<DataGridView>(f, "dgvTrans").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells["LedgerName"].Value + "|" + r.Cells["Debit"].Value + "|" + r.Cells["Credit"].Value + "|" + r.Cells["InvTransAccountID"].Value)
                    .Concat(new[] { Get<Control>(f, "txtTotal").Text }).ToArray();
                f.Close();
            });
            Assert.Equal(new[] { "Purchase Account|25.0000|0.0000|" + ids[0], "Staff Loans|15.0000|0.0000|" + ids[1], 40.ToString(ZenbeVia.General.GetCurrencyFormat()) }, shown);
        }

        // A charge line edited in the charges window (all ledgers shown, its row clicked, the amount changed, Add): the total is
        // the new amount, not the old total with the new amount added on top.
        [Fact]
        public void AnEditedChargeReplacesItsAmountInTheTotal()
        {
            long invoice = SaveVoucher(ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, "C" + Guid.NewGuid().ToString("N").Substring(0, 6), "1");
            new IxdeNex.Transaction.InvAccTransactions { InvTransactionMasterID = invoice, LedgerID = 3, Debit = 0, Credit = 25, Remarks = "" }.Save();
            string total = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Transactions.frmInvAccTransaction(invoice);
                f.Show();
                Get<CheckBox>(f, "chkShowAllLedgers").Checked = true;
                var grid = Get<DataGridView>(f, "dgvTrans");
                grid.CurrentCell = grid.Rows[0].Cells["LedgerName"];
                f.GetType().GetMethod("dgvTrans_CellClick", Any).Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0) });
                Get<Control>(f, "txtAmount").Text = "30";
                f.GetType().GetMethod("btnAdd_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                total = Get<Control>(f, "txtTotal").Text;
                f.Close();
            });
            Assert.Equal(30.ToString(ZenbeVia.General.GetCurrencyFormat()), total);
        }

        [Fact]
        public void ThePurchaseWindowsOpenFromTheirMenuItemsWithTheirLists()
        {
            string w = MainWarehouse();
            Assert.Equal(new[]
            {
                "frmPurchaseInvoice:" + w, "frmPurchaseInvoice:" + w, "frmPurchaseReturn:" + w, "frmPurchaseReturn:" + w,
                "frmPurchaseOrders:" + w, "frmPurchaseOrders:" + w, "frmPurchaseEstimates:" + w,
                "frmPurchaseOrderTransit:" + w, "frmGenerateLPO:", "frmDeliveryReturn:" + w
            }, InDomain.Run<StockMain, string[]>("JalroNia", m => m.OpenFromMenu(new[] { "mnuVatPurchaseInvoice", "purchaseImportToolStripMenuItem",
                "MnuPurchaseReturn", "mnuPurchaseReturnVAT", "MnuPurchaseOrder", "MnuPurchaseQuotation", "MnuPurchaseEstimate", "mnuPurchaseOrderTransit",
                "mnuGenerateLPO", "mnuGoodsReceiptReturn" })));
        }

        // The purchase return as frmMain.ShowPurchaseReturnInvoice("") opens it, a line as the product look-up leaves it (with the
        // quantity and rate typed; without its product code when noCode), saved with its button: the number it shows after the save.
        static string SaveReturn(IxdeNex.Masters.Products p, bool noCode, out string number)
        {
            string before = null, after = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Transactions.frmPurchaseReturn(ZenbeVia.General.VOUCHER_PURCHASE_RETURN, "", "");
                ShowDated(f);
                f.GetType().GetMethod("frmPurchaseInvoice_Shown", Any).Invoke(f, new object[] { f, EventArgs.Empty });
                before = Get<Control>(f, "txtVrNumber").Text;
                var line = Get<DataGridView>(f, "dgvInventory").Rows[0];
                foreach (var cell in new (string, object)[] { ("ProductID", p.ProductID), ("colProductID", noCode ? "" : (object)p.ProductID),
                    ("colBatchID", p.ProductBatchID), ("colItem", p.ProductName), ("colUnitID", 1), ("colQty", 2), ("colPrice", 10),
                    ("colGrossValue", 20), ("colNetValue", 20), ("colAmount", 20) })
                    line.Cells[Get<DataGridViewColumn>(f, cell.Item1).Index].Value = cell.Item2;
                f.GetType().GetMethod("btnSave_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                after = Get<Control>(f, "txtVrNumber").Text;
                f.Close();
            });
            number = before;
            return after;
        }

        [Fact]
        public void APurchaseReturnSavedFromItsWindowTakesTheStockOutAndIsFoundAgain()
        {
            var p = StockTests.NewProduct();
            StockTests.Purchase(p, 5);
            Assert.Equal(5, StockTests.Stock(p));

            // A line without its product code is refused (the window's message), and nothing is saved.
            Assert.Equal(SaveReturn(p, true, out string refused), refused);
            Assert.Equal(5, StockTests.Stock(p));

            string next = SaveReturn(p, false, out string number);
            Assert.Equal((long.Parse(number) + 1).ToString(), next);
            Assert.Equal(3, StockTests.Stock(p));
            var found = new IxdeNex.Transaction.InventoryTransactionMaster { VoucherType = ZenbeVia.General.VOUCHER_PURCHASE_RETURN, VoucherForm = "", VoucherPrefix = "", VoucherNumber = number }
                .LoadInvTransactionMasterByVouchNo(false).Tables[0];
            Assert.Equal(1, found.Rows.Count);
        }

        // The purchase order window as its menu item opens it (Purchase Order: frmMain.purchaseOrderToolStripMenuItem_Click; Purchase
        // Quotation: MnuPurchaseQuotation_Click), a line of the product as the look-up leaves it with its quantity and price typed
        // (the grid validates the cell left), saved with its button: its number before and after, and the grand total shown.
        static string[] SaveOrder(Func<Form> open, IxdeNex.Masters.Products p, double qty)
        {
            string[] shown = null;
            Ui.Run(() =>
            {
                var f = open();
                ShowDated(f);
                var grid = Get<DataGridView>(f, "dgvInventory");
                var line = grid.Rows[0];
                foreach (var cell in new (string, object)[] { ("PCode", p.ProductCode), ("Product", p.ProductName), ("ProductID", p.ProductID),
                    ("ProductBatchID", p.ProductBatchID), ("UnitID", 1), ("Qty", qty), ("UnitPrice", 10) })
                    line.Cells[cell.Item1].Value = cell.Item2;
                grid.CurrentCell = line.Cells["UnitPrice"];
                f.GetType().GetMethod("dgvInventory_CellValidated_1", Any).Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0) });
                string before = Get<Control>(f, "txtVrNumber").Text, total = Get<Control>(f, "lblGrandTotal").Text;
                f.GetType().GetMethod("btnSave_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                shown = new[] { before, Get<Control>(f, "txtVrNumber").Text, total };
                f.Close();
            });
            return shown;
        }

        // A saved order opened again in its window by its number (Enter in the number box): its line's quantity, its grand total and
        // whether Edit is offered; then edited (the quantity typed anew, saved) or deleted (the question answered Yes).
        static string[] Reopen(string number, double newQty = 0, bool delete = false)
        {
            string[] shown = null;
            Exception error = null;
            // Its own STA thread: Ui.Run's timer would close the window while the delete's question is open.
            var thread = new System.Threading.Thread(() =>
            {
                try
                {
                    var f = new JalroNia.Inventory.Transactions.frmPurchaseOrders(ZenbeVia.General.VOUCHER_PURCHASE_ORDER, "", "");
                    f.Show();
                    Get<Control>(f, "txtVrNumber").Text = number;
                    f.GetType().GetMethod("txtVrNumber_KeyUp", Any).Invoke(f, new object[] { null, new KeyEventArgs(Keys.Enter) });
                    var grid = Get<DataGridView>(f, "dgvInventory");
                    shown = new[] { grid.Rows[0].Cells["Qty"].FormattedValue.ToString(), Get<Control>(f, "lblGrandTotal").Text, Get<ToolStripItem>(f, "btnEdit").Enabled.ToString() };
                    var yes = new Timer { Interval = 50 };
                    yes.Tick += (s, e) => { foreach (Form m in Application.OpenForms) if (m.Visible && m.Modal) { m.DialogResult = DialogResult.Yes; break; } };
                    yes.Start();
                    if (delete) f.GetType().GetMethod("btnDelete_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                    else if (newQty > 0)
                    {
                        f.GetType().GetMethod("btnEdit_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                        grid.Rows[0].Cells["Qty"].Value = newQty;
                        grid.CurrentCell = grid.Rows[0].Cells["Qty"];
                        f.GetType().GetMethod("dgvInventory_CellValidated_1", Any).Invoke(f, new object[] { grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0) });
                        f.GetType().GetMethod("btnSave_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                    }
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

        [Fact]
        public void APurchaseOrderAndAQuotationSavedFromTheirWindowAreFoundAgainWithTheirTotals()
        {
            var p = StockTests.NewProduct();
            Func<Form> order = () => new JalroNia.Inventory.Transactions.frmPurchaseOrders(ZenbeVia.General.VOUCHER_PURCHASE_ORDER, "", "");

            // A line without a quantity is refused (the window's message): nothing saved.
            var refused = SaveOrder(order, p, 0);
            Assert.Equal(refused[0], refused[1]);

            var saved = SaveOrder(order, p, 2);
            Assert.Equal(new[] { (long.Parse(saved[0]) + 1).ToString(), "20" }, new[] { saved[1], ((int)ZenbeVia.General.Val(saved[2])).ToString() });
            var found = new IxdeNex.Transaction.InventoryTransactionMaster { VoucherType = ZenbeVia.General.VOUCHER_PURCHASE_ORDER, VoucherForm = "", VoucherPrefix = "", VoucherNumber = saved[0] }
                .LoadInvTransactionMasterByVouchNo(false);
            Assert.Equal(new object[] { 20.0, 1L }, new object[] { Convert.ToDouble(found.Tables[0].Rows[0]["GrandTotal"]), Convert.ToInt64(found.Tables[0].Rows[0]["FromWarehouseID"]) });
            Assert.Equal(0, StockTests.Stock(p));   // an order moves no stock

            // Opened again by its number, edited to 5 and saved: found with the new total; then deleted from the window.
            Func<string[], string> sums = r => ZenbeVia.General.Val(r[0]) + ":" + ZenbeVia.General.Val(r[1]) + ":" + r[2];
            Assert.Equal("2:20:True", sums(Reopen(saved[0], 5)));
            Assert.Equal("5:50:True", sums(Reopen(saved[0], delete: true)));
            Assert.Equal(0, new IxdeNex.Transaction.InventoryTransactionMaster { VoucherType = ZenbeVia.General.VOUCHER_PURCHASE_ORDER, VoucherForm = "", VoucherPrefix = "", VoucherNumber = saved[0] }
                .LoadInvTransactionMasterByVouchNo(false).Tables[0].Rows.Count);

            var quoted = SaveOrder(() => new JalroNia.Inventory.Transactions.frmPurchaseOrders("DT_INQ", "", "", "Record", "Pending"), p, 3);
            Assert.Equal((long.Parse(quoted[0]) + 1).ToString(), quoted[1]);
            Assert.Equal(1, new IxdeNex.Transaction.InventoryTransactionMaster { VoucherType = "DT_INQ", VoucherForm = "", VoucherPrefix = "", VoucherNumber = quoted[0] }
                .LoadInvTransactionMasterByVouchNo(false).Tables[0].Rows.Count);
        }

        // Generate LPO as its menu item opens it (frmMain.mnuGenerateLPO_Click): the product picked, the reorder list shown by a
        // method and the order generated with its button: the last local purchase order saved (its grand total), or the refusal.
        static string GenerateLpo(IxdeNex.Masters.Products p, string method)
        {
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Transactions.frmGenerateLPO();
                f.Show();
                Get<CheckBox>(f, "ckbProducts").Checked = true;
                Get<ComboBox>(f, "cbProduct").SelectedValue = p.ProductID;
                Get<ComboBox>(f, "cbMethod").Text = method;
                f.GetType().GetMethod("btnShow_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                f.GetType().GetMethod("btnGenerateLPO_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                f.Close();
            });
            return LastLpo();
        }

        static string LastLpo()
        {
            var orders = new IxdeNex.Transaction.InventoryTransactionMaster { VoucherType = "LP", VoucherForm = "", VoucherPrefix = "", VoucherNumber = "" }
                .LoadInvTransactionMaster().Tables[0].Select("", "InvTransactionMasterID DESC");
            return orders.Length == 0 ? "none" : orders[0]["InvTransactionMasterID"] + ":" + Convert.ToDouble(orders[0]["GrandTotal"]);
        }

        [Fact]
        public void GenerateLpoOrdersTheReorderQuantityOfAProductAtItsReorderLevel()
        {
            var p = StockTests.NewProduct(reorderLevel: 5, reorderQty: 12);
            StockTests.Purchase(p, 2);
            string before = LastLpo();
            Assert.Equal(before, GenerateLpo(p, "SUMMARY"));   // the summary leaves the quantities at 0: refused, nothing saved
            string after = GenerateLpo(p, "DEFAULT");
            Assert.NotEqual(before, after);
            Assert.EndsWith(":120", after);   // 12 at the purchase price 10
            Assert.Equal(12m, Convert.ToDecimal(ZenbeVia.DB.ExecuteQuery("select o.OrderedQty from tblStockOnOrder o join tblProductBatches b on " +
                "b.ProductBatchID = o.ProductBatchID where b.ProductID = " + p.ProductID).Tables[0].Rows[0][0]));   // the stock position: on order
        }

        [Fact]
        public void ThePurchaseInvoiceProposesTheNumberAfterTheLastOfItsSeries()
        {
            string first = Open()[4];
            Assert.True(SaveVoucher(ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, "", first) > 0);
            Assert.Equal((long.Parse(first) + 1).ToString(), Open()[4]);
        }

        // The purchase invoice as its menu item opens it, a GRN number typed and its "..." pressed (btnLoadGRn_Click): the
        // messages it showed (Mono's message box keeps its text in msgbox_text).
        static string[] LoadGrn(string number)
        {
            var shown = new System.Collections.Generic.List<string>();
            // The login leaves the database id of DBVersion in DBID_VALUE (frmLogin: VersionUpdator); the button does nothing without it.
            string dbid = ZenbeVia.General.DBID_VALUE;
            ZenbeVia.General.DBID_VALUE = ZenbeVia.DB.ExecuteQuery("select ID from DBVersion").Tables[0].Rows[0][0].ToString();
            Exception error = null;
            // Its own STA thread: Ui.Run's timer would close the message before it is read.
            var thread = new System.Threading.Thread(() =>
            {
                try
                {
                    var f = new JalroNia.Inventory.Transactions.frmPurchaseInvoice(ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, "", "");
                    f.Show();
                    var answer = new Timer { Interval = 50 };
                    answer.Tick += (s, e) =>
                    {
                        foreach (Form m in Application.OpenForms)
                            if (m.Visible && m.Modal)
                            {
                                shown.Add(Convert.ToString(m.GetType().GetField("msgbox_text", Any)?.GetValue(m)));
                                m.DialogResult = DialogResult.OK;
                                break;
                            }
                    };
                    answer.Start();
                    Get<Control>(f, "txtGRNo").Text = number;
                    f.GetType().GetMethod("btnLoadGRn_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                    answer.Dispose();
                    f.Close();
                }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000));
            ZenbeVia.General.DBID_VALUE = dbid;
            Assert.Null(error);
            return shown.ToArray();
        }

        [Fact]
        public void TheGrnLoadRefusesAGrnWhoseOrderIsNoLongerSavedUntilTheGrnIsDeleted()
        {
            const string refused = "You haven't saved the PURCHASE ORDER";
            string number = (800000000 + new Random().Next(99999999)).ToString();
            long order = SaveVoucher(ZenbeVia.General.VOUCHER_PURCHASE_ORDER, "O" + Guid.NewGuid().ToString("N").Substring(0, 6), "1");
            long grn = SaveVoucher(ZenbeVia.General.GOODS_RECEIPT, "", number);
            // The GRN made from the order, as its save records it (frmGoodsReceiptNote: InsertConvertedSOGDTransactions).
            var master = new IxdeNex.Transaction.InventoryTransactionMaster();
            Assert.Equal(1, master.InsertConvertedSOGDTransactions(ZenbeVia.General.BRANCHID, grn, order, (int)ZenbeVia.General.BRANCHID));
            Assert.DoesNotContain(refused, LoadGrn(number));

            Assert.True(new IxdeNex.Transaction.InventoryTransactionMaster { InvTransactionMasterID = order }.Delete());
            Assert.Contains(refused, LoadGrn(number));

            // A voucher deleted takes its records of what it was made from with it (DeleteConvertedTransactions).
            Assert.True(master.DeleteConvertedTransactions(grn));
            Assert.DoesNotContain(refused, LoadGrn(number));
        }

        // The purchase order in transit as Inventory > Transactions > Purchase Order-Transit opens it (frmMain.mnuPurchaseOrderTransit_Click),
        // a number typed and a status typed in its status box, Change Status pressed (btnChangeStatus_Click).
        static void ChangeStatus(string prefix, string number, string status) => Ui.Run(() =>
        {
            var f = new JalroNia.Inventory.Transactions.frmPurchaseOrderTransit("PO", "", "", "Record", "Pending");
            f.Show();
            Get<Control>(f, "txtVrPrefix").Text = prefix;
            Get<Control>(f, "txtVrNumber").Text = number;
            Get<Control>(f, "cbStatus").Text = status;
            f.GetType().GetMethod("btnChangeStatus_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
            f.Close();
        });

        [Fact]
        public void ThePurchaseOrderInTransitChangesTheStatusOfTheOrderOfItsNumber()
        {
            string prefix = "S" + Guid.NewGuid().ToString("N").Substring(0, 6);
            long order = SaveVoucher(ZenbeVia.General.VOUCHER_PURCHASE_ORDER, prefix, "1");
            Assert.True(order > 0);
            Func<string> status = () => Convert.ToString(ZenbeVia.DB.ExecuteQuery(
                "SELECT TransactionStatus FROM tblInvTransactionMaster WHERE InvTransactionMasterID = " + order).Tables[0].Rows[0][0]);

            // A number no order of the prefix has changes nothing; the order's own number takes the status.
            ChangeStatus(prefix, "2", "Shipped");
            Assert.NotEqual("Shipped", status());
            ChangeStatus(prefix, "1", "Shipped");
            Assert.Equal("Shipped", status());
        }
    }
}
