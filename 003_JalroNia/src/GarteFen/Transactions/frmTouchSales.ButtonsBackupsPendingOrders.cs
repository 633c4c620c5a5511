/*
 * Code-behind for a touch sales form, covering the print and close buttons, the hover images of
 * the command buttons, database backups, seat stepping for split and merge, and the pending-order
 * dialog. Pending orders are found by table and seat or by token, shown in the pending-item grid,
 * and then copied into the billing grid, with the table and seat filled in. A backup runs when the
 * last window is disposed, if backups are set to run on application close. Disposing a form that
 * was not created for pending orders ends the whole process.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Microsoft.CSharp;
using System.Data.SqlClient;
using ZenbeVia;
using IxdeNex;
using DevExpress.XtraEditors.Controls;
using System.IO;
using System.Net.Mail;
using System.Net.NetworkInformation;
using ValvoLio;
using DevExpress.XtraGrid.Views.Grid;
using MainSettings = ZenbeVia.Settings.MainSettings;
using AccountsSettings = ZenbeVia.Settings.AccountsSettings;
using InventoryTransactionMaster = IxdeNex.Transaction.InventoryTransactionMaster;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region "Event Handlers"

        /// <summary>
        /// Reprints can be gated. The reprint count for this voucher and branch is read first, and
        /// only a voucher already printed at least once, with reprint authorisation switched on,
        /// goes through the reason dialog.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {            
            try
            {

                DataSet ds = new DataSet();
                object[,] prms = { { "VoucherMasterID", InvTransMasterID }, { "BranchID", General.BRANCHID } };
                // The stored procedure is expected to return the print count in the first cell of
                // the first table. When no rows come back, PrintedTimes stays 0 and the voucher
                // prints without a prompt.
                ds = DB.ExecuteQuery_SP("spReprintAuthorisationCount", prms);
                int PrintedTimes = 0;
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    PrintedTimes = Convert.ToInt32(General.IsNull(ds.Tables[0].Rows[0][0]));
                if (PrintedTimes >= 1 && MainSettings.ShowReprintAuthorisation)
                {
                    if (AccountsSettings.SupervisorPassword != "")
                    {
                        // The dialog gets this form and txtRemarks by reference, so the reason
                        // typed there is stored in txtRemarks. IsAuthorisedtoModify is read once
                        // the dialog closes.
                        frmModificationDetails Reason = new frmModificationDetails(this, ref txtRemarks);
                        Reason.ShowDialog();
                        if (IsAuthorisedtoModify == false)
                        {
                            return;
                        }
                        // The reprint details are saved before printing, so an authorised reprint
                        // is recorded even if printing then fails.
                        SaveRePrintDetails(InvTransMasterID);
                        PrintVoucher(InvTransMasterID, true);
                    }

                }
                else
                {
                    this.PrintVoucher(InvTransMasterID, true);                    
                }
            }
            catch (Exception ex)
            {

            }
        }
        
        /// <summary>
        /// Cash received, the add/less amount and the bill discount all feed the bill total, so
        /// each edit recomputes it.
        /// </summary>
        private void txtCashRcvd_TextChanged(object sender, System.EventArgs e)
        {
            this.CalculateTotal();
        }

        private void txtAdAmt1TbBill_TextChanged(object sender, System.EventArgs e)
        {
            this.CalculateTotal();
        }

        private void txtBillDisc_TextChanged(object sender, System.EventArgs e)
        {
            this.CalculateTotal();
        }
        
        private void chkBillNumber_CheckedChanged(object sender, System.EventArgs e)
        {
            // The bill number can only be typed while the checkbox is ticked.
            this.txtBillNum.Enabled = chkBillNumber.Checked;
        }
        
        private void dgvItems_CellEnter(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Text typed in the grid-editing box is written into the current cell of dgvItems, and the
        /// line total is derived from it.
        /// </summary>
        private void txtGridItemData_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                this.dgvItems.CurrentCell.Value = txtGridItemData.Text;
                // The row total is QUANTITY times RATE, stored as text. For example, quantity 3
                // and rate 12.5 give "37.5". Any exception here, such as no current row or a value
                // that is not a number, leaves the total unchanged.
                this.dgvItems.CurrentRow.Cells["TOTALAMOUNT"].Value = (Convert.ToDouble(General.IsNull(dgvItems.CurrentRow.Cells["QUANTITY"].Value)) * Convert.ToDouble(General.IsNull(dgvItems.CurrentRow.Cells["RATE"].Value))).ToString();
                // The grid summary is refreshed before the bill total, so CalculateTotal runs
                // after the item change has been applied.
                this.dgvItems.CalculateAutoSummary();
                this.CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }


        private void btnSplitClose_Click(object sender, System.EventArgs e)
        {

            frmSplit.Close();
        }

        private void btnMergeClose_Click(object sender, System.EventArgs e)
        {
            frmMerge.Close();
        }

        private void btnfrmTableClose_Click(object sender, System.EventArgs e)
        {
            frmTable.Close();
            // Clearing isTableLoaded marks the table view as not loaded, and RefreshSeats updates
            // the seat display for the current state.
            isTableLoaded = false;
            RefreshSeats();
            
        }
         
        #endregion
        #region "CustomizedCommandButtonsCodes"

        #region "SaveButton"

        /// <summary>
        /// Every command button swaps to the hover image while the pointer is over it and back on
        /// leave. All of them use the save button's two images, and only the save button also has
        /// its flat style set here.
        /// </summary>
        private void btnSave_MouseEnter(object sender, System.EventArgs e)
        {
            this.btnSave.FlatStyle = FlatStyle.Flat;
            this.btnSave.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnSave_MouseLeave(object sender, System.EventArgs e)
        {
            this.btnSave.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        #endregion

        #region "EditButton"

        private void btnEdit_MouseEnter(object sender, System.EventArgs e)
        {
            this.btnEdit.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnEdit_MouseLeave(object sender, System.EventArgs e)
        {
            this.btnEdit.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        #endregion

        #region "DeleteButton"

        private void btnDelete_MouseEnter(object sender, System.EventArgs e)
        {
            this.btnDelete.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnDelete_MouseLeave(object sender, System.EventArgs e)
        {
            this.btnDelete.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        #endregion

        #region "PrintButton"

        private void btnPrint_MouseEnter(object sender, System.EventArgs e)
        {
            this.btnPrint.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnPrint_MouseLeave(object sender, System.EventArgs e)
        {
            this.btnPrint.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        #endregion

        #region "Cancel Button"

        private void btnCancel_MouseEnter(object sender, System.EventArgs e)
        {
            this.btnCancel.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnCancel_MouseLeave(object sender, System.EventArgs e)
        {
            this.btnCancel.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }

        #endregion

        #region "Close Button"

        private void btnClose_MouseEnter(object sender, System.EventArgs e)
        {
            this.btnClose.BackgroundImage = JalroNia.Properties.Resources.btnsavehvr;
        }

        private void btnClose_MouseLeave(object sender, System.EventArgs e)
        {
            this.btnClose.BackgroundImage = JalroNia.Properties.Resources.btnsave;
        }
        #endregion

        #region "Close Button"

        /// <summary>
        /// The main (non-pending) form that is the only open sales window closes every other open
        /// form before closing itself. Other instances only lower the shared window count.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {

            if (!CreatedForPending && OpenedWindowCount == 1)
            {
                // The loop runs backwards because closing a form removes it from
                // Application.OpenForms, which would shift the indexes of a forward loop.
                for (int i = System.Windows.Forms.Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    // Forms are compared by Name, so any open form with the same Name as this one
                    // is left open here.
                    if (Application.OpenForms[i].Name != this.Name)
                        Application.OpenForms[i].Close();
                }
                
                this.Close();
            }
            else
            {
                    OpenedWindowCount--;
                this.Close();
            }

            
         }
     
        #endregion

        #endregion
        #region "Methods"

        /// <summary>
        /// Disposal doubles as application shutdown for the main form. Exiting makes a second pass,
        /// such as the one started by Application.Exit closing the forms, go straight to the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (Exiting) { base.Dispose(disposing); return; }
            if (disposing && (components != null))
            {

                // The close-time backup runs only when the backup method is set to "APPLICATION
                // CLOSE" and this is the last counted window, so closing one of several sales
                // windows does not start a backup.
                if ((MainSettings.backupMethods == "APPLICATION CLOSE")&& OpenedWindowCount  == 1)
                {
                    DoDBBackups(true);
                }
                components.Dispose();
            }

            if (!CreatedForPending)
            {
                // Exiting is set before Application.Exit, so any nested Dispose call returns at
                // the guard above instead of backing up and exiting again.
                Exiting = true;
                DB.CloseDBConection();
                System.Windows.Forms.Application.Exit();
                System.Environment.Exit(0);

            }
            else
            {
                base.Dispose(disposing);

            }
          
        }
        
        /// <summary>
        /// The backup is written once, to the first entry of the comma- or semicolon-separated
        /// backup path list. Each later non-empty entry gets a file copy of that first result, and
        /// only if it succeeded. IsInServer chooses between a separate master-database connection
        /// and the normal DB connection.
        /// </summary>
        private void DoDBBackups(object IsInServer)
        {
            string path = MainSettings.backUpPath;
            // For example, "X:\Bak;Y:\Bak" with database Shop backs up to "X:\Bak\Shop dd-MM-yyyy
            // hh-mm tt.BAK" and copies that file under the same name into Y:\Bak.
            string[] pathsArr = path.Split(new char[] { ',', ';' });
            string tempFilePath = "";
            bool isFirstPath = true;
            bool IsTransactioCompleted = false;
            try
            {
                foreach (string backupPath in pathsArr)
                {
                    if (backupPath.Trim() != "")
                    {
                        // The file name holds the time to the minute, so two backups within the
                        // same minute get the same name, and INIT and the overwriting copy replace
                        // the earlier file.
                        string fullPath = backupPath + @"\" + DB.Dbname + " " + DateTime.Now.ToString("dd-MM-yyyy hh-mm tt") + ".BAK";
                        if (isFirstPath)
                        {
                            tempFilePath = fullPath;
                            // The database name is put in square brackets with any "]" doubled,
                            // and apostrophes in the path are doubled, so each value stays a
                            // single identifier or string literal in the T-SQL text.
                            string safeDbName = "[" + Convert.ToString(DB.Dbname).Replace("]", "]]") + "]";
                            string safePath = fullPath.Replace("'", "''");
                            if (Convert.ToBoolean(IsInServer))
                            {
                                // COPY_ONLY takes the backup outside the normal backup sequence,
                                // INIT overwrites any existing backup sets in the file, and STATS
                                // = 10 reports progress every ten percent.
                                IsTransactioCompleted = DoServerBackup(@"BACKUP DATABASE " + safeDbName + " TO DISK = '" + safePath + "'WITH RETAINDAYS =1, COPY_ONLY, INIT,NAME = '" + safePath + "', STATS = 10");
                            }
                            else
                            {
                                DB.ExecuteQuery(@"backup database " + safeDbName + " to disk = '" + safePath + "'WITH RETAINDAYS =1, COPY_ONLY, INIT,NAME ='" + safePath + "', STATS = 10");
                                // The local path has no result to check, so a backup that does not
                                // throw counts as completed.
                                IsTransactioCompleted = true;
                            }
                            if (MainSettings.CompressBackupFiles & IsTransactioCompleted)
                            {

                                // After a successful compression the .BAK file is deleted and the
                                // copy source becomes the same path with ".7z" added, so later
                                // locations receive the compressed file.
                                if (CompressDecompress.CompressFile(fullPath))
                                {
                                    System.IO.File.Delete(fullPath);
                                    tempFilePath = tempFilePath + ".7z";
                                }
                            }
                        }
                        else
                        {
                            // If the first backup failed, the later paths get nothing.
                            if (IsTransactioCompleted)
                            {
                                File.Copy(tempFilePath, fullPath, true);
                            }

                        }
                    }
                    // isFirstPath is cleared after the first entry even when that entry is blank,
                    // so only the first position in the list ever runs the backup.
                    isFirstPath = false;

                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Runs the given statement against the master database of DB.Server, using Windows
        /// integrated security. It returns true when the statement completes and false when opening
        /// or running it throws.
        /// </summary>
        private bool DoServerBackup(string StrSQLQuery)
        {
            string ConnectionString;

            SqlConnection Connection;
            SqlCommand Query1;
            try
            {
                // Connecting to master lets the backup run without holding an open connection to
                // the database being backed up.
                ConnectionString = @"Data Source=" + DB.Server + ";Initial Catalog=master;Integrated Security=True";
                Connection = new SqlConnection();
                Connection.ConnectionString = ConnectionString;
                Connection.Open();
                Query1 = new SqlCommand();
                Query1.Connection = Connection;
                Query1.CommandText = StrSQLQuery;
                // CommandTimeout is in seconds, so a backup may run for up to 100 minutes before
                // timing out.
                Query1.CommandTimeout = 6000;
                Query1.CommandType = CommandType.Text;
                Query1.ExecuteNonQuery();
                Connection.Close();
                Connection.Dispose();
                return true;

            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// The button caption holds the mode itself and switches between "ADDLESS" and "PLUS-MIN"
        /// on each click.
        /// </summary>
        private void btnAddLess_Click(object sender, EventArgs e)
        {
            if (btnAddLess.Text == "ADDLESS")
                btnAddLess.Text = "PLUS-MIN";
            else
                btnAddLess.Text = "ADDLESS";
        }

        /// <summary>
        /// Steps the source seat of a split to the next entry, wrapping from the last back to the
        /// first, and then reloads the items of that seat.
        /// </summary>
        private void btnNextFromSeat_Click(object sender, EventArgs e)
        {
            try
            {
                // With three seats, index 2 goes to 0 and index 1 goes to 2. An empty list has a
                // last index of -1 and no selection, which leads to setting index 0; that throws
                // and is caught.
                if (cbSplitingSeatFrom.SelectedIndex != cbSplitingSeatFrom.Items.Count - 1)
                {
                    cbSplitingSeatFrom.SelectedIndex = cbSplitingSeatFrom.SelectedIndex + 1;
                }
                else
                {
                    cbSplitingSeatFrom.SelectedIndex = 0;
                }
                btnShowItemToSplit_Click(null, null);
            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// The target seat and the two merge source seats use the same wrapping step, but without
        /// reloading any items.
        /// </summary>
        private void btnNextToSeat_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbSplitingSeatTo.SelectedIndex != cbSplitingSeatTo.Items.Count - 1)
                    cbSplitingSeatTo.SelectedIndex = cbSplitingSeatTo.SelectedIndex + 1;
                else
                    cbSplitingSeatTo.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
            }
        }

        private void btnNextMergeSeat1_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbMSeatsFrom1.SelectedIndex != cbMSeatsFrom1.Items.Count - 1)
                    cbMSeatsFrom1.SelectedIndex = cbMSeatsFrom1.SelectedIndex + 1;
                else
                    cbMSeatsFrom1.SelectedIndex = 0;
            }
            catch (Exception)
            {
            }
        }

        private void btnNextMergeSeat2_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbMSeatsFrom2.SelectedIndex != cbMSeatsFrom2.Items.Count - 1)
                    cbMSeatsFrom2.SelectedIndex = cbMSeatsFrom2.SelectedIndex + 1;
                else
                    cbMSeatsFrom2.SelectedIndex = 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Any change of the source seat, by the user or by the step button, reloads the list of
        /// items that can be split.
        /// </summary>
        private void cbSplitingSeatFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                btnShowItemToSplit_Click(null, null);
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// The pending-item grid is cleared along with the table and token grids, so items from an
        /// earlier selection do not stay visible after the lists reload.
        /// </summary>
        private void btnPendingOrder_Click(object sender, EventArgs e)
        {
            try
            {
                dgvPendingOrderTables.ClearGridView();
                dgvPendingOrderTokens.ClearGridView();
                dgvPendingOrderItems.ClearGridView();
                LoadPendingOrderTablesToGrid();
                LoadPendingOrderTokensToGrid();
                // The same button hides the dialog if it is already visible. Otherwise it opens it
                // modally, with the panel moved to the top-left corner.
                if (frmPendingOrder.Visible)
                {
                    frmPendingOrder.Hide();

                }
                else
                {
                    this.pnlPendingOrder.Location = new Point(0, 0);
                    frmPendingOrder.ShowDialog();
                }

            }
            catch (Exception ex)
            {

            }
        }

        private void btnPendingOrdClose_Click(object sender, EventArgs e)
        {
            this.frmPendingOrder.Close();
        }

        /// <summary>
        /// Picking a table stores its ID and number in pendingOrderTableID and
        /// pendingOrderTableNumber, which the item loader and the billing copy read later. It then
        /// fills the seat list from the HELPTEXT column.
        /// </summary>
        private void dgvPendingOrderTables_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                cbPendingOrdrTableSeats.Items.Clear();
                pendingOrderTableID = Convert.ToInt32(dgvPendingOrderTables.CurrentRow.Cells["TABLEID"].Value.ToString());
                pendingOrderTableNumber = dgvPendingOrderTables.CurrentRow.Cells["TABLENO"].Value.ToString();
                InventoryTransactionMaster ivtm = new InventoryTransactionMaster();
                DataSet ds = new DataSet();
                ds = ivtm.SelectSeatsForSplitMerge(pendingOrderTableID);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cbPendingOrdrTableSeats.Items.Add(ds.Tables[0].Rows[i]["HELPTEXT"].ToString());
                }

                // Selecting the first seat throws when the table has no seats, and the catch then
                // leaves the list empty.
                cbPendingOrdrTableSeats.SelectedIndex = 0;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Loads the pending items for the chosen table and seat. The same parameters go to two
        /// procedures: one returns the master IDs of the matching orders, the other returns their
        /// item lines.
        /// </summary>
        private void LoadPendingOrderItemsByTableAndSeat()
        {
            try
            {
                GridContentClear(ref dgvPendingOrderItems);
                DataSet ds = new DataSet();
                DataSet dsmasterids = new DataSet();
                // TokenNo and CounterID are sent as empty strings, so the lookup is by table and
                // seat alone.
                object[,] prms = { { "BranchID", General.BRANCHID },
                    { "TableID" , pendingOrderTableID },
                    { "SeatNo" , cbPendingOrdrTableSeats.Text },
                    { "TokenNo" , "" },
                    { "CounterID" , "" }
                };
                dsmasterids = DB.ExecuteQuery_SP("sp_PendingOrdersByMasterIDs", prms);
                ds = DB.ExecuteQuery_SP("sp_PendingOrdersByTableAndSeat", prms);
                // The master IDs are kept in dtMasterIDsToInactive for later code. They are
                // replaced on every load, whether by seat or by token.
                dtMasterIDsToInactive = dsmasterids.Tables[0];
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        // Each line goes into the first free grid row, and the serial number is
                        // that row index plus one, so a freshly cleared grid is numbered 1, 2, 3
                        // and so on.
                        int i = dgvPendingOrderItems.FirstFreeRow;
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMSLNO"].Value = (i + 1).ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMPARTICULARID"].Value = ds.Tables[0].Rows[j]["PARTICULARID"].ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMPARTICULAR"].Value = ds.Tables[0].Rows[j]["PARTICULARS"].ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMPRICE"].Value = ds.Tables[0].Rows[j]["RATE"].ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMQTY"].Value = ds.Tables[0].Rows[j]["QUANTITY"].ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMTOTAL"].Value = ds.Tables[0].Rows[j]["TOTALAMOUNT"].ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMTAX"].Value = ds.Tables[0].Rows[j]["TAXTYPE"].ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMTAXAMOUNT"].Value = ds.Tables[0].Rows[j]["TAXAMT"].ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMINVMASTERID"].Value = ds.Tables[0].Rows[j]["INVTRANSMASTERID"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Does the same load as the table-and-seat version, but by token. The token, voucher
        /// prefix and form type are set on the transaction object before asking it for master IDs
        /// and for details.
        /// </summary>
        private void LoadPendingOrderItemsByTokenNumber()
        {
            try
            {
                DataSet ds = new DataSet();
                DataSet dsmasterids = new DataSet();
                GridContentClear(ref dgvPendingOrderItems);
                InventoryTransactionMaster ivtm = new InventoryTransactionMaster();
                ivtm.TokenNumber = pendingOrderToken.ToString();
                ivtm.VoucherPrefix = VOUCHERPREFIX;
                ivtm.VoucherType = "INVENTORY";
                ivtm.VoucherForm = FORMTYPE;
                dsmasterids = ivtm.LoadInvTransactionMasterByTokenNumber();
                dtMasterIDsToInactive = dsmasterids.Tables[0];
                ds = ivtm.LoadInvTransactionDetailsByTokenNumber();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int j = 0; j < ds.Tables[0].Rows.Count; j++)
                    {
                        int i = dgvPendingOrderItems.FirstFreeRow;
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMSLNO"].Value = (i + 1).ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMPARTICULARID"].Value = ds.Tables[0].Rows[j]["PARTICULARID"].ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMPARTICULAR"].Value = ds.Tables[0].Rows[j]["PARTICULARS"].ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMPRICE"].Value = ds.Tables[0].Rows[j]["RATE"].ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMQTY"].Value = ds.Tables[0].Rows[j]["QUANTITY"].ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMTOTAL"].Value = ds.Tables[0].Rows[j]["TOTALAMOUNT"].ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMTAX"].Value = ds.Tables[0].Rows[j]["TAXTYPE"].ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMTAXAMOUNT"].Value = ds.Tables[0].Rows[j]["TAXAMT"].ToString();
                        dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMINVMASTERID"].Value = ds.Tables[0].Rows[j]["INVTRANSMASTERID"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Copies the loaded pending items into the billing grid, and the table number, table ID
        /// and seat into the bill fields.
        /// </summary>
        private void LoadPendigOrderItemAndMasterDetailsForBilling()
        {
            try
            {
                txtTableNoTbBill.Text = pendingOrderTableNumber;
                // The visible text holds the table number, while ControlValue carries the table
                // ID.
                txtTableNoTbBill.ControlValue = pendingOrderTableID.ToString();
                txtSeatNo.Text = cbPendingOrdrTableSeats.Text;
                for (int i = 0; i < dgvPendingOrderItems.Rows.Count; i++)
                {
                    // Copying stops at the first row without a particular ID, so the loaded lines
                    // must fill the top rows with no gaps.
                    if (dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMPARTICULARID"].Value == null)
                    {
                        break;
                    }
                    int itemrow = dgvItems.FirstFreeRow;
                    // activeItemGridRow ends up at the last row copied.
                    activeItemGridRow = itemrow;
                    dgvItems.Rows[itemrow].Cells["ITEMSLNO"].Value = (itemrow + 1).ToString();
                    dgvItems.Rows[itemrow].Cells["PARTICULARID"].Value = dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMPARTICULARID"].Value.ToString();
                    dgvItems.Rows[itemrow].Cells["QUANTITY"].Value = dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMQTY"].Value.ToString();
                    dgvItems.Rows[itemrow].Cells["RATE"].Value = dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMPRICE"].Value.ToString();
                    dgvItems.Rows[itemrow].Cells["TOTALAMOUNT"].Value = dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMTOTAL"].Value.ToString();
                    dgvItems.Rows[itemrow].Cells["TAXTYPE"].Value = dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMTAX"].Value.ToString();
                    dgvItems.Rows[itemrow].Cells["TAXAMT"].Value = dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMTAXAMOUNT"].Value.ToString();
                    dgvItems.Rows[itemrow].Cells["PARTICULARS"].Value = dgvPendingOrderItems.Rows[i].Cells["DGVPENITEMPARTICULAR"].Value.ToString();
                    // The total is recomputed after each row, so it already matches the copied
                    // lines when the loop ends.
                    CalculateTotal();
                }

            }
            catch (Exception ex)
            {

            }
        }

        #endregion

    }

}
