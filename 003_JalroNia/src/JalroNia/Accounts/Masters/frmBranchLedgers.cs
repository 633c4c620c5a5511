/*
 * Lets the user pick a branch, choose its purchase, branch payable and receivable ledgers, and
 * save that mapping inside a database transaction. Choosing a branch runs
 * cbBranch_SelectedIndexChanged, which calls LoadCombo to fill the three ledger lists from the
 * FW_RefLedgerSelVw stored procedure. The second constructor fills the controls from an existing
 * BranchLedgers object and keeps its BranchLedgerID. btnSave_Click wraps Save, which copies the
 * selections into a new BranchLedgers object, then commits on a nonzero result or rolls back.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    public class frmBranchLedgers : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Holds 0 until LoadBranchLedgers copies an id in. ClearControls sets it back to 0, and
        /// Save sends it with the record.
        /// </summary>
        int BranchLedgerID = 0;
        bool isLoaded = false;
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Label lblAliasName;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenleTo.BranchCombo cbBranch;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.ComboBox cbPurchaseLedger;
        private ZenbeVia.Windows.Forms.ComboBox cbBPayableLedger;
        private ZenbeVia.Windows.Forms.ComboBox cbReceivableledger;
        private ZenbeVia.Windows.Forms.Label label3;

        public frmBranchLedgers()
        {
            InitializeComponent();
            InitializeForm();
        }
        /// <summary>
        /// Controls must exist and the branch list must be filled before LoadBranchLedgers can
        /// select items by value.
        /// </summary>
        public frmBranchLedgers(CydaVo.Masters.BranchLedgers obj)
        {
            InitializeComponent();
            InitializeForm();
            LoadBranchLedgers(obj);
        }

        /// <summary>
        /// Clears the branch, purchase and payable selections and sets the id back to 0, so the
        /// next save goes out with id 0.
        /// </summary>
        void ClearControls()
        {
            cbBranch.SelectedIndex = -1;
            cbPurchaseLedger.SelectedIndex = -1;
            cbBPayableLedger.SelectedIndex = -1;
            BranchLedgerID = 0;
        }

        /// <summary>
        /// InitializeComponent must run first, because it creates cbBranch.
        /// </summary>
        void InitializeForm()
        {
            cbBranch.RefreshBranchWithoutDeafult(1);
            ClearControls();
        }
       

        void LoadCombo(long BranchId)
        {
            DataSet ds = new DataSet();
            object[,] purchaseLedgerParams ={
                                      {"@BranchId", BranchId},{"@ComboField", "PurchaseLedger"}, {"@WithDefault" ,0}
                                  };

            object[,] branchPayableParams ={
                                      {"@BranchId", BranchId},{"@ComboField", "BranchPayableLedger"}, {"@WithDefault" ,0}
                                  };
            object[,] receivableParams ={
                                      {"@BranchId", ZenbeVia.General.BRANCHID},{"@ComboField", "ReceivableLedger" }, {"@WithDefault" ,0}
                                  };
            
            try
            {

                ds = ZenbeVia.DB.ExecuteQuery_SP("FW_RefLedgerSelVw", purchaseLedgerParams);
                if (ds.Tables.Count > 0)
                {
                    cbPurchaseLedger.DataSource = ds.Tables[0];
                    cbPurchaseLedger.DisplayMember = "Name";
                    cbPurchaseLedger.ValueMember = "Id";
                }

                ds = ZenbeVia.DB.ExecuteQuery_SP("FW_RefLedgerSelVw", branchPayableParams);
                if (ds.Tables.Count > 0)
                {
                    cbBPayableLedger.DataSource = ds.Tables[0];
                    cbBPayableLedger.DisplayMember = "Name";
                    cbBPayableLedger.ValueMember = "Id";
                }

                ds = ZenbeVia.DB.ExecuteQuery_SP("FW_RefLedgerSelVw", receivableParams);
                if (ds.Tables.Count > 0)
                {
                    cbReceivableledger.DataSource = ds.Tables[0];
                    cbReceivableledger.DisplayMember = "Name";
                    cbReceivableledger.ValueMember = "Id";
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Selects items by their Id values. An exception is swallowed, so the assignments after
        /// the failing one are skipped.
        /// </summary>
        void LoadBranchLedgers(CydaVo.Masters.BranchLedgers obj)
        {
            try
            {

                cbPurchaseLedger.SelectedValue = obj.PurchaseLedgerID;
                cbBranch.SelectedValue = obj.RefBranchID;
                cbBPayableLedger.SelectedValue = obj.BranchPayableLedgerID;
                cbReceivableledger.SelectedValue = obj.ReceivableLedgerID;
                BranchLedgerID = obj.BranchLedgerID;
            }
            catch (Exception)
            {
            }

        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
        }

        /// <summary>
        /// Save runs after BeginTrans, so obj.Save takes part in the transaction. A zero result,
        /// which includes any exception inside Save, rolls back and shows the message.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            ZenbeVia.DB.BeginTrans("");
            if (Save() != 0)
            {
                ZenbeVia.DB.CommitTrans();
                ClearControls();
            }
            else
            {
                ZenbeVia.DB.RollbackTrans();
                ZenbeVia.General.ShowMessageBox("Invalid Inputs!Please Enter all required values", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            
        }


        /// <summary>
        /// BranchID is the current working branch, and RefBranchID is the branch picked in the
        /// combo.
        /// </summary>
        int Save()
        {
            try
            {
                CydaVo.Masters.BranchLedgers obj = new CydaVo.Masters.BranchLedgers();
                obj.BranchLedgerID = BranchLedgerID;
                obj.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                // Prefixing "" turns a null SelectedValue into "". Convert.ToInt32("") throws
                // FormatException, the catch returns 0, so any empty selection makes the save roll
                // back.
                obj.RefBranchID = Convert.ToInt32("" + cbBranch.SelectedValue);
                obj.PurchaseLedgerID = Convert.ToInt32("" + cbPurchaseLedger.SelectedValue);
                obj.BranchPayableLedgerID = Convert.ToInt32("" + cbBPayableLedger.SelectedValue);
                obj.ReceivableLedgerID = Convert.ToInt32("" + cbReceivableledger.SelectedValue);
                return obj.Save();

            }

            catch (Exception)
            { return 0; }
        }

        private void cbBranch_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips reloading while the branch combo shows the text SELECT.
            if (cbBranch.Text != "SELECT")
            {
                long BranchId = Convert.ToInt64("" + cbBranch.SelectedValue);
                LoadCombo(BranchId);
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
        /// Creates and places the controls, then wires the click handlers and the branch selection
        /// handler that drives LoadCombo.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBranchLedgers));
            this.lblAliasName = new ZenbeVia.Windows.Forms.Label();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.cbBranch = new ZenleTo.BranchCombo();
            this.cbPurchaseLedger = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbBPayableLedger = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbReceivableledger = new ZenbeVia.Windows.Forms.ComboBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblAliasName
            // 
            this.lblAliasName.AutoSize = true;
            this.lblAliasName.ControlCode = null;
            this.lblAliasName.Location = new System.Drawing.Point(29, 41);
            this.lblAliasName.Name = "lblAliasName";
            this.lblAliasName.Size = new System.Drawing.Size(92, 13);
            this.lblAliasName.TabIndex = 41;
            this.lblAliasName.Tag = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(29, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 42;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(29, 93);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(117, 13);
            this.label2.TabIndex = 44;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-12, 159);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(472, 11);
            this.lineSeprator1.TabIndex = 50;
            this.lineSeprator1.TabStop = false;
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(24, 176);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 49;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(346, 178);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 48;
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
            this.btnSave.Location = new System.Drawing.Point(183, 178);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 46;
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(265, 178);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 47;
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // cbBranch
            // 
            this.cbBranch.AllowDrop = true;
            this.cbBranch.AllowEmptyString = false;
            this.cbBranch.AllowNonListItem = false;
            this.cbBranch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBranch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBranch.AutoFocusToPreviousControl = true;
            this.cbBranch.AutoFoucsToNextControl = true;
            this.cbBranch.ControlCode = null;
            this.cbBranch.ControlValue = null;
            this.cbBranch.FormattingEnabled = true;
            this.cbBranch.HasControlKeyPressed = false;
            this.cbBranch.Location = new System.Drawing.Point(192, 12);
            this.cbBranch.Name = "cbBranch";
            this.cbBranch.Size = new System.Drawing.Size(255, 21);
            this.cbBranch.TabIndex = 43;
            this.cbBranch.SelectedIndexChanged += new System.EventHandler(this.cbBranch_SelectedIndexChanged);
            // 
            // cbPurchaseLedger
            // 
            this.cbPurchaseLedger.AllowDrop = true;
            this.cbPurchaseLedger.AllowEmptyString = true;
            this.cbPurchaseLedger.AllowNonListItem = false;
            this.cbPurchaseLedger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPurchaseLedger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPurchaseLedger.AutoFocusToPreviousControl = true;
            this.cbPurchaseLedger.AutoFoucsToNextControl = true;
            this.cbPurchaseLedger.ControlCode = null;
            this.cbPurchaseLedger.ControlValue = null;
            this.cbPurchaseLedger.FormattingEnabled = true;
            this.cbPurchaseLedger.HasControlKeyPressed = false;
            this.cbPurchaseLedger.Location = new System.Drawing.Point(192, 37);
            this.cbPurchaseLedger.Name = "cbPurchaseLedger";
            this.cbPurchaseLedger.Size = new System.Drawing.Size(255, 21);
            this.cbPurchaseLedger.TabIndex = 52;
            // 
            // cbBPayableLedger
            // 
            this.cbBPayableLedger.AllowDrop = true;
            this.cbBPayableLedger.AllowEmptyString = true;
            this.cbBPayableLedger.AllowNonListItem = false;
            this.cbBPayableLedger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBPayableLedger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBPayableLedger.AutoFocusToPreviousControl = true;
            this.cbBPayableLedger.AutoFoucsToNextControl = true;
            this.cbBPayableLedger.ControlCode = null;
            this.cbBPayableLedger.ControlValue = null;
            this.cbBPayableLedger.FormattingEnabled = true;
            this.cbBPayableLedger.HasControlKeyPressed = false;
            this.cbBPayableLedger.Location = new System.Drawing.Point(192, 91);
            this.cbBPayableLedger.Name = "cbBPayableLedger";
            this.cbBPayableLedger.Size = new System.Drawing.Size(255, 21);
            this.cbBPayableLedger.TabIndex = 53;
            // 
            // cbReceivableledger
            // 
            this.cbReceivableledger.AllowDrop = true;
            this.cbReceivableledger.AllowEmptyString = true;
            this.cbReceivableledger.AllowNonListItem = false;
            this.cbReceivableledger.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbReceivableledger.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbReceivableledger.AutoFocusToPreviousControl = true;
            this.cbReceivableledger.AutoFoucsToNextControl = true;
            this.cbReceivableledger.ControlCode = null;
            this.cbReceivableledger.ControlValue = null;
            this.cbReceivableledger.FormattingEnabled = true;
            this.cbReceivableledger.HasControlKeyPressed = false;
            this.cbReceivableledger.Location = new System.Drawing.Point(192, 64);
            this.cbReceivableledger.Name = "cbReceivableledger";
            this.cbReceivableledger.Size = new System.Drawing.Size(255, 21);
            this.cbReceivableledger.TabIndex = 55;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(29, 69);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(95, 13);
            this.label3.TabIndex = 54;
            // 
            // frmBranchLedgers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(459, 212);
            this.Controls.Add(this.cbReceivableledger);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbBPayableLedger);
            this.Controls.Add(this.cbPurchaseLedger);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbBranch);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblAliasName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmBranchLedgers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
