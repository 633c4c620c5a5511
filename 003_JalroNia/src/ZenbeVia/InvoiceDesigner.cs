/*
 * Windows Forms designer for invoice print layouts. Double-clicking the design panel drops a
 * DesignerTextBox, and the settings controls (field, font, size, style, alignment, length, format,
 * position, hide code) write into whichever box is held in ActiveTextBox, which is set when a box
 * is created and each time one is entered. Box positions are shown in txtLeft and txtTop as pixel
 * values divided by Xdiff and Ydiff. The constructor lists saved *.ivd designs, and the Load
 * handler fills fonts, paper sizes and printers before refreshControls reads the field, voucher
 * type and hide code lists from text files under Configuration. A picture of a preprinted form can
 * be scaled to the panel and zoom and shown behind the fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
namespace ZenbeVia
{
    public partial class InvoiceDesigner : Form
    {
        public double Xdiff = 6;//this is the differenc eby which the pixel values of the textboxes to correspond met7ers in A4
        /// <summary>
        /// Vertical divisor for the top value shown in txtTop; a box at top 120 shows 12 / as 10.
        /// </summary>
        public double Ydiff = 12;
        string OPenedFileName = "";
        /// <summary>
        /// The box that every settings handler edits; set on double-click creation and on each
        /// box's Enter, and cleared by clearAllFields and by deleting a field, so every handler
        /// must check it for null.
        /// </summary>
        DesignerTextBox ActiveTextBox = null;
        /// <summary>
        /// Gates cbFontSize_SelectedIndexChanged: a font size selection is applied to the active
        /// box only while this is true.
        /// </summary>
        bool FontSizeCOlumnFocus = false;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Design surface that holds the created DesignerTextBoxes; its mouse coordinates are the
        /// pixel values stored in each box's left and top.
        /// </summary>
        private ZenbeVia.Windows.Forms.Panel pnlDesigner;
        private ZenbeVia.Windows.Forms.GroupBox grpSettings;
        private ZenbeVia.Windows.Forms.Button btnDeleteField;
        private ZenbeVia.Windows.Forms.Button btnItalic;
        private ZenbeVia.Windows.Forms.Button btnBold;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLength;
        private ZenbeVia.Windows.Forms.Label lblLength;
        private ZenbeVia.Windows.Forms.NumericTextBox txtTop;
        private ZenbeVia.Windows.Forms.NumericTextBox txtLeft;
        private ZenbeVia.Windows.Forms.Label lblLeft;
        private ZenbeVia.Windows.Forms.ComboBox cbPosition;
        private ZenbeVia.Windows.Forms.Label lblPosition;
        private ZenbeVia.Windows.Forms.SuggestComboBox cbField;
        private ZenbeVia.Windows.Forms.Label lblField;
        private ZenbeVia.Windows.Forms.ComboBox cbFormat;
        private ZenbeVia.Windows.Forms.Label lblFormat;
        private ZenbeVia.Windows.Forms.ComboBox cbFontSize;
        private ZenbeVia.Windows.Forms.Label lblFontSize;
        private ZenbeVia.Windows.Forms.ComboBox cbFont;
        private ZenbeVia.Windows.Forms.Label lblFont;
        private ZenbeVia.Windows.Forms.Label lblAlignment;
        private ZenbeVia.Windows.Forms.Button btnClearField;
        private ZenbeVia.Windows.Forms.GroupBox grpCommonSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkLandScape;
        private ZenbeVia.Windows.Forms.TextBox txtInvoiceFormFile;
        private ZenbeVia.Windows.Forms.Button btnInvForm;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtHeight;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtWidth;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLinesBetweenPages;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtMinLinesPerPage;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtPageHeight;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtLinesPerPage;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtEjectLines;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtScrollBackward;
        private ZenbeVia.Windows.Forms.Button btnLoadDesigns;
        private ZenbeVia.Windows.Forms.ComboBox cbVoucherType;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private ZenbeVia.Windows.Forms.ComboBox cbDesignName;
        private ZenbeVia.Windows.Forms.Label lblLinesBetweenPages;
        private ZenbeVia.Windows.Forms.ComboBox cbPrintingFormat;
        private ZenbeVia.Windows.Forms.ComboBox cbPortOrForm;
        private ZenbeVia.Windows.Forms.ComboBox cbPaperSize;
        private ZenbeVia.Windows.Forms.Label lblPageHeight;
        private ZenbeVia.Windows.Forms.Label lblMinLinesPerPage;
        private ZenbeVia.Windows.Forms.Label lblEjectLines;
        private ZenbeVia.Windows.Forms.Label lblLinesPerPage;
        private ZenbeVia.Windows.Forms.Label lblPortOrForm;
        private ZenbeVia.Windows.Forms.Label lblWidthAndHeight;
        private ZenbeVia.Windows.Forms.Label lblScrollBackward;
        private ZenbeVia.Windows.Forms.Label lblDesignName;
        private ZenbeVia.Windows.Forms.Label lblPrintingFormat;
        private ZenbeVia.Windows.Forms.CheckBox chkMoveFields;
        private ZenbeVia.Windows.Forms.ComboBox cbHideCode;
        private ZenbeVia.Windows.Forms.Label lblHideCode;
        private ZenbeVia.Windows.Forms.Button btnUnderline;
        /// <summary>
        /// Section marker buttons; their Top values split the panel vertically into Invoice Header,
        /// Page Header, Details, Page Footer and Invoice Footer bands.
        /// </summary>
        private ZenbeVia.Windows.Forms.Button btnInvoiceFooter;
        private ZenbeVia.Windows.Forms.Button btnPageFooter;
        private ZenbeVia.Windows.Forms.Button btnDetails;
        private ZenbeVia.Windows.Forms.Button btnInvoiceHeader;
        private ZenbeVia.Windows.Forms.Button btnPageHeader;
        private ZenbeVia.Windows.Forms.Panel pnlMaster;
        private ZenbeVia.Windows.Forms.VScrollBar vScrollMaster;
        private ZenbeVia.Windows.Forms.HScrollBar hScrollMaster;
        private ZenbeVia.Windows.Forms.Label lblTop;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.ComboBox cbAlignment;
        private ZenbeVia.Windows.Forms.Button btnSetAsDefault;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.ComboBox cbFormType;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtItemGaps;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.ComboBox cbPrinter;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCopies;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.CheckBox chkSortGroupWise;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtGroupHeight;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Button btnSetDef2;
        private ZenbeVia.Windows.Forms.Button btnDef3;
        private System.Windows.Forms.ToolStripButton btnSaveTemplate;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripLabel1;
        private System.Windows.Forms.ToolStripMenuItem loadDesignToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox txtTemplateName;
        private ZenbeVia.Windows.Forms.CheckBox chkShowPrinterSelection;
        private ZenbeVia.Windows.Forms.ComboBox cbCustomerType;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        /// <summary>
        /// Its text is read as a percentage when the background form image is scaled in
        /// btnInvForm_Click.
        /// </summary>
        private System.Windows.Forms.ToolStripComboBox cbZoomPercentage;
        #region Hot Keys
        /// <summary>
        /// Form-level shortcuts, checked before the focused control sees the key.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Returning true marks the key as handled so it is not passed on to the focused
            // control.
            if (keyData == (Keys.Control | Keys.S))
            {
                saveInvoiceDesign();
                return true;
            }
            if (keyData == (Keys.Control | Keys.O))
            {
                openInvoiceDesign();
                return true;
            }
            // Ctrl+X disposes the form and then closes it.
            if (keyData == (Keys.Control | Keys.X))
            {
                this.Dispose();
                this.Close();
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        #endregion
        public InvoiceDesigner()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it reads cbVoucherType and cbFormType and
            // fills cbDesignName.
            LoadDesignsToCombo();
        }
        /// <summary>
        /// Lists saved designs for the chosen voucher and form type; the combo is emptied first, so
        /// with no voucher type selected it stays empty.
        /// </summary>
        private void LoadDesignsToCombo()
        {
            cbDesignName.Items.Clear();
            cbDesignName.Text = "";
            // Designs are *.ivd files in the Invoice Designs folder under the application's base
            // directory.
            DirectoryInfo dinfo = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "Invoice Designs");
            FileInfo[] Files = dinfo.GetFiles("*.ivd");
            try
            {
                // Any error while filtering is swallowed, leaving whatever entries were added so
                // far.
                if (cbVoucherType.SelectedIndex > -1)
                {
                    foreach (FileInfo file in Files)
                    {
                        // A design belongs to the current selection when its file name begins with
                        // the voucher type text followed directly by the form type text, so
                        // voucher "Sales" and form "A4" match "SalesA4…" files.
                        if (file.Name.StartsWith(cbVoucherType.Text + cbFormType.Text))
                        {
                            cbDesignName.Items.Add(file.Name);
                        }
                    }
                    // Preselects the first matching design, in directory listing order.
                    if (cbDesignName.Items.Count > 0) cbDesignName.SelectedIndex = 0;
                }
            }
            catch (Exception ex) { }

        }
        /// <summary>
        /// Binds cbFormType to the form types for the selected voucher type, the current branch and
        /// the financial year; nothing happens while the voucher type text is empty.
        /// </summary>
        private void LoadFormTypes()
        {
            if (cbVoucherType.Text != "")
            {
                // Dropping the old binding first means a failed lookup leaves the combo empty
                // rather than showing the previous voucher type's forms.
                cbFormType.DataSource = null;
                DataSet sDataSet = new DataSet();
                try
                {
                    // Name and value pairs passed with the procedure name to DB.ExecuteQuery_SP.
                    object[,] prms =
                    {
                    { "_Cp_Base_Id",General.BRANCHID},
                    { "_Cp_FinPeriod_Id",General.FINANCIALYEARID},
                    { "_CustomerType_Flag",cbVoucherType.Text}
                };
                    try
                    {
                        sDataSet = DB.ExecuteQuery_SP("Cp_CustomerVoucher_FormType", prms);
                        // Only the first table of the returned DataSet is used; its "Form Type"
                        // column is shown and its "Form Id" column is the value.
                        cbFormType.DataSource = sDataSet.Tables[0];
                        cbFormType.DisplayMember = "Form Type";
                        cbFormType.ValueMember = "Form Id";


                    }
                    catch (Exception ex) { }


                }
                catch (Exception ex) { }
            }
        }
        /// <summary>
        /// Any exception during loading is swallowed, so a failure partway leaves later steps
        /// (printers, refreshControls) undone.
        /// </summary>
        private void Invoice_Designer_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs the printing format handler once by hand so its dependent controls match
                // the initial selection.
                cbPrintingFormat_SelectedIndexChanged(sender, e);
                foreach (FontFamily font in FontFamily.Families)
                {
                    cbFont.Items.Add(font.Name);
                }
                // The two QR code font names from General are offered alongside the installed font
                // families.
                cbFont.Items.Add(General.QRCode_Font);
                cbFont.Items.Add(General.QRCode_Font2);
                LoadAllPrinterPaperSize();
                LoadAllPrinter();
                refreshControls();
            }
            catch (Exception ex) { }
        }
        /// <summary>
        /// Resets the settings controls to defaults and fills the field, voucher type and hide code
        /// combos from text files, one entry per line.
        /// </summary>
        void refreshControls()
        {
            // Defaults for the next new field: Courier New, size 10, left aligned, length 0, first
            // format.
            cbFont.SelectedItem = "Courier New";
            cbFontSize.SelectedItem = 10;
            cbAlignment.SelectedItem = "Left";
            txtLength.Text = "0";
            cbFormat.SelectedIndex = 0;
            // Each line of Variables.txt becomes a selectable field name; a line already in the
            // list is skipped, so repeated calls add no duplicates.
            string file = AppDomain.CurrentDomain.BaseDirectory + "\\Configuration\\Variables.txt";
            StreamReader sr = new StreamReader(file);
            string s = "";
            string s2 = "";
            string s3 = "";
            while (sr.EndOfStream == false)
            {
                s = sr.ReadLine();
                if (cbField.Items.Contains(s) == false)
                {
                    cbField.Items.Add(s);
                }
            }
            // Voucher types come from VchType.txt; read errors here are swallowed so the hide code
            // list is still loaded.
            file = AppDomain.CurrentDomain.BaseDirectory + "\\Configuration\\VchType.txt";
            sr = new StreamReader(file);
            try
            {
                while (sr.EndOfStream == false)
                {
                    s2 = sr.ReadLine();
                    if (cbVoucherType.Items.Contains(s2) == false)
                        cbVoucherType.Items.Add(s2);
                }
            }
            catch (Exception ex) { }
            // Hide codes come from HideCode.txt, again skipping entries already present.
            file = AppDomain.CurrentDomain.BaseDirectory + "\\Configuration\\HideCode.txt";
            sr = new StreamReader(file);
            while (sr.EndOfStream == false)
            {
                s3 = sr.ReadLine();
                if (cbHideCode.Items.Contains(s3) == false)
                    cbHideCode.Items.Add(s3);
            }
            sr.Close();
            // These final selections assume the combos above were filled; cbField.SelectedIndex =
            // 0 needs at least one line in Variables.txt.
            cbPrintingFormat.SelectedItem = "Graphical";
            cbField.SelectedIndex = 0;
            allowNonListComboItems();
        }
        /// <summary>
        /// Sets AllowNonListItem on six combos: position, design name, voucher type, paper size,
        /// hide code and port or form.
        /// </summary>
        void allowNonListComboItems()
        {
            cbPosition.AllowNonListItem = true;
            cbDesignName.AllowNonListItem = true;
            cbVoucherType.AllowNonListItem = true;
            cbPaperSize.AllowNonListItem = true;
            cbHideCode.AllowNonListItem = true;
            cbPortOrForm.AllowNonListItem = true;
        }

        /// <summary>
        /// Creates a new field box at the clicked point, makes it the active box and seeds it from
        /// the current settings.
        /// </summary>
        private void pnlDesigner_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DesignerTextBox dtb = new DesignerTextBox();
            dtb.Visible = true;
            pnlDesigner.Controls.Add(dtb);
            dtb.Focus();
            ActiveTextBox = dtb;
            // A length box that does not hold an integer is taken as 0.
            int maxLength;
            int.TryParse(txtLength.Text, out maxLength);
            // With length 0 from the defaults, MaxLength 0 is what the box receives.
            dtb.MaxLength = maxLength;
            dtb.fieldName = "None";
            dtb.Location = e.Location;


            // The section is picked from the click's Y against the marker buttons; with
            // btnPageHeader.Top 100 and btnDetails.Top 200, a click at Y 150 falls in "Page
            // Header", and anything below btnInvoiceFooter.Top is "Invoice Footer".
            if (e.Y <= btnPageHeader.Top) cbPosition.SelectedItem = "Invoice Header";
            else if (e.Y > btnPageHeader.Top && e.Y <= btnDetails.Top) cbPosition.SelectedItem = "Page Header";
            else if (e.Y > btnDetails.Top && e.Y <= btnPageFooter.Top) cbPosition.SelectedItem = "Details";
            else if (e.Y > btnPageFooter.Top && e.Y <= btnInvoiceFooter.Top) cbPosition.SelectedItem = "Page Footer";
            else cbPosition.SelectedItem = "Invoice Footer";

            // Reads back the combo text so the box stores the section just chosen.
            dtb.position = cbPosition.Text;

            dtb.font = cbFont.Text;
            cbField.SelectedItem = "Free Text";
            cbFormat.SelectedItem = "Text";
            // left and top keep raw panel pixels; they are divided by Xdiff and Ydiff only for
            // display.
            dtb.left = e.X;
            dtb.top = e.Y;
            // The location handler is attached after left and top are set, and called once by hand
            // so txtLeft and txtTop show the new box at once.
            dtb.LocationChanged += new EventHandler(dtb_LocationChanged);
            dtb_LocationChanged(null, null);
            dtb.Enter += new EventHandler(dtb_Enter);
            dtb.TextChanged += new EventHandler(dtb_TextChanged);
            ActiveTextBox = dtb;
        }

        /// <summary>
        /// Ignores its arguments and always shows the active box, not the sender; e.g. left 60 and
        /// top 120 display as 10 and 10.
        /// </summary>
        void dtb_LocationChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                txtLeft.Text = (ActiveTextBox.left / Xdiff).ToString();
                txtTop.Text = (ActiveTextBox.top / Ydiff).ToString();
            }
        }

        /// <summary>
        /// The typed text is copied to fieldValue only while the field combo shows "Free Text";
        /// other fields keep the field name set in cbField_SelectedIndexChanged.
        /// </summary>
        void dtb_TextChanged(object sender, EventArgs e)
        {

            if (cbField.SelectedItem.ToString() == "Free Text") ((DesignerTextBox)(sender)).fieldValue = ((DesignerTextBox)(sender)).Text;

        }

        /// <summary>
        /// Makes the entered box active and copies its stored settings back into every settings
        /// control, so edits made next apply to this box.
        /// </summary>
        void dtb_Enter(object sender, EventArgs e)
        {
            ActiveTextBox = ((DesignerTextBox)(sender));
            cbField.SelectedItem = ActiveTextBox.fieldName;
            cbFontSize.SelectedItem = ActiveTextBox.fontSize;
            cbAlignment.SelectedItem = ActiveTextBox.align;
            txtLength.Text = ActiveTextBox.length.ToString();
            // These raw pixel values are overwritten by the scaled values from dtb_LocationChanged
            // at the end of this method.
            txtLeft.Text = ActiveTextBox.left.ToString();
            txtTop.Text = ActiveTextBox.top.ToString();
            cbFormat.SelectedItem = ActiveTextBox.format;
            ActiveTextBox.MaxLength = ActiveTextBox.length;
            cbPosition.SelectedItem = ActiveTextBox.position;
            cbHideCode.Text = ActiveTextBox.HideCode;
            cbFont.SelectedItem = ActiveTextBox.font;
            dtb_LocationChanged(null, null);

        }

        private void cbWidthHeight_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the active box's Font from the chosen font name and size plus its bold, italic
        /// and underline flags; does nothing until both a font size and an alignment are selected.
        /// </summary>
        private void changeTextBoxDetails()
        {
            if (ActiveTextBox != null && cbFontSize.SelectedIndex >= 0 && cbAlignment.SelectedIndex >= 0)
            {
                ActiveTextBox.font = cbFont.Text;
                ActiveTextBox.fontSize = Convert.ToInt32(cbFontSize.Text);
                // Each of the eight flag combinations maps to one FontStyle value; with no flags
                // set the two-argument constructor gives the regular style.
                if (ActiveTextBox.bold == true)
                {
                    if (ActiveTextBox.italic == true)
                    {
                        if (ActiveTextBox.underline == true) ActiveTextBox.Font = new Font(ActiveTextBox.font, ActiveTextBox.fontSize, FontStyle.Bold | FontStyle.Italic | FontStyle.Underline);
                        else ActiveTextBox.Font = new Font(ActiveTextBox.font, ActiveTextBox.fontSize, FontStyle.Bold | FontStyle.Italic);
                    }
                    else
                    {
                        if (ActiveTextBox.underline == true) ActiveTextBox.Font = new Font(ActiveTextBox.font, ActiveTextBox.fontSize, FontStyle.Bold | FontStyle.Underline);
                        else ActiveTextBox.Font = new Font(ActiveTextBox.font, ActiveTextBox.fontSize, FontStyle.Bold);
                    }

                }
                else if (ActiveTextBox.italic == true)
                {
                    if (ActiveTextBox.underline == true) ActiveTextBox.Font = new Font(ActiveTextBox.font, ActiveTextBox.fontSize, FontStyle.Italic | FontStyle.Underline);
                    else ActiveTextBox.Font = new Font(ActiveTextBox.font, ActiveTextBox.fontSize, FontStyle.Italic);
                }
                else if (ActiveTextBox.underline == true) ActiveTextBox.Font = new Font(ActiveTextBox.font, ActiveTextBox.fontSize, FontStyle.Underline);
                else ActiveTextBox.Font = new Font(ActiveTextBox.font, ActiveTextBox.fontSize);
            }
        }

        private void btnBold_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                // Flips the flag and rebuilds the font so the box shows the change at once; italic
                // and underline below work the same way.
                ActiveTextBox.bold = (ActiveTextBox.bold ? false : true);
                changeTextBoxDetails();
            }

        }

        private void btnItalic_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.italic = (ActiveTextBox.italic ? false : true);
                changeTextBoxDetails();
            }


        }

        private void btnUnderline_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.underline = (ActiveTextBox.underline ? false : true);
                changeTextBoxDetails();
            }
        }

        private void clearAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Empties the design surface but keeps its plain Button controls, and also removes the
        /// background image and its file path.
        /// </summary>
        private void clearAllFields()
        {
            Button[] btn = new Button[5];
            int i = 0;
            foreach (Control ctrl in pnlDesigner.Controls)
            {
                // Only controls whose runtime type name is exactly "Button" are kept, so
                // DesignerTextBoxes and any other control type are dropped.
                if (ctrl.GetType().Name == "Button")
                {
                    btn[i] = (Button)ctrl;
                    i++;
                }
            }
            // Clearing the panel detaches every control, which is why the buttons are collected
            // first and re-added afterwards.
            pnlDesigner.Controls.Clear();
            ActiveTextBox = null;
            pnlDesigner.BackgroundImage = null;
            txtInvoiceFormFile.Clear();
            foreach (Button ctrl in btn)
            {
                pnlDesigner.Controls.Add(ctrl);
            }

        }
        /// <summary>
        /// Same dispose then close sequence as the Ctrl+X shortcut.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// Deletes the active box after a Yes answer; only a box still on the design panel is
        /// offered for deletion.
        /// </summary>
        private void btnDeleteField_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null && pnlDesigner.Controls.Contains(ActiveTextBox))
            {
                if (MessageBox.Show("Dou you want to delete this field?", "Invoice Designer", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Disposing a control removes it from its parent's Controls, so the check
                    // below then finds it gone and clears ActiveTextBox.
                    ActiveTextBox.Dispose();
                    if (pnlDesigner.Controls.Contains(ActiveTextBox) == false) ActiveTextBox = null;
                }
            }
        }

        /// <summary>
        /// Empties the active box's text; its field name and other settings stay.
        /// </summary>
        private void btnClearField_Click(object sender, EventArgs e)
        {
            if (ActiveTextBox != null) ActiveTextBox.Text = "";
        }

        /// <summary>
        /// Records the chosen field on the active box; a data field shows its name in red as
        /// read-only text, while "Free Text" becomes black editable text.
        /// </summary>
        private void cbField_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.fieldName = cbField.SelectedItem.ToString();
                // For a data field the stored fieldValue is the field name itself.
                if (cbField.SelectedItem.ToString() != "Free Text")
                {
                    ActiveTextBox.ForeColor = Color.Red;
                    ActiveTextBox.Text = cbField.SelectedItem.ToString();
                    ActiveTextBox.ReadOnly = true;
                    ActiveTextBox.fieldValue = ActiveTextBox.Text;
                }
                else
                {
                    // Free text is forced to the "Text" format.
                    ActiveTextBox.ForeColor = Color.Black;
                    ActiveTextBox.ReadOnly = false;
                    cbFormat.SelectedItem = "Text";
                }
            }

        }

        private void cbFont_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null) changeTextBoxDetails();
        }

        /// <summary>
        /// Font size changes are applied only while FontSizeCOlumnFocus is set.
        /// </summary>
        private void cbFontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (FontSizeCOlumnFocus == true)
            {
                if (ActiveTextBox != null) changeTextBoxDetails();
            }
        }

        /// <summary>
        /// Stores the alignment name on the box and maps it to TextAlign; text other than Left,
        /// Center or Right leaves TextAlign as it was.
        /// </summary>
        private void cbAlignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.align = cbAlignment.Text;
                switch (ActiveTextBox.align)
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
        /// Sets the active box's length from txtLength and widens the box to 8 pixels per
        /// character.
        /// </summary>
        private void txtLength_TextChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null && txtLength.Text != "")
            {
                if (txtLength.Text.Length > 0)
                {
                    ActiveTextBox.length = Convert.ToInt32(txtLength.Text);
                    ActiveTextBox.Width = Convert.ToInt32(txtLength.Text) * 8;
                    // Width is capped at 100 pixels, so a length of 12 gives 96 while any length
                    // of 13 or more (13 × 8 = 104) shows at 100.
                    if (ActiveTextBox.Width > 100) ActiveTextBox.Width = 100;
                }

            }
        }

        /// <summary>
        /// Stores the chosen format on the active box, forcing "Text" while the field is "Free
        /// Text".
        /// </summary>
        private void cbFormat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                if (cbField.Text == "Free Text") cbFormat.SelectedItem = "Text";
                ActiveTextBox.format = cbFormat.Text;
            }

        }

        /// <summary>
        /// Moves the active box to the chosen section name; its pixel position is not changed.
        /// </summary>
        private void cbPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ActiveTextBox != null)
            {
                ActiveTextBox.position = cbPosition.Text;
            }

        }

        /// <summary>
        /// Loads a picture of the printed form as the panel background, scaled to the panel and the
        /// zoom percentage.
        /// </summary>
        private void btnInvForm_Click(object sender, EventArgs e)
        {
            OpenFileDialog OpenFiledlg = new OpenFileDialog();
            OpenFiledlg.Filter = "Jpeg Files|*.jpg|GIF Files|*.gif|BMP Files|*.bmp|ICO Files|*.ico";
            if (OpenFiledlg.ShowDialog() == DialogResult.OK)
            {
                // Width and height are taken from the panel's size passed through
                // ConvertTwipsToXPixels.
                int width = Convert.ToInt32(this.CreateGraphics().ConvertTwipsToXPixels(pnlDesigner.Width));
                int height = Convert.ToInt32(this.CreateGraphics().ConvertTwipsToXPixels(pnlDesigner.Height));
                try
                {
                    // Scales by the zoom; at 150 a width of 800 becomes 1200, and a zoom text that
                    // is not a number leaves the unscaled size.
                    width = (int)(width * Convert.ToDouble(cbZoomPercentage.Text) / 100);
                    height = (int)(height * Convert.ToDouble(cbZoomPercentage.Text) / 100);
                }
                catch (Exception ex) { }
                Bitmap orgimg = (Bitmap)Image.FromFile(OpenFiledlg.FileName);
                Bitmap resizedImg = new Bitmap(orgimg, new Size(width, height));
                pnlDesigner.BackgroundImage = resizedImg;
                // ImageLayout.None draws the resized image from the panel's top-left corner
                // without stretching it again.
                pnlDesigner.BackgroundImageLayout = ImageLayout.None;
                txtInvoiceFormFile.Text = OpenFiledlg.FileName;
            }
        }

        /// <summary>
        /// Page Down and Page Up move the Invoice Header marker one pixel at a time; with
        /// chkMoveFields checked every control below the marker moves with it.
        /// </summary>
        private void btnInvoiceHeader_KeyDown(object sender, KeyEventArgs e)
        {
            // Downward moves stop once the marker reaches btnPageHeader's Top, so the two markers
            // keep their order.
            if (e.KeyCode == Keys.Next)
            {
                if (btnInvoiceHeader.Top < btnPageHeader.Top)
                {
                    btnInvoiceHeader.Top += 1;
                    if (chkMoveFields.Checked)
                    {
                        foreach (Control ctrl in pnlDesigner.Controls)
                        {
                            // Only controls strictly below the marker's new Top move, so the
                            // marker itself is not shifted twice.
                            if (ctrl.Top > btnInvoiceHeader.Top)
                            {
                                ctrl.Top += 1;
                                // A DesignerTextBox's stored top is kept in step with its
                                // on-screen Top so the saved position matches what is shown.
                                if (ctrl.GetType().Name == "DesignerTextBox")
                                    (((DesignerTextBox)ctrl)).top++;
                            }
                        }
                    }
                }

            }
            else if (e.KeyCode == Keys.Prior)
            {
                // Upward moves stop at 0, the top edge of the panel.
                if (btnInvoiceHeader.Top > 0)
                {
                    btnInvoiceHeader.Top -= 1;
                    if (chkMoveFields.Checked)
                    {
                        foreach (Control ctrl in pnlDesigner.Controls)
                        {
                            if (ctrl.Top > btnInvoiceHeader.Top)
                            {
                                ctrl.Top -= 1;
                                if (ctrl.GetType().Name == "DesignerTextBox")
                                    (((DesignerTextBox)ctrl)).top--;
                            }
                        }
                    }
                }
            }
        }
    }
}
