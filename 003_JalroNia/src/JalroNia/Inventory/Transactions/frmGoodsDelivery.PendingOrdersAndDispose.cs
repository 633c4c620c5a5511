/*
 * Handles the goods delivery form's menu and button actions. Order details can come from a
 * temporarily saved transaction or from pending orders into the dgvInventory grid, and the totals
 * are recalculated afterwards. It also prints vouchers, saves or restores checkbox choices in
 * small files under the install path, and turns a bill discount into a tax-exclusive amount. For
 * pending orders, PendingOrdersToolStripMenuItem_Click clears StrPendingOrdListMasterIDs and shows
 * the list dialog, which is given this form. LoadMultiOrderList then reads that field, together
 * with StrPendingOrdListBranchIDs and StrPendingOrdListVoucherNumbers. If the field is still empty
 * after the dialog, nothing is loaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;
using ValraTo.Masters;
using JalroNia.General;
using DevExpress.XtraReports;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // IsLoading is set only around the load call, and CalculateTotal runs after it is
            // cleared, so totals are computed once the grid is filled.
            IsLoading = true;
            // The grid is passed by ref, so the called method works on the form's own grid field.
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            IsLoading = false;
            CalculateTotal();
            txtData.Visible = false;
        }

        private void markAsInvoicedToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
        }

        private void txtRefNumber_TextChanged(object sender, EventArgs e)
        {

        }

        //***********Pending Sales Order List
        private void PendingOrdersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cleared before the dialog so that IDs left from an earlier pick are never loaded
            // again.
            StrPendingOrdListMasterIDs = "";
            frmPendingOrderList oFrm = new frmPendingOrderList(this, Convert.ToInt32(cbParty.SelectedValue), VOUCHERTYPE, false);
            oFrm.ShowDialog();
            LoadMultiOrderList();
            // The menu item is disabled after one use, even when no order was picked.
            pendingOrdersToolStripMenuItem.Enabled = false;
        }

        private void LoadMultiOrderList()
        {
            // An empty string means no orders were chosen, and the grid is left unchanged.
            if (StrPendingOrdListMasterIDs != "")
            {
                // The extra ",0" adds one last entry, which the > 0 test below skips. For example,
                // "12,15" becomes "12,15,0", and only 12 and 15 are loaded. Each entry must be
                // numeric or Convert.ToInt64 throws.
                StrPendingOrdListMasterIDs += ",0";
                string[] strPendingOrdList = StrPendingOrdListMasterIDs.Split(',');
                // Branch IDs are matched to order IDs by position, using the index n.
                string[] strPendingOrdListBranchIDs = StrPendingOrdListBranchIDs.Split(',');

                DataSet ds = new DataSet();
                InventoryTransactionMaster oTransInvMas = new InventoryTransactionMaster();
                // Starts at -1 so that the first increment gives index 0, in step with
                // strPendingOrdList.
                int n = -1;
                int branchid = (int)ZenbeVia.General.BRANCHID;
                foreach (string  ord in strPendingOrdList)
                {
                    n++;
                    if (Convert.ToInt64(ord) > 0)
                    {
                        // If the branch list has no entry at index n, or the entry won't parse,
                        // the current BRANCHID is used.
                        try
                        {
                            branchid = Convert.ToInt32(strPendingOrdListBranchIDs[n]);
                        }
                        catch (Exception exB)
                        {
                            branchid = (int)ZenbeVia.General.BRANCHID;
                        }
                        
                        // Each order's details replace ds, so only one order's rows are held at a
                        // time.
                        ds = oTransInvMas.SelectPendingTransDeatilsByMasterID(branchid, Convert.ToInt64(ord));
                        int Start;
                        Start = 0;
                        // FirstFreeRow is read again for each order, so each order's lines are
                        // written from the grid's first free row at that point.
                        Start = dgvInventory.FirstFreeRow;
                        int SalesInvoiceDetailRow;
                        SalesInvoiceDetailRow = 0;
                        
                        Employees oEmp = new Employees();
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // For example, with Start 4, detail i=0 goes to row 4 and gets header
                            // "5", since headers are 1-based.
                            SalesInvoiceDetailRow = i + Start;
                            dgvInventory.Rows[SalesInvoiceDetailRow].HeaderCell.Value = (SalesInvoiceDetailRow + 1).ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtBarcode"].Value = ds.Tables[0].Rows[i]["ProductCode"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtProd"].Value = ds.Tables[0].Rows[i]["ProductName"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtMUnit"].Value = ds.Tables[0].Rows[i]["tdProductUnit"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtQty"].Value = ds.Tables[0].Rows[i]["tdProductBaseQty"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtTaxRate"].Value = ds.Tables[0].Rows[i]["tdTaxPercentage"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtTaxPerUnit"].Value = ds.Tables[0].Rows[i]["tdTaxAmount"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtUnitPrice"].Value = ds.Tables[0].Rows[i]["ProductRate"].ToString();
                            // The unit price Tag is reset to "0" for every loaded line.
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtUnitPrice"].Tag = "0";
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtTaxableAmount"].Value = ds.Tables[0].Rows[i]["tdTaxableAmount"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtExciseRate"].Value = ds.Tables[0].Rows[i]["tdExcisePercentage"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtExcisePerUnit"].Value = ds.Tables[0].Rows[i]["tdExciseAmount"].ToString();                            
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtDiscPercentage"].Value = ds.Tables[0].Rows[i]["tdDiscountPercentage"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtDiscPerUnit"].Value = ds.Tables[0].Rows[i]["tdDiscountAmount"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtAmount"].Value = ds.Tables[0].Rows[i]["tdAmount"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtTaxAmountLC"].Value = ds.Tables[0].Rows[i]["tdTaxAmount"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtTaxableAmountLC"].Value = ds.Tables[0].Rows[i]["tdTaxableAmount"].ToString();                            
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtExciseAmountLC"].Value = ds.Tables[0].Rows[i]["tdExciseAmount"].ToString();                            
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtDiscountAmountLC"].Value = ds.Tables[0].Rows[i]["tdDiscountAmount"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtAmountLC"].Value = ds.Tables[0].Rows[i]["tdAmount"].ToString();                            
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtDiscountAmount"].Value = ds.Tables[0].Rows[i]["tdDiscountAmount"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtVrPrefix"].Value = ds.Tables[0].Rows[i]["invVrPrefix"].ToString();
                            // This second write to dgtxtQty replaces the tdProductBaseQty value
                            // set above, so the cell ends up holding tdProductQty.
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtQty"].Value = ds.Tables[0].Rows[i]["tdProductQty"].ToString();                           
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtShortCode"].Value = ds.Tables[0].Rows[i]["ProductShortCode"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtTaxCode"].Value = ds.Tables[0].Rows[i]["invTdTaxCode"].ToString();
                            dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtDiscCode"].Value = ds.Tables[0].Rows[i]["tdDiscountCode"].ToString();

                            DataSet dsEmployee;
                            try
                            {
                                // If reading either column throws, the error is ignored. The
                                // product cell then keeps the ProductName set earlier, or only the
                                // Tag is set.
                                dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtProd"].Tag = ds.Tables[0].Rows[i]["tdEmployeeID"].ToString();
                                dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtProd"].Value = ds.Tables[0].Rows[i]["invRemarks"].ToString();
                            }
                            catch (Exception e2) { }

                            //Employee ID 
                            dsEmployee = new DataSet();
                            // The "0" prefix turns an empty or DBNull ID into "0", which gives 0.
                            // "25" becomes "025", which gives 25.
                            oEmp.EmployeeID = Convert.ToInt64("0" + ds.Tables[0].Rows[i]["tdEmployeeID"].ToString());
                            try
                            {
                                // If no employee is found, Rows[0] throws, the employee cells stay
                                // unset, and the error is ignored.
                                dsEmployee = oEmp.LoadEmployeeById();
                                dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtEmpID"].Value = dsEmployee.Tables[0].Rows[0]["EmpUserName"].ToString();
                                dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtEmpName"].Value = dsEmployee.Tables[0].Rows[0]["EmployeeName"].ToString();
                                dgvInventory.Rows[SalesInvoiceDetailRow].Cells["dgtxtEmpName"].Tag = ds.Tables[0].Rows[i]["tdEmployeeID"].ToString();
                            }
                            catch (Exception work) { }

                            // The row's amounts are recalculated after all its cells are filled.
                            CalculateRowAmount(SalesInvoiceDetailRow);
                        }
                        // The summary and totals are refreshed after each order, not once at the
                        // end.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }                    
                }
                txtData.Visible = false; 
                // Save is enabled only when the user has add rights; otherwise the button keeps
                // its current state.
                if(ZenbeVia.UserRights.HasAddRight(this.FormCode)) btnSave.Enabled = true;
                // Whatever remarks were typed are replaced with the chosen voucher numbers.
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
            }          
        }
        //***********Pending Sales Order List

        private void ChkVouhcerPrefixNo_CheckedChanged(object sender, EventArgs e)
        {
            // The voucher number can be edited only while the checkbox is checked.
            txtVrNumber.Enabled = chkVouhcerPrefixNo.Checked;
        }

        private void PrintStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Prints using the master ID held by the form.
            PrintVoucher_Std(InvTransMasterID);
        }


        #region ShowSearchPopupWindowAutomatically
        private void ShowSearchPopupWindowAutomatically()
        {
            try
            {
                string AppSettings = "";
                // Reads the first line of the file named by the PosBarcodeFile setting.
                // Convert.ToBoolean accepts "True" or "False" in any case. A missing file or any
                // other text leaves the checkbox unchanged.
                StreamReader sr = new StreamReader(ZenbeVia.General.AppInstallPath + JalroNia.Properties.Settings.Default.PosBarcodeFile);
                AppSettings = sr.ReadLine();
                sr.Close();
                chkShowSearchPopupWindowAutomatically.Checked = Convert.ToBoolean(AppSettings);
            }
            catch (Exception exPoSBackUp)
            {

            }
        }
        #endregion

        /// <summary>
        /// Opens a DevExpress invoice preview for the given master ID, and records the action
        /// before the report is shown.
        /// </summary>
        private void PrintVoucher_Std1(long _InvTransMasterID)
        {
            try
            {
                JalroNia.General.frmInvoicePrintDevExpress Frm = new JalroNia.General.frmInvoicePrintDevExpress("1", VOUCHERTYPE + FORMTYPE + " - ");
                Frm.ShowPreview = chkPrintPreview.Checked;
                // This later assignment wins, so the preview is always shown whatever
                // chkPrintPreview says.
                Frm.ShowPreview = true;

                Frm.PrinterName = "";
                // The document name joins the voucher and form type with prefix and number, for
                // example "<type> - <prefix>-<number>".
                Frm.DocumentName = VOUCHERTYPE + FORMTYPE + " - " + txtVrPrefix.Text + "-" + txtVrNumber.Text;


                Frm.InvTransactionMasterID = _InvTransMasterID;
                // The print preview is logged as a user action before the report opens.
                ZenbeVia.General.SaveUserActions("Display Print Preview " + VOUCHERTYPE + " " + FORMTYPE + ": " + txtVrPrefix.Text + txtVrNumber.Text, FormCode.ToString(), VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                // Any error while building or showing the report is ignored, and no message is
                // shown.
                Frm.ShowReport("");
            }
            catch (Exception E) { }
        }

        private void chkQtyAfterBarcode_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkShowProductInfoPopus_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Writes the checkbox state as "True" or "False" to the ShowProductInfoFile
                // setting's file, replacing what was in it. Write errors are ignored.
                StreamWriter swPosBackUp = new StreamWriter(ZenbeVia.General.AppInstallPath + JalroNia.Properties.Settings.Default.ShowProductInfoFile);
                swPosBackUp.WriteLine(chkShowProductInfoPopus.Checked.ToString());
                swPosBackUp.Close();
            }
            catch (Exception exPoSBackUp)
            {

            }
        }

        private void btnCLosePnlProductInfo_Click(object sender, EventArgs e)
        {
            pnlProductInfo.Visible = false;
            // The grid grows by 100 pixels to take the space of the hidden panel. Each click adds
            // another 100.
            dgvInventory.Height = dgvInventory.Height + 100;
        }

        private void btnBilldiscountDownTaxRate_Click(object sender, EventArgs e)
        {
            // Only runs when both tax on bill discount and KSA e-invoice are enabled in main
            // settings.
            if (!ZenbeVia.Settings.MainSettings.EnableTaxOnBillDiscount || !ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
                return;
            try
            {
                decimal decMaxTaxPerc = 0;
                // The highest tax rate among the item lines is used for the whole discount.
                decMaxTaxPerc = GetMaxTaxPercInItemList();
                decimal decBillDiscount = 0;
                decBillDiscount = ZenbeVia.General.ValDecimal(txtBillDiscount.Text);
                // With no taxed items the discount is left as typed.
                if (decMaxTaxPerc > 0)
                {
                    // Removes tax from a tax-inclusive discount. For example, 115 with a 15%
                    // maximum rate gives 115 / 1.15 = 100.0000, rounded to four places with
                    // banker's rounding.
                    decBillDiscount = Math.Round(decBillDiscount/(1 + decMaxTaxPerc / 100), 4, MidpointRounding.ToEven);
                    // The unformatted value is set first so that CalculateTotal parses the full
                    // four-decimal amount. It is then reformatted for display.
                    txtBillDiscount.Text = decBillDiscount.ToString();
                    this.CalculateTotal();
                    txtBillDiscount.Text = decBillDiscount.ToString(ZenbeVia.General.GetNumericFormat());
                }
            }
            catch { }

        }


        #region Dispose() 
        /// <summary>
        /// Frees the designer components, then the base form. Any exception during disposal is
        /// ignored.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {

            }
        }

        #endregion Dispose()
    }
}
