using System;
using System.Data;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    /// <summary>
    /// Lists the transactions a voucher was converted into (the products and quantities taken over).
    /// </summary>
    public partial class frmConvertedTransactions : System.Windows.Forms.Form
    {
        public frmConvertedTransactions(long InvTransactionMasterID, long BranchID)
        {
            InitializeComponent();
            DataSet ds = new InventoryTransactionMaster().SelectConvertedTransDetailsByMasterID(BranchID, InvTransactionMasterID);
            if (ds != null && ds.Tables.Count > 0)
                dgvReport.DataSource = ds.Tables[0];
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
