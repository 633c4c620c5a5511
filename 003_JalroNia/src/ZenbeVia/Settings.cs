/*
 * Loads the per-branch default settings from the database into process-wide static fields that the
 * rest of the program reads. GetSettings runs a stored procedure for the current branch and
 * returns its result set. LoadAllSettings walks the first table row by row, matches each
 * SettingVariable key in one switch, and converts SettingValue into a typed field of MainSettings,
 * AccountsSettings or InventorySettings. Along the way it also sets the currency short name and
 * the number-format strings. The nested classes hold the values, with their initializers, until a
 * load overwrites them; a few read-only properties rebuild format strings from the loaded decimal
 * places on every read.
 */
using System;
using System.Data;

namespace ZenbeVia
{
    /// <summary>
    /// Holds no instance state: every value lives in static fields of the nested classes, so a load
    /// changes what every caller in the process sees. A key absent from the result set leaves its
    /// field as it was, whether that is the field initializer or the value from an earlier load.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Fills the settings fields from the result of GetSettings. Rows are applied in table
        /// order, so if a key appears twice the later row wins. Keys are matched exactly and
        /// case-sensitively, and a key with no case passes through without effect. A value that
        /// fails to convert skips only that row and leaves its target field unchanged, while the
        /// loop goes on. Failures while reading rows are swallowed, so the caller gets no signal
        /// that a setting was not applied.
        /// </summary>
        public static void LoadAllSettings()
        {
            DataSet dt = new DataSet();
            // If the stored-procedure call throws, GetSettings returns the DataSet it created on
            // entry, which has no tables, and the count check below turns the whole load into a
            // no-op.
            dt = GetSettings();

            // This outer catch ends the load quietly on failures outside the per-row handler, for
            // example when dt is null and reading dt.Tables throws.
            try
            {
                // Only the first table is read and any further tables are ignored. A result with
                // no tables, or an empty first table, leaves every field as it was.
                if (dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Tables[0].Rows.Count; i++)
                    {
                        // Each row has its own handler so that one malformed value cannot stop the
                        // rows after it from loading.
                        try
                        {
                            // ToString turns a DBNull key into an empty string, which matches no
                            // case. If the SettingVariable column is missing, the indexer throws
                            // on every row and the per-row catch absorbs it each time, so no
                            // setting loads at all.
                            string _setting = dt.Tables[0].Rows[i]["SettingVariable"].ToString();

                            // Every case reads the same row's SettingValue and converts it with
                            // one of a few patterns, and the pattern decides how empty or bad text
                            // behaves. With a "0" prefix, numeric conversion turns empty or DBNull
                            // text into 0 ("" becomes "0", "15" becomes "015" = 15), but "-5"
                            // becomes "0-5" and throws. Without the prefix, empty text throws
                            // FormatException and the row is skipped. Convert.ToBoolean accepts
                            // "True" or "False" in any letter case; "1", "0" and empty text throw.
                            // String cases copy the text unchanged.
                            switch (_setting)
                            {
                                // The key BTOAccountID feeds
                                // AccountsSettings.DefaultCreditCardAccID, so search for the key
                                // string when tracing where this field gets its value.
                                case "BTOAccountID": AccountsSettings.DefaultCreditCardAccID = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "BankAccountID": AccountsSettings.DefaultBankAccID = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // Unlike the two lines above, this conversion has no "0" prefix.
                                // An empty CashLedgerID therefore throws, the row is skipped, and
                                // DefaultCashLedgerID keeps its previous value (0 on a first
                                // load).
                                case "CashLedgerID": AccountsSettings.DefaultCashLedgerID = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "SuspenseLedgerID": AccountsSettings.DefaultSuspenseLedgerID = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // Stored as the raw text of the CreditLimitBlockType row, with no
                                // conversion; AccountsSettings.BlockOnCreditLimit_No is the one
                                // value of this text that the class names.
                                case "CreditLimitBlockType": AccountsSettings.BlockOnCreditLimit = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                case "MaintainCostCenter": AccountsSettings.MaintainCostCenter = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DefaultCostCenterID": AccountsSettings.DefaultCostCenterID = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "enableSalesCounter": AccountsSettings.AllowSalesCounter = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "MaintainProjectSite": AccountsSettings.MaintainProjectSite = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // Copied as the stored text with no conversion; the field stays
                                // null until a row with this key is loaded.
                                case "supervisorPassword": AccountsSettings.SupervisorPassword = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                case "maintainBillwiseAccount": AccountsSettings.MaintainBillwiseAccount = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "printAccAftersave": AccountsSettings.PrintAccAftersave = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;

                                case "businessType": MainSettings.BusinessType = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                // The currency ID is set first, then its short name is looked up
                                // through AmountInWords.GetCurrenciesByID and read from the first
                                // row of the first table. If that lookup yields no table or no
                                // rows, indexing throws after MainSettings.currency has already
                                // changed. The per-row catch then leaves the new ID set while
                                // General.Currency_ShortName keeps its old text. An empty value
                                // gives ID 0, and the lookup runs for 0.
                                case "Currency": 
                                    MainSettings.currency = Convert.ToInt32("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString());
                                    DataSet dt1 = (new AmountInWords()).GetCurrenciesByID(MainSettings.currency);
                                    // Only the first row of the lookup is read; any further rows
                                    // for the same ID are ignored.
                                    General.Currency_ShortName = dt1.Tables[0].Rows[0]["Currency_ShortName"].ToString();              
                                break;
                                case "UnitPrice_DecimalPoints": MainSettings.UnitPrice_decimalPoint = Convert.ToInt32("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "Tax_DecimalPoints": MainSettings.Tax_DecimalPoint = Convert.ToInt32("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // Sets decimalPoints, then picks the grouped display pattern
                                // General.Currency_Format and its companion Currency_Format2 for 1
                                // to 4 places; for example, 3 gives "##,##,###.###". Any other
                                // number, such as 0 from an empty value or 5 and above, falls back
                                // to the two-place pattern. MainSettings.AmountFormat still
                                // follows decimalPoints itself and gives "N0" or "N5" in those
                                // cases.
                                case "DecimalPoint": 
                                    MainSettings.decimalPoints = Convert.ToInt32("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString());
                                    // Each branch assigns both format strings together, so the
                                    // pair always matches the same place count within one branch.
                                    if (MainSettings.decimalPoints == 2) { General.Currency_Format = "##,##,###.##"; General.Currency_Format2 = "\x23,\x23\x23,\x23\x23\x23.\x23\x23"; }
                                    else if (MainSettings.decimalPoints == 3) { General.Currency_Format = "##,##,###.###"; General.Currency_Format2 = "\x23,\x23\x23,\x23\x23\x23.\x23\x23\x23"; }
                                    else if (MainSettings.decimalPoints == 4) { General.Currency_Format = "##,##,###.####"; General.Currency_Format2 = "\x23,\x23\x23,\x23\x23\x23.\x23\x23\x23\x23"; }
                                    else if (MainSettings.decimalPoints == 1) { General.Currency_Format = "##,##,###.#"; General.Currency_Format2 = "\x23,\x23\x23,\x23\x23\x23.\x23"; }
                                    else { General.Currency_Format = "##,##,###.##"; General.Currency_Format2 = "\x23,\x23\x23,\x23\x23\x23.\x23\x23"; }
                                break;
                                // Both rounding methods are kept as raw text, and no check against
                                // a known set of values is made here.
                                case "RoundingMethod": MainSettings.RoundingMethod = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                case "POSRoundingMethod": MainSettings.POSRoundingMethod = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                case "saveModifiedTransSummary": MainSettings.SaveModifiedTransSummary = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "showReminders": MainSettings.ShowReminders = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "defaultPrinter": MainSettings.defaultPrinter = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                // The backup method and path are copied as text. The interval two
                                // lines below uses the zero-prefix conversion, so an empty
                                // interval sets backUpDuration to 0.
                                case "backupMethods": MainSettings.backupMethods = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                case "backupPath": MainSettings.backUpPath = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                case "backupIntervals": MainSettings.backUpDuration = Convert.ToInt32("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "CompressBackupFiles": MainSettings.CompressBackupFiles = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;

                                // The default ledger IDs from here down to
                                // DefaultBillDiscGivenAccID use the "0" prefix. An empty value
                                // stores 0 rather than skipping the row, which overwrites any
                                // non-zero ID from an earlier load.
                                case "DefaultSalesAccID": InventorySettings.defaultSalesAccount = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DefaultSalesReturnAccID": InventorySettings.defaultSalesReturnAccount = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DefaultSalesReturnPayableAccID": InventorySettings.DefaultSalesReturnPayableAcc = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DefaultPurchaseAccID": InventorySettings.defaultPurchaseAccount = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "defaultPurchaseReturnAccID": InventorySettings.defaultPurchaseReturnAccount = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DefaultRoundOffAccID": InventorySettings.DefaultRoundOffAccount = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DefaultAdditionalAmountAccID": InventorySettings.DefaultAdditionalAmountAccount = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DefaultBTOAccID": InventorySettings.DefaultBTOAccount = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DefaultBTIAccID": InventorySettings.DefaultBTIAccount = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "ServiceWarrantyInvLedgerID": InventorySettings.ServiceWarrantyInvLedgerID = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "ServiceNONWarrantyInvLedgerID": InventorySettings.ServiceNONWarrantyInvLedgerID = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "AutoPrintInvOnSave": InventorySettings.printAfterSave = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "MaintainServiceWarrantyInvAccounts": InventorySettings.MaintainServiceWarrantyInvAccounts = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "MaintainServiceNonWarrantyInvAccounts": InventorySettings.MaintainServiceNonWarrantyInvAccounts = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DiscontAuthorizationIfDiscountAbove": InventorySettings.DiscontAuthorizationIfDiscountAbove = Convert.ToDouble("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "MaintainSchemes": InventorySettings.MaintainSchemes = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DefaultWareHouseID": InventorySettings.defaultWareHouse = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DefaultBillDiscReceivedAccID": InventorySettings.defaultBillDiscReveivedAccount = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DefaultBillDiscGivenAccID": InventorySettings.defaultBillDiscGivenAccount = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // The price code is kept as the stored text.
                                case "PriceCode": InventorySettings.priceCode = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                // defaultBrand and the two tax account IDs below have no "0"
                                // prefix, so an empty value throws and the field keeps its
                                // previous value.
                                case "defaultBrand": InventorySettings.defaultBrand = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "purchaseTaxID": InventorySettings.purchaseTaxAccount = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "salesTaxID": InventorySettings.salesTaxAccount = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // This row writes into AccountsSettings, not into
                                // InventorySettings like its neighbours.
                                case "DefaultServiceAccountID": AccountsSettings.DefaultServiceAccount = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // The key EnableOneQtyForItemCode sets the field
                                // InventorySettings.SetDefaultQty.
                                case "EnableOneQtyForItemCode": InventorySettings.SetDefaultQty = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "FocusToQtyAfterBarcode": InventorySettings.FocusToQtyAfterBarcode = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "Taxes": MainSettings.MaintainTaxes = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "EnableTaxOnBillDiscount": MainSettings.EnableTaxOnBillDiscount = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "POS_DefaultPurchaseFormType": MainSettings.DefaultPurchaseFormType = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                case "POS_DefaultSalesFormType": MainSettings.DefaultSalesFormType = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                case "AllowPrivilegeCard": MainSettings.AllowPrivilegeCard = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // General.Val does the conversion here instead of Convert, so the
                                // handling of empty or non-numeric text depends on that method
                                // rather than on the patterns used by the other cases.
                                case "PrivilegeCardPercentage": MainSettings.PrivilegeCardPercentage = General.Val(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "AllowPostdatedTransactions": MainSettings.AllowPostdatedTransactions = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "AllowPredatedTransactions": MainSettings.AllowPredatedTransactions = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "SetLastPurchaseRateAsProductPurchRate": MainSettings.SetLastPurchaseRateAsProductPurchRate = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "SetProductCostAsPurchaserate": MainSettings.SetProductCostasPurchasePrice = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "SetAvgPurchseCostWithstdPurRate": MainSettings.SetAvgPurchaseCostWithStdPurRate = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "BriterelHelpLineNumbers": MainSettings.BriterelHelpLineNumbers = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                case "GCCMessageForDisplay": MainSettings.GCCMessageForDisplay = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                // These three stock and discount options are stored as raw
                                // strings, not booleans, so any text is accepted. The key
                                // BlockNegativeStockSales fills the field named
                                // ShowNegativeStockWarning.
                                case "BlockNegativeStockSales": InventorySettings.ShowNegativeStockWarning = (dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "BlockBillDiscount": InventorySettings.BlockBillDiscount = (dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "StockTransferNegativeStock": InventorySettings.StockTransferNegativeStock = (dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // Convert.ToInt32 is used without the prefix here, so an empty
                                // value throws and the row is skipped.
                                case "DefaultServiceSpareWareHouseID": MainSettings.DefaultServiceSpareWareHouseID = Convert.ToInt32(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "SetLastSalesRateAsProductSalesRate": MainSettings.SetLastSalesRateAsProductSalesRate = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;

                                // The key ShowRatesAfterTax sets the field named
                                // ShowRateBeforeTax, and the boolean is copied without inversion.
                                case "ShowRatesAfterTax": InventorySettings.ShowRateBeforeTax = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "SetProductCostWithVATAmount": InventorySettings.SetProductCostWithVATAmount = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // Kept as text rather than as a boolean, unlike the neighbouring
                                // switches.
                                case "ShowRateWarnings": MainSettings.ShowRateWarnings = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                case "ShowSalesRouteArea": MainSettings.ShowSalesRouteArea = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "AllowUserwiseCounter": AccountsSettings.AllowUserwiseCounter = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "ShowTenderDialogInSales": AccountsSettings.ShowTenderDialogInSales = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "MaintainMutliCurrencyTransactions": AccountsSettings.MaintainMultiCurrencyTransactions = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DoNotPostAccountsForEachCashSales": AccountsSettings.DoNotPostAccountsForEachCashSales = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "UnPostSPDeductionstoAccount": AccountsSettings.UnPostSPDeductionstoAccount = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "LoadCostcentrewiseEmployeesForSalaryProcess": AccountsSettings.LoadCostcentrewiseEmployeesForSalaryProcess = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // The number-format choice is copied as text; it does not change
                                // General.Currency_Format, which only the DecimalPoint case sets.
                                case "showNumberFormat": MainSettings.ShowNumberFormat = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                case "MaintainWarehouse": InventorySettings.MaintainWarehouse = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "EnableSelectorAtStartup": MainSettings.ShowVoucherSelectoronStarup = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "MaintainMasterEntry": MainSettings.MaintainMasterEntry = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "MaintainInventoryTransactionsEntry": MainSettings.MaintainInventoryTransactionsEntry = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "SendSMS": MainSettings.SendSMS = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // The SMS address is copied as the stored text.
                                case "SMSURL": MainSettings.SMSURL = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                case "SyncMethod": MainSettings.SyncMethod = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                // With the zero prefix, an empty SyncIntervals value gives 0.
                                case "SyncIntervals": MainSettings.SyncIntervals = Convert.ToInt32("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "MaintainHavingCreditLimitPerSalesRoute": MainSettings.MaintainSalesRouteCreditLimit = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "MaintainMultiLanguage": MainSettings.MaintainMultilanguage = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // Country ID and the two transaction counts below have no prefix,
                                // so an empty value throws and leaves the field as it was.
                                case "CountryId": MainSettings.CountryID = Convert.ToInt32(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "EnableSynchronization": MainSettings.MaintainSynchronization = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "NumberOfPostDatedTransactionsAllowed": MainSettings.NumberofPostDatedTrans = Convert.ToInt32(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "NumberOfPreDatedTransactionsAllowed": MainSettings.NumberofPreDatedTrans = Convert.ToInt32(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "AutoPostingTransaction": MainSettings.AutoPostingTransaction = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "AllowEditPostedTransactions": MainSettings.AllowEditPostedTransactions = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "AllowMultipleUnit": InventorySettings.AllowMultiunits = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "AllowMultipleRateForSameProduct": InventorySettings.AllowMultiRate = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // The batch criteria are kept as the stored text.
                                case "BatchCriteria": InventorySettings.BatchCriteria = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                case "PurchaseCSTAccID": InventorySettings.purchaseCSTAccount = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "SalesCSTAccID": InventorySettings.salesCSTAccount = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;                              
                                // Zero-prefixed and culture-dependent like the discount threshold
                                // above: "2.5" becomes "02.5" = 2.5 where '.' is the decimal
                                // separator.
                                case "SalesmanIncentive": AccountsSettings.SalesmanIncentive = Convert.ToDouble("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DefaultIncentiveLedgerID": AccountsSettings.DefaultIncentiveLedgerID = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DefaultCustomerLedgerID": AccountsSettings.DefaultCustomerLedgerID = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "DefaultOpeningStockValueLedgerID": AccountsSettings.DefaultOpeningStockValueLedgerID = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // Convert.ToString applied to the text that ToString already
                                // produced returns that same text, so this and the other
                                // Convert.ToString cases act as plain copies.
                                case "DefaultServiceBarcodeLabel": InventorySettings.defaultBarcodeLabel = System.Convert.ToString(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "LoadCustomerLastRate": InventorySettings.LoadCustomerLastRate = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;                              
                                case "ShowProductDuplicationMessageInMaster": InventorySettings.ShowProductDuplicationMessage = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;                              
                                case "NeedPurchaseApprovalForPrinting": InventorySettings.NeedPOApprovalForPrintout = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "MaintainAllBranchWithCommonInventory": InventorySettings.MaintainAllBranchWithCommonInventory = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "LoadDummyProducts": InventorySettings.LoadDummyProducts = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // MarginRoundTo is a long, but the text goes through
                                // Convert.ToInt32 and widens implicitly. A value outside the Int32
                                // range throws, and the row is skipped.
                                case "MarginRoundTo": InventorySettings.MarginRoundTo = Convert.ToInt32(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "ShowNonStockItemsinSales": InventorySettings.ShowNonStockItemsinSales = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "ShowPrinterSelectionInVoucher": InventorySettings.ShowPrinterSelection = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "Production": MainSettings.MaintainProducton = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "PLUPath": MainSettings.PLUPath = System.Convert.ToString(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "AllowMannualProductSelectionInSales": InventorySettings.AllowMannualProductSelectionInSales = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "BlockNonStockSerialSelling": InventorySettings.BlockNonStockSerialSelling = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;                              
                                case "UseProductImages": InventorySettings.UseProductImages = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "ProductImagePath": InventorySettings.ProductImagePath = System.Convert.ToString(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // The comma-separated redeem values are kept as one string;
                                // nothing here splits them.
                                case "RedeeemValuesSeperatedByComma": InventorySettings.RedeeemValuesSeperatedByComma = System.Convert.ToString(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;                                
                                // Kept as the stored text, not converted to the
                                // WeighingBarcodeTypes enum here.
                                case "WeighingScaleBarcodeType": InventorySettings.WeighingScaleBarcodeType = System.Convert.ToString(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;                                
                                // With the zero prefix, an empty price category gives 0.
                                case "PPOSPriceCategory": InventorySettings.PPOSPriceCategory = Convert.ToInt32("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "SetAuthorizationinSales": InventorySettings.SetAuthorizationinSales = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;                                
                                case "showAccountReceivableInPurchase": InventorySettings.ShowAccountReceivableInPurchase = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;

                                case "showAccountPayableInSales": InventorySettings.ShowAccountPayableInSales = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;

                                case "EnableAuthorizationforShiftClose": AccountsSettings.EnableAuthorizationforShiftClose = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;                              
                                // The key ReferenceNumber sets
                                // InventorySettings.IsReferenceNumberMandatoryInPurchase.
                                case "ReferenceNumber": InventorySettings.IsReferenceNumberMandatoryInPurchase = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;                              
                                case "BTO_Decl_AtMSPrice": InventorySettings.BTOUsingMSP = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "BlockHoldItems": InventorySettings.BlockHoldItems = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;                               
                                case "ShowTransitModeStockTransferAlert": InventorySettings.ShowTransitModeStockTransferAlert = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "POS_ShowReprintAuthorisation": MainSettings.ShowReprintAuthorisation = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "StopScanningOnWrongBarcode": InventorySettings.StopScanningOnWrongBarcode = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "StopScanningOnWrongBarcodeInSales": InventorySettings.StopScanningOnWrongBarcodeInSales = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "ExcludeSchemeProductAmountFromPrivilegeCard": InventorySettings.ExcludeSchemeProductAmountFromPrivilegeCard = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "AllowOnlyScanProductMarkedAsWeighingScaleItems": InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "SetQty1ForWeighingScaleItem_ValueMode": InventorySettings.SetQty1ForWeighingScaleItem_ValueMode = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "ShowCashSalesSeperateMenu": InventorySettings.ShowCashSalesSeperateMenu = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "ShowUserMessages": MainSettings.ShowUserMessages = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;                              
                                // Converted without the prefix, so an empty value keeps the
                                // field's previous value, which is 0 by default.
                                case "KeepUserActionInDays": InventorySettings.KeepUserActionInDays = Convert.ToInt32(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // Held as text, so any leading zeros in the barcode are preserved.
                                case "LastSystemGeneratedBarcode": InventorySettings.LastSystemGeneratedBarcode = System.Convert.ToString(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "ReportMode": MainSettings.ReportMode = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                case "InvoicePrintingStyle": MainSettings.InvoicePrintingStyle = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                // The key CoupunSalesAccID is matched exactly as written and fills
                                // AccountsSettings.DefaultCouponSalesAccount.
                                case "CoupunSalesAccID": AccountsSettings.DefaultCouponSalesAccount = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "ExpensesTaxAccID": InventorySettings.ExpensesTaxAccount = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // The key LoadAllproductPrices sets the field
                                // InventorySettings.LoadListedProductPrices.
                                case "LoadAllproductPrices": InventorySettings.LoadListedProductPrices = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "AdvanceProductSearching": InventorySettings.AdvancedProductSearching = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // The key UseUTBranchWiseSalesPrice sets
                                // MainSettings.UseBranchWiseSalesPrice.
                                case "UseUTBranchWiseSalesPrice": MainSettings.UseBranchWiseSalesPrice = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "UseTemplateSelectionForPrinting": MainSettings.UseTemplateSelectionForPrinting = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "MaintainCounterWisePrefixForTransaction": MainSettings.MaintainCounterWisePrefixForTransaction = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "IncomeTaxAccID": InventorySettings.IncomeTaxAccount = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "TakeSearchItemNamefromAliasName_ItemName2": InventorySettings.IncludeSearchItemAlias_ItemName2 = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "LoanAccountID": AccountsSettings.DefaultLoanAcc = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "RefreshStockAfterSync": MainSettings.RefreshStockAfterSync = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "RefreshServerStockAfterSync": MainSettings.RefreshServerStockAfterSync = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "ShowBTINotification": MainSettings.ShowBTINotification = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "ApplyVATOnPurchaseToBTO": MainSettings.ApplyVATOnPurchaseToBTO = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "Maintain_SeperatePrefixforCashSales": MainSettings.MaintainSeperatePrefixforCashSales = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // The key is matched exactly as "CashSalesVouchePrefix", so the
                                // stored row must use that spelling.
                                case "CashSalesVouchePrefix": MainSettings.CashSalesVoucherPrefix = dt.Tables[0].Rows[i]["SettingValue"].ToString(); break;
                                case "AllowUpdateSalesPriceFromPurchase": InventorySettings.AllowUpdateSalesPriceFromPurchase = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "UseCostForStockTransferToBranch": InventorySettings.UseCostForStockTransferToBranch = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "EnableSalesInvoiceDraftOption": InventorySettings.EnableSalesInvoiceDraftOption = Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "UsePopupWindowForItemSearch": InventorySettings.UsePopupWindowForItemSearch = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "EnableMultiWarehouseBilling": InventorySettings.EnableMultiWarehouseBilling = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "EnableSupplierWiseItemCode": InventorySettings.EnableSupplierWiseItemCode = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // The key BlockPriceeditinPurchase sets the field
                                // InventorySettings.BlockQtyChangeOptionInPOS.
                                case "BlockPriceeditinPurchase": InventorySettings.BlockQtyChangeOptionInPOS = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "EnableGoogleTranslationOfProductName": InventorySettings.EnableGoogleTranslationOfProductName = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                // The input and output SGST ledger IDs have no prefix, so an empty
                                // value leaves them as they were.
                                case "INPUTSGSTLedgerID": InventorySettings.InputSGSTLedgerID = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "OUTPUTSGSTLedgerID": InventorySettings.OutputSGSTLedgerID = Convert.ToInt64(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "MaintainKSAEInvoice": MainSettings.MaintainKSAEInvoice = System.Convert.ToBoolean(dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;

                                // Both incentive accounts use the zero prefix, so an empty value
                                // stores 0.
                                case "Incentive_AccountID1": AccountsSettings.DefaultIncentiveAcc1 = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                                case "Incentive_AccountID2": AccountsSettings.DefaultIncentiveAcc2 = Convert.ToInt64("0" + dt.Tables[0].Rows[i]["SettingValue"].ToString()); break;
                            }
                        }
                        catch (Exception e1) { }
                    }
                }
            }
            catch (Exception exc) { }
        }
        internal static DataSet GetSettings()
        {
            DataSet OptionalSettings = new DataSet();
            try
            {
                long BRANCHID = ZenbeVia.General.BRANCHID;
                // A BRANCHID of 0 is sent as 1, so the query always names a branch.
                if (BRANCHID == 0)
                    BRANCHID = 1;
                // Each row of the array pairs a parameter name with its value.
                object[,] param = { { "@BRANCHID", BRANCHID } };
                OptionalSettings = DB.ExecuteQuery_SP("addproc_GetDefaultSettings_FromMulti_Setting", param);
                if (OptionalSettings.Tables.Count > 0)
                {
                    return OptionalSettings;
                }
            }
            catch (Exception e) { }
            return OptionalSettings;
        }

        /// <summary>
        /// General application options, a few computed formats and fixed codes. Fields without
        /// initializers start at 0, false or null until LoadAllSettings sets them, so a string read
        /// before any load is null rather than empty text.
        /// </summary>
        public static class MainSettings
        {
            public static int currency;
            /// <summary>
            /// The number of decimal places for amounts, 0 until loaded. DecimalPoint, AmountFormat
            /// and InventorySettings.DecimalPoints read this field on each access, so a reload
            /// shows through at once.
            /// </summary>
            public static int decimalPoints;
            /// <summary>
            /// Defaults to 2, but a loaded row with empty text writes 0 through the zero-prefix
            /// conversion.
            /// </summary>
            public static int Tax_DecimalPoint = 2;
            /// <summary>
            /// Same rule as Tax_DecimalPoint: default 2, and 0 after a row with empty text.
            /// </summary>
            public static int UnitPrice_decimalPoint = 2;
            public static int DecimalPoint { get { return decimalPoints; } }
            /// <summary>
            /// Builds a standard numeric format: decimalPoints 2 gives "N2", so 1234.5 formats as
            /// 1,234.50 under a culture with ',' grouping and '.' decimals. The separators come
            /// from the culture used when formatting.
            /// </summary>
            public static string AmountFormat { get { return "N" + decimalPoints; } }
            // The status an edited voucher is put back to when its editing is undone.
            public const string ChangeTransactionStatusOnEdit = "EDIT_UNDO";
            public const string DB_GARVITOR = "GARVITOR";
            // Local currency codes of the VAT return, by country.
            public const string CURRENCY_LOCAL_UAE = "AED";
            public const string CURRENCY_LOCAL_KSA = "SAR";
            public const string CURRENCY_LOCAL_OMAN = "OMR";
            public const string CURRENCY_LOCAL_KUWAIT = "KWD";
            public const string CURRENCY_LOCAL_QATAR = "QAR";
            public const string CURRENCY_LOCAL_BAHRAIN = "BHD";
            public static string RoundingMethod;
            public static string POSRoundingMethod;
            public static string DefaultPurchaseFormType;
            public static string DefaultSalesFormType;
            /// <summary>
            /// Set through General.Val rather than Convert, unlike the other numeric fields.
            /// </summary>
            public static double PrivilegeCardPercentage;
            public static bool AllowPrivilegeCard;
            public static bool AllowPostdatedTransactions;
            public static bool AllowPredatedTransactions;
            /// <summary>
            /// Loaded without the zero prefix, so an empty stored value leaves the previous count,
            /// 0 on a first load.
            /// </summary>
            public static int NumberofPostDatedTrans;
            public static int NumberofPreDatedTrans;
            public static bool SetLastPurchaseRateAsProductPurchRate;
            public static bool SetProductCostasPurchasePrice;
            public static bool SetAvgPurchaseCostWithStdPurRate;
            /// <summary>
            /// Starts as empty text so that a read before any load gets "" rather than null.
            /// </summary>
            public static string BriterelHelpLineNumbers = "";
            public static string GCCMessageForDisplay = "";
            public static bool SetLastSalesRateAsProductSalesRate;
            public static bool SaveModifiedTransSummary;
            public static string ShowNumberFormat;
            public static bool ShowReminders;
            public static string defaultPrinter;
            public static string backupMethods;
            public static string backUpPath;
            /// <summary>
            /// Filled from the backupIntervals key.
            /// </summary>
            public static int backUpDuration;
            public static bool CompressBackupFiles;
            public static string ShowRateWarnings;
            public static bool ShowSalesRouteArea;
            public static bool MaintainTaxes;
            /// <summary>
            /// The explicit false matches the default for a bool field.
            /// </summary>
            public static bool MaintainKSAEInvoice=false;
            public static bool EnableTaxOnBillDiscount=false;
            public static bool MaintainProducton;
            public static bool ShowVoucherSelectoronStarup;
            public static bool MaintainSalesRouteCreditLimit;
            public static bool MaintainMultilanguage;
            public static int CountryID;
            public static bool MaintainSynchronization;
            public static bool AutoPostingTransaction;
            public static bool AllowEditPostedTransactions;
            public static string BusinessType;
            public static bool MaintainMasterEntry;
            public static bool MaintainInventoryTransactionsEntry;
            public static bool SendSMS;
            public static string SMSURL;
            public static string SyncMethod;
            public static int SyncIntervals;
            public static string PLUPath = "";
            public static int DefaultServiceSpareWareHouseID;
            public static bool ShowReprintAuthorisation;
            public static bool ShowUserMessages;
            public static string ReportMode;
            /// <summary>
            /// "General" stays in place when no InvoicePrintingStyle row is loaded.
            /// </summary>
            public static string InvoicePrintingStyle = "General";
            public static bool UseBranchWiseSalesPrice = false;
            public static bool UseTemplateSelectionForPrinting = false;
            public static bool MaintainCounterWisePrefixForTransaction = false;
            /// <summary>
            /// Both sync refresh options default to true; a row with empty or non-boolean text
            /// fails to convert and leaves them true.
            /// </summary>
            public static bool RefreshStockAfterSync = true;
            public static bool RefreshServerStockAfterSync = true;
            public static bool ShowBTINotification = false;
            public static bool ApplyVATOnPurchaseToBTO = false;
            public static bool MaintainSeperatePrefixforCashSales = false;
            public static string CashSalesVoucherPrefix = "";
        }
        /// <summary>
        /// Ledger IDs and accounting switches. Some ledger keys load with the zero prefix and some
        /// without, so an empty stored value either sets 0 or leaves the old ID, depending on the
        /// key.
        /// </summary>
        public static class AccountsSettings
        {
            public static long DefaultCashLedgerID;
            public static long DefaultSuspenseLedgerID;
            public static string BlockOnCreditLimit;
            /// <summary>
            /// A fixed value of the text held in BlockOnCreditLimit.
            /// </summary>
            public const string BlockOnCreditLimit_No = "No";
            public static bool MaintainCostCenter;
            public static bool AllowSalesCounter;
            public static bool MaintainProjectSite;
            public static bool MaintainBillwiseAccount;
            public static bool PrintAccAftersave;
            public static bool AllowUserwiseCounter;
            public static bool ShowTenderDialogInSales;
            public static bool MaintainMultiCurrencyTransactions;
            public static bool DoNotPostAccountsForEachCashSales;
            public static bool UnPostSPDeductionstoAccount = false;
            public static bool LoadCostcentrewiseEmployeesForSalaryProcess = false;
            public static bool EnableAuthorizationforShiftClose = false;
            /// <summary>
            /// Loaded with the zero prefix through a culture-dependent double conversion.
            /// </summary>
            public static double SalesmanIncentive;
            public static long DefaultIncentiveLedgerID;
            public static long DefaultServiceAccount;
            public static long DefaultCreditCardAccID;
            public static long DefaultBankAccID;
            public static long DefaultCostCenterID;
            public static long DefaultCustomerLedgerID;
            public static long DefaultOpeningStockValueLedgerID;
            public static long DefaultCouponSalesAccount;
            /// <summary>
            /// Null until a supervisorPassword row is loaded.
            /// </summary>
            public static string SupervisorPassword;
            public static long DefaultLoanAcc;

            /// <summary>
            /// Filled from Incentive_AccountID1 and Incentive_AccountID2; an empty value stores 0.
            /// </summary>
            public static long DefaultIncentiveAcc1;
            public static long DefaultIncentiveAcc2;

        }
        /// <summary>
        /// Inventory and POS options, format properties that read MainSettings, and constant
        /// voucher-type labels.
        /// </summary>
        public static class InventorySettings
        {
            /// <summary>
            /// These properties read MainSettings fields on every access rather than copying them,
            /// so they follow any reload.
            /// </summary>
            public static int DecimalPoints { get { return MainSettings.decimalPoints; } }
            public static int RateDecimalPoints { get { return MainSettings.UnitPrice_decimalPoint; } }
            /// <summary>
            /// PriceFormat, PurchasePriceDecimal and SalePriceDecimal produce the same string; for
            /// example, UnitPrice_decimalPoint 3 gives "N3" for all three.
            /// </summary>
            public static string PriceFormat { get { return "N" + MainSettings.UnitPrice_decimalPoint; } }
            public static string PurchasePriceDecimal { get { return "N" + MainSettings.UnitPrice_decimalPoint; } }
            public static string SalePriceDecimal { get { return "N" + MainSettings.UnitPrice_decimalPoint; } }
            public static long purchaseTaxAccount;
            public static long salesTaxAccount;
            public static long purchaseCSTAccount;
            public static long salesCSTAccount;
            public static long defaultSalesAccount;
            public static long defaultSalesReturnAccount;
            public static long defaultPurchaseAccount;
            public static long defaultPurchaseReturnAccount;
            public static long defaultBillDiscGivenAccount;
            public static long defaultBillDiscReveivedAccount;
            /// <summary>
            /// Filled from the BlockNegativeStockSales key as raw text.
            /// </summary>
            public static string ShowNegativeStockWarning;
            public static string StockTransferNegativeStock;
            /// <summary>
            /// Starts as the text "0" and is replaced by whatever text the BlockBillDiscount row
            /// holds.
            /// </summary>
            public static string BlockBillDiscount = "0";
            public static double DiscontAuthorizationIfDiscountAbove = 0;
            public static long DefaultRoundOffAccount;
            public static long DefaultAdditionalAmountAccount;
            public static long DefaultBTOAccount;
            public static long DefaultBTIAccount;
            public static long ServiceWarrantyInvLedgerID;
            public static long ServiceNONWarrantyInvLedgerID;
            public static string priceCode;
            public static long defaultBrand;
            public static long defaultWareHouse;
            public static bool SetDefaultQty;
            public static bool printAfterSave;
            public static bool MaintainWarehouse;
            public static bool AllowMultiRate;
            public static bool AllowMultiunits;
            public static string BatchCriteria;
            public static string defaultBarcodeLabel;
            public static bool LoadCustomerLastRate;
            public static bool ShowProductDuplicationMessage;
            public static bool NeedPOApprovalForPrintout;
            public static bool MaintainAllBranchWithCommonInventory;
            public static bool LoadDummyProducts;
            /// <summary>
            /// Loaded through Convert.ToInt32, so only Int32-range values ever reach it from the
            /// settings table.
            /// </summary>
            public static long MarginRoundTo = 0;
            public static bool FocusToQtyAfterBarcode;
            public static bool ShowNonStockItemsinSales;
            public static bool ShowPrinterSelection;
            public static bool AllowMannualProductSelectionInSales;
            public static bool BlockNonStockSerialSelling;
            public static bool UseProductImages;
            public static string ProductImagePath;
            public static string RedeeemValuesSeperatedByComma;
            public static bool MaintainServiceWarrantyInvAccounts;
            public static bool MaintainServiceNonWarrantyInvAccounts;
            public static bool MaintainSchemes;
            /// <summary>
            /// Holds the stored text, not a parsed WeighingBarcodeTypes value.
            /// </summary>
            public static string WeighingScaleBarcodeType;
            public static int PPOSPriceCategory;
            public static bool SetAuthorizationinSales;
            public static bool ShowAccountReceivableInPurchase;
            public static bool ShowAccountPayableInSales;
            public static long DefaultSalesReturnPayableAcc;
            public static bool IsReferenceNumberMandatoryInPurchase;
            public static bool BTOUsingMSP;
            public static bool BlockHoldItems;
            public static bool ShowTransitModeStockTransferAlert;
            public static bool SetProductCostWithVATAmount = false;
            public static bool ShowRateBeforeTax = false;
            public static bool StopScanningOnWrongBarcode = false;
            public static bool StopScanningOnWrongBarcodeInSales = false;
            public static bool ExcludeSchemeProductAmountFromPrivilegeCard = false;
            public static bool AllowOnlyScanProductMarkedAsWeighingScaleItems = false;
            /// <summary>
            /// Defaults to true, unlike most switches here.
            /// </summary>
            public static bool SetQty1ForWeighingScaleItem_ValueMode = true;
            public static bool ShowCashSalesSeperateMenu = false;
            /// <summary>
            /// Stays 0 unless a row with a valid integer is loaded.
            /// </summary>
            public static int KeepUserActionInDays = 0;
            public static string LastSystemGeneratedBarcode = "";
            public static long ExpensesTaxAccount;
            public static long IncomeTaxAccount;
            public static bool LoadListedProductPrices;
            public static bool AdvancedProductSearching;
            /// <summary>
            /// Defaults to true; it is set from the key TakeSearchItemNamefromAliasName_ItemName2.
            /// </summary>
            public static bool IncludeSearchItemAlias_ItemName2 = true;
            public static bool AllowUpdateSalesPriceFromPurchase;
            public static bool UsePopupWindowForItemSearch;
            public static bool EnableMultiWarehouseBilling;
            public static bool EnableSupplierWiseItemCode;
            public static bool UseCostForStockTransferToBranch;
            public static bool EnableSalesInvoiceDraftOption = false;
            /// <summary>
            /// Set from the key BlockPriceeditinPurchase.
            /// </summary>
            public static bool BlockQtyChangeOptionInPOS;
            public static bool EnableGoogleTranslationOfProductName;

            /// <summary>
            /// Loaded from INPUTSGSTLedgerID and OUTPUTSGSTLedgerID without the zero prefix.
            /// </summary>
            public static long InputSGSTLedgerID;
            public static long OutputSGSTLedgerID;

            // The sales voucher types that list the items allowed in sales.
            public const string SALES_INVOICE_LABEL = General.VOUCHER_SALES_INVOICE;
            public const string SALES_RETURN_LABEL = General.VOUCHER_SALES_RETURN;
            /// <summary>
            /// These labels are compile-time constants, so their text is built into every assembly
            /// that uses them, and changing one requires rebuilding those users.
            /// </summary>
            public const string SALES_ESTIMATE_LABEL = "SALES ESTIMATE";
            public const string SALES_ESTIMATE_RETURN = "SALES ESTIMATE RETURN";
            /// <summary>
            /// Because POSSALES is const, its source in another namespace must itself be a constant
            /// string.
            /// </summary>
            public const string POSSALES = IxdeNex.Transaction.Transaction.VOUCHER_TYPE.POS;
            public const string POSSalesReturn = "POS SALES RETURN";

        }

        // Kinds of weighing-scale barcode (InventorySettings.WeighingScaleBarcodeType holds the number).
        public enum WeighingBarcodeTypes { Prefix2Digit = 1, Prefix2DigitPrice = 2, WithoutStartBit = 3, Auto = 4 }
        /// <summary>
        /// Supermarket and PharmacyAndMedicalStore share the values of Grocery and Pharmacy, so
        /// (BusinessTypes)1 equals both Grocery and Supermarket, and ToString may print either
        /// name.
        /// </summary>
        public enum BusinessTypes { Grocery = 1, Pharmacy = 2, Jewellery = 3, Automobile = 4, Supermarket = Grocery, PharmacyAndMedicalStore = Pharmacy }
        /// <summary>
        /// This enum and the one below each name only the value 1, so a default-valued variable of
        /// either type holds 0, which has no name and prints as "0".
        /// </summary>
        public enum GeneralObjectTypes { Purchase_Invoice_Modification = 1 }
        public enum GeneralObjectAction { ModifyVisitor = 1 }
    }
}
