using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Enterprise.Tests.Part003.PurchaseTests;

namespace Enterprise.Tests.Part003
{
    /// <summary>The back-office main window in its own domain (its closing would end the program otherwise).</summary>
    public sealed class StockMain : InDomain
    {
        /// <summary>The main window's pending-transfer panel, opened with its button: the BTO numbers it lists.</summary>
        public string[] PendingBranchTransfers()
        {
            LogIn();
            string[] listed = null;
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Ui.Run(() =>
            {
                var main = new JalroNia.frmMain("admin");
                // Closing the back office ends the program unless it is a forced close or the exit has begun.
                ZenbeVia.General.IsForce_Close = true;
                main.GetType().GetField("Exiting", Any)?.SetValue(main, true);
                main.Shown += (s, e) =>
                {
                    Settle();
                    main.GetType().GetMethod("btnPendingBTO_Click", Any).Invoke(main, new object[] { null, EventArgs.Empty });
                    listed = Get<DataGridView>(main, "dgvPendingBTO").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["BTO No"].Value)).ToArray();
                };
                Application.Run(main);
            });
            return listed;
        }

        /// <summary>
        /// Waits, as a user does, for the main window's start: a second after it loads, its own thread (frmMain.LoadMultiLangStrings)
        /// reads the dictionary words over the one connection every window uses (ZenbeVia.DB), and a window opened meanwhile
        /// may find its lists empty.
        /// </summary>
        static void Settle()
        {
            for (int i = 0; i < 100 && ZenbeVia.MultiLang.dtLangFromDB == null; i++) System.Threading.Thread.Sleep(50);
        }

        /// <summary>
        /// Clicks each of the main window's menu items in turn: for each, the window it opened and the warehouse its list starts
        /// on, or the error it raised.
        /// </summary>
        public string[] OpenFromMenu(string[] items)
        {
            LogIn();
            var opened = new System.Collections.Generic.List<string>();
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Ui.Run(() =>
            {
                var main = new JalroNia.frmMain("admin");
                ZenbeVia.General.IsForce_Close = true;
                main.GetType().GetField("Exiting", Any)?.SetValue(main, true);
                main.Shown += (s, e) =>
                {
                    Settle();
                    foreach (string item in items)
                    {
                        try
                        {
                            Get<ToolStripItem>(main, item).PerformClick();
                            Form f = main.MdiChildren.Last();
                            string[] lists = { "cbWarehouse", "cbFromGoDown", "cbWareHouse", "cbFromWarehouse" };
                            opened.Add(f.GetType().Name + ":" + string.Join(":", lists.Select(n => f.GetType().GetField(n, Any)?.GetValue(f) as Control).Where(c => c != null).Select(c => c.Text)));
                            f.Dispose();
                        }
                        catch (Exception ex) { opened.Add(item + ": " + (ex.InnerException ?? ex).Message); }
                    }
                };
                Application.Run(main);
            }, 180000);   // ten windows or more, each a few seconds on a busy machine
            return opened.ToArray();
        }
    }

    // The stock windows as Inventory > Transactions > Stock Journals opens them, the stock report and the main window's panels.
    public class StockTests
    {
        public StockTests() { LogIn(); }

        // A new product with its batch (the product window's save).
        internal static IxdeNex.Masters.Products NewProduct(double reorderLevel = 0, double reorderQty = 0)
        {
            string code = "P" + Guid.NewGuid().ToString("N").Substring(0, 10);
            var product = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = "ITEM " + code, ItemType = "Inventory", BatchCriteria = "None", CanSale = true,
                CanPurchase = true, StdPurchasePrice = 10, StdSalesPrice = 12, MfgDate = DateTime.Today,
                ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today,
                ReOrderLevel = reorderLevel, ReOrderQty = reorderQty
            };
            Assert.True(product.SaveProducts() > 0);
            return product;
        }

        // The stock report (Inventory > Reports & Analysis > STOCK REPORT...) of a product as on a date, shown from its dialog:
        // the product's rows (stock, value, warehouse).
        static string[] StockReport(IxdeNex.Masters.Products p, DateTime asOn)
        {
            string[] rows = null;
            Ui.Run(() =>
            {
                var dialog = new JalroNia.Inventory.Reports.GridviewReports.frmStockReportDialogue();
                dialog.Show();
                Get<CheckBox>(dialog, "chkProduct").Checked = true;
                Get<ComboBox>(dialog, "cbProduct").SelectedValue = p.ProductID;
                Get<DateTimePicker>(dialog, "dtpAsOnDate").Value = asOn;
                Get<Button>(dialog, "btnShow").PerformClick();
                var report = Application.OpenForms.OfType<JalroNia.Inventory.Reports.GridviewReports.frmStockReports>().Single();
                rows = Get<DataGridView>(report, "dgvReport").Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells[1].Value) == p.ProductName)
                    .Select(r => r.Cells[2].Value + "|" + r.Cells[5].Value + "|" + r.Cells[10].Value).ToArray();
                report.Close();
            });
            return rows;
        }

        // A purchase of a product at 10 as the purchase invoice saves it (its save stops at a hidden string): its header,
        // then its line in warehouse 1.
        internal static void Purchase(IxdeNex.Masters.Products p, double qty)
        {
            long purchase = SaveVoucher(ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, "S" + Guid.NewGuid().ToString("N").Substring(0, 6), "1");
            Assert.True(new IxdeNex.Transaction.InventoryTransactionsDetails
            {
                InvTransactionMasterID = purchase, VoucherType = ZenbeVia.General.VOUCHER_PURCHASE_INVOICE, ProductID = p.ProductID,
                ProductBatchID = p.ProductBatchID, Quantity = qty, UnitID = 1, UnitPrice = 10, GrossValue = qty * 10, NetValue = qty * 10,
                NetAmount = qty * 10, TransDate = DateTime.Today, WareHouseID = 1
            }.SaveDetails() > 0);
        }

        // A batch's stock in warehouse 1 (the voucher windows' stock column: Products.GetProductWarehouseStockdetails).
        internal static double Stock(IxdeNex.Masters.Products p) =>
            ZenbeVia.General.Val(new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(p.ProductBatchID.ToString(), "1"));

        // A voucher window as its menu item opens it, its "to" warehouse list on a new warehouse, a line of the product as the
        // product look-up leaves it (quantity 2 at 10) and what fill adds, saved with its button: its number before and after.
        static string[] SaveFromWindow(Func<Form> open, string toList, string grid, IxdeNex.Masters.Products p, Action<Form> fill)
        {
            string name = "W" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.True(new IxdeNex.Masters.Warehouse { WarehouseName = name, ShortName = "W", WarehouseType = "Store", IsStockWarehouse = true, Remarks = "", NegativeStock = "" }.Save() > 0);
            string[] numbers = null;
            Ui.Run(() =>
            {
                var f = open();
                ShowDated(f);
                var to = Get<ComboBox>(f, toList);
                to.SelectedIndex = to.FindStringExact(name);
                var line = Get<DataGridView>(f, grid).Rows[0];
                foreach (var cell in new (string, object)[] { ("PCode", p.ProductCode), ("Product", p.ProductName), ("ProductID", p.ProductID),
                    ("ProductBatchID", p.ProductBatchID), ("UnitID", 1), ("Qty", 2), ("Cost", 10), ("SalesPrice", 12) })
                    line.Cells[cell.Item1].Value = cell.Item2;
                fill(f);
                string before = Get<Control>(f, "txtVrNumber").Text;
                f.GetType().GetMethod("btnSave_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                numbers = new[] { before, Get<Control>(f, "txtVrNumber").Text };
                f.Close();
            }, 180000);   // late in a whole run this window takes close to a minute to load and save
            return numbers;
        }

        // A voucher of a type and number, found again through the inventory voucher class.
        static int Found(string type, string number) => new IxdeNex.Transaction.InventoryTransactionMaster
            { VoucherType = type, VoucherForm = "", VoucherPrefix = "", VoucherNumber = number }.LoadInvTransactionMasterByVouchNo(false).Tables[0].Rows.Count;

        [Fact]
        public void AStockCountSavedFromItsWindowIsFoundAgainAndLeavesTheStockAsItWas()
        {
            var p = NewProduct();
            Purchase(p, 5);
            // Inventory > Transactions > Stock Journals > Stock Count (frmMain.mnuStockCountTransactions_Click).
            Func<Form> open = () => new JalroNia.Inventory.Transactions.frmStockTransaction("DT_SC", "", "Record", "Pending");

            // From and to the same warehouse is refused: nothing saved.
            var refused = SaveFromWindow(open, "cbToGoDown", "dgvInventory", p, f => Get<ComboBox>(f, "cbToGoDown").SelectedIndex = Get<ComboBox>(f, "cbFromGoDown").SelectedIndex);
            Assert.Equal(refused[0], refused[1]);
            Assert.Equal(0, Found("DT_SC", refused[0]));

            var saved = SaveFromWindow(open, "cbToGoDown", "dgvInventory", p, f => { });
            Assert.Equal((long.Parse(saved[0]) + 1).ToString(), saved[1]);
            Assert.Equal(1, Found("DT_SC", saved[0]));
            Assert.Equal(5, Stock(p));   // a count records, it moves no stock (InventoryTransactionsDetails.SaveDetails)
        }

        // A stock count whose line holds a part of a piece (2.5 in its pieces column) fails in its line's save
        // (frmStockTransaction.SaveInvTransDetails): the window rolls the voucher back and says so, nothing is saved.
        [Fact]
        public void AStockCountWithAPartOfAPieceIsRolledBack()
        {
            Func<Form> open = () => new JalroNia.Inventory.Transactions.frmStockTransaction("DT_SC", "", "Record", "Pending");
            var refused = SaveFromWindow(open, "cbToGoDown", "dgvInventory", NewProduct(), f => Get<DataGridView>(f, "dgvInventory").Rows[0].Cells["NosQty"].Value = "2.5");
            Assert.Equal(refused[0], refused[1]);
            Assert.Equal(0, Found("DT_SC", refused[0]));
        }

        [Fact]
        public void AVanLoadRequestSavedFromItsWindowIsFoundAgainAndLeavesTheStockAsItWas()
        {
            var p = NewProduct();
            Purchase(p, 5);
            // Inventory > Transactions > Item Load Request (frmMain.mnuItemLoadRequest_Click).
            Func<Form> open = () => new JalroNia.Inventory.Transactions.frmVANItemLoadRequest();

            // Without remarks it is refused: nothing saved.
            var refused = SaveFromWindow(open, "cbToWarehouse", "dgvProductList", p, f => { });
            Assert.Equal(refused[0], refused[1]);
            Assert.Equal(0, Found("PMI", refused[0]));

            var saved = SaveFromWindow(open, "cbToWarehouse", "dgvProductList", p, f => Get<Control>(f, "txtRemarks").Text = "van 1");
            Assert.Equal((long.Parse(saved[0]) + 1).ToString(), saved[1]);
            Assert.Equal(1, Found("PMI", saved[0]));
            Assert.Equal(5, Stock(p));   // a request moves no stock: its lines are saved with StockUpdate off
        }

        // The stock adjuster as Inventory > Transactions > Stock Journals > Stock Adjuster opens it (frmMain.MnuStockAdjuster_Click),
        // a line per product as the look-up leaves it (stock 5 at cost 10) with its count typed (the window splits it into excess or
        // shortage), saved with its button under fresh remarks: the excess and shortage vouchers saved under them (grand totals).
        static string[] Adjust(params (IxdeNex.Masters.Products p, double count)[] lines)
        {
            string remarks = "ADJ " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Transactions.frmStockAdjusters();
                ShowDated(f);
                Get<Control>(f, "txtRemarks").Text = remarks;
                var grid = Get<DataGridView>(f, "dgvInventory");
                for (int i = 0; i < lines.Length; i++)
                {
                    var line = grid.Rows[i];
                    foreach (var cell in new (string, object)[] { ("PCode", lines[i].p.ProductCode), ("Product", lines[i].p.ProductName), ("ProductID", lines[i].p.ProductID),
                        ("ProductBatchID", lines[i].p.ProductBatchID), ("UnitID", 1), ("Rate", 10), ("Stock", 5), ("Qty", lines[i].count) })
                        line.Cells[cell.Item1].Value = cell.Item2;
                    grid.CurrentCell = line.Cells["Qty"];
                    Get<Control>(f, "txtData").Text = lines[i].count.ToString();
                }
                f.GetType().GetMethod("btnSave_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                f.Close();
            });
            return new[] { "EXC", "SHT" }.SelectMany(type => new IxdeNex.Transaction.InventoryTransactionMaster { VoucherType = type, VoucherForm = "", VoucherPrefix = "", VoucherNumber = "" }
                .LoadInvTransactionMaster().Tables[0].Select("Remarks = '" + remarks + "'").Select(r => type + ":" + Convert.ToDouble(r["GrandTotal"]))).ToArray();
        }

        // A voucher window as its menu item opens it, a number typed with Enter (txtVrNumber_KeyUp): its remarks, number, total
        // and buttons (save/edit), then its first line's product, quantity, rate and stock where the grid has them, and the text
        // of the header's boxes asked for.
        static string[] Reopen(Func<Form> open, string number, string grid, string[] cells, string[] boxes = null)
        {
            string[] shown = null;
            Ui.Run(() =>
            {
                var f = open();
                ShowDated(f);
                var box = Get<TextBox>(f, "txtVrNumber");
                box.Text = number;
                f.GetType().GetMethod("txtVrNumber_KeyUp", Any).Invoke(f, new object[] { box, new KeyEventArgs(Keys.Return) });
                var line = Get<DataGridView>(f, grid).Rows[0];
                shown = new[] { Get<Control>(f, "txtRemarks").Text, box.Text, f.GetType().GetField("lblGrandTotal", Any)?.GetValue(f) is Control total ? total.Text : "",
                    Get<ToolStripItem>(f, "btnSave").Enabled + "/" + Get<ToolStripItem>(f, "btnEdit").Enabled }
                    .Concat(cells.Select(c => Convert.ToString(line.Cells[c].Value))).Concat((boxes ?? new string[0]).Select(b => Get<Control>(f, b).Text)).ToArray();
                f.Close();
            }, 180000);
            return shown;
        }

        [Fact]
        public void AStockCountAndAVanLoadRequestOpenAgainByTheirNumbers()
        {
            var p = NewProduct();
            Purchase(p, 5);
            string remarks = "SC " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Func<Form> count = () => new JalroNia.Inventory.Transactions.frmStockTransaction("DT_SC", "", "Record", "Pending");
            string number = SaveFromWindow(count, "cbToGoDown", "dgvInventory", p, f => Get<Control>(f, "txtRemarks").Text = remarks)[0];
            // Of its lines the first line's product shows: the window then writes to cells its grid lacks (Quantity ...).
            var saved = ZenbeVia.DB.ExecuteQuery("select m.GrandTotal, w.WarehouseName from tblInvTransactionMaster m join tblWarehouse w on w.WarehouseID = m.ToWarehouseID where m.Remarks = '" + remarks + "'").Tables[0].Rows[0];
            double total = ZenbeVia.General.Val(saved[0]);
            Assert.Equal(new[] { remarks, number, total.ToString(ZenbeVia.General.GetNumericFormat()), "False/True", p.ProductName, saved[1].ToString() },
                Reopen(count, number, "dgvInventory", new[] { "Product" }, new[] { "cbToGoDown" }));
            // A number with no voucher: nothing shown, nothing to edit.
            var none = Reopen(count, "999999999", "dgvInventory", new string[0]);
            Assert.Equal(("", "False/False"), (none[0], none[3]));

            Func<Form> van = () => new JalroNia.Inventory.Transactions.frmVANItemLoadRequest();
            number = SaveFromWindow(van, "cbToWarehouse", "dgvProductList", p, f => Get<Control>(f, "txtRemarks").Text = remarks)[0];
            Assert.Equal(new[] { remarks, number, "", "False/True", p.ProductName, "2.0000", "12.0000", "5.0000" },
                Reopen(van, number, "dgvProductList", new[] { "Product", "Qty", "SalesPrice", "Stock" }));
        }

        [Fact]
        public void AVanLoadRequestCopiedFromASalesOrderKeepsItsOwnNextNumber()
        {
            string order = new Random().Next(100000000, 999999999).ToString();
            Assert.True(SaveVoucher("SO", "", order) > 0);
            string[] numbers = null;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Transactions.frmVANItemLoadRequest();
                ShowDated(f);
                string next = Get<Control>(f, "txtVrNumber").Text;
                // The order is copied in as the user does: Sales Order checked, its number typed and loaded.
                Get<RadioButton>(f, "rdSO").Checked = true;
                Get<Control>(f, "txtLoadVrNumber").Text = order;
                f.GetType().GetMethod("btnLoadVouchers_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                numbers = new[] { next, Get<Control>(f, "txtVrNumber").Text };
                f.Close();
            }, 180000);
            Assert.Equal(numbers[0], numbers[1]);
        }

        [Fact]
        public void AStockAdjusterSavesTheExcessAndTheShortageOfItsCountsAsTwoVouchers()
        {
            var more = NewProduct();
            var less = NewProduct();
            // A line counted as nothing is refused (the window's message): nothing saved.
            Assert.Empty(Adjust((more, 0)));

            Assert.Equal(new[] { "EXC:20", "SHT:30" }, Adjust((more, 7), (less, 2)));
        }

        [Fact]
        public void AStockTransferInTransitSavedFromItsWindowIsFoundAgainAndLeavesTheStockAsItWas()
        {
            var p = NewProduct();
            Purchase(p, 5);
            // Inventory > Masters > More > Sent Intransit (frmMain.mnuStckTransferTransit_Click).
            Func<Form> open = () => new JalroNia.Inventory.Transactions.frmTempStockTransfer("STT", "", "0", "995");

            // From and to the same warehouse is refused: nothing saved.
            var refused = SaveFromWindow(open, "cbToGoDown", "dgvInventory", p, f => Get<ComboBox>(f, "cbToGoDown").SelectedIndex = Get<ComboBox>(f, "cbFromGoDown").SelectedIndex);
            Assert.Equal(refused[0], refused[1]);
            Assert.Equal(0, Found("STT", refused[0]));

            var saved = SaveFromWindow(open, "cbToGoDown", "dgvInventory", p, f => { });
            Assert.Equal((long.Parse(saved[0]) + 1).ToString(), saved[1]);
            Assert.Equal(1, Found("STT", saved[0]));
            Assert.Equal(5, Stock(p));   // in transit until received: its lines move no stock
        }

        // A transfer in transit opened again by its number, then Clear answered No (frmTempStockTransfer.btnClear_Click):
        // the window keeps the transfer and its number, which an edit saves again.
        [Fact]
        public void ATransferInTransitKeepsItsNumberWhenClearIsAnsweredNo()
        {
            Func<Form> open = () => new JalroNia.Inventory.Transactions.frmTempStockTransfer("STT", "", "0", "995");
            string number = SaveFromWindow(open, "cbToGoDown", "dgvInventory", NewProduct(), f => { })[0];
            string shown = null;
            Ui.Run(() =>
            {
                var f = open();
                ShowDated(f);
                var box = Get<TextBox>(f, "txtVrNumber");
                box.Text = number;
                f.GetType().GetMethod("txtVrNumber_KeyUp", Any).Invoke(f, new object[] { box, new KeyEventArgs(Keys.Return) });
                f.GetType().GetMethod("btnClear_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });   // its question: not Yes
                shown = box.Text;
                f.Close();
            });
            Assert.Equal(number, shown);
        }

        [Fact]
        public void TheStockReportShowsTheStockAPurchaseBroughtUpToItsDate()
        {
            var p = NewProduct();
            Purchase(p, 5);

            Assert.Equal(new[] { "5|50|" + MainWarehouse() }, StockReport(p, DateTime.Today));
            Assert.Equal(new[] { "0|0|" + MainWarehouse() }, StockReport(p, DateTime.Today.AddDays(-1)));
        }

        [Fact]
        public void TheStockWindowsOpenFromTheirMenuItemsWithTheWarehouses()
        {
            string w = MainWarehouse();
            Assert.Equal(new[]
            {
                "frmOpeningStock:" + w, "frmStockTransaction:" + w, "frmStockTransaction:" + w, "frmStockTransaction:" + w,
                "frmStockTransaction:" + w, "frmStockTransaction:" + w, "frmStockAdjusters:" + w, "frmBranchTransfer:" + w, "frmBranchTransfer:" + w,
                "frmPurchaseInvoice:" + w, "frmVANItemLoadRequest:" + w
            }, InDomain.Run<StockMain, string[]>("JalroNia", m => m.OpenFromMenu(new[] { "MnuOpeningStock", "MnuStockTransfer", "MnuDamageEntry",
                "MnuExcessAddStock", "MnuShortagelessStock", "mnuStockCountTransactions", "MnuStockAdjuster", "MnuBranchTransOut",
                "MnuBranchTransferIn_Click", "mnuStockTransferFromBranch", "mnuItemLoadRequest" })));
        }

        [Fact]
        public void ABranchTransferOutIsPendingOnTheMainWindowUntilItIsReceived()
        {
            string prefix = "T" + Guid.NewGuid().ToString("N").Substring(0, 6);
            long bto = SaveVoucher("BTO", prefix, "1", 10001);
            Assert.True(bto > 0);
            Assert.Contains(prefix + "1", InDomain.Run<StockMain, string[]>("JalroNia", m => m.PendingBranchTransfers()));

            Assert.True(SaveVoucher("BTI", prefix, "1", 10001, bto) > 0);
            Assert.DoesNotContain(prefix + "1", InDomain.Run<StockMain, string[]>("JalroNia", m => m.PendingBranchTransfers()));
        }

        // The approval of a voucher as InvTransMaster_SelectApproveRejectTransactionUsers gives it to the approval label's click
        // (frmStockTransaction / frmBranchTransfer.lblApprovalStatus_Click): status, user and, while pending, the branch.
        static string Approval(long id)
        {
            var rows = new IxdeNex.Transaction.InventoryTransactionMaster().SelectApproveRejectTransactionUsers(id).Tables[0].Rows;
            return rows.Count == 0 ? "none" : rows[0]["STATUS"] + ":" + rows[0]["STATUS_MSG"] + ":" + rows[0]["USERNAME"] + ":" + rows[0]["PENDING_AT"];
        }

        // The branch transfer out as Inventory > Transactions > Branch Transfer Out opens it, a saved voucher's number typed and
        // Enter pressed (txtVrNumber_KeyUp: the load by number, which holds the voucher's id and shows its header), then its Reject: the reject window, the reason typed and its Reject pressed, each message
        // box answered. The voucher the window held and whether the rejection was reported (General.TRANSACTION_SUCCESS).
        static (long held, bool done) Reject(string number, string reason)
        {
            long held = 0;
            bool done = false, typed = false;
            Exception error = null;
            var thread = new System.Threading.Thread(() =>
            {
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form d in Application.OpenForms.Cast<Form>().Where(d => d.Visible && d.Modal).ToList())
                        if (d is JalroNia.Inventory.Transactions.frmRejectTransactions && !typed)
                        {
                            typed = true;
                            Get<Control>(d, "txtReason").Text = reason;
                            d.BeginInvoke((MethodInvoker)(() => d.GetType().GetMethod("btnReject_Click", Any).Invoke(d, new object[] { null, EventArgs.Empty })));
                        }
                        else d.Close();   // the message box, or the reject window left open by a refusal
                };
                timer.Start();
                try
                {
                    var f = new JalroNia.Inventory.Transactions.frmBranchTransfer("BTO", "", "", "BTO", "BranchTransferOutward");
                    f.Show();
                    var box = Get<Control>(f, "txtVrNumber");
                    box.Text = number;
                    f.GetType().GetMethod("txtVrNumber_KeyUp", Any).Invoke(f, new object[] { box, new KeyEventArgs(Keys.Return) });
                    held = (long)f.GetType().GetField("InvTransMasterID", Any).GetValue(f);
                    // The toolbar's Reject (shown once a voucher is loaded). After the reject window the handler closes the
                    // transfer and then clears it (ClearControls), which sets the current cell of the emptied grid and throws.
                    try { Get<ToolStripItem>(f, "mnuReject").PerformClick(); }
                    catch (ArgumentOutOfRangeException) { }
                    done = ZenbeVia.General.TRANSACTION_SUCCESS;
                }
                catch (Exception ex) { error = ex; }
                timer.Dispose();
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000));
            Assert.Null(error);
            return (held, done);
        }

        [Fact]
        public void ABranchTransferLoadedByItsNumberIsRejectedWithAReasonAndShowsWhoRejectedIt()
        {
            string branch = ZenbeVia.DB.ExecuteQuery("select BranchName from tblBranch where BranchID = 10001").Tables[0].Rows[0][0].ToString();
            string number = (900000000 + new Random().Next(99999999)).ToString();
            long bto = SaveVoucher("BTO", "", number, 10001);
            Assert.Equal("PND:Pending::" + branch, Approval(bto));

            // Without a reason the reject window refuses: nothing changes.
            Assert.Equal((bto, false), Reject(number, " "));
            Assert.Equal("PND:Pending::" + branch, Approval(bto));

            Assert.Equal((bto, true), Reject(number, "damaged"));
            Assert.Equal("REJ:Rejected:admin:" + branch, Approval(bto));
            Assert.Equal("damaged", new IxdeNex.Transaction.InventoryTransactionMaster().SelectApproveRejectTransactionUsers(bto).Tables[0].Rows[0]["REJECTION_REASON"]);
        }

        // A transfer out as its save keeps it (frmBranchTransfer.SaveInvTranMaster_CurrentBranch; the window's own save stops
        // first, above), opened again in the window by its number: its header (salesman, reference, dispatch, challan, origin,
        // delivery note and gate pass numbers, incentive, extra amount) with Edit on; a number with no voucher shows nothing.
        [Fact]
        public void ABranchTransferOutOpensAgainByItsNumberWithItsHeader()
        {
            string number = (900000000 + new Random().Next(99999999)).ToString(), remarks = "BTO " + number;
            ZenbeVia.DB.ExecuteNonQuery("INSERT INTO tblEmployee (BranchID, EmployeeCode, EmployeeName) VALUES (10001, 'A" + number + "', 'Agent " + number + "')");
            long employee = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("select EmployeeID from tblEmployee where EmployeeCode = 'A" + number + "'").Tables[0].Rows[0][0]);
            DateTime today = DateTime.Today;
            Assert.True(new IxdeNex.Transaction.InventoryTransactionMaster
            {
                VoucherType = "BTO", VoucherForm = "", VoucherPrefix = "", VoucherNumber = number, TransactionDate = today, RefBranchID = 10001,
                FinancialYearID = (int)ZenbeVia.General.FINANCIALYEARID, EmployeeID = employee, SalesManID = employee, VehicelID = 1, FromWarehouseID = 1,
                OrderNumber = 77, DespatchDocumentNumber = "D5", QuotationNumber = 8, PurchaseInvoiceNumber = "P9", DeliveryNoteNumber = "N3",
                GatePassNo = "G4", SalesManIncentive = 2, AdjustmentAmount = 6, StockUpdate = true, GrandTotal = 100, PartyName = "", Remarks = remarks,
                OrderDate = today, QuotationDate = today, DueDate = today, DeliveryDate = today, PurchaseInvoiceDate = today, DespatchDate = today
            }.SaveMaster() > 0);
            Func<Form> open = () => new JalroNia.Inventory.Transactions.frmBranchTransfer("BTO", "", "", "BTO", "BranchTransferOutward");
            var boxes = new[] { "cbSalesMan", "txtRefNo", "txtDespatchNo", "txtQuotationNo", "txtPINo", "txtDeliveryNo", "txtGatePassNo", "txtSalesmanInc", "txtAdditionalAmount" };
            var shown = Reopen(open, number, "dgvInventory", new string[0], boxes);
            Assert.Equal(new[] { remarks, number, "False/True", "Agent " + number, "77", "D5", "8", "P9", "N3", "G4", "2", "6" },
                shown.Take(2).Concat(shown.Skip(3).Take(8)).Concat(shown.Skip(11).Select(v => ZenbeVia.General.Val(v).ToString())));
            var none = Reopen(open, "999999999", "dgvInventory", new string[0], boxes);
            Assert.Equal(("", "False/False"), (none[0], none[3]));
        }

        // The branch transfer out as its menu item opens it, saved with no branch chosen (the box starts empty: RefreshCombo):
        // the save is refused with its message, and nothing is saved.
        [Fact]
        public void ABranchTransferOutWithNoBranchIsRefused()
        {
            string remarks = "BTO " + Guid.NewGuid().ToString("N").Substring(0, 8);
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Transactions.frmBranchTransfer("BTO", "", "", "BTO", "BranchTransferOutward");
                ShowDated(f);
                Get<Control>(f, "txtRemarks").Text = remarks;
                f.GetType().GetMethod("btnSave_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                f.Close();
            });
            Assert.Empty(ZenbeVia.DB.ExecuteQuery("select 1 from tblInvTransactionMaster where Remarks = '" + remarks + "'").Tables[0].Rows);
        }

        // The branch transfer out as Inventory > Transactions > Branch Transfer Out opens it (frmMain.ShowBTOTransactions("BTO")),
        // a voucher number typed and Load PI Items pressed: whether it went on to load the voucher (isAnotherVocherLoaded).
        static bool LoadPurchaseItems(string number)
        {
            bool loaded = false;
            Ui.Run(() =>
            {
                var f = new JalroNia.Inventory.Transactions.frmBranchTransfer("BTO", "", "", "BTO", "BranchTransferOutward");
                f.Show();
                Get<Control>(f, "txtPIVno").Text = number;
                f.GetType().GetMethod("btnLoadPIITems_Click", Any).Invoke(f, new object[] { null, EventArgs.Empty });
                loaded = (bool)f.GetType().GetField("isAnotherVocherLoaded", Any).GetValue(f);
                f.Close();
            });
            return loaded;
        }

        [Fact]
        public void TheBranchTransferOutLoadsAVoucherNotYetTakenOverAndRefusesOneThatWas()
        {
            long number = 900000000 + new Random().Next(99999999);
            Assert.True(LoadPurchaseItems(number.ToString()));

            // Recorded as taken over into a transfer (General.SaveConvertedTransactions with the values the button sets): refused.
            ZenbeVia.General.Conv_VoucherNumber = number;
            ZenbeVia.General.Conv_Vouchertype = "PI";
            ZenbeVia.General.Conv_VoucherPrefix = "";
            ZenbeVia.General.Conv_VoucherForm = "";
            ZenbeVia.General.Conv_VoucherTypeTo = "BT";
            ZenbeVia.General.Conv_VoucherNumberTo = 1;
            Assert.True(ZenbeVia.General.SaveConvertedTransactions() > 0);
            Assert.False(LoadPurchaseItems(number.ToString()));
        }

        // Load PI Items pressed with the voucher number box left empty: nothing is loaded.
        [Fact]
        public void TheBranchTransferOutLoadsNothingForAnEmptyNumber() => Assert.False(LoadPurchaseItems(""));
    }
}
