/*
 * Lists pending source vouchers in the upper grid, each with a Select checkbox, and shows the
 * lines of the current row in the lower grid. On Process Selected it joins the IDs, branch IDs and
 * voucher numbers of the checked rows into strings, writes them onto the calling form's fields and
 * closes. Each constructor keeps its caller, sets the source type (VType) and the target type
 * (To_VType), then loads the masters. CellEnter picks the detail loader from GarvitorMastersShown,
 * and ShowLastTransMasterID stops the same voucher from being reloaded.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmPendingOrderList : Form
    {
        /// <summary>
        /// Every constructor sets the window from one month before today up to today. Only
        /// SelectPendingTransDeatils receives these dates; the _Garvitor loaders filter by party
        /// alone.
        /// </summary>
        DateTime FromDate;
        DateTime ToDate;
        /// <summary>
        /// VType picks the master query, the prefix of the voucher-number string and, with
        /// To_VType, which caller receives the result. The parameterless constructor leaves
        /// To_VType null and hides the button.
        /// </summary>
        string VType;
        string To_VType;
        /// <summary>
        /// The detail loaders return early while the current row's TransMasterId equals this value,
        /// so moving between cells of one row does not query again.
        /// </summary>
        Int64 ShowLastTransMasterID = 0;
        /// <summary>
        /// Holds the master result. ShowDetails_Garvitor overwrites it with detail lines, so it
        /// holds whatever was loaded last.
        /// </summary>
        DataSet dsDetails = new DataSet();
        /// <summary>
        /// Only the frmSalesTaxInvoice constructor sets "DISCOUNT", and that routes the result to
        /// objFrmsalestax.
        /// </summary>
        string FormType = "";
        /// <summary>
        /// ShowMasters filters by party only when this is above 0; 0 shows every row the query
        /// returns.
        /// </summary>
        Int32 SelectedpartyLedgerID = 0;


        /// <summary>
        /// Only the caller passed to the constructor that was used is non-null. btnProcessSelected
        /// chooses one of them from VType, To_VType, FormType and a null check on objFrmGSTsales.
        /// </summary>
        frmSalesInvoices objFrmsales;
        frmGSTSalesinvoices objFrmGSTsales;
        frmGoodsDelivery objfrmGd;
        frmGoodsReceiptNote frmGRN;
        frmSalesTaxInvoice objFrmsalestax;
        frmPurchaseInvoice objFrmpurchase;
        bool ShowAllbranchSO = false;
        /// <summary>
        /// Set only by ShowMasters_GARVITOR; it tells CellEnter to use the matching detail query.
        /// </summary>
        bool GarvitorMastersShown = false;

        /// <summary>
        /// Opens on pending sales orders ("S_O") for all parties and hides Process Selected, so
        /// nothing is written back.
        /// </summary>
        public frmPendingOrderList()
        {
             InitializeComponent();
             FromDate = DateTime.Today.AddMonths(-1).Date;
             ToDate = DateTime.Today.Date;
             VType = "S_O";
             ShowMasters();
             btnProcessSelected.Visible = false;
        }

        public frmPendingOrderList(frmSalesInvoices obj, int PartyLedgerID, String Vouchertype, bool ShowAllBranchPending = false)
        {
            InitializeComponent();
            objFrmsales = obj;
            SelectedpartyLedgerID = PartyLedgerID;
            FromDate = DateTime.Today.AddMonths(-1).Date;
            ToDate = DateTime.Today.Date;
            VType = Vouchertype;
            To_VType = "SALES INVOICE";
            ShowAllbranchSO = ShowAllBranchPending;
            // This DBID value switches both the master list and the detail lines to the
            // _GARVITOR/_Garvitor queries. CellEnter follows whichever master loader was used.
            if (ZenbeVia.General.DBID_VALUE == "9007")
            {
                ShowMasters_GARVITOR(Vouchertype, PartyLedgerID);
            }
            else
            {
                ShowMasters();
            }
        }

        /// <summary>
        /// Unlike the sales invoice and goods delivery callers, this one always uses ShowMasters,
        /// whatever the DBID value.
        /// </summary>
        public frmPendingOrderList(frmGSTSalesinvoices obj, int PartyLedgerID, String Vouchertype, bool ShowAllBranchPending = false)
        {
            InitializeComponent();
            objFrmGSTsales = obj;
            SelectedpartyLedgerID = PartyLedgerID;
            FromDate = DateTime.Today.AddMonths(-1).Date;
            ToDate = DateTime.Today.Date;
            VType = Vouchertype;
            To_VType = "SALES INVOICE";
            ShowAllbranchSO = ShowAllBranchPending;
            ShowMasters();
        }
        public frmPendingOrderList(frmGoodsDelivery obj, int PartyLedgerID, String Vouchertype, bool ShowAllBranchPending = false)
        {
            InitializeComponent();
            objfrmGd = obj;
            SelectedpartyLedgerID = PartyLedgerID;   
            FromDate = DateTime.Today.AddMonths(-1).Date;
            ToDate = DateTime.Today.Date;
            VType = Vouchertype;
            To_VType = "GOODS DELIVERY";
            ShowAllbranchSO = ShowAllBranchPending;
            
            if (ZenbeVia.General.DBID_VALUE == "9007")
            {
                ShowMasters_GARVITOR(Vouchertype, PartyLedgerID);
            }
            else
            {
                ShowMasters();
            }
        }
        /// <summary>
        /// Results reach frmGRN only when VType is "GRN", because that branch needs To_VType "GOODS
        /// RECEIPT NOTE".
        /// </summary>
        public frmPendingOrderList(frmGoodsReceiptNote obj, int PartyLedgerID, String Vouchertype)
        {
            InitializeComponent();
            frmGRN = obj;
            SelectedpartyLedgerID = PartyLedgerID;
            FromDate = DateTime.Today.AddMonths(-1).Date;
            ToDate = DateTime.Today.Date;
            VType = Vouchertype;
            To_VType = "GOODS RECEIPT NOTE";           
            ShowMasters();
        }
        public frmPendingOrderList(frmSalesTaxInvoice obj, int PartyLedgerID, String Vouchertype)
        {
            InitializeComponent();
            objFrmsalestax = obj;
            // With To_VType "SALES INVOICE", "DISCOUNT" sends S_O or GOODS DELIVERY results here.
            // This form gets only master IDs and voucher numbers, with no branch IDs or reference
            // number.
            FormType = "DISCOUNT";
            To_VType = "SALES INVOICE";
            SelectedpartyLedgerID = PartyLedgerID;
            FromDate = DateTime.Today.AddMonths(-1).Date;
            ToDate = DateTime.Today.Date;
            VType = Vouchertype;            
            ShowMasters();
        }
        public frmPendingOrderList(frmPurchaseInvoice objP, int PartyLedgerID, String Vouchertype)
        {
            InitializeComponent();
            objFrmpurchase = objP;
            SelectedpartyLedgerID = PartyLedgerID;
            FromDate = DateTime.Today.AddMonths(-1).Date;
            ToDate = DateTime.Today.Date;
            VType = Vouchertype;
            // To_VType "PURCHASE INVOICE" matches no target test, so results arrive through the
            // VType "GOODS RECEIPT NOTE" branch or the last "GRN" branch.
            To_VType = "PURCHASE INVOICE";
            ShowMasters();
        }

        private void dgvPendingOrderList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void ShowMasters()
        {
            InventoryTransactionMaster objS_O = new InventoryTransactionMaster();
            dsDetails = objS_O.SelectPendingTransDeatils(VType, FromDate, ToDate, SelectedpartyLedgerID);
           // For party 15 the filter reads "ISNULL(PENDINGORDLISTSTATUS,0) = 0 AND PartyLedgerId =
           // 15", which keeps rows whose status is null or 0. ToTable binds the grid to a filtered
           // copy. With no party, rows of any status are shown.
           if (SelectedpartyLedgerID > 0)
            {
                DataView view = new DataView();
                view = dsDetails.Tables[0].DefaultView; 
                view.RowFilter = "ISNULL(PENDINGORDLISTSTATUS,0) = 0 AND PartyLedgerId = " + SelectedpartyLedgerID;
                dgvPendingOrderList.DataSource = view.ToTable();
            }
            else
            {               
                dgvPendingOrderList.DataSource = dsDetails.Tables[0];
            }

            // The query result must contain PendingOrdListStatus and TransMasterId, or hiding
            // these columns fails.
            dgvPendingOrderList.Columns["PendingOrdListStatus"].Visible = false;
            dgvPendingOrderList.Columns["TransMasterId"].Visible = false;
        }

        private void ShowMasters_GARVITOR(string vouchertype, Int64 PartyLedgerID)
        {
            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
            GarvitorMastersShown = true;
            // Only "S_O" and "GOODS DELIVERY" have a query here. The result carries BranchId,
            // which ShowDetails_Garvitor and btnProcessSelected read per row.
            if (vouchertype == "S_O")
            {
                dsDetails = InvTransMaster.SelectPendingTransDeatils_Garvitor(PartyLedgerID);
            }
            else if (vouchertype == "GOODS DELIVERY")
            {
                dsDetails = InvTransMaster.SelectPendingGDTransDeatils_Garvitor(PartyLedgerID);
            }
            dgvPendingOrderList.DataSource = dsDetails.Tables[0];
            dgvPendingOrderList.Columns["TransMasterId"].Visible = false;
            dgvPendingOrderList.Columns["BranchId"].Visible = false;
        }

        /// <summary>
        /// CellEnter fires for each cell entered, including moves within one row; the TransMasterId
        /// check in the loaders skips those.
        /// </summary>
        private void dgvPendingOrderList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (GarvitorMastersShown)
            {
                ShowDetails_Garvitor();
            }
            else
            {
                ShowDetails();
            }

        }

        private void btnProcessSelected_Click(object sender, EventArgs e)
        {
            // Every value gets a trailing comma. For checked rows with TransMasterId 7 and 9,
            // VoucherNumber 101 and 105 and VType "S_O", the result is "7,9," and
            // "'VoucherNumberDisplay'101,105,". The quoted prefix is chosen by VType.
            String StrPendingOrdListMasterIDs = "";
            String StrPendingOrdListBranchIDs = "";
            String StrPendingOrdListVoucherNumbers = "'Id'";
            string StrPendingRefNo = "";
            if (VType == "S_O")
            {
                StrPendingOrdListVoucherNumbers = "'VoucherNumberDisplay'";
            }
            else if (VType == "GOODS DELIVERY")
            {
                StrPendingOrdListVoucherNumbers = "'VoucherNumber'";
            }
            else if (VType == "GOODS RECEIPT NOTE")
            {
                StrPendingOrdListVoucherNumbers = "'Invoice No'";
            }
            else if (VType == "GRN")
            {
                StrPendingOrdListVoucherNumbers = "'Id'";
            }
            for (int i = 0; i < dgvPendingOrderList.Rows.Count; i++)
            {
                // The checkbox cell's FormattedValue is the text "True" or "False", which
                // Convert.ToBoolean parses; unchecked rows are skipped.
                if (Convert.ToBoolean(dgvPendingOrderList.Rows[i].Cells["Select"].FormattedValue.ToString()))
                {
                    StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs + dgvPendingOrderList.Rows[i].Cells["TransMasterId"].Value.ToString() + ",";
                    // Only the first checked row's ReferenceNo is kept. A missing column or null
                    // value is ignored and leaves the string empty.
                    try { if (StrPendingRefNo == "") StrPendingRefNo = dgvPendingOrderList.Rows[i].Cells["ReferenceNo"].Value.ToString(); } catch (Exception ex) { }
                    // Each failing row is skipped on its own, so this list can have fewer entries
                    // than the master ID list.
                    try { StrPendingOrdListBranchIDs = StrPendingOrdListBranchIDs + dgvPendingOrderList.Rows[i].Cells["BranchId"].Value.ToString() + ","; } catch (Exception ex) { }
                    StrPendingOrdListVoucherNumbers = StrPendingOrdListVoucherNumbers + dgvPendingOrderList.Rows[i].Cells["VoucherNumber"].Value.ToString() + ",";
                }
            }

            // The order matters: the DISCOUNT test comes before the GST null check, and the plain
            // sales invoice form is the fallback.
            if ((VType == "S_O" || VType == "GOODS DELIVERY") && To_VType == "SALES INVOICE")
            {
                if (FormType == "DISCOUNT")
                {
                    objFrmsalestax.StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs;
                    objFrmsalestax.StrPendingOrdListVoucherNumbers = StrPendingOrdListVoucherNumbers;
                }
                else if (objFrmGSTsales != null)
                {
                    objFrmGSTsales.StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs;
                    objFrmGSTsales.StrPendingOrdListBranchIDs = StrPendingOrdListBranchIDs;
                    objFrmGSTsales.StrPendingOrdListVoucherNumbers = StrPendingOrdListVoucherNumbers;
                    objFrmGSTsales.StrPendingRefNo = StrPendingRefNo;
                }
                else
                {
                    objFrmsales.StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs;
                    objFrmsales.StrPendingOrdListBranchIDs = StrPendingOrdListBranchIDs;
                    objFrmsales.StrPendingOrdListVoucherNumbers = StrPendingOrdListVoucherNumbers;
                    objFrmsales.StrPendingRefNo = StrPendingRefNo;
                }
            }
            else if(VType == "GOODS RECEIPT NOTE")
            {
                // A "GOODS RECEIPT NOTE" source always goes to the purchase invoice form, whatever
                // To_VType is.
                objFrmpurchase.StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs;
                objFrmpurchase.StrPendingOrdListVoucherNumbers = StrPendingOrdListVoucherNumbers;
            }
            else if ((VType == "S_O") && To_VType == "GOODS DELIVERY")
            {
                objfrmGd.StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs;
                objfrmGd.StrPendingOrdListBranchIDs = StrPendingOrdListBranchIDs;
                objfrmGd.StrPendingOrdListVoucherNumbers = StrPendingOrdListVoucherNumbers;
            }
            else if ((VType == "GRN") && To_VType == "GOODS RECEIPT NOTE")
            {
                // Only the goods receipt caller sets To_VType "GOODS RECEIPT NOTE". Any other
                // "GRN" source falls through to the purchase invoice branch below.
                frmGRN.StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs;
                frmGRN.StrPendingOrdListVoucherNumbers = StrPendingOrdListVoucherNumbers;
            }
            else if(VType == "GRN")
            {
                objFrmpurchase.StrPendingOrdListMasterIDs = StrPendingOrdListMasterIDs;
                objFrmpurchase.StrPendingOrdListVoucherNumbers = StrPendingOrdListVoucherNumbers;
            }


            // No DialogResult is set; the caller reads the strings from its own fields once this
            // form closes.
            Close();
        }

        private void ShowDetails()
        {
            // The current row's TransMasterId is compared with the last one shown, and the detail
            // query runs only when it differs.
            if (ShowLastTransMasterID == Convert.ToInt64("" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["TransMasterId"].Value)) return;
            ShowLastTransMasterID = Convert.ToInt64("" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["TransMasterId"].Value);
            DataView view = new DataView();
            InventoryTransactionMaster bl = new InventoryTransactionMaster();
            // Lines are queried with the session branch (General.BRANCHID), not a per-row branch.
            DataSet ds = bl.SelectPendingTransProductDeatils(ZenbeVia.General.BRANCHID, ShowLastTransMasterID);
            view = ds.Tables[0].DefaultView;
            DataTable dt = new DataTable();
            // ToTable(false, ...) keeps duplicate rows and binds only these eight columns, in this
            // order, before two of them are hidden.
            dt = view.ToTable(false, new string[] { "NoOfBatches", "BarCode", "PENDINGORDLISTQTY", "UOMField", "BALANCEQTY", "BatchNumber", "MfgDate", "ExpDate" });
            dgvOrderLstDet.DataSource = dt;
            dgvOrderLstDet.Columns["BatchNumber"].Visible = false; 
            dgvOrderLstDet.Columns["NoOfBatches"].Visible = false; 
        }
        private void ShowDetails_Garvitor()
        {
            if (ShowLastTransMasterID == Convert.ToInt64("" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["TransMasterId"].Value)) return;
            ShowLastTransMasterID = Convert.ToInt64("" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["TransMasterId"].Value);
            int BID = (int)ZenbeVia.General.BRANCHID;
            // Uses the row's BranchId when it converts and falls back to the session branch when
            // the column is missing or unreadable.
            try { BID = Convert.ToInt32("" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["BranchId"].Value); } catch (Exception ex) { }
            InventoryTransactionMaster InvTransMaster = new InventoryTransactionMaster();
            // Replaces dsDetails, so the master DataSet is no longer held after the first detail
            // load.
            dsDetails = InvTransMaster.SelectPendingSOProductDetails_Garvitor(BID, ShowLastTransMasterID);
            dgvOrderLstDet.DataSource = dsDetails.Tables[0];
            dgvOrderLstDet.Columns["BatchNumber"].Visible = false;
            dgvOrderLstDet.Columns["BatchMasterId"].Visible = false;
        }
    }
}
