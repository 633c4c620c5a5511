/*
 * Lets the user pick price list filters and opens a price list with them. A caller may set the
 * five ID fields before showing the dialog. Load then selects the matching combo entry and ticks
 * its checkbox for each field that is not -1. Show converts each ticked filter's selected value to
 * a long, sends -1 for unticked ones, opens a new frmPriceList and closes the dialog.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmPriceListDialog : ZenbeVia.Windows.Forms.Form
    {
        #region Properties
        public long ProductGroupID;
        public long BrandID;
        public long ItemID;
        public long TaxCategoryID;
        public long ProductCategoryID;
        #endregion Properties

        #region Constructors
        public frmPriceListDialog()
        {
            InitializeComponent();

            ProductCategoryID = TaxCategoryID = ItemID = BrandID = ProductGroupID = -1;
        }
        #endregion Constructors

        #region Event Handlers
      
        private void btnShow_Click(object sender, EventArgs e)
        {
            var frmPriceList = new frmPriceList();
            // A ticked box with nothing selected yields 0, not -1, because Convert.ToInt64 turns a
            // null SelectedValue into 0.
            frmPriceList.ProductGroupID = chkProductGroup.Checked == true ? Convert.ToInt64(cbProductGroup.SelectedValue) : -1;
            frmPriceList.BrandID = chkBrand.Checked == true ? Convert.ToInt64(cbBrand.SelectedValue) : -1;
            frmPriceList.ItemID = chkItem.Checked == true ? Convert.ToInt64(cbItem.SelectedValue) : -1;
            frmPriceList.ProductCategoryID = chkProductCategory.Checked == true ? Convert.ToInt64(cbProductCategory.SelectedValue) : -1;
            // The tax category checkbox and combo are hidden, so this filter is ticked only when
            // Load preselected it from a TaxCategoryID passed in.
            frmPriceList.TaxCategoryID = chkTaxCategory.Checked == true ? Convert.ToInt64(cbTaxCategory.SelectedValue) : -1;
            frmPriceList.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
        #endregion EventHandlers

        private void frmPriceListDialog_Load(object sender, EventArgs e)
        {
            // This runs on Load, so the ID fields must be set before ShowDialog to take effect.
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

            if (ItemID != -1)
            {
                cbItem.SelectedValue = ItemID;
                chkItem.Checked = true;
            }

            if (TaxCategoryID != -1)
            {
                cbTaxCategory.SelectedValue = TaxCategoryID;
                chkTaxCategory.Checked = true;
            }

            if (ProductCategoryID != -1)
            {
                cbProductCategory.SelectedValue = ProductCategoryID;
                chkProductCategory.Checked = true;
            }
        }
    }
}
