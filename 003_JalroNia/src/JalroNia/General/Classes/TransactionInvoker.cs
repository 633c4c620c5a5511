/*
 * Opens the entry form that matches a stored voucher. A caller fills the public fields and then
 * calls ShowTransactionForm. That method reads VoucherType, and for some types also VoucherForm,
 * TransactionMasterID or the cash-sales settings, to pick a form class and the design and title
 * strings it passes to that form. Every branch first requires FinancialYearID to equal the
 * session's current financial year, and most branches also require a show right from
 * ZenbeVia.UserRights. The chosen form is shown without blocking, as an MDI child of
 * General.objFrmMain. When no branch matches or a right is denied, nothing is shown and no message
 * is given.
 */
using ZenbeVia;
using static ZenbeVia.Settings;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using JalroNia.Inventory.Transactions;

namespace JalroNia.General.Classes
{
    using General = ZenbeVia.General;

    /// <summary>
    /// Holds the voucher's identity in public fields and has no other state. Nothing is checked
    /// when a field is assigned, so every needed field must be set before ShowTransactionForm is
    /// called. One instance can be reused by changing the fields between calls.
    /// </summary>
    public class TransactionInvoker
    {
        /// <summary>
        /// Passed unchanged to every form constructor. In the SALES INVOICE path that opens by
        /// TransactionMasterID, it is also compared with MainSettings.CashSalesVoucherPrefix to
        /// choose the cash-sales design.
        /// </summary>
        public string VoucherPrefix;
        /// <summary>
        /// Chooses the branch by exact, case-sensitive string equality. A null or unlisted value
        /// matches no branch, so nothing opens. Both SALES and SALES RETURN lead into the same
        /// branch.
        /// </summary>
        public string VoucherType;
        /// <summary>
        /// Sub-variant within a type. For PURCHASE, RECEIPT NOTE and RETURN ORDER it decides which
        /// user right is checked; for SALES it decides which title string the form gets.
        /// SUBSTITUTE, GOODS RECEIPT NOTE and RETURN NOTE pass an empty string in its place, and
        /// PRODUCTION does not receive it at all.
        /// </summary>
        public string VoucherForm;
        /// <summary>
        /// Identifies the voucher in every branch except the SALES and RETURN ORDER paths taken
        /// when TransactionMasterID is non-zero. Those paths pass TransactionMasterID in the same
        /// argument position instead.
        /// </summary>
        public long VoucherNumber;

        /// <summary>
        /// Every branch compares this value with General.FINANCIALYEARID. Any other value makes the
        /// method return without opening a form, so a voucher from another year cannot be opened
        /// through this class.
        /// </summary>
        public long FinancialYearID;
        /// <summary>
        /// Read only by the SALES/SALES RETURN and RETURN ORDER branches. Zero, the default, means
        /// open by VoucherNumber; any non-zero value switches those branches to opening by this ID.
        /// </summary>
        public long TransactionMasterID;
        /// <summary>
        /// Sets the two defaults that let the simplest call work: the session's current year, so
        /// the year check passes, and a zero master ID, so the by-number path is taken.
        /// VoucherPrefix, VoucherType and VoucherForm stay null until assigned, and VoucherNumber
        /// stays zero.
        /// </summary>
        public TransactionInvoker()
        {
            // Read once, at construction. If General.FINANCIALYEARID later holds a different
            // value, this instance keeps the old one, and its calls stop opening forms until
            // FinancialYearID is assigned again.
            FinancialYearID = General.FINANCIALYEARID;
            TransactionMasterID = 0;
        }
        /// <summary>
        /// Runs an else-if chain on VoucherType; only the first matching branch runs. Inside a
        /// branch, an optional right check guards the form's construction. The form is then
        /// parented to General.objFrmMain and opened with Show, which returns at once, so this
        /// method does not wait for the user. Nothing is returned, and there is no feedback when
        /// the year differs, the type is unknown or the right is denied.
        /// </summary>
        public void ShowTransactionForm()
        {
            // All three PURCHASE sub-cases build the same frmPurchaseInvoice with identical
            // arguments and pass VoucherForm through. The sub-case therefore only changes which
            // right is required.
            if(FinancialYearID == General.FINANCIALYEARID && VoucherType == "PURCHASE")
            {
                if(VoucherForm == "PURCHASE INVOICE" )
                {
                    // P_INV_1 is checked for both the invoice and the return-invoice forms. When
                    // HasShowRight returns false, the branch ends without showing anything.
                    if(ZenbeVia.UserRights.HasShowRight("P_INV_1"))
                    {
                        frmPurchaseInvoice frm = new frmPurchaseInvoice(VoucherType, VoucherPrefix,
                                                                        VoucherForm, "PURCHASE", "PURCHASE INVOICE",
                                                                        VoucherNumber);
                        // Setting MdiParent before Show makes the form open inside the main window
                        // as an MDI child rather than as a separate top-level window. Every branch
                        // repeats this pair of steps.
                        frm.MdiParent = General.objFrmMain;
                        frm.Show();
                    }
                }
                else if( VoucherForm== "PURCHASE RETURN INVOICE" )
                {
                    if (ZenbeVia.UserRights.HasShowRight("P_INV_1"))
                    {
                        frmPurchaseInvoice frm = new frmPurchaseInvoice(VoucherType, VoucherPrefix,
                                                                        VoucherForm, "PURCHASE", "PURCHASE INVOICE",
                                                                        VoucherNumber);
                        frm.MdiParent = General.objFrmMain;
                        frm.Show();
                    }
                }
                else
                {
                    // Any other purchase VoucherForm, including null, lands here and needs the
                    // PURCHASE right instead of P_INV_1.
                    if (ZenbeVia.UserRights.HasShowRight("PURCHASE"))
                    {
                        frmPurchaseInvoice frm = new frmPurchaseInvoice(VoucherType, VoucherPrefix,
                                                                        VoucherForm, "PURCHASE", "PURCHASE INVOICE",
                                                                        VoucherNumber);
                        frm.MdiParent = General.objFrmMain;
                        frm.Show();
                    }
                }
            }
            else if(FinancialYearID == General.FINANCIALYEARID && VoucherType == "PURCHASE ESTIMATE")
            {
                // Estimates and orders check a right named after the voucher type itself, and pass
                // that type as both the design and the title string.
                if (ZenbeVia.UserRights.HasShowRight("PURCHASE ESTIMATE"))
                {
                    frmPurchaseEstimates frm = new frmPurchaseEstimates(VoucherType, VoucherPrefix,
                                                                    VoucherForm, "PURCHASE ESTIMATE", "PURCHASE ESTIMATE",
                                                                    VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "PURCHASE ORDER")
            {
                if (ZenbeVia.UserRights.HasShowRight("PURCHASE ORDER"))
                {
                    frmPurchaseOrders frm = new frmPurchaseOrders(VoucherType, VoucherPrefix,
                                                                    VoucherForm, "PURCHASE ORDER", "PURCHASE ORDER",
                                                                    VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "RECEIPT NOTE")
            {
                // Both RECEIPT NOTE sub-cases open frmPurchaseReturn with identical arguments and
                // the title PURCHASE RECEIPT NOTE. A VoucherForm of RECEIPT NOTE needs P_INV_1;
                // any other value, including null, needs the RECEIPT NOTE right.
                if (VoucherForm == "RECEIPT NOTE")
                {
                    if (ZenbeVia.UserRights.HasShowRight("P_INV_1"))
                    {
                        frmPurchaseReturn frm = new frmPurchaseReturn(VoucherType, VoucherPrefix,
                                                                        VoucherForm, "RECEIPT NOTE", "PURCHASE RECEIPT NOTE",
                                                                        VoucherNumber);
                        frm.MdiParent = General.objFrmMain;
                        frm.Show();
                    }
                }
                else
                {
                    if (ZenbeVia.UserRights.HasShowRight("RECEIPT NOTE"))
                    {
                        frmPurchaseReturn frm = new frmPurchaseReturn(VoucherType, VoucherPrefix,
                                                                        VoucherForm, "RECEIPT NOTE", "PURCHASE RECEIPT NOTE",
                                                                        VoucherNumber);
                        frm.MdiParent = General.objFrmMain;
                        frm.Show();
                    }
                } 
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "DELIVERY NOTE")
            {
                if (ZenbeVia.UserRights.HasShowRight("DELIVERY NOTE"))
                {
                    // Passes a trailing true after VoucherNumber, the same value the SALES
                    // branches pass when they open by number.
                    frmGoodsDelivery frm = new frmGoodsDelivery(VoucherType, VoucherPrefix,
                                                                    VoucherForm, "DELIVERY NOTE", "DELIVERY NOTE",
                                                                    VoucherNumber,true);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "SALES ESTIMATE")
            {
                // SALES ESTIMATE has no right check, so the form opens for any user once the year
                // and type match.
                frmSalesEstimates1 frm = new frmSalesEstimates1(VoucherType, VoucherPrefix,
                                                                VoucherForm, "SALES ESTIMATE", "SALES ESTIMATE",
                                                                VoucherNumber);
                frm.MdiParent = General.objFrmMain;
                frm.Show();

            }
            else if (FinancialYearID == General.FINANCIALYEARID && (VoucherType == "SALES" || VoucherType == "SALES RETURN"))
            {
                // Zero selects opening by VoucherNumber with a trailing true; the else part opens
                // by TransactionMasterID with a trailing false. The design argument is SALES
                // INVOICE throughout, except in the cash-sales case below. The title argument
                // names the variant.
                if (TransactionMasterID == 0)
                {
                    if (VoucherForm == "SALES INVOICE")
                    {
                        // All six sales sub-cases check the same right, S_INV_1, so VoucherForm
                        // changes only the title string, not who can open the form.
                        if (ZenbeVia.UserRights.HasShowRight("S_INV_1"))
                        {
                            frmSalesInvoices frm = new frmSalesInvoices(VoucherType, VoucherPrefix,
                                                                            VoucherForm, "SALES INVOICE", "SALES INVOICE",
                                                                            VoucherNumber,true);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                        }
                    }
                    else if (VoucherForm == "SALES RETURN INVOICE")
                    {
                        // Same form, design and right as the invoice case; only the title changes,
                        // to SALES RETURN INVOICE.
                        if (ZenbeVia.UserRights.HasShowRight("S_INV_1"))
                        {
                            frmSalesInvoices frm = new frmSalesInvoices(VoucherType, VoucherPrefix,
                                                                            VoucherForm, "SALES INVOICE", "SALES RETURN INVOICE",
                                                                            VoucherNumber,true);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                        }
                    }
                    else
                    {
                        // Any VoucherForm other than the two named ones, including null, is opened
                        // with the title SALES ADVANCE INVOICE here. The by-ID path below uses
                        // SALES ADVANCE RECEIPT INVOICE for the same fallback.
                        if (ZenbeVia.UserRights.HasShowRight("S_INV_1"))
                        {
                            frmSalesInvoices frm = new frmSalesInvoices(VoucherType, VoucherPrefix,
                                                                            VoucherForm, "SALES INVOICE", "SALES ADVANCE INVOICE",
                                                                            VoucherNumber,true);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                        }
                    }
                }
                else
                {
                    // Opening by TransactionMasterID: VoucherNumber is not passed to the form
                    // anywhere in this part.
                    if (VoucherForm == "SALES INVOICE")
                    {
                        if (ZenbeVia.UserRights.HasShowRight("S_INV_1"))
                        {
                            frmSalesInvoices frm;
                            bool isRetail = false;
                            string formDesign = "SALES INVOICE";
                            // The POS design is used only when separate cash-sales prefixes are
                            // enabled and this voucher's prefix equals the configured cash-sales
                            // prefix. For example, with the setting on and both prefixes equal,
                            // formDesign becomes CASH SALES POS. A different prefix, or the
                            // setting off, keeps SALES INVOICE.
                            if (MainSettings.MaintainSeperatePrefixforCashSales)
                            {
                                if(MainSettings.CashSalesVoucherPrefix == VoucherPrefix)
                                {
                                    isRetail = true;
                                    formDesign = "CASH SALES POS";

                                }
                            }
                            else
                            {
                                formDesign = "SALES INVOICE";
                            }

                            // formDesign is the only argument here that depends on settings.
                            // VoucherForm is still passed through, and the title stays SALES
                            // INVOICE even when the POS design is chosen.
                            frm = new frmSalesInvoices(VoucherType, VoucherPrefix,
                                                                            VoucherForm, formDesign, "SALES INVOICE",
                                                                            TransactionMasterID,false);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                        }
                    }
                    else if (VoucherForm == "SALES RETURN INVOICE")
                    {
                        if (ZenbeVia.UserRights.HasShowRight("S_INV_1"))
                        {
                            // The return invoice opened by ID keeps the SALES INVOICE design and
                            // the right S_INV_1, matching the by-number case above.
                            frmSalesInvoices frm = new frmSalesInvoices(VoucherType, VoucherPrefix,
                                                                            VoucherForm, "SALES INVOICE", "SALES RETURN INVOICE",
                                                                            TransactionMasterID,false);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                        }
                    }
                    else
                    {
                        if (ZenbeVia.UserRights.HasShowRight("S_INV_1"))
                        {
                            // Any other VoucherForm, including null, lands here and gets the SALES
                            // ADVANCE RECEIPT INVOICE title.
                            frmSalesInvoices frm = new frmSalesInvoices(VoucherType, VoucherPrefix,
                                                                            VoucherForm, "SALES INVOICE", "SALES ADVANCE RECEIPT INVOICE",
                                                                            TransactionMasterID,false);
                            frm.MdiParent = General.objFrmMain;
                            frm.Show();
                        }
                    }
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "RETURN ORDER")
            {
                // Builds the form first and only then checks the right. Opening by VoucherNumber
                // passes the title SALES RETURN ORDER with a trailing true; opening by
                // TransactionMasterID passes SALES RETURN INVOICE with a trailing false. If the
                // right is denied, the constructed form is never shown.
                frmSalesReturns frm;
                if(TransactionMasterID == 0)
                {
                    frm = new frmSalesReturns(VoucherType, VoucherPrefix,
                                                                VoucherForm, "RETURN ORDER", "SALES RETURN ORDER",VoucherNumber,true);
                }
                else
                {
                    frm = new frmSalesReturns(VoucherType, VoucherPrefix,
                                                                VoucherForm, "RETURN ORDER", "SALES RETURN INVOICE", TransactionMasterID,false);

                }
                // The right depends on VoucherForm: SALES ORDER needs S_ORD_1, and any other value
                // needs RETURN ORDER. In both cases the same already-built form is shown.
                if (VoucherForm == "SALES ORDER")
                {
                    if (ZenbeVia.UserRights.HasShowRight("S_ORD_1"))
                    {
                        frm.MdiParent = General.objFrmMain;
                        frm.Show();
                    }
                }
                else
                {
                    if (ZenbeVia.UserRights.HasShowRight("RETURN ORDER"))
                    {
                        frm.MdiParent = General.objFrmMain;
                        frm.Show();
                    }
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "SALES ORDER")
            {
                // SALES ORDER checks a right of its own name and opens by VoucherNumber only;
                // TransactionMasterID is ignored.
                if (ZenbeVia.UserRights.HasShowRight("SALES ORDER"))
                {
                    frmSalesOrder frm = new frmSalesOrder(VoucherType, VoucherPrefix,
                                                                    VoucherForm, "SALES ORDER", "SALES ORDER",
                                                                    VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "SERVICE INVOICE")
            {
                // SERVICE INVOICE follows the same pattern: a right named after the type, and the
                // type passed as both design and title.
                if (ZenbeVia.UserRights.HasShowRight("SERVICE INVOICE"))
                {
                    frmServiceInvoice frm = new frmServiceInvoice(VoucherType, VoucherPrefix,
                                                                    VoucherForm, "SERVICE INVOICE", "SERVICE INVOICE",
                                                                    VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "SUBSTITUTE")
            {
                if (ZenbeVia.UserRights.HasShowRight("SUBSTITUTE"))
                {
                    // SUBSTITUTE passes an empty string where other branches pass VoucherForm, so
                    // the form never receives the caller's VoucherForm.
                    frmSubstitute frm = new frmSubstitute(VoucherType, VoucherPrefix,
                                                                "",
                    "SUBSTITUTE", "SUBSTITUTE",
                                                                 VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "GOODS RECEIPT NOTE")
            {
                if (ZenbeVia.UserRights.HasShowRight("GOODS RECEIPT NOTE"))
                {
                    // GOODS RECEIPT NOTE also passes an empty VoucherForm and uses the type name
                    // for the right, the design and the title.
                    frmGoodsReceiptNote frm = new frmGoodsReceiptNote(VoucherType, VoucherPrefix,
                                                                "",
                    "GOODS RECEIPT NOTE", "GOODS RECEIPT NOTE",
                                                                 VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "RETURN NOTE")
            {
                if (ZenbeVia.UserRights.HasShowRight("RETURN NOTE"))
                {
                    // Passes an empty VoucherForm and the title DELIVERY RETURN NOTE, which
                    // differs from the RETURN NOTE type and design strings. A trailing true
                    // follows VoucherNumber.
                    frmDeliveryReturn frm = new frmDeliveryReturn(VoucherType, VoucherPrefix,
                                                                "",
                    "RETURN NOTE", "DELIVERY RETURN NOTE",
                                                                 VoucherNumber,true);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "RETURN NOTE")
            {
                if (ZenbeVia.UserRights.HasShowRight("RETURN NOTE"))
                {
                    frmDeliveryReturn frm = new frmDeliveryReturn(VoucherType, VoucherPrefix,
                                                                "",
                    "RETURN NOTE", "DELIVERY RETURN NOTE",
                                                                 VoucherNumber,true);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "SALES QUOTATION")
            {

                // SALES QUOTATION is shown without any right check; a trailing true follows
                // VoucherNumber.
                frmSalesQuotation frm = new frmSalesQuotation(VoucherType, VoucherPrefix,
                                                            VoucherForm, "SALES QUOTATION", "SALES QUOTATION", VoucherNumber,true);
                frm.MdiParent = General.objFrmMain;
                frm.Show();

            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "BRANCH TRANSFER")
            {
                if (ZenbeVia.UserRights.HasShowRight("BRANCH TRANSFER"))
                {
                    // BRANCH TRANSFER needs the right of the same name and is given the title
                    // SALES BRANCH TRANSFER.
                    frmBranchTransfer frm = new frmBranchTransfer(VoucherType, VoucherPrefix,
                                                            VoucherForm, "BRANCH TRANSFER", "SALES BRANCH TRANSFER",
                                                             VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "BRANCH TRANSFER")
            {
                if (ZenbeVia.UserRights.HasShowRight("BRANCH TRANSFER"))
                {
                    frmBranchTransfer frm = new frmBranchTransfer(VoucherType, VoucherPrefix,
                                                            VoucherForm, "BRANCH TRANSFER", "PURCHASE BRANCH TRANSFER",
                                                             VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }

            //------- Stock transactions
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "OPENING STOCK")
            {
                // None of the stock branches, from OPENING STOCK through PRODUCTION, checks a
                // right. Only the year and type must match.
                frmOpeningStock frm = new frmOpeningStock(VoucherType, VoucherPrefix,
                                                             VoucherForm, "OPENING STOCK", "OPENING STOCK",
                                                             VoucherNumber);
                frm.MdiParent = General.objFrmMain;
                frm.Show();
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "AVERAGE STOCK INCREASE")
            {
                // The three increase types and DECREASE STOCK ENTRY all open frmStockTransaction.
                // They differ only in the type string, which is passed as VoucherType and as both
                // design and title.
                frmStockTransaction frm = new frmStockTransaction(VoucherType, VoucherPrefix,
                                                             VoucherForm, "AVERAGE STOCK INCREASE", "AVERAGE STOCK INCREASE",
                                                             VoucherNumber);
                frm.MdiParent = General.objFrmMain;
                frm.Show();
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "INCREASE STOCK ENTRY")
            {
                frmStockTransaction frm = new frmStockTransaction(VoucherType, VoucherPrefix,
                                                             VoucherForm, "INCREASE STOCK ENTRY", "INCREASE STOCK ENTRY",
                                                             VoucherNumber);
                frm.MdiParent = General.objFrmMain;
                frm.Show();
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "ADVANCE STOCK INCREASE")
            {
                frmStockTransaction frm = new frmStockTransaction(VoucherType, VoucherPrefix,
                                                             VoucherForm, "ADVANCE STOCK INCREASE", "ADVANCE STOCK INCREASE",
                                                             VoucherNumber);
                frm.MdiParent = General.objFrmMain;
                frm.Show();
            }

            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "DECREASE STOCK ENTRY")
            {
                // The decrease entry uses the same form class as the increases, so a change to the
                // shared frmStockTransaction constructor affects all four branches.
                frmStockTransaction frm = new frmStockTransaction(VoucherType, VoucherPrefix,
                                                             VoucherForm, "DECREASE STOCK ENTRY", "DECREASE STOCK ENTRY",
                                                             VoucherNumber);
                frm.MdiParent = General.objFrmMain;
                frm.Show();
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "PRODUCTION")
            {
                // frmProduction receives only the prefix and the number; VoucherType and
                // VoucherForm are not passed.
                Production.frmProduction frm = new Production.frmProduction(VoucherPrefix,VoucherNumber);
                frm.MdiParent = General.objFrmMain;
                frm.Show();
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "JOURNAL")
            {
                if (ZenbeVia.UserRights.HasShowRight("JOURNAL"))
                {
                    // All account vouchers except TAX ON EXPENSES open frmAccTransaction, which
                    // takes one more string argument just before the number. JOURNAL and CONTRA
                    // pass an empty string there and need a right named after their type.
                    Accounts.Transactions.frmAccTransaction frm = new Accounts.Transactions.frmAccTransaction(VoucherType, VoucherPrefix,
                                                             VoucherForm, "JOURNAL", "JOURNAL VOUCHER",
                                                             "", VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "CONTRA")
            {
                if (ZenbeVia.UserRights.HasShowRight("CONTRA"))
                {
                    Accounts.Transactions.frmAccTransaction frm = new Accounts.Transactions.frmAccTransaction(VoucherType, VoucherPrefix,
                                                             VoucherForm, "CONTRA", "CONTRA VOUCHER",
                                                             "", VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "PAYMENT")
            {
                if (ZenbeVia.UserRights.HasShowRight("PAYMENT_3"))
                {
                    // PAYMENT passes Cr in that extra argument, and RECEIPT below passes Dr. Every
                    // other account voucher passes an empty string.
                    Accounts.Transactions.frmAccTransaction frm = new Accounts.Transactions.frmAccTransaction(VoucherType, VoucherPrefix,
                                                             VoucherForm, "PAYMENT", "PAYMENT",
                                                             "Cr", VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "DEBIT NOTE")
            {
                // DEBIT NOTE and PURCHASE VOUCHER reuse the PAYMENT_3 right and the PAYMENT title;
                // their own type goes in as the design string.
                if (ZenbeVia.UserRights.HasShowRight("PAYMENT_3"))
                {
                    Accounts.Transactions.frmAccTransaction frm = new Accounts.Transactions.frmAccTransaction(VoucherType, VoucherPrefix,
                                                             VoucherForm, "DEBIT NOTE", "PAYMENT",
                                                             "", VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "RECEIPT")
            {
                if (ZenbeVia.UserRights.HasShowRight("RECEIPT_1"))
                {
                    Accounts.Transactions.frmAccTransaction frm = new Accounts.Transactions.frmAccTransaction(VoucherType, VoucherPrefix,
                                                             VoucherForm, "RECEIPT", "RECEIPT",
                                                             "Dr", VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "CREDIT NOTE")
            {
                // CREDIT NOTE and SALES VOUCHER reuse the RECEIPT_1 right and the RECEIPT title in
                // the same way, with their own type as the design.
                if (ZenbeVia.UserRights.HasShowRight("RECEIPT_1"))
                {
                    Accounts.Transactions.frmAccTransaction frm = new Accounts.Transactions.frmAccTransaction(VoucherType, VoucherPrefix,
                                                             VoucherForm, "CREDIT NOTE", "RECEIPT",
                                                             "", VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "PURCHASE VOUCHER")
            {
                if (ZenbeVia.UserRights.HasShowRight("PAYMENT_3"))
                {
                    Accounts.Transactions.frmAccTransaction frm = new Accounts.Transactions.frmAccTransaction(VoucherType, VoucherPrefix,
                                                             VoucherForm, "PURCHASE VOUCHER", "PAYMENT",
                                                             "", VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "SALES VOUCHER")
            {
                if (ZenbeVia.UserRights.HasShowRight("RECEIPT_1"))
                {
                    Accounts.Transactions.frmAccTransaction frm = new Accounts.Transactions.frmAccTransaction(VoucherType, VoucherPrefix,
                                                             VoucherForm, "SALES VOUCHER", "RECEIPT",
                                                             "", VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }
            else if (FinancialYearID == General.FINANCIALYEARID && VoucherType == "TAX ON EXPENSES")
            {
                // TAX ON EXPENSES is checked against TAXEX_1 and opens a separate form class with
                // the same argument layout as frmAccTransaction. The type matched here is TAX ON
                // EXPENSES, while the design and title strings passed are TAX ON EXPENSE.
                if (ZenbeVia.UserRights.HasShowRight("TAXEX_1"))
                {
                    Accounts.Transactions.frmTaxOnExpensesTransaction frm = new Accounts.Transactions.frmTaxOnExpensesTransaction(VoucherType, VoucherPrefix,
                                                             VoucherForm, "TAX ON EXPENSE", "TAX ON EXPENSE",
                                                             "", VoucherNumber);
                    frm.MdiParent = General.objFrmMain;
                    frm.Show();
                }
            }   
        }
    }
}
