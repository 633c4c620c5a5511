/*
 * Handles keys in the product grid: Enter loads the selected product's batches and switches to the
 * batch grid if it has rows, Escape hides the batch panel and returns focus to the search box, and
 * Backspace trims the search text.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraPrinting;
using System.Data.SqlClient;
using DevExpress.XtraReports.UI;
using System.Drawing.Imaging;
namespace JalroNia.Inventory.Transactions
{
  public partial class frmSalesOrder : ZenbeVia.Windows.Forms.Form
  {
    private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        if (dgvProduct.Rows.Count > 0)
        {
          long iProductID = 0;
          iProductID = Convert.ToInt64(dgvProduct.CurrentRow.Cells["ID"].Value);
          txtData.Text = dgvProduct.CurrentRow.Cells["ProductName"].Value.ToString();
          LoadProductBatchGrid(iProductID);
          // The product grid stays visible unless LoadProductBatchGrid leaves rows in the batch
          // grid.
          if (dgvProductBatches.Rows.Count > 0)
          {
            lblproductName.Text = txtData.Text;
            lblproductName.Visible = true;
            pnlProductBatches.Visible = true;
            dgvProductBatches.Visible = true;
            dgvProductBatches.Focus();
            dgvProduct.Visible = false;
          }
        }
      }
      else if (e.KeyCode == Keys.Escape)
      {
        pnlProductBatches.Visible = false;
        txtData.Focus();
      }
      else if (e.KeyCode == Keys.Back)
      {
        // The text is only trimmed when it is longer than one character, so a single character
        // stays. The caret is then moved to the end.
        if (txtData.Text.Length > 1)
        {
          txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
          txtData.Focus();
          txtData.SelectionStart = txtData.Text.Length;
        }
      }
    }
  }
}
