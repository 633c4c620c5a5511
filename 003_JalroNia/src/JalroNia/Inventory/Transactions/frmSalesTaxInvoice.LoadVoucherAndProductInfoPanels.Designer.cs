using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia.Windows;
using JalroNia.Properties;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice 
    {
        /// <summary>
        /// Runs last, since it resumes layout and ends grid initialization form-wide.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // button1
            // 
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
          
            // 
            // pnlLoadVoucher
            // 
            this.pnlLoadVoucher.ControlCode = null;
            this.pnlLoadVoucher.Controls.Add(this.btnHide);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadDeliveryQuot);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryQuotePref);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryQuotVNO);
            this.pnlLoadVoucher.Controls.Add(this.label47);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadDelivery);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtDeliveryVNO);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadQuot);
            this.pnlLoadVoucher.Controls.Add(this.txtQuotPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtQuotVNO);
            this.pnlLoadVoucher.Controls.Add(this.btnLoadOrder);
            this.pnlLoadVoucher.Controls.Add(this.txtOrderPrefix);
            this.pnlLoadVoucher.Controls.Add(this.txtOrderVNO);
            this.pnlLoadVoucher.Controls.Add(this.label46);
            this.pnlLoadVoucher.Controls.Add(this.label45);
            this.pnlLoadVoucher.Controls.Add(this.label44);
            this.pnlLoadVoucher.Location = new System.Drawing.Point(316, 166);
            this.pnlLoadVoucher.Name = "pnlLoadVoucher";
            this.pnlLoadVoucher.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlLoadVoucher.Size = new System.Drawing.Size(368, 179);
            this.pnlLoadVoucher.TabIndex = 135;
            this.pnlLoadVoucher.Visible = false;
            // 
            // btnHide
            // 
            this.btnHide.ButtonValue = null;
            this.btnHide.ControlCode = null;
            this.btnHide.Location = new System.Drawing.Point(237, 145);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new System.Drawing.Size(60, 26);
            this.btnHide.TabIndex = 124;
            this.btnHide.Text = "&Hide";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.btnHide_Click);
            // 
            // btnLoadDeliveryQuot
            // 
            this.btnLoadDeliveryQuot.ButtonValue = null;
            this.btnLoadDeliveryQuot.ControlCode = null;
            this.btnLoadDeliveryQuot.Location = new System.Drawing.Point(303, 110);
            this.btnLoadDeliveryQuot.Name = "btnLoadDeliveryQuot";
            this.btnLoadDeliveryQuot.Size = new System.Drawing.Size(56, 26);
            this.btnLoadDeliveryQuot.TabIndex = 123;
            this.btnLoadDeliveryQuot.Text = "Load";
            this.btnLoadDeliveryQuot.UseVisualStyleBackColor = true;
            this.btnLoadDeliveryQuot.Click += new System.EventHandler(this.btnLoadDeliveryQuot_Click);
            // 
            // txtDeliveryQuotePref
            // 
            this.txtDeliveryQuotePref.AllowEmptyString = true;
            this.txtDeliveryQuotePref.AutoFocusToPreviousControl = true;
            this.txtDeliveryQuotePref.AutoFoucsToNextControl = true;
            this.txtDeliveryQuotePref.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeliveryQuotePref.ControlCode = null;
            this.txtDeliveryQuotePref.ControlValue = null;
            this.txtDeliveryQuotePref.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtDeliveryQuotePref.HideSelection = false;
            this.txtDeliveryQuotePref.Location = new System.Drawing.Point(123, 110);
            this.txtDeliveryQuotePref.MaxLength = 3;
            this.txtDeliveryQuotePref.Name = "txtDeliveryQuotePref";
            this.txtDeliveryQuotePref.Size = new System.Drawing.Size(66, 26);
            this.txtDeliveryQuotePref.TabIndex = 121;
            // 
            // txtDeliveryQuotVNO
            // 
            this.txtDeliveryQuotVNO.AllowEmptyString = true;
            this.txtDeliveryQuotVNO.AutoFocusToPreviousControl = true;
            this.txtDeliveryQuotVNO.AutoFoucsToNextControl = false;
            this.txtDeliveryQuotVNO.ControlCode = null;
            this.txtDeliveryQuotVNO.ControlValue = null;
            this.txtDeliveryQuotVNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtDeliveryQuotVNO.HideSelection = false;
            this.txtDeliveryQuotVNO.Location = new System.Drawing.Point(195, 110);
            this.txtDeliveryQuotVNO.Name = "txtDeliveryQuotVNO";
            this.txtDeliveryQuotVNO.Size = new System.Drawing.Size(102, 26);
            this.txtDeliveryQuotVNO.TabIndex = 122;
            this.txtDeliveryQuotVNO.Text = "0";
            this.txtDeliveryQuotVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDeliveryQuotVNO.TextChanged += new System.EventHandler(this.txtDeliveryQuotVNO_TextChanged);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ControlCode = null;
            this.label47.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label47.Location = new System.Drawing.Point(7, 113);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(113, 16);
            this.label47.TabIndex = 120;
            this.label47.Text = "Delivery Quote No";
            // 
            // btnLoadDelivery
            // 
            this.btnLoadDelivery.ButtonValue = null;
            this.btnLoadDelivery.ControlCode = null;
            this.btnLoadDelivery.Location = new System.Drawing.Point(303, 78);
            this.btnLoadDelivery.Name = "btnLoadDelivery";
            this.btnLoadDelivery.Size = new System.Drawing.Size(56, 26);
            this.btnLoadDelivery.TabIndex = 119;
            this.btnLoadDelivery.Text = "Load";
            this.btnLoadDelivery.UseVisualStyleBackColor = true;
            this.btnLoadDelivery.Click += new System.EventHandler(this.btnLoadDelivery_Click);
            // 
            // txtDeliveryPrefix
            // 
            this.txtDeliveryPrefix.AllowEmptyString = true;
            this.txtDeliveryPrefix.AutoFocusToPreviousControl = true;
            this.txtDeliveryPrefix.AutoFoucsToNextControl = true;
            this.txtDeliveryPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDeliveryPrefix.ControlCode = null;
            this.txtDeliveryPrefix.ControlValue = null;
            this.txtDeliveryPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtDeliveryPrefix.HideSelection = false;
            this.txtDeliveryPrefix.Location = new System.Drawing.Point(123, 78);
            this.txtDeliveryPrefix.MaxLength = 3;
            this.txtDeliveryPrefix.Name = "txtDeliveryPrefix";
            this.txtDeliveryPrefix.Size = new System.Drawing.Size(66, 26);
            this.txtDeliveryPrefix.TabIndex = 117;
            // 
            // txtDeliveryVNO
            // 
            this.txtDeliveryVNO.AllowEmptyString = true;
            this.txtDeliveryVNO.AutoFocusToPreviousControl = true;
            this.txtDeliveryVNO.AutoFoucsToNextControl = false;
            this.txtDeliveryVNO.ControlCode = null;
            this.txtDeliveryVNO.ControlValue = null;
            this.txtDeliveryVNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtDeliveryVNO.HideSelection = false;
            this.txtDeliveryVNO.Location = new System.Drawing.Point(195, 78);
            this.txtDeliveryVNO.Name = "txtDeliveryVNO";
            this.txtDeliveryVNO.Size = new System.Drawing.Size(102, 26);
            this.txtDeliveryVNO.TabIndex = 118;
            this.txtDeliveryVNO.Text = "0";
            this.txtDeliveryVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDeliveryVNO.TextChanged += new System.EventHandler(this.txtDeliveryVNO_TextChanged);
            // 
            // btnLoadQuot
            // 
            this.btnLoadQuot.ButtonValue = null;
            this.btnLoadQuot.ControlCode = null;
            this.btnLoadQuot.Location = new System.Drawing.Point(303, 45);
            this.btnLoadQuot.Name = "btnLoadQuot";
            this.btnLoadQuot.Size = new System.Drawing.Size(56, 26);
            this.btnLoadQuot.TabIndex = 116;
            this.btnLoadQuot.Text = "Load";
            this.btnLoadQuot.UseVisualStyleBackColor = true;
            this.btnLoadQuot.Click += new System.EventHandler(this.btnLoadQuot_Click);
            // 
            // txtQuotPrefix
            // 
            this.txtQuotPrefix.AllowEmptyString = true;
            this.txtQuotPrefix.AutoFocusToPreviousControl = true;
            this.txtQuotPrefix.AutoFoucsToNextControl = true;
            this.txtQuotPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtQuotPrefix.ControlCode = null;
            this.txtQuotPrefix.ControlValue = null;
            this.txtQuotPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtQuotPrefix.HideSelection = false;
            this.txtQuotPrefix.Location = new System.Drawing.Point(123, 45);
            this.txtQuotPrefix.MaxLength = 3;
            this.txtQuotPrefix.Name = "txtQuotPrefix";
            this.txtQuotPrefix.Size = new System.Drawing.Size(66, 26);
            this.txtQuotPrefix.TabIndex = 114;
            // 
            // txtQuotVNO
            // 
            this.txtQuotVNO.AllowEmptyString = true;
            this.txtQuotVNO.AutoFocusToPreviousControl = true;
            this.txtQuotVNO.AutoFoucsToNextControl = false;
            this.txtQuotVNO.ControlCode = null;
            this.txtQuotVNO.ControlValue = null;
            this.txtQuotVNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtQuotVNO.HideSelection = false;
            this.txtQuotVNO.Location = new System.Drawing.Point(195, 45);
            this.txtQuotVNO.Name = "txtQuotVNO";
            this.txtQuotVNO.Size = new System.Drawing.Size(102, 26);
            this.txtQuotVNO.TabIndex = 115;
            this.txtQuotVNO.Text = "0";
            this.txtQuotVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnLoadOrder
            // 
            this.btnLoadOrder.ButtonValue = null;
            this.btnLoadOrder.ControlCode = null;
            this.btnLoadOrder.Location = new System.Drawing.Point(303, 13);
            this.btnLoadOrder.Name = "btnLoadOrder";
            this.btnLoadOrder.Size = new System.Drawing.Size(56, 26);
            this.btnLoadOrder.TabIndex = 113;
            this.btnLoadOrder.Text = "Load";
            this.btnLoadOrder.UseVisualStyleBackColor = true;
            this.btnLoadOrder.Click += new System.EventHandler(this.btnLoadOrder_Click);
            // 
            // txtOrderPrefix
            // 
            this.txtOrderPrefix.AllowEmptyString = true;
            this.txtOrderPrefix.AutoFocusToPreviousControl = true;
            this.txtOrderPrefix.AutoFoucsToNextControl = true;
            this.txtOrderPrefix.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtOrderPrefix.ControlCode = null;
            this.txtOrderPrefix.ControlValue = null;
            this.txtOrderPrefix.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtOrderPrefix.HideSelection = false;
            this.txtOrderPrefix.Location = new System.Drawing.Point(123, 13);
            this.txtOrderPrefix.MaxLength = 3;
            this.txtOrderPrefix.Name = "txtOrderPrefix";
            this.txtOrderPrefix.Size = new System.Drawing.Size(66, 26);
            this.txtOrderPrefix.TabIndex = 109;
            // 
            // txtOrderVNO
            // 
            this.txtOrderVNO.AllowEmptyString = true;
            this.txtOrderVNO.AutoFocusToPreviousControl = true;
            this.txtOrderVNO.AutoFoucsToNextControl = false;
            this.txtOrderVNO.ControlCode = null;
            this.txtOrderVNO.ControlValue = null;
            this.txtOrderVNO.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtOrderVNO.HideSelection = false;
            this.txtOrderVNO.Location = new System.Drawing.Point(195, 13);
            this.txtOrderVNO.Name = "txtOrderVNO";
            this.txtOrderVNO.Size = new System.Drawing.Size(102, 26);
            this.txtOrderVNO.TabIndex = 110;
            this.txtOrderVNO.Text = "0";
            this.txtOrderVNO.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ControlCode = null;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label46.Location = new System.Drawing.Point(38, 81);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(82, 16);
            this.label46.TabIndex = 2;
            this.label46.Text = "Delivery No";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ControlCode = null;
            this.label45.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label45.Location = new System.Drawing.Point(31, 52);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(89, 16);
            this.label45.TabIndex = 1;
            this.label45.Text = "Quotation No";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ControlCode = null;
            this.label44.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label44.Location = new System.Drawing.Point(54, 13);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(66, 16);
            this.label44.TabIndex = 0;
            this.label44.Text = "OrderNo";
            // 
            // pnlProductInfo
            // 
            this.pnlProductInfo.ControlCode = null;
            this.pnlProductInfo.Controls.Add(this.chkShowSelectedPartyDetailsOnly);
            this.pnlProductInfo.Controls.Add(this.btnCLosePnlProductInfo);
            this.pnlProductInfo.Controls.Add(this.label48);
            this.pnlProductInfo.Controls.Add(this.label49);
            this.pnlProductInfo.Controls.Add(this.dgvSalesDetails);
            this.pnlProductInfo.Controls.Add(this.dgvPurchaseDetails);
            this.pnlProductInfo.Location = new System.Drawing.Point(4, 362);
            this.pnlProductInfo.Name = "pnlProductInfo";
            this.pnlProductInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlProductInfo.Size = new System.Drawing.Size(208, 57);
            this.pnlProductInfo.TabIndex = 145;
            this.pnlProductInfo.Visible = false;
            // 
            // chkShowSelectedPartyDetailsOnly
            // 
            this.chkShowSelectedPartyDetailsOnly.AutoFoucsToNextControl = true;
            this.chkShowSelectedPartyDetailsOnly.AutoSize = true;
            this.chkShowSelectedPartyDetailsOnly.ControlCode = null;
            this.chkShowSelectedPartyDetailsOnly.ControlValue = null;
            this.chkShowSelectedPartyDetailsOnly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.chkShowSelectedPartyDetailsOnly.Location = new System.Drawing.Point(615, 2);
            this.chkShowSelectedPartyDetailsOnly.Name = "chkShowSelectedPartyDetailsOnly";
            this.chkShowSelectedPartyDetailsOnly.Size = new System.Drawing.Size(205, 19);
            this.chkShowSelectedPartyDetailsOnly.TabIndex = 11;
            this.chkShowSelectedPartyDetailsOnly.Text = "Show Selected Party Details only";
            this.chkShowSelectedPartyDetailsOnly.UseVisualStyleBackColor = true;
            this.chkShowSelectedPartyDetailsOnly.CheckedChanged += new System.EventHandler(this.chkShowSelectedPartyDetailsOnly_CheckedChanged);
            // 
            // btnCLosePnlProductInfo
            // 
            this.btnCLosePnlProductInfo.ButtonValue = null;
            this.btnCLosePnlProductInfo.ControlCode = null;
            this.btnCLosePnlProductInfo.Location = new System.Drawing.Point(897, 3);
            this.btnCLosePnlProductInfo.Name = "btnCLosePnlProductInfo";
            this.btnCLosePnlProductInfo.Size = new System.Drawing.Size(70, 20);
            this.btnCLosePnlProductInfo.TabIndex = 10;
            this.btnCLosePnlProductInfo.Text = "Close[F2]";
            this.btnCLosePnlProductInfo.UseVisualStyleBackColor = true;
            this.btnCLosePnlProductInfo.Click += new System.EventHandler(this.btnCLosePnlProductInfo_Click);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.ControlCode = null;
            this.label48.Location = new System.Drawing.Point(506, 4);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(67, 13);
            this.label48.TabIndex = 9;
            this.label48.Text = "Party Details";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ControlCode = null;
            this.label49.Location = new System.Drawing.Point(13, 4);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(85, 13);
            this.label49.TabIndex = 8;
            this.label49.Text = "Product Details";
            // 
            // dgvSalesDetails
            // 
            this.dgvSalesDetails.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            this.dgvSalesDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSalesDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalesDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalesDetails.ControlCode = null;
            this.dgvSalesDetails.CustomeErrorText = "";
            this.dgvSalesDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvSalesDetails.GridViewCode = "032017025025";
            this.dgvSalesDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSalesDetails.Location = new System.Drawing.Point(480, 23);
            this.dgvSalesDetails.MoveToNextOnEnterKey = true;
            this.dgvSalesDetails.Name = "dgvSalesDetails";
            this.dgvSalesDetails.ReadOnly = true;
            this.dgvSalesDetails.RequiredColumnIndex = 0;
            this.dgvSalesDetails.ShowAutoSummary = false;
            this.dgvSalesDetails.ShowSummaryRow = false;
            this.dgvSalesDetails.Size = new System.Drawing.Size(488, 179);
            this.dgvSalesDetails.TabIndex = 7;
            this.dgvSalesDetails.UserNavigation = false;
            // 
            // dgvPurchaseDetails
            // 
            this.dgvPurchaseDetails.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPurchaseDetails.BackgroundColor = System.Drawing.Color.White;
            this.dgvPurchaseDetails.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPurchaseDetails.ControlCode = null;
            this.dgvPurchaseDetails.CustomeErrorText = "";
            this.dgvPurchaseDetails.FirstVisibleWritableColumnIndex = 0;
            this.dgvPurchaseDetails.GridViewCode = "032017025025";
            this.dgvPurchaseDetails.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPurchaseDetails.Location = new System.Drawing.Point(3, 24);
            this.dgvPurchaseDetails.MoveToNextOnEnterKey = true;
            this.dgvPurchaseDetails.Name = "dgvPurchaseDetails";
            this.dgvPurchaseDetails.ReadOnly = true;
            this.dgvPurchaseDetails.RequiredColumnIndex = 0;
            this.dgvPurchaseDetails.ShowAutoSummary = false;
            this.dgvPurchaseDetails.ShowSummaryRow = false;
            this.dgvPurchaseDetails.Size = new System.Drawing.Size(471, 179);
            this.dgvPurchaseDetails.TabIndex = 6;
            this.dgvPurchaseDetails.UserNavigation = false;
            // 
            // txtFindBarcode
            // 
            this.txtFindBarcode.AllowEmptyString = true;
            this.txtFindBarcode.AutoFocusToPreviousControl = false;
            this.txtFindBarcode.AutoFoucsToNextControl = false;
            this.txtFindBarcode.ControlCode = null;
            this.txtFindBarcode.ControlValue = null;
            this.txtFindBarcode.HideSelection = false;
            this.txtFindBarcode.Location = new System.Drawing.Point(31, 9);
            this.txtFindBarcode.Name = "txtSearchText";
            this.txtFindBarcode.Size = new System.Drawing.Size(168, 20);
            this.txtFindBarcode.TabIndex = 1182;
            this.txtFindBarcode.TextChanged += new System.EventHandler(this.txtFindBarcode_TextChanged);
            this.txtFindBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindBarcode_KeyDown);
            // 
            // lblFindBarcode
            // 
            this.lblFindBarcode.AutoSize = true;
            this.lblFindBarcode.ControlCode = null;
            this.lblFindBarcode.Location = new System.Drawing.Point(3, 12);
            this.lblFindBarcode.Name = "lblFindText";
            this.lblFindBarcode.Size = new System.Drawing.Size(27, 13);
            this.lblFindBarcode.TabIndex = 1181;
            this.lblFindBarcode.Text = "Text";
            // 
            // pnlSearch
            // 
            this.pnlSearch.BackColor = System.Drawing.SystemColors.ControlLight;
            this.pnlSearch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSearch.ControlCode = null;
            this.pnlSearch.Controls.Add(this.txtFindBarcode);
            this.pnlSearch.Controls.Add(this.lblFindBarcode);
            this.pnlSearch.Location = new System.Drawing.Point(355, 33);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSearch.Size = new System.Drawing.Size(209, 40);
            this.pnlSearch.TabIndex = 125;
            this.pnlSearch.Visible = false;
            // 
            // chkVouhcerPrefixNo
            // 
            this.chkVouhcerPrefixNo.AutoFoucsToNextControl = true;
            this.chkVouhcerPrefixNo.AutoSize = true;
            this.chkVouhcerPrefixNo.ControlCode = null;
            this.chkVouhcerPrefixNo.ControlValue = null;
            this.chkVouhcerPrefixNo.Location = new System.Drawing.Point(13, 47);
            this.chkVouhcerPrefixNo.Name = "chkVouhcerPrefixNo";
            this.chkVouhcerPrefixNo.Size = new System.Drawing.Size(108, 17);
            this.chkVouhcerPrefixNo.TabIndex = 157;
            this.chkVouhcerPrefixNo.Text = "Numbering Form";
            this.chkVouhcerPrefixNo.UseVisualStyleBackColor = true;
            this.chkVouhcerPrefixNo.CheckedChanged += new System.EventHandler(this.chkVouhcerPrefixNo_CheckedChanged);
            // 
            //printInvoice2ToolStripMenuItem
            // 
            this.printInvoice2ToolStripMenuItem.Name = "printInvoice2ToolStripMenuItem";
            this.printInvoice2ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.printInvoice2ToolStripMenuItem.Text = "Print Invoice 2 ";
            this.printInvoice2ToolStripMenuItem.Click += new System.EventHandler(this.printInvoice2ToolStripMenuItem_Click);
            // 
            // printInvoice3ToolStripMenuItem
            // 
            this.printInvoice3ToolStripMenuItem.Name = "printInvoice3ToolStripMenuItem";
            this.printInvoice3ToolStripMenuItem.Size = new System.Drawing.Size(278, 22);
            this.printInvoice3ToolStripMenuItem.Text = "Print Invoice 3";
            this.printInvoice3ToolStripMenuItem.Click += new System.EventHandler(this.printInvoice3ToolStripMenuItem_Click);
            // 
            // frmSalesTaxInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1029, 557);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.chkVouhcerPrefixNo);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.pnlLoadVoucher);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlProductInfo);
            this.Controls.Add(this.pnlPrivilage);
            this.Controls.Add(this.pnlMore);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.lblPosted);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.dgvInventory);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.pnlMasters);
            this.KeyPreview = true;
            this.Name = "frmSalesTaxInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sales Invoice";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSalesInvoices_FormClosing);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmSalesInvoices_Resize);
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.pnlPrivilage.ResumeLayout(false);
            this.pnlPrivilage.PerformLayout();
            this.pnlRedeem.ResumeLayout(false);
            this.pnlLoadVoucher.ResumeLayout(false);
            this.pnlLoadVoucher.PerformLayout();
            this.pnlProductInfo.ResumeLayout(false);
            this.pnlProductInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
