/*
 * A Windows Forms screen for a temporary stock transfer voucher that moves product lines from one
 * warehouse combo to another. Each of the three constructors runs InitializeComponent, stores the
 * form code, prefix and voucher type, and calls InitializeForm. InitializeForm loads the
 * warehouses, pre-creates the grid rows, sets up summary and entry columns and applies
 * per-voucher-type warehouse defaults. The first constructor then draws the next voucher number,
 * while the other two load an existing voucher by number, and the third also switches the screen
 * into an accept mode. SetUserRights runs last so that the button rights override whatever the
 * earlier steps enabled.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ZenbeVia;
using System.Drawing;
using ZenbeVia.Windows.Forms;
using System.Data.SqlClient;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmTempStockTransfer : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Voucher type code read by InitializeForm to choose warehouse defaults and by GetNextVrNo
        /// for numbering, so every constructor sets it before calling either method.
        /// </summary>
        string VOUCHERTYPE;
        /// <summary>
        /// Keeps the prefix exactly as passed in; GetNextVrNo may later overwrite txtVrPrefix with
        /// a returned prefix, but this field is not updated.
        /// </summary>
        string VOUCHERPREFIX;
        bool isInvokingTrans = false; // To stop invoking selection change event.
        bool isEdit = false;
        long InvTransMasterID = 0;
        DataTable dtItemMaster = new DataTable();
        /// <summary>
        /// Only the third constructor assigns this; on the other screens it stays 0.
        /// </summary>
        long TempTransferMasterID = 0;
        public int ProductCategoryID = 0;
        public bool isStockAlertLoaded = false;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.ToolStrip tsButtons;
        private System.Windows.Forms.ToolStripButton btnSave;
        private System.Windows.Forms.ToolStripButton btnEdit;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.ToolStripButton btnLoad;
        private System.Windows.Forms.ToolStripButton btnBarcode;
        private System.Windows.Forms.ToolStripButton btnSettings;
        private System.Windows.Forms.ToolStripButton btnRemoveLine;
        private System.Windows.Forms.ToolStripButton btnClose;
        private ZenbeVia.Windows.Forms.Panel pnlMasters;
        private ZenleTo.WarehouseCombo cbToGoDown;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpTransDate;
        private ZenbeVia.Windows.Forms.Label lblDate;
        private ZenbeVia.Windows.Forms.Label lblRemarks;
        private ZenleTo.WarehouseCombo cbFromGoDown;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.TextBox txtRemarks;
        private ZenbeVia.Windows.Forms.UpDownButton Updwnbtn;
        private ZenbeVia.Windows.Forms.IntegerTextBox txtVrNumber;
        private ZenbeVia.Windows.Forms.TextBox txtVrPrefix;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.DataGridView dgvInventory;
        private ZenbeVia.Windows.Forms.Panel pnlProductBatches;
        private ZenbeVia.Windows.Forms.DataGridView dgvProduct;
        private ZenbeVia.Windows.Forms.DataGridView dgvProductBatches;
        private System.Windows.Forms.TextBox txtData;
        private ZenbeVia.Windows.Forms.Panel pnlBottom;
        private ZenleTo.ProductUnitCombo cbProductUnits;
        private ZenbeVia.Windows.Forms.Button btnAddProduct;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Button btnStockList;
        private ZenbeVia.Windows.Forms.Panel pnlSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkDuplicationMessage;
        private ZenbeVia.Windows.Forms.CheckBox chkResizeGrid;
        private ZenbeVia.Windows.Forms.CheckBox chkDiscAmtReadOnly;
        private ZenbeVia.Windows.Forms.CheckBox chkRoundOff;
        private ZenbeVia.Windows.Forms.CheckBox chkUseBarcode;
        private ZenbeVia.Windows.Forms.CloseButton btnClosePnlSettings;
        private ZenbeVia.Windows.Forms.CheckBox chkAllowMultiUnit;
        private ZenbeVia.Windows.Forms.CheckBox chkInSearch;
        private ZenbeVia.Windows.Forms.Panel pnlWarehouseStock;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehouseStock;
        private ZenbeVia.Windows.Forms.Label lblWarehouseStockProductName;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.UpDownButton updnGridScroll;
        private ZenbeVia.Windows.Forms.Button btnMannaulInvNumber;
        private ZenbeVia.Windows.Forms.TextBox txtMannualInvoiceNumber;
        private ZenbeVia.Windows.Forms.Label label8;
        private ZenbeVia.Windows.Forms.Label lblGrandTotal;
        private ZenbeVia.Windows.Forms.Label label20;
        private ZenbeVia.Windows.Forms.Button btnAccept;
        private ZenbeVia.Windows.Forms.Button btnLoadList;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn BarCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Product;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cost;
        private System.Windows.Forms.DataGridViewTextBoxColumn Brand;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrandID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRP;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Gross;
        private System.Windows.Forms.DataGridViewTextBoxColumn NetValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
        private System.Windows.Forms.DataGridViewTextBoxColumn SalesPrice;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stock;
        private System.Windows.Forms.DataGridViewTextBoxColumn FromWhouseStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn ToWhouseStock;
        private System.Windows.Forms.DataGridViewTextBoxColumn Size;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn StockTo;
        private System.Windows.Forms.DataGridViewTextBoxColumn NosQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn AlertDetailID;
        private System.Windows.Forms.DataGridViewButtonColumn Serial;

        /// <summary>
        /// New-voucher constructor; the order matters because InitializeForm reads VOUCHERTYPE and
        /// GetNextVrNo reads the prefix textbox filled above it.
        /// </summary>
        public frmTempStockTransfer(string VoucherType, string VouchePrefix, string FormCode, string Title)
        {
            InitializeComponent();
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VoucherType;
            this.Text = Title;
            // The grid code always comes from the VoucherType argument, even in the constructors
            // where VOUCHERTYPE is taken from VType instead.
            dgvInventory.GridViewCode = VoucherType;
            InitializeForm();
            // Replaces both the prefix and the number textboxes with the values returned by the
            // voucher numbering call.
            GetNextVrNo();
            // InitializeForm has already called this once; because it only ever disables buttons,
            // the second call gives the same result as the first.
            SetUserRights();
        }
        /// <summary>
        /// Opens an existing voucher by number instead of drawing a new one, so txtVrPrefix keeps
        /// the prefix that was passed in; VOUCHERTYPE comes from VType while the grid code uses
        /// VoucherType, so the two can differ.
        /// </summary>
        public frmTempStockTransfer(string VoucherType, string VouchePrefix, string FormCode, string VType, string Title, long VoucherNo)
        {
            InitializeComponent();
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VType;
            this.Text = Title;
            dgvInventory.GridViewCode = VoucherType;
            InitializeForm();
            txtVrNumber.Text = VoucherNo.ToString();
            LoadInvTransMaster(false);
            SetUserRights();
        }

        /// <summary>
        /// Accept-mode constructor: it loads the voucher like the previous one, then shows
        /// btnAccept, keeps the master panel enabled but locks both warehouses and the date.
        /// </summary>
        public frmTempStockTransfer(string VoucherType, string VouchePrefix, string FormCode, string VType, string Title, long VoucherNo, long TempMasterID)
        {
            InitializeComponent();
            this.FormCode = FormCode;
            VOUCHERPREFIX = VouchePrefix;
            txtVrPrefix.Text = VouchePrefix;
            VOUCHERTYPE = VType;
            this.Text = Title;
            dgvInventory.GridViewCode = VoucherType;
            InitializeForm();
            txtVrNumber.Text = VoucherNo.ToString();
            LoadInvTransMaster(false);
            // Because btnAccept is enabled here, the check further down is always true on this
            // path, so btnLoadList always ends up disabled.
            btnAccept.Enabled = true;
            btnAccept.Visible = true;
            pnlMasters.Enabled = true;
            // Assigned after LoadInvTransMaster, so that call still runs while
            // TempTransferMasterID is 0.
            TempTransferMasterID = TempMasterID;
            cbFromGoDown.Enabled = false;
            cbToGoDown.Enabled = false;
            dtpTransDate.Enabled = false;
            if (btnAccept.Enabled)
            {
                btnLoadList.Enabled = false;
            }

            // This sets btnEdit.Enabled, then SetUserRights runs again so the edit-right and
            // closed-year checks still apply for this screen.
            btnEdit.Enabled = true;
            SetUserRights();
        }
        /// <summary>
        /// Warehouse lists are loaded first so that the voucher-type branches below can set combo
        /// text against filled lists; SetUserRights here runs before the constructors call it
        /// again.
        /// </summary>
        private void InitializeForm()
        {
            cbFromGoDown.RefreshWarehouse(true);
            cbToGoDown.RefreshWarehouse(true);
            chkDuplicationMessage.Checked = ZenbeVia.Settings.InventorySettings.ShowProductDuplicationMessage;
            SetUserRights();

            // Pre-creates 1000 blank rows, so line entry fills existing rows rather than adding
            // new ones.
            dgvInventory.Rows.Add(1000);
            InitializeSummaryColumns();
            // Each known type presets both combos; BO and DO lock the destination, VS locks the
            // source, and DS and PO keep both editable but reload the destination list. Any other
            // type leaves the combos as RefreshWarehouse filled them.
            if (VOUCHERTYPE == "BO") // Branch Order
            {
                cbToGoDown.Text = "Vehicle";
                cbFromGoDown.Text = "Main";
                cbToGoDown.Enabled = false;
            }
            else if (VOUCHERTYPE == "DO")// Dealer Order
            {
                cbToGoDown.Text = "D Order";
                cbFromGoDown.Text = "Order";
                cbToGoDown.Enabled = false;
            }
            else if (VOUCHERTYPE == "VS")
            {
                cbFromGoDown.Text = "Sales";
                cbToGoDown.Text = "Main-Vehicle";
                cbFromGoDown.Enabled = false;
            }
            else if (VOUCHERTYPE == "DS")
            {
                cbFromGoDown.Text = "P - Invoice";
                cbToGoDown.Text = "HO Invoice";
                // The stock type is changed only after the text is set, and the list is reloaded
                // with RefreshWarehouse right after; PO below follows the same order.
                cbToGoDown.StockWarehouse = WarehouseCombo.StockType.Stock_WareHouse;
                cbToGoDown.RefreshWarehouse(true);
            }
            else if (VOUCHERTYPE == "PO")
            {
                cbFromGoDown.Text = "Main->Sales";
                cbToGoDown.Text = "-D Inv";
                cbToGoDown.StockWarehouse = WarehouseCombo.StockType.Stock_WareHouse;
                cbToGoDown.RefreshWarehouse(true);
            }
        }
        /// <summary>
        /// Re-enables only the master panel and the grid; the entry textbox and batch panel that
        /// DisableControls hides are not shown again here.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
        }
        /// <summary>
        /// Besides locking input, this hides the floating entry textbox and the batch picker so
        /// neither stays open over a locked grid.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
        }

        /// <summary>
        /// Marks Product as the column a row needs to count as filled and turns on the summary row,
        /// which totals Qty and NosQty.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns["Product"].Index;
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns("Qty");
            dgvInventory.AddSummaryColumns("NosQty");
            dgvInventory.ShowSummaryRow = true;
            //Designate(or un designate) columns for user entry or address.
            dgvInventory.AddUserEntryColumns("PCode");
            dgvInventory.AddUserEntryColumns("Product");
            dgvInventory.AddUserEntryColumns("Size");
            dgvInventory.AddUserEntryColumns("Qty");
            dgvInventory.AddUserEntryColumns("MRP");
            dgvInventory.AddUserEntryColumns("ProductDescription");
            // Runs after the user-entry columns have been registered, so the display order it
            // sorts includes them.
            dgvInventory.SortDisplayOrderColumns();
            // Every column is made non-sortable, so clicking a header never reorders the rows of
            // the pre-created grid.
            foreach (System.Windows.Forms.DataGridViewColumn dgvCol in dgvInventory.Columns)
            {
                dgvCol.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }

        /// <summary>
        /// Never enables a button, only disables it, so it can be called repeatedly after other
        /// code has enabled buttons. In a closed year Edit, Delete and Save are disabled whatever
        /// the rights, while Print is left alone. In an open year each button is checked on its
        /// own: a user with edit right but no add right keeps Edit and loses Save.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "Closed")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// The defaults "" and 1 are passed by ref and then written to the textboxes; they remain
        /// as they are only if the numbering call leaves the ref values unchanged. The current
        /// prefix textbox value and VOUCHERTYPE choose the numbering series.
        /// </summary>
        private void GetNextVrNo()
        {
            string vouchPrix = "";
            long vouchNumber = 1;
            ZenbeVia.General.getLastVoucherNumber("", VOUCHERTYPE, txtVrPrefix.Text, false, ref vouchPrix, ref vouchNumber);
            txtVrPrefix.Text = vouchPrix;
            txtVrNumber.Text = vouchNumber.ToString();
        }
    }
}
