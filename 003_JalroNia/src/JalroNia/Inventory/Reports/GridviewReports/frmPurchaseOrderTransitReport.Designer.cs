namespace JalroNia.Inventory.Reports.GridviewReports
{
    using ZenbeVia.Windows.Forms;
    using System;
    using System.ComponentModel;

    partial class frmPurchaseOrderTransitReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnEdit = new ZenbeVia.Windows.Forms.Button();
            this.txtsearchInvoice = new ZenbeVia.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.Location = new System.Drawing.Point(0, 0);
            this.btnEdit.Name = "2044450";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 19;
            // 
            // txtsearchInvoice
            // 
            this.txtsearchInvoice.AllowEmptyString = true;
            this.txtsearchInvoice.AutoFocusToPreviousControl = true;
            this.txtsearchInvoice.AutoFoucsToNextControl = true;
            this.txtsearchInvoice.ControlCode = null;
            this.txtsearchInvoice.ControlValue = null;
            this.txtsearchInvoice.HideSelection = false;
            this.txtsearchInvoice.Location = new System.Drawing.Point(0, 0);
            this.txtsearchInvoice.Name = "1225519";
            this.txtsearchInvoice.Size = new System.Drawing.Size(100, 21);
            this.txtsearchInvoice.TabIndex = 18;
            // 
            // frmPurchaseOrderTransitReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1139, 569);
            this.Controls.Add(this.txtsearchInvoice);
            this.Controls.Add(this.btnEdit);
            this.FormCode = "1255615";
            this.Name = "1604648";
            this.Load += new System.EventHandler(this.frmJobTrackingReports_Load);
            this.Controls.SetChildIndex(this.btnEdit, 0);
            this.Controls.SetChildIndex(this.txtsearchInvoice, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button btnEdit;
        private TextBox txtsearchInvoice;
    }
}
