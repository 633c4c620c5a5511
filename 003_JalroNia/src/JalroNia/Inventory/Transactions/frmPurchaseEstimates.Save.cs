/*
 * Saves a purchase estimate voucher from the form in a fixed chain. Save first writes an inventory
 * master record. It then writes one detail record per filled grid row, then an accounting master
 * with a party line and an optional tax line, and finally bill-wise details when the party's
 * ledger needs them. Each stage returns an ID that the next stage uses. A zero or failed result
 * stops the chain, and Save then returns -1. The other routines set up the form, fetch the next
 * voucher number, apply user rights and reset the controls to a blank new voucher.
 */
#region Using directives

using System;
using System.Data;
using System.Drawing.Printing;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.Settings;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using CydaVo.Masters;
using IxdeNex.Masters;
using CydaVo.Transactions;
using IxdeNex.Transaction;

#endregion // Using directives
using ZenleTo;
using System.Data.SqlClient;
using DevExpress.Utils;
using System.Resources;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseEstimates : ZenbeVia.Windows.Forms.Form
    {
        #region Save Routine

        /// <summary>
        /// Returns the inventory master ID when the master, details and accounts are all saved,
        /// otherwise -1. The order is required because the detail rows and the accounting master
        /// are keyed by the master ID from the first stage.
        /// </summary>
        private long Save()
        {
            long RetValue = -1;

            // For one specific voucher type, CreateBatch runs before anything is written, so the
            // batch exists before any row that might refer to it is saved.
            if (VOUCHERTYPE == EncryptedStrings.Get(unchecked(1419589268 + -1010669945) ^ 408932011))
                CreateBatch();

            // Save the InventoryTransactionMaster Table and get
            // the MasterID which will be used to Save the Detailed Table
            long MasterID = SaveInvTranMaster();

            // SaveInvTranMaster turns every exception into 0, so in edit mode a zero ID means
            // updating the loaded voucher failed. The user is told, and RetValue stays -1.
            if (isEdit && MasterID == 0)
            {
                General.ShowMessageBox(EncryptedStrings.Get(~-488717344 ^ 488962939),
                                        "",
                                        System.Windows.Forms.MessageBoxButtons.OK,
                                        System.Windows.Forms.MessageBoxIcon.Asterisk,
                                        System.Windows.Forms.MessageBoxDefaultButton.Button1,
                                        System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly,
                                        false);
            }

            // A failure at any nested stage leaves RetValue at -1. SaveInvTransDetails must return
            // a positive ID and SaveAccounts must return true before the master ID is handed back.
            if (MasterID > 0)
            {
                if (SaveInvTransDetails(MasterID) > 0)
                {
                    if (SaveAccounts(MasterID))
                    {
                        AccountLedgers TL = new AccountLedgers();
                        // Bill-wise details are saved only when the selected party's ledger
                        // reports bill-wise tracking. Their result does not change the return
                        // value.
                        if (TL.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                        {
                            SaveBillwiseDetails();
                        }

                        RetValue = MasterID;
                    }
                }
            }

            return RetValue;
        }

        /// <summary>
        /// Copies the header controls into an InventoryTransactionMaster and saves it. Returns the
        /// ID from SaveMaster, or 0 if any step throws, for example a Convert call on text that is
        /// not numeric.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long MasterID = 0;

            InventoryTransactionMaster IVM = new InventoryTransactionMaster();

            try
            {
                // New vouchers pass ID 0. In edit mode the ID of the loaded voucher
                // (InvTransMasterID) is passed instead, so the save targets the existing record.
                if (!isEdit)
                {
                    IVM.InvTransactionMasterID = 0;
                }
                else
                {
                    IVM.InvTransactionMasterID = InvTransMasterID;
                }

                IVM.TransactionDate = dtpTransDate.Value;

                IVM.ActiveStatus = true;

                IVM.Address1 = txtAddress.Text;
                IVM.Address2 = IVM.Address3 = IVM.Address4 = "";

                // General.Val turns the text box contents into numbers. Cash, round amount,
                // referral agent and employee incentive are fixed at zero here rather than read
                // from the form.
                IVM.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                IVM.AdjustMentType = EncryptedStrings.Get(679400795 ^ 1691153376 ^ 1286764363);

                IVM.Amount = 0;
                IVM.BillDiscount = General.Val(txtBillDiscount.Text);
                IVM.CashReceived = IVM.CashReturned = 0;

                IVM.PartyName = txtPartyName.Text;

                IVM.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                IVM.EmployeeID = System.Convert.ToInt64(cbEmployee.SelectedValue);
                IVM.EmployeeIncentive = 0;
                // The inventory ledger always comes from the default purchase account setting, and
                // the party ledger from the party combo. A null party selection throws at ToString
                // and makes the method return 0.
                IVM.InventoryLedgerID = System.Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
                IVM.LedgerID = System.Convert.ToInt64(cbParty.SelectedValue.ToString());
                IVM.ReferalAgentID = 0;

                IVM.Remarks = txtRemarks.Text;
                IVM.RoundAmount = 0;
                IVM.SalesManID = IVM.EmployeeID;
                IVM.EmployeeIncentive = 0;

                // When the warehouse combo shows no text, the ID is 0. Otherwise the selected
                // value is joined after a fixed string and parsed with Convert.ToInt64, and a
                // parse failure falls into the catch.
                if (cbWarehouse.Text != "")
                    IVM.FromWarehouseID = Convert.ToInt64(EncryptedStrings.Get(~19530913 ^ -19529748) + cbWarehouse.SelectedValue);
                else
                    IVM.FromWarehouseID = 0;


                IVM.DespatchDate = dtpDespatch.Value;
                IVM.DespatchDocumentNumber = txtDespatchNo.Text;
                // Driver, order, quotation, delivery man and vehicle use the same join-then-parse
                // pattern but have no empty-text guard. A value that cannot be parsed therefore
                // aborts the whole master save with 0.
                IVM.DriverID = System.Convert.ToInt64(EncryptedStrings.Get(unchecked(-943309802 - 897154354) ^ -1840465322) + cbDriver.SelectedValue);
                IVM.OrderNumber = System.Convert.ToInt64(EncryptedStrings.Get(2055333028 >> 3 ^ 256915494) + txtOrderNo.Text);
                IVM.OrderDate = dtpOrder.Value.Date;
                IVM.QuotationNumber = System.Convert.ToInt64(EncryptedStrings.Get(-1731946782 ^ -1731947952) + txtQuotationNo.Text);
                IVM.QuotationDate = dtpQuotation.Value.Date;
                IVM.PurchaseInvoiceNumber = txtPINo.Text;
                IVM.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                IVM.DeliveryNoteNumber = txtDeliveryNo.Text;
                IVM.DeliveryDate = dtpDelivery.Value.Date;
                IVM.DeliveryManID = System.Convert.ToInt64(EncryptedStrings.Get(-1805375411 ^ -1805374209) + cbDeliveryman.SelectedValue);
                IVM.GatePassNo = txtGatePassNo.Text;
                IVM.DueDays = General.Val(txtDueDays.Text);
                IVM.DueDate = dtpDueDate.Value.Date;
                IVM.VehicelID = System.Convert.ToInt64(EncryptedStrings.Get(-1607575574 ^ -1607576744) + cbVehicle.SelectedValue);
                IVM.SalesManIncentive = General.Val(txtSalesmanInc.Text);

                IVM.VoucherNumber = txtVrNumber.Text;
                IVM.VoucherPrefix = txtVrPrefix.Text;
                IVM.VoucherForm = FORMTYPE;
                IVM.VoucherType = VOUCHERTYPE;

                // Line totals are summed from the grid columns with CalculateColumnSum. Tax and
                // grand total are read from labels that already show the computed figures.
                IVM.TotalGross = dgvInventory.CalculateColumnSum(EncryptedStrings.Get(-256082568 ^ -256098172));
                IVM.TotalDiscount = dgvInventory.CalculateColumnSum(EncryptedStrings.Get(-1209302347 ^ -1209301413));
                IVM.VatAmount = General.Val(lblTotTax.Text);

                IVM.TotalGross = dgvInventory.CalculateColumnSum(EncryptedStrings.Get(-1914705291 << 4 ^ -570516820));

                IVM.GrandTotal = General.Val(lblGrandTotal.Text);
                // The financial year ID is a global, so the record is filed under whichever year
                // is currently selected.
                IVM.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);

                MasterID = IVM.SaveMaster();
            }
            catch (Exception)
            {
                MasterID = 0;
            }
            return MasterID;

        }

        /// <summary>
        /// Saves every grid row through a single InventoryTransactionsDetails object whose
        /// properties are overwritten on each pass. Returns the last detail ID, or 0 on any
        /// failure. If the first row is blank, no row is saved and the result is also 0, which Save
        /// treats as failure.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long DetailID = 0;

            InventoryTransactionsDetails tblDetails = new InventoryTransactionsDetails();

            tblDetails.InvTransactionMasterID = MasterID;

            tblDetails.VoucherType = VOUCHERTYPE;

            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                // The loop stops at the first row whose key cell is blank. Initialize adds 500
                // rows, so entries are expected at the top, and rows after a gap are never saved.
                if (dgvInventory.Rows[i].Cells[EncryptedStrings.Get(-694858977 ^ -694859455)].FormattedValue.ToString() == "")
                {
                    break;
                }
                tblDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(-1011759575 ^ -513265045 ^ 584709724)].Value.ToString());
                tblDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(unchecked(-1245844810 - 905989638) ^ 2143133432)].Value.ToString());
                tblDetails.Quantity = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(278517871 ^ 1078604920 ^ 1356066345)].FormattedValue.ToString());

                tblDetails.UnitPrice = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(-1914705291 << 4 ^ -570513470)].FormattedValue.ToString());
                tblDetails.UnitID = 1;

                tblDetails.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(~-764925300 ^ 764925187)].FormattedValue.ToString());
                tblDetails.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(-2051896165 ^ -2051897227)].FormattedValue.ToString());
                tblDetails.CostPerItem = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(-1981570283 ^ -1981552499)].FormattedValue.ToString());
                tblDetails.CSTPerc = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(~886006903 ^ -885995134)].FormattedValue.ToString());
                tblDetails.CSTAmt = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(1389269056 ^ 1389281884)].FormattedValue.ToString());
                // The supplier ledger is the same party combo value for every row.
                tblDetails.SupplierLedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());

                tblDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(-1211179915 ^ -1211179397)].Value.ToString());

                tblDetails.VatPercentage = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(unchecked(-2076295498 - -108198359) ^ -1968109765)].FormattedValue.ToString());
                tblDetails.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(-1914705291 << 4 ^ -570517170)].FormattedValue.ToString());

                tblDetails.GrossValue = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(-1727461985 ^ -1727448989)].FormattedValue.ToString());
                tblDetails.NetValue = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(~-932488315 ^ 932485744)].FormattedValue.ToString());
                tblDetails.NetAmount = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(1348187117 << 5 ^ 192314660)].FormattedValue.ToString());

                tblDetails.ProductDescription = "";
                tblDetails.InvStatus = "";

                tblDetails.MarginPer = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(unchecked(687596410 + -2080646420) ^ -1393065982)].FormattedValue.ToString());
                tblDetails.StdSalesPrice = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(~-488717344 ^ 488702571)].FormattedValue.ToString());
                tblDetails.Specification = dgvInventory.Rows[i].Cells[EncryptedStrings.Get(-1834523978 ^ -1834525588)].FormattedValue.ToString();
                tblDetails.CostPerItem = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(-134687515 ^ -134701187)].FormattedValue.ToString());
                tblDetails.TotalProfit = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(706847848 ^ 706845276)].FormattedValue.ToString());
                tblDetails.BarcodeQty = General.Val(dgvInventory.Rows[i].Cells[EncryptedStrings.Get(-1456673748 ^ -1456702382)].FormattedValue.ToString());

                // With warehouse maintenance off, every row is stored against warehouse 1. With it
                // on, every row uses the single header warehouse.
                if (InventorySettings.MaintainWarehouse)
                {
                    tblDetails.WareHouseID = Convert.ToInt64(EncryptedStrings.Get(365154630 ^ 365155828) + cbWarehouse.SelectedValue);
                }
                else
                    tblDetails.WareHouseID = 1;


                DetailID = tblDetails.SaveDetails();
                // Returns 0 as soon as a detail save gives 0 or the DB layer reports a connection
                // close count above zero. Save then skips the accounting stage.
                if (DetailID == 0 || DB.DBConnectionCloseCount > 0)
                    return 0;
            }

            return DetailID;

        }

        /// <summary>
        /// Runs the accounting master and then its details, and reports true only when both return
        /// positive IDs. Any exception becomes false.
        /// </summary>
        private bool SaveAccounts(long InvTransMasterID)
        {
            try
            {
                long MasterID = SaveAccMaster(InvTransMasterID);
                if (MasterID > 0)
                {
                    if (SaveAccDetails(MasterID, InvTransMasterID) > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds the accounting master linked to the inventory master through InvTransactionID.
        /// The ID is always set to 0 and the edit state is passed separately through isEdit.
        /// Returns the saved ID, or 0 on any exception.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long MasterID = 0;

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
                AM.CurrencyID = 1;      //Base currency
                AM.CurrencyRate = 1; //Base currency
                AM.DebitNoteTransID = 0;
                AM.DepartmentID = 1;   //Only Single department is supported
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

                string vrType = VOUCHERTYPE;
                // The posting direction depends on the voucher type. Three types put the grand
                // total on the debit side and three others on the credit side. Any other type
                // leaves DrCr and both totals as the object's defaults.
                if (vrType == EncryptedStrings.Get(-504994677 ^ -504999143) ||
                    vrType == EncryptedStrings.Get(unchecked(687596410 + -2080646420) ^ -1393037882) ||
                    vrType == EncryptedStrings.Get(-271917555 ^ -271938139))
                {
                    AM.DrCr = EncryptedStrings.Get(unchecked(-(1538497352)) ^ -1538508936);
                    AM.TotalDebit = General.Val(lblGrandTotal.Text);
                    AM.TotalCredit = 0;
                }
                else if (vrType == EncryptedStrings.Get(~-863008554 ^ 862987417) ||
                         vrType == EncryptedStrings.Get(~-474947215 ^ 474959158) ||
                         vrType == EncryptedStrings.Get(365154630 ^ 365160134))
                {
                    AM.DrCr = EncryptedStrings.Get(-201448498 ^ -201428986);
                    AM.TotalCredit = General.Val(lblGrandTotal.Text);
                    AM.TotalDebit = 0;
                }

                AM.TotDiscount = 0;
                AM.TransactionDate = dtpTransDate.Value;
                // The voucher number text is converted to a number and then to Int64, because this
                // master stores it as a number while the inventory master keeps it as text.
                AM.VoucherNumber = Convert.ToInt64(General.Val(txtVrNumber.Text));
                AM.VoucherPrefix = txtVrPrefix.Text;
                AM.VoucherType = VOUCHERTYPE;

                MasterID = AM.Save();
            }
            catch (Exception)
            {
                MasterID = 0;
            }

            return MasterID;
        }

        /// <summary>
        /// Fills the fields shared by all account lines once, then saves the party line and, if
        /// there is tax, the tax line through the same object. The tax step overwrites the ledger,
        /// narration and amount set by the party step, so the order matters. Returns the ID of the
        /// last line saved.
        /// </summary>
        private long SaveAccDetails(long MasterID, long InvTransID = 0)
        {
            long RetValue = 0;

            long TransDetailID = 0;
            long RetID = 0;

            AccTransactionDetails TD = new AccTransactionDetails();
            TD.AccTransactionMasterID = MasterID;
            TD.AdjAmount = 0;
            // The bank date comes from parsing a fixed string with Convert.ToDateTime, which reads
            // it using the current culture's date format.
            TD.BankDate = Convert.ToDateTime(EncryptedStrings.Get(-1799312288 ^ 640008626 ^ -1293599230));
            TD.CheckStatus = EncryptedStrings.Get(-140861387 >> 6 ^ -2196214);
            TD.ChequeNumber = "";
            TD.CurrencyID = 1;
            TD.Discount = 0;
            TD.ExchangeRate = 1;
            TD.Incentives = 0;
            TD.isDisplay = true;
            TD.isDr = true;
            TD.Narration = txtRemarks.Text;
            TD.ProjectSiteID = 0;

            RetID = SavePartyAccountDetails(ref TD);

            // The tax line is written only when the total tax label holds a value above zero. Zero
            // or blank tax leaves only the party line.
            if (General.Val(lblTotTax.Text) > 0)
            {
                RetID = SaveTaxAccountDetails(ref TD);
            }

            return RetID;

        }

        /// <summary>
        /// The party line posts the grand total to the default purchase account, with the selected
        /// party as the related and particulars ledger. The TD object is passed by reference so the
        /// caller's object carries these values on into the tax step.
        /// </summary>
        private long SavePartyAccountDetails(ref AccTransactionDetails TD)
        {
            long RetVal = 0;

            TD.LedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);

            TD.Amount = General.Val(lblGrandTotal.Text);

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            RetVal = TD.Save();
            PartyAccTransDetailID = RetVal + 1;


            return RetVal;
        }

        /// <summary>
        /// The tax line posts the tax total to the purchase tax account, with the default purchase
        /// account as the related ledger. isDr is not changed, so this line keeps the debit flag
        /// set earlier.
        /// </summary>
        private long SaveTaxAccountDetails(ref AccTransactionDetails TD)
        {
            long RetVal = 0;

            TD.LedgerID = Convert.ToInt64(InventorySettings.purchaseTaxAccount);
            TD.RelatedLedgerID = Convert.ToInt64(InventorySettings.defaultPurchaseAccount);
            TD.Narration = EncryptedStrings.Get(-1220528686 ^ -1220144180);

            TD.Amount = General.Val(lblTotTax.Text);

            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            RetVal = TD.Save();

            return RetVal;
        }


        private int SaveInvAccTransToAccout(ref AccTransactionDetails TD, DataSet dsInv)
        {
            double TotAmt = 0;

            try
            {
                for (int j = 0; j < dsInv.Tables[0].Rows.Count; j++)
                {
                }
                return 1;
            }
            catch (Exception)
            {
                return 0;
            }
        }


        #endregion // Save Routine

        #region Delete Routine

        private bool Delete()
        {
            return true;
        }

        private void LoadDetails()
        {
        }

        private void GetNextVoucherNumber()
        {
        }


        #endregion // Delete Routine

        #region UserDefinedRoutines

        /// <summary>
        /// Creates PrintTrans with the master ID, voucher and form type and the preview checkbox
        /// state. It then records the action through General.SaveUserActions, keyed by prefix plus
        /// voucher number.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            Accounts.Transactions.PrintTrans PT = new Accounts.Transactions.PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked,1, false,"",false,false,false,0);
            General.SaveUserActions(EncryptedStrings.Get(293006027 >> 1 ^ 146482509) + VOUCHERTYPE + EncryptedStrings.Get(unchecked(1025599959 + -712121620) ^ 313486449) + FORMTYPE + EncryptedStrings.Get(603075279 ^ 603067005) + txtVrPrefix.Text + txtVrNumber.Text, EncryptedStrings.Get(-694858977 ^ -694871291), EncryptedStrings.Get(2055333028 >> 3 ^ 256929580), txtVrPrefix.Text + txtVrNumber.Text);
        }


        /// <summary>
        /// Closes off editing when the financial year status matches a fixed value: edit, delete
        /// and save are disabled, and the method returns before any per-form rights are checked.
        /// Otherwise each missing right disables its button. This method never enables a button, so
        /// anything already disabled stays that way.
        /// </summary>
        private void SetUserRights()
        {
            if (General.FINACIALYEARSTATUS == EncryptedStrings.Get(-1021964815 ^ -1021895797))
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
                return;
            }

            if (UserRights.HasShowRight(EncryptedStrings.Get(-1970786033 << 3 ^ 1413640268)) == false)
                btnProductSumary.Visible = false;

            // For User Rights
            if (UserRights.HasAddRight(FormCode) == false)
                btnSave.Enabled = false;
            if (UserRights.HasEditRight(FormCode) == false)
                btnEdit.Enabled = false;
            if (UserRights.HasDeleteRight(FormCode) == false)
                btnDelete.Enabled = false;
            if (UserRights.HasPrintRight(FormCode) == false)
                btnPrint.Enabled = false;
        }


        /// <summary>
        /// This function Initializes the Inventory and other Controls
        /// according to the current Voucher
        /// </summary>
        private void Initialize()
        {
            // Runs only when the form was not opened from another transaction. It sets dates to
            // the software date and adds 500 blank entry rows, which the save loop scans top-down.
            // It then loads employees, fetches the next voucher number, defaults the party to the
            // cash ledger and limits party codes to suppliers.
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;

                dgvInventory.Rows.Add(500);
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstDisplayedScrollingColumnIndex];

                cbEmployee.RefreshEmployees();

                GetNextVrNo();
                cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
                cbEmployee.SelectedIndex = -1;
                cbPartyCode.AccLedgerType = LedgerCodeCombo.LedgerType.Supplier;
            }
        }

        /// <summary>
        /// Passes the current prefix and starting values by ref to General.getLastVoucherNumber,
        /// then writes the returned prefix and number back into the text boxes.
        /// </summary>
        private void GetNextVrNo()
        {
            string nxtvrprefix = "";
            long nxtvrno = 1;

            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref nxtvrprefix, ref nxtvrno);
            txtVrPrefix.Text = nxtvrprefix;
            txtVrNumber.Text = nxtvrno.ToString();

        }
        /// <summary>
        /// Resets the form to a new-voucher state. It zeroes InvTransMasterID, the party detail IDs
        /// and the old ledger, and clears the bill-wise dataset, so the next Save inserts rather
        /// than updates. Passing false keeps the current voucher number fields.
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            InvTransMasterID = 0;

            txtRefNo.Text = "";

            isInvokingTrans = false;
            txtPartyName.Text = "";
            txtAddress.Text = "";
            cbParty.SelectedValue = AccountsSettings.DefaultCashLedgerID;
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            // One chained assignment gives the amount fields and labels the same string. The grand
            // total label is then replaced with a different string on the next line.
            txtBillDiscount.Text = txtNetAmount.Text =
                lblTotTax.Text =  txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = EncryptedStrings.Get(679400795 ^ 1691153376 ^ 1286742633);
            lblGrandTotal.Text = EncryptedStrings.Get(-1721252522 >> 3 ^ -215155592);

            if (LoadNextVrNo) GetNextVrNo();

            PartyAccTransDetailID = 0;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;

            dgvInventory.ClearGridView();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = EncryptedStrings.Get(828087305 ^ 828086459);
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = EncryptedStrings.Get(-428631740 ^ -428630538);
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = EncryptedStrings.Get(-541114197 >> 3 ^ -67638105);

            // The first warehouse is preselected only when warehouses are maintained. Otherwise
            // the combo keeps whatever it held.
            if (InventorySettings.MaintainWarehouse)
                cbWarehouse.SelectedIndex = 0;

            // All action buttons are turned off. Re-enabling them is left to other form logic such
            // as EnableControls or later input.
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            EnableControls();

            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            isEdit = false;
            IsRowEdit = false;
        }


        #endregion // UserDefined Routines
    }

}
