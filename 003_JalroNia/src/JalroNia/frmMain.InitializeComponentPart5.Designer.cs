namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        #region " C o d e " 

        private void InitializeComponentPart5()
        {
            //
            // MnuPurchaseReturnSumRpt
            //
            this.MnuPurchaseReturnSumRpt.Text = "PURCHASE RET WISE SUMMARY...";
            this.MnuPurchaseReturnSumRpt.Click += new System.EventHandler(purchaseReturnToolStripMenuItem1_Click);
            //
            // MnuPurchaseReturnRegRpt
            //
            this.MnuPurchaseReturnRegRpt.Image = global::JalroNia.Properties.Resources.Purchase_Summary;
            this.MnuPurchaseReturnRegRpt.Name = "MnuPurchaseReturnRegRpt";
            this.MnuPurchaseReturnRegRpt.Size = new System.Drawing.Size(230, 22);
            this.MnuPurchaseReturnRegRpt.Text = "PURCHASE RET REGISTER...";
            this.MnuPurchaseReturnRegRpt.Click += new System.EventHandler(this.puToolStripMenuItem_Click);
            //
            // purchaseEstimateSummaryToolStripMenuItem
            //
            this.purchaseEstimateSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.purchaseEstimateSummaryToolStripMenuItem.Name = "purchaseEstimateSummaryToolStripMenuItem";
            this.purchaseEstimateSummaryToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.purchaseEstimateSummaryToolStripMenuItem.Text = "PURCHASE ESTIMATE REGISTER...";
            this.purchaseEstimateSummaryToolStripMenuItem.Click += new System.EventHandler(this.purchaseEstimateSummaryToolStripMenuItem_Click);
            //
            // purchaseOrderSummaryToolStripMenuItem
            //
            this.purchaseOrderSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Purchase_Order_Summary;
            this.purchaseOrderSummaryToolStripMenuItem.Name = "purchaseOrderSummaryToolStripMenuItem";
            this.purchaseOrderSummaryToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.purchaseOrderSummaryToolStripMenuItem.Text = "PURCHASE ORDER REGISTER...";
            this.purchaseOrderSummaryToolStripMenuItem.Click += new System.EventHandler(this.purchaseOrderSummaryToolStripMenuItem_Click);
            //
            // mnuCreditPurchaseSummary
            //
            this.mnuCreditPurchaseSummary.Image = global::JalroNia.Properties.Resources.bank_payments;
            this.mnuCreditPurchaseSummary.Name = "mnuCreditPurchaseSummary";
            this.mnuCreditPurchaseSummary.Size = new System.Drawing.Size(230, 22);
            this.mnuCreditPurchaseSummary.Text = "CREDIT PURCHASE SUMMARY...";
            this.mnuCreditPurchaseSummary.Click += new System.EventHandler(this.mnuCreditPurchaseSummary_Click);
            //
            // monthWisePartySummaryToolStripMenuItem
            //
            this.monthWisePartySummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.debit_note;
            this.monthWisePartySummaryToolStripMenuItem.Name = "monthWisePartySummaryToolStripMenuItem";
            this.monthWisePartySummaryToolStripMenuItem.Size = new System.Drawing.Size(230, 22);
            this.monthWisePartySummaryToolStripMenuItem.Text = "MONTHWISE PARTY SUMMARY...";
            this.monthWisePartySummaryToolStripMenuItem.Click += new System.EventHandler(this.monthWisePartySummaryToolStripMenuItem_Click);
            //
            // mnuPurchaseOrderTransitReport
            //
            this.mnuPurchaseOrderTransitReport.Image = global::JalroNia.Properties.Resources.Goods_Delivery;
            this.mnuPurchaseOrderTransitReport.Name = "mnuPurchaseOrderTransitReport";
            this.mnuPurchaseOrderTransitReport.Size = new System.Drawing.Size(230, 22);
            this.mnuPurchaseOrderTransitReport.Text = "PURCHASE ORDER TRANSIT REPORT...";
            this.mnuPurchaseOrderTransitReport.Click += new System.EventHandler(this.mnuPurchaseOrderTransitReport_Click);
            //
            // mnuTaxReports
            //
            this.mnuTaxReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuPurchaseTaxRtnReport, this.mnuSalesTaxReport, this.mnuVATReturnForm, this.mnuVATReturnFormArabic, this.MnuPurchaseVATtransactionSummaryReport, this.mnuCustomesTaxEntry });
            this.mnuTaxReports.Image = global::JalroNia.Properties.Resources.Counter_Settings;
            this.mnuTaxReports.Name = "mnuTaxReports";
            this.mnuTaxReports.Size = new System.Drawing.Size(211, 22);
            this.mnuTaxReports.Text = "TAX REPORTS...";
            this.mnuTaxReports.Visible = false;
            //
            // mnuPurchaseTaxRtnReport
            //
            this.mnuPurchaseTaxRtnReport.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.mnuPurchaseTaxRtnReport.Name = "mnuPurchaseTaxRtnReport";
            this.mnuPurchaseTaxRtnReport.Size = new System.Drawing.Size(241, 22);
            this.mnuPurchaseTaxRtnReport.Text = "PURCHASE TAX RETURN REPORT...";
            this.mnuPurchaseTaxRtnReport.Click += new System.EventHandler(this.mnuPurchaseTaxRtnReport_Click);
            //
            // mnuSalesTaxReport
            //
            this.mnuSalesTaxReport.Image = global::JalroNia.Properties.Resources.check_out_cart_16;
            this.mnuSalesTaxReport.Name = "mnuSalesTaxReport";
            this.mnuSalesTaxReport.Size = new System.Drawing.Size(241, 22);
            this.mnuSalesTaxReport.Text = "SALES TAX REPORT...";
            this.mnuSalesTaxReport.Click += new System.EventHandler(this.mnuSalesTaxReport_Click);
            //
            // mnuVATReturnForm
            //
            this.mnuVATReturnForm.Image = global::JalroNia.Properties.Resources.Counter_Settings;
            this.mnuVATReturnForm.Name = "mnuVATReturnForm";
            this.mnuVATReturnForm.Size = new System.Drawing.Size(241, 22);
            this.mnuVATReturnForm.Text = "VAT RETURN REPORT (FTA)...";
            this.mnuVATReturnForm.Click += new System.EventHandler(this.mnuVATReturnForm_Click);
            //
            // mnuVATReturnFormArabic
            //
            this.mnuVATReturnFormArabic.Image = global::JalroNia.Properties.Resources.exporttotext;
            this.mnuVATReturnFormArabic.Name = "mnuVATReturnFormArabic";
            this.mnuVATReturnFormArabic.Size = new System.Drawing.Size(241, 22);
            this.mnuVATReturnFormArabic.Text = "VAT RETURN REPORT (ARABIC)...";
            this.mnuVATReturnFormArabic.Click += new System.EventHandler(this.mnuVATReturnFormArabic_Click);
            //
            // MnuPurchaseVATtransactionSummaryReport
            //
            this.MnuPurchaseVATtransactionSummaryReport.Image = global::JalroNia.Properties.Resources.TaxCategory;
            this.MnuPurchaseVATtransactionSummaryReport.Name = "MnuPurchaseVATtransactionSummaryReport";
            this.MnuPurchaseVATtransactionSummaryReport.ShowShortcutKeys = false;
            this.MnuPurchaseVATtransactionSummaryReport.Size = new System.Drawing.Size(241, 22);
            this.MnuPurchaseVATtransactionSummaryReport.Text = "PURCHASE VAT TRANSACTION SUMMARY REPORT...";
            this.MnuPurchaseVATtransactionSummaryReport.Visible = false;
            this.MnuPurchaseVATtransactionSummaryReport.Click += new System.EventHandler(this.MnuPurchaseVATtransactionSummaryReport_Click);
            //
            // mnuCustomesTaxEntry
            //
            this.mnuCustomesTaxEntry.Name = "mnuCustomesTaxEntry";
            this.mnuCustomesTaxEntry.Size = new System.Drawing.Size(241, 22);
            this.mnuCustomesTaxEntry.Text = "CUSTOMES TAX ENTRY...";
            this.mnuCustomesTaxEntry.Visible = false;
            this.mnuCustomesTaxEntry.Click += new System.EventHandler(this.MnuCustomesTaxEntry_Click);
            //
            // mnuItemwiseSummaryReport
            //
            this.mnuItemwiseSummaryReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.MnuItemSalesRpt, this.MnuitemSalesReturn, this.MnuItemPurchaseRpt, this.MnuItemPurchaseReturnRpt, this.MnuItemSalesOrder, this.purchaseOrderToolStripMenuItem1, this.salesQuataionsToolStripMenuItem, this.salesEstimateToolStripMenuItem1, this.salesSalesReturnToolStripMenuItem, this.purchaseEstimateToolStripMenuItem1, this.purchaseQuotationToolStripMenuItem, this.openingStockSummaryToolStripMenuItem, this.substituteToolStripMenuItem, this.branchTransferOutToolStripMenuItem, this.branchTransferInToolStripMenuItem, this.excessStockToolStripMenuItem, this.shortageStockToolStripMenuItem, this.damageStockToolStripMenuItem, this.goodsDeliveryToolStripMenuItem, this.goodsDeliveryReturnToolStripMenuItem, this.goodsReceiptToolStripMenuItem, this.goodsRecieptReturnToolStripMenuItem, this.mnuBrandwiseItemwisesalesReport, this.mnuItemwiseGoodsRequestReport });
            this.mnuItemwiseSummaryReport.Image = global::JalroNia.Properties.Resources.Item_Wise_Summary;
            this.mnuItemwiseSummaryReport.Name = "mnuItemwiseSummaryReport";
            this.mnuItemwiseSummaryReport.Size = new System.Drawing.Size(211, 22);
            this.mnuItemwiseSummaryReport.Text = "ITEMWISE SUMMARY REPORT...";
            //
            // MnuItemSalesRpt
            //
            this.MnuItemSalesRpt.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.MnuItemSalesRpt.Name = "MnuItemSalesRpt";
            this.MnuItemSalesRpt.Size = new System.Drawing.Size(206, 22);
            this.MnuItemSalesRpt.Text = "SALES...";
            this.MnuItemSalesRpt.Click += new System.EventHandler(this.salesToolStripMenuItem1_Click);
            //
            // MnuitemSalesReturn
            //
            this.MnuitemSalesReturn.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.MnuitemSalesReturn.Name = "MnuitemSalesReturn";
            this.MnuitemSalesReturn.Size = new System.Drawing.Size(206, 22);
            this.MnuitemSalesReturn.Text = "SALES RETURN...";
            this.MnuitemSalesReturn.Click += new System.EventHandler(this.salesReturnToolStripMenuItem1_Click);
            //
            // MnuItemPurchaseRpt
            //
            this.MnuItemPurchaseRpt.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.MnuItemPurchaseRpt.Name = "MnuItemPurchaseRpt";
            this.MnuItemPurchaseRpt.Size = new System.Drawing.Size(206, 22);
            this.MnuItemPurchaseRpt.Text = "PURCHASE...";
            this.MnuItemPurchaseRpt.Click += new System.EventHandler(this.purchaseToolStripMenuItem1_Click);
            //
            // MnuItemPurchaseReturnRpt
            //
            this.MnuItemPurchaseReturnRpt.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.MnuItemPurchaseReturnRpt.Name = "MnuItemPurchaseReturnRpt";
            this.MnuItemPurchaseReturnRpt.Size = new System.Drawing.Size(206, 22);
            this.MnuItemPurchaseReturnRpt.Text = "PURCHASE RETURN...";
            this.MnuItemPurchaseReturnRpt.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem2_Click);
            //
            // MnuItemSalesOrder
            //
            this.MnuItemSalesOrder.Image = global::JalroNia.Properties.Resources.Sales_Order;
            this.MnuItemSalesOrder.Name = "MnuItemSalesOrder";
            this.MnuItemSalesOrder.Size = new System.Drawing.Size(206, 22);
            this.MnuItemSalesOrder.Text = "SALES ORDER...";
            this.MnuItemSalesOrder.Click += new System.EventHandler(this.salesOrderToolStripMenuItem1_Click);
            //
            // purchaseOrderToolStripMenuItem1
            //
            this.purchaseOrderToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.Purchase_Order_Summary;
            this.purchaseOrderToolStripMenuItem1.Name = "purchaseOrderToolStripMenuItem1";
            this.purchaseOrderToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
            this.purchaseOrderToolStripMenuItem1.Text = "PURCHASE ORDER...";
            this.purchaseOrderToolStripMenuItem1.Click += new System.EventHandler(this.purchaseOrderToolStripMenuItem1_Click);
            //
            // salesQuataionsToolStripMenuItem
            //
            this.salesQuataionsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Sales_Quotation;
            this.salesQuataionsToolStripMenuItem.Name = "salesQuataionsToolStripMenuItem";
            this.salesQuataionsToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.salesQuataionsToolStripMenuItem.Text = "SALES QUOTATION...";
            this.salesQuataionsToolStripMenuItem.Click += new System.EventHandler(this.salesQuataionsToolStripMenuItem_Click);
            //
            // salesEstimateToolStripMenuItem1
            //
            this.salesEstimateToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.Sales_Estimate_;
            this.salesEstimateToolStripMenuItem1.Name = "salesEstimateToolStripMenuItem1";
            this.salesEstimateToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
            this.salesEstimateToolStripMenuItem1.Text = "SALES ESTIMATE...";
            this.salesEstimateToolStripMenuItem1.Click += new System.EventHandler(this.salesEstimateToolStripMenuItem1_Click);
            //
            // salesSalesReturnToolStripMenuItem
            //
            this.salesSalesReturnToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Sales_and_Sales_Return;
            this.salesSalesReturnToolStripMenuItem.Name = "salesSalesReturnToolStripMenuItem";
            this.salesSalesReturnToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.salesSalesReturnToolStripMenuItem.Text = "SALES AND SALES RETURN...";
            this.salesSalesReturnToolStripMenuItem.Click += new System.EventHandler(this.salesSalesReturnToolStripMenuItem_Click);
            //
            // purchaseEstimateToolStripMenuItem1
            //
            this.purchaseEstimateToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.purchaseEstimateToolStripMenuItem1.Name = "purchaseEstimateToolStripMenuItem1";
            this.purchaseEstimateToolStripMenuItem1.Size = new System.Drawing.Size(206, 22);
            this.purchaseEstimateToolStripMenuItem1.Text = "PURCHASE ESTIMATE...";
            this.purchaseEstimateToolStripMenuItem1.Click += new System.EventHandler(this.purchaseEstimateToolStripMenuItem1_Click);
            //
            // purchaseQuotationToolStripMenuItem
            //
            this.purchaseQuotationToolStripMenuItem.Image = global::JalroNia.Properties.Resources.PurchaseQuotation;
            this.purchaseQuotationToolStripMenuItem.Name = "purchaseQuotationToolStripMenuItem";
            this.purchaseQuotationToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.purchaseQuotationToolStripMenuItem.Text = "PURCHASE QUOTATION...";
            this.purchaseQuotationToolStripMenuItem.Click += new System.EventHandler(this.purchaseQuotationToolStripMenuItem_Click);
            //
            // openingStockSummaryToolStripMenuItem
            //
            this.openingStockSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Opening_Stock;
            this.openingStockSummaryToolStripMenuItem.Name = "openingStockSummaryToolStripMenuItem";
            this.openingStockSummaryToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.openingStockSummaryToolStripMenuItem.Text = "OPENING STOCK...";
            this.openingStockSummaryToolStripMenuItem.Click += new System.EventHandler(this.openingStockSummaryToolStripMenuItem_Click);
            //
            // substituteToolStripMenuItem
            //
            this.substituteToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Substitute1;
            this.substituteToolStripMenuItem.Name = "substituteToolStripMenuItem";
            this.substituteToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.substituteToolStripMenuItem.Text = "SUBSTITUTE...";
            this.substituteToolStripMenuItem.Click += new System.EventHandler(this.substituteToolStripMenuItem_Click_1);
            //
            // branchTransferOutToolStripMenuItem
            //
            this.branchTransferOutToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Branch_Transfer_Out;
            this.branchTransferOutToolStripMenuItem.Name = "branchTransferOutToolStripMenuItem";
            this.branchTransferOutToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.branchTransferOutToolStripMenuItem.Text = "BRANCH TRANSFER OUT...";
            this.branchTransferOutToolStripMenuItem.Click += new System.EventHandler(this.branchTransferOutToolStripMenuItem_Click_1);
            //
            // branchTransferInToolStripMenuItem
            //
            this.branchTransferInToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Branch_Transfer_in;
            this.branchTransferInToolStripMenuItem.Name = "branchTransferInToolStripMenuItem";
            this.branchTransferInToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.branchTransferInToolStripMenuItem.Text = "BRANCH TRANSFER IN...";
            this.branchTransferInToolStripMenuItem.Click += new System.EventHandler(this.branchTransferInToolStripMenuItem_Click_1);
            //
            // excessStockToolStripMenuItem
            //
            this.excessStockToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Excess_Stock;
            this.excessStockToolStripMenuItem.Name = "excessStockToolStripMenuItem";
            this.excessStockToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.excessStockToolStripMenuItem.Text = "EXCESS STOCK...";
            this.excessStockToolStripMenuItem.Click += new System.EventHandler(this.excessStockToolStripMenuItem_Click);
            //
            // shortageStockToolStripMenuItem
            //
            this.shortageStockToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Shortage_Stock;
            this.shortageStockToolStripMenuItem.Name = "shortageStockToolStripMenuItem";
            this.shortageStockToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.shortageStockToolStripMenuItem.Text = "SHORTAGE STOCK...";
            this.shortageStockToolStripMenuItem.Click += new System.EventHandler(this.shortageStockToolStripMenuItem_Click);
            //
            // damageStockToolStripMenuItem
            //
            this.damageStockToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Damage_Stock;
            this.damageStockToolStripMenuItem.Name = "damageStockToolStripMenuItem";
            this.damageStockToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.damageStockToolStripMenuItem.Text = "DAMAGE STOCK...";
            this.damageStockToolStripMenuItem.Click += new System.EventHandler(this.damageStockToolStripMenuItem_Click);
            //
            // goodsDeliveryToolStripMenuItem
            //
            this.goodsDeliveryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Goods_Delivery;
            this.goodsDeliveryToolStripMenuItem.Name = "goodsDeliveryToolStripMenuItem";
            this.goodsDeliveryToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.goodsDeliveryToolStripMenuItem.Text = "GOODS DELIVERY...";
            this.goodsDeliveryToolStripMenuItem.Click += new System.EventHandler(this.goodsDeliveryToolStripMenuItem_Click);
            //
            // goodsDeliveryReturnToolStripMenuItem
            //
            this.goodsDeliveryReturnToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Goods_Delivery_Return_;
            this.goodsDeliveryReturnToolStripMenuItem.Name = "goodsDeliveryReturnToolStripMenuItem";
            this.goodsDeliveryReturnToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.goodsDeliveryReturnToolStripMenuItem.Text = "GOODS DELIVERY RETURN...";
            this.goodsDeliveryReturnToolStripMenuItem.Click += new System.EventHandler(this.goodsDeliveryReturnToolStripMenuItem_Click);
            //
            // goodsReceiptToolStripMenuItem
            //
            this.goodsReceiptToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Goods_Receipt;
            this.goodsReceiptToolStripMenuItem.Name = "goodsReceiptToolStripMenuItem";
            this.goodsReceiptToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.goodsReceiptToolStripMenuItem.Text = "GOODS RECEIPT...";
            this.goodsReceiptToolStripMenuItem.Click += new System.EventHandler(this.goodsReceiptToolStripMenuItem_Click);
            //
            // goodsRecieptReturnToolStripMenuItem
            //
            this.goodsRecieptReturnToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Goods_Receipt_Return;
            this.goodsRecieptReturnToolStripMenuItem.Name = "goodsRecieptReturnToolStripMenuItem";
            this.goodsRecieptReturnToolStripMenuItem.Size = new System.Drawing.Size(206, 22);
            this.goodsRecieptReturnToolStripMenuItem.Text = "GOODS RECEIPT RETURN...";
            this.goodsRecieptReturnToolStripMenuItem.Click += new System.EventHandler(this.goodsRecieptReturnToolStripMenuItem_Click);
            //
            // mnuBrandwiseItemwisesalesReport
            //
            this.mnuBrandwiseItemwisesalesReport.Image = global::JalroNia.Properties.Resources.All;
            this.mnuBrandwiseItemwisesalesReport.Name = "mnuBrandwiseItemwisesalesReport";
            this.mnuBrandwiseItemwisesalesReport.Size = new System.Drawing.Size(206, 22);
            this.mnuBrandwiseItemwisesalesReport.Text = "BRANDWISE MODELWISE SALES...";
            this.mnuBrandwiseItemwisesalesReport.Click += new System.EventHandler(this.mnuBrandwiseItemwisesalesReport_Click);
            //
            // mnuItemwiseGoodsRequestReport
            //
            this.mnuItemwiseGoodsRequestReport.Image = global::JalroNia.Properties.Resources.BillWise_Profit;
            this.mnuItemwiseGoodsRequestReport.Name = "mnuItemwiseGoodsRequestReport";
            this.mnuItemwiseGoodsRequestReport.Size = new System.Drawing.Size(206, 22);
            this.mnuItemwiseGoodsRequestReport.Text = "PENDING GOODS REQUEST...";
            this.mnuItemwiseGoodsRequestReport.Click += new System.EventHandler(this.mnuItemwiseGoodsRequestReport_Click);
            //
            // transactionSummaryToolStripMenuItem
            //
            this.transactionSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Transaction_Summary1;
            this.transactionSummaryToolStripMenuItem.Name = "transactionSummaryToolStripMenuItem";
            this.transactionSummaryToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.transactionSummaryToolStripMenuItem.Text = "TRANSACTION SUMMARY...";
            this.transactionSummaryToolStripMenuItem.Click += new System.EventHandler(this.transactionSummaryToolStripMenuItem_Click);
            //
            // inventoryRegisterToolStripMenuItem
            //
            this.inventoryRegisterToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Inventory_Register;
            this.inventoryRegisterToolStripMenuItem.Name = "inventoryRegisterToolStripMenuItem";
            this.inventoryRegisterToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.inventoryRegisterToolStripMenuItem.Text = "INVENTORY REGISTER...";
            this.inventoryRegisterToolStripMenuItem.Click += new System.EventHandler(this.inventoryRegisterToolStripMenuItem_Click);
            //
            // MnuStockReport
            //
            this.MnuStockReport.Image = global::JalroNia.Properties.Resources.Stock_Report;
            this.MnuStockReport.Name = "MnuStockReport";
            this.MnuStockReport.Size = new System.Drawing.Size(211, 22);
            this.MnuStockReport.Text = "STOCK REPORT...";
            this.MnuStockReport.Click += new System.EventHandler(this.stockReportToolStripMenuItem_Click);
            //
            // MnuStockLedgerReport
            //
            this.MnuStockLedgerReport.Image = global::JalroNia.Properties.Resources.Stock_Ledger_Report;
            this.MnuStockLedgerReport.Name = "MnuStockLedgerReport";
            this.MnuStockLedgerReport.Size = new System.Drawing.Size(211, 22);
            this.MnuStockLedgerReport.Text = "STOCK LEDGER...";
            this.MnuStockLedgerReport.Click += new System.EventHandler(this.stockLedgerReportToolStripMenuItem_Click);
            //
            // mnuExpiryReport
            //
            this.mnuExpiryReport.Image = global::JalroNia.Properties.Resources.Advance_Options;
            this.mnuExpiryReport.Name = "mnuExpiryReport";
            this.mnuExpiryReport.Size = new System.Drawing.Size(211, 22);
            this.mnuExpiryReport.Text = "EXPIRY REPORT...";
            this.mnuExpiryReport.Click += new System.EventHandler(this.mnuExpiryReport_Click);
            //
            // stockListToolStripMenuItem
            //
            this.stockListToolStripMenuItem.Image = global::JalroNia.Properties.Resources.StockList1;
            this.stockListToolStripMenuItem.Name = "stockListToolStripMenuItem";
            this.stockListToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.stockListToolStripMenuItem.Text = "Product Barcode Report...";
            this.stockListToolStripMenuItem.Visible = false;
            this.stockListToolStripMenuItem.Click += new System.EventHandler(this.stockListToolStripMenuItem_Click);
            //
            // MnuDailyBalanceRpt
            //
            this.MnuDailyBalanceRpt.Image = global::JalroNia.Properties.Resources.Daily_Balance_Report;
            this.MnuDailyBalanceRpt.Name = "MnuDailyBalanceRpt";
            this.MnuDailyBalanceRpt.Size = new System.Drawing.Size(211, 22);
            this.MnuDailyBalanceRpt.Text = "DAILY BALANCE...";
            this.MnuDailyBalanceRpt.Click += new System.EventHandler(this.MnuDailyBalanceRpt_Click);
            //
            // MnuStockJournalsRpt
            //
            this.MnuStockJournalsRpt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.openingStockToolStripMenuItem, this.MnuStockTransferRpt, this.MnuDamageStockRpt, this.MnuExcessStockRpt, this.MnuShortageStockRpt, this.MnuBranchTransferOutRpt, this.MnuBranchTransferINRpt, this.mnuBranchTransferSummary, this.mnuBranchTransferInSummary, this.mnuStockTransferTransit });
            this.MnuStockJournalsRpt.Image = global::JalroNia.Properties.Resources.Stock_Journal_Report;
            this.MnuStockJournalsRpt.Name = "MnuStockJournalsRpt";
            this.MnuStockJournalsRpt.Size = new System.Drawing.Size(211, 22);
            this.MnuStockJournalsRpt.Text = "STOCK JOURNALS...";
            //
            // openingStockToolStripMenuItem
            //
            this.openingStockToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Opening_Stock;
            this.openingStockToolStripMenuItem.Name = "openingStockToolStripMenuItem";
            this.openingStockToolStripMenuItem.Size = new System.Drawing.Size(232, 22);
            this.openingStockToolStripMenuItem.Text = "OPENING STOCK...";
            this.openingStockToolStripMenuItem.Click += new System.EventHandler(this.openingStockToolStripMenuItem_Click);
            //
            // MnuStockTransferRpt
            //
            this.MnuStockTransferRpt.Image = global::JalroNia.Properties.Resources.Stocktransfer;
            this.MnuStockTransferRpt.Name = "MnuStockTransferRpt";
            this.MnuStockTransferRpt.Size = new System.Drawing.Size(232, 22);
            this.MnuStockTransferRpt.Text = "STOCK TRANSFER...";
            this.MnuStockTransferRpt.Click += new System.EventHandler(this.MnuStockTransferRpt_Click);
            //
            // MnuDamageStockRpt
            //
            this.MnuDamageStockRpt.Image = global::JalroNia.Properties.Resources.Damage_Stock;
            this.MnuDamageStockRpt.Name = "MnuDamageStockRpt";
            this.MnuDamageStockRpt.Size = new System.Drawing.Size(232, 22);
            this.MnuDamageStockRpt.Text = "DAMAGE STOCK...";
            this.MnuDamageStockRpt.Click += new System.EventHandler(this.MnuDamageStockRpt_Click);
            //
            // MnuExcessStockRpt
            //
            this.MnuExcessStockRpt.Image = global::JalroNia.Properties.Resources.Excess_Stock;
            this.MnuExcessStockRpt.Name = "MnuExcessStockRpt";
            this.MnuExcessStockRpt.ShowShortcutKeys = false;
            this.MnuExcessStockRpt.Size = new System.Drawing.Size(232, 22);
            this.MnuExcessStockRpt.Text = "EXCESS STOCK...";
            this.MnuExcessStockRpt.Click += new System.EventHandler(this.MnuExcessStockRpt_Click);
            //
            // MnuShortageStockRpt
            //
            this.MnuShortageStockRpt.Image = global::JalroNia.Properties.Resources.Shortage_Stock;
            this.MnuShortageStockRpt.Name = "MnuShortageStockRpt";
            this.MnuShortageStockRpt.Size = new System.Drawing.Size(232, 22);
            this.MnuShortageStockRpt.Text = "SHORTAGE STOCK...";
            this.MnuShortageStockRpt.Click += new System.EventHandler(this.MnuShortageStockRpt_Click);
            //
            // MnuBranchTransferOutRpt
            //
            this.MnuBranchTransferOutRpt.Image = global::JalroNia.Properties.Resources.Branch_Transfer_Out;
            this.MnuBranchTransferOutRpt.Name = "MnuBranchTransferOutRpt";
            this.MnuBranchTransferOutRpt.Size = new System.Drawing.Size(232, 22);
            this.MnuBranchTransferOutRpt.Text = "BRANCH TRANSFER OUT...";
            this.MnuBranchTransferOutRpt.Click += new System.EventHandler(this.MnuBranchTransferOutRpt_Click);
            //
            // MnuBranchTransferINRpt
            //
            this.MnuBranchTransferINRpt.Image = global::JalroNia.Properties.Resources.Branch_Transfer_in;
            this.MnuBranchTransferINRpt.Name = "MnuBranchTransferINRpt";
            this.MnuBranchTransferINRpt.Size = new System.Drawing.Size(232, 22);
            this.MnuBranchTransferINRpt.Text = "BRANCH TRANSFER IN...";
            this.MnuBranchTransferINRpt.Click += new System.EventHandler(this.MnuBranchTransferINRpt_Click);
            //
            // mnuBranchTransferSummary
            //
            this.mnuBranchTransferSummary.Image = global::JalroNia.Properties.Resources.account_payable;
            this.mnuBranchTransferSummary.Name = "mnuBranchTransferSummary";
            this.mnuBranchTransferSummary.Size = new System.Drawing.Size(232, 22);
            this.mnuBranchTransferSummary.Text = "BRANCH TRANSFER TRANSIT...";
            this.mnuBranchTransferSummary.Click += new System.EventHandler(this.mnuBranchTransferSummary_Click);
            //
            // mnuBranchTransferInSummary
            //
            this.mnuBranchTransferInSummary.Image = global::JalroNia.Properties.Resources.account_receivabe;
            this.mnuBranchTransferInSummary.Name = "mnuBranchTransferInSummary";
            this.mnuBranchTransferInSummary.Size = new System.Drawing.Size(232, 22);
            this.mnuBranchTransferInSummary.Text = "BRANCH TRANSFER IN  PENDING ...";
            this.mnuBranchTransferInSummary.Click += new System.EventHandler(this.mnuBranchTransferInSummary_Click);
            //
            // mnuStockTransferTransit
            //
            this.mnuStockTransferTransit.Image = global::JalroNia.Properties.Resources.Boxplot_Chart;
            this.mnuStockTransferTransit.Name = "mnuStockTransferTransit";
            this.mnuStockTransferTransit.Size = new System.Drawing.Size(232, 22);
            this.mnuStockTransferTransit.Text = "STOCK TRANSFER TRANSIT...";
            this.mnuStockTransferTransit.Visible = false;
            this.mnuStockTransferTransit.Click += new System.EventHandler(this.mnuStockTransferTransit_Click);
            //
            // MnuTransactionAnalysisRpt
            //
            this.MnuTransactionAnalysisRpt.Image = global::JalroNia.Properties.Resources.Transaction_Analysis;
            this.MnuTransactionAnalysisRpt.Name = "MnuTransactionAnalysisRpt";
            this.MnuTransactionAnalysisRpt.Size = new System.Drawing.Size(211, 22);
            this.MnuTransactionAnalysisRpt.Text = "TRANSACTION ANALYSIS...";
            this.MnuTransactionAnalysisRpt.Click += new System.EventHandler(this.MnuInventyAnalysisRpt_Click);
            //
            // MnuProductSumm
            //
            this.MnuProductSumm.Image = global::JalroNia.Properties.Resources.Preview;
            this.MnuProductSumm.Name = "MnuProductSumm";
            this.MnuProductSumm.Size = new System.Drawing.Size(211, 22);
            this.MnuProductSumm.Text = "PRODUCT SUMMARY...";
            this.MnuProductSumm.Click += new System.EventHandler(this.MnuProductSumm_Click);
            //
            // MnuDailyStatementRpt
            //
            this.MnuDailyStatementRpt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.MnuDailySummary, this.MnuDailyStatementsSales, this.MnuDailyStatementsPurchase, this.MnuDailyStatementsAll });
            this.MnuDailyStatementRpt.Image = global::JalroNia.Properties.Resources.Daily_Balance_Report1;
            this.MnuDailyStatementRpt.Name = "MnuDailyStatementRpt";
            this.MnuDailyStatementRpt.Size = new System.Drawing.Size(211, 22);
            this.MnuDailyStatementRpt.Text = "DAILY STATEMENT...";
            //
            // MnuDailySummary
            //
            this.MnuDailySummary.Image = global::JalroNia.Properties.Resources.Summary;
            this.MnuDailySummary.Name = "MnuDailySummary";
            this.MnuDailySummary.Size = new System.Drawing.Size(125, 22);
            this.MnuDailySummary.Text = "SUMMARY...";
            this.MnuDailySummary.Click += new System.EventHandler(this.MnuDailySummary_Click);
            //
            // MnuDailyStatementsSales
            //
            this.MnuDailyStatementsSales.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.MnuDailyStatementsSales.Name = "MnuDailyStatementsSales";
            this.MnuDailyStatementsSales.Size = new System.Drawing.Size(125, 22);
            this.MnuDailyStatementsSales.Text = "SALES...";
            this.MnuDailyStatementsSales.Click += new System.EventHandler(this.MnuDailyStatementsSales_Click);
            //
            // MnuDailyStatementsPurchase
            //
            this.MnuDailyStatementsPurchase.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.MnuDailyStatementsPurchase.Name = "MnuDailyStatementsPurchase";
            this.MnuDailyStatementsPurchase.Size = new System.Drawing.Size(125, 22);
            this.MnuDailyStatementsPurchase.Text = "PURCHASE...";
            this.MnuDailyStatementsPurchase.Click += new System.EventHandler(this.MnuDailyStatementsPurchase_Click);
            //
            // MnuDailyStatementsAll
            //
            this.MnuDailyStatementsAll.Image = global::JalroNia.Properties.Resources.All;
            this.MnuDailyStatementsAll.Name = "MnuDailyStatementsAll";
            this.MnuDailyStatementsAll.Size = new System.Drawing.Size(125, 22);
            this.MnuDailyStatementsAll.Text = "ALL...";
            this.MnuDailyStatementsAll.Click += new System.EventHandler(this.MnuDailyStatementsAll_Click);
            //
            // MnuStockFlowRpt
            //
            this.MnuStockFlowRpt.Image = global::JalroNia.Properties.Resources.Stock_Flow_Report;
            this.MnuStockFlowRpt.Name = "MnuStockFlowRpt";
            this.MnuStockFlowRpt.Size = new System.Drawing.Size(211, 22);
            this.MnuStockFlowRpt.Text = "STOCK FLOW...";
            this.MnuStockFlowRpt.Click += new System.EventHandler(this.MnuStockFlowRpt_Click);
            //
            // MnuGharphicalReport
            //
            this.MnuGharphicalReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.salesSummaryToolStripMenuItem2, this.incomeExpenseToolStripMenuItem });
            this.MnuGharphicalReport.Image = global::JalroNia.Properties.Resources.Graphical_Report;
            this.MnuGharphicalReport.Name = "MnuGharphicalReport";
            this.MnuGharphicalReport.Size = new System.Drawing.Size(211, 22);
            this.MnuGharphicalReport.Text = "GRAPHICAL REPORT...";
            //
            // salesSummaryToolStripMenuItem2
            //
            this.salesSummaryToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.inventory_reports;
            this.salesSummaryToolStripMenuItem2.Name = "salesSummaryToolStripMenuItem2";
            this.salesSummaryToolStripMenuItem2.Size = new System.Drawing.Size(167, 22);
            this.salesSummaryToolStripMenuItem2.Text = "SALES SUMMARY...";
            this.salesSummaryToolStripMenuItem2.Click += new System.EventHandler(this.salesSummaryToolStripMenuItem2_Click);
            //
            // incomeExpenseToolStripMenuItem
            //
            this.incomeExpenseToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Income_Expense;
            this.incomeExpenseToolStripMenuItem.Name = "incomeExpenseToolStripMenuItem";
            this.incomeExpenseToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.incomeExpenseToolStripMenuItem.Text = "INCOME/EXPENSE...";
            this.incomeExpenseToolStripMenuItem.Click += new System.EventHandler(this.incomeExpenseToolStripMenuItem_Click);
            //
            // MnuInventorySummary
            //
            this.MnuInventorySummary.Image = global::JalroNia.Properties.Resources.Inventory_summary;
            this.MnuInventorySummary.Name = "MnuInventorySummary";
            this.MnuInventorySummary.Size = new System.Drawing.Size(211, 22);
            this.MnuInventorySummary.Text = "INVENTORY SUMMARY...";
            this.MnuInventorySummary.Click += new System.EventHandler(this.MnuInventorySummary_Click);
            //
            // mnuServiceReport
            //
            this.mnuServiceReport.Image = global::JalroNia.Properties.Resources.Service_Report;
            this.mnuServiceReport.Name = "mnuServiceReport";
            this.mnuServiceReport.Size = new System.Drawing.Size(211, 22);
            this.mnuServiceReport.Text = "SERVICE REPORT...";
            this.mnuServiceReport.Click += new System.EventHandler(this.mnuServiceReport_Click);
            //
            // MnuDashBoard1
            //
            this.MnuDashBoard1.Image = global::JalroNia.Properties.Resources.DashBoard;
            this.MnuDashBoard1.Name = "MnuDashBoard1";
            this.MnuDashBoard1.ShowShortcutKeys = false;
            this.MnuDashBoard1.Size = new System.Drawing.Size(211, 22);
            this.MnuDashBoard1.Text = "DASH BOARD...";
            this.MnuDashBoard1.Click += new System.EventHandler(this.dashBoardToolStripMenuItem_Click);
            //
            // MnuSalesmanIncentive
            //
            this.MnuSalesmanIncentive.Image = global::JalroNia.Properties.Resources.Salesman_Incentive;
            this.MnuSalesmanIncentive.Name = "MnuSalesmanIncentive";
            this.MnuSalesmanIncentive.Size = new System.Drawing.Size(211, 22);
            this.MnuSalesmanIncentive.Text = "SALESMAN INCENTIVE...";
            this.MnuSalesmanIncentive.Click += new System.EventHandler(this.MnuSalesmanIncentive_Click);
            //
            // MnuPrivilageCardRpt
            //
            this.MnuPrivilageCardRpt.Image = global::JalroNia.Properties.Resources.Prevelage_Card;
            this.MnuPrivilageCardRpt.Name = "MnuPrivilageCardRpt";
            this.MnuPrivilageCardRpt.Size = new System.Drawing.Size(211, 22);
            this.MnuPrivilageCardRpt.Text = "PRIVILEGE CARD...";
            this.MnuPrivilageCardRpt.Click += new System.EventHandler(this.MnuPrivilageCardRpt_Click);
            //
            // daysFromLastTransToolStripMenuItem
            //
            this.daysFromLastTransToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.totalVisitsToolStripMenuItem, this.lastVisitDetailsToolStripMenuItem });
            this.daysFromLastTransToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Customer_Visit_Report;
            this.daysFromLastTransToolStripMenuItem.Name = "daysFromLastTransToolStripMenuItem";
            this.daysFromLastTransToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.daysFromLastTransToolStripMenuItem.Text = "CUSTOMER VISIT...";
            this.daysFromLastTransToolStripMenuItem.Click += new System.EventHandler(this.daysFromLastTransToolStripMenuItem_Click);
            //
            // totalVisitsToolStripMenuItem
            //
            this.totalVisitsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Total_Visit_Report;
            this.totalVisitsToolStripMenuItem.Name = "totalVisitsToolStripMenuItem";
            this.totalVisitsToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.totalVisitsToolStripMenuItem.Text = "TOTAL VISITS...";
            this.totalVisitsToolStripMenuItem.Click += new System.EventHandler(this.totalVisitsToolStripMenuItem_Click);
            //
            // lastVisitDetailsToolStripMenuItem
            //
            this.lastVisitDetailsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Last_Visit_Report;
            this.lastVisitDetailsToolStripMenuItem.Name = "lastVisitDetailsToolStripMenuItem";
            this.lastVisitDetailsToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.lastVisitDetailsToolStripMenuItem.Text = "DAYS FROM LAST TRANSACT...";
            this.lastVisitDetailsToolStripMenuItem.Click += new System.EventHandler(this.lastVisitDetailsToolStripMenuItem_Click);
            //
            // fOCRegisterReportToolStripMenuItem
            //
            this.fOCRegisterReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.FOC_Report;
            this.fOCRegisterReportToolStripMenuItem.Name = "fOCRegisterReportToolStripMenuItem";
            this.fOCRegisterReportToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.fOCRegisterReportToolStripMenuItem.Text = "FOC REGISTER REPORT...";
            this.fOCRegisterReportToolStripMenuItem.Click += new System.EventHandler(this.fOCRegisterReportToolStripMenuItem_Click);
            //
            // discountReportToolStripMenuItem
            //
            this.discountReportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.inventoryToolStripMenuItem, this.collectionToolStripMenuItem });
            this.discountReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Discount_Report;
            this.discountReportToolStripMenuItem.Name = "discountReportToolStripMenuItem";
            this.discountReportToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.discountReportToolStripMenuItem.Text = "DISCOUNT REPORT...";
            //
            // inventoryToolStripMenuItem
            //
            this.inventoryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Inventory_summary;
            this.inventoryToolStripMenuItem.Name = "inventoryToolStripMenuItem";
            this.inventoryToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.inventoryToolStripMenuItem.Text = "INVENTORY...";
            this.inventoryToolStripMenuItem.Click += new System.EventHandler(this.inventoryToolStripMenuItem_Click);
            //
            // collectionToolStripMenuItem
            //
            this.collectionToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Collection;
            this.collectionToolStripMenuItem.Name = "collectionToolStripMenuItem";
            this.collectionToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.collectionToolStripMenuItem.Text = "COLLECTION...";
            this.collectionToolStripMenuItem.Click += new System.EventHandler(this.collectionToolStripMenuItem_Click);
            //
            // MnuitemsUsedForService
            //
            this.MnuitemsUsedForService.Image = global::JalroNia.Properties.Resources.Items_Used;
            this.MnuitemsUsedForService.Name = "MnuitemsUsedForService";
            this.MnuitemsUsedForService.Size = new System.Drawing.Size(211, 22);
            this.MnuitemsUsedForService.Text = "ITEMS USED FOR SERVICES...";
            this.MnuitemsUsedForService.Click += new System.EventHandler(this.itemsUsedForServiceToolStripMenuItem_Click);
            //
            // mnuAdvancedReports
            //
            this.mnuAdvancedReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fastMovingProductsToolStripMenuItem,
            this.unsoldProductsToolStripMenuItem,
            this.lPOReportToolStripMenuItem,
            this.mnuRoutewiseSalesAndCollections,
            this.mnubranchInventoryRequestPendingReportToolStripMenuItem,
            this.mnuCustomerwisePriceList,
            this.mnuPrintDetails,
            this.mnuInventoryStatusReport
            });
            this.mnuAdvancedReports.Image = global::JalroNia.Properties.Resources.Advance_Options;
            this.mnuAdvancedReports.Name = "mnuAdvancedReports";
            this.mnuAdvancedReports.Size = new System.Drawing.Size(211, 22);
            this.mnuAdvancedReports.Text = "ADVANCED REPORTS...";
            //
            // fastMovingProductsToolStripMenuItem
            //
            this.fastMovingProductsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Fast_Moving_Products;
            this.fastMovingProductsToolStripMenuItem.Name = "fastMovingProductsToolStripMenuItem";
            this.fastMovingProductsToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this.fastMovingProductsToolStripMenuItem.Text = "FAST MOVING PRODUCTS...";
            this.fastMovingProductsToolStripMenuItem.Click += new System.EventHandler(this.fastMovingProductsToolStripMenuItem_Click);
            //
            // unsoldProductsToolStripMenuItem
            //
            this.unsoldProductsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Unsold_products;
            this.unsoldProductsToolStripMenuItem.Name = "unsoldProductsToolStripMenuItem";
            this.unsoldProductsToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this.unsoldProductsToolStripMenuItem.Text = "UNSOLD PRODUCTS...";
            this.unsoldProductsToolStripMenuItem.Click += new System.EventHandler(this.unsoldProductsToolStripMenuItem_Click);
            //
            // lPOReportToolStripMenuItem
            //
            this.lPOReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.LPO_Report;
            this.lPOReportToolStripMenuItem.Name = "lPOReportToolStripMenuItem";
            this.lPOReportToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this.lPOReportToolStripMenuItem.Text = "LPO REPORT...";
            this.lPOReportToolStripMenuItem.Click += new System.EventHandler(this.lPOReportToolStripMenuItem_Click);
            //
            // mnuRoutewiseSalesAndCollections
            //
            this.mnuRoutewiseSalesAndCollections.Image = global::JalroNia.Properties.Resources.Advance_Options;
            this.mnuRoutewiseSalesAndCollections.Name = "mnuRoutewiseSalesAndCollections";
            this.mnuRoutewiseSalesAndCollections.Size = new System.Drawing.Size(294, 22);
            this.mnuRoutewiseSalesAndCollections.Text = "ROUTEWISE SALES AND COLLECTIONS...";
            this.mnuRoutewiseSalesAndCollections.Click += new System.EventHandler(this.mnuRoutewiseSalesAndCollections_Click);
            //
            // mnubranchInventoryRequestPendingReportToolStripMenuItem
            //
            this.mnubranchInventoryRequestPendingReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.acc_statement;
            this.mnubranchInventoryRequestPendingReportToolStripMenuItem.Name = "mnubranchInventoryRequestPendingReportToolStripMenuItem";
            this.mnubranchInventoryRequestPendingReportToolStripMenuItem.Size = new System.Drawing.Size(294, 22);
            this.mnubranchInventoryRequestPendingReportToolStripMenuItem.Text = "BRANCH INVENTORY REQUEST PENDING REPORT...";
            this.mnubranchInventoryRequestPendingReportToolStripMenuItem.Click += new System.EventHandler(this.mnubranchInventoryRequestPendingReportToolStripMenuItem_Click);
            //
            // mnuCustomerwisePriceList
            //
            this.mnuCustomerwisePriceList.Image = global::JalroNia.Properties.Resources.acc_group;
            this.mnuCustomerwisePriceList.Name = "mnuCustomerwisePriceList";
            this.mnuCustomerwisePriceList.Size = new System.Drawing.Size(294, 22);
            this.mnuCustomerwisePriceList.Text = "CUSTOMERWISE PRICE LIST...";
            this.mnuCustomerwisePriceList.Click += new System.EventHandler(this.mnuCustomerwisePriceList_Click);
            //
            // mnuPrintDetails
            //
            this.mnuPrintDetails.Image = global::JalroNia.Properties.Resources.Employee_Documents_;
            this.mnuPrintDetails.Name = "mnuPrintDetails";
            this.mnuPrintDetails.Size = new System.Drawing.Size(294, 22);
            this.mnuPrintDetails.Text = "PRINT DETAILS...";
            this.mnuPrintDetails.Click += new System.EventHandler(this.mnuPrintDetails_Click);
            //
            // mnuInventoryStatusReport
            //
            this.mnuInventoryStatusReport.Image = global::JalroNia.Properties.Resources.products22;
            this.mnuInventoryStatusReport.Name = "mnuInventoryStatusReport";
            this.mnuInventoryStatusReport.Size = new System.Drawing.Size(294, 22);
            this.mnuInventoryStatusReport.Text = "INVENTORY STATUS REPORT...";
            this.mnuInventoryStatusReport.Click += new System.EventHandler(this.mnuInventoryStatusReport_Click);
            //
            // counterReportToolStripMenuItem
            //
            this.counterReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.counter1;
        }

        #endregion
    }
}
