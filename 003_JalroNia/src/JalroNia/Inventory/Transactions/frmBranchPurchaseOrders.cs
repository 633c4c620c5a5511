/*
 * Lists another branch's pending orders for a date range and party ledger, shows the product lines
 * of the highlighted order, and passes the ticked orders back to a calling purchase-order form.
 * Clicking Show copies the picker dates and runs ShowMasters to fill the upper grid. Entering a
 * cell runs ShowDetails, which remembers the last order ID so it does not reload the same order.
 * Process Selected walks the ticked rows, builds comma-separated lists, writes them to objPO when
 * VType is "PO", and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

using IxdeNex;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    public class frmBranchPurchaseOrders : Form
    {
        /// <summary>
        /// FromDate and ToDate are set only in btnShow_Click, so ShowMasters always queries with
        /// the dates that were picked when Show was clicked.
        /// </summary>
        private DateTime FromDate;
        private DateTime ToDate;
        /// <summary>
        /// VType is passed to the order query, and btnProcessSelected_Click hands results back only
        /// when it is "PO".
        /// </summary>
        private string VType;
        private string To_VType;
        /// <summary>
        /// Holds the master ID whose lines fill the lower grid. It starts at 0 and lets ShowDetails
        /// return early when the same row is entered again.
        /// </summary>
        private long ShowLastTransMasterID;
        /// <summary>
        /// Replaced by every ShowMasters call, and its Tables[0] is the upper grid's data source.
        /// </summary>
        private System.Data.DataSet dsDetails;
        private string FormType;
        private int SelectedpartyLedgerID;
        /// <summary>
        /// Receives the selection strings. The parameterless constructor leaves it unset.
        /// </summary>
        private frmPurchaseOrders objPO;
        private bool ShowAllbranchSO;
        private bool ShowAllbranchPO;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.DataGridView dgvPendingOrderList;
        private ZenbeVia.Windows.Forms.DataGridView dgvOrderLstDet;
        /// <summary>
        /// This is the only column created at design time, so it stays at index 0 and the bound
        /// data columns follow it.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private ZenbeVia.Windows.Forms.Button btnProcessSelected;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpFromDate;
        private ZenbeVia.Windows.Forms.DateTimePicker dtpToDate;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.ShowButton btnShow;

        public frmBranchPurchaseOrders()
        {
            InitializeComponent();
            VType = "PO";
            ShowLastTransMasterID = 0;
            dsDetails = new System.Data.DataSet();
            this.FormType = "";
            SelectedpartyLedgerID = 0;
            ShowAllbranchSO = false;
            ShowAllbranchPO = false;
            VType = "PO";
            btnProcessSelected.Visible = false;

        }
        /// <summary>
        /// Unlike the parameterless constructor, this one leaves btnProcessSelected visible so a
        /// selection can be returned to obj.
        /// </summary>
        public frmBranchPurchaseOrders(frmPurchaseOrders obj, int PartyLedgerID, string Vouchertype,bool ShowAllBranchPending=false)
        {
            InitializeComponent();
            ShowLastTransMasterID = 0;
            dsDetails = new System.Data.DataSet();
            this.FormType = "";
            SelectedpartyLedgerID = 0;
            ShowAllbranchSO = false;
            ShowAllbranchPO = false;


            objPO = obj;
            this.SelectedpartyLedgerID = PartyLedgerID;
            this.VType = Vouchertype;
            this.To_VType="PO";
            this.ShowAllbranchPO = ShowAllBranchPending;

        }
       
        private void dgvPendingOrderList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// The ID and branch columns are hidden but stay bound, because ShowDetails and
        /// btnProcessSelected_Click read them per row.
        /// </summary>
        private void ShowMasters()
        {
            InventoryTransactionMaster objinvTrans = new InventoryTransactionMaster();
            dsDetails = objinvTrans.SelectConsolidatedOtherBranchPurchaseOrders(VType, FromDate, ToDate, SelectedpartyLedgerID);
           
            dgvPendingOrderList.DataSource = dsDetails.Tables[0];
            dgvPendingOrderList.Columns["InvTransMasterID"].Visible = false;
            dgvPendingOrderList.Columns["BranchID"].Visible = false;
            // Index 1 is the first data column, because the Select checkbox occupies index 0.
            dgvPendingOrderList.Columns[1].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
        }
        /// <summary>
        /// CellEnter fires for every cell moved into, and ShowDetails skips the query when the
        /// row's order is unchanged.
        /// </summary>
        private void dgvPendingOrderList_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ShowDetails();
        }
        /// <summary>
        /// Each ticked row appends its ID, branch and VchNo followed by a comma. For example,
        /// ticked rows with IDs 12 and 15 in branch 3 give MasterIDs "12,15," and BranchIDs "3,3,".
        /// The VchNo values are appended to the ProcessQuery prefix, and that whole string is what
        /// the caller receives.
        /// </summary>
        private void btnProcessSelected_Click(object sender, EventArgs e)
        {
            string MasterIDs = "";
            string BranchIDs = "";
            string ProcessQuery = "SELECT Items as VchType, VchType + ' ' + cast(VoucherNumber as nvarchar(20)) as VchNo, InvTransMasterID,BranchID FROM InventoryTransactionMaster WHERE list item ";
            string RefNo = "";

            if (VType == "SO")
            {
                ProcessQuery = "SELECT Items as VchType, VchType + ' ' + cast(VoucherNumber as nvarchar(20)) as VchNo, InvTransMasterID,BranchID FROM InventoryTransactionMaster WHERE list item ";
            }
            else if (VType == "DN")
            {
                ProcessQuery = "SELECT Items as VchType, VchType + ' ' + cast(VoucherNumber as nvarchar(20)) as VchNo, InvTransMasterID,BranchID FROM InventoryTransactionMaster WHERE list item ";
            }
            else if (VType == "SR")
            {
                ProcessQuery = "SELECT Items as VchType, VchType + ' ' + cast(VoucherNumber as nvarchar(20)) as VchNo, InvTransMasterID,BranchID FROM InventoryTransactionMaster WHERE list item ";
            }
            else if (VType == "PO")
            {
                ProcessQuery = "SELECT Items as VchType, VchType + ' ' + cast(VoucherNumber as nvarchar(20)) as VchNo, InvTransMasterID, BranchID FROM InventoryTransactionMaster WHERE list item ";
            }
            for (int r = 0; r < dgvPendingOrderList.Rows.Count; r++)
            {
                // An untouched checkbox formats as False, so rows the user never ticked are
                // skipped.
                if (Convert.ToBoolean(dgvPendingOrderList.Rows[r].Cells["Select"].FormattedValue.ToString()))
                { 
                    MasterIDs = MasterIDs + dgvPendingOrderList.Rows[r].Cells["InvTransMasterID"].Value.ToString() + ",";
                    try
                    {
                        // Only the first non-empty RefNo among the ticked rows is kept. If the
                        // column is absent or null, the catch leaves RefNo unchanged.
                        if (RefNo=="")
                        RefNo = dgvPendingOrderList.Rows[r].Cells["RefNo"].Value.ToString();
                    }
                    catch (Exception)
                    {

                    }


                    try
                    {
                        // When this read fails, the row adds no branch entry, so BranchIDs and
                        // MasterIDs would no longer line up by position.
                        BranchIDs = BranchIDs + dgvPendingOrderList.Rows[r].Cells["BranchID"].Value.ToString() + ",";
                    }
                    catch (Exception)
                    {

                    }

                    ProcessQuery = ProcessQuery + dgvPendingOrderList.Rows[r].Cells["VchNo"].Value.ToString() + ",";
                }            
            }
            // For other voucher types the form just closes without passing anything back. For "PO"
            // with nothing ticked, empty strings are written.
            if (VType == "PO")
            {
                objPO.StrPendingOrdListMasterIDs = MasterIDs;
                objPO.StrPendingOrdListBranchIDs = BranchIDs;
                objPO.StrPendingOrdListVoucherNumbers = ProcessQuery;
                objPO.StrPendingRefNo = RefNo;
            }
            this.Close();
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            FromDate = dtpFromDate.Value.Date;
            ToDate = dtpToDate.Value.Date;
            ShowMasters();
        }

        /// <summary>
        /// Prefixing "00" makes a null or DBNull cell convert to 0 instead of throwing. A value of
        /// 42 becomes "0042", which converts to 42.
        /// </summary>
        private void ShowDetails()
        {
            if (ShowLastTransMasterID == Convert.ToInt64("00" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["InvTransMasterID"].Value)) return;
            ShowLastTransMasterID = Convert.ToInt64("00" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["InvTransMasterID"].Value);
            Int64 BranchID = Convert.ToInt64("00" + dgvPendingOrderList.Rows[dgvPendingOrderList.CurrentRow.Index].Cells["BranchID"].Value);

            System.Data.DataView ViewDetails = new System.Data.DataView();
            InventoryTransactionMaster objinvTrans = new InventoryTransactionMaster();
            System.Data.DataSet DetailsDS = objinvTrans.SelectPendingTransProductDeatils(BranchID, ShowLastTransMasterID);
            ViewDetails = DetailsDS.Tables[0].DefaultView;
            DataTable column_select = new DataTable();
            // ToTable throws if any of these eight names is missing from the detail result.
            // Passing false keeps duplicate rows.
            column_select = ViewDetails.ToTable(false, new string[] { "InvTransMasterID", "StockItemGroup", "StockItemName", "Quantity", "Rate", "DiscountPercentage", "DiscountAmount", "NetAmount" });
            dgvOrderLstDet.DataSource = column_select;
            // Both ID and group stay in the table but are hidden. The four money-like columns,
            // DiscountPercentage included, use the shared currency format.
            dgvOrderLstDet.Columns["InvTransMasterID"].Visible = false;
            dgvOrderLstDet.Columns["StockItemGroup"].Visible = false;
            dgvOrderLstDet.Columns["DiscountAmount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvOrderLstDet.Columns["Rate"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvOrderLstDet.Columns["NetAmount"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
            dgvOrderLstDet.Columns["DiscountPercentage"].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;

        }

        /// <summary>
        /// Releases designer components before the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the Select column is added before any binding, which fixes it at index
        /// 0 in the upper grid.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBranchPurchaseOrders));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvPendingOrderList = new ZenbeVia.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvOrderLstDet = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnProcessSelected = new ZenbeVia.Windows.Forms.Button();
            this.dtpFromDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.dtpToDate = new ZenbeVia.Windows.Forms.DateTimePicker();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.btnShow = new ZenbeVia.Windows.Forms.ShowButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLstDet)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvPendingOrderList
            // 
            this.dgvPendingOrderList.AllowUserToAddRows = false;
            this.dgvPendingOrderList.AllowUserToDeleteRows = false;
            this.dgvPendingOrderList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvPendingOrderList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPendingOrderList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPendingOrderList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select});
            this.dgvPendingOrderList.ControlCode = null;
            this.dgvPendingOrderList.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle2.FormatProvider")));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvPendingOrderList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvPendingOrderList.FirstVisibleWritableColumnIndex = 0;
            this.dgvPendingOrderList.GridViewCode = "";
            this.dgvPendingOrderList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvPendingOrderList.Location = new System.Drawing.Point(1, 33);
            this.dgvPendingOrderList.MoveToNextOnEnterKey = true;
            this.dgvPendingOrderList.Name = "dgvPendingOrderList";
            this.dgvPendingOrderList.RequiredColumnIndex = 0;
            this.dgvPendingOrderList.ShowAutoSummary = false;
            this.dgvPendingOrderList.ShowSummaryRow = false;
            this.dgvPendingOrderList.Size = new System.Drawing.Size(805, 165);
            this.dgvPendingOrderList.TabIndex = 0;
            this.dgvPendingOrderList.UserNavigation = false;
            this.dgvPendingOrderList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingOrderList_CellContentClick);
            this.dgvPendingOrderList.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPendingOrderList_CellEnter);
            // 
            // Select
            // 
            this.Select.HeaderText = "Select";
            this.Select.Name = "Select";
            // 
            // dgvOrderLstDet
            // 
            this.dgvOrderLstDet.AllowUserToAddRows = false;
            this.dgvOrderLstDet.AllowUserToDeleteRows = false;
            this.dgvOrderLstDet.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvOrderLstDet.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvOrderLstDet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvOrderLstDet.ControlCode = null;
            this.dgvOrderLstDet.CustomeErrorText = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 8F);
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.FormatProvider = ((System.IFormatProvider)(resources.GetObject("dataGridViewCellStyle4.FormatProvider")));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvOrderLstDet.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvOrderLstDet.FirstVisibleWritableColumnIndex = 0;
            this.dgvOrderLstDet.GridViewCode = "";
            this.dgvOrderLstDet.LastKey = System.Windows.Forms.Keys.None;
            this.dgvOrderLstDet.Location = new System.Drawing.Point(1, 204);
            this.dgvOrderLstDet.MoveToNextOnEnterKey = true;
            this.dgvOrderLstDet.Name = "dgvOrderLstDet";
            this.dgvOrderLstDet.RequiredColumnIndex = 0;
            this.dgvOrderLstDet.ShowAutoSummary = false;
            this.dgvOrderLstDet.ShowSummaryRow = false;
            this.dgvOrderLstDet.Size = new System.Drawing.Size(805, 213);
            this.dgvOrderLstDet.TabIndex = 1;
            this.dgvOrderLstDet.UserNavigation = false;
            // 
            // btnProcessSelected
            // 
            this.btnProcessSelected.ButtonValue = null;
            this.btnProcessSelected.ControlCode = null;
            this.btnProcessSelected.Location = new System.Drawing.Point(619, 2);
            this.btnProcessSelected.Name = "btnProcessSelected";
            this.btnProcessSelected.Size = new System.Drawing.Size(129, 25);
            this.btnProcessSelected.TabIndex = 2;
            this.btnProcessSelected.Text = "";
            this.btnProcessSelected.UseVisualStyleBackColor = true;
            this.btnProcessSelected.Click += new System.EventHandler(this.btnProcessSelected_Click);
            // 
            // dtpFromDate
            // 
            this.dtpFromDate.AutoFoucsToNextControl = true;
            this.dtpFromDate.ControlCode = null;
            this.dtpFromDate.CustomFormat = "";
            this.dtpFromDate.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpFromDate.Location = new System.Drawing.Point(32, 6);
            this.dtpFromDate.Name = "dtpFromDate";
            this.dtpFromDate.Size = new System.Drawing.Size(85, 21);
            this.dtpFromDate.TabIndex = 35;
            // 
            // dtpToDate
            // 
            this.dtpToDate.AutoFoucsToNextControl = true;
            this.dtpToDate.ControlCode = null;
            this.dtpToDate.CustomFormat = "";
            this.dtpToDate.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpToDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpToDate.Location = new System.Drawing.Point(164, 6);
            this.dtpToDate.Name = "dtpToDate";
            this.dtpToDate.Size = new System.Drawing.Size(85, 21);
            this.dtpToDate.TabIndex = 36;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(123, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "";
            // 
            // btnShow
            // 
            this.btnShow.ButtonValue = null;
            this.btnShow.ControlCode = null;
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShow.Location = new System.Drawing.Point(274, 4);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(80, 28);
            this.btnShow.TabIndex = 38;
            this.btnShow.Tag = "";
            this.btnShow.Text = "";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // frmBranchPurchaseOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(809, 454);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtpToDate);
            this.Controls.Add(this.dtpFromDate);
            this.Controls.Add(this.btnProcessSelected);
            this.Controls.Add(this.dgvOrderLstDet);
            this.Controls.Add(this.dgvPendingOrderList);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmBranchPurchaseOrders";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.dgvPendingOrderList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvOrderLstDet)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
