/*
 * Collects optional filters for the LPO report and opens that report with them. Each filter is a
 * checkbox paired with a combo that starts disabled in InitializeComponent. Ticking a box enables
 * its combo, and unticking disables it and clears its selection. On Save, each ticked filter is
 * copied onto a new frmLPOReport as an ID plus its display text, and each unticked one is sent as
 * -1. The report is then shown and this dialog closes.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmLPOReportDialog : Form
    {
        public frmLPOReportDialog()
        {
            InitializeComponent();
            // The supplier and category lists are loaded once, at construction, so those combos
            // already have items when their checkboxes enable them.
            cbSupplier.refreshAccountLedgers();
            cbProductCategory.RefresProductCategorys();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            frmLPOReport objfrmProductReport = new frmLPOReport();

            // Each filter follows the same pattern, with -1 meaning the filter is off. If a box is
            // ticked but nothing is selected, SelectedValue is null, and Convert.ToInt64 turns
            // null into 0 rather than -1. Display text is copied only for ticked filters.
            if (ckbProductGroup.Checked)
            {
                objfrmProductReport.ProductGroupID = Convert.ToInt64(cbProductGroup.SelectedValue);
                objfrmProductReport.GroupName = cbProductGroup.Text;
            }
            else
                objfrmProductReport.ProductGroupID = -1;

            if (ckbProducts.Checked)
            {
                objfrmProductReport.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
                objfrmProductReport.ProductName = cbProduct.Text;
            }
            else
                objfrmProductReport.ProductID = -1;

            if (ckbSupplier.Checked)
            {
                objfrmProductReport.SupplierledgerID = Convert.ToInt64(cbSupplier.SelectedValue);
                objfrmProductReport.SupplierName = cbSupplier.Text;
            }
            else
                objfrmProductReport.SupplierledgerID = -1;

            if (ckbProductCategory.Checked)
            {
                objfrmProductReport.ProductCategoryID = Convert.ToInt64(cbProductCategory.SelectedValue);
                objfrmProductReport.ProductCategory= cbProductCategory.Text; 
            }
            else
                objfrmProductReport.ProductCategoryID = -1;


            // Show opens the report without making it modal and without an owner, so closing this
            // dialog on the next line leaves the report open.
            objfrmProductReport.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// All four CheckedChanged handlers work the same way. Clearing the selection on untick
        /// means an old choice does not reappear when the box is ticked again. While a box is
        /// unticked, btnSave_Click ignores its combo.
        /// </summary>
        private void ckbSupplier_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbSupplier.Checked)
            {
                cbSupplier.Enabled = true;
            }
            else
            {
                cbSupplier.Enabled = false;
                cbSupplier.SelectedIndex = -1;
            }
        }

        private void ckbProducts_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbProducts.Checked)
            {
                cbProduct.Enabled = true;
                
            }
            else
            {
                cbProduct.Enabled = false;
                cbProduct.SelectedIndex = -1;
            }

        }


        private void ckbProductGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbProductGroup.Checked)
            {
                cbProductGroup.Enabled = true;
            }
            else
            {
                cbProductGroup.Enabled = false;
                cbProductGroup.SelectedIndex = -1;
            }
        }

        private void ckbProductCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbProductCategory.Checked)
            {
                cbProductCategory.Enabled = true;
            }
            else
            {
                cbProductCategory.Enabled = false;
                cbProductCategory.SelectedIndex = -1;
            }
        }

    }
}
