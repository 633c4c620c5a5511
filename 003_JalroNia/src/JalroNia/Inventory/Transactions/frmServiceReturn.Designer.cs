using System;
using System.Windows.Forms;
using JalroNia;
using JalroNia.Inventory.Transactions;
using JalroNia.Accounts.Transactions;
using IxdeNex.Transaction;
using CydaVo.Transactions;
using ValvoLio;
using ZenbeVia.Windows.Forms;




namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    using Settings = ZenbeVia.Settings;
    partial class frmServiceReturn
    {
        

        #region Form Functions

        private long Save()
        {
            long MasterID = 0, MasterID1 = 0;
            long DetailID = 0;
            long RetValue = -1;

            if (chkNonInventoryService.Checked == true)
            {
                MasterID1 = SaveAccounts(MasterID);
                if (MasterID1 > 0)
                {
                    if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                    {
                        SaveBillwiseDetails();
                    }
                    RetValue = MasterID1;
                }
            }
            else
            {

                // add new records on Inventory Transactions Master
                MasterID = SaveInvTranMaster();

                if (isEdit == true && MasterID == 0)
                {
                    General.ShowMessageBox("Sorry Master Already Modified !!!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }

                if (MasterID > 0)
                {
                    // Save Transaction Details
                    DetailID = SaveInvTransDetails(MasterID);

                    if (DetailID > 0)
                    {
                        // Save Acc transaction master
                        MasterID1 = SaveAccounts(MasterID);
                        if (MasterID1 > 0)
                        {
                            if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                            {
                                SaveBillwiseDetails();


                            }



                            RetValue = MasterID;
                        }
                    }
                }

            }





            if ((DetailID != 0 || chkNonInventoryService.Checked == true) && MasterID1 != 0) { }
            else
            {
                RetValue = 0;
            }
            if (ZenbeVia.DB.DBConnectionCloseCount > 0) RetValue = 0;
            return RetValue;
        }

        private long SaveInvTranMaster()
        {
            long lInvTransMasterID = 0;

            InventoryTransactionMaster IM = new InventoryTransactionMaster();
            try
            {
                if (isEdit == false)
                    IM.InvTransactionMasterID = 0;
                else
                    IM.InvTransactionMasterID = InvTransMasterID;


                IM.TransactionDate = dtpTransDate.Value;
                IM.ActiveStatus = true;

                IM.Address1 = txtAddress.Text;
                IM.Address2 = IM.Address3 = IM.Address4 = "";
                IM.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                IM.AdjustMentType = "ADD";
                IM.Amount = 0;
                IM.BillDiscount = General.Val(txtBillDiscount.Text);
                IM.CashReceived = IM.CashReturned = 0;
                IM.PartyName = txtPartyName.Text;
                IM.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                IM.DeliveryNoteNumber = txtRefNo.Text;
                IM.DeliveryDate = dtpRefDate.Value.Date;
                IM.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                IM.EmployeeIncentive = 0;

                IM.FromWarehouseID = 0;
                IM.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesReturnAccount);
                
                IM.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                IM.ReferalAgentID = 0;
                IM.Remarks = txtRemarks.Text;
                IM.RoundAmount = 0;
                IM.SalesManID = IM.EmployeeID;
                IM.EmployeeIncentive = 0;
                if (cbWarehouse.Text != "")
                    IM.FromWarehouseID = Convert.ToInt64("" + cbWarehouse.SelectedValue);
                else IM.FromWarehouseID = 0;

                IM.VoucherNumber = txtVrNumber.Text;
                IM.VoucherPrefix = txtVrPrefix.Text;
                IM.VoucherForm = FORMTYPE;
                IM.VoucherType = VOUCHERTYPE;
                IM.SRAmount = 0;
                IM.DespatchDate = dtpDespatch.Value;
                IM.DespatchDocumentNumber = txtDespatchNo.Text;
                IM.DriverID = Convert.ToInt64("" + cbDriver.SelectedValue);
                IM.OrderDate = dtpOrder.Value.Date;
                IM.QuotationNumber = Convert.ToInt64("0" + txtJobCardNumber.Text);
                IM.QuotationDate = dtpQuotation.Value.Date;
                IM.PurchaseInvoiceNumber = txtPINo.Text;
                IM.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                IM.DeliveryManID = Convert.ToInt64("" + cbDeliveryman.SelectedValue);
                IM.GatePassNo = txtGatePassNo.Text;
                IM.DueDays = General.Val(txtDueDays.Text);
                IM.DueDate = dtpDueDate.Value.Date;
                IM.VehicelID = Convert.ToInt64("" + cbVehicle.SelectedValue);
                IM.SalesManIncentive = General.Val(txtSalesmanInc.Text);

                
                IM.TotalGross = dgvInventory.CalculateColumnSum("GrossValue");
                IM.TotalDiscount = dgvInventory.CalculateColumnSum(dgvTxtDiscAmount.Name);
                IM.VatAmount = General.Val(lblTotTax.Text);
                IM.GrandTotal = General.Val(lblGrandTotal.Text);

                IM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                IM.StockUpdate = AllowStockUpdate;
                lInvTransMasterID = IM.SaveMaster();


            }
            catch (Exception ex)
            {
                lInvTransMasterID = 0;
            }
            return lInvTransMasterID;
        }

        private long SaveInvTransDetails(long MasterID)
        {
            long d = 0;


            // Define new Inventory Transaction Details Object
            InventoryTransactionsDetails ID = new InventoryTransactionsDetails();
            ID.InvTransactionMasterID = MasterID;
            ID.VoucherType = VOUCHERTYPE;
            for (int irow = 0; irow < dgvInventory.Rows.Count; irow++)
            {
                if (dgvInventory.Rows[irow].Cells[dgvInvName.Name].FormattedValue.ToString() == "") break;

                ID.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[irow].Cells[dgvInvBatchID.Name].Value.ToString());
                ID.ProductID = Convert.ToInt64(dgvInventory.Rows[irow].Cells[0].Value.ToString());

                ID.Quantity = General.Val(dgvInventory.Rows[irow].Cells[dgvInvQty.Name].FormattedValue.ToString());
                ID.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[irow].Cells[dgvInvNumbers.Name].FormattedValue.ToString());
                ID.UnitPrice = General.Val(dgvInventory.Rows[irow].Cells[dgvInvUnitPrice.Name].FormattedValue.ToString());
                ID.RateWithTax = General.Val(dgvInventory.Rows[irow].Cells[dgvTxtRateWithTax.Name].FormattedValue.ToString());
                if (ID.RateWithTax == 0) ID.RateWithTax = ID.UnitPrice;
                ID.DiscountPer1 = General.Val(dgvInventory.Rows[irow].Cells[dgvTxtDiscPercentage.Name].FormattedValue.ToString());
                ID.DiscountAmt1 = General.Val(dgvInventory.Rows[irow].Cells[dgvTxtDiscAmount.Name].FormattedValue.ToString());

                ID.UnitID = Convert.ToInt32(dgvInventory.Rows[irow].Cells[dgvUnit.Name].Value.ToString());
                ID.VatPercentage = General.Val(dgvInventory.Rows[irow].Cells[dgvTxtVatPercentage.Name].FormattedValue.ToString());
                ID.TotalVatAmount = General.Val(dgvInventory.Rows[irow].Cells[Column1.Name].FormattedValue.ToString());
                ID.CSTPerc = General.Val(dgvInventory.Rows[irow].Cells[dgvTxtCSTPerc.Name].FormattedValue.ToString());

                ID.CSTAmt = General.Val(dgvInventory.Rows[irow].Cells[dgvTxtCSTAmt.Name].FormattedValue.ToString());
                ID.GrossValue = General.Val(dgvInventory.Rows[irow].Cells[dgvTxtGrossValue.Name].FormattedValue.ToString());
                ID.NetValue = General.Val(dgvInventory.Rows[irow].Cells[dgvTxtNetValue.Name].FormattedValue.ToString());
                ID.NetAmount = General.Val(dgvInventory.Rows[irow].Cells[dgvTxtNetAmount.Name].FormattedValue.ToString());
                ID.ProductDescription = dgvInventory.Rows[irow].Cells[dgvInvProdDesc.Name].FormattedValue.ToString();


                if (Settings.InventorySettings.MaintainWarehouse)
                {
                    ID.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else ID.WareHouseID = 1;
                ID.InvStatus = "";


                ID.StockUpdate = AllowStockUpdate;
                
                d = ID.SaveDetails();

                if (d == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    return 0;


            }

            return d;
        }

        private long SaveAccounts(long InvTransMasterID)
        {
            try
            {

                long MasterID = SaveAccMaster(InvTransMasterID);
                if (MasterID > 0)
                {
                    if (SaveAccDetails(MasterID) > 0)
                    {
                        return MasterID;
                    }
                    else return 0;
                }
                else return 0;

            }
            catch (Exception ex)
            {
                return 0;
            }


        }

        private long SaveAccMaster(long InvTransMasterID)
        {
            long lAccMasterID = 0;
            AccTransactionMaster AM = new AccTransactionMaster();
            try
            {


                AM.AccTransactionMasterID = 0;
                AM.InvTransactionID = InvTransMasterID;
                AM.BankDate = DateTime.Today;
                AM.CheckBouncedDate = DateTime.Today;
                AM.CommonNarration = "";
                AM.CostCentreID = 0;
                AM.CreditNoteTransID = 0;
                AM.CurrencyID = 1;

                AM.CurrencyRate = 1;//post on base currency

                AM.DebitNoteTransID = 0;
                AM.DepartmentID = 1;
                AM.DueDate = dtpTransDate.Value;
                AM.EmpIncentive = 0;

                AM.EmployeeID = Convert.ToInt32(cbEmployee.SelectedValue);
                AM.FormType = FORMTYPE;
                AM.isEdit = isEdit;
                AM.IsPosted = true;
                AM.OnlineTrans = "";

                AM.Particulars = cbParty.Text;
                AM.ReferenceDate = dtpRefDate.Value;
                AM.ReferenceNumber = txtRefNo.Text.Trim();
                AM.Remarks = "";
               

                switch (VOUCHERTYPE)
                {
                   
                    case "Service Return":
                    case "Service Return ZW":

                        AM.DrCr = "C";
                        AM.TotalCredit = General.Val(lblGrandTotal.Text);
                        AM.TotalDebit = 0;
                        break;
                    
                    case "Service Invoice":
                    case "Service Invoice ZW":
                    case "ServiceZW":
                    case "Service":
                    case "Service BC":
                    case "Cash Service":
                    case "Cash Service ZW":
                        AM.DrCr = "D";
                        AM.TotalDebit = General.Val(lblGrandTotal.Text);
                        AM.TotalCredit = 0;
                        break;

                }


                AM.TotDiscount = 0;
                AM.TransactionDate = dtpTransDate.Value;
                AM.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                AM.VoucherPrefix = txtVrPrefix.Text;

                AM.VoucherType = VOUCHERTYPE;
                lAccMasterID = AM.Save();

            }
            catch (Exception ex)
            {
                lAccMasterID = 0;
            }
            return lAccMasterID;
        }

        private long SaveAccDetails(long MasterID)
        {
            long ByReturn = 0;
            long Byloop = 0;
            long lAccDetailID = 0;
            AccTransactionDetails AD = new AccTransactionDetails();
            AD.AccTransactionMasterID = MasterID;
            AD.AdjAmount = 0;
            AD.BankDate = Convert.ToDateTime("01/01/9999");
            AD.CheckStatus = "C";
            AD.ChequeNumber = "";
            AD.CurrencyID = 1;
            AD.Discount = 0;
            AD.ExchangeRate = 1;
            AD.Incentives = 0;
            AD.isDisplay = true;
            AD.isDr = true;
            AD.Narration = txtRemarks.Text;
            AD.ProjectSiteID = 0;
            Byloop = SavePartyAccountDetails(ref AD);
            if (Byloop == 0)
                return 0;

            lAccDetailID = Byloop;
            return lAccDetailID;
        }

        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long RetValue = 0;
            TD.LedgerID = Convert.ToInt64(Settings.AccountsSettings.DefaultServiceAccount);
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            TD.Amount = General.Val(lblGrandTotal.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            RetValue = TD.Save();
            PartyAccTransDetailID = RetValue;
            return RetValue;
        }

        private Boolean Delete()
        {
            return true;
        }
        #endregion

        private void LoadDetails()
        {
            return;
        }

        private void GetNextVoucherNumber()
        {
        }

        #region Editing Section
        private void PrintVoucher(long InvTransMasterID)
        {
            try
            {
                new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(),chkPrintPreview.Checked,1);
                General.SaveUserActions("Print Voucher of " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text, "PR", FormCode, "");
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        private void saveButton1_Click(object sender, EventArgs e)
        {

            return;
        }

        private void editButton1_Click(object sender, EventArgs e)
        {

            return;
        }

        private void Initialize()
        {
            // Get Next Vr No
            if (isInvokingTrans == false)
            {
                GetNextSIVrNo();
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                dgvInventory.Rows.Add(500);

                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();


                int EmployeeID = Convert.ToInt32("0" + cbEmployee.SelectedValue);
                cbEmployee.RefreshEmployees();
                cbEmployee.SelectedValue = EmployeeID;

                if (Constructor == false)
                {
                    GetNextVrNo();
                    cbPriceCategory.RefreshPriceCategories();
                    cbPriceCategory.SelectedIndex = 0;
                    if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
                    {
                        cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                        cbParty.Enabled = false;
                    }
                    else
                    {
                        cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
                    }

                    cbEmployee.SelectedIndex = -1;
                }
            }
                chkPrintAfterSave.Checked = Settings.InventorySettings.printAfterSave;
                
                btnBillwise.Visible = Settings.AccountsSettings.MaintainBillwiseAccount;
            

        }

        private void GetNextVrNo()
        {
            String ret = "";
            long vno = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref ret, ref vno);
            txtVrPrefix.Text = ret;
            txtVrNumber.Text = vno.ToString();
            return;
        }

        private void InitializeFormControls()
        {
            return;
        }

        // make edit mode false if saving or any operation aborted while updating
        private void UndoEditMode()
        {
            if (isEdit == true)
            {
                InventoryTransactionMaster objInvTransMaster = new InventoryTransactionMaster();
                objInvTransMaster.TType = "INV";
                objInvTransMaster.InvTransactionMasterID = InvTransMasterID;
                objInvTransMaster.EditRemarks = "";
                objInvTransMaster.UpdateTransactionEditMode();
            }
        }

        private void ClearControls(bool LoadNextVrNo = true)
        {

            UndoEditMode();
            AllowStockUpdate = true;
            InvTransMasterID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            IsSaveClicked = false;
            dgvInventory.ClearGridView();
            btnSave.Enabled = false;
            cbPriceCategory.SelectedIndex = 0;
            txtJobCardNumber.Text = "";


            txtRefNo.Text = "";
            

            isInvokingTrans = false;

            txtPartyName.Text = "";
            txtAddress.Text = "";
            cbEmployee.SelectedIndex = -1;
            
            txtJobCardNumber.Enabled = true;


            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbParty.Enabled = false;
            }
            else
            {
                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
            }


            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            
            
            txtBillDiscount.Text = txtNetAmount.Text= lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0";

            lblGrandTotal.Text = "";

            PartyAccTransDetailID = PartyCashRcvdTransDetailID = OldLedgerID = 0;
            DsBillWiseTrans = null;

            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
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

            if (General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
            }

           


            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];


            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;

            btnPrint.Enabled = false;
            if (LoadNextVrNo)
                EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
            if (LoadNextVrNo)
                GetNextVrNo();
        
        }

        private void SetAccLedgerType()
        {
            if (!Settings.InventorySettings.ShowAccountPayableInSales)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }
    }
}
