namespace GarteFen.Transactions
{
    partial class frmTouchSales
    {
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTouchSales));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            cbSplitingSeatTo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSplitingSeatTo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSplitingSeatTo.AutoFocusToPreviousControl = true;
            this.cbSplitingSeatTo.AutoFoucsToNextControl = true;
            this.cbSplitingSeatTo.ControlCode = null;
            this.cbSplitingSeatTo.ControlValue = null;
            this.cbSplitingSeatTo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSplitingSeatTo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-682050103 ^ -682050303), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSplitingSeatTo.FormattingEnabled = true;
            this.cbSplitingSeatTo.HasControlKeyPressed = false;
            this.cbSplitingSeatTo.Location = new System.Drawing.Point(371, 5);
            this.cbSplitingSeatTo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(926270840 ^ 926214162);
            this.cbSplitingSeatTo.Size = new System.Drawing.Size(47, 24);
            this.cbSplitingSeatTo.TabIndex = 29;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(115, 11);
            this.label1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1388103441);
            this.label1.Size = new System.Drawing.Size(55, 13);
            this.label1.TabIndex = 28;
            this.label1.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315680208);
            // 
            // cbSplitingSeatFrom
            // 
            this.cbSplitingSeatFrom.AllowDrop = true;
            this.cbSplitingSeatFrom.AllowEmptyString = true;
            this.cbSplitingSeatFrom.AllowNonListItem = false;
            this.cbSplitingSeatFrom.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSplitingSeatFrom.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSplitingSeatFrom.AutoFocusToPreviousControl = true;
            this.cbSplitingSeatFrom.AutoFoucsToNextControl = true;
            this.cbSplitingSeatFrom.ControlCode = null;
            this.cbSplitingSeatFrom.ControlValue = null;
            this.cbSplitingSeatFrom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbSplitingSeatFrom.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430246561), 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbSplitingSeatFrom.FormattingEnabled = true;
            this.cbSplitingSeatFrom.HasControlKeyPressed = false;
            this.cbSplitingSeatFrom.Location = new System.Drawing.Point(179, 4);
            this.cbSplitingSeatFrom.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209356527);
            this.cbSplitingSeatFrom.Size = new System.Drawing.Size(41, 24);
            this.cbSplitingSeatFrom.TabIndex = 27;
            // 
            // btnSaveSplitTables
            // 
            this.btnSaveSplitTables.BackColor = System.Drawing.Color.Transparent;
            this.btnSaveSplitTables.BackgroundImage = global::JalroNia.Properties.Resources.LoadBtn;
            this.btnSaveSplitTables.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveSplitTables.ButtonValue = null;
            this.btnSaveSplitTables.ControlCode = null;
            this.btnSaveSplitTables.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveSplitTables.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641911528), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSaveSplitTables.ForeColor = System.Drawing.Color.White;
            this.btnSaveSplitTables.Location = new System.Drawing.Point(468, 4);
            this.btnSaveSplitTables.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1543258203);
            this.btnSaveSplitTables.Size = new System.Drawing.Size(65, 28);
            this.btnSaveSplitTables.TabIndex = 26;
            this.btnSaveSplitTables.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524315844);
            this.btnSaveSplitTables.UseVisualStyleBackColor = false;
            this.btnSaveSplitTables.Click += new System.EventHandler(this.btnSaveSplitTables_Click);
            // 
            // dgvSplitingTables
            // 
            this.dgvSplitingTables.AllowUserToAddRows = false;
            this.dgvSplitingTables.AllowUserToDeleteRows = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSplitingTables.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvSplitingTables.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSplitingTables.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tables,
            this.TableID});
            this.dgvSplitingTables.ControlCode = null;
            this.dgvSplitingTables.CustomeErrorText = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436474974), 8F);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.FormatProvider = ((System.IFormatProvider)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1834523978 ^ -1834594494))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSplitingTables.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvSplitingTables.FirstVisibleWritableColumnIndex = 0;
            this.dgvSplitingTables.GridViewCode = null;
            this.dgvSplitingTables.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSplitingTables.Location = new System.Drawing.Point(6, 8);
            this.dgvSplitingTables.MoveToNextOnEnterKey = true;
            this.dgvSplitingTables.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -694917797);
            this.dgvSplitingTables.RequiredColumnIndex = 0;
            this.dgvSplitingTables.RowHeadersWidth = 20;
            this.dgvSplitingTables.RowTemplate.Height = 40;
            this.dgvSplitingTables.ShowAutoSummary = false;
            this.dgvSplitingTables.ShowSummaryRow = false;
            this.dgvSplitingTables.Size = new System.Drawing.Size(107, 284);
            this.dgvSplitingTables.TabIndex = 24;
            this.dgvSplitingTables.UserNavigation = false;
            this.dgvSplitingTables.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSplitingTables_CellClick);
            this.dgvSplitingTables.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSplitingTables_CellContentClick);
            // 
            // Tables
            // 
            this.Tables.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286774605);
            this.Tables.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771641716);
            this.Tables.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981631309);
            this.Tables.ReadOnly = true;
            // 
            // TableID
            // 
            this.TableID.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840482892);
            this.TableID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-541114197 >> 3 ^ -67675813);
            this.TableID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1420956280);
            this.TableID.ReadOnly = true;
            this.TableID.Visible = false;
            // 
            // dgvItemToSplit
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvItemToSplit.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvItemToSplit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItemToSplit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SSI,
            this.ItemName,
            this.SpltRate,
            this.Quty,
            this.SpltAmount,
            this.SpltQty,
            this.SpltProductID,
            this.SpltProductBatchID,
            this.STableID,
            this.SpltUnitID});
            this.dgvItemToSplit.ControlCode = null;
            this.dgvItemToSplit.CustomeErrorText = "";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981567121), 8F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.FormatProvider = ((System.IFormatProvider)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476057174))));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvItemToSplit.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgvItemToSplit.FirstVisibleWritableColumnIndex = 0;
            this.dgvItemToSplit.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1112528310);
            this.dgvItemToSplit.LastKey = System.Windows.Forms.Keys.None;
            this.dgvItemToSplit.Location = new System.Drawing.Point(116, 38);
            this.dgvItemToSplit.MoveToNextOnEnterKey = true;
            this.dgvItemToSplit.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -550997108);
            this.dgvItemToSplit.RequiredColumnIndex = 0;
            this.dgvItemToSplit.RowHeadersWidth = 25;
            this.dgvItemToSplit.RowTemplate.Height = 38;
            this.dgvItemToSplit.ShowAutoSummary = false;
            this.dgvItemToSplit.ShowSummaryRow = false;
            this.dgvItemToSplit.Size = new System.Drawing.Size(487, 235);
            this.dgvItemToSplit.TabIndex = 25;
            this.dgvItemToSplit.UserNavigation = false;
            // 
            // SSI
            // 
            this.SSI.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192301618);
            this.SSI.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727524101);
            this.SSI.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SSI.Width = 25;
            // 
            // ItemName
            // 
            this.ItemName.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1648187682);
            this.ItemName.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157283079);
            this.ItemName.Width = 150;
            // 
            // SpltRate
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SpltRate.DefaultCellStyle = dataGridViewCellStyle11;
            this.SpltRate.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2143095988);
            this.SpltRate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356004505);
            this.SpltRate.Width = 65;
            // 
            // Quty
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Quty.DefaultCellStyle = dataGridViewCellStyle12;
            this.Quty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641913540);
            this.Quty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021895309);
            this.Quty.ReadOnly = true;
            this.Quty.Width = 40;
            // 
            // SpltAmount
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SpltAmount.DefaultCellStyle = dataGridViewCellStyle13;
            this.SpltAmount.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -504997591);
            this.SpltAmount.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29488394);
            this.SpltAmount.Width = 70;
            // 
            // SpltQty
            // 
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SpltQty.DefaultCellStyle = dataGridViewCellStyle14;
            this.SpltQty.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335658070);
            this.SpltQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1702189945);
            this.SpltQty.Width = 60;
            // 
            // SpltProductID
            // 
            this.SpltProductID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551570772);
            this.SpltProductID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474877508);
            this.SpltProductID.Visible = false;
            // 
            // SpltProductBatchID
            // 
            this.SpltProductBatchID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709541078);
            this.SpltProductBatchID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805305617);
            this.SpltProductBatchID.Visible = false;
            // 
            // STableID
            // 
            this.STableID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436513130);
            this.STableID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-479540206 ^ 1938327752 ^ -1864150180);
            this.STableID.Visible = false;
            // 
            // SpltUnitID
            // 
            this.SpltUnitID.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-775750605 << 1 ^ -1551500696);
            this.SpltUnitID.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408849907);
            this.SpltUnitID.Visible = false;
            // 
            // pnlQty
            // 
            this.pnlQty.BackgroundImage = global::JalroNia.Properties.Resources.ItemsBG2;
            this.pnlQty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlQty.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlQty.ControlCode = null;
            this.pnlQty.Controls.Add(this.btnPricedecrement);
            this.pnlQty.Controls.Add(this.btnPriceIncrement);
            this.pnlQty.Controls.Add(this.label49);
            this.pnlQty.Controls.Add(this.txtSearchDescription2);
            this.pnlQty.Controls.Add(this.dgvDescription2);
            this.pnlQty.Controls.Add(this.label24);
            this.pnlQty.Controls.Add(this.txtDescription);
            this.pnlQty.Controls.Add(this.btnDeleteRow);
            this.pnlQty.Controls.Add(this.label4);
            this.pnlQty.Controls.Add(this.txtSupervisorPassword);
            this.pnlQty.Controls.Add(this.txtPrice);
            this.pnlQty.Controls.Add(this.label2);
            this.pnlQty.Controls.Add(this.btnChangePrice);
            this.pnlQty.Controls.Add(this.btnQtyChangeCancel);
            this.pnlQty.Controls.Add(this.btnChangeQty);
            this.pnlQty.Controls.Add(this.txtQty);
            this.pnlQty.Controls.Add(this.label5);
            this.pnlQty.Location = new System.Drawing.Point(500, 200);
            this.pnlQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94046017);
            this.pnlQty.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlQty.Size = new System.Drawing.Size(438, 158);
            this.pnlQty.TabIndex = 20;
            this.pnlQty.Visible = false;
            // 
            // btnPricedecrement
            // 
            this.btnPricedecrement.BackColor = System.Drawing.Color.Maroon;
            this.btnPricedecrement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPricedecrement.ButtonValue = null;
            this.btnPricedecrement.ControlCode = null;
            this.btnPricedecrement.FlatAppearance.BorderSize = 0;
            this.btnPricedecrement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPricedecrement.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799205752), 9F);
            this.btnPricedecrement.ForeColor = System.Drawing.Color.Transparent;
            this.btnPricedecrement.Location = new System.Drawing.Point(63, 1);
            this.btnPricedecrement.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-705808684 ^ -705750568);
            this.btnPricedecrement.Size = new System.Drawing.Size(26, 23);
            this.btnPricedecrement.TabIndex = 229;
            this.btnPricedecrement.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256093526);
            this.btnPricedecrement.UseVisualStyleBackColor = false;
            this.btnPricedecrement.Click += new System.EventHandler(this.btnPricedecrement_Click);
            // 
            // btnPriceIncrement
            // 
            this.btnPriceIncrement.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.btnPriceIncrement.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPriceIncrement.ButtonValue = null;
            this.btnPriceIncrement.ControlCode = null;
            this.btnPriceIncrement.FlatAppearance.BorderSize = 0;
            this.btnPriceIncrement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPriceIncrement.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1752423660 ^ -1752422130), 9F);
            this.btnPriceIncrement.ForeColor = System.Drawing.Color.Transparent;
            this.btnPriceIncrement.Location = new System.Drawing.Point(122, 3);
            this.btnPriceIncrement.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840410154);
            this.btnPriceIncrement.Size = new System.Drawing.Size(26, 23);
            this.btnPriceIncrement.TabIndex = 229;
            this.btnPriceIncrement.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11661205);
            this.btnPriceIncrement.UseVisualStyleBackColor = false;
            this.btnPriceIncrement.Click += new System.EventHandler(this.btnPriceIncrement_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ControlCode = null;
            this.label49.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467652079), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label49.Location = new System.Drawing.Point(9, 133);
            this.label49.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29392540);
            this.label49.Size = new System.Drawing.Size(87, 16);
            this.label49.TabIndex = 227;
            this.label49.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805318379);
            // 
            // txtSearchDescription2
            // 
            this.txtSearchDescription2.AllowEmptyString = true;
            this.txtSearchDescription2.AutoFocusToPreviousControl = true;
            this.txtSearchDescription2.AutoFoucsToNextControl = true;
            this.txtSearchDescription2.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtSearchDescription2.ControlCode = null;
            this.txtSearchDescription2.ControlValue = null;
            this.txtSearchDescription2.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534132914), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchDescription2.HideSelection = false;
            this.txtSearchDescription2.IsNumericTextBox = false;
            this.txtSearchDescription2.Location = new System.Drawing.Point(101, 130);
            this.txtSearchDescription2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727518177);
            this.txtSearchDescription2.Size = new System.Drawing.Size(123, 24);
            this.txtSearchDescription2.TabIndex = 226;
            this.txtSearchDescription2.TextChanged += new System.EventHandler(this.txtSearchDescription2_TextChanged);
            // 
            // dgvDescription2
            // 
            this.dgvDescription2.AllowUserToAddRows = false;
            this.dgvDescription2.AllowUserToDeleteRows = false;
            this.dgvDescription2.AllowUserToOrderColumns = true;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvDescription2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle17;
            this.dgvDescription2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDescription2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select2,
            this.Description2});
            this.dgvDescription2.ControlCode = null;
            this.dgvDescription2.CustomeErrorText = "";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle23.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle23.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828054737), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle23.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle23.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle23.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDescription2.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgvDescription2.FirstVisibleWritableColumnIndex = 0;
            this.dgvDescription2.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912575653);
            this.dgvDescription2.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDescription2.Location = new System.Drawing.Point(19, 155);
            this.dgvDescription2.MoveToNextOnEnterKey = true;
            this.dgvDescription2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1112528044);
            this.dgvDescription2.RequiredColumnIndex = 0;
            this.dgvDescription2.RowHeadersVisible = false;
            this.dgvDescription2.RowHeadersWidth = 20;
            this.dgvDescription2.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1175585614 ^ 1175588660), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvDescription2.RowTemplate.Height = 40;
            this.dgvDescription2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvDescription2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDescription2.ShowAutoSummary = false;
            this.dgvDescription2.ShowSummaryRow = false;
            this.dgvDescription2.Size = new System.Drawing.Size(327, 185);
            this.dgvDescription2.TabIndex = 218;
            this.dgvDescription2.UserNavigation = false;
            this.dgvDescription2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDescription2_CellClick);
            this.dgvDescription2.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDescription2_CellContentClick);
            // 
            // Select2
            // 
            this.Select2.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192336658);
            this.Select2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -222260107);
            this.Select2.Width = 20;
            // 
            // Description2
            // 
            this.Description2.DataPropertyName = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-745542439 >> 6 ^ -11630265);
            this.Description2.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201419462);
            this.Description2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1389334152);
            this.Description2.ReadOnly = true;
            this.Description2.Width = 135;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.ControlCode = null;
            this.label24.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662959903), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(104, 73);
            this.label24.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~886006903 ^ -886044410);
            this.label24.Size = new System.Drawing.Size(73, 16);
            this.label24.TabIndex = 217;
            this.label24.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407339583);
            // 
            // txtDescription
            // 
            this.txtDescription.AllowEmptyString = true;
            this.txtDescription.AutoFocusToPreviousControl = true;
            this.txtDescription.AutoFoucsToNextControl = false;
            this.txtDescription.BackColor = System.Drawing.Color.White;
            this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDescription.ControlCode = null;
            this.txtDescription.ControlValue = null;
            this.txtDescription.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608570197), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.HideSelection = false;
            this.txtDescription.IsNumericTextBox = false;
            this.txtDescription.Location = new System.Drawing.Point(100, 91);
            this.txtDescription.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1420958476);
            this.txtDescription.Size = new System.Drawing.Size(246, 35);
            this.txtDescription.TabIndex = 216;
            this.txtDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
            this.txtDescription.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDescription_KeyDown);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(78)))), ((int)(((byte)(44)))));
            this.btnDeleteRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteRow.ButtonValue = null;
            this.btnDeleteRow.ControlCode = null;
            this.btnDeleteRow.FlatAppearance.BorderSize = 0;
            this.btnDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteRow.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1953391060), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteRow.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeleteRow.Location = new System.Drawing.Point(364, 2);
            this.btnDeleteRow.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157329905);
            this.btnDeleteRow.Size = new System.Drawing.Size(68, 57);
            this.btnDeleteRow.TabIndex = 215;
            this.btnDeleteRow.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23401338);
            this.btnDeleteRow.UseVisualStyleBackColor = false;
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ControlCode = null;
            this.label4.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134685119), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(9, 72);
            this.label4.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94096213);
            this.label4.Size = new System.Drawing.Size(65, 16);
            this.label4.TabIndex = 214;
            this.label4.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961581911);
            // 
            // txtSupervisorPassword
            // 
            this.txtSupervisorPassword.AllowEmptyString = true;
            this.txtSupervisorPassword.AutoFocusToPreviousControl = true;
            this.txtSupervisorPassword.AutoFoucsToNextControl = false;
            this.txtSupervisorPassword.BackColor = System.Drawing.Color.White;
            this.txtSupervisorPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSupervisorPassword.ControlCode = null;
            this.txtSupervisorPassword.ControlValue = null;
            this.txtSupervisorPassword.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192314728), 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSupervisorPassword.HideSelection = false;
            this.txtSupervisorPassword.IsNumericTextBox = false;
            this.txtSupervisorPassword.Location = new System.Drawing.Point(13, 91);
            this.txtSupervisorPassword.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070583556);
            this.txtSupervisorPassword.PasswordChar = '*';
            this.txtSupervisorPassword.Size = new System.Drawing.Size(80, 35);
            this.txtSupervisorPassword.TabIndex = 213;
            this.txtSupervisorPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtSupervisorPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSupervisorPassword_KeyDown);
            // 
            // txtPrice
            // 
            this.txtPrice.AllowEmptyString = true;
            this.txtPrice.AutoFocusToPreviousControl = true;
            this.txtPrice.AutoFoucsToNextControl = false;
            this.txtPrice.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPrice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrice.ControlCode = null;
            this.txtPrice.ControlValue = null;
            this.txtPrice.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467619327), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrice.HideSelection = false;
            this.txtPrice.IsNumericTextBox = true;
            this.txtPrice.Location = new System.Drawing.Point(63, 27);
            this.txtPrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742752168);
            this.txtPrice.Size = new System.Drawing.Size(87, 32);
            this.txtPrice.TabIndex = 212;
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPrice.TextChanged += new System.EventHandler(this.txtPrice_TextChanged);
            this.txtPrice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrice_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ControlCode = null;
            this.label2.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486007075), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(86, 6);
            this.label2.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870804652);
            this.label2.Size = new System.Drawing.Size(38, 16);
            this.label2.TabIndex = 211;
            this.label2.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209292483);

            // 
            // btnChangePrice
            // 
            this.btnChangePrice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(78)))), ((int)(((byte)(44)))));
            this.btnChangePrice.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChangePrice.ButtonValue = null;
            this.btnChangePrice.ControlCode = null;
            this.btnChangePrice.FlatAppearance.BorderSize = 0;
            this.btnChangePrice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangePrice.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -827942680), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangePrice.ForeColor = System.Drawing.Color.Transparent;
            this.btnChangePrice.Location = new System.Drawing.Point(157, 2);
            this.btnChangePrice.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474996522);
            this.btnChangePrice.Size = new System.Drawing.Size(131, 57);
            this.btnChangePrice.TabIndex = 210;
            this.btnChangePrice.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742757878);
            this.btnChangePrice.UseVisualStyleBackColor = false;
            this.btnChangePrice.Click += new System.EventHandler(this.btnChangePrice_Click);
            // 
            // btnQtyChangeCancel
            // 
            this.btnQtyChangeCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(78)))), ((int)(((byte)(44)))));
            this.btnQtyChangeCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnQtyChangeCancel.ButtonValue = null;
            this.btnQtyChangeCancel.ControlCode = null;
            this.btnQtyChangeCancel.FlatAppearance.BorderSize = 0;
            this.btnQtyChangeCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnQtyChangeCancel.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335722888), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnQtyChangeCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnQtyChangeCancel.Location = new System.Drawing.Point(294, 2);
            this.btnQtyChangeCancel.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2184344);
            this.btnQtyChangeCancel.Size = new System.Drawing.Size(64, 57);
            this.btnQtyChangeCancel.TabIndex = 209;
            this.btnQtyChangeCancel.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201453588);
            this.btnQtyChangeCancel.UseVisualStyleBackColor = false;
            this.btnQtyChangeCancel.Click += new System.EventHandler(this.btnQtyChangeCancel_Click);
            // 
            // btnChangeQty
            // 
            this.btnChangeQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(78)))), ((int)(((byte)(44)))));
            this.btnChangeQty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnChangeQty.ButtonValue = null;
            this.btnChangeQty.ControlCode = null;
            this.btnChangeQty.FlatAppearance.BorderSize = 0;
            this.btnChangeQty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChangeQty.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021966357), 12F);
            this.btnChangeQty.ForeColor = System.Drawing.Color.Transparent;
            this.btnChangeQty.Location = new System.Drawing.Point(352, 71);
            this.btnChangeQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968522936);
            this.btnChangeQty.Size = new System.Drawing.Size(74, 72);
            this.btnChangeQty.TabIndex = 208;
            this.btnChangeQty.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408903459);
            this.btnChangeQty.UseVisualStyleBackColor = false;
            this.btnChangeQty.Visible = false;
            this.btnChangeQty.Click += new System.EventHandler(this.btnChangeQty_Click);
            // 
            // txtQty
            // 
            this.txtQty.AllowEmptyString = true;
            this.txtQty.AutoFocusToPreviousControl = true;
            this.txtQty.AutoFoucsToNextControl = false;
            this.txtQty.BackColor = System.Drawing.Color.Gainsboro;
            this.txtQty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtQty.ControlCode = null;
            this.txtQty.ControlValue = null;
            this.txtQty.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -827944390), 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQty.HideSelection = false;
            this.txtQty.IsNumericTextBox = true;
            this.txtQty.Location = new System.Drawing.Point(4, 27);
            this.txtQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486026357);
            this.txtQty.Size = new System.Drawing.Size(54, 32);
            this.txtQty.TabIndex = 207;
            this.txtQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtQty.TextChanged += new System.EventHandler(this.txtQty_TextChanged);
            this.txtQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQty_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ControlCode = null;
            this.label5.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1615457486 ^ -1615455850), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(7, 4);
            this.label5.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021968041);
            this.label5.Size = new System.Drawing.Size(29, 16);
            this.label5.TabIndex = 206;
            this.label5.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1702123151);
            // 
            // pnlFirst
            // 
            this.pnlFirst.BackColor = System.Drawing.Color.LightGray;
            this.pnlFirst.BackgroundImage = global::JalroNia.Properties.Resources.loading_Screen_POS_copy;
            this.pnlFirst.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFirst.ControlCode = null;
            this.pnlFirst.Controls.Add(this.btnBackToMain);
            this.pnlFirst.Controls.Add(this.pbLogo);
            this.pnlFirst.Controls.Add(this.btnContinue);
            this.pnlFirst.Location = new System.Drawing.Point(1115, 126);
            this.pnlFirst.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(2055333028 >> 3 ^ 256943550);
            this.pnlFirst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlFirst.Size = new System.Drawing.Size(404, 87);
            this.pnlFirst.TabIndex = 201;
            this.pnlFirst.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlFirst_Paint);
            // 
            // btnBackToMain
            // 
            this.btnBackToMain.BackColor = System.Drawing.Color.Transparent;
            this.btnBackToMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828027879))));
            this.btnBackToMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnBackToMain.ButtonValue = null;
            this.btnBackToMain.ControlCode = null;
            this.btnBackToMain.FlatAppearance.BorderSize = 0;
            this.btnBackToMain.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBackToMain.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1388103851), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBackToMain.ForeColor = System.Drawing.Color.White;
            this.btnBackToMain.Location = new System.Drawing.Point(542, 16);
            this.btnBackToMain.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319571888);
            this.btnBackToMain.Size = new System.Drawing.Size(139, 65);
            this.btnBackToMain.TabIndex = 58;
            this.btnBackToMain.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863005819);
            this.btnBackToMain.UseVisualStyleBackColor = false;
            this.btnBackToMain.Click += new System.EventHandler(this.btnBackToMain_Click);
            // 
            // pbLogo
            // 
            this.pbLogo.BackColor = System.Drawing.Color.Transparent;
            this.pbLogo.Image = global::JalroNia.Properties.Resources.logo;
            this.pbLogo.Location = new System.Drawing.Point(265, 62);
            this.pbLogo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486001639);
            this.pbLogo.Size = new System.Drawing.Size(248, 68);
            this.pbLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLogo.TabIndex = 57;
            this.pbLogo.TabStop = false;
            this.pbLogo.Visible = false;
            // 
            // btnContinue
            // 
            this.btnContinue.BackColor = System.Drawing.Color.Transparent;
            this.btnContinue.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531987207))));
            this.btnContinue.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnContinue.ButtonValue = null;
            this.btnContinue.ControlCode = null;
            this.btnContinue.FlatAppearance.BorderSize = 0;
            this.btnContinue.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnContinue.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23451710), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnContinue.ForeColor = System.Drawing.Color.White;
            this.btnContinue.Location = new System.Drawing.Point(687, 14);
            this.btnContinue.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356035403);
            this.btnContinue.Size = new System.Drawing.Size(139, 65);
            this.btnContinue.TabIndex = 0;
            this.btnContinue.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932461836);
            this.btnContinue.UseVisualStyleBackColor = false;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // pnlDescriptionGrid
            // 
            this.pnlDescriptionGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.pnlDescriptionGrid.BackColor = System.Drawing.Color.White;
            this.pnlDescriptionGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDescriptionGrid.ControlCode = null;
            this.pnlDescriptionGrid.Controls.Add(this.label33);
            this.pnlDescriptionGrid.Controls.Add(this.txtSearchDescription);
            this.pnlDescriptionGrid.Controls.Add(this.label32);
            this.pnlDescriptionGrid.Controls.Add(this.txtNewDesc);
            this.pnlDescriptionGrid.Controls.Add(this.btnDescriptionScrollUp);
            this.pnlDescriptionGrid.Controls.Add(this.btnDescriptionScrollDown);
            this.pnlDescriptionGrid.Controls.Add(this.btnClearDescription);
            this.pnlDescriptionGrid.Controls.Add(this.btnSelectDescription);
            this.pnlDescriptionGrid.Controls.Add(this.dgvDescription);
            this.pnlDescriptionGrid.Location = new System.Drawing.Point(498, 404);
            this.pnlDescriptionGrid.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863061839);
            this.pnlDescriptionGrid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlDescriptionGrid.Size = new System.Drawing.Size(210, 258);
            this.pnlDescriptionGrid.TabIndex = 64;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ControlCode = null;
            this.label33.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836613362), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(4, 5);
            this.label33.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-694858977 ^ -694824941);
            this.label33.Size = new System.Drawing.Size(38, 16);
            this.label33.TabIndex = 225;
            this.label33.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590235600);
            // 
            // txtSearchDescription
            // 
            this.txtSearchDescription.AllowEmptyString = true;
            this.txtSearchDescription.AutoFocusToPreviousControl = true;
            this.txtSearchDescription.AutoFoucsToNextControl = true;
            this.txtSearchDescription.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this.txtSearchDescription.ControlCode = null;
            this.txtSearchDescription.ControlValue = null;
            this.txtSearchDescription.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-177821912 ^ -679749520 ^ 572358544), 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSearchDescription.HideSelection = false;
            this.txtSearchDescription.IsNumericTextBox = false;
            this.txtSearchDescription.Location = new System.Drawing.Point(62, 0);
            this.txtSearchDescription.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048623353 ^ 1048676471);
            this.txtSearchDescription.Size = new System.Drawing.Size(100, 24);
            this.txtSearchDescription.TabIndex = 224;
            this.txtSearchDescription.TextChanged += new System.EventHandler(this.txtSearchDescription_TextChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ControlCode = null;
            this.label32.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~1157345970 ^ -1157313131), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(9, 232);
            this.label32.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840501494);
            this.label32.Size = new System.Drawing.Size(38, 16);
            this.label32.TabIndex = 223;
            this.label32.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2139590);
            // 
            // txtNewDesc
            // 
            this.txtNewDesc.AllowEmptyString = true;
            this.txtNewDesc.AutoFocusToPreviousControl = false;
            this.txtNewDesc.AutoFoucsToNextControl = false;
            this.txtNewDesc.ControlCode = null;
            this.txtNewDesc.ControlValue = null;
            this.txtNewDesc.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531909603), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewDesc.HideSelection = false;
            this.txtNewDesc.IsNumericTextBox = false;
            this.txtNewDesc.Location = new System.Drawing.Point(48, 226);
            this.txtNewDesc.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534186162);
            this.txtNewDesc.Size = new System.Drawing.Size(114, 26);
            this.txtNewDesc.TabIndex = 222;
            this.txtNewDesc.TextChanged += new System.EventHandler(this.txtNewDesc_TextChanged);
            this.txtNewDesc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNewDesc_KeyDown);
            // 
            // btnDescriptionScrollUp
            // 
            this.btnDescriptionScrollUp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnDescriptionScrollUp.ButtonValue = null;
            this.btnDescriptionScrollUp.ControlCode = null;
            this.btnDescriptionScrollUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDescriptionScrollUp.ForeColor = System.Drawing.Color.White;
            this.btnDescriptionScrollUp.Location = new System.Drawing.Point(163, 8);
            this.btnDescriptionScrollUp.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -550998656);
            this.btnDescriptionScrollUp.Size = new System.Drawing.Size(44, 38);
            this.btnDescriptionScrollUp.TabIndex = 29;
            this.btnDescriptionScrollUp.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286734109);
            this.btnDescriptionScrollUp.UseVisualStyleBackColor = false;
            this.btnDescriptionScrollUp.Click += new System.EventHandler(this.btnDescriptionScrollUp_Click);
            // 
            // btnDescriptionScrollDown
            // 
            this.btnDescriptionScrollDown.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnDescriptionScrollDown.ButtonValue = null;
            this.btnDescriptionScrollDown.ControlCode = null;
            this.btnDescriptionScrollDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDescriptionScrollDown.ForeColor = System.Drawing.Color.White;
            this.btnDescriptionScrollDown.Location = new System.Drawing.Point(163, 217);
            this.btnDescriptionScrollDown.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407437787);
            this.btnDescriptionScrollDown.Size = new System.Drawing.Size(44, 38);
            this.btnDescriptionScrollDown.TabIndex = 28;
            this.btnDescriptionScrollDown.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37546246);
            this.btnDescriptionScrollDown.UseVisualStyleBackColor = false;
            this.btnDescriptionScrollDown.Click += new System.EventHandler(this.btnDescriptionScrollDown_Click);
            // 
            // btnClearDescription
            // 
            this.btnClearDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnClearDescription.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClearDescription.ButtonValue = null;
            this.btnClearDescription.ControlCode = null;
            this.btnClearDescription.FlatAppearance.BorderSize = 0;
            this.btnClearDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearDescription.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570512054), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearDescription.ForeColor = System.Drawing.Color.Transparent;
            this.btnClearDescription.Location = new System.Drawing.Point(163, 54);
            this.btnClearDescription.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1648191442);
            this.btnClearDescription.Size = new System.Drawing.Size(44, 74);
            this.btnClearDescription.TabIndex = 27;
            this.btnClearDescription.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -215156224);
            this.btnClearDescription.UseVisualStyleBackColor = false;
            this.btnClearDescription.Click += new System.EventHandler(this.btnClearDescription_Click);
            // 
            // btnSelectDescription
            // 
            this.btnSelectDescription.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnSelectDescription.ButtonValue = null;
            this.btnSelectDescription.ControlCode = null;
            this.btnSelectDescription.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSelectDescription.ForeColor = System.Drawing.Color.White;
            this.btnSelectDescription.Location = new System.Drawing.Point(163, 135);
            this.btnSelectDescription.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2051896165 ^ -2051817995);
            this.btnSelectDescription.Size = new System.Drawing.Size(44, 74);
            this.btnSelectDescription.TabIndex = 2;
            this.btnSelectDescription.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428624636);
            this.btnSelectDescription.UseVisualStyleBackColor = false;
            this.btnSelectDescription.Click += new System.EventHandler(this.btnSelectDescription_Click);
            // 
            // dgvDescription
            // 
            this.dgvDescription.AllowUserToAddRows = false;
            this.dgvDescription.AllowUserToDeleteRows = false;
            this.dgvDescription.AllowUserToOrderColumns = true;
            dataGridViewCellStyle24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvDescription.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle24;
            this.dgvDescription.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDescription.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.select,
            this.Description});
            this.dgvDescription.ControlCode = null;
            this.dgvDescription.CustomeErrorText = "";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle25.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle25.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1752423660 ^ -1752390708), 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle25.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle25.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle25.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle25.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvDescription.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgvDescription.FirstVisibleWritableColumnIndex = 0;
            this.dgvDescription.GridViewCode = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 163727738);
            this.dgvDescription.LastKey = System.Windows.Forms.Keys.None;
            this.dgvDescription.Location = new System.Drawing.Point(4, 25);
            this.dgvDescription.MoveToNextOnEnterKey = true;
            this.dgvDescription.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 548176705);
            this.dgvDescription.RequiredColumnIndex = 0;
            this.dgvDescription.RowHeadersVisible = false;
            this.dgvDescription.RowHeadersWidth = 20;
            this.dgvDescription.RowTemplate.Height = 40;
            this.dgvDescription.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dgvDescription.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDescription.ShowAutoSummary = false;
            this.dgvDescription.ShowSummaryRow = false;
            this.dgvDescription.Size = new System.Drawing.Size(158, 201);
            this.dgvDescription.TabIndex = 1;
            this.dgvDescription.UserNavigation = false;
            this.dgvDescription.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDescription_CellClick);
            // 
            // select
            // 
            this.select.HeaderText = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531948953);
            this.select.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983220031);
            this.select.Width = 20;
        }

        #endregion
    }
}
