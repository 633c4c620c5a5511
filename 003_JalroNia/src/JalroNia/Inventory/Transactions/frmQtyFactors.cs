/*
 * Computes a quantity as width × height × count and writes it into the current row of an inventory
 * grid the caller passes in, together with a description of the form "width×height×count". The
 * constructor splits the incoming description on "x" or "X" to prefill the three boxes, and reads
 * a saved flag that chooses single or multiple mode. In single mode Apply writes one result and
 * closes. In multiple mode Apply appends lines to dgvValues, and Apply All spreads them over
 * consecutive inventory rows. The mode flag and the two captions live in text files under
 * Global.CONFIGPATH.
 */
using System;

using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmQtyFactors : ZenbeVia.Windows.Forms.Form
    {
        #region Form Variable
        ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        TextBox txtData;
        string QtyDesc = "";
        #endregion
        public frmQtyFactors()
        {
            InitializeComponent();
        }
        public frmQtyFactors(string Qtydesc, TextBox txtdata, ZenbeVia.Windows.Forms.DataGridView dgv)
        {
            InitializeComponent();
            // Adds 1000 empty rows up front so Apply can write entries into existing rows by
            // index.
            dgvValues.Rows.Add(1000);
            dgvInventory = dgv;
            txtData = txtdata;
            QtyDesc += Qtydesc;
            // Setting Checked here raises CheckedChanged, which sizes the form; when the flag
            // stays false no event fires, so the check below sets the small height.
            ShowQtyFactorMultivalues();
            if (!chkMultipleValues.Checked)
                this.Height = 115;

            // For example "2x3x4" gives 2, 3 and 4; with fewer parts the indexing throws, the
            // catch swallows it, and the boxes not yet reached keep their designer defaults.
            string[] words = Qtydesc.Split(new string[] { "x", "X" }, StringSplitOptions.None);
            try
            {
                txtWidth.Text = words[0];
                txtHeight.Text = words[1];
                txtNOs.Text = words[2];
            }
            catch (Exception )
            {
            }
        }
        private void btnApply_Click(object sender, EventArgs e)
        {
            if (!chkMultipleValues.Checked)
            {
                // The inventory Qty cell gets the same four-decimal text as txtData.
                txtData.Text = CalculateTotal().ToString("f4");
                dgvInventory.CurrentRow.Cells["Qty"].Value = txtData.Text;
                dgvInventory.CurrentRow.Cells[ZenbeVia.General.COLUMNQTYDES].Value = txtWidth.Text + General.MULTIPLICATIONSIGN + txtHeight.Text + "x" + txtNOs.Text;
                Close();
            }
            else
            {
                int r = 0;
                // Width and height are cleared after each entry but NOs is kept for the next line.
                r = dgvValues.FirstFreeRow;
                dgvValues.Rows[r].Cells["QWidth"].Value = txtWidth.Text;
                dgvValues.Rows[r].Cells["QHeight"].Value = txtHeight.Text;
                dgvValues.Rows[r].Cells["NOS"].Value = txtNOs.Text;
                dgvValues.Rows[r].Cells["Total"].Value = CalculateTotal().ToString("f2");
                dgvValues.Rows[r].Cells["Remove"].Value = "X";
                txtHeight.Text = "";
                txtWidth.Text = "";
                txtWidth.Focus();
            }
        }
        private double CalculateTotal()
        {
            double tot = 0;
            // For example height 3, width 2 and NOs 4 give 24.
            tot = ZenbeVia.General.Val( txtHeight.Text ) * ZenbeVia.General.Val(txtWidth.Text) * ZenbeVia.General.Val(txtNOs.Text);
            return tot;
        }
        private void txtWidth_TextChanged(object sender, EventArgs e)
        {
            double tot = CalculateTotal();
            lblTot.Text = "Total = " + tot.ToString();
        }
        private void LoadText()
        {
            try
            {
                // The first line becomes the first factor caption and the second line the second;
                // any failure leaves "Width" and "Height".
                System.IO.StreamReader sr = new System.IO.StreamReader(Global.CONFIGPATH + "QtyFactors.txt");
                string header = "";
                string footer = "";
                header = sr.ReadLine();
                footer = sr.ReadLine();
                sr.Close();
                lblFactor1.Text = header;
                lblFactor2.Text = footer;
            }
            catch (Exception)
            {
                
            }
        }
        private void frmQtyFactors_Load(object sender, EventArgs e)
        {
            LoadText();
        }
        private void btnApplyAll_Click(object sender, EventArgs e)
        {
            try
            {
                int r = 0;
                r = dgvInventory.CurrentRow.Index;
                // Each extra entered line copies every cell of the inventory row above into the
                // next row, so the current row is repeated downward; with r = 5 and three lines,
                // rows 6 and 7 get copies, numbered 7 and 8 in their headers.
                for (int row = 1; row < dgvValues.FirstFreeRow; row++)
                {
                    for (int c = 0; c < dgvInventory.Columns.Count; c++)
                    {
                        dgvInventory.Rows[r + row].Cells[c].Value = dgvInventory.Rows[r - 1 + row].Cells[c].Value;
                    }
                    dgvInventory.Rows[r + row].HeaderCell.Value = ((r + row) + 1).ToString();
                }
                for (int rw = 0; rw < dgvValues.FirstFreeRow; rw++)
                {
                    // Columns 0 to 3 of dgvValues are width, height, NOS and Total.
                    dgvInventory.Rows[r + rw].Cells["Qty"].Value = dgvValues.Rows[rw].Cells[3].FormattedValue;
                    dgvInventory.Rows[r + rw].Cells[ZenbeVia.General.COLUMNQTYDES].Value = dgvValues.Rows[rw].Cells[0].FormattedValue + General.MULTIPLICATIONSIGN + dgvValues.Rows[rw].Cells[1].FormattedValue + "x" + dgvValues.Rows[rw].Cells[2].FormattedValue;
                }
                // If any inventory row is missing, the exception is swallowed and the form stays
                // open.
                txtData.Text = dgvValues.Rows[0].Cells[3].FormattedValue.ToString();
                Close();
            }
            catch (Exception)
            {
 
            }
        }
        private void dgvValues_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvValues.Columns[e.ColumnIndex].Name == "Remove")
            {
                dgvValues.Rows.RemoveAt(e.RowIndex);
            }
        }
        private void ShowQtyFactorMultivalues()
        {
            try
            {
                System.IO.StreamReader sr = new System.IO.StreamReader(Global.CONFIGPATH + "QtyFactorsMultiValue.txt");
                string data = "";
                data = sr.ReadLine();
                sr.Close();
                // Only text that Convert.ToBoolean accepts, such as "True" or "False", sets the
                // box; anything else throws and leaves it as it was.
                chkMultipleValues.Checked = (Convert.ToBoolean(data));
            }
            catch (Exception)
            {
                
            }
        }
        private void chkMultipleValues_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMultipleValues.Checked)
            {
                // 375 shows the grid and Apply All; 115 shows only the input row.
                this.Height = 375;
            }
            else
            {
                this.Height = 115;
            }
            try
            {
                System.IO.StreamWriter sw = new System.IO.StreamWriter(Global.CONFIGPATH + "QtyFactorsMultiValue.txt");
                sw.WriteLine(chkMultipleValues.Checked.ToString());
                sw.Close();
            }
            catch (Exception)
            {
                
            }
        }
    }
}
