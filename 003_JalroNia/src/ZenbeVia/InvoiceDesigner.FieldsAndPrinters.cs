/*
 * Builds the designer's field list and its printer and paper-size choices. Changing the voucher
 * type reloads designs, then form types, then fields. LoadFields restores a snapshot of the
 * starting items, then adds general fields and fields for that voucher type. Choosing a printer
 * rebuilds a paper list keyed "height,width", and choosing a paper writes those two numbers into
 * the height and width boxes. Three buttons call SaveSetDefault, passing an empty string,
 * "Borders" or "WithTables".
 */
using System;
using System.Windows.Forms;
using PPR;
using ValvoLio;
using ZenbeVia.Windows.Forms;
using System.Management;
using System.Collections;
using System.Drawing.Printing;


namespace ZenbeVia
{
    public partial class InvoiceDesigner : System.Windows.Forms.Form
    {
        private void btnSetAsDefault_Click(object sender, EventArgs e)
        {
            // Makes the same call as the Borders and WithTables buttons below, but with an empty
            // tag.
            SaveSetDefault("");
        }
        private void cbVoucherType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Designs and form types are reloaded before fields, so the field list is rebuilt last
            // for the newly chosen type.
            LoadDesignsToCombo();
            LoadFormTypes();
            LoadFields();
        }

        // The fields the list holds before the first voucher type is chosen (the designer's and
        // Variables.txt's); each type's fields are loaded after them.
        private object[] BaseFields;
        /// <summary>
        /// Rebuilds cbField from scratch, so any item added to it since the last call is lost.
        /// </summary>
        private void LoadFields()
        {
            // The snapshot is taken only on the first call, so it holds whatever cbField contains
            // at that moment. Every later call restores from this copy.
            if (BaseFields == null) { BaseFields = new object[cbField.Items.Count]; cbField.Items.CopyTo(BaseFields, 0); }
            cbField.Items.Clear();
            cbField.Items.AddRange(BaseFields);
            LoadGeneralFields();
            // ToUpper makes the match ignore case. Any text not listed, including an empty
            // selection, falls to the inventory fields.
            switch (cbVoucherType.Text.ToUpper())
            {
                case "PAYMENT": case "RECEIPT": case "CREDIT NOTE": case "DEBIT NOTE": case "JOURNAL":
                    // LoadAccountFields adds nothing, so these five types show only the base and
                    // general fields.
                    LoadAccountFields();
                    break;
                case "CHEQUE":
                    // Clearing drops both the base and the general fields, so cheques list only
                    // the eight cheque fields.
                    cbField.Items.Clear();
                    LoadChequePrintFields();
                    break;
                case "SERVICE VOUCHER":
                    // The base fields are dropped, and general fields are added again after the
                    // clear. Names found in both lists, such as "Invoice No" and "Party Name",
                    // then appear twice.
                    cbField.Items.Clear();
                    LoadGeneralFields();
                    LoadServicePrintFields();
                    break;
                default:
                    // General fields are kept here. Names shared with the inventory list, such as
                    // "Due Amount", appear twice.
                    LoadInventoryFields();
                    break;
            }
        }
        private void LoadServicePrintFields()
        {
            cbField.Items.Add("Invoice No");
            cbField.Items.Add("Date Issued");
            cbField.Items.Add("Gate Pass No");
            cbField.Items.Add("Gate Pass Date");
            cbField.Items.Add("Invoice Date");
            cbField.Items.Add("Customer");
            cbField.Items.Add("Party Name");
            cbField.Items.Add("Party Address");
            cbField.Items.Add("Party Contact");
            cbField.Items.Add("Due Amount");
            cbField.Items.Add("Area");
            cbField.Items.Add("Area CP");
            cbField.Items.Add("Agent");
            cbField.Items.Add("Agent Phone");
            cbField.Items.Add("Net Amount");
            cbField.Items.Add("Gross Amount");
            cbField.Items.Add("Net Weight");
            cbField.Items.Add("Gross Weight");
            cbField.Items.Add("Machine");
            cbField.Items.Add("Operator");
            cbField.Items.Add("User");
            cbField.Items.Add("Note");
            cbField.Items.Add("Location");
            cbField.Items.Add("Cashier");
            cbField.Items.Add("Narration");
        }
        private void LoadChequePrintFields()
        {
            cbField.Items.Add("Cheque No");
            cbField.Items.Add("Payee Name");
            cbField.Items.Add("Amount Words");
            cbField.Items.Add("Amount Words 2");
            cbField.Items.Add("Amount");
            cbField.Items.Add("Date");
            cbField.Items.Add("MICR Cheque No");
            cbField.Items.Add("MICR Account No");

        }
        private void LoadAccountFields()
        {

        }

        private void LoadGeneralFields()
        {
            cbField.Items.Add("Party Name");
            cbField.Items.Add("Party Address");
            cbField.Items.Add("Party Code");
            cbField.Items.Add("Invoice No");
            cbField.Items.Add("Date Issued");
            cbField.Items.Add("Date Created");
            cbField.Items.Add("Total Amount");
            cbField.Items.Add("Due Amount");
            cbField.Items.Add("Net Amount");
            cbField.Items.Add("Categories");
            cbField.Items.Add("Category 1");
            cbField.Items.Add("Category 2");
            cbField.Items.Add("Category 3");
            cbField.Items.Add("Category 4");
            cbField.Items.Add("Category 5");
            cbField.Items.Add("Category 6");
            cbField.Items.Add("Category 7");
            cbField.Items.Add("Category 8");
            cbField.Items.Add("Category 9");
            cbField.Items.Add("Category 10");
            cbField.Items.Add("Machine");
            cbField.Items.Add("Operator");
            cbField.Items.Add("User");
            cbField.Items.Add("Customer");
            cbField.Items.Add("Customer Code");
            cbField.Items.Add("Customer Payment");
            cbField.Items.Add("Tag");
            cbField.Items.Add("Location");
            cbField.Items.Add("Narration");
            cbField.Items.Add("Cashier");
        }

        private void LoadInventoryFields()
        {
            cbField.Items.Add("External Ref");
            cbField.Items.Add("Party Name");
            cbField.Items.Add("Party Address");
            cbField.Items.Add("Party Phone");
            cbField.Items.Add("Party Contact Name");
            cbField.Items.Add("Party Contact Phone");
            cbField.Items.Add("Created By");
            cbField.Items.Add("Due Amount");
            cbField.Items.Add("Area");
            cbField.Items.Add("Area CP");
            cbField.Items.Add("Agent");
            cbField.Items.Add("Agent Phone");
            cbField.Items.Add("Total Amount");
            cbField.Items.Add("Net Amount");
            cbField.Items.Add("Net Weight");
            cbField.Items.Add("Gross Weight");
            cbField.Items.Add("Gate Pass No");
            cbField.Items.Add("Party Code");
            cbField.Items.Add("Consignee Code");
            cbField.Items.Add("Payment");
            cbField.Items.Add("Date Created");
            cbField.Items.Add("Invoice No");
            cbField.Items.Add("Date Issued");
            cbField.Items.Add("Gate Pass Date");
            cbField.Items.Add("Invoice Date");
            cbField.Items.Add("Machine");
            cbField.Items.Add("Operator");
            cbField.Items.Add("User");
            cbField.Items.Add("Area Count");
            cbField.Items.Add("Customer");
            cbField.Items.Add("Customer Code");
            cbField.Items.Add("Customer Payment");
            cbField.Items.Add("Tag");
            cbField.Items.Add("Location");
            cbField.Items.Add("Cashier");
            cbField.Items.Add("Narration");
            cbField.Items.Add("Buyer A/C");
            cbField.Items.Add("Consignee Buyer A/C");
            cbField.Items.Add("Count Printed");
            cbField.Items.Add("Categories");
            cbField.Items.Add("Category 1");
            cbField.Items.Add("Category 2");
            cbField.Items.Add("Category 3");
            cbField.Items.Add("Category 4");
            cbField.Items.Add("Category 5");
            cbField.Items.Add("Category 6");
            cbField.Items.Add("Category 7");
            cbField.Items.Add("Category 8");
            cbField.Items.Add("Category 9");
            cbField.Items.Add("Category 10");
            cbField.Items.Add("Imp Reference");
            cbField.Items.Add("Net Operation");
            cbField.Items.Add("Fee Calculated Area");
            cbField.Items.Add("Bill To");
            cbField.Items.Add("Bill To Address");
            cbField.Items.Add("Global Measurement");
            cbField.Items.Add("Handled By (Code)");
            cbField.Items.Add("Handled By");
            cbField.Items.Add("Securing Expense");
            cbField.Items.Add("HB Area");
            cbField.Items.Add("HB Area Category");
        }

        private void pnlDesigner_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Appends without clearing, so each call adds every installed printer name again.
        /// </summary>
        private void LoadAllPrinter()
        {

            foreach (String item in PrinterSettings.InstalledPrinters)
            {

                cbPrinter.Items.Add(item);
            }


        }
        /// <summary>
        /// Rebuilds cbPortOrForm from the paper sizes of the printer named in cbPrinter.
        /// </summary>
        private void LoadAllPrinterPaperSize()
        {

            PrinterSettings ps = new PrinterSettings();
            // PaperSizes below is read for this printer name.
            ps.PrinterName = cbPrinter.Text;
            Hashtable hash = new Hashtable();

            // Binds the still-empty table first; the binding is replaced once the table is filled.
            cbPortOrForm.DataSource = new BindingSource(hash, null);
            try
            {
                // Two custom entries sit alongside the real sizes. The "" and "Borders" keys have
                // no height/width pair, and cbPortOrForm_SelectedIndexChanged skips them by their
                // display text.
                hash.Add("", "Select Custom");
                hash.Add("Borders", "Select Custom With Borders");
                // Hashtable.Add throws on a duplicate key. If two sizes share the same height and
                // width, the catch below stops the loop, and only the sizes added before it are
                // kept.
                foreach (PaperSize paper in ps.PaperSizes)
                {
                    // The key puts height first, then width, in PaperSize units (hundredths of an
                    // inch). For example, Height 1100 and Width 850 gives the key "1100,850".
                    hash.Add(paper.Height.ToString() + "," + paper.Width.ToString(), paper.PaperName);
                }
            }
            catch (Exception)
            {


            }

            // A Hashtable keeps no insertion order, so the list need not show the custom entries
            // first.
            cbPortOrForm.DataSource = new BindingSource(hash, null);
            cbPortOrForm.ValueMember = "Key";
            cbPortOrForm.DisplayMember = "Value";
            // Leaves nothing selected, so the user must choose a size before the boxes change.
            cbPortOrForm.SelectedIndex = -1;


        }

        private void cbPortOrForm_SelectedIndexChanged(object sender, EventArgs e)
        {


            try
            {
                // Choosing a custom entry leaves the height and width boxes as they were, so
                // values can be typed in.
                if (cbPortOrForm.Text != "Select Custom" && cbPortOrForm.Text != "Select Custom With Borders")
                {

                    // With no selection, SelectedValue is null and this line throws, so the catch
                    // sets both boxes to "0".
                    string value = cbPortOrForm.SelectedValue.ToString();
                    // For "1100,850", height becomes 1100 and width 850. A value with no comma
                    // makes index 1 fail, and both boxes are set to "0".
                    txtHeight.Text = value.Split(',')[0];
                    txtWidth.Text = value.Split(',')[1];
                }
            }
            catch (Exception)
            {

                txtHeight.Text = txtWidth.Text = "0";
            }
        }

        private void cbPrinter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each printer change replaces the paper list and clears its selection.
            LoadAllPrinterPaperSize();

        }

        private void txtHeight_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtCopies_TextChanged(object sender, EventArgs e)
        {

        }

        private void txtCopies_Leave(object sender, EventArgs e)
        {
            // On leaving the box, replaces its text with the Int32 conversion of General.Val's
            // result. An exception from that conversion is not caught here.
            txtCopies.Text = Convert.ToInt32( General.Val(txtCopies.Text)).ToString();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Same call as the default button, with the "Borders" tag.
            SaveSetDefault("Borders");

        }

        private void btnDef3_Click(object sender, EventArgs e)
        {
            // Same call again, with the "WithTables" tag.
            SaveSetDefault("WithTables");
            
        }

        
    }
}
