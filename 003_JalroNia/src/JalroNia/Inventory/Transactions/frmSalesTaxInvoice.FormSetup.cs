/*
 * Sets up a sales tax invoice form and converts a sales booking into a saved invoice. The
 * constructor stores the voucher type, prefix and form type, configures the grid, settings and
 * button rights, then loads the transaction named by the voucher number. The booking path loads
 * the booking's master record into the same form, clears the edit state, saves, and then marks the
 * booking through a stored procedure. The later button steps in the constructor can only disable
 * buttons, so each one narrows what the earlier steps allowed.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        public frmSalesTaxInvoice(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo, bool InvokeUsingVoucherNumber = true)
        {
            // The flag is set before InitializeComponent, so it is already true while the designer
            // code runs.
            Constructor = true;
            InitializeComponent();
            this.Text = Title + " - " + FormType;
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            SetAccLedgerType();

            // Calls the refresh handler directly with a null sender and null arguments, so that
            // handler must not dereference either one.
            btnRefresh_Click(null, null);
            cbSalesMan.RefreshEmployees();
            InitializeFormSettings();
            InitializeSummaryColumns();
            txtVrNumber.Text = VoucherNo.ToString();
            //DISPLAY NO OF ROWS IN GRID
            dgvInventory.GridViewCode = VoucherType + FormType;
            // Adds 1000 blank rows up front so there are rows to type into before any data is
            // loaded.
            dgvInventory.Rows.Add(1000);
            SetUserRights();
            setdatatable();

            isInvokingTrans = true;
            //Reading Transaction and Account Masters
            LoadInvTransMaster(false, InvokeUsingVoucherNumber, VoucherNo, "", "", "", null, 0);
            isInvokingTrans = true;

            // This runs after SetUserRights, so the setting disables these buttons even when the
            // user's rights allow them.
            if(!Settings.MainSettings.MaintainInventoryTransactionsEntry)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }


        private void InitializeFormSettings()
        {
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                /** Showing Warehouse Combo **************/
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                /** Setting default warehouse **************/

                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                }
            }

            /***** setting label value visiblity ************/
            if (Settings.MainSettings.BusinessType == "S" || Settings.MainSettings.BusinessType == "W") // No need to show ledgerBal
            {
                lblLedgerBal.Visible = false;
            }
            /****** Reading Print Confirmation Option *****/
            ReadCPrintConfirmation();

            if (General.EMPLOYEEID > 0)
            {
                // The employee ID is assigned as a string. Any exception from setting it is
                // swallowed, so form setup continues with the salesman left unselected.
                try
                {
                    cbSalesMan.SelectedValue = General.EMPLOYEEID.ToString();
                }
                catch (Exception) { }
            }
            // Privilage Card
            if (Settings.MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard.Visible = true;
            }
        }

        /// <summary>
        /// Returns the ID from Save when the save succeeds, and 0 otherwise. General.BRANCHID is
        /// restored only on paths that reach the end, which are an empty DataSet and an exception;
        /// the two earlier returns skip the restore.
        /// </summary>
        public long SaveSalesBookingToSalesInvoice(long SBInvTransMasterID, double billDiscount, double cashReceived, long savLedgerID)
        {
            long ReturnVal = 0;
            long savBranchId = General.BRANCHID;
            try
            {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster clInvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                // Reads the booking's master record for the current branch, with the branch
                // converted to int.
                ds = clInvTransMaster.LoadInvTransactionMasterByMasterID(SBInvTransMasterID,  Convert.ToInt32( General.BRANCHID));
                if (ds.Tables.Count > 0)
                {
                    isSalesBookingLoaded = true;
                    this.sbCashReceived = cashReceived;
                    this.sbBillDiscount = billDiscount;
                    LoadInvTransMaster(true, false, SBInvTransMasterID, "", "", "",  ds, savLedgerID);
                    // Resetting isEdit and InvTransMasterID keeps the loaded booking from being
                    // treated as the record under edit, so Save runs as it does for a new voucher.
                    isEdit = false;
                    InvTransMasterID = 0;
                    if (Validate())
                    {
                        // Stock updates are switched off before Save for this conversion.
                        AllowStockUpdate = false;
                        long result = Save();
                        if (result > 0)
                        {
                            object[,] Paramvalue ={
                                          {"@BranchID",General.BRANCHID},
                                          {"@InvTransMastId",SBInvTransMasterID}
                                      };
                            // The booking flag is updated only after Save returns a positive ID,
                            // so a failed save leaves the booking unflagged.
                            DB.ExecuteNonQuery_SP("ERP9_INV_UPDATECPSALESBOOKINGFLAG", Paramvalue);
                            return result;
                        }
                    }
                    return 0;
                }
            }
            catch (Exception)
            {
            }
            General.BRANCHID = savBranchId;
            return ReturnVal;
        }
        /// <summary>
        /// Follows the obChild links down to the last form. For example, with A→B→C and C.obChild
        /// null, it returns C. Any exception, such as a null TempForm, returns null.
        /// </summary>
        private frmSalesTaxInvoice getChildOf(frmSalesTaxInvoice TempForm)
        {
            try
            {
                if (TempForm.obChild == null)
                    return TempForm;
                else
                    return getChildOf(TempForm.obChild);
            }
            catch (Exception) { return null; }
        }

        private void InitializeSummaryColumns()
        {
            // ProductID is set as the grid's required column.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["ProductID"].Index;
            dgvInventory.ShowAutoSummary = true;

            dgvInventory.AddSummaryColumns("Amount");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("DisplayTotalAmount");
            dgvInventory.AddSummaryColumns("Tax1Amt");
            dgvInventory.AddSummaryColumns("Tax2Amt");
            dgvInventory.AddSummaryColumns("Tax3Amt");
            dgvInventory.AddSummaryColumns("Igst");
            dgvInventory.AddSummaryColumns("ProductID");

            dgvInventory.AddUserEntryColumns("ProductID");
            dgvInventory.AddUserEntryColumns("Quantity");
            dgvInventory.AddUserEntryColumns("Rate");
            dgvInventory.AddUserEntryColumns("Discount");
            dgvInventory.AddUserEntryColumns("Amount");
            dgvInventory.AddUserEntryColumns("DiscountPercentage");
            dgvInventory.AddUserEntryColumns("HSNCode");

            // Sorting is disabled on every column, so rows stay in the order they were entered.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        private void SetUserRights()
        {
          
            // A financial year with status "C" disables save, edit and delete whatever the user's
            // rights; print is left unchanged.
            if (General.FINACIALYEARSTATUS == "C")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!UserRights.HasShowRight("Product Button"))
                    tsbProductSummary.Visible = false;

                if (!UserRights.HasShowRight("Party Button"))
                    tsbPartySummary.Visible = false;

                // Each right is checked against this form's FormCode, which the constructor
                // assigns before this method runs.
                if (!UserRights.HasAddRight(this.FormCode))
                    btnSave.Enabled = false;
                if (!UserRights.HasEditRight(this.FormCode))
                    btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(this.FormCode))
                    btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(this.FormCode))
                    btnPrint.Enabled = false;
              
            }

        }
        /// <summary>
        /// Adds seven string columns to dtTemp. A second call would throw DuplicateNameException,
        /// so it must run only once, as it does in the constructor.
        /// </summary>
        private void setdatatable()
        {
            {
                dtTemp.Columns.Add("sNo", typeof(string));
                dtTemp.Columns.Add("Serial_No", typeof(string));
                dtTemp.Columns.Add("ID", typeof(string));
                dtTemp.Columns.Add("ProductID", typeof(string));
                dtTemp.Columns.Add("StockOnHand", typeof(string));
                dtTemp.Columns.Add("BarCode", typeof(string));
                dtTemp.Columns.Add("associatedVoucher", typeof(string));
            }
        }
    }

   
}
