using System;
using System.Data;

namespace JalroNia.Inventory.Transactions
{
    partial class frmBranchTransfer
    {
        private long SaveInvTransDetails_RefBranch(long MasterID)
        {
            long functionReturnValue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails objInvTrans = new IxdeNex.Transaction.InventoryTransactionsDetails();
            objInvTrans.InvTransactionMasterID = MasterID;
            if (VOUCHERTYPE == "BIN")
            {
                objInvTrans.VoucherType = "BOUT";
            }
            else
            {
                objInvTrans.VoucherType = "BIN";
            }
            for (int i = 0; i <= dgvInventory.Rows.Count - 1; i++)
            {
                if (dgvInventory.Rows[i].Cells["RowNumber"].FormattedValue.ToString() == "")
                {
                    break;
                }
                objInvTrans.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["BatchID"].Value.ToString());
                objInvTrans.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                objInvTrans.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                objInvTrans.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Rate1"].FormattedValue.ToString());
                objInvTrans.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
                if (objInvTrans.RateWithTax == 0)
                    objInvTrans.RateWithTax = objInvTrans.UnitPrice;
                objInvTrans.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Discount_1"].FormattedValue.ToString());
                objInvTrans.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountAmount_1"].FormattedValue.ToString());
                objInvTrans.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitName"].Value.ToString());
                objInvTrans.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VAT"].FormattedValue.ToString());
                objInvTrans.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VatAmount"].FormattedValue.ToString());
                objInvTrans.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Gross"].FormattedValue.ToString());
                objInvTrans.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["NetAmount"].FormattedValue.ToString());
                objInvTrans.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CessAmount"].FormattedValue.ToString());
                objInvTrans.ProductDescription = dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString();
                objInvTrans.InvStatus = "";
                objInvTrans.WareHouseID = Convert.ToInt64("0" + cbToBrWarehouse.SelectedValue);
                if (!(objInvTrans.WareHouseID > 0)) objInvTrans.WareHouseID = 1;
                objInvTrans.BranchID = Convert.ToInt32(cbBranch.SelectedValue.ToString());
                objInvTrans.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Free"].FormattedValue.ToString());
                objInvTrans.StockUpdate = this.AllowStockUpdate;
                if (ZenbeVia.General.DBID_VALUE == "CLAHOME01")
                {
                    objInvTrans.StockUpdate = false;
                }
                objInvTrans.InvTransactionMasterID = MasterID;
                objInvTrans.StdSalesPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["StdSalesRate"].FormattedValue.ToString());
                functionReturnValue = objInvTrans.SaveDetails();
                if (functionReturnValue == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                {
                    Msg = Msg + "Error on Line " + (i + 1).ToString();
                    return 0;
                }
            }
            //Save Ledger and Particulars Ledger
            DataSet dsLedger = new DataSet();
            CydaVo.Masters.BranchLedgers objLedger = new CydaVo.Masters.BranchLedgers();
            objLedger.RefBranchID = Convert.ToInt32("0" + objInvTrans.BranchID); //Selected Branch ID;
            objLedger.BranchID = 1; //Head Office
            if (objLedger.RefBranchID == 1)
                objLedger.BranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
            dsLedger = objLedger.getLedgerofRefBranches();
            long LedgerID;
            long ParticularsLedgerID;
            LedgerID = 0;
            ParticularsLedgerID = 0;
            if (dsLedger.Tables[0].Rows.Count > 0)
            {
                LedgerID = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
                ParticularsLedgerID = Convert.ToInt64("0" + dsLedger.Tables[0].Rows[0]["LedgerID"].ToString());
            }
            if (VOUCHERTYPE == "BIN")
            {
                if (ZenbeVia.Settings.InventorySettings.DefaultBTIAccount > 0)
                {
                    LedgerID = ZenbeVia.Settings.InventorySettings.DefaultBTIAccount;
                }
                else
                {
                    LedgerID = ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount;
                }
            }
            else
            {
                LedgerID = ZenbeVia.Settings.InventorySettings.defaultSalesAccount;
            }
            if (LedgerID > 0 & ParticularsLedgerID > 0)
            {
                SaveAccDetails(this.AccMasterID, Convert.ToInt32(objInvTrans.BranchID), LedgerID, ParticularsLedgerID);
            }
            return functionReturnValue;
        }

        private bool SaveAccounts(long InvTransMasterID)
        {
            bool functionReturnValue = false;
            try
            {
                //Save Accounts Transaction "MASTER" for destination branch
                var strAccountsBranchID = Convert.ToInt32(ZenbeVia.General.BRANCHID);
                long AccountMasterID = SaveAccMaster(InvTransMasterID, strAccountsBranchID, "IBTI", 1);
                if (AccountMasterID > 0) return true;
            }
            catch (Exception ex)
            {
                return false;
            }
            return functionReturnValue;
        }

        private long SaveAccMaster(long InvTransMasterID, long BranchID, string VType, long VNo)
        {
            long functionReturnValue = 0;
            var objTransMaster = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                objTransMaster.AccTransactionMasterID = 0;
                objTransMaster.InvTransactionID = InvTransMasterID;
                objTransMaster.BankDate = Convert.ToDateTime(DateTime.Today);
                objTransMaster.CheckBouncedDate = Convert.ToDateTime(DateTime.Today);
                objTransMaster.CommonNarration = "";
                objTransMaster.CostCentreID = 0;
                objTransMaster.CreditNoteTransID = 0;
                objTransMaster.CurrencyID = 1;
                objTransMaster.CurrencyRate = 1;
                objTransMaster.DebitNoteTransID = 0;
                objTransMaster.DepartmentID = 1;
                objTransMaster.DueDate = Convert.ToDateTime(this.dtpTransDate.Value);
                objTransMaster.EmpIncentive = 0;
                objTransMaster.EmployeeID = Convert.ToInt32(this.cbSalesMan.SelectedValue);
                objTransMaster.FormType = this.FORMTYPE;
                objTransMaster.isEdit = isEdit;
                objTransMaster.IsPosted = true;
                objTransMaster.OnlineTrans = "";
                objTransMaster.ReferenceDate = Convert.ToDateTime(this.dtpRefDate.Value);
                objTransMaster.ReferenceNumber = this.txtRefNo.Text.Trim();
                objTransMaster.Remarks = "";
                objTransMaster.Particulars = "";
                switch (VOUCHERTYPE)
                {
                    case "BIN":
                        {
                            objTransMaster.DrCr = "D";
                            objTransMaster.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                            objTransMaster.TotalCredit = 0;
                            break;
                        }

                    case "BOUT":
                        {
                            objTransMaster.DrCr = "C";
                            objTransMaster.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                            objTransMaster.TotalDebit = 0;
                            break;
                        }
                }
                objTransMaster.TotDiscount = 0;
                objTransMaster.TransactionDate = Convert.ToDateTime(this.dtpTransDate.Value);
                objTransMaster.VoucherNumber = VNo;
                objTransMaster.VoucherPrefix = this.txtVrPrefix.Text;
                objTransMaster.VoucherType = VType;
                objTransMaster.BranchID = BranchID;
                functionReturnValue = objTransMaster.Save();
            }
            catch (Exception ex)
            {
                functionReturnValue = 0;
            }
            return functionReturnValue;
        }

        private long SaveAccDetails(long MasterID, int BranchID, long LedgerID, long RelLedgerID)
        {
            long functionReturnValue = 0;
            var objAccDetail = new CydaVo.Transactions.AccTransactionDetails();
            objAccDetail.AccTransactionMasterID = MasterID;
            objAccDetail.AdjAmount = 0;
            objAccDetail.BankDate = Convert.ToDateTime("1/1/2012");
            objAccDetail.CheckStatus = "N";
            objAccDetail.ChequeNumber = "";
            objAccDetail.CurrencyID = 1;
            objAccDetail.Discount = 0;
            objAccDetail.ExchangeRate = 1;
            objAccDetail.Incentives = 0;
            objAccDetail.isDisplay = true;
            objAccDetail.isDr = true;
            objAccDetail.BranchID = BranchID;
            objAccDetail.Narration = this.txtRemarks.Text;
            objAccDetail.ProjectSiteID = 0;
            objAccDetail.RelatedLedgerID = RelLedgerID;
            objAccDetail.LedgerID = LedgerID;
            objAccDetail.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            objAccDetail.ParticularsLedgerID = objAccDetail.RelatedLedgerID;
            functionReturnValue = objAccDetail.Save();
            PartyAccTransDetailID = functionReturnValue;
            return functionReturnValue;
        }

        private long SaveIBTAccMaster(long InvTransMasterID, long VNo)
        {
            long functionReturnValue = 0;
            var objTransMaster = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                objTransMaster.AccTransactionMasterID = 0;
                if (this.InvTransMasterID > 0)
                {
                    objTransMaster.AccTransactionMasterID = objTransMaster.GetIBTOAcctransMasterID(ZenbeVia.General.BRANCHID, this.InvTransMasterID);
                }
                objTransMaster.InvTransactionID = InvTransMasterID;
                objTransMaster.BankDate = Convert.ToDateTime(DateTime.Today);
                objTransMaster.CheckBouncedDate = Convert.ToDateTime(DateTime.Today);
                objTransMaster.CommonNarration = "";
                objTransMaster.CostCentreID = 0;
                objTransMaster.CreditNoteTransID = 0;
                objTransMaster.CurrencyID = 1;
                objTransMaster.CurrencyRate = 1;
                objTransMaster.DebitNoteTransID = 0;
                objTransMaster.DepartmentID = 1;
                objTransMaster.DueDate = Convert.ToDateTime(this.dtpTransDate.Value);
                objTransMaster.EmpIncentive = 0;
                objTransMaster.EmployeeID = Convert.ToInt32(this.cbSalesMan.SelectedValue);
                objTransMaster.FormType = this.FORMTYPE;
                objTransMaster.isEdit = isEdit;
                objTransMaster.IsPosted = true;
                objTransMaster.OnlineTrans = "";
                objTransMaster.ReferenceDate = Convert.ToDateTime(this.dtpRefDate.Value);
                objTransMaster.ReferenceNumber = this.txtRefNo.Text.Trim();
                objTransMaster.Remarks = "BRANCH ID :" + ZenbeVia.General.BRANCHNAME + " BRANCH :" + this.cbBranch.Text;
                objTransMaster.Particulars = "";
                switch (VOUCHERTYPE)
                {
                    case "BIN":
                        {
                            objTransMaster.DrCr = "C";
                            objTransMaster.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                            objTransMaster.TotalCredit = 0;
                            break;
                        }

                    case "BOUT":
                        {
                            objTransMaster.DrCr = "D";
                            objTransMaster.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                            objTransMaster.TotalDebit = 0;
                            break;
                        }
                }
                objTransMaster.TotDiscount = 0;
                objTransMaster.TransactionDate = Convert.ToDateTime(this.dtpTransDate.Value);
                objTransMaster.VoucherNumber = VNo;
                objTransMaster.VoucherPrefix = this.txtVrPrefix.Text;
                objTransMaster.VoucherType = "IBTI";
                objTransMaster.BranchID = 1;
                objTransMaster.RefBranchID = ZenbeVia.General.BRANCHID;
                functionReturnValue = objTransMaster.Save();
            }
            catch (Exception ex)
            {
                functionReturnValue = 0;
            }
            return functionReturnValue;
        }

        private DataSet GetBranchLedgerForIBTO()
        {
            long pBranchID;
            long pRefBranchID;
            pBranchID = ZenbeVia.General.BRANCHID;
            pRefBranchID = Convert.ToInt64("0" + cbBranch.SelectedValue); //Selected Branch ID;
            var dsLedger = new DataSet();
            try
            {
                dsLedger = new CydaVo.Masters.BranchLedgers().GetBranchLedgers(pBranchID, pRefBranchID);
            }
            catch (Exception ex)
            {
            }
            return dsLedger;
        }

        private long SaveIBTAccDetails(long MasterID)
        {
            long functionReturnValue = 0;
            var objAccDetail = new CydaVo.Transactions.AccTransactionDetails();
            objAccDetail.AccTransactionMasterID = MasterID;
            long LedgerID;
            long ParticularsLedgerID;

            //Head office to other branch
            //For destination branch
            var dsLedger = new DataSet();
            dsLedger = GetBranchLedgerForIBTO();
            ParticularsLedgerID = Convert.ToInt64("0" + dsLedger.Tables[0].Rows[0]["LedgerID"].ToString()); //Head office to branch
            LedgerID = Convert.ToInt64("0" + dsLedger.Tables[1].Rows[0]["LedgerID"].ToString());
            objAccDetail.AdjAmount = 0;
            objAccDetail.BankDate = Convert.ToDateTime("1/1/2012");
            objAccDetail.CheckStatus = "N";
            objAccDetail.ChequeNumber = "";
            objAccDetail.CurrencyID = 1;
            objAccDetail.Discount = 0;
            objAccDetail.ExchangeRate = 1;
            objAccDetail.Incentives = 0;
            objAccDetail.isDisplay = true;
            objAccDetail.isDr = true;
            objAccDetail.BranchID = 1;
            objAccDetail.Narration = this.txtRemarks.Text;
            objAccDetail.ProjectSiteID = 0;
            objAccDetail.RelatedLedgerID = ParticularsLedgerID;
            objAccDetail.LedgerID = LedgerID;
            objAccDetail.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            objAccDetail.ParticularsLedgerID = objAccDetail.RelatedLedgerID;
            functionReturnValue = objAccDetail.Save();
            PartyAccTransDetailID = functionReturnValue;
            return functionReturnValue;
        }

        private long SaveBillwiseDetails()
        {
            var objTransMaster = new CydaVo.Transactions.AccTransactionMaster();
            if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0)
                objTransMaster.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID, ZenbeVia.General.Val(txtCashRcvd.Text));
            if (DsBillWiseTrans is object)
            {
                if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0, loopTo = DsBillWiseTrans.Tables[0].Rows.Count - 1; i <= loopTo; i++)
                        objTransMaster.SaveBillwiseDetails(PartyAccTransDetailID, Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["AccTransactionDetailsID"].ToString()), ZenbeVia.General.Val(DsBillWiseTrans.Tables[0].Rows[i]["Adjustment"].ToString()));
                }
            }
            return 0L;
        }

        private bool Delete()
        {
            return true;
        }

        private void PrintVoucher(long InvTransMasterID)
        {
            {
                var withBlock = new JalroNia.Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
            }

            ZenbeVia.General.SaveUserActions("Printed " + VOUCHERTYPE + " " + FORMTYPE + " " + txtVrPrefix.Text + txtVrNumber.Text, "PRINT", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        private void Initialize()
        {
            if (!isInvokingTrans)
            {
                this.dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                this.dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                dgvInventory.Rows.Add(500);
                dgvInventory.LoadGridViewDesignSettings();
                this.dgvInventory.CurrentCell = this.dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                this.cbSalesMan.RefreshEmployees();
                GetNextVrNo();
                this.cbSalesMan.SelectedIndex = -1;
                this.chkPrintAfterSave.Checked = true;
                this.chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
            }
        }

        private void GetNextVrNo()
        {
            string Vrpref = "";
            long VrNo = 1;
            ZenbeVia.General.getLastVoucherNumber(FORMTYPE, (VOUCHERTYPE), txtVrPrefix.Text, false, ref Vrpref, ref VrNo);
            this.txtVrPrefix.Text = Vrpref;
            this.txtVrNumber.Text = VrNo.ToString();
        }

        private string GetNextBTIVrPrefix()
        {
            string Vrpref = "";
            long VrNo = 1;
            ZenbeVia.General.getLastVrPrefix(Convert.ToInt32(cbBranch.SelectedValue), FORMTYPE, "IBTI", txtVrPrefix.Text, false, ref Vrpref, ref VrNo);
            this.txtVrPrefix.Text = Vrpref;
            return Vrpref;
        }

        private void InitializeFormControls()
        {
        }

        private void UndoEditMode()
        {
            if (isEdit == true)
            {
                var objProduct = new IxdeNex.Transaction.InventoryTransactionMaster();
                objProduct.TType = "BIN";
                objProduct.InvTransactionMasterID = this.InvTransMasterID;
                objProduct.EditRemarks = "";
                objProduct.UpdateTransactionEditMode();
            }
        }

        private void ClearControls(bool LoadNextVrNo = true)
        {
            UndoEditMode();
            InvTransMasterID = 0;
            IsIBTTransfer = false;
            lblApprovalStatus.Text = "";
            btnApproveReject.Visible = mnuApprove.Visible = false;
            dgvInventory.ClearGridView();
            PDTInvTransMasterID = 0;
            btnSave.Enabled = false;
            btnRemoveLine.Enabled = true;
            lblPDTVerifiedStatus.Visible = false;
            Msg = "";
            this.cbBranch.SelectedIndex = -1;
            AccMasterID = 0;
            RejectedInvTransMasterID = 0;
            RefInvTransactionMasterID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            IsSaveClicked = false;
            txtRemarks.Text = "";
            txtRefNo.Text = "";
            isInvokingTrans = false;
            this.txtPartyName.Text = "";
            this.txtAddress.Text = "";
            this.txtSRAmount.Text = "0.00";
            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;
            this.cbSalesMan.SelectedIndex = -1;
            this.dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            this.chkIsLocked.Checked = false;
            this.txtBillDiscount.Text = this.txtNetAmount.Text = this.lblTotTax.Text = this.txtAdditionalAmount.Text = this.txtRoundAmt.Text = this.lblGrandTotal.Text = "0.00";
            if (LoadNextVrNo)
                GetNextVrNo();
            dgvInventory.CurrentCell = this.dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            this.txtDespatchNo.Text = "";
            this.dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            this.cbDriver.SelectedIndex = -1;
            this.txtOrderNo.Text = "";
            this.dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            this.txtQuotationNo.Text = "";
            this.dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            this.txtPINo.Text = "";
            this.dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            this.txtDeliveryNo.Text = "";
            this.dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            this.cbDeliveryman.SelectedIndex = -1;
            this.txtGatePassNo.Text = "";
            this.txtDueDays.Text = "";
            this.dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            this.cbVehicle.SelectedIndex = -1;
            this.txtSalesmanInc.Text = "0";
            this.AllowStockUpdate = true;
            this.btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            this.btnPrint.Enabled = false;
            if (LoadNextVrNo)
                EnableControls();
            dgvInventory.CurrentCell = this.dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            this.isEdit = false;
            IsRowEdit = false;
            SetUserRights();
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "";
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                this.cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                this.cbWarehouse.Enabled = false;
            }
            else if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter & ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
            {
                this.cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;
                if ((ZenbeVia.General.DBID_VALUE.Trim()) == "CLAHOME01")
                {
                    this.cbWarehouse.Enabled = false;
                }
            }
            else
            {
                this.cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }
            isAnotherVocherLoaded = false;
        }
    }
}
