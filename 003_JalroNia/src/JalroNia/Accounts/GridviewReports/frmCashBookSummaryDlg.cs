/*
 * Collects a date range and an opening-balance choice, then opens the cash book report with them.
 * The constructor builds the controls first and then calls InitializeForm, which overrides the
 * From date. Show copies the two dates and the checkbox state into a new frmCashBookAllBranch,
 * shows that form without waiting for it, and closes this dialog. Close only closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using JalroNia.General.Classes;
using DevExpress.XtraEditors;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmCashBookSummaryDlg : ZenbeVia.Windows.Forms.Form
    {
        #region "Construction and destruction code"
        /// <summary>
        /// Constructor
        /// </summary>
        public frmCashBookSummaryDlg()
        {
            components = null;

            // Initialize Component
            InitializeComponent();

            // Initialize the form
            InitializeForm();
        }
        #endregion

        #region "Event Handlers"
        private void InitializeForm()
        {
            // From starts 30 days before today. To keeps whatever value the picker has when it is
            // created.
            dtpFrom.Value = System.DateTime.Today.AddDays(-30);
        }

       

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmCashBookAllBranch frm = new frmCashBookAllBranch();
            // .Date drops the time of day, so the report gets both limits at midnight.
            frm.FromDate = dtpFrom.Value.Date;
            frm.AsOndate  = dtpTo.Value.Date;
            frm.ShowOpeningBal = chkIncludeOB.Checked;
            // The report is shown modeless and is not owned by this dialog, so it stays open after
            // the next line closes the dialog.
            frm.Show();
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        
        
        #region "Disposing"

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only set to null in the constructor and is never filled here, so this
            // check normally skips its Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
       

        public ZenbeVia.Windows.Forms.DateTimePicker dtpTo;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFrom;
        private ZenbeVia.Windows.Forms.Label lblFormType;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.DesignButton designButton1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        public ZenbeVia.Windows.Forms.TitleLabel titleLabel1;

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCashBookSummaryDlg));
            this.dtpTo = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFrom = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblFormType = new ZenbeVia.Windows.Forms.Label();
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.designButton1 = new ZenbeVia.Windows.Forms.DesignButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.chkIncludeOB = new ZenbeVia.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // dtpTo
            // 
            this.dtpTo.AutoFoucsToNextControl = true;
            this.dtpTo.ControlCode = null;
            this.dtpTo.CustomFormat = "dd/MM/yyyy";
            this.dtpTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTo.Location = new System.Drawing.Point(97, 74);
            this.dtpTo.Name = "dtpTo";
            this.dtpTo.Size = new System.Drawing.Size(141, 20);
            this.dtpTo.TabIndex = 150;
            // 
            // dtpFrom
            // 
            this.dtpFrom.AutoFoucsToNextControl = true;
            this.dtpFrom.ControlCode = null;
            this.dtpFrom.CustomFormat = "dd/MM/yyyy";
            this.dtpFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFrom.Location = new System.Drawing.Point(97, 48);
            this.dtpFrom.Name = "dtpFrom";
            this.dtpFrom.Size = new System.Drawing.Size(141, 20);
            this.dtpFrom.TabIndex = 149;
            // 
            // lblFormType
            // 
            this.lblFormType.AutoSize = true;
            this.lblFormType.ControlCode = null;
            this.lblFormType.Location = new System.Drawing.Point(65, 76);
            this.lblFormType.Name = "lblFormType";
            this.lblFormType.Size = new System.Drawing.Size(19, 13);
            this.lblFormType.TabIndex = 148;
            this.lblFormType.Tag = "";
            this.lblFormType.Text = "To";
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.ControlCode = null;
            this.lblVoucherType.Location = new System.Drawing.Point(62, 51);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Size = new System.Drawing.Size(31, 13);
            this.lblVoucherType.TabIndex = 147;
            this.lblVoucherType.Tag = "";
            this.lblVoucherType.Text = "From";
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Nirmala UI", 14F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(107, 7);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(112, 22);
            this.titleLabel1.TabIndex = 153;
            this.titleLabel1.Text = "Cash Book";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-21, 30);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(475, 11);
            this.lineSeprator1.TabIndex = 152;
            this.lineSeprator1.TabStop = false;
            // 
            // designButton1
            // 
            this.designButton1.ButtonValue = null;
            this.designButton1.ControlCode = null;
            this.designButton1.Image = ((System.Drawing.Image)(resources.GetObject("designButton1.Image")));
            this.designButton1.Location = new System.Drawing.Point(15, 1);
            this.designButton1.Name = "designButton1";
            this.designButton1.Size = new System.Drawing.Size(28, 28);
            this.designButton1.TabIndex = 151;
            this.designButton1.TabStop = false;
            this.designButton1.UseVisualStyleBackColor = true;
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-55, 137);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(475, 11);
            this.lineSeprator2.TabIndex = 154;
            this.lineSeprator2.TabStop = false;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(168, 154);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 156;
            this.btnClose.Tag = "-21;30";
            this.btnClose.Text = "Close";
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
            this.btnShow.Location = new System.Drawing.Point(82, 154);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 155;
            this.btnShow.Tag = "21";
            this.btnShow.Text = "Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // chkIncludeOB
            // 
            this.chkIncludeOB.AutoFoucsToNextControl = true;
            this.chkIncludeOB.AutoSize = true;
            this.chkIncludeOB.Checked = true;
            this.chkIncludeOB.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIncludeOB.ControlCode = null;
            this.chkIncludeOB.ControlValue = null;
            this.chkIncludeOB.Location = new System.Drawing.Point(111, 108);
            this.chkIncludeOB.Name = "chkIncludeOB";
            this.chkIncludeOB.Size = new System.Drawing.Size(144, 17);
            this.chkIncludeOB.TabIndex = 157;
            this.chkIncludeOB.Text = "Include Opening Bal.";
            this.chkIncludeOB.UseVisualStyleBackColor = true;
            // 
            // frmCashBookSummaryDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(309, 194);
            this.Controls.Add(this.chkIncludeOB);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.designButton1);
            this.Controls.Add(this.dtpTo);
            this.Controls.Add(this.dtpFrom);
            this.Controls.Add(this.lblFormType);
            this.Controls.Add(this.lblVoucherType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmCashBookSummaryDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cash Book";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// The designer creates this box checked, so the opening balance is included unless the
        /// user clears it.
        /// </summary>
        private ZenbeVia.Windows.Forms.CheckBox chkIncludeOB;
    }

     // end of class

}
