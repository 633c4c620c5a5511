/*
 * Prints a saved GST sales voucher and resets the invoice form to a new bill. PrintVoucher first
 * refuses to print while a customer-care payment is unpaid. When reprint authorisation is on, it
 * may also ask for a login before printing, then logs the action and records the print. Initialize
 * and ClearControls fill dates, grid focus, voucher number, party, salesman and warehouse from
 * global settings, and some client databases override these defaults. ClearControls calls
 * UndoEditMode before it zeroes InvTransMasterID, because the edit-mode release needs that ID;
 * GetNextVrNo picks the prefix before asking for the next number.
 */
using Newtonsoft.Json;
using ZenleTo;
using ZenbeVia;
using IxdeNex.Transaction;
using JalroNia.Accounts.Transactions;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Compression;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Security.Principal;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraReports.UI;
using JalroNia;
using IxdeNex.Reports;
using JalroNia.General;
using ValvoLio;
using Point = System.Drawing.Point;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGSTSalesinvoices : ZenbeVia.Windows.Forms.Form
    {
        private void PrintVoucher(long InvTransMasterID, bool isReprint = false, string DesignType = "")
        {
            if (ZenbeVia.General.UnpaidCustomerCareServiceExists)
            {
                ZenbeVia.General.ShowMessageBox("Please clear the customer care payment", "", MessageBoxButtons.OK, 
                    MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return;
            }

            try
            {
                // The stored procedure is keyed by voucher type, the number typed in txtVrNumber
                // and the branch, not by the InvTransMasterID parameter. A non-numeric txtVrNumber
                // makes Convert.ToInt64 throw, and printing stops in the catch.
                if (ZenbeVia.Settings.MainSettings.ShowReprintAuthorisation)
                {
                    DataSet dsAuthorise = new DataSet();
                    object[,] p = new object[,]
                        {  
                            {"GC_SPVS_VOUCHERTYPE",VOUCHERTYPE},
                            {"ljVOUCHERNUMBER",Convert.ToInt64(txtVrNumber.Text)},
                            {"GC_SPVS_BRANCHID",ZenbeVia.General.BRANCHID}
                                        };
                    dsAuthorise = DB.ExecuteQuery_SP("PS_VOUCHERPRINTSTATUSTAKEN", p);
                    // A TOTAL above 1 means a login is needed. For example, TOTAL 2 opens the
                    // authorisation dialog, while TOTAL 0 or 1 prints straight away. Row 0 of
                    // table 0 must exist, or the indexer throws and nothing prints.
                    if (Convert.ToInt32(dsAuthorise.Tables[0].Rows[0]["TOTAL"]) > 1)
                    {
                        //Show Login To Authorise To Print
                        IsAuthorised = false; 
                        // IsAuthorised is reset to false just before the modal dialog, which
                        // receives this form. The check after ShowDialog then prints only if
                        // IsAuthorised is true once the dialog closes, so a true left over from an
                        // earlier print cannot carry over.
                        string strMasterID = " " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text;
                        General.frmPrintAuthorisation prntAuth = new General.frmPrintAuthorisation(this, strMasterID, VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text));
                        prntAuth.ShowDialog();
                        if (!IsAuthorised) return;
                    }
                }

                // Today's date is passed as the print date, and chkPrintPreview decides whether a
                // preview is shown; isReprint and DesignType are passed through unchanged.
                new PrintTrans(InvTransMasterID, VOUCHERTYPE, FORMTYPE, true, false, System.DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, isReprint, DesignType, false, false, false, 0);
                //InsertInvPrintDetails
                ZenbeVia.General.SaveUserActions("The Sales Voucher have been printed - " + VOUCHERTYPE + " - " + FORMTYPE + " - " + txtVrPrefix.Text + txtVrNumber.Text,
                    "PRINT", "INVTRANSMASTER", txtVrPrefix.Text + txtVrNumber.Text);
                // A second, argument-less PrintTrans is used only to store the print record. It
                // uses the form's AccTransMasterID and today's date, and runs after the print and
                // the user-action log.
                PrintTrans p1 = new PrintTrans();
                p1.InsertInvPrintDetails(InvTransMasterID, AccTransMasterID, System.DateTime.Today, VOUCHERTYPE, FORMTYPE, "");
            }
            catch (Exception)
            {
            }
        }

        private void Initialize()
        {
            // While isInvokingTrans is true, every default below is skipped and only
            // SetupRedeemPoints runs.
            if (!isInvokingTrans)
            {
                dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
                dtpRefDate.Value = ZenbeVia.General.SoftwareDate;
                cbPriceCategory.RefreshPriceCategories();
                cbPriceCategory.SelectedIndex = 0;
                dgvInventory.LoadGridViewDesignSettings();
                // The first editable cell of row 0 is focused, so the grid must already have at
                // least one row here.
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                InitializeFormControls();
                // While Constructor is true, the voucher number, salesman list and party defaults
                // are left alone; only the settings-driven checkboxes below are applied.
                if (!Constructor)
                {
                    GetNextVrNo();
                    cbSalesMan.RefreshEmployees();

                    // A counter cash ledger is used only when sales counters are allowed and the
                    // ID is positive. Other form types lock the party box, but the shift check
                    // below unlocks it again. For example, FORMTYPE "CSI" with IsMaintainshift
                    // false leaves the box enabled.
                    if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0L && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
                    {
                        cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                        if(FORMTYPE!="SA")
                            cbParty.Enabled = false;
                        //Allow User To select Other Cash Ledger
                        if (!ZenbeVia.General.IsMaintainshift)
                        {
                            cbParty.Enabled = true;
                        }
                    }
                    else
                    {
                        cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
                    }

                    // This runs after the counter and default cash ledger choice, so for these two
                    // DBID_VALUE codes the default customer ledger always replaces it.
                    if (ZenbeVia.General.DBID_VALUE.Trim() == "VIBE" || ZenbeVia.General.DBID_VALUE.Trim() == "JALNOTO")
                    {
                        cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                    }

                    // The salesman is cleared first, so with EMPLOYEEID 0 no earlier selection
                    // stays on the new bill.
                    cbSalesMan.SelectedIndex = -1;
                    if (ZenbeVia.General.EMPLOYEEID > 0) cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                }
                chkPrintAfterSave.Checked = ZenbeVia.Settings.InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
                chkQtyAfterBarcode.Checked = ZenbeVia.Settings.InventorySettings.FocusToQtyAfterBarcode;
                btnTender.Visible = ZenbeVia.Settings.AccountsSettings.ShowTenderDialogInSales;
            }
            SetupRedeemPoints();
        }

        private void GetNextVrNo()
        {
            try
            {
                string VrPrefix = "";
                long VrNumber = 1;
                // Cash-sales prefix applies only to the CSI form when a separate cash prefix is
                // configured; the prefix box is locked and prefix use is switched on.
                if (IsCSI && ZenbeVia.Settings.MainSettings.MaintainSeperatePrefixforCashSales)
                {
                    VrPrefix = txtVrPrefix.Text = ZenbeVia.Settings.MainSettings.CashSalesVoucherPrefix;
                    txtVrPrefix.ReadOnly = true;
                    chkEnableVrPrefix.Checked = true;
                }
                // Checked after the cash-sales rule, so when both apply the counter prefix is the
                // one kept.
                if (ZenbeVia.Settings.MainSettings.MaintainCounterWisePrefixForTransaction && ZenbeVia.General.COUNTER_VR_PREFIX != "")
                {
                    VrPrefix = txtVrPrefix.Text = ZenbeVia.General.COUNTER_VR_PREFIX;
                    txtVrPrefix.ReadOnly = true;
                    chkEnableVrPrefix.Checked = true;
                }
                // The current prefix text and checkbox go in, and VrPrefix and VrNumber come back
                // by ref and are written to the boxes. If neither rule above ran, the lookup
                // starts from an empty prefix and number 1.
                ZenbeVia.General.getLastVoucherNumber(this.FORMTYPE, this.VOUCHERTYPE, this.txtVrPrefix.Text, this.chkEnableVrPrefix.Checked, ref VrPrefix, ref VrNumber);
                txtVrPrefix.Text = VrPrefix;
                txtVrNumber.Text = VrNumber.ToString();
            }
            catch (Exception)
            {

            }
        }
        private void InitializeFormControls()
        {
        }

        #region Edit History Delete Actions
        private void UndoEditMode()
        {
            // The record is always sent with TType "SA" and the current InvTransMasterID, whatever
            // FORMTYPE is; nothing is sent when the form is not in edit mode.
            if (isEdit)
            {
                InventoryTransactionMaster TransClass = new InventoryTransactionMaster();
                TransClass.TType = "SA";
                TransClass.InvTransactionMasterID = InvTransMasterID;
                TransClass.EditRemarks = "";
                TransClass.UpdateTransactionEditMode();
            }
        }
        private void ClearControls(bool LoadNextVrNo = true, bool ClearMannualInviceNumber = true)
        {
            // Must run before InvTransMasterID is zeroed on the next lines, because UndoEditMode
            // reads that ID to release the edit lock.
            UndoEditMode();
            pendingGoodsDeliveryListToolStripMenuItem.Enabled = true;
            pendingOrderListToolStripMenuItem.Enabled = true;
            InvTransMasterID = 0L; OldQuoteVatPercentage = 0;IsSaveClicked=false;
            btnSave.Enabled = false;
            AllowStockUpdate = true;
            CreditStopped = false; dtCouponDetails.Rows.Clear();
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;
            // A preset cost centre overrides the default one and locks the box so it cannot be
            // changed.
            if (ZenbeVia.General.PRESET_COSTCENTER_ID > 0L)
            {
                cbCostCentre.SelectedValue = ZenbeVia.General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            this.Address2 = this.Address3 = StrPendingOrdListMasterIDs = ""; lblCouponAmt.Text = "0";
            blnDetailsNotCleared = false; dgvInventory.ClearGridView();
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            cbPriceCategory.SelectedIndex = 0;
            pnlProductInfo.Visible = false; PreviouseGrandTotal = 0;
            pnlSearch.Visible = false;
            txtVatNumber.Text = "";
            chkTemporaryGSTNumber.Checked = false;
            // The grid fills the gap between the header and summary panels, less 30 pixels. For
            // example, a summary top of 500 and a header bottom of 120 give a height of 350.
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
            Msg = ""; lblChecking.Text = "";
            if (ClearMannualInviceNumber)
                txtMannualInvoiceNumber.Text = "";
            // Three rules run in order and the last one that applies wins. The box starts from the
            // default checkbox, is forced on for SA and CSI form codes, and is forced off for the
            // DELIGHT database.
            chkCashRcvd.Checked = chkSetDefaultCashRcvd.Checked;
            if (this.FormCode == "SA" || this.FormCode == "CSI") chkCashRcvd.Checked = true;
            if (ZenbeVia.General.DBID_VALUE.Trim() == "DELIGHT")
            {
                chkCashRcvd.Checked = false;
            }
                txtPartyName.Text = "";
            txtRefNumber.Text = "";
            txtBillDiscPerc.Text = "0";
            txtAddress.Text = "";
            txtSRAmount.Text = "0";
            PartyAccTransDetailID = 0L; PrivilageCardID = 0;
            txtPCardCustomer.Text = ""; txtCardNo.Text = ""; txtPCardAddress.Text = ""; txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0"; txtAddPrvAmount.Text = "0"; txtRedeem.Text = "0"; txtMobileNo.Text = "";
            pnlPrivilage.Visible = false; PartyCashRcvdTransDetailID = 0L; OldLedgerID = 0L; DsBillWiseTrans = null;
            if (!chkHoldSalesman.Checked) cbSalesMan.SelectedIndex = -1;
            dtpTransDate.Value = ZenbeVia.General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            chkIsLocked.Enabled = true;
            // This chained assignment sets every total, tax label and amount box to "0" in one
            // statement.
            txtBillDiscount.Text = txtNetAmount.Text = lblTotSGST.Text = lblTotCGST.Text = lblTotCess.Text = lblTotAddCess.Text = lblTotCCess.Text = lblTotIGST.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0";
            txtCashRcvd.Text = txtCardAmt.Text = "0";
            lblGrandTotal.Text = "0";
            // With LoadNextVrNo false, the current voucher number is kept and EnableControls below
            // is skipped too.
            if (LoadNextVrNo)
                GetNextVrNo();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
            txtDespatchNo.Text = "";
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            txtPINo.Text = "0";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            txtDeliveryNo.Text = "0";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0";
            btnSave.Enabled = false;
            btnEdit.Enabled = false;
            btnDelete.Enabled = false;
            btnPrint.Enabled = false;
            if (LoadNextVrNo)
                EnableControls();
            // Focus is set again after EnableControls, which may change which controls are
            // enabled.
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];
            // Cleared after UndoEditMode has run, so a later clear does not release the edit lock
            // a second time.
            isEdit = false;
            IsRowEdit = false;
            // Runs after Save, Edit, Delete and Print were disabled, so the rights check decides
            // their final state.
            SetUserRights();
            dtpDespatch.Value = ZenbeVia.General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = ZenbeVia.General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = ZenbeVia.General.SoftwareDate;
            // These reference fields were also set earlier in this method; the values here are the
            // ones left at the end. For example, txtPINo ends empty rather than "0".
            txtPINo.Text = "";
            dtpPurchase.Value = ZenbeVia.General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = ZenbeVia.General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = ZenbeVia.General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "";
            // A preset warehouse wins and locks the box. Otherwise the route-wise lookup runs, and
            // for business types other than "7" a counter warehouse or the default warehouse is
            // then selected.
            if (ZenbeVia.General.PRESETWAREHOUSEID > 0L)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                SetRoutewiseSalesmanIDWarehouseID();
                if (ZenbeVia.Settings.MainSettings.BusinessType != "7")
                {
                    if (ZenbeVia.Settings.AccountsSettings.AllowSalesCounter && ZenbeVia.General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.General.COUNTERWISEWAREHOUSEID;

                        // Only the QUANELOR database locks the counter warehouse; for other
                        // databases it stays editable.
                        if (ZenbeVia.General.DBID_VALUE.Trim() == "QUANELOR")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }

            // Same party rule as in Initialize, applied again on every clear so a new bill starts
            // from the counter or default cash ledger.
            if (ZenbeVia.General.COUNTERWISECASHLEDGERID > 0L && ZenbeVia.Settings.AccountsSettings.AllowSalesCounter)
            {
                cbParty.SelectedValue = ZenbeVia.General.COUNTERWISECASHLEDGERID;
                if (FORMTYPE != "SA")
                    cbParty.Enabled = false;
                //Allow User To select Other Cash Ledger
                if (!ZenbeVia.General.IsMaintainshift)
                {
                    cbParty.Enabled = true;
                }
            }
            else
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID;
            }

            lblPosted.Visible = false;
            SetNewBillStartingFocus();
            dgvInventory.ShowAutoSummary = false;

            setIntialFocusToCustomer();

            QtyDecimalPoint();

            // These two databases get the logged-in employee as salesman and the default customer
            // ledger. This replaces the cash ledger chosen just above and any salesman kept by
            // chkHoldSalesman.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "VIBE" || ZenbeVia.General.DBID_VALUE.Trim() == "JALNOTO")
            {
                if (ZenbeVia.General.EMPLOYEEID > 0) cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
            }

            // When this option is ticked, the party search opens straight after clearing, called
            // with null sender and event args.
            if (chkShowCustomerSelectionAfterSales.Checked)
            {
                btnPartySearch_Click(null, null);
            }
        }
        #endregion


    }
}
