/*
 * Drives part of the item master screen. It loads a product into the form from a typed barcode or
 * code and opens the batch barcode, flavor, barcode-change, price and item search dialogs. It
 * takes a product photo from a file or the webcam, saves it as a JPEG, and keeps each pair of unit
 * conversion boxes as reciprocals of each other. Both lookups copy the first result row into the
 * shared obj entity before calling LoadItemDetails and, when inventory settings allow,
 * LoadMultiUnits and LoadMultiRates, so obj must be filled first. The IsWebCamStarted flag is
 * shared by the webcam link, the upload link and form closing, so the camera is stopped before
 * anything else uses the picture box.
 */
using System;
using System.Data;
using ZenbeVia;
using System.Drawing;
using System.IO;
using System.Drawing.Imaging;
using System.Net.NetworkInformation;
using System.Web;
using System.Windows.Forms;
using Newtonsoft.Json;
using ZenleTo;
using System.Linq;
using ValvoLio;
using ZenbeVia.Windows.Forms;


namespace JalroNia.Inventory.Masters
{
    public partial class frmItems : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Opens the batch barcode dialog only when the batch criteria text, upper-cased, equals
        /// "BATCH WISE", so "Batch Wise" also passes; any other choice only shows a message.
        /// </summary>
        private void btnBarcode_Click(object sender, EventArgs e)
        {
            if (cbBatchCriteria.Text.ToUpper() == "BATCH WISE")
            {
                // obj.ProductBatchID is whatever the last product lookup left in the shared
                // entity.
                ShowProductMultiBarcodeForm(obj.ProductBatchID, cbItemName.Text);
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("Please select Batch Type as BATCH WISE", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
        }

        /// <summary>
        /// The selected unit goes to the dialog as a string via ToString, so a unit must be
        /// selected in cbUnit before this runs.
        /// </summary>
        private void ShowProductMultiBarcodeForm(long ProductBatchID, string ProductName)
        {
            frmProductBarcodes frm = new frmProductBarcodes(ProductBatchID, ProductName, cbUnit.SelectedValue.ToString());
            frm.ShowDialog();
        }

        private void showProductFlavor(long ProductID)
        {
            frmProductFlavor frm = new frmProductFlavor(ProductID, cbItemName.Text);
            frm.ShowDialog();
        }

        /// <summary>
        /// When Enter is pressed, looks up a product by the barcode typed here and copies it into
        /// obj. It shows the product in view mode and then selects the first batch row whose
        /// barcode contains the typed text. IsAutoBarcode is true only while this runs, and both
        /// the normal path and the catch reset it.
        /// </summary>
        private void txtBarcodeForEdit_KeyDown(object sender, KeyEventArgs e)
        {
            

            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (txtBarcodeForEdit.Text != "" && txtBarcodeForEdit.Text != null)
                    {
                        // ClearControls runs before the lookup, so a barcode with no match leaves
                        // an empty form rather than the previous product.
                        ClearControls();
                        // Unlike the code lookup in txtCode_KeyDown, which ends with isEdit true,
                        // this path leaves isEdit false.
                        isEdit = false;
                        IsAutoBarcode = true;
                        

                        DataSet ds = new DataSet();


                        // The barcode reaches the lookup through obj.MannualBarcode, not as an
                        // argument, so it must be set before LoadProductsUseringAutobarcode is
                        // called.
                        obj.MannualBarcode = txtBarcodeForEdit.Text;
                        ds = obj.LoadProductsUseringAutobarcode();


                        // Only the first row is used; if several products match, the rest are
                        // ignored.
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Each value goes through ToString before Convert, so a DBNull column
                            // becomes "" and the conversion throws. The catch then absorbs it,
                            // leaving the later fields and the detail loading undone.
                            obj.ProductID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductID"].ToString());
                            obj.ProductCode = ds.Tables[0].Rows[0]["Code"].ToString();
                            obj.ProductName = ds.Tables[0].Rows[0]["Name"].ToString();
                            obj.ProductGroupID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductGroupID"].ToString());
                            obj.ProductCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductCategoryID"].ToString());
                            obj.BasicUnitID = Convert.ToInt64(ds.Tables[0].Rows[0]["BasicUnitID"].ToString());
                            // PrevBasicUnitID keeps the basic unit as loaded, separate from
                            // obj.BasicUnitID.
                            PrevBasicUnitID = obj.BasicUnitID;
                            obj.StockMin = Convert.ToDouble(ds.Tables[0].Rows[0]["StockMin"].ToString());
                            obj.StockMax = Convert.ToDouble(ds.Tables[0].Rows[0]["StockMax"].ToString());
                            obj.IsActive = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsActive"].ToString());
                            obj.ReOrderLevel = Convert.ToDouble(ds.Tables[0].Rows[0]["ReOrderLevel"].ToString());
                            obj.ReOrderQty = Convert.ToDouble(ds.Tables[0].Rows[0]["ReOrderQty"].ToString());
                            obj.CanSale = Convert.ToBoolean(ds.Tables[0].Rows[0]["CanSale"].ToString());
                            obj.CanPurchase = Convert.ToBoolean(ds.Tables[0].Rows[0]["CanPurchase"].ToString());
                            obj.CanManufacture = Convert.ToBoolean(ds.Tables[0].Rows[0]["CanManufacture"].ToString());
                            obj.ItemAlias = ds.Tables[0].Rows[0]["ItemAlias"].ToString();
                            obj.CommodityCode = ds.Tables[0].Rows[0]["CommodityCode"].ToString();
                            obj.TaxCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["TaxCategoryID"].ToString());
                            obj.ItemType = ds.Tables[0].Rows[0]["ItemType"].ToString();
                            obj.BatchCriteria = ds.Tables[0].Rows[0]["BatchCriteria"].ToString();
                            obj.HSNCode = ds.Tables[0].Rows[0]["HSNCode"].ToString();
                            obj.ItemNameinSecondLanguage = ds.Tables[0].Rows[0]["ItemName2"].ToString();
                            obj.isRawMaterial = Convert.ToBoolean(ds.Tables[0].Rows[0]["isRawMaterial"].ToString());
                            obj.IsFinishedGood = Convert.ToBoolean(ds.Tables[0].Rows[0]["isFinishedGood"].ToString());
                            obj.IsWeighingScale = Convert.ToBoolean(ds.Tables[0].Rows[0]["isWeighingScale"].ToString());

                            btnBarcode.Visible = true;

                            // Save is disabled because an existing product is shown. Edit is
                            // enabled only for users with edit right on "Product Master".
                            btnSave.Enabled = false;

                            if (UserRights.HasEditRight("Product Master")) btnEdit.Enabled = true;
                            isCloseForm = false;
                            // These loaders run only after every obj field above is set. The
                            // multi-unit and multi-rate grids load only when their inventory
                            // settings are on.
                            LoadItemDetails();
                            if (Settings.InventorySettings.AllowMultiunits) LoadMultiUnits();
                            if (Settings.InventorySettings.AllowMultiRate) { LoadMultiRates(); }
                            tabItems.SelectedTab = tpDetails;
                            dgvSearch.DataSource = null;
                            
                            if (ds.Tables[0].Rows.Count > 1)
                            { }

                        }


                        // Runs whether or not the lookup found a product. The barcode cell is
                        // upper-cased but the typed text is not: a cell "ab123" becomes "AB123",
                        // which contains "AB1" but not "ab1".
                        for (int i = 0; i < dgvBatches.Rows.Count; i++)
                            if (dgvBatches.Rows[i].Cells["tcBarcode"].Value.ToString().ToUpper().Contains(txtBarcodeForEdit.Text))
                            {
                                // Pointing CurrentCell at the first displayed column selects and
                                // scrolls to the row without depending on which columns are
                                // visible.
                                dgvBatches.CurrentCell = dgvBatches[dgvBatches.FirstDisplayedScrollingColumnIndex, i];
                                break;
                            }
                    }
                }
                IsAutoBarcode = false;
            }
            catch (Exception x)
            {
                IsAutoBarcode = false;
            }
        }

        /// <summary>
        /// Stops a running webcam before the picture box is loaded from a file; a failure while
        /// stopping is ignored so the file dialog still opens. IsWebCamStarted and the link text
        /// stay unchanged, so the next webcam click takes the stop branch.
        /// </summary>
        private void lnkUploadPhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                if (IsWebCamStarted)
                {
                    webcam.Stop();
                }
            }
            catch (Exception) { }

            try
            {
                OpenFileDialog open = new OpenFileDialog();
                // The filter offers JPEG, PNG, BMP and GIF; the user picks one type at a time in
                // the dialog.
                open.Filter = "JPEG Image|*.jpg|PNG Image|*.png|BMP Image|*.bmp|GIF Image|*.gif";
                if (open.ShowDialog() == DialogResult.OK)
                {
                    // Setting ImageLocation loads the picture from the chosen path. StretchImage
                    // fills the box and ignores the aspect ratio.
                    pbProduct.ImageLocation = open.FileName;
                    pbProduct.SizeMode = PictureBoxSizeMode.StretchImage;
                }
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// The link text acts as the toggle state. Starting when IsWebCamStarted is false
        /// initializes the camera with pbProduct and starts it; starting when the flag is already
        /// true calls Continue instead. Stopping clears the flag, so the next start initializes
        /// again.
        /// </summary>
        private void lnkWebCam_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (lnkWebCam.Text == "Start WebCam")
            {
                if (IsWebCamStarted == false)
                {
                    webcam.InitializeWebCam(ref pbProduct);
                    IsWebCamStarted = true;
                    webcam.Start();
                }
                else { webcam.Continue(); }
                lnkWebCam.Text = "Stop WebCam";
            }
            else
            {
                IsWebCamStarted = false;
                webcam.Stop();
                lnkWebCam.Text = "Start WebCam";
            }
        }

        /// <summary>
        /// Stops the webcam when the form closes; exceptions from Stop are ignored so closing is
        /// not blocked.
        /// </summary>
        private void frmItems_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (IsWebCamStarted)
                {
                    webcam.Stop();
                }
            }
            catch (Exception) { }
        }

        private void btnSaveImage_Click(object sender, EventArgs e)
        {
            try
            {
                // The folder comes from settings and is joined with a backslash: folder D:\Img,
                // branch 2 and batch 15 give D:\Img\ProductImage_2_15.jpg. The file is always
                // written as JPEG, whatever format the picture came from.
                string IImagePath = Settings.InventorySettings.ProductImagePath;
                // The file name is built from the branch and the product batch, so each batch in
                // each branch has one image that a new save overwrites. Any failure, such as an
                // empty picture box, is reported to the user.
                pbProduct.Image.Save(IImagePath + "\\ProductImage_" + ZenbeVia.General.BRANCHID + "_" + obj.ProductBatchID + ".jpg", ImageFormat.Jpeg);
            }
            catch (Exception x)
            {
                ZenbeVia.General.ShowMessageBox("Could not save the product image: " + x.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            } 

        }

        /// <summary>
        /// Scales an image by scaleFactor on both axes and writes it to targetPath in the source
        /// image's own format. Sizes are truncated to integers: 800x600 at 0.25 gives 200x150, and
        /// 801 at 0.25 gives 200. A factor that truncates a side to 0 makes the Bitmap constructor
        /// throw, and the catch swallows it, so no file is written. The caller owns and closes the
        /// source stream.
        /// </summary>
        private void GenerateImagesWithReducedSize(double scaleFactor, Stream sourcePath, String targetPath)
        {
            try
            {
                using (var image = System.Drawing.Image.FromStream(sourcePath))
                {
                    int newWidth = (int)(image.Width * scaleFactor);
                    int newHeight = (int)(image.Height * scaleFactor);

                    var thumbnailImg = new System.Drawing.Bitmap(newWidth, newHeight);
                    var thumbGraph = System.Drawing.Graphics.FromImage(thumbnailImg);

                    // High-quality compositing, smoothing and bicubic interpolation give smoother
                    // shrinking at the cost of speed.
                    thumbGraph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    thumbGraph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    thumbGraph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                    var imageRectangle = new System.Drawing.Rectangle(0, 0, newWidth, newHeight);
                    // Drawing into a rectangle of the new size is what does the resizing; the
                    // whole source is fitted into it.
                    thumbGraph.DrawImage(image, imageRectangle);
                    thumbnailImg.Save(targetPath, image.RawFormat);
                }
            }
            catch (Exception x)
            {
            } 
            
        }

        /// <summary>
        /// Opens the barcode-change dialog modally and does not reload this form afterwards.
        /// </summary>
        private void btnChangeAutoBarcode_Click(object sender, EventArgs e)
        {
            frmChangeBarcode frm = new frmChangeBarcode();
            frm.ShowDialog();
        }

        /// <summary>
        /// Opens the price update dialog modally with no product passed in.
        /// </summary>
        private void btnPriceEditor_Click(object sender, EventArgs e)
        {
            frmItemPriceUpdate frm = new frmItemPriceUpdate();
            frm.ShowDialog();
        }

        /// <summary>
        /// Copies the text into the current cell of dgvMRates on every change, so a current cell
        /// must exist.
        /// </summary>
        private void txtData_TextChanged(object sender, EventArgs e)
        {
            dgvMRates.CurrentCell.Value = txtData.Text;
        }

        private void txtBarcodeForEdit_TextChanged(object sender, EventArgs e)
        {

        }

     

        private void txtInvUnit3_TextChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Sets the Unit2 box to the reciprocal of a whole number typed here: 4 gives 0.25, and 3
        /// gives 0.333333 (rounded to six places). The "0" prefix turns empty text into "0", which
        /// skips the update. A value such as "2.5" fails ToInt32 and the catch skips it, so only
        /// whole numbers update. KeyUp is not raised when code sets Text, so writing the other box
        /// does not trigger its handler back.
        /// </summary>
        private void txtInvUnit2_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Convert.ToInt32("0" + txtInvUnit2.Text) > 0)
                {
                    double res = 0;
                    res = 1 / (Convert.ToDouble("0" + txtInvUnit2.Text));
                    txtUnit2.Text = Math.Round(Convert.ToDecimal(res), 6).ToString();
                }
            }
            catch (Exception x) { }
        }

        private void txtUnit2_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtUnit3_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void txtInvUnit3_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Convert.ToInt32("0" + txtInvUnit3.Text) > 0)
                {
                    // Same reciprocal rule for the third unit: only whole numbers above zero
                    // update txtUnit3, rounded to six places.
                    txtUnit3.Text = Math.Round(Convert.ToDecimal(1 / (Convert.ToDouble("0" + txtInvUnit3.Text))), 6).ToString();
                }
            }
            catch (Exception x) { }
        }

        private void txtInvUnit4_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Convert.ToInt32("0" + txtInvUnit4.Text) > 0)
                {
                    // Same reciprocal rule for the fourth unit, writing txtUnit4.
                    txtUnit4.Text = Math.Round(Convert.ToDecimal(1 / (Convert.ToDouble("0" + txtInvUnit4.Text))), 6).ToString();
                }
            }
            catch (Exception x) { }
        }

        private void txtUnit2_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (Convert.ToDouble("0" + txtUnit2.Text) > 0)
                {
                    double res = 0;
                    res = 1 / (Convert.ToDouble("0" + txtUnit2.Text));
                    txtInvUnit2.Text = Math.Round(Convert.ToDecimal(res), 2).ToString();
                }
            }
            catch (Exception x) { }
        }

        private void txtUnit3_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                // Same as the Unit2 case for the third unit: 0.2 typed here gives 5 in
                // txtInvUnit3.
                if (Convert.ToDouble("0" + txtUnit3.Text) > 0)
                {
                    double res = 0;
                    res = 1 / (Convert.ToDouble("0" + txtUnit3.Text));
                    txtInvUnit3.Text = Math.Round(Convert.ToDecimal(res), 2).ToString();
                }
            }
            catch (Exception x) { }
        }

        private void txtUnit3_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void txtUnit4_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Save is enabled only when the user has add right, MaintainMasterEntry is on, and Edit is
        /// disabled; otherwise the buttons are left as they are.
        /// </summary>
        private void cbItemName_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (ZenbeVia.UserRights.HasAddRight("Product Master"))
            {
                if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry) return;
                if (!btnEdit.Enabled)
                {
                    btnSave.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The same rule as the selection handler, applied while the name is typed, so editing the
        /// name of a product opened for edit does not enable Save.
        /// </summary>
        private void cbItemName_TextChanged(object sender, EventArgs e)
        {
            if (ZenbeVia.UserRights.HasAddRight("Product Master"))
            {
                if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry) return;
                if (!btnEdit.Enabled)
                {
                    btnSave.Enabled = true;
                }
            }
        }

        private void txtCode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When Enter is pressed, looks up a product by its code and fills obj the same way as the
        /// barcode lookup. It differs in a few ways: it records PreviousCode, sets isEdit true,
        /// unchecks chkDetails, leaves the Save and Edit buttons as ClearControls set them, and
        /// selects no batch row.
        /// </summary>
        private void txtCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (txtCode.Text != "" && txtCode.Text != null)
                    {
                        ClearControls();
                        IsAutoBarcode = false;
                        isEdit = false;

                        DataSet ds = new DataSet();
                        ds = obj.LoadProductsUsingProductCode(txtCode.Text);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // PreviousCode is updated only when a product with this code is found.
                            PreviousCode = txtCode.Text;
                            obj.ProductID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductID"].ToString());
                            obj.ProductCode = ds.Tables[0].Rows[0]["Code"].ToString();
                            obj.ProductName = ds.Tables[0].Rows[0]["Name"].ToString();
                            obj.ProductGroupID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductGroupID"].ToString());
                            obj.ProductCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["ProductCategoryID"].ToString());
                            obj.BasicUnitID = Convert.ToInt64(ds.Tables[0].Rows[0]["BasicUnitID"].ToString());
                            PrevBasicUnitID = obj.BasicUnitID;
                            obj.StockMin = Convert.ToDouble(ds.Tables[0].Rows[0]["StockMin"].ToString());
                            obj.StockMax = Convert.ToDouble(ds.Tables[0].Rows[0]["StockMax"].ToString()                              );
                            obj.IsActive = Convert.ToBoolean(ds.Tables[0].Rows[0]["IsActive"].ToString());
                            obj.ReOrderLevel = Convert.ToDouble(ds.Tables[0].Rows[0]["ReOrderLevel"].ToString());
                            obj.ReOrderQty = Convert.ToDouble(ds.Tables[0].Rows[0]["ReOrderQty"].ToString());
                            obj.CanSale = Convert.ToBoolean(ds.Tables[0].Rows[0]["CanSale"].ToString());
                            obj.CanPurchase = Convert.ToBoolean(ds.Tables[0].Rows[0]["CanPurchase"].ToString());
                            obj.CanManufacture = Convert.ToBoolean(ds.Tables[0].Rows[0]["CanManufacture"].ToString());
                            obj.ItemAlias = ds.Tables[0].Rows[0]["ItemAlias"].ToString();
                            obj.CommodityCode = ds.Tables[0].Rows[0]["CommodityCode"].ToString();
                            obj.TaxCategoryID = Convert.ToInt64(ds.Tables[0].Rows[0]["TaxCategoryID"].ToString());
                            obj.ItemType = ds.Tables[0].Rows[0]["ItemType"].ToString();
                            obj.BatchCriteria = ds.Tables[0].Rows[0]["BatchCriteria"].ToString();
                            obj.HSNCode = ds.Tables[0].Rows[0]["HSNCode"].ToString();
                            obj.ItemNameinSecondLanguage = ds.Tables[0].Rows[0]["ItemName2"].ToString();

                            obj.isRawMaterial = Convert.ToBoolean(ds.Tables[0].Rows[0]["isRawMaterial"].ToString());
                            obj.IsFinishedGood = Convert.ToBoolean(ds.Tables[0].Rows[0]["isFinishedGood"].ToString());
                            obj.IsWeighingScale = Convert.ToBoolean(ds.Tables[0].Rows[0]["isWeighingScale"].ToString());


                            btnBarcode.Visible = true;

                            // isEdit true marks that the form now holds an existing product.
                            isEdit = true;
                            isCloseForm = false;
                            LoadItemDetails();
                            if (Settings.InventorySettings.AllowMultiunits) LoadMultiUnits();
                            if (Settings.InventorySettings.AllowMultiRate) { LoadMultiRates(); }
                            tabItems.SelectedTab = tpDetails;
                            dgvSearch.DataSource = null;
                            // Unchecking chkDetails makes Enter or Down on it go straight to Save
                            // (see chkDetails_KeyDown).
                            chkDetails.Checked = false;
                            if (ds.Tables[0].Rows.Count > 1)
                            {

                            }
                        }
                    }
                }
                IsAutoBarcode = false;
            }
            catch (Exception x)
            {
                IsAutoBarcode = false;
            }
        }

        /// <summary>
        /// Clears the edit state and disables Edit first, so the Edit check below always passes.
        /// Save then depends only on add right and the MaintainMasterEntry setting. The fields are
        /// not cleared here.
        /// </summary>
        private void btnCreateNew_Click(object sender, EventArgs e)
        {
            isEdit = false;
            btnEdit.Enabled = false;

            if (ZenbeVia.UserRights.HasAddRight("Product Master"))
            {
                if (!ZenbeVia.Settings.MainSettings.MaintainMasterEntry) return;
                if (!btnEdit.Enabled)
                {
                    btnSave.Enabled = true;
                }
            }
        }

        private void chkDetails_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter or Down moves focus to the minimum stock field when details are shown, and to
            // Save when they are not.
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                if (chkDetails.Checked) { txtMinimumStock.Focus(); }
                else
                {
                    btnSave.Focus();
                }
            }
        }

        /// <summary>
        /// Reads the first line of ProductDuplicationMsg.txt from the working directory and parses
        /// it as a bool, such as "True" or "False". If the file is missing or holds other text, the
        /// checkbox keeps its state. A changed Checked value raises CheckedChanged, which writes
        /// the same value back to the file.
        /// </summary>
        private void ReadProductDuplicationMsg()
        {
            try
            {
                string fileContent = "";
                StreamReader reader = new StreamReader("ProductDuplicationMsg.txt");
                fileContent = reader.ReadLine();
                reader.Close();
                chkProductDuplicationMsg.Checked = Convert.ToBoolean(fileContent);
            }
            catch (Exception x) { }

        }

        /// <summary>
        /// Overwrites ProductDuplicationMsg.txt with "True" or "False" on every change, so the
        /// setting lasts across sessions as the file that ReadProductDuplicationMsg reads.
        /// </summary>
        private void chkProductDuplicationMsg_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter sw = new StreamWriter("ProductDuplicationMsg.txt");
                sw.WriteLine(chkProductDuplicationMsg.Checked.ToString());
                sw.Close();
               
            }
            catch (Exception x) { }
           
        }

        private void btnFlavor_Click(object sender, EventArgs e)
        {
            showProductFlavor(obj.ProductID);
        }

        /// <summary>
        /// Shift+F2 opens the item list search and hands it the txtCode box. A form-level KeyUp
        /// sees keys typed in child controls only when the form's KeyPreview is on.
        /// </summary>
        private void frmItems_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && e.Shift)
            {
                try
                {
                    frmItemListSearch frm = new frmItemListSearch(txtCode, "");
                    frm.ShowDialog();
                }
                catch (Exception x) { }
            }

        }

        private void label36_Click(object sender, EventArgs e)
        {

        }

        private void lblTitle_Click(object sender, EventArgs e)
        {

        }
    }
}
