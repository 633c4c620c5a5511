using System.Windows.Forms;
using ZenleTo;

namespace JalroNia.Production
{
	public partial class frmProduction : ZenbeVia.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmProduction));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pnlDMGPrdBatch = new ZenbeVia.Windows.Forms.Panel();
			this.dgvDMGProduct = new ZenbeVia.Windows.Forms.DataGridView();
			this.dgvDMGPrdBatches = new ZenbeVia.Windows.Forms.DataGridView();
			this.pnlProducts = new ZenbeVia.Windows.Forms.Panel();
			this.dgvRmProduct = new ZenbeVia.Windows.Forms.DataGridView();
			this.dgvRmPrdBatch = new ZenbeVia.Windows.Forms.DataGridView();
			this.chkUpdateCost = new ZenbeVia.Windows.Forms.CheckBox();
			this.pnlProductBatches = new ZenbeVia.Windows.Forms.Panel();
			this.dgvProduct = new ZenbeVia.Windows.Forms.DataGridView();
			this.dgvProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
			this.tabControl1 = new ZenbeVia.Windows.Forms.TabControl();
			this.tabPage1 = new TabPage();
			this.pnlRawMat = new ZenbeVia.Windows.Forms.Panel();
			this.txtRmData = new TextBox();
			this.tLbRowMaterial = new ZenbeVia.Windows.Forms.TitleLabel();
			this.dgvRawMat = new ZenbeVia.Windows.Forms.DataGridView();
			this.RmItemCode = new DataGridViewTextBoxColumn();
			this.RmItemName = new DataGridViewTextBoxColumn();
			this.RmQty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.RmUnit = new DataGridViewTextBoxColumn();
			this.RmPURate = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.RmTotal = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.RmProductID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
			this.RmBatchID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
			this.RmUnitID = new DataGridViewTextBoxColumn();
			this.RmBarCode = new DataGridViewTextBoxColumn();
			this.RmRemCol = new DataGridViewLinkColumn();
			this.RmStock = new DataGridViewTextBoxColumn();
			this.RMBatchNo = new DataGridViewTextBoxColumn();
			this.RmSalesPrice = new DataGridViewTextBoxColumn();
			this.tabPage2 = new TabPage();
			this.pnlByPrd = new ZenbeVia.Windows.Forms.Panel();
			this.pnlBYProducts = new ZenbeVia.Windows.Forms.Panel();
			this.dgvBYProduct = new ZenbeVia.Windows.Forms.DataGridView();
			this.dgvBYProductBatches = new ZenbeVia.Windows.Forms.DataGridView();
			this.txtBYData = new TextBox();
		    this.titleLabel2 = new ZenbeVia.Windows.Forms.TitleLabel();
			this.dgvByProducts = new ZenbeVia.Windows.Forms.DataGridView();
			this.BPCode = new DataGridViewTextBoxColumn();
			this.BPItemName = new DataGridViewTextBoxColumn();
			this.BPQty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.BPUnit = new DataGridViewTextBoxColumn();
			this.BPPURate = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.BPVatPerc = new DataGridViewTextBoxColumn();
			this.BPTotal = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.BPProductID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
			this.BPBatchID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
			this.BPUnitID = new DataGridViewTextBoxColumn();
			this.BPBarcode = new DataGridViewTextBoxColumn();
			this.BPX = new DataGridViewLinkColumn();
			this.ByBatchNo = new DataGridViewTextBoxColumn();
			this.BPLotSize = new DataGridViewTextBoxColumn();
			this.BPMeasureType = new DataGridViewTextBoxColumn();
			this.tabPage3 = new TabPage();
			this.pnlDamage = new ZenbeVia.Windows.Forms.Panel();
			this.txtDMGData = new TextBox();
			this.titleLabel3 = new ZenbeVia.Windows.Forms.TitleLabel();
			this.dgvDamage = new ZenbeVia.Windows.Forms.DataGridView();
			this.DMGCode = new DataGridViewTextBoxColumn();
			this.DMGItemName = new DataGridViewTextBoxColumn();
			this.DMGQty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.DMGUnit = new DataGridViewTextBoxColumn();
			this.DMGPURate = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.DMGVATPerc = new DataGridViewTextBoxColumn();
			this.DMGTotal = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.DMGProductID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
			this.DMGBatchID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
			this.DMGUnitID = new DataGridViewTextBoxColumn();
			this.DMGBarcode = new DataGridViewTextBoxColumn();
			this.DMGX = new DataGridViewLinkColumn();
			this.DmgBatchNo = new DataGridViewTextBoxColumn();
			this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
			this.btnSave = new ToolStripButton();
			this.btnEdit = new ToolStripButton();
			this.btnDelete = new ToolStripButton();
			this.btnclear = new ToolStripButton();
			this.btnPrint = new ToolStripButton();
			this.btntsBarCode = new ToolStripButton();
			this.btnSettings = new ToolStripButton();
			this.btnClose = new ToolStripButton();
			this.pnlFinneshGd = new ZenbeVia.Windows.Forms.Panel();
			this.btnLoad = new ZenbeVia.Windows.Forms.Button();
			this.txtData = new TextBox();
			this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
			this.dgvFGood = new ZenbeVia.Windows.Forms.DataGridView();
			this.FgItemCode = new DataGridViewTextBoxColumn();
			this.FgItemName = new DataGridViewTextBoxColumn();
			this.FgQty = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.FgUnit = new DataGridViewTextBoxColumn();
			this.FgPURate = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.FgTotal = new ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn();
			this.FgProductID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
			this.FgBatchID = new ZenbeVia.Windows.Forms.DataGridViewIntegerTextBoxColumn();
			this.FgUnitID = new DataGridViewTextBoxColumn();
			this.FgBarCode = new DataGridViewTextBoxColumn();
			this.StickerQty = new DataGridViewTextBoxColumn();
			this.btnBatch = new DataGridViewButtonColumn();
			this.btnBarcode = new DataGridViewButtonColumn();
			this.FgRemCol = new DataGridViewLinkColumn();
			this.BatchNo = new DataGridViewTextBoxColumn();
			this.PackDate = new DataGridViewTextBoxColumn();
			this.ExpDate = new DataGridViewTextBoxColumn();
			this.SalesPrice = new DataGridViewTextBoxColumn();
			this.MRP = new DataGridViewTextBoxColumn();
			this.BatchCreated = new DataGridViewTextBoxColumn();
			this.BarcodePrinted = new DataGridViewTextBoxColumn();
			this.ExpDays = new DataGridViewTextBoxColumn();

			this.upDownBtn = new ZenbeVia.Windows.Forms.UpDownButton();
			this.txtVrNumber = new ZenbeVia.Windows.Forms.IntegerTextBox();
			this.txtVrPrefix = new ZenbeVia.Windows.Forms.TextBox();
			this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
			this.pnlHeader = new ZenbeVia.Windows.Forms.Panel();
			this.btnDate = new ZenbeVia.Windows.Forms.Button();
			this.cbWarehouse = new WarehouseCombo();
			this.label28 = new ZenbeVia.Windows.Forms.Label();
			this.txtPackDate = new ZenbeVia.Windows.Forms.TextBox();
			this.txtExpDesc = new ZenbeVia.Windows.Forms.TextBox();
			this.label5 = new ZenbeVia.Windows.Forms.Label();
			this.label6 = new ZenbeVia.Windows.Forms.Label();
			this.cbBarcode = new BarcodeLabelCombo();
			this.label7 = new ZenbeVia.Windows.Forms.Label();
			this.label4 = new ZenbeVia.Windows.Forms.Label();
			this.cbEmployee = new EmployeeCombo();
			this.txtRemarks = new ZenbeVia.Windows.Forms.TextBox();
			this.label1 = new ZenbeVia.Windows.Forms.Label();
			this.dtpTransDate = new ZenbeVia.Windows.Forms.DateTimePicker();
			this.label2 = new ZenbeVia.Windows.Forms.Label();
			this.label3 = new ZenbeVia.Windows.Forms.Label();
			this.lblFinishedUnitCost = new ZenbeVia.Windows.Forms.Label();

			this.pnlDMGPrdBatch.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvDMGProduct).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgvDMGPrdBatches).BeginInit();
			this.pnlProducts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvRmProduct).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgvRmPrdBatch).BeginInit();
			this.pnlProductBatches.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvProduct).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgvProductBatches).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.pnlRawMat.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvRawMat).BeginInit();
			this.tabPage2.SuspendLayout();
			this.pnlByPrd.SuspendLayout();
			this.pnlBYProducts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvBYProduct).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgvBYProductBatches).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgvByProducts).BeginInit();
			this.tabPage3.SuspendLayout();
			this.pnlDamage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvDamage).BeginInit();
			this.tsButtons.SuspendLayout();
			this.pnlFinneshGd.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgvFGood).BeginInit();
			this.pnlHeader.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlDMGPrdBatch
			// 
			this.pnlDMGPrdBatch.ControlCode = null;
			this.pnlDMGPrdBatch.Controls.Add(this.dgvDMGProduct);
			this.pnlDMGPrdBatch.Controls.Add(this.dgvDMGPrdBatches);
			this.pnlDMGPrdBatch.Location = new System.Drawing.Point(276, 53);
			this.pnlDMGPrdBatch.Name = "pnlDMGPrdBatch";
			this.pnlDMGPrdBatch.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlDMGPrdBatch.Size = new System.Drawing.Size(599, 87);
			this.pnlDMGPrdBatch.TabIndex = 15;
			this.pnlDMGPrdBatch.Visible = false;
			// 
			// dgvDMGProduct
			// 
			this.dgvDMGProduct.AllowUserToAddRows = false;
			this.dgvDMGProduct.AllowUserToDeleteRows = false;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvDMGProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dgvDMGProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDMGProduct.ControlCode = null;
			this.dgvDMGProduct.CustomeErrorText = "";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("MS Reference Sans Serif", 8F);
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.FormatProvider = ((System.IFormatProvider)(componentResourceManager.GetObject("dataGridViewCellStyle5.FormatProvider")));
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvDMGProduct.DefaultCellStyle = dataGridViewCellStyle5;
			this.dgvDMGProduct.FirstVisibleWritableColumnIndex = 0;
			this.dgvDMGProduct.GridViewCode = "-46295565";
			this.dgvDMGProduct.LastKey = System.Windows.Forms.Keys.None;
			this.dgvDMGProduct.Location = new System.Drawing.Point(0, 0);
			this.dgvDMGProduct.MoveToNextOnEnterKey = true;
			this.dgvDMGProduct.Name = "dgvDMGProduct";
			this.dgvDMGProduct.ReadOnly = true;
			this.dgvDMGProduct.RequiredColumnIndex = 0;
			this.dgvDMGProduct.RowHeadersVisible = false;
			this.dgvDMGProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvDMGProduct.ShowAutoSummary = false;
			this.dgvDMGProduct.ShowSummaryRow = false;
			this.dgvDMGProduct.Size = new System.Drawing.Size(238, 84);
			this.dgvDMGProduct.TabIndex = 14;
			this.dgvDMGProduct.UserNavigation = false;
			this.dgvDMGProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDMGProduct_KeyDown);
			// 
			// dgvDMGPrdBatches
			// 
			this.dgvDMGPrdBatches.AllowUserToAddRows = false;
			this.dgvDMGPrdBatches.AllowUserToDeleteRows = false;
			dataGridViewCellStyle8.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvDMGPrdBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle8;
			this.dgvDMGPrdBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDMGPrdBatches.ControlCode = null;
			this.dgvDMGPrdBatches.CustomeErrorText = "";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("MS Reference Sans Serif", 8F);
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle9.FormatProvider = ((System.IFormatProvider)(componentResourceManager.GetObject("dataGridViewCellStyle9.FormatProvider")));
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvDMGPrdBatches.DefaultCellStyle = dataGridViewCellStyle9;
			this.dgvDMGPrdBatches.FirstVisibleWritableColumnIndex = 0;
			this.dgvDMGPrdBatches.GridViewCode = "-1709285250";
			this.dgvDMGPrdBatches.LastKey = System.Windows.Forms.Keys.None;
			this.dgvDMGPrdBatches.Location = new System.Drawing.Point(260, 0);
			this.dgvDMGPrdBatches.MoveToNextOnEnterKey = true;
			this.dgvDMGPrdBatches.Name = "dgvDMGPrdBatches";
			this.dgvDMGPrdBatches.ReadOnly = true;
			this.dgvDMGPrdBatches.RequiredColumnIndex = 0;
			this.dgvDMGPrdBatches.RowHeadersVisible = false;
			this.dgvDMGPrdBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvDMGPrdBatches.ShowAutoSummary = false;
			this.dgvDMGPrdBatches.ShowSummaryRow = false;
			this.dgvDMGPrdBatches.Size = new System.Drawing.Size(98, 84);
			this.dgvDMGPrdBatches.TabIndex = 16;
			this.dgvDMGPrdBatches.UserNavigation = false;
			this.dgvDMGPrdBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDMGPrdBatches_CellContentClick);
			this.dgvDMGPrdBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDMGPrdBatches_KeyDown);
			this.dgvDMGPrdBatches.Leave += new System.EventHandler(this.dgvDMGPrdBatches_Leave);
			// 
			// pnlProducts
			// 
			this.pnlProducts.ControlCode = null;
			this.pnlProducts.Controls.Add(this.dgvRmProduct);
			this.pnlProducts.Controls.Add(this.dgvRmPrdBatch);
			this.pnlProducts.Location = new System.Drawing.Point(64, 55);
			this.pnlProducts.Name = "pnlProducts";
			this.pnlProducts.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlProducts.Size = new System.Drawing.Size(606, 95);
			this.pnlProducts.TabIndex = 15;
			this.pnlProducts.Visible = false;
			// 
			// dgvRmProduct
			// 
			this.dgvRmProduct.AllowUserToAddRows = false;
			this.dgvRmProduct.AllowUserToDeleteRows = false;
			dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvRmProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
			this.dgvRmProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRmProduct.ControlCode = null;
			this.dgvRmProduct.CustomeErrorText = "";
			dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle16.Font = new System.Drawing.Font("MS Reference Sans Serif", 8F);
			dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle16.FormatProvider = ((System.IFormatProvider)(componentResourceManager.GetObject("dataGridViewCellStyle16.FormatProvider")));
			dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvRmProduct.DefaultCellStyle = dataGridViewCellStyle16;
			this.dgvRmProduct.FirstVisibleWritableColumnIndex = 0;
			this.dgvRmProduct.GridViewCode = "-694858977";
			this.dgvRmProduct.LastKey = System.Windows.Forms.Keys.None;
			this.dgvRmProduct.Location = new System.Drawing.Point(0, 4);
			this.dgvRmProduct.MoveToNextOnEnterKey = true;
			this.dgvRmProduct.Name = "dgvRmProduct";
			this.dgvRmProduct.ReadOnly = true;
			this.dgvRmProduct.RequiredColumnIndex = 0;
			this.dgvRmProduct.RowHeadersVisible = false;
			this.dgvRmProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvRmProduct.ShowAutoSummary = false;
			this.dgvRmProduct.ShowSummaryRow = false;
			this.dgvRmProduct.Size = new System.Drawing.Size(238, 105);
			this.dgvRmProduct.TabIndex = 112;
			this.dgvRmProduct.UserNavigation = false;
			this.dgvRmProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRmProduct_KeyDown);
			// 
			// dgvRmPrdBatch
			// 
			this.dgvRmPrdBatch.AllowUserToAddRows = false;
			this.dgvRmPrdBatch.AllowUserToDeleteRows = false;
			dataGridViewCellStyle18.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvRmPrdBatch.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle18;
			this.dgvRmPrdBatch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRmPrdBatch.ControlCode = null;
			this.dgvRmPrdBatch.CustomeErrorText = "";
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle19.Font = new System.Drawing.Font("MS Reference Sans Serif", 8F);
			dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle19.FormatProvider = ((System.IFormatProvider)(componentResourceManager.GetObject("dataGridViewCellStyle19.FormatProvider")));
			dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvRmPrdBatch.DefaultCellStyle = dataGridViewCellStyle19;
			this.dgvRmPrdBatch.FirstVisibleWritableColumnIndex = 0;
			this.dgvRmPrdBatch.GridViewCode = "-1579150445";
			this.dgvRmPrdBatch.LastKey = System.Windows.Forms.Keys.None;
			this.dgvRmPrdBatch.Location = new System.Drawing.Point(260, 0);
			this.dgvRmPrdBatch.MoveToNextOnEnterKey = true;
			this.dgvRmPrdBatch.Name = "dgvRmPrdBatch";
			this.dgvRmPrdBatch.ReadOnly = true;
			this.dgvRmPrdBatch.RequiredColumnIndex = 0;
			this.dgvRmPrdBatch.RowHeadersVisible = false;
			this.dgvRmPrdBatch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvRmPrdBatch.ShowAutoSummary = false;
			this.dgvRmPrdBatch.ShowSummaryRow = false;
			this.dgvRmPrdBatch.Size = new System.Drawing.Size(98, 105);
			this.dgvRmPrdBatch.TabIndex = 16;
			this.dgvRmPrdBatch.UserNavigation = false;
			this.dgvRmPrdBatch.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRmPrdBatch_CellContentClick);
			this.dgvRmPrdBatch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRmPrdBatch_KeyDown);
			this.dgvRmPrdBatch.Leave += new System.EventHandler(this.dgvRmPrdBatch_Leave);
			// 
			// chkUpdateCost
			// 
			this.chkUpdateCost.AutoFoucsToNextControl = true;
			this.chkUpdateCost.AutoSize = true;
			this.chkUpdateCost.ControlCode = null;
			this.chkUpdateCost.ControlValue = null;
			this.chkUpdateCost.Location = new System.Drawing.Point(3, 574);
			this.chkUpdateCost.Name = "chkUpdateCost";
			this.chkUpdateCost.Size = new System.Drawing.Size(86, 17);
			this.chkUpdateCost.TabIndex = 121;
			this.chkUpdateCost.Text = "Update Cost";
			this.chkUpdateCost.UseVisualStyleBackColor = true;
			// 
			// pnlProductBatches
			// 
			this.pnlProductBatches.ControlCode = null;
			this.pnlProductBatches.Controls.Add(this.dgvProduct);
			this.pnlProductBatches.Controls.Add(this.dgvProductBatches);
			this.pnlProductBatches.Location = new System.Drawing.Point(145, 184);
			this.pnlProductBatches.Name = "pnlProductBatches";
			this.pnlProductBatches.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlProductBatches.Size = new System.Drawing.Size(674, 110);
			this.pnlProductBatches.TabIndex = 9;
			this.pnlProductBatches.Visible = false;
			// 
			// dgvProduct
			// 
			this.dgvProduct.AllowUserToAddRows = false;
			this.dgvProduct.AllowUserToDeleteRows = false;
			dataGridViewCellStyle21.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle21;
			this.dgvProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvProduct.ControlCode = null;
			this.dgvProduct.CustomeErrorText = "";
			dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle25.Font = new System.Drawing.Font("MS Reference Sans Serif", 8F);
			dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle25.FormatProvider = ((System.IFormatProvider)(componentResourceManager.GetObject("dataGridViewCellStyle25.FormatProvider")));
			dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvProduct.DefaultCellStyle = dataGridViewCellStyle25;
			this.dgvProduct.FirstVisibleWritableColumnIndex = 0;
			this.dgvProduct.GridViewCode = "-1486334117";
			this.dgvProduct.LastKey = System.Windows.Forms.Keys.None;
			this.dgvProduct.Location = new System.Drawing.Point(3, 0);
			this.dgvProduct.MoveToNextOnEnterKey = true;
			this.dgvProduct.Name = "dgvProduct";
			this.dgvProduct.ReadOnly = true;
			this.dgvProduct.RequiredColumnIndex = 0;
			this.dgvProduct.RowHeadersVisible = false;
			this.dgvProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvProduct.ShowAutoSummary = false;
			this.dgvProduct.ShowSummaryRow = false;
			this.dgvProduct.Size = new System.Drawing.Size(262, 105);
			this.dgvProduct.TabIndex = 10;
			this.dgvProduct.UserNavigation = false;
			this.dgvProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProduct_KeyDown);
			// 
			// dgvProductBatches
			// 
			this.dgvProductBatches.AllowUserToAddRows = false;
			this.dgvProductBatches.AllowUserToDeleteRows = false;
			dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle26;
			this.dgvProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvProductBatches.ControlCode = null;
			this.dgvProductBatches.CustomeErrorText = "";
			dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle27.Font = new System.Drawing.Font("MS Reference Sans Serif", 8F);
			dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle27.FormatProvider = ((System.IFormatProvider)(componentResourceManager.GetObject("dataGridViewCellStyle27.FormatProvider")));
			dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvProductBatches.DefaultCellStyle = dataGridViewCellStyle27;
			this.dgvProductBatches.FirstVisibleWritableColumnIndex = 0;
			this.dgvProductBatches.GridViewCode = "-292027158";
			this.dgvProductBatches.LastKey = System.Windows.Forms.Keys.None;
			this.dgvProductBatches.Location = new System.Drawing.Point(270, 0);
			this.dgvProductBatches.MoveToNextOnEnterKey = true;
			this.dgvProductBatches.Name = "dgvProductBatches";
			this.dgvProductBatches.ReadOnly = true;
			this.dgvProductBatches.RequiredColumnIndex = 0;
			this.dgvProductBatches.RowHeadersVisible = false;
			this.dgvProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvProductBatches.ShowAutoSummary = false;
			this.dgvProductBatches.ShowSummaryRow = false;
			this.dgvProductBatches.Size = new System.Drawing.Size(98, 105);
			this.dgvProductBatches.TabIndex = 11;
			this.dgvProductBatches.UserNavigation = false;
			this.dgvProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvProductBatches_KeyDown);
			this.dgvProductBatches.Leave += new System.EventHandler(this.dgvProductBatches_Leave);
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Location = new System.Drawing.Point(6, 313);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(978, 255);
			this.tabControl1.TabIndex = 119;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.pnlRawMat);
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(970, 229);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Row Material";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// pnlRawMat
			// 
			this.pnlRawMat.ControlCode = null;
			this.pnlRawMat.Controls.Add(this.pnlProducts);
			this.pnlRawMat.Controls.Add(this.txtRmData);
			this.pnlRawMat.Controls.Add(this.tLbRowMaterial);
			this.pnlRawMat.Controls.Add(this.dgvRawMat);
			this.pnlRawMat.Location = new System.Drawing.Point(2, 6);
			this.pnlRawMat.Name = "pnlRawMat";
			this.pnlRawMat.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlRawMat.Size = new System.Drawing.Size(960, 217);
			this.pnlRawMat.TabIndex = 12;
			// 
			// txtRmData
			// 
			this.txtRmData.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.txtRmData.BorderStyle = BorderStyle.None;
			this.txtRmData.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRmData.HideSelection = false;
			this.txtRmData.Location = new System.Drawing.Point(8, 36);
			this.txtRmData.Name = "txtRmData";
			this.txtRmData.Size = new System.Drawing.Size(100, 15);
			this.txtRmData.TabIndex = 14;
			this.txtRmData.Visible = false;
			this.txtRmData.TextChanged += new System.EventHandler(this.txtRmData_TextChanged);
			this.txtRmData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRmData_KeyDown);
			// 
			// tLbRowMaterial
			// 
			this.tLbRowMaterial.AutoSize = true;
			this.tLbRowMaterial.ControlCode = null;
			this.tLbRowMaterial.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tLbRowMaterial.ForeColor = System.Drawing.Color.Maroon;
			this.tLbRowMaterial.Location = new System.Drawing.Point(5, 5);
			this.tLbRowMaterial.Name = "tLbRowMaterial";
			this.tLbRowMaterial.Size = new System.Drawing.Size(136, 18);
			this.tLbRowMaterial.TabIndex = 3;
			this.tLbRowMaterial.Text = "Raw Meterial Used";
			// 
			// dgvRawMat
			// 
			this.dgvRawMat.AllowUserToAddRows = false;
			dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvRawMat.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle29;
			this.dgvRawMat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvRawMat.Columns.AddRange(new DataGridViewColumn[] {
            this.RmItemCode,
            this.RmItemName,
            this.RmQty,
            this.RmUnit,
            this.RmPURate,
            this.RmTotal,
            this.RmProductID,
            this.RmBatchID,
            this.RmUnitID,
            this.RmBarCode,
            this.RmRemCol,
            this.RmStock,
            this.RMBatchNo,
            this.RmSalesPrice});
			this.dgvRawMat.ControlCode = null;
			this.dgvRawMat.CustomeErrorText = "";
			dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle30.Font = new System.Drawing.Font("MS Reference Sans Serif", 8F);
			dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle30.FormatProvider = ((System.IFormatProvider)(componentResourceManager.GetObject("dataGridViewCellStyle30.FormatProvider")));
			dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvRawMat.DefaultCellStyle = dataGridViewCellStyle30;
			this.dgvRawMat.FirstVisibleWritableColumnIndex = 0;
			this.dgvRawMat.GridViewCode = null;
			this.dgvRawMat.LastKey = System.Windows.Forms.Keys.None;
			this.dgvRawMat.Location = new System.Drawing.Point(3, 26);
			this.dgvRawMat.MoveToNextOnEnterKey = true;
			this.dgvRawMat.Name = "dgvRawMat";
			this.dgvRawMat.RequiredColumnIndex = 0;
			this.dgvRawMat.RowHeadersWidth = 20;
			this.dgvRawMat.ShowAutoSummary = false;
			this.dgvRawMat.ShowSummaryRow = true;
			this.dgvRawMat.Size = new System.Drawing.Size(954, 128);
			this.dgvRawMat.TabIndex = 13;
			this.dgvRawMat.UserNavigation = false;
			this.dgvRawMat.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRawMat_CellClick);
			this.dgvRawMat.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRawMat_CellEnter);
			this.dgvRawMat.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRawMat_CellValidated);
			// 
			// RmItemCode
			// 
			this.RmItemCode.HeaderText = "Item Code";
			this.RmItemCode.Name = "RmItemCode";
			this.RmItemCode.Width = 60;
			// 
			// RmItemName
			// 
			this.RmItemName.HeaderText = "Item Name";
			this.RmItemName.Name = "RmItemName";
			this.RmItemName.Width = 180;
			// 
			// RmQty
			// 
			this.RmQty.HeaderText = "Qty";
			this.RmQty.Name = "RmQty";
			this.RmQty.Width = 70;
			// 
			// RmUnit
			// 
			this.RmUnit.HeaderText = "Unit";
			this.RmUnit.Name = "RmUnit";
			this.RmUnit.ReadOnly = true;
			this.RmUnit.Width = 60;
			// 
			// RmPURate
			// 
			this.RmPURate.HeaderText = "Rate";
			this.RmPURate.Name = "RmPURate";
			this.RmPURate.Width = 80;
			// 
			// RmTotal
			// 
			this.RmTotal.HeaderText = "Total";
			this.RmTotal.Name = "RmTotal";
			this.RmTotal.ReadOnly = true;
			this.RmTotal.Width = 80;
			// 
			// RmProductID
			// 
			this.RmProductID.HeaderText = "ProdID";
			this.RmProductID.Name = "RmProductID";
			this.RmProductID.Visible = false;
			// 
			// RmBatchID
			// 
			this.RmBatchID.HeaderText = "Column1";
			this.RmBatchID.Name = "RmBatchID";
			this.RmBatchID.Visible = false;
			// 
			// RmUnitID
			// 
			this.RmUnitID.HeaderText = "unitId";
			this.RmUnitID.Name = "RmUnitID";
			this.RmUnitID.Visible = false;
			// 
			// RmBarCode
			// 
			this.RmBarCode.HeaderText = "BarCode";
			this.RmBarCode.Name = "RmBarCode";
			this.RmBarCode.Visible = false;
			// 
			// RmRemCol
			// 
			this.RmRemCol.HeaderText = "";
			this.RmRemCol.MinimumWidth = 10;
			this.RmRemCol.Name = "RmRemCol";
			this.RmRemCol.ReadOnly = true;
			this.RmRemCol.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.RmRemCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.RmRemCol.Text = "";
			this.RmRemCol.UseColumnTextForLinkValue = true;
			this.RmRemCol.Width = 20;
			// 
			// RmStock
			// 
			this.RmStock.HeaderText = "Stock";
			this.RmStock.Name = "RmStock";
			// 
			// RMBatchNo
			// 
			this.RMBatchNo.HeaderText = "";
			this.RMBatchNo.Name = "RMBatchNo";
			// 
			// RmSalesPrice
			// 
			this.RmSalesPrice.HeaderText = "Sales Price";
			this.RmSalesPrice.Name = "RmSalesPrice";
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.pnlByPrd);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(970, 229);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "By Product";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// pnlByPrd
			// 
			this.pnlByPrd.AutoScroll = true;
			this.pnlByPrd.ControlCode = null;
			this.pnlByPrd.Controls.Add(this.pnlBYProducts);
			this.pnlByPrd.Controls.Add(this.txtBYData);
			this.pnlByPrd.Controls.Add(this.titleLabel2);
			this.pnlByPrd.Controls.Add(this.dgvByProducts);
			this.pnlByPrd.Location = new System.Drawing.Point(3, 6);
			this.pnlByPrd.Name = "pnlByPrd";
			this.pnlByPrd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlByPrd.Size = new System.Drawing.Size(961, 217);
			this.pnlByPrd.TabIndex = 13;
			// 
			// pnlBYProducts
			// 
			this.pnlBYProducts.ControlCode = null;
			this.pnlBYProducts.Controls.Add(this.dgvBYProduct);
			this.pnlBYProducts.Controls.Add(this.dgvBYProductBatches);
			this.pnlBYProducts.Location = new System.Drawing.Point(99, 52);
			this.pnlBYProducts.Name = "pnlBYProducts";
			this.pnlBYProducts.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlBYProducts.Size = new System.Drawing.Size(626, 80);
			this.pnlBYProducts.TabIndex = 15;
			this.pnlBYProducts.Visible = false;
			// 
			// dgvBYProduct
			// 
			this.dgvBYProduct.AllowUserToAddRows = false;
			this.dgvBYProduct.AllowUserToDeleteRows = false;
			dataGridViewCellStyle31.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvBYProduct.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle31;
			this.dgvBYProduct.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvBYProduct.ControlCode = null;
			this.dgvBYProduct.CustomeErrorText = "";
			dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle32.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle32.Font = new System.Drawing.Font("MS Reference Sans Serif", 8F);
			dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle32.FormatProvider = ((System.IFormatProvider)(componentResourceManager.GetObject("dataGridViewCellStyle32.FormatProvider")));
			dataGridViewCellStyle32.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvBYProduct.DefaultCellStyle = dataGridViewCellStyle32;
			this.dgvBYProduct.FirstVisibleWritableColumnIndex = 0;
			this.dgvBYProduct.GridViewCode = "-1335402400";
			this.dgvBYProduct.LastKey = System.Windows.Forms.Keys.None;
			this.dgvBYProduct.Location = new System.Drawing.Point(0, 0);
			this.dgvBYProduct.MoveToNextOnEnterKey = true;
			this.dgvBYProduct.Name = "dgvBYProduct";
			this.dgvBYProduct.ReadOnly = true;
			this.dgvBYProduct.RequiredColumnIndex = 0;
			this.dgvBYProduct.RowHeadersVisible = false;
			this.dgvBYProduct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvBYProduct.ShowAutoSummary = false;
			this.dgvBYProduct.ShowSummaryRow = false;
			this.dgvBYProduct.Size = new System.Drawing.Size(238, 80);
			this.dgvBYProduct.TabIndex = 14;
			this.dgvBYProduct.UserNavigation = false;
			this.dgvBYProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvBYProduct_KeyDown);
			// 
			// dgvBYProductBatches
			// 
			this.dgvBYProductBatches.AllowUserToAddRows = false;
			this.dgvBYProductBatches.AllowUserToDeleteRows = false;
			dataGridViewCellStyle33.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvBYProductBatches.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle33;
			this.dgvBYProductBatches.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvBYProductBatches.ControlCode = null;
			this.dgvBYProductBatches.CustomeErrorText = "";
			dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle34.Font = new System.Drawing.Font("MS Reference Sans Serif", 8F);
			dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle34.FormatProvider = ((System.IFormatProvider)(componentResourceManager.GetObject("dataGridViewCellStyle34.FormatProvider")));
			dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvBYProductBatches.DefaultCellStyle = dataGridViewCellStyle34;
			this.dgvBYProductBatches.FirstVisibleWritableColumnIndex = 0;
			this.dgvBYProductBatches.GridViewCode = "-679749520";
			this.dgvBYProductBatches.LastKey = System.Windows.Forms.Keys.None;
			this.dgvBYProductBatches.Location = new System.Drawing.Point(260, 0);
			this.dgvBYProductBatches.MoveToNextOnEnterKey = true;
			this.dgvBYProductBatches.Name = "dgvBYProductBatches";
			this.dgvBYProductBatches.ReadOnly = true;
			this.dgvBYProductBatches.RequiredColumnIndex = 0;
			this.dgvBYProductBatches.RowHeadersVisible = false;
			this.dgvBYProductBatches.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgvBYProductBatches.ShowAutoSummary = false;
			this.dgvBYProductBatches.ShowSummaryRow = false;
			this.dgvBYProductBatches.Size = new System.Drawing.Size(98, 80);
			this.dgvBYProductBatches.TabIndex = 16;
			this.dgvBYProductBatches.UserNavigation = false;
			this.dgvBYProductBatches.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBYProductBatches_CellContentClick);
			this.dgvBYProductBatches.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvBYProductBatches_CellLeave);
			this.dgvBYProductBatches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvBYProductBatches_KeyDown);
			// 
			// txtBYData
			// 
			this.txtBYData.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.txtBYData.BorderStyle = BorderStyle.None;
			this.txtBYData.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtBYData.HideSelection = false;
			this.txtBYData.Location = new System.Drawing.Point(594, 31);
			this.txtBYData.Name = "txtBYData";
			this.txtBYData.Size = new System.Drawing.Size(100, 15);
			this.txtBYData.TabIndex = 14;
			this.txtBYData.Visible = false;
			this.txtBYData.TextChanged += new System.EventHandler(this.txtBYData_TextChanged);
			this.txtBYData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtBYData_KeyDown);
			// 
			// titleLabel2
			// 
			this.titleLabel2.AutoSize = true;
			this.titleLabel2.ControlCode = null;
			this.titleLabel2.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titleLabel2.ForeColor = System.Drawing.Color.Maroon;
			this.titleLabel2.Location = new System.Drawing.Point(5, 5);
			this.titleLabel2.Name = "titleLabel2";
			this.titleLabel2.Size = new System.Drawing.Size(121, 18);
			this.titleLabel2.TabIndex = 3;
			this.titleLabel2.Text = "By Products Used";
			// 
			// dgvByProducts
			// 
			this.dgvByProducts.AllowUserToAddRows = false;
			dataGridViewCellStyle35.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvByProducts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle35;
			this.dgvByProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvByProducts.Columns.AddRange(new DataGridViewColumn[] {
            this.BPCode,
            this.BPItemName,
            this.BPQty,
            this.BPUnit,
            this.BPPURate,
            this.BPVatPerc,
            this.BPTotal,
            this.BPProductID,
            this.BPBatchID,
            this.BPUnitID,
            this.BPBarcode,
            this.BPX,
            this.ByBatchNo,
            this.BPLotSize,
            this.BPMeasureType});
			this.dgvByProducts.ControlCode = null;
			this.dgvByProducts.CustomeErrorText = "";
			dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle36.Font = new System.Drawing.Font("MS Reference Sans Serif", 8F);
			dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle36.FormatProvider = ((System.IFormatProvider)(componentResourceManager.GetObject("dataGridViewCellStyle36.FormatProvider")));
			dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle36.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvByProducts.DefaultCellStyle = dataGridViewCellStyle36;
			this.dgvByProducts.FirstVisibleWritableColumnIndex = 0;
			this.dgvByProducts.GridViewCode = "257241112";
			this.dgvByProducts.LastKey = System.Windows.Forms.Keys.None;
			this.dgvByProducts.Location = new System.Drawing.Point(3, 24);
			this.dgvByProducts.MoveToNextOnEnterKey = true;
			this.dgvByProducts.Name = "dgvByProducts";
			this.dgvByProducts.RequiredColumnIndex = 0;
			this.dgvByProducts.RowHeadersWidth = 20;
			this.dgvByProducts.ShowAutoSummary = false;
			this.dgvByProducts.ShowSummaryRow = true;
			this.dgvByProducts.Size = new System.Drawing.Size(955, 108);
			this.dgvByProducts.TabIndex = 13;
			this.dgvByProducts.UserNavigation = false;
			this.dgvByProducts.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvByProducts_CellContentClick);
			this.dgvByProducts.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvByProducts_CellEnter);
			this.dgvByProducts.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvByProducts_CellValidated);
			// 
			// BPCode
			// 
			this.BPCode.HeaderText = "Item Code";
			this.BPCode.Name = "BPCode";
			this.BPCode.Width = 60;
			// 
			// BPItemName
			// 
			this.BPItemName.HeaderText = "Item Name";
			this.BPItemName.Name = "BPItemName";
			this.BPItemName.Width = 180;
			// 
			// BPQty
			// 
			this.BPQty.HeaderText = "Qty";
			this.BPQty.Name = "BPQty";
			this.BPQty.Width = 70;
			// 
			// BPUnit
			// 
			this.BPUnit.HeaderText = "Unit";
			this.BPUnit.Name = "BPUnit";
			this.BPUnit.ReadOnly = true;
			this.BPUnit.Width = 60;
			// 
			// BPPURate
			// 
			this.BPPURate.HeaderText = "Rate";
			this.BPPURate.Name = "BPPURate";
			this.BPPURate.Width = 80;
			// 
			// BPVatPerc
			// 
			this.BPVatPerc.HeaderText = "Vat%";
			this.BPVatPerc.Name = "BPVatPerc";
			this.BPVatPerc.Visible = false;
			// 
			// BPTotal
			// 
			this.BPTotal.HeaderText = "Total";
			this.BPTotal.Name = "BPTotal";
			this.BPTotal.ReadOnly = true;
			this.BPTotal.Width = 80;
			// 
			// BPProductID
			// 
			this.BPProductID.HeaderText = "ProdID";
			this.BPProductID.Name = "BPProductID";
			this.BPProductID.Visible = false;
			// 
			// BPBatchID
			// 
			this.BPBatchID.HeaderText = "Column1";
			this.BPBatchID.Name = "BPBatchID";
			this.BPBatchID.Visible = false;
			// 
			// BPUnitID
			// 
			this.BPUnitID.HeaderText = "UnitId";
			this.BPUnitID.Name = "BPUnitID";
			this.BPUnitID.Visible = false;
			// 
			// BPBarcode
			// 
			this.BPBarcode.HeaderText = "Barcode";
			this.BPBarcode.Name = "BPBarcode";
			this.BPBarcode.Visible = false;
			// 
			// BPX
			// 
			this.BPX.HeaderText = "";
			this.BPX.MinimumWidth = 10;
			this.BPX.Name = "BPX";
			this.BPX.ReadOnly = true;
			this.BPX.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.BPX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.BPX.Text = "";
			this.BPX.UseColumnTextForLinkValue = true;
			this.BPX.Width = 20;
			// 
			// ByBatchNo
			// 
			this.ByBatchNo.HeaderText = " ";
			this.ByBatchNo.Name = "ByBatchNo";
			this.BPLotSize.Name = "BPLotSize";
			this.BPLotSize.Visible = false;
			this.BPMeasureType.Name = "BPMeasureType";
			this.BPMeasureType.Visible = false;
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.pnlDamage);
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(970, 229);
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Damaged Goods";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// pnlDamage
			// 
			this.pnlDamage.AutoScroll = true;
			this.pnlDamage.ControlCode = null;
			this.pnlDamage.Controls.Add(this.txtDMGData);
			this.pnlDamage.Controls.Add(this.pnlDMGPrdBatch);
			this.pnlDamage.Controls.Add(this.titleLabel3);
			this.pnlDamage.Controls.Add(this.dgvDamage);
			this.pnlDamage.Location = new System.Drawing.Point(2, 6);
			this.pnlDamage.Name = "pnlDamage";
			this.pnlDamage.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlDamage.Size = new System.Drawing.Size(965, 220);
			this.pnlDamage.TabIndex = 14;
			// 
			// txtDMGData
			// 
			this.txtDMGData.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.txtDMGData.BorderStyle = BorderStyle.None;
			this.txtDMGData.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDMGData.HideSelection = false;
			this.txtDMGData.Location = new System.Drawing.Point(160, 66);
			this.txtDMGData.Name = "txtDMGData";
			this.txtDMGData.Size = new System.Drawing.Size(100, 15);
			this.txtDMGData.TabIndex = 14;
			this.txtDMGData.Visible = false;
			this.txtDMGData.TextChanged += new System.EventHandler(this.txtDMGData_TextChanged);
			this.txtDMGData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDMGData_KeyDown);
			// 
			// titleLabel3
			// 
			this.titleLabel3.AutoSize = true;
			this.titleLabel3.ControlCode = null;
			this.titleLabel3.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titleLabel3.ForeColor = System.Drawing.Color.Maroon;
			this.titleLabel3.Location = new System.Drawing.Point(5, 5);
			this.titleLabel3.Name = "titleLabel3";
			this.titleLabel3.Size = new System.Drawing.Size(78, 18);
			this.titleLabel3.TabIndex = 3;
			this.titleLabel3.Text = "Damaged  ";
			// 
			// dgvDamage
			// 
			this.dgvDamage.AllowUserToAddRows = false;
			dataGridViewCellStyle37.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvDamage.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle37;
			this.dgvDamage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvDamage.Columns.AddRange(new DataGridViewColumn[] {
            this.DMGCode,
            this.DMGItemName,
            this.DMGQty,
            this.DMGUnit,
            this.DMGPURate,
            this.DMGVATPerc,
            this.DMGTotal,
            this.DMGProductID,
            this.DMGBatchID,
            this.DMGUnitID,
            this.DMGBarcode,
            this.DMGX,
            this.DmgBatchNo});
			this.dgvDamage.ControlCode = null;
			this.dgvDamage.CustomeErrorText = "";
			dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle39.Font = new System.Drawing.Font("MS Reference Sans Serif", 8F);
			dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle39.FormatProvider = ((System.IFormatProvider)(componentResourceManager.GetObject("dataGridViewCellStyle39.FormatProvider")));
			dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvDamage.DefaultCellStyle = dataGridViewCellStyle39;
			this.dgvDamage.FirstVisibleWritableColumnIndex = 0;
			this.dgvDamage.GridViewCode = "-513394764";
			this.dgvDamage.LastKey = System.Windows.Forms.Keys.None;
			this.dgvDamage.Location = new System.Drawing.Point(3, 24);
			this.dgvDamage.MoveToNextOnEnterKey = true;
			this.dgvDamage.Name = "dgvDamage";
			this.dgvDamage.RequiredColumnIndex = 0;
			this.dgvDamage.RowHeadersWidth = 20;
			this.dgvDamage.ShowAutoSummary = false;
			this.dgvDamage.ShowSummaryRow = true;
			this.dgvDamage.Size = new System.Drawing.Size(957, 125);
			this.dgvDamage.TabIndex = 13;
			this.dgvDamage.UserNavigation = false;
			this.dgvDamage.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDamage_CellContentClick);
			this.dgvDamage.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDamage_CellEnter);
			this.dgvDamage.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDamage_CellValidated);
			this.dgvDamage.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvDamage_Scroll);
			this.dgvDamage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvDamage_KeyDown);
			// 
			// DMGCode
			// 
			this.DMGCode.HeaderText = "Item Code";
			this.DMGCode.Name = "DMGCode";
			this.DMGCode.Width = 60;
			// 
			// DMGItemName
			// 
			this.DMGItemName.HeaderText = "Item Name";
			this.DMGItemName.Name = "DMGItemName";
			this.DMGItemName.Width = 180;
			// 
			// DMGQty
			// 
			this.DMGQty.HeaderText = "Qty";
			this.DMGQty.Name = "DMGQty";
			this.DMGQty.Width = 70;
			// 
			// DMGUnit
			// 
			this.DMGUnit.HeaderText = "Unit";
			this.DMGUnit.Name = "DMGUnit";
			this.DMGUnit.ReadOnly = true;
			this.DMGUnit.Width = 60;
			// 
			// DMGPURate
			// 
			this.DMGPURate.HeaderText = "Rate";
			this.DMGPURate.Name = "DMGPURate";
			this.DMGPURate.Width = 80;
			// 
			// DMGVATPerc
			// 
			this.DMGVATPerc.HeaderText = "Vat %";
			this.DMGVATPerc.Name = "DMGVATPerc";
			this.DMGVATPerc.Visible = false;
			// 
			// DMGTotal
			// 
			this.DMGTotal.HeaderText = "Total";
			this.DMGTotal.Name = "DMGTotal";
			this.DMGTotal.ReadOnly = true;
			this.DMGTotal.Width = 80;
			// 
			// DMGProductID
			// 
			this.DMGProductID.HeaderText = "ProdID";
			this.DMGProductID.Name = "DMGProductID";
			this.DMGProductID.Visible = false;
			// 
			// DMGBatchID
			// 
			this.DMGBatchID.HeaderText = "Column1";
			this.DMGBatchID.Name = "DMGBatchID";
			this.DMGBatchID.Visible = false;
			// 
			// DMGUnitID
			// 
			this.DMGUnitID.HeaderText = "unitId";
			this.DMGUnitID.Name = "DMGUnitID";
			this.DMGUnitID.Visible = false;
			// 
			// DMGBarcode
			// 
			this.DMGBarcode.HeaderText = "barcode";
			this.DMGBarcode.Name = "DMGBarcode";
			this.DMGBarcode.Visible = false;
			// 
			// DMGX
			// 
			this.DMGX.HeaderText = "";
			this.DMGX.MinimumWidth = 10;
			this.DMGX.Name = "DMGX";
			this.DMGX.ReadOnly = true;
			this.DMGX.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.DMGX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.DMGX.Text = "";
			this.DMGX.UseColumnTextForLinkValue = true;
			this.DMGX.Width = 20;
			// 
			// DmgBatchNo
			// 
			this.DmgBatchNo.HeaderText = "";
			this.DmgBatchNo.Name = "DmgBatchNo";
			// 
			// tsButtons
			// 
			this.tsButtons.AutoSize = false;
			this.tsButtons.BackgroundImageLayout = ImageLayout.Center;
			this.tsButtons.ControlCode = null;
			this.tsButtons.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tsButtons.Items.AddRange(new ToolStripItem[] {
            this.btnSave,
            this.btnEdit,
            this.btnDelete,
            this.btnclear,
            this.btnPrint,
            this.btntsBarCode,
            this.btnSettings,
            this.btnClose});
			this.tsButtons.LayoutStyle = ToolStripLayoutStyle.Flow;
			this.tsButtons.Location = new System.Drawing.Point(0, 0);
			this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
			this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
			this.tsButtons.Name = "tsButtons";
			this.tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
			this.tsButtons.Size = new System.Drawing.Size(984, 35);
			this.tsButtons.TabIndex = 118;
			this.tsButtons.Text = "toolStrip1";
			// 
			// btnSave
			// 
			this.btnSave.AutoSize = false;
			this.btnSave.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.5F);
			this.btnSave.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnSave.Image")));
			this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(53, 20);
			this.btnSave.Text = "F2-Save";
			this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnEdit
			// 
			this.btnEdit.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.5F);
			this.btnEdit.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnEdit.Image")));
			this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(51, 20);
			this.btnEdit.Text = "F3-Edit";
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.5F);
			this.btnDelete.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnDelete.Image")));
			this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(65, 20);
			this.btnDelete.Text = "F8-Delete";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnclear
			// 
			this.btnclear.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.5F);
			this.btnclear.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnclear.Image")));
			this.btnclear.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnclear.Name = "btnclear";
			this.btnclear.Size = new System.Drawing.Size(58, 20);
			this.btnclear.Text = "F4-Clear";
			this.btnclear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// btnPrint
			// 
			this.btnPrint.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.5F);
			this.btnPrint.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnPrint.Image")));
			this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(55, 20);
			this.btnPrint.Text = "Print ";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btntsBarCode
			// 
			this.btntsBarCode.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.5F);
			this.btntsBarCode.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btntsBarCode.Image")));
			this.btntsBarCode.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btntsBarCode.Name = "btntsBarCode";
			this.btntsBarCode.Size = new System.Drawing.Size(76, 20);
			this.btntsBarCode.Text = "Barcode";
			this.btntsBarCode.Click += new System.EventHandler(this.btnBcode_Click);
			// 
			// btnSettings
			// 
			this.btnSettings.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.5F);
			this.btnSettings.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnSettings.Image")));
			this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnSettings.Name = "btnSettings";
			this.btnSettings.Size = new System.Drawing.Size(76, 20);
			this.btnSettings.Text = "Settings";
			// 
			// btnClose
			// 
			this.btnClose.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.5F);
			this.btnClose.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("btnClose.Image")));
			this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(61, 20);
			this.btnClose.Text = "   Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// pnlFinneshGd
			// 
			this.pnlFinneshGd.ControlCode = null;
			this.pnlFinneshGd.Controls.Add(this.btnLoad);
			this.pnlFinneshGd.Controls.Add(this.txtData);
			this.pnlFinneshGd.Controls.Add(this.titleLabel1);
			this.pnlFinneshGd.Controls.Add(this.dgvFGood);
			this.pnlFinneshGd.Location = new System.Drawing.Point(8, 130);
			this.pnlFinneshGd.Name = "pnlFinneshGd";
			this.pnlFinneshGd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlFinneshGd.Size = new System.Drawing.Size(976, 180);
			this.pnlFinneshGd.TabIndex = 6;
			// 
			// btnLoad
			// 
			this.btnLoad.ButtonValue = null;
			this.btnLoad.ControlCode = null;
			this.btnLoad.Location = new System.Drawing.Point(501, 3);
			this.btnLoad.Name = "btnLoad";
			this.btnLoad.Size = new System.Drawing.Size(119, 23);
			this.btnLoad.TabIndex = 123;
			this.btnLoad.Text = "Load Item Details";
			this.btnLoad.UseVisualStyleBackColor = true;
			this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
			// 
			// txtData
			// 
			this.txtData.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
			this.txtData.BorderStyle = BorderStyle.None;
			this.txtData.Font = new System.Drawing.Font("MS Reference Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtData.HideSelection = false;
			this.txtData.Location = new System.Drawing.Point(30, 66);
			this.txtData.Name = "txtData";
			this.txtData.Size = new System.Drawing.Size(100, 15);
			this.txtData.TabIndex = 8;
			this.txtData.Visible = false;
			this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged);
			this.txtData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
			// 
			// titleLabel1
			// 
			this.titleLabel1.AutoSize = true;
			this.titleLabel1.ControlCode = null;
			this.titleLabel1.Font = new System.Drawing.Font("MS Reference Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.titleLabel1.ForeColor = System.Drawing.Color.Maroon;
			this.titleLabel1.Location = new System.Drawing.Point(5, 6);
			this.titleLabel1.Name = "titleLabel1";
			this.titleLabel1.Size = new System.Drawing.Size(143, 18);
			this.titleLabel1.TabIndex = 3;
			this.titleLabel1.Text = "Finished Goods    ";
			// 
			// dgvFGood
			// 
			this.dgvFGood.AllowUserToOrderColumns = true;
			dataGridViewCellStyle40.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			this.dgvFGood.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle40;
			this.dgvFGood.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgvFGood.Columns.AddRange(new DataGridViewColumn[] {
            this.FgItemCode,
            this.FgItemName,
            this.FgQty,
            this.FgUnit,
            this.FgPURate,
            this.FgTotal,
            this.FgProductID,
            this.FgBatchID,
            this.FgUnitID,
            this.FgBarCode,
            this.StickerQty,
            this.btnBatch,
            this.btnBarcode,
            this.FgRemCol,
            this.BatchNo,
            this.PackDate,
            this.ExpDate,
            this.SalesPrice,
            this.MRP,
            this.BatchCreated,
            this.BarcodePrinted,
            this.ExpDays});
			this.dgvFGood.ControlCode = null;
			this.dgvFGood.CustomeErrorText = "";
			dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle41.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle41.Font = new System.Drawing.Font("MS Reference Sans Serif", 8F);
			dataGridViewCellStyle41.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle41.FormatProvider = ((System.IFormatProvider)(componentResourceManager.GetObject("dataGridViewCellStyle41.FormatProvider")));
			dataGridViewCellStyle41.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle41.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle41.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgvFGood.DefaultCellStyle = dataGridViewCellStyle41;
			this.dgvFGood.FirstVisibleWritableColumnIndex = 0;
			this.dgvFGood.GridViewCode = null;
			this.dgvFGood.LastKey = System.Windows.Forms.Keys.None;
			this.dgvFGood.Location = new System.Drawing.Point(4, 30);
			this.dgvFGood.MoveToNextOnEnterKey = true;
			this.dgvFGood.Name = "dgvFGood";
			this.dgvFGood.RequiredColumnIndex = 0;
			this.dgvFGood.RowHeadersWidth = 20;
			this.dgvFGood.ShowAutoSummary = false;
			this.dgvFGood.ShowSummaryRow = true;
			this.dgvFGood.Size = new System.Drawing.Size(960, 120);
			this.dgvFGood.TabIndex = 7;
			this.dgvFGood.UserNavigation = true;
			this.dgvFGood.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFGood_CellClick);
			this.dgvFGood.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFGood_CellEnter);
			this.dgvFGood.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvFGood_CellValidated);
			this.dgvFGood.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgvFGood_Scroll);
			this.dgvFGood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvFGood_KeyDown);
			// 
			// FgItemCode
			// 
			this.FgItemCode.HeaderText = "Item Code";
			this.FgItemCode.Name = "FgItemCode";
			this.FgItemCode.Width = 60;
			// 
			// FgItemName
			// 
			this.FgItemName.HeaderText = "Item Name";
			this.FgItemName.Name = "FgItemName";
			this.FgItemName.Width = 180;
			// 
			// FgQty
			// 
			this.FgQty.HeaderText = "Qty";
			this.FgQty.Name = "FgQty";
			this.FgQty.Width = 70;
			// 
			// FgUnit
			// 
			this.FgUnit.HeaderText = "Unit";
			this.FgUnit.Name = "FgUnit";
			this.FgUnit.ReadOnly = true;
			this.FgUnit.Width = 60;
			// 
			// FgPURate
			// 
			this.FgPURate.HeaderText = "Cost(Rate)";
			this.FgPURate.Name = "FgPURate";
			this.FgPURate.Width = 80;
			// 
			// FgTotal
			// 
			this.FgTotal.HeaderText = "Total";
			this.FgTotal.Name = "FgTotal";
			this.FgTotal.ReadOnly = true;
			this.FgTotal.Width = 80;
			// 
			// FgProductID
			// 
			this.FgProductID.HeaderText = "ProdID";
			this.FgProductID.Name = "FgProductID";
			this.FgProductID.Visible = false;
			// 
			// FgBatchID
			// 
			this.FgBatchID.HeaderText = "Column1";
			this.FgBatchID.Name = "FgBatchID";
			this.FgBatchID.Visible = false;
			// 
			// FgUnitID
			// 
			this.FgUnitID.HeaderText = "UnitId";
			this.FgUnitID.Name = "FgUnitID";
			this.FgUnitID.Visible = false;
			// 
			// FgBarCode
			// 
			this.FgBarCode.HeaderText = "Barcod";
			this.FgBarCode.Name = "FgBarCode";
			this.FgBarCode.Visible = false;
			// 
			// StickerQty
			// 
			this.StickerQty.HeaderText = "StkrQty";
			this.StickerQty.Name = "StickerQty";
			this.StickerQty.Width = 50;
			// 
			// btnBatch
			// 
			this.btnBatch.HeaderText = "";
			this.btnBatch.Name = "btnBatch";
			this.btnBatch.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.btnBatch.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.btnBatch.Width = 40;
			// 
			// btnBarcode
			// 
			this.btnBarcode.HeaderText = "";
			this.btnBarcode.Name = "btnBarcode";
			this.btnBarcode.Width = 30;
			// 
			// FgRemCol
			// 
			this.FgRemCol.HeaderText = "Column1";
			this.FgRemCol.MinimumWidth = 10;
			this.FgRemCol.Name = "FgRemCol";
			this.FgRemCol.ReadOnly = true;
			this.FgRemCol.Text = "Column1";
			this.FgRemCol.UseColumnTextForLinkValue = true;
			this.FgRemCol.Width = 20;
			// 
			// BatchNo
			// 
			this.BatchNo.HeaderText = "Column2";
			this.BatchNo.Name = "BatchNo";
			this.BatchNo.Visible = false;
			// 
			// PackDate
			// 
			this.PackDate.HeaderText = "Column6";
			this.PackDate.Name = "PackDate";
			this.PackDate.Visible = false;
			// 
			// ExpDate
			// 
			this.ExpDate.HeaderText = "Column7";
			this.ExpDate.Name = "ExpDate";
			this.ExpDate.Visible = false;
			// 
			// SalesPrice
			// 
			this.SalesPrice.HeaderText = "Column3";
			this.SalesPrice.Name = "SalesPrice";
			this.SalesPrice.Visible = false;
			// 
			// MRP
			// 
			this.MRP.HeaderText = "Column4";
			this.MRP.Name = "MRP";
			this.MRP.Visible = false;
			// 
			// BatchCreated
			// 
			this.BatchCreated.HeaderText = "Column5";
			this.BatchCreated.Name = "BatchCreated";
			this.BatchCreated.Visible = false;
			// 
			// BarcodePrinted
			// 
			this.BarcodePrinted.HeaderText = "Column6";
			this.BarcodePrinted.Name = "BarcodePrinted";
			this.BarcodePrinted.Visible = false;
			// 
			// ExpDays
			// 
			this.ExpDays.HeaderText = "Column7";
			this.ExpDays.Name = "ExpDays";
			this.ExpDays.Visible = false;
			
			// 
			// upDownBtn
			// 
			this.upDownBtn.Location = new System.Drawing.Point(145, 68);
			this.upDownBtn.Maximum = 999999999;
			this.upDownBtn.Minimum = -999999999;
			this.upDownBtn.Name = "upDownBtn";
			this.upDownBtn.Size = new System.Drawing.Size(16, 20);
			this.upDownBtn.TabIndex = 112;
			this.upDownBtn.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownBtn_UpClick);
			this.upDownBtn.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownBtn_DownClick);
			this.upDownBtn.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownBtn_Scroll_1);
			// 
			// txtVrNumber
			// 
			this.txtVrNumber.AllowEmptyString = true;
			this.txtVrNumber.AutoFocusToPreviousControl = true;
			this.txtVrNumber.AutoFoucsToNextControl = false;
			this.txtVrNumber.ControlCode = null;
			this.txtVrNumber.ControlValue = null;
			this.txtVrNumber.HideSelection = false;
			this.txtVrNumber.Location = new System.Drawing.Point(66, 69);
			this.txtVrNumber.Name = "txtVrNumber";
			this.txtVrNumber.Size = new System.Drawing.Size(77, 20);
			this.txtVrNumber.TabIndex = 2;
			this.txtVrNumber.Text = "";
			this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
			this.txtVrNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtData_KeyDown);
			this.txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtVrNumber_KeyUp);
			// 
			// txtVrPrefix
			// 
			this.txtVrPrefix.AllowEmptyString = true;
			this.txtVrPrefix.AutoFocusToPreviousControl = true;
			this.txtVrPrefix.AutoFoucsToNextControl = true;
			this.txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtVrPrefix.ControlCode = null;
			this.txtVrPrefix.ControlValue = null;
			this.txtVrPrefix.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtVrPrefix.HideSelection = false;
			this.txtVrPrefix.Location = new System.Drawing.Point(21, 68);
			this.txtVrPrefix.MaxLength = 3;
			this.txtVrPrefix.Name = "txtVrPrefix";
			this.txtVrPrefix.Size = new System.Drawing.Size(42, 21);
			this.txtVrPrefix.TabIndex = 1;
			// 
			// lineSeprator1
			// 
			this.lineSeprator1.Location = new System.Drawing.Point(-18, 25);
			this.lineSeprator1.Name = "lineSeprator1";
			this.lineSeprator1.Size = new System.Drawing.Size(756, 11);
			this.lineSeprator1.TabIndex = 0;
			this.lineSeprator1.TabStop = false;
			// 
			// pnlHeader
			// 
			this.pnlHeader.BorderStyle = BorderStyle.Fixed3D;
			this.pnlHeader.ControlCode = null;
			this.pnlHeader.Controls.Add(this.btnDate);
			this.pnlHeader.Controls.Add(this.cbWarehouse);
			this.pnlHeader.Controls.Add(this.label28);
			this.pnlHeader.Controls.Add(this.txtPackDate);
			this.pnlHeader.Controls.Add(this.txtExpDesc);
			this.pnlHeader.Controls.Add(this.label5);
			this.pnlHeader.Controls.Add(this.label6);
			this.pnlHeader.Controls.Add(this.cbBarcode);
			this.pnlHeader.Controls.Add(this.label7);
			this.pnlHeader.Controls.Add(this.label4);
			this.pnlHeader.Controls.Add(this.cbEmployee);
			this.pnlHeader.Controls.Add(this.txtRemarks);
			this.pnlHeader.Controls.Add(this.label1);
			this.pnlHeader.Controls.Add(this.dtpTransDate);
			this.pnlHeader.Controls.Add(this.label2);
			this.pnlHeader.Controls.Add(this.label3);
			this.pnlHeader.Location = new System.Drawing.Point(9, 41);
			this.pnlHeader.Name = "pnlHeader";
			this.pnlHeader.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.pnlHeader.Size = new System.Drawing.Size(975, 84);
			this.pnlHeader.TabIndex = 114;
			// 
			// btnDate
			// 
			this.btnDate.ButtonValue = null;
			this.btnDate.ControlCode = null;
			this.btnDate.Location = new System.Drawing.Point(438, 55);
			this.btnDate.Name = "btnDate";
			this.btnDate.Size = new System.Drawing.Size(38, 23);
			this.btnDate.TabIndex = 124;
			this.btnDate.Text = "Copy";
			this.btnDate.UseVisualStyleBackColor = true;
			this.btnDate.Click += new System.EventHandler(this.btnDate_Click);
			// 
			// cbWarehouse
			// 
			this.cbWarehouse.AllowDrop = true;
			this.cbWarehouse.AllowEmptyString = true;
			this.cbWarehouse.AllowNonListItem = false;
			this.cbWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbWarehouse.AutoFocusToPreviousControl = true;
			this.cbWarehouse.AutoFoucsToNextControl = true;
			this.cbWarehouse.ControlCode = null;
			this.cbWarehouse.ControlValue = null;
			this.cbWarehouse.FormattingEnabled = true;
		    this.cbWarehouse.HasControlKeyPressed = false;
			this.cbWarehouse.Location = new System.Drawing.Point(496, 30);
			this.cbWarehouse.Name = "cbWarehouse";
			this.cbWarehouse.RefreshOnFocus = false;
			this.cbWarehouse.Size = new System.Drawing.Size(151, 21);
			this.cbWarehouse.StockWarehouse = WarehouseCombo.StockType.Stock_WareHouse;
			this.cbWarehouse.TabIndex = 119;
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.ControlCode = null;
			this.label28.Font = new System.Drawing.Font("MS Reference Sans Serif", 10F);
			this.label28.Location = new System.Drawing.Point(13, 59);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(82, 17);
			this.label28.TabIndex = 116;
			this.label28.Text = "VoucherNo";
			// 
			// txtPackDate
			// 
			this.txtPackDate.AllowEmptyString = true;
			this.txtPackDate.AutoFocusToPreviousControl = true;
			this.txtPackDate.AutoFoucsToNextControl = true;
			this.txtPackDate.ControlCode = null;
			this.txtPackDate.ControlValue = null;
			this.txtPackDate.HideSelection = false;
			this.txtPackDate.Location = new System.Drawing.Point(310, 59);
			this.txtPackDate.Name = "txtPackDate";
			this.txtPackDate.Size = new System.Drawing.Size(122, 20);
			this.txtPackDate.TabIndex = 122;
			// 
			// txtExpDesc
			// 
			this.txtExpDesc.AllowEmptyString = true;
			this.txtExpDesc.AutoFocusToPreviousControl = true;
			this.txtExpDesc.AutoFoucsToNextControl = true;
			this.txtExpDesc.ControlCode = null;
			this.txtExpDesc.ControlValue = null;
			this.txtExpDesc.HideSelection = false;
			this.txtExpDesc.Location = new System.Drawing.Point(552, 59);
			this.txtExpDesc.Name = "txtExpDesc";
			this.txtExpDesc.Size = new System.Drawing.Size(160, 20);
			this.txtExpDesc.TabIndex = 123;
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ControlCode = null;
			this.label5.Location = new System.Drawing.Point(432, 32);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(62, 13);
			this.label5.TabIndex = 118;
			this.label5.Text = "WareHouse";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.ControlCode = null;
			this.label6.Location = new System.Drawing.Point(246, 59);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 13);
			this.label6.TabIndex = 120;
			this.label6.Text = "Pack Date";
			// 
			// cbBarcode
			// 
			this.cbBarcode.AllowDrop = true;
			this.cbBarcode.AllowEmptyString = true;
			this.cbBarcode.AllowNonListItem = false;
			this.cbBarcode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.cbBarcode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbBarcode.AutoFocusToPreviousControl = true;
			this.cbBarcode.AutoFoucsToNextControl = true;
			this.cbBarcode.ControlCode = null;
			this.cbBarcode.ControlValue = null;
			this.cbBarcode.FormattingEnabled = true;
		    this.cbBarcode.HasControlKeyPressed = false;
			this.cbBarcode.Location = new System.Drawing.Point(101, 59);
		    this.cbBarcode.Name = "cbBarcode";
			this.cbBarcode.Size = new System.Drawing.Size(111, 21);
			this.cbBarcode.TabIndex = 115;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.ControlCode = null;
			this.label7.Location = new System.Drawing.Point(493, 59);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(52, 13);
			this.label7.TabIndex = 121;
			this.label7.Text = "Exp Date";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ControlCode = null;
			this.label4.Location = new System.Drawing.Point(755, 7);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(53, 13);
			this.label4.TabIndex = 117;
			this.label4.Text = "Employee";
			// 
			// cbEmployee
			// 
			this.cbEmployee.AllowDrop = true;
			this.cbEmployee.AllowEmptyString = true;
			this.cbEmployee.AllowNonListItem = false;
			this.cbEmployee.AutoFocusToPreviousControl = true;
			this.cbEmployee.AutoFoucsToNextControl = true;
			this.cbEmployee.ControlCode = null;
			this.cbEmployee.ControlValue = null;
			this.cbEmployee.EmpType = EmployeeCombo.EmployeeType.All;
			this.cbEmployee.FormattingEnabled = true;
			this.cbEmployee.HasControlKeyPressed = false;
			this.cbEmployee.Location = new System.Drawing.Point(810, 4);
			this.cbEmployee.Name = "cbEmployee";
			this.cbEmployee.RefreshOnFocus = true;
			this.cbEmployee.Size = new System.Drawing.Size(151, 21);
			this.cbEmployee.TabIndex = 4;
			// 
			// txtRemarks
			// 
			this.txtRemarks.AllowEmptyString = true;
			this.txtRemarks.AutoFocusToPreviousControl = true;
			this.txtRemarks.AutoFoucsToNextControl = true;
			this.txtRemarks.ControlCode = null;
			this.txtRemarks.ControlValue = null;
			this.txtRemarks.HideSelection = false;
			this.txtRemarks.Location = new System.Drawing.Point(257, 31);
			this.txtRemarks.Name = "txtRemarks";
			this.txtRemarks.Size = new System.Drawing.Size(161, 20);
			this.txtRemarks.TabIndex = 5;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ControlCode = null;
			this.label1.Font = new System.Drawing.Font("MS Reference Sans Serif", 10F);
			this.label1.Location = new System.Drawing.Point(189, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 17);
			this.label1.TabIndex = 114;
			this.label1.Text = "Remarks";
			// 
			// dtpTransDate
			// 
			this.dtpTransDate.AutoFoucsToNextControl = true;
			this.dtpTransDate.ControlCode = null;
			this.dtpTransDate.CustomFormat = "dd/MM/yyyy";
			this.dtpTransDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtpTransDate.Location = new System.Drawing.Point(257, 5);
			this.dtpTransDate.Name = "dtpTransDate";
			this.dtpTransDate.Size = new System.Drawing.Size(119, 21);
			this.dtpTransDate.TabIndex = 3;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ControlCode = null;
			this.label2.Font = new System.Drawing.Font("MS Reference Sans Serif", 10F);
			this.label2.Location = new System.Drawing.Point(13, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(123, 17);
			this.label2.TabIndex = 113;
			this.label2.Text = "Date/FinishedCode";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ControlCode = null;
			this.label3.Font = new System.Drawing.Font("MS Reference Sans Serif", 10F);
			this.label3.Location = new System.Drawing.Point(191, 7);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(36, 17);
			this.label3.TabIndex = 40;
			this.label3.Text = "Date";
			// 
			// lblFinishedUnitCost
			// 
			this.lblFinishedUnitCost.ControlCode = null;
			this.lblFinishedUnitCost.Font = new System.Drawing.Font("MS Reference Sans Serif", 10F);
			this.lblFinishedUnitCost.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
			this.lblFinishedUnitCost.Location = new System.Drawing.Point(265, 569);
			this.lblFinishedUnitCost.Name = "lblFinishedUnitCost";
			this.lblFinishedUnitCost.Size = new System.Drawing.Size(295, 22);
			this.lblFinishedUnitCost.TabIndex = 122;
			this.lblFinishedUnitCost.Text = "0.00";
			this.lblFinishedUnitCost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmProduction
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(984, 613);
			this.Controls.Add(this.lblFinishedUnitCost);
			this.Controls.Add(this.chkUpdateCost);
			this.Controls.Add(this.pnlProductBatches);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.tsButtons);
			this.Controls.Add(this.pnlFinneshGd);
			this.Controls.Add(this.upDownBtn);
			this.Controls.Add(this.txtVrNumber);
			this.Controls.Add(this.txtVrPrefix);
			this.Controls.Add(this.lineSeprator1);
			this.Controls.Add(this.pnlHeader);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "frmProduction";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Production";
			this.Load += new System.EventHandler(this.frmProduction_Load);
			this.pnlDMGPrdBatch.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvDMGProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvDMGPrdBatches)).EndInit();
			this.pnlProducts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvRmProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvRmPrdBatch)).EndInit();
			this.pnlProductBatches.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.pnlRawMat.ResumeLayout(false);
			this.pnlRawMat.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvRawMat)).EndInit();
			this.tabPage2.ResumeLayout(false);
			this.pnlByPrd.ResumeLayout(false);
			this.pnlByPrd.PerformLayout();
			this.pnlBYProducts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dgvBYProduct)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvBYProductBatches)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dgvByProducts)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.pnlDamage.ResumeLayout(false);
			this.pnlDamage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvDamage)).EndInit();
			this.tsButtons.ResumeLayout(false);
			this.tsButtons.PerformLayout();
			this.pnlFinneshGd.ResumeLayout(false);
			this.pnlFinneshGd.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dgvFGood)).EndInit();
			this.pnlHeader.ResumeLayout(false);
			this.pnlHeader.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
