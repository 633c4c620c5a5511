/*
 * Posts the accounting side of a service job and runs the inline cell editor of the service form.
 * Two pairs of methods write vouchers. One pair saves a JOURNAL header crediting the invoice
 * amount, then its single detail line linking the customer ledger with the default service
 * account. The other pair saves an INVENTORY header for the consumed material, then its detail
 * line against a warranty or non-warranty ledger. In each pair the header must be saved first,
 * because the ID it returns is the MasterID the detail line is filed under. The remaining handlers
 * print the service record, list its history by serial number and send keys typed into txtData to
 * cells of dgvInventory, keeping the edited row in Roww.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using ZenbeVia.Windows.Forms;
using ZenbeVia;
using System.Management;
using JalroNia.Inventory.Transactions.Class;
using System.IO.Ports;
using static ZenbeVia.Settings;
using static ZenbeVia.Windows.Forms.Form;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceTransaction : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Builds and saves the header of a JOURNAL voucher for a service invoice. The date comes
        /// from dtpInvoiceDate, the amount from txtInvoiceUnitRate and the starting voucher number
        /// from txtJobNoinvoice. It returns what Save() gives back, or 0 if anything throws, and
        /// that value is what SaveAccDetails takes as its MasterID.
        /// </summary>
        private long SaveAccMaster(long ServieMasterID)
        {
            long Result = 0;
            CydaVo.Transactions.AccTransactionMaster ObjAccTransactionMaster = new CydaVo.Transactions.AccTransactionMaster();

            try
            {
                ObjAccTransactionMaster.AccTransactionMasterID = 0;
                ObjAccTransactionMaster.BankDate = dtpInvoiceDate.Value.Date;
                ObjAccTransactionMaster.CheckBouncedDate = dtpInvoiceDate.Value.Date;
                ObjAccTransactionMaster.CommonNarration = "";
                ObjAccTransactionMaster.CostCentreID = 0;
                ObjAccTransactionMaster.CreditNoteTransID = 0;
                ObjAccTransactionMaster.CurrencyID = 1;
                ObjAccTransactionMaster.CurrencyRate = 1;
                // The service master ID goes into DebitNoteTransID, tying this voucher to the
                // service transaction it was posted for; the INVENTORY header uses
                // CreditNoteTransID and InvTransactionID instead.
                ObjAccTransactionMaster.DebitNoteTransID = ServieMasterID;
                ObjAccTransactionMaster.DepartmentID = 1;
                ObjAccTransactionMaster.DueDate = dtpInvoiceDate.Value.Date;
                ObjAccTransactionMaster.EmpIncentive = 0;
                ObjAccTransactionMaster.EmployeeID = 1;
                ObjAccTransactionMaster.FormType = "";
                ObjAccTransactionMaster.InvTransactionID = 0;
                ObjAccTransactionMaster.isEdit = false;
                ObjAccTransactionMaster.IsPosted = true;
                ObjAccTransactionMaster.OnlineTrans = "";
                ObjAccTransactionMaster.Particulars = "";
                ObjAccTransactionMaster.ReferenceDate = dtpInvoiceDate.Value.Date;
                ObjAccTransactionMaster.ReferenceNumber = "";
                ObjAccTransactionMaster.Remarks = "";
                
               
                // Drcrtype is set to "Cr" here, so the first branch runs: with txtInvoiceUnitRate
                // at 500, TotalCredit becomes 500 and TotalDebit 0.
                string Drcrtype = "Cr";
                ObjAccTransactionMaster.DrCr = Drcrtype;
                if (Drcrtype == "Cr")
                {
                    ObjAccTransactionMaster.TotalCredit = General.Val(txtInvoiceUnitRate.Text);
                    ObjAccTransactionMaster.TotalDebit = 0;
                }
                else if (Drcrtype == "Dr")
                {
                    ObjAccTransactionMaster.TotalDebit = General.Val(txtInvoiceUnitRate.Text);
                    ObjAccTransactionMaster.TotalCredit = 0;
                }
                else
                {
                    ObjAccTransactionMaster.TotalDebit = ObjAccTransactionMaster.TotalCredit = General.Val(txtInvoiceUnitRate.Text);
                }
                ObjAccTransactionMaster.TotDiscount = 0;
                ObjAccTransactionMaster.TransactionDate = dtpInvoiceDate.Value.Date;
                // The job number doubles as the first voucher number tried; General.Val turns the
                // text into a number before Convert.ToInt64 makes it a long.
                ObjAccTransactionMaster.VoucherNumber = System.Convert.ToInt64(General.Val(txtJobNoinvoice.Text));
                ObjAccTransactionMaster.VoucherPrefix = "";
                ObjAccTransactionMaster.VoucherType = "JOURNAL";

                Result = ObjAccTransactionMaster.Save();
                // Save() returning -100 makes this loop set the voucher number again and retry.
                // The number is moved to the next one on each pass, and the loop ends when
                // Save() returns something other than -100.
                while (Result == -100)
                {
                    // Traced: with job number 15 and two -100 results in a row, the voucher is
                    // finally saved as number 17.
                    ObjAccTransactionMaster.VoucherNumber = ObjAccTransactionMaster.VoucherNumber + 1;
                    Result = ObjAccTransactionMaster.Save();
                }
            }
            catch (Exception ex)
            {
                // Any exception, whether from a conversion above or from Save(), ends here, so the
                // caller gets 0 in both cases.
                Result = 0;
            }
            return Result;
        }
        /// <summary>
        /// Writes the single detail line of the JOURNAL voucher under MasterID, which should be the
        /// ID returned by SaveAccMaster. The line carries the same txtInvoiceUnitRate amount as the
        /// header's TotalCredit and returns what Save() returns. Unlike the master methods it has
        /// no try block, so an exception here reaches the caller.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long Results, Resultss;
            Results = Resultss = 0;



            CydaVo.Transactions.AccTransactionDetails ObjAccTransactionDetails = new CydaVo.Transactions.AccTransactionDetails();

            ObjAccTransactionDetails.AccTransactionMasterID = MasterID;
            ObjAccTransactionDetails.AdjAmount = 0;
            ObjAccTransactionDetails.Amount = General.Val(txtInvoiceUnitRate.Text);
            // The bank date is a fixed 1 April 1920, parsed by Convert.ToDateTime with the current
            // culture's rules rather than taken from the form.
            ObjAccTransactionDetails.BankDate = System.Convert.ToDateTime("01-Apr-1920");
            ObjAccTransactionDetails.CheckStatus = "Renewal";
            ObjAccTransactionDetails.ChequeNumber = "";
            ObjAccTransactionDetails.CurrencyID = 1;
            ObjAccTransactionDetails.Discount = 0;
            ObjAccTransactionDetails.ExchangeRate = 1;
            ObjAccTransactionDetails.Incentives = 0;
            ObjAccTransactionDetails.isDisplay = true;
            ObjAccTransactionDetails.isDr = true;
            ObjAccTransactionDetails.Narration = "Service";
            ObjAccTransactionDetails.ProjectSiteID = 0;
            ObjAccTransactionDetails.BillwiseDetails = "";
          
            
            // RelatedLedgerID is the default service account, LedgerID is the customer picked in
            // cbInvoiceCustomers, and ParticularsLedgerID copies the related ledger.
            // Convert.ToInt64 of a null SelectedValue gives 0, so with no customer selected the
            // line is posted to ledger 0.
            ObjAccTransactionDetails.RelatedLedgerID = System.Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultServiceAccount);
            ObjAccTransactionDetails.LedgerID = System.Convert.ToInt64(cbInvoiceCustomers.SelectedValue);
            ObjAccTransactionDetails.ParticularsLedgerID = ObjAccTransactionDetails.RelatedLedgerID;
            Resultss = ObjAccTransactionDetails.Save();
           
            return Resultss;
        }
        
        /// <summary>
        /// Saves the header of an INVENTORY voucher for the material consumed on a service, dated
        /// by dtpServiceDoneDate. InvTransMasterID is written to both CreditNoteTransID and
        /// InvTransactionID. As with SaveAccMaster, the result (0 on exception) is the MasterID to
        /// pass to SaveServiceInventoryAccDetails.
        /// </summary>
        private long SaveServiceInventoryAccMaster(long InvTransMasterID)
        {
            long Result = 0;
            CydaVo.Transactions.AccTransactionMaster ObjAccTransactionMaster = new CydaVo.Transactions.AccTransactionMaster();

            try
            {
                ObjAccTransactionMaster.AccTransactionMasterID = 0;
                ObjAccTransactionMaster.BankDate = dtpServiceDoneDate.Value.Date;
                ObjAccTransactionMaster.CheckBouncedDate = dtpServiceDoneDate.Value.Date;
                ObjAccTransactionMaster.CommonNarration = "";
                ObjAccTransactionMaster.CostCentreID = 0;
                ObjAccTransactionMaster.CreditNoteTransID = InvTransMasterID;
                ObjAccTransactionMaster.CurrencyID = 1;
                ObjAccTransactionMaster.CurrencyRate = 1;
                ObjAccTransactionMaster.DebitNoteTransID = 0;
                ObjAccTransactionMaster.DepartmentID = 1;
                ObjAccTransactionMaster.DueDate = dtpServiceDoneDate.Value.Date;
                ObjAccTransactionMaster.EmpIncentive = 0;
                ObjAccTransactionMaster.EmployeeID = 1;
                ObjAccTransactionMaster.FormType = "";
                ObjAccTransactionMaster.InvTransactionID = InvTransMasterID;
                ObjAccTransactionMaster.isEdit = false;
                ObjAccTransactionMaster.IsPosted = true;
                ObjAccTransactionMaster.OnlineTrans = "";
                ObjAccTransactionMaster.Particulars = "";
                ObjAccTransactionMaster.ReferenceDate = dtpServiceDoneDate.Value.Date;
                ObjAccTransactionMaster.ReferenceNumber = "";
                ObjAccTransactionMaster.Remarks = "";
                
                
                // With Drcrtype empty, neither "Cr" nor "Dr" matches and the else branch sets both
                // totals to the consumed amount: txtInvoiceConsumedQtyAmount at 250 gives
                // TotalDebit 250 and TotalCredit 250.
                string Drcrtype = "";
                ObjAccTransactionMaster.DrCr = Drcrtype;
                if (Drcrtype == "Cr")
                {
                    ObjAccTransactionMaster.TotalCredit = General.Val(txtInvoiceConsumedQtyAmount.Text);
                    ObjAccTransactionMaster.TotalDebit = 0;
                }
                else if (Drcrtype == "Dr")
                {
                    ObjAccTransactionMaster.TotalDebit = General.Val(txtInvoiceConsumedQtyAmount.Text);
                    ObjAccTransactionMaster.TotalCredit = 0;
                }
                else
                {
                    ObjAccTransactionMaster.TotalDebit = ObjAccTransactionMaster.TotalCredit = General.Val(txtInvoiceConsumedQtyAmount.Text);
                }
                ObjAccTransactionMaster.TotDiscount = 0;
                ObjAccTransactionMaster.TransactionDate = dtpServiceDoneDate.Value.Date;
                // Voucher numbering starts from the job number in txtJobNoinvoice, the same
                // starting point SaveAccMaster uses.
                ObjAccTransactionMaster.VoucherNumber = System.Convert.ToInt64(General.Val(txtJobNoinvoice.Text));
                ObjAccTransactionMaster.VoucherPrefix = "";
                ObjAccTransactionMaster.VoucherType = "INVENTORY";

                Result = ObjAccTransactionMaster.Save();
                // The retry works the same way as in SaveAccMaster. Save() is called again with
                // the next voucher number, until it returns something other than -100.
                while (Result == -100)
                {
                    ObjAccTransactionMaster.VoucherNumber = ObjAccTransactionMaster.VoucherNumber + 1;
                    Result = ObjAccTransactionMaster.Save();
                }
            }
            catch (Exception ex)
            {
                Result = 0;
            }
            return Result;
        }
        /// <summary>
        /// Writes the detail line of the INVENTORY voucher under MasterID, the ID from
        /// SaveServiceInventoryAccMaster. Its amount is read from txtCosumedQtyAmt, while the
        /// header totals come from txtInvoiceConsumedQtyAmount. It returns what Save() returns, and
        /// like SaveAccDetails it has no try block.
        /// </summary>
        private long SaveServiceInventoryAccDetails(long MasterID)
        {
            long Results, Resultss;
            Results = Resultss = 0;



            CydaVo.Transactions.AccTransactionDetails ObjAccTransactionDetails = new CydaVo.Transactions.AccTransactionDetails();

            ObjAccTransactionDetails.AccTransactionMasterID = MasterID;
            ObjAccTransactionDetails.AdjAmount = 0;
            ObjAccTransactionDetails.Amount = General.Val(txtCosumedQtyAmt.Text);
            ObjAccTransactionDetails.BankDate = System.Convert.ToDateTime("01-Apr-1920");
            ObjAccTransactionDetails.CheckStatus = "Renewal";
            ObjAccTransactionDetails.ChequeNumber = "";
            ObjAccTransactionDetails.CurrencyID = 1;
            ObjAccTransactionDetails.Discount = 0;
            ObjAccTransactionDetails.ExchangeRate = 1;
            ObjAccTransactionDetails.Incentives = 0;
            ObjAccTransactionDetails.isDisplay = true;
            ObjAccTransactionDetails.isDr = true;
            ObjAccTransactionDetails.Narration = "Service";
            ObjAccTransactionDetails.ProjectSiteID = 0;
            ObjAccTransactionDetails.BillwiseDetails = "";
          
            
            // The related ledger here is the inventory default sales account, not the service
            // account that SaveAccDetails uses.
            ObjAccTransactionDetails.RelatedLedgerID = System.Convert.ToInt64(InventorySettings.defaultSalesAccount);
            // The warranty check box picks the posting ledger: checked uses
            // ServiceWarrantyInvLedgerID, unchecked uses ServiceNONWarrantyInvLedgerID.
            if (chkIsWarrantyServicesTab.Checked)
            {
                ObjAccTransactionDetails.LedgerID = System.Convert.ToInt64(ZenbeVia.Settings.InventorySettings.ServiceWarrantyInvLedgerID);
            }
            else
            {
                ObjAccTransactionDetails.LedgerID = System.Convert.ToInt64(ZenbeVia.Settings.InventorySettings.ServiceNONWarrantyInvLedgerID);
            }
            
            ObjAccTransactionDetails.ParticularsLedgerID = ObjAccTransactionDetails.RelatedLedgerID;
            Resultss = ObjAccTransactionDetails.Save();
            
            return Resultss;
        }
        private void printButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Prefixing "0" lets an empty job number parse as 0 rather than throwing, so an
                // empty box reaches the message branch. Text such as "A1" still makes the
                // conversion throw, and the catch below ends the handler with nothing printed.
                if (System.Convert.ToInt64("0" + txtJobNoinvoice.Text) > 0)
                {
                    // The print action is logged before printing, with a text built from
                    // VOUCHERTYPE, FORMTYPE and the job number.
                    General.SaveUserActions(VOUCHERTYPE + " " + FORMTYPE + " PRINT " + txtJobNoinvoice.Text, "PRINT", FormCode, "");

                    JalroNia.Accounts.Transactions.PrintTrans pt = new JalroNia.Accounts.Transactions.PrintTrans();
                    // The guard checks the job number, but the record printed is chosen by the ID
                    // held in lblServiceTransMasterID, with today's date passed as a short date
                    // string.
                    pt.PrintServiceTrans(System.Convert.ToInt64(lblServiceTransMasterID.Text), "", "", System.DateTime.Today.ToShortDateString(), true, true);
                }
                else
                {
                    General.ShowMessageBox("Invoice Number Cannot be Empty", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Each time focus leaves the job number box the invoice details are loaded again through
        /// LoadInvoiceDetails, even when the text has not changed.
        /// </summary>
        private void txtJobNoinvoice_Leave(object sender, EventArgs e)
        {
            LoadInvoiceDetails();
        }
        private void cbCustomers_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void upDownButton1_Scroll(object sender, ScrollEventArgs e)
        {

        }
        private void txtJobNo_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Lists earlier service records for the serial number in txtSerialNo; an empty serial does
        /// nothing.
        /// </summary>
        private void btnShowHistory_Click(object sender, EventArgs e)
        {
            if (txtSerialNo.Text != "")
            {
                ServiceTransaction ST = new ServiceTransaction();
                DataSet ds = new DataSet();
                ds = ST.SelectServiceTransBySerialNo(txtSerialNo.Text);

                // The grid is cleared before the row count is checked. A serial with no records
                // therefore leaves an empty grid and the history panel in whatever state it was
                // already in.
                dgvHistory.ClearGridView();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    pnlHistory.Visible = true;
                    btnHideHistory.Visible = true;
                    pnlHistory.BringToFront();
                    // With rows found, the panel and its hide button are brought forward, the
                    // table is bound, and the two ID columns are hidden after binding.
                    dgvHistory.DataSource = ds.Tables[0];
                    dgvHistory.Columns["ServiceTransMasterID"].Visible = false;
                    dgvHistory.Columns["ProductID"].Visible = false;
                }
            }
        }
        /// <summary>
        /// Handles keys for txtData, the text box used to edit cells of dgvInventory. Roww is
        /// captured first so the Description and BarcodeNo branches can put focus back on the row
        /// that was being edited.
        /// </summary>
        private void txtData_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                Roww = dgvInventory.CurrentRow;
                // Right and Left leave the cell only when the caret is already at the end or start
                // of the text. Otherwise the key is not handled and just moves the caret inside
                // txtData.
                if (e.KeyCode == Keys.Right)
                {
                    if (txtData.SelectionStart == txtData.Text.Length)
                    {
                        dgvInventory.FocusToNextColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Left)
                {
                    if (txtData.SelectionStart == 0)
                    {
                        dgvInventory.FocusToPreviousColumn();
                        e.Handled = true;
                    }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    // While the batch panel is open, Down moves focus into the product list
                    // dgvProduct instead of the next grid row.
                    if (!pnlProductBatches.Visible)
                        dgvInventory.FocusToLowerColumn();
                    else
                        dgvProduct.Focus();
                }
                else if (e.KeyCode == Keys.Up)
                {
                    dgvInventory.FocusToUpperColumn();
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    pnlProductBatches.Visible = false;
                }
                else if (e.KeyCode == Keys.Return)
                {
                    // Enter acts on the column's Name, not its header text; columns not listed in
                    // the switch do nothing on Enter.
                    string strHeaderText = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
                    switch (strHeaderText)
                    {
                        case "Description":

                            dgvInventory.CurrentCell.Value = txtData.Text;
                            // A non-empty description looks up the product with the flag true. An
                            // empty one puts the current cell back on the Description cell of the
                            // same row.
                            if (txtData.Text != "")
                                LoadProductDetailsByAutoBarcode(true);
                            else
                                dgvInventory.CurrentCell = dgvInventory["Description", Roww.Index];
                            e.Handled = true;
                            e.SuppressKeyPress = true;
                            break;

                        case "BarcodeNo":

                            dgvInventory.CurrentCell.Value = txtData.Text;
                            // A barcode looks up the product with the flag false. An empty barcode
                            // moves to the next column and then sets the current cell to
                            // Description on the same row, so focus ends on Description.
                            if (txtData.Text != "")
                                LoadProductDetailsByAutoBarcode(false);
                            else
                            {
                                dgvInventory.FocusToNextColumn();
                                dgvInventory.CurrentCell = dgvInventory["Description", Roww.Index];
                            }
                            e.Handled = true;
                            break;

                        case "Qty":
                            // On Qty, Enter picks a product from dgvProduct while that list is
                            // shown and has rows. With no current row, the first row (index 0) is
                            // taken.
                            if (dgvProduct.Visible)
                            {
                                if (dgvProduct.Rows.Count > 0)
                                {
                                    long Stockallocationid = 0;
                                    string Description, Barcode;
                                    int RowIndex = 0;
                                    if (dgvProduct.CurrentRow == null)
                                    {
                                        RowIndex = 0;
                                    }
                                    else
                                    {
                                        RowIndex = dgvProduct.CurrentRow.Index;
                                    }

                                    Description = dgvProduct.Rows[RowIndex].Cells["colDescription"].Value.ToString();
                                    txtData.Text = Description;
                                    // ProductID and UnitID are copied from the chosen product row.
                                    // Its stock allocation ID then selects which batches
                                    // LoadProductBatchGrid shows.
                                    dgvInventory.CurrentRow.Cells["ProductID"].Value = dgvProduct.Rows[RowIndex].Cells["colProductID"].Value;
                                    dgvInventory.CurrentRow.Cells["UnitID"].Value = dgvProduct.Rows[RowIndex].Cells["colUnitID"].Value;
                                    Stockallocationid = System.Convert.ToInt64(dgvProduct.Rows[RowIndex].Cells["colStockAllocationID"].Value);

                                    LoadProductBatchGrid(Stockallocationid);
                                    dgvInventory.CurrentRow.Cells["Description"].Value = Description;
                                    // The batch panel opens and takes focus, and the product list
                                    // is hidden, only when the chosen allocation has batches. With
                                    // no batches the product list stays visible.
                                    if (dgvProductBatches.Rows.Count > 0)
                                    {
                                        pnlProductBatches.Visible = true;
                                        dgvProductBatches.Visible = true;
                                        lblproductName.Visible = true;
                                        lblproductName.Text = Description;
                                        dgvProductBatches.Focus();
                                        dgvProduct.Visible = false;
                                    }
                                    e.SuppressKeyPress = true;
                                }
                                e.Handled = true;
                            }
                            break;

                        case "UnitRate":
                            // ShowNegativeStockWarning decides the check: "R" stops the entry, "C"
                            // only warns, and any other value skips it. The typed figure is scaled
                            // by the product's unit quantity and compared with the Qty cell.
                            // Typing 3 with a unit quantity of 12 gives 36; against a Qty of 30
                            // the message shows 36 − 30 = 6.
                            if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "R")
                            {
                                double QtyValue = General.Val(txtData.Text);
                                double UpconversionUnitRate = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                QtyValue = QtyValue * UpconversionUnitRate;
                                if (QtyValue > General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue))
                                {
                                    General.ShowMessageBox("The item " + dgvInventory.CurrentRow.Cells["Description"].FormattedValue.ToString() + " only have " + (QtyValue - General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    // With "R" the handler returns here, so the cell is not
                                    // written and focus does not move on.
                                    return;
                                }
                            }
                            else if (ZenbeVia.Settings.InventorySettings.ShowNegativeStockWarning == "C")
                            {
                                double QtyValue = General.Val(txtData.Text);
                                double UpconversionUnitRate = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                QtyValue = QtyValue * UpconversionUnitRate;
                                if (QtyValue > General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue))
                                {
                                    General.ShowMessageBox("The item " + dgvInventory.CurrentRow.Cells["Description"].FormattedValue.ToString() + " only have " + (QtyValue - General.Val(dgvInventory.CurrentRow.Cells["Qty"].FormattedValue)).ToString(ZenbeVia.General.GetNumericFormat()), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                }
                            }
                            // Both the "C" path and the unchecked path write the value in currency
                            // format and move to the next column.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(ZenbeVia.General.GetCurrencyFormat());
                            dgvInventory.FocusToNextColumn();
                            e.Handled = true;
                            break;

                        case "CostRate":
                            // ShowRateWarnings is upper-cased first, so "yes" and "Yes" also turn
                            // the check on. It runs only when the cell already holds a cost rate
                            // above 0. A cost rate of 10 with a unit quantity of 12 gives 120, so
                            // typing 100 raises the "Verify CostRate" question.
                            if (ZenbeVia.Settings.MainSettings.ShowRateWarnings.ToUpper() == "YES")
                            {
                                if (General.Val(dgvInventory.CurrentRow.Cells["CostRate"].Value) > 0)
                                {
                                    double UpconversionUnitRate = new IxdeNex.Masters.Products().GetProductUnitQty(System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["ProductID"].Value.ToString()), System.Convert.ToInt32(dgvInventory.CurrentRow.Cells["UnitID"].Value.ToString()));
                                    if (General.Val(txtData.Text) < General.Val(dgvInventory.CurrentRow.Cells["CostRate"].Value) * UpconversionUnitRate)
                                        if (ZenbeVia.General.ShowMessageBox("Verify CostRate", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                        {
                                            // Answering No keeps the editor visible and selected
                                            // and leaves the cell unchanged. Yes falls through to
                                            // the write below.
                                            txtData.Select();
                                            txtData.Visible = true;
                                            return;
                                        }
                                }
                            }
                            // Unlike UnitRate, the cost rate is written with the numeric format
                            // rather than the currency format.
                            dgvInventory.CurrentCell.Value = General.Val(txtData.Text).ToString(ZenbeVia.General.GetNumericFormat());
                            dgvInventory.FocusToNextColumn();
                            e.SuppressKeyPress = true;
                            e.Handled = true;
                            break;
                    }

                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Only the Qty and Amount columns hand the typed key to General.IsNumeric; keys typed in
        /// any other column skip that call.
        /// </summary>
        private void txtData_KeyPress(object sender, KeyPressEventArgs e)
        {
            string strHeaderText = dgvInventory.Columns[dgvInventory.CurrentCell.ColumnIndex].Name;
            if (strHeaderText == "Qty" || strHeaderText == "Amount")
                General.IsNumeric(sender, e);
        }
    }
}
