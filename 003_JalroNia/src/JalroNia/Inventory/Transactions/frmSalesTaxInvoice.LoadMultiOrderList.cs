/*
 * Fills the sales tax invoice grid from one or more pending orders whose master IDs are held in a
 * comma-separated string, then refreshes totals and enables saving. For each positive ID it
 * fetches that order's pending detail rows through InventoryTransactionMaster and writes them into
 * dgvInventory from the grid's first free row. It looks up each row's salesman through Employees
 * to fill the customer columns. StrPendingOrdListMasterIDs and StrPendingOrdListVoucherNumbers
 * must be set before the call.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ZenbeVia;
using ZenbeVia.Windows.Forms;

using IxdeNex;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ValraTo.Masters;

using JalroNia;
using JalroNia.Inventory.Masters;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSalesTaxInvoice : ZenbeVia.Windows.Forms.Form
    {
        #region "PRIVATE METHODS"
        /// <summary>
        /// Does nothing when the ID string is empty, so the grid, save button and remarks stay
        /// untouched.
        /// </summary>
        private void LoadMultiOrderList()
        {
            if (StrPendingOrdListMasterIDs != "")
            {
                // Appending "0" ends the list with a harmless piece, for example "12,15," becomes
                // "12,15,0" and splits into 12, 15 and 0, and the zero is skipped below. The field
                // keeps the appended "0" after the call.
                StrPendingOrdListMasterIDs += "0";
                string[] strlist = StrPendingOrdListMasterIDs.Split(',');
                DataSet myDset = new DataSet();
                InventoryTransactionMaster obj = new InventoryTransactionMaster();
                foreach (string str in strlist)
                {
                    // Convert.ToInt64 throws on any piece that is not numeric, including an empty
                    // one.
                    if (Convert.ToInt64(str) > 0)
                    {
                        myDset = obj.SelectPendingTransDeatilsByMasterID(Convert.ToInt64(str));
                        int FRow = 0;
                        // The first free row is read again for each order, so each order's lines
                        // go after the rows already filled.
                        FRow = dgvInventory.FirstFreeRow;
                        int r = 0;
                        Employees objempl = new Employees();
                        for (int i = 0; i < myDset.Tables[0].Rows.Count; i++)
                        {
                            // Rows[r] is indexed directly, so the grid must already hold row r.
                            // The header shows a one-based number, for example r = 4 displays "5".
                            r = i + FRow;
                            dgvInventory.Rows[r].HeaderCell.Value = (r + 1).ToString();
                            dgvInventory.Rows[r].Cells["ProductID"].Value = myDset.Tables[0].Rows[i]["ProductID"].ToString();
                            dgvInventory.Rows[r].Cells["ProductCode"].Value = myDset.Tables[0].Rows[i]["ProductCode"].ToString();
                            dgvInventory.Rows[r].Cells["ProductName"].Value = myDset.Tables[0].Rows[i]["ProductName"].ToString();
                            dgvInventory.Rows[r].Cells["UnitCode"].Value = myDset.Tables[0].Rows[i]["UnitName"].ToString();
                            dgvInventory.Rows[r].Cells["UnitConv"].Value = myDset.Tables[0].Rows[i]["UnitConvRate"].ToString();
                            dgvInventory.Rows[r].Cells["Quantity"].Value = myDset.Tables[0].Rows[i]["Quantity"].ToString();
                            // The order master ID goes into both Value and Tag of LastTransID.
                            dgvInventory.Rows[r].Cells["LastTransID"].Value = myDset.Tables[0].Rows[i]["OrderMasterID"].ToString();
                            dgvInventory.Rows[r].Cells["LastTransID"].Tag = myDset.Tables[0].Rows[i]["OrderMasterID"].ToString();
                            // The voucher number of the pending order is shown in the BatchCode
                            // column.
                            dgvInventory.Rows[r].Cells["BatchCode"].Value = myDset.Tables[0].Rows[i]["VoucherNumber"].ToString();
                            dgvInventory.Rows[r].Cells["SalesmanCode"].Value = myDset.Tables[0].Rows[i]["SalesmanCode"].ToString();
                            dgvInventory.Rows[r].Cells["SalesmanName"].Value = myDset.Tables[0].Rows[i]["SalesmanName"].ToString();
                            dgvInventory.Rows[r].Cells["DepartmentCode"].Value = myDset.Tables[0].Rows[i]["DepartmentCode"].ToString();
                            dgvInventory.Rows[r].Cells["DepartmentName"].Value = myDset.Tables[0].Rows[i]["DepartmentName"].ToString();
                            dgvInventory.Rows[r].Cells["ExpiryDate"].Value = myDset.Tables[0].Rows[i]["BatchExpiry"].ToString();
                            dgvInventory.Rows[r].Cells["ManufactureDate"].Value = myDset.Tables[0].Rows[i]["ManufactureDate"].ToString();
                            dgvInventory.Rows[r].Cells["HSNCode"].Value = myDset.Tables[0].Rows[i]["HSNCode"].ToString();
                            dgvInventory.Rows[r].Cells["HSNPercent"].Value = myDset.Tables[0].Rows[i]["HSNPercent"].ToString();
                            dgvInventory.Rows[r].Cells["DOC"].Value = myDset.Tables[0].Rows[i]["DOC"].ToString();
                            dgvInventory.Rows[r].Cells["Discount"].Value = myDset.Tables[0].Rows[i]["DiscountAmount"].ToString();
                            dgvInventory.Rows[r].Cells["DiscPercent"].Value = myDset.Tables[0].Rows[i]["DiscountPerc"].ToString();
                            dgvInventory.Rows[r].Cells["TaxPercent"].Value = myDset.Tables[0].Rows[i]["VATPercent"].ToString();
                            dgvInventory.Rows[r].Cells["TaxAmount"].Value = myDset.Tables[0].Rows[i]["VATAmount"].ToString();
                            dgvInventory.Rows[r].Cells["NetAmount"].Value = myDset.Tables[0].Rows[i]["NetAmount"].ToString();
                            dgvInventory.Rows[r].Cells["GrossAmount"].Value = myDset.Tables[0].Rows[i]["GrossAmount"].ToString();
                            dgvInventory.Rows[r].Cells["Remarks"].Value = myDset.Tables[0].Rows[i]["ItemRemarks"].ToString();
                            dgvInventory.Rows[r].Cells["Cost"].Value = myDset.Tables[0].Rows[i]["Cost"].ToString();
                            dgvInventory.Rows[r].Cells["MRP"].Value = myDset.Tables[0].Rows[i]["MRP"].ToString();
                            dgvInventory.Rows[r].Cells["Barcode"].Value = myDset.Tables[0].Rows[i]["ProductBarcode"].ToString();
                            // Fixed values for every imported row: blank auto barcode and creator,
                            // modifier "1", status "Open".
                            dgvInventory.Rows[r].Cells["AutoBarcode"].Value = "";
                            dgvInventory.Rows[r].Cells["CreatedUser"].Value = "";
                            dgvInventory.Rows[r].Cells["ModifiedUser"].Value = "1";
                            dgvInventory.Rows[r].Cells["Status"].Value = "Open";

                            DataSet obdset = new DataSet();
                            // The "0" prefix lets an empty SalesmanID parse as 0, while "7"
                            // becomes "07" and parses as 7.
                            objempl.EmployeeID = Convert.ToInt64("0" + myDset.Tables[0].Rows[i]["SalesmanID"].ToString());
                            // Any failure in the employee lookup, such as no matching row, is
                            // swallowed. The customer columns keep their earlier values and the
                            // loop goes on.
                            try
                            {
                                obdset = objempl.LoadEmployeeById();
                                dgvInventory.Rows[r].Cells["CustomerCode"].Value = obdset.Tables[0].Rows[0]["EmployeeCode"].ToString();
                                dgvInventory.Rows[r].Cells["CustomerName"].Value = obdset.Tables[0].Rows[0]["EmployeeName"].ToString();
                                // The CustomerName tag keeps the salesman ID behind the displayed
                                // employee code and name.
                                dgvInventory.Rows[r].Cells["CustomerName"].Tag = myDset.Tables[0].Rows[i]["SalesmanID"].ToString();
                            }
                            catch { }
                        }
                        // Summary and form totals are recalculated after each order, so they
                        // include all rows loaded so far.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        this.CalculateTotal();
                    }
                }
                txtData.Visible = false;
                // Saving is enabled only when the user has the add right for this form. Otherwise
                // the button's state is left as it is.
                if (ZenbeVia.UserRights.HasAddRight(this.FormCode))
                    btnSave.Enabled = true;
                // The remarks box receives the voucher numbers of the loaded orders.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
            }
        }
        #endregion

    }
}
