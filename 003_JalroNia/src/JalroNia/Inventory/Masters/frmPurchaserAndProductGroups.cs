/*
 * Assigns product groups to a purchaser for the current branch (General.BRANCHID) and removes them
 * again. In the left panel, choosing a purchaser lists the groups not yet assigned through
 * Sp_UnAssignedPurchaserProductGroups. Pressing Assign sends each row ticked in the Sel column to
 * Sp_tblPurchaserProductGroup. The right panel lists a purchaser's assigned groups through
 * Sp_AssignedPurchaserProductGroups, and pressing Remove sends each row ticked in the Remove
 * column to Sp_DeletePurchaserProductGroup. After each change the affected grids are reloaded, so
 * a group moves from one list to the other.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Masters
{
    using General = ZenbeVia.General;
    public class frmPurchaserAndProductGroups : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;
        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenleTo.EmployeeCombo cbNewPurchaser;
        private ZenbeVia.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox grpBoxNew;
        private System.Windows.Forms.GroupBox groupBox1;
        private ZenleTo.EmployeeCombo cbAssignedPurchaser;
        private ZenbeVia.Windows.Forms.Label label3;
        private ZenbeVia.Windows.Forms.DataGridView dgvAssignedGroups;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private ZenbeVia.Windows.Forms.DataGridView dgvNewGroups;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProductGroup;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Sel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ProductGroupID;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        private System.Windows.Forms.DataGridViewTextBoxColumn AssignedGroupName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Remove;
        private System.Windows.Forms.DataGridViewCheckBoxColumn AssignedProductGroupID;

        /// <summary>
        /// Fills both purchaser combos and clears their selection. The SelectedIndexChanged
        /// handlers skip index -1, so no groups load until the user picks a purchaser.
        /// </summary>
        public frmPurchaserAndProductGroups()
        {
            InitializeComponent();
            cbNewPurchaser.RefreshEmployees();
            cbAssignedPurchaser.RefreshEmployees();
            cbNewPurchaser.SelectedIndex = -1;
            cbAssignedPurchaser.SelectedIndex = -1;
        }
        #region Methods
        /// <summary>
        /// Reads the purchaser from cbNewPurchaser. A null SelectedValue converts to 0.
        /// </summary>
        void ListUnAssignedProductGroups()
        {
            DataSet ds = new DataSet();
            try
            {
                var param = new object[,]{
                    { "@BranchID", General.BRANCHID },
                    { "@EmpID",  Convert.ToInt32(cbNewPurchaser.SelectedValue) },
                };
                ds = DB.ExecuteQuery_SP("Sp_UnAssignedPurchaserProductGroups", param);
                // When no rows come back, the grid is emptied instead of bound, so it does not
                // keep the previous purchaser's groups.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    this.dgvNewGroups.DataSource = ds.Tables[0];
                }
                else
                {
                    while (dgvNewGroups.Rows.Count >= 1)
                    {
                        dgvNewGroups.Rows.RemoveAt(0);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Takes the purchaser ID as an argument rather than reading a combo. This lets
        /// btnAddNew_Click show the purchaser it has just assigned to.
        /// </summary>
        void ListAssignedProductGroups(int PurchaserID)
        {
            DataSet ds = new DataSet();
            try
            {
                var param = new object[,]{
                    { "@BranchID", General.BRANCHID },
                    { "@EmpID",  PurchaserID },
                };
                ds = DB.ExecuteQuery_SP("Sp_AssignedPurchaserProductGroups", param);
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    this.dgvAssignedGroups.DataSource = ds.Tables[0];
                    // The ID column is hidden after binding but is still read by btnRemove_Click
                    // for each ticked row.
                    this.dgvAssignedGroups.Columns["AssignedProductGroupID"].Visible = false;
                }
                else
                {
                    while (dgvAssignedGroups.Rows.Count >= 1)
                    {
                        dgvAssignedGroups.Rows.RemoveAt(0);
                    }
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void cbNewPurchaser_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips the cleared selection (-1) set in the constructor.
            if (cbNewPurchaser.SelectedIndex != -1)
            {
                ListUnAssignedProductGroups();
            }
        }

        /// <summary>
        /// Returns the scalar from the stored procedure as an int. btnAddNew_Click ignores this
        /// value.
        /// </summary>
        int AssignProductGroups(int ProductGroupID)
        {
            int result = 0;
            var param = new object[,]{
                    { "@BranchID", General.BRANCHID },
                    { "@EmpID", Convert.ToInt32(cbNewPurchaser.SelectedValue) },
                    { "@ProductGroupID", ProductGroupID }
                };
            result = Convert.ToInt32(DB.ExecuteScalar_SP("Sp_tblPurchaserProductGroup", param));
            return result;
        }

        /// <summary>
        /// Uses the purchaser from cbAssignedPurchaser, the right-hand panel, not from
        /// cbNewPurchaser.
        /// </summary>
        void UnAssignProductGroups(int ProductGroupID)
        {
            var param = new object[,]{
                    { "@BranchID", General.BRANCHID },
                    { "@EmpID", Convert.ToInt32(cbAssignedPurchaser.SelectedValue) },
                    { "@ProductGroupID", ProductGroupID }
                };
            DB.ExecuteNonQuery_SP("Sp_DeletePurchaserProductGroup", param);
        }
        #endregion

        #region Events
        private void btnAddNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Makes one stored-procedure call per ticked row. For example, ticking rows 0 and
                // 2 makes two calls. A checkbox cell that was never touched holds null, which
                // converts to false.
                for (int i = 0; i < dgvNewGroups.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvNewGroups.Rows[i].Cells["Sel"].Value))
                    {
                        AssignProductGroups(Convert.ToInt32(dgvNewGroups.Rows[i].Cells["ProductGroupID"].Value));
                    }
                }
                // Points the right panel at the same purchaser so the new assignments show up
                // there.
                cbAssignedPurchaser.SelectedValue = cbNewPurchaser.SelectedValue;
                // The list is loaded explicitly with the new purchaser's ID rather than left to
                // the combo's change event.
                ListAssignedProductGroups(Convert.ToInt32(cbNewPurchaser.SelectedValue));
                // Reloads the left grid so the groups just assigned drop out of the unassigned
                // list.
                ListUnAssignedProductGroups();
            }
            catch (Exception ex)
            {

            }
        }

        private void cbAssignedPurchaser_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Lists groups only when the combo has items and a real selection, not the -1 set
                // in the constructor.
                if (cbAssignedPurchaser.Items.Count > 0)
                    if (cbAssignedPurchaser.SelectedIndex != -1)
                    {
                        ListAssignedProductGroups(Convert.ToInt32(cbAssignedPurchaser.SelectedValue));
                    }
            }
            catch (Exception ex)
            {

            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            // Does nothing when the assigned grid is empty.
            if (dgvAssignedGroups.Rows.Count > 0)
            {
                for (int i = 0; i < dgvAssignedGroups.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvAssignedGroups.Rows[i].Cells["Remove"].Value))
                    {
                        // Reads the hidden AssignedProductGroupID column of each row ticked in
                        // Remove.
                        UnAssignProductGroups(Convert.ToInt32(dgvAssignedGroups.Rows[i].Cells["AssignedProductGroupID"].Value));
                    }
                }
                // Reloads the right grid so the deleted groups disappear.
                ListAssignedProductGroups(Convert.ToInt32(cbAssignedPurchaser.SelectedValue));
                // If both combos show the same purchaser, the removed groups are unassigned again,
                // so the left grid is refreshed. Otherwise the left grid belongs to another
                // purchaser and is left unchanged.
                if (Convert.ToInt32(cbAssignedPurchaser.SelectedValue) == Convert.ToInt32(cbNewPurchaser.SelectedValue))
                {
                    ListUnAssignedProductGroups();
                }
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbNewPurchaser = new ZenleTo.EmployeeCombo();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.grpBoxNew = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbAssignedPurchaser = new ZenleTo.EmployeeCombo();
            this.label3 = new ZenbeVia.Windows.Forms.Label();
            this.dgvAssignedGroups = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.dgvNewGroups = new ZenbeVia.Windows.Forms.DataGridView();
            this.ProductGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ProductGroupID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.AssignedGroupName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remove = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.AssignedProductGroupID = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grpBoxNew.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssignedGroups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNewGroups)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(302, 9);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(300, 26);
            this.titleLabel1.TabIndex = 117;
            this.titleLabel1.Text = "Assign - Purchaser And Product Group";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-22, 36);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(915, 11);
            this.lineSeprator1.TabIndex = 118;
            this.lineSeprator1.TabStop = false;
            // 
            // cbNewPurchaser
            // 
            this.cbNewPurchaser.AllowDrop = true;
            this.cbNewPurchaser.AllowEmptyString = true;
            this.cbNewPurchaser.AllowNonListItem = false;
            this.cbNewPurchaser.AutoFocusToPreviousControl = true;
            this.cbNewPurchaser.AutoFoucsToNextControl = true;
            this.cbNewPurchaser.ControlCode = null;
            this.cbNewPurchaser.ControlValue = null;
            this.cbNewPurchaser.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbNewPurchaser.FormattingEnabled = true;
            this.cbNewPurchaser.HasControlKeyPressed = false;
            this.cbNewPurchaser.Location = new System.Drawing.Point(80, 19);
            this.cbNewPurchaser.Name = "cbNewPurchaser";
            this.cbNewPurchaser.RefreshOnFocus = true;
            this.cbNewPurchaser.Size = new System.Drawing.Size(217, 21);
            this.cbNewPurchaser.TabIndex = 146;
            this.cbNewPurchaser.SelectedIndexChanged += new System.EventHandler(this.cbNewPurchaser_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(8, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 145;
            this.label2.Text = "Purchaser";
            // 
            // grpBoxNew
            // 
            this.grpBoxNew.Controls.Add(this.btnAddNew);
            this.grpBoxNew.Controls.Add(this.dgvNewGroups);
            this.grpBoxNew.Controls.Add(this.cbNewPurchaser);
            this.grpBoxNew.Controls.Add(this.label2);
            this.grpBoxNew.Location = new System.Drawing.Point(5, 49);
            this.grpBoxNew.Name = "grpBoxNew";
            this.grpBoxNew.Size = new System.Drawing.Size(439, 435);
            this.grpBoxNew.TabIndex = 149;
            this.grpBoxNew.TabStop = false;
            this.grpBoxNew.Text = "Assign New Product Groups ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnRemove);
            this.groupBox1.Controls.Add(this.dgvAssignedGroups);
            this.groupBox1.Controls.Add(this.cbAssignedPurchaser);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(450, 49);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(439, 434);
            this.groupBox1.TabIndex = 150;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "List Assigned Product Groups ";
            // 
            // cbAssignedPurchaser
            // 
            this.cbAssignedPurchaser.AllowDrop = true;
            this.cbAssignedPurchaser.AllowEmptyString = true;
            this.cbAssignedPurchaser.AllowNonListItem = false;
            this.cbAssignedPurchaser.AutoFocusToPreviousControl = true;
            this.cbAssignedPurchaser.AutoFoucsToNextControl = true;
            this.cbAssignedPurchaser.ControlCode = null;
            this.cbAssignedPurchaser.ControlValue = null;
            this.cbAssignedPurchaser.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbAssignedPurchaser.FormattingEnabled = true;
            this.cbAssignedPurchaser.HasControlKeyPressed = false;
            this.cbAssignedPurchaser.Location = new System.Drawing.Point(80, 19);
            this.cbAssignedPurchaser.Name = "cbAssignedPurchaser";
            this.cbAssignedPurchaser.RefreshOnFocus = true;
            this.cbAssignedPurchaser.Size = new System.Drawing.Size(217, 21);
            this.cbAssignedPurchaser.TabIndex = 146;
            this.cbAssignedPurchaser.SelectedIndexChanged += new System.EventHandler(this.cbAssignedPurchaser_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ControlCode = null;
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 145;
            this.label3.Text = "Purchaser";
            // 
            // dgvAssignedGroups
            // 
            this.dgvAssignedGroups.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvAssignedGroups.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAssignedGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAssignedGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.AssignedGroupName,
            this.Remove,
            this.AssignedProductGroupID});
            this.dgvAssignedGroups.ControlCode = null;
            this.dgvAssignedGroups.CustomeErrorText = "";
            this.dgvAssignedGroups.FirstVisibleWritableColumnIndex = 0;
            this.dgvAssignedGroups.GridViewCode = "FRMPRGROMST";
            this.dgvAssignedGroups.LastKey = System.Windows.Forms.Keys.None;
            this.dgvAssignedGroups.Location = new System.Drawing.Point(6, 52);
            this.dgvAssignedGroups.MoveToNextOnEnterKey = true;
            this.dgvAssignedGroups.Name = "dgvAssignedGroups";
            this.dgvAssignedGroups.RequiredColumnIndex = 0;
            this.dgvAssignedGroups.ShowAutoSummary = false;
            this.dgvAssignedGroups.ShowSummaryRow = false;
            this.dgvAssignedGroups.Size = new System.Drawing.Size(426, 377);
            this.dgvAssignedGroups.TabIndex = 148;
            this.dgvAssignedGroups.UserNavigation = false;
            // 
            // btnAddNew
            // 
            this.btnAddNew.Location = new System.Drawing.Point(346, 16);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(84, 29);
            this.btnAddNew.TabIndex = 148;
            this.btnAddNew.Text = "Assign";
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // dgvNewGroups
            // 
            this.dgvNewGroups.AllowUserToAddRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvNewGroups.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvNewGroups.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvNewGroups.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ProductGroup,
            this.Sel,
            this.ProductGroupID});
            this.dgvNewGroups.ControlCode = null;
            this.dgvNewGroups.CustomeErrorText = "";
            this.dgvNewGroups.FirstVisibleWritableColumnIndex = 0;
            this.dgvNewGroups.GridViewCode = null;
            this.dgvNewGroups.LastKey = System.Windows.Forms.Keys.None;
            this.dgvNewGroups.Location = new System.Drawing.Point(6, 52);
            this.dgvNewGroups.MoveToNextOnEnterKey = true;
            this.dgvNewGroups.Name = "dgvNewGroups";
            this.dgvNewGroups.RequiredColumnIndex = 0;
            this.dgvNewGroups.ShowAutoSummary = false;
            this.dgvNewGroups.ShowSummaryRow = false;
            this.dgvNewGroups.Size = new System.Drawing.Size(426, 377);
            this.dgvNewGroups.TabIndex = 147;
            this.dgvNewGroups.UserNavigation = false;
            // 
            // ProductGroup
            // 
            this.ProductGroup.DataPropertyName = "ProductGroup";
            this.ProductGroup.HeaderText = "Product Groups";
            this.ProductGroup.Name = "ProductGroup";
            this.ProductGroup.Width = 250;
            // 
            // Sel
            // 
            this.Sel.HeaderText = "";
            this.Sel.Name = "Sel";
            this.Sel.Width = 40;
            // 
            // ProductGroupID
            // 
            this.ProductGroupID.DataPropertyName = "ProductGroupID";
            this.ProductGroupID.HeaderText = "ProductGroupID";
            this.ProductGroupID.Name = "ProductGroupID";
            this.ProductGroupID.Visible = false;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(348, 15);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Size = new System.Drawing.Size(84, 29);
            this.btnRemove.TabIndex = 149;
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            // 
            // AssignedGroupName
            // 
            this.AssignedGroupName.DataPropertyName = "AssignedGroupName";
            this.AssignedGroupName.HeaderText = "Product Groups";
            this.AssignedGroupName.Name = "AssignedGroupName";
            this.AssignedGroupName.Width = 250;
            // 
            // Remove
            // 
            this.Remove.HeaderText = "";
            this.Remove.Name = "Remove";
            this.Remove.Width = 40;
            // 
            // AssignedProductGroupID
            // 
            this.AssignedProductGroupID.DataPropertyName = "AssignedProductGroupID";
            this.AssignedProductGroupID.HeaderText = "ProductGroupID";
            this.AssignedProductGroupID.Name = "AssignedProductGroupID";
            this.AssignedProductGroupID.Visible = false;
            // 
            // frmPurchaserAndProductGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 488);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grpBoxNew);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator1);
            this.KeyPreview = true;
            this.Name = "frmPurchaserAndProductGroups";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Assign - Purchaser And Product Groups";
            this.grpBoxNew.ResumeLayout(false);
            this.grpBoxNew.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAssignedGroups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNewGroups)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }



}
