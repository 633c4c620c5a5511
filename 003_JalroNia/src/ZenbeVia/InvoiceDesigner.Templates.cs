/*
 * Handles template storage and loading for the invoice designer form. Saving reads a .PTL design
 * file chosen by the voucher, form and customer combo texts and stores its text as a named
 * template record. Loading takes design text, either from the template dialog through
 * General.PRINT_DESIGN or passed in directly, and parses it line by line into the designer's
 * settings and controls. The zoom combo sets the Xdiff and Ydiff scale factors, and resizing keeps
 * the settings panels docked at the right edge.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using JalroNia.Accounts.Transactions;

namespace ZenbeVia
{
    public partial class InvoiceDesigner : System.Windows.Forms.Form
    {
        private void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            if (txtTemplateName.Text == "")
            {
                General.ShowMessageBox("Template Name Not Specified", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cbDesignName.Select();
                return;
            }
            if (cbDesignName.Text == "")
            {
                General.ShowMessageBox("Design Not Specified", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                cbDesignName.Select();
                return;
            }

            // Saving happens only when a voucher type is chosen; with an empty voucher type the
            // click does nothing after the two checks above.
            if (cbVoucherType.Text != "")
            {
                SaveSetDefault("");
                try
                {
                    string directory_path = Path.GetDirectoryName(Application.ExecutablePath);
                    // The three combo texts are joined with no separator, so voucher "SALES", form
                    // "A" and customer "B" give "SALESAB.PTL" in the executable's folder.
                    string filename = directory_path + "\\" + cbVoucherType.Text + cbFormType.Text + cbCustomerType.Text + ".PTL";


                    StreamReader streamReader = new StreamReader(filename);
                    string design_name = streamReader.ReadToEnd();
                    streamReader.Close();
                    streamReader.Dispose();

                    InvoiceDesginTemplates objInvoiceDesginTemplates = new InvoiceDesginTemplates();
                    objInvoiceDesginTemplates.VoucherType = cbVoucherType.Text;
                    // Form and customer type are joined here the same way
                    // loadDesignToolStripMenuItem_Click joins them for the template dialog.
                    objInvoiceDesginTemplates.FormType = cbFormType.Text + cbCustomerType.Text;
                    objInvoiceDesginTemplates.isCommon = true;
                    objInvoiceDesginTemplates.TemplateDesign = design_name;
                    objInvoiceDesginTemplates.TemplateName = txtTemplateName.Text;
                    objInvoiceDesginTemplates.Save();
                }
                catch (Exception ex)
                {
                    // A missing file or a failed save ends up here, and the error text is shown in
                    // a message box.
                    General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void cbTemplateName_Click(object sender, EventArgs e)
        {
        }

        private void cbTemplateName_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the design string into a memory stream and reads it back one line at a time. Each
        /// line goes to one of three parsers.
        /// </summary>
        private void LoadDesignFromTemplate(string design)
        {
            try
            {
                {
                    if (design != string.Empty)
                    {
                        MemoryStream strMem = new MemoryStream();
                        StreamWriter strWrite = new StreamWriter(strMem);
                        strWrite.Write(design);
                        strWrite.Flush();
                        // Rewinds the stream after writing; otherwise the reader would start at
                        // the end and read no lines.
                        strMem.Position = 0;
                        // Fields are cleared before parsing, so the loaded design replaces the
                        // current one rather than adding to it.
                        clearAllFields();
                        StreamReader streamReader = new StreamReader(strMem);
                        string line_string = "";
                        char[] charbuff = new char[10];
                        while (streamReader.EndOfStream == false)
                        {
                            line_string = streamReader.ReadLine();
                            // Lines starting with '#' are skipped. An empty line, or a shorter
                            // line that reaches the four-character checks, throws in Substring.
                            // The empty catch then stops loading, and only the lines already read
                            // are applied.
                            if (line_string.Substring(0, 1) != "#")
                            {
                                {
                                    // Lines starting with "@C= " go to ReadCommonSettings and
                                    // lines starting with "@P= " go to ReadPositionSettings. Every
                                    // other line is passed to ReadControls.
                                    if (line_string.Substring(0, 4) == "@C= ")
                                    {
                                        ReadCommonSettings(line_string);
                                    }
                                    else
                                    {
                                        if (line_string.Substring(0, 4) == "@P= ")
                                        {
                                            ReadPositionSettings(line_string);
                                        }
                                        else
                                        {
                                            ReadControls(line_string);
                                        }
                                    }
                                }
                            }
                        }
                        streamReader.Close();
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void cbFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTemplateNamesToCombo();
        }

        private void LoadTemplateNamesToCombo()
        {
            // Builds a template-names query from the current voucher type and form type.
            InvoiceDesginTemplates objInvoiceDesginTemplates = new InvoiceDesginTemplates();
            objInvoiceDesginTemplates.VoucherType = cbVoucherType.Text;
            objInvoiceDesginTemplates.FormType = cbFormType.Text;
            DataSet ds = new DataSet();
            ds = objInvoiceDesginTemplates.SelectTemplateNamesList();
        }

        private void loadDesignToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string design = "";
            // Clears the shared field before the modal dialog, so a design left there by an
            // earlier load can't be picked up if the dialog sets nothing.
            General.PRINT_DESIGN = "";
            new frmPrintTemplates(cbVoucherType.Text, cbFormType.Text + cbCustomerType.Text, true).ShowDialog();
            design = General.PRINT_DESIGN;

            // Design text of 50 characters or fewer is treated as no selection and is not loaded.
            if (design.Length > 50)
            {
                LoadDesignFromTemplate(design);
            }
        }

        private void cbFontSize_Leave(object sender, EventArgs e)
        {
            // The flag is true only while cbFontSize holds focus.
            FontSizeCOlumnFocus = false;
        }

        private void cbFontSize_Enter(object sender, EventArgs e)
        {
            FontSizeCOlumnFocus = true;
        }

        private void txtLeft_TextChanged(object sender, EventArgs e)
        {
        }

        private void cbZoomPercentage_Click(object sender, EventArgs e)
        {
        }

        private void cbZoomPercentage_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The factors scale 6 and 12 by the zoom percentage, so 150 gives Xdiff 9 and
                // Ydiff 18. If the text is not numeric, Convert throws and both values stay as
                // they were.
                Xdiff = (6 * Convert.ToDouble(cbZoomPercentage.Text) / 100);
                Ydiff = (12 * Convert.ToDouble(cbZoomPercentage.Text) / 100);
            }
            catch (Exception cb)

            {
            }
        }

        private void toolStripLabel1_Click(object sender, EventArgs e)
        {
        }

        private void InvoiceDesigner_Resize(object sender, EventArgs e)
        {
            // Docks both settings groups to the right with a 5-pixel margin; for a width of 1000
            // and a group width of 250, Left becomes 745. The scrollbar, panel and section buttons
            // are then sized from that position, so this assignment must come first.
            grpCommonSettings.Left = grpSettings.Left = this.Width - grpSettings.Width - 5;
            vScrollMaster.Left = grpSettings.Left - vScrollMaster.Width - 5;
            pnlMaster.Width = vScrollMaster.Left - pnlMaster.Left;
            btnPageFooter.Width = btnInvoiceFooter.Width = vScrollMaster.Left;
            btnDetails.Width = btnPageFooter.Width;
            btnPageHeader.Width = btnDetails.Width;
            btnInvoiceHeader.Width = btnPageHeader.Width;
            hScrollMaster.Width = pnlMaster.Width;
        }

        /// <summary>
        /// Follows the designer dispose pattern: the components container is disposed only on an
        /// explicit dispose, and the base form is always disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
