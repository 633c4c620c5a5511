/*
 * Shows a password dialog that lists earlier prints of one voucher and authorises the invoice form
 * that opened it. Each typed constructor stores the action and the voucher type and number, fills
 * the print grid through SelectPrintDetails, then keeps the calling form and its FormCode. On
 * Apply the password is encrypted and looked up for the current branch. On a match, an options
 * update is recorded for that employee when an action was given, and IsAuthorised is set on the
 * caller chosen by VoucherType and FormType before the dialog closes.
 */
using ZenbeVia;
using JalroNia.Inventory.Transactions;
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.General
{
    public class frmPrintAuthorisation : ZenbeVia.Windows.Forms.Form
    {
        string ActionName = "";
        bool IsAuthenticated = false;
        int DiscAuthenticationEmpID = 0;
        long VoucherNumber = 0;
        string VoucherType = "";
        /// <summary>
        /// Only the tax invoice constructor sets this, and btnApply_Click tests it before the GST
        /// and plain sales forms.
        /// </summary>
        string FormType = "";
        string FormCode = "";
        /// <summary>
        /// Each constructor sets one of these four caller fields, and btnApply_Click sets
        /// IsAuthorised on the one matching the voucher type.
        /// </summary>
        JalroNia.Inventory.Transactions.frmSalesInvoices frmsales;
        JalroNia.Inventory.Transactions.frmGSTSalesinvoices frmGSTsales;
        JalroNia.Inventory.Transactions.frmSalesTaxInvoice frmtaxsales;
        JalroNia.Inventory.Transactions.frmPurchaseInvoice frmpurchase;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Button btnApply;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscAuthenticationPswd;
        private ZenbeVia.Windows.Forms.Label lblDiscAuthPwsd;
        private ZenbeVia.Windows.Forms.DataGridView dgvPrintDetails;
        private ZenbeVia.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Time;
        private System.Windows.Forms.DataGridViewTextBoxColumn SystemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn User;

        /// <summary>
        /// Leaves VoucherType empty, so after a matching password Apply matches neither voucher
        /// branch and just closes.
        /// </summary>
        public frmPrintAuthorisation()
        {
            InitializeComponent();
        }

        public frmPrintAuthorisation(JalroNia.Inventory.Transactions.frmSalesInvoices frmobj, string action, string vchrType, long vchrNumber)
        {
            InitializeComponent();
            ActionName = action;
            VoucherNumber = vchrNumber;
            VoucherType = vchrType;
            // VoucherType and VoucherNumber must be assigned before this call because
            // SelectPrintDetails builds its query parameters from them.
            SelectPrintDetails();
            FormCode = frmobj.FormCode;
            frmsales = frmobj;
        }
        public frmPrintAuthorisation(JalroNia.Inventory.Transactions.frmGSTSalesinvoices frmobj, string action, string vchrType, long vchrNumber)
        {
            InitializeComponent();
            ActionName = action;
            VoucherNumber = vchrNumber;
            VoucherType = vchrType;
            SelectPrintDetails();
            FormCode = frmobj.FormCode;
            frmGSTsales = frmobj;
        }
        public frmPrintAuthorisation(JalroNia.Inventory.Transactions.frmSalesTaxInvoice frmobj, string action, string vchrType, long vchrNumber)
        {
            InitializeComponent();
            ActionName = action;
            VoucherNumber = vchrNumber;
            VoucherType = vchrType;
            SelectPrintDetails();
            FormCode = frmobj.FormCode;
            frmtaxsales = frmobj;
            FormType = "frmSalesTaxInvoice";
        }

        public frmPrintAuthorisation(JalroNia.Inventory.Transactions.frmPurchaseInvoice frmpobj, string action, string vchrType, long vchrNumber)
        {
            InitializeComponent();
            ActionName = action;
            VoucherNumber = vchrNumber;
            VoucherType = vchrType;
            SelectPrintDetails();
            FormCode = frmpobj.FormCode;
            frmpurchase = frmpobj;
        }
        private void btnApply_Click(object sender, EventArgs e)
        {
            // An empty password shows a prompt without querying the database.
            if (txtDiscAuthenticationPswd.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Enter Password", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtDiscAuthenticationPswd.Focus();
            }
            else
            {
                // The encrypted text, not the typed password, is what the procedure matches within
                // the branch.
                object[,] paramsPworDelete = new object[2, 2] { { "@BRANCH_ID", ZenbeVia.General.BRANCHID }, { "@EMPLOYEE_PASSWORD", ZenbeVia.General.Encrypt(txtDiscAuthenticationPswd.Text) } };
                DataSet dsEmployee = new DataSet();
                dsEmployee = ZenbeVia.DB.ExecuteQuery_SP("SP_GENERAL_GetEmpPassword", paramsPworDelete);
                // With zero rows the wrong-password message is shown; with several rows the first
                // row's employee is used.
                if (dsEmployee.Tables[0].Rows.Count > 0)
                {
                    DiscAuthenticationEmpID = Convert.ToInt32(dsEmployee.Tables[0].Rows[0]["EMPLOYEE_ID"].ToString());
                    try
                    {
                        if (ActionName != "")
                        {
                            // Seven parameters, including this machine's name and the caller's
                            // FormCode, tied to the employee who entered the password.
                            object[,] fparamsRights = new object[7, 2] { { "@BRANCH_ID", ZenbeVia.General.BRANCHID }, { "@EMPLOYEE_ID", DiscAuthenticationEmpID }, { "@COUNTER_ID", ZenbeVia.General.COUNTERID }, { "@MENU_ID", "9192" + ActionName }, { "@TAB_ID", "tabPageValues" }, { "@FORM_CODE", FormCode }, { "@SYSTEM_NAME", System.Environment.MachineName } };
                            ZenbeVia.DB.ExecuteScalar_SP("SP_RG_UpdateOptions", fparamsRights);
                        }
                        // A GST sales form sets neither FormType nor frmsales, so it is recognised
                        // by frmGSTsales being set.
                        if (VoucherType == ZenbeVia.General.VoucherType.SALES.ToString())
                        {
                            if (FormType == "frmSalesTaxInvoice")
                            {
                                frmtaxsales.IsAuthorised = true;
                            }
                            else if (frmGSTsales != null)
                            {
                                frmGSTsales.IsAuthorised = true;
                            }
                            else
                            {
                                // Reached for every sales voucher not opened from the tax invoice
                                // or GST invoice form.
                                frmsales.IsAuthorised = true;
                            }
                        }
                        // This is checked on its own rather than as an else, but it cannot also
                        // match once the sales check has matched.
                        if (VoucherType == ZenbeVia.General.VoucherType.PURCHASE.ToString())
                        {
                            frmpurchase.IsAuthorised = true;
                        }
                        // Reached only if nothing above threw; an exception skips Close and the
                        // dialog stays open for another try.
                        this.Close();
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Please Enter Correct Password", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtDiscAuthenticationPswd.Focus();
                }
            }
        }
        /// <summary>
        /// Binds the first returned table to the grid, whose columns pick up PRINT_TIME,
        /// SYSTEM_NAME and USER_NAME by DataPropertyName.
        /// </summary>
        private void SelectPrintDetails()
        {
            object[,] fparams = new object[3, 2] { { "@BRANCH_ID", ZenbeVia.General.BRANCHID }, { "@VOUCHER_TYPE", VoucherType }, { "@VOUCHER_NUMBER", VoucherNumber } };
            DataSet dsForms = new DataSet();
            dsForms = ZenbeVia.DB.ExecuteQuery_SP("SP_PRINT_PrintAssignTo", fparams);
            // With no earlier prints the grid stays unbound and empty.
            if (dsForms.Tables[0].Rows.Count > 0)
            {
                try
                {
                    dgvPrintDetails.DataSource = dsForms.Tables[0];
                }
      
                catch (Exception ex)
                {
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
        /// Wires the Apply button to btnApply_Click and masks the password box with '*'.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnApply = new ZenbeVia.Windows.Forms.Button();
            this.txtDiscAuthenticationPswd = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.lblDiscAuthPwsd = new ZenbeVia.Windows.Forms.Label();
            this.dgvPrintDetails = new ZenbeVia.Windows.Forms.DataGridView();
            this.Time = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SystemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.User = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // btnApply
            // 
            this.btnApply.ButtonValue = null;
            this.btnApply.ControlCode = null;
            this.btnApply.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnApply.Location = new System.Drawing.Point(246, 12);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(108, 36);
            this.btnApply.TabIndex = 37;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // txtDiscAuthenticationPswd
            // 
            this.txtDiscAuthenticationPswd.AllowEmptyString = true;
            this.txtDiscAuthenticationPswd.AutoFocusToPreviousControl = false;
            this.txtDiscAuthenticationPswd.AutoFoucsToNextControl = false;
            this.txtDiscAuthenticationPswd.ControlCode = null;
            this.txtDiscAuthenticationPswd.ControlValue = null;
            this.txtDiscAuthenticationPswd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiscAuthenticationPswd.HideSelection = false;
            this.txtDiscAuthenticationPswd.IsNumericTextBox = false;
            this.txtDiscAuthenticationPswd.Location = new System.Drawing.Point(120, 12);
            this.txtDiscAuthenticationPswd.Name = "txtDiscAuthenticationPswd";
            this.txtDiscAuthenticationPswd.PasswordChar = '*';
            this.txtDiscAuthenticationPswd.Size = new System.Drawing.Size(111, 26);
            this.txtDiscAuthenticationPswd.TabIndex = 35;
            // 
            // lblDiscAuthPwsd
            // 
            this.lblDiscAuthPwsd.AutoSize = true;
            this.lblDiscAuthPwsd.BackColor = System.Drawing.Color.Transparent;
            this.lblDiscAuthPwsd.ControlCode = null;
            this.lblDiscAuthPwsd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDiscAuthPwsd.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiscAuthPwsd.ForeColor = System.Drawing.Color.Black;
            this.lblDiscAuthPwsd.Location = new System.Drawing.Point(4, 9);
            this.lblDiscAuthPwsd.Name = "lblDiscAuthPwsd";
            this.lblDiscAuthPwsd.Size = new System.Drawing.Size(110, 19);
            this.lblDiscAuthPwsd.TabIndex = 36;
            this.lblDiscAuthPwsd.Text = "Password";
            // 
            // dgvPrintDetails
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvPrintDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPrintDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPrintDetails.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Time,
            this.SystemName,
            this.User});
            this.dgvPrintDetails.ControlCode = null;
            this.dgvPrintDetails.CustomeErrorText = "";
            this.dgvPrintDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvPrintDetails.GridViewCode = "dgvPrintDetails";
            this.dgvPrintDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPrintDetails.Location = new System.Drawing.Point(4, 66);
            this.dgvPrintDetails.MoveToNextOnEnterKey = true;
            this.dgvPrintDetails.Name = "dgvPrintDetails";
            this.dgvPrintDetails.RequiredColumnIndex = 0;
            this.dgvPrintDetails.ShowAutoSummary = false;
            this.dgvPrintDetails.ShowSummaryRow = false;
            this.dgvPrintDetails.Size = new System.Drawing.Size(362, 223);
            this.dgvPrintDetails.TabIndex = 38;
            this.dgvPrintDetails.UserNavigation = false;
            // 
            // Time
            // 
            this.Time.DataPropertyName = "PRINT_TIME";
            this.Time.HeaderText = "Time";
            this.Time.Name = "Time";
            // 
            // SystemName
            // 
            this.SystemName.DataPropertyName = "SYSTEM_NAME";
            this.SystemName.HeaderText = "System";
            this.SystemName.Name = "SystemName";
            this.SystemName.Width = 80;
            // 
            // User
            // 
            this.User.DataPropertyName = "USER_NAME";
            this.User.HeaderText = "User";
            this.User.Name = "User";
            this.User.Width = 70;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ControlCode = null;
            this.label1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(5, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 17);
            this.label1.TabIndex = 39;
            this.label1.Text = "Print Details";
            // 
            // frmPrintAuthorisation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(378, 293);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvPrintDetails);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.txtDiscAuthenticationPswd);
            this.Controls.Add(this.lblDiscAuthPwsd);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPrintAuthorisation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Authorisation";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPrintDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
