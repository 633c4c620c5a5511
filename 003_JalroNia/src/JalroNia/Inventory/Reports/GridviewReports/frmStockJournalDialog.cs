/*
 * A filter dialog for stock journal reports. The constructor takes a voucher-type string and
 * builds the controls. InitializeForm then loads the combo lists, sets the title and locks some
 * fields for that voucher type, and shows extra filters when General.DBID_VALUE is "GCP". On Show,
 * each checked filter becomes an ID (unchecked ones stay -1) and frmStockJournalReport opens as an
 * MDI child. On the GCP database it opens directly with voucher, vehicle and employee filters.
 * Otherwise a stored procedure runs first, and the report opens only if that returns rows.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;


namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmStockJournalDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set once by the constructor; it picks the title branch in InitializeForm and is passed
        /// to both the report form and the stored procedure.
        /// </summary>
        string VOUCHERTYPE = "";
        /// <summary>
        /// -1 means the filter is not applied; btnShow_Click resets these IDs on every click.
        /// </summary>
        long ProductID = -1;
        long ProductGpID = -1;
        long BrandID = -1;
        long ToWarehouseID = -1;
        long FromWarehouseID = -1;
        long Vouchernumber = -1;
        string VehicleNumber = "";
        int Employeeid = -1;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TitleLabel tLable;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label lblDateTo;
        private ZenbeVia.Windows.Forms.Label lblDateFrom;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpDateFrom;
        private ZenbeVia.Windows.Forms.CheckBox chkProducts;
        public ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.CheckBox chkProductGp;
        private ZenbeVia.Windows.Forms.CheckBox chkBrand;
        private ZenleTo.WarehouseCombo cbFromWareHouse;
        private ZenleTo.WarehouseCombo cbToWareHouse;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.RadioButton rbSummary;
        private ZenbeVia.Windows.Forms.RadioButton rbDetails;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenleTo.ProductGroupCombo cbProductGroup;
        private ZenleTo.BrandCombo cbBrand;
        private ZenbeVia.Windows.Forms.CheckBox chkToWarehouse;
        private ZenbeVia.Windows.Forms.CheckBox chkFromWarehouse;
        public ZenbeVia.Windows.Forms.CheckBox chkVoucherNumber;
        public ZenbeVia.Windows.Forms.CheckBox chkVehicleNumber;
        private ZenbeVia.Windows.Forms.CheckBox chkEmployee;
        private System.Windows.Forms.TextBox txtVouchernumber;
        private System.Windows.Forms.TextBox txtVehicle;
        private ZenleTo.EmployeeCombo cbEmployee;

        public frmStockJournalDialog(string VType)
        {
            InitializeComponent();
            // The controls must exist before anything touches them, and VOUCHERTYPE must be set
            // before InitializeForm branches on it.
            VOUCHERTYPE = VType;
            InitializeForm();
        }

        private void InitializeForm()
        {
            cbProduct.RefreshProducts();
            cbProductGroup.RefreshProductGroups();
            cbBrand.RefreshBrand();

            cbToWareHouse.RefreshWarehouse(true);
            cbFromWareHouse.RefreshWarehouse(true);

            cbEmployee.RefreshEmployees();


            // A voucher type matching no branch leaves the title label empty and every warehouse
            // control enabled.
            if (VOUCHERTYPE == "StockJournalOUT")
            {
                tLable.Text = "STOCK JOURNAL OUT REPORT";
                this.Text = "Stock Journal Out Report"; 
            }
            else if (VOUCHERTYPE == "StockJournalIN")
            {
                tLable.Text = "STOCK JOURNAL IN REPORT";
                this.Text = "Stock Journal In Report";
                // The combo is disabled but chkToWarehouse is not; the ID is still only sent when
                // that box is checked, and then comes from SelectedValue.
                cbToWareHouse.Text = "Godown";
                cbToWareHouse.Enabled = false;
            }
            else if (VOUCHERTYPE == "StockDamageOUT")
            {
                tLable.Text = "STOCK Outward";
                this.Text = "Stock Outward";
                cbToWareHouse.Text = "Godown";
                cbToWareHouse.Enabled = false;
            }
            else if (VOUCHERTYPE == "StockDamageIN")
            {
                tLable.Text = "STOCK DAMAGE IN";
                this.Text = "Stock Damage In";
                cbFromWareHouse.Text = "Damage Godown";
                cbFromWareHouse.Enabled = false;
            }
            else if (VOUCHERTYPE == "GoodsReceived")
            {
                tLable.Text = "GOODS RECEIVED REPORT";
                this.Text = "Goods Received Report";
                // With the checkbox hidden it cannot be checked, so FromWarehouseID stays -1 for
                // this report.
                chkFromWarehouse.Visible = false;
                cbFromWareHouse.Visible = false;
 
            }
            // These six controls start hidden in InitializeComponent and appear only for the GCP
            // database, the same test that picks the report path in btnShow_Click.
            if(General.DBID_VALUE == "GCP")
            {
                chkEmployee.Visible = true;
                cbEmployee.Visible = true;
                chkVoucherNumber.Visible = true;
                txtVouchernumber.Visible = true;
                chkVehicleNumber.Visible = true;
                txtVehicle.Visible = true;
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close(); 
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Without this reset, a filter unchecked since the last click would keep its old ID.
            ProductID = -1; ProductGpID = -1; BrandID = -1; ToWarehouseID = -1; FromWarehouseID = -1;
            if (chkProducts.Checked == true)
                ProductID = Convert.ToInt64("" + cbProduct.SelectedValue); ;
            if (chkProductGp.Checked == true)
                ProductGpID = Convert.ToInt64("" + cbProductGroup.SelectedValue); ;
            if (chkBrand.Checked == true)
                BrandID = Convert.ToInt64("" + cbBrand.SelectedValue); ;
            if (chkToWarehouse.Checked == true)
                ToWarehouseID = Convert.ToInt64("" + cbToWareHouse.SelectedValue); ;
            if (chkFromWarehouse.Checked == true)
                FromWarehouseID = Convert.ToInt64("" + cbFromWareHouse.SelectedValue);
            if (General.DBID_VALUE == "GCP")
            {
                // rbSummary is hidden and checked in the designer, so the summary flag passed here
                // is true.
                frmStockJournalReport sjr = new frmStockJournalReport(dtpDateFrom.Value.Date, dtpDateTo.Value.Date, FromWarehouseID, ToWarehouseID, VOUCHERTYPE, rbSummary.Checked, ProductID, ProductGpID, BrandID); 

                if (chkVoucherNumber.Checked == true)
                    sjr.Vouchernumber = Convert.ToInt64(txtVouchernumber.Text);
                if (chkVehicleNumber.Checked == true)
                    sjr.VehicleNumber = txtVehicle.Text;
                if (chkEmployee.Checked == true)
                    sjr.Employeeid = Convert.ToInt32("" + cbEmployee.SelectedValue);

                // Sharing this form's MDI parent opens the report as a sibling child window.
                sjr.MdiParent = this.MdiParent;
                sjr.Show();

            }
            else
            {
                try
                {
                    DataSet dsResult = new DataSet();
                    // @ToDate is the day after the chosen end date, at midnight. For example, a To
                    // date of 31 March is sent as 1 April 00:00, while the report form receives
                    // the unshifted date.
                    object[,] arrPara = new object[,] { { "@BRANCH_ID", General.BRANCHID }, 
                { "@FromDate", dtpDateFrom.Value.Date }, 
                { "@ToDate", dtpDateTo.Value.Date.AddDays(1) },
                {"@FromWarehouseID", FromWarehouseID},
                {"@ToWarehouseID", ToWarehouseID},
                {"@VOUCHERTYPE", VOUCHERTYPE},
                {"@ProductID", ProductID},
                {"@ProductGpID", ProductGpID},
                {"@BrandID", BrandID}
            };

                    // The result is used only to check that rows exist; the report form is built
                    // from the same criteria, not from this DataSet.
                    dsResult = DB.ExecuteQuery_SP("Live_Rpt_Stock_Journal_SP", arrPara);

                    // A result with no tables throws here and lands in the catch below.
                    if (dsResult.Tables[0].Rows.Count > 0)
                    {
                        frmStockJournalReport sjr = new frmStockJournalReport(dtpDateFrom.Value.Date, dtpDateTo.Value.Date, FromWarehouseID, ToWarehouseID, VOUCHERTYPE, rbSummary.Checked, ProductID, ProductGpID, BrandID);
                        sjr.MdiParent = this.MdiParent;
                        sjr.Show();
                    }
                    else
                    {
                        General.ShowMessageBox("There are No Records in the selected Criteria", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                catch (Exception Ex)
                {
                    // Any failure, including a database error, shows the same no-records message.
                    General.ShowMessageBox("There are No Records in the selected Criteria", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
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
        /// Several filter controls and both radio buttons start hidden; InitializeForm reveals some
        /// of them according to the database and voucher type.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockJournalDialog));
            this.tLable = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblDateTo = new ZenbeVia.Windows.Forms.Label();
            this.lblDateFrom = new ZenbeVia.Windows.Forms.Label();
            this.dtpDateTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpDateFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkProducts = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.chkProductGp = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkBrand = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbFromWareHouse = new ZenleTo.WarehouseCombo();
            this.cbToWareHouse = new ZenleTo.WarehouseCombo();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.rbSummary = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbDetails = new ZenbeVia.Windows.Forms.RadioButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.cbBrand = new ZenleTo.BrandCombo();
            this.chkToWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkFromWarehouse = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkVoucherNumber = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkVehicleNumber = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkEmployee = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtVouchernumber = new System.Windows.Forms.TextBox();
            this.txtVehicle = new System.Windows.Forms.TextBox();
            this.cbEmployee = new ZenleTo.EmployeeCombo();
            this.SuspendLayout();
            // 
            // tLable
            // 
            this.tLable.AutoSize = true;
            this.tLable.ControlCode = null;
            this.tLable.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
            this.tLable.ForeColor = System.Drawing.Color.Blue;
            this.tLable.Location = new System.Drawing.Point(169, 5);
            this.tLable.Name = "tLable";
            this.tLable.Size = new System.Drawing.Size(163, 26);
            this.tLable.TabIndex = 0;
            this.tLable.Text = "";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-14, 34);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(528, 11);
            this.lineSeprator1.TabIndex = 1;
            this.lineSeprator1.TabStop = false;
            // 
            // lblDateTo
            // 
            this.lblDateTo.AutoSize = true;
            this.lblDateTo.ControlCode = null;
            this.lblDateTo.Location = new System.Drawing.Point(10, 79);
            this.lblDateTo.Name = "lblDateTo";
            this.lblDateTo.Size = new System.Drawing.Size(52, 13);
            this.lblDateTo.TabIndex = 25;
            this.lblDateTo.Text = "";
            // 
            // lblDateFrom
            // 
            this.lblDateFrom.AutoSize = true;
            this.lblDateFrom.ControlCode = null;
            this.lblDateFrom.Location = new System.Drawing.Point(10, 57);
            this.lblDateFrom.Name = "lblDateFrom";
            this.lblDateFrom.Size = new System.Drawing.Size(62, 13);
            this.lblDateFrom.TabIndex = 26;
            this.lblDateFrom.Text = "";
            // 
            // dtpDateTo
            // 
            this.dtpDateTo.AutoFoucsToNextControl = true;
            this.dtpDateTo.ControlCode = null;
            this.dtpDateTo.CustomFormat = "";
            this.dtpDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateTo.Location = new System.Drawing.Point(115, 78);
            this.dtpDateTo.Name = "dtpDateTo";
            this.dtpDateTo.Size = new System.Drawing.Size(118, 20);
            this.dtpDateTo.TabIndex = 24;
            // 
            // dtpDateFrom
            // 
            this.dtpDateFrom.AutoFoucsToNextControl = true;
            this.dtpDateFrom.ControlCode = null;
            this.dtpDateFrom.CustomFormat = "";
            this.dtpDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDateFrom.Location = new System.Drawing.Point(114, 53);
            this.dtpDateFrom.Name = "dtpDateFrom";
            this.dtpDateFrom.Size = new System.Drawing.Size(119, 20);
            this.dtpDateFrom.TabIndex = 23;
            // 
            // chkProducts
            // 
            this.chkProducts.AutoFoucsToNextControl = true;
            this.chkProducts.AutoSize = true;
            this.chkProducts.ControlCode = null;
            this.chkProducts.ControlValue = null;
            this.chkProducts.Location = new System.Drawing.Point(10, 106);
            this.chkProducts.Name = "chkProducts";
            this.chkProducts.Size = new System.Drawing.Size(63, 17);
            this.chkProducts.TabIndex = 27;
            this.chkProducts.Text = "";
            this.chkProducts.UseVisualStyleBackColor = true;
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
            this.cbProduct.DisplayMember = "";
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.Location = new System.Drawing.Point(115, 104);
            this.cbProduct.MaxDropDownItems = 15;
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new System.Drawing.Size(362, 21);
            this.cbProduct.TabIndex = 57;
            this.cbProduct.ValueMember = "";
            // 
            // chkProductGp
            // 
            this.chkProductGp.AutoFoucsToNextControl = true;
            this.chkProductGp.AutoSize = true;
            this.chkProductGp.ControlCode = null;
            this.chkProductGp.ControlValue = null;
            this.chkProductGp.Location = new System.Drawing.Point(10, 130);
            this.chkProductGp.Name = "chkProductGp";
            this.chkProductGp.Size = new System.Drawing.Size(95, 17);
            this.chkProductGp.TabIndex = 58;
            this.chkProductGp.Text = "";
            this.chkProductGp.UseVisualStyleBackColor = true;
            // 
            // chkBrand
            // 
            this.chkBrand.AutoFoucsToNextControl = true;
            this.chkBrand.AutoSize = true;
            this.chkBrand.ControlCode = null;
            this.chkBrand.ControlValue = null;
            this.chkBrand.Location = new System.Drawing.Point(10, 153);
            this.chkBrand.Name = "chkBrand";
            this.chkBrand.Size = new System.Drawing.Size(54, 17);
            this.chkBrand.TabIndex = 60;
            this.chkBrand.Text = "";
            this.chkBrand.UseVisualStyleBackColor = true;
            // 
            // cbFromWareHouse
            // 
            this.cbFromWareHouse.AllowDrop = true;
            this.cbFromWareHouse.AllowEmptyString = true;
            this.cbFromWareHouse.AllowNonListItem = false;
            this.cbFromWareHouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFromWareHouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFromWareHouse.AutoFocusToPreviousControl = true;
            this.cbFromWareHouse.AutoFoucsToNextControl = true;
            this.cbFromWareHouse.ControlCode = null;
            this.cbFromWareHouse.ControlValue = null;
            this.cbFromWareHouse.FormattingEnabled = true;
            this.cbFromWareHouse.HasControlKeyPressed = false;
            this.cbFromWareHouse.Location = new System.Drawing.Point(115, 181);
            this.cbFromWareHouse.Name = "cbFromWareHouse";
            this.cbFromWareHouse.RefreshOnFocus = false;
            this.cbFromWareHouse.Size = new System.Drawing.Size(178, 21);
            this.cbFromWareHouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbFromWareHouse.TabIndex = 63;
            // 
            // cbToWareHouse
            // 
            this.cbToWareHouse.AllowDrop = true;
            this.cbToWareHouse.AllowEmptyString = true;
            this.cbToWareHouse.AllowNonListItem = false;
            this.cbToWareHouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbToWareHouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbToWareHouse.AutoFocusToPreviousControl = true;
            this.cbToWareHouse.AutoFoucsToNextControl = true;
            this.cbToWareHouse.ControlCode = null;
            this.cbToWareHouse.ControlValue = null;
            this.cbToWareHouse.FormattingEnabled = true;
            this.cbToWareHouse.HasControlKeyPressed = false;
            this.cbToWareHouse.Location = new System.Drawing.Point(115, 206);
            this.cbToWareHouse.Name = "cbToWareHouse";
            this.cbToWareHouse.RefreshOnFocus = false;
            this.cbToWareHouse.Size = new System.Drawing.Size(178, 21);
            this.cbToWareHouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbToWareHouse.TabIndex = 65;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-23, 374);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(537, 11);
            this.lineSeprator2.TabIndex = 66;
            this.lineSeprator2.TabStop = false;
            // 
            // rbSummary
            // 
            this.rbSummary.AutoFoucsToNextControl = true;
            this.rbSummary.AutoSize = true;
            this.rbSummary.Checked = true;
            this.rbSummary.ControlCode = null;
            this.rbSummary.ControlValue = null;
            this.rbSummary.Location = new System.Drawing.Point(115, 340);
            this.rbSummary.Name = "rbSummary";
            this.rbSummary.Size = new System.Drawing.Size(68, 17);
            this.rbSummary.TabIndex = 67;
            this.rbSummary.TabStop = true;
            this.rbSummary.Text = "";
            this.rbSummary.UseVisualStyleBackColor = true;
            this.rbSummary.Visible = false;
            // 
            // rbDetails
            // 
            this.rbDetails.AutoFoucsToNextControl = true;
            this.rbDetails.AutoSize = true;
            this.rbDetails.ControlCode = null;
            this.rbDetails.ControlValue = null;
            this.rbDetails.Location = new System.Drawing.Point(190, 340);
            this.rbDetails.Name = "rbDetails";
            this.rbDetails.Size = new System.Drawing.Size(57, 17);
            this.rbDetails.TabIndex = 68;
            this.rbDetails.Text = "";
            this.rbDetails.UseVisualStyleBackColor = true;
            this.rbDetails.Visible = false;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(145, 392);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 69;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(229, 391);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 70;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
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
            this.cbProductGroup.Location = new System.Drawing.Point(115, 128);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(217, 21);
            this.cbProductGroup.TabIndex = 71;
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
            this.cbBrand.FormattingEnabled = true;
            this.cbBrand.HasControlKeyPressed = false;
            this.cbBrand.Location = new System.Drawing.Point(115, 152);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.RefreshOnFocus = false;
            this.cbBrand.Size = new System.Drawing.Size(215, 21);
            this.cbBrand.TabIndex = 72;
            // 
            // chkToWarehouse
            // 
            this.chkToWarehouse.AutoFoucsToNextControl = true;
            this.chkToWarehouse.AutoSize = true;
            this.chkToWarehouse.ControlCode = null;
            this.chkToWarehouse.ControlValue = null;
            this.chkToWarehouse.Location = new System.Drawing.Point(10, 210);
            this.chkToWarehouse.Name = "chkToWarehouse";
            this.chkToWarehouse.Size = new System.Drawing.Size(97, 17);
            this.chkToWarehouse.TabIndex = 73;
            this.chkToWarehouse.Text = "";
            this.chkToWarehouse.UseVisualStyleBackColor = true;
            // 
            // chkFromWarehouse
            // 
            this.chkFromWarehouse.AutoFoucsToNextControl = true;
            this.chkFromWarehouse.AutoSize = true;
            this.chkFromWarehouse.ControlCode = null;
            this.chkFromWarehouse.ControlValue = null;
            this.chkFromWarehouse.Location = new System.Drawing.Point(8, 183);
            this.chkFromWarehouse.Name = "chkFromWarehouse";
            this.chkFromWarehouse.Size = new System.Drawing.Size(107, 17);
            this.chkFromWarehouse.TabIndex = 74;
            this.chkFromWarehouse.Text = "";
            this.chkFromWarehouse.UseVisualStyleBackColor = true;
            // 
            // chkVoucherNumber
            // 
            this.chkVoucherNumber.AutoFoucsToNextControl = true;
            this.chkVoucherNumber.AutoSize = true;
            this.chkVoucherNumber.ControlCode = null;
            this.chkVoucherNumber.ControlValue = null;
            this.chkVoucherNumber.Location = new System.Drawing.Point(10, 241);
            this.chkVoucherNumber.Name = "chkVoucherNumber";
            this.chkVoucherNumber.Size = new System.Drawing.Size(106, 17);
            this.chkVoucherNumber.TabIndex = 73;
            this.chkVoucherNumber.Text = "";
            this.chkVoucherNumber.UseVisualStyleBackColor = true;
            this.chkVoucherNumber.Visible = false;
            // 
            // chkVehicleNumber
            // 
            this.chkVehicleNumber.AutoFoucsToNextControl = true;
            this.chkVehicleNumber.AutoSize = true;
            this.chkVehicleNumber.ControlCode = null;
            this.chkVehicleNumber.ControlValue = null;
            this.chkVehicleNumber.Location = new System.Drawing.Point(10, 270);
            this.chkVehicleNumber.Name = "chkVehicleNumber";
            this.chkVehicleNumber.Size = new System.Drawing.Size(61, 17);
            this.chkVehicleNumber.TabIndex = 73;
            this.chkVehicleNumber.Text = "";
            this.chkVehicleNumber.UseVisualStyleBackColor = true;
            this.chkVehicleNumber.Visible = false;
            // 
            // chkEmployee
            // 
            this.chkEmployee.AutoFoucsToNextControl = true;
            this.chkEmployee.AutoSize = true;
            this.chkEmployee.ControlCode = null;
            this.chkEmployee.ControlValue = null;
            this.chkEmployee.Location = new System.Drawing.Point(10, 296);
            this.chkEmployee.Name = "chkEmployee";
            this.chkEmployee.Size = new System.Drawing.Size(72, 17);
            this.chkEmployee.TabIndex = 73;
            this.chkEmployee.Text = "";
            this.chkEmployee.UseVisualStyleBackColor = true;
            this.chkEmployee.Visible = false;
            // 
            // txtVouchernumber
            // 
            this.txtVouchernumber.Location = new System.Drawing.Point(115, 241);
            this.txtVouchernumber.Name = "txtVouchernumber";
            this.txtVouchernumber.Size = new System.Drawing.Size(178, 20);
            this.txtVouchernumber.TabIndex = 75;
            this.txtVouchernumber.Visible = false;
            // 
            // txtVehicle
            // 
            this.txtVehicle.Location = new System.Drawing.Point(114, 268);
            this.txtVehicle.Name = "txtVehicle";
            this.txtVehicle.Size = new System.Drawing.Size(178, 20);
            this.txtVehicle.TabIndex = 75;
            this.txtVehicle.Visible = false;
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = true;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.Location = new System.Drawing.Point(114, 295);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.RefreshOnFocus = true;
            this.cbEmployee.Size = new System.Drawing.Size(216, 21);
            this.cbEmployee.TabIndex = 76;
            this.cbEmployee.Visible = false;
            // 
            // frmStockJournalDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 423);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.txtVehicle);
            this.Controls.Add(this.txtVouchernumber);
            this.Controls.Add(this.chkFromWarehouse);
            this.Controls.Add(this.chkEmployee);
            this.Controls.Add(this.chkVehicleNumber);
            this.Controls.Add(this.chkVoucherNumber);
            this.Controls.Add(this.chkToWarehouse);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.rbDetails);
            this.Controls.Add(this.rbSummary);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.cbToWareHouse);
            this.Controls.Add(this.cbFromWareHouse);
            this.Controls.Add(this.chkBrand);
            this.Controls.Add(this.chkProductGp);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.chkProducts);
            this.Controls.Add(this.lblDateTo);
            this.Controls.Add(this.lblDateFrom);
            this.Controls.Add(this.dtpDateTo);
            this.Controls.Add(this.dtpDateFrom);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.tLable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmStockJournalDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
