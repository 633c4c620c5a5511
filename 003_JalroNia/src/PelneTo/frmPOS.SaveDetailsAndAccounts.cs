/*
 * Saves the inventory detail lines and the accounting entries of a POS voucher after its inventory
 * master record exists. SaveInvTransDetails reads grid rows one at a time, fills a single reused
 * detail object from each row and saves it. SaveKITProductsToInvTransDetails does the same for the
 * components of a kit, which it reads from a stored procedure. SaveAccounts first saves an
 * accounting master through SaveAccMaster and then its lines through SaveAccDetails.
 * SaveAccDetails fills one shared AccTransactionDetails object and passes it by ref to the party,
 * incentive and cash-received savers in turn. Each step returns 0 or false on failure, and the
 * next step runs only after the previous one succeeds.
 */
using DevExpress.XtraGrid.Columns;
using ZenbeVia;
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraEditors;
using System.IO.Compression;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Returns the ID of the last detail line saved. It returns 0 if any save returns 0, if the
        /// DB close counter is above zero, or if an exception is raised. An empty grid, or a blank
        /// product cell in the first row, also returns 0 because nothing is saved.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long rtValue = 0;
            // One detail object serves every row; each row's values overwrite the previous row's
            // before SaveDetails is called.
            IxdeNex.Transaction.InventoryTransactionsDetails IDs = new IxdeNex.Transaction.InventoryTransactionsDetails();
            IDs.InvTransactionMasterID = MasterID;
            // A sales order gets its own voucher type; every other form uses VOUCHERTYPE.
            if (IsSalesOrder)
            {
                IDs.VoucherType = VOUCHERTYPE_SalesOrder;
            }
            else
                IDs.VoucherType = VOUCHERTYPE;
            // i is declared outside the try so that the catch can report which row failed,
            // counting from 1.
            int i = 0;
            try
            {
                for (i = 0; i < dgvInventory.Rows.Count; i++)
                {
                    // The loop stops at the first row whose product cell is blank, so rows after
                    // it are never saved.
                    if (dgvInventory.Rows[i].Cells[ProductID.Name].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    IDs.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductBatchID.Name].Value.ToString());
                    IDs.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[ProductID.Name].Value.ToString());
                    IDs.Quantity = General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                    // Prefixing "0" turns an empty cell into "0", and "5" becomes "05", which
                    // parses to 5.
                    IDs.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["QtyInNumbers"].FormattedValue.ToString());
                    IDs.Free = General.Val(dgvInventory.Rows[i].Cells[Free.Name].FormattedValue.ToString());
                    IDs.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["CostPrice"].FormattedValue.ToString());
                    // When CostPrice is zero or negative, the cost falls back to the CP column.
                    if (IDs.CostPerItem <= 0.0)
                    {
                        IDs.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["CP"].FormattedValue.ToString());
                    }
                    IDs.UnitPrice = General.Val(dgvInventory.Rows[i].Cells[UnitPrice.Name].FormattedValue.ToString());
                    IDs.Free = General.Val(dgvInventory.Rows[i].Cells[Free.Name].FormattedValue.ToString());
                    IDs.RateWithTax = General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
                    // A line with no tax-inclusive rate uses its unit price as that rate.
                    if (IDs.RateWithTax == 0)
                        IDs.RateWithTax = IDs.UnitPrice;
                    IDs.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["DiscountPer"].FormattedValue.ToString());
                    IDs.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells[Discount.Name].FormattedValue.ToString());
                    IDs.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells[UnitID.Name].Value.ToString());
                    IDs.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["TaxPer"].FormattedValue.ToString());
                    IDs.CSTPerc = General.Val(dgvInventory.Rows[i].Cells[CSTPerc.Name].FormattedValue.ToString());
                    IDs.CSTAmt = General.Val(dgvInventory.Rows[i].Cells["TaxAmt"].FormattedValue.ToString());
                    IDs.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                    IDs.GrossValue = General.Val(dgvInventory.Rows[i].Cells[Total.Name].FormattedValue.ToString());
                    IDs.MRP = General.Val(dgvInventory.Rows[i].Cells[MRP.Name].FormattedValue.ToString());
                    IDs.NetValue = General.Val(dgvInventory.Rows[i].Cells[NetValue.Name].FormattedValue.ToString());
                    IDs.NetAmount = General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                    IDs.ProductDescription = dgvInventory.Rows[i].Cells[ProductDescription.Name].FormattedValue.ToString();
                    IDs.InvStatus = "";
                    // Profit is the net value less cost times quantity, for example 500 - 40 × 10
                    // = 100. For a sales return the sign is flipped to -100. Lines with no
                    // quantity and no free units get 0.
                    if ((IDs.Quantity + IDs.Free) > 0)
                    {
                        double UnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells[ProductBatchID.Name].Value.ToString()),
                            Convert.ToInt32(dgvInventory.Rows[i].Cells[UnitID.Name].Value.ToString()));
                        IDs.TotalProfit = IDs.NetValue - ((IDs.CostPerItem) * IDs.Quantity);
                        if (VOUCHERTYPE == VOUchERTYPE_SalesReturn)
                            IDs.TotalProfit = -1 * IDs.TotalProfit;
                    }
                    else
                    {
                        IDs.TotalProfit = 0;
                    }
                    // A salesman stored in the row's Tag wins over the header combo. A null Tag
                    // gives "0", which is 0 and falls through to the combo.
                    if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SalesMan"].Tag) > 0)
                        IDs.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["SalesMan"].Tag);
                    else
                        IDs.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
                    // The destination warehouse comes from the combo only when warehouses are
                    // maintained; otherwise it is fixed at 1.
                    if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                    { IDs.ToWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue); }
                    else
                        IDs.ToWarehouseID = 1;
                    // The source warehouse defaults to the destination and is replaced by the
                    // row's FromWarehouse value when that is positive.
                    IDs.WareHouseID = IDs.ToWarehouseID;
                    if (General.Val(dgvInventory.Rows[i].Cells["FromWarehouse"].FormattedValue.ToString()) > 0)
                    {
                        IDs.WareHouseID = Convert.ToInt64(General.Val(dgvInventory.Rows[i].Cells["FromWarehouse"].FormattedValue.ToString()));
                    }
                    // A non-taxable row is marked "T"; the free-of-charge check below can replace
                    // this with "F".
                    if (dgvInventory.Rows[i].Cells["nonTaxableYN"].FormattedValue.ToString() == "Yes")
                    {
                        IDs.InvStatus = "T";
                    }
                    else
                    {
                        IDs.InvStatus = "";
                    }
                    // A quantity of "x" or a total of "X" marks the line as free of charge: its
                    // status becomes "F" and MRP takes the ItemFOC value. For every other line MRP
                    // is saved as 0, whatever was read from the MRP column.
                    if (Convert.ToString(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue) == "x" || Convert.ToString(dgvInventory.Rows[i].Cells[Total.Name].FormattedValue) == "X")
                    {
                        IDs.InvStatus = "F";
                        IDs.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["ItemFOC"].Value.ToString());
                    }
                    else
                    {
                        IDs.MRP = 0;
                    }
                    // For business types "3" and "8", the product cell's text is also stored as
                    // the specification.
                    if (ZenbeVia.Settings.MainSettings.BusinessType == "3" || ZenbeVia.Settings.MainSettings.BusinessType == "8")
                    {
                        IDs.Specification = dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString();
                    }
                    // Both a zero return and a positive close counter count as failure, and the
                    // method stops at once without saving later rows.
                    rtValue = IDs.SaveDetails();
                    //check the DB connection Count i.e if the db connection is closed
                    if (rtValue == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                        return 0; // 0 WILL TELL THAT THE DB CONNECTION IS CLOSED
                }
            }
            catch (Exception ex)
            {
                rtValue = 0;
                // The row number is appended to the shared Msg text so that the caller can show
                // which row failed.
                Msg += ("\n ROW No. " + (i + 1).ToString());
            }
            return rtValue;
        }
        /// <summary>
        /// Splits a kit product into its active components and saves one free ("F") detail line for
        /// each. Component prices are scaled so that their tax-inclusive total matches the Total
        /// sold for the kit. The method returns false if a component save fails or an error is
        /// raised, and true otherwise.
        /// </summary>
        private bool SaveKITProductsToInvTransDetails(long MasterID, long ProductID, double qty, long WarehouseID, double Total)
        {
            try
            {

                double TotBatch = 0.0, DifferenceRate = 0.0, IncreaseRate = 0.0;
                DataTable dtKITItemDetails, dtTemp = new DataTable();
                // The txtData control is hidden before the kit is processed.
                txtData.Visible = false;
                double PerQText = 0.0;
                Object[,] ProcPara = { { "@BRANCHID", General.BRANCHID }, 
                                             { "@PRODUCTID", ProductID}, 
                                             { "@WAREHOUSEID", WarehouseID} };
                // The procedure is filtered by branch, kit product and warehouse, and its first
                // table holds the component rows.
                dtTemp = ZenbeVia.DB.ExecuteQuery_SP("st_KITPRODUCTS_RETRIEVE", ProcPara).Tables[0];
                if (dtTemp.Rows.Count > 0)
                {
                    DataView dv = new DataView();
                    dv = dtTemp.DefaultView;
                    // Only components with isActive=1 take part in both the costing pass and the
                    // saving pass.
                    dv.RowFilter = "isActive=1";
                    dtKITItemDetails = dv.ToTable();
                    if (dtKITItemDetails.Rows.Count > 0)
                    {
                        long ID = 0;
                        IxdeNex.Transaction.InventoryTransactionsDetails IDs = new IxdeNex.Transaction.InventoryTransactionsDetails();
                        IDs.InvTransactionMasterID = MasterID;
                        IDs.VoucherType = VOUCHERTYPE;
                        double dblBatchRate = 0.0, dblBatchQty = 0.0;
                        double dblTotalBatchRate = 0.0, dblTotTaxPercentage = 0.0;
                        // The first pass sums the tax-inclusive cost of all components.
                        // dblBatchRate holds the scaled quantity and dblBatchQty holds the cost.
                        // For example, 2 per kit × 3 kits = 6, at cost 10 gives 60, and tax at 5%
                        // adds 3, so 63 is added to TotBatch.
                        for (int i = 0; i < dtKITItemDetails.Rows.Count; i++)
                        {
                            try
                            {
                                PerQText = General.Val(dtKITItemDetails.Rows[i]["Quantity"].ToString());
                                dblBatchRate = General.Val((PerQText * qty).ToString(General.GetCurrencyFormat()));
                                dblBatchQty = General.Val(dtKITItemDetails.Rows[i]["CostPerItem"].ToString());
                                dblTotalBatchRate = General.Val(dblBatchRate * dblBatchQty);
                                dblTotTaxPercentage = General.Val(dtKITItemDetails.Rows[i]["TaxPercentage"].ToString());
                                IDs.NetValue = IDs.GrossValue;
                                double _TotTaxAmount = ((dblTotalBatchRate * dblTotTaxPercentage) / 100);
                                TotBatch += dblTotalBatchRate + _TotTaxAmount;
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        try
                        {
                            // The percentage gap between component cost and kit Total sets the
                            // price scaling. With TotBatch 200 and Total 150, DifferenceRate is 25
                            // and prices drop 25%. With TotBatch 100 and Total 120, IncreaseRate
                            // is 20. When the two are equal, neither rate is set and prices stay
                            // unscaled.
                            if (TotBatch > Total)
                            {
                                if (TotBatch != 0)
                                    DifferenceRate = ((TotBatch - Total) * 100) / TotBatch;
                                else
                                    DifferenceRate = 0;
                            }
                            else if (TotBatch < Total)
                            {
                                if (TotBatch != 0)
                                    IncreaseRate = ((Total - TotBatch) * 100) / TotBatch;
                                else
                                    IncreaseRate = 0;
                            }
                        }
                        catch (Exception bex) { DifferenceRate = 0; }
                        // The second pass builds and saves one free detail line per active
                        // component, reusing one detail object.
                        for (int i = 0; i < dtKITItemDetails.Rows.Count; i++)
                        {
                            IDs.ProductBatchID = Convert.ToInt64(dtKITItemDetails.Rows[i]["ProductBatchID"].ToString());
                            IDs.ProductID = Convert.ToInt64(dtKITItemDetails.Rows[i]["KITLedgerID"].ToString());
                            PerQText = General.Val(dtKITItemDetails.Rows[i]["Quantity"].ToString());
                            // Passing the quantity through the currency format rounds it to that
                            // format's decimals before it is stored.
                            IDs.Quantity = General.Val((PerQText * qty).ToString(General.GetCurrencyFormat()));
                            IDs.CostPerItem = General.Val(dtKITItemDetails.Rows[i]["CostPerItem"].ToString());
                            if (IDs.CostPerItem <= 0.0)
                            {
                                IDs.CostPerItem = General.Val(dtKITItemDetails.Rows[i]["ProductDefaultCost"].ToString());
                            }
                            IDs.UnitPrice = General.Val(dtKITItemDetails.Rows[i]["Rate"].ToString());
                            IDs.Free = 0;
                            IDs.VatPercentage = General.Val(dtKITItemDetails.Rows[i]["TaxPercentage"].ToString());
                            IDs.RateWithTax = IDs.UnitPrice;
                            double dblNGV = 0.0;
                            // Rate is treated as tax-inclusive, so the tax is removed to get the
                            // unit price: 105 at 5% gives 105 / 1.05 = 100.
                            if (IDs.VatPercentage > 0)
                            {
                                dblNGV = General.Val(IDs.RateWithTax) / (1 + ((IDs.VatPercentage / 100)));
                                IDs.UnitPrice = General.Val(dblNGV.ToString(General.GetNumericFormat()));
                            }
                            if (IDs.RateWithTax == 0) IDs.RateWithTax = IDs.UnitPrice;
                            // Scaling applies to the net unit price, and RateWithTax is then set
                            // equal to the scaled net price.
                            if (DifferenceRate > 0)
                            {
                                IDs.UnitPrice = IDs.UnitPrice - (IDs.UnitPrice * DifferenceRate) / 100;
                                IDs.RateWithTax = IDs.UnitPrice;
                            }
                            else if (IncreaseRate > 0)
                            {
                                IDs.UnitPrice = IDs.UnitPrice + (IDs.UnitPrice * IncreaseRate) / 100;
                                IDs.RateWithTax = IDs.UnitPrice;
                            }
                            IDs.DiscountPer1 = 0;
                            IDs.DiscountAmt1 = 0;
                            IDs.UnitID = Convert.ToInt32(dtKITItemDetails.Rows[i]["UnitLedgerID"].ToString());
                            IDs.CSTPerc = 0;
                            IDs.CSTAmt = 0;
                            IDs.TotalVatAmount = 0;
                            // Gross value is quantity × RateWithTax, and tax is added on top. For
                            // example, 6 × 75 = 450, and 5% tax makes NetAmount 472.5.
                            IDs.GrossValue = General.Val(IDs.Quantity * IDs.RateWithTax);
                            IDs.MRP = General.Val(dtKITItemDetails.Rows[i]["MRP"].ToString());
                            IDs.NetValue = IDs.GrossValue;
                            double dblTaxAmount = (IDs.NetValue * IDs.VatPercentage) / 100;
                            IDs.NetAmount = IDs.NetValue + dblTaxAmount;
                            IDs.ProductDescription = "";
                            IDs.InvStatus = "F";
                            if ((IDs.Quantity + IDs.Free) > 0)
                            {
                                double UnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dtKITItemDetails.Rows[i]["ProductBatchID"].ToString()), Convert.ToInt32(dtKITItemDetails.Rows[i]["UnitLedgerID"].ToString()));
                                // Profit is net amount per unit less cost scaled by the unit
                                // quantity factor, times quantity. For example, (472.5 / 6 - 10 ×
                                // 1) × 6 = 412.5.
                                IDs.TotalProfit = ((IDs.NetAmount / (IDs.Quantity + IDs.Free)) - ((IDs.CostPerItem) * UnitQty)) * IDs.Quantity;
                            }
                            else
                            {
                                IDs.TotalProfit = 0;
                            }
                            IDs.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
                            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                            { IDs.ToWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue); }
                            else
                                IDs.ToWarehouseID = 1;
                            ID = IDs.SaveDetails();
                            // Component lines saved before a failed save are not removed by this
                            // method.
                            if (ID == 0) return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                return false;
            }
            return true;
        }
        private long SaveAccounts(long InvTransMasterID)
        {
            // Posting is skipped when the setting says not to post each cash sale, or when a POS
            // form runs under business type "1", but only if the party ledger is cash or bank. The
            // caller then receives 1 and treats the voucher as posted.
            if (ZenbeVia.Settings.AccountsSettings.DoNotPostAccountsForEachCashSales || ((FORMTYPE == "POS") && ZenbeVia.Settings.MainSettings.BusinessType == "1"))
            {
                if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    return 1;   // it will return to the function that it is successfully saved which actually not
                }
            }
            long SavedRecords = 0;
            try
            {
                // The master must be saved first, because its returned ID is the key that every
                // detail line refers to.
                SavedRecords = SaveAccMaster(InvTransMasterID);
                if (SavedRecords > 0)
                {
                    // On success the master ID is returned, not the detail result.
                    if (SaveAccDetails(SavedRecords) > 0)
                    {
                        return SavedRecords;
                    }
                    else
                        return 0;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        /// <summary>
        /// Builds the accounting master from fixed defaults and form values and returns the ID
        /// given by Save, or 0 if an exception is raised.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long rtValue = 0;
            CydaVo.Transactions.AccTransactionMaster ATM = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                ATM.AccTransactionMasterID = 0;
                ATM.InvTransactionID = InvTransMasterID;
                ATM.BankDate = System.DateTime.Today;	//Cheque Date: if receipt/payment
                ATM.CheckBouncedDate = System.DateTime.Today;
                ATM.CommonNarration = "";
                ATM.CostCentreID = 0;
                // A preset cost centre replaces the default of 0 when it is positive.
                if (General.PRESET_COSTCENTER_ID > 0)
                {
                    ATM.CostCentreID = (int)General.PRESET_COSTCENTER_ID;
                }
                ATM.CreditNoteTransID = 0;
                ATM.CurrencyID = 1;
                ATM.CurrencyRate = 1;
                ATM.DebitNoteTransID = 0;
                ATM.DepartmentID = 1;
                ATM.DueDate = dtpTransDate.Value;
                ATM.EmpIncentive = 0;
                // A null salesman selection converts to 0.
                ATM.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                ATM.FormType = FORMTYPE;
                ATM.isEdit = isEdit;
                ATM.IsPosted = true;
                ATM.OnlineTrans = "";
                ATM.Particulars = cbParty.Text;
                ATM.ReferenceDate = dtpRefDate.Value;
                ATM.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                ATM.Remarks = "";
                // Sales, purchase return and bill of supply debit the grand total, while purchase,
                // sales return and purchase order credit it. Other voucher types, such as a sales
                // order, leave DrCr and both totals unassigned here.
                switch (VOUCHERTYPE)
                {
                    case VOUchERTYPE_Sales:
                    case VOUCHERTYPE_PurchaseReturn:
                    case VOUCHERTYPE_BillOfSupply:
                        ATM.DrCr = "Dr";
                        ATM.TotalDebit = General.Val(lblGrandTotal.Text);
                        ATM.TotalCredit = 0;
                        break;
                    case VOUCHERTYPE_Purchase:
                    case VOUchERTYPE_SalesReturn:
                    case VOUCHERTYPE_PurchaseOrder:
                        ATM.DrCr = "Cr";
                        ATM.TotalCredit = General.Val(lblGrandTotal.Text);
                        ATM.TotalDebit = 0;
                        break;
                }
                ATM.TotDiscount = 0;
                ATM.TransactionDate = dtpTransDate.Value.Date;
                // The voucher number is parsed from the label text through Val, so text that does
                // not parse gives 0.
                ATM.VoucherNumber = Convert.ToInt64(General.Val(lblVoucherNum.Text));
                ATM.VoucherPrefix = lblVchrPrefix.Text;
                ATM.VoucherType = VOUCHERTYPE;
                rtValue = ATM.Save();
            }
            catch (Exception e)
            {
                rtValue = 0;
            }
            return rtValue;
        }
        //save method to save the accounting details
        private long SaveAccDetails(long MasterID)
        {
            // The ATD object's common fields are set once, and the object is then passed by ref to
            // each saver. Each saver sets its own ledger and amount. Fields set by an earlier
            // saver stay in place unless a later one overwrites them, so the order of calls
            // matters. The method returns the last saver's result, or 0 at the first failure.
            long rtValue = 0, Count = 0, rtValue1 = 0;
            CydaVo.Transactions.AccTransactionDetails ATD = new CydaVo.Transactions.AccTransactionDetails();
            ATD.AccTransactionMasterID = MasterID;
            ATD.AdjAmount = 0;
            ATD.BankDate = Convert.ToDateTime(System.DateTime.Today);
            ATD.CheckBouncedDate = Convert.ToDateTime(System.DateTime.Today);
            ATD.CheckStatus = "N";
            ATD.ChequeNumber = "";
            ATD.CurrencyID = 1;
            ATD.Discount = 0;
            ATD.ExchangeRate = 1;
            ATD.Incentives = 0;
            ATD.isDisplay = true;
            // Debit is the starting side; the savers called below may change it.
            ATD.isDr = true;
            ATD.Narration = txtRemarks.Text;
            ATD.ProjectSiteID = 0;
            ATD.CostCentreID = 0;
            if (General.PRESET_COSTCENTER_ID > 0)
            {
                ATD.CostCentreID = (int)General.PRESET_COSTCENTER_ID;
            }
            // The party entry always comes first, and nothing else is posted if it fails.
            rtValue1 = SavePartyAccountDetails_Single_Entry(ref ATD);
            if (rtValue1 == 0) return 0;
            // A salesman incentive line is posted only when both the incentive setting and its
            // default ledger are positive.
            if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0 && ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
            {
                rtValue1 = SaveSalesmanIncentive_AccDetails(ref ATD);
                if (rtValue1 == 0) return 0;
            }

            // save cashreceived to accounts
            if (General.Val(lblFinalCashRcvd.Text) > 0 && !(Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(cbParty.SelectedValue)))
            {
                // A party that is itself a cash-in-hand ledger skips the cash line. rtValue1 then
                // keeps the previous step's nonzero result, so the check below passes.
                if (!(new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue))))
                    rtValue1 = SaveCashRcvdDetails(ref ATD);
                if (rtValue1 == 0) return 0; // if error, then return 0
            }
            return rtValue1;
        }
        /// <summary>
        /// Posts the bill discount from the discount label: the ledger is the default
        /// bill-discount-given account, and both the related and particulars ledger are the default
        /// sales account. It returns the result of Save on the shared ATD object passed in.
        /// </summary>
        private long SaveBillDiscounts(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long Count = 0;
            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultBillDiscGivenAccount);
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
            TD.Narration = "Discount";
            TD.Amount = General.Val(lblBillDiscount.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            Count = TD.Save();
            return Count;
        }
    }
}
