using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using ZenleTo;
using ValvoLio;
using DevExpress.XtraReports.UI;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Lays out header fields, the line grid and hidden pnlMore; grid columns display in
        /// AddRange order, and txtNotes1 reuses txtAddress handlers.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle qtyStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle ratePlusTaxStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle unitPriceStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle grossStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle discPercStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle discountStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle netValueStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle totalStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle vatPercStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle vatAmountStyle = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // txtNotes1
            // 
            txtNotes1.ControlValue = null;
            txtNotes1.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46654233), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txtNotes1.HideSelection = false;
            txtNotes1.IsValueChanged = false;
            txtNotes1.Location = new System.Drawing.Point(67, 117);
            txtNotes1.MaxLength = 150;
            txtNotes1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727061711);
            txtNotes1.Size = new System.Drawing.Size(296, 21);
            txtNotes1.TabIndex = 40;
            txtNotes1.TextChanged += new System.EventHandler(txtAddress_TextChanged);
            txtNotes1.KeyDown += new System.Windows.Forms.KeyEventHandler(txtAddress_KeyDown);
            txtNotes1.KeyUp += new System.Windows.Forms.KeyEventHandler(txtAddress_KeyUp);
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.ControlCode = null;
            label45.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1702125077), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label45.Location = new System.Drawing.Point(3, 121);
            label45.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 926243360);
            label45.Size = new System.Drawing.Size(50, 15);
            label45.TabIndex = 73;
            label45.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29571425);
            // 
            // txtAddress
            // 
            txtAddress.AllowEmptyString = true;
            txtAddress.AutoFocusToPreviousControl = false;
            txtAddress.AutoFoucsToNextControl = false;
            txtAddress.ControlCode = null;
            txtAddress.ControlValue = null;
            txtAddress.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771615682), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txtAddress.HideSelection = false;
            txtAddress.IsValueChanged = false;
            txtAddress.Location = new System.Drawing.Point(454, 50);
            txtAddress.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335692046);
            txtAddress.Size = new System.Drawing.Size(287, 21);
            txtAddress.TabIndex = 40;
            txtAddress.TextChanged += new System.EventHandler(txtAddress_TextChanged);
            txtAddress.KeyDown += new System.Windows.Forms.KeyEventHandler(txtAddress_KeyDown);
            txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(txtAddress_KeyUp);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ControlCode = null;
            label6.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870806752), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label6.Location = new System.Drawing.Point(397, 54);
            label6.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835556267);
            label6.Size = new System.Drawing.Size(53, 15);
            label6.TabIndex = 73;
            label6.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -682063895);
            // 
            // txtPartyName
            // 
            txtPartyName.AllowEmptyString = true;
            txtPartyName.AutoFocusToPreviousControl = true;
            txtPartyName.AutoFoucsToNextControl = true;
            txtPartyName.ControlCode = null;
            txtPartyName.ControlValue = null;
            txtPartyName.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968507004), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txtPartyName.HideSelection = false;
            txtPartyName.IsValueChanged = false;
            txtPartyName.Location = new System.Drawing.Point(453, 27);
            txtPartyName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863040915);
            txtPartyName.Size = new System.Drawing.Size(287, 21);
            txtPartyName.TabIndex = 39;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ControlCode = null;
            label5.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1994914334 ^ -1994911930), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label5.Location = new System.Drawing.Point(408, 30);
            label5.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11652331);
            label5.Size = new System.Drawing.Size(41, 15);
            label5.TabIndex = 71;
            label5.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615454820);
            // 
            // dtpRefDate
            // 
            dtpRefDate.AutoFoucsToNextControl = true;
            dtpRefDate.ControlCode = null;
            dtpRefDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1389273250);
            dtpRefDate.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589358690), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpRefDate.Location = new System.Drawing.Point(636, 99);
            dtpRefDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2055333028 >> 3 ^ 256949884);
            dtpRefDate.Size = new System.Drawing.Size(104, 21);
            dtpRefDate.TabIndex = 1;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ControlCode = null;
            label4.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413579484), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label4.Location = new System.Drawing.Point(585, 102);
            label4.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486007657);
            label4.Size = new System.Drawing.Size(52, 15);
            label4.TabIndex = 70;
            label4.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572390474);
            // 
            // cbParty
            // 
            cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            cbParty.AllowDrop = true;
            cbParty.AllowEmptyString = true;
            cbParty.AllowNonListItem = false;
            cbParty.AutoFocusToPreviousControl = true;
            cbParty.AutoFoucsToNextControl = true;
            cbParty.ControlCode = null;
            cbParty.ControlValue = null;
            cbParty.DisplayMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209335347);
            cbParty.FormattingEnabled = true;
            cbParty.HasControlKeyPressed = false;
            cbParty.IsValueChanged = false;
            cbParty.Location = new System.Drawing.Point(453, 2);
            cbParty.MaxDropDownItems = 15;
            cbParty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709446632);
            cbParty.RefreshOnFocus = true;
            cbParty.Size = new System.Drawing.Size(311, 21);
            cbParty.TabIndex = 38;
            cbParty.ValueMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531919581);
            cbParty.SelectedIndexChanged += new System.EventHandler(cbParty_SelectedIndexChanged);
            // 
            // lblParty
            // 
            lblParty.AutoSize = true;
            lblParty.ControlCode = null;
            lblParty.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1359509720 ^ 1359508083), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblParty.Location = new System.Drawing.Point(388, 4);
            lblParty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393423796);
            lblParty.Size = new System.Drawing.Size(62, 15);
            lblParty.TabIndex = 67;
            lblParty.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1388069817);
            lblParty.Click += new System.EventHandler(lblParty_Click);
            // 
            // cbSalesMan
            // 
            cbSalesMan.AllowDrop = true;
            cbSalesMan.AllowEmptyString = false;
            cbSalesMan.AllowNonListItem = false;
            cbSalesMan.AutoFocusToPreviousControl = true;
            cbSalesMan.AutoFoucsToNextControl = false;
            cbSalesMan.ControlCode = null;
            cbSalesMan.ControlValue = null;
            cbSalesMan.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            cbSalesMan.FormattingEnabled = true;
            cbSalesMan.HasControlKeyPressed = false;
            cbSalesMan.IsValueChanged = false;
            cbSalesMan.Location = new System.Drawing.Point(230, 77);
            cbSalesMan.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1953425578);
            cbSalesMan.RefreshOnFocus = false;
            cbSalesMan.Size = new System.Drawing.Size(141, 21);
            cbSalesMan.TabIndex = 37;
            cbSalesMan.KeyDown += new System.Windows.Forms.KeyEventHandler(cbSalesMan_KeyDown);
            cbSalesMan.KeyUp += new System.Windows.Forms.KeyEventHandler(cbEmployee_KeyUp);
            // 
            // txtMannualInvoiceNumber
            // 
            txtMannualInvoiceNumber.AllowEmptyString = true;
            txtMannualInvoiceNumber.AutoFocusToPreviousControl = true;
            txtMannualInvoiceNumber.AutoFoucsToNextControl = true;
            txtMannualInvoiceNumber.ControlCode = null;
            txtMannualInvoiceNumber.ControlValue = null;
            txtMannualInvoiceNumber.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29728125), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            txtMannualInvoiceNumber.HideSelection = false;
            txtMannualInvoiceNumber.IsValueChanged = false;
            txtMannualInvoiceNumber.Location = new System.Drawing.Point(230, 54);
            txtMannualInvoiceNumber.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840496780);
            txtMannualInvoiceNumber.Size = new System.Drawing.Size(123, 21);
            txtMannualInvoiceNumber.TabIndex = 36;
            // 
            // lblSalesman
            // 
            lblSalesman.AutoSize = true;
            lblSalesman.ControlCode = null;
            lblSalesman.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551502654), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblSalesman.Location = new System.Drawing.Point(178, 77);
            lblSalesman.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319569748);
            lblSalesman.Size = new System.Drawing.Size(24, 15);
            lblSalesman.TabIndex = 52;
            lblSalesman.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -892875045);
            lblSalesman.Click += new System.EventHandler(lblSalesman_Click);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.ControlCode = null;
            label8.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -880136016), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label8.Location = new System.Drawing.Point(150, 54);
            label8.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11621381);
            label8.Size = new System.Drawing.Size(74, 15);
            label8.TabIndex = 50;
            label8.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2143008870);
            // 
            // dtpTransDate
            // 
            dtpTransDate.AutoFoucsToNextControl = true;
            dtpTransDate.ControlCode = null;
            dtpTransDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835561065);
            dtpTransDate.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -880100660), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpTransDate.Location = new System.Drawing.Point(230, 6);
            dtpTransDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1220495422);
            dtpTransDate.Size = new System.Drawing.Size(141, 21);
            dtpTransDate.TabIndex = 34;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ControlCode = null;
            label3.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436474496), 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label3.Location = new System.Drawing.Point(191, 8);
            label3.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932487472);
            label3.Size = new System.Drawing.Size(33, 15);
            label3.TabIndex = 38;
            label3.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771616040);
            // 
            // dgvInventory
            // 
            dgvInventory.AllowUserToOrderColumns = true;
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            dgvInventory.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805375355), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvInventory.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { PCode, BarCode, ProductBatchID, Product, ProductID, Brand, BrandID, Qty, Unit, UnitID, RatePlusTax, UnitPrice, Gross, DiscPerc, Discount, NetValue, Total, StockDetails, MBarcode, Margin, VatPerc, VatAmount, CSTPerc, CST, SalesPrice, Size, StickerQty, Cost, BatchCreated, BarcodePrinted, SMCode, SalesMan, PurchasePrice, Stock, RemoveCol, MinSalePrice, Free, ProductDescription, Serial, Customer_LSP, Memo, MemoEditor, ArabicName });
            dgvInventory.ControlCode = null;
            dgvInventory.CustomeErrorText = "";
            gridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = System.Drawing.SystemColors.Window;
            gridCellStyle.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727462057), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            gridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            gridCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvInventory.DefaultCellStyle = gridCellStyle;
            dgvInventory.FirstVisibleWritableColumnIndex = 1;
            dgvInventory.GridViewCode = null;
            dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            dgvInventory.Location = new System.Drawing.Point(2, 219);
            dgvInventory.MoveToNextOnEnterKey = true;
            dgvInventory.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799208170);
            dgvInventory.RequiredColumnIndex = 0;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271917371), 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvInventory.RowHeadersDefaultCellStyle = rowHeaderStyle;
            dgvInventory.RowHeadersWidth = 55;
            dgvInventory.RowTemplate.Height = 30;
            dgvInventory.ShowAutoSummary = false;
            dgvInventory.ShowCellErrors = false;
            dgvInventory.ShowSummaryRow = true;
            dgvInventory.Size = new System.Drawing.Size(1051, 233);
            dgvInventory.TabIndex = 42;
            dgvInventory.UserNavigation = true;
            dgvInventory.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellClick);
            dgvInventory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellContentClick);
            dgvInventory.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellEnter_1);
            dgvInventory.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellLeave);
            dgvInventory.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellValidated_1);
            dgvInventory.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_CellValueChanged);
            dgvInventory.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgvInventory_ColumnHeaderMouseDoubleClick);
            dgvInventory.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(dgvInventory_EditingControlShowing);
            dgvInventory.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(dgvInventory_RowLeave);
            dgvInventory.Scroll += new System.Windows.Forms.ScrollEventHandler(dgvInventory_Scroll);
            dgvInventory.SelectionChanged += new System.EventHandler(dgvInventory_SelectionChanged);
            dgvInventory.KeyDown += new System.Windows.Forms.KeyEventHandler(dgvInventory_KeyDown);
            dgvInventory.KeyUp += new System.Windows.Forms.KeyEventHandler(dgvInventory_KeyUp);
            // 
            // PCode
            // 
            PCode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464139966);
            PCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912506191);
            PCode.Visible = false;
            PCode.Width = 50;
            // 
            // BarCode
            // 
            BarCode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1820245473 << 3 ^ 1677025470);
            BarCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408920905);
            // 
            // ProductBatchID
            // 
            ProductBatchID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -827974344);
            ProductBatchID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828087831);
            ProductBatchID.Visible = false;
            // 
            // Product
            // 
            Product.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11649555);
            Product.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961587101);
            Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Product.Width = 250;
            // 
            // ProductID
            // 
            ProductID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256082128);
            ProductID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2055333028 >> 3 ^ 256917212);
            ProductID.Visible = false;
            // 
            // Brand
            // 
            Brand.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1732983121 ^ -1733015221);
            Brand.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524322770);
            Brand.Visible = false;
            Brand.Width = 40;
            // 
            // BrandID
            // 
            BrandID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005671692);
            BrandID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828052475);
            BrandID.Visible = false;
            // 
            // Qty
            // 
            qtyStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            qtyStyle.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524290302), 12f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            qtyStyle.NullValue = null;
            Qty.DefaultCellStyle = qtyStyle;
            Qty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -550936738);
            Qty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771583272);
            Qty.Width = 50;
            // 
            // Unit
            // 
            Unit.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476118916);
            Unit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531919999);
            Unit.ReadOnly = true;
            Unit.Width = 50;
            // 
            // UnitID
            // 
            UnitID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1607575574 ^ -1607576092);
            UnitID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286743221);
            UnitID.Visible = false;
            // 
            // RatePlusTax
            // 
            ratePlusTaxStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            RatePlusTax.DefaultCellStyle = ratePlusTaxStyle;
            RatePlusTax.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695678247);
            RatePlusTax.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981577137);
            RatePlusTax.Visible = false;
            // 
            // UnitPrice
            // 
            unitPriceStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            UnitPrice.DefaultCellStyle = unitPriceStyle;
            UnitPrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211404635);
            UnitPrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968539702);
            // 
            // Gross
            // 
            grossStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            grossStyle.NullValue = null;
            Gross.DefaultCellStyle = grossStyle;
            Gross.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048623353 ^ 1048610053);
            Gross.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256098172);
            Gross.ReadOnly = true;
            Gross.Width = 75;
            // 
            // DiscPerc
            // 
            discPercStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            discPercStyle.NullValue = null;
            DiscPerc.DefaultCellStyle = discPercStyle;
            DiscPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799206292);
            DiscPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070534146);
            DiscPerc.Width = 40;
            // 
            // Discount
            // 
            discountStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            discountStyle.NullValue = null;
            Discount.DefaultCellStyle = discountStyle;
            Discount.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124305880);
            Discount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431531979);
            Discount.Width = 55;
            // 
            // NetValue
            // 
            netValueStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            netValueStyle.NullValue = null;
            NetValue.DefaultCellStyle = netValueStyle;
            NetValue.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608575895);
            NetValue.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513597630);
            NetValue.ReadOnly = true;
            NetValue.Visible = false;
            NetValue.Width = 75;
            // 
            // Total
            // 
            totalStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            totalStyle.ForeColor = System.Drawing.Color.Red;
            totalStyle.NullValue = null;
            Total.DefaultCellStyle = totalStyle;
            Total.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476130388);
            Total.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932488446);
            Total.ReadOnly = true;
            Total.Width = 80;
            // 
            // StockDetails
            // 
            StockDetails.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1104385805 ^ -1104348957);
            StockDetails.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005669080);
            StockDetails.ReadOnly = true;
            StockDetails.Visible = false;
            // 
            // MBarcode
            // 
            MBarcode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579099699);
            MBarcode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1560899304);
            MBarcode.ReadOnly = true;
            MBarcode.Visible = false;
            // 
            // Margin
            // 
            Margin.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835561711);
            Margin.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538499876);
            Margin.Visible = false;
            Margin.Width = 50;
            // 
            // VatPerc
            // 
            vatPercStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            vatPercStyle.Format = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799319330);
            vatPercStyle.NullValue = null;
            VatPerc.DefaultCellStyle = vatPercStyle;
            VatPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1819107953);
            VatPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431529107);
            VatPerc.ReadOnly = true;
            VatPerc.Visible = false;
            VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            vatAmountStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            vatAmountStyle.Format = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912482131);
            VatAmount.DefaultCellStyle = vatAmountStyle;
            VatAmount.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1135018045 ^ 1135032244);
            VatAmount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608575875);
            VatAmount.ReadOnly = true;
            VatAmount.Visible = false;
            VatAmount.Width = 55;
            // 
            // CSTPerc
            // 
            CSTPerc.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407347371);
            CSTPerc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771595540);
            CSTPerc.Visible = false;
            CSTPerc.Width = 75;
            // 
            // CST
            // 
            CST.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590264676);
            CST.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981550327);
            CST.Visible = false;
            CST.Width = 75;
            // 
            // SalesPrice
            // 
            SalesPrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431529297);
            SalesPrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46620085);
            SalesPrice.Visible = false;
            SalesPrice.Width = 60;
            // 
            // Size
            // 
            Size.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870793378);
            Size.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513597550);
            Size.ReadOnly = true;
            Size.Visible = false;
            Size.Width = 30;
            // 
            // StickerQty
            // 
            StickerQty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(293006027 >> 1 ^ 146531593);
            StickerQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -751846962);
            StickerQty.Visible = false;
            StickerQty.Width = 20;
            // 
            // Cost
            // 
            Cost.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124292770);
            Cost.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551518722);
            Cost.ReadOnly = true;
            Cost.Visible = false;
            Cost.Width = 60;
            // 
            // BatchCreated
            // 
            BatchCreated.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -641096045);
            BatchCreated.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1695614035);
            BatchCreated.Visible = false;
            // 
            // BarcodePrinted
            // 
            BarcodePrinted.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~19530913 ^ -19558386);
            BarcodePrinted.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070556450);
            BarcodePrinted.Visible = false;
            // 
            // SMCode
            // 
            SMCode.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1607575574 ^ -1607571098);
            SMCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291687536);
            SMCode.Visible = false;
            SMCode.Width = 50;
            // 
            // SalesMan
            // 
            SalesMan.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534161648);
            SalesMan.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742769832);
            SalesMan.Visible = false;
            SalesMan.Width = 90;
            // 
            // PurchasePrice
            // 
            PurchasePrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201450294);
            PurchasePrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215169106);
            PurchasePrice.Visible = false;
            // 
            // Stock
            // 
            Stock.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271916725);
            Stock.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1752423660 ^ -1752425390);
            Stock.Visible = false;
            // 
            // RemoveCol
            // 
            RemoveCol.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1175585614 ^ 1175585156);
            RemoveCol.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615438486);
            RemoveCol.ReadOnly = true;
            RemoveCol.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983205135);
            RemoveCol.ToolTipText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1864182762);
            RemoveCol.UseColumnTextForLinkValue = true;
            RemoveCol.Width = 20;
            // 
            // MinSalePrice
            // 
            MinSalePrice.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476112434);
            MinSalePrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319620212);
            MinSalePrice.ReadOnly = true;
            MinSalePrice.Visible = false;
            // 
            // Free
            // 
            Free.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513603012);
            Free.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356056419);
            Free.Visible = false;
            Free.Width = 40;
            // 
            // ProductDescription
            // 
            ProductDescription.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799225184);
            ProductDescription.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46605811);
            ProductDescription.Visible = false;
            // 
            // Serial
            // 
            Serial.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 423784810);
            Serial.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436504726);
            Serial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            Serial.Visible = false;
            Serial.Width = 30;
            // 
            // Customer_LSP
            // 
            Customer_LSP.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 925898392);
            Customer_LSP.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124586840);
            Customer_LSP.Visible = false;
            // 
            // Memo
            // 
            Memo.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413645430);
            Memo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23518762);
            Memo.Visible = false;
            // 
            // MemoEditor
            // 
            MemoEditor.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1229278081)) ^ -1229156209);
            MemoEditor.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1695641379 ^ 1696025701);
            MemoEditor.Visible = false;
            // 
            // ArabicName
            // 
            ArabicName.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -222177233);
            ArabicName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157362885);
            ArabicName.Visible = false;
            // 
            // pnlMore
            // 
            pnlMore.BackColor = System.Drawing.SystemColors.ActiveBorder;
            pnlMore.ControlCode = null;
            pnlMore.Controls.Add(txtDueDays);
            pnlMore.Controls.Add(lblpnlClose);
            pnlMore.Controls.Add(txtSalesmanInc);
            pnlMore.Controls.Add(label37);
            pnlMore.Controls.Add(cbVehicle);
            pnlMore.Controls.Add(label36);
            pnlMore.Controls.Add(dtpDueDate);
            pnlMore.Controls.Add(label35);
            pnlMore.Controls.Add(lblDueDate);
            pnlMore.Controls.Add(txtGatePassNo);
            pnlMore.Controls.Add(label34);
            pnlMore.Controls.Add(label33);
            pnlMore.Controls.Add(cbDriver);
            pnlMore.Controls.Add(label32);
            pnlMore.Controls.Add(dtpPurchase);
            pnlMore.Controls.Add(label31);
            pnlMore.Controls.Add(txtPINo);
            pnlMore.Controls.Add(label30);
            pnlMore.Controls.Add(label29);
            pnlMore.Controls.Add(cbDeliveryman);
            pnlMore.Controls.Add(label27);
            pnlMore.Controls.Add(txtDeliveryNo);
            pnlMore.Controls.Add(label24);
            pnlMore.Controls.Add(dtpDelivery);
            pnlMore.Controls.Add(label25);
            pnlMore.Controls.Add(label26);
            pnlMore.Controls.Add(txtQuotationNo);
            pnlMore.Controls.Add(label22);
            pnlMore.Controls.Add(dtpQuotation);
            pnlMore.Controls.Add(label23);
            pnlMore.Controls.Add(label21);
            pnlMore.Controls.Add(txtOrderNo);
            pnlMore.Controls.Add(label16);
            pnlMore.Controls.Add(dtpOrder);
            pnlMore.Controls.Add(label17);
            pnlMore.Controls.Add(label15);
            pnlMore.Controls.Add(txtDespatchNo);
            pnlMore.Controls.Add(label14);
            pnlMore.Controls.Add(dtpDespatch);
            pnlMore.Controls.Add(label13);
            pnlMore.Controls.Add(label12);
            pnlMore.Controls.Add(shapeContainer1);
            pnlMore.Location = new System.Drawing.Point(762, 89);
            pnlMore.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1104385805 ^ -1104559713);
            pnlMore.RightToLeft = System.Windows.Forms.RightToLeft.No;
            pnlMore.Size = new System.Drawing.Size(586, 343);
            pnlMore.TabIndex = 126;
            pnlMore.Visible = false;
            // 
            // txtDueDays
            // 
            txtDueDays.AllowEmptyString = true;
            txtDueDays.AutoFocusToPreviousControl = true;
            txtDueDays.AutoFoucsToNextControl = true;
            txtDueDays.ControlCode = null;
            txtDueDays.ControlValue = null;
            txtDueDays.HideSelection = false;
            txtDueDays.IsValueChanged = false;
            txtDueDays.Location = new System.Drawing.Point(389, 162);
            txtDueDays.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486293241);
            txtDueDays.Size = new System.Drawing.Size(91, 20);
            txtDueDays.TabIndex = 214;
            txtDueDays.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1579116319);
            txtDueDays.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblpnlClose
            // 
            lblpnlClose.AutoSize = true;
            lblpnlClose.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblpnlClose.ControlCode = null;
            lblpnlClose.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157345915), 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            lblpnlClose.Location = new System.Drawing.Point(560, 9);
            lblpnlClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -68009597);
            lblpnlClose.Size = new System.Drawing.Size(19, 19);
            lblpnlClose.TabIndex = 218;
            lblpnlClose.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37551202);
            lblpnlClose.Click += new System.EventHandler(lblpnlClose_Click);
            // 
            // txtSalesmanInc
            // 
            txtSalesmanInc.AllowEmptyString = true;
            txtSalesmanInc.AutoFocusToPreviousControl = true;
            txtSalesmanInc.AutoFoucsToNextControl = true;
            txtSalesmanInc.ControlCode = null;
            txtSalesmanInc.ControlValue = null;
            txtSalesmanInc.HideSelection = false;
            txtSalesmanInc.IsValueChanged = false;
            txtSalesmanInc.Location = new System.Drawing.Point(389, 233);
            txtSalesmanInc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1834523978 ^ -1834824954);
            txtSalesmanInc.Size = new System.Drawing.Size(90, 20);
            txtSalesmanInc.TabIndex = 217;
            txtSalesmanInc.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524291300);
            txtSalesmanInc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(txtSalesmanInc_KeyDown);
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.ControlCode = null;
            label37.Location = new System.Drawing.Point(276, 238);
            label37.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291661860);
            label37.Size = new System.Drawing.Size(106, 13);
            label37.TabIndex = 40;
            label37.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868946196);
            // 
            // cbVehicle
            // 
            cbVehicle.AllowDrop = true;
            cbVehicle.AllowEmptyString = true;
            cbVehicle.AllowNonListItem = false;
            cbVehicle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbVehicle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbVehicle.AutoFocusToPreviousControl = true;
            cbVehicle.AutoFoucsToNextControl = true;
            cbVehicle.ControlCode = null;
            cbVehicle.ControlValue = null;
            cbVehicle.FormattingEnabled = true;
            cbVehicle.HasControlKeyPressed = false;
            cbVehicle.IsValueChanged = false;
            cbVehicle.Location = new System.Drawing.Point(389, 209);
            cbVehicle.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1647968106);
            cbVehicle.RefreshOnFocus = false;
            cbVehicle.Size = new System.Drawing.Size(121, 21);
            cbVehicle.TabIndex = 216;
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.ControlCode = null;
            label36.Location = new System.Drawing.Point(276, 215);
            label36.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -222251657);
            label36.Size = new System.Drawing.Size(48, 13);
            label36.TabIndex = 38;
            label36.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37311674);
            // 
            // dtpDueDate
            // 
            dtpDueDate.AutoFoucsToNextControl = true;
            dtpDueDate.ControlCode = null;
            dtpDueDate.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1211087291);
            dtpDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDueDate.Location = new System.Drawing.Point(389, 185);
            dtpDueDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771937586);
            dtpDueDate.Size = new System.Drawing.Size(120, 20);
            dtpDueDate.TabIndex = 215;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.ControlCode = null;
            label35.Location = new System.Drawing.Point(276, 191);
            label35.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46659881);
            label35.Size = new System.Drawing.Size(59, 13);
            label35.TabIndex = 36;
            label35.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1359509720 ^ 1359860375);
            // 
            // lblDueDate
            // 
            lblDueDate.AutoSize = true;
            lblDueDate.ControlCode = null;
            lblDueDate.Location = new System.Drawing.Point(276, 168);
            lblDueDate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467989359);
            lblDueDate.Size = new System.Drawing.Size(60, 13);
            lblDueDate.TabIndex = 34;
            lblDueDate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29407189);
            // 
            // txtGatePassNo
            // 
            txtGatePassNo.AllowEmptyString = true;
            txtGatePassNo.AutoFocusToPreviousControl = true;
            txtGatePassNo.AutoFoucsToNextControl = true;
            txtGatePassNo.ControlCode = null;
            txtGatePassNo.ControlValue = null;
            txtGatePassNo.HideSelection = false;
            txtGatePassNo.IsValueChanged = false;
            txtGatePassNo.Location = new System.Drawing.Point(389, 140);
            txtGatePassNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 164024936);
            txtGatePassNo.Size = new System.Drawing.Size(91, 20);
            txtGatePassNo.TabIndex = 213;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.ControlCode = null;
            label34.Location = new System.Drawing.Point(276, 144);
            label34.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -827978104);
            label34.Size = new System.Drawing.Size(76, 13);
            label34.TabIndex = 32;
            label34.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1387882519);
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.ControlCode = null;
            label33.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271919959), 9f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)0);
            label33.Location = new System.Drawing.Point(276, 123);
            label33.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828049157);
            label33.Size = new System.Drawing.Size(39, 15);
            label33.TabIndex = 31;
            label33.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 586719775);
            // 
            // cbDriver
            // 
            cbDriver.AllowDrop = true;
            cbDriver.AllowEmptyString = true;
            cbDriver.AllowNonListItem = false;
            cbDriver.AutoFocusToPreviousControl = true;
            cbDriver.AutoFoucsToNextControl = true;
            cbDriver.ControlCode = null;
            cbDriver.ControlValue = null;
            cbDriver.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Driver;
            cbDriver.FormattingEnabled = true;
            cbDriver.HasControlKeyPressed = false;
            cbDriver.IsValueChanged = false;
            cbDriver.Location = new System.Drawing.Point(115, 100);
            cbDriver.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291985448);
            cbDriver.RefreshOnFocus = true;
            cbDriver.Size = new System.Drawing.Size(142, 21);
            cbDriver.TabIndex = 203;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.ControlCode = null;
            label32.Location = new System.Drawing.Point(10, 102);
            label32.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590248082);
            label32.Size = new System.Drawing.Size(44, 13);
            label32.TabIndex = 29;
            label32.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365329310);
            // 
            // dtpPurchase
            // 
            dtpPurchase.AutoFoucsToNextControl = true;
            dtpPurchase.ControlCode = null;
            dtpPurchase.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291684866);
            dtpPurchase.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpPurchase.Location = new System.Drawing.Point(115, 310);
            dtpPurchase.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070245020);
            dtpPurchase.Size = new System.Drawing.Size(120, 20);
            dtpPurchase.TabIndex = 209;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.ControlCode = null;
            label31.Location = new System.Drawing.Point(10, 312);
            label31.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070568836);
            label31.Size = new System.Drawing.Size(67, 13);
            label31.TabIndex = 27;
            label31.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -695148521);
            // 
            // txtPINo
            // 
            txtPINo.AllowEmptyString = true;
            txtPINo.AutoFocusToPreviousControl = true;
            txtPINo.AutoFoucsToNextControl = true;
            txtPINo.ControlCode = null;
            txtPINo.ControlValue = null;
            txtPINo.HideSelection = false;
            txtPINo.IsValueChanged = false;
            txtPINo.Location = new System.Drawing.Point(115, 287);
            txtPINo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1220174092);
            txtPINo.Size = new System.Drawing.Size(73, 20);
            txtPINo.TabIndex = 208;
            txtPINo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780078536);
            txtPINo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.ControlCode = null;
            label30.Location = new System.Drawing.Point(10, 293);
            label30.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070568450);
            label30.Size = new System.Drawing.Size(58, 13);
            label30.TabIndex = 25;
            label30.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840704036);
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.ControlCode = null;
            label29.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -751885548), 9f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, (byte)0);
            label29.Location = new System.Drawing.Point(8, 267);
            label29.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2075112942);
            label29.Size = new System.Drawing.Size(86, 15);
            label29.TabIndex = 24;
            label29.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570749950);
            // 
            // cbDeliveryman
            // 
            cbDeliveryman.AllowDrop = true;
            cbDeliveryman.AllowEmptyString = true;
            cbDeliveryman.AllowNonListItem = false;
            cbDeliveryman.AutoFocusToPreviousControl = true;
            cbDeliveryman.AutoFoucsToNextControl = true;
            cbDeliveryman.ControlCode = null;
            cbDeliveryman.ControlValue = null;
            cbDeliveryman.EmpType = ZenleTo.EmployeeCombo.EmployeeType.Deliveryman;
            cbDeliveryman.FormattingEnabled = true;
            cbDeliveryman.HasControlKeyPressed = false;
            cbDeliveryman.IsValueChanged = false;
            cbDeliveryman.Location = new System.Drawing.Point(389, 95);
            cbDeliveryman.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1005705978 ^ -1005875594);
            cbDeliveryman.RefreshOnFocus = true;
            cbDeliveryman.Size = new System.Drawing.Size(146, 21);
            cbDeliveryman.TabIndex = 212;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.ControlCode = null;
            label27.Location = new System.Drawing.Point(276, 98);
            label27.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134723943);
            label27.Size = new System.Drawing.Size(72, 13);
            label27.TabIndex = 20;
            label27.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291985774);
            // 
            // txtDeliveryNo
            // 
            txtDeliveryNo.AllowEmptyString = true;
            txtDeliveryNo.AutoFocusToPreviousControl = true;
            txtDeliveryNo.AutoFoucsToNextControl = true;
            txtDeliveryNo.ControlCode = null;
            txtDeliveryNo.ControlValue = null;
            txtDeliveryNo.HideSelection = false;
            txtDeliveryNo.IsValueChanged = false;
            txtDeliveryNo.Location = new System.Drawing.Point(389, 49);
            txtDeliveryNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474658082);
            txtDeliveryNo.Size = new System.Drawing.Size(120, 20);
            txtDeliveryNo.TabIndex = 210;
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.ControlCode = null;
            label24.Location = new System.Drawing.Point(276, 53);
            label24.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2143096382);
            label24.Size = new System.Drawing.Size(91, 13);
            label24.TabIndex = 18;
            label24.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(586915885 ^ 587074535);
            // 
            // dtpDelivery
            // 
            dtpDelivery.AutoFoucsToNextControl = true;
            dtpDelivery.ControlCode = null;
            dtpDelivery.CustomFormat = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961582369);
            dtpDelivery.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpDelivery.Location = new System.Drawing.Point(389, 72);
            dtpDelivery.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538666680);
            dtpDelivery.Size = new System.Drawing.Size(120, 20);
            dtpDelivery.TabIndex = 211;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.ControlCode = null;
            label25.Location = new System.Drawing.Point(276, 76);
            label25.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836608334);
            label25.Size = new System.Drawing.Size(80, 13);
            label25.TabIndex = 16;
        }
    }
}
