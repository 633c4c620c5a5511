using System;
using System.Data;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// The transactions sent from the hand-held terminals (PDT) that are not converted yet.
    /// Convert opens the selected one in the stock transfer screen as a new voucher; saving it
    /// there marks the PDT transaction invoiced, and Refresh drops it from the list.
    /// </summary>
    public partial class frmPDTTransactions : ZenbeVia.Windows.Forms.Form
    {
        public frmPDTTransactions()
        {
            InitializeComponent();
            LoadTransactions();
        }

        private void LoadTransactions()
        {
            DataSet ds = new InventoryTransactionMaster().SelectNonConvertedPDTTransactions();
            dgvTransactions.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void btnConvert_Click(object sender, EventArgs e)
        {
            if (dgvTransactions.CurrentRow == null) return;
            DataRowView row = (DataRowView)dgvTransactions.CurrentRow.DataBoundItem;
            long masterID = Convert.ToInt64(row["InvTransactionMasterID"]);
            string voucherType = row.Row.Table.Columns.Contains("VoucherType") ? row["VoucherType"].ToString() : General.VOUCHERTYPE_STOCKTRANSINOUT;
            frmStockTransaction frm = new frmStockTransaction(voucherType, "", voucherType, "PDT Transfer");
            frm.MdiParent = this.MdiParent;
            frm.Show();
            frm.ShowPDTTransactions(masterID);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadTransactions();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
