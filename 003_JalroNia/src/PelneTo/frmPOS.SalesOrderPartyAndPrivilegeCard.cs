/*
 * Handles the point-of-sale form's sales-order, party and privilege-card inputs: loading sales
 * orders into the item grid, picking and checking the billing party, and attaching a privilege
 * card holder. Sales orders come in two ways. One is a single order chosen by number on the
 * sales-order panel and loaded through LoadInvTransMaster. The other is a set of orders whose
 * detail lines are appended to dgvInventory and totalled again. Choosing a party sets the
 * credit-sale state, customer type, contact fields and price category, then may run a credit-limit
 * check. Several handlers share form state, including the cached dsPartyMaster, IsCreditSale,
 * CUSTOMER_TYPE and IsPrivilageCardDisc.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex;
using ZenbeVia.Windows.Forms;
using IxdeNex.Reports;
using ValvoLio;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace PelneTo
{
    public partial class frmPOS : ZenbeVia.Windows.Forms.Form
    {
        #region Multi Check SO
        /// <summary>
        /// Appends every detail line of the transaction with id SOMasterID to dgvInventory and then
        /// recalculates the totals. Writing starts at the row index given by FirstFreeRow and moves
        /// down one row per detail row. Rows already in the grid are left as they are. An exception
        /// outside the per-row salesman lookup ends the whole load, keeping any rows already
        /// filled.
        /// </summary>
        private void loadInvTransactionDetailsForMultiSO(long SOMasterID, long WarehouseID)
        {
            string FORMAT = ZenbeVia.General.GetNumericFormat();
            try
            {
                
                DataSet dsInvTransDeatils = new DataSet();
                ValraTo.Masters.Employees objEmployees = new ValraTo.Masters.Employees();
                IxdeNex.Transaction.InventoryTransactionMaster objInventoryTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();

                objInventoryTransactionMaster.InvTransactionMasterID = SOMasterID;
                dsInvTransDeatils = objInventoryTransactionMaster.LoadInvTransactionDetailsInvTransactionMasterID();
                // The auto summary stays off while cells are filled and is only computed once
                // after the loop.
                dgvInventory.ShowAutoSummary = false;
                // Adds as many blank rows as there are detail rows before any cell is written, so
                // every Rows[k] below exists.
                dgvInventory.Rows.Add(dsInvTransDeatils.Tables[0].Rows.Count);
                int k = 0;
                k = dgvInventory.FirstFreeRow;

                for (int i = 0; i < dsInvTransDeatils.Tables[0].Rows.Count; i++)
                {
                    // The serial number follows the grid position, not the detail index. If
                    // filling starts at k = 3, the first appended line shows "4".
                    dgvInventory.Rows[k].Cells[ccSRNo.Name].Value = (k + 1).ToString();
                    dgvInventory.Rows[k].Cells[ccProductCode.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["PRODUCT_CODE"].ToString();
                    dgvInventory.Rows[k].Cells[ccProductName.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["PRODUCT_NAME"].ToString();
                    dgvInventory.Rows[k].Cells[ccProductNameNew.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["PRODUCT_NAME"].ToString();
                    dgvInventory.Rows[k].Cells[ccProductID.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["PRODUCTID"].ToString();
                    dgvInventory.Rows[k].Cells[ccProductGroupName.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["PRODUCT_GROUP_NAME"].ToString();
                    dgvInventory.Rows[k].Cells[ccProductGroupID.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["PRODUCT_GROUP_NONSTOCK_GROUPID"].ToString();
                    // Vendor and unit ids are kept in the cells' Tag, while the visible Value of
                    // the unit cell holds the unit name.
                    dgvInventory.Rows[k].Cells[ccVendorID.Name].Tag = dsInvTransDeatils.Tables[0].Rows[i]["VENDORID"].ToString();
                    dgvInventory.Rows[k].Cells[ccUOM.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["UOM_NAME"].ToString();
                    dgvInventory.Rows[k].Cells[ccUOM.Name].Tag = dsInvTransDeatils.Tables[0].Rows[i]["UOMID"].ToString();
                    dgvInventory.Rows[k].Cells[ccRate.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["ITD_RATE"].ToString();
                    dgvInventory.Rows[k].Cells[ccQty.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["ITD_QTY"].ToString();

                    dgvInventory.Rows[k].Cells[ccAmount.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["ITD_NET_AMOUNT"].ToString();

                    dgvInventory.Rows[k].Cells[ccMRP.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["ITD_MRP"].ToString();
                    dgvInventory.Rows[k].Cells[ccAddedRate.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["ADDED_RATE"].ToString();
                    dgvInventory.Rows[k].Cells[ccGroupAddedRate.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["PRODUCT_GROUP_ADDED_RATE"].ToString();
                    dgvInventory.Rows[k].Cells[ccLastPurchasedRate.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["LAST_PURCHASED_RATE"].ToString();
                    // MRP_PERCENTAGE is parsed and then shown again in the numeric format. A null
                    // or non-numeric value is read as zero.
                    dgvInventory.Rows[k].Cells[ccMRPPercentage.Name].Value = Convert.ToString(ZenbeVia.General.Val(dsInvTransDeatils.Tables[0].Rows[i]["MRP_PERCENTAGE"].ToString()).ToString(FORMAT));
                    // The WarehouseID argument, not a column of the detail row, is written to the
                    // size-id cell of every appended line.
                    dgvInventory.Rows[k].Cells[ccInvSizeID.Name].Value = WarehouseID.ToString();
                    dgvInventory.Rows[k].Cells[ccBarcode.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["IBD_BARCODE"].ToString();
                    dgvInventory.Rows[k].Cells[ccRateB4Discount.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["ITD_PRODUCT_RATE_B4_DISCOUNT"].ToString();
                    dgvInventory.Rows[k].Cells[ccSONumber.Name].Value = dsInvTransDeatils.Tables[0].Rows[i]["TRANS_NO"].ToString();
                    dgvInventory.Rows[k].Cells[ccDiscAvail.Name].Value = "N";
                    dgvInventory.Rows[k].Cells[ccDiscPercent.Name].Value = FORMAT;
                    // Stock quantity is always written as zero here rather than read from the
                    // detail row.
                    dgvInventory.Rows[k].Cells[ccStockQty.Name].Value = "0.000000";

                    DataSet dsEmployees = new DataSet();
                    // The salesman lookup has its own try. A salesman id that cannot be parsed, or
                    // an employee query with no rows, leaves the salesman cells blank for this
                    // line only, and the loop goes on.
                    try
                    {
                        // The "+" here joins text, because the right side is a string. The
                        // employee id is the constant's text followed by ITD_SALES_MAN, parsed
                        // back to a long, not the two values added.
                        objEmployees.EmployeeID = Convert.ToInt64(ValraTo.Masters.Employees.ESSENTIAL_ACCOUNTS_EMPLOYEE_ID_START + dsInvTransDeatils.Tables[0].Rows[i]["ITD_SALES_MAN"].ToString());
                        dsEmployees = objEmployees.LoadEmployeeById();
                        dgvInventory.Rows[k].Cells[ccSalesMan.Name].Value = dsEmployees.Tables[0].Rows[0]["EMPLOYEE_NAME"].ToString();
                        dgvInventory.Rows[k].Cells[ccSubCategoryName.Name].Value = dsEmployees.Tables[0].Rows[0]["SEC_NAME"].ToString();
                        dgvInventory.Rows[k].Cells[cSalesManID.Name].Tag = dsInvTransDeatils.Tables[0].Rows[i]["ITD_SALES_MAN"].ToString();
                    }
                    catch (Exception)
                    {

                    }
                    k++;
                }
                // The summary is switched on just long enough for CalculateAutoSummary to run,
                // then off again, which matches the state set before filling.
                dgvInventory.ShowAutoSummary= true;
                dgvInventory.CalculateAutoSummary();
                dgvInventory.ShowAutoSummary = false;
                // CalculateTotal runs after the grid summary, so form-level totals include the
                // appended lines.
                CalculateTotal();
            }
            catch (Exception excp)
            {
            }
        }
        #endregion
        /// <summary>
        /// Does nothing on sales-return or purchase-return vouchers. When several orders are
        /// already loaded it only shows a message. Otherwise the multi-order checkbox decides
        /// between loading several orders and toggling the single-order panel.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            if (VOUCHERTYPE == IxdeNex.Masters.InventoryVoucherTypeMaster.INV_VOUCHERTYPE_SALESRETURN || VOUCHERTYPE == IxdeNex.Masters.InventoryVoucherTypeMaster.INV_VOUCHERTYPE_PURCHASERETURN)
                return;
            if (!HasMultiSOSelected)
            {
                if (chkInvoiceMultiSO.Checked)
                {
                    pnlLastBillDetails.Visible = false;
                    LoadMultiSOForInvoice();
                    txtBarcode.Focus();
                }              
                else
                {
                    // Pressing the button while the panel is open closes it, so the button works
                    // as a toggle.
                    if (!pnlSalesOrder.Visible)
                    {
                        HideAllPanels();
                        pnlSalesOrder.Visible = true;
                        ShowPanel(pnlSalesOrder);
                        txtSalesOrderNumber.Text = "";
                        txtSalesOrderNumber.Focus();
                    }
                    else
                    {
                        pnlSalesOrder.Visible = false;
                    }
                }
                
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("POS has already multi SO's selected. Try with Add new Row", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
           
        }
        private void txtSalesOrderNumber_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (txtSalesOrderNumber.Text.Length > 2)
                {
                    // A leading "SO" in any letter case is stripped together with the character
                    // after it. For example, "so-125" becomes "125". Text of two characters or
                    // fewer is passed on unchanged.
                    if (txtSalesOrderNumber.Text.Substring(0, 2).ToUpper() == "SO")
                    {
                        txtSalesOrderNumber.Text = txtSalesOrderNumber.Text.Substring(3);
                    }
                }
                SalesOrderLoad();
            }
        }
        /// <summary>
        /// Loads one sales order by the number typed in txtSalesOrderNumber and does nothing when
        /// the box is empty. After the load it clears the box, leaves edit mode, resets the
        /// salesman to the logged-in employee and closes the panel, in that order.
        /// </summary>
        private void SalesOrderLoad()
        {
            try
            {
                if (txtSalesOrderNumber.Text != "")
                {
                    LoadInvTransMaster(false, true, 0, IxdeNex.Transaction.InventoryTransactionMaster.INVOUCHERTYPEID_SALESORDER, "", txtSalesOrderNumber.Text, true);
                    txtSalesOrderNumber.Text = "";
                    isEdit = false;
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID;
                    pnlSalesOrder.Visible = false;
                }
            }
            catch (Exception excp)
            {
            }
        }
        private void btnAddQty_Click(object sender, EventArgs e)
        {
            // Val reads empty or non-numeric text as zero, so "abc" becomes "1".
            txtQty.Text = (ZenbeVia.General.Val(txtQty.Text) + 1).ToString();
        }

        private void btnMinusQty_Click(object sender, EventArgs e)
        {
            // The quantity never goes below 1 through this button. "2" becomes "1", while "1" or
            // "1.5" stays as it is.
            if (ZenbeVia.General.Val(txtQty.Text) >= 2)
                txtQty.Text = (ZenbeVia.General.Val(txtQty.Text) - 1).ToString();
        }

        private void btnLoyaltyCardNo_Click(object sender, EventArgs e)
        {
            LoadLoyaltyCardDetails();
        }

        private void txtSRVchrNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter reuses the load button's handler, passing null for both arguments.
                btnLoadSRAmount_Click(null, null);
            }
        }

        /// <summary>
        /// Toggles whether the party can be changed. Enabling reloads the active-party cache that
        /// cbParty_SelectedIndexChanged filters. Disabling puts the party back to the counter's
        /// cash ledger.
        /// </summary>
        private void llbParty_Click(object sender, EventArgs e)
        {
            if (!cbParty.Enabled)
            {
                cbParty.Enabled = true;
                txtLedCode.Enabled = true;
                dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
            }
            else
            {
                cbParty.Enabled = false;
                txtLedCode.Enabled = false;
                cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
            }
        }

        /// <summary>
        /// Sets up billing for the selected ledger. A ledger outside cash and bank is treated as a
        /// credit sale and filled from the party cache. A cash or bank ledger clears the credit
        /// state. Then the credit-limit check may run.
        /// </summary>
        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // B2C is the starting customer type whenever KSA e-invoicing is on. It is only changed
            // to B2B when the party record has a VAT number.
            if(ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                lblCustomerType.Text =this.CUSTOMER_TYPE = "B2C";
            }
            else
            {
                lblCustomerType.Text = this.CUSTOMER_TYPE = "";
            }
            if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                IsCreditSale = true;
                lblCreditSaleInfo.Text = "Credit Sale of " + cbParty.Text + ", Balance is " + new CydaVo.Masters.AccountLedgers().GetLedgerBalanceString(Convert.ToInt32(cbParty.SelectedValue));
                lblCreditSaleInfo.Visible = true;
                DataView dvPartyMaster = new DataView();
                DataTable dtPartyMaster = new DataTable();
                
                // An empty cache is loaded on first use. If the ledger is still not found after
                // filtering, the cache is reloaded once and filtered again, which picks up parties
                // added since the last load.
                if(dsPartyMaster.Tables.Count ==0)
                    dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
                dvPartyMaster = dsPartyMaster.Tables[0].DefaultView;
                dvPartyMaster.RowFilter = "LEDGERID =" + cbParty.SelectedValue.ToString();
                dtPartyMaster = dvPartyMaster.ToTable();
                if(dtPartyMaster.Rows.Count ==0)
                {
                    dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
                    dvPartyMaster = dsPartyMaster.Tables[0].DefaultView;
                    dvPartyMaster.RowFilter = "LEDGERID =" + cbParty.SelectedValue.ToString();
                    dtPartyMaster = dvPartyMaster.ToTable();
                }
                // When the ledger has no active party row even after the reload, the name, address
                // and phone fields keep their earlier values.
                if (dtPartyMaster.Rows.Count > 0)
                {
                    txtPartyName.Text = dtPartyMaster.Rows[0]["PARTY_NAME"].ToString();
                    txtAddress.Text = dtPartyMaster.Rows[0]["P_ADDRESS"].ToString();
                    txtMobileNo.Text = dtPartyMaster.Rows[0]["P_PHONE"].ToString();
                    lblCustomerType.Text = this.CUSTOMER_TYPE = "";
                    string VATNUMBER = "";
                    VATNUMBER = dtPartyMaster.Rows[0]["P_VAT_NO"].ToString();
                    if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                    { 
                        if (VATNUMBER.Length > 0)
                        {
                            lblCustomerType.Text = this.CUSTOMER_TYPE = "B2B";
                        }
                        else
                        {
                            lblCustomerType.Text = this.CUSTOMER_TYPE = "B2C";
                        }
                    }
                    else
                    {
                        lblCustomerType.Text = this.CUSTOMER_TYPE = "";
                    }
                    if (ZenbeVia.Settings.MainSettings.MaintainTaxes)
                    {
                        if (VATNUMBER.Length > 0)
                        {
                            // For CountryID 1 the VAT number must be 15 characters and start and
                            // end with "3". For example, "300000000000003" passes. A failing
                            // number shows a message and returns early, which skips setting the
                            // price category and the credit-limit check.
                            if (ZenbeVia.Settings.MainSettings.CountryID == 1)
                            {
                                if (VATNUMBER.Length != 15 || !VATNUMBER.StartsWith("3") || !VATNUMBER.EndsWith("3"))
                                {
                                    ZenbeVia.General.ShowMessageBox("Party VAT number is not in correct format, Invoice not created.Please correct it", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return;
                                }
                            }
                        }
                    }
                }
                // The price category comes from the party's ledger, so it is set only in the
                // credit-sale branch.
                cbPriceCategory.SelectedValue = new CydaVo.Masters.AccountLedgers().GetPartyPriceCategoryID(Convert.ToInt64(cbParty.SelectedValue));
            }
            else
            {
                IsCreditSale = false;
                lblCreditSaleInfo.Visible = false;
                // The selected value is saved before the price category changes. On a new bill
                // (InvTransMasterID 0), any cash or bank ledger other than the counter's cash
                // ledger is switched back to it.
                long PrvPartySelection = Convert.ToInt64(cbParty.SelectedValue);
                cbPriceCategory.SelectedIndex = 0;
                if (InvTransMasterID == 0 && ZenbeVia.General.COUNTERWISECASHLEDGERID != PrvPartySelection)
                {
                    cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                }
            }
                // Runs in both branches unless blocking on credit limit is set to No. Here it only
                // warns and does not stop the sale.
                if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit != ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit_No)
                    if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue)))
                    {
                        ZenbeVia.General.ShowMessageBox("Party Credit Limit Exceeded - ", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
        }

        /// <summary>
        /// Returns true when billing this party should be blocked. It returns false when the party
        /// row is missing or neither limit applies. An exception returns whatever result had been
        /// reached by then.
        /// </summary>
        private bool checkthePartyCreditLimit(long PartyledID, string Msg="")
        {
            DataSet dsParties = new DataSet();
            bool IsblockBillingOls = false;
            double dblbalncePlsthisbil =0;
            double dlbMaxcreditLimit = 0;
            double dlbBalPartySales = 0;
            int CreditDays = 0;
            try
            {
                dsParties = new CydaVo.Masters.Parties().LoadPartiesByLedgerID(PartyledID);
                if (dsParties.Tables[0].Rows.Count > 0)
                {
                    dlbMaxcreditLimit = ZenbeVia.General.Val(dsParties.Tables[0].Rows[0]["MAX_CREDIT_LIMIT"].ToString());
                    // An empty or non-numeric CREDIT_DAYS is read as zero, so the overdue test
                    // is skipped while the limit test still runs.
                    CreditDays = (int)ZenbeVia.General.Val(dsParties.Tables[0].Rows[0]["CREDIT_DAYS"].ToString());

                    // The limit test only runs for a positive limit. The ledger balance plus the
                    // current grand total must not exceed the limit. For example, a balance of 800
                    // plus a bill of 300 against a limit of 1000 gives 1100, which blocks.
                    if (dlbMaxcreditLimit > 0)
                    {
                        dblbalncePlsthisbil = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(PartyledID);
                        dblbalncePlsthisbil = dblbalncePlsthisbil + ZenbeVia.General.Val(lblGrandTotal.Text);

                        if (dblbalncePlsthisbil > dlbMaxcreditLimit)
                            IsblockBillingOls = true;
                        else
                            IsblockBillingOls = false;
                    }

                    // A limit breach returns at once, so the overdue-balance query only runs when
                    // the limit test passes or was skipped.
                    if (IsblockBillingOls == true)
                        return IsblockBillingOls;

                    // With credit days set, any positive amount overdue under those days blocks
                    // billing, whatever the credit limit.
                    if (CreditDays > 0)
                    {
                        dlbBalPartySales = new CydaVo.Masters.AccountLedgers().GetPartiesDueBalanceUsingCreditDays(PartyledID);
                        if (dlbBalPartySales > 0)
                        {
                            Msg = "Party bill out standing more than " + CreditDays.ToString() + " hence you are not allowed for further billing/Update billing.";
                            IsblockBillingOls = true;
                        }
                        else
                        {
                            IsblockBillingOls = false;
                        }
                    }
                }               
            }
            catch (Exception)
            {
                return IsblockBillingOls;
            }
            return IsblockBillingOls;
        }

        /// <summary>
        /// Toggles the privilege-card panel, hiding other panels first when it opens.
        /// </summary>
        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            if (!pnlPrivilageCard.Visible)
            {
                HideAllPanels();
                pnlPrivilageCard.Visible = true;
                ShowPanel(pnlPrivilageCard);
                txtPrivilageCardNo.Focus();
            }
            else
            {
                pnlPrivilageCard.Visible = false;
            }
        }

        private void txtPrivilageCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                PrivilageCardClick();
            }
        }
        /// <summary>
        /// Looks up the typed card number and does nothing when the box is empty. A match copies
        /// the holder's name, address and phone into the customer fields, sets IsPrivilageCardDisc,
        /// closes the panel and moves focus to the barcode box. No match clears the box so the
        /// number can be typed again, and IsPrivilageCardDisc is left unchanged.
        /// </summary>
        private void PrivilageCardClick()
        {
            try
            {
                if (txtPrivilageCardNo.Text != "")
                {
                    DataSet dsPrivilege = new DataSet();
                    dsPrivilege = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByCardNo(txtPrivilageCardNo.Text);
                    if (dsPrivilege.Tables[0].Rows.Count > 0)
                    {
                        txtPartyName.Text = dsPrivilege.Tables[0].Rows[0]["PRIVILAGE_CARD_HOLDER_NAME"].ToString();
                        txtAddress.Text = dsPrivilege.Tables[0].Rows[0]["PRIVILAGE_CARD_HOLDER_ADDRESS"].ToString();
                        txtMobileNo.Text = dsPrivilege.Tables[0].Rows[0]["P_PHONE"].ToString();
                        txtPrivilageCardNo.Text = txtPrivilageCardNo.Text;
                        IsPrivilageCardDisc = true;
                        pnlPrivilageCard.Visible = false;
                        txtBarcode.Focus();
                    }
                    else
                    {
                        txtPrivilageCardNo.Text = "";
                    }
                }
            }
            catch (Exception excp)
            {
            }
        }

        private void txtQuickCashAmt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter applies quick cash only for a positive amount. Zero, empty or non-numeric
                // text does nothing.
                if(ZenbeVia.General.Val(txtQuickCashAmt.Text) >0)
                {
                    btnQuickCashApply_Click(null,null);
                }
            }
        }
    }
}
