/*
 * Sets the visibility and enabled state of the main form's menu items and toolbar buttons, plus a
 * few password controls, from application settings, installed add-ons, the current user type code,
 * the database id value and per-item user rights. ShowMenu works in layers. Business-type, setting
 * and add-on checks come first, then user-type and database-id overrides. After that comes a long
 * run of assignments that take each item's state straight from a UserRights query, and a few
 * setting checks close the method. Because later assignments overwrite earlier ones, the last
 * write to an item decides its state, so moving a block changes which source wins; items the
 * method never assigns keep the state they had before the call.
 */
using System.Windows.Forms;
using System.Resources;
using ZenbeVia;
using System.Data.SqlClient;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the settings and ZenbeVia.General values as they are at call time and keeps no
        /// state beyond two local add-on flags. A second call reapplies the same rules, except that
        /// items only ever switched on here stay on once shown.
        /// </summary>
        public void ShowMenu()
        {
            // These flags record whether the manufacturing and fixed-asset add-ons were found. The
            // end of the method narrows those menus to a rights check only when the flag is set;
            // otherwise that check is skipped and the earlier visibility stands.
            bool Isfamaddon = false;
            bool Ismfgaddon = false;

        if (ZenbeVia.Settings.MainSettings.BusinessType == "Manufacturer") { MnuManufacture.Visible = false; }

            // The restaurant menu is only ever switched on here; for any other business type it
            // keeps its prior state.
            if (ZenbeVia.Settings.MainSettings.BusinessType == "Restaurant") { mnuRestaurant.Visible = true; }

            // toolstripHotelReport is reassigned later from the UID0360 right and then hidden for
            // any business type other than Hotel, so its final state needs both Hotel and that
            // right.
            if (ZenbeVia.Settings.MainSettings.BusinessType == "Hotel") { toolstripHotelReport.Visible = true; }

            // MnuManufacture takes the MaintainProducton setting for every business type. The
            // add-on check, the SAD block and the final UID0471 check can still change it
            // afterwards.
            MnuManufacture.Visible = ZenbeVia.Settings.MainSettings.MaintainProducton;

            //checking addons..................................
            if (new JalroNia.General.Addons().IsAddonInstalled("MFGADDON"))
            {
                // Each add-on check builds a new Addons object and asks it by code. When the
                // manufacturing add-on is present, MnuManufacture is forced on for now and the
                // flag is set that later narrows it to the UID0471 right.
                MnuManufacture.Visible = true;
                Ismfgaddon = true;
            }
            if (new JalroNia.General.Addons().IsAddonInstalled("FAMADDON"))
            {
                // mnuFAM is assigned nowhere else except the flagged rights check at the end, so
                // without FAMADDON it keeps its prior state.
                mnuFAM.Visible = true;
                Isfamaddon = true;
            }
            if (!new JalroNia.General.Addons().IsAddonInstalled("LICADDON"))
            {
                // Unlike the other checks this disables rather than hides: without LICADDON the
                // branch refresh item stays visible but cannot be clicked.
                MnuRefreshAllBranches.Enabled = false;
            }


            //...............................................
            ZenbeVia.UserRights.LoadUserRightsByUserType();
            // The rights load on the line above runs before every UserRights query in this method.
            // mnuBranches and mnuSystem start hidden so that only the SAH and SAD blocks below can
            // show them; the user-type string matches at most one of the SAH, SAD, SCU and PST
            // blocks.
            mnuBranches.Visible = false;
            mnuSystem.Visible = false;

            // Both the shift report item and the counter shift button are shown only when the
            // sales counter is allowed and shifts are maintained. The chained assignment gives
            // both the same true value, and neither is hidden here when the condition fails.
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.IsMaintainshift)
            {
                this.mnuCounterShiftReport.Visible = btnCounterShift.Visible = true;
            }

            // Users with type code ADM or AUI get the counter shift button whenever the sales
            // counter is allowed, even without shift maintenance. The shift report item is not
            // shown by this path.
            if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && (ZenbeVia.General.USERTYPECODE == "ADM" || ZenbeVia.General.USERTYPECODE == "AUI"))
            {
                this.btnCounterShift.Visible = true;
            }
            //----------------***
            if (ZenbeVia.Settings.InventorySettings.AllowMultiRate)
            {
                // These two items are only set true here, but both are reassigned later from the
                // UID0501 and UID0270 show rights. The rights therefore decide their final state
                // even when AllowMultiRate is on.
                MnuPriceCategory.Visible = true;
                MnuProductPriceSettings.Visible = true;
            }


            if (ZenbeVia.Settings.MainSettings.ShowSalesRouteArea)
            {
                // The separator depends only on ShowSalesRouteArea. The two route items are
                // reassigned later from the UID0552 and UID0563 add rights, so with the setting
                // off the separator keeps its prior state while the items can still appear if
                // those rights are granted.
                tsepSalesRoute.Visible = true;
                MnuSalesRoute.Visible = true;
                MnuSalesmanRoute.Visible = true;
            }

            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                // mnuTaxReports is overwritten later by the UID0467 show right, whatever
                // MaintainTaxes is.
                this.mnuTaxReports.Visible = true;
            }

            // Whichever branch runs here is replaced later, when MnuPrivilageCards takes the
            // UID0464 show right.
            if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
                this.MnuPrivilageCards.Visible = true;
            else
                this.MnuPrivilageCards.Visible = false;


            // This only ever sets true; MnuBranchLedger is reassigned later from the UID0453
            // right.
            if (ZenbeVia.Settings.MainSettings.MaintainSynchronization)
                this.MnuBranchLedger.Visible = true;


            // mnuSystem is hidden again right before the user-type checks: SAH and SAD switch it
            // on, while SCU and PST leave it off.
            mnuSystem.Visible = false;
            if (ZenbeVia.General.USERTYPECODE == "SAH")
            {
                // For SAH, MnuUserActionsRpt keeps this true value because no later line assigns
                // it. mnuGroupwiseSalesSummaryReport, by contrast, is overwritten afterwards by
                // the UID0520 right.
                MnuUserActionsRpt.Visible = true;
                mnuBranches.Visible = false;
                mnuSystem.Visible = true;
                mnuGroupwiseSalesSummaryReport.Visible = true;
            }
            if (ZenbeVia.General.USERTYPECODE == "SAD")
            {
                // The SAD type gets the branch panel and button and the branch and system menus,
                // and MnuManufacture is forced off. If the manufacturing add-on is installed, the
                // final UID0471 check can turn MnuManufacture back on.
                this.MnuCounter.Visible = true;
                this.mnuBranches.Visible = true;
                this.mnuBranchInfo.Visible = false;
                MnuUserActionsRpt.Visible = true;
                this.mnuSystem.Visible = true;
                MnuManufacture.Visible = false;
                this.pnlBranch.Visible = true;
                this.btnBranchShow.Visible = true;

                // For the SAD type only, a ProductRegistration is built from the product code and
                // local system folder, and ReadRegistration is called on it.
                var ProductRegistration = new ProductRegistrations.ProductRegistration(ZenbeVia.General.PRODUCTCODE, ZenbeVia.General.LOCALSYSTEMFOLDER);
                ProductRegistration.ReadRegistration();

                // The password label, box and set button are hidden for SAD whenever DBID_VALUE is
                // anything but "1"; with "1" they keep their prior state.
                if (ZenbeVia.General.DBID_VALUE != "1") { this.txtPassword.Visible = this.btnSetPassword.Visible = this.lblPassword.Visible = false; }
            }


            // Items specific to DBID_VALUE 2360 are switched on here, and apart from
            // mnuImportPunchDetails, which the 1055 block also shows, none is assigned elsewhere.
            // For other ids they keep their prior state. btnCashTender follows the UID0008 right
            // instead of being forced on.
            if (ZenbeVia.General.DBID_VALUE == "2360")
            {
                this.mnuMoreMenu.Visible = true;

                this.btnDashboard.Visible = true;

                this.mnuImportPunchDetails.Visible = true;

                this.mnuStockTransferTransit.Visible = true;

                this.btnCashTender.Visible = ZenbeVia.UserRights.HasShowRight("UID0008");
                this.mnuDialyClosingReport.Visible = true;
                this.mnuHRMore.Visible = true;

                this.mnuLoanProcess.Visible = true;
                this.mnuLoanReport.Visible = true;
            }
            //------------------------------------------------
            if (ZenbeVia.General.USERTYPECODE == "SCU")
            {
                // SCU and PST users end with the system menu hidden. The earlier blocks only show
                // it for SAH and SAD, so these assignments keep the hidden state set above.
                mnuSystem.Visible = false;
            }
            if (ZenbeVia.General.USERTYPECODE == "PST")
            {
                mnuSystem.Visible = false;
            }

            // The rights result on the next line replaces this true value, so MnuVouchers ends up
            // visible only with the UID0104 show right.
            MnuVouchers.Visible = true;
            MnuVouchers.Visible = ZenbeVia.UserRights.HasShowRight("UID0104");

            //-------------------------------------------
            mnuTaxReports.Visible = ZenbeVia.UserRights.HasShowRight("UID0467");
            // From here most items take the boolean returned by a UserRights query directly. A
            // missing right hides the item and a granted right shows it, which overrides any
            // setting-based value assigned above.
            mnuGroupwiseSalesSummaryReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0520");
            mnuExpiryReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0537");
            MnuCostCenter.Visible = ZenbeVia.UserRights.HasShowRight("UID0534");

            //------------cash accounts

            toolStripMenuItem2.Visible = ZenbeVia.UserRights.HasShowRight("UID0174");
            mastersToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0173");
            //Transactions

            transactionsToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0168");
            reportsToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0211");

            accountGroupToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0177");

            MnuAccledgers.Visible = ZenbeVia.UserRights.HasShowRight("UID0178");
            mnuChartOfAccounts.Visible = ZenbeVia.UserRights.HasShowRight("UID0175");
            customersToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0179");
            MnuSuppliers.Visible = ZenbeVia.UserRights.HasShowRight("UID0181");
            MnuPartyCategory.Visible = ZenbeVia.UserRights.HasShowRight("UID0172");
            cashPaymentsToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0167");
            mnuCashRcpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0154");

            bankPaymentContraToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0166");
            bankRecieptContraToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0165");
            mnuOpeningBalance.Visible = ZenbeVia.UserRights.HasShowRight("UID0162");
            journalEntryToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0161");
            mnumultiJournalEntry.Visible = ZenbeVia.UserRights.HasShowRight("UID0160");

            creditNoteToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0158");
            debitNoteToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0157");
            MnuPDC.Visible = ZenbeVia.UserRights.HasShowRight("UID0567");
            // mnuCounterChange and the general printer settings item are gated on edit rights, not
            // show rights, so a user with show-only access does not see them.
            mnuCounterChange.Visible = ZenbeVia.UserRights.HasEditRight("UID0214");
            generalPrinterSettingsToolStripMenuItem.Visible = ZenbeVia.UserRights.HasEditRight("UID0455");


            // The post-dated cheques item is only ever hidden in this method. It is turned off
            // when UID0240 is missing together with any one of UID0176, UID0224 or UID0212. For
            // example, with UID0176 missing but UID0240 granted, paymentsToolStripMenuItem is
            // hidden and postDatedChequesToolStripMenuItem keeps its prior state; a granted parent
            // right also leaves its parent item untouched.
            if (!ZenbeVia.UserRights.HasShowRight("UID0176"))
            {
                paymentsToolStripMenuItem.Visible = false;
                if (!ZenbeVia.UserRights.HasShowRight("UID0240"))
                {
                    postDatedChequesToolStripMenuItem.Visible = false;
                }
            }

            if (!ZenbeVia.UserRights.HasShowRight("UID0224"))
            {
                recieptsToolStripMenuItem.Visible = false;
                if (!ZenbeVia.UserRights.HasShowRight("UID0240"))
                {
                    postDatedChequesToolStripMenuItem.Visible = false;
                }
            }

            if (!ZenbeVia.UserRights.HasShowRight("UID0212"))
            {
                reportsToolStripMenuItem1.Visible = false;
                if (!ZenbeVia.UserRights.HasShowRight("UID0240"))
                {
                    postDatedChequesToolStripMenuItem.Visible = false;
                }
            }
            MnuBankReconcillation.Visible = ZenbeVia.UserRights.HasShowRight("UID0194");
            closingBalanceToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0182");
            MnuLedgerReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0213");
            btnLedger.Visible = ZenbeVia.UserRights.HasShowRight("UID0203");
            MnuCashBook.Visible = ZenbeVia.UserRights.HasShowRight("UID0188");
            btnCashBook.Visible = ZenbeVia.UserRights.HasShowRight("UID0207");
            MnuDayBook.Visible = ZenbeVia.UserRights.HasShowRight("UID0190");
            MnuPaymentReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0216");
            btnPayment.Visible = ZenbeVia.UserRights.HasShowRight("UID0214");
            MnuCollectionReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0215");
            btnReciept.Visible = ZenbeVia.UserRights.HasShowRight("UID0212");
            MnuTransactionReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0199");

            MnuOutStandingReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0217");


            counterReportToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0414");
            MnuCashFlow.Visible = ZenbeVia.UserRights.HasShowRight("UID0196");
            bankFlowToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0221");
            // In a chained assignment the rights call is evaluated once, and the same value goes
            // to both items, right to left.
            MnuExpenceReport.Visible = MnuMonthWiseLedgerSummary.Visible = ZenbeVia.UserRights.HasShowRight("UID0201");
            MnuIncomeReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0222");
            MnuAccountStatement.Visible = ZenbeVia.UserRights.HasShowRight("UID0223");
            MnuDailySummaryMaster.Visible = ZenbeVia.UserRights.HasShowRight("UID0229");
            MnuProfitReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0226");
            daywiseSammaryWithProfitToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0234");

            MnuPartySummary.Visible = ZenbeVia.UserRights.HasShowRight("UID0218");
            MnuCashSummaryRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0219");
            MnuTransactionHistory.Visible = ZenbeVia.UserRights.HasShowRight("UID0202");
            MnuTrailBalance.Visible = ZenbeVia.UserRights.HasShowRight("UID0210");
            mnuGroupBalanceReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0512");
            MnuProfitLossReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0225");
            mnuBankStatement.Visible = ZenbeVia.UserRights.HasShowRight("UID0224");
            MnuBalanceSheet.Visible = ZenbeVia.UserRights.HasShowRight("UID0209");

            mnuARAgingReportMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0431");
            mnuAPAgingReportMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0430");
            MnuPostDatedChequesRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0454");
            MnuInventory.Visible = ZenbeVia.UserRights.HasShowRight("UID0320");
            mnuMore.Visible = ZenbeVia.UserRights.HasShowRight("UID0240");
            transactionsToolStripMenuItem1.Visible = ZenbeVia.UserRights.HasShowRight("UID0317");
            reportsToolStripMenuItem2.Visible = ZenbeVia.UserRights.HasShowRight("UID0407");

            // One UID0294 check controls the general master menu, the products item and the
            // products button together.
            mnuGenralMaster.Visible = MnuProducts.Visible = btnProducts.Visible = ZenbeVia.UserRights.HasShowRight("UID0294");
            MnuProductGroups.Visible = ZenbeVia.UserRights.HasShowRight("UID0268");
            MnuProductCategory.Visible = ZenbeVia.UserRights.HasShowRight("UID0295");
            MnuBrands.Visible = ZenbeVia.UserRights.HasShowRight("UID0269");
            MnuUnitofMesures.Visible = ZenbeVia.UserRights.HasShowRight("UID0296");
            MnuPriceCategory.Visible = ZenbeVia.UserRights.HasShowRight("UID0501");
            MnuVehicles.Visible = ZenbeVia.UserRights.HasShowRight("UID0502");
            MnuProductPriceSettings.Visible = ZenbeVia.UserRights.HasShowRight("UID0270");
            MnuWareHouse.Visible = ZenbeVia.UserRights.HasShowRight("UID0487");

            // The route items use add rights rather than show rights, and these assignments
            // replace the ShowSalesRouteArea result set above.
            MnuSalesRoute.Visible = ZenbeVia.UserRights.HasAddRight("UID0552");
            MnuSalesmanRoute.Visible = ZenbeVia.UserRights.HasAddRight("UID0563");

            //---------------------------------************************ 
            MnuPurchaseInvoice.Visible = ZenbeVia.UserRights.HasShowRight("UID0261");
            mnuVatPurchaseInvoice.Visible = ZenbeVia.UserRights.HasShowRight("UID0504");
            mnuPurchaseReturnVAT.Visible = ZenbeVia.UserRights.HasShowRight("UID0523");
            mnuVatSalesInvoice.Visible = ZenbeVia.UserRights.HasShowRight("UID0503");
            btnCashSales.Visible = ZenbeVia.UserRights.HasShowRight("UID0237");
            mnuSalesCash.Visible = ZenbeVia.UserRights.HasShowRight("UID0265");
            mnuSalesReturnVAT.Visible = ZenbeVia.UserRights.HasShowRight("UID0526");

            //---------
            mnuStockTransferToBranch.Visible = ZenbeVia.UserRights.HasShowRight("UID0544");
            mnuStockTransferFromBranch.Visible = ZenbeVia.UserRights.HasShowRight("UID0546");
            // btnPurchase and the purchase import item share UID0240, the same right used for
            // mnuMore and the post-dated cheques fallback.
            btnPurchase.Visible = ZenbeVia.UserRights.HasShowRight("UID0240");
            purchaseImportToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0240");
            mnuItemLoadRequest.Visible = ZenbeVia.UserRights.HasShowRight("UID0383");
            mnuStockCountTransactions.Visible = ZenbeVia.UserRights.HasShowRight("UID0563");
            mnuServiceInvoice.Visible = ZenbeVia.UserRights.HasShowRight("UID0552");

            MnuPurchaseReturn.Visible = ZenbeVia.UserRights.HasShowRight("UID0263");
            btnPurchaseRetrn.Visible = ZenbeVia.UserRights.HasShowRight("UID0253");
            btnPurchaseReturn.Visible = ZenbeVia.UserRights.HasShowRight("UID0247");

            MnuPurchaseEstimate.Visible = ZenbeVia.UserRights.HasShowRight("UID0253");//' Purchse est
            MnuPurchaseOrder.Visible = ZenbeVia.UserRights.HasShowRight("UID0262");
            mnuPurchaseOrderTransit.Visible = ZenbeVia.UserRights.HasShowRight("UID0548");
            mnuGenerateLPO.Visible = ZenbeVia.UserRights.HasShowRight("UID0553");
            MnuPurchaseQuotation.Visible = ZenbeVia.UserRights.HasShowRight("UID0523");//purch quot


            //sales
            btnSales.Visible = ZenbeVia.UserRights.HasShowRight("UID0231");
            // With MaintainTaxes on, the sales button is decided by UID0234 instead of UID0231.
            // The earlier assignment only stands when taxes are not maintained.
            if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                btnSales.Visible = ZenbeVia.UserRights.HasShowRight("UID0234");
            }
            MnuSalesNormal.Visible = ZenbeVia.UserRights.HasShowRight("UID0233");
            btnSalesReturn.Visible = MnuSalesReturn.Visible = ZenbeVia.UserRights.HasShowRight("UID0241");

            // mnuSalesReturnCN is assigned only for the Manufacturer business type; for other
            // types it keeps its prior state.
            if (ZenbeVia.Settings.MainSettings.BusinessType == "Manufacturer")
            {
                mnuSalesReturnCN.Visible = ZenbeVia.UserRights.HasShowRight("UID0447");
            }


            mnuGoodsRequest.Visible = ZenbeVia.UserRights.HasShowRight("UID0457"); //' Goods request

            MnuSalesOrder.Visible = ZenbeVia.UserRights.HasShowRight("UID0248");
            // This copies the Visible value just set on MnuSalesOrder instead of calling the
            // rights check again, so both items follow the same UID0248 result.
            salesBookingToolStripMenuItem.Visible = MnuSalesOrder.Visible;

            MnuSalesQuotation.Visible = ZenbeVia.UserRights.HasShowRight("UID0245");

            MnuStockJournal.Visible = ZenbeVia.UserRights.HasShowRight("UID0303");
            MnuOpeningStock.Visible = ZenbeVia.UserRights.HasShowRight("UID0294");
            MnuDamageEntry.Visible = ZenbeVia.UserRights.HasShowRight("UID0363");
            MnuExcessAddStock.Visible = ZenbeVia.UserRights.HasShowRight("UID0305");
            MnuShortagelessStock.Visible = ZenbeVia.UserRights.HasShowRight("UID0306");   
            MnuSalesView.Visible = ZenbeVia.UserRights.HasShowRight("UID0243");     
            MnuPostTransactions.Visible = ZenbeVia.UserRights.HasShowRight("UID0481");
            MnuSustitute.Visible = ZenbeVia.UserRights.HasShowRight("UID0469");
            MnuitemsUsedForService.Visible = ZenbeVia.UserRights.HasShowRight("UID0501");
            productListToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0487");
            MnuSalesHeaderRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0356");
            MnuPurchaseHeaderRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0350");

            // One UID0360 check feeds all eight items in this chain, including
            // toolstripHotelReport, which is then hidden for any non-Hotel business type. For
            // example, a Restaurant user with UID0360 sees the net sales report but not the hotel
            // report.
            mnuNetSalesReport.Visible = toolstripHotelReport.Visible = MnuSalesSummaryRpt.Visible = salesmanWiseSalesAndCollectionsToolStripMenuItem.Visible = mnuBrandwiseSalesReport.Visible = mnuPromotionalsalesReport.Visible = nonInvoicedGoodsDeliveryReportToolStripMenuItem.Visible = mnuPartyMonthWiseSummary.Visible = ZenbeVia.UserRights.HasShowRight("UID0360");
            if (ZenbeVia.Settings.MainSettings.BusinessType != "Hotel") toolstripHotelReport.Visible = false;
            //
            MnuSalesRegisterRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0357");
            MnuPartyWiseSalesRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0371");
            // MnuPurchaseReturn was set from UID0263 earlier; this later UID0317 assignment is the
            // one that takes effect.
            MnuPurchaseReturn.Visible = ZenbeVia.UserRights.HasShowRight("UID0317");
            MnuSalesTaxRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0359");
            // Of the two MnuSalesTaxRpt assignments, the UID0461 result is the one left in place.
            MnuSalesTaxRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0461");
            MnuSalesReturnSumRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0344");
            MnuSaleReturnRegister.Visible = ZenbeVia.UserRights.HasShowRight("UID0335");
            MnuOrderSummaryRpt.Visible = MnuOrderSummaryRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0314");
            mnuSalesOtherReports.Visible = ZenbeVia.UserRights.HasShowRight("UID0468");
            mnuCouponSalesReports.Visible = ZenbeVia.UserRights.HasShowRight("UID0561");
            mnuSchemewiseSalesreport.Visible = ZenbeVia.UserRights.HasShowRight("UID0564");
            MnuAreaWiseSalesRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0553");

            // The false value is replaced on the next line, and MnuSalesSalesReturnReport is set
            // again from the same UID0538 right further down, so that right alone decides it.
            MnuSalesSalesReturnReport.Visible = false;
            MnuSalesSalesReturnReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0538");
            MnuPurchaseSummaryRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0334");
            mnuCreditPurchaseSummary.Visible = ZenbeVia.UserRights.HasShowRight("UID0355");
            bookingSummaryToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0490");
            MnuPurchaseRegisterRpt.Visible = monthWisePartySummaryToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0408");
            MnuPartyWisePurchaseRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0362");
            MnuPurchaseTaxReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0466");
            MnuPurchaseReturnSumRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0364");
            MnuPurchaseReturnRegRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0351");
            //-------------------------------------------------------------------------------------------------------
            //    
            MnuItemSalesRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0361");
            mnuBrandwiseItemwisesalesReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0422");
            MnuitemSalesReturn.Visible = ZenbeVia.UserRights.HasShowRight("UID0536");
            MnuItemPurchaseRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0366");
            MnuItemPurchaseReturnRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0532");
            MnuItemSalesOrder.Visible = ZenbeVia.UserRights.HasShowRight("UID0358");

            purchaseOrderToolStripMenuItem1.Visible = ZenbeVia.UserRights.HasShowRight("UID0379");
            salesQuataionsToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0380");
            salesEstimateToolStripMenuItem1.Visible = ZenbeVia.UserRights.HasShowRight("UID0368");
            purchaseEstimateToolStripMenuItem1.Visible = ZenbeVia.UserRights.HasShowRight("UID0369");
            salesSalesReturnToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0370");
            schemesToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0488");
            schemeSettingsToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0489");
            purchaseQuotationToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0365");
            openingStockSummaryToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0381");
            substituteToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0394");
            branchTransferOutToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0382");
            branchTransferInToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0383");
            excessStockToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0341");
            shortageStockToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0345");
            damageStockToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0336");
            goodsDeliveryToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0539");
            goodsDeliveryReturnToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0540");
            goodsReceiptToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0331");
            goodsRecieptReturnToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0349");
            mnuItemwiseGoodsRequestReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0397");
            mnuGoodsDelivery.Visible = ZenbeVia.UserRights.HasShowRight("UID0410");
            mnuGoodsDeliveryReturn.Visible = ZenbeVia.UserRights.HasShowRight("UID0541");
            mnuGoodsReceipts.Visible = ZenbeVia.UserRights.HasShowRight("UID0367");
            mnuGoodsReceiptReturn.Visible = ZenbeVia.UserRights.HasShowRight("UID0431");
            mnuAdvancedReports.Visible = ZenbeVia.UserRights.HasShowRight("UID0401");
            fastMovingProductsToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0386");
            unsoldProductsToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0399");
            lPOReportToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0357");


            mnuServiceReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0334");
            openingStockToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0401");
            // This statement spans two lines but is one chained assignment; both branch transfer
            // out items follow UID0380.
            mnuBranchTransferSummary.Visible = MnuBranchTransferOutRpt.Visible =
                    ZenbeVia.UserRights.HasShowRight("UID0380");
            mnuBranchTransferInSummary.Visible = MnuBranchTransferINRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0383");
            MnuStockTransferRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0385");
            MnuDamageStockRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0338");
            MnuExcessStockRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0342");
            MnuShortageStockRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0346"); ;
            mnuInventoryStatusReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0413");
            mnuRoutewiseSalesAndCollections.Visible = ZenbeVia.UserRights.HasShowRight("UID0380");
            //apps specific code
            if (ZenbeVia.General.DBID_VALUE == "1055")
            {
                // For DBID_VALUE 1055, the job track report follows the UID0050 right and punch
                // detail import is shown; for any other id the report is hidden. mnuJobTrack below
                // follows UID0050 for all ids.
                this.mnuJobTrackReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0050");
                this.mnuImportPunchDetails.Visible = true;
            }
            else
            {
                mnuJobTrackReport.Visible = false;
            }
            mnuJobTrack.Visible = ZenbeVia.UserRights.HasShowRight("UID0050");
            MnuStockReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0372");
            MnuStockFlowRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0372");
            MnuStockLedgerReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0382"); ;
            MnuDailyBalanceRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0466"); ;
            MnuTransactionAnalysisRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0467");
            MnuProductSumm.Visible = ZenbeVia.UserRights.HasShowRight("UID0418");
            MnuInventorySummary.Visible = ZenbeVia.UserRights.HasShowRight("UID0321");
            MnuDashBoard1.Visible = ZenbeVia.UserRights.HasShowRight("UID0234");
            MnuSalesmanIncentive.Visible = ZenbeVia.UserRights.HasShowRight("UID0465"); ;
            MnuPrivilageCardRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0403"); ;
            MnuGharphicalReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0358"); ;
            mnuItemwiseSummaryReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0416");
            MnuStockJournalsRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0305");
            MnuDailyStatementRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0212");
            // btnStock follows UID0320, the same right that controls MnuInventory above, so the
            // toolbar button and the inventory menu appear together.
            btnStock.Visible = ZenbeVia.UserRights.HasShowRight("UID0320");
            MnuHRHeader.Visible = ZenbeVia.UserRights.HasShowRight("UID0425");
            MnuHRTransactions.Visible = ZenbeVia.UserRights.HasShowRight("UID0425");
            MnuHRTransactions.Visible = ZenbeVia.UserRights.HasShowRight("UID0425");
            MnuBenifitAndDeductions.Visible = ZenbeVia.UserRights.HasShowRight("UID0433");
            MnuEmployee.Visible = ZenbeVia.UserRights.HasShowRight("UID0425");
            MnuEmpDesignation.Visible = ZenbeVia.UserRights.HasShowRight("UID0426");
            MnuLeaveType.Visible = ZenbeVia.UserRights.HasShowRight("UID0428");
            // This follows the same pattern as the post-dated cheques checks. Without the UID0433
            // add right the add item is hidden, and MnuEmpBenifitDeduction is hidden too only if
            // the UID0258 show right is also missing; granted rights leave both at their prior
            // state.
            if (!ZenbeVia.UserRights.HasAddRight("UID0433"))
            {
                addToolStripMenuItem.Visible = false;
                if (!ZenbeVia.UserRights.HasShowRight("UID0258"))
                {
                    MnuEmpBenifitDeduction.Visible = false;
                }
            }
            MnuHRReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0442");
            employeeDocumentsToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0457");
            MnuEmployeeDetails.Visible = ZenbeVia.UserRights.HasShowRight("UID0443");
            MnuSalarySlip.Visible = ZenbeVia.UserRights.HasShowRight("UID0444");
            MnuSalaryReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0448");
            // This replaces the MaintainSynchronization result set near the top, so branch ledger
            // visibility rests on UID0453 alone.
            MnuBranchLedger.Visible = ZenbeVia.UserRights.HasShowRight("UID0453");
            currenciesToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0444");
            // MnuPrivilageCards takes its final value here, so the AllowPrivilegeCard branches
            // above have no lasting effect on it.
            MnuPrivilageCards.Visible = ZenbeVia.UserRights.HasShowRight("UID0464");
            MnuBillWiseOutStanding.Visible = ZenbeVia.UserRights.HasShowRight("UID0468");

            accountPayableToolStripMenuItem1.Visible = ZenbeVia.UserRights.HasShowRight("UID0288");
            accountReceivableToolStripMenuItem.Visible = periodwiseAccountReceivableReportToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0221");
            // The project-wise receivable item is assigned only when project sites are maintained;
            // otherwise it keeps its prior state, whatever the UID0515 right is.
            if (ZenbeVia.Settings.AccountsSettings.MaintainProjectSite)
            {
                mnuAccountReceivableProjectwise.Visible = ZenbeVia.UserRights.HasShowRight("UID0515");
            }
            mnuServiceTransaction.Visible = ZenbeVia.UserRights.HasShowRight("UID0552");
            transactionSummaryToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0187");

            inventoryRegisterToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0355");
            fOCRegisterReportToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0482");
            daysFromLastTransToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0398");
            totalVisitsToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0390");
            lastVisitDetailsToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0380");
            salesEstimateSummaryToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0370");
            salesQuotationSummaryToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0390");
            MnuSalesSalesReturnReport.Visible = ZenbeVia.UserRights.HasShowRight("UID0538");
            substituteReportToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0400");
            discountReportToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0533");

            inventoryToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0407");
            collectionToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0364");

            MnuBenifitAndDeductions.Visible = ZenbeVia.UserRights.HasShowRight("UID0433");
            MnuJobWroks.Visible = ZenbeVia.UserRights.HasShowRight("UID0425");
            MnuEmpDocuments.Visible = ZenbeVia.UserRights.HasShowRight("UID0448");
            MnuLeaveEntry.Visible = ZenbeVia.UserRights.HasShowRight("UID0427");
            MnuSalaryProcess.Visible = ZenbeVia.UserRights.HasShowRight("UID0456");
            MnuJobWorkEntry.Visible = ZenbeVia.UserRights.HasShowRight("UID0447");
            MnuIncentiveProcess.Visible = ZenbeVia.UserRights.HasShowRight("UID0466");


            // These run after the SAD override and the earlier add-on visibility, so with an
            // add-on installed the UID0471 or UID0488 right alone decides the menu. Without the
            // add-on the statements are skipped.
            if (Ismfgaddon) MnuManufacture.Visible = ZenbeVia.UserRights.HasShowRight("UID0471"); //MfgAddon
            if (Isfamaddon) mnuFAM.Visible = ZenbeVia.UserRights.HasShowRight("UID0488"); //'FAMAddon

            MnuBillofMaterials.Visible = ZenbeVia.UserRights.HasShowRight("UID0427");//' BOM
            MnuProduction.Visible = ZenbeVia.UserRights.HasShowRight("UID0428"); //' as production Entry
            reportToolStripMenuItem.Visible = ZenbeVia.UserRights.HasShowRight("UID0473");
            MnuProductionRpt.Visible = ZenbeVia.UserRights.HasShowRight("UID0428");

            //stock adjustment
            MnuStockAdjuster.Visible = ZenbeVia.UserRights.HasShowRight("UID0341");
            //taxonexp,expexpPayment
            MnuTaxOnExp.Visible = ZenbeVia.UserRights.HasShowRight("UID0409");
            MnuTOEPayments.Visible = ZenbeVia.UserRights.HasShowRight("UID0446");

            MnuFAMMasters.Visible = ZenbeVia.UserRights.HasShowRight("UID0412");
            MnuAssetTypes.Visible = ZenbeVia.UserRights.HasShowRight("UID0461");
            MnuAssetDepartment.Visible = ZenbeVia.UserRights.HasShowRight("UID0496");

            mnuFixedAssetRegister.Visible = ZenbeVia.UserRights.HasShowRight("UID0446");

            MnuFAMTransaction.Visible = ZenbeVia.UserRights.HasShowRight("UID0453");
            mnuDepreciationProcessing.Visible = ZenbeVia.UserRights.HasShowRight("UID0454");
            mnuFAMReports.Visible = ZenbeVia.UserRights.HasShowRight("UID0482");
            mnuDepreciationReports.Visible = ZenbeVia.UserRights.HasShowRight("UID0459");
            MnIncomeExpenseStatement.Visible = ZenbeVia.UserRights.HasShowRight("UID0202");

            // MnuListedProductPrices is only switched on here; with LoadListedProductPrices off,
            // the method leaves it as it was.
            if (ZenbeVia.Settings.InventorySettings.LoadListedProductPrices)
            {
                this.MnuListedProductPrices.Visible = true;
            }

            // This runs last so that it overrides the UID0409 and UID0446 rights results: when
            // taxes are not maintained, both tax-on-expense items are hidden regardless of rights.
            // Moving it above the rights assignments would let the rights turn them back on.
            if (!ZenbeVia.Settings.MainSettings.MaintainTaxes)
            {
                this.MnuTaxOnExp.Visible = this.MnuTOEPayments.Visible = false;
            }
        }



    }






}
