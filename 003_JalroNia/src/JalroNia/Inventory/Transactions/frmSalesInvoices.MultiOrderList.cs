/*
 * Copies one or more pending sales orders into the invoice grid. The order master IDs and branch
 * IDs arrive as two parallel comma-separated strings in form fields and are matched by position.
 * The first order's cash and card receipts are shown as an advance against its basic amount. Each
 * order's pending detail lines are then appended after the rows already in dgvInventory, filled
 * from the detail DataSet and a salesperson lookup, and recalculated before the form totals are
 * refreshed.
 */
using System;
using System.Data;
using ZenbeVia;
using IxdeNex.Transaction;
using ValraTo.Masters;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
        #region Sales Order Load From List Code

        private void LoadMultiOrderList()
        {
            // Nothing happens when no order IDs were chosen, so the grid and the advance label
            // keep their current state.
            if (StrPendingOrdListMasterIDs != "")
            {
                // The trailing comma is kept in the field, and it makes Split return one extra
                // empty entry, which the loop skips. For example, "12,15" becomes "12,15," and
                // splits into "12", "15" and "".
                StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + ",";
                string[] MasterIDArr = StrPendingOrdListMasterIDs.Split(',');
                string[] BranchIDArr = StrPendingOrdListBranchIDs.Split(',');

                DataSet ds = new DataSet();
                InventoryTransactionMaster objInvReceipt = new InventoryTransactionMaster();
                int j = -1;
                int BranchId = (int)General.BRANCHID;

                lblSoTotalAdvance.Visible = false;

                // Only the first listed order supplies the advance figures. Any other selected
                // orders add lines but no advance.
                if (MasterIDArr[0] != "")
                {
                    // The "0" prefix lets the string parse as a number, so "12" becomes "012",
                    // which is 12.
                    DataSet dsSo = new InventoryTransactionMaster().LoadInvTransactionMasterByMasterID(Convert.ToInt64("0" + MasterIDArr[0]));
                    txtCashRcvd.Text = txtCardAmt.Text = General.EmptyFormatNumeric();
                    // The advance is the first order's cash received plus its card amount. The
                    // cash and card boxes on this invoice are blanked first, so that advance is
                    // not entered again.
                    ADVANCE_AMT_FROM_SO = General.Val(dsSo.Tables[0].Rows[0]["CashReceived"].ToString()) + General.Val(dsSo.Tables[0].Rows[0]["CardAmount"].ToString());
                    double SO_BASIC_AMT = 0;
                    if (ADVANCE_AMT_FROM_SO > 0)
                    {
                        SO_BASIC_AMT = General.Val(dsSo.Tables[0].Rows[0]["BasicAmount"].ToString()); ;
                        // The balance is the basic amount minus the advance. For example, a basic
                        // amount of 1000 with 300 received shows "Bal : 700". The label is shown
                        // only when some advance exists.
                        lblSoTotalAdvance.Text = "SO Basic Amt : " + SO_BASIC_AMT.ToString(General.GetNumericFormat()) +
                            "   |   Tot Adv :  " + ADVANCE_AMT_FROM_SO.ToString(General.GetNumericFormat()) +
                            "    |    Bal :  " + (SO_BASIC_AMT - ADVANCE_AMT_FROM_SO).ToString(General.GetNumericFormat()); ;
                        lblSoTotalAdvance.Visible = true;
                    }
                }

                foreach (string str in MasterIDArr)
                {
                    // j follows the position in MasterIDArr, including skipped entries, so
                    // BranchIDArr[j] stays aligned with the order ID at the same position.
                    j++;
                    // Empty entries and IDs of zero or less are skipped. A non-numeric entry makes
                    // Convert.ToInt64 throw here.
                    if (str != "" && Convert.ToInt64(str) > 0)
                    {
                        try
                        {
                            // A missing or unparsable branch entry falls back to the current
                            // branch.
                            BranchId = Convert.ToInt32(BranchIDArr[j]);
                        }
                        catch (Exception)
                        {
                            BranchId = (int)General.BRANCHID;
                        }
                        ds = objInvReceipt.SelectPendingTransDeatilsByMasterID(BranchId, Convert.ToInt64(str));

                        int aEmpty = 0;
                        // New lines start at the grid's first free row, so orders loaded one after
                        // another stack below each other and below any rows already entered.
                        aEmpty = dgvInventory.FirstFreeRow;
                        int RowTotal = 0;

                        Employees objEmp = new Employees();

                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // For example, with aEmpty 3 and i 0, the line goes into grid row 3
                            // and its header reads "4".
                            RowTotal = i + aEmpty;
                            dgvInventory.Rows[RowTotal].HeaderCell.Value = (RowTotal + 1).ToString();
                            dgvInventory.Rows[RowTotal].Cells["ProductId"].Value = ds.Tables[0].Rows[i]["ProductId"].ToString();
                            // Ref1 records the branch that each line's order came from.
                            dgvInventory.Rows[RowTotal].Cells["Ref1"].Value = BranchId.ToString();
                            dgvInventory.Rows[RowTotal].Cells["sTransPkID"].Value = ds.Tables[0].Rows[i]["sTransPkID"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["QuantityInStock"].Value = ds.Tables[0].Rows[i]["QuantityInHand"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Quantity"].Value = ds.Tables[0].Rows[i]["Quantity"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["UOM"].Value = ds.Tables[0].Rows[i]["UOM"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["UnitCostprice"].Value = ds.Tables[0].Rows[i]["UnitCostPrice"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["listprice"].Value = ds.Tables[0].Rows[i]["listprice"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Discountpercentage"].Value = ds.Tables[0].Rows[i]["DiscountPercentage"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["discountPerQnty"].Value = ds.Tables[0].Rows[i]["DiscountPerQty"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Taxpercentage"].Value = ds.Tables[0].Rows[i]["Taxpercentage"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["TotalAmount"].Value = ds.Tables[0].Rows[i]["TotalAmount"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Taxamount"].Value = ds.Tables[0].Rows[i]["Taxamount"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["NetAmount"].Value = ds.Tables[0].Rows[i]["NetAmount"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["discountAmount"].Value = ds.Tables[0].Rows[i]["DiscountAmount"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Junk8"].Value = "0";
                            dgvInventory.Rows[RowTotal].Cells["Junk9"].Value = ds.Tables[0].Rows[i]["NumberOfPackages"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Junk10"].Value = ds.Tables[0].Rows[i]["QuantityPerPackage"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Junk11"].Value = ds.Tables[0].Rows[i]["FactorDay"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Junk34"].Value = "0";
                            dgvInventory.Rows[RowTotal].Cells["Junk36"].Value = ds.Tables[0].Rows[i]["Ref2"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Junk37"].Value = ds.Tables[0].Rows[i]["SGSTAmount"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Junk38"].Value = ds.Tables[0].Rows[i]["CGSTAmount"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Junk46"].Value = "0";
                            dgvInventory.Rows[RowTotal].Cells["Junk39"].Value = ds.Tables[0].Rows[i]["AltQty1"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Junk40"].Value = ds.Tables[0].Rows[i]["AltQty2"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Junk41"].Value = "0";
                            dgvInventory.Rows[RowTotal].Cells["Junk42"].Value = ds.Tables[0].Rows[i]["WS_FMCG_RO_PerQnty"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Junk43"].Value = ds.Tables[0].Rows[i]["WS_OP_RO_PerQnty"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["barcode"].Value = ds.Tables[0].Rows[i]["Junk1"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["batchno"].Value = ds.Tables[0].Rows[i]["Junk2"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["HSN_SAC_Code"].Value = ds.Tables[0].Rows[i]["Junk3"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Junk22"].Value = ds.Tables[0].Rows[i]["Junk4"].ToString();
                            dgvInventory.Rows[RowTotal].Cells["Junk35"].Value = ds.Tables[0].Rows[i]["Junk5"].ToString();

                            // An exception while setting Pricelock is ignored, and the line is
                            // still loaded.
                            try
                            {
                                dgvInventory.Rows[RowTotal].Cells["Pricelock"].Tag = ds.Tables[0].Rows[i]["Junk6"].ToString();
                                dgvInventory.Rows[RowTotal].Cells["Pricelock"].Value = ds.Tables[0].Rows[i]["Junk7"].ToString();
                            }
                            catch (Exception)
                            {
                            }
                            //For Sales Person
                            DataSet dsEmp = new DataSet(); ;
                            // The "0" prefix turns an empty Ref3 into employee ID 0 instead of a
                            // parse error.
                            objEmp.EmployeeID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["Ref3"].ToString());
                            // If the lookup fails or returns no row, the salesperson cells are
                            // left as they were and loading continues.
                            try
                            {
                                dsEmp = objEmp.LoadEmployeeById();
                                dgvInventory.Rows[RowTotal].Cells["Salespersonname"].Value = dsEmp.Tables[0].Rows[0]["Name"].ToString();
                                dgvInventory.Rows[RowTotal].Cells["Age"].Value = dsEmp.Tables[0].Rows[0]["ShortName"].ToString();
                                dgvInventory.Rows[RowTotal].Cells["Salespersonname"].Tag = dsEmp.Tables[0].Rows[0]["ZonalEmpPkId"].ToString();
                            }
                            catch (Exception)
                            {

                            }
                            // This runs after every cell of the row is filled, so the row's
                            // amounts are recomputed from the copied values.
                            CalculateRowAmount(RowTotal);

                        }

                        // The summary and form totals are refreshed after each order's lines are
                        // added, not once at the end.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }

                }

                txtData.Visible = false;
                // Saving is enabled only for users who have add rights on this form.
                if (UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                // The remarks box receives the voucher numbers of the loaded orders.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
            }
        }

        #endregion
    }
}
