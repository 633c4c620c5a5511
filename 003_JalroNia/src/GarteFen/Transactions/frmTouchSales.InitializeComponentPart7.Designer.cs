namespace GarteFen.Transactions
{
    partial class frmTouchSales
    {
        private void InitializeComponentPart7()
        {
            this.lblNamesearch.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1104385805 ^ -1104353237), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNamesearch.Location = new System.Drawing.Point(833, 377);
            this.lblNamesearch.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -504944963);
            this.lblNamesearch.Size = new System.Drawing.Size(56, 16);
            this.lblNamesearch.TabIndex = 209;
            this.lblNamesearch.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590326060);
            // 
            // txtPCode
            // 
            this.txtPCode.AllowEmptyString = true;
            this.txtPCode.AutoFocusToPreviousControl = false;
            this.txtPCode.AutoFoucsToNextControl = false;
            this.txtPCode.ControlCode = null;
            this.txtPCode.ControlValue = null;
            this.txtPCode.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291697196), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPCode.HideSelection = false;
            this.txtPCode.IsNumericTextBox = false;
            this.txtPCode.Location = new System.Drawing.Point(505, 339);
            this.txtPCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 488668789);
            this.txtPCode.Size = new System.Drawing.Size(68, 31);
            this.txtPCode.TabIndex = 208;
            this.txtPCode.TextChanged += new System.EventHandler(this.txtPCode_TextChanged);
            this.txtPCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPCode_KeyDown);
            // 
            // lblQty
            // 
            this.lblQty.AutoSize = true;
            this.lblQty.ControlCode = null;
            this.lblQty.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983237405), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQty.Location = new System.Drawing.Point(590, 377);
            this.lblQty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256062858);
            this.lblQty.Size = new System.Drawing.Size(24, 16);
            this.lblQty.TabIndex = 210;
            this.lblQty.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590276930);
            // 
            // txtQtyCode
            // 
            this.txtQtyCode.AllowEmptyString = true;
            this.txtQtyCode.AutoFocusToPreviousControl = false;
            this.txtQtyCode.AutoFoucsToNextControl = false;
            this.txtQtyCode.ControlCode = null;
            this.txtQtyCode.ControlValue = null;
            this.txtQtyCode.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414346626), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtyCode.HideSelection = false;
            this.txtQtyCode.IsNumericTextBox = true;
            this.txtQtyCode.Location = new System.Drawing.Point(578, 339);
            this.txtQtyCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021882481);
            this.txtQtyCode.Size = new System.Drawing.Size(50, 31);
            this.txtQtyCode.TabIndex = 211;
            this.txtQtyCode.TextChanged += new System.EventHandler(this.txtQtyCode_TextChanged);
            this.txtQtyCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtQtyCode_KeyDown);
            // 
            // btnEatTypeDelivery
            // 
            this.btnEatTypeDelivery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEatTypeDelivery.BackColor = System.Drawing.Color.Transparent;
            this.btnEatTypeDelivery.BackgroundImage = global::JalroNia.Properties.Resources.delivery;
            this.btnEatTypeDelivery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEatTypeDelivery.ButtonValue = null;
            this.btnEatTypeDelivery.ControlCode = null;
            this.btnEatTypeDelivery.FlatAppearance.BorderSize = 0;
            this.btnEatTypeDelivery.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEatTypeDelivery.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1104385805 ^ -1104387497), 1.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEatTypeDelivery.ForeColor = System.Drawing.Color.White;
            this.btnEatTypeDelivery.Location = new System.Drawing.Point(12, 516);
            this.btnEatTypeDelivery.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 423863126);
            this.btnEatTypeDelivery.Size = new System.Drawing.Size(117, 41);
            this.btnEatTypeDelivery.TabIndex = 218;
            this.btnEatTypeDelivery.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-835557004 ^ 835528937);
            this.btnEatTypeDelivery.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1312103534 ^ -1124826569 ^ -222241561);
            this.btnEatTypeDelivery.UseVisualStyleBackColor = false;
            this.btnEatTypeDelivery.Click += new System.EventHandler(this.btnEatTypeIN_Click);
            // 
            // btnEatTypeParcel
            // 
            this.btnEatTypeParcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEatTypeParcel.BackColor = System.Drawing.Color.Transparent;
            this.btnEatTypeParcel.BackgroundImage = global::JalroNia.Properties.Resources.Parcel;
            this.btnEatTypeParcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEatTypeParcel.ButtonValue = null;
            this.btnEatTypeParcel.ControlCode = null;
            this.btnEatTypeParcel.FlatAppearance.BorderSize = 0;
            this.btnEatTypeParcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEatTypeParcel.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407381615), 1.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEatTypeParcel.ForeColor = System.Drawing.Color.White;
            this.btnEatTypeParcel.Location = new System.Drawing.Point(133, 516);
            this.btnEatTypeParcel.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1209302347 ^ -1209352077);
            this.btnEatTypeParcel.Size = new System.Drawing.Size(117, 41);
            this.btnEatTypeParcel.TabIndex = 217;
            this.btnEatTypeParcel.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476086232);
            this.btnEatTypeParcel.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1456673748 ^ -1456623930);
            this.btnEatTypeParcel.UseVisualStyleBackColor = false;
            this.btnEatTypeParcel.Click += new System.EventHandler(this.btnEatTypeIN_Click);
            // 
            // btnEatTypeOUT
            // 
            this.btnEatTypeOUT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEatTypeOUT.BackColor = System.Drawing.Color.Transparent;
            this.btnEatTypeOUT.BackgroundImage = global::JalroNia.Properties.Resources.TakeAway;
            this.btnEatTypeOUT.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEatTypeOUT.ButtonValue = null;
            this.btnEatTypeOUT.ControlCode = null;
            this.btnEatTypeOUT.FlatAppearance.BorderSize = 0;
            this.btnEatTypeOUT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEatTypeOUT.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1560879538), 1.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEatTypeOUT.ForeColor = System.Drawing.Color.White;
            this.btnEatTypeOUT.Location = new System.Drawing.Point(254, 516);
            this.btnEatTypeOUT.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134638057);
            this.btnEatTypeOUT.Size = new System.Drawing.Size(117, 41);
            this.btnEatTypeOUT.TabIndex = 215;
            this.btnEatTypeOUT.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641896686);
            this.btnEatTypeOUT.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413570062);
            this.btnEatTypeOUT.UseVisualStyleBackColor = false;
            this.btnEatTypeOUT.Click += new System.EventHandler(this.btnEatTypeIN_Click);
            // 
            // btnEatTypeIN
            // 
            this.btnEatTypeIN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEatTypeIN.BackColor = System.Drawing.Color.Transparent;
            this.btnEatTypeIN.BackgroundImage = global::JalroNia.Properties.Resources.dineinselected;
            this.btnEatTypeIN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEatTypeIN.ButtonValue = null;
            this.btnEatTypeIN.ControlCode = null;
            this.btnEatTypeIN.FlatAppearance.BorderSize = 0;
            this.btnEatTypeIN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEatTypeIN.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1369132047 ^ -1369130667), 1.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEatTypeIN.ForeColor = System.Drawing.Color.White;
            this.btnEatTypeIN.Location = new System.Drawing.Point(375, 516);
            this.btnEatTypeIN.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(589326010 ^ 589374890);
            this.btnEatTypeIN.Size = new System.Drawing.Size(117, 41);
            this.btnEatTypeIN.TabIndex = 216;
            this.btnEatTypeIN.Tag = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1543361377);
            this.btnEatTypeIN.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428680600);
            this.btnEatTypeIN.UseVisualStyleBackColor = false;
            this.btnEatTypeIN.Click += new System.EventHandler(this.btnEatTypeIN_Click);
            // 
            // gpbTables
            // 
            this.gpbTables.BackColor = System.Drawing.Color.Transparent;
            this.gpbTables.ControlCode = null;
            this.gpbTables.Controls.Add(this.btnVacant);
            this.gpbTables.Controls.Add(this.btnOccupaid);
            this.gpbTables.Controls.Add(this.chkAutoSeatSelect);
            this.gpbTables.Controls.Add(this.grpBxSeats);
            this.gpbTables.Controls.Add(this.btnfrmTableClose);
            this.gpbTables.Controls.Add(this.lblTokenToset);
            this.gpbTables.Controls.Add(this.txtTokenNostoSet);
            this.gpbTables.Controls.Add(this.lblSelectedSeat);
            this.gpbTables.Controls.Add(this.btnSetTableAndSeat);
            this.gpbTables.Controls.Add(this.pnlTables);
            this.gpbTables.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.gpbTables.ForeColor = System.Drawing.Color.Teal;
            this.gpbTables.Location = new System.Drawing.Point(1055, 54);
            this.gpbTables.Margin = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.gpbTables.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(293006027 >> 1 ^ 146421329);
            this.gpbTables.Size = new System.Drawing.Size(837, 402);
            this.gpbTables.TabIndex = 65;
            this.gpbTables.TabStop = false;
            this.gpbTables.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286811933);
            // 
            // btnVacant
            // 
            this.btnVacant.BackColor = System.Drawing.Color.Transparent;
            this.btnVacant.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnVacant.ButtonValue = null;
            this.btnVacant.ControlCode = null;
            this.btnVacant.FlatAppearance.BorderSize = 0;
            this.btnVacant.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnVacant.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1404244029 - 549149581) ^ -1953426194), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnVacant.ForeColor = System.Drawing.Color.Black;
            this.btnVacant.Image = global::JalroNia.Properties.Resources.vacant32;
            this.btnVacant.Location = new System.Drawing.Point(645, 89);
            this.btnVacant.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583946025);
            this.btnVacant.Size = new System.Drawing.Size(80, 54);
            this.btnVacant.TabIndex = 52;
            this.btnVacant.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1543253751);
            this.btnVacant.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnVacant.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnVacant.UseVisualStyleBackColor = false;
            // 
            // btnOccupaid
            // 
            this.btnOccupaid.BackColor = System.Drawing.Color.Transparent;
            this.btnOccupaid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOccupaid.ButtonValue = null;
            this.btnOccupaid.ControlCode = null;
            this.btnOccupaid.FlatAppearance.BorderSize = 0;
            this.btnOccupaid.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOccupaid.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961553691), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOccupaid.ForeColor = System.Drawing.Color.Black;
            this.btnOccupaid.Image = global::JalroNia.Properties.Resources.Occupied32;
            this.btnOccupaid.Location = new System.Drawing.Point(705, 89);
            this.btnOccupaid.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476048288);
            this.btnOccupaid.Size = new System.Drawing.Size(80, 54);
            this.btnOccupaid.TabIndex = 51;
            this.btnOccupaid.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764880979);
            this.btnOccupaid.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOccupaid.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnOccupaid.UseVisualStyleBackColor = false;
            // 
            // chkAutoSeatSelect
            // 
            this.chkAutoSeatSelect.AutoFoucsToNextControl = true;
            this.chkAutoSeatSelect.AutoSize = true;
            this.chkAutoSeatSelect.ControlCode = null;
            this.chkAutoSeatSelect.ControlValue = null;
            this.chkAutoSeatSelect.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1388102265), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAutoSeatSelect.ForeColor = System.Drawing.Color.Black;
            this.chkAutoSeatSelect.Location = new System.Drawing.Point(153, 92);
            this.chkAutoSeatSelect.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-865793145 << 6 ^ 423862858);
            this.chkAutoSeatSelect.Size = new System.Drawing.Size(111, 24);
            this.chkAutoSeatSelect.TabIndex = 7;
            this.chkAutoSeatSelect.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291746132);
            this.chkAutoSeatSelect.UseVisualStyleBackColor = true;
            this.chkAutoSeatSelect.CheckedChanged += new System.EventHandler(this.chkAutoSeatSelect_CheckedChanged);
            // 
            // grpBxSeats
            // 
            this.grpBxSeats.BackColor = System.Drawing.Color.Transparent;
            this.grpBxSeats.ControlCode = null;
            this.grpBxSeats.Controls.Add(this.btnSeatA);
            this.grpBxSeats.Controls.Add(this.btnSeatC);
            this.grpBxSeats.Controls.Add(this.btnSeatH);
            this.grpBxSeats.Controls.Add(this.btnSeatG);
            this.grpBxSeats.Controls.Add(this.btnSeatF);
            this.grpBxSeats.Controls.Add(this.btnSeatE);
            this.grpBxSeats.Controls.Add(this.btnSeatD);
            this.grpBxSeats.Controls.Add(this.btnSeatB);
            this.grpBxSeats.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.grpBxSeats.Location = new System.Drawing.Point(10, 117);
            this.grpBxSeats.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 583946153);
            this.grpBxSeats.Size = new System.Drawing.Size(478, 55);
            this.grpBxSeats.TabIndex = 5;
            this.grpBxSeats.TabStop = false;
            this.grpBxSeats.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(917494612 + 1729351190) ^ -1648170360);
            // 
            // btnSeatA
            // 
            this.btnSeatA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatA.ButtonValue = null;
            this.btnSeatA.ControlCode = null;
            this.btnSeatA.FlatAppearance.BorderSize = 0;
            this.btnSeatA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatA.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863010099), 14F);
            this.btnSeatA.ForeColor = System.Drawing.Color.White;
            this.btnSeatA.Location = new System.Drawing.Point(13, 14);
            this.btnSeatA.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810404719);
            this.btnSeatA.Size = new System.Drawing.Size(41, 37);
            this.btnSeatA.TabIndex = 1;
            this.btnSeatA.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94097549);
            this.btnSeatA.UseVisualStyleBackColor = false;
            this.btnSeatA.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatC
            // 
            this.btnSeatC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatC.ButtonValue = null;
            this.btnSeatC.ControlCode = null;
            this.btnSeatC.FlatAppearance.BorderSize = 0;
            this.btnSeatC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatC.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315604572), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatC.ForeColor = System.Drawing.Color.White;
            this.btnSeatC.Location = new System.Drawing.Point(131, 14);
            this.btnSeatC.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828066313);
            this.btnSeatC.Size = new System.Drawing.Size(41, 37);
            this.btnSeatC.TabIndex = 9;
            this.btnSeatC.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709474102);
            this.btnSeatC.UseVisualStyleBackColor = false;
            this.btnSeatC.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatH
            // 
            this.btnSeatH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatH.ButtonValue = null;
            this.btnSeatH.ControlCode = null;
            this.btnSeatH.FlatAppearance.BorderSize = 0;
            this.btnSeatH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatH.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124309284), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatH.ForeColor = System.Drawing.Color.White;
            this.btnSeatH.Location = new System.Drawing.Point(426, 14);
            this.btnSeatH.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531930807);
            this.btnSeatH.Size = new System.Drawing.Size(41, 37);
            this.btnSeatH.TabIndex = 14;
            this.btnSeatH.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727458561);
            this.btnSeatH.UseVisualStyleBackColor = false;
            this.btnSeatH.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatG
            // 
            this.btnSeatG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatG.ButtonValue = null;
            this.btnSeatG.ControlCode = null;
            this.btnSeatG.FlatAppearance.BorderSize = 0;
            this.btnSeatG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatG.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37549234), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatG.ForeColor = System.Drawing.Color.White;
            this.btnSeatG.Location = new System.Drawing.Point(367, 14);
            this.btnSeatG.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070586818);
            this.btnSeatG.Size = new System.Drawing.Size(41, 37);
            this.btnSeatG.TabIndex = 13;
            this.btnSeatG.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291694010);
            this.btnSeatG.UseVisualStyleBackColor = false;
            this.btnSeatG.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatF
            // 
            this.btnSeatF.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatF.ButtonValue = null;
            this.btnSeatF.ControlCode = null;
            this.btnSeatF.FlatAppearance.BorderSize = 0;
            this.btnSeatF.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatF.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1175585614 ^ 1175587156), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatF.ForeColor = System.Drawing.Color.White;
            this.btnSeatF.Location = new System.Drawing.Point(308, 14);
            this.btnSeatF.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(583994467 ^ 584047015);
            this.btnSeatF.Size = new System.Drawing.Size(41, 37);
            this.btnSeatF.TabIndex = 12;
            this.btnSeatF.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2075079104);
            this.btnSeatF.UseVisualStyleBackColor = false;
            this.btnSeatF.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatE
            // 
            this.btnSeatE.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatE.ButtonValue = null;
            this.btnSeatE.ControlCode = null;
            this.btnSeatE.FlatAppearance.BorderSize = 0;
            this.btnSeatE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatE.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-504994677 ^ -504992111), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatE.ForeColor = System.Drawing.Color.White;
            this.btnSeatE.Location = new System.Drawing.Point(249, 14);
            this.btnSeatE.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407332115);
            this.btnSeatE.Size = new System.Drawing.Size(41, 37);
            this.btnSeatE.TabIndex = 11;
            this.btnSeatE.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799025283);
            this.btnSeatE.UseVisualStyleBackColor = false;
            this.btnSeatE.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatD
            // 
            this.btnSeatD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatD.ButtonValue = null;
            this.btnSeatD.ControlCode = null;
            this.btnSeatD.FlatAppearance.BorderSize = 0;
            this.btnSeatD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatD.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727459451), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatD.ForeColor = System.Drawing.Color.White;
            this.btnSeatD.Location = new System.Drawing.Point(190, 14);
            this.btnSeatD.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430301061);
            this.btnSeatD.Size = new System.Drawing.Size(41, 37);
            this.btnSeatD.TabIndex = 10;
            this.btnSeatD.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211184323);
            this.btnSeatD.UseVisualStyleBackColor = false;
            this.btnSeatD.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnSeatB
            // 
            this.btnSeatB.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(68)))), ((int)(((byte)(1)))));
            this.btnSeatB.ButtonValue = null;
            this.btnSeatB.ControlCode = null;
            this.btnSeatB.FlatAppearance.BorderSize = 0;
            this.btnSeatB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSeatB.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-134687515 ^ -134684929), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSeatB.ForeColor = System.Drawing.Color.White;
            this.btnSeatB.Location = new System.Drawing.Point(72, 14);
            this.btnSeatB.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932475502);
            this.btnSeatB.Size = new System.Drawing.Size(41, 37);
            this.btnSeatB.TabIndex = 8;
            this.btnSeatB.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1389269056 ^ 1389266812);
            this.btnSeatB.UseVisualStyleBackColor = false;
            this.btnSeatB.Click += new System.EventHandler(this.btnSeat_Click);
            // 
            // btnfrmTableClose
            // 
            this.btnfrmTableClose.BackgroundImage = global::JalroNia.Properties.Resources.closebtncm;
            this.btnfrmTableClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnfrmTableClose.ButtonValue = null;
            this.btnfrmTableClose.ControlCode = null;
            this.btnfrmTableClose.FlatAppearance.BorderSize = 0;
            this.btnfrmTableClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnfrmTableClose.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486004559), 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnfrmTableClose.Location = new System.Drawing.Point(562, 115);
            this.btnfrmTableClose.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(968539812 ^ 968621396);
            this.btnfrmTableClose.Size = new System.Drawing.Size(77, 48);
            this.btnfrmTableClose.TabIndex = 33;
            this.btnfrmTableClose.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211203651);
            this.btnfrmTableClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnfrmTableClose.UseVisualStyleBackColor = true;
            this.btnfrmTableClose.Click += new System.EventHandler(this.btnfrmTableClose_Click);
            // 
            // lblTokenToset
            // 
            this.lblTokenToset.AutoSize = true;
            this.lblTokenToset.ControlCode = null;
            this.lblTokenToset.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1281613130 >> 3 ^ -160201570), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTokenToset.ForeColor = System.Drawing.Color.Red;
            this.lblTokenToset.Location = new System.Drawing.Point(270, 94);
            this.lblTokenToset.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29645233);
            this.lblTokenToset.Size = new System.Drawing.Size(84, 25);
            this.lblTokenToset.TabIndex = 11;
            this.lblTokenToset.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840481426);
            // 
            // txtTokenNostoSet
            // 
            this.txtTokenNostoSet.AllowEmptyString = true;
            this.txtTokenNostoSet.AutoFocusToPreviousControl = true;
            this.txtTokenNostoSet.AutoFoucsToNextControl = true;
            this.txtTokenNostoSet.ControlCode = null;
            this.txtTokenNostoSet.ControlValue = null;
            this.txtTokenNostoSet.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144778632), 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTokenNostoSet.HideSelection = false;
            this.txtTokenNostoSet.IsNumericTextBox = false;
            this.txtTokenNostoSet.Location = new System.Drawing.Point(360, 91);
            this.txtTokenNostoSet.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706797658);
            this.txtTokenNostoSet.Size = new System.Drawing.Size(88, 29);
            this.txtTokenNostoSet.TabIndex = 10;
            this.txtTokenNostoSet.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblSelectedSeat
            // 
            this.lblSelectedSeat.AutoSize = true;
            this.lblSelectedSeat.ControlCode = null;
            this.lblSelectedSeat.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(706847848 ^ 706847904), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedSeat.ForeColor = System.Drawing.Color.Blue;
            this.lblSelectedSeat.Location = new System.Drawing.Point(23, 92);
            this.lblSelectedSeat.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(163805408 ^ 163724470);
            this.lblSelectedSeat.Size = new System.Drawing.Size(26, 25);
            this.lblSelectedSeat.TabIndex = 9;
            this.lblSelectedSeat.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1388107143);
            // 
            // btnSetTableAndSeat
            // 
            this.btnSetTableAndSeat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(36)))), ((int)(((byte)(93)))));
            this.btnSetTableAndSeat.ButtonValue = null;
            this.btnSetTableAndSeat.ControlCode = null;
            this.btnSetTableAndSeat.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetTableAndSeat.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836646114), 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetTableAndSeat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(178)))), ((int)(((byte)(251)))));
            this.btnSetTableAndSeat.Location = new System.Drawing.Point(474, 126);
            this.btnSetTableAndSeat.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2025694804 - -154890712) ^ -1870884868);
            this.btnSetTableAndSeat.Size = new System.Drawing.Size(82, 40);
            this.btnSetTableAndSeat.TabIndex = 6;
            this.btnSetTableAndSeat.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836694154);
            this.btnSetTableAndSeat.UseVisualStyleBackColor = false;
            this.btnSetTableAndSeat.Visible = false;
            this.btnSetTableAndSeat.Click += new System.EventHandler(this.btnSetTableAndSeat_Click_1);
            // 
            // pnlTables
            // 
            this.pnlTables.AutoScroll = true;
            this.pnlTables.BackColor = System.Drawing.Color.Transparent;
            this.pnlTables.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTables.ControlCode = null;
            this.pnlTables.Controls.Add(this.btnSittingTable);
            this.pnlTables.Location = new System.Drawing.Point(6, 14);
            this.pnlTables.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37496424);
            this.pnlTables.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlTables.Size = new System.Drawing.Size(122, 78);
            this.pnlTables.TabIndex = 0;
            // 
            // btnSittingTable
            // 
            this.btnSittingTable.BackColor = System.Drawing.Color.Transparent;
            this.btnSittingTable.BackgroundImage = global::JalroNia.Properties.Resources.tableVacant;
            this.btnSittingTable.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnSittingTable.ButtonValue = null;
            this.btnSittingTable.ControlCode = null;
            this.btnSittingTable.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnSittingTable.FlatAppearance.BorderSize = 0;
            this.btnSittingTable.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSittingTable.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1490932268 + -2005003783) ^ 799028585), 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSittingTable.ForeColor = System.Drawing.Color.White;
            this.btnSittingTable.Location = new System.Drawing.Point(3, 2);
            this.btnSittingTable.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 572931340);
            this.btnSittingTable.Size = new System.Drawing.Size(79, 70);
            this.btnSittingTable.TabIndex = 17;
            this.btnSittingTable.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144777930);
            this.btnSittingTable.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSittingTable.UseVisualStyleBackColor = false;
            this.btnSittingTable.Visible = false;
            this.btnSittingTable.Click += new System.EventHandler(this.btnSittingTable_Click);
            // 
            // txtOpenProduct
            // 
            this.txtOpenProduct.AllowEmptyString = true;
            this.txtOpenProduct.AutoFocusToPreviousControl = false;
            this.txtOpenProduct.AutoFoucsToNextControl = false;
            this.txtOpenProduct.ControlCode = null;
            this.txtOpenProduct.ControlValue = null;
            this.txtOpenProduct.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291697196), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOpenProduct.HideSelection = false;
            this.txtOpenProduct.IsNumericTextBox = false;
            this.txtOpenProduct.Location = new System.Drawing.Point(731, 339);
            this.txtOpenProduct.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603158019);
            this.txtOpenProduct.Size = new System.Drawing.Size(96, 31);
            this.txtOpenProduct.TabIndex = 221;
            this.txtOpenProduct.TextChanged += new System.EventHandler(this.txtOpenProduct_TextChanged);
            this.txtOpenProduct.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtOpenProduct_KeyDown);
            // 
            // lblOpenProduct
            // 
            this.lblOpenProduct.AutoSize = true;
            this.lblOpenProduct.ControlCode = null;
            this.lblOpenProduct.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799207278 ^ -1799174582), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOpenProduct.Location = new System.Drawing.Point(736, 377);
            this.lblOpenProduct.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1981570283 ^ -1981618183);
            this.lblOpenProduct.Size = new System.Drawing.Size(66, 16);
            this.lblOpenProduct.TabIndex = 222;
            this.lblOpenProduct.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192362668);
            // 
            // lblRate
            // 
            this.lblRate.AutoSize = true;
            this.lblRate.ControlCode = null;
            this.lblRate.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1543335319 ^ 1543368015), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRate.Location = new System.Drawing.Point(655, 377);
            this.lblRate.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1112425456);
            this.lblRate.Size = new System.Drawing.Size(27, 16);
            this.lblRate.TabIndex = 219;
            this.lblRate.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070571126);
            // 
            // txtRateCode
            // 
            this.txtRateCode.AllowEmptyString = true;
            this.txtRateCode.AutoFocusToPreviousControl = false;
            this.txtRateCode.AutoFoucsToNextControl = false;
            this.txtRateCode.ControlCode = null;
            this.txtRateCode.ControlValue = null;
            this.txtRateCode.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-751883856 ^ -751883912), 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtRateCode.HideSelection = false;
            this.txtRateCode.IsNumericTextBox = true;
            this.txtRateCode.Location = new System.Drawing.Point(634, 339);
            this.txtRateCode.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192362632);
            this.txtRateCode.Size = new System.Drawing.Size(89, 31);
            this.txtRateCode.TabIndex = 220;
            this.txtRateCode.TextChanged += new System.EventHandler(this.txtRateCode_TextChanged);
            this.txtRateCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRateCode_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.ControlCode = null;
            this.panel1.Controls.Add(this.upDownBtn);
            this.panel1.Controls.Add(this.label35);
            this.panel1.Controls.Add(this.lblAddress);
            this.panel1.Controls.Add(this.txtAddress);
            this.panel1.Controls.Add(this.btnUp);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.txtTokenNo);
            this.panel1.Controls.Add(this.btnDown);
            this.panel1.Controls.Add(this.cbEatType);
            this.panel1.Controls.Add(this.txtDailyVNo);
            this.panel1.Controls.Add(this.cbParty);
            this.panel1.Controls.Add(this.btnLoadOrderByTableNo);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.btnLoadOrder);
            this.panel1.Controls.Add(this.lblMobile);
            this.panel1.Controls.Add(this.txtMobileNo);
            this.panel1.Controls.Add(this.lblPlaces);
            this.panel1.Controls.Add(this.txtNameTbBill);
            this.panel1.Controls.Add(this.btnPartySearch);
            this.panel1.Controls.Add(this.lblWaiter);
            this.panel1.Controls.Add(this.cbwaiter);
            this.panel1.Controls.Add(this.lblNoGst);
            this.panel1.Controls.Add(this.txtNoOfGuests);
            this.panel1.Controls.Add(this.txtSeatNo);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.chkGuest);
            this.panel1.Controls.Add(this.chkBillNumber);
            this.panel1.Controls.Add(this.lblOrderNo1);
            this.panel1.Controls.Add(this.dtpDate);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.txtOrderNo);
            this.panel1.Controls.Add(this.txtBillNum);
            this.panel1.Controls.Add(this.txtTableNoTbBill);
            this.panel1.Location = new System.Drawing.Point(6, 45);
            this.panel1.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727461801);
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panel1.Size = new System.Drawing.Size(492, 161);
            this.panel1.TabIndex = 16;
            // 
            // upDownBtn
            // 
            this.upDownBtn.Location = new System.Drawing.Point(158, 4);
            this.upDownBtn.Maximum = 999999999;
            this.upDownBtn.Minimum = -999999999;
            this.upDownBtn.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(752762334 >> 3 ^ 94012153);
            this.upDownBtn.Size = new System.Drawing.Size(15, 28);
            this.upDownBtn.TabIndex = 110;
            this.upDownBtn.Visible = false;
            this.upDownBtn.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownBtn_UpClick);
            this.upDownBtn.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.upDownBtn_DownClick);
            this.upDownBtn.Scroll += new System.Windows.Forms.ScrollEventHandler(this.upDownBtn_Scroll);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ControlCode = null;
            this.label35.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211179915 ^ -1211181359), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(218, 142);
            this.label35.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742772442);
            this.label35.Size = new System.Drawing.Size(44, 14);
            this.label35.TabIndex = 214;
            this.label35.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1799312288 ^ 640008626 ^ -1293572008);
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.ControlCode = null;
            this.lblAddress.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1641914110 ^ -1641911386), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddress.Location = new System.Drawing.Point(247, 51);
            this.lblAddress.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1201657108 >> 5 ^ 37502428);
            this.lblAddress.Size = new System.Drawing.Size(56, 16);
            this.lblAddress.TabIndex = 213;
            this.lblAddress.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720165552);
            // 
            // txtAddress
            // 
            this.txtAddress.AllowEmptyString = true;
            this.txtAddress.AutoFocusToPreviousControl = true;
            this.txtAddress.AutoFoucsToNextControl = true;
            this.txtAddress.BackColor = System.Drawing.Color.White;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.ControlCode = null;
            this.txtAddress.ControlValue = null;
            this.txtAddress.HideSelection = false;
            this.txtAddress.IsNumericTextBox = false;
            this.txtAddress.Location = new System.Drawing.Point(310, 54);
            this.txtAddress.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805341987);
            this.txtAddress.Size = new System.Drawing.Size(177, 20);
            this.txtAddress.TabIndex = 8;
            // 
            // btnUp
            // 
            this.btnUp.BackColor = System.Drawing.Color.Blue;
            this.btnUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUp.ButtonValue = null;
            this.btnUp.ControlCode = null;
            this.btnUp.FlatAppearance.BorderSize = 0;
            this.btnUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUp.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-688305429 << 5 ^ -550938758), 12F);
            this.btnUp.ForeColor = System.Drawing.Color.Transparent;
            this.btnUp.Location = new System.Drawing.Point(457, 112);
            this.btnUp.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319614964);
            this.btnUp.Size = new System.Drawing.Size(31, 29);
            this.btnUp.TabIndex = 26;
            this.btnUp.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863013983);
            this.btnUp.UseVisualStyleBackColor = false;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365157346), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(334, 4);
            this.label22.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805340095);
            this.label22.Size = new System.Drawing.Size(35, 16);
            this.label22.TabIndex = 210;
            this.label22.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(828087305 ^ 828069901);
            // 
            // txtTokenNo
            // 
            this.txtTokenNo.AllowEmptyString = true;
            this.txtTokenNo.AutoFocusToPreviousControl = true;
            this.txtTokenNo.AutoFoucsToNextControl = true;
            this.txtTokenNo.BackColor = System.Drawing.Color.White;
            this.txtTokenNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTokenNo.ControlCode = null;
            this.txtTokenNo.ControlValue = null;
            this.txtTokenNo.Enabled = false;
            this.txtTokenNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1220528686 ^ -1220528870), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTokenNo.HideSelection = false;
            this.txtTokenNo.IsNumericTextBox = false;
            this.txtTokenNo.Location = new System.Drawing.Point(220, 112);
            this.txtTokenNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1348187117 << 5 ^ 192362744);
            this.txtTokenNo.Size = new System.Drawing.Size(58, 29);
            this.txtTokenNo.TabIndex = 13;
            this.txtTokenNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnDown
            // 
            this.btnDown.BackColor = System.Drawing.Color.Blue;
            this.btnDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDown.ButtonValue = null;
            this.btnDown.ControlCode = null;
            this.btnDown.FlatAppearance.BorderSize = 0;
            this.btnDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDown.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413579362), 12F);
            this.btnDown.ForeColor = System.Drawing.Color.Transparent;
            this.btnDown.Location = new System.Drawing.Point(3, 112);
            this.btnDown.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1048623353 ^ 1048603409);
            this.btnDown.Size = new System.Drawing.Size(31, 29);
            this.btnDown.TabIndex = 86;
            this.btnDown.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29746927);
            this.btnDown.UseVisualStyleBackColor = false;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // cbEatType
            // 
            this.cbEatType.AllowDrop = true;
            this.cbEatType.AllowEmptyString = true;
            this.cbEatType.AllowNonListItem = false;
            this.cbEatType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cbEatType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbEatType.AutoFocusToPreviousControl = true;
            this.cbEatType.AutoFoucsToNextControl = true;
            this.cbEatType.BackColor = System.Drawing.Color.White;
            this.cbEatType.ControlCode = null;
            this.cbEatType.ControlValue = null;
            this.cbEatType.Enabled = false;
            this.cbEatType.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(431530789 ^ 431532417), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbEatType.FormattingEnabled = true;
            this.cbEatType.HasControlKeyPressed = false;
            this.cbEatType.Items.AddRange(new object[] {
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(414346570 ^ 414372796),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1780077430 ^ -1780029286),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315585354),
            lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863029579)});
            this.cbEatType.Location = new System.Drawing.Point(390, 4);
            this.cbEatType.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1319602322 ^ -1319587000);
            this.cbEatType.Size = new System.Drawing.Size(97, 22);
            this.cbEatType.TabIndex = 209;
            this.cbEatType.SelectedIndexChanged += new System.EventHandler(this.cbEatType_SelectedIndexChanged);
            // 
            // txtDailyVNo
            // 
            this.txtDailyVNo.AllowEmptyString = true;
            this.txtDailyVNo.AutoFocusToPreviousControl = true;
            this.txtDailyVNo.AutoFoucsToNextControl = false;
            this.txtDailyVNo.BackColor = System.Drawing.Color.White;
            this.txtDailyVNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDailyVNo.ControlCode = null;
            this.txtDailyVNo.ControlValue = null;
            this.txtDailyVNo.Enabled = false;
            this.txtDailyVNo.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-892907769 ^ -892907569), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDailyVNo.HideSelection = false;
            this.txtDailyVNo.IsNumericTextBox = false;
            this.txtDailyVNo.Location = new System.Drawing.Point(280, 112);
            this.txtDailyVNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-887603307 + 7469695) ^ -880050332);
            this.txtDailyVNo.Size = new System.Drawing.Size(49, 29);
            this.txtDailyVNo.TabIndex = 123;
            this.txtDailyVNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.BackColor = System.Drawing.Color.White;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1727282121 - -699093363) ^ -1868624316);
            this.cbParty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.Location = new System.Drawing.Point(63, 54);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -641118605);
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(167, 21);
            this.cbParty.TabIndex = 5;
            this.cbParty.ValueMember = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1104385805 ^ -1104391931);
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.cbParty_SelectedIndexChanged);
            // 
            // btnLoadOrderByTableNo
            // 
            this.btnLoadOrderByTableNo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnLoadOrderByTableNo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoadOrderByTableNo.ButtonValue = null;
            this.btnLoadOrderByTableNo.ControlCode = null;
            this.btnLoadOrderByTableNo.FlatAppearance.BorderSize = 0;
            this.btnLoadOrderByTableNo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadOrderByTableNo.ForeColor = System.Drawing.Color.White;
            this.btnLoadOrderByTableNo.Location = new System.Drawing.Point(172, 112);
            this.btnLoadOrderByTableNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -827861128);
            this.btnLoadOrderByTableNo.Size = new System.Drawing.Size(43, 29);
            this.btnLoadOrderByTableNo.TabIndex = 12;
            this.btnLoadOrderByTableNo.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1702122673 ^ -1702156631);
            this.btnLoadOrderByTableNo.UseVisualStyleBackColor = false;
            this.btnLoadOrderByTableNo.Click += new System.EventHandler(this.btnLoadOrderByTableNo_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-140861387 >> 6 ^ -2203612), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(288, 142);
            this.label26.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-863008554 ^ 863038689);
            this.label26.Size = new System.Drawing.Size(35, 14);
            this.label26.TabIndex = 41;
            this.label26.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29468636);
            // 
            // btnLoadOrder
            // 
            this.btnLoadOrder.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(25)))), ((int)(((byte)(74)))));
            this.btnLoadOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoadOrder.ButtonValue = null;
            this.btnLoadOrder.ControlCode = null;
            this.btnLoadOrder.FlatAppearance.BorderSize = 0;
            this.btnLoadOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoadOrder.ForeColor = System.Drawing.Color.White;
            this.btnLoadOrder.Location = new System.Drawing.Point(397, 112);
            this.btnLoadOrder.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531959533);
            this.btnLoadOrder.Size = new System.Drawing.Size(46, 29);
            this.btnLoadOrder.TabIndex = 16;
            this.btnLoadOrder.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(950252731 >> 5 ^ 29724739);
            this.btnLoadOrder.UseVisualStyleBackColor = false;
            this.btnLoadOrder.Click += new System.EventHandler(this.btnLoadOrder_Click);
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.ControlCode = null;
            this.lblMobile.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1468736424 ^ -1468737796), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMobile.Location = new System.Drawing.Point(257, 80);
            this.lblMobile.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-392686511 ^ -1149571430 ^ 1407350959);
            this.lblMobile.Size = new System.Drawing.Size(46, 16);
            this.lblMobile.TabIndex = 33;
            this.lblMobile.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534134152);
            // 
            // txtMobileNo
            // 
            this.txtMobileNo.AllowEmptyString = true;
            this.txtMobileNo.AutoFocusToPreviousControl = true;
            this.txtMobileNo.AutoFoucsToNextControl = true;
            this.txtMobileNo.BackColor = System.Drawing.Color.White;
            this.txtMobileNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobileNo.ControlCode = null;
            this.txtMobileNo.ControlValue = null;
            this.txtMobileNo.HideSelection = false;
            this.txtMobileNo.IsNumericTextBox = false;
            this.txtMobileNo.Location = new System.Drawing.Point(310, 80);
            this.txtMobileNo.Name = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1538497352)) ^ -1538464014);
            this.txtMobileNo.Size = new System.Drawing.Size(177, 20);
            this.txtMobileNo.TabIndex = 9;
            // 
            // lblPlaces
            // 
            this.lblPlaces.AutoSize = true;
            this.lblPlaces.BackColor = System.Drawing.Color.Transparent;
            this.lblPlaces.ControlCode = null;
            this.lblPlaces.Font = new System.Drawing.Font(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 145831010), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
