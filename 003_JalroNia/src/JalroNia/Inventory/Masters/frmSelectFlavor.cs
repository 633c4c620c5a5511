/*
 * A modal picker lists the flavours of one product with an editable quantity column, then writes
 * the choice back into the caller's inventory grid. The constructors fill dgvPSFlavor through
 * Products.LoadFlavors and keep a reference to the caller's grid. Saving either sets Flavor on the
 * caller's current row, or, in multirow mode with objsales set, spreads every flavour that has a
 * quantity across consecutive invoice rows, recalculating each row through objsales. When shown,
 * the form closes if no flavours loaded and otherwise starts in the first Qty cell.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxdeNex.Masters;

namespace JalroNia.Inventory.Masters
{
    public class frmSelectFlavor : ZenbeVia.Windows.Forms.Form
    {
        private string flavor = "";

        /// <summary>
        /// The caller's grid; saving writes Flavor, Quantity and row headers directly into its
        /// rows, starting at its CurrentRow.
        /// </summary>
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;

        /// <summary>
        /// Multirow spreading runs only when this is assigned and MultirowSelect is true; otherwise
        /// save falls back to setting the flavour only.
        /// </summary>
        public JalroNia.Inventory.Transactions.frmSalesInvoices objsales;
        public JalroNia.Inventory.Transactions.frmGSTSalesinvoices objGSTsales;

        bool MultirowSelect = false;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.SaveButton saveButton1;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.Label lblProduct;
        private System.Windows.Forms.DataGridViewTextBoxColumn PFlavor;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        public ZenbeVia.Windows.Forms.DataGridView dgvPSFlavor;

        /// <summary>
        /// Calls ShowDialog itself, so the constructor returns only after the dialog closes and the
        /// caller's grid has been updated.
        /// </summary>
        public frmSelectFlavor(ref ZenbeVia.Windows.Forms.DataGridView dgvInventory, long productid, string productname)
        {
            InitializeComponent();
            
            this.dgvInventory = dgvInventory;
            LoadFlavors(productid);

            lblProduct.Text = productname;

            this.ShowDialog();
        }

        /// <summary>
        /// Does not show the form, which leaves the caller time to assign objsales and then call
        /// ShowDialog.
        /// </summary>
        public frmSelectFlavor(ref ZenbeVia.Windows.Forms.DataGridView dgvInventory, long productid, string productname, bool MultirowSelect)
        {
            InitializeComponent();
            this.MultirowSelect = MultirowSelect;
            this.dgvInventory = dgvInventory;
            LoadFlavors(productid);

            lblProduct.Text = productname;
        }

        /// <summary>
        /// Any failure, such as a dataset with no tables, is swallowed and leaves the grid empty,
        /// which makes the Shown handler close the form.
        /// </summary>
        private void LoadFlavors(long Productid)
        {
            try
            {
                DataSet dsFlavor = new DataSet();
                dsFlavor = new Products().LoadFlavors(Productid);

                if (dsFlavor.Tables[0].Rows.Count > 0)
                {
                    dgvPSFlavor.ClearGridView();

                    dgvPSFlavor.DataSource = dsFlavor.Tables[0];
                    dgvPSFlavor.Columns["PFlavor"].ReadOnly = true;
                    dgvPSFlavor.Columns["Qty"].ReadOnly = false;

                    dgvPSFlavor.LoadGridViewDesignSettings();
                }
            }
            catch (Exception)
            {

            }
        }

        private void closeButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void saveButton1_Click(object sender, EventArgs e)
        {
            string flavortitle = "";
            try
            {
                // Read before the branch because the multirow path reuses it when no flavour row
                // has a quantity.
                flavortitle = dgvPSFlavor.CurrentRow.Cells["PFlavor"].FormattedValue.ToString();

                // Single-selection path: only the Flavor cell of the caller's current row is
                // written, and Quantity is left unchanged.
                if(objsales == null || !MultirowSelect)
                {
                    string qty = dgvPSFlavor.CurrentRow.Cells["Qty"].FormattedValue.ToString();
                    dgvInventory.CurrentRow.Cells["Flavor"].Value = flavortitle;
                    this.Close();
                    return;
                }

            }
            catch (Exception)
            {
            }

            try
            {
                int currentrowindex = 0;

                currentrowindex = dgvInventory.CurrentRow.Index;

                int rowcount = 0;
                int addcnt = 0;

                for (int m = 0; m < dgvPSFlavor.Rows.Count; m++)
                {
                    // Only flavours with both a name and a quantity are placed. For example, with
                    // the current row 5 and A=2, B blank, C=3: A fills row 5, B is skipped, and C
                    // fills row 6 as a copy of row 5.
                    if (dgvPSFlavor.Rows[m].Cells["Qty"].Value == null ||
                       dgvPSFlavor.Rows[m].Cells["PFlavor"].Value == null)
                        continue;

                    // The first placed flavour overwrites the current row itself, so it has
                    // nothing to copy from.
                    if (rowcount > 0)
                    {
                        // A target row whose Quantity text is longer than two characters is
                        // stepped over by advancing addcnt, so the flavour goes into the next row
                        // below; that row keeps its values and no copy is made into it.
                        while (dgvInventory.Rows[currentrowindex + addcnt].Cells["Quantity"].FormattedValue.ToString().Length > 2)
                            addcnt++;
                        for (int n = 0; n < dgvInventory.Columns.Count; n++)
                        {
                            // Each extra flavour row first copies every cell from the invoice's
                            // current row, so the split line keeps the product, rate and other
                            // columns before its Flavor and Quantity are overwritten.
                            dgvInventory.Rows[currentrowindex + addcnt].Cells[n].Value = dgvInventory.Rows[currentrowindex].Cells[n].Value;
                        }
                    }
                    dgvInventory.Rows[currentrowindex + addcnt].Cells["Flavor"].Value = dgvPSFlavor.Rows[m].Cells["PFlavor"].Value.ToString();
                    dgvInventory.Rows[currentrowindex + addcnt].Cells["Quantity"].Value = dgvPSFlavor.Rows[m].Cells["Qty"].Value.ToString();

                    // Row headers are 1-based, so target index 5 is labelled "6".
                    dgvInventory.Rows[currentrowindex + addcnt].HeaderCell.Value = (currentrowindex + addcnt + 1).ToString();

                    rowcount++;

                    // Amounts are recalculated per row right after its Quantity changes, before
                    // the next flavour is placed.
                    objsales.CalculateRowAmount(currentrowindex + addcnt);
                    addcnt++;
                }

                
                // No flavour carried a quantity, so the row under the cursor is treated as a
                // single selection.
                if (rowcount == 0)
                {
                    dgvInventory.CurrentRow.Cells["Flavor"].Value = flavortitle;
                }
                else
                {
                    // After a multirow save, the caret moves to the caller's FirstFreeRow so entry
                    // can continue below the split lines.
                    dgvInventory.CurrentCell = dgvInventory.Rows[dgvInventory.FirstFreeRow].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                }

                this.Close();
            }
            catch (Exception)
            {
            }
        }

        private void dgvSerial_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            try
            {

            }
            catch (Exception)
            {
                
            }
        }

        private void dgvSerial_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
           
        }

        /// <summary>
        /// In multirow mode, Enter saves only on the last flavour row, which lets the user fill
        /// quantities row by row first.
        /// </summary>
        private void dgvPSFlavor_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
            {
                try
                {
                    if (!MultirowSelect)
                    {
                        saveButton1_Click(null, null);
                    }
                    else
                    {
                        if (dgvPSFlavor.Rows.Count == dgvPSFlavor.CurrentRow.Index + 1)
                            saveButton1_Click(null, null);
                    }
                }
                catch (Exception)
                {
                }
               
            }
        }

        /// <summary>
        /// An empty list closes the dialog immediately. Otherwise the focus starts on the first
        /// quantity, because that is the only writable column.
        /// </summary>
        private void frmSelectFlavor_Shown(object sender, EventArgs e)
        {
            try
            {
                if (dgvPSFlavor.Rows.Count == 0)
                    this.Close();

                if (dgvPSFlavor.Columns["Qty"].Visible == true)
                {
                    dgvPSFlavor.CurrentCell = dgvPSFlavor.Rows[0].Cells["Qty"];
                }
            }
            catch (Exception)
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// PFlavor binds to the dataset's PFlavor column through DataPropertyName. KeyPreview lets
        /// the form see keys before its controls do.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectFlavor));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPSFlavor = new ZenbeVia.Windows.Forms.DataGridView();
            this.PFlavor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Qty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblProduct = new ZenbeVia.Windows.Forms.Label();
            this.closeButton1 = new ZenbeVia.Windows.Forms.CloseButton();
            this.saveButton1 = new ZenbeVia.Windows.Forms.SaveButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPSFlavor)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPSFlavor
            // 
            this.dgvPSFlavor.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvPSFlavor.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPSFlavor.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPSFlavor.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PFlavor,
            this.Qty});
            this.dgvPSFlavor.ControlCode = null;
            this.dgvPSFlavor.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            dataGridViewCellStyle2.FormatProvider = (System.IFormatProvider)resources.GetObject("dataGridViewCellStyle2.FormatProvider");
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPSFlavor.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPSFlavor.FirstVisibleWritableColumnIndex = 0;
            this.dgvPSFlavor.GridViewCode = "SelFlavor";
            this.dgvPSFlavor.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPSFlavor.Location = new System.Drawing.Point(8, 22);
            this.dgvPSFlavor.MoveToNextOnEnterKey = true;
            this.dgvPSFlavor.Name = "dgvPSFlavor";
            this.dgvPSFlavor.RequiredColumnIndex = 0;
            this.dgvPSFlavor.RowHeadersWidth = 75;
            this.dgvPSFlavor.ShowAutoSummary = false;
            this.dgvPSFlavor.ShowSummaryRow = false;
            this.dgvPSFlavor.Size = new System.Drawing.Size(312, 233);
            this.dgvPSFlavor.TabIndex = 0;
            this.dgvPSFlavor.UserNavigation = false;
            this.dgvPSFlavor.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvSerial_CellValidating);
            this.dgvPSFlavor.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgvSerial_RowsAdded);
            this.dgvPSFlavor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvPSFlavor_KeyDown);
            // 
            // PFlavor
            // 
            this.PFlavor.DataPropertyName = "PFlavor";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PFlavor.DefaultCellStyle = dataGridViewCellStyle3;
            this.PFlavor.HeaderText = "Flavor";
            this.PFlavor.Name = "PFlavor";
            this.PFlavor.ReadOnly = true;
            this.PFlavor.Width = 160;
            // 
            // Qty
            // 
            this.Qty.HeaderText = "Qty";
            this.Qty.Name = "Qty";
            this.Qty.Width = 50;
            // 
            // lblProduct
            // 
            this.lblProduct.AutoSize = true;
            this.lblProduct.ControlCode = null;
            this.lblProduct.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProduct.ForeColor = System.Drawing.Color.Blue;
            this.lblProduct.Location = new System.Drawing.Point(6, 6);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(41, 13);
            this.lblProduct.TabIndex = 3;
            this.lblProduct.Text = "Product";
            // 
            // closeButton1
            // 
            this.closeButton1.ButtonValue = null;
            this.closeButton1.ControlCode = null;
            this.closeButton1.Image = ((System.Drawing.Image)(resources.GetObject("closeButton1.Image")));
            this.closeButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.closeButton1.Location = new System.Drawing.Point(180, 261);
            this.closeButton1.Name = "closeButton1";
            this.closeButton1.Size = new System.Drawing.Size(80, 28);
            this.closeButton1.TabIndex = 2;
            this.closeButton1.Tag = "Close";
            this.closeButton1.Text = "&Close";
            this.closeButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.closeButton1.UseVisualStyleBackColor = true;
            this.closeButton1.Click += new System.EventHandler(this.closeButton1_Click);
            // 
            // saveButton1
            // 
            this.saveButton1.ButtonValue = null;
            this.saveButton1.ControlCode = null;
            this.saveButton1.Image = ((System.Drawing.Image)(resources.GetObject("saveButton1.Image")));
            this.saveButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButton1.Location = new System.Drawing.Point(56, 261);
            this.saveButton1.Name = "saveButton1";
            this.saveButton1.Size = new System.Drawing.Size(80, 28);
            this.saveButton1.TabIndex = 1;
            this.saveButton1.Tag = "Save";
            this.saveButton1.Text = "&Save";
            this.saveButton1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.saveButton1.UseVisualStyleBackColor = true;
            this.saveButton1.Click += new System.EventHandler(this.saveButton1_Click);
            // 
            // frmSelectFlavor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 301);
            this.Controls.Add(this.lblProduct);
            this.Controls.Add(this.closeButton1);
            this.Controls.Add(this.saveButton1);
            this.Controls.Add(this.dgvPSFlavor);
            this.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.KeyPreview = true;
            this.Name = "frmSelectFlavor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Flavor";
            this.Shown += new System.EventHandler(this.frmSelectFlavor_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPSFlavor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
