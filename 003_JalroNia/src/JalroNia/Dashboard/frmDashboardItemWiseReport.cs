/*
 * Compares item-wise figures for two branches over one date range. Load fills both branch combos,
 * and Shown picks the title from the public VoucherType, which callers can set before showing the
 * form. Compare validates the branch choice, then runs the same stored procedure once per branch
 * with the shared dates and VoucherType. Each result is bound to its own grid with an extra blank
 * row, and calculateSummary writes the column totals into that row. Resize splits the form width
 * between the two grids.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Dashboard
{
    public partial class frmDashboardItemWiseReport : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Passed to the stored procedure and used by Shown to choose the title; values not listed
        /// in the switch keep the designer title.
        /// </summary>
        public string VoucherType = "62";

        public frmDashboardItemWiseReport()
        {
            InitializeComponent();
        }


        private void btnCompare_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet res = new DataSet();
                if (ValidateControls())
                {
                    // Parameter names must match the ones Proc_CmpPurchaseItemWise declares.
                    object[,] param = {
                                        {"@T_BranchPlantRSN",cbBranch1.SelectedValue},
                                        {"@T_FromDate",this.dtpFrom.Value},
                                        {"@T_ToDate",this.dtpTo.Value},
                                        {"@T_VoucherType",VoucherType}
                     };
                    res = DB.ExecuteQuery_SP("Proc_CmpPurchaseItemWise", param);
     
                    if (res.Tables.Count > 0)
                    {
                        if (res.Tables[0].Rows.Count > 0)
                        {
                            // Appends an empty row so calculateSummary has a last row to fill with
                            // totals; this happens only when the query returned rows.
                            DataRow dr = res.Tables[0].NewRow();
                            res.Tables[0].Rows.Add(dr);
                            dgvSummary1.DataSource = res.Tables[0];
                            dgvSummary1.Columns["RSN"].Visible = false;
                        }
                    }
                    // Runs even when no rows came back, in which case the grid keeps whatever it
                    // was bound to before.
                    calculateSummary(dgvSummary1);
                    // Only the branch changes; both queries share the same dates and voucher type
                    // so the two grids are comparable.
                    param = new object[,]{
                                        {"@T_BranchPlantRSN",cbBranch2.SelectedValue},
                                        {"@T_FromDate",this.dtpFrom.Value},
                                        {"@T_ToDate",this.dtpTo.Value},
                                        {"@T_VoucherType",VoucherType}
                     };
                    res = DB.ExecuteQuery_SP("Proc_CmpPurchaseItemWise", param);

                    if (res.Tables.Count > 0)
                    {
                        if (res.Tables[0].Rows.Count > 0)
                        {
                            DataRow dr = res.Tables[0].NewRow();
                            res.Tables[0].Rows.Add(dr);
                            dgvSummary2.DataSource = res.Tables[0];
                            dgvSummary2.Columns["RSN"].Visible = false;
                        }
                    }
                    calculateSummary(dgvSummary2);
                }
            }
            catch (Exception ex)
            {
                // Any exception from either query or binding stops the rest of the comparison, so
                // the first grid may already show fresh data while the second does not.
                ZenbeVia.General.ShowMessageBox(ex.Message, "Compare Failed.",
                             System.Windows.Forms.MessageBoxButtons.OK,
                             System.Windows.Forms.MessageBoxIcon.Error,
                             System.Windows.Forms.MessageBoxDefaultButton.Button1,
                             System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Writes the totals into the grid's last row, which is the blank row added after binding.
        /// It expects the bound table to have the columns ItemMaster, Qty, Free, Red, GrossVal,
        /// NetBill, Discount and Tax.
        /// </summary>
        private void calculateSummary(ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            if (dgv.Rows.Count > 0)
            {
                int RowIndex = 0;
                RowIndex = dgv.Rows.Count - 1;
                dgv.Rows[RowIndex].Cells["ItemMaster"].Value = "Total sum.";
                dgv.Rows[RowIndex].Cells["Qty"].Value = dgv.CalculateColumnSum("Qty");
                dgv.Rows[RowIndex].Cells["Free"].Value = dgv.CalculateColumnSum("Free");
                dgv.Rows[RowIndex].Cells["Red"].Value = dgv.CalculateColumnSum("Red");
                dgv.Rows[RowIndex].Cells["GrossVal"].Value = dgv.CalculateColumnSum("GrossVal");
                dgv.Rows[RowIndex].Cells["NetBill"].Value = dgv.CalculateColumnSum("NetBill");
                dgv.Rows[RowIndex].Cells["Discount"].Value = dgv.CalculateColumnSum("Discount");
                dgv.Rows[RowIndex].Cells["Tax"].Value = dgv.CalculateColumnSum("Tax");

                dgv.SetRowBold(RowIndex);
            }
        }

        private bool ValidateControls()
        {
            // Blocks only when neither combo has a selection. Otherwise both selected values are
            // converted to integers and compared.
            if (cbBranch1.SelectedIndex < 0 && cbBranch2.SelectedIndex < 0)
            {
                ZenbeVia.General.ShowMessageBox("Please select branch.", "Validation required.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (Convert.ToInt32(cbBranch1.SelectedValue) == Convert.ToInt32(cbBranch2.SelectedValue))
            {
                ZenbeVia.General.ShowMessageBox("Please select different branch.", "Validation required.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            return true;
        }

        private void frmDashboardItemWiseReport_Shown(object sender, EventArgs e)
        {
            switch (VoucherType)
            {
                case "62":
                    lblTitle.Text = "Item Wise Purchase Report";
                    this.Text = "Item Wise Purchase Report";
                    break;
                case "26":
                    lblTitle.Text = "Item Wise Deliver Challan Report";
                    this.Text = "Item Wise Deliver Challan Report";
                    break;
                case "31":
                    lblTitle.Text = "Item Wise Sales Report";
                    this.Text = "Item Wise Sales Report";
                    break;
                case "22":
                    lblTitle.Text = "Item Wise GRN Report";
                    this.Text = "Item Wise GRN Report";
                    break;
                case "20":
                    lblTitle.Text = "Item Wise Production Report";
                    this.Text = "Item Wise Production Report";
                    break;
            }

        }

        private void frmDashboardItemWiseReport_Load(object sender, EventArgs e)
        {
            cbBranch1.RefreshBranch(1);
            cbBranch2.RefreshBranch(1);
        }

        private void frmDashboardItemWiseReport_Resize(object sender, EventArgs e)
        {
            dgvSummary1.Top = cbBranch1.Bottom + 5;
            dgvSummary1.Left = 10;
            // The grids fill the height below the branch row; the 40 leaves room below them inside
            // the form's outer height.
            dgvSummary1.Height = this.Height - cbBranch1.Bottom - 40;
            // For example, with a form Width of 1000, each grid is 480 wide. The left grid starts
            // at 10 and the right grid at 496.
            dgvSummary1.Width = (this.Width / 2) - 20;

            dgvSummary2.Top = dgvSummary1.Top;
            dgvSummary2.Left = (this.Width / 2) - 4;
            dgvSummary2.Height = dgvSummary1.Height;
            dgvSummary2.Width = dgvSummary1.Width;

            // The Branch-2 label and combo move with the right grid so they stay above it.
            lblBranch2.Left = dgvSummary2.Left;
            cbBranch2.Left = lblBranch2.Right + 5;
        }
    }
}
