using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using ZenbeVia;
using System.Windows.Forms;


namespace JalroNia.Inventory.Transactions
{
    public partial class frmTouchSales : ZenbeVia.Windows.Forms.Form
    {
        #region Properties

        public static TouchTextBox ActiveTextBox;
        private string[] SEATS = new string[] { "A", "B", "C", "D", "E", "F", "G", "H" };
        private bool isEdit = false;
        private string VOUCHERTYPE = "";
        private string VOUCHERPREFIX = "";
        private string FORMTYPE = "";
        private long AccTransMasterID = 0;
        private long InvTransMasterID = 0;
        private bool isPostedTransaction = false;
        private long PartyAccTransDetailID = 0;
        private long PartyCashRcvdTransDetailID = 0;
        private bool IsTransButtonclicked = false;
        private long SplitingInvTransMasterID = 0;
        /// <summary>
        /// This table id is written to both split masters and the merged master.
        /// </summary>
        private int SplitingTableID = 0;
        private string SplitingTableNumber = "";
        private string MergeTableNumber = "";
        private int MergeTableID = 0;
        private int selectedProductGroupID = 0;
        private int activeItemGridRow = 0;
        private int pendingOrderTableID = 0;
        private string pendingOrderToken = "";
        private string pendingOrderTableNumber = "";
        private ZenbeVia.Windows.Forms.Form frmSplit;
        private ZenbeVia.Windows.Forms.Form frmMerge;
        private ZenbeVia.Windows.Forms.Form frmTable;
        private ZenbeVia.Windows.Forms.Form frmPendingOrder;
        private bool isTableLoaded = false;
        private string TableNo = "";
        private string SeatNo = "";

        private System.Data.DataTable dtProducts = new System.Data.DataTable();
        private System.Data.DataTable dtProductPrices = new System.Data.DataTable();
        private System.Data.DataTable dtSittingTable = new System.Data.DataTable();
        private DataTable dtMargeTableMasterIDs = new DataTable();
        private DataTable dtMasterIDsToInactive = new DataTable();
        private DataTable dtProductDescriptions = new DataTable();
        private bool IsTableSelected = false;
        private bool IsSeatSelected = false;
        private int originalExStyle = -1;
        private bool enableFormLevelDoubleBuffering = true;
        private long LastSelectedGroupID = 0;
        #endregion

        #region Form

        public frmTouchSales()
        {
            frmSplit = new ZenbeVia.Windows.Forms.Form();
            frmMerge = new ZenbeVia.Windows.Forms.Form();
            frmTable = new ZenbeVia.Windows.Forms.Form();
            frmPendingOrder = new ZenbeVia.Windows.Forms.Form();
            InitializeComponent();
        }

        private void SetuppanelForm()
        {
            frmTable.ControlBox = frmMerge.ControlBox = frmSplit.ControlBox = frmPendingOrder.ControlBox = false;
            frmMerge.Text = "Merge";
            frmSplit.Text = "Split";
            frmTable.Text = "Select Table / Seat";
            frmPendingOrder.Text = "Pending Orders";
            frmPendingOrder.StartPosition = frmSplit.StartPosition = frmTable.StartPosition = frmMerge.StartPosition = FormStartPosition.CenterParent;
            frmSplit.Controls.Add(pnlSplit);
            frmMerge.Controls.Add(pnlMerge);
            frmTable.Controls.Add(gpbTables);
            frmPendingOrder.Controls.Add(pnlPendingOrder);
            frmSplit.Height = pnlSplit.Height + 40;
            frmSplit.Width = pnlSplit.Width + 20;
            frmMerge.Height = pnlMerge.Height + 40;
            frmMerge.Width = pnlMerge.Width + 20;
            frmTable.Height = pnlTables.Height + 130;
            frmTable.Width = pnlTables.Width + 20;

            frmPendingOrder.Height = pnlPendingOrder.Height + 40;
            frmPendingOrder.Width = pnlPendingOrder.Width + 20;

            pnlPendingOrder.Location = pnlSplit.Location = gpbTables.Location = pnlMerge.Location = new System.Drawing.Point(0, 0);
        }

        private void InitialSetUp()
        {
            SetuppanelForm();
            dgvDescription.AutoGenerateColumns = false;
            dgvSplitingTables.AutoGenerateColumns = false;
            dgvTablesToMerge.AutoGenerateColumns = false;
            dgvPendingOrderTokens.AutoGenerateColumns = false;
            dgvPendingOrderTables.AutoGenerateColumns = false;
            ActiveTextBox = new TouchTextBox();
            dgvItems.Rows.Add(100);
            dgvItemToSplit.Rows.Add(50);
            dgvPendingOrderItems.Rows.Add(50);
            this.dgvItems.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dgvItemToSplit.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dgvItemToMerge.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dgvDescription.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dgvSplitingTables.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dgvTablesToMerge.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dgvPendingOrderTables.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dgvPendingOrderTokens.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dgvPendingOrderItems.Font = new System.Drawing.Font("Tahoma", 12F);
            LoadProductList();
            LoadSittingTableList();
            dgvItems.RequiredColumnIndex = 1;
            dgvItems.AddSummaryColumns("Rate");
            dgvItems.AddSummaryColumns("Amount");
            dgvItemToMerge.RequiredColumnIndex = 1;
            dgvItemToMerge.AddSummaryColumns("Rate");
            dgvItemToMerge.AddSummaryColumns("Amount");
            pnlGroup.Controls.Clear();
            pnlItem.Controls.Clear();
            LoadProducts();
            LoadProductGroups();
            LoadWaiter();
            LoadPriceCategory();
            LoadProductDescriptions();
            btnBilling_Click(null, null);
            frmTransaction_Resize_1(null, null);
            pnlMain.Visible = true;
            lblSelectedSeat.Text = "";
        }

        #endregion

        #region Private Functions
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                if (originalExStyle == -1) originalExStyle = base.CreateParams.ExStyle;
                System.Windows.Forms.CreateParams c = base.CreateParams;
                if (enableFormLevelDoubleBuffering) c.ExStyle |= 0x02000000; else c.ExStyle = originalExStyle;
                return c;
            }
        }



        private void SetButtonColorAsActive(ref ZenbeVia.Windows.Forms.Button btn)
        {
            btn.BackgroundImage = JalroNia.Properties.Resources.orderbtnhvr;
        }

        private void SetButtonColorAsInActive(ref ZenbeVia.Windows.Forms.Button btn)
        {
            btn.BackgroundImage = JalroNia.Properties.Resources.orderbtn;
        }
        private void SetForNewTransaction(string VoucherType)
        {
            ClearControls();
            if (VoucherType == "ST")
            {
                txtOrderNo.Enabled = true;
                btnLoadOrder.Enabled = true;
            }
            else
            {
                txtOrderNo.Enabled = false;
                btnLoadOrder.Enabled = false;
            }

            GridContentClear(ref dgvItems);
            btnSave.Enabled = true;
            btnCancel.Enabled = true;
            btnDelete.Enabled = false;
            btnEdit.Enabled = false;
            EnableControls();
        }

        #endregion

        #region Utility Functions

        private void SetWindowText(string VType)
        {
            if (VType == "PK")
                this.Text = "Sale Serving Record";
            else if (VType == "ST")
                this.Text = "Sale Order";
            else if (VType == "SV")
                this.Text = "Stock Return";
            else if (VType == "SPL")
                this.Text = "Sale Splitting";
        }
        private void ClearControls(bool LoadNextVrNo = true)
        {

            txtPlaceTbBill.Text = "";
            txtMobileNo.Text = "";
            txtOrderNo.Text = "";
            txtTokenNo.Text = "";
            this.txtTableNoTbBill.Text = "";
            this.txtTableNoTbBill.ControlValue = "";
            this.txtSeatNo.Text = "";
            this.txtAdAmt1TbBill.Text = "";
            this.txtBillDisc.Text = "";
            this.txtGrandtotal.Text = "";
            this.txtCashRcvd.Text = "";
            this.txtAmtBalanceTbBill.Text = "";
            this.txtTaxPercentage.Text = "";
            this.txtTaxValue.Text = "";
            rbtnIn.Checked = true;
            if (LoadNextVrNo)
            {
                GetNextVrNo(VOUCHERTYPE);
            }
        }

        private void ClearGridview()
        {
            this.dgvItems.Rows.Clear();
            this.dgvItems.Refresh();
            this.dgvItems.CalculateAutoSummary();
            this.dgvItems.Rows.Add(100);
        }

        private void GetNextVrNo(string VType)
        {
            string Prefix = "";
            long LastVrNumber = 0;
            long LastDialyVrNumber = 0;
            ZenbeVia.General.getLastVoucherNumber(this.FORMTYPE, VType, "", false, ref Prefix, ref LastVrNumber);
            this.txtBillNum.Text = LastVrNumber.ToString();
            ZenbeVia.General.getLastDialyVoucherNumber(VType, this.dtpDate.Value, ref LastDialyVrNumber);
            this.txtTockenNumber.Text = LastDialyVrNumber.ToString();
        }

        private void LoadSittingTableList()
        {
            Object[,] objParams ={{"@vcCompanyID",ZenbeVia.General.BRANCHID}};
            dtSittingTable = ZenbeVia.DB.ExecuteQuery_SP("Sp_WinSittingTableSelectForOrderScreen", objParams).Tables[0];
        }

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.Panel pnlMain;
        private ZenbeVia.Windows.Forms.Panel pnlSubAction;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.Button btnCancel;
        private ZenbeVia.Windows.Forms.Button btnPrint;
        private ZenbeVia.Windows.Forms.Button btnDelete;
        private ZenbeVia.Windows.Forms.Button btnEdit;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.TabControl tabTransactions;
        private System.Windows.Forms.TabPage tabBilling;
        private System.Windows.Forms.TabPage tabMore;
        private ZenbeVia.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbtnOut;
        private System.Windows.Forms.RadioButton rbtnIn;
        private TouchTextBox txtTockenNumber;
        private ZenbeVia.Windows.Forms.Label label30;
        private ZenbeVia.Windows.Forms.CheckBox chkBillNumber;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpDate;
        private ZenbeVia.Windows.Forms.Label label25;
        private TouchTextBox txtBillNum;
        private ZenbeVia.Windows.Forms.Panel pnlGrid;
        private ZenbeVia.Windows.Forms.GroupBox groupBox1;
        private TouchTextBox txtGridItemData;
        private ZenbeVia.Windows.Forms.DataGridView dgvItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn SI;
        private System.Windows.Forms.DataGridViewTextBoxColumn Item;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemDescription;
        private System.Windows.Forms.DataGridViewTextBoxColumn Qty;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewLinkColumn RemoveCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private ZenbeVia.Windows.Forms.Panel pnlTotal;
        private TouchTextBox txtTaxValue;
        private ZenbeVia.Windows.Forms.Label label31;
        private TouchTextBox txtTaxPercentage;
        private ZenbeVia.Windows.Forms.Label label27;
        private TouchTextBox txtAmtBalanceTbBill;
        private ZenbeVia.Windows.Forms.Label label14;
        private TouchTextBox txtCashRcvd;
        private ZenbeVia.Windows.Forms.Label label13;
        private TouchTextBox txtGrandtotal;
        private TouchTextBox txtBillDisc;
        private TouchTextBox txtAdAmt1TbBill;
        private ZenbeVia.Windows.Forms.Label label12;
        private ZenbeVia.Windows.Forms.Label label11;
        private ZenbeVia.Windows.Forms.Label label10;
        private ZenbeVia.Windows.Forms.Panel pnlGroup;
        private ZenbeVia.Windows.Forms.Button btnAllGroupsTbBill;
        private ZenbeVia.Windows.Forms.Panel pnlItem;
        private ZenbeVia.Windows.Forms.Button btnAllProductTbBill;
        private ZenbeVia.Windows.Forms.Button btnAddLess;
        private ZenbeVia.Windows.Forms.Button btnPendingOrder;
        private ZenbeVia.Windows.Forms.Button btnDescription;
        private ZenbeVia.Windows.Forms.Button btnKeyBoard;
        private ZenbeVia.Windows.Forms.Panel pnlDescriptionGrid;
        private ZenbeVia.Windows.Forms.Button btnSelectDescription;
        private ZenbeVia.Windows.Forms.DataGridView dgvDescription;
        private System.Windows.Forms.DataGridViewCheckBoxColumn select;
        private System.Windows.Forms.DataGridViewTextBoxColumn Description;
        private ZenbeVia.Windows.Forms.RadioButton rbtnAddQty3;
        private ZenbeVia.Windows.Forms.RadioButton rbtnAddQty2;
        private ZenbeVia.Windows.Forms.RadioButton rbtnAddQty1;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintPreview;
        private ZenbeVia.Windows.Forms.CheckBox chkPrintAfterSave;
        private ZenbeVia.Windows.Forms.Panel pnlKeyboard;
        private ZenbeVia.Windows.Forms.Button btnNum6TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum4TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum5TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum3TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum1TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum2TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum0TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum9TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum7TbBill;
        private ZenbeVia.Windows.Forms.Button btnNum8TbBill;
        private ZenbeVia.Windows.Forms.Button btnAddTbBill;
        private ZenbeVia.Windows.Forms.Button btnPointTbBill;
        private ZenbeVia.Windows.Forms.Button btnEnterTbBill;
        private ZenleTo.AccLedgerCombo cbParty;
        private ZenbeVia.Windows.Forms.Button btnLoadOrderByTableNo;
        private ZenbeVia.Windows.Forms.Button btnTokenNumber;
        private ZenbeVia.Windows.Forms.Label label26;
        private TouchTextBox txtTokenNo;
        private ZenbeVia.Windows.Forms.Button btnLoadOrder;
        private ZenbeVia.Windows.Forms.ComboBox cbPriceCategory;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label28;
        private TouchTextBox txtMobileNo;
        private ZenbeVia.Windows.Forms.Label label6;
        private TouchTextBox txtPlaceTbBill;
        private ZenbeVia.Windows.Forms.Button btnPartySearch;
        private ZenbeVia.Windows.Forms.Label label5;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.ComboBox cbwaiter;
        private ZenbeVia.Windows.Forms.Label label20;
        private TouchTextBox txtNoOfGuests;
        private TouchTextBox txtSeatNo;
        private ZenbeVia.Windows.Forms.Button button1;
        private ZenbeVia.Windows.Forms.Label lblOrderNo1;
        private TouchTextBox txtOrderNo;
        private TouchTextBox txtTableNoTbBill;
        private ZenbeVia.Windows.Forms.GroupBox gpbTables;
        private ZenbeVia.Windows.Forms.Button btnfrmTableClose;
        private ZenbeVia.Windows.Forms.Label lblTokenToset;
        private TouchTextBox txtTokenNostoSet;
        private ZenbeVia.Windows.Forms.Label lblSelectedSeat;
        private ZenbeVia.Windows.Forms.CheckBox chkAutoSeatSelect;
        private ZenbeVia.Windows.Forms.Button btnSetTableAndSeat;
        private ZenbeVia.Windows.Forms.GroupBox grpBxSeats;
        private ZenbeVia.Windows.Forms.Button btnSeatH;
        private ZenbeVia.Windows.Forms.Button btnSeatG;
        private ZenbeVia.Windows.Forms.Button btnSeatF;
        private ZenbeVia.Windows.Forms.Button btnSeatE;
        private ZenbeVia.Windows.Forms.Button btnSeatD;
        private ZenbeVia.Windows.Forms.Button btnSeatC;
        private ZenbeVia.Windows.Forms.Button btnSeatB;
        private ZenbeVia.Windows.Forms.Button btnSeatA;
        private ZenbeVia.Windows.Forms.Panel pnlTables;
        private ZenbeVia.Windows.Forms.Button btnSittingTable;
        private ZenbeVia.Windows.Forms.Panel pnlPendingOrder;
        private ZenbeVia.Windows.Forms.Button btnLoadPendingOrdrItems;
        private ZenbeVia.Windows.Forms.Label lblSeat;
        private ZenbeVia.Windows.Forms.Button btnPndngOrdrNextSeat;
        private ZenbeVia.Windows.Forms.ComboBox cbPendingOrdrTableSeats;
        private ZenbeVia.Windows.Forms.Button btnPendingOrdClose;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderItems;
        private System.Windows.Forms.DataGridViewTextBoxColumn PSI;
        private System.Windows.Forms.DataGridViewTextBoxColumn PItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn PRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn PQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn PAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn PProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PTableID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PUnitID;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderTokens;
        private System.Windows.Forms.DataGridViewTextBoxColumn TokenNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn TokenTableId;
        private System.Windows.Forms.DataGridViewTextBoxColumn TokenTableNo;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderTables;
        private System.Windows.Forms.DataGridViewTextBoxColumn PendingTables;
        private System.Windows.Forms.DataGridViewTextBoxColumn PendingTbId;
        private ZenbeVia.Windows.Forms.Panel pnlMerge;
        private ZenbeVia.Windows.Forms.Button btnOrder;
        private ZenbeVia.Windows.Forms.Button btnNextMergeSeat1;
        private ZenbeVia.Windows.Forms.Button btnMerge;
        private ZenbeVia.Windows.Forms.Button btnNextMergeSeat2;
        private ZenbeVia.Windows.Forms.Button btnBilling;
        private ZenbeVia.Windows.Forms.DataGridView dgvItemToMerge;
        private System.Windows.Forms.DataGridViewTextBoxColumn MSiNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn MRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn MQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn MAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn MProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MUnitID;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTableID;
        private ZenbeVia.Windows.Forms.Button btnMergeClose;
        private ZenbeVia.Windows.Forms.Button btnSplit;
        private ZenbeVia.Windows.Forms.Button btnSaveMerge;
        private ZenbeVia.Windows.Forms.Button btnShowItemToMerge;
        private ZenbeVia.Windows.Forms.Label label17;
        private ZenbeVia.Windows.Forms.Label label18;
        private ZenbeVia.Windows.Forms.ComboBox cbMSeatsFrom1;
        private ZenbeVia.Windows.Forms.ComboBox cbMSeatsFrom2;
        private ZenbeVia.Windows.Forms.DataGridView dgvTablesToMerge;
        private System.Windows.Forms.DataGridViewTextBoxColumn MTableNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn MeTableID;
        private ZenbeVia.Windows.Forms.Panel pnlSplit;
        private ZenbeVia.Windows.Forms.Button btnNextToSeat;
        private ZenbeVia.Windows.Forms.Button btnNextFromSeat;
        private ZenbeVia.Windows.Forms.RadioButton rbtnInvoiceToSeat;
        private ZenbeVia.Windows.Forms.RadioButton rbtnInvoiceFromSeat;
        private ZenbeVia.Windows.Forms.Button btnSplitClose;
        private ZenbeVia.Windows.Forms.Button btnShowItemToSplit;
        private ZenbeVia.Windows.Forms.Label label15;
        private ZenbeVia.Windows.Forms.ComboBox cbSplitingSeatTo;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.ComboBox cbSplitingSeatFrom;
        private ZenbeVia.Windows.Forms.Button btnSaveSplitTables;
        private ZenbeVia.Windows.Forms.DataGridView dgvItemToSplit;
        private ZenbeVia.Windows.Forms.DataGridViewNumericTextBoxColumn SSI;
        private System.Windows.Forms.DataGridViewTextBoxColumn ItemName;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltRate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Quty;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltQty;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltProductID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn STableID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SpltUnitID;
        private ZenbeVia.Windows.Forms.DataGridView dgvSplitingTables;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tables;
        private System.Windows.Forms.DataGridViewTextBoxColumn TableID;
        private ZenbeVia.Windows.Forms.Button btnBackSpaceTbBill;
        private ZenbeVia.Windows.Forms.Button btnNumCancelTbBill;
        private ZenbeVia.Windows.Forms.Button btnNumDeleteTbBill;

        #endregion
    }
}
