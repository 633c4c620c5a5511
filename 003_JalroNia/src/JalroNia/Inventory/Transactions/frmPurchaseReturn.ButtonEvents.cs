/*
 * Handles the buttons of a purchase-return voucher form: close, print, edit, delete, save, new and
 * barcode labels. Edit and delete first ask the transaction master whether another session holds
 * an edit lock on the voucher; an empty reply means it is free. Save and delete run all their
 * database steps inside one ZenbeVia.DB transaction, commit only when every step succeeded, and
 * roll back otherwise. The isEdit flag, set by the Edit button, picks the save path, and the
 * form-level Msg text is cleared before validation and shown after a rollback when it is not
 * empty. After a successful save the form is cleared and the next voucher number is fetched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using ZenbeVia;
using IxdeNex;
using System.Diagnostics;
using ZenbeVia.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using System.Media;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseReturn : ZenbeVia.Windows.Forms.Form
    {
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The form is disposed only on a Yes answer, but the close action is logged whichever
            // answer is given.
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes) this.Dispose();
            ZenbeVia.General.SaveUserActions("Window Close" + VOUCHERTYPE + "_" + FORMTYPE, "Close", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

         }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            

        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Any exception from printing is caught and dropped, so a failed print leaves the form
            // unchanged and shows no message.
            try
            {
                PrintVoucher(InvTransMasterID, false, "");
            }
            catch (Exception Ex)
            { }
        }

        /// <summary>
        /// Builds the DevExpress print form and passes it the voucher id, voucher and form types,
        /// customer type, prefix, number and the preview check box. It then logs the print under
        /// prefix plus number.
        /// </summary>
        private void PrintVoucher_Std(long _InvTransMasterID)
        {
             
                JalroNia.General.frmInvoicePrintDevExpress Temp = new JalroNia.General.frmInvoicePrintDevExpress();
                Temp.PrintVoucher_Std(_InvTransMasterID, VOUCHERTYPE, FORMTYPE, CUSTOMER_TYPE, txtVrPrefix.Text, txtVrNumber.Text, chkPrintPreview.Checked);
                ZenbeVia.General.SaveUserActions("Print Invoice" + VOUCHERTYPE + "_" + FORMTYPE + "_"  + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
           
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
           
            // Dates are compared without their time part, and a voucher dated on or before the
            // daily closing date is refused. With a closing date of the 10th, a voucher dated the
            // 10th stops here and one dated the 11th goes on.
            if ((new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("DailyClosingDate")).Date >=  dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("For backdates, transactions,Contact Incharge", "Backdate transactions are not allowed,", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0) 
            {
                return;
            }
            // The lock lookup is keyed by this form's transaction type and the current master id.
            // SelectTransactionEditMode returns an empty string when no lock is held, and a
            // semicolon-separated lock record otherwise.
            IxdeNex.Transaction.InventoryTransactionMaster Temp = new IxdeNex.Transaction.InventoryTransactionMaster();
            Temp.TType = "PURCHASE RETURN_PO_GENERAL";
            Temp.InvTransactionMasterID = InvTransMasterID;
            string Msg = "";
            Msg = Temp.SelectTransactionEditMode();
            if (Msg == "")
            {
                // An unsaved voucher has id 0, so for it the delete button does nothing after the
                // lock check.
                if (InvTransMasterID > 0)
                {
                    if (ZenbeVia.General.ShowDeleteMessage() == DialogResult.Yes)
                    {
                        // The date check runs a second time, after the user confirms, and a zero
                        // result shows the message below instead of deleting.
                        if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
                        {
                            ZenbeVia.General.ShowMessageBox("Transaction found, Cannot Delete.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                        else
                        {
                            if (ZenbeVia.DB.BeginTrans("") == false)
                            {
                                ZenbeVia.General.ShowMessageBox("Unable to create database transaction,delete failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                            else
                            {
                                // DeleteConvertedTransactions and the log entry run inside the
                                // same transaction as the delete, so the commit covers all of
                                // them. If DeleteInvTransaction returns false, everything is
                                // rolled back and the form keeps its contents.
                                if (DeleteInvTransaction() == true)
                                {
                                    Temp.DeleteConvertedTransactions(InvTransMasterID);
                                    ZenbeVia.General.SaveUserActions("Delete_Invoice" + "_" + VOUCHERTYPE + "_" + FORMTYPE + "_" + txtVrPrefix.Text + txtVrNumber.Text, "Delete", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                    ZenbeVia.DB.CommitTrans();
                                    // The form is cleared only after a successful commit.
                                    ClearControls(true);
                                }
                                else
                                {
                                    ZenbeVia.DB.RollbackTrans();
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // The lock record must have at least three fields; field 1 is shown as the locking
                // user, field 0 as when, and field 2 as what. A record with fewer fields makes the
                // indexing throw.
                string[] MArr = Msg.Split(';');
                ZenbeVia.General.ShowMessageBox("Cannot edit transaction, Was locked by " + MArr[1] + " on " + MArr[0] + " for " + MArr[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// Links a newly saved voucher to its source document held in GRRInvTransMasterID. The
        /// parameter hides the form field of the same name, so the id passed in is used, not the
        /// field. It must be called inside the open transaction, before the commit.
        /// </summary>
        private void SaveConvertedTransactions(long InvTransMasterID)
        {
            // The branch id is passed twice, once as-is and once cast to int.
            int BranchID = (int)ZenbeVia.General.BRANCHID; 
            IxdeNex.Transaction.InventoryTransactionMaster Temp = new IxdeNex.Transaction.InventoryTransactionMaster();
            if (GRRInvTransMasterID > 0)
            {
                Temp.InsertConvertedSOGDTransactions(ZenbeVia.General.BRANCHID, InvTransMasterID, GRRInvTransMasterID, BranchID);
            }

        }

        /// <summary>
        /// Checks the date and the edit lock, then opens the loaded voucher for editing and records
        /// a new lock. Save becomes available only to users with the add right for this form.
        /// Print, Edit and Delete stay disabled until the form is cleared.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                return;
            }
            IxdeNex.Transaction.InventoryTransactionMaster Temp = new IxdeNex.Transaction.InventoryTransactionMaster();
            Temp.TType = "PURCHASE RETURN_PO_GENERAL";
            Temp.InvTransactionMasterID = InvTransMasterID;
            string Msg = "";
            Msg = Temp.SelectTransactionEditMode();
            if (Msg == "")
            {
                isEdit = true;
                EnableControls();
                if (ZenbeVia.UserRights.HasAddRight(this.FormCode) == true) btnSave.Enabled = true;
                btnPrint.Enabled = btnEdit.Enabled = btnDelete.Enabled = false;
                // The lock remark is machine name, user name and the current time joined by
                // slashes.
                Temp.EditRemarks = Environment.MachineName + "/" + ZenbeVia.General.LOGGED_USERNAME + "/" + DateTime.Now.ToString();
                Temp.UpdateTransactionEditMode();
            }
            else
            {
                string[] MArr = Msg.Split(';');
                ZenbeVia.General.ShowMessageBox("Cannot edit transaction, Was locked by " + MArr[1] + " on " + MArr[0] + " for " + MArr[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

 

        private void btnSave_Click(object sender, EventArgs e)
        {
            // A non-empty SYNCSTATUS means synchronization is running, and no save is started
            // until it is empty.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("Synchronization process is running,create transaction after synchronization", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }
            Msg = "";
            if (Validate())
            {
                if (ZenbeVia.DB.BeginTrans("") == false)
                {
                    ZenbeVia.General.ShowMessageBox( "Unable to create database transaction,save failed", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    // The new and edit branches run the same save, link and commit steps and
                    // differ only in how the action is logged. The local InvTransMasterID hides
                    // the form field.
                    if (isEdit != true)
                    {
                        long InvTransMasterID = Save();
                        if (InvTransMasterID > 0)
                        {
                            // The link to the source document is written before the commit so it
                            // succeeds or fails together with the voucher itself.
                            if (GRRInvTransMasterID > 0) SaveConvertedTransactions(InvTransMasterID);
                            if (ZenbeVia.DB.CommitTrans() == true)
                            {
                                btnSave.Enabled = false;
                                // The log remarks are read from the database after the commit,
                                // using the id just saved.
                                string Remarks = new IxdeNex.Transaction.InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(InvTransMasterID);
                                ZenbeVia.General.SaveUserActions("Save_Invoice_" + Remarks , "Save", FormCode, "");
                                // Printing comes before ClearControls and uses the id returned by
                                // Save.
                                if (chkPrintAfterSave.Checked) PrintVoucher(InvTransMasterID, false, "");
                                ClearControls(true);
                                GetNextVrNo();
                                isEdit = false;
                            }
                            else
                            {
                                // A failed commit is followed by an explicit rollback, and the
                                // form keeps its contents so the user can retry.
                                ZenbeVia.DB.RollbackTrans();
                                if(Msg != "")ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            // Save returned zero or a negative id, so nothing is committed.
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                    else
                    {
                        long InvTransMasterID = Save();
                        if (InvTransMasterID > 0)
                        {
                            if (GRRInvTransMasterID > 0) SaveConvertedTransactions(InvTransMasterID);
                            if (ZenbeVia.DB.CommitTrans() == true)
                            {
                                btnSave.Enabled = false;
                                // Edits are logged with voucher type, form type, prefix and
                                // number, while new saves are logged with the remarks read back
                                // from the database.
                                ZenbeVia.General.SaveUserActions("Edit_Invoice" + "_" + VOUCHERTYPE + "_" + FORMTYPE + "_" + txtVrPrefix.Text + txtVrNumber.Text, "Save", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                                if (chkPrintAfterSave.Checked) PrintVoucher(InvTransMasterID, false, "");
                                ClearControls(true);
                                GetNextVrNo();

                                isEdit = false;
                            }
                            else
                            {
                                ZenbeVia.DB.RollbackTrans();
                                if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            }
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                            if (Msg != "") ZenbeVia.General.ShowMessageBox(Msg, "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        }
                    }
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // This handler only runs CreateBatch and prints nothing.
            CreateBatch();

        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Recomputes the selling price of the current grid row only. The Cost cell is treated as
        /// the line total and divided by Qty to get a unit cost, and a zero Qty counts as 1. For
        /// example, Cost 500, Qty 5 and Margin 20 give a unit cost of 100, a price of 120, and
        /// "120.00" is written to SPrice.
        /// </summary>
        private void CalculateMarginPerRow()
        {
            double SellingCost = 0;
            double Cost = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Cost"].Value);
            double Qty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
            double Margin = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["MarginP"].Value);
            SellingCost = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["PPrice"].Value);

            // A zero Qty counts as 1 so the division below never divides by zero.
            if (Qty == 0) Qty = 1;
            Cost = Cost / Qty;
            if (Cost != 0)
            {
                SellingCost = Cost + (Cost * Margin / 100);
            }
            else
            {
                // A zero unit cost gives a zero price whatever the margin is.
                SellingCost = 0;
            }
            // The price is rounded to a whole number before formatting, so the two decimals are
            // always zero. Math.Round rounds halves to even here, so 112.5 becomes 112.
            SellingCost = Math.Round(SellingCost);
            dgvInventory.CurrentRow.Cells["SPrice"].Value = SellingCost.ToString("0.00");

        }

        /// <summary>
        /// Runs CreateBatch, then queues labels for every grid row not yet labelled and prints them
        /// all in one job at the end. A single BarCode object is reused, and each row's fields
        /// overwrite the previous row's before AddLabels is called. Any exception, such as a Qty
        /// that is not an integer, ends the handler silently, and the pending labels are not
        /// printed.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {
          
            try
            {
                CreateBatch();
                bool IsLabelPrint = false;
                JalroNia.General.BarCode AddLabel = new JalroNia.General.BarCode();
                string PartyCode = GetPartyCode();
                // Rows.Count - 1 leaves out the grid's trailing entry row. The loop also stops at
                // the first row with an empty product.
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    // Only rows whose SStatus is empty get labels, so pressing the button again
                    // skips rows already done.
                    if (dgvInventory.Rows[i].Cells["SStatus"].FormattedValue.ToString() == "")
                    {
                        int LBox = 0;
                        if (LBox == 0)
                        {
                            // LBox is always 0 at this point, so the label count is always the
                            // row's Qty.
                            LBox =  LBox = Convert.ToInt32(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                        }
                        // A row with zero or negative Qty gets no labels and stays unmarked.
                        if (LBox > 0)
                        {
                            

                            AddLabel.AutoBarCode = dgvInventory.Rows[i].Cells["BarCode"].FormattedValue.ToString();
                            AddLabel.ProductCode = dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                            AddLabel.ProductName = dgvInventory.Rows[i].Cells["Product"].FormattedValue.ToString();
                            AddLabel.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();
                            // Putting "0" in front makes an empty cell parse as 0, and "12.5"
                            // becomes "012.5", which is still 12.5.
                            AddLabel.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["PPrice"].FormattedValue.ToString());
                            AddLabel.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());
                            AddLabel.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["SPrice"].FormattedValue.ToString());
                            AddLabel.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            AddLabel.SINo = (i + 1).ToString();

                            AddLabel.Qty = Convert.ToInt32(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                            AddLabel.PartyCode = PartyCode;
                            AddLabel.Unit = dgvInventory.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            AddLabel.Batch = "";
                            AddLabel.VocuherNo = txtVrNumber.Text;
                            AddLabel.TransDate = dtpTransDate.Value.ToShortDateString();
                            AddLabel.AddLabels(LBox);

                            // The row is marked before printing, so it is skipped next time even
                            // though the print happens after the loop.
                            dgvInventory.Rows[i].Cells["SStatus"].Value = "Y";
                            IsLabelPrint = true;
                        }
                    }
                }
                // The print runs only when at least one row added labels.
                if (IsLabelPrint) AddLabel.PrintLabel();

            }
            catch (Exception Ex)
            {

            }
        }

        /// <summary>
        /// Fills the Label.lbl template from the application folder with one grid row's values,
        /// writes the result to Label.txt in the current directory, and then starts Label.prn.
        /// Company, TIN, date and purchase placeholders are replaced with empty text.
        /// </summary>
        private void PrintBarcode(int Row)
        {
            StreamWriter objWriterSave = new StreamWriter("Label.txt");
            StreamReader file = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + "\\Label.lbl");
            string line = "";
            int LabelCount1 = 2;
            int LabelCount2 = 1;
            string PartyCode = GetPartyCode();
            while (!file.EndOfStream)
            {
                line = file.ReadLine();
                line = line.Replace("#BARCODE#", dgvInventory.Rows[Row].Cells["BarCode"].Value.ToString());
                line = line.Replace("#BARCODE2#", dgvInventory.Rows[Row].Cells["BarCode"].Value.ToString());
                line = line.Replace("#PRODUCTCODE#", dgvInventory.Rows[Row].Cells["ProductCode"].Value.ToString());
                line = line.Replace("#PRODUCT#", dgvInventory.Rows[Row].Cells["Product"].Value.ToString());
                line = line.Replace("#SELLPRICE#", dgvInventory.Rows[Row].Cells["SPrice"].Value.ToString());
                line = line.Replace("#FIRM#", dgvInventory.Rows[Row].Cells["Size"].Value.ToString());                
                line = line.Replace("#PURCHASECODE#", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["Cost"].Value.ToString()));
                line = line.Replace("#PPRICECODE#", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["PPrice"].Value.ToString()));
                line = line.Replace("#PartyCode#", PartyCode);
                line = line.Replace("#COMPANYNAME#", "");
                line = line.Replace("#COMPANYADDRESS#", "");
                line = line.Replace("#COMPANYADDRESS1#", "");
                line = line.Replace("#COMPANYADDRESS2#", "");
                line = line.Replace("#COMPANYADDRESS3#", "");
                line = line.Replace("#TIN#", "");
                line = line.Replace("#CDATE#", "");
                line = line.Replace("#PURCHASE#", "");
               
                // The #LCOUNT# value is the row's LBox divided by two and rounded up, so LBox 5
                // gives 2 + 1 = 3 and LBox 4 gives 2. Zero or a negative value gives 1, and text
                // that is not an integer throws.
                LabelCount2 = Convert.ToInt32(dgvInventory.Rows[Row].Cells["LBox"].FormattedValue.ToString());
                if(LabelCount2 > 0)
                {
                    LabelCount2 = (LabelCount2 / LabelCount1) + (LabelCount2 % LabelCount1 > 0 ? 1 : 0);
                }else
                {
                    LabelCount2 = 1;
                }
                line = line.Replace("#LCOUNT#", LabelCount2.ToString());
                objWriterSave.WriteLine(line);
                line = "";

            }

            // Both files are closed before the process starts, so the output file is complete when
            // Label.prn runs.
            objWriterSave.Close();
            file.Close();
            ProcessStartInfo proc = new ProcessStartInfo(System.Windows.Forms.Application.StartupPath + "\\Label.prn");
            proc.UseShellExecute = false;
            // The process is started directly, with no shell and no window.
            proc.CreateNoWindow = true;
            Process.Start(proc);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // A grand total other than zero counts as unsaved work and needs confirmation before
            // the form is cleared.
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Cancel current transaction and create new one?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    ClearControls(true);
                }
            }
            else
            {
                ClearControls(true);
            }
            // The next voucher number is fetched even when the user declines, so it replaces the
            // number shown on the retained entry.
            GetNextVrNo();
        }
    }
}
