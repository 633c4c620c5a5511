/*
 * Shows a searchable list of account ledgers for one party category and hands the chosen ledger
 * back to whatever opened it. LoadData fetches the rows through a stored procedure into the shared
 * DataSet ds. The code and name boxes then filter that same table in memory, so LoadData must have
 * run (it does on Load) before typing filters anything. Choosing a row writes its LedgerID to the
 * caller's Combo and/or txt and closes the form. When opened from a sales or GST sales invoice and
 * DBID_VALUE is "0", the row's name, address and contact fields are also copied to that invoice.
 * Changing the route or the route-area checkbox reloads the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;

using System.Windows.Forms;

namespace JalroNia
{
    public class frmLedgerList : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Target combo set by the ref constructors; each selection path refreshes its ledgers and
        /// then selects the chosen ID. When it is null, the grid handlers end up in their empty
        /// catch blocks, while the search-box handlers test for null first.
        /// </summary>
        public ZenleTo.AccLedgerCombo Combo;
        /// <summary>
        /// Set through TextBx; receives the chosen LedgerID as text.
        /// </summary>
        public TextBox txt;
        public string AccType = "";
        int LedgerID;
        TextBox txtLedgerID = new TextBox();
        /// <summary>
        /// Replaced by LoadData and also, briefly, by GetRoutewiseWarehouse_salesman; both filter
        /// handlers read Tables[0] of whatever it holds.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// Read by LoadData as pLedgerCategory and by Load. Only "Customer" keeps the route
        /// controls visible and lets the route area narrow the query, so it must be set before the
        /// form loads.
        /// </summary>
        public string PartyCategory = "";

        /// <summary>
        /// Set by one of the invoice constructors; a non-null value together with
        /// LoadNameAndAddressOnly turns on the copy of name and address fields.
        /// </summary>
        JalroNia.Inventory.Transactions.frmSalesInvoices objSales;
        JalroNia.Inventory.Transactions.frmGSTSalesinvoices objGSTSales;

        /// <summary>
        /// Used to load the name and address only.
        /// </summary>
        private bool LoadNameAndAddressOnly = false;

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TextBox txtLedgerCode;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.DataGridView dgvLedgerList;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.TextBox txtLedgerName;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private ZenleTo.MainRouteCombo mainRouteCombo1;
        private ZenbeVia.Windows.Forms.CheckBox chkRouteArea;
        private ZenbeVia.Windows.Forms.Button btnVisionDetails;

        public frmLedgerList()
        {
            InitializeComponent();
        }

        public frmLedgerList(ComboBox Combo)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form keeps the combo object passed in as Combo, so refreshing and selecting act on
        /// the caller's own control.
        /// </summary>
        public frmLedgerList(ref ZenleTo.AccLedgerCombo AccComb)
        {
            InitializeComponent();

            this.Combo = AccComb;
        }

        /// <summary>
        /// Only the invoice and the flag are set; Combo and txt stay null unless the caller assigns
        /// them.
        /// </summary>
        public frmLedgerList(JalroNia.Inventory.Transactions.frmSalesInvoices objSl)
        {
            InitializeComponent();
            objSales = objSl;

            LoadNameAndAddressOnly = true;
        }

        public frmLedgerList(JalroNia.Inventory.Transactions.frmGSTSalesinvoices objSl)
        {
            InitializeComponent();
            objGSTSales = objSl;

            LoadNameAndAddressOnly = true;
        }

        public frmLedgerList(ref ZenleTo.AccLedgerCombo AccComb, ref TextBox TxtLedgerID)
        {
            txtLedgerID = TxtLedgerID;
            InitializeComponent();

            this.Combo = AccComb;
        }

        public frmLedgerList(ZenbeVia.Windows.Forms.TextBox txt)
        {
            InitializeComponent();
        }

        public frmLedgerList(TextBox txt)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called after construction to give the form a text box that receives the chosen ledger
        /// ID.
        /// </summary>
        public void TextBx(TextBox txtLedger, string Type)
        {
            txt = txtLedger;
            AccType = Type;
        }

        /// <summary>
        /// Queries the ledgers for the branch, category and area, sorts them by LedgerName and
        /// binds a copy to the grid. Any exception from the query or the grid setup is caught and
        /// ignored, leaving the grid as it was.
        /// </summary>
        private void LoadData()
        {
            Object[,] param;

            int AreaID = 0;

            if (this.PartyCategory == "Customer" && chkRouteArea.Checked)
            {
                // Prefixing "0" turns a null SelectedValue into "0" (area 0) and a value of 12
                // into "012", which converts to 12.
                AreaID = Convert.ToInt32("0" + mainRouteCombo1.SelectedValue);
            }

            param = new Object[,] {
                {"pBranchID", ZenbeVia.General .BRANCHID},
                {"pLedgerCategory", this.PartyCategory},
                {"pAreaID", AreaID},
                };

            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("spAccLedgerCategoryHAF_Sel", param);

                DataView dvPersonMaster = new DataView();
                dvPersonMaster = ds.Tables[0].DefaultView;
                dvPersonMaster.Sort = "LedgerName";

                // ToTable(true, …) keeps only the listed columns and drops duplicate rows. Every
                // listed column must exist in the result, or ToTable throws into the catch.
                dgvLedgerList.DataSource =
                dvPersonMaster.ToTable(true, new string[] { "LedgerID", "Code", "LedgerName", "BRANCHID",
                                                 "Address", "Address2", "Balance","MobileNo","DlNo","Address3","LedgerIDHAF" });

                // The ID columns are hidden but stay in the table, and the selection handlers read
                // LedgerID from the current row.
                dgvLedgerList.Columns["LedgerID"].Visible = false;
                dgvLedgerList.Columns["LedgerIDHAF"].Visible = false;
                dgvLedgerList.Columns["Code"].Width = 80;
                dgvLedgerList.Columns["LedgerName"].Width = 200;

                // With no rows this index throws, and the catch leaves an empty grid with nothing
                // selected.
                dgvLedgerList.Rows[0].Selected = true;
            }
            catch (Exception exp)
            {

            }
        }

        /// <summary>
        /// Looks up the globally selected route and stores its warehouse and salesman in global
        /// fields. If no row comes back, the exception is caught and those globals keep their
        /// earlier values.
        /// </summary>
        private void GetRoutewiseWarehouse_salesman()
        {
            Object[,] param;

            int AreaID = 0;

            param = new Object[,] {
                {"pSALESROUTEID", ZenbeVia.General .SELECTEDSALESROUTID},
                {"pBranchID", ZenbeVia.General .BRANCHID},
                };

            try
            {
                ds = ZenbeVia.DB.ExecuteQuery_SP("spMasSalesRouteHAF_Sel", param);
                // A DBNull value concatenates as "", so "0" + DBNull gives "0" and converts to 0.
                ZenbeVia.General.ROUTEWISEWAREHOUSEID = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["PHYSICALWAREHOUSEID"]);
                ZenbeVia.General.ROUTEWISESALESMANID = Convert.ToInt32("0" + ds.Tables[0].Rows[0]["SSALESMANID"]);
            }
            catch (Exception exp)
            {

            }
        }

        private void txtLedgerCode_TextChanged(object sender, EventArgs e)
        {
            // Filters the in-memory table without going back to the database. Setting RowFilter on
            // DefaultView also changes the view that LoadData sorted.
            DataView dvPersonMaster = new DataView();
            dvPersonMaster = ds.Tables[0].DefaultView;
            // Doubling quotes keeps the typed text inside the LIKE literal, which LedgerIDHAF is
            // compared with as text. The second clause, added only for numeric text, matches Code
            // numerically against the same text.
            int code;
            // Typing "12" gives "convert(LedgerIDHAF, System.String) LIKE '%12%' or convert(Code,
            // System.Int32) = 12". Typing "AB" gives only the LIKE clause.
            dvPersonMaster.RowFilter = "convert(LedgerIDHAF, System.String) LIKE '%" + txtLedgerCode.Text.Replace("'", "''") + "%'" + (int.TryParse(txtLedgerCode.Text, out code) ? " or convert(Code, System.Int32) = " + code : "");
            // Code search orders the results by Code, while the name search and the initial load
            // order them by LedgerName.
            dvPersonMaster.Sort = "Code";
            dgvLedgerList.DataSource =
                dvPersonMaster.ToTable(true, new string[] { "LedgerID", "Code", "LedgerName", "BRANCHID",
                                                 "Address", "Address2", "Balance","MobileNo","DlNo","Address3","LedgerIDHAF" });

            // Each rebinding supplies a new table with fresh columns, so hiding and widths must be
            // applied again every time.
            dgvLedgerList.Columns["LedgerID"].Visible = false;
            dgvLedgerList.Columns["LedgerIDHAF"].Visible = false;
            dgvLedgerList.Columns["Code"].Width = 80;
            dgvLedgerList.Columns["LedgerName"].Width = 200;

        }

        /// <summary>
        /// Same approach as the code filter, but it matches the name. "Ra" gives "LedgerName LIKE
        /// '%Ra%'", "7" also adds "or convert(Code, System.Int32) = 7", and "A'B" becomes 'A''B'
        /// inside the literal.
        /// </summary>
        private void txtLedgerName_TextChanged(object sender, EventArgs e)
        {
            DataView dvPersonMaster = new DataView();
            dvPersonMaster = ds.Tables[0].DefaultView;
            int code;
            dvPersonMaster.RowFilter = "LedgerName LIKE '%" + txtLedgerName.Text.Replace("'", "''") + "%'" + (int.TryParse(txtLedgerName.Text, out code) ? " or convert(Code, System.Int32) = " + code : "");
            dvPersonMaster.Sort = "LedgerName";
            dgvLedgerList.DataSource =
                dvPersonMaster.ToTable(true, new string[] { "LedgerID", "Code", "LedgerName", "BRANCHID",
                                                 "Address", "Address2", "Balance","MobileNo","DlNo","Address3","LedgerIDHAF"});

            dgvLedgerList.Columns["LedgerID"].Visible = false;
            dgvLedgerList.Columns["LedgerIDHAF"].Visible = false;
            dgvLedgerList.Columns["Code"].Width = 80;
            dgvLedgerList.Columns["LedgerName"].Width = 200;

        }

        /// <summary>
        /// Copies the current row's name, address, mobile, VAT number and address lines to the GST
        /// sales invoice that opened the list, then closes the list.
        /// </summary>
        private void LoadNameAndAddressToGSTSales()
        {
            objGSTSales.txtPartyName.Text = dgvLedgerList.CurrentRow.Cells["LedgerName"].FormattedValue.ToString();
            objGSTSales.txtAddress.Text = dgvLedgerList.CurrentRow.Cells["Address"].FormattedValue.ToString();
            objGSTSales.txtMobileNo.Text = dgvLedgerList.CurrentRow.Cells["MobileNo"].FormattedValue.ToString();
            objGSTSales.txtVatNumber.Text = dgvLedgerList.CurrentRow.Cells["DLNo"].FormattedValue.ToString();
            objGSTSales.Address2 = dgvLedgerList.CurrentRow.Cells["Address2"].FormattedValue.ToString();
            objGSTSales.Address3 = dgvLedgerList.CurrentRow.Cells["Address3"].FormattedValue.ToString();
            Close();
        }

        /// <summary>
        /// Only Enter selects here; other keys fall through to the grid's own handling.
        /// </summary>
        private void dgvLedgerList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Name-and-address mode applies only when DBID_VALUE is "0"; the contact fields go
                // to the sales or GST sales invoice that was given. Close() does not leave the
                // handler, so the ledger ID block below still runs.
                if (LoadNameAndAddressOnly && objSales != null && ZenbeVia.General.DBID_VALUE.Trim() == "0")
                {
                    //Load Name & Address to sub module screen.
                    objSales.txtPartyName.Text = dgvLedgerList.CurrentRow.Cells["LedgerName"].FormattedValue.ToString();
                    objSales.txtAddress.Text = dgvLedgerList.CurrentRow.Cells["Address"].FormattedValue.ToString();
                    objSales.txtMobileNo.Text = dgvLedgerList.CurrentRow.Cells["MobileNo"].FormattedValue.ToString();
                    objSales.txtVatNumber.Text = dgvLedgerList.CurrentRow.Cells["DLNo"].FormattedValue.ToString();
                    objSales.Address2 = dgvLedgerList.CurrentRow.Cells["Address2"].FormattedValue.ToString();
                    objSales.Address3 = dgvLedgerList.CurrentRow.Cells["Address3"].FormattedValue.ToString();
                    Close();
                }
                if (LoadNameAndAddressOnly && objGSTSales != null && ZenbeVia.General.DBID_VALUE.Trim() == "0")
                    LoadNameAndAddressToGSTSales();

                // Guards CurrentRow against an empty grid. After the copy and Close above, the
                // selected ID is still written to the global field, the combo and the text box.
                if (dgvLedgerList.Rows.Count > 0)
                {
                    int LedgerID = 0;

                    LedgerID = Convert.ToInt32(dgvLedgerList.CurrentRow.Cells["LedgerID"].Value);
                    // The chosen ID is published globally as well as to the caller's controls.
                    ZenbeVia.General.LastCreatedPartyLedgerID = LedgerID;

                    try
                    {
                        // Refreshing comes before selecting so that a ledger just added through
                        // Add is in the combo's list.
                        this.Combo.refreshAccountLedgers();
                        this.Combo.SelectedValue = LedgerID;
                    }
                    catch (Exception ex)
                    {
                    }

                    try
                    {
                        // When txt is null this throws and is swallowed, which is the normal path
                        // for callers that gave only a combo.
                        txt.Text = LedgerID.ToString();
                    }
                    catch (Exception ex)
                    {
                    }
                    Close();
                }
            }
        }

        /// <summary>
        /// Puts the cursor in the name box, restores the last route, adjusts which controls are
        /// visible, and then loads the list.
        /// </summary>
        private void frmLedgerList_Load(object sender, EventArgs e)
        {
            txtLedgerName.Select();
            // Setting the route may raise mainRouteCombo1_SelectedIndexChanged, which loads data
            // too; the LoadData call at the end runs in any case.
            if (ZenbeVia.General.SELECTEDSALESROUTID > 0) mainRouteCombo1.SelectedValue = ZenbeVia.General.SELECTEDSALESROUTID;

            if (PartyCategory != "Customer")
            {
                mainRouteCombo1.Visible = false;
                chkRouteArea.Visible = false;
            }

            // The details button starts hidden and is shown only when both the business type and
            // the product version match these values.
            if (ZenbeVia.Settings.MainSettings.BusinessType == "115")
            {
                if (ZenbeVia.General.PRODUCTVERSION == "8")
                {
                    btnVisionDetails.Visible = true;
                }
            }

            LoadData();
        }

        /// <summary>
        /// Does the same as Enter in the grid when cell content is clicked. Here the empty-grid
        /// guard wraps the copy into the invoice as well.
        /// </summary>
        private void dgvLedgerList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvLedgerList.Rows.Count > 0)
            {
                if (LoadNameAndAddressOnly && objSales != null && ZenbeVia.General.DBID_VALUE.Trim() == "0")
                {
                    //Load Name & Address to sub module screen.
                    objSales.txtPartyName.Text = dgvLedgerList.CurrentRow.Cells["LedgerName"].FormattedValue.ToString();
                    objSales.txtAddress.Text = dgvLedgerList.CurrentRow.Cells["Address"].FormattedValue.ToString();
                    objSales.txtMobileNo.Text = dgvLedgerList.CurrentRow.Cells["MobileNo"].FormattedValue.ToString();
                    objSales.txtVatNumber.Text = dgvLedgerList.CurrentRow.Cells["DLNo"].FormattedValue.ToString();
                    objSales.Address2 = dgvLedgerList.CurrentRow.Cells["Address2"].FormattedValue.ToString();
                    objSales.Address3 = dgvLedgerList.CurrentRow.Cells["Address3"].FormattedValue.ToString();
                    Close();
                }
                if (LoadNameAndAddressOnly && objGSTSales != null && ZenbeVia.General.DBID_VALUE.Trim() == "0")
                    LoadNameAndAddressToGSTSales();

                int LedgerID = 0;

                LedgerID = Convert.ToInt32(dgvLedgerList.CurrentRow.Cells["LedgerID"].Value);
                ZenbeVia.General.LastCreatedPartyLedgerID = LedgerID;

                try
                {
                    this.Combo.refreshAccountLedgers();
                    this.Combo.SelectedValue = LedgerID;
                }
                catch (Exception ex)
                {
                }

                try
                {
                    txt.Text = LedgerID.ToString();
                }
                catch (Exception ex)
                {
                }
                Close();
            }
        }

        /// <summary>
        /// Down arrow moves from the search box into the grid so that arrow keys and Enter can pick
        /// a row.
        /// </summary>
        private void txtLedgerName_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                dgvLedgerList.Focus();
            }
        }

        private void txtLedgerCode_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
            {
                dgvLedgerList.Focus();
            }
        }

        /// <summary>
        /// Enter when the filter leaves exactly one row picks Rows[0] at once; otherwise focus
        /// moves to the grid. This path does not set LastCreatedPartyLedgerID or copy into an
        /// invoice, and it hands the combo a long rather than an int.
        /// </summary>
        private void txtLedgerName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvLedgerList.Rows.Count == 1)
                {
                    Int64 LedgerID = 0;
                    LedgerID = Convert.ToInt64(dgvLedgerList.Rows[0].Cells["LedgerID"].Value);
                    if (this.Combo != null)
                    {
                        this.Combo.refreshAccountLedgers();
                        this.Combo.SelectedValue = LedgerID;
                    }
                    if (txt != null) txt.Text = LedgerID.ToString();

                    Close();
                }
                else
                    dgvLedgerList.Focus();
            }
        }

        /// <summary>
        /// Like the name box, but it takes the ID from CurrentRow and, with several rows, keeps
        /// focus in the code box.
        /// </summary>
        private void txtLedgerCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (dgvLedgerList.Rows.Count == 1)
                {
                    Int64 LedgerID = 0;
                    LedgerID = Convert.ToInt64(dgvLedgerList.CurrentRow.Cells["LedgerID"].Value);
                    if (this.Combo != null)
                    {
                        this.Combo.refreshAccountLedgers();
                        this.Combo.SelectedValue = LedgerID;
                    }
                    if (txt != null) txt.Text = LedgerID.ToString();

                    Close();
                }
                else
                    txtLedgerCode.Select();
            }
        }

        /// <summary>
        /// Checks the add right, opens the party master modally with help text "8" for customers
        /// and "9" otherwise, then reloads so a new party shows up.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string HelpText = "";
            if (PartyCategory == "Customer") HelpText = "8"; else HelpText = "9";

            if (!ZenbeVia.UserRights.HasAddRight("615"))//615
            {
                ZenbeVia.General.ShowMessageBox("No Add Right", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return;
            }

            JalroNia.Accounts.Masters.frmParties obj = new JalroNia.Accounts.Masters.frmParties(HelpText, true);
            // ShowDialog blocks until the party form closes, so LoadData sees anything saved
            // there.
            obj.ShowDialog();
            LoadData();
            dgvLedgerList.Focus();
        }

        private void salesRouteCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// The global route must be set first, because GetRoutewiseWarehouse_salesman reads it.
        /// LoadData then runs last, so ds ends up holding ledgers again instead of the route row.
        /// </summary>
        private void mainRouteCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ZenbeVia.General.SELECTEDSALESROUTID = Convert.ToInt32("0" + mainRouteCombo1.SelectedValue);
            GetRoutewiseWarehouse_salesman();
            LoadData();
        }

        /// <summary>
        /// Toggling reloads the list; the checkbox changes the query only for customers.
        /// </summary>
        private void chkRouteArea_CheckedChanged(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Opens the details dialog for the current row's LedgerID and Code. With no current row
        /// the exception is caught and nothing opens.
        /// </summary>
        private void btnVisionDetails_Click(object sender, EventArgs e)
        {
            try
            {
                new JalroNia.Inventory.Masters.frmOptics_details(Convert.ToInt32(dgvLedgerList.CurrentRow.Cells["LedgerID"].Value), dgvLedgerList.CurrentRow.Cells["Code"].Value.ToString()).ShowDialog();
            }
            catch (Exception ex)
            {

            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires every handler used above. The grid is
        /// read-only with single full-row selection, so CurrentRow always means one whole ledger.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle cellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.txtLedgerCode = new ZenbeVia.Windows.Forms.TextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.dgvLedgerList = new ZenbeVia.Windows.Forms.DataGridView();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.txtLedgerName = new ZenbeVia.Windows.Forms.TextBox();
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.mainRouteCombo1 = new ZenleTo.MainRouteCombo();
            this.chkRouteArea = new ZenbeVia.Windows.Forms.CheckBox();
            this.btnVisionDetails = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedgerList)).BeginInit();
            this.SuspendLayout();
            // 
            // txtLedgerCode
            // 
            this.txtLedgerCode.AllowEmptyString = true;
            this.txtLedgerCode.AutoFocusToPreviousControl = true;
            this.txtLedgerCode.AutoFoucsToNextControl = true;
            this.txtLedgerCode.ControlCode = null;
            this.txtLedgerCode.ControlValue = null;
            this.txtLedgerCode.HideSelection = false;
            this.txtLedgerCode.Location = new System.Drawing.Point(8, 46);
            this.txtLedgerCode.Size = new System.Drawing.Size(100, 20);
            this.txtLedgerCode.TabIndex = 0;
            this.txtLedgerCode.TextChanged += new System.EventHandler(this.txtLedgerCode_TextChanged);
            this.txtLedgerCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLedgerCode_KeyDown);
            this.txtLedgerCode.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLedgerCode_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(5, 30);
            this.label1.Size = new System.Drawing.Size(68, 13);
            this.label1.TabIndex = 1;
            // 
            // dgvLedgerList
            // 
            this.dgvLedgerList.AllowUserToAddRows = false;
            this.dgvLedgerList.AllowUserToDeleteRows = false;
            this.dgvLedgerList.AllowUserToOrderColumns = true;
            alternatingRowStyle.BackColor = System.Drawing.Color.FromArgb(228, 242, 255);
            this.dgvLedgerList.AlternatingRowsDefaultCellStyle = alternatingRowStyle;
            this.dgvLedgerList.BackgroundColor = System.Drawing.SystemColors.ActiveCaption;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLedgerList.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dgvLedgerList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLedgerList.ControlCode = null;
            this.dgvLedgerList.CustomeErrorText = "";
            cellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            cellStyle.BackColor = System.Drawing.SystemColors.Window;
            cellStyle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            cellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            cellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            cellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            cellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLedgerList.DefaultCellStyle = cellStyle;
            this.dgvLedgerList.FirstVisibleWritableColumnIndex = 0;
            this.dgvLedgerList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvLedgerList.Location = new System.Drawing.Point(1, 72);
            this.dgvLedgerList.MoveToNextOnEnterKey = true;
            this.dgvLedgerList.MultiSelect = false;
            this.dgvLedgerList.ReadOnly = true;
            this.dgvLedgerList.RequiredColumnIndex = 0;
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvLedgerList.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgvLedgerList.RowHeadersWidth = 20;
            this.dgvLedgerList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLedgerList.ShowAutoSummary = false;
            this.dgvLedgerList.ShowCellErrors = false;
            this.dgvLedgerList.ShowSummaryRow = false;
            this.dgvLedgerList.Size = new System.Drawing.Size(662, 321);
            this.dgvLedgerList.TabIndex = 1;
            this.dgvLedgerList.UserNavigation = true;
            this.dgvLedgerList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvLedgerList_CellContentClick);
            this.dgvLedgerList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvLedgerList_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(111, 30);
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 9;
            // 
            // txtLedgerName
            // 
            this.txtLedgerName.AllowEmptyString = true;
            this.txtLedgerName.AutoFocusToPreviousControl = true;
            this.txtLedgerName.AutoFoucsToNextControl = true;
            this.txtLedgerName.ControlCode = null;
            this.txtLedgerName.ControlValue = null;
            this.txtLedgerName.HideSelection = false;
            this.txtLedgerName.Location = new System.Drawing.Point(112, 46);
            this.txtLedgerName.Size = new System.Drawing.Size(394, 20);
            this.txtLedgerName.TabIndex = 1;
            this.txtLedgerName.TextChanged += new System.EventHandler(this.txtLedgerName_TextChanged);
            this.txtLedgerName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLedgerName_KeyDown);
            this.txtLedgerName.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtLedgerName_KeyUp);
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Image = JalroNia.Properties.Resources.Add_16x16;
            this.btnAdd.Location = new System.Drawing.Point(512, 46);
            this.btnAdd.Size = new System.Drawing.Size(57, 24);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // mainRouteCombo1
            // 
            this.mainRouteCombo1.AllowDrop = true;
            this.mainRouteCombo1.AllowEmptyString = true;
            this.mainRouteCombo1.AllowNonListItem = false;
            this.mainRouteCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.mainRouteCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.mainRouteCombo1.AutoFocusToPreviousControl = true;
            this.mainRouteCombo1.AutoFoucsToNextControl = true;
            this.mainRouteCombo1.ControlCode = null;
            this.mainRouteCombo1.ControlValue = null;
            this.mainRouteCombo1.FormattingEnabled = true;
            this.mainRouteCombo1.HasControlKeyPressed = false;
            this.mainRouteCombo1.Location = new System.Drawing.Point(370, 2);
            this.mainRouteCombo1.RefreshOnFocus = false;
            this.mainRouteCombo1.Size = new System.Drawing.Size(223, 21);
            this.mainRouteCombo1.TabIndex = 12;
            this.mainRouteCombo1.SelectedIndexChanged += new System.EventHandler(this.mainRouteCombo1_SelectedIndexChanged);
            // 
            // chkRouteArea
            // 
            this.chkRouteArea.AutoFoucsToNextControl = true;
            this.chkRouteArea.AutoSize = true;
            this.chkRouteArea.ControlCode = null;
            this.chkRouteArea.ControlValue = null;
            this.chkRouteArea.Location = new System.Drawing.Point(273, 4);
            this.chkRouteArea.Size = new System.Drawing.Size(82, 17);
            this.chkRouteArea.TabIndex = 13;
            this.chkRouteArea.UseVisualStyleBackColor = true;
            this.chkRouteArea.CheckedChanged += new System.EventHandler(this.chkRouteArea_CheckedChanged);
            // 
            // btnVisionDetails
            // 
            this.btnVisionDetails.ButtonValue = null;
            this.btnVisionDetails.ControlCode = null;
            this.btnVisionDetails.Location = new System.Drawing.Point(573, 46);
            this.btnVisionDetails.Size = new System.Drawing.Size(91, 24);
            this.btnVisionDetails.TabIndex = 14;
            this.btnVisionDetails.UseVisualStyleBackColor = true;
            this.btnVisionDetails.Visible = false;
            this.btnVisionDetails.Click += new System.EventHandler(this.btnVisionDetails_Click);
            // 
            // frmLedgerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(668, 398);
            this.Controls.Add(this.btnVisionDetails);
            this.Controls.Add(this.chkRouteArea);
            this.Controls.Add(this.mainRouteCombo1);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtLedgerName);
            this.Controls.Add(this.dgvLedgerList);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLedgerCode);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmLedgerList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLedgerList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
