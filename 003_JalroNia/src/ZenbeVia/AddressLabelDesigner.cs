/*
 * Lays out address-label elements on a canvas panel, saves the design as caret-separated text, and
 * generates printer template files from it. Double-clicking the canvas creates a
 * LabelDesignTextBox whose string properties hold that element's position, size, field, format and
 * font settings. The side-panel handlers edit whichever element ActiveTextBox holds, and each
 * element's Enter handler copies its values back into those controls. saveLabelDesign writes a
 * settings line and one line per canvas control, then passes the same controls to
 * GenerateThermalDesign or GenerateWinBarcodeDesign, depending on the printer-language text.
 * OpenLabelDesign reverses this: it clears the form and rebuilds elements through
 * ReadCommonSettings and ReadControls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using Form = ZenbeVia.Windows.Forms.Form;
using ToolStrip = ZenbeVia.Windows.Forms.ToolStrip;
using GroupBox = ZenbeVia.Windows.Forms.GroupBox;
using Panel = ZenbeVia.Windows.Forms.Panel;
using Label = ZenbeVia.Windows.Forms.Label;
using ComboBox = ZenbeVia.Windows.Forms.ComboBox;
using TextBox = ZenbeVia.Windows.Forms.TextBox;
using CheckBox = ZenbeVia.Windows.Forms.CheckBox;
using Button = ZenbeVia.Windows.Forms.Button;


namespace ZenbeVia
{
    public class AddressLabelDesigner : Form
    {
        /// <summary>
        /// Scale factors between the Left/Top boxes and canvas pixels: pixel = box value × factor,
        /// and box value = pixel ÷ factor with integer division. With both at 1, typing 40 in the
        /// Left box places the element at pixel 40.
        /// </summary>
        public int Xdiff = 1;
        public int Ydiff = 1;
        /// <summary>
        /// The canvas element that the side-panel handlers read and write. It is null until an
        /// element is created, entered or loaded, and clearAllFields sets it back to null. Some
        /// handlers check it for null; others wrap the access in a try block that swallows the
        /// exception.
        /// </summary>
        LabelDesignTextBox ActiveTextBox = null;
        /// <summary>
        /// Path of the last file chosen in OpenLabelDesign. The set-as-default buttons pass it to
        /// saveLabelDesign when autosave is checked. While it is still empty, saveLabelDesign takes
        /// its dialog path instead of writing to a fixed file.
        /// </summary>
        string OpenedFileName = "";
        private IContainer components = null;
        private ToolStrip tsButtons;
        private ToolStripButton btnSave;
        private ToolStripButton btnOpen;
        private ToolStripButton btnDelete;
        private ToolStripButton btnClear;
        private ToolStripButton btnRefresh;
        private ToolStripButton btnClose;
        private GroupBox grpSettings;
        private Panel pnlDesigner;
        private Panel pnlSettingsDesigner;
        private GroupBox groupBox1;
        private Label label22;
        private IntegerTextBox txtFFontWidth;
        private IntegerTextBox txtFFontHeight;
        private Label label23;
        private Label label13;
        private IntegerTextBox txtFHeight;
        private IntegerTextBox txtFWidth;
        private Label label24;
        private Button btnlblClear;
        private Button btnlblDelete;
        private ComboBox cbFSize;
        private Label label10;
        private ComboBox cbFFont;
        private CheckBox chkFUnderline;
        private CheckBox chkFItalic;
        private CheckBox chkFBold;
        private ComboBox cbFAlign;
        private Label label21;
        private ComboBox cbFAngle;
        private Label label19;
        private Label label18;
        private ComboBox cbFFormat;
        private TextBox txtFValue;
        private Label label17;
        private Label label16;
        private ComboBox cbFField;
        private Label label15;
        private IntegerTextBox txtFLength;
        private Label label14;
        private Label label11;
        private IntegerTextBox txtFLeft;
        private IntegerTextBox txtFTop;
        private Label label12;
        private TextBox txtImage;
        private Label label20;
        private Label label8;
        private Label label9;
        private Label label7;
        private Label label6;
        private Label label5;
        private ComboBox cbPrinter;
        private IntegerTextBox txtCols;
        private IntegerTextBox txtRows;
        private Label label4;
        private IntegerTextBox txtVGaps;
        private IntegerTextBox txtHGaps;
        private Label label3;
        private IntegerTextBox txtLableLeft;
        private IntegerTextBox txtLabelTop;
        private Label label2;
        private IntegerTextBox txtLableHeight;
        private IntegerTextBox txtLabelWidth;
        private Label label1;
        private GroupBox groupBox2;
        private Label label25;
        private Label label26;
        private ComboBox comboBox2;
        private ComboBox comboBox1;
        private Button btnSetAsDefault;
        private CheckBox chkAutosave;
        private Button btnSetAsDefault2;
        private ComboBox cbPrinterLanguage;
        private Label label27;
        /// <summary>
        /// Column indexes of an element line, in the order saveLabelDesign writes them.
        /// ReadControls casts each one to int to pick a column, and OpenLabelDesign uses FFWidth
        /// (16) to require more than 16 columns.
        /// </summary>
        private enum BarcodeLebelFields
        {
            FTop,
            FLeft,
            FWidth,
            FHeight,
            Flenght,
            FAngle,
            FFiled,
            FValue,
            FFormat,
            FAlign,
            FFont,
            FFontSize,
            FBold,
            FItalic,
            FUnderLine,
            FFHeight,
            FFWidth
        }
        /// <summary>
        /// InitializeForm fills combos that InitializeComponent creates, so the two calls must stay
        /// in this order.
        /// </summary>
        public AddressLabelDesigner()
        {
            InitializeComponent();
            InitializeForm();
        }
        private void InitializeForm()
        {
            // Every installed font family name becomes a choice for an element's font.
            foreach (FontFamily fontFamily in FontFamily.Families)
            {
                cbFFont.Items.Add(fontFamily.Name);
            }
            LoadPriterCombo();
        }
        /// <summary>
        /// Copies the installed printer names into an array sized from the collection count and
        /// binds it as the printer combo's data source. Any exception leaves the combo unbound and
        /// is ignored.
        /// </summary>
        private void LoadPriterCombo()
        {
            var ds = new DataSet();
            try
            {
                var i = 0;
                string[] list = new string[PrinterSettings.InstalledPrinters.Count];
                foreach (String itemPrinter in PrinterSettings.InstalledPrinters)
                {
                    list[i] = itemPrinter;
                    i++;
                }
                cbPrinter.DataSource = list;
            }
            catch (Exception ex)
            { }
        }
        /// <summary>
        /// Passing an empty name sends saveLabelDesign down its dialog path, which also generates a
        /// template.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            saveLabelDesign("");
        }
        /// <summary>
        /// With an empty Fname, asks for a name, writes the design and generates a template. With a
        /// non-empty Fname, writes straight to that path, with no dialog and no template.
        /// </summary>
        private void saveLabelDesign(String Fname)
        {
            SaveFileDialog openFileDialog1 = new SaveFileDialog();
            string labelName = "";
            // Design files and templates go in the executable's folder, which is created if it
            // does not exist.
            string FilesDirectory = System.IO.Path.GetDirectoryName(Application.ExecutablePath)
                         + "";
            if (!Directory.Exists(FilesDirectory))
                Directory.CreateDirectory(FilesDirectory);

            openFileDialog1.InitialDirectory = FilesDirectory;
            openFileDialog1.Filter = "lbl files (*.lbl)|*.lbl";
            string fileName = "";

            // Only the chosen file name is kept and is rebased onto the executable's folder, so
            // picking a.lbl anywhere writes a.lbl next to the executable. If the dialog is
            // cancelled, fileName stays empty; the StreamWriter constructor then throws, and the
            // catch shows the message.
            if (Fname == "")
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    fileName = openFileDialog1.FileName;
                    FileInfo f = new FileInfo(fileName);
                    fileName = FilesDirectory + "\\" + f.Name;
                    labelName = f.Name;
                }
            }
            else
            {
                fileName = Fname;
                FileInfo f = new FileInfo(fileName);
                labelName = f.Name;
            }
            try
            {
                StreamWriter w = new StreamWriter(fileName);

                // Five fixed header lines begin with a dot, so OpenLabelDesign skips them as
                // elements. The element column header must stay directly before the settings line,
                // because the reader treats the line after '.TOP^' as settings.
                w.WriteLine(".NORMALSETTINGS");
                w.WriteLine(".TOP_LEFT_RIGTH_BOTTOM");
                w.WriteLine(".WIDTH^HEIGHT^HGAPS^VGAPS^ROWS^COLS^PRINTERNAME^IMAGE");
                w.WriteLine(".1190905119099_121214124^16^0^0^10^1^2^1^TSC TX200^");
                w.WriteLine(".TOP^LEFT^WIDTH^HEIGHT^MAXLENGHT^ANGLE^FIELD^VALUE^FORMAT^ALIGN^FONT^FONTSIZE^FONTBOLD^FONTITALIC^FONTUNDERLINE^FFONTWIDTH^FFONTHEIGHT");

                // The settings line holds eleven caret-separated values, in the order
                // ReadCommonSettings reads them back: top, left, width, height, horizontal gap,
                // vertical gap, rows, columns, printer, image path and printer language.
                w.WriteLine(txtLabelTop.Text + "^" + txtLableLeft.Text + "^" + txtLabelWidth.Text + "^" + txtLableHeight.Text + "^" +
                     txtHGaps.Text + "^" + txtVGaps.Text + "^" + txtRows.Text + "^" + txtCols.Text + "^" + cbPrinter.Text + "^" +
                     txtImage.Text + "^" + cbPrinterLanguage.Text);
                w.WriteLine(".ELEMENTS");
                // Every canvas control writes one line. Hidden or other controls write an empty
                // line, which OpenLabelDesign skips because splitting it yields a single column.
                foreach (Control c in pnlDesigner.Controls)
                {
                    String strLine = "";
                    // The type is matched by name and Visible is required, so elements hidden by
                    // btnlblDelete are not saved.
                    if (c.GetType().Name == "LabelDesignTextBox" && c.Visible == true)
                    {
                        LabelDesignTextBox d = (LabelDesignTextBox)c;
                        // Seventeen values, each followed by a caret, in BarcodeLebelFields order.
                        // The trailing caret makes Split return 18 parts, enough for the reader's
                        // column check.
                        strLine = strLine + d.FTop + "^";
                        strLine = strLine + d.FLeft + "^";
                        strLine = strLine + d.FWidth + "^";
                        strLine = strLine + d.FHeight + "^";
                        strLine = strLine + d.FLength + "^";
                        strLine = strLine + d.FAngle + "^";
                        strLine = strLine + d.FField + "^";
                        strLine = strLine + d.FValue + "^";
                        strLine = strLine + d.FFormat + "^";
                        strLine = strLine + d.FAlign + "^";
                        strLine = strLine + d.FFont + "^";
                        strLine = strLine + d.FFsize + "^";
                        strLine = strLine + d.FFontBold + "^";
                        strLine = strLine + d.FFontItalic + "^";
                        strLine = strLine + d.FFontUnderline + "^";
                        strLine = strLine + d.FFheight + "^";
                        strLine = strLine + d.FFWidth + "^";
                    }
                    w.WriteLine(strLine);

                }

                w.WriteLine(".BRITERELENDCODE");
                w.Close();
                // The template name comes from the chosen file name, so a.lbl becomes a.PDFT.
                labelName = Path.GetFileNameWithoutExtension(labelName) + ".PDFT";
                if (Fname == "")
                {
                    // Any language other than 'PDFTPL' goes to GenerateThermalDesign. 'PDFTPL'
                    // goes to GenerateWinBarcodeDesign with a 'PDF' prefix, giving PDFa.PDFT for
                    // a.lbl.
                    if (cbPrinterLanguage.Text != "PDFTPL")
                    {

                        GenerateThermalDesign(FilesDirectory, labelName);
                    }
                    else
                    {
                        GenerateWinBarcodeDesign(FilesDirectory, "PDF" + labelName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Write and template errors from either branch end here as a message box, and the
                // method returns normally.
                MessageBox.Show(ex.Message, "Briterel", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Builds a template for the selected language from the canvas elements and writes it to
        /// DirectoryName\Fname, replacing any existing file. The output is a header, one joined
        /// description of the data fields, a language block, then one '.LINE' … '.BREAKLINE' group
        /// per label column, and finally the language's end code.
        /// </summary>
        private void GenerateThermalDesign(String DirectoryName, String Fname)
        {
            String delLine = "";
            String EndCode = "";
            String delLineNamed = "";
            // insertNamed is the per-element template for data fields, and insertBitmap is the one
            // for Text, barcode, image and separator elements. The switch swaps both for the three
            // known languages; any other language keeps these defaults.
            String insertNamed = ".DIRECTION  ,.REVERSE ";
            String insertBitmap = "0";
            int ansiChar, ansiBitmapChar;
            switch (cbPrinterLanguage.Text)
            {
                case "STAR MODE":
                    insertNamed = ".TEXT  ,.TEXTINV ";
                    insertBitmap = "ASC";
                    break;
                case "ZEBRA ZPLII":
                    insertNamed = ".FT  ,.FT_INVERTEE ";
                    insertBitmap = "ASC";
                    break;
                case "EPSON ESC/POC":
                    insertNamed = ".TEXT  ,.TEXTINV ";
                    insertBitmap = "ASC";
                    break;
            }
            delLine = delLine + ".PDFTPL" + Environment.NewLine;
            delLine = delLine + ".FORMAT 2" + Environment.NewLine;
            // ansiChar is the horizontal offset added to each element's left for the current
            // column. ansiBitmapChar is the vertical offset and stays 0 here.
            ansiChar = 0;
            ansiBitmapChar = 0;
            delLine = delLine + txtCols.Text + Environment.NewLine;
            // Collects field, format, length and alignment of each visible non-Text element as
            // caret-joined groups. For example, two fields give
            // 'Name^<NOMAL>^20^Left^City^<NOMAL>^15^Left^' before the last caret is removed.
            foreach (Control c in pnlDesigner.Controls)
            {
                delLineNamed = delLineNamed ?? "";
                if (c.GetType().Name == "LabelDesignTextBox" && c.Visible == true)
                {
                    LabelDesignTextBox d = (LabelDesignTextBox)c;
                    if (d.FField.ToUpper().Trim() != "TEXT")
                    {
                        delLineNamed = delLineNamed + d.FField + "^" + d.FFormat + "^" + d.FLength + "^" + d.FAlign + "^";

                    }
                }
            }
            try
            {
                // Removes the trailing caret. With no data fields the string is empty,
                // Substring(0, -1) throws, and the catch keeps it empty.
                delLineNamed = delLineNamed.Substring(0, delLineNamed.Length - 1);
            }
            catch (Exception e) { }
            delLine = delLine + delLineNamed + Environment.NewLine;

            // Appends the language's setup lines and picks its end code. A language that is not
            // listed adds nothing and leaves EndCode empty.
            switch (cbPrinterLanguage.Text.ToUpper())
            {
                case "STAR MODE":
                    delLine = delLine + ".STARMODE";
                    EndCode = ".STARLINE 45";
                    break;
                case "ZEBRA ZPLII":
                    delLine = delLine + ".ZPLII" + Environment.NewLine;
                    delLine = delLine + ".POTRAIT" + Environment.NewLine;
                    delLine = delLine + ".^CC|";
                    EndCode = ".ENDZPLII" + Environment.NewLine;
                    break;
                case "EPSON ESC/POC":
                    delLine = delLine + ".ESCPOC" + Environment.NewLine;
                    delLine = delLine + ".TXT12" + Environment.NewLine;
                    delLine = delLine + ".ALIGNCENTER";
                    EndCode = ".INITLINE" + Environment.NewLine + ".PRINTLINE45" + Environment.NewLine;
                    break;

            }
            delLine += Environment.NewLine;
            string code = "";
            String line1 = "";
            int posX = 0;
            int posY = 0;

            delLineNamed = "";

            // Builds one group per label column, using the column count from txtCols.
            // Convert.ToInt32 throws on empty or non-numeric text, and then nothing is written.
            for (int i = 1; i <= Convert.ToInt32(txtCols.Text); i++)
            {
                line1 = line1 + ".LINE" + Environment.NewLine;
                // Each control in the canvas appends one line built from delLineNamed.
                foreach (Control c in pnlDesigner.Controls)
                {
                    line1 = line1 ?? "";
                    if (c.GetType().Name == "LabelDesignTextBox" && c.Visible == true)
                    {
                        LabelDesignTextBox d = (LabelDesignTextBox)c;

                        // Anything other than Text, barcode, image and the two separators counts
                        // as a data field and uses the named template. Those five use the bitmap
                        // template.
                        if (d.FField.ToUpper().Trim() != "TEXT" && d.FField.ToUpper().Trim() != "BARCODE" &&
                            d.FField.ToUpper().Trim() != "IMAGE" && d.FField.ToUpper().Trim() != "HSEPERATOR" && d.FField.ToUpper().Trim() != "VSEPERATOR")

                        {
                            delLineNamed = insertNamed;
                        }
                        else
                        {
                            delLineNamed = insertBitmap;
                        }


                        // The element's stored left is shifted by the column offset, and the "0"
                        // prefix reads an empty value as 0. For example, with a 100-wide label and
                        // a gap of 10, a left of '15' in the second column gives 110 + 15 = 125.
                        posX = ansiChar + Convert.ToInt32("0" + d.FLeft);
                        posY = ansiBitmapChar + Convert.ToInt32("0" + d.FTop);
                        int fontSiZe = Convert.ToInt32("0" + d.FFsize);

                        // Each language rewrites its rotation token from the angle (0, 90, 180 or
                        // 270) and fills the size and coordinate placeholders. Replace leaves the
                        // text unchanged when a placeholder is absent from the template.
                        switch (cbPrinterLanguage.Text.ToUpper())
                        {
                            case "STAR MODE":

                                switch (d.FAngle)
                                {
                                    case "0":
                                        delLineNamed = delLineNamed.Replace(".TEXT  ,.TEXTINV", ".TEXT  ,.HORIZANTAL");
                                        break;
                                    case "90":
                                        delLineNamed = delLineNamed.Replace(".TEXT  ,.TEXTINV", ".TEXT  ,.UP");
                                        break;
                                    case "180":
                                        delLineNamed = delLineNamed.Replace(".TEXT  ,.TEXTINV", ".TEXT  ,.TEXTINV");
                                        break;
                                    case "270":
                                        delLineNamed = delLineNamed.Replace(".TEXT  ,.TEXTINV", ".TEXT  ,.DOWN");
                                        break;
                                }
                                delLineNamed = delLineNamed.Replace("DefaultFont", "0");
                                delLineNamed = delLineNamed.Replace("X,YGoes", posX.ToString());
                                delLineNamed = delLineNamed.Replace("Y,XGoes", posY.ToString());
                                break;
                            case "ZEBRA ZPLII":
                                switch (d.FAngle)
                                {
                                    case "0":
                                        delLineNamed = delLineNamed.Replace(".FT  ,.FT_INVERTEE", ".FT  ,.HORIZONTAL");
                                        break;
                                    case "90":
                                        delLineNamed = delLineNamed.Replace(".FT  ,.FT_INVERTEE", ".FT  ,.UP");
                                        break;
                                    case "180":
                                        delLineNamed = delLineNamed.Replace(".FT  ,.FT_INVERTEE", ".FT  ,.FT_INVERTEE");
                                        break;
                                    case "270":
                                        delLineNamed = delLineNamed.Replace(".FT  ,.FT_INVERTEE", ".FT  ,.DOWN");
                                        break;
                                }
                                delLineNamed = delLineNamed.Replace("10,FONTHEIGHT", "10");
                                delLineNamed = delLineNamed.Replace("X,YGoes", posX.ToString());
                                delLineNamed = delLineNamed.Replace("Y,XGoes", posY.ToString());
                                break;
                            case "EPSON ESC/POC":
                                switch (d.FAngle)
                                {
                                    case "0":
                                        delLineNamed = delLineNamed.Replace(".MATRIX  ,.MATRIX_IXV", ".MATRIX  ,.HORIZANTAL");
                                        break;
                                    case "90":
                                        delLineNamed = delLineNamed.Replace(".MATRIX  ,.MATRIX_IXV", ".MATRIX  ,.UP");
                                        break;
                                    case "180":
                                        delLineNamed = delLineNamed.Replace(".MATRIX  ,.MATRIX_IXV", ".MATRIX  ,.MATRIX_IXV");
                                        break;
                                    case "270":
                                        delLineNamed = delLineNamed.Replace(".MATRIX  ,.MATRIX_IXV", ".MATRIX  ,.DOWN");
                                        break;
                                }
                                // The font size is written with two digits, so 8 becomes '08'.
                                delLineNamed = delLineNamed.Replace("10,TSPLFF", fontSiZe.ToString("00"));
                                delLineNamed = delLineNamed.Replace("X,YGoes", posX.ToString("0"));
                                delLineNamed = delLineNamed.Replace("Y,XGoes", posY.ToString("0"));
                                break;
                        }
                        // The font height and width placeholders are filled for every language,
                        // with an empty value written as 0.
                        delLineNamed = delLineNamed.Replace("10,MFONTHEIGHTI", Convert.ToInt32("0" + d.FFheight).ToString());
                        delLineNamed = delLineNamed.Replace("10,MFONTWIDTHI", Convert.ToInt32("0" + d.FFWidth).ToString());
                        // Data fields are written as bracketed names such as '[City]'. Text
                        // elements get their literal value.
                        if (d.FField.ToUpper().Trim() != "TEXT")
                            delLineNamed = delLineNamed.Replace("FIELDGoes", "[" + d.FField + "]");
                        else
                            delLineNamed = delLineNamed.Replace("TEXTGoes", d.FValue);

                    }
                    line1 = line1 + delLineNamed + Environment.NewLine;
                }
                line1 = line1 + ".BREAKLINE" + Environment.NewLine;
                // Moves the horizontal offset on by one label width plus the horizontal gap for
                // the next column. Int32.Parse throws on an empty box.
                ansiChar = ansiChar + Int32.Parse(txtLabelWidth.Text) + Int32.Parse(txtHGaps.Text);

            }
            // The whole template is assembled in memory and written in one call after all columns
            // are built.
            code = delLine + line1 + EndCode;
            StreamWriter sw = new StreamWriter(DirectoryName + "\\" + Fname);
            sw.Write(code);
            sw.Close();
        }
        /// <summary>
        /// Writes the 'PDFTPL' template: a header, the caret-joined names of the data fields, the
        /// same settings line saveLabelDesign writes, then each element's seventeen values in
        /// saved-file order.
        /// </summary>
        private void GenerateWinBarcodeDesign(String DirectoryName, String Fname)
        {
            String delLine = "";
            String delLineNamed = "";
            delLine = delLine + ".WINBARCODE 2" + Environment.NewLine;
            delLine = delLine + ".VECTOR" + Environment.NewLine;
            delLine = delLine + txtCols.Text + Environment.NewLine;
            // Collects the field names of visible elements that are not Text, each followed by a
            // caret.
            foreach (Control c in pnlDesigner.Controls)
            {
                delLineNamed = delLineNamed ?? "";
                if (c.GetType().Name == "LabelDesignTextBox" && c.Visible == true)
                {
                    LabelDesignTextBox d = (LabelDesignTextBox)c;
                    if (d.FField.ToUpper().Trim() != "TEXT")
                    {
                        delLineNamed = delLineNamed + d.FField + "^";

                    }
                }
            }
            try
            {
                // With no data fields the string is empty, Substring throws, and the catch keeps
                // it empty.
                delLineNamed = delLineNamed.Substring(0, delLineNamed.Length - 1);
            }
            catch (Exception e) { }
            delLine = delLine + delLineNamed + Environment.NewLine;

            delLine += txtLabelTop.Text + "^" + txtLableLeft.Text + "^" + txtLabelWidth.Text + "^" + txtLableHeight.Text + "^" +
                     txtHGaps.Text + "^" + txtVGaps.Text + "^" + txtRows.Text + "^" + txtCols.Text + "^" + cbPrinter.Text + "^" +
                     txtImage.Text + "^" + cbPrinterLanguage.Text;
            delLine += Environment.NewLine;
            string code = "";
            String line1 = "";
            String line2 = "";

            delLineNamed = "";

            // Every canvas control adds one line. line2 is reset each time, so hidden or other
            // controls add an empty line.
            foreach (Control c in pnlDesigner.Controls)
            {
                line1 = line1 ?? "";
                line2 = "";

                if (c.GetType().Name == "LabelDesignTextBox" && c.Visible == true)
                {
                    LabelDesignTextBox d = (LabelDesignTextBox)c;


                    line2 = line2 + d.FTop + "^";
                    line2 = line2 + d.FLeft + "^";
                    line2 = line2 + d.FWidth + "^";
                    line2 = line2 + d.FHeight + "^";
                    line2 = line2 + d.FLength + "^";
                    line2 = line2 + d.FAngle + "^";
                    line2 = line2 + d.FField + "^";
                    line2 = line2 + d.FValue + "^";
                    line2 = line2 + d.FFormat + "^";
                    line2 = line2 + d.FAlign + "^";
                    line2 = line2 + d.FFont + "^";
                    line2 = line2 + d.FFsize + "^";
                    line2 = line2 + d.FFontBold + "^";
                    line2 = line2 + d.FFontItalic + "^";
                    line2 = line2 + d.FFontUnderline + "^";
                    line2 = line2 + d.FFheight + "^";
                    line2 = line2 + d.FFWidth + "^";
                }
                line1 = line1 + line2 + Environment.NewLine;


            }

            // Nothing is written after the element lines.
            String EndSection = "";

            code = delLine + line1 + EndSection;
            StreamWriter sw = new StreamWriter(DirectoryName + "\\" + Fname);
            sw.Write(code);
            sw.Close();

        }
        /// <summary>
        /// Creates an element at the double-click point and makes it active. Both the element and
        /// the side panel are seeded with defaults: 120 × 20 pixels on screen, FWidth '200', the
        /// Text field with an empty value, left alignment, angle 0, and the current font size,
        /// style boxes and font-dimension boxes.
        /// </summary>
        private void pnlDesigner_DoubleClick(object sender, MouseEventArgs e)
        {
            LabelDesignTextBox text = new LabelDesignTextBox();
            text.Visible = true;
            pnlDesigner.Controls.Add(text);
            ActiveTextBox = text;

            text.FWidth = "200";
            text.Width = 120;
            text.FHeight = "20";
            text.Height = 20;
            // The maximum length is taken from whatever the length box currently shows.
            text.FLength = txtFLength.Text;

            text.Location = e.Location;

            // Setting a combo's text can raise its change handler, which writes into
            // ActiveTextBox. The element was made active first, so those writes land on it, and
            // the explicit assignment after each setting makes the value certain.
            cbFFont.Text = "DefaultFont";
            text.FFont = cbFFont.Text;
            cbFAngle.Text = "0";
            text.FAngle = cbFAngle.Text;
            cbFAlign.Text = "Left";
            text.FAlign = cbFAlign.Text;
            text.FFheight = txtFFontHeight.Text;
            text.FFWidth = txtFFontWidth.Text;

            // Selecting 'Text' can run cbFField_SelectedIndexChanged against the new element. The
            // lines after it set the field and value either way.
            cbFField.SelectedItem = "Text";
            text.FField = "Text";
            text.FValue = "";
            cbFFormat.SelectedItem = "<NOMAL>";
            text.FFormat = cbFFormat.Text;
            text.FFsize = cbFSize.Text;
            text.FFontBold = chkFBold.Checked.ToString();
            text.FFontItalic = chkFItalic.Checked.ToString();
            text.FFontUnderline = chkFUnderline.Checked.ToString();

            // Left and Top are set from the mouse point before FLeft and FTop copy them, so the
            // stored strings are canvas pixels.
            text.Left = e.X;
            text.Top = e.Y;
            text.BorderStyle = BorderStyle.FixedSingle;

            text.BackColor = Color.LightSkyBlue;
            txtFValue.Text = "";

            text.FLeft = text.Left.ToString();
            text.FTop = text.Top.ToString();


            // The handlers are attached after placement. The location handler is called once by
            // hand so the Left/Top boxes show the new element's stored position divided by the
            // scale factors.
            text.LocationChanged += dtb_LocationChanged;
            dtb_LocationChanged(null, null);
            text.Enter += dtb_Enter;
            text.TextChanged += dtb_TextChanged;
            // Focusing raises Enter, and dtb_Enter loads this element's values into the side
            // panel.
            text.Focus();
        }


        /// <summary>
        /// Shows the active element's stored left and top, divided by the scale factors. It reads
        /// FLeft and FTop rather than the control's current Left and Top, and ignores sender and e,
        /// so it can be called with null arguments.
        /// </summary>
        void dtb_LocationChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                // Integer division: FLeft '125' with Xdiff 2 shows 62.
                txtFLeft.Text = (Convert.ToInt32(ActiveTextBox.FLeft) / Xdiff).ToString();
                txtFTop.Text = (Convert.ToInt32(ActiveTextBox.FTop) / Ydiff).ToString();
            }
        }
        /// <summary>
        /// Makes the entered element active and copies its stored values into the side panel.
        /// Setting those controls can raise their change handlers, which write the same values back
        /// into the now-active element.
        /// </summary>
        void dtb_Enter(object sender, EventArgs e)
        {
            ActiveTextBox = (LabelDesignTextBox)sender;
            txtFLeft.Text = ActiveTextBox.FLeft.ToString();
            txtFTop.Text = ActiveTextBox.FTop.ToString();
            txtFWidth.Text = ActiveTextBox.FWidth;
            txtFHeight.Text = ActiveTextBox.FHeight;
            txtFLength.Text = ActiveTextBox.FLength.ToString();
            cbFAngle.SelectedItem = ActiveTextBox.FAngle;
            txtFValue.Text = ActiveTextBox.FValue;
            cbFField.SelectedItem = ActiveTextBox.FField;
            cbFFormat.SelectedItem = ActiveTextBox.FFormat;
            cbFAlign.SelectedItem = ActiveTextBox.FAlign;
            cbFFont.SelectedItem = ActiveTextBox.FFont;
            cbFSize.SelectedItem = ActiveTextBox.FFsize;
            txtFFontHeight.Text = ActiveTextBox.FFheight;
            txtFFontWidth.Text = ActiveTextBox.FFWidth;
            // For a Text element, the displayed text is restored from the value box just filled
            // from FValue.
            if (cbFField.Text.ToUpper() == "TEXT")
                ActiveTextBox.Text = txtFValue.Text;
            // Style flags are stored as the strings 'True' or 'False'. Convert.ToBoolean throws on
            // other non-null text, including an empty string.
            if (Convert.ToBoolean(ActiveTextBox.FFontBold))
                chkFBold.Checked = true;
            else
                chkFBold.Checked = false;

            if (Convert.ToBoolean(ActiveTextBox.FFontItalic))
                chkFItalic.Checked = true;
            else
                chkFItalic.Checked = false;
            if (Convert.ToBoolean(ActiveTextBox.FFontUnderline))
                chkFUnderline.Checked = true;
            else
                chkFUnderline.Checked = false;

        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// A data field shows its name in red and becomes read-only. 'Text' shows the value box
        /// contents in black and stays editable.
        /// </summary>
        private void cbFField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.FField = cbFField.SelectedItem.ToString();
                if (cbFField.SelectedItem.ToString() != "Text")
                {
                    ActiveTextBox.ForeColor = Color.Red;

                    ActiveTextBox.Text = cbFField.SelectedItem.ToString();
                    ActiveTextBox.ReadOnly = true;
                }
                else
                {
                    ActiveTextBox.ForeColor = Color.Black;
                    ActiveTextBox.Text = txtFValue.Text;
                    ActiveTextBox.ReadOnly = false;
                    cbFFormat.SelectedItem = "<NORMAL>";
                }
            }
        }
        /// <summary>
        /// While the field combo shows exactly 'Text', typing in an element copies its text into
        /// the value box and into its FValue.
        /// </summary>
        void dtb_TextChanged(object sender, EventArgs e)
        {
            if (cbFField.Text == "Text")
            {
                txtFValue.Text = ((LabelDesignTextBox)sender).Text;
                ((LabelDesignTextBox)sender).FValue = ((LabelDesignTextBox)sender).Text;

            }
        }

        /// <summary>
        /// Typed top × Ydiff is stored in FTop before Top changes. Moving the control raises
        /// LocationChanged, which then rewrites the boxes from the new stored value. Conversion
        /// errors are ignored by the catch.
        /// </summary>
        private void txtFTop_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (ActiveTextBox != null && txtFTop.Text != "")
                {
                    ActiveTextBox.FTop = (Convert.ToDouble(txtFTop.Text) * Ydiff).ToString();
                    ActiveTextBox.Top = Convert.ToInt32(txtFTop.Text) * Ydiff;
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Same as the top box: FLeft is updated before Left, so the location handler reads the new
        /// value; conversion errors are ignored.
        /// </summary>
        private void txtFLeft_KeyUp(object sender, KeyEventArgs e)
        {
            try
            {
                if (ActiveTextBox != null && txtFLeft.Text != "")
                {
                    ActiveTextBox.FLeft = (Convert.ToInt32(txtFLeft.Text) * Xdiff).ToString();
                    ActiveTextBox.Left = Convert.ToInt32(txtFLeft.Text) * Xdiff;
                }
            }
            catch (Exception ex) { }
        }


        /// <summary>
        /// Stores the length and sizes the element at 8 pixels per character, so 15 gives 120
        /// pixels. FWidth is not changed here, so the saved width still comes from the width box.
        /// </summary>
        private void txtFLength_TextChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null && txtFLength.Text != "")
            {
                if (txtFLength.Text.Length > 0)
                {
                    ActiveTextBox.FLength = txtFLength.Text;
                    ActiveTextBox.Width = Convert.ToInt32(txtFLength.Text) * 8;
                }
            }
        }

        /// <summary>
        /// With no active element, the null access throws and the catch drops the font choice.
        /// </summary>
        private void cbFFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                ActiveTextBox.FFont = cbFFont.Text.ToString();
            }
            catch (Exception ex) { }
        }
        private void changeTextBoxDetails()
        { }
        /// <summary>
        /// Each style checkbox stores 'True' or 'False' on the active element, the form dtb_Enter
        /// reads back. With no element active, the exception is swallowed.
        /// </summary>
        private void chkFBold_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ActiveTextBox.FFontBold = chkFBold.Checked.ToString();
            }
            catch (Exception ex) { }
        }

        private void chkFItalic_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ActiveTextBox.FFontItalic = chkFItalic.Checked.ToString();
            }
            catch (Exception ex) { }
        }

        private void chkFUnderline_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ActiveTextBox.FFontUnderline = chkFUnderline.Checked.ToString();
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// The size is kept as the combo text. GenerateThermalDesign later reads it as a number
        /// with "0" prepended.
        /// </summary>
        private void cbFSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
                ActiveTextBox.FFsize = cbFSize.Text;
        }

        /// <summary>
        /// Stores the alignment and applies it to the element's displayed text. Values other than
        /// Left, Center and Right are stored but leave the display unchanged.
        /// </summary>
        private void cbFAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.FAlign = cbFAlign.Text;
                switch (ActiveTextBox.FAlign)
                {
                    case "Left":
                        ActiveTextBox.TextAlign = HorizontalAlignment.Left;
                        break;
                    case "Center":
                        ActiveTextBox.TextAlign = HorizontalAlignment.Center;
                        break;
                    case "Right":
                        ActiveTextBox.TextAlign = HorizontalAlignment.Right;
                        break;
                }
            }
        }

        /// <summary>
        /// Empty text is not stored here. For Text elements, txtFValue_TextChanged stores every
        /// change, including clearing.
        /// </summary>
        private void txtFValue_KeyUp(object sender, KeyEventArgs e)
        {
            if (ActiveTextBox != null && txtFValue.Text != "")
            {
                ActiveTextBox.FValue = txtFValue.Text;
            }
        }

        /// <summary>
        /// An empty angle is ignored, so the element keeps its previous angle.
        /// </summary>
        private void cbFAngle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null && cbFAngle.Text != "")
            {
                ActiveTextBox.FAngle = cbFAngle.Text;
            }
        }

        /// <summary>
        /// When the field combo shows 'H_SEPERATOR', the format is set to ';' before it is stored.
        /// </summary>
        private void cbFFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {

                if (cbFField.Text == "H_SEPERATOR")
                    cbFFormat.SelectedItem = ";";
                ActiveTextBox.FFormat = cbFFormat.Text;
            }
        }

        /// <summary>
        /// Only non-empty text is stored here. txtFFontHeight_TextChanged also stores it, including
        /// empty text.
        /// </summary>
        private void txtFFontHeight_KeyUp(object sender, KeyEventArgs e)
        {
            if (ActiveTextBox != null && txtFFontHeight.Text != "")
            {
                ActiveTextBox.FFheight = txtFFontHeight.Text;
            }
        }

        private void txtFFontWidth_KeyUp(object sender, KeyEventArgs e)
        {
            if (ActiveTextBox != null && txtFFontWidth.Text != "")
            {
                ActiveTextBox.FFWidth = txtFFontWidth.Text;
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenLabelDesign();
        }

        /// <summary>
        /// The form is cleared only after a file is chosen, so cancelling keeps the current design.
        /// The chosen path is kept for the autosave used by the set-as-default buttons.
        /// </summary>
        private void OpenLabelDesign()
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "PDF files (*.PDFT)|*.PDFT";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                clearAllFields();
                StreamReader w = new StreamReader(openFileDialog1.FileName);
                OpenedFileName = openFileDialog1.FileName;
                String line = "";
                bool settingsNext = false;

                while (!w.EndOfStream)
                {
                    line = w.ReadLine();
                    // The settings line follows the ".TOP^LEFT^..." header. Other dotted lines and
                    // lines with too few columns for an element are skipped.
                    if (settingsNext)
                        ReadCommonSettings(line);
                    else if (!line.StartsWith(".") && line.Split(new Char[] { '^' }).Length > (int)BarcodeLebelFields.FFWidth)
                        ReadControls(line);
                    // Evaluated after the current line is handled, so the flag applies only to the
                    // next line.
                    settingsNext = line.StartsWith(".TOP^");

                }
                w.Close();
            }
        }
        /// <summary>
        /// Turns one saved element line into a new canvas element and makes it active. All
        /// seventeen values are restored along with the on-screen position, width, colour and
        /// alignment. Positions are multiplied by Xdiff and Ydiff, and FLeft and FTop store the
        /// resulting pixels.
        /// </summary>
        private void ReadControls(String line)
        {
            // Lines whose first character is a comma are skipped.
            if (line.Substring(0, 1) != "," && line.Substring(0, 1) != "+/-")
            {
                LabelDesignTextBox dtb = new LabelDesignTextBox();
                dtb.Visible = true;
                ActiveTextBox = dtb;

                dtb.Focus();

                cbFFormat.SelectedItem = "<NORMAL>";
                // The "0" prefix reads an empty column as 0: '' becomes '0', and '35' becomes
                // '035', which is 35.
                dtb.Top = Ydiff * Convert.ToInt32("0" + line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FTop]);

                dtb.Left = Xdiff * Convert.ToInt32("0" + line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FLeft]);

                dtb.FLeft = dtb.Left.ToString();
                dtb.FTop = dtb.Top.ToString();

                // The remaining columns are copied as strings with no checks. Values are only
                // converted later, where they are used.
                dtb.FWidth = line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FWidth];
                dtb.FHeight = line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FHeight];

                dtb.FLength = line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.Flenght];
                dtb.FAngle = line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FAngle];

                dtb.FField = line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FFiled];
                dtb.FValue = line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FValue];
                dtb.FFormat = line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FFormat];
                dtb.FAlign = line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FAlign];

                dtb.FFont = line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FFont];
                dtb.FFsize = line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FFontSize];
                dtb.FFontBold = line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FBold];
                dtb.FFontItalic = line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FItalic];
                dtb.FFontUnderline = line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FUnderLine];
                dtb.FFheight = line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FFHeight];
                dtb.FFWidth = line.Split(new Char[] { '^' })[(int)BarcodeLebelFields.FFWidth];

                // The allowed length comes from the saved value. An empty column becomes 0
                // through the "0" prefix.
                dtb.MaxLength = Convert.ToInt32("0" + dtb.FLength);
                // Data-field elements display their field name; Text elements display their value.
                dtb.Text = dtb.FField;

                if (dtb.Text.ToUpper() == "TEXT")
                {
                    dtb.Text = dtb.FValue;
                }

                // Width is applied after the control joins the panel, from FWidth with empty read
                // as 0.
                pnlDesigner.Controls.Add(dtb);
                dtb.Width = Convert.ToInt32("0" + dtb.FWidth);

                // The location handler is called by hand while ActiveTextBox is this element,
                // which fills the Left/Top boxes with its position.
                dtb.Enter += dtb_Enter;

                dtb.LocationChanged += dtb_LocationChanged;
                dtb_LocationChanged(null, null);
                dtb.TextChanged += dtb_TextChanged;
                // The comparison is case-sensitive, so only exactly 'Text' keeps the default
                // colour.
                if (dtb.FField != "Text")
                    dtb.ForeColor = Color.Red;
                switch (dtb.FAlign)
                {
                    case "Left":
                        dtb.TextAlign = HorizontalAlignment.Left;
                        break;
                    case "Center":
                        dtb.TextAlign = HorizontalAlignment.Center;
                        break;
                    case "Right":
                        dtb.TextAlign = HorizontalAlignment.Right;
                        break;
                }

            }

        }
        /// <summary>
        /// Reads the settings line from column 0 onward, with the language at column 10. A missing
        /// column throws an IndexOutOfRange exception.
        /// </summary>
        private void ReadCommonSettings(String line)
        {
            // t walks the columns in the order saveLabelDesign writes them.
            int t = 0;

            txtLabelTop.Text = line.Split(new Char[] { '^' })[t]; t++;

            txtLableLeft.Text = line.Split(new Char[] { '^' })[t]; t++;
            txtLabelWidth.Text = line.Split(new Char[] { '^' })[t]; t++;

            txtLableHeight.Text = line.Split(new Char[] { '^' })[t]; t++;

            txtHGaps.Text = line.Split(new Char[] { '^' })[t]; t++;

            txtVGaps.Text = line.Split(new Char[] { '^' })[t]; t++;

            txtRows.Text = line.Split(new Char[] { '^' })[t]; t++;
            txtCols.Text = line.Split(new Char[] { '^' })[t]; t++;

            cbPrinter.Text = line.Split(new Char[] { '^' })[t]; t++;
            txtImage.Text = line.Split(new Char[] { '^' })[t]; t++;
            String printerLanguage = line.Split(new Char[] { '^' })[t]; t++;
            // An empty language column becomes 'STAR MODE'.
            if (printerLanguage == "")
                printerLanguage = "STAR MODE";
            // Selecting a language can raise cbPrinterLanguage_SelectedIndexChanged, which writes
            // the choice to a file beside the executable.
            cbPrinterLanguage.SelectedItem = printerLanguage;

            try
            {
                if (txtImage.Text != "")
                {
                    // The canvas size is passed through GraphicExtensions.ConvertTwipsToXPixels,
                    // and the image is resized to the result. It is then shown at the top-left
                    // with no further scaling.
                    int width = GraphicExtensions.ConvertTwipsToXPixels(this.CreateGraphics(), pnlDesigner.Width);
                    int height = GraphicExtensions.ConvertTwipsToXPixels(this.CreateGraphics(), pnlDesigner.Height);
                    // The image path is the one read into txtImage above. Any load failure shows a
                    // message and leaves the canvas without a background.
                    System.Drawing.Bitmap b = (Bitmap)Image.FromFile(txtImage.Text);
                    System.Drawing.Bitmap b2 = new Bitmap(b, new Size(width, height));

                    pnlDesigner.BackgroundImage = b2;
                    pnlDesigner.BackgroundImageLayout = ImageLayout.None;
                    t++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("This system couldn't find similar image in your Computer , try resize that image and save with the design");
            }
        }

        /// <summary>
        /// Asks for confirmation only when there is something to clear: an active element or a
        /// background image.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null || this.pnlDesigner.BackgroundImage != null)
                if (MessageBox.Show("Do you really need to clear ?", "Briterel", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    clearAllFields();
        }
        /// <summary>
        /// ActiveTextBox is cleared before the side-panel boxes are reset, so their change handlers
        /// have no element to write into.
        /// </summary>
        private void clearAllFields()
        {
            pnlDesigner.Controls.Clear();
            ActiveTextBox = null;
            pnlDesigner.BackgroundImage = null;
            txtFLeft.Text = "0";
            txtFTop.Text = "0";
            txtFLength.Text = "0";
            cbFAngle.Text = "0";
            cbFField.Text = "";
            txtFValue.Text = "";
            cbFFormat.Text = "<NOMAL>";
            cbFAlign.Text = "Left";

            chkFBold.Checked = false;
            chkFItalic.Checked = false;
            chkFUnderline.Checked = false;
            cbFSize.Text = "8";
        }

        /// <summary>
        /// Deletes the active element after confirmation. Hiding it first keeps save and generation
        /// from using it, since both skip invisible controls. The Contains check clears
        /// ActiveTextBox only once Dispose has taken the control off the panel.
        /// </summary>
        private void btnlblDelete_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                if (pnlDesigner.Controls.Contains(ActiveTextBox))
                {
                    if (MessageBox.Show("Do you really need to delte this Control ?", "Briterel Barcode Designer", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        ActiveTextBox.Visible = false;
                        ActiveTextBox.Dispose();
                        if (!pnlDesigner.Controls.Contains(ActiveTextBox))
                            ActiveTextBox = null;
                    }
                }
            }
        }

        /// <summary>
        /// Clears only the displayed text. While the field combo shows 'Text', dtb_TextChanged then
        /// clears the value box and FValue as well.
        /// </summary>
        private void btnlblClear_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
                ActiveTextBox.Text = "";
        }


        private void txtFLeft_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the on-screen width from the box (empty reads as 0) and stores the resulting pixel
        /// width in FWidth.
        /// </summary>
        private void txtFWidth_TextChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.Width = Convert.ToInt32("0" + txtFWidth.Text);
                ActiveTextBox.FWidth = ActiveTextBox.Width.ToString();
            }
        }

        private void txtFHeight_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Keeps a Text element's displayed text and FValue in step with the value box.
        /// </summary>
        private void txtFValue_TextChanged(object sender, EventArgs e)
        {
            if (cbFField.Text == "Text" && ActiveTextBox != null)
            {
                ActiveTextBox.Text = txtFValue.Text;
                ActiveTextBox.FValue = txtFValue.Text;
            }
        }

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
        /// Writes the current design as a fixed template beside the executable: 'PDF.LBL' through
        /// GenerateThermalDesign for languages other than 'PDFTPL', otherwise 'PDFTAG.PDFT'. With
        /// autosave checked, the design is also saved to OpenedFileName. If that path is empty,
        /// saveLabelDesign prompts for a name and also generates a named template.
        /// </summary>
        private void btnSetAsDefault_Click(object sender, EventArgs e)
        {
            if (cbPrinterLanguage.Text != "PDFTPL")
            {
                GenerateThermalDesign(System.IO.Path.GetDirectoryName(Application.ExecutablePath)
                         + "", "PDF.LBL");
                if (chkAutosave.Checked)
                    saveLabelDesign(OpenedFileName);
            }
            else
            {
                if (chkAutosave.Checked)
                    saveLabelDesign(OpenedFileName);
                GenerateWinBarcodeDesign(System.IO.Path.GetDirectoryName(Application.ExecutablePath)
                         + "", "PDFTAG.PDFT");
            }
        }
        private void pnlDesigner_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Stores the selected language as plain text in 'PrinterLangauge.POLOC' beside the
        /// executable, replacing its previous contents. Write errors are ignored.
        /// </summary>
        private void cbPrinterLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                StreamWriter w = new StreamWriter(System.IO.Path.GetDirectoryName(Application.ExecutablePath)
                         + "\\PrinterLangauge.POLOC");
                w.Write(cbPrinterLanguage.Text);
                w.Close();
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Works like btnSetAsDefault_Click but writes two copies: 'PDFLBL.LBL' and 'DEFAULT.LBL',
        /// or 'PDFTAG.PDFT' and 'DEFAULT.PDFT'.
        /// </summary>
        private void btnSetAsDefault2_Click(object sender, EventArgs e)
        {
            if (cbPrinterLanguage.Text != "PDFTPL")
            {
                GenerateThermalDesign(System.IO.Path.GetDirectoryName(Application.ExecutablePath)
                         + "", "PDFLBL.LBL");
                GenerateThermalDesign(System.IO.Path.GetDirectoryName(Application.ExecutablePath)
                         + "", "DEFAULT.LBL");
                if (chkAutosave.Checked)
                    saveLabelDesign(OpenedFileName);
            }
            else
            {
                if (chkAutosave.Checked)
                    saveLabelDesign(OpenedFileName);
                GenerateWinBarcodeDesign(System.IO.Path.GetDirectoryName(Application.ExecutablePath)
                         + "", "PDFTAG.PDFT");
                GenerateWinBarcodeDesign(System.IO.Path.GetDirectoryName(Application.ExecutablePath)
                         + "", "DEFAULT.PDFT");
            }
        }

        private void btnSetDefaultTag_Click(object sender, EventArgs e)
        {

        }

        private void label27_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The component container is released only on explicit disposal, before the base form does
        /// its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out every control and wires the handlers the methods above rely on:
        /// canvas double-click, the field, style and size change handlers, the Left/Top KeyUp
        /// handlers, and the toolbar and default buttons. The language combo starts at 'PDFTPL',
        /// its only listed item. The angle and alignment combos list the values the code switches
        /// on.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsButtons = new ToolStrip();
            this.btnSave = new ToolStripButton();
            this.btnOpen = new ToolStripButton();
            this.btnDelete = new ToolStripButton();
            this.btnClear = new ToolStripButton();
            this.btnRefresh = new ToolStripButton();
            this.btnClose = new ToolStripButton();
            this.grpSettings = new GroupBox();
            this.btnSetAsDefault2 = new Button();
            this.chkAutosave = new CheckBox();
            this.btnSetAsDefault = new Button();
            this.groupBox2 = new GroupBox();
            this.comboBox2 = new ComboBox();
            this.comboBox1 = new ComboBox();
            this.label25 = new Label();
            this.label26 = new Label();
            this.txtImage = new TextBox();
            this.label20 = new Label();
            this.label8 = new Label();
            this.label9 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.cbPrinter = new ComboBox();
            this.txtCols = new IntegerTextBox();
            this.txtRows = new IntegerTextBox();
            this.label4 = new Label();
            this.txtVGaps = new IntegerTextBox();
            this.txtHGaps = new IntegerTextBox();
            this.label3 = new Label();
            this.txtLableLeft = new IntegerTextBox();
            this.txtLabelTop = new IntegerTextBox();
            this.label2 = new Label();
            this.txtLableHeight = new IntegerTextBox();
            this.txtLabelWidth = new IntegerTextBox();
            this.label1 = new Label();
            this.pnlDesigner = new Panel();
            this.pnlSettingsDesigner = new Panel();
            this.groupBox1 = new GroupBox();
            this.label22 = new Label();
            this.txtFFontWidth = new IntegerTextBox();
            this.txtFFontHeight = new IntegerTextBox();
            this.label23 = new Label();
            this.label13 = new Label();
            this.txtFHeight = new IntegerTextBox();
            this.txtFWidth = new IntegerTextBox();
            this.label24 = new Label();
            this.btnlblClear = new Button();
            this.btnlblDelete = new Button();
            this.cbFSize = new ComboBox();
            this.label10 = new Label();
            this.cbFFont = new ComboBox();
            this.chkFUnderline = new CheckBox();
            this.chkFItalic = new CheckBox();
            this.chkFBold = new CheckBox();
            this.cbFAlign = new ComboBox();
            this.label21 = new Label();
            this.cbFAngle = new ComboBox();
            this.label19 = new Label();
            this.label18 = new Label();
            this.cbFFormat = new ComboBox();
            this.txtFValue = new TextBox();
            this.label17 = new Label();
            this.label16 = new Label();
            this.cbFField = new ComboBox();
            this.label15 = new Label();
            this.txtFLength = new IntegerTextBox();
            this.label14 = new Label();
            this.label11 = new Label();
            this.txtFLeft = new IntegerTextBox();
            this.txtFTop = new IntegerTextBox();
            this.label12 = new Label();
            this.cbPrinterLanguage = new ComboBox();
            this.label27 = new Label();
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
            this.tsButtons.BackgroundImageLayout = ImageLayout.Center;
            this.tsButtons.ControlCode = null;
            this.tsButtons.Items.AddRange(new ToolStripItem[] {
            this.btnSave,
            this.btnOpen,
            this.btnDelete,
            this.btnClear,
            this.btnRefresh,
            this.btnClose});
            this.tsButtons.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.tsButtons.Location = new Point(0, 0);
            this.tsButtons.Margin = new Padding(100, 0, 0, 0);
            this.tsButtons.MinimumSize = new Size(60, 20);
            this.tsButtons.Name = "tsButtons";
            this.tsButtons.Size = new Size(916, 30);
            this.tsButtons.TabIndex = 117;
            // 
            // btnSave
            // 
            this.btnSave.AutoSize = false;
            this.btnSave.Image = JalroNia.Properties.Resources.saveHS;
            this.btnSave.ImageTransparentColor = Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(53, 20);
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.TextDirection = ToolStripTextDirection.Horizontal;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Image = JalroNia.Properties.Resources.Open_16x16;
            this.btnOpen.ImageTransparentColor = Color.Magenta;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(56, 20);
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = JalroNia.Properties.Resources.Delete_16x16;
            this.btnDelete.ImageTransparentColor = Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(60, 20);
            this.btnDelete.Visible = false;
            // 
            // btnClear
            // 
            this.btnClear.Image = JalroNia.Properties.Resources.Cancel_16x16;
            this.btnClear.ImageTransparentColor = Color.Magenta;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(54, 20);
            this.btnClear.Visible = false;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = JalroNia.Properties.Resources.refresh;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(66, 20);
            this.btnRefresh.Visible = false;
            // 
            // btnClose
            // 
            this.btnClose.Image = JalroNia.Properties.Resources.Exit;
            this.btnClose.ImageScaling = ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = Color.Magenta;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(56, 20);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // grpSettings
            // 
            this.grpSettings.ControlCode = null;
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
            this.grpSettings.Location = new Point(0, 33);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.Size = new Size(904, 100);
            this.grpSettings.TabIndex = 116;
            this.grpSettings.TabStop = false;
            // 
            // btnSetAsDefault2
            // 
            this.btnSetAsDefault2.ButtonValue = null;
            this.btnSetAsDefault2.ControlCode = null;
            this.btnSetAsDefault2.Location = new Point(770, 52);
            this.btnSetAsDefault2.Name = "btnSetAsDefault2";
            this.btnSetAsDefault2.Size = new Size(97, 23);
            this.btnSetAsDefault2.TabIndex = 59;
            this.btnSetAsDefault2.UseVisualStyleBackColor = true;
            this.btnSetAsDefault2.Click += new EventHandler(this.btnSetAsDefault2_Click);
            // 
            // chkAutosave
            // 
            this.chkAutosave.AutoFoucsToNextControl = true;
            this.chkAutosave.AutoSize = true;
            this.chkAutosave.ControlCode = null;
            this.chkAutosave.ControlValue = null;
            this.chkAutosave.Location = new Point(667, 30);
            this.chkAutosave.Name = "chkAutosave";
            this.chkAutosave.Size = new Size(137, 17);
            this.chkAutosave.TabIndex = 58;
            this.chkAutosave.UseVisualStyleBackColor = true;
            // 
            // btnSetAsDefault
            // 
            this.btnSetAsDefault.ButtonValue = null;
            this.btnSetAsDefault.ControlCode = null;
            this.btnSetAsDefault.Location = new Point(667, 52);
            this.btnSetAsDefault.Name = "btnSetAsDefault";
            this.btnSetAsDefault.Size = new Size(97, 23);
            this.btnSetAsDefault.TabIndex = 57;
            this.btnSetAsDefault.UseVisualStyleBackColor = true;
            this.btnSetAsDefault.Click += new EventHandler(this.btnSetAsDefault_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.ControlCode = null;
            this.groupBox2.Controls.Add(this.comboBox2);
            this.groupBox2.Controls.Add(this.comboBox1);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Location = new Point(519, 16);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(142, 73);
            this.groupBox2.TabIndex = 56;
            this.groupBox2.TabStop = false;
            this.groupBox2.Visible = false;
            // 
            // comboBox2
            // 
            this.comboBox2.AllowDrop = true;
            this.comboBox2.AllowEmptyString = true;
            this.comboBox2.AllowNonListItem = false;
            this.comboBox2.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboBox2.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBox2.AutoFocusToPreviousControl = true;
            this.comboBox2.AutoFoucsToNextControl = true;
            this.comboBox2.ControlCode = null;
            this.comboBox2.ControlValue = null;
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.HasControlKeyPressed = false;
            this.comboBox2.Location = new Point(74, 41);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new Size(57, 21);
            this.comboBox2.TabIndex = 52;
            // 
            // comboBox1
            // 
            this.comboBox1.AllowDrop = true;
            this.comboBox1.AllowEmptyString = true;
            this.comboBox1.AllowNonListItem = false;
            this.comboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.comboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.comboBox1.AutoFocusToPreviousControl = true;
            this.comboBox1.AutoFoucsToNextControl = true;
            this.comboBox1.ControlCode = null;
            this.comboBox1.ControlValue = null;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.HasControlKeyPressed = false;
            this.comboBox1.Location = new Point(74, 18);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new Size(57, 21);
            this.comboBox1.TabIndex = 51;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ControlCode = null;
            this.label25.Location = new Point(15, 41);
            this.label25.Name = "label25";
            this.label25.Size = new Size(51, 13);
            this.label25.TabIndex = 50;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ControlCode = null;
            this.label26.Location = new Point(15, 18);
            this.label26.Name = "label26";
            this.label26.Size = new Size(37, 13);
            this.label26.TabIndex = 47;
            // 
            // txtImage
            // 
            this.txtImage.AllowEmptyString = true;
            this.txtImage.AutoFocusToPreviousControl = true;
            this.txtImage.AutoFoucsToNextControl = true;
            this.txtImage.ControlCode = null;
            this.txtImage.ControlValue = null;
            this.txtImage.HideSelection = false;
            this.txtImage.Location = new Point(333, 65);
            this.txtImage.Name = "txtImage";
            this.txtImage.Size = new Size(180, 20);
            this.txtImage.TabIndex = 10;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ControlCode = null;
            this.label20.Location = new Point(286, 68);
            this.label20.Name = "label20";
            this.label20.Size = new Size(37, 13);
            this.label20.TabIndex = 38;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ControlCode = null;
            this.label8.Location = new Point(420, 45);
            this.label8.Name = "label8";
            this.label8.Size = new Size(27, 13);
            this.label8.TabIndex = 17;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ControlCode = null;
            this.label9.Location = new Point(405, 19);
            this.label9.Name = "label9";
            this.label9.Size = new Size(40, 13);
            this.label9.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ControlCode = null;
            this.label7.Location = new Point(126, 47);
            this.label7.Name = "label7";
            this.label7.Size = new Size(38, 13);
            this.label7.TabIndex = 15;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ControlCode = null;
            this.label6.Location = new Point(138, 21);
            this.label6.Name = "label6";
            this.label6.Size = new Size(26, 13);
            this.label6.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ControlCode = null;
            this.label5.Location = new Point(14, 71);
            this.label5.Name = "label5";
            this.label5.Size = new Size(39, 13);
            this.label5.TabIndex = 13;
            // 
            // cbPrinter
            // 
            this.cbPrinter.AllowDrop = true;
            this.cbPrinter.AllowEmptyString = true;
            this.cbPrinter.AllowNonListItem = false;
            this.cbPrinter.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbPrinter.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbPrinter.AutoFocusToPreviousControl = true;
            this.cbPrinter.AutoFoucsToNextControl = true;
            this.cbPrinter.ControlCode = null;
            this.cbPrinter.ControlValue = null;
            this.cbPrinter.FormattingEnabled = true;
            this.cbPrinter.HasControlKeyPressed = false;
            this.cbPrinter.Location = new Point(57, 68);
            this.cbPrinter.Name = "cbPrinter";
            this.cbPrinter.Size = new Size(172, 21);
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
            this.txtCols.Location = new Point(452, 42);
            this.txtCols.Name = "txtCols";
            this.txtCols.Size = new Size(61, 20);
            this.txtCols.TabIndex = 9;
            this.txtCols.TextAlign = HorizontalAlignment.Right;
            // 
            // txtRows
            // 
            this.txtRows.AllowEmptyString = true;
            this.txtRows.AutoFocusToPreviousControl = true;
            this.txtRows.AutoFoucsToNextControl = true;
            this.txtRows.ControlCode = null;
            this.txtRows.ControlValue = null;
            this.txtRows.HideSelection = false;
            this.txtRows.Location = new Point(333, 42);
            this.txtRows.Name = "txtRows";
            this.txtRows.Size = new Size(61, 20);
            this.txtRows.TabIndex = 8;
            this.txtRows.TextAlign = HorizontalAlignment.Right;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ControlCode = null;
            this.label4.Location = new Point(286, 44);
            this.label4.Name = "label4";
            this.label4.Size = new Size(36, 13);
            this.label4.TabIndex = 9;
            // 
            // txtVGaps
            // 
            this.txtVGaps.AllowEmptyString = true;
            this.txtVGaps.AutoFocusToPreviousControl = true;
            this.txtVGaps.AutoFoucsToNextControl = true;
            this.txtVGaps.BackColor = Color.White;
            this.txtVGaps.ControlCode = null;
            this.txtVGaps.ControlValue = null;
            this.txtVGaps.HideSelection = false;
            this.txtVGaps.Location = new Point(452, 16);
            this.txtVGaps.Name = "txtVGaps";
            this.txtVGaps.Size = new Size(61, 20);
            this.txtVGaps.TabIndex = 7;
            this.txtVGaps.Text = "0";
            this.txtVGaps.TextAlign = HorizontalAlignment.Right;
            // 
            // txtHGaps
            // 
            this.txtHGaps.AllowEmptyString = true;
            this.txtHGaps.AutoFocusToPreviousControl = true;
            this.txtHGaps.AutoFoucsToNextControl = true;
            this.txtHGaps.ControlCode = null;
            this.txtHGaps.ControlValue = null;
            this.txtHGaps.HideSelection = false;
            this.txtHGaps.Location = new Point(333, 16);
            this.txtHGaps.Name = "txtHGaps";
            this.txtHGaps.Size = new Size(61, 20);
            this.txtHGaps.TabIndex = 6;
            this.txtHGaps.Text = "0";
            this.txtHGaps.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new Point(286, 20);
            this.label3.Name = "label3";
            this.label3.Size = new Size(41, 13);
            this.label3.TabIndex = 6;
            // 
            // txtLableLeft
            // 
            this.txtLableLeft.AllowEmptyString = true;
            this.txtLableLeft.AutoFocusToPreviousControl = true;
            this.txtLableLeft.AutoFoucsToNextControl = true;
            this.txtLableLeft.ControlCode = null;
            this.txtLableLeft.ControlValue = null;
            this.txtLableLeft.HideSelection = false;
            this.txtLableLeft.Location = new Point(168, 17);
            this.txtLableLeft.Name = "txtLableLeft";
            this.txtLableLeft.Size = new Size(61, 20);
            this.txtLableLeft.TabIndex = 2;
            this.txtLableLeft.Text = "0";
            this.txtLableLeft.TextAlign = HorizontalAlignment.Right;
            // 
            // txtLabelTop
            // 
            this.txtLabelTop.AllowEmptyString = true;
            this.txtLabelTop.AutoFocusToPreviousControl = true;
            this.txtLabelTop.AutoFoucsToNextControl = true;
            this.txtLabelTop.ControlCode = null;
            this.txtLabelTop.ControlValue = null;
            this.txtLabelTop.HideSelection = false;
            this.txtLabelTop.Location = new Point(57, 17);
            this.txtLabelTop.Name = "txtLabelTop";
            this.txtLabelTop.Size = new Size(61, 20);
            this.txtLabelTop.TabIndex = 1;
            this.txtLabelTop.Text = "0";
            this.txtLabelTop.TextAlign = HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new Point(25, 21);
            this.label2.Name = "label2";
            this.label2.Size = new Size(25, 13);
            this.label2.TabIndex = 3;
            // 
            // txtLableHeight
            // 
            this.txtLableHeight.AllowEmptyString = true;
            this.txtLableHeight.AutoFocusToPreviousControl = true;
            this.txtLableHeight.AutoFoucsToNextControl = true;
            this.txtLableHeight.ControlCode = null;
            this.txtLableHeight.ControlValue = null;
            this.txtLableHeight.HideSelection = false;
            this.txtLableHeight.Location = new Point(168, 43);
            this.txtLableHeight.Name = "txtLableHeight";
            this.txtLableHeight.Size = new Size(61, 20);
            this.txtLableHeight.TabIndex = 4;
            this.txtLableHeight.Text = "0";
            this.txtLableHeight.TextAlign = HorizontalAlignment.Right;
            // 
            // txtLabelWidth
            // 
            this.txtLabelWidth.AllowEmptyString = true;
            this.txtLabelWidth.AutoFocusToPreviousControl = true;
            this.txtLabelWidth.AutoFoucsToNextControl = true;
            this.txtLabelWidth.ControlCode = null;
            this.txtLabelWidth.ControlValue = null;
            this.txtLabelWidth.HideSelection = false;
            this.txtLabelWidth.Location = new Point(57, 42);
            this.txtLabelWidth.Name = "txtLabelWidth";
            this.txtLabelWidth.Size = new Size(61, 20);
            this.txtLabelWidth.TabIndex = 3;
            this.txtLabelWidth.Text = "0";
            this.txtLabelWidth.TextAlign = HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new Point(16, 45);
            this.label1.Name = "label1";
            this.label1.Size = new Size(35, 13);
            this.label1.TabIndex = 0;
            // 
            // pnlDesigner
            // 
            this.pnlDesigner.BackColor = Color.White;
            this.pnlDesigner.BorderStyle = BorderStyle.FixedSingle;
            this.pnlDesigner.ControlCode = null;
            this.pnlDesigner.Location = new Point(303, 136);
            this.pnlDesigner.Name = "pnlDesigner";
            this.pnlDesigner.RightToLeft = RightToLeft.No;
            this.pnlDesigner.Size = new Size(601, 367);
            this.pnlDesigner.TabIndex = 121;
            this.pnlDesigner.Paint += new PaintEventHandler(this.pnlDesigner_Paint);
            this.pnlDesigner.MouseDoubleClick += new MouseEventHandler(this.pnlDesigner_DoubleClick);
            // 
            // pnlSettingsDesigner
            // 
            this.pnlSettingsDesigner.BorderStyle = BorderStyle.FixedSingle;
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
            this.pnlSettingsDesigner.Location = new Point(3, 136);
            this.pnlSettingsDesigner.Name = "pnlSettingsDesigner";
            this.pnlSettingsDesigner.RightToLeft = RightToLeft.No;
            this.pnlSettingsDesigner.Size = new Size(294, 381);
            this.pnlSettingsDesigner.TabIndex = 11;
            // 
            // groupBox1
            // 
            this.groupBox1.ControlCode = null;
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.txtFFontWidth);
            this.groupBox1.Controls.Add(this.txtFFontHeight);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Location = new Point(3, 235);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(286, 41);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ControlCode = null;
            this.label22.Location = new Point(164, 15);
            this.label22.Name = "label22";
            this.label22.Size = new Size(44, 13);
            this.label22.TabIndex = 50;
            // 
            // txtFFontWidth
            // 
            this.txtFFontWidth.AllowEmptyString = true;
            this.txtFFontWidth.AutoFocusToPreviousControl = true;
            this.txtFFontWidth.AutoFoucsToNextControl = true;
            this.txtFFontWidth.ControlCode = null;
            this.txtFFontWidth.ControlValue = null;
            this.txtFFontWidth.HideSelection = false;
            this.txtFFontWidth.Location = new Point(213, 11);
            this.txtFFontWidth.Name = "txtFFontWidth";
            this.txtFFontWidth.Size = new Size(61, 20);
            this.txtFFontWidth.TabIndex = 49;
            this.txtFFontWidth.Text = "20";
            this.txtFFontWidth.TextAlign = HorizontalAlignment.Right;
            this.txtFFontWidth.TextChanged += new EventHandler(this.txtFFontWidth_TextChanged);
            // 
            // txtFFontHeight
            // 
            this.txtFFontHeight.AllowEmptyString = true;
            this.txtFFontHeight.AutoFocusToPreviousControl = true;
            this.txtFFontHeight.AutoFoucsToNextControl = true;
            this.txtFFontHeight.ControlCode = null;
            this.txtFFontHeight.ControlValue = null;
            this.txtFFontHeight.HideSelection = false;
            this.txtFFontHeight.Location = new Point(65, 15);
            this.txtFFontHeight.Name = "txtFFontHeight";
            this.txtFFontHeight.Size = new Size(47, 20);
            this.txtFFontHeight.TabIndex = 48;
            this.txtFFontHeight.TextAlign = HorizontalAlignment.Right;
            this.txtFFontHeight.TextChanged += new EventHandler(this.txtFFontHeight_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ControlCode = null;
            this.label23.Location = new Point(15, 18);
            this.label23.Name = "label23";
            this.label23.Size = new Size(47, 13);
            this.label23.TabIndex = 47;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ControlCode = null;
            this.label13.Location = new Point(126, 58);
            this.label13.Name = "label13";
            this.label13.Size = new Size(38, 13);
            this.label13.TabIndex = 54;
            // 
            // txtFHeight
            // 
            this.txtFHeight.AllowEmptyString = true;
            this.txtFHeight.AutoFocusToPreviousControl = true;
            this.txtFHeight.AutoFoucsToNextControl = true;
            this.txtFHeight.ControlCode = null;
            this.txtFHeight.ControlValue = null;
            this.txtFHeight.HideSelection = false;
            this.txtFHeight.Location = new Point(168, 55);
            this.txtFHeight.Name = "txtFHeight";
            this.txtFHeight.Size = new Size(61, 20);
            this.txtFHeight.TabIndex = 53;
            this.txtFHeight.Text = "0";
            this.txtFHeight.TextAlign = HorizontalAlignment.Right;
            this.txtFHeight.TextChanged += new EventHandler(this.txtFHeight_TextChanged);
            // 
            // txtFWidth
            // 
            this.txtFWidth.AllowEmptyString = true;
            this.txtFWidth.AutoFocusToPreviousControl = true;
            this.txtFWidth.AutoFoucsToNextControl = true;
            this.txtFWidth.ControlCode = null;
            this.txtFWidth.ControlValue = null;
            this.txtFWidth.HideSelection = false;
            this.txtFWidth.Location = new Point(57, 55);
            this.txtFWidth.Name = "txtFWidth";
            this.txtFWidth.Size = new Size(61, 20);
            this.txtFWidth.TabIndex = 52;
            this.txtFWidth.Text = "0";
            this.txtFWidth.TextAlign = HorizontalAlignment.Right;
            this.txtFWidth.TextChanged += new EventHandler(this.txtFWidth_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ControlCode = null;
            this.label24.Location = new Point(13, 58);
            this.label24.Name = "label24";
            this.label24.Size = new Size(35, 13);
            this.label24.TabIndex = 51;
            // 
            // btnlblClear
            // 
            this.btnlblClear.ButtonValue = null;
            this.btnlblClear.ControlCode = null;
            this.btnlblClear.Location = new Point(205, 287);
            this.btnlblClear.Name = "btnlblClear";
            this.btnlblClear.Size = new Size(61, 23);
            this.btnlblClear.TabIndex = 50;
            this.btnlblClear.UseVisualStyleBackColor = true;
            this.btnlblClear.Click += new EventHandler(this.btnlblClear_Click);
            // 
            // btnlblDelete
            // 
            this.btnlblDelete.ButtonValue = null;
            this.btnlblDelete.ControlCode = null;
            this.btnlblDelete.Location = new Point(132, 287);
            this.btnlblDelete.Name = "btnlblDelete";
            this.btnlblDelete.Size = new Size(61, 23);
            this.btnlblDelete.TabIndex = 49;
            this.btnlblDelete.UseVisualStyleBackColor = true;
            this.btnlblDelete.Click += new EventHandler(this.btnlblDelete_Click);
            // 
            // cbFSize
            // 
            this.cbFSize.AllowDrop = true;
            this.cbFSize.AllowEmptyString = true;
            this.cbFSize.AllowNonListItem = false;
            this.cbFSize.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbFSize.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbFSize.AutoFocusToPreviousControl = true;
            this.cbFSize.AutoFoucsToNextControl = true;
            this.cbFSize.ControlCode = null;
            this.cbFSize.ControlValue = null;
            this.cbFSize.FormattingEnabled = true;
            this.cbFSize.HasControlKeyPressed = false;
            this.cbFSize.Location = new Point(52, 182);
            this.cbFSize.Name = "cbFSize";
            this.cbFSize.Size = new Size(75, 21);
            this.cbFSize.TabIndex = 48;
            this.cbFSize.SelectedIndexChanged += new EventHandler(this.cbFSize_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ControlCode = null;
            this.label10.Location = new Point(4, 185);
            this.label10.Name = "label10";
            this.label10.Size = new Size(51, 13);
            this.label10.TabIndex = 47;
            // 
            // cbFFont
            // 
            this.cbFFont.AllowDrop = true;
            this.cbFFont.AllowEmptyString = true;
            this.cbFFont.AllowNonListItem = false;
            this.cbFFont.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbFFont.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbFFont.AutoFocusToPreviousControl = true;
            this.cbFFont.AutoFoucsToNextControl = true;
            this.cbFFont.ControlCode = null;
            this.cbFFont.ControlValue = null;
            this.cbFFont.FormattingEnabled = true;
            this.cbFFont.HasControlKeyPressed = false;
            this.cbFFont.Location = new Point(52, 157);
            this.cbFFont.Name = "cbFFont";
            this.cbFFont.Size = new Size(219, 21);
            this.cbFFont.TabIndex = 46;
            this.cbFFont.SelectedIndexChanged += new EventHandler(this.cbFFont_SelectedIndexChanged);
            // 
            // chkFUnderline
            // 
            this.chkFUnderline.AutoFoucsToNextControl = true;
            this.chkFUnderline.AutoSize = true;
            this.chkFUnderline.ControlCode = null;
            this.chkFUnderline.ControlValue = null;
            this.chkFUnderline.Location = new Point(162, 212);
            this.chkFUnderline.Name = "chkFUnderline";
            this.chkFUnderline.Size = new Size(71, 17);
            this.chkFUnderline.TabIndex = 45;
            this.chkFUnderline.UseVisualStyleBackColor = true;
            this.chkFUnderline.CheckedChanged += new EventHandler(this.chkFUnderline_CheckedChanged);
            // 
            // chkFItalic
            // 
            this.chkFItalic.AutoFoucsToNextControl = true;
            this.chkFItalic.AutoSize = true;
            this.chkFItalic.ControlCode = null;
            this.chkFItalic.ControlValue = null;
            this.chkFItalic.Location = new Point(109, 212);
            this.chkFItalic.Name = "chkFItalic";
            this.chkFItalic.Size = new Size(48, 17);
            this.chkFItalic.TabIndex = 44;
            this.chkFItalic.UseVisualStyleBackColor = true;
            this.chkFItalic.CheckedChanged += new EventHandler(this.chkFItalic_CheckedChanged);
            // 
            // chkFBold
            // 
            this.chkFBold.AutoFoucsToNextControl = true;
            this.chkFBold.AutoSize = true;
            this.chkFBold.ControlCode = null;
            this.chkFBold.ControlValue = null;
            this.chkFBold.Location = new Point(53, 212);
            this.chkFBold.Name = "chkFBold";
            this.chkFBold.Size = new Size(46, 17);
            this.chkFBold.TabIndex = 43;
            this.chkFBold.UseVisualStyleBackColor = true;
            this.chkFBold.CheckedChanged += new EventHandler(this.chkFBold_CheckedChanged);
            // 
            // cbFAlign
            // 
            this.cbFAlign.AllowDrop = true;
            this.cbFAlign.AllowEmptyString = true;
            this.cbFAlign.AllowNonListItem = false;
            this.cbFAlign.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbFAlign.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbFAlign.AutoFocusToPreviousControl = true;
            this.cbFAlign.AutoFoucsToNextControl = true;
            this.cbFAlign.ControlCode = null;
            this.cbFAlign.ControlValue = null;
            this.cbFAlign.FormattingEnabled = true;
            this.cbFAlign.HasControlKeyPressed = false;
            this.cbFAlign.Items.AddRange(new object[] {
            "Left",
            "Right",
            "Center"});
            this.cbFAlign.Location = new Point(205, 131);
            this.cbFAlign.Name = "cbFAlign";
            this.cbFAlign.Size = new Size(66, 21);
            this.cbFAlign.TabIndex = 38;
            this.cbFAlign.Text = "Left";
            this.cbFAlign.SelectedIndexChanged += new EventHandler(this.cbFAlign_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ControlCode = null;
            this.label21.Location = new Point(169, 136);
            this.label21.Name = "label21";
            this.label21.Size = new Size(30, 13);
            this.label21.TabIndex = 37;
            // 
            // cbFAngle
            // 
            this.cbFAngle.AllowDrop = true;
            this.cbFAngle.AllowEmptyString = true;
            this.cbFAngle.AllowNonListItem = false;
            this.cbFAngle.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbFAngle.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbFAngle.AutoFocusToPreviousControl = true;
            this.cbFAngle.AutoFoucsToNextControl = true;
            this.cbFAngle.ControlCode = null;
            this.cbFAngle.ControlValue = null;
            this.cbFAngle.FormattingEnabled = true;
            this.cbFAngle.HasControlKeyPressed = false;
            this.cbFAngle.Items.AddRange(new object[] {
            "0",
            "90",
            "180",
            "270"});
            this.cbFAngle.Location = new Point(165, 31);
            this.cbFAngle.Name = "cbFAngle";
            this.cbFAngle.Size = new Size(61, 21);
            this.cbFAngle.TabIndex = 36;
            this.cbFAngle.Text = "0";
            this.cbFAngle.SelectedIndexChanged += new EventHandler(this.cbFAngle_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ControlCode = null;
            this.label19.Location = new Point(20, 160);
            this.label19.Name = "label19";
            this.label19.Size = new Size(29, 13);
            this.label19.TabIndex = 34;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ControlCode = null;
            this.label18.Location = new Point(11, 135);
            this.label18.Name = "label18";
            this.label18.Size = new Size(41, 13);
            this.label18.TabIndex = 33;
            // 
            // cbFFormat
            // 
            this.cbFFormat.AllowDrop = true;
            this.cbFFormat.AllowEmptyString = true;
            this.cbFFormat.AllowNonListItem = true;
            this.cbFFormat.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbFFormat.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbFFormat.AutoFocusToPreviousControl = true;
            this.cbFFormat.AutoFoucsToNextControl = true;
            this.cbFFormat.ControlCode = null;
            this.cbFFormat.ControlValue = null;
            this.cbFFormat.FormattingEnabled = true;
            this.cbFFormat.HasControlKeyPressed = false;
            this.cbFFormat.Location = new Point(53, 131);
            this.cbFFormat.Name = "cbFFormat";
            this.cbFFormat.Size = new Size(98, 21);
            this.cbFFormat.TabIndex = 32;
            this.cbFFormat.Text = "<NOMAL>";
            this.cbFFormat.SelectedIndexChanged += new EventHandler(this.cbFFormat_SelectedIndexChanged);
            // 
            // txtFValue
            // 
            this.txtFValue.AllowEmptyString = true;
            this.txtFValue.AutoFocusToPreviousControl = true;
            this.txtFValue.AutoFoucsToNextControl = true;
            this.txtFValue.ControlCode = null;
            this.txtFValue.ControlValue = null;
            this.txtFValue.HideSelection = false;
            this.txtFValue.Location = new Point(53, 106);
            this.txtFValue.Name = "txtFValue";
            this.txtFValue.Size = new Size(221, 20);
            this.txtFValue.TabIndex = 31;
            this.txtFValue.TextChanged += new EventHandler(this.txtFValue_TextChanged);
            this.txtFValue.KeyUp += new KeyEventHandler(this.txtFValue_KeyUp);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ControlCode = null;
            this.label17.Location = new Point(15, 110);
            this.label17.Name = "label17";
            this.label17.Size = new Size(33, 13);
            this.label17.TabIndex = 30;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ControlCode = null;
            this.label16.Location = new Point(19, 85);
            this.label16.Name = "label16";
            this.label16.Size = new Size(29, 13);
            this.label16.TabIndex = 29;
            // 
            // cbFField
            // 
            this.cbFField.AllowDrop = true;
            this.cbFField.AllowEmptyString = true;
            this.cbFField.AllowNonListItem = false;
            this.cbFField.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbFField.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbFField.AutoFocusToPreviousControl = true;
            this.cbFField.AutoFoucsToNextControl = true;
            this.cbFField.ControlCode = null;
            this.cbFField.ControlValue = null;
            this.cbFField.FormattingEnabled = true;
            this.cbFField.HasControlKeyPressed = false;
            this.cbFField.Location = new Point(53, 80);
            this.cbFField.Name = "cbFField";
            this.cbFField.Size = new Size(221, 21);
            this.cbFField.Sorted = true;
            this.cbFField.TabIndex = 28;
            this.cbFField.SelectedIndexChanged += new EventHandler(this.cbFField_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ControlCode = null;
            this.label15.Location = new Point(130, 35);
            this.label15.Name = "label15";
            this.label15.Size = new Size(34, 13);
            this.label15.TabIndex = 26;
            // 
            // txtFLength
            // 
            this.txtFLength.AllowEmptyString = true;
            this.txtFLength.AutoFocusToPreviousControl = true;
            this.txtFLength.AutoFoucsToNextControl = true;
            this.txtFLength.ControlCode = null;
            this.txtFLength.ControlValue = null;
            this.txtFLength.HideSelection = false;
            this.txtFLength.Location = new Point(53, 32);
            this.txtFLength.Name = "txtFLength";
            this.txtFLength.Size = new Size(61, 20);
            this.txtFLength.TabIndex = 25;
            this.txtFLength.TextAlign = HorizontalAlignment.Right;
            this.txtFLength.TextChanged += new EventHandler(this.txtFLength_TextChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ControlCode = null;
            this.label14.Location = new Point(10, 36);
            this.label14.Name = "label14";
            this.label14.Size = new Size(40, 13);
            this.label14.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ControlCode = null;
            this.label11.Location = new Point(139, 12);
            this.label11.Name = "label11";
            this.label11.Size = new Size(26, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Left";
            // 
            // txtFLeft
            // 
            this.txtFLeft.AllowEmptyString = true;
            this.txtFLeft.AutoFocusToPreviousControl = true;
            this.txtFLeft.AutoFoucsToNextControl = true;
            this.txtFLeft.ControlCode = null;
            this.txtFLeft.ControlValue = null;
            this.txtFLeft.HideSelection = false;
            this.txtFLeft.Location = new Point(164, 9);
            this.txtFLeft.Name = "txtFLeft";
            this.txtFLeft.Size = new Size(61, 20);
            this.txtFLeft.TabIndex = 21;
            this.txtFLeft.Text = "0";
            this.txtFLeft.TextAlign = HorizontalAlignment.Right;
            this.txtFLeft.TextChanged += new EventHandler(this.txtFLeft_TextChanged);
            this.txtFLeft.KeyUp += new KeyEventHandler(this.txtFLeft_KeyUp);
            // 
            // txtFTop
            // 
            this.txtFTop.AllowEmptyString = true;
            this.txtFTop.AutoFocusToPreviousControl = true;
            this.txtFTop.AutoFoucsToNextControl = true;
            this.txtFTop.ControlCode = null;
            this.txtFTop.ControlValue = null;
            this.txtFTop.HideSelection = false;
            this.txtFTop.Location = new Point(53, 9);
            this.txtFTop.Name = "txtFTop";
            this.txtFTop.Size = new Size(61, 20);
            this.txtFTop.TabIndex = 20;
            this.txtFTop.Text = "0";
            this.txtFTop.TextAlign = HorizontalAlignment.Right;
            this.txtFTop.KeyUp += new KeyEventHandler(this.txtFTop_KeyUp);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ControlCode = null;
            this.label12.Location = new Point(24, 13);
            this.label12.Name = "label12";
            this.label12.Size = new Size(25, 13);
            this.label12.TabIndex = 19;
            // 
            // cbPrinterLanguage
            // 
            this.cbPrinterLanguage.AllowDrop = true;
            this.cbPrinterLanguage.AllowEmptyString = true;
            this.cbPrinterLanguage.AllowNonListItem = false;
            this.cbPrinterLanguage.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbPrinterLanguage.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbPrinterLanguage.AutoFocusToPreviousControl = true;
            this.cbPrinterLanguage.AutoFoucsToNextControl = true;
            this.cbPrinterLanguage.ControlCode = null;
            this.cbPrinterLanguage.ControlValue = null;
            this.cbPrinterLanguage.FormattingEnabled = true;
            this.cbPrinterLanguage.HasControlKeyPressed = false;
            this.cbPrinterLanguage.Items.AddRange(new object[] {
            "PDFTPL"});
            this.cbPrinterLanguage.Location = new Point(758, 9);
            this.cbPrinterLanguage.Name = "cbPrinterLanguage";
            this.cbPrinterLanguage.Size = new Size(66, 21);
            this.cbPrinterLanguage.TabIndex = 60;
            this.cbPrinterLanguage.Text = "PDFTPL";
            this.cbPrinterLanguage.SelectedIndexChanged += new EventHandler(this.cbPrinterLanguage_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ControlCode = null;
            this.label27.Location = new Point(664, 12);
            this.label27.Name = "label27";
            this.label27.Size = new Size(89, 13);
            this.label27.TabIndex = 59;
            this.label27.Click += new EventHandler(this.label27_Click);
            // 
            // AddressLabelDesigner
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(916, 515);
            this.Controls.Add(this.cbPrinterLanguage);
            this.Controls.Add(this.pnlSettingsDesigner);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.pnlDesigner);
            this.Controls.Add(this.tsButtons);
            this.Controls.Add(this.grpSettings);
            this.KeyPreview = true;
            this.Name = "AddressLabelDesigner";
            this.StartPosition = FormStartPosition.CenterScreen;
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
