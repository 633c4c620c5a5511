/*
 * Adds or removes one voucher in the selected-voucher grid each time the active button is handled,
 * using the button's selected colour as the toggle state. The voucher row comes from a stored
 * procedure keyed by the button's Tag and ButtonValue. Adding fills a grid row, derives two
 * balances, refreshes totals through updateControls, recolours the button and shows the party's
 * ledger balance. Removing matches the grid row by voucher number and restores the deselected
 * colour.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReceiptsNew : ZenbeVia.Windows.Forms.Form
    {
        private void loadVoucherToGridView()
        {
            try
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                // The button's Tag supplies the voucher id and its ButtonValue supplies the stock
                // godown id.
                object[,] param = { { "@VoucherID", ActiveButton.Tag }, { "@StockGodownID", ActiveButton.ButtonValue } };
                ds = ZenbeVia.DB.ExecuteQuery_SP("spPOSActiveButton_GetByVoucherID", param);

                // Only the first grid row's ledger is compared, because every row that was added
                // already had to match it, so all rows share one party.
                if (dgvSelectedVouchers.Rows.Count >= 1)
                    if (dgvSelectedVouchers.Rows[0].Cells["dgvSelectedLedgerID"].Value.ToString() != ds.Tables[0].Rows[0]["LedgerID"].ToString())
                    {
                        ZenbeVia.General.ShowMessageBox("Selected vouchers must be of the same party in page", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }



                if (ds.Tables.Count > 0)
                    if (ds.Tables[0].Rows.Count > 0)
                        if (!IsSelectedColor(ActiveButton.BackColor))
                        {
                            dgvSelectedVouchers.Rows.Add(1);
                            int NR = dgvSelectedVouchers.Rows.Count - 1;
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedVoucherID"].Value = ds.Tables[0].Rows[0]["VoucherID"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedVoucherNumber"].Value = ds.Tables[0].Rows[0]["VoucherNumber"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedLedgerID"].Value = ds.Tables[0].Rows[0]["LedgerID"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedLedgerName"].Value = ds.Tables[0].Rows[0]["vchLedgerName"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedVoucherTypeID"].Value = ds.Tables[0].Rows[0]["VoucherTypeID"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedVoucherType"].Value = ds.Tables[0].Rows[0]["vchVoucherType"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedVoucherDate"].Value = ds.Tables[0].Rows[0]["VoucherDate"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedDue"].Value = ds.Tables[0].Rows[0]["Due"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedTaxable"].Value = ds.Tables[0].Rows[0]["Taxable"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedTax"].Value = ds.Tables[0].Rows[0]["Tax"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedGross"].Value = ds.Tables[0].Rows[0]["Gross"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedNet"].Value = ds.Tables[0].Rows[0]["Net"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedChequeDate"].Value = ds.Tables[0].Rows[0]["Printed"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedGSTTypeID"].Value = ds.Tables[0].Rows[0]["GSTTypeID"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedNarration"].Value = ds.Tables[0].Rows[0]["Narration"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedBillNo"].Value = ds.Tables[0].Rows[0]["BillNo"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedBillDate"].Value = ds.Tables[0].Rows[0]["BillDate"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedUserID"].Value = ds.Tables[0].Rows[0]["UserID"];
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedCheckBox"].Value = true;
                            // The pending balance is Net plus Discount, for example 950 + 50 =
                            // 1000.
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedBalancePending"].Value = Convert.ToDouble(ds.Tables[0].Rows[0]["Net"]) + Convert.ToDouble(ds.Tables[0].Rows[0]["Discount"]);
                            // Balance also adds Adjustment, so with an Adjustment of -100 the same
                            // voucher gives 900.
                            dgvSelectedVouchers.Rows[NR].Cells["dgvSelectedBalance"].Value = Convert.ToDouble(ds.Tables[0].Rows[0]["Net"]) + Convert.ToDouble(ds.Tables[0].Rows[0]["Discount"]) + Convert.ToDouble(ds.Tables[0].Rows[0]["Adjustment"]);

                            updateControls();

                            // This runs after updateControls, so it copies the grand total as that
                            // call leaves it, including the new row.
                            if (chkTotalCashAsReceived.Checked && rbCash.Checked)
                                txtCashRcvd.Text = txtGrandTotal.Text;

                            // The button is recoloured only after the row has been added, which
                            // keeps the colour in step with the grid for the next toggle.
                            ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);

                            txtCashRcvd.Focus();
                            CydaVo.Masters.AccountLedgers AcL = new CydaVo.Masters.AccountLedgers();
                            double LedgerBalance = AcL.GetLedgerBalance(Convert.ToInt64(ds.Tables[0].Rows[0]["LedgerID"].ToString()));
                            // A negative ledger balance is shown as debit and zero or positive as
                            // credit. For example, -250 displays as "250.00 Dr." and 0 displays as
                            // "0.00 Cr.".
                            if (LedgerBalance < 0)
                                lblLedgerBalance.Text = Math.Abs(LedgerBalance).ToString("0.00") + " Dr.";
                            else
                                lblLedgerBalance.Text = Math.Abs(LedgerBalance).ToString("0.00") + " Cr.";

                        }
                        else
                        {

                            for (int n = 0; n < dgvSelectedVouchers.Rows.Count; n++)
                            {
                                // Only the caption text before the first line break is compared. A
                                // caption of "S-101" + NewLine + "Name" matches a grid voucher
                                // number of "S-101".
                                if (dgvSelectedVouchers.Rows[n].Cells["dgvSelectedVoucherNumber"].Value.ToString() == ActiveButton.Text.Split(new string[] { Environment.NewLine }, StringSplitOptions.None)[0])
                                {
                                    dgvSelectedVouchers.Rows.RemoveAt(n);
                                    updateControls();
                                    ActiveButton.BackColor = GetDeselectedColor(ActiveButton.BackColor);
                                }
                            }
                        }

                // Focus ends on the invoice number after either an add or a remove, replacing the
                // earlier focus on the cash-received box.
                txtInvoiceNumber.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The form's components container is disposed only during explicit disposal, not during
        /// finalization. The base form is then given the same flag.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
