using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        private void LoadSplitingItemAndMasterDetailsForBilling()
        {
            try
            {
                txtTableNoTbBill.Text = SplitingTableNumber;
                txtTableNoTbBill.ControlValue = SplitingTableID.ToString();
                txtSeatNo.Text = (rbtnInvoiceFromSeat.Checked) ? cbSplitingSeatFrom.Text : cbSplitingSeatTo.Text ;
                for (int i = 0; i < dgvItemToSplit.Rows.Count; i++)
                {
                    if (dgvItemToSplit.Rows[i].Cells[1].FormattedValue.ToString() == "") break;
                    if (rbtnInvoiceFromSeat.Checked)
                    {
                        int rowId = dgvItems.FirstFreeRow;
                        activeItemGridRow = rowId;
                        double qty = ZenbeVia.General.Val(dgvItemToSplit.Rows[i].Cells[6].FormattedValue.ToString()) -
                            ZenbeVia.General.Val(dgvItemToSplit.Rows[i].Cells[0].FormattedValue.ToString());
                        double Amount = qty * ZenbeVia.General.Val(dgvItemToSplit.Rows[i].Cells[7].Value.ToString());
                        dgvItems.Rows[rowId].Cells[1].Value = (rowId + 1).ToString();
                        dgvItems.Rows[rowId].Cells[8].Value = dgvItemToSplit.Rows[i].Cells[1].Value.ToString();
                        dgvItems.Rows[rowId].Cells[3].Value = qty.ToString();
                        dgvItems.Rows[rowId].Cells[9].Value = dgvItemToSplit.Rows[i].Cells[7].Value.ToString();
                        dgvItems.Rows[rowId].Cells[4].Value = Amount;
                        dgvItems.Rows[rowId].Cells[36].Value = dgvItemToSplit.Rows[i].Cells[39].Value.ToString();
                        dgvItems.Rows[rowId].Cells[10].Value = dgvItemToSplit.Rows[i].Cells[8].Value.ToString();
                        dgvItems.Rows[rowId].Cells[12].Value = dgvItemToSplit.Rows[i].Cells[44].Value.ToString();

                        calculate();
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(Convert.ToString(dgvItemToSplit.Rows[i].Cells[0].Value)))
                        {
                            int rowId = dgvItems.FirstFreeRow;
                            activeItemGridRow = rowId;
                            double qty = ZenbeVia.General.Val(dgvItemToSplit.Rows[i].Cells[0].FormattedValue.ToString());
                            double Amount = qty * ZenbeVia.General.Val(dgvItemToSplit.Rows[i].Cells[7].Value.ToString());
                            dgvItems.Rows[rowId].Cells[1].Value = (rowId + 1).ToString();
                            dgvItems.Rows[rowId].Cells[8].Value = dgvItemToSplit.Rows[i].Cells[1].Value.ToString();
                            dgvItems.Rows[rowId].Cells[3].Value = qty.ToString();
                            dgvItems.Rows[rowId].Cells[9].Value = dgvItemToSplit.Rows[i].Cells[7].Value.ToString();
                            dgvItems.Rows[rowId].Cells[4].Value = Amount;
                            dgvItems.Rows[rowId].Cells[36].Value = dgvItemToSplit.Rows[i].Cells[39].Value.ToString();
                            dgvItems.Rows[rowId].Cells[10].Value = dgvItemToSplit.Rows[i].Cells[8].Value.ToString();
                            dgvItems.Rows[rowId].Cells[12].Value = dgvItemToSplit.Rows[i].Cells[44].Value.ToString();

                            calculate();
                        }
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void btnPndngOrdrNextSeat_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbPendingOrdrTableSeats.SelectedIndex != cbPendingOrdrTableSeats.Items.Count - 1)
                {
                    cbPendingOrdrTableSeats.SelectedIndex = cbPendingOrdrTableSeats.SelectedIndex + 1;
                }
                else
                {
                    cbPendingOrdrTableSeats.SelectedIndex = 0;
                }
                LoadPendingOrderItemsByTableAndSeat();
            }
            catch (Exception ex)
            {

            }
        }
        private void cbPendingOrdrTableSeats_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPendingOrderItemsByTableAndSeat();
        }

        private void btnLoadPendingOrdrItems_Click(object sender, EventArgs e)
        {
            btnBilling_Click(null, null);
            LoadPendigOrderItemAndMasterDetailsForBilling();
            if (frmPendingOrder.Visible)
            {
                frmPendingOrder.Hide();
            }
        }

        private void dgvPendingOrderTokens_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                cbPendingOrdrTableSeats.SelectedIndex = -1;
                cbPendingOrdrTableSeats.Items.Clear();
                pendingOrderToken = dgvPendingOrderTokens.CurrentRow.Cells[1].Value.ToString();
                LoadPendingOrderItemsByTokenNumber();
            }
            catch (Exception ex)
            {

            }
        }

        private void tabTransactions_Click(object sender, EventArgs e)
        {

        }

        private void tabBilling_Click(object sender, EventArgs e)
        {
            btnBilling_Click(null, null);

        }

        private void btnNumCancelTbBill_Click(object sender, EventArgs e)
        {


        }

        private void btnNumCancelTbBill_Click_1(object sender, EventArgs e)
        {
            ActiveTextBox.Text = "";
        }

        private void btnNumDeleteTbBill_Click_1(object sender, EventArgs e)
        {
            if (ActiveTextBox.Text.Length > 0) ActiveTextBox.Text = ActiveTextBox.Text.Substring(0, ActiveTextBox.Text.Length - 1);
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
