/*
 * Handles keys pressed on the product batch grid of the sales returns form, so the user can work
 * the batch panel without leaving the keyboard: Enter calls ProductBatchDetailsToGrid, Escape
 * hides the panel, and Backspace trims txtData.
 */
using DevExpress.XtraReports.UI;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesReturns : ZenbeVia.Windows.Forms.Form
    {

        #region Sub Routines

        private void dgvProductBatches_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                ProductBatchDetailsToGrid();
            // This check is separate from the Enter check, so it runs after
            // ProductBatchDetailsToGrid returns but acts only on Escape or Backspace.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape)
            {
                pnlProductBatches.Visible = false;
                txtData.Focus();
            }
            else if (e.KeyCode == System.Windows.Forms.Keys.Back)
            {
                // One character is always kept: "AB" becomes "A", while "A" stays as it is.
                if (txtData.Text.Length > 1)
                {
                    txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
                    txtData.Focus();
                    // Puts the caret after the last character so further typing appends to the
                    // text.
                    txtData.SelectionStart = txtData.Text.Length;
                }
            }

        }

        #endregion

        private void txtVrNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtBarcode_TextChanged(object sender, EventArgs e)
        {

        }

    }
}
