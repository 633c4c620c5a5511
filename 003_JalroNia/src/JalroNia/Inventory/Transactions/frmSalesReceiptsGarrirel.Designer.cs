using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReceiptsGarrirel : ZenbeVia.Windows.Forms.Form
    {
        Color GetSelectedColor(Color BGcolor)
        {
            Color selectedColor = Color.DodgerBlue;
            if (BGcolor == Color.Plum)
                selectedColor = Color.MediumOrchid;
            else if (BGcolor == Color.Wheat)
                selectedColor = Color.SandyBrown;
            else if (BGcolor == Color.LightGray)
                selectedColor = Color.Gray;
            else if (BGcolor == Color.LightGreen)
                selectedColor = Color.SeaGreen;
            else if (BGcolor == Color.LightPink)
                selectedColor = Color.DeepPink;
            else if (BGcolor == Color.LightSalmon)
                selectedColor = Color.DarkSalmon;
            else if (BGcolor == Color.LightCyan)
                selectedColor = Color.Cyan;
            return selectedColor;
        }

        Color GetDeselectedColor(Color BGcolor)
        {
            Color deselectedColor = Color.LightBlue;
            if (BGcolor == Color.MediumOrchid)
                deselectedColor = Color.Plum;
            else if (BGcolor == Color.SandyBrown)
                deselectedColor = Color.Wheat;
            else if (BGcolor == Color.Gray)
                deselectedColor = Color.LightGray;
            else if (BGcolor == Color.SeaGreen)
                deselectedColor = Color.LightGreen;
            else if (BGcolor == Color.DeepPink)
                deselectedColor = Color.LightPink;
            else if (BGcolor == Color.DarkSalmon)
                deselectedColor = Color.LightSalmon;
            else if (BGcolor == Color.Cyan)
                deselectedColor = Color.LightCyan;
            return deselectedColor;
        }

        void updateControls()
        {
            clearTextBoxControls();
            if(dgvSelectedVouchers.Rows.Count > 0)
            {
                for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell chkSelect = new DataGridViewCheckBoxCell();
                    chkSelect = ((DataGridViewCheckBoxCell)dgvSelectedVouchers.Rows[i].Cells["ClmnSelect"]);
                    if ((bool)chkSelect.Value)
                    {
                        if (dgvSelectedVouchers.Rows[i].Cells["ClmnIsVoucher"].Value.ToString() == "NO" )
                            txtNetTotal.Text = (Convert.ToDouble(txtNetTotal.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["ClmnNetTotal"].Value.ToString())).ToString("#.00");
                        else
                        {
                            if (dgvSelectedVouchers.Rows[i].Cells["ClmnIsVoucher"].Value.ToString() != "")
                            {
                                if (dgvSelectedVouchers.Rows[i].Cells["ClmnIsVoucher"].Value.ToString() == "EDITED" && rbEditedInvoices.Checked == true)
                                {
                                    txtNetTotal.Text = (Convert.ToDouble(txtNetTotal.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["ClmnNetTotal"].Value.ToString())).ToString("#.00");
                                }
                            }
                        }

                        txtBillDisc.Text = "0.00";
                        txtRoundAmount.Text = (Convert.ToDouble(txtRoundAmount.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["ClmnRoundOff"].Value.ToString())).ToString("#.00");
                        if ( Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["ClmnOutstanding"].Value.ToString()) == 0 )
                            txtTotal.Text = txtGrandTotal.Text = (Convert.ToDouble(txtTotal.Text) + Convert.ToDouble(dgvSelectedVouchers.Rows[i].Cells["ClmnNetExchgRate"].Value.ToString())).ToString("#.00");

                        if (dgvSelectedVouchers.Rows[i].Cells["ClmnDisplayName"].Value.ToString() != "")
                            txtParty.Text = dgvSelectedVouchers.Rows[i].Cells["ClmnDisplayName"].Value.ToString();
                    }
                }
                calculateTotal();
            }
        }

        void calculateTotal()
        {
            try
            {
                if(txtBillDisc.Text != "")
                    txtTotal.Text = (Convert.ToDouble(txtNetTotal.Text) - Convert.ToDouble(txtBillDisc.Text)).ToString("#.00");
                else
                    txtTotal.Text = Convert.ToDouble(txtNetTotal.Text).ToString("#.00");
                txtCashRcvd.Text = txtGrandTotal.Text = (Convert.ToDouble(txtTotal.Text) + ZenbeVia.General.Val(txtRoundAmount.Text)).ToString("#.00");
                if (txtCashRcvd.Text != "")
                    txtBalanceToPay.Text = (Convert.ToDouble(txtCashRcvd.Text) - Convert.ToDouble(txtGrandTotal.Text)).ToString("#.00");
                else
                    txtBalanceToPay.Text = "0.00";
            }
            catch (Exception ex) { }
        }

        void loadVoucherToGridView()
        {
            try
            {
                DataSet dsResult = new DataSet();
                object[,] arrParameters = {
                { "@Voucher_No", ActiveButton.Tag },
                { "@Voucher_Type", ActiveButton.ButtonValue }
                };
                dsResult = ZenbeVia.DB.ExecuteQuery_SP("SP_LoadSelectedVouchersOrBillNo", arrParameters);

                if (dgvSelectedVouchers.Rows.Count >= 1)
                {
                    if (dgvSelectedVouchers.Rows[0].Cells[ClmnDisplayName.Name].Value.ToString() != dsResult.Tables[0].Rows[0]["Displayname"].ToString())
                    {
                        ZenbeVia.General.ShowMessageBox("Selected Voucher's party name not matching", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;
                    }
                }

                if (dsResult.Tables.Count > 0)
                {
                    if (dsResult.Tables[0].Rows.Count > 0)
                    {
                        if (IsSelectedColor(ActiveButton.BackColor) == false)
                        { 
                            dgvSelectedVouchers.Rows.Add(1);
                            int iRowIndex = dgvSelectedVouchers.Rows.Count - 1;
                            dgvSelectedVouchers.Rows[iRowIndex].Tag = ActiveButton;

                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnDisplayName"].Value = dsResult.Tables[0].Rows[0]["Displayname"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnName"].Value = dsResult.Tables[0].Rows[0]["Name"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnBalAmt"].Value = dsResult.Tables[0].Rows[0]["Balamt"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnNetTotal"].Value = dsResult.Tables[0].Rows[0]["NetTotal"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnNetExchgRate"].Value = dsResult.Tables[0].Rows[0]["BillAmt"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnNarration"].Value = dsResult.Tables[0].Rows[0]["Narration"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnBillDisc"].Value = dsResult.Tables[0].Rows[0]["BillDisc"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnCARD_AMT"].Value = dsResult.Tables[0].Rows[0]["CARD_AMT"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnFromSo"].Value = dsResult.Tables[0].Rows[0]["FromSo"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnBillDate"].Value = dsResult.Tables[0].Rows[0]["BillDate"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnTableNo"].Value = dsResult.Tables[0].Rows[0]["TableNo"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnTotalTax"].Value = dsResult.Tables[0].Rows[0]["TotalTax"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnTotal"].Value = dsResult.Tables[0].Rows[0]["Total"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnSelect"].Value = true;
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnRemarks"].Value = dsResult.Tables[0].Rows[0]["Remarks"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnOutstanding"].Value = dsResult.Tables[0].Rows[0]["Outstanding"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnIsVoucher"].Value = dsResult.Tables[0].Rows[0]["isVoucher"];
                            dgvSelectedVouchers.Rows[iRowIndex].Cells["ClmnRoundOff"].Value = dsResult.Tables[0].Rows[0]["RoundOff"];

                            updateControls();


                            if (chkTotalCashAsReceived.Checked && rbCash.Checked)
                            {
                                txtCashRcvd.Text = txtGrandTotal.Text;
                            }

                            ActiveButton.BackColor = GetSelectedColor(ActiveButton.BackColor);
                            txtCashRcvd.Focus();

                            Double ledgerBalance = new CydaVo.Masters.AccountLedgers().GetLedgerBalance(Convert.ToInt64(dsResult.Tables[0].Rows[0]["AccountId"].ToString()));
                            if (ledgerBalance < 0)
                                lblLedgerBalance.Text = Math.Abs(ledgerBalance).ToString("#.00") + " Cr";
                            else
                                lblLedgerBalance.Text = Math.Abs(ledgerBalance).ToString("#.00") + " Dr";

                        }
                        else
                        {
                            for (int i = 0; i < dgvSelectedVouchers.Rows.Count; i++)
                            {
                                if (ReferenceEquals(dgvSelectedVouchers.Rows[i].Tag, ActiveButton))
                                {
                                    dgvSelectedVouchers.Rows.RemoveAt(i);
                                    updateControls();
                                    ActiveButton.BackColor = GetDeselectedColor(ActiveButton.BackColor);
                                    break;
                                }
                            }

                        }
                    }
                }
                txtInvoiceNumber.Focus();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
