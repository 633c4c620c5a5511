using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace PelneTo
{
    /// <summary>
    /// Sales orders not yet invoiced, several of which are ticked to be billed on one point of
    /// sale invoice. The ticked orders are handed to the POS in its dgvMultiSO.
    /// </summary>
    public partial class frmMultiSOForInvoice : ZenbeVia.Windows.Forms.Form
    {
        readonly frmPOS objPOS;
        DataTable dtOrders = new DataTable();

        public frmMultiSOForInvoice(frmPOS pos)
        {
            InitializeComponent();
            objPOS = pos;
            dtpFrom.Value = General.SoftwareDate.Date.AddMonths(-1);
            dtpTo.Value = General.SoftwareDate.Date;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            DataSet ds = new IxdeNex.Transaction.InventoryTransactionMaster().SelectNonInvoicedSalesOrder(dtpFrom.Value.Date, dtpTo.Value.Date);
            dtOrders = ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            if (!dtOrders.Columns.Contains("Select")) dtOrders.Columns.Add("Select", typeof(bool)).SetOrdinal(0);
            foreach (DataRow r in dtOrders.Rows) r["Select"] = false;
            dgvOrders.DataSource = dtOrders;
            foreach (DataGridViewColumn c in dgvOrders.Columns) c.ReadOnly = c.Name != "Select";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            dgvOrders.EndEdit();
            DataGridView dgv = objPOS.dgvMultiSO;
            dgv.AllowUserToAddRows = false;   // the point of sale reads every row as a picked order
            foreach (DataColumn c in dtOrders.Columns)
                dgv.Columns.Add(c.ColumnName, c.ColumnName);
            foreach (DataRow r in dtOrders.Rows)
                if (r["Select"] is bool && (bool)r["Select"])
                    dgv.Rows.Add(r.ItemArray);
            objPOS.HasMultiSOSelected = dgv.Rows.Count > 0;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
