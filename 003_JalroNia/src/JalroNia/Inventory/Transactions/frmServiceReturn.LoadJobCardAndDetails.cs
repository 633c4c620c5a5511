/*
 * Loads a job card or inventory transaction into the service return form and handles the form's
 * grid, voucher-number and amount events. LoadJobCardDetails looks up the typed job card through
 * ServiceTransaction, fills the party, employee and amount fields, sets the buttons, and calls
 * loadSalesTransactionDetails to copy the linked transaction's line items into dgvInventory.
 * loadInvTransactionDetails fills the grid the same way from the form's InvTransMasterID. Voucher
 * navigation, through the voucher box keys or the up/down buttons, changes the number and reloads
 * through LoadInvTransMaster. Text-change handlers recompute row amounts and totals. Most methods
 * catch and discard exceptions, so a failure partway leaves the grid and fields partly filled.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using CydaVo.Masters;
using JalroNia.Inventory.Transactions.Class;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceReturn : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the detail rows of the transaction whose ID is InvTransMasterID, writes one grid
        /// row per data row, then recomputes the summary and totals.
        /// </summary>
        private void loadInvTransactionDetails(string strDrCr = "")
        {

            string NFormat = General.GetNumericFormat();

            try
            {

                DataSet ddSales = new DataSet();

                InventoryTransactionMaster objSales = new InventoryTransactionMaster();

                objSales.InvTransactionMasterID = InvTransMasterID;

                ddSales = objSales.LoadInvTransactionDetailsInvTransactionMasterID();


                // The summary display is off while cells are written and comes back on after the
                // loop, followed by one CalculateAutoSummary call over the full set of rows.
                dgvInventory.ShowAutoSummary = false;

                // Adds all rows in one call, and the loop then writes from index 0, so the grid is
                // expected to start empty. With zero detail rows, DataGridViewRowCollection.Add
                // throws for a count below 1, the catch swallows it, and the method ends with
                // ShowAutoSummary still false and no total recalculated.
                dgvInventory.Rows.Add(ddSales.Tables[0].Rows.Count);

                for (int j = 0; j < ddSales.Tables[0].Rows.Count; j++)
                {
                    // The row header shows a 1-based line number, so data row 0 is labelled "1".
                    dgvInventory.Rows[j].HeaderCell.Value = (j + 1).ToString();

                    // Each value is copied as text through ToString, so a DBNull column shows as
                    // an empty cell.
                    dgvInventory.Rows[j].Cells[colItemCode.Index].Value = ddSales.Tables[0].Rows[j]["ItemCode"].ToString();
                    dgvInventory.Rows[j].Cells[colUniqueRowNumber.Index].Value = ddSales.Tables[0].Rows[j]["UniqueRowNumber"].ToString();
                    dgvInventory.Rows[j].Cells[colItemDescription.Index].Value = ddSales.Tables[0].Rows[j]["ItemDescription"].ToString();
                    dgvInventory.Rows[j].Cells[colMfgByDescription.Index].Value = ddSales.Tables[0].Rows[j]["MfgByDescription"].ToString();
                    dgvInventory.Rows[j].Cells[colHsnCode.Index].Value = ddSales.Tables[0].Rows[j]["HSNCode"].ToString();
                    dgvInventory.Rows[j].Cells[colMfgByCode.Index].Value = ddSales.Tables[0].Rows[j]["MfgByCode"].ToString();
                    dgvInventory.Rows[j].Cells[colCaptionCode.Index].Value = ddSales.Tables[0].Rows[j]["CaptionCode"].ToString();
                    dgvInventory.Rows[j].Cells[colCaptionDescription.Index].Value = ddSales.Tables[0].Rows[j]["CaptionDescription"].ToString();

                    dgvInventory.Rows[j].Cells[colQuantity.Index].Value = ddSales.Tables[0].Rows[j]["Quantity"].ToString();
                    dgvInventory.Rows[j].Cells[colRate.Index].Value = ddSales.Tables[0].Rows[j]["Rate"].ToString();
                    dgvInventory.Rows[j].Cells[colUnit.Index].Value = ddSales.Tables[0].Rows[j]["UnitName"].ToString();
                    dgvInventory.Rows[j].Cells[colAdditionalCost.Index].Value = ddSales.Tables[0].Rows[j]["AdditionalCost"].ToString();
                    dgvInventory.Rows[j].Cells[colDiscountAmount.Index].Value = ddSales.Tables[0].Rows[j]["DiscAmount"].ToString();

                    dgvInventory.Rows[j].Cells[colVATPerc.Index].Value = ddSales.Tables[0].Rows[j]["VATPerc"].ToString();

                    dgvInventory.Rows[j].Cells[colAmountWithTax.Index].Value = ddSales.Tables[0].Rows[j]["AmountWithTax"].ToString();
                    dgvInventory.Rows[j].Cells[colRateAfterDiscount.Index].Value = Math.Round(Convert.ToDouble(ddSales.Tables[0].Rows[j]["Rate"].ToString()) * (1 + Convert.ToDouble(ddSales.Tables[0].Rows[j]["VATPerc"].ToString()) / 100.0), 2);
                    dgvInventory.Rows[j].Cells[colUnitPrice.Index].Value = ddSales.Tables[0].Rows[j]["UnitPrice"].ToString();


                    dgvInventory.Rows[j].Cells[colReferenceNo.Index].Value = ddSales.Tables[0].Rows[j]["ReferenceNo"].ToString();
                    dgvInventory.Rows[j].Cells[colReferenceType.Index].Value = ddSales.Tables[0].Rows[j]["ReferenceType"].ToString();
                    dgvInventory.Rows[j].Cells[colLocationCode.Index].Value = ddSales.Tables[0].Rows[j]["LocationCode"].ToString();
                    dgvInventory.Rows[j].Cells[colLocationDescription.Index].Value = ddSales.Tables[0].Rows[j]["LocationDescription"].ToString();

                    // Every loaded row gets stock status "OS" and tax percentages of "0", whatever
                    // the source row holds.
                    dgvInventory.Rows[j].Cells[colStockStatusCode.Index].Value = "OS";
                    dgvInventory.Rows[j].Cells[colTax1Per.Index].Value = "0";
                    dgvInventory.Rows[j].Cells[colTax2Per.Index].Value = "0";

                }

                dgvInventory.ShowAutoSummary = true;


                dgvInventory.CalculateAutoSummary();

                // Totals are computed only once, after every row is in the grid and the auto
                // summary has been recalculated.
                CalculateTotal();


                if (ddSales.Tables[0].Rows.Count > 0)
                {
                }


            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Asks General.getLastVoucherNumber for the next number in the sales return series,
        /// passing the current prefix text, and writes the prefixed result back into txtSIPrefix in
        /// place of the prefix.
        /// </summary>
        private void GetNextSIVrNo()
        {

            try
            {
                string NextNumberWithPrefix = "";
                long nextNumber = 1;

                General.getLastVoucherNumber("", ZenbeVia.Library.SystemValues.SalesReturn, txtSIPrefix.Text, false, ref NextNumberWithPrefix, ref nextNumber);

                txtSIPrefix.Text = NextNumberWithPrefix;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Returns true only when the job card exists and its first row has a ServiceID above 0.
        /// Only in that case are the buttons reset and the grid filled.
        /// </summary>
        private bool LoadJobCardDetails()
        {
            // ClearControls wipes the job card box too, so the typed number is kept here and put
            // back before the lookup uses it.
            string lastJobCardNo = txtJobCardNumber.Text;
            ClearControls(false);
            txtJobCardNumber.Text = lastJobCardNo;
            dgvInventory.ClearGridView();

            DataSet dsData = new DataSet();

            // The lookup is logged before it runs, so it is recorded even when no job card is
            // found.
            General.SaveUserActions("Service Transaction LoadJobCardDetails JobCard No.:" + txtJobCardNumber.Text, FormCode, FORMTYPE);

            ServiceTransaction objServiceTrans = new ServiceTransaction();

            // This conversion is outside the try block, so an empty or non-numeric job card number
            // throws to the caller instead of returning false.
            dsData = objServiceTrans.SelectServiceTransByJobNo(Convert.ToInt64(txtJobCardNumber.Text));

            long SalesTransMasterID = 0;

            try
            {

                if (dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                {

                    // Only the first returned row is read. Any further rows for the same job card
                    // number are ignored.
                    long nServiceID = long.Parse(dsData.Tables[0].Rows[0]["ServiceID"].ToString());

                    long nSalesTransMasterID = long.Parse(dsData.Tables[0].Rows[0]["SalesTransMasterID"].ToString());

                    cbEmployee.SelectedValue = (dsData.Tables[0].Rows[0]["EmployeeID"].ToString());
                    cbParty.SelectedValue = (dsData.Tables[0].Rows[0]["PartyID"].ToString());
                    txtPartyName.Text = dsData.Tables[0].Rows[0]["PartyName"].ToString();
                    txtAddress.Text = dsData.Tables[0].Rows[0]["Address"].ToString();
                    // Additional amount is gross minus discount: GrossAmount 1500 and
                    // DiscountAmount 200 give "1300".
                    txtAdditionalAmount.Text = (Convert.ToDouble(dsData.Tables[0].Rows[0]["GrossAmount"].ToString()) - Convert.ToDouble(dsData.Tables[0].Rows[0]["DiscountAmount"].ToString())).ToString();

                    if (nServiceID > 0)
                    {

                        // All three buttons are disabled first. Save is enabled again only with
                        // the add right, while edit and delete stay off, and isEdit false makes a
                        // later save treat the entry as new.
                        btnSave.Enabled = false;
                        btnEdit.Enabled = false;
                        btnDelete.Enabled = false;

                        if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;




                        isEdit = false;

                        // When inventory transaction entry is switched off in the main settings,
                        // save is disabled too, even for a user who has the add right.
                        if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            btnSave.Enabled = false;
                            btnEdit.Enabled = false;
                            btnDelete.Enabled = false;
                        }

                        // The grid lines come from the sales transaction linked to the job card,
                        // not from InvTransMasterID.
                        loadSalesTransactionDetails(nSalesTransMasterID);

                        // txtData is hidden only on a successful load.
                        txtData.Visible = false;

                        return true;
                    }
                }
                else
                {

                }
                // Reached when no row is found or ServiceID is 0 or less. The form then stays
                // cleared except for the job card number.
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }

        }

        /// <summary>
        /// Fills the grid from the transaction ID passed in, in the same way as
        /// loadInvTransactionDetails. Unlike that method, it leaves the quantity column unset. The
        /// same zero-row and empty-value cases end in the catch.
        /// </summary>
        private void loadSalesTransactionDetails(long SalesTransMasterID)
        {

            string NFormat = General.GetNumericFormat();

            try
            {
                DataSet ddSales = new DataSet();
                InventoryTransactionMaster objSales = new InventoryTransactionMaster();

                objSales.InvTransactionMasterID = SalesTransMasterID;

                ddSales = objSales.LoadInvTransactionDetailsInvTransactionMasterID();



                dgvInventory.ShowAutoSummary = false;

                dgvInventory.Rows.Add(ddSales.Tables[0].Rows.Count);

                for (int j = 0; j < ddSales.Tables[0].Rows.Count; j++)
                {
                    dgvInventory.Rows[j].HeaderCell.Value = (j + 1).ToString();

                    dgvInventory.Rows[j].Cells[colItemCode.Index].Value = ddSales.Tables[0].Rows[j]["ItemCode"].ToString();
                    dgvInventory.Rows[j].Cells[colUniqueRowNumber.Index].Value = ddSales.Tables[0].Rows[j]["UniqueRowNumber"].ToString();
                    dgvInventory.Rows[j].Cells[colItemDescription.Index].Value = ddSales.Tables[0].Rows[j]["ItemDescription"].ToString();
                    dgvInventory.Rows[j].Cells[colMfgByDescription.Index].Value = ddSales.Tables[0].Rows[j]["MfgByDescription"].ToString();
                    dgvInventory.Rows[j].Cells[colHsnCode.Index].Value = ddSales.Tables[0].Rows[j]["HSNCode"].ToString();
                    dgvInventory.Rows[j].Cells[colMfgByCode.Index].Value = ddSales.Tables[0].Rows[j]["MfgByCode"].ToString();
                    dgvInventory.Rows[j].Cells[colCaptionCode.Index].Value = ddSales.Tables[0].Rows[j]["CaptionCode"].ToString();
                    dgvInventory.Rows[j].Cells[colCaptionDescription.Index].Value = ddSales.Tables[0].Rows[j]["CaptionDescription"].ToString();

                    // Rate is copied as stored, and the tax-inclusive rate below is derived from
                    // it and from VATPerc.
                    dgvInventory.Rows[j].Cells[colRate.Index].Value = ddSales.Tables[0].Rows[j]["Rate"].ToString();
                    dgvInventory.Rows[j].Cells[colUnit.Index].Value = ddSales.Tables[0].Rows[j]["UnitName"].ToString();
                    dgvInventory.Rows[j].Cells[colAdditionalCost.Index].Value = ddSales.Tables[0].Rows[j]["AdditionalCost"].ToString();
                    dgvInventory.Rows[j].Cells[colDiscountAmount.Index].Value = ddSales.Tables[0].Rows[j]["DiscAmount"].ToString();

                    dgvInventory.Rows[j].Cells[colVATPerc.Index].Value = ddSales.Tables[0].Rows[j]["VATPerc"].ToString();

                    dgvInventory.Rows[j].Cells[colAmountWithTax.Index].Value = ddSales.Tables[0].Rows[j]["AmountWithTax"].ToString();
                    dgvInventory.Rows[j].Cells[colRateAfterDiscount.Index].Value = Math.Round(Convert.ToDouble(ddSales.Tables[0].Rows[j]["Rate"].ToString()) * (1 + Convert.ToDouble(ddSales.Tables[0].Rows[j]["VATPerc"].ToString()) / 100.0), 2);
                    dgvInventory.Rows[j].Cells[colUnitPrice.Index].Value = ddSales.Tables[0].Rows[j]["UnitPrice"].ToString();


                    dgvInventory.Rows[j].Cells[colReferenceNo.Index].Value = ddSales.Tables[0].Rows[j]["ReferenceNo"].ToString();
                    dgvInventory.Rows[j].Cells[colReferenceType.Index].Value = ddSales.Tables[0].Rows[j]["ReferenceType"].ToString();
                    dgvInventory.Rows[j].Cells[colLocationCode.Index].Value = ddSales.Tables[0].Rows[j]["LocationCode"].ToString();
                    dgvInventory.Rows[j].Cells[colLocationDescription.Index].Value = ddSales.Tables[0].Rows[j]["LocationDescription"].ToString();

                    dgvInventory.Rows[j].Cells[colStockStatusCode.Index].Value = "OS";
                    dgvInventory.Rows[j].Cells[colTax1Per.Index].Value = "0";
                    dgvInventory.Rows[j].Cells[colTax2Per.Index].Value = "0";

                }

                dgvInventory.ShowAutoSummary = true;


                dgvInventory.CalculateAutoSummary();

                CalculateTotal();


                if (ddSales.Tables[0].Rows.Count > 0)
                {
                }


            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Deletes the transaction whose ID is InvTransMasterID and returns Delete's result. Any
        /// exception returns false, so callers cannot tell a thrown error from a refused delete.
        /// </summary>
        private bool DeleteInvTransaction()
        {
            try
            {
                InventoryTransactionMaster objInvTrans = new InventoryTransactionMaster();


                objInvTrans.InvTransactionMasterID = InvTransMasterID;

                if (objInvTrans.Delete())
                    return true;

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// A inserts one blank row above the current row. D asks for confirmation and deletes the
        /// current row only on Yes.
        /// </summary>
        private void dgvInventory_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.A)
            {
                dgvInventory.Rows.Insert(dgvInventory.CurrentCell.RowIndex, 1);
            }

            if (e.KeyCode == Keys.D)
            {
                if (General.ShowDeleteMessage() == DialogResult.Yes)
                {
                    DeleteRow(dgvInventory.CurrentCell.RowIndex);
                }
            }
        }

        /// <summary>
        /// The active parties are reloaded into dsPartyMaster before RefreshCombo runs, so the
        /// combos are rebuilt from the fresh list.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {

            dsPartyMaster = new Parties().LoadActiveParties();
            RefreshCombo();
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Keeps entry contiguous by moving focus back to the first free row, in the same column,
        /// when a cell below it is validated. With FirstFreeRow 3 and a validated cell on row 5,
        /// focus moves to row 3.
        /// </summary>
        private void dgvInventory_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > dgvInventory.FirstFreeRow)
            {
                dgvInventory.CurrentCell = dgvInventory[e.ColumnIndex, dgvInventory.FirstFreeRow];
            }
        }

        private void cbJVDebitCredit_MarginChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void txtAmount_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void txtAmount_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Down lowers the number only while it is above 1, so it never goes below 1, and at 1
        /// nothing reloads. Up has no upper limit. Enter reloads the current number. Each reload
        /// calls LoadInvTransMaster with "000000" and true.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                case Keys.Down:
                    if (General.Val(txtVrNumber.Text) > 1)
                    {
                        txtVrNumber.Text = (General.Val(txtVrNumber.Text) - 1).ToString();

                        try
                        {

                            LoadInvTransMaster("000000", true);
                        }
                        catch (Exception ex)
                        {

                        }
                    }

                    break;

                case Keys.Up:
                    txtVrNumber.Text = (General.Val(txtVrNumber.Text) + 1).ToString();
                    try
                    {

                        LoadInvTransMaster("000000", true);
                    }
                    catch (Exception ex)
                    {

                    }
                    break;

                case Keys.Enter:
                    // Unlike the Up and Down cases, this call is not wrapped in a try, so its
                    // exceptions reach the caller.
                    LoadInvTransMaster("000000", true);
                    break;
                default: break;

            }

        }

        /// <summary>
        /// Reuses the voucher box's Up-key handling by passing a built KeyEventArgs, so the button
        /// and the key behave the same.
        /// </summary>
        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Same as the Up button, routed through the Down-key branch, so the floor of 1 applies
        /// here too.
        /// </summary>
        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {

            try
            {
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Quantity, unit price, discount and VAT percentage each recompute the row amount on every
        /// text change, including partial input while typing.
        /// </summary>
        private void txtQty_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtUnitPrice_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtDisc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        private void txtVATPerc_TextChanged(object sender, EventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Initialize runs before the load is logged, so a failure in Initialize skips the log
        /// entry.
        /// </summary>
        private void frmInvTransaction_Load(object sender, EventArgs e)
        {
            Initialize();
            ZenbeVia.General.SaveUserActions("Inventory Transaction Form Load", "001344", FormCode);
        }

        /// <summary>
        /// A bill discount change recomputes only the totals and leaves the row amounts untouched.
        /// </summary>
        private void txtBillDiscount_TextChanged(object sender, EventArgs e)
        {
            CalculateTotal();
        }
    }
}
