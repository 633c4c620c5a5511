/*
 * Turns a stored sales order into a sales invoice by reading the order's master and line rows
 * through stored procedures and saving them as an inventory transaction, then writing an accounts
 * transaction for it. The saves chain by ID: SaveSalesTranMaster returns the new inventory master
 * ID, which SaveSalesTransDetails and SaveSalesAccMaster take, and SaveSalesAccMaster returns the
 * accounts master ID that SaveSalesAccDetails needs. Each save method returns 0 on failure.
 * Besides the order's data, the methods read form controls (date picker, cash and total text
 * boxes, salesman combo, credit radio button) and form fields such as TransGrandTotal,
 * PartyLedgerID, TotalVAT and IsBilltoBillOrPrint.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using System.Data;


using ZenleTo;

#endregion

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceiptsGarrirel : ZenbeVia.Windows.Forms.Form
    {
        private long SaveSalesTranMaster(long MasterID)
        {
            // PM stays 0 unless the master is saved without an exception, so 0 is the failure
            // signal returned to the caller.
            long PM = 0;
            IxdeNex.Transaction.InventoryTransactionMaster IM = new IxdeNex.Transaction.InventoryTransactionMaster();

            // Name and value pairs: the current branch and the order's master ID select the order
            // row.
            object[,] values ={
                                                                {Cons.BranchID, General.BRANCHID}, 
                                                                {Cons.OrderTransMasterID, MasterID}
                                                          };

            DataSet DS = new DataSet();
            DS = DB.ExecuteQuery_SP(Operations.Restaurant_SalesOrderMasterbyIDForSales, values);

            // With no row nothing is saved and 0 is returned; only the first row of the first
            // table is read.
            if (DS.Tables[0].Rows.Count > 0)
            {
                try
                {
                    IM.InvTransactionMasterID = 0;
                    IM.PartyName = DS.Tables[0].Rows[0]["PartyName"].ToString();
                    // The date goes through ToString and back through Convert.ToDateTime, so it is
                    // parsed with the current culture.
                    IM.TransactionDate = Convert.ToDateTime(DS.Tables[0].Rows[0]["TransDate"].ToString());
                    IM.ActiveStatus = true;
                    IM.Address1 = DS.Tables[0].Rows[0]["Address1"].ToString();
                    IM.Address2 = DS.Tables[0].Rows[0]["Address2"].ToString();
                    IM.Address3 = DS.Tables[0].Rows[0]["Address3"].ToString();
                    IM.Address4 = DS.Tables[0].Rows[0]["Address4"].ToString();
                    IM.AdjustmentAmount = 0;
                    IM.AdjustMentType = "";
                    IM.StockUpdate = true;
                    IM.Amount = 0;
                    IM.BillDiscount = General.Val(DS.Tables[0].Rows[0]["BillDiscount"].ToString());
                    IM.CashReceived = General.Val(DS.Tables[0].Rows[0]["CashReceived"].ToString());
                    IM.CashReturned = 0;
                    IM.PriceCategoryID = Convert.ToInt32(DS.Tables[0].Rows[0]["PriceCategoryID"]);
                    IM.EmployeeID = Convert.ToInt64(DS.Tables[0].Rows[0]["EmployeeID"].ToString());
                    // The inventory ledger comes from the default sales account setting, not from
                    // the order row.
                    IM.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                    IM.LedgerID = Convert.ToInt64(DS.Tables[0].Rows[0]["LedgerID"]);
                    IM.ReferalAgentID = 0;
                    IM.Remarks = DS.Tables[0].Rows[0]["Remarks"].ToString();
                    IM.RoundAmount = General.Val(DS.Tables[0].Rows[0]["RoundAmount"]);
                    IM.SalesManID = IM.EmployeeID;
                    IM.EmployeeIncentive = 0;
                    IM.FromWarehouseID = Convert.ToInt64(DS.Tables[0].Rows[0]["WarehouseID"]);
                    // The despatch date keeps the picker's time of day, while the order,
                    // quotation, purchase, delivery and due dates below use .Date and drop it.
                    IM.DespatchDate = dtpTransactionDate.Value;
                    IM.DespatchDocumentNumber = "";
                    IM.DriverID = 0;
                    IM.OrderNumber = Convert.ToInt64(DS.Tables[0].Rows[0]["TransNumber"]);
                    IM.MannualInvoiceNumber = "";
                    IM.OrderDate = dtpTransactionDate.Value.Date;
                    IM.QuotationNumber = 0;
                    IM.QuotationDate = dtpTransactionDate.Value.Date;
                    IM.PurchaseInvoiceNumber = "";
                    IM.PurchaseInvoiceDate = dtpTransactionDate.Value.Date;
                    IM.DeliveryNoteNumber = "";
                    IM.DeliveryDate = dtpTransactionDate.Value.Date;
                    IM.DeliveryManID = 0;
                    IM.GatePassNo = "";
                    IM.DueDays = 0;
                    IM.DueDate = dtpTransactionDate.Value.Date;
                    IM.VehicelID = 0;
                    IM.SalesManIncentive = 0;
                    IM.VoucherNumber = "2";
                    IM.VoucherPrefix = DS.Tables[0].Rows[0]["TransPrefix"].ToString();
                    // The form type is filled only when taxes are maintained.
                    IM.VoucherForm = Settings.MainSettings.MaintainTaxes ? "forms3or6and10" : "";
                    IM.VoucherType = "Sales";
                    IM.SRAmount = 0;
                    IM.TotalGross = General.Val(DS.Tables[0].Rows[0]["TotalGross"].ToString());
                    IM.TotalDiscount = General.Val(DS.Tables[0].Rows[0]["TotalDiscount"].ToString());
                    IM.VatAmount = General.Val(DS.Tables[0].Rows[0]["TotalTaxAmount"].ToString());
                    IM.GrandTotal = General.Val(DS.Tables[0].Rows[0]["GrandTotal"].ToString());

                    // A first CashReturned from the order's cash received; it is overwritten below
                    // once the cash, bank and credit split is worked out.
                    IM.CashReturned = IM.CashReceived - IM.GrandTotal;

                    IM.IsLocked = false;

                    //Setting for loayalty card
                    IM.PrivilageCardId = 0;
                    IM.PrivilageAddAMount = 0;
                    IM.PrivilageRedeem = 0;

                    IM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                    // The incentive uses the grand total shown in lblGrandTotal, not the order's;
                    // for example 2000 with a setting of 2 gives 2000 * (2 / 100) = 40.
                    if (Settings.AccountsSettings.SalesmanIncentive > 0)
                        IM.SalesManIncentive = General.Val(lblGrandTotal.Text) * (General.Val(Settings.AccountsSettings.SalesmanIncentive) / 100);


                    IM.CashAmt = Convert.ToDouble(txtCashRcvd.Text);
                    IM.BankAmt = 0;
                    CydaVo.Masters.AccountLedgers AL = new CydaVo.Masters.AccountLedgers();
                    // Credit is worked out only when the party ledger is not under cash or bank;
                    // for example a total of 1000 with 600 cash gives 400 credit, while 1200 cash
                    // gives -200, clamped to 0.
                    if (!AL.CheckIsLedgerUnderCashOrBank(Convert.ToInt64(DS.Tables[0].Rows[0]["LedgerID"])))
                    {
                        IM.CreditAmt = Convert.ToDouble(txtGrandTotal.Text) - IM.CashAmt - IM.BankAmt;
                        if (IM.CreditAmt < 0)
                            IM.CreditAmt = 0;

                    }


                    // For "TBAN" the split above is replaced: all of TransGrandTotal goes to
                    // credit when IsBilltoBillOrPrint is set, otherwise all to cash.
                    if (General.DBID_VALUE.Trim() == "TBAN")
                    {
                        if (IsBilltoBillOrPrint)
                        {
                            IM.CashAmt = 0;
                            IM.CreditAmt = TransGrandTotal;
                        }
                        else
                        {
                            IM.CashAmt = TransGrandTotal;
                            IM.CreditAmt = 0;

                        }
                    }

                    // Change is taken out of the cash amount only when it is positive; for example
                    // cash 500, bank 0, total 450 gives 50 returned and cash 450, while cash 400
                    // gives -50 and cash stays 400.
                    IM.CashReturned = IM.CashAmt + IM.BankAmt - IM.GrandTotal;
                    if (IM.CashReturned > 0)
                    {
                        IM.CashAmt = IM.CashAmt - IM.CashReturned;
                    }

                    IM.CostCentreID = 0;


                    // Cash or credit follows the radio button alone, not the amounts worked out
                    // above.
                    if (rbCredit.Checked)
                    {
                        IM.CashOrCredit = "Credit";
                    }
                    else
                    {
                        IM.CashOrCredit = "Cash";
                    }

                    // IsInvoiced is set only for "TABC"; otherwise it keeps whatever IM holds.
                    if (General.DBID_VALUE == "TABC")
                    {
                        IM.IsInvoiced = true;
                    }
                    PM = IM.SaveMaster();
                    if (PM > 0)
                    {
                        // For "nln" a stock update procedure runs with the order's date, the
                        // branch and the new master ID; this test is exact, unlike the trimmed
                        // test above.
                        if (General.DBID_VALUE == "nln")
                        {
                            object[,] values1 ={
                                        { "@StockUpdateOn", Convert.ToDateTime(DS.Tables[0].Rows[0]["TransDate"].ToString()) },
                                        { "@BranchID", General.BRANCHID },
                                        { "@InvTransMasterID",PM }
                                     };

                            DB.ExecuteNonQuery_SP("sp_PharmaNIN_StockUpdate", values1);
                        }
                    }


                }
                catch (Exception exp)
                {
                    // Any exception, including one from the stock update after the master was
                    // already saved, makes the method return 0.
                    PM = 0;
                }
            }
            return PM;
        }

        ///<summary>
        ///Saves the lines of the sales order as details of the inventory transaction.
        ///</summary>
        ///<param name="MasterID">ID of the master entry to be linked with the details</param>
        ///<param name="SOMasterID">ID of the sales order master</param>
        ///<returns>Result of the last details entry saved, 0 on failure</returns>
        private long SaveSalesTransDetails(long MasterID, long SOMasterID)
        {

            // The lines are selected by the order's master ID, while MasterID only links the saved
            // rows to the new inventory master.
            object[,] values ={
                                                                {Cons.BranchID, General.BRANCHID}, 
                                                                {Cons.OrderTransMasterID, SOMasterID }
                                                          };

            DataSet DS = new DataSet();
            DS = DB.ExecuteQuery_SP(Operations.Restaurant_SOTransDetailsbyIDForSales, values);

            long Result = 0;
            // One ITD object is reused for every row; the master ID and voucher type are set once
            // here, and every other field is overwritten per row before SaveDetails.
            IxdeNex.Transaction.InventoryTransactionsDetails ITD = new IxdeNex.Transaction.InventoryTransactionsDetails();
            ITD.InvTransactionMasterID = MasterID;
            ITD.VoucherType = "Sales";
            // An order with no lines skips the loop and returns 0, the same value as a failure.
            for (int i = 0; i < DS.Tables[0].Rows.Count; i++)
            {
                ITD.ProductBatchID = Convert.ToInt64(DS.Tables[0].Rows[i]["ItemBatchID"].ToString());
                ITD.ProductID = Convert.ToInt64(DS.Tables[0].Rows[i]["ItemID"].ToString());
                ITD.Quantity = General.Val(DS.Tables[0].Rows[i]["Quantity"].ToString());
                // The unit number (0 for numbers) is added to the quantity as a number, not
                // joined as text. A fractional quantity is rounded by Convert.ToInt64.
                ITD.QtyInNumbers = Convert.ToInt64((Int32)Inventory_Items_Unit.Numbers + ITD.Quantity);
                ITD.BarcodeQty = 0;
                ITD.Free = General.Val(DS.Tables[0].Rows[i]["Free"].ToString());
                ITD.CostPerItem = General.Val(DS.Tables[0].Rows[i]["CostPerItem"].ToString());

                ITD.UnitPrice = General.Val(DS.Tables[0].Rows[i]["UnitPrice"].ToString());
                ITD.StockUpdate = true;
                // This profit is provisional; the branch below always replaces it.
                ITD.TotalProfit = (ITD.UnitPrice - ITD.CostPerItem) * ITD.Quantity;

                ITD.RateWithTax = General.Val(DS.Tables[0].Rows[i]["RateWithTax"].ToString());
                // A rate with tax of 0 falls back to the unit price.
                if(ITD.RateWithTax == 0)
                ITD.RateWithTax = ITD.UnitPrice;


                // A NaN discount percentage is stored as 0.
                ITD.DiscountPer1 = double.IsNaN(General.Val(DS.Tables[0].Rows[i]["DiscountPer1"].ToString())) ? 0 : General.Val(DS.Tables[0].Rows[i]["DiscountPer1"].ToString());
                ITD.DiscountAmt1 = General.Val(DS.Tables[0].Rows[i]["DiscountAmt1"].ToString());
                ITD.UnitID = Convert.ToInt32(DS.Tables[0].Rows[i]["UnitID"].ToString());
                ITD.VatPercentage = General.Val(DS.Tables[0].Rows[i]["VatPercentage"].ToString());
                ITD.CSTPerc = General.Val(DS.Tables[0].Rows[i]["CSTPerc"].ToString());
                ITD.CSTAmt = General.Val(DS.Tables[0].Rows[i]["CSTAmt"].ToString());
                ITD.TotalVatAmount = General.Val(DS.Tables[0].Rows[i]["TotalVatAmount"].ToString());
                ITD.GrossValue = General.Val(DS.Tables[0].Rows[i]["GrossValue"].ToString());
                ITD.NetValue = General.Val(DS.Tables[0].Rows[i]["NetValue"].ToString());
                ITD.NetAmount = General.Val(DS.Tables[0].Rows[i]["NetAmount"].ToString());


                ITD.ProductDescription = DS.Tables[0].Rows[i]["ItemDescription"].ToString();
                ITD.InvStatus = "";


                ITD.Color = DS.Tables[0].Rows[i]["Color"].ToString();

                // Profit uses the net amount spread over paid plus free quantity; for example net
                // 100, quantity 4, free 1, cost 15 gives 100 / 5 = 20 per unit and (20 - 15) * 4 =
                // 20. The test keeps the division away from a zero total.
                if ((ITD.Quantity + ITD.Free) > 0)
                {
                    double UnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(DS.Tables[0].Rows[i]["ItemID"].ToString())
                        , Convert.ToInt32(DS.Tables[0].Rows[i]["UnitID"].ToString()));
                    ITD.TotalProfit = ((ITD.NetAmount / (ITD.Quantity + ITD.Free)) - ITD.CostPerItem) * ITD.Quantity;
                }
                else
                {
                    ITD.TotalProfit = 0;
                }



                // The leading "0" makes a value such as 15 read as "015", still 15, and lets an
                // empty value parse as 0; the row's EmpID wins when positive, otherwise the
                // salesman combo's selected value is used.
                if (Convert.ToInt64("0" + DS.Tables[0].Rows[i]["EmpID"]) > 0)
                    ITD.SalesManID = Convert.ToInt64("0" + DS.Tables[0].Rows[i]["EmpID"]);
                else
                    ITD.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);

                // The row's warehouse is used only when warehouses are maintained; otherwise every
                // line goes to warehouse 1.
                if (Settings.InventorySettings.MaintainWarehouse)
                {
                    ITD.WareHouseID = Convert.ToInt64("0" + DS.Tables[0].Rows[i]["WarehouseID"]);
                }
                else
                    ITD.WareHouseID = 1;

                // Links the invoice line back to its order line, with the same "0" prefix so an
                // empty value gives 0.
                ITD.OrderTransDetailID = Convert.ToInt64("0" + DS.Tables[0].Rows[i]["OrderTransDetailID"].ToString());
                ITD.GDTransDetailID = 0;
                ITD.StockUpdate = true;
                ITD.NLA_StdSalesPrice = General.Val(DS.Tables[0].Rows[i]["NLA_StdSalesPrice"].ToString());

                // The loop stops at the first row whose save returns 0 or when
                // DBConnectionCloseCount is above zero, returning 0 and leaving later rows
                // unsaved.
                Result = ITD.SaveDetails();
                if (Result == 0 || DB.DBConnectionCloseCount > 0)
                    return 0;
            }
            // On success this is the result of the last row's save.
            return Result;

        }


        ///<summary>
        ///Saves the accounts transaction master for the sales invoice.
        ///</summary>
        ///<param name="InvTransMasterID">Inventory Transaction Master ID</param>
        ///<returns>MasterID of the Accounts transactions, 0 on failure</returns>
        private long SaveSalesAccMaster(long InvTransMasterID)
        {
            // Result stays 0 if any assignment or the save throws.
            long Result = 0;
            CydaVo.Transactions.AccTransactionMaster AM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                AM.AccTransactionMasterID = 0;
                AM.InvTransactionID = InvTransMasterID;
                // Bank and bounced dates take today, while due, reference and transaction dates
                // take the date picker.
                AM.BankDate = DateTime.Today;
                AM.CheckBouncedDate = DateTime.Today;
                AM.CommonNarration = "";
                AM.CostCentreID = 0;
                AM.CreditNoteTransID = 0;
                AM.CurrencyID = 1;
                AM.CurrencyRate = 1;
                AM.DebitNoteTransID = 0;
                AM.DepartmentID = 1;
                AM.DueDate = dtpTransactionDate.Value;
                AM.EmpIncentive = 0;
                // Convert.ToInt32 turns a null selection into 0 but throws on a value it cannot
                // convert, which the catch turns into a 0 result.
                AM.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                AM.FormType = Settings.MainSettings.MaintainTaxes ? "forms3or6and10" : "";
                AM.isEdit = true;
                AM.IsPosted = true;
                AM.OnlineTrans = "";
                AM.Particulars = txtParty.Text;
                AM.ReferenceDate = dtpTransactionDate.Value;
                AM.ReferenceNumber = "";
                AM.Remarks = "";
                // The master is a debit of the grand total text box value with no credit total.
                AM.DrCr = "Dr";
                AM.TotalDebit = General.Val(txtGrandTotal.Text);
                AM.TotalCredit = 0;
                AM.TotDiscount = 0;
                AM.TransactionDate = dtpTransactionDate.Value;
                AM.VoucherNumber = 0;
                AM.VoucherPrefix = "";
                AM.VoucherType = "Sales";
                Result = AM.Save();


            }
            catch (Exception exp)
            {
                Result = 0;
            }
            return Result;
        }

        ///<summary>
        ///Saves the accounts transaction details (party and tax) for the sales invoice.
        ///</summary>
        ///<param name="MasterID">MasterID of the Accounts Master</param>
        ///<param name="InvTransID">Inventory Transaction Master ID, 0 if none</param>
        ///<returns>Result of the last details entry saved, 0 on failure</returns>
        private long SaveSalesAccDetails(long MasterID, long InvTransID = 0)
        {

            long Result = 0;

            // One ATD object is passed by ref to each helper, so the values set here, and the
            // ledgers and amount set by the party helper, carry into the tax entry unless that
            // helper overwrites them.
            CydaVo.Transactions.AccTransactionDetails ATD = new CydaVo.Transactions.AccTransactionDetails();
            ATD.AccTransactionMasterID = MasterID;
            ATD.AdjAmount = 0;
            ATD.BankDate = Convert.ToDateTime("1900-01-01");
            ATD.CheckStatus = "None";
            ATD.ChequeNumber = "";
            ATD.CurrencyID = 1;
            ATD.Discount = 0;
            ATD.ExchangeRate = 1;
            ATD.Incentives = 0;
            ATD.isDisplay = true;
            ATD.isDr = true;
            ATD.Narration = "";
            ATD.CostCentreID = 0;
            ATD.ProjectSiteID = 0;

            bool IsCreditRevenueSales = false;

            if (!IsCreditRevenueSales)
            {
                // The party entry is saved first; a 0 result stops before the tax entry.
                Result = SaveSales_PartyAccountDetails(ref ATD);
                if (Result == 0) return 0;
            }

            // The tax entry is written only when TotalVAT is above zero.
            if (General.Val(TotalVAT) > 0)
            {
                Result = SaveTaxAccountDetails(ref ATD);
                if (Result == 0) return 0;
            }
            // Returns the result of the last entry saved.
            return Result;

        }

        private void rb(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Fills the party side on the caller's object: the party ledger as LedgerID, the default
        /// sales account as related and particulars ledger, and TransGrandTotal as the amount, then
        /// saves it.
        /// </summary>
        private long SaveSales_PartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long Result = 0;
            
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = PartyLedgerID;

            TD.Amount = General.Val(TransGrandTotal);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            Result = TD.Save();

            // One less than the save result is kept on the form; a failed save returning 0 leaves
            // -1 here, and the caller then returns 0.
            PartyAccTransDetailID = Result - 1;
            return Result;
        }

    
    }
}
