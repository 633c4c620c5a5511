/*
 * Computes the invoice totals from the inventory grid's summary values and the discount and
 * additional-amount boxes. Handles clicks on the grid's action columns: row deletion, barcode,
 * serials, memo, rate conversion and batch entry. Loads a stored transaction master into the
 * form's controls. LoadInvTransMaster clears the form and builds a voucher key from one of three
 * sources, then either queries the DataSet or takes the one it is given. It copies the first row
 * of the first table into controls and fields such as InvTransMasterID, OldLedgerID, GRNMasterID
 * and isPostedTransaction, then loads details, accounting lines and bill-wise data keyed by those
 * fields. DeleteRow recalculates the grid summary before calling CalculateTotal, because
 * CalculateTotal reads its figures from that summary.
 */
using CydaVo.Masters;
using CydaVo.Transactions;
using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ValvoLio;
using JalroNia.Inventory.Masters;
using JalroNia.Inventory.Reports;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Linq;
using System.Security.Policy;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
	{
        /// <summary>
        /// Net is checked against gross plus tax, then the grand total is computed as net plus
        /// additional amount minus bill discount and written to the labels, optionally rounded and
        /// optionally converted with the exchange rate.
        /// </summary>
        private void CalculateTotal()
        {
            // The three summary columns are identified by looked-up names; the first and third are
            // added and compared with the second below, which is what makes them gross, net and
            // tax in this method.
            double grossAmount = (double)General.Val(this.dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-932488315 ^ 932485744)));
            double netAmount = (double)General.Val(this.dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764925431)));
            double taxAmount = (double)General.Val(this.dgvInventory.GetSummaryValue(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-943309802 - 897154354) ^ -1840480006)));
            // This is an exact floating-point comparison, so any difference triggers the
            // recompute. Example: gross 100, tax 15 and summary net 114.99 give 115 rounded to
            // MainSettings.decimalPoints, so net becomes 115.
            if (grossAmount + taxAmount != netAmount)
            {
                netAmount = Math.Round(grossAmount + taxAmount, Settings.MainSettings.decimalPoints);
            }
			// Discount and additional amount come from the text boxes as typed, not from the grid.
			double billDiscount = (double)General.Val(this.txtBillDiscount.Text);
            double additionalAmount = (double)General.Val(this.txtAdditionalAmount.Text);
            this.lblTotTax.Text = taxAmount.ToString(General.GetNumericFormat());
            this.txtNetAmount.Text = netAmount.ToString(General.GetNumericFormat());
            // Example: net 115, additional 10, discount 5 gives a grand total of 120.
            double grandTotal = netAmount + additionalAmount - billDiscount;
            if (this.chkRound.Checked)
            {
                try
                {
                    // The round amount is the rounded total minus the exact total, kept to three
                    // decimals, so it is negative when rounding down and positive when rounding
                    // up. Example: 120.46 gives -0.46. Math.Round defaults to ties-to-even, so
                    // 120.5 gives -0.5 and 121.5 gives +0.5.
                    this.txtRoundAmt.Text = (Math.Round(Math.Round(grandTotal, 0) - grandTotal, 3)).ToString(General.GetNumericFormat());
                    // The grand total label shows the rounded figure. grandTotal itself stays unrounded
                    // and is reused below.
                    this.lblGrandTotal.Text = (Math.Round(grandTotal, 0)).ToString(General.GetNumericFormat());
                }
                catch (Exception)
                {
                }
            }
            else
            {
                // With rounding off, the round box gets a fixed looked-up string and the grand
                // total is shown exactly.
                this.txtRoundAmt.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-291697380 ^ -291698226);
                this.lblGrandTotal.Text = grandTotal.ToString(General.GetNumericFormat());
            }
            // The positive-rate test keeps a zero or blank rate from reaching the division.
            // Example: a grand total of 120 at rate 4 shows 30.
            if (this.lblGrandTotalFC.Visible && General.Val(this.txtExchangeRate.Text) > 0.0)
            {
                this.lblGrandTotalFC.Text = (grandTotal / General.Val(this.txtExchangeRate.Text)).ToString(General.GetNumericFormat());
            }
        }

        private void clearButton1_Click(object sender, EventArgs e)
		{
		}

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

        /// <summary>
        /// The count passed to frmProductSerials is the sum of two numeric cells of the current
        /// row. Example: 5 and 2 give 7. The grid is passed by ref together with two further cell
        /// texts, the voucher type and the current master id.
        /// </summary>
        private void ShowProductSerialForm()
        {
            int num = Convert.ToInt32(General.Val(this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-670620116 - 474158460) ^ -1144778098)].FormattedValue.ToString()))+ Convert.ToInt32(General.Val(this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(278517871 ^ 1078604920 ^ 1356056419)].FormattedValue.ToString()));
            new frmProductSerials(ref this.dgvInventory, this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764925741)].FormattedValue.ToString(), this.dgvInventory.CurrentRow.Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-241154551 + 814166941) ^ 572997524)].FormattedValue.ToString(), num, this.VOUCHERTYPE, this.InvTransMasterID);
        }

        /// <summary>
        /// Dispatches on the Name of the clicked column, compared with looked-up strings. The
        /// checks are separate ifs that run in sequence, and only the serials branch returns early.
        /// Every exception, from any branch or dialog, ends in the outer empty catch.
        /// </summary>
        private void dgvInventory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1731946782 ^ -1731929926))
                {
                    this.DeleteRow(e.RowIndex);
                }
                if (this.dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(187601191 >> 3 ^ 23327760))
                {
                    // The barcode handler is invoked directly with null for both sender and event
                    // args.
                    this.btnBarcode_Click(null, null);
                }
                if (this.dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1662962619 ^ -1662933769))
                {
                    this.ShowProductSerialForm();
                    return;
                }
                else if (this.dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805513973))
                {
                    // The memo cell is read from CurrentRow rather than e.RowIndex, and the result
                    // is written to a cell of that same row under a separately looked-up column
                    // name.
                    string txtMemo_Text = this.dgvInventory.Rows[this.dgvInventory.CurrentRow.Index].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1970786033 << 3 ^ 1413645430)].FormattedValue.ToString();
                    // General.MEMO_TEXT is shared static state: it is reset before the editor
                    // opens, so if the dialog leaves it unset, an empty string is written back
                    // into the cell.
                    General.MEMO_TEXT = "";
                    frmMemoEditor frmMemoEditor = new frmMemoEditor(txtMemo_Text);
                    frmMemoEditor.ShowDialog();
                    this.dgvInventory.Rows[this.dgvInventory.CurrentRow.Index].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171290592)].Value = General.MEMO_TEXT;
                }
                if (this.dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1050892980 ^ 504293443 ^ 547898587))
                {
                    this.ChangeGrossToUnitRate();
                }
                if (this.dgvInventory.Columns[e.ColumnIndex].Name == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1578791227))
                {
                    try
                    {
                        int indexRow = this.dgvInventory.CurrentRow.Index;
                        // The batch form gets the grid by ref and the current row index. Its own
                        // catch keeps a failure here from reaching the outer one.
                        JalroNia.Production.frmBatchEntry frmBatchEntry = new JalroNia.Production.frmBatchEntry(ref this.dgvInventory, indexRow);
                        frmBatchEntry.ShowDialog();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Asks for confirmation and proceeds on any result other than No. The removed row is
        /// replaced by an appended blank row, so the grid keeps the same row count. Header numbers
        /// are rewritten from the deleted position down to the first row whose key cell is empty.
        /// </summary>
        private void DeleteRow(int Row)
        {
            if (General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1578785647), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1982887223), MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
            {
                return;
            }
            try
            {
                this.dgvInventory.Rows.RemoveAt(Row);
                // Adding one row back keeps index Row valid for the CurrentCell assignment below
                // even when the last row was deleted.
                this.dgvInventory.Rows.Add(1);
                int i = Row;
                // Example: items fill indices 0 to 4 and index 2 is deleted. The old rows 3 and 4
                // move to 2 and 3 and get headers "3" and "4". Index 4 now has an empty key cell,
                // so the loop stops there.
                while (i < this.dgvInventory.Rows.Count)
                {
                    if (this.dgvInventory.Rows[i].Cells[lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1398967888 + -437381261) ^ 961587101)].FormattedValue.ToString() == "")
                    {
                        break;
                    }
                    this.dgvInventory.Rows[i].HeaderCell.Value = (i + 1).ToString();
                    i++;
                }
                // Focus returns to the first visible writable column of the same index, which now
                // holds the next item or a blank row.
                this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, Row];
                // The summary is switched on only long enough to recalculate it, because
                // CalculateTotal reads its gross, net and tax through GetSummaryValue.
                this.dgvInventory.ShowAutoSummary = true;
                this.dgvInventory.CalculateAutoSummary();
                this.CalculateTotal();
                this.dgvInventory.ShowAutoSummary = false;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Sets default batch dates relative to General.SoftwareDate, with expiry twenty years
        /// ahead and manufacture ten years back. Then puts focus in the batch number box.
        /// </summary>
        private void SetPanelBatch()
        {
            this.dtpExpDate.Value = General.SoftwareDate.Date.AddYears(20);
            this.dtpMfr.Value = General.SoftwareDate.Date.AddYears(-10);
            this.txtBatchNo.Select();
        }

        private void dgvInventory_CellClick(object sender, DataGridViewCellEventArgs e)
		{
		}

        private void txtVrPrefix_TextChanged(object sender, EventArgs e)
		{
		}

		private void txtVrPrefix_Leave(object sender, EventArgs e)
		{
			// Leaving the prefix box requests the next voucher number for the new prefix.
			this.GetNextVrNo();
		}

        private void updVrNo_ValueChanged(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Returns true only when the first table has a row whose parsed master id is above zero
		/// and no exception occurs. In every other case it returns false with the form already
		/// cleared and possibly partly filled.
		/// </summary>
		private bool LoadInvTransMaster(string LoadVType = "PI", DataSet dsPIChangeToMain = null, int FromBranchID = 0)
		{
            // Both numbers are read before ClearControls runs, so the key values come from the
            // form as it stood before the reset.
            string newMasterID = this.txtOrderNo.Text;
            string grMasterID = this.txtGRNo.Text;
            this.ClearControls(false);
            this.dgvInventory.ClearGridView();
            // Resetting the id first means a lookup that finds nothing leaves InvTransMasterID at
            // 0.
            this.InvTransMasterID = 0L;
            DataSet dataSet = new DataSet();
            InventoryTransactionMaster inventoryTransactionMaster = new InventoryTransactionMaster();
            // Three key modes exist. Two LoadVType values, matched against looked-up strings, key
            // on the captured order or GR number with VoucherType set to LoadVType and an empty
            // VoucherForm. Any other value uses the form's own voucher number, VOUCHERTYPE and
            // FORMTYPE.
            if (LoadVType == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1245844810 - 905989638) ^ 2143030308))
            {
                inventoryTransactionMaster.VoucherNumber = newMasterID;
                // The captured number is written back into txtOrderNo so it survives the clear
                // above.
                this.txtOrderNo.Text = newMasterID;
                inventoryTransactionMaster.VoucherPrefix = this.txtVrPrefix.Text;
                inventoryTransactionMaster.VoucherType = LoadVType;
                inventoryTransactionMaster.VoucherForm = "";
            }
            else if (LoadVType == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810327145))
            {
                inventoryTransactionMaster.VoucherNumber = grMasterID;
                this.txtOrderNo.Text = grMasterID;
                inventoryTransactionMaster.VoucherPrefix = this.txtVrPrefix.Text;
                inventoryTransactionMaster.VoucherType = LoadVType;
                inventoryTransactionMaster.VoucherForm = "";
            }
            else
            {
                inventoryTransactionMaster.VoucherNumber = this.txtVrNumber.Text;
                inventoryTransactionMaster.VoucherPrefix = this.txtVrPrefix.Text;
                inventoryTransactionMaster.VoucherType = this.VOUCHERTYPE;
                inventoryTransactionMaster.VoucherForm = this.FORMTYPE;
            }
            // Logs the load with the voucher type, form type, prefix and number before any data is
            // fetched.
            General.SaveUserActions(string.Concat(new string[]
            {
                lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1398967888 + -437381261 ^ 961967601),
                this.VOUCHERTYPE,
                lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1914705291 << 4 ^ -570521630),
                this.FORMTYPE,
                lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-(1538497352) ^ -1538505718),
                this.txtVrPrefix.Text,
                this.txtVrNumber.Text
            }), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474970456), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603087231), this.txtVrPrefix.Text + this.txtVrNumber.Text);
            // Without a supplied DataSet the master is queried by the voucher key built above.
            // Otherwise a different action is logged and the caller's DataSet is used as is.
            if (dsPIChangeToMain == null)
            {
                dataSet = inventoryTransactionMaster.LoadInvTransactionMasterByVouchNo(false);
            }
            else
            {
                General.SaveUserActions(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1983204805 ^ -1983107123) + this.VOUCHERTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 145825396) + this.FORMTYPE + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608578351) + this.txtVrPrefix.Text + this.txtVrNumber.Text, lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-513597112 ^ -513587554), this.FORMTYPE, "");
                dataSet = dsPIChangeToMain;
            }
            try
            {
                // Only row 0 of table 0 is read; an empty result falls through to return false.
                if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                    // long.Parse throws on a non-numeric id, and that exception ends the load
                    // through the outer catch with false.
                    this.InvTransMasterID = long.Parse(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393063956)].ToString());
                    this.cbEmployee.SelectedValue = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-271917555 ^ -271926801)].ToString();
                    this.cbPriceCategory.SelectedValue = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(603075279 ^ 603084085)].ToString();
                    this.cbParty.SelectedValue = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1175585614 ^ 1175599800)].ToString();
                    this.cbDebitLedger.SelectedValue = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(293006027 >> 1 ^ 146664423)].ToString();
                    this.dtpTransDate.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-428631740 ^ -428635230)].ToString());
                    this.PrevTransDate = this.dtpTransDate.Value.Date;
                    this.txtPartyName.Text = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1359509720 ^ 1359495901)].ToString();
                    this.txtAddress.Text = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436477458)].ToString();
                    this.txtRefNo.Text = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810418637)].ToString();
                    this.dtpRefDate.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1447375287 + 983201951) ^ -464460464)].ToString());
                    this.OldLedgerID = Convert.ToInt64(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-256082568 ^ -256097138)].ToString());
                    this.txtRemarks.Text = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(742741042)) ^ -742739482)].ToString();
                    // A looked-up string is prepended to the stored value before Convert.ToInt32.
                    // The combined text must parse as an integer, or the whole load fails through
                    // the outer catch.
                    this.cbCostCentre.SelectedValue = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709478598) + dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1335724446 ^ -1335861856)].ToString());
                    // A cost centre that converts to 0 falls back to
                    // AccountsSettings.DefaultCostCenterID. A positive PRESET_COSTCENTER_ID
                    // overrides that and locks the combo.
                    if (Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810359285) + dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~502274519 ^ -502411798)].ToString()) == 0)
                    {
                        this.cbCostCentre.SelectedValue = AccountsSettings.DefaultCostCenterID;
                        if (General.PRESET_COSTCENTER_ID > 0L)
                        {
                            this.cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                            this.cbCostCentre.Enabled = false;
                        }
                    }
                    // The round checkbox is derived from whether a stored amount is zero, not from
                    // a stored flag.
                    if (General.Val(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(171353070 ^ 171293574)]) == 0.0)
                    {
                        this.chkRound.Checked = false;
                    }
                    else
                    {
                        this.chkRound.Checked = true;
                    }
                    this.txtBillDiscount.Text = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1011759575 ^ -513265045 ^ 584699400)].ToString();
                    this.txtCashPaid.Text = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1476130512 ^ 1476107814)].ToString();
                    // The additional amount is reformatted with the numeric format, while discount
                    // and cash paid are copied as stored text.
                    this.txtAdditionalAmount.Text = General.Val(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1819144763 ^ -1819100147)]).ToString(General.GetNumericFormat());
                    this.chkIsLocked.Checked = Convert.ToBoolean(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-2108085056 ^ -719111177 ^ 1467577925)].ToString());
                    // The project selection has its own catch, so a bad project value does not
                    // abort the rest of the load.
                    try
                    {
                        this.cbProject.SelectedValue = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486005557) + dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(430246505 ^ 430384011)].ToString());
                    }
                    catch (Exception)
                    {
                    }
                    // For a locked record, only a user type matching a looked-up code may toggle
                    // the lock, and even then not when DBID_VALUE matches another looked-up
                    // string. For an unlocked record, Enabled is left unchanged here.
                    if (this.chkIsLocked.Checked)
                    {
                        if (General.USERTYPECODE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-2076295498 - -108198359) ^ -1968100077))
                        {
                            this.chkIsLocked.Enabled = true;
                            if (General.DBID_VALUE == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-539000883 ^ 181166269 ^ -720166380))
                            {
                                this.chkIsLocked.Enabled = false;
                            }
                        }
                        else
                        {
                            this.chkIsLocked.Enabled = false;
                        }
                    }
                    this.dtpDespatch.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1579115469 ^ -1578923619)].ToString());
                    this.txtDespatchNo.Text = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1721252522 >> 3 ^ -214962848)].ToString();
                    this.cbDriver.SelectedValue = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1175585614 ^ 1175586812) + dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1607575574 ^ -1607732146)].ToString());
                    // The order number is taken from the row only for LoadVType values other than
                    // two looked-up strings; otherwise the number written earlier stays.
                    if (LoadVType != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1210976375) && LoadVType != lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393152270))
                    {
                        this.txtOrderNo.Text = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~2075076331 ^ -2075086504)].ToString();
                    }
                    // GRNMasterID is parsed only for one LoadVType value and keeps its previous
                    // value otherwise.
                    if (LoadVType == lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-827944206 ^ -827911204))
                    {
                        this.GRNMasterID = long.Parse(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46619211)].ToString());
                    }
                    this.dtpOrder.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474969746)].ToString());
                    this.txtQuotationNo.Text = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590216342)].ToString();
                    this.dtpQuotation.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(679400795 ^ 1691153376 ^ 1286680951)].ToString());
                    this.AllowStockUpdate = Convert.ToBoolean(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1771582746 ^ -1771972470)].ToString());
                    // A currency id above zero selects that currency; zero or less clears the
                    // selection with index -1.
                    if (Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1560881942 ^ 1560883108) + dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1805375411 ^ -1805304235)].ToString()) > 0)
                    {
                        this.cbCurrency.SelectedValue = Convert.ToInt32(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(941378698 >> 5 ^ 29488252)].ToString());
                    }
                    else
                    {
                        this.cbCurrency.SelectedIndex = -1;
                    }
                    // The rate is converted to double and back to text, which normalizes its form.
                    // Example: stored 4.500 displays as 4.5 under the current culture.
                    this.txtExchangeRate.Text = Convert.ToDouble(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1388102321 ^ 1388103171) + dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021895743)].ToString()).ToString();
                    this.txtPINo.Text = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(524290102 ^ 524489916)].ToString();
                    this.dtpPurchase.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-1723587819 - -407984809) ^ -1315906042)].ToString());
                    // The GR number box and the delivery number box both receive the same column
                    // value.
                    this.txtGRNo.Text = (this.txtDeliveryNo.Text = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1070534258 ^ 1070341108)].ToString());
                    this.dtpDelivery.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-201448498 ^ -201509212)].ToString());
                    this.cbDeliveryman.SelectedValue = Convert.ToInt32(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-1359509720 ^ 1359510629) + dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1025599959 + -712121620) ^ 313516701)].ToString());
                    this.txtGatePassNo.Text = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1836645930 ^ 1836619532)].ToString();
                    this.dtpDueDate.Value = Convert.ToDateTime(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-534132858 ^ -534064830)].ToString());
                    this.cbVehicle.SelectedValue = Convert.ToInt32(string.Concat(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486005557), dataSet.Tables[0].Rows[0]["VehicleID"].ToString()));
                    this.txtSalesmanInc.Text = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436321222)].ToString();
                    this.cbWarehouse.SelectedValue = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1211074905 ^ -1211097191)].ToString();
                    this.isPostedTransaction = Convert.ToBoolean(dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(145833670 ^ 145840052)].ToString());
                    // The VAT box is overwritten only when the checked value is non-empty; the
                    // check and the assignment use separately looked-up column names.
                    if (dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1485967361)].ToString() != "") this.txtVatNumber.Text = dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-474947215 ^ 474984200)].ToString();
                    // Everything below needs a positive master id, since it keys detail,
                    // accounting and bill-wise loads on it.
                    if (this.InvTransMasterID > 0L)
                    {
                        // Accounting lines are loaded only when the additional amount just written
                        // is non-zero.
                        if (!(General.Val(this.txtAdditionalAmount.Text) == 0.0))
                        {
                            this.LoadInvAccTrans(this.InvTransMasterID);
                        }
                        // When the stored voucher type equals this form's VOUCHERTYPE, the record
                        // opens in view mode: save off, edit, delete and print on, rights applied,
                        // then controls disabled. Otherwise only the save button is set, from the
                        // add right.
                        if (dataSet.Tables[0].Rows[0][lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(687596410 + -2080646420) ^ -1393068680)].ToString() == this.VOUCHERTYPE)
                        {
                            this.btnSave.Enabled = false;
                            this.btnEdit.Enabled = true;
                            this.btnDelete.Enabled = true;
                            this.btnPrint.Enabled = true;
                            this.SetUserRights();
                            this.DisableControls();
                            if (this.isPostedTransaction)
                            {
                                this.lblPosted.Visible = true;
                                this.lblPosted.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1988907930 >> 4 ^ -124608818);
                            }
                        }
                        else
                        {
                            this.btnSave.Enabled = UserRights.HasAddRight(this.FormCode);
                        }
                        // This setting overrides the button states chosen above and turns off
                        // save, edit and delete whatever the voucher type.
                        if (!Settings.MainSettings.MaintainInventoryTransactionsEntry)
                        {
                            this.btnSave.Enabled = false;
                            this.btnEdit.Enabled = false;
                            this.btnDelete.Enabled = false;
                        }
                        // When both posted blocks run, this later text is the one left on the
                        // label.
                        if (this.isPostedTransaction)
                        {
                            this.lblPosted.Visible = true;
                            this.lblPosted.Text = lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1491892237 >> 5 ^ -46319561);
                        }
                        // Details load with branch 0 for a normal lookup and with FromBranchID
                        // when the caller supplied the DataSet.
                        if (dsPIChangeToMain == null)
                        {
                            this.loadInvTransactionDetails(0);
                        }
                        else
                        {
                            this.loadInvTransactionDetails(FromBranchID);
                        }
                        if (AccountsSettings.MaintainBillwiseAccount)
                        {
                            // Bill-wise data is keyed on the master id and on OldLedgerID read
                            // from the same row earlier.
                            this.DsBillWiseTrans = new AccTransactionMaster().LoadBillwiseTransactionForInventory(this.InvTransMasterID, this.OldLedgerID);
                        }
                        return true;
                    }
                }
                // Reached when the result is empty or the parsed id is not positive.
                return false;
            }
            catch (Exception)
            {
                // Any exception during the copy returns false, with the controls filled up to the
                // failing column.
                return false;
            }
        }
    }
}
