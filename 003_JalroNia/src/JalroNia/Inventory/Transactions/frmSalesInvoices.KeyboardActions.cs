/*
 * Handles the sales invoice form's keyboard shortcuts, grid editing hooks, and a set of small
 * button, checkbox and text handlers. The form-level KeyUp handler maps key combinations to
 * focusing controls, clicking buttons, or calling handlers such as save, remove-line and the draft
 * list directly with null arguments. Several handlers share form state: pnlvisiblecnt tracks
 * whether the More panel is open, isEdit separates new invoices from existing ones, and
 * TransactionLoadFinished gates the cash-received fill. Amount boxes and grid edits call back into
 * CalculateTotal and CalculateRowAmount. The privilege card handlers fill customer fields and
 * point balances from a card lookup.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraBars;
using System.Net.NetworkInformation;
using Control = System.Windows.Forms.Control;
using DevExpress.XtraPrinting;
using ValvoLio;
using DevExpress.XtraReports.UI;
using DevExpress.XtraEditors;
using JalroNia.Inventory.Reports;
using DevExpress.XtraEditors.Repository;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Others
        /// <summary>
        /// Reads the product ID of the current grid row and, only when it is positive, loads that
        /// product's unit price details. It shows them in a 350-pixel-wide panel laid exactly over
        /// the amount summary panel. Releasing the Control key in the form's KeyUp handler hides
        /// the panel again.
        /// </summary>
        private void ShowProductBatchUnitDetails()
        {
            long productID = 0;
            // A null cell value converts to zero, so a blank row shows no panel. Non-numeric text
            // makes Convert.ToInt64 throw, and nothing here catches it.
            productID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[this.ProductID.Name].Value);
            if (productID > 0)
            {
                DataSet dsProductDetails = new DataSet();
                // Only the first table of the returned set is bound. It must contain every column
                // named below, because a missing name gives a null column and the property set
                // then throws.
                dsProductDetails = new IxdeNex.Masters.ProductUnits().SelectProductUnitPriceDetailsForTransactions(productID);
                // The width is fixed, while height, top and left are copied from the amount
                // summary panel so the two panels cover the same area; BringToFront keeps this one
                // on top.
                pnlBatchUnitDetails.Width = 350;
                pnlBatchUnitDetails.Height = pnlAmountSummary.Height;
                pnlBatchUnitDetails.Top = pnlAmountSummary.Top;
                pnlBatchUnitDetails.Left = pnlAmountSummary.Left;
                pnlBatchUnitDetails.BringToFront();
                pnlBatchUnitDetails.Visible = true;
                // The grid fills the whole panel from its top-left corner.
                dgvProductUnitDetails.Size = pnlBatchUnitDetails.Size;
                dgvProductUnitDetails.Top = 0;
                dgvProductUnitDetails.Left = 0;
                dgvProductUnitDetails.DataSource = dsProductDetails.Tables[0];
                // Hidden columns keep their data. Some of them are also given widths below, which
                // only show if they are made visible again.
                dgvProductUnitDetails.Columns["ProductUnitID"].Visible = false;
                dgvProductUnitDetails.Columns["BRDealerPrice"].Visible = false;
                dgvProductUnitDetails.Columns["BRWholeSalePrice"].Visible = false;
                dgvProductUnitDetails.Columns["BRPartyOnePrice"].Visible = false;
                dgvProductUnitDetails.Columns["BRMRP"].Visible = false;
                dgvProductUnitDetails.Columns["UnitName"].Visible = false;
                dgvProductUnitDetails.Columns["BRSemiWholeSalePrice"].Visible = false;
                dgvProductUnitDetails.Columns["UnitQty"].Width = 60; //QTY
                dgvProductUnitDetails.Columns["BRMRP"].Width = 70; //MRP
                dgvProductUnitDetails.Columns["BRDefaultSellingPrice"].Width = 70; //UPrice
                dgvProductUnitDetails.Columns["BRWholeSalePrice"].Width = 70; //WsPrice
                dgvProductUnitDetails.Columns["BRPartyOnePrice"].Width = 70; //P1Price
                dgvProductUnitDetails.Columns["BRDealerPrice"].Width = 70; //Purchase Price
                dgvProductUnitDetails.Columns["BRCostPrice"].Width = 70; //Cost Price
                dgvProductUnitDetails.Columns["BRSemiWholeSalePrice"].Width = 70; //S/WS rate
                // Runs after all the manual visibility and width settings above.
                dgvProductUnitDetails.LoadGridViewDesignSettings();

            }

        }

        private void dgvInventory_CellLeave(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Each time the grid shows an editing control, it is cast to TextBox and a KeyPress
        /// handler is attached. A control of any other type makes the cast throw, the exception is
        /// caught, and no handler is attached for that editor.
        /// </summary>
        private void dgvInventory_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox txtGridview = (TextBox)e.Control;
                txtGridview.KeyPress += new KeyPressEventHandler(txtGridview_KeyPress);
            }
            catch (Exception er)
            {
            }
        }
        /// <summary>
        /// Runs for each key typed in the grid's text editor. Only for the total, discount, CST
        /// percent, rate plus tax, unit price and quantity columns is the event passed to
        /// ZenbeVia.General.IsNumeric with the original sender and arguments; other columns take
        /// any key.
        /// </summary>
        private void txtGridview_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The column comes from the grid's current cell at the moment of the key press,
                // not from the editor that raised the event.
                string currentcolumnname = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                if (currentcolumnname == this.Total.Name || currentcolumnname == this.Discount.Name || currentcolumnname == this.CSTPerc.Name || currentcolumnname == this.RatePlusTax.Name || currentcolumnname == this.UnitPrice.Name || currentcolumnname == this.Qty.Name)
                {
                    ZenbeVia.General.IsNumeric(sender, e);
                }

            }
            catch (Exception)
            {

            }
        }

        #endregion

        #region KeyboardActions

        /// <summary>
        /// Runs on key release, so each action fires when the key is let go. Each case checks its
        /// own modifier, so a plain F, B or G does nothing, while F5 needs no modifier at all. An
        /// exception from any case is caught here and the key is otherwise ignored.
        /// </summary>
        private void frmPurchaseInvoice_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {

                // Checked before the switch: releasing the Control key closes the batch unit
                // panel, and no case below matches ControlKey.
                if (e.KeyCode == Keys.ControlKey && pnlBatchUnitDetails.Visible == true)
                    pnlBatchUnitDetails.Visible = false;

                switch (e.KeyCode)
                {
                    case Keys.F:
                        if (e.Control)
                        {
                            txtVrNumber.Focus();
                        }
                        break;
                    // Ctrl+F3 creates a new CashDrawer on each press and calls OpenCashDrawer on
                    // it.
                    case Keys.F3:
                        if (e.Control)
                        {
                            //Open CashDrawer
                            CashDrawer cd = new CashDrawer();
                            cd.OpenCashDrawer();
                        }
                        break;
                    case Keys.B:
                        if (e.Control)
                        {
                            btnPartySearch.PerformClick();
                        }
                        break;
                    // Ctrl+F11 calls the draft list handler directly with null arguments, so the
                    // button's Enabled state is checked here first.
                    case Keys.F11:
                        if (e.Control)
                        {
                            if (btnDraftList.Enabled)
                                btnDraftList_Click(null, null);
                        }
                        break;
                    // Alt+R and Ctrl+Delete both go through btnRemoveLine_Click, so they share its
                    // disabled-grid check.
                    case Keys.R:
                        if (e.Alt)
                        {
                            btnRemoveLine_Click(null, null);
                        }
                        break;
                    case Keys.Delete:
                        if (e.Control)
                        {
                            btnRemoveLine_Click(null, null);
                        }
                        break;
                    case Keys.G:
                        if (e.Control)
                        {
                            dgvInventory.Focus();

                        }
                        break;
                    case Keys.A:
                        if (e.Alt)
                        {
                            cbParty.Focus();
                        }
                        break;
                    case Keys.M:
                        if (e.Alt)
                        {
                            cbSalesMan.Focus();
                        }
                        break;
                    // F5 saves only while the save button is enabled, with or without modifiers
                    // held.
                    case Keys.F5:
                        if (btnSave.Enabled)
                            btnSave_Click(null, null);
                        break;
                    // Shift+F1 toggles the product info panel only when the popup option is
                    // checked. The grid shrinks by 100 pixels when the panel shows and grows by
                    // 100 when it hides, which gives the panel that space.
                    case Keys.F1:
                        if (e.Shift)
                        {
                            if (chkShowProductInfoPopus.Checked)
                            {
                                if (pnlProductInfo.Visible == true)
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height + 100;
                                }
                                else
                                {
                                    pnlProductInfo.Visible = !pnlProductInfo.Visible;
                                    dgvInventory.Height = dgvInventory.Height - 100;
                                }
                            }
                        }
                        break;
                    case Keys.I:
                        if (e.Control)
                        {
                            if (UserRights.HasShowRight(this.Product.Name))
                            {
                                if (Convert.ToInt64(dgvInventory.CurrentRow.Cells[this.ProductID.Name].Value) > 0)
                                {
                                    Int64 ProductID = Convert.ToInt64(dgvInventory.CurrentRow.Cells[this.ProductID.Name].Value);
                                    int UnitID = Convert.ToInt32(dgvInventory.CurrentRow.Cells[this.UnitID.Name].Value);
                                    // The name is the cell's formatted value, the text the cell
                                    // shows, rather than its stored value.
                                    string Name = dgvInventory.CurrentRow.Cells[this.Product.Name].FormattedValue.ToString();
                                    frmProductInfo frmProductInfo = new frmProductInfo(ProductID, UnitID, Name, Convert.ToInt32(cbPriceCategory.SelectedValue));
                                    frmProductInfo.UnitId = UnitID;
                                    frmProductInfo.ShowDialog();
                                }
                            }
                        }
                        break;
                    // Ctrl+D opens document properties for the voucher in txtVrNumber. An empty
                    // number skips the dialog, and a non-numeric one throws in Convert.ToInt64,
                    // which the inner catch absorbs, so nothing opens.
                    case Keys.D:
                        if(e.Control)
                        {
                            try
                            {
                                if (txtVrNumber.Text != "")
                                {
                                    JalroNia.General.frmDocumentProperties frm = new JalroNia.General.frmDocumentProperties(VOUCHERTYPE, Convert.ToInt64(txtVrNumber.Text), txtVrPrefix.Text, FORMTYPE);
                                    frm.ShowDialog();
                                }
                            }
                            catch (Exception er)
                            {
                            }
                        }
                        break;
                    // Escape closes the settings panel and the More panel. pnlvisiblecnt is reset
                    // with the More panel so the next btnMore_Click opens it instead of trying to
                    // close it.
                    case Keys.Escape:
                        if (pnlSettings.Visible)
                            pnlSettings.Visible = false;
                        if (pnlMore.Visible)
                        {
                            pnlMore.Visible = false;
                            pnlvisiblecnt = 0;
                        }
                        break;


                }


            }
            catch (Exception er)
            {
            }

        }

        #endregion



        /// <summary>
        /// Only for a new invoice (isEdit false) whose grand total is above zero, leaving a row
        /// saves the whole grid as a temporary transaction under the current voucher and form type.
        /// Errors from the save are caught so leaving the row continues.
        /// </summary>
        private void dgvInventory_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (!isEdit)
            {
                try
                {
                    // The total is parsed from the label's text with ZenbeVia.General.Val, so the
                    // check uses whatever total the label shows at that moment.
                    if (ZenbeVia.General.Val(lblGrandTotal.Text) > 0)
                    {
                        ZenbeVia.General.SaveTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
                    }
                }
                catch (Exception er)
                {
                }
            }
        }


        /// <summary>
        /// Does nothing while the grid is disabled; otherwise deletes the current row by index.
        /// With no current row, CurrentRow is null, and the resulting exception is caught.
        /// </summary>
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
            if (dgvInventory.Enabled == false) return;
            try
            {
                DeleteRow(dgvInventory.CurrentRow.Index);
            }
            catch (Exception er)
            {

            }

        }



        private void btnClosePnlSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = false;
        }

        /// <summary>
        /// Shows the settings panel 50 pixels from the top of the form and above other controls.
        /// btnClosePnlSettings_Click and Escape hide it again.
        /// </summary>
        private void btnSettings_Click(object sender, EventArgs e)
        {
            pnlSettings.Visible = true;
            pnlSettings.Top = 50;
            pnlSettings.BringToFront();


        }



        private void dgvInventory_Scroll(object sender, ScrollEventArgs e)
        {
            txtData.Visible = false;
        }

        /// <summary>
        /// Each text change, down to every typed character, reruns CalculateTotal.
        /// </summary>
        private void txtAdditionalAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }


        private void chkUseBarcode_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseBarcode.Checked)
            {
                dgvInventory.Columns["ColumnsPatchName"].DisplayIndex = dgvInventory.Columns["ColumnBarcode"].DisplayIndex;
            }
            else
            {
                dgvInventory.Columns["ColumnsPatchName"].DisplayIndex = dgvInventory.Columns["ColumnBarcode"].DisplayIndex;
            }
        }

        private void txtAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtAddress_KeyUp(object sender, KeyEventArgs e)
        {

        }


        /// <summary>
        /// Clicking the salesman label focuses its combo, as Alt+M does in the form's KeyUp
        /// handler; the party label below matches Alt+A.
        /// </summary>
        private void lblSalesman_Click(object sender, EventArgs e)
        {
            cbSalesMan.Focus();
        }
        private void lblParty_Click(object sender, EventArgs e)
        {
            cbParty.Focus();
        }

        /// <summary>
        /// Like the additional amount box, each change of the sales return amount reruns
        /// CalculateTotal.
        /// </summary>
        private void txtSRAmount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }




        /// <summary>
        /// One checkbox locks or unlocks the discount and additional amount columns together.
        /// </summary>
        private void chkDiscAmtReadOnly_CheckedChanged(object sender, EventArgs e)
        {
            dgvInventory.Columns["ColumnDisc"].ReadOnly = chkDiscAmtReadOnly.Checked;
            dgvInventory.Columns["ColumnAddblAmount"].ReadOnly = chkDiscAmtReadOnly.Checked;
        }

        private void cbEmployee_KeyUp(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Double-clicking a column header toggles that column between read-only and editable. When
        /// DBID_VALUE equals the fixed value compared here, headers do nothing.
        /// </summary>
        private void dgvInventory_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (ZenbeVia.General.DBID_VALUE != "dbid_b76327c0-803c-4f55-a4d8-4f85c2fb39ab")
            {
                dgvInventory.Columns[e.ColumnIndex].ReadOnly = !dgvInventory.Columns[e.ColumnIndex].ReadOnly;
            }
        }
        /// <summary>
        /// Acts only on the quantity and product description columns after a key is released. The
        /// current cell's shown text is parsed with Val, and a zero result sets the grid's
        /// CustomeErrorText message.
        /// </summary>
        private void dgvInventory_KeyUp(object sender, KeyEventArgs e)
        {
            string curCellColName = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            if (curCellColName != this.Qty.Name && curCellColName != this.ProductDescription.Name) return;
            if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells[dgvInventory.CurrentCell.ColumnIndex].FormattedValue.ToString()) == 0)
            {
                dgvInventory.CustomeErrorText = "The required value column cannot contain a null value, an empty string, or a value set by the DataGridViewColumn.DefaultCellStyle.NullValue property.";
            }
        }

        /// <summary>
        /// Turns off print-after-save, then calls the save handler 1000 times in a row with null
        /// arguments. The running count is written to the form title after each save, and
        /// ClearControls runs once at the end.
        /// </summary>
        private void btnSpeedTest_Click(object sender, EventArgs e)
        {
            chkPrintAfterSave.Checked = false;
            for (int i = 0; i < 1000; i++)
            {
                btnSave_Click(null, null);
                this.Text = (i + 1).ToString();
            }
            ClearControls(true, true);
        }




        /// <summary>
        /// Opens the ledger list limited to party category PARTY and account type DEBTORS, handing
        /// it cbParty by reference. After the dialog closes, focus moves to the party name box and
        /// the route-wise salesman and warehouse are applied.
        /// </summary>
        private void btnPartySearch_Click(object sender, EventArgs e)
        {
            frmLedgerList frmListParties = new frmLedgerList(ref cbParty);
            frmListParties.PartyCategory = "PARTY";
            frmListParties.AccType = "DEBTORS";
            frmListParties.ShowDialog();
            txtPartyName.Focus();
            SetRoutewiseSalesmanIDWarehouseID();
            // In that case dsPartyMaster is reloaded with the active parties and
            // cbParty_SelectedIndexChanged is rerun with null arguments.
            if (txtPartyName.Text == "")//means we have created a new party
            {
                dsPartyMaster = new CydaVo.Masters.Parties().LoadActiveParties();
                cbParty_SelectedIndexChanged(null, null);
            }
        }

        /// <summary>
        /// Applies the route-wise salesman and warehouse IDs from ZenbeVia.General: a positive ID
        /// is selected and its combo locked. With zero or less, the warehouse combo is always
        /// unlocked. The salesman combo is unlocked only when chkEnableSalesMan is checked, and
        /// otherwise keeps its current enabled state.
        /// </summary>
        private void SetRoutewiseSalesmanIDWarehouseID()
        {
            if (ZenbeVia.General.ROUTEWISESALESMANID > 0)
            {
                cbSalesMan.SelectedValue = ZenbeVia.General.ROUTEWISESALESMANID;
                cbSalesMan.Enabled = false;
            }
            else
            {
                if (chkEnableSalesMan.Checked)
                    cbSalesMan.Enabled = true;
            }
            if (ZenbeVia.General.ROUTEWISEWAREHOUSEID > 0)
            {
                cbWarehouse.SelectedValue = ZenbeVia.General.ROUTEWISEWAREHOUSEID;
                cbWarehouse.Enabled = false;
            }
            else
            {
                cbWarehouse.Enabled = true;
            }
        }

        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }


        /// <summary>
        /// Keeps the amount summary panel 40 pixels above the form's bottom edge and fits the grid
        /// between the masters panel and the summary, less 30 pixels. For example, a form height of
        /// 700 and a summary height of 120 put the summary top at 540; with the masters bottom at
        /// 150, the grid gets 540 − 150 − 30 = 360. Widths follow the form only while chkResizeGrid
        /// is checked.
        /// </summary>
        private void frmSalesInvoices_Resize(object sender, EventArgs e)
        {
            if (chkResizeGrid.Checked)
            {
                pnlMasters.Width = pnlAmountSummary.Width = dgvInventory.Width = this.Width - 10;
            }
            pnlAmountSummary.Top = this.Height - pnlAmountSummary.Height - 40;
            dgvInventory.Height = pnlAmountSummary.Top - pnlMasters.Bottom - 30;
        }

        /// <summary>
        /// pnlvisiblecnt works as a 0/1 flag for the More panel. At 0 the click opens the panel,
        /// brings it forward and selects the despatch number box; at 1 it closes the panel. Every
        /// other place that hides the panel also resets the flag, so this toggle stays in step.
        /// </summary>
        private void btnMore_Click(object sender, EventArgs e)
        {
            if (pnlvisiblecnt == 0)
            {
                pnlMore.Visible = true;
                pnlMore.BringToFront();
                pnlvisiblecnt = 1;
                txtDespatchNo.Select();
            }
            else
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        /// <summary>
        /// Closes the More panel and resets pnlvisiblecnt together, as Escape does.
        /// </summary>
        private void lblpnlClose_Click(object sender, EventArgs e)
        {
            pnlMore.Visible = false;
            pnlvisiblecnt = 0;
        }

        /// <summary>
        /// Pressing Enter in txtSalesmanInc closes the More panel and resets its flag.
        /// </summary>
        private void txtSalesmanInc_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                pnlMore.Visible = false;
                pnlvisiblecnt = 0;
            }
        }

        private void txtData_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// While TransactionLoadFinished is false, toggling the box changes nothing. Once loading
        /// is finished, checking sets cash received to the grand total less ADVANCE_AMT_FROM_SO;
        /// for example, a total of 1500 with an advance of 500 gives 1000. Unchecking clears the
        /// box.
        /// </summary>
        private void chkCashRcvd_CheckedChanged(object sender, EventArgs e)
        {
            if (TransactionLoadFinished)
            {
                if (chkCashRcvd.Checked)
                    txtCashRcvd.Text = (ZenbeVia.General.Val(lblGrandTotal.Text) - ADVANCE_AMT_FROM_SO).ToString();
                else
                    txtCashRcvd.Text = "";
            }
        }

        /// <summary>
        /// Opens the product summary report for the current row's product, party and warehouse,
        /// passing a warehouse ID of -1 when warehouses are not maintained. A null cell value makes
        /// ToString throw; that error, or non-numeric text, is caught and no report opens.
        /// </summary>
        private void tsbProductSummary_Click(object sender, EventArgs e)
        {
            try
            {
                long WarehouseID = -1;
                // The ID is built by putting a "0" in front of the cell text, so an empty cell
                // gives zero and no report opens.
                long ProductID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ColumnproductID"].Value.ToString());
                long PartyID = Convert.ToInt64("0" + dgvInventory.CurrentRow.Cells["ColumnPartyAccountID"].Value.ToString());
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    // The warehouse ID stays -1 unless warehouses are maintained. When they are,
                    // it gets the same "0" prefix as the IDs above.
                    WarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                if (ProductID > 0)
                {
                    JalroNia.Inventory.Reports.GridviewReports.frmProductSummaryRpt frm = new Reports.GridviewReports.frmProductSummaryRpt(ProductID, WarehouseID, PartyID);
                    frm.ShowDialog();
                }
            }
            catch (Exception er)
            {
            }
        }

        /// <summary>
        /// Opens the party summary report for cbParty's selection. Conversion errors, such as a
        /// selected value that is not digit text, are caught and nothing opens.
        /// </summary>
        private void tsbPartySummary_Click(object sender, EventArgs e)
        {
            try
            {
                // Prefixing "0" keeps the selected value: 12 becomes 012, so the report opens
                // only when the party ID is positive. When nothing is selected, "0" alone gives
                // zero and no report opens.
                long PartyID = Convert.ToInt64("0" + cbParty.SelectedValue);
                if (PartyID > 0)
                {
                    Accounts.GridviewReports.frmPartySummaryReport frm = new JalroNia.Accounts.GridviewReports.frmPartySummaryReport(PartyID);
                    frm.ShowDialog();
                }
            }
            catch (Exception er)
            {
            }
        }

        private void txtData_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Enter, looks up the typed card number. When a card row exists and is not cancelled,
        /// its customer name, address and mobile number fill the card fields and then the invoice's
        /// party fields. The card number is also copied to txtGatePassNo, and the card's ID is kept
        /// in PrivilageCardID.
        /// </summary>
        private void txtCardNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    DataSet dsCardDetails = new DataSet();
                    dsCardDetails = new CydaVo.Masters.PrivilageCard().LoadPrivilegeCardByCardNo(txtCardNo.Text);
                    if (dsCardDetails.Tables[0].Rows.Count > 0)
                    {
                        // Any IsCancelled text other than exactly False stops here with nothing
                        // filled. That includes an empty string from a null value.
                        if (dsCardDetails.Tables[0].Rows[0]["IsCancelled"].ToString() != "False") return;
                        double Balance = 0;
                        txtGatePassNo.Text = txtCardNo.Text;
                        txtPCardCustomer.Text = dsCardDetails.Tables[0].Rows[0]["CustomerName"].ToString();
                        txtPCardAddress.Text = dsCardDetails.Tables[0].Rows[0]["CustomerAddress"].ToString();
                        txtPCardMobileNo.Text = dsCardDetails.Tables[0].Rows[0]["MobileNo"].ToString();
                        // The previous balance is old points plus current points, each parsed by
                        // Val; for example, 120 old and 35 current show 155.
                        Balance = ZenbeVia.General.Val(dsCardDetails.Tables[0].Rows[0]["OldPoints"].ToString());
                        Balance += ZenbeVia.General.Val(dsCardDetails.Tables[0].Rows[0]["Points"].ToString());
                        txtPrevOldBalance.Text = Balance.ToString();
                        txtPartyName.Text = txtPCardCustomer.Text;
                        txtAddress.Text = txtPCardAddress.Text;
                        txtMobileNo.Text = txtPCardMobileNo.Text;
                        PrivilageCardID = Convert.ToInt32(dsCardDetails.Tables[0].Rows[0]["PrivilegeCardID"].ToString());
                    }

                }
                catch (Exception er)
                {

                }
            }

        }

        /// <summary>
        /// Toggles the privilege panel. Closing it clears the card customer fields but leaves the
        /// card number, the point boxes and the party fields copied by txtCardNo_KeyDown. Opening
        /// it sets the amount to add as the grand total times PrivilegeCardPercentage over 100: a
        /// total of 2000 at 2 percent gives 40.
        /// </summary>
        private void btnPrivilageCard_Click(object sender, EventArgs e)
        {
            if (pnlPrivilage.Visible)
            {
                pnlPrivilage.Visible = false;
                txtCardNo.Select();
                txtPCardCustomer.Text = "";
                txtPCardAddress.Text = "";
                txtPCardMobileNo.Text = "";
            }
            else
            {
                pnlPrivilage.Visible = true;
                pnlPrivilage.BringToFront();
                double PrivilegePoint = ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage;
                if (PrivilegePoint > 0)
                {
                    txtAddPrvAmount.Text = ((ZenbeVia.General.Val(lblGrandTotal.Text)) * (PrivilegePoint / 100)).ToString();
                }

            }
        }

        /// <summary>
        /// Recalculates only while the redeem amount is above zero. If privilege cards are allowed,
        /// the percentage is positive and a card number is entered, the amount to add is redone on
        /// the total after bill discount: (2000 − 100) × 2 / 100 = 38. The new balance is the
        /// previous balance plus the amount to add minus redeem, so 155 + 38 − 50 = 143.
        /// </summary>
        private void txtRedeem_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.General.Val(txtRedeem.Text) > 0)
            {
                if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard && ZenbeVia.General.Val(ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage) > 0)
                {
                    if (txtCardNo.Text != "")
                    {
                        txtAddPrvAmount.Text = (((ZenbeVia.General.Val(lblGrandTotal.Text)) - ZenbeVia.General.Val(txtBillDiscount.Text)) * ZenbeVia.General.Val(ZenbeVia.Settings.MainSettings.PrivilegeCardPercentage) / 100).ToString();
                    }
                }
                txtPBalance.Text = ((ZenbeVia.General.Val(txtPrevOldBalance.Text)) + (ZenbeVia.General.Val(txtAddPrvAmount.Text)) - (ZenbeVia.General.Val(txtRedeem.Text))).ToString();
            }
        }

        private void lblPrivilageClose_Click(object sender, EventArgs e)
        {
            pnlPrivilage.Visible = false;
        }

        /// <summary>
        /// Every cell value change calls CalculateRowAmount with -1 as its argument, but only while
        /// the grid's ShowAutoSummary is on.
        /// </summary>
        private void dgvInventory_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.ShowAutoSummary) CalculateRowAmount(-1);
        }

        /// <summary>
        /// Opens the extra-amount window non-modally as an MDI child of the main form, linked back
        /// to this form through frmSI. A new invoice passes the in-memory dtTemp table with Vtype
        /// SI; an existing one passes InvTransMasterID with Vtype SR. Both load income ledgers
        /// before showing.
        /// </summary>
        private void lnkAddAmont_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!isEdit)
            {
                frmInvAccTransaction frm = new frmInvAccTransaction(dtTemp, false);
                frm.frmSI = this;
                frm.Vtype = "SI";
                frm.LoadIncomeLedgers();
                frm.MdiParent = ZenbeVia.General.objFrmMain;
                frm.Show();
            }
            else
            {
                frmInvAccTransaction frm = new frmInvAccTransaction(InvTransMasterID);
                frm.frmSI = this;
                frm.Vtype = "SR";
                frm.LoadIncomeLedgers();
                frm.MdiParent = ZenbeVia.General.objFrmMain;
                frm.Show();
            }
        }

        /// <summary>
        /// Opens another sales invoice form for pending invoices, cross-linked through obParent and
        /// obChild with the form returned by getChildOf(this), and set to close after saving. When
        /// getChildOf returns null, nothing opens.
        /// </summary>
        private void btnPending_Click(object sender, EventArgs e)
        {
            try
            {
                frmSalesInvoices SiForm = null;
                SiForm = getChildOf(this);
                if (SiForm != null)
                {
                    frmSalesInvoices frm = new frmSalesInvoices("SI", "", FORMTYPE, "SI", "PendingSalesInvoiceForm");
                    frm.obParent = SiForm;
                    SiForm.obChild = frm;
                    frm.CloseAfterSave = true;

                    frm.Show();
                }
            }
            catch (Exception er)
            {

            }
        }


    }
}
