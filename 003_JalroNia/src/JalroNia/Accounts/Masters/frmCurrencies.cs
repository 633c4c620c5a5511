/*
 * A Windows Forms dialog that adds a new currency or edits an existing one, linked to a country.
 * The parameterless constructor starts a blank record. The other constructor loads the passed
 * record into the controls and switches to edit mode. Save copies the control values into the
 * shared obj and calls its Save method, treating any nonzero result as success. After a successful
 * save, edit mode disposes the form and add mode clears it for the next entry. Each outcome is
 * logged through SaveUserActions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Globalization;

namespace JalroNia.Accounts.Masters
{
    public class frmCurrencies : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Set to true only at the end of the editing constructor. It decides whether a successful
        /// save disposes the form or clears it.
        /// </summary>
        bool isEdit;
        /// <summary>
        /// Holds the currency name as loaded, so the edit log can show both the old and the new
        /// name.
        /// </summary>
        string PreviousName;
        /// <summary>
        /// The one record the form reads from and writes to. Save fills it from the controls and
        /// then calls its Save.
        /// </summary>
        CydaVo.Masters.Currencies obj;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblStarCurrencyName;
        private ZenbeVia.Windows.Forms.TextBox txtSubUnitName;
        private ZenbeVia.Windows.Forms.Label lblSubUnit;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.Label lblSubUnitSymbol;
        private ZenbeVia.Windows.Forms.TextBox txtCurrSymbol;
        private ZenbeVia.Windows.Forms.Label lblCurrencySymbol;
        private ZenbeVia.Windows.Forms.TextBox txtCurrName;
        private ZenbeVia.Windows.Forms.Label lblCurrencyName;
        private ZenbeVia.Windows.Forms.TextBox txtSubUnitSymbol;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator3;
        private ZenbeVia.Windows.Forms.ComboBox cbCountries;
        private ZenbeVia.Windows.Forms.Label lblCountry;
        private ZenbeVia.Windows.Forms.Label lblStarCountry;
        private ZenbeVia.Windows.Forms.TextBox txtCurrencyCode;
        private ZenbeVia.Windows.Forms.Label label1;

        public frmCurrencies()
        {
            isEdit = false;
            obj = new CydaVo.Masters.Currencies();
            InitializeComponent();
            InitializeForms();
            isEdit = false;
            // ClearControls also sets the ID to 0 after each added currency, so every entry typed
            // in this form starts from ID 0.
            obj.CurrecyID = 0;
        }
        public frmCurrencies(CydaVo.Masters.Currencies currency)
        {
            isEdit = false;
            obj = new CydaVo.Masters.Currencies();
            // Replaces the object created just above, so the fields shown come from the caller's
            // currency.
            obj = currency;
            InitializeComponent();
            InitializeForms();
            // Must run after InitializeComponent, because it writes into the controls. It also
            // runs before isEdit becomes true.
            LoadCurrenciesDetails();
            isEdit = true;
        }
        private void InitializeForms()
        {
            loadCountries();
            cbCountries.Focus();
        }
        private void loadCountries()
        {
            try
            {
                obj.LoadCountriesToDropdown(ref cbCountries);
                // If the data layer returns no countries, the list is seeded from the regions of
                // the .NET specific cultures.
                if (cbCountries.Items.Count == 0)
                {
                    // Clears the binding, because WinForms rejects Items.Add on a combo box that
                    // has a DataSource.
                    cbCountries.DataSource = null;
                    // Get all culture region data
                    CultureInfo[] cultInfo = CultureInfo.GetCultures(CultureTypes.SpecificCultures);
                    foreach (CultureInfo cul in cultInfo)
                    {
                        RegionInfo region = new RegionInfo(cul.Name);
                        // Several cultures map to one region, for example en-US and es-US. This
                        // check adds and saves each English region name only once.
                        if (!(cbCountries.Items.Contains(region.EnglishName)))
                        {
                            cbCountries.Items.Add(region.EnglishName);
                            // Reset before every Save_Country call, since the same obj is reused
                            // for each country in the loop.
                            obj.CountryID = 0;
                            obj.CountryName = region.EnglishName.ToString();
                            obj.Save_Country();
                        }
                    }
                    // Reloads from the data layer so the items are bound again and SelectedValue
                    // can supply the country ID that Save reads.
                    obj.LoadCountriesToDropdown(ref cbCountries);
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void ClearControls()
        {
            txtCurrName.Text = "";
            obj.CurrecyID = 0;
            txtCurrencyCode.Text = "";
            txtSubUnitName.Text = "";
            txtSubUnitSymbol.Text = "";
            txtCurrSymbol.Text = "";
            btnSave.Enabled = false;
            if (cbCountries.Items.Count > 0)
                cbCountries.SelectedIndex = 0;
            cbCountries.Focus();

        }
        private int Save()
        {
            try
            {
                // With no selection, "" + null gives "". Convert.ToInt32("") then throws, so the
                // catch returns 0 and the click handler reports a failed save.
                obj.CountryID = Convert.ToInt32("" + cbCountries.SelectedValue);
                obj.CurrecyName = txtCurrName.Text;
                obj.CurrencyCode = txtCurrencyCode.Text;
                obj.CurrencySymbol = txtCurrSymbol.Text;
                obj.SubUnit = txtSubUnitName.Text;
                obj.SubUnitSymbol = txtSubUnitSymbol.Text;
                return obj.Save();

            }
            catch (Exception ex)
            {
                // Any exception is turned into 0, which btnSave_Click reads as failure.
                return 0;
            }
        }
        private void LoadCurrenciesDetails()
        {
            PreviousName = obj.CurrecyName;
            txtCurrName.Text = obj.CurrecyName;
            txtCurrSymbol.Text = obj.CurrencySymbol;
            txtSubUnitName.Text = obj.SubUnit;
            txtCurrencyCode.Text = obj.CurrencyCode;
            txtSubUnitSymbol.Text = obj.SubUnitSymbol;
            // Selects the country by ID, using the same bound values that Save converts back.
            cbCountries.SelectedValue = obj.CountryID;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (Save() != 0)
                {
                    if (isEdit)
                    {
                        // Edit mode disposes the form once the edit has saved.
                        this.Dispose();
                        ZenbeVia.General.SaveUserActions("Edit Currency <" + PreviousName + "> to <" + txtCurrName.Text, "Masters", FormCode, "");
                    }
                    else
                    {
                        ZenbeVia.General.SaveUserActions("Save Currency <" + txtCurrName.Text, "Masters", FormCode, "");
                        // Add mode keeps the form open. ClearControls blanks the fields and
                        // disables Save until a new name is typed.
                        ClearControls();
                    }
                }
                else
                {
                    ZenbeVia.General.SaveUserActions("Occur error when Save Currency <" + txtCurrName.Text, "Masters Error", FormCode, "");
                    ZenbeVia.General.ShowErrorMessage(("Save Operation Failed"), ZenbeVia.MultiLang.GetLangText(1004), ZenbeVia.MultiLang.GetLangText(1002), "");
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        private void txtCurrName_TextChanged(object sender, EventArgs e)
        {
            // Save is enabled only while the name box has text. This is the only check on input
            // before saving.
            if (txtCurrName.Text.Length > 0)
                btnSave.Enabled = true;
            else
                btnSave.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Close currencies window", "Masters", FormCode, "");
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Frees the designer components only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCurrencies));
            this.lblStarCurrencyName = new ZenbeVia.Windows.Forms.Label();
            this.txtSubUnitName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblSubUnit = new ZenbeVia.Windows.Forms.Label();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.lblSubUnitSymbol = new ZenbeVia.Windows.Forms.Label();
            this.txtCurrSymbol = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCurrencySymbol = new ZenbeVia.Windows.Forms.Label();
            this.txtCurrName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblCurrencyName = new ZenbeVia.Windows.Forms.Label();
            this.txtSubUnitSymbol = new ZenbeVia.Windows.Forms.TextBox();
            this.lineSeprator3 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbCountries = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblCountry = new ZenbeVia.Windows.Forms.Label();
            this.lblStarCountry = new ZenbeVia.Windows.Forms.Label();
            this.txtCurrencyCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblStarCurrencyName
            // 
            this.lblStarCurrencyName.AutoSize = true;
            this.lblStarCurrencyName.ControlCode = null;
            this.lblStarCurrencyName.ForeColor = System.Drawing.Color.Red;
            this.lblStarCurrencyName.Location = new System.Drawing.Point(115, 65);
            this.lblStarCurrencyName.Name = "lblStarCurrencyName";
            this.lblStarCurrencyName.Size = new System.Drawing.Size(12, 15);
            this.lblStarCurrencyName.TabIndex = 55;
            this.lblStarCurrencyName.Text = "";
            // 
            // txtSubUnitName
            // 
            this.txtSubUnitName.AllowEmptyString = true;
            this.txtSubUnitName.AutoFocusToPreviousControl = true;
            this.txtSubUnitName.AutoFoucsToNextControl = true;
            this.txtSubUnitName.ControlCode = null;
            this.txtSubUnitName.ControlValue = null;
            this.txtSubUnitName.HideSelection = false;
            this.txtSubUnitName.Location = new System.Drawing.Point(130, 113);
            this.txtSubUnitName.MaxLength = 50;
            this.txtSubUnitName.Name = "txtSubUnitName";
            this.txtSubUnitName.Size = new System.Drawing.Size(124, 21);
            this.txtSubUnitName.TabIndex = 4;
            // 
            // lblSubUnit
            // 
            this.lblSubUnit.AutoSize = true;
            this.lblSubUnit.ControlCode = null;
            this.lblSubUnit.Location = new System.Drawing.Point(15, 117);
            this.lblSubUnit.Name = "lblSubUnit";
            this.lblSubUnit.Size = new System.Drawing.Size(54, 15);
            this.lblSubUnit.TabIndex = 53;
            this.lblSubUnit.Tag = "";
            this.lblSubUnit.Text = "";
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(174, 181);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 7;
            this.btnClear.Tag = "";
            this.btnClear.Text = "";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(260, 181);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(88, 181);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Tag = "";
            this.btnSave.Text = "";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(15, 181);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 48;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            // 
            // lblSubUnitSymbol
            // 
            this.lblSubUnitSymbol.AutoSize = true;
            this.lblSubUnitSymbol.ControlCode = null;
            this.lblSubUnitSymbol.Location = new System.Drawing.Point(15, 143);
            this.lblSubUnitSymbol.Name = "lblSubUnitSymbol";
            this.lblSubUnitSymbol.Size = new System.Drawing.Size(98, 15);
            this.lblSubUnitSymbol.TabIndex = 51;
            this.lblSubUnitSymbol.Tag = "";
            this.lblSubUnitSymbol.Text = "";
            // 
            // txtCurrSymbol
            // 
            this.txtCurrSymbol.AllowEmptyString = true;
            this.txtCurrSymbol.AutoFocusToPreviousControl = true;
            this.txtCurrSymbol.AutoFoucsToNextControl = true;
            this.txtCurrSymbol.ControlCode = null;
            this.txtCurrSymbol.ControlValue = null;
            this.txtCurrSymbol.HideSelection = false;
            this.txtCurrSymbol.Location = new System.Drawing.Point(130, 87);
            this.txtCurrSymbol.MaxLength = 10;
            this.txtCurrSymbol.Name = "txtCurrSymbol";
            this.txtCurrSymbol.Size = new System.Drawing.Size(124, 21);
            this.txtCurrSymbol.TabIndex = 3;
            // 
            // lblCurrencySymbol
            // 
            this.lblCurrencySymbol.AutoSize = true;
            this.lblCurrencySymbol.ControlCode = null;
            this.lblCurrencySymbol.Location = new System.Drawing.Point(15, 92);
            this.lblCurrencySymbol.Name = "lblCurrencySymbol";
            this.lblCurrencySymbol.Size = new System.Drawing.Size(100, 15);
            this.lblCurrencySymbol.TabIndex = 50;
            this.lblCurrencySymbol.Tag = "";
            this.lblCurrencySymbol.Text = "";
            // 
            // txtCurrName
            // 
            this.txtCurrName.AllowEmptyString = true;
            this.txtCurrName.AutoFocusToPreviousControl = true;
            this.txtCurrName.AutoFoucsToNextControl = true;
            this.txtCurrName.ControlCode = null;
            this.txtCurrName.ControlValue = null;
            this.txtCurrName.HideSelection = false;
            this.txtCurrName.Location = new System.Drawing.Point(130, 61);
            this.txtCurrName.MaxLength = 80;
            this.txtCurrName.Name = "txtCurrName";
            this.txtCurrName.Size = new System.Drawing.Size(226, 21);
            this.txtCurrName.TabIndex = 2;
            this.txtCurrName.TextChanged += new System.EventHandler(this.txtCurrName_TextChanged);
            // 
            // lblCurrencyName
            // 
            this.lblCurrencyName.AutoSize = true;
            this.lblCurrencyName.ControlCode = null;
            this.lblCurrencyName.Location = new System.Drawing.Point(15, 67);
            this.lblCurrencyName.Name = "lblCurrencyName";
            this.lblCurrencyName.Size = new System.Drawing.Size(93, 15);
            this.lblCurrencyName.TabIndex = 49;
            this.lblCurrencyName.Tag = "";
            this.lblCurrencyName.Text = "";
            // 
            // txtSubUnitSymbol
            // 
            this.txtSubUnitSymbol.AllowEmptyString = true;
            this.txtSubUnitSymbol.AutoFocusToPreviousControl = true;
            this.txtSubUnitSymbol.AutoFoucsToNextControl = true;
            this.txtSubUnitSymbol.ControlCode = null;
            this.txtSubUnitSymbol.ControlValue = null;
            this.txtSubUnitSymbol.HideSelection = false;
            this.txtSubUnitSymbol.Location = new System.Drawing.Point(130, 139);
            this.txtSubUnitSymbol.MaxLength = 10;
            this.txtSubUnitSymbol.Name = "txtSubUnitSymbol";
            this.txtSubUnitSymbol.Size = new System.Drawing.Size(124, 21);
            this.txtSubUnitSymbol.TabIndex = 5;
            // 
            // lineSeprator3
            // 
            this.lineSeprator3.Location = new System.Drawing.Point(-9, 164);
            this.lineSeprator3.Name = "lineSeprator3";
            this.lineSeprator3.Size = new System.Drawing.Size(399, 11);
            this.lineSeprator3.TabIndex = 61;
            this.lineSeprator3.TabStop = false;
            // 
            // cbCountries
            // 
            this.cbCountries.AllowEmptyString = true;
            this.cbCountries.AllowNonListItem = true;
            this.cbCountries.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCountries.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCountries.AutoFocusToPreviousControl = true;
            this.cbCountries.AutoFoucsToNextControl = true;
            this.cbCountries.ControlCode = null;
            this.cbCountries.ControlValue = null;
            this.cbCountries.FormattingEnabled = true;
            this.cbCountries.HasControlKeyPressed = false;
            this.cbCountries.Location = new System.Drawing.Point(130, 13);
            this.cbCountries.Name = "cbCountries";
            this.cbCountries.Size = new System.Drawing.Size(226, 23);
            this.cbCountries.TabIndex = 0;
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.ControlCode = null;
            this.lblCountry.Location = new System.Drawing.Point(15, 18);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(49, 15);
            this.lblCountry.TabIndex = 63;
            this.lblCountry.Tag = "";
            this.lblCountry.Text = "";
            // 
            // lblStarCountry
            // 
            this.lblStarCountry.AutoSize = true;
            this.lblStarCountry.ControlCode = null;
            this.lblStarCountry.ForeColor = System.Drawing.Color.Red;
            this.lblStarCountry.Location = new System.Drawing.Point(114, 18);
            this.lblStarCountry.Name = "lblStarCountry";
            this.lblStarCountry.Size = new System.Drawing.Size(12, 15);
            this.lblStarCountry.TabIndex = 64;
            this.lblStarCountry.Text = "";
            // 
            // txtCurrencyCode
            // 
            this.txtCurrencyCode.AllowEmptyString = true;
            this.txtCurrencyCode.AutoFocusToPreviousControl = true;
            this.txtCurrencyCode.AutoFoucsToNextControl = true;
            this.txtCurrencyCode.ControlCode = null;
            this.txtCurrencyCode.ControlValue = null;
            this.txtCurrencyCode.HideSelection = false;
            this.txtCurrencyCode.Location = new System.Drawing.Point(130, 37);
            this.txtCurrencyCode.MaxLength = 4;
            this.txtCurrencyCode.Name = "txtCurrencyCode";
            this.txtCurrencyCode.Size = new System.Drawing.Size(124, 21);
            this.txtCurrencyCode.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(15, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 15);
            this.label1.TabIndex = 66;
            this.label1.Tag = "";
            this.label1.Text = "";
            // 
            // frmCurrencies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(373, 219);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCurrencyCode);
            this.Controls.Add(this.lblStarCountry);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.cbCountries);
            this.Controls.Add(this.lineSeprator3);
            this.Controls.Add(this.txtSubUnitSymbol);
            this.Controls.Add(this.lblStarCurrencyName);
            this.Controls.Add(this.txtSubUnitName);
            this.Controls.Add(this.lblSubUnit);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.lblSubUnitSymbol);
            this.Controls.Add(this.txtCurrSymbol);
            this.Controls.Add(this.lblCurrencySymbol);
            this.Controls.Add(this.txtCurrName);
            this.Controls.Add(this.lblCurrencyName);
            this.Font = new System.Drawing.Font("", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "";
            this.ImeMode = System.Windows.Forms.ImeMode.On;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCurrencies";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "";
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
