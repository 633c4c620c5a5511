/*
 * Builds and refreshes the sales receipt screen's panel of voucher buttons, and keeps the receipt
 * totals in step with the vouchers picked in the grid. RefreshVouchers maps the checked radio
 * button to a transaction-type code and calls a stored procedure with the date, branch, salesman
 * and warehouse. It rebuilds the buttons only when the returned Id string (compared through
 * CurrentSalesIDs) or the row count has changed. Clicking a button either loads that voucher into
 * the grid or opens a bill-to-bill receipt dialog. updateControls sums the checked grid rows into
 * the text boxes and then calls calculateTotal, while the colour helpers map each light button
 * shade to its darker selected shade and back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Data.SqlClient;
using System.Media;

using ZenbeVia;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;



using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesReceiptsNew : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Fills pnlVouchers with one button per row of the first result table. The form fields
        /// ActiveButton, TempSalesIDs and CurrentSalesIDs are shared with the click handler and
        /// with later refreshes.
        /// </summary>
        private void RefreshVouchers()
        {
            try
            {
                // ActiveButton doubles as the previously placed button during layout; the first
                // row never reads it, so starting from null is safe for the loop.
                ActiveButton = null;

                DataSet _dsBills = new DataSet();
                object[,] Criteria;

                DateTime dtFrom = dtpTransactionDate.Value.Date;

                // The code defaults to "C" when none of the other radio buttons is checked. Credit
                // maps to R, delivery to E, bill-to-bill to B, edited invoices to D and reprint to
                // RP, and only those last four enable the date picker.
                string strTransactionType = "C";
                if (rbCredit.Checked)
                    strTransactionType = "R";
                else if (rbDeliveryCust.Checked)
                {
                    strTransactionType = "E";
                    dtpTransactionDate.Enabled = true;
                }
                else if (rbBillToBill.Checked)
                {
                    strTransactionType = "B";
                    dtpTransactionDate.Enabled = true;
                }
                else if (rbEditedInvoices.Checked)
                {
                    strTransactionType = "D";
                    dtpTransactionDate.Enabled = true;
                }
                else if (rbReprint.Checked)
                {
                    strTransactionType = "RP";
                    dtpTransactionDate.Enabled = true;
                }

                // WarehouseId stays 0 unless a positive preset warehouse id is configured.
                var WarehouseId = 0L;
                if (General.PRESETWAREHOUSEID > 0)
                {
                    WarehouseId = General.PRESETWAREHOUSEID;
                }

                // EmployeeId is -1 when the salesman filter is unchecked; otherwise the combo's
                // selected value is converted to an int.
                Criteria = new object[,] { { "Search_Date", dtFrom },
                                           { "BranchId", General.BRANCHID },
                                           { "TransactionType", strTransactionType },
                                           { "EmployeeId", chkSalesMan.Checked ? Convert.ToInt32(cbSalesMan.SelectedValue) : -1 },
                                           { "WarehouseId", WarehouseId}};

                _dsBills = DB.ExecuteQuery_SP("SP_GetSalesVouchersNew", Criteria);

                if (_dsBills.Tables[0].Rows.Count > 0)
                {
                    TempSalesIDs = GetIdString(_dsBills);

                    // The panel is rebuilt only when the Id string differs from the last one shown
                    // or the button count no longer matches the row count, so an unchanged result
                    // keeps the existing buttons and their single Click handlers.
                    if ((CurrentSalesIDs != TempSalesIDs) || !(_dsBills.Tables[0].Rows.Count == pnlVouchers.Controls.Count))
                    {
                        pnlVouchers.Controls.Clear();
                        CurrentSalesIDs = TempSalesIDs;

                        // ToPayed is declared once and reassigned per row, so it always holds the
                        // value computed for the current row.
                        double salesTotal = 0.0, ReceiptsTotal = 0.0, ToPayed = 0.0;
                        for (int iRow = 0; iRow < _dsBills.Tables[0].Rows.Count; iRow++)
                        {
                            ZenbeVia.Windows.Forms.Button btnSales = new ZenbeVia.Windows.Forms.Button();
                            pnlVouchers.Controls.Add(btnSales);

                            salesTotal = Convert.ToDouble(_dsBills.Tables[0].Rows[iRow]["Total"].ToString());
                            ReceiptsTotal = Convert.ToDouble(_dsBills.Tables[0].Rows[iRow]["Receipt_Total"].ToString());

                            if (rbDeliveryCust.Checked)
                            {
                                btnSales.Text = _dsBills.Tables[0].Rows[iRow]["Prefix"].ToString() + Environment.NewLine +
                                        salesTotal.ToString(General.GetNumericFormat()) + Environment.NewLine +
                                        _dsBills.Tables[0].Rows[iRow]["PersonName"].ToString();
                                btnSales.Font = new System.Drawing.Font("Verdana", 11, System.Drawing.FontStyle.Bold);
                            }
                            else if (rbCredit.Checked || rbCash.Checked)
                            {
                                // An unpaid voucher shows prefix, total and person in 11pt. A
                                // part-paid one adds the received amount and GrandTotal minus
                                // Receipt_Total in 8pt; for example, GrandTotal 500 and
                                // Receipt_Total 200 give "Rcvd: 200" and "To Pay: 300". These two
                                // figures use default double formatting, not the numeric format.
                                if (ReceiptsTotal == 0)
                                {
                                    btnSales.Text = _dsBills.Tables[0].Rows[iRow]["Prefix"].ToString() + Environment.NewLine +
                                       salesTotal.ToString(General.GetNumericFormat()) + Environment.NewLine +
                                        _dsBills.Tables[0].Rows[iRow]["PersonName"].ToString();
                                    btnSales.Font = new System.Drawing.Font("Verdana", 11, System.Drawing.FontStyle.Bold);
                                }
                                else
                                {
                                    ToPayed = Convert.ToDouble(_dsBills.Tables[0].Rows[iRow]["GrandTotal"].ToString()) - ReceiptsTotal;
                                    btnSales.Text = _dsBills.Tables[0].Rows[iRow]["Prefix"].ToString() + Environment.NewLine + salesTotal.ToString(General.GetNumericFormat())
                                        + Environment.NewLine + _dsBills.Tables[0].Rows[iRow]["PersonName"].ToString()
                                        + Environment.NewLine + "Rcvd: " + ReceiptsTotal + Environment.NewLine + "To Pay: " + ToPayed;
                                    btnSales.Font = new System.Drawing.Font("Verdana", 8, System.Drawing.FontStyle.Bold);
                                }
                            }
                            else if (rbBillToBill.Checked)
                            {
                                // Bill-to-bill buttons show the ButtonValue column as their whole
                                // caption.
                                btnSales.Text = _dsBills.Tables[0].Rows[iRow]["ButtonValue"].ToString();
                                btnSales.Font = new System.Drawing.Font("Verdana", 10, System.Drawing.FontStyle.Bold);
                            }
                            else if (rbEditedInvoices.Checked)
                            {
                                ToPayed = Convert.ToDouble(_dsBills.Tables[0].Rows[iRow]["GrandTotal"].ToString()) - ReceiptsTotal;
                                btnSales.Text = _dsBills.Tables[0].Rows[iRow]["Prefix"].ToString() + Environment.NewLine +
                                salesTotal.ToString(General.GetNumericFormat()) + Environment.NewLine +
                                _dsBills.Tables[0].Rows[iRow]["PersonName"].ToString() + Environment.NewLine +
                                "Rcvd: " + ReceiptsTotal + Environment.NewLine + "Pay: " + ToPayed;
                                btnSales.Font = new System.Drawing.Font("Verdana", 8, System.Drawing.FontStyle.Bold);
                            }
                            else if (rbReprint.Checked)
                            {
                                // Reprint captions start with Receipts_No instead of Prefix.
                                ToPayed = Convert.ToDouble(_dsBills.Tables[0].Rows[iRow]["Receipt_Total"].ToString()) - ReceiptsTotal;
                                btnSales.Text = _dsBills.Tables[0].Rows[iRow]["Receipts_No"].ToString() + Environment.NewLine +
                                        salesTotal.ToString(General.GetNumericFormat()) + Environment.NewLine +
                                        _dsBills.Tables[0].Rows[iRow]["PersonName"].ToString();
                                btnSales.Font = new System.Drawing.Font("Verdana", 8, System.Drawing.FontStyle.Bold);
                            }

                            // Tag keeps the row Id as a string; ActiveButton_Click converts it to
                            // Int64 when opening the bill-to-bill dialog.
                            btnSales.Tag = _dsBills.Tables[0].Rows[iRow]["Id"].ToString();
                            btnSales.Width = BtnWidth;
                            btnSales.Height = BtnHeight;
                            btnSales.ButtonValue = _dsBills.Tables[0].Rows[iRow]["ButtonValue"].ToString();
                            btnSales.FlatStyle = FlatStyle.Standard;

                            // Cash buttons are light green and credit buttons light pink, but
                            // either turns light salmon once any receipt exists. Bill-to-bill
                            // buttons are light cyan and every other type is light gray. Each of
                            // these shades has a darker partner in GetSelectedColor.
                            if (rbCash.Checked)
                            {
                                btnSales.BackColor = Color.LightGreen;
                                if (ReceiptsTotal > 0)
                                    btnSales.BackColor = Color.LightSalmon;
                            }
                            else if (rbCredit.Checked)
                            {
                                btnSales.BackColor = Color.LightPink;
                                if (ReceiptsTotal > 0)
                                    btnSales.BackColor = Color.LightSalmon;
                            }
                            else if (rbBillToBill.Checked)
                            {
                                btnSales.BackColor = Color.LightCyan;
                            }
                            else
                            {
                                btnSales.BackColor = Color.LightGray;
                            }

                            btnSales.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                            btnSales.FlatAppearance.BorderSize = 0;
                            // Buttons flow left to right and wrap. With a panel Left of 0, a panel
                            // Right of 320, a gap of 5 and a width of 100, buttons land at Left 5,
                            // 110 and 215. A fourth would need 315 + 105 = 420, which is not under
                            // 320, so it starts a new row below the third at Left 5.
                            if (iRow == 0)
                            {
                                btnSales.Left = pnlVouchers.Left + BtnGap;
                                btnSales.Top = BtnGap;
                            }
                            else
                            {
                                if (ActiveButton.Right + (BtnWidth + BtnGap) < pnlVouchers.Right)
                                {
                                    btnSales.Top = ActiveButton.Top;
                                    btnSales.Left = ActiveButton.Right + BtnGap;
                                }
                                else
                                {
                                    btnSales.Top = ActiveButton.Bottom + BtnGap;
                                    btnSales.Left = pnlVouchers.Left + BtnGap;
                                }
                            }
                            btnSales.Visible = true;
                            // After the loop ActiveButton is the last button created; each new
                            // button gets its own Click subscription.
                            ActiveButton = btnSales;
                            ActiveButton.Click += new EventHandler(ActiveButton_Click);
                        }
                    }
                }
                else
                {
                    // Clearing both Id strings on an empty result forces the next non-empty result
                    // to rebuild the panel; the buttons already in the panel are left as they are.
                    TempSalesIDs = "";
                    CurrentSalesIDs = "";
                }
            }
            catch (Exception Ex)
            {
            }

            // Focus returns to the invoice number box whether or not the refresh threw.
            txtInvoiceNumber.Focus();
        }

        /// <summary>
        /// Every voucher type except bill-to-bill loads the clicked voucher into the grid.
        /// Bill-to-bill instead opens a modal dialog with the button's Id, the picked date and this
        /// form, titled with the button caption.
        /// </summary>
        private void ActiveButton_Click(object sender, EventArgs e)
        {
            ActiveButton = (ZenbeVia.Windows.Forms.Button)sender;

            if (rbCash.Checked || rbCredit.Checked || rbDeliveryCust.Checked || rbEditedInvoices.Checked || rbReprint.Checked)
            {
                loadVoucherToGridView();
            }
            else if (rbBillToBill.Checked)
            {
                frmBillToBillReceipt frmBilltoBillReceipt = new frmBillToBillReceipt(Convert.ToInt64(ActiveButton.Tag), dtpTransactionDate.Value, this);
                frmBilltoBillReceipt.Text = ActiveButton.Text;
                frmBilltoBillReceipt.StartPosition = FormStartPosition.CenterScreen;
                frmBilltoBillReceipt.ShowDialog();
            }
        }

        /// <summary>
        /// Returns true only for the eight darker shades that GetSelectedColor can return. Color
        /// equality also compares names, so an ARGB-built colour with the same values does not
        /// match.
        /// </summary>
        private bool IsSelectedColor(Color BGcolor)
        {
            bool value = false;
            if ((BGcolor == Color.DodgerBlue) || (BGcolor == Color.MediumOrchid) || (BGcolor == Color.SandyBrown) || (BGcolor == Color.Gray) || (BGcolor == Color.SeaGreen) || (BGcolor == Color.DeepPink) || (BGcolor == Color.DarkSalmon) || (BGcolor == Color.Cyan))
                value = true;
            return value;
        }


        /// <summary>
        /// Rebuilds the summary boxes from scratch by adding up every grid row whose Selected
        /// checkbox is true. Each sum starts from whatever clearTextBoxControls leaves in the
        /// boxes, so those boxes must hold parseable numbers.
        /// </summary>
        private void updateControls()
        {
            clearTextBoxControls();

            if (dgvSelectedVouchers.Rows.Count > 0)
            {
                for (int iRow = 0; iRow < dgvSelectedVouchers.Rows.Count; iRow++)
                {
                    DataGridViewCheckBoxCell _cell = new DataGridViewCheckBoxCell();
                    _cell = (DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[iRow].Cells["Selected"];
                    // The cell value is cast straight to bool, so only checked rows contribute.
                    if ((bool)_cell.Value)
                    {
                        // Opening-stock rows add NetTotal to the net amount; other rows add
                        // GrandTotal only when DocumentNo is non-empty.
                        if (dgvSelectedVouchers.Rows[iRow].Cells["InvoiceNoNew"].Value.ToString() == "OpStk")
                        {
                            txtNetTotal.Text = (Convert.ToDouble(txtNetTotal.Text) +
                                        Convert.ToDouble(dgvSelectedVouchers.Rows[iRow].Cells["NetTotal"].Value.ToString())).ToString(General.GetNumericFormat());
                        }
                        else if (dgvSelectedVouchers.Rows[iRow].Cells["DocumentNo"].Value.ToString() != "")
                        {
                            // An invoice row contributes its GrandTotal to the net amount; a
                            // Tax_DrCr row does so only on edited invoices.
                            if (dgvSelectedVouchers.Rows[iRow].Cells["PartyName"].Value.ToString() != "Tax_DrCr" || rbEditedInvoices.Checked)
                            {
                                txtNetTotal.Text = (Convert.ToDouble(txtNetTotal.Text) +
                                            Convert.ToDouble(dgvSelectedVouchers.Rows[iRow].Cells["GrandTotal"].Value.ToString())).ToString(General.GetNumericFormat());
                            }
                        }

                        // The bill discount is reset to "0" for each selected row, so
                        // calculateTotal subtracts nothing.
                        txtBillDisc.Text = "0"; 

                        // Round-off and received amounts accumulate across all selected rows.
                        txtRoundAmount.Text = (Convert.ToDouble(txtRoundAmount.Text) +
                                            Convert.ToDouble(dgvSelectedVouchers.Rows[iRow].Cells["RoundOffAmount"].Value.ToString())).ToString(General.GetNumericFormat());

                        txtReceivedAmt.Text = (Convert.ToDouble(txtReceivedAmt.Text) +
                                            Convert.ToDouble(dgvSelectedVouchers.Rows[iRow].Cells["ReceivedAmount"].Value.ToString())).ToString(General.GetNumericFormat());

                        // Opening stock rows are skipped; for the others InvoiceNoNew is parsed
                        // as a number, and only rows where it is zero add to the total.
                        if (dgvSelectedVouchers.Rows[iRow].Cells["InvoiceNoNew"].Value.ToString() != "OpStk" &&
                            Convert.ToDouble(dgvSelectedVouchers.Rows[iRow].Cells["InvoiceNoNew"].Value.ToString()) == 0)
                            txtTotal.Text = txtGrandTotal.Text = (Convert.ToDouble(txtTotal.Text) +
                                                                Convert.ToDouble(dgvSelectedVouchers.Rows[iRow].Cells["GrandTotal"].Value.ToString())).ToString(General.GetNumericFormat());

                        // The party box ends up with the name from the last selected row whose
                        // PartyName is non-empty.
                        if (dgvSelectedVouchers.Rows[iRow].Cells["PartyName"].Value.ToString() != "")
                        txtParty.Text = dgvSelectedVouchers.Rows[iRow].Cells["PartyName"].Value.ToString();
                    }
                }

                // Cash received is the total built in the loop minus the amount already received;
                // for example, 1000 - 300 gives 700. This runs before calculateTotal, which then
                // recomputes txtTotal from the net total.
                txtCashRcvd.Text = (Convert.ToDouble(txtTotal.Text) - Convert.ToDouble(txtReceivedAmt.Text)).ToString(General.GetNumericFormat());
                calculateTotal();
            }
        }

        /// <summary>
        /// Derives the total as the net total minus the bill discount, or the net total alone when
        /// the discount box is empty. The grand total is copied from the total. The balance is cash
        /// + received + bank − grand total; for example, 700 + 300 + 0 − 1000 gives 0.
        /// </summary>
        private void calculateTotal()
        {
            try
            {
                if (txtBillDisc.Text != "")
                    txtTotal.Text = (Convert.ToDouble(txtNetTotal.Text) - Convert.ToDouble(txtBillDisc.Text)).ToString(General.GetNumericFormat());
                else
                    txtTotal.Text = Convert.ToDouble(txtNetTotal.Text).ToString(General.GetNumericFormat());

                txtGrandTotal.Text = (Convert.ToDouble(txtTotal.Text)).ToString(General.GetNumericFormat());
                // Each operand is prefixed with "0" so an empty box parses as 0 and "12.5" becomes
                // "012.5", which is still 12.5.
                txtBalanceToPay.Text =
                    (Convert.ToDouble("0" + txtCashRcvd.Text)
                    + Convert.ToDouble("0" + txtReceivedAmt.Text)
                     + Convert.ToDouble("0" + txtBankAmount.Text)
                    - Convert.ToDouble("0" + txtGrandTotal.Text))
                    .ToString(General.GetNumericFormat());
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Maps each light shade to its darker selected partner, such as LightGreen to SeaGreen and
        /// LightSalmon to DarkSalmon. Any colour not listed, including LightBlue, maps to
        /// DodgerBlue.
        /// </summary>
        private Color GetSelectedColor(Color BGcolor)
        {
            Color value = Color.DodgerBlue;
            if (BGcolor == Color.Plum)
                value = Color.MediumOrchid;
            else if (BGcolor == Color.Wheat)
                value = Color.SandyBrown;
            else if (BGcolor == Color.LightGray)
                value = Color.Gray;
            else if (BGcolor == Color.LightGreen)
                value = Color.SeaGreen;
            else if (BGcolor == Color.LightPink)
                value = Color.DeepPink;
            else if (BGcolor == Color.LightSalmon)
                value = Color.DarkSalmon;
            else if (BGcolor == Color.LightCyan)
                value = Color.Cyan;

            return value;
        }

        /// <summary>
        /// Inverse of GetSelectedColor for its seven listed pairs. Any other colour, DodgerBlue
        /// included, maps to LightBlue, so LightBlue and DodgerBlue form the eighth round-trip
        /// pair.
        /// </summary>
        private Color GetDeselectedColor(Color BGcolor)
        {
            Color value = Color.LightBlue;
            if (BGcolor == Color.MediumOrchid)
                value = Color.Plum;
            else if (BGcolor == Color.SandyBrown)
                value = Color.Wheat;
            else if (BGcolor == Color.Gray)
                value = Color.LightGray;
            else if (BGcolor == Color.SeaGreen)
                value = Color.LightGreen;
            else if (BGcolor == Color.DeepPink)
                value = Color.LightPink;
            else if (BGcolor == Color.DarkSalmon)
                value = Color.LightSalmon;
            else if (BGcolor == Color.Cyan)
                value = Color.LightCyan;

            return value;
        }
    }
}
