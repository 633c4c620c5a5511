/*
 * Drives a touch-screen receipt view for one branch and date. refreshReturnItems queries the day's
 * sales and lays out one coloured button per voucher in pnlReturn, and clicking a button adds that
 * voucher to dgvSelectedVouchers or removes it. Whether a voucher is selected is tracked only
 * through its button's BackColor, which switches between a light branch shade and a darker
 * selected shade; updateControls rebuilds the totals text boxes from the selected rows after each
 * change. ActiveButton is shared state: it is the previously placed button during layout, then the
 * clicked button when a voucher is loaded. The rest covers load, close, a password-gated
 * collection report, printing the selected vouchers and saving a receipt inside a database
 * transaction.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

using ZenbeVia;
using ValraTo.Masters;
using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceipt : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds a change-detection key by joining each CmnVoucherMasterID of the first table,
        /// each followed by a bar. For example, IDs 7 and 9 give "7|9|". Row order matters, so the
        /// same IDs in another order count as a change.
        /// </summary>
        private string GetIdString(DataSet ds)
        {
            string sIdString = "";
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                sIdString = sIdString + ds.Tables[0].Rows[i][CmnVoucherMaster.Fields.CmnVoucherMasterID].ToString() + "|";
            }
            return sIdString;
        }

        /// <summary>
        /// Maps a branch ID to the unselected button shade: 1 is LightBlue, 2 Wheat, 3 Plum, 4
        /// LightGreen, and anything else LightGray. These five shades are the light inputs
        /// GetSelectedColor darkens, so a new shade must also be added there, in GetDeselectedColor
        /// and in IsSelectedColor.
        /// </summary>
        private Color getColorByBranchID(int BranchID)
        {
            Color color = Color.LightGray;

            if (BranchID == 1)
                color = Color.LightBlue;

            else if (BranchID == 2)
                color = Color.Wheat;

            else if (BranchID == 3)
                color = Color.Plum;

            else if (BranchID == 4)
                color = Color.LightGreen;

            return color;
        }

        private void refreshReturnItems()
        {
            try
            {
                // Cleared because the layout loop uses ActiveButton as the previously placed
                // button. It is read only for rows after the first, and the first row sets it.
                ActiveButton = null;

                DataSet dsReturnBills = new DataSet();

                object[,] oParam = new object[,] {          
                                                    {cst_usp_InvSalesMaster_ListForTouchScreenToPrint.TransactionDate, dtpTransactionDate.Value.Date}, 
                                                    {cst_usp_InvSalesMaster_ListForTouchScreenToPrint.BranchID, General.BRANCHID}
                                                };

                dsReturnBills = DB.ExecuteQuery_SP(cst_usp_InvSalesMaster_ListForTouchScreenToPrint.CommandText, oParam);

                if (dsReturnBills.Tables[0].Rows.Count > 0)
                {
                    TempReturnIDs = GetIdString(dsReturnBills);

                    // Rebuilds only when the ID key differs or the button count no longer matches
                    // the row count, so a repeat call with unchanged data keeps the existing
                    // buttons and their selected colours.
                    if (CurrentReturnIDs != TempReturnIDs || dsReturnBills.Tables[0].Rows.Count != pnlReturn.Controls.Count)
                    {

                        // Clearing drops every button, so each new button starts in its light
                        // branch shade even if its voucher is still in dgvSelectedVouchers.
                        pnlReturn.Controls.Clear();

                        CurrentReturnIDs = TempReturnIDs;

                        double dAmount = 0;
                        for (int rowCount = 0; rowCount < dsReturnBills.Tables[0].Rows.Count; rowCount++)
                        {
                            ZenbeVia.Windows.Forms.Button btn = new ZenbeVia.Windows.Forms.Button();

                            // The amount is parsed from its string form; a null or non-numeric
                            // value throws, and the catch at the end stops the rebuild part way
                            // without a message.
                            dAmount = Convert.ToDouble(dsReturnBills.Tables[0].Rows[rowCount][SalesMaster.Fields.TransactionAmount].ToString());

                            pnlReturn.Controls.Add(btn);
                            // The button text is the transaction number, a newline, then the
                            // amount. loadVoucherToGridView splits on the newline to recover the
                            // number when deselecting, so the number must stay on the first line.
                            btn.Text = dsReturnBills.Tables[0].Rows[rowCount][SalesMaster.Fields.DBTransactionNo].ToString() + Environment.NewLine + dAmount.ToString(General.AMOUNTFORMAT);
                            btn.Font = new Font(General.StringFontName, 11, FontStyle.Bold);
                            // Tag holds the sales master ID and ButtonValue the voucher number;
                            // loadVoucherToGridView sends these two back as the query parameters
                            // for this voucher.
                            btn.Tag = dsReturnBills.Tables[0].Rows[rowCount][SalesMaster.Fields.InvSalesMasterID].ToString();
                            btn.ButtonValue = dsReturnBills.Tables[0].Rows[rowCount][VoucherMaster.Fields.VoucherNo].ToString();
                            btn.Width = BtnWidth;
                            btn.Height = BtnHeight;
                            btn.FlatStyle = FlatStyle.Standard;
                            btn.BackColor = getColorByBranchID(Convert.ToInt32(dsReturnBills.Tables[0].Rows[rowCount][VchType.Fields.BranchID].ToString()));

                            // Buttons flow left to right and wrap. A new button goes right of the
                            // previous one if one more width plus gap still ends before the
                            // panel's right edge; otherwise it starts a new row. Example with
                            // BtnWidth 100, BtnGap 5 and panel Right 500: a previous Right of 300
                            // gives 405, which is under 500, so the button goes on the same row at
                            // Left 305. A previous Right of 400 gives 505, so it drops to the
                            // previous Bottom plus 5.
                            if (rowCount == 0)
                            {
                                btn.Left = pnlReturn.Left + BtnGap;
                                btn.Top = pnlReturn.Top + BtnGap;
                            }
                            else
                            {
                                if (ActiveButton.Right + (BtnWidth + BtnGap) < pnlReturn.Right)
                                {
                                    btn.Top = ActiveButton.Top;
                                    btn.Left = ActiveButton.Right + BtnGap;
                                }
                                else
                                {
                                    btn.Top = ActiveButton.Bottom + BtnGap;
                                    btn.Left = pnlReturn.Left + BtnGap;
                                }
                            }

                            btn.Visible = true;

                            ActiveButton = btn;

                            // Each new button gets one Click handler. Old buttons are cleared
                            // rather than reused, so handlers do not pile up on one button.
                            ActiveButton.Click += new System.EventHandler(ActiveButton_Click);
                        }
                    }

                }
                else
                {
                    // Resetting both keys makes the next non-empty result differ, which forces the
                    // panel to be rebuilt.
                    TempReturnIDs = "";
                    CurrentReturnIDs = "";
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Makes the clicked button the active one, so loadVoucherToGridView reads its Tag,
        /// ButtonValue, Text and BackColor.
        /// </summary>
        private void ActiveButton_Click(object sender, EventArgs e)
        {
            ActiveButton = (ZenbeVia.Windows.Forms.Button)sender;

            loadVoucherToGridView();
        }

        private void loadVoucherToGridView()
        {
            try
            {
                DataSet ds = new DataSet();
                object[,] oParam;

                oParam = new object[,] {          
                                        {cst_usp_InvSalesMaster_ListForTouchScreenToPrint.VoucherForm, ActiveButton.Tag}, 
                                        {cst_usp_InvSalesMaster_ListForTouchScreenToPrint.VoucherPrefix, ActiveButton.ButtonValue}
                                    };
                ds = DB.ExecuteQuery_SP(cst_usp_InvSalesMaster_ListForTouchScreenToPrint.CommandText, oParam);
                
                // Nothing happens unless the query returns at least one row, and only the first
                // row is used.
                if (ds.Tables.Count > 0)
                { 
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Selection state lives in the button colour. A light shade means the
                        // voucher is not yet in the grid, so it is added; a dark shade means it
                        // is, so it is removed.
                        if (!IsSelectedColor(ActiveButton.BackColor))
                        {
                            // Columns are copied by position from the query's first row, so the
                            // procedure's column order must match these indexes; only the voucher
                            // master ID is read by name.
                            dgvSelectedVouchers.Rows.Add(1);
                            int rowIndex = dgvSelectedVouchers.Rows.Count - 1;
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cTransactionForm.Name].Value = ds.Tables[0].Rows[0][0];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cVoucherType.Name].Value = ds.Tables[0].Rows[0][1];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cVoucherPrefix.Name].Value = ds.Tables[0].Rows[0][2];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cInvTransactionMasterID.Name].Value = ds.Tables[0].Rows[0][3];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cVoucherMasterID.Name].Value = ds.Tables[0].Rows[0][CmnVoucherMaster.Fields.CmnVoucherMasterID];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cVoucherNo.Name].Value = ds.Tables[0].Rows[0][5];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cTransactionNo.Name].Value = ds.Tables[0].Rows[0][6];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cTransactionAmount.Name].Value = ds.Tables[0].Rows[0][7];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cFieldSalesMan_LedgerID.Name].Value = ds.Tables[0].Rows[0][8];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cFieldReference.Name].Value = ds.Tables[0].Rows[0][9];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cFieldDebitAccountID.Name].Value = ds.Tables[0].Rows[0][12];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cLedgerID.Name].Value = ds.Tables[0].Rows[0][11];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cCreditAccountID.Name].Value = ds.Tables[0].Rows[0][12];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cPartyLedgerID.Name].Value = ds.Tables[0].Rows[0][13];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cFieldDiscountFixed.Name].Value = ds.Tables[0].Rows[0][14];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cFieldDiscountPercent.Name].Value = ds.Tables[0].Rows[0][15];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cFieldCashReceived.Name].Value = ds.Tables[0].Rows[0][16];
                            dgvSelectedVouchers.Rows[rowIndex].Cells[cFieldReturnAmount.Name].Value = ds.Tables[0].Rows[0][17];

                            // Totals are rebuilt from every grid row rather than adjusted by this
                            // one voucher.
                            updateControls();
                            
                            ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);

                            txtCashRcvd.Focus();
                        }
                        else
                        {
                            // The grid row is matched on transaction number against the first line
                            // of the button text. For example, text "123", newline, "450.00"
                            // matches rows whose TransactionNo is "123".
                            for (int rowIndex = 0; rowIndex < dgvSelectedVouchers.Rows.Count; rowIndex++)
                            {
                                if (dgvSelectedVouchers.Rows[rowIndex].Cells[cTransactionNo.Name].Value.ToString() == ActiveButton.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None)[0])
                                {
                                    dgvSelectedVouchers.Rows.RemoveAt(rowIndex);
                                    updateControls();
                                    ActiveButton.BackColor = GetDeselectedColor(ActiveButton.BackColor);
                                }
                            }
                        }

                        // After any toggle, rows in both sales views are selected where both the
                        // sales master ID and the voucher master ID equal those of a selected
                        // voucher.
                        dgvSalesView.ClearSelection();

                        for (int rowIndex = 0; rowIndex < dgvSelectedVouchers.Rows.Count; rowIndex++)
                        {
                            for (int index = 0; index < dgvSalesView.Rows.Count; index++)
                            {
                                if (dgvSalesView.Rows[index].Cells[cInvSalesMasterID.Name].Value.ToString() ==
                                    dgvSelectedVouchers.Rows[rowIndex].Cells[cFieldInvSalesMasterID.Name].Value.ToString() && 
                                    dgvSalesView.Rows[index].Cells[cCmnVoucherMasterID.Name].Value.ToString() ==
                                    dgvSelectedVouchers.Rows[rowIndex].Cells[cFieldVoucherMasterID.Name].Value.ToString())
                                    dgvSalesView.Rows[index].Selected = true;
                            }
                            
                            for (int index = 0; index < dgvSalesViewOtherBranch.Rows.Count; index++)
                            {
                                if (dgvSalesViewOtherBranch.Rows[index].Cells[cInvSalesMasterID1.Name].Value.ToString() ==
                                    dgvSelectedVouchers.Rows[rowIndex].Cells[cFieldInvSalesMasterID.Name].Value.ToString() &&
                                    dgvSalesViewOtherBranch.Rows[index].Cells[cCmnVoucherMasterID.Name].Value.ToString() ==
                                    dgvSelectedVouchers.Rows[rowIndex].Cells[cFieldVoucherMasterID.Name].Value.ToString())
                                    dgvSalesViewOtherBranch.Rows[index].Selected = true;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Reverses GetSelectedColor: each dark shade returns to its light branch shade, and
        /// anything else, including DodgerBlue, returns LightBlue. For example, a branch 2 button
        /// goes from Wheat to SandyBrown when selected and back to Wheat here.
        /// </summary>
        private Color GetDeselectedColor(Color BGcolor)
        {
            Color color = Color.LightBlue;
            if (BGcolor == Color.MediumOrchid)
                color = Color.Plum;

            else if (BGcolor == Color.SandyBrown)
                color = Color.Wheat;

            else if (BGcolor == Color.Gray)
                color = Color.LightGray;

            else if (BGcolor == Color.SeaGreen)
                color = Color.LightGreen;

            return color;
        }

        /// <summary>
        /// Darkens a light branch shade to mark selection. Any colour not listed, which covers
        /// LightBlue, becomes DodgerBlue.
        /// </summary>
        private Color GetSelectedColor(Color BGcolor)
        {
            Color color = Color.DodgerBlue;
            if (BGcolor == Color.Plum)
                color = Color.MediumOrchid;

            else if (BGcolor == Color.Wheat)
                color = Color.SandyBrown;

            else if (BGcolor == Color.LightGray)
                color = Color.Gray;

            else if (BGcolor == Color.LightGreen)
                color = Color.SeaGreen;

            return color;
        }

        /// <summary>
        /// True only for the five dark shades that GetSelectedColor can return.
        /// </summary>
        private bool IsSelectedColor(Color BGcolor)
        {
            bool isSelected = false;
            if (BGcolor == Color.DodgerBlue || BGcolor == Color.MediumOrchid || BGcolor == Color.SandyBrown ||
                BGcolor == Color.Gray || BGcolor == Color.SeaGreen)
                isSelected = true;

            return isSelected;
        }

        private void updateControls()
        {
            clearTextBoxControls();

            if (dgvSelectedVouchers.Rows.Count>0)
            {
                for (int rowIndex = 0; rowIndex < dgvSelectedVouchers.Rows.Count; rowIndex++)
                {
                    // Sales amounts add to the net total and sales returns to the return amount;
                    // other voucher types add to neither.
                    if (dgvSelectedVouchers.Rows[rowIndex].Cells[cVoucherType.Name].Value.ToString() == VchType.Codes.SAL)
                    {
                        txtNetTotal.Text = (Convert.ToDouble(txtNetTotal.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[rowIndex].Cells[cTransactionAmount.Name].Value.ToString())).ToString(General.AMOUNTFORMAT);
                    }
                    else if (dgvSelectedVouchers.Rows[rowIndex].Cells[cVoucherType.Name].Value.ToString() == VchType.Codes.SAL_RETURN)
                    {
                        txtReturnAmount.Text = (Convert.ToDouble(txtReturnAmount.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[rowIndex].Cells[cTransactionAmount.Name].Value.ToString())).ToString(General.AMOUNTFORMAT);
                    }

                    // The bill discount is reset to zero for every row, while each row's fixed
                    // discount adds to the round amount. For example, fixed discounts of 2 and 3
                    // add 5 to it.
                    txtBillDisc.Text = General.ZEROSTRING;
                    txtRoundAmount.Text = (Convert.ToDouble(txtRoundAmount.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[rowIndex].Cells[cFieldDiscountFixed.Name].Value.ToString())).ToString(General.AMOUNTFORMAT);

                    // Only vouchers with no cash received add their amount to the total, and the
                    // grand total is set to the same running sum.
                    if (Convert.ToDouble(dgvSelectedVouchers.Rows[rowIndex].Cells[cFieldCashReceived.Name].Value.ToString()) == 0)
                        txtTotal.Text = txtGrandTotal.Text = (Convert.ToDouble(txtTotal.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[rowIndex].Cells[cTransactionAmount.Name].Value.ToString())).ToString(General.AMOUNTFORMAT);

                    // With several rows, the party comes from the last row that has a non-empty
                    // party ledger ID.
                    if (dgvSelectedVouchers.Rows[rowIndex].Cells[cPartyLedgerID.Name].Value.ToString() != "")
                        txtParty.Text = dgvSelectedVouchers.Rows[rowIndex].Cells[cPartyLedgerID.Name].Value.ToString();
                }

                // Runs only when at least one voucher is selected; with none, the boxes stay as
                // clearTextBoxControls left them.
                calculateTotal();
            }
        }

        /// <summary>
        /// Adds the remainder of the grand total divided by DiscountMode to the bill discount.
        /// Example: a grand total of 1237 with DiscountMode 5 gives 1237 % 5 = 2, so an empty bill
        /// discount becomes 2 and one holding 3 becomes 5. A zero mode is skipped, since double % 0
        /// gives NaN. Parse failures are ignored.
        /// </summary>
        private void getDiscountMode()
        { 
            try
            {
                if (DiscountMode != 0)
                {
                    if (txtBillDisc.Text == "")
                        txtBillDisc.Text = (Convert.ToDouble(txtGrandTotal.Text) % DiscountMode).ToString(General.AMOUNTFORMAT);
                    else
                        txtBillDisc.Text = (Convert.ToDouble(txtBillDisc.Text) + (Convert.ToDouble(txtGrandTotal.Text) % DiscountMode)).ToString(General.AMOUNTFORMAT);
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// The refresh timer is stopped before Dispose, so no further tick is raised while the form
        /// closes.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            General.SaveUserActions(Who.Opn, When.Close, FormCode, "");

            tmrRefresh.Enabled = false;
            disablebtnChildInParentForm();
            Dispose();
            Close();
        }

        /// <summary>
        /// Setting dtpTransactionDate.Value raises ValueChanged when the date differs, which clears
        /// and reloads the panels before btnRefresh_Click runs.
        /// </summary>
        private void frmSalesViewTouch_Load(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;

            General.SaveUserActions(Who.Usr, When.Load, FormCode, "");

            // Each navigation button is enabled only when its parent or child form reference is
            // set.
            btnGoToParent.Enabled = (obParent == null) ? false : true;
            btnGoToChild.Enabled = (obChild == null) ? false : true;

            chkPrintReceiptWhileSaving.Checked = true;
            rbtnNone.Checked = true;

            dtpTransactionDate.Value = General.SoftwareDate;
            dtpReportDate.Value = General.SoftwareDate;

            btnRefresh_Click(null, null);

            pnlSalesMaster.Controls.Add(vScrollPnlSalesCurrentBranch);

            HideCollectionReport();

            txtReportPwd.Enter += new System.EventHandler(this.txtReportPwd_Enter);
            txtReportPwd.Leave += new System.EventHandler(this.txtReportPwd_Leave);
        }

        private void txtReportPwd_Leave(object sender, EventArgs e)
        {
            txtReportPwd.BackColor = SystemColors.Control;
        }

        private void txtReportPwd_Enter(object sender, EventArgs e)
        {
            txtReportPwd.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Hides every collection report control and shows only the password box, which is the
        /// state the form starts in.
        /// </summary>
        private void HideCollectionReport()
        {
            dgvCollectionReport.Visible = false;
            chkDetailed.Visible = false;
            dtpReportDate.Visible = false;
            lblReportDate.Visible = false;
            lblTotalAmount.Visible = false;
            txtTotalCollectionAmount.Visible = false;
            txtTotalCollectionDiscount.Visible = false;
            lblTotalCollectionDiscount.Visible = false;
            txtReportPwd.Visible = true;
            txtReportPwd.BackColor = SystemColors.Control;
        }

        /// <summary>
        /// Shows the report only when the typed text equals the current user's stored password
        /// after General.Decrypt. A mismatch or an empty box changes nothing; a match also clears
        /// and hides the password box.
        /// </summary>
        private void ShowCollectionReport()
        {
            if (txtReportPwd.Text != "")
            {
                DataSet ds = new DataSet();
                Users User = new Users();
                ds = User.LoadUsersByID(General.USERID);

                if (txtReportPwd.Text == General.Decrypt(ds.Tables[0].Rows[0][Users.Fields.Password].ToString()))
                {
                    dgvCollectionReport.Visible = true;
                    chkDetailed.Visible = true;
                    dtpReportDate.Visible = true;
                    lblReportDate.Visible = true;
                    lblTotalAmount.Visible = true;
                    txtTotalCollectionAmount.Visible = true;
                    txtTotalCollectionDiscount.Visible = true;
                    lblTotalCollectionDiscount.Visible = true;
                    txtReportPwd.Text = "";
                    txtReportPwd.Visible = false;
                }
            }
        }

        /// <summary>
        /// Points ActiveTextbox at the current-branch sales bill box, whichever control raised the
        /// event.
        /// </summary>
        private void txtVouchNo_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtSalesBillCurrentBranch;
        }

        /// <summary>
        /// A new date clears the current entries and rebuilds the panels for that date; errors are
        /// ignored.
        /// </summary>
        private void dtpTransactionDate_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                clearControls();
                clearPanels();  
                loadDetailsToPanels();
            }
            catch (System.Exception)
            {

            }
        }

        /// <summary>
        /// General.BRANCHID is shared state. Each selected voucher's branch is written into it
        /// before that voucher's PrintTrans call, and the saved value is put back once all rows are
        /// printed.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                tempBranchID = ZenbeVia.General.BRANCHID;

                for(int rowIndex = 0; rowIndex < dgvSelectedVouchers.Rows.Count; rowIndex++)
                {
                    ZenbeVia.General.BRANCHID = Convert.ToInt32(dgvSelectedVouchers.Rows[rowIndex].Cells[cBranchID.Name].Value.ToString());
                    InvTransactionMasterID = Convert.ToInt64(dgvSelectedVouchers.Rows[rowIndex].Cells[cInvTransactionMasterID.Name].Value.ToString());
                    VoucherNumber = Convert.ToInt64(dgvSelectedVouchers.Rows[rowIndex].Cells[cVoucherNo.Name].Value.ToString());
                    VoucherForm = dgvSelectedVouchers.Rows[rowIndex].Cells[cTransactionForm.Name].Value.ToString();
                    VoucherType = dgvSelectedVouchers.Rows[rowIndex].Cells[cVoucherType.Name].Value.ToString();
                    new PrintTrans(InvTransactionMasterID, VoucherType, VoucherForm, true, false, General.REPORTONSALESERIAL,
                                false, 1, false, "", false, false, false, 0);
                }

                // If any print throws, the catch restores BRANCHID instead.
                ZenbeVia.General.BRANCHID = tempBranchID;
            }
            catch (Exception)
            {
                ZenbeVia.General.BRANCHID = tempBranchID;
                 
            }
        }

        /// <summary>
        /// Prints the just-saved sales voucher by SalesMasterID, passing the transaction date as
        /// text. Print errors are ignored, so a failed print does not undo the committed save.
        /// </summary>
        private void printReceipt()
        {
            try
            {
                new PrintTrans(SalesMasterID, VchType.Codes.SAL, VoucherForm, false, true,
                    Convert.ToString(dtpTransactionDate.Value.Date), false, 1,
                    false, "", false, false, false, 0);
            }
            catch (Exception)
            {
                 
            }
        }
        

        /// <summary>
        /// Save's result decides the transaction outcome: a positive value commits, logs and
        /// refreshes, and anything else rolls back and shows an error. Failed validation does
        /// nothing here.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateControls())
                {
                    if (Save() > 0)
                    {
                        DB.CommitTrans();
                        General.SaveUserActions(Who.Nwd + VoucherNumber, When.Created, this.FormCode, "");

                        if (chkPrintReceiptWhileSaving.Checked)
                            printReceipt();

                        btnRefresh_Click(null, null);
                        this.Focus();

                        // When CloseAfterSave is set, the parent's child button is disabled before
                        // closing, as in btnClose_Click.
                        if (CloseAfterSave)
                        {
                            disablebtnChildInParentForm();
                            this.Close();
                        }
                    }
                    else
                    {
                        DB.RollbackTrans();
                        General.SaveUserActions(Who.Nwd + VoucherNumber, When.SaveFail, this.FormCode, "");
                        General.ShowMessageBox("Data Access Error", "Sales handling", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                }
            }
            catch (System.Exception)
            {
                General.ShowMessageBox("Error in saving Sales Details", "Data Access Error!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
