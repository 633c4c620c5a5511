/*
 * Collects a date range and optional filters (sales route, salesman, counter, product, party,
 * voucher form, warehouse), then opens frmMonthWiseSummaryReport with them and closes itself. The
 * constructor loads the combo lists and applies any preset warehouse. The caller may set
 * VoucherType after construction; the Load handler then reads it to choose the title and the party
 * ledger type. When VoucherType is empty, Load reveals the transaction-type combo and
 * btnShow_Click takes the type from it. Most filter checkboxes toggle their combo's Enabled state,
 * and the report receives -1 for any filter left unchecked.
 */
using System;
using System.Windows.Forms;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using ZenleTo;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using Form = System.Windows.Forms.Form;
    using General = ZenbeVia.General;
    public partial class frmMonthWiseSummaryDialouge : Form
    {
        #region --- Variable Declarations ---
        /// <summary>
        /// An empty value means the type is read from cbTransactionType when Show is clicked;
        /// otherwise it picks the title branch in the Load handler.
        /// </summary>
        public string VoucherType = "";
        public string VoucherForm = "";
        /// <summary>
        /// -1 means no route filter; it changes only when the route box is checked and the route
        /// list has items.
        /// </summary>
        long SalesRouteID = -1;
        public bool InactiveSummary = false;
        #endregion  Variable Declarations

        /// <summary>
        /// The lists are refreshed here so the preset warehouse below can be selected; the flag is
        /// stored after setup.
        /// </summary>
        public frmMonthWiseSummaryDialouge(bool IsInactiveSummary = false)
        {
            InitializeComponent();
            cbSalesman.RefreshEmployees();
            cbFormType.RefreshFormType();
            // This must run before the preset below, because SelectedValue can only match an item
            // that is already loaded.
            cbWarehouse.RefreshWarehouse(true);
            VoucherType = VoucherForm = "";

            // The designer hides the counter controls, so they appear only when the sales-counter
            // setting is on.
            if (AccountsSettings.AllowSalesCounter)
            {
                chkCounter.Visible = true;
                cbCounter.Visible = true;
            }

            // Only the From date is preset; the To date keeps the picker's initial value.
            dtpFromDate.Value = General.SoftwareDate;

            // A preset warehouse locks the filter on. If the assignment throws, the empty catch
            // leaves the box unchecked and both controls editable.
            if (General.PRESETWAREHOUSEID > 0)
            {
                try
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    ckbWarehouse.Checked = true;
                    ckbWarehouse.Enabled = cbWarehouse.Enabled = false;
                }
                catch (Exception)
                {
                }
            }

            InactiveSummary = IsInactiveSummary;
        }

        #region --- Button Click events ---
        /// <summary>
        /// Copies each checked filter's ID and display text onto a new report form, passing -1 for
        /// unchecked ones, then shows the report and closes this dialog.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {

            if (VoucherType == "")
            {
                // With no type chosen, nothing happens and the dialog stays open.
                if (cbTransactionType.Text == "")
                    return;
                // Keeps the text before the first colon. For example, "SALE:Retail" gives "SALE";
                // text with no colon is kept whole.
                VoucherType = cbTransactionType.Text.Split(':')[0].ToString();
            }


            // The "0" prefix turns a null selection into "0", which parses to 0; a value of 12
            // becomes "012", which parses to 12.
            if (cbSalesRoute.Items.Count > 0 && chkSalesRoute.Checked)
                SalesRouteID = Convert.ToInt64("0" + cbSalesRoute.SelectedValue);

            frmMonthWiseSummaryReport x = new frmMonthWiseSummaryReport
            {
                VoucherForm = VoucherForm,
                VoucherType = VoucherType
            };


            // If the box is checked but the route list was empty, the ID passed here is still the
            // field's -1.
            if (this.chkSalesRoute.Checked)
            {
                x.SalesRoute = this.cbSalesRoute.Text;
                x.SalesRouteID = SalesRouteID;
            }
            else
            {
                x.SalesRoute = "";
                x.SalesRouteID = -1;
            }

            if (chkSalesman.Checked)
            {
                x.SalemanID = Convert.ToInt64("0" + cbSalesman.SelectedValue);
                x.SalesManName = cbSalesman.Text;
            }
            else x.SalemanID = -1;

            if (chkCounter.Checked)
            {
                // Counter IDs are parsed as 32-bit values; the "0" prefix turns no selection into 0.
                x.CounterID = Convert.ToInt32("0" + cbCounter.SelectedValue);
                x.CounterName = cbCounter.Text;
            }
            else x.CounterID = -1;

            if (chkProduct.Checked)
            {
                x.ProductID = Convert.ToInt64("0" + cbProducts.SelectedValue);
                x.ProductName = cbProducts.Text;
            }
            else x.ProductID = -1;

            if (ckbParty.Checked)
            {
                x.PartyID = Convert.ToInt64("0" + cbAccLedger.SelectedValue);
                x.Party = cbAccLedger.Text;
            }
            else x.PartyID = -1;

            if (ckbVoucherForm.Checked)
            {
                x.VoucherForm = cbFormType.Text;
                // IsVchForm is only ever set to true; when unchecked, the report keeps its own
                // default.
                x.IsVchForm = true;
            }
            else
            {
                 x.VoucherForm = "";
            }

            if (ckbWarehouse.Checked)
            {
                // No "0" prefix is used here; Convert.ToInt64 returns 0 for a null object.
                x.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                x.WarehouseName = cbWarehouse.Text;
            }
            else
            {
                x.WarehouseID = -1;
            }
            x.FromDate = dtpFromDate.Value;
            x.ToDate = dtpToDate.Value;

            // The report opens modeless, so closing this dialog afterwards does not close the
            // report.
            x.Show();
            this.Close();
        }

        /// <summary>
        /// Closes the dialog without opening a report.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
        #endregion

        #region Events
        /// <summary>
        /// Runs before the form is first shown, so it sees any VoucherType the caller set. The
        /// route controls are shown only when the route-area setting is on. Each case sets the
        /// window and title text and chooses which ledgers the party combo lists: Customer or
        /// Supplier types, or All.
        /// </summary>
        private void frmSummaryReportDialog_Load(object sender, EventArgs e)
        { 
            if (MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }

            switch (VoucherType)
            {
                case "SALE":
                    lblTitle.Text = this.Text = "Sale Register";
                    this.cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                    break;
                case "PURCHASE":
                    lblTitle.Text = this.Text = "Purchase Register";
                    this.cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                    break;
                case "SALES RETURN":
                    lblTitle.Text = this.Text = "Sales Return Register";
                    this.cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                    break;
                case "PURCHASE RETURN":
                    lblTitle.Text = this.Text = "Purchase Return Register";
                    this.cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                    break;
                case "DEBIT NOTE":
                    lblTitle.Text = this.Text = "Debit Note Register";
                    this.cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                    break;
                case "CREDIT NOTE":
                    lblTitle.Text = this.Text = "Credit Note Register";
                    this.cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Customer;
                    break;
                case "DC-OUT":
                    lblTitle.Text = this.Text = "Delivery Challan-Out Register";
                    this.cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                // "DELIVERY CHALLAN" gets the same title and ledger type as "DC-OUT".
                case "DELIVERY CHALLAN":
                    lblTitle.Text = this.Text = "Delivery Challan-Out Register";
                    this.cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "DELIVERY CHALLAN IN":
                    lblTitle.Text = this.Text = "Delivery Challan-In Register";
                    this.cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "STOCK TRANSFER":
                    lblTitle.Text = this.Text = "Stock Transfer Register";
                    this.cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.Supplier;
                    break;
                case "RECEIPT AGAINST PO":
                    lblTitle.Text = this.Text = "Goods Receipt";
                    this.cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "STOCK IN":
                    lblTitle.Text = this.Text = "Certificate of Receipt Register";
                    this.cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "CERTIFICATE OF RECEIPT":
                    lblTitle.Text = this.Text = "Certificate of Receipt Register";
                    this.cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                case "STOCK ADJUSTMENT":
                    lblTitle.Text = this.Text = "Adjustment Register";
                    this.cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
                // Any type not listed, including the empty default, lands here; this is the only
                // branch that reveals the transaction-type combo read by btnShow_Click.
                default:
                    lblTitle.Text = this.Text = "Sale Return Register";
                    cbTransactionType.Visible = lblTransType.Visible = true;
                    this.cbAccLedger.AccLedgerType = AccLedgerCombo.LedgerType.All;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// The designer starts these combos disabled, and each handler mirrors its checkbox into
        /// Enabled. The warehouse checkbox has no such handler, so its combo stays enabled unless
        /// the preset warehouse locks it.
        /// </summary>
        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked) cbSalesRoute.Enabled = true;
            else cbSalesRoute.Enabled = false;
        }

        private void chkCounter_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCounter.Checked) cbCounter.Enabled = true;
            else cbCounter.Enabled = false;
        }

        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesman.Checked) cbSalesman.Enabled = true;
            else cbSalesman.Enabled = false;
        }
        private void ckbParty_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbParty.Checked) cbAccLedger.Enabled = true;
            else cbAccLedger.Enabled = false;
        }

        private void chkProduct_CheckedChanged(object sender, EventArgs e)
        {
            if (chkProduct.Checked) cbProducts.Enabled = true;
            else cbProducts.Enabled = false;
        }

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
