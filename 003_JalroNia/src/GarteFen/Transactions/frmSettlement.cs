using System;
using System.Data;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Bills of the day waiting for settlement. The chosen bill's number and voucher type are
    /// handed to the touch sales screen, which loads and settles it.
    /// </summary>
    public partial class frmSettlement : ZenbeVia.Windows.Forms.Form
    {
        readonly frmTouchSales objTouchSales;

        public frmSettlement(frmTouchSales touchSales)
        {
            InitializeComponent();
            objTouchSales = touchSales;
        }

        private void frmSettlement_Load(object sender, EventArgs e)
        {
            DataSet ds = new IxdeNex.Transaction.InventoryTransactionMaster().LoadInvoiceForSettlementAndPendingOrder();
            if (ds.Tables.Count > 0) dgvBills.DataSource = ds.Tables[0];
        }

        private void btnSettle_Click(object sender, EventArgs e)
        {
            if (dgvBills.CurrentRow == null) return;
            objTouchSales.SI_VoucherNuber = dgvBills.CurrentRow.Cells["VoucherNumber"].FormattedValue.ToString();
            objTouchSales.SI_VoucherType = dgvBills.CurrentRow.Cells["VType"].FormattedValue.ToString();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
