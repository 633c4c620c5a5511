/*
 * Resets the point-of-sale form for a new bill, fills in quick-cash amounts from currency buttons,
 * and opens and closes the cash, card, discount and credit-note payment panels over the item grid.
 * Each payment button toggles its panel. Opening a panel first runs HideAllPanels, so only one
 * panel shows at a time. ShowPanel then places the panel, and the grand total and final balance
 * labels are copied into it. ClearControls puts the bill fields, flags, grid and labels back to
 * their start values and calls HideAllPanels and, by default, GetNextVrNo. DeleteRow removes a
 * grid line, renumbers the lines below it and recalculates the totals, and may first ask for
 * authorization.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DataView = System.Data.DataView;
using DevExpress.XtraPrintingLinks;

namespace PelneTo
{
    using Panel = System.Windows.Forms.Panel;
    using Button = System.Windows.Forms.Button;
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Sets every bill-level field, flag and label back to its start value so the form is ready
        /// for a new bill. Passing false for LoadNextVrNo skips GetNextVrNo, which leaves the
        /// voucher number as it is.
        /// </summary>
        void ClearControls(bool LoadNextVrNo = true)
        {
            CreditSaleAuthorizedUserID = 0;
            dtpTransDate.Value = General.SoftwareDate;          
            lblDateTime.Text = General.SoftwareDate.ToString(Common.LabelDateTimeFormat);
            dtpRefDate.Value = Convert.ToDateTime(DateTime.Today);
            txtPrivilageCardNo.Text = "";
            SelectedProductBatchID = "-1";
           
            txtTaxOnDisc.Text = "";
            PrivilageCardID = 0;
            lblCustomerType.Text = CUSTOMER_TYPE = "";

            // When the KSA e-invoice setting is on, the customer type is not left blank but set to
            // the tax invoice type.
            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                lblCustomerType.Text = CUSTOMER_TYPE = GCCVATSettings.CUSTOMERTYPE.TAXINVOICE.ToString();
            }
            RedeemDiscountAmt = 0;
            btnEditMaster.Enabled = false;
            SchemeDiscount = 0;
            SOTransMasterID = 0;
            cbPriceCategory.SelectedIndex = 0;
            btnEditMaster.Enabled = false;
            ISPOSTransaction = false;
            dtCouponDetails.Rows.Clear();
            PrevilageCardNumber = "";
            txtLedCode.Text = "";
            LastSelectedRowNumber = 0;
            // A user whose discount right is blocked gets the discount button disabled again on
            // every reset.
            if (ZenbeVia.UserRights.HasBlockedDiscountRight(FormCode))
                btnDiscount.Enabled = false;

            // The counter is decremented only when this form had unsaved work, and the flag is
            // cleared right after. Calling ClearControls twice therefore lowers
            // UnsavedTransactionCount only once.
            if (HasUnSavedTransactions)
                UnsavedTransactionCount--;
            HasUnSavedTransactions = false;
            DiscountAthenticated = false;

            DiscountAthenticatedAmount = 0;       
            isCellclick = false;
            txtSRVchrNo.Text = "";
            CrediNoteTransID = 0;
            isEdit = false;
            HasMultiSOSelected = false;
            dgvMultiSO = null;
            IsCreditSale = false;
            InvTransMasterID = 0;
            lblExpDate.Text = "";
            RedeemPoint = 0;

            lblCreditSaleInfo.Visible = false;
            cbParty.Enabled = false;
            txtLedCode.Enabled = false;

            IsPrivilageCardDisc = false;
            // The party combo is reset to the counter's cash ledger and disabled, so a new bill
            // starts as a cash sale.
            cbParty.SelectedValue = General.COUNTERWISECASHLEDGERID;
            SalesOrderVchNo = 0;
            txtLoyaltyCardNo.Text = "";
            lblLoyaltyCardHolder.Text = "";
            txtRedeem.Text = "0";
            LoyaltyCardPerc = 0;
            // The sales order flag is kept for sales vouchers and cleared for every other voucher
            // type.
            if (VOUCHERTYPE != VoucherType.Sales)
                IsSalesOrder = false;

            txtBarcode.Text = "";
            txtQty.Text = "0";                 
            txtSalesOrderNumber.Text = "";       
            txtPartyName.Text = "";          
            txtAddress.Text = "";
            txtMobileNo.Text = "";
            txtRemarks.Text = "";
            txtMannualInvoiceNumber.Text = "";
            txtDiscPnlPerc.Text = "";
            txtPnlDisc.Text = "";                

            IsLoading = false;             
            // After the grid is cleared, the row counter goes back to zero and the view scrolls to
            // the top. The cursor is placed on the first writable column of row 0, and that
            // indexing throws if the cleared grid has no rows.
            dgvInventory.ClearGridView();
            RowNumber = 0;           
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];  
            lblFinalBalance.Text = "0.00";
            lblGrandTotal.Text = "0.00";
            lblCardTotal.Text = "0.00";
            lblCashPanelBalance.Text = "0.00";
            lblTotTax.Text = "0.00";
            lblCouponAmountTotal.Text = "0.00";          
            lblCashTotal.Text = "0.00";
            lblCreditNotePnlBalance.Text = "0.00"; 
            lblCreditNotePnlTotal.Text = "0.00";
            lblDiscPnlBalance.Text = "0.00";  
            lblDiscPnlTotal.Text = "0.00";
            lblNetAmount.Text = "0.00"; 
            lblQuickCashBalance.Text = "0.00";
            lblProductName.Text = "";
            txtAddress.Text = "";
            lblBillDiscount.Text = "0.00";
            lblBillDiscPerc.Text = "0.00";
            lblCardAmt.Text = "0.00";         
            txtQuickCashAmt.Text = "0.00";
            txtCardPnlAmnt.Text = "0.00";
            txtCashRcvd.Text = "0.00";           
            txtCreditNotePnlAmt.Text = "0.00";
            lblCRNAmount.Text = "0.00";
            txtDiscPnlPerc.Text ="" ;
            lblFinalCashRcvd.Text = "0.00";

            // Panels are hidden before the next voucher number is loaded and the controls are
            // enabled again, so no payment panel from the previous bill stays open.
            HideAllPanels();
            if(LoadNextVrNo)
            {
                GetNextVrNo();
            }            
            IsEnableControlls(true);           
            txtBarcode.Focus();
            dgvInventory.ShowAutoSummary = false;
            txtCrCardDetails.Text = "";
            cbCreditCardBankAccount.Enabled = false;
            ClearLoyaltyCardControlls();
            lblAddPrvAmount.Text = "0.00";
            // The salesman defaults to the logged-in employee only when that ID is positive.
            // Otherwise the combo keeps its current selection.
            if (General.EMPLOYEEID > 0)
                cbSalesMan.SelectedValue = General.EMPLOYEEID;
            txtDiscAuthenticationPswd.Text = "";
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            if (General.DBID_VALUE == DBID.JAY)
            {
                tabControl2.SelectTab(tabFastMovingItem);
            }
            // A preset warehouse is selected and locked. Otherwise the default warehouse from the
            // inventory settings is selected, and the combo's Enabled state is not changed here.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }

            // The form's Tag picks which hold-button label is set, and the label is set on each of
            // pos1 to pos4 that exists. Tag "2" sets the F10 button, "3" the F11 button, "4" the
            // F12 button and an empty Tag the F9 button.
            if (this.Tag == "2")
            {
                if (pos1 != null)
                    pos1.btnHold2.Text = "F10 Sales";
                if (pos2 != null)
                    pos2.btnHold2.Text = "F10 Return";
                if (pos3 != null)
                    pos3.btnHold2.Text = "F10 Sales";
                if (pos4 != null)
                    pos4.btnHold2.Text = "F10 Sales-B";
            }

            if (this.Tag == "3")
            {
                if (pos1 != null)
                    pos1.btnHold3.Text = "F11 Return";
                if (pos2 != null)
                    pos2.btnHold3.Text = "F11 OrderC";
                if (pos3 != null)
                    pos3.btnHold3.Text = "F11 Pndg SO";
                if (pos4 != null)
                    pos4.btnHold3.Text = "F11 Hold-B";

            }
            if (this.Tag == "4")
            {
                if (pos1 != null)
                    pos1.btnHold4.Text = "F12 Saved Bills";
                if (pos2 != null)
                    pos2.btnHold4.Text = "F12 Hold";
                if (pos3 != null)
                    pos3.btnHold4.Text = "F12 Hold";
                if (pos4 != null)
                    pos4.btnHold4.Text = "F12 Hold-P";
            }

            if (this.Tag == "")
            {
                if (pos1 != null)
                    pos1.btnHold1.Text = "F9 Customer Order";
                if (pos2 != null)
                    pos2.btnHold1.Text = "F9 Quote";
                if (pos3 != null)
                    pos3.btnHold1.Text = "F9 Order";
                if (pos4 != null)
                    pos4.btnHold1.Text = "F9 Exchange";
            }

        }




        /// <summary>
        /// Adds the value in the pressed button's Tag, parsed by General.Val, to the running
        /// quick-cash amount and formats the result. Starting from 0.00, two presses of a button
        /// tagged 500 give 1000.
        /// </summary>
        void CurrencyBtnClick(Button Btn)
        {
            txtQuickCashAmt.Text = (General.Val(txtQuickCashAmt.Text) + General.Val(Btn.Tag)).ToString(General.GetNumericFormat());
        }

        private void btn1000_Click(object sender, EventArgs e)
        {
            CurrencyBtnClick(btn1000);
        }

        private void btn500_Click(object sender, EventArgs e)
        {
            CurrencyBtnClick(btn500);
        }

        private void btn100_Click(object sender, EventArgs e)
        {
            CurrencyBtnClick(btn100);
        }

        private void btn50_Click(object sender, EventArgs e)
        {
            CurrencyBtnClick(btn50);
        }

        private void btn20_Click(object sender, EventArgs e)
        {
            CurrencyBtnClick(btn20);
        }

        private void btn10_Click(object sender, EventArgs e)
        {
            CurrencyBtnClick(btn10);
        }

        private void btn5_Click(object sender, EventArgs e)
        {
            CurrencyBtnClick(btn5);
        }

        private void btn2_Click(object sender, EventArgs e)
        {
            CurrencyBtnClick(btn2);
        }

        private void btn1_Click(object sender, EventArgs e)
        {
            CurrencyBtnClick(btn1);
        }

        /// <summary>
        /// Runs only while the grand total is positive. It copies the quick-cash amount into the
        /// cash-received box and then runs the cash panel's apply handler with null arguments, so
        /// that handler must not depend on sender or e.
        /// </summary>
        private void btnQuickCashApply_Click(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) > 0)
            {
                double CR = 0;
                CR += General.Val(txtQuickCashAmt.Text);
                txtCashRcvd.Text = CR.ToString(General.GetNumericFormat());
                btnCashPnlApply_Click(null, null);

            }
        }

        /// <summary>
        /// The pole display is updated before the grid check, so it shows the totals even when the
        /// panel does not open. A second click hides the cash panel without moving focus back to
        /// the barcode box.
        /// </summary>
        private void btnCash_Click(object sender, EventArgs e)
        {
            General.ShowPoleDisplay("Balance  :" + lblGrandTotal.Text, "   Total  : " + lblFinalBalance.Text);
            if (CheckGridForItem())
            {
                if (!pnlCash.Visible)
                {
                    HideAllPanels();
                    pnlCash.Visible = true;
                    ShowPanel(pnlCash);
                    lblCashTotal.Text = lblGrandTotal.Text;
                    lblCashPanelBalance.Text = lblFinalBalance.Text;
                    txtCashRcvd.Focus();
                    txtCashRcvd.SelectAll();
                    txtCashRcvd.IsTextSelected = true;
                }
                else
                {
                    pnlCash.Visible = false;
                }
            }
        }

        /// <summary>
        /// Places a panel according to its Name string, so renaming a panel changes which branch it
        /// takes. The cash, credit-note and discount panels sit just below pnlTab. Other panels are
        /// aligned with pnlTab's top.
        /// </summary>
        void ShowPanel(Panel Pnl)
        {
            if (Pnl.Name == "pnlCash" || Pnl.Name == "pnlCreditNote" || Pnl.Name == "pnlDiscount")
            {
                Pnl.Left = pnlTab.Left + 10;
                Pnl.Top = pnlTab.Bottom;
                Pnl.BringToFront();
            }
            else if (Pnl.Name == "pnlVoidItem")
            {
                Pnl.Left = pnlTab.Left + 10;
                Pnl.Top = pnlTab.Top;
                Pnl.Height = tabControl2.Height + pnlGNkeyboard.Height + 63;
                Pnl.Width = tabControl2.Width;
                dgvNonBarCodeItem.Height = Pnl.Height - 5;
                Pnl.BringToFront();
            }
            else if (Pnl.Name == "pnlChrKeyBoard")
            {
                Pnl.Left = statusBar.Left + 10;
                Pnl.Top = pnlChrKeyBoard.Top;
                Pnl.BringToFront();
            }
            else
            {
                Pnl.Left = pnlTab.Left + 10;
                Pnl.Top = pnlTab.Top;
                Pnl.BringToFront();
            }
        }


        /// <summary>
        /// Hides every overlay panel, including the payment panels. Every panel-opening handler
        /// calls it before showing its own panel, and btnBack_Click calls it to close whatever is
        /// open.
        /// </summary>
        void HideAllPanels()
        {
            try
            {
                pnlCash.Visible = false;
                pnlCard.Visible = false;
                pnlDiscount.Visible = false;
                pnlCreditNote.Visible = false;
                pnlVoidItem.Visible = false;
                pnlNonBarcodeItem.Visible = false;
                pnlNonBCBatch.Visible = false;
                pnlLoyaltyCards.Visible = false;
                pnlAuthorization.Visible = false;
                pnlChrKeyBoard.Visible = false;
                pnlNonBarcodeItem.Visible = false;
                pnlPrivilageCard.Visible = false;
                pnlLastBillDetails.Visible = false;
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Sets up the form on load. It sets the loyalty button caption by language, disables
        /// buttons the user has no rights or settings for, and then applies the multi-SO,
        /// authorization, auto-increment, rate-before-tax and menu settings.
        /// </summary>
        private void frmPOS_Load(object sender, EventArgs e)
        {
            if(ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
            {
                if(MultiLang.LanguageName== "Arabic")
                {
                    btnLoyaltyCard.Text = MultiLang.GetLangText("المخلص");
                }
                else
                {
                    btnLoyaltyCard.Text = "Loyalty Card";
                }
            }
            
            if (!UserRights.HasShowRight(Forms.StockStatus))
                btnInvReport.Enabled = false;

            // The block-bill-discount setting is stored as text, and only the exact values "1" or
            // "True" disable the discount button.
            if (ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "1"  ||  ZenbeVia.Settings.InventorySettings.BlockBillDiscount == "True")
            {
                btnDiscount.Enabled = false;
            }
            ShowSetInvoiceMultiSO();
            SetAuthorisationforHoldAndUnitChanges();
            ShowSetAutoIncrementQty();
            // When rate-before-tax is forced by the settings, the checkbox is checked and locked.
            // Otherwise ShowRateBeforeTax decides the state.
            if (ZenbeVia.Settings.InventorySettings.ShowRateBeforeTax)
            {
                chkShowRateBeforeTax.Checked = true;
                chkShowRateBeforeTax.Enabled = false;

            }
            else
            {                
                ShowRateBeforeTax();
            }
            SetMenu();

            if (ZenbeVia.Settings.MainSettings.BusinessType == BusinessType.TOPCAR)
            {
                if (ZenbeVia.General.PRODUCTVERSION == "v5")
                {
                    btnPartySearch.Visible = true;
                }
            }


        }
        void SetMenu()
        {
            ShowReportMenu();
        }

        /// <summary>
        /// Report buttons are shown only when the named DLL exists in the executable's folder. When
        /// it is missing, three buttons are hidden, but btnStockList and chkIsReturnItem are left
        /// as they are.
        /// </summary>
        void ShowReportMenu()
        {
            string strFilePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\BriterelPPR.DLL";
            FileInfo MyFile1 = new FileInfo(strFilePath);
            if (MyFile1.Exists)
            {
                btnStockList.Visible = true;
                button1.Visible = true;
                btnInvReport.Visible = true;
                btnShowGrandTotal.Visible = true;
                // The return-item checkbox is shown only when KSA e-invoicing is not maintained.
                if (!ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                {
                    chkIsReturnItem.Visible = true;
                }

            }
            else
            {
                button1.Visible = false;
                btnInvReport.Visible = false;
                btnShowGrandTotal.Visible = false;
            }
        }

        /// <summary>
        /// Card payment is ignored for credit-note and debit-note vouchers. The amount box is
        /// pre-filled with the card amount already applied, so reopening the panel shows the
        /// current value.
        /// </summary>
        private void btnCard_Click(object sender, EventArgs e)
        {
            if (VOUCHERTYPE == VoucherType.CreditNote || VOUCHERTYPE == VoucherType.DebitNote)
                return;
            if (CheckGridForItem())
            {
                if (!pnlCard.Visible)
                {
                    
                    HideAllPanels();
                    pnlCard.Visible = true;
                    ShowPanel(pnlCard);
                    lblCardTotal.Text = lblGrandTotal.Text;
                    lblCardPnlBalance.Text = lblFinalBalance.Text;
                    txtCardPnlAmnt.Text = lblCardAmt.Text;
                    txtCardPnlAmnt.Focus();
                    txtCardPnlAmnt.SelectAll();
                    txtCardPnlAmnt.IsTextSelected = true;
                }
                else
                {
                    pnlCard.Visible = false;
                    txtBarcode.Focus();
                }
            }
        }

        /// <summary>
        /// Opens the discount panel with the current bill discount already entered. A second click
        /// hides it and clears the authentication password, so it must be typed again next time.
        /// </summary>
        private void btnDiscount_Click(object sender, EventArgs e)
        {
            if (CheckGridForItem())
            {
                if (!pnlDiscount.Visible)
                {
                    HideAllPanels();
                    pnlDiscount.Visible = true;
                    ShowPanel(pnlDiscount);
                    lblDiscPnlTotal.Text = lblGrandTotal.Text;
                    lblDiscPnlBalance.Text = lblFinalBalance.Text;
                    txtPnlDisc.Text = lblBillDiscount.Text;
                    txtPnlDisc.SelectAll();
                    txtPnlDisc.Focus();
                    txtPnlDisc.IsTextSelected = true;
                    try
                    {
                        // The panel balance adds the current bill discount back to the final
                        // balance and then subtracts the panel discount. With a final balance of
                        // 90 and a bill discount of 10, FB is 100, and since the panel discount
                        // starts at 10 the balance shows 90.
                        if (General.Val(lblGrandTotal.Text) > 0)
                        {
                            double FB = General.Val(lblFinalBalance.Text) + General.Val(lblBillDiscount.Text);
                            lblDiscPnlBalance.Text = (FB - General.Val(txtPnlDisc.Text)).ToString(General.GetNumericFormat());


                        }
                    }
                    catch (Exception ex)
                    {
                    }
                }
                else
                {
                    pnlDiscount.Visible = false;
                    txtDiscAuthenticationPswd.Text = "";
                    txtBarcode.Focus();
                }
            }
        }



        /// <summary>
        /// Credit notes can be applied only to sales vouchers. Opening the panel puts the cursor in
        /// the sales-return voucher number box.
        /// </summary>
        private void btnCreditNote_Click(object sender, EventArgs e)
        {
            if (VOUCHERTYPE != VoucherType.Sales) return;
            if (CheckGridForItem())
            {
                if (!pnlCreditNote.Visible)
                {
                    HideAllPanels();
                    pnlCreditNote.Visible = true;
                    ShowPanel(pnlCreditNote);
                    lblCreditNotePnlTotal.Text = lblGrandTotal.Text;
                    lblCreditNotePnlBalance.Text = lblFinalBalance.Text;
                    txtSRVchrNo.Focus();
                    txtSRVchrNo.SelectAll();
                    txtSRVchrNo.IsTextSelected = true;
                }
                else
                {
                    pnlCreditNote.Visible = false;
                    txtBarcode.Focus();
                }
            }



        }



        /// <summary>
        /// Handles clicks on the Del column. When several sales orders are loaded, lines that hold
        /// an item cannot be deleted, but empty lines still go through. Any exception raised while
        /// deleting is caught and ignored here.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex > -1)
                {
                    if (dgvInventory.Columns[e.ColumnIndex].Name == "Del")
                    {
                        if (HasMultiSOSelected)
                        {
                            if (dgvInventory.Rows[e.RowIndex].Cells["Item"].FormattedValue.ToString() != "")
                            {
                                General.ShowMessageBox("You Cannot delete Row", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                        }

                        // DeleteRow asks for authorization only when the DLL is absent. When the
                        // DLL exists, the authorization prompt is skipped.
                        string strFilePath = Path.GetDirectoryName(Application.ExecutablePath) + "\\BriterelPPR.DLL";
                        FileInfo MyFile1 = new FileInfo(strFilePath);
                        if (!MyFile1.Exists)
                        {
                            DeleteRow(e.RowIndex,true);
                        }
                        else
                        {
                            DeleteRow(e.RowIndex,false);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void ShowProductSerialForm()
        {
        }

        /// <summary>
        /// Removes one grid line and keeps the grid's row count the same by adding a blank row at
        /// the end. When sales authorization is enabled and requested, it first asks for approval.
        /// </summary>
        void DeleteRow(int Row ,bool ShowAuthenitcation=true)
        {
            if(ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales & ShowAuthenitcation)
            {
                // The flag is cleared before the dialog is shown. The dialog receives this form
                // and is expected to set IsAuthorised, so closing it without approval cancels the
                // delete.
                IsAuthorised = false;
                // The authorization text is built from the row given in the Row argument, so it
                // names the line being deleted.
                string Description = "Sales-" + dgvInventory.Rows[Row].Cells["Item"].FormattedValue.ToString() + "==" + dgvInventory.Rows[Row].Cells["Qty"].FormattedValue.ToString();
                frmAuthorisations f = new frmAuthorisations(this, Description, "1");
                f.ShowDialog();
                if (!IsAuthorised)
                    return;
            }
            
            try
            {
                bool WasFilled = dgvInventory.Rows[Row].Cells["Item"].FormattedValue.ToString() != "";
                dgvInventory.Rows.RemoveAt(Row);
                dgvInventory.Rows.Add(1);
                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["Item"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    else
                    {
                        dgvInventory.Rows[i].Cells["Sno"].Value = (i + 1).ToString();
                    }
                }

                // RowNumber counts the filled lines, so it drops by one for each filled line
                // deleted.
                if (WasFilled)
                    RowNumber--;
                // The cursor stays at the same index, which now holds the line that moved up. The
                // auto summary is turned on just long enough to recalculate, and then
                // CalculateTotal refreshes the bill totals.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            HideAllPanels();
        }


    }
}
