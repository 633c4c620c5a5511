namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices
    {
        /// <summary>
        /// The columns that the barcode loader and the batch quantity check read cells by. Their names,
        /// and the data columns they are matched on, are the names the other pieces use as strings.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.psProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psProductCode.Name = "ProductCode";
            this.psProductCode.HeaderText = "ProductCode";
            this.psProductCode.DataPropertyName = "ProductCode";
            this.psProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psProductName.Name = "ProductName";
            this.psProductName.HeaderText = "ProductName";
            this.psProductName.DataPropertyName = "ProductName";
            this.pbOldStandardNetRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbOldStandardNetRate.Name = "OldStandardNetRate";
            this.pbOldStandardNetRate.HeaderText = "OldStandardNetRate";
            this.pbOldStandardNetRate.DataPropertyName = "OldStandardNetRate";
            this.pbOldStandardNetRate.Visible = false;
            this.pbPriceTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbPriceTag.Name = "PriceTag";
            this.pbPriceTag.HeaderText = "PriceTag";
            this.pbPriceTag.DataPropertyName = "PriceTag";
            this.pbPriceTag.Visible = false;
            this.pbSpecialSchemeQtyLimit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbSpecialSchemeQtyLimit.Name = "SpecialSchemeQtyLimit";
            this.pbSpecialSchemeQtyLimit.HeaderText = "SpecialSchemeQtyLimit";
            this.pbSpecialSchemeQtyLimit.DataPropertyName = "SpecialSchemeQtyLimit";
            this.pbSpecialSchemeQtyLimit.Visible = false;
            this.pbSpecialSchemeRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbSpecialSchemeRate.Name = "SpecialSchemeRate";
            this.pbSpecialSchemeRate.HeaderText = "SpecialSchemeRate";
            this.pbSpecialSchemeRate.DataPropertyName = "SpecialSchemeRate";
            this.pbSpecialSchemeRate.Visible = false;
            this.pbUOMChanged = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pbUOMChanged.Name = "UOMChanged";
            this.pbUOMChanged.HeaderText = "UOMChanged";
            this.pbUOMChanged.DataPropertyName = "UOMChanged";
            this.pbUOMChanged.Visible = false;
            this.pnAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnAmount.Name = "Amount";
            this.pnAmount.HeaderText = "Amount";
            this.pnAmount.DataPropertyName = "Amount";
            this.pnAmount.Visible = false;
            this.pnCash = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnCash.Name = "Cash";
            this.pnCash.HeaderText = "Cash";
            this.pnCash.DataPropertyName = "Cash";
            this.pnCash.Visible = false;
            this.pnDiscountAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnDiscountAmount.Name = "DiscountAmount";
            this.pnDiscountAmount.HeaderText = "DiscountAmount";
            this.pnDiscountAmount.DataPropertyName = "DiscountAmount";
            this.pnDiscountAmount.Visible = false;
            this.pnGrossPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnGrossPrice.Name = "GrossPrice";
            this.pnGrossPrice.HeaderText = "GrossPrice";
            this.pnGrossPrice.DataPropertyName = "GrossPrice";
            this.pnGrossPrice.Visible = false;
            this.pnGroupProductID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnGroupProductID.Name = "GroupProductID";
            this.pnGroupProductID.HeaderText = "GroupProductID";
            this.pnGroupProductID.DataPropertyName = "GroupProductID";
            this.pnGroupProductID.Visible = false;
            this.pnLCAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnLCAmount.Name = "LCAmount";
            this.pnLCAmount.HeaderText = "LCAmount";
            this.pnLCAmount.DataPropertyName = "LCAmount";
            this.pnLCAmount.Visible = false;
            this.pnRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnRate.Name = "Rate";
            this.pnRate.HeaderText = "Rate";
            this.pnRate.DataPropertyName = "Rate";
            this.pnRate.Visible = false;
            this.pnSchemeApplyType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnSchemeApplyType.Name = "SchemeApplyType";
            this.pnSchemeApplyType.HeaderText = "SchemeApplyType";
            this.pnSchemeApplyType.DataPropertyName = "SchemeApplyType";
            this.pnSchemeApplyType.Visible = false;
            this.pnSchemeDiscount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnSchemeDiscount.Name = "SchemeDiscount";
            this.pnSchemeDiscount.HeaderText = "SchemeDiscount";
            this.pnSchemeDiscount.DataPropertyName = "SchemeDiscount";
            this.pnSchemeDiscount.Visible = false;
            this.pnStandardNetRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnStandardNetRate.Name = "StandardNetRate";
            this.pnStandardNetRate.HeaderText = "StandardNetRate";
            this.pnStandardNetRate.DataPropertyName = "StandardNetRate";
            this.pnStandardNetRate.Visible = false;
            this.pnVatPercent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnVatPercent.Name = "VatPercent";
            this.pnVatPercent.HeaderText = "VatPercent";
            this.pnVatPercent.DataPropertyName = "VatPercent";
            this.pnVatPercent.Visible = false;
            this.psAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psAction.Name = "Action";
            this.psAction.HeaderText = "Action";
            this.psAction.DataPropertyName = "Action";
            this.psAction.Visible = false;
            this.psAutoSummaryName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psAutoSummaryName.Name = "AutoSummaryName";
            this.psAutoSummaryName.HeaderText = "AutoSummaryName";
            this.psAutoSummaryName.DataPropertyName = "AutoSummaryName";
            this.psAutoSummaryName.Visible = false;
            this.psBatchName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psBatchName.Name = "BatchName";
            this.psBatchName.HeaderText = "BatchName";
            this.psBatchName.DataPropertyName = "BatchName";
            this.psBatchName.Visible = false;
            this.psCaseBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psCaseBarCode.Name = "CaseBarCode";
            this.psCaseBarCode.HeaderText = "CaseBarCode";
            this.psCaseBarCode.DataPropertyName = "CaseBarCode";
            this.psCaseBarCode.Visible = false;
            this.psCaseQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psCaseQty.Name = "CaseQty";
            this.psCaseQty.HeaderText = "CaseQty";
            this.psCaseQty.DataPropertyName = "CaseQty";
            this.psCaseQty.Visible = false;
            this.psCashBankType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psCashBankType.Name = "CashBankType";
            this.psCashBankType.HeaderText = "CashBankType";
            this.psCashBankType.DataPropertyName = "CashBankType";
            this.psCashBankType.Visible = false;
            this.psCostPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psCostPrice.Name = "CostPrice";
            this.psCostPrice.HeaderText = "CostPrice";
            this.psCostPrice.DataPropertyName = "CostPrice";
            this.psCostPrice.Visible = false;
            this.psDiscountType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psDiscountType.Name = "DiscountType";
            this.psDiscountType.HeaderText = "DiscountType";
            this.psDiscountType.DataPropertyName = "DiscountType";
            this.psDiscountType.Visible = false;
            this.psExpiryDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psExpiryDate.Name = "ExpiryDate";
            this.psExpiryDate.HeaderText = "ExpiryDate";
            this.psExpiryDate.DataPropertyName = "ExpiryDate";
            this.psExpiryDate.Visible = false;
            this.psIMEI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psIMEI.Name = "IMEI";
            this.psIMEI.HeaderText = "IMEI";
            this.psIMEI.DataPropertyName = "IMEI";
            this.psIMEI.Visible = false;
            this.psInternalBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psInternalBarCode.Name = "InternalBarCode";
            this.psInternalBarCode.HeaderText = "InternalBarCode";
            this.psInternalBarCode.DataPropertyName = "InternalBarCode";
            this.psInternalBarCode.Visible = false;
            this.psMultiplier = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psMultiplier.Name = "Multiplier";
            this.psMultiplier.HeaderText = "Multiplier";
            this.psMultiplier.DataPropertyName = "Multiplier";
            this.psMultiplier.Visible = false;
            this.psNetRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psNetRate.Name = "NetRate";
            this.psNetRate.HeaderText = "NetRate";
            this.psNetRate.DataPropertyName = "NetRate";
            this.psNetRate.Visible = false;
            this.psPackingCodeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psPackingCodeID.Name = "PackingCodeID";
            this.psPackingCodeID.HeaderText = "PackingCodeID";
            this.psPackingCodeID.DataPropertyName = "PackingCodeID";
            this.psPackingCodeID.Visible = false;
            this.psPortionCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psPortionCode.Name = "PortionCode";
            this.psPortionCode.HeaderText = "PortionCode";
            this.psPortionCode.DataPropertyName = "PortionCode";
            this.psPortionCode.Visible = false;
            this.psPrimaryUOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psPrimaryUOM.Name = "PrimaryUOM";
            this.psPrimaryUOM.HeaderText = "PrimaryUOM";
            this.psPrimaryUOM.DataPropertyName = "PrimaryUOM";
            this.psPrimaryUOM.Visible = false;
            this.psRealBarCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psRealBarCode.Name = "RealBarCode";
            this.psRealBarCode.HeaderText = "RealBarCode";
            this.psRealBarCode.DataPropertyName = "RealBarCode";
            this.psRealBarCode.Visible = false;
            this.psRemarks = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psRemarks.Name = "Remarks";
            this.psRemarks.HeaderText = "Remarks";
            this.psRemarks.DataPropertyName = "Remarks";
            this.psRemarks.Visible = false;
            this.psSchemeAppliedTypeName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psSchemeAppliedTypeName.Name = "SchemeAppliedTypeName";
            this.psSchemeAppliedTypeName.HeaderText = "SchemeAppliedTypeName";
            this.psSchemeAppliedTypeName.DataPropertyName = "SchemeAppliedTypeName";
            this.psSchemeAppliedTypeName.Visible = false;
            this.psTitling = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psTitling.Name = "Titling";
            this.psTitling.HeaderText = "Titling";
            this.psTitling.DataPropertyName = "Titling";
            this.psTitling.Visible = false;
            this.psUOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psUOM.Name = "UOM";
            this.psUOM.HeaderText = "UOM";
            this.psUOM.DataPropertyName = "UOM";
            this.psUOM.Visible = false;
            this.psUOMID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psUOMID.Name = "UOMID";
            this.psUOMID.HeaderText = "UOMID";
            this.psUOMID.DataPropertyName = "UOMID";
            this.psUOMID.Visible = false;
            this.psWarehouseStockDetails = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psWarehouseStockDetails.Name = "WarehouseStockDetails";
            this.psWarehouseStockDetails.HeaderText = "WarehouseStockDetails";
            this.psWarehouseStockDetails.DataPropertyName = "WarehouseStockDetails";
            this.psWarehouseStockDetails.Visible = false;
            this.psProductType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.psProductType.Name = "ProductType";
            this.psProductType.HeaderText = "ProductType";
            this.psProductType.DataPropertyName = "ProductType";
            this.psProductType.Visible = false;
            this.reOrderValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.reOrderValue.Name = "reOrderValue";
            this.reOrderValue.HeaderText = "reOrderValue";
            this.reOrderValue.DataPropertyName = "reOrderValue";
            this.reOrderValue.Visible = false;
            this.dgvInventory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.psProductCode,
            this.psProductName,
            this.pbOldStandardNetRate,
            this.pbPriceTag,
            this.pbSpecialSchemeQtyLimit,
            this.pbSpecialSchemeRate,
            this.pbUOMChanged,
            this.pnAmount,
            this.pnCash,
            this.pnDiscountAmount,
            this.pnGrossPrice,
            this.pnGroupProductID,
            this.pnLCAmount,
            this.pnRate,
            this.pnSchemeApplyType,
            this.pnSchemeDiscount,
            this.pnStandardNetRate,
            this.pnVatPercent,
            this.psAction,
            this.psAutoSummaryName,
            this.psBatchName,
            this.psCaseBarCode,
            this.psCaseQty,
            this.psCashBankType,
            this.psCostPrice,
            this.psDiscountType,
            this.psExpiryDate,
            this.psIMEI,
            this.psInternalBarCode,
            this.psMultiplier,
            this.psNetRate,
            this.psPackingCodeID,
            this.psPortionCode,
            this.psPrimaryUOM,
            this.psRealBarCode,
            this.psRemarks,
            this.psSchemeAppliedTypeName,
            this.psTitling,
            this.psProductType,
            this.psUOM,
            this.psUOMID,
            this.psWarehouseStockDetails,
            this.reOrderValue});
        }

        private System.Windows.Forms.DataGridViewTextBoxColumn psProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn psProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn pbOldStandardNetRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pbPriceTag;
        private System.Windows.Forms.DataGridViewTextBoxColumn pbSpecialSchemeQtyLimit;
        private System.Windows.Forms.DataGridViewTextBoxColumn pbSpecialSchemeRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pbUOMChanged;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnCash;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnDiscountAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnGrossPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnGroupProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnLCAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnSchemeApplyType;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnSchemeDiscount;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnStandardNetRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn pnVatPercent;
        private System.Windows.Forms.DataGridViewTextBoxColumn psAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn psAutoSummaryName;
        private System.Windows.Forms.DataGridViewTextBoxColumn psBatchName;
        private System.Windows.Forms.DataGridViewTextBoxColumn psCaseBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn psCaseQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn psCashBankType;
        private System.Windows.Forms.DataGridViewTextBoxColumn psCostPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn psDiscountType;
        private System.Windows.Forms.DataGridViewTextBoxColumn psExpiryDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn psIMEI;
        private System.Windows.Forms.DataGridViewTextBoxColumn psInternalBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn psMultiplier;
        private System.Windows.Forms.DataGridViewTextBoxColumn psNetRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn psPackingCodeID;
        private System.Windows.Forms.DataGridViewTextBoxColumn psPortionCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn psPrimaryUOM;
        private System.Windows.Forms.DataGridViewTextBoxColumn psRealBarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn psRemarks;
        private System.Windows.Forms.DataGridViewTextBoxColumn psSchemeAppliedTypeName;
        private System.Windows.Forms.DataGridViewTextBoxColumn psTitling;
        private System.Windows.Forms.DataGridViewTextBoxColumn psUOM;
        private System.Windows.Forms.DataGridViewTextBoxColumn psUOMID;
        private System.Windows.Forms.DataGridViewTextBoxColumn psWarehouseStockDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn psProductType;
        private System.Windows.Forms.DataGridViewTextBoxColumn reOrderValue;
    }
}
