/*
 * Saves the rows of the dgvAccounts grid as account transaction details under one master record.
 * Depending on the voucher type, it also posts extra hidden discount and tax lines, and it records
 * one GST detail row per grid row through a stored procedure. SaveDetails reuses a single
 * AccTransactionDetails object for every row and every posting, so each save sends whatever fields
 * are still set from the save before it. After its main save, each row gets the returned ID
 * written into its dgvAccEntryID cell. SaveBillwiseDetails reads that cell and the "bill^amount|"
 * text in dgvAccLedgerName, so it relies on SaveDetails having run first. LoadBillwiseTransactions
 * builds that same text format from the database.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.Transactions
{
    public partial class frmTaxOnExpensesTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the entry ID from the last row's main save, adjusted by the voucher-type rule
        /// below. It returns 0 as soon as a row's main save yields 0 or the database layer reports
        /// a closed connection.
        /// </summary>
        private long SaveDetails(long MasterID)
        {
            // Holds only the main save's result for the current row. The extra discount and tax
            // saves never change it.
            long trans = 0;

            // A single instance serves every posting of every row. Fields that a branch does not
            // assign keep the value from the previous save, including values from the previous
            // row.
            CydaVo.Transactions.AccTransactionDetails tmpatd = new CydaVo.Transactions.AccTransactionDetails();

            // The master ID is set once outside the loop because every detail line hangs off the
            // same master.
            tmpatd.AccTransactionMasterID = MasterID;
            for (int i = 0; i < dgvAccounts.Rows.Count; i++)
            {
                // This is a break, not a continue: the first row with an empty ledger ID ends the
                // loop, and no rows below it are saved.
                if (dgvAccounts.Rows[i].Cells["dgvAccLedgerID"].FormattedValue.ToString() == "") break;
                tmpatd.AdjAmount = 0;
                tmpatd.Amount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccAmount"].Value);
                // Convert.ToDateTime parses the cell text and is not wrapped in a catch here, so
                // text that does not parse as a date throws out of this method.
                tmpatd.CheckBouncedDate = Convert.ToDateTime(dgvAccounts.Rows[i].Cells["dgvAccCheckBounceDate"].Value.ToString());
                tmpatd.CheckStatus = "PENDING";
                tmpatd.ChequeNumber = dgvAccounts.Rows[i].Cells["dgvAccChequeNumber"].FormattedValue.ToString();
                tmpatd.CurrencyID = 1;
                tmpatd.Discount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccDiscountAmount"].Value);
                tmpatd.ExchangeRate = 1;
                tmpatd.Incentives = 0;
                tmpatd.isDisplay = true;
                tmpatd.isDr = true;
                tmpatd.Narration = dgvAccounts.Rows[i].Cells["dgvAccNarration"].Value.ToString().Trim();
                // Prefixing "0" lets an empty cell parse as zero: "" becomes "0" and gives 0,
                // while "12" becomes "012" and gives 12.
                tmpatd.CostCentreID = Convert.ToInt32("0" + dgvAccounts.Rows[i].Cells["dgvAccCostCentreID"].FormattedValue.ToString());
                tmpatd.ProjectID = Convert.ToInt32("0" + dgvAccounts.Rows[i].Cells["dgvAccProjectID"].FormattedValue.ToString());
                // The ledger-name cell carries the billwise text that SaveBillwiseDetails later
                // splits on '|' and '^'.
                tmpatd.BillwiseDetails = dgvAccounts.Rows[i].Cells["dgvAccLedgerName"].Value.ToString().Trim();

                // Picks which side gets the row's ledger and which gets the master account.
                // Receipts put the row ledger in LedgerID; bills and orders reverse that; journals
                // depend on cbJVDebitCredit; PAYMENT pairs the row ledger with the default
                // suspense ledger. Any voucher type not listed leaves both IDs as the previous
                // save had them.
                switch (VOUCHERTYPE)
                {
                    case "RECEIPT":
                    case "RECEIPT REF":
                    case "RECEIPT CASH":
                    case "RECEIPT BANK":
                    case "RECEIPT BANK REF":
                        tmpatd.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["dgvAccLedgerID"].Value);
                        tmpatd.RelatedLedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                        break;
                    case "BILL":
                    case "SALES ORDER":
                    case "DELIVERY NOTE":
                    case "SERVICE AGREEMENT":
                        tmpatd.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["dgvAccLedgerID"].Value);
                        tmpatd.LedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                        break;
                    case "JOURNAL":
                        if (cbJVDebitCredit.Text == "Debit")
                        {
                            tmpatd.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["dgvAccLedgerID"].Value);
                            tmpatd.LedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                        }
                        else
                        {
                            tmpatd.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["dgvAccLedgerID"].Value);
                            tmpatd.RelatedLedgerID = Convert.ToInt64(cbMasterAccount.SelectedValue);
                        }
                        break;
                    case "PAYMENT":
                        if (dgvAccounts.Rows[i].Cells["dgvAccPayment"].FormattedValue.ToString() == "CREDIT")
                        {
                            tmpatd.RelatedLedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                            tmpatd.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["dgvAccLedgerID"].Value);
                        }
                        else
                        {
                            tmpatd.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultSuspenseLedgerID;
                            tmpatd.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["dgvAccLedgerID"].Value);
                        }
                        break;
                }
                // Every posting in this method keeps ParticularsLedgerID equal to RelatedLedgerID.
                tmpatd.ParticularsLedgerID = tmpatd.RelatedLedgerID;

                // Only this save's result decides the written-back entry ID and whether the method
                // stops early.
                trans = tmpatd.Save();
                // For BILL, BILL REF and PURCHASE RETURN rows with a discount, a hidden line is
                // posted from the discount-given account against the row ledger. Amount and
                // Discount both carry the discount. Its result is passed to Val and dropped.
                if (ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccDiscountAmount"].Value) > 0
                    && ((VOUCHERTYPE == "BILL" || VOUCHERTYPE == "BILL REF") || VOUCHERTYPE == "PURCHASE RETURN"))
                {
                    tmpatd.LedgerID = ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount;
                    tmpatd.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["dgvAccLedgerID"].Value);
                    tmpatd.Amount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccDiscountAmount"].Value);
                    tmpatd.Discount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccDiscountAmount"].Value);
                    tmpatd.ParticularsLedgerID = tmpatd.RelatedLedgerID;
                    tmpatd.isDisplay = false;

                    ZenbeVia.General.Val(tmpatd.Save());
                }
                else if (ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccDiscountAmount"].Value) > 0
                    && (VOUCHERTYPE == "PURCHASE" || VOUCHERTYPE == "PURCHASE REF" || VOUCHERTYPE == "SERVICE PURCHASE"
                    || VOUCHERTYPE == "COUNTER PURCHASE" || VOUCHERTYPE == "ADVANCE PURCHASE"))
                {
                    // For purchase types, the direction is reversed: the row ledger pairs with the
                    // discount-received account.
                    tmpatd.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["dgvAccLedgerID"].Value);
                    tmpatd.RelatedLedgerID = ZenbeVia.Settings.InventorySettings.defaultBillDiscReveivedAccount;
                    tmpatd.Amount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccDiscountAmount"].Value);
                    tmpatd.Discount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccDiscountAmount"].Value);
                    tmpatd.ParticularsLedgerID = tmpatd.RelatedLedgerID;
                    tmpatd.isDisplay = false;

                    ZenbeVia.General.Val(tmpatd.Save());
                }


                // For purchase types with tax, a hidden line is posted from the purchase tax
                // account against the row ledger. Discount is reset to 0 so that the discount
                // value from an earlier posting on this row is not sent with the tax line.
                if (ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccTax"].Value) > 0
                    && (VOUCHERTYPE == "PURCHASE" || VOUCHERTYPE == "PURCHASE REF" || VOUCHERTYPE == "SERVICE PURCHASE"
                    || VOUCHERTYPE == "COUNTER PURCHASE" || VOUCHERTYPE == "ADVANCE PURCHASE"))
                {
                    tmpatd.LedgerID = ZenbeVia.Settings.InventorySettings.purchaseTaxAccount;
                    tmpatd.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["dgvAccLedgerID"].Value);
                    tmpatd.Amount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccTax"].Value);
                    tmpatd.Discount = 0;
                    tmpatd.ParticularsLedgerID = tmpatd.RelatedLedgerID;
                    tmpatd.isDisplay = false;

                    ZenbeVia.General.Val(tmpatd.Save());
                }
                else if (ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccTax"].Value) > 0
                    && ((VOUCHERTYPE == "BILL" || VOUCHERTYPE == "BILL REF") || VOUCHERTYPE == "PURCHASE RETURN" || VOUCHERTYPE == "DELIVERY NOTE"))
                {
                    // For BILL, BILL REF, PURCHASE RETURN and DELIVERY NOTE, the tax line runs the
                    // other way, from the row ledger to the purchase tax account.
                    tmpatd.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["dgvAccLedgerID"].Value);
                    tmpatd.RelatedLedgerID = ZenbeVia.Settings.InventorySettings.purchaseTaxAccount;
                    tmpatd.Amount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccTax"].Value);
                    tmpatd.Discount = 0;
                    tmpatd.ParticularsLedgerID = tmpatd.RelatedLedgerID;
                    tmpatd.isDisplay = false;

                    ZenbeVia.General.Val(tmpatd.Save());
                }
                else if (ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccExcise"].Value) > 0 && VOUCHERTYPE == "SERVICE AGREEMENT")
                {
                    // The condition tests dgvAccExcise, but Amount is taken from dgvAccTax.
                    // RelatedLedgerID is not assigned here, so it keeps the row ledger that the
                    // switch set for SERVICE AGREEMENT.
                    tmpatd.LedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["dgvAccLedgerID"].Value);
                    tmpatd.Amount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccTax"].Value);
                    tmpatd.Discount = 0;
                    tmpatd.ParticularsLedgerID = tmpatd.RelatedLedgerID;
                    tmpatd.isDisplay = false;

                    ZenbeVia.General.Val(tmpatd.Save());
                }

                // This check is separate from the chain above, so a BILL with tax gets a second
                // hidden line. LedgerID is not assigned here and carries over from the tax posting
                // just made, which set it to the row ledger.
                if (ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccTax"].Value) > 0 && VOUCHERTYPE == "BILL")
                {
                    tmpatd.RelatedLedgerID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["dgvAccLedgerID"].Value);
                    tmpatd.Amount = ZenbeVia.General.Val(dgvAccounts.Rows[i].Cells["dgvAccTax"].Value);
                    tmpatd.Discount = 0;
                    tmpatd.ParticularsLedgerID = tmpatd.RelatedLedgerID;
                    tmpatd.isDisplay = false;

                    ZenbeVia.General.Val(tmpatd.Save());
                }

                // For the listed receipt, delivery, service and cash-payment types, the stored ID
                // is one less than the save returned. PAYMENT does the same only when
                // cbDebitCredit reads "Debit". For example, a RECEIPT save returning 501 stores
                // 500.
                if (trans > 0)
                {
                    switch (VOUCHERTYPE)
                    {
                        case "RECEIPT CASH":
                        case "RECEIPT BANK":
                        case "RECEIPT":
                        case "RECEIPT REF":
                        case "RECEIPT BANK REF":
                        case "DELIVERY NOTE":
                        case "SERVICE AGREEMENT":
                        case "PAYMENT CASH":
                        case "PAYMENT CASH REF":
                            trans--;
                            break;
                        case "PAYMENT":
                            if (cbDebitCredit.Text == "Debit")
                                trans--;
                            break;
                    }
                    // Stored as text; SaveBillwiseDetails converts it back with Convert.ToInt64.
                    dgvAccounts.Rows[i].Cells["dgvAccEntryID"].Value = trans.ToString();
                }
                // Runs before the trans == 0 check, so a GST row is attempted even when the main
                // save returned 0. Any exception here, including a null cell value, is swallowed
                // and the loop goes on.
                try
                {
                    // The tax, IGST and excise cells use the "0" prefix so that empty cells become
                    // 0. The bill-discount and bill-adjustment cells are sent as raw text.
                    object[,] pars1 = new object[,] { { "BRANCHID", ZenbeVia.General.BRANCHID },
                                                    { "MASTERID", MasterID },
                                                    { "TRANSACTIONID", trans },
                                                    { "HSNCODE", dgvAccounts.Rows[i].Cells["dgvIGSTHSN"].FormattedValue.ToString() },
                                                    { "LEDGERID", dgvAccounts.Rows[i].Cells["dgvAccLedgerID"].FormattedValue.ToString() },
                                                    { "INTRASTATE", Convert.ToDouble("0" + dgvAccounts.Rows[i].Cells["dgvAccTax"].Value.ToString()) },
                                                    { "INTERSTATE", Convert.ToDouble("0" + dgvAccounts.Rows[i].Cells["dgvAccIGST"].Value.ToString()) },
                                                    { "EXCISE", Convert.ToDouble("0" + dgvAccounts.Rows[i].Cells["dgvAccExcise"].Value.ToString()) },
                                                    { "TAXONEXCISE", dgvAccounts.Rows[i].Cells["dgvAccBillDisc"].FormattedValue.ToString() },
                                                    { "ROUNDED", dgvAccounts.Rows[i].Cells["dgvAccBillAdj"].FormattedValue.ToString() },
                                                    { "USERID", ZenbeVia.General.USERID }
                                };
                    ZenbeVia.DB.ExecuteQuery_SP("CreateIndianGSTDetail", pars1);
                }
                catch (Exception ex) { }
                // Returning early does not undo the postings already saved for earlier rows or for
                // this row's extra lines.
                if (trans == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0) return 0;
            }
            // Returns 0 when the first row's ledger ID is empty, because the loop stops before any
            // save.
            return trans;
        }

        /// <summary>
        /// Walks the rows before dgvAccounts.FirstFreeRow and saves each "bill^amount" pair found
        /// in the ledger-name cell against that row's entry ID. It returns the result of the last
        /// successful save, or 0 if none ran.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            string BillwiseString;
            long tempTransID, tempBillNo;
            double tempAmount;
            long tran = 0;

            for (int i = 0; i < dgvAccounts.FirstFreeRow; i++)
            {
                BillwiseString = dgvAccounts.Rows[i].Cells["dgvAccLedgerName"].Value.ToString();

                // "1203^500|1207^250|" splits into "1203^500", "1207^250" and a trailing "". The
                // empty piece fails the Int64 conversion and is skipped by the catch.
                string[] BillwiseDetails = BillwiseString.Split('|');

                for (int j = 0; j < BillwiseDetails.Length; j++)
                {
                    try
                    {
                        // A piece without '^' makes Bills[1] throw, and the catch skips that
                        // piece.
                        string[] Bills = BillwiseDetails[j].Split('^');
                        // Fails when the row has no numeric entry ID yet. Each pair in that row
                        // then throws inside the try and is skipped.
                        tempTransID = Convert.ToInt64(dgvAccounts.Rows[i].Cells["dgvAccEntryID"].FormattedValue.ToString());
                        tempBillNo = Convert.ToInt64(Bills[0].ToString());
                        tempAmount = ZenbeVia.General.Val(Bills[1].ToString());
                        // Pairs whose bill number or amount is zero or negative are ignored.
                        if (tempBillNo > 0 && tempAmount > 0)
                        {
                            // A fresh AccTransactionMaster is created only to call
                            // SaveBillwiseDetails, and each call overwrites tran.
                            tran = new CydaVo.Transactions.AccTransactionMaster().SaveBillwiseDetails(tempTransID, tempBillNo, tempAmount);
                        }
                    }
                    catch (Exception ex) { }
                }
            }
            return tran;
        }

        /// <summary>
        /// Rebuilds the "voucher^amount|" text for one detail line from the database. Two rows,
        /// 1203/500 and 1207/250, give "1203^500|1207^250|". It returns "" when there are no rows
        /// or when the call fails.
        /// </summary>
        private string LoadBillwiseTransactions(long AccTransactionDetailID)
        {
            System.Data.DataSet ds = new System.Data.DataSet();
            string temp = "";

            object[,] pars = new object[,] { { "BRANCHID", ZenbeVia.General.BRANCHID }, { "ACCTRANSACTIONDETAILID", AccTransactionDetailID } };
            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("GetBillwiseTransactions", pars);
                // Only the first returned table is read. Every row, the last one included, ends
                // with "|".
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    temp = temp + ds.Tables[0].Rows[i]["VOUCHERNO"].ToString() + "^";
                    temp += ds.Tables[0].Rows[i]["TRANSAMOUNT"].ToString();
                    temp += "|";
                }
            }
            catch (Exception ex) { }
            return temp;
        }
    }
}
