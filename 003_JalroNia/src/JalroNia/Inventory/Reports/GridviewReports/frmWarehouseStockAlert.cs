/*
 * Lists products for the current branch and for one category, whose id is read from the first line
 * of ProductCategory.txt. The user ticks rows and enters order quantities. Save first calls
 * PaInventoryMasterSave with only branch and category. It then calls the same procedure once per
 * ticked row, with that row's ItemID and quantity, and highlights rows whose call returns a
 * positive id. FormatGrid runs on Shown, Resize and Refresh. A one-minute timer reloads the data
 * without formatting it. Exceptions are caught and ignored throughout, so a failed step leaves the
 * grid as it was.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
#region SystemDefinedNameSpaces
#endregion

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmWarehouseStockAlert : ZenbeVia.Windows.Forms.Form
    {
        #region Variable Declaration

        /// <summary>
        /// Stays 0 if the file is missing or holds a non-numeric first line. An empty file also
        /// gives 0, since ReadLine returns null and Convert.ToInt32 of a null string is 0.
        /// </summary>
        private int ProductCategoryID = 0;

        #endregion

        #region Default Constructor
        private System.ComponentModel.IContainer components;

        public frmWarehouseStockAlert()
                {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            try
            {
                // The relative path resolves against the process's current working directory, not
                // the executable's folder.
                StreamReader tss = new StreamReader(@"ProductCategory.txt");
                ProductCategoryID = Convert.ToInt32(tss.ReadLine());
                tss.Close();
            }
            catch (Exception ex)
            {
            }
            // The category id must be read before this call, because LoadProductList passes it as
            // @CategoryID.
            LoadProductList();
        }

        /// <summary>
        /// Loads Product List Grid
        /// </summary>
        public void LoadProductList()
        {
            DataTable dt = new DataTable();
            try
            {
                DataSet ds = new DataSet();

                // Each row of the array is a parameter name followed by its value.
                object[,] param = new object[,] {   {"@BranchID", ZenbeVia.General.BRANCHID},
                                                    {"@CategoryID", ProductCategoryID},
                                                    {"@ReorderLevel", 1}
                                                };
                ds =ZenbeVia.DB.ExecuteQuery_SP("PaInventoryMasterGet", param);
              
                // With no rows returned, the grid is bound to the empty result, including on a
                // timer reload.
                if (ds.Tables.Count > 0)
                {
                    SetDataSourceToGrid(ds.Tables[0]);
                }
            }
            catch (Exception ex)
            {

            }
        }
        
               /// <summary>
        /// For Adding Data Source To Grid
        /// </summary>
        /// <param name="dt"></param>
        private void SetDataSourceToGrid(DataTable dt)
        {
            try
            {

                dgvProductList.DataSource = dt;

                // Every named column must be in the result. A missing name throws, and the catch
                // skips every later step.
                dgvProductList.Columns["Cost Price"].Visible = false;
                dgvProductList.Columns["State"].Visible = false;
                dgvProductList.Columns["Available Qty"].Visible = false;
                dgvProductList.Columns["Preferred Qty"].Visible = false;
                dgvProductList.Columns["GRN Qty"].Visible = false;
                dgvProductList.Columns["Updated Qty"].Visible = false;
                
                // The Select width is set before LoadGridViewDesignSettings runs, and the two
                // ReadOnly flags after it.
                dgvProductList.Columns["Select"].Width = 50;
                dgvProductList.LoadGridViewDesignSettings();
                dgvProductList.Columns["Select"].ReadOnly = false;
                dgvProductList.Columns["Item"].ReadOnly = false;
            }
            catch (Exception ex)
            {
            }

        }
      

        private void frmWarehouseStockAlert_Shown(object sender, EventArgs e)
        {
            WindowState = FormWindowState.Maximized;
            FormatGrid();
        }

        /// <summary>
        /// For Defining Grid Properties
        /// </summary>
        private void FormatGrid()
        {


            try
            {
                // The grid follows the form's size, less 25 px across and 150 px down. For
                // example, a form 1250 wide gives a grid 1225 wide.
                dgvProductList.Width = this.Width - 25;
                dgvProductList.Height = this.Height - 150;

                dgvProductList.Columns["Select"].Width = 50;
                dgvProductList.Columns["Item"].Width = 280;

                // Every column is first made read-only, so after the loop below only Order Qty is
                // left writable.
                for (int i = 0; i < dgvProductList.Columns.Count; i++)
                {
                    dgvProductList.Columns[i].ReadOnly = true;
                }
                // Cell 0 is the Select checkbox column that the designer added first.
                for (int i = 0; i < dgvProductList.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell chkBoxCell = new DataGridViewCheckBoxCell();
                    chkBoxCell = (DataGridViewCheckBoxCell)dgvProductList.Rows[i].Cells[0];
                    // Rows whose box is ticked turn LemonChiffon. Unticked rows are not reset here
                    // and keep any colour they already had.
                    string chk = Convert.ToString(chkBoxCell.Value);
                    if (chk == "True")
                    {
                        dgvProductList.Rows[i].DefaultCellStyle.BackColor = Color.LemonChiffon;
                    }
                }
                dgvProductList.Columns["Order Qty"].ReadOnly = false;
            }
            catch (Exception ex)
            {

            }
        }
        #endregion
        
        private void frmWarehouseStockAlert_Resize(object sender, EventArgs e)
        {
            FormatGrid();
        }

        private void dgvProductList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A checkbox cell holds its new value only in edit mode until committed. Committing on
            // click makes Save and Show Selected read the tick at once.
            dgvProductList.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Delete Items
        /// </summary>
        /// <returns></returns>
        public bool DeleteItem()
        {
            // Starts true and stays true if the call throws, so the caller cannot tell a failed
            // call from a successful one.
            bool result = true;
            try
            {
                // Same procedure that SaveItems calls, but without @PBatchID and @Qty.
                object[,] param = new object[,] {
                                                   {"@BranchID", ZenbeVia.General.BRANCHID},
                                                   {"@CategoryID", ProductCategoryID }};
                result=ZenbeVia.DB.ExecuteNonQuery_SP("PaInventoryMasterSave", param); 
            }
            catch (Exception ex)
            {
                 
            }
            return result;
        }

        /// <summary>
        /// For Saving Selected Item
        /// </summary>
        /// <returns></returns>
        private long SaveItems(long PBatchID,double Qty)
        {
            // Returns 0 when the call throws. A DBNull scalar also ends here, because
            // Convert.ToInt64 rejects it, while a null scalar converts to 0. The caller counts
            // only values above 0 as success.
            long result = 0;
            try
            {
                DataSet dt = new DataSet();

                object[,] param = new object[,] {
                                                   {"@BranchID", ZenbeVia.General.BRANCHID},
                                                   {"@CategoryID", ProductCategoryID },
                                                   {"@PBatchID",PBatchID},
                                                   {"@Qty",Qty}
                                               };
                result = Convert.ToInt64(ZenbeVia.DB.ExecuteScalar_SP("PaInventoryMasterSave",param));

            }
            catch (Exception ex)
            {

             
            }
            return result;
        }


        private void btnSave_Click(object sender, EventArgs e)
        {

            
            try
            {
                // Runs once before the loop, and its result is not checked, so rows are still
                // saved if it returned false.
                DeleteItem();

                long ItemID = 0;
                double Qty = 0;
                for (int i = 0; i < dgvProductList.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell chkBoxCell = new DataGridViewCheckBoxCell();
                    chkBoxCell = (DataGridViewCheckBoxCell)dgvProductList.Rows[i].Cells[0];

                    // A missing ItemID column throws here. The catch then ends the loop, leaving
                    // rows already handled saved and highlighted.
                    ItemID = Convert.ToInt64(dgvProductList.Rows[i].Cells["ItemID"].Value);
                     // Order Qty becomes a whole number before it is passed on as a double; an
                     // empty cell gives 0.
                     Qty = Convert.ToInt64(ZenbeVia.General.Val(dgvProductList.Rows[i].Cells["Order Qty"].Value));

                    // A bool value gives "True" or "False", and DBNull or null gives "".
                    switch (Convert.ToString(chkBoxCell.Value))
                    {
                        case "True":
                            // Convert.ToInt64 rounds halves to the even number. If Val returns
                            // 2.5, the quantity sent is 2, and 3.5 becomes 4.
                            long Result = SaveItems(ItemID,Qty);
                            if (Result > 0)
                            {
                                dgvProductList.Rows[i].DefaultCellStyle.BackColor = Color.LemonChiffon;
                            }
                            break;
                        // A row that was unticked after being highlighted goes back to white.
                        // Values matching no case leave the row's colour alone.
                        case "False":
                            if (dgvProductList.Rows[i].DefaultCellStyle.BackColor == Color.LemonChiffon)
                            {
                                dgvProductList.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            }
                            break;
                        case "":
                            if (dgvProductList.Rows[i].DefaultCellStyle.BackColor == Color.LemonChiffon)
                            {
                                dgvProductList.Rows[i].DefaultCellStyle.BackColor = Color.White;
                            }
                            break;
                    }
                }               
                
            }
            catch (Exception ex)
            {
                
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it, and the override below also releases the timer.
            this.Dispose();
        }

        private void dgvProductList_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void chkShowSelected_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < dgvProductList.Rows.Count; i++)
                {
                    if (chkShowSelected.Checked)
                    {
                        DataGridViewCheckBoxCell chkBoxCell = new DataGridViewCheckBoxCell();
                        chkBoxCell = (DataGridViewCheckBoxCell)dgvProductList.Rows[i].Cells[0];
                        if (Convert.ToString(chkBoxCell.Value) == "False" || Convert.ToString(chkBoxCell.Value) == "")
                        {
                            // The grid cannot hide the row holding the current cell, so the
                            // current cell is cleared before each hide.
                            dgvProductList.CurrentCell = null;
                            dgvProductList.Rows[i].Visible = false;
                        }
                    }
                    else
                    {
                        // Unchecking the box shows every row again, whatever its tick state.
                        dgvProductList.Rows[i].Visible = true;
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void tmrWarehouseStock_Tick(object sender, EventArgs e)
        {
            // Reloads every 60000 ms but skips FormatGrid. Rebinding replaces ticks and Order Qty
            // values not yet saved with what the procedure returns.
            LoadProductList();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Same reload as the timer, followed by the formatting that the timer skips.
            LoadProductList();
            FormatGrid();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing && (tmrWarehouseStock != null))
            {
                tmrWarehouseStock.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvProductList = new ZenbeVia.Windows.Forms.DataGridView();
            this.Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnSave = new ZenbeVia.Windows.Forms.Button();
            this.btnClose = new ZenbeVia.Windows.Forms.Button();
            this.chkShowSelected = new ZenbeVia.Windows.Forms.CheckBox();
            this.tmrWarehouseStock = new ZenbeVia.Windows.Forms.Timer();
            this.btnRefresh = new ZenbeVia.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvProductList
            // 
            this.dgvProductList.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvProductList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvProductList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvProductList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Select});
            this.dgvProductList.ControlCode = null;
            this.dgvProductList.CustomeErrorText = "";
            this.dgvProductList.FirstVisibleWritableColumnIndex = 0;
            this.dgvProductList.GridViewCode = null;
            this.dgvProductList.LastKey = System.Windows.Forms.Keys.None;
            this.dgvProductList.Location = new System.Drawing.Point(3, 71);
            this.dgvProductList.MoveToNextOnEnterKey = true;
            this.dgvProductList.Name = "dgvProductList";
            this.dgvProductList.RequiredColumnIndex = 0;
            this.dgvProductList.RowHeadersVisible = false;
            this.dgvProductList.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dgvProductList.RowTemplate.Height = 31;
            this.dgvProductList.ShowAutoSummary = false;
            this.dgvProductList.ShowSummaryRow = false;
            this.dgvProductList.Size = new System.Drawing.Size(1221, 432);
            this.dgvProductList.TabIndex = 0;
            this.dgvProductList.UserNavigation = false;
            this.dgvProductList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellContentClick);
            this.dgvProductList.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProductList_CellValueChanged);
            // 
            // Select
            // 
            this.Select.DataPropertyName = "Select";
            this.Select.HeaderText = "";
            this.Select.Name = "Select";
            // 
            // btnSave
            // 
            this.btnSave.ButtonValue = null;
            this.btnSave.ControlCode = null;
            this.btnSave.Location = new System.Drawing.Point(3, 31);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(114, 34);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "&Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonValue = null;
            this.btnClose.ControlCode = null;
            this.btnClose.Location = new System.Drawing.Point(244, 31);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(114, 34);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "&Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // chkShowSelected
            // 
            this.chkShowSelected.AutoFoucsToNextControl = true;
            this.chkShowSelected.AutoSize = true;
            this.chkShowSelected.ControlCode = null;
            this.chkShowSelected.ControlValue = null;
            this.chkShowSelected.Location = new System.Drawing.Point(3, 8);
            this.chkShowSelected.Name = "chkShowSelected";
            this.chkShowSelected.Size = new System.Drawing.Size(98, 17);
            this.chkShowSelected.TabIndex = 2;
            this.chkShowSelected.Text = "Show Selected";
            this.chkShowSelected.UseVisualStyleBackColor = true;
            this.chkShowSelected.CheckedChanged += new System.EventHandler(this.chkShowSelected_CheckedChanged);
            // 
            // tmrWarehouseStock
            // 
            this.tmrWarehouseStock.ControlCode = null;
            this.tmrWarehouseStock.Enabled = true;
            this.tmrWarehouseStock.Interval = 60000;
            this.tmrWarehouseStock.Tick += new System.EventHandler(this.tmrWarehouseStock_Tick);
            // 
            // btnRefresh
            // 
            this.btnRefresh.ButtonValue = null;
            this.btnRefresh.ControlCode = null;
            this.btnRefresh.Location = new System.Drawing.Point(123, 31);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(114, 34);
            this.btnRefresh.TabIndex = 1;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // frmWarehouseStockAlert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1225, 503);
            this.Controls.Add(this.chkShowSelected);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgvProductList);
            this.FormCode = "DTR0009L";
            this.KeyPreview = true;
            this.Name = "frmWarehouseStockAlert";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Warehouse - Stock Alert";
            this.Shown += new System.EventHandler(this.frmWarehouseStockAlert_Shown);
            this.Resize += new System.EventHandler(this.frmWarehouseStockAlert_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProductList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

       
        private ZenbeVia.Windows.Forms.DataGridView dgvProductList;
        private ZenbeVia.Windows.Forms.Button btnSave;
        private ZenbeVia.Windows.Forms.Button btnClose;
        private ZenbeVia.Windows.Forms.CheckBox chkShowSelected;
        /// <summary>
        /// Its DataPropertyName ties the checkbox to the result column named Select, so tick states
        /// are read from and stored in the bound table.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn Select;
        private ZenbeVia.Windows.Forms.Timer tmrWarehouseStock;
        private ZenbeVia.Windows.Forms.Button btnRefresh;


    }
}
