using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenbeVia;
using IxdeNex.Transaction;

namespace GarteFen.Transactions
{
    partial class frmTouchSales
    {
        private void AddUpdateGrid(DataTable dt, double Qty = 1, bool isOpenProduct = false, double Rate = 0, double WeighPrice = 0)
        {
            HidePanelQty();

            double unitPrice = 0;
            long itemID = 0;

            int selectedUnitID = 0;
            int dgv_Index;
            double ActualPrice = 0;
            int dgvItems_DisplayedRowCount;

            try
            {
                itemID = 0;
                unitPrice = 0;
                selectedUnitID = 0;

                if (dt.Rows.Count > 0)
                {
                    itemID = Convert.ToInt64(dt.Rows[0]["ProductID"].ToString());
                    selectedUnitID = Convert.ToInt32(dt.Rows[0]["UnitID"].ToString());

                    if (MULTI_UNIT_ID > 0)
                        selectedUnitID = MULTI_UNIT_ID;

                    if (!isOpenProduct)
                    {
                        for (int dgvCnt = 0; dgvCnt < dgvItems.Rows.Count; dgvCnt++)
                        {
                            if (dgvItems.Rows[dgvCnt].Cells["SI"].FormattedValue.ToString() == "")
                            {
                                break;
                            }

                            if (itemID == Convert.ToInt64("" + dgvItems.Rows[dgvCnt].Cells["ProductID"].FormattedValue.ToString())
                    && selectedUnitID == Convert.ToInt32("" + dgvItems.Rows[dgvCnt].Cells["UnitID"].FormattedValue.ToString())
                     && !blnDisableAutoIncrementQty)
                            {
                                if (btnAddLess.Text == "+")
                                {
                                    dgvItems.Rows[dgvCnt].Cells["Qty"].Value = (Convert.ToDouble(dgvItems.Rows[dgvCnt].Cells["Qty"].Value) + Qty);
                                }
                                else
                                {
                                    if (Math.Round(Convert.ToDouble(dgvItems.Rows[dgvCnt].Cells["Qty"].Value), 0) != 1)
                                    {
                                        dgvItems.Rows[dgvCnt].Cells["Qty"].Value = (Convert.ToDouble(dgvItems.Rows[dgvCnt].Cells["Qty"].Value) - Qty);
                                    }
                                    else
                                    {
                                        return;
                                    }
                                }

                                double RowTax = Convert.ToDouble("0" + dgvItems.Rows[dgvCnt].Cells["VATPerc"].Value);
                                double RowAmount = Convert.ToDouble("0" + dgvItems.Rows[dgvCnt].Cells["Gross"].Value);
                                double Price = Convert.ToDouble("0" + dgvItems.Rows[dgvCnt].Cells["Rate"].Value);

                                if (blnShowRateBeforeTax)
                                {
                                    Price = Price / (1 + RowTax / 100);
                                    dgvItems.Rows[dgvCnt].Cells["RatePlusTax"].Value = Convert.ToDecimal(Price).ToString("0.00");
                                }

                                double RowQuantity = Convert.ToDouble("0" + dgvItems.Rows[dgvCnt].Cells["Qty"].Value);

                                double _Amount = Price * RowQuantity;
                                double _TaxAmount = 0;

                                if (FORMTYPE == "Sales" || ZenbeVia.Settings.MainSettings.MaintainTaxes)
                                {
                                    _TaxAmount = (_Amount * RowTax) / 100;
                                }
                                else
                                {
                                    _TaxAmount = 0;
                                }

                                double _GrandTotal = _Amount + _TaxAmount;

                                dgvItems.Rows[dgvCnt].Cells["VatAmount"].Value = General.GetFormattedValue(_TaxAmount);
                                dgvItems.Rows[dgvCnt].Cells["Amount"].Value = General.GetFormattedValue(_GrandTotal);
                                dgvItems.Rows[dgvCnt].Cells["Gross"].Value = General.GetFormattedValue(_Amount);

                                double dbl_UnitPrice = 0;
                                dbl_UnitPrice = _GrandTotal / RowQuantity;

                                General.ShowPoleDisplay(dgvItems.Rows[dgvCnt].Cells["Item"].FormattedValue.ToString(), General.Currency_ShortName + " " + General.Val(dbl_UnitPrice).ToString(General.GetCurrencyFormat()));

                                CalculateTotal();
                                return;
                            }
                        }
                    }

                    btnAddLess.Text = "+";
                    dgv_Index = dgvItems.FirstFreeRow;
                    activeItemGridRow = dgv_Index;

                    dgvItems.Rows[dgv_Index].Cells["SI"].Value = (dgv_Index + 1).ToString();
                    dgvItems.Rows[dgv_Index].Cells["Item"].Value = dt.Rows[0]["Description"].ToString().Trim() + System.Environment.NewLine + dt.Rows[0]["Description"].ToString().Trim();
                    dgvItems.Rows[dgv_Index].Cells["Qty"].Value = Qty.ToString();
                    dgvItems.Rows[dgv_Index].Cells["ProductBatchID"].Value = dt.Rows[0]["ProductBatchID"].ToString();
                    dgvItems.Rows[dgv_Index].Cells["ProductGroupID"].Value = dt.Rows[0]["ProductGroupID"].ToString();
                    dgvItems.Rows[dgv_Index].Cells["VATPerc"].Value = dt.Rows[0]["TaxPerc"].ToString();

                    if (WeighPrice == 0) Rate = Convert.ToDouble(dt.Rows[0]["SalesRate"]);
                    if (MULTI_UNIT_ID > 0)
                    {
                        Rate = MULTI_UNIT_RATE;
                    }

                    unitPrice = GetProductPriceCategorySalesPrice(Convert.ToInt64(itemID), Convert.ToInt32(cbPriceCategory.SelectedValue), selectedUnitID);
                    if (unitPrice > 0) Rate = unitPrice;

                    if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
                    {
                        double SchemeP = LoadSchemeDiscount(Convert.ToInt64(dt.Rows[0]["ProductBatchID"].ToString()));
                        double UnitPrice1 = 0;

                        if (SchemeP > 0)
                        {
                            UnitPrice1 = General.Round((Rate) - ((Rate) * SchemeP) / 100, 4);
                        }
                        else
                        {
                            UnitPrice1 = GetSchemePrice(Convert.ToInt64(itemID), selectedUnitID);
                        }

                        if (UnitPrice1 > 0) unitPrice = UnitPrice1;
                    }

                    if (unitPrice > 0) Rate = unitPrice;

                    if (unitPrice == 0)
                    {
                        unitPrice = Convert.ToDouble(dt.Rows[0]["SalesRate"]);
                        if (WeighPrice > 0) unitPrice = WeighPrice;
                        if (MULTI_UNIT_ID > 0)
                        {
                            unitPrice = MULTI_UNIT_RATE;
                        }
                        dgvItems.Rows[dgv_Index].Cells["Rate"].Value = unitPrice;
                    }
                    else
                    {
                        dgvItems.Rows[dgv_Index].Cells["Rate"].Value = unitPrice;
                    }

                    dgvItems.Rows[dgv_Index].Cells["RatePlusTax"].Value = dgvItems.Rows[dgv_Index].Cells["Rate"].Value;
                    ActualPrice = Convert.ToDouble(dgvItems.Rows[dgv_Index].Cells["Rate"].Value);

                    if (isOpenProduct)
                    {
                        dgvItems.Rows[dgv_Index].Cells["Item"].Value = txtOpenProduct.Text.ToUpper();
                    }

                    double UnitPrice = Convert.ToDouble("0" + dgvItems.Rows[dgv_Index].Cells["Rate"].Value);
                    double Tax = Convert.ToDouble("0" + dgvItems.Rows[dgv_Index].Cells["VATPerc"].Value);

                    if (blnShowRateBeforeTax)
                    {
                        UnitPrice = UnitPrice / (1 + Tax / 100);
                        dgvItems.Rows[dgv_Index].Cells["RatePlusTax"].Value = Convert.ToDecimal(UnitPrice).ToString("0.00");

                    }
                    double Quantity = Convert.ToDouble("0" + dgvItems.Rows[dgv_Index].Cells["Qty"].Value);

                    double Amount = UnitPrice * Quantity;
                    double TaxAmount = 0;

                    if (FORMTYPE == "Sales" || ZenbeVia.Settings.MainSettings.MaintainTaxes)
                    {
                        TaxAmount = (Amount * Tax) / 100;
                    }
                    else
                    {
                        TaxAmount = 0;
                    }

                    double GrandTotal = Amount + TaxAmount;

                    dgvItems.Rows[dgv_Index].Cells["Gross"].Value = Convert.ToDecimal(Amount).ToString("0.00");
                    dgvItems.Rows[dgv_Index].Cells["VatAmount"].Value = TaxAmount.ToString("0.00");
                    dgvItems.Rows[dgv_Index].Cells["Amount"].Value = GrandTotal.ToString(General.GetCurrencyFormat());
                    dgvItems.Rows[dgv_Index].Cells["ProductID"].Value = itemID;
                    dgvItems.Rows[dgv_Index].Cells["UnitID"].Value = selectedUnitID.ToString();
                    dgvItems.Rows[dgv_Index].Cells["ProductCode"].Value = dt.Rows[0]["Code"].ToString();

                    CalculateTotal();
                    General.ShowPoleDisplay(dgvItems.Rows[dgv_Index].Cells["Item"].FormattedValue.ToString(), General.Currency_ShortName + " " + General.Val(ActualPrice).ToString(General.GetCurrencyFormat()));

                    dgvItems_DisplayedRowCount = dgvItems.DisplayedRowCount(false);
                    if (dgv_Index > dgvItems_DisplayedRowCount) dgvItems.FirstDisplayedScrollingRowIndex = (dgv_Index - dgvItems_DisplayedRowCount);

                    if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE))
                        btnSave.Enabled = true;
                }
                else
                {
                    General.ShowMessageBox("Product Details Cannot Loaded", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void SetProductImage(TouchProductButton b)
        {
            try
            {
                string _fileName = "";
                string _fileName1 = "";
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "File Format (png;jpeg;jpg;bmp;gif;ico;emf;exif;heif;tiff;wmf)|*.png;*.jpeg;*.jpg;*.bmp;*.gif;*.ico;*.emf;*.exif;*.heif;*.tiff;*.wmf";
                string File_Extension = "";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    _fileName1 = ofd.FileName;
                    File_Extension = Path.GetExtension(ofd.FileName);
                }
                _fileName = ImageLocationPath + @"\" + b.ProdName.Trim() + File_Extension;
                System.IO.File.Copy(_fileName1, _fileName, true);
                FileInfo _fi = new FileInfo(_fileName);

                if (_fi.Exists)
                {
                    Image _img = Image.FromFile(_fileName);
                    Image _thumb = _img.GetThumbnailImage(b.Width, b.Height, null, IntPtr.Zero);
                    b.BackgroundImage = _thumb;
                    b.ForeColor = Color.Blue;
                    b.FlatStyle = FlatStyle.Standard;
                }
                else
                {
                    b.ForeColor = Color.White;
                    b.FlatStyle = FlatStyle.Flat;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void SetProductGroupImage(TouchProductGroup b)
        {
            try
            {
                string _fileName = "";
                string _fileName1 = "";
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "File Format (png;jpeg;jpg;bmp;gif;ico;emf;exif;heif;tiff;wmf)|*.png;*.jpeg;*.jpg;*.bmp;*.gif;*.ico;*.emf;*.exif;*.heif;*.tiff;*.wmf";
                string File_Extension = "";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    _fileName1 = ofd.FileName;
                    File_Extension = Path.GetExtension(ofd.FileName);
                }
                _fileName = ImageLocationPath + @"\" + b.GroupName.Trim() + File_Extension;
                System.IO.File.Copy(_fileName1, _fileName, true);
                FileInfo _fi = new FileInfo(_fileName);

                if (_fi.Exists)
                {
                    Image _img = Image.FromFile(_fileName);
                    Image _thumb = _img.GetThumbnailImage(b.Width, b.Height, null, IntPtr.Zero);
                    b.BackgroundImage = _thumb;
                    b.ForeColor = Color.Blue;
                    b.FlatStyle = FlatStyle.Flat;
                }
                else
                {
                    b.ForeColor = Color.White;
                    b.FlatStyle = FlatStyle.Flat;
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void ProductButtons_Click(object sender, EventArgs e)
        {
            try
            {
                TouchProductButton a = (TouchProductButton)sender;

                if (chkChangeImage.Checked && chkChangeImage.Visible)
                {
                    SetProductImage(a);
                    return;
                }

                if (!dgvItems.Enabled) return;
                if (HoldSummaryUntilNextBill)
                {
                    ClearAmountSummaryValues();
                }
                General.ActiveTouchTextBox.Focus();

                if (selectedProductGroupID != a.ProductGroupID)
                {
                    LoadGroupDescription(a.ProductGroupID);
                }

                selectedProductGroupID = a.ProductGroupID;
                DataTable dt = GetProductDetails(a.ProductBatchID);
                IxdeNex.Masters.ProductUnits clsProductUnit = new IxdeNex.Masters.ProductUnits();

                DataTable dtProductUnits = clsProductUnit.LoadProductUnitsForKOT(a.ProductBatchID).Tables[0];

                MULTI_UNIT_RATE = 0;
                MULTI_UNIT_NAME = "";
                MULTI_UNIT_ID = 0;

                if (dtProductUnits.Rows.Count > 1)
                {
                    frmProductUnitSelector frmProductUnitSelector = new frmProductUnitSelector(this, a.ProductBatchID);
                    frmProductUnitSelector.ShowDialog();

                    if (MULTI_UNIT_NAME == "") return;
                }

                if (dt.Rows.Count > 0)
                {
                    AddUpdateGrid(dt, 1, false, 0, 0);
                    btnSave.Enabled = ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE);
                    ZenbeVia.General.ActiveTouchTextBox.Focus();
                }
            }
            catch (Exception ex)
            {
            }
        }

        private void GenerateTables(DataTable dt)
        {
            dt = GetTableListDetails(Convert.ToInt32(cbPriceCategory.SelectedValue));

            int marginTop;
            int marginLeft;
            int initialMarginTop = 1;
            int initialMarginLeft = 1;
            int rowSpace = 1;
            int columnSpace = 1;

            DataSet ds = new DataSet();
            InventoryTransactionMaster objMaster = new InventoryTransactionMaster();
            ds = objMaster.LoadTablesToMerge();

            initialMarginTop = 6;
            initialMarginLeft = 6;
            rowSpace = 1;
            columnSpace = 1;
            pnlTables.Controls.Clear();
            for (int i = 0; i < Convert.ToInt32(dt.Rows.Count); i++)
            {
                TouchSittingTables btnV = new TouchSittingTables();
                btnV.TextAlign = ContentAlignment.BottomCenter;
                btnV.FlatStyle = FlatStyle.Flat;
                btnV.FlatAppearance.BorderSize = 0;
                btnV.ForeColor = Color.White;
                btnV.Image = JalroNia.Properties.Resources.tableVacant;
                btnV.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;

                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int x = 0; x < ds.Tables[0].Rows.Count; x++)
                    {
                        if (ds.Tables[0].Rows[x]["Sitting_Table_Name_Mapping_ID"].ToString() == dt.Rows[i]["SDTS_Table_ID"].ToString())
                        {
                            btnV.Image = JalroNia.Properties.Resources.tableoccupied;
                        }
                    }
                }

                btnV.Size = btnSittingTable.Size;
                btnV.Visible = true;
                pnlTables.Controls.Add(btnV);
                btnV.Click += new EventHandler(SittingTable_Click);

                if (((initialMarginLeft + btnSittingTable.Width) * columnSpace) < pnlTables.Width - 12)
                {
                    marginLeft = (initialMarginLeft + btnSittingTable.Width) * (columnSpace - 1) + initialMarginLeft;
                    marginTop = (initialMarginTop + btnSittingTable.Height) * (rowSpace - 1) + initialMarginTop;
                    btnV.Left = marginLeft;
                    btnV.Top = marginTop;
                    columnSpace++;
                }
                else
                {
                    columnSpace = 2;
                    rowSpace++;
                    marginLeft = (initialMarginLeft);
                    marginTop = (initialMarginTop + btnSittingTable.Height) * (rowSpace - 1) + initialMarginTop;
                    btnV.Left = marginLeft;
                    btnV.Top = marginTop;
                }

                btnVacant.Top = btnOccupaid.Top = chkAutoSeatSelect.Top;

                string name = dt.Rows[i]["SDTS_Table_Name"].ToString();
                btnV.Text = name;
                btnV.Value = Convert.ToInt64(dt.Rows[i]["SDTS_Table_ID"]);
            }
        }

        private void LoadTablesToGridForSplit()
        {
            DataSet ds = new DataSet();
            InventoryTransactionMaster objMaster = new InventoryTransactionMaster();
            ds = objMaster.LoadTablesToMerge();
            if (ds.Tables[0].Rows.Count > 0) dgvSplitingTables.DataSource = ds.Tables[0];
        }
        private void LoadTablesToGridForMerge()
        {
            DataSet ds = new DataSet();
            InventoryTransactionMaster objMaster = new InventoryTransactionMaster();
            ds = objMaster.LoadTablesToMerge();
            if (ds.Tables[0].Rows.Count > 0) dgvTablesToMerge.DataSource = ds.Tables[0];
        }

        private void LoadPendingOrderTablesToGrid()
        {
            DataSet ds = new DataSet();
            InventoryTransactionMaster objMaster = new InventoryTransactionMaster();
            ds = objMaster.LoadTablesToMerge();
            if (ds.Tables[0].Rows.Count > 0) dgvPendingOrderTables.DataSource = ds.Tables[0];
        }

        private void LoadPendingOrderTokensToGrid()
        {
            DataSet ds = new DataSet();
            InventoryTransactionMaster objMaster = new InventoryTransactionMaster();
            ds = objMaster.LoadTablesToMerge();
            if (ds.Tables[0].Rows.Count > 0) dgvPendingOrderTokens.DataSource = ds.Tables[0];
        }

        private void LoadTablesToSplit()
        {
            DataSet ds = new DataSet();
            InventoryTransactionMaster objMaster = new InventoryTransactionMaster();
            ds = objMaster.LoadTablesToMerge();

            for (int i = 0; i < Convert.ToInt32(ds.Tables[0].Rows.Count); i++)
            {
                TouchTablesToSplit btnV = new TouchTablesToSplit();

                btnV.FlatStyle = FlatStyle.System;
                btnV.Visible = true;
                btnV.Click += new EventHandler(SplitingTables_Click);

                btnV.Text = ds.Tables[0].Rows[i]["Sitting_Table_Name_Mapping_Name"].ToString();
                btnV.Value = Convert.ToInt64(ds.Tables[0].Rows[i]["Sitting_Table_Name_Mapping_ID"]);
            }
        }
    }
}
