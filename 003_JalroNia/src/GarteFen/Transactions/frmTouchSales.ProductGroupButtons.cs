/*
 * Builds the touch-sales group and product buttons. LoadProductGroups runs stored procedure c3 for
 * the current branch, appends one extra row, and lays the buttons out in a grid in pnlGroup.
 * Tapping a group goes to ProductGroupButtons_Click, which either hands the button to
 * SetProductGroupImage or calls LoadProductList and then LoadProducts. LoadProducts builds product
 * buttons in pnlItem from the rows of dtProducts. The shared fields are LastSelectedGroupID,
 * dtProducts, ProductViewStyle and ImageLocationPath, and ClearItemPanel disposes the old product
 * buttons before the panel is refilled.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.IO;

namespace GarteFen.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {

        /// <summary>
        /// Fills pnlGroup with one TouchProductGroup button per row returned for the branch, plus
        /// one extra row. Any exception inside the button loop ends the loop, and the buttons added
        /// before it stay on the panel.
        /// </summary>
        private void LoadProductGroups()
        {
             DataSet ds = new DataSet();
            // One parameter pair is passed to the stored procedure: c1 with General.BRANCHID.
            object[,] param = new object[1, 2];

            param[0, 0] = c1;
            param[0, 1] = General.BRANCHID;


            {
                ds = DB.ExecuteQuery_SP(c3, param);
            }

            // With no result table the method returns before the panel is cleared, so the group
            // buttons already shown stay in place.
            if (ds.Tables.Count == 0) return;

            // The extra row sets only columns c4 and c6, to c5 and c7, and is added after the
            // returned rows, so its button is laid out last.
            DataRow dr = ds.Tables[0].NewRow();
            dr[c4] = c5;
            dr[c6] = c7;

            ds.Tables[0].Rows.Add(dr);

            int catLeft = 3;
            int catTop = 5;

            int xlCnt = 1;
            int xlRowCnt = 1;

            int xlCnt1 = 1;
    
            int left, top;
            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;
            // The button width comes from the primary screen's working-area width, using integer
            // division. At exactly 1024 there are 3 per row, at 1025–1280 there are 4, at
            // 1281–1366 there are 5, and above that there are 6. For example, a 900-pixel pnlGroup
            // on a 1280 screen gives 900/4 − 5 = 220. Below 1024 no branch matches, and the width
            // keeps its current value.
            if (workingArea.Width == 1024)
            {
                btnAllGroupsTbBill.Width = (pnlGroup.Width /3) - 5;
            }
            else if (workingArea.Width > 1024 && workingArea.Width <= 1280)
            {
                btnAllGroupsTbBill.Width = (pnlGroup.Width / 4) - 5;
            }
            else if (workingArea.Width > 1280 && workingArea.Width <= 1366)
            {
                btnAllGroupsTbBill.Width = (pnlGroup.Width / 5) - 5;
            }
            else if (workingArea.Width > 1366)
            {
                btnAllGroupsTbBill.Width = (pnlGroup.Width /6) - 12;
            }

            pnlGroup.Controls.Clear();
            // btnAllGroupsTbBill is put back on the cleared panel, and its Size is the template
            // that every group button copies.
            pnlGroup.Controls.Add(btnAllGroupsTbBill);
            try
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    for (int i = 0; i < Convert.ToInt32(ds.Tables[0].Rows.Count); i++)
                    {
                        TouchProductGroup btn = new TouchProductGroup();
                        btn.Size = btnAllGroupsTbBill.Size;
                        btn.BackgroundImageLayout = ImageLayout.Stretch;
                        btn.BackColor = Color.FromArgb(86, 56, 168);
                        string ImageName = "";
                        // The image file name is first built from column c9. If that file does not
                        // exist, a second name is built from column c12.
                        ImageName = ImageLocationPath + c8 + ds.Tables[0].Rows[i][c9].ToString().Trim() + c10;
                        try
                        {
                            if (new FileInfo(ImageName).Exists == false)
                            {
                                ImageName = ImageLocationPath + c11 + ds.Tables[0].Rows[i][c12].ToString().Trim() + c13;
                            }

                            // A found image is scaled to the button's size and shown with blue
                            // text in Popup style. With no file, or with any error while loading
                            // it, the button is Flat with white text.
                            if (new FileInfo(ImageName).Exists)
                            {
                                Image currentImage = Image.FromFile(ImageName);
                                Image Img = currentImage.GetThumbnailImage(btn.Width, btn.Height, new Image.GetThumbnailImageAbort(delegate { return false; }), IntPtr.Zero);

                                btn.BackgroundImage = Img;
                                btn.ForeColor = Color.Blue;
                                btn.FlatStyle = FlatStyle.Popup;
                            }
                            else
                            {
                                btn.ForeColor = Color.White;
                                btn.FlatStyle = FlatStyle.Flat;
                            }
                        }
                        catch (System.Exception ex)
                        {
                            btn.ForeColor = Color.White;
                            btn.FlatStyle = FlatStyle.Flat;
                        }
                        // Each button gets its own new Font, and ClearItemPanel disposes fonts
                        // like this one for product buttons.
                        btn.Font = new Font(c14, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                        btn.Visible = true;
                        pnlGroup.Controls.Add(btn);
                        btn.Click += new EventHandler(ProductGroupButtons_Click);
                                                      
                        
                        // The grid starts with column counter xlCnt at 1 and a 3-pixel gap. With W
                        // = 220 and a 900-pixel panel, slots 1–4 pass because 223, 446, 669 and
                        // 892 are each less than 900, giving left positions of 3, 226, 449 and
                        // 672. Slot 5 fails at 1115.
                        if ((catLeft + btnAllGroupsTbBill.Width) * xlCnt < pnlGroup.Width)
                        {
                            left = (catLeft + btnAllGroupsTbBill.Width) * (xlCnt - 1) + catLeft;
                            top = (catTop + btnAllGroupsTbBill.Height) * (xlRowCnt - 1) + catTop;
                            btn.Left = left;
                            btn.Top = top;
                            xlCnt++;
                        }
                        else
                        {
                            // Wrapping puts this button at column 1 of the next row. xlCnt is set
                            // to 2 so the next button goes into column 2.
                            xlCnt = 2;
                            xlRowCnt++;
                            left = catLeft;
                            top = (catTop + btnAllGroupsTbBill.Height) * (xlRowCnt - 1) + catTop;
                            btn.Left = left;
                            btn.Top = top;
                        }

                        // Column c15 gives the default caption. ProductViewStyle c16 keeps it. c17
                        // replaces it with a leading newline and c20, but only when c18 is not
                        // empty. c21 appends c24 when c22 is not empty. c25 applies both steps.
                        btn.Text = ds.Tables[0].Rows[i][c15].ToString();
                        if (ProductViewStyle.Equals(c16, StringComparison.OrdinalIgnoreCase))
                        {
                        }
                        else if (ProductViewStyle.Equals(c17, StringComparison.OrdinalIgnoreCase))
                        {
                            if (ds.Tables[0].Rows[i][c18].ToString() != "")
                            {
                                btn.Text = Environment.NewLine +  ds.Tables[0].Rows[i][c20].ToString().Trim(); 
                            }
                            
                        }
                        else if (ProductViewStyle.Equals(c21, StringComparison.OrdinalIgnoreCase))
                        {

                            if (ds.Tables[0].Rows[i][c22].ToString() != "")
                            {
                                btn.Text = btn.Text + Environment.NewLine + ds.Tables[0].Rows[i][c24].ToString().Trim();
                            }
                        }
                        else if (ProductViewStyle.Equals(c25, StringComparison.OrdinalIgnoreCase))
                        {
                            if (ds.Tables[0].Rows[i][c26].ToString() != "")
                            {
                                btn.Text = Environment.NewLine + ds.Tables[0].Rows[i][c28].ToString().Trim();
                            }
                            if (ds.Tables[0].Rows[i][c29].ToString() != "")
                            {
                                btn.Text = btn.Text + Environment.NewLine + ds.Tables[0].Rows[i][c31].ToString().Trim();
                            }
                        }

                        // The click handler reads Value as the group's ID. Convert.ToInt64 throws
                        // on a DBNull value, and that ends the loop through the outer catch.
                        btn.GroupName = ds.Tables[0].Rows[i][c32].ToString();   
                        btn.Value = Convert.ToInt64(ds.Tables[0].Rows[i][c33]);                                                                      
                    }              
                }
            }
            catch (System.Exception ex)
            {
            }
        }

              
        /// <summary>
        /// Rebuilds pnlItem with a TouchProductButton for each row of dtProducts whose c34 value
        /// equals c35. It uses the same grid stepping as the group buttons, with
        /// btnAllProductTbBill as the size template.
        /// </summary>
        private void LoadProducts()
        {
            int artLeft = 3;
            int artTop = 5;

            int xlCnt = 1;
            int xlRowCnt = 1;

            int xlCnt1 = 1;

            int left, top;
            String ImageName = "";

            Rectangle workingArea = Screen.PrimaryScreen.WorkingArea;


            // The product widths use fewer steps than the group widths. At 1024 there are 3 per
            // row, at 1025–1366 there are 4, and above 1366 there are 5. For example, a 1000-pixel
            // pnlItem on a 1920 screen gives 1000/5 − 8 = 192.
            if (workingArea.Width == 1024)
            {
                btnAllProductTbBill.Width = (pnlItem.Width /3) - 5;
            }
            else if (workingArea.Width > 1024 && workingArea.Width <= 1366)
            {
                btnAllProductTbBill.Width = (pnlItem.Width / 4) - 5;
            }
            else if (workingArea.Width > 1366)
            {
                btnAllProductTbBill.Width = (pnlItem.Width / 5)-8;
            }

            ClearItemPanel();
            // A control has one parent, so adding btnAllGroupsTbBill here removes it from
            // pnlGroup. LoadProductGroups adds it back when that method runs.
            pnlItem.Controls.Add(btnAllGroupsTbBill);

            int SpareSpace = 0;
            while (SpareSpace< (pnlItem.Width - 12)  )
            {
                SpareSpace += btnAllProductTbBill.Width;
            }

            for (int j = 0; j < Convert.ToInt32(dtProducts.Rows.Count); j++)
            {
               
                // Rows that fail the c34 test are skipped and take no grid slot, so the buttons
                // that remain are packed without gaps.
                if (dtProducts.Rows[j][c34].ToString() != c35)
                {
                    continue;
                }

                   TouchProductButton btn = new TouchProductButton();
                    btn.Size = btnAllProductTbBill.Size;
                    btn.BackColor = Color.FromArgb(86, 56, 168);
                    btn.BackgroundImageLayout = ImageLayout.Stretch;
                    ImageName = "";
                    try
                    {
                        // Image lookup follows the group rule: first the name built from c37, then
                        // the one from c40. A thumbnail sized to the button is used when the file
                        // exists.
                        ImageName = ImageLocationPath + c36 + dtProducts.Rows[j][c37].ToString().Trim() + c38;
                     
                        if (new FileInfo(ImageName).Exists == false)
                        {
                            ImageName = ImageLocationPath + c39 + dtProducts.Rows[j][c40].ToString().Trim() + c41;
                        
                        }

                        if (new FileInfo(ImageName).Exists)
                        {
                            Image currentImage = Image.FromFile(ImageName);
                            Image Img = currentImage.GetThumbnailImage(btn.Width, btn.Height, new Image.GetThumbnailImageAbort(delegate { return false; }), IntPtr.Zero);

                            btn.BackgroundImage = Img;

                            btn.ForeColor = Color.Blue;
                            btn.FlatStyle = FlatStyle.Popup;
                        }
                        else
                        {
                            btn.ForeColor = Color.White;
                            btn.FlatStyle = FlatStyle.Flat;
                        }
                    }
                    catch (System.Exception ex)
                    {
                        btn.ForeColor = Color.White;
                        btn.FlatStyle = FlatStyle.Flat;
                    }
                    btn.Font = new Font(c42, 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
                    btn.Visible = true;
                    pnlItem.Controls.Add(btn);
                    btn.Click += new EventHandler(ProductButtons_Click);

                    // The grid placement is the same as for the group buttons, using artLeft = 3
                    // and artTop = 5. A button that does not fit starts the next row at left 3.
                    if ((artLeft + btnAllProductTbBill.Width) * xlCnt < pnlItem.Width)
                    {
                        left = (artLeft + btnAllProductTbBill.Width) * (xlCnt - 1) + artLeft;
                        top = (artTop + btnAllProductTbBill.Height) * (xlRowCnt - 1) + artTop;
                        btn.Left = left;
                        btn.Top = top;
                        xlCnt++;
                    }
                    else
                    {
                        xlCnt = 2;
                        xlRowCnt++;
                        left = artLeft;
                        top = (artTop + btnAllProductTbBill.Height) * (xlRowCnt - 1) + artTop;
                        btn.Left = left;
                        btn.Top = top;
                    }
                    
                    {
                        btn.Text = dtProducts.Rows[j][c43].ToString().Trim();
                       
                    }
                    
                    // Captions follow the same ProductViewStyle rules as the group buttons, here
                    // using the pairs c46/c47, c49/c50, c52/c53 and c54/c55.
                    if (ProductViewStyle.Equals(c44, StringComparison.OrdinalIgnoreCase))
                    {
                    }
                    else if (ProductViewStyle.Equals(c45, StringComparison.OrdinalIgnoreCase))
                    {
                        if (dtProducts.Rows[j][c46].ToString() != "")
                        {
                            btn.Text = Environment.NewLine + dtProducts.Rows[j][c47].ToString().Trim();
                        }
                    }
                    else if (ProductViewStyle.Equals(c48, StringComparison.OrdinalIgnoreCase))
                    {
                        if (dtProducts.Rows[j][c49].ToString() != "")
                        {
                            btn.Text = btn.Text + Environment.NewLine + dtProducts.Rows[j][c50].ToString().Trim();
                        }
                    }
                    else if (ProductViewStyle.Equals(c51, StringComparison.OrdinalIgnoreCase))
                    {
                        if (dtProducts.Rows[j][c52].ToString() != "")
                        {
                            btn.Text = Environment.NewLine + dtProducts.Rows[j][c53].ToString().Trim();
                        }
                        if (dtProducts.Rows[j][c54].ToString() != "")
                        {
                            btn.Text = btn.Text + Environment.NewLine + dtProducts.Rows[j][c55].ToString().Trim() ;
                        }
                    }
                    btn.Value = Convert.ToInt64(dtProducts.Rows[j][c56]);
                    btn.ProductBatchID = Convert.ToInt32(dtProducts.Rows[j][c57]);
                    btn.ProductID = Convert.ToInt32(dtProducts.Rows[j][c58]);
                    btn.UnitID = Convert.ToInt32(dtProducts.Rows[j][c59]);
                    // If column c60 holds a fractional value, Convert.ToInt32 rounds it to the
                    // nearest whole number, with ties going to the even number: 12.5 becomes 12
                    // and 13.5 becomes 14.
                    btn.Rate = Convert.ToInt32(dtProducts.Rows[j][c60]);
                    btn.BatchCount = Convert.ToInt32(dtProducts.Rows[j][c61]);
                    btn.ProductGroupID = Convert.ToInt32(dtProducts.Rows[j][c62]);
                    btn.ProductCode = dtProducts.Rows[j][c63].ToString().Trim();
                    btn.ProdName = dtProducts.Rows[j][c64].ToString().Trim();

                
                    // The button is enabled only when the c65 value is zero or less.
                    btn.Enabled = Convert.ToInt32(dtProducts.Rows[j][c65]) <= 0;
            }

        }




        /// <summary>
        /// Handles a tap on a group button. Any exception, such as a Value outside the Int32 range
        /// in Convert.ToInt32, is caught and ignored.
        /// </summary>
        private void ProductGroupButtons_Click(object sender, EventArgs e)
        {
            try
            {
                TouchProductGroup btnProdGroup = (TouchProductGroup)sender;
                // Only when chkChangeImage is both checked and visible does the tap go to the
                // image change. In that case the product list is not loaded.
                if (chkChangeImage.Checked && chkChangeImage.Visible)
                {
                    SetProductGroupImage(btnProdGroup);
                    return;

                }

                txtSearchProducts.Text = "";
                // Tapping the group already loaded only swaps the panels. The buttons already on
                // pnlItem are reused, and LoadProductList and LoadProducts are not called again.
                if (LastSelectedGroupID == btnProdGroup.Value)
                {
                    pnlGroup.Visible = false;
                    pnlItem.Visible = true;
                    return;
                }
                else
                {
                    LastSelectedGroupID = btnProdGroup.Value;
                }
                ClearItemPanel();

                // LoadProductList gets the group ID first, because LoadProducts builds its buttons
                // from dtProducts.
                LoadProductList(Convert.ToInt32(btnProdGroup.Value));

                LoadProducts();
                pnlGroup.Visible = false;

            }
            catch (System.Exception ex)
            {
            }
        }
      
        /// <summary>
        /// Hides the quantity panel, sets cell c71 to false in every row of dgvDescription2, and
        /// clears the description search text.
        /// </summary>
        private void HidePanelQty()
        {
            pnlQty.Visible = false;
            for (int i = 0; i < dgvDescription2.Rows.Count; i++)
            {
                dgvDescription2.Rows[i].Cells[c71].Value = false;
            }
            txtSearchDescription2.Text = "";
        }

        private void ClearItemPanel()
        {
            // The controls are copied to an array before Clear, so they can still be reached and
            // disposed after they leave the panel.
            Control[] oldControls = pnlItem.Controls.Cast<Control>().ToArray();
            pnlItem.Controls.Clear();
            foreach (Control ctl in oldControls)
            {
                // Only product buttons are disposed, together with the thumbnail and Font that
                // LoadProducts made for each one. Other controls, such as btnAllGroupsTbBill, are
                // removed but kept for reuse.
                if (!(ctl is TouchProductButton)) continue;
                // The image and font references are read before the button is disposed, and the
                // two are disposed after it.
                Image img = ctl.BackgroundImage;
                Font fnt = ctl.Font;
                ctl.Dispose();
                if (img != null) img.Dispose();
                if (fnt != null) fnt.Dispose();
            }
        }

    
      
    }

    
   }
