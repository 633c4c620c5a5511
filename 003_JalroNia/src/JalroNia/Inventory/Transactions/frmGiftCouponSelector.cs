using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Gift coupons tendered against a bill: each coupon's number, PIN or barcode, the name it
    /// is issued to (or by) and its amount. OK writes them into the caller's coupon table, one
    /// row a coupon, under the column names the sales screens read them by, with the coupons'
    /// total on every row. Closing without OK leaves the table as it was.
    /// </summary>
    public partial class frmGiftCouponSelector : ZenbeVia.Windows.Forms.Form
    {
        private readonly DataTable dtCoupons;
        private readonly double BillAmount;

        public frmGiftCouponSelector(string BillAmount, ref DataTable dtCouponDetails)
        {
            InitializeComponent();
            this.BillAmount = General.Val(BillAmount);
            dtCoupons = dtCouponDetails;
            CalculateTotal();
        }

        private double CalculateTotal()
        {
            double total = 0;
            foreach (DataGridViewRow row in dgvCoupons.Rows)
                if (!row.IsNewRow) total += General.Val(row.Cells[colAmount.Name].Value);
            lblTotal.Text = "Bill : " + BillAmount.ToString(General.GetNumericFormat()) + "    Coupons : " + total.ToString(General.GetNumericFormat());
            return total;
        }

        private void dgvCoupons_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            CalculateTotal();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string[] names = { "CouponID", "CouponNo", "CouponNumber", "GiftCouponNumber", "BarCode", "PINCode", "Amount", "CouponAmount",
                               "CustomerName", "CouponSupplierName", "Total", "BillAmount", "CouponAmountTotal" };
            foreach (string name in names)
                if (!dtCoupons.Columns.Contains(name)) dtCoupons.Columns.Add(name, typeof(string));
            string total = CalculateTotal().ToString();
            dtCoupons.Rows.Clear();
            foreach (DataGridViewRow row in dgvCoupons.Rows)
            {
                if (row.IsNewRow || General.Val(row.Cells[colAmount.Name].Value) == 0) continue;
                DataRow dr = dtCoupons.NewRow();
                dr["CouponID"] = dr["CouponNo"] = dr["CouponNumber"] = dr["GiftCouponNumber"] = Convert.ToString(row.Cells[colCouponNo.Name].Value);
                dr["BarCode"] = dr["PINCode"] = Convert.ToString(row.Cells[colPIN.Name].Value);
                dr["Amount"] = dr["CouponAmount"] = General.Val(row.Cells[colAmount.Name].Value).ToString();
                dr["CustomerName"] = dr["CouponSupplierName"] = Convert.ToString(row.Cells[colName.Name].Value);
                dr["Total"] = dr["BillAmount"] = dr["CouponAmountTotal"] = total;
                dtCoupons.Rows.Add(dr);
            }
            this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
