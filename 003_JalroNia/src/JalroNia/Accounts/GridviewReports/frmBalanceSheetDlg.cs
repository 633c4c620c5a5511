/*
 * A dialog collects an as-on date, a stock valuation method and an optional closing stock figure,
 * then opens a frmBalanceSheet report with them. The two-argument constructor stores the valuation
 * method and report title, and its VisibleChanged handler preselects that method in the combo when
 * visibility changes. Show checks the date against the financial period before it builds the
 * report and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmBalanceSheetDlg : Form
    {
        /// <summary>
        /// Set only by the two-argument constructor; the parameterless constructor leaves it null
        /// and hooks no VisibleChanged handler.
        /// </summary>
        private string ValuationMethod;
        public string Reportof = "Balance Sheet";

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label label1;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpAsOn;
        public ZenleTo.StockValueMethodCombo cbStockValueMethod;
        private ZenbeVia.Windows.Forms.Label label3;
        public ZenbeVia.Windows.Forms.NumericTextBox txtClosingStock;

        public frmBalanceSheetDlg()
        {
            InitializeComponent();
        }

        public frmBalanceSheetDlg(string StockValMethod, string _Reportof)
        {
            InitializeComponent();
            this.VisibleChanged += new EventHandler(frmBalanceSheetDlg_VisibleChanged);
            ValuationMethod = StockValMethod;
            Reportof = _Reportof;
        }

        private void frmBalanceSheetDlg_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                // Any exception from setting the selection is swallowed, so a method the combo
                // rejects does not stop the dialog from opening.
                cbStockValueMethod.SelectedValue = ValuationMethod;
            }
            catch (Exception)
            {
            }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // Both bounds are inclusive, so a date equal to either end of the financial period
            // passes; the picker's time of day is dropped first.
            if (dtpAsOn.Value.Date > General.FINANCIALPERIODTO || dtpAsOn.Value.Date < General.FINANCIALPERIODFROM)
            {
                General.ShowMessageBox("First Select a Date Between the Period of " + General.FINANCIALPERIODFROM.ToShortDateString()
                    + " to " + General.FINANCIALPERIODTO.ToShortDateString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            frmBalanceSheet Rpt = new frmBalanceSheet();
            Rpt.AsOnDate = dtpAsOn.Value.Date;
            Rpt.ReportOf = Reportof;
            Rpt.ClosingStock = string.IsNullOrEmpty(txtClosingStock.Text.Trim()) ? 0 : Convert.ToDouble(txtClosingStock.Text);
            // If no stock valuation method is selected, an empty string is passed on.
            Rpt.ValuationUsing = Convert.ToString(cbStockValueMethod.SelectedValue);
            Rpt.Show();
            // The report is shown with no owner, so closing the dialog afterwards leaves the
            // report open.
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBalanceSheetDlg));
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.dtpAsOn = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbStockValueMethod = new ZenleTo.StockValueMethodCombo();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtClosingStock = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(85, 88);
            this.label1.Name = "";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = (System.Drawing.Image)resources.GetObject("");
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(233, 151);
            this.btnClose.Name = "";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 17;
            this.btnClose.Tag = "";
            this.btnClose.Text = "";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = (System.Drawing.Image)resources.GetObject("");
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(147, 153);
            this.btnShow.Name = "";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 16;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // dtpAsOn
            // 
            this.dtpAsOn.AutoFoucsToNextControl = true;
            this.dtpAsOn.ControlCode = null;
            this.dtpAsOn.CustomFormat = "";
            this.dtpAsOn.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAsOn.Location = new System.Drawing.Point(160, 55);
            this.dtpAsOn.Name = "";
            this.dtpAsOn.Size = new System.Drawing.Size(153, 20);
            this.dtpAsOn.TabIndex = 15;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(88, 58);
            this.label2.Name = "";
            this.label2.Size = new System.Drawing.Size(62, 13);
            this.label2.TabIndex = 14;
            this.label2.Text = "";
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(116, 9);
            this.titleLabel1.Name = "";
            this.titleLabel1.Size = new System.Drawing.Size(159, 26);
            this.titleLabel1.TabIndex = 13;
            this.titleLabel1.Text = "";
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-43, 134);
            this.lineSeprator2.Name = "";
            this.lineSeprator2.Size = new System.Drawing.Size(436, 11);
            this.lineSeprator2.TabIndex = 11;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-34, 42);
            this.lineSeprator1.Name = "";
            this.lineSeprator1.Size = new System.Drawing.Size(426, 11);
            this.lineSeprator1.TabIndex = 10;
            this.lineSeprator1.TabStop = false;
            // 
            // cbStockValueMethod
            // 
            this.cbStockValueMethod.AllowDrop = true;
            this.cbStockValueMethod.AllowEmptyString = true;
            this.cbStockValueMethod.AllowNonListItem = false;
            this.cbStockValueMethod.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbStockValueMethod.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbStockValueMethod.AutoFocusToPreviousControl = true;
            this.cbStockValueMethod.AutoFoucsToNextControl = true;
            this.cbStockValueMethod.ControlCode = null;
            this.cbStockValueMethod.ControlValue = null;
            this.cbStockValueMethod.FormattingEnabled = true;
            this.cbStockValueMethod.HasControlKeyPressed = false;
            this.cbStockValueMethod.Location = new System.Drawing.Point(160, 88);
            this.cbStockValueMethod.Name = "";
            this.cbStockValueMethod.RefreshOnFocus = false;
            this.cbStockValueMethod.Size = new System.Drawing.Size(153, 21);
            this.cbStockValueMethod.TabIndex = 19;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(77, 116);
            this.label3.Name = "";
            this.label3.Size = new System.Drawing.Size(70, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "";
            // 
            // txtClosingStock
            // 
            this.txtClosingStock.AllowEmptyString = true;
            this.txtClosingStock.AutoFocusToPreviousControl = true;
            this.txtClosingStock.AutoFoucsToNextControl = true;
            this.txtClosingStock.ControlCode = null;
            this.txtClosingStock.ControlValue = null;
            this.txtClosingStock.HideSelection = false;
            this.txtClosingStock.Location = new System.Drawing.Point(160, 113);
            this.txtClosingStock.Name = "";
            this.txtClosingStock.Size = new System.Drawing.Size(153, 20);
            this.txtClosingStock.TabIndex = 20;
            this.txtClosingStock.Text = "";
            this.txtClosingStock.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // frmBalanceSheetDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(381, 186);
            this.Controls.Add(this.txtClosingStock);
            this.Controls.Add(this.cbStockValueMethod);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.dtpAsOn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
