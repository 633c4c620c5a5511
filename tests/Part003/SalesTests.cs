using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using JalroNia.Inventory.Transactions;
using Xunit;

namespace Enterprise.Tests.Part003
{
    // The sales invoice window as the menu opens it (Inventory > Transactions > Sales Invoice-Normal:
    // frmSalesInvoices(VOUCHER_SALES_INVOICE, "", "")), logged in as the administrator.
    public class SalesTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public SalesTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Assert.True(new ValraTo.Masters.Users { UserName = "admin", Passwd = "admin" }.loginUser("10001"));
            ZenbeVia.Settings.LoadAllSettings();
            ZenbeVia.General.getGeneralValues();
        }

        static T Field<T>(object form, string name) => (T)form.GetType().GetField(name, Any).GetValue(form);
        static object Call(object form, string name, params object[] args) =>
            form.GetType().GetMethods(Any).First(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(form, args);

        // Runs the window's code on an STA thread; the texts of the message boxes it showed (each answered with its first button).
        // A prompt (a window with a text box) is answered with the text given by code, when it is given.
        // The print's design list (frmPrintTemplates: every design of the voucher type saved before, the oldest first) is
        // answered with the design of the name given, or with its first row.
        static List<string> said;
        static List<string> Run(Action action, string design = null, Func<string> code = null)
        {
            said = new List<string>();
            var thread = new System.Threading.Thread(() =>
            {
                var timer = new Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    {
                        said.Add(Convert.ToString(f.GetType().GetField("msgbox_text", Any)?.GetValue(f) ?? f.GetType().Name));
                        if (f is JalroNia.Accounts.Transactions.frmPrintTemplates)
                        {
                            var designs = Field<DataGridView>(f, "dgvDesign");
                            var mine = designs.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["TITLE"].Value) == design).ToList();
                            if (design != null && mine.Count != 1) { said.Add("no design " + design); f.Close(); continue; }
                            if (design != null) designs.CurrentCell = mine[0].Cells["TITLE"];
                            Call(f, "dgvDesign_CellClick", null, null);
                            continue;
                        }
                        if (f is JalroNia.General.frmPrintAuthorisation)
                        {   // the earlier prints it lists; the administrator's password typed and applied
                            said.Add(string.Join(";", Field<DataGridView>(f, "dgvPrintDetails").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                                .Select(r => Convert.ToString(r.Cells["User"].Value))));
                            Field<Control>(f, "txtDiscAuthenticationPswd").Text = "admin";
                            Call(f, "btnApply_Click", null, EventArgs.Empty);
                            continue;
                        }
                        var box = f.Controls.OfType<TextBox>().FirstOrDefault();
                        if (box != null && code != null)
                        {
                            box.Text = code();
                            f.DialogResult = DialogResult.OK;
                            continue;
                        }
                        f.DialogResult = DialogResult.Yes;
                        f.Close();
                    }
                };
                timer.Start();
                try { action(); } catch (Exception ex) { said.Add("EXCEPTION " + ex); }
                timer.Dispose();
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(120000));
            return said;
        }

        // A customer (Sundry Debtors, group 26) of that name, as the ledger window saves it.
        static long NewCustomer(string name) => new CydaVo.Masters.AccountLedgers
        {
            LedgerName = name, LedgerCode = "", AliasName = "", remarks = "", AccGroupID = 26, IsActive = true, Editable = true,
            Deletable = true, IsCommon = true
        }.Save();

        static IxdeNex.Masters.Products NewProduct(double price, string itemType = "Inventory", string name = "SALE ITEM ")
        {
            string code = "S" + DateTime.Now.Ticks;
            var product = new IxdeNex.Masters.Products
            {
                ProductCode = code, ProductName = name + code, ItemType = itemType, BatchCriteria = "None",
                IsActive = true, CanSale = true, CanPurchase = true, StdPurchasePrice = price / 2, StdSalesPrice = price,
                MfgDate = DateTime.Today, ExpiryDate = DateTime.Today.AddYears(1), OpeningDate = DateTime.Today
            };
            Assert.True(product.SaveProducts() > 0);
            return product;
        }

        static frmSalesInvoices OpenInvoice()
        {
            var form = new frmSalesInvoices(ZenbeVia.General.VOUCHER_SALES_INVOICE, "", "");
            form.Show();
            Field<DateTimePicker>(form, "dtpTransDate").Value = Today;
            return form;
        }

        // The day the windows' date check takes as today (ValiddateTransactionDate: no post-dated vouchers, and the day
        // starts at 05:00).
        static DateTime Today => DateTime.Now.AddHours(-5).Date;

        static string[] Items(ComboBox combo) => combo.Items.Cast<object>().Select(combo.GetItemText).ToArray();

        // The menu's window opens (it threw in btnRefresh_Click and InitializeSummaryColumns) with its drop-downs filled:
        // customers (the cash ledger), price categories, salesmen.
        [Fact]
        public void TheSalesInvoiceOpensWithItsListsFilled()
        {
            string[] parties = null, prices = null, salesmen = null;
            var said = Run(() =>
            {
                var form = OpenInvoice();
                parties = Items(Field<ComboBox>(form, "cbParty"));
                prices = Items(Field<ComboBox>(form, "cbPriceCategory"));
                salesmen = Items(Field<ComboBox>(form, "cbSalesMan"));
                form.Close();
            });
            Assert.Empty(said);
            Assert.Contains("Cash", parties);
            Assert.NotEmpty(prices);
            Assert.Contains("Salesman", salesmen);
        }

        // The sales return as its menu opens it: its Load readies it for a new entry (Initialize: the next number, the cash
        // party, the price category, the grid's rows).
        [Fact]
        public void TheSalesReturnOpensReadyForANewEntry()
        {
            string number = null, party = null;
            int rows = 0;
            var said = Run(() =>
            {
                var form = new JalroNia.Inventory.Transactions.frmSalesReturns(ZenbeVia.General.VOUCHER_SALES_RETURN, "", "");
                form.Show();
                number = Field<Control>(form, "txtVrNumber").Text;
                party = Field<ComboBox>(form, "cbParty").Text;
                rows = Field<DataGridView>(form, "dgvInventory").Rows.Count;
                form.Close();
            });
            Assert.Empty(said);
            Assert.True(long.Parse(number) > 0);
            Assert.Equal("Cash", party);
            Assert.True(rows > 500);
        }

        // The save's checks (Validate), with the window's own messages: no customer; a line without its quantity.
        [Fact]
        public void AnInvoiceWithoutACustomerOrWithALineWithoutQuantityIsRefused()
        {
            var product = NewProduct(30);
            var said = Run(() =>
            {
                var form = OpenInvoice();
                var party = Field<ComboBox>(form, "cbParty");
                party.SelectedIndex = -1;   // the window opens on Cash; a bound combo past its first item takes -1 on the second try
                party.SelectedIndex = -1;
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                party.SelectedValue = 1L;
                Field<ComboBox>(form, "cbSalesMan").SelectedIndex = 0;
                var cells = Field<DataGridView>(form, "dgvInventory").Rows[0].Cells;
                cells["PCode"].Value = product.ProductCode;
                cells["Product"].Value = product.ProductName;
                cells["ProductID"].Value = product.ProductID;
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                form.Close();
            });
            Assert.Equal(new[] { "Please select a Customer", "Please enter the '1' row particulars" }, said.ToArray());
        }

        // An invoice entered in the window as a user enters it (Inventory > Transactions > Sales Invoice-Normal): the
        // customer, an item by its code in the code column (Enter), its quantity; saved; found again with its line, the
        // item's stock down by the quantity and the customer owing the invoice's total.
        [Fact]
        public void AnInvoiceEnteredByItemCodeIsSavedAndMovesTheStockAndTheCustomersBalance()
        {
            var product = NewProduct(40);
            string name = "Invoice party " + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customer = NewCustomer(name);
            string stock = "SELECT fnInvBatchStock(" + ZenbeVia.General.BRANCHID + ", " + product.ProductBatchID + ", 1)";
            double before = Convert.ToDouble(ZenbeVia.DB.ExecuteQuery(stock).Tables[0].Rows[0][0]);
            string total = null;
            var said = Run(() =>
            {
                var form = OpenInvoice();
                Field<ComboBox>(form, "cbParty").SelectedValue = customer;
                Field<ComboBox>(form, "cbSalesMan").SelectedIndex = 0;
                var grid = Field<DataGridView>(form, "dgvInventory");
                var data = Field<TextBox>(form, "txtData");
                grid.CurrentCell = grid.Rows[0].Cells["ProductCode"];
                data.Text = product.ProductCode;
                Call(form, "txtData_KeyDown", data, new KeyEventArgs(Keys.Return));
                grid.CurrentCell = grid.Rows[0].Cells["Qty"];
                grid.CurrentCell.Value = "3";
                Call(form, "dgvInventory_CellValidated_1", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0));
                total = Field<Label>(form, "lblGrandTotal").Text;
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                form.Close();
            });
            Assert.Equal(120, ZenbeVia.General.Val(total));
            var saved = ZenbeVia.DB.ExecuteQuery("SELECT d.ProductID, d.Quantity, d.UnitPrice, m.GrandTotal FROM tblInvTransactionMaster m " +
                "JOIN tblInvTransactionDetails d ON d.InvTransactionMasterID = m.InvTransactionMasterID WHERE m.LedgerID = " + customer).Tables[0];
            Assert.True(saved.Rows.Count == 1, string.Join(" | ", said));
            Assert.Equal(new object[] { product.ProductID, 3.0, 40.0, 120.0 }, saved.Rows[0].ItemArray.Select(v => v is long ? v : (object)Convert.ToDouble(v)));
            Assert.Equal(before - 3, Convert.ToDouble(ZenbeVia.DB.ExecuteQuery(stock).Tables[0].Rows[0][0]));
            Assert.Equal("Dr: 120 ", new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(customer));
        }

        // A cash sale (the Cash ledger as party) saved with the card amount box left blank is saved with its accounts, the
        // Cash ledger debited with the total (the blank box threw in the save and nothing was saved).
        [Fact]
        public void ACashSaleWithTheCardBoxLeftBlankIsSavedWithItsAccounts()
        {
            var product = NewProduct(40);
            Run(() =>
            {
                var form = OpenInvoice();
                Field<ComboBox>(form, "cbParty").SelectedValue = 1L;
                Field<ComboBox>(form, "cbSalesMan").SelectedIndex = 0;
                var grid = Field<DataGridView>(form, "dgvInventory");
                var data = Field<TextBox>(form, "txtData");
                grid.CurrentCell = grid.Rows[0].Cells["ProductCode"];
                data.Text = product.ProductCode;
                Call(form, "txtData_KeyDown", data, new KeyEventArgs(Keys.Return));
                grid.CurrentCell = grid.Rows[0].Cells["Qty"];
                grid.CurrentCell.Value = "2";
                Call(form, "dgvInventory_CellValidated_1", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0));
                Field<Control>(form, "txtCardAmt").Text = "";
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                form.Close();
            });
            Assert.Equal(80, ZenbeVia.General.Val(ZenbeVia.DB.ExecuteQuery("SELECT SUM(d.Debit) FROM tblAccTransactionDetails d JOIN tblAccTransactionMaster a " +
                "ON a.AccTransactionMasterID = d.AccTransactionMasterID WHERE d.LedgerID = 1 AND a.InvTransactionID = (SELECT InvTransactionMasterID " +
                "FROM tblInvTransactionDetails WHERE ProductID = @product)", new object[,] { { "@product", product.ProductID } }).Tables[0].Rows[0][0]));
        }

        // Under the KSA e-invoice in country 1, a customer without a VAT number counts as B2C; its invoice is saved (a B2C
        // customer only must not carry a VAT number).
        [Fact]
        public void AB2CCustomersInvoiceWithoutAVatNumberIsSavedUnderTheKSAEInvoice()
        {
            var product = NewProduct(40);
            long customer = NewCustomer("B2C party " + Guid.NewGuid().ToString("N").Substring(0, 8));
            bool ksa = ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice;
            int country = ZenbeVia.Settings.MainSettings.CountryID;
            string company = ZenbeVia.CompanyProfile.RegisteredName, trn = ZenbeVia.CompanyProfile.TaxRegNo;
            ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice = true;
            ZenbeVia.Settings.MainSettings.CountryID = 1;
            ZenbeVia.CompanyProfile.RegisteredName = "Test Trading";
            ZenbeVia.CompanyProfile.TaxRegNo = "300000000000003";
            List<string> shown;
            try { shown = Run(() => SaveInvoice(customer, product, "3")); }
            finally
            {
                ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice = ksa; ZenbeVia.Settings.MainSettings.CountryID = country;
                ZenbeVia.CompanyProfile.RegisteredName = company; ZenbeVia.CompanyProfile.TaxRegNo = trn;
            }
            var saved = ZenbeVia.DB.ExecuteQuery("SELECT GrandTotal FROM tblInvTransactionMaster WHERE LedgerID = " + customer).Tables[0];
            Assert.True(saved.Rows.Count == 1, string.Join(" | ", shown));
            Assert.Equal(120, Convert.ToDouble(saved.Rows[0][0]));
        }

        // A customer whose party keeps a credit limit of 100: once an invoice of 120 puts its balance past it, choosing it in a new
        // invoice warns that the limit is exceeded.
        [Fact]
        public void ACustomerPastItsCreditLimitIsWarnedOfWhenChosen()
        {
            var product = NewProduct(40);
            string name = "Credit party " + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customer = NewCustomer(name);
            Assert.Equal(1, new CydaVo.Masters.Parties { PartyName = name, PartyCode = "CL" + customer, DisplayName = name, LedgerID = customer,
                PartyType = "Customers", IsActive = true, IsCommon = true, StartDate = Today, ExpiryDate = Today.AddYears(1), CreditAmount = 100 }.Save());
            Assert.DoesNotContain("Credit Limit Exceeds", Run(() => SaveInvoice(customer, product, "3")));
            Assert.Equal("Dr: 120 ", new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(customer));
            var said = Run(() =>
            {
                var form = OpenInvoice();
                Field<ComboBox>(form, "cbParty").SelectedValue = customer;
                form.Close();
            });
            Assert.Contains("Credit Limit Exceeds", said);
        }

        // An invoice made from a delivery keeps the delivery's number as its reference; the invoice's Load of a delivery
        // number (Create Invoice From Other Voucher) refuses a delivery that an invoice already carries, naming that invoice,
        // and goes on to the delivery's load for a number no invoice carries.
        [Fact]
        public void ADeliveryAlreadyInvoicedIsRefusedByTheInvoicesLoad()
        {
            var product = NewProduct(10);
            string delivery = (DateTime.Now.Ticks % 900000000 + 100000000).ToString();
            long customer = NewCustomer("Delivery party " + delivery);
            var said = Run(() =>
            {
                var form = OpenInvoice();
                Field<ComboBox>(form, "cbParty").SelectedValue = customer;
                Field<ComboBox>(form, "cbSalesMan").SelectedIndex = 0;
                Field<TextBox>(form, "txtRefNumber").Text = delivery;
                var grid = Field<DataGridView>(form, "dgvInventory");
                var data = Field<TextBox>(form, "txtData");
                grid.CurrentCell = grid.Rows[0].Cells["ProductCode"];
                data.Text = product.ProductCode;
                Call(form, "txtData_KeyDown", data, new KeyEventArgs(Keys.Return));
                grid.CurrentCell = grid.Rows[0].Cells["Qty"];
                grid.CurrentCell.Value = "1";
                Call(form, "dgvInventory_CellValidated_1", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0));
                Call(form, "btnSave_Click", null, EventArgs.Empty);
                form.Close();
                foreach (string typed in new[] { delivery, (long.Parse(delivery) + 1).ToString() })
                {
                    form = OpenInvoice();
                    Call(form, "createInvoiceFromOtherVoucherToolStripMenuItem_Click", null, EventArgs.Empty);
                    Field<Control>(form, "txtDeliveryVNO").Text = typed;
                    Call(form, "btnLoadDelivery_Click", null, EventArgs.Empty);
                    form.Close();
                }
            });
            var saved = ZenbeVia.DB.ExecuteQuery("SELECT CONCAT(IFNULL(VoucherPrefix, ''), VoucherNumber) FROM tblInvTransactionMaster " +
                "WHERE LedgerID = " + customer + " AND DeliveryNoteNumber = '" + delivery + "'").Tables[0];
            Assert.True(saved.Rows.Count == 1, string.Join(" | ", said));
            Assert.Equal(new[] { "Invoice : " + saved.Rows[0][0] }, said.Where(m => m.StartsWith("Invoice : ")).ToArray());
            Assert.DoesNotContain(said, m => m.StartsWith("EXCEPTION"));
        }

        // Pending List's "-----" item (Create Invoice From Other Voucher) shows the load panel, whose Delivery Quote Load takes
        // a sales quotation (saved as the quotation window saves it) by its prefix and number: the invoice's header takes the
        // quotation's customer (its party box, which then fills in the party's own name and address over the quotation's), remarks
        // and bill discount; its lines stop at the grid's Member cell (the grid has no such column), so only the first line's
        // product is filled.
        [Fact]
        public void AQuotationLoadedByItsNumberFillsTheInvoicesHeaderAndItsFirstLinesProduct()
        {
            var product = NewProduct(40);
            string prefix = "Q" + DateTime.Now.Ticks % 100000;
            long id = new InventoryTransactionMaster
            {
                TransactionDate = Today, Address1 = "Main Street", PartyName = "Quoted customer", LedgerID = NewCustomer("Quoted " + prefix), VoucherNumber = "1",
                VoucherPrefix = prefix, VoucherForm = "", VoucherType = "SalesQuotation", FromWarehouseID = 1, Remarks = "quoted",
                OrderDate = Today, QuotationDate = Today, PurchaseInvoiceDate = Today, DeliveryDate = Today, DueDate = Today,
                DespatchDate = Today, TotalGross = 80, BillDiscount = 5, GrandTotal = 75, PriceCategoryID = 1,
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID)
            }.SaveMaster();
            Assert.True(new InventoryTransactionsDetails
            {
                InvTransactionMasterID = id, VoucherType = "SalesQuotation", ProductBatchID = product.ProductBatchID, ProductID = product.ProductID,
                Quantity = 2, UnitID = 1, UnitPrice = 40, RateWithTax = 40, GrossValue = 80, NetValue = 80, NetAmount = 80, ProductDescription = "",
                WareHouseID = 1, TransDate = Today
            }.SaveDetails() > 0);
            string[] shown = null;
            var said = Run(() =>
            {
                var form = OpenInvoice();
                Field<ToolStripMenuItem>(form, "createInvoiceFromOtherVoucherToolStripMenuItem").PerformClick();
                bool panel = Field<Control>(form, "pnlLoadVoucher").Visible;
                Field<Control>(form, "txtDeliveryQuotePref").Text = prefix;
                Field<Control>(form, "txtDeliveryQuotVNO").Text = "1";
                Call(form, "btnLoadDeliveryQuot_Click", null, EventArgs.Empty);
                var line = Field<DataGridView>(form, "dgvInventory").Rows[0];
                shown = new[] { panel.ToString(), Field<Control>(form, "txtPartyName").Text, Field<Control>(form, "txtAddress").Text,
                    Field<Control>(form, "txtRemarks").Text, ZenbeVia.General.Val(Field<Control>(form, "txtBillDiscount").Text).ToString(),
                    Convert.ToString(line.Cells["ProductID"].Value), Convert.ToString(line.Cells["Qty"].Value), Field<ComboBox>(form, "cbParty").Text };
                form.Close();
            });
            Assert.DoesNotContain(said, m => m.StartsWith("EXCEPTION"));
            Assert.Equal(new[] { "True", "Quoted " + prefix, "", "quoted", "5", product.ProductID.ToString(), "", "Quoted " + prefix }, shown);
        }

        // A sales quotation saved with a vehicle, loaded into the invoice by its number (Delivery Quote Load): the invoice's
        // vehicle box shows the quotation's vehicle.
        [Fact]
        public void AQuotationLoadedIntoTheInvoiceBringsItsVehicle()
        {
            long vehicle = new IxdeNex.Masters.Vehicles { VehicleName = "VAN " + Guid.NewGuid().ToString("N").Substring(0, 8), VehicleNumber = "KL", Odometer = "0", Remarks = "" }.Save();
            string prefix = "Q" + DateTime.Now.Ticks % 100000;
            Assert.True(new InventoryTransactionMaster
            {
                TransactionDate = Today, Address1 = "", PartyName = "", LedgerID = 1, VoucherNumber = "1", VoucherPrefix = prefix, VoucherForm = "",
                VoucherType = "SalesQuotation", FromWarehouseID = 1, Remarks = "", OrderDate = Today, QuotationDate = Today, PurchaseInvoiceDate = Today,
                DeliveryDate = Today, DueDate = Today, DespatchDate = Today, TotalGross = 10, GrandTotal = 10, PriceCategoryID = 1, VehicelID = vehicle,
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID)
            }.SaveMaster() > 0);
            object shown = null;
            var said = Run(() =>
            {
                var form = OpenInvoice();
                Field<ToolStripMenuItem>(form, "createInvoiceFromOtherVoucherToolStripMenuItem").PerformClick();
                Field<Control>(form, "txtDeliveryQuotePref").Text = prefix;
                Field<Control>(form, "txtDeliveryQuotVNO").Text = "1";
                Call(form, "btnLoadDeliveryQuot_Click", null, EventArgs.Empty);
                shown = Field<ComboBox>(form, "cbVehicle").SelectedValue;
                form.Close();
            });
            Assert.DoesNotContain(said, m => m.StartsWith("EXCEPTION"));
            Assert.Equal(vehicle, Convert.ToInt64(shown));
        }

        // The KSA e-invoice of a saved invoice (the invoice window's Show EInvoice: frmShowEInvoice through EInvoice.KSA and
        // the UblSharp stand-in): the UBL XML with the invoice's number, its line (item, quantity, amount, tax) and totals,
        // and the QR (the TLV: seller, timestamp ...) embedded.
        [Fact]
        public void ASavedInvoicesEInvoiceCarriesItsNumberLineTotalsAndQR()
        {
            var product = NewProduct(50);
            long id = SaveSale(product, 2, 50, 15);
            string number = ZenbeVia.DB.ExecuteQuery("SELECT CONCAT(VoucherPrefix, VoucherNumber) FROM tblInvTransactionMaster WHERE InvTransactionMasterID = " + id).Tables[0].Rows[0][0].ToString();
            string xml = null;
            var said = Run(() =>
            {
                var form = new JalroNia.General.frmShowEInvoice(id);
                xml = Field<TextBox>(form, "txtEInvoice").Text;
                form.Dispose();
            });
            Assert.Empty(said);
            var doc = System.Xml.Linq.XDocument.Parse(xml.Trim());
            string V(string name) => doc.Descendants().First(e => e.Name.LocalName == name).Value;
            Assert.Equal(number, V("ID"));
            Assert.Equal(product.ProductName, V("Name"));
            Assert.Equal(new[] { 2m, 100m, 115m }, new[] { "InvoicedQuantity", "LineExtensionAmount", "TaxInclusiveAmount" }.Select(n => Convert.ToDecimal(V(n))));
            string qr = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(doc.Descendants().Last(e => e.Name.LocalName == "EmbeddedDocumentBinaryObject").Value));
            Assert.Contains("My Company", qr);
            Assert.Contains(DateTime.Today.ToString("yyyy-MM-dd") + "T", qr);
        }

        // The e-invoice of an invoice of an item with an Arabic name keeps the name (the XML is read as the UTF-8 it is).
        [Fact]
        public void ASavedInvoicesEInvoiceKeepsAnArabicItemName()
        {
            var product = NewProduct(50, name: "حليب طازج ");
            long id = SaveSale(product, 1, 50, 0);
            string xml = null;
            var said = Run(() =>
            {
                var form = new JalroNia.General.frmShowEInvoice(id);
                xml = Field<TextBox>(form, "txtEInvoice").Text;
                form.Dispose();
            });
            Assert.Empty(said);
            Assert.Equal(product.ProductName, System.Xml.Linq.XDocument.Parse(xml.Trim()).Descendants().First(e => e.Name.LocalName == "Name").Value);
        }

        // A sales invoice of one line saved as the invoice window saves it (SaveInvTranMaster, SaveInvTransDetails:
        // INVTX); its ID.
        static long SaveSale(IxdeNex.Masters.Products product, double qty, double price, double vat, long number = 1, string type = ZenbeVia.General.VOUCHER_SALES_INVOICE)
        {
            string prefix = "P" + Guid.NewGuid().ToString("N").Substring(0, 6);
            double net = qty * price, total = net + vat;
            var master = new InventoryTransactionMaster
            {
                TransactionDate = DateTime.Today, Address1 = "", PartyName = "", LedgerID = 1, VoucherNumber = number.ToString(), VoucherPrefix = prefix,
                VoucherForm = "", VoucherType = type, FromWarehouseID = 1, OrderDate = DateTime.Today,
                QuotationDate = DateTime.Today, PurchaseInvoiceDate = DateTime.Today, DeliveryDate = DateTime.Today, DueDate = DateTime.Today,
                DespatchDate = DateTime.Today, TotalGross = net, VatAmount = vat, GrandTotal = total, CashAmt = total, CashOrCredit = "CASH",
                FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID), PriceCategoryID = 1
            };
            long id = master.SaveMaster();
            Assert.True(id > 1);
            var line = new InventoryTransactionsDetails
            {
                InvTransactionMasterID = id, VoucherType = type, ProductBatchID = product.ProductBatchID,
                ProductID = product.ProductID, Quantity = qty, UnitPrice = price, RateWithTax = price, GrossValue = net, NetValue = net,
                VatPercentage = 15, TotalVatAmount = vat, NetAmount = total, ProductDescription = "", WareHouseID = 1, TransDate = DateTime.Today
            };
            Assert.True(line.SaveDetails() > 0);
            return id;
        }

        // A dot-matrix design (PrintTrans' layout: the common settings line, then the invoice header, page header,
        // lines, page footer and invoice footer, each field NAME^TEXT^FONT^SIZE^LEFT^TOP^BOLD^ITALIC^UNDERLINE^ALIGN^LENGTH^SECTION).
        const string Design = "<invoice>\n" +
            "C^0^0^66^10^0^0^1^^80^66^^False^^0^^1^False^0^^False\n" +
            "**\nInv_Sale_No^^Courier^10^0^1^False^False^False^L^20^IH^~LedgerName^^Courier^10^30^1^False^False^False^L^30^IH^~\n**IH\n" +
            "**\nGross_Value^^Courier^10^0^2^False^False^False^L^20^PH^~\n**PH\n" +
            "**\nProductName^^Courier^10^0^4^False^False^False^L^30^DT^~InvQty^^Courier^10^32^4^False^False^False^L^8^DT^~NetAmount^^Courier^10^42^4^False^False^False^L^12^DT^~\n**DT\n" +
            "**\nVatAmount^^Courier^10^0^20^False^False^False^L^20^PF^~\n**PF\n" +
            "**\nGrandTotal^^Courier^10^0^21^False^False^False^L^20^IF^~\n**IF\n**EO\n";

        // Printing a saved invoice (the invoice window's PrintVoucher: PrintTrans with the design chosen in
        // frmPrintTemplates) writes the invoice through 004's DrafPrinter to the print file (the program's settings name
        // it, so this runs in the program's domain); each print is counted.
        [Fact]
        public void ASavedInvoicePrintsThroughItsDesignToTheDotMatrixPrinter()
        {
            string[] printed = InDomain.Run<SalesPrint, string[]>("JalroNia", p => p.Print());
            Assert.True(printed[1].Contains(printed[0]), printed[1]);      // the line's item
            Assert.Contains("Cash", printed[1]);          // the customer
            Assert.Contains("115", printed[1]);           // the grand total
            Assert.Equal("1", printed[2]);                // one print counted
        }

        // A receipt voucher (the voucher window's print: PrintTrans of the accounting voucher) prints its lines, the ledgers
        // and amount, through its design to the dot-matrix printer.
        [Fact]
        public void ACashReceiptPrintsItsLedgersAndAmount()
        {
            string[] printed = InDomain.Run<SalesPrint, string[]>("JalroNia", p => p.PrintReceipt());
            Assert.True(printed[1].Contains(printed[0]), printed[1]);   // the customer's ledger
            Assert.Contains("Cash", printed[1]);
            Assert.Contains("275", printed[1]);
        }

        // The sales receipt's Print Receipt by a bill number of the day (frmSalesReceipt's printReceipt: PrintTrans of the
        // sales view) prints that sale's bill number, its line's amount and its total through the design.
        [Fact]
        public void TheSalesReceiptsPrintReceiptPrintsTheSalesBillAndTotal()
        {
            string[] printed = InDomain.Run<SalesPrint, string[]>("JalroNia", p => p.PrintSalesReceipt());
            Assert.True(printed[1].Contains(printed[0]), printed[1]);   // the bill's prefix and number
            Assert.Contains("46", printed[1].Replace(printed[0], ""));  // the line's amount and the total
        }

        public sealed class SalesPrint : InDomain
        {
            public string[] PrintSalesReceipt()
            {
                try
                {
                    new SalesTests();
                    long number = DateTime.Now.Ticks % 1000000000 + 2000000000;
                    long id = SaveSale(NewProduct(20), 2, 20, 6, number);
                    string bill = ZenbeVia.DB.ExecuteQuery("SELECT CONCAT(VoucherPrefix, VoucherNumber) FROM tblInvTransactionMaster WHERE InvTransactionMasterID = " + id).Tables[0].Rows[0][0].ToString();
                    new ZenbeVia.InvoiceDesginTemplates
                    {
                        VoucherType = ZenbeVia.General.VOUCHER_SALES_INVOICE, FormType = "", TemplateName = "Receipt " + id, TemplateDesign = "<receipt>\n" +
                            "C^0^0^66^10^0^0^1^^80^66^^False^^0^^1^False^0^^False\n**\n**IH\n**\n**PH\n" +
                            "**\nBillNumber^^Courier^10^0^3^False^False^False^L^30^DT^~Amount^^Courier^10^32^3^False^False^False^L^12^DT^~\n**DT\n" +
                            "**\n**PF\n**\nGrantTotal^^Courier^10^0^10^False^False^False^L^20^IF^~\n**IF\n**EO\n"
                    }.Save();
                    string printer = System.Configuration.ConfigurationManager.AppSettings["TempFileName"];
                    File.Delete(printer);
                    ZenbeVia.Settings.MainSettings.UseTemplateSelectionForPrinting = true;
                    var said = SalesTests.Run(() =>
                    {
                        var form = new frmSalesReceipt();
                        form.Show();
                        Field<RadioButton>(form, "rbtnBillNo").Checked = true;
                        Field<Control>(form, "txtPrintReceipt").Text = number.ToString();
                        Call(form, "btnPrintReceipt_Click", null, EventArgs.Empty);
                        form.Close();
                    }, "Receipt " + id);
                    return new[] { bill, File.Exists(printer) ? File.ReadAllText(printer) : "nothing printed: " + string.Join(" | ", said) };
                }
                catch (Exception e) { return new[] { "?", e.ToString() }; }
            }

            public string[] PrintReceipt()
            {
                try
                {
                    new SalesTests();
                    string name = "Receipt party " + Guid.NewGuid().ToString("N").Substring(0, 8);
                    long customer = NewCustomer(name);
                    long id = new AccTransactionMaster
                    {
                        VoucherType = "CB", FormType = "CB", VoucherPrefix = "R" + name.Substring(14), VoucherNumber = 1, TransactionDate = DateTime.Now,
                        TotalDebit = 275, TotalCredit = 275, CurrencyID = 1, CurrencyRate = 1, DrCr = "Dr", Particulars = "Cash", ReferenceNumber = "",
                        Remarks = "", CommonNarration = ""
                    }.Save();
                    new AccTransactionDetails
                    {
                        AccTransactionMasterID = id, LedgerID = 1, RelatedLedgerID = customer, ParticularsLedgerID = customer, Amount = 275,
                        Narration = "", isDisplay = true, voucherType = "CB"
                    }.Save();
                    new ZenbeVia.InvoiceDesginTemplates
                    {
                        VoucherType = "CB", FormType = "CB", TemplateName = "Receipt " + id, TemplateDesign = "<receipt>\n" +
                            "C^0^0^66^10^0^0^1^^80^66^^False^^0^^1^False^0^^False\n" +
                            "**\nVoucherNumber^^Courier^10^0^1^False^False^False^L^20^IH^~\n**IH\n**\n**PH\n" +
                            "**\nLedgerName^^Courier^10^0^3^False^False^False^L^30^DT^~RelatedLedgerName^^Courier^10^32^3^False^False^False^L^30^DT^~Amount^^Courier^10^64^3^False^False^False^L^12^DT^~\n**DT\n" +
                            "**\n**PF\n**\nAmount^^Courier^10^0^10^False^False^False^L^20^IF^~\n**IF\n**EO\n"
                    }.Save();
                    string printer = System.Configuration.ConfigurationManager.AppSettings["TempFileName"];
                    File.Delete(printer);
                    ZenbeVia.Settings.MainSettings.UseTemplateSelectionForPrinting = true;
                    var said = SalesTests.Run(() => new JalroNia.Accounts.Transactions.PrintTrans(id, "CB", "CB", false, false, DateTime.Today.ToShortDateString(), false, 1, false), "Receipt " + id);
                    return new[] { name, File.Exists(printer) ? File.ReadAllText(printer) : "nothing printed: " + string.Join(" | ", said) };
                }
                catch (Exception e) { return new[] { "?", e.ToString() }; }
            }

            // Assertions do not cross the domain: a failure comes back as the text.
            public string[] Print()
            {
                try { return PrintInDomain(); } catch (Exception e) { return new[] { "?", e.ToString(), "" }; }
            }

            string[] PrintInDomain()
            {
                new SalesTests();
                var product = NewProduct(25);
                long id = SaveSale(product, 4, 25, 15);
                Assert.True(new ZenbeVia.InvoiceDesginTemplates
                {
                    VoucherType = ZenbeVia.General.VOUCHER_SALES_INVOICE, FormType = "", TemplateName = "Dot matrix " + id, TemplateDesign = Design
                }.Save() > 0);
                string printer = System.Configuration.ConfigurationManager.AppSettings["TempFileName"];
                File.Delete(printer);
                ZenbeVia.Settings.MainSettings.UseTemplateSelectionForPrinting = true;
                var said = SalesTests.Run(() =>
                {
                    new JalroNia.Accounts.Transactions.PrintTrans(id, ZenbeVia.General.VOUCHER_SALES_INVOICE, "", true, false, DateTime.Today.ToShortDateString(), false, 1, false, "");
                    new JalroNia.Accounts.Transactions.PrintTrans().InsertInvPrintDetails(id, 0, DateTime.Today, ZenbeVia.General.VOUCHER_SALES_INVOICE, "", "");
                }, "Dot matrix " + id);
                if (!File.Exists(printer)) return new[] { product.ProductName, "nothing printed: " + string.Join(" | ", said), "" };
                string count = ZenbeVia.DB.ExecuteScalar_SP("sp_getPRINTCOUNT", new object[,] { { "VOUCHERID", id }, { "BRANCHID", ZenbeVia.General.BRANCHID },
                    { "@VchrType", ZenbeVia.General.VOUCHER_SALES_INVOICE }, { "@IsInvTrans", true }, { "@VchrForm", "" }, { "Prefix", "" } }).ToString();
                return new[] { product.ProductName, File.ReadAllText(printer), count };
            }
        }

        // The other sales windows open from their menu items and left-toolbar buttons in the back-office main window
        // (run in the program's domain, as the main window is).
        [Fact]
        public void TheSalesWindowsOpenFromTheMainWindow()
        {
            string[] opened = InDomain.Run<SalesWindows, string[]>("JalroNia", w => w.Open(
                "salesReturnToolStripMenuItem_Click", "mnuSalesReturnVAT_Click", "salesOrderToolStripMenuItem_Click",
                "mnuGoodsDeliveryReturn_Click", "salesReceiptToolStripMenuItem_Click", "btnCashTender_Click",
                "salesBookingToolStripMenuItem_Click", "salesViewToolStripMenuItem_Click", "mnuSearchInvoice_Click",
                "mnuVatSalesInvoice_Click", "mnuSalesCash_Click"));
            Assert.Equal(new[] { "frmSalesReturns", "frmSalesReturns", "frmSalesOrder", "frmDeliveryReturn", "frmSalesReceipt",
                "frmSalesReceiptsGarrirel", "frmSalesBooking", "frmSalesView", "frmSearchInvoices", "frmSalesInvoices", "frmSalesInvoices" }, opened);
        }

        public sealed class SalesWindows : InDomain
        {
            // Each handler's new window (its type name), or the error it raised.
            public string[] Open(params string[] handlers)
            {
                var opened = new List<string>();
                new SalesTests();
                SalesTests.Run(() =>
                {
                    var main = new JalroNia.frmMain("admin");
                    ZenbeVia.General.IsForce_Close = true;
                    main.GetType().GetField("Exiting", Any)?.SetValue(main, true);
                    main.Show();
                    foreach (string handler in handlers)
                    {
                        try
                        {
                            var before = Application.OpenForms.Cast<Form>().ToList();
                            Call(main, handler, null, EventArgs.Empty);
                            var fresh = Application.OpenForms.Cast<Form>().Except(before).ToList();
                            opened.Add(fresh.Count > 0 ? fresh[0].GetType().Name : "none");
                            fresh.ForEach(f => { f.Close(); f.Dispose(); });
                            Application.DoEvents();
                        }
                        catch (Exception e) { opened.Add(handler + ": " + (e.InnerException ?? e).Message); }
                    }
                    main.Hide();   // (closing the main window ends the program)
                });
                return opened.ToArray();
            }
        }

        // Job tracking (Inventory > Masters > More > Job Track): a saved invoice is given to an employee by its number,
        // once only (the window's own messages), listed for the job slip's print, and delivered when the employee's job
        // is finished.
        [Fact]
        public void AnInvoiceIsGivenToAnEmployeeOnceListedForPrintAndDeliveredWhenTheJobFinishes()
        {
            long number = 900000000 + new Random().Next(99999999);
            long id = SaveSale(NewProduct(20), 2, 20, 6, number);
            string bill = ZenbeVia.DB.ExecuteQuery("SELECT CONCAT(VoucherPrefix, VoucherNumber) FROM tblInvTransactionMaster WHERE InvTransactionMasterID = @id",
                new object[,] { { "@id", id } }).Tables[0].Rows[0][0].ToString();
            string code = "J" + Guid.NewGuid().ToString("N").Substring(0, 8);   // an employee of its own: the finish takes all his jobs
            string employee = ZenbeVia.DB.ExecuteQuery("INSERT INTO tblEmployee (BranchID, EmployeeCode, EmployeeName) VALUES (@branch, @code, @name); SELECT LAST_INSERT_ID()",
                new object[,] { { "@branch", ZenbeVia.General.BRANCHID }, { "@code", code }, { "@name", "Employee " + code } }).Tables[0].Rows[0][0].ToString();
            var messages = new List<string>();
            string[] listed = null, finished = null;
            string total = null, amount = null;
            var said = Run(() =>
            {
                var form = new JalroNia.Inventory.Transactions.frmJobTracking();
                form.Show();
                foreach (string invoice in new[] { number.ToString(), number.ToString(), (number + 1).ToString() })
                {
                    Field<TextBox>(form, "txtInvoiceNumber").Text = invoice;
                    Field<TextBox>(form, "txtAmount").Text = "46";
                    Field<TextBox>(form, "txtEmployeeID").Text = employee;
                    Call(form, "btnSave_Click", null, EventArgs.Empty);
                    messages.Add(Field<Label>(form, "lblMessage").Text);
                }
                Call(form, "ShowInvoicesToPrint");
                listed = Field<DataGridView>(form, "dgvInvoices").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["VoucherNumber"].Value)).ToArray();
                Field<TextBox>(form, "txtEmployeeIDFinish").Text = employee;
                Call(form, "btnFinishJob_Click", null, EventArgs.Empty);
                finished = Field<DataGridView>(form, "dgvFinishedJobs").Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["InvNumber"].Value)).ToArray();
                total = Field<Label>(form, "lblJobInvTotal").Text;
                // The completion box: the invoice's number fills its amount, the upper limit of the amount saved.
                Field<TextBox>(form, "txtInvoiceNumber_complete").Text = number.ToString();
                Call(form, "txtInvoiceNumber_complete_KeyDown", null, new KeyEventArgs(Keys.Return));
                amount = Field<TextBox>(form, "txtInvoiceAmount_complete").Text;
                form.Close();
            });
            Assert.Empty(said);
            Assert.Equal(46, ZenbeVia.General.Val(amount));
            Assert.Equal(new[] { "Data Saved", "This Invoice is Aleardy Assigned!", "Sales Invoice Not Created for this Invoice Number" }, messages.ToArray());
            Assert.Contains(listed, v => v.EndsWith(number.ToString()));
            Assert.Equal(new[] { bill }, finished);
            Assert.Equal(46, ZenbeVia.General.Val(total));
        }

        // Job tracking's sales return print: the day's sales return is listed with its tick box; ticked and printed, its
        // print is recorded.
        [Fact]
        public void JobTrackingPrintsATickedSalesReturn()
        {
            long back = SaveSale(NewProduct(8), 1, 8, 0, 7, ZenbeVia.General.VOUCHER_SALES_RETURN);
            Func<long> prints = () => Convert.ToInt64(ZenbeVia.DB.ExecuteQuery("SELECT COUNT(*) FROM tblInvPrintDetails WHERE InvTransactionMasterID = " + back).Tables[0].Rows[0][0]);
            Run(() =>
            {
                var form = new JalroNia.Inventory.Transactions.frmJobTracking();
                form.Show();
                Call(form, "ShowSalesReturnInvoicesToPrint");
                var row = Field<DataGridView>(form, "dgvSRPrint").Rows.Cast<DataGridViewRow>()
                    .Single(r => Convert.ToString(r.Cells["SalesReturnInvMasterId"].Value) == back.ToString());
                row.Cells[0].Value = true;
                Call(form, "btnSReturnPrint_Click", null, EventArgs.Empty);
                form.Close();
            });
            Assert.Equal(1, prints());
        }

        // The sales detail view (Inventory > Transactions > Sales-Detail View) lists the day's sales bookings with their
        // amounts; a booking picked shows its total to bill.
        [Fact]
        public void TheSalesViewListsTheDaysBookingsWithTheirAmounts()
        {
            long number = 800000000 + new Random().Next(99999999);
            long booking = SaveSale(NewProduct(10), 3, 10, 4.5, number, "Sales Booking");
            string[] row = null;
            string total = null;
            var said = Run(() =>
            {
                var form = new frmSalesView();
                form.Show();
                Call(form, "btnView_Click", null, EventArgs.Empty);
                var grid = Field<DataGridView>(form, "dgvSalesView");
                var mine = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["tmInvTransactionMasterID"].Value) == booking);
                row = new[] { "tmVoucherNo", "tmSalespersonName", "BillAmount" }.Select(c => Convert.ToString(mine.Cells[c].Value)).ToArray();
                grid.ClearSelection();
                mine.Selected = true;
                Call(form, "dgvSalesView_CellClick", null, null);
                total = Field<TextBox>(form, "txtGrandTotal").Text;
                form.Close();
            });
            Assert.Empty(said);
            Assert.Equal(number.ToString(), row[0]);
            Assert.Equal(34.5, ZenbeVia.General.Val(row[2]));
            Assert.Equal(34.5, ZenbeVia.General.Val(total));
        }

        // In the sales detail view, a bill discount given after the cash received is entered brings the change to give
        // (balance to pay) down to the new grand total's: 34.50 less 4.50 is 30.00, so 50.00 received leaves 20.00.
        [Fact]
        public void ADiscountGivenAfterTheCashInTheSalesViewUpdatesTheChange()
        {
            long number = 800000000 + new Random().Next(99999999);
            long booking = SaveSale(NewProduct(10), 3, 10, 4.5, number, "Sales Booking");
            string grand = null, balance = null;
            var said = Run(() =>
            {
                var form = new frmSalesView();
                form.Show();
                Call(form, "btnView_Click", null, EventArgs.Empty);
                var grid = Field<DataGridView>(form, "dgvSalesView");
                var mine = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt64(r.Cells["tmInvTransactionMasterID"].Value) == booking);
                grid.ClearSelection();
                mine.Selected = true;
                Call(form, "dgvSalesView_CellClick", null, null);
                Field<TextBox>(form, "txtCashRcvd").Text = "50";
                Field<TextBox>(form, "txtBillDisc").Text = "4.5";
                grand = Field<TextBox>(form, "txtGrandTotal").Text;
                balance = Field<TextBox>(form, "txtBalanceToPay").Text;
                form.Close();
            });
            Assert.Empty(said);
            Assert.Equal(30, ZenbeVia.General.Val(grand));
            Assert.Equal(20, ZenbeVia.General.Val(balance));
        }

        // The privilege card's redeem (Privilege Card panel > Redeem 100 %) sends an OTP to the card holder and asks for it:
        // the sales invoice does not show it to the operator, and a prompt answered without it gives no redemption.
        [Fact]
        public void ARedeemAnsweredWithoutTheCustomersOtpGivesNoDiscount()
        {
            string redeemed = null;
            var said = Run(() =>
            {
                var form = OpenInvoice();
                Call(form, "btnPrivilageCard_Click", null, EventArgs.Empty);
                Field<Control>(form, "txtPCardMobileNo").Text = "55500001234";
                Field<Button>(form, "btnRedeem100").PerformClick();
                redeemed = Field<Control>(form, "txtRedeem").Text;
                form.Close();
            });
            Assert.DoesNotContain(said, s => s.StartsWith("OTP No."));
            Assert.Equal("0", redeemed);
        }

        // The tax invoice's redeem takes the OTP the card holder received (the SMS gateway's stand-in on port 8735): a wrong
        // one gives no redemption, the one sent does.
        [Fact]
        public void TheTaxInvoicesRedeemTakesOnlyTheOtpSentToTheCardHolder()
        {
            string log = Path.GetTempFileName();
            var redeemed = new List<string>();
            using (new SmsGatewayStandIn.SmsGateway(8735, log))
                foreach (bool right in new[] { false, true })
                {
                    File.WriteAllText(log, "");
                    Run(() =>
                    {
                        var form = new frmSalesTaxInvoice(ZenbeVia.General.VOUCHER_SALES_INVOICE, "", "VAT");
                        form.Show();
                        Call(form, "btnPrivilageCard_Click", null, EventArgs.Empty);
                        Field<Control>(form, "txtPCardMobileNo").Text = "55500001234";
                        Field<Button>(form, "btnRedeem100").PerformClick();
                        redeemed.Add(Field<Control>(form, "txtRedeem").Text);
                        form.Close();
                    }, code: () =>
                    {
                        for (int i = 0; i < 50 && File.ReadAllText(log) == ""; i++) System.Threading.Thread.Sleep(100);
                        string sent = File.ReadAllText(log).Trim();
                        return right ? sent.Substring(sent.Length - 6) : "1";
                    });
                }
            Assert.Equal(new[] { false, true }, redeemed.Select(r => r == "Redeem 100 %"));
        }

        // The sales receipt (Inventory > Transactions > Sales Receipt) shows the day's unpaid invoices as buttons (prefix and
        // amount); a button picks its bill into the receipt, whose net total is then the bill's. The day's sales returns
        // show in the return panel as buttons with their number and amount.
        [Fact]
        public void TheSalesReceiptShowsTheDaysUnpaidInvoicesAndPicksOne()
        {
            long id = SaveSale(NewProduct(12), 5, 12, 9);   // 69, nothing received yet
            long number = DateTime.Now.Ticks % 1000000000 + 1000000000;
            long back = SaveSale(NewProduct(8), 1, 8, 0, number, ZenbeVia.General.VOUCHER_SALES_RETURN);
            string[] buttons = null, returned = null;
            string picked = null, net = null;
            var said = Run(() =>
            {
                var form = new frmSalesReceipt();
                form.Show();
                Call(form, "refreshReturnItems");
                returned = Field<Panel>(form, "pnlReturn").Controls.OfType<Button>().Where(b => Convert.ToString(b.Tag) == back.ToString())
                    .Select(b => b.Text.Replace(Environment.NewLine, "|")).ToArray();
                Call(form, "refreshSalesViewItems");
                var mine = Field<Panel>(form, "pnlSalesView").Controls.OfType<Button>().Single(b => Convert.ToString(b.Tag) == id.ToString());
                buttons = mine.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                Call(form, "ActiveButton_Click", mine, EventArgs.Empty);
                var grid = Field<DataGridView>(form, "dgvSelectedVouchers");
                int column = Field<DataGridViewColumn>(form, "cInvTransactionMasterID").Index;
                picked = string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).Where(v => v != ""));
                net = Field<TextBox>(form, "txtNetTotal").Text;
                form.Close();
            });
            Assert.Empty(said);
            Assert.StartsWith("P", buttons[0]);
            Assert.Equal(69, ZenbeVia.General.Val(buttons[1]));
            Assert.Equal(id.ToString(), picked);
            Assert.Equal(69, ZenbeVia.General.Val(net));
            Assert.Equal(new[] { number + "|" + 8.ToString(ZenbeVia.General.AMOUNTFORMAT) }, returned);
        }

        // The sales receipt's Print Receipt (Inventory > Transactions > Sales Receipt): by a bill number of the day it finds
        // that sale; in the detailed collection report, a row picked with the number box empty (or 0) prints the row's sale.
        [Fact]
        public void TheCollectionReportsReceiptPrintFindsTheSaleByItsBillNumberOrItsRow()
        {
            long number = DateTime.Now.Ticks % 1000000000 + 1000000000;
            long id = SaveSale(NewProduct(15), 2, 15, 0, number);
            long byNumber = 0, byEmptyBox = 0, byZero = 0;
            var said = Run(() =>
            {
                var form = new frmSalesReceipt();
                form.Show();
                Field<RadioButton>(form, "rbtnBillNo").Checked = true;
                var box = Field<Control>(form, "txtPrintReceipt");
                box.Text = number.ToString();
                Call(form, "btnPrintReceipt_Click", null, EventArgs.Empty);
                byNumber = form.SalesMasterID;
                Field<CheckBox>(form, "chkDetailed").Checked = true;
                var grid = Field<DataGridView>(form, "dgvCollectionReport");
                var row = grid.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["Particulars"].Value).Contains(number.ToString()));
                grid.ClearSelection();
                row.Selected = true;
                box.Text = "";
                Call(form, "btnPrintReceipt_Click", null, EventArgs.Empty);
                byEmptyBox = form.SalesMasterID;
                form.SalesMasterID = 0;
                box.Text = "0";
                Call(form, "btnPrintReceipt_Click", null, EventArgs.Empty);
                byZero = form.SalesMasterID;
                form.Close();
            });
            Assert.False(said.Any(s => s.StartsWith("EXCEPTION")), string.Join("\n", said));
            Assert.Equal(new[] { id, id, id }, new[] { byNumber, byEmptyBox, byZero });
        }

        // A row of the detailed collection report clicked (the reprint's pick of a sale), then Print Receipt: it prints that
        // row's sale.
        [Fact]
        public void AClickedRowOfTheDetailedCollectionReportIsTheSaleThatPrints()
        {
            long number = DateTime.Now.Ticks % 1000000000 + 1000000000;
            long id = SaveSale(NewProduct(16), 2, 16, 0, number);
            long printed = 0;
            var said = Run(() =>
            {
                var form = new frmSalesReceipt();
                form.Show();
                Field<CheckBox>(form, "chkDetailed").Checked = true;
                var grid = Field<DataGridView>(form, "dgvCollectionReport");
                // the newest sale first (its ID's header clicked twice), and its row clicked
                grid.Sort(grid.Columns["SalesMasterID"], System.ComponentModel.ListSortDirection.Descending);
                grid.CurrentCell = grid.Rows[0].Cells["Particulars"];
                Call(form, "dgvCollectionReport_CellClick", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, grid.CurrentCell.RowIndex));
                form.SalesMasterID = 0;
                Call(form, "btnPrintReceipt_Click", null, EventArgs.Empty);
                printed = form.SalesMasterID;
                form.Close();
            });
            Assert.False(said.Any(s => s.StartsWith("EXCEPTION")), string.Join("\n", said));
            Assert.Equal(id, printed);
        }

        // A sales invoice printed more than once, printed again with the reprint check on (POS_ShowReprintAuthorisation): the
        // authorisation window lists its earlier prints with their user, takes the administrator's password, records who
        // authorised it, and the print goes on.
        [Fact]
        public void AReprintIsAuthorisedByAPasswordAfterTheEarlierPrintsAreListed()
        {
            long number = DateTime.Now.Ticks % 1000000000 + 2000000000;
            long id = SaveSale(NewProduct(18), 1, 18, 0, number);
            var print = new JalroNia.Accounts.Transactions.PrintTrans();
            print.InsertInvPrintDetails(id, 0, DateTime.Today, ZenbeVia.General.VOUCHER_SALES_INVOICE);
            print.InsertInvPrintDetails(id, 0, DateTime.Today, ZenbeVia.General.VOUCHER_SALES_INVOICE);
            string records = "SELECT COUNT(*) FROM tblPrintAuthorisations WHERE MenuID LIKE '9192PrintAuthorisation_SALES_%" + number + "'";
            bool authorised = false;
            List<string> shown;
            ZenbeVia.Settings.MainSettings.ShowReprintAuthorisation = true;
            try
            {
                shown = Run(() =>
                {
                    var form = OpenInvoice();
                    Field<Control>(form, "txtVrNumber").Text = number.ToString();
                    Call(form, "PrintVoucher", id, true, "");
                    authorised = (bool)form.GetType().GetField("IsAuthorised", Any).GetValue(form);
                    form.Close();
                });
            }
            finally { ZenbeVia.Settings.MainSettings.ShowReprintAuthorisation = false; }
            Assert.True(authorised, string.Join("\n", shown));
            Assert.Equal(new[] { "frmPrintAuthorisation", "admin;admin" }, shown.Take(2).ToArray());
            Assert.Equal(1, Convert.ToInt32(ZenbeVia.DB.ExecuteQuery(records).Tables[0].Rows[0][0]));
        }

        // An invoice of one line entered in the sales invoice window (the customer, the item's code, its quantity) and saved.
        static void SaveInvoice(long customer, IxdeNex.Masters.Products product, string qty)
        {
            var form = OpenInvoice();
            Field<ComboBox>(form, "cbParty").SelectedValue = customer;
            Field<ComboBox>(form, "cbSalesMan").SelectedIndex = 0;
            var grid = Field<DataGridView>(form, "dgvInventory");
            var data = Field<TextBox>(form, "txtData");
            grid.CurrentCell = grid.Rows[0].Cells["ProductCode"];
            data.Text = product.ProductCode;
            Call(form, "txtData_KeyDown", data, new KeyEventArgs(Keys.Return));
            grid.CurrentCell = grid.Rows[0].Cells["Qty"];
            grid.CurrentCell.Value = qty;
            Call(form, "dgvInventory_CellValidated_1", grid, new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 0));
            Call(form, "btnSave_Click", null, EventArgs.Empty);
            form.Close();
        }

        // A kit (an item of type KIT whose bill of materials, saved as its window saves it, holds 3 of a component) sold in the
        // sales invoice window: the invoice keeps the kit's line and the component's, 3 for each kit sold, and the
        // component's stock goes down by them.
        [Fact]
        public void AKitSoldInTheInvoiceAlsoSellsItsComponents()
        {
            var component = NewProduct(10);
            var kit = NewProduct(40, "KIT");
            var bill = new IxdeNex.Transaction.BillofMaterials { BomMasterID = 0, BomName = "INBUILT", ProductID = kit.ProductID, UnitID = 1, Qty = 1, Remarks = "" };
            bill.BomMasterID = bill.SaveMaster();
            bill.ProductID = component.ProductID;
            bill.ProductBatchID = (int)component.ProductBatchID;
            bill.Qty = 3;
            bill.PURate = 5;
            bill.Total = 15;
            bill.MaterialStatus = "RAW";
            Assert.True(bill.SaveDetails() > 0);
            string stock = "SELECT fnInvBatchStock(" + ZenbeVia.General.BRANCHID + ", " + component.ProductBatchID + ", 1)";
            double before = Convert.ToDouble(ZenbeVia.DB.ExecuteQuery(stock).Tables[0].Rows[0][0]);
            var said = Run(() => SaveInvoice(1, kit, "2"));
            var lines = ZenbeVia.DB.ExecuteQuery("SELECT d.ProductID, d.Quantity FROM tblInvTransactionDetails d WHERE d.InvTransactionMasterID = " +
                "(SELECT InvTransactionMasterID FROM tblInvTransactionDetails WHERE ProductID = " + kit.ProductID + ") ORDER BY d.InvTransactionDetailID").Tables[0];
            Assert.Equal(new[] { kit.ProductID + " 2", component.ProductID + " 6" },
                lines.Rows.Cast<DataRow>().Select(r => r[0] + " " + Convert.ToDouble(r[1])).ToArray());
            Assert.Equal(before - 6, Convert.ToDouble(ZenbeVia.DB.ExecuteQuery(stock).Tables[0].Rows[0][0]));
        }

        // The receipt of a sales amount (shortcut RECEIPT_SALES_AMOUNT): a credit invoice entered in the sales invoice window is
        // found by its prefix and number (a wrong number is refused with the window's message) with its customer and total,
        // and received in cash: a receipt of the total, settled against the invoice's line of the customer, whose balance is
        // then nil.
        [Fact]
        public void ACreditInvoicesAmountIsReceivedByItsNumber()
        {
            var product = NewProduct(35);
            string name = "Receipt party " + Guid.NewGuid().ToString("N").Substring(0, 8);
            long customer = NewCustomer(name);
            string wrong = null, total = null, party = null;
            var said = Run(() =>
            {
                SaveInvoice(customer, product, "2");
                var sale = ZenbeVia.DB.ExecuteQuery("SELECT IFNULL(VoucherPrefix, ''), VoucherNumber FROM tblInvTransactionMaster WHERE LedgerID = " + customer).Tables[0].Rows[0];
                var receipt = new frmRecieptSalesAmount();
                receipt.Show();
                Field<Control>(receipt, "txtVrPrefix").Text = sale[0].ToString();
                Field<Control>(receipt, "txtVoucherNumber").Text = "9" + sale[1];
                Call(receipt, "btnShow_Click", null, EventArgs.Empty);
                wrong = Field<Label>(receipt, "lblMessage").Text;
                Field<Control>(receipt, "txtVoucherNumber").Text = sale[1].ToString();
                Call(receipt, "btnShow_Click", null, EventArgs.Empty);
                total = Field<Label>(receipt, "lblTotalAmount").Text;
                party = Field<Label>(receipt, "lblName").Text;
                Call(receipt, "btnSave_Click", null, EventArgs.Empty);
                receipt.Close();
            });
            Assert.Equal("Invalid Voucher Number", wrong);
            Assert.Equal(70, ZenbeVia.General.Val(total));
            Assert.Equal(name, party);
            Assert.Contains("**Receipt created sucessfully**", said);
            Assert.Equal(70, Convert.ToDouble(ZenbeVia.DB.ExecuteQuery("SELECT SUM(b.Amount) FROM tblBillwiseDetails b JOIN tblAccTransactionDetails d " +
                "ON d.AccTransactionDetailID IN (b.AccTransactionDetailID, b.AdjustedAccTransactionDetailID) JOIN tblAccTransactionMaster a " +
                "ON a.AccTransactionMasterID = d.AccTransactionMasterID JOIN tblInvTransactionMaster m ON m.InvTransactionMasterID = a.InvTransactionID " +
                "WHERE m.LedgerID = " + customer + " AND d.LedgerID = " + customer).Tables[0].Rows[0][0]));
            Assert.Equal("Dr: 0 ", new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(customer));
        }

        // The same receipt split between cash and card: the card part is a bank receipt of its own, whose total is the card
        // amount (as its line), and the customer's balance is then nil.
        [Fact]
        public void ACreditInvoicesAmountReceivedInCashAndCardGivesTheBankReceiptTheCardAmount()
        {
            var product = NewProduct(35);
            long customer = NewCustomer("Receipt party " + Guid.NewGuid().ToString("N").Substring(0, 8));
            string remarks = null;
            long bankAccount = ZenbeVia.Settings.AccountsSettings.DefaultBankAccID;   // the bank ledger of the card part (setting BankAccountID)
            ZenbeVia.Settings.AccountsSettings.DefaultBankAccID = new CydaVo.Masters.AccountLedgers { LedgerName = "Bank " + Guid.NewGuid().ToString("N").Substring(0, 8),
                LedgerCode = "", AliasName = "", remarks = "", AccGroupID = 28, IsActive = true, Editable = true, Deletable = true, IsCommon = true }.Save();
            var said = Run(() =>
            {
                SaveInvoice(customer, product, "2");
                var sale = ZenbeVia.DB.ExecuteQuery("SELECT IFNULL(VoucherPrefix, ''), VoucherNumber FROM tblInvTransactionMaster WHERE LedgerID = " + customer).Tables[0].Rows[0];
                var receipt = new frmRecieptSalesAmount();
                receipt.Show();
                Field<Control>(receipt, "txtVrPrefix").Text = sale[0].ToString();
                Field<Control>(receipt, "txtVoucherNumber").Text = sale[1].ToString();
                Call(receipt, "btnShow_Click", null, EventArgs.Empty);
                Field<Control>(receipt, "txtCashAmount").Text = "40";
                Field<Control>(receipt, "txtBankAmount").Text = "30";
                Call(receipt, "btnSave_Click", null, EventArgs.Empty);
                remarks = "Sales Receipt :" + sale[0] + "." + sale[1];
                receipt.Close();
            });
            ZenbeVia.Settings.AccountsSettings.DefaultBankAccID = bankAccount;
            Assert.Contains("**Receipt created sucessfully**", said);
            var bank = ZenbeVia.DB.ExecuteQuery("SELECT a.TotalCredit, (SELECT MAX(d.Debit) FROM tblAccTransactionDetails d WHERE d.AccTransactionMasterID = " +
                "a.AccTransactionMasterID) FROM tblAccTransactionMaster a WHERE a.VoucherType = 'bnk_rct' AND a.Remarks = '" + remarks + "'").Tables[0];
            Assert.Equal(new[] { "30 30" }, bank.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0]) + " " + Convert.ToDouble(r[1])).ToArray());
            Assert.Equal("Dr: 0 ", new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(customer));
        }

        // The tender dialog of the sales windows (Tender, with the tender dialog on): its cash box cleared (the keypad's
        // cancel) and Apply: the dialog accepts and writes the amounts back to the window.
        [Fact]
        public void TheTenderDialogAppliesAnEmptyCashBox()
        {
            string accepted = null, cash = null;
            var shown = Run(() =>
            {
                ZenbeVia.Windows.Forms.NumericTextBox disc = new ZenbeVia.Windows.Forms.NumericTextBox { Text = "0" },
                    cashRcvd = new ZenbeVia.Windows.Forms.NumericTextBox { Text = "50" }, card = new ZenbeVia.Windows.Forms.NumericTextBox { Text = "0" };
                var party = new ZenleTo.AccLedgerCombo();
                var tender = new frmTender("50", ref disc, ref cashRcvd, ref card, ref party);
                tender.Show();
                tender.Controls.Find("txtCashRcvd", true)[0].Text = "";
                typeof(GarteFen.Transactions.frmTender).GetMethod("btnApply_Click", Any).Invoke(tender, new object[] { null, EventArgs.Empty });
                accepted = tender.ReturnValue1;
                cash = cashRcvd.Text;
            });
            Assert.Empty(shown);
            Assert.Equal(new[] { "Y", "" }, new[] { accepted, cash });
        }

        // The cash tender (left toolbar > Cash Tender) shows the day's cash sales orders not yet invoiced as buttons (number,
        // amount, party); a button picks its order into the tender, whose grand total and cash received are the order's.
        [Fact]
        public void TheCashTenderShowsTheDaysOpenOrdersAndPicksOne()
        {
            long id = SaveSale(NewProduct(20), 3, 20, 9, 7, ZenbeVia.General.VOUCHER_SALES_ORDER);   // 69
            new InventoryTransactionMaster().UpdateInvTransactionMasterInvoiced(id, false);         // as the order windows save it
            string[] button = null;
            string party = null, grand = null, cash = null;
            var shown = Run(() =>
            {
                var form = new frmSalesReceiptsGarrirel();
                form.Show();
                var mine = Field<Panel>(form, "pnlVouchers").Controls.OfType<Button>().Single(b => Convert.ToString(b.Tag) == id.ToString());
                button = mine.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                Call(form, "ActiveButton_Click", mine, EventArgs.Empty);
                var grid = Field<DataGridView>(form, "dgvSelectedVouchers");
                party = string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["ClmnDisplayName"].Value)));
                grand = Field<TextBox>(form, "txtGrandTotal").Text;
                cash = Field<TextBox>(form, "txtCashRcvd").Text;
                form.Close();
            });
            Assert.Empty(shown);
            Assert.Equal(new[] { "7", "69.00", "Cash" }, button);
            Assert.Equal("Cash", party);
            Assert.Equal(69, ZenbeVia.General.Val(grand));
            Assert.Equal(69, ZenbeVia.General.Val(cash));
        }

        // The cash tender's button of a picked order, clicked again, takes the order back out of the tender.
        [Fact]
        public void TheCashTenderUnpicksAnOrderWhenItsButtonIsClickedAgain()
        {
            long id = SaveSale(NewProduct(20), 2, 20, 0, 8, ZenbeVia.General.VOUCHER_SALES_ORDER);   // 40
            new InventoryTransactionMaster().UpdateInvTransactionMasterInvoiced(id, false);
            int picked = -1, left = -1;
            string grand = null;
            var shown = Run(() =>
            {
                var form = new frmSalesReceiptsGarrirel();
                form.Show();
                var mine = Field<Panel>(form, "pnlVouchers").Controls.OfType<Button>().Single(b => Convert.ToString(b.Tag) == id.ToString());
                var grid = Field<DataGridView>(form, "dgvSelectedVouchers");
                Call(form, "ActiveButton_Click", mine, EventArgs.Empty);
                picked = grid.Rows.Count;
                Call(form, "ActiveButton_Click", mine, EventArgs.Empty);
                left = grid.Rows.Count;
                grand = Field<TextBox>(form, "txtGrandTotal").Text;
                form.Close();
            });
            Assert.Empty(shown);
            Assert.Equal(new[] { 1, 0 }, new[] { picked, left });
            Assert.Equal(0, ZenbeVia.General.Val(grand));
        }

        // The cash tender's keypad, after the round-off box is entered, types into the round-off, not the bill discount.
        [Fact]
        public void TheCashTendersKeypadTypesIntoTheRoundOffBoxEntered()
        {
            string round = null, discount = null;
            var shown = Run(() =>
            {
                var form = new frmSalesReceiptsGarrirel();
                form.Show();
                Call(form, "txtRoundAmount_Enter", null, EventArgs.Empty);
                Call(form, "btnKeypad5_Click", null, EventArgs.Empty);
                round = Field<TextBox>(form, "txtRoundAmount").Text;
                discount = Field<TextBox>(form, "txtBillDisc").Text;
                form.Close();
            });
            Assert.Empty(shown);
            Assert.Equal(new[] { "5", "0.00" }, new[] { round, discount });
        }

        // A service job (Inventory > Transactions > Service) booked from its window: the service (an item of type Service,
        // its rate), the customer's mobile, the item's serial number and complaints; one without a mobile is refused with
        // the window's message. Found again by its job number (its service and customer selected), edited, found with the
        // change, deleted, then not found.
        [Fact]
        public void AServiceJobIsBookedFoundByItsNumberEditedAndDeleted()
        {
            var service = NewProduct(40, "Service");
            string serial = "SN" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string[] found = null, edited = null;
            string refused = null, afterDelete = null, customer = null;
            var shown = Run(() =>
            {
                var form = new frmServiceTransaction();
                form.Show();
                Func<string, TextBox> box = name => Field<TextBox>(form, name);
                string[] Find(string number)
                {
                    box("txtJobNo").Text = number;
                    Call(form, "LoadDetails");
                    return new[] { box("txtSerialNo").Text, box("txtComplaints").Text, box("txtUnitRate").Text, box("txtMobile").Text,
                        Convert.ToString(Field<ComboBox>(form, "cbService").SelectedValue), Convert.ToString(Field<ComboBox>(form, "cbCustomers").SelectedValue) };
                }
                Field<ComboBox>(form, "cbService").SelectedIndex = -1;      // picked from the list, which fills its rate
                Field<ComboBox>(form, "cbService").SelectedValue = service.ProductBatchID;
                Field<DateTimePicker>(form, "dtpOrderDate").Value = Today;
                box("txtSerialNo").Text = serial;
                box("txtComplaints").Text = "No power";
                box("txtRecievedItems").Text = "Adapter";
                string number = box("txtJobNo").Text;
                customer = Convert.ToString(Field<ComboBox>(form, "cbCustomers").SelectedValue);
                Call(form, "btnSaveOrder_Click", null, EventArgs.Empty);     // no mobile
                refused = said.LastOrDefault();
                box("txtMobile").Text = "0501234567";
                Call(form, "btnSaveOrder_Click", null, EventArgs.Empty);
                found = Find(number);
                Field<CheckBox>(form, "ckbIsEdit").Checked = true;
                Field<DateTimePicker>(form, "dtpOrderDate").Value = Today;
                box("txtComplaints").Text = "No power, fan noise";
                Call(form, "btnSaveOrder_Click", null, EventArgs.Empty);
                edited = Find(number);
                Call(form, "btnOrderDelete_Click", null, EventArgs.Empty);
                afterDelete = Find(number)[0];
                form.Close();
            });
            Assert.False(shown.Any(s => s.StartsWith("EXCEPTION") || s.Contains("Failed")), string.Join("\n", shown));
            Assert.StartsWith("Please fil in the required", refused);
            Assert.NotEqual("", customer);
            Assert.Equal(new[] { serial, "No power", "40", "0501234567", service.ProductBatchID.ToString(), customer }, found);
            Assert.Equal(new[] { serial, "No power, fan noise", "40", "0501234567", service.ProductBatchID.ToString(), customer }, edited);
            Assert.Equal("", afterDelete);
        }

        // The flavour window a sales line opens (frmFlavourSelection), its "Mango=2,Lime=3" shown: a click on the Remove
        // column's header removes no flavour.
        [Fact]
        public void AClickOnTheFlavoursRemoveHeaderRemovesNothing()
        {
            string[] left = null;
            Ui.Run(() =>
            {
                var f = new frmFlavourSelection("Mango=2,Lime=3", new TextBox(), new ZenbeVia.Windows.Forms.DataGridView(), 0);
                f.Show();
                var values = Field<DataGridView>(f, "dgvValues");
                Call(f, "dgvValues_CellContentClick", values, new DataGridViewCellEventArgs(values.Columns["Remove"].Index, -1));
                left = values.Rows.Cast<DataGridViewRow>().Take(2).Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).ToArray();
                f.Close();
            });
            Assert.Equal(new[] { "Mango=2", "Lime=3" }, left);
        }
    }
}
