/*
 * Lets the user enter batch details for one row of a grid owned by the caller, then writes them
 * into that row. The constructor keeps a reference to the caller's grid and the row index.
 * btnSetBatch_Click copies the batch number, expiry and manufacture dates, sales price, expiry
 * days and MRP into that row's cells, then closes the form. Closing the form any other way leaves
 * the caller's grid unchanged.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace JalroNia.Production
{
	public class frmBatchEntry : global::ZenbeVia.Windows.Forms.Form
	{
		private DataTable dtBatch;

		/// <summary>
		/// The caller's grid; this form edits its cells in place rather than returning values.
		/// </summary>
		private global::ZenbeVia.Windows.Forms.DataGridView dgv;

		/// <summary>
		/// Index into dgv.Rows of the row to fill; it must still be valid when the button is
		/// clicked, or the row lookup throws.
		/// </summary>
		private int RowIndex;

		private IContainer components;

		private global::ZenbeVia.Windows.Forms.Button btnSetBatch;

		private global::ZenbeVia.Windows.Forms.NumericTextBox txtMRP;

		private global::ZenbeVia.Windows.Forms.Label label41;

		private global::ZenbeVia.Windows.Forms.IntegerTextBox txtExpDays;

		private global::ZenbeVia.Windows.Forms.Label label40;

		private global::ZenbeVia.Windows.Forms.DateTimePicker dtpMfr;

		private global::ZenbeVia.Windows.Forms.DateTimePicker dtpExpDate;

		private global::ZenbeVia.Windows.Forms.Label label39;

		private global::ZenbeVia.Windows.Forms.Label label38;

		private global::ZenbeVia.Windows.Forms.TextBox txtBatchNo;

		private global::ZenbeVia.Windows.Forms.Label lblBatchNo;

		private global::ZenbeVia.Windows.Forms.Panel pnlMultirate;

		private global::ZenbeVia.Windows.Forms.DataGridView dgvPriceCat;

		private System.Windows.Forms.DataGridViewTextBoxColumn SlNo;

		private System.Windows.Forms.DataGridViewTextBoxColumn PriceCat;

		private System.Windows.Forms.DataGridViewTextBoxColumn Unit;

		private System.Windows.Forms.DataGridViewTextBoxColumn SaleRate;

		private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;

		private System.Windows.Forms.DataGridViewTextBoxColumn PriceCategoryID;

		private global::ZenbeVia.Windows.Forms.NumericTextBox txtSalesPrice;

		private global::ZenbeVia.Windows.Forms.Label label1;

		public frmBatchEntry(ref global::ZenbeVia.Windows.Forms.DataGridView dgv1, int CurIndex)
		{
			dtBatch = new DataTable();
			components = null;
			// InitializeComponent must run first, because IntitializeFrom uses pnlMultirate, which
			// stays null until the designer code creates it.
			InitializeComponent();
			IntitializeFrom();
			dgv = dgv1;
			RowIndex = CurIndex;
		}

		private void IntitializeFrom()
		{
			pnlMultirate.Visible = false;
			// Shrinks the form to the fields above the hidden panel, which starts at client y 124.
			base.Height = 171;
		}

		private void btnSetBatch_Click(object sender, EventArgs e)
		{
			dgv.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671205876)].Value = txtBatchNo.Text;
			// The picker value is formatted with a looked-up format string, prefixed and parsed
			// back by Convert.ToDateTime, so the cell gets a new DateTime rebuilt from that text
			// rather than the picker's own value; the parse follows the current culture.
			dgv.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23571028)].Value = Convert.ToDateTime(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413777872) + dtpExpDate.Value.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430320573)));
			dgv.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192117778)].Value = Convert.ToDateTime(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671448488) + dtpMfr.Value.ToString(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615514906)));
			dgv.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37535964)].Value = txtSalesPrice.Text;
			// InitializeComponent hides txtExpDays and txtMRP, so the user cannot edit the text
			// these two cells receive on this form.
			dgv.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513713718)].Value = txtExpDays.Text;
			dgv.Rows[RowIndex].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -751888834)].Value = txtMRP.Text;
			Close();
		}

		private void txtExpDays_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyDown fires before the pressed key reaches the text, so this uses the days typed
			// before this key. The combined text must parse as an integer, or Convert.ToInt32
			// throws. Zero or negative days leave the expiry date unchanged.
			if (Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 163806290) + txtExpDays.Text) > 0)
			{
				dtpExpDate.Value = global::ZenbeVia.General.SoftwareDate.AddDays(Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356064933) + txtExpDays.Text));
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

		private void InitializeComponent()
		{
			System.Windows.Forms.DataGridViewCellStyle alternatingRowsDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
			btnSetBatch = new global::ZenbeVia.Windows.Forms.Button();
			txtMRP = new global::ZenbeVia.Windows.Forms.NumericTextBox();
			label41 = new global::ZenbeVia.Windows.Forms.Label();
			txtExpDays = new global::ZenbeVia.Windows.Forms.IntegerTextBox();
			label40 = new global::ZenbeVia.Windows.Forms.Label();
			dtpMfr = new global::ZenbeVia.Windows.Forms.DateTimePicker();
			dtpExpDate = new global::ZenbeVia.Windows.Forms.DateTimePicker();
			label39 = new global::ZenbeVia.Windows.Forms.Label();
			label38 = new global::ZenbeVia.Windows.Forms.Label();
			txtBatchNo = new global::ZenbeVia.Windows.Forms.TextBox();
			lblBatchNo = new global::ZenbeVia.Windows.Forms.Label();
			pnlMultirate = new global::ZenbeVia.Windows.Forms.Panel();
			dgvPriceCat = new global::ZenbeVia.Windows.Forms.DataGridView();
			SlNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			PriceCat = new System.Windows.Forms.DataGridViewTextBoxColumn();
			Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
			SaleRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			UnitID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			PriceCategoryID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			txtSalesPrice = new global::ZenbeVia.Windows.Forms.NumericTextBox();
			label1 = new global::ZenbeVia.Windows.Forms.Label();
			pnlMultirate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgvPriceCat).BeginInit();
			SuspendLayout();
			btnSetBatch.ButtonValue = null;
			btnSetBatch.ControlCode = null;
			btnSetBatch.Location = new System.Drawing.Point(183, 77);
			btnSetBatch.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 925942974);
			btnSetBatch.Size = new System.Drawing.Size(64, 23);
			btnSetBatch.TabIndex = 7;
			btnSetBatch.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 423757074);
			btnSetBatch.UseVisualStyleBackColor = true;
			btnSetBatch.Click += new System.EventHandler(btnSetBatch_Click);
			txtMRP.AllowEmptyString = true;
			txtMRP.AutoFocusToPreviousControl = true;
			txtMRP.AutoFoucsToNextControl = true;
			txtMRP.ControlCode = null;
			txtMRP.ControlValue = null;
			txtMRP.HideSelection = false;
			txtMRP.Location = new System.Drawing.Point(62, 96);
			txtMRP.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912322283);
			txtMRP.Size = new System.Drawing.Size(67, 20);
			txtMRP.TabIndex = 5;
			txtMRP.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476129282);
			txtMRP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtMRP.Visible = false;
			label41.AutoSize = true;
			label41.ControlCode = null;
			label41.Location = new System.Drawing.Point(12, 99);
			label41.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 423785518);
			label41.Size = new System.Drawing.Size(28, 13);
			label41.TabIndex = 148;
			label41.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209287365);
			label41.Visible = false;
			txtExpDays.AllowEmptyString = true;
			txtExpDays.AutoFocusToPreviousControl = true;
			txtExpDays.AutoFoucsToNextControl = true;
			txtExpDays.ControlCode = null;
			txtExpDays.ControlValue = null;
			txtExpDays.HideSelection = false;
			txtExpDays.Location = new System.Drawing.Point(62, 109);
			txtExpDays.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1798879390);
			txtExpDays.Size = new System.Drawing.Size(47, 20);
			txtExpDays.TabIndex = 2;
			txtExpDays.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 586917023);
			txtExpDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			txtExpDays.Visible = false;
			txtExpDays.KeyDown += new System.Windows.Forms.KeyEventHandler(txtExpDays_KeyDown);
			label40.AutoSize = true;
			label40.ControlCode = null;
			label40.Location = new System.Drawing.Point(8, 112);
			label40.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215189500);
			label40.Size = new System.Drawing.Size(52, 13);
			label40.TabIndex = 146;
			label40.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551828370);
			label40.Visible = false;
			dtpMfr.AutoFoucsToNextControl = true;
			dtpMfr.ControlCode = null;
			dtpMfr.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2075073090);
			dtpMfr.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			dtpMfr.Location = new System.Drawing.Point(62, 52);
			dtpMfr.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335397250);
			dtpMfr.Size = new System.Drawing.Size(89, 20);
			dtpMfr.TabIndex = 4;
			dtpMfr.Value = new System.DateTime(2015, 3, 1, 17, 50, 0, 0);
			dtpExpDate.AutoFoucsToNextControl = true;
			dtpExpDate.ControlCode = null;
			dtpExpDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430257859);
			dtpExpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			dtpExpDate.Location = new System.Drawing.Point(62, 27);
			dtpExpDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048623353 ^ 1048951509);
			dtpExpDate.Size = new System.Drawing.Size(89, 20);
			dtpExpDate.TabIndex = 3;
			dtpExpDate.Value = new System.DateTime(2015, 3, 1, 17, 50, 0, 0);
			label39.AutoSize = true;
			label39.ControlCode = null;
			label39.Location = new System.Drawing.Point(5, 57);
			label39.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1702152635);
			label39.Size = new System.Drawing.Size(55, 13);
			label39.TabIndex = 143;
			label39.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1967899959);
			label38.AutoSize = true;
			label38.ControlCode = null;
			label38.Location = new System.Drawing.Point(5, 30);
			label38.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(671120384 ^ 671148058);
			label38.Size = new System.Drawing.Size(51, 13);
			label38.TabIndex = 142;
			label38.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256056534);
			txtBatchNo.AllowEmptyString = true;
			txtBatchNo.AutoFocusToPreviousControl = true;
			txtBatchNo.AutoFoucsToNextControl = true;
			txtBatchNo.ControlCode = null;
			txtBatchNo.ControlValue = null;
			txtBatchNo.HideSelection = false;
			txtBatchNo.Location = new System.Drawing.Point(62, 5);
			txtBatchNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393378244);
			txtBatchNo.Size = new System.Drawing.Size(100, 20);
			txtBatchNo.TabIndex = 1;
			lblBatchNo.AutoSize = true;
			lblBatchNo.ControlCode = null;
			lblBatchNo.Location = new System.Drawing.Point(5, 7);
			lblBatchNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1647924456);
			lblBatchNo.Size = new System.Drawing.Size(50, 13);
			lblBatchNo.TabIndex = 140;
			lblBatchNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -550739990);
			pnlMultirate.ControlCode = null;
			pnlMultirate.Controls.Add(dgvPriceCat);
			pnlMultirate.Location = new System.Drawing.Point(8, 124);
			pnlMultirate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589653028);
			pnlMultirate.Size = new System.Drawing.Size(257, 143);
			pnlMultirate.TabIndex = 149;
			dgvPriceCat.AllowUserToAddRows = false;
			alternatingRowsDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
			dgvPriceCat.AlternatingRowsDefaultCellStyle = alternatingRowsDefaultCellStyle;
			dgvPriceCat.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvPriceCat.Columns.AddRange(SlNo, PriceCat, Unit, SaleRate, UnitID, PriceCategoryID);
			dgvPriceCat.ControlCode = null;
			dgvPriceCat.CustomeErrorText = "";
			dgvPriceCat.FirstVisibleWritableColumnIndex = 0;
			dgvPriceCat.GridViewCode = null;
			dgvPriceCat.LastKey = System.Windows.Forms.Keys.None;
			dgvPriceCat.Location = new System.Drawing.Point(3, 6);
			dgvPriceCat.MoveToNextOnEnterKey = true;
			dgvPriceCat.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615654520);
			dgvPriceCat.RequiredColumnIndex = 0;
			dgvPriceCat.RowHeadersWidth = 20;
			dgvPriceCat.ShowAutoSummary = false;
			dgvPriceCat.ShowSummaryRow = false;
			dgvPriceCat.Size = new System.Drawing.Size(249, 137);
			dgvPriceCat.TabIndex = 0;
			dgvPriceCat.UserNavigation = false;
			SlNo.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870692374);
			SlNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 572902856);
			SlNo.Width = 30;
			PriceCat.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192118644);
			PriceCat.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365351826);
			PriceCat.Width = 70;
			Unit.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840479824);
			Unit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1388117477);
			Unit.Width = 60;
			SaleRate.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590080408);
			SaleRate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 572685134);
			SaleRate.Width = 60;
			UnitID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1560881432);
			UnitID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1607575574 ^ -1607576092);
			UnitID.Visible = false;
			PriceCategoryID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983195711);
			PriceCategoryID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1112448154);
			PriceCategoryID.Visible = false;
			txtSalesPrice.AllowEmptyString = true;
			txtSalesPrice.AutoFocusToPreviousControl = true;
			txtSalesPrice.AutoFoucsToNextControl = true;
			txtSalesPrice.ControlCode = null;
			txtSalesPrice.ControlValue = null;
			txtSalesPrice.HideSelection = false;
			txtSalesPrice.Location = new System.Drawing.Point(173, 24);
			txtSalesPrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994586338);
			txtSalesPrice.Size = new System.Drawing.Size(64, 20);
			txtSalesPrice.TabIndex = 6;
			txtSalesPrice.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1104385805 ^ -1104384991);
			txtSalesPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			label1.AutoSize = true;
			label1.ControlCode = null;
			label1.Location = new System.Drawing.Point(171, 7);
			label1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1456673748 ^ -1456674420);
			label1.Size = new System.Drawing.Size(58, 13);
			label1.TabIndex = 151;
			label1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -893236195);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(266, 299);
			base.Controls.Add(label1);
			base.Controls.Add(txtSalesPrice);
			base.Controls.Add(pnlMultirate);
			base.Controls.Add(btnSetBatch);
			base.Controls.Add(txtMRP);
			base.Controls.Add(label41);
			base.Controls.Add(txtExpDays);
			base.Controls.Add(label40);
			base.Controls.Add(dtpMfr);
			base.Controls.Add(dtpExpDate);
			base.Controls.Add(label39);
			base.Controls.Add(label38);
			base.Controls.Add(txtBatchNo);
			base.Controls.Add(lblBatchNo);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			base.KeyPreview = true;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1022161211);
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271590049);
			pnlMultirate.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)dgvPriceCat).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
