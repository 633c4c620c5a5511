namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            this.ColumnCD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnUnitRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnCD.HeaderText = "CD";
            this.ColumnCD.Name = "ColumnCD";
            this.ColumnCD.Visible = false;
            this.ColumnUnitRate.HeaderText = "Unit Rate";
            this.ColumnUnitRate.Name = "ColumnUnitRate";
            this.ColumnUnitRate.Visible = false;
            this.clmModelNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMasterSerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmSerialNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRetUnitPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmActualRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRetActualRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCFSaleQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmTotalReturnAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRetQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRetBasicAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmExpiryDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmVendorWarranty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCustomerWarranty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMFGDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmManufacturingDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMItemID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmMRATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDescriptiveItemName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmShortDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmModelNo.HeaderText = "Model No";
            this.clmModelNo.Name = "clmModelNo";
            this.clmModelNo.Visible = false;
            this.clmMasterSerialNo.HeaderText = "Master Serial No";
            this.clmMasterSerialNo.Name = "clmMasterSerialNo";
            this.clmMasterSerialNo.Visible = false;
            this.clmSerialNo.HeaderText = "Serial No";
            this.clmSerialNo.Name = "clmSerialNo";
            this.clmSerialNo.Visible = false;
            this.clmRetUnitPrice.HeaderText = "Return Unit Price";
            this.clmRetUnitPrice.Name = "clmRetUnitPrice";
            this.clmRetUnitPrice.Visible = false;
            this.clmActualRate.HeaderText = "Actual Rate";
            this.clmActualRate.Name = "clmActualRate";
            this.clmActualRate.Visible = false;
            this.clmRetActualRate.HeaderText = "Return Actual Rate";
            this.clmRetActualRate.Name = "clmRetActualRate";
            this.clmRetActualRate.Visible = false;
            this.clmCFSaleQty.HeaderText = "CF Sale Qty";
            this.clmCFSaleQty.Name = "clmCFSaleQty";
            this.clmCFSaleQty.Visible = false;
            this.clmTotalReturnAmt.HeaderText = "Total Return Amount";
            this.clmTotalReturnAmt.Name = "clmTotalReturnAmt";
            this.clmTotalReturnAmt.Visible = false;
            this.clmRetQty.HeaderText = "Return Qty";
            this.clmRetQty.Name = "clmRetQty";
            this.clmRetQty.Visible = false;
            this.clmRetBasicAmt.HeaderText = "Return Basic Amount";
            this.clmRetBasicAmt.Name = "clmRetBasicAmt";
            this.clmRetBasicAmt.Visible = false;
            this.clmExpiryDate.HeaderText = "Expiry Date";
            this.clmExpiryDate.Name = "clmExpiryDate";
            this.clmExpiryDate.Visible = false;
            this.clmVendorWarranty.HeaderText = "Vendor Warranty";
            this.clmVendorWarranty.Name = "clmVendorWarranty";
            this.clmVendorWarranty.Visible = false;
            this.clmCustomerWarranty.HeaderText = "Customer Warranty";
            this.clmCustomerWarranty.Name = "clmCustomerWarranty";
            this.clmCustomerWarranty.Visible = false;
            this.clmMFGDate.HeaderText = "MFG Date";
            this.clmMFGDate.Name = "clmMFGDate";
            this.clmMFGDate.Visible = false;
            this.clmManufacturingDate.HeaderText = "Manufacturing Date";
            this.clmManufacturingDate.Name = "clmManufacturingDate";
            this.clmManufacturingDate.Visible = false;
            this.clmMItemID.HeaderText = "M Item ID";
            this.clmMItemID.Name = "clmMItemID";
            this.clmMItemID.Visible = false;
            this.clmRemarks.HeaderText = "Remarks";
            this.clmRemarks.Name = "clmRemarks";
            this.clmRemarks.Visible = false;
            this.clmMRATE.HeaderText = "M Rate";
            this.clmMRATE.Name = "clmMRATE";
            this.clmMRATE.Visible = false;
            this.clmDescriptiveItemName.HeaderText = "Descriptive Item Name";
            this.clmDescriptiveItemName.Name = "clmDescriptiveItemName";
            this.clmDescriptiveItemName.Visible = false;
            this.clmShortDescription.HeaderText = "Short Description";
            this.clmShortDescription.Name = "clmShortDescription";
            this.clmShortDescription.Visible = false;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsDelivery));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            lblRound.Font = new System.Drawing.Font(TextResources.Decoder.Get(unchecked(-1723587819 - -407984809) ^ -1315604710), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRound.Location = new System.Drawing.Point(475, 52);
            lblRound.Name = TextResources.Decoder.Get(-513597112 ^ -513560452);
            lblRound.Size = new System.Drawing.Size(44, 15);
            lblRound.TabIndex = 101;
            lblRound.Text = TextResources.Decoder.Get(1212800876 << 3 ^ 1112435240);
            txtRoundAmt.AllowEmptyString = true;
            txtRoundAmt.AutoFocusToPreviousControl = true;
            txtRoundAmt.AutoFoucsToNextControl = true;
            txtRoundAmt.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtRoundAmt.ControlCode = null;
            txtRoundAmt.ControlValue = null;
            txtRoundAmt.Font = new System.Drawing.Font(TextResources.Decoder.Get(-892907769 ^ -892874785), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtRoundAmt.HideSelection = false;
            txtRoundAmt.IsValueChanged = false;
            txtRoundAmt.Location = new System.Drawing.Point(524, 49);
            txtRoundAmt.Name = TextResources.Decoder.Get(-1662962619 ^ -1662745381);
            txtRoundAmt.ReadOnly = true;
            txtRoundAmt.Size = new System.Drawing.Size(84, 21);
            txtRoundAmt.TabIndex = 100;
            txtRoundAmt.Text = TextResources.Decoder.Get(968539812 ^ 968538742);
            txtRoundAmt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtAdditionalAmount.AllowEmptyString = true;
            txtAdditionalAmount.AutoFocusToPreviousControl = true;
            txtAdditionalAmount.AutoFoucsToNextControl = true;
            txtAdditionalAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtAdditionalAmount.ControlCode = null;
            txtAdditionalAmount.ControlValue = null;
            txtAdditionalAmount.Font = new System.Drawing.Font(TextResources.Decoder.Get(706847848 ^ 706815152), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtAdditionalAmount.HideSelection = false;
            txtAdditionalAmount.IsValueChanged = false;
            txtAdditionalAmount.Location = new System.Drawing.Point(524, 25);
            txtAdditionalAmount.Name = TextResources.Decoder.Get(583994467 ^ 583711963);
            txtAdditionalAmount.Size = new System.Drawing.Size(84, 21);
            txtAdditionalAmount.TabIndex = 89;
            txtAdditionalAmount.Text = TextResources.Decoder.Get(-1005705978 ^ -1005706796);
            txtAdditionalAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtAdditionalAmount.Visible = false;
            txtAdditionalAmount.TextChanged += new System.EventHandler(txtAdditionalAmount_TextChanged);
            lblRemarks.AutoSize = true;
            lblRemarks.ControlCode = null;
            lblRemarks.Font = new System.Drawing.Font(TextResources.Decoder.Get(-1456673748 ^ -1456675192), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblRemarks.Location = new System.Drawing.Point(5, 31);
            lblRemarks.Name = TextResources.Decoder.Get(1560881942 ^ 1560914442);
            lblRemarks.Size = new System.Drawing.Size(58, 15);
            lblRemarks.TabIndex = 97;
            lblRemarks.Text = TextResources.Decoder.Get(-1579115469 ^ -1579121125);
            txtRemarks.AllowEmptyString = true;
            txtRemarks.AutoFocusToPreviousControl = true;
            txtRemarks.AutoFoucsToNextControl = true;
            txtRemarks.ControlCode = null;
            txtRemarks.ControlValue = null;
            txtRemarks.Font = new System.Drawing.Font(TextResources.Decoder.Get(unchecked(-2076295498 - -108198359) ^ -1968064427), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtRemarks.HideSelection = false;
            txtRemarks.IsValueChanged = false;
            txtRemarks.Location = new System.Drawing.Point(81, 29);
            txtRemarks.MaxLength = 100;
            txtRemarks.Name = TextResources.Decoder.Get(-504994677 ^ -504988125);
            txtRemarks.Size = new System.Drawing.Size(173, 21);
            txtRemarks.TabIndex = 96;
            lblTotTax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblTotTax.ControlCode = null;
            lblTotTax.Font = new System.Drawing.Font(TextResources.Decoder.Get(810360135 ^ 810358755), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblTotTax.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            lblTotTax.Location = new System.Drawing.Point(524, 73);
            lblTotTax.Name = TextResources.Decoder.Get(unchecked(-887603307 + 7469695) ^ -880104604);
            lblTotTax.Size = new System.Drawing.Size(84, 20);
            lblTotTax.TabIndex = 95;
            lblTotTax.Text = TextResources.Decoder.Get(1201657108 >> 5 ^ 37550714);
            lblTotTax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            label1.AutoSize = true;
            label1.ControlCode = null;
            label1.Font = new System.Drawing.Font(TextResources.Decoder.Get(171353070 ^ 171354442), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(472, 76);
            label1.Name = TextResources.Decoder.Get(752762334 >> 3 ^ 94093851);
            label1.Size = new System.Drawing.Size(44, 15);
            label1.TabIndex = 94;
            label1.Text = TextResources.Decoder.Get(950252731 >> 5 ^ 29723683);
            label20.AutoSize = true;
            label20.ControlCode = null;
            label20.Font = new System.Drawing.Font(TextResources.Decoder.Get(-775750605 << 1 ^ -1551502654), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label20.ForeColor = System.Drawing.Color.Red;
            label20.Location = new System.Drawing.Point(651, 85);
            label20.Name = TextResources.Decoder.Get(-177821912 ^ -679749520 ^ 572352010);
            label20.Size = new System.Drawing.Size(113, 23);
            label20.TabIndex = 91;
            label20.Text = TextResources.Decoder.Get(-751883856 ^ -751883136);
            label19.AutoSize = true;
            label19.ControlCode = null;
            label19.Font = new System.Drawing.Font(TextResources.Decoder.Get(-1970786033 << 3 ^ 1413579484), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label19.Location = new System.Drawing.Point(707, 32);
            label19.Name = TextResources.Decoder.Get(293006027 >> 1 ^ 146531427);
            label19.Size = new System.Drawing.Size(76, 15);
            label19.TabIndex = 89;
            label19.Text = TextResources.Decoder.Get(-541114197 >> 3 ^ -67660049);
            txtBillDiscount.AllowEmptyString = true;
            txtBillDiscount.AutoFocusToPreviousControl = true;
            txtBillDiscount.AutoFoucsToNextControl = true;
            txtBillDiscount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtBillDiscount.ControlCode = null;
            txtBillDiscount.ControlValue = null;
            txtBillDiscount.Font = new System.Drawing.Font(TextResources.Decoder.Get(524290102 ^ 524323054), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtBillDiscount.HideSelection = false;
            txtBillDiscount.IsValueChanged = false;
            txtBillDiscount.Location = new System.Drawing.Point(787, 28);
            txtBillDiscount.Name = TextResources.Decoder.Get(278517871 ^ 1078604920 ^ 1356225781);
            txtBillDiscount.Size = new System.Drawing.Size(39 + 84 + 34 - 0, 31 - 10);
            txtBillDiscount.TabIndex = 88;
            txtBillDiscount.Text = TextResources.Decoder.Get(-2108085056 ^ -719111177 ^ 1467618277);
            txtBillDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtBillDiscount.TextChanged += new System.EventHandler(txtBillDiscount_TextChanged);
            label18.AutoSize = true;
            label18.ControlCode = null;
            label18.Font = new System.Drawing.Font(TextResources.Decoder.Get(~-474947215 ^ 474944554), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label18.Location = new System.Drawing.Point(713, 7);
            label18.Name = TextResources.Decoder.Get(unchecked(-(1538497352)) ^ -1538464372);
            label18.Size = new System.Drawing.Size(34 + 36, 31 - 16);
            label18.TabIndex = 87;
            label18.Text = TextResources.Decoder.Get(unchecked(1727282121 - -699093363) ^ -1868565898);
            txtNetAmount.AllowEmptyString = true;
            txtNetAmount.AutoFocusToPreviousControl = true;
            txtNetAmount.AutoFoucsToNextControl = true;
            txtNetAmount.BackColor = System.Drawing.SystemColors.ButtonFace;
            txtNetAmount.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtNetAmount.ControlCode = null;
            txtNetAmount.ControlValue = null;
            txtNetAmount.Font = new System.Drawing.Font(TextResources.Decoder.Get(-1983204805 ^ -1983237405), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtNetAmount.ForeColor = System.Drawing.Color.Red;
            txtNetAmount.HideSelection = false;
            txtNetAmount.IsValueChanged = false;
            txtNetAmount.Location = new System.Drawing.Point(787, 3);
            txtNetAmount.Name = TextResources.Decoder.Get(1726384292 << 5 ^ -590043772);
            txtNetAmount.ReadOnly = true;
            txtNetAmount.Size = new System.Drawing.Size(200 - 43, 4 + 17);
            txtNetAmount.TabIndex = 86;
            txtNetAmount.Text = TextResources.Decoder.Get(-134687515 ^ -134688713);
            txtNetAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            chkPrintAfterSave.AutoFoucsToNextControl = true;
            chkPrintAfterSave.AutoSize = true;
            chkPrintAfterSave.ControlCode = null;
            chkPrintAfterSave.ControlValue = null;
            chkPrintAfterSave.Font = new System.Drawing.Font(TextResources.Decoder.Get(-1281613130 >> 3 ^ -160198926), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkPrintAfterSave.IsValueChanged = false;
            chkPrintAfterSave.Location = new System.Drawing.Point(4, 58);
            chkPrintAfterSave.Name = TextResources.Decoder.Get(~-488717344 ^ 488743545);
            chkPrintAfterSave.Size = new System.Drawing.Size(100 + 7, 8 + 11);
            chkPrintAfterSave.TabIndex = 61;
            chkPrintAfterSave.Text = TextResources.Decoder.Get(1388102321 ^ 1388076093);
            chkPrintAfterSave.UseVisualStyleBackColor = true;
            lblPosted.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblPosted.AutoSize = true;
            lblPosted.BackColor = System.Drawing.Color.Transparent;
            lblPosted.ControlCode = null;
            lblPosted.Font = new System.Drawing.Font(TextResources.Decoder.Get(unchecked(-1404244029 - 549149581) ^ -1953390958), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblPosted.ForeColor = System.Drawing.Color.Red;
            lblPosted.Location = new System.Drawing.Point(1, 467);
            lblPosted.Name = TextResources.Decoder.Get(926270840 ^ 925922392);
            lblPosted.Size = new System.Drawing.Size(113 - 70 + 29 + 41, 17 - 3);
            lblPosted.TabIndex = 127;
            lblPosted.Text = TextResources.Decoder.Get(unchecked(-(1538497352)) ^ -1538670416);
            lblPosted.Visible = false;
            tsButtons.AutoSize = false;
            tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            tsButtons.ControlCode = null;
            tsButtons.Font = new System.Drawing.Font(TextResources.Decoder.Get(2055333028 >> 3 ^ 256914992), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnEdit,
            this.btnDelete,
            this.btnClear,
            this.btnPrint,
            this.btnRefresh,
            this.btnLoad,
            this.btnBarcode,
            this.btnSettings,
            this.btnRemoveLine,
            this.btnClose,
            this.btnSpeedTest,
            this.tsbProductSummary,
            this.tsbPartySummary
            });
            tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            tsButtons.Location = new System.Drawing.Point(0, 0);
            tsButtons.Margin = new System.Windows.Forms.Padding(100 + 0, 0, 0, 0);
            tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            tsButtons.Name = TextResources.Decoder.Get(-827944206 ^ -828049258);
            tsButtons.Padding = new System.Windows.Forms.Padding(0, 10, 1, 0);
            tsButtons.Size = new System.Drawing.Size(1008, 43);
            tsButtons.TabIndex = 113;
            tsButtons.Text = TextResources.Decoder.Get(436475940 ^ 436630110);
            btnSave.AutoSize = false;
            btnSave.Enabled = false;
            btnSave.Font = new System.Drawing.Font(TextResources.Decoder.Get(-1819144763 ^ -1819146399), 9.5F);
            btnSave.Image = ((System.Drawing.Image)(resources.GetObject(TextResources.Decoder.Get(586915885 ^ 587153713))));
            btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSave.Name = TextResources.Decoder.Get(-1021964815 ^ -1021923769);
            btnSave.Size = new System.Drawing.Size(44 + 9, 11 + 9);
            btnSave.Tag = TextResources.Decoder.Get(~-932488315 ^ 932655756);
            btnSave.Text = TextResources.Decoder.Get(unchecked(1419589268 + -1010669945) ^ 408892435);
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            btnSave.Click += new System.EventHandler(btnSave_Click);
            btnEdit.Enabled = false;
            btnEdit.Font = new System.Drawing.Font(TextResources.Decoder.Get(589326010 ^ 589327390), 9.5F);
            btnEdit.Image = ((System.Drawing.Image)(resources.GetObject(TextResources.Decoder.Get(1836645930 ^ 1836970540))));
            btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnEdit.Name = TextResources.Decoder.Get(-134687515 ^ -134736729);
            btnEdit.Size = new System.Drawing.Size(44 + 7, 11 + 9);
            btnEdit.Tag = TextResources.Decoder.Get(~502274519 ^ -502501082);
            btnEdit.Text = TextResources.Decoder.Get(-1731946782 ^ -1731788318);
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            btnDelete.Enabled = false;
            btnDelete.Font = new System.Drawing.Font(TextResources.Decoder.Get(-513597112 ^ -513594388), 9.5F);
            btnDelete.Image = ((System.Drawing.Image)(resources.GetObject(TextResources.Decoder.Get(unchecked(-(742741042)) ^ -742416342))));
            btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnDelete.Name = TextResources.Decoder.Get(293006027 >> 1 ^ 146524883);
            btnDelete.Size = new System.Drawing.Size(65, 20);
            btnDelete.Tag = TextResources.Decoder.Get(-1721252522 >> 3 ^ -214994996);
            btnDelete.Text = TextResources.Decoder.Get(1389269056 ^ 1389165190);
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            btnClear.Font = new System.Drawing.Font(TextResources.Decoder.Get(-291697380 ^ -291698760), 9.5F);
            btnClear.Image = ((System.Drawing.Image)(resources.GetObject(TextResources.Decoder.Get(-534132858 ^ -533911686))));
            btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClear.Name = TextResources.Decoder.Get(-513597112 ^ -513594598);
            btnClear.Size = new System.Drawing.Size(6 + 52, 8 + 12);
            btnClear.Text = TextResources.Decoder.Get(-1988907930 >> 4 ^ -124432354);
            btnClear.Click += new System.EventHandler(btnNew_Click);
            btnPrint.Font = new System.Drawing.Font(TextResources.Decoder.Get(171353070 ^ 171354442), 9.5F);
            btnPrint.Image = ((System.Drawing.Image)(resources.GetObject(TextResources.Decoder.Get(752762334 >> 3 ^ 94294247))));
            btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnPrint.Name = TextResources.Decoder.Get(unchecked(1025599959 + -712121620) ^ 313411639);
            btnPrint.Size = new System.Drawing.Size(45 + 10, 7 + 13);
            btnPrint.Tag = TextResources.Decoder.Get(1201657108 >> 5 ^ 37710208);
            btnPrint.Text = TextResources.Decoder.Get(430246505 ^ 430349681);
            btnPrint.Click += new System.EventHandler(btnPrint_Click);
            btnRefresh.Font = new System.Drawing.Font(TextResources.Decoder.Get(-1731946782 ^ -1731945402), 9.5F);
            btnRefresh.Image = global::JalroNia.Properties.Resources.refresh;
            btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRefresh.Name = TextResources.Decoder.Get(706847848 ^ 706816556);
            btnRefresh.Size = new System.Drawing.Size(68 + 4, 20);
            btnRefresh.Text = TextResources.Decoder.Get(-865793145 << 6 ^ 423784348);
            btnRefresh.Click += new System.EventHandler(btnRefresh_Click);
            btnLoad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.markAsInvoicedToolStripMenuItem,
            this.pendingOrdersToolStripMenuItem,
            this.printStdToolStripMenuItem});
            btnLoad.Font = new System.Drawing.Font(TextResources.Decoder.Get(-1104385805 ^ -1104387497), 9.5F);
            btnLoad.Image = ((System.Drawing.Image)(resources.GetObject(TextResources.Decoder.Get(-392686511 ^ -1149571430 ^ 1407667049))));
            btnLoad.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnLoad.Name = TextResources.Decoder.Get(-1335724446 ^ -1335690314);
            btnLoad.Size = new System.Drawing.Size(44 + 63, 11 + 9);
            btnLoad.Text = TextResources.Decoder.Get(-865793145 << 6 ^ 424096532);
            btnLoad.Click += new System.EventHandler(btnLoad_Click);
            loadToolStripMenuItem.Name = TextResources.Decoder.Get(-1021964815 ^ -1022116815);
            loadToolStripMenuItem.Size = new System.Drawing.Size(77 + 96, 22);
            loadToolStripMenuItem.Text = TextResources.Decoder.Get(-1491892237 >> 5 ^ -46657063);
            loadToolStripMenuItem.Click += new System.EventHandler(loadToolStripMenuItem_Click);
            markAsInvoicedToolStripMenuItem.Name = TextResources.Decoder.Get(145833670 ^ 146074664);
            markAsInvoicedToolStripMenuItem.Size = new System.Drawing.Size(175 - 2, 3 + 19);
            markAsInvoicedToolStripMenuItem.Text = TextResources.Decoder.Get(unchecked(1025599959 + -712121620) ^ 313171955);
            markAsInvoicedToolStripMenuItem.Visible = false;
            markAsInvoicedToolStripMenuItem.Click += new System.EventHandler(markAsInvoicedToolStripMenuItem_Click);
            pendingOrdersToolStripMenuItem.Name = TextResources.Decoder.Get(unchecked(1398967888 + -437381261) ^ 961902231);
            pendingOrdersToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            pendingOrdersToolStripMenuItem.Text = TextResources.Decoder.Get(unchecked(-(742741042)) ^ -742681808);
            pendingOrdersToolStripMenuItem.Click += new System.EventHandler(PendingOrdersToolStripMenuItem_Click);
            printStdToolStripMenuItem.Name = TextResources.Decoder.Get(-1615457486 ^ -1615609690);
            printStdToolStripMenuItem.Size = new System.Drawing.Size(173, 22);
            printStdToolStripMenuItem.Text = TextResources.Decoder.Get(-256082568 ^ -256266574);
            printStdToolStripMenuItem.Click += new System.EventHandler(PrintStdToolStripMenuItem_Click);
            btnBarcode.Font = new System.Drawing.Font(TextResources.Decoder.Get(430246505 ^ 430244045), 9.5F);
            btnBarcode.Image = ((System.Drawing.Image)(global::JalroNia.Properties.Resources.StockAdjuster));
            btnBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnBarcode.Name = TextResources.Decoder.Get(~502274519 ^ -502598432);
            btnBarcode.Size = new System.Drawing.Size(68 + 8, 5 + 15);
            btnBarcode.Text = TextResources.Decoder.Get(-1615457486 ^ -1615657742);
            btnBarcode.Visible = false;
            btnBarcode.Click += new System.EventHandler(btnBarcode_Click);
            btnSettings.Font = new System.Drawing.Font(TextResources.Decoder.Get(430246505 ^ 430244045), 9.5F);
            btnSettings.Image = ((System.Drawing.Image)(global::JalroNia.Properties.Resources.settings));
            btnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSettings.Name = TextResources.Decoder.Get(706847848 ^ 706836542);
            btnSettings.Size = new System.Drawing.Size(68 + 8, 5 + 15);
            btnSettings.Text = TextResources.Decoder.Get(-1005705978 ^ -1005673660);
            btnSettings.Click += new System.EventHandler(btnSettings_Click);
            btnRemoveLine.Font = new System.Drawing.Font(TextResources.Decoder.Get(unchecked(-943309802 - 897154354) ^ -1840466880), 9.5F);
            btnRemoveLine.Image = ((System.Drawing.Image)(global::JalroNia.Properties.Resources.Leave));
            btnRemoveLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnRemoveLine.Name = TextResources.Decoder.Get(unchecked(-(1229278081)) ^ -1228959677);
            btnRemoveLine.Size = new System.Drawing.Size(15 + 87, 11 + 9);
            btnRemoveLine.Text = TextResources.Decoder.Get(-1209302347 ^ -1209096465);
            btnRemoveLine.Click += new System.EventHandler(btnRemoveLine_Click);
            btnClose.Font = new System.Drawing.Font(TextResources.Decoder.Get(810360135 ^ 810358755), 9.5F);
            btnClose.Image = ((System.Drawing.Image)(resources.GetObject(TextResources.Decoder.Get(unchecked(-2076295498 - -108198359) ^ -1967915513))));
            btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnClose.Name = TextResources.Decoder.Get(1543335319 ^ 1543331047);
            btnClose.Size = new System.Drawing.Size(61, 20);
            btnClose.Text = TextResources.Decoder.Get(-1912518923 ^ -1912506841);
            btnClose.Click += new System.EventHandler(btnClose_Click);
            btnSpeedTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            btnSpeedTest.Image = ((System.Drawing.Image)(resources.GetObject(TextResources.Decoder.Get(~-1135018045 ^ 1134735826))));
            btnSpeedTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            btnSpeedTest.Name = TextResources.Decoder.Get(-539000883 ^ 181166269 ^ -719934106);
            btnSpeedTest.Size = new System.Drawing.Size(23, 20);
            btnSpeedTest.Text = TextResources.Decoder.Get(-745542439 >> 6 ^ -11825791);
            btnSpeedTest.Visible = false;
            btnSpeedTest.Click += new System.EventHandler(btnSpeedTest_Click);
            tsbProductSummary.Image = ((System.Drawing.Image)(global::JalroNia.Properties.Resources.Products));
            tsbProductSummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbProductSummary.Name = "tsbProductSummary";
            tsbProductSummary.Size = new System.Drawing.Size(115, 20);
            tsbProductSummary.Text = "Product Summary";
            tsbProductSummary.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            tsbProductSummary.Click += new System.EventHandler(this.tsbProductSummary_Click);
            tsbPartySummary.Image = ((System.Drawing.Image)(global::JalroNia.Properties.Resources.party));
            tsbPartySummary.ImageTransparentColor = System.Drawing.Color.Magenta;
            tsbPartySummary.Name = "tsbPartySummary";
            tsbPartySummary.Size = new System.Drawing.Size(119, 20);
            tsbPartySummary.Text = "Party Summary ";
            tsbPartySummary.Click += new System.EventHandler(this.tsbPartySummary_Click);
            dgvInventory.AllowUserToOrderColumns = true;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            dgvInventory.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            dgvInventory.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font(TextResources.Decoder.Get(-1104385805 ^ -1104385989), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvInventory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            dgvInventory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PCode,
            this.BarCode,
            this.ProductBatchID,
            this.Product,
            this.ProductID,
            this.Brand,
            this.BrandID,
            this.Qty,
            this.Unit,
            this.UnitID,
            this.RatePlusTax,
            this.UnitPrice,
            this.Gross,
            this.DiscPerc,
            this.Discount,
            this.NetValue,
            this.Total,
            this.StockDetails,
            this.MBarcode,
            this.Margin,
            this.VatPerc,
            this.VatAmount,
            this.CSTPerc,
            this.CST,
            this.SalesPrice,
            this.Size,
            this.StickerQty,
            this.Cost,
            this.BatchCreated,
            this.BarcodePrinted,
            this.SMCode,
            this.SalesMan,
            this.PurchasePrice,
            this.Stock,
            this.RemoveCol,
            this.MinSalePrice,
            this.Free,
            this.ProductDescription,
            this.Serial,
            this.AdjQty,
            this.BatchNo,
            this.SOTransDetailsID,
            this.WarehouseID,
            this.ItemType,
            this.Customer_LSP,
            this.ArabicName,
            this.ColumnCD,
            this.ColumnUnitRate,
            this.clmModelNo,
            this.clmMasterSerialNo,
            this.clmSerialNo,
            this.clmRetUnitPrice,
            this.clmActualRate,
            this.clmRetActualRate,
            this.clmCFSaleQty,
            this.clmTotalReturnAmt,
            this.clmRetQty,
            this.clmRetBasicAmt,
            this.clmExpiryDate,
            this.clmVendorWarranty,
            this.clmCustomerWarranty,
            this.clmMFGDate,
            this.clmManufacturingDate,
            this.clmMItemID,
            this.clmRemarks,
            this.clmMRATE,
            this.clmDescriptiveItemName,
            this.clmShortDescription});
            dgvInventory.ControlCode = null;
            dgvInventory.CustomeErrorText = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font(TextResources.Decoder.Get(968539812 ^ 968539756), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvInventory.DefaultCellStyle = dataGridViewCellStyle7;
            dgvInventory.FirstVisibleWritableColumnIndex = 1;
            dgvInventory.GridViewCode = null;
            dgvInventory.LastKey = System.Windows.Forms.Keys.None;
            dgvInventory.Location = new System.Drawing.Point(2, 168);
            dgvInventory.MoveToNextOnEnterKey = true;
            dgvInventory.Name = TextResources.Decoder.Get(1695641379 ^ 1695640231);
            dgvInventory.RequiredColumnIndex = 0;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font(TextResources.Decoder.Get(1048623353 ^ 1048623153), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvInventory.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            dgvInventory.RowHeadersWidth = 55;
            dgvInventory.RowTemplate.Height = 30;
            dgvInventory.ShowAutoSummary = false;
            dgvInventory.ShowCellErrors = false;
            dgvInventory.ShowSummaryRow = true;
            dgvInventory.Size = new System.Drawing.Size(1003, 262);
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
            //PCode
            PCode.HeaderText = TextResources.Decoder.Get(1476130512 ^ 1476098426);
            PCode.Name = TextResources.Decoder.Get(-541114197 >> 3 ^ -67643823);
            PCode.Visible = false;
            PCode.Width = 100 - 50;
            //BarCode
            BarCode.HeaderText = TextResources.Decoder.Get(unchecked(-654843837 - -13757856) ^ -641121707);
            BarCode.Name = TextResources.Decoder.Get(589326010 ^ 589322472);
            //ProductBatchID
            ProductBatchID.HeaderText = TextResources.Decoder.Get(~-863008554 ^ 863041763);
            ProductBatchID.Name = TextResources.Decoder.Get(293006027 >> 1 ^ 146503547);
            ProductBatchID.Visible = false;
            //Product
            Product.HeaderText = TextResources.Decoder.Get(-1607575574 ^ -1607576140);
            Product.Name = TextResources.Decoder.Get(-1641914110 ^ -1641913508);
            Product.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Product.Width = 350 - 100;
            //ProductID
            ProductID.HeaderText = TextResources.Decoder.Get(unchecked(-1404244029 - 549149581) ^ -1953393026);
            ProductID.Name = TextResources.Decoder.Get(-1104385805 ^ -1104385349);
            ProductID.Visible = false;
            //Brand
            Brand.HeaderText = TextResources.Decoder.Get(-1335724446 ^ -1335690874);
            Brand.Name = TextResources.Decoder.Get(1070534258 ^ 1070563734);
            Brand.Visible = false;
            Brand.Width = 90 - 50;
            //BrandID
            BrandID.HeaderText = TextResources.Decoder.Get(145833670 ^ 145862964);
            BrandID.Name = TextResources.Decoder.Get(unchecked(687596410 + -2080646420) ^ -1393086060);
            BrandID.Visible = false;
            //Qty
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Font = new System.Drawing.Font(TextResources.Decoder.Get(-688305429 << 5 ^ -550937176), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.NullValue = null;
            Qty.DefaultCellStyle = dataGridViewCellStyle9;
            Qty.HeaderText = TextResources.Decoder.Get(1726384292 << 5 ^ -590276930);
            Qty.Name = TextResources.Decoder.Get(-1220528686 ^ -1220528148);
            Qty.Width = 100 - 50;
            //Unit
            Unit.HeaderText = TextResources.Decoder.Get(603075279 ^ 603065755);
            Unit.Name = TextResources.Decoder.Get(-1281613130 >> 3 ^ -160187646);
            Unit.ReadOnly = true;
            Unit.Width = 100 - 50;
            //UnitID
            UnitID.HeaderText = TextResources.Decoder.Get(-513597112 ^ -513596602);
            UnitID.Name = TextResources.Decoder.Get(-1732983121 ^ -1732983647);
            UnitID.Visible = false;
            //RatePlusTax
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            RatePlusTax.DefaultCellStyle = dataGridViewCellStyle10;
            RatePlusTax.HeaderText = TextResources.Decoder.Get(-201448498 ^ -201411638);
            RatePlusTax.Name = TextResources.Decoder.Get(589326010 ^ 589319648);
            RatePlusTax.Visible = false;
            //UnitPrice
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            UnitPrice.DefaultCellStyle = dataGridViewCellStyle11;
            UnitPrice.HeaderText = TextResources.Decoder.Get(unchecked(-(742741042)) ^ -742450914);
            UnitPrice.Name = TextResources.Decoder.Get(unchecked(-241154551 + 814166941) ^ 573012276);
            //Gross
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.NullValue = null;
            Gross.DefaultCellStyle = dataGridViewCellStyle12;
            Gross.HeaderText = TextResources.Decoder.Get(828087305 ^ 828088821);
            Gross.Name = TextResources.Decoder.Get(828087305 ^ 828088821);
            Gross.ReadOnly = true;
            Gross.Width = 75;
            //DiscPerc
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.NullValue = null;
            DiscPerc.DefaultCellStyle = dataGridViewCellStyle13;
            DiscPerc.HeaderText = TextResources.Decoder.Get(950252731 >> 5 ^ 29692251);
            DiscPerc.Name = TextResources.Decoder.Get(1175585614 ^ 1175585598);
            DiscPerc.Width = 100 - 60;
            //Discount
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.NullValue = null;
            Discount.DefaultCellStyle = dataGridViewCellStyle14;
            Discount.HeaderText = TextResources.Decoder.Get(950252731 >> 5 ^ 29694283);
            Discount.Name = TextResources.Decoder.Get(~2075076331 ^ -2075075078);
            Discount.Width = 55;
            //NetValue
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.NullValue = null;
            NetValue.DefaultCellStyle = dataGridViewCellStyle15;
            NetValue.HeaderText = TextResources.Decoder.Get(524290102 ^ 524301884);
            NetValue.Name = TextResources.Decoder.Get(1560881942 ^ 1560876316);
            NetValue.ReadOnly = true;
            NetValue.Visible = false;
            NetValue.Width = 75;
            //Total
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle16.NullValue = null;
            Total.DefaultCellStyle = dataGridViewCellStyle16;
            Total.HeaderText = TextResources.Decoder.Get(-428631740 ^ -428631616);
            Total.Name = TextResources.Decoder.Get(706847848 ^ 706847980);
            Total.ReadOnly = true;
            Total.Width = 100 - 20;
            //StockDetails
            StockDetails.HeaderText = TextResources.Decoder.Get(unchecked(1025599959 + -712121620) ^ 313515219);
            StockDetails.Name = TextResources.Decoder.Get(706847848 ^ 706819142);
            StockDetails.ReadOnly = true;
            StockDetails.Visible = false;
            //MBarcode
            MBarcode.HeaderText = TextResources.Decoder.Get(-1799312288 ^ 640008626 ^ -1293604820);
            MBarcode.Name = TextResources.Decoder.Get(950252731 >> 5 ^ 29710427);
            MBarcode.ReadOnly = true;
            MBarcode.Visible = false;
            //Margin
            Margin.HeaderText = TextResources.Decoder.Get(679400795 ^ 1691153376 ^ 1286740191);
            Margin.Name = TextResources.Decoder.Get(-1702122673 ^ -1702128341);
            Margin.Visible = false;
            Margin.Width = 60 - 10;
            //VatPerc
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = TextResources.Decoder.Get(293006027 >> 1 ^ 146383657);
            dataGridViewCellStyle17.NullValue = null;
            VatPerc.DefaultCellStyle = dataGridViewCellStyle17;
            VatPerc.HeaderText = TextResources.Decoder.Get(-541114197 >> 3 ^ -67667873);
            VatPerc.Name = TextResources.Decoder.Get(~-474947215 ^ 474947896);
            VatPerc.ReadOnly = true;
            VatPerc.Visible = false;
            VatPerc.Width = 65 - 30;
            //VatAmount
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = TextResources.Decoder.Get(1543335319 ^ 1543372239);
            VatAmount.DefaultCellStyle = dataGridViewCellStyle18;
            VatAmount.HeaderText = TextResources.Decoder.Get(-705808684 ^ -705822372);
            VatAmount.Name = TextResources.Decoder.Get(-1799312288 ^ 640008626 ^ -1293593652);
            VatAmount.ReadOnly = true;
            VatAmount.Visible = false;
            VatAmount.Width = 75 - 20;
            //CSTPerc
            CSTPerc.HeaderText = TextResources.Decoder.Get(941378698 >> 5 ^ 29389316);
            CSTPerc.Name = TextResources.Decoder.Get(524290102 ^ 524311100);
            CSTPerc.Visible = false;
            CSTPerc.Width = 100 - 25;
            //CST
            CST.HeaderText = TextResources.Decoder.Get(unchecked(1025599959 + -712121620) ^ 313466591);
            CST.Name = TextResources.Decoder.Get(unchecked(-2076295498 - -108198359) ^ -1968084335);
            CST.Visible = false;
            CST.Width = 75;
            //SalesPrice
            SalesPrice.HeaderText = TextResources.Decoder.Get(unchecked(-2076295498 - -108198359) ^ -1968109831);
            SalesPrice.Name = TextResources.Decoder.Get(unchecked(-887603307 + 7469695) ^ -880147360);
            SalesPrice.Visible = false;
            SalesPrice.Width = 70 - 10;
            //Size
            Size.HeaderText = TextResources.Decoder.Get(-1209302347 ^ -1209287569);
            Size.Name = TextResources.Decoder.Get(unchecked(-1404244029 - 549149581) ^ -1953387796);
            Size.ReadOnly = true;
            Size.Visible = false;
            Size.Width = 45 - 15;
            //StickerQty
            StickerQty.HeaderText = TextResources.Decoder.Get(unchecked(-(1608570269)) ^ -1608533489);
            StickerQty.Name = TextResources.Decoder.Get(unchecked(-670620116 - 474158460) ^ -1144749874);
            StickerQty.Visible = false;
            StickerQty.Width = 40 - 20;
            //Cost
            Cost.HeaderText = TextResources.Decoder.Get(unchecked(1727282121 - -699093363) ^ -1868577116);
            Cost.Name = TextResources.Decoder.Get(-1981570283 ^ -1981552499);
            Cost.ReadOnly = true;
            Cost.Visible = false;
            Cost.Width = 60;
            //BatchCreated
            BatchCreated.HeaderText = TextResources.Decoder.Get(-1615457486 ^ -1615431614);
            BatchCreated.Name = TextResources.Decoder.Get(671120384 ^ 671094640);
            BatchCreated.Visible = false;
            //BarcodePrinted
            BarcodePrinted.HeaderText = TextResources.Decoder.Get(-775750605 << 1 ^ -1551527114);
            BarcodePrinted.Name = TextResources.Decoder.Get(~886006903 ^ -885985064);
            BarcodePrinted.Visible = false;
            //SMCode
            SMCode.HeaderText = TextResources.Decoder.Get(-1011759575 ^ -513265045 ^ 584698574);
            SMCode.Name = TextResources.Decoder.Get(-1369132047 ^ -1369141891);
            SMCode.Visible = false;
            SMCode.Width = 70 - 20;
            //SalesMan
            SalesMan.HeaderText = TextResources.Decoder.Get(unchecked(-(1229278081)) ^ -1229314839);
            SalesMan.Name = TextResources.Decoder.Get(unchecked(687596410 + -2080646420) ^ -1393086736);
            SalesMan.Visible = false;
            SalesMan.Width = 90;
            //PurchasePrice
            PurchasePrice.HeaderText = TextResources.Decoder.Get(-539000883 ^ 181166269 ^ -720166796);
            PurchasePrice.Name = TextResources.Decoder.Get(unchecked(-2076295498 - -108198359) ^ -1968109687);
            PurchasePrice.Visible = false;
            //Stock
            Stock.HeaderText = TextResources.Decoder.Get(-1319602322 ^ -1319614424);
            Stock.Name = TextResources.Decoder.Get(926270840 ^ 926284350);
            Stock.Visible = false;
            //RemoveCol
            RemoveCol.HeaderText = TextResources.Decoder.Get(-1731946782 ^ -1731947480);
            RemoveCol.Name = TextResources.Decoder.Get(589326010 ^ 589310178);
            RemoveCol.ReadOnly = true;
            RemoveCol.Text = TextResources.Decoder.Get(1836645930 ^ 1836645600);
            RemoveCol.ToolTipText = TextResources.Decoder.Get(-1994914334 ^ -1994877650);
            RemoveCol.UseColumnTextForLinkValue = true;
            RemoveCol.Width = 30 - 10;
            //MinSalePrice
            MinSalePrice.HeaderText = TextResources.Decoder.Get(278517871 ^ 1078604920 ^ 1356049141);
            MinSalePrice.Name = TextResources.Decoder.Get(-291697380 ^ -291681282);
            MinSalePrice.ReadOnly = true;
            MinSalePrice.Visible = false;
            //Free
            Free.HeaderText = TextResources.Decoder.Get(unchecked(-(1538497352)) ^ -1538502708);
            Free.Name = TextResources.Decoder.Get(-479540206 ^ 1938327752 ^ -1864208466);
            Free.Visible = false;
            Free.Width = 50 - 10;
            //ProductDescription
            ProductDescription.HeaderText = TextResources.Decoder.Get(unchecked(-2076295498 - -108198359) ^ -1968079169);
            ProductDescription.Name = TextResources.Decoder.Get(589326010 ^ 589308040);
            ProductDescription.Visible = false;
            //Serial
            Serial.HeaderText = TextResources.Decoder.Get(-1486004615 ^ -1485975853);
            Serial.Name = TextResources.Decoder.Get(586915885 ^ 586887327);
            Serial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            Serial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            Serial.Visible = false;
            Serial.Width = 55 - 25;
            //AdjQty
            AdjQty.HeaderText = TextResources.Decoder.Get(-705808684 ^ -705711052);
            AdjQty.Name = TextResources.Decoder.Get(583994467 ^ 583962243);
            AdjQty.Visible = false;
            //BatchNo
            BatchNo.HeaderText = TextResources.Decoder.Get(589326010 ^ 589419342);
            BatchNo.Name = TextResources.Decoder.Get(~19530913 ^ -19640662);
            BatchNo.Visible = false;
            //SOTransDetailsID
            SOTransDetailsID.HeaderText = TextResources.Decoder.Get(-1983204805 ^ -1982890965);
            SOTransDetailsID.Name = TextResources.Decoder.Get(1388102321 ^ 1387859105);
            SOTransDetailsID.Visible = false;
            //WarehouseID
            WarehouseID.HeaderText = TextResources.Decoder.Get(2055333028 >> 3 ^ 256903046);
            WarehouseID.Name = TextResources.Decoder.Get(unchecked(-1245844810 - 905989638) ^ 2143134986);
            WarehouseID.ReadOnly = true;
            WarehouseID.Visible = false;
            //ItemType
            ItemType.HeaderText = TextResources.Decoder.Get(-745542439 >> 6 ^ -11634659);
            ItemType.Name = TextResources.Decoder.Get(-1799312288 ^ 640008626 ^ -1293604228);
            ItemType.Visible = false;
            //Customer_LSP
            Customer_LSP.HeaderText = TextResources.Decoder.Get(~-488717344 ^ 488959999);
            Customer_LSP.Name = TextResources.Decoder.Get(unchecked(-(742741042)) ^ -742431328);
            Customer_LSP.Visible = false;
            //ArabicName
            ArabicName.HeaderText = TextResources.Decoder.Get(-539000883 ^ 181166269 ^ -720152314);
            ArabicName.Name = TextResources.Decoder.Get(589326010 ^ 589308108);
            ArabicName.Visible = false;
            txtVrPrefix.AllowEmptyString = true;
            txtVrPrefix.AutoFocusToPreviousControl = true;
            txtVrPrefix.AutoFoucsToNextControl = true;
            txtVrPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtVrPrefix.ControlCode = null;
            txtVrPrefix.ControlValue = null;
            txtVrPrefix.Enabled = false;
            txtVrPrefix.Font = new System.Drawing.Font(TextResources.Decoder.Get(~-488717344 ^ 488750279), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtVrPrefix.HideSelection = false;
            txtVrPrefix.IsValueChanged = false;
            txtVrPrefix.Location = new System.Drawing.Point(14, 66);
            txtVrPrefix.MaxLength = 3;
            txtVrPrefix.Name = TextResources.Decoder.Get(-1104385805 ^ -1104580565);
            txtVrPrefix.ReadOnly = true;
            txtVrPrefix.Size = new System.Drawing.Size(38 + 1, 18 + 8);
            txtVrPrefix.TabIndex = 107;
            //txtVrNumber
            txtVrNumber.AllowEmptyString = true;
            txtVrNumber.AutoFocusToPreviousControl = true;
            txtVrNumber.AutoFoucsToNextControl = false;
            txtVrNumber.ControlCode = null;
            txtVrNumber.ControlValue = null;
            txtVrNumber.Enabled = false;
            txtVrNumber.Font = new System.Drawing.Font(TextResources.Decoder.Get(-1021964815 ^ -1021964999), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtVrNumber.HideSelection = false;
            txtVrNumber.IsValueChanged = false;
            txtVrNumber.Location = new System.Drawing.Point(57, 66);
            txtVrNumber.Name = TextResources.Decoder.Get(-1805375411 ^ -1805569805);
            txtVrNumber.Size = new System.Drawing.Size(131, 17 + 9);
            txtVrNumber.TabIndex = 108;
            txtVrNumber.Text = TextResources.Decoder.Get(-271917555 ^ -271918401);
            txtVrNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtVrNumber.TextChanged += new System.EventHandler(txtVrNumber_TextChanged);
            txtVrNumber.KeyUp += new System.Windows.Forms.KeyEventHandler(txtVrNumber_KeyUp);
            pnlMasters.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            pnlMasters.ControlCode = null;
            pnlMasters.Controls.Add(this.txtRefNumber);
            pnlMasters.Controls.Add(this.label44);
            pnlMasters.Controls.Add(this.txtQuotePrefix);
            pnlMasters.Controls.Add(this.btnQuoteNo);
            pnlMasters.Controls.Add(this.txtQuotationNo);
            pnlMasters.Controls.Add(this.label22);
            pnlMasters.Controls.Add(this.cbBankAccount);
            pnlMasters.Controls.Add(this.btnMannaulInvNumber);
            pnlMasters.Controls.Add(this.chkInSearch);
            pnlMasters.Controls.Add(this.lblLedgerBal);
            pnlMasters.Controls.Add(this.cbWarehouse);
            pnlMasters.Controls.Add(this.btnMore);
            pnlMasters.Controls.Add(this.lblWarehouse);
            pnlMasters.Controls.Add(this.txtOrderCardNo);
            pnlMasters.Controls.Add(this.lblOrdCardNo);
            pnlMasters.Controls.Add(this.txtMobileNo);
            pnlMasters.Controls.Add(this.lblMobile);
            pnlMasters.Controls.Add(this.btnPartySearch);
            pnlMasters.Controls.Add(this.txtAddress);
            pnlMasters.Controls.Add(this.label6);
            pnlMasters.Controls.Add(this.txtPartyName);
            pnlMasters.Controls.Add(this.label5);
            pnlMasters.Controls.Add(this.dtpRefDate);
            pnlMasters.Controls.Add(this.label4);
            pnlMasters.Controls.Add(this.cbParty);
            pnlMasters.Controls.Add(this.lblParty);
            pnlMasters.Controls.Add(this.cbSalesMan);
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCD;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnUnitRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmModelNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMasterSerialNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmSerialNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRetUnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmActualRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRetActualRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCFSaleQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmTotalReturnAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRetQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRetBasicAmt;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmExpiryDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmVendorWarranty;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCustomerWarranty;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMFGDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmManufacturingDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMItemID;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmMRATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDescriptiveItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmShortDescription;
    }
}
