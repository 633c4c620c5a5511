/*
 * Item search dialog built on ReportForm2. Each constructor loads the product list into the base
 * grid through SetDataTable and titles it ITEM SEARCH. Built with no arguments, it is a browser:
 * Enter or a double click opens the stock ledger for the chosen product. The two text box
 * constructors make it a picker instead: the chosen row's barcode, or its item name when
 * SearchType is not "BarCode", is written into the caller's text box and the form closes. After
 * the form is shown, a one-shot timer moves focus to the first usable search box.
 */
using System;
using System.Windows.Forms;
using IxdeNex.Masters;
using ZenbeVia.Windows.Forms;
using JalroNia.Inventory.Reports.GridviewReports;

namespace JalroNia.Inventory.Masters
{

    public class frmItemListSearch : ReportForm2
    {
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private System.Windows.Forms.TextBox txtData;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Button btnLoadItem;
        private ZenbeVia.Windows.Forms.Timer timer1;
        private ZenbeVia.Windows.Forms.Button btnRefesh;

        public frmItemListSearch()
        {
            InitializeComponent();
            this.dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            try
            {
                System.Data.DataTable _Table = new Products().LoadProductsForList().Tables[0];
                dgvReport.GridViewCode = "ITEM_SEARCH";
                lblReportTitle.Text = "ITEM SEARCH";
                this.Width = 850;
                SetDataTable(_Table);
            }
            catch (Exception ex)
            {


            }

        }
        /// <summary>
        /// Enter always goes through the cell double-click handler, which picks the action for the
        /// constructor used. The picker constructors subscribe MouseDoubleClick instead, so in
        /// those modes that handler is reached only through this key.
        /// </summary>
        private void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dgvReport_CellDoubleClick(null, null);

            }
        }
        private void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Prefixing "" turns a null or DBNull cell into an empty string, which
                // Convert.ToInt64 rejects; the FormatException lands in the catch and nothing
                // opens.
                long _ProductID = Convert.ToInt64("" + dgvReport.Rows[dgvReport.CurrentRow.Index].Cells["ProductID"].Value);
                string Autobarcode = "";
                // Both targets null means the parameterless constructor was used, so the row opens
                // a stock ledger instead of being picked.
                if (txtData == null && txtBarcode == null)
                {
                    frmStockLedgerReport _frmReport = new frmStockLedgerReport();
                    _frmReport.ProductID = _ProductID;
                    _frmReport.WarehouseID = 1;
                    _frmReport.ShowBatchwise = false;
                    _frmReport.Autobarcode = Autobarcode;
                    _frmReport.Warehouse = "AL";
                    _frmReport.ProductName1 = dgvReport.Rows[dgvReport.CurrentRow.Index].Cells["ITEMNAME"].Value.ToString();
                    // Ledger runs from the start of the financial period through today, for
                    // warehouse 1.
                    _frmReport.ToDate = DateTime.Today.Date;
                    _frmReport.FromDate = ZenbeVia.General.FINANCIALPERIODFROM;
                    _frmReport.Show();
                }
                else
                {
                    dgvReport_MouseDoubleClick(null, null);
                }
            }
            catch (Exception ex)
            {
            }

        }
        public frmItemListSearch(ZenbeVia.Windows.Forms.TextBox objTextbarcode)
        {
            InitializeComponent();
            this.dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            this.dgvReport.MouseDoubleClick += new MouseEventHandler(dgvReport_MouseDoubleClick);
            try
            {
                System.Data.DataTable _Table = new Products().LoadProductsForList().Tables[0];
                dgvReport.GridViewCode = "ITEM_SEARCH";
                lblReportTitle.Text = "ITEM SEARCH";
                this.Width = 850;
                SetDataTable(_Table);
                txtBarcode = objTextbarcode;
                btnLoadItem.Visible = true;
            }
            catch (Exception ex)
            {
            }

        }
        public frmItemListSearch(System.Windows.Forms.TextBox objTextbarcode, string ObjSearchType = "BarCode")
        {
            InitializeComponent();
            SearchType = ObjSearchType;
            this.dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);
            this.dgvReport.MouseDoubleClick += new MouseEventHandler(dgvReport_MouseDoubleClick);
            try
            { 
                System.Data.DataTable _Table = new Products().LoadProductsForList().Tables[0];
                dgvReport.GridViewCode = "ITEM_SEARCH";
                lblReportTitle.Text = "ITEM SEARCH";
                this.Width = 850;
                SetDataTable(_Table);
                txtData = objTextbarcode;
                btnLoadItem.Visible = true;
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Does nothing without a current row. txtBarcode takes priority. Otherwise txtData gets
        /// the barcode when SearchType is "BarCode", the third constructor's default, and the item
        /// name for any other value. The "" prefix turns a null cell into empty text.
        /// </summary>
        private void dgvReport_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dgvReport.CurrentRow == null)
                return;
            if (txtBarcode != null)
            {
                txtBarcode.Text = "" + dgvReport.CurrentRow.Cells["BARCODE"].Value;
                this.Close();
            }
            else if (txtData != null)
            {
                if (SearchType == "BarCode")
                {
                    txtData.Text = "" + dgvReport.CurrentRow.Cells["BARCODE"].Value;
                }
                else
                {
                    txtData.Text = "" + dgvReport.CurrentRow.Cells["ITEMNAME"].Value;
                }
                this.Close();
            }
        }

        /// <summary>
        /// Acts only for the ZenbeVia text box given to the second constructor; unlike the
        /// double-click path, it calls ToString on the cell directly.
        /// </summary>
        private void btnLoadItem_Click(object sender, EventArgs e)
        {
            if (txtBarcode != null)
            {
                txtBarcode.Text = dgvReport.CurrentRow.Cells["BARCODE"].Value.ToString();
                this.Close();
            }
        }

        /// <summary>
        /// Focus is not set here but on the timer's first tick, 50 ms later.
        /// </summary>
        private void frmItemListSearch_Shown(object sender, EventArgs e)
        {
            timer1.Enabled = true;

        }

        /// <summary>
        /// Focuses the first search box whose column is visible and wider than 10 pixels. The timer
        /// is switched off outside the try, so the tick runs once even when focusing fails.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < txtSearchBox.Length; i++)
                {
                    if (dgvReport.Columns[i].Visible == true && dgvReport.Columns[i].Width > 10)
                    {
                        txtSearchBox[i].Focus();
                        break;
                    }

                }
            }
            catch (Exception ex)
            {
            }
            timer1.Enabled = false;



        }

        /// <summary>
        /// Reloads the product list with the same steps as the constructors, leaving the picker
        /// targets as they were.
        /// </summary>
        private void btnRefesh_Click(object sender, EventArgs e)
        {
            try
            {
                System.Data.DataTable _Table = new Products().LoadProductsForList().Tables[0];
                dgvReport.GridViewCode = "ITEM_SEARCH";
                lblReportTitle.Text = "ITEM SEARCH";
                this.Width = 850;
                SetDataTable(_Table);
            }
            catch (Exception ex)
            {


            }
        }

        /// <summary>
        /// Read only when txtData is set, and only the third constructor sets it.
        /// </summary>
        string SearchType = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.btnLoadItem = new ZenbeVia.Windows.Forms.Button();
            this.timer1 = new ZenbeVia.Windows.Forms.Timer();
            this.btnRefesh = new ZenbeVia.Windows.Forms.Button();
            this.pnlOptions.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlOptions
            // 
            this.pnlOptions.Controls.Add(this.btnRefesh);
            this.pnlOptions.Size = new System.Drawing.Size(741, 28);
            this.pnlOptions.Controls.SetChildIndex(this.lblReportTitle, 0);
            this.pnlOptions.Controls.SetChildIndex(this.btnRefesh, 0);
            // 
            // btnLoadItem
            // 
            this.btnLoadItem.ButtonValue = null;
            this.btnLoadItem.ControlCode = null;
            this.btnLoadItem.Location = new System.Drawing.Point(825, 37);
            this.btnLoadItem.Name = "btnLoadItem";
            this.btnLoadItem.Size = new System.Drawing.Size(73, 26);
            this.btnLoadItem.TabIndex = 16;
            this.btnLoadItem.Text = "Load";
            this.btnLoadItem.UseVisualStyleBackColor = true;
            this.btnLoadItem.Visible = false;
            this.btnLoadItem.Click += new System.EventHandler(this.btnLoadItem_Click);
            // 
            // timer1
            // 
            this.timer1.ControlCode = null;
            this.timer1.Interval = 50;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // btnRefesh
            // 
            this.btnRefesh.ButtonValue = null;
            this.btnRefesh.ControlCode = null;
            this.btnRefesh.Location = new System.Drawing.Point(661, 0);
            this.btnRefesh.Name = "btnRefesh";
            this.btnRefesh.Size = new System.Drawing.Size(73, 26);
            this.btnRefesh.TabIndex = 17;
            this.btnRefesh.Text = "Refresh";
            this.btnRefesh.UseVisualStyleBackColor = true;
            this.btnRefesh.Click += new System.EventHandler(this.btnRefesh_Click);
            // 
            // frmItemListSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 434);
            this.Controls.Add(this.btnLoadItem);
            this.Name = "frmItemListSearch";
            this.Text = "ITEM SEARCH";
            this.Shown += new System.EventHandler(this.frmItemListSearch_Shown);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.pnlOptions, 0);
            this.Controls.SetChildIndex(this.btnLoadItem, 0);
            this.pnlOptions.ResumeLayout(false);
            this.pnlOptions.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtMaster)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
