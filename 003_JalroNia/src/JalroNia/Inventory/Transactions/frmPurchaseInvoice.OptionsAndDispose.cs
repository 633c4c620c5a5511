/*
 * Handlers on the purchase invoice form for its menu items, checkboxes and keys. Two menu items
 * open a modal pending order list for the selected party, then load what was picked into the
 * inventory grid. Two checkbox settings are saved as True/False text files in the working
 * directory, and the Show methods read them back. A bill discount is spread over the grid rows as
 * row discount percentages. Most handlers silently swallow any exception.
 */
using System;
using System.IO;
using System.Web.UI;
using System.Windows.Forms;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
	public partial class frmPurchaseInvoice : ZenbeVia.Windows.Forms.Form
	{
		private void pendingGoodsReceiptToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Reset before the dialog, which is handed this form, so a selection left from an
			// earlier pick is not loaded again.
			StrPendingOrdListMasterIDs = "";
			// ShowDialog blocks, so LoadMultiPendingList runs only after the list closes.
			new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "1").ShowDialog();
			txtData.Visible = false;
			LoadMultiPendingList("GoodsReceipt");
		}

		private void txtGRNo_TextChanged(object sender, EventArgs e)
		{
			txtDeliveryNo.Text = txtGRNo.Text;
		}

		private void chkUpdateSalesPrice_CheckedChanged(object sender, EventArgs e)
		{
		}

		private void ShowUpdateSalesPrice()
		{
		}

		private void chkShowPurchaserOnlyInPurchaser_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				// The relative path resolves against the current working directory, and the file
				// is overwritten on each change.
				StreamWriter streamWriter = new StreamWriter("ShowPurchaserOnlyInPurchaser.txt");
				streamWriter.WriteLine(chkShowPurchaserOnlyInPurchaser.Checked.ToString());
				streamWriter.Close();
			}
			catch (Exception)
			{
			}
		}

		private void ShowPurchaserOnly()
		{
			try
			{
				string text = "";
				// If the file is missing or its text is not a boolean, the exception is swallowed
				// and the checkbox keeps its state. Setting Checked here fires the change handler,
				// which writes the same value back.
				StreamReader streamReader = new StreamReader("ShowPurchaserOnlyInPurchaser.txt");
				text = streamReader.ReadLine();
				streamReader.Close();
				chkShowPurchaserOnlyInPurchaser.Checked = Convert.ToBoolean(text);
			}
			catch (Exception)
			{
			}
		}

		private void btnApplydiscountstoItems_Click(object sender, EventArgs e)
		{
			try
			{
				int firstFreeRow = dgvInventory.FirstFreeRow;
				double billDiscount = 0.0;
				double totalAmount = 0.0;
				double rowAmount = 0.0;
				double rowShare = 0.0;
				double rowDiscount = 0.0;
				double discountPercent = 0.0;
				// Example: a discount of 10 on a total of 200 gives a row of 50 a 25% share, which
				// is 2.5 of discount, stored as 5%. Every row therefore gets discount/total×100.
				billDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
				// Zeroed so the same bill discount is not applied a second time.
				txtBillDiscount.Text = "0.00";
				totalAmount = ZenbeVia.General.Val(dgvInventory.GetSummaryValue("colAmount"));
				for (int i = 0; i < firstFreeRow; i++)
				{
					rowAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["colAmount"].FormattedValue);
					// Rows with zero amount are skipped. A zero total skips every row and avoids
					// dividing by zero.
					if (rowAmount == 0.0 || totalAmount == 0.0)
					{
						continue;
					}
					rowShare = rowAmount / totalAmount * 100.0;
					rowDiscount = billDiscount * rowShare / 100.0;
					discountPercent = rowDiscount / rowAmount * 100.0;
					dgvInventory.Rows[i].Cells["colDiscount"].Value = discountPercent;
					CalculateRowAmount(i);
				}
			}
			catch (Exception)
			{
			}
		}

		private void chkTemporaryVATNumber_CheckedChanged(object sender, EventArgs e)
		{
			txtVatNumber.Enabled = chkTemporaryVATNumber.Checked;
		}

		private void pendingPurchaseOrderListToolStripMenuItem_Click(object sender, EventArgs e)
		{
			StrPendingOrdListMasterIDs = "";
			new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), "2").ShowDialog();
			txtData.Visible = false;
			LoadMultiPendingList("PurchaseOrder");
			// Set only on the purchase order path, not for goods receipts.
			AllowStockUpdate = true;
		}

		private void ChkUseSupplierProductCode_CheckedChanged(object sender, EventArgs e)
		{
			try
			{
				StreamWriter streamWriter = new StreamWriter("ShowUseSupplierProductCode.txt");
				streamWriter.WriteLine(chkUseSupplierProductCode.Checked.ToString());
				streamWriter.Close();
			}
			catch (Exception)
			{
			}
		}

		private void ShowUseSupplierProductCode()
		{
			try
			{
				string text = "";
				StreamReader streamReader = new StreamReader("ShowUseSupplierProductCode.txt");
				text = streamReader.ReadLine();
				streamReader.Close();
				chkUseSupplierProductCode.Checked = Convert.ToBoolean(text);
			}
			catch (Exception)
			{
			}
		}

		private void frmPurchaseInvoice_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.Control)
			{
				try
				{
					// Fires for Ctrl with any key. A null CurrentRow throws, and the exception is
					// swallowed.
					if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["colInventoryId"].Value) > 0 && dgvInventory.Enabled && !pnlBatchUnitDetails.Visible)
					{
						ShowProductBatchUnitDetails();
					}
				}
				catch (Exception)
				{
				}
			}
		}

		private void removeBlankRowsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			int firstFreeRow = dgvInventory.FirstFreeRow;
			int count = dgvInventory.Rows.Count;
			for (int i = firstFreeRow; i < count; i++)
			{
				// Always removes at the same index because later rows shift up, so this runs count
				// minus firstFreeRow times.
				dgvInventory.Rows.RemoveAt(firstFreeRow);
			}
		}

		private void chkSelectDebitAccount_CheckedChanged(object sender, EventArgs e)
		{
			cbDebitLedger.Enabled = chkSelectDebitAccount.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}
			catch (Exception)
			{
			}
		}
	}
}
