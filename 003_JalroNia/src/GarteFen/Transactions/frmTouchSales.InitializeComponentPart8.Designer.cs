namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTouchSales));

            this.lblPlaces.Location = new System.Drawing.Point(261, 29);
            this.lblPlaces.Name = "lblPlaces";
            this.lblPlaces.Size = new System.Drawing.Size(42, 16);
            this.lblPlaces.TabIndex = 30;
            this.lblPlaces.Text = "Name";
            // 
            // txtNameTbBill
            // 
            this.txtNameTbBill.AllowEmptyString = true;
            this.txtNameTbBill.AutoFocusToPreviousControl = true;
            this.txtNameTbBill.AutoFoucsToNextControl = true;
            this.txtNameTbBill.BackColor = System.Drawing.Color.White;
            this.txtNameTbBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNameTbBill.ControlCode = null;
            this.txtNameTbBill.ControlValue = null;
            this.txtNameTbBill.HideSelection = false;
            this.txtNameTbBill.IsNumericTextBox = false;
            this.txtNameTbBill.Location = new System.Drawing.Point(310, 29);
            this.txtNameTbBill.Name = "txtNameTbBill";
            this.txtNameTbBill.Size = new System.Drawing.Size(177, 20);
            this.txtNameTbBill.TabIndex = 7;
            // 
            // btnPartySearch
            // 
            this.btnPartySearch.BackColor = System.Drawing.Color.FromArgb(38, 25, 74);
            this.btnPartySearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPartySearch.ButtonValue = null;
            this.btnPartySearch.ControlCode = null;
            this.btnPartySearch.FlatAppearance.BorderSize = 0;
            this.btnPartySearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPartySearch.ForeColor = System.Drawing.Color.White;
            this.btnPartySearch.Location = new System.Drawing.Point(182, 24);
            this.btnPartySearch.Name = "btnPartySearch";
            this.btnPartySearch.Size = new System.Drawing.Size(30, 27);
            this.btnPartySearch.TabIndex = 13;
            this.btnPartySearch.Text = "F6";
            this.btnPartySearch.UseVisualStyleBackColor = false;
            this.btnPartySearch.Click += new System.EventHandler(this.btnPartySearch_Click);
            // 
            // lblWaiter
            // 
            this.lblWaiter.AutoSize = true;
            this.lblWaiter.ControlCode = null;
            this.lblWaiter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWaiter.Location = new System.Drawing.Point(5, 80);
            this.lblWaiter.Name = "lblWaiter";
            this.lblWaiter.Size = new System.Drawing.Size(52, 16);
            this.lblWaiter.TabIndex = 24;
            this.lblWaiter.Text = "Waiter";
            // 
            // cbwaiter
            // 
            this.cbwaiter.AllowDrop = true;
            this.cbwaiter.AllowEmptyString = true;
            this.cbwaiter.AllowNonListItem = false;
            this.cbwaiter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbwaiter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbwaiter.AutoFocusToPreviousControl = true;
            this.cbwaiter.AutoFoucsToNextControl = true;
            this.cbwaiter.BackColor = System.Drawing.Color.White;
            this.cbwaiter.ControlCode = null;
            this.cbwaiter.ControlValue = null;
            this.cbwaiter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cbwaiter.FormattingEnabled = true;
            this.cbwaiter.HasControlKeyPressed = false;
            this.cbwaiter.Location = new System.Drawing.Point(63, 80);
            this.cbwaiter.Name = "cbwaiter";
            this.cbwaiter.Size = new System.Drawing.Size(167, 21);
            this.cbwaiter.TabIndex = 6;
            this.cbwaiter.SelectedIndexChanged += new System.EventHandler(this.cbwaiter_SelectedIndexChanged);
            // 
            // lblNoGst
            // 
            this.lblNoGst.AutoSize = true;
            this.lblNoGst.ControlCode = null;
            this.lblNoGst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoGst.Location = new System.Drawing.Point(213, 4);
            this.lblNoGst.Name = "lblNoGst";
            this.lblNoGst.Size = new System.Drawing.Size(47, 16);
            this.lblNoGst.TabIndex = 23;
            this.lblNoGst.Text = "Guests";
            // 
            // txtNoOfGuests
            // 
            this.txtNoOfGuests.AllowEmptyString = true;
            this.txtNoOfGuests.AutoFocusToPreviousControl = true;
            this.txtNoOfGuests.AutoFoucsToNextControl = true;
            this.txtNoOfGuests.BackColor = System.Drawing.Color.White;
            this.txtNoOfGuests.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoOfGuests.ControlCode = null;
            this.txtNoOfGuests.ControlValue = null;
            this.txtNoOfGuests.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNoOfGuests.HideSelection = false;
            this.txtNoOfGuests.IsNumericTextBox = true;
            this.txtNoOfGuests.Location = new System.Drawing.Point(216, 22);
            this.txtNoOfGuests.Name = "txtNoOfGuests";
            this.txtNoOfGuests.Size = new System.Drawing.Size(40, 23);
            this.txtNoOfGuests.TabIndex = 4;
            this.txtNoOfGuests.Text = "2";
            this.txtNoOfGuests.TextChanged += new System.EventHandler(this.txtNoOfGuests_TextChanged);
            this.txtNoOfGuests.Enter += new System.EventHandler(this.txtNoOfGuests_Enter);
            // 
            // txtSeatNo
            // 
            this.txtSeatNo.AllowEmptyString = true;
            this.txtSeatNo.AutoFocusToPreviousControl = true;
            this.txtSeatNo.AutoFoucsToNextControl = true;
            this.txtSeatNo.BackColor = System.Drawing.Color.White;
            this.txtSeatNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSeatNo.ControlCode = null;
            this.txtSeatNo.ControlValue = null;
            this.txtSeatNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSeatNo.HideSelection = false;
            this.txtSeatNo.IsNumericTextBox = false;
            this.txtSeatNo.Location = new System.Drawing.Point(141, 112);
            this.txtSeatNo.Name = "txtSeatNo";
            this.txtSeatNo.Size = new System.Drawing.Size(27, 29);
            this.txtSeatNo.TabIndex = 11;
            this.txtSeatNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(38, 25, 74);
            this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button1.ButtonValue = null;
            this.button1.ControlCode = null;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(40, 112);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(46, 29);
            this.button1.TabIndex = 9;
            this.button1.Text = "F2-Tb";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.btnTable_Click);
            // 
            // chkGuest
            // 
            this.chkGuest.AutoFoucsToNextControl = true;
            this.chkGuest.AutoSize = true;
            this.chkGuest.ControlCode = null;
            this.chkGuest.ControlValue = null;
            this.chkGuest.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkGuest.Location = new System.Drawing.Point(3, 54);
            this.chkGuest.Name = "chkGuest";
            this.chkGuest.Size = new System.Drawing.Size(62, 20);
            this.chkGuest.TabIndex = 1;
            this.chkGuest.Text = "Guest";
            this.chkGuest.UseVisualStyleBackColor = true;
            this.chkGuest.CheckedChanged += new System.EventHandler(this.chkGuest_CheckedChanged);
            // 
            // chkBillNumber
            // 
            this.chkBillNumber.AutoFoucsToNextControl = true;
            this.chkBillNumber.AutoSize = true;
            this.chkBillNumber.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBillNumber.ControlCode = null;
            this.chkBillNumber.ControlValue = null;
            this.chkBillNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkBillNumber.Location = new System.Drawing.Point(1, 4);
            this.chkBillNumber.Name = "chkBillNumber";
            this.chkBillNumber.Size = new System.Drawing.Size(56, 20);
            this.chkBillNumber.TabIndex = 1;
            this.chkBillNumber.Text = "OrdNo";
            this.chkBillNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBillNumber.UseVisualStyleBackColor = true;
            this.chkBillNumber.CheckedChanged += new System.EventHandler(this.chkBillNumber_CheckedChanged);
            // 
            // lblOrderNo1
            // 
            this.lblOrderNo1.AutoSize = true;
            this.lblOrderNo1.BackColor = System.Drawing.Color.Transparent;
            this.lblOrderNo1.ControlCode = null;
            this.lblOrderNo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOrderNo1.Location = new System.Drawing.Point(335, 141);
            this.lblOrderNo1.Name = "lblOrderNo1";
            this.lblOrderNo1.Size = new System.Drawing.Size(54, 14);
            this.lblOrderNo1.TabIndex = 0;
            this.lblOrderNo1.Text = "ORDER NO";
            // 
            // dtpDate
            // 
            this.dtpDate.AutoFoucsToNextControl = true;
            this.dtpDate.ControlCode = null;
            this.dtpDate.Enabled = false;
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(63, 31);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(91, 20);
            this.dtpDate.TabIndex = 2;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(22, 30);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 16);
            this.label25.TabIndex = 12;
            this.label25.Text = "Date";
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.AllowEmptyString = true;
            this.txtOrderNo.AutoFocusToPreviousControl = true;
            this.txtOrderNo.AutoFoucsToNextControl = true;
            this.txtOrderNo.BackColor = System.Drawing.Color.White;
            this.txtOrderNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOrderNo.ControlCode = null;
            this.txtOrderNo.ControlValue = null;
            this.txtOrderNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOrderNo.HideSelection = false;
            this.txtOrderNo.IsNumericTextBox = true;
            this.txtOrderNo.Location = new System.Drawing.Point(332, 112);
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Size = new System.Drawing.Size(61, 29);
            this.txtOrderNo.TabIndex = 12;
            // 
            // txtBillNum
            // 
            this.txtBillNum.AllowEmptyString = true;
            this.txtBillNum.AutoFocusToPreviousControl = true;
            this.txtBillNum.AutoFoucsToNextControl = false;
            this.txtBillNum.BackColor = System.Drawing.Color.White;
            this.txtBillNum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBillNum.ControlCode = null;
            this.txtBillNum.ControlValue = null;
            this.txtBillNum.Enabled = false;
            this.txtBillNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBillNum.HideSelection = false;
            this.txtBillNum.IsNumericTextBox = true;
            this.txtBillNum.Location = new System.Drawing.Point(63, 4);
            this.txtBillNum.Name = "txtBillNum";
            this.txtBillNum.Size = new System.Drawing.Size(92, 23);
            this.txtBillNum.TabIndex = 1;
            this.txtBillNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtBillNum.TextChanged += new System.EventHandler(this.txtBillNum_TextChanged);
            this.txtBillNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtBillNum_KeyUp);
            // 
            // txtTableNoTbBill
            // 
            this.txtTableNoTbBill.AllowEmptyString = true;
            this.txtTableNoTbBill.AutoFocusToPreviousControl = true;
            this.txtTableNoTbBill.AutoFoucsToNextControl = true;
            this.txtTableNoTbBill.BackColor = System.Drawing.Color.White;
            this.txtTableNoTbBill.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTableNoTbBill.ControlCode = null;
            this.txtTableNoTbBill.ControlValue = null;
            this.txtTableNoTbBill.Enabled = false;
            this.txtTableNoTbBill.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTableNoTbBill.HideSelection = false;
            this.txtTableNoTbBill.IsNumericTextBox = false;
            this.txtTableNoTbBill.Location = new System.Drawing.Point(91, 112);
            this.txtTableNoTbBill.Name = "txtTableNoTbBill";
            this.txtTableNoTbBill.Size = new System.Drawing.Size(46, 29);
            this.txtTableNoTbBill.TabIndex = 10;
            this.txtTableNoTbBill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlButtons
            // 
            this.pnlButtons.ControlCode = null;
            this.pnlButtons.Controls.Add(this.btnTakeAwayList);
            this.pnlButtons.Controls.Add(this.btnLoginLogout);
            this.pnlButtons.Controls.Add(this.btnDeliveryList);
            this.pnlButtons.Controls.Add(this.btnOtherMenu);
            this.pnlButtons.Controls.Add(this.btnTableShift);
            this.pnlButtons.Controls.Add(this.btnMerge);
            this.pnlButtons.Controls.Add(this.btnSplit);
            this.pnlButtons.Controls.Add(this.btnRefresh);
            this.pnlButtons.Controls.Add(this.btnNextCustomer);
            this.pnlButtons.Controls.Add(this.btnGroupShow);
            this.pnlButtons.Controls.Add(this.btnSave);
            this.pnlButtons.Controls.Add(this.btnEdit);
            this.pnlButtons.Controls.Add(this.btnClose);
            this.pnlButtons.Controls.Add(this.btnDelete);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Controls.Add(this.btnPrint);
            this.pnlButtons.Controls.Add(this.btnPendingOrder);
            this.pnlButtons.Controls.Add(this.btnKeyBoard);
            this.pnlButtons.Location = new System.Drawing.Point(952, 5);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlButtons.Size = new System.Drawing.Size(82, 702);
            this.pnlButtons.TabIndex = 204;
            // 
            // btnTakeAwayList
            // 
            this.btnTakeAwayList.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnTakeAwayList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTakeAwayList.ButtonValue = null;
            this.btnTakeAwayList.ControlCode = null;
            this.btnTakeAwayList.FlatAppearance.BorderSize = 0;
            this.btnTakeAwayList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTakeAwayList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTakeAwayList.ForeColor = System.Drawing.Color.Transparent;
            this.btnTakeAwayList.Location = new System.Drawing.Point(3, 304);
            this.btnTakeAwayList.Name = "btnTakeAwayList";
            this.btnTakeAwayList.Size = new System.Drawing.Size(76, 49);
            this.btnTakeAwayList.TabIndex = 84;
            this.btnTakeAwayList.Text = "F11-TakeAway";
            this.btnTakeAwayList.UseVisualStyleBackColor = false;
            this.btnTakeAwayList.Click += new System.EventHandler(this.btnTakeAwayList_Click);
            // 
            // btnLoginLogout
            // 
            this.btnLoginLogout.BackColor = System.Drawing.Color.FromArgb(38, 25, 74);
            this.btnLoginLogout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLoginLogout.ButtonValue = null;
            this.btnLoginLogout.ControlCode = null;
            this.btnLoginLogout.FlatAppearance.BorderSize = 0;
            this.btnLoginLogout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLoginLogout.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoginLogout.ForeColor = System.Drawing.Color.Transparent;
            this.btnLoginLogout.Location = new System.Drawing.Point(3, 563);
            this.btnLoginLogout.Name = "btnLoginLogout";
            this.btnLoginLogout.Size = new System.Drawing.Size(76, 55);
            this.btnLoginLogout.TabIndex = 83;
            this.btnLoginLogout.Text = "email";
            this.btnLoginLogout.UseVisualStyleBackColor = false;
            this.btnLoginLogout.Click += new System.EventHandler(this.btnLoginLogout_Click);
            // 
            // btnDeliveryList
            // 
            this.btnDeliveryList.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnDeliveryList.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeliveryList.ButtonValue = null;
            this.btnDeliveryList.ControlCode = null;
            this.btnDeliveryList.FlatAppearance.BorderSize = 0;
            this.btnDeliveryList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeliveryList.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeliveryList.ForeColor = System.Drawing.Color.Transparent;
            this.btnDeliveryList.Location = new System.Drawing.Point(3, 253);
            this.btnDeliveryList.Name = "btnDeliveryList";
            this.btnDeliveryList.Size = new System.Drawing.Size(76, 49);
            this.btnDeliveryList.TabIndex = 81;
            this.btnDeliveryList.Text = "F12-Delivery";
            this.btnDeliveryList.UseVisualStyleBackColor = false;
            this.btnDeliveryList.Click += new System.EventHandler(this.btnDeliveryList_Click);
            // 
            // btnOtherMenu
            // 
            this.btnOtherMenu.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnOtherMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnOtherMenu.ButtonValue = null;
            this.btnOtherMenu.ControlCode = null;
            this.btnOtherMenu.FlatAppearance.BorderSize = 0;
            this.btnOtherMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOtherMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOtherMenu.ForeColor = System.Drawing.Color.Transparent;
            this.btnOtherMenu.Location = new System.Drawing.Point(3, 53);
            this.btnOtherMenu.Name = "btnOtherMenu";
            this.btnOtherMenu.Size = new System.Drawing.Size(76, 49);
            this.btnOtherMenu.TabIndex = 80;
            this.btnOtherMenu.Text = "F7-Menu";
            this.btnOtherMenu.UseVisualStyleBackColor = false;
            this.btnOtherMenu.Click += new System.EventHandler(this.btnOtherMenu_Click);
            // 
            // btnTableShift
            // 
            this.btnTableShift.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnTableShift.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTableShift.ButtonValue = null;
            this.btnTableShift.ControlCode = null;
            this.btnTableShift.FlatAppearance.BorderSize = 0;
            this.btnTableShift.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTableShift.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTableShift.ForeColor = System.Drawing.Color.Transparent;
            this.btnTableShift.Location = new System.Drawing.Point(3, 203);
            this.btnTableShift.Name = "btnTableShift";
            this.btnTableShift.Size = new System.Drawing.Size(76, 49);
            this.btnTableShift.TabIndex = 79;
            this.btnTableShift.Text = "F10-Shift";
            this.btnTableShift.UseVisualStyleBackColor = false;
            this.btnTableShift.Click += new System.EventHandler(this.btnTableShift_Click);
            // 
            // btnMerge
            // 
            this.btnMerge.BackColor = System.Drawing.Color.Red;
            this.btnMerge.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMerge.ButtonValue = null;
            this.btnMerge.ControlCode = null;
            this.btnMerge.FlatAppearance.BorderSize = 0;
            this.btnMerge.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMerge.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnMerge.ForeColor = System.Drawing.Color.Transparent;
            this.btnMerge.Location = new System.Drawing.Point(47, 147);
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.Size = new System.Drawing.Size(76, 43);
            this.btnMerge.TabIndex = 78;
            this.btnMerge.Text = "Merge";
            this.btnMerge.UseVisualStyleBackColor = false;
            this.btnMerge.Visible = false;
            this.btnMerge.Click += new System.EventHandler(this.btnMerge_Click);
            // 
            // btnSplit
            // 
            this.btnSplit.BackColor = System.Drawing.Color.Red;
            this.btnSplit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSplit.ButtonValue = null;
            this.btnSplit.ControlCode = null;
            this.btnSplit.FlatAppearance.BorderSize = 0;
            this.btnSplit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSplit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnSplit.ForeColor = System.Drawing.Color.Transparent;
            this.btnSplit.Location = new System.Drawing.Point(47, 99);
            this.btnSplit.Name = "btnSplit";
            this.btnSplit.Size = new System.Drawing.Size(76, 43);
            this.btnSplit.TabIndex = 77;
            this.btnSplit.Text = "Split";
            this.btnSplit.UseVisualStyleBackColor = false;
            this.btnSplit.Visible = false;
            this.btnSplit.Click += new System.EventHandler(this.btnSplit_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnRefresh.ForeColor = System.Drawing.Color.Transparent;
            this.btnRefresh.Location = new System.Drawing.Point(3, 103);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(76, 49);
            this.btnRefresh.TabIndex = 75;
            this.btnRefresh.Text = "F9-Refresh";
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // btnNextCustomer
            // 
            this.btnNextCustomer.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnNextCustomer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNextCustomer.ButtonValue = null;
            this.btnNextCustomer.ControlCode = null;
            this.btnNextCustomer.FlatAppearance.BorderSize = 0;
            this.btnNextCustomer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNextCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNextCustomer.ForeColor = System.Drawing.Color.Transparent;
            this.btnNextCustomer.Location = new System.Drawing.Point(3, 153);
            this.btnNextCustomer.Name = "btnNextCustomer";
            this.btnNextCustomer.Size = new System.Drawing.Size(76, 49);
            this.btnNextCustomer.TabIndex = 74;
            this.btnNextCustomer.Text = "F8-New";
            this.btnNextCustomer.UseVisualStyleBackColor = false;
            this.btnNextCustomer.Click += new System.EventHandler(this.btnNextCustomer_Click);
            // 
            // btnGroupShow
            // 
            this.btnGroupShow.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnGroupShow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnGroupShow.ButtonValue = null;
            this.btnGroupShow.ControlCode = null;
            this.btnGroupShow.FlatAppearance.BorderSize = 0;
            this.btnGroupShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGroupShow.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnGroupShow.ForeColor = System.Drawing.Color.Transparent;
            this.btnGroupShow.Location = new System.Drawing.Point(3, 3);
            this.btnGroupShow.Name = "btnGroupShow";
            this.btnGroupShow.Size = new System.Drawing.Size(76, 49);
            this.btnGroupShow.TabIndex = 73;
            this.btnGroupShow.Text = "F5-Group";
            this.btnGroupShow.UseVisualStyleBackColor = false;
            this.btnGroupShow.Click += new System.EventHandler(this.btnGroupShow_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Teal;
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnSave.ForeColor = System.Drawing.Color.Transparent;
            this.btnSave.Location = new System.Drawing.Point(3, 619);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(76, 85);
            this.btnSave.TabIndex = 31;
            this.btnSave.Text = "F1-KOT";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnEdit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEdit.ButtonValue = null;
            this.btnEdit.ControlCode = null;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnEdit.ForeColor = System.Drawing.Color.Transparent;
            this.btnEdit.Location = new System.Drawing.Point(3, 405);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(76, 49);
            this.btnEdit.TabIndex = 32;
            this.btnEdit.Text = "F4-Edit";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnClose.ForeColor = System.Drawing.Color.Transparent;
            this.btnClose.Location = new System.Drawing.Point(23, 36);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(56, 26);
            this.btnClose.TabIndex = 36;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Visible = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonValue = null;
            this.btnDelete.ControlCode = null;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnDelete.ForeColor = System.Drawing.Color.Transparent;
            this.btnDelete.Location = new System.Drawing.Point(3, 456);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(76, 49);
            this.btnDelete.TabIndex = 33;
            this.btnDelete.Text = "F3-Delete";
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.ButtonValue = null;
            this.btnCancel.ControlCode = null;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnCancel.Location = new System.Drawing.Point(3, 354);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(76, 49);
            this.btnCancel.TabIndex = 35;
            this.btnCancel.Text = "Esc-New";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.FromArgb(161, 27, 60);
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonValue = null;
            this.btnPrint.ControlCode = null;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnPrint.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrint.Location = new System.Drawing.Point(3, 509);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(76, 49);
            this.btnPrint.TabIndex = 34;
            this.btnPrint.Text = "F2-Bill";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnPendingOrder
            // 
            this.btnPendingOrder.BackColor = System.Drawing.Color.Transparent;
            this.btnPendingOrder.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPendingOrder.BackgroundImage")));
            this.btnPendingOrder.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPendingOrder.ButtonValue = null;
            this.btnPendingOrder.ControlCode = null;
            this.btnPendingOrder.FlatAppearance.BorderSize = 0;
            this.btnPendingOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPendingOrder.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnPendingOrder.ForeColor = System.Drawing.Color.Transparent;
            this.btnPendingOrder.Location = new System.Drawing.Point(13, 11);
            this.btnPendingOrder.Name = "btnPendingOrder";
            this.btnPendingOrder.Size = new System.Drawing.Size(100, 27);
            this.btnPendingOrder.TabIndex = 71;
            this.btnPendingOrder.Text = "Pending Orders";
            this.btnPendingOrder.UseVisualStyleBackColor = false;
            this.btnPendingOrder.Visible = false;
            this.btnPendingOrder.Click += new System.EventHandler(this.btnPendingOrder_Click);
            // 
            // btnKeyBoard
            // 
            this.btnKeyBoard.BackColor = System.Drawing.Color.Transparent;
            this.btnKeyBoard.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnKeyBoard.BackgroundImage")));
            this.btnKeyBoard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnKeyBoard.ButtonValue = null;
            this.btnKeyBoard.ControlCode = null;
            this.btnKeyBoard.FlatAppearance.BorderSize = 0;
            this.btnKeyBoard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKeyBoard.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnKeyBoard.ForeColor = System.Drawing.Color.Transparent;
            this.btnKeyBoard.Location = new System.Drawing.Point(13, 3);
            this.btnKeyBoard.Name = "btnKeyBoard";
            this.btnKeyBoard.Size = new System.Drawing.Size(100, 25);
            this.btnKeyBoard.TabIndex = 69;
            this.btnKeyBoard.Text = "Key Board";
            this.btnKeyBoard.UseVisualStyleBackColor = false;
            this.btnKeyBoard.Visible = false;
            this.btnKeyBoard.Click += new System.EventHandler(this.btnKeyBoard_Click);
            // 
            // timer1
            // 
            this.timer1.ControlCode = null;
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pnlPrevilageCard
            // 
            this.pnlPrevilageCard.ControlCode = null;
            this.pnlPrevilageCard.Controls.Add(this.tabPrevilage_Coupon);

            this.pnlPrevilageCard.Location = new System.Drawing.Point(145, 0);
            this.pnlPrevilageCard.Name = "pnlPrevilageCard";
            this.pnlPrevilageCard.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlPrevilageCard.Size = new System.Drawing.Size(342, 361);
            this.pnlPrevilageCard.TabIndex = 219;
            this.pnlPrevilageCard.Visible = false;
            // 
            // tabPrevilage_Coupon
            // 
            this.tabPrevilage_Coupon.Controls.Add(this.tabPrevilageCard);
            this.tabPrevilage_Coupon.Controls.Add(this.tabCoupons);
            this.tabPrevilage_Coupon.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.tabPrevilage_Coupon.Location = new System.Drawing.Point(6, 1);
            this.tabPrevilage_Coupon.Name = "tabPrevilage_Coupon";
            this.tabPrevilage_Coupon.SelectedIndex = 0;
            this.tabPrevilage_Coupon.Size = new System.Drawing.Size(326, 350);
            this.tabPrevilage_Coupon.TabIndex = 231;
            // 
            // tabPrevilageCard
            // 
            this.tabPrevilageCard.Controls.Add(this.txtAddPrevPoints);
            this.tabPrevilageCard.Controls.Add(this.btnPrevilageCancel);
            this.tabPrevilageCard.Controls.Add(this.txtPrevCardNumber);
            this.tabPrevilageCard.Controls.Add(this.btnPrevilageUpdate);
            this.tabPrevilageCard.Controls.Add(this.label27);
            this.tabPrevilageCard.Controls.Add(this.btnShowPrevCardDetails);
            this.tabPrevilageCard.Controls.Add(this.txtPrevCardHolderName);
            this.tabPrevilageCard.Controls.Add(this.label29);
            this.tabPrevilageCard.Controls.Add(this.label41);
            this.tabPrevilageCard.Controls.Add(this.txtOldPrevPoints);
            this.tabPrevilageCard.Controls.Add(this.txtNetPrevPoints);
            this.tabPrevilageCard.Controls.Add(this.label30);
            this.tabPrevilageCard.Controls.Add(this.label40);
            this.tabPrevilageCard.Controls.Add(this.label31);
            this.tabPrevilageCard.Controls.Add(this.txtRedeemPoints);
            this.tabPrevilageCard.Location = new System.Drawing.Point(4, 28);
            this.tabPrevilageCard.Name = "tabPrevilageCard";
            this.tabPrevilageCard.Padding = new System.Windows.Forms.Padding(3);
            this.tabPrevilageCard.Size = new System.Drawing.Size(318, 318);
            this.tabPrevilageCard.TabIndex = 0;
            this.tabPrevilageCard.Text = "Privilege";
            this.tabPrevilageCard.UseVisualStyleBackColor = true;
            // 
            // txtAddPrevPoints
            // 
            this.txtAddPrevPoints.AllowEmptyString = true;
            this.txtAddPrevPoints.AutoFocusToPreviousControl = true;
            this.txtAddPrevPoints.AutoFoucsToNextControl = false;
            this.txtAddPrevPoints.ControlCode = null;
            this.txtAddPrevPoints.ControlValue = null;
            this.txtAddPrevPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddPrevPoints.HideSelection = false;
            this.txtAddPrevPoints.IsNumericTextBox = true;
            this.txtAddPrevPoints.Location = new System.Drawing.Point(129, 124);
            this.txtAddPrevPoints.Name = "txtAddPrevPoints";
            this.txtAddPrevPoints.ReadOnly = true;
            this.txtAddPrevPoints.Size = new System.Drawing.Size(166, 39);
            this.txtAddPrevPoints.TabIndex = 221;
            this.txtAddPrevPoints.Text = "0";
            this.txtAddPrevPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnPrevilageCancel
            // 
            this.btnPrevilageCancel.BackColor = System.Drawing.Color.FromArgb(38, 25, 74);
            this.btnPrevilageCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrevilageCancel.ButtonValue = null;
            this.btnPrevilageCancel.ControlCode = null;
            this.btnPrevilageCancel.FlatAppearance.BorderSize = 0;
            this.btnPrevilageCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevilageCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnPrevilageCancel.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrevilageCancel.Location = new System.Drawing.Point(47, 261);
            this.btnPrevilageCancel.Name = "btnPrevilageCancel";
            this.btnPrevilageCancel.Size = new System.Drawing.Size(104, 46);
            this.btnPrevilageCancel.TabIndex = 230;
            this.btnPrevilageCancel.Text = "Cancel";
            this.btnPrevilageCancel.UseVisualStyleBackColor = false;
            this.btnPrevilageCancel.Click += new System.EventHandler(this.btnPrevilageCancel_Click);
            // 
            // txtPrevCardNumber
            // 
            this.txtPrevCardNumber.AllowEmptyString = true;
            this.txtPrevCardNumber.AutoFocusToPreviousControl = true;
            this.txtPrevCardNumber.AutoFoucsToNextControl = true;
            this.txtPrevCardNumber.BackColor = System.Drawing.Color.FromArgb(238, 244, 255);
            this.txtPrevCardNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrevCardNumber.ControlCode = null;
            this.txtPrevCardNumber.ControlValue = null;
            this.txtPrevCardNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevCardNumber.ForeColor = System.Drawing.Color.Black;
            this.txtPrevCardNumber.HideSelection = false;
            this.txtPrevCardNumber.IsNumericTextBox = false;
            this.txtPrevCardNumber.Location = new System.Drawing.Point(129, 2);
            this.txtPrevCardNumber.Name = "txtPrevCardNumber";
            this.txtPrevCardNumber.Size = new System.Drawing.Size(132, 30);
            this.txtPrevCardNumber.TabIndex = 22;
            this.txtPrevCardNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrevCardNumber_KeyDown);
            // 
            // btnPrevilageUpdate
            // 
            this.btnPrevilageUpdate.BackColor = System.Drawing.Color.FromArgb(38, 25, 74);
            this.btnPrevilageUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrevilageUpdate.ButtonValue = null;
            this.btnPrevilageUpdate.ControlCode = null;
            this.btnPrevilageUpdate.FlatAppearance.BorderSize = 0;
            this.btnPrevilageUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevilageUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnPrevilageUpdate.ForeColor = System.Drawing.Color.Transparent;
            this.btnPrevilageUpdate.Location = new System.Drawing.Point(185, 261);
            this.btnPrevilageUpdate.Name = "btnPrevilageUpdate";
            this.btnPrevilageUpdate.Size = new System.Drawing.Size(104, 46);
            this.btnPrevilageUpdate.TabIndex = 229;
            this.btnPrevilageUpdate.Text = "Update";
            this.btnPrevilageUpdate.UseVisualStyleBackColor = false;
            this.btnPrevilageUpdate.Click += new System.EventHandler(this.btnPrevilageUpdate_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(12, 8);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(102, 19);
            this.label27.TabIndex = 139;
            this.label27.Text = "Card Number";
            // 
            // btnShowPrevCardDetails
            // 
            this.btnShowPrevCardDetails.BackColor = System.Drawing.Color.FromArgb(38, 25, 74);
            this.btnShowPrevCardDetails.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShowPrevCardDetails.ButtonValue = null;
            this.btnShowPrevCardDetails.ControlCode = null;
            this.btnShowPrevCardDetails.FlatAppearance.BorderSize = 0;
            this.btnShowPrevCardDetails.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowPrevCardDetails.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnShowPrevCardDetails.ForeColor = System.Drawing.Color.Transparent;
            this.btnShowPrevCardDetails.Location = new System.Drawing.Point(263, 2);
            this.btnShowPrevCardDetails.Name = "btnShowPrevCardDetails";
            this.btnShowPrevCardDetails.Size = new System.Drawing.Size(34, 30);
            this.btnShowPrevCardDetails.TabIndex = 228;
            this.btnShowPrevCardDetails.Text = "F3";
            this.btnShowPrevCardDetails.UseVisualStyleBackColor = false;
            this.btnShowPrevCardDetails.Click += new System.EventHandler(this.btnShowPrevCardDetails_Click);
            // 
            // txtPrevCardHolderName
            // 
            this.txtPrevCardHolderName.AllowEmptyString = true;
            this.txtPrevCardHolderName.AutoFocusToPreviousControl = true;
            this.txtPrevCardHolderName.AutoFoucsToNextControl = true;
            this.txtPrevCardHolderName.BackColor = System.Drawing.Color.White;
            this.txtPrevCardHolderName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPrevCardHolderName.ControlCode = null;
            this.txtPrevCardHolderName.ControlValue = null;
            this.txtPrevCardHolderName.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPrevCardHolderName.ForeColor = System.Drawing.Color.Black;
            this.txtPrevCardHolderName.HideSelection = false;
            this.txtPrevCardHolderName.IsNumericTextBox = false;
            this.txtPrevCardHolderName.Location = new System.Drawing.Point(129, 38);
            this.txtPrevCardHolderName.Name = "txtPrevCardHolderName";
            this.txtPrevCardHolderName.Size = new System.Drawing.Size(166, 30);
            this.txtPrevCardHolderName.TabIndex = 140;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ControlCode = null;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(12, 44);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(56, 19);
            this.label29.TabIndex = 141;
            this.label29.Text = "Name";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ControlCode = null;
            this.label41.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label41.Location = new System.Drawing.Point(12, 223);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(94, 19);
            this.label41.TabIndex = 226;
            this.label41.Text = "Net Points";
            // 
            // txtOldPrevPoints
            // 
            this.txtOldPrevPoints.AllowEmptyString = true;
            this.txtOldPrevPoints.AutoFocusToPreviousControl = true;
            this.txtOldPrevPoints.AutoFoucsToNextControl = false;
            this.txtOldPrevPoints.ControlCode = null;
            this.txtOldPrevPoints.ControlValue = null;
            this.txtOldPrevPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOldPrevPoints.HideSelection = false;
            this.txtOldPrevPoints.IsNumericTextBox = true;
            this.txtOldPrevPoints.Location = new System.Drawing.Point(129, 79);
            this.txtOldPrevPoints.Name = "txtOldPrevPoints";
            this.txtOldPrevPoints.ReadOnly = true;
            this.txtOldPrevPoints.Size = new System.Drawing.Size(166, 39);
            this.txtOldPrevPoints.TabIndex = 219;
            this.txtOldPrevPoints.Text = "0";
            this.txtOldPrevPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtNetPrevPoints
            // 
            this.txtNetPrevPoints.AllowEmptyString = true;
            this.txtNetPrevPoints.AutoFocusToPreviousControl = true;
            this.txtNetPrevPoints.AutoFoucsToNextControl = false;
            this.txtNetPrevPoints.ControlCode = null;
            this.txtNetPrevPoints.ControlValue = null;
            this.txtNetPrevPoints.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNetPrevPoints.HideSelection = false;
            this.txtNetPrevPoints.IsNumericTextBox = true;
            this.txtNetPrevPoints.Location = new System.Drawing.Point(129, 213);
            this.txtNetPrevPoints.Name = "txtNetPrevPoints";
            this.txtNetPrevPoints.ReadOnly = true;
            this.txtNetPrevPoints.Size = new System.Drawing.Size(166, 39);
            this.txtNetPrevPoints.TabIndex = 225;
            this.txtNetPrevPoints.Text = "0";
            this.txtNetPrevPoints.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ControlCode = null;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(12, 89);
            this.label30.Name = "label30";
        }
    }
}
