using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Transactions
{
    partial class frmGSTSalesinvoices
    {
        private void txtData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Right)
                {
                    if (this.txtData.SelectionStart == this.txtData.Text.Length)
                    {
                        this.dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Left)
                {
                    if (this.txtData.SelectionStart == 0)
                    {
                        this.dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Down)
                {
                    if (this.pnlProductBatches.Visible == false)
                    {
                        this.dgvInventory.FocusToLowerColumn();
                    }
                    else
                    {
                        this.dgvProduct.Focus();
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Up)
                {
                    this.dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Escape)
                {
                    this.pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F)
                {
                    string columnName = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (columnName)
                    {
                        case "dgvtxtproductid":
                            {

                                if (this.dgvInventory.Columns["dgvtxtproductcode"].Visible == true)
                                {
                                    this.dgvInventory.CurrentRow.Cells["dgvtxtproductid"].Value = "0"; //product ID
                                    this.dgvInventory.CurrentRow.Cells["dgvtxtproductcode"].Value = "0"; //product Code
                                    this.txtData.Text = "";
                                    this.dgvInventory.FocusToNextColumn();

                                    this.CalculateRowAmount(-1);

                                }

                                break;
                            }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F2 && e.Shift == true)
                {
                    try
                    {
                        string columnName = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
                        if (columnName == "dgvtxtProductCode" || columnName == "dgvtxtproductid")
                        {
                            Masters.frmItemListSearch frmList = new Masters.frmItemListSearch(this.txtData, this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name);
                            frmList.ShowDialog();

                            this.txtData.Focus();
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Q) //qty factor
                {
                    string columnName = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (columnName)
                    {
                        case "dgvtxtQty":
                            {
                                int fRow = this.dgvInventory.CurrentRow.Index;

                                frmQtyFactors frm = new frmQtyFactors(this.dgvInventory.CurrentRow.Cells["dgvtxtQty"].FormattedValue.ToString(), this.txtData, this.dgvInventory);
                                frm.ShowDialog();

                                if (fRow != this.dgvInventory.FirstFreeRow)
                                {
                                    for (int j = fRow; j < this.dgvInventory.FirstFreeRow; j++)
                                    {
                                        this.CalculateRowAmount(j);
                                    }
                                }
                                else
                                {
                                    this.CalculateRowAmount(-1);
                                }
                                break;
                            }
                    }
                }

                else if (e.KeyCode == System.Windows.Forms.Keys.M) //q MRP chane factor
                {
                    string columnName = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (columnName)
                    {
                        case "dgvtxtMRP":
                            {
                                int fRow = this.dgvInventory.CurrentRow.Index;

                                frmMannQtyFactor frm = new frmMannQtyFactor(this.dgvInventory.CurrentRow.Cells["dgvtxtMRP"].FormattedValue.ToString(), this.txtData, this.dgvInventory);

                                frm.ShowDialog();

                                if (fRow != this.dgvInventory.FirstFreeRow)
                                {
                                    for (int j = fRow; j < this.dgvInventory.FirstFreeRow; j++)
                                    {
                                        this.CalculateRowAmount(j);
                                    }
                                }
                                else
                                {
                                    this.CalculateRowAmount(-1);
                                }
                                break;
                            }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.S)
                {
                    string columnName = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (columnName)
                    {
                        case "dgvtxtProductdesc":
                            {
                                int fRow = this.dgvInventory.CurrentRow.Index;
                                //load substitute products details
                                frmSubstituteItem frm = new frmSubstituteItem(System.Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["dgvtxtProductid"].FormattedValue.ToString()), System.Convert.ToInt32(this.cbWarehouse.SelectedValue), this.dgvInventory, this);
                                frm.ShowDialog();

                                break;
                            }
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Space)
                {
                    string columnName = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (columnName)
                    {
                        case "dgvtxtunitid":
                            {
                                this.cbProductUnits.ProductBatchID = System.Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["dgvtxtProductBatchID"].Value.ToString());
                                this.cbProductUnits.UnitID = System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtunitid"].Value.ToString());
                                int nextUnitId = this.cbProductUnits.NextUnitID;

                                if (System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtunitid"].Value.ToString()) != nextUnitId)
                                {
                                    this.cbProductUnits.UnitID = nextUnitId;


                                    this.dgvInventory.CurrentRow.Cells["dgvtxtunitid"].Value = nextUnitId;
                                    this.dgvInventory.CurrentRow.Cells["dgvtxtunit"].Value = this.cbProductUnits.UnitName;
                                    this.dgvInventory.CurrentRow.Cells["dgvtxtunitprice"].Value = this.cbProductUnits.GetProductStandardUnitSalesPrice;
                                    this.dgvInventory.CurrentRow.Cells["dgvtxtunitmprice"].Value = this.dgvInventory.CurrentRow.Cells["dgvtxtunitprice"].Value;
                                    this.dgvInventory.CurrentRow.Cells["dgvtxtunitcprice"].Value = this.cbProductUnits.GetProductStandardUnitPurchasePrice;
                                    this.dgvInventory.CurrentRow.Cells["dgvtxtunitmsp"].Value = this.cbProductUnits.GetProductStandardUnitMSP;

                                    IxdeNex.Masters.Products product = new IxdeNex.Masters.Products();
                                    double qty = product.GetProductUnitQty(System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtproductid"].Value.ToString()), System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtunitid"].Value.ToString()));
                                    this.dgvInventory.CurrentRow.Cells["dgvtxtunitqty"].Value = qty.ToString();

                                    //multimrp
                                    if (ZenbeVia.General.DBID_VALUE == "3B")
                                        this.dgvInventory.CurrentRow.Cells["dgvtxtrate14"].Value = this.cbProductUnits.GetProductStandardUnitSalesPrice;


                                    //price category change
                                    double pp = 0; double wp = 0;
                                    pp = product.GetProductPriceCategorySalesPrice(System.Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["dgvtxtproductid"].Value), System.Convert.ToInt32(this.cbPriceCategory.SelectedValue), System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtunitid"].Value));
                                    wp = product.GetProductPriceCategoryPurchasePrice(System.Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["dgvtxtproductid"].Value), System.Convert.ToInt32(this.cbPriceCategory.SelectedValue), System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtunitid"].Value));


                                    if (pp != 0)
                                    {
                                        this.dgvInventory.CurrentRow.Cells["dgvtxtrate"].Value = pp;
                                        this.dgvInventory.CurrentRow.Cells["dgvtxtunitmprice"].Value = pp;

                                        if (ZenbeVia.General.DBID_VALUE == "3B")
                                            this.dgvInventory.CurrentRow.Cells["dgvtxtrate14"].Value = pp;
                                    }

                                    //other rates
                                    else
                                    {
                                        double aa = 0;
                                        aa = product.GetProductOtherUnitPrice(System.Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["dgvtxtProductId"].Value), System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtunitid"].Value));
                                        if (aa > 0)
                                        {
                                            this.dgvInventory.CurrentRow.Cells["dgvtxtBill"].Value = aa;
                                            this.dgvInventory.CurrentRow.Cells["dgvtxtunitmprice"].Value = aa;

                                            if (ZenbeVia.General.DBID_VALUE == "3B")
                                                this.dgvInventory.CurrentRow.Cells["dgvtxtrate14"].Value = aa;
                                        }
                                    }

                                    if (wp != 0)
                                    {
                                        this.dgvInventory.CurrentRow.Cells["dgvtxtCostamt"].Value = wp;
                                    }

                                    bool rateLoaded = false;
                                    double cgstTax = 0.0;
                                    double sgstTax = 0.0;
                                    double igstTax = 0.0;
                                    double cessTax = 0.0;
                                    double taxableAmount = 0.0;
                                    double totalTax = 0.0;

                                    cgstTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["dgvtxtgstrate"].Value.ToString());
                                    sgstTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["dgvtxtsgstrate"].Value.ToString());
                                    igstTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["dgvtxtigstrate"].Value.ToString());
                                    cessTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["dgvtxtcessrate"].Value.ToString());
                                    taxableAmount = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["dgvtxtrate"].Value.ToString());
                                    totalTax = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["dgvtxttaxamount"].Value.ToString());

                                    if (ZenbeVia.Settings.InventorySettings.LoadCustomerLastRate && System.Convert.ToInt64(this.cbParty.SelectedValue) != ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID)
                                    {
                                        double partyLastRate = 0.0;
                                        partyLastRate = (new IxdeNex.Masters.Products()).GetPartyLastSalesRate(this.dgvInventory.CurrentRow.Cells["dgvtxtproductid"].Value.ToString(), this.cbParty.SelectedValue.ToString(), this.dgvInventory.CurrentRow.Cells["dgvtxtunitid"].Value.ToString());

                                        if (ZenbeVia.General.Val(partyLastRate) > 0)
                                        {
                                            this.dgvInventory.CurrentRow.Cells["dgvtxtrate"].Value = partyLastRate;
                                            this.dgvInventory.CurrentRow.Cells["dgvtxtAmount"].Value = ZenbeVia.General.Round(partyLastRate * (1 + (cgstTax + sgstTax + igstTax + cessTax) / 100));
                                            rateLoaded = true;
                                        }
                                    }

                                    if ((cgstTax + sgstTax + igstTax + cessTax) > 0 && this.chkShowRateBeforeTax.Checked == true && !rateLoaded)
                                    {
                                        double beforeTaxRate = Convert.ToDouble("0" + dgvInventory.CurrentRow.Cells["dgvtxtAmount"].Value.ToString()) / (1 + (cgstTax + sgstTax + igstTax + cessTax) / 100);
                                        dgvInventory.CurrentRow.Cells["dgvTxttotalamt"].Value = beforeTaxRate.ToString(ZenbeVia.General.GetNumericFormat());
                                    }

                                    this.CalculateRowAmount(-1);
                                }

                                break;
                            }
                        case "dgvtxtunit":
                            {
                                //multimrp
                                if (ZenbeVia.General.DBID_VALUE != "3B")
                                {
                                    this.cbProductUnits.ProductBatchID = System.Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["dgvtxtProductBatchID"].Value.ToString());
                                    this.cbProductUnits.UnitID = System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtunitid"].Value.ToString());

                                    int pr = this.cbPriceCategory.SelectedIndex;
                                    if (pr == this.cbPriceCategory.Items.Count - 1)
                                    {
                                        pr = 0;
                                    }
                                    else
                                    {
                                        pr = pr + 1;
                                    }
                                    this.cbPriceCategory.SelectedIndex = pr;

                                    this.dgvInventory.CurrentRow.Cells["dgvtxtrate14"].Value = this.cbProductUnits.GetProductStandardUnitSalesPrice;
                                    this.dgvInventory.CurrentRow.Cells["dgvtxtuprice"].Value = this.cbProductUnits.GetProductStandardUnitPurchasePrice;

                                    double v = 0;
                                    v = (new IxdeNex.Masters.Products()).GetProductPriceCategorySalesPrice(System.Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["dgvtxtproductid"].Value), System.Convert.ToInt32(this.cbPriceCategory.SelectedValue), System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtunitid"].Value));

                                    if (v != 0)
                                    {
                                        this.dgvInventory.CurrentRow.Cells["dgvtxtrate13"].Value = v;
                                    }


                                    this.txtData.Text = this.dgvInventory.CurrentRow.Cells["dgvtxtunit"].Value.ToString();
                                    this.CalculateRowAmount(-1);
                                }

                                break;
                            }
                    }

                }
                else if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    string columnName = this.dgvInventory.Columns[this.dgvInventory.CurrentCell.ColumnIndex].Name;
                    while (true)
                    {
                        switch (columnName)
                        {
                            case "dgvtxtproductid":
                                {
                                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true)
                                    {
                                        if (this.txtData.Text.Trim() != "")
                                        {
                                            this.ShowProductSearchPopupWindow("dgvtxtProductid");
                                        }
                                    }
                                    else
                                    {
                                        this.dgvInventory.FocusToNextColumn();
                                    }
                                    break;
                                }
                            case "dgvtxtProductCode":
                                {
                                    this.dgvInventory.CurrentCell.Value = this.txtData.Text;

                                    if (this.txtData.Text != "")
                                    {
                                        this.LoadProductDetailsByAutoBarcode(true);

                                        long productID = System.Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["dgvtxtproductid"].FormattedValue);

                                        object[,] parameter = { { "ProductID", productID }, { "BranchID", ZenbeVia.General.BRANCHID } };
                                        int resultCount = System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PPR_SP_GetStockSerialCount", parameter));
                                        if (resultCount > 0)
                                        {
                                            if (ZenbeVia.General.DBID_VALUE != "EP")
                                            {
                                                string productName = this.dgvInventory.CurrentRow.Cells["dgvtxtproductdesc"].FormattedValue.ToString();
                                                JalroNia.Inventory.Masters.frmSelectFlavor frmiSerialNumber = new Masters.frmSelectFlavor(ref this.dgvInventory, Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["dgvtxtproductid"].FormattedValue), productName, true);

                                                if (frmiSerialNumber.dgvPSFlavor.Rows.Count > 0)
                                                {
                                                    frmiSerialNumber.objGSTsales = this;
                                                    frmiSerialNumber.ShowDialog();
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        this.dgvInventory.FocusToNextColumn();
                                    }
                                    e.Handled = true;
                                    e.SuppressKeyPress = true;
                                    break;
                                }
                            case "dgvtxtproductcode":
                                {
                                    this.dgvInventory.CurrentCell.Value = this.txtData.Text;

                                    if (this.txtData.Text != "")
                                    {
                                        this.LoadProductDetailsByAutoBarcode(false);

                                        long productID = System.Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["dgvtxtproductid"].FormattedValue);

                                        object[,] parameter = { { "ProductID", productID }, { "BranchID", ZenbeVia.General.BRANCHID } };
                                        int resultCount = System.Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("PPR_SP_GetStockSerialCount", parameter));
                                        if (resultCount > 0)
                                        {
                                            if (ZenbeVia.General.DBID_VALUE != "EP")
                                            {
                                                string productName = this.dgvInventory.CurrentRow.Cells["dgvtxtproductdesc"].FormattedValue.ToString();
                                                JalroNia.Inventory.Masters.frmSelectFlavor frmiSerialNumber = new Masters.frmSelectFlavor(ref this.dgvInventory, Convert.ToInt64(this.dgvInventory.CurrentRow.Cells["dgvtxtproductid"].FormattedValue), productName, true);

                                                if (frmiSerialNumber.dgvPSFlavor.Rows.Count > 0)
                                                {
                                                    frmiSerialNumber.objGSTsales = this;
                                                    frmiSerialNumber.ShowDialog();
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        this.dgvInventory.FocusToNextColumn();
                                    }
                                    e.Handled = true;
                                    break;
                                }
                            case "dgvtxtproductdesc":
                                {
                                    if (ZenbeVia.Settings.InventorySettings.UsePopupWindowForItemSearch == true && this.txtData.Text.Trim() != "")
                                    {
                                        this.ShowProductSearchPopupWindow("dgvtxtProductdesc");
                                    }
                                    else
                                    {
                                        if (this.dgvProduct.Visible == true)
                                        {
                                            if (this.dgvProduct.Rows.Count > 0)
                                            {
                                                long productBatchID = 0;

                                                int selectdIndex = 0;
                                                if (this.dgvProduct.CurrentRow == null)
                                                {
                                                    selectdIndex = 0;
                                                }
                                                else
                                                {
                                                    selectdIndex = this.dgvProduct.CurrentRow.Index;
                                                }


                                                string product = this.dgvProduct.Rows[selectdIndex].Cells["ProductDescription"].Value.ToString();
                                                this.txtData.Text = product;
                                                this.dgvInventory.CurrentRow.Cells["dgvtxtunit"].Value = this.dgvProduct.Rows[selectdIndex].Cells["UnitName"].Value;
                                                this.dgvInventory.CurrentRow.Cells["dgvtxtProductCode"].Value = this.dgvProduct.Rows[selectdIndex].Cells["ProductCode"].Value;

                                                productBatchID = System.Convert.ToInt64(this.dgvProduct.Rows[selectdIndex].Cells["dgvtxtProductBatchID"].Value);

                                                this.LoadProductBatchGrid(productBatchID);

                                                this.dgvInventory.CurrentRow.Cells["ItemBox"].Value = product;

                                                if (this.dgvProductBatches.Rows.Count > 0)
                                                {
                                                    this.pnlProductBatches.Visible = true;
                                                    this.dgvProductBatches.Visible = true;
                                                    this.lblproductName.Visible = true;
                                                    this.lblproductName.Text = product;
                                                    this.dgvProductBatches.Focus();
                                                    this.dgvProduct.Visible = false;
                                                }
                                                e.SuppressKeyPress = true;
                                            }
                                            e.Handled = true;
                                        }
                                    }

                                    break;
                                }
                            case "dgvtxtqty":
                                {
                                    //checks

                                    #region Check Negative Stock
                                    string controlstatus = "";
                                    controlstatus = ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning;
                                    if (ZenbeVia.General.DBID_VALUE == "KK")
                                    {
                                        controlstatus = this.cbWarehouse.NegativeStock;
                                    }
                                    if (controlstatus == "YES" && this.dgvInventory.CurrentRow.Cells["dgvtxtproductDesc"].FormattedValue.ToString() == "Select")
                                    {
                                        double gqty = ZenbeVia.General.Val(this.txtData.Text);
                                        double bqty = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtqty"].Tag);

                                        gqty = gqty - bqty;


                                        //we get the qty multiplier according to the selected product and its relevant unit
                                        double unitQty = (new IxdeNex.Masters.Products()).GetProductUnitQty(System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtproductid"].Value.ToString()), System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtunitid"].Value.ToString()));
                                        gqty = gqty * unitQty;
                                        if (gqty > ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtCurrentStock"].FormattedValue))
                                        {
                                            ZenbeVia.General.ShowMessageBox("Insufficient stock for " + this.dgvInventory.CurrentRow.Cells["dgvtxtProductdesc"].FormattedValue.ToString() + "\n Required Qty: " + (gqty - ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtqty"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                            return;
                                        }
                                    }

                                    #endregion

                                    #region CHECK PURCHASE STOCK
                                    // Purchase stock warning change

                                    else if (controlstatus == "YES" && this.dgvInventory.CurrentRow.Cells["dgvtxtproductDesc"].FormattedValue.ToString() == "Select")
                                    {
                                        double gqty = ZenbeVia.General.Val(this.txtData.Text);
                                        double bqty = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtqty"].Tag);

                                        gqty = gqty - bqty;

                                        //we get the qty multiplier according to the selected product and its relevant unit
                                        double unitQty = (new IxdeNex.Masters.Products()).GetProductUnitQty(System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtproductid"].Value.ToString()), System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtunitid"].Value.ToString()));
                                        gqty = gqty * unitQty;
                                        if (gqty > ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtcoststock"].FormattedValue))
                                        {
                                            ZenbeVia.General.ShowMessageBox("Insufficient stock for " + this.dgvInventory.CurrentRow.Cells["dgvtxtProductdesc"].FormattedValue.ToString() + "\n Required Qty: " + (gqty - ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtqty"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                        }
                                    }

                                    #endregion
                                    if (cbQtyDecimalPoint.Text == "0")
                                        this.dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(this.txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());

                                    if (cbQtyDecimalPoint.Text == "3")
                                        this.dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(this.txtData.Text).ToString("F3");

                                    if (cbQtyDecimalPoint.Text == "5")
                                        this.dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(this.txtData.Text).ToString("F5");

                                    //qty as zero
                                    if (chkBlockZeroEntry.Checked == true)
                                    {
                                        if (ZenbeVia.General.Val(this.txtData.Text) == 0)
                                        {
                                            ZenbeVia.General.ShowMessageBox("Qty can not be zero!", "INVENTORY", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                            return;
                                        }
                                    }

                                    this.dgvInventory.FocusToNextColumn();
                                    e.Handled = true;
                                    break;
                                }
                            case "dgvtxtprice":
                                {
                                    if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES")
                                        if (ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtLastRate"].Value) > 0)
                                        {
                                            double var = (new IxdeNex.Masters.Products()).GetProductUnitQty(System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtproductid"].Value.ToString()), System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtunitid"].Value.ToString()));
                                            if (ZenbeVia.General.Val(this.txtData.Text) < ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtqty"].Value))
                                                if (ZenbeVia.General.ShowMessageBox("MRP is less than last MRP.\n\rDo you want to Change?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                                {
                                                    this.txtData.Select();
                                                    this.txtData.Visible = true;
                                                    return;
                                                }
                                        }
                                    if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "NO")
                                        if (ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtLastrate"].Value) > 0 && ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtbill"].Value) == 0)
                                        {

                                            double var = (new IxdeNex.Masters.Products()).GetProductUnitQty(System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtproductid"].Value.ToString()), System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtunitid"].Value.ToString()));

                                            if (ZenbeVia.General.Val(this.txtData.Text) < ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtLastrate"].Value))
                                                if (ZenbeVia.General.ShowMessageBox("Rate is less than last rate.\n\rDo you want to Change?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                                {
                                                    this.txtData.Select();
                                                    this.txtData.Visible = true;
                                                    return;
                                                }
                                        }
                                    if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES")
                                        if (ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtMRP"].Value) > 0)
                                        {
                                            double note = (new IxdeNex.Masters.Products()).GetProductUnitQty(System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtproductid"].Value.ToString()), System.Convert.ToInt32(this.dgvInventory.CurrentRow.Cells["dgvtxtunitid"].Value.ToString()));
                                            double lastnote = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtMRP"].Value);

                                            double c = ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtqty"].Value);
                                            if (ZenbeVia.General.Val(this.txtData.Text) > lastnote)
                                            {
                                                ZenbeVia.General.ShowMessageBox("Please Enter Less than MRP !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                                this.txtData.Select();
                                                this.txtData.Visible = true;
                                                return;
                                            }
                                        }

                                    if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES")
                                        if (ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtMRP"].Value) > 0 && ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtLastMrp"].Value) == 0)
                                        {
                                            if (ZenbeVia.General.Val(this.txtData.Text) < ZenbeVia.General.Val(this.dgvInventory.CurrentRow.Cells["dgvtxtLastMrp"].Value))
                                            {
                                                ZenbeVia.General.ShowMessageBox("Please Enter Less than MRP !", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false);
                                                this.txtData.Select();
                                                this.txtData.Visible = true;
                                                return;
                                            }
                                        }

                                    //qty as zero
                                    if (chkBlockZeroEntry.Checked == true)
                                    {
                                        if (ZenbeVia.General.Val(this.txtData.Text) == 0)
                                        {
                                            ZenbeVia.General.ShowMessageBox("Qty can not be zero!", "Inventory", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                            return;
                                        }
                                    }

                                    if (chkShowRateBeforeTax.Checked == true) //Multimrp
                                    {
                                        this.dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(this.txtData.Text).ToString("F3");
                                    }
                                    else
                                        this.dgvInventory.CurrentCell.Value = ZenbeVia.General.Val(this.txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());

                                    this.dgvInventory.FocusToNextColumn();

                                    e.SuppressKeyPress = true;
                                    e.Handled = true;
                                    break;
                                }
                            case "dgvtxtunit":
                                {
                                    int iColumn = dgvInventory.GetNextVisibleColumn("dgvtxtsno", this.dgvInventory.CurrentCell.ColumnIndex);
                                    if (iColumn != -1)
                                    {
                                        this.dgvInventory.CurrentCell = this.dgvInventory[iColumn, dgvInventory.CurrentCell.RowIndex];
                                    }
                                    else
                                    {
                                        this.dgvInventory.CurrentCell=this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex,this.dgvInventory.FirstFreeRow];
                                    }
                                    break;
                                }
                            case "dgvtxtbarcode":
                                {
                                    this.dgvInventory.CurrentCell.Value = this.txtData.Text;
                                    if (this.txtData.Text != "")
                                    {
                                        DataSet dsBarCode = new DataSet();
                                        ValraTo.Masters.Employees hrbarcode = new ValraTo.Masters.Employees();
                                        hrbarcode.EmployeeCode = this.txtData.Text;
                                        dsBarCode = hrbarcode.getEmployeeDetailsByEmpCode();
                                        if (dsBarCode.Tables[0].Rows.Count > 0)
                                        {
                                            this.dgvInventory.CurrentRow.Cells["dgvTxtEmployeeID"].Value = dsBarCode.Tables[0].Rows[0]["EmployeeID"].ToString();
                                            this.dgvInventory.CurrentRow.Cells["dgvtxtbarcode"].Tag = dsBarCode.Tables[0].Rows[0]["EmployeeName"].ToString();
                                        }

                                        else
                                            this.dgvInventory.CurrentRow.Cells["dgvtxtbarcode"].Tag = this.cbSalesMan.SelectedValue;
                                    }
                                    else
                                    {
                                        this.dgvInventory.FocusToNextColumn();
                                    }
                                    e.Handled = true;
                                    e.SuppressKeyPress = true;
                                    this.dgvInventory.CurrentCell = this.dgvInventory[this.dgvInventory.FirstVisibleWritableColumnIndex, this.dgvInventory.CurrentCell.RowIndex + 1];

                                    break;
                                }
                        }
                        break;
                    }

                }
            }
            catch (System.Exception)
            {
            }
        }
    }
}
