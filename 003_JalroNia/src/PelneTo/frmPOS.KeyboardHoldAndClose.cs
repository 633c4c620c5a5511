/*
 * Partial form logic for a point-of-sale screen. It covers the on-screen keyboard's case toggle,
 * voucher reprint, links between chained windows, up to four hold windows, closing with optional
 * authorization, payment-panel shortcuts, sales-return amount lookup, and the shift and clock
 * labels. Hold windows are kept in pos1 to pos4. Each hold form's Tag records its slot, and
 * SetHoldButtonText uses it to clear that slot when the form closes. Each hold button on a form
 * shows the grand total of the matching hold. Closing decrements OpenedFormCount, and when it
 * reaches zero the database connection is closed and the process exits.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Security;
using System.Data.OleDb;
using System.ServiceProcess;
using System.Data.SqlClient;
using System.Net.Mail;
using SevenZip;
using System.Resources;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using IxdeNex;
using JalroNia.General.Classes;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data.SqlTypes;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using ValvoLio;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {       
        /// <summary>
        /// Toggles the letter keys between cases, keyed on btnCaps's own caption. The caption names
        /// the case the keys will switch to, not the case now shown: "ABC" means the keys currently
        /// show lowercase after the last toggle. Keys without a letter are not touched here.
        /// </summary>
        void btnCaps_Click(object sender, EventArgs e)
        {
            // A caption of "ABC" switches the letters to lowercase and the caption to "abc"; any
            // other caption switches the letters to uppercase.
            if (btnCaps.Text == "ABC")
            {
                btnCaps.Text = "abc";
                btnKBA.Text = "a";
                btnKBB.Text = "b";
                btnKBC.Text = "c";
                btnKBD.Text = "d";
                btnKBE.Text = "e";
                btnKBF.Text = "f";
                btnKBG.Text = "g";
                btnKBH.Text = "h";
                btnKBI.Text = "i";
                btnKBJ.Text = "j";
                btnKBK.Text = "k";
                btnKBL.Text = "l";
                btnKBM.Text = "m";
                btnKBN.Text = "n";
                btnKBO.Text = "o";
                btnKBP.Text = "p";
                btnKBQ.Text = "q";
                btnKBR.Text = "r";
                btnKBS.Text = "s";
                btnKBT.Text = "t";
                btnKBU.Text = "u";
                btnKBV.Text = "v";
                btnKBW.Text = "w";
                btnKBX.Text = "x";
                btnKBY.Text = "y";
                btnKBZ.Text = "z";
            }
            else
            {
                btnCaps.Text = "ABC";
                btnKBA.Text = "A";
                btnKBB.Text = "B";
                btnKBC.Text = "C";
                btnKBD.Text = "D";
                btnKBE.Text = "E";
                btnKBF.Text = "F";
                btnKBG.Text = "G";
                btnKBH.Text = "H";
                btnKBI.Text = "I";
                btnKBJ.Text = "J";
                btnKBK.Text = "K";
                btnKBL.Text = "L";
                btnKBM.Text = "M";
                btnKBN.Text = "N";
                btnKBO.Text = "O";
                btnKBP.Text = "P";
                btnKBQ.Text = "Q";
                btnKBR.Text = "R";
                btnKBS.Text = "S";
                btnKBT.Text = "T";
                btnKBU.Text = "U";
                btnKBV.Text = "V";
                btnKBW.Text = "W";
                btnKBX.Text = "X";
                btnKBY.Text = "Y";
                btnKBZ.Text = "Z";
            }
        }

        /// <summary>
        /// The same button does two jobs. If the authorization panel is open, it only closes that
        /// panel. Otherwise it reprints the current voucher. Exceptions are swallowed, so a failed
        /// print gives no message.
        /// </summary>
        private void btnReprint_Click(object sender, EventArgs e)
        {
            try
            {
                if (pnlAuthorization.Visible == true)
                {
                    pnlAuthorization.Visible = false;
                }
                else
                {
                    // InvTransMasterID is only above zero once a voucher has been saved or loaded,
                    // so a new, empty bill reprints nothing.
                    if (InvTransMasterID > 0)
                    {
                        HideAllPanels();
                        PrintVoucher(InvTransMasterID, true);
                    }
                }
            }
            catch (Exception EX)
            {
            }
        }

        /// <summary>
        /// Follows the obChild links recursively and returns the last form in the chain. A form
        /// with no child returns itself. The recursion ends only if the chain has no cycle.
        /// </summary>
        private frmPOS getChildOf(frmPOS TempForm)
        {
            try
            {
                if (TempForm.obChild == null)
                    return TempForm;
                else
                    return getChildOf(TempForm.obChild);
            }
            catch (Exception EX)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the given form, or a newly built frmPOS(false) when it is null. The new form is
        /// not shown here.
        /// </summary>
        private frmPOS getChildOf2(frmPOS TempForm)
        {
            try
            {
                if (TempForm == null)
                    return new frmPOS(false);
                else
                    return TempForm;
            }
            catch (Exception EX)
            {
                return null;
            }
        }

        /// <summary>
        /// Navigation buttons between linked forms do nothing when the link is null.
        /// </summary>
        void btnGoToChild_Click(object sender, EventArgs e)
        {
            if (obChild != null)
                obChild.BringToFront();
        }

        void btnGoToParent_Click(object sender, EventArgs e)
        {
            if (obParent != null)
                obParent.BringToFront();
        }

        /// <summary>
        /// Removes this form from the parent/child chain before it goes away. A middle form joins
        /// its parent and child directly to each other. An end form clears its neighbour's link and
        /// disables that neighbour's navigation button.
        /// </summary>
        void disablebtnChildInParentForm()
        {
            if (obParent != null)
            {
                if (obChild != null)
                {
                    // Once parent and child point at each other, walking the chain with getChildOf
                    // skips this form.
                    obParent.obChild = obChild;
                    obChild.obParent = obParent;
                }
                else
                {
                    // This form was the last in the chain, so the parent has no child left to go
                    // to.
                    obParent.obChild = null;
                    obParent.btnGoToChild.Enabled = false;
                }
            }
            else
            {
                if (obChild != null)
                {
                    // This form was the first in the chain, so its child becomes the new head.
                    obChild.obParent = null;
                    obChild.btnGoToParent.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Picking a row in the non-barcoded batch grid fills txtBarcode with that row's product
        /// code. It then loads the product as if the code had been scanned, and returns focus to
        /// the barcode box for further entry. Errors while reading the row are ignored.
        /// </summary>
        void dgvNonBCBatch_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgvNonBCBatch.CurrentCell.ReadOnly = true;

            Int64 OldSalesQty = 0;
            try
            {
                txtBarcode.Text = dgvNonBCBatch.CurrentRow.Cells["dc_ProductCode"].FormattedValue.ToString();
                // Quantity is reset to "0" before the product load, so the load starts from no
                // quantity.
                txtQty.Text = "0";
                LoadProductDetailsByAutoBarcode(false);
                HideAllPanels();
                pnlChrKeyBoard.Visible = false;
                txtBarcode.Focus();
            }
            catch (Exception Ex)
            {
            }
        }      

        /// <summary>
        /// Shows or hides the on-screen character keyboard.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            pnlChrKeyBoard.Visible = !pnlChrKeyBoard.Visible;
        }

        /// <summary>
        /// Returns false only when both the hold-authorization flag and the sales-authorization
        /// setting are on and the authorization dialog leaves IsAuthorised false. In every other
        /// case it returns true.
        /// </summary>
        private bool ShowHoldAuthorization()
        {
            bool blnProceed = true;
            if (blnAskAuthorizationforHold == true)
            {
                if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales == true)
                {
                    // IsAuthorised is reset before the modal dialog opens. A true value afterwards
                    // must therefore come from this dialog and not from an earlier authorization.
                    IsAuthorised = false;
                    {
                        string AuthUserName = ProjectConstant.Authorisation.SALES_DISCOUNT;
                        frmAuthorisations repAuth = new frmAuthorisations(this, AuthUserName, AuthUserName);
                        repAuth.ShowDialog();
                        if (IsAuthorised == false)
                            return false;
                    }
                }
            }
            return blnProceed;
        }

        /// <summary>
        /// Opens or re-shows hold slot 1. A new window is created only when the slot is empty or
        /// its form has been disposed. Otherwise the existing hold, with its unfinished bill, is
        /// brought to the front.
        /// </summary>
        void button54_Click(object sender, EventArgs e)
        {
            if (ShowHoldAuthorization() == false)
                return;

            if (pos1 == null || (pos1 != null && pos1.IsDisposed == true))
            {
                // The trailing false in the constructor call matches the other hold slots, so
                // every hold window is built the same way.
                pos1 = new frmPOS(VOUCHERTYPE, FORMTYPE, false);
                pos1.Text = pos1.Text + " (Hold 1)";
                pos1.ShowInTaskbar = false;
                // An empty Tag marks slot 1. SetHoldButtonText checks for it to clear pos1 when
                // this form closes.
                pos1.Tag = "";
                if (pos2 != null)
                {
                    // The new window's other hold buttons show each open hold's grand total. The
                    // other holds' "Hold 1" buttons are reset to the plain caption.
                    pos1.btnHold2.Text = pos2.lblGrandTotal.Text;
                    pos2.btnHold1.Text = "Hold 1";
                }
                if (pos3 != null)
                {
                    pos1.btnHold3.Text = pos3.lblGrandTotal.Text;
                    pos3.btnHold1.Text = "Hold 1";
                }
                if (pos4 != null)
                {
                    pos1.btnHold4.Text = pos4.lblGrandTotal.Text;
                    pos4.btnHold1.Text = "Hold 1";
                }
                pos1.Show();
            }
            pos1.BringToFront();
            pos1.txtBarcode.Focus();
        }

        /// <summary>
        /// Same flow as slot 1, for pos4 tagged "pos4Form". Only the new window's buttons are
        /// filled with the other holds' totals; the other windows are not changed.
        /// </summary>
        void btnHold4_Click(object sender, EventArgs e)
        {
            if (ShowHoldAuthorization() == false)
                return;

            if (pos4 == null || (pos4 != null && pos4.IsDisposed == true))
            {
                pos4 = new frmPOS(VOUCHERTYPE, FORMTYPE, false);
                pos4.Text = pos4.Text + " (Hold 4)";
                pos4.ShowInTaskbar = false;
                pos4.Tag = "pos4Form";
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
            }
            pos4.BringToFront();
            pos4.txtBarcode.Focus();
        }

        /// <summary>
        /// Same flow for pos3 tagged "pos3Form". The new window's buttons 1, 2 and 4 show the
        /// totals of the matching holds.
        /// </summary>
        void btnHold3_Click(object sender, EventArgs e)
        {
            if (ShowHoldAuthorization() == false)
                return;

            if (pos3 == null || (pos3 != null && pos3.IsDisposed == true))
            {
                pos3 = new frmPOS(VOUCHERTYPE, FORMTYPE, false);
                pos3.Text = pos3.Text + " (Hold 3)";
                pos3.ShowInTaskbar = false;
                pos3.Tag = "pos3Form";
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
            }
            pos3.BringToFront();
            pos3.txtBarcode.Focus();
        }

        /// <summary>
        /// Same flow for pos2 tagged "pos2Form". A new pos2 window is sent to the back right after
        /// Show and then brought to the front again below.
        /// </summary>
        void btnHold2_Click(object sender, EventArgs e)
        {
            if (ShowHoldAuthorization() == false)
                return;

            if (pos2 == null || (pos2 != null && pos2.IsDisposed == true))
            {
                pos2 = new frmPOS(VOUCHERTYPE, FORMTYPE, false);
                pos2.Text = pos2.Text + " (Hold 2)";
                pos2.ShowInTaskbar = false;
                pos2.Tag = "pos2Form";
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
                pos2.SendToBack();
            }
            pos2.BringToFront();
            pos2.txtBarcode.Focus();
        }        

        /// <summary>
        /// Closing runs in three steps: confirmation, then authorization only when the bill has
        /// content and the sales setting is on, then decrementing OpenedFormCount, closing the form
        /// and freeing its hold slot. The exit check at the end runs even when the user answers No,
        /// so a count already at zero ends the program.
        /// </summary>
        void btnClose_Click(object sender, EventArgs e)
        {
            if (General.ShowCloseFormMessage() == DialogResult.Yes)
            {
                // Closing asks for authorization only when the bill has content: a grand total
                // above zero, or at least one row used in dgvInventory. An empty bill skips the
                // authorization.
                if (General.Val(lblGrandTotal.Text) > 0 || dgvInventory.FirstFreeRow > 0)
                {
                    if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales == true)
                    {
                        // Reset before the modal dialog, so a failed or cancelled authorization
                        // leaves the form open and the count unchanged.
                        IsAuthorised = false;

                        {
                            string AuthUserName = ProjectConstant.Authorisation.SALES_DISCOUNT;
                            frmAuthorisations repAuth = new frmAuthorisations(this, AuthUserName, VOUCHERTYPE);
                            repAuth.ShowDialog();
                            if (IsAuthorised == false)
                                return;
                        }
                        // OpenedFormCount is decremented once for each closed window.
                        OpenedFormCount -= 1;
                        this.Close();
                        // Runs after Close so that the slot this form held is cleared and the
                        // other holds' buttons go back to their plain captions.
                        SetHoldButtonText();
                    }
                    else
                    {
                        OpenedFormCount -= 1;
                        this.Close();
                        SetHoldButtonText();
                    }
                }
                else
                {
                    OpenedFormCount -= 1;
                    this.Close();
                    SetHoldButtonText();
                }
            }
            // Zero means no form is left open. The database connection is closed before
            // Application.Exit, and Environment.Exit(0) then ends the process at once.
            if (OpenedFormCount == 0)
            {
                DB.CloseDBConection();
                Application.Exit();
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Uses this form's Tag to find which hold slot it held ("pos2Form", "pos3Form",
        /// "pos4Form", or an empty string for slot 1). It sets that slot to null so the next click
        /// creates a new window. The slot's button on every other open hold is reset to its "Hold
        /// n" caption.
        /// </summary>
        private void SetHoldButtonText()
        {
            if (this.Tag == "pos2Form")
            {
                pos2 = null;
                if (pos1 != null)
                {
                    pos1.btnHold2.Text = "Hold 2";
                }
                if (pos3 != null)
                {
                    pos3.btnHold2.Text = "Hold 2";
                }
                if (pos4 != null)
                {
                    pos4.btnHold2.Text = "Hold 2";
                }
            }
            if (this.Tag == "pos3Form")
            {
                pos3 = null;
                if (pos1 != null)
                {
                    pos1.btnHold3.Text = "Hold 3";
                }
                if (pos2 != null)
                {
                    pos2.btnHold3.Text = "Hold 3";
                }
                if (pos4 != null)
                {
                    pos4.btnHold3.Text = "Hold 3";
                }
            }
            if (this.Tag == "pos4Form")
            {
                pos4 = null;
                if (pos1 != null)
                {
                    pos1.btnHold4.Text = "Hold 4";
                }
                if (pos3 != null)
                {
                    pos3.btnHold4.Text = "Hold 4";
                }
                if (pos2 != null)
                {
                    pos2.btnHold4.Text = "Hold 4";
                }
            }
            if (this.Tag == "")
            {
                pos1 = null;
                if (pos2 != null)
                {
                    pos2.btnHold1.Text = "Hold 1";
                }
                if (pos3 != null)
                {
                    pos3.btnHold1.Text = "Hold 1";
                }
                if (pos4 != null)
                {
                    pos4.btnHold1.Text = "Hold 1";
                }
            }
        }

        /// <summary>
        /// Hides the start panel and moves focus to barcode entry.
        /// </summary>
        private void btnContinue_Click(object sender, EventArgs e)
        {
            pnlFirst.Visible = false;
            txtBarcode.Focus();
        }

        /// <summary>
        /// Shows the welcome text on the customer pole display, with an empty second line.
        /// </summary>
        void btnNextCustomer_Click(object sender, EventArgs e)
        {
            General.ShowPoleDisplay("Welcome", "");
        }

        /// <summary>
        /// Opens a new main menu form before this one closes.
        /// </summary>
        void btnBackToMain_Click(object sender, EventArgs e)
        {
            JalroNia.frmMain main = new JalroNia.frmMain();
            main.Show();
            this.Close();
        }

        /// <summary>
        /// Fills cash received with the amount that settles the bill, computed as balance plus cash
        /// already received. For example, a balance of 40 with 60 received gives 100, formatted
        /// with the shared numeric format.
        /// </summary>
        void btnSetCashRcvd_Click(object sender, EventArgs e)
        {
            txtCashRcvd.Text = (General.Val(lblFinalBalance.Text) + General.Val(lblFinalCashRcvd.Text)).ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Clears whichever text box the touch keyboard is attached to. An already empty box is
        /// left as it is.
        /// </summary>
        void btnClearKB_Click(object sender, EventArgs e)
        {
            if (General.ActiveTouchTextBox.Text.Length > 0)
            {
                General.ActiveTouchTextBox.Text = "";
            }
        }

        /// <summary>
        /// Sets the card amount to the current card amount plus the remaining balance. For example,
        /// 50 on card with 30 still due gives 80.
        /// </summary>
        void btnSetCardAmount_Click(object sender, EventArgs e)
        {
            txtCardPnlAmnt.Text = (General.Val(lblCardAmt.Text) + General.Val(lblFinalBalance.Text)).ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Loads a sales-return voucher's grand total into the credit-note amount. An unknown
        /// voucher number gives "0". A cancelled voucher shows an error and leaves the amount
        /// unchanged. Input that does not parse as a number throws and is silently ignored.
        /// </summary>
        void btnLoadSRAmount_Click(object sender, EventArgs e)
        {
            try
            {

                // Text longer than two characters that starts with "SR" in any case loses its
                // first three characters. For example, "SR-125" becomes "125" before the lookup.
                if (txtSRVchrNo.Text.Length > 2)
                {
                    if (txtSRVchrNo.Text.Substring(0, 2).ToUpper() == "SR")
                    {
                        txtSRVchrNo.Text = txtSRVchrNo.Text.Substring(3);
                    }
                }

                // A zero or negative number skips the lookup and sets the amount to "0".
                if (Convert.ToInt64(txtSRVchrNo.Text) > 0)
                {
                    DataSet dtTempDataSet = new DataSet();
                    InventoryTransactionMaster transTemp = new InventoryTransactionMaster();
                    transTemp.VoucherNumber = txtSRVchrNo.Text;
                    transTemp.VoucherPrefix = "";
                    transTemp.VoucherType = VoucherTypeCode.SalesReturnVoucher;
                    transTemp.VoucherForm = FORMTYPE;
                    // The lookup uses an empty prefix and the sales-return voucher type, together
                    // with this form's form type.
                    dtTempDataSet = transTemp.LoadInvTransactionMasterByVouchNo(false);
                    if (dtTempDataSet.Tables[0].Rows.Count > 0)
                    {
                        // CrediNoteTransID is stored before the cancelled check, so it keeps the
                        // found voucher's ID even when that voucher is cancelled.
                        CrediNoteTransID = Convert.ToInt64(dtTempDataSet.Tables[0].Rows[0]["inv_transid"].ToString());
                        if (!Convert.ToBoolean(dtTempDataSet.Tables[0].Rows[0]["inv_IsCancelled"].ToString()))
                        {
                            double dblAPaid = General.Val(dtTempDataSet.Tables[0].Rows[0]["inv_grandtotal"].ToString());
                            txtCreditNotePnlAmt.Text = dblAPaid.ToString(General.GetNumericFormat());
                        }
                        else
                        {
                            General.ShowMessageBox("SR Voucher Cancelled", "Error in Balance Amount", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return;
                        }
                    }
                    else
                    {
                        txtCreditNotePnlAmt.Text = "0";
                    }

                }
                else
                {
                    txtCreditNotePnlAmt.Text = "0";
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Sets the shift label from counter-shift data. If a shift is open, the label shows its
        /// open time, but only when the shift's user matches the current user. If no shift is open,
        /// it shows the close time of the last closed shift. With no data at all, the label is
        /// blank.
        /// </summary>
        private void LoadCounterShiftDetails()
        {
            CounterShift shift = new CounterShift();
            DataTable dt = new DataTable();
            dt = shift.LoadCounterShift();
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows[0]["UserFullName"].ToString() == ZenbeVia.Forms.CurrentUser)
                {
                    // "hh:mm tt" gives 12-hour time, so 14:05 shows as "02:05 PM".
                    lblStartTime.Text = "Shift Start : " + Convert.ToDateTime(dt.Rows[0]["opentime"]).ToString("hh:mm tt");
                }
                else
                {
                    lblStartTime.Text = "";
                }
            }
            else
            {
                dt = shift.LoadLastClosedShift();
                if (dt.Rows.Count > 0)
                {
                    lblStartTime.Text = "Last Shift End - " + Convert.ToDateTime(dt.Rows[0]["closetime"]).ToString("hh:mm tt");
                }
                else
                {
                    lblStartTime.Text = "";
                }
            }
        }

        /// <summary>
        /// Refreshes the clock label on each timer tick, using the local machine's long time
        /// format.
        /// </summary>
        void timer1_Tick(object sender, EventArgs e)
        {
            lblCurrentTime.Text = DateTime.Now.ToLongTimeString();
        }

        private void pnlFirst_Paint(object sender, PaintEventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reloads the product list.
        /// </summary>
        void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadProducts();
        }
    }
}
