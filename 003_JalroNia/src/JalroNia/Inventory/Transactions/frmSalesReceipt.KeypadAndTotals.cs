/*
 * Drives the touch receipt screen's on-screen keypad, voucher lookup, running totals and window
 * layout. Keypad buttons and per-box Enter handlers all act on the shared ActiveTextbox, so a box
 * must first be made active before digits, clear or delete have any effect. Typing a number into
 * one of the four bill boxes and pressing comma finds the matching voucher button in the
 * corresponding panel, sets ActiveButton and then calls loadVoucherToGridView, which relies on
 * ActiveButton already being set. Changes to discount, cash or return amount feed calculateTotal,
 * which derives total, rounding, grand total and balance in a fixed chain. Resizing and the
 * all-branches checkbox both funnel into AdjustPanels to split the sales and return areas.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using ZenbeVia;
using System.Linq.Expressions;

using DevExpress.XtraReports.UI;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceipt : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Central handler for every keypad digit and the dot; the value is built as text in the
        /// active box, and numeric boxes treat a zero value as empty so the next digit replaces it
        /// instead of being appended after it.
        /// </summary>
        private void keypadBtnPressed(string value)
        {

            // With no active box nothing is typed and a warning is shown instead.
            if (ActiveTextbox != null)
            {
                if (value == ".")
                {
                    // A dot is accepted at most once per value, and the listed discount,
                    // collection, password and return boxes never receive one.
                    if (!ActiveTextbox.Text.Contains("."))
                        if (ActiveTextbox.Name != "txtBillDisc" && ActiveTextbox.Name != "txtBillDiscPerc" && ActiveTextbox.Name != "txtTotalCollectionDiscount" && ActiveTextbox.Name != "txtTotalCollectionAmount" && ActiveTextbox.Name != "txtReportPwd" && ActiveTextbox.Name != "txtReturnAmount")
                        {
                            if (ActiveTextbox.Text == "" || Convert.ToDouble(ActiveTextbox.Text) == 0) ActiveTextbox.Text = "0";
                            else ActiveTextbox.Text += ".";
                        }
                }
                else if (value == "-")
                {
                    // A minus is appended only to a value that is already nonzero, so an empty or
                    // zero box never gets one.
                    if (((ActiveTextbox.Text != "") && (Convert.ToDouble(ActiveTextbox.Text) != 0)) || ActiveTextbox.Text.Contains("-")) ActiveTextbox.Text += value;
                }
                else if (ActiveTextbox.Name == "txtSalesBillCurrentBranch" || ActiveTextbox.Name == "txtRetBillCurrentBranch" || ActiveTextbox.Name == "txtSalesBillOtherBranches" || ActiveTextbox.Name == "txtReportPwd")
                    ActiveTextbox.Text += value;
                else
                {
                    // Bill-number and password boxes skip this zero check, so their leading zeros
                    // are kept; other boxes reset a zero value first, so "0" followed by 5 becomes
                    // "5" rather than "05".
                    if (ActiveTextbox.Text != "")
                    {
                        if (Convert.ToDouble(ActiveTextbox.Text) == 0)
                            ActiveTextbox.Text = "";
                    }

                    ActiveTextbox.Text += value;
                }
            }
            else
                General.ShowMessageBox("Click On Textbox To Edit", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
        }

        private void btnKeypad2_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("2");
        }

        private void btnKeypad3_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("3");
        }

        private void btnKeypad4_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("4");
        }

        private void btnKeypad5_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("5");
        }

        private void btnKeypad6_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("6");
        }

        private void btnKeypad7_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("7");
        }

        private void btnKeypad8_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("8");
        }

        private void btnKeypad9_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("9");
        }

        private void btnKeypad0_Click(object sender, EventArgs e)
        {
            keypadBtnPressed("0");
        }

        private void btnKeypadDot_Click(object sender, EventArgs e)
        {
            keypadBtnPressed(".");
        }

        /// <summary>
        /// Empties the active box completely; with no active box it does nothing and shows no
        /// warning.
        /// </summary>
        private void btnKeypadClear_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
                ActiveTextbox.Text = "";
        }

        /// <summary>
        /// Removes the first character, not the last, of the active box.
        /// </summary>
        private void btnKeypadDelete_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
            {
                if (ActiveTextbox.Text != "")
                    ActiveTextbox.Text = ActiveTextbox.Text.Remove(0, 1);
            }
        }

        /// <summary>
        /// Removes the last character of the active box.
        /// </summary>
        private void btnKeypadBackSpace_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
            {
                if (ActiveTextbox.Text != "")
                    ActiveTextbox.Text = ActiveTextbox.Text.Remove(ActiveTextbox.Text.Length - 1);
            }

            // On the current-branch sales box each backspace retries a voucher lookup with the
            // shortened number, so trimming a digit can immediately load a matching voucher and
            // clear the box.
            if (ActiveTextbox != null && ActiveTextbox.Name == "txtSalesBillCurrentBranch")
                btnKeypadComma_Click(null, null);
        }

        /// <summary>
        /// Moves focus along a fixed chain: sales current → sales other → return current → return
        /// other → discount % → discount → return amount → cash received; any other box, or none,
        /// goes back to the sales current-branch box.
        /// </summary>
        private void btnKeypadEnter_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox != null)
            {
                if (ActiveTextbox.Name == "txtSalesBillCurrentBranch")
                    txtSalesBillOtherBranches.Focus();
                else if (ActiveTextbox.Name == "txtSalesBillOtherBranches")
                    txtRetBillCurrentBranch.Focus();
                else if (ActiveTextbox.Name == "txtRetBillCurrentBranch")
                    txtRetBillOtherBranches.Focus();
                else if (ActiveTextbox.Name == "txtRetBillOtherBranches")
                    txtBillDiscPerc.Focus();
                else if (ActiveTextbox.Name == "txtBillDiscPerc")
                    txtBillDisc.Focus();
                else if (ActiveTextbox.Name == "txtBillDisc")
                    txtReturnAmount.Focus();
                else if (ActiveTextbox.Name == "txtReturnAmount")
                    txtCashRcvd.Focus();
                else
                    txtSalesBillCurrentBranch.Focus();
            }
            else
                txtSalesBillCurrentBranch.Focus();
        }

        /// <summary>
        /// Clearing the amount discount also clears the percentage box before totals are
        /// recomputed.
        /// </summary>
        private void txtBillDisc_TextChanged(object sender, EventArgs e)
        {
            if (txtBillDisc.Text == "")
            {
                txtBillDiscPerc.Text = "";
            }
            calculateTotal();
        }

        /// <summary>
        /// calculateTotal already swallows its own exceptions, so this outer catch only guards the
        /// call itself.
        /// </summary>
        private void txtCashRcvd_TextChanged(object sender, EventArgs e)
        {
            try
            {
                calculateTotal();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Scrolls the other-branch sales panel by 30 pixels per scrollbar step; a value of 4 sets
        /// Top to -120.
        /// </summary>
        private void vScrollPnlMaster_Scroll(object sender, ScrollEventArgs e)
        {
            pnlSalesViewOtherBranch.Top = 0 - (vScrollPnlSalesOtherBranches.Value * 30);
        }

        /// <summary>
        /// Lays out the form relative to pnlControls, pnlButtons and the bill box, so those must be
        /// positioned before this runs.
        /// </summary>
        private void frmSalesViewTouch_Resize(object sender, EventArgs e)
        {
            // The tab control spans from x=5 to the left edge of the control panel and vertically
            // from 5 pixels under the bill box to 10 pixels above the button panel.
            tabControl1.Width = pnlControls.Left;
            tabControl1.Left = 5;

            tabControl1.Height = pnlButtons.Top - txtSalesBillOtherBranches.Bottom - 10;
            tabControl1.Top = txtSalesBillOtherBranches.Bottom + 5;


            // Both master panels are 10 pixels narrower and 35 pixels shorter than the tab
            // control.
            pnlSalesMaster.Width = tabControl1.Width - 10;
            pnlSalesMaster.Height = tabControl1.Height - 35;
            pnlSalesMaster.Left = 0;


            pnlReturnMaster.Width = tabControl1.Width - 10;
            pnlReturnMaster.Height = tabControl1.Height - 35;
            pnlReturnMaster.Left = 0;


            // Each master scrollbar is pinned to the right edge of its panel and matches its
            // height.
            vScrollPnlSalesOtherBranches.Height = pnlSalesMaster.Height;
            vScrollPnlSalesOtherBranches.Top = pnlSalesMaster.Top;
            vScrollPnlSalesOtherBranches.Left = pnlSalesMaster.Right - vScrollPnlSalesOtherBranches.Width;

            vScrollPnlReturnMaster.Height = pnlReturnMaster.Height;
            vScrollPnlReturnMaster.Top = pnlReturnMaster.Top;
            vScrollPnlReturnMaster.Left = pnlReturnMaster.Right - vScrollPnlReturnMaster.Width;

            dgvCollectionReport.Width = pnlSalesMaster.Width;
            dgvCollectionReport.Height = pnlSalesMaster.Height - 90;
            dgvCollectionReport.Top = btnPrintReceipt.Bottom + 5;

            // Called only after the master panels are sized, since AdjustPanels computes its
            // splits from their widths and heights.
            AdjustPanels();

            // The totals row sits 33 pixels above the bottom of the sales master panel, with the
            // labels 5 pixels lower to line up with the text boxes.
            txtTotalCollectionAmount.Top = pnlSalesMaster.Bottom - 33;
            txtTotalCollectionAmount.Left = pnlSalesMaster.Right - 140;

            lblTotalAmount.Top = pnlSalesMaster.Bottom - 28;
            lblTotalAmount.Left = txtTotalCollectionAmount.Left - 120;

            lblTotalCollectionDiscount.Top = pnlSalesMaster.Bottom - 28;
            lblTotalCollectionDiscount.Left = 1;

            txtTotalCollectionDiscount.Top = pnlSalesMaster.Bottom - 33;
            txtTotalCollectionDiscount.Left = lblTotalCollectionDiscount.Width + 1;

            // The report password box takes the same position as the discount label, overlaying
            // it.
            txtReportPwd.Left = lblTotalCollectionDiscount.Left;
            txtReportPwd.Top = lblTotalCollectionDiscount.Top;


            grpDetails.Top = pnlButtons.Top - grpDetails.Height - 5;

            pnlKeyPad.Top = grpDetails.Top;

            dgvSelectedVouchers.Height = grpDetails.Top - 10;

            // Close and Save are right-aligned to the form edge; the logo, print checkbox, New and
            // navigation buttons are chained left to right from the logo.
            btnClose.Left = this.Right - btnClose.Width - 5;
            btnSave.Left = btnClose.Left - btnSave.Width - 5;
            btnPrint.Left = chkPrintReceiptWhileSaving.Left - btnPrint.Width - 5;

            pbLogo.Top = btnSave.Top - 10;

            // Brought to front so the scrollbars stay above the panels they overlap.
            vScrollPnlSalesOtherBranches.BringToFront();
            vScrollPnlReturnMaster.BringToFront();

            chkPrintReceiptWhileSaving.Left = pbLogo.Right + 10;
            btnNew.Left = chkPrintReceiptWhileSaving.Right + 5;
            btnGoToParent.Left = btnNew.Right + 5;
            btnGoToChild.Left = btnGoToParent.Right + 5;
        }

        /// <summary>
        /// Clicking a sales row stores its three IDs, then looks for the panel button whose first
        /// text line is that daily voucher number and loads the voucher only when the button's
        /// value matches the cell as well.
        /// </summary>
        private void dgvSalesView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The IDs are stored before the search, so they stay set even when no button
                // matches; a header click (RowIndex -1) or an empty cell throws here and is
                // silently ignored.
                InvTransactionMasterID = Convert.ToInt64(dgvSalesView.Rows[e.RowIndex].Cells["InvTransactionMasterID"].Value.ToString());
                VoucherNumber = Convert.ToInt64(dgvSalesView.Rows[e.RowIndex].Cells["VoucherNumber"].Value.ToString());
                DailyVoucherNumber = Convert.ToInt64(dgvSalesView.Rows[e.RowIndex].Cells["DailyVoucherNumber"].Value.ToString());
                foreach (System.Windows.Forms.Control control in pnlSalesView.Controls)
                {
                    if (control.GetType().Name == "Button" && control.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None)[0] == DailyVoucherNumber.ToString())
                    {
                        ActiveButton = (ZenbeVia.Windows.Forms.Button)control;

                        if (ActiveButton.ButtonValue == dgvSalesView.Rows[e.RowIndex].Cells["DailyVoucherNumber"].Value.ToString())
                            loadVoucherToGridView();

                        // Only the first button with a matching label is considered.
                        break;
                    }
                }
            }
            catch (Exception) {}
        }

        /// <summary>
        /// Enter in the sales grid moves straight to the amount discount box.
        /// </summary>
        private void dgvSalesView_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.Return)
                txtBillDisc.Focus();
        }

        /// <summary>
        /// Switching branch mode clears inputs, re-splits the layout, empties all voucher panels
        /// and reloads them, in that order.
        /// </summary>
        private void chkAllBranches_CheckedChanged(object sender, EventArgs e)
        {
            clearControls();
            AdjustPanels();
            clearPanels();
            loadDetailsToPanels();
        }

        /// <summary>
        /// In all-branches mode the usable width (panel width minus scrollbar) is split 60/40
        /// between current and other branch; for example 1010 − 20 = 990 gives 594 and 396 pixels.
        /// </summary>
        private void AdjustPanels()
        {
            if (chkAllBranches.Checked)
            {
                pnlSalesView.Width = Convert.ToInt32((pnlSalesMaster.Width - vScrollPnlSalesOtherBranches.Width) * 0.6);
                pnlSalesView.Left = 0;

                pnlSalesViewOtherBranch.Width = Convert.ToInt32((pnlSalesMaster.Width - vScrollPnlSalesOtherBranches.Width) * 0.4);
                pnlSalesViewOtherBranch.Left = pnlSalesView.Right + vScrollPnlSalesCurrentBranch.Width + 1;

                pnlReturn.Width = Convert.ToInt32((pnlReturnMaster.Width - vScrollPnlReturnMaster.Width) * 0.6);
                pnlReturn.Left = 0;

                pnlReturnOtherBranch.Width = Convert.ToInt32((pnlReturnMaster.Width - vScrollPnlReturnMaster.Width) * 0.4);
                pnlReturnOtherBranch.Left = pnlReturn.Right + 1;

                // The two sales grids split the master width in half, with the other-branch grid
                // 10 pixels narrower.
                dgvSalesView.Width = pnlSalesMaster.Width / 2;
                dgvSalesView.Height = pnlSalesMaster.Height;
                dgvSalesView.Left = pnlSalesMaster.Left;

                dgvSalesViewOtherBranch.Width = (pnlSalesMaster.Width / 2) - 10;
                dgvSalesViewOtherBranch.Height = pnlSalesMaster.Height;
                dgvSalesViewOtherBranch.Left = dgvSalesView.Right + 1;

                vScrollPnlSalesCurrentBranch.Height = pnlSalesMaster.Height;
                vScrollPnlSalesCurrentBranch.Top = pnlSalesMaster.Top;
                vScrollPnlSalesCurrentBranch.Left = pnlSalesView.Right;

                vScrollPnlSalesOtherBranches.Visible = true;
            }
            else
            {
                // In single-branch mode the other-branch panels and grid collapse to zero width
                // and the current-branch panel fills the master panel except for its scrollbar.
                pnlSalesView.Width = pnlSalesMaster.Width - vScrollPnlSalesCurrentBranch.Width;
                pnlSalesView.Left = pnlSalesMaster.Left;

                pnlReturn.Width = pnlReturnMaster.Width;
                pnlReturn.Left = pnlReturnMaster.Left;

                pnlSalesViewOtherBranch.Width = 0;
                pnlSalesViewOtherBranch.Left = pnlSalesView.Right;

                pnlReturnOtherBranch.Width = 0;
                pnlReturnOtherBranch.Left = pnlReturn.Right;

                dgvSalesView.Width = pnlSalesMaster.Width;
                dgvSalesView.Height = pnlSalesMaster.Height;

                dgvSalesViewOtherBranch.Width = 0;
                dgvSalesViewOtherBranch.Height = pnlSalesMaster.Height;

                vScrollPnlSalesCurrentBranch.Height = pnlSalesMaster.Height;
                vScrollPnlSalesCurrentBranch.Top = pnlSalesMaster.Top;
                // The current-branch scrollbar takes over the position of the hidden other-branch
                // scrollbar and is attached to the sales master panel.
                vScrollPnlSalesCurrentBranch.Left = vScrollPnlSalesOtherBranches.Left;
                pnlSalesMaster.Controls.Add(vScrollPnlSalesCurrentBranch);

                vScrollPnlSalesOtherBranches.Visible = false; 
            }
        }

        private void txtReturnAmount_TextChanged(object sender, EventArgs e)
        {
            calculateTotal();
        }

        /// <summary>
        /// Each step reads the previous result from its text box: total = net − discount, rounding
        /// = round(total) − total, grand total = total + rounding − return, balance = cash − grand
        /// total. Example: net 1050.40, discount 50, no return, cash 1200 gives total 1000.40,
        /// rounding −0.4, grand total 1000.00, balance 200.00.
        /// </summary>
        private void calculateTotal()
        {
            // Any unparsable box stops the chain at that step and leaves the later boxes with
            // their previous values.
            try
            {
                if (txtBillDisc.Text != "")
                    txtTotal.Text = (Convert.ToDouble(txtNetTotal.Text) - Convert.ToDouble(txtBillDisc.Text)).ToString("0.00");
                else
                    txtTotal.Text = Convert.ToDouble(txtNetTotal.Text).ToString("0.00");

                // Math.Round uses banker's rounding by default, so a total of 1000.50 rounds down
                // to 1000 and 1001.50 rounds up to 1002.
                txtRoundAmount.Text = Math.Round((Math.Round(Convert.ToDouble(txtTotal.Text), 0) - Convert.ToDouble(txtTotal.Text)), 2).ToString();

                if (txtReturnAmount.Text != "")
                    txtGrandTotal.Text = (Convert.ToDouble(txtTotal.Text) + Convert.ToDouble(txtRoundAmount.Text) - Convert.ToDouble(txtReturnAmount.Text)).ToString("0.00");
                else
                    txtGrandTotal.Text = (Convert.ToDouble(txtTotal.Text) + Convert.ToDouble(txtRoundAmount.Text)).ToString("0.00");

                // With no cash entered the balance shows 0.00 rather than a negative amount.
                if (txtCashRcvd.Text != "")
                    txtBalanceToPay.Text = (Convert.ToDouble(txtCashRcvd.Text) - Convert.ToDouble(txtGrandTotal.Text)).ToString("0.00");
                else
                    txtBalanceToPay.Text = "0.00";
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Entering the return box makes it the keypad target and clears a zero value so typing
        /// replaces it.
        /// </summary>
        private void txtReturnAmount_Enter(object sender, EventArgs e)
        {
            ActiveTextbox = txtReturnAmount;
            if (txtReturnAmount.Text != "" && Convert.ToDouble(txtReturnAmount.Text) == 0)
                txtReturnAmount.Text = "";
        }

        private void dgvSelectedVouchers_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Enter in the cash box moves focus out to the button panel.
        /// </summary>
        private void txtCashRcvd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                pnlButtons.Focus();
        }

        /// <summary>
        /// Looks up a voucher button by the number typed in one of the four bill boxes; with no
        /// active box it defaults to the current-branch sales box.
        /// </summary>
        private void btnKeypadComma_Click(object sender, EventArgs e)
        {
            if (ActiveTextbox == null)
                ActiveTextbox = txtSalesBillCurrentBranch;

            if (ActiveTextbox.Name == "txtSalesBillCurrentBranch" || ActiveTextbox.Name == "txtSalesBillOtherBranches" || ActiveTextbox.Name == "txtRetBillCurrentBranch" || ActiveTextbox.Name == "txtRetBillOtherBranches")
            {
                if (ActiveTextbox.Name == "txtSalesBillCurrentBranch" && ActiveTextbox.Text != "")
                {
                    // Only the part after the last comma is compared, so "5,12" matches a button
                    // labelled 12, while text without a comma is compared with the fixed prefix
                    // attached.
                    string VotNumber = "201800000" + ActiveTextbox.Text;
                    // The key is built once before the loop, so clearing the box on a match
                    // doesn't affect later comparisons; every matching button is loaded in turn
                    // and the last one remains ActiveButton.
                    foreach (System.Windows.Forms.Control control in pnlSalesView.Controls)
                    {
                        // Every control in the panel is cast to the library Button type, so the
                        // panel is expected to hold only voucher buttons.
                        ZenbeVia.Windows.Forms.Button button = (ZenbeVia.Windows.Forms.Button)control;
                        if (button.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None)[0] == VotNumber.Split(',').Last())
                        {
                            ActiveButton = button;
                            loadVoucherToGridView();
                            ActiveTextbox.Text = "";
                        }
                    }
                }
                else if (ActiveTextbox.Name == "txtSalesBillOtherBranches" && ActiveTextbox.Text != "")
                {
                    string VotNumber = "201800000" + ActiveTextbox.Text;

                    foreach (System.Windows.Forms.Control control in pnlSalesViewOtherBranch.Controls)
                    {
                        ZenbeVia.Windows.Forms.Button button = (ZenbeVia.Windows.Forms.Button)control;
                        if (button.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None)[0] == VotNumber.Split(',').Last())
                        {
                            ActiveButton = button;
                            loadVoucherToGridView();
                            ActiveTextbox.Text = "";
                        }
                    }
                }
                else if (ActiveTextbox.Name == "txtRetBillCurrentBranch" && ActiveTextbox.Text != "")
                {
                    string VotNumber = "201800000" + ActiveTextbox.Text;

                    foreach (System.Windows.Forms.Control control in pnlReturn.Controls)
                    {
                        ZenbeVia.Windows.Forms.Button button = (ZenbeVia.Windows.Forms.Button)control;
                        if (button.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None)[0] == VotNumber.Split(',').Last())
                        {
                            ActiveButton = button;
                            loadVoucherToGridView();
                            ActiveTextbox.Text = "";
                        }
                    }
                }
                else if (ActiveTextbox.Name == "txtRetBillOtherBranches" && ActiveTextbox.Text != "")
                {
                    string VotNumber = "201800000" + ActiveTextbox.Text;

                    foreach (System.Windows.Forms.Control control in pnlReturnOtherBranch.Controls)
                    {
                        ZenbeVia.Windows.Forms.Button button = (ZenbeVia.Windows.Forms.Button)control;
                        if (button.Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None)[0] == VotNumber.Split(',').Last())
                        {
                            ActiveButton = button;
                            loadVoucherToGridView();
                            ActiveTextbox.Text = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Periodic reload runs only when no vouchers are selected and the sales bill box is empty,
        /// so it never replaces a voucher being worked on; unlike the Refresh button it doesn't
        /// empty the panels first.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            if (dgvSelectedVouchers.Rows.Count == 0 && txtSalesBillCurrentBranch.Text == "")
            {
                clearControls();
                loadDetailsToPanels();
            }
        }

        /// <summary>
        /// Full manual refresh: clears inputs and all voucher panels, reloads them and also
        /// refreshes the collection report.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            clearControls();
            clearPanels();
            loadDetailsToPanels();
            RefreshCollectionReport();
        }

        /// <summary>
        /// Empties the return and sales button panels for both the current branch and other
        /// branches before they are rebuilt.
        /// </summary>
        private void clearPanels()
        {
            pnlReturn.Controls.Clear();
            pnlSalesView.Controls.Clear();
            pnlSalesViewOtherBranch.Controls.Clear();
            pnlReturnOtherBranch.Controls.Clear();
        }
    }
}
