/*
 * Runs part of the point-of-sale form: confirming exit, keyboard shortcuts, loyalty card lookup
 * and redemption, extra held-bill windows, temporary save and reload of the item grid, loading
 * several sales orders into one invoice, and marking orders and credit notes as invoiced. The
 * loyalty flow runs in order: Enter in the card number box loads the card, edits to the redeem box
 * recompute the balance shown, and Apply checks the figures, writes a bill discount, recalculates
 * totals and goes on to the cash panel. These methods share form fields such as RedeemPoint,
 * RedeemDiscountAmt, PrivilageCardID, LoyaltyCardPerc, HasMultiSOSelected and dgvMultiSO.
 * LoadMultiSOForInvoice must fill dgvMultiSO and the flag before SetSOInvoicedForMultiOrderSO can
 * mark any order.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using ZenbeVia;
using CydaVo;
using IxdeNex;
using System.Data.Common;
using Newtonsoft.Json;



namespace PelneTo
{
    using frmCounterShift = JalroNia.General.frmCounterShift;
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Asks before closing when the bill has a grand total above zero or any used grid row.
        /// Each path that lets the close go ahead lowers UnsavedTransactionCount once, but only if
        /// this form had counted itself through HasUnSavedTransactions.
        /// </summary>
        private void frmPOS_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) > 0 || dgvInventory.FirstFreeRow > 0)
            {
                if (General.ShowMessageBox("Records not saved. Are u sure exit?", "Data Loss",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                    MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.Yes)
                {
                    // With sales authorization on, the authorization dialog must set IsAuthorised
                    // back to true; otherwise the close is cancelled and the bill stays open.
                    if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
                    {
                        IsAuthorised = false;
                        string UserName = "ADMIN";
                        frmAuthorisations frm = new frmAuthorisations(this, UserName, (0).ToString());
                        frm.ShowDialog();
                        if (!IsAuthorised)
                        {
                            e.Cancel = true;
                            return;
                        }
                        else
                        {
                            // The counter is lowered before Dispose so that SetHoldButtonText
                            // works from the updated count.
                            if (HasUnSavedTransactions) UnsavedTransactionCount--;
                            Dispose(true);
                            SetHoldButtonText();
                        }
                    }
                    else
                    {
                        if (HasUnSavedTransactions) UnsavedTransactionCount--;
                    }
                }
                else
                {
                    e.Cancel = true;
                    return;
                }
            }
            else
            {
                // An empty bill closes without a prompt, but the unsaved counter is still
                // adjusted.
                if (HasUnSavedTransactions) UnsavedTransactionCount--;
            }
        }

        /// <summary>
        /// Turns the entry and payment controls on or off together. The setting checks come after
        /// the bulk assignment on purpose, because they must override it: a blocked discount right
        /// or a BlockBillDiscount value of "All" or "Invoice" keeps the discount button off even
        /// when IsEnable is true.
        /// </summary>
        private void IsEnableControlls(bool IsEnable)
        {
            txtBarcode.Enabled = IsEnable;
            txtQty.Enabled = IsEnable;

            btnCardApply.Enabled = IsEnable;
            btnCashPnlApply.Enabled = IsEnable;
            btnCreditNoteApply.Enabled = IsEnable;
            btnDiscPnlApply.Enabled = IsEnable;
            btnQuickCashApply.Enabled = IsEnable;
            btnVoidItem.Enabled = IsEnable;
            btnIncrementQty.Enabled = btnLoyaltyCard.Enabled = btnCreditNote.Enabled = IsEnable;
            btnDiscount.Enabled = btnCard.Enabled = btnCoupons.Enabled = btnFinish.Enabled = IsEnable;
            if (ZenbeVia.UserRights.HasBlockedDiscountRight(FormCode)) btnDiscount.Enabled = false;

            // When quantity changes are blocked, they stay disabled whatever IsEnable says.
            if (ZenbeVia.Settings.InventorySettings.BlockQtyChangeOptionInPOS)
            {
                DisableQtyChange(false);
            }
            else
            {
                DisableQtyChange(IsEnable);
            }

            if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "All" || ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "Invoice")
            {
                btnDiscount.Enabled = false;
            }
        }

        /// <summary>
        /// Form-level shortcuts. Escape closes only when CloseOnEscape is set and the user
        /// confirms. F11 and F2 move focus, F12 acts as a click on the grand total, F4 opens the
        /// sales receipt amount window, F1 opens the all-in-one payment window and F3 opens the
        /// cash drawer.
        /// </summary>
        private void frmPOS_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape && CloseOnEscape)
            {
                if (ZenbeVia.General.ShowMessageBox("Are u sure exit without saving the bill?", "Data Loss",
                   MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                   false) == DialogResult.Yes)
                {
                    Dispose(true);
                    Close();
                }
            }
            else if (e.KeyCode == Keys.F11)
                txtShortCut.Focus();
            else if (e.KeyCode == Keys.F2)
            {
                // F2 clears the barcode, resets the quantity to 1 and opens the item search
                // dialog, which is handed txtBarcode. Focus then returns to the barcode box, which
                // holds whatever the dialog wrote into it.
                txtShortCut.Focus();
                txtBarcode.Text = "";
                isCellclick = false;
                txtQty.Text = "1";
                JalroNia.Inventory.Masters.frmItemListSearch frm =
                    new JalroNia.Inventory.Masters.frmItemListSearch(txtBarcode);
                frm.ShowDialog();
                txtBarcode.Focus();
            }
            else if (e.KeyCode == Keys.F12)
                lblGrandTotal_Click(null, null);
            else if (e.KeyCode == Keys.F4)
            {
                // When counters and shifts are in use, a shift ID of 0 means no shift is open. The
                // user is sent to open one, and the receipt window is not shown on that key press.
                if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.IsMaintainshift)
                {
                    if (ZenbeVia.General.COUNTERSHIFTID == 0)
                    {
                        General.ShowMessageBox("Counter shift has not been opened yet. Open Counter shift ", "", MessageBoxButtons.OK,
                            MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,
                            false);
                        frmCounterShift counterShift = new frmCounterShift();
                        counterShift.ShowDialog();
                        return;
                    }
                }
                JalroNia.Inventory.Transactions.frmRecieptSalesAmount frm = new JalroNia.Inventory.Transactions.frmRecieptSalesAmount();
                frm.ShowDialog();
            }
            else if (e.KeyCode == Keys.F1)
            {
                // When DBID_VALUE equals this value, F1 does nothing.
                if (General.DBID_VALUE != "DRALEVAN")
                {
                    frmAllinOnePayment frmAllinOnePayment = new frmAllinOnePayment(this);
                    frmAllinOnePayment.ShowDialog();
                    // The bill is finished only if the payment window set IsAllinOnePosted.
                    if (IsAllinOnePosted) btnFinish_Click(null, null);
                }
            }
            else
            if (e.KeyCode == Keys.F3)
            {
                CashDrawer cd = new CashDrawer();
                cd.OpenCashDrawer();
            }
        }

        /// <summary>
        /// Resets the card holder, balances, redeem box and redeem fields, so that a failed or
        /// inactive card lookup leaves no figures from a previous card behind.
        /// </summary>
        private void ClearLoyaltyCardControlls()
        {
            lblLoyaltyCardHolder.Text = "";
            txtPrevOldBalance.Text = "0.00";
            txtRedeem.Text = "0";
            RedeemDiscountAmt = 0;
            lblLoyaltyBalance.Text = "0.00";
            RedeemPoint = 0;
        }

        private void txtLoyaltyCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                LoadLoyaltyCardDetails();
            }
        }

        /// <summary>
        /// Looks up the card by the typed number. The controls are cleared first, so when no row is
        /// found or the card status is not "Active", the panel stays at zero. The balance shown is
        /// PreviousBalance plus CardBalance.
        /// </summary>
        private void LoadLoyaltyCardDetails()
        {
            try
            {
                ClearLoyaltyCardControlls();
                DataSet ds = new DataSet();
                ds = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByCardNo(txtLoyaltyCardNo.Text);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0]["Status"].ToString() != "Active") return;
                    double d = 0;
                    lblLoyaltyCardHolder.Text = ds.Tables[0].Rows[0]["CardHolderName"].ToString();
                    d = General.Val(ds.Tables[0].Rows[0]["PreviousBalance"].ToString());
                    d += General.Val(ds.Tables[0].Rows[0]["CardBalance"].ToString());
                    txtPrevOldBalance.Text = d.ToString();
                    txtPartyName.Text = ds.Tables[0].Rows[0]["Party_Default_Name"].ToString();
                    txtAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();
                    // PrivilageCardID is the card row ID. Convert.ToInt32 throws here if the ID is
                    // empty, and the catch below then ends the load with the fields already
                    // filled.
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["ID"].ToString());
                    // The earn rate is a percentage: Platinum earns 1, Gold earns 0.75, and any
                    // other type uses the PrivilegeCardPercentage setting. For example, a Gold
                    // card on a 2000 grand total shows 2000 × 0.75 / 100 = 15 points to add.
                    if (ds.Tables[0].Rows[0]["CardType"].ToString() == "Platinum")
                    {
                        LoyaltyCardPerc = 1;
                    }
                    else if (ds.Tables[0].Rows[0]["CardType"].ToString() == "Gold")
                    {
                        LoyaltyCardPerc = 0.75d;
                    }
                    else
                    {
                        LoyaltyCardPerc = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                    }

                    if (LoyaltyCardPerc > 0)
                    {
                        lblAddPrvAmount.Text = (General.Val(lblGrandTotal.Text) * (LoyaltyCardPerc / 100)).ToString();
                    }
                    // Focus moves to the redeem box only after a card loads successfully.
                    txtRedeem.Select();
                    txtRedeem.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Reads the comma-separated redeem values into the Tags of the four quick-redeem buttons,
        /// in order. An empty setting leaves the Tags untouched. With fewer than four values, the
        /// index error stops the assignment, so the earlier buttons keep their new Tags and the
        /// rest keep their old ones.
        /// </summary>
        private void InitializeRedeemPoints()
        {
            string strReddemPoint = ZenbeVia.Settings.InventorySettings.RedeeemValuesSeperatedByComma;
            if (strReddemPoint.Trim() == "") return;
            try
            {
                string[] strArry = strReddemPoint.Split(',');
                btnRedeem50.Tag = strArry[0];
                btnRedeem100.Tag = strArry[1];
                btnRedeem150.Tag = strArry[2];
                btnRedeem200.Tag = strArry[3];
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Shows the balance left after redemption as previous balance plus points earned on this
        /// bill minus the amount redeemed. For example, 100 + 15 − 40 = 75. When the redeem amount
        /// exceeds the previous balance, the label keeps its last value.
        /// </summary>
        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            double d = 0;
            if (General.Val(txtRedeem.Text) <= General.Val(txtPrevOldBalance.Text))
            {
                lblLoyaltyBalance.Text = (General.Val(txtPrevOldBalance.Text) + General.Val(lblAddPrvAmount.Text) - General.Val(txtRedeem.Text)).ToString(General.GetNumericFormat());
            }
        }

        /// <summary>
        /// Adds up the Total cell of every used grid row whose TransactionType is "SCHEME" or "FREE
        /// OFFER". A non-numeric Total throws, and the sum gathered up to that row is returned.
        /// </summary>
        private double GetSchemeProductTotal()
        {
            double d = 0;
            try
            {
                for (int i = 0; i < dgvInventory.FirstFreeRow; i++)
                {
                    if (Convert.ToString(dgvInventory.Rows[i].Cells["TransactionType"].Value) == "SCHEME"
                        || Convert.ToString(dgvInventory.Rows[i].Cells["TransactionType"].Value) == "FREE OFFER")
                    {
                        d += Convert.ToDouble("" + dgvInventory.Rows[i].Cells["Total"].Value);
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return d;
        }

        /// <summary>
        /// Works out the points earned on this bill and toggles the loyalty panel. Points are on
        /// only when privilege cards are allowed and the percentage is above zero. Otherwise, a
        /// button reading "REGISTER" opens card registration instead.
        /// </summary>
        private void btnLoyaltyCard_Click(object sender, EventArgs e)
        {

            double d = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
            if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard && d > 0)
            {
                if (VOUCHERTYPE == "SI")
                {
                    if (d > 0)
                    {
                        double dSchemeTotal = 0;
                        if (ZenbeVia.Settings.InventorySettings.ExcludeSchemeProductAmountFromPrivilegeCard)
                        {
                            dSchemeTotal = GetSchemeProductTotal();
                        }
                        // The base is the grand total less scheme lines, plus the bill discount
                        // added back. For example, with 1000 total, 200 in scheme lines, a 50
                        // discount and 1%, the points are (1000 − 200 + 50) × 0.01 = 8.5.
                        lblAddPrvAmount.Text = ((General.Val(lblGrandTotal.Text) - dSchemeTotal + General.Val(lblBillDiscount.Text)) * (d / 100)).ToString(General.GetNumericFormat());
                    }
                }
                else if (VOUCHERTYPE == "SR")
                {
                    if (d > 0)
                    {
                        double dSchemeTotal = 0;
                        if (ZenbeVia.Settings.InventorySettings.ExcludeSchemeProductAmountFromPrivilegeCard)
                        {
                            dSchemeTotal = GetSchemeProductTotal();
                        }
                        // A sales return gives the same figure negated, so the earned points are
                        // taken back, for example −8.5.
                        lblAddPrvAmount.Text = ((General.Val(lblGrandTotal.Text) - dSchemeTotal + General.Val(lblBillDiscount.Text)) * -1 * (d / 100)).ToString(General.GetNumericFormat());
                    }
                }
                // The panel opens or closes only when CheckGridForItem passes. The earned amount
                // above has already been written either way.
                if (CheckGridForItem())
                {
                    if (!pnlLoyaltyCards.Visible)
                    {
                        HideAllPanels();
                        pnlLoyaltyCards.Visible = true;
                        ShowPanel(pnlLoyaltyCards);
                        txtLoyaltyCardNo.Focus();
                    }
                    else
                    {
                        pnlLoyaltyCards.Visible = false;
                        txtBarcode.Focus();
                    }
                }
            }
            else if (btnLoyaltyCard.Text == "REGISTER" && ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard_Click(null, null);
            }
        }

        /// <summary>
        /// A redeem amount above zero is allowed only on a sales invoice ("SI"). When the amount is
        /// zero or less, it is written straight into the bill discount, totals are recalculated and
        /// the panel closes.
        /// </summary>
        private void btnLoyaltyCardsApply_Click(object sender, EventArgs e)
        {
            double d = 0;
            double e1 = 0;


            if (General.Val(txtRedeem.Text) > 0)
            {
                if (VOUCHERTYPE != "SI")
                {
                    General.ShowMessageBox("Redeem is not possible sales return invoice", "POS",
                                   MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                                   MessageBoxOptions.DefaultDesktopOnly, false);
                }
                else
                {
                    LoyaltyCardApply();
                }
            }
            else
            {
                e1 = General.Val(txtRedeem.Text);
                lblBillDiscount.Text = e1.ToString(General.GetNumericFormat());
                CalculateTotal();
                pnlLoyaltyCards.Visible = false;
            }
        }

        /// <summary>
        /// Rejects a redemption larger than the available points (previous balance plus points
        /// earned) or larger than the net amount. On a valid redemption it records RedeemPoint and
        /// uses RedeemDiscountAmt, not the typed figure, as the bill discount. It then always goes
        /// on to the cash panel apply.
        /// </summary>
        private void LoyaltyCardApply()
        {
            double d = 0;
            double e1 = 0;
            // For example, with 100 previous, 15 earned and a 90 net amount, redeeming 95 is
            // rejected because it exceeds the net amount, even though 95 ≤ 115.
            if (General.Val(txtRedeem.Text) > General.Val(txtPrevOldBalance.Text) + General.Val(lblAddPrvAmount.Text) ||
                        General.Val(txtRedeem.Text) > General.Val(lblNetAmount.Text))
            {
                General.ShowMessageBox("Redeem point greater than balance point", "POS",
                               MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1,
                               MessageBoxOptions.DefaultDesktopOnly, false);
            }
            else
            {
                if (General.Val(txtRedeem.Text) > 0 &&
                    General.Val(txtPrevOldBalance.Text) + General.Val(lblAddPrvAmount.Text) >= General.Val(txtRedeem.Text))
                {
                    RedeemPoint = General.Val(txtRedeem.Text);
                    d = General.Val(lblNetAmount.Text);
                    e1 = RedeemDiscountAmt;
                    lblBillDiscount.Text = e1.ToString(General.GetNumericFormat());
                    CalculateTotal();
                }
                btnCashPnlApply_Click(null, null);
            }
        }

        /// <summary>
        /// Reprints the bill whose ID is stored in InvMasterIDForReprint, passing true as the
        /// second argument.
        /// </summary>
        private void btnPrintPrevBill_Click(object sender, EventArgs e)
        {
            PrintVoucher(InvMasterIDForReprint, true);
            txtBarcode.Focus();
        }

        private void btnCoupons_Click(object sender, EventArgs e)
        {
            if (VOUCHERTYPE == "SI" || VOUCHERTYPE == "SR")
            {
            }
        }

        /// <summary>
        /// On a credit sale, this button continues the cash panel apply; otherwise it runs the
        /// reprint handler.
        /// </summary>
        private void btnAuthorize_Click(object sender, EventArgs e)
        {
            if (IsCreditSale)
            {
                btnCashPnlApply_Click(null, null);
            }
            else
                btnReprint_Click(null, null);
        }

        private void txtAuthorize_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnReprint_Click(null, null);
            }
        }

        /// <summary>
        /// Deletes the last character of whichever on-screen-keyboard text box is active. An empty
        /// box is left as it is.
        /// </summary>
        private void btnBackSpace_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(General.ActiveTouchTextBox.Text))
            {
                General.ActiveTouchTextBox.Text = General.ActiveTouchTextBox.Text.Substring(0, General.ActiveTouchTextBox.Text.Length - 1);
            }
        }

        /// <summary>
        /// Selects the whole quantity and marks the touch box as selected.
        /// </summary>
        private void txtQty_Click(object sender, EventArgs e)
        {
            txtQty.SelectAll();
            General.ActiveTouchTextBox.IsTextSelected = true;
        }

        /// <summary>
        /// Keeps the logo and the two buttons centred. For example, at a width of 1000 the middle
        /// is 500, so the logo sits at 420, Back at 380 and Continue at 581. The vertical placement
        /// uses half the height in the same way.
        /// </summary>
        private void frmPOS_Resize(object sender, EventArgs e)
        {
            int wid = Width;
            int middle = wid / 2;
            pbLogo.Left = middle - 80;
            btnBackToMain.Left = middle - 120;
            btnContinue.Left = middle + 81;


            int high = Height;
            int Middle = high / 2;

            btnBackToMain.Top = Middle - 60;
            btnContinue.Top = Middle - 60;
            pbLogo.Top = Middle - 150;
        }

        /// <summary>
        /// Opens a new POS window in the first empty slot out of pos2, pos3 and pos4, so at most
        /// three extra bills can be held. When all three are in use, the click does nothing. Each
        /// new window shows the grand totals of the other open windows on its hold buttons, and its
        /// Tag marks it as opened from hold.
        /// </summary>
        private void btnHold_Click_1(object sender, EventArgs e)
        {

            if (pos2 == null)
            {
                pos2 = new frmPOS(VOUCHERTYPE, FORMTYPE, false);
                pos2.Text += " 2";
                pos2.ShowInTaskbar = false;
                pos2.Tag = "FROM_HOLD";
                if (pos1 != null)
                {
                    pos2.btnHold1.Text = pos1.lblGrandTotal.Text;
                }
                if (pos3 != null)
                {
                    pos2.btnHold3.Text = pos3.lblGrandTotal.Text;
                }
                if (pos4 != null)
                {
                    pos2.btnHold4.Text = pos4.lblGrandTotal.Text;
                }
                pos2.Show();
                // pos2 is sent to the back and then brought to the front.
                pos2.SendToBack();
                pos2.BringToFront();
                pos2.txtBarcode.Focus();
            }
            else if (pos3 == null)
            {
                pos3 = new frmPOS(VOUCHERTYPE, FORMTYPE, false);
                pos3.Text += " 3";
                pos3.ShowInTaskbar = false;
                pos3.Tag = "FROM_HOLD";
                if (pos1 != null)
                {
                    pos3.btnHold1.Text = pos1.lblGrandTotal.Text;
                }
                if (pos2 != null)
                {
                    pos3.btnHold2.Text = pos2.lblGrandTotal.Text;
                }
                if (pos4 != null)
                {
                    pos3.btnHold4.Text = pos4.lblGrandTotal.Text;
                }
                pos3.Show();
                pos3.BringToFront();
                pos3.txtBarcode.Focus();
            }
            else if (pos4 == null)
            {
                pos4 = new frmPOS(VOUCHERTYPE, FORMTYPE, false);
                pos4.Text += " 4";
                pos4.ShowInTaskbar = false;
                pos4.Tag = "FROM_HOLD";
                if (pos1 != null)
                {
                    pos4.btnHold1.Text = pos1.lblGrandTotal.Text;
                }
                if (pos2 != null)
                {
                    pos4.btnHold2.Text = pos2.lblGrandTotal.Text;
                }
                if (pos3 != null)
                {
                    pos4.btnHold3.Text = pos3.lblGrandTotal.Text;
                }
                pos4.Show();
                pos4.BringToFront();
                pos4.txtBarcode.Focus();
            }
        }

        /// <summary>
        /// Each time a row is left outside edit mode, the whole grid is saved temporarily, but only
        /// while the grand total is above zero.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                if (General.Val(lblGrandTotal.Text) > 0) General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            }
        }

        /// <summary>
        /// Restores the temporarily saved grid. The auto summary is switched on just long enough to
        /// compute the column sums for CalculateTotal, then hidden again.
        /// </summary>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            IsLoading = true;
            General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
            dgvInventory.ShowAutoSummary = false;
            txtData.Visible = false;
            try
            {
                // RowNumber ends as one more than the index of the last row before the first blank
                // RowIndex. For example, three filled rows give RowNumber = 3. If the first row is
                // already blank, it keeps its old value.
                for (int i = 0; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["RowIndex"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    RowNumber = i + 1;
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// A fresh dgvMultiSO is created and HasMultiSOSelected is cleared before the dialog, which
        /// is handed this form and must fill both for anything to load.
        /// </summary>
        private void LoadMultiSOForInvoice()
        {
            dgvMultiSO = new DataGridView();
            HasMultiSOSelected = false;
            frmMultiSOForInvoice frm = new frmMultiSOForInvoice(this);
            frm.ShowDialog();
            if (HasMultiSOSelected)
            {
                Int64 InvTransIdForMultiSO = 0;
                Int64 PartyLedgerID = 0;
                Int64 PartyLedgerID1 = 0;
                Int64 WarehouseId = 0;
                // The chosen warehouse is saved before the loop and put back after each order is
                // loaded.
                WarehouseId = Convert.ToInt64(cbWarehouse.SelectedValue);
                for (int i = 0; i < dgvMultiSO.Rows.Count; i++)
                {
                    InvTransIdForMultiSO = Convert.ToInt64("" + dgvMultiSO.Rows[i].Cells["InvMasterID"].FormattedValue);
                    // Party ledger, party, name and address are always read from the first
                    // selected order, while each pass loads the lines of order i.
                    PartyLedgerID = Convert.ToInt64("" + dgvMultiSO.Rows[0].Cells["PartyLedgerID"].FormattedValue);
                    PartyLedgerID1 = Convert.ToInt64("" + dgvMultiSO.Rows[0].Cells["PartyLedgerID1"].FormattedValue);
                    cbParty.SelectedValue = PartyLedgerID1;
                    txtPartyName.Text = dgvMultiSO.Rows[0].Cells["PartyName"].FormattedValue.ToString();
                    txtAddress.Text = dgvMultiSO.Rows[0].Cells["Address"].FormattedValue.ToString();
                    if (InvTransIdForMultiSO > 0)
                    {
                        loadInvTransactionDetailsForMultiSO(InvTransIdForMultiSO, PartyLedgerID);
                        cbWarehouse.SelectedValue = WarehouseId;
                    }
                }
                // After loading, the view returns to the first tab, and the next row number
                // follows the grid's first free row.
                tabControl1.SelectedIndex = 0;
                RowNumber = dgvInventory.FirstFreeRow;
            }
        }

        /// <summary>
        /// Marks each selected sales order as invoiced by calling the stored procedure once per
        /// order, with the branch and the order's ID. IDs of zero or less are skipped, and nothing
        /// runs unless a multi-order selection was made.
        /// </summary>
        private void SetSOInvoicedForMultiOrderSO()
        {
            if (HasMultiSOSelected)
            {
                Int64 InvTransIdForMultiSO = 0;

                for (int i = 0; i < dgvMultiSO.Rows.Count; i++)
                {
                    InvTransIdForMultiSO = Convert.ToInt64("" + dgvMultiSO.Rows[i].Cells["InvMASTERID"].FormattedValue);
                    if (InvTransIdForMultiSO > 0)
                    {
                        object[,] param = { { "@BranchId", General.BRANCHID }, { "@ID", InvTransIdForMultiSO } };
                        DB.ExecuteQuery_SP("Sproc_SO_SetInvoiced", param);
                    }
                }
            }
        }

        /// <summary>
        /// Marks the credit note used on this bill as invoiced, only when a credit note ID above
        /// zero has been recorded.
        /// </summary>
        private void SetCreditNoteInvoiced()
        {

            if (CrediNoteTransID > 0)
            {
                object[,] param = { { "@BranchId", General.BRANCHID }, { "@ID", CrediNoteTransID } };
                DB.ExecuteQuery_SP("Sproc_CreditNote_SetInvoiced", param);
            }
        }
    }
}
