/*
 * Fills the sales grid from a stored inventory transaction and drives the payment side panels:
 * credit-note redemption, a bill discount typed as a percentage or an amount, a quick cash balance
 * preview and the step to the next voucher. The panels share state through form labels such as
 * lblNetAmount, lblFinalBalance, lblBillDiscount and lblGrandTotal, read as numbers through
 * General.Val. Each apply path writes a label and calls CalculateTotal before
 * btnCashPnlApply_Click runs. A discount above the configured limit is applied only after a
 * password lookup returns an employee.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the lines of the transaction identified by InvTransMasterID into dgvInventory, one
        /// grid row per dataset row and in the same order. It then refreshes the grid summary and
        /// the bill totals. An exception outside the per-row employee lookup ends the load
        /// silently, keeping whatever rows were already filled.
        /// </summary>
        void loadInvTransactionDetails(string strDrCr="")
        {
          
            string NumericFormat = General.GetNumericFormat();
            try
            {

                DataSet dsitems = new DataSet();
                ValraTo.Masters.Employees Emp = new ValraTo.Masters.Employees();

                IxdeNex.Transaction.InventoryTransactionMaster InvTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
               
                    InvTransactionMaster.InvTransactionMasterID = InvTransMasterID;
                   
                  dsitems  = InvTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                

                // The automatic summary stays off while cells are written. It is switched on only
                // around the single CalculateAutoSummary call after the loop.
                dgvInventory.ShowAutoSummary = false;

                // Adds all the needed rows in one call. The loop then addresses them as Rows[i],
                // so grid row i mirrors row i of the first result table.
                dgvInventory.Rows.Add(dsitems.Tables[0].Rows.Count);


                for (int i = 0; i < dsitems.Tables[0].Rows.Count; i++)
                {
                    // Serial numbers start at 1: dataset row 0 shows "1".
                    dgvInventory.Rows[i].Cells[Dgvcl_SNO.Index].Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_ItemID.Index].Value = dsitems.Tables[0].Rows[i]["ItemID"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_ItemCode.Index].Value = dsitems.Tables[0].Rows[i]["ItemCode"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_ItemName.Index].Value = dsitems.Tables[0].Rows[i]["ItemName"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_Barcode.Index].Value = dsitems.Tables[0].Rows[i]["Barcode"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_UnitID.Index].Value = dsitems.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_UnitCode.Index].Value = dsitems.Tables[0].Rows[i]["UnitCode"].ToString();
                    // The remarks cell defaults to the item name.
                    dgvInventory.Rows[i].Cells[Dgvcl_Remarks.Index].Value = dsitems.Tables[0].Rows[i]["ItemName"].ToString();

                    // For Parlour and Healthcare businesses, a non-empty Remarks column replaces
                    // the item name in the remarks cell. An empty one keeps the name.
                    if (ZenbeVia.Settings.MainSettings.BusinessType == "Parlour" || ZenbeVia.Settings.MainSettings.BusinessType == "Healthcare")
                    {
                        if (dsitems.Tables[0].Rows[i]["Remarks"].ToString() != "")
                        {
                            dgvInventory.Rows[i].Cells[Dgvcl_Remarks.Index].Value = dsitems.Tables[0].Rows[i]["Remarks"].ToString();
                        }
                    }


                    dgvInventory.Rows[i].Cells[Dgvcl_Quantity.Index].Value = dsitems.Tables[0].Rows[i]["Quantity"].ToString();

                    // Rate and amount are rounded to 4 decimals for display, so 12.345678 becomes
                    // 12.3457. The Tag set below keeps the unrounded amount text.
                    dgvInventory.Rows[i].Cells[Dgvcl_Rate.Index].Value = General.Round(General.Val(dsitems.Tables[0].Rows[i]["Rate"].ToString()),4).ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_Amount.Index].Value = General.Round(General.Val(dsitems.Tables[0].Rows[i]["Amount"].ToString()), 4).ToString();

                    dgvInventory.Rows[i].Cells[Dgvcl_Amount.Index].Tag = dsitems.Tables[0].Rows[i]["Amount"].ToString();

                    dgvInventory.Rows[i].Cells[Dgvcl_TaxPerc.Index].Value = dsitems.Tables[0].Rows[i]["TaxPerc"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_TaxAmount.Index].Value = dsitems.Tables[0].Rows[i]["TaxAmount"].ToString();

                    dgvInventory.Rows[i].Cells[Dgvcl_SaleID.Index].Value = dsitems.Tables[0].Rows[i]["InvTransID"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_OrderTime.Index].Value = dsitems.Tables[0].Rows[i]["InvTransDate"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_TransactionDate.Index].Value = dsitems.Tables[0].Rows[i]["InvTransDate"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_BilledBy.Index].Value = dsitems.Tables[0].Rows[i]["EmployeeName"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_TableNo.Index].Value = dsitems.Tables[0].Rows[i]["TableNo"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_REQTAB.Index].Value = dsitems.Tables[0].Rows[i]["REQTAB"].ToString();

                    // Discount, net amount, MRP, stock and cost values are parsed and then
                    // formatted through General.GetFormattedValue. The identifier, code and date
                    // columns are copied as plain text.
                    dgvInventory.Rows[i].Cells[Dgvcl_DiscPerc.Index].Value = General.GetFormattedValue(General.Val(dsitems.Tables[0].Rows[i]["DiscPerc"].ToString()));
                    dgvInventory.Rows[i].Cells[Dgvcl_DiscAmount.Index].Value = General.GetFormattedValue(General.Val(dsitems.Tables[0].Rows[i]["DiscAmount"].ToString()));
                    dgvInventory.Rows[i].Cells[Dgvcl_NetAmount.Index].Value = General.GetFormattedValue(General.Val(dsitems.Tables[0].Rows[i]["NetAmount"].ToString()));

                    dgvInventory.Rows[i].Cells[Dgvcl_SInvoiceNo.Index].Value = dsitems.Tables[0].Rows[i]["ReferenceNo"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_MRP.Index].Value = General.GetFormattedValue(General.Val(dsitems.Tables[0].Rows[i]["MRP"].ToString()));
                    dgvInventory.Rows[i].Cells[Dgvcl_SInvTransID.Index].Value = dsitems.Tables[0].Rows[i]["InvTransRefID"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_SinInvDate.Index].Value = dsitems.Tables[0].Rows[i]["SalesReturnDate"].ToString();

                    dgvInventory.Rows[i].Cells[Dgvcl_SalesInvoiceNo.Index].Value = dsitems.Tables[0].Rows[i]["SalesInvoiceNo"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_SaleReturnDate.Index].Value = dsitems.Tables[0].Rows[i]["SaleReturnDate"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_SalesmanID.Index].Value = dsitems.Tables[0].Rows[i]["SalesmanID"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_AvailableStock.Index].Value = General.GetFormattedValue(General.Val(dsitems.Tables[0].Rows[i]["AvailableStock"].ToString()));
                    dgvInventory.Rows[i].Cells[Dgvcl_CostPrice.Index].Value = General.GetFormattedValue(General.Val(dsitems.Tables[0].Rows[i]["CostPrice"].ToString()));
                    dgvInventory.Rows[i].Cells[Dgvcl_BatchNo.Index].Value = dsitems.Tables[0].Rows[i]["BatchNo"].ToString();
                    dgvInventory.Rows[i].Cells[Dgvcl_InvTransRefItemID.Index].Value = "";
                    dgvInventory.Rows[i].Cells[Dgvcl_NurseName.Index].Value = "";
                    dgvInventory.Rows[i].Cells[Dgvcl_ExpiryDate.Index].Value = dsitems.Tables[0].Rows[i]["ExpiryDate"].ToString();
                    // Each loaded line starts with an actual quantity of "1", whatever its
                    // Quantity column holds.
                    dgvInventory.Rows[i].Cells[Dgvcl_ActualQty.Index].Value = "1";

                    DataSet dsemp = new DataSet();

                    // Prefixing "0" turns an empty EmployeeID into "0", which converts to 0. A
                    // value of "12" becomes "012" and converts to 12.
                    Emp.EmployeeID = Convert.ToInt64("0" + dsitems.Tables[0].Rows[i]["EmployeeID"].ToString());

                    // The employee lookup has its own try. A missing employee or an empty result
                    // leaves only this row's employee code, salesman and offer-type cells unset,
                    // and the loop goes on with the next row.
                    try
                    {
                        dsemp = Emp.LoadEmployeeById();
                        dgvInventory.Rows[i].Cells[Dgvcl_EmployeeCode.Index].Value = dsemp.Tables[0].Rows[0]["EmployeeNumber"].ToString();
                        dgvInventory.Rows[i].Cells[Dgvcl_SalesmaninCharge.Index].Value = dsemp.Tables[0].Rows[0]["FirstName"].ToString();
                        dgvInventory.Rows[i].Cells[Dgvcl_SalesmaninCharge.Index].Tag = dsitems.Tables[0].Rows[i]["ItemOfferType"].ToString();
                    }
                    catch (Exception) { }


                    // After the loop, RowNumber equals the number of loaded lines. With no rows it
                    // keeps its earlier value.
                    RowNumber = i+1;
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;

                // Totals are recomputed only once every row and the summary are in place.
                CalculateTotal();

            }
            catch (Exception)
            {
            }


        }
        /// <summary>
        /// Applies the amount typed in the credit-note panel as the redeemed amount, recalculates
        /// totals and then runs the cash panel apply. When sales authorization is enabled, these
        /// steps run only if frmAuthorisations, which is given this form, leaves IsAuthorised true.
        /// </summary>
        private void btnCreditNoteApply_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales)
            {
                // Reset before the dialog so that an authorization from an earlier action cannot
                // carry over to this one.
                IsAuthorised = false;
                string msg = "Are you sure want to Redeem?\n";
                msg = msg + "Redeem Amount :" + txtCreditNotePnlAmt.Text.ToString() + "";

                frmAuthorisations frm = new frmAuthorisations(this, msg, "CreditNoteAppID");
                frm.ShowDialog();

                if (IsAuthorised)
                {
                    // The label is overwritten, not added to: it starts from 0 plus the typed
                    // value. Typing 50 shows 50 in the numeric format even if a credit note was
                    // applied before.
                    double TotalRedeemAmt = 0;
                    TotalRedeemAmt += General.Val(txtCreditNotePnlAmt.Text);
                    lblCRNAmount.Text = TotalRedeemAmt.ToString(General.GetNumericFormat());
                    CalculateTotal();

                    // Totals are recalculated with the new credit-note amount before the cash
                    // panel apply is triggered.
                    btnCashPnlApply_Click(null, null);
                }
            }
            else
            {
                double TotalRedeemAmt = 0;
                TotalRedeemAmt += General.Val(txtCreditNotePnlAmt.Text);
                lblCRNAmount.Text = TotalRedeemAmt.ToString(General.GetNumericFormat());
                CalculateTotal();

                btnCashPnlApply_Click(null, null);
            }
        }

        private void txtDiscPnlPerc_KeyUp(object sender, KeyEventArgs e)
        {
           
        }

        /// <summary>
        /// Converts a typed percentage into a discount amount on lblNetAmount. For example, 10 on a
        /// net amount of 250 writes 25, formatted, into txtPnlDisc, which in turn raises
        /// txtPnlDisc_TextChanged.
        /// </summary>
        private void txtDiscPnlPerc_TextChanged(object sender, EventArgs e)
        {
            try
            {
                double DiscPnlPr = 0;
                double DiscPnlPr_Amt = 0;
                double DiscPnlAmt = 0;

                if (ZenbeVia.General.Val(txtDiscPnlPerc.Text) > 0)
                {
                    DiscPnlPr = ZenbeVia.General.Val(txtDiscPnlPerc.Text);
                    DiscPnlPr_Amt = ZenbeVia.General.Val(lblNetAmount.Text);

                    // With a net amount of zero or less, the amount box keeps its current text.
                    if (DiscPnlPr_Amt > 0)
                    {
                        DiscPnlAmt = DiscPnlPr_Amt * DiscPnlPr / 100;
                        txtPnlDisc.Text = DiscPnlAmt.ToString(General.GetNumericFormat());
                    }
                }
                else
                {
                    // Any percentage that parses to zero or less resets the amount to "0".
                    txtPnlDisc.Text = "0";
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Previews the balance after the typed discount and shows or hides the password field. It
        /// does this only when sales authorization is enabled; otherwise typing has no effect here.
        /// </summary>
        private void txtPnlDisc_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales == true)
            {
                double DiscPnlPr_Amt = 0;
                double DiscPnlAmt = 0;
                try
                {
                    if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                    {
                        // The applied bill discount is added back before the typed one is
                        // subtracted, so the preview replaces discounts rather than stacking them.
                        // A final balance of 90, a bill discount of 10 and a typed 15 give 85.
                        double Cash_Rec_Bal = ZenbeVia.General.Val(lblFinalBalance.Text) + ZenbeVia.General.Val(lblBillDiscount.Text);
                        lblDiscPnlBalance.Text = (Cash_Rec_Bal - ZenbeVia.General.Val(txtPnlDisc.Text)).ToString(General.GetNumericFormat());
                    }
                }
                catch (Exception)
                {
                }

                // Any positive amount shows the password field. btnDiscPnlApply_Click then decides
                // whether a password is actually required.
                if (ZenbeVia.General.Val(txtPnlDisc.Text) > 0)
                {
                    lblDiscAuthPwsd.Visible = true;
                    txtDiscAuthenticationPswd.Visible = true;
                }
                else
                {
                    lblDiscAuthPwsd.Visible = false;
                    txtDiscAuthenticationPswd.Visible = false;
                }
            }
        }
        /// <summary>
        /// Copies the panel's discount amount into lblBillDiscount in the numeric format and
        /// recomputes totals. Callers run it only after any required authorization has passed.
        /// </summary>
        void SetDiscountAfterAuthentication()
        {
            double TotalAmt = 0, TotalDisc = 0;

            TotalAmt = General.Val(lblNetAmount.Text);
            TotalDisc = General.Val(txtPnlDisc.Text);

            lblBillDiscount.Text = TotalDisc.ToString(General.GetNumericFormat());
            CalculateTotal();
        }
        /// <summary>
        /// Works the other way from the percentage box: 25 of a net amount of 250 gives 10. Writing
        /// txtDiscPnlPerc raises its TextChanged, which recalculates the amount from the percentage
        /// as displayed.
        /// </summary>
        private void btnShowDiscPerc_Click(object sender, EventArgs e)
        {
            double DiscPnlPr = 0;
            double DiscPnlPr_Amt = 0;
            double DiscPnlAmt = 0;

            DiscPnlPr_Amt = General.Val(lblNetAmount.Text);
            DiscPnlAmt += General.Val(txtPnlDisc.Text);
            DiscPnlPr = (100 * DiscPnlAmt) / DiscPnlPr_Amt;
            txtDiscPnlPerc.Text = DiscPnlPr.ToString(General.GetNumericFormat());
        }
        /// <summary>
        /// Applies the panel discount along one of three paths: directly, after a password check,
        /// or by revealing the password field and asking for the password.
        /// </summary>
        private void btnDiscPnlApply_Click(object sender, EventArgs e)
        {
            // No password is needed when authorization is off or the amount is within
            // DiscontAuthorizationIfDiscountAbove. With a limit of 50, a discount of 40 applies at
            // once.
            if (ZenbeVia.Settings.InventorySettings.SetAuthorizationinSales == false || General.Val(txtPnlDisc.Text) <= ZenbeVia.Settings.InventorySettings.DiscontAuthorizationIfDiscountAbove)
            {
                SetDiscountAfterAuthentication();
                btnCashPnlApply_Click(null, null);
            }
            else if (txtDiscAuthenticationPswd.Visible == true)
            {
                if (txtDiscAuthenticationPswd.Text == "")
                {
                    General.ShowMessageBox("Please enter password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    txtDiscAuthenticationPswd.Focus();
                }
                else
                {
                    // The stored procedure is given the branch and the encrypted typed password. A
                    // returned row identifies the employee who authorizes the discount.
                    object[,] objAPara = { { "@BranchID", General.BRANCHID }, { "@Password", General.Encrypt(txtDiscAuthenticationPswd.Text) } };
                    DataSet ds = new DataSet();
                    ds = DB.ExecuteQuery_SP("LoadEmployeeFromPassword", objAPara);

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // The authorizing employee is kept in DiscAuthenticationEmpID.
                        DiscAuthenticationEmpID = Convert.ToInt32(ds.Tables[0].Rows[0]["EmployeeID"].ToString());
                      
                        if (ds.Tables[0].Rows[0]["DiscPer"].ToString() == "")
                        {
                         
                        }
                        else
                        {
                        }

                        // The password box is cleared before the discount is applied.
                        txtDiscAuthenticationPswd.Text = "";
                        SetDiscountAfterAuthentication();

                        // If the discount leaves a final balance of zero or less, the cash panel
                        // apply runs. Otherwise all panels are hidden.
                        if (General.Val(lblFinalBalance.Text) <= 0)
                        {
                            btnCashPnlApply_Click(null, null);
                        }
                        else
                        {
                            HideAllPanels();
                        }
                    }
                    else
                    {
                        General.ShowMessageBox("Invalid Authentication Password", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        txtDiscAuthenticationPswd.Focus();
                    }

                }
            }
            else
            {
                // Reached when a password is required but its field is still hidden. The field is
                // shown and the user is asked to fill it before pressing apply again.
                lblDiscAuthPwsd.Visible = true;
                txtDiscAuthenticationPswd.Visible = true;
                General.ShowMessageBox("Please enter password.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                txtDiscAuthenticationPswd.Focus();
            }
        }
        /// <summary>
        /// Moves to the next voucher number and loads it. When CheckHasUnSavedTransactions returns
        /// true, nothing happens.
        /// </summary>
        private void btnNextVchr_Click(object sender, EventArgs e)
        {
            if(CheckHasUnSavedTransactions()==true)
            {                

            }
            else
            {               
                // The label text is parsed as a whole number outside the try, so "41" becomes "42"
                // before the master for that number is loaded.
                lblVoucherNum.Text = (Convert.ToInt64(lblVoucherNum.Text) + 1).ToString();
                try
                {
                    LoadInvTransMaster(false, true, 0, "","","",false);
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// Shows cash received plus final balance, minus the typed quick cash amount. For example,
        /// 0 received and a balance of 80 with 100 typed shows -20. Nothing is updated while the
        /// grand total is zero or less.
        /// </summary>
        private void txtQuickCashAmt_TextChanged(object sender, EventArgs e)
        {
            if (General.Val(lblGrandTotal.Text) > 0)
            {
                double Cash_Rec_Bal = ZenbeVia.General.Val(lblFinalCashRcvd.Text) + ZenbeVia.General.Val(lblFinalBalance.Text);
                lblQuickCashBalance.Text = (Cash_Rec_Bal - ZenbeVia.General.Val(txtQuickCashAmt.Text)).ToString(General.GetNumericFormat());
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no container-owned components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
