/*
 * Loads the branch's customers once into a table, narrows its default view as the search text
 * changes, and on Select passes the grid's current row to a callback. Each constructor fixes that
 * callback to write the row into its own caller's controls, so the rest of the form works the same
 * for either screen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Customer look-up of a delivery order: the customers are searched by name, code or mobile
    /// number, and the chosen one is written into the calling screen (party and delivery address).
    /// </summary>
    public partial class frmSearchCustomer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set once by whichever constructor ran; btnSelect_Click is its only caller.
        /// </summary>
        readonly Action<DataRow> choose;
        /// <summary>
        /// Starts as an empty table, so the grid binding and the filter still work if the procedure
        /// returns no table.
        /// </summary>
        DataTable dtCustomers = new DataTable();

        public frmSearchCustomer(frmTouchSales owner)
        {
            InitializeComponent();
            choose = r =>
            {
                owner.cbParty.SelectedValue = Convert.ToInt64(r["LedgerID"]);
                owner.txtNameTbBill.Text = (r["LedgerName"] + " " + r["Address"] + " " + r["MobileNo"]).Trim();
            };
        }

        public frmSearchCustomer(frmEditVoucher owner)
        {
            InitializeComponent();
            choose = r =>
            {
                owner.txtAddress.Text = (r["LedgerName"] + " " + r["Address"]).Trim();
                owner.txtMobileNo.Text = r["MobileNo"].ToString();
            };
        }

        private void frmSearchCustomer_Load(object sender, EventArgs e)
        {
            object[,] param = { { "pBranchID", General.BRANCHID }, { "pLedgerCategory", "Customer" }, { "pAreaID", 0 } };
            DataSet ds = DB.ExecuteQuery_SP("spAccLedgerCategoryHAF_Sel", param);
            if (ds.Tables.Count > 0) dtCustomers = ds.Tables[0];
            dgvCustomers.DataSource = dtCustomers.DefaultView;
            txtSearch.Focus();
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Quotes are doubled and [, % and * are bracketed so the LIKE match is literal; for
            // example, "50%" becomes "50[%]".
            string s = txtSearch.Text.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            // Empty text clears the filter, showing every customer again.
            dtCustomers.DefaultView.RowFilter = s == "" ? "" :
                "LedgerName LIKE '%" + s + "%' OR Code LIKE '%" + s + "%' OR MobileNo LIKE '%" + s + "%'";
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // With an empty grid there is no current row, and the form stays open.
            if (dgvCustomers.CurrentRow == null) return;
            choose(((DataRowView)dgvCustomers.CurrentRow.DataBoundItem).Row);
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
