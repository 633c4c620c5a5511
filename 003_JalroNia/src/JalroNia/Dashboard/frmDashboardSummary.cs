/*
 * Compares two branches side by side over one date range for the voucher type in VoucherType.
 * Compare validates the branch choice, then runs the same stored procedure once per branch. Each
 * result is bound to its own grid, and a total row is appended and filled. Double-clicking a row
 * parses that row's type and voucher cells and opens the transaction while the global branch is
 * switched to that side's branch. Resize keeps the two grids as equal halves of the window.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
namespace JalroNia.Dashboard
{
    public partial class frmDashboardSummary : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Read both by the Shown handler for the titles and by every Compare query, so the caller
        /// must set it before the form is shown.
        /// </summary>
        public string VoucherType = "";
        /// <summary>
        /// Holds the global branch id during InvokeTransaction so the finally block can restore it
        /// after the transaction form returns.
        /// </summary>
        Int64 TempBranchID = 0;

        #region Constructor
        public frmDashboardSummary()
        {
            InitializeComponent();
        }
        #endregion

        #region Method
        private void btnCompare_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                // Both queries run only when validation passes. The first grid is filled and
                // totalled before the second query starts.
                if (ValidateControls() == true)
                {
                     object[,] Params = { { "BranchID", cbBranch1.SelectedValue }, { "VoucherType", VoucherType }, { "@FromDate", dtpFrom.Value }, { "@toDate", dtpTo.Value } };

                    ds = DB.ExecuteQuery_SP("S_DashboardSummary", Params);
                    // formatReport must run before calculateSummary, because it appends the blank
                    // row that calculateSummary writes the totals into.
                    formatReport(dgvSummary1, ds);
                    calculateSummary(dgvSummary1);

                     Params = new object[,] { { "BranchID", cbBranch2.SelectedValue }, { "VoucherType", VoucherType }, { "@FromDate", dtpFrom.Value }, { "@toDate", dtpTo.Value } };
                    ds = DB.ExecuteQuery_SP("S_DashboardSummary", Params);

                    formatReport(dgvSummary2, ds);
                    calculateSummary(dgvSummary2);
                }
            }
            catch (Exception ex)
            {
                ZenbeVia.General.ShowMessageBox(ex.Message, "Compare Failed.",
                             System.Windows.Forms.MessageBoxButtons.OK,
                             System.Windows.Forms.MessageBoxIcon.Error,
                             System.Windows.Forms.MessageBoxDefaultButton.Button1,
                             System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        private void formatReport(ZenbeVia.Windows.Forms.DataGridView dgv, DataSet ds)
        {
            try
            {
                // Every column named below must exist in the result. A missing one throws, the
                // empty catch swallows it, and the remaining steps are skipped, including the
                // appended row.
                if (ds.Tables.Count > 0)
                {
                    dgv.DataSource = ds.Tables[0];
                    dgv.Columns["RefVoucher"].Width = 75;
                    dgv.Columns["Prefix"].Width = 50;
                    dgv.Columns["ST"].Width = 40;
                    dgv.Columns["TransTypeName"].Width = 150;
                    dgv.Columns["OrderList"].Width = 100;
                    dgv.Columns["VoucherDate"].Width = 100;
                    dgv.Columns["Quantity"].Width = 80;
                    dgv.Columns["Weight"].Width = 80;
                    dgv.Columns["Gross"].Width = 80;
                    dgv.Columns["Discount"].Width = 80;
                    dgv.Columns["Tax"].Width = 80;
                    dgv.Columns["NetPayable"].Width = 100;

                    dgv.Columns["Quantity"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv.Columns["Weight"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv.Columns["Gross"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv.Columns["Discount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv.Columns["NetPayable"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    dgv.Columns["TaxAmount"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                    // The blank row is added after binding, so it appears as the grid's last row.
                    // The designer sets AllowUserToAddRows to false, so no new-row placeholder
                    // follows it, and Rows.Count - 1 is this row.
                    DataRow dr = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(dr);
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void calculateSummary(ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    int RowIndex = 0;
                    // The last row is the blank one appended by formatReport, so the totals land
                    // there and not on a data row.
                    RowIndex = dgv.Rows.Count - 1;
                    dgv.Rows[RowIndex].Cells["VoucherDate"].Value = "REPORT TOTAL";
                    // "n2" gives two decimals with group separators; under an en-US culture a sum
                    // of 1234.5 shows as "1,234.50".
                    dgv.Rows[RowIndex].Cells["Quantity"].Value = dgv.CalculateColumnSum("Quantity").ToString("n2");
                    dgv.Rows[RowIndex].Cells["Weight"].Value = dgv.CalculateColumnSum("Weight").ToString("n2");
                    dgv.Rows[RowIndex].Cells["Gross"].Value = dgv.CalculateColumnSum("Gross").ToString("n2");
                    dgv.Rows[RowIndex].Cells["Discount"].Value = dgv.CalculateColumnSum("Discount").ToString("n2");
                    dgv.Rows[RowIndex].Cells["TaxAmount"].Value = dgv.CalculateColumnSum("TaxAmount").ToString("n2");
                    dgv.Rows[RowIndex].Cells["NetPayable"].Value = dgv.CalculateColumnSum("NetPayable").ToString("n2");
                    dgv.SetRowBold(RowIndex);
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void InvokeTransaction(ZenbeVia.Windows.Forms.DataGridView dgv, Int32 TransBranchID)
        {
            try
            {
                String Prefix, VoucherNumber, TransactionType, TransactionForm;
                String DisplaySrting = "";
                String[] TransactionTypeArray;

                DisplaySrting = dgv.CurrentRow.Cells["ST"].FormattedValue.ToString();
                // The ST cell holds the type code, a space, then the form name. For "SI Sales
                // Invoice" the type is "SI" and the form is "Sales Invoice". With no space,
                // IndexOf returns -1, so the form becomes the whole string.
                TransactionTypeArray = DisplaySrting.Split(' ');
                TransactionType = TransactionTypeArray[0];
                TransactionForm = DisplaySrting.Substring(DisplaySrting.IndexOf(' ') + 1);

                DisplaySrting = dgv.CurrentRow.Cells["Prefix"].FormattedValue.ToString();
                // The Prefix cell is expected to read as prefix, a space and a number, so "INV 42"
                // gives "INV" and "42". Without a space, index 1 throws and the outer catch ends
                // the method silently.
                String[] RefVoucherArray = DisplaySrting.Split(' ');
                Prefix = RefVoucherArray[0];
                VoucherNumber = RefVoucherArray[1];

                TempBranchID = ZenbeVia.General.BRANCHID;
                try
                {
                // The transaction form reads the global branch, so it is pointed at the clicked
                // side's branch. The finally block puts the old value back even if opening the
                // form throws.
                ZenbeVia.General.BRANCHID = TransBranchID;

                // Only a positive voucher number opens a form; otherwise the branch is switched
                // and restored with nothing shown.
                if (ZenbeVia.General.Val(VoucherNumber) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker TR = new General.Classes.TransactionInvoker();
                    TR.VoucherForm = TransactionForm;
                    TR.VoucherPrefix = Prefix;
                    TR.VoucherType = TransactionType;
                    TR.VoucherNumber = Convert.ToInt64(VoucherNumber);
                    TR.ShowTransactionForm();
                
                }
                }
                finally
                {
                ZenbeVia.General.BRANCHID = TempBranchID;
                }




            }
            catch (Exception ex)
            {
            }
        }
        private bool ValidateControls()
        {
            // The check fails only when neither combo has a selection; picking just one side
            // passes this test.
            if (cbBranch1.SelectedIndex < 0 && cbBranch2.SelectedIndex < 0)
            {
                ZenbeVia.General.ShowMessageBox("Select branch!", "No Branch Selected.",
                             System.Windows.Forms.MessageBoxButtons.OK,
                             System.Windows.Forms.MessageBoxIcon.Information,
                             System.Windows.Forms.MessageBoxDefaultButton.Button1,
                             System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            // An unselected combo converts to 0 here. Picking branch 3 on both sides gives 3 == 3,
            // so the comparison is refused.
            if (Convert.ToInt32(cbBranch1.SelectedValue) == Convert.ToInt32(cbBranch2.SelectedValue))
            {
                ZenbeVia.General.ShowMessageBox("Both branch is same", "No Branch Selected.",
                             System.Windows.Forms.MessageBoxButtons.OK,
                             System.Windows.Forms.MessageBoxIcon.Information,
                             System.Windows.Forms.MessageBoxDefaultButton.Button1,
                             System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            return true;
        }
        #endregion

        #region Event
        private void frmDashboardSummary_Shown(object sender, EventArgs e)
        {

            // A value not listed here keeps the designer's "Sales Summary" title.
            switch (VoucherType)
            {
                case "SALES":
                    lblTitle.Text = "Sales Summary";
                    Text = "Sales Summary";
                    break;
             
                case "SALESRETURN":
                    lblTitle.Text = "Sales Return Summary";
                    Text = "Sales Return Summary";
                    break;
                case "COLLECTION":
                    lblTitle.Text = "Receipt Summary";
                    Text = "Receipt Summary";
                    break;
                case "PAYMENTRETURN":
                    lblTitle.Text = "Payment Return Summary";
                    Text = "Payment Return Summary";
                    break;
                case "PAYMENT":
                    lblTitle.Text = "Payment Summary";
                    Text = "Payment Summary";
                    break;
               

            }
        }
        private void frmDashboardSummary_Load(object sender, EventArgs e)
        {
            // Both combos list the branches of the company (1, as the main window's branch list) so that either side can
            // show any branch.
            cbBranch1.RefreshBranch(1);
            cbBranch2.RefreshBranch(1);
        }

        private void dgvSummary1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Each grid opens vouchers under the branch chosen on its own side, so both sides use
            // the same InvokeTransaction path with different branch ids.
            InvokeTransaction(dgvSummary1, Convert.ToInt32(cbBranch1.SelectedValue));
        }

        private void dgvSummary2_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction(dgvSummary2, Convert.ToInt32(cbBranch2.SelectedValue));
        }

        private void frmDashboardSummary_Resize(object sender, EventArgs e)
        {
            dgvSummary1.Top = cbBranch1.Bottom + 5;
            dgvSummary1.Left = 10;
            // The grids start 5 pixels below the branch combo and fill the height minus a 40-pixel
            // margin. With the designer's combo bottom of 103 and a form height of 616, the height
            // is 473.
            dgvSummary1.Height = this.Height - cbBranch1.Bottom - 40;
            // Each grid takes half the width less 20. At a form width of 988 the grids are 474
            // wide, and the second starts at 490.
            dgvSummary1.Width = (this.Width / 2) - 20;

            dgvSummary2.Top = dgvSummary1.Top;
            dgvSummary2.Left = (this.Width / 2) - 4;
            dgvSummary2.Height = dgvSummary1.Height;
            dgvSummary2.Width = dgvSummary1.Width;

            // Branch 2's label and combo are moved to follow the right grid's left edge, so they
            // stay above it as the window width changes.
            lblBranch2.Left = dgvSummary2.Left;
            cbBranch2.Left = lblBranch2.Right + 5;
        }
        #endregion
    }
}
