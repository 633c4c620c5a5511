/*
 * Resolves what was scanned or typed into the current inventory row of the sales quotation to a
 * single product and fills that row. LoadProductDetailsByAutoBarcode fetches candidate products
 * for the row's item code, expiry and warehouse. It narrows them with a chain of row filters on
 * ID, barcode, name and code, then with a units-by-barcode lookup, and stops at the first filter
 * that matches. Several matches open the multi-product batch grid; one match fills the row's code,
 * name, pricing, tax, unit and quantity cells and moves the cursor; no match blanks the code and
 * barcode cells. Flags set during the search decide which quantity and amount rules apply later.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ZenbeVia;
using static ZenbeVia.Settings;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
	public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
	{
		/// <summary>
		/// UseProductCode picks the first filter. When false, ID is matched against the numeric
		/// ITEM_ID cell; when true, ID is matched against the raw ITEM_CODE cell text. CurrentRow
		/// is read throughout, so a current row must exist before this is called.
		/// </summary>
		private void LoadProductDetailsByAutoBarcode(bool UseProductCode = false)
		{
			// BarcodeRate acts as a multiplier for rates and amounts whenever it is positive. It
			// is set from the unit lookup's BARCODE_RATE, from STOCK_QTY in name or exact-barcode
			// matches, or from the unit details' RATE.
			double BarcodeRate = 0.0;
			DataView dv = new DataView();
			double StockQty = 0.0;
			string ItemValue = dgvInventory.CurrentRow.Cells["ITEM_BARCODE"].FormattedValue.ToString();
			string ExpiryDate = "";
			// The expiry comes from EXPIRYDATE and falls back to EXPIRY_DATE when that cell
			// formats as empty; the result is passed to the product lookup.
			ExpiryDate = dgvInventory.CurrentRow.Cells["EXPIRYDATE"].FormattedValue.ToString();
			if (ExpiryDate == "")
				ExpiryDate = dgvInventory.CurrentRow.Cells["EXPIRY_DATE"].FormattedValue.ToString();

			// Warehouse 1 is used unless warehouses are maintained. In that case the combo value
			// is prefixed with "0", so an empty selection converts to 0 instead of failing, and a
			// value of 5 gives "05", which converts to 5.
			Int64 WarehouseId = 1;
			if (InventorySettings.MaintainWarehouse)
				WarehouseId = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
			// Every in-view filter below narrows this one result set for the row's ITEM_CODE,
			// expiry, warehouse and voucher type; only the units lookup further down queries
			// again.
			dv = new IxdeNex.Masters.Products().GetProductsForSalesTransactionsByCode(dgvInventory.CurrentRow.Cells["ITEM_CODE"].FormattedValue.ToString(), ExpiryDate, WarehouseId, VOUCHERTYPE, false).DefaultView;

			// The current auto-summary setting is saved so it can be restored after a single match
			// has been filled.
			bool ShowSummary = dgvInventory.ShowAutoSummary;
			dgvInventory.ShowAutoSummary = false;
			if (!UseProductCode)
			{
				// General.Val turns the ITEM_ID text into a number, so the filter reads like
				// "ID=42".
				dv.RowFilter = "ID=" + General.Val(dgvInventory.CurrentRow.Cells["ITEM_ID"].Value.ToString());

			}
			else
			{
				// Here the cell text is inserted unquoted, so the filter only parses when
				// ITEM_CODE holds a number.
				dv.RowFilter = "ID=" + dgvInventory.CurrentRow.Cells["ITEM_CODE"].Value.ToString() + "";

			}

			DataTable dtData = dv.ToTable();
			// A product-code search with no hit goes straight to the search popup when popups are
			// enabled and text was typed, skipping every fallback filter below.
			if (UseProductCode && dtData.Rows.Count == 0)
			{
				if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
				{
					ShowProductSearchPopupWindow("");
					return;
				}
			}
			if (dtData.Rows.Count == 0)
			{
				// Each fallback clears the filter and tries the next column, and it runs only
				// while the earlier attempts matched nothing. The order of these blocks therefore
				// sets match priority: barcode, name, barcode as name, code, ID as barcode, then
				// quoted ID.
				dv.RowFilter = "";
				dv.RowFilter = "BARCODE='" + dgvInventory.CurrentRow.Cells["ITEM_BARCODE"].Value.ToString() + "'";
				dtData = dv.ToTable();
			}
			bool MultiSearchBarcode = false;
			if (dtData.Rows.Count == 0)
			{
				dv.RowFilter = "";
				// Apostrophes are stripped from the name so the quoted filter literal stays well
				// formed; a name such as O'Neil is looked up as ONeil.
				dv.RowFilter = "ITEM_NAME='" + dgvInventory.CurrentRow.Cells["ITEM_NAME"].Value.ToString().Replace("'", "") + "'";
				dtData = dv.ToTable();
				// A name match sets MultiSearchBarcode, which later fills QTY from STOCK_QTY and
				// selects the RATE_BEFORE_TAX amount rule.
				if (dtData.Rows.Count > 0)
					MultiSearchBarcode = true;

			}

			bool MultiSearchExactBarcode = false;
			if (dtData.Rows.Count == 0)
			{
				dv.RowFilter = "";
				// The barcode text is compared against ITEM_NAME here. A hit sets
				// MultiSearchExactBarcode, which later fills QTY from STOCK_QTY and selects the
				// MRP amount rule.
				dv.RowFilter = "ITEM_NAME='" + dgvInventory.CurrentRow.Cells["ITEM_BARCODE"].Value.ToString().Replace("'", "") + "'";
				dtData = dv.ToTable();
				if (dtData.Rows.Count > 0)
					MultiSearchExactBarcode = true;

			}
			if (dtData.Rows.Count == 0)
			{
				dv.RowFilter = "";
				dv.RowFilter = "ITEM_CODE='" + dgvInventory.CurrentRow.Cells["ITEM_BARCODE"].Value.ToString() + "'";
				dtData = dv.ToTable();
			}
			if (dtData.Rows.Count == 0)
			{
				dv.RowFilter = "";
				dv.RowFilter = "ITEM_BARCODE='" + dgvInventory.CurrentRow.Cells["ITEM_ID"].Value.ToString() + "'";
				dtData = dv.ToTable();
			}
			if (dtData.Rows.Count == 0)
			{
				dv.RowFilter = "";
				// The last in-view filter compares ID with the ITEM_ID cell as a quoted literal.
				// With exactly one hit, that row's ID is compared with its own ITEM_ID and
				// ITEM_CODE columns, and each equality sets its own flag, so both flags can end up
				// set.
				dv.RowFilter = "ID='" + dgvInventory.CurrentRow.Cells["ITEM_ID"].Value.ToString() + "'";
				dtData = dv.ToTable();
				if (dtData.Rows.Count == 1)
				{
					if (Convert.ToInt32(dtData.Rows[0]["ID"].ToString()) == Convert.ToInt32(dtData.Rows[0]["ITEM_ID"].ToString()))
					{
						MultiSearchBarcode = true;
					}
					if (Convert.ToInt32(dtData.Rows[0]["ID"].ToString()) == Convert.ToInt32(dtData.Rows[0]["ITEM_CODE"].ToString()))
					{
						MultiSearchExactBarcode = true;
					}
				}
			}

			bool MutiSearchProductUnit = false;
			if (dtData.Rows.Count == 0)
			{
				// When the view yields nothing, products are looked up per unit by barcode for the
				// selected warehouse. A single unit row supplies BarcodeRate and sets
				// MutiSearchProductUnit, while several unit rows end the method without touching
				// the grid row.
				dtData = new IxdeNex.Masters.Products().GetProducts_UnitsForBarCode(dgvInventory.CurrentRow.Cells["ITEM_BARCODE"].FormattedValue.ToString(), cbWarehouse.SelectedValue.ToString());
				if (dtData.Rows.Count == 1)
				{
					BarcodeRate = General.Val(dtData.Rows[0]["BARCODE_RATE"].ToString());
					MutiSearchProductUnit = true;
				}
				else if (dtData.Rows.Count > 1)
				{
					return;
				}
			}
			// If there is still nothing, the search popup takes over when it is enabled and text
			// is present; otherwise control falls through to the no-match branch at the end.
			if (dtData.Rows.Count == 0)
			{
				if (InventorySettings.UsePopupWindowForItemSearch && txtData.Text.Trim() != "")
				{
					ShowProductSearchPopupWindow("");
					return;
				}
			}
			if (dtData.Rows.Count > 1)
			{
				// Several matches go to the batch grid, keyed by the first match's ID and labelled
				// "NAME-BARCODE", and the row itself is left unfilled.
				LoadBatchGridToShowMultiProducts(Convert.ToInt64(dtData.Rows[0]["ID"].ToString()), dtData.Rows[0]["ITEM_NAME"].ToString() + "-" + dtData.Rows[0]["ITEM_BARCODE"].ToString());
			}
			else if (dtData.Rows.Count == 1)
			{
				// With duplicate warnings on and auto-increment off, an item already in the grid
				// stops the fill; with auto-increment on, duplicates are merged further down
				// instead.
				if (chkDuplicationMessage.Checked && (!chkAutoIncrement.Checked))
					if (CheckDuplicateItem(dtData.Rows[0]["ID"].ToString(), dtData.Rows[0]["ITEM_CODE"].ToString()))
						return;
				dgvInventory.CurrentRow.Cells["ID"].Value = dtData.Rows[0]["ID"].ToString();
				dgvInventory.CurrentRow.Cells["ITEM_CODE"].Value = dtData.Rows[0]["ITEM_CODE"].ToString();
				dgvInventory.CurrentRow.Cells["ITEM_BARCODE"].Value = dtData.Rows[0]["ITEM_BARCODE"].ToString();
				dgvInventory.CurrentRow.Cells["UNIT_CONVERSION"].Value = dtData.Rows[0]["UNIT_CONVERSION"].ToString();
				dgvInventory.CurrentRow.Cells["ITEM_NAME"].Value = dtData.Rows[0]["ITEM_NAME"].ToString();
				dgvInventory.CurrentRow.Cells["ITEM_DESCRIPTION"].Value = dtData.Rows[0]["ITEM_DESCRIPTION"].ToString();
				dgvInventory.CurrentRow.Cells["ITEM_ID"].Value = dtData.Rows[0]["ITEM_ID"].ToString();
				dgvInventory.CurrentRow.Cells["PACKED_QTY"].Value = dtData.Rows[0]["PACK"].ToString();
				// The tax-free cell receives only a Tag, not a value.
				dgvInventory.CurrentRow.Cells["IS_NO_TAX"].Tag = "IS_NO_TAX";
				dgvInventory.CurrentRow.Cells["IS_TAX_INCLUDED"].Value = dtData.Rows[0]["IS_TAX_INCLUDED"].ToString();

				dgvInventory.CurrentRow.Cells["RATE_BEFORE_TAX"].Value = dtData.Rows[0]["RATE_BEFORE_TAX"].ToString();
				dgvInventory.CurrentRow.Cells["RATE"].Value = dtData.Rows[0]["RATE"].ToString();
				dgvInventory.CurrentRow.Cells["MRP"].Value = dtData.Rows[0]["MRP"].ToString();
				dgvInventory.CurrentRow.Cells["DISCOUNT"].Value = dtData.Rows[0]["DISCOUNT"].ToString();
				dgvInventory.CurrentRow.Cells["TAX"].Value = dtData.Rows[0]["TAX"].ToString();
				dgvInventory.CurrentRow.Cells["TAX_CODE"].Value = dtData.Rows[0]["TAX_CODE"].ToString();
				dgvInventory.CurrentRow.Cells["TAX_AMOUNT"].Value = ZenbeVia.General.Val(dtData.Rows[0]["TAX_AMOUNT"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());

				// For name and exact-barcode matches, STOCK_QTY becomes both the row quantity and
				// BarcodeRate. The exact-barcode block runs second, so its values are the ones
				// left when both flags are set.
				if (MultiSearchBarcode)
				{
					dgvInventory.CurrentRow.Cells["ITEM_CODE"].Value = dtData.Rows[0]["ITEM_CODE"].ToString();
					dgvInventory.CurrentRow.Cells["ITEM_NAME"].Value = dtData.Rows[0]["ITEM_NAME"].ToString();
					BarcodeRate = Convert.ToDouble(ZenbeVia.General.Val(dtData.Rows[0]["STOCK_QTY"].ToString()));
					dgvInventory.CurrentRow.Cells["QTY"].Value = ZenbeVia.General.Val(dtData.Rows[0]["STOCK_QTY"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
				}
				if (MultiSearchExactBarcode)
				{
					dgvInventory.CurrentRow.Cells["ITEM_BARCODE"].Value = dtData.Rows[0]["ITEM_BARCODE"].ToString();
					dgvInventory.CurrentRow.Cells["ITEM_NAME"].Value = dtData.Rows[0]["ITEM_NAME"].ToString();
					BarcodeRate = Convert.ToDouble(ZenbeVia.General.Val(dtData.Rows[0]["STOCK_QTY"].ToString()));
					dgvInventory.CurrentRow.Cells["QTY"].Value = ZenbeVia.General.Val(dtData.Rows[0]["STOCK_QTY"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
				}
				// A unit match overrides QTY with the unit's BARCODE_QTY, but only when that value
				// is positive.
				if (MutiSearchProductUnit && ZenbeVia.General.Val(dtData.Rows[0]["BARCODE_QTY"].ToString()) > 0)
				{
					dgvInventory.CurrentRow.Cells["QTY"].Value = ZenbeVia.General.Val(dtData.Rows[0]["BARCODE_QTY"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
				}
				// QTY defaults to 1 only when it is still empty after the rules above.
				if (InventorySettings.SetDefaultQty)
				{
					if (dgvInventory.CurrentRow.Cells["QTY"].FormattedValue.ToString() == "")
					{
						dgvInventory.CurrentRow.Cells["QTY"].Value = "1";
					}
				}
				if (StockQty > 0)
					dgvInventory.CurrentRow.Cells["RATE"].Value = StockQty.ToString();
				// Warehouse stock is fetched only when the STOCK_QTY column is visible.
				if (dgvInventory.Columns["STOCK_QTY"].Visible)
				{
					dgvInventory.CurrentRow.Cells["STOCK_QTY"].Value = new IxdeNex.Masters.Products().GetProductWarehouseStockdetails(dgvInventory.CurrentRow.Cells["ITEM_ID"].Value.ToString(), cbWarehouse.SelectedValue.ToString());
				}

				// The amount rules are exclusive: a name match is handled first, then an
				// exact-barcode match, then everything else. For the rest, a positive unit
				// BARCODE_RATE becomes AMOUNT; otherwise a positive BarcodeRate multiplies RATE,
				// so 12.5 times 4 gives 50; otherwise RATE itself becomes AMOUNT.
				if (MultiSearchBarcode)
				{
					if (ZenbeVia.General.Val(dtData.Rows[0]["BARCODE_RATE"].ToString()) == 0)
					{
						if (BarcodeRate > 0)
						{
							double Rate = ZenbeVia.General.Val(dtData.Rows[0]["RATE_BEFORE_TAX"].ToString());
							// A name match without its own barcode rate sets the amount before tax
							// to the rate before tax times the quantity taken from STOCK_QTY, for
							// example 20 times 3 gives 60.
							dgvInventory.CurrentRow.Cells["AMOUNT_BEFORE_TAX"].Value = (Rate * BarcodeRate);
						}
					}
				}
				else if (MultiSearchExactBarcode)
				{
					if (ZenbeVia.General.Val(dtData.Rows[0]["MRP"].ToString()) == 0)
					{
						if (BarcodeRate > 0)
						{
							double MRP = ZenbeVia.General.Val(dtData.Rows[0]["MRP"].ToString());
							dgvInventory.CurrentRow.Cells["AMOUNT_RESALE"].Value = (MRP * BarcodeRate);
						}
					}
				}
				else
				{
					if (MutiSearchProductUnit && ZenbeVia.General.Val(dtData.Rows[0]["BARCODE_RATE"].ToString()) > 0)
					{
						dgvInventory.CurrentRow.Cells["AMOUNT"].Value = ZenbeVia.General.Val(dtData.Rows[0]["BARCODE_RATE"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
					}
					else if (BarcodeRate > 0)
					{
						double Rate = ZenbeVia.General.Val(dtData.Rows[0]["RATE"].ToString());
						dgvInventory.CurrentRow.Cells["AMOUNT"].Value = (Rate * BarcodeRate);
					}
					else
					{
						dgvInventory.CurrentRow.Cells["AMOUNT"].Value = ZenbeVia.General.Val(dtData.Rows[0]["RATE"].ToString()).ToString(ZenbeVia.General.GetNumericFormat());
					}
				}
				// Unit conversion applies when the conversion value is positive, the match did not
				// come from the unit lookup, and the pack differs from the base unit. The pack's
				// unit details replace PACKED_QTY and BarcodeRate. A positive unit rate becomes
				// RATE; otherwise RATE is scaled by BarcodeRate.
				if (Convert.ToInt32(dtData.Rows[0]["UNIT_CONVERSION"].ToString()) > 0 && (!MutiSearchProductUnit) && dtData.Rows[0]["PACK"].ToString() != dtData.Rows[0]["UNIT_ID"].ToString())
				{
					DataSet ds = new DataSet();
					ds = new IxdeNex.Masters.UnitofMeasures().LoadUnitDetails(dtData.Rows[0]["PACK"].ToString(), dtData.Rows[0]["ID"].ToString());
					if (ds.Tables[0].Rows.Count > 0)
					{
						dgvInventory.CurrentRow.Cells["PACKED_QTY"].Value = ds.Tables[0].Rows[0]["PACK"].ToString();
						BarcodeRate = Convert.ToDouble(ds.Tables[0].Rows[0]["RATE"].ToString());
					}
					if (ds.Tables[0].Rows.Count > 0 && Convert.ToDouble(ds.Tables[0].Rows[0]["RATE"]) > 0)
					{
						dgvInventory.CurrentRow.Cells["RATE"].Value = Convert.ToDouble(ds.Tables[0].Rows[0]["RATE"]).ToString(ZenbeVia.General.GetNumericFormat());
					}
					else if (BarcodeRate > 0)
						dgvInventory.CurrentRow.Cells["RATE"].Value = (ZenbeVia.General.Val(dtData.Rows[0]["RATE"].ToString()) * BarcodeRate).ToString(ZenbeVia.General.GetNumericFormat());
					dgvInventory.CurrentRow.Cells["UNIT_ID"].Value = dtData.Rows[0]["UNIT_ID"].ToString();
					// AMOUNT becomes the match's AMOUNT column times BarcodeRate, for example 10
					// times 6 gives 60.
					if (BarcodeRate > 0)
					{
						dgvInventory.CurrentRow.Cells["AMOUNT"].Value = (ZenbeVia.General.Val(dtData.Rows[0]["AMOUNT"].ToString()) * BarcodeRate);
					}
				}
				dgvInventory.CurrentRow.Cells["UNIT_PRECISION"].Value = dtData.Rows[0]["UNIT_PRECISION"].ToString();
				double SalesPrice = 0;
				// The price-category price and discount replace SALES_PRICE and DISCOUNT only when
				// the price is non-zero. PACKED_QTY must convert to an integer at this point.
				SalesPrice = new IxdeNex.Masters.Products().GetProductPriceCategorySalesPrice(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ITEM_ID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["PACKED_QTY"].Value));
				if (!(SalesPrice == 0))
				{
					dgvInventory.CurrentRow.Cells["SALES_PRICE"].Value = SalesPrice;
					double Discount = 0;
					Discount = new IxdeNex.Masters.Products().GetProductPriceCategorySalesDiscount(Convert.ToInt64(dgvInventory.CurrentRow.Cells["ITEM_ID"].Value), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dgvInventory.CurrentRow.Cells["PACKED_QTY"].Value));
					dgvInventory.CurrentRow.Cells["DISCOUNT"].Value = Discount;
				}
				bool IsRateManaullyEntered = false;
				// MRP fills RATE only when no rate was chosen above.
				if (ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["RATE"].FormattedValue.ToString()) == 0)
					dgvInventory.CurrentRow.Cells["RATE"].Value = dgvInventory.CurrentRow.Cells["MRP"].Value;
				double TaxPer = 0;
				// TAX_PER is prefixed with "0" so an empty cell reads as 0, and a value of 5 gives
				// "05", meaning 5 percent.
				TaxPer = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["TAX_PER"].Value.ToString());

				// The customer's last sales rate is used only for parties that are neither
				// cash-in-hand nor bank ledgers. When positive, it goes to RATEBEFORETAX if that
				// column is shown and to RATE otherwise, and AMOUNT becomes the rate plus tax, so
				// 100 at 5 percent gives 105 before rounding. IsRateManaullyEntered then records
				// that the rate came from history.
				if (InventorySettings.LoadCustomerLastRate)
				{
					if ((!new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue))) && (!new CydaVo.Masters.AccountLedgers().IsBankLedger(Convert.ToInt64(cbParty.SelectedValue))))
					{
						double LastRate = 0;
						LastRate = new IxdeNex.Masters.Products().GetPartyLastSalesRate(dgvInventory.CurrentRow.Cells["ITEM_ID"].Value.ToString(), cbParty.SelectedValue.ToString(), dgvInventory.CurrentRow.Cells["EXPIRYDATE"].Value.ToString());
						if (ZenbeVia.General.Val(LastRate) > 0)
						{
							if (dgvInventory.Columns["RATEBEFORETAX"].Visible)
							{
								dgvInventory.CurrentRow.Cells["RATEBEFORETAX"].Value = LastRate;
							}
							else
							{
								dgvInventory.CurrentRow.Cells["RATE"].Value = LastRate;
							}
							dgvInventory.CurrentRow.Cells["AMOUNT"].Value = ZenbeVia.General.Round(LastRate * ((1 + TaxPer / 100)));
							IsRateManaullyEntered = true;
						}
					}
				}
				double RateBeforeTax = 0;
				// The tax step depends on whether rates are shown before tax. If they are hidden,
				// RATE is rebuilt from RATE_BEFORE_TAX plus tax, so 200 at 18 percent gives 236.
				// If shown with a last rate, TAX_AMOUNT is the tax share inside AMOUNT, so 118
				// gives 18; if shown without one, RATE_BEFORE_TAX is AMOUNT divided by 1.18,
				// giving 100.
				if (TaxPer > 0 && (!chkShowRateBeforeTax.Checked))
				{
					double RateAfterTax = 0;
					RateAfterTax = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["RATE_BEFORE_TAX"].Value.ToString()) * (1 + (TaxPer / 100));
					dgvInventory.CurrentRow.Cells["RATE"].Value = RateAfterTax.ToString(ZenbeVia.General.GetNumericFormat());
				}
				else if (TaxPer > 0 && chkShowRateBeforeTax.Checked && IsRateManaullyEntered)
				{
					double TaxAmount = 0;
					TaxAmount = ZenbeVia.General.Val(dgvInventory.CurrentRow.Cells["AMOUNT"].Value.ToString()) * (TaxPer / 100) / (1 + (TaxPer / 100));
					dgvInventory.CurrentRow.Cells["TAX_AMOUNT"].Value = TaxAmount.ToString(ZenbeVia.General.GetNumericFormat());
				}
				if (TaxPer > 0 && chkShowRateBeforeTax.Checked && (!IsRateManaullyEntered))
				{
					RateBeforeTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["AMOUNT"].Value.ToString()) / (1 + (TaxPer / 100));
					dgvInventory.CurrentRow.Cells["RATE_BEFORE_TAX"].Value = ZenbeVia.General.GetFormattedValue(RateBeforeTax);
				}
				// The row header shows a one-based row number.
				dgvInventory.CurrentRow.HeaderCell.Value = (dgvInventory.CurrentRow.Index + 1).ToString();

				// Without qty-after-barcode, the cursor jumps to the first writable column of the
				// next row. Otherwise it stays on this row at the column after QTY, or moves to
				// the first free row when no such column exists.
				if (!chkQtyAfterBarcode.Checked)
				{
					dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.CurrentCell.RowIndex + 1];
				}
				else
				{
					long TotalRows = 0;
					TotalRows = dgvInventory.FirstFreeRow;
					// With auto-increment on, earlier rows whose id cell equals this match's
					// BATCH_CODE absorb the scan. With no expiry, that row's QTY grows by 1 and
					// the current row is cleared. With a new expiry, QTY also grows by 1 and the
					// expiry is appended comma-separated, so E1 becomes E1,E2. An expiry already
					// listed brings up a duplication message and clears the current row.
					if (chkAutoIncrement.Checked)
					{
						string ExpiryDate2 = dtData.Rows[0]["EXPIRY_DATE1"].ToString();
						string BatchCode = dtData.Rows[0]["BATCH_CODE"].ToString();
						for (int i = 0; i < TotalRows; i++)
						{
							// The row being filled is skipped so that it never matches itself.
							if (i == dgvInventory.CurrentRow.Index)
								continue;
							if (dgvInventory.Rows[i].Cells["id"].FormattedValue.ToString() == BatchCode)
							{
								if (ExpiryDate2 == "")
								{
									int j = dgvInventory.CurrentRow.Index;
									dgvInventory.Rows[i].Cells["QTY"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["QTY"].Value) + 1).ToString();
									// The cursor moves to the merged row before
									// CalculateRowAmount(-1) so the recalculation works on that
									// row, then returns to the cleared row.
									dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
									CalculateRowAmount(-1);
									dgvInventory.ClearRow(j);
									dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, j];
									txtData.Text = "";
									return;
								}
								if (dgvInventory.Rows[i].Cells["EXPIRYDATE"].FormattedValue.ToString().IndexOf(ExpiryDate2) == -1)
								{
									int j = dgvInventory.CurrentRow.Index;
									dgvInventory.Rows[i].Cells["QTY"].Value = (Convert.ToDouble("0" + dgvInventory.Rows[i].Cells["QTY"].Value) + 1).ToString();
									dgvInventory.Rows[i].Cells["EXPIRYDATE"].Value = dgvInventory.Rows[i].Cells["EXPIRYDATE"].Value + "," + ExpiryDate2;
									dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, i];
									CalculateRowAmount(-1);
									dgvInventory.ClearRow(j);
									dgvInventory.CurrentCell = dgvInventory[dgvInventory.CurrentCell.ColumnIndex, j];
									return;
								}
								
								ZenbeVia.General.ShowMessageBox("Duplication Entry in Row number- " + (i + 1), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.DefaultDesktopOnly, false);
								dgvInventory.ClearRow(dgvInventory.CurrentRow.Index);
								txtData.Text = "";
								return;
							}
						}
					}
					// A result of -1 from GetNextVisibleColumn means no visible column follows
					// QTY.
					int temp1 = dgvInventory.GetNextVisibleColumn("QTY", dgvInventory.Columns["Qty"].Index);
					if (temp1 != (-1))
					{
                        dgvInventory.CurrentCell = dgvInventory[temp1, dgvInventory.CurrentCell.RowIndex];
					}
					else
					{
						dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, dgvInventory.FirstFreeRow];
					}
				}
				// Product info is refreshed from the match's barcode when the popup option is
				// checked.
				if (chkShowProductInfoPopus.Checked)
				{
					RefreshProductInfo(dtData.Rows[0]["ITEM_BARCODE"].ToString());
				}
				// Save is enabled for users with add rights. However, Save, Edit and Delete are
				// all disabled when inventory transaction entry is not maintained, whatever the
				// rights.
				if ((ZenbeVia.UserRights.HasAddRight(this.FormCode)))
					btnSave.Enabled = true;
				if (!ZenbeVia.Settings.MainSettings.MaintainInventoryTransactionsEntry)
				{
					btnSave.Enabled = false;
					btnEdit.Enabled = false;
					btnDelete.Enabled = false;
				}
				dgvInventory.ShowAutoSummary = ShowSummary;
			}
			else
			{
				if (dtData.Rows.Count > 1)
				{
					return;
				}
				// When nothing matched, code and barcode are blanked and the cursor returns to an
				// entry column: ITEM_CODE for ID searches and ITEM_BARCODE for product-code
				// searches.
				if (dtData.Rows.Count == 0)
				{
					dgvInventory.CurrentRow.Cells["ITEM_CODE"].Value = "";
					dgvInventory.CurrentRow.Cells["ITEM_BARCODE"].Value = "";
					if (!UseProductCode)
					{
						dgvInventory.CurrentCell = dgvInventory["ITEM_CODE", dgvInventory.CurrentCell.RowIndex];
					}
					else
					{
						dgvInventory.CurrentCell = dgvInventory["ITEM_BARCODE", dgvInventory.CurrentCell.RowIndex];
					}
				}
			}
		}
	}
}
