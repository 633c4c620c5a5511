/*
 * Configures text, icons, sizes, shortcut keys, visibility and click handlers for transaction and
 * report menu items, nesting submenus through DropDownItems.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {       
        #region Windows Form Designer generated code


        /// <summary>
        /// Each AddRange array's element order sets the order in which the items appear in that
        /// dropdown.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.mnuRestaurant.Name = "mnuRestaurant";
            this.mnuRestaurant.Size = new System.Drawing.Size(184, 22);
            this.mnuRestaurant.Text = "Restaurant";
            this.mnuRestaurant.Visible = false;
            // 
            // Mnu_kitchens
            // 

            this.Mnu_kitchens.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.counter));
            this.Mnu_kitchens.Name = "Mnu_kitchens";
            this.Mnu_kitchens.Size = new System.Drawing.Size(179, 22);
            this.Mnu_kitchens.Text = "Kitchens";
            this.Mnu_kitchens.Click += new System.EventHandler(this.Mnu_kitchens_Click);
            // 
            // Mnu_tables
            // 

            this.Mnu_tables.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.counter1));
            this.Mnu_tables.Name = "Mnu_tables";
            this.Mnu_tables.Size = new System.Drawing.Size(179, 22);
            this.Mnu_tables.Text = "Tables";
            this.Mnu_tables.Click += new System.EventHandler(this.Mnu_tables_Click);
            // 
            // MnuproductDescription
            // 
            this.MnuproductDescription.Image = ((System.Drawing.Image)(JalroNia.Properties.Resources.credit_note));
            this.MnuproductDescription.Name = "MnuproductDescription";
            this.MnuproductDescription.Size = new System.Drawing.Size(179, 22);
            this.MnuproductDescription.Text = "Product Description";
            this.MnuproductDescription.Click += new System.EventHandler(this.MnuproductDescription_Click);

            // 
            // transactionsToolStripMenuItem1
            // 
            this.transactionsToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuSalesNormal,
            this.mnuVatSalesInvoice,
            this.mnuSalesCash,
            this.MnuSalesReturn,
            this.mnuSalesReturnVAT,
            this.mnuSalesReturnCN,
            this.MnuSalesQuotation,
            this.MnuSalesOrder,
            this.mnuGoodsRequest,
            this.toolStripMenuItem1,
            this.MnuPurchaseInvoice,
            this.mnuVatPurchaseInvoice,
            this.MnuPurchaseEstimate,
            this.purchaseImportToolStripMenuItem,
            this.MnuPurchaseReturn,
            this.mnuPurchaseReturnVAT,
            this.MnuPurchaseOrder,
            this.mnuRequestForQuotation,
            this.MnuPurchaseQuotation,
            this.mnuPurchaseOrderTransit,
            this.toolStripMenuItem3,
            this.mnuGoodsDelivery,
            this.mnuGoodsDeliveryReturn,
            this.mnuGoodsReceipts,
            this.mnuGoodsReceiptReturn,
            this.toolStripMenuItem4,
            this.mnuServiceTransaction,
            this.MnuSustitute,
            this.toolStripMenuItem5,
            this.MnuStockJournal,
            this.MnuPostTransactions,
            this.stockTransferToolStripMenuItem,
            this.MnuSalesReceipt,
            this.salesBookingToolStripMenuItem,
            this.MnuSalesView,
            this.mnuGenerateLPO,
            this.mnuServiceInvoice});
            this.transactionsToolStripMenuItem1.Image = global::JalroNia.Properties.Resources.transaction2;
            this.transactionsToolStripMenuItem1.Name = "transactionsToolStripMenuItem1";
            this.transactionsToolStripMenuItem1.Size = new System.Drawing.Size(150, 22);
            this.transactionsToolStripMenuItem1.Text = "Transactions";
            // 
            // MnuSalesNormal
            // 
            this.MnuSalesNormal.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.MnuSalesNormal.Name = "MnuSalesNormal";
            this.MnuSalesNormal.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.MnuSalesNormal.Size = new System.Drawing.Size(291, 22);
            this.MnuSalesNormal.Text = "Sales Invoice-Normal";
            this.MnuSalesNormal.Click += new System.EventHandler(this.tsSalesInv_Click);
            // 
            // mnuVatSalesInvoice
            // 
            this.mnuVatSalesInvoice.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.mnuVatSalesInvoice.Name = "mnuVatSalesInvoice";
            this.mnuVatSalesInvoice.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuVatSalesInvoice.Size = new System.Drawing.Size(291, 22);
            this.mnuVatSalesInvoice.Text = "Tax Invoice";
            this.mnuVatSalesInvoice.Click += new System.EventHandler(this.mnuVatSalesInvoice_Click);
            // 
            // mnuSalesCash
            // 
            this.mnuSalesCash.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.mnuSalesCash.Name = "mnuSalesCash";
            this.mnuSalesCash.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F3)));
            this.mnuSalesCash.Size = new System.Drawing.Size(291, 22);
            this.mnuSalesCash.Text = "Sales Invoice-Cash";
            this.mnuSalesCash.Visible = false;
            this.mnuSalesCash.Click += new System.EventHandler(this.mnuSalesCash_Click);
            // 
            // MnuSalesReturn
            // 
            this.MnuSalesReturn.Image = global::JalroNia.Properties.Resources.PurchaseReturn;
            this.MnuSalesReturn.Name = "MnuSalesReturn";
            this.MnuSalesReturn.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.MnuSalesReturn.Size = new System.Drawing.Size(291, 22);
            this.MnuSalesReturn.Text = "Sales Return";
            this.MnuSalesReturn.Click += new System.EventHandler(this.salesReturnToolStripMenuItem_Click);
            // 
            // mnuSalesReturnVAT
            // 
            this.mnuSalesReturnVAT.Image = global::JalroNia.Properties.Resources.PurchaseReturn;
            this.mnuSalesReturnVAT.Name = "mnuSalesReturnVAT";
            this.mnuSalesReturnVAT.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F6)));
            this.mnuSalesReturnVAT.Size = new System.Drawing.Size(291, 22);
            this.mnuSalesReturnVAT.Text = "Sales Return-VAT";
            this.mnuSalesReturnVAT.Click += new System.EventHandler(this.mnuSalesReturnVAT_Click);
            // 
            // mnuSalesReturnCN
            // 
            this.mnuSalesReturnCN.Image = global::JalroNia.Properties.Resources.PurchaseReturn;
            this.mnuSalesReturnCN.Name = "mnuSalesReturnCN";
            this.mnuSalesReturnCN.Size = new System.Drawing.Size(291, 22);
            this.mnuSalesReturnCN.Text = "Sales Return-Credit Note";
            this.mnuSalesReturnCN.Visible = false;
            this.mnuSalesReturnCN.Click += new System.EventHandler(this.mnuSalesReturnCN_Click);
            // 
            // MnuSalesQuotation
            // 
            this.MnuSalesQuotation.Image = global::JalroNia.Properties.Resources.PurchaseQuotation;
            this.MnuSalesQuotation.Name = "MnuSalesQuotation";
            this.MnuSalesQuotation.Size = new System.Drawing.Size(291, 22);
            this.MnuSalesQuotation.Text = "Sales Quotation";
            this.MnuSalesQuotation.Click += new System.EventHandler(this.salesQuatationToolStripMenuItem_Click);
            // 
            // MnuSalesOrder
            // 
            this.MnuSalesOrder.Image = global::JalroNia.Properties.Resources.PurchaseOrder;
            this.MnuSalesOrder.Name = "MnuSalesOrder";
            this.MnuSalesOrder.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.MnuSalesOrder.Size = new System.Drawing.Size(291, 22);
            this.MnuSalesOrder.Text = "Sales Order";
            this.MnuSalesOrder.Click += new System.EventHandler(this.salesOrderToolStripMenuItem_Click);
            // 
            // mnuGoodsRequest
            // 
            this.mnuGoodsRequest.Image = global::JalroNia.Properties.Resources.Collection;
            this.mnuGoodsRequest.Name = "mnuGoodsRequest";
            this.mnuGoodsRequest.Size = new System.Drawing.Size(291, 22);
            this.mnuGoodsRequest.Text = "Goods Request";
            this.mnuGoodsRequest.Click += new System.EventHandler(this.mnuGoodsRequest_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(288, 6);
            // 
            // MnuPurchaseInvoice
            // 
            this.MnuPurchaseInvoice.Image = global::JalroNia.Properties.Resources.Purchase_Summary;
            this.MnuPurchaseInvoice.Name = "MnuPurchaseInvoice";
            this.MnuPurchaseInvoice.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.MnuPurchaseInvoice.Size = new System.Drawing.Size(291, 22);
            this.MnuPurchaseInvoice.Text = "Purchase Invoice-Normal";
            this.MnuPurchaseInvoice.Click += new System.EventHandler(this.purchaseInvoiceToolStripMenuItem_Click_1);
            // 
            // mnuVatPurchaseInvoice
            // 
            this.mnuVatPurchaseInvoice.Image = global::JalroNia.Properties.Resources.Purchase_Summary;
            this.mnuVatPurchaseInvoice.Name = "mnuVatPurchaseInvoice";
            this.mnuVatPurchaseInvoice.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F4)));
            this.mnuVatPurchaseInvoice.Size = new System.Drawing.Size(291, 22);
            this.mnuVatPurchaseInvoice.Text = "Tax Invoice";
            this.mnuVatPurchaseInvoice.Click += new System.EventHandler(this.mnuVatPurchaseInvoice_Click);
            // 
            // MnuPurchaseEstimate
            // 
            this.MnuPurchaseEstimate.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.MnuPurchaseEstimate.Name = "MnuPurchaseEstimate";
            this.MnuPurchaseEstimate.Size = new System.Drawing.Size(291, 22);
            this.MnuPurchaseEstimate.Text = "Purchase Estimate";
            this.MnuPurchaseEstimate.Visible = false;
            this.MnuPurchaseEstimate.Click += new System.EventHandler(this.purchaseEstimateToolStripMenuItem_Click);
            // 
            // purchaseImportToolStripMenuItem
            // 
            this.purchaseImportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.account_receivabe;
            this.purchaseImportToolStripMenuItem.Name = "purchaseImportToolStripMenuItem";
            this.purchaseImportToolStripMenuItem.Size = new System.Drawing.Size(291, 22);
            this.purchaseImportToolStripMenuItem.Text = "Purchase Import";
            this.purchaseImportToolStripMenuItem.Click += new System.EventHandler(this.purchaseImportToolStripMenuItem_Click);
            // 
            // MnuPurchaseReturn
            // 
            this.MnuPurchaseReturn.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.MnuPurchaseReturn.Name = "MnuPurchaseReturn";
            this.MnuPurchaseReturn.Size = new System.Drawing.Size(291, 22);
            this.MnuPurchaseReturn.Text = "Purchase Return";
            this.MnuPurchaseReturn.Click += new System.EventHandler(this.purchaseReturnToolStripMenuItem_Click);
            // 
            // mnuPurchaseReturnVAT
            // 
            this.mnuPurchaseReturnVAT.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.mnuPurchaseReturnVAT.Name = "mnuPurchaseReturnVAT";
            this.mnuPurchaseReturnVAT.Size = new System.Drawing.Size(291, 22);
            this.mnuPurchaseReturnVAT.Text = "Purchase Return-VAT";
            this.mnuPurchaseReturnVAT.Click += new System.EventHandler(this.mnuPurchaseReturnVAT_Click);
            // 
            // MnuPurchaseOrder
            // 
            this.MnuPurchaseOrder.Image = global::JalroNia.Properties.Resources.Purchase_Order_Summary;
            this.MnuPurchaseOrder.Name = "MnuPurchaseOrder";
            this.MnuPurchaseOrder.Size = new System.Drawing.Size(291, 22);
            this.MnuPurchaseOrder.Text = "Purchase Order";
            this.MnuPurchaseOrder.Click += new System.EventHandler(this.purchaseOrderToolStripMenuItem_Click);
            // 
            // mnuRequestForQuotation
            // 
            this.mnuRequestForQuotation.Image = global::JalroNia.Properties.Resources.export_import;
            this.mnuRequestForQuotation.Name = "mnuRequestForQuotation";
            this.mnuRequestForQuotation.Size = new System.Drawing.Size(291, 22);
            this.mnuRequestForQuotation.Text = "Request For Quotation";
            this.mnuRequestForQuotation.Click += new System.EventHandler(this.mnuRequestForQuotation_Click);
            // 
            // MnuPurchaseQuotation
            // 
            this.MnuPurchaseQuotation.Image = global::JalroNia.Properties.Resources.PurchaseQuotation;
            this.MnuPurchaseQuotation.Name = "MnuPurchaseQuotation";
            this.MnuPurchaseQuotation.Size = new System.Drawing.Size(291, 22);
            this.MnuPurchaseQuotation.Text = "Purchase Quotation";
            this.MnuPurchaseQuotation.Visible = false;
            this.MnuPurchaseQuotation.Click += new System.EventHandler(this.MnuPurchaseQuotation_Click);
            // 
            // mnuPurchaseOrderTransit
            // 
            this.mnuPurchaseOrderTransit.Image = global::JalroNia.Properties.Resources.Fast_Moving_Products;
            this.mnuPurchaseOrderTransit.Name = "mnuPurchaseOrderTransit";
            this.mnuPurchaseOrderTransit.Size = new System.Drawing.Size(291, 22);
            this.mnuPurchaseOrderTransit.Text = "Purchase Order-Transit";
            this.mnuPurchaseOrderTransit.Click += new System.EventHandler(this.mnuPurchaseOrderTransit_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(288, 6);
            // 
            // mnuGoodsDelivery
            // 
            this.mnuGoodsDelivery.Image = global::JalroNia.Properties.Resources.Goods_Delivery;
            this.mnuGoodsDelivery.Name = "mnuGoodsDelivery";
            this.mnuGoodsDelivery.Size = new System.Drawing.Size(291, 22);
            this.mnuGoodsDelivery.Text = "Goods Delivery";
            this.mnuGoodsDelivery.Click += new System.EventHandler(this.mnuGoodsDelivery_Click);
            // 
            // mnuGoodsDeliveryReturn
            // 
            this.mnuGoodsDeliveryReturn.Image = global::JalroNia.Properties.Resources.Goods_Delivery_Return_;
            this.mnuGoodsDeliveryReturn.Name = "mnuGoodsDeliveryReturn";
            this.mnuGoodsDeliveryReturn.Size = new System.Drawing.Size(291, 22);
            this.mnuGoodsDeliveryReturn.Text = "Goods Delivery Return";
            this.mnuGoodsDeliveryReturn.Click += new System.EventHandler(this.mnuGoodsDeliveryReturn_Click);
            // 
            // mnuGoodsReceipts
            // 
            this.mnuGoodsReceipts.Image = global::JalroNia.Properties.Resources.Goods_Receipt;
            this.mnuGoodsReceipts.Name = "mnuGoodsReceipts";
            this.mnuGoodsReceipts.Size = new System.Drawing.Size(291, 22);
            this.mnuGoodsReceipts.Text = "Goods Receipts";
            this.mnuGoodsReceipts.Click += new System.EventHandler(this.mnuGoodsReceipts_Click);
            // 
            // mnuGoodsReceiptReturn
            // 
            this.mnuGoodsReceiptReturn.Image = global::JalroNia.Properties.Resources.Goods_Receipt_Return;
            this.mnuGoodsReceiptReturn.Name = "mnuGoodsReceiptReturn";
            this.mnuGoodsReceiptReturn.Size = new System.Drawing.Size(291, 22);
            this.mnuGoodsReceiptReturn.Text = "Goods Receipt Return";
            this.mnuGoodsReceiptReturn.Click += new System.EventHandler(this.mnuGoodsReceiptReturn_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(288, 6);
            // 
            // mnuServiceTransaction
            // 
            this.mnuServiceTransaction.Image = global::JalroNia.Properties.Resources.Services;
            this.mnuServiceTransaction.Name = "mnuServiceTransaction";
            this.mnuServiceTransaction.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt)
            | System.Windows.Forms.Keys.S)));
            this.mnuServiceTransaction.Size = new System.Drawing.Size(291, 22);
            this.mnuServiceTransaction.Text = "Service";
            this.mnuServiceTransaction.Click += new System.EventHandler(this.mnuServiceTransaction_Click);
            // 
            // MnuSustitute
            // 
            this.MnuSustitute.Image = global::JalroNia.Properties.Resources.Substitute;
            this.MnuSustitute.Name = "MnuSustitute";
            this.MnuSustitute.Size = new System.Drawing.Size(291, 22);
            this.MnuSustitute.Text = "Substitute";
            this.MnuSustitute.Click += new System.EventHandler(this.substituteToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(288, 6);
            // 
            // MnuStockJournal
            // 
            this.MnuStockJournal.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuOpeningStock,
            this.MnuStockTransfer,
            this.MnuDamageEntry,
            this.MnuExcessAddStock,
            this.MnuShortagelessStock,
            this.MnuStockAdjuster,
            this.MnuBranchTransOut,
            this.MnuBranchTransferIn_Click,
            this.mnuStockTransferToBranch,
            this.mnuStockTransferFromBranch,
            this.mnuItemLoadRequest,
            this.mnuStockCountTransactions});
            this.MnuStockJournal.Image = global::JalroNia.Properties.Resources.journal;
            this.MnuStockJournal.Name = "MnuStockJournal";
            this.MnuStockJournal.Size = new System.Drawing.Size(291, 22);
            this.MnuStockJournal.Text = "Stock Journals";
            // 
            // MnuOpeningStock
            // 
            this.MnuOpeningStock.Image = global::JalroNia.Properties.Resources.Opening_Stock;
            this.MnuOpeningStock.Name = "MnuOpeningStock";
            this.MnuOpeningStock.Size = new System.Drawing.Size(218, 22);
            this.MnuOpeningStock.Text = "Opening Stock";
            this.MnuOpeningStock.Click += new System.EventHandler(this.MnuOpeningStock_Click);
            // 
            // MnuStockTransfer
            // 
            this.MnuStockTransfer.Image = global::JalroNia.Properties.Resources.Stocktransfer;
            this.MnuStockTransfer.Name = "MnuStockTransfer";
            this.MnuStockTransfer.Size = new System.Drawing.Size(218, 22);
            this.MnuStockTransfer.Text = "Stock Transfer Out";
            this.MnuStockTransfer.Click += new System.EventHandler(this.MnuStockTransfer_Click);
            // 
            // MnuDamageEntry
            // 
            this.MnuDamageEntry.Image = global::JalroNia.Properties.Resources.Damage_Stock;
            this.MnuDamageEntry.Name = "MnuDamageEntry";
            this.MnuDamageEntry.ShowShortcutKeys = false;
            this.MnuDamageEntry.Size = new System.Drawing.Size(218, 22);
            this.MnuDamageEntry.Text = "Damaged Items";
            this.MnuDamageEntry.Click += new System.EventHandler(this.MnuDamageEntry_Click);
            // 
            // MnuExcessAddStock
            // 
            this.MnuExcessAddStock.Image = global::JalroNia.Properties.Resources.AddStock;
            this.MnuExcessAddStock.Name = "MnuExcessAddStock";
            this.MnuExcessAddStock.Size = new System.Drawing.Size(218, 22);
            this.MnuExcessAddStock.Text = "Excess Added Items";
            this.MnuExcessAddStock.Click += new System.EventHandler(this.MnuExcessAddStock_Click);
            // 
            // MnuShortagelessStock
            // 
            this.MnuShortagelessStock.Image = global::JalroNia.Properties.Resources.LessStock;
            this.MnuShortagelessStock.Name = "MnuShortagelessStock";
            this.MnuShortagelessStock.Size = new System.Drawing.Size(218, 22);
            this.MnuShortagelessStock.Text = "Shortage Items";
            this.MnuShortagelessStock.Click += new System.EventHandler(this.MnuShortagelessStock_Click);
            // 
            // MnuStockAdjuster
            // 
            this.MnuStockAdjuster.Image = global::JalroNia.Properties.Resources.StockAdjuster;
            this.MnuStockAdjuster.Name = "MnuStockAdjuster";
            this.MnuStockAdjuster.Size = new System.Drawing.Size(218, 22);
            this.MnuStockAdjuster.Text = "Stock Adjuster";
            this.MnuStockAdjuster.Click += new System.EventHandler(this.MnuStockAdjuster_Click);
            // 
            // MnuBranchTransOut
            // 
            this.MnuBranchTransOut.Image = global::JalroNia.Properties.Resources.Branch_Transfer_Out;
            this.MnuBranchTransOut.Name = "MnuBranchTransOut";
            this.MnuBranchTransOut.Size = new System.Drawing.Size(218, 22);
            this.MnuBranchTransOut.Text = "Branch Transfer Out";
            this.MnuBranchTransOut.Click += new System.EventHandler(this.branchTransferOutToolStripMenuItem_Click);
            // 
            // MnuBranchTransferIn_Click
            // 
            this.MnuBranchTransferIn_Click.Image = global::JalroNia.Properties.Resources.Branch_Transfer_in;
            this.MnuBranchTransferIn_Click.Name = "MnuBranchTransferIn_Click";
            this.MnuBranchTransferIn_Click.Size = new System.Drawing.Size(218, 22);
            this.MnuBranchTransferIn_Click.Text = "Branch Transfer In";
            this.MnuBranchTransferIn_Click.Click += new System.EventHandler(this.branchTransferInToolStripMenuItem_Click);
            // 
            // mnuStockTransferToBranch
            // 
            this.mnuStockTransferToBranch.Image = global::JalroNia.Properties.Resources.Vehicles;
            this.mnuStockTransferToBranch.Name = "mnuStockTransferToBranch";
            this.mnuStockTransferToBranch.Size = new System.Drawing.Size(218, 22);
            this.mnuStockTransferToBranch.Text = "Internal Transfer Out";
            this.mnuStockTransferToBranch.Click += new System.EventHandler(this.mnuStockTransferToBranch_Click);
            // 
            // mnuStockTransferFromBranch
            // 
            this.mnuStockTransferFromBranch.Image = global::JalroNia.Properties.Resources.account_receivabe1;
            this.mnuStockTransferFromBranch.Name = "mnuStockTransferFromBranch";
            this.mnuStockTransferFromBranch.Size = new System.Drawing.Size(218, 22);
            this.mnuStockTransferFromBranch.Text = "Internal Transfer In";
            this.mnuStockTransferFromBranch.Click += new System.EventHandler(this.mnuStockTransferFromBranch_Click);
            // 
            // mnuItemLoadRequest
            // 
            this.mnuItemLoadRequest.Image = global::JalroNia.Properties.Resources.credit_note;
            this.mnuItemLoadRequest.Name = "mnuItemLoadRequest";
            this.mnuItemLoadRequest.Size = new System.Drawing.Size(218, 22);
            this.mnuItemLoadRequest.Text = "Item Load Request";
            this.mnuItemLoadRequest.Click += new System.EventHandler(this.mnuItemLoadRequest_Click);
            // 
            // mnuStockCountTransactions
            // 
            this.mnuStockCountTransactions.Image = global::JalroNia.Properties.Resources.income_report;
            this.mnuStockCountTransactions.Name = "mnuStockCountTransactions";
            this.mnuStockCountTransactions.Size = new System.Drawing.Size(218, 22);
            this.mnuStockCountTransactions.Text = "Stock Count";
            this.mnuStockCountTransactions.Click += new System.EventHandler(this.mnuStockCountTransactions_Click);
            // 
            // MnuPostTransactions
            // 
            this.MnuPostTransactions.Image = global::JalroNia.Properties.Resources.post_dated_cheque;
            this.MnuPostTransactions.Name = "MnuPostTransactions";
            this.MnuPostTransactions.Size = new System.Drawing.Size(291, 22);
            this.MnuPostTransactions.Text = "Post Dated Cheques";
            this.MnuPostTransactions.Click += new System.EventHandler(this.MnuPostTransactions_Click);
            // 
            // stockTransferToolStripMenuItem
            // 
            this.stockTransferToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Boxplot_Chart;
            this.stockTransferToolStripMenuItem.Name = "stockTransferToolStripMenuItem";
            this.stockTransferToolStripMenuItem.Size = new System.Drawing.Size(291, 22);
            this.stockTransferToolStripMenuItem.Text = "Stock Transfer Out";
            this.stockTransferToolStripMenuItem.Visible = false;
            // 
            // MnuSalesReceipt
            // 
            this.MnuSalesReceipt.Image = global::JalroNia.Properties.Resources.cheque;
            this.MnuSalesReceipt.Name = "MnuSalesReceipt";
            this.MnuSalesReceipt.Size = new System.Drawing.Size(291, 22);
            this.MnuSalesReceipt.Text = "Sales Receipt";
            this.MnuSalesReceipt.Visible = false;
            this.MnuSalesReceipt.Click += new System.EventHandler(this.salesReceiptToolStripMenuItem_Click);
            // 
            // salesBookingToolStripMenuItem
            // 
            this.salesBookingToolStripMenuItem.Image = global::JalroNia.Properties.Resources.All;
            this.salesBookingToolStripMenuItem.Name = "salesBookingToolStripMenuItem";
            this.salesBookingToolStripMenuItem.Size = new System.Drawing.Size(291, 22);
            this.salesBookingToolStripMenuItem.Text = "Sales Booking";
            this.salesBookingToolStripMenuItem.Click += new System.EventHandler(this.salesBookingToolStripMenuItem_Click);
            // 
            // MnuSalesView
            // 
            this.MnuSalesView.Image = global::JalroNia.Properties.Resources.cascade;
            this.MnuSalesView.Name = "MnuSalesView";
            this.MnuSalesView.Size = new System.Drawing.Size(291, 22);
            this.MnuSalesView.Text = "Sales-Detail View";
            this.MnuSalesView.Click += new System.EventHandler(this.salesViewToolStripMenuItem_Click);
            // 
            // mnuGenerateLPO
            // 
            this.mnuGenerateLPO.Image = global::JalroNia.Properties.Resources.BankFlow;
            this.mnuGenerateLPO.Name = "mnuGenerateLPO";
            this.mnuGenerateLPO.Size = new System.Drawing.Size(291, 22);
            this.mnuGenerateLPO.Text = "Generate LPO";
            this.mnuGenerateLPO.Click += new System.EventHandler(this.mnuGenerateLPO_Click);
            // 
            // mnuServiceInvoice
            // 
            this.mnuServiceInvoice.Image = global::JalroNia.Properties.Resources.InventoryTransactionreport;
            this.mnuServiceInvoice.Name = "mnuServiceInvoice";
            this.mnuServiceInvoice.Size = new System.Drawing.Size(291, 22);
            this.mnuServiceInvoice.Text = "Service Invoice";
            this.mnuServiceInvoice.Click += new System.EventHandler(this.mnuServiceInvoice_Click);
            // 
            // reportsToolStripMenuItem2
            // 
            this.reportsToolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.productListToolStripMenuItem,
            this.MnuSalesHeaderRpt,
            this.MnuPurchaseHeaderRpt,
            this.mnuTaxReports,
            this.mnuItemwiseSummaryReport,
            this.transactionSummaryToolStripMenuItem,
            this.inventoryRegisterToolStripMenuItem,
            this.MnuStockReport,
            this.MnuStockLedgerReport,
            this.mnuExpiryReport,
            this.stockListToolStripMenuItem,
            this.MnuDailyBalanceRpt,
            this.MnuStockJournalsRpt,
            this.MnuTransactionAnalysisRpt,
            this.MnuProductSumm,
            this.MnuDailyStatementRpt,
            this.MnuStockFlowRpt,
            this.MnuGharphicalReport,
            this.MnuInventorySummary,
            this.mnuServiceReport,
            this.MnuDashBoard1,
            this.MnuSalesmanIncentive,
            this.MnuPrivilageCardRpt,
            this.daysFromLastTransToolStripMenuItem,
            this.fOCRegisterReportToolStripMenuItem,
            this.discountReportToolStripMenuItem,
            this.MnuitemsUsedForService,
            this.mnuAdvancedReports,
             this.counterReportToolStripMenuItem});
            this.reportsToolStripMenuItem2.Image = global::JalroNia.Properties.Resources.Graphical_Report;
            this.reportsToolStripMenuItem2.Name = "reportsToolStripMenuItem2";
            this.reportsToolStripMenuItem2.Size = new System.Drawing.Size(150, 22);
            this.reportsToolStripMenuItem2.Text = "Reports && Analysis";

            // 
            // productListToolStripMenuItem
            // 
            this.productListToolStripMenuItem.Image = global::JalroNia.Properties.Resources.product_list;
            this.productListToolStripMenuItem.Name = "productListToolStripMenuItem";
            this.productListToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.productListToolStripMenuItem.Size = new System.Drawing.Size(211, 22);
            this.productListToolStripMenuItem.Text = "Product List";
            this.productListToolStripMenuItem.Click += new System.EventHandler(this.productListToolStripMenuItem_Click);

            // 
            // MnuSalesHeaderRpt
            // 
            this.MnuSalesHeaderRpt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuSalesSummaryRpt,
            this.MnuSalesRegisterRpt,
            this.mnuNetSalesReport,
            this.MnuPartyWiseSalesRpt,
            this.MnuSalesTaxRpt,
            this.MnuSalesReturnSumRpt,
            this.MnuSaleReturnRegister,
            this.MnuSalesSalesReturnReport,
            this.MnuOrderSummaryRpt,
            this.MnuAreaWiseSalesRpt,
            this.salesEstimateSummaryToolStripMenuItem,
            this.salesQuotationSummaryToolStripMenuItem,
            this.substituteReportToolStripMenuItem,
            this.daywiseSammaryWithProfitToolStripMenuItem,
            this.mnuGroupwiseSalesSummaryReport,
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem,
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem,
            this.bookingSummaryToolStripMenuItem,
            this.StmnupendingOrderReportToolStripMenuItem,
            this.mnuPromotionalsalesReport,
            this.mnuBrandwiseSalesReport,
            this.mnuJobTrackReport,
            this.mnuSIMonthWiseSummary,
            this.mnuPartyMonthWiseSummary,
            this.mnuSalesOtherReports});
            this.MnuSalesHeaderRpt.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.MnuSalesHeaderRpt.Name = "MnuSalesHeaderRpt";
            this.MnuSalesHeaderRpt.Size = new System.Drawing.Size(211, 22);
            this.MnuSalesHeaderRpt.Text = "Sales-Reports";
            // 
            // MnuSalesSummaryRpt
            // 
            this.MnuSalesSummaryRpt.Image = global::JalroNia.Properties.Resources.puchaseInvoice1;
            this.MnuSalesSummaryRpt.Name = "MnuSalesSummaryRpt";
            this.MnuSalesSummaryRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuSalesSummaryRpt.Text = "Sales Summary";
            this.MnuSalesSummaryRpt.Click += new System.EventHandler(this.salesSummaryToolStripMenuItem_Click);
            // 
            // MnuSalesRegisterRpt
            // 
            this.MnuSalesRegisterRpt.Image = global::JalroNia.Properties.Resources.sales;
            this.MnuSalesRegisterRpt.Name = "MnuSalesRegisterRpt";
            this.MnuSalesRegisterRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuSalesRegisterRpt.Text = "Sales Register";
            this.MnuSalesRegisterRpt.Click += new System.EventHandler(this.salesRegisterToolStripMenuItem_Click);
            // 
            // mnuNetSalesReport
            // 
            this.mnuNetSalesReport.Image = global::JalroNia.Properties.Resources.Boxplot_Chart;
            this.mnuNetSalesReport.Name = "mnuNetSalesReport";
            this.mnuNetSalesReport.Size = new System.Drawing.Size(266, 22);
            this.mnuNetSalesReport.Text = "Net Sales Report";
            this.mnuNetSalesReport.Click += new System.EventHandler(this.mnuNetSalesReport_Click);
            // 
            // MnuPartyWiseSalesRpt
            // 
            this.MnuPartyWiseSalesRpt.Image = global::JalroNia.Properties.Resources.party;
            this.MnuPartyWiseSalesRpt.Name = "MnuPartyWiseSalesRpt";
            this.MnuPartyWiseSalesRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuPartyWiseSalesRpt.Text = "Party Wise Sales Report";
            this.MnuPartyWiseSalesRpt.Click += new System.EventHandler(this.partyWiseSalesReportToolStripMenuItem_Click);
            // 
            // MnuSalesTaxRpt
            // 
            this.MnuSalesTaxRpt.Image = global::JalroNia.Properties.Resources.credit_note;
            this.MnuSalesTaxRpt.Name = "MnuSalesTaxRpt";
            this.MnuSalesTaxRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuSalesTaxRpt.Text = "VAT Reports";
            this.MnuSalesTaxRpt.Click += new System.EventHandler(this.taxReportsToolStripMenuItem_Click);
            // 
            // MnuSalesReturnSumRpt
            // 
            this.MnuSalesReturnSumRpt.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.MnuSalesReturnSumRpt.Name = "MnuSalesReturnSumRpt";
            this.MnuSalesReturnSumRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuSalesReturnSumRpt.Text = "Sales Return Summary";
            this.MnuSalesReturnSumRpt.Click += new System.EventHandler(this.salesReturnSummaryToolStripMenuItem_Click);
            // 
            // MnuSaleReturnRegister
            // 
            this.MnuSaleReturnRegister.Image = global::JalroNia.Properties.Resources.purchaseEstimate;
            this.MnuSaleReturnRegister.Name = "MnuSaleReturnRegister";
            this.MnuSaleReturnRegister.Size = new System.Drawing.Size(266, 22);
            this.MnuSaleReturnRegister.Text = "Sales Return Register";
            this.MnuSaleReturnRegister.Click += new System.EventHandler(this.salesReturnRegisterToolStripMenuItem_Click);
            // 
            // MnuSalesSalesReturnReport
            // 
            this.MnuSalesSalesReturnReport.Image = global::JalroNia.Properties.Resources.Sales_and_Sales_Return;
            this.MnuSalesSalesReturnReport.Name = "MnuSalesSalesReturnReport";
            this.MnuSalesSalesReturnReport.Size = new System.Drawing.Size(266, 22);
            this.MnuSalesSalesReturnReport.Text = "Sales and Sales Return Report";
            this.MnuSalesSalesReturnReport.Click += new System.EventHandler(this.MnuSalesSalesReturnReport_Click);
            // 
            // MnuOrderSummaryRpt
            // 
            this.MnuOrderSummaryRpt.Image = global::JalroNia.Properties.Resources.Sales_Order;
            this.MnuOrderSummaryRpt.Name = "MnuOrderSummaryRpt";
            this.MnuOrderSummaryRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuOrderSummaryRpt.Text = "Order Summary";
            this.MnuOrderSummaryRpt.Click += new System.EventHandler(this.orderSummaryToolStripMenuItem_Click);
            // 
            // MnuAreaWiseSalesRpt
            // 
            this.MnuAreaWiseSalesRpt.Image = global::JalroNia.Properties.Resources.Area_Chart;
            this.MnuAreaWiseSalesRpt.Name = "MnuAreaWiseSalesRpt";
            this.MnuAreaWiseSalesRpt.Size = new System.Drawing.Size(266, 22);
            this.MnuAreaWiseSalesRpt.Text = "Area Wise Sales";
            this.MnuAreaWiseSalesRpt.Visible = false;
            // 
            // salesEstimateSummaryToolStripMenuItem
            // 
            this.salesEstimateSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Sales_Estimate_;
            this.salesEstimateSummaryToolStripMenuItem.Name = "salesEstimateSummaryToolStripMenuItem";
            this.salesEstimateSummaryToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salesEstimateSummaryToolStripMenuItem.Text = "Sales Estimate Summary";
            this.salesEstimateSummaryToolStripMenuItem.Click += new System.EventHandler(this.salesEstimateSummaryToolStripMenuItem_Click);
            // 
            // salesQuotationSummaryToolStripMenuItem
            // 
            this.salesQuotationSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Sales_Quotation;
            this.salesQuotationSummaryToolStripMenuItem.Name = "salesQuotationSummaryToolStripMenuItem";
            this.salesQuotationSummaryToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salesQuotationSummaryToolStripMenuItem.Text = "Sales Quotation";
            this.salesQuotationSummaryToolStripMenuItem.Click += new System.EventHandler(this.salesQuotationSummaryToolStripMenuItem_Click);
            // 
            // substituteReportToolStripMenuItem
            // 
            this.substituteReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Substitute;
            this.substituteReportToolStripMenuItem.Name = "substituteReportToolStripMenuItem";
            this.substituteReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.substituteReportToolStripMenuItem.Text = "Substitute Report";
            this.substituteReportToolStripMenuItem.Click += new System.EventHandler(this.substituteReportToolStripMenuItem_Click);
            // 
            // daywiseSammaryWithProfitToolStripMenuItem
            // 
            this.daywiseSammaryWithProfitToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Daily_Balance_Report;
            this.daywiseSammaryWithProfitToolStripMenuItem.Name = "daywiseSammaryWithProfitToolStripMenuItem";
            this.daywiseSammaryWithProfitToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.daywiseSammaryWithProfitToolStripMenuItem.Text = "Daywise Sammary With Profit";
            this.daywiseSammaryWithProfitToolStripMenuItem.Click += new System.EventHandler(this.daywiseSammaryWithProfitToolStripMenuItem_Click);
            // 
            // mnuGroupwiseSalesSummaryReport
            // 
            this.mnuGroupwiseSalesSummaryReport.Image = global::JalroNia.Properties.Resources.acc_group;
            this.mnuGroupwiseSalesSummaryReport.Name = "mnuGroupwiseSalesSummaryReport";
            this.mnuGroupwiseSalesSummaryReport.Size = new System.Drawing.Size(266, 22);
            this.mnuGroupwiseSalesSummaryReport.Text = "Party Group Wise Sales";
            this.mnuGroupwiseSalesSummaryReport.Click += new System.EventHandler(this.mnuGroupwiseSalesSummaryReport_Click);
            // 
            // salesmanWiseSalesAndCollectionsToolStripMenuItem
            // 
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Checked = true;
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Accounts_Receivable;
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Name = "salesmanWiseSalesAndCollectionsToolStripMenuItem";
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Text = "Salesman Wise Sales ";
            this.salesmanWiseSalesAndCollectionsToolStripMenuItem.Click += new System.EventHandler(this.salesmanWiseSalesAndCollectionsToolStripMenuItem_Click);
            // 
            // nonInvoicedGoodsDeliveryReportToolStripMenuItem
            // 
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.All;
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Name = "nonInvoicedGoodsDeliveryReportToolStripMenuItem";
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.ShowShortcutKeys = false;
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Text = "Non Invoiced Goods Delivery Report";
            this.nonInvoicedGoodsDeliveryReportToolStripMenuItem.Click += new System.EventHandler(this.nonInvoicedGoodsDeliveryReportToolStripMenuItem_Click);
            // 
            // bookingSummaryToolStripMenuItem
            // 
            this.bookingSummaryToolStripMenuItem.Image = global::JalroNia.Properties.Resources.General_Masters;
            this.bookingSummaryToolStripMenuItem.Name = "bookingSummaryToolStripMenuItem";
            this.bookingSummaryToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.bookingSummaryToolStripMenuItem.Text = "Booking Summary";
            this.bookingSummaryToolStripMenuItem.Click += new System.EventHandler(this.bookingSummaryToolStripMenuItem_Click);
            // 
            // StmnupendingOrderReportToolStripMenuItem
            // 
            this.StmnupendingOrderReportToolStripMenuItem.Image = global::JalroNia.Properties.Resources.Area_Chart1;
            this.StmnupendingOrderReportToolStripMenuItem.Name = "StmnupendingOrderReportToolStripMenuItem";
            this.StmnupendingOrderReportToolStripMenuItem.Size = new System.Drawing.Size(266, 22);
            this.StmnupendingOrderReportToolStripMenuItem.Text = "Pending Order Report";
            this.StmnupendingOrderReportToolStripMenuItem.Click += new System.EventHandler(this.StmnupendingOrderReportToolStripMenuItem_Click_1);
            // 
            // mnuPromotionalsalesReport
            // 
            this.mnuPromotionalsalesReport.Image = global::JalroNia.Properties.Resources.Boxplot_Chart;
            this.mnuPromotionalsalesReport.Name = "mnuPromotionalsalesReport";
            this.mnuPromotionalsalesReport.Size = new System.Drawing.Size(266, 22);
            this.mnuPromotionalsalesReport.Text = "Promotional Sales Report";
            this.mnuPromotionalsalesReport.Click += new System.EventHandler(this.mnuPromotionalsalesReport_Click);
            // 
            // mnuBrandwiseSalesReport
            // 
            this.mnuBrandwiseSalesReport.Image = global::JalroNia.Properties.Resources.Area_Chart;
            this.mnuBrandwiseSalesReport.Name = "mnuBrandwiseSalesReport";
            this.mnuBrandwiseSalesReport.Size = new System.Drawing.Size(266, 22);
            this.mnuBrandwiseSalesReport.Text = "Brandwise Sales Report";
            this.mnuBrandwiseSalesReport.Click += new System.EventHandler(this.mnuBrandwiseSalesReport_Click);
            // 
            // mnuJobTrackReport
            // 
            this.mnuJobTrackReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOnlyJobtarck,
            this.mnuOnlyDelivery,
            this.mnuNonJobAssignedInvoices});
            this.mnuJobTrackReport.Image = global::JalroNia.Properties.Resources.check_out_cart_16;
            this.mnuJobTrackReport.Name = "mnuJobTrackReport";
            this.mnuJobTrackReport.Size = new System.Drawing.Size(266, 22);
            this.mnuJobTrackReport.Text = "Job Tracking Report";
            this.mnuJobTrackReport.Click += new System.EventHandler(this.mnuJobTrackReport_Click);
            // 
            // mnuOnlyJobtarck
            // 
            this.mnuOnlyJobtarck.Image = global::JalroNia.Properties.Resources.All;
            this.mnuOnlyJobtarck.Name = "mnuOnlyJobtarck";
            this.mnuOnlyJobtarck.Size = new System.Drawing.Size(194, 22);
            this.mnuOnlyJobtarck.Text = "Only Jobtarck";
            this.mnuOnlyJobtarck.Click += new System.EventHandler(this.mnuOnlyJobtarck_Click);
            // 
            // mnuOnlyDelivery
            // 
            this.mnuOnlyDelivery.Image = global::JalroNia.Properties.Resources.Goods_Delivery;
            this.mnuOnlyDelivery.Name = "mnuOnlyDelivery";
            this.mnuOnlyDelivery.Size = new System.Drawing.Size(194, 22);
            this.mnuOnlyDelivery.Text = "Only Delivery";
            this.mnuOnlyDelivery.Click += new System.EventHandler(this.mnuOnlyDelivery_Click);
            // 
            // mnuNonJobAssignedInvoices
            // 
            this.mnuNonJobAssignedInvoices.Image = global::JalroNia.Properties.Resources.Customer_Visit_Report;
            this.mnuNonJobAssignedInvoices.Name = "mnuNonJobAssignedInvoices";
            this.mnuNonJobAssignedInvoices.Size = new System.Drawing.Size(194, 22);
            this.mnuNonJobAssignedInvoices.Text = "Non Job Assigned Invoices";
            this.mnuNonJobAssignedInvoices.Click += new System.EventHandler(this.mnuNonJobAssignedInvoices_Click);
            // 
            // mnuSIMonthWiseSummary
            // 
            this.mnuSIMonthWiseSummary.Image = global::JalroNia.Properties.Resources.Collection;
            this.mnuSIMonthWiseSummary.Name = "mnuSIMonthWiseSummary";
            this.mnuSIMonthWiseSummary.Size = new System.Drawing.Size(266, 22);
            this.mnuSIMonthWiseSummary.Text = "Invoice Month wise Summary";
            this.mnuSIMonthWiseSummary.Visible = false;
            this.mnuSIMonthWiseSummary.Click += new System.EventHandler(this.mnuSIMonthWiseSummary_Click);
            // 
            // mnuPartyMonthWiseSummary
            // 
            this.mnuPartyMonthWiseSummary.Image = global::JalroNia.Properties.Resources.Employee;
            this.mnuPartyMonthWiseSummary.Name = "mnuPartyMonthWiseSummary";
            this.mnuPartyMonthWiseSummary.Size = new System.Drawing.Size(266, 22);
            this.mnuPartyMonthWiseSummary.Text = "Party Month Wise Summary";
            this.mnuPartyMonthWiseSummary.Click += new System.EventHandler(this.mnuPartyMonthWiseSummary_Click);
            // 
            // mnuSalesOtherReports
            // 
            this.mnuSalesOtherReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCouponSalesReports,
            this.mnuSchemewiseSalesreport});
            this.mnuSalesOtherReports.Image = global::JalroNia.Properties.Resources.Stock_Ledger_Report;
            this.mnuSalesOtherReports.Name = "mnuSalesOtherReports";
            this.mnuSalesOtherReports.Size = new System.Drawing.Size(266, 22);
            this.mnuSalesOtherReports.Text = "Others";
            // 
            // mnuCouponSalesReports
            // 
            this.mnuCouponSalesReports.Image = global::JalroNia.Properties.Resources.Schemes;
            this.mnuCouponSalesReports.Name = "mnuCouponSalesReports";
            this.mnuCouponSalesReports.Size = new System.Drawing.Size(211, 22);
            this.mnuCouponSalesReports.Text = "Coupon Sales Reports";
            this.mnuCouponSalesReports.Click += new System.EventHandler(this.mnuCouponSalesReports_Click);
            // 
            // mnuSchemewiseSalesreport
            // 
            this.mnuSchemewiseSalesreport.Image = global::JalroNia.Properties.Resources.Accounts_Payable___aging;
            this.mnuSchemewiseSalesreport.Name = "mnuSchemewiseSalesreport";
            this.mnuSchemewiseSalesreport.Size = new System.Drawing.Size(211, 22);
            this.mnuSchemewiseSalesreport.Text = "Schemewise Sales Reports";
            this.mnuSchemewiseSalesreport.Click += new System.EventHandler(this.mnuSchemewiseSalesreport_Click);
            // 
            // MnuPurchaseHeaderRpt
            // 
            this.MnuPurchaseHeaderRpt.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnuPurchaseSummaryRpt,
            this.MnuPurchaseRegisterRpt,
            this.MnuPartyWisePurchaseRpt,
            this.MnuPurchaseTaxReport,
            this.MnuPurchaseReturnSumRpt,
            this.MnuPurchaseReturnRegRpt,
            this.purchaseEstimateSummaryToolStripMenuItem,
            this.purchaseOrderSummaryToolStripMenuItem,
            this.mnuCreditPurchaseSummary,
            this.monthWisePartySummaryToolStripMenuItem,
            this.mnuPurchaseOrderTransitReport});
            this.MnuPurchaseHeaderRpt.Image = global::JalroNia.Properties.Resources.Purchase_Summary;
            this.MnuPurchaseHeaderRpt.Name = "MnuPurchaseHeaderRpt";
            this.MnuPurchaseHeaderRpt.Size = new System.Drawing.Size(211, 22);
            this.MnuPurchaseHeaderRpt.Text = "Purchase-Reports";
            // 
            // MnuPurchaseSummaryRpt
            // 
            this.MnuPurchaseSummaryRpt.Image = global::JalroNia.Properties.Resources.Purchase_Estimate_Summary;
            this.MnuPurchaseSummaryRpt.Name = "MnuPurchaseSummaryRpt";
            this.MnuPurchaseSummaryRpt.Size = new System.Drawing.Size(230, 22);
            this.MnuPurchaseSummaryRpt.Text = "Purchase Summary";
            this.MnuPurchaseSummaryRpt.Click += new System.EventHandler(this.purchaseSummaryToolStripMenuItem_Click);
            // 
            // MnuPurchaseRegisterRpt
            // 
            this.MnuPurchaseRegisterRpt.Image = global::JalroNia.Properties.Resources.Purchase_Order_Summary;
            this.MnuPurchaseRegisterRpt.Name = "MnuPurchaseRegisterRpt";
            this.MnuPurchaseRegisterRpt.Size = new System.Drawing.Size(230, 22);
            this.MnuPurchaseRegisterRpt.Text = "Purchase Register";
            this.MnuPurchaseRegisterRpt.Click += new System.EventHandler(this.purchaseRegisterToolStripMenuItem1_Click);

            // 
            // MnuPartyWisePurchaseRpt
            // 
            this.MnuPartyWisePurchaseRpt.Image = global::JalroNia.Properties.Resources.party;
            this.MnuPartyWisePurchaseRpt.Name = "MnuPartyWisePurchaseRpt";
            this.MnuPartyWisePurchaseRpt.Size = new System.Drawing.Size(230, 22);
            this.MnuPartyWisePurchaseRpt.Text = "Party Wise Purchase";
            this.MnuPartyWisePurchaseRpt.Click += new System.EventHandler(this.partyWisePurchaseToolStripMenuItem_Click);
            // 
            // MnuPurchaseTaxReport
            // 
            this.MnuPurchaseTaxReport.Image = global::JalroNia.Properties.Resources.credit_note;
            this.MnuPurchaseTaxReport.Name = "MnuPurchaseTaxReport";
            this.MnuPurchaseTaxReport.Size = new System.Drawing.Size(230, 22);
            this.MnuPurchaseTaxReport.Text = "VAT Reports";
            this.MnuPurchaseTaxReport.Click += new System.EventHandler(this.taxReportsToolStripMenuItem1_Click);
            // 
            // MnuPurchaseReturnSumRpt
            // 
            this.MnuPurchaseReturnSumRpt.Image = global::JalroNia.Properties.Resources.Purchase_Return;
            this.MnuPurchaseReturnSumRpt.Name = "MnuPurchaseReturnSumRpt";
            this.MnuPurchaseReturnSumRpt.Size = new System.Drawing.Size(230, 22);

        }
        #endregion

    }
}
