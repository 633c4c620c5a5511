using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using System.Runtime.CompilerServices;
using ZenbeVia;

namespace JalroNia.Production
{
    using General = ZenbeVia.General;

    public partial class frmProduction : ZenbeVia.Windows.Forms.Form
    {
        private long SaveInvTranMaster()
        {
            long invTranMaster = 0;

            IxdeNex.Transaction.InventoryTransactionMaster clsInvTransMast = new IxdeNex.Transaction.InventoryTransactionMaster();

            try
            {
                if (isEdit == false)
                {
                    clsInvTransMast.InvTransactionMasterID = 0;
                }
                else
                {
                    clsInvTransMast.InvTransactionMasterID = InvTransMasterID;
                }

                clsInvTransMast.TransactionDate = dtpTransDate.Value.Date;
                clsInvTransMast.ActiveStatus = true;
                clsInvTransMast.Address1 = "";
                clsInvTransMast.Address4 = clsInvTransMast.Address3 = clsInvTransMast.Address2 = "";
                clsInvTransMast.AdjustmentAmount = 0;
                clsInvTransMast.AdjustMentType = "Gross$Amount";
                clsInvTransMast.Amount = 0;
                clsInvTransMast.BillDiscount = 0;
                clsInvTransMast.CashReceived = clsInvTransMast.CashReturned = 0;
                clsInvTransMast.PartyName = "";
                clsInvTransMast.DeliveryDate = dtpTransDate.Value;
                clsInvTransMast.DeliveryManID = Convert.ToInt64(cbEmployee.SelectedValue);
                clsInvTransMast.DeliveryNoteNumber = "";
                clsInvTransMast.DespatchDocumentNumber = "";
                clsInvTransMast.DriverID = clsInvTransMast.DeliveryManID;
                clsInvTransMast.DueDays = 0;
                clsInvTransMast.EmployeeID = Convert.ToInt64(cbEmployee.SelectedValue);
                clsInvTransMast.EmployeeIncentive = 0;
                clsInvTransMast.FromWarehouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                clsInvTransMast.GatePassNo = "";
                clsInvTransMast.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultPurchaseAccount);
                clsInvTransMast.LedgerID = 0;
                clsInvTransMast.OrderNumber = 0;
                clsInvTransMast.PurchaseInvoiceNumber = "";
                clsInvTransMast.QuotationNumber = 0;
                clsInvTransMast.ReferalAgentID = 0;
                clsInvTransMast.Remarks = txtRemarks.Text;
                clsInvTransMast.RoundAmount = 0;
                clsInvTransMast.SalesManID = clsInvTransMast.EmployeeID;
                clsInvTransMast.EmployeeIncentive = 0;
                clsInvTransMast.DueDate = dtpTransDate.Value;
                clsInvTransMast.OrderDate = dtpTransDate.Value;
                clsInvTransMast.PurchaseInvoiceDate = dtpTransDate.Value.Date;
                clsInvTransMast.QuotationDate = dtpTransDate.Value.Date;
                clsInvTransMast.DespatchDate = dtpTransDate.Value.Date;
                clsInvTransMast.DespatchDocumentNumber = "";
                clsInvTransMast.VoucherNumber = txtVrNumber.Text;
                clsInvTransMast.VoucherPrefix = txtVrPrefix.Text;
                clsInvTransMast.VoucherForm = "";
                clsInvTransMast.VoucherType = "Inv$Transaction";
                clsInvTransMast.TotalGross = 0;
                clsInvTransMast.TotalDiscount = 0;
                clsInvTransMast.VatAmount = 0;
                clsInvTransMast.TotalGross = 0;
                clsInvTransMast.GrandTotal = 0;
                clsInvTransMast.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                invTranMaster = clsInvTransMast.SaveMaster();
            }
            catch (Exception Ex)
            {
                invTranMaster = 0;
            }

            return invTranMaster;
        }

        private long SaveInvTransDetails(long MasterID)
        {
            long invTranMaster = 0;

            IxdeNex.Transaction.InventoryTransactionsDetails clsInvTransMast = new IxdeNex.Transaction.InventoryTransactionsDetails();
            clsInvTransMast.InvTransactionMasterID = MasterID;
            clsInvTransMast.VoucherType = "Inv$Transaction";


            for (int i = 0; i < dgvFGood.Rows.Count; i++)
            {
                if (dgvFGood.Rows[i].Cells["FgItemName"].FormattedValue.ToString() == "") { break; }
                clsInvTransMast.ProductBatchID = Convert.ToInt64(dgvFGood.Rows[i].Cells["FgBatchID"].Value.ToString());
                clsInvTransMast.ProductID = Convert.ToInt64(dgvFGood.Rows[i].Cells["FgProductID"].Value.ToString());
                clsInvTransMast.Quantity = General.Val(dgvFGood.Rows[i].Cells["FgQty"].FormattedValue.ToString());
                clsInvTransMast.UnitPrice = General.Val(dgvFGood.Rows[i].Cells["FgPURate"].FormattedValue.ToString());
                clsInvTransMast.StdSalesPrice = General.Val(dgvFGood.Rows[i].Cells["SalesPrice"].FormattedValue.ToString());
                clsInvTransMast.UnitID = Convert.ToInt32(dgvFGood.Rows[i].Cells["FgUnitID"].FormattedValue.ToString());
                clsInvTransMast.DiscountPer1 = 0;
                clsInvTransMast.DiscountAmt1 = 0;
                clsInvTransMast.CostPerItem = 0;
                clsInvTransMast.VatPercentage = 0;
                clsInvTransMast.TotalVatAmount = 0;
                clsInvTransMast.GrossValue = 0;
                clsInvTransMast.NetValue = 0;
                clsInvTransMast.NetAmount = General.Val(dgvFGood.Rows[i].Cells["FgTotal"].FormattedValue.ToString());
                clsInvTransMast.GrossValue = clsInvTransMast.NetValue = clsInvTransMast.NetAmount;
                clsInvTransMast.ProductDescription = dgvFGood.Rows[i].Cells["FgItemName"].Value.ToString();
                clsInvTransMast.InvStatus = "IN";
                clsInvTransMast.WareHouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                clsInvTransMast.MarginPer = 0;
                clsInvTransMast.Specification = "";
                clsInvTransMast.CostPerItem = 0;
                clsInvTransMast.TotalProfit = 0;
                clsInvTransMast.BarcodeQty = 0;
                invTranMaster = clsInvTransMast.SaveDetails();
            }


            for (int i = 0; i < dgvRawMat.Rows.Count; i++)
            {
                if (dgvRawMat.Rows[i].Cells["RmItemName"].FormattedValue.ToString() == "") { break; }
                clsInvTransMast.ProductBatchID = Convert.ToInt64(dgvRawMat.Rows[i].Cells["RmBatchID"].Value.ToString());
                clsInvTransMast.ProductID = Convert.ToInt64(dgvRawMat.Rows[i].Cells["RmProductID"].Value.ToString());
                clsInvTransMast.Quantity = General.Val(dgvRawMat.Rows[i].Cells["RmQty"].FormattedValue.ToString());
                clsInvTransMast.UnitPrice = General.Val(dgvRawMat.Rows[i].Cells["RmPURate"].FormattedValue.ToString());
                clsInvTransMast.UnitID = Convert.ToInt32(dgvRawMat.Rows[i].Cells["RmUnitID"].FormattedValue.ToString());
                clsInvTransMast.DiscountPer1 = 0;
                clsInvTransMast.DiscountAmt1 = 0;
                clsInvTransMast.CostPerItem = 0;
                clsInvTransMast.VatPercentage = 0;
                clsInvTransMast.TotalVatAmount = 0;
                clsInvTransMast.GrossValue = 0;
                clsInvTransMast.NetValue = 0;
                clsInvTransMast.NetAmount = General.Val(dgvRawMat.Rows[i].Cells["RmTotal"].FormattedValue.ToString());
                clsInvTransMast.GrossValue = clsInvTransMast.NetValue = clsInvTransMast.NetAmount;
                clsInvTransMast.ProductDescription = dgvRawMat.Rows[i].Cells["RmItemName"].Value.ToString();
                clsInvTransMast.InvStatus = "OUT";
                clsInvTransMast.WareHouseID = Convert.ToInt64(cbWarehouse.SelectedValue);
                clsInvTransMast.MarginPer = 0;
                clsInvTransMast.StdSalesPrice = 0;
                clsInvTransMast.Specification = "";
                clsInvTransMast.CostPerItem = 0;
                clsInvTransMast.TotalProfit = 0;
                clsInvTransMast.BarcodeQty = 0;
                invTranMaster = clsInvTransMast.SaveDetails();
            }
            /////////////////Save the byproducts///////////////////////////////
            for (int i = 0; i < dgvByProducts.Rows.Count; i++)
            {
                if (dgvByProducts.Rows[i].Cells["BPItemName"].FormattedValue.ToString() == "") { break; }
                clsInvTransMast.ProductBatchID = Convert.ToInt64(dgvByProducts.Rows[i].Cells["BPBatchID"].Value.ToString());
                clsInvTransMast.ProductID = Convert.ToInt64(dgvByProducts.Rows[i].Cells["BPProductID"].Value.ToString());
                clsInvTransMast.Quantity = General.Val(dgvByProducts.Rows[i].Cells["BPQty"].FormattedValue.ToString());
                clsInvTransMast.UnitPrice = General.Val(dgvByProducts.Rows[i].Cells["BPPURate"].FormattedValue.ToString());
                clsInvTransMast.UnitID = Convert.ToInt32(dgvByProducts.Rows[i].Cells["BPUnitID"].FormattedValue.ToString());
                clsInvTransMast.DiscountPer1 = 0;
                clsInvTransMast.DiscountAmt1 = 0;
                clsInvTransMast.CostPerItem = 0;
                clsInvTransMast.TotalVatAmount = 0;
                clsInvTransMast.GrossValue = 0;
                clsInvTransMast.NetValue = 0;
                clsInvTransMast.NetAmount = General.Val(dgvByProducts.Rows[i].Cells["BPTotal"].FormattedValue.ToString());
                clsInvTransMast.GrossValue = clsInvTransMast.NetValue = clsInvTransMast.NetAmount;
                clsInvTransMast.ProductDescription = dgvByProducts.Rows[i].Cells["BPItemName"].Value.ToString();
                clsInvTransMast.InvStatus = "IN";
                clsInvTransMast.VatPercentage = General.Val("0" + dgvByProducts.Rows[i].Cells["BPVatPerc"].FormattedValue.ToString());
                clsInvTransMast.MarginPer = 0;
                clsInvTransMast.StdSalesPrice = 0;
                clsInvTransMast.Specification = "";
                clsInvTransMast.CostPerItem = 0;
                clsInvTransMast.TotalProfit = 0;
                clsInvTransMast.BarcodeQty = 0;
                invTranMaster = clsInvTransMast.SaveDetails();
            }
            //////////////////////////Save the damage products///////////////////
            for (int i = 0; i < dgvDamage.Rows.Count; i++)
            {
                if (dgvDamage.Rows[i].Cells["DMGItemName"].FormattedValue.ToString() == "") { break; }
                clsInvTransMast.ProductBatchID = Convert.ToInt64(dgvDamage.Rows[i].Cells["DMGBatchID"].Value.ToString());
                clsInvTransMast.ProductID = Convert.ToInt64(dgvDamage.Rows[i].Cells["DMGProductID"].Value.ToString());
                clsInvTransMast.Quantity = General.Val(dgvDamage.Rows[i].Cells["DMGQty"].FormattedValue.ToString());
                clsInvTransMast.UnitPrice = General.Val(dgvDamage.Rows[i].Cells["DMGPURate"].FormattedValue.ToString());
                clsInvTransMast.UnitID = Convert.ToInt32(dgvDamage.Rows[i].Cells["DMGUnitID"].FormattedValue.ToString());
                clsInvTransMast.DiscountPer1 = 0;
                clsInvTransMast.DiscountAmt1 = 0;
                clsInvTransMast.CostPerItem = 0;
                clsInvTransMast.TotalVatAmount = 0;
                clsInvTransMast.GrossValue = 0;
                clsInvTransMast.NetValue = 0;
                clsInvTransMast.NetAmount = General.Val(dgvDamage.Rows[i].Cells["DMGTotal"].FormattedValue.ToString());
                clsInvTransMast.GrossValue = clsInvTransMast.NetValue = clsInvTransMast.NetAmount;
                clsInvTransMast.ProductDescription = dgvDamage.Rows[i].Cells["DMGItemName"].Value.ToString();
                clsInvTransMast.InvStatus = "DAMAGED";
                clsInvTransMast.VatPercentage = General.Val("0" + dgvDamage.Rows[i].Cells["DMGVATPerc"].FormattedValue.ToString());
                clsInvTransMast.MarginPer = 0;
                clsInvTransMast.StdSalesPrice = 0;
                clsInvTransMast.Specification = "";
                clsInvTransMast.CostPerItem = 0;
                clsInvTransMast.TotalProfit = 0;
                clsInvTransMast.BarcodeQty = 0;
                invTranMaster = clsInvTransMast.SaveDetails();
            }

            return invTranMaster;
        }

        private void CreateBarCodePrint()
        {
            try
            {
                CreateBatch();
                bool isPrint = false;
                JalroNia.General.BarCode brc = new JalroNia.General.BarCode();
                string partyCode = "";
                ///take last row
                bool isLastRowComplete = true;
                int first = 0; int last = dgvFGood.Rows.Count;
                for (int i = 0; i < dgvFGood.Rows.Count - 1; i++)
                {
                    if (dgvFGood.Rows[i].Cells["ProductCODE"].FormattedValue.ToString() == "") { isLastRowComplete = false; break; }

                    if (dgvFGood.Rows[i].Cells["PRODUCTNAME"].FormattedValue.ToString() == "") { isLastRowComplete = false; break; }
                }
                if (isLastRowComplete == true)
                {
                    first = dgvFGood.CurrentRow.Index;
                    last = first + 1;
                    if (General.ShowMessageBox("Do you want to Print Barcode for Last Grid Product Line", "Potable Pos", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                        MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No) { return; }
                }

                for (int i = first; i < last; i++)
                {
                    if (dgvFGood.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "") break;

                    if (dgvFGood.Rows[i].Cells["BarcodeQty"].FormattedValue.ToString() == "" || isLastRowComplete == true)
                    {
                        int Qty = 0;
                        if (dgvFGood.Rows[i].Cells["AutoBarCode"].FormattedValue.ToString() == "0") continue;
                        Qty = Convert.ToInt32(General.Val(dgvFGood.Rows[i].Cells["BarcodeQty"].FormattedValue.ToString()));
                        if (Qty == 0)
                        {
                            Qty = Convert.ToInt32(General.Val(dgvFGood.Rows[i].Cells["Quantity"].FormattedValue.ToString()));
                        }
                        if (Qty > 0)
                        {
                            brc.AutoBarCode = dgvFGood.Rows[i].Cells["AutoBarCode"].FormattedValue.ToString();
                            brc.ProductCode = dgvFGood.Rows[i].Cells["ProductCode"].FormattedValue.ToString();
                            brc.ProductName = dgvFGood.Rows[i].Cells["PRODUCTNAME"].FormattedValue.ToString();
                            brc.Size = "";
                            brc.Cost = 0;
                            brc.PPrice = Convert.ToDouble("0" + dgvFGood.Rows[i].Cells["Cost"].FormattedValue.ToString());

                            brc.SPrice = Convert.ToDouble("0" + dgvFGood.Rows[i].Cells["SP"].FormattedValue.ToString());
                            brc.MRP = Convert.ToDouble("0" + dgvFGood.Rows[i].Cells["MRP"].FormattedValue.ToString());
                            brc.SINo = (i + 1).ToString();
                            brc.Qty = Qty;
                            brc.PartyCode = partyCode;
                            brc.Unit = dgvFGood.Rows[i].Cells["Unit"].FormattedValue.ToString();
                            brc.Batch = dgvFGood.Rows[i].Cells["Batch"].FormattedValue.ToString(); 
                            brc.ExpDate = dgvFGood.Rows[i].Cells["ExpDate"].FormattedValue.ToString();
                            brc.ExpDays = dgvFGood.Rows[i].Cells["ExpDays"].FormattedValue.ToString();
                            brc.MfdDate = dgvFGood.Rows[i].Cells["packingDate"].FormattedValue.ToString();
                            brc.VocuherNo = txtVrNumber.Text;
                            brc.TransDate = dtpTransDate.Value.ToShortDateString();
                            brc.ExpiryDescription = txtExpDesc.Text;
                            brc.PackingDate = txtPackDate.Text;
                            brc.AddLabels(Qty);
                            /////if label adding OK then set 
                            dgvFGood.Rows[i].Cells["BarcodeQty"].Value = "0";
                            isPrint = true;
                        }
                    }
                }
                if (isPrint)
                {
                    brc.PrintLabel();
                }
                else
                {
                    brc.EndPrinting();
                }
            }
            catch (Exception) { }
        }

        private void ClearControls()
        {
            try
            {
                InvTransMasterID = 0;
                dtpTransDate.Value = General.SoftwareDate;
                txtRemarks.Text = "";
                lblFinishedUnitCost.Text = "0";
                TotalRawMaterialCost = 0;

                dgvFGood.ClearGridView();
                dgvRawMat.ClearGridView();
                dgvByProducts.ClearGridView();
                dgvDamage.ClearGridView();

                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                pnlProducts.Visible = pnlProductBatches.Visible = false;
                isEdit = false;
                try
                {
                    dgvFGood.CurrentCell = dgvFGood.Rows[0].Cells[0];
                }
                catch (Exception) { }
            }
            catch (Exception) { }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControls();
            EnableControls();
            GetNextVrNo();
        }

        private bool LoadInvTransMaster()
        {
            DataSet ds = new DataSet();

            IxdeNex.Transaction.InventoryTransactionMaster clsInvTransMast = new IxdeNex.Transaction.InventoryTransactionMaster();

            clsInvTransMast.VoucherNumber = txtVrNumber.Text;
            clsInvTransMast.VoucherPrefix = txtVrPrefix.Text;
            dgvBYProduct.ClearGridView();
            dgvRawMat.ClearGridView();
            dgvFGood.ClearGridView();
            dgvDamage.ClearGridView();
            clsInvTransMast.VoucherType = "Inv$Transaction";
            clsInvTransMast.VoucherForm = "";

            General.SaveUserActions("Load production, " + txtVrPrefix.Text + txtVrNumber.Text, "Load", "", "");
            ds = clsInvTransMast.LoadInvTransactionMasterByVouchNo(false);
            try
            {
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {

                    InvTransMasterID = Int64.Parse(ds.Tables[0].Rows[0]["InvTransactionMasterID"].ToString());
                    cbEmployee.SelectedValue = ds.Tables[0].Rows[0]["EmployeeID"].ToString();
                    dtpTransDate.Value = Convert.ToDateTime(ds.Tables[0].Rows[0]["TransactionDate"].ToString());
                    cbWarehouse.SelectedValue = Convert.ToInt32(ds.Tables[0].Rows[0]["FromWarehouseID"].ToString());
                    txtRemarks.Text = ds.Tables[0].Rows[0]["Remarks"].ToString();

                    if (InvTransMasterID > 0)
                    {
                        btnSave.Enabled = false;
                        if (UserRights.HasEditRight(FormCode)) btnEdit.Enabled = true;
                        if (UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = true;

                        DisableControls();
                        loadInvTransactionDetails("");
                      
                        dgvRawMat.ShowAutoSummary = true;
                        dgvRawMat.CalculateAutoSummary();
                        dgvFGood.ShowAutoSummary = true;
                        dgvFGood.CalculateAutoSummary();
                        dgvDamage.ShowAutoSummary = true;
                        dgvDamage.CalculateAutoSummary();
                        dgvBYProduct.ShowAutoSummary = true;
                        dgvBYProduct.CalculateAutoSummary();
                        CalculateFinishedGoodsCOst();
                        return true;
                    }
                }
                else
                {
                    ClearControls();
                }
                return false;
            }
            catch (Exception Ex)
            {
                return false;
            }
        }
    }
}
