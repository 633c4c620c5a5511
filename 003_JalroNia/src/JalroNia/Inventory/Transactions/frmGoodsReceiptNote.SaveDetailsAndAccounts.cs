/*
 * Saves a goods receipt note's grid rows as inventory detail records and posts the matching
 * accounting entries; it also holds printing, user-rights, initialisation and voucher-numbering
 * helpers for the form. SaveInvTransDetails reuses one detail object for every grid row and saves
 * each one in turn. SaveAccounts writes the accounting master first and then its detail lines.
 * Those detail lines share one AccTransactionDetails object passed by ref through the party, tax
 * and cash-paid helpers, so a field a helper does not reset keeps the previous entry's value.
 * Every save step reports failure by returning 0. Some steps also leave saved IDs in form fields
 * such as PartyAccTransDetailID and PartyCashRcvdTransDetailID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using CydaVo.Masters;
using CydaVo.Transactions;
using JalroNia.Accounts.Transactions;
using JalroNia.General;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;

    public partial class frmGoodsReceiptNote : ZenbeVia.Windows.Forms.Form
    {
        #region SaveTransaction


        /// <summary>
        /// Returns the ID of the last detail row saved, or 0 as soon as one row fails. On failure
        /// it also appends a message to Msg naming the row.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long ReturnValue = 0;
            // One object is reused for every row. XRate is assigned only on FOREIGN forms, so on
            // other forms it keeps whatever value the object already holds.
            InventoryTransactionsDetails BilledProduct = new InventoryTransactionsDetails();
            BilledProduct.InvTransactionMasterID = MasterID;
            BilledProduct.VoucherType = VOUCHERTYPE;

            int LastRow;
            LastRow = dgvInventory.FirstFreeRow;

            for (int i = 0; i < LastRow; i++)
            {
                // Saving stops at the first row with a blank ProductID, even if later rows are
                // filled. For example, with FirstFreeRow 3 and row 1 blank, only row 0 is saved.
                if (dgvInventory.Rows[i].Cells["ProductID"].FormattedValue.ToString() == "")
                    break;
                BilledProduct.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                BilledProduct.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                BilledProduct.Quantity = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                BilledProduct.Free = General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                BilledProduct.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["UnitPrice"].FormattedValue.ToString());
                BilledProduct.TransDate = dtpTransDate.Value.Date;
                // This value of 1 is replaced further down by the row's Unit cell.
                BilledProduct.UnitID = 1;
                BilledProduct.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["Discoutn"].FormattedValue.ToString());
                BilledProduct.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["Discount"].FormattedValue.ToString());
                BilledProduct.CSTPerc = General.Val(dgvInventory.Rows[i].Cells["CSTPerc"].FormattedValue.ToString());
                BilledProduct.CSTAmt = General.Val(dgvInventory.Rows[i].Cells["CSTAmt"].FormattedValue.ToString());
                BilledProduct.SupplierLedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                BilledProduct.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["Unit"].Value.ToString());
                BilledProduct.AdditionalExpense = General.Val(dgvInventory.Rows[i].Cells["AdditionalExpense"].FormattedValue.ToString());
                BilledProduct.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["cmb_TaxablePer"].FormattedValue.ToString());
                BilledProduct.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["TaxAmount"].FormattedValue.ToString());
                BilledProduct.GrossValue = General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                BilledProduct.NetValue = General.Val(dgvInventory.Rows[i].Cells["NetValue"].FormattedValue.ToString());
                BilledProduct.NetAmount = General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                BilledProduct.ProductDescription = "";
                BilledProduct.InvStatus = "";
                BilledProduct.MarginPer = General.Val(dgvInventory.Rows[i].Cells["MarginPer"].FormattedValue.ToString());
                BilledProduct.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells["StdSalesPrice"].FormattedValue.ToString());
                BilledProduct.Specification = dgvInventory.Rows[i].Cells["BatchDescription"].FormattedValue.ToString();
                BilledProduct.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString());
                BilledProduct.TotalProfit = General.Val(dgvInventory.Rows[i].Cells["TotalProfit"].FormattedValue.ToString());
                BilledProduct.BarcodeQty = General.Val(dgvInventory.Rows[i].Cells["BarcodeQty"].FormattedValue.ToString());
                // ProductDescription and Specification were already assigned above; these reads
                // from their own cells are the values actually saved.
                BilledProduct.ProductDescription = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                BilledProduct.Specification = dgvInventory.Rows[i].Cells["Specification"].FormattedValue.ToString();
                // The stored cost includes the row's additional expense. For example, a cost of 40
                // plus an expense of 5 saves 45.
                BilledProduct.CostPerItem = BilledProduct.CostPerItem + BilledProduct.AdditionalExpense;
                // The batch location is updated before the row itself is saved.
                // UpdateProductLocation swallows its own errors, so a location failure does not
                // stop the save.
                UpdateProductLocation(Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString()),
                                       dgvInventory.Rows[i].Cells["Location"].FormattedValue.ToString() ?? "");
                // Prefixing "0" makes a null SelectedValue convert to 0. A selected value of 7
                // becomes "07", which converts to 7.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    BilledProduct.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else
                    BilledProduct.WareHouseID = 1;
                // With multi-warehouse billing, a positive warehouse ID in the row's WareHouse
                // cell Tag overrides the header warehouse. A null Tag throws, the exception is
                // swallowed, and the header warehouse stays.
                try { if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling) { if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["WareHouse"].Tag.ToString()) > 0) BilledProduct.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["WareHouse"].Tag.ToString()); } }
                catch (Exception ex) { };
                if (FORMTYPE == "FOREIGN")
                    BilledProduct.XRate = General.Val("0" + dgvInventory.Rows[i].Cells["XRate"].FormattedValue.ToString());
                // The "0" prefix turns a blank cell into 0 instead of a conversion error.
                BilledProduct.RefBranchID = Convert.ToInt32("0" + dgvInventory.Rows[i].Cells["RefBranchID"].FormattedValue.ToString());
                // This field is filled from the ProductDescription cell text, the same text used
                // for ProductDescription.
                BilledProduct.PO_PITransDetailIDs = dgvInventory.Rows[i].Cells["ProductDescription"].FormattedValue.ToString();
                try
                {
                    // Qty Tag may be null on rows not pulled from an order, in which case the
                    // order quantities are left blank for this row.
                    BilledProduct.PO_PITransDetailQtys = dgvInventory.Rows[i].Cells["Qty"].Tag.ToString();
                }
                catch (Exception ex)
                {
                    BilledProduct.PO_PITransDetailQtys = "";
                }
                ReturnValue = BilledProduct.SaveDetails();
                // A zero ID from SaveDetails, or any positive DB.DBConnectionCloseCount, aborts
                // the remaining rows.
                if (ReturnValue == 0 || DB.DBConnectionCloseCount > 0)
                {
                    // The message uses 1-based row numbers, so grid index 0 is reported as Row #1.
                    Msg = Msg + "On Saving Products Details: Invalid Product@ Row #" + (i + 1).ToString();
                    return 0;
                }
            }
            return ReturnValue;
        }

        /// <summary>
        /// Runs the INV_UpdateProductLocation stored procedure for the batch, the location and the
        /// current branch. Exceptions are caught and ignored.
        /// </summary>
        private void UpdateProductLocation(long ProductBatchid, string location = "")
        {
            try
            {
                object[,] arguments = {
                          { "@ProductBatchID", ProductBatchid },
                          { "@location", location },
                            {"@BranchID", General.BRANCHID}

            };
                DB.ExecuteNonQuery_SP("INV_UpdateProductLocation", arguments);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Returns the accounting master ID only when both the master and its details save with
        /// positive IDs. Otherwise, including on any exception, it returns 0.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            long Acc_MasterID = 0;
            try
            {
                Acc_MasterID = SaveAccMaster(InvTransMasterID);
                if (Acc_MasterID > 0)
                {
                    if (SaveAccDetails(Acc_MasterID, InvTransMasterID) > 0)
                        return Acc_MasterID;
                }
                return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }

        /// <summary>
        /// Builds the accounting header from the form controls and saves it. Any exception produces
        /// 0.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long Acc_MasterID = 0;
            AccTransactionMaster AccMaster = new AccTransactionMaster();
            try
            {

                AccMaster.AccTransactionMasterID = 0;
                AccMaster.InvTransactionID = InvTransMasterID;
                AccMaster.BankDate = System.DateTime.Today;
                AccMaster.CheckBouncedDate = System.DateTime.Today;
                AccMaster.CommonNarration = "";
                AccMaster.CostCentreID = 0;
                AccMaster.CreditNoteTransID = 0;
                AccMaster.CurrencyID = 1;
                AccMaster.CurrencyRate = 1;
                AccMaster.DebitNoteTransID = 0;
                AccMaster.DepartmentID = 1;
                AccMaster.DueDate = dtpTransDate.Value;
                AccMaster.EmpIncentive = 0;
                // Convert.ToInt32 of a null object gives 0, so a cleared employee combo saves
                // employee 0.
                AccMaster.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                AccMaster.FormType = FORMTYPE;
                AccMaster.isEdit = this.isEdit;
                AccMaster.IsPosted = true;
                AccMaster.OnlineTrans = "";
                AccMaster.Particulars = cbParty.Text;
                AccMaster.ReferenceDate = this.dtpRefDate.Value; ;
                AccMaster.ReferenceNumber = this.txtRefNo.Text.Trim() ;
                AccMaster.Remarks = "";

                // DEBIT NOTE, PURCHASE RETURN and STOCK INWARD TRANSFER put the grand total on the
                // debit side. PURCHASE, CREDIT NOTE and STOCK OUTWARD TRANSFER put it on the
                // credit side. Any other voucher type leaves DrCr and both totals as the new
                // object's defaults.
                switch (VOUCHERTYPE)
                {
                    case "DEBIT NOTE":
                    case "PURCHASE RETURN":
                    case "STOCK INWARD TRANSFER":
                        AccMaster.DrCr = "D";
                        AccMaster.TotalDebit = General.Val(lblGrandTotal.Text);
                        AccMaster.TotalCredit = 0;
                        break;

                    case "PURCHASE":
                    case "CREDIT NOTE":
                    case "STOCK OUTWARD TRANSFER":
                        AccMaster.DrCr = "C";
                        AccMaster.TotalCredit = General.Val(lblGrandTotal.Text);
                        AccMaster.TotalDebit = 0;
                        break;
                }

                AccMaster.TotDiscount = 0;
                AccMaster.TransactionDate = dtpTransDate.Value;
                // The voucher text goes through Val and then Int64, so "125" saves 125.
                AccMaster.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                AccMaster.VoucherPrefix = txtVrPrefix.Text;
                AccMaster.VoucherType = VOUCHERTYPE;
                Acc_MasterID = AccMaster.Save();
            }
            catch (Exception ex)
            {
                Acc_MasterID = 0;
            }

            return Acc_MasterID;
        }

        /// <summary>
        /// Saves the lines in this order: the party line, then tax if positive, then cash paid if
        /// positive and allowed, then one line per additional-amount row. A zero from any of the
        /// first three stops the method with 0. Otherwise it returns the last ID saved.
        /// </summary>
        private long SaveAccDetails(long MasterID, long InvTransID = 0)
        {

            long TransDetailsID = 0;
            AccTransactionDetails AccDetail = new AccTransactionDetails();

            AccDetail.AccTransactionMasterID = MasterID;
            AccDetail.AdjAmount = 0;
            AccDetail.BankDate = Convert.ToDateTime("07/02/2009");
            AccDetail.CheckStatus = "UNCHECKED";
            AccDetail.ChequeNumber = "";
            AccDetail.CurrencyID = 1;
            AccDetail.Discount = 0;
            AccDetail.ExchangeRate = 1;
            AccDetail.Incentives = 0;
            AccDetail.isDisplay = true;
            // Party, tax and cash-paid lines are all saved as debit lines. Only the
            // additional-amount loop below changes isDr.
            AccDetail.isDr = true;
            AccDetail.Narration = txtRemarks.Text;
            AccDetail.ProjectSiteID = 0;

            TransDetailsID = SavePartyAccountDetails(ref AccDetail);

            if (TransDetailsID == 0) return 0;

            // A tax line is written only when the total tax label is above 0.
            if (General.Val(lblTotTax.Text) > 0)
            {
                TransDetailsID = SaveTaxAccountDetails(ref AccDetail);
                if (TransDetailsID == 0) return 0;
            }


            if (General.Val(txtCashPaid.Text) > 0)
            {
                // No cash line is saved when the party is the warehouse's cash ledger or a
                // cash-in-hand ledger. In that case TransDetailsID still holds the earlier party
                // or tax ID, so the zero check below passes.
                if(cbWarehouse.CashLedgerID != Convert.ToInt64(cbParty.SelectedValue) 
                    && !new AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
                TransDetailsID = SaveCashPaidDetails(ref AccDetail);
                if (TransDetailsID == 0) return 0;
            }

            // Any non-zero additional amount, negative included, posts every row of dtTemp.
            if(General.Val(txtAdditionalAmount.Text) != 0)
            {               
                double AdjAmt = 0;
                InvAccTransactions ObjInvAccTrans = new InvAccTransactions();
                for (int i = 0; i < dtTemp.Rows.Count; i++)
                {
                    ObjInvAccTrans.InvTransAccountsID = Convert.ToInt64("0" + dtTemp.Rows[i]["InvTransAccountsID"].ToString());
                    ObjInvAccTrans.InvTransactionMasterID = InvTransID;
                    ObjInvAccTrans.LedgerID = Convert.ToInt32("0" + dtTemp.Rows[i]["LedgerID"].ToString());
                    ObjInvAccTrans.Debit = General.Val(dtTemp.Rows[i]["Debit"].ToString());
                    ObjInvAccTrans.Credit = General.Val(dtTemp.Rows[i]["Credit"].ToString());
                    ObjInvAccTrans.Remarks = dtTemp.Rows[i]["Description"].ToString();
                    // The saved ID is written back into dtTemp, so the row carries its
                    // InvTransAccountsID from then on.
                    dtTemp.Rows[i]["InvTransAccountsID"] = ObjInvAccTrans.Save();


                    //Save Account Transactions for Additional Amount
                    AdjAmt = ObjInvAccTrans.Debit - ObjInvAccTrans.Credit;
                    // A row with Debit 0 and Credit 50 gives AdjAmt -50. That posts 50 as a debit
                    // to the default purchase account, related to the row's ChargeLedgerID. A row
                    // with Debit 30 gives 30, posted as a credit line on the row's LedgerID
                    // against the purchase account.
                    if (AdjAmt < 0)
                    {
                        AccDetail.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                        AccDetail.RelatedLedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["ChargeLedgerID"].ToString());
                        AccDetail.Amount = Math.Abs(AdjAmt);
                        AccDetail.isDr = true;
                    }
                    else
                    {
                        AccDetail.LedgerID = Convert.ToInt64("0" + dtTemp.Rows[i]["LedgerID"].ToString());
                        AccDetail.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                        AccDetail.Amount = Math.Abs(AdjAmt);
                        AccDetail.isDr = false;
                    }

                    AccDetail.Narration = "Additional Amount Adjustment";
                    AccDetail.ParticularsLedgerID = AccDetail.RelatedLedgerID;                    
                    // Each row's result replaces TransDetailsID and is not checked inside the
                    // loop, so the method returns the last row's result.
                    TransDetailsID = AccDetail.Save();
                }
            }
            return TransDetailsID;
        }

        /// <summary>
        /// To Save Cash paid details
        /// </summary>
        private long SaveCashPaidDetails(ref AccTransactionDetails TD)
        {
            // Posts the cash paid on the party ledger, related to the warehouse's cash ledger. The
            // resulting ID is kept in PartyCashRcvdTransDetailID. Narration is not set here, so it
            // keeps the text left by an earlier helper.
            long a = 0;
            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.RelatedLedgerID = cbWarehouse.CashLedgerID;
            TD.Amount = General.Val(txtCashPaid.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            a = TD.Save();
            PartyCashRcvdTransDetailID = a;
            return a;
        }

        /// <summary>
        /// Posts the purchase account against the party for the grand total minus the additional
        /// amount, because additional amounts are posted separately. For example, 1000 - 50 gives
        /// 950. PartyAccTransDetailID stores the returned ID plus one.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long a = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(lblGrandTotal.Text) - General.Val(txtAdditionalAmount.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            a = TD.Save();
            PartyAccTransDetailID = a + 1;
            return a;
        }

        /// <summary>
        /// Posts the total tax from the purchase tax account against the default purchase account.
        /// The narration set here remains on the shared object for the lines saved after it.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long a = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.purchaseTaxAccount);
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
            TD.Narration = "Being the Tax Charged";
            TD.Amount = General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            a = TD.Save();
            return a;
        }

        private int SaveInvAccTransToAccout(ref AccTransactionDetails TD, DataSet dsInv)
        {
            double DebitAmt = 0;
            try
            {
                for (int i = 0; i < dsInv.Tables[0].Rows.Count; i++)
                {
                }
                return 1;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }


        #endregion


        #region Delete Transaction
        private bool Delete()
        {
            return true;
        }
        #endregion


        #region LoadRecords
        private void LoadDetails()
        {

        }

        #endregion


        #region GetNextVoucherNumber

        private void GetNextVoucherNumber()
        {
        }
        #endregion

        #region Print Function

        /// <summary>
        /// The STANDARD printing style is handed to PrintVoucher_Std, which logs the print itself.
        /// Any other style uses PrintTrans and then logs. Exceptions are swallowed, so a print
        /// failure shows nothing to the user.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                if (ZenbeVia.Settings.MainSettings.InvoicePrintingStyle == "STANDARD")
                {
                    PrintVoucher_Std(InvTransMasterID);
                    return;
                }
                new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false,0);
                ZenbeVia.General.SaveUserActions("Printed :Voucher Type = " + VOUCHERTYPE + " Form Type = " + FORMTYPE + " Voucher Number =" + txtVrPrefix.Text + txtVrNumber.Text, "PRINTED", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Prints through the invoice print form with the current prefix, number and preview
        /// choice, then records the print in the user action log.
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
            frmInvoicePrintDevExpress f = new frmInvoicePrintDevExpress();
            f.PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, "", txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
            General.SaveUserActions("Printed :Voucher Type = " + VOUCHERTYPE + " Form Type = " + FORMTYPE + " Voucher Number =" + txtVrPrefix.Text + txtVrNumber.Text, "PRINTED", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }
        #endregion

        /// <summary>
        /// When the financial year is CLOSED, Edit, Delete and Save are disabled whatever the
        /// user's rights, and Print is left as it is. Otherwise each missing right disables or
        /// hides its own button.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "CLOSED")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!UserRights.HasShowRight("frmProductSummary")) btnProductSumary.Visible = false;
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Does nothing while isInvokingTrans is set. The grid gets 500 more rows whenever it has
        /// fewer than 500, so 1 row becomes 501. The party defaults to the default cash ledger, and
        /// the employee selection is cleared.
        /// </summary>
        private void Initialize()
        {
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                if (dgvInventory.Rows.Count < 500) dgvInventory.Rows.Add(500);
                dgvInventory.LoadGridViewDesignSettings();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];
                this.cbEmployee.RefreshEmployees();
                this.GetNextVrNo();
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                cbEmployee.SelectedIndex = -1;
                this.cbPartyCode.AccLedgerType = ZenleTo.LedgerCodeCombo.LedgerType.Supplier;
            }
        }


        /// <summary>
        /// getLastVoucherNumber fills the prefix and number through ref parameters. Before the call
        /// they start as "" and 1.
        /// </summary>
        private void GetNextVrNo()
        {
            string prefix = "";
            long vrNumber = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref prefix, ref vrNumber);
            txtVrPrefix.Text = prefix;
            txtVrNumber.Text = vrNumber.ToString();
        }

    }
}
