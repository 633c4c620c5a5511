using System;
using System.Data;
using ZenbeVia.Windows.Forms;
using ZenleTo;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsReceiptNote : Form
    {
        #region General

        #region UserControlFunction
        private void btnSetExpDateAsBatch_Click(object sender, EventArgs e)
        {
            txtBatchNo.Text = dtpExpDate.Value.ToShortDateString();
        }

        private void ChkUpdateSalesPrice_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ZenbeVia.General.LoadSavedTransactionTemporary(VOUCHERTYPE, FORMTYPE, ref dgvInventory);
            CalculateTotal();
            txtData.Visible = false;
        }
        private void printStdToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintVoucher_Std(InvTransMasterID);
        }

        private void PrintVoucher_Std1(Int64 _InvTransMasterID)
        {
            try
            {
                JalroNia.General.frmInvoicePrintDevExpress a = new JalroNia.General.frmInvoicePrintDevExpress(@"\PURCHASE ORDER", VOUCHERTYPE + FORMTYPE + "#");
                a.ShowPreview = chkPrintPreview.Checked;
                a.ShowPreview = true;
                a.PrinterName = "";
                a.DocumentName = VOUCHERTYPE + FORMTYPE + " # " + txtVrPrefix.Text + " - " + txtVrNumber.Text;
                a.InvTransactionMasterID = _InvTransMasterID;
                ZenbeVia.General.SaveUserActions("PRINT : " + VOUCHERTYPE + " " + FORMTYPE + " # " + txtVrPrefix.Text + txtVrNumber.Text, "Print", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);
                a.ShowReport("");
            }
            catch(Exception ex)
            {

            }
        }     

        private void mnuPendingPurchaseOrders_Click(object sender, EventArgs e)
        {
            StrPendingOrdListMasterIDs = ""; 
            frmPendingOrderList a = new frmPendingOrderList(this, Convert.ToInt32( cbParty.SelectedValue), "PENDING PO LIST");
            a.ShowDialog();
            LoadMultiOrderList();
        }
        private void LoadMultiOrderList()
        {
            if (StrPendingOrdListMasterIDs != "")
            {
                StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + ",";
                string[] StrMasterIDs = StrPendingOrdListMasterIDs.Split(',');
                string[] StrBranchIDs = StrPendingOrdListBranchIDs.Split(',');
                int BranchID = (int)ZenbeVia.General.BRANCHID ;
                DataSet orddetails = new DataSet();
                IxdeNex.Transaction.InventoryTransactionMaster itMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
                int BranchCount = -1;
                foreach (string id in StrMasterIDs)
                {
                    BranchCount++;
                    if (id != "" && Convert.ToInt64(id) > 0)
                    {
                        try
                        {
                            BranchID = Convert.ToInt32(StrBranchIDs[BranchCount]);
                        }
                        catch (Exception ex)
                        {
                            BranchID = (int)ZenbeVia.General.BRANCHID;
                        }
                        orddetails = itMaster.SelectPendingTransDeatilsByMasterID(BranchID,Convert.ToInt64(id));

                        int a = 0;
                        a = dgvInventory.FirstFreeRow;
                        int RowC = 0;
                        ValraTo.Masters.Employees hr = new ValraTo.Masters.Employees();
                        for (int i = 0; i < orddetails.Tables[0].Rows.Count; i++)
                        {
                            RowC = (i + a);
                            dgvInventory.Rows[RowC ].HeaderCell.Value = (RowC + 1).ToString();
                            dgvInventory.Rows[RowC ].Cells["ProductCode"].Value = orddetails.Tables[0].Rows[i]["Product Code"].ToString();
                            dgvInventory.Rows[RowC ].Cells["ProductCode"].Tag = orddetails.Tables[0].Rows[i]["ProductID"].ToString();
                            dgvInventory.Rows[RowC ].Cells["txtLocation"].Value = BranchID.ToString();
                            dgvInventory.Rows[RowC ].Cells["ProductName"].Value = orddetails.Tables[0].Rows[i]["Product Name"].ToString();
                            dgvInventory.Rows[RowC ].Cells["txtRate"].Value = orddetails.Tables[0].Rows[i]["Rate"].ToString();
                            dgvInventory.Rows[RowC ].Cells["txtQuantity"].Value = orddetails.Tables[0].Rows[i]["Qty"].ToString();
                            dgvInventory.Rows[RowC ].Cells["txtSUnit"].Value = orddetails.Tables[0].Rows[i]["Qty"].ToString();
                            dgvInventory.Rows[RowC ].Cells["cmbUnit"].Value = orddetails.Tables[0].Rows[i]["Unit"].ToString();
                            dgvInventory.Rows[RowC ].Cells["txtBatchNo"].Value = orddetails.Tables[0].Rows[i]["Batch"].ToString();
                            dgvInventory.Rows[RowC ].Cells["cmbUnit"].Tag = orddetails.Tables[0].Rows[i]["UnitID"].ToString() ;
                            dgvInventory.Rows[RowC ].Cells["cmbSUnit"].Value = orddetails.Tables[0].Rows[i]["Unit"].ToString();
                            dgvInventory.Rows[RowC ].Cells["txtSConv"].Value = orddetails.Tables[0].Rows[i]["UnitConversion"].ToString();
                            dgvInventory.Rows[RowC ].Cells["txtPCost"].Value = orddetails.Tables[0].Rows[i]["ProductCost"].ToString();
                            dgvInventory.Rows[RowC ].Cells["cmbTaxCategory"].Value = orddetails.Tables[0].Rows[i]["VATType"].ToString();
                            dgvInventory.Rows[RowC ].Cells["txtTaxableAmount"].Value = orddetails.Tables[0].Rows[i]["TaxableValue"].ToString();
                            dgvInventory.Rows[RowC ].Cells["txtPermitNo"].Value = orddetails.Tables[0].Rows[i]["PermitNo"].ToString();
                            dgvInventory.Rows[RowC ].Cells["txtMRP"].Value = orddetails.Tables[0].Rows[i]["MRP"].ToString();
                            dgvInventory.Rows[RowC ].Cells["txtGrossValue"].Value = orddetails.Tables[0].Rows[i]["GrossValue"].ToString();
                            dgvInventory.Rows[RowC ].Cells["txtNonTaxable"].Value = orddetails.Tables[0].Rows[i]["NonTaxableValue"].ToString();
                            dgvInventory.Rows[RowC ].Cells["txtTaxAmount"].Value = orddetails.Tables[0].Rows[i]["VAT"].ToString();
                            dgvInventory.Rows[RowC ].Cells["txtTotal"].Value = orddetails.Tables[0].Rows[i]["TotalValue"].ToString();
                            dgvInventory.Rows[RowC ].Cells["colProductRemake"].Value = "";
                            try
                            {
                                dgvInventory.Rows[RowC ].Cells["colExpDate"].Tag = orddetails.Tables[0].Rows[i]["BatchExpDate_A_D"].ToString();
                                dgvInventory.Rows[RowC ].Cells["colExpDate"].Value = orddetails.Tables[0].Rows[i]["BatchExpMiti"].ToString();
                            }
                            catch (Exception ex)
                            {
                            }
                        }
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        CalculateTotal();
                    }
                }
                txtData.Visible = false;
                if (ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = true;
                txtRemarks.Text = StrPendingOrdListVoucherNumbers;
            }
        }

        private void frmGoodsReceiptNote_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.Control)
            {
                try
                {
                    if (Convert.ToInt64(dgvInventory.CurrentRow.Cells["colProductID"].Value) > 0 && dgvInventory.Enabled)
                    {
                        if (!pnlBatchUnitDetails.Visible)
                        {
                            ShowProductBatchUnitDetails();
                        }
                    }
                }
                catch (Exception ex)
                {

                }
            }
        }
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
        #endregion
    }
}
