/*
 * Shows a small password dialog that grants an authorisation back to the screen that opened it.
 * Each constructor records which caller screen to flag, the action text and a form code.
 * btnApply_Click looks the typed password up through the Users master and, when an action name was
 * given, writes an audit row through a stored procedure. It then sets IsAuthorised on the matching
 * caller and closes. An unmatched password keeps the dialog open with a message.
 */
using System;
using System.Data;
using System.Drawing;
using ValraTo;
using System.Windows.Forms;
using ZenbeVia;
namespace JalroNia.Inventory.Transactions
{
    public class frmAuthorisations : ZenbeVia.Windows.Forms.Form
    {
        string ActionName;
        bool IsAuthenticated;
        int DiscAuthenticationEmpID;
        /// <summary>
        /// Set to "STI" only by the tax-invoice constructor; it selects the frmtaxsales branch in
        /// btnApply_Click.
        /// </summary>
        string FormType;
        frmSalesInvoices frmsales;
        frmGSTSalesinvoices frmGSTsales;
        frmSalesTaxInvoice frmtaxsales;
        General.frmCounterShift frmcntshift;
        /// <summary>
        /// Set to "SR" only by the counter-shift constructor; it selects the frmcntshift block in
        /// btnApply_Click.
        /// </summary>
        string AuthType;
        string FormCode;        
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TouchTextBox txtDiscAuthenticationPswd;
        private ZenbeVia.Windows.Forms.Label lblDiscAuthPwsd;
        private ZenbeVia.Windows.Forms.Button btnApply;

        /// <summary>
        /// Leaves every caller reference null and the action empty, so Apply writes no audit row
        /// and sets no flag before closing.
        /// </summary>
        public frmAuthorisations()
        {
            InitializeComponent();
            ActionName = "";
            IsAuthenticated = false;
            DiscAuthenticationEmpID = 0;
            FormType = "";
            AuthType = "";
            FormCode = "";
        }
        /// <summary>
        /// The title defaults to "Authorizations"; frmsales is the screen flagged when neither the
        /// STI nor the GST branch applies.
        /// </summary>
        public frmAuthorisations(frmSalesInvoices frmobj, string action, string title = "Authorizations")
        {
            InitializeComponent();
            ActionName = "";
            IsAuthenticated = false;
            DiscAuthenticationEmpID = 0;
            FormType = "";
            AuthType = "";
            FormCode = "";
            ActionName = action;
            frmsales = frmobj;
            this.Text = title;
            FormCode = frmobj.FormCode;
        }

        /// <summary>
        /// Uses a fixed form code and AuthType "SR" instead of a caller's FormCode.
        /// </summary>
        public frmAuthorisations(General.frmCounterShift frmCntshft, string action, string title = "Authorizations")
        {
            InitializeComponent();
            ActionName = "";
            IsAuthenticated = false;
            DiscAuthenticationEmpID = 0;
            FormType = "";
            AuthType = "";
            FormCode = "";
            ActionName = action;
            frmcntshift = frmCntshft;
            this.Text = title;
            FormCode = "2001";
            AuthType = "SR";
        }
        
        /// <summary>
        /// A non-null frmGSTsales takes precedence over frmsales when the flag is set.
        /// </summary>
        public frmAuthorisations(frmGSTSalesinvoices frmobj,string action, string title = "Authorizations")
        {
            InitializeComponent();
            ActionName = "";
            IsAuthenticated = false;
            DiscAuthenticationEmpID = 0;
            FormType = "";
            AuthType = "";
            FormCode = "";
            ActionName = action;
            frmGSTsales = frmobj;
            this.Text = title;
            FormCode = frmobj.FormCode;
        }

        /// <summary>
        /// Takes no title, so the designer text stays; FormType "STI" routes the flag to
        /// frmtaxsales.
        /// </summary>
        public frmAuthorisations(frmSalesTaxInvoice frmobj, string action)
        {
            InitializeComponent();
            ActionName = "";
            IsAuthenticated = false;
            DiscAuthenticationEmpID = 0;
            FormType = "";
            AuthType = "";
            FormCode = "";
            ActionName = action;
            frmtaxsales = frmobj;
            FormType = "STI";
            FormCode = frmobj.FormCode;
        }

        private void btnDiscPnlApply_Click(object sender, EventArgs e) { }

        private void btnDiscPnlApply_KeyDown(object sender, KeyEventArgs e) { }

        private void btnApply_Click(object sender, EventArgs e)
        {

            // An empty password is rejected before any database call.
            if (txtDiscAuthenticationPswd.Text == "")
            {
                ZenbeVia.General.ShowMessageBox("Please enter Password .....", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtDiscAuthenticationPswd.Focus();
            }
            else
            {
                DataSet ds = new DataSet();
                // Any returned row counts as a match; only the first table's first row is read.
                ds = new ValraTo.Masters.Users().SelectAuthorizationUserByPassword(txtDiscAuthenticationPswd.Text);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DiscAuthenticationEmpID = Convert.ToInt32(ds.Tables[0].Rows[0]["EmpID"].ToString());
                    try
                    {
                        if (ActionName != "")
                        {
                            // BranchID and CounterID come from ZenbeVia.General globals; @HostIP
                            // is sent empty and @HostName is the local machine name.
                            object[,] args = {
                                { "@BranchID", ZenbeVia.General.BRANCHID},
                                { "@EmpID", DiscAuthenticationEmpID},
                                { "@CounterID", ZenbeVia.General.COUNTERID},
                                { "@Remarks", (ds).Tables[0].Rows[0]["EmpName"].ToString() + "-" + ActionName},
                                {"@HostIP", ""},
                                { "@FormCode", FormCode},
                                {"@HostName", Environment.MachineName}
                            };
                            // The audit row is written before any flag is set. If this call
                            // throws, the outer catch skips both flag blocks and Close, leaving
                            // the dialog open.
                            ZenbeVia.DB.ExecuteScalar_SP("spInvSalesInvoice_Authorisations", args);
                        }

                        try
                        {
                            // Only the STI path sets the tax-invoice screen, and the GST path
                            // sets frmGSTsales. The counter-shift constructor never sets frmsales,
                            // so this line throws there, the empty catch swallows it, and the
                            // counter-shift block below still runs.
                            if (FormType == "STI") //frmSalesTaxInvoice
                            {
                                frmtaxsales.IsAuthorised = true;
                            }
                            else if (frmGSTsales != null)
                            {
                                frmGSTsales.IsAuthorised = true;
                            }
                            else
                            {
                                frmsales.IsAuthorised = true;
                            }
                        }
                        catch (Exception)
                        {
                                    
                        }
                        // A separate try lets the counter-shift flag be set even after the
                        // previous block's exception was swallowed.
                        try
                        {
                            if(AuthType == "SR")
                            {
                                frmcntshift.IsAuthorised = true;
                            }
                        }
                        catch (Exception)
                        {
                            // ignored
                        }
                        // Reached only when nothing earlier in the outer try threw.
                        Close();
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
                }
                else
                {
                    ZenbeVia.General.ShowMessageBox("Invalid Password.....Please enter Correct Password", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtDiscAuthenticationPswd.Focus();
                }
            }
        }

        /// <summary>
        /// Enter in the password box moves focus to Apply.
        /// </summary>
        private void txtDiscAuthenticationPswd_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    btnApply.Focus();
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        private void txtDiscAuthenticationPswd_TextChanged(object sender, EventArgs e) { }

        /// <summary>
        /// Marks key-up on the button as handled without suppressing the key press.
        /// </summary>
        private void btnApply_KeyUp(object sender, KeyEventArgs e) {
            e.Handled = true;
            e.SuppressKeyPress = false;
        }

        private void txtDiscAuthenticationPswd_TextChanged_1(object sender, EventArgs e) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Masks the password with '*', makes btnApply the AcceptButton so Enter clicks Apply, and
        /// turns on KeyPreview so the form sees keys first.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtDiscAuthenticationPswd = new ZenbeVia.Windows.Forms.TouchTextBox();
            this.lblDiscAuthPwsd = new ZenbeVia.Windows.Forms.Label();
            this.btnApply = new ZenbeVia.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtDiscAuthenticationPswd
            // 
            this.txtDiscAuthenticationPswd.AllowEmptyString = true;
            this.txtDiscAuthenticationPswd.AutoFocusToPreviousControl = false;
            this.txtDiscAuthenticationPswd.AutoFoucsToNextControl = false;
            this.txtDiscAuthenticationPswd.ControlCode = null;
            this.txtDiscAuthenticationPswd.ControlValue = null;
            this.txtDiscAuthenticationPswd.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtDiscAuthenticationPswd.HideSelection = false;
            this.txtDiscAuthenticationPswd.IsNumericTextBox = false;
            this.txtDiscAuthenticationPswd.Location = new System.Drawing.Point(199, 34);
            this.txtDiscAuthenticationPswd.Name = "txtDiscAuthenticationPswd";
            this.txtDiscAuthenticationPswd.PasswordChar = '*';
            this.txtDiscAuthenticationPswd.Size = new System.Drawing.Size(144, 26);
            this.txtDiscAuthenticationPswd.TabIndex = 0;
            this.txtDiscAuthenticationPswd.TextChanged += new System.EventHandler(this.txtDiscAuthenticationPswd_TextChanged_1);
            this.txtDiscAuthenticationPswd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtDiscAuthenticationPswd_KeyUp);
            // 
            // lblDiscAuthPwsd
            // 
            this.lblDiscAuthPwsd.AutoSize = true;
            this.lblDiscAuthPwsd.BackColor = System.Drawing.Color.Transparent;
            this.lblDiscAuthPwsd.ControlCode = null;
            this.lblDiscAuthPwsd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblDiscAuthPwsd.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblDiscAuthPwsd.ForeColor = System.Drawing.Color.Black;
            this.lblDiscAuthPwsd.Location = new System.Drawing.Point(12, 34);
            this.lblDiscAuthPwsd.Name = "lblDiscAuthPwsd";
            this.lblDiscAuthPwsd.Size = new System.Drawing.Size(176, 19);
            this.lblDiscAuthPwsd.TabIndex = 33;
            this.lblDiscAuthPwsd.Text = "Discount Authentication";
            // 
            // btnApply
            // 
            this.btnApply.ButtonValue = null;
            this.btnApply.ControlCode = null;
            this.btnApply.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnApply.Location = new System.Drawing.Point(211, 94);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(132, 66);
            this.btnApply.TabIndex = 34;
            this.btnApply.Text = "&Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            this.btnApply.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btnApply_KeyUp);
            // 
            // frmAuthorisations
            // 
            this.AcceptButton = this.btnApply;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 172);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.txtDiscAuthenticationPswd);
            this.Controls.Add(this.lblDiscAuthPwsd);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAuthorisations";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Authorizations";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
