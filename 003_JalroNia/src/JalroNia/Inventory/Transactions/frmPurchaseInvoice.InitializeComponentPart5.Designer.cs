using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region InitializeComponent

        /// <summary>
        /// Controls added first sit on top, so the panels overlay dgvInventory; KeyPreview lets the
        /// form's key handlers see keys first.
        /// </summary>
        void InitializeComponentPart5()
		{
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Stock.DefaultCellStyle = dataGridViewCellStyle;
            this.Stock.HeaderText = "Stock";
            this.Stock.Name = "Stock";
            this.Stock.ReadOnly = true;
            this.Stock.Width = 75;
            // 
            // ManualBarcode
            // 
            this.ManualBarcode.HeaderText = "MBarcode";
            this.ManualBarcode.Name = "ManualBarcode";
            this.ManualBarcode.Width = 70;
            // 
            // StockDetails
            // 
            this.StockDetails.HeaderText = "SD";
            this.StockDetails.Name = "StockDetails";
            this.StockDetails.ReadOnly = true;
            this.StockDetails.Visible = false;
            // 
            // Margin
            // 
            this.Margin.HeaderText = "Margin";
            this.Margin.Name = "Margin";
            this.Margin.Visible = false;
            this.Margin.Width = 50;
            // 
            // SalesPrice
            // 
            this.SalesPrice.HeaderText = "Saleprice";
            this.SalesPrice.Name = "SalesPrice";
            this.SalesPrice.Width = 60;
            // 
            // LPR
            // 
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "N2";
            dataGridViewCellStyle2.NullValue = null;
            this.LPR.DefaultCellStyle = dataGridViewCellStyle2;
            this.LPR.HeaderText = "LPR";
            this.LPR.Name = "LPR";
            this.LPR.ReadOnly = true;
            this.LPR.Width = 70;
            // 
            // LPC
            // 
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = null;
            this.LPC.DefaultCellStyle = dataGridViewCellStyle3;
            this.LPC.HeaderText = "LPC";
            this.LPC.Name = "LPC";
            this.LPC.ReadOnly = true;
            this.LPC.Visible = false;
            this.LPC.Width = 70;
            // 
            // StickerQty
            // 
            this.StickerQty.HeaderText = "StickerQty";
            this.StickerQty.Name = "StickerQty";
            this.StickerQty.Visible = false;
            this.StickerQty.Width = 20;
            // 
            // Profit
            // 
            this.Profit.HeaderText = "Profit";
            this.Profit.Name = "Profit";
            this.Profit.ReadOnly = true;
            // 
            // Size
            // 
            this.Size.HeaderText = "Size";
            this.Size.Name = "Size";
            this.Size.Visible = false;
            this.Size.Width = 30;
            // 
            // VatPerc
            // 
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.VatPerc.DefaultCellStyle = dataGridViewCellStyle4;
            this.VatPerc.HeaderText = "VAT%";
            this.VatPerc.Name = "VatPerc";
            this.VatPerc.Visible = false;
            this.VatPerc.Width = 35;
            // 
            // VatAmount
            // 
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Format = "N2";
            this.VatAmount.DefaultCellStyle = dataGridViewCellStyle5;
            this.VatAmount.HeaderText = "VAT Amt";
            this.VatAmount.Name = "VatAmount";
            this.VatAmount.ReadOnly = true;
            this.VatAmount.Visible = false;
            this.VatAmount.Width = 55;
            // 
            // CST
            // 
            this.CST.HeaderText = "CST";
            this.CST.Name = "CST";
            this.CST.Visible = false;
            // 
            // CSTPerc
            // 
            this.CSTPerc.HeaderText = "CST %";
            this.CSTPerc.Name = "CSTPerc";
            this.CSTPerc.Visible = false;
            // 
            // Cost
            // 
            this.Cost.HeaderText = "Cost";
            this.Cost.Name = "Cost";
            this.Cost.ReadOnly = true;
            this.Cost.Width = 60;
            // 
            // BatchNo
            // 
            this.BatchNo.HeaderText = "BatchNo";
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.Visible = false;
            // 
            // MfdDate
            // 
            this.MfdDate.HeaderText = "MfdDate";
            this.MfdDate.Name = "MfdDate";
            this.MfdDate.Visible = false;
            // 
            // ExpDate
            // 
            this.ExpDate.HeaderText = "ExpDate";
            this.ExpDate.Name = "ExpDate";
            this.ExpDate.Visible = false;
            // 
            // ExpDays
            // 
            this.ExpDays.HeaderText = "ExpDays";
            this.ExpDays.Name = "ExpDays";
            this.ExpDays.Visible = false;
            // 
            // BD
            // 
            this.BD.HeaderText = "BD";
            this.BD.Name = "BD";
            this.BD.Visible = false;
            this.BD.Width = 30;
            // 
            // btnPrintBarcode
            // 
            this.btnPrintBarcode.HeaderText = "Print";
            this.btnPrintBarcode.Name = "btnPrintBarcode";
            this.btnPrintBarcode.Visible = false;
            this.btnPrintBarcode.Width = 30;
            // 
            // BarcodePrinted
            // 
            this.BarcodePrinted.HeaderText = "Prtd";
            this.BarcodePrinted.Name = "BarcodePrinted";
            this.BarcodePrinted.Visible = false;
            // 
            // BatchCreated
            // 
            this.BatchCreated.HeaderText = "Bch";
            this.BatchCreated.Name = "BatchCreated";
            this.BatchCreated.Visible = false;
            // 
            // RemoveCol
            // 
            this.RemoveCol.HeaderText = "X";
            this.RemoveCol.Name = "RemoveCol";
            this.RemoveCol.ReadOnly = true;
            this.RemoveCol.Text = "X";
            this.RemoveCol.ToolTipText = "Press X to remove Row!";
            this.RemoveCol.UseColumnTextForLinkValue = true;
            this.RemoveCol.Width = 20;
            // 
            // ProductDescription
            // 
            this.ProductDescription.HeaderText = "Product Description";
            this.ProductDescription.Name = "ProductDescription";
            this.ProductDescription.Visible = false;
            // 
            // Serial
            // 
            this.Serial.HeaderText = "Srl";
            this.Serial.Name = "Serial";
            this.Serial.Visible = false;
            this.Serial.Width = 30;
            // 
            // MinSalePrice
            // 
            this.MinSalePrice.HeaderText = "Mn SP.";
            this.MinSalePrice.Name = "MinSalePrice";
            this.MinSalePrice.Visible = false;
            this.MinSalePrice.Width = 70;
            // 
            // AdditionalExpense
            // 
            this.AdditionalExpense.HeaderText = "AP";
            this.AdditionalExpense.Name = "AdditionalExpense";
            this.AdditionalExpense.Visible = false;
            this.AdditionalExpense.Width = 60;
            // 
            // UnitPriceFC
            // 
            this.UnitPriceFC.HeaderText = "UnitPriceFC";
            this.UnitPriceFC.Name = "UnitPriceFC";
            this.UnitPriceFC.Width = 90;
            // 
            // Colour
            // 
            this.Colour.HeaderText = "Colour";
            this.Colour.Name = "Colour";
            this.Colour.Visible = false;
            this.Colour.Width = 70;
            // 
            // Warranty
            // 
            this.Warranty.HeaderText = "Warranty";
            this.Warranty.Name = "Warranty";
            this.Warranty.Visible = false;
            this.Warranty.Width = 70;
            // 
            // NosQty
            // 
            this.NosQty.HeaderText = "Nos";
            this.NosQty.Name = "NosQty";
            this.NosQty.Visible = false;
            this.NosQty.Width = 50;
            // 
            // TotalAddExpense
            // 
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.TotalAddExpense.DefaultCellStyle = dataGridViewCellStyle6;
            this.TotalAddExpense.HeaderText = "TotalAddExpense";
            this.TotalAddExpense.Name = "TotalAddExpense";
            this.TotalAddExpense.ReadOnly = true;
            this.TotalAddExpense.Visible = false;
            this.TotalAddExpense.Width = 70;
            // 
            // GrossConvert
            // 
            this.GrossConvert.HeaderText = "GrossConvert";
            this.GrossConvert.Name = "GrossConvert";
            this.GrossConvert.ReadOnly = true;
            this.GrossConvert.Visible = false;
            this.GrossConvert.Width = 50;
            // 
            // GrossFC
            // 
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.GrossFC.DefaultCellStyle = dataGridViewCellStyle7;
            this.GrossFC.HeaderText = "GrossFC";
            this.GrossFC.Name = "GrossFC";
            this.GrossFC.Visible = false;
            this.GrossFC.Width = 75;
            // 
            // UnitID2
            // 
            this.UnitID2.HeaderText = "Unit2 ID";
            this.UnitID2.Name = "UnitID2";
            this.UnitID2.ReadOnly = true;
            this.UnitID2.Visible = false;
            // 
            // Unit2Qty
            // 
            this.Unit2Qty.HeaderText = "Unit2 Qty";
            this.Unit2Qty.Name = "Unit2Qty";
            this.Unit2Qty.ReadOnly = true;
            this.Unit2Qty.Visible = false;
            // 
            // Unit2SalesRate
            // 
            this.Unit2SalesRate.HeaderText = "Unit2 SalesRate";
            this.Unit2SalesRate.Name = "Unit2SalesRate";
            this.Unit2SalesRate.ReadOnly = true;
            this.Unit2SalesRate.Visible = false;
            // 
            // Unit2MRP
            // 
            this.Unit2MRP.HeaderText = "Unit2 MRP";
            this.Unit2MRP.Name = "Unit2MRP";
            this.Unit2MRP.ReadOnly = true;
            this.Unit2MRP.Visible = false;
            // 
            // Unit2MBarcode
            // 
            this.Unit2MBarcode.HeaderText = "Unit2 MBarcode";
            this.Unit2MBarcode.Name = "Unit2MBarcode";
            this.Unit2MBarcode.ReadOnly = true;
            this.Unit2MBarcode.Visible = false;
            // 
            // Unit2StickerQty
            // 
            this.Unit2StickerQty.HeaderText = "Unit2 Stckr Qty";
            this.Unit2StickerQty.Name = "Unit2StickerQty";
            this.Unit2StickerQty.ReadOnly = true;
            this.Unit2StickerQty.Visible = false;
            // 
            // UnitID3
            // 
            this.UnitID3.HeaderText = "Unit3 ID";
            this.UnitID3.Name = "UnitID3";
            this.UnitID3.ReadOnly = true;
            this.UnitID3.Visible = false;
            // 
            // Unit3Qty
            // 
            this.Unit3Qty.HeaderText = "Unit3 Qty";
            this.Unit3Qty.Name = "Unit3Qty";
            this.Unit3Qty.ReadOnly = true;
            this.Unit3Qty.Visible = false;
            // 
            // Unit3SalesRate
            // 
            this.Unit3SalesRate.HeaderText = "Unit3 SalesRate";
            this.Unit3SalesRate.Name = "Unit3SalesRate";
            this.Unit3SalesRate.ReadOnly = true;
            this.Unit3SalesRate.Visible = false;
            // 
            // Unit3MRP
            // 
            this.Unit3MRP.HeaderText = "Unit3 MRP";
            this.Unit3MRP.Name = "Unit3MRP";
            this.Unit3MRP.ReadOnly = true;
            this.Unit3MRP.Visible = false;
            // 
            // Unit3MBarcode
            // 
            this.Unit3MBarcode.HeaderText = "Unit3 MBarcode";
            this.Unit3MBarcode.Name = "Unit3MBarcode";
            this.Unit3MBarcode.ReadOnly = true;
            this.Unit3MBarcode.Visible = false;
            // 
            // Unit3StickerQty
            // 
            this.Unit3StickerQty.HeaderText = "Unit3 Stckr Qty";
            this.Unit3StickerQty.Name = "Unit3StickerQty";
            this.Unit3StickerQty.ReadOnly = true;
            this.Unit3StickerQty.Visible = false;
            // 
            // TagQty
            // 
            this.TagQty.HeaderText = "TagQty";
            this.TagQty.Name = "TagQty";
            this.TagQty.ReadOnly = true;
            this.TagQty.Visible = false;
            // 
            // BarcodeTagPrinted
            // 
            this.BarcodeTagPrinted.HeaderText = "Tag Prntd";
            this.BarcodeTagPrinted.Name = "BarcodeTagPrinted";
            this.BarcodeTagPrinted.ReadOnly = true;
            this.BarcodeTagPrinted.Visible = false;
            // 
            // BarcodeUnit2Printed
            // 
            this.BarcodeUnit2Printed.HeaderText = "Unit2 TagPrntd";
            this.BarcodeUnit2Printed.Name = "BarcodeUnit2Printed";
            this.BarcodeUnit2Printed.Visible = false;
            // 
            // BarcodeUnit3Printed
            // 
            this.BarcodeUnit3Printed.HeaderText = "Unit3 TagPrntd";
            this.BarcodeUnit3Printed.Name = "BarcodeUnit3Printed";
            this.BarcodeUnit3Printed.Visible = false;
            // 
            // Location
            // 
            this.Location.HeaderText = "Location";
            this.Location.Name = "Location";
            this.Location.Visible = false;
            // 
            // GRTransDetailsID
            // 
            this.GRTransDetailsID.HeaderText = "GRTransDetailsID";
            this.GRTransDetailsID.Name = "GRTransDetailsID";
            this.GRTransDetailsID.Visible = false;
            // 
            // ArabicName
            // 
            this.ArabicName.HeaderText = "Arabic";
            this.ArabicName.Name = "ArabicName";
            this.ArabicName.Visible = false;
            // 
            // SupplierReferenceProductCode
            // 
            this.SupplierReferenceProductCode.HeaderText = "Supplier Ref.";
            this.SupplierReferenceProductCode.Name = "SupplierReferenceProductCode";
            this.SupplierReferenceProductCode.Visible = false;
            // 
            // POTransDetailsID
            // 
            this.POTransDetailsID.HeaderText = "POTransDetailsID";
            this.POTransDetailsID.Name = "POTransDetailsID";
            this.POTransDetailsID.Visible = false;
            // 
            // RatePlusTax
            // 
            this.RatePlusTax.HeaderText = "RatePlusTax";
            this.RatePlusTax.Name = "RatePlusTax";
            this.RatePlusTax.Visible = false;
            // 
            // WarehouseID
            // 
            this.WarehouseID.HeaderText = "Warehouse";
            this.WarehouseID.Name = "WarehouseID";
            this.WarehouseID.ReadOnly = true;
            this.WarehouseID.Visible = false;
            // 
            // SortOrder
            // 
            dataGridViewCellStyle8.Format = "N0";
            this.SortOrder.DefaultCellStyle = dataGridViewCellStyle8;
            this.SortOrder.HeaderText = "SortOrder";
            this.SortOrder.Name = "SortOrder";
            this.SortOrder.Visible = false;
            // 
            // ProfitPercentage
            // 
            this.ProfitPercentage.HeaderText = "Profit%";
            this.ProfitPercentage.Name = "ProfitPercentage";
            this.ProfitPercentage.ReadOnly = true;
            this.ProfitPercentage.Visible = false;
            // 
            // SchemeDiscount
            // 
            this.SchemeDiscount.HeaderText = "SchemeDiscount";
            this.SchemeDiscount.Name = "SchemeDiscount";
            this.SchemeDiscount.Visible = false;
            // 
            // Memo
            // 
            this.Memo.HeaderText = "Memo";
            this.Memo.Name = "Memo";
            this.Memo.Visible = false;
            // 
            // MemoEditor
            // 
            this.MemoEditor.HeaderText = "Memo";
            this.MemoEditor.Name = "MemoEditor";
            this.MemoEditor.Visible = false;
            // 
            // frmPurchaseInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1110, 602);
            this.CloseOnEscape = false;
            this.Controls.Add(this.pnlBatchUnitDetails);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlProductInfo);
            this.Controls.Add(this.cbBrand);
            this.Controls.Add(this.pnlProductBatches);
            this.Controls.Add(this.cbWarranty);
            this.Controls.Add(this.cbColour);
            this.Controls.Add(this.updnGridScroll);
            this.Controls.Add(this.pnlBatch);
            this.Controls.Add(this.cbDummyCode);
            this.Controls.Add(this.pnlMore);
            this.Controls.Add(this.lblPosted);
            this.Controls.Add(this.btnMore);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.upDownButton1);
            this.Controls.Add(this.txtVrNumber);
            this.Controls.Add(this.txtVrPrefix);
            this.Controls.Add(this.pnlAmountSummary);
            this.Controls.Add(this.pnlMasters);
            this.Controls.Add(this.pnlSize);
            this.Controls.Add(this.dgvInventory);
            this.KeyPreview = true;
            this.Name = "frmPurchaseInvoice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Purchase";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPurchaseInvoice_FormClosing);
            this.Load += new System.EventHandler(this.frmInvTransaction_Load);
            this.Shown += new System.EventHandler(this.frmPurchaseInvoice_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyDown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmPurchaseInvoice_KeyUp);
            this.Resize += new System.EventHandler(this.frmPurchaseInvoice_Resize);
            this.pnlBatchUnitDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductUnitDetails)).EndInit();
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            this.pnlProductInfo.ResumeLayout(false);
            this.pnlProductInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalesDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPurchaseDetails)).EndInit();
            this.pnlProductBatches.ResumeLayout(false);
            this.pnlProductBatches.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductBatches)).EndInit();
            this.pnlBatch.ResumeLayout(false);
            this.pnlBatch.PerformLayout();
            this.pnlMore.ResumeLayout(false);
            this.pnlMore.PerformLayout();
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.pnlAmountSummary.ResumeLayout(false);
            this.pnlAmountSummary.PerformLayout();
            this.pnlMasters.ResumeLayout(false);
            this.pnlMasters.PerformLayout();
            this.pnlImport.ResumeLayout(false);
            this.pnlImport.PerformLayout();
            this.pnlSize.ResumeLayout(false);
            this.pnlSize.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvInventory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
    }
}
