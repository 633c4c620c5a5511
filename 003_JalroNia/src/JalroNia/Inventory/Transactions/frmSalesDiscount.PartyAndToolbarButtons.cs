/*
 * Looks up scheme discounts, special prices and quantity-discount rows through stored procedures,
 * fills party details from the cached party list, and runs the toolbar actions of the sales
 * discount form. Save and delete wrap their database work in a transaction that is begun first,
 * then committed on success or rolled back on failure. Edit and delete first ask
 * InventoryTransactionMaster whether the voucher is held in edit mode elsewhere, and they proceed
 * only when that check returns an empty string. The Shown handler reads local settings, makes the
 * grid read-only except the print column, and preselects the sales discount ledger.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
using CydaVo;
using ValvoLio;
using System.Linq;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesDiscount : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the scheme discount for the current branch, the given PID and the software date
        /// into the SchemeDiscount field. When the procedure returns no rows, the field keeps
        /// whatever value it already held.
        /// </summary>
        void LoadSchemeDiscount(Int64 PID)
        {
            try
            {
                object[,] parm ={ {"BranchID", General.BRANCHID},
                                 {"PID", PID},
                                 {"VoucherDate", General.SoftwareDate}
                };
                DataSet dt = new DataSet();
                dt = DB.ExecuteQuery_SP("USP_GetSchemeDiscount", parm);
                if (dt.Tables[0].Rows.Count > 0)
                {
                    // The value goes through ToString before conversion, so a DBNull becomes an
                    // empty string, which fails to parse and falls into the catch that resets the
                    // discount to 0.
                    SchemeDiscount = Convert.ToDouble(dt.Tables[0].Rows[0]["SchemeDiscount"].ToString());

                }
            }
            catch (Exception ex)
            {
                SchemeDiscount = 0;
            }
        }

        /// <summary>
        /// Returns the special scheme price for a batch and unit on the software date. Both an
        /// empty result and any error give 0, so callers cannot tell "no scheme" from a failed
        /// query.
        /// </summary>
        double LoadSpecialSchemePrice(Int64 ProductBatchID, Int32 UnitID)
        {
            double SpecialSchemePrice = 0;
            try
            {
                object[,] parm ={ {"BranchID", General.BRANCHID},
                                 {"ProductBatchID", ProductBatchID},
                                 {"UnitID",UnitID},
                                 {"VoucherDate", General.SoftwareDate}
                };
                DataSet dt = new DataSet();
                dt = DB.ExecuteQuery_SP("USP_GetSpecialSchemeRate", parm);
                if (dt.Tables[0].Rows.Count > 0)
                {
                    SpecialSchemePrice = Convert.ToDouble(dt.Tables[0].Rows[0]["Price"].ToString());

                }
            }
            catch (Exception ex)
            {
                SpecialSchemePrice = 0;
            }
            return SpecialSchemePrice;
        }

        /// <summary>
        /// Returns the scheme's quantity-discount table only when it has rows. Otherwise it returns
        /// a new DataTable with no columns, so callers must check Rows.Count before reading any
        /// column.
        /// </summary>
        DataTable LoadQtyDiscountScheme(Int64 ProductBatchID, Int32 UnitID)
        {
            DataTable dgrow = new DataTable();

            try
            {
                object[,] parm ={ {"BranchID", General.BRANCHID},
                                 {"ProductBatchID", ProductBatchID},
                                 {"UnitID",UnitID},
                                 {"VoucherDate", General.SoftwareDate}
                };
                DataSet dt = new DataSet();
                dt = DB.ExecuteQuery_SP("USP_GetSchemeQtyDiscount", parm);
                if (dt.Tables[0].Rows.Count > 0)
                {
                    dgrow = dt.Tables[0];

                }
            }
            catch (Exception ex)
            {
            }
            return dgrow;
        }
        /// <summary>
        /// Counts the paid quantity already entered for the current row's batch and unit, and turns
        /// the current row into a free-quantity line once that count reaches QtyLimit. Only rows
        /// with IsFreeScheme "N" are summed. Example: QtyLimit 10, with rows 0 and 1 each holding
        /// Qty 6 of the same batch and unit, and RowNumber 2, gives a total of 12. The current row
        /// then gets LinkedToProduct "Y" and Qty set to Freeqty.
        /// </summary>
        void ApplyQtyDiscount(int QtyLimit, int Freeqty, int RowNumber)
        {
            try
            {
                double totalqty = 0;
                Int64 PBatchID = 0;
                int UnitID = 0;
                PBatchID = Convert.ToInt64(dgvInventory.CurrentRow.Cells["ProductBatchID"].Value);
                UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value);

                // Sums only rows above RowNumber (i < RowNumber), so the row being edited does not
                // count toward its own limit.
                for (int i = 0; i < RowNumber; i++)
                {
                    if ((Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == PBatchID) && (Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID) && Convert.ToString(dgvInventory.Rows[i].Cells["IsFreeScheme"].FormattedValue) == "N")
                    {
                        totalqty += General.Val(dgvInventory.Rows[i].Cells["Qty"].Value);
                    }

                }
                if (QtyLimit <= totalqty)
                {
                    dgvInventory.CurrentRow.Cells["LinkedToProduct"].Value = "Y";
                    dgvInventory.CurrentRow.Cells["Qty"].Value = Freeqty.ToString();
                    // This loop runs up to and including RowNumber. It marks every matching
                    // non-free row with LinkedToProduct "N", which distinguishes those rows from
                    // the free row marked "Y".
                    for (int i = 0; i <= RowNumber; i++)
                    {

                        if ((Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value) == PBatchID) && (Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value) == UnitID) && Convert.ToString(dgvInventory.Rows[i].Cells["IsFreeScheme"].FormattedValue) == "N")
                        {
                            dgvInventory.Rows[i].Cells["LinkedToProduct"].Value = "N";

                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Finds the selected party in dsPartyMaster by AccLedgerID and shows its name and address.
        /// The filter is set on the table's shared DefaultView, so it stays applied until something
        /// changes it again. GetPartyCode filters the same view.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "AccLedgerID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                if (dt.Rows.Count > 0)
                {
                    txtPartyName.Text = dt.Rows[0]["FullName"].ToString();
                    txtAddress.Text = dt.Rows[0]["Address"].ToString();
                    // The party's price category is applied only while the combo is visible. The
                    // no-match branch below resets the combo to index 0 whether it is visible or
                    // not.
                    if (cbPriceCategory.Visible)
                        cbPriceCategory.SelectedValue = dt.Rows[0]["PriceCategoryID"].ToString();
                }
                else
                {
                    txtPartyName.Text = "";
                    txtAddress.Text = "";
                    cbPriceCategory.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {

            }
        }



        /// <summary>
        /// Returns the PartyCode of the selected party. An empty filter result makes Rows[0] throw,
        /// and a null SelectedValue makes ToString throw; both cases return "".
        /// </summary>
        string GetPartyCode()
        {
            try
            {
                DataView dv = new DataView();
                DataTable dt = new DataTable();
                dv = dsPartyMaster.Tables[0].DefaultView;
                dv.RowFilter = "AccLedgerID=" + cbParty.SelectedValue.ToString();
                dt = dv.ToTable();
                return dt.Rows[0]["PartyCode"].ToString();
            }
            catch (Exception ex)
            {
                return "";
            }
        }


        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnGet_Click(object sender, EventArgs e)
        {

        }


        private void dgvProductBatches_Leave(object sender, EventArgs e)
        {
            pnlProductBatches.Visible = false;
        }

        private void CreateProductBatch()
        {

        }

        /// <summary>
        /// Disposes the form only when the user confirms. The close action is logged whichever
        /// answer is given.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == System.Windows.Forms.DialogResult.Yes)
                this.Dispose();
            General.SaveUserActions("Form Closed " + VOUCHERTYPE + "/" + FORMTYPE, "CLOSE", "GENERAL", txtVrPrefix.Text + txtVrNumber.Text);
        }

        /// <summary>
        /// Loads the temporarily saved transaction for this voucher and form type into the grid,
        /// then recalculates totals so the footer matches the loaded rows.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }

        /// <summary>
        /// Reprints the voucher currently loaded through InvTransMasterID. Print errors are
        /// swallowed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintVoucher(InvTransMasterID, true);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Deletes the loaded voucher. It runs only when no edit lock is reported, an ID is loaded,
        /// the period is open, and the user confirms.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster invM = new InventoryTransactionMaster();
            invM.TType = VOUCHERTYPE;
            invM.InvTransactionMasterID = InvTransMasterID;
            string ERMsg = "";
            ERMsg = invM.SelectTransactionEditMode();
            if (ERMsg == "")
            {
                if (InvTransMasterID > 0)
                {
                    // Blocks the delete when the closed date returned for "GI" falls on or after
                    // the voucher's previous transaction date.
                    if (new InvAccTransactions().GetClosedDate("GI").Date >= PrevTransDate)
                    {
                        General.ShowMessageBox("You are not authorized to perform this operation" + Environment.NewLine + "on given date, since this date is closed", "warning");
                        return;
                    }
                    if (General.ShowDeleteMessage() == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The transaction must be open before DeleteInvTransaction runs. It is
                        // committed, and the action logged, only when the delete reports success;
                        // otherwise it is rolled back.
                        if (DB.BeginTrans() == false)
                        {
                            General.ShowMessageBox("BEGIN TRANSACTION ERROR", "");
                            return;
                        }
                        if (DeleteInvTransaction())
                        {
                            General.SaveUserActions("Delete " + VOUCHERTYPE + "/" + FORMTYPE + " Deleted " + txtVrPrefix.Text + txtVrNumber.Text, "GENERAL", "GENERAL", txtVrPrefix.Text + txtVrNumber.Text);
                            DB.CommitTrans();
                            ClearControls();
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }

                    }
                }
            }
            else
            {
                // The lock message is split on ';'. Part 1 is shown as who holds the voucher, part
                // 0 as where, and part 2 as when. There is no try here, so fewer than three parts
                // would throw.
                string[] arrString = ERMsg.Split(';');
                General.ShowMessageBox("This transaction is doing by " + arrString[1] + " from "
                    + arrString[0] + " on " + arrString[2], "warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;

            }
        }

        /// <summary>
        /// Switches the loaded voucher into edit mode when it is not locked. The invoice number is
        /// kept fixed, and Save is enabled only for users with add rights.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster invM = new InventoryTransactionMaster();
            invM.TType = VOUCHERTYPE;
            invM.InvTransactionMasterID = InvTransMasterID;
            string ERMsg = "";
            ERMsg = invM.SelectTransactionEditMode();
            if (ERMsg == "")
            {
                isEdit = true;
                EnableControls();
                txtSalesInvoiceNumber.Enabled = false;
                if (UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = true;
                btnPrint.Enabled = btnDelete.Enabled = btnEdit.Enabled = false;
                // Records machine, user and time separated by "[#]" and stores them through
                // UpdateTransactionEditMode, so later edit-mode checks report this voucher as in
                // use.
                invM.EditRemarks = Environment.MachineName + "[#]" + General.LOGGED_USERNAME + "[#]" + DateTime.Now.ToString();
                invM.UpdateTransactionEditMode();
            }
            else
            {
                string[] arrString = ERMsg.Split(';');
                General.ShowMessageBox("This transaction is doing by " + arrString[1] + " from "
                    + arrString[0] + " on " + arrString[2], "warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Saves a new or edited voucher inside one database transaction. Both branches treat a
        /// positive ID returned by Save as success and roll back otherwise, including when the
        /// commit itself fails.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty SYNCSTATUS means the sync service is not connected, so saving is refused
            // before any validation or transaction.
            if (General.SYNCSTATUS != "")
            {

                General.ShowMessageBox("You are currently using the software" + Environment.NewLine + "at UN-SYNCRONISED remote service" + Environment.NewLine + "Please connect to SYNC Service to continue", "warning");
                return;
            }
            // The flag is set before Validate runs, so validation code can tell it was triggered
            // by a save.
            IsSaveClicked = true;
            if (Validate())
            {

                if (DB.BeginTrans() == false)
                {
                    General.ShowMessageBox("BEGIN TRANSACTION ERROR", "");
                    return;
                }
                if (!isEdit)
                {
                    long memono = 0;
                    memono = Save();
                    if (memono > 0)
                    {
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            // For a new memo, the voucher number is read back from the committed
                            // ID so the log entry names it.
                            string VNO = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(memono);
                            General.SaveUserActions("New Memo added " + VNO, "RELEASE", FormCode, "");
                            // Prints at once when "print after save" is checked; otherwise it asks
                            // first. Clearing the form happens only after printing.
                            if (chkPrintAfterSave.Checked) PrintVoucher(memono, false);
                            if (chkPrintAfterSave.Checked == false)
                            {
                                if (General.ShowMessageBox("Do you want to print Memo?", "Print!", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                {
                                    PrintVoucher(memono, false);
                                }
                            }
                            ClearControls();
                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                        DB.RollbackTrans();
                }
                else
                {
                    long memono = 0;
                    memono = Save();
                    if (memono > 0)
                    {
                        if (DB.CommitTrans())
                        {
                            btnSave.Enabled = false;
                            General.SaveUserActions("Update " + VOUCHERTYPE + "/" + FORMTYPE + " Updated " + txtVrPrefix.Text + txtVrNumber.Text, "RELEASE", "GENERAL", txtVrPrefix.Text + txtVrNumber.Text);
                            if (chkPrintAfterSave.Checked) PrintVoucher(memono, false);
                            if (chkPrintAfterSave.Checked == false)
                            {
                                if (General.ShowMessageBox("Do you want to print Memo?", "Print!", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                                {
                                    PrintVoucher(memono, false);
                                }
                            }
                            ClearControls();
                            isEdit = false;
                        }
                        else
                        {
                            DB.RollbackTrans();
                        }
                    }
                    else
                        DB.RollbackTrans();
                }
            }
        }



        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Computes a per-row price from CostPrice divided by Conversion (0 is treated as 1), adds
        /// the Tax column as a percentage, rounds to a whole number, and writes the result to
        /// Amount. Example: CostPrice 240, Conversion 12 and Tax 5 give 20, then 21, stored as
        /// "21.00".
        /// </summary>
        void CalculateMarginPerRow()
        {
            double rate2;
            double PurchaseRate = General.Val(dgvInventory.CurrentRow.Cells["CostPrice"].Value);
            double Margin;
            double Rate = General.Val(dgvInventory.CurrentRow.Cells["Conversion"].Value);
            Margin = General.Val(dgvInventory.CurrentRow.Cells["Tax"].Value);

            if (Rate == 0) Rate = 1;
            PurchaseRate = PurchaseRate / Rate;
            if (PurchaseRate != 0)
            {
                rate2 = PurchaseRate + PurchaseRate * Margin / 100;
            }
            else
            {
                rate2 = 0;
            }
            // Math.Round uses banker's rounding by default, so 20.5 becomes 20 while 21.5 becomes
            // 22.
            rate2 = Math.Round(rate2);
            dgvInventory.CurrentRow.Cells["Amount"].Value = rate2.ToString("0.00");
        }

        private void btnBarcode_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks for confirmation only when the grand total is non-zero. An empty voucher is cleared
        /// without asking.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) != 0)
            {
                if (General.ShowMessageBox("Do you want to clear current transaction?", "Alert!", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                {
                    ClearControls();
                }
            }
            else
            {
                ClearControls();
            }
        }

        /// <summary>
        /// Reads the first line of OtherFiles\ProductInfoPopus.txt, relative to the working
        /// directory, as a boolean for the checkbox. If the file is missing or the text is not a
        /// boolean, the catch leaves the checkbox unchanged.
        /// </summary>
        private void ShowProductInfoPopus()
        {
            try
            {
                string ShowProductInfoPopus = "";
                System.IO.StreamReader sr = new System.IO.StreamReader("OtherFiles\\ProductInfoPopus.txt");
                ShowProductInfoPopus = sr.ReadLine();
                sr.Close();
                chkShowProductInfoPopus.Checked = Convert.ToBoolean(ShowProductInfoPopus) == true ? true : false;

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Runs once the form is shown. It turns on the grid summary row, loads the saved display
        /// options, and recalculates totals when the form was opened from another transaction.
        /// </summary>
        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            dgvInventory.ShowSummaryRow = true;
            ShowProductInfoPopus();
            ShowSetDefaultCashPaid();
            ShowRateBeforeTax();
            if (isInvokingTrans)
            {
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            try
            {
                // Locks every cell except those in the ColPrint column, so rows can be marked for
                // printing but not edited.
                for (int rows = 0; rows < dgvInventory.Rows.Count; rows++)
                {
                    for (int cols = 0; cols < dgvInventory.Columns.Count; cols++)
                    {
                        if (dgvInventory.Columns[cols].Name != "ColPrint")
                            dgvInventory.Rows[rows].Cells[cols].ReadOnly = true;
                    }
                }


            }
            catch (Exception ex)
            {

            }
            // Clears the selection first, so the combo starts with no ledger chosen before the
            // discount ledger ID from GET_SALES_DISCOUNT_LEDGERID is applied.
            cbDiscountPayable.SelectedIndex = -1;
            DataSet dsSA = new DataSet();
            dsSA = DB.ExecuteQuery("GET_SALES_DISCOUNT_LEDGERID");
            cbDiscountPayable.SelectedValue = Convert.ToInt64(dsSA.Tables[0].Rows[0]["AccLedgerID"]);

        }
    }
}
