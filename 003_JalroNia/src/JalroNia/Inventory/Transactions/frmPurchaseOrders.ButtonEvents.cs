/*
 * Handles the button and form events of a purchase-order voucher form: it locks a voucher for
 * editing, saves it inside a database transaction, starts a new voucher, prints barcode labels,
 * prices a row from its margin and copies items picked in a search popup into the grid. The
 * handlers share form state. btnEdit_Click sets isEdit and InvTransMasterID, and btnSave_Click
 * reads isEdit to choose between its insert and update paths. After a successful commit, both save
 * paths clear the form, fetch the next voucher number and reset isEdit. The item popup fills
 * ZenbeVia.General.listItemSelected, and SelectedItemsTogrid then walks that list row by row.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex;
using IxdeNex.Transaction;
using JalroNia.Inventory.Masters;
using System.Drawing.Drawing2D;
using System.Linq.Expressions;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPurchaseOrders : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Edit is granted only when SelectTransactionEditMode returns an empty string for this
        /// voucher type and id. In that case the form is unlocked and the voucher is stamped with
        /// an edit mark; otherwise the returned text explains who holds it.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            InventoryTransactionMaster InvTransMasterobj = new InventoryTransactionMaster();
            InvTransMasterobj.TType = this.VOUCHERTYPE;
            InvTransMasterobj.InvTransactionMasterID = InvTransMasterID;

            string strMsg = "";
            // A non-empty result is split on ';' below, and the message takes the user from field
            // 1, the time from field 0 and the ping text from field 2.
            strMsg = InvTransMasterobj.SelectTransactionEditMode();

            if (strMsg == "")
            {
                isEdit = true;
                EnableControls();

                if (ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;


                // While the voucher is being edited, Delete, Print and Edit stay disabled, so only
                // Save can end the edit.
                btnDelete.Enabled = btnPrint.Enabled = btnEdit.Enabled = false;

                // The mark has the form machine name, '@', logged-in user name, ':', local time.
                // It is stored with UpdateTransactionEditMode after the controls are already
                // unlocked.
                InvTransMasterobj.EditRemarks = System.Environment.MachineName + "@" + ZenbeVia.General.LOGGED_USERNAME + ":" + System.DateTime.Now.ToString();
                InvTransMasterobj.UpdateTransactionEditMode();
            }
            else
            {
                string[] strMsgArray = strMsg.Split(';');
                ZenbeVia.General.ShowMessageBox("This voucher is edited by USER :" + strMsgArray[1] + " During " + strMsgArray[0] + "\nping on " + strMsgArray[2], "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }
        /// <summary>
        /// Saving is refused while any sync status is set. Otherwise the voucher is validated, a
        /// transaction is opened, Save writes the voucher and returns its master id, and the
        /// transaction is committed. A non-positive id or a failed commit rolls everything back, so
        /// no partial voucher stays in the database.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Any non-empty SYNCSTATUS blocks the save, whatever its value.
            if (ZenbeVia.General.SYNCSTATUS != "")
            {
                ZenbeVia.General.ShowMessageBox("PLEASE WAIT UNTIL DATA IS NOT FULLY SYNCRONIZED", "");
                return;
            }

            if (Validate())
            {
                // If no transaction can be started, the method returns before Save, so nothing is
                // written.
                if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox("Opearion; Failed, if problem persists, please contact administrator", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return;
                }
                if (!isEdit)
                {
                    // Save returns the new master id; zero or a negative value counts as failure
                    // and leads to the rollback below.
                    long InsertedTxnMastID = Save();
                    if (InsertedTxnMastID > 0)
                    {
                        // Pending orders listed in StrPendingOrdListMasterIDs are linked to the
                        // new voucher inside the same transaction, so they commit or roll back
                        // together with it. The edit path below does not do this step.
                        if(StrPendingOrdListMasterIDs != "")
                        {
                            SaveConvertedTransactions(InsertedTxnMastID);
                        }
                        if (ZenbeVia.DB.CommitTrans())
                        {

                            // The voucher details for the user-action log are read only after the
                            // commit, using the id Save returned.
                            string voucherDetails = new InventoryTransactionMaster().SelectVoucherDetailsByInvMasterID(InsertedTxnMastID);
                            ZenbeVia.General.SaveUserActions("Added New Voucher " + voucherDetails, "Inventory", this.FormCode);

                            // Printing uses the saved id before ClearControls empties the form, so
                            // the printout comes from the stored voucher.
                            if (chkPrintAfterSave.Checked) PrintVoucher(InsertedTxnMastID);
                            ClearControls();
                            isInvokingTrans = false;
                            // The next voucher number is fetched after clearing, so the new number
                            // is shown on the blank form.
                            GetNextVrNo();
                            isEdit = false;
                        }
                        else
                        {
                            ZenbeVia.DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
                else
                {
                    
                    // The update path calls the same Save; a non-positive result here also means
                    // failure.
                    long UpdatedTxnMastID = Save();

                    if (UpdatedTxnMastID > 0)
                    {
                        if (ZenbeVia.DB.CommitTrans())
                        {

                            ZenbeVia.General.SaveUserActions("Updated Voucher " + this.VOUCHERTYPE + " "  + this.FORMTYPE + " " + this.txtVrPrefix.Text + this.txtVrNumber.Text,"Inventory",this.FormCode, this.txtVrPrefix.Text + this.txtVrNumber.Text);
                            // The edit ends: the voucher's edit mark (set by btnEdit_Click) is cleared, so it can be edited or deleted again.
                            new InventoryTransactionMaster { TType = this.VOUCHERTYPE, InvTransactionMasterID = InvTransMasterID, EditRemarks = "" }.UpdateTransactionEditMode();

                            if (chkPrintAfterSave.Checked) PrintVoucher(UpdatedTxnMastID);
                            ClearControls();
                            isInvokingTrans = false;
                            GetNextVrNo();
                            isEdit = false;
                        }
                        else
                        {
                            // A failed commit after a successful Save is rolled back, and the edit
                            // mark stays in place.
                            ZenbeVia.DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                }
            }
        }

        /// <summary>
        /// Only builds batches through CreateBatch; no labels are printed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            CreateBatch();
        }

        private void txtMargin_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Recomputes SalesPrice for the grid's current row only, from its Gross, Qty and Margin
        /// cells.
        /// </summary>
        private void CalculateMarginPerRow()
        {

            double dbRate = 0;
            // Gross holds the line amount, so dividing by Qty below gives the unit rate that the
            // margin is applied to.
            double dbOldRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Gross"].Value);
            double dbMargin = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Margin"].Value);
            double dbQty = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Qty"].Value);
            // This Cost value is always overwritten below; SalesPrice depends only on Gross, Qty and
            // Margin.
            dbRate = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Cost"].Value);


            // A zero Qty is treated as 1, so Gross is used as the unit rate rather than being
            // divided by zero.
            if (dbQty == 0)
                dbQty = 1;

            dbOldRate = dbOldRate / dbQty;

            // A zero unit rate gives a SalesPrice of 0, whatever the margin.
            if (dbOldRate != 0)
            {
                // For example, Gross 500, Qty 5 and Margin 20 give a unit rate of 100, and SalesPrice
                // = 100 + 100 * 20 / 100 = 120.
                dbRate = dbOldRate + dbOldRate * dbMargin / 100;
            }
            else
            {
                dbRate = 0;
            }
            // The price is rounded to a whole number before it is formatted, so SalesPrice always ends in
            // ".00". For example, 123.456 is stored as "123.00".
            dbRate = Math.Round(dbRate);
            dgvInventory.CurrentRow.Cells["SalesPrice"].Value = dbRate.ToString("0.00");


        }

        /// <summary>
        /// CreateBatch runs first. Then a single BarCode object collects labels for every row whose
        /// PrintQty cell is blank, and one print job is sent at the end. Any exception, including a
        /// Qty that is not an integer, stops the run and is shown as a message.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                CreateBatch();
                bool blPrint = false;

                JalroNia.General.BarCode objBarcode = new JalroNia.General.BarCode();
                string strBarcodeQRCode = GetPartyCode();

                // The loop stops at the grid's last row (Count - 1) or at the first row with an
                // empty product name, whichever comes first.
                for (int i = 0; i < dgvInventory.Rows.Count - 1; i++)
                {
                    if (dgvInventory.Rows[i].Cells["dgvtProductName"].FormattedValue.ToString() == "")
                    {
                        break;
                    }

                    if (dgvInventory.Rows[i].Cells["dgvtPrintQty"].FormattedValue.ToString() == "")
                    {

                        int intPrint = 0;
                        if (intPrint == 0)
                        {
                            // The label count equals the row's Qty. Text such as "2.5" makes
                            // Convert.ToInt32 throw, which ends the run in the catch block.
                            intPrint = intPrint = Convert.ToInt32(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                        }

                        if (intPrint > 0)
                        {
                            objBarcode.AutoBarCode = dgvInventory.Rows[i].Cells["AutoBarcode"].FormattedValue.ToString();
                            objBarcode.ProductCode = dgvInventory.Rows[i].Cells["dgvtProductCode"].FormattedValue.ToString();
                            objBarcode.ProductName = dgvInventory.Rows[i].Cells["dgvtProductName"].FormattedValue.ToString();
                            objBarcode.Size = dgvInventory.Rows[i].Cells["Size"].FormattedValue.ToString();

                            // Prefixing "0" lets an empty cell parse as 0, and "12.5" becomes
                            // "012.5" = 12.5. PPrice comes from the Cost column and Cost from
                            // dgvtRate.
                            objBarcode.PPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["Cost"].FormattedValue.ToString());

                            objBarcode.Cost = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["dgvtRate"].FormattedValue.ToString());

                            objBarcode.SPrice = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["USP"].FormattedValue.ToString());

                            objBarcode.MRP = Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            // SINo is the 1-based position of the row in the grid.
                            objBarcode.SINo = (i + 1).ToString();
                            objBarcode.Qty = Convert.ToInt32(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString());
                            objBarcode.PartyCode = strBarcodeQRCode;
                            objBarcode.Unit = dgvInventory.Rows[i].Cells["dgvtSeperateUnit"].FormattedValue.ToString();
                            objBarcode.Batch = "";

                            objBarcode.VocuherNo = this.txtVrNumber.Text;
                            objBarcode.TransDate = this.dtpTransDate.Value.ToShortDateString();
                            objBarcode.AddLabels(intPrint);
                            dgvInventory.Rows[i].Cells["dgvtPrintQty"].Value = "1";
                            blPrint = true;
                        }
                    }
                }

                // PrintLabel is called only if at least one row added labels.
                if (blPrint)
                    objBarcode.PrintLabel();
            }
            catch (Exception exp)
            {
                ZenbeVia.General.ShowMessageBox(exp.Message, "");
            }
        }
        /// <summary>
        /// Copies the template BarcodePrintLayout\SingleProduct.prn line by line into SProduct.prn
        /// in the startup folder, replacing placeholder tokens with values from the given row. It
        /// then opens the output file through the shell.
        /// </summary>
        private void PrintBarcode(int Row)
        {
            StreamWriter rtbOutput = new StreamWriter(System.Windows.Forms.Application.StartupPath + @"\SProduct.prn");
            StreamReader rtbBarOutput = new StreamReader(System.Windows.Forms.Application.StartupPath + @"\BarcodePrintLayout\SingleProduct.prn");


            string strLine = "";
            int intLabelPerRoll = 2;
            int intNoOfLabels = 1;
            string strBarcodeQRCode = GetPartyCode();

            while (!rtbBarOutput.EndOfStream)
            {
                strLine = rtbBarOutput.ReadLine();

                intNoOfLabels = Convert.ToInt32(dgvInventory.Rows[Row].Cells["dgvtPrintQty"].FormattedValue.ToString());
                if (intNoOfLabels > 0)
                {
                    // With 2 labels per roll, the count is rounded up to whole rolls. For example,
                    // PrintQty 5 gives 5 / 2 + 1 = 3, and 4 gives 2. A zero or negative PrintQty
                    // prints 1.
                    intNoOfLabels = intNoOfLabels / intLabelPerRoll + (intNoOfLabels % intLabelPerRoll > 0 ? 1 : 0);
                }
                else
                {
                    intNoOfLabels = 1;
                }

                strLine = strLine.Replace("0000", intNoOfLabels.ToString());
                strLine = strLine.Replace("BARCODETOPRINT", dgvInventory.Rows[Row].Cells["AutoBarcode"].Value.ToString());
                strLine = strLine.Replace("102030405060", dgvInventory.Rows[Row].Cells["AutoBarcode"].Value.ToString());
                strLine = strLine.Replace("BARCODEPRODUCTCODE", dgvInventory.Rows[Row].Cells["dgvtProductCode"].Value.ToString());
                strLine = strLine.Replace("PRODUCTNAME", dgvInventory.Rows[Row].Cells["dgvtProductName"].Value.ToString());
                strLine = strLine.Replace("SELLINGPRICE", dgvInventory.Rows[Row].Cells["USP"].Value.ToString());
                strLine = strLine.Replace("50 CUPS/PACK", dgvInventory.Rows[Row].Cells["Size"].Value.ToString());

                // The xxx and BBBB tokens get the rate and cost as passed through
                // GetPurchasePriceCode, not the plain numbers.
                strLine = strLine.Replace("xxx", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["dgvtRate"].Value.ToString()));
                strLine = strLine.Replace("BBBB", ZenbeVia.General.GetPurchasePriceCode(dgvInventory.Rows[Row].Cells["Cost"].Value.ToString()));
                strLine = strLine.Replace("QRCODETYPEHERE8085", strBarcodeQRCode);
                strLine = strLine.Replace("BARCODETOPRINT", "");
                strLine = strLine.Replace("102030405060", "");
                strLine = strLine.Replace("PRODUCTNAME", "");
                strLine = strLine.Replace("SELLINGPRICE", "");
                strLine = strLine.Replace("50 CUPS/PACK", "");
                strLine = strLine.Replace("xxx", "");
                strLine = strLine.Replace("BBBB", "");
                strLine = strLine.Replace("QRCODETYPEHERE8085", "");

                rtbOutput.WriteLine(strLine);
                strLine = "";
            }

            // The writer is closed before the file is launched, so its whole content is flushed to
            // disk.
            rtbOutput.Close();
            rtbBarOutput.Close();
            ProcessStartInfo StartInfo = new ProcessStartInfo(System.Windows.Forms.Application.StartupPath + @"\SProduct.prn");
            // With UseShellExecute, the .prn file is opened by whatever program the shell
            // associates with that extension.
            StartInfo.UseShellExecute = true;
            StartInfo.CreateNoWindow = true;
            Process.Start(StartInfo);
        }
        /// <summary>
        /// A confirmation is asked only when the grand total is non-zero. If the user answers No,
        /// the form keeps its data, but the next voucher number is still fetched.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(lblGrandTotal.Text) != 0)
            {
                if (ZenbeVia.General.ShowMessageBox("Changes will be lost, are you sure you want to continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.Yes)
                {
                    ClearControls();
                    isInvokingTrans = false;
                }
            }
            else
            {
                // This branch does not reset isInvokingTrans, unlike the confirmed branch above.
                ClearControls();
            }
            
            GetNextVrNo();
        }

        private void frmPurchaseInvoice_Shown(object sender, EventArgs e)
        {
            // The consolidated and pending purchase-order menus are shown only when the branch id
            // is 1.
            if (ZenbeVia.General.BRANCHID == 1)
            {
                this.mnuConsolidatedPurchaseOrder.Visible = true;
                this.mnuPendingPurchaseOrders.Visible = true;
            }

            this.ShowUseSupplierProductCode();
        }

        /// <summary>
        /// The product panel is first set to 300 high and then shrunk by the amount its bottom
        /// passes the form's Bottom. For example, a panel bottom of 850 against 800 gives a height
        /// of 250. Both grids are 20 shorter than the panel, with the name label 3 below them.
        /// </summary>
        private void SetProductPanelSize()
        {
            pnlProductBatches.Height = 300;


            if (pnlProductBatches.Bottom > this.Bottom)
            {
                pnlProductBatches.Height = pnlProductBatches.Height - (pnlProductBatches.Bottom - this.Bottom);
            }

            dgvProduct.Height = dgvProductBatches.Height = pnlProductBatches.Height - 20;
            lblproductName.Top = dgvProduct.Height + 3;

        }

        /// <summary>
        /// A popup opens only when the setting is on and txtData is not blank. SearchCriteria
        /// chooses which of the first three popup arguments receives the text, and "Auto" behaves
        /// like "Code". Any other value opens no popup, but the selection list is still checked.
        /// </summary>
        private void ShowProductSearchPopupWindow(string SearchCriteria = "Code")
        {
            if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
            {
                int ISStockItem = -1;

                if (SearchCriteria == "Code" || SearchCriteria == "Auto")
                {
                    frmItemPopupSelection objFrmitemSelection = new frmItemPopupSelection(txtData.Text, "", "", VOUCHERTYPE, ISStockItem, chkInSearch.Checked);
                    objFrmitemSelection.ShowDialog();
                }
                else if (SearchCriteria == "Name")
                {
                    frmItemPopupSelection objFrmitemSelection = new frmItemPopupSelection("", txtData.Text, "", VOUCHERTYPE, ISStockItem, chkInSearch.Checked);
                    objFrmitemSelection.ShowDialog();
                }
                else if (SearchCriteria == "Barcode")
                {
                    frmItemPopupSelection objFrmitemSelection = new frmItemPopupSelection("", "", txtData.Text, VOUCHERTYPE, ISStockItem, chkInSearch.Checked);
                    objFrmitemSelection.ShowDialog();

                }

                // Items in listItemSelected are moved into the grid, starting at the current row.
                if (ZenbeVia.General.listItemSelected.Count > 0)
                {
                    this.SelectedItemsTogrid();
                }
            }
        }
        /// <summary>
        /// Writes each selected item into consecutive rows, starting at the current row.
        /// </summary>
        private void SelectedItemsTogrid()
        {
            int i = 0;
            // Automatic summaries are paused during the bulk fill and recalculated once at the
            // end.
            dgvInventory.ShowAutoSummary = false;
            // Any exception ends the loop without a message, and the rows already filled stay.
            try
            {
                i = dgvInventory.CurrentRow.Index;
                for (int j = 0; j < ZenbeVia.General.listItemSelected.Count; j++)
                {
                    string strbarcode = ZenbeVia.General.listItemSelected[j].AutoBarcode;
                    dgvInventory.Rows[i].Cells["AutoBarcode"].Value = strbarcode;
                    // The current cell follows row i, so the row being loaded is the grid's
                    // current row.
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, i];

                    try
                    {
                        dgvInventory.Rows[i].Cells["WarehouseName"].Tag = ZenbeVia.General.listItemSelected[j].WarehouseID.ToString();
                    }
                    catch (Exception exp)
                    {

                    }

                    LoadProductDetailsByAutoBarcode(false);
                    try
                    {
                        // The warehouse value and tag are written again after the load, so the row
                        // ends with the warehouse chosen in the popup.
                        dgvInventory.Rows[i].Cells["WarehouseName"].Value = ZenbeVia.General.listItemSelected[j].WarehouseName;
                        dgvInventory.Rows[i].Cells["WarehouseName"].Tag = ZenbeVia.General.listItemSelected[j].WarehouseID.ToString();
                    }
                    catch (Exception exp)
                    {

                    }
                    
                    i++;
                }
            }
            catch (Exception exp)
            {

            }
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();

            // txtData is cleared unless the current cell is in the SlNo column.
            if (dgvInventory.CurrentCell.ColumnIndex != dgvInventory.Columns["SlNo"].Index)
            {
                txtData.Text = "";
            }
        }
    }
}
