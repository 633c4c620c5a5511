/*
 * A Windows Forms screen for service jobs, with order, service, agent, invoice and report tabs.
 * The constructor builds the controls and resets the order tab to a fresh entry, with the next job
 * number taken from Obj. It then applies the user's rights for FormCode. The arrow keys and the
 * up-down button step the job number and call LoadDetails for the new number. Validate gates a
 * transaction date against the financial period and the form's closed date. In edit mode it also
 * checks the stored PrevTransDate. The isEdit flag, PrevTransDate and ServiceTransID are shared
 * form state: ClearControlls resets isEdit and ServiceTransID, and Validate reads isEdit and
 * PrevTransDate.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using ValvoLio;
using IxdeNex;
using IxdeNex.Transaction;
using JalroNia.Inventory.Transactions.Class;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceTransaction : ZenbeVia.Windows.Forms.Form
    {
        DataGridViewRow Roww = new DataGridViewRow();
        /// <summary>
        /// Service-transaction helper held for the form's lifetime; ClearControlls asks it for the
        /// next job number each time the order tab is reset.
        /// </summary>
        Class.ServiceTransaction Obj = new Class.ServiceTransaction();

        long InvTransMasterID = 0;
        long LedgerID = 0, EmployeeID = 0;
        string PartyName = "", Address1 = "", Address2 = "", Mobile = "";
        /// <summary>
        /// Cleared to false by ClearControlls; while true, Validate adds the check that the
        /// record's previous date is not in the closed period.
        /// </summary>
        bool isEdit = false;
        /// <summary>
        /// Key passed to every UserRights check and to GetClosedDate, so rights and the closing
        /// date are looked up for this one form.
        /// </summary>
        string FormCode = "1.3.4.5.1";//ServiceTransaction
        string VOUCHERTYPE = AccountTypes.ServiceTransaction;
        string FORMTYPE = "";
        /// <summary>
        /// Only read by Validate, and only when isEdit is true; if it was never assigned it keeps
        /// the default DateTime.MinValue.
        /// </summary>
        DateTime PrevTransDate;
        /// <summary>
        /// Reset to 0 whenever the order tab is cleared, so a fresh entry is not tied to an earlier
        /// transaction.
        /// </summary>
        long ServiceTransID = 0;

        private ZenbeVia.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage Order;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtJobNo;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAdvAmt;
        private ZenbeVia.Windows.Forms.TextBox txtComplaints;
        private ZenbeVia.Windows.Forms.TextBox txtRecievedItems;
        private ZenbeVia.Windows.Forms.TextBox txtSerialNo;
        private ZenbeVia.Windows.Forms.TextBox txtProductRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtMobile;
        private ZenbeVia.Windows.Forms.TextBox txtPhone;
        private ZenbeVia.Windows.Forms.TextBox txtAddress2;
        private ZenbeVia.Windows.Forms.TextBox txtAddress1;
        private ZenleTo.AccLedgerCombo cbCustomers;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSaveOrder;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.Label label14;
        private ZenbeVia.Windows.Forms.Label label13;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.ComboBox cbService;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpExpectedDeliveryDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpOrderDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage Service;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtJobNoService;
        private ZenbeVia.Windows.Forms.NumericTextBox txtServiceCharge;
        private ZenbeVia.Windows.Forms.TextBox txtComplaintsServices;
        private ZenbeVia.Windows.Forms.TextBox txtRecievedItemsServices;
        private ZenbeVia.Windows.Forms.TextBox txtSerialNoServices;
        private ZenbeVia.Windows.Forms.TextBox txtRemarksServices;
        private ZenbeVia.Windows.Forms.CloseButton closeButton2;
        private ZenbeVia.Windows.Forms.ClearButton btnClearService;
        private ZenbeVia.Windows.Forms.SaveButton btnSaveService;
        private ZenbeVia.Windows.Forms.ComboBox cbStatusServices;
        private ZenbeVia.Windows.Forms.Label label23;
        private ZenbeVia.Windows.Forms.Label label22;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpExpDeliveryDate;
        private ZenbeVia.Windows.Forms.Label label21;
        private ZenbeVia.Windows.Forms.Label label16;
        private ZenbeVia.Windows.Forms.Label dfgsdfgb;
        private ZenbeVia.Windows.Forms.Label txtSerialNoServices12;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.ComboBox cbServiceServices;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label15;
        private System.Windows.Forms.TabPage Agent;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtJobNoAgent;
        private ZenbeVia.Windows.Forms.ComboBox cbStatusAgent;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenbeVia.Windows.Forms.CloseButton closeButton3;
        private ZenbeVia.Windows.Forms.ClearButton ClearAgent;
        private ZenbeVia.Windows.Forms.SaveButton btnSaveAgentTransfer;
        private ZenbeVia.Windows.Forms.Label label29;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAgentCharge;
        private ZenbeVia.Windows.Forms.Label label28;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDespatchedRtnDate;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenleTo.AccLedgerCombo cbAgents;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenbeVia.Windows.Forms.Label label24;
        private System.Windows.Forms.TabPage Invoice;
        private System.Windows.Forms.TabPage Report;
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnitRate;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnitRateServices;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpServiceDoneDate;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCosumedQtyAmt;
        private ZenbeVia.Windows.Forms.Label label31;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpAgentExpDeliveryDate;
        private ZenbeVia.Windows.Forms.Label label33;
        private ZenbeVia.Windows.Forms.NumericTextBox txtUnitRateAgent;
        private ZenbeVia.Windows.Forms.Label label32;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAgentCosumedAmt;
        private ZenbeVia.Windows.Forms.Label label34;
        private ZenbeVia.Windows.Forms.Panel pnlOrder;
        private ZenbeVia.Windows.Forms.CheckBox ckbIsEdit;
        private ZenbeVia.Windows.Forms.Label lblServiceTransID;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtJobNoinvoice;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.Label label35;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvoiceBalance;
        private ZenbeVia.Windows.Forms.Label label38;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvoiceCashRecieved;
        private ZenbeVia.Windows.Forms.Label label37;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvoiceUnitRate;
        private ZenbeVia.Windows.Forms.CloseButton closeButton1;
        private ZenbeVia.Windows.Forms.ClearButton btnClearInvoice;
        private ZenbeVia.Windows.Forms.SaveButton btnSaveInvoice;
        private ZenbeVia.Windows.Forms.ComboBox cbClosingRemarks;
        private ZenbeVia.Windows.Forms.Label label39;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;
        private ZenbeVia.Windows.Forms.Label label42;
        private ZenbeVia.Windows.Forms.Label label41;
        private ZenbeVia.Windows.Forms.ComboBox cbStatusRpt;
        private ZenbeVia.Windows.Forms.Label label40;
        private ZenbeVia.Windows.Forms.DataGridView dgvReport;
        private ZenbeVia.Windows.Forms.TextBox txtSearchString;
        private ZenbeVia.Windows.Forms.ComboBox cbSearchIn;
        private ZenbeVia.Windows.Forms.Label label43;
        private ZenbeVia.Windows.Forms.DataGridView dgvSearchResults;
        private ZenbeVia.Windows.Forms.DataGridView dgvAgentSearchResult;
        private ZenbeVia.Windows.Forms.TextBox txtAgentSearchString;
        private ZenbeVia.Windows.Forms.ComboBox cbAgentSearchIn;
        private ZenbeVia.Windows.Forms.Label label44;
        private ZenbeVia.Windows.Forms.DataGridView dgvInvoiceSearchResults;
        private ZenbeVia.Windows.Forms.TextBox txtInvoiceSearchString;
        private ZenbeVia.Windows.Forms.ComboBox cbInvoiceSearchIn;
        private ZenbeVia.Windows.Forms.Label label45;
        private ZenbeVia.Windows.Forms.Label label46;
        private ZenbeVia.Windows.Forms.TextBox txtInvoiceComplaints;
        private ZenbeVia.Windows.Forms.TextBox txtInvAddress1;
        private ZenbeVia.Windows.Forms.Label label47;
        private ZenbeVia.Windows.Forms.ComboBox cbInvoiceService;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.Label label50;
        private ZenbeVia.Windows.Forms.TextBox txtInvoiceMobile;
        private ZenbeVia.Windows.Forms.CheckBox chkPrint;
        private ZenbeVia.Windows.Forms.Button btnExcel;
        private ZenleTo.AccLedgerCombo cbAccount;
        private ZenbeVia.Windows.Forms.Label label51;
        private ZenleTo.AccLedgerCombo cbInvoiceCustomers;
        private ZenbeVia.Windows.Forms.Label lblServiceTransMasterID;
        private ZenbeVia.Windows.Forms.PrintButton printButton1;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDespatchedDate;
        private ZenbeVia.Windows.Forms.CheckBox chkOrderPrint;
        private ZenbeVia.Windows.Forms.TextBox txtCustomerName;
        private ZenbeVia.Windows.Forms.Label label52;
        private ZenbeVia.Windows.Forms.Button btnShowHistory;
        private ZenbeVia.Windows.Forms.Label label56;
        private ZenbeVia.Windows.Forms.Label label55;
        private ZenbeVia.Windows.Forms.Label label54;
        private ZenbeVia.Windows.Forms.Label label53;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label label57;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Barcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MBarcode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn MinSalePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewLinkColumn X;
        private ZenbeVia.Windows.Forms.Panel pnlHistory;
        private ZenbeVia.Windows.Forms.DataGridView dgvHistory;
        private ZenbeVia.Windows.Forms.NumericTextBox txtCashRecieved;
        private ZenbeVia.Windows.Forms.Label label58;
        private ZenbeVia.Windows.Forms.TextBox txtInvoiceCustomerName;
        private ZenbeVia.Windows.Forms.Label label59;
        private ZenbeVia.Windows.Forms.Button btnAddLedgers;
        private System.Windows.Forms.ToolTip toolTip1;
        private ZenbeVia.Windows.Forms.NumericTextBox txtInvoiceConsumedQtyAmount;
        private ZenbeVia.Windows.Forms.Label label60;
        private ZenbeVia.Windows.Forms.DeleteButton btnOrderDelete;
        private ZenbeVia.Windows.Forms.Button btnHideHistory;
        private ZenbeVia.Windows.Forms.NumericTextBox txtNetTotal;
        private ZenbeVia.Windows.Forms.Label label61;
        private ZenbeVia.Windows.Forms.DeleteButton btnDeleteInvoice;
        private ZenbeVia.Windows.Forms.CheckBox chkIsWarrantyService;
        private ZenbeVia.Windows.Forms.CheckBox chkIsWarrantyServicesTab;
        private ZenbeVia.Windows.Forms.CheckBox chkIsWarrantyInvoice;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpInvoiceDate;
        private ZenbeVia.Windows.Forms.Label label62;
        private ZenbeVia.Windows.Forms.CheckBox chkIsWarrantAgentTransfer;
        private ZenbeVia.Windows.Forms.PrintButton btnPrintServiceOrder;
        private ZenbeVia.Windows.Forms.CheckBox chkAccount;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenbeVia.Windows.Forms.TextBox txtInvoiceRemarks;
        private ZenbeVia.Windows.Forms.Label label63;
        private ZenbeVia.Windows.Forms.TextBox txtInvoiceRemarks2;

        public frmServiceTransaction()
        {
            // The designer-built controls must exist before ClearControlls and SetUserRights touch
            // them, so this call has to come first.
            InitializeComponent();
            // Puts the order tab into new-entry state, including the next job number, before the
            // form is first shown.
            ClearControlls();
            // Pre-fills the inventory grid with 100 empty rows, so there are rows to type into
            // without any being added first.
            dgvInventory.Rows.Add(100);
            // ClearControlls has already applied the rights once; this repeats it after the grid
            // setup, and the result is the same because SetUserRights only ever disables.
            SetUserRights();
            txtData.Visible = false;
            // Both the report's start date and the invoice date open on the software's working
            // date, not the machine clock.
            dtpFromDate.Value = General.SoftwareDate;
            dtpInvoiceDate.Value = General.SoftwareDate;
            // Leaves the warehouse combo with no selection rather than whatever item binding might
            // have picked first.
            cbWarehouse.SelectedIndex = -1;
        }

        /// <summary>
        /// Only disables controls and never re-enables them. Callers that turn buttons back on, as
        /// ClearControlls does, must call this afterwards so a user without rights does not get
        /// them back.
        /// </summary>
        private void SetUserRights()
        {
            // Without add rights, all four save buttons (order, service, agent transfer, invoice)
            // are disabled together.
            if (!UserRights.HasAddRight(FormCode))
            {
                btnSaveOrder.Enabled = false;
                btnSaveService.Enabled = false;
                btnSaveAgentTransfer.Enabled = false;
                btnSaveInvoice.Enabled = false;
            }
            // Without edit rights, the edit checkbox is disabled, so an existing record cannot be
            // switched into edit mode.
            if (!UserRights.HasEditRight(FormCode))
                ckbIsEdit.Enabled = false;

            // Without print rights, the print button and both print-on-save checkboxes are
            // disabled.
            if (!UserRights.HasPrintRight(FormCode))
            {
                printButton1.Enabled = false;
                chkPrint.Enabled = false;
                chkOrderPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Steps through job numbers with the arrow keys and reloads the job after each step. The
        /// up-down button routes through here too, so both behave the same.
        /// </summary>
        private void txtVrNumber_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Down: //Down Arrow
                    // Prefixing "0" makes an empty box read as 0. The guard keeps the number at 1
                    // or more: with 5 it becomes 4 and reloads, but with 1 or less nothing
                    // changes.
                    if (General.Val("0" + txtJobNo.Text) > 1)
                    {
                        txtJobNo.Text = (General.Val("0" + txtJobNo.Text) - 1).ToString();

                        try
                        {
                            // Any exception from loading is discarded, so a job number with no
                            // stored record leaves the screen as it is instead of showing an
                            // error.
                            LoadDetails();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    break;
                case Keys.Up: //Up Arrow
                    // There is no upper bound and no "0" prefix here; with 7 in the box the number
                    // becomes 8 and LoadDetails is tried for it.
                    txtJobNo.Text = (General.Val(txtJobNo.Text) + 1).ToString();
                    try
                    {
                        LoadDetails();
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case Keys.Return: //Enter
                    // Enter is caught but does nothing in this handler.
                    break;
            }
        }

        private void upDownButton1_UpClick(object myObject, string ButtonName)
        {
            try
            {
                // Sends a synthetic Up key so the button reuses the keyboard logic, including the
                // silent handling of load failures.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Up));
            }
            catch (Exception)
            {
            }
        }

        private void upDownButton1_DownClick(object myObject, string ButtonName)
        {
            try
            {
                // Same as the up click but with Down, so the lower bound of 1 on the job number
                // also holds for the button.
                txtVrNumber_KeyUp(myObject, new KeyEventArgs(Keys.Down));
            }
            catch (Exception)
            {
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControlls();
        }

        /// <summary>
        /// Returns the order tab to a new, unsaved entry: it resets the fields and edit state,
        /// picks the default customer ledger, fetches the next job number and reapplies user
        /// rights.
        /// </summary>
        private void ClearControlls()
        {
            // Chained assignment sets chkAccount unchecked and disables cbCustomers; neither
            // branch below turns the combo back on.
            cbCustomers.Enabled = chkAccount.Checked = false;
            btnOrderDelete.Visible = false;
            txtJobNo.Enabled = true;
            ckbIsEdit.Enabled = true;
            
            dtpOrderDate.Value = General.SoftwareDate;
            // A counter cash ledger is used only when one is set (above zero) and the
            // sales-counter setting is on. Then both the order and invoice customer combos point
            // at it and the order combo stays locked.
            if (General.COUNTERWISECASHLEDGERID > 0 && Settings.AccountsSettings.AllowSalesCounter)
            {
                cbCustomers.SelectedValue = General.COUNTERWISECASHLEDGERID;
                cbCustomers.Enabled = false;
                cbInvoiceCustomers.SelectedValue = General.COUNTERWISECASHLEDGERID;
            }
            else
                cbCustomers.SelectedValue = Settings.AccountsSettings.DefaultCashLedgerID;
            
            txtAddress1.Text = "";
            txtAddress2.Text = "";
            txtAdvAmt.Text = "0";
            txtComplaints.Text = "";
            // This placeholder is overwritten a few lines later by Obj.NextJobNo.
            txtJobNo.Text = "0";
            // The invoice balance and cash received both return to zero with the order fields.
            txtCashRecieved.Text = txtInvoiceBalance.Text = "0";
            txtMobile.Text = "";
            txtPhone.Text = "";
            txtProductRemarks.Text = "";
            txtRecievedItems.Text = "";
            txtSerialNo.Text = "";
            // The unit rate starts at 1, not 0.
            txtUnitRate.Text = "1";
            ServiceTransID = 0;
            // The job number is asked for on every clear, so each reset shows whatever number Obj
            // gives at that moment.
            txtJobNo.Text = Obj.NextJobNo().ToString();
            pnlOrder.Enabled = true;
            // The save button is forced on here; the SetUserRights call below disables it again
            // for users without add rights.
            btnSaveOrder.Enabled = true;
            // Hidden for a new entry, so the user cannot switch a blank form into edit mode.
            ckbIsEdit.Visible = false;

            isEdit = false;
            // Must run after the Enabled = true lines above, or a reset would bring back buttons
            // the user has no rights to.
            SetUserRights();
            txtCustomerName.Text = "";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// An overload taking a date, apart from the inherited parameterless Validate. It returns
        /// false after showing a message at the first failed check, and true only when every check
        /// passes.
        /// </summary>
        private bool Validate(DateTime dtTransDate)
        {
            // A result of 0 from the period check means the date is outside the financial period,
            // and the date is rejected before the closed date is looked at.
            if (General.ValiddateTransactionDate(dtTransDate.Date) == 0)
            {
                General.ShowMessageBox("Invalid financial Period!", "This date is not within financial period! ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            InvAccTransactions AUTC = new InvAccTransactions();
            // Fetched fresh on every call, so a form closed while this screen is open is caught at
            // the next save.
            DateTime ClosedDate = AUTC.GetClosedDate(FormCode);
            // Inclusive: with a closed date of 31 March, a transaction dated 31 March is refused,
            // and 1 April passes this check.
            if (ClosedDate.Date >= dtTransDate.Date)
            {
                General.ShowMessageBox("Closed Form", "This form is closed for the date you selected", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else
            {
                if (isEdit)
                {
                    // In edit mode, moving the date forward is not enough: if the record's stored
                    // date falls on or before the closed date, the edit is refused even when the
                    // new date is open.
                    if (ClosedDate.Date >= PrevTransDate)
                    {
                        General.ShowMessageBox("Closed Form/Date", "This is a closed Date/Form.This obviously cant be edittable", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }//Permission for previous Trans Date

                return true;
            }
        }
    }
}
