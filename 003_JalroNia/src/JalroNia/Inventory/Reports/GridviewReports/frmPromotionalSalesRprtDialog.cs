/*
 * Collects filter choices for the promotional sales report and either opens a new report with them
 * or writes them back to the report form that opened the dialog. The parameterless constructor
 * starts with empty filters, while the other copies the current filters from a report form into
 * the public fields. The Load handler then turns each field that is not -1 into a selected, ticked
 * filter. btnShow_Click reads the ticked boxes and their combos, using -1 for any filter left
 * unticked.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmPromotionalSalesRprtDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Report form this dialog edits; set only by the constructor that takes one, and read only
        /// when FromReportForm is true.
        /// </summary>
        frmPromotionalSalesReport RptView;
        public string VoucherType;
        public double VATPerc;
        /// <summary>
        /// -1 means no filter; the Load handler compares against -1 to decide which boxes to tick.
        /// </summary>
        public Int64 ProductGroupID, BrandID, ProductID, SalesRouteID, GroupCategoryID, SectionID;
        /// <summary>
        /// Chooses the branch in btnShow_Click: false builds a new report, true updates RptView.
        /// </summary>
        public bool FromReportForm;
        
        public frmPromotionalSalesRprtDialog()
        {
            GroupCategoryID = -1;
            SectionID = -1;
            FromReportForm = false;
            components = null;
            InitializeComponent();
            // Fills the salesman and form-type lists; must come after InitializeComponent, which
            // creates these combos.
            cbSalesman.RefreshEmployees();
            cbFormType.RefreshFormType();

            VoucherType = "";
            VATPerc = -1;
            ProductID = SalesRouteID = BrandID = ProductGroupID = -1;
            dtpFromDate.Value = General.SoftwareDate;

            // A preset warehouse is selected, ticked and locked so it can't be changed; if setting
            // the selection throws, the error is ignored and the warehouse filter stays as it was.
            if (General.PRESETWAREHOUSEID > 0)
            {
                try
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    chkWarehouse.Checked = true;
                    cbWarehouse.Enabled = chkWarehouse.Enabled = false;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Copies the report's filters into the fields before the form loads, so the Load handler
        /// can restore them into the combos and check boxes.
        /// </summary>
        public frmPromotionalSalesRprtDialog(frmPromotionalSalesReport obj)
        {
            GroupCategoryID = -1;
            SectionID = -1;
            FromReportForm = false;
            components = null;
            InitializeComponent();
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
                catch
                {
                }
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The voucher type is always fixed here, replacing whatever value the constructor
            // copied.
            VoucherType = "GENBILL";
            if (!FromReportForm)
            {
                frmPromotionalSalesReport report = new frmPromotionalSalesReport();
                report.FromDate = dtpFromDate.Value;
                report.ToDate = dtpToDate.Value;
                report.VoucherType = VoucherType;
                // Every ID starts at -1 and only ticked filters overwrite it; e.g. with only Brand
                // ticked and value 12 selected, BrandID is 12 and the others stay -1.
                report.ProductGroupID = report.BrandID = report.ProductID = report.SalesRouteID = report.SalesmanID = -1;
                if (chkProductGroup.Checked)
                {
                    // Convert.ToInt64 turns a null SelectedValue into 0, so a ticked box with
                    // nothing selected sends 0 rather than -1.
                    report.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
                    report.GroupName = cbProductGroup.Text;
                }
                if (chkBrand.Checked)
                {
                    report.BrandID = Convert.ToInt64(cbBrand.SelectedValue);
                    report.BrandName = cbBrand.Text;
                }
                if (chkProduct.Checked)
                {
                    report.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
                    report.ProductName = cbProduct.Text;
                }
                if (chkSalesRoute.Checked)
                {
                    report.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
                    report.SalesRoute = cbSalesRoute.Text;
                }
                if (chkSalesman.Checked)
                {
                    report.SalesmanID = Convert.ToInt64(cbSalesman.SelectedValue);
                    report.SalesMan = cbSalesman.Text;
                }
                if (chkWarehouse.Checked)
                {
                    report.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                    report.Warehouse = cbWarehouse.Text;
                }
                if (chkGroupCategory.Checked)
                {
                    report.GroupCategoryID =Convert.ToInt64(cbGroupCategory.SelectedValue);
                    report.GroupCategory = cbGroupCategory.Text;
                }
                if (chkSection.Checked)
                {
                    report.SectionID =Convert.ToInt64(cbSections.SelectedValue);
                    report.Section = cbSections.Text;
                }
                if (chkProductCode.Checked)
                {
                    report.ProductCode = txtProductCode.Text;
                }
                report.VATPerc = -1;
                // The form type text is sent only while its box is ticked, and an empty string
                // otherwise.
                report.VoucherForm = ckbVoucherForm.Checked ? cbFormType.Text : "";
                report.Show();
                // The dialog is hidden rather than closed, so this instance stays alive after the
                // report opens.
                this.Hide();
            }
            else
            {
                // Only the dates, voucher type, VAT and five IDs are written back; salesman,
                // route, warehouse, product code and voucher form are not passed to the existing
                // report.
                RptView.FromDate = dtpFromDate.Value;
                RptView.ToDate = dtpToDate.Value;
                RptView.VoucherType = VoucherType;
                RptView.ProductGroupID = chkProductGroup.Checked ? Convert.ToInt64(cbProductGroup.SelectedValue) : -1;
                RptView.BrandID = chkBrand.Checked ? Convert.ToInt64(cbBrand.SelectedValue) : -1;
                RptView.VATPerc = -1;
                RptView.ProductID = chkProduct.Checked ? Convert.ToInt64(cbProduct.SelectedValue) : -1;
                RptView.GroupCategoryID = chkGroupCategory.Checked ? Convert.ToInt64(cbGroupCategory.SelectedValue) : -1;
                RptView.SectionID = chkSection.Checked ? Convert.ToInt64(cbSections.SelectedValue) : -1;
            }
        }

        /// <summary>
        /// cbSalesman starts enabled from the designer, so it only follows this box after the box
        /// is first toggled.
        /// </summary>
        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesman.Checked) cbSalesman.Enabled = true;
            else cbSalesman.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void frmPromotionalSalesRprtDialog_Load(object sender, EventArgs e)
        {
            // The route and warehouse rows are hidden in the designer and shown here only when the
            // matching setting is on.
            if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
            {
                chkSalesRoute.Visible = true;
                cbSalesRoute.Visible = true;
            }

            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                chkWarehouse.Visible = true;
                cbWarehouse.Visible = true;
            }
            // Restores each filter passed in: the ID is selected in its combo and the box is
            // ticked, so btnShow_Click reads it back unless the user unticks it.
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

        /// <summary>
        /// The form-type combo starts disabled in the designer and is usable only while this box is
        /// ticked.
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
