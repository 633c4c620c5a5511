/*
 * Shows the print templates stored for one voucher type and form type, and passes the chosen title
 * back through the shared General.PRINT_DESIGN value, which the caller reads once the form closes.
 * The two-argument constructor clears PRINT_DESIGN and PRINT_TEMPLATE_CANCELLED and picks a
 * template on a cell click or Enter. The three-argument constructor shows SELECT and REMOVE and
 * hides CANCEL and the hint; when FromInvDesign is true, grid clicks no longer pick a template.
 * Removal is limited to user type codes "9" and "10", and the list reloads afterwards.
 */
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public class frmPrintTemplates : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// When true, a grid click or Enter does not pick a template, so only the SELECT button
        /// does.
        /// </summary>
        private bool LoadFromInvDesign;
        /// <summary>
        /// Voucher type and form type are stored with ftype so REMOVE can reload the same list.
        /// </summary>
        private string vtype;
        private string ftype;
        private IContainer components;
        private ZenbeVia.Windows.Forms.DataGridView dgvDesign;
        private ZenbeVia.Windows.Forms.Button btnSelect;
        private ZenbeVia.Windows.Forms.Button btnRemove;
        private ZenbeVia.Windows.Forms.Button btnCancelPrint;
        private ZenbeVia.Windows.Forms.Label lblMessage;

        public frmPrintTemplates()
        {
            LoadFromInvDesign = false;
            this.components = null;
            this.InitializeComponent();
        }

        public frmPrintTemplates(string VrType, string FormType)
        {
            LoadFromInvDesign = false;
            this.components = null;
            this.InitializeComponent();
            this.vtype = VrType;
            this.ftype = FormType;
            this.ShowTemplates(VrType, FormType);
            General.PRINT_TEMPLATE_CANCELLED = false;
            General.PRINT_DESIGN = "";
        }

        public frmPrintTemplates(string VrType, string FormType, bool FromInvDesign)
        {
            LoadFromInvDesign = false;
            this.components = null;
            this.InitializeComponent();
            this.ShowTemplates(VrType, FormType);
            LoadFromInvDesign = FromInvDesign;
            this.vtype = VrType;
            this.ftype = FormType;
            this.btnRemove.Visible = this.btnSelect.Visible = true;
            this.btnCancelPrint.Visible = this.lblMessage.Visible = false;
        }

        /// <summary>
        /// The first table of the result must have SEQUENCE, MACHINEIP and TITLE columns, or the
        /// column lookups below throw.
        /// </summary>
        private void ShowTemplates(string VrType, string FormType)
        {
            InvoiceDesginTemplates list = new InvoiceDesginTemplates();
            list.VoucherType = VrType;
            list.FormType = FormType;
            DataSet ds = new DataSet();
            ds = list.SelectTemplateNamesList();
            this.dgvDesign.DataSource = ds.Tables[0];
            this.dgvDesign.Columns["SEQUENCE"].Visible = false;
            this.dgvDesign.Columns["MACHINEIP"].Visible = false;
            this.dgvDesign.Columns["TITLE"].Width = 400;
        }

        private void frmPrintTemplates_MouseClick(object sender, MouseEventArgs e)
        {
        }

        private void dgvDesign_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A null e comes only from the Enter key path. A RowIndex of -1 is a header click and
            // is ignored.
            if (!LoadFromInvDesign && dgvDesign.CurrentRow != null && (e == null || e.RowIndex >= 0))
            {
                // The title goes to the shared value before closing, so the caller can read it
                // after the form is gone.
                General.PRINT_DESIGN = dgvDesign.CurrentRow.Cells["TitleCol"].FormattedValue.ToString();
                this.Close();
            }
        }

        private void dgvDesign_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // FullRowSelect makes a click on any cell select its whole row, so this check passes
            // once any cell has been clicked.
            if (dgvDesign.SelectedRows.Count > 0)
            {
                General.PRINT_DESIGN = dgvDesign.SelectedRows[0].Cells["TitleCol"].FormattedValue.ToString();
                this.Close();
            }
        }

        private void dgvDesign_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Reuses the click path. The handler reads CurrentRow when no event data is
                // given, so passing nulls is harmless.
                dgvDesign_CellClick(null, null);
            }
        }

        /// <summary>
        /// Clearing the design and setting the flag lets the caller tell an explicit cancel apart.
        /// Escape closes without touching either value.
        /// </summary>
        private void btnCancelPrint_Click(object sender, EventArgs e)
        {
            General.PRINT_DESIGN = "";
            General.PRINT_TEMPLATE_CANCELLED = true;
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees Escape even while the grid has focus.
        /// </summary>
        private void frmPrintTemplates_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (General.USERTYPECODE == "9" || General.USERTYPECODE == "10")
            {
                if (dgvDesign.SelectedRows.Count > 0)
                {
                    // The shown ID is prefixed with "1000" before parsing, so ID "5" becomes
                    // 10005. Text that is not numeric, or too long to fit in an int, throws here.
                    int TID = Convert.ToInt32("1000" + dgvDesign.SelectedRows[0].Cells["IDCol"].FormattedValue.ToString());
                    if (General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        InvoiceDesginTemplates Obj = new InvoiceDesginTemplates();
                        Obj.Delete(TID);
                        // Reloads with the stored types so the deleted row leaves the grid.
                        ShowTemplates(this.vtype, this.ftype);
                    }
                }
            }
            else
            {
                General.ShowMessageBox("ADMIN ONLY", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Owned components are released only on an explicit dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintTemplates));
            this.btnRemove = new ZenbeVia.Windows.Forms.Button();
            this.btnSelect = new ZenbeVia.Windows.Forms.Button();
            this.dgvDesign = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnCancelPrint = new ZenbeVia.Windows.Forms.Button();
            this.lblMessage = new ZenbeVia.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDesign)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRemove
            // 
            this.btnRemove.ButtonValue = null;
            this.btnRemove.ControlCode = null;
            this.btnRemove.Location = new System.Drawing.Point(267, 3);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(72, 26);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "REMOVE";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Visible = false;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.ButtonValue = null;
            this.btnSelect.ControlCode = null;
            this.btnSelect.Location = new System.Drawing.Point(179, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(72, 26);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "SELECT";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Visible = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // dgvDesign
            // 
            this.dgvDesign.AllowUserToAddRows = false;
            this.dgvDesign.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvDesign.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvDesign.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDesign.ControlCode = null;
            this.dgvDesign.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDesign.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDesign.FirstVisibleWritableColumnIndex = 0;
            this.dgvDesign.GridViewCode = null;
            this.dgvDesign.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDesign.Location = new System.Drawing.Point(3, 35);
            this.dgvDesign.MoveToNextOnEnterKey = true;
            this.dgvDesign.Name = "dgvDesign";
            this.dgvDesign.RequiredColumnIndex = 0;
            this.dgvDesign.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDesign.ShowAutoSummary = false;
            this.dgvDesign.ShowSummaryRow = false;
            this.dgvDesign.Size = new System.Drawing.Size(437, 207);
            this.dgvDesign.TabIndex = 0;
            this.dgvDesign.UserNavigation = false;
            this.dgvDesign.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDesign_CellClick);
            this.dgvDesign.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDesign_CellContentClick);
            this.dgvDesign.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDesign_KeyDown);
            // 
            // btnCancelPrint
            // 
            this.btnCancelPrint.ButtonValue = null;
            this.btnCancelPrint.ControlCode = null;
            this.btnCancelPrint.Location = new System.Drawing.Point(44, 3);
            this.btnCancelPrint.Name = "btnCancelPrint";
            this.btnCancelPrint.Size = new System.Drawing.Size(90, 26);
            this.btnCancelPrint.TabIndex = 3;
            this.btnCancelPrint.Text = "CANCEL";
            this.btnCancelPrint.UseVisualStyleBackColor = true;
            this.btnCancelPrint.Click += new System.EventHandler(this.btnCancelPrint_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.ControlCode = null;
            this.lblMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(6, 249);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(313, 17);
            this.lblMessage.TabIndex = 4;
            this.lblMessage.Text = "DOUBLE CLICK ON A TEMPLATE TO USE IT!!";
            // 
            // frmPrintTemplates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 271);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancelPrint);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.dgvDesign);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "PrintTemplates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DESIGNS";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrintTemplates_KeyDown);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmPrintTemplates_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDesign)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
