/*
 * Collects report filters (a date range, a voucher type and optional filters each switched on by
 * its own check box) and passes them to an inventory register report window. The parameterless
 * constructor prepares a fresh dialog, while the other copies the current filters of an existing
 * report into the public fields. The Load handler turns those fields into the title and into
 * checked boxes with selected values. The Show button then either opens a new report with the
 * chosen filters or writes a subset of them back into the report it came from. Throughout, -1
 * means "no filter" for an ID or the VAT percentage.
 */
#region USING DIRECTIVES

using System;


using System.Windows.Forms;

using ZenleTo;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows.Forms;

#endregion USING DIRECTIVES

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmInventoryRegisterReportDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set only by the constructor that takes a report; it stays null on the parameterless
        /// path, and the Show button uses it only when FromReportForm is true.
        /// </summary>
        frmInventoryRegisterReport RptView;

        /// <summary>
        /// An empty value makes the Show button take the type from cbTransactionType, and the Load
        /// handler then shows that combo for picking.
        /// </summary>
        public string VoucherType;

        /// <summary>
        /// -1 means no VAT filter; the Load handler fills and checks the VAT box only for other
        /// values.
        /// </summary>
        public double VATPerc;

        public long ProductGroupID;

        public long BrandID;

        public long ProductID;

        public long SalesRouteID;

        /// <summary>
        /// These three fields start at -1 from their initializers, because the parameterless
        /// constructor does not reset them.
        /// </summary>
        public long GroupCategoryID = -1;

        public long SectionID = -1;

        public long PartyLedgerID = -1;

        /// <summary>
        /// Chooses the branch in btnShow_Click: true updates RptView, false opens a new report
        /// window.
        /// </summary>
        public bool FromReportForm = false;

        public frmInventoryRegisterReportDialog()
        {
            InitializeComponent();

            // Only this constructor fills the salesman, form type and supplier lists; the other
            // constructor refreshes only the product list.
            cbSalesman.RefreshEmployees();

            cbFormType.RefreshFormType();
            cbProduct.RefreshProducts();
            cbSupplier.refreshAccountLedgers();
            VoucherType = "";
            VATPerc = -1;
            // The chained assignment sets all four IDs to -1 so the Load handler leaves their
            // boxes unchecked.
            ProductID = SalesRouteID = BrandID = ProductGroupID = -1;

            dtpFromDate.Value = General.SoftwareDate;
            // With a positive preset warehouse, that warehouse is selected, checked and locked so
            // the user cannot clear it. If the selection throws, the exception is swallowed and
            // the check and lock steps after it are skipped.
            if (General.PRESETWAREHOUSEID > 0)
            {
                try
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    chkWarehouse.Checked = true;
                    cbWarehouse.Enabled = chkWarehouse.Enabled = false;
                }
                catch (Exception)
                {

                }
            }
            // The cost center controls are hidden in the designer and appear only when this
            // setting is on.
            if (AccountsSettings.MaintainCostCenter)
            {
                chkCostCenter.Visible = true;
                cbCostCenter.Visible = true;
                cbCostCenter.RefreshCostCentres();
            }
        }

        /// <summary>
        /// Copies the report's current filters into the fields so the Load handler can check the
        /// matching boxes; FromReportForm makes Show write back into this report instead of opening
        /// a new one.
        /// </summary>
        public frmInventoryRegisterReportDialog(frmInventoryRegisterReport obj)
        {
            InitializeComponent();
            cbProduct.RefreshProducts();
            RptView = obj;

            dtpFromDate.Value = RptView.FromDate;
            dtpToDate.Value = RptView.ToDate;
            VoucherType = RptView.VoucherType;
            VATPerc = RptView.VATPerc;
            ProductGroupID = RptView.ProductGroupID;
            BrandID = RptView.BrandID;
            ProductID = RptView.ProductID;
            GroupCategoryID = RptView.GroupCategoryID;
            SectionID = RptView.SectionID;
            FromReportForm = true;

            if (General.PRESETWAREHOUSEID > 0)
            {
                try
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    chkWarehouse.Checked = true;
                    cbWarehouse.Enabled = chkWarehouse.Enabled = false;
                }
                catch (Exception)
                {

                }
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            double vatPerc;
            if (chkVATPerc.Checked && !double.TryParse(txtVATPerc.Text, out vatPerc))
            {
                MessageBox.Show("Enter a valid VAT %.");
                return;
            }
            // With no preset type, the text before the first ':' is used, so "GRN" gives "GRN". A
            // blank combo returns silently. Once set, the field keeps that value for later clicks.
            if (VoucherType == "")
            {
                if (cbTransactionType.Text == "") return;
                VoucherType = cbTransactionType.Text.Split(':')[0].ToString();
            }
            if (!FromReportForm)
            {
                frmInventoryRegisterReport obj = new frmInventoryRegisterReport
                {
                    FromDate = dtpFromDate.Value,
                    ToDate = dtpToDate.Value,
                    VoucherType = VoucherType
                };
                // Resets these five IDs to -1 so each stays unfiltered unless its box is checked;
                // the other filters are assigned only inside their own checked branch.
                obj.SalesmanID = obj.SalesRouteID = obj.ProductID = obj.BrandID = obj.ProductGroupID = -1;
                if (chkProductGroup.Checked)
                {
                    // Convert.ToInt64 turns a null SelectedValue into 0, so a checked box with
                    // nothing selected filters on 0, not -1.
                    obj.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
                    obj.GroupName = cbProductGroup.Text;
                }
                if (chkBrand.Checked)
                {
                    obj.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
                    obj.BrandName = cbBrand.Text;
                }
                if (chkProduct.Checked)
                {
                    obj.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
                    obj.ProductName = cbProduct.Text;
                }

                if (chkSupplier.Checked)
                {
                    obj.SupplierID = Convert.ToInt64(cbSupplier.SelectedValue);
                    obj.Supplier = cbSupplier.Text;
                }
                if (chkSalesRoute.Checked)
                {
                    obj.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
                    obj.SalesRoute = cbSalesRoute.Text;
                }
                if (chkSalesman.Checked)
                {
                    obj.SalesmanID = Convert.ToInt64(cbSalesman.SelectedValue);
                    obj.SalesMan = cbSalesman.Text;
                }
                if (chkWarehouse.Checked)
                {
                    obj.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                    obj.Warehouse = cbWarehouse.Text;
                }
                if (chkGroupCategory.Checked)
                {
                    obj.GroupCategoryID = Convert.ToInt64(cbGroupCategory.SelectedValue);
                    obj.GroupCategory = cbGroupCategory.Text;
                }
                if (chkSection.Checked)
                {
                    obj.SectionID = Convert.ToInt64(cbSections.SelectedValue);
                    obj.Section = cbSections.Text;
                }

                if (chkProductCode.Checked)
                {
                    obj.ProductCode = txtProductCode.Text;
                }

                if (chkParty.Checked)
                {
                    obj.PartyLedgerID = Convert.ToInt64(cbParty.SelectedValue);
                }

                if (chkCostCenter.Checked)
                {
                    obj.CostCenterID = Convert.ToInt64(cbCostCenter.SelectedValue);
                }

                // An unchecked VAT box sends -1, and an unchecked voucher form box sends an empty
                // string.
                obj.VATPerc = chkVATPerc.Checked ? Convert.ToDouble(txtVATPerc.Text) : -1;
                obj.VoucherForm = ckbVoucherForm.Checked ? cbFormType.Text : "";
                // Only an empty text or "Quantity" gives false; "Amount" and any other text give
                // true. Because the combo is a drop-down list, its text is empty or one of its two
                // items.
                switch (cbReportofMode.Text)
                {
                    case "":
                        obj.BelowCost = false;
                        break;

                    case "Quantity":
                        obj.BelowCost = false;
                        break;

                    case "Amount":
                        obj.BelowCost = true;
                        break;

                    default:
                        obj.BelowCost = true;
                        break;
                }
                // The new report is shown without waiting, and the dialog is only hidden, not
                // closed.
                obj.Show();
                this.Hide();
            }
            else
            {
                // Only the dates, voucher type, product group, brand, VAT, product, group category
                // and section are written back here; the supplier, salesman, warehouse, party,
                // product code, cost center, voucher form and report mode controls have no effect
                // in this branch.
                RptView.FromDate = dtpFromDate.Value;
                RptView.ToDate = dtpToDate.Value;
                RptView.VoucherType = VoucherType;
                RptView.ProductGroupID = chkProductGroup.Checked ? Convert.ToInt64(cbProductGroup.SelectedValue) : -1;
                RptView.BrandID = chkBrand.Checked ? Convert.ToInt64(cbBrand.SelectedValue) : -1;
                RptView.VATPerc = chkVATPerc.Checked ? Convert.ToDouble(txtVATPerc.Text) : -1;
                RptView.ProductID = chkProduct.Checked ? Convert.ToInt64(cbProduct.SelectedValue) : -1;
                RptView.GroupCategoryID = chkGroupCategory.Checked ? Convert.ToInt64(cbGroupCategory.SelectedValue) : -1;
                RptView.SectionID = chkSection.Checked ? Convert.ToInt64(cbSections.SelectedValue) : -1;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Dispose runs before Close, so Close acts on a form that is already disposed.
            Dispose();
            Close();
        }

        private void SetControlsLocations()
        {
        }

        /// <summary>
        /// Sets the title from VoucherType; any unlisted or empty type keeps the generic title and
        /// shows the transaction type picker. It then reveals route and warehouse controls per
        /// settings and reapplies the stored filters.
        /// </summary>
        private void frmInventoryRegisterReportDialog_Load(object sender, EventArgs e)
        {
            switch (VoucherType)
            {
                case "Sales":
                    lblTitle.Text = Text = "Sales Register";
                    break;

                case "Purchase":
                    lblTitle.Text = Text = "Purchase Register";
                    break;

                case "SalesReturn":
                    lblTitle.Text = Text = "Sales Return Register";
                    break;

                case "PurchaseReturn":
                    lblTitle.Text = Text = "Purchase Return Register";
                    break;

                case "SalesQuotation":
                    lblTitle.Text = Text = "Sales Quotation Register";
                    break;

                case "PurchaseOrder":
                    lblTitle.Text = Text = "Purchase Order  Register";
                    break;

                case "SalesOrder":
                    lblTitle.Text = Text = "Sales Order  Register";
                    break;

                case "DeliveryNote":
                    lblTitle.Text = Text = "Delivery Note Register";
                    break;

                case "GRN":
                    lblTitle.Text = Text = "GRN  Register";
                    break;

                case "PurchaseQuotation":
                    lblTitle.Text = Text = "Purchase Quotation Register";
                    break;

                default:
                    lblTitle.Text = Text = "Inventory voucher Register";
                    cbTransactionType.Visible = lblTransType.Visible = true;
                    break;
            }
            if (MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }
            if (InventorySettings.MaintainWarehouse)
            {
                chkWarehouse.Visible = true;
                cbWarehouse.Visible = true;
            }
            SetControlsLocations();

            // Each field that is not -1 selects its value and checks its box, reproducing the
            // filters copied in by the constructor.
            if (ProductGroupID != -1)
            {
                cbProductGroup.SelectedValue = ProductGroupID;
                chkProductGroup.Checked = true;
            }
            if (BrandID != -1)
            {
                cbBrand.SelectedValue = BrandID;
                chkBrand.Checked = true;
            }
            if (ProductID != -1)
            {
                cbProduct.SelectedValue = ProductID;
                chkProduct.Checked = true;
            }
            if (VATPerc != -1)
            {
                txtVATPerc.Text = VATPerc.ToString();
                chkVATPerc.Checked = true;
            }
            if (GroupCategoryID != -1)
            {
                cbGroupCategory.SelectedValue = GroupCategoryID;
                chkGroupCategory.Checked = true;
            }
            if (SectionID != -1)
            {
                cbSections.SelectedValue = SectionID;
                chkSection.Checked = true;
            }
        }

        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            // The salesman combo is enabled in the designer, so it stays usable until this box is
            // first toggled.
            if (chkSalesman.Checked) cbSalesman.Enabled = true; else cbSalesman.Enabled = false;
        }

        private void cbVoucherForm_CheckedChanged(object sender, EventArgs e)
        {
            // The form type combo starts disabled in the designer and is enabled only while the
            // voucher form box is checked.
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
