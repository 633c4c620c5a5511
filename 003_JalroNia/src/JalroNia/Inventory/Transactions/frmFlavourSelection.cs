/*
 * A popup that edits a list of flavour and count pairs for the current row of a caller's inventory
 * grid. The constructor parses an existing "name=count,name=count" string into the local grid,
 * sums the counts into TotalQuantity, and fills the flavour combo from the product's flavour
 * table. Apply writes the combo text and count into the first free row and adds to the running
 * total. Remove deletes a row and recomputes the total from the grid. Apply All writes the rows
 * back in the same format, plus the total, into the caller's current row, then closes.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmFlavourSelection : ZenbeVia.Windows.Forms.Form
    {
        public frmFlavourSelection()
        {
            InitializeComponent();
            // Replaces the designer's RequiredColumnIndex of 0 with 1.
            dgvValues.RequiredColumnIndex = 1;
        }

        ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        System.Windows.Forms.TextBox txtData;
        string QtyDesc = "";
        double TotQty = 0;
        double TotalQuantity = 0;

        public frmFlavourSelection(string Qtydesc, System.Windows.Forms.TextBox txtdata, ZenbeVia.Windows.Forms.DataGridView dgv, int ProductID)
        {
            InitializeComponent();
            // Adds 1000 blank rows up front, so entries are written into existing rows at
            // FirstFreeRow instead of being appended.
            dgvValues.Rows.Add(1000);
            dgvInventory = dgv;
            txtData = txtdata;
            QtyDesc += "==";
            if (Qtydesc != "")
            {
                // For example, "Vanilla=2, Mango=3" splits into two pieces, each split on "=" and
                // trimmed, giving a total of 5. Each piece must contain "=" because index 1 is
                // read.
                string[] lstQtyDesc = Qtydesc.Split(new string[] { "," }, StringSplitOptions.None);
                if (lstQtyDesc.Length > 0)
                {
                    string[] drQtyDesc;
                    for (int cnt = 0; cnt < lstQtyDesc.Length; cnt++)
                    {
                        drQtyDesc = lstQtyDesc[cnt].Split(new string[] { "=" }, StringSplitOptions.None);
                        int emptyrow = 0;
                        emptyrow = dgvValues.FirstFreeRow;
                        dgvValues.Rows[emptyrow].Cells[0].Value = drQtyDesc[0].ToString().Trim();
                        dgvValues.Rows[emptyrow].Cells[1].Value = drQtyDesc[1].ToString().Trim();
                        TotalQuantity = TotalQuantity + ZenbeVia.General.Val(drQtyDesc[1].ToString());
                        dgvValues.Rows[emptyrow].Cells[2].Value = "X";
                    }
                    lblTot.Text = "Total " + Convert.ToString(TotalQuantity);
                }
            }

            // The combo is filled after the existing entries are parsed.
            loadFlavours(ProductID);
        }



        private void btnApply_Click(object sender, EventArgs e)
        {
            int emptyrow = 0;

            emptyrow = dgvValues.FirstFreeRow;
            // Stores the combo's displayed text rather than its FlavorID value. The count is kept
            // as raw text, and only the total goes through Val.
            dgvValues.Rows[emptyrow].Cells[0].Value = cbFlavour.Text;
            dgvValues.Rows[emptyrow].Cells[1].Value = txtNOs.Text;
            dgvValues.Rows[emptyrow].Cells[2].Value = "X";
            TotalQuantity = TotalQuantity + ZenbeVia.General.Val(txtNOs.Text);
            txtNOs.Text = "";
            cbFlavour.Focus();
            lblTot.Text = "Total " + TotalQuantity;

        }
        private double CalculateTotal()
        {

            TotQty = ZenbeVia.General.Val(txtNOs.Text);

            return TotQty;
        }

        /// <summary>
        /// Sums column 1 over the rows before FirstFreeRow, skipping rows whose flavour cell is
        /// empty.
        /// </summary>
        private double CalculateGridTotal()
        {
            double res=0;
            for (int i = 0; i < dgvValues.FirstFreeRow; i++)
            {
                if (dgvValues.Rows[i].Cells[0].Value.ToString() != "")
                {
                    res += ZenbeVia.General.Val(dgvValues.Rows[i].Cells[1].Value);
                }
            }

            return res;

        }

        private void txtWidth_TextChanged(object sender, EventArgs e)
        {

        }

        private void frmQtyFactors_Load(object sender, EventArgs e)
        {

        }

        private void btnApplyAll_Click(object sender, EventArgs e)
        {
            string sQtyDesc = "";
            try
            {

                for (int i = 0; i < dgvValues.FirstFreeRow; i++)
                {

                    // For example, two rows give "Vanilla=2,Mango=3,", and the trailing comma is
                    // trimmed below.
                    sQtyDesc += dgvValues.Rows[i].Cells[0].FormattedValue + "=" + dgvValues.Rows[i].Cells[1].FormattedValue + ",";

                }




                dgvInventory.CurrentRow.Cells["MachinParameters"].Value = sQtyDesc.TrimEnd(',');
                // The total comes from TotalQuantity as kept by Apply and Remove, not from a fresh
                // sum, and is formatted with two decimals, so 5 becomes "5.00".
                dgvInventory.CurrentRow.Cells["Quantity"].Value = TotalQuantity.ToString("0.00");
                Close();
            }
            catch (Exception ex)
            {
            }

        }
        private void dgvValues_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row. Only clicks in the column named Remove delete a
            // row.
            if (e.RowIndex >= 0 && dgvValues.Columns[e.ColumnIndex].Name == "Remove")
            {
                dgvValues.Rows.RemoveAt(e.RowIndex);
                // The total is recomputed from the remaining rows rather than decremented.
                TotalQuantity = CalculateGridTotal();
                lblTot.Text = "Total " + TotalQuantity;
            }
        }


        private void loadFlavours(int ProductID)
        {
            try
            {
                DataSet Ds = new DataSet();
                Ds = new IxdeNex.Masters.Products().LoadFlavors(ProductID);
                // The combo is bound only when the first table has rows. Otherwise it keeps no
                // items.
                if (Ds.Tables.Count > 0 && Ds.Tables[0].Rows.Count > 0)
                {
                    cbFlavour.DataSource = Ds.Tables[0];
                    cbFlavour.ValueMember = "FlavorID";
                    cbFlavour.DisplayMember = "FlavorDescription";
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void frmFlavourSelection_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                Keys key = e.KeyCode;
                switch (key)
                {
                    // The form has KeyPreview set, so F5 works whichever child control has focus.
                    case Keys.F5:
                        btnApplyAll.Focus();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception msg)
            {

            }
        }


    }
}
