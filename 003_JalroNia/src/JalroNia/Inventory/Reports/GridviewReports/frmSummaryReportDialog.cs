/*
 * Collects the filters for a voucher summary report and opens the report window with them. The
 * caller constructs the dialog, may set the public VoucherType and VoucherForm fields, and then
 * shows it; the Load handler reads VoucherType to pick the title, the party ledger type and which
 * optional controls appear. Each filter is a checkbox paired with a combo that the checkbox
 * enables or disables. When Show is clicked, each checked filter is copied onto a new
 * frmSummaryReport, and each unchecked one is passed as -1 or "ALL". The report is then shown and
 * this dialog closes.
 */
using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmSummaryReportDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Voucher type code such as "SALES". It is set to "" in the constructor, so a caller must
        /// assign it after construction and before the form loads for the Load switch to see it. If
        /// it stays "", the dialog shows the Transaction Type picker instead.
        /// </summary>
        public string VoucherType;
        public string VoucherForm;
        /// <summary>
        /// Starts at -1, meaning no route filter. It is only overwritten in btnShow_Click when the
        /// route box is checked and the route combo has items.
        /// </summary>
        private long SalesRouteID = -1;

        /// <summary>
        /// Forwarded to the report only when true; stays false unless the constructor argument sets
        /// it.
        /// </summary>
        public bool InactiveSummary = false;


        public frmSummaryReportDialog(bool IsInactiveSummary = false)
        {
            InitializeComponent();

            // These refresh calls fill the lookup combos before anything selects a value in them.
            // The preset warehouse selection below depends on cbWarehouse already being filled.
            cbSalesman.RefreshEmployees();
            cbFormType.RefreshFormType();
            cbWarehouse.RefreshWarehouse(true);
            loadPartcategoryCombo();
            cbCostCenter.RefreshCostCentres();
            // Starts both fields as "" rather than null, so that the empty-string test in
            // btnShow_Click works when no caller sets VoucherType.
            VoucherType = VoucherForm = "";
            // Counter controls are hidden in the designer and appear only when this accounts
            // setting is on. The combo still starts disabled until its checkbox is ticked.
            if (Settings.AccountsSettings.AllowSalesCounter)
            {
                chkCounter.Visible = true;
                cbCounter.Visible = true;
            }
            // Only the From date is set to the software date; the To date keeps its picker
            // default.
            dtpFromDate.Value = General.SoftwareDate;
            // With a preset warehouse, the filter is forced on and both controls are locked, so
            // the user cannot widen the report beyond that warehouse. Any exception from these
            // steps is ignored and the dialog still opens.
            if (General.PRESETWAREHOUSEID > 0)
            {
                try
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    ckbWarehouse.Checked = true;
                    ckbWarehouse.Enabled = cbWarehouse.Enabled = false;
                }
                catch (Exception ex) {}
            }

            InactiveSummary = IsInactiveSummary;
        }

        /// <summary>
        /// Fills the party category combo through the PartyCategory master, which receives the
        /// combo by reference. Any exception is ignored, which leaves the combo as the designer
        /// built it.
        /// </summary>
        private void loadPartcategoryCombo()
        {
            try
            {
                new CydaVo.Masters.PartyCategory().LoadPartyCategoryToDropdown(ref cbPartyCategory);
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Builds the report from the current filter state. Checked filters copy the combo's value
        /// and text, and unchecked ones send -1 or "ALL". The report is then opened non-modally and
        /// this dialog closes.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            // With no voucher type from the caller, the type comes from the Transaction Type
            // picker. Its items have the form "CODE:Caption", and only the code before the colon
            // is kept, so "SALES_RETURN:Sales Return" gives "SALES_RETURN". If nothing is picked,
            // the click does nothing.
            if (VoucherType == "")
            {
                if (cbTransactionType.Text == "")
                    return;
                VoucherType = cbTransactionType.Text.Split(':')[0].ToString();
            }
            // Prefixing "0" turns a null SelectedValue into "0", which converts to 0. A value of
            // 42 becomes "042", which still converts to 42. The same pattern is used for the
            // salesman, counter, product, party and category IDs below.
            if (cbSalesRoute.Items.Count > 0
                && chkSalesRoute.Checked)
                SalesRouteID = Convert.ToInt64("0" + cbSalesRoute.SelectedValue);

            frmSummaryReport a = new frmSummaryReport();
            a.VoucherForm = VoucherForm;
            a.VoucherType = VoucherType;
            // The route text and ID are sent only when the box is checked. Otherwise the report
            // gets an empty name and -1, whatever the SalesRouteID field holds.
            if (chkSalesRoute.Checked)
            {
                a.SalesRoute = cbSalesRoute.Text;
                a.SalesRouteID = SalesRouteID;
            }
            else
            {
                a.SalesRoute = "";
                a.SalesRouteID = -1;
            }
            if (chkSalesman.Checked)
            {
                a.SalemanID = Convert.ToInt64("0" + cbSalesman.SelectedValue);
                a.SalesManName = cbSalesman.Text;
            }
            else
                a.SalemanID = -1;
            if (chkCounter.Checked)
            {
                a.CounterID = Convert.ToInt32("0" + cbCounter.SelectedValue);
                a.CounterName = cbCounter.Text;
            }
            else
                a.CounterID = -1;
            if (chkProduct.Checked)
            {
                a.ProductID = Convert.ToInt64("0" + cbProducts.SelectedValue);
                a.ProductName = cbProducts.Text;
            }
            else
                a.ProductID = -1;
            if (ckbParty.Checked)
            {
                a.PartyID = Convert.ToInt64("0" + cbAccLedger.SelectedValue);
                a.Party = cbAccLedger.Text;
            }
            else
                a.PartyID = -1;
            if (chkPartyCategory.Checked)
            {
                a.PartyCategoryID = Convert.ToInt64("0" + cbPartyCategory.SelectedValue);
            }
            else
            {
                a.PartyCategoryID = -1;
            }
            // Only the mode picker's text selects the flags. "" and "ALL" clear all three flags,
            // and each named mode sets just its own flag, leaving the other two as
            // frmSummaryReport initialises them. The picker is a drop-down list holding exactly
            // these four entries, so the default case, which sets all three flags, runs only for
            // text outside that list.
            switch (cbReportofMode.Text)
            {
                case "":// ALL
                case "ALL":
                    a.CashSales = false;
                    a.CardSales = false;
                    a.CreditSales = false;
                    break;
                case "Credit":
                    a.CreditSales = true;
                    break;
                case "Cash":
                    a.CashSales = true;
                    break;
                case "Card":
                    a.CardSales = true;
                    break;
                default:
                    a.CashSales = true;
                    a.CardSales = true;
                    a.CreditSales = true;
                    break;
            }
            // An unchecked voucher-form filter is sent as the literal "ALL" with IsVchForm false.
            // This replaces the VoucherForm value assigned earlier in any case.
            if (ckbVoucherForm.Checked)
            {
                a.VoucherForm = cbFormType.Text;
                a.IsVchForm = true;
            }
            else
            {
                a.VoucherForm = "ALL";
                a.IsVchForm = false;
            }
            if (ckbWarehouse.Checked)
            {
                // Unlike the other IDs, the warehouse and cost center values are converted
                // directly, without the "0" prefix.
                a.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                a.WarehouseName = cbWarehouse.Text;
            }
            else
            {
                a.WarehouseID = -1;
            }

            if (chkCostCenter.Checked)
            {
                a.CostCenterID = Convert.ToInt32(cbCostCenter.SelectedValue);
            }
            else
            {
                a.CostCenterID = -1;
            }
            a.FromDate = dtpFromDate.Value;
            a.ToDate = dtpToDate.Value;

            if (InactiveSummary)
                a.InactiveSummary = true;

            // The report is shown modelessly before this dialog closes. The report window
            // therefore lives on independently and keeps the values copied into it.
            a.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing releases the designer's component container through the Dispose override
            // before the form closes.
            Dispose();
            Close();
        }

        private void frmSummaryReportDialog_Load(object sender, EventArgs e)
        {
            // Sales route controls are hidden in the designer and shown only when this main
            // setting is on.
            if (Settings.MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }
            // Each known voucher code gives the title bar and the title label the same caption. It
            // also sets the ledger type, which limits the Party combo to customers, suppliers,
            // both, or all ledgers. Only DEB_PURCHASE reveals the Report Of mode picker, so for
            // other types the mode text stays "" and all mode flags are cleared.
            switch (VoucherType)
            {
                case "DEB_PURCHASE":
                    lblTitle.Text = Text = "Debit Note Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                    lblReportOf.Visible = cbReportofMode.Visible = true;
                    break;
                case "CRED_PURCHASE":
                    lblTitle.Text = Text = "Credit Note Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                    break;
                case "CRED_SALES":
                    lblTitle.Text = Text = "Credit Note Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                    break;
                case "DEB_SALES":
                    lblTitle.Text = Text = "Debit Note Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                    break;
                case "STN": // Stock Transfer Note
                    lblTitle.Text = Text = "Stock Transfer Note Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "STR": // Stock Transfer Receipt
                    lblTitle.Text = Text = "Stock Transfer Receipt Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "PURCHASE":
                    lblTitle.Text = Text = "Purchase Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                    break;
                case "SALES":
                    lblTitle.Text = Text = "Sales Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                    break;
                case "SALES_RETURN":
                    lblTitle.Text = Text = "Sales Return Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                    break;
                case "PURCHASE_RETURN":
                    lblTitle.Text = Text = "Purchase Return Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                    break;
                case "STOCK_ENTRY":
                    lblTitle.Text = Text = "Stock Entry Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "WASTAGE_ENTRY":
                    lblTitle.Text = Text = "Wastage Entry Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "STOCK_JOURNAL":
                    lblTitle.Text = Text = "Stock Journal Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "ORDER_RECEIPT":
                    lblTitle.Text = Text = "Order Receipt Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                    break;
                case "ORDER_ISSUE":
                    lblTitle.Text = Text = "Order Issue Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                    break;
                case "RECEIPT_ISSUE":
                    lblTitle.Text = Text = "Receipt Issue Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.CustomerAndSupplier;
                    break;
                case "ISSUE_RECEIPT":
                    lblTitle.Text = Text = "Issue Receipt Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "PDC_SALES":
                    lblTitle.Text = Text = "PDC Sales Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "PDC_PURCHASE":
                    lblTitle.Text = Text = "PDC Purchase Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "GROUPING":
                    lblTitle.Text = Text = "Grouping Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "CUSTOM_STATEMENT":
                    lblTitle.Text = Text = "Settlement Statement";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "CASUAL_COLLECTIONS":
                    lblTitle.Text = Text = "Casual Collection";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "OPENING_STOCK":
                    lblTitle.Text = Text = "Opening Stock Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "PRODUCTION":
                    lblTitle.Text = Text = "Production Voucher Summary";
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                // Any code not listed, including the "" left by the constructor, gets the "Sales
                // Orders" title and reveals the Transaction Type picker that btnShow_Click then
                // reads.
                default:
                    lblTitle.Text = Text = "Sales Orders";
                    lblTransType.Visible = cbTransactionType.Visible = true;
                    cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
            }

            // Cost center controls are revealed only when the database ID equals this exact value.
            if (General.DBID_VALUE == "DBID_GARLEVEX")
            {
                chkCostCenter.Visible = true;
                cbCostCenter.Visible = true;
            }
        }

        /// <summary>
        /// Each CheckedChanged handler ties its combo's Enabled state to its checkbox. The designer
        /// starts these combos disabled, so a filter can only be chosen after its box is ticked.
        /// </summary>
        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked)
                cbSalesRoute.Enabled = true;
            else
                cbSalesRoute.Enabled = false;
        }

        private void chkCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCounter.Checked)
                cbCounter.Enabled = true;
            else
                cbCounter.Enabled = false;
        }

        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesman.Checked)
                cbSalesman.Enabled = true;
            else
                cbSalesman.Enabled = false;
        }

        private void ckbParty_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbParty.Checked)
                cbAccLedger.Enabled = true;
            else
                cbAccLedger.Enabled = false;
        }

        private void chkProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProduct.Checked)
                cbProducts.Enabled = true;
            else
                cbProducts.Enabled = false;
        }

        private void chkPartyCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPartyCategory.Checked)
                cbPartyCategory.Enabled = true;
            else
                cbPartyCategory.Enabled = false;
        }

        /// <summary>
        /// The warehouse and cost center checkboxes have no such handler, and the designer leaves
        /// their combos enabled. Those two combos stay usable whether or not their boxes are
        /// checked.
        /// </summary>
        private void ckbVoucherForm_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbVoucherForm.Checked)
            {
                cbFormType.Enabled = true;
            }
            else
            {
                cbFormType.Enabled = false;
            }
        }
    }
}
