/*
 * Lets the user pick a sales route, opens frmNoOfDaysFromLastTrans for it, and closes itself. A
 * caller may set SalesRouteID before loading to preselect a route. The Load handler fills the
 * combo and selects that value, and btnShow_Click passes the selection on, or -1 when nothing is
 * selected.
 */
using System;
using System.Windows.Forms;
using ZenleTo;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmNoOfDaysfrmLastTransDialog : Form
    {
        public long SalesRouteID;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private SalesRouteCombo cbSalesRoute;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.Label label3;

        public frmNoOfDaysfrmLastTransDialog()
        {
            InitializeComponent();
            // -1 means no route; it is also what btnShow_Click sends when the combo has no
            // selection.
            SalesRouteID = -1;
        }

        private void frmNoOfDaysfrmLastTransDialog_Load(object sender, EventArgs e)
        {
            cbSalesRoute.RefreshSalesRoute();
            // The combo is filled before this assignment so the preset ID can match a loaded item.
            cbSalesRoute.SelectedValue = SalesRouteID;
        }

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void btnShow_Click(object sender, EventArgs e)
        {
            frmNoOfDaysFromLastTrans frm = new frmNoOfDaysFromLastTrans();

            // Tests the index rather than SelectedValue, so an empty selection maps to -1 instead
            // of going through Convert.ToInt64.
            if (cbSalesRoute.SelectedIndex == -1)
            {
                frm.SalesRouteID = -1;
            }
            else
                frm.SalesRouteID = Convert.ToInt64(cbSalesRoute.SelectedValue);
            frm.Show();
            Close();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNoOfDaysfrmLastTransDialog));
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.cbSalesRoute = new SalesRouteCombo();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(-2, 9);
            this.titleLabel1.Name = "";
            this.titleLabel1.Size = new System.Drawing.Size(299, 26);
            this.titleLabel1.TabIndex = 2;
            this.titleLabel1.Text = "";
            // 
            // cbSalesRoute
            // 
            this.cbSalesRoute.AllowDrop = true;
            this.cbSalesRoute.AllowEmptyString = true;
            this.cbSalesRoute.AllowNonListItem = false;
            this.cbSalesRoute.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSalesRoute.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSalesRoute.AutoFocusToPreviousControl = true;
            this.cbSalesRoute.AutoFoucsToNextControl = true;
            this.cbSalesRoute.ControlCode = null;
            this.cbSalesRoute.ControlValue = null;
            this.cbSalesRoute.FormattingEnabled = true;
            this.cbSalesRoute.HasControlKeyPressed = false;
            this.cbSalesRoute.Location = new System.Drawing.Point(119, 53);
            this.cbSalesRoute.Name = "";
            this.cbSalesRoute.RefreshOnFocus = false;
            this.cbSalesRoute.Size = new System.Drawing.Size(121, 21);
            this.cbSalesRoute.TabIndex = 74;
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(153, 110);
            this.btnClose.Name = "";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 73;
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
            this.btnShow.Location = new System.Drawing.Point(70, 110);
            this.btnShow.Name = "";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 72;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-29, 90);
            this.lineSeprator2.Name = "";
            this.lineSeprator2.Size = new System.Drawing.Size(592, 11);
            this.lineSeprator2.TabIndex = 71;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-11, 36);
            this.lineSeprator1.Name = "";
            this.lineSeprator1.Size = new System.Drawing.Size(350, 11);
            this.lineSeprator1.TabIndex = 70;
            this.lineSeprator1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(16, 58);
            this.label3.Name = "";
            this.label3.Size = new System.Drawing.Size(65, 13);
            this.label3.TabIndex = 69;
            this.label3.Text = "";
            // 
            // frmNoOfDaysfrmLastTransDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 161);
            this.Controls.Add(this.cbSalesRoute);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.titleLabel1);
            this.Name = "";
            this.Text = "";
            this.Load += new System.EventHandler(this.frmNoOfDaysfrmLastTransDialog_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
