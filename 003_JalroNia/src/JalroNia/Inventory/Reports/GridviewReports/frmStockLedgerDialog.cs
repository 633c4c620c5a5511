/*
 * Collects stock ledger options (date range, product, optional warehouse, batch-wise flag, barcode
 * text and opening-stock flag), passes them to a new frmStockLedgerReport shown as an MDI child,
 * then closes itself. The date range and the opening-stock flag persist in static ZenbeVia.General
 * fields. The constructor reads them, btnSetDate writes the dates, and Show writes the flag.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmStockLedgerDialog : ZenbeVia.Windows.Forms.Form
    {
        public long ProductID = 0;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        public ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Label label1;
        public ZenbeVia.Windows.Forms.CheckBox chkWarehouse;
        public ZenleTo.WarehouseCombo cbWarehouse;
        public ZenbeVia.Windows.Forms.CheckBox chkBatchWise;
        public ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private ZenbeVia.Windows.Forms.Button btnSetDate;
        public ZenbeVia.Windows.Forms.CheckBox chkShowOpeningStock;

        public frmStockLedgerDialog()
        {
            InitializeComponent();

            this.RefreshControls();
            // Saved dates are applied only when the stored from-date is later than 200 years
            // before today. A default DateTime in year 1 fails this test, so the pickers keep
            // their own values. The to-date rides on the same test and is not checked itself.
            if (ZenbeVia.General.StockLedgerRptFromDate > DateTime.Today.AddYears(-200))
            {
                dtpFromDate.Value = ZenbeVia.General.StockLedgerRptFromDate;
                dtpToDate.Value = ZenbeVia.General.StockLedgerRptToDate;
            }
            chkShowOpeningStock.Checked = ZenbeVia.General.ShowStockLedgerRptOpStkQty;
        }

        private void RefreshControls()
        {
            this.cbProduct.RefreshProducts();
            this.cbWarehouse.RefreshWarehouse(true);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmStockLedgerReport frm = new frmStockLedgerReport();
            frm.FromDate = dtpFromDate.Value.Date;
            frm.ToDate = dtpToDate.Value.Date;
            frm.ShowBatchwise = chkBatchWise.Checked;
            frm.Autobarcode = txtBarcode.Text;
            // Saving the flag here lets the next dialog start with the same choice, which the
            // constructor reads.
            ZenbeVia.General.ShowStockLedgerRptOpStkQty = chkShowOpeningStock.Checked;
            frm.ShowOpeningStock = chkShowOpeningStock.Checked;

            // Convert.ToInt64 of a null SelectedValue yields 0 rather than throwing.
            frm.ProductID = Convert.ToInt64(cbProduct.SelectedValue);
            frm.ProductName1 = cbProduct.Text;
            if (chkWarehouse.Checked)
            {
                // A null SelectedValue (empty warehouse combo) converts to 0 here rather than throwing.
                frm.WarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                frm.Warehouse = cbWarehouse.Text;
            }
            else frm.WarehouseID = -1;
            // Any exception from setting MdiParent is swallowed, so the report still opens, then
            // as a top-level form.
            try
            {
                frm.MdiParent = ZenbeVia.General.objFrmMain;
            }
            catch (Exception Ex)
            {
            }
            frm.Show();

            this.Close();
        }

        /// <summary>
        /// Mirrors the checkbox; the combo starts disabled in InitializeComponent to match the
        /// initially unchecked box.
        /// </summary>
        private void chkWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWarehouse.Checked) cbWarehouse.Enabled = true;
            else cbWarehouse.Enabled = false;
        }

        /// <summary>
        /// Only stores the dates as defaults for later dialogs; no report is opened.
        /// </summary>
        private void btnSetDate_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.StockLedgerRptFromDate = dtpFromDate.Value.Date;
            ZenbeVia.General.StockLedgerRptToDate = dtpToDate.Value.Date;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and positions the controls and wires the Click and CheckedChanged handlers used
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.cbProduct = new ZenleTo.ProductCombo();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.chkWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.chkBatchWise = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.btnSetDate = new ZenbeVia.Windows.Forms.Button();
            this.chkShowOpeningStock = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = false;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.Location = new System.Drawing.Point(97, 88);
            this.cbProduct.Size = new System.Drawing.Size(386, 21);
            this.cbProduct.TabIndex = 56;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lineSeprator2.Location = new System.Drawing.Point(-59, 210);
            this.lineSeprator2.Size = new System.Drawing.Size(552, 11);
            this.lineSeprator2.TabIndex = 60;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.lineSeprator1.Location = new System.Drawing.Point(-10, 25);
            this.lineSeprator1.Size = new System.Drawing.Size(503, 11);
            this.lineSeprator1.TabIndex = 61;
            this.lineSeprator1.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(158, 225);
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 58;
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(75, 225);
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 57;
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font(this.lblTitle.Font.FontFamily, 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(35, 0);
            this.lblTitle.Size = new System.Drawing.Size(223, 26);
            this.lblTitle.TabIndex = 59;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(97, 65);
            this.dtpToDate.Size = new System.Drawing.Size(85, 20);
            this.dtpToDate.TabIndex = 64;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(97, 41);
            this.dtpFromDate.Size = new System.Drawing.Size(85, 20);
            this.dtpFromDate.TabIndex = 63;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(10, 66);
            this.lblToDate.Size = new System.Drawing.Size(45, 13);
            this.lblToDate.TabIndex = 66;
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(10, 44);
            this.lblFromDate.Size = new System.Drawing.Size(57, 13);
            this.lblFromDate.TabIndex = 65;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(10, 92);
            this.label1.Size = new System.Drawing.Size(44, 13);
            this.label1.TabIndex = 67;
            // 
            // chkWarehouse
            // 
            this.chkWarehouse.AutoFoucsToNextControl = true;
            this.chkWarehouse.AutoSize = true;
            this.chkWarehouse.ControlCode = null;
            this.chkWarehouse.ControlValue = null;
            this.chkWarehouse.Location = new System.Drawing.Point(10, 116);
            this.chkWarehouse.Size = new System.Drawing.Size(81, 17);
            this.chkWarehouse.TabIndex = 68;
            this.chkWarehouse.UseVisualStyleBackColor = true;
            this.chkWarehouse.CheckedChanged += new System.EventHandler(this.chkWarehouse_CheckedChanged);
            // 
            // cbWarehouse
            // 
            this.cbWarehouse.AllowDrop = true;
            this.cbWarehouse.AllowEmptyString = true;
            this.cbWarehouse.AllowNonListItem = false;
            this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouse.AutoFocusToPreviousControl = true;
            this.cbWarehouse.AutoFoucsToNextControl = true;
            this.cbWarehouse.ControlCode = null;
            this.cbWarehouse.ControlValue = null;
            this.cbWarehouse.Enabled = false;
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.Location = new System.Drawing.Point(97, 112);
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(186, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 69;
            // 
            // chkBatchWise
            // 
            this.chkBatchWise.AutoFoucsToNextControl = true;
            this.chkBatchWise.AutoSize = true;
            this.chkBatchWise.ControlCode = null;
            this.chkBatchWise.ControlValue = null;
            this.chkBatchWise.Location = new System.Drawing.Point(10, 146);
            this.chkBatchWise.Size = new System.Drawing.Size(119, 17);
            this.chkBatchWise.TabIndex = 70;
            this.chkBatchWise.UseVisualStyleBackColor = true;
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.AutoFocusToPreviousControl = true;
            this.txtBarcode.AutoFoucsToNextControl = true;
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.Location = new System.Drawing.Point(137, 143);
            this.txtBarcode.Size = new System.Drawing.Size(146, 20);
            this.txtBarcode.TabIndex = 71;
            // 
            // btnSetDate
            // 
            this.btnSetDate.ButtonValue = null;
            this.btnSetDate.ControlCode = null;
            this.btnSetDate.Location = new System.Drawing.Point(219, 44);
            this.btnSetDate.Size = new System.Drawing.Size(64, 25);
            this.btnSetDate.TabIndex = 72;
            this.btnSetDate.UseVisualStyleBackColor = true;
            this.btnSetDate.Click += new System.EventHandler(this.btnSetDate_Click);
            // 
            // chkShowOpeningStock
            // 
            this.chkShowOpeningStock.AutoFoucsToNextControl = true;
            this.chkShowOpeningStock.AutoSize = true;
            this.chkShowOpeningStock.ControlCode = null;
            this.chkShowOpeningStock.ControlValue = null;
            this.chkShowOpeningStock.Location = new System.Drawing.Point(10, 187);
            this.chkShowOpeningStock.Size = new System.Drawing.Size(124, 17);
            this.chkShowOpeningStock.TabIndex = 73;
            this.chkShowOpeningStock.UseVisualStyleBackColor = true;
            // 
            // frmStockLedgerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(491, 260);
            this.Controls.Add(this.chkShowOpeningStock);
            this.Controls.Add(this.btnSetDate);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.chkBatchWise);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.chkWarehouse);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
