/*
 * Loads the sales drafts that are not yet invoiced into a read-only, full-row grid when the form
 * opens. The chosen draft's voucher number goes into the shared General._Draft_Bill_No field and
 * the form closes. A double-click on a data row and the Select button both go through SelectDraft,
 * and Close does not write the field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    /// <summary>
    /// Lists the sales drafts not yet invoiced. The chosen draft's voucher number is handed back
    /// in General._Draft_Bill_No; closing without a choice leaves it empty.
    /// </summary>
    public partial class frmDraftList : System.Windows.Forms.Form
    {
        public frmDraftList()
        {
            InitializeComponent();
            DataSet ds = new InventoryTransactionMaster().SelectNonInvoicedSalesDraftList();
            if (ds.Tables.Count > 0)
                dgvReport.DataSource = ds.Tables[0];
        }

        private void SelectDraft()
        {
            if (dgvReport.CurrentRow == null) return;
            DataGridViewColumn col = null;
            // The voucher column is matched by name, ignoring case, against four spellings. If
            // none matches, nothing is written and the form stays open.
            foreach (DataGridViewColumn c in dgvReport.Columns)
            {
                string n = c.Name.ToUpper();
                if (n == "VOUCHERNUMBER" || n == "VOUCHERNO" || n == "VRNO" || n == "VRNUMBER") { col = c; break; }
            }
            if (col == null) return;
            ZenbeVia.General._Draft_Bill_No = Convert.ToString(dgvReport.CurrentRow.Cells[col.Index].Value);
            this.Close();
        }

        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so a double-click on a column header selects nothing.
            if (e.RowIndex >= 0) SelectDraft();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            SelectDraft();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
