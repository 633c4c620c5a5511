/*
 * Handles in-grid editing on the reservation form's inventory grid. A floating text box, txtData,
 * is laid over the entered cell; each edit is copied into that cell and, depending on the column,
 * recalculates the row, derives Size from the UOM figures, or searches products into a popup
 * panel. From the product list, Enter drills down to the chosen product's batches. The panel
 * pnlProductBatches hosts both dgvProduct and dgvProductBatches, and these handlers switch which
 * one is visible. Every handler reads dgvInventory.CurrentCell, so a current cell must exist when
 * they run.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Masters;
using ValvoLio;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmReservation : ZenbeVia.Windows.Forms.Form
	{

        /// <summary>
        /// Runs on every keystroke in the overlay box, so the cell value, row totals and product
        /// search stay in step with what is typed. The action is chosen by the name of the current
        /// column.
        /// </summary>
        private void txtData_TextChanged(System.Object sender, System.EventArgs e)
        {
            string ColumnHeader = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;

            switch (ColumnHeader)
            {
                // Both tax columns affect the row amount, so the total is recalculated right after
                // the cell is updated.
                case "TaxPercentage":
                case "CessOnTax":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    CalculateRowAmount();
                    break;
                case "Size":
                    dgvInventory.CurrentRow.Cells["Size"].Value=txtData.Text;
                    break;
                case "UOM":
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    // Size is derived from the three row cells as (UOM / (UOMConversionFactor /
                    // OurCost) - 1) * 100. For example, a factor of 50 and a cost of 40 give
                    // Quantity 1.25; a UOM of 1.5 then gives (1.5 / 1.25 - 1) * 100 = 20.
                    double Value, Quantity, OtherValue;
                    double UOMCF = General.Val(dgvInventory.CurrentRow.Cells["UOMConversionFactor"].Value);
                    double Rate = General.Val(dgvInventory.CurrentRow.Cells["OurCost"].Value);
                    OtherValue = General.Val(dgvInventory.CurrentRow.Cells["UOM"].Value);
                    // A zero cost is treated as 1 so the division cannot fail. A zero conversion
                    // factor gives Quantity 0, which makes Size 0.
                    if (Rate == 0)
                        Rate = 1;
                    Quantity = UOMCF / Rate;
                    if (Quantity != 0)
                        Value = (OtherValue / Quantity - 1) * 100;
                    else
                        Value = 0;
                    dgvInventory.CurrentRow.Cells["Size"].Value = Value.ToString(General.GetNumericFormat());
                    break;
                case "Product":    // Select Any Product

                    if (txtData.Text.Trim() != "")
                    {
                        dgvInventory.CurrentCell.Value = txtData.Text;
                        string searchString = "";
                        // With chkInSearch ticked, a leading "%" is added to the search text, so
                        // the match can presumably fall anywhere in the product rather than only
                        // at its start.
                        if (chkInSearch.Checked == true)
                            searchString = "%" + txtData.Text;
                        else
                            searchString = txtData.Text;

                        
                        System.Data.DataTable LocalDataTable = new System.Data.DataTable();
                        LocalDataTable = new Products().GetProductsForSalesTransactions(searchString, false, "", false);

                        // ToTable(true, ...) keeps only distinct rows over the four listed
                        // columns.
                        dgvProduct.DataSource = LocalDataTable.DefaultView.ToTable(true, new string[] { "ID", "Code", "Name", "SaleRate" });

                        // The popup is placed directly under the current cell, so the list appears
                        // as a drop-down below the cell being edited.
                        pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                        pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                        pnlProductBatches.Visible = dgvProduct.Visible = true;
                        dgvProduct.Width = pnlProductBatches.Width;
                        dgvProductBatches.Visible = false;
                        lblproductName.Visible = false;
                        // The Code column takes 60% of the list width and Name takes 20%. ID stays
                        // bound but hidden, because the Enter handler reads it.
                        dgvProduct.Columns["Code"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                        dgvProduct.Columns["Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                        dgvProduct.Columns["ID"].Visible = false;
                    }
                    else
                        pnlProductBatches.Visible = false;
                    break;
                // Among the columns CellEnter opens the box for, Quantity and OurCost land here.
                // Unlike Product, this branch searches even when the text is blank, and it passes
                // true as the second search argument.
                default:
                    dgvInventory.CurrentCell.Value = txtData.Text;
                    string searchString1 = "";
                    if (chkInSearch.Checked == true)
                        searchString1 = "%" + txtData.Text;
                    else
                        searchString1 = txtData.Text;


                    System.Data.DataTable LocalDataTableQ = new System.Data.DataTable();
                    LocalDataTableQ = new Products().GetProductsForSalesTransactions(searchString1, true, "", false);

                    dgvProduct.DataSource = LocalDataTableQ.DefaultView.ToTable(true, new string[] { "ID", "Code", "Name", "SaleRate" });

                    pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
                    pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
                    pnlProductBatches.Visible = dgvProduct.Visible = true;
                    dgvProduct.Width = pnlProductBatches.Width;
                    dgvProductBatches.Visible = false;
                    lblproductName.Visible = false;
                    dgvProduct.Columns["Code"].Width = Convert.ToInt32(dgvProduct.Width * 0.6);
                    dgvProduct.Columns["Name"].Width = Convert.ToInt32(dgvProduct.Width * 0.2);
                    dgvProduct.Columns["ID"].Visible = false;
                    break;
            }
        }

		/// <summary>
		/// Only the numeric columns hand their keystrokes to General.IsNumeric. All other columns
		/// accept any key.
		/// </summary>
		private void txtData_KeyPress(object sender, KeyPressEventArgs e)
		{
			string ColumnHeader = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            switch (ColumnHeader)
            {
                case "TaxPercentage":
                case "UOM":
                case "CessOnTax":
                case "Size":
                case "Quantity":
                case "OurCost":
                    General.IsNumeric(sender, e);
                    break;
                default:
                    break;
            }
		}

        private void dgvInventory_SelectionChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Recalculates the row after any cell is validated, so edits that did not go through
        /// txtData are also reflected in the total.
        /// </summary>
        private void dgvInventory_CellValidated_1(object sender, DataGridViewCellEventArgs e)
        {
            CalculateRowAmount();
        }

        /// <summary>
        /// Decides whether the overlay editor is shown for the entered cell. Read-only columns and
        /// columns not listed below keep the editor hidden and return focus to the grid.
        /// </summary>
        private void dgvInventory_CellEnter_1(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvInventory.Columns[e.ColumnIndex].ReadOnly == true)
                txtData.Visible = false;
            else
            {
                // Any open product popup is closed before the new cell's text is loaded.
                pnlProductBatches.Visible = false;
                switch (dgvInventory.Columns[e.ColumnIndex].Name)
                {

                    case "Size":
                    case "UOM":
                    case "CessOnTax":
                    case "TaxPercentage":
                    case "Product":
                    case "Quantity":
                    case "OurCost":

                        if (dgvInventory.Columns[e.ColumnIndex].Name == "Product")
                        {
                            // When the inventory setting forbids manual product selection, the
                            // Product cell is locked and the editor is skipped entirely.
                            if (Settings.InventorySettings.AllowMannualProductSelectionInSales == false)
                            {
                                dgvInventory.CurrentCell.ReadOnly = true;
                                txtData.Visible = false;
                                dgvInventory.Focus();
                                return;
                            }
                            else
                                dgvInventory.CurrentCell.ReadOnly = false;
                        }

                        DataGridViewCell dgvcell = dgvInventory.Rows[e.RowIndex].Cells[e.ColumnIndex];
                        // The editor's position is offset by the grid's own Left and Top. Its
                        // minimum size comes from the visible, clipped cell rectangle, while its
                        // width and height come from the full cell rectangle; each is reduced by 1
                        // so the cell border stays visible.
                        txtData.Left = dgvInventory.Left + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                        txtData.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                        txtData.MinimumSize = new System.Drawing.Size(dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                        txtData.Width = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                        txtData.Height = dgvInventory.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                        txtData.Visible = true;
                        // Assigning Text raises TextChanged whenever the value differs from the
                        // box's current text. Entering a Product, Quantity or OurCost cell can
                        // therefore rerun the search and reopen the popup, and the cell is written
                        // back with its own value.
                        if (dgvcell.Value != null)
                            txtData.Text = dgvcell.Value.ToString();
                        else
                            txtData.Text = "";
                        txtData.BringToFront();
                        txtData.SelectAll();
                        txtData.Focus();
                        break;
                    default:
                        txtData.Visible = false;
                        dgvInventory.Focus();
                        return;
                }
            }
        }

        private void productCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void dgvProductBatches_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
        }

		/// <summary>
		/// Keyboard control of the product list. Enter drills into batches, Escape closes the
		/// popup, and Backspace edits the search text without leaving the list.
		/// </summary>
		private void dgvProduct_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{

                if ((dgvProduct.Rows.Count > 0))
				{
					long localProduct = 0;
                    // The hidden ID column supplies the product key for the batch lookup.
                    localProduct = System.Convert.ToInt64(dgvProduct.CurrentRow.Cells["ID"].Value);

                    LoadProductBatchGrid(localProduct);
					// The view switches to the batch grid only when the product has batches.
					// Otherwise the product list stays open.
					if ((dgvProductBatches.Rows.Count > 0))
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
				
				// Removes the last character of the search text, which in turn reruns the search
				// through TextChanged. When only one character is left, the key is ignored.
				if ((txtData.Text.Length > 1))
				{
					txtData.Text = txtData.Text.Substring(0, txtData.Text.Length - 1);
					txtData.Focus();
					// Keeps the caret at the end of the text so that further typing appends.
					txtData.SelectionStart = txtData.Text.Length;
					
				}
			}
		}
		/// <summary>
		/// Loads a given product's batches and shows them under the current inventory cell. The
		/// label text is always set, but the panel is shown only when at least one batch row was
		/// loaded.
		/// </summary>
		private void LoadBatchGridToShowMultiProducts(long ProductID, string ProductName)
		{
			LoadProductBatchGrid(ProductID);

            lblproductName.Text = ProductName;
			if ((dgvProductBatches.Rows.Count > 0))
			{
				pnlProductBatches.Top = dgvInventory.Top + dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Bottom;
				pnlProductBatches.Left = dgvInventory.GetCellDisplayRectangle(dgvInventory.CurrentCell.ColumnIndex, dgvInventory.CurrentCell.RowIndex, true).Left;
				lblproductName.Visible = true;
				pnlProductBatches.Visible = true;
				dgvProductBatches.Visible = true;
				dgvProductBatches.Focus();
				dgvProduct.Visible =false ;
				
			}
		}
	}
}
