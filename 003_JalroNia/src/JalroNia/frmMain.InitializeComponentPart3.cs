/*
 * Fills in the form's menus by nesting submenu items and setting each item's image, caption, size,
 * visibility and click handler.
 */
using JalroNia.Properties;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace JalroNia
{
    public partial class frmMain : ZenbeVia.Windows.Forms.Form
    {
        private void InitializeComponentPart3()
        {
            var componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            toolStripSeparator19.Size = new Size(193, 6);
            toolStripSeparator19.Visible = false;
            postDatedChequesToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
            paymentsToolStripMenuItem,
            recieptsToolStripMenuItem,
            reportsToolStripMenuItem1
            });
            postDatedChequesToolStripMenuItem.Image = Resources.post_dated_cheque;
            postDatedChequesToolStripMenuItem.Name = "FromBankboOkINgToolStripMenuItem";
            postDatedChequesToolStripMenuItem.Size = new Size(196, 22);
            postDatedChequesToolStripMenuItem.Text = "P&ost Dated Cheques";
            postDatedChequesToolStripMenuItem.Visible = false;
            paymentsToolStripMenuItem.Image = Resources.payment;
            paymentsToolStripMenuItem.Name = "paymentsToolStripMenuItem";
            paymentsToolStripMenuItem.Size = new Size(126, 22);
            paymentsToolStripMenuItem.Text = "Payments";
            paymentsToolStripMenuItem.Click += paymentsToolStripMenuItem_Click;
            recieptsToolStripMenuItem.Image = Resources.receipts;
            recieptsToolStripMenuItem.Name = "recieptsToolStripMenuItem";
            recieptsToolStripMenuItem.Size = new Size(126, 22);
            recieptsToolStripMenuItem.Text = "Reciepts";
            recieptsToolStripMenuItem.Click += recieptsToolStripMenuItem_Click;
            reportsToolStripMenuItem1.Name = "reportsToolStripMenuItem1";
            reportsToolStripMenuItem1.Size = new Size(126, 22);
            reportsToolStripMenuItem1.Text = "Reports";
            reportsToolStripMenuItem1.Click += reportsToolStripMenuItem1_Click;
            MnuBankReconcillation.Image = Resources.bank_recouncilation;
            MnuBankReconcillation.Name = "MnuBankReconcillation";
            MnuBankReconcillation.Size = new Size(196, 22);
            MnuBankReconcillation.Text = "&Reconcillation";
            MnuBankReconcillation.Click += MnuBankReconcillation_Click;
            toolStripSeparator20.Name = "toolStripSeparator20";
            toolStripSeparator20.Size = new Size(193, 6);
            toolStripSeparator20.Visible = false;
            fundTransferToolStripMenuItem.Image = Resources.fund_transform;
            fundTransferToolStripMenuItem.Name = "fundTransferToolStripMenuItem";
            fundTransferToolStripMenuItem.Size = new Size(196, 22);
            fundTransferToolStripMenuItem.Text = "Fund Transfer";
            fundTransferToolStripMenuItem.Visible = false;
            fundTransferToolStripMenuItem.Click += fundTransferToolStripMenuItem_Click;
            closingBalanceToolStripMenuItem.Image = Resources.closing_balance;
            closingBalanceToolStripMenuItem.Name = "closingBalanceToolStripMenuItem";
            closingBalanceToolStripMenuItem.Size = new Size(196, 22);
            closingBalanceToolStripMenuItem.Text = "Closing Balance";
            closingBalanceToolStripMenuItem.Visible = false;
            closingBalanceToolStripMenuItem.Click += closingBalanceToolStripMenuItem_Click;
            MnuPDC.Image = Resources.PDC;
            MnuPDC.Name = "MnuPDC";
            MnuPDC.Size = new Size(196, 22);
            MnuPDC.Text = "&Post Dated Cheques";
            MnuPDC.Click += MnuPDC_Click;
            mnumultiJournalEntry.Image = Resources.All;
            mnumultiJournalEntry.Name = "mnumultiJournalEntry";
            mnumultiJournalEntry.Size = new Size(196, 22);
            mnumultiJournalEntry.Text = "Multiple Journal Entry";
            mnumultiJournalEntry.Click += mnumultiJournalEntry_Click;
            MnuTaxOnExp.DropDownItems.AddRange(new ToolStripItem[]
            {
            MnuTOEPayments,
            MnuTOECashPayment,
            MnuTOEDebitNote,
            MnuTOECreditNote,
            MnuTOEBankPayment,
            MnuTOEExpenses,
            MnuTOEIncome
            });
            MnuTaxOnExp.Image = Resources.EmployeeDesignation;
            MnuTaxOnExp.Name = "MnuTaxOnExp";
            MnuTaxOnExp.Size = new Size(196, 22);
            MnuTaxOnExp.Text = "Tax on Expenses";
            MnuTaxOnExp.Visible = false;
            MnuTOEPayments.Image = Resources.payments;
            MnuTOEPayments.Name = "MnuTOEPayments";
            MnuTOEPayments.Size = new Size(155, 22);
            MnuTOEPayments.Text = "Payments";
            MnuTOEPayments.Visible = false;
            MnuTOEPayments.Click += MnuTOEPayments_Click;
            MnuTOECashPayment.Image = Resources.payments;
            MnuTOECashPayment.Name = "MnuTOECashPayment";
            MnuTOECashPayment.Size = new Size(155, 22);
            MnuTOECashPayment.Text = "Cash Payment";
            MnuTOECashPayment.Visible = false;
            MnuTOECashPayment.Click += MnuTOECashPayment_Click;
            MnuTOEDebitNote.Image = Resources.debit_note;
            MnuTOEDebitNote.Name = "MnuTOEDebitNote";
            MnuTOEDebitNote.Size = new Size(155, 22);
            MnuTOEDebitNote.Text = "Debit Note";
            MnuTOEDebitNote.Visible = false;
            MnuTOEDebitNote.Click += MnuTOEDebitNote_Click;
            MnuTOECreditNote.Image = Resources.credit_note;
            MnuTOECreditNote.Name = "MnuTOECreditNote";
            MnuTOECreditNote.Size = new Size(155, 22);
            MnuTOECreditNote.Text = "Credit Note";
            MnuTOECreditNote.Visible = false;
            MnuTOECreditNote.Click += MnuTOECreditNote_Click;
            MnuTOEBankPayment.Image = Resources.bank_payments;
            MnuTOEBankPayment.Name = "MnuTOEBankPayment";
            MnuTOEBankPayment.Size = new Size(155, 22);
            MnuTOEBankPayment.Text = "Bank Payment";
            MnuTOEBankPayment.Visible = false;
            MnuTOEBankPayment.Click += MnuTOEBankPayment_Click;
            MnuTOEExpenses.Image = Resources.expense_report;
            MnuTOEExpenses.Name = "MnuTOEExpenses";
            MnuTOEExpenses.Size = new Size(155, 22);
            MnuTOEExpenses.Text = "Expenses";
            MnuTOEExpenses.Visible = false;
            MnuTOEExpenses.Click += MnuTOEExpenses_Click;
            MnuTOEIncome.Image = Resources.income_report;
            MnuTOEIncome.Name = "MnuTOEIncome";
            MnuTOEIncome.Size = new Size(155, 22);
            MnuTOEIncome.Text = "Income";
            MnuTOEIncome.Visible = false;
            MnuTOEIncome.Click += MnuTOEIncome_Click;
            reportsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
            MnuLedgerReport,
            MnuCashBook,
            mnuBankBook,
            MnuDayBook,
            MnuPaymentReport,
            MnuCollectionReport,
            mnuDialyClosingReport,
            MnuCashSummaryRpt,
            MnuTransactionReport,
            MnuTransactionHistory,
            MnuOutStandingReport,
            tsep26,
            mnuCounterShiftReport,
            tsep27,
            MnuCashFlow,
            bankFlowToolStripMenuItem,
            budgetToolStripMenuItem,
            tsep28,
            mnuBankStatement,
            MnuExpenceReport,
            MnuIncomeReport,
            MnuMonthWiseLedgerSummary,
            tsep29,
            MnuAccountStatement,
            MnuDailySummaryMaster,
            MnuPostDatedChequesRpt,
            MnuProfitReport,
            mnuGroupBalanceReport,
            MnIncomeExpenseStatement,
            MnuPartySummary,
            tsep30,
            MnuTrailBalance,
            MnuProfitLossReport,
            MnuBalanceSheet
            });
            reportsToolStripMenuItem.Image = ((Image)(componentResourceManager.GetObject("reportToolStripMenuItem.Image")));
            reportsToolStripMenuItem.Name = "reportToolStripMenuItem";
            reportsToolStripMenuItem.Size = new Size(139, 22);
            reportsToolStripMenuItem.Text = "&Reports";
            reportsToolStripMenuItem.Click += reportsToolStripMenuItem_Click;
            MnuLedgerReport.Image = Resources.ledgers;
            MnuLedgerReport.Name = "MnuLedgerReport";
            MnuLedgerReport.Size = new Size(231, 22);
            MnuLedgerReport.Text = "&Ledger Report";
            MnuLedgerReport.Click += ledgerReport_Click;
            MnuCashBook.Image = Resources.cashflow;
            MnuCashBook.Name = "MnuCashBook";
            MnuCashBook.Size = new Size(231, 22);
            MnuCashBook.Text = "&Cash Book";
            MnuCashBook.Click += cashBookToolStripMenuItem_Click;
            mnuBankBook.Image = Resources.bank_payments;
            mnuBankBook.Name = "mnuBankBook";
            mnuBankBook.Size = new Size(231, 22);
            mnuBankBook.Text = "Bank Book";
            mnuBankBook.Visible = false;
            MnuDayBook.Image = Resources.daybook;
            MnuDayBook.Name = "MnuDayBook";
            MnuDayBook.Size = new Size(231, 22);
            MnuDayBook.Text = "&Day Book";
            MnuDayBook.Click += dayBookToolStripMenuItem_Click;
            MnuPaymentReport.Image = Resources.payment;
            MnuPaymentReport.Name = "MnuPaymentReport";
            MnuPaymentReport.Size = new Size(231, 22);
            MnuPaymentReport.Text = "Payments Report";
            MnuPaymentReport.Click += paymentsReportToolStripMenuItem_Click;
            MnuCollectionReport.Image = Resources.Collection;
            MnuCollectionReport.Name = "MnuCollectionReport";
            MnuCollectionReport.Size = new Size(231, 22);
            MnuCollectionReport.Text = "Receipts Report";
            MnuCollectionReport.Click += collectionReportToolStripMenuItem_Click;
            mnuDialyClosingReport.Image = Resources.All;
            mnuDialyClosingReport.Name = "mnuDialyClosingReport";
            mnuDialyClosingReport.Size = new Size(231, 22);
            mnuDialyClosingReport.Text = "Dialy Closing";
            mnuDialyClosingReport.Visible = false;
            mnuDialyClosingReport.Click += mnuDialyClosingReport_Click;
            MnuCashSummaryRpt.Image = Resources.cashflow;
            MnuCashSummaryRpt.Name = "MnuCashSummaryRpt";
            MnuCashSummaryRpt.Size = new Size(231, 22);
            MnuCashSummaryRpt.Text = "Cash Summary";
            MnuCashSummaryRpt.Click += MnuCashSummaryRpt_Click;
            MnuTransactionReport.Image = Resources.Transaction_Summary;
            MnuTransactionReport.Name = "MnuTransactionReport";
            MnuTransactionReport.Size = new Size(231, 22);
            MnuTransactionReport.Text = "&Transactions Report";
            MnuTransactionReport.Click += transactionReportToolStripMenuItem_Click;
            MnuTransactionHistory.Image = Resources.Transaction_Analysis;
            MnuTransactionHistory.Name = "MnuTransactionHistory";
            MnuTransactionHistory.Size = new Size(231, 22);
            MnuTransactionHistory.Text = "Transactions Evaluation";
            MnuTransactionHistory.Click += MnuTransactionHistory_Click;
            MnuOutStandingReport.DropDownItems.AddRange(new ToolStripItem[]
            {
            MnuBillWiseOutStanding,
            accountPayableToolStripMenuItem1,
            accountReceivableToolStripMenuItem,
            agingReportToolStripMenuItem,
            mnuARAgingReportMenuItem,
            mnuAPAgingReportMenuItem,
            periodwiseAccountReceivableReportToolStripMenuItem,
            mnuAccountReceivableProjectwise
            });
            MnuOutStandingReport.Image = Resources.BillWise_Outstanding;
            MnuOutStandingReport.Name = "MnuOutStandingReport";
            MnuOutStandingReport.Size = new Size(231, 22);
            MnuOutStandingReport.Text = @"PayRec Reports";
            MnuBillWiseOutStanding.Image = Resources.BillWise_Outstanding;
            MnuBillWiseOutStanding.Name = "MnuBillWiseOutStanding";
            MnuBillWiseOutStanding.Size = new Size(276, 22);
            MnuBillWiseOutStanding.Text = "Bill Wise &Outstanding";
            MnuBillWiseOutStanding.Click += MnuBillWiseOutStanding_Click;
            accountPayableToolStripMenuItem1.Image = Resources.Accounts_Payable___aging;
            accountPayableToolStripMenuItem1.Name = "accountPayableToolStripMenuItem1";
            accountPayableToolStripMenuItem1.Size = new Size(276, 22);
            accountPayableToolStripMenuItem1.Text = "Account Payable && Aging";
            accountPayableToolStripMenuItem1.Click += accountPayableToolStripMenuItem1_Click;
            accountReceivableToolStripMenuItem.Image = Resources.Accounts_Receivable;
            accountReceivableToolStripMenuItem.Name = "accountReceivableToolStripMenuItem";
            accountReceivableToolStripMenuItem.Size = new Size(276, 22);
            accountReceivableToolStripMenuItem.Text = "Account Receivable && Aging";
            accountReceivableToolStripMenuItem.Click += accountReceivableToolStripMenuItem_Click;
            agingReportToolStripMenuItem.Name = "agingReportToolStripMenuItem";
            agingReportToolStripMenuItem.Size = new Size(276, 22);
            agingReportToolStripMenuItem.Text = "Aging Report";
            agingReportToolStripMenuItem.Visible = false;
            agingReportToolStripMenuItem.Click += agingReportToolStripMenuItem_Click;
            mnuARAgingReportMenuItem.Image = Resources.Accounts_Receivable___aging;
            mnuARAgingReportMenuItem.Name = "mnuARAgingReportMenuItem";
            mnuARAgingReportMenuItem.Size = new Size(276, 22);
            mnuARAgingReportMenuItem.Text = "Customer Aging Report";
            mnuARAgingReportMenuItem.Click += accountReceivableAginReportToolStripMenuItem_Click;
            mnuAPAgingReportMenuItem.Image = Resources.Accounts_Payable___aging;
            mnuAPAgingReportMenuItem.Name = "mnuAPAgingReportMenuItem";
            mnuAPAgingReportMenuItem.Size = new Size(276, 22);
            mnuAPAgingReportMenuItem.Text = "Supplier Aging Report";
            mnuAPAgingReportMenuItem.Click += mnuAPAgingReportMenuItem_Click;
            periodwiseAccountReceivableReportToolStripMenuItem.Image = Resources.Accounts_Receivable;
            periodwiseAccountReceivableReportToolStripMenuItem.Name = "periodwiseAccountReceivableReportToolStripMenuItem";
            periodwiseAccountReceivableReportToolStripMenuItem.Size = new Size(276, 22);
            periodwiseAccountReceivableReportToolStripMenuItem.Text = "Periodwise Account Receivable Report";
            periodwiseAccountReceivableReportToolStripMenuItem.Click += periodwiseAccountReceivableReportToolStripMenuItem_Click;
            mnuAccountReceivableProjectwise.Image = Resources.Accounts_Receivable___aging;
            mnuAccountReceivableProjectwise.Name = "mnuAccountReceivableProjectwise";
            mnuAccountReceivableProjectwise.Size = new Size(276, 22);
            mnuAccountReceivableProjectwise.Text = "Projectwise Account Receivable Rep";
            mnuAccountReceivableProjectwise.Click += mnuAccountReceivableProjectwise_Click;
            tsep26.Name = "tsep26";
            tsep26.Size = new Size(228, 6);
            mnuCounterShiftReport.Image = Resources.Area_Chart;
            mnuCounterShiftReport.Name = "mnuCounterShiftReport";
            mnuCounterShiftReport.Size = new Size(231, 22);
            mnuCounterShiftReport.Text = "Cash Counter Shift Report";
            mnuCounterShiftReport.Click += mnuCounterShiftReport_Click;
            tsep27.Name = "tsep27";
            tsep27.Size = new Size(228, 6);
            tsep27.Visible = false;
            MnuCashFlow.Image = Resources.cashflow;
            MnuCashFlow.Name = "MnuCashFlow";
            MnuCashFlow.Size = new Size(231, 22);
            MnuCashFlow.Text = "Cas&hflow";
            MnuCashFlow.Click += MnuCashFlow_Click;
            bankFlowToolStripMenuItem.Image = Resources.BankFlow;
            bankFlowToolStripMenuItem.Name = "bankFlowToolStripMenuItem";
            bankFlowToolStripMenuItem.Size = new System.Drawing.Size(231, 22);
            bankFlowToolStripMenuItem.Text = "Bank Flow";
            bankFlowToolStripMenuItem.Click += bankFlowToolStripMenuItem_Click;
            budgetToolStripMenuItem.Image = Resources.budget;
            budgetToolStripMenuItem.Name = "budgetToolStripMenuItem";
            budgetToolStripMenuItem.Size = new Size(231, 22);
            budgetToolStripMenuItem.Text = "Budget";
            budgetToolStripMenuItem.Visible = false;
            tsep28.Name = "tsep28";
            tsep28.Size = new Size(228, 6);
            tsep28.Visible = false;
            mnuBankStatement.Image = Resources.cascade;
            mnuBankStatement.Name = "mnuBankStatement";
            mnuBankStatement.Size = new Size(231, 22);
            mnuBankStatement.Text = "Bank/CC Statement";
            mnuBankStatement.Click += mnuBankStatement_Click;
            MnuExpenceReport.Image = Resources.expense_report;
            MnuExpenceReport.Name = "MnuExpenceReport";
            MnuExpenceReport.Size = new Size(231, 22);
            MnuExpenceReport.Text = "&Expense Report";
            MnuExpenceReport.Click += expenseReportToolStripMenuItem_Click;
            MnuIncomeReport.Image = Resources.income_report;
            MnuIncomeReport.Name = "MnuIncomeReport";
            MnuIncomeReport.Size = new Size(231, 22);
            MnuIncomeReport.Text = "&Income Report";
            MnuIncomeReport.Click += incomeReportToolStripMenuItem_Click;
            MnuMonthWiseLedgerSummary.Image = Resources.BankFlow;
            MnuMonthWiseLedgerSummary.Name = "MnuMonthWiseLedgerSummary";
            MnuMonthWiseLedgerSummary.Size = new Size(231, 22);
            MnuMonthWiseLedgerSummary.Text = "Monthwise LedgerSummary";
            MnuMonthWiseLedgerSummary.Click += MnuMonthWiseLedgerSummary_Click;
            tsep29.Name = "tsep29";
            tsep29.Size = new Size(228, 6);
            MnuAccountStatement.Image = Resources.acc_statement;

            MnuAccountStatement.Name = "MnuAccountStatement";
            MnuAccountStatement.Size = new Size(231, 22);
            MnuAccountStatement.Text = "Account Statement";
            MnuAccountStatement.Visible = false;

            MnuAccountStatement.Click += MnuAccountStatement_Click;
            MnuDailySummaryMaster.Image = Resources.puchaseInvoice1;
            MnuDailySummaryMaster.Name = "MnuDailySummaryMaster";
            MnuDailySummaryMaster.Size = new Size(231, 22);
            MnuDailySummaryMaster.Text = "Day Sales";
            MnuDailySummaryMaster.Click += tsmDailySummary_Click;
            MnuPostDatedChequesRpt.Image = Resources.cheque;
            MnuPostDatedChequesRpt.Name = "MnuPostDatedChequesRpt";
            MnuPostDatedChequesRpt.Size = new Size(231, 22);
            MnuPostDatedChequesRpt.Text = "Post Dated Cheques";
            MnuPostDatedChequesRpt.Click += MnuPostDatedChequesRpt_Click;
            MnuProfitReport.Image = Resources.BillWise_Profit;
            MnuProfitReport.Name = "MnuProfitReport";
            MnuProfitReport.Size = new Size(231, 22);
            MnuProfitReport.Text = "Profit Report";
            MnuProfitReport.Click += tsmProfitReport_Click;
            mnuGroupBalanceReport.Image = Resources.contents;
            mnuGroupBalanceReport.Name = "mnuGroupBalanceReport";
            mnuGroupBalanceReport.Size = new Size(231, 22);
            mnuGroupBalanceReport.Text = "Group Balance";
            mnuGroupBalanceReport.Click += mnuGroupBalanceReport_Click;
            MnIncomeExpenseStatement.Image = Resources.Income_Expense;
            MnIncomeExpenseStatement.Name = "MnIncomeExpenseStatement";
            MnIncomeExpenseStatement.Size = new Size(231, 22);
            MnIncomeExpenseStatement.Text = "Income And Expense";
            MnIncomeExpenseStatement.Visible = false;
            MnIncomeExpenseStatement.Click += MnIncomeExpenseStatement_Click;
            MnuPartySummary.Image = Resources.PartySummary;
            MnuPartySummary.Name = "MnuPartySummary";
            MnuPartySummary.Size = new Size(231, 22);
            MnuPartySummary.Text = "Party Summary Report";
            MnuPartySummary.Click += MnuPartySummary_Click;
            tsep30.Name = "tsep30";
            tsep30.Size = new Size(228, 6);
            MnuTrailBalance.Image = Resources.trail_balance;
            MnuTrailBalance.Name = "MnuTrailBalance";
            MnuTrailBalance.Size = new Size(231, 22);
            MnuTrailBalance.Text = "&Trial Balance";
            MnuTrailBalance.Click += trailBalanceToolStripMenuItem_Click;
            MnuProfitLossReport.Image = Resources.profit_loss;
            MnuProfitLossReport.Name = "MnuProfitLossReport";
            MnuProfitLossReport.Size = new Size(231, 22);
            MnuProfitLossReport.Text = "Profit and Loss a/c";
            MnuProfitLossReport.Click += profitAndLossAccountToolStripMenuItem_Click;
            MnuBalanceSheet.Image = Resources.balancesheet;
            MnuBalanceSheet.Name = "MnuBalanceSheet";
            MnuBalanceSheet.Size = new Size(231, 22);
            MnuBalanceSheet.Text = "Balance Sheet";
            MnuBalanceSheet.Click += balanceSheetToolStripMenuItem_Click;

            MnuInventory.DropDownItems.AddRange(new ToolStripItem[]
            {
            mnuMore,
            transactionsToolStripMenuItem1,
            reportsToolStripMenuItem2,
            mnuSearchInvoice,
            mnuDashBoardviewer
            });
            MnuInventory.Name = "MnuInventory";
            MnuInventory.Size = new Size(69, 20);
            MnuInventory.Text = @"Invent&ory";
            mnuMore.DropDownItems.AddRange(new ToolStripItem[]
            {
            MnuProducts,
            MnuProductGroups,
            MnuProductCategory,
            MnuBrands,
            MnuPriceCategory,
            MnuUnitofMesures,
            shelfsToolStripMenuItem,
            MnuVehicles,
            MnuWareHouse,
            MnuTaxCategory,
            MnuProductPriceSettings,
            tsepSalesRoute,
            MnuSalesRoute,
            MnuSalesmanRoute,
            offerProductsToolStripMenuItem,
            mnuGenralMaster,
            schemesToolStripMenuItem,
            schemeSettingsToolStripMenuItem,
            MnuGroupCategory,
            MnuSections,
            mnuMoreMenu,
            MnuListedProductPrices,
            mnuRestaurant,
            });
            mnuMore.Image = Resources.General_Masters;
            mnuMore.Name = "mnuMore";
            mnuMore.Size = new Size(150, 22);
            mnuMore.Text = "&Masters";
            MnuProducts.Image = Resources.products22;
            MnuProducts.Name = "MnuProducts";
            MnuProducts.ShortcutKeys = Keys.F8;
            MnuProducts.Size = new Size(184, 22);
            MnuProducts.Text = "Produc&ts";
            MnuProducts.Click += MnuProducts_Click;
            MnuProductGroups.Image = Resources.productGroup;
            MnuProductGroups.Name = "MnuProductGroups";
            MnuProductGroups.Size = new Size(184, 22);
            MnuProductGroups.Text = "Product Groups";
            MnuProductGroups.Click += MnuProductGroups_Click;
            MnuProductCategory.Image = Resources.productCategory;
            MnuProductCategory.Name = "MnuProductCategory";
            MnuProductCategory.Size = new Size(184, 22);
            MnuProductCategory.Text = "Product Category";
            MnuProductCategory.Click += MnuProductCategory_Click;
            MnuBrands.Image = Resources.brand;
            MnuBrands.Name = "MnuBrands";
            MnuBrands.Size = new Size(184, 22);
            MnuBrands.Text = "Brand";
            MnuBrands.Click += MnuBrands_Click;
            MnuPriceCategory.Image = Resources.PriceCategory;
            MnuPriceCategory.Name = "MnuPriceCategory";
            MnuPriceCategory.Size = new Size(184, 22);
            MnuPriceCategory.Text = "Price Category";
            MnuPriceCategory.Visible = false;
            MnuPriceCategory.Click += MnuPriceCategory_Click;
            MnuUnitofMesures.Image = Resources.UnitOFMeasures;
            MnuUnitofMesures.Name = "MnuUnitofMesures";
            MnuUnitofMesures.Size = new Size(184, 22);
            MnuUnitofMesures.Text = "Unit of Measures";
            MnuUnitofMesures.Click += MnuUnitofMesures_Click;
            shelfsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
            mnuInvShelfsAdd,
            EditDeleteShelfs
            });
            shelfsToolStripMenuItem.Image = Resources.Shelfs;
            shelfsToolStripMenuItem.Name = "shelfsToolStripMenuItem";
            shelfsToolStripMenuItem.Size = new Size(184, 22);
            shelfsToolStripMenuItem.Text = "Shelfs";
            shelfsToolStripMenuItem.Visible = false;
            mnuInvShelfsAdd.Name = "mnuInvShelfsAdd";
            mnuInvShelfsAdd.Size = new Size(132, 22);
            mnuInvShelfsAdd.Text = "Add shelfs";
            mnuInvShelfsAdd.Click += mnuInvShelfsAdd_Click;
            EditDeleteShelfs.Name = "EditDeleteShelfs";
            EditDeleteShelfs.Size = new Size(132, 22);
            EditDeleteShelfs.Text = "Edit/Delete Shelfs";
            EditDeleteShelfs.Click += EditDeleteShelfs_Click;
            MnuVehicles.Image = Resources.Vehicles;
            MnuVehicles.Name = "MnuVehicles";
            MnuVehicles.Size = new Size(184, 22);
            MnuVehicles.Text = "Vehicles";
            MnuVehicles.Click += MnuVehicles_Click;
            MnuWareHouse.Image = Resources.warehouse;
            MnuWareHouse.Name = "MnuWareHouse";
            MnuWareHouse.Size = new Size(184, 22);
            MnuWareHouse.Text = "Warehouse";
            MnuWareHouse.Click += MnuWareHouse_Click;
            MnuTaxCategory.Image = Resources.TaxCategory;
            MnuTaxCategory.Name = "MnuTaxCategory";
            MnuTaxCategory.Size = new Size(184, 22);
            MnuTaxCategory.Text = "Tax Category";
            MnuTaxCategory.Click += MnuTaxCategory_Click;

            MnuProductPriceSettings.Image = Resources.budget;
            MnuProductPriceSettings.Name = "MnuProductPriceSettings";
            MnuProductPriceSettings.Size = new Size(184, 22);
            MnuProductPriceSettings.Text = "Price Settings";
            MnuProductPriceSettings.Visible = false;
            MnuProductPriceSettings.Click += MnuProductPriceSettings_Click;
            tsepSalesRoute.Name = "tsepSalesRoute";
            tsepSalesRoute.Size = new Size(181, 6);
            tsepSalesRoute.Visible = false;
            MnuSalesRoute.Image = Resources.Goods_Delivery;
            MnuSalesRoute.Name = "MnuSalesRoute";
            MnuSalesRoute.Size = new Size(184, 22);
            MnuSalesRoute.Text = "Sales Route";
            MnuSalesRoute.Visible = false;
            MnuSalesRoute.Click += MnuSalesRoute_Click;
            MnuSalesmanRoute.Image = Resources.Goods_Receipt;
            MnuSalesmanRoute.Name = "MnuSalesmanRoute";
            MnuSalesmanRoute.Size = new Size(184, 22);
            MnuSalesmanRoute.Text = "Salesman Route";
            MnuSalesmanRoute.Visible = false;
            MnuSalesmanRoute.Click += MnuSalesmanRoute_Click;
            offerProductsToolStripMenuItem.Name = "offerProductsToolStripMenuItem";
            offerProductsToolStripMenuItem.Size = new Size(184, 22);
            offerProductsToolStripMenuItem.Text = "Offer Products";
            offerProductsToolStripMenuItem.Visible = false;
            offerProductsToolStripMenuItem.Click += offerProductsToolStripMenuItem_Click;
            mnuGenralMaster.Image = Resources.General_Masters;
            mnuGenralMaster.Name = "mnuGenralMaster";
            mnuGenralMaster.Size = new Size(184, 22);
            mnuGenralMaster.Text = "More Masters";
            mnuGenralMaster.Click += mnuGenralMaster_Click;
            schemesToolStripMenuItem.Image = Resources.Schemes;
            schemesToolStripMenuItem.Name = "schemesToolStripMenuItem";
            schemesToolStripMenuItem.Size = new Size(184, 22);
            schemesToolStripMenuItem.Text = "Schemes";
            schemesToolStripMenuItem.Click += schemesToolStripMenuItem_Click;
            schemeSettingsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[]
            {
            mnuDiscountScheme,
            mnuSpecialSchemes
            });
            schemeSettingsToolStripMenuItem.Image = Resources.Scheme_settings;
            schemeSettingsToolStripMenuItem.Name = "schemeSettingsToolStripMenuItem";
            schemeSettingsToolStripMenuItem.Size = new Size(184, 22);
            schemeSettingsToolStripMenuItem.Text = "Scheme Settings";
            schemeSettingsToolStripMenuItem.Click += schemeSettingsToolStripMenuItem_Click;
            mnuDiscountScheme.Image = Resources.Discount_Report;
            mnuDiscountScheme.Name = "mnuDiscountScheme";
            mnuDiscountScheme.Size = new Size(161, 22);
            mnuDiscountScheme.Text = "Discount Scheme";
            mnuDiscountScheme.Click += mnuDiscountScheme_Click;
            mnuSpecialSchemes.Image = Resources.Donut_Chart;
            mnuSpecialSchemes.Name = "mnuSpecialSchemes";
            mnuSpecialSchemes.Size = new Size(161, 22);
            mnuSpecialSchemes.Text = "Special Scheme";
            mnuSpecialSchemes.Click += mnuSpecialSchemes_Click;
            MnuGroupCategory.Image = Resources.Incentive_Process;
            MnuGroupCategory.Name = "MnuGroupCategory";
            MnuGroupCategory.Size = new Size(184, 22);
            MnuGroupCategory.Text = "Incentive Master";
            MnuGroupCategory.Click += MnuGroupCategory_Click;
            MnuSections.Image = Resources.Pie_Chart;
            MnuSections.Name = "MnuSections";
            MnuSections.Size = new Size(184, 22);
            MnuSections.Text = "Department";
            MnuSections.Click += MnuSections_Click;
            mnuMoreMenu.DropDownItems.AddRange(new ToolStripItem[]
            {
            mnuEmployeeProduct,
            mnuHoldItem,
            mnuSubstituteItem,
            stockAlertToolStripMenuItem,
            mnuJobTrack,
            mnuCashConterTender,
            mnuStckTransferTransit,
            mnuStockTransitAlert,
            mnuWarehouseStockAlert,
            mnuWarehouseAndEmployees,
            mnuUsersAndLedgers
            });
            mnuMoreMenu.Image = Resources.Add_to_Fav;
            mnuMoreMenu.Name = "mnuMoreMenu";
            mnuMoreMenu.Size = new Size(184, 22);
            mnuMoreMenu.Text = "More";
            mnuMoreMenu.Visible = false;
            mnuEmployeeProduct.Image = Resources.Opening_Stock;
            mnuEmployeeProduct.Name = "mnuEmployeeProduct";
            mnuEmployeeProduct.Size = new Size(223, 22);
            mnuEmployeeProduct.Text = "Employee Products";
            mnuEmployeeProduct.Click += mnuEmployeeProduct_Click;
            mnuHoldItem.Image = Resources.loginmain;
            mnuHoldItem.Name = "mnuHoldItem";
            mnuHoldItem.Size = new Size(223, 22);
            mnuHoldItem.Text = "Hold Item";
            mnuHoldItem.Click += mnuHoldItem_Click;
            mnuSubstituteItem.Image = Resources.JobWorkEntry;
            mnuSubstituteItem.Name = "mnuSubstituteItem";
            mnuSubstituteItem.Size = new Size(223, 22);
            mnuSubstituteItem.Text = "Substitute Item";
            mnuSubstituteItem.Click += mnuSubstituteItem_Click;
            stockAlertToolStripMenuItem.Image = Resources.Information_16x16;
            stockAlertToolStripMenuItem.Name = "stockAlertToolStripMenuItem";
            stockAlertToolStripMenuItem.Size = new Size(223, 22);
            stockAlertToolStripMenuItem.Text = "Stock Alert";
            stockAlertToolStripMenuItem.Click += stockAlertToolStripMenuItem_Click;
            mnuJobTrack.Image = Resources.acc_group;
            mnuJobTrack.Name = "mnuJobTrack";
            mnuJobTrack.Size = new Size(223, 22);
            mnuJobTrack.Text = "Job Track";
            mnuJobTrack.Click += mnuJobTrack_Click;
            mnuCashConterTender.Image = Resources.counter;
            mnuCashConterTender.Name = "mnuCashConterTender";
            mnuCashConterTender.Size = new Size(223, 22);
            mnuCashConterTender.Text = "Cash Counter Tender";
            mnuCashConterTender.Click += mnuCashConterTender_Click;
            mnuStckTransferTransit.Image = Resources.due_bil;
            mnuStckTransferTransit.Name = "mnuStckTransferTransit";
            mnuStckTransferTransit.Size = new Size(223, 22);
            mnuStckTransferTransit.Text = "Sent Intransit";
            mnuStckTransferTransit.Click += mnuStckTransferTransit_Click;
            mnuStockTransitAlert.Image = Resources.Area_Chart;
            mnuStockTransitAlert.Name = "mnuStockTransitAlert";
            mnuStockTransitAlert.Size = new Size(223, 22);
            mnuStockTransitAlert.Text = "Stock Intransite Alert";
            mnuStockTransitAlert.Click += mnuStockTransitAlert_Click;
            mnuWarehouseStockAlert.Image = Resources.BankFlow;
            mnuWarehouseStockAlert.Name = "mnuWarehouseStockAlert";
            mnuWarehouseStockAlert.Size = new Size(223, 22);
            mnuWarehouseStockAlert.Text = "Warehouse Stock Alert";
            mnuWarehouseStockAlert.Click += mnuWarehouseStockAlert_Click;
            mnuWarehouseAndEmployees.Image = Resources.customer;
            mnuWarehouseAndEmployees.Name = "mnuWarehouseAndEmployees";
            mnuWarehouseAndEmployees.Size = new Size(223, 22);
            mnuWarehouseAndEmployees.Text = "Warehouse && Employees";
            mnuWarehouseAndEmployees.Click += mnuWarehouseAndEmployees_Click;
            mnuUsersAndLedgers.Image = Resources.Customer_Visit_Report;
            mnuUsersAndLedgers.Name = "mnuUsersAndLedgers";
            mnuUsersAndLedgers.Size = new Size(223, 22);
            mnuUsersAndLedgers.Text = "Ledgers && Users";
            mnuUsersAndLedgers.Click += mnuUsersAndLedgers_Click;
            MnuListedProductPrices.Image = Resources.product_list;
            MnuListedProductPrices.Name = "MnuListedProductPrices";
            MnuListedProductPrices.Size = new Size(184, 22);
            MnuListedProductPrices.Text = "Listed Product Prices";
            MnuListedProductPrices.Visible = false;
            MnuListedProductPrices.Click += MnuListedProductPrices_Click;
            mnuRestaurant.DropDownItems.AddRange(new ToolStripItem[]
            {
            Mnu_kitchens,
            Mnu_tables,
            MnuproductDescription,
              
            });
            mnuRestaurant.Image = Resources.Bubble_Chart;

        }
    }
}
