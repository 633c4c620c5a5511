/*
 * Builds a stock flow report filter dialog and opens the report from it. The constructor lays out
 * the controls, fills the product, product group, warehouse and brand lists, and resets every
 * filter to -1 or an empty code. Clicking Show turns each checked filter into an ID or code and
 * sends them, with the branch and the date range, to a stored procedure. If the first result table
 * has rows, the report form opens with that data set and the same filters, and this dialog closes.
 * An empty result or an exception shows a message box and keeps the dialog open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using ZenleTo;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmStockFlowDialoge : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// For each ID filter, -1 means the filter is off; the product and group IDs stay private,
        /// while the other filters can be read from outside.
        /// </summary>
        private long ProductID;
        private long ProductGpID;
        public long WarehouseID;
        public long BrandID;
        public string ProductCode;

        private System.ComponentModel.IContainer components = null;
        public ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Label lblDateTo;
        private ZenbeVia.Windows.Forms.Label lblDateFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private CloseButton btnClose;
        private ShowButton btnShow;
        private LineSeprator lineSeprator2;
        private LineSeprator lineSeprator1;
        private TitleLabel titleLabel1;
        public ProductGroupCombo cbProductGroup;
        public ZenbeVia.Windows.Forms.CheckBox chkProductGp;
        public ZenbeVia.Windows.Forms.CheckBox chkProducts;
        public ZenbeVia.Windows.Forms.CheckBox chkWarehouse;
        public ZenbeVia.Windows.Forms.CheckBox chkBrand;
        public WarehouseCombo cbWarehouse;
        public BrandCombo cbBrand;
        public ZenbeVia.Windows.Forms.TextBox txtProductCode;
        public ZenbeVia.Windows.Forms.CheckBox chkPCode;

        public frmStockFlowDialoge()
        {
            InitializeComponent();
            InitializeForm();
            // These defaults are set after the lists load, so nothing done while filling the
            // combos can override them.
            ProductID = -1;
            ProductGpID = -1;
            WarehouseID = -1;
            BrandID = -1;
            ProductCode = "";
        }

        private void InitializeForm()
        {
            cbProduct.RefreshProducts();
            cbProductGroup.RefreshProductGroups();
            cbWarehouse.RefreshWarehouse(true);
            cbBrand.RefreshBrand();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Product and group have no else branch below, so resetting them here keeps an earlier
            // click's value from leaking into this query.
            ProductID = -1;
            ProductGpID = -1;

            // Prefixing "0" turns a null SelectedValue into "0", which converts to 0 instead of
            // failing; a value of 15 becomes "015", which converts to 15.
            if (chkProducts.Checked == true)
                ProductID = Convert.ToInt64("0" + cbProduct.SelectedValue);

            if (this.chkProductGp.Checked == true)
                ProductGpID = Convert.ToInt64("0" + cbProductGroup.SelectedValue);

            if (chkBrand.Checked == true)
                BrandID = Convert.ToInt64("0" + cbBrand.SelectedValue);
            else
                BrandID = -1;
            if (chkWarehouse.Checked == true)
                WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
            else
                WarehouseID = -1;
            if (chkPCode.Checked == true)
            {
                ProductCode = this.txtProductCode.Text;
            }
            else
            {
                ProductCode = "";
            }



            try
            {
                DataSet ds = new DataSet();
                // The .Date calls drop the time of day, so both ends of the range are sent as
                // midnight.
                Object[,] Params = { { "@BranchID", General.BRANCHID }, { "@Datefrom", this.dtpDateFrom.Value.Date }, { "@DateTo", this.dtpDateTo.Value.Date }, { "@ProductID", ProductID }, { "@ProductgpID", ProductGpID }, { "@fWarehouseID", WarehouseID }, { "@Brand", BrandID }, { "@ProductCode", ProductCode } };
                ds = DB.ExecuteQuery_SP(Procedures.StockFlowReport_PROCEDURE, Params);

                // Only the first table's row count decides whether the report opens.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    frmStockFlowReport frmStockFlowReport = new frmStockFlowReport(ds);
                    frmStockFlowReport.dtpFrom = this.dtpDateFrom.Value.Date;
                    frmStockFlowReport.dtpTo = this.dtpDateTo.Value.Date;
                    // The filters are rebuilt from the controls rather than copied from the
                    // fields, so both places must change together to stay in step with the query.
                    if (chkProducts.Checked == true)
                        frmStockFlowReport.ProductID = Convert.ToInt64("0" + cbProduct.SelectedValue);
                    if (this.chkProductGp.Checked == true)
                        frmStockFlowReport.ProductGpID = Convert.ToInt64("0" + cbProductGroup.SelectedValue);
                    if (chkBrand.Checked == true)
                        frmStockFlowReport.BrandID = Convert.ToInt64("0" + cbBrand.SelectedValue);
                    else
                        frmStockFlowReport.BrandID = -1;
                    if (chkWarehouse.Checked == true)
                        frmStockFlowReport.WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                    else
                        frmStockFlowReport.WarehouseID = -1;
                    if (chkPCode.Checked == true)
                        frmStockFlowReport.ProductCode = this.txtProductCode.Text;
                    else
                        frmStockFlowReport.ProductCode = "";
                    // The report is shown modeless before this dialog closes, so it outlives the
                    // dialog.
                    frmStockFlowReport.Show();
                    this.Close();
                }
                else
                    General.ShowMessageBox(ZenbeVia.Configuration.Messages.NORECORD, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);

            }
            catch (Exception ex)
            {
                // A conversion or procedure failure ends here, and the dialog stays open so the
                // user can retry.
                General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// The warehouse and brand combos start disabled in the layout code, and these handlers tie
        /// each combo to its checkbox; the product and group combos have no such handler and stay
        /// enabled.
        /// </summary>
        private void chkWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            if (chkWarehouse.Checked == true)
            {
                cbWarehouse.Enabled = true;
            }
            else
            {
                cbWarehouse.Enabled = false;
            }
        }

        private void chkBrand_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBrand.Checked == true)
            {
                cbBrand.Enabled = true;
            }
            else
            {
                cbBrand.Enabled = false;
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
        /// Besides placing the controls, this wires the Show, Close and two CheckedChanged
        /// handlers, and it must run before InitializeForm, which uses the combos it creates.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockFlowDialoge));
            this.cbProductGroup = new ProductGroupCombo();
            this.chkProductGp = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProduct = new ProductCombo();
            this.chkProducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.lblDateTo = new ZenbeVia.Windows.Forms.Label();
            this.lblDateFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lineSeprator2 = new LineSeprator();
            this.lineSeprator1 = new LineSeprator();
            this.titleLabel1 = new TitleLabel();
            this.btnClose = new CloseButton();
            this.btnShow = new ShowButton();
            this.chkWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbWarehouse = new WarehouseCombo();
            this.cbBrand = new BrandCombo();
            this.txtProductCode = new ZenbeVia.Windows.Forms.TextBox();
            this.chkPCode = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.Location = new System.Drawing.Point(122, 152);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(315, 21);
            this.cbProductGroup.TabIndex = 98;
            // 
            // chkProductGp
            // 
            this.chkProductGp.AutoFoucsToNextControl = true;
            this.chkProductGp.AutoSize = true;
            this.chkProductGp.ControlCode = null;
            this.chkProductGp.ControlValue = null;
            this.chkProductGp.Location = new System.Drawing.Point(7, 156);
            this.chkProductGp.Name = "chkProductGp";
            this.chkProductGp.Size = new System.Drawing.Size(95, 17);
            this.chkProductGp.TabIndex = 96;
            this.chkProductGp.Text = "Product Group";
            this.chkProductGp.UseVisualStyleBackColor = true;
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = false;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProduct.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.DisplayMember = "ProductName";
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.Location = new System.Drawing.Point(122, 94);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(314, 21);
            this.cbProduct.TabIndex = 95;
            this.cbProduct.ValueMember = "ProductID";
            // 
            // chkProducts
            // 
            this.chkProducts.AutoFoucsToNextControl = true;
            this.chkProducts.AutoSize = true;
            this.chkProducts.ControlCode = null;
            this.chkProducts.ControlValue = null;
            this.chkProducts.Location = new System.Drawing.Point(8, 98);
            this.chkProducts.Name = "chkProducts";
            this.chkProducts.Size = new System.Drawing.Size(63, 17);
            this.chkProducts.TabIndex = 94;
            this.chkProducts.Text = "Product";
            this.chkProducts.UseVisualStyleBackColor = true;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ControlCode = null;
            this.lblDateTo.Location = new System.Drawing.Point(22, 69);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(52, 13);
            this.lblDateTo.TabIndex = 92;
            this.lblDateTo.Text = "Date To";
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Location = new System.Drawing.Point(22, 47);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(64, 13);
            this.lblDateFrom.TabIndex = 93;
            this.lblDateFrom.Text = "Date From";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.AutoFoucsToNextControl = true;
            this.dtpDateTo.ControlCode = null;
            this.dtpDateTo.CustomFormat = "dd/MM/yyyy";
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(122, 68);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(118, 20);
            this.dtpDateTo.TabIndex = 91;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(122, 44);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(119, 20);
            this.dtpDateFrom.TabIndex = 90;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-17, 239);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(510, 11);
            this.lineSeprator2.TabIndex = 87;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-19, 26);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(481, 11);
            this.lineSeprator1.TabIndex = 86;
            this.lineSeprator1.TabStop = false;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(93, 4);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(179, 22);
            this.titleLabel1.TabIndex = 85;
            this.titleLabel1.Text = "Stock Flow Report";
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(193, 257);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 89;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(109, 257);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 88;
            this.btnShow.Tag = "Show";
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // chkWarehouse
            // 
            this.chkWarehouse.AutoFoucsToNextControl = true;
            this.chkWarehouse.AutoSize = true;
            this.chkWarehouse.ControlCode = null;
            this.chkWarehouse.ControlValue = null;
            this.chkWarehouse.Location = new System.Drawing.Point(7, 179);
            this.chkWarehouse.Name = "chkWarehouse";
            this.chkWarehouse.Size = new System.Drawing.Size(81, 17);
            this.chkWarehouse.TabIndex = 99;
            this.chkWarehouse.Text = "Warehouse";
            this.chkWarehouse.UseVisualStyleBackColor = true;
            this.chkWarehouse.CheckedChanged += new System.EventHandler(this.chkWarehouse_CheckedChanged);
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.Location = new System.Drawing.Point(7, 201);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(54, 17);
            this.chkBrand.TabIndex = 100;
            this.chkBrand.Text = "Brand";
            this.chkBrand.UseVisualStyleBackColor = true;
            this.chkBrand.CheckedChanged += new System.EventHandler(this.chkBrand_CheckedChanged);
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
            this.cbWarehouse.Location = new System.Drawing.Point(122, 178);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(315, 21);
            this.cbWarehouse.StockWarehouse = WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 101;
            // 
            // cbBrand
            // 
            this.cbBrand.AllowDrop = true;
            this.cbBrand.AllowEmptyString = true;
            this.cbBrand.AllowNonListItem = false;
            this.cbBrand.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBrand.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBrand.AutoFocusToPreviousControl = true;
            this.cbBrand.AutoFoucsToNextControl = true;
            this.cbBrand.ControlCode = null;
            this.cbBrand.ControlValue = null;
            this.cbBrand.Enabled = false;
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.HasControlKeyPressed = false;
            this.cbBrand.Location = new System.Drawing.Point(122, 202);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(315, 21);
            this.cbBrand.TabIndex = 102;
            // 
            // txtProductCode
            // 
            this.txtProductCode.AllowEmptyString = true;
            this.txtProductCode.AutoFocusToPreviousControl = true;
            this.txtProductCode.AutoFoucsToNextControl = true;
            this.txtProductCode.ControlCode = null;
            this.txtProductCode.ControlValue = null;
            this.txtProductCode.HideSelection = false;
            this.txtProductCode.Location = new System.Drawing.Point(122, 121);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(140, 20);
            this.txtProductCode.TabIndex = 106;
            // 
            // chkPCode
            // 
            this.chkPCode.AutoFoucsToNextControl = true;
            this.chkPCode.AutoSize = true;
            this.chkPCode.ControlCode = null;
            this.chkPCode.ControlValue = null;
            this.chkPCode.Location = new System.Drawing.Point(7, 124);
            this.chkPCode.Name = "chkPCode";
            this.chkPCode.Size = new System.Drawing.Size(91, 17);
            this.chkPCode.TabIndex = 105;
            this.chkPCode.Text = "Product Code";
            this.chkPCode.UseVisualStyleBackColor = true;
            // 
            // frmStockFlowDialoge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(449, 291);
            this.Controls.Add(this.txtProductCode);
            this.Controls.Add(this.chkPCode);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkWarehouse);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.chkProductGp);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.chkProducts);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.lblDateFrom);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.titleLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmStockFlowDialoge";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Stock Flow";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
