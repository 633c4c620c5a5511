/*
 * Posts the accounting side of a sale and keeps the voucher grid and bill totals current, as one
 * part of the reservation form class. The Save helpers each fill the AccTransactionDetails passed
 * by ref, choosing ledgers from settings, the party combo and the warehouse, then call Save. The
 * party and cash-received helpers keep the returned ids in PartyAccTransDetailID and
 * PartyCashRcvdTransDetailID, which SaveBillwiseDetails later reads, so those helpers must run
 * first. Row edits go through CalculateRowAmount, which writes the row's amount, discount, tax and
 * net cells. After the grid summary is recomputed, CalculateTotal derives the grand total and
 * round-off from that summary and the bill-level boxes. ClearControls and Initialize reset or seed
 * the form, and ClearControls releases edit mode on a loaded transaction before zeroing its id.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.Utils;
using System.Transactions;
using System.IO.Ports;
using CydaVo.Masters;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
       
       #region CommonFunctions





       /// <summary>
       /// Posts the cash kept against the sale and returns the id from Save, which is also stored
       /// in PartyAccTransDetailID for SaveBillwiseDetails. Both branches post to the cash ledger
       /// and differ only in the related ledger; any field of TD not set here keeps the caller's
       /// value.
       /// </summary>
       private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
       {

           long ret = 0;

           // When the chosen party is not a cash-in-hand ledger, the party itself is the related
           // ledger.
           if (!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)))
           {
               // The counter's own cash ledger replaces the default cash ledger only when a
               // counter ledger is set and sales counters are allowed in settings.
               TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
               if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
               {
                   TD.LedgerID = Convert.ToInt64(General.COUNTERWISECASHLEDGERID);
               }
               TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
               // Cash received less change: the excess of cash plus card over the grand total is
               // subtracted, never below zero. Cash 500, card 0 and total 450 give an excess of
               // 50, so 450 is posted; cash 400, card 100 and total 450 give 350; cash 300 and
               // total 450 give no excess, so 300.
               TD.Amount = General.Val(txtCashRcvd.Text) - Math.Max(0, General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) - General.Val(lblGrandTotal.Text));
               TD.ParticularsLedgerID = TD.RelatedLedgerID;
               ret = TD.Save();
               PartyAccTransDetailID = ret;
           }
           else
           {
               TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID);
               if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
               {
                   TD.LedgerID = Convert.ToInt64(General.COUNTERWISECASHLEDGERID);
               }
               // For a cash-in-hand party, the counterpart is the default sales account from
               // inventory settings rather than the party.
               TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
               TD.Amount = General.Val(txtCashRcvd.Text) - Math.Max(0, General.Val(txtCashRcvd.Text) + General.Val(txtCardAmt.Text) - General.Val(lblGrandTotal.Text));
               TD.ParticularsLedgerID = TD.RelatedLedgerID;
               ret = TD.Save();
               PartyAccTransDetailID = ret;
           }

           return ret;
       }
       /// <summary>
       /// Posts the tax shown in lblTotTax between the default sales account and the sales tax
       /// account, with a fixed narration. The amount is the label text parsed by General.Val, so
       /// it reflects the last CalculateTotal.
       /// </summary>
       private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
       {

           long ret = 0;
           TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);
           TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
           TD.Narration = "Sales Tax";
           TD.Amount = General.Val(lblTotTax.Text);
           TD.ParticularsLedgerID = TD.RelatedLedgerID;
           ret = TD.Save();
           return ret;
       }
       /// <summary>
       /// Posts the salesman's commission from the incentive ledger to the employee's own ledger.
       /// When the selected salesman has no ledger, it posts nothing and returns 0.
       /// </summary>
       private long SaveSalesmanIncentive_AccDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
       {
           ValraTo.Masters.Employees Emp = new ValraTo.Masters.Employees();
           // Prefixing "0" lets a null or empty selection parse as employee 0 instead of failing:
           // no selection gives "0", and a selected 15 gives "015", which is 15.
           Emp.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
           long ret = 0;
           long SalesManLedgerID = 0;
           SalesManLedgerID = Emp.getEmployLedgerIDByID();
           if (SalesManLedgerID > 0)
           {
               TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
               TD.RelatedLedgerID = SalesManLedgerID;
               TD.ParticularsLedgerID = TD.RelatedLedgerID;
               TD.Narration = "Salesman Commission";
               // The setting is a percentage of the grand total, so a total of 1000 with an
               // incentive of 2 gives 1000 * (2 / 100) = 20.
               TD.Amount = General.Val(lblGrandTotal.Text) * (General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
               ret = TD.Save();
           }
           return ret;
       }
       /// <summary>
       /// Posts the full cash received, not netted against change, between the selected warehouse's
       /// cash ledger and the party.
       /// </summary>
       private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
       {
           long ret = 0;
           TD.LedgerID = cbWarehouse.CashLedgerID;
           TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
           TD.Amount = General.Val(txtCashRcvd.Text);
           TD.ParticularsLedgerID = TD.RelatedLedgerID;
           ret = TD.Save();
           // Stored one above the id that Save returned; ClearControls resets it to 0.
           PartyCashRcvdTransDetailID = ret + 1;
           return ret;
       }
       /// <summary>
       /// Links the party posting to bills only when the party ledger is billwise-applicable, and
       /// always returns 0. A party must be selected, because SelectedValue is converted with
       /// ToString.
       /// </summary>
       private long SaveBillwiseDetails()
       {
           if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
           {
               CydaVo.Transactions.AccTransactionMaster AM = new CydaVo.Transactions.AccTransactionMaster();

               // The party id is used as stored and the cash id is taken one lower than stored. The cash row is linked only when some
               // cash was received, so on a zero receipt only the grid rows below are linked.
               if (General.Val(txtCashRcvd.Text) > 0) AM.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID - 1, General.Val(txtCashRcvd.Text));  
               if (DsBillWiseTrans != null)
               {
                   // Each row of the first table adds one link from the party posting to the bill
                   // in InvoiceNumber for its BillAmount. An InvoiceNumber that is not a whole
                   // number makes Convert.ToInt64 throw.
                   if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                   {
                       for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                       {
                           AM.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["InvoiceNumber"].ToString()), General.Val(DsBillWiseTrans.Tables[0].Rows[i]["BillAmount"].ToString()));
                       }
                   }
               }
           }
           return 0;
       }
       private bool Delete()
       {
          
           return true;
       }
       private void GetNextVoucherNumber()
       {

       }

       /// <summary>
       /// Prints or previews the saved voucher by constructing PrintTrans with today's date and the
       /// print-preview choice. It then records a PRINT user action naming the voucher type, form
       /// type and prefixed voucher number.
       /// </summary>
       private void PrintVoucher(long InvTransMasterID)
        {
            // Any exception from printing or from the action log is caught and dropped, so the
            // caller continues without a message.
            try
            {
                JalroNia.Accounts.Transactions.PrintTrans pt = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
                General.SaveUserActions("Print Sales " + VOUCHERTYPE + " /" + FORMTYPE + @"/ " + txtVrPrefix.Text + txtVrNumber.Text, "PRINT", FormCode, "");
            }
            catch (Exception ex)
            {

            }
        }


       #endregion

       #region Initilization

        /// <summary>
        /// Seeds a new voucher unless a transaction is being invoked, in which case nothing here
        /// runs. Voucher number, salesman and party defaults load only when Constructor is false,
        /// while the option checkboxes and tender button are set from settings in either case.
        /// </summary>
        private void Initialize()
       {
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;
                // The grid needs at least one row here, since row 0 is indexed directly.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];    //set cursor to first row and cell

                InitializeFormControls();
                if (!Constructor)
                {
                    GetNextVrNo();
                    cbSalesMan.RefreshEmployees();
                    cbSalesMan.SelectedIndex = -1;
                    if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                    {
                        // Same counter rule as the posting helpers: the counter cash ledger is
                        // forced as the party and the combo is locked.
                        cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                        cbParty.Enabled = false;
                    }
                    else
                    {
                        cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    }
                    // A logged-in employee becomes the salesman, and only the ADMIN and VENDOR
                    // user types may change it.
                    if (General.EMPLOYEEID > 0)
                    {
                        cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                        if (General.USERTYPECODE != "ADMIN" && General.USERTYPECODE != "VENDOR")
                        {
                            cbSalesMan.Enabled = false;
                        }
                    }

                }

               chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
               chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
               chkQtyAfterBarcode.Checked = ZenbeVia.Settings.InventorySettings.FocusToQtyAfterBarcode;
               btnTender.Visible = ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales;
            }
        }

        /// <summary>
        /// Asks for the last voucher number for this form and voucher type under the current
        /// prefix, then writes back the prefix and number it returns. The empty prefix and 1 are
        /// only the starting values of the by-ref arguments; on an exception both text boxes keep
        /// their old text.
        /// </summary>
        private void GetNextVrNo()
        {
            try
            {
                string VrNo = "";
                long VrNumber = 1;
                ZenbeVia.General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref VrNo, ref VrNumber);
                txtVrPrefix.Text = VrNo;
                txtVrNumber.Text = VrNumber.ToString();
            }
            catch (Exception ex)
            {

            }
        }

        private void InitializeFormControls()
        {
            
        }
        /// <summary>
        /// While a saved transaction is open for editing, clears its edit mode with type "G" and
        /// empty edit remarks, using InvTransMasterID as the key.
        /// </summary>
        private void UndoEditMode()
        {
            if (isEdit)
            {
                IxdeNex.Transaction.InventoryTransactionMaster IM = new IxdeNex.Transaction.InventoryTransactionMaster();
                IM.TType = "G";
                IM.InvTransactionMasterID = InvTransMasterID;
                IM.EditRemarks = "";
                IM.UpdateTransactionEditMode();
            }  

        }
        /// <summary>
        /// Returns the form to a fresh entry state. With LoadNextVrNo false, the voucher number is
        /// kept and EnableControls is skipped; with ClearMannualInviceNumber false, the manual
        /// invoice number is kept.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {
            // Must run before InvTransMasterID is zeroed on the next line, because UndoEditMode
            // reads that id to find the transaction.
            UndoEditMode();
            InvTransMasterID = 0;               //we use this variable to differentiate insert mode and update(edit) mode...
            IsSaveClicked = false; //used for iterative save 
            btnSave.Enabled = false; //used for iterative save
            AllowStockUpdate = true;

           
           

            dgvInventory.ClearGridView();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            TableID = "";
            SeatNumber = "";
            EatType = "";
            txtTable.Text = Address2 = Address3 = "";
            if(ClearMannualInviceNumber)txtMannualInvoiceNumber.Text = "";
            chkCashRcvd.Checked = false;
            txtPartyName.Text = "";
            txtBillDiscPerc.Text = "0";
            txtAddress.Text = "";
            txtSRAmount.Text = "0.00";
            // Together with PartyCashRcvdTransDetailID and DsBillWiseTrans below, this drops the
            // ids and bill rows left by the previous save, so the next posting starts from zero.
            PartyAccTransDetailID = 0;
            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0.00";
            txtAddPrvAmount.Text = "0.00";
            txtRedeem.Text = "0.00";
            pnlPrivilage.Visible = false;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            // A held salesman stays selected from one bill to the next.
            if (!chkHoldSalesman.Checked) cbSalesMan.SelectedIndex = -1;
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            txtCashRcvd.Text = txtCardAmt.Text = "0.00";
            lblGrandTotal.Text = "0.00";
            if (LoadNextVrNo) GetNextVrNo();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];    //set cursor to first row and cell

            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;

            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "0.00";
            dtpPurchase.Value = General.SoftwareDate;

            txtDeliveryNo.Text = "0.00";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";

            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;

            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0.00";

            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            if (LoadNextVrNo) EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;

            SetUserRights();

            // The despatch, order, delivery and due-date fields are reset a second time here, and
            // these later values are the ones that remain. So txtPINo, txtDeliveryNo and
            // txtSalesmanInc end up empty rather than "0.00".
            dtpDespatch.Value = General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;

            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = General.SoftwareDate;

            txtDeliveryNo.Text = "";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";

            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;

            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "";
            // A preset warehouse is forced and locked; otherwise the default warehouse from
            // settings is selected and left editable.
            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }
            if (General.COUNTERWISECASHLEDGERID > 0 && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }
            lblPosted.Visible = false;
            SetNewBillStartingFocus();
            dgvInventory.ShowAutoSummary = false;
        }

        #endregion

        #region Calculation  and Row keypress events
        /// <summary>
        /// Recomputes the current row from its quantity, tax percent, rates and discount, and
        /// writes back amount, discount, tax, totals and unit net rate. A row without a product
        /// code is left alone. Any exception is dropped, leaving whatever cells were already
        /// written.
        /// </summary>
        private void CalculateRowAmount()
        {
            try
            {
                if (dgvInventory.CurrentRow.Cells["gdvProductCode"].Value == null || dgvInventory.CurrentRow.Cells["gdvProductCode"].Value == "") return;
                double GrossAmt, Amount, Rate, DiscPer, vatAmt, Qty, DiscAmt;
                double WRate = 0;
                double WGrossAmt = 0;
                DiscPer = 0;
                vatAmt = 0;
                Rate = 0;
                GrossAmt = 0;
                DiscAmt = 0;
                vatAmt = General.Val(dgvInventory.CurrentRow.Cells["gdvTax"].FormattedValue.ToString());
                Qty = General.Val(dgvInventory.CurrentRow.Cells["gdvQty"].FormattedValue.ToString());
                WRate = General.Val(dgvInventory.CurrentRow.Cells["gdvGrossAmount"].FormattedValue.ToString());
                DiscPer = General.Val(dgvInventory.CurrentRow.Cells["gdvDiscPerc"].FormattedValue.ToString());
                DiscAmt = General.Val(dgvInventory.CurrentRow.Cells["gdvDiscAmt"].FormattedValue.ToString());

                // WGrossAmt holds the gdvRate cell, treated as tax-inclusive, and WRate holds the
                // gdvGrossAmount cell. The blocks below derive the tax-exclusive gdvGrossAmount
                // from WGrossAmt.
                WGrossAmt = General.Val(dgvInventory.CurrentRow.Cells["gdvRate"].FormattedValue.ToString());
                if (WGrossAmt > 0)
                {
                    // Only when gdvRate is being edited: rate times unit factor is divided by 1 +
                    // tax/100, rounded to 3 places, then divided by the factor. Rate 112 with tax
                    // 12 and factor 1 gives 112 / 1.12 = 100.000. A factor of 0 is treated as 1.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "gdvRate")
                    {
                        double VAT = vatAmt / 100 + 1;
                        double Factor = 1;
                        Factor = Convert.ToDouble(dgvInventory.CurrentRow.Cells["gdvFactor"].Value);
                        if (Factor == 0) Factor = 1;
                        GrossAmt = Math.Round((WGrossAmt * Factor) / VAT, 3);
                        GrossAmt = GrossAmt / Factor;
                        dgvInventory.CurrentRow.Cells["gdvGrossAmount"].Value = GrossAmt.ToString();
                    }
                }



                if (WGrossAmt > 0)
                {
                    // With a discount amount, the per-unit discount stays outside the tax split
                    // and only the rest of the rate is divided by 1 + tax/100. Rate 112, qty 2,
                    // discount 24 and tax 12 give 12 + round(100 / 1.12, 3) = 101.286. This runs
                    // for any column and overwrites the gdvRate result.
                    if (DiscAmt > 0)
                    {
                        double VAT = vatAmt / 100 + 1;
                        double TempGrAmt = 0;
                        TempGrAmt = DiscAmt / Qty;
                        GrossAmt = TempGrAmt + Math.Round(((WGrossAmt - TempGrAmt) / VAT), 3);
                        dgvInventory.CurrentRow.Cells["gdvGrossAmount"].Value = GrossAmt.ToString();
                    }
                    else if (vatAmt > 0)
                    {
                        // Without a discount amount but with tax, the same factor-based split as
                        // the gdvRate block applies, whichever column is being edited.
                        double TempGrAmt = 1;
                        double VAT = vatAmt / 100 + 1;
                        TempGrAmt = Convert.ToDouble(dgvInventory.CurrentRow.Cells["gdvFactor"].Value);
                        if (TempGrAmt == 0) TempGrAmt = 1;
                        GrossAmt = Math.Round((WGrossAmt * TempGrAmt) / VAT, 3); //we reajust the amount ignoring discount by Dividing exclusive of vat  amount
                        GrossAmt = GrossAmt / TempGrAmt;
                        dgvInventory.CurrentRow.Cells["gdvGrossAmount"].Value = GrossAmt.ToString();
                    }
                }



                // When neither split applied, GrossAmt is still 0, so the grid's own
                // gdvGrossAmount value is used as it stands.
                if (GrossAmt == 0)
                {
                    GrossAmt = General.Val( dgvInventory.CurrentRow.Cells["gdvGrossAmount"].FormattedValue.ToString());
                }
                
                // Rate here is the line value before discount, quantity times the tax-exclusive
                // unit price: 2 * 100 = 200.
                Rate = Qty * GrossAmt;

                // The percentage sets the discount amount unless gdvDiscAmt itself is being
                // edited; 10% of 200 gives 20.
                if (DiscPer > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "gdvDiscAmt")
                {
                    if (DiscPer * Rate / 100 != DiscAmt)
                    {
                        DiscAmt = (DiscPer * Rate) / 100;
                    }
                }

                if (GrossAmt > 0)
                {
                    // When gdvDiscAmt is being edited, the percentage is derived back from it: 20
                    // on 200 gives 10.
                    if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "gdvDiscAmt")
                    {
                        DiscPer = (100 * DiscAmt) / Rate;
                    }
                
                }



                // Tax is charged on the discounted amount: 200 - 20 = 180, tax at 12% is 21.60,
                // the net is 201.60, and the unit net rate for qty 2 is 100.80. gdvTotAmount
                // receives the pre-discount 200.
                Amount = Rate - DiscAmt;
                dgvInventory.CurrentRow.Cells["gdvAmount"].Value = Amount.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["gdvDiscPerc"].Value = DiscPer.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["gdvDiscAmt"].Value = DiscAmt.ToString(General.GetNumericFormat());

                double RowVatAmt = Amount * vatAmt / 100;
                dgvInventory.CurrentRow.Cells["gdvTaxAmt"].Value = RowVatAmt.ToString("#########################0.00");
                double RowTotalAmt = Amount + RowVatAmt;
                dgvInventory.CurrentRow.Cells["gdvTotAmount"].Value = Rate.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["gdvNetAmount"].Value = RowTotalAmt.ToString(General.GetNumericFormat());

                // A zero quantity shows 0.00 as unit net rate instead of dividing by zero.
                if (Qty != 0)
                {
                    dgvInventory.CurrentRow.Cells["gdvUnitNetRate"].Value = (RowTotalAmt / Qty).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["gdvUnitNetRate"].Value = "0.00";
                }

                // The summary and bill totals are refreshed here only when auto calculation is on
                // or the row index is below 15; otherwise this edit triggers no refresh.
                if (chkAutoCalculation.Checked || dgvInventory.CurrentCell.RowIndex < 15)
                {
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Refreshes the summary and bill totals with CalculateThreadIsWorking set to true for the
        /// whole run, pausing 100 ms between the summary and CalculateTotal. The flag is cleared
        /// only if nothing throws.
        /// </summary>
        private void CaluclationThread()
        {
            CalculateThreadIsWorking = true;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();

            dgvInventory.ShowAutoSummary = false;
            System.Threading.Thread.Sleep(100);

            CalculateTotal();
            CalculateThreadIsWorking = false;
        }
        /// <summary>
        /// Derives bill totals from the grid summary, so CalculateAutoSummary must run first, as
        /// each caller in this code does.
        /// </summary>
        private void CalculateTotal()
        {
           
            double TotAmt, BillDiscAmt, GrandTotalAmt, AmtTend, TotalTax;
            double SRAmount;
            try
            {
                    TotAmt = General.Val(dgvInventory.GetSummaryValue("gdvNetAmount"));
                    TotalTax = General.Val(dgvInventory.GetSummaryValue("gdvTaxAmt"));
                    SRAmount = General.Val(txtSRAmount.Text);
                    BillDiscAmt = General.Val(txtBillDiscount.Text);
                    AmtTend = General.Val(txtAdditionalAmount.Text);

                    lblTotTax.Text = TotalTax.ToString(General.GetNumericFormat());
                    txtNetAmount.Text = TotAmt.ToString(General.GetNumericFormat());

                    // The grand total is net plus additional amount, less bill discount and the SR
                    // amount: 201.60 + 0 - 1.60 - 0 = 200.00. The rounded figure goes to
                    // lblGrandTotal and the difference, rounded minus raw, goes to txtRoundAmt.
                    GrandTotalAmt = TotAmt + AmtTend - BillDiscAmt - SRAmount;
                    double GrandTotalAmt2 = ZenbeVia.General.RoundAmount(GrandTotalAmt);
                        lblGrandTotal.Text = GrandTotalAmt2.ToString(General.GetNumericFormat());
                    txtRoundAmt.Text = (GrandTotalAmt2 - GrandTotalAmt).ToString(General.GetNumericFormat());
                    // Re-runs the cash-received handler with a null sender and null args so that
                    // cash-dependent fields follow the new total; that handler must accept nulls.
                    txtCashRcvd_TextChanged(null, null);
                   
            }
            catch (Exception ex) { }

        }
        #endregion

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
            {
            
        }

        private void ShowBalance()
        {

        }
    

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {
        }




        /// <summary>
        /// Opens the serial-number form for the current row. It passes the grid by reference along
        /// with the row's gdvIndex, product code, unit, voucher type and the current transaction
        /// id, which is 0 for an unsaved voucher.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int GridRowIndex = Convert.ToInt32(General.Val(dgvInventory.CurrentRow.Cells["gdvIndex"].FormattedValue.ToString()));
            new JalroNia.Inventory.Masters.frmProductSerials(ref this.dgvInventory, dgvInventory.CurrentRow.Cells["gdvProductCode"].FormattedValue.ToString(),
         dgvInventory.CurrentRow.Cells["gdvUnit"].FormattedValue.ToString(), GridRowIndex, VOUCHERTYPE, InvTransMasterID);
        }

        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A column index of -1 is the row header, which has no column name to check.
            if (e.ColumnIndex > -1)
            {
               if (dgvInventory.Columns[e.ColumnIndex].Name == "gdvDelete")
                {
                    DeleteRow(e.RowIndex);
                }
               if (dgvInventory.Columns[e.ColumnIndex].Name == "gdvProductSerialBtn")
               {
                   ShowProductSerialForm();
               }
            }
        }

        /// <summary>
        /// Removes a row and appends one blank row so the grid keeps its row count, then renumbers
        /// headers from the removed position up to the first row without a product code. With five
        /// filled rows, deleting index 2 moves the rows at 3 and 4 up and labels them "3" and "4".
        /// Any exception is dropped.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["gdvProductCode"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    else
                    {
                        dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    }
                }
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // Here CalculateTotal runs while ShowAutoSummary is still on, whereas the other
                // callers switch it off before calling CalculateTotal.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;

            }
            catch (Exception ex)
            {
            }
        }
        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }

       

       
    }

}
