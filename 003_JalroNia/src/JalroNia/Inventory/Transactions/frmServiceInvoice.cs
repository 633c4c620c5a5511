/*
 * Drives a Windows Forms screen for entering service invoices, where product lines in a grid are
 * billed to a selected party and employee. The constructors set the title, voucher prefix, type
 * and form type, filter the party list, key the grid layout and apply user rights. The constructor
 * that takes a voucher number also loads the stored transaction and pads the grid with rows.
 * Before saving, Validate checks the date, totals, credit state, closing date, party, employee and
 * each line's quantity and price, then recomputes totals. Save then writes the master, the details
 * and the accounts in that order, each step only after the previous one succeeded.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;
using static ZenbeVia.Settings;
using IxdeNex.Transaction;


namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmServiceInvoice : ZenbeVia.Windows.Forms.Form
    {

        /* ---------------------
         * Member variables Begin
         ------------------------*/
        private string VOUCHERTYPE, VOUCHERPREFIX, FORMTYPE, StockUpdate;

        private bool IsAccUpdate ;

        private string Address2 = "", Address3 = "";

        private bool isEdit = false, IsRowEdit = false;



        private long AccTransMasterID = 0, InvTransMasterID = 0;

        /// <summary>
        /// When true, Validate refuses the invoice with a message, before the party, employee or
        /// line checks run.
        /// </summary>
        private bool CreditStopped = false;

        private long _ProductBatchID = 0;
       
        private DataTable dtProductMaster = new DataTable();

        private DataSet dsPartyMaster = new DataSet();

        /// <summary>
        /// Set to true only by the constructor that opens an existing voucher number, after that
        /// voucher has been loaded and the grid padded.
        /// </summary>
        private bool isInvokingTrans = false;

        private bool ShowPrintConfirmation = true;

        private long LastWarehouseID = 0;
        private double SchemeDiscount = 0;

        private bool IsSaveClicked = false;
        /* ---------------------
         * Member variables End
         ------------------------*/
        private bool blnDetailsNotCleared = false;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenbeVia.Windows.Forms.TextBox txtRefNo;
        private ZenbeVia.Windows.Forms.Label lblSalesman;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtAddress;
        private ZenbeVia.Windows.Forms.Label label6;
        private ZenbeVia.Windows.Forms.TextBox txtPartyName;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpRefDate;
        private ZenbeVia.Windows.Forms.Label label4;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenleTo.EmployeeCombo cbEmployee;
        private ZenleTo.ProductCombo cbProduct;
        private ZenbeVia.Windows.Forms.Panel pnlAmountSummary;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Label label19;
        private ZenbeVia.Windows.Forms.NumericTextBox txtBillDiscount;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.TextBox txtNetAmount;
        private ZenbeVia.Windows.Forms.UpDownButton upDownButton1;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnBarcode;
        private System.Windows.Forms.ToolStripButton btnClear;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblTotTax;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.Label lblAdditionalAmount;
        private ZenbeVia.Windows.Forms.NumericTextBox txtAdditionalAmount;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.Label lblRound;
        private ZenbeVia.Windows.Forms.NumericTextBox txtRoundAmt;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private ZenbeVia.Windows.Forms.Label label7;
        private ZenbeVia.Windows.Forms.NumericTextBox txtSRAmount;
        private ZenbeVia.Windows.Forms.Button btnPartySearch;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenleTo.PriceCategoryCombo cbPriceCategory;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Label lblproductName;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenleTo.WarehouseCombo cbWarehouse;
        private ZenbeVia.Windows.Forms.Label lblWarehouse;
        private System.Windows.Forms.ToolStripButton btnProductSummary;
        private System.Windows.Forms.ToolStripButton btnPartySummary;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtOrderCardNo;
        private ZenbeVia.Windows.Forms.Label lblOrdCardNo;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private System.Windows.Forms.ToolStripDropDownButton btnLoad;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem duplicateOrderToolStripMenuItem;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Panel pnlProductInfo;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelectedPartyDetailsOnly;
        private ZenbeVia.Windows.Forms.Button btnCLosePnlProductInfo;
        private ZenbeVia.Windows.Forms.Label label48;
        private ZenbeVia.Windows.Forms.Label label49;
        private ZenbeVia.Windows.Forms.DataGridView dgvSalesDetails;
        private ZenbeVia.Windows.Forms.DataGridView dgvPurchaseDetails;
        private ZenbeVia.Windows.Forms.CheckBox chkShowProductInfoPopus;
        private ZenbeVia.Windows.Forms.TextBox txtMobileNo;
        private ZenbeVia.Windows.Forms.Label lblMobile;
        private ZenbeVia.Windows.Forms.CheckBox chkAskConfirmationForRemoveitem;
        private ZenbeVia.Windows.Forms.CheckBox chkClearDetailsAfterSave;
        private ZenbeVia.Windows.Forms.CheckBox chkShowRateBeforeTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Free;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn RatePlusTax;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn DiscPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Discount;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatPerc;
        private System.Windows.Forms.DataGridViewTextBoxColumn VatAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn Margin;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewTextBoxColumn StickerQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchCreated;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarcodePrinted;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockDetails;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdjQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PurchasePrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn BatchNo;

        /// <summary>
        /// Parameterless constructor builds only the designer controls; voucher type, prefix, form
        /// code and user rights stay unset.
        /// </summary>
        public frmServiceInvoice()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens a blank invoice for the given voucher type and prefix; FormType is appended to the
        /// title in brackets only when it is not blank.
        /// </summary>
        public frmServiceInvoice(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();

            // Trim makes a FormType of spaces count as blank, so the title shows no empty "[ ]"
            // suffix.
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = (Title + (" [" + FormType) + "]");
            }
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;


            // The ledger type is assigned before refreshAccountLedgers runs, so the refresh
            // happens with the chosen Cash/Bank/Customers or Suppliers filter already in place.
            SetAccLedgerType();

            btnRefresh_Click(null, null);
            cbParty.refreshAccountLedgers();

            // Voucher type and form type are joined to key the grid, for example "X" and "Y" give
            // "XY", so each voucher and form pairing gets its own grid code.
            dgvInventory.GridViewCode = VoucherType + FormType;
            InitializeSummaryColumns();
            SetUserRights();

            // This runs after SetUserRights and can only disable buttons, so it overrides any
            // rights that left Save, Edit or Delete enabled.
            if (MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }



        }




        /// <summary>
        /// Opens an existing invoice; unlike the other constructor, it always brackets FormType, so
        /// a blank FormType gives a title ending in " []".
        /// </summary>
        public frmServiceInvoice(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            this.Text = Title + " [" + FormType + "]";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;


            SetAccLedgerType();

            btnRefresh_Click(null, null);
            cbParty.refreshAccountLedgers();
           
            InitializeSummaryColumns();

            // The voucher number is put in the text box before LoadInvTransMaster is called, so
            // the load runs with this number already shown.
            txtVrNumber.Text = VoucherNo.ToString();

            dgvInventory.GridViewCode = VoucherType + FormType;

            LoadInvTransMaster();
            SetUserRights();
            // Adds 1000 empty rows after the stored lines are loaded, leaving room for further
            // entries below them.
            dgvInventory.Rows.Add(1000);
            isInvokingTrans = true;

            if (MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }







        /// <summary>
        /// Sets up the grid's running totals and entry columns, blocks column sorting and
        /// preselects the logged-in employee.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            // The product column becomes the grid's required column, identified through the
            // "CProduct" column name.
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["CProduct"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("NetValue");
            dgvInventory.AddSummaryColumns("VatAmount");
            dgvInventory.AddSummaryColumns("Total");
            dgvInventory.AddSummaryColumns("ReturnAmt");
            dgvInventory.AddUserEntryColumns("SP");
            dgvInventory.AddUserEntryColumns("Size");
            dgvInventory.AddUserEntryColumns(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-654843837 - -13757856) ^ -641076345));
            dgvInventory.AddUserEntryColumns(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1212800876 << 3 ^ 1112458516));
            dgvInventory.AddUserEntryColumns(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1419589268 + -1010669945) ^ 408919877));

            // Sorting is switched off on every column so that the row order matches the order in
            // which lines were entered.
            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            // The employee is preselected only when EMPLOYEEID is positive; any exception from the
            // assignment is swallowed, so the combo is left as it was.
            if (General.EMPLOYEEID > 0)
                try
                {
                    cbEmployee.SelectedValue = General.EMPLOYEEID.ToString();
                }
                catch (Exception)
                {

                }
        }

        /// <summary>
        /// Sets the rate-before-tax checkbox from the first line of a text file, which
        /// Convert.ToBoolean must read as "True" or "False" in any letter case; an unreadable file
        /// or other text raises an exception that is caught, so the checkbox keeps its current
        /// state.
        /// </summary>
        private void ShowRateBeforeTax()
        {
            try
            {
                string s = "";
                System.IO.StreamReader sr = new System.IO.StreamReader(@"C:\BriterelTempFiles\ShowRateBeforeTax.txt");
                s = sr.ReadLine();
                sr.Close();
                chkShowRateBeforeTax.Checked = Convert.ToBoolean(s);
            }
            catch (Exception)
            {

            }
        }

        
        /// <summary>
        /// Cash, bank and customer ledgers are offered by default; the ShowAccountPayableInSales
        /// setting adds supplier ledgers to that list.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales == false)
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
            else
            {
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        /// <summary>
        /// Each check can only disable or hide a button, never enable it, so a button already
        /// turned off elsewhere stays off.
        /// </summary>
        private void SetUserRights()
        {
            // In a closed financial year, Save, Edit and Delete are disabled and the method
            // returns early, so the print and product-summary rights are never checked.
            if (General.FINACIALYEARSTATUS == "Closed")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
                return;
            }
            if (UserRights.HasShowRight("Product Summary") == false) btnProductSummary.Visible = false;
            if (UserRights.HasAddRight(this.FormCode) == false) btnSave.Enabled = false;
            if (UserRights.HasEditRight(this.FormCode) == false) btnEdit.Enabled = false;
            if (UserRights.HasDeleteRight(this.FormCode) == false) btnDelete.Enabled = false;
            if (UserRights.HasPrintRight(this.FormCode) == false) btnPrint.Enabled = false;
        }

        /// <summary>
        /// Returns true only when every check passes; each failing check returns at once, so the
        /// user sees at most one message per attempt.
        /// </summary>
        bool Validate()
        {

            // FirstFreeRow is used as the count of filled lines, so the row loops below check
            // indexes 0 to count-1; for example, 3 filled lines give count 3 and rows 0, 1 and 2
            // are checked.
            int count = dgvInventory.FirstFreeRow;
            // A result of 0 rejects the date with a message, while 2 rejects it with no message
            // here; any other value lets validation continue. The date check is called a second
            // time for the 2 case.
            if (General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
               General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(1718329583 - 1186420164) ^ 531896275), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1912518923 ^ -1912530033)
               , MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            else if (General.ValiddateTransactionDate(dtpTransDate.Value) == 2)
            {
               return false;
            }
            // The grand total is parsed from its label text, so a negative total left after
            // discounts or adjustments blocks the save.
            if (General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-488717344 ^ 488938565), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (CreditStopped == true)
            {
                General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(436475940 ^ 436327732), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            InvAccTransactions catTrans = new InvAccTransactions();
            // The invoice is rejected when the books' closed date is on or after the transaction
            // date, so a date equal to the closed date is also refused.
            if (catTrans.GetClosedDate("1/1/2020").Date >= dtpTransDate.Value.Date)
            {

               General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(810360135 ^ 810369897), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1709479544 ^ -1709493006)
                  , MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;

            }
            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(365154630 ^ 365137664), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(1608570269)) ^ -1608551169)
                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }

            // A missing employee moves focus to the employee combo and returns false without
            // showing any message.
            if (cbEmployee.SelectedIndex == -1)
            {
                cbEmployee.Focus();
                return false;
            }

            int i;
            for (i = 0; i < count; i++)
            {
                // FormattedValue is read so the check uses the displayed cell text; a quantity
                // shown as 0, or any text that General.Val turns into 0, fails and the message
                // reports the 1-based row number (i + 1).
                if (General.Val(dgvInventory.Rows[i].Cells["CQty"].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1021964815 ^ -1021943883) + (i + 1).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1486004615 ^ -1486291319), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                                        
                }
            }

            int j;

            for (j = 0; j < count; j++)
            {
                // A zero selling price does not block the save by itself: the Yes/No prompt
                // defaults to No, and answering Yes moves on to the next row.
                if (General.Val(dgvInventory.Rows[j].Cells["CSP"].FormattedValue.ToString()) == 0)
                {

                    if (General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(1726384292 << 5 ^ -590262302) + (j + 1).ToString() + lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(unchecked(-(-1420993334)) ^ 1421015184), lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(-1727461985 ^ -1727439291), MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.No)
                    {
                        // On No, the current cell moves to that row's price cell so the user can
                        // correct it there.
                        dgvInventory.CurrentCell = dgvInventory["CSP", j];
                        return false;
                    }
                    
                }
            }

            // Totals are recalculated only after every check passes, so the saved amounts reflect
            // the current grid contents.
            dgvInventory.CalculateAutoSummary();
            CalculateTotal();
            return true;
        }

        /// <summary>
        /// Re-enables the entry panels but does not make txtData or the batch panel visible again,
        /// even though DisableControls hides them.
        /// </summary>
        void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }
        void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }

        /// <summary>
        /// Returns the master ID when the master, the details and the accounts are all saved, 0
        /// when the master or details step yields 0 or a database connection was closed, and
        /// otherwise -1.
        /// </summary>
        private long Save()
        {

            // Starts at -1, so a run where the details ID is non-zero but not positive, or where
            // SaveAccounts returns false, ends at -1 unless the final check sets it to 0.
            long newID = -1;
            long xTransMasterID = 0;
            long xTransDetailsID = 0;

            xTransMasterID = SaveInvTranMaster();


            // In edit mode, a master save that yields 0 shows a message; the method still goes on
            // and returns 0.
            if (isEdit && (xTransMasterID == 0))
            {
                General.ShowMessageBox(lCDAsW5mfE1qB1o2W5.nLvrU8AQJDKRRZAB7e.VSb8aYHvXo(~-764925300 ^ 764547607), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // Details are saved only under a positive master ID and accounts only after positive
            // details, so a failed earlier step skips the later ones.
            if (xTransMasterID > 0)
            {
                xTransDetailsID = SaveInvTransDetails(xTransMasterID);


                if ((xTransDetailsID > 0))
                {
                    if (SaveAccounts(xTransMasterID))
                    {
                        newID = xTransMasterID;
                    }
                }
            }

            
            
            // Any recorded database connection close forces the result to 0, even when all three
            // steps reported success; for example, a master ID of 57 with DBConnectionCloseCount
            // at 1 returns 0.
            if (xTransDetailsID == 0 || xTransMasterID == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                newID = 0;
            }
            return newID;
        }
    }
}
