/*
 * Looks up a transaction from a chosen transaction type, search mode and search value, then opens
 * it. showInvoice takes the voucher type from the transaction-type combo. A "Tax Number" search
 * parses the value as a long and passes it to a TransactionInvoker, together with the form type,
 * the prefix and the current financial year. A "Document Number" search on the "Tax" type opens a
 * purchase-invoice form inside the main window.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ValvoLio;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmSearchInvoices : ZenbeVia.Windows.Forms.Form
    {

        string VoucherType = "";
        string VoucherPrefix = "";
        string FormType = "";
        public frmSearchInvoices()
        {
            InitializeComponent();
            // The combo is created in InitializeComponent, so it can only be filled after that
            // call; calling this first would hit a null field.
            cbFormType.RefreshFormType();

        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            showInvoice();
        }
        private void showInvoice()
        {
            // An empty transaction type opens nothing. Otherwise the text before the first ':' is
            // the voucher type: "Tax:Sales" gives "Tax", and text without a colon is used whole.
            if (cbTransactionType.Text == "")
                return;

            VoucherType = cbTransactionType.Text.Split(':')[0].ToString();
            if (VoucherType == "Tax")
            {
                // Each branch also needs a non-empty search value; with none, the method falls
                // through and opens nothing.
                if (cbSerchWith.Text == "Tax Number" && txtSearchValue.Text != "")
                {
                    JalroNia.General.Classes.TransactionInvoker TI = new General.Classes.TransactionInvoker();
                    TI.VoucherForm = cbFormType.Text;
                    TI.VoucherPrefix = VoucherPrefix;
                    TI.VoucherType = VoucherType;
                    TI.FinancialYearID = ZenbeVia.General.FINANCIALYEARID;
                    // A non-numeric value, or a value beyond the Int64 range, opens nothing.
                    long voucherNumber;
                    if (!long.TryParse(txtSearchValue.Text, out voucherNumber))
                        return;
                    TI.VoucherNumber = voucherNumber;
                    TI.ShowTransactionForm();
                }

                if (cbSerchWith.Text == "Document Number" && txtSearchValue.Text != "")
                {
                    // The search text is passed unparsed here, so document numbers need not be
                    // numeric.
                    JalroNia.Inventory.Transactions.frmPurchaseInvoice frm = new JalroNia.Inventory.Transactions.frmPurchaseInvoice(txtSearchValue.Text, VoucherPrefix, FormType, "Tax");
                    // MdiParent must be set before Show so the form opens as a child of the main
                    // window.
                    frm.MdiParent = ZenbeVia.General.objFrmMain;
                    frm.Show();
                }

            }
            // VoucherType does not change between the two checks, so exactly one of the "Tax" and
            // non-"Tax" branches runs.
            if (VoucherType != "Tax")
            {
                if (cbSerchWith.Text == "Tax Number" && txtSearchValue.Text != "")
                {

                    JalroNia.General.Classes.TransactionInvoker TI = new General.Classes.TransactionInvoker();
                    TI.VoucherForm = cbFormType.Text;
                    TI.VoucherPrefix = VoucherPrefix;
                    TI.VoucherType = VoucherType;
                    TI.FinancialYearID = ZenbeVia.General.FINANCIALYEARID;
                    long voucherNumber;
                    // As in the "Tax" branch, a value that does not parse as a long returns
                    // without opening anything.
                    if (!long.TryParse(txtSearchValue.Text, out voucherNumber))
                        return;
                    TI.VoucherNumber = voucherNumber;
                    TI.ShowTransactionForm();


                }
                if (cbSerchWith.Text == "Document Number" && txtSearchValue.Text != "")
                {
                }
            }
        }

        #region  Windows Form Designer generated code 

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The contained components are released only when disposing is true, that is, from
                // Dispose() rather than from the finalizer.
                if (!(components == null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSearchInvoices));
            this.cbTransactionType = new ZenbeVia.Windows.Forms.ComboBox();
            this.lblTransType = new ZenbeVia.Windows.Forms.Label();
            this.txtSearchValue = new ZenbeVia.Windows.Forms.TextBox();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.cbSerchWith = new ZenbeVia.Windows.Forms.ComboBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbFormType = new ZenleTo.FormTypeCombo();
            this.SuspendLayout();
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
            this.cbTransactionType.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTransactionType.FormattingEnabled = true;
            this.cbTransactionType.HasControlKeyPressed = false;
            this.cbTransactionType.Items.AddRange(new object[] {
            "",
            "",
            "",
            ""});
            this.cbTransactionType.Location = new System.Drawing.Point(195, 12);
            this.cbTransactionType.Name = "cbTransactionType";
            this.cbTransactionType.Size = new System.Drawing.Size(157, 24);
            this.cbTransactionType.TabIndex = 70;
            // 
            // lblTransType
            // 
            this.lblTransType.AutoSize = true;
            this.lblTransType.ControlCode = null;
            this.lblTransType.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTransType.Location = new System.Drawing.Point(13, 15);
            this.lblTransType.Name = "lblTransType";
            this.lblTransType.Size = new System.Drawing.Size(114, 16);
            this.lblTransType.TabIndex = 71;
            this.lblTransType.Text = "";
            // 
            // txtSearchValue
            // 
            this.txtSearchValue.AllowEmptyString = true;
            this.txtSearchValue.AutoFocusToPreviousControl = true;
            this.txtSearchValue.AutoFoucsToNextControl = true;
            this.txtSearchValue.ControlCode = null;
            this.txtSearchValue.ControlValue = null;
            this.txtSearchValue.HideSelection = false;
            this.txtSearchValue.Location = new System.Drawing.Point(237, 68);
            this.txtSearchValue.Name = "txtSearchValue";
            this.txtSearchValue.Size = new System.Drawing.Size(115, 20);
            this.txtSearchValue.TabIndex = 73;
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(272, 94);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 77;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // cbSerchWith
            // 
            this.cbSerchWith.AllowDrop = true;
            this.cbSerchWith.AllowEmptyString = true;
            this.cbSerchWith.AllowNonListItem = false;
            this.cbSerchWith.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSerchWith.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSerchWith.AutoFocusToPreviousControl = true;
            this.cbSerchWith.AutoFoucsToNextControl = true;
            this.cbSerchWith.ControlCode = null;
            this.cbSerchWith.ControlValue = null;
            this.cbSerchWith.FormattingEnabled = true;
            this.cbSerchWith.HasControlKeyPressed = false;
            this.cbSerchWith.Items.AddRange(new object[] {
            "Tax Number",
            "Document Number"});
            this.cbSerchWith.Location = new System.Drawing.Point(17, 68);
            this.cbSerchWith.Name = "cbSerchWith";
            this.cbSerchWith.Size = new System.Drawing.Size(108, 21);
            this.cbSerchWith.TabIndex = 78;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(21, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 16);
            this.label1.TabIndex = 79;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(246, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 16);
            this.label2.TabIndex = 80;
            this.label2.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(143, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 16);
            this.label3.TabIndex = 81;
            this.label3.Text = "";
            // 
            // cbFormType
            // 
            this.cbFormType.AllowDrop = true;
            this.cbFormType.AllowEmptyString = true;
            this.cbFormType.AllowNonListItem = false;
            this.cbFormType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFormType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFormType.AutoFocusToPreviousControl = true;
            this.cbFormType.AutoFoucsToNextControl = true;
            this.cbFormType.ControlCode = null;
            this.cbFormType.ControlValue = null;
            this.cbFormType.FormattingEnabled = true;
            this.cbFormType.HasControlKeyPressed = false;
            this.cbFormType.Location = new System.Drawing.Point(131, 68);
            this.cbFormType.Name = "cbFormType";
            this.cbFormType.RefreshOnFocus = false;
            this.cbFormType.Size = new System.Drawing.Size(97, 21);
            this.cbFormType.TabIndex = 82;
            // 
            // frmSearchInvoices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(369, 132);
            this.Controls.Add(this.cbFormType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbSerchWith);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.txtSearchValue);
            this.Controls.Add(this.lblTransType);
            this.Controls.Add(this.cbTransactionType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmSearchInvoices";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.ComboBox cbTransactionType;
        private ZenbeVia.Windows.Forms.Label lblTransType;
        private ZenbeVia.Windows.Forms.TextBox txtSearchValue;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.ComboBox cbSerchWith;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        public ZenleTo.FormTypeCombo cbFormType;
    }
}
