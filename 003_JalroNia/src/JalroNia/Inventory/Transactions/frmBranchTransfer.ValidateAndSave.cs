/*
 * Drives a branch-transfer voucher form: it checks the grid and header combos against global
 * branch settings, then writes the voucher for the current branch. For "B_TO" vouchers outside the
 * early-return sync case, it also writes a matching record for the receiving branch, plus
 * inter-branch accounting entries. The public entry points load an existing master into the form
 * with LoadInvTransMaster, then either call Validate and Save directly or go through
 * btnSave_Click. ModifyBTO and BTO_To_Main_PriceProtection_Promotion overwrite the shared
 * ZenbeVia.General.BRANCHID so loading and saving run under another branch, and set it back before
 * returning. VOUCHERTYPE, isEdit and the combo selections are form state that Validate and Save
 * read, so they must be set first.
 */
#region using

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;
using IxdeNex;

using ValvoLio;
using JalroNia.Accounts.Transactions;
using DevExpress.XtraEditors;
using JalroNia.Inventory.Masters;
using System.Data.SqlClient;






#endregion

namespace JalroNia.Inventory.Transactions
{
    public partial class frmBranchTransfer : ZenbeVia.Windows.Forms.Form
    {
        
        /// <summary>
        /// Builds a new "B_TO" transfer from an existing purchase voucher by reusing its loaded
        /// lines and replacing the branch and warehouse selections. It returns Save's result when
        /// validation passes, 0 when validation fails, and 0 when the master cannot be loaded or an
        /// exception is raised.
        /// </summary>
        public long ConvertPurchaseToBTO(long InvTransactionMasterID, int FromBranchID, long SourceBranchWarehouseID, long mainBranchWarehouseID,string VoucherNumber)
        {
            long ret = 0;
            // Kept so the global branch can be set back on the path that falls through the try
            // block.
            long OldBranchID = ZenbeVia.General.BRANCHID;
            // An empty prefix and form type go with the fixed "B_TO" type, so the voucher number
            // and rights come only from the transfer type.
            VOUCHERTYPE = "B_TO";
            VOUCHERPREFIX = "";
            FORMTYPE = "";
            
            try
            {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster InvTran = new IxdeNex.Transaction.InventoryTransactionMaster();
                ds = InvTran.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
                if (ds.Tables.Count > 0)
                {
                    // Loading first fills the form from the purchase; the combo assignments after
                    // it override whatever branch and warehouses that load selected.
                    LoadInvTransMaster(ds,false);
                    cbBranch.SelectedValue = FromBranchID;
                    // The main-branch warehouse goes into cbWarehouse and the source branch's
                    // warehouse into cbToBrWarehouse; Validate checks both of these combos.
                    cbWarehouse.SelectedValue = mainBranchWarehouseID;
                    cbToBrWarehouse.SelectedValue = SourceBranchWarehouseID;
                    // Validate fails silently when no salesman is selected, so the first entry is
                    // picked to let the automated save pass.
                    cbSalesMan.SelectedIndex = 0;
                    txtRemarks.Text += "Transfer By Purchase Voucher No : " + VoucherNumber;
                    // With isEdit false, Save treats the voucher as a new entry rather than an
                    // update of the loaded purchase.
                    isEdit = false;
                    InvTransactionMasterID = 0;
                    if (Validate())
                    {
                       
                        ret = Save();
                        return ret;
                    }
                    return 0;
                }
            }
            catch (Exception)
            {
            }
            
            ZenbeVia.General.BRANCHID = OldBranchID;

            return ret;
        }
        /// <summary>
        /// Reloads an existing transfer under the given branch and re-saves it through the normal
        /// save button handler. It returns 0 whatever the handler does.
        /// </summary>
        public long ModifyBTO(long InvTransactionMasterID, int BranchID, string FormType, string VoucherPrefix, string VoucherType)
        {
            long ret = 0;
            long OldBranchID = ZenbeVia.General.BRANCHID;
            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VoucherPrefix;
            FORMTYPE = FormType;
            try
            {
                DataSet ds = new DataSet();
                // The global branch is switched before loading because the load and the later save
                // read ZenbeVia.General.BRANCHID to decide which branch's data they work on.
                ZenbeVia.General.BRANCHID = BranchID;
                IxdeNex.Transaction.InventoryTransactionMaster InvTran = new IxdeNex.Transaction.InventoryTransactionMaster();
                ds = InvTran.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
                if (ds.Tables.Count > 0)
                {
                    LoadInvTransMaster(ds,false);

                    // isEdit true makes the save update the loaded voucher instead of creating a
                    // new one.
                    isEdit = true;
                   
                    // The handler is called with null sender and args, so it must not depend on
                    // either.
                    btnSave_Click(null, null);
                }
            }
            catch (Exception)
            {
            }
            // Reached after the try/catch whether or not loading succeeded, so the caller's branch
            // is always back in place here.
            ZenbeVia.General.BRANCHID = OldBranchID;
            return ret;
        }
        
        /// <summary>
        /// Sets up a form instance for price-protection and promotion transfers.
        /// InitializeComponent runs first because the summary columns and combo refresh need the
        /// controls to exist.
        /// </summary>
        public void SetupPromotionAndPriceProtection()
        {
            InitializeComponent();
            IsPriceProtectionTrans = true;

            InitializeSummaryColumns();

            RefreshCombo();
        }    
        

        /// <summary>
        /// Same load-then-save sequence as ModifyBTO, for price-protection and promotion transfers
        /// to the main branch. Any difference in the saved result comes from form state such as
        /// IsPriceProtectionTrans, not from this method.
        /// </summary>
        public long BTO_To_Main_PriceProtection_Promotion(long InvTransactionMasterID, int BranchID, string FormType, string VoucherPrefix, string VoucherType)
        {
            long ret = 0;
            long OldBranchID = ZenbeVia.General.BRANCHID;
            VOUCHERTYPE = VoucherType;
            VOUCHERPREFIX = VoucherPrefix;
            FORMTYPE = FormType;
            try
            {
                DataSet ds = new DataSet();
                ZenbeVia.General.BRANCHID = BranchID;
                IxdeNex.Transaction.InventoryTransactionMaster InvTran = new IxdeNex.Transaction.InventoryTransactionMaster();
                ds = InvTran.LoadInvTransactionMasterByMasterID(InvTransactionMasterID);
                if (ds.Tables.Count > 0)
                {
                    LoadInvTransMaster(ds, false);

                    isEdit = true;

                    btnSave_Click(null, null);
                   
                }
            }
            catch (Exception)
            {
            }
            
            ZenbeVia.General.BRANCHID = OldBranchID;
            
            return ret;
        }
        
        /// <summary>
        /// In a closed financial year, save, edit and delete are disabled and the method returns
        /// before any rights checks. Otherwise each button is turned off when its right is missing,
        /// and "B_TO" vouchers lose save, edit and delete whatever the user's rights are.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "Closed")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
                return;
            }
           
            if (!UserRights.HasShowRight("Inventory Inv Short Cut")) tsbProductSummary.Visible = false;
            if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
            if (!UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
            if (!UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
            if (!UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            if (VOUCHERTYPE == "B_TO")
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
            
        }

        /// <summary>
        /// Loads a mobile (PDT) transaction into the form as a new voucher. PDTInvTransMasterID is
        /// kept so Validate can reject it later if it has already been invoiced.
        /// </summary>
        public void ShowPDTTransactions(long MasterID)
        {
            PDTInvTransMasterID = MasterID;
            // A null DataSet with the flag true makes LoadInvTransMaster read from the PDT master
            // set just above.
            LoadInvTransMaster(null,true);
            CalculateTotal();
            // Clearing the master ID, taking a fresh voucher number and setting isEdit false
            // together make the next save insert a new voucher rather than overwrite one.
            InvTransMasterID = 0;
            isInvokingTrans = true;
            GetNextVrNo();
            isEdit = false;
            // Edit, delete and print are turned off because the voucher does not exist yet; save
            // is turned on only if the user may add.
            btnEdit.Enabled = btnDelete.Enabled = btnPrint.Enabled = false;
            if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
            EnableControls();
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
        }

        /// <summary>
        /// Runs each check in order and stops at the first failure, usually after a message box. On
        /// success it refreshes the grid summary and totals so Save reads current figures. When
        /// iSBTOModify is set, every check is skipped.
        /// </summary>
        private bool Validate()
        {
            if (iSBTOModify)
                return true;

            // FirstFreeRow marks the end of the filled grid rows; the row loops below check
            // indexes 0 to FirstFreeRow - 1 and treat later rows as empty.
            int FirstFreeRow = dgvInventory.FirstFreeRow;
           
            // A result of 0 means the date is outside the financial year and a message is shown; a
            // result of 2 fails with no message.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Date is notithin the financial year.", "Date Error", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false ;
            }
            else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }

            if (ZenbeVia.General.Val(lblGrandTotal.Text) < 0)
            {
                ZenbeVia.General.ShowMessageBox("Please check Amount.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            
            // A mobile transaction can only be converted once; a result of 0 from the lookup means
            // it has already been invoiced.
            if (PDTInvTransMasterID > 0)
            {
                IxdeNex.Transaction.InventoryTransactionMaster InvTran = new IxdeNex.Transaction.InventoryTransactionMaster();
                int IsActiveTrans= InvTran.GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID);
                if (IsActiveTrans == 0)
                {
                    ZenbeVia.General.ShowMessageBox("This Mobile Transaction is already invoiced.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // From branch 1 the target must be another branch, so any value of 1 or below is
            // rejected. From other branches any positive branch passes here. With
            // chkSkipNonMandatoryFields checked, a missing branch still fails, only without the
            // message.
            if (ZenbeVia.General.BRANCHID == 1)
            {
                if (ZenbeVia.General.Val("" + cbBranch.SelectedValue) <= 1)
                {
                    ZenbeVia.General.ShowMessageBox("Please Select Other Branch Other Than Main Branch", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            else
            {
                if (ZenbeVia.General.Val("" + cbBranch.SelectedValue) <= 0 && !chkSkipNonMandatoryFields.Checked)
                {
                    ZenbeVia.General.ShowMessageBox("Please select a branch.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    cbBranch.Focus();
                    return false;
                }
                else if (ZenbeVia.General.Val("" + cbBranch.SelectedValue) <= 0 && chkSkipNonMandatoryFields.Checked)
                {
                    cbBranch.Focus();
                    return false;
                }
            }

            // The target branch must differ from the current one. The value is prefixed with "" so
            // a null selection becomes an empty string before conversion.
            if (ZenbeVia.General.BRANCHID == Convert.ToInt32("" + cbBranch.SelectedValue))
            {
                ZenbeVia.General.ShowMessageBox("Please check From branch and To Same Consigned, Consigned Out Branch Is Current Branch.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbBranch.Focus();
                return false;
            }  
            
            if (Convert.ToInt32("" + cbWarehouse.SelectedValue) < 1)
            {
                ZenbeVia.General.ShowMessageBox("Please select a MAIN BRANCH WAREHOUSE.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // The receiving-branch warehouse is required only when running against the sync server
            // database.
            if (Convert.ToInt32("" + cbToBrWarehouse.SelectedValue) < 1 && ZenbeVia.General.IsSyncServerDB)
            {
                ZenbeVia.General.ShowMessageBox("Please select a SELECTED BRANCH (OTHER BRANCH OTHER THAN MAIN) WAREHOUSE.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }

            if (cbBranch.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Please select a branch.", "Validation Error", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                cbBranch.Focus();
                return false;
            }

            // Fails without a message; only focus moves to the salesman combo.
            if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }

            

            // For example, row 2 with a quantity of 0 stops validation with "Row 3 Please enter
            // Quantity."
            for (int i = 0; i < FirstFreeRow; i++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString()) == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Row " + (i + 1).ToString() +" Please enter Quantity.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            
            string NegativeStock = "";

            NegativeStock = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
            // When DBID_VALUE is "2", the selected warehouse's own negative-stock setting replaces
            // the global inventory setting.
            if (ZenbeVia.General.DBID_VALUE == "2")
            {
                NegativeStock = cbWarehouse.NegativeStock;
            }

            if (NegativeStock == "Yes")
            {
                for (int i = 0; i < FirstFreeRow; i++)
                {
                    // Available stock minus the cell's Tag, which holds the quantity this voucher
                    // already had in edit. The line quantity is scaled to stock units by the
                    // product's unit factor. For example, 50 available with a tag of 10 gives 40;
                    // 4 units with a factor of 12 gives 48, which exceeds 40, so the row is
                    // rejected.
                    double TotalAvailability = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["ColAvailableQty"].FormattedValue); //+ Tag for Availablity
                    double OldQtyinEdit = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["ColAvailableQty"].Tag);
                    TotalAvailability = TotalAvailability - OldQtyinEdit;
                    double currentqty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue);
                    IxdeNex.Masters.Products Products1 = new IxdeNex.Masters.Products();
                    double FactorUnit = Products1.GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["StockUnitID"].Value.ToString()), Convert.ToInt32( dgvInventory.Rows[i].Cells["ProductID"].Value.ToString() ));
                    currentqty = currentqty * FactorUnit;
                    if (currentqty > TotalAvailability)
                    {
                        ZenbeVia.General.ShowMessageBox("Row " + (i+1) + " there is no stock available to invoice.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            
            // A zero rate only asks for confirmation. Answering Yes moves on to the next row; No,
            // the default button, moves the cursor to the rate cell and fails.
            for (int i = 0; i < FirstFreeRow; i++)
            {
                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString()) == 0)
                {
                    if (ZenbeVia.General.ShowMessageBox("Row " + (i + 1).ToString() + " Please Check Rate Field.", "Form Load", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory["Rate", i];
                        return false;
                    }
                }
            }

            //For Checking Straige Empty

            for (int i = FirstFreeRow; i < dgvInventory.Rows.Count; i++)
            {
                // Any product name at or after FirstFreeRow means there is data below an empty
                // row, which the row loops above would not have checked.
                if (dgvInventory.Rows[i].Cells["ProductName"].FormattedValue.ToString() != "")
                {
                    ZenbeVia.General.ShowMessageBox("Please clear the data at row, clear the data (right click) then save => " + (FirstFreeRow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }

           

            for (int i = 0; i < FirstFreeRow; i++)
            {
                if (dgvInventory.Rows[i].Cells["IMEICode"].FormattedValue.ToString() != "")
                {
                    string DuplicateSerial = "";
                    // The IMEI cell holds comma-separated serials. Blank entries after trimming
                    // are skipped, so "A, ,B" checks only A and B.
                    string[] IMEISplit = dgvInventory.Rows[i].Cells["IMEICode"].FormattedValue.ToString().Split(',');
                    foreach (string IME in IMEISplit)
                    {
                        if (IME.Trim() != "")
                        {
                            // An exception from either lookup ends the checks for that serial
                            // only, and the loop moves on to the next one.
                            try
                            {
                                // With BlockNonStockSerialSelling on, each serial must already
                                // exist; the current master ID is passed so this voucher's own
                                // record can be taken into account.
                                if (ZenbeVia.Settings.InventorySettings.BlockNonStockSerialSelling==true)
                                {
                                    int xx = new IxdeNex.Transaction.InventoryTransactionMaster().SelectCountofIMEI(IME, InvTransMasterID);
                                    if(xx<=0)
                                    {
                                        ZenbeVia.General.ShowMessageBox((i+1)  + " Row Non Existing Serial No : "+IME+" delete this in IME_No Engdetails", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        return false;
                                    }
                                }
                                // A non-empty result names another voucher of the same type that
                                // already uses the serial; the user decides whether to go on.
                                DuplicateSerial = new IxdeNex.Transaction.InventoryTransactionMaster().GetDuplicateSerialVoucher(IME,VOUCHERTYPE,InvTransMasterID);
                                if (DuplicateSerial != "")
                                {
                                    if (ZenbeVia.General.ShowMessageBox((i + 1) + " Row with Sale Serial No. : " + DuplicateSerial + " exists, do you want to continue using this serial number ? ", "Serial Number", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        return false;
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                }
            }

            // Both ends of a transfer must be common-inventory branches. When the target is branch
            // 1, only the current branch is checked. When the current branch is 1, only the target
            // is checked. When neither is 1, both are checked, the destination first.
            if (Convert.ToInt32(cbBranch.SelectedValue) == 1)
            {
                if (CheckBranchIsCommonInventory(Convert.ToInt32(ZenbeVia.General.BRANCHID)) == false)
                {
                    ZenbeVia.General.ShowMessageBox("The current branch is not a common inventory branch.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            else if (Convert.ToInt32(cbBranch.SelectedValue) != 1 && ZenbeVia.General.BRANCHID == 1)
            {
                if (CheckBranchIsCommonInventory(Convert.ToInt32(cbBranch.SelectedValue)) == false)
                {
                    ZenbeVia.General.ShowMessageBox("The other branch is not a common inventory branch.", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            else if (Convert.ToInt32(cbBranch.SelectedValue) != 1 && ZenbeVia.General.BRANCHID != 1)
            {
                if (CheckBranchIsCommonInventory(Convert.ToInt32(cbBranch.SelectedValue)) == false)
                {
                    ZenbeVia.General.ShowMessageBox("The destination branch is not a common inventory branch. Please change this branch as common inventory and try again", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                if (CheckBranchIsCommonInventory(Convert.ToInt32(ZenbeVia.General.BRANCHID)) == false)
                {
                    ZenbeVia.General.ShowMessageBox("The current branch is not a common inventory branch. Please change this branch as common inventory and try again", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // The auto summary is switched on just long enough to compute totals, then hidden
            // again, and CalculateTotal updates the form totals from the grid.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
            
            return true;
        }
        /// <summary>
        /// Returns false only when the branch row is found and its isCommonInventory value reads
        /// "False". An unknown branch or an empty result counts as common inventory.
        /// </summary>
        private bool CheckBranchIsCommonInventory(int CBranchID)
        {
            bool Result = true;
            DataSet ds = new DataSet();
            object[,] values = { { "@BranchID", CBranchID} };
            ds = ZenbeVia.DB.ExecuteQuery_SP("SP_Branches_SELECT_BranchID", values);
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                  if (ds.Tables[0].Rows[0]["isCommonInventory"].ToString() == "False")
                  {
                      Result = false;
                      return false;
                  }
            }
            return Result;
        }

        private void RefreshCombo()
        {
            // Branch 1 is passed to the refresh, and the selection is cleared afterwards so the
            // user must pick a branch explicitly before Validate passes.
            cbBranch.RefreshBranchWithoutDeafult(1);
            cbBranch.SelectedIndex = -1;
            // The two warehouse combos are filled with different flags: true for the main-branch
            // warehouse and false for the receiving-branch warehouse.
            cbWarehouse.RefreshWarehouse(true);
            cbToBrWarehouse.RefreshWarehouse(false);
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbSalesMan.RefreshEmployees();
            cbVehicle.RefreshVehicles();
            cbFormType.RefreshFormType();
        }

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Besides disabling the header, grid and summary panels, it hides the grid's pop-up
        /// editor, batch panel and product label, which EnableControls does not show again.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            lblproductName.Visible = false;
            pnlAmountSummary.Enabled = false;
        }

        /// <summary>
        /// Saves the local voucher, then its details. For "B_TO" outside the early-return sync
        /// case, it also saves the receiving-branch master and details and, between two non-main
        /// branches, the inter-branch accounting entries. It returns the local master ID on
        /// success, 0 when a later stage fails, and -1 when the local master, its details or the
        /// receiving-branch master is not saved.
        /// </summary>
        private long Save()
        {
            long ret = -1;
            long cRetual = 0;
            RefInvTransactionMasterID = 0;
            RefInvTransactionMasterID = SaveInvTranMaster_CurrentBranch();
            // In edit mode, a master ID of 0 means the voucher number clashes with another
            // voucher; the user can take a new number. The method then still ends by returning -1.
            if (isEdit == true && RefInvTransactionMasterID == 0)
            {
                
                if (ZenbeVia.General.ShowMessageBox("There is another voucher with the same number " + txtVrNumber.Text + ",do you want to view new voucher entry screen with a new voucher number?", "Branch Transfer ", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    GetNextVrNo();
                }
            }
            if (RefInvTransactionMasterID > 0)
            {

                if (SaveInvTransDetails(RefInvTransactionMasterID) > 0)
                {
                    
                    // The local voucher alone is returned when synchronization is on, the current
                    // branch is above 1 and this is not the sync server, or when the type is
                    // "B_PO". For example, branch 3 with sync on against a local database returns
                    // here. With sync off it goes on to the "B_TO" path.
                    if (!(ZenbeVia.Settings.MainSettings.MaintainSynchronization == false || ZenbeVia.General.BRANCHID <= 1 || ZenbeVia.General.IsSyncServerDB == true) || VOUCHERTYPE == "B_PO")
                    {
                        return RefInvTransactionMasterID;
                    }
                    else if (VOUCHERTYPE == "B_TO")
                    {
                        // Writes the mirrored master for the receiving branch; a result of 0 or
                        // less skips the rest and the method returns -1.
                        cRetual = SaveInvTranMaster_RefBranch();
                        if (cRetual > 0)
                        {
                            // When the receiving-branch details fail to save, 0 is returned.
                            if (SaveInvTransDetails_RefBranch(cRetual) <= 0)
                                return 0;
                              // Inter-branch accounting applies only when neither the target nor
                              // the current branch is 1. If SaveIBTAccMaster returns 0 or less,
                              // the local master ID is still returned.
                              if (Convert.ToInt32("" + cbBranch.SelectedValue) != 1 && ZenbeVia.General.BRANCHID != 1)
                                {
                                    long IBTMaster;
                                    IBTMaster = SaveIBTAccMaster(RefInvTransactionMasterID, 0);
                                    if (IBTMaster > 0)
                                    {
                                        long chk;
                                        chk = SaveIBTAccDetails(IBTMaster);
                                        if (chk > 0)
                                            return RefInvTransactionMasterID;
                                        else
                                            return 0;
                                    }
                               }
                            return RefInvTransactionMasterID;
                        }
                    }
                    else
                    {
                        // Voucher types other than "B_TO" and "B_PO" that reach this point return
                        // 0 after their details are saved.
                        return 0;
                    }
                }

            }
            // Still -1 here when the local master, its details or the receiving-branch master was
            // not saved.
            return ret;
        }
    }
}
