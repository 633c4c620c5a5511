namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        #region OtherPartFuctions

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager oComponentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsReceiptNote));
            this.btnBarcode.Font = new System.Drawing.Font(StringTable.Entries.Get(-504994677 ^ -504992209), 9.5F);
            this.btnBarcode.Image = ((System.Drawing.Image)(oComponentResourceManager.GetObject(StringTable.Entries.Get(1212800876 << 3 ^ 1112069486))));
            this.btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBarcode.Name = StringTable.Entries.Get(-1731946782 ^ -1732148182);
            this.btnBarcode.Size = new System.Drawing.Size(76, 20);
            this.btnBarcode.Text = StringTable.Entries.Get(-1220528686 ^ -1220206062);
            this.btnBarcode.Click += new System.EventHandler(this.btnBarcode_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Font = new System.Drawing.Font(StringTable.Entries.Get(~-474947215 ^ 474944554), 9.5F);
            this.btnSettings.Image = ((System.Drawing.Image)(oComponentResourceManager.GetObject(StringTable.Entries.Get(-1752423660 ^ -1752615744))));
            this.btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSettings.Name = StringTable.Entries.Get(-1486004615 ^ -1485995473);
            this.btnSettings.Size = new System.Drawing.Size(76, 20);
            this.btnSettings.Text = StringTable.Entries.Get(293006027 >> 1 ^ 146535207);
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnRemoveLine
            // 
            this.btnRemoveLine.Font = new System.Drawing.Font(StringTable.Entries.Get(-1834523978 ^ -1834522606), 9.5F);
            this.btnRemoveLine.Image = ((System.Drawing.Image)(oComponentResourceManager.GetObject(StringTable.Entries.Get(-1011759575 ^ -513265045 ^ 584896592))));
            this.btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveLine.Name = StringTable.Entries.Get(-1702122673 ^ -1701933197);
            this.btnRemoveLine.Size = new System.Drawing.Size(102, 20);
            this.btnRemoveLine.Text = StringTable.Entries.Get(-1805375411 ^ -1805579241);
            this.btnRemoveLine.Click += new System.EventHandler(this.btnRemoveLine_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font(StringTable.Entries.Get(-1011759575 ^ -513265045 ^ 584711910), 9.5F);
            this.btnClose.Image = ((System.Drawing.Image)(oComponentResourceManager.GetObject(StringTable.Entries.Get(-1608570269 ^ -1608651543))));
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = StringTable.Entries.Get(-271917555 ^ -271913091);
            this.btnClose.Size = new System.Drawing.Size(61, 20);
            this.btnClose.Text = StringTable.Entries.Get(-1805375411 ^ -1805379425);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnProductSumary
            // 
            this.btnProductSumary.Image = global::JalroNia.Properties.Resources.Products;
            this.btnProductSumary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnProductSumary.Name = StringTable.Entries.Get(unchecked(917494612 + 1729351190) ^ -1647999144);
            this.btnProductSumary.Size = new System.Drawing.Size(115, 20);
            this.btnProductSumary.Text = StringTable.Entries.Get(-1005705978 ^ -1005873290);
            this.btnProductSumary.Click += new System.EventHandler(this.btnProductSumary_Click);
            // 
            // btnPartySummary
            // 
            this.btnPartySummary.Image = global::JalroNia.Properties.Resources.party;
            this.btnPartySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPartySummary.Name = StringTable.Entries.Get(~-863008554 ^ 863342115);
            this.btnPartySummary.Size = new System.Drawing.Size(63, 20);
            this.btnPartySummary.Text = StringTable.Entries.Get(-1988907930 >> 4 ^ -124709744);
            this.btnPartySummary.Click += new System.EventHandler(this.btnPartySummary_Click);
            // 
            // upDownButton1
            // 
            this.upDownButton1.Location = new System.Drawing.Point(113, 63);
            this.upDownButton1.Maximum = 999999999;
            this.upDownButton1.Minimum = -999999999;
            this.upDownButton1.Name = StringTable.Entries.Get(-1732983121 ^ -1733171841);
            this.upDownButton1.Size = new System.Drawing.Size(16, 26);
            this.upDownButton1.TabIndex = 109;
            this.upDownButton1.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_UpClick);
            this.upDownButton1.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownButton1_DownClick);
            this.upDownButton1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownButton1_Scroll);
            // 
            // txtVrNumber
            // 
            this.txtVrNumber.AllowEmptyString = true;
            this.txtVrNumber.AutoFocusToPreviousControl = true;
            this.txtVrNumber.AutoFoucsToNextControl = false;
            this.txtVrNumber.ControlCode = null;
            this.txtVrNumber.ControlValue = null;
            this.txtVrNumber.Font = new System.Drawing.Font(StringTable.Entries.Get(1348187117 << 5 ^ 192314728), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrNumber.HideSelection = false;
            this.txtVrNumber.Location = new System.Drawing.Point(53, 63);
            this.txtVrNumber.Name = StringTable.Entries.Get(unchecked(-654843837 - -13757856) ^ -640887459);
            this.txtVrNumber.Size = new System.Drawing.Size(57, 26);
            this.txtVrNumber.TabIndex = 108;
            this.txtVrNumber.Text = StringTable.Entries.Get(unchecked(-1447375287 + 983201951) ^ -464174502);
            this.txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtVrNumber.TextChanged += new System.EventHandler(this.txtVrNumber_TextChanged);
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
            this.txtVrPrefix.Font = new System.Drawing.Font(StringTable.Entries.Get(~-863008554 ^ 863041521), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVrPrefix.HideSelection = false;
            this.txtVrPrefix.Location = new System.Drawing.Point(8, 63);
            this.txtVrPrefix.MaxLength = 3;
            this.txtVrPrefix.Name = StringTable.Entries.Get(941378698 >> 5 ^ 29751996);
            this.txtVrPrefix.ReadOnly = true;
            this.txtVrPrefix.Size = new System.Drawing.Size(39, 26);
            this.txtVrPrefix.TabIndex = 107;
            // 
            // pnlAmountSummary
            // 
            this.pnlAmountSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAmountSummary.ControlCode = null;
            this.pnlAmountSummary.Controls.Add(this.chkAutoCalculation);
            this.pnlAmountSummary.Controls.Add(this.chkCashPaid);
            this.pnlAmountSummary.Controls.Add(this.txtCashPaid);
            this.pnlAmountSummary.Controls.Add(this.lnkAddAmont);
            this.pnlAmountSummary.Controls.Add(this.cbProductUnits);
            this.pnlAmountSummary.Controls.Add(this.label11);
            this.pnlAmountSummary.Controls.Add(this.cbPriceCategory);
            this.pnlAmountSummary.Controls.Add(this.cbWarehouse);
            this.pnlAmountSummary.Controls.Add(this.lblWarehouse);
            this.pnlAmountSummary.Controls.Add(this.btnSize);
            this.pnlAmountSummary.Controls.Add(this.lblRound);
            this.pnlAmountSummary.Controls.Add(this.txtRoundAmt);
            this.pnlAmountSummary.Controls.Add(this.txtAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRemarks);
            this.pnlAmountSummary.Controls.Add(this.txtRemarks);
            this.pnlAmountSummary.Controls.Add(this.lblTotTax);
            this.pnlAmountSummary.Controls.Add(this.label1);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotal);
            this.pnlAmountSummary.Controls.Add(this.label20);
            this.pnlAmountSummary.Controls.Add(this.label19);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
            this.pnlAmountSummary.Controls.Add(this.label18);
            this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
            this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
            this.pnlAmountSummary.Location = new System.Drawing.Point(2, 512);
            this.pnlAmountSummary.Name = StringTable.Entries.Get(-745542439 >> 6 ^ -11824899);
            this.pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAmountSummary.Size = new System.Drawing.Size(973, 92);
            this.pnlAmountSummary.TabIndex = 86;
            this.pnlAmountSummary.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlAmountSummary_Paint);
            // 
            // chkAutoCalculation
            // 
            this.chkAutoCalculation.AutoFoucsToNextControl = true;
            this.chkAutoCalculation.AutoSize = true;
            this.chkAutoCalculation.Checked = true;
            this.chkAutoCalculation.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAutoCalculation.ControlCode = null;
            this.chkAutoCalculation.ControlValue = null;
            this.chkAutoCalculation.Font = new System.Drawing.Font(StringTable.Entries.Get(-1819144763 ^ -1819146399), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoCalculation.Location = new System.Drawing.Point(485, 67);
            this.chkAutoCalculation.Name = StringTable.Entries.Get(unchecked(-1404244029 - 549149581) ^ -1953426652);
            this.chkAutoCalculation.Size = new System.Drawing.Size(115, 19);
            this.chkAutoCalculation.TabIndex = 139;
            this.chkAutoCalculation.Text = StringTable.Entries.Get(-1319602322 ^ -1319571372);
            this.chkAutoCalculation.UseVisualStyleBackColor = true;
            // 
            // chkCashPaid
            // 
            this.chkCashPaid.AutoFoucsToNextControl = true;
            this.chkCashPaid.AutoSize = true;
            this.chkCashPaid.ControlCode = null;
            this.chkCashPaid.ControlValue = null;
            this.chkCashPaid.Font = new System.Drawing.Font(StringTable.Entries.Get(414346570 ^ 414345198), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCashPaid.Location = new System.Drawing.Point(282, 6);
            this.chkCashPaid.Name = StringTable.Entries.Get(-865793145 << 6 ^ 423949688);
            this.chkCashPaid.Size = new System.Drawing.Size(84, 19);
            this.chkCashPaid.TabIndex = 133;
            this.chkCashPaid.Text = StringTable.Entries.Get(-177821912 ^ -679749520 ^ 572336076);
            this.chkCashPaid.UseVisualStyleBackColor = true;
            this.chkCashPaid.CheckedChanged += new System.EventHandler(this.chkCashPaid_CheckedChanged);
            // 
            // txtCashPaid
            // 
            this.txtCashPaid.AllowEmptyString = true;
            this.txtCashPaid.AutoFocusToPreviousControl = true;
            this.txtCashPaid.AutoFoucsToNextControl = true;
            this.txtCashPaid.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCashPaid.ControlCode = null;
            this.txtCashPaid.ControlValue = null;
            this.txtCashPaid.Font = new System.Drawing.Font(StringTable.Entries.Get(-1211074905 ^ -1211042177), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCashPaid.HideSelection = false;
            this.txtCashPaid.Location = new System.Drawing.Point(373, 4);
            this.txtCashPaid.Name = StringTable.Entries.Get(-201448498 ^ -201836772);
            this.txtCashPaid.Size = new System.Drawing.Size(84, 21);
            this.txtCashPaid.TabIndex = 132;
            this.txtCashPaid.Text = StringTable.Entries.Get(-479540206 ^ 1938327752 ^ -1864220664);
            this.txtCashPaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lnkAddAmont
            // 
            this.lnkAddAmont.AutoSize = true;
            this.lnkAddAmont.ControlCode = null;
            this.lnkAddAmont.Font = new System.Drawing.Font(StringTable.Entries.Get(-1607575574 ^ -1607574194), 9F);
            this.lnkAddAmont.Location = new System.Drawing.Point(435, 26);
            this.lnkAddAmont.Name = StringTable.Entries.Get(-428631740 ^ -428460358);
            this.lnkAddAmont.Size = new System.Drawing.Size(75, 15);
            this.lnkAddAmont.TabIndex = 131;
            this.lnkAddAmont.TabStop = true;
            this.lnkAddAmont.Text = StringTable.Entries.Get(~2075076331 ^ -2074777332);
            this.lnkAddAmont.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddAmont_LinkClicked);
            // 
            // cbProductUnits
            // 
            this.cbProductUnits.AllowDrop = true;
            this.cbProductUnits.AllowEmptyString = true;
            this.cbProductUnits.AllowNonListItem = false;
            this.cbProductUnits.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductUnits.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductUnits.AutoFocusToPreviousControl = true;
            this.cbProductUnits.AutoFoucsToNextControl = true;
            this.cbProductUnits.ControlCode = null;
            this.cbProductUnits.ControlValue = null;
            this.cbProductUnits.FormattingEnabled = true;
            this.cbProductUnits.HasControlKeyPressed = false;
            this.cbProductUnits.Location = new System.Drawing.Point(341, 66);
            this.cbProductUnits.Name = StringTable.Entries.Get(unchecked(-670620116 - 474158460) ^ -1144746052);
            this.cbProductUnits.RefreshOnFocus = false;
            this.cbProductUnits.Size = new System.Drawing.Size(91, 21);
            this.cbProductUnits.TabIndex = 130;
            this.cbProductUnits.UnitID = 0;
            this.cbProductUnits.Visible = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(133, 63);
            this.label11.Name = StringTable.Entries.Get(-688305429 << 5 ^ -550938658);
            this.label11.Size = new System.Drawing.Size(78, 13);
            this.label11.TabIndex = 129;
            this.label11.Text = StringTable.Entries.Get(-1229278081 ^ -1229316691);
            this.label11.Visible = false;
            // 
            // cbPriceCategory
            // 
            this.cbPriceCategory.AllowDrop = true;
            this.cbPriceCategory.AllowEmptyString = true;
            this.cbPriceCategory.AllowNonListItem = false;
            this.cbPriceCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPriceCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPriceCategory.AutoFocusToPreviousControl = true;
            this.cbPriceCategory.AutoFoucsToNextControl = true;
            this.cbPriceCategory.ControlCode = null;
            this.cbPriceCategory.ControlValue = null;
            this.cbPriceCategory.FormattingEnabled = true;
            this.cbPriceCategory.HasControlKeyPressed = false;
            this.cbPriceCategory.Location = new System.Drawing.Point(215, 61);
            this.cbPriceCategory.Name = StringTable.Entries.Get(-1914705291 << 4 ^ -570547084);
            this.cbPriceCategory.RefreshOnFocus = false;
            this.cbPriceCategory.Size = new System.Drawing.Size(120, 21);
            this.cbPriceCategory.TabIndex = 128;
            this.cbPriceCategory.Visible = false;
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
            this.cbWarehouse.Location = new System.Drawing.Point(79, 3);
            this.cbWarehouse.Name = StringTable.Entries.Get(2055333028 >> 3 ^ 256950226);
            this.cbWarehouse.RefreshOnFocus = false;
            this.cbWarehouse.Size = new System.Drawing.Size(173, 21);
            this.cbWarehouse.StockWarehouse = ZenleTo.WarehouseCombo.StockType.Stock_WareHouse;
            this.cbWarehouse.TabIndex = 104;
            this.cbWarehouse.Visible = false;
            this.cbWarehouse.SelectedIndexChanged += new System.EventHandler(this.cbWarehouse_SelectedIndexChanged);
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.ControlCode = null;
            this.lblWarehouse.Font = new System.Drawing.Font(StringTable.Entries.Get(1175585614 ^ 1175587306), 9F);
            this.lblWarehouse.Location = new System.Drawing.Point(4, 7);
            this.lblWarehouse.Name = StringTable.Entries.Get(-1005705978 ^ -1005673384);
            this.lblWarehouse.Size = new System.Drawing.Size(73, 15);
            this.lblWarehouse.TabIndex = 103;
            this.lblWarehouse.Text = StringTable.Entries.Get(-1970786033 << 3 ^ 1413548290);
            this.lblWarehouse.Visible = false;
            // 
            // btnSize
            // 
            this.btnSize.ButtonValue = null;
            this.btnSize.ControlCode = null;
            this.btnSize.Location = new System.Drawing.Point(256, 26);
            this.btnSize.Name = StringTable.Entries.Get(-1011759575 ^ -513265045 ^ 585095722);
            this.btnSize.Size = new System.Drawing.Size(46, 28);
            this.btnSize.TabIndex = 102;
            this.btnSize.Text = StringTable.Entries.Get(278517871 ^ 1078604920 ^ 1356186221);
            this.btnSize.UseVisualStyleBackColor = true;
            this.btnSize.Visible = false;
            this.btnSize.Click += new System.EventHandler(this.btnSize_Click);
            // 
            // lblRound
            // 
            this.lblRound.AutoSize = true;
            this.lblRound.ControlCode = null;
            this.lblRound.Font = new System.Drawing.Font(StringTable.Entries.Get(1389269056 ^ 1389271780), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRound.Location = new System.Drawing.Point(466, 51);
            this.lblRound.Name = StringTable.Entries.Get(163805408 ^ 163834324);
            this.lblRound.Size = new System.Drawing.Size(44, 15);
            this.lblRound.TabIndex = 101;
            this.lblRound.Text = StringTable.Entries.Get(-1615457486 ^ -1615428998);
            // 
            // txtRoundAmt
            // 
            this.txtRoundAmt.AllowEmptyString = true;
            this.txtRoundAmt.AutoFocusToPreviousControl = true;
            this.txtRoundAmt.AutoFoucsToNextControl = true;
            this.txtRoundAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRoundAmt.ControlCode = null;
            this.txtRoundAmt.ControlValue = null;
            this.txtRoundAmt.Font = new System.Drawing.Font(StringTable.Entries.Get(1348187117 << 5 ^ 192347512), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRoundAmt.HideSelection = false;
            this.txtRoundAmt.Location = new System.Drawing.Point(516, 47);
            this.txtRoundAmt.Name = StringTable.Entries.Get(1543335319 ^ 1543036169);
            this.txtRoundAmt.ReadOnly = true;
            this.txtRoundAmt.Size = new System.Drawing.Size(84, 21);
            this.txtRoundAmt.TabIndex = 100;
            this.txtRoundAmt.Text = StringTable.Entries.Get(unchecked(-241154551 + 814166941) ^ 573013364);
            this.txtRoundAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtAdditionalAmount
            // 
            this.txtAdditionalAmount.AllowEmptyString = true;
            this.txtAdditionalAmount.AutoFocusToPreviousControl = true;
            this.txtAdditionalAmount.AutoFoucsToNextControl = true;
            this.txtAdditionalAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAdditionalAmount.ControlCode = null;
            this.txtAdditionalAmount.ControlValue = null;
            this.txtAdditionalAmount.Font = new System.Drawing.Font(StringTable.Entries.Get(1312103534 ^ -1124826569 ^ -222224767), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAdditionalAmount.HideSelection = false;
            this.txtAdditionalAmount.Location = new System.Drawing.Point(516, 24);
            this.txtAdditionalAmount.Name = StringTable.Entries.Get(-1771582746 ^ -1771931042);
            this.txtAdditionalAmount.Size = new System.Drawing.Size(84, 21);
            this.txtAdditionalAmount.TabIndex = 89;
            this.txtAdditionalAmount.Text = StringTable.Entries.Get(-1579115469 ^ -1579116319);
            this.txtAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAdditionalAmount.TextChanged += new System.EventHandler(this.txtAdditionalAmount_TextChanged);
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.ControlCode = null;
            this.lblRemarks.Font = new System.Drawing.Font(StringTable.Entries.Get(293006027 >> 1 ^ 146505665), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRemarks.Location = new System.Drawing.Point(4, 31);
            this.lblRemarks.Name = StringTable.Entries.Get(-271917555 ^ -271950063);
            this.lblRemarks.Size = new System.Drawing.Size(58, 15);
            this.lblRemarks.TabIndex = 97;
            this.lblRemarks.Text = StringTable.Entries.Get(unchecked(-1404244029 - 549149581) ^ -1953395170);
            // 
            // txtRemarks
            // 
            this.txtRemarks.AllowEmptyString = true;
            this.txtRemarks.AutoFocusToPreviousControl = true;
            this.txtRemarks.AutoFoucsToNextControl = true;
            this.txtRemarks.ControlCode = null;
            this.txtRemarks.ControlValue = null;
            this.txtRemarks.Font = new System.Drawing.Font(StringTable.Entries.Get(-1721252522 >> 3 ^ -215189390), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRemarks.HideSelection = false;
            this.txtRemarks.Location = new System.Drawing.Point(79, 29);
            this.txtRemarks.MaxLength = 100;
            this.txtRemarks.Name = StringTable.Entries.Get(-1607575574 ^ -1607578302);
            this.txtRemarks.Size = new System.Drawing.Size(173, 21);
            this.txtRemarks.TabIndex = 96;
            // 
            // lblTotTax
            // 
            this.lblTotTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTotTax.ControlCode = null;
            this.lblTotTax.Font = new System.Drawing.Font(StringTable.Entries.Get(-1104385805 ^ -1104387497), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotTax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblTotTax.Location = new System.Drawing.Point(516, 2);
            this.lblTotTax.Name = StringTable.Entries.Get(~-764925300 ^ 764888067);
            this.lblTotTax.Size = new System.Drawing.Size(84, 20);
            this.lblTotTax.TabIndex = 95;
            this.lblTotTax.Text = StringTable.Entries.Get(-1641914110 ^ -1641912880);
            this.lblTotTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTotTax.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font(StringTable.Entries.Get(752762334 >> 3 ^ 94096671), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(466, 4);
            this.label1.Name = StringTable.Entries.Get(1175585614 ^ 1175586542);
            this.label1.Size = new System.Drawing.Size(44, 15);
            this.label1.TabIndex = 94;
            this.label1.Text = StringTable.Entries.Get(unchecked(917494612 + 1729351190) ^ -1648150292);
            this.label1.Visible = false;
            // 
            // lblGrandTotal
            // 
            this.lblGrandTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblGrandTotal.ControlCode = null;
            this.lblGrandTotal.Font = new System.Drawing.Font(StringTable.Entries.Get(-865793145 << 6 ^ 423816036), 15F);
            this.lblGrandTotal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblGrandTotal.Location = new System.Drawing.Point(816, 52);
            this.lblGrandTotal.Name = StringTable.Entries.Get(-479540206 ^ 1938327752 ^ -1864220200);
            this.lblGrandTotal.Size = new System.Drawing.Size(125, 34);
            this.lblGrandTotal.TabIndex = 92;
            this.lblGrandTotal.Text = StringTable.Entries.Get(~886006903 ^ -886005926);
            this.lblGrandTotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Font = new System.Drawing.Font(StringTable.Entries.Get(589326010 ^ 589327390), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Location = new System.Drawing.Point(703, 57);
            this.label20.Name = StringTable.Entries.Get(-1752423660 ^ -1752417722);
            this.label20.Size = new System.Drawing.Size(107, 22);
            this.label20.TabIndex = 91;
            this.label20.Text = StringTable.Entries.Get(-513597112 ^ -513596296);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Font = new System.Drawing.Font(StringTable.Entries.Get(926270840 ^ 926273500), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(729, 31);
            this.label19.Name = StringTable.Entries.Get(431530789 ^ 431501859);
            this.label19.Size = new System.Drawing.Size(76, 15);
            this.label19.TabIndex = 89;
            this.label19.Text = StringTable.Entries.Get(~-835557004 ^ 835577969);
            // 
            // txtBillDiscount
            // 
            this.txtBillDiscount.AllowEmptyString = true;
            this.txtBillDiscount.AutoFocusToPreviousControl = true;
            this.txtBillDiscount.AutoFoucsToNextControl = true;
            this.txtBillDiscount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBillDiscount.ControlCode = null;
            this.txtBillDiscount.ControlValue = null;
            this.txtBillDiscount.Font = new System.Drawing.Font(StringTable.Entries.Get(unchecked(-1723587819 - -407984809) ^ -1315604710), 10F);
            this.txtBillDiscount.HideSelection = false;
            this.txtBillDiscount.Location = new System.Drawing.Point(816, 27);
            this.txtBillDiscount.Name = StringTable.Entries.Get(293006027 >> 1 ^ 146720135);
            this.txtBillDiscount.Size = new System.Drawing.Size(126, 23);
            this.txtBillDiscount.TabIndex = 88;
            this.txtBillDiscount.Text = StringTable.Entries.Get(-1319602322 ^ -1319603268);
            this.txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBillDiscount.TextChanged += new System.EventHandler(this.txtBillDiscount_TextChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Font = new System.Drawing.Font(StringTable.Entries.Get(583994467 ^ 583993031), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(729, 6);
            this.label18.Name = StringTable.Entries.Get(-1486004615 ^ -1485971635);
            this.label18.Size = new System.Drawing.Size(70, 15);
            this.label18.TabIndex = 87;
            this.label18.Text = StringTable.Entries.Get(1695641379 ^ 1695617129);
            // 
            // txtNetAmount
            // 
            this.txtNetAmount.AllowEmptyString = true;
            this.txtNetAmount.AutoFocusToPreviousControl = true;
            this.txtNetAmount.AutoFoucsToNextControl = true;
            this.txtNetAmount.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.txtNetAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNetAmount.ControlCode = null;
            this.txtNetAmount.ControlValue = null;
            this.txtNetAmount.Font = new System.Drawing.Font(StringTable.Entries.Get(-1994914334 ^ -1994881734), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetAmount.ForeColor = System.Drawing.Color.Red;
            this.txtNetAmount.HideSelection = false;
            this.txtNetAmount.Location = new System.Drawing.Point(816, 3);
            this.txtNetAmount.Name = StringTable.Entries.Get(unchecked(-1404244029 - 549149581) ^ -1953225422);
            this.txtNetAmount.ReadOnly = true;
            this.txtNetAmount.Size = new System.Drawing.Size(126, 21);
            this.txtNetAmount.TabIndex = 86;
            this.txtNetAmount.Text = StringTable.Entries.Get(unchecked(-654843837 - -13757856) ^ -641087183);
            this.txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkPrintAfterSave
            // 
            this.chkPrintAfterSave.AutoFoucsToNextControl = true;
            this.chkPrintAfterSave.AutoSize = true;
            this.chkPrintAfterSave.ControlCode = null;
            this.chkPrintAfterSave.ControlValue = null;
            this.chkPrintAfterSave.Font = new System.Drawing.Font(StringTable.Entries.Get(431530789 ^ 431532417), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPrintAfterSave.Location = new System.Drawing.Point(4, 56);
            this.chkPrintAfterSave.Name = StringTable.Entries.Get(-1721252522 >> 3 ^ -215193908);
            this.chkPrintAfterSave.Size = new System.Drawing.Size(107, 19);
            this.chkPrintAfterSave.TabIndex = 61;
            this.chkPrintAfterSave.Text = StringTable.Entries.Get(-1914705291 << 4 ^ -570541604);
            this.chkPrintAfterSave.UseVisualStyleBackColor = true;
            // 
            // pnlMasters
            // 
            this.pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlMasters.ControlCode = null;
            this.pnlMasters.Controls.Add(this.btnLoadPurchaseOrder);
            this.pnlMasters.Controls.Add(this.txtPurchaseOrderNumber);
            this.pnlMasters.Controls.Add(this.label44);
            this.pnlMasters.Controls.Add(this.chkInSearch);
            this.pnlMasters.Controls.Add(this.label28);
            this.pnlMasters.Controls.Add(this.barcodeLabelCombo1);
            this.pnlMasters.Controls.Add(this.btnPartySearch);
            this.pnlMasters.Controls.Add(this.cbPartyCode);
            this.pnlMasters.Controls.Add(this.lblCode);
            this.pnlMasters.Controls.Add(this.txtAddress2);
            this.pnlMasters.Controls.Add(this.txtAddress);
            this.pnlMasters.Controls.Add(this.label6);
            this.pnlMasters.Controls.Add(this.txtPartyName);
            this.pnlMasters.Controls.Add(this.label5);
            this.pnlMasters.Controls.Add(this.dtpRefDate);
            this.pnlMasters.Controls.Add(this.label4);
            this.pnlMasters.Controls.Add(this.cbParty);
            this.pnlMasters.Controls.Add(this.lblParty);
            this.pnlMasters.Controls.Add(this.cbEmployee);
            this.pnlMasters.Controls.Add(this.label2);
            this.pnlMasters.Controls.Add(this.txtRefNo);
            this.pnlMasters.Controls.Add(this.lblSalesman);
            this.pnlMasters.Controls.Add(this.label8);
            this.pnlMasters.Controls.Add(this.dtpTransDate);
            this.pnlMasters.Controls.Add(this.label3);
            this.pnlMasters.Location = new System.Drawing.Point(0, 38);
            this.pnlMasters.Name = StringTable.Entries.Get(293006027 >> 1 ^ 146720367);
            this.pnlMasters.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlMasters.Size = new System.Drawing.Size(978, 101);
            this.pnlMasters.TabIndex = 57;
            // 
            // btnLoadPurchaseOrder
            // 
            this.btnLoadPurchaseOrder.ButtonValue = null;
            this.btnLoadPurchaseOrder.ControlCode = null;
            this.btnLoadPurchaseOrder.Location = new System.Drawing.Point(173, 77);
            this.btnLoadPurchaseOrder.Name = StringTable.Entries.Get(-534132858 ^ -533731058);
            this.btnLoadPurchaseOrder.Size = new System.Drawing.Size(71, 24);
            this.btnLoadPurchaseOrder.TabIndex = 137;
            this.btnLoadPurchaseOrder.Text = StringTable.Entries.Get(~1157345970 ^ -1157316437);
            this.btnLoadPurchaseOrder.UseVisualStyleBackColor = true;
            // 
            // txtPurchaseOrderNumber
            // 
            this.txtPurchaseOrderNumber.AllowEmptyString = true;
            this.txtPurchaseOrderNumber.AutoFocusToPreviousControl = true;
            this.txtPurchaseOrderNumber.AutoFoucsToNextControl = true;
            this.txtPurchaseOrderNumber.ControlCode = null;
            this.txtPurchaseOrderNumber.ControlValue = null;
            this.txtPurchaseOrderNumber.Font = new System.Drawing.Font(StringTable.Entries.Get(-694858977 ^ -694826041), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPurchaseOrderNumber.HideSelection = false;
            this.txtPurchaseOrderNumber.Location = new System.Drawing.Point(63, 78);
            this.txtPurchaseOrderNumber.Name = StringTable.Entries.Get(unchecked(1419589268 + -1010669945) ^ 408531887);
            this.txtPurchaseOrderNumber.Size = new System.Drawing.Size(104, 21);
            this.txtPurchaseOrderNumber.TabIndex = 135;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Font = new System.Drawing.Font(StringTable.Entries.Get(unchecked(-654843837 - -13757856) ^ -641087673), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label44.Location = new System.Drawing.Point(10, 81);
            this.label44.Name = StringTable.Entries.Get(-140861387 >> 6 ^ -2165592);
            this.label44.Size = new System.Drawing.Size(34, 15);
            this.label44.TabIndex = 136;
            this.label44.Text = StringTable.Entries.Get(926270840 ^ 926149532);
            // 
            // chkInSearch
            // 
            this.chkInSearch.AutoFoucsToNextControl = true;
            this.chkInSearch.AutoSize = true;
            this.chkInSearch.Checked = true;
            this.chkInSearch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInSearch.ControlCode = null;
            this.chkInSearch.ControlValue = null;
            this.chkInSearch.Font = new System.Drawing.Font(StringTable.Entries.Get(-1780077430 ^ -1780079058), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkInSearch.Location = new System.Drawing.Point(8, 57);
            this.chkInSearch.Name = StringTable.Entries.Get(1476130512 ^ 1475887616);
            this.chkInSearch.Size = new System.Drawing.Size(78, 19);
            this.chkInSearch.TabIndex = 134;
            this.chkInSearch.Text = StringTable.Entries.Get(-1211074905 ^ -1210858931);
            this.chkInSearch.UseVisualStyleBackColor = true;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ControlCode = null;
            this.label28.Font = new System.Drawing.Font(StringTable.Entries.Get(-1994914334 ^ -1994911930), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(745, 57);
            this.label28.Name = StringTable.Entries.Get(1050892980 ^ 504293443 ^ 548218707);
            this.label28.Size = new System.Drawing.Size(81, 15);
            this.label28.TabIndex = 79;
            this.label28.Text = StringTable.Entries.Get(-1834523978 ^ -1834792592);
            this.label28.Click += new System.EventHandler(this.label28_Click);
            // 
            // barcodeLabelCombo1
            // 
            this.barcodeLabelCombo1.AllowDrop = true;
            this.barcodeLabelCombo1.AllowEmptyString = true;
            this.barcodeLabelCombo1.AllowNonListItem = false;
            this.barcodeLabelCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.barcodeLabelCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.barcodeLabelCombo1.AutoFocusToPreviousControl = true;
            this.barcodeLabelCombo1.AutoFoucsToNextControl = true;
            this.barcodeLabelCombo1.ControlCode = null;
            this.barcodeLabelCombo1.ControlValue = null;
            this.barcodeLabelCombo1.FormattingEnabled = true;
            this.barcodeLabelCombo1.HasControlKeyPressed = false;
            this.barcodeLabelCombo1.Location = new System.Drawing.Point(826, 53);
            this.barcodeLabelCombo1.Name = StringTable.Entries.Get(706847848 ^ 707234456);
            this.barcodeLabelCombo1.Size = new System.Drawing.Size(111, 21);
            this.barcodeLabelCombo1.TabIndex = 78;
            this.barcodeLabelCombo1.SelectedIndexChanged += new System.EventHandler(this.barcodeLabelCombo1_SelectedIndexChanged);
            // 
            // btnPartySearch
            // 
            this.btnPartySearch.ButtonValue = null;
            this.btnPartySearch.ControlCode = null;
            this.btnPartySearch.Location = new System.Drawing.Point(450, 50);
            this.btnPartySearch.Name = StringTable.Entries.Get(-2108085056 ^ -719111177 ^ 1467652021);
            this.btnPartySearch.Size = new System.Drawing.Size(22, 23);
            this.btnPartySearch.TabIndex = 77;
            this.btnPartySearch.Text = StringTable.Entries.Get(~-932488315 ^ 932546594);
            this.btnPartySearch.UseVisualStyleBackColor = true;
            this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
            // 
            // cbPartyCode
            // 
            this.cbPartyCode.AccLedgerType = ZenleTo.LedgerCodeCombo.LedgerType.Supplier;
            this.cbPartyCode.AllowDrop = true;
            this.cbPartyCode.AllowEmptyString = true;
            this.cbPartyCode.AllowNonListItem = true;
            this.cbPartyCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPartyCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPartyCode.AutoFocusToPreviousControl = true;
            this.cbPartyCode.AutoFoucsToNextControl = true;
            this.cbPartyCode.ControlCode = null;
            this.cbPartyCode.ControlValue = null;
            this.cbPartyCode.FormattingEnabled = true;
            this.cbPartyCode.HasControlKeyPressed = false;
            this.cbPartyCode.Location = new System.Drawing.Point(302, 27);
            this.cbPartyCode.Name = StringTable.Entries.Get(~19530913 ^ -19671994);
            this.cbPartyCode.RefreshOnFocus = false;
            this.cbPartyCode.Size = new System.Drawing.Size(145, 21);
            this.cbPartyCode.TabIndex = 1;
            this.cbPartyCode.Enter += new System.EventHandler(this.cbPartyCode_Enter);
            this.cbPartyCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbPartyCode_KeyUp);
            this.cbPartyCode.Leave += new System.EventHandler(this.cbPartyCode_Leave_1);
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.ControlCode = null;
            this.lblCode.Font = new System.Drawing.Font(StringTable.Entries.Get(1836645930 ^ 1836643470), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCode.Location = new System.Drawing.Point(261, 29);
            this.lblCode.Name = StringTable.Entries.Get(-1319602322 ^ -1319553718);
            this.lblCode.Size = new System.Drawing.Size(37, 15);
            this.lblCode.TabIndex = 76;
            this.lblCode.Text = StringTable.Entries.Get(679400795 ^ 1691153376 ^ 1286777105);
            // 
            // txtAddress2
            // 
            this.txtAddress2.AllowEmptyString = true;
            this.txtAddress2.AutoFocusToPreviousControl = false;
            this.txtAddress2.AutoFoucsToNextControl = true;
            this.txtAddress2.ControlCode = null;
            this.txtAddress2.ControlValue = null;
            this.txtAddress2.Font = new System.Drawing.Font(StringTable.Entries.Get(-1752423660 ^ -1752390708), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress2.HideSelection = false;
            this.txtAddress2.Location = new System.Drawing.Point(524, 49);
            this.txtAddress2.Name = StringTable.Entries.Get(586915885 ^ 586877243);
            this.txtAddress2.Size = new System.Drawing.Size(208, 21);
            this.txtAddress2.TabIndex = 5;
            // 
            // txtAddress
            // 
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = false;
            this.txtAddress.AutoFoucsToNextControl = true;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.Font = new System.Drawing.Font(StringTable.Entries.Get(-1981570283 ^ -1981602867), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddress.HideSelection = false;
            this.txtAddress.Location = new System.Drawing.Point(524, 27);
            this.txtAddress.Name = StringTable.Entries.Get(-1281613130 >> 3 ^ -160233786);
            this.txtAddress.Size = new System.Drawing.Size(208, 21);
            this.txtAddress.TabIndex = 4;
            this.txtAddress.TextChanged += new System.EventHandler(this.txtAddress_TextChanged);
            this.txtAddress.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtAddress_KeyUp);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Font = new System.Drawing.Font(StringTable.Entries.Get(-1229278081 ^ -1229275429), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(467, 29);
            this.label6.Name = StringTable.Entries.Get(-751883856 ^ -751883120);
            this.label6.Size = new System.Drawing.Size(53, 15);
            this.label6.TabIndex = 73;
            this.label6.Text = StringTable.Entries.Get(436475940 ^ 436478468);
            // 
            // txtPartyName
            // 
            this.txtPartyName.AllowEmptyString = true;
            this.txtPartyName.AutoFocusToPreviousControl = true;
            this.txtPartyName.AutoFoucsToNextControl = true;
            this.txtPartyName.ControlCode = null;
            this.txtPartyName.ControlValue = null;
            this.txtPartyName.Font = new System.Drawing.Font(StringTable.Entries.Get(unchecked(-241154551 + 814166941) ^ 573045118), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPartyName.HideSelection = false;
            this.txtPartyName.Location = new System.Drawing.Point(524, 5);
            this.txtPartyName.Name = StringTable.Entries.Get(-1912518923 ^ -1912486833);
            this.txtPartyName.Size = new System.Drawing.Size(208, 21);
            this.txtPartyName.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(StringTable.Entries.Get(unchecked(-670620116 - 474158460) ^ -1144776172), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(477, 8);
            this.label5.Name = StringTable.Entries.Get(-1752423660 ^ -1752420430);
            this.label5.Size = new System.Drawing.Size(41, 15);
            this.label5.TabIndex = 71;
            this.label5.Text = StringTable.Entries.Get(-428631740 ^ -428632086);
            // 
            // dtpRefDate
            // 
            this.dtpRefDate.AutoFoucsToNextControl = true;
            this.dtpRefDate.ControlCode = null;
            this.dtpRefDate.CustomFormat = StringTable.Entries.Get(950252731 >> 5 ^ 29699399);
            this.dtpRefDate.Font = new System.Drawing.Font(StringTable.Entries.Get(unchecked(-1404244029 - 549149581) ^ -1953426194), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpRefDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpRefDate.Location = new System.Drawing.Point(798, 25);
            this.dtpRefDate.Name = StringTable.Entries.Get(~1157345970 ^ -1157312603);
            this.dtpRefDate.Size = new System.Drawing.Size(104, 21);
            this.dtpRefDate.TabIndex = 7;
            this.dtpRefDate.ValueChanged += new System.EventHandler(this.dtpRefDate_ValueChanged);
            this.dtpRefDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dtpRefDate_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font(StringTable.Entries.Get(unchecked(687596410 + -2080646420) ^ -1393052478), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(743, 27);
            this.label4.Name = StringTable.Entries.Get(-745542439 >> 6 ^ -11652259);
            this.label4.Size = new System.Drawing.Size(52, 15);
            this.label4.TabIndex = 70;
            this.label4.Text = StringTable.Entries.Get(1695641379 ^ 1695673393);
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = StringTable.Entries.Get(-1021964815 ^ -1021931895);
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.Location = new System.Drawing.Point(137, 51);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = StringTable.Entries.Get(-1468736424 ^ -1468768312);
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(310, 21);
            this.cbParty.TabIndex = 2;
            this.cbParty.ValueMember = StringTable.Entries.Get(-504994677 ^ -504996483);
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font(StringTable.Entries.Get(unchecked(1025599959 + -712121620) ^ 313476711), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblParty.Location = new System.Drawing.Point(93, 58);
            this.lblParty.Name = StringTable.Entries.Get(-1608570269 ^ -1608868279);
            this.lblParty.Size = new System.Drawing.Size(34, 15);
            this.lblParty.TabIndex = 67;
            this.lblParty.Text = StringTable.Entries.Get(171353070 ^ 171219356);
            // 
            // cbEmployee
            // 
            this.cbEmployee.AllowDrop = true;
            this.cbEmployee.AllowEmptyString = false;
            this.cbEmployee.AllowNonListItem = false;
            this.cbEmployee.AutoFocusToPreviousControl = true;
            this.cbEmployee.AutoFoucsToNextControl = true;
            this.cbEmployee.ControlCode = null;
            this.cbEmployee.ControlValue = null;
            this.cbEmployee.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.HasControlKeyPressed = false;
            this.cbEmployee.Location = new System.Drawing.Point(302, 4);
            this.cbEmployee.Name = StringTable.Entries.Get(-504994677 ^ -505000431);
            this.cbEmployee.RefreshOnFocus = false;
            this.cbEmployee.Size = new System.Drawing.Size(145, 21);
            this.cbEmployee.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(StringTable.Entries.Get(-1335724446 ^ -1335722810), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(2, 3);
            this.label2.Name = StringTable.Entries.Get(414346570 ^ 414347162);
            this.label2.Size = new System.Drawing.Size(112, 15);
            this.label2.TabIndex = 64;
            this.label2.Text = StringTable.Entries.Get(~-932488315 ^ 932297996);
            // 
            // txtRefNo
            // 
            this.txtRefNo.AllowEmptyString = true;
            this.txtRefNo.AutoFocusToPreviousControl = true;
            this.txtRefNo.AutoFoucsToNextControl = true;
            this.txtRefNo.ControlCode = null;
            this.txtRefNo.ControlValue = null;
            this.txtRefNo.Font = new System.Drawing.Font(StringTable.Entries.Get(-539000883 ^ 181166269 ^ -720134232), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRefNo.HideSelection = false;
            this.txtRefNo.Location = new System.Drawing.Point(798, 3);
            this.txtRefNo.Name = StringTable.Entries.Get(-1211179915 ^ -1211421805);
            this.txtRefNo.Size = new System.Drawing.Size(104, 21);
            this.txtRefNo.TabIndex = 6;
            this.txtRefNo.TextChanged += new System.EventHandler(this.txtRefNo_TextChanged);
            // 
            // lblSalesman
            // 
            this.lblSalesman.AutoSize = true;
            this.lblSalesman.ControlCode = null;
            this.lblSalesman.Font = new System.Drawing.Font(StringTable.Entries.Get(1070534258 ^ 1070531798), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSalesman.Location = new System.Drawing.Point(234, 7);
            this.lblSalesman.Name = StringTable.Entries.Get(941378698 >> 5 ^ 29385638);
            this.lblSalesman.Size = new System.Drawing.Size(64, 15);
            this.lblSalesman.TabIndex = 52;
            this.lblSalesman.Text = StringTable.Entries.Get(1695641379 ^ 1695926681);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Font = new System.Drawing.Font(StringTable.Entries.Get(1388102321 ^ 1388103701), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(745, 6);
            this.label8.Name = StringTable.Entries.Get(2055333028 >> 3 ^ 256944348);
            this.label8.Size = new System.Drawing.Size(48, 15);
            this.label8.TabIndex = 50;
            this.label8.Text = StringTable.Entries.Get(414346570 ^ 414685872);
            // 
            // dtpTransDate
            // 
            this.dtpTransDate.AutoFoucsToNextControl = true;
            this.dtpTransDate.ControlCode = null;
            this.dtpTransDate.CustomFormat = StringTable.Entries.Get(~1157345970 ^ -1157333585);
            this.dtpTransDate.Font = new System.Drawing.Font(StringTable.Entries.Get(-1732983121 ^ -1733015945), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpTransDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTransDate.Location = new System.Drawing.Point(133, 23);
            this.dtpTransDate.Name = StringTable.Entries.Get(~1157345970 ^ -1157312675);
            this.dtpTransDate.Size = new System.Drawing.Size(100, 21);
            this.dtpTransDate.TabIndex = 34;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Font = new System.Drawing.Font(StringTable.Entries.Get(-271917555 ^ -271919959), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(134, 3);
            this.label3.Name = StringTable.Entries.Get(-1281613130 >> 3 ^ -160202468);
            this.label3.Size = new System.Drawing.Size(33, 15);
            this.label3.TabIndex = 38;
            this.label3.Text = StringTable.Entries.Get(1048623353 ^ 1048591047);
            // 
            // dgvInventory
            // 
            this.dgvInventory.AllowUserToOrderColumns = true;
        }
        #endregion
    }
}
