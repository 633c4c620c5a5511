namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices
    {
        /// <summary>
        /// Names, places and wires the controls that the other parts create but do not lay out, and
        /// puts them on their panels and on the tool bar.
        /// </summary>
        private void InitializeComponentPart3()
        {
            // 
            // btnApplydiscountstoItems
            // 
            this.btnApplydiscountstoItems.Name = "btnApplydiscountstoItems";
            this.btnApplydiscountstoItems.Text = "Applydiscountsto Items";
            this.btnApplydiscountstoItems.Click += new System.EventHandler(this.btnApplydiscountstoItems_Click);
            this.btnApplydiscountstoItems.Location = new System.Drawing.Point(8, 8);
            // 
            // button1
            // 
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // cbCostCentre
            // 
            this.cbCostCentre.AllowDrop = true;
            this.cbCostCentre.AllowEmptyString = true;
            this.cbCostCentre.AllowNonListItem = false;
            this.cbCostCentre.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbCostCentre.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbCostCentre.AutoFocusToPreviousControl = true;
            this.cbCostCentre.AutoFoucsToNextControl = true;
            this.cbCostCentre.ControlCode = null;
            this.cbCostCentre.ControlValue = null;
            this.cbCostCentre.FormattingEnabled = true;
            this.cbCostCentre.HasControlKeyPressed = false;
            this.cbCostCentre.Location = new System.Drawing.Point(111, 76);
            this.cbCostCentre.Name = "cbCostCentre";
            this.cbCostCentre.RefreshOnFocus = false;
            this.cbCostCentre.Size = new System.Drawing.Size(126, 21);
            this.cbCostCentre.TabIndex = 142;
            this.cbCostCentre.Visible = false;
            // 
            // cbDeliveryman
            // 
            this.cbDeliveryman.Name = "cbDeliveryman";
            this.cbDeliveryman.Location = new System.Drawing.Point(168, 8);
            // 
            // cbDriver
            // 
            this.cbDriver.Name = "cbDriver";
            this.cbDriver.Location = new System.Drawing.Point(328, 8);
            // 
            // cbVehicle
            // 
            this.cbVehicle.Name = "cbVehicle";
            this.cbVehicle.Location = new System.Drawing.Point(488, 8);
            // 
            // chkTemporaryGSTNumber
            // 
            this.chkTemporaryGSTNumber.Name = "chkTemporaryGSTNumber";
            this.chkTemporaryGSTNumber.Text = "Temporary GSTNumber";
            this.chkTemporaryGSTNumber.Location = new System.Drawing.Point(8, 36);
            // 
            // dtpDelivery
            // 
            this.dtpDelivery.Name = "dtpDelivery";
            this.dtpDelivery.Location = new System.Drawing.Point(168, 36);
            // 
            // dtpDespatch
            // 
            this.dtpDespatch.Name = "dtpDespatch";
            this.dtpDespatch.Location = new System.Drawing.Point(328, 36);
            // 
            // dtpDueDate
            // 
            this.dtpDueDate.Name = "dtpDueDate";
            this.dtpDueDate.Location = new System.Drawing.Point(488, 36);
            // 
            // dtpOrder
            // 
            this.dtpOrder.Name = "dtpOrder";
            this.dtpOrder.Location = new System.Drawing.Point(8, 64);
            // 
            // dtpPurchase
            // 
            this.dtpPurchase.Name = "dtpPurchase";
            this.dtpPurchase.Location = new System.Drawing.Point(168, 64);
            // 
            // dtpQuotation
            // 
            this.dtpQuotation.Name = "dtpQuotation";
            this.dtpQuotation.Location = new System.Drawing.Point(328, 64);
            // 
            // label11
            // 
            this.label11.Name = "label11";
            this.label11.Location = new System.Drawing.Point(488, 64);
            this.label11.AutoSize = true;
            // 
            // label12
            // 
            this.label12.Name = "label12";
            this.label12.Location = new System.Drawing.Point(8, 92);
            this.label12.AutoSize = true;
            // 
            // label13
            // 
            this.label13.Name = "label13";
            this.label13.Location = new System.Drawing.Point(168, 92);
            this.label13.AutoSize = true;
            // 
            // label14
            // 
            this.label14.Name = "label14";
            this.label14.Location = new System.Drawing.Point(328, 92);
            this.label14.AutoSize = true;
            // 
            // label15
            // 
            this.label15.Name = "label15";
            this.label15.Location = new System.Drawing.Point(488, 92);
            this.label15.AutoSize = true;
            // 
            // label16
            // 
            this.label16.Name = "label16";
            this.label16.Location = new System.Drawing.Point(8, 120);
            this.label16.AutoSize = true;
            // 
            // label17
            // 
            this.label17.Name = "label17";
            this.label17.Location = new System.Drawing.Point(168, 120);
            this.label17.AutoSize = true;
            // 
            // label21
            // 
            this.label21.Name = "label21";
            this.label21.Location = new System.Drawing.Point(328, 120);
            this.label21.AutoSize = true;
            // 
            // label22
            // 
            this.label22.Name = "label22";
            this.label22.Location = new System.Drawing.Point(488, 120);
            this.label22.AutoSize = true;
            // 
            // label23
            // 
            this.label23.Name = "label23";
            this.label23.Location = new System.Drawing.Point(8, 148);
            this.label23.AutoSize = true;
            // 
            // label24
            // 
            this.label24.Name = "label24";
            this.label24.Location = new System.Drawing.Point(168, 148);
            this.label24.AutoSize = true;
            // 
            // label25
            // 
            this.label25.Name = "label25";
            this.label25.Location = new System.Drawing.Point(328, 148);
            this.label25.AutoSize = true;
            // 
            // label26
            // 
            this.label26.Name = "label26";
            this.label26.Location = new System.Drawing.Point(488, 148);
            this.label26.AutoSize = true;
            // 
            // label27
            // 
            this.label27.Name = "label27";
            this.label27.Location = new System.Drawing.Point(8, 176);
            this.label27.AutoSize = true;
            // 
            // label28
            // 
            this.label28.Name = "label28";
            this.label28.Location = new System.Drawing.Point(168, 176);
            this.label28.AutoSize = true;
            // 
            // label29
            // 
            this.label29.Name = "label29";
            this.label29.Location = new System.Drawing.Point(328, 176);
            this.label29.AutoSize = true;
            // 
            // label30
            // 
            this.label30.Name = "label30";
            this.label30.Location = new System.Drawing.Point(488, 176);
            this.label30.AutoSize = true;
            // 
            // label31
            // 
            this.label31.Name = "label31";
            this.label31.Location = new System.Drawing.Point(8, 204);
            this.label31.AutoSize = true;
            // 
            // label32
            // 
            this.label32.Name = "label32";
            this.label32.Location = new System.Drawing.Point(168, 204);
            this.label32.AutoSize = true;
            // 
            // label33
            // 
            this.label33.Name = "label33";
            this.label33.Location = new System.Drawing.Point(328, 204);
            this.label33.AutoSize = true;
            // 
            // label34
            // 
            this.label34.Name = "label34";
            this.label34.Location = new System.Drawing.Point(488, 204);
            this.label34.AutoSize = true;
            // 
            // label35
            // 
            this.label35.Name = "label35";
            this.label35.Location = new System.Drawing.Point(8, 232);
            this.label35.AutoSize = true;
            // 
            // label36
            // 
            this.label36.Name = "label36";
            this.label36.Location = new System.Drawing.Point(168, 232);
            this.label36.AutoSize = true;
            // 
            // label37
            // 
            this.label37.Name = "label37";
            this.label37.Location = new System.Drawing.Point(328, 232);
            this.label37.AutoSize = true;
            // 
            // label38
            // 
            this.label38.Name = "label38";
            this.label38.Location = new System.Drawing.Point(488, 232);
            this.label38.AutoSize = true;
            // 
            // label51
            // 
            this.label51.Name = "label51";
            this.label51.Location = new System.Drawing.Point(8, 260);
            this.label51.AutoSize = true;
            // 
            // label52
            // 
            this.label52.Name = "label52";
            this.label52.Location = new System.Drawing.Point(168, 260);
            this.label52.AutoSize = true;
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Location = new System.Drawing.Point(328, 260);
            this.label9.AutoSize = true;
            // 
            // lbl
            // 
            this.lbl.Name = "lbl";
            this.lbl.Location = new System.Drawing.Point(488, 260);
            this.lbl.AutoSize = true;
            // 
            // lblAddCess
            // 
            this.lblAddCess.Name = "lblAddCess";
            this.lblAddCess.Text = "Add Cess";
            this.lblAddCess.Location = new System.Drawing.Point(8, 288);
            this.lblAddCess.AutoSize = true;
            // 
            // lblCCess
            // 
            this.lblCCess.Name = "lblCCess";
            this.lblCCess.Text = "CCess";
            this.lblCCess.Location = new System.Drawing.Point(168, 288);
            this.lblCCess.AutoSize = true;
            // 
            // lblCGST
            // 
            this.lblCGST.Name = "lblCGST";
            this.lblCGST.Text = "CGST";
            this.lblCGST.Location = new System.Drawing.Point(328, 288);
            this.lblCGST.AutoSize = true;
            // 
            // lblCess
            // 
            this.lblCess.Name = "lblCess";
            this.lblCess.Text = "Cess";
            this.lblCess.Location = new System.Drawing.Point(488, 288);
            this.lblCess.AutoSize = true;
            // 
            // lblCouponAmt
            // 
            this.lblCouponAmt.Name = "lblCouponAmt";
            this.lblCouponAmt.Text = "Coupon Amt";
            this.lblCouponAmt.Click += new System.EventHandler(this.lblCouponAmt_Click);
            this.lblCouponAmt.Location = new System.Drawing.Point(8, 316);
            this.lblCouponAmt.AutoSize = true;
            // 
            // lblDueDate
            // 
            this.lblDueDate.Name = "lblDueDate";
            this.lblDueDate.Text = "Due Date";
            this.lblDueDate.Location = new System.Drawing.Point(168, 316);
            this.lblDueDate.AutoSize = true;
            // 
            // lblTotAddCess
            // 
            this.lblTotAddCess.Name = "lblTotAddCess";
            this.lblTotAddCess.Text = "Tot Add Cess";
            this.lblTotAddCess.Location = new System.Drawing.Point(328, 316);
            this.lblTotAddCess.AutoSize = true;
            // 
            // lblTotCCess
            // 
            this.lblTotCCess.Name = "lblTotCCess";
            this.lblTotCCess.Text = "Tot CCess";
            this.lblTotCCess.Location = new System.Drawing.Point(488, 316);
            this.lblTotCCess.AutoSize = true;
            // 
            // lblTotCGST
            // 
            this.lblTotCGST.Name = "lblTotCGST";
            this.lblTotCGST.Text = "Tot CGST";
            this.lblTotCGST.Location = new System.Drawing.Point(8, 344);
            this.lblTotCGST.AutoSize = true;
            // 
            // lblTotCess
            // 
            this.lblTotCess.Name = "lblTotCess";
            this.lblTotCess.Text = "Tot Cess";
            this.lblTotCess.Location = new System.Drawing.Point(168, 344);
            this.lblTotCess.AutoSize = true;
            // 
            // lblTotSGST
            // 
            this.lblTotSGST.Name = "lblTotSGST";
            this.lblTotSGST.Text = "Tot SGST";
            this.lblTotSGST.Location = new System.Drawing.Point(328, 344);
            this.lblTotSGST.AutoSize = true;
            // 
            // lblpnlClose
            // 
            this.lblpnlClose.Name = "lblpnlClose";
            this.lblpnlClose.Text = "pnl Close";
            this.lblpnlClose.Click += new System.EventHandler(this.lblpnlClose_Click);
            this.lblpnlClose.Location = new System.Drawing.Point(488, 344);
            this.lblpnlClose.AutoSize = true;
            // 
            // pnlAmountSummary
            // 
            this.pnlAmountSummary.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlAmountSummary.ControlCode = null;
            this.pnlAmountSummary.Location = new System.Drawing.Point(0, 461);
            this.pnlAmountSummary.Name = "pnlAmountSummary";
            this.pnlAmountSummary.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlAmountSummary.Size = new System.Drawing.Size(1008, 108);
            this.pnlAmountSummary.TabIndex = 86;
            // 
            // pnlMore
            // 
            this.pnlMore.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.pnlMore.ControlCode = null;
            // 
            // txtCardNo
            // 
            this.txtCardNo.Name = "txtCardNo";
            this.txtCardNo.TextChanged += new System.EventHandler(this.txtCardNo_TextChanged);
            this.txtCardNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCardNo_KeyDown);
            this.txtCardNo.Location = new System.Drawing.Point(8, 372);
            // 
            // txtDeliveryNo
            // 
            this.txtDeliveryNo.Name = "txtDeliveryNo";
            this.txtDeliveryNo.TextChanged += new System.EventHandler(this.txtDeliveryNo_TextChanged);
            this.txtDeliveryNo.Location = new System.Drawing.Point(168, 372);
            // 
            // txtDespatchNo
            // 
            this.txtDespatchNo.Name = "txtDespatchNo";
            this.txtDespatchNo.Location = new System.Drawing.Point(328, 372);
            // 
            // txtDueDays
            // 
            this.txtDueDays.Name = "txtDueDays";
            this.txtDueDays.Location = new System.Drawing.Point(488, 372);
            // 
            // txtGatePassNo
            // 
            this.txtGatePassNo.Name = "txtGatePassNo";
            this.txtGatePassNo.Location = new System.Drawing.Point(8, 400);
            // 
            // txtOrderNo
            // 
            this.txtOrderNo.Name = "txtOrderNo";
            this.txtOrderNo.Location = new System.Drawing.Point(168, 400);
            // 
            // txtPCardAddress
            // 
            this.txtPCardAddress.Name = "txtPCardAddress";
            this.txtPCardAddress.Location = new System.Drawing.Point(328, 400);
            // 
            // txtPCardCustomer
            // 
            this.txtPCardCustomer.Name = "txtPCardCustomer";
            this.txtPCardCustomer.Location = new System.Drawing.Point(488, 400);
            // 
            // txtPINo
            // 
            this.txtPINo.Name = "txtPINo";
            this.txtPINo.Location = new System.Drawing.Point(8, 428);
            // 
            // txtQuotationNo
            // 
            this.txtQuotationNo.Name = "txtQuotationNo";
            this.txtQuotationNo.Location = new System.Drawing.Point(168, 428);
            // 
            // txtSalesmanInc
            // 
            this.txtSalesmanInc.Name = "txtSalesmanInc";
            this.txtSalesmanInc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSalesmanInc_KeyDown);
            this.txtSalesmanInc.Location = new System.Drawing.Point(328, 428);
            // 
            // txtVatNumber
            // 
            this.txtVatNumber.Name = "txtVatNumber";
            this.txtVatNumber.Location = new System.Drawing.Point(488, 428);
            // 
            // updnGridScroll
            // 
            this.updnGridScroll.Name = "updnGridScroll";
            this.updnGridScroll.Location = new System.Drawing.Point(8, 456);
            this.updnGridScroll.UpClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_UpClick);
            this.updnGridScroll.DownClick += new ZenbeVia.Windows.Forms.UpDownButton.UpClickHandler(this.updnGridScroll_DownClick);
            this.pnlAmountSummary.Controls.Add(this.btnPending);
            this.pnlAmountSummary.Controls.Add(this.btnPrivilageCard);
            this.pnlAmountSummary.Controls.Add(this.btnTender);
            this.pnlAmountSummary.Controls.Add(this.cbCostCentre);
            this.pnlAmountSummary.Controls.Add(this.cbPriceCategory);
            this.pnlAmountSummary.Controls.Add(this.cbProductUnits);
            this.pnlAmountSummary.Controls.Add(this.chkAutoCalculation);
            this.pnlAmountSummary.Controls.Add(this.chkCashRcvd);
            this.pnlAmountSummary.Controls.Add(this.chkIsLocked);
            this.pnlAmountSummary.Controls.Add(this.chkPrintAfterSave);
            this.pnlAmountSummary.Controls.Add(this.label10);
            this.pnlAmountSummary.Controls.Add(this.label18);
            this.pnlAmountSummary.Controls.Add(this.label19);
            this.pnlAmountSummary.Controls.Add(this.label20);
            this.pnlAmountSummary.Controls.Add(this.label43);
            this.pnlAmountSummary.Controls.Add(this.label7);
            this.pnlAmountSummary.Controls.Add(this.lblBillBalance);
            this.pnlAmountSummary.Controls.Add(this.lblCostCentre);
            this.pnlAmountSummary.Controls.Add(this.lblGrandTotal);
            this.pnlAmountSummary.Controls.Add(this.lblLastBillAmount);
            this.pnlAmountSummary.Controls.Add(this.lblRemarks);
            this.pnlAmountSummary.Controls.Add(this.lblRound);
            this.pnlAmountSummary.Controls.Add(this.lnkAddAmont);
            this.pnlAmountSummary.Controls.Add(this.txtAdditionalAmount);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscPerc);
            this.pnlAmountSummary.Controls.Add(this.txtBillDiscount);
            this.pnlAmountSummary.Controls.Add(this.txtCardAmt);
            this.pnlAmountSummary.Controls.Add(this.txtCashRcvd);
            this.pnlAmountSummary.Controls.Add(this.txtNetAmount);
            this.pnlAmountSummary.Controls.Add(this.txtRemarks);
            this.pnlAmountSummary.Controls.Add(this.txtRoundAmt);
            this.pnlAmountSummary.Controls.Add(this.txtSRAmount);
            this.pnlMore.Controls.Add(this.cbDeliveryman);
            this.pnlMore.Controls.Add(this.cbDriver);
            this.pnlMore.Controls.Add(this.cbVehicle);
            this.pnlMore.Controls.Add(this.dtpDelivery);
            this.pnlMore.Controls.Add(this.dtpDespatch);
            this.pnlMore.Controls.Add(this.dtpDueDate);
            this.pnlMore.Controls.Add(this.dtpOrder);
            this.pnlMore.Controls.Add(this.dtpPurchase);
            this.pnlMore.Controls.Add(this.dtpQuotation);
            this.pnlMore.Controls.Add(this.label12);
            this.pnlMore.Controls.Add(this.label13);
            this.pnlMore.Controls.Add(this.label14);
            this.pnlMore.Controls.Add(this.label15);
            this.pnlMore.Controls.Add(this.label16);
            this.pnlMore.Controls.Add(this.label17);
            this.pnlMore.Controls.Add(this.label21);
            this.pnlMore.Controls.Add(this.label22);
            this.pnlMore.Controls.Add(this.label23);
            this.pnlMore.Controls.Add(this.label24);
            this.pnlMore.Controls.Add(this.label25);
            this.pnlMore.Controls.Add(this.label26);
            this.pnlMore.Controls.Add(this.label27);
            this.pnlMore.Controls.Add(this.label29);
            this.pnlMore.Controls.Add(this.label30);
            this.pnlMore.Controls.Add(this.label31);
            this.pnlMore.Controls.Add(this.label32);
            this.pnlMore.Controls.Add(this.label33);
            this.pnlMore.Controls.Add(this.label34);
            this.pnlMore.Controls.Add(this.label35);
            this.pnlMore.Controls.Add(this.label36);
            this.pnlMore.Controls.Add(this.label37);
            this.pnlMore.Controls.Add(this.lblDueDate);
            this.pnlMore.Controls.Add(this.lblpnlClose);
            this.pnlMore.Controls.Add(this.txtDeliveryNo);
            this.pnlMore.Controls.Add(this.txtDespatchNo);
            this.pnlMore.Controls.Add(this.txtDueDays);
            this.pnlMore.Controls.Add(this.txtGatePassNo);
            this.pnlMore.Controls.Add(this.txtOrderNo);
            this.pnlMore.Controls.Add(this.txtPINo);
            this.pnlMore.Controls.Add(this.txtQuotationNo);
            this.pnlMore.Controls.Add(this.txtSalesmanInc);
        }
    }
}
