/*
 * Lets a user set a price for each party, product batch and voucher type, and shows that party's
 * saved prices in a grid. Choosing a party runs a stored procedure and binds its rows to the grid.
 * A product is chosen either by typing a code and pressing Enter or by picking it in the product
 * combo, and the checkbox decides which of the two is enabled. SetProducts resolves that choice
 * into the batch, unit and item name held in the form's fields. Add validates the inputs, saves
 * through SaveProductPrices, reloads the grid and clears the entry inputs, while clicking a grid
 * row copies its values back into the inputs.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public class frmListedProductPrices : Form
    {
        #region Declarations
        /// <summary>
        /// Batch the next save is written against, set by SetProducts or from a clicked grid row;
        /// zero means none is chosen, and Add does not save while it is zero.
        /// </summary>
        private long SPProductBatchID = 0;
        private long UnitID = 0;
        /// <summary>
        /// Product of the last lookup, used to sync the product combo after a lookup by code.
        /// </summary>
        private long ProductID = 0;
        /// <summary>
        /// Name from the last lookup, mirrored into lblItemName.
        /// </summary>
        private string ItemName = "";

        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel titleListedProducts;
        private System.Windows.Forms.Panel panel1;
        private ZenbeVia.Windows.Forms.Label lblItemName;
        private ZenleTo.UnitCombo cbUnit;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.Label lblUnit;
        private ZenbeVia.Windows.Forms.DataGridView dgvListedProducts;
        private ZenbeVia.Windows.Forms.Label lblVoucherType;
        private ZenbeVia.Windows.Forms.Label lblParty;
        private ZenbeVia.Windows.Forms.ComboBox cbVoucherType;
        private ZenleTo.AccLedgerCombo cbParty;
        private System.Windows.Forms.TextBox txtProductCode;
        private ZenbeVia.Windows.Forms.NumericTextBox txtPrice;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label lblPrice;
        private ZenleTo.ProductCombo cbProducts;
        private System.Windows.Forms.DataGridViewTextBoxColumn Party;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn Unit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Price;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductBatchID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UnitIDs;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductIDs;
        private System.Windows.Forms.DataGridViewTextBoxColumn LedgerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn VoucherType;
        private System.Windows.Forms.DataGridViewLinkColumn Remove;
        private System.Windows.Forms.CheckBox chkProductCode;
        #endregion

        #region Constructor
        /// <summary>
        /// "SALE" is the only item in the voucher type list, and it is selected up front so the
        /// voucher type check in SpValidate passes without user input.
        /// </summary>
        public frmListedProductPrices()
        {
            InitializeComponent();
            this.cbProducts.Refresh();
            this.cbParty.Refresh();
            this.cbUnit.Refresh();
            this.cbVoucherType.SelectedItem = "SALE";
        }
        #endregion

        #region Control Events
        /// <summary>
        /// Failed validation shows a localized error, but a valid form with no batch chosen does
        /// nothing. After a save that returns a positive id, the grid is reloaded for the current
        /// party and the code, price, item name, batch and unit are cleared. ProductID and the
        /// product combo keep their values.
        /// </summary>
        private void BtnAdd_Click(object sender, EventArgs e)
        {
            long _Output = 0;
            try
            {
                if (this.SpValidate() == true)
                {
                    if (SPProductBatchID > 0)
                    {
                        _Output = this.SaveProductPrices();
                        if (_Output > 0)
                        {
                            // A missing party converts to 0, so the reload then asks for ledger 0.
                            LoadListedProductPriceByLedgerID(Convert.ToInt32(cbParty.SelectedValue));
                            txtProductCode.Text = "";
                            txtPrice.Text = "";
                            lblItemName.Text = "";
                            SPProductBatchID = 0;
                            UnitID = 0;
                            cbUnit.SelectedIndex = -1;
                            txtProductCode.Focus();
                        }
                    }
                }
                else
                {
                    ZenbeVia.General.ShowErrorMessage("Failed", ZenbeVia.MultiLang.GetLangText(1002), ZenbeVia.MultiLang.GetLangText(1029), ZenbeVia.MultiLang.GetLangText(1000));
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Checks only the voucher type text and the price text; party and batch are checked
        /// elsewhere. For example, "" and "0" fail and "5" passes.
        /// </summary>
        private bool SpValidate()
        {
            if (this.cbVoucherType.Text == "" || this.txtPrice.Text == "" || this.txtPrice.Text == "0")
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        private void TxtProductCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // An empty code box does not start a lookup, so the current batch is kept.
                if (this.txtProductCode.Text != "")
                {
                    this.SetProducts(true, false);
                }
            }
        }
        /// <summary>
        /// Any cell outside the Remove column loads the current row into the inputs so Add can
        /// re-save it. The hidden ID columns supply the party, product, unit and batch, and any
        /// conversion error is swallowed.
        /// </summary>
        private void DgvListedProducts_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.dgvListedProducts.Columns[e.ColumnIndex].Name == "Remove")
                {
                    this.DeleteRow(e.RowIndex);
                }
                else
                {
                    cbParty.SelectedValue = this.dgvListedProducts.CurrentRow.Cells["LedgerID"].Value.ToString();
                    // Changing the product combo can start a lookup through its change handler.
                    // The code and batch are set after this line, so the row's own values replace
                    // whatever that lookup wrote.
                    cbProducts.SelectedValue = this.dgvListedProducts.CurrentRow.Cells["ProductIDs"].Value.ToString();
                    cbUnit.SelectedValue = this.dgvListedProducts.CurrentRow.Cells["UnitIDs"].Value.ToString();
                    txtPrice.Text = this.dgvListedProducts.CurrentRow.Cells["Price"].Value.ToString();
                    txtProductCode.Text = this.dgvListedProducts.CurrentRow.Cells["ProductCode"].Value.ToString();
                    SPProductBatchID = Convert.ToInt64(this.dgvListedProducts.CurrentRow.Cells["ProductBatchID"].Value.ToString());
                    cbVoucherType.SelectedValue = this.dgvListedProducts.CurrentRow.Cells["VoucherType"].Value.ToString();
                }
            }
            catch (Exception ex)
            {

            }
        }
        #endregion

        #region Other Methods
        /// <summary>
        /// The flag pair picks the query: (true, false) looks up by the typed code and (false,
        /// true) by the combo's value. Any other pair leaves the DataSet with no tables, so
        /// Tables[0] throws and the outer catch returns without touching any state.
        /// </summary>
        private void SetProducts(bool IsProductCode, bool IsProductName)
        {
            try
            {
                DataSet ds = new DataSet();
                DataView dv = new DataView();
                if (IsProductCode == true && IsProductName == false)
                {
                    object[,] objParam = new object[,] 
                        { 
                            {"@ProductCode",this.txtProductCode.Text},
                            {"@BranchID",ZenbeVia.General.BRANCHID}
                        };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("SP_frmProductBatchDescription_GetProductsByProductCode", objParam);
                }
                else if (IsProductCode == false && IsProductName == true)
                {
                    object[,] objParam = new object[,] 
                        { 
                            {"@ProductBatchID",Convert.ToInt64(this.cbProducts.SelectedValue)},
                            {"@BranchID",ZenbeVia.General.BRANCHID}
                        };
                    ds = ZenbeVia.DB.ExecuteQuery_SP("SP_frmProductBatchDescription_GetProductsByProductBacthID", objParam);
                }

                // When several rows come back, only the first is used.
                DataTable dt = ds.Tables[0];
                // An unknown code or batch returns no rows. The previous batch, unit and item name
                // are then cleared, so Add cannot save against them.
                if (dt.Rows.Count == 0)
                {
                    SPProductBatchID = 0;
                    UnitID = 0;
                    ItemName = "";
                    lblItemName.Text = "";
                    cbUnit.SelectedIndex = -1;
                }
                if (dt.Rows.Count > 0)
                {
                    try
                    {
                        SPProductBatchID = Convert.ToInt64(dt.Rows[0]["ProductBatchID"].ToString());
                        ItemName = dt.Rows[0]["ItemName"].ToString();
                        lblItemName.Text = ItemName;
                        ProductID = Convert.ToInt64(dt.Rows[0]["ProductID"].ToString());
                        // Each path fills the other input. A code lookup selects the product in
                        // the combo, and a combo lookup writes the row's EAN into the code box.
                        if (IsProductCode == true)
                        {
                            // This raises the combo's change handler, but the code path only runs
                            // while the checkbox is checked, and in that state the handler skips
                            // its lookup.
                            this.cbProducts.SelectedValue = ProductID;
                        }
                        UnitID = Convert.ToInt64(dt.Rows[0]["UnitID"].ToString());
                        // The unit comes only from the lookup, because cbUnit is created disabled.
                        this.cbUnit.SelectedValue = UnitID;

                        if (IsProductName == true)
                        {
                            this.txtProductCode.Text = dt.Rows[0]["EAN"].ToString();
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            catch (Exception ex)
            {
                
            }
        }
        /// <summary>
        /// Removes the row from the grid only; nothing here calls the database. An invalid index,
        /// such as -1 from a header click, throws and is swallowed.
        /// </summary>
        private void DeleteRow(int Row)
        {
            try
            {
                this.dgvListedProducts.Rows.RemoveAt(Row);
            }
            catch (Exception ex)
            {

            }
        }
        private void CbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null SelectedValue into 0.
            LoadListedProductPriceByLedgerID(Convert.ToInt32(cbParty.SelectedValue));
        }
        public void LoadListedProductPriceByLedgerID(long LedgerID)
        {
            DataSet ds = new DataSet();
            try
            {
                object[,] objParam = new object[,] 
                    { 
                        {"@BranchID",ZenbeVia.General.BRANCHID},
                        {"@LedgerID",LedgerID}
                    };
                ds = ZenbeVia.DB.ExecuteQuery_SP("SP_frmListedProductPrices_GetListedProductPricesByLedgerID", objParam);
                // When rows are found, the grid is bound to the result table, and its columns
                // match the grid columns' DataPropertyName values.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    this.dgvListedProducts.DataSource = ds.Tables[0];
                }
                else
                {
                    for (int i = 0; i < this.dgvListedProducts.Rows.Count - 1; i++)
                    {
                        this.dgvListedProducts.Rows.RemoveAt(i);
                        i--;
                        while (this.dgvListedProducts.Rows.Count == 0) { };
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// While the checkbox is checked the code box drives lookups, so a combo change here comes
        /// from SetProducts itself and must not start a second lookup.
        /// </summary>
        private void CbProducts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!chkProductCode.Checked)
                this.SetProducts(false, true);
        }
        /// <summary>
        /// Exactly one input is enabled at a time. The designer's starting state (box unchecked,
        /// code box disabled, combo enabled) matches the unchecked branch.
        /// </summary>
        private void ChkProductCode_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkProductCode.Checked == true)
            {
                this.txtProductCode.Enabled = true;
                this.cbProducts.Enabled = false;
            }
            else
            {
                this.txtProductCode.Enabled = false;
                this.cbProducts.Enabled = true;
            }
        }
        #endregion

        #region Database related
        /// <summary>
        /// Sends the branch, batch, voucher type, party, unit and price to the insert procedure and
        /// returns its scalar as a long. A null scalar converts to 0, and any exception, such as
        /// price text that is not a number, also returns 0, which BtnAdd_Click treats as failure.
        /// </summary>
        public long SaveProductPrices()
        {
            try
            {
                object[,] objParam = new object[,]
                    {
                        {"@BranchID", ZenbeVia.General.BRANCHID},
                        {"@SPProductBatchID",SPProductBatchID},
                        {"@VoucherType",cbVoucherType.Text},
                        {"@LedgerID",Convert.ToInt32(cbParty.SelectedValue)},
                        {"@UnitIDs",Convert.ToInt32(cbUnit.SelectedValue)},
                        {"@Price",Convert.ToDouble(txtPrice.Text)}
                    };
                return Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("SP_frmListedProduct_InsertListedProductPrices", objParam));
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Disposes the designer container, if one was created, before the base form.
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
        /// Builds the panel, the controls and the grid columns, and connects the six event
        /// handlers. The hidden grid columns hold the ids that the cell click handler copies back
        /// into the combos.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkProductCode = new System.Windows.Forms.CheckBox();
            this.lblItemName = new ZenbeVia.Windows.Forms.Label();
            this.cbUnit = new ZenleTo.UnitCombo();
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.lblUnit = new ZenbeVia.Windows.Forms.Label();
            this.dgvListedProducts = new ZenbeVia.Windows.Forms.DataGridView();
            this.Party = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Unit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductBatchID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UnitIDs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProductIDs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LedgerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoucherType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewLinkColumn();
            this.lblVoucherType = new ZenbeVia.Windows.Forms.Label();
            this.lblParty = new ZenbeVia.Windows.Forms.Label();
            this.cbVoucherType = new ZenbeVia.Windows.Forms.ComboBox();
            this.cbParty = new ZenleTo.AccLedgerCombo();
            this.txtProductCode = new System.Windows.Forms.TextBox();
            this.txtPrice = new ZenbeVia.Windows.Forms.NumericTextBox();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.lblPrice = new ZenbeVia.Windows.Forms.Label();
            this.cbProducts = new ZenleTo.ProductCombo();
            this.titleListedProducts = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListedProducts)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkProductCode);
            this.panel1.Controls.Add(this.lblItemName);
            this.panel1.Controls.Add(this.cbUnit);
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.lblUnit);
            this.panel1.Controls.Add(this.dgvListedProducts);
            this.panel1.Controls.Add(this.lblVoucherType);
            this.panel1.Controls.Add(this.lblParty);
            this.panel1.Controls.Add(this.cbVoucherType);
            this.panel1.Controls.Add(this.cbParty);
            this.panel1.Controls.Add(this.txtProductCode);
            this.panel1.Controls.Add(this.txtPrice);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lblPrice);
            this.panel1.Controls.Add(this.cbProducts);
            this.panel1.Location = new System.Drawing.Point(7, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(851, 433);
            this.panel1.TabIndex = 138;
            // 
            // chkProductCode
            // 
            this.chkProductCode.AutoSize = true;
            this.chkProductCode.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.chkProductCode.Location = new System.Drawing.Point(8, 44);
            this.chkProductCode.Name = "chkProductCode";
            this.chkProductCode.Size = new System.Drawing.Size(104, 19);
            this.chkProductCode.TabIndex = 135;
            this.chkProductCode.Text = "Product Code";
            this.chkProductCode.UseVisualStyleBackColor = true;
            this.chkProductCode.CheckedChanged += new System.EventHandler(this.ChkProductCode_CheckedChanged);
            // 
            // lblItemName
            // 
            this.lblItemName.AutoSize = true;
            this.lblItemName.ControlCode = null;
            this.lblItemName.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblItemName.ForeColor = System.Drawing.Color.Firebrick;
            this.lblItemName.Location = new System.Drawing.Point(3, 84);
            this.lblItemName.Name = "lblItemName";
            this.lblItemName.Size = new System.Drawing.Size(34, 17);
            this.lblItemName.TabIndex = 108;
            this.lblItemName.Text = "Item";
            // 
            // cbUnit
            // 
            this.cbUnit.AllowDrop = true;
            this.cbUnit.AllowEmptyString = true;
            this.cbUnit.AllowNonListItem = false;
            this.cbUnit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbUnit.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbUnit.AutoFocusToPreviousControl = true;
            this.cbUnit.AutoFoucsToNextControl = true;
            this.cbUnit.ControlCode = null;
            this.cbUnit.ControlValue = null;
            this.cbUnit.DisplayMember = "UnitName";
            this.cbUnit.Enabled = false;
            this.cbUnit.FormattingEnabled = true;
            this.cbUnit.HasControlKeyPressed = false;
            this.cbUnit.Location = new System.Drawing.Point(534, 43);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.ProductBatchID = ((long)(0));
            this.cbUnit.RefreshOnFocus = false;
            this.cbUnit.Size = new System.Drawing.Size(91, 21);
            this.cbUnit.TabIndex = 105;
            this.cbUnit.ValueMember = "UnitID";
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Location = new System.Drawing.Point(715, 74);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(105, 27);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // lblUnit
            // 
            this.lblUnit.AutoSize = true;
            this.lblUnit.ControlCode = null;
            this.lblUnit.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUnit.Location = new System.Drawing.Point(502, 46);
            this.lblUnit.Name = "lblUnit";
            this.lblUnit.Size = new System.Drawing.Size(29, 15);
            this.lblUnit.TabIndex = 134;
            this.lblUnit.Text = "Unit";
            // 
            // dgvListedProducts
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvListedProducts.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListedProducts.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListedProducts.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Party,
            this.ProductName,
            this.ProductCode,
            this.Unit,
            this.Price,
            this.ProductBatchID,
            this.UnitIDs,
            this.ProductIDs,
            this.LedgerID,
            this.VoucherType,
            this.Remove});
            this.dgvListedProducts.ControlCode = null;
            this.dgvListedProducts.CustomeErrorText = "";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvListedProducts.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListedProducts.FirstVisibleWritableColumnIndex = 0;
            this.dgvListedProducts.GridViewCode = null;
            this.dgvListedProducts.LastKey = System.Windows.Forms.Keys.None;
            this.dgvListedProducts.Location = new System.Drawing.Point(7, 106);
            this.dgvListedProducts.MoveToNextOnEnterKey = true;
            this.dgvListedProducts.Name = "dgvListedProducts";
            this.dgvListedProducts.RequiredColumnIndex = 0;
            this.dgvListedProducts.ShowAutoSummary = false;
            this.dgvListedProducts.ShowSummaryRow = false;
            this.dgvListedProducts.Size = new System.Drawing.Size(838, 317);
            this.dgvListedProducts.TabIndex = 8;
            this.dgvListedProducts.UserNavigation = false;
            this.dgvListedProducts.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DgvListedProducts_CellClick);
            // 
            // Party
            // 
            this.Party.DataPropertyName = "Party";
            this.Party.HeaderText = "Party";
            this.Party.Name = "Party";
            this.Party.Width = 250;
            // 
            // ProductName
            // 
            this.ProductName.DataPropertyName = "ProductName";
            this.ProductName.HeaderText = "Product Name";
            this.ProductName.Name = "ProductName";
            this.ProductName.Width = 200;
            // 
            // ProductCode
            // 
            this.ProductCode.DataPropertyName = "ProductCode";
            this.ProductCode.HeaderText = "Product Code";
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.Width = 150;
            // 
            // Unit
            // 
            this.Unit.DataPropertyName = "Unit";
            this.Unit.HeaderText = "Unit";
            this.Unit.Name = "Unit";
            this.Unit.Width = 60;
            // 
            // Price
            // 
            this.Price.DataPropertyName = "Price";
            this.Price.HeaderText = "Price";
            this.Price.Name = "Price";
            // 
            // ProductBatchID
            // 
            this.ProductBatchID.DataPropertyName = "ProductBatchID";
            this.ProductBatchID.HeaderText = "ProductBatchID";
            this.ProductBatchID.Name = "ProductBatchID";
            this.ProductBatchID.Visible = false;
            // 
            // UnitIDs
            // 
            this.UnitIDs.DataPropertyName = "UnitIDs";
            this.UnitIDs.HeaderText = "UnitIDs";
            this.UnitIDs.Name = "UnitIDs";
            this.UnitIDs.Visible = false;
            // 
            // ProductIDs
            // 
            this.ProductIDs.DataPropertyName = "ProductIDs";
            this.ProductIDs.HeaderText = "ProductIDs";
            this.ProductIDs.Name = "ProductIDs";
            this.ProductIDs.Visible = false;
            // 
            // LedgerID
            // 
            this.LedgerID.DataPropertyName = "LedgerID";
            this.LedgerID.HeaderText = "LedgerID";
            this.LedgerID.Name = "LedgerID";
            this.LedgerID.ReadOnly = true;
            this.LedgerID.Visible = false;
            // 
            // VoucherType
            // 
            this.VoucherType.DataPropertyName = "VoucherType";
            this.VoucherType.HeaderText = "VoucherType";
            this.VoucherType.Name = "VoucherType";
            this.VoucherType.ReadOnly = true;
            this.VoucherType.Visible = false;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "";
            this.Remove.Name = "Remove";
            this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remove.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.Remove.Text = "X";
            this.Remove.UseColumnTextForLinkValue = true;
            this.Remove.Width = 30;
            // 
            // lblVoucherType
            // 
            this.lblVoucherType.AutoSize = true;
            this.lblVoucherType.ControlCode = null;
            this.lblVoucherType.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblVoucherType.Location = new System.Drawing.Point(631, 14);
            this.lblVoucherType.Name = "lblVoucherType";
            this.lblVoucherType.Size = new System.Drawing.Size(32, 15);
            this.lblVoucherType.TabIndex = 133;
            this.lblVoucherType.Text = "Type";
            // 
            // lblParty
            // 
            this.lblParty.AutoSize = true;
            this.lblParty.ControlCode = null;
            this.lblParty.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblParty.Location = new System.Drawing.Point(8, 19);
            this.lblParty.Name = "lblParty";
            this.lblParty.Size = new System.Drawing.Size(34, 15);
            this.lblParty.TabIndex = 102;
            this.lblParty.Text = "Party";
            // 
            // cbVoucherType
            // 
            this.cbVoucherType.AllowDrop = true;
            this.cbVoucherType.AllowEmptyString = true;
            this.cbVoucherType.AllowNonListItem = false;
            this.cbVoucherType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbVoucherType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbVoucherType.AutoFocusToPreviousControl = true;
            this.cbVoucherType.AutoFoucsToNextControl = true;
            this.cbVoucherType.ControlCode = null;
            this.cbVoucherType.ControlValue = null;
            this.cbVoucherType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.cbVoucherType.FormattingEnabled = true;
            this.cbVoucherType.HasControlKeyPressed = false;
            this.cbVoucherType.Items.AddRange(new object[] {
            "SALE"});
            this.cbVoucherType.Location = new System.Drawing.Point(714, 10);
            this.cbVoucherType.Name = "cbVoucherType";
            this.cbVoucherType.Size = new System.Drawing.Size(106, 21);
            this.cbVoucherType.TabIndex = 102;
            // 
            // cbParty
            // 
            this.cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Supplier;
            this.cbParty.AllowDrop = true;
            this.cbParty.AllowEmptyString = true;
            this.cbParty.AllowNonListItem = false;
            this.cbParty.AutoFocusToPreviousControl = true;
            this.cbParty.AutoFoucsToNextControl = true;
            this.cbParty.ControlCode = null;
            this.cbParty.ControlValue = null;
            this.cbParty.DisplayMember = "LedgerName";
            this.cbParty.FormattingEnabled = true;
            this.cbParty.HasControlKeyPressed = false;
            this.cbParty.Location = new System.Drawing.Point(117, 12);
            this.cbParty.MaxDropDownItems = 15;
            this.cbParty.Name = "cbParty";
            this.cbParty.RefreshOnFocus = true;
            this.cbParty.Size = new System.Drawing.Size(509, 21);
            this.cbParty.TabIndex = 101;
            this.cbParty.ValueMember = "LedgerID";
            this.cbParty.SelectedIndexChanged += new System.EventHandler(this.CbParty_SelectedIndexChanged);
            // 
            // txtProductCode
            // 
            this.txtProductCode.Enabled = false;
            this.txtProductCode.Location = new System.Drawing.Point(117, 43);
            this.txtProductCode.Name = "txtProductCode";
            this.txtProductCode.Size = new System.Drawing.Size(106, 20);
            this.txtProductCode.TabIndex = 103;
            this.txtProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtProductCode_KeyDown);
            // 
            // txtPrice
            // 
            this.txtPrice.AllowEmptyString = true;
            this.txtPrice.AutoFocusToPreviousControl = true;
            this.txtPrice.AutoFoucsToNextControl = true;
            this.txtPrice.ControlCode = null;
            this.txtPrice.ControlValue = null;
            this.txtPrice.HideSelection = false;
            this.txtPrice.Location = new System.Drawing.Point(714, 41);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(106, 20);
            this.txtPrice.TabIndex = 106;
            this.txtPrice.Text = "0";
            this.txtPrice.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(231, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 15);
            this.label1.TabIndex = 130;
            this.label1.Text = "Product";
            // 
            // lblPrice
            // 
            this.lblPrice.AutoSize = true;
            this.lblPrice.ControlCode = null;
            this.lblPrice.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lblPrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblPrice.Location = new System.Drawing.Point(631, 47);
            this.lblPrice.Name = "lblPrice";
            this.lblPrice.Size = new System.Drawing.Size(35, 15);
            this.lblPrice.TabIndex = 106;
            this.lblPrice.Text = "Price";
            // 
            // cbProducts
            // 
            this.cbProducts.AllowDrop = true;
            this.cbProducts.AllowEmptyString = false;
            this.cbProducts.AllowNonListItem = false;
            this.cbProducts.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProducts.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProducts.AutoFocusToPreviousControl = true;
            this.cbProducts.AutoFoucsToNextControl = true;
            this.cbProducts.ControlCode = null;
            this.cbProducts.ControlValue = null;
            this.cbProducts.FormattingEnabled = true;
            this.cbProducts.HasControlKeyPressed = false;
            this.cbProducts.Location = new System.Drawing.Point(286, 43);
            this.cbProducts.Name = "cbProducts";
            this.cbProducts.Size = new System.Drawing.Size(198, 21);
            this.cbProducts.TabIndex = 104;
            this.cbProducts.SelectedIndexChanged += new System.EventHandler(this.CbProducts_SelectedIndexChanged);
            // 
            // titleListedProducts
            // 
            this.titleListedProducts.AutoSize = true;
            this.titleListedProducts.ControlCode = null;
            this.titleListedProducts.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold);
            this.titleListedProducts.ForeColor = System.Drawing.Color.Blue;
            this.titleListedProducts.Location = new System.Drawing.Point(316, 3);
            this.titleListedProducts.Name = "titleListedProducts";
            this.titleListedProducts.Size = new System.Drawing.Size(231, 26);
            this.titleListedProducts.TabIndex = 113;
            this.titleListedProducts.Text = "Listed Product Prices";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(1, 30);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(863, 11);
            this.lineSeprator1.TabIndex = 114;
            this.lineSeprator1.TabStop = false;
            // 
            // frmListedProductPrices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(865, 505);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.titleListedProducts);
            this.Controls.Add(this.lineSeprator1);
            this.Name = "frmListedProductPrices";
            this.Text = "Listed Product Prices";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListedProducts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
