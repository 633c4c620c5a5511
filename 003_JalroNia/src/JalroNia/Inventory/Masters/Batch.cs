/*
 * A Windows form for editing the stored batches of one product. The constructor that takes a
 * ProductID fills the grid with that product's batches. Selecting or clicking a row copies its
 * values into the edit fields through LoadControls. On Load the action is logged and, if a row is
 * selected, the title is replaced by a product name fetched by a stored procedure for that batch.
 * Save takes the keys from the selected row and the values from the fields, passes them to
 * Products.EditBatch, and the click handler then hides the form.
 */
#region Using directives

using System;
using ZenbeVia;
using IxdeNex.Masters;
using ZenleTo;
using System.Windows.Forms;

#endregion

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class Batch : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        Products obj =new Products();
        public string ManualBarcode;
        public string BatchNo;
        public string Specification;
        public double StdPPrice;
        public double StdSPrice;
        public double MRP;
        public double MinStock;
        public double MaxStock;
        public double ReorderLevel;
        public double ReorderQty;
        public long BrandID = 0;
        public bool IsBatch = false;
        public long ProductID = 0;
        private ZenbeVia.Windows.Forms.NumericTextBox txtMrp;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSalePrice;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPurchasePrice;
        private ZenbeVia.Windows.Forms.Label lblMrp;
        private ZenbeVia.Windows.Forms.Label lblSalesPriceRate;
        private ZenbeVia.Windows.Forms.TextBox txtManualBarcode;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.TextBox txtBatch;
        private ZenbeVia.Windows.Forms.Label lblBrand;
        private ZenbeVia.Windows.Forms.TextBox txtSpecification;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label lblStandardRate;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.TextBox txtAutoBarcode;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private ZenbeVia.Windows.Forms.DataGridView dgvBatches;
        private BrandCombo cbBrands;
        private WarehouseCombo cbWarehouseCombo;
        /// <summary>
        /// Holds the value returned by the last EditBatch call, assigned by Save as it returns; the
        /// local i in btnSave_Click is a separate variable.
        /// </summary>
        long i = 0;
        /// <summary>
        /// Does not bind the grid, so Save and the Load-time title lookup have no row to read;
        /// Load then keeps the designer title and Save does nothing.
        /// </summary>
        public Batch()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // Resets the edit fields to the designer defaults. Each combo moves to its first item
            // only if it has items.
            Clearcontrols();
            this.ActiveControl = txtAutoBarcode;
        }


        /// <summary>
        /// Binds the product's batches before Load runs, because Batch_Load takes the title from
        /// the selected grid row, if there is one.
        /// </summary>
        public Batch(long ProductID)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.ProductID = ProductID;

            Products obj = new Products();
            // The grid is passed by ref and filled here. Before this call the grid has no rows, so
            // Load and Save have nothing to read.
            obj.GridviewBind_ProductBatches(ref dgvBatches, ProductID);
            // Hiding only takes these key columns off screen. They stay in the row, and Save still
            // reads both of them from the selected row.
            dgvBatches.Columns["ProductBatchID"].Visible = false;
            dgvBatches.Columns["ProductID"].Visible = false;
        }

        /// <summary>
        /// Load must run after the grid is bound, since the title lookup needs a selected batch
        /// row; with no row the designer title stays.
        /// </summary>
        private void Batch_Load(object sender, System.EventArgs e)
        {
            //Activity Log
            General.SaveUserActions("Load", "Batch - Load", this.FormCode, "");
            if (dgvBatches.SelectedRows.Count > 0)
                lblTitle.Text = GetProductNameByID();

        }

        #region Button Events


        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Save indexes SelectedRows[0], so without a selected row it would throw before
            // building anything.
            if (dgvBatches.SelectedRows.Count == 0)
                return;
            // Only FormatException is caught. Any other exception from Save or EditBatch leaves
            // this handler, and the form is not hidden.
            try
            {
                long i = Save();
            }
            catch (FormatException)
            {
                System.Windows.Forms.MessageBox.Show("Enter valid numeric values before saving.");
                return;
            }
            // The form is hidden only after Save has returned. Hide does not dispose the form.
            this.Hide();
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            //Activity Log
            General.SaveUserActions("CloseButton", "Batch- CloseButton", this.FormCode, "");

            // Closing comes after the log call, so the close is logged even though the form then
            // goes away.
            Close();
        }


        private void Clearcontrols()
        {
            // The auto barcode field is not cleared here. It keeps the value loaded from the grid,
            // which Save converts to a number.
            txtBatch.Text = "";
            txtManualBarcode.Text = "";

            // These defaults match the designer's initial text: "0" for MRP and "0.00" for both
            // prices.
            txtMrp.Text = "0";
            txtPurchasePrice.Text = "0.00";
            txtSalePrice.Text = "0.00";
            txtSpecification.Text = "";
            // Setting SelectedIndex to 0 on an empty combo would throw, so each combo is checked
            // first.
            if (cbBrands.Items.Count > 0)
                cbBrands.SelectedIndex = 0;
            if (cbWarehouseCombo.Items.Count > 0)
                cbWarehouseCombo.SelectedIndex = 0;
        }

        private void btnClear_Click(object sender, System.EventArgs e)
        {
            Clearcontrols();
        }

        #endregion Button Events

        private void LoadControls()
        {
            try
            {
                // The check is on Rows, but every read below uses SelectedRows[0]. Any exception
                // in that case, or from a null cell, is swallowed by the empty catch. The fields
                // set before the failure keep their new values.
                if (dgvBatches.Rows.Count > 0)
                {
                    txtAutoBarcode.Text = dgvBatches.SelectedRows[0].Cells["AutoBarcode"].Value.ToString();
                    txtManualBarcode.Text = dgvBatches.SelectedRows[0].Cells["ManualBarcode"].Value.ToString();
                    txtBatch.Text = dgvBatches.SelectedRows[0].Cells["BatchNo"].Value.ToString();

                    txtMrp.Text = dgvBatches.SelectedRows[0].Cells["MRP"].Value.ToString();
                    txtPurchasePrice.Text = dgvBatches.SelectedRows[0].Cells["StdPurchasePrice"].Value.ToString();
                    txtSalePrice.Text = dgvBatches.SelectedRows[0].Cells["StdSalesPrice"].Value.ToString();
                    txtSpecification.Text = dgvBatches.SelectedRows[0].Cells["Specification"].Value.ToString();

                    // Both combos receive their values as strings taken from the row's cell.
                    cbBrands.SelectedValue = dgvBatches.SelectedRows[0].Cells["BrandID"].Value.ToString();
                    cbWarehouseCombo.SelectedValue = dgvBatches.SelectedRows[0].Cells["WarehouseID"].Value.ToString();
                }
            }
            catch (Exception)
            {
            }
        }

        private void warehouseCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds the batch update from the grid row selected at call time and the edit fields.
        /// An empty price is saved as 0. Throws if no row is selected or if the auto barcode or
        /// combo values don't convert to numbers; btnSave_Click catches only the conversion errors.
        /// </summary>
        private long Save()
        {
            Products obj = new Products();
            obj.ProductID = Convert.ToInt64(dgvBatches.SelectedRows[0].Cells["ProductID"].Value.ToString());
            obj.ProductBatchID = Convert.ToInt64(dgvBatches.SelectedRows[0].Cells["ProductBatchID"].Value.ToString());
            obj.AutoBarcode = Convert.ToInt64(txtAutoBarcode.Text);
            obj.MannualBarcode = txtManualBarcode.Text;
            obj.BatchNo = txtBatch.Text;
            obj.WarehouseID = Convert.ToInt64(cbWarehouseCombo.SelectedValue);
            obj.BrandID = Convert.ToInt64(cbBrands.SelectedValue);
            obj.StdPurchasePrice = General.Val(txtPurchasePrice.Text);
            obj.StdSalesPrice = General.Val(txtSalePrice.Text);
            obj.MRP = General.Val(txtMrp.Text);
            obj.Specification = txtSpecification.Text;
            // Assigns the EditBatch result to the field i and also returns it.
            return i = obj.EditBatch();
        }


        /// <summary>
        /// Clicking a row reloads the fields even when that row was already selected, so unsaved
        /// edits in the fields are replaced.
        /// </summary>
        private void dgvBatches_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            LoadControls();
        }

        /// <summary>
        /// Selection changes also reload the fields, including selection changes made while the
        /// grid is being bound in the constructor.
        /// </summary>
        private void dgvBatches_SelectionChanged(object sender, EventArgs e)
        {
            LoadControls();
        }

        /// <summary>
        /// Reads ProductBatchID from the selected grid row, so it throws if the grid is empty or
        /// nothing is selected; Batch_Load calls it only when a row is selected.
        /// </summary>
        private string GetProductNameByID()
        {
            // Sends the selected batch ID as a string, together with the current branch ID from
            // General.
            object[,] Parameters ={        
                                  {"@ProductBatchID", dgvBatches.SelectedRows[0].Cells["ProductBatchID"].Value.ToString()},
                                  {"@BranchID", General.BRANCHID}
                              };
            // Convert.ToString turns a null result into an empty string, so a batch with no
            // matching name leaves the title blank instead of throwing.
            return Convert.ToString(ZenbeVia.DB.ExecuteScalar_SP("TSP_GetProductNameBybatchID", Parameters));
        }



        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }




        /// <summary>
        /// Builds the layout and wires the Click, CellClick, SelectionChanged and Load handlers.
        /// FullRowSelect means SelectedRows holds whole rows. AllowUserToAddRows is false, so no
        /// blank new-entry row is counted in Rows. EditProgrammatically means cells are not edited
        /// in the grid; changes go through the fields below it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Batch));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtMrp = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtSalePrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.txtPurchasePrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblMrp = new ZenbeVia.Windows.Forms.Label();
            this.lblSalesPriceRate = new ZenbeVia.Windows.Forms.Label();
            this.txtManualBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtBatch = new ZenbeVia.Windows.Forms.TextBox();
            this.lblBrand = new ZenbeVia.Windows.Forms.Label();
            this.txtSpecification = new ZenbeVia.Windows.Forms.TextBox();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.lblStandardRate = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.txtAutoBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dgvBatches = new ZenbeVia.Windows.Forms.DataGridView();
            this.cbBrands = new ZenleTo.BrandCombo();
            this.cbWarehouseCombo = new ZenleTo.WarehouseCombo(); ;
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatches)).BeginInit();
            this.SuspendLayout();
            // 
            // txtMrp
            // 
            this.txtMrp.AllowEmptyString = true;
            this.txtMrp.AutoFoucsToNextControl = true;
            this.txtMrp.ControlCode = null;
            this.txtMrp.ControlValue = null;
            this.txtMrp.HideSelection = false;
            this.txtMrp.Location = new System.Drawing.Point(384, 335);
            this.txtMrp.Name = "txtMrp";
            this.txtMrp.Size = new System.Drawing.Size(92, 20);
            this.txtMrp.TabIndex = 8;
            this.txtMrp.Text = "0";
            this.txtMrp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.AllowEmptyString = true;
            this.txtSalePrice.AutoFoucsToNextControl = true;
            this.txtSalePrice.ControlCode = null;
            this.txtSalePrice.ControlValue = null;
            this.txtSalePrice.HideSelection = false;
            this.txtSalePrice.Location = new System.Drawing.Point(250, 335);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Size = new System.Drawing.Size(92, 20);
            this.txtSalePrice.TabIndex = 7;
            this.txtSalePrice.Text = "0.00";
            this.txtSalePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPurchasePrice
            // 
            this.txtPurchasePrice.AllowEmptyString = true;
            this.txtPurchasePrice.AutoFoucsToNextControl = true;
            this.txtPurchasePrice.ControlCode = null;
            this.txtPurchasePrice.ControlValue = null;
            this.txtPurchasePrice.HideSelection = false;
            this.txtPurchasePrice.Location = new System.Drawing.Point(93, 332);
            this.txtPurchasePrice.Name = "txtPurchasePrice";
            this.txtPurchasePrice.Size = new System.Drawing.Size(92, 20);
            this.txtPurchasePrice.TabIndex = 6;
            this.txtPurchasePrice.Text = "0.00";
            this.txtPurchasePrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblMrp
            // 
            this.lblMrp.AutoSize = true;
            this.lblMrp.ControlCode = null;
            this.lblMrp.Location = new System.Drawing.Point(342, 339);
            this.lblMrp.Name = "lblMrp";
            this.lblMrp.Size = new System.Drawing.Size(31, 13);
            this.lblMrp.TabIndex = 170;
            this.lblMrp.Text = "MRP";
            // 
            // lblSalesPriceRate
            // 
            this.lblSalesPriceRate.AutoSize = true;
            this.lblSalesPriceRate.ControlCode = null;
            this.lblSalesPriceRate.Location = new System.Drawing.Point(191, 339);
            this.lblSalesPriceRate.Name = "lblSalesPriceRate";
            this.lblSalesPriceRate.Size = new System.Drawing.Size(49, 13);
            this.lblSalesPriceRate.TabIndex = 171;
            this.lblSalesPriceRate.Text = "Sales Price";
            // 
            // txtManualBarcode
            // 
            this.txtManualBarcode.AllowEmptyString = true;
            this.txtManualBarcode.AutoFoucsToNextControl = true;
            this.txtManualBarcode.ControlCode = null;
            this.txtManualBarcode.ControlValue = null;
            this.txtManualBarcode.HideSelection = false;
            this.txtManualBarcode.Location = new System.Drawing.Point(278, 279);
            this.txtManualBarcode.MaxLength = 20;
            this.txtManualBarcode.Name = "txtManualBarcode";
            this.txtManualBarcode.Size = new System.Drawing.Size(77, 20);
            this.txtManualBarcode.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(191, 283);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 13);
            this.label9.TabIndex = 178;
            this.label9.Text = "Manual Barcode";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(362, 283);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 13);
            this.label7.TabIndex = 177;
            this.label7.Text = "Batch No";
            // 
            // txtBatch
            // 
            this.txtBatch.AllowEmptyString = true;
            this.txtBatch.AutoFoucsToNextControl = true;
            this.txtBatch.ControlCode = null;
            this.txtBatch.ControlValue = null;
            this.txtBatch.HideSelection = false;
            this.txtBatch.Location = new System.Drawing.Point(415, 279);
            this.txtBatch.MaxLength = 50;
            this.txtBatch.Name = "txtBatch";
            this.txtBatch.Size = new System.Drawing.Size(61, 20);
            this.txtBatch.TabIndex = 3;
            // 
            // lblBrand
            // 
            this.lblBrand.AutoSize = true;
            this.lblBrand.ControlCode = null;
            this.lblBrand.Location = new System.Drawing.Point(15, 309);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(58, 13);
            this.lblBrand.TabIndex = 176;
            this.lblBrand.Text = "Brand";
            // 
            // txtSpecification
            // 
            this.txtSpecification.AllowEmptyString = true;
            this.txtSpecification.AutoFoucsToNextControl = true;
            this.txtSpecification.ControlCode = null;
            this.txtSpecification.ControlValue = null;
            this.txtSpecification.HideSelection = false;
            this.txtSpecification.Location = new System.Drawing.Point(93, 361);
            this.txtSpecification.MaxLength = 50;
            this.txtSpecification.Name = "txtSpecification";
            this.txtSpecification.Size = new System.Drawing.Size(249, 20);
            this.txtSpecification.TabIndex = 9;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(-208, 136);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(68, 13);
            this.label13.TabIndex = 183;
            this.label13.Text = "VAT Inclusive Amount";
            // 
            // lblStandardRate
            // 
            this.lblStandardRate.AutoSize = true;
            this.lblStandardRate.ControlCode = null;
            this.lblStandardRate.Location = new System.Drawing.Point(15, 339);
            this.lblStandardRate.Name = "lblStandardRate";
            this.lblStandardRate.Size = new System.Drawing.Size(69, 13);
            this.lblStandardRate.TabIndex = 185;
            this.lblStandardRate.Text = "Std. Purchase";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(15, 365);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 13);
            this.label2.TabIndex = 187;
            this.label2.Text = "Specification";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 14F);
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblTitle.Location = new System.Drawing.Point(191, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(0, 23);
            this.lblTitle.TabIndex = 188;
            this.lblTitle.Tag = "";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(6, 42);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(470, 11);
            this.lineSeprator1.TabIndex = 189;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(8, 387);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(468, 11);
            this.lineSeprator2.TabIndex = 190;
            this.lineSeprator2.TabStop = false;
            // 
            // btnClear
            // 
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(198, 409);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 11;
            this.btnClear.Tag = "";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(284, 409);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 12;
            this.btnClose.Tag = "";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(112, 409);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 10;
            this.btnSave.Tag = "";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtAutoBarcode
            // 
            this.txtAutoBarcode.AllowEmptyString = true;
            this.txtAutoBarcode.AutoFoucsToNextControl = true;
            this.txtAutoBarcode.ControlCode = null;
            this.txtAutoBarcode.ControlValue = null;
            this.txtAutoBarcode.Enabled = false;
            this.txtAutoBarcode.HideSelection = false;
            this.txtAutoBarcode.Location = new System.Drawing.Point(93, 279);
            this.txtAutoBarcode.Name = "txtAutoBarcode";
            this.txtAutoBarcode.Size = new System.Drawing.Size(92, 20);
            this.txtAutoBarcode.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(15, 283);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(72, 13);
            this.label8.TabIndex = 195;
            this.label8.Text = "Auto Barcode";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(275, 309);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 197;
            this.label3.Text = "Godown";
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Location = new System.Drawing.Point(6, 261);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new System.Drawing.Size(468, 11);
            this.lineSeprator3.TabIndex = 198;
            this.lineSeprator3.TabStop = false;
            // 
            // dgvBatches
            // 
            this.dgvBatches.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBatches.ControlCode = null;
            this.dgvBatches.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvBatches.GridViewCode = null;
            this.dgvBatches.LastKey = System.Windows.Forms.Keys.None;
            this.dgvBatches.Location = new System.Drawing.Point(6, 56);
            this.dgvBatches.Name = "dgvBatches";
            this.dgvBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBatches.ShowEditingIcon = false;
            this.dgvBatches.Size = new System.Drawing.Size(470, 205);
            this.dgvBatches.TabIndex = 199;
            this.dgvBatches.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBatches_CellClick);
            this.dgvBatches.SelectionChanged += new System.EventHandler(this.dgvBatches_SelectionChanged);
            // 
            // cbBrands
            // 
            this.cbBrands.AllowEmptyString = true;
            this.cbBrands.AllowNonListItem = false;
            this.cbBrands.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBrands.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBrands.AutoFoucsToNextControl = true;
            this.cbBrands.ControlCode = null;
            this.cbBrands.ControlValue = null;
            this.cbBrands.FormattingEnabled = true;
            this.cbBrands.HasControlKeyPressed = false;
            this.cbBrands.Location = new System.Drawing.Point(93, 305);
            this.cbBrands.Name = "cbBrands";
            this.cbBrands.RefreshOnFocus = false;
            this.cbBrands.Size = new System.Drawing.Size(176, 21);
            this.cbBrands.TabIndex = 4;
            //
            //cbWarehouseCombo
            //
            this.cbWarehouseCombo.AllowEmptyString = true;
            this.cbWarehouseCombo.AllowNonListItem = false;
            this.cbWarehouseCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouseCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouseCombo.AutoFoucsToNextControl = true;
            this.cbWarehouseCombo.ControlCode = null;
            this.cbWarehouseCombo.ControlValue = null;
            this.cbWarehouseCombo.FormattingEnabled = true;
            this.cbWarehouseCombo.HasControlKeyPressed = false;
            this.cbWarehouseCombo.Location = new System.Drawing.Point(328, 305);
            this.cbWarehouseCombo.Name = "cbWarehouseCombo";
            this.cbWarehouseCombo.RefreshOnFocus = false;
            this.cbWarehouseCombo.Size = new System.Drawing.Size(148, 21);
            this.cbWarehouseCombo.TabIndex = 5;
            // 
            // Batch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(481, 447);
            this.Controls.Add(this.cbWarehouseCombo);
            this.Controls.Add(this.cbBrands);
            this.Controls.Add(this.dgvBatches);
            this.Controls.Add(this.lineSeprator3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtAutoBarcode);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblStandardRate);
            this.Controls.Add(this.txtSpecification);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtManualBarcode);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtBatch);
            this.Controls.Add(this.lblBrand);
            this.Controls.Add(this.txtMrp);
            this.Controls.Add(this.txtSalePrice);
            this.Controls.Add(this.txtPurchasePrice);
            this.Controls.Add(this.lblMrp);
            this.Controls.Add(this.lblSalesPriceRate);
            this.FormCode = "BT002";
            this.KeyPreview = true;
            this.Name = "Batch";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Batch";
            this.Load += new System.EventHandler(this.Batch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvBatches)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
