/*
 * Loads a saved stock transaction voucher into the form, fills the header controls and item grid
 * from it, and sets which buttons the user may use. LoadInvTransMaster keeps the typed voucher
 * number and the PDT master ID across ClearControls. It then fetches the master row by voucher
 * number, manual invoice number or master ID, and copies its fields into the controls. For a found
 * record it sets the verification and approval labels and the button rights, then calls
 * loadInvTransactionDetails to fill dgvInventory. The remaining methods switch approval modes,
 * handle grid keys and editing, recompute the grand total and close the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmStockTransaction
    {
        #region frmStockTransaction_VoucherLoading

        /// <summary>
        /// Returns true only when a master row is found with a positive Inv_Trans_Master_ID and its
        /// details are loaded. It returns false when no row comes back (controls are cleared), when
        /// the ID is not positive, or when reading the row throws.
        /// </summary>
        private bool LoadInvTransMaster(bool UsingMannualInvNumber = false, bool IsPDTTrans = false)
        {
            dgvInventory.ClearGridView();
            // PDTInvTransMasterID is held here and written back after ClearControls, so the by-ID
            // load below uses the value set before this call.
            long HoldPDTInvTransMasterID = PDTInvTransMasterID;

            #region FillVoucherPrefix
            string VoucherPrefix = "";
            string VoucherNumber = txtVrNumber.Text;
            if (ZenbeVia.General.DBID_VALUE.Trim() == "STL" && VOUCHERTYPE == "FIN")
            {
                // For this database and voucher type, the prefix is the short name of the source
                // warehouse. Parsing ignores the leading spaces, so they do not change the ID that
                // is read. A blank selection reads as zero.
                VoucherPrefix = new IxdeNex.Masters.Warehouse().GetWarehouseShortname(Convert.ToInt32(ZenbeVia.General.Val("  " + cbFromGoDown.SelectedValue)));
                txtVrPrefix.Text = VoucherPrefix;
            }
            //We need to store the VoucherNo due to call in ClearControls
            if (UsingMannualInvNumber) ClearControls(false); else ClearControls(true);
            txtVrNumber.Text = VoucherNumber;
            // VoucherPrefix is only assigned in the STL/FIN branch, so in this case it still holds
            // its initial value when copied into the prefix box.
            if (ZenbeVia.General.DBID_VALUE.Trim() == "RFP" && VOUCHERTYPE == "BDI")
            {
                txtVrPrefix.Text = VoucherPrefix;
            }
            #endregion
            PDTInvTransMasterID = HoldPDTInvTransMasterID;
            DataSet ds = new DataSet();
            IxdeNex.Transaction.InventoryTransactionMaster iva =
                      new IxdeNex.Transaction.InventoryTransactionMaster();
            iva.VoucherNumber = txtVrNumber.Text;
            iva.VoucherPrefix = txtVrPrefix.Text;
            iva.VoucherType = VOUCHERTYPE;
            iva.VoucherForm = "";
            iva.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
            // The LOAD action is logged before the query runs, so it is recorded whether or not a
            // voucher is found.
            ZenbeVia.General.SaveUserActions("Loading Stock Transction : " + this.VOUCHERTYPE + " with Vr No " + txtVrPrefix.Text + txtVrNumber.Text, "LOAD", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
            // The normal path searches by voucher number, or by manual invoice number when
            // UsingMannualInvNumber is set. The PDT path searches by the master ID restored above.
            if (!IsPDTTrans)
            {
                ds = iva.LoadInvTransactionMasterByVouchNo(UsingMannualInvNumber);   //Loading iven master Details
            }
            else
            {
                ds = iva.LoadInvTransactionMasterByMasterID(PDTInvTransMasterID);  //Loading iven master Details
            }

            // Only reading the returned rows is inside this try; an exception from either loader
            // call above is not caught here.
            try
            {
                // Only the first row of the first table is read. An empty result clears the
                // controls and returns false.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // A non-numeric ID throws and lands in the catch, which returns false with the
                    // controls already cleared.
                    InvTransMasterID = long.Parse(ds.Tables[0].Rows[0]["Inv_Trans_Master_ID"].ToString());
                    cbFromGoDown.SelectedValue = ds.Tables[0].Rows[0]["FromWarehouse"].ToString();
                    cbToGoDown.SelectedValue = ds.Tables[0].Rows[0]["ToWarehouse"].ToString();
                    //Additional Modification for PDT
                    if (IsPDTTrans)
                    {
                        // For PDT vouchers of type FIN, the source combo shows fixed text and the
                        // destination warehouse is selected again.
                        if (VOUCHERTYPE == "FIN")
                        {
                            cbFromGoDown.Text = "TradersName";
                            cbToGoDown.SelectedValue = ds.Tables[0].Rows[0]["ToWarehouse"].ToString();
                        }
                    }
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();
                    txtILRRefNo.Text = ds.Tables[0].Rows[0]["GatePassNo"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["Trans_Date"].ToString());
                    // Converting through Int64 drops leading spaces and zeros, for example "00045"
                    // is shown as "45".
                    txtVrNumber.Text = Convert.ToInt64("  " + ds.Tables[0].Rows[0]["VoucherNumber"].ToString()).ToString();
                    txtVrPrefix.Text = ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                    txtMannualInvoiceNumber.Text = ds.Tables[0].Rows[0]["Mannual_Invoice_Number"].ToString();
                    lblGrandTotal.Text = ZenbeVia.General.Val(ds.Tables[0].Rows[0]["Total_Price"]).ToString(ZenbeVia.General.GetNumericFormat());
                    // Convert.ToBoolean on a string accepts only True or False text, in any case;
                    // other text throws into the catch.
                    AllowStockUpdate = Convert.ToBoolean(ds.Tables[0].Rows[0]["AllowStockUpdate"].ToString());
                    GatePassNo = ds.Tables[0].Rows[0]["GatePassNo"].ToString();

                    //PDT related changes
                    if (ds.Tables[0].Rows[0]["PDT_Verified"].ToString() != "0")
                    {
                        lblPDTVerifiedStatus.Visible = true;
                        if (Convert.ToBoolean(ds.Tables[0].Rows[0]["PDT_Verified"].ToString()))
                        {
                            lblPDTVerifiedStatus.Text = "Verified by " + ds.Tables[0].Rows[0]["TradersName"].ToString() + " Sucessfully";
                            lblPDTVerifiedStatus.BackColor = Color.Green;
                        }
                        else
                        {
                            lblPDTVerifiedStatus.Text = "Failed to verify by  " + ds.Tables[0].Rows[0]["PDT_ReMark"].ToString() + " ";
                            lblPDTVerifiedStatus.BackColor = Color.Red;
                        }
                    }
                    else
                    {
                        lblPDTVerifiedStatus.Visible = false;
                    }
                    // Only a positive master ID counts as loaded. Zero or a negative ID falls
                    // through to return false without loading details.
                    if (InvTransMasterID > 0)
                    {
                        // Edit, delete and print are only turned on when the user holds that right
                        // for this form code; they are not turned off here otherwise.
                        btnSave.Enabled = false;
                        if (ZenbeVia.UserRights.HasEditRight(this.FormCode)) btnEdit.Enabled = true;
                        if (ZenbeVia.UserRights.HasDeleteRight(this.FormCode)) btnDelete.Enabled = true;
                        if (ZenbeVia.UserRights.HasPrintRight(this.FormCode)) btnPrint.Enabled = true;
                        //Approval - DBID = "SCB"

                        if (ZenbeVia.General.DBID_VALUE == "SCB" && VOUCHERTYPE != "PHY")
                        {
                            lblApprovalStatus.Text = "Rejected Voucher";
                            if (AllowStockUpdate&&GatePassNo=="NA")
                            {
                                btnEdit.Enabled = btnDelete.Enabled = false;
                                lblApprovalStatus.Text = "Approved Voucher";
                            }
                            // This check only runs when the approval check did not match, so a
                            // "NA" voucher without stock update is labelled "Disabled
                            // Trasaction".
                            else if (GatePassNo == "NA")
                            {
                                btnEdit.Enabled = btnDelete.Enabled = false;
                                lblApprovalStatus.Text = "Disabled Trasaction";
                            }
                        }
                        // Controls are disabled before the detail rows are filled, then the method
                        // reports success.
                        DisableControls();

                        loadInvTransactionDetails(IsPDTTrans);
                        return true;
                    }
                }
                else
                {
                    ClearControls(true);
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Puts the form in a view-only state for approval: editing buttons are off, printing stays
        /// on, the approve/reject button is shown, and creating new or cancelling rejected
        /// transactions is blocked.
        /// </summary>
        public void SetApproveRejectMode()
        {
            btnDelete.Enabled = btnSave.Enabled = btnEdit.Enabled = false;
            btnPrint.Enabled = true;
            btnApproveReject.Visible = true;
            mnuCreateNew.Enabled = false;
            mnuCancelRejecatedST.Enabled = false;
        }

        /// <summary>
        /// Same view-only state as SetApproveRejectMode, but the approve and reject menu items are
        /// off while create-new and cancel-rejected are on.
        /// </summary>
        public void SetViewRejectedTransMode()
        {
            btnDelete.Enabled = btnSave.Enabled = btnEdit.Enabled = false;
            btnPrint.Enabled = true;
            btnApproveReject.Visible = true;
            mnuApprove.Enabled = mnuReject.Enabled = false;
            mnuCreateNew.Enabled = true;
            mnuCancelRejecatedST.Enabled = true;
        }

        /// <summary>
        /// Reads InvTransMasterID, so it must run after LoadInvTransMaster has set it. Rows are
        /// added by index starting at 0, which relies on the grid having been emptied first.
        /// </summary>
        private void loadInvTransactionDetails(bool IsPDtTrans = false)
        {
            string AttributeFormat = ZenbeVia.General.GetNumericFormat();

            // An exception on any row stops the loop silently. Rows already added keep what was
            // filled, and ShowAutoSummary stays false.
            try
            {
                DataSet ds = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster iva =
                        new IxdeNex.Transaction.InventoryTransactionMaster();
                iva.InvTransactionMasterID = InvTransMasterID;
                ds = iva.LoadInvTransactionDetailsInvTransactionMasterID();
                // The summary is switched off while cells are filled, then switched on and
                // computed once at the end.
                dgvInventory.ShowAutoSummary = false;
                // Adds one grid row per detail row in a single call before any cell is filled.
                dgvInventory.Rows.Add(ds.Tables[0].Rows.Count);
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    // Row headers are numbered from 1.
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    dgvInventory.Rows[i].Cells["Product"].Value = ds.Tables[0].Rows[i]["Product_Name"].ToString();
                    dgvInventory.Rows[i].Cells["Quantity"].Value = ds.Tables[0].Rows[i]["Quantity"].ToString();
                    dgvInventory.Rows[i].Cells["HsnCode"].Value = ds.Tables[0].Rows[i]["Product_HSName"].ToString();
                    dgvInventory.Rows[i].Cells["FocQuantity"].Value = ds.Tables[0].Rows[i]["FOCQuantity"].ToString();
                    dgvInventory.Rows[i].Cells["UnitName"].Value = ds.Tables[0].Rows[i]["UnitName"].ToString();
                    // The conversion value is rounded to four decimals, for example 0.333333 shows
                    // as 0.3333.
                    dgvInventory.Rows[i].Cells["PACK"].Value = ZenbeVia.General.Round(Convert.ToDouble(ds.Tables[0].Rows[i]["Conv_Values"].ToString()), 4).ToString();
                    // Product_ID is kept in the cell Tag, not its Value, so it is not displayed.
                    dgvInventory.Rows[i].Cells["Product_ID"].Tag = ds.Tables[0].Rows[i]["Product_ID"].ToString();
                    dgvInventory.Rows[i].Cells["Batch_Number"].Value = ds.Tables[0].Rows[i]["Batch_No"].ToString();
                    dgvInventory.Rows[i].Cells["UOM"].Value = ds.Tables[0].Rows[i]["UOM"].ToString();
                    dgvInventory.Rows[i].Cells["STID"].Value = ds.Tables[0].Rows[i]["StID"].ToString();
                    dgvInventory.Rows[i].Cells["ExpDate"].Value = ds.Tables[0].Rows[i]["ExpDate"].ToString();
                    dgvInventory.Rows[i].Cells["BaseQty"].Value = ds.Tables[0].Rows[i]["BaseQty"].ToString();
                    dgvInventory.Rows[i].Cells["CessRate"].Value = ds.Tables[0].Rows[i]["CessRate"].ToString();
                    dgvInventory.Rows[i].Cells["CessAmount"].Value = ds.Tables[0].Rows[i]["Cess_Amt"].ToString();
                    // Money columns are parsed to double and shown with the application's
                    // formatting; text that does not parse throws into the catch.
                    dgvInventory.Rows[i].Cells["Rate"].Value =
                       ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["Price_Rate"].ToString()));
                    dgvInventory.Rows[i].Cells["RateUnitID"].Value = ds.Tables[0].Rows[i]["UnitID"].ToString();
                    dgvInventory.Rows[i].Cells["Discount"].Value =
                        ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["Discount"].ToString()));
                    dgvInventory.Rows[i].Cells["DiscountOnInvoice"].Value = ds.Tables[0].Rows[i]["Bill_Level_Modification"].ToString();
                    dgvInventory.Rows[i].Cells["ManufacturingDate"].Value = ds.Tables[0].Rows[i]["ManufacturingDate"].ToString();
                    dgvInventory.Rows[i].Cells["Amount"].Value =
                       ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["Gross_Amt"].ToString()));
                    dgvInventory.Rows[i].Cells["NetAmount"].Value =
                        ZenbeVia.General.GetFormattedValue(Convert.ToDouble(ds.Tables[0].Rows[i]["Net_Amt"].ToString()));

                    // Every loaded row is marked "NA" in UnApprovedAction.
                    dgvInventory.Rows[i].Cells["UnApprovedAction"].Value = "NA";
                    // Only PDT loads recompute each row's amounts after the row is filled.
                    if(IsPDtTrans)CalculateRowAmount(i);
                }
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region Others
        /// <summary>
        /// Opens the product serial form for the current row, passing the grid by reference with
        /// its product, batch, voucher type and master ID.
        /// </summary>
        private void ShowProductSerialForm()
        {
            #region Check Product Is Serial and going to open
            // The quantity is read from the Rate cell's displayed text. Convert.ToInt32 rounds
            // halves to even, so 2.5 gives 2 and 3.5 gives 4.
            int OccupiedQty = Convert.ToInt32(ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString()));
            new JalroNia.Inventory.Masters.frmProductSerials(ref dgvInventory,
                 dgvInventory.CurrentRow.Cells["Product"].FormattedValue.ToString(),
                 dgvInventory.CurrentRow.Cells["Batch_Number"].FormattedValue.ToString(),
                 OccupiedQty,
                  VOUCHERTYPE,
                  InvTransMasterID
                  );
            #endregion
        }
        #endregion Others

        #region frmStockTransaction_GridViewRelated

        /// <summary>
        /// Only the Return key in the BaseQty column opens the serial form; other keys and columns
        /// are ignored.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //-------Handling Return Key to show Product Serial Numbers--
            if (e.KeyCode == Keys.Return)
            {
                if (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "BaseQty")
                {
                    ShowProductSerialForm();
                }
            }

        }
        #endregion frmStockTransaction_GridViewRelated
        #region  frmStockTransaction_Calculations
        /// <summary>
        /// Rebuilds the grand total from the grid's NetAmount summary. Math.Round throws when
        /// decimalPoints is outside 0 to 15, and the catch then leaves the label unchanged.
        /// </summary>
        private void CalculateTotal()
        {
            double ItemTotal = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("NetAmount"));
            double TotalAmt = ItemTotal;
            try
            {
                // Rounds to the configured decimals, then formats with at least two integer digits
                // and two decimals. For example, 5.678 with three decimals gives "05.68".
                lblGrandTotal.Text = Math.Round(TotalAmt, ZenbeVia.Settings.MainSettings.decimalPoints).ToString("00.00");
            }
            catch (Exception)
            {
            }
        }
        #endregion

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            // The form is disposed only on Yes, but the CLOSE action is logged whatever the
            // answer.
            if (ZenbeVia.General.ShowCloseFormMessage() == DialogResult.Yes)
                this.Dispose();
            ZenbeVia.General.SaveUserActions("Closing Stock Transction : " + this.VOUCHERTYPE, "CLOSE", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        /// <summary>
        /// Each double click on a header flips that column between editable and read-only.
        /// </summary>
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            //Toggle Readonly property of the Column
            dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
        }

        /// <summary>
        /// Editing controls that are not a TextBox fail the cast and are skipped by the empty
        /// catch, so they get no key filter.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox txt = (TextBox)e.Control;

                txt.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception)
            {
            }


        }

        /// <summary>
        /// The column is checked on each key press. Only the listed numeric columns pass keys
        /// through IsNumeric; all other columns accept any input.
        /// </summary>
        private void txtGridview_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                switch (dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name)
                {
                    case "Quantity":
                    case "BaseQty":
                    case "STID":
                    case "Amount":
                    case "Rate":
                    case "NetAmount":
                    case "FocQuantity":
                    case "DiscountOnInvoice":
                    case "Discount":
                    case "DiscountOnInvoiceAmount":
                    case "CessRate":
                    case "CessAmount":
                        ZenbeVia.General.IsNumeric(sender, e);
                        break;
                }
            }
            catch (Exception)
            {

                
            }


        }
    }
}
