using System;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace GarteFen.Transactions
{
    /// <summary>
    /// Members of the touch sales form that its other pieces use and none of them holds: the
    /// grid column keys, the order mode, the totals, seat and table picks, and the form events.
    /// </summary>
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        // Procedure, column, font and style names that the group and product button builders read
        // are hidden strings of the program; like every hidden string they read as empty here.
        readonly string c1 = "", c3 = "", c4 = "", c5 = "", c6 = "", c7 = "", c8 = "", c9 = "", c10 = "",
            c11 = "", c12 = "", c13 = "", c14 = "", c15 = "", c16 = "", c17 = "", c18 = "", c20 = "",
            c21 = "", c22 = "", c24 = "", c25 = "", c26 = "", c28 = "", c29 = "", c31 = "", c32 = "",
            c33 = "", c34 = "", c35 = "", c36 = "", c37 = "", c38 = "", c39 = "", c40 = "", c41 = "",
            c42 = "", c43 = "", c44 = "", c45 = "", c46 = "", c47 = "", c48 = "", c49 = "", c50 = "",
            c51 = "", c52 = "", c53 = "", c54 = "", c55 = "", c56 = "", c57 = "", c58 = "", c59 = "",
            c60 = "", c61 = "", c62 = "", c63 = "", c64 = "", c65 = "", c71 = "";
        readonly string IF_VALUE_IS = "";
        // Set once closing the last window exits the program: Application.Exit closes this window
        // again, and that second Dispose must only dispose it.
        bool Exiting;

        // Item grid: the price column holds the rate before tax, the rate column the rate with tax.
        int COL_ITEM_QTY { get { return Qty.Index; } }
        int COL_ITEM_DESCRIPTION { get { return ItemDescription.Index; } }
        int COL_ITEM_PRICE { get { return Rate.Index; } }
        int COL_ITEM_RATE { get { return RatePlusTax.Index; } }
        int COL_ITEM_TAX_RATE { get { return VATPerc.Index; } }
        int COL_ITEM_TAX { get { return VatAmount.Index; } }
        int COL_ITEM_GROSS { get { return Gross.Index; } }
        int COL_ITEM_AMT { get { return Amount.Index; } }
        int COL_ITEM_MASTERID { get { return ProductGroupID.Index; } }
        int COL_DESCRIPTION_CK { get { return select.Index; } }
        int COL_DESCRIPTION_DESC { get { return Description.Index; } }
        int COL_DESCRIPTION_CK2 { get { return Select2.Index; } }
        int COL_DESCRIPTION_DESC2 { get { return Description2.Index; } }
        // Split grid: a line is picked for the split when a split quantity is entered.
        int SItemCode { get { return ItemName.Index; } }
        int SChk { get { return SpltQty.Index; } }

        private void frmTransaction_Load(object sender, EventArgs e)
        {
            InitialSetUp();
        }

        private void frmTransaction_Resize_1(object sender, EventArgs e)
        {
            pnlMain.SetBounds(0, 0, ClientSize.Width, ClientSize.Height);
        }

        /// <summary>
        /// Order mode: a sales order (SO, the type whose save queues its kitchen ticket in PrintVoucher); it
        /// moves no stock and no cash until it is billed.
        /// </summary>
        private void btnOrder_Click(object sender, EventArgs e)
        {
            btnBilling.BackColor = btnOrder.BackColor = btnOrderPending.BackColor = btnSettlement.BackColor = Color.FromArgb(38, 25, 74);
            btnOrder.BackColor = Color.FromArgb(161, 27, 60);
            IsbtnBillingActive = false;
            pnlPayment.Visible = false;
            VOUCHERTYPE = General.VOUCHER_SALES_ORDER;
            Text = VOUCHERTYPE;
            // The order takes the next number of the series (the number box is empty on opening).
            GetNextVrNo(VOUCHERTYPE);
        }

        private void calculate()
        {
            CalculateTotal();
        }

        /// <summary>
        /// Bill totals from the item lines: gross, tax, and net less the bill discount.
        /// </summary>
        private void CalculateTotal()
        {
            double gross = 0, tax = 0, net = 0;
            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                gross += General.Val(row.Cells[COL_ITEM_GROSS].Value);
                tax += General.Val(row.Cells[COL_ITEM_TAX].Value);
                net += General.Val(row.Cells[COL_ITEM_AMT].Value);
            }
            net -= General.Val(txtBillDisc.Text);
            txtGrossTotal.Text = gross.ToString(General.GetNumericFormat());
            txtTaxValue.Text = tax.ToString(General.GetNumericFormat());
            txtGrandtotal.Text = lblPaymentNetAmt.Text = net.ToString(General.GetNumericFormat());
        }

        /// <summary>
        /// Empties every cell and keeps the rows, which the grids fill from the first free row.
        /// </summary>
        private void GridContentClear(ref ZenbeVia.Windows.Forms.DataGridView grid)
        {
            foreach (DataGridViewRow row in grid.Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    cell.Value = null;
        }

        /// <summary>
        /// The seat buttons carry the seat letters; the chosen seat is marked.
        /// </summary>
        private void RefreshSeats()
        {
            ZenbeVia.Windows.Forms.Button[] seats = { btnSeatA, btnSeatB, btnSeatC, btnSeatD, btnSeatE, btnSeatF, btnSeatG, btnSeatH };
            for (int i = 0; i < seats.Length; i++)
            {
                seats[i].Text = SEATS[i];
                seats[i].BackColor = SEATS[i] == txtSeatNo.Text ? Color.FromArgb(161, 27, 60) : Color.FromArgb(255, 68, 1);
            }
        }

        private void SittingTable_Click(object sender, EventArgs e)
        {
            TouchSittingTables btn = (TouchSittingTables)sender;
            TableNo = txtTableNoTbBill.Text = btn.Text;
            IsTableSelected = true;
            if (IsSeatSelected && IsTableSelected)
            {
                IsTableSelected = IsSeatSelected = false;
                isTableLoaded = false;
                lblSelectedSeat.Text = "";
                frmTable.Close();
            }
            RefreshSeats();
        }

        private void SplitingTables_Click(object sender, EventArgs e)
        {
            TouchTablesToSplit btn = (TouchTablesToSplit)sender;
            SplitingTableID = Convert.ToInt32(btn.Value);
            SplitingTableNumber = btn.Text;
        }

        private decimal GetMaxTaxPercInItemList()
        {
            decimal max = 0;
            foreach (DataGridViewRow row in dgvItems.Rows)
                max = Math.Max(max, (decimal)General.Val(row.Cells[COL_ITEM_TAX_RATE].Value));
            return max;
        }
    }
}
