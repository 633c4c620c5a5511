/*
 * Integration tests that drive the shared voucher, product, ledger and grid-layout code against
 * the database, each test starting from an administrator login made in the constructor. The
 * helpers create rows whose names carry a Fresh suffix: one unit inserted on first use and shared
 * by the run, products, ledgers, and invoices written through SaveInvoice, whose overloads all end
 * in one method that saves the header, then each line, then a sale's postings. The tests read the
 * results back through the same layer's loaders, stock queries and ledger balances, or open
 * windows and grids inside Ui.Run and copy what they show into locals checked afterwards. Settings
 * a test changes are put back in finally blocks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The shared business layer the voucher windows save and load through (IxdeNex.Transaction, IxdeNex.Masters.Products,
    // the ledger postings of CydaVo.Transactions) and the grid layouts every window restores, logged in as the administrator.
    // The invoices are saved in the order and with the values frmSalesInvoices / frmPurchaseInvoice.Save set.
    public class SharedLayerTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test method, so every test runs this setup and
        /// starts logged in, with settings and general values loaded after the login.
        /// </summary>
        public SharedLayerTests()
        {
            // Points the working directory at the test binaries' folder, so anything the login or
            // the settings load by relative path is looked up there.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // The test stops here if the administrator login fails, before any settings are read.
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        /// <summary>
        /// The first 8 of the 32 hex digits of a new GUID ("N" format has no hyphens), upper-cased,
        /// e.g. "3F2A9C1B"; the suffix keeps codes, names, prefixes and serials apart from rows
        /// left by earlier runs and other tests.
        /// </summary>
        static string Fresh() => Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();

        // A unit of its own (the units are the item masters' module's; none ship).
        static readonly string unitName = "U" + Fresh();
        /// <summary>
        /// Zero until the unit row is inserted; being static, one unit serves every test in the
        /// process.
        /// </summary>
        static long unitId;
        /// <summary>
        /// The first read inserts the unit and caches the ID that LAST_INSERT_ID returns; later
        /// reads return the cached ID, so tblUnit gets one row per run.
        /// </summary>
        static long unit => unitId > 0 ? unitId : unitId = Convert.ToInt64(ZenbeVia.DB.ExecuteQuery(
            "INSERT INTO tblUnit (UnitName) VALUES ('" + unitName + "'); SELECT LAST_INSERT_ID()").Tables[0].Rows[0][0]);

        // A product with its batch as the product form saves it.
        static Products Product(double salesRate)
        {
            // Code, name and barcode all derive from one suffix, e.g. code "S1A2B3C4D", name "ITEM
            // S1A2B3C4D", barcode "BS1A2B3C4D"; later tests search for the product by these
            // values.
            string code = "S" + Fresh();
            // The purchase price is 80% of the sales price (12.5 gives 10); the tests price lines
            // at StdSalesPrice and read ProductID and ProductBatchID from the returned object.
            var p = new Products
            {
                ProductCode = code, ProductName = "ITEM " + code, ItemType = "Inventory", BatchCriteria = "None", CanSale = true,
                CanPurchase = true, StdPurchasePrice = salesRate * 0.8, StdSalesPrice = salesRate, MannualBarcode = "B" + code,
                BasicUnitID = unit, IsActive = true, MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };
            // SaveProducts must report a positive result, otherwise the test fails here instead of
            // at a later stock or lookup check.
            Assert.True(p.SaveProducts() > 0);
            return p;
        }

        /// <summary>
        /// A new ledger with a unique name, placed under account group 26; the value Save returns
        /// is what the tests use as the ledger's ID.
        /// </summary>
        static long Ledger(string kind) => new AccountLedgers
        {
            LedgerName = kind + " " + Fresh(), LedgerCode = "", AliasName = "", remarks = kind, AccGroupID = 26,
            IsBillwiseApplicable = false, IsActive = true, Editable = true, Deletable = true, IsCommon = true
        }.Save();

        /// <summary>
        /// The batch's stock in warehouse "1", the warehouse the invoices save their header and
        /// lines against; Val turns the returned text into a number.
        /// </summary>
        static double Stock(Products p) => ZenbeVia.General.Val(new Products().GetProductWarehouseStockdetails(p.ProductBatchID.ToString(), "1"));

        // The voucher's header, lines and (for a sale) its postings, as the invoice windows save them (editId: the voucher
        // loaded for editing, which keeps its number); the voucher's ID.
        static long SaveInvoice(string type, string form, string prefix, long party, long account, params (Products p, double qty)[] lines)
            => SaveInvoice(0, type, form, prefix, party, account, lines);

        /// <summary>
        /// Forwards to the full overload with no serial numbers.
        /// </summary>
        static long SaveInvoice(long editId, string type, string form, string prefix, long party, long account, params (Products p, double qty)[] lines)
            => SaveInvoice(editId, "", type, form, prefix, party, account, lines);

        // serials: the lines' serial numbers (their ProductDescription, as the invoices save a row's Serial cell).
        static long SaveInvoice(long editId, string serials, string type, string form, string prefix, long party, long account, params (Products p, double qty)[] lines)
        {
            // The voucher's value is each line's quantity times the product's sales price, e.g.
            // tea 2 × 12.5 + juice 3 × 4 = 25 + 12 = 37, the total the first test expects on the
            // header and on the customer's balance.
            double total = lines.Sum(l => l.qty * l.p.StdSalesPrice);
            // The number the window shows for a new voucher of the series (GetNextVrNo); an edited voucher keeps its own.
            string shownPrefix = prefix;
            // For an edit, getLastVoucherNumber is not called and the number stays 1.
            long number = 1;
            // shownPrefix only receives the prefix the call hands back and is not used afterwards;
            // the header is saved with the caller's prefix. Each test passes a fresh prefix, so
            // the voucher it saves is the first of its series, which the first test finds again as
            // number "1".
            if (editId == 0) ZenbeVia.General.getLastVoucherNumber(form, type, prefix, true, ref shownPrefix, ref number);
            DateTime today = DateTime.Today;
            var master = new InventoryTransactionMaster
            {
                InvTransactionMasterID = editId, TransactionDate = today, Address1 = "", PartyName = "Party", LedgerID = party,
                InventoryLedgerID = account, VoucherNumber = number.ToString(), VoucherPrefix = prefix, VoucherForm = form, VoucherType = type,
                FromWarehouseID = 1, OrderDate = today, QuotationDate = today, PurchaseInvoiceDate = today, DeliveryDate = today,
                DueDate = today, DespatchDate = today, TotalGross = total, GrandTotal = total, CreditAmt = total, CashOrCredit = "CREDIT",
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
            };
            // With InvTransactionMasterID set to editId, a zero saves a new header, and a
            // voucher's ID updates that voucher.
            long id = master.SaveMaster();
            Assert.True(id > 1);
            // An edit must come back with the same ID, so the lines and postings below attach to
            // the voucher being edited.
            if (editId > 0) Assert.Equal(editId, id);

            // One details object is reused for every line; each pass sets all the per-line fields
            // again before SaveDetails, so nothing from the previous line carries over.
            var line = new InventoryTransactionsDetails { InvTransactionMasterID = id, VoucherType = type };
            foreach (var (p, qty) in lines)
            {
                line.ProductBatchID = p.ProductBatchID; line.ProductID = p.ProductID; line.Quantity = qty; line.UnitID = unit;
                // Gross, net value and net amount all get quantity × price, e.g. tea 2 × 12.5 =
                // 25, the NetAmount the first test reads back for that line.
                line.UnitPrice = p.StdSalesPrice; line.RateWithTax = p.StdSalesPrice; line.GrossValue = line.NetValue = line.NetAmount = qty * p.StdSalesPrice;
                // Every line gets the same serials text, so a purchase of 2 phones with "A,B"
                // carries both serials, and a sale of one carries the one sold.
                line.ProductDescription = serials; line.WareHouseID = 1; line.SupplierLedgerID = party; line.TransDate = today;
                Assert.True(line.SaveDetails() > 0);
            }

            // Only a sale gets account postings here; a purchase changes stock alone.
            if (type == ZenbeVia.General.SALES_INVOICE)
            {
                // SaveAccMaster, then SavePartyAccountDetails_Single_Entry: the sales account credited, the customer debited.
                long acc = new AccTransactionMaster
                {
                    AccTransactionMasterID = 0, InvTransactionID = id, BankDate = today, CheckBouncedDate = today, CommonNarration = "",
                    CurrencyID = 1, CurrencyRate = 1, DueDate = today, FormType = form, IsPosted = true, OnlineTrans = "", Particulars = "Party",
                    ReferenceDate = today, ReferenceNumber = "", Remarks = "", DrCr = "CR", TotalCredit = total, TotalDebit = 0,
                    TransactionDate = today, VoucherNumber = number, VoucherPrefix = prefix, VoucherType = type
                }.Save();
                // The account header's ID links the two single entries below to it.
                Assert.True(acc > 0);
                var td = new AccTransactionDetails
                {
                    AccTransactionMasterID = acc, AdjAmount = 0, BankDate = Convert.ToDateTime(ZenbeVia.General.SQLDate.NULLDate),
                    CheckStatus = "Cha", ChequeNumber = "", CurrencyID = 1, ExchangeRate = 1, isDisplay = true, isDr = true, Narration = ""
                };
                // Together the two entries take the customer's balance up by the invoice total,
                // e.g. 37 in the first test and 40 in the delete test.
                Assert.True(td.Save_SingleEntry(account, party, 0, total) > 0);
                Assert.True(td.Save_SingleEntry(party, account, total, 0) > 0);
            }
            // The inventory voucher's ID, not the account header's, is what the tests load, edit
            // and delete by.
            return id;
        }

        /// <summary>
        /// Fresh products and ledgers mean the checks compare against their own before-values,
        /// unaffected by rows from other tests.
        /// </summary>
        [Fact]
        public void ASalesInvoiceOfTwoItemsIsSavedLoadedBackTakesTheStockAndChargesTheCustomer()
        {
            Products tea = Product(12.5), juice = Product(4);
            long customer = Ledger("Customer"), sales = Ledger("Sales");
            var ledgers = new AccountLedgers();
            double teaBefore = Stock(tea), juiceBefore = Stock(juice), balanceBefore = ledgers.GetLedgerBalance(customer);
            string prefix = "SI" + Fresh();

            // Tea 2 at 12.5 and juice 3 at 4: lines of 25 and 12, total 37.
            long id = SaveInvoice(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", prefix, customer, sales, (tea, 2), (juice, 3));

            var byNumber = new InventoryTransactionMaster
            {
                VoucherType = ZenbeVia.General.SALES_INVOICE, VoucherForm = "SALES INVOICE", VoucherPrefix = prefix, VoucherNumber = "1",
                MannualInvoiceNumber = ""
            };
            // The lookup by type, form, prefix and number must match exactly one header, the one
            // just saved.
            DataRow head = byNumber.LoadInvTransactionMasterByVouchNo().Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(id, Convert.ToInt64(head["InvTransactionMasterID"]));
            head = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(id).Tables[0].Rows[0];
            Assert.Equal(customer, Convert.ToInt64(head["LedgerID"]));
            Assert.Equal(sales, Convert.ToInt64(head["InventoryLedgerID"]));
            // 37 is 25 + 12; the columns are compared as decimal, so 37.0 stored passes.
            Assert.Equal(37m, Convert.ToDecimal(head["GrandTotal"]));
            Assert.Equal(DateTime.Today, Convert.ToDateTime(head[InventoryTransactionMaster._VOUCHERDATE]));
            var lines = new InventoryTransactionMaster { InvTransactionMasterID = id }.LoadInvTransactionDetailsInvTransactionMasterID()
                .Tables[0].Rows.Cast<DataRow>().Select(r => (Convert.ToInt64(r["ProductBatchID"]), Convert.ToDecimal(r["Quantity"]), Convert.ToDecimal(r["NetAmount"]))).ToArray();
            // The tuples are compared in order, so the lines must come back in the order they were
            // saved, each with the quantity and net amount written for it.
            Assert.Equal(new[] { (tea.ProductBatchID, 2m, 25m), (juice.ProductBatchID, 3m, 12m) }, lines);

            Assert.Equal(teaBefore - 2, Stock(tea));
            Assert.Equal(juiceBefore - 3, Stock(juice));
            // The sale adds exactly its total to the customer's balance.
            Assert.Equal(balanceBefore + 37, ledgers.GetLedgerBalance(customer));
        }

        [Fact]
        public void DeletingASalesInvoiceGivesItsStockBackAndTakesItOffTheCustomersBalance()
        {
            // A new product starts with no stock, so the sale of 4 leaves -4 and the customer's
            // balance is 4 × 10 = 40.
            Products tea = Product(10);
            long customer = Ledger("Customer"), sales = Ledger("Sales");
            long id = SaveInvoice(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", "SI" + Fresh(), customer, sales, (tea, 4));
            Assert.Equal(-4, Stock(tea));
            Assert.Equal(40, new AccountLedgers().GetLedgerBalance(customer));

            // One Delete on the header must undo the stock movement and the posting as well as
            // remove the voucher.
            Assert.True(new InventoryTransactionMaster { InvTransactionMasterID = id }.Delete());

            // Back to the product's starting stock of 0, and the customer's balance back to 0.
            Assert.Equal(0, Stock(tea));
            Assert.Equal(0, new AccountLedgers().GetLedgerBalance(customer));
            // The header row itself is gone.
            Assert.Empty(new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(id).Tables[0].Rows);
        }

        [Fact]
        public void AnEditedSalesInvoiceReplacesItsLinesStockAndPosting()
        {
            Products tea = Product(10), juice = Product(5);
            long customer = Ledger("Customer"), sales = Ledger("Sales");
            string prefix = "SI" + Fresh();
            // The first save sells 4 tea at 10 (40); the second, with the same ID, sells 1 juice
            // at 5.
            long id = SaveInvoice(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", prefix, customer, sales, (tea, 4));

            SaveInvoice(id, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", prefix, customer, sales, (juice, 1));

            // Tea's stock returns to 0 and the balance is 5, not 45, so the re-save removes the
            // earlier lines and posting before writing the new ones.
            Assert.Equal(0, Stock(tea));
            Assert.Equal(-1, Stock(juice));
            Assert.Equal(5, new AccountLedgers().GetLedgerBalance(customer));
            // Only the juice line is left on the voucher.
            Assert.Equal(new[] { juice.ProductBatchID }, new InventoryTransactionMaster { InvTransactionMasterID = id }
                .LoadInvTransactionDetailsInvTransactionMasterID().Tables[0].Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r["ProductBatchID"])));
        }

        // The invoice windows' Edit marks the voucher (who, when); another window's Edit or Delete finds the mark and refuses,
        // until the edit ends (UndoEditMode) and clears it.
        [Fact]
        public void AVoucherOpenedForEditingIsMarkedUntilTheEditEnds()
        {
            // A new voucher starts unmarked, read back as an empty string.
            long id = SaveInvoice(ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", "SI" + Fresh(), Ledger("Customer"), Ledger("Sales"), (Product(3), 1));
            // The reading object is reused for every check; SelectTransactionEditMode is given the
            // same TType and ID each time.
            var check = new InventoryTransactionMaster { TType = "VCT4", InvTransactionMasterID = id };
            Assert.Equal("", check.SelectTransactionEditMode());

            // Writing with TType "VCT4" stores the remarks as the mark.
            new InventoryTransactionMaster { TType = "VCT4", InvTransactionMasterID = id, EditRemarks = "PC1 admin 10:00" }.UpdateTransactionEditMode();
            Assert.Equal("PC1 admin 10:00", check.SelectTransactionEditMode());

            // Writing with TType "EDIT" and empty remarks clears the mark, so the next read is ""
            // again.
            new InventoryTransactionMaster { TType = "EDIT", InvTransactionMasterID = id, EditRemarks = "" }.UpdateTransactionEditMode();
            Assert.Equal("", check.SelectTransactionEditMode());
        }

        [Fact]
        public void APurchaseInvoiceRaisesTheStock()
        {
            Products tea = Product(10);
            // The stock before the purchase, so the check holds whatever the batch already had.
            double before = Stock(tea);
            SaveInvoice(ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", "PI" + Fresh(), Ledger("Supplier"), Ledger("Purchase"), (tea, 6));
            Assert.Equal(before + 6, Stock(tea));
            // The warehouse-wise listing must agree: its warehouse 1 row shows the same +6.
            Assert.Equal(before + 6, ZenbeVia.General.Val(new Products().GetAllProductStockWarehouseWise(tea.ProductBatchID).Tables[0]
                .Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["WarehouseID"]) == 1)["Stock"].ToString()));
        }

        [Fact]
        public void AProductIsFoundByCodeAndByBarcodeWithItsUnitAndPrice()
        {
            // Every lookup below must return the same single row with the product's batch, code,
            // the run's unit and the sales price 12.5.
            Products tea = Product(12.5);
            // By product code and by barcode through the sales lookup, and by barcode through the
            // unit lookup with "1" as its second argument.
            foreach (DataTable found in new[] {
                new Products().GetProductsForSalesTransactionsByCode(tea.ProductCode, "", 1, "SALES"),
                new Products().GetProductsForSalesTransactionsByCode(tea.MannualBarcode, "", 1, "SALES"),
                new Products().GetProducts_UnitsForBarCode(tea.MannualBarcode, "1") })
            {
                DataRow row = found.Rows.Cast<DataRow>().Single();
                Assert.Equal(tea.ProductBatchID, Convert.ToInt64(row["ProductBatchID"]));
                Assert.Equal(tea.ProductCode, row["ProductCode"].ToString());
                Assert.Equal(unit, Convert.ToInt64(row["UnitID"]));
                Assert.Equal(unitName, row["UnitName"].ToString());
                Assert.Equal(12.5m, Convert.ToDecimal(row["SalesRate"]));
            }
            // A barcode with a character put in front of the real one finds no row.
            Assert.Empty(new Products().GetProductsForSalesTransactionsByCode("X" + tea.MannualBarcode, "", 1, "SALES").Rows);
        }

        [Fact]
        public void AGridLayoutIsSavedAndRestoredWhenTheWindowShowsTheGrid()
        {
            string code = "GRID" + Fresh();
            // A layout keyed by a fresh grid code, so only this test's grid picks it up.
            var design = new ZenbeVia.GridDesign
            {
                GridCode = code, Title = "", FontName = "Tahoma", FontSize = 9, BackColour = Color.White.ToArgb(),
                ForeColour = Color.Black.ToArgb(), GridColour = Color.Gray.ToArgb()
            };
            long master = design.SaveMaster();
            Assert.True(master > 0);
            // Each detail's arguments here are index, name, header text, width, two numbers, a
            // flag, colour, font size and two more flags.
            Assert.True(design.SaveDetails(master, 0, "Code", "Item code", 120, 1, 1, false, Color.Blue.ToArgb(), 9, true, false) > 0);
            Assert.True(design.SaveDetails(master, 1, "Name", "Item name", 200, 0, 3, false, Color.Black.ToArgb(), 9, true, true) > 0);
            // Going by the expected strings below, the second-to-last flag becomes Visible and the
            // last ReadOnly, and the second number 1, 3, 0 becomes the alignment MiddleLeft,
            // MiddleRight, NotSet.
            Assert.True(design.SaveDetails(master, 2, "Notes", "Notes", 80, 2, 0, false, Color.Black.ToArgb(), 9, false, false) > 0);

            // (Mono's grid does not move a column by its DisplayIndex, so the order is not checked.)
            string[] seen = null;
            // The grid's columns are written into seen inside the lambda; the assertion runs on
            // that copy afterwards.
            Ui.Run(() =>
            {
                using (var form = new ZenbeVia.Windows.Forms.Form())
                {
                    // GridViewCode ties this grid to the layout saved above.
                    var grid = new ZenbeVia.Windows.Forms.DataGridView { GridViewCode = code };
                    // The columns start with their own header texts; the layout is expected to
                    // rename them, e.g. "Code" to "Item code".
                    grid.Columns.Add("Code", "Code");
                    grid.Columns.Add("Name", "Name");
                    grid.Columns.Add("Notes", "Notes");
                    form.Controls.Add(grid);
                    form.Show();   // the grid turning visible restores its layout
                    seen = grid.Columns.Cast<DataGridViewColumn>()
                        .Select(c => $"{c.HeaderText}|{c.Width}|{c.Visible}|{c.ReadOnly}|{c.DefaultCellStyle.Alignment}").ToArray();
                    form.Close();
                }
            });
            // Header, width, visibility, read-only state and alignment per column, each from its
            // saved detail.
            Assert.Equal(new[] { "Item code|120|True|False|MiddleLeft", "Item name|200|True|True|MiddleRight", "Notes|80|False|False|NotSet" }, seen);
        }

        // A saved layout that names a column the grid no longer has is applied as far as it goes, and the grid's totals
        // still follow the values typed.
        [Fact]
        public void AGridsTotalsFollowTheValuesAfterALayoutNamingAMissingColumn()
        {
            string code = "GRID" + Fresh();
            // The layout is saved for two column indexes, 0 and 2, but the grid below has only
            // columns 0 and 1, so the detail for "Gone" has no column to apply to.
            var design = new ZenbeVia.GridDesign
            {
                GridCode = code, Title = "", FontName = "Tahoma", FontSize = 9, BackColour = Color.White.ToArgb(),
                ForeColour = Color.Black.ToArgb(), GridColour = Color.Gray.ToArgb()
            };
            long master = design.SaveMaster();
            Assert.True(design.SaveDetails(master, 0, "Item", "Item", 120, 0, 1, false, Color.Black.ToArgb(), 9, true, false) > 0);
            Assert.True(design.SaveDetails(master, 2, "Gone", "Gone", 80, 1, 1, false, Color.Black.ToArgb(), 9, true, false) > 0);
            string total = null;
            Ui.Run(() =>
            {
                using (var form = new ZenbeVia.Windows.Forms.Form())
                {
                    var grid = new ZenbeVia.Windows.Forms.DataGridView { GridViewCode = code };
                    grid.Columns.Add("Item", "Item");
                    grid.Columns.Add("Qty", "Qty");
                    form.Controls.Add(grid);
                    // The summary covers column 1, the Qty column.
                    grid.AddSummaryColumns(1);
                    grid.ShowAutoSummary = true;
                    form.Show();   // the grid turning visible applies its layout
                    // The rows are added after the layout has been applied, so the totals are
                    // computed with that layout in place.
                    grid.Rows.Add("Tea", "10");
                    grid.Rows.Add("Juice", "20");
                    // 10 + 20 gives 30, in the number format the application uses.
                    total = grid.GetSummaryValue(1);
                    form.Close();
                }
            });
            Assert.Equal(30.0.ToString(ZenbeVia.General.GetNumericFormat()), total);
        }

        // The grid design window's Apply on columns with no font of their own: the layout is saved (their size as 0);
        // the grid keeps its font until another is picked, and the font picked is the one the grid gets and the one saved.
        [Fact]
        public void TheGridDesignWindowSavesColumnsWithoutAFontAndAppliesTheFontItSaves()
        {
            // The user type is saved here and restored in the finally block, so later tests see
            // the login's own.
            string code = "GRID" + Fresh(), role = ZenbeVia.General.USERTYPECODE, family = null, pick = null;
            var seen = new System.Collections.Generic.List<string>();
            ZenbeVia.General.USERTYPECODE = "U1";   // Apply is for the user types U1 and U3
            try
            {
                Ui.Run(() =>
                {
                    var form = new ZenbeVia.Windows.Forms.Form();
                    var grid = new ZenbeVia.Windows.Forms.DataGridView { GridViewCode = code };
                    grid.Columns.Add("Code", "Code");
                    grid.Columns.Add("Name", "Name");
                    form.Controls.Add(grid);   // not shown: Ui's timer closes what is shown
                    // The grid's starting font family; the second pass picks a family different
                    // from it, so a change of font shows in the result.
                    family = grid.DefaultCellStyle.Font.FontFamily.Name;
                    // Whichever of the two families the grid does not already have, e.g. a grid on
                    // "DejaVu Sans" is given "DejaVu Serif".
                    pick = family == "DejaVu Serif" ? "DejaVu Sans" : "DejaVu Serif";
                    // The first pass applies without picking a font, the second picks the other
                    // family before applying.
                    foreach (string font in new[] { null, pick })
                    {
                        bool applied = false;
                        // The timer polls every 20 ms for a visible design window, which lets the
                        // test act on the window opened below.
                        var timer = new Timer { Interval = 20 };
                        timer.Tick += (s, e) =>
                        {
                            Form design = Application.OpenForms.OfType<ZenbeVia.frmGridDesign>().FirstOrDefault(f => f.Visible);
                            // applied lets only the first tick that finds the window act; later
                            // ticks in the same pass do nothing.
                            if (design == null || applied) return;
                            applied = true;
                            // Picking a font is done by setting the combo box's text, as a user
                            // typing the name would.
                            if (font != null) design.Controls.Find("cbFontName", true)[0].Text = font;
                            // btnApply_Click is private, so reflection calls it on the window with
                            // a null sender and empty event arguments.
                            typeof(ZenbeVia.frmGridDesign).GetMethod("btnApply_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                                .Invoke(design, new object[] { null, EventArgs.Empty });
                            design.Close();
                        };
                        timer.Start();
                        while (!applied) new ZenbeVia.frmGridDesign(grid, "Test");   // a dialog (again if Ui's timer closed it first)
                        // Disposing stops this pass's timer, so only the next pass's timer acts on
                        // the next window.
                        timer.Dispose();
                        // Records the grid's family and, per saved column, the master's font name
                        // with the detail's font size.
                        seen.Add(grid.DefaultCellStyle.Font.FontFamily.Name + "|" + string.Join("|", ZenbeVia.DB.ExecuteQuery("SELECT m.FontName, d.FontSize " +
                            "FROM tblGridDesignMaster m JOIN tblGridDesignDetails d ON d.GridDesignMasterID = m.GridDesignMasterID WHERE m.GridCode = '" + code + "'")
                            .Tables[0].Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDouble(r[1]))));
                    }
                    form.Close();
                });
            }
            finally { ZenbeVia.General.USERTYPECODE = role; }
            // Both passes save the master's font with size 0 for both columns; the first keeps the
            // grid's family, the second gives grid and layout the picked one.
            Assert.Equal(new[] { $"{family}|{family} 0|{family} 0", $"{pick}|{pick} 0|{pick} 0" }, seen);
        }

        // The serial/IMEI checks of the voucher saves (the sales invoice's with BlockNonStockSerialSelling, the branch
        // transfer's, the sales return's: SelectCountofIMEI, GetDuplicateSerialVoucher): a serial bought is in stock once;
        // sold, it is out of stock and the sale is named for it; the voucher being edited is left out of both.
        [Fact]
        public void ASerialBoughtIsInStockAndOnceSoldIsNamedByItsSale()
        {
            Products phone = Product(100);
            string imei = "IM" + Fresh(), other = "IM" + Fresh(), prefix = "SI" + Fresh();
            long customer = Ledger("Customer");
            var check = new InventoryTransactionMaster();
            // Nothing bought yet carries this serial.
            Assert.Equal(0, check.SelectCountofIMEI(imei, 0));
            // One purchase line of 2 phones carrying both serials, separated by a comma.
            long purchase = SaveInvoice(0, imei + "," + other, ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", "PI" + Fresh(), Ledger("Supplier"), Ledger("Purchase"), (phone, 2));
            // Bought once, the serial counts 1 in stock; leaving out the purchase voucher itself
            // (its ID as second argument) counts 0.
            Assert.Equal(1, check.SelectCountofIMEI(imei, 0));
            Assert.Equal(0, check.SelectCountofIMEI(imei, purchase));
            // Not sold yet, so no sale is named for it.
            Assert.Equal("", check.GetDuplicateSerialVoucher(imei, ZenbeVia.General.SALES_INVOICE, 0));

            long sale = SaveInvoice(0, imei, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", prefix, customer, Ledger("Sales"), (phone, 1));
            // Sold, the serial no longer counts, except when the sale being edited is left out,
            // which brings the count back to 1.
            Assert.Equal(0, check.SelectCountofIMEI(imei, 0));
            Assert.Equal(1, check.SelectCountofIMEI(imei, sale));
            // The other serial bought on the same line stays in stock.
            Assert.Equal(1, check.SelectCountofIMEI(other, 0));
            // The sale is named by text that starts with the voucher's prefix and ends with the
            // party name "Party" that SaveInvoice gives every voucher.
            Assert.StartsWith(prefix, check.GetDuplicateSerialVoucher(imei, ZenbeVia.General.SALES_INVOICE, 0));
            Assert.EndsWith("Party", check.GetDuplicateSerialVoucher(imei, ZenbeVia.General.SALES_INVOICE, 0));
            // Leaving out the sale itself, or asking about a serial never sold, names no voucher.
            Assert.Equal("", check.GetDuplicateSerialVoucher(imei, ZenbeVia.General.SALES_INVOICE, sale));
            Assert.Equal("", check.GetDuplicateSerialVoucher(other, ZenbeVia.General.SALES_INVOICE, 0));
        }

        // Inventory > Transactions > Service, its Service tab: a name typed in the line's code cell lists the branch's products
        // whose name holds it; with non-stock items hidden from sales (as shipped), a service item (it keeps no stock) is left out.
        [Fact]
        public void TheServiceTabListsTheStockItemsNamedInItsCodeCell()
        {
            Products part = Product(25);
            // The service item's code and name extend the stock item's, so text matching the stock
            // item's name also matches the service's.
            var service = new Products
            {
                ProductCode = part.ProductCode + "SV", ProductName = part.ProductName + " SERVICE", ItemType = "Service", BatchCriteria = "None",
                CanSale = true, StdSalesPrice = 40, BasicUnitID = unit, IsActive = true, MfgDate = DateTime.Today,
                ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };
            Assert.True(service.SaveProducts() > 0);
            // The setting is saved and put back in the finally block, since the test switches it
            // both ways.
            bool shown = ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales;
            string[] listed = null, all = null;
            const System.Reflection.BindingFlags any = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic;
            try
            {
                Ui.Run(() =>
                {
                    var form = new JalroNia.Inventory.Transactions.frmServiceTransaction();
                    form.Show();
                    // Reads a private instance field of the open window by its name, cast to the
                    // control type asked for.
                    T F<T>(string name) => (T)form.GetType().GetField(name, any).GetValue(form);
                    F<TabControl>("tabControl1").SelectedTab = F<TabPage>("Service");
                    DataGridView lines = F<DataGridView>("dgvInventory");
                    // Puts the cursor on the first line's code cell, then types into the entry box
                    // and returns the product list's rows as "ID|code".
                    string[] Typed(string text)
                    {
                        lines.CurrentCell = lines.Rows[0].Cells["PCode"];
                        // Clearing the text first means the second search with the same text is
                        // still a change, so the list is searched again.
                        F<TextBox>("txtData").Text = "";
                        F<TextBox>("txtData").Text = text;
                        return F<DataGridView>("dgvProduct").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                            .Select(r => r.Cells["product_id"].Value + "|" + r.Cells["product_code"].Value).ToArray();
                    }
                    // With non-stock items hidden, the search must list only the stock item.
                    ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales = false;
                    // The name minus its first two letters, lower-cased, e.g. "ITEM S1A2B3C4D"
                    // becomes "em s1a2b3c4d", so the search has to match inside the name and
                    // without regard to case.
                    listed = Typed(part.ProductName.Substring(2).ToLower());
                    ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales = true;
                    all = Typed(part.ProductName.Substring(2).ToLower());
                    form.Close();
                });
            }
            finally { ZenbeVia.Settings.InventorySettings.ShowNonStockItemsinSales = shown; }
            Assert.Equal(new[] { part.ProductID + "|" + part.ProductCode }, listed);
            // With non-stock items shown, the service item follows the stock item.
            Assert.Equal(new[] { part.ProductID + "|" + part.ProductCode, service.ProductID + "|" + service.ProductCode }, all);
        }

        // The period closing's opening line of a batch carries the batch's serials in stock before the closing date
        // (Products.SelectProductWiseSerialStockForPeriodClose, frmPeriodClosing.GetProductSerials): those bought and not
        // sold; none before the vouchers' own day.
        [Fact]
        public void ThePeriodClosingCarriesTheSerialsInStock()
        {
            Products phone = Product(100);
            string sold = "IM" + Fresh(), kept = "IM" + Fresh();
            // Both serials bought on one purchase line today, then one of them sold today.
            SaveInvoice(0, sold + "," + kept, ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", "PI" + Fresh(), Ledger("Supplier"), Ledger("Purchase"), (phone, 2));
            SaveInvoice(0, sold, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", "SI" + Fresh(), Ledger("Customer"), Ledger("Sales"), (phone, 1));
            string[] Serials(DateTime closing) => new Products().SelectProductWiseSerialStockForPeriodClose(closing, phone.ProductBatchID)
                .Tables[0].Rows.Cast<DataRow>().Select(r => r["Serialno"].ToString()).ToArray();
            // A closing dated tomorrow carries only the serial still in stock.
            Assert.Equal(new[] { kept }, Serials(DateTime.Today.AddDays(1)));
            // A closing dated today carries nothing, since both vouchers are dated today and only
            // those before the closing date count.
            Assert.Empty(Serials(DateTime.Today));
        }

        // The stock report (grid), a product's row chosen and its Serials button pressed: the serials of the product in stock
        // in each warehouse (two bought, one of them sold), with the times each was taken out. The grid reads the product's
        // code as a number: a numeric code.
        [Fact]
        public void TheStockReportsSerialPanelShowsTheSerialsInStock()
        {
            // A nine-digit code from 600000000 to 699999998, so the report can read it as a
            // number.
            string code = (600000000 + new Random().Next(99999999)).ToString(), sold = "SN" + Fresh(), kept = "SN" + Fresh();
            var phone = new Products
            {
                ProductCode = code, ProductName = "PHONE " + code, ItemType = "Inventory", BatchCriteria = "None", CanSale = true, CanPurchase = true,
                StdPurchasePrice = 80, StdSalesPrice = 100, BasicUnitID = unit, IsActive = true, MfgDate = DateTime.Today,
                ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };
            Assert.True(phone.SaveProducts() > 0);
            SaveInvoice(0, sold + "," + kept, ZenbeVia.General.PURCHASE, "PURCHASE INVOICE", "PI" + Fresh(), Ledger("Supplier"), Ledger("Purchase"), (phone, 2));
            SaveInvoice(0, sold, ZenbeVia.General.SALES_INVOICE, "SALES INVOICE", "SI" + Fresh(), Ledger("Customer"), Ledger("Sales"), (phone, 1));
            string[] serials = null;
            Ui.Run(() =>
            {
                var dialog = new JalroNia.Inventory.Reports.GridviewReports.frmStockReportDialogue();
                dialog.Show();
                // The report is limited to one product, chosen by its ID.
                PurchaseTests.Get<CheckBox>(dialog, "chkProduct").Checked = true;
                PurchaseTests.Get<ComboBox>(dialog, "cbProduct").SelectedValue = phone.ProductID;
                PurchaseTests.Get<Button>(dialog, "btnShow").PerformClick();
                var report = Application.OpenForms.OfType<JalroNia.Inventory.Reports.GridviewReports.frmStockReports>().Single();
                var grid = PurchaseTests.Get<DataGridView>(report, "dgvReport");
                // The report row is chosen by the product name in its second cell.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => Convert.ToString(r.Cells[1].Value) == phone.ProductName).Cells[1];
                PurchaseTests.Get<Button>(report, "btnSerials").PerformClick();
                serials = PurchaseTests.Get<DataGridView>(report, "dgvSerial").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells["Serial"].Value + "|" + r.Cells["WarehouseID"].Value + "|" + r.Cells["SerialTotalOuts"].Value).ToArray();
                report.Close();
                dialog.Close();
            });
            // Only the serial still in stock is listed, in warehouse 1 with 0 taken out; the sold
            // one is absent.
            Assert.Equal(new[] { kept + "|1|0" }, serials);
        }

        // App Settings' Set Master Branch Grid Design, in a branch other than the master: the master branch's layout of a
        // grid replaces the branch's own of that grid; the branch's other layouts stay.
        [Fact]
        public void ABranchTakesTheMasterBranchsGridDesigns()
        {
            string shared = "GRID" + Fresh(), own = "GRID" + Fresh();
            // The branch this login belongs to; the designs and the column query below all use it.
            long branch = ZenbeVia.General.BRANCHID;
            // Saves a one-column layout for a grid code in the current login's branch.
            void Design(string code, string column, int width)
            {
                var design = new ZenbeVia.GridDesign { GridCode = code, Title = "", FontName = "Tahoma", FontSize = 9 };
                Assert.True(design.SaveDetails(design.SaveMaster(), 0, column, column, width, 0, 1, false, 0, 9, true, false) > 0);
            }
            // The layout's columns as "name|width" for a grid code, read for this branch only.
            string[] Columns(string code) => ZenbeVia.DB.ExecuteQuery("SELECT d.ColumnName, d.ColumnWidth FROM tblGridDesignMaster m JOIN tblGridDesignDetails d " +
                "ON d.GridDesignMasterID = m.GridDesignMasterID WHERE m.BranchID = " + branch + " AND m.GridCode = '" + code + "'").Tables[0].Rows
                .Cast<DataRow>().Select(r => r[0] + "|" + Convert.ToDouble(r[1])).ToArray();
            // The master branch's layout (the grid design window saves it in branch 1's login).
            ZenbeVia.DB.ExecuteQuery("INSERT INTO tblGridDesignMaster (BranchID, GridCode, FontName, FontSize) VALUES (1, '" + shared + "', 'Tahoma', 9); " +
                "INSERT INTO tblGridDesignDetails (GridDesignMasterID, BranchID, ColumnIndex, ColumnName, ColumnText, ColumnWidth) " +
                "VALUES (LAST_INSERT_ID(), 1, 0, 'MasterCode', 'MasterCode', 150); SELECT 1");
            // This branch gets its own layout of the shared grid, which the master's should
            // replace, and a layout of a grid the master has none of, which should stay.
            Design(shared, "OwnCode", 90);
            Design(own, "OwnOnly", 60);
            // Taking the master branch's designs only means something when the login's branch is
            // not branch 1.
            Assert.NotEqual(1L, branch);
            new Products().SetAllBranchGridDesignsFromMasterBranch(Convert.ToInt32(branch));   // as the button does it outside branch 1
            // The shared grid now has only the master branch's column and width; this branch's own
            // column is gone.
            Assert.Equal(new[] { "MasterCode|150" }, Columns(shared));
            // The grid the master branch has no layout for keeps this branch's column.
            Assert.Equal(new[] { "OwnOnly|60" }, Columns(own));
        }
    }
}
