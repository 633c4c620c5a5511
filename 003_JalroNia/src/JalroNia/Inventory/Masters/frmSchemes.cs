/*
 * Edits one scheme record, an offer of type Quantity, Discount, Rate, Amount or Free on a product
 * over a date range. The parameterless constructor opens a blank form for a new scheme. The other
 * constructor copies a passed Schems into the controls through LoadItemDetails and turns IsEdit
 * on. Saving reads the controls into a fresh Schems and calls Save or Edit on it according to
 * IsEdit, then clears the form when the returned ID is positive. Pressing Enter in a barcode box
 * looks the product up through a stored procedure and selects it in the matching product combo.
 */
using IxdeNex.Masters;
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public class frmSchemes : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the scheme passed to the edit constructor so LoadItemDetails can read it;
        /// btnSave_Click declares its own local of the same name, so edits are written from a new
        /// Schems, not from this instance.
        /// </summary>
        Schems obj = new Schems();

        /// <summary>
        /// To be set in case of edit forms
        /// </summary>
        public long SchemeID = 0;

        /// <summary>
        /// To be set in case of edit forms
        /// </summary>
        public bool IsEdit = false;  //set it to true in case of edit forms

        /// <summary>
        /// Set from the edit constructor's CloseForm argument, which defaults to true; a new-entry
        /// form leaves it false.
        /// </summary>
        bool isCloseForm = false;

        private IContainer components = null;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.TextBox txtSchemeCode;
        private ZenbeVia.Windows.Forms.TextBox txtSchemeName;
        private ZenbeVia.Windows.Forms.Label label2;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label lblQtyText;
        private ZenbeVia.Windows.Forms.Label lblFreeProduct;
        private ZenbeVia.Windows.Forms.TextBox txtBarcode;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.ComboBox cbSchemeType;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtQtyLimit;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFreeQty;
        private ZenbeVia.Windows.Forms.Label lblFreeQty;
        private ZenbeVia.Windows.Forms.NumericTextBox txtDiscPerc;
        private ZenbeVia.Windows.Forms.Label lblDiscPerc;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenleTo.ProductCombo cbFreeProducts;
        private ZenbeVia.Windows.Forms.TextBox txtFreeBarcode;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSchemeRate;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.ComboBox cbStatus;

        public frmSchemes() /* For New Entry */
        {
            // The controls must exist before RefreshProducts fills both product combos; SchemeID
            // stays 0 and IsEdit stays false, so saving takes the Save path.
            InitializeComponent();            

            cbProduct.RefreshProducts();
            cbFreeProducts.RefreshProducts();

        }

        /// <summary>
        /// For Edit
        /// </summary>
        public frmSchemes(Schems scheme, bool CloseForm = true)   /* For Edit Entry */
        {
            InitializeComponent();

            IsEdit = true;
            obj = scheme;
            isCloseForm = CloseForm;

            cbProduct.RefreshProducts();
            cbFreeProducts.RefreshProducts();


            // Runs after both combos are filled, so setting SelectedValue to the scheme's product
            // IDs has items to match against.
            LoadItemDetails();

        }

        /// <summary>
        /// Copies the passed scheme into the controls and keeps its ID for saving. The dates are
        /// parsed as dd/MM/yyyy text, the form in which the scheme list gives them.
        /// </summary>
        private void LoadItemDetails()
        {
            txtSchemeCode.Text = obj.SchemeCode;

            // Kept in the field so btnSave_Click can copy it into the Schems it sends to Edit.
            SchemeID = obj.SchemeID;
            txtSchemeName.Text = obj.SchemeName;
            cbSchemeType.Text = obj.SchemeType;
            // ParseExact with the invariant culture accepts only a two-digit day, a two-digit
            // month and a four-digit year separated by literal slashes; any other shape, such as a
            // single-digit day, throws FormatException.
            dtpFromDate.Value = DateTime.ParseExact(obj.DateFrom, "dd/MM/yyyy", CultureInfo.InvariantCulture);
            dtpToDate.Value = DateTime.ParseExact(obj.DateTo, "dd/MM/yyyy", CultureInfo.InvariantCulture);
            cbProduct.SelectedValue = obj.ItemProductID;
            cbFreeProducts.SelectedValue = obj.FreeItemProductID;
            txtSchemeRate.Text = obj.SchemeRate.ToString();
            txtQtyLimit.Text = obj.QtyLimit.ToString();
            txtFreeQty.Text = obj.FreeQty.ToString();
            txtDiscPerc.Text = obj.DiscPerc.ToString();
            cbStatus.Text = obj.SchemeStatus;

        }

               


        /// <summary>
        /// A non-positive result leaves cbProduct unchanged, because SelectProduct has already
        /// shown the no-match message.
        /// </summary>
        private void txtBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                long pid = SelectProduct(txtBarcode.Text);
                if (pid > 0)
                {
                    cbProduct.SelectedValue = pid;
                }
            }
        }

        /// <summary>
        /// Returns the productid to the caller
        /// </summary>
        public long SelectProduct(string Barcode)
        {
            // Two name/value rows for the stored procedure: the current branch from
            // ZenbeVia.General and the typed barcode as given.
            Object[,] param = { { "@BranchID", ZenbeVia.General.BRANCHID }, { "@Barcode", Barcode } };

            DataSet ds = new DataSet();
            // The empty DataSet from the line above is replaced by the call's result, and only its
            // first table is read.
            ds = ZenbeVia.DB.ExecuteQuery_SP(" sp_GetProductsByBarcode ", param);

            // When several rows match, only the first row's ProductID is used.
            if (ds.Tables[0].Rows.Count > 0)
            {
                return Convert.ToInt64(ds.Tables[0].Rows[0]["ProductID"].ToString());
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Sorry, No Product matches the Barcode entered.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            // Zero means no match; both barcode handlers test for a result above zero before
            // selecting.
            return 0;
        }

        private void frmSchemes_Load(object sender, EventArgs e)
        {

        }

        private void txtFreeBarcode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                long pid = SelectProduct(txtFreeBarcode.Text);
                if (pid > 0)
                {
                    cbFreeProducts.SelectedValue = pid;
                }
            }
        }

        /// <summary>
        /// Checks run in order: code, then name, then the four numeric boxes. The first failure
        /// shows one message and stops the save.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (txtSchemeCode.Text != "")
            {
                if (txtSchemeName.Text != "")
                {
                    // IsNullOrWhiteSpace treats text made only of spaces as empty, as well as null
                    // and "".
                    if (string.IsNullOrWhiteSpace(txtQtyLimit.Text) || string.IsNullOrWhiteSpace(txtSchemeRate.Text) || string.IsNullOrWhiteSpace(txtFreeQty.Text) || string.IsNullOrWhiteSpace(txtDiscPerc.Text))
                    {
                        ZenbeVia.General.ShowMessageBox("Quantity, Rate and Discount cannot be empty!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                    long LastRecordID = 0;
                    // This local hides the field of the same name, so every save builds its values
                    // only from the controls.
                    Schems obj = new Schems();

                    obj.SchemeCode = txtSchemeCode.Text;
                    obj.SchemeName = txtSchemeName.Text;
                    // The dates are passed as the current culture's short date text, which
                    // Schems reads back with Convert.ToDateTime, not as DateTime values.
                    obj.DateFrom = dtpFromDate.Value.ToShortDateString();
                    obj.DateTo = dtpToDate.Value.ToShortDateString();
                    obj.SchemeType = cbSchemeType.Text;
                    // Convert.ToInt64 turns a null SelectedValue into 0, so with no product
                    // selected the product ID saved is 0.
                    obj.ItemProductID = Convert.ToInt64(cbProduct.SelectedValue);
                    obj.QtyLimit = Convert.ToDouble(txtQtyLimit.Text);
                    obj.SchemeRate = Convert.ToDouble(txtSchemeRate.Text);
                    obj.FreeQty = Convert.ToDouble(txtFreeQty.Text);
                    obj.FreeItemProductID = Convert.ToInt64(cbFreeProducts.SelectedValue);
                    obj.SchemeStatus = cbStatus.Text;
                    obj.DiscPerc = Convert.ToDouble(txtDiscPerc.Text);

                    // This is 0 on a new-entry form and the loaded scheme's ID on an edit form.
                    obj.SchemeID = SchemeID;

                    // Save and Edit both return a long, and any value above zero counts as success
                    // below.
                    if (!IsEdit)
                    {
                        LastRecordID = obj.Save();
                    }
                    else
                    {
                        LastRecordID = obj.Edit();
                    }
                    if (LastRecordID > 0)
                    {
                        // Clearing also turns IsEdit off, so the next save from the same form
                        // window goes through Save.
                        ClearControlls();
                    }
                    else
                    {
                        ZenbeVia.General.ShowMessageBox("Sorry, Error occured while saving!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Scheme Name cannot be empty!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }


            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Scheme Code cannot be empty!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }

        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControlls();
        }

        /// <summary>
        /// Resets the numeric boxes to "0.00", deselects both product combos and sets the type back
        /// to "Quantity"; the status combo and both date pickers keep their values.
        /// </summary>
        private void ClearControlls()
        {
            txtBarcode.Text = "";
            txtDiscPerc.Text = "0.00";
            txtFreeBarcode.Text = "";
            txtFreeQty.Text = "0.00";
            txtQtyLimit.Text = "0.00";
            txtSchemeCode.Text = "";
            txtSchemeName.Text = "";
            txtSchemeRate.Text = "0.00";
            cbFreeProducts.SelectedIndex = -1;
            cbProduct.SelectedIndex = -1;
            cbSchemeType.Text = "Quantity";
            // From here on btnSave_Click takes the Save path until another scheme is loaded.
            IsEdit = false;
            txtSchemeCode.Focus();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Free disables the free-quantity box but keeps its text. Amount relabels the limit field
        /// "Amount", zeroes free quantity and enables it. Any other type restores the "Qty" label
        /// and enables the box, so switching from Free to Quantity brings back the earlier free
        /// quantity.
        /// </summary>
        private void cbSchemeType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSchemeType.Text == "Free")
            {
                lblQtyText.Text = "Qty";
                txtFreeQty.Enabled = false;

            }
            else if (cbSchemeType.Text == "Amount")
            {
                lblQtyText.Text = "Amount";
                txtFreeQty.Text = "0.00";
                txtFreeQty.Enabled = true;
            }
            else
            {
                lblQtyText.Text = "Qty";
                txtFreeQty.Enabled = true;
            }
        }

        /// <summary>
        /// The designer container is disposed only when disposing is true; the base form then
        /// releases the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and places the controls and wires the handlers. Both date pickers use a custom
        /// dd/MM/yyyy format, and the two status choices are Active and Inactive. The barcode
        /// boxes, product combos and scheme rate box are created hidden, so their values come only
        /// from LoadItemDetails or from the defaults set here and in ClearControlls.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSchemes));
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.txtSchemeCode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSchemeName = new ZenbeVia.Windows.Forms.TextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.lblQtyText = new ZenbeVia.Windows.Forms.Label();
            this.lblFreeProduct = new ZenbeVia.Windows.Forms.Label();
            this.txtBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.cbSchemeType = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtQtyLimit = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtFreeQty = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.lblFreeQty = new ZenbeVia.Windows.Forms.Label();
            this.txtDiscPerc = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.lblDiscPerc = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.txtFreeBarcode = new ZenbeVia.Windows.Forms.TextBox();
            this.txtSchemeRate = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.cbFreeProducts = new ZenleTo.ProductCombo();
            this.cbProduct = new ZenleTo.ProductCombo();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.cbStatus = new ZenbeVia.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new Point(9, 56);
            this.label1.Name = "label1";
            this.label1.Size = new Size(72, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Scheme Code";
            // 
            // txtSchemeCode
            // 
            this.txtSchemeCode.AllowEmptyString = true;
            this.txtSchemeCode.AutoFocusToPreviousControl = true;
            this.txtSchemeCode.AutoFoucsToNextControl = true;
            this.txtSchemeCode.ControlCode = null;
            this.txtSchemeCode.ControlValue = null;
            this.txtSchemeCode.HideSelection = false;
            this.txtSchemeCode.Location = new Point(141, 53);
            this.txtSchemeCode.Name = "txtSchemeCode";
            this.txtSchemeCode.Size = new Size(190, 20);
            this.txtSchemeCode.TabIndex = 1;
            // 
            // txtSchemeName
            // 
            this.txtSchemeName.AllowEmptyString = true;
            this.txtSchemeName.AutoFocusToPreviousControl = true;
            this.txtSchemeName.AutoFoucsToNextControl = true;
            this.txtSchemeName.ControlCode = null;
            this.txtSchemeName.ControlValue = null;
            this.txtSchemeName.HideSelection = false;
            this.txtSchemeName.Location = new Point(141, 79);
            this.txtSchemeName.Name = "txtSchemeName";
            this.txtSchemeName.Size = new Size(190, 20);
            this.txtSchemeName.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new Point(9, 82);
            this.label2.Name = "label2";
            this.label2.Size = new Size(74, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Scheme Name";
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "dd/MM/yyyy";
            this.dtpToDate.Format = DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new Point(141, 131);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new Size(190, 20);
            this.dtpToDate.TabIndex = 4;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "dd/MM/yyyy";
            this.dtpFromDate.Format = DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new Point(141, 105);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new Size(190, 20);
            this.dtpFromDate.TabIndex = 3;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new Point(9, 133);
            this.lblToDate.Name = "lblToDate";
            this.lblToDate.Size = new Size(52, 13);
            this.lblToDate.TabIndex = 71;
            this.lblToDate.Text = "To Date";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new Point(9, 108);
            this.lblFromDate.Name = "lblFromDate";
            this.lblFromDate.Size = new Size(64, 13);
            this.lblFromDate.TabIndex = 72;
            this.lblFromDate.Text = "From Date";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new Point(9, 160);
            this.label3.Name = "label3";
            this.label3.Size = new Size(71, 13);
            this.label3.TabIndex = 73;
            this.label3.Text = "Scheme Type";
            // 
            // lblQtyText
            // 
            this.lblQtyText.AutoSize = true;
            this.lblQtyText.ControlCode = null;
            this.lblQtyText.Location = new Point(9, 259);
            this.lblQtyText.Name = "lblQtyText";
            this.lblQtyText.Size = new Size(49, 13);
            this.lblQtyText.TabIndex = 75;
            this.lblQtyText.Text = "Qty";
            // 
            // lblFreeProduct
            // 
            this.lblFreeProduct.AutoSize = true;
            this.lblFreeProduct.ControlCode = null;
            this.lblFreeProduct.Location = new Point(9, 322);
            this.lblFreeProduct.Name = "lblFreeProduct";
            this.lblFreeProduct.Size = new Size(69, 13);
            this.lblFreeProduct.TabIndex = 77;
            this.lblFreeProduct.Text = "Free Product";
            this.lblFreeProduct.Visible = false;
            // 
            // txtBarcode
            // 
            this.txtBarcode.AllowEmptyString = true;
            this.txtBarcode.AutoFocusToPreviousControl = true;
            this.txtBarcode.AutoFoucsToNextControl = true;
            this.txtBarcode.ControlCode = null;
            this.txtBarcode.ControlValue = null;
            this.txtBarcode.HideSelection = false;
            this.txtBarcode.Location = new Point(141, 207);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new Size(139, 20);
            this.txtBarcode.TabIndex = 8;
            this.txtBarcode.Visible = false;
            this.txtBarcode.TextChanged += new EventHandler(this.txtBarcode_TextChanged);
            this.txtBarcode.KeyDown += new KeyEventHandler(this.txtBarcode_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new Point(9, 234);
            this.label6.Name = "label6";
            this.label6.Size = new Size(44, 13);
            this.label6.TabIndex = 79;
            this.label6.Text = "Product";
            this.label6.Visible = false;
            // 
            // cbSchemeType
            // 
            this.cbSchemeType.AllowDrop = true;
            this.cbSchemeType.AllowEmptyString = true;
            this.cbSchemeType.AllowNonListItem = false;
            this.cbSchemeType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbSchemeType.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbSchemeType.AutoFocusToPreviousControl = true;
            this.cbSchemeType.AutoFoucsToNextControl = true;
            this.cbSchemeType.ControlCode = null;
            this.cbSchemeType.ControlValue = null;
            this.cbSchemeType.FormattingEnabled = true;
            this.cbSchemeType.HasControlKeyPressed = false;
            this.cbSchemeType.Items.AddRange(new object[] {
            "Quantity",
            "Discount",
            "Rate",
            "Amount",
            "Free"});
            this.cbSchemeType.Location = new Point(141, 157);
            this.cbSchemeType.Name = "cbSchemeType";
            this.cbSchemeType.Size = new Size(190, 21);
            this.cbSchemeType.TabIndex = 5;
            this.cbSchemeType.SelectedIndexChanged += new EventHandler(this.cbSchemeType_SelectedIndexChanged);
            // 
            // txtQtyLimit
            // 
            this.txtQtyLimit.AllowEmptyString = true;
            this.txtQtyLimit.AutoFocusToPreviousControl = true;
            this.txtQtyLimit.AutoFoucsToNextControl = true;
            this.txtQtyLimit.ControlCode = null;
            this.txtQtyLimit.ControlValue = null;
            this.txtQtyLimit.HideSelection = false;
            this.txtQtyLimit.Location = new Point(141, 256);
            this.txtQtyLimit.Name = "txtQtyLimit";
            this.txtQtyLimit.Size = new Size(100, 20);
            this.txtQtyLimit.TabIndex = 9;
            this.txtQtyLimit.Text = "0";
            this.txtQtyLimit.TextAlign = HorizontalAlignment.Right;
            // 
            // txtFreeQty
            // 
            this.txtFreeQty.AllowEmptyString = true;
            this.txtFreeQty.AutoFocusToPreviousControl = true;
            this.txtFreeQty.AutoFoucsToNextControl = true;
            this.txtFreeQty.ControlCode = null;
            this.txtFreeQty.ControlValue = null;
            this.txtFreeQty.HideSelection = false;
            this.txtFreeQty.Location = new Point(141, 277);
            this.txtFreeQty.Name = "txtFreeQty";
            this.txtFreeQty.Size = new Size(100, 20);
            this.txtFreeQty.TabIndex = 10;
            this.txtFreeQty.Text = "0.00";
            this.txtFreeQty.TextAlign = HorizontalAlignment.Right;
            // 
            // lblFreeQty
            // 
            this.lblFreeQty.AutoSize = true;
            this.lblFreeQty.ControlCode = null;
            this.lblFreeQty.Location = new Point(9, 280);
            this.lblFreeQty.Name = "lblFreeQty";
            this.lblFreeQty.Size = new Size(50, 13);
            this.lblFreeQty.TabIndex = 89;
            this.lblFreeQty.Text = "Free Qty";
            // 
            // txtDiscPerc
            // 
            this.txtDiscPerc.AllowEmptyString = true;
            this.txtDiscPerc.AutoFocusToPreviousControl = true;
            this.txtDiscPerc.AutoFoucsToNextControl = true;
            this.txtDiscPerc.ControlCode = null;
            this.txtDiscPerc.ControlValue = null;
            this.txtDiscPerc.HideSelection = false;
            this.txtDiscPerc.Location = new Point(141, 184);
            this.txtDiscPerc.Name = "txtDiscPerc";
            this.txtDiscPerc.Size = new Size(139, 20);
            this.txtDiscPerc.TabIndex = 6;
            this.txtDiscPerc.Text = "0.00";
            this.txtDiscPerc.TextAlign = HorizontalAlignment.Right;
            // 
            // lblDiscPerc
            // 
            this.lblDiscPerc.AutoSize = true;
            this.lblDiscPerc.ControlCode = null;
            this.lblDiscPerc.Location = new Point(9, 187);
            this.lblDiscPerc.Name = "lblDiscPerc";
            this.lblDiscPerc.Size = new Size(40, 13);
            this.lblDiscPerc.TabIndex = 83;
            this.lblDiscPerc.Text = "Disc %";
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClose.Location = new Point(282, 394);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(80, 28);
            this.btnClose.TabIndex = 15;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(110, 394);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(80, 28);
            this.btnSave.TabIndex = 13;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnClear.Location = new Point(196, 394);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(80, 28);
            this.btnClear.TabIndex = 14;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "Clear";
            this.btnClear.TextAlign = ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new Point(-169, 34);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new Size(714, 11);
            this.lineSeprator1.TabIndex = 95;
            this.lineSeprator1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new Font("Segoe UI", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = Color.Black;
            this.lblTitle.Location = new Point(171, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(95, 23);
            this.lblTitle.TabIndex = 96;
            this.lblTitle.Text = "Schemes";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new Point(-147, 378);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new Size(714, 11);
            this.lineSeprator2.TabIndex = 97;
            this.lineSeprator2.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new Point(9, 210);
            this.label5.Name = "label5";
            this.label5.Size = new Size(46, 13);
            this.label5.TabIndex = 99;
            this.label5.Text = "Barcode";
            this.label5.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new Point(311, 301);
            this.label7.Name = "label7";
            this.label7.Size = new Size(46, 13);
            this.label7.TabIndex = 102;
            this.label7.Text = "Barcode";
            this.label7.Visible = false;
            // 
            // txtFreeBarcode
            // 
            this.txtFreeBarcode.AllowEmptyString = true;
            this.txtFreeBarcode.AutoFocusToPreviousControl = true;
            this.txtFreeBarcode.AutoFoucsToNextControl = true;
            this.txtFreeBarcode.ControlCode = null;
            this.txtFreeBarcode.ControlValue = null;
            this.txtFreeBarcode.HideSelection = false;
            this.txtFreeBarcode.Location = new Point(286, 319);
            this.txtFreeBarcode.Name = "txtFreeBarcode";
            this.txtFreeBarcode.Size = new Size(139, 20);
            this.txtFreeBarcode.TabIndex = 12;
            this.txtFreeBarcode.Visible = false;
            this.txtFreeBarcode.KeyDown += new KeyEventHandler(this.txtFreeBarcode_KeyDown);
            // 
            // txtSchemeRate
            // 
            this.txtSchemeRate.AllowEmptyString = true;
            this.txtSchemeRate.AutoFocusToPreviousControl = true;
            this.txtSchemeRate.AutoFoucsToNextControl = true;
            this.txtSchemeRate.ControlCode = null;
            this.txtSchemeRate.ControlValue = null;
            this.txtSchemeRate.HideSelection = false;
            this.txtSchemeRate.Location = new Point(141, 298);
            this.txtSchemeRate.Name = "txtSchemeRate";
            this.txtSchemeRate.Size = new Size(100, 20);
            this.txtSchemeRate.TabIndex = 11;
            this.txtSchemeRate.Text = "0.00";
            this.txtSchemeRate.TextAlign = HorizontalAlignment.Right;
            this.txtSchemeRate.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new Point(9, 301);
            this.label8.Name = "label8";
            this.label8.Size = new Size(70, 13);
            this.label8.TabIndex = 103;
            this.label8.Text = "Scheme Rate";
            this.label8.Visible = false;
            // 
            // cbFreeProducts
            // 
            this.cbFreeProducts.AllowDrop = true;
            this.cbFreeProducts.AllowEmptyString = false;
            this.cbFreeProducts.AllowNonListItem = false;
            this.cbFreeProducts.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbFreeProducts.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbFreeProducts.AutoFocusToPreviousControl = true;
            this.cbFreeProducts.AutoFoucsToNextControl = true;
            this.cbFreeProducts.ControlCode = null;
            this.cbFreeProducts.ControlValue = null;
            this.cbFreeProducts.FormattingEnabled = true;
            this.cbFreeProducts.HasControlKeyPressed = false;
            this.cbFreeProducts.Location = new Point(141, 319);
            this.cbFreeProducts.Name = "cbFreeProducts";
            this.cbFreeProducts.Size = new Size(139, 21);
            this.cbFreeProducts.TabIndex = 12;
            this.cbFreeProducts.Visible = false;
            // 
            // cbProduct
            // 
            this.cbProduct.AllowDrop = true;
            this.cbProduct.AllowEmptyString = false;
            this.cbProduct.AllowNonListItem = false;
            this.cbProduct.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbProduct.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbProduct.AutoFocusToPreviousControl = true;
            this.cbProduct.AutoFoucsToNextControl = true;
            this.cbProduct.ControlCode = null;
            this.cbProduct.ControlValue = null;
            this.cbProduct.FormattingEnabled = true;
            this.cbProduct.HasControlKeyPressed = false;
            this.cbProduct.Location = new Point(141, 231);
            this.cbProduct.Name = "cbProduct";
            this.cbProduct.Size = new Size(139, 21);
            this.cbProduct.TabIndex = 7;
            this.cbProduct.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label9.ForeColor = Color.FromArgb(0, 0, 192);
            this.label9.Location = new Point(11, 350);
            this.label9.Name = "label9";
            this.label9.Size = new Size(48, 14);
            this.label9.TabIndex = 104;
            this.label9.Text = "Status";
            // 
            // cbStatus
            // 
            this.cbStatus.AllowDrop = true;
            this.cbStatus.AllowEmptyString = true;
            this.cbStatus.AllowNonListItem = false;
            this.cbStatus.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbStatus.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbStatus.AutoFocusToPreviousControl = true;
            this.cbStatus.AutoFoucsToNextControl = true;
            this.cbStatus.ControlCode = null;
            this.cbStatus.ControlValue = null;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.HasControlKeyPressed = false;
            this.cbStatus.Items.AddRange(new object[] {
            "Active",
            "Inactive"});
            this.cbStatus.Location = new Point(141, 347);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new Size(135, 21);
            this.cbStatus.TabIndex = 105;
            this.cbStatus.Text = "Active";
            // 
            // frmSchemes
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(396, 431);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtSchemeRate);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbFreeProducts);
            this.Controls.Add(this.txtFreeBarcode);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbProduct);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtDiscPerc);
            this.Controls.Add(this.txtFreeQty);
            this.Controls.Add(this.lblFreeQty);
            this.Controls.Add(this.txtQtyLimit);
            this.Controls.Add(this.cbSchemeType);
            this.Controls.Add(this.lblDiscPerc);
            this.Controls.Add(this.txtBarcode);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblFreeProduct);
            this.Controls.Add(this.lblQtyText);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.txtSchemeName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSchemeCode);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "frmSchemes";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Schemes";
            this.Load += new EventHandler(this.frmSchemes_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
