/*
 * Lets a user place field boxes on a canvas panel and edit each box's settings through the
 * side-panel controls. The design is saved as a caret-delimited text file in a LabelDesigns folder
 * next to the executable, and a printer-language command file or a caret field dump can be
 * generated from it. ActiveTextBox is the shared state: the double-click and Enter handlers point
 * it at a box, and the side-panel change handlers write their values into that box's string
 * properties. Saving and generating both walk pnlDesigner.Controls in collection order. Opening a
 * file clears the canvas, then rebuilds the boxes and page settings through ReadControls and
 * ReadCommonSettings. The set-default buttons regenerate fixed-name files beside the executable
 * and can re-save the opened design.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace ZenbeVia
{
    /// <summary>
    /// All child controls are created in InitializeComponent; every link between a side-panel
    /// control and the handlers below is made there.
    /// </summary>
    public class BarcodeLabelDesigner : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Scale between stored coordinates and on-screen pixels. The key-up handlers and
        /// ReadControls multiply by it, and dtb_LocationChanged divides by it. At 1, stored and
        /// pixel values are equal. At 0, the division in dtb_LocationChanged throws
        /// DivideByZeroException.
        /// </summary>
        public int Xdiff = 1;
        /// <summary>
        /// Vertical counterpart of Xdiff, used the same way for FTop and Top.
        /// </summary>
        public int Ydiff = 1;

        /// <summary>
        /// The box the side panel currently edits. It is null at start, after clearAllFields, and
        /// after the active box is deleted. Most handlers test for null; the font and style
        /// handlers instead swallow the exception raised on a null box.
        /// </summary>
        private ZenbeVia.Windows.Forms.LabelDesignTextBox ActiveTextBox = null;
        /// <summary>
        /// Full path of the last opened design. The set-default buttons pass it to saveLabelDesign
        /// when Autosave is checked. While it is empty, that call shows the save dialog instead.
        /// </summary>
        private string OpenedFileName = "";
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.GroupBox grpSettings;
        /// <summary>
        /// The canvas. Its Controls collection is the design itself, and save, generation and clear
        /// all work directly on it.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlDesigner;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.ComboBox cbPrinter;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtCols;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtRows;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVGaps;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtHGaps;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLableLeft;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLabelTop;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLableHeight;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLabelWidth;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label6;
        /// <summary>
        /// Side panel whose controls mirror the active box's properties through the change handlers
        /// wired in InitializeComponent.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlSettingsDesigner;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFLeft;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFTop;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.ComboBox cbFFormat;
        private ZenbeVia.Windows.Forms.TextBox txtFValue;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.ComboBox cbFField;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFLength;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.TextBox txtImage;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.ComboBox cbFAlign;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.ComboBox cbFAngle;
        private ZenbeVia.Windows.Forms.CheckBox chkFUnderline;
        private ZenbeVia.Windows.Forms.CheckBox chkFItalic;
        private ZenbeVia.Windows.Forms.CheckBox chkFBold;
        private ZenbeVia.Windows.Forms.ComboBox cbFFont;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.ComboBox cbFSize;
        private ZenbeVia.Windows.Forms.Button btnlblClear;
        private ZenbeVia.Windows.Forms.Button btnlblDelete;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFHeight;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFWidth;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFFontWidth;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtFFontHeight;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.GroupBox groupBox2;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.ComboBox comboBox2;
        private ZenbeVia.Windows.Forms.ComboBox comboBox1;
        private ZenbeVia.Windows.Forms.Button btnSetAsDefault;
        private ZenbeVia.Windows.Forms.CheckBox chkAutosave;
        private ZenbeVia.Windows.Forms.ComboBox cbPrinterLanguage;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.Button btnSetAsDefault2;
        private ZenbeVia.Windows.Forms.Button btnSetDefaultTag;

        /// <summary>
        /// Field positions within one caret-separated control line, in the exact order
        /// saveLabelDesign writes them. ReadControls casts each member to an int index, so
        /// reordering members breaks reading of existing files. There are 17 fields at indexes 0 to
        /// 16. Each is written followed by "^", so Split yields 18 parts and the last one is empty.
        /// </summary>
        private enum BarcodeLebelFields
        {
            FTop
            , FLeft
            , FWidth
            , FHeight
            , Flenght
            , FAngle
            , FFiled
            , FValue
            , FFormat
            , FAlign
            , FFont
            , FFontSize
            , FBold
            , FItalic
            , FUnderLine
            , FFHeight
            , FFWidth
        }
        /// <summary>
        /// InitializeComponent must run first because InitializeForm fills cbFFont and cbPrinter,
        /// which it creates.
        /// </summary>
        public BarcodeLabelDesigner()
        {
            InitializeComponent();
            InitializeForm();
        }

        private void InitializeForm()
        {
            // Each installed font family name becomes one item of cbFFont; the list is not sorted
            // here.
            foreach (FontFamily family in FontFamily.Families)
            {
                cbFFont.Items.Add(family.Name);
            }

            LoadPriterCombo();
        }
        /// <summary>
        /// Binds the installed printer names to cbPrinter through a fixed-size array.
        /// </summary>
        private void LoadPriterCombo()
        {
            DataSet dt = new DataSet();
            try
            {
                int y = 0;
                // Only 20 slots exist. A 21st printer makes the assignment below throw
                // IndexOutOfRangeException, and the empty catch then leaves cbPrinter without a
                // data source.
                string[] Pname = new string[20];
                foreach (String printer in PrinterSettings.InstalledPrinters)
                {
                    Pname[y] = printer;
                    y++;
                }
                // The whole array becomes the list, so slots beyond the installed printers stay
                // null entries.
                cbPrinter.DataSource = Pname;
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// An empty name makes saveLabelDesign ask for a file through the dialog, and it also
        /// triggers printer-file generation.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            saveLabelDesign("");
        }
        /// <summary>
        /// With an empty Fname, shows a save dialog, writes the design into LabelDesigns and then
        /// generates a command file. With a non-empty Fname, writes to that path exactly and
        /// generates nothing.
        /// </summary>
        private void saveLabelDesign(string Fname)
        {
            SaveFileDialog SF = new SaveFileDialog();
            bool f = false;
            string FullFileName = "";
            // LabelDesigns under the executable's folder. It is created on first save, so the
            // dialog can always start there.
            string AppDir = System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\LabelDesigns";
            if (!System.IO.Directory.Exists(AppDir))
                System.IO.Directory.CreateDirectory(AppDir);

            SF.InitialDirectory = AppDir;
            SF.Filter = "Lable Desing|*.ldsg";
            string pattern = "";
            // Dialog path: only the chosen file's name is kept. Choosing shop.ldsg in any other
            // folder still writes LabelDesigns\shop.ldsg.
            if (Fname == "")
            {
                if (SF.ShowDialog() == DialogResult.OK)
                {
                    pattern = SF.FileName;

                    System.IO.FileInfo fi = new System.IO.FileInfo(pattern);
                    pattern = AppDir + @"\" + fi.Name;
                    FullFileName = fi.Name;
                }
            }
            else
            {
                // Autosave path: the given full path is written as is, and only its file name is
                // kept in FullFileName.
                pattern = Fname;
                System.IO.FileInfo fi = new System.IO.FileInfo(pattern);
                FullFileName = fi.Name;
            }
            // Cancelling the dialog leaves pattern empty, so the method returns before any file is
            // created or overwritten.
            if (pattern == "")
                return;
            // The writer overwrites an existing file of the same name.
            System.IO.StreamWriter SW = new System.IO.StreamWriter(pattern);
            // Fixed tag lines. ReadControls skips lines that begin with "<", and OpenLabelDesign
            // reads the line after "</t>" as page settings, so that line must stay last before the
            // settings line.
            SW.WriteLine("<Common>");
            SW.WriteLine("<CommonSstting>");
            SW.WriteLine("<c>");
            SW.WriteLine("</c>");
            SW.WriteLine("</CommonSstting>");
            SW.WriteLine("<Sillitin>");
            SW.WriteLine("<r>");
            SW.WriteLine("<STop>");
            SW.WriteLine("<t>");
            SW.WriteLine("</t>");
            // Page settings: 11 caret-separated values with no trailing caret. ReadCommonSettings
            // reads them back by position in this same order.
            SW.WriteLine("" + txtLabelTop.Text + "^" + txtLableLeft.Text + "^" + txtLabelWidth.Text + "^" + txtLableHeight.Text + "^" + txtHGaps.Text + "^" + txtVGaps.Text + "^" + txtRows.Text + "^" + txtCols.Text + "^" + cbPrinter.Text + "^" + txtImage.Text + "^" + cbPrinterLanguage.Text + "");

            SW.WriteLine("<Lcf>");
            // Writes one line per canvas control. A control that fails the check below still
            // writes an empty line.
            foreach (System.Windows.Forms.Control ctr in this.pnlDesigner.Controls)
            {
                string txt = "";

                // The check compares the runtime class name, so only controls whose class is named
                // exactly LabelDesignTextBox are written; hidden ones are skipped.
                if (ctr.GetType().Name == "LabelDesignTextBox" && ctr.Visible)
                {
                    ZenbeVia.Windows.Forms.LabelDesignTextBox td = (ZenbeVia.Windows.Forms.LabelDesignTextBox)ctr;
                    // The order of these 17 appends must match BarcodeLebelFields.
                    txt = txt + td.FTop + "^";
                    txt = txt + td.FLeft + "^";
                    txt = txt + td.FWidth + "^";
                    txt = txt + td.FHeight + "^";
                    txt = txt + td.FLength + "^";
                    txt = txt + td.FAngle + "^";
                    txt = txt + td.FField + "^";
                    txt = txt + td.FValue + "^";
                    txt = txt + td.FFormat + "^";
                    txt = txt + td.FAlign + "^";
                    txt = txt + td.FFont + "^";
                    txt = txt + td.FFsize + "^";
                    txt = txt + td.FFontBold + "^";
                    txt = txt + td.FFontItalic + "^";
                    txt = txt + td.FFontUnderline + "^";
                    txt = txt + td.FFheight + "^";
                    txt = txt + td.FFWidth + "^";
                }
                SW.WriteLine(txt);
            }
            SW.WriteLine("</Lcf>");
            SW.Close();

            // The output name keeps the stem and swaps the extension, so shop.ldsg becomes
            // shop.cs.
            FullFileName = System.IO.Path.GetFileNameWithoutExtension(FullFileName) + ".cs";
            // Generation runs only for dialog saves. Autosaves from the set-default buttons pass a
            // path and stop here.
            if (Fname == "")
            {
                // Any language text other than "Nether", including empty, gets a thermal command
                // file in LabelDesigns.
                if (cbPrinterLanguage.Text != "Nether")
                {
                    GenerateThermalDesign(AppDir, FullFileName);
                }
                else
                {
                    // "Nether" gets the caret field dump, named with the "Winbar!!!" prefix, for
                    // example Winbar!!!shop.cs.
                    GenerateWinBarcodeDesign(AppDir, "Winbar!!!" + FullFileName);
                }
            }
        }
        /// <summary>
        /// Builds the text in this order: a header with the column count, one "A" line per
        /// non-barcode box, language setup, one block of box lines per column, then the language
        /// trailer. The result is written to DirectoryName\Fname.
        /// </summary>
        private void GenerateThermalDesign(string DirectoryName, string Fname)
        {
            string txt = "";
            string tb = "";
            // Default prefixes: MoveTo for plain text boxes, BarCoMoveTo for number, date, time
            // and barcode boxes. The three ifs below compare case-sensitively. A language typed as
            // "zpl" keeps these defaults but still reaches the ZPL case of the upper-cased
            // switches further down.
            string MoveTo = "R2:";
            string BarCoMoveTo = "H2:";
            string fst = cbPrinterLanguage.Text;

            if (fst=="ZPL" )
            {
                MoveTo = "^FT";BarCoMoveTo = "^FO";
            }
            if (fst== "JPL")
            {
                MoveTo = "T";BarCoMoveTo = "BA"; 
            }
            if (fst=="TSPL")
            {
                MoveTo = "T";BarCoMoveTo = "T"; 
            }                       

            // Header lines, then the raw column text on its own line.
            txt = txt + "N" + System.Environment.NewLine;
            txt = txt + "C3" + System.Environment.NewLine;
            int mi = 0;
            int mj = 0;
            txt = txt + txtCols.Text + System.Environment.NewLine;
            string LT = "";
            // Each visible non-barcode box adds one line: "A", then field, format, length and
            // alignment joined by commas. For example, "APrice,Alphanumeric,20,Left".
            foreach (System.Windows.Forms.Control ctr in this.pnlDesigner.Controls)
            {
                LT = LT ?? "";
                if (ctr.GetType().Name == "LabelDesignTextBox" && ctr.Visible)
                {
                    ZenbeVia.Windows.Forms.LabelDesignTextBox ltb = (ZenbeVia.Windows.Forms.LabelDesignTextBox)ctr;
                    // The barcode test trims and upper-cases the field, so "Barcode" and " barcode
                    // " are both left out.
                    if (ltb.FField.ToUpper().Trim() != "BARCODE")
                    {

                        LT = LT + "A" + ltb.FField + "," + ltb.FFormat + "," + ltb.FLength + "," + ltb.FAlign + System.Environment.NewLine;

                    }
                }
            }
            try
            {
                // Drops only the last character of LT. With Windows' two-character NewLine, the
                // final carriage return stays. With no qualifying box, Length - 1 is -1, Substring
                // throws, and the catch leaves LT empty.
                LT = LT.Substring(0, LT.Length - 1);
            }
            catch (Exception e)
            {
            }

            // The header is complete here.
            txt = txt + LT + System.Environment.NewLine;

            // A snapshot of the header, so each language case below can rebuild txt as header plus
            // its own setup lines.
            string IS = txt;

            // Sets the setup lines and the trailer tb for each language. Any other text leaves txt
            // as the bare header and tb empty.
            switch (cbPrinterLanguage.Text.ToUpper())
            {
                case "ZPL":
                    {
                        txt = IS + "Z";
                        tb = "FS";
                        break;
                    }
                case "JPL":
                    {
                        txt = IS + "R" + System.Environment.NewLine + "O" + System.Environment.NewLine + "Q1,1";
                        tb = "P1" + System.Environment.NewLine;
                        break;
                    }
                case "TSPL":
                    {
                        txt = IS + "GAPDETECT" + System.Environment.NewLine + "DENSITY 6" + System.Environment.NewLine + "SPEED 2";
                        tb = "PRINT 1" + System.Environment.NewLine + "" + System.Environment.NewLine;
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            // One newline separates the setup lines from the first column block.
            txt += System.Environment.NewLine;


            string tl = "";
            string td = "";
            int l = 0;
            int t = 0;
            // One block is emitted per column. An empty txtCols counts as 0; other non-integer text throws.
            // mi moves each block right by one label width plus the horizontal gap. For example,
            // width 400 and gap 20 give column offsets of 0, 420 and 840.
            for (int i = 1; i <= System.Convert.ToInt32("0" + txtCols.Text); i++)
            {
                // Each column block opens and closes with an empty line.
                tl = tl + "" + System.Environment.NewLine;
                // td is not reset between controls. A control that fails the check below appends
                // the previous box's line again, or an empty line before any box.
                foreach (System.Windows.Forms.Control ctr in this.pnlDesigner.Controls)
                {
                    tl = tl ?? "";
                    if (ctr.GetType().Name == "LabelDesignTextBox" && ctr.Visible)
                    {
                        ZenbeVia.Windows.Forms.LabelDesignTextBox dtb = (ZenbeVia.Windows.Forms.LabelDesignTextBox)ctr;
                        // NUMBER, DATE, DATETIME, TIME and BARCODE, trimmed and case-insensitive,
                        // use BarCoMoveTo; every other field uses MoveTo.
                        if (dtb.FField.ToUpper().Trim() != "NUMBER" && dtb.FField.ToUpper().Trim() != "DATE" && dtb.FField.ToUpper().Trim() != "DATETIME" && dtb.FField.ToUpper().Trim() != "TIME" && dtb.FField.ToUpper().Trim() != "BARCODE")
                        {
                            td = MoveTo;
                        }
                        else
                        {
                            td = BarCoMoveTo;
                        }

                        // The "0" prefix turns empty text into 0, but a negative value such as
                        // "-5" becomes "0-5" and throws FormatException. For example, a column
                        // offset of 420 and FLeft "35" give l = 455. mj stays 0 in this method, so
                        // t is the box's stored top.
                        l = mi + System.Convert.ToInt32("0" + dtb.FLeft);
                        t = mj + System.Convert.ToInt32("0" + dtb.FTop);
                        // S is only used in the TSPL case.
                        int S = System.Convert.ToInt32("0" + dtb.FFsize);
                        switch (cbPrinterLanguage.Text.ToUpper())
                        {
                            case "ZPL":
                                {
                                    // Here td is still only the prefix chosen above, so each
                                    // Replace changes it only where its search text occurs in that
                                    // prefix.
                                    switch (dtb.FAngle)
                                    {
                                        case "0": { td = td.Replace("^FD", "^FB"); break; }
                                        case "Down": { td = td.Replace("Rotate", "Reflect"); break; }
                                        case "Left": { td = td.Replace("^F", "^FW"); break; }
                                        case "Up": { td = td.Replace("Normal", "^FRR"); break; }
                                        default: { break; }

                                    }
                                    // Trace with the "^FO" prefix: this Replace turns it into "0",
                                    // and no other search text is then present. The "^FT" prefix
                                    // passes through every Replace in this case unchanged.
                                    td = td.Replace("^FO", "0");
                                    td = td.Replace("^XA", l.ToString());
                                    td = td.Replace("^FD", t.ToString());
                                    break;
                                }
                            case "JPL":
                                {
                                    // With the "T" or "BA" prefixes, none of these search texts
                                    // occur.
                                    switch (dtb.FAngle)
                                    {
                                        case "0": { td = td.Replace("0,", "300,"); break; }
                                        case "Down": { td = td.Replace("0,", "0,"); break; }
                                        case "Left": { td = td.Replace("0,", "300,"); break; }
                                        case "Up": { td = td.Replace("0,", "0,"); break; }
                                        default: { break; }

                                    }
                                    // "R2:" and "H2:" are the default prefixes. They reach this
                                    // case only when the language text differs from "JPL" by
                                    // letter case alone; then a text box's prefix becomes empty
                                    // and a field box's prefix becomes the left offset.
                                    td = td.Replace("R2:", "");
                                    td = td.Replace("H2:", l.ToString());
                                    td = td.Replace("1,32", t.ToString());
                                    break;
                                }
                            case "TSPL":
                                {
                                    // As in the other cases, the replacements act on the short
                                    // prefix and change it only where their search text appears.
                                    switch (dtb.FAngle.ToString())
                                    {
                                        case "0": { td = td.Replace("TEXT 45", "TEXT 90"); break; }
                                        case "Down": { td = td.Replace("TEXT 45", "TEXT 180"); break; }
                                        case "Left": { td = td.Replace("TEXT 45", "TEXT 270"); break; }
                                        case "Up": { td = td.Replace("TEXT 45", "TEXT 0"); break; }
                                        default: { break; }
                                    }
                                    td = td.Replace(@"H22x", S.ToString("VENDOR.TN"));
                                    td = td.Replace("45,", l.ToString(""));
                                    td = td.Replace("20,", t.ToString(""));
                                    break;
                                }
                            default:
                                {
                                    break;
                                }

                        }

                        // These two parses run for every box in every language, so font height or
                        // width text such as "1.5" throws FormatException and stops generation.
                        td = td.Replace("3,", System.Convert.ToInt32("0" + dtb.FFheight).ToString());
                        td = td.Replace(",2", System.Convert.ToInt32("0" + dtb.FFWidth).ToString());
                        // Non-barcode boxes substitute the quoted field name; barcode boxes
                        // substitute their stored value.
                        if (dtb.FField.ToUpper().Trim() != "BARCODE")
                        {
                            td = td.Replace("Default", ",\"" + dtb.FField + "\"");
                        }
                        else
                        {
                            td = td.Replace("BarCode", dtb.FValue);
                        }
                    }
                    // One line per canvas control, whatever td holds at this point.
                    tl = tl + td + System.Environment.NewLine;
                }
                // The closing empty line of the column block.
                tl = tl + "" + System.Environment.NewLine;
                // Unlike the "0"-prefixed parses, empty label width or gap text throws
                // FormatException here.
                mi = mi + System.Convert.ToInt32(this.txtLabelWidth.Text) + System.Convert.ToInt32(this.txtHGaps.Text);
            }
            // Final order: header and setup, the column blocks, then the trailer.
            string txx = txt + tl + tb;
            // Overwrites any existing file of that name in DirectoryName.
            System.IO.StreamWriter SWrite = new System.IO.StreamWriter(DirectoryName + @"\" + Fname);
            SWrite.Write(txx);
            SWrite.Close();
        }
        /// <summary>
        /// Writes the same header as GenerateThermalDesign, then the caret-joined field names, the
        /// page settings line, one caret line per canvas control, and a closing ENDFIELDS. No
        /// column repetition is done.
        /// </summary>
        private void GenerateWinBarcodeDesign(string DirectoryName, string Fname)
        {
            string txt = "";
            txt = txt + "N" + System.Environment.NewLine;
            txt = txt + "C3" + System.Environment.NewLine;
            int mi = 0;
            int mj = 0;
            txt = txt + txtCols.Text + System.Environment.NewLine;

            string LT = "";

            // Collects field names of visible non-barcode boxes, each followed by "^".
            foreach (System.Windows.Forms.Control ctr in this.pnlDesigner.Controls)
            {
                LT = LT ?? "";
                if (ctr.GetType().Name == "LabelDesignTextBox" && ctr.Visible)
                {
                    ZenbeVia.Windows.Forms.LabelDesignTextBox td = (ZenbeVia.Windows.Forms.LabelDesignTextBox)ctr;
                    if (td.FField.ToUpper().Trim() != "BARCODE")
                    {
                        LT = LT + td.FField + "^";
                    }
                }
            }
            try
            {
                // Removes the trailing caret: "Price^Qty^" becomes "Price^Qty". An empty list
                // makes Substring throw, and LT stays empty.
                LT = LT.Substring(0, LT.Length - 1);
            }
            catch (Exception e)
            {
            }
            txt = txt + LT + System.Environment.NewLine;
            // Identical to the settings line saveLabelDesign writes, so both outputs carry the
            // same 11 values in the same order.
            txt = txt + this.txtLabelTop.Text + "^" + this.txtLableLeft.Text + "^" + this.txtLabelWidth.Text + "^" + this.txtLableHeight.Text + "^" + this.txtHGaps.Text + "^" + this.txtVGaps.Text + "^" + this.txtRows.Text + "^" + this.txtCols.Text + "^" + this.cbPrinter.Text + "^" + this.txtImage.Text + "^" + this.cbPrinterLanguage.Text + "";
            txt += System.Environment.NewLine;

            string tl = "";
            string t = "";
            string t1 = "";
            int l = 0;

            foreach (System.Windows.Forms.Control ctr in this.pnlDesigner.Controls)
            {
                tl = tl ?? "";
                // t is reset for each control, so controls that fail the check add an empty line
                // rather than repeating the last box.
                t = "";
                if (ctr.GetType().Name == "LabelDesignTextBox" && ctr.Visible)
                {
                    ZenbeVia.Windows.Forms.LabelDesignTextBox dtb = (ZenbeVia.Windows.Forms.LabelDesignTextBox)ctr;
                    t = t + dtb.FTop + "^";
                    t = t + dtb.FLeft + "^";
                    t = t + dtb.FWidth + "^";
                    t = t + dtb.FHeight + "^";
                    t = t + dtb.FLength + "^";
                    t = t + dtb.FAngle + "^";
                    t = t + dtb.FField + "^";
                    t = t + dtb.FValue + "^";
                    t = t + dtb.FFormat + "^";
                    t = t + dtb.FAlign + "^";
                    t = t + dtb.FFont + "^";
                    t = t + dtb.FFsize + "^";
                    t = t + dtb.FFontBold + "^";
                    t = t + dtb.FFontItalic + "^";
                    t = t + dtb.FFontUnderline + "^";
                    t = t + dtb.FFheight + "^";
                    t = t + dtb.FFWidth + "^";

                }

                // Each control line has the same layout as a control line of a saved design file.
                tl = tl + t + System.Environment.NewLine;
            }
            mi = mi + System.Convert.ToInt32(this.txtLabelWidth.Text) + System.Convert.ToInt32(this.txtHGaps.Text);
            t1 = "ENDFIELDS";
            // ENDFIELDS is written with no newline after it.
            string txx = txt + tl + t1;

            System.IO.StreamWriter SWrite = new System.IO.StreamWriter(DirectoryName + @"\" + Fname);
            SWrite.Write(txx);
            SWrite.Close();

        }
        /// <summary>
        /// Creates a box at the double-clicked point with default settings, makes it active, and
        /// wires it to the shared handlers.
        /// </summary>
        private void pnlDesigner_DoubleClick(object sender, MouseEventArgs e)
        {
            ZenbeVia.Windows.Forms.LabelDesignTextBox dtb = new ZenbeVia.Windows.Forms.LabelDesignTextBox();
            dtb.Visible = true;
            this.pnlDesigner.Controls.Add(dtb);
            // ActiveTextBox is set before the side-panel combos are changed below. Any
            // selection-change handler those assignments raise therefore writes into the new box,
            // not the previously active one.
            this.ActiveTextBox = dtb;

            // The string properties mirror the pixel size so that save and generation see the same
            // 120 by 20 values.
            dtb.FWidth = "120";
            dtb.Width = 120;
            dtb.FHeight = "20";
            dtb.Height = 20;
            // Length, font height and font width come from the side panel's current values rather
            // than fixed defaults.
            dtb.FLength = txtFLength.Text;
            dtb.Location = e.Location;

            // Each side-panel control is set first, and its text is then copied into the box, so
            // the panel and the box agree.
            cbFFont.Text = "Courier";
            dtb.FFont = cbFFont.Text;

            cbFAngle.Text = "0";
            dtb.FAngle = cbFAngle.Text;

            cbFAlign.Text = "Left";
            dtb.FAlign = cbFAlign.Text;

            dtb.FFheight = txtFFontHeight.Text;
            dtb.FFWidth = txtFFontWidth.Text;
            // SelectedItem is read back through ToString, which needs "Text" to be an item of
            // cbFField.
            cbFField.SelectedItem = "Text";
            dtb.FField = cbFField.SelectedItem.ToString();
            dtb.FValue = "";
            cbFFormat.SelectedItem = "Alphanumeric";
            dtb.FFormat = cbFFormat.Text;
            dtb.FFsize = cbFSize.Text;
            dtb.FFontBold = this.chkFBold.Checked.ToString();
            dtb.FFontItalic = this.chkFItalic.Checked.ToString();
            dtb.FFontUnderline = this.chkFUnderline.Checked.ToString();
            dtb.Left = e.X;
            dtb.Top = e.Y;
            dtb.BorderStyle = BorderStyle.FixedSingle;
            dtb.BackColor = Color.LightSkyBlue;
            this.txtFValue.Text = "";
            // Stored positions come from the pixel position with no Xdiff or Ydiff scaling; they
            // match only while both are 1.
            dtb.FLeft = dtb.Left.ToString();
            dtb.FTop = dtb.Top.ToString();
            // The handler is attached after Location was already set, so the earlier move did not
            // reach it.
            dtb.LocationChanged += new System.EventHandler(dtb_LocationChanged);
            // Called by hand to show the new box's coordinates, since the move above happened
            // before the handler was attached.
            dtb_LocationChanged(null, null);
            dtb.Enter += new System.EventHandler(dtb_Enter);
            dtb.TextChanged += new System.EventHandler(dtb_TextChanged);
            // When focus moves into the box, its Enter handler, wired just above, reloads the side
            // panel from it.
            dtb.Focus();
        }
        /// <summary>
        /// Shows ActiveTextBox's stored FLeft and FTop, not the sender's pixel position. Integer
        /// division applies: with Xdiff 2, a stored "7" shows 3.
        /// </summary>
        private void dtb_LocationChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                // Stored text that is not an integer throws FormatException, and nothing catches
                // it.
                txtFLeft.Text = (Convert.ToInt32(ActiveTextBox.FLeft) / Xdiff).ToString();
                txtFTop.Text = (Convert.ToInt32(ActiveTextBox.FTop) / Ydiff).ToString();
            }

        }

        /// <summary>
        /// Makes the entered box active and copies all its stored properties into the side panel.
        /// </summary>
        private void dtb_Enter(object sender, EventArgs e)
        {
            // Set first, so side-panel change handlers raised by the assignments below write back
            // into this box.
            this.ActiveTextBox = (ZenbeVia.Windows.Forms.LabelDesignTextBox)sender;

            this.txtFLeft.Text = this.ActiveTextBox.FLeft.ToString();
            this.txtFTop.Text = this.ActiveTextBox.FTop.ToString();
            this.txtFWidth.Text = ActiveTextBox.FWidth;
            this.txtFHeight.Text = ActiveTextBox.FHeight;
            this.txtFLength.Text = ActiveTextBox.FLength.ToString();
            this.cbFAngle.SelectedItem = ActiveTextBox.FAngle;
            this.txtFValue.Text = ActiveTextBox.FValue;
            this.cbFField.SelectedItem = ActiveTextBox.FField;
            this.cbFFormat.SelectedItem = ActiveTextBox.FFormat;
            this.cbFAlign.SelectedItem = ActiveTextBox.FAlign;
            this.cbFFont.SelectedItem = ActiveTextBox.FFont;
            this.cbFSize.SelectedItem = ActiveTextBox.FFsize;
            this.txtFFontHeight.Text = ActiveTextBox.FFheight;
            this.txtFFontWidth.Text = ActiveTextBox.FFWidth;

            // Barcode boxes display their value; other fields keep whatever text they have.
            if (this.cbFField.Text.ToUpper() == "BARCODE")
                ActiveTextBox.Text = this.txtFValue.Text;
            // The style flags are stored as "True" or "False" by the checkbox handlers. Other text
            // throws FormatException, and a null flag counts as false.
            if (Convert.ToBoolean(ActiveTextBox.FFontBold))
                this.chkFBold.Checked = true;
            else
                this.chkFBold.Checked = false;
            if (Convert.ToBoolean(ActiveTextBox.FFontItalic))
                this.chkFItalic.Checked = true;
            else
                this.chkFItalic.Checked = false;
            if (Convert.ToBoolean(ActiveTextBox.FFontUnderline))
                this.chkFUnderline.Checked = true;
            else
                this.chkFUnderline.Checked = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Non-"Text" fields show their field name as a red read-only placeholder. "Text" fields
        /// show the typed value in black and can be edited.
        /// </summary>
        private void cbFField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.FField = this.cbFField.SelectedItem.ToString();
                // SelectedItem must be non-null while a box is active; typed text that matches no
                // item leaves it null and makes ToString throw.
                if (this.cbFField.SelectedItem.ToString() != "Text")
                {
                    ActiveTextBox.ForeColor = Color.Red;
                    ActiveTextBox.Text = this.cbFField.SelectedItem.ToString();
                    ActiveTextBox.ReadOnly = true;
                }
                else
                {
                    ActiveTextBox.ForeColor = Color.Black;
                    ActiveTextBox.Text = this.txtFValue.Text;
                    ActiveTextBox.ReadOnly = false;
                    this.cbFFormat.SelectedItem = "Alphanumeric";
                }
            }
        }

        /// <summary>
        /// Mirrors typing inside a box into the value field and FValue, but only while the field
        /// combo reads "Text". It uses the sender, which can differ from ActiveTextBox.
        /// </summary>
        private void dtb_TextChanged(object sender, EventArgs e)
        {
            if (this.cbFField.Text == "Text")
            {
                // Setting txtFValue raises txtFValue_TextChanged, which writes the same text into
                // ActiveTextBox.
                this.txtFValue.Text = ((ZenbeVia.Windows.Forms.LabelDesignTextBox)sender).Text;
                ((ZenbeVia.Windows.Forms.LabelDesignTextBox)sender).FValue = ((ZenbeVia.Windows.Forms.LabelDesignTextBox)sender).Text;
            }
        }
        /// <summary>
        /// Moves the active box vertically. For "12.5", FTop is stored as "12.5", then
        /// Convert.ToInt32 throws and the catch leaves Top unchanged.
        /// </summary>
        private void txtFTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (this.ActiveTextBox != null && this.txtFTop.Text != "")
                {
                    // Stored scaled by Ydiff, while the pixel Top below uses the same product.
                    this.ActiveTextBox.FTop = (Convert.ToDouble(this.txtFTop.Text) * Ydiff).ToString();
                    this.ActiveTextBox.Top = Convert.ToInt32(txtFTop.Text) * Ydiff;


                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same as the top handler, but both conversions are integer ones, so non-integer text
        /// changes nothing.
        /// </summary>
        private void txtFLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (this.ActiveTextBox != null && this.txtFLeft.Text != "")
                {
                    this.ActiveTextBox.FLeft = (Convert.ToInt32(this.txtFLeft.Text) * Xdiff).ToString();
                    this.ActiveTextBox.Left = Convert.ToInt32(txtFLeft.Text) * Xdiff;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the length and resizes the box to 8 pixels per character: 20 gives a width of
        /// 160. FWidth is not updated here, and non-numeric text throws.
        /// </summary>
        private void txtFLength_TextChanged(object sender, EventArgs e)
        {
            if (this.ActiveTextBox != null && this.txtFLength.Text != "")
            {
                if (txtFLength.Text.Length > 0)
                {
                    this.ActiveTextBox.FLength = this.txtFLength.Text;
                    this.ActiveTextBox.Width = Convert.ToInt32(txtFLength.Text) * 8;
                }
            }
        }
        /// <summary>
        /// When no box is active, the null reference throws and the catch ignores it. The three
        /// style handlers below work the same way.
        /// </summary>
        private void cbFFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ActiveTextBox.FFont = this.cbFFont.Text.ToString();
            }
            catch (Exception)
            {
            }
        }
        private void changeTextBoxDetails()
        {

        }
        /// <summary>
        /// Stored as bool.ToString, which dtb_Enter parses back with Convert.ToBoolean.
        /// </summary>
        private void chkFBold_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ActiveTextBox.FFontBold = this.chkFBold.Checked.ToString();
            }
            catch (Exception)
            {
            }
        }

        private void chkFItalic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ActiveTextBox.FFontItalic = this.chkFItalic.Checked.ToString();
            }
            catch (Exception)
            {
            }
        }

        private void chkFUnderline_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ActiveTextBox.FFontUnderline = this.chkFUnderline.Checked.ToString();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This runs only on a list selection; typing a size that matches no item does not reach
        /// the box.
        /// </summary>
        private void cbFSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
                ActiveTextBox.FFsize = this.cbFSize.Text;
        }

        /// <summary>
        /// Stores any alignment text, but only "Left", "Center" and "Right" change the box's
        /// TextAlign.
        /// </summary>
        private void cbFAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.FAlign = this.cbFAlign.Text;
                // ReadControls applies the same mapping when loading a box.
                switch (ActiveTextBox.FAlign)
                {
                    case "Left":
                        {
                            ActiveTextBox.TextAlign = HorizontalAlignment.Left;
                            break;
                        }
                    case "Center":
                        {
                            ActiveTextBox.TextAlign = HorizontalAlignment.Center;
                            break;
                        }
                    case "Right":
                        {
                            ActiveTextBox.TextAlign = HorizontalAlignment.Right;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Stores the value for any field type, which is how barcode values reach FValue. Empty
        /// text is ignored, so clearing the field keeps the old value.
        /// </summary>
        private void txtFValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.ActiveTextBox != null && this.txtFValue.Text != "")
            {
                ActiveTextBox.FValue = this.txtFValue.Text;
            }
        }

        /// <summary>
        /// An empty angle is not stored.
        /// </summary>
        private void cbFAngle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.ActiveTextBox != null && this.cbFAngle.Text != "")
            {
                ActiveTextBox.FAngle = this.cbFAngle.Text;
            }
        }

        /// <summary>
        /// "Text" fields are forced to Alphanumeric whatever format was picked.
        /// </summary>
        private void cbFFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                // Selecting Alphanumeric here raises this handler once more. On that pass the
                // selection does not change, so no further event fires, and both passes store
                // Alphanumeric.
                if (cbFField.Text == "Text")
                    cbFFormat.SelectedItem = "Alphanumeric";
                ActiveTextBox.FFormat = this.cbFFormat.Text;
            }
        }

        /// <summary>
        /// Unlike txtFFontHeight_TextChanged below, empty text is ignored.
        /// </summary>
        private void txtFFontHeight_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.ActiveTextBox != null && this.txtFFontHeight.Text != "")
            {
                ActiveTextBox.FFheight = this.txtFFontHeight.Text;
            }
        }

        /// <summary>
        /// Unlike txtFFontWidth_TextChanged below, empty text is ignored.
        /// </summary>
        private void txtFFontWidth_KeyUp(object sender, KeyEventArgs e)
        {
            if (this.ActiveTextBox != null && this.txtFFontWidth.Text != "")
            {
                ActiveTextBox.FFWidth = this.txtFFontWidth.Text;
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {

            OpenLabelDesign();
        }

        /// <summary>
        /// Clears the canvas first, then rebuilds it line by line. Lines that start with '*' are
        /// skipped. An empty line makes Substring throw. The line after the closing t tag holds
        /// the page settings.
        /// </summary>
        private void OpenLabelDesign()
        {
            OpenFileDialog ON = new OpenFileDialog();
            ON.Filter = "Lable Desing|*.ldsg";
            if (ON.ShowDialog() == DialogResult.OK)
            {
                // Clears the canvas before anything is read, so boxes from the previous design
                // never mix with the file's boxes.
                this.clearAllFields();
                System.IO.StreamReader SR = new System.IO.StreamReader(ON.FileName);
                // Remembered so that Autosave writes back to this same file.
                this.OpenedFileName = ON.FileName;
                string line = "";
                char[] word = new char[10];
                bool settingsNext = false;
                while (!SR.EndOfStream)
                {
                    line = SR.ReadLine();
                    if (line.Substring(0, 1) != "*")
                    {
                        // The page settings line follows the closing t tag. Other lines go to
                        // ReadControls.
                        if (settingsNext || line.StartsWith("\0\0\0\0\0", StringComparison.Ordinal))
                            ReadCommonSettings(line);
                        else
                            ReadControls(line);
                        settingsNext = line == "</t>";
                    }
                }
                SR.Close();
            }
        }
        /// <summary>
        /// Builds one box from a caret-separated control line; lines beginning with "&lt;" (the tag
        /// lines) are ignored.
        /// </summary>
        private void ReadControls(string line)
        {
            if (line.Substring(0, 1) != "\0\0\0\0" && line.Substring(0, 1) != "<")
            {
                ZenbeVia.Windows.Forms.LabelDesignTextBox td = new ZenbeVia.Windows.Forms.LabelDesignTextBox();
                td.Visible = true;

                // Made active before its fields are filled, so any side-panel handler raised below
                // writes into this box.
                ActiveTextBox = td;
                td.Focus();

                // This can raise cbFFormat_SelectedIndexChanged, which writes a format into the
                // active box. The file's own format is assigned later and overwrites it.
                this.cbFFormat.SelectedItem = "Alphanumeric";
                // Stored values are scaled by Ydiff and Xdiff, and FTop and FLeft are then taken
                // back from the pixel result. A line with fewer than 17 fields throws
                // IndexOutOfRangeException at the first missing index.
                td.Top = Ydiff * Convert.ToInt32("0" + line.Split('^')[(int)BarcodeLebelFields.FTop]);
                td.Left = Xdiff * Convert.ToInt32("0" + line.Split('^')[(int)BarcodeLebelFields.FLeft]);
                td.FLeft = td.Left.ToString();
                td.FTop = td.Top.ToString();
                td.FWidth = line.Split('^')[(int)BarcodeLebelFields.FWidth];
                td.FHeight = line.Split('^')[(int)BarcodeLebelFields.FHeight];
                td.FLength = line.Split('^')[(int)BarcodeLebelFields.Flenght];
                td.FAngle = line.Split('^')[(int)BarcodeLebelFields.FAngle];
                td.FField = line.Split('^')[(int)BarcodeLebelFields.FFiled];
                td.FValue = line.Split('^')[(int)BarcodeLebelFields.FValue];
                td.FFormat = line.Split('^')[(int)BarcodeLebelFields.FFormat];
                td.FAlign = line.Split('^')[(int)BarcodeLebelFields.FAlign];
                td.FFont = line.Split('^')[(int)BarcodeLebelFields.FFont];
                td.FFsize = line.Split('^')[(int)BarcodeLebelFields.FFontSize];
                td.FFontBold = line.Split('^')[(int)BarcodeLebelFields.FBold];
                td.FFontItalic = line.Split('^')[(int)BarcodeLebelFields.FItalic];
                td.FFontUnderline = line.Split('^')[(int)BarcodeLebelFields.FUnderLine];
                td.FFheight = line.Split('^')[(int)BarcodeLebelFields.FFHeight];
                td.FFWidth = line.Split('^')[(int)BarcodeLebelFields.FFWidth];

                // With no "0" prefix, an empty or non-numeric length throws FormatException and
                // stops the load.
                td.MaxLength = Convert.ToInt32(td.FLength);
                // The box shows its field name; a barcode field, matched case-insensitively, shows
                // its value instead.
                td.Text = td.FField;
                if (td.Text.ToUpper() == "BARCODE")
                {
                    td.Text = td.FValue;
                }
                this.pnlDesigner.Controls.Add(td);
                // Width is applied after the box is on the panel, with empty text giving 0.
                td.Width = Convert.ToInt32("0" + td.FWidth);
                td.Enter += new System.EventHandler(dtb_Enter);
                td.LocationChanged += new System.EventHandler(dtb_LocationChanged);
                // Refreshes the side-panel coordinates, which dtb_LocationChanged reads from
                // ActiveTextBox, now this box.
                dtb_LocationChanged(null, null);
                td.TextChanged += new System.EventHandler(dtb_TextChanged);
                // This comparison is case-sensitive: only a field stored exactly as "Barcode"
                // keeps the default color.
                if (td.FField != "Barcode")
                    td.ForeColor = Color.Red;
                // Same mapping as cbFAlign_SelectedIndexChanged; other values leave the default
                // alignment.
                switch (td.FAlign)
                {
                    case "Left":
                        {
                            td.TextAlign = HorizontalAlignment.Left;
                            break;
                        }
                    case "Center":
                        {
                            td.TextAlign = HorizontalAlignment.Center;
                            break;
                        }
                    case "Right":
                        {
                            td.TextAlign = HorizontalAlignment.Right;
                            break;
                        }
                    default:
                        {
                            break;
                        }

                }
            }
        }
        /// <summary>
        /// The values are read from index 0 onward. The order is the same as
        /// the page settings line in saveLabelDesign. An empty language defaults to "ZPL".
        /// </summary>
        private void ReadCommonSettings(string line)
        {
            int lineindex = 0;
            // The line is split again for each value. A line with fewer than 11 parts throws
            // before the image step, outside the try block.
            txtLabelTop.Text = line.Split('^')[lineindex++];
            txtLableLeft.Text = line.Split('^')[lineindex++];
            txtLabelWidth.Text = line.Split('^')[lineindex++];
            txtLableHeight.Text = line.Split('^')[lineindex++];
            txtHGaps.Text = line.Split('^')[lineindex++];
            txtVGaps.Text = line.Split('^')[lineindex++];
            txtRows.Text = line.Split('^')[lineindex++];
            txtCols.Text = line.Split('^')[lineindex++];
            cbPrinter.Text = line.Split('^')[lineindex++];
            txtImage.Text = line.Split('^')[lineindex++];
            // Older files whose language value is empty load as "ZPL".
            string PLang = line.Split('^')[lineindex++]; if (PLang == "") PLang = "ZPL";
            // A changed selection raises cbPrinterLanguage_SelectedIndexChanged, so opening a
            // design also rewrites the language file beside the executable.
            cbPrinterLanguage.SelectedItem = PLang;
            try
            {
                if (txtImage.Text != "")
                {
                    // Both the width and the height are converted with the X-pixel conversion. The
                    // background image path is the one read into txtImage above.
                    // Any failure, such as a missing or unreadable file, shows the message box.
                    int W = GraphicExtensions.ConvertTwipsToXPixels(this.CreateGraphics(), pnlDesigner.Width);
                    int h = GraphicExtensions.ConvertTwipsToXPixels(this.CreateGraphics(), pnlDesigner.Height);
                    // The file is loaded and cast to Bitmap.
                    Bitmap bit = (Bitmap)Image.FromFile(txtImage.Text);
                    // A resized copy sized from the panel is what the canvas shows.
                    Bitmap bmp = new Bitmap(bit, new Size(W, h));

                    // With ImageLayout.None the copy is drawn once from the top-left corner, not
                    // tiled or stretched.
                    pnlDesigner.BackgroundImage = bmp;
                    pnlDesigner.BackgroundImageLayout = ImageLayout.None;

                    lineindex++;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show("Dont Support PNG Imager Yet");
            }
        }
        /// <summary>
        /// Asks for confirmation before clearing the whole canvas.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // The prompt appears only when a box is active or a background is set. Boxes left
            // after the active one was deleted do not trigger it.
            if (this.ActiveTextBox != null || pnlDesigner.BackgroundImage != null)
            {
                if (MessageBox.Show("Do you want to clear All Fields?", "Clear Fields", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    this.clearAllFields();
            }

        }
        /// <summary>
        /// Empties the canvas and resets the side panel to its defaults.
        /// </summary>
        private void clearAllFields()
        {
            // Removed boxes are detached but not disposed here.
            this.pnlDesigner.Controls.Clear();
            // Cleared before the side panel is reset, so the change handlers below find no box to
            // write their defaults into.
            this.ActiveTextBox = null;
            pnlDesigner.BackgroundImage = null;

            txtFLeft.Text = "0";
            txtFTop.Text = "0";
            txtFLength.Text = "0";
            cbFAngle.Text = "0";
            cbFField.Text = "";
            txtFValue.Text = "";
            cbFFormat.Text = "Alphanumeric";
            cbFAlign.Text = "Left";
            chkFBold.Checked = false;
            chkFItalic.Checked = false;
            chkFUnderline.Checked = false;
            cbFSize.Text = "32";
        }

        /// <summary>
        /// Asks for confirmation, then deletes the active box from the canvas.
        /// </summary>
        private void btnlblDelete_Click(object sender, EventArgs e)
        {
            if (this.ActiveTextBox != null && this.pnlDesigner.Controls.Contains(ActiveTextBox))
            {
                if (MessageBox.Show("Do you want to delete?", "Delete Lable", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Hidden first, so the box drops out of save and generation even while
                    // disposal is still pending.
                    this.ActiveTextBox.Visible = false;
                    ActiveTextBox.Dispose();
                    // Disposing a control detaches it from its parent. The reference is dropped
                    // only once the panel no longer holds the box.
                    if (!this.pnlDesigner.Controls.Contains(ActiveTextBox))
                        ActiveTextBox = null;
                }
            }
        }

        /// <summary>
        /// The resulting TextChanged runs dtb_TextChanged, which also empties FValue for "Text"
        /// fields.
        /// </summary>
        private void btnlblClear_Click(object sender, EventArgs e)
        {
            if (this.ActiveTextBox != null)
                this.ActiveTextBox.Text = "";
        }

        private void txtFLeft_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resizes the active box from typed text, with empty text giving 0.
        /// </summary>
        private void txtFWidth_TextChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox == null)
                return;
            ActiveTextBox.Width = Convert.ToInt32("0" + txtFWidth.Text);
            // FWidth is taken from the width the control actually has after the assignment, not
            // from the typed text.
            ActiveTextBox.FWidth = ActiveTextBox.Width.ToString();
        }

        private void txtFHeight_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// For "Text" fields, keeps the box's text and FValue in step with the value field; other
        /// field types are left alone.
        /// </summary>
        private void txtFValue_TextChanged(object sender, EventArgs e)
        {
            if (cbFField.Text == "Text" && ActiveTextBox != null)
            {
                ActiveTextBox.Text = txtFValue.Text;
                ActiveTextBox.FValue = txtFValue.Text;
            }
            else
            {
            }
        }

        /// <summary>
        /// Unlike the key-up handler, empty text is stored too. The width handler below works the
        /// same way.
        /// </summary>
        private void txtFFontHeight_TextChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
                ActiveTextBox.FFheight = txtFFontHeight.Text;
        }

        private void txtFFontWidth_TextChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
                ActiveTextBox.FFWidth = txtFFontWidth.Text;
        }

        /// <summary>
        /// Regenerates the default design file beside the executable in the chosen language, then
        /// autosaves. With no file opened, the autosave shows the save dialog and also generates a
        /// design in LabelDesigns.
        /// </summary>
        private void btnSetAsDefault_Click(object sender, EventArgs e)
        {
            if (cbPrinterLanguage.Text != "Nether")
            {
                try
                {
                    // A failed delete is swallowed; the generation below overwrites the file in
                    // any case.
                    System.IO.FileInfo fd = new System.IO.FileInfo(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\3861.cs");
                    fd.Delete();
                }
                catch (Exception ep)
                {
                }
                // Generation comes before the autosave, so the default file reflects the canvas
                // even when the save dialog is cancelled.
                GenerateThermalDesign(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "3861.cs");
                if (this.chkAutosave.Checked)
                    saveLabelDesign(this.OpenedFileName);
            }
            else
            {
                // For "Nether" the order is reversed: the design is saved first, then
                // LabelDesign.cs is written.
                if (this.chkAutosave.Checked)
                    saveLabelDesign(this.OpenedFileName);
                GenerateWinBarcodeDesign(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "LabelDesign.cs");
            }
        }

        private void pnlDesigner_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Writes the selected language text to a file beside the executable on every selection
        /// change, including changes made by ReadCommonSettings. Write failures are ignored.
        /// </summary>
        private void cbPrinterLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The file is overwritten each time, so it holds only the latest language.
                System.IO.StreamWriter S = new System.IO.StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Lang5558.cs");
                S.Write(cbPrinterLanguage.Text);
                S.Close();
            }
            catch (Exception er)
            {
            }

        }

        /// <summary>
        /// Like btnSetAsDefault, but the design is also generated into the language file.
        /// </summary>
        private void btnSetAsDefault2_Click(object sender, EventArgs e)
        {
            if (cbPrinterLanguage.Text != "Nether")
            {
                try
                {
                    // If the first delete throws, the second is skipped; both files are rewritten
                    // below in any case.
                    System.IO.FileInfo fd = new System.IO.FileInfo(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\Lang5558.cs");
                    fd.Delete();
                    fd = new System.IO.FileInfo(System.IO.Path.GetDirectoryName(Application.ExecutablePath) + @"\3861.cs");
                    fd.Delete();
                }
                catch (Exception ep)
                {
                }
                // The generated design replaces the language text that
                // cbPrinterLanguage_SelectedIndexChanged wrote to this file.
                GenerateThermalDesign(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "Lang5558.cs");
                GenerateThermalDesign(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "3861.cs");

                if (this.chkAutosave.Checked)
                    saveLabelDesign(this.OpenedFileName);
            }
            else
            {
                // The "Nether" branch saves first, then writes the field dump into both the
                // language file and LabelDesign.cs.
                if (this.chkAutosave.Checked)
                    saveLabelDesign(this.OpenedFileName);
                GenerateWinBarcodeDesign(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "Lang5558.cs");
                GenerateWinBarcodeDesign(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "LabelDesign.cs");
            }
        }

        /// <summary>
        /// Thermal languages get TaggingDesign.cs. "Nether" writes the same LabelDesign.cs as the
        /// other two buttons.
        /// </summary>
        private void btnSetDefaultTag_Click(object sender, EventArgs e)
        {
            if (cbPrinterLanguage.Text != "Nether")
            {
                // Nothing is deleted first here; the writer simply overwrites the file.
                GenerateThermalDesign(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "TaggingDesign.cs");
                if (this.chkAutosave.Checked)
                    saveLabelDesign(this.OpenedFileName);
            }
            else
            {
                if (this.chkAutosave.Checked)
                    saveLabelDesign(this.OpenedFileName);
                GenerateWinBarcodeDesign(System.IO.Path.GetDirectoryName(Application.ExecutablePath), "LabelDesign.cs");
            }
        }

        private void label27_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components is never assigned in this class, so only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and makes every event connection the handlers above rely on.
        /// pnlDesigner's MouseDoubleClick creates boxes. txtFTop and txtFLeft react on KeyUp, while
        /// width, length, value and font size fields react on TextChanged. cbPrinterLanguage starts
        /// at "ZPL" and txtFLength at "20", which new boxes copy.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsButtons = new ZenbeVia.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.grpSettings = new ZenbeVia.Windows.Forms.GroupBox();
            this.btnSetDefaultTag = new ZenbeVia.Windows.Forms.Button();
            this.btnSetAsDefault2 = new ZenbeVia.Windows.Forms.Button();
            this.chkAutosave = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnSetAsDefault = new ZenbeVia.Windows.Forms.Button();
            this.groupBox2 = new ZenbeVia.Windows.Forms.GroupBox();
            this.comboBox2 = new ZenbeVia.Windows.Forms.ComboBox();
            this.comboBox1 = new ZenbeVia.Windows.Forms.ComboBox();
            this.label25 = new ZenbeVia.Windows.Forms.Label();
            this.label26 = new ZenbeVia.Windows.Forms.Label();
            this.txtImage = new ZenbeVia.Windows.Forms.TextBox();
            this.label20 = new ZenbeVia.Windows.Forms.Label();
            this.label8 = new ZenbeVia.Windows.Forms.Label();
            this.label9 = new ZenbeVia.Windows.Forms.Label();
            this.label7 = new ZenbeVia.Windows.Forms.Label();
            this.label6 = new ZenbeVia.Windows.Forms.Label();
            this.label5 = new ZenbeVia.Windows.Forms.Label();
            this.cbPrinter = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtCols = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtRows = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label4 = new ZenbeVia.Windows.Forms.Label();
            this.txtVGaps = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtHGaps = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.txtLableLeft = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtLabelTop = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtLableHeight = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtLabelWidth = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.pnlDesigner = new ZenbeVia.Windows.Forms.Panel();
            this.pnlSettingsDesigner = new ZenbeVia.Windows.Forms.Panel();
            this.groupBox1 = new ZenbeVia.Windows.Forms.GroupBox();
            this.label22 = new ZenbeVia.Windows.Forms.Label();
            this.txtFFontWidth = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtFFontHeight = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label23 = new ZenbeVia.Windows.Forms.Label();
            this.label13 = new ZenbeVia.Windows.Forms.Label();
            this.txtFHeight = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtFWidth = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label24 = new ZenbeVia.Windows.Forms.Label();
            this.btnlblClear = new ZenbeVia.Windows.Forms.Button();
            this.btnlblDelete = new ZenbeVia.Windows.Forms.Button();
            this.cbFSize = new ZenbeVia.Windows.Forms.ComboBox();
            this.label10 = new ZenbeVia.Windows.Forms.Label();
            this.cbFFont = new ZenbeVia.Windows.Forms.ComboBox();
            this.chkFUnderline = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkFItalic = new ZenbeVia.Windows.Forms.CheckBox();
            this.chkFBold = new ZenbeVia.Windows.Forms.CheckBox();
            this.cbFAlign = new ZenbeVia.Windows.Forms.ComboBox();
            this.label21 = new ZenbeVia.Windows.Forms.Label();
            this.cbFAngle = new ZenbeVia.Windows.Forms.ComboBox();
            this.label19 = new ZenbeVia.Windows.Forms.Label();
            this.label18 = new ZenbeVia.Windows.Forms.Label();
            this.cbFFormat = new ZenbeVia.Windows.Forms.ComboBox();
            this.txtFValue = new ZenbeVia.Windows.Forms.TextBox();
            this.label17 = new ZenbeVia.Windows.Forms.Label();
            this.label16 = new ZenbeVia.Windows.Forms.Label();
            this.cbFField = new ZenbeVia.Windows.Forms.ComboBox();
            this.label15 = new ZenbeVia.Windows.Forms.Label();
            this.txtFLength = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label14 = new ZenbeVia.Windows.Forms.Label();
            this.label11 = new ZenbeVia.Windows.Forms.Label();
            this.txtFLeft = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.txtFTop = new ZenbeVia.Windows.Forms.IntegerTextBox();
            this.label12 = new ZenbeVia.Windows.Forms.Label();
            this.cbPrinterLanguage = new ZenbeVia.Windows.Forms.ComboBox();
            this.label27 = new ZenbeVia.Windows.Forms.Label();
            this.tsButtons.SuspendLayout();
            this.grpSettings.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pnlSettingsDesigner.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsButtons
            // 
            this.tsButtons.AutoSize = false;
            this.tsButtons.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnSave,
            this.btnOpen,
            this.btnDelete,
            this.btnClear,
            this.btnRefresh,
            this.btnClose});
            this.tsButtons.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new System.Drawing.Point(0, 0);
            this.tsButtons.Margin = new System.Windows.Forms.Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new System.Drawing.Size(60, 20);
            this.tsButtons.Name = "";
            this.tsButtons.Size = new System.Drawing.Size(916, 30);
            this.tsButtons.TabIndex = 117;
            this.tsButtons.Text = "";
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Image = JalroNia.Properties.Resources.saveHS;
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnSave.Name = "";
            this.btnSave.Size = new System.Drawing.Size(53, 20);
            this.btnSave.Text = "";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Image = JalroNia.Properties.Resources.Open_16x16;
            this.btnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnOpen.Name = "";
            this.btnOpen.Size = new System.Drawing.Size(56, 20);
            this.btnOpen.Text = "";
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = JalroNia.Properties.Resources.Delete_16x16;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "";
            this.btnDelete.Size = new System.Drawing.Size(60, 20);
            this.btnDelete.Text = "";
            this.btnDelete.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.Image = JalroNia.Properties.Resources.Cancel_16x16;
            this.btnClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClear.Name = "";
            this.btnClear.Size = new System.Drawing.Size(54, 20);
            this.btnClear.Text = "";
            this.btnClear.Visible = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "";
            this.btnRefresh.Size = new System.Drawing.Size(66, 20);
            this.btnRefresh.Text = "";
            this.btnRefresh.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Image = JalroNia.Properties.Resources.Exit;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnClose.Name = "";
            this.btnClose.Size = new System.Drawing.Size(56, 20);
            this.btnClose.Text = "";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpSettings
            // 
            this.grpSettings.ControlCode = null;
            this.grpSettings.Controls.Add(this.btnSetDefaultTag);
            this.grpSettings.Controls.Add(this.btnSetAsDefault2);
            this.grpSettings.Controls.Add(this.chkAutosave);
            this.grpSettings.Controls.Add(this.btnSetAsDefault);
            this.grpSettings.Controls.Add(this.groupBox2);
            this.grpSettings.Controls.Add(this.txtImage);
            this.grpSettings.Controls.Add(this.label20);
            this.grpSettings.Controls.Add(this.label8);
            this.grpSettings.Controls.Add(this.label9);
            this.grpSettings.Controls.Add(this.label7);
            this.grpSettings.Controls.Add(this.label6);
            this.grpSettings.Controls.Add(this.label5);
            this.grpSettings.Controls.Add(this.cbPrinter);
            this.grpSettings.Controls.Add(this.txtCols);
            this.grpSettings.Controls.Add(this.txtRows);
            this.grpSettings.Controls.Add(this.label4);
            this.grpSettings.Controls.Add(this.txtVGaps);
            this.grpSettings.Controls.Add(this.txtHGaps);
            this.grpSettings.Controls.Add(this.label3);
            this.grpSettings.Controls.Add(this.txtLableLeft);
            this.grpSettings.Controls.Add(this.txtLabelTop);
            this.grpSettings.Controls.Add(this.label2);
            this.grpSettings.Controls.Add(this.txtLableHeight);
            this.grpSettings.Controls.Add(this.txtLabelWidth);
            this.grpSettings.Controls.Add(this.label1);
            this.grpSettings.Location = new System.Drawing.Point(0, 33);
            this.grpSettings.Name = "";
            this.grpSettings.Size = new System.Drawing.Size(904, 100);
            this.grpSettings.TabIndex = 116;
            this.grpSettings.TabStop = false;
            this.grpSettings.Text = "";
            // 
            // btnSetDefaultTag
            // 
            this.btnSetDefaultTag.ButtonValue = null;
            this.btnSetDefaultTag.ControlCode = null;
            this.btnSetDefaultTag.Location = new System.Drawing.Point(707, 77);
            this.btnSetDefaultTag.Name = "";
            this.btnSetDefaultTag.Size = new System.Drawing.Size(107, 23);
            this.btnSetDefaultTag.TabIndex = 60;
            this.btnSetDefaultTag.Text = "";
            this.btnSetDefaultTag.UseVisualStyleBackColor = true;
            this.btnSetDefaultTag.Click += new System.EventHandler(this.btnSetDefaultTag_Click);
            // 
            // btnSetAsDefault2
            // 
            this.btnSetAsDefault2.ButtonValue = null;
            this.btnSetAsDefault2.ControlCode = null;
            this.btnSetAsDefault2.Location = new System.Drawing.Point(770, 52);
            this.btnSetAsDefault2.Name = "";
            this.btnSetAsDefault2.Size = new System.Drawing.Size(97, 23);
            this.btnSetAsDefault2.TabIndex = 59;
            this.btnSetAsDefault2.Text = "";
            this.btnSetAsDefault2.UseVisualStyleBackColor = true;
            this.btnSetAsDefault2.Click += new System.EventHandler(this.btnSetAsDefault2_Click);
            // 
            // chkAutosave
            // 
            this.chkAutosave.AutoFoucsToNextControl = true;
            this.chkAutosave.AutoSize = true;
            this.chkAutosave.ControlCode = null;
            this.chkAutosave.ControlValue = null;
            this.chkAutosave.Location = new System.Drawing.Point(667, 30);
            this.chkAutosave.Name = "";
            this.chkAutosave.Size = new System.Drawing.Size(137, 17);
            this.chkAutosave.TabIndex = 58;
            this.chkAutosave.Text = "";
            this.chkAutosave.UseVisualStyleBackColor = true;
            // 
            // btnSetAsDefault
            // 
            this.btnSetAsDefault.ButtonValue = null;
            this.btnSetAsDefault.ControlCode = null;
            this.btnSetAsDefault.Location = new System.Drawing.Point(667, 52);
            this.btnSetAsDefault.Name = "";
            this.btnSetAsDefault.Size = new System.Drawing.Size(97, 23);
            this.btnSetAsDefault.TabIndex = 57;
            this.btnSetAsDefault.Text = "";
            this.btnSetAsDefault.UseVisualStyleBackColor = true;
            this.btnSetAsDefault.Click += new System.EventHandler(this.btnSetAsDefault_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.ControlCode = null;
            this.groupBox2.Controls.Add(this.comboBox2);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Location = new System.Drawing.Point(519, 16);
            this.groupBox2.Name = "";
            this.groupBox2.Size = new System.Drawing.Size(142, 73);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            this.groupBox2.Visible = false;
            // 
            // comboBox2
            // 
            this.comboBox2.AllowDrop = true;
            this.comboBox2.AllowEmptyString = true;
            this.comboBox2.AllowNonListItem = false;
            this.comboBox2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox2.AutoFocusToPreviousControl = true;
            this.comboBox2.AutoFoucsToNextControl = true;
            this.comboBox2.ControlCode = null;
            this.comboBox2.ControlValue = null;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.HasControlKeyPressed = false;
            this.comboBox2.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.comboBox2.Location = new System.Drawing.Point(74, 41);
            this.comboBox2.Name = "";
            this.comboBox2.Size = new System.Drawing.Size(57, 21);
            this.comboBox2.TabIndex = 52;
            // 
            // comboBox1
            // 
            this.comboBox1.AllowDrop = true;
            this.comboBox1.AllowEmptyString = true;
            this.comboBox1.AllowNonListItem = false;
            this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboBox1.AutoFocusToPreviousControl = true;
            this.comboBox1.AutoFoucsToNextControl = true;
            this.comboBox1.ControlCode = null;
            this.comboBox1.ControlValue = null;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.HasControlKeyPressed = false;
            this.comboBox1.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.comboBox1.Location = new System.Drawing.Point(74, 18);
            this.comboBox1.Name = "";
            this.comboBox1.Size = new System.Drawing.Size(57, 21);
            this.comboBox1.TabIndex = 51;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Location = new System.Drawing.Point(15, 41);
            this.label25.Name = "";
            this.label25.Size = new System.Drawing.Size(52, 13);
            this.label25.TabIndex = 50;
            this.label25.Text = "";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Location = new System.Drawing.Point(15, 18);
            this.label26.Name = "";
            this.label26.Size = new System.Drawing.Size(38, 13);
            this.label26.TabIndex = 47;
            this.label26.Text = "";
            // 
            // txtImage
            // 
            this.txtImage.AllowEmptyString = true;
            this.txtImage.AutoFocusToPreviousControl = true;
            this.txtImage.AutoFoucsToNextControl = true;
            this.txtImage.ControlCode = null;
            this.txtImage.ControlValue = null;
            this.txtImage.HideSelection = false;
            this.txtImage.Location = new System.Drawing.Point(333, 65);
            this.txtImage.Name = "";
            this.txtImage.Size = new System.Drawing.Size(180, 20);
            this.txtImage.TabIndex = 10;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Location = new System.Drawing.Point(286, 68);
            this.label20.Name = "";
            this.label20.Size = new System.Drawing.Size(36, 13);
            this.label20.TabIndex = 38;
            this.label20.Text = "";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new System.Drawing.Point(420, 45);
            this.label8.Name = "";
            this.label8.Size = new System.Drawing.Size(27, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new System.Drawing.Point(405, 19);
            this.label9.Name = "";
            this.label9.Size = new System.Drawing.Size(42, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new System.Drawing.Point(126, 47);
            this.label7.Name = "";
            this.label7.Size = new System.Drawing.Size(38, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new System.Drawing.Point(138, 21);
            this.label6.Name = "";
            this.label6.Size = new System.Drawing.Size(25, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new System.Drawing.Point(14, 71);
            this.label5.Name = "";
            this.label5.Size = new System.Drawing.Size(37, 13);
            this.label5.TabIndex = 13;
            this.label5.Text = "";
            // 
            // cbPrinter
            // 
            this.cbPrinter.AllowDrop = true;
            this.cbPrinter.AllowEmptyString = true;
            this.cbPrinter.AllowNonListItem = false;
            this.cbPrinter.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrinter.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrinter.AutoFocusToPreviousControl = true;
            this.cbPrinter.AutoFoucsToNextControl = true;
            this.cbPrinter.ControlCode = null;
            this.cbPrinter.ControlValue = null;
            this.cbPrinter.FormattingEnabled = true;
            this.cbPrinter.HasControlKeyPressed = false;
            this.cbPrinter.Location = new System.Drawing.Point(57, 68);
            this.cbPrinter.Name = "";
            this.cbPrinter.Size = new System.Drawing.Size(172, 21);
            this.cbPrinter.TabIndex = 5;
            // 
            // txtCols
            // 
            this.txtCols.AllowEmptyString = true;
            this.txtCols.AutoFocusToPreviousControl = true;
            this.txtCols.AutoFoucsToNextControl = true;
            this.txtCols.ControlCode = null;
            this.txtCols.ControlValue = null;
            this.txtCols.HideSelection = false;
            this.txtCols.Location = new System.Drawing.Point(452, 42);
            this.txtCols.Name = "";
            this.txtCols.Size = new System.Drawing.Size(61, 20);
            this.txtCols.TabIndex = 9;
            this.txtCols.Text = "";
            this.txtCols.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtRows
            // 
            this.txtRows.AllowEmptyString = true;
            this.txtRows.AutoFocusToPreviousControl = true;
            this.txtRows.AutoFoucsToNextControl = true;
            this.txtRows.ControlCode = null;
            this.txtRows.ControlValue = null;
            this.txtRows.HideSelection = false;
            this.txtRows.Location = new System.Drawing.Point(333, 42);
            this.txtRows.Name = "";
            this.txtRows.Size = new System.Drawing.Size(61, 20);
            this.txtRows.TabIndex = 8;
            this.txtRows.Text = "";
            this.txtRows.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new System.Drawing.Point(286, 44);
            this.label4.Name = "";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "";
            // 
            // txtVGaps
            // 
            this.txtVGaps.AllowEmptyString = true;
            this.txtVGaps.AutoFocusToPreviousControl = true;
            this.txtVGaps.AutoFoucsToNextControl = true;
            this.txtVGaps.BackColor = System.Drawing.Color.White;
            this.txtVGaps.ControlCode = null;
            this.txtVGaps.ControlValue = null;
            this.txtVGaps.HideSelection = false;
            this.txtVGaps.Location = new System.Drawing.Point(452, 16);
            this.txtVGaps.Name = "";
            this.txtVGaps.Size = new System.Drawing.Size(61, 20);
            this.txtVGaps.TabIndex = 7;
            this.txtVGaps.Text = "0";
            this.txtVGaps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtHGaps
            // 
            this.txtHGaps.AllowEmptyString = true;
            this.txtHGaps.AutoFocusToPreviousControl = true;
            this.txtHGaps.AutoFoucsToNextControl = true;
            this.txtHGaps.ControlCode = null;
            this.txtHGaps.ControlValue = null;
            this.txtHGaps.HideSelection = false;
            this.txtHGaps.Location = new System.Drawing.Point(333, 16);
            this.txtHGaps.Name = "";
            this.txtHGaps.Size = new System.Drawing.Size(61, 20);
            this.txtHGaps.TabIndex = 6;
            this.txtHGaps.Text = "0";
            this.txtHGaps.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(286, 20);
            this.label3.Name = "";
            this.label3.Size = new System.Drawing.Size(43, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "";
            // 
            // txtLableLeft
            // 
            this.txtLableLeft.AllowEmptyString = true;
            this.txtLableLeft.AutoFocusToPreviousControl = true;
            this.txtLableLeft.AutoFoucsToNextControl = true;
            this.txtLableLeft.ControlCode = null;
            this.txtLableLeft.ControlValue = null;
            this.txtLableLeft.HideSelection = false;
            this.txtLableLeft.Location = new System.Drawing.Point(168, 17);
            this.txtLableLeft.Name = "";
            this.txtLableLeft.Size = new System.Drawing.Size(61, 20);
            this.txtLableLeft.TabIndex = 2;
            this.txtLableLeft.Text = "0";
            this.txtLableLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLabelTop
            // 
            this.txtLabelTop.AllowEmptyString = true;
            this.txtLabelTop.AutoFocusToPreviousControl = true;
            this.txtLabelTop.AutoFoucsToNextControl = true;
            this.txtLabelTop.ControlCode = null;
            this.txtLabelTop.ControlValue = null;
            this.txtLabelTop.HideSelection = false;
            this.txtLabelTop.Location = new System.Drawing.Point(57, 17);
            this.txtLabelTop.Name = "";
            this.txtLabelTop.Size = new System.Drawing.Size(61, 20);
            this.txtLabelTop.TabIndex = 1;
            this.txtLabelTop.Text = "0";
            this.txtLabelTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(25, 21);
            this.label2.Name = "";
            this.label2.Size = new System.Drawing.Size(26, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "";
            // 
            // txtLableHeight
            // 
            this.txtLableHeight.AllowEmptyString = true;
            this.txtLableHeight.AutoFocusToPreviousControl = true;
            this.txtLableHeight.AutoFoucsToNextControl = true;
            this.txtLableHeight.ControlCode = null;
            this.txtLableHeight.ControlValue = null;
            this.txtLableHeight.HideSelection = false;
            this.txtLableHeight.Location = new System.Drawing.Point(168, 43);
            this.txtLableHeight.Name = "";
            this.txtLableHeight.Size = new System.Drawing.Size(61, 20);
            this.txtLableHeight.TabIndex = 4;
            this.txtLableHeight.Text = "0";
            this.txtLableHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLabelWidth
            // 
            this.txtLabelWidth.AllowEmptyString = true;
            this.txtLabelWidth.AutoFocusToPreviousControl = true;
            this.txtLabelWidth.AutoFoucsToNextControl = true;
            this.txtLabelWidth.ControlCode = null;
            this.txtLabelWidth.ControlValue = null;
            this.txtLabelWidth.HideSelection = false;
            this.txtLabelWidth.Location = new System.Drawing.Point(57, 42);
            this.txtLabelWidth.Name = "";
            this.txtLabelWidth.Size = new System.Drawing.Size(61, 20);
            this.txtLabelWidth.TabIndex = 3;
            this.txtLabelWidth.Text = "0";
            this.txtLabelWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(16, 45);
            this.label1.Name = "";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // pnlDesigner
            // 
            this.pnlDesigner.BackColor = System.Drawing.Color.White;
            this.pnlDesigner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlDesigner.ControlCode = null;
            this.pnlDesigner.Location = new System.Drawing.Point(303, 136);
            this.pnlDesigner.Name = "";
            this.pnlDesigner.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlDesigner.Size = new System.Drawing.Size(601, 367);
            this.pnlDesigner.TabIndex = 121;
            this.pnlDesigner.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlDesigner_Paint);
            this.pnlDesigner.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.pnlDesigner_DoubleClick);
            // 
            // pnlSettingsDesigner
            // 
            this.pnlSettingsDesigner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettingsDesigner.ControlCode = null;
            this.pnlSettingsDesigner.Controls.Add(this.groupBox1);
            this.pnlSettingsDesigner.Controls.Add(this.label13);
            this.pnlSettingsDesigner.Controls.Add(this.txtFHeight);
            this.pnlSettingsDesigner.Controls.Add(this.txtFWidth);
            this.pnlSettingsDesigner.Controls.Add(this.label24);
            this.pnlSettingsDesigner.Controls.Add(this.btnlblClear);
            this.pnlSettingsDesigner.Controls.Add(this.btnlblDelete);
            this.pnlSettingsDesigner.Controls.Add(this.cbFSize);
            this.pnlSettingsDesigner.Controls.Add(this.label10);
            this.pnlSettingsDesigner.Controls.Add(this.cbFFont);
            this.pnlSettingsDesigner.Controls.Add(this.chkFUnderline);
            this.pnlSettingsDesigner.Controls.Add(this.chkFItalic);
            this.pnlSettingsDesigner.Controls.Add(this.chkFBold);
            this.pnlSettingsDesigner.Controls.Add(this.cbFAlign);
            this.pnlSettingsDesigner.Controls.Add(this.label21);
            this.pnlSettingsDesigner.Controls.Add(this.cbFAngle);
            this.pnlSettingsDesigner.Controls.Add(this.label19);
            this.pnlSettingsDesigner.Controls.Add(this.label18);
            this.pnlSettingsDesigner.Controls.Add(this.cbFFormat);
            this.pnlSettingsDesigner.Controls.Add(this.txtFValue);
            this.pnlSettingsDesigner.Controls.Add(this.label17);
            this.pnlSettingsDesigner.Controls.Add(this.label16);
            this.pnlSettingsDesigner.Controls.Add(this.cbFField);
            this.pnlSettingsDesigner.Controls.Add(this.label15);
            this.pnlSettingsDesigner.Controls.Add(this.txtFLength);
            this.pnlSettingsDesigner.Controls.Add(this.label14);
            this.pnlSettingsDesigner.Controls.Add(this.label11);
            this.pnlSettingsDesigner.Controls.Add(this.txtFLeft);
            this.pnlSettingsDesigner.Controls.Add(this.txtFTop);
            this.pnlSettingsDesigner.Controls.Add(this.label12);
            this.pnlSettingsDesigner.Location = new System.Drawing.Point(3, 136);
            this.pnlSettingsDesigner.Name = "";
            this.pnlSettingsDesigner.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.pnlSettingsDesigner.Size = new System.Drawing.Size(294, 381);
            this.pnlSettingsDesigner.TabIndex = 11;
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtFFontWidth);
            this.groupBox1.Controls.Add(this.txtFFontHeight);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Location = new System.Drawing.Point(3, 235);
            this.groupBox1.Name = "";
            this.groupBox1.Size = new System.Drawing.Size(286, 41);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Location = new System.Drawing.Point(164, 15);
            this.label22.Name = "";
            this.label22.Size = new System.Drawing.Size(44, 13);
            this.label22.TabIndex = 50;
            this.label22.Text = "";
            // 
            // txtFFontWidth
            // 
            this.txtFFontWidth.AllowEmptyString = true;
            this.txtFFontWidth.AutoFocusToPreviousControl = true;
            this.txtFFontWidth.AutoFoucsToNextControl = true;
            this.txtFFontWidth.ControlCode = null;
            this.txtFFontWidth.ControlValue = null;
            this.txtFFontWidth.HideSelection = false;
            this.txtFFontWidth.Location = new System.Drawing.Point(213, 11);
            this.txtFFontWidth.Name = "";
            this.txtFFontWidth.Size = new System.Drawing.Size(61, 20);
            this.txtFFontWidth.TabIndex = 49;
            this.txtFFontWidth.Text = "20";
            this.txtFFontWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFFontWidth.TextChanged += new System.EventHandler(this.txtFFontWidth_TextChanged);
            // 
            // txtFFontHeight
            // 
            this.txtFFontHeight.AllowEmptyString = true;
            this.txtFFontHeight.AutoFocusToPreviousControl = true;
            this.txtFFontHeight.AutoFoucsToNextControl = true;
            this.txtFFontHeight.ControlCode = null;
            this.txtFFontHeight.ControlValue = null;
            this.txtFFontHeight.HideSelection = false;
            this.txtFFontHeight.Location = new System.Drawing.Point(65, 15);
            this.txtFFontHeight.Name = "";
            this.txtFFontHeight.Size = new System.Drawing.Size(47, 20);
            this.txtFFontHeight.TabIndex = 48;
            this.txtFFontHeight.Text = "";
            this.txtFFontHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFFontHeight.TextChanged += new System.EventHandler(this.txtFFontHeight_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Location = new System.Drawing.Point(15, 18);
            this.label23.Name = "";
            this.label23.Size = new System.Drawing.Size(47, 13);
            this.label23.TabIndex = 47;
            this.label23.Text = "";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new System.Drawing.Point(126, 58);
            this.label13.Name = "";
            this.label13.Size = new System.Drawing.Size(38, 13);
            this.label13.TabIndex = 54;
            this.label13.Text = "";
            // 
            // txtFHeight
            // 
            this.txtFHeight.AllowEmptyString = true;
            this.txtFHeight.AutoFocusToPreviousControl = true;
            this.txtFHeight.AutoFoucsToNextControl = true;
            this.txtFHeight.ControlCode = null;
            this.txtFHeight.ControlValue = null;
            this.txtFHeight.HideSelection = false;
            this.txtFHeight.Location = new System.Drawing.Point(168, 55);
            this.txtFHeight.Name = "";
            this.txtFHeight.Size = new System.Drawing.Size(61, 20);
            this.txtFHeight.TabIndex = 53;
            this.txtFHeight.Text = "";
            this.txtFHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFHeight.TextChanged += new System.EventHandler(this.txtFHeight_TextChanged);
            // 
            // txtFWidth
            // 
            this.txtFWidth.AllowEmptyString = true;
            this.txtFWidth.AutoFocusToPreviousControl = true;
            this.txtFWidth.AutoFoucsToNextControl = true;
            this.txtFWidth.ControlCode = null;
            this.txtFWidth.ControlValue = null;
            this.txtFWidth.HideSelection = false;
            this.txtFWidth.Location = new System.Drawing.Point(57, 55);
            this.txtFWidth.Name = "";
            this.txtFWidth.Size = new System.Drawing.Size(61, 20);
            this.txtFWidth.TabIndex = 52;
            this.txtFWidth.Text = "0";
            this.txtFWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFWidth.TextChanged += new System.EventHandler(this.txtFWidth_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Location = new System.Drawing.Point(13, 58);
            this.label24.Name = "";
            this.label24.Size = new System.Drawing.Size(35, 13);
            this.label24.TabIndex = 51;
            this.label24.Text = "";
            // 
            // btnlblClear
            // 
            this.btnlblClear.ButtonValue = null;
            this.btnlblClear.ControlCode = null;
            this.btnlblClear.Location = new System.Drawing.Point(205, 287);
            this.btnlblClear.Name = "";
            this.btnlblClear.Size = new System.Drawing.Size(61, 23);
            this.btnlblClear.TabIndex = 50;
            this.btnlblClear.Text = "";
            this.btnlblClear.UseVisualStyleBackColor = true;
            this.btnlblClear.Click += new System.EventHandler(this.btnlblClear_Click);
            // 
            // btnlblDelete
            // 
            this.btnlblDelete.ButtonValue = null;
            this.btnlblDelete.ControlCode = null;
            this.btnlblDelete.Location = new System.Drawing.Point(132, 287);
            this.btnlblDelete.Name = "";
            this.btnlblDelete.Size = new System.Drawing.Size(61, 23);
            this.btnlblDelete.TabIndex = 49;
            this.btnlblDelete.Text = "";
            this.btnlblDelete.UseVisualStyleBackColor = true;
            this.btnlblDelete.Click += new System.EventHandler(this.btnlblDelete_Click);
            // 
            // cbFSize
            // 
            this.cbFSize.AllowDrop = true;
            this.cbFSize.AllowEmptyString = true;
            this.cbFSize.AllowNonListItem = false;
            this.cbFSize.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFSize.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFSize.AutoFocusToPreviousControl = true;
            this.cbFSize.AutoFoucsToNextControl = true;
            this.cbFSize.ControlCode = null;
            this.cbFSize.ControlValue = null;
            this.cbFSize.FormattingEnabled = true;
            this.cbFSize.HasControlKeyPressed = false;
            this.cbFSize.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cbFSize.Location = new System.Drawing.Point(52, 182);
            this.cbFSize.Name = "";
            this.cbFSize.Size = new System.Drawing.Size(75, 21);
            this.cbFSize.TabIndex = 48;
            this.cbFSize.Text = "32";
            this.cbFSize.SelectedIndexChanged += new System.EventHandler(this.cbFSize_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new System.Drawing.Point(4, 185);
            this.label10.Name = "";
            this.label10.Size = new System.Drawing.Size(51, 13);
            this.label10.TabIndex = 47;
            this.label10.Text = "";
            // 
            // cbFFont
            // 
            this.cbFFont.AllowDrop = true;
            this.cbFFont.AllowEmptyString = true;
            this.cbFFont.AllowNonListItem = false;
            this.cbFFont.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFFont.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFFont.AutoFocusToPreviousControl = true;
            this.cbFFont.AutoFoucsToNextControl = true;
            this.cbFFont.ControlCode = null;
            this.cbFFont.ControlValue = null;
            this.cbFFont.FormattingEnabled = true;
            this.cbFFont.HasControlKeyPressed = false;
            this.cbFFont.Location = new System.Drawing.Point(52, 157);
            this.cbFFont.Name = "";
            this.cbFFont.Size = new System.Drawing.Size(219, 21);
            this.cbFFont.TabIndex = 46;
            this.cbFFont.SelectedIndexChanged += new System.EventHandler(this.cbFFont_SelectedIndexChanged);
            // 
            // chkFUnderline
            // 
            this.chkFUnderline.AutoFoucsToNextControl = true;
            this.chkFUnderline.AutoSize = true;
            this.chkFUnderline.ControlCode = null;
            this.chkFUnderline.ControlValue = null;
            this.chkFUnderline.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFUnderline.Location = new System.Drawing.Point(162, 212);
            this.chkFUnderline.Name = "";
            this.chkFUnderline.Size = new System.Drawing.Size(71, 17);
            this.chkFUnderline.TabIndex = 45;
            this.chkFUnderline.Text = "";
            this.chkFUnderline.UseVisualStyleBackColor = true;
            this.chkFUnderline.CheckedChanged += new System.EventHandler(this.chkFUnderline_CheckedChanged);
            // 
            // chkFItalic
            // 
            this.chkFItalic.AutoFoucsToNextControl = true;
            this.chkFItalic.AutoSize = true;
            this.chkFItalic.ControlCode = null;
            this.chkFItalic.ControlValue = null;
            this.chkFItalic.Font = new System.Drawing.Font("", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFItalic.Location = new System.Drawing.Point(109, 212);
            this.chkFItalic.Name = "";
            this.chkFItalic.Size = new System.Drawing.Size(48, 17);
            this.chkFItalic.TabIndex = 44;
            this.chkFItalic.Text = "";
            this.chkFItalic.UseVisualStyleBackColor = true;
            this.chkFItalic.CheckedChanged += new System.EventHandler(this.chkFItalic_CheckedChanged);
            // 
            // chkFBold
            // 
            this.chkFBold.AutoFoucsToNextControl = true;
            this.chkFBold.AutoSize = true;
            this.chkFBold.ControlCode = null;
            this.chkFBold.ControlValue = null;
            this.chkFBold.Location = new System.Drawing.Point(53, 212);
            this.chkFBold.Name = "";
            this.chkFBold.Size = new System.Drawing.Size(47, 17);
            this.chkFBold.TabIndex = 43;
            this.chkFBold.Text = "";
            this.chkFBold.UseVisualStyleBackColor = true;
            this.chkFBold.CheckedChanged += new System.EventHandler(this.chkFBold_CheckedChanged);
            // 
            // cbFAlign
            // 
            this.cbFAlign.AllowDrop = true;
            this.cbFAlign.AllowEmptyString = true;
            this.cbFAlign.AllowNonListItem = false;
            this.cbFAlign.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFAlign.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFAlign.AutoFocusToPreviousControl = true;
            this.cbFAlign.AutoFoucsToNextControl = true;
            this.cbFAlign.ControlCode = null;
            this.cbFAlign.ControlValue = null;
            this.cbFAlign.FormattingEnabled = true;
            this.cbFAlign.HasControlKeyPressed = false;
            this.cbFAlign.Items.AddRange(new object[] {
            "Left",
            "Center",
            "Right"});
            this.cbFAlign.Location = new System.Drawing.Point(205, 131);
            this.cbFAlign.Name = "";
            this.cbFAlign.Size = new System.Drawing.Size(66, 21);
            this.cbFAlign.TabIndex = 38;
            this.cbFAlign.Text = "Left";
            this.cbFAlign.SelectedIndexChanged += new System.EventHandler(this.cbFAlign_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Location = new System.Drawing.Point(169, 136);
            this.label21.Name = "";
            this.label21.Size = new System.Drawing.Size(30, 13);
            this.label21.TabIndex = 37;
            this.label21.Text = "";
            // 
            // cbFAngle
            // 
            this.cbFAngle.AllowDrop = true;
            this.cbFAngle.AllowEmptyString = true;
            this.cbFAngle.AllowNonListItem = false;
            this.cbFAngle.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFAngle.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFAngle.AutoFocusToPreviousControl = true;
            this.cbFAngle.AutoFoucsToNextControl = true;
            this.cbFAngle.ControlCode = null;
            this.cbFAngle.ControlValue = null;
            this.cbFAngle.FormattingEnabled = true;
            this.cbFAngle.HasControlKeyPressed = false;
            this.cbFAngle.Items.AddRange(new object[] {
            "0",
            "Down",
            "Left",
            "Up"});
            this.cbFAngle.Location = new System.Drawing.Point(165, 31);
            this.cbFAngle.Name = "";
            this.cbFAngle.Size = new System.Drawing.Size(61, 21);
            this.cbFAngle.TabIndex = 36;
            this.cbFAngle.Text = "0";
            this.cbFAngle.SelectedIndexChanged += new System.EventHandler(this.cbFAngle_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Location = new System.Drawing.Point(20, 160);
            this.label19.Name = "";
            this.label19.Size = new System.Drawing.Size(28, 13);
            this.label19.TabIndex = 34;
            this.label19.Text = "";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Location = new System.Drawing.Point(11, 135);
            this.label18.Name = "";
            this.label18.Size = new System.Drawing.Size(39, 13);
            this.label18.TabIndex = 33;
            this.label18.Text = "";
            // 
            // cbFFormat
            // 
            this.cbFFormat.AllowDrop = true;
            this.cbFFormat.AllowEmptyString = true;
            this.cbFFormat.AllowNonListItem = true;
            this.cbFFormat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFFormat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFFormat.AutoFocusToPreviousControl = true;
            this.cbFFormat.AutoFoucsToNextControl = true;
            this.cbFFormat.ControlCode = null;
            this.cbFFormat.ControlValue = null;
            this.cbFFormat.FormattingEnabled = true;
            this.cbFFormat.HasControlKeyPressed = false;
            this.cbFFormat.Items.AddRange(new object[] {
            "Alphanumeric",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            "",
            ""});
            this.cbFFormat.Location = new System.Drawing.Point(53, 131);
            this.cbFFormat.Name = "";
            this.cbFFormat.Size = new System.Drawing.Size(98, 21);
            this.cbFFormat.TabIndex = 32;
            this.cbFFormat.Text = "Alphanumeric";
            this.cbFFormat.SelectedIndexChanged += new System.EventHandler(this.cbFFormat_SelectedIndexChanged);
            // 
            // txtFValue
            // 
            this.txtFValue.AllowEmptyString = true;
            this.txtFValue.AutoFocusToPreviousControl = true;
            this.txtFValue.AutoFoucsToNextControl = true;
            this.txtFValue.ControlCode = null;
            this.txtFValue.ControlValue = null;
            this.txtFValue.HideSelection = false;
            this.txtFValue.Location = new System.Drawing.Point(53, 106);
            this.txtFValue.Name = "";
            this.txtFValue.Size = new System.Drawing.Size(221, 20);
            this.txtFValue.TabIndex = 31;
            this.txtFValue.TextChanged += new System.EventHandler(this.txtFValue_TextChanged);
            this.txtFValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFValue_KeyUp);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new System.Drawing.Point(15, 110);
            this.label17.Name = "";
            this.label17.Size = new System.Drawing.Size(34, 13);
            this.label17.TabIndex = 30;
            this.label17.Text = "";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new System.Drawing.Point(19, 85);
            this.label16.Name = "";
            this.label16.Size = new System.Drawing.Size(29, 13);
            this.label16.TabIndex = 29;
            this.label16.Text = "";
            // 
            // cbFField
            // 
            this.cbFField.AllowDrop = true;
            this.cbFField.AllowEmptyString = true;
            this.cbFField.AllowNonListItem = false;
            this.cbFField.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbFField.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbFField.AutoFocusToPreviousControl = true;
            this.cbFField.AutoFoucsToNextControl = true;
            this.cbFField.ControlCode = null;
            this.cbFField.ControlValue = null;
            this.cbFField.FormattingEnabled = true;
            this.cbFField.HasControlKeyPressed = false;
            this.cbFField.Items.AddRange(new object[] {
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", "", "", "",
            "", "", "", "", "", "", "", ""});
            this.cbFField.Location = new System.Drawing.Point(53, 80);
            this.cbFField.Name = "";
            this.cbFField.Size = new System.Drawing.Size(221, 21);
            this.cbFField.Sorted = true;
            this.cbFField.TabIndex = 28;
            this.cbFField.SelectedIndexChanged += new System.EventHandler(this.cbFField_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Location = new System.Drawing.Point(130, 35);
            this.label15.Name = "";
            this.label15.Size = new System.Drawing.Size(34, 13);
            this.label15.TabIndex = 26;
            this.label15.Text = "";
            // 
            // txtFLength
            // 
            this.txtFLength.AllowEmptyString = true;
            this.txtFLength.AutoFocusToPreviousControl = true;
            this.txtFLength.AutoFoucsToNextControl = true;
            this.txtFLength.ControlCode = null;
            this.txtFLength.ControlValue = null;
            this.txtFLength.HideSelection = false;
            this.txtFLength.Location = new System.Drawing.Point(53, 32);
            this.txtFLength.Name = "";
            this.txtFLength.Size = new System.Drawing.Size(61, 20);
            this.txtFLength.TabIndex = 25;
            this.txtFLength.Text = "20";
            this.txtFLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFLength.TextChanged += new System.EventHandler(this.txtFLength_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new System.Drawing.Point(10, 36);
            this.label14.Name = "";
            this.label14.Size = new System.Drawing.Size(40, 13);
            this.label14.TabIndex = 24;
            this.label14.Text = "";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new System.Drawing.Point(139, 12);
            this.label11.Name = "";
            this.label11.Size = new System.Drawing.Size(25, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "";
            // 
            // txtFLeft
            // 
            this.txtFLeft.AllowEmptyString = true;
            this.txtFLeft.AutoFocusToPreviousControl = true;
            this.txtFLeft.AutoFoucsToNextControl = true;
            this.txtFLeft.ControlCode = null;
            this.txtFLeft.ControlValue = null;
            this.txtFLeft.HideSelection = false;
            this.txtFLeft.Location = new System.Drawing.Point(164, 9);
            this.txtFLeft.Name = "";
            this.txtFLeft.Size = new System.Drawing.Size(61, 20);
            this.txtFLeft.TabIndex = 21;
            this.txtFLeft.Text = "0";
            this.txtFLeft.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFLeft.TextChanged += new System.EventHandler(this.txtFLeft_TextChanged);
            this.txtFLeft.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFLeft_KeyUp);
            // 
            // txtFTop
            // 
            this.txtFTop.AllowEmptyString = true;
            this.txtFTop.AutoFocusToPreviousControl = true;
            this.txtFTop.AutoFoucsToNextControl = true;
            this.txtFTop.ControlCode = null;
            this.txtFTop.ControlValue = null;
            this.txtFTop.HideSelection = false;
            this.txtFTop.Location = new System.Drawing.Point(53, 9);
            this.txtFTop.Name = "";
            this.txtFTop.Size = new System.Drawing.Size(61, 20);
            this.txtFTop.TabIndex = 20;
            this.txtFTop.Text = "0";
            this.txtFTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFTop.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtFTop_KeyUp);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Location = new System.Drawing.Point(24, 13);
            this.label12.Name = "";
            this.label12.Size = new System.Drawing.Size(26, 13);
            this.label12.TabIndex = 19;
            this.label12.Text = "";
            // 
            // cbPrinterLanguage
            // 
            this.cbPrinterLanguage.AllowDrop = true;
            this.cbPrinterLanguage.AllowEmptyString = true;
            this.cbPrinterLanguage.AllowNonListItem = false;
            this.cbPrinterLanguage.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbPrinterLanguage.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbPrinterLanguage.AutoFocusToPreviousControl = true;
            this.cbPrinterLanguage.AutoFoucsToNextControl = true;
            this.cbPrinterLanguage.ControlCode = null;
            this.cbPrinterLanguage.ControlValue = null;
            this.cbPrinterLanguage.FormattingEnabled = true;
            this.cbPrinterLanguage.HasControlKeyPressed = false;
            this.cbPrinterLanguage.Items.AddRange(new object[] {
            "ZPL",
            "TSPL",
            "JPL",
            "Nether"});
            this.cbPrinterLanguage.Location = new System.Drawing.Point(758, 9);
            this.cbPrinterLanguage.Name = "";
            this.cbPrinterLanguage.Size = new System.Drawing.Size(66, 21);
            this.cbPrinterLanguage.TabIndex = 60;
            this.cbPrinterLanguage.Text = "ZPL";
            this.cbPrinterLanguage.SelectedIndexChanged += new System.EventHandler(this.cbPrinterLanguage_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Location = new System.Drawing.Point(664, 12);
            this.label27.Name = "";
            this.label27.Size = new System.Drawing.Size(88, 13);
            this.label27.TabIndex = 59;
            this.label27.Text = "";
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // BarcodeLabelDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 515);
            this.Controls.Add(this.cbPrinterLanguage);
            this.Controls.Add(this.pnlSettingsDesigner);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.pnlDesigner);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.grpSettings);
            this.KeyPreview = true;
            this.Name = "";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.tsButtons.ResumeLayout(false);
            this.tsButtons.PerformLayout();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pnlSettingsDesigner.ResumeLayout(false);
            this.pnlSettingsDesigner.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
