using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using Xunit;

namespace Enterprise.Tests.Part003
{
    /// <summary>The jobs reached by a code in the main window's shortcut box, in 003's own domain, logged in.</summary>
    public sealed class ShortcutWindows : InDomain
    {
        public static T Run<T>(Func<ShortcutWindows, T> call) => Run("JalroNia", call);

        static void LogIn()
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        static object Call(object form, string method) => form.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(form, method.EndsWith("_Click") ? new object[] { null, EventArgs.Empty } : new object[0]);

        static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        // A grid's rows, each its cells' texts joined by "|".
        static string[] Rows(DataGridView grid) => grid.Rows.Cast<DataGridViewRow>()
            .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)))).ToArray();

        static long Ledger(string name, long group) => new AccountLedgers
        {
            LedgerName = name, LedgerCode = "", AliasName = "", remarks = "", AccGroupID = group,
            IsBillwiseApplicable = false, IsActive = true, Editable = true, Deletable = true, IsCommon = true
        }.Save();

        // A journal of today: ledger against the cash ledger (1), debit or credit, as the voucher windows post it.
        static void Journal(long ledger, double debit, double credit)
        {
            DateTime today = DateTime.Today;
            long acc = new AccTransactionMaster
            {
                AccTransactionMasterID = 0, BankDate = today, CheckBouncedDate = today, CommonNarration = "", CurrencyID = 1, CurrencyRate = 1,
                DueDate = today, FormType = "JOURNAL", IsPosted = true, OnlineTrans = "", Particulars = "", ReferenceDate = today,
                ReferenceNumber = "", Remarks = "", DrCr = "DR", TotalCredit = debit + credit, TotalDebit = debit + credit, TransactionDate = today,
                VoucherNumber = 1, VoucherPrefix = "J" + Guid.NewGuid().ToString("N").Substring(0, 8), VoucherType = "JOURNAL"
            }.Save();
            Assert.True(acc > 0);
            var td = new AccTransactionDetails
            {
                AccTransactionMasterID = acc, AdjAmount = 0, BankDate = Convert.ToDateTime(ZenbeVia.General.SQLDate.NULLDate),
                CheckStatus = "Cha", ChequeNumber = "", CurrencyID = 1, ExchangeRate = 1, isDisplay = true, isDr = debit > 0, Narration = ""
            };
            Assert.True(td.Save_SingleEntry(ledger, 1, debit, credit) > 0);
            Assert.True(td.Save_SingleEntry(1, ledger, credit, debit) > 0);
        }

        // A sales invoice's header of today as the invoice window saves it (cash and credit parts).
        static void Sale(double cash, double credit)
        {
            DateTime today = DateTime.Today;
            Assert.True(new InventoryTransactionMaster
            {
                TransactionDate = today, Address1 = "", PartyName = "Party", LedgerID = 1, VoucherNumber = "1", VoucherPrefix = "SC",
                VoucherForm = "SALES INVOICE", VoucherType = ZenbeVia.General.SALES_INVOICE, FromWarehouseID = 1, OrderDate = today,
                QuotationDate = today, PurchaseInvoiceDate = today, DeliveryDate = today, DueDate = today, DespatchDate = today,
                TotalGross = cash + credit, GrandTotal = cash + credit, CashAmt = cash, CreditAmt = credit, CashOrCredit = "CASH",
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
            }.SaveMaster() > 0);
        }

        /// <summary>The optics details window (code OPTICS_DETAILS) of a new customer: the right eye's sphere of the three rows and
        /// the remarks saved; the rows and remarks the window shows when it opens again for the customer.</summary>
        public string[] Optics(string remarks, params string[] sphere)
        {
            LogIn();
            int party = (int)Ledger("Optics " + Guid.NewGuid().ToString("N").Substring(0, 8), 26);
            string[] shown = null;
            Ui.Run(() =>
            {
                var form = new JalroNia.Inventory.Masters.frmOptics_details(party, "Customer");
                form.Show();
                var grid = Field<DataGridView>(form, "dgvGridDetails");
                for (int i = 0; i < 3; i++) grid.Rows[i].Cells["RE_SPH"].Value = sphere[i];
                Field<Control>(form, "txtRemarks").Text = remarks;
                Call(form, "btnSave_Click");
                form.Close();
                var again = new JalroNia.Inventory.Masters.frmOptics_details(party, "Customer");
                again.Show();
                shown = Rows(Field<DataGridView>(again, "dgvGridDetails")).Select(r => string.Join("|", r.Split('|').Where(c => c != "")))
                    .Concat(new[] { Field<Control>(again, "txtRemarks").Text }).ToArray();
                again.Close();
            });
            return shown;
        }

        // A new product (code; or p) and a voucher of today of the type, numbered and made out to code, with qty of it in warehouse 1,
        // as the voucher windows save them.
        static IxdeNex.Masters.Products Stocked(string code, string type, double qty, double rate, IxdeNex.Masters.Products p = null)
        {
            if (p == null)
            {
                p = new IxdeNex.Masters.Products
                {
                    ProductCode = code, ProductName = "ITEM " + code, ItemType = "Inventory", BatchCriteria = "None", CanSale = true,
                    CanPurchase = true, StdPurchasePrice = rate, StdSalesPrice = rate, MannualBarcode = "B" + code, IsActive = true,
                    MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
                };
                Assert.True(p.SaveProducts() > 0);
            }
            DateTime today = DateTime.Today;
            long id = new InventoryTransactionMaster
            {
                TransactionDate = today, Address1 = "", PartyName = code, LedgerID = 1, VoucherNumber = "1", VoucherPrefix = code,
                VoucherForm = type, VoucherType = type, FromWarehouseID = 1, OrderDate = today,
                QuotationDate = today, PurchaseInvoiceDate = today, DeliveryDate = today, DueDate = today, DespatchDate = today,
                TotalGross = qty * rate, GrandTotal = qty * rate, CreditAmt = qty * rate, CashOrCredit = "CREDIT",
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
            }.SaveMaster();
            Assert.True(new InventoryTransactionsDetails
            {
                InvTransactionMasterID = id, VoucherType = type, ProductBatchID = p.ProductBatchID, ProductID = p.ProductID,
                Quantity = qty, UnitPrice = rate, RateWithTax = rate, GrossValue = qty * rate, NetValue = qty * rate, NetAmount = qty * rate,
                ProductDescription = "", WareHouseID = 1, SupplierLedgerID = 1, TransDate = today
            }.SaveDetails() > 0);
            return p;
        }

        /// <summary>The stock adjuster variance report (code STK_ADJ_V_RP): a product bought, then adjusted; Show; the product's rows
        /// (stock before, adjusted, after).</summary>
        public string[] StockAdjusterVariance(double bought, double adjusted)
        {
            LogIn();
            string code = "AV" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Stocked(code, ZenbeVia.General.QTY_ADJUSTMENT, adjusted, 1, Stocked(code, ZenbeVia.General.PURCHASE, bought, 1));
            string[] rows = null;
            Ui.Run(() =>
            {
                var form = new JalroNia.Inventory.Reports.DevExpressReports.frmStockAdjusterVarienceReport();
                form.Show();
                Call(form, "btnShow_Click");
                object pivot = Field<object>(form, "dGrid");
                var table = (System.Data.DataTable)pivot.GetType().GetProperty("DataSource").GetValue(pivot);
                rows = table.Rows.Cast<System.Data.DataRow>().Where(r => (string)r["ITEM"] == "ITEM " + code)
                    .Select(r => Convert.ToDouble(r["BEFOREADJ"]) + "|" + Convert.ToDouble(r["ADJQTY"]) + "|" + Convert.ToDouble(r["AFTERADJ"])).ToArray();
                form.Close();
            });
            return rows;
        }

        /// <summary>The item search (code ITEM_SEARCH) and item pop-up (ITEM_POPUP_SELECTION) windows after a product is bought:
        /// the product's rows in each, its name with its barcode, and its name with its stock.</summary>
        public string[] ItemSearches()
        {
            LogIn();
            string code = "IS" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Stocked(code, ZenbeVia.General.PURCHASE, 3, 2);
            var found = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                var search = new JalroNia.Inventory.Masters.frmItemListSearch();
                search.Show();
                found.AddRange(Field<DataGridView>(search, "dgvReport").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells["ITEMNAME"].Value) == "ITEM " + code)
                    .Select(r => r.Cells["ITEMNAME"].Value + "|" + r.Cells["BARCODE"].Value));
                search.Close();
                var popup = new JalroNia.Inventory.Masters.frmItemPopupSelection();
                popup.Show();
                object grid = Field<object>(popup, "gdMaster");
                var table = (System.Data.DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid);
                found.AddRange(table.Rows.Cast<System.Data.DataRow>().Where(r => (string)r["ProductName"] == "ITEM " + code)
                    .Select(r => r["ProductName"] + "|" + Convert.ToDouble(r["wwstock"])));
                popup.Close();
            });
            return found.ToArray();
        }

        /// <summary>The sales search (code SALES_SEARCH) and the alternate product master (PRODUCT_MASTER) after a product is sold:
        /// the invoice's row (taxable, exempt, total) and the product's row (code, name).</summary>
        public string[] SalesSearchAndProductMaster()
        {
            LogIn();
            string code = "SS" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Stocked(code, ZenbeVia.General.SALES_INVOICE, 3, 2);
            var found = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                var search = new JalroNia.Inventory.Masters.frmSalesSummarySearch();
                search.Show();
                found.AddRange(Field<DataGridView>(search, "dgvReport").Rows.Cast<DataGridViewRow>()
                    .Where(r => Convert.ToString(r.Cells["InvoiceNo"].Value) == code + "1")
                    .Select(r => string.Join("|", new[] { "Taxable", "Exempt", "NetAmount" }.Select(c => ZenbeVia.General.Val(Convert.ToString(r.Cells[c].Value))))));
                search.Close();
                var master = new JalroNia.Inventory.Masters.frmProductMaster();
                master.Show();
                object grid = Field<object>(master, "gdMaster");
                var table = (System.Data.DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid);
                found.AddRange(table.Rows.Cast<System.Data.DataRow>().Where(r => (string)r["Code"] == code).Select(r => r["Code"] + "|" + r["ItemName"]));
                master.Close();
            });
            return found.ToArray();
        }

        /// <summary>The daily sales/purchase report (code INVENTORY_SUMMARY_POSTING) after a sale and a sales return: the sale's row
        /// (product, gross, total) as the window opens (Sales), then the return's row for Sales Return.</summary>
        public string[] DailySalesPurchase()
        {
            LogIn();
            string sale = "DS" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper(), salesReturn = "DR" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            Stocked(sale, ZenbeVia.General.SALES_INVOICE, 3, 2);
            Stocked(salesReturn, ZenbeVia.General.SALES_RETURN, 4, 5);
            var found = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                var form = new JalroNia.Inventory.Reports.DevExpressReports.frmInventorySummaryForPosting();
                form.Show();
                Func<string, System.Collections.Generic.IEnumerable<string>> rows = party =>
                {
                    object pivot = Field<object>(form, "dGrid");
                    var table = (System.Data.DataTable)pivot.GetType().GetProperty("DataSource").GetValue(pivot);
                    return table.Rows.Cast<System.Data.DataRow>().Where(r => (string)r["CUSTOMERNAME"] == party)
                        .Select(r => r["MODELNAME"] + "|" + Convert.ToDouble(r["SalePrice"]) + "|" + Convert.ToDouble(r["GrandTotal"]));
                };
                found.AddRange(rows(sale));
                Field<RadioButton>(form, "rdSalesReturn").Checked = true;
                found.AddRange(rows(salesReturn));
                form.Close();
            });
            return found.ToArray();
        }

        /// <summary>The stock aging report (code STOCK_AGING): a product bought today, the options dialog's Show for the product with its
        /// periods (10, 15 ... days); the product's row of the report it opens.</summary>
        public string StockAging(double qty, double rate)
        {
            LogIn();
            string code = "AG" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            long product = Stocked(code, ZenbeVia.General.PURCHASE, qty, rate).ProductID;
            string row = null;
            Ui.Run(() =>
            {
                var dialog = new JalroNia.Inventory.Reports.GridviewReports.frmStockAgingReportDialog();
                dialog.Show();
                dialog.rbProducts.Checked = true;
                dialog.cbProducts.SelectedValue = product;
                Call(dialog, "btnShow_Click");
                var report = Application.OpenForms.OfType<JalroNia.Inventory.Reports.GridviewReports.frmStockAging>().FirstOrDefault();
                if (report == null) throw new Exception(string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.Name)));
                var grid = Field<DataGridView>(report, "dgvReport");
                row = grid.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["ProductCode"].Value) == code)
                    .Select(r => r.Cells["StockToday"].Value + "|" + r.Cells["Period1Stock"].Value + "|" + r.Cells["Period5Stock"].Value).SingleOrDefault();
                report.Close();
            });
            return row;
        }

        /// <summary>The stock aging options dialog's Show with a first period longer than the second: whether the report opened.</summary>
        public bool StockAgingWithPeriodsOutOfOrder()
        {
            LogIn();
            bool opened = true;
            Ui.Run(() =>
            {
                var dialog = new JalroNia.Inventory.Reports.GridviewReports.frmStockAgingReportDialog();
                dialog.Show();
                dialog.txtP1.Text = "30";
                dialog.txtP2.Text = "15";
                Call(dialog, "btnShow_Click");
                opened = Application.OpenForms.OfType<JalroNia.Inventory.Reports.GridviewReports.frmStockAging>().Any();
                dialog.Close();
            });
            return opened;
        }

        /// <summary>Profit and loss by cost centre (code COST_CENTER): an income and an expense journal, Show; the rows.</summary>
        public string[] ProfitAndLossByCostCentre(string income, string expense)
        {
            LogIn();
            long inc = Ledger(income, 13), exp = Ledger(expense, 15);
            Journal(inc, 0, 150);
            Journal(exp, 40, 0);
            string[] rows = null;
            Ui.Run(() =>
            {
                var form = new JalroNia.Accounts.GridviewReports.frmProfitAndLossByCostCentre();
                form.Show();
                Call(form, "btnShow_Click");
                rows = Rows(Field<DataGridView>(form, "dgvReport"));
                form.Close();
            });
            return rows;
        }

        /// <summary>The all-branch sales (code ALL_BRANCH_SALES_REPORT) and month-wise (MONTHWISE_REP) reports before and after
        /// a sale: this branch's row of today (other branches' rows of the day are other tests'), and this month's row.</summary>
        public string[][] SalesReports(double cash, double credit)
        {
            LogIn();
            var seen = new System.Collections.Generic.List<string[]>();
            for (int i = 0; i < 2; i++)
            {
                if (i == 1) Sale(cash, credit);
                Ui.Run(() =>
                {
                    var all = new JalroNia.Inventory.Reports.GridviewReports.frmAllBranchSalesReport(ZenbeVia.General.SoftwareDate.Date, DateTime.Today);
                    all.Show();
                    string today = DateTime.Today.ToString("dd/MM/yyyy");
                    seen.Add(Rows(Field<DataGridView>(all, "dgvReport")).Where(r => r.Contains("|" + ZenbeVia.General.BRANCHNAME + "|" + today + "|")).ToArray());
                    all.Close();
                    var month = new JalroNia.Inventory.Reports.DevExpressReports.frmMonthwiseReport();
                    month.Show();
                    object pivot = Field<object>(month, "pdgvMonthSummary");
                    var table = (System.Data.DataTable)pivot.GetType().GetProperty("DataSource").GetValue(pivot);
                    seen.Add(table == null ? new string[0] : table.Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray)).ToArray());
                    month.Close();
                });
            }
            return seen.ToArray();
        }

        /// <summary>The warehouse delivery confirmation (code SHORTUSAGE_TOOLTIP) and report (SHORTAGECH_REPORT) of a sale of 4 from
        /// warehouse 1: the invoice's row among the not delivered, after a wrong password (still there), after the administrator's
        /// password (among the delivered: its quantity), and the report's row (quantity, delivered, pending, by whom).</summary>
        public string[] WarehouseDelivery()
        {
            LogIn();
            string code = "WD" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            var p = Stocked(code, ZenbeVia.General.PURCHASE, 10, 2);
            string number = new Random().Next(100000000, 999999999).ToString();
            DateTime today = DateTime.Today;
            long id = new InventoryTransactionMaster
            {
                TransactionDate = today, Address1 = "", PartyName = code, LedgerID = 1, VoucherNumber = number, VoucherPrefix = "",
                VoucherForm = "SALES INVOICE", VoucherType = ZenbeVia.General.SALES_INVOICE, FromWarehouseID = 1, OrderDate = today,
                QuotationDate = today, PurchaseInvoiceDate = today, DeliveryDate = today, DueDate = today, DespatchDate = today,
                TotalGross = 8, GrandTotal = 8, CashAmt = 8, CashOrCredit = "CASH", FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
            }.SaveMaster();
            Assert.True(new InventoryTransactionsDetails
            {
                InvTransactionMasterID = id, VoucherType = ZenbeVia.General.SALES_INVOICE, ProductBatchID = p.ProductBatchID, ProductID = p.ProductID,
                Quantity = 4, UnitPrice = 2, RateWithTax = 2, GrossValue = 8, NetValue = 8, NetAmount = 8, ProductDescription = "", WareHouseID = 1, TransDate = today
            }.SaveDetails() > 0);
            var seen = new System.Collections.Generic.List<string>();
            Ui.Run(() =>
            {
                var form = new JalroNia.Inventory.Transactions.frmWarehouseDeliveryConfirmation();
                form.Show();
                Func<string, string> row = grid => Rows(Field<DataGridView>(form, grid)).Where(r => r.Contains("|" + number + "|"))
                    .Select(r => grid + ":" + Convert.ToDouble(Field<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>()
                        .First(g => Convert.ToString(g.Cells["InvoiceNo"].Value) == number).Cells["Qty"].Value)).SingleOrDefault();
                foreach (string password in new[] { "wrong", "admin" })
                {
                    Call(form, "ShowDeliveryAndNonDeliveryList");
                    seen.Add(row("dgvNonDelivered"));
                    Field<Control>(form, "txtInvoiceNumber").Text = number;
                    Field<Control>(form, "txtAuthorizationCode").Text = password;
                    Call(form, "btnUpdate_Click");
                }
                seen.Add(row("dgvDelivered"));
                form.Close();
                var report = new JalroNia.Inventory.Reports.DevExpressReports.frmWarehouseDeliveryReport();
                object grid = Field<object>(report, "gdMaster");
                var table = (System.Data.DataTable)grid.GetType().GetProperty("DataSource").GetValue(grid);
                seen.AddRange(table.Rows.Cast<System.Data.DataRow>().Where(r => Convert.ToInt64(r["InvTransactionMasterID"]) == id)
                    .Select(r => Convert.ToDouble(r["Qty"]) + "|" + Convert.ToDouble(r["DeliveredQty"]) + "|" + Convert.ToDouble(r["PendingQty"]) + "|" + r["DeliveredBy"]));
                report.Close();
            });
            return seen.ToArray();
        }

        /// <summary>The pending order list (code PENDING_ORDERS) of a sales order of 3, before and after a sales invoice of 1 names
        /// it as its order: the order's status and its line's barcode, quantity ordered and quantity left, each time.</summary>
        public string[] PendingOrders()
        {
            LogIn();
            string code = "PO" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
            var p = Stocked(code, ZenbeVia.General.PURCHASE, 10, 2);
            long number = new Random().Next(100000000, 999999999);
            DateTime today = DateTime.Today;
            Func<string, long, double, long> save = (type, order, qty) =>
            {
                long id = new InventoryTransactionMaster
                {
                    TransactionDate = today, Address1 = "", PartyName = code, LedgerID = 1, VoucherNumber = type == "SO" ? number.ToString() : "1",
                    VoucherPrefix = type == "SO" ? "" : code, VoucherForm = type, VoucherType = type, OrderNumber = order, FromWarehouseID = 1,
                    OrderDate = today, QuotationDate = today, PurchaseInvoiceDate = today, DeliveryDate = today, DueDate = today, DespatchDate = today,
                    TotalGross = qty * 2, GrandTotal = qty * 2, CreditAmt = qty * 2, CashOrCredit = "CREDIT",
                    FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
                }.SaveMaster();
                Assert.True(new InventoryTransactionsDetails
                {
                    InvTransactionMasterID = id, VoucherType = type, ProductBatchID = p.ProductBatchID, ProductID = p.ProductID, Quantity = qty,
                    UnitID = 1, UnitPrice = 2, RateWithTax = 2, GrossValue = qty * 2, NetValue = qty * 2, NetAmount = qty * 2, ProductDescription = "",
                    WareHouseID = 1, TransDate = today
                }.SaveDetails() > 0);
                return id;
            };
            long so = save(ZenbeVia.General.SALES_ORDER, 0, 3);
            var seen = new System.Collections.Generic.List<string>();
            for (int i = 0; i < 2; i++)
            {
                if (i == 1) save(ZenbeVia.General.SALES_INVOICE, number, 1);
                Ui.Run(() =>
                {
                    var form = new JalroNia.Inventory.Transactions.frmPendingOrderList();
                    form.Show();
                    var list = Field<DataGridView>(form, "dgvPendingOrderList");
                    DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["TransMasterId"].Value) == so);
                    list.CurrentCell = row.Cells["VoucherNumberDisplay"];
                    seen.Add(row.Cells["PendingOrdListStatus"].Value + ":" + string.Join(",", Field<DataGridView>(form, "dgvOrderLstDet").Rows.Cast<DataGridViewRow>()
                        .Select(r => r.Cells["BarCode"].Value + "|" + Convert.ToDouble(r.Cells["PENDINGORDLISTQTY"].Value) + "|" + Convert.ToDouble(r.Cells["BALANCEQTY"].Value))));
                    form.Close();
                });
            }
            return seen.ToArray();
        }

        /// <summary>The pending order list opened from the GST sales invoice (frmGSTSalesinvoices) for the sales orders, an order of
        /// today ticked and Process pressed: the order ids the invoice receives.</summary>
        public string PendingOrderToGstInvoice()
        {
            LogIn();
            DateTime today = DateTime.Today;
            long so = new InventoryTransactionMaster
            {
                TransactionDate = today, Address1 = "", PartyName = "Party", LedgerID = 1, VoucherNumber = new Random().Next(100000000, 999999999).ToString(),
                VoucherPrefix = "", VoucherForm = "SO", VoucherType = ZenbeVia.General.SALES_ORDER, FromWarehouseID = 1, OrderDate = today, QuotationDate = today,
                PurchaseInvoiceDate = today, DeliveryDate = today, DueDate = today, DespatchDate = today, TotalGross = 6, GrandTotal = 6, CreditAmt = 6,
                CashOrCredit = "CREDIT", FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
            }.SaveMaster();
            string received = null;
            Ui.Run(() =>
            {
                var invoice = new JalroNia.Inventory.Transactions.frmGSTSalesinvoices();
                var form = new JalroNia.Inventory.Transactions.frmPendingOrderList(invoice, 0, "S_O");
                form.Show();
                Field<DataGridView>(form, "dgvPendingOrderList").Rows.Cast<DataGridViewRow>()
                    .Single(r => Convert.ToInt64(r.Cells["TransMasterId"].Value) == so).Cells["Select"].Value = true;
                Call(form, "btnProcessSelected_Click");
                received = invoice.StrPendingOrdListMasterIDs + "/" + so;
            });
            return received;
        }

        /// <summary>The period closing window's check (code OPENING_DATE) with the backup box ticked and a password typed twice:
        /// whether it passes, for each password.</summary>
        public bool[] PeriodClosingCheck(params string[] passwords)
        {
            LogIn();
            var passed = new System.Collections.Generic.List<bool>();
            Ui.Run(() =>
            {
                var form = new JalroNia.General.frmPeriodClosing();
                form.Show();
                Field<CheckBox>(form, "ckbBackUp").Checked = true;
                foreach (string password in passwords)
                {
                    Field<Control>(form, "txtPassword").Text = Field<Control>(form, "txtReTypePassword").Text = password;
                    passed.Add((bool)form.GetType().GetMethod("Validate", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).Invoke(form, null));
                }
                form.Close();
            });
            return passed.ToArray();
        }

        /// <summary>The main window's shortcut box with CREDIT_NOTE and Enter, for a user whose type may see the credit note menu item
        /// (UID0158) and its window (fm_crdt_nt): the windows it opened.</summary>
        public string[] CreditNoteByCode()
        {
            LogIn();
            string type = "C" + Guid.NewGuid().ToString("N").Substring(0, 6), name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Assert.Equal(1, new JalroNia.General.Classes.UserTypes { UserTypeCode = type, UserTypeName = type }.Save());
            Assert.Equal(1, new ZenbeVia.UserRights().Save(type, "UID0158", "S", 1));
            Assert.Equal(1, new ZenbeVia.UserRights().Save(type, "fm_crdt_nt", "S", 2));
            Assert.True(new ValraTo.Masters.Users { UserName = name, Passwd = "pw", UserTypeCode = type }.Save() > 0);
            Assert.True(new ValraTo.Masters.Users { UserName = name, Passwd = "pw" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
            ZenbeVia.UserRights.LoadUserRightsByUserType();   // as the main window loads them
            string[] opened = null;
            Ui.Run(() =>
            {
                var main = new JalroNia.frmMain(name);
                ZenbeVia.General.IsForce_Close = true;
                main.GetType().GetField("Exiting", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(main, true);
                main.Show();
                var before = Application.OpenForms.Cast<Form>().ToList();
                Field<Control>(main, "txtShortCut").Text = "CREDIT_NOTE";
                main.GetType().GetMethod("txtShortCut_KeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main, new object[] { null, new KeyEventArgs(Keys.Enter) });
                var fresh = Application.OpenForms.Cast<Form>().Except(before).ToList();
                opened = fresh.Select(f => f.GetType().Name).ToArray();
                fresh.ForEach(f => f.Close());
                main.Hide();   // (closing the main window ends the program)
            }, 180000);   // late in a whole run the main window alone can take a minute to open (as in StockTests)
            return opened;
        }

        /// <summary>The group SMS window (code GROUP_SMS): numbers, a message, Send.</summary>
        public void GroupSms(string numbers, string message)
        {
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            Ui.Run(() =>
            {
                var form = new JalroNia.General.frmGroupSMS();
                form.Show();
                form.Controls.Find("txtContactNumber", true)[0].Text = numbers;
                form.Controls.Find("txtMessage", true)[0].Text = message;
                typeof(JalroNia.General.frmGroupSMS).GetMethod("btnSend_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
                form.Close();
            });
        }
    }

    public class ShortcutTests
    {
        // The branch setting SMSURL points at the gateway's stand-in on this machine (port 8735): the numbers go
        // out ten to a message, each behind the separator.
        [Fact]
        public void AGroupSmsReachesTheGatewayTenNumbersAMessage()
        {
            string log = Path.GetTempFileName();
            string[] numbers = Enumerable.Range(0, 12).Select(i => "5550000" + i.ToString("00")).ToArray();
            using (new SmsGatewayStandIn.SmsGateway(8735, log))
            {
                ShortcutWindows.Run(w => { w.GroupSms(string.Join(",", numbers), "Offer today"); return 0; });
                for (int i = 0; i < 50 && File.ReadAllLines(log).Length < 2; i++) Thread.Sleep(100);
            }
            Assert.Equal(new[] { "_" + string.Join("_", numbers.Take(10)) + "\tOffer today", "_" + string.Join("_", numbers.Skip(10)) + "\tOffer today" },
                File.ReadAllLines(log).OrderBy(l => l.Length).Reverse());
        }

        // The profit and loss by cost centre shows each income and expense ledger with what was posted to it between the dates.
        [Fact]
        public void TheProfitAndLossByCostCentreShowsTheIncomeAndExpenseJournals()
        {
            string income = "Rent in " + Guid.NewGuid().ToString("N").Substring(0, 8), expense = "Fuel " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string[] rows = ShortcutWindows.Run(w => w.ProfitAndLossByCostCentre(income, expense));
            Assert.True(rows.Any(r => r.Contains(income)), string.Join("\n", rows));
            Assert.Equal(150, double.Parse(rows.Single(r => r.Contains("|" + income + "|")).Split('|')[5]));
            Assert.Equal(40, double.Parse(rows.Single(r => r.Contains("|" + expense + "|")).Split('|')[5]));
        }

        // The all-branch sales report's day row and the month-wise report's month row grow by a saved sale.
        [Fact]
        public void TheAllBranchAndMonthwiseSalesReportsCountASavedSale()
        {
            string[][] seen = ShortcutWindows.Run(w => w.SalesReports(25, 12.5));
            Func<string[], int, double> cell = (rows, i) => rows.Length == 0 ? 0 : double.Parse(rows.Last().Split('|')[i]);
            Assert.Equal(25, cell(seen[2], 3) - cell(seen[0], 3), 2);
            Assert.Equal(12.5, cell(seen[2], 4) - cell(seen[0], 4), 2);
            Assert.Equal(1, cell(seen[3], 1) - cell(seen[1], 1), 2);
            Assert.Equal(37.5, cell(seen[3], 5) - cell(seen[1], 5), 2);
        }

        // The stock aging report shows a product bought today in the first period, its quantity and value.
        [Fact]
        public void TheStockAgingReportPutsTodaysPurchaseInTheFirstPeriod()
        {
            string row = ShortcutWindows.Run(w => w.StockAging(6, 2.5));
            Assert.Equal(new[] { 6.0, 6, 15 }, row.Split('|').Select(double.Parse));
        }

        // A customer's eye prescription is saved row by row and shown again when the window opens for the customer.
        [Fact]
        public void TheOpticsDetailsOfACustomerAreSavedAndShownAgain()
        {
            string[] shown = ShortcutWindows.Run(w => w.Optics("Anti-glare", "-1.25", "+0.50", "+1.75"));
            Assert.Equal(new[] { "Distance|-1.25", "Near|+0.50", "Add|+1.75", "Anti-glare" }, shown);
        }

        // The stock adjuster variance report shows an adjustment with the stock before and after it.
        [Fact]
        public void TheStockAdjusterVarianceReportShowsTheStockBeforeAndAfterAnAdjustment()
        {
            Assert.Equal(new[] { "6|-2|4" }, ShortcutWindows.Run(w => w.StockAdjusterVariance(6, -2)));
        }

        // A product bought is listed by the item search with its barcode and by the item pop-up with its stock.
        [Fact]
        public void TheItemSearchAndPopupListABoughtProduct()
        {
            string[] found = ShortcutWindows.Run(w => w.ItemSearches());
            Assert.Equal(2, found.Length);
            Assert.Matches("^ITEM IS\\w+\\|BIS\\w+$", found[0]);
            Assert.Matches("^ITEM IS\\w+\\|3$", found[1]);
        }

        // A sale is listed by the sales search with its exempt value and total; its product by the alternate product master.
        [Fact]
        public void TheSalesSearchListsASaleAndTheProductMasterItsProduct()
        {
            string[] found = ShortcutWindows.Run(w => w.SalesSearchAndProductMaster());
            Assert.Equal(2, found.Length);
            Assert.Equal("0|6|6", found[0]);
            Assert.Matches("^(SS\\w+)\\|ITEM \\1$", found[1]);
        }

        // The stock aging periods must grow: a second period shorter than the first is refused and no report opens.
        [Fact]
        public void TheStockAgingReportRefusesPeriodsOutOfOrder()
        {
            Assert.False(ShortcutWindows.Run(w => w.StockAgingWithPeriodsOutOfOrder()));
        }

        // The daily sales/purchase report shows a sale of the day and, for Sales Return, a return, with its product and totals.
        [Fact]
        public void TheDailySalesPurchaseReportShowsTheDaysInvoices()
        {
            string[] found = ShortcutWindows.Run(w => w.DailySalesPurchase());
            Assert.Equal(2, found.Length);
            Assert.Matches("^ITEM DS\\w+\\|6\\|6$", found[0]);
            Assert.Matches("^ITEM DR\\w+\\|20\\|20$", found[1]);
        }
        // A sale's goods in a warehouse are confirmed delivered with an authorising user's password (a wrong one is refused and
        // the invoice stays not delivered); the warehouse delivery report then shows its quantity delivered, none pending.
        [Fact]
        public void AWarehouseDeliveryIsConfirmedByPasswordAndReported()
        {
            Assert.Equal(new[] { "dgvNonDelivered:4", "dgvNonDelivered:4", "dgvDelivered:4", "4|4|0|admin" },
                ShortcutWindows.Run(w => w.WarehouseDelivery()));
        }
        // The pending order list shows a sales order with its line's quantity; once an invoice names the order, the order is
        // marked done and its line shows what is left.
        [Fact]
        public void ThePendingOrderListShowsWhatIsLeftOfASalesOrder()
        {
            string[] seen = ShortcutWindows.Run(w => w.PendingOrders());
            Assert.Equal(2, seen.Length);
            Assert.Matches("^0:BPO\\w+\\|3\\|3$", seen[0]);
            Assert.Matches("^1:BPO\\w+\\|3\\|2$", seen[1]);
        }
        // The pending order list opened from the GST sales invoice hands the ticked order to that invoice.
        [Fact]
        public void ThePendingOrderListHandsTheTickedOrderToTheGstInvoice()
        {
            string[] received = ShortcutWindows.Run(w => w.PendingOrderToGstInvoice()).Split('/');
            Assert.Equal(received[1] + ",", received[0]);
        }
        // The shortcut code CREDIT_NOTE opens the credit note for a user whose type may see its menu item and window.
        [Fact]
        public void TheCreditNoteCodeOpensTheCreditNoteForAUserWithItsRight()
        {
            Assert.Equal(new[] { "frmAccTransaction" }, ShortcutWindows.Run(w => w.CreditNoteByCode()));
        }
        // The period closing starts only for the logged-in user's own password (another is refused with "Invalid User.").
        [Fact]
        public void ThePeriodClosingStartsOnlyForTheUsersOwnPassword()
        {
            Assert.Equal(new[] { false, true }, ShortcutWindows.Run(w => w.PeriodClosingCheck("not-" + Guid.NewGuid().ToString("N"), "admin")));
        }
    }
}
