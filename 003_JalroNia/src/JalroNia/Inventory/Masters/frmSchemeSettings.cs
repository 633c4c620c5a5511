/*
 * A Windows form that edits which products belong to a scheme within a product group for the
 * current branch. Choosing both a product group and a scheme makes LoadProducts run a stored
 * procedure. Its first result table fills the left grid with products that can be added, and its
 * second fills the right grid with products already in the scheme. The user ticks rows by clicking
 * the check cell or with Select All, and Enter in a search box jumps to the next matching row.
 * Save runs one delete call per ticked right-hand row, then one add call per ticked left-hand row,
 * then resets the form. Two row-index fields let each search resume after its last hit.
 */
using ZenbeVia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class frmSchemeSettings : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Row where the next Enter search in the add grid starts: one past the last hit, or 0
        /// after a pass that found nothing.
        /// </summary>
        int SearchAddRowIndex = 0;
        /// <summary>
        /// Same resume point as SearchAddRowIndex, kept separately for the remove grid.
        /// </summary>
        int SearchRemoveRowIndex = 0;
        public frmSchemeSettings()
        {
            InitializeComponent();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearControlls();
        }
        /// <summary>
        /// Resets the combos, the hidden Sales and Purchase boxes and both grids. With no group or
        /// scheme selected, LoadProducts can load nothing until both are chosen again.
        /// </summary>
        void ClearControlls()
        {
            cbBrands.SelectedIndex = -1;
            cbProductGroup.SelectedIndex = -1;
            cbSchemes.SelectedIndex = -1;
            ckbPurchase.Checked = false;
            ckbSales.Checked = false;
            dgvSchemeAdd.ClearGridView();
            dgvSchemeRemove.ClearGridView();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Removals run before additions, and each call uses the branch and the currently selected
        /// group. Every grid change reloads the grids, so the selected group and scheme match the
        /// rows shown. The delete passes no scheme ID, only branch, group and product ID.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            for(int i = 0; i <  dgvSchemeRemove.Rows.Count; i++)
            {
                // Cells ticked by this form hold bool values, and Convert.ToBoolean turns a null
                // cell into false. That leaves only ticked rows.
                if (Convert.ToBoolean(dgvSchemeRemove.Rows[i].Cells["chkRemove"].Value))
                {
                    // The product ID is the digits 3432 written in front of the ItemCode text:
                    // ItemCode "15" gives "343215", which is 343215. A non-numeric or null
                    // ItemCode throws here uncaught, so calls already made for earlier rows stay
                    // done.
                    long lngSchemeID = Convert.ToInt64("3432" + dgvSchemeRemove.Rows[i].Cells["ItemCode"].Value.ToString());
                    object[,] QueryParams = new object[,] { { "BR_ID", General.BRANCHID }, { "PSG_ID", Convert.ToInt64(this.cbProductGroup.SelectedValue) }, { "INTS_PRODUCTID", lngSchemeID} };
                    DB.ExecuteQuery_SP("SP_Pry_PGS_Delete", QueryParams);
                }
            }
            for (int i = 0; i < dgvSchemeAdd.Rows.Count; i++)
            {
                if (Convert.ToBoolean(dgvSchemeAdd.Rows[i].Cells["chkAdd"].Value))
                {
                    long lngSchemeID = Convert.ToInt64("3432" + dgvSchemeAdd.Rows[i].Cells["ItemCode"].Value.ToString());
                    object[,] QueryParams = new object[,] { { "BR_ID", General.BRANCHID }, { "PSG_ID", Convert.ToInt64(this.cbProductGroup.SelectedValue) }, { "INTS_SCHEMEID", Convert.ToInt64(this.cbSchemes.SelectedValue) }, { "INTS_PRODUCTID", lngSchemeID } };
                    DB.ExecuteScalar_SP("SP_Pry_PGS_Add", QueryParams);
                }
            }
            // After saving, the grids stay empty until a group and scheme are chosen again.
            ClearControlls();
        }

        /// <summary>
        /// Refreshes the group and scheme combos and clears every selection, so the form opens with
        /// nothing chosen and both grids empty.
        /// </summary>
        private void frmSchemeSettings_Load(object sender, EventArgs e)
        {
            this.cbProductGroup.Refresh();
            this.cbSchemes.Refresh();
            this.cbBrands.SelectedIndex = -1;
            this.cbProductGroup.SelectedIndex = -1;            
            this.cbSchemes.SelectedIndex = -1;
        }

        private void cbProductGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadProducts();
        }

        /// <summary>
        /// Shared by both combo handlers. It empties both grids first, so a half-made selection
        /// never shows rows from an earlier group or scheme.
        /// </summary>
        void LoadProducts()
        {
            this.dgvSchemeAdd.ClearGridView();
            this.dgvSchemeRemove.ClearGridView();
            // Convert.ToInt64 of a null SelectedValue is 0. An unselected combo therefore fails
            // this check and skips the query.
            if (Convert.ToInt64(this.cbProductGroup.SelectedValue) > 0 && Convert.ToInt64(this.cbSchemes.SelectedValue) > 0)
            {
                object[,] QueryParams = new object[,] { { "BR_ID", General.BRANCHID }, { "PSG_ID", Convert.ToInt64(this.cbProductGroup.SelectedValue) }, { "INTS_SCHEMEID", Convert.ToInt64(this.cbSchemes.SelectedValue) } };
                DataSet ds = new DataSet();
                // The result is expected to carry ItemCode, SlNo, Code and ItemName columns.
                // ItemCode is hidden below, which also keeps it out of the search, since the
                // search reads only visible columns.
                ds = DB.ExecuteQuery_SP("SP_Pry_PGS_ListDataForAddandRemove", QueryParams);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        this.dgvSchemeAdd.DataSource = ds.Tables[0];
                        this.dgvSchemeAdd.Columns["ItemCode"].Visible = false;
                        this.dgvSchemeAdd.Columns["SlNo"].Width = 40;
                        this.dgvSchemeAdd.Columns["Code"].Width = 80;
                        this.dgvSchemeAdd.Columns["ItemName"].Width = 350;
                        // Each check cell starts as false rather than null. The click toggle then
                        // finds "False" instead of failing on a null value. Any error for a row is
                        // ignored.
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            try
                            {
                                this.dgvSchemeAdd.Rows[i].Cells["chkAdd"].Value = false;
                            }
                            catch (Exception)
                            {
                                
                            }
                            
                        }                        
                    }
                    if (ds.Tables[1].Rows.Count > 0)
                    {
                        this.dgvSchemeRemove.DataSource = ds.Tables[1];
                        this.dgvSchemeRemove.Columns["ItemCode"].Visible = false;
                        this.dgvSchemeRemove.Columns["SlNo"].Width = 40;
                        this.dgvSchemeRemove.Columns["Code"].Width = 80;
                        this.dgvSchemeRemove.Columns["ItemName"].Width = 350;
                        for (int i = 0; i < ds.Tables[1].Rows.Count; i++)
                        {
                            try
                            {
                                this.dgvSchemeRemove.Rows[i].Cells["chkRemove"].Value = false;
                            }
                            catch (Exception)
                            {

                            }

                        }
                    }
                }

            }
        }

        /// <summary>
        /// A scheme change reloads the grids just as a group change does.
        /// </summary>
        private void cbSchemes_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadProducts();
        }

        /// <summary>
        /// Toggles the Remove tick on the current row when the check column is clicked; clicks in
        /// other columns do nothing.
        /// </summary>
        private void dgvSchemeRemove_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           
            if (e.ColumnIndex == this.dgvSchemeRemove.Columns["chkRemove"].Index)
            {
                DataGridViewCheckBoxCell dg = new DataGridViewCheckBoxCell();
                dg = (DataGridViewCheckBoxCell)dgvSchemeRemove.Rows[dgvSchemeRemove.CurrentRow.Index].Cells["chkRemove"];
                if (e.ColumnIndex == this.dgvSchemeRemove.Columns["chkRemove"].Index)
                {
                    // The grid is read-only, so the click itself ticks nothing: the switch flips the
                    // cell's value. A null value throws here, outside any try.
                    string strState = dg.Value.ToString();
                    // bool.ToString gives "False" or "True". Any other value, such as the column's
                    // own "true"/"false" strings, matches neither case and is left as it is.
                    switch (strState)
                    {
                        case "False":
                            dg.Value = true;
                            break;
                        case "True":
                            dg.Value = false;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Same toggle as the remove grid. Here a null cell or any other error is swallowed, so the
        /// click just has no effect.
        /// </summary>
        private void dgvSchemeAdd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.ColumnIndex == this.dgvSchemeAdd.Columns["chkAdd"].Index)
                {
                    DataGridViewCheckBoxCell dg = new DataGridViewCheckBoxCell();
                    dg = (DataGridViewCheckBoxCell)dgvSchemeAdd.Rows[dgvSchemeAdd.CurrentRow.Index].Cells["chkAdd"];
                    if (e.ColumnIndex == this.dgvSchemeAdd.Columns["chkAdd"].Index)
                    {
                        string strState = dg.Value.ToString();
                        switch (strState)
                        {
                            case "False":
                                dg.Value = true;
                                break;
                            case "True":
                                dg.Value = false;
                                break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Ticks every add-grid row when checked and unticks every row when cleared, including rows
        /// ticked by hand. With an empty grid it does nothing.
        /// </summary>
        private void ckbSelectAllAdd_CheckedChanged(object sender, EventArgs e)
        {
            DataGridViewCheckBoxCell dg = new DataGridViewCheckBoxCell();
            if (this.ckbSelectAllAdd.Checked == true && this.dgvSchemeAdd.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgvSchemeAdd.Rows.Count; i++)
                {
                    this.dgvSchemeAdd.Rows[i].Cells["chkAdd"].Value = true;
                }
            }
            else if (this.ckbSelectAllAdd.Checked == false && this.dgvSchemeAdd.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgvSchemeAdd.Rows.Count; i++)
                {
                    this.dgvSchemeAdd.Rows[i].Cells["chkAdd"].Value = false;
                }
            }
        }

        /// <summary>
        /// Same as ckbSelectAllAdd, for the remove grid's chkRemove cells.
        /// </summary>
        private void ckbSelectAllRemove_CheckedChanged(object sender, EventArgs e)
        {
            DataGridViewCheckBoxCell dg = new DataGridViewCheckBoxCell();
            if (this.ckbSelectAllRemove.Checked == true && this.dgvSchemeRemove.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgvSchemeRemove.Rows.Count; i++)
                {
                    this.dgvSchemeRemove.Rows[i].Cells["chkRemove"].Value = true;
                }
            }
            else if (this.ckbSelectAllRemove.Checked == false && this.dgvSchemeRemove.Rows.Count > 0)
            {
                for (int i = 0; i < this.dgvSchemeRemove.Rows.Count; i++)
                {
                    this.dgvSchemeRemove.Rows[i].Cells["chkRemove"].Value = false;
                }
            }
        }

        /// <summary>
        /// On Enter, scans rows from SearchAddRowIndex and compares the upper-cased formatted text
        /// of each visible cell with the upper-cased search text. The first row containing it is
        /// selected and scrolled to the top. For example, with matches in rows 2 and 7, Enter
        /// selects row 2, then row 7, then finds nothing and resets to 0, then selects row 2 again.
        /// </summary>
        private void txtAddSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    try
                    {
                        // Blank or whitespace-only text ends the search without moving the resume
                        // point.
                        if (this.txtAddSearch.Text.Trim() == "") return;
                        for (int Row = SearchAddRowIndex; Row < this.dgvSchemeAdd.Rows.Count; Row++)
                        {
                            for (int Col = 0; Col < this.dgvSchemeAdd.Columns.Count; Col++)
                            {
                                if (this.dgvSchemeAdd.Columns[Col].Visible)
                                {
                                    if (this.dgvSchemeAdd.Rows[Row].Cells[Col].FormattedValue.ToString().ToUpper().Contains(this.txtAddSearch.Text.ToUpper()))
                                    {
                                        SearchAddRowIndex = Row + 1;
                                        this.dgvSchemeAdd.Rows[Row].Selected = true;
                                        this.dgvSchemeAdd.FirstDisplayedScrollingRowIndex = Row; return;
                                    }
                                }
                            }
                        }
                        SearchAddRowIndex = 0;
                    }
                    catch (Exception)
                    {
                        // The rethrown error is swallowed by the outer catch, so any failure
                        // during the search is ignored.
                        throw;
                    }
                }
                catch (Exception err)
                {
                }
            }
        }

        /// <summary>
        /// Same wrapping search as txtAddSearch_KeyDown, on the remove grid with its own resume
        /// index. Errors are swallowed by a single catch.
        /// </summary>
        private void txtRemoveSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    if (this.txtRemoveSearch.Text.Trim() == "") return;
                    for (int Row = SearchRemoveRowIndex; Row < this.dgvSchemeRemove.Rows.Count; Row++)
                    {
                        for (int Col = 0; Col < this.dgvSchemeRemove.Columns.Count; Col++)
                        {
                            if (this.dgvSchemeRemove.Columns[Col].Visible)
                            {
                                if (this.dgvSchemeRemove.Rows[Row].Cells[Col].FormattedValue.ToString().ToUpper().Contains(this.txtRemoveSearch.Text.ToUpper()))
                                {
                                    SearchRemoveRowIndex = Row + 1;
                                    this.dgvSchemeRemove.Rows[Row].Selected = true;
                                    this.dgvSchemeRemove.FirstDisplayedScrollingRowIndex = Row; return;
                                }
                            }
                        }
                    }
                    SearchRemoveRowIndex = 0;
                }
                catch (Exception err)
                {
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls and wires the event handlers. Both grids are ReadOnly,
        /// which is why the click handlers set the ticks themselves. The check columns are named
        /// "chkAdd" and "chkRemove", the names the code uses to look them up. The brand combo and
        /// the Sales and Purchase boxes are created hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchemeSettings));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.cbProductGroup = new ZenleTo.ProductGroupCombo();
            this.cbBrands = new ZenleTo.BrandCombo();
            this.cbSchemes = new ZenleTo.SchemeCombo();
            this.lineSeprator2 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.lblTitle = new ZenbeVia.Windows.Forms.TitleLabel();
            this.btnClear = new ZenbeVia.Windows.Forms.ClearButton();
            this.btnSave = new ZenbeVia.Windows.Forms.SaveButton();
            this.btnClose = new ZenbeVia.Windows.Forms.CloseButton();
            this.ckbSales = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbPurchase = new ZenbeVia.Windows.Forms.CheckBox();
            this.dgvSchemeAdd = new ZenbeVia.Windows.Forms.DataGridView();
            this.Add = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgvSchemeRemove = new ZenbeVia.Windows.Forms.DataGridView();
            this.Remove = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.titleLabel2 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.ckbSelectAllAdd = new ZenbeVia.Windows.Forms.CheckBox();
            this.ckbSelectAllRemove = new ZenbeVia.Windows.Forms.CheckBox();
            this.txtRemoveSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.txtAddSearch = new ZenbeVia.Windows.Forms.TextBox();
            this.lblRemoveSearch = new ZenbeVia.Windows.Forms.Label();
            this.lblAddSearch = new ZenbeVia.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchemeAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchemeRemove)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(51, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Product Group";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(580, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Brand";
            this.label2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(313, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Scheme";
            // 
            // cbProductGroup
            // 
            this.cbProductGroup.AllowDrop = true;
            this.cbProductGroup.AllowEmptyString = true;
            this.cbProductGroup.AllowNonListItem = false;
            this.cbProductGroup.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbProductGroup.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbProductGroup.AutoFocusToPreviousControl = true;
            this.cbProductGroup.AutoFoucsToNextControl = true;
            this.cbProductGroup.ControlCode = null;
            this.cbProductGroup.ControlValue = null;
            this.cbProductGroup.FormattingEnabled = true;
            this.cbProductGroup.HasControlKeyPressed = false;
            this.cbProductGroup.Location = new System.Drawing.Point(143, 57);
            this.cbProductGroup.Name = "cbProductGroup";
            this.cbProductGroup.RefreshOnFocus = false;
            this.cbProductGroup.Size = new System.Drawing.Size(150, 21);
            this.cbProductGroup.TabIndex = 1;
            this.cbProductGroup.SelectedIndexChanged += new System.EventHandler(this.cbProductGroup_SelectedIndexChanged);
            // 
            // cbBrands
            // 
            this.cbBrands.AllowDrop = true;
            this.cbBrands.AllowEmptyString = true;
            this.cbBrands.AllowNonListItem = false;
            this.cbBrands.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbBrands.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbBrands.AutoFocusToPreviousControl = true;
            this.cbBrands.AutoFoucsToNextControl = true;
            this.cbBrands.ControlCode = null;
            this.cbBrands.ControlValue = null;
            this.cbBrands.FormattingEnabled = true;
            this.cbBrands.HasControlKeyPressed = false;
            this.cbBrands.Location = new System.Drawing.Point(672, 57);
            this.cbBrands.Name = "cbBrands";
            this.cbBrands.RefreshOnFocus = false;
            this.cbBrands.Size = new System.Drawing.Size(150, 21);
            this.cbBrands.TabIndex = 3;
            this.cbBrands.Visible = false;
            // 
            // cbSchemes
            // 
            this.cbSchemes.AllowDrop = true;
            this.cbSchemes.AllowEmptyString = true;
            this.cbSchemes.AllowNonListItem = false;
            this.cbSchemes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSchemes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSchemes.AutoFocusToPreviousControl = true;
            this.cbSchemes.AutoFoucsToNextControl = true;
            this.cbSchemes.ControlCode = null;
            this.cbSchemes.ControlValue = null;
            this.cbSchemes.FormattingEnabled = true;
            this.cbSchemes.HasControlKeyPressed = false;
            this.cbSchemes.Location = new System.Drawing.Point(405, 57);
            this.cbSchemes.Name = "cbSchemes";
            this.cbSchemes.RefreshOnFocus = false;
            this.cbSchemes.Size = new System.Drawing.Size(150, 21);
            this.cbSchemes.TabIndex = 2;
            this.cbSchemes.SelectedIndexChanged += new System.EventHandler(this.cbSchemes_SelectedIndexChanged);
            // 
            // lineSeprator2
            // 
            this.lineSeprator2.Location = new System.Drawing.Point(-15, 519);
            this.lineSeprator2.Name = "lineSeprator2";
            this.lineSeprator2.Size = new System.Drawing.Size(1180, 11);
            this.lineSeprator2.TabIndex = 103;
            this.lineSeprator2.TabStop = false;
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-76, 36);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(1234, 11);
            this.lineSeprator1.TabIndex = 101;
            this.lineSeprator1.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.ControlCode = null;
            this.lblTitle.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(417, 10);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(170, 23);
            this.lblTitle.TabIndex = 102;
            this.lblTitle.Text = "Scheme Settings";
            // 
            // btnClear
            // 
            this.btnClear.ButtonValue = null;
            this.btnClear.ControlCode = null;
            this.btnClear.Image = ((System.Drawing.Image)(resources.GetObject("btnClear.Image")));
            this.btnClear.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClear.Location = new System.Drawing.Point(662, 535);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 28);
            this.btnClear.TabIndex = 7;
            this.btnClear.Tag = "Clear";
            this.btnClear.Text = "C&lear";
            this.btnClear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(576, 535);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 28);
            this.btnSave.TabIndex = 6;
            this.btnSave.Tag = "Save";
            this.btnSave.Text = "&Save";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnClose.Location = new System.Drawing.Point(748, 535);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 28);
            this.btnClose.TabIndex = 8;
            this.btnClose.Tag = "Close";
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ckbSales
            // 
            this.ckbSales.AutoFoucsToNextControl = true;
            this.ckbSales.AutoSize = true;
            this.ckbSales.ControlCode = null;
            this.ckbSales.ControlValue = null;
            this.ckbSales.Location = new System.Drawing.Point(851, 60);
            this.ckbSales.Name = "ckbSales";
            this.ckbSales.Size = new System.Drawing.Size(51, 17);
            this.ckbSales.TabIndex = 4;
            this.ckbSales.Text = "Sales";
            this.ckbSales.UseVisualStyleBackColor = true;
            this.ckbSales.Visible = false;
            // 
            // ckbPurchase
            // 
            this.ckbPurchase.AutoFoucsToNextControl = true;
            this.ckbPurchase.AutoSize = true;
            this.ckbPurchase.ControlCode = null;
            this.ckbPurchase.ControlValue = null;
            this.ckbPurchase.Location = new System.Drawing.Point(922, 60);
            this.ckbPurchase.Name = "ckbPurchase";
            this.ckbPurchase.Size = new System.Drawing.Size(70, 17);
            this.ckbPurchase.TabIndex = 5;
            this.ckbPurchase.Text = "Purchase";
            this.ckbPurchase.UseVisualStyleBackColor = true;
            this.ckbPurchase.Visible = false;
            // 
            // dgvSchemeAdd
            // 
            this.dgvSchemeAdd.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSchemeAdd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSchemeAdd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchemeAdd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Add});
            this.dgvSchemeAdd.ControlCode = null;
            this.dgvSchemeAdd.CustomeErrorText = "";
            this.dgvSchemeAdd.FirstVisibleWritableColumnIndex = 0;
            this.dgvSchemeAdd.GridViewCode = "SchemeAdd";
            this.dgvSchemeAdd.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSchemeAdd.Location = new System.Drawing.Point(3, 130);
            this.dgvSchemeAdd.MoveToNextOnEnterKey = true;
            this.dgvSchemeAdd.Name = "dgvSchemeAdd";
            this.dgvSchemeAdd.ReadOnly = true;
            this.dgvSchemeAdd.RequiredColumnIndex = 0;
            this.dgvSchemeAdd.RowHeadersWidth = 10;
            this.dgvSchemeAdd.ShowAutoSummary = false;
            this.dgvSchemeAdd.ShowSummaryRow = false;
            this.dgvSchemeAdd.Size = new System.Drawing.Size(563, 375);
            this.dgvSchemeAdd.TabIndex = 104;
            this.dgvSchemeAdd.UserNavigation = false;
            this.dgvSchemeAdd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSchemeAdd_CellContentClick);
            // 
            // Add
            // 
            this.Add.FalseValue = "false";
            this.Add.HeaderText = "Add";
            this.Add.Name = "chkAdd";
            this.Add.ReadOnly = true;
            this.Add.TrueValue = "true";
            this.Add.Width = 50;
            // 
            // dgvSchemeRemove
            // 
            this.dgvSchemeRemove.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvSchemeRemove.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvSchemeRemove.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchemeRemove.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Remove});
            this.dgvSchemeRemove.ControlCode = null;
            this.dgvSchemeRemove.CustomeErrorText = "";
            this.dgvSchemeRemove.FirstVisibleWritableColumnIndex = 0;
            this.dgvSchemeRemove.GridViewCode = "SchemeRemove";
            this.dgvSchemeRemove.LastKey = System.Windows.Forms.Keys.None;
            this.dgvSchemeRemove.Location = new System.Drawing.Point(572, 130);
            this.dgvSchemeRemove.MoveToNextOnEnterKey = true;
            this.dgvSchemeRemove.Name = "dgvSchemeRemove";
            this.dgvSchemeRemove.ReadOnly = true;
            this.dgvSchemeRemove.RequiredColumnIndex = 0;
            this.dgvSchemeRemove.RowHeadersWidth = 10;
            this.dgvSchemeRemove.ShowAutoSummary = false;
            this.dgvSchemeRemove.ShowSummaryRow = false;
            this.dgvSchemeRemove.Size = new System.Drawing.Size(563, 375);
            this.dgvSchemeRemove.TabIndex = 104;
            this.dgvSchemeRemove.UserNavigation = false;
            this.dgvSchemeRemove.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSchemeRemove_CellContentClick);
            // 
            // Remove
            // 
            this.Remove.FalseValue = "false";
            this.Remove.HeaderText = "Remove";
            this.Remove.Name = "chkRemove";
            this.Remove.ReadOnly = true;
            this.Remove.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Remove.TrueValue = "true";
            this.Remove.Width = 50;
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel1.ForeColor = System.Drawing.Color.Black;
            this.titleLabel1.Location = new System.Drawing.Point(81, 105);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(155, 23);
            this.titleLabel1.TabIndex = 102;
            this.titleLabel1.Text = "Products to Add";
            // 
            // titleLabel2
            // 
            this.titleLabel2.AutoSize = true;
            this.titleLabel2.ControlCode = null;
            this.titleLabel2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel2.ForeColor = System.Drawing.Color.Black;
            this.titleLabel2.Location = new System.Drawing.Point(722, 105);
            this.titleLabel2.Name = "titleLabel2";
            this.titleLabel2.Size = new System.Drawing.Size(220, 23);
            this.titleLabel2.TabIndex = 102;
            this.titleLabel2.Text = "Products in the Scheme";
            // 
            // ckbSelectAllAdd
            // 
            this.ckbSelectAllAdd.AutoFoucsToNextControl = true;
            this.ckbSelectAllAdd.AutoSize = true;
            this.ckbSelectAllAdd.ControlCode = null;
            this.ckbSelectAllAdd.ControlValue = null;
            this.ckbSelectAllAdd.Location = new System.Drawing.Point(6, 508);
            this.ckbSelectAllAdd.Name = "ckbSelectAllAdd";
            this.ckbSelectAllAdd.Size = new System.Drawing.Size(69, 17);
            this.ckbSelectAllAdd.TabIndex = 105;
            this.ckbSelectAllAdd.Text = "Select All";
            this.ckbSelectAllAdd.UseVisualStyleBackColor = true;
            this.ckbSelectAllAdd.CheckedChanged += new System.EventHandler(this.ckbSelectAllAdd_CheckedChanged);
            // 
            // ckbSelectAllRemove
            // 
            this.ckbSelectAllRemove.AutoFoucsToNextControl = true;
            this.ckbSelectAllRemove.AutoSize = true;
            this.ckbSelectAllRemove.ControlCode = null;
            this.ckbSelectAllRemove.ControlValue = null;
            this.ckbSelectAllRemove.Location = new System.Drawing.Point(572, 508);
            this.ckbSelectAllRemove.Name = "ckbSelectAllRemove";
            this.ckbSelectAllRemove.Size = new System.Drawing.Size(69, 17);
            this.ckbSelectAllRemove.TabIndex = 105;
            this.ckbSelectAllRemove.Text = "Select All";
            this.ckbSelectAllRemove.UseVisualStyleBackColor = true;
            this.ckbSelectAllRemove.CheckedChanged += new System.EventHandler(this.ckbSelectAllRemove_CheckedChanged);
            // 
            // txtRemoveSearch
            // 
            this.txtRemoveSearch.AllowEmptyString = true;
            this.txtRemoveSearch.AutoFocusToPreviousControl = false;
            this.txtRemoveSearch.AutoFoucsToNextControl = false;
            this.txtRemoveSearch.ControlCode = null;
            this.txtRemoveSearch.ControlValue = null;
            this.txtRemoveSearch.HideSelection = false;
            this.txtRemoveSearch.Location = new System.Drawing.Point(1010, 107);
            this.txtRemoveSearch.Name = "txtRemoveSearch";
            this.txtRemoveSearch.Size = new System.Drawing.Size(121, 20);
            this.txtRemoveSearch.TabIndex = 162;
            this.txtRemoveSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRemoveSearch_KeyDown);
            // 
            // txtAddSearch
            // 
            this.txtAddSearch.AllowEmptyString = true;
            this.txtAddSearch.AutoFocusToPreviousControl = false;
            this.txtAddSearch.AutoFoucsToNextControl = false;
            this.txtAddSearch.ControlCode = null;
            this.txtAddSearch.ControlValue = null;
            this.txtAddSearch.HideSelection = false;
            this.txtAddSearch.Location = new System.Drawing.Point(421, 104);
            this.txtAddSearch.Name = "txtAddSearch";
            this.txtAddSearch.Size = new System.Drawing.Size(127, 20);
            this.txtAddSearch.TabIndex = 161;
            this.txtAddSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddSearch_KeyDown);
            // 
            // lblRemoveSearch
            // 
            this.lblRemoveSearch.AutoSize = true;
            this.lblRemoveSearch.ControlCode = null;
            this.lblRemoveSearch.Location = new System.Drawing.Point(960, 110);
            this.lblRemoveSearch.Name = "lblRemoveSearch";
            this.lblRemoveSearch.Size = new System.Drawing.Size(40, 13);
            this.lblRemoveSearch.TabIndex = 159;
            this.lblRemoveSearch.Text = "Search";
            // 
            // lblAddSearch
            // 
            this.lblAddSearch.AutoSize = true;
            this.lblAddSearch.ControlCode = null;
            this.lblAddSearch.Location = new System.Drawing.Point(374, 107);
            this.lblAddSearch.Name = "lblAddSearch";
            this.lblAddSearch.Size = new System.Drawing.Size(40, 13);
            this.lblAddSearch.TabIndex = 160;
            this.lblAddSearch.Text = "Search";
            // 
            // frmSchemeSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1138, 565);
            this.Controls.Add(this.txtRemoveSearch);
            this.Controls.Add(this.txtAddSearch);
            this.Controls.Add(this.lblRemoveSearch);
            this.Controls.Add(this.lblAddSearch);
            this.Controls.Add(this.ckbSelectAllRemove);
            this.Controls.Add(this.ckbSelectAllAdd);
            this.Controls.Add(this.dgvSchemeRemove);
            this.Controls.Add(this.dgvSchemeAdd);
            this.Controls.Add(this.ckbPurchase);
            this.Controls.Add(this.ckbSales);
            this.Controls.Add(this.lineSeprator2);
            this.Controls.Add(this.lineSeprator1);
            this.Controls.Add(this.titleLabel2);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.btnClear);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.cbSchemes);
            this.Controls.Add(this.cbBrands);
            this.Controls.Add(this.cbProductGroup);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.KeyPreview = true;
            this.Name = "frmSchemeSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scheme Settings";
            this.Load += new System.EventHandler(this.frmSchemeSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchemeAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchemeRemove)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenleTo.ProductGroupCombo cbProductGroup;
        private ZenleTo.BrandCombo cbBrands;
        private ZenleTo.SchemeCombo cbSchemes;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator2;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenbeVia.Windows.Forms.TitleLabel lblTitle;
        private ZenbeVia.Windows.Forms.ClearButton btnClear;
        private ZenbeVia.Windows.Forms.SaveButton btnSave;
        private ZenbeVia.Windows.Forms.CloseButton btnClose;
        private ZenbeVia.Windows.Forms.CheckBox ckbSales;
        private ZenbeVia.Windows.Forms.CheckBox ckbPurchase;
        private ZenbeVia.Windows.Forms.DataGridView dgvSchemeAdd;
        private ZenbeVia.Windows.Forms.DataGridView dgvSchemeRemove;
        /// <summary>
        /// At run time the grid knows this column as "chkAdd", not by this field name.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Add;
        /// <summary>
        /// At run time the grid knows this column as "chkRemove".
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Remove;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel2;
        private ZenbeVia.Windows.Forms.CheckBox ckbSelectAllAdd;
        private ZenbeVia.Windows.Forms.CheckBox ckbSelectAllRemove;
        private ZenbeVia.Windows.Forms.TextBox txtRemoveSearch;
        private ZenbeVia.Windows.Forms.TextBox txtAddSearch;
        private ZenbeVia.Windows.Forms.Label lblRemoveSearch;
        private ZenbeVia.Windows.Forms.Label lblAddSearch;
    }
}
