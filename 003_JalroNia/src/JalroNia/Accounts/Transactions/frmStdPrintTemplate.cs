/*
 * Shows a list of print templates for a voucher and form type and returns the user's choice
 * through two shared static fields on ZenbeVia.General: the template name and a numeric ID. The
 * constructor that takes a customer type fills the grid row by row from data-store records and
 * falls back to .grd files on disk. The constructor that takes FromInvDesign binds the grid to a
 * template-name DataSet instead. Clicking a row, pressing Enter or pressing Select writes both
 * fields and closes the form. Escape and No Print write their own values, and Remove deletes a
 * record and reloads the grid from its current source.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data;
namespace JalroNia.Accounts.Transactions
{	
    using General = ZenbeVia.General;
	public class frmStdPrintTemplate : ZenbeVia.Windows.Forms.Form		
	{
        /// <summary>
        /// When true, clicking a cell does nothing, so only the Select button picks a template.
        /// Only the FromInvDesign constructor can set it.
        /// </summary>
        private bool LoadFromInvDesign;
        /// <summary>
        /// These are kept so Remove can reload the grid and Escape can look up the default. The
        /// FromInvDesign constructor never sets customerType, so it stays null there and adds
        /// nothing to a concatenated key.
        /// </summary>
        private string vtype, ftype, customerType;
        /// <summary>
        /// True only while the grid shows data-store rows. Escape reads it to decide whether to
        /// look up a default ID.
        /// </summary>
        private bool LoadFromDb;
        private System.ComponentModel.IContainer components;
		private ZenbeVia.Windows.Forms.DataGridView dgvDesign;        
		private ZenbeVia.Windows.Forms.Button btnSelect;
        private ZenbeVia.Windows.Forms.Button btnRemove;
        private ZenbeVia.Windows.Forms.Button btnCancelPrint;
        private ZenbeVia.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn TemplateName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Category;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataStoreID;
        private ZenbeVia.Windows.Forms.LinkLabel lnkLoadNew;
        private ZenbeVia.Windows.Forms.Label label1;
        public frmStdPrintTemplate()
		{
            LoadFromInvDesign = false;
            LoadFromDb = false;
            components = null;
            InitializeComponent();
		}
        public frmStdPrintTemplate(string VrType, string FormType, string _customerType)
        {
            LoadFromInvDesign = false;
            LoadFromDb = false;
            components = null;
            InitializeComponent();
            vtype = VrType;
            ftype = FormType;
            customerType = _customerType;
            // This is set before loading because GetAllDesignFiles turns it back off when it falls
            // back to files.
            LoadFromDb = true;
            btnSelect.Visible = true;
            GetAllDesignFiles(VrType, FormType, _customerType);
            // The fields are cleared after loading, so closing the window with no choice leaves an
            // empty name and ID 0.
            ZenbeVia.General.PRINT_STD_TEMPLATE_SELECTED = "";
            ZenbeVia.General.PRINT_STD_TEMPLATE_ID_SELECTED = 0;
        }
        public frmStdPrintTemplate(string VrType, string FormType, bool FromInvDesign)
        {
            LoadFromInvDesign = false;
            LoadFromDb = false;
            components = null;
            InitializeComponent();            
            // Binding here gives the grid a non-null DataSource, which btnRemove_Click uses to
            // tell this mode apart.
            ShowTemplates(VrType, FormType);
            LoadFromInvDesign = FromInvDesign;
            vtype = VrType;
            ftype = FormType;
            btnRemove.Visible = btnSelect.Visible = true;
            btnCancelPrint.Visible = lblMessage.Visible = false;
        }
        /// <summary>
        /// The grid shows the first table of the returned DataSet, with Category and DataStoreID
        /// hidden.
        /// </summary>
        private void ShowTemplates(string VrType, string FormType)
        {
            ZenbeVia.InvoiceDesginTemplates voInvoiceDesginTemplates = new ZenbeVia.InvoiceDesginTemplates();
            voInvoiceDesginTemplates.VoucherType = VrType;
            voInvoiceDesginTemplates.FormType = FormType;
            DataSet ds = new DataSet();
            ds = voInvoiceDesginTemplates.SelectTemplateNamesList();
            dgvDesign.DataSource = ds.Tables[0];
            dgvDesign.Columns["Category"].Visible = false;
            dgvDesign.Columns["DataStoreID"].Visible = false;
            dgvDesign.Columns["TemplateName"].Width = 400;
        }
        private void GetAllDesignFiles(string VrType, string FormType, string Customertype)
        {
            DataTable dt = new DataTable();
            ZenbeVia.DataStore DS = new ZenbeVia.DataStore();
            // The category key is the three values joined, for example "X" + "Y" + "Z" gives
            // "XYZ". It reads the customerType field, not the parameter.
            dt = DS.SelectDatasoreByCategory(VrType + FormType + customerType);
            if (dt.Rows.Count > 0)
            {
                for (int Ctr = 0; Ctr < dt.Rows.Count; Ctr++)
                {
                    dgvDesign.Rows.Add();
                    // Rows are written by index from 0, so the grid must start empty; Remove
                    // clears it before calling this method.
                    dgvDesign.Rows[Ctr].Cells["SI"].Value = (Ctr + 1).ToString();
                    dgvDesign.Rows[Ctr].Cells["TemplateName"].Value = dt.Rows[Ctr]["PrintFileName"].ToString();
                    dgvDesign.Rows[Ctr].Cells["Category"].Value = dt.Rows[Ctr]["Category"].ToString();
                    dgvDesign.Rows[Ctr].Cells["DataStoreID"].Value = dt.Rows[Ctr]["DataStoreID"].ToString();
                }
            }
            else
            {
                // This fallback runs only when no record matches. Directory.GetFiles throws if the
                // PrintTemplates folder is missing.
                string[] files = Directory.GetFiles(ZenbeVia.General.APPLICATIONFOLDER + "\\PrintTemplates\\", "*.grd");
                string filename2;
                LoadFromDb = false;
                int i = dgvDesign.Rows.Count;
                int cntr = 0;
                foreach (var file in files)
                {
                    var info = new FileInfo(file);
                    // Matching uses only the VrType+FormType prefix, so customer type plays no
                    // part here. For example, "XYTemplate.grd" becomes "XYTemplate".
                    if (info.Name.StartsWith(VrType + FormType))
                    {
                        filename2 = info.Name.Replace(".grd", "");
                        dgvDesign.Rows.Add();
                        dgvDesign.Rows[cntr].Cells["SI"].Value = (cntr + 1).ToString();
                        dgvDesign.Rows[cntr].Cells["TemplateName"].Value = filename2.ToString();
                        dgvDesign.Rows[cntr].Cells["Category"].Value = "";
                        // A DataStoreID of "0" marks a row that came from a file rather than the
                        // data store.
                        dgvDesign.Rows[cntr].Cells["DataStoreID"].Value = "0";
                        cntr++;
                    }
                }
            }
        }
        private void frmPrintTemplates_MouseClick(object sender, MouseEventArgs e)
        {
        }       
        private void dgvDesign_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A null e comes from the Enter-key path, and a negative RowIndex is a header click,
            // which is ignored.
            if (LoadFromInvDesign == false && (e == null || e.RowIndex >= 0))
            {
                ZenbeVia.General.PRINT_STD_TEMPLATE_SELECTED = dgvDesign.CurrentRow.Cells["TemplateName"].FormattedValue.ToString();
                // The ID is "1" put in front of the cell text, for example "25" becomes 125 and a
                // file row's "0" becomes 10.
                ZenbeVia.General.PRINT_STD_TEMPLATE_ID_SELECTED = Convert.ToInt32("1" + dgvDesign.CurrentRow.Cells["DataStoreID"].FormattedValue.ToString());
                Close();
            }
        }
        private void dgvDesign_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {            
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (dgvDesign.SelectedRows.Count > 0)
            {
                ZenbeVia.General.PRINT_STD_TEMPLATE_SELECTED = dgvDesign.SelectedRows[0].Cells["TemplateName"].FormattedValue.ToString();
                ZenbeVia.General.PRINT_STD_TEMPLATE_ID_SELECTED = Convert.ToInt32("1" + dgvDesign.CurrentRow.Cells["DataStoreID"].FormattedValue.ToString());
                Close();
            }
        }
        private void dgvDesign_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter makes the same choice as a click.
            if (e.KeyCode == Keys.Return)
            {
                // Safe with null arguments because the handler reads CurrentRow when no event data is given.
                dgvDesign_CellClick(null, null);
            }
        }
        private void btnCancelPrint_Click(object sender, EventArgs e)
        {
            // "None" is distinct from the empty string that Escape and the constructor leave
            // behind.
            ZenbeVia.General.PRINT_STD_TEMPLATE_SELECTED = "None";
            Close();
        }
        private void lnkLoadNew_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The new form opens without a dialog, and this grid is not refreshed afterwards.
            JalroNia.General.frmInvoicePrintDevExpress voInvPrint = new JalroNia.General.frmInvoicePrintDevExpress();
            voInvPrint.Show();
        }
        private void frmPrintTemplates_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is true, so the form sees Escape even while the grid has focus.
            if (e.KeyCode == Keys.Escape)
            {
                ZenbeVia.General.PRINT_STD_TEMPLATE_SELECTED = "";
                if (LoadFromDb == true)
                {
                    try
                    {
                        DataTable dt = new DataTable();
                        ZenbeVia.DataStore DS = new ZenbeVia.DataStore();
                        // This looks up the default record for the same joined category. If there
                        // are no rows, Rows[0] throws and the catch sets the ID to 0; a default ID
                        // of 7 gives 17.
                        dt = DS.SelectDatasoreByDefaultCategory(vtype + ftype + customerType);
                        ZenbeVia.General.PRINT_STD_TEMPLATE_ID_SELECTED = Convert.ToInt32("1" + dt.Rows[0]["DataStoreID"].ToString());
                    }
                    catch (Exception)
                    {
                        ZenbeVia.General.PRINT_STD_TEMPLATE_ID_SELECTED = 0;
                    }
                }
                Close();
            }
        }
        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Only the ADM and SPA user type codes may remove templates; anyone else gets the
            // insufficient-rights message.
            if (ZenbeVia.General.USERTYPECODE == "ADM" || ZenbeVia.General.USERTYPECODE == "SPA")
            {
                if (dgvDesign.SelectedRows.Count > 0)
                {
                    // The ID passed to Delete is built the same "1"-prefixed way as the selection
                    // ID.
                    int DataStoreID = Convert.ToInt32("1" + dgvDesign.SelectedRows[0].Cells["DataStoreID"].FormattedValue.ToString());
                    if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        ZenbeVia.DataStore voDataStor = new ZenbeVia.DataStore();
                        voDataStor.Delete(DataStoreID);
                        // A bound grid means the ShowTemplates mode, so it is re-queried;
                        // otherwise the rows are cleared and rebuilt by index.
                        if (dgvDesign.DataSource != null)
                        {
                            ShowTemplates(vtype, ftype);
                        }
                        else
                        {
                            dgvDesign.Rows.Clear();
                            GetAllDesignFiles(vtype, ftype, customerType);
                        }
                    }
                }
            }
            else
            {
                ZenbeVia.General.ShowMessageBox(Loader.MSG_BOX_STRING["INSUFFICIENTRIGHTS"], "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// The grid uses FullRowSelect, so SelectedRows[0] is the whole chosen row. Select starts
		/// hidden until a constructor shows it.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStdPrintTemplate));
            this.btnRemove = new ZenbeVia.Windows.Forms.Button();
            this.btnSelect = new ZenbeVia.Windows.Forms.Button();
            this.dgvDesign = new ZenbeVia.Windows.Forms.DataGridView();
            this.SI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TemplateName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Category = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataStoreID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCancelPrint = new ZenbeVia.Windows.Forms.Button();
            this.lblMessage = new ZenbeVia.Windows.Forms.Label();
            this.lnkLoadNew = new ZenbeVia.Windows.Forms.LinkLabel();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDesign)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRemove
            // 
            this.btnRemove.ButtonValue = null;
            this.btnRemove.ControlCode = null;
            this.btnRemove.Location = new System.Drawing.Point(219, 3);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(72, 26);
            this.btnRemove.TabIndex = 2;
            this.btnRemove.Text = "Remove";
            this.btnRemove.UseVisualStyleBackColor = true;
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.ButtonValue = null;
            this.btnSelect.ControlCode = null;
            this.btnSelect.Location = new System.Drawing.Point(141, 3);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(72, 26);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "Select";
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
            this.dgvDesign.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SI,
            this.TemplateName,
            this.Category,
            this.DataStoreID});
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
            // SI
            // 
            this.SI.HeaderText = "Sl.No";
            this.SI.Name = "SI";
            this.SI.Width = 30;
            // 
            // TemplateName
            // 
            this.TemplateName.HeaderText = "Template Name";
            this.TemplateName.Name = "TemplateName";
            this.TemplateName.Width = 300;
            // 
            // Category
            // 
            this.Category.HeaderText = "Category";
            this.Category.Name = "Category";
            this.Category.Visible = false;
            // 
            // DataStoreID
            // 
            this.DataStoreID.HeaderText = "DataStoreID";
            this.DataStoreID.Name = "DataStoreID";
            this.DataStoreID.ReadOnly = true;
            this.DataStoreID.Visible = false;
            // 
            // btnCancelPrint
            // 
            this.btnCancelPrint.ButtonValue = null;
            this.btnCancelPrint.ControlCode = null;
            this.btnCancelPrint.Location = new System.Drawing.Point(12, 3);
            this.btnCancelPrint.Name = "btnCancelPrint";
            this.btnCancelPrint.Size = new System.Drawing.Size(90, 26);
            this.btnCancelPrint.TabIndex = 3;
            this.btnCancelPrint.Text = "No Print";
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
            this.lblMessage.Text = "Select default invoice print template for print!..";
            // 
            // lnkLoadNew
            // 
            this.lnkLoadNew.AutoSize = true;
            this.lnkLoadNew.ControlCode = null;
            this.lnkLoadNew.Location = new System.Drawing.Point(322, 9);
            this.lnkLoadNew.Name = "lnkLoadNew";
            this.lnkLoadNew.Size = new System.Drawing.Size(88, 13);
            this.lnkLoadNew.TabIndex = 5;
            this.lnkLoadNew.TabStop = true;
            this.lnkLoadNew.Text = "Load New Print";
            this.lnkLoadNew.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLoadNew_LinkClicked);
            // 
            // label1
            // 
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Fuchsia;
            this.label1.Location = new System.Drawing.Point(6, 286);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(425, 31);
            this.label1.TabIndex = 4;
            this.label1.Text = "For latest Invoice Print designs, first select Invoice Design from File menu and " +
    "proceed!";
            // 
            // frmStdPrintTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(443, 326);
            this.Controls.Add(this.lnkLoadNew);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnCancelPrint);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.dgvDesign);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmStdPrintTemplate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Template";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrintTemplates_KeyDown);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.frmPrintTemplates_MouseClick);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDesign)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
