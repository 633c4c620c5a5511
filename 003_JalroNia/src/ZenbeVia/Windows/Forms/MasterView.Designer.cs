namespace ZenbeVia.Windows.Forms
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class MasterView : Form
    {
        private DataTable dgvData;
        private System.ComponentModel.IContainer components = null;
        public ToolStripButton btnEdit;
        public ToolStripButton btnDelete;
        public ToolStripSplitButton toolStripSplitButton1;
        public ToolStripMenuItem btnExportExcel;
        public ToolStripMenuItem btnExportPDF;
        public ToolStripMenuItem btnExportText;
        public ToolStripButton btnRefresh;
        public ToolStripButton btnPreview;
        public ToolStripButton btnPrint;
        public ToolStripButton tsbClose;
        public Panel Panel1;
        public ToolStrip tsButtons;
        public ComboBox cbSearchType;
        public RadioButton rbFiltering;
        public RadioButton rbSelection;
        public TextBox txtSearchItems;
        public CheckBox chkSummary;
        public Panel panel4;
        public Label lbllookin;
        public Label lblAllpart;
        public ToolStripButton btnAdd;
        public DataGridView dgvMaster;
        private CheckBox chkInSearch;

        public MasterView()
        {
            InitializeComponent();
        }

        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            dgvMaster.ToExcel(Text);
        }

        private void ShowAllGridRows()
        {
            foreach (DataGridViewRow dgvRow in dgvMaster.Rows)
            {
                dgvMaster.Rows[dgvRow.Index].Visible = true;
                dgvMaster.Rows[dgvRow.Index].Selected = false;
            }
        }

        private void DeSelectRows()
        {
            foreach (DataGridViewRow dgvRow in dgvMaster.Rows)
            {
                dgvMaster.Rows[dgvRow.Index].Selected = false;
            }
        }

        public void searchItemsFromGrid(string searchText)
        {
            try
            {
                if (rbSelection.Checked)
                {
                    foreach (DataGridViewRow rowItem in dgvMaster.Rows)
                    {
                        if (rowItem.Cells[cbSearchType.Text].Value != null)
                        {
                            if (rowItem.Cells[cbSearchType.Text].FormattedValue.ToString().ToUpper().Contains(searchText.ToUpper()))
                            {
                                dgvMaster.Rows[rowItem.Index].Selected = true;
                                dgvMaster.FirstDisplayedScrollingRowIndex = rowItem.Index;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    int Counter = 0;
                    if (dgvData == null)
                        dgvData = (DataTable)dgvMaster.DataSource;
                    DataView dv = dgvData.DefaultView;
                    string searchOption = "";
                    if (chkInSearch.Checked)
                        searchOption = "*";
                    string filterText = searchText.Replace("'", "''");
                    if (cbSearchType.Text.IndexOf(' ') > 0)
                    {
                        dv.RowFilter = "[" + cbSearchType.Text + "]" + " like '" + searchOption + filterText + "%'";
                    }
                    else
                    {
                        dv.RowFilter = cbSearchType.Text + " like '" + searchOption + filterText + "%'";
                    }
                    DataTable resultsTable = dv.ToTable();

                    dgvMaster.DataSource = resultsTable;
                    dgvMaster.ClearSelection();
                    dgvMaster.Rows[Counter].Selected = true;
                }
            }
            catch (Exception)
            {
            }
        }

        private void txtSearchItems_TextChanged(object sender, EventArgs e)
        {
            if (rbFiltering.Checked && dgvMaster.Rows.Count > 2000)
            {
                return;
            }
            if (rbFiltering.Checked && dgvMaster.Rows.Count > 1000 && txtSearchItems.Text.Length < 5)
            {
                return;
            }
            if (rbFiltering.Checked && dgvMaster.Rows.Count > 500 && txtSearchItems.Text.Length < 4)
            {
                return;
            }
            if (rbFiltering.Checked && dgvMaster.Rows.Count > 300 && txtSearchItems.Text.Length < 3)
            {
                return;
            }
            searchItemsFromGrid(txtSearchItems.Text);
        }

        private void MasterView_Resize(object sender, EventArgs e)
        {
            dgvMaster.Width = Width - 15;
            dgvMaster.Height = Height - dgvMaster.Top - 50;
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExportText_Click(object sender, EventArgs e)
        {
            dgvMaster.ToTextFile();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
        }

        private void txtSearchItems_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtSearchItems.Text != "")
                {
                    searchItemsFromGrid(txtSearchItems.Text);
                }
            }
        }

        private void rbSelection_CheckedChanged(object sender, EventArgs e)
        {
            txtSearchItems_TextChanged(null, null);
        }

        private void rbFiltering_CheckedChanged(object sender, EventArgs e)
        {
            txtSearchItems_TextChanged(null, null);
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasterView));
            dgvMaster = new DataGridView();
            Panel1 = new Panel();
            chkInSearch = new CheckBox();
            panel4 = new Panel();
            cbSearchType = new ComboBox();
            rbFiltering = new RadioButton();
            rbSelection = new RadioButton();
            lbllookin = new Label();
            txtSearchItems = new TextBox();
            lblAllpart = new Label();
            chkSummary = new CheckBox();
            tsButtons = new ToolStrip();
            btnAdd = new ToolStripButton();
            btnEdit = new ToolStripButton();
            btnDelete = new ToolStripButton();
            toolStripSplitButton1 = new ToolStripSplitButton();
            btnExportExcel = new ToolStripMenuItem();
            btnExportPDF = new ToolStripMenuItem();
            btnExportText = new ToolStripMenuItem();
            btnRefresh = new ToolStripButton();
            btnPreview = new ToolStripButton();
            btnPrint = new ToolStripButton();
            tsbClose = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)dgvMaster).BeginInit();
            Panel1.SuspendLayout();
            panel4.SuspendLayout();
            tsButtons.SuspendLayout();
            SuspendLayout();
            // 
            // dgvMaster
            // 
            dgvMaster.AllowUserToAddRows = false;
            dgvMaster.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(192, 255, 255);
            dgvMaster.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dgvMaster.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvMaster.ControlCode = null;
            dgvMaster.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            dgvMaster.DefaultCellStyle = dataGridViewCellStyle2;
            dgvMaster.FirstVisibleWritableColumnIndex = 0;
            dgvMaster.GridViewCode = "2D049937-ADAE-4E76-96FA-B2FFF608585D";
            dgvMaster.LastKey = Keys.None;
            dgvMaster.Location = new Point(0, 91);
            dgvMaster.MoveToNextOnEnterKey = false;
            dgvMaster.Name = "dgvMaster";
            dgvMaster.ReadOnly = true;
            dgvMaster.RequiredColumnIndex = 0;
            dgvMaster.RowHeadersWidth = 25;
            dgvMaster.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvMaster.ShowAutoSummary = false;
            dgvMaster.ShowSummaryRow = false;
            dgvMaster.Size = new Size(914, 331);
            dgvMaster.TabIndex = 7;
            dgvMaster.UserNavigation = true;
            // 
            // Panel1
            // 
            Panel1.ControlCode = null;
            Panel1.Controls.Add(chkInSearch);
            Panel1.Controls.Add(panel4);
            Panel1.Controls.Add(tsButtons);
            Panel1.Dock = DockStyle.Top;
            Panel1.Location = new Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.RightToLeft = RightToLeft.No;
            Panel1.Size = new Size(914, 85);
            Panel1.TabIndex = 6;
            // 
            // chkInSearch
            // 
            chkInSearch.AutoFoucsToNextControl = true;
            chkInSearch.AutoSize = true;
            chkInSearch.Checked = true;
            chkInSearch.CheckState = CheckState.Checked;
            chkInSearch.ControlCode = null;
            chkInSearch.ControlValue = null;
            chkInSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chkInSearch.Location = new Point(550, 24);
            chkInSearch.Name = "chkInSearch";
            chkInSearch.Size = new Size(78, 19);
            chkInSearch.TabIndex = 135;
            chkInSearch.Text = "In Search";
            chkInSearch.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.ControlCode = null;
            panel4.Controls.Add(cbSearchType);
            panel4.Controls.Add(rbFiltering);
            panel4.Controls.Add(rbSelection);
            panel4.Controls.Add(lbllookin);
            panel4.Controls.Add(txtSearchItems);
            panel4.Controls.Add(lblAllpart);
            panel4.Controls.Add(chkSummary);
            panel4.Location = new Point(0, 49);
            panel4.Name = "panel4";
            panel4.RightToLeft = RightToLeft.No;
            panel4.Size = new Size(914, 36);
            panel4.TabIndex = 17;
            // 
            // cbSearchType
            // 
            cbSearchType.AllowDrop = true;
            cbSearchType.AllowEmptyString = true;
            cbSearchType.AllowNonListItem = false;
            cbSearchType.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbSearchType.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbSearchType.AutoFocusToPreviousControl = true;
            cbSearchType.AutoFoucsToNextControl = true;
            cbSearchType.ControlCode = null;
            cbSearchType.ControlValue = null;
            cbSearchType.FormattingEnabled = true;
            cbSearchType.HasControlKeyPressed = false;
            cbSearchType.Location = new Point(51, 7);
            cbSearchType.Name = "cbSearchType";
            cbSearchType.Size = new Size(132, 21);
            cbSearchType.TabIndex = 21;
            // 
            // rbFiltering
            // 
            rbFiltering.AutoFoucsToNextControl = true;
            rbFiltering.AutoSize = true;
            rbFiltering.BackColor = Color.Transparent;
            rbFiltering.Checked = true;
            rbFiltering.ControlCode = null;
            rbFiltering.ControlValue = null;
            rbFiltering.Location = new Point(371, 9);
            rbFiltering.Name = "rbFiltering";
            rbFiltering.Size = new Size(63, 17);
            rbFiltering.TabIndex = 23;
            rbFiltering.TabStop = true;
            rbFiltering.Text = "Exact";
            rbFiltering.UseVisualStyleBackColor = false;
            rbFiltering.CheckedChanged += rbFiltering_CheckedChanged;
            // 
            // rbSelection
            // 
            rbSelection.AutoFoucsToNextControl = true;
            rbSelection.AutoSize = true;
            rbSelection.BackColor = Color.Transparent;
            rbSelection.ControlCode = null;
            rbSelection.ControlValue = null;
            rbSelection.Location = new Point(433, 9);
            rbSelection.Name = "rbSelection";
            rbSelection.Size = new Size(68, 17);
            rbSelection.TabIndex = 22;
            rbSelection.TabStop = true;
            rbSelection.Text = "Locator";
            rbSelection.UseVisualStyleBackColor = false;
            rbSelection.CheckedChanged += rbSelection_CheckedChanged;
            // 
            // lbllookin
            // 
            lbllookin.AutoSize = true;
            lbllookin.BackColor = Color.Transparent;
            lbllookin.ControlCode = null;
            lbllookin.Location = new Point(5, 11);
            lbllookin.Name = "lbllookin";
            lbllookin.Size = new Size(42, 13);
            lbllookin.TabIndex = 20;
            lbllookin.Text = "Type : ";
            // 
            // txtSearchItems
            // 
            txtSearchItems.AllowEmptyString = true;
            txtSearchItems.AutoFocusToPreviousControl = true;
            txtSearchItems.AutoFoucsToNextControl = false;
            txtSearchItems.ControlCode = null;
            txtSearchItems.ControlValue = null;
            txtSearchItems.HideSelection = false;
            txtSearchItems.Location = new Point(242, 8);
            txtSearchItems.Name = "txtSearchItems";
            txtSearchItems.Size = new Size(124, 20);
            txtSearchItems.TabIndex = 19;
            txtSearchItems.TextChanged += txtSearchItems_TextChanged;
            txtSearchItems.KeyDown += txtSearchItems_KeyDown;
            // 
            // lblAllpart
            // 
            lblAllpart.AutoSize = true;
            lblAllpart.BackColor = Color.Transparent;
            lblAllpart.ControlCode = null;
            lblAllpart.Location = new Point(190, 11);
            lblAllpart.Name = "lblAllpart";
            lblAllpart.Size = new Size(49, 13);
            lblAllpart.TabIndex = 18;
            lblAllpart.Text = "Search : ";
            // 
            // chkSummary
            // 
            chkSummary.AutoFoucsToNextControl = true;
            chkSummary.AutoSize = true;
            chkSummary.Checked = true;
            chkSummary.CheckState = CheckState.Checked;
            chkSummary.ControlCode = null;
            chkSummary.ControlValue = null;
            chkSummary.Location = new Point(507, 10);
            chkSummary.Name = "chkSummary";
            chkSummary.Size = new Size(70, 17);
            chkSummary.TabIndex = 17;
            chkSummary.Text = "Summary";
            chkSummary.UseVisualStyleBackColor = true;
            // 
            // tsButtons
            // 
            tsButtons.Items.AddRange(new ToolStripItem[] { btnAdd, btnEdit, btnDelete, toolStripSplitButton1, btnRefresh, btnPreview, btnPrint, tsbClose });
            tsButtons.Location = new Point(0, 0);
            tsButtons.Name = "tsButtons";
            tsButtons.Padding = new Padding(0, 8, 4, 0);
            tsButtons.Size = new Size(914, 46);
            tsButtons.TabIndex = 5;
            tsButtons.Text = "toolStrip1";
            // 
            // btnAdd
            // 
            btnAdd.Image = JalroNia.Properties.Resources.Add_16x161;
            btnAdd.ImageTransparentColor = Color.Magenta;
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new Size(33, 35);
            btnAdd.Tag = "";
            btnAdd.Text = "&New";
            btnAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // btnEdit
            // 
            btnEdit.Image = JalroNia.Properties.Resources.Edit;
            btnEdit.ImageTransparentColor = Color.Magenta;
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new Size(31, 35);
            btnEdit.Tag = "*";
            btnEdit.Text = "&Edit";
            btnEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // btnDelete
            // 
            btnDelete.Image = JalroNia.Properties.Resources.Delete_16x16;
            btnDelete.ImageTransparentColor = Color.Magenta;
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(44, 35);
            btnDelete.Tag = "-";
            btnDelete.Text = "&Delete";
            btnDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // toolStripSplitButton1
            // 
            toolStripSplitButton1.DropDownItems.AddRange(new ToolStripItem[] { btnExportExcel, btnExportPDF, btnExportText });
            toolStripSplitButton1.Image = JalroNia.Properties.Resources.export_import;
            toolStripSplitButton1.ImageTransparentColor = Color.Magenta;
            toolStripSplitButton1.Name = "toolStripSplitButton1";
            toolStripSplitButton1.Size = new Size(56, 35);
            toolStripSplitButton1.Text = "&Export";
            toolStripSplitButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // btnExportExcel
            // 
            btnExportExcel.Image = JalroNia.Properties.Resources.export_excel;
            btnExportExcel.Name = "btnExportExcel";
            btnExportExcel.Size = new Size(169, 22);
            btnExportExcel.Text = "Export To &Excel";
            btnExportExcel.Click += btnExportExcel_Click;
            // 
            // btnExportPDF
            // 
            btnExportPDF.Image = JalroNia.Properties.Resources.exporttopdf;
            btnExportPDF.Name = "btnExportPDF";
            btnExportPDF.Size = new Size(169, 22);
            btnExportPDF.Text = "Export To &PDF";
            btnExportPDF.Visible = false;
            // 
            // btnExportText
            // 
            btnExportText.Image = JalroNia.Properties.Resources.exporttotext;
            btnExportText.Name = "btnExportText";
            btnExportText.Size = new Size(169, 22);
            btnExportText.Text = "Export To &Text File";
            btnExportText.Visible = false;
            btnExportText.Click += btnExportText_Click;
            // 
            // btnRefresh
            // 
            btnRefresh.Image = JalroNia.Properties.Resources.refresh;
            btnRefresh.ImageTransparentColor = Color.Magenta;
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(50, 35);
            btnRefresh.Tag = "/";
            btnRefresh.Text = "R&efresh";
            btnRefresh.TextImageRelation = TextImageRelation.ImageAboveText;
            // 
            // btnPreview
            // 
            btnPreview.Image = JalroNia.Properties.Resources.Preview;
            btnPreview.ImageTransparentColor = Color.Magenta;
            btnPreview.Name = "btnPreview";
            btnPreview.Size = new Size(52, 35);
            btnPreview.Text = "&Print";
            btnPreview.TextImageRelation = TextImageRelation.ImageAboveText;
            btnPreview.Visible = false;
            btnPreview.Click += btnPreview_Click;
            // 
            // btnPrint
            // 
            btnPrint.Image = JalroNia.Properties.Resources.PrintHS;
            btnPrint.ImageTransparentColor = Color.Magenta;
            btnPrint.Name = "btnPrint";
            btnPrint.Size = new Size(36, 35);
            btnPrint.Text = "Pre&view";
            btnPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            btnPrint.Visible = false;
            btnPrint.Click += btnPrint_Click;
            // 
            // tsbClose
            // 
            tsbClose.Image = JalroNia.Properties.Resources.Close;
            tsbClose.ImageTransparentColor = Color.Magenta;
            tsbClose.Name = "tsbClose";
            tsbClose.Size = new Size(40, 35);
            tsbClose.Text = "Clos&e";
            tsbClose.TextImageRelation = TextImageRelation.ImageAboveText;
            tsbClose.Click += tsbClose_Click;
            // 
            // MasterView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            ClientSize = new Size(914, 422);
            Controls.Add(dgvMaster);
            Controls.Add(Panel1);
            FormCode = "B7BB304C-F079-4A52-95FC-9FC09FA1C08D";
            KeyPreview = true;
            Name = "MasterView";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "View";
            Resize += MasterView_Resize;
            ((System.ComponentModel.ISupportInitialize)dgvMaster).EndInit();
            Panel1.ResumeLayout(false);
            Panel1.PerformLayout();
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            tsButtons.ResumeLayout(false);
            tsButtons.PerformLayout();
            ResumeLayout(false);

        }
    }
}
