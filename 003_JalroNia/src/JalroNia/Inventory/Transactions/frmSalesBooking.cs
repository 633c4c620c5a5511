/*
 * A Windows Forms screen for entering and reopening sales booking vouchers. It has a header panel
 * for party, employee, dates and warehouse, a product grid (dgvInventory) with quantity, price,
 * discount and tax columns, and an amount summary panel. The constructors take the voucher type,
 * prefix and form type, prepare the grid and lookups, and apply user rights; one overload also
 * loads an existing voucher by number. Validate checks the date, party, employee and every filled
 * grid row before recalculating totals. Save writes the master record first, then the detail rows
 * under the returned master ID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Windows.Forms;

using ZenbeVia;
using static ZenbeVia.Settings;
using ZenbeVia.Windows;
using ZenbeVia.Windows.Forms;

using ZenleTo;

using IxdeNex.Masters;
using IxdeNex.Transaction;

using ValvoLio;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesBooking : ZenbeVia.Windows.Forms.Form
    {

                /// <summary>
                /// Set only by the voucher-taking constructors. The parameterless constructor
                /// leaves them null. Voucher type plus form type is also assigned as the grid's
                /// GridViewCode.
                /// </summary>
                string VOUCHERTYPE, VOUCHERPREFIX, FORMTYPE, StockUpdate;
        private bool IsAccUpdate;
        private string Address2 = "";
        private string Address3 = "";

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
        private ZenbeVia.Windows.Forms.Panel pnlFlavor;
        private ZenbeVia.Windows.Forms.DataGridView dgvpFlavor;
        private ZenbeVia.Windows.Forms.Button btnFlvrSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvPnlFlavor;
        private ZenbeVia.Windows.Forms.TextBox txtFindBarcode;
        private ZenbeVia.Windows.Forms.Label lblFindBarcode;
        private ZenbeVia.Windows.Forms.Panel pnlDelivery;
        private ZenbeVia.Windows.Forms.Label label26;
        private ZenleTo.EmployeeCombo cbDeliveryman;
        private ZenbeVia.Windows.Forms.Label label27;
        private ZenbeVia.Windows.Forms.TextBox txtDeliveryNo;
        private ZenbeVia.Windows.Forms.Label label24;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDelivery;
        private ZenbeVia.Windows.Forms.Label label25;
        private ZenleTo.VehicleCombo cbVehicle;
        private ZenbeVia.Windows.Forms.Label label36;
        private ZenbeVia.Windows.Forms.TextBox txtGatePassNo;
        private ZenbeVia.Windows.Forms.Label label34;
        /// <summary>
        /// Validate and InitializeSummaryColumns read cells by name ("PCode", "Qty", "UnitID",
        /// "ProductID", "Stock", "Gross" and others). Those names must stay equal to the grid's
        /// column names, or the lookups fail at run time.
        /// </summary>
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
        private System.Windows.Forms.DataGridViewButtonColumn FalvorBtn;
        private System.Windows.Forms.DataGridViewTextBoxColumn Flavors;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewButtonColumn GrossConvert;
        private System.Windows.Forms.ToolStripButton tspSearch;
        private ZenbeVia.Windows.Forms.Panel pnlSearch;
        private ZenbeVia.Windows.Forms.TextBox textBox1;
        private ZenbeVia.Windows.Forms.Label label9;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoCalculation;
        private ZenbeVia.Windows.Forms.CheckBox chkGrossConvert;

        /// <summary>
        /// Builds only the controls. Voucher type, prefix, form type, warehouse, ledger type,
        /// summary columns and user rights are not set, so the form has no voucher context.
        /// </summary>
        public frmSalesBooking()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// Read by Save: when it is true and the master save returns 0, the user is warned and
        /// nothing else is written.
        /// </summary>
        bool isEdit = false;
        bool IsRowEdit = false;

        long AccTransMasterID = 0;
        long InvTransMasterID = 0;

        private long _ProductBatchID = 0;

        bool ShowPrintConfirmation = true;

        DataTable dtProductMaster = new DataTable();
        DataSet dsPartyMaster = new DataSet();
        bool isInvokingTrans = false;

        bool ItemSearch = false;
        bool IsSaveClicked = false;
      
        /// <summary>
        /// Builds the title from Title and FormType. A blank or whitespace-only FormType gives just
        /// Title. Otherwise the title is "Title - FormType (ERP4)"; for example, "Sales" and "SB"
        /// give "Sales - SB (ERP4)". The steps run in order: warehouse default, party ledger type,
        /// refresh, ledger reload, grid code, summary columns, then rights.
        /// </summary>
        public frmSalesBooking(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title)
        {
            InitializeComponent();
            if (FormType.Trim() == "")
            {
                this.Text = Title;
            }
            else
            {
                this.Text = Title + " - " + FormType + " (ERP4)";
            }
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            if (InventorySettings.MaintainWarehouse == true)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }
            SetAccLedgerType();

            // The refresh handler is called directly with null sender and event arguments, so it
            // must not depend on either.
            btnRefresh_Click(null, null);
            
            cbParty.refreshAccountLedgers();

            // Each voucher type and form type pair gets its own grid code. For example, "SB" + "A"
            // gives "SBA".
            dgvInventory.GridViewCode = VoucherType + FormType;

            InitializeSummaryColumns();
            SetUserRights();
            // Runs after SetUserRights and can only disable buttons. A button that either step
            // turns off stays off, whatever the other step decides.
            if (MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Opens an existing voucher. Unlike the other overload, the title always gets " - FormType
        /// (ERP4)", even when FormType is blank. The voucher number is written to txtVrNumber
        /// before LoadInvTransMaster is called. By then, GridViewCode and the summary columns are
        /// already set.
        /// </summary>
        public frmSalesBooking(string VoucherType, string VouchePrefix, string FormType, string FormCode, string Title, long VoucherNo)
        {
            InitializeComponent();
            this.Text = Title + " - " + FormType + " (ERP4)";
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            FORMTYPE = FormType;
            if (InventorySettings.MaintainWarehouse == true)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
            }
            SetAccLedgerType();
            
            btnRefresh_Click(null, null);

            cbParty.refreshAccountLedgers();
            InitializeSummaryColumns();

            txtVrNumber.Text = VoucherNo.ToString();
            dgvInventory.GridViewCode = VoucherType + FormType;
            LoadInvTransMaster();
           
            SetUserRights();
            if (MainSettings.MaintainInventoryTransactionsEntry == false)
            {
                btnSave.Enabled = false;
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
            }
        }
                
        /// <summary>
        /// Sets the grid's required column to PCode and marks which columns are summed and which
        /// the user can type into. Sorting is turned off on every column so rows stay in entry
        /// order; Validate reports problems by row position, so that order matters. Must run after
        /// InitializeComponent, because it reads dgvInventory.Columns["PCode"].
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["PCode"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("Gross");
            dgvInventory.AddSummaryColumns("Discount");
            dgvInventory.AddSummaryColumns("NetValue");            
            dgvInventory.AddSummaryColumns("Cost");
            dgvInventory.AddSummaryColumns("BarcodePrinted");
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("UnitPrice");
            dgvInventory.AddUserEntryColumns("DiscPerc");
            dgvInventory.AddUserEntryColumns("Discount");
            dgvInventory.AddUserEntryColumns("MRP");
            dgvInventory.AddUserEntryColumns("Margin");

            foreach (DataGridViewColumn oCol in dgvInventory.Columns)
            {
                oCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            
            // Preselects the logged-in employee only when EMPLOYEEID is positive. An exception
            // from the combo is caught and ignored, so the employee selection is left as it was.
            if (ZenbeVia.General.EMPLOYEEID > 0)
            {
                try
                {
                   
                    cbEmployee.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();

                }
                catch (Exception)
                {
                    
                }
            }
            
        }

        /// <summary>
        /// Chooses which ledgers the party combo lists. If ShowAccountPayableInSales is false, the
        /// list holds cash, bank and customers. If it is true, suppliers are added.
        /// </summary>
        private void SetAccLedgerType()
        {
            if (ZenbeVia.Settings.InventorySettings.ShowAccountPayableInSales == false)
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Customers;
            }
            else
            {
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Cash_Bank_Suppliers_Customers;
            }
        }

        /// <summary>
        /// In a closed financial year, Save, Edit and Delete are disabled whatever the user's
        /// rights, and the other checks are skipped. In an open year, each missing right disables
        /// its button; a missing stock-summary right hides btnProductSummary instead. This method
        /// never re-enables anything.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == General.YEARCLOSED)
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!UserRights.HasShowRight("Inv_Rep_StockSummary"))
                    btnProductSummary.Visible = false;
                if (!UserRights.HasAddRight(this.FormCode))
                    btnSave.Enabled = false;
                if (!UserRights.HasEditRight(this.FormCode))
                    btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(this.FormCode))
                    btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(this.FormCode))
                    btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Returns false at the first failed check. Every failure shows a message except the code-2
        /// date result and a missing employee. Totals are recalculated only when all checks pass.
        /// </summary>
        private bool Validate()
        {
            // Rows 0 to FirstFreeRow - 1 are treated as the filled rows and checked below. Rows
            // from FirstFreeRow onward are ignored.
            int RowCount = dgvInventory.FirstFreeRow;


            // ValiddateTransactionDate is called twice with the same arguments. A result of 0
            // shows the out-of-year message. A result of 2 rejects without a message here. Any
            // other result continues.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Transaction date not in current accounts year", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 2)
            {
                return false;
            }

            // Only the date parts are compared, so a transaction dated on the closed date itself
            // is rejected too.
            if (new InvAccTransactions().GetClosedDate("").Date >= dtpTransDate.Value.Date)
            {
                ZenbeVia.General.ShowMessageBox("Transaction falls on year Closed Date  " , "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            

            if (cbParty.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("You must enter Supplier", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            // Fails without a message; only the focus moves to the employee combo.
            if (cbEmployee.SelectedIndex == -1)
            {
                cbEmployee.Focus();
                return false;
            }
            // A zero quantity is allowed only if the user answers Yes; the prompt defaults to No.
            // Answering No moves the current cell to that row's Qty cell. Row numbers in the
            // message count from 1.
            for (int i = 0; i < RowCount; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue.ToString()) == 0)
                {
                    if (ZenbeVia.General.ShowMessageBox("Qty is ZERO at Row " + (i + 1) + " . Save Anyway ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                    {
                        dgvInventory.CurrentCell = dgvInventory["Qty", i];
                        return false;
                    }
                }
            }
            // Unlike the Qty check above, a zero PCode cannot be overridden.
            for (int i = 0; i < RowCount; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["PCode"].FormattedValue.ToString()) == 0)
                {

                    ZenbeVia.General.ShowMessageBox("PCode is ZERO at Row " + (i + 1) + " Cannot save", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return false;
                }
            }

            //NEGATIVE STOCK CHECKING
            if (InventorySettings.ShowNegativeStockWarning == true.ToString())
            {
                // For each filled row, the UnitID and ProductID cell values must be present and
                // convertible to Int32 for the unit lookup to work.
                for (int i = 0; i < RowCount; i++)
                {
                    double ActualQty = General.Val(dgvInventory.Rows[i].Cells["Qty"].FormattedValue);
                    // The Qty cell's Tag holds the previously saved quantity. Subtracting it means
                    // an edited voucher is checked only on the change in quantity.
                    double OldQty = General.Val(dgvInventory.Rows[i].Cells["Qty"].Tag);

                    ActualQty -= OldQty;

                    double CurrentUnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()));
                    // Converts the quantity change into base quantity through the unit's factor.
                    // For example, Qty 5, Tag 2 and unit factor 12 give (5 - 2) * 12 = 36. Against
                    // a Stock value of 30, the row is rejected.
                    ActualQty = ActualQty * CurrentUnitQty;

                    double Stock = General.Val(dgvInventory.Rows[i].Cells["Stock"].FormattedValue);
                    if (ActualQty > Stock)
                    {
                        ZenbeVia.General.ShowMessageBox("Stock of Product at Row "+(i+1)+" is negative. Cannot save", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                   }
                }
            }
            
            // Summary and totals are recalculated only after every check passes. A rejected
            // validation leaves the displayed totals unchanged.
            dgvInventory.CalculateAutoSummary();
            
            CalculateTotal();
            return true;
        }
        
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
        }

        /// <summary>
        /// Also hides txtData and the product batches panel. EnableControls does not show them
        /// again.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            pnlAmountSummary.Enabled = false;
        }

        
        /// <summary>
        /// Writes the master first; detail rows are saved only under a positive master ID. Return
        /// values: the master ID on full success. 0 when the master or details return 0, the master
        /// ID is negative, or DBConnectionCloseCount is above 0. -1 when the master ID is positive
        /// but the details return a negative value.
        /// </summary>
        private long Save()
        {
            long RecordID = -1;

            long InvID = 0;
            long IDR = 0;

            InvID = SaveInvTranMaster();

            // During an edit, a master result of 0 gets an extra warning. The details are still
            // skipped and 0 is returned.
            if (isEdit)
            {
                if (InvID == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Possible mis-sync in Current or Existing Client.Save not Completed", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            
            if (InvID > 0)
            {
                IDR = SaveInvTransDetails(InvID);
                if (IDR > 0)
                {
                    RecordID = InvID;
                }
            }
            // A positive DBConnectionCloseCount forces 0 even when both the master and the details
            // saved with positive IDs.
            if (IDR == 0 || InvID == 0 || ZenbeVia.DB.DBConnectionCloseCount>0)
                RecordID = 0;
            return RecordID;
        }
    }
}
