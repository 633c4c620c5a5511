/*
 * Builds a read-only dialog that shows a voucher and its details above a grid listing a
 * transaction master record as field/value rows. The constructor does all the work, and closing is
 * the only action.
 */
using System;
using System.Data;

namespace JalroNia.General
{
    /// <summary>
    /// Shows a transaction's master record, field by field, under the voucher details the report
    /// gives.
    /// </summary>
    public partial class frmTransactionInfo : ZenbeVia.Windows.Forms.Form
    {
        public frmTransactionInfo(long TransactionMasterID, string Title, string Voucher, string Detail1, string Detail2)
        {
            InitializeComponent();
            txtVoucher.ReadOnly = txtDetails.ReadOnly = true;
            // An empty title keeps the form's default caption.
            if (Title != "")
                Text = Title;
            txtVoucher.Text = Voucher;
            // Trim drops the joining space when one detail is empty, so "Cash" and "" give "Cash".
            txtDetails.Text = (Detail1 + " " + Detail2).Trim();

            DataTable dt = new DataTable();
            dt.Columns.Add("Field");
            dt.Columns.Add("Value");
            DataSet ds = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(TransactionMasterID);
            // Only the first row of the first table is listed. With no table or no row, the grid
            // shows just its two headers.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                foreach (DataColumn c in ds.Tables[0].Columns)
                    dt.Rows.Add(c.ColumnName, ds.Tables[0].Rows[0][c].ToString());
            dgvInfo.DataSource = dt;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
