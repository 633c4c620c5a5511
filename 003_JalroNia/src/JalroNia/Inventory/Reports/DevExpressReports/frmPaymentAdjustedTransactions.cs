/*
 * Lists payment-adjusted transactions for a given transaction, branch and ledger. The
 * three-argument constructor fetches a DataSet, binds its first table to the grid and shows the
 * first cell of its second table in the status label as the payment balance.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
namespace JalroNia.Inventory.Reports.DevExpressReports
{
    using Form = System.Windows.Forms.Form;
    public partial class frmPaymentAdjustedTransactions : Form
    {
     
        public frmPaymentAdjustedTransactions()
        {
            InitializeComponent();
           
        }
        public frmPaymentAdjustedTransactions(long InvTransactionMasterID,long BranchID,long LedgerID)
        {
            InitializeComponent();
            DataSet ds = new DataSet();
            try
            {
                ds = new InventoryTransactionMaster().SelectPaymentAdjustedTransactions(InvTransactionMasterID, BranchID, LedgerID);
                dgvReport.DataSource = ds.Tables[0];
                lblStatus.Text = "Payment Balance : " + ds.Tables[1].Rows[0][0].ToString();

            }
            catch (Exception)
            {
            }
        }
    }
}
