/*
 * Turns a stored sales order into a posted sales invoice. Order header and line rows come from
 * stored procedures and are copied into an inventory transaction master and its detail lines. An
 * accounts voucher master is built with party and tax detail rows. Each save method returns an id
 * or status where 0 means failure, and the caller passes each result to the next step as its
 * master id. Totals, dates, salesman and cash values are also read from the form's controls and
 * fields, so these must be up to date before saving. Small handlers mark listed invoices as
 * credit, open report and receipt forms, and recalculate totals.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceiptsNew : ZenbeVia.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Reads the order header for MasterID in the current branch and copies the first row of
        /// the first table into a new inventory master, returning SaveMaster's result; returns 0
        /// when no header row exists or any step throws.
        /// </summary>
        private long SaveSalesTranMaster(long MasterID)
        {
            long RecStatus = 0;
            InventoryTransactionMaster IM = new InventoryTransactionMaster();
            object[,] value = { { "@BRANCHID", General.BRANCHID }, { "@MasterID", MasterID } };
            DataSet tDS = new DataSet();
            tDS = ZenbeVia.DB.ExecuteQuery_SP("sp_SelectInventorySOMaster_AccPosting", value);

            // With no header row nothing is built or saved and the method returns 0.
            if (tDS.Tables[0].Rows.Count > 0)
            {
                try
                {
                    // The master id starts at 0; the id used afterwards is whatever SaveMaster
                    // returns.
                    IM.InvTransactionMasterID = 0;
                    IM.PartyName = tDS.Tables[0].Rows[0]["PartyName"].ToString();
                    IM.TransactionDate = Convert.ToDateTime(tDS.Tables[0].Rows[0]["TransactionDate"].ToString());
                    IM.ActiveStatus = true;
                    IM.Address1 = tDS.Tables[0].Rows[0]["Address1"].ToString();
                    IM.Address2 = tDS.Tables[0].Rows[0]["Address2"].ToString();
                    IM.Address3 = tDS.Tables[0].Rows[0]["Address3"].ToString();
                    IM.Address4 = tDS.Tables[0].Rows[0]["Address4"].ToString();
                    IM.AdjustmentAmount = 0.00;
                    IM.AdjustMentType = "Gross";
                    IM.StockUpdate = true;
                    IM.Amount = 0;
                    IM.BillDiscount = ZenbeVia.General.Val(tDS.Tables[0].Rows[0]["BillDiscount"].ToString());
                    IM.CashReceived = ZenbeVia.General.Val(tDS.Tables[0].Rows[0]["CashReceived"].ToString());
                    IM.CashReturned = 0.00;
                    IM.PriceCategoryID = Convert.ToInt32(tDS.Tables[0].Rows[0]["PriceCategoryID"]);
                    IM.EmployeeID = Convert.ToInt64(tDS.Tables[0].Rows[0]["EmployeeID"].ToString());
                    // The sales ledger comes from inventory settings, not from the order row.
                    IM.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                    IM.LedgerID = Convert.ToInt64(tDS.Tables[0].Rows[0]["LedgerID"]);
                    IM.ReferalAgentID = 0;
                    IM.Remarks = tDS.Tables[0].Rows[0]["Remarks"].ToString();
                    IM.RoundAmount = ZenbeVia.General.Val(tDS.Tables[0].Rows[0]["RoundAmount"]);
                    // The salesman is taken to be the same employee stored on the order.
                    IM.SalesManID = IM.EmployeeID;
                    IM.EmployeeIncentive = 0.00;
                    IM.FromWarehouseID = Convert.ToInt64(tDS.Tables[0].Rows[0]["WareHouseID"]);
                    // Despatch and reference dates come from the form's date picker rather than
                    // the order; the later ones drop the time part with .Date, this one keeps it.
                    IM.DespatchDate = dtpTransactionDate.Value;
                    IM.DespatchDocumentNumber = "";
                    IM.DriverID = 0;
                    // The order's voucher number is stored as OrderNumber, while the invoice's own
                    // voucher number is left as "0" and the party bill number goes into
                    // VoucherPrefix.
                    IM.OrderNumber = Convert.ToInt64(tDS.Tables[0].Rows[0]["VoucherNumber"]);
                    IM.MannualInvoiceNumber = "";
                    IM.OrderDate = dtpTransactionDate.Value.Date;
                    IM.QuotationNumber = 0;
                    IM.QuotationDate = (dtpTransactionDate.Value.Date);
                    IM.PurchaseInvoiceNumber = "";
                    IM.PurchaseInvoiceDate = (dtpTransactionDate.Value.Date);
                    IM.DeliveryNoteNumber = "";
                    IM.DeliveryDate = (dtpTransactionDate.Value.Date);
                    IM.DeliveryManID = 0;
                    IM.GatePassNo = "";
                    IM.DueDays = 0;
                    IM.DueDate = (dtpTransactionDate.Value.Date);
                    IM.VehicelID = 0;
                    IM.SalesManIncentive = 0.00;
                    IM.VoucherNumber = "0";
                    IM.VoucherPrefix = tDS.Tables[0].Rows[0]["PartyBillNo"].ToString();
                    IM.VoucherForm = Settings.MainSettings.MaintainTaxes ? "VAT" : "";
                    IM.VoucherType = "SALES";
                    IM.SRAmount = 0.00;
                    IM.TotalGross = ZenbeVia.General.Val(tDS.Tables[0].Rows[0]["TotalGross"].ToString());

                    IM.TotalDiscount = ZenbeVia.General.Val(tDS.Tables[0].Rows[0]["TotalDiscount"].ToString());
                    IM.VatAmount = ZenbeVia.General.Val(tDS.Tables[0].Rows[0]["VatAmount"].ToString());
                    IM.GrandTotal = ZenbeVia.General.Val(tDS.Tables[0].Rows[0]["GrandTotal"].ToString());
                    // This first change value is replaced further down, once the cash amount has
                    // been settled.
                    IM.CashReturned = IM.CashReceived - IM.GrandTotal;
                    IM.IsLocked = false;
                    IM.PrivilageCardId = 0;
                    IM.PrivilageAddAMount = 0;
                    IM.PrivilageRedeem = 0;
                    IM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);

                    // Incentive is the grand total label times the setting as a percentage, e.g.
                    // 2000 with a setting of 2.5 gives 2000 × 0.025 = 50.
                    if (Settings.AccountsSettings.SalesmanIncentive > 0)
                        IM.SalesManIncentive = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(Settings.AccountsSettings.SalesmanIncentive)/100);

                    IM.CashAmt = Convert.ToDouble(txtCashRcvd.Text);
                    IM.BankAmt = 0;

                    // For a party ledger outside cash and bank, credit is grand total minus cash
                    // and bank, floored at 0: total 1000 with cash 400 gives 600, cash 1200 gives
                    // 0. CreditAmt is not assigned here for cash or bank ledgers.
                    if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(tDS.Tables[0].Rows[0]["LedgerID"])))///CHECKING IN THE HEAD WHEN IS UNDER CASH OR BANK. OTHERWISE IT SHQOULD BE ON CREDIT.
                    {
                        IM.CreditAmt = Convert.ToDouble(txtGrandTotal.Text) - IM.CashAmt - IM.BankAmt;
                        if (IM.CreditAmt < 0)
                            IM.CreditAmt = 0;
                    }

                    // For this one database id the split above is overridden, and the whole
                    // TransGrandTotal goes either to credit or to cash depending on
                    // IsBilltoBillOrPrint.
                    if (General.DBID_VALUE.Trim() == "{41309FF3-0DF6-4BE1-A30E-ECF311E5754E}")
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

                    // Change is cash plus bank minus grand total; when positive, cash is cut back
                    // to what was kept, e.g. total 950 with cash 1000 gives change 50 and CashAmt
                    // 950. Zero or negative change leaves cash as it is.
                    IM.CashReturned = IM.CashAmt + IM.BankAmt - IM.GrandTotal;
                    if (IM.CashReturned > 0)
                    {
                        IM.CashAmt = IM.CashAmt - IM.CashReturned;
                    }
                    IM.CostCentreID = 0;
                    // The cash or credit label follows the radio button alone, whatever the
                    // amounts worked out to.
                    if (rbCredit.Checked == true)
                        IM.CashOrCredit = "Credit";
                    else
                        IM.CashOrCredit = "Cash";

                    // For this database id the invoice is flagged as invoiced, and after a
                    // successful save the invoice update procedure is also run.
                    if (ZenbeVia.General.DBID_VALUE == "{0F93F88A-C658-466A-8CB3-A88EC52A8766}")
                    {
                        IM.IsInvoiced = true;
                    }

                    RecStatus = IM.SaveMaster();

                    if (RecStatus > 0)
                    {
                        if (General.DBID_VALUE == "{0F93F88A-C658-466A-8CB3-A88EC52A8766}")
                        {
                            // The value returned by SaveMaster is passed as the voucher number,
                            // together with the order's transaction date.
                            object[,] v = { { "@UpdatedDate", Convert.ToDateTime(tDS.Tables[0].Rows[0]["TransactionDate"].ToString()) }, { "@BRANCHID", General.BRANCHID }, { "@VoucherNumber", RecStatus } };
                            ZenbeVia.DB.ExecuteNonQuery_SP("sp_UpdateInvInvoice", v);
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    // Any failure while mapping or saving reports 0 to the caller.
                    RecStatus = 0;
                }
            }
            return RecStatus;
        }

        /// <summary>
        /// Loads the order's line rows for SOMasterID and saves each as a detail of the inventory
        /// master MasterID. It returns the last SaveDetails result, stops with 0 at the first
        /// failed row or once DBConnectionCloseCount is above 0, and returns 0 when the order has
        /// no rows.
        /// </summary>
        private long SaveSalesTransDetails(long MasterID, long SOMasterID)
        {
            object[,] value = { { "@BRANCHID", General.BRANCHID }, { "@MasterID", SOMasterID } };
            DataSet tDS = new DataSet();
            tDS = ZenbeVia.DB.ExecuteQuery_SP("sp_SelectInventorySODetailsForAccPosting", value);

            long RecStatus = 0;
            // A single detail object is reused for every row. Master id and voucher type are set
            // once, and the row fields are overwritten on each pass.
            InventoryTransactionsDetails ID = new InventoryTransactionsDetails();
            ID.InvTransactionMasterID = MasterID;
            ID.VoucherType = "SALES";
            for (int RCount = 0; RCount < tDS.Tables[0].Rows.Count; RCount++)
            {
                ID.ProductBatchID = Convert.ToInt64(tDS.Tables[0].Rows[RCount]["ProductBatchID"].ToString());
                ID.ProductID = Convert.ToInt64(tDS.Tables[0].Rows[RCount]["ProductID"].ToString());
                ID.Quantity = ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["Quantity"].ToString());
                // 0 + string is a string join, so an empty value becomes "0" and parses as 0,
                // while "5" becomes "05" and parses as 5; the "0" + prefixes below work the same
                // way.
                ID.QtyInNumbers = Convert.ToInt64(0 + tDS.Tables[0].Rows[RCount]["QtyInNumbers"].ToString());
                ID.BarcodeQty = 0;
                ID.Free = ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["Free"].ToString());
                ID.CostPerItem = ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["CostPerItem"].ToString());
                ID.UnitPrice = ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["UnitPrice"].ToString());
                ID.StockUpdate = true;
                // This first profit figure is always replaced by the branch below.
                ID.TotalProfit = (ID.UnitPrice - ID.CostPerItem) * ID.Quantity;

                ID.RateWithTax = ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["RateWithTax"].ToString());
                // A missing tax-inclusive rate falls back to the unit price.
                if (ID.RateWithTax == 0) ID.RateWithTax = ID.UnitPrice;
                // A NaN discount percentage is stored as 0; otherwise the value is parsed again
                // and stored.
                ID.DiscountPer1 = double.IsNaN(ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["DiscountPer1"].ToString())) ? 0 : ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["DiscountPer1"].ToString());
                ID.DiscountAmt1 = ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["DiscountAmt1"].ToString());
                ID.UnitID = Convert.ToInt32(tDS.Tables[0].Rows[RCount]["UnitID"].ToString());
                ID.VatPercentage = ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["VatPercentage"].ToString());
                ID.CSTPerc = ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["CSTPerc"].ToString());
                ID.CSTAmt = ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["CSTAmt"].ToString());
                ID.TotalVatAmount = ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["TotalVatAmount"].ToString());
                ID.GrossValue = ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["GrossValue"].ToString());
                ID.NetValue = ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["NetValue"].ToString());
                ID.NetAmount = ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["NetAmount"].ToString());
                ID.ProductDescription = tDS.Tables[0].Rows[RCount]["ProductDescription"].ToString();
                ID.InvStatus = "";
                ID.Color = tDS.Tables[0].Rows[RCount]["Color"].ToString();
                // Profit uses net amount per unit with free units counted in, times charged
                // quantity: net 900, quantity 9, free 1, cost 70 gives (90 − 70) × 9 = 180. A zero
                // total skips the division and stores 0.
                if (ID.Quantity + ID.Free > 0)
                {
                    double UnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(tDS.Tables[0].Rows[RCount]["ProductID"].ToString()), Convert.ToInt32(tDS.Tables[0].Rows[RCount]["UnitID"].ToString()));
                    ID.TotalProfit = ((ID.NetAmount/(ID.Quantity + ID.Free)) - ID.CostPerItem)*ID.Quantity;
                }
                else
                {
                    ID.TotalProfit = 0;
                }

                // The row's own salesman is used when present; otherwise the salesman chosen on
                // the form is used.
                if (Convert.ToInt64("0" + tDS.Tables[0].Rows[RCount]["SalesManID"]) > 0)
                    ID.SalesManID = Convert.ToInt64("0" + tDS.Tables[0].Rows[RCount]["SalesManID"]);
                else
                    ID.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);

                // The warehouse comes from the row only when warehouses are maintained; otherwise
                // 1 is used.
                if (Settings.InventorySettings.MaintainWarehouse)
                {
                    ID.WareHouseID = Convert.ToInt64("0" + tDS.Tables[0].Rows[RCount]["WareHouseID"]);
                }
                else ID.WareHouseID = 1;

                // Links the invoice line back to the order line it came from.
                ID.OrderTransDetailID = Convert.ToInt64(0 + tDS.Tables[0].Rows[RCount]["InvTransDetailsID"].ToString());
                ID.GDTransDetailID = 0;
                ID.StockUpdate = true;
                ID.NLA_StdSalesPrice = ZenbeVia.General.Val(tDS.Tables[0].Rows[RCount]["UnitPrice"].ToString());

                RecStatus = ID.SaveDetails();
                if (RecStatus == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0) return 0;
            }
            return RecStatus;
        }

        /// <summary>
        /// Builds the accounts voucher header tied to the inventory master through
        /// InvTransactionID, using form values for dates, salesman, party text and grand total. It
        /// returns Save's result, or 0 on any exception.
        /// </summary>
        private long SaveSalesAccMaster(long InvTransMasterID)
        {
            long RecStatus = 0;
            AccTransactionMaster AM = new AccTransactionMaster();
            try
            {
                AM.AccTransactionMasterID = 0;
                AM.InvTransactionID = InvTransMasterID;
                AM.BankDate = System.DateTime.Today;
                AM.CheckBouncedDate = System.DateTime.Today;
                AM.CommonNarration = "";
                AM.CostCentreID = 0;
                AM.CreditNoteTransID = 0;
                AM.CurrencyID = 1;
                AM.CurrencyRate = 1;
                AM.DebitNoteTransID = 0;
                AM.DepartmentID = 1;
                AM.DueDate = dtpTransactionDate.Value;
                AM.EmpIncentive = 0;
                // Convert.ToInt32 gives 0 for a null selection; a value that cannot be converted
                // throws and is caught below.
                AM.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                AM.FormType = Settings.MainSettings.MaintainTaxes ? "VAT" : "";
                AM.isEdit = true;
                AM.IsPosted = true;
                AM.OnlineTrans = "";
                AM.Particulars = txtParty.Text;
                AM.ReferenceDate = dtpTransactionDate.Value;
                AM.ReferenceNumber = "";
                AM.Remarks = "";
                AM.DrCr = "Cr";
                AM.TotalDebit = ZenbeVia.General.Val(txtGrandTotal.Text);
                AM.TotalCredit = 0.00;
                AM.TotDiscount = 0.00;
                AM.TransactionDate = dtpTransactionDate.Value;
                AM.VoucherNumber = 0;
                AM.VoucherPrefix = "";
                AM.VoucherType = "SALES";
                RecStatus = AM.Save();
            }
            catch (System.Exception ex)
            {
                RecStatus = 0;
            }
            return RecStatus;
        }

        /// <summary>
        /// Fills one accounts detail object with shared defaults, then passes it by reference to
        /// the party step and then the tax step. The tax step receives it with the changes the
        /// party step made. It returns the last step's status, or 0 as soon as one step fails.
        /// </summary>
        private long SaveSalesAccDetails(long MasterID, long InvTransID = 0)
        {
            long RecStatus = 0;
            long PartyAccLedgerID = 0;
            long SalesAccLedgerID = 0;
            AccTransactionDetails AD = new AccTransactionDetails();

            AD.AccTransactionMasterID = MasterID;
            AD.AdjAmount = 0;
            AD.BankDate = Convert.ToDateTime(General.DBNULLValue());
            AD.CheckStatus = "-";
            AD.ChequeNumber = "";
            AD.CurrencyID = 1;
            AD.Discount = 0;
            AD.ExchangeRate = 1;
            AD.Incentives = 0;
            AD.isDisplay = true;
            AD.isDr = true;
            AD.Narration = "";
            AD.CostCentreID = 0;
            AD.ProjectSiteID = 0;

            bool IsCashTransAndDB = false;

            if (!IsCashTransAndDB)
            {
                // The party line is written first, and if it fails the tax line is not attempted.
                RecStatus = SaveSales_PartyAccountDetails(ref AD);
                if (RecStatus == 0) return 0;
            }

            // A tax line is written only when TotalVAT parses above 0.
            if (ZenbeVia.General.Val(TotalVAT) > 0)
            {
                RecStatus = SaveTaxAccountDetails(ref AD);
                if (RecStatus == 0) return 0;
            }

            return RecStatus;
        }

        private void rb(object sender, EventArgs e)
        {

        }

        private void lblCashReceived_Click(object sender, EventArgs e)
        {

        }

        private void dgvSelectedVouchers_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Recalculates totals as the bank amount is typed; any exception from the calculation is
        /// swallowed so editing continues.
        /// </summary>
        private void txtBankAmount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                calculateTotal();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Writes the party ledger line for TransGrandTotal, with the default sales account as
        /// related and particulars ledger. It stores Save's result minus one in
        /// PartyAccTransDetailID, e.g. 501 gives 500.
        /// </summary>
        private long SaveSales_PartyAccountDetails(ref AccTransactionDetails TD)
        {
            long RecStatus = 0;
            TD.RelatedLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
            TD.LedgerID = PartyLedgerID;
            TD.Amount = ZenbeVia.General.Val(TransGrandTotal);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            RecStatus = TD.Save();

            PartyAccTransDetailID = RecStatus - 1;
            return RecStatus;
        }

        /// <summary>
        /// After the user confirms, each listed voucher in the current branch gets zero cash and
        /// credit equal to its grand total, and then the list is refreshed; exceptions are ignored.
        /// </summary>
        private void lnkMarkAsCredit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (General.ShowMessageBox("This will Set The Selected Invoices As Credit" + Environment.NewLine + "Click Yes To Continue", ZenbeVia.MessagesCaptions.WarningCaption, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                    {
                        // The grid cell must hold a value Convert.ToInt64 accepts, or the loop
                        // throws and stops at that row.
                        ZenbeVia.DB.ExecuteQuery("Update Inv_TransactionsMaster Set CashAmt=0,CreditAmt= GrandTotal Where BranchID=" + General.BRANCHID.ToString() + " and VoucherNumber=" + Convert.ToInt64(dgvSelectedVouchers.Rows[i].Cells["VoucherNumber_1"].Value).ToString());
                    }
                    btnRefresh_Click(null, null);
                }

            }
            catch (System.Exception ex)
            {
            }
        }

        /// <summary>
        /// Opens the daily report modally, under the same MDI parent as this form.
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            JalroNia.Inventory.Reports.GridviewReports.frmDailyReports_CylaTec frmDailyReports_CylaTec = new Reports.GridviewReports.frmDailyReports_CylaTec();
            frmDailyReports_CylaTec.MdiParent = this.MdiParent;
            frmDailyReports_CylaTec.ShowDialog();
        }

        /// <summary>
        /// Opens the accounts transaction form in receipt mode, without waiting for it to close.
        /// </summary>
        private void btnBankReceipt_Click(object sender, EventArgs e)
        {
            JalroNia.Accounts.Transactions.frmAccTransaction frm = new Accounts.Transactions.frmAccTransaction("Receipt", "", "", "B1", "", "");
            frm.Show();
        }

        /// <summary>
        /// Records the bank amount box as the active textbox when it gets focus.
        /// </summary>
        private void txtBankAmount_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtBankAmount;
        }
        #endregion
    }
}
