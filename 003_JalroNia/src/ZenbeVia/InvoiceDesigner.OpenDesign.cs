/*
 * Loads a saved invoice layout from a text file whose lines are '^'-separated records: "0001"
 * records restore page, printer and background settings, "0002" records restore the vertical
 * positions of the five section buttons, and other records become DesignerTextBox fields on
 * pnlDesigner. Both load paths call clearAllFields and then send each line to the same three
 * readers. One path picks a .pmx file with a dialog; the other opens the file named in
 * cbDesignName beside the executable. Stored coordinates become pixels by multiplying them by
 * Xdiff and Ydiff. The remaining handlers scroll the panel, fill the font-size list, edit the
 * active field's position and forward button clicks.
 */
using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using ZenbeVia.Windows.Forms;
using System.Resources;

namespace ZenbeVia
{
    public partial class InvoiceDesigner : System.Windows.Forms.Form
    { 
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openInvoiceDesign(); 

        }

        /// <summary>
        /// Nothing changes unless the user confirms a file, because clearAllFields runs only inside
        /// the OK branch.
        /// </summary>
        private void openInvoiceDesign()
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "*.pmx file|*.pmx";


            if (dlg.ShowDialog() == DialogResult.OK) 
            { 
                 
                // Runs before the first record is read, so a file that fails partway leaves only
                // the records read before the failure on the designer.
                clearAllFields(); 

                StreamReader sr = new StreamReader(dlg.FileName);
                string line = "";
                char[] buf = new char[10];


                while (sr.EndOfStream == false) 
                { 
                    line = sr.ReadLine();

                    // The length check keeps Substring(0, 4) in range: lines shorter than four
                    // characters, and lines whose first character is PMSERROR.CHARLONG1, are
                    // skipped.
                    if (line.Length >= 4 && line.Substring(0,1) != PMSERROR.CHARLONG1) 
                    {
                        // Records are routed by their first four characters, so a line like
                        // "0001^..." goes to ReadCommonSettings and any other four-character
                        // prefix is treated as a field.
                        if (line.Substring(0, 4) == "0001") 
                        {
                            ReadCommonSettings(line); 
                        }
                        else if (line.Substring(0, 4) == "0002") 
                        {
                            ReadPositionSettings(line); 
                        }
                        else
                        {
                            ReadControls(line); 
                        }
                    }
                }


                sr.Close();
            }

        }

        /// <summary>
        /// Rebuilds one text field from a record whose columns are indexed by
        /// DesignerTextBoxSettings values converted to int. Records starting with PMSERROR.CHAR1 or
        /// CHAR2 create nothing.
        /// </summary>
        private void ReadControls(string line)
        {
            if (line.Substring(0, 1) != PMSERROR.CHAR1 && line.Substring(0, 1) != PMSERROR.CHAR2)
            {
                DesignerTextBox dtb = new DesignerTextBox();
                dtb.Visible = true;
                // The new box becomes ActiveTextBox before its properties are filled in, so it is
                // still the active field once loading finishes.
                ActiveTextBox = dtb;
                pnlDesigner.Controls.Add(dtb);
                dtb.Focus();
                ActiveTextBox = dtb;
                cbFormat.SelectedItem = PMSERROR.CHARINVOICEFORM;
                // The stored margin is in layout units and is scaled to pixels, e.g. stored 10
                // with Xdiff 8 gives Left 80; left and top below keep the same scaled pixel
                // values.
                dtb.Left = Convert.ToInt32(Xdiff * Convert.ToDouble(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.LeftMargin)]));
                dtb.Top = Convert.ToInt32(Ydiff * Convert.ToDouble(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.TopMargin)]));
                dtb.Visible = true;
                // The displayed Text and fieldValue come from the same column.
                dtb.Text = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FieldValue)];
                dtb.fieldName = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FieldName)];
                dtb.fieldValue = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FieldValue)];
                dtb.font = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)];
                dtb.fontSize = Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]);
                dtb.left = Convert.ToInt32(Xdiff * Convert.ToDouble(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.LeftMargin)]));
                dtb.top = Convert.ToInt32(Ydiff * Convert.ToDouble(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.TopMargin)]));
                // Convert.ToBoolean accepts only "True"/"False" text (any case). Other text throws
                // FormatException, which is not caught in this method and reaches the caller.
                dtb.bold = Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Bold)]);
                dtb.italic = Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Italic)]);
                dtb.underline = Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Underline)]);
                dtb.align = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Alignment)];
                dtb.length = Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Length)]);

                // The width allows 8 pixels per character and is capped at 100, e.g. length 10
                // gives 80 and length 20 gives 100.
                if (dtb.length * 8 > 100)
                {
                    dtb.Width = 100;

                }
                else
                {
                    dtb.Width = (dtb.length * 8);

                }

                
                dtb.position = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Position)];
                dtb.format = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Format)];
                dtb.HideCode = line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.HideCode)];

                // Typing into the box is limited to the stored field length.
                dtb.MaxLength = dtb.length;
                
                // Boxes that carry a field name are drawn in red to set them apart from boxes with
                // no field name.
                if (dtb.fieldName != "")

                    dtb.ForeColor = Color.Red;

                // Only "L", "C" and "R" change the alignment; any other code leaves the box's
                // default.
                switch (dtb.align)
                {
                    case "L":
                        dtb.TextAlign = HorizontalAlignment.Left;
                        break;
                    case "C":
                        dtb.TextAlign = HorizontalAlignment.Center;
                        break;
                    case "R":
                        dtb.TextAlign = HorizontalAlignment.Right;
                        break;
                    default:
                        break;
                }

                // Builds the font from the three style flags, covering all eight combinations,
                // e.g. Bold true, Italic false, Underline true gives Bold | Underline. The size is
                // parsed as an integer, so text like "9.5" throws.
                if (Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Bold)]))
                {
                    if (Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Italic)]))
                    {
                        if (Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Underline)]))

                            dtb.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]), FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                        else
                            dtb.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]), FontStyle.Bold | FontStyle.Italic);
                    }
                    else
                    { 
                        if (Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Underline)]))
                            dtb.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]), FontStyle.Bold | FontStyle.Underline);
                        else
                            dtb.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]), FontStyle.Bold);
                    }
                }
                else if (Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Italic)]))
                {
                    if (Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Underline)]))
                        dtb.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]), FontStyle.Italic | FontStyle.Underline);
                    else
                        dtb.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]), FontStyle.Italic);
                }
                else if (Convert.ToBoolean(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Underline)]))
                {
                    dtb.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]), FontStyle.Underline);
                }
                else
                {
                    dtb.Font = new Font(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.Font)], Convert.ToInt32(line.Split('^')[Convert.ToInt32(DesignerTextBoxSettings.FontSize)]));
                }

                // The handler is attached and then called once with null arguments so that its
                // work also runs for the starting position. Enter and TextChanged are attached
                // only after Text is set, so loading does not raise dtb_TextChanged.
                dtb.LocationChanged += new EventHandler(dtb_LocationChanged);
                dtb_LocationChanged(null, null);
                dtb.Enter += new EventHandler(dtb_Enter);
                dtb.TextChanged += new EventHandler(dtb_TextChanged);
            }
        }

        /// <summary>
        /// Columns 1 to 5 hold, in order, the tops of the invoice header, page header, details,
        /// page footer and invoice footer buttons.
        /// </summary>
        private void ReadPositionSettings(string line)
        {
            try
            {
                int i = 1;
                double y = 0;

                // Stored values are scaled by Ydiff / 12, e.g. Ydiff 24 gives 2, and a stored 30
                // places the button at Top 60.
                y = Ydiff / 12;

                // Any bad or missing column ends the method silently: buttons already moved keep
                // their new tops and the rest keep their old ones.
                btnInvoiceHeader.Top = (int)(y * Convert.ToDouble(line.Split('^')[i++]));
                btnPageHeader.Top = (int)(y * Convert.ToDouble(line.Split('^')[i++]));
                btnDetails.Top = (int)(y * Convert.ToDouble(line.Split('^')[i++]));
                btnPageFooter.Top = (int)(y * Convert.ToDouble(line.Split('^')[i++]));
                btnInvoiceFooter.Top = (int)(y * Convert.ToDouble(line.Split('^')[i++]));
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Columns are read in a fixed order from index 1, since index 0 holds the record type.
        /// </summary>
        private void ReadCommonSettings(string line)
        {
            int i = 1;

            // The added separator creates one empty trailing column, e.g. "0001^a" splits to
            // "0001", "a" and "". Reading one column past the stored ones therefore yields ""
            // rather than an index error.
            line = line + "^";

            txtScrollBackward.Text = line.Split('^')[i++];
            txtEjectLines.Text = line.Split('^')[i++];
            txtPageHeight.Text = line.Split('^')[i++];

            txtLinesPerPage.Text = line.Split('^')[i++];
            txtMinLinesPerPage.Text = line.Split('^')[i++];
            txtLinesBetweenPages.Text = line.Split('^')[i++];

            cbPrintingFormat.Text = line.Split('^')[i++];
            cbPortOrForm.Text = line.Split('^')[i++];

            txtWidth.Text = line.Split('^')[i++];
            txtHeight.Text = line.Split('^')[i++];

            cbPaperSize.SelectedItem = line.Split('^')[i++];
            // This conversion sits outside any try, so a non-boolean value here aborts the rest of
            // the record.
            chkLandScape.Checked = Convert.ToBoolean(line.Split('^')[i++]);

            string background = "";
            // A blank path means no background image is loaded.
            background = line.Split('^')[i++].Trim();

            txtItemGaps.Text = line.Split('^')[i++];
            cbPrinter.Text = line.Split('^')[i++];
            txtCopies.Text = line.Split('^')[i++];


            // These four columns are optional. If the record ends early or a value is not a valid
            // boolean, the exception stops the block, and the columns before it stay applied.
            try
            {
                chkSortGroupWise.Checked = Convert.ToBoolean(line.Split('^')[i++]);
                txtGroupHeight.Text = line.Split('^')[i++];
                txtTemplateName.Text = line.Split('^')[i++];
                chkShowPrinterSelection.Checked = Convert.ToBoolean(line.Split('^')[i++]);
            }
            catch (Exception)
            {
            }

            try
            {
                if (background != "")
                {
                    // The panel's width and height go through
                    // GraphicExtensions.ConvertTwipsToXPixels to get the size the background image
                    // is scaled to.
                    int reportwidthpixels = GraphicExtensions.ConvertTwipsToXPixels(this.CreateGraphics(), pnlDesigner.Width);
                    int reportheightpixels = GraphicExtensions.ConvertTwipsToXPixels(this.CreateGraphics(), pnlDesigner.Height);

                    try
                    {
                        // Applies the zoom, e.g. 1000 pixels at zoom "150" becomes 1500. Zoom text
                        // that does not parse leaves the unscaled sizes in place.
                        reportwidthpixels = (int)(reportwidthpixels * Convert.ToDouble(cbZoomPercentage.Text) / 100.00);
                        reportheightpixels = (int)(reportheightpixels * Convert.ToDouble(cbZoomPercentage.Text) / 100.00);
                    }
                    catch (Exception)
                    { }

                    // The image is stretched to the computed panel size; ImageLayout.None then
                    // draws it at the panel's top-left without further scaling.
                    Bitmap bitmap1 = (Bitmap)Bitmap.FromFile(background);
                    Bitmap bitmap2 = new Bitmap(bitmap1, new Size(reportwidthpixels, reportheightpixels));

                    pnlDesigner.BackgroundImage = bitmap2;
                    pnlDesigner.BackgroundImageLayout = ImageLayout.None;
                    txtInvoiceFormFile.Text = background;
                }
            }
            catch (Exception)
            {
                // A missing or unreadable image only shows this message; the settings read above
                // stay applied.
                MessageBox.Show("Image not created. Maybe the image path deleted");
            }
        }

        
        /// <summary>
        /// Moves the whole design panel left by the scroll amount, so the visible region follows
        /// the scroll bar.
        /// </summary>
        private void hScrollMaster_Scroll(object sender, ScrollEventArgs e)
        {
            pnlDesigner.Left = 0 - hScrollMaster.Value;

            foreach (Control l in pnlDesigner.Controls)
            {
                if (l.GetType().Name == "ZenbeVia.Windows.Forms.DesignerTextBox")
                {
                    l.Left = hScrollMaster.Value;
                }
            }
        }

        private void vScrollMaster_Scroll(object sender, ScrollEventArgs e)
        {
            // Moves the panel up by the scroll amount, like the horizontal handler.
            pnlDesigner.Top = 0 - vScrollMaster.Value;
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// "Line Printer" limits the sizes to 8, 9, 10, 12 and 16. Any other format offers every
        /// whole size from 1 to 65, and the list is rebuilt on each change.
        /// </summary>
        private void cbPrintingFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbPrintingFormat.Text == "Line Printer") 
            {   

                cbFontSize.Items.Clear();
                cbFontSize.Items.Add(8);
                cbFontSize.Items.Add(9);
                cbFontSize.Items.Add(10);
                cbFontSize.Items.Add(12);
                cbFontSize.Items.Add(16);
            }

            else 
            {
                cbFontSize.Items.Clear();

                for (int i = 1; i <=65; i++)
                    cbFontSize.Items.Add(i);
            }
        }

        /// <summary>
        /// The hide-code choice applies only to the currently active field and is ignored when none
        /// is selected.
        /// </summary>
        private void cbHideCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            ActiveTextBox.HideCode = cbHideCode.Text;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
           
                saveInvoiceDesign();

        }

        private void btnOpen_Click(object sender, EventArgs e)
        {    
                openInvoiceDesign();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            btnDeleteField_Click(sender, e);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // The confirmation appears only when a field is active or a background is set;
            // otherwise the click does nothing.
            if (ActiveTextBox != null || pnlDesigner.BackgroundImage != null )
            {
                if (MessageBox.Show(PMSERROR.ERRORMESSAGEPART9, PMSERROR.MESSAGEHEADERDESIGNERPART1, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    clearAllFields();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            
            
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs on every key release. Text that is not yet a number, such as "-", is ignored by the
        /// catch until it parses.
        /// </summary>
        private void txtLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (ActiveTextBox != null && txtLeft.Text != "")
                {
                    // Keeps the unrounded scaled value in left and rounds it for the control, e.g.
                    // "2.5" with Xdiff 10 gives 25.
                    ActiveTextBox.left = Convert.ToDouble(txtLeft.Text) * Xdiff;
                    ActiveTextBox.Left = Convert.ToInt32(ActiveTextBox.left);
                }
            }
            catch (Exception) { }

        }

        private void txtTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (ActiveTextBox != null && txtTop.Text != "")
                {
                    // Same conversion as txtLeft_KeyUp, scaled by Ydiff instead of Xdiff.
                    ActiveTextBox.top = Convert.ToDouble(txtTop.Text) * Ydiff;
                    ActiveTextBox.Top = Convert.ToInt32(ActiveTextBox.top);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Loads a design by name from the executable's folder instead of through a file dialog,
        /// and records the full path in OPenedFileName.
        /// </summary>
        private void btnLoadDesigns_Click(object sender, EventArgs e)
        {
            try 
            {
                if (cbDesignName.Text != "")
                {
                    // The path is joined from the executable's directory and the combo text, e.g.
                    // a design named "inv.pmx" resolves to that folder's inv.pmx.
                    string physicalname = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + "\\" + cbDesignName.Text;

                    clearAllFields();

                    OPenedFileName = physicalname;

                    StreamReader sr = new StreamReader(OPenedFileName);
                    string line = "";
                    char[] buf = new char[10];


                    while (sr.EndOfStream == false)
                    {
                        line = sr.ReadLine();

                        // Unlike openInvoiceDesign, there is no length check here. An empty or
                        // short line makes Substring throw, and the outer catch then ends the load
                        // with earlier records already applied.
                        if (line.Substring(0, 1) != PMSERROR.CHARLONG1) //identify end of line
                        {
                            if (line.Substring(0, 4) == "0001") //Common setting
                            {
                                ReadCommonSettings(line);
                            }
                            else if (line.Substring(0, 4) == "0002") //Position setting
                            {
                                ReadPositionSettings(line);
                            }
                            else
                            {
                                ReadControls(line);
                            }
                        }
                    }


                    sr.Close();
                   
                }
            
            
            }
            catch (Exception) { }

            
        }
    }
}
