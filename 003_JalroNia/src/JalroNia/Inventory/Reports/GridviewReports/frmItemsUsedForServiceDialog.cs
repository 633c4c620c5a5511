/*
 * Gathers filters for the items-used-for-service report and opens that report with them. The
 * constructor fills the service combo from the INV_GETSERVICEPRODUCT stored procedure for the
 * current branch. The product and product-group checkboxes enable or disable their combos. The
 * Show button copies the date range, each optional filter and the warranty choice onto a new
 * frmItemsUsedForService, shows it, and closes this dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.Drawing.Printing;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid.Views.Grid;
using System.Data.OleDb;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
	public partial class frmItemsUsedForServiceDialog : System.Windows.Forms.Form
	{
		public frmItemsUsedForServiceDialog()
		{
			InitializeComponent();
			// Must come after InitializeComponent, which creates cbService; the list is loaded
			// once, when the dialog is built.
			LoadServiceCombo(ref cbService);
		}

		private void btnClose_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}
		private void btnShow_Click(object sender, EventArgs e)
		{
			frmItemsUsedForService oFrmService = new frmItemsUsedForService();
			oFrmService.FromDate = this.dtpFromDate.Value;
			oFrmService.ToDate = this.dtpToDate.Value;
			// -1 marks a filter that is off; when the box is checked with nothing selected,
			// Convert.ToInt64 of a null SelectedValue yields 0.
			if (ckbProducts.Checked == true) {
				oFrmService.ProductID = Convert.ToInt64(this.cbProducts.SelectedValue);
				oFrmService.ProductName = this.cbProducts.Text;
			} else {
				oFrmService.ProductID = -1;
			}
            if (ckbProductGroup.Checked == true) {
                oFrmService.ProductGroupID = Convert.ToInt64(this.cbProductGroup.SelectedValue);
                oFrmService.GroupName = this.cbProductGroup.Text;
            } else {
                oFrmService.ProductGroupID = -1;
            }
            if (chkService.Checked == true) {
                oFrmService.ServiceID = Convert.ToInt64(this.cbService.SelectedValue);
                oFrmService.ServiceName = this.cbService.Text;
            } else {
                oFrmService.ServiceID = -1;
            }
			// Both is checked by default, so one of these runs: empty string for any warranty
			// status, N or Y otherwise.
			if (optWarrantyBoth.Checked) oFrmService.IsWarrantyService = "";
			if (optWarrantyNo.Checked) oFrmService.IsWarrantyService = "N";
			if (optWarrantyYes.Checked) oFrmService.IsWarrantyService = "Y";

			oFrmService.Show();
            this.Close();
        }
		private void ckbProducts_CheckedChanged(object sender, EventArgs e)
		{
			if (ckbProducts.Checked == true) {
				cbProducts.Enabled = true;
			} else {
				cbProducts.Enabled = false;
			}
		}
		public void LoadServiceCombo(ref ZenbeVia.Windows.Forms.ComboBox cb)
		{
			object[,] sArray = {
				{
					"@BRANCHID",
					General.BRANCHID
				}
			};
			DataSet ds = new DataSet();
			ds = DB.ExecuteQuery_SP("INV_GETSERVICEPRODUCT", sArray);
			// With no rows the combo is left unbound and empty.
			if (ds.Tables[0].Rows.Count > 0) {
				cb.DataSource = ds.Tables[0];
				cb.ValueMember = "ProductID";
				cb.DisplayMember = "ProductName";
			}
		}

		private void ckbProductGroup_CheckedChanged(object sender, EventArgs e)
		{
			if (ckbProductGroup.Checked == true) {
				cbProductGroup.Enabled = true;
			} else {
				cbProductGroup.Enabled = false;
                // Unchecking also clears the chosen group.
                cbProductGroup.SelectedIndex = -1;
			}
		}
	}
}
