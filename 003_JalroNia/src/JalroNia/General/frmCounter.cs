/*
 * Lets a user create a new counter record or edit an existing one, and logs each action through
 * ZenbeVia.General.SaveUserActions. The parameterless constructor opens an empty form for a new
 * entry. The ID constructor reads the stored row into the controls and switches the form to edit
 * mode. The Save button sends the form to either Save or Edit, which copy the controls into a
 * Classes.Counter and return its result. Any nonzero result counts as success, and zero counts as
 * failure.
 */
using System;
using System.ComponentModel;
using ZenbeVia;
using JalroNia.General.Classes;
using ZenbeVia.Windows.Forms;

namespace JalroNia.General
{
    public partial class frmCounter : Form
    {
        /// <summary>
        /// Name as loaded in edit mode, so the audit message can show the old name next to the new
        /// one.
        /// </summary>
        private string previousName = "";
        /// <summary>
        /// Chooses the path btnSave_Click takes: Edit when true, Save when false.
        /// </summary>
        private bool isEdit = false;
        private long CounterID = 0;

        public frmCounter()
        {
            InitializeComponent();
            InitializeForms();
            isEdit = false;
        }

        public frmCounter(long CounterID)
        {
            // CounterID is assigned first because LoadCounterDetails reads it.
            this.CounterID = CounterID;
            InitializeComponent();
            InitializeForms();
            // Runs after InitializeForms has refreshed the cash ledger combo, so the stored ledger
            // is selected only after that refresh. Setting txtName here fires TextChanged, which
            // enables Save.
            LoadCounterDetails();
            isEdit = true;
        }

        private void InitializeForms()
        {
            txtName.Focus();
            // Called again from ClearControls, so the ledger list is refreshed after each saved
            // entry.
            cbCashLedger.refreshAccountLedgers();
            // The prefix box and its label start hidden. Only this setting shows them, but Save
            // and Edit still send txtVrPrefix.Text either way.
            if (ZenbeVia.Settings.MainSettings.MaintainCounterWisePrefixForTransaction)
            {
                txtVrPrefix.Visible = lblVrPrefix.Visible = true;
            }
        }

        /// <summary>
        /// The warehouse and shift selections are left as they are, so the next entry starts with
        /// them.
        /// </summary>
        private void ClearControls()
        {
            txtName.Text = "";
            txtDescreption.Text = "";
            btnSave.Enabled = false;
            txtVrPrefix.Text = "";
            InitializeForms();
        }

        private int Save()
        {
            Classes.Counter counter;
            try
            {
                counter = new Classes.Counter();
                counter.CounterName = txtName.Text;
                counter.Description = txtDescreption.Text;
                // Convert.ToInt32 turns a null SelectedValue into 0, and a non-numeric value
                // throws.
                counter.CashLedgerID = Convert.ToInt32(cbCashLedger.SelectedValue);
                counter.WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                counter.MaintainShift = chkShiftclose.Checked;
                counter.VrPrefix = txtVrPrefix.Text;
                return counter.Save();
            }
            catch (Exception) { }
            return 0;
        }

        private int Edit()
        {
            Classes.Counter counter;
            try
            {
                counter = new Classes.Counter();
                // The ID sent to Edit is the one given to the constructor; the form never reads it
                // back from the loaded row.
                counter.CounterID = CounterID;
                counter.CounterName = txtName.Text;
                counter.Description = txtDescreption.Text;
                counter.CashLedgerID = Convert.ToInt32(cbCashLedger.SelectedValue);
                counter.WarehouseID = Convert.ToInt32(cbWarehouse.SelectedValue);
                counter.MaintainShift = chkShiftclose.Checked;
                counter.VrPrefix = txtVrPrefix.Text;
                return counter.Edit();
            }
            catch (Exception) { }
            return 0;
        }

        private void LoadCounterDetails()
        {
            try
            {
                System.Data.DataSet dataset = new System.Data.DataSet();
                ZenbeVia.Counter counter = new ZenbeVia.Counter();
                dataset =  counter.LoadCounterByID(CounterID);
                // If the table has no rows, Rows[0] throws and the catch below leaves the controls
                // empty.
                if (dataset.Tables.Count > 0)
                {
                    txtName.Text = dataset.Tables[0].Rows[0]["CounterName"].ToString();
                    previousName = txtName.Text;
                    txtDescreption.Text = dataset.Tables[0].Rows[0]["Description"].ToString();
                    cbCashLedger.SelectedValue = dataset.Tables[0].Rows[0]["CashLedgerID"].ToString();
                    cbWarehouse.SelectedValue = dataset.Tables[0].Rows[0]["WarehouseID"].ToString();
                    // The stored value is passed through its string form, so it must read as
                    // "True" or "False".
                    chkShiftclose.Checked = Convert.ToBoolean(dataset.Tables[0].Rows[0]["MaintainShift"].ToString());
                    txtVrPrefix.Text = dataset.Tables[0].Rows[0]["VrPrefix"].ToString();
                }
            }
            catch (Exception) { }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (isEdit)
                {
                    if (Edit() != 0)
                    {
                        ZenbeVia.General.SaveUserActions("Edited " + previousName + " to " + txtName.Text, StringConstants.Action_Edit, FormCode, "");
                        // After a successful edit the form is closed. After a successful new entry
                        // it stays open for the next one.
                        Dispose();
                        Close();
                    }
                    else
                    {
                        ZenbeVia.General.SaveUserActions("Edit failed for " + previousName, StringConstants.Action_EditFailed, FormCode, "");
                        ZenbeVia.General.ShowErrorMessage(StringConstants.UnknownError, MultiLang.GetLangText(1014L), MultiLang.GetLangText(1002L), MultiLang.GetLangText(1000L));
                    }
                }
                else
                {
                    if (Save() != 0)
                    {
                        ZenbeVia.General.SaveUserActions("Create new counter entry " + txtName.Text, StringConstants.Action_New, FormCode, "");
                        // Resets the fields so another counter can be entered at once.
                        ClearControls();
                    }
                    else
                    {
                        ZenbeVia.General.SaveUserActions("Create new counter failed for " + txtName.Text, StringConstants.Action_NewFailed, FormCode, "");
                        ZenbeVia.General.ShowErrorMessage(StringConstants.UnknownError, MultiLang.GetLangText(1014L), MultiLang.GetLangText(1002L), MultiLang.GetLangText(1000L));
                    }
                }
            }
            catch (Exception) { }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // A name is the only field needed before Save is enabled.
            if (txtName.Text.Length > 0)
                btnSave.Enabled = true;
            else
                btnSave.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Closed Counter entry form", StringConstants.Action_Close, FormCode, "");
            Dispose();
            Close();
        }

        private void frmCounter_Load(object sender, EventArgs e)
        {
            ZenbeVia.General.SaveUserActions("Opened Counter entry form", StringConstants.Action_Open, FormCode, "");
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Frees the designer's component container before the base form disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;

        private TextBox txtDescreption;
        private Label lblDescriptions;
        private LineSeprator lineSeprator2;
        private Label lblStarName;
        private ClearButton btnClear;
        private CloseButton btnClose;
        private SaveButton btnSave;
        private DesignButton designButton1;
        private TextBox txtName;
        private Label lblName;
        /// <summary>
        /// Ledger and warehouse combos whose SelectedValue supplies the IDs for Save and Edit.
        /// </summary>
        private ZenleTo.AccLedgerCombo cbCashLedger;
        private Label label1;
        private Label label2;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private CheckBox chkShiftclose;
        private TextBox txtVrPrefix;
        private Label lblVrPrefix;

        /// <summary>
        /// Builds the controls and sets the FormCode used in every audit entry. The Save button
        /// starts disabled, and the prefix box and label start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCounter));
            this.txtDescreption = new ZenbeVia.Windows.Forms.TextBox();
            this.lblDescriptions = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblStarName = new ZenbeVia.Windows.Forms.Label();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.txtName = new ZenbeVia.Windows.Forms.TextBox();
            this.lblName = new ZenbeVia.Windows.Forms.Label();
            this.cbCashLedger = new ZenleTo.AccLedgerCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.cbWarehouse = new ZenleTo.WarehouseCombo();
            this.chkShiftclose = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
            this.lblVrPrefix = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtDescreption
            // 
            this.txtDescreption.AllowEmptyString = true;
            this.txtDescreption.AutoFocusToPreviousControl = true;
            this.txtDescreption.AutoFoucsToNextControl = true;
            this.txtDescreption.ControlCode = null;
            this.txtDescreption.ControlValue = null;
            this.txtDescreption.HideSelection = false;
            this.txtDescreption.Location = new System.Drawing.Point(129, 37);
            this.txtDescreption.MaxLength = 100;
            this.txtDescreption.Name = "txtDescreption";
            this.txtDescreption.Size = new System.Drawing.Size(228, 21);
            this.txtDescreption.TabIndex = 2;
            // 
            // lblDescriptions
            // 
            this.lblDescriptions.ControlCode = null;
            this.lblDescriptions.Location = new System.Drawing.Point(12, 38);
            this.lblDescriptions.Name = "lblDescriptions";
            this.lblDescriptions.Size = new System.Drawing.Size(111, 37);
            this.lblDescriptions.TabIndex = 96;
            this.lblDescriptions.Tag = "1";
            this.lblDescriptions.Text = "Description";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(2, 166);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(373, 11);
            this.lineSeprator2.TabIndex = 95;
            this.lineSeprator2.TabStop = false;
            // 
            // lblStarName
            // 
            this.lblStarName.AutoSize = true;
            this.lblStarName.ControlCode = null;
            this.lblStarName.ForeColor = System.Drawing.Color.Red;
            this.lblStarName.Location = new System.Drawing.Point(113, 13);
            this.lblStarName.Name = "lblStarName";
            this.lblStarName.Size = new System.Drawing.Size(12, 15);
            this.lblStarName.TabIndex = 93;
            this.lblStarName.Text = "*";
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(174, 189);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 4;
            this.btnClear.Tag = "1";
            this.btnClear.Text = "Clear";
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
            this.btnClose.Location = new System.Drawing.Point(260, 189);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 5;
            this.btnClose.Tag = "1";
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Enabled = false;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(88, 189);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 5;
            this.btnSave.Tag = "1";
            this.btnSave.Text = "Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(5, 177);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 89;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            this.designButton1.Visible = false;
            // 
            // txtName
            // 
            this.txtName.AllowEmptyString = true;
            this.txtName.AutoFocusToPreviousControl = true;
            this.txtName.AutoFoucsToNextControl = true;
            this.txtName.ControlCode = null;
            this.txtName.ControlValue = null;
            this.txtName.HideSelection = false;
            this.txtName.Location = new System.Drawing.Point(129, 10);
            this.txtName.MaxLength = 80;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(228, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.ControlCode = null;
            this.lblName.Location = new System.Drawing.Point(15, 14);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 15);
            this.lblName.TabIndex = 90;
            this.lblName.Tag = "1";
            this.lblName.Text = "Name";
            // 
            // cbCashLedger
            // 
            this.cbCashLedger.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.CashInHand;
            this.cbCashLedger.AllowDrop = true;
            this.cbCashLedger.AllowEmptyString = true;
            this.cbCashLedger.AllowNonListItem = false;
            this.cbCashLedger.AutoFocusToPreviousControl = true;
            this.cbCashLedger.AutoFoucsToNextControl = true;
            this.cbCashLedger.ControlCode = null;
            this.cbCashLedger.ControlValue = null;
            this.cbCashLedger.FormattingEnabled = true;
            this.cbCashLedger.HasControlKeyPressed = false;
            this.cbCashLedger.Location = new System.Drawing.Point(129, 64);
            this.cbCashLedger.MaxDropDownItems = 15;
            this.cbCashLedger.Name = "cbCashLedger";
            this.cbCashLedger.RefreshOnFocus = false;
            this.cbCashLedger.Size = new System.Drawing.Size(228, 23);
            this.cbCashLedger.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(12, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 15);
            this.label1.TabIndex = 98;
            this.label1.Tag = "1";
            this.label1.Text = "Cash Account";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(15, 96);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(71, 15);
            this.label2.TabIndex = 99;
            this.label2.Tag = "1";
            this.label2.Text = "Warehouse";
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
            this.cbWarehouse.FormattingEnabled = true;
            this.cbWarehouse.HasControlKeyPressed = false;
            this.cbWarehouse.Location = new System.Drawing.Point(129, 93);
            this.cbWarehouse.Name = "cbWarehouse";
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(228, 23);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouse.TabIndex = 4;
            // 
            // chkShiftclose
            // 
            this.chkShiftclose.AutoFoucsToNextControl = true;
            this.chkShiftclose.AutoSize = true;
            this.chkShiftclose.ControlCode = null;
            this.chkShiftclose.ControlValue = null;
            this.chkShiftclose.Location = new System.Drawing.Point(139, 156);
            this.chkShiftclose.Name = "chkShiftclose";
            this.chkShiftclose.Size = new System.Drawing.Size(106, 19);
            this.chkShiftclose.TabIndex = 101;
            this.chkShiftclose.Text = "Shift Close";
            this.chkShiftclose.UseVisualStyleBackColor = true;
            // 
            // txtVrPrefix
            // 
            this.txtVrPrefix.AllowEmptyString = true;
            this.txtVrPrefix.AutoFocusToPreviousControl = true;
            this.txtVrPrefix.AutoFoucsToNextControl = true;
            this.txtVrPrefix.ControlCode = null;
            this.txtVrPrefix.ControlValue = null;
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(129, 119);
            this.txtVrPrefix.MaxLength = 20;
            this.txtVrPrefix.Name = "txtVrPrefix";
            this.txtVrPrefix.Size = new System.Drawing.Size(116, 21);
            this.txtVrPrefix.TabIndex = 2;
            this.txtVrPrefix.Visible = false;
            // 
            // lblVrPrefix
            // 
            this.lblVrPrefix.AutoSize = true;
            this.lblVrPrefix.ControlCode = null;
            this.lblVrPrefix.Location = new System.Drawing.Point(12, 125);
            this.lblVrPrefix.Name = "lblVrPrefix";
            this.lblVrPrefix.Size = new System.Drawing.Size(51, 15);
            this.lblVrPrefix.TabIndex = 99;
            this.lblVrPrefix.Tag = "1";
            this.lblVrPrefix.Text = "Prefix :";
            this.lblVrPrefix.Visible = false;
            // 
            // frmCounter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 225);
            this.Controls.Add(this.chkShiftclose);
            this.Controls.Add(this.cbWarehouse);
            this.Controls.Add(this.lblVrPrefix);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbCashLedger);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.txtDescreption);
            this.Controls.Add(this.lblDescriptions);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lblStarName);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblName);
            this.Font = new System.Drawing.Font("Verdana", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.FormCode = "0747";
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCounter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "1";
            this.Text = "Counter Entry";
            this.Load += new System.EventHandler(this.frmCounter_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
