/*
 * Collects filters for an employee activity report and opens a frmUserActionReport with them. The
 * user picks all users or one user, a date range, and optionally a sales counter, a transaction
 * type code and an action name. The user and counter combos start disabled and are enabled by
 * their radio button or checkbox handlers. The transaction and action combos are never disabled.
 * Clicking Show copies the current choices into a new report form and shows it.
 */
#region

using System;
using System.Windows.Forms;

#endregion

namespace JalroNia.Accounts.GridviewReports
{
    /// <summary>
    /// Summary description for frmUserActionDlg.
    /// </summary>
    public class frmUserActionDlg : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        #region Control Members

        private ZenbeVia.Windows.Forms.TitleLabel tLabel;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.RadioButton rbAll;
        private ZenbeVia.Windows.Forms.RadioButton rbUsers;
        private ZenleTo.UserCombo cbUsers;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        private ZenbeVia.Windows.Forms.CheckBox chkCounter;
        private ZenleTo.CounterCombo cbCounter;
        private ZenbeVia.Windows.Forms.ComboBox cbTransactionType;
        private ZenbeVia.Windows.Forms.CheckBox chkTransaction;
        private ZenbeVia.Windows.Forms.CheckBox chkAction;
        private ZenbeVia.Windows.Forms.ComboBox cbAction;

        #endregion
        #region Class Constructor Member

        public frmUserActionDlg()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            // The counter checkbox and combo are hidden by the designer and appear only when this
            // setting is on. The combo still stays disabled until chkCounter is checked.
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                chkCounter.Visible = true;
                cbCounter.Visible = true;
            }
        }

        #endregion
        #region Events

        #region rbUsers_CheckedChanged

        /// <summary>
        /// rbAll starts checked, so cbUsers stays disabled until the User option is chosen.
        /// </summary>
        private void rbUsers_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbUsers.Checked)
                cbUsers.Enabled = true;
            else
                cbUsers.Enabled = false;
        }

        #endregion
        #region btnClose_Click

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #endregion
        #region btnShow_Click

        private void btnShow_Click(object sender, System.EventArgs e)
        {

            // Each click builds a new report window and shows it without closing this dialog, so
            // several reports can be open at once.
            frmUserActionReport clsForm = new frmUserActionReport();

            //Show All Users
            //
            if (rbUsers.Checked)
                clsForm.UserID = Convert.ToInt32(cbUsers.SelectedValue);
            else
                clsForm.UserID = -1;

            //Show the Date
            //
            clsForm.dtpFrom = dtpFrom.Value.Date;
            // Midnight of the day after the chosen end date is passed on. For example, picking 5
            // Mar sends 6 Mar 00:00, which lies past every time on 5 Mar.
            clsForm.dtpTo = dtpTo.Value.Date.AddDays(1);

            //Show the Counter
            //
            if (chkCounter.Checked)
                clsForm.CounterID = Convert.ToInt32(cbCounter.SelectedValue);

            //Transactions
            //
            if (chkTransaction.Checked)
                clsForm.TransactionType = cbTransactionType.Text.Split(':')[0].ToString();
            else
                clsForm.TransactionType = "";

            //Actions
            //
            if (chkAction.Checked)
                clsForm.Action = cbAction.Text;

            // UserID -1 stands for all users. If no user or counter is selected, Convert.ToInt32
            // on a null SelectedValue gives 0. When a box is unchecked, CounterID and Action are
            // left at the report's own values. The transaction type keeps only the code before the
            // colon, so "12:Store Inward" becomes "12", and empty text gives "".
            clsForm.Show();

        }

        #endregion
        #region chkCounter_CheckedChanged

        /// <summary>
        /// Only enables or disables the counter combo. Whether it is shown is decided in the
        /// constructor.
        /// </summary>
        private void chkCounter_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkCounter.Checked)
                cbCounter.Enabled = true;
            else
                cbCounter.Enabled = false;
        }

        #endregion
        #endregion

        #region Clean Up Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container exists only if the designer created one, so it may be null
            // here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// This method is used by the designer.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserActionDlg));
            this.tLabel = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.rbAll = new ZenbeVia.Windows.Forms.RadioButton();
            this.rbUsers = new ZenbeVia.Windows.Forms.RadioButton();
            this.cbUsers = new ZenleTo.UserCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.chkCounter = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbCounter = new ZenleTo.CounterCombo();
            this.cbTransactionType = new ZenbeVia.Windows.Forms.ComboBox();
            this.chkTransaction = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkAction = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbAction = new ZenbeVia.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // tLabel
            // 
            this.tLabel.AutoSize = true;
            this.tLabel.ControlCode = null;
            this.tLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tLabel.ForeColor = System.Drawing.Color.Blue;
            this.tLabel.Location = new System.Drawing.Point(45, 4);
            this.tLabel.Name = "tLabel";
            this.tLabel.Size = new System.Drawing.Size(183, 22);
            this.tLabel.TabIndex = 0;
            this.tLabel.Text = "Employee Activities";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-10, 27);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(421, 11);
            this.lineSeprator1.TabIndex = 1;
            this.lineSeprator1.TabStop = false;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-10, 248);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(316, 11);
            this.lineSeprator2.TabIndex = 2;
            this.lineSeprator2.TabStop = false;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(89, 265);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 6;
            this.btnShow.Tag = "UA";
            this.btnShow.Text = "S&how";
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
            this.btnClose.Location = new System.Drawing.Point(174, 264);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 7;
            this.btnClose.Tag = "UA";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // rbAll
            // 
            this.rbAll.AutoFoucsToNextControl = true;
            this.rbAll.AutoSize = true;
            this.rbAll.Checked = true;
            this.rbAll.ControlCode = null;
            this.rbAll.ControlValue = null;
            this.rbAll.Location = new System.Drawing.Point(12, 92);
            this.rbAll.Name = "rbAll";
            this.rbAll.Size = new System.Drawing.Size(36, 17);
            this.rbAll.TabIndex = 3;
            this.rbAll.TabStop = true;
            this.rbAll.Text = "All";
            this.rbAll.UseVisualStyleBackColor = true;
            // 
            // rbUsers
            // 
            this.rbUsers.AutoFoucsToNextControl = true;
            this.rbUsers.AutoSize = true;
            this.rbUsers.ControlCode = null;
            this.rbUsers.ControlValue = null;
            this.rbUsers.Location = new System.Drawing.Point(12, 113);
            this.rbUsers.Name = "rbUsers";
            this.rbUsers.Size = new System.Drawing.Size(47, 17);
            this.rbUsers.TabIndex = 4;
            this.rbUsers.Text = "User";
            this.rbUsers.UseVisualStyleBackColor = true;
            this.rbUsers.CheckedChanged += new System.EventHandler(this.rbUsers_CheckedChanged);
            // 
            // cbUsers
            // 
            this.cbUsers.AllowDrop = true;
            this.cbUsers.AllowEmptyString = true;
            this.cbUsers.AllowNonListItem = false;
            this.cbUsers.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUsers.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUsers.AutoFocusToPreviousControl = true;
            this.cbUsers.AutoFoucsToNextControl = true;
            this.cbUsers.ControlCode = null;
            this.cbUsers.ControlValue = null;
            this.cbUsers.Enabled = false;
            this.cbUsers.FormattingEnabled = true;
            this.cbUsers.HasControlKeyPressed = false;
            this.cbUsers.Location = new System.Drawing.Point(81, 109);
            this.cbUsers.Name = "cbUsers";
            this.cbUsers.RefreshOnFocus = false;
            this.cbUsers.Size = new System.Drawing.Size(173, 21);
            this.cbUsers.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(18, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "From Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(18, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "To Date";
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd/MMM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(76, 42);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(127, 20);
            this.dtpFrom.TabIndex = 1;
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd/MMM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(76, 66);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(126, 20);
            this.dtpTo.TabIndex = 2;
            // 
            // chkCounter
            // 
            this.chkCounter.AutoFoucsToNextControl = true;
            this.chkCounter.AutoSize = true;
            this.chkCounter.ControlCode = null;
            this.chkCounter.ControlValue = null;
            this.chkCounter.Location = new System.Drawing.Point(12, 137);
            this.chkCounter.Name = "chkCounter";
            this.chkCounter.Size = new System.Drawing.Size(65, 17);
            this.chkCounter.TabIndex = 10;
            this.chkCounter.Text = "Counter";
            this.chkCounter.UseVisualStyleBackColor = true;
            this.chkCounter.Visible = false;
            this.chkCounter.CheckedChanged += new System.EventHandler(this.chkCounter_CheckedChanged);
            // 
            // cbCounter
            // 
            this.cbCounter.AllowDrop = true;
            this.cbCounter.AllowEmptyString = false;
            this.cbCounter.AllowNonListItem = false;
            this.cbCounter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCounter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCounter.AutoFocusToPreviousControl = true;
            this.cbCounter.AutoFoucsToNextControl = true;
            this.cbCounter.ControlCode = null;
            this.cbCounter.ControlValue = null;
            this.cbCounter.Enabled = false;
            this.cbCounter.FormattingEnabled = true;
            this.cbCounter.HasControlKeyPressed = false;
            this.cbCounter.Location = new System.Drawing.Point(81, 134);
            this.cbCounter.Name = "cbCounter";
            this.cbCounter.Size = new System.Drawing.Size(173, 21);
            this.cbCounter.TabIndex = 11;
            this.cbCounter.Visible = false;
            // 
            // cbTransactionType
            // 
            this.cbTransactionType.AllowDrop = true;
            this.cbTransactionType.AllowEmptyString = true;
            this.cbTransactionType.AllowNonListItem = false;
            this.cbTransactionType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbTransactionType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbTransactionType.AutoFocusToPreviousControl = true;
            this.cbTransactionType.AutoFoucsToNextControl = true;
            this.cbTransactionType.ControlCode = null;
            this.cbTransactionType.ControlValue = null;
            this.cbTransactionType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTransactionType.FormattingEnabled = true;
            this.cbTransactionType.HasControlKeyPressed = false;
            this.cbTransactionType.Items.AddRange(new object[] {
            "1:Purchase",
            "3:Quatation",
            "2:Sales",
            "4:Work Order",
            "5:Sales Order",
            "6:Purchase Return",
            "7:Sales Return",
            "12:Store Inward",
            "13:Direct Sales",
            "21:Cash Receipt",
            "22:Cash Payment",
            "23:Bank Receipt",
            "24:Bank Payment",
            "25:Journal",
            "26:Contra",
            "27:Packing List OUT",
            "28:Packing List IN",
            "29:Bill Of Ladding Out",
            "30:Bill Of Ladding In"});
            this.cbTransactionType.Location = new System.Drawing.Point(97, 159);
            this.cbTransactionType.Name = "cbTransactionType";
            this.cbTransactionType.Size = new System.Drawing.Size(157, 24);
            this.cbTransactionType.TabIndex = 71;
            // 
            // chkTransaction
            // 
            this.chkTransaction.AutoFoucsToNextControl = true;
            this.chkTransaction.AutoSize = true;
            this.chkTransaction.ControlCode = null;
            this.chkTransaction.ControlValue = null;
            this.chkTransaction.Location = new System.Drawing.Point(12, 163);
            this.chkTransaction.Name = "chkTransaction";
            this.chkTransaction.Size = new System.Drawing.Size(82, 17);
            this.chkTransaction.TabIndex = 72;
            this.chkTransaction.Text = "Transaction";
            this.chkTransaction.UseVisualStyleBackColor = true;
            // 
            // chkAction
            // 
            this.chkAction.AutoFoucsToNextControl = true;
            this.chkAction.AutoSize = true;
            this.chkAction.ControlCode = null;
            this.chkAction.ControlValue = null;
            this.chkAction.Location = new System.Drawing.Point(12, 193);
            this.chkAction.Name = "chkAction";
            this.chkAction.Size = new System.Drawing.Size(56, 17);
            this.chkAction.TabIndex = 74;
            this.chkAction.Text = "Action";
            this.chkAction.UseVisualStyleBackColor = true;
            // 
            // cbAction
            // 
            this.cbAction.AllowDrop = true;
            this.cbAction.AllowEmptyString = true;
            this.cbAction.AllowNonListItem = false;
            this.cbAction.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbAction.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbAction.AutoFocusToPreviousControl = true;
            this.cbAction.AutoFoucsToNextControl = true;
            this.cbAction.ControlCode = null;
            this.cbAction.ControlValue = null;
            this.cbAction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAction.FormattingEnabled = true;
            this.cbAction.HasControlKeyPressed = false;
            this.cbAction.Items.AddRange(new object[] {
            "Edit",
            "Delete",
            "Print",
            "Cancel",
            "Hold",
            "Permission Changed",
            "Password Changed",
            "Login Successfull",
            "Login Fail",
            "Day Opening",
            "Day Closing",
            "Backup",
            "Exit"});
            this.cbAction.Location = new System.Drawing.Point(97, 189);
            this.cbAction.Name = "cbAction";
            this.cbAction.Size = new System.Drawing.Size(157, 24);
            this.cbAction.TabIndex = 73;
            // 
            // frmUserActionDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(303, 295);
            this.Controls.Add(this.chkAction);
            this.Controls.Add(this.cbAction);
            this.Controls.Add(this.chkTransaction);
            this.Controls.Add(this.cbTransactionType);
            this.Controls.Add(this.cbCounter);
            this.Controls.Add(this.chkCounter);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbUsers);
            this.Controls.Add(this.rbUsers);
            this.Controls.Add(this.rbAll);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.tLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmUserActionDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Employee Activities (USR-04)";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
