/*
 * Handles the product-code entry path of the touch sales form, turning typed or scanned codes into
 * bill lines. LoadProductsFromCode tries a chain of lookups against dtProductsAll's shared default
 * view: product name, item code, batch ID, barcode, and last a weighing-scale decode done by
 * GetWeighingScaleDetails. Each lookup runs only when the ones before it found nothing. One match
 * is added through AddUpdateGrid, and the quantity and rate decoded from a scale label override
 * the typed values. Key handlers chain the code, quantity, rate and open-product boxes so that
 * Enter moves the cashier through them. Scheme lookups, eat-type buttons, digit-pad toggling and
 * description maintenance sit alongside.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using ZenbeVia;
using ValvoLio;

using IxdeNex.Masters;
using System.Management;
using ZenbeVia.Windows.Forms;
using System.ServiceProcess;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Decodes a weighing-scale label in WHBarcode into the product code it carries, returned
        /// in Barcode, plus a quantity (WeighQty) or a price (WeighingPrice), all by ref. The
        /// InventorySettings scale type picks how 13-character labels are read. A Barcode left
        /// empty tells the caller to stop: nothing matched, the weight was rejected, or the product
        /// is not a scale item.
        /// </summary>
        private void GetWeighingScaleDetails(ref string Barcode, ref string WHBarcode, ref double WeighingPrice, ref double WeighQty)
        {
            // WrongWeight is a form field. It is reset here so that the check after the quantity
            // decode reflects only this scan.
            WrongWeight = false;
            DataView dvProducts;
            DataTable dtProducts;
            if (WHBarcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "WEIGHING_TYPE_1")
            {
                General.GetQtyAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighQty, true);
                // A rejected weight clears the code and returns before any product lookup. The
                // caller sees the empty string and adds nothing.
                if (WrongWeight)
                {
                    Barcode = "";
                    return;
                }
                Barcode = General.Val(WHBarcode).ToString();
            }
            else if (WHBarcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "WEIGHING_TYPE_2")
            {
                General.GetPriceAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighingPrice, true, ref WeighQty);
                // Price-type labels may carry no quantity, so a zero is raised to 1 to keep the
                // line at one unit.
                if (WeighQty == 0) WeighQty = 1;
                Barcode = General.Val(WHBarcode).ToString();
            }
            else if (WHBarcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "WEIGHING_TYPE_3")
            {
                // The first digit chooses the layout. Digits 0–5 are read as quantity labels and
                // 6–9 as price labels. If the first character is not a digit, Convert throws, the
                // error is swallowed and x stays 0, so the quantity decoding is used.
                int x = 0;
                try
                {
                    x = Convert.ToInt32(WHBarcode.Substring(0, 1));
                }
                catch (Exception ex)
                {

                }
                if (x >= 0 && x < 6)
                {
                    General.GetQtyAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighQty, true);
                    if (WrongWeight)
                    {
                        Barcode = "";
                        return;
                    }
                    Barcode = General.Val(WHBarcode).ToString();

                }
                else if (x >= 6 && x < 10)
                {
                    General.GetPriceAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighingPrice, true, ref WeighQty);
                    if (WeighQty == 0) WeighQty = 1;
                    Barcode = General.Val(WHBarcode).ToString();
                }

            }
            else if (WHBarcode.Length == 13 && ZenbeVia.Settings.InventorySettings.WeighingScaleBarcodeType == "WEIGHING_TYPE_4")
            {
                General.GetPriceAndBarcodeWeighingBarcodeWithoutStartBit(ref WHBarcode, ref WeighingPrice, true, ref WeighQty);
                if (WeighQty == 0) WeighQty = 1;
                Barcode = General.Val(WHBarcode).ToString();
            }
            else if (WHBarcode.Length == 13 && WHBarcode.Substring(0, 2) == "WEIGHING_PREFIX_1")
            {
                General.GetQtyAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighQty, false);
                Barcode = General.Val(WHBarcode).ToString();
            }
            else if (WHBarcode.Length == 13 && WHBarcode.Substring(0, 1) == "WEIGHING_PREFIX_2")
            {
                General.GetPriceAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighingPrice, false, ref WeighQty);
                if (WeighQty == 0) WeighQty = 1;
                Barcode = General.Val(WHBarcode).ToString();
            }
            // This is a separate if, not part of the 13-character chain. The length tests keep the
            // two groups from both matching one label.
            if (WHBarcode.Length == 14 && WHBarcode.Substring(0, 3) == "WEIGHING_PREFIX_3")
            {
                General.GetQtyAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighQty, false);
                Barcode = General.Val(WHBarcode).ToString();
            }
            else if (WHBarcode.Length == 14 && WHBarcode.Substring(0, 2) == "WEIGHING_PREFIX_4")
            {
                General.GetPriceAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighingPrice, false, ref WeighQty);
                if (WeighQty == 0) WeighQty = 1;
                // For 14-character and longer price labels, the decoded text is kept as it is
                // rather than passed through General.Val.
                Barcode = WHBarcode;
            }
            else if (WHBarcode.Length > 14 && WHBarcode.Substring(0, 2) == "WEIGHING_PREFIX_5")
            {
                General.GetPriceAndBarcodeWhegingBarcode(ref WHBarcode, ref WeighingPrice, false, ref WeighQty);
                if (WeighQty == 0) WeighQty = 1;
                Barcode = WHBarcode;
            }
            // Looks the decoded code up for the current voucher type. This only serves the
            // weighing-item restriction below, because the caller does its own match on batch ID.
            dvProducts = new Products().GetProductsForSalesTransactionsByCode(Barcode, "", 1, VOUCHERTYPE, false).DefaultView;
            dtProducts = dvProducts.ToTable();
            // The restriction is checked only when exactly one product matched. With none or
            // several, the code is returned unchanged.
            if (ZenbeVia.Settings.InventorySettings.AllowOnlyScanProductMarkedAsWeighingScaleItems && dtProducts.Rows.Count == 1)
            {
                // The flag is stored as text. Convert.ToBoolean accepts "True"/"False", and any
                // other value throws out of this method into the caller's catch.
                if (!Convert.ToBoolean(dtProducts.Rows[0]["IsWeighingScaleItem"].ToString()))
                {
                    Barcode = "";
                    // The error sound is best effort. A missing Error.wav in the working directory
                    // must not stop the rejection.
                    try
                    {
                        System.Media.SoundPlayer simpleSound = new System.Media.SoundPlayer(System.Environment.CurrentDirectory.ToString() + @"\Error.wav");
                        simpleSound.Play();
                    }
                    catch (Exception ex)
                    {

                    }
                    return;
                }
            }
        }
        /// <summary>
        /// Adds the product named by the code box to the bill, or, with ProductName set, only fills
        /// the code and rate boxes for that product. Only one matching row is ever added. Each
        /// lookup sets RowFilter on dtProductsAll.DefaultView, and the filter stays set after this
        /// returns. All exceptions are swallowed, so a failure simply adds nothing.
        /// </summary>
        private void LoadProductsFromCode(bool isOpenProduct = false, bool IsHitFromCOde = false, string ProductName = "")
        {

            try
            {

                double WeighQty = 0;
                double WeighingPrice = 0;
                string WHBarcode = "";
                // A disabled items grid means the bill is not open for editing, so nothing is
                // looked up.
                if (!dgvItems.Enabled) return;
                // Clears the totals held over from the previous bill before the first item of the
                // next one is added.
                if (HoldSummaryUntilNextBill)
                {
                    ClearAmountSummaryValues();
                }
                double dblRate = 0;
                string ModelNo = txtCode2.Text;
                // The two entry layouts use different boxes. The combo/model layout uses txtCode2
                // and txtRate2, the code layout txtPCode and txtRateCode, and the typed rate is
                // read from the same layout as the code.
                if (ComboModelProductSearch)
                {
                    ModelNo = txtCode2.Text;
                    dblRate = General.Val(txtRate2.Text);
                }
                else
                {
                    ModelNo = txtPCode.Text;
                    dblRate = General.Val(txtRateCode.Text);
                }
                // The raw code is kept separately because the weighing-scale decode rewrites it
                // through ref.
                WHBarcode = ModelNo;
                double PriceFromPriceCategoryBatchwise = 0;
                DataView dtview = dtProductsAll.DefaultView;
                DataTable dttable = new DataTable();
                string IsNumeric = "N";
                if (ProductName != "")
                {
                    // Single quotes are doubled so that a name containing an apostrophe still
                    // forms a valid filter string literal.
                    dtview.RowFilter = " ([Product] = '" + (ProductName ?? "").Replace("'", "''") + "')";
                    dttable = dtview.ToTable();
                    IsNumeric = "Y";

                    if (dttable.Rows.Count > 0)
                    {
                        txtCode2.Text = dttable.Rows[0]["ItemCode"].ToString();
                        LastSelectedGroupID = Convert.ToInt32(dttable.Rows[0]["ProductGroupID"].ToString());
                        txtRate2.Text = General.Val(dttable.Rows[0]["Rate"].ToString()).ToString(General.GetNumericFormat());
                        #region Product Price Category
                        // A price-category price above zero replaces the row rate. Zero or less
                        // keeps the row rate, for example 0 keeps a row rate of 45.00.
                        PriceFromPriceCategoryBatchwise = GetProductPriceCategorySalesPrice(Convert.ToInt64(dttable.Rows[0]["ProductID"].ToString()), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dttable.Rows[0]["UnitID"]));
                        if (PriceFromPriceCategoryBatchwise > 0)
                        {
                            txtRate2.Text = PriceFromPriceCategoryBatchwise.ToString(General.GetNumericFormat());
                        }
                        #endregion
                        txtQty2.Focus();

                        IsCodeExists = true;
                        // A name lookup only prepares the boxes and moves focus to the quantity.
                        // The line is added later, when the code is entered.
                        return;
                    }
                }
                // An item-code match fills the name and rate but does not return. It falls through
                // to the single-row add below unless the call came from the code box.
                if (dttable.Rows.Count == 0)
                {
                    dtview.RowFilter = " ([ItemCode] = '" + ModelNo.Replace("'", "''") + "')";
                    dttable = dtview.ToTable();
                    IsNumeric = "Y";
                    if (dttable.Rows.Count > 0)
                    {
                        txtProduct.Text = dttable.Rows[0]["Product"].ToString();
                        txtRate2.Text = General.Val(dttable.Rows[0]["Rate"].ToString()).ToString(General.GetNumericFormat());
                        #region Product Price Category
                        PriceFromPriceCategoryBatchwise = GetProductPriceCategorySalesPrice(Convert.ToInt64(dttable.Rows[0]["ProductID"].ToString()), Convert.ToInt32(cbPriceCategory.SelectedValue), Convert.ToInt32(dttable.Rows[0]["UnitID"]));
                        if (PriceFromPriceCategoryBatchwise > 0)
                        {
                            txtRate2.Text = PriceFromPriceCategoryBatchwise.ToString(General.GetNumericFormat());
                        }
                        #endregion
                        IsCodeExists = true;
                        LastSelectedGroupID = Convert.ToInt32(dttable.Rows[0]["ProductGroupID"].ToString());
                    }

                }

                // With IsHitFromCOde the caller wants only the boxes filled, not a bill line.
                if (IsHitFromCOde && dttable.Rows.Count > 0) return;
                if (dttable.Rows.Count == 0)
                {
                    try
                    {
                        // The code is inserted unquoted into a numeric comparison on the batch ID
                        // converted to text. A non-numeric or empty code makes the filter throw.
                        // With no rows, Rows[0] throws after dttable has already been replaced by
                        // the empty table. Either way the catch leaves dttable empty and the
                        // barcode lookup runs next.
                        dtview.RowFilter = " (ProductBatchID+'') = " + ModelNo;
                        dttable = dtview.ToTable();
                        IsNumeric = "Y";
                        LastSelectedGroupID = Convert.ToInt32(dttable.Rows[0]["ProductGroupID"].ToString());
                    }
                    catch (Exception ex)
                    {

                    }
                }
                if (dttable.Rows.Count == 0)
                {
                    try
                    {
                        // As with the batch ID step, an empty result makes Rows[0] throw, and the
                        // empty table lets the next step run.
                        dtview.RowFilter = " ([BarCode] = '" + ModelNo.Replace("'", "''") + "')";
                        dttable = dtview.ToTable();
                        LastSelectedGroupID = Convert.ToInt32(dttable.Rows[0]["ProductGroupID"].ToString());
                        IsNumeric = "Y";
                    }
                    catch (Exception ex)
                    {

                    }

                }
                if (dttable.Rows.Count == 0)
                {
                    try
                    {
                        string retString = "";
                        // The last try treats the code as a scale label. WeighingPrice and
                        // WeighQty filled here override the rate and quantity when the line is
                        // added.
                        GetWeighingScaleDetails(ref retString, ref WHBarcode, ref WeighingPrice, ref WeighQty);
                        if (retString == "")
                        {
                            // An empty decoded code means the label was not recognised or was
                            // rejected, so the scan ends without a lookup.
                            return;
                        }

                        dtview.RowFilter = " (ProductBatchID+'') = " + retString;
                        dttable = dtview.ToTable();
                        LastSelectedGroupID = Convert.ToInt32(dttable.Rows[0]["ProductGroupID"].ToString());
                        IsNumeric = "Y";

                    }
                    catch (Exception ex)
                    {

                    }
                }
                // Only a single matching row is added to the bill. Several matches show the
                // message below instead.
                if (dttable.Rows.Count > 0)
                {
                    LastSelectedGroupID = Convert.ToInt32(dttable.Rows[0]["ProductGroupID"].ToString());
                    if (dttable.Rows.Count == 1)
                    {
                        // The full product details come from GetProductDetails by ProductID, not
                        // from the filtered view row.
                        DataTable dtProduct = GetProductDetails(Convert.ToInt32(dttable.Rows[0]["ProductID"].ToString()));
                        double dblQty = 1;
                        IsCodeExists = true;
                        // When both the product rate and the typed rate are zero, focus goes to
                        // the rate box and IsRateZero is set instead of adding a free line. The
                        // next Enter re-runs this method with the typed rate.
                        if (!ComboModelProductSearch && General.Val(dttable.Rows[0]["Rate"].ToString()) == 0 && General.Val(txtRateCode.Text) == 0)
                        {
                            txtRateCode.Focus();
                            IsRateZero = true;
                            return;
                        }

                        if (ComboModelProductSearch && General.Val(dttable.Rows[0]["Rate"].ToString()) == 0 && General.Val(txtRate2.Text) == 0)
                        {
                            txtRate2.Focus();
                            IsRateZero = true;
                            return;
                        }
                        if (ComboModelProductSearch)
                        {
                            // Prefixing "0" lets an empty box convert to 0 instead of throwing.
                            // For example, "" becomes "0", giving 0 and then 1 below, and "2.5"
                            // becomes "02.5", giving 2.5.
                            dblQty = Convert.ToDouble("0" + txtQty2.Text);
                        }
                        else
                        {
                            dblQty = Convert.ToDouble("0" + txtQtyCode.Text);
                        }
                        if (dblQty == 0) dblQty = 1;
                        // Values decoded from a scale label win over the typed quantity and rate.
                        // For example, a typed 1 with a decoded 0.750 adds 0.750.
                        if (WeighQty != 0)
                            dblQty = WeighQty;
                        if (WeighingPrice != 0)
                            dblRate = WeighingPrice;
                        if (ComboModelProductSearch) txtProduct.Text = dtProduct.Rows[0]["Product"].ToString();
                        AddUpdateGrid(dtProduct, dblQty, isOpenProduct, dblRate, WeighingPrice);
                        // All entry boxes are reset so that the next scan starts clean. The
                        // quantity goes back to "0", which the "0" prefix above reads as 1.
                        txtPCode.Text = "";
                        txtCode2.Text = "";
                        txtProduct.Text = "";
                        txtQty2.Text = txtQtyCode.Text = "0";
                        txtRate2.Text = txtRateCode.Text = "";
                        if (ComboModelProductSearch)
                        {
                            txtProduct.Focus();
                        }
                        else
                        {
                            txtPCode.Focus();
                        }
                        ItemAddedUpdate = true;
                        IsRateZero = false;
                    }
                    else
                    {

                        // Several rows matched one code, so none is added and the cashier must
                        // narrow the entry.
                        General.ShowMessageBox("Mached more than One item...", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Returns the scheme discount for the product at this branch on the machine's current
        /// date, taken from the first result row's Discount. It returns 0 when no row comes back or
        /// on any error.
        /// </summary>
        private double LoadSchemeDiscount(long PID)
        {
            double retDisc = 0;
            try
            {

                object[,] args ={
                                    { "@BranchID", General.BRANCHID }, 
                                    { "@ProductID", PID }, 
                                    { "@Date", DateTime.Today }};
                DataSet ds = new DataSet();

                ds = DB.ExecuteQuery_SP("spSchemeSalesRateAndDicountLoad", args);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    retDisc = General.Val(ds.Tables[0].Rows[0]["Discount"].ToString());
                }
            }
            catch (Exception ex)
            {
                retDisc = 0;
            }
            return retDisc;
        }
        /// <summary>
        /// Returns the special scheme rate for a batch and unit only when schemes are maintained. A
        /// result of 0 means no scheme price applies.
        /// </summary>
        private double GetSchemePrice(long ProductBatchID, int UnitID)
        {
            double dblSchemePrice = 0;
            if (ZenbeVia.Settings.InventorySettings.MaintainSchemes)
            {
                double dblsp = 0;
                //For Special Scheme Rates    
                dblsp = LoadSpecialSchemePrice(ProductBatchID, UnitID);
                if (dblsp > 0) dblSchemePrice = dblsp;
            }
            return dblSchemePrice;
        }
        private double LoadSpecialSchemePrice(long ProductBatchID, int UnitID)
        {
            double retDisc = 0;
            try
            {

                object[,] args ={
                                    { "@BranchID", General.BRANCHID }, 
                                    { "@BatchID", ProductBatchID }, 
                                    { "@UnitID", UnitID }, 
                                    { "@Date",  General.SoftwareDate}};
                DataSet ds = new DataSet();

                ds = DB.ExecuteQuery_SP("spSpecialSchemeSalesRateLoad", args);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    retDisc = Convert.ToDouble(ds.Tables[0].Rows[0]["Rate"].ToString());
                }
            }
            catch (Exception ex)
            {
                retDisc = 0;
            }
            return retDisc;
        }
        private void txtPCode_TextChanged(object sender, EventArgs e)
        {
            if (EnableCodesearchFiltering) FilterCodeSearch();
        }
        /// <summary>
        /// Refreshes the code search only once enough characters are typed for the size of
        /// dtProductsAll. Under 500 rows any text triggers it, and each further 500 rows needs one
        /// more character. For example, 1200 rows needs two characters, so "A" does nothing and
        /// "AB" refreshes. At 3000 rows or more it never refreshes.
        /// </summary>
        private void FilterCodeSearch()
        {
            if (txtPCode.Text == "") return;
            if (dtProductsAll.Rows.Count < 500)
            {
                RefreshProductsViewByCode();
            }
            else if (dtProductsAll.Rows.Count < 1000 && txtPCode.Text.Length > 0)
            {
                RefreshProductsViewByCode();
            }
            else if (dtProductsAll.Rows.Count < 1500 && txtPCode.Text.Length > 1)
            {
                RefreshProductsViewByCode();
            }
            else if (dtProductsAll.Rows.Count < 2000 && txtPCode.Text.Length > 2)
            {
                RefreshProductsViewByCode();
            }
            else if (dtProductsAll.Rows.Count < 2500 && txtPCode.Text.Length > 3)
            {
                RefreshProductsViewByCode();
            }
            else if (dtProductsAll.Rows.Count < 3000 && txtPCode.Text.Length > 4)
            {
                RefreshProductsViewByCode();
            }
            // Focus returns to the code box whether or not the view was refreshed.
            txtPCode.Focus();
        }
        private void frmTouchSales_KeyDown(object sender, KeyEventArgs e)
        {
            // The shortcuts call the button handlers directly with null arguments, and only while
            // the matching button is enabled.
            if (e.KeyCode == Keys.F11) txtPCode.Focus();
            if (e.KeyCode == Keys.F12) txtSearchProducts.Focus();
            if (e.KeyCode == Keys.F5 && btnSave.Enabled) btnSave_Click(null, null);
            if (e.KeyCode == Keys.F1 && btnOrder.Enabled) btnOrder_Click(null, null);
            if (e.KeyCode == Keys.F2 && btnBilling.Enabled) btnBilling_Click(null, null);
            if (e.KeyCode == Keys.F3 && btnOrderPending.Enabled) btnOrderPending_Click(null, null);
            // The F7 branch is reached through the else, because F7 always fails the F9 test.
            if (e.KeyCode == Keys.F9 && btnSettlement.Enabled) btnSettlement_Click(null, null);
            else if (e.KeyCode == Keys.F7)
            {
                new CashDrawer().OpenCashDrawer();
            }
        }
        private void cbEatType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All buttons are reset to their default images first, so only the selected eat type
            // shows as highlighted. An unlisted text leaves every button at its default.
            SetDefaultEatTypeButton();
            if (cbEatType.Text == "DINEIN")
            {
                btnEatTypeIN.BackgroundImage = JalroNia.Properties.Resources.dineinselected;
            }
            else if (cbEatType.Text == "TAKEAWAY")
            {
                btnEatTypeOUT.BackgroundImage = JalroNia.Properties.Resources.takeawayselected;
            }
            else if (cbEatType.Text == "DELIVERY")
            {
                btnEatTypeDelivery.BackgroundImage = JalroNia.Properties.Resources.delivery_selected;
            }
            else if (cbEatType.Text == "PARCEL")
            {
                btnEatTypeParcel.BackgroundImage = JalroNia.Properties.Resources.parcelselected;
            }
        }
        private void btnLoadOrderOfSameTable_Click(object sender, EventArgs e)
        {
            // Appends the saved order for this table and seat starting at the grid's first free
            // row. Disabling the button keeps a second click from appending it again.
            loadInvTransactionDetailsByTableNumberAndSeatNumber(txtTableNoTbBill.Text, txtSeatNo.Text, dgvItems.FirstFreeRow);
            pnlPayment.Visible = false;
            ShowPaymentPanel();
            btnLoadOrderOfSameTable.Enabled = false;
        }
        private void txtQtyCode_TextChanged(object sender, EventArgs e)
        {
        }
        private void txtQtyCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter submits any code except "OPEN". For "OPEN" with a positive quantity, focus
            // moves on to the rate so a price can be typed.
            if (e.KeyCode == Keys.Return && txtPCode.Text.Trim().Length > 0 && txtPCode.Text != "OPEN")
            {
                LoadProductsFromCode(false, false, "");
            }
            else if (e.KeyCode == Keys.Return && txtPCode.Text == "OPEN" && General.Val(txtQtyCode.Text) > 0)
            {
                txtRateCode.Focus();
            }
        }
        private void chkMore_CheckedChanged_1(object sender, EventArgs e)
        {
        }
        private void btnDescriptionScrollUp_Click(object sender, EventArgs e)
        {
            try
            {
                // Scrolling up is guarded at the first row. Other scroll errors are swallowed.
                if (dgvDescription.FirstDisplayedScrollingRowIndex > 0) dgvDescription.FirstDisplayedScrollingRowIndex -= 1;
            }
            catch (Exception ex)
            {

            }
        }
        private void btnDescriptionScrollDown_Click(object sender, EventArgs e)
        {
            try
            {
                // No upper bound is checked. Scrolling past the last row throws, and the error is
                // ignored.
                dgvDescription.FirstDisplayedScrollingRowIndex += 1;
            }
            catch (Exception ex)
            {

            }
        }
        private void txtRateCode_KeyDown(object sender, KeyEventArgs e)
        {
            // Same routing as the quantity box, except that an "OPEN" entry moves on to the
            // open-product name box.
            if (e.KeyCode == Keys.Return && txtPCode.Text.Trim().Length > 0 && txtPCode.Text != "OPEN")
            {
                LoadProductsFromCode(false, false, "");
            }
            else if (e.KeyCode == Keys.Return && txtPCode.Text == "OPEN" && General.Val(txtQtyCode.Text) > 0)
            {
                txtOpenProduct.Focus();
            }
        }
        private void txtOpenProduct_KeyDown(object sender, KeyEventArgs e)
        {
            // Ends the open-product sequence of code, quantity, rate and name by adding the line
            // as an open product. The boxes are then cleared for the next entry.
            if (e.KeyCode == Keys.Return && txtPCode.Text.Trim().Length > 0 && txtPCode.Text == "OPEN")
            {
                LoadProductsFromCode(true, false, "");
                txtQty.Text = txtRateCode.Text = txtOpenProduct.Text = "";
                txtPCode.Focus();
            }
        }
        private void txtOpenProduct_TextChanged(object sender, EventArgs e)
        {

        }
        private void btnMore_Click_1(object sender, EventArgs e)
        {
            // The same three digit buttons toggle between 7–9 and 1–3, and the top label decides
            // which way they switch.
            if (tbtnDigit7.Text == "7")
            {
                tbtnDigit7.Text = "1";
                tbtndigit8.Text = "2";
                tbtnDigit9.Text = "3";
            }
            else
            {
                tbtnDigit7.Text = "7";
                tbtndigit8.Text = "8";
                tbtnDigit9.Text = "9";
            }
        }
        private void btnNewDescription_Click(object sender, EventArgs e)
        {
        }
        private void button2_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Saves txtNewDesc as a description for the selected product group at this branch. A
        /// positive result from the procedure reloads the description list, and errors are ignored.
        /// </summary>
        private void AddNewDescriptions()
        {
            object[,] args = { { "@BranchID", ZenbeVia.General.BRANCHID },
                               { "@ProductGroupID", selectedProductGroupID },
                               { "@Desc", txtNewDesc.Text }
                           };
            int retVal = 0;
            try
            {
                retVal = Convert.ToInt32(DB.ExecuteScalar_SP("spPOSDescriptionAddNew", args));
                if (retVal > 0) LoadProductDescriptions();
            }
            catch (Exception ex)
            {
            }
        }
    }
}
