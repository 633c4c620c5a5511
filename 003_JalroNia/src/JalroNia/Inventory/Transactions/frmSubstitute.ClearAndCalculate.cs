/*
 * This is part of an entry form with a grid of item rows holding quantity, rate, tax, MRP and
 * incentive. Editing a row runs CalculateRowAmount, which works out the row's rate, incentive, tax
 * and net amount, refreshes the grid summary and then calls CalculateTotal to set the voucher
 * totals and round-off. ClearControls resets the form, including the fields SaveBillwiseDetails
 * later reads (PartyAccTransDetailID, PartyCashRcvdTransDetailID, DsBillWiseTrans), and fetches
 * the next voucher number through GetNextVrNo. LoadPrivilageCardHolder fills the card and party
 * boxes from PrivilageCardID.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using static ZenbeVia.General;
using Microsoft.SqlServer.Server;

using System.Data.SqlClient;
using System.Windows.Forms.DataVisualization.Charting;
using ZenbeVia;
using IxdeNex.Masters;
using IxdeNex.Transactions;
using CydaVo.Masters;
using CydaVo.Transactions;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors.Controls;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using System.Net.Mail;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using JalroNia.Accounts.Transactions;
using IxdeNex.Reports;
using DevExpress.XtraGrid;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSubstitute : ZenbeVia.Windows.Forms.Form
    {
        #region DataMembers
        #endregion

        #region Save

        /// <summary>
        /// Does anything only when the selected party ledger is billwise-applicable. It first saves
        /// the cash received against PartyCashRcvdTransDetailID, then saves one allocation for each
        /// row of DsBillWiseTrans table 0, all under PartyAccTransDetailID. Both ids must already
        /// be set by the save that calls it. It returns 0 in every case.
        /// </summary>
        private long SaveBillwiseDetails()
        {
            if (new AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
            {
                AccTransactionMaster objTransDetail = new AccTransactionMaster();

                // Only a positive cash-received amount is saved, so zero or blank input is
                // skipped.
                if (General.Val(txtCashRcvd.Text) > 0)
                    objTransDetail.SaveBillwiseDetails(PartyAccTransDetailID, PartyCashRcvdTransDetailID,
                        General.Val(txtCashRcvd.Text));
                // ClearControls sets DsBillWiseTrans to null, so a voucher with no bill
                // allocations skips the loop.
                if (DsBillWiseTrans != null)
                {
                    if (DsBillWiseTrans.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < DsBillWiseTrans.Tables[0].Rows.Count; i++)
                        {
                            // Convert.ToInt64 throws on an empty or non-numeric
                            // InvoiceTransDetailId, and nothing in this method catches it.
                            objTransDetail.SaveBillwiseDetails(PartyAccTransDetailID,
                                Convert.ToInt64(DsBillWiseTrans.Tables[0].Rows[i]["InvoiceTransDetailId"].ToString()),
                                General.Val(DsBillWiseTrans.Tables[0].Rows[i]["BillwiseAmt"].ToString()));
                        }
                    }
                }
            }
            return 0;
        }

        #endregion

        #region Delete
        private bool Delete()
        {

            return true;
        }


        #endregion Delete

        #region Printing

        private void GetNextVoucherNumber()
        {
        }

        /// <summary>
        /// Builds the print with this master id, the form's voucher and form types, today's date as
        /// a short string and the preview checkbox state. It then records a "Print" user action
        /// labelled with the prefix plus the number.
        /// </summary>
        private void PrintVoucher(long InvTransMasterID)
        {
            JalroNia.Accounts.Transactions.PrintTrans pt = new Accounts.Transactions.PrintTrans(InvTransMasterID,
                   VOUCHERTYPE, FORMTYPE, true, false, DateTime.Today.ToShortDateString(), chkPrintPreview.Checked, 1, false, "", false, false, false, 0);
            General.SaveUserActions("Print " + VOUCHERTYPE + " of " + FORMTYPE + " No:" + txtVrPrefix.Text + txtVrNumber.Text,
                "Print",
                VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
        }

        #endregion Printing

        #region UserDefined Methods

        /// <summary>
        /// Does nothing while isInvokingTrans is true. Otherwise it sets both dates to the software
        /// date, loads the voucher number and places the cursor in the first writable cell of row
        /// 0. It then defaults the party to the cash ledger and takes the print and duplication
        /// checkboxes from inventory settings.
        /// </summary>
        private void Initialize()
        {
            if (isInvokingTrans == false)
            {
                dtpTransDate.Value = General.SoftwareDate;
                dtpRefDate.Value = General.SoftwareDate;
                GetNextVrNo();
                dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];
                
                InitializeFormControls();
                // The salesman list is refreshed before its selection is cleared, so the form
                // opens with no salesman chosen.
                cbSalesMan.RefreshEmployees();

                cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
                cbSalesMan.SelectedIndex = -1;
                chkPrintAfterSave.Checked = Settings.InventorySettings.printAfterSave;
                chkDuplicationMessage.Checked = Settings.InventorySettings.ShowProductDuplicationMessage;
                // Users without the show right for the fast-moving list do not see the product
                // summary button.
                if (UserRights.HasShowRight("ProdFastMovingList") == false)
                    tsbProductSummary.Visible = false;
            }
        }

        /// <summary>
        /// Method to get the next implicit Voucher Number
        /// </summary>
        private void GetNextVrNo()
        {
            // These starting values stay on screen if getLastVoucherNumber leaves its ref
            // arguments unchanged. The current prefix text is passed in, so the number is looked
            // up for that prefix.
            string prefix = "";
            long next = 1;
            General.getLastVoucherNumber(FORMTYPE, VOUCHERTYPE, txtVrPrefix.Text, false, ref prefix, ref next);

            txtVrPrefix.Text = prefix;
            txtVrNumber.Text = next.ToString();
        }


        private void InitializeFormControls()
        {
            
        }



        /// <summary>
        /// Method which resets all the controls on the form to the blank state to record new values
        /// </summary>
        private void ClearControls(bool LoadNextVrNo = true)
        {
            // Zeroes the ids and clears the bill-wise dataset that SaveBillwiseDetails and the
            // save path read. This keeps values from a previous voucher out of the next one.
            InvTransMasterID = 0;
            dgvInventory.FirstDisplayedScrollingRowIndex = 0;
            IsSaveClicked = false;
            txtRefNo.Text = "";
            txtPartyName.Text = "";
            txtAddress.Text = "";
            txtSRAmount.Text = "0.00";

            PartyAccTransDetailID = 0;


            PrivilageCardID = 0;
            txtPCardCustomer.Text = "";
            txtCardNo.Text = "";
            txtPCardAddress.Text = "";
            txtPCardMobileNo.Text = "";
            txtPrevOldBalance.Text = "0.00";
            txtAddPrvAmount.Text = "0.00";
            txtRedeem.Text = "0.00";
            pnlPrivilage.Visible = false;
            PartyCashRcvdTransDetailID = 0;
            OldLedgerID = 0;
            DsBillWiseTrans = null;

            cbParty.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
            cbSalesMan.SelectedIndex = -1;
            dtpTransDate.Value = General.SoftwareDate;
            txtRemarks.Text = "";
            chkIsLocked.Checked = false;
            // Chained assignment sets all six totals to "0.00" in one statement.
            txtBillDiscount.Text = txtNetAmount.Text = lblTotTax.Text = txtAdditionalAmount.Text = txtRoundAmt.Text = lblGrandTotal.Text = "0.00";
            txtCashRcvd.Text = "0.00";
            lblGrandTotal.Text = "0.00";


            // Callers pass false to keep the voucher number already shown.
            if (LoadNextVrNo == true)
                GetNextVrNo();
            // The grid is emptied before the cursor goes back to row 0, so the current cell always
            // points into the cleared grid.
            dgvInventory.ClearGridView();
            dgvInventory.CurrentCell = dgvInventory.Rows[0].Cells[dgvInventory.FirstVisibleWritableColumnIndex];

            #region vehicle
            // These values are overwritten by the second vehicle block below. As a result PINo,
            // DeliveryNo and SalesmanInc end up empty, not "0".
            txtDespatchNo.Text = "";
            dtpDespatch.Value = General.SoftwareDate;
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "0";
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "0";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "0";
            #endregion
            #region toolstrip
            // Save, edit, delete and print start disabled. EnableControls and SetUserRights run
            // afterwards, so whatever they set is the final state.
            btnSave.Enabled = false;
            btnEdit.Enabled = false;

            btnDelete.Enabled = false;
            btnPrint.Enabled = false;

            
            #endregion
            EnableControls();
            dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, 0];

            isEdit = false;
            IsRowEdit = false;

            SetUserRights();

            #region Vehicle

            dtpDespatch.Value = General.SoftwareDate;
            txtDespatchNo.Text = "";
            cbDriver.SelectedIndex = -1;
            txtOrderNo.Text = "";
            dtpOrder.Value = General.SoftwareDate;
            txtQuotationNo.Text = "";
            dtpQuotation.Value = General.SoftwareDate;
            txtPINo.Text = "";
            dtpPurchase.Value = General.SoftwareDate;
            txtDeliveryNo.Text = "";
            dtpDelivery.Value = General.SoftwareDate;
            cbDeliveryman.SelectedIndex = -1;
            txtGatePassNo.Text = "";
            txtDueDays.Text = "";
            dtpDueDate.Value = General.SoftwareDate;
            cbVehicle.SelectedIndex = -1;
            txtSalesmanInc.Text = "";
            #endregion
            // With warehouses on, the first warehouse in the list is chosen.
            if (Settings.InventorySettings.MaintainWarehouse == true)
                cbWarehouse.SelectedIndex = 0;

            lblPosted.Visible = false;
        }





        #region Calculate

        //For Calculations
        private void CalculateRowAmount()
        {
            try
            {
                // A row with no quantity returns before any cell is written, so its values stay as
                // they were.
                if (dgvInventory.CurrentRow.Cells["Quantity"].Value == null ||
                    dgvInventory.CurrentRow.Cells["Quantity"].Value == "")
                {
                    return;
                }
                double Amount;
                double Rate = 0;
                double GrossAmt;
                double DiscAmt = 0;
                double VATpc;
                double TaxAmt;
                double NetAmount;
                double salesmanInc = 0;
                double mrp = 0;


                salesmanInc = General.Val(dgvInventory.CurrentRow.Cells["SalesmanInc"].FormattedValue.ToString());
                DiscAmt = General.Val(dgvInventory.CurrentRow.Cells["DiscAmt"].FormattedValue.ToString());
                // Amount holds the quantity, not a money value.
                Amount = General.Val(dgvInventory.CurrentRow.Cells["Quantity"].FormattedValue.ToString());
                Rate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString());
                VATpc = General.Val(dgvInventory.CurrentRow.Cells["TaxPc"].FormattedValue.ToString());
                mrp = General.Val(dgvInventory.CurrentRow.Cells["MRP"].FormattedValue.ToString());
                // When the user is editing the MRP cell, the rate becomes MRP without tax. For
                // example, MRP 118 with 18% tax gives 118 / 1.18 = 100.000.
                if (mrp > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "MRP")
                {
                    double vatAmt = ((VATpc / 100) + 1);
                    Rate = Math.Round((mrp / vatAmt), 3);
                    dgvInventory.CurrentRow.Cells["Rate"].Value = Rate.ToString();
                }
                // With both MRP and incentive set, the per-unit incentive is taken out before
                // removing tax and then added back. For example, quantity 2, incentive 10, MRP 118
                // and tax 18% give 5 + round(113 / 1.18, 3) = 100.763.
                if (mrp > 0)
                {
                    //MRP
                    if (salesmanInc > 0)
                    {
                        double vatAmt = ((VATpc / 100) + 1);
                        double amt = 0;
                        amt = (salesmanInc / Amount);
                        Rate = amt + Math.Round((mrp - amt) / vatAmt, 3);
                        dgvInventory.CurrentRow.Cells["Rate"].Value = Rate.ToString();
                    }
                }
                // Without MRP the rate comes from the Rate cell as typed.
                if (Rate == 0)
                {
                    Rate = General.Val(dgvInventory.CurrentRow.Cells["Rate"].FormattedValue.ToString());
                }
                GrossAmt = Amount * Rate;

                // DiscAmt acts as a percentage of gross here. Unless the incentive cell is being
                // edited, the incentive is recomputed from it: 5% of a gross of 200 gives 10.
                if (DiscAmt > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name != "SalesmanInc")
                {
                    if (((DiscAmt * GrossAmt) / 100) != salesmanInc)
                    {
                        salesmanInc = (DiscAmt * GrossAmt) / 100;
                    }
                }
                // Editing the incentive works the other way: an incentive of 10 on a gross of 200
                // sets DiscAmt to 5.
                if (Rate > 0 && dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name == "SalesmanInc")
                {
                    DiscAmt = (100 * salesmanInc) / GrossAmt;
                }
                // The "amount" cell keeps the gross before incentive, while GrossAmount is reduced
                // by it. For example, 200 becomes 190.
                double TotalAmount = GrossAmt;
                GrossAmt = GrossAmt - salesmanInc;
                dgvInventory.CurrentRow.Cells["GrossAmount"].Value = GrossAmt.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["DiscAmt"].Value = DiscAmt.ToString(General.GetNumericFormat());

                dgvInventory.CurrentRow.Cells["SalesmanInc"].Value = salesmanInc.ToString(General.GetNumericFormat());
                // Tax is charged on the reduced gross, and only this cell uses PriceFormat. For
                // example, 190 at 18% gives 34.2, so the net is 224.2.
                TaxAmt = GrossAmt * VATpc / 100;

                dgvInventory.CurrentRow.Cells["TaxAmount"].Value = TaxAmt.ToString(Settings.InventorySettings.PriceFormat);
                NetAmount = GrossAmt + TaxAmt;

                dgvInventory.CurrentRow.Cells["amount"].Value = TotalAmount.ToString(General.GetNumericFormat());
                dgvInventory.CurrentRow.Cells["NetAmount"].Value = NetAmount.ToString(General.GetNumericFormat());

                // Net rate is net divided by quantity, for example 224.2 / 2 = 112.1. A zero
                // quantity writes "0" so there is no division by zero.
                if (Amount != 0)
                {
                    dgvInventory.CurrentRow.Cells["netRate"].Value = (NetAmount / Amount).ToString(General.GetNumericFormat());
                }
                else
                {
                    dgvInventory.CurrentRow.Cells["netRate"].Value = "0";
                }

                // The summary has to be recalculated first, because CalculateTotal reads the
                // NetAmount and TaxAmount summaries.
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Builds the voucher totals from the grid summaries and the header boxes.
        /// </summary>
        private void CalculateTotal()
        {
            try
            {
                double TotalAmt = General.Val(dgvInventory.GetSummaryValue("NetAmount"));
                double TaxAmt = General.Val(dgvInventory.GetSummaryValue("TaxAmount"));
                double RoundedAmt;
                double NetAmount;
                double salesReturn = General.Val(txtSRAmount.Text);
                double BillDiscount;

                double Add = 0;

                BillDiscount = General.Val(txtBillDiscount.Text);

                Add = General.Val(txtAdditionalAmount.Text);

                lblTotTax.Text = TaxAmt.ToString(General.GetNumericFormat());
                txtNetAmount.Text = TotalAmt.ToString(General.GetNumericFormat());
                // For example, 224.20 + 10 - 4.20 - 0 gives 230.00 before rounding.
                NetAmount = TotalAmt + Add - BillDiscount - salesReturn;
                RoundedAmt = General.RoundAmount(NetAmount);

                lblGrandTotal.Text = RoundedAmt.ToString(General.GetNumericFormat());

                // The round-off shown is the rounded total minus the exact net. It is positive
                // when RoundAmount rounds up.
                txtRoundAmt.Text = (RoundedAmt - NetAmount).ToString(General.GetNumericFormat());
            }
            catch (Exception ex)
            {
            }
        }

        #endregion

        private void cbMasterAccount_SelectedIndexChanged(object sender, EventArgs e)
        {

        }



        private void ShowBalance()
        {

        }

        private void cbLedger_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void txtAmount_TextChanged(object sender, EventArgs e)
        {

        }


        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row-header clicks report a column index of -1, so they are skipped before the
            // Columns lookup.
            if (e.ColumnIndex > -1)
            {
                if (dgvInventory.Columns[e.ColumnIndex].Name == "Delete")
                {
                    DeleteRow(e.RowIndex);
                }
            }
        }


        /// <summary>
        /// Removes the row and appends a blank one, so the grid keeps the same number of rows. It
        /// renumbers the header cells from the removed position down to the first row whose Delete
        /// cell is blank.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                dgvInventory.Rows.RemoveAt(Row);

                dgvInventory.Rows.Add(1);

                for (int i = Row; i < dgvInventory.Rows.Count; i++)
                {
                    if (dgvInventory.Rows[i].Cells["Delete"].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                }
                // The cursor moves to the row that now sits where the deleted one was.
                dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, Row];

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                CalculateTotal();
                // Unlike CalculateRowAmount, this turns the auto summary off again after the
                // totals are updated.
                dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception ex)
            {
            }
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
        {

        }


        private void txtVrPrefix_Leave(object sender, EventArgs e)
        {
            // Leaving the prefix box reloads the voucher number for the prefix just entered.
            GetNextVrNo();
        }

        private void updVrNo_ValueChanged(object sender, EventArgs e)
        {

        }
        #endregion UserDefined Methods

        #region Privilage cards

        /// <summary>
        /// Loads the card by PrivilageCardID and reads only its first row. When a row is found, it
        /// fills the card boxes and copies the holder's name, address and mobile into the party
        /// boxes. If no row comes back, every box keeps its current value.
        /// </summary>
        private void LoadPrivilageCardHolder()
        {
            DataSet ds = new DataSet();
            try
            {
                ds = new PrivilageCard().LoadPrivilegeCardByID(PrivilageCardID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    double OldBalance = 0;
                    txtCardNo.Text = ds.Tables[0].Rows[0]["CardNo"].ToString();
                    txtPCardCustomer.Text = ds.Tables[0].Rows[0]["HolderName"].ToString();
                    txtPCardAddress.Text = ds.Tables[0].Rows[0]["Address"].ToString();
                    txtPCardMobileNo.Text = ds.Tables[0].Rows[0]["MobileNo"].ToString();

                    // The previous balance is last quarter's net plus the total balance. For
                    // example, 150 + 50 shows 200.
                    OldBalance = General.Val(ds.Tables[0].Rows[0]["LastQtrNetbalance"].ToString());

                    OldBalance += General.Val(ds.Tables[0].Rows[0]["TotalBalance"].ToString());

                    txtPrevOldBalance.Text = OldBalance.ToString();
                    txtPartyName.Text = txtPCardCustomer.Text;
                    txtAddress.Text = txtPCardAddress.Text;
                    txtMobileNo.Text = txtPCardMobileNo.Text;
                    // PrivilageCardID is set again from the loaded row's own id.
                    PrivilageCardID = Convert.ToInt32(ds.Tables[0].Rows[0]["PrivilageCardId"].ToString());
                }
            }
            catch (Exception Ex)
            {
            }
        }

        #endregion Privilage cards
    }
}
