/*
 * Handles the sales invoice form's Print, Edit and Delete buttons, plus two helpers that print
 * per-warehouse slips and add a job-track print row. Print picks a report route from the database
 * id setting, and in demo builds it first checks the trial window. Edit and Delete share the same
 * guard sequence. First comes the lock check. Then SelectTransactionEditMode checks whether
 * someone else already has the record open. Edit marks the record as open and unlocks the form for
 * changes. Delete checks the closed date and the financial year, then runs its deletes inside a
 * single DB transaction that is committed or rolled back as a unit.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Data;

using ZenbeVia;
using JalroNia.Accounts.Transactions;
using IxdeNex.Transaction;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : global::ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Prints the Sales Invoice
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (ZenbeVia.General.IsDemoVersion)
                {                    
                    // Days left until the demo expiry date, counted from the software date. For
                    // example, an expiry ten days ahead gives 10 and printing goes on.
                    TimeSpan Ts = Convert.ToDateTime(ZenbeVia.General.DEMO_ExpiryDate).Subtract(ZenbeVia.General.SoftwareDate);
                    // A negative count means the expiry has passed, and more than 30 days means
                    // the dates are out of range. Either one disables date, save and grid, then
                    // stops before any print.
                    if (Convert.ToInt32(Ts.TotalDays)<0 || Convert.ToInt32(Ts.TotalDays)>30)
                    {
                        dtpTransDate.Enabled = false;
                        btnSave.Enabled = false;
                        dgvInventory.Enabled = false;
                        ZenbeVia.General.ShowMessageBox("Sorry! Your Trial Period Expired ! Please Contact To SelveDor ERP For Authentic Usage..!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                }
                // The database id setting picks the print route. A value of "1" prints through
                // PrintTrans directly, and any other value goes through PrintVoucher.
                if (ZenbeVia.General.DBID_VALUE.Trim() == "1")
                {
                    // This is a plain file-existence check in the working directory. It switches
                    // both the stored prefix and the report arguments passed to PrintTrans.
                    if (System.IO.File.Exists("ConsolidateRptDorviVex.cs"))
                    {
                        JalroNia.Accounts.Transactions.PrintTrans objls = new JalroNia.Accounts.Transactions.PrintTrans();
                        // The print details are logged before the print is built, with an empty
                        // voucher prefix on this route.
                        objls.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, System.DateTime.Today, "Sales Invoice", FORMTYPE, "");
                        JalroNia.Accounts.Transactions.PrintTrans prt = new Accounts.Transactions.PrintTrans(InvTransMasterID, "", FORMTYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "",false,false,false,0);
                    }
                    else
                    {
                        JalroNia.Accounts.Transactions.PrintTrans objls = new JalroNia.Accounts.Transactions.PrintTrans();
                        objls.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, System.DateTime.Today, "Sales Invoice", FORMTYPE, VOUCHERPREFIX);
                        // The other route logs VOUCHERPREFIX and passes a fixed report name string
                        // with an empty form type. It also passes true where the route above
                        // passes false.
                        JalroNia.Accounts.Transactions.PrintTrans prt = new Accounts.Transactions.PrintTrans(InvTransMasterID, "BriterelErpSalesInvoice5", "", true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, true, "",false,false,false,0);
                    }
                }
                else
                {
                    // The third argument is passed as an empty string, just as the other routes
                    // pass "" in the matching position.
                    PrintVoucher(InvTransMasterID, true, "");                    
                }

            }
            catch (Exception)
            {               }
        }
        
        /// <summary>
        /// Prints Pack/Design Order Slips
        /// </summary>
        private void PrintPackSlipThread(object _InvTransMasterID)
        {
            // Nothing runs unless multi-warehouse billing is on. The parameter is typed object so
            // the method fits the ParameterizedThreadStart signature.
            if (ZenbeVia.Settings.InventorySettings.EnableMultiWarehouseBilling)
            {
                DataSet ds = new DataSet();
                try
                {
                    // This selects the detail rows of the invoice that sit in a warehouse other
                    // than the current branch. Only those rows need a separate slip.
                    ds = DB.ExecuteQuery("SELECT TransactionDetailsID FROM InvTransDetails WHERE TransactionMasterID=" + Convert.ToInt64(_InvTransMasterID).ToString() + " and WarehouseID!= " + ZenbeVia.General.BRANCHID.ToString());

                    //To Show Stock Transfer Voucher Based on the Warehouse Of the Product
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        int TransactionDetailsID = 0;
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Each detail id goes both into the report name suffix and into the
                            // last PrintTrans argument, so every slip is bound to one row.
                            TransactionDetailsID = Convert.ToInt32(ds.Tables[0].Rows[i][0].ToString());
                            JalroNia.Accounts.Transactions.PrintTrans prt = new Accounts.Transactions.PrintTrans(Convert.ToInt64(_InvTransMasterID), "BriterelErpVoucher5" + TransactionDetailsID.ToString(), "", true, false, System.DateTime.Today.ToShortDateString(), false, 1, false, "", false, false, true, TransactionDetailsID);
                            // Waits one second after each slip before building the next. With
                            // three rows, the loop takes at least three seconds.
                            System.Threading.Thread.Sleep(1000);
                        }
                    }
                }
                catch (Exception)
                {
                   
                }
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A checked lock box the user cannot change means the record is locked and this user
            // cannot lift it, so the delete is refused.
            if (chkIsLocked.Checked && !chkIsLocked.Enabled)
                ZenbeVia.General.ShowMessageBox("You don't have enough rights to modify SalesInvoice..!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            else
            {
                // To be verify with Edit button , has the transaction been converted
                InventoryTransactionMaster clsInventoryTransactionMaster = new InventoryTransactionMaster();
                // TType and the master id identify the record for the edit-mode lookup. Edit uses
                // the same values.
                clsInventoryTransactionMaster.TType = "VCT4";
                clsInventoryTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                String StrError = "";
                // An empty string means no one else has the record open. Otherwise the result is
                // split on ';' further down.
                StrError = clsInventoryTransactionMaster.SelectTransactionEditMode();

                if (StrError == "")
                {
                    // An id of zero or less means no saved invoice is loaded, so nothing happens.
                    if (InvTransMasterID > 0)
                    {
                        DateTime DefaultFromDT = new InvAccTransactions().GetClosedDate("InventoryClosedDate");

                        // The invoice's earlier date on or before the inventory closed date blocks
                        // the delete. For example, a closed date of the 31st and an invoice dated
                        // the 31st is refused.
                        if (DefaultFromDT.Date >= PrevTransDate)
                        {
                            ZenbeVia.General.ShowMessageBox("You Cannot Delete Past Transactions..!", "Deleting", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        //Check the Transaction Date falls in the Financial year
                        else if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Modifying the transaction pertaining to Past Financial Year is not [ real time ] applied in the System. Kindly contact BriterelERP for the same.", "Important!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else if (General.ShowDeleteMessage() == DialogResult.Yes)
                        {
                            //Begin Transaction
                            bool v = ZenbeVia.DB.BeginTrans("");
                            // If the transaction cannot start, nothing is deleted and the user
                            // only sees an error message.
                            if (v == false)
                            {
                                ZenbeVia.General.ShowMessageBox("Error in Request..!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            else if (DeleteInvTransaction())
                            {

                                // After the invoice rows are deleted, the records converted from
                                // this invoice are removed in the same transaction. The user
                                // action is logged before the commit.
                                clsInventoryTransactionMaster.DeleteConvertedTransactions(InvTransMasterID);
                                General.SaveUserActions("Deleted " + VOUCHERTYPE + " " + FORMTYPE + " No:" + txtVrPrefix.Text + txtVrNumber.Text, General.LOGGED_USERNAME, "InventoryTransactionMaster", txtVrPrefix.Text + txtVrNumber.Text);
                                ZenbeVia.DB.CommitTrans();
                                // The form is cleared only after a commit, so a failed delete
                                // leaves the invoice on screen.
                                ClearControls(true, true);
                            }
                            else
                            {
                                // If DeleteInvTransaction returns false, every change made since
                                // BeginTrans is undone.
                                ZenbeVia.DB.RollbackTrans();
                            }
                        }
                    }
                }
                else
                {
                    string[] arrOptions = StrError.Split(';');
                    // The lookup result holds time, user and a third field in that order. Indexes
                    // 0 to 2 are used, so the string must have at least three parts.
                    ZenbeVia.General.ShowMessageBox("This record is being modified by " + arrOptions[1] + " at " + arrOptions[0] + " for " + arrOptions[2], "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            //Default that Edit should show the invoice no before change in case it is changed during save
            chkVouhcerPrefixNo.Checked = false;
            // The number and prefix are put back to the values of the invoice as it was loaded,
            // which undoes any change typed in before Edit was clicked.
            txtVrNumber.Text = Current_Loaded_Vno;
            txtVrPrefix.Text = Current_Loaded_Prefix;

            if (chkIsLocked.Checked && !chkIsLocked.Enabled)
                ZenbeVia.General.ShowMessageBox("You don't have enough rights to modify SalesInvoice..!", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            else
            {
                if (pnlSearch.Visible) pnlSearch.Visible = false;

                if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                {
                    // The flag is cleared before the dialog opens, and the dialog receives this
                    // form. If the flag is still false once the dialog closes, the edit is
                    // abandoned.
                    IsAuthorised = false;

                    String StrCondition = "Edit " + VOUCHERTYPE + " " + FORMTYPE + " No:" + txtVrPrefix.Text + txtVrNumber.Text;
                    frmAuthorisations frm = new frmAuthorisations(this, StrCondition, "Sales");
                    frm.ShowDialog();
                    if (!IsAuthorised)
                    {
                        return;
                    }
                }
                
                // A result of 0 means the date is outside the financial year. In that case the
                // form is left exactly as it was.
                if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                {

                }
                else
                {
                    // To be verify with Edit button , has the transaction been converted
                    InventoryTransactionMaster clsInventoryTransactionMaster = new InventoryTransactionMaster();
                    clsInventoryTransactionMaster.TType = "VCT4";
                    clsInventoryTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                    String StrError = "";
                    StrError = clsInventoryTransactionMaster.SelectTransactionEditMode();

                    if (StrError == "")
                    {
                        // Setting isEdit tells the later save path that this is an update of an
                        // existing invoice.
                        isEdit = true;
                        // Keeps the grand total shown before any edits are made.
                        PreviouseGrandTotal = General.Val(lblGrandTotal.Text);
                        EnableControls();
                        
                        // Save comes back only for users with the add right. Everyone else can
                        // edit the fields but cannot save them.
                        if(ZenbeVia.UserRights.HasAddRight(FormCode))
                            btnSave.Enabled = true;
                        
                        // Delete, print and edit stay off while editing, so the same record cannot
                        // be deleted or reprinted mid-edit.
                        btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;
                        

                        // Stores the machine name, user and current time as the edit remarks, then
                        // writes them back through UpdateTransactionEditMode.
                        clsInventoryTransactionMaster.EditRemarks = System.Environment.MachineName + "It has modified by " + ZenbeVia.General.LOGGED_USERNAME + " at " + System.DateTime.Now.ToString();
                        clsInventoryTransactionMaster.UpdateTransactionEditMode();

                        //Actual Billing Does not Specify the Order/delivery Coz Already it has Done.
                       
                        pendingGoodsDeliveryListToolStripMenuItem.Enabled = false;
                        // The order and delivery pickers, draft mode and conversion are switched
                        // off, because an existing invoice already holds its source lines.
                        pendingOrderListToolStripMenuItem.Enabled = false;                        
                        chkDraftMode.Enabled = false;
                        btnConvertToInvoice.Visible = false;
                    }
                    else
                    {
                        string[] arrOptions = StrError.Split(';');
                        // This is the same refusal message Delete shows. It is built from the
                        // ';'-separated lookup result.
                        ZenbeVia.General.ShowMessageBox("This record is being modified by " + arrOptions[1] + " at " + arrOptions[0] + " for " + arrOptions[2], "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
        }

        /// <summary>
        /// Saving JobTrack Print Details
        /// </summary>
        private void SaveJobTrackPrintDetails(Int64 InvMasterID)
        {
            //Entering to JobTrackPrint Table
            object[,] objParams = new object[,] {{"@JTPID",0},
                                                    {"@BranchID",General.BRANCHID},
                                                    {"@TransactionMasterID",InvMasterID},
                                                    {"@IsPrintTagTaken",false},
                                                    {"@IsReadyTagTaken",false},
                                                    {"@IsDeleted",false},
                                                    {"@VersionNo",0}};

            // The stored procedure gets a JTPID of 0, both tag flags set to false, IsDeleted false
            // and version 0, scoped to the current branch and to the given invoice master id.
            DB.ExecuteQuery_SP("SP_JobTrackPrint", objParams);
        }
    }
}
