using System;
using System.Data;
using System.Windows.Forms;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Table and seat picker: the branch's sitting tables and the seats A to H. The chosen table
    /// number (its id as the box's value) and seat are written into the caller's two boxes.
    /// </summary>
    public partial class frmTableView : ZenbeVia.Windows.Forms.Form
    {
        readonly ZenbeVia.Windows.Forms.TouchTextBox txtTable, txtSeat;

        public frmTableView(ref ZenbeVia.Windows.Forms.TouchTextBox txtTableNo, ref ZenbeVia.Windows.Forms.TouchTextBox txtSeatNo, string TableType)
        {
            InitializeComponent();
            txtTable = txtTableNo;
            txtSeat = txtSeatNo;
            if (TableType != "") Text = TableType + " Tables";
        }

        private void frmTableView_Load(object sender, EventArgs e)
        {
            DataSet ds = new IxdeNex.Masters.SittingTables().LoadTablesToGrid();
            if (ds.Tables.Count > 0) dgvTables.DataSource = ds.Tables[0];
            cbSeat.Items.AddRange(new object[] { "A", "B", "C", "D", "E", "F", "G", "H" });
            cbSeat.Text = txtSeat.Text == "" ? "A" : txtSeat.Text;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvTables.CurrentRow == null) return;
            txtTable.Text = dgvTables.CurrentRow.Cells["TableNo"].FormattedValue.ToString();
            // The table's id, which the order's save reads (TableID).
            txtTable.ControlValue = dgvTables.CurrentRow.Cells["TableID"].FormattedValue.ToString();
            txtSeat.Text = cbSeat.Text;
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
