using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmUnsoldProductsDialog : Form
    {
      

        public DateTime FromDate;
        public DateTime ToDate;
        public string Type;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.Label lblToDate;
        private ZenbeVia.Windows.Forms.Label lblFromDate;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpToSales;
        public ZenbeVia.Windows.Forms.DateTimePicker dtpFromSales;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.Panel pnlSalesPeriod;

        public frmUnsoldProductsDialog()
        {
            InitializeComponent();
            FromDate = General.FINANCIALPERIODFROM;
            ToDate = DateTime.Today;
            Type = "";
        }

        
        //Close
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        //Load Event
        private void frmUnsoldProductsDialog_Load(object sender, EventArgs e)
        {
            //Pre fill data
            dtpFromDate.Value = FromDate;
            dtpToDate.Value = ToDate;

            if (Type == "UnsoldProducts")
            {
                lblTitle.Text = "Select Date Range for Unsold Stock";
                Text = "Select Date Range for Unsold Stock";
                pnlSalesPeriod.Visible = true;
            }
            else
            {
                lblTitle.Text = "Select Date Range for Fast Moving Stock";
                Text = "Select Date Range for Fast Moving Stock";
            }
        }

        //Show
        private void btnShow_Click(object sender, EventArgs e)
        {
            long BranchID = 0;
            BranchID = General.BRANCHID;

            if (Type == "UnsoldProducts")
            {
                frmUnsoldProducts objfrmUnsoldProducts = new frmUnsoldProducts();
                objfrmUnsoldProducts.FromDate = dtpFromDate.Value;
                objfrmUnsoldProducts.ToDate = dtpToDate.Value;
                objfrmUnsoldProducts.FromDateSales = dtpFromSales.Value;
                objfrmUnsoldProducts.ToDateSales = dtpToSales.Value;
                objfrmUnsoldProducts.BranchID = BranchID;
                objfrmUnsoldProducts.Show();
            }
            else
            {
                frmFastMovingProducts objfrmFastMovingProducts = new frmFastMovingProducts();
                objfrmFastMovingProducts.FromDate = dtpFromDate.Value;
                objfrmFastMovingProducts.ToDate = dtpToDate.Value;
                objfrmFastMovingProducts.FromDateSales = dtpFromSales.Value;
                objfrmFastMovingProducts.ToDateSales = dtpToSales.Value;
                objfrmFastMovingProducts.BranchID = BranchID;
                objfrmFastMovingProducts.Show();
            }
            
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUnsoldProductsDialog));
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.lblToDate = new ZenbeVia.Windows.Forms.Label();
            this.lblFromDate = new ZenbeVia.Windows.Forms.Label();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.dtpToSales = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpFromSales = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.pnlSalesPeriod = new ZenbeVia.Windows.Forms.Panel();
            this.pnlSalesPeriod.SuspendLayout();
            this.SuspendLayout();
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-6, 245);
            this.lineSeprator2.Name = "";
            this.lineSeprator2.Size = new System.Drawing.Size(362, 11);
            this.lineSeprator2.TabIndex = 64;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-4, 32);
            this.lineSeprator1.Name = "";
            this.lineSeprator1.Size = new System.Drawing.Size(342, 11);
            this.lineSeprator1.TabIndex = 63;
            this.lineSeprator1.TabStop = false;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "";
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(188, 88);
            this.dtpToDate.Name = "";
            this.dtpToDate.Size = new System.Drawing.Size(125, 20);
            this.dtpToDate.TabIndex = 57;
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "";
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(188, 64);
            this.dtpFromDate.Name = "";
            this.dtpFromDate.Size = new System.Drawing.Size(125, 20);
            this.dtpFromDate.TabIndex = 56;
            // 
            // lblToDate
            // 
            this.lblToDate.AutoSize = true;
            this.lblToDate.ControlCode = null;
            this.lblToDate.Location = new System.Drawing.Point(129, 91);
            this.lblToDate.Name = "";
            this.lblToDate.Size = new System.Drawing.Size(52, 13);
            this.lblToDate.TabIndex = 59;
            this.lblToDate.Text = "";
            // 
            // lblFromDate
            // 
            this.lblFromDate.AutoSize = true;
            this.lblFromDate.ControlCode = null;
            this.lblFromDate.Location = new System.Drawing.Point(120, 67);
            this.lblFromDate.Name = "";
            this.lblFromDate.Size = new System.Drawing.Size(64, 13);
            this.lblFromDate.TabIndex = 58;
            this.lblFromDate.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(238, 262);
            this.btnClose.Name = "";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 61;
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
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(137, 260);
            this.btnShow.Name = "";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 60;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.Blue;
            this.lblTitle.Location = new System.Drawing.Point(55, 3);
            this.lblTitle.Name = "";
            this.lblTitle.Size = new System.Drawing.Size(183, 26);
            this.lblTitle.TabIndex = 62;
            this.lblTitle.Text = "";
            // 
            // dtpToSales
            // 
            this.dtpToSales.AutoFoucsToNextControl = true;
            this.dtpToSales.ControlCode = null;
            this.dtpToSales.CustomFormat = "";
            this.dtpToSales.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToSales.Location = new System.Drawing.Point(194, 70);
            this.dtpToSales.Name = "";
            this.dtpToSales.Size = new System.Drawing.Size(125, 20);
            this.dtpToSales.TabIndex = 66;
            // 
            // dtpFromSales
            // 
            this.dtpFromSales.AutoFoucsToNextControl = true;
            this.dtpFromSales.ControlCode = null;
            this.dtpFromSales.CustomFormat = "";
            this.dtpFromSales.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromSales.Location = new System.Drawing.Point(194, 46);
            this.dtpFromSales.Name = "";
            this.dtpFromSales.Size = new System.Drawing.Size(125, 20);
            this.dtpFromSales.TabIndex = 65;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(135, 70);
            this.label1.Name = "";
            this.label1.Size = new System.Drawing.Size(52, 13);
            this.label1.TabIndex = 68;
            this.label1.Text = "";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(126, 46);
            this.label2.Name = "";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 67;
            this.label2.Text = "";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(2, 43);
            this.label3.Name = "";
            this.label3.Size = new System.Drawing.Size(141, 19);
            this.label3.TabIndex = 69;
            this.label3.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font("", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(6, 14);
            this.label4.Name = "";
            this.label4.Size = new System.Drawing.Size(110, 19);
            this.label4.TabIndex = 70;
            this.label4.Text = "";
            // 
            // pnlSalesPeriod
            // 
            this.pnlSalesPeriod.ControlCode = null;
            this.pnlSalesPeriod.Controls.Add(this.label2);
            this.pnlSalesPeriod.Controls.Add(this.label4);
            this.pnlSalesPeriod.Controls.Add(this.label1);
            this.pnlSalesPeriod.Controls.Add(this.dtpFromSales);
            this.pnlSalesPeriod.Controls.Add(this.dtpToSales);
            this.pnlSalesPeriod.Location = new System.Drawing.Point(-6, 125);
            this.pnlSalesPeriod.Name = "";
            this.pnlSalesPeriod.Size = new System.Drawing.Size(334, 102);
            this.pnlSalesPeriod.TabIndex = 71;
            this.pnlSalesPeriod.Visible = false;
            // 
            // frmUnsoldProductsDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 303);
            this.Controls.Add(this.pnlSalesPeriod);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.lblToDate);
            this.Controls.Add(this.lblFromDate);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lblTitle);
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmUnsoldProductsDialog_Load);
            this.pnlSalesPeriod.ResumeLayout(false);
            this.pnlSalesPeriod.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
