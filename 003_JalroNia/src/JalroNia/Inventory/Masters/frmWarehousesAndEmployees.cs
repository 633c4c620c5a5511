/*
 * Provides a form for linking an employee to a warehouse in the current branch, listing those
 * links in a grid and deleting them. The constructor fills both combo boxes and creates 100 empty
 * grid rows. Add runs a stored procedure and writes the returned ID into the first free row. Load
 * clears the grid and writes each result row into the grid row with the same index. The Delete
 * link column removes a link using the ID held in the hidden EmpWarehouseID cell. Every database
 * call swallows exceptions, so a failure shows no message.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Masters
{
    public class frmWarehousesAndEmployees : ZenbeVia.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        public frmWarehousesAndEmployees()
        {
            components = null;

            InitializeComponent();
            cbEmployees.RefreshEmployees();
            
            cbWarehouses.RefreshWarehouse(true);
            // Rows are created up front because SetGrid and btnLoad_Click write into existing rows
            // by index instead of adding new ones.
            dgvWarehousesAndEmployees.Rows.Add(100);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            int ID = 0;
           
            try
            {

                // An _ID of 0 is sent with the chosen warehouse and employee values; the
                // procedure's scalar result is then read as the link's ID.
                object[,] Params ={

                    {"_BRANCHID",ZenbeVia.General.BRANCHID},
                    {"_ID", 0},
                    {"_WAREHOUSEID", Convert.ToInt32(cbWarehouses.SelectedValue)},
                    {"_EMPLOYEEID", Convert.ToInt32(cbEmployees.SelectedValue)},
                    

                };

                ID = Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("XtraSpEmployeesWarehouses", Params));
                // Only a positive ID adds a grid row, so a result of 0 or less leaves the grid as
                // it was.
                if (ID > 0)
                {
                    SetGrid(cbEmployees.Text, cbWarehouses.Text, ID);
                }
            }
            catch (Exception)
            {
            }
        }
        private void SetGrid(string Employee, string Warehouse, long ID)
        {
            int FirstFreeRow = 0;
            try
            {
                // The ID is stored as text in the hidden EmpWarehouseID column, where the delete
                // handler parses it back.
                FirstFreeRow = dgvWarehousesAndEmployees.FirstFreeRow;
                dgvWarehousesAndEmployees.Rows[FirstFreeRow].Cells["Warehouse"].Value = Warehouse;
                dgvWarehousesAndEmployees.Rows[FirstFreeRow].Cells["Employee"].Value = Employee;
                dgvWarehousesAndEmployees.Rows[FirstFreeRow].Cells["EmpWarehouseID"].Value = ID.ToString();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the result of ExecuteNonQuery_SP, or false if the call throws.
        /// </summary>
        private bool DeleteRecord(int id)
        {
            bool retval = false;
            DataSet dsLineItem = new DataSet();
            try
            {
                object[,] Params ={

                    {"@_ID", id},

                };

                retval = ZenbeVia.DB.ExecuteNonQuery_SP("XtraSpEmployeesWarehousesDelete", Params);
                
            }
            catch (Exception)
            {
            }
            return retval;
        }

        private void dgvWarehousesAndEmployees_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

            // Header cells report an index of -1, so clicks on them are ignored here.
            if (e.ColumnIndex > -1 && e.RowIndex > -1)
            {
                if (dgvWarehousesAndEmployees.Columns[e.ColumnIndex].Name == "Delete")
                {
                    int ID;
                    // The row is removed only when its hidden ID parses as an int and the delete
                    // call returns true; a row with an empty ID cell fails the parse and stays.
                    if (int.TryParse(Convert.ToString(dgvWarehousesAndEmployees.Rows[e.RowIndex].Cells["EmpWarehouseID"].FormattedValue), out ID) && DeleteRecord(ID))
                    {
                        dgvWarehousesAndEmployees.Rows.RemoveAt(e.RowIndex);
                    }
                }
            }
        }

        private void btnLoad_Click(object sender, EventArgs e)
        {
            try
            {
                // The grid is cleared before the query runs, so the old rows are gone even if the
                // query fails.
                dgvWarehousesAndEmployees.ClearGridView();
                DataSet dsLoad = new DataSet();
                object[,] Params ={

                    {"_BRANCHID",ZenbeVia.General.BRANCHID}

                };

                dsLoad = ZenbeVia.DB.ExecuteQuery_SP("XtraSpWarehousesEmployeesList", Params);
                if (dsLoad.Tables[0].Rows.Count > 0)
                {
                    // Result row i fills grid row i; for example, three results fill rows 0, 1 and
                    // 2, and the ID column goes into EmpWarehouseID.
                    for (int i = 0; i < dsLoad.Tables[0].Rows.Count; i++)
                    {
                        dgvWarehousesAndEmployees.Rows[i].Cells["Employee"].Value = dsLoad.Tables[0].Rows[i]["Employee"].ToString();
                        dgvWarehousesAndEmployees.Rows[i].Cells["Warehouse"].Value = dsLoad.Tables[0].Rows[i]["Warehouse"].ToString();
                        dgvWarehousesAndEmployees.Rows[i].Cells["EmpWarehouseID"].Value = dsLoad.Tables[0].Rows[i]["ID"].ToString();
                    }
                }
             }
            catch (Exception)
            {
            }

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.titleLabel1 = new ZenbeVia.Windows.Forms.TitleLabel();
            this.lineSeprator1 = new ZenbeVia.Windows.Forms.LineSeprator();
            this.cbEmployees = new ZenleTo.EmployeeCombo();
            this.cbWarehouses = new ZenleTo.WarehouseCombo();
            this.label1 = new ZenbeVia.Windows.Forms.Label();
            this.label2 = new ZenbeVia.Windows.Forms.Label();
            this.btnAdd = new ZenbeVia.Windows.Forms.Button();
            this.dgvWarehousesAndEmployees = new ZenbeVia.Windows.Forms.DataGridView();
            this.btnLoad = new ZenbeVia.Windows.Forms.Button();
            this.Employee = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Warehouse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.WarehouseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmployeeID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EmpWarehouseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Delete = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehousesAndEmployees)).BeginInit();
            this.SuspendLayout();
            // 
            // titleLabel1
            // 
            this.titleLabel1.AutoSize = true;
            this.titleLabel1.ControlCode = null;
            this.titleLabel1.Font = new System.Drawing.Font("Century Gothic", 16F, System.Drawing.FontStyle.Bold);
            this.titleLabel1.ForeColor = System.Drawing.Color.Blue;
            this.titleLabel1.Location = new System.Drawing.Point(167, 7);
            this.titleLabel1.Name = "titleLabel1";
            this.titleLabel1.Size = new System.Drawing.Size(303, 26);
            this.titleLabel1.TabIndex = 117;
            this.titleLabel1.Text = "Warehouses And Employees";
            // 
            // lineSeprator1
            // 
            this.lineSeprator1.Location = new System.Drawing.Point(-4, 36);
            this.lineSeprator1.Name = "lineSeprator1";
            this.lineSeprator1.Size = new System.Drawing.Size(647, 11);
            this.lineSeprator1.TabIndex = 118;
            this.lineSeprator1.TabStop = false;
            // 
            // cbEmployees
            // 
            this.cbEmployees.AllowDrop = true;
            this.cbEmployees.AllowEmptyString = true;
            this.cbEmployees.AllowNonListItem = false;
            this.cbEmployees.AutoFocusToPreviousControl = true;
            this.cbEmployees.AutoFoucsToNextControl = true;
            this.cbEmployees.ControlCode = null;
            this.cbEmployees.ControlValue = null;
            this.cbEmployees.EmpType = ZenleTo.EmployeeCombo.EmployeeType.All;
            this.cbEmployees.FormattingEnabled = true;
            this.cbEmployees.HasControlKeyPressed = false;
            this.cbEmployees.Location = new System.Drawing.Point(12, 70);
            this.cbEmployees.Name = "cbEmployees";
            this.cbEmployees.RefreshOnFocus = true;
            this.cbEmployees.Size = new System.Drawing.Size(263, 21);
            this.cbEmployees.TabIndex = 119;
            // 
            // cbWarehouses
            // 
            this.cbWarehouses.AllowDrop = true;
            this.cbWarehouses.AllowEmptyString = true;
            this.cbWarehouses.AllowNonListItem = false;
            this.cbWarehouses.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbWarehouses.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbWarehouses.AutoFocusToPreviousControl = true;
            this.cbWarehouses.AutoFoucsToNextControl = true;
            this.cbWarehouses.ControlCode = null;
            this.cbWarehouses.ControlValue = null;
            this.cbWarehouses.FormattingEnabled = true;
            this.cbWarehouses.HasControlKeyPressed = false;
            this.cbWarehouses.Location = new System.Drawing.Point(288, 70);
            this.cbWarehouses.Name = "cbWarehouses";
            this.cbWarehouses.RefreshOnFocus = false;
            this.cbWarehouses.Size = new System.Drawing.Size(146, 21);
            this.cbWarehouses.StockWarehouse = ZenleTo.WarehouseCombo.StockType.All;
            this.cbWarehouses.TabIndex = 120;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ControlCode = null;
            this.label1.Location = new System.Drawing.Point(9, 54);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 121;
            this.label1.Text = "Employees";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ControlCode = null;
            this.label2.Location = new System.Drawing.Point(285, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 121;
            this.label2.Text = "Warehouses";
            // 
            // btnAdd
            // 
            this.btnAdd.ButtonValue = null;
            this.btnAdd.ControlCode = null;
            this.btnAdd.Location = new System.Drawing.Point(452, 55);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(92, 37);
            this.btnAdd.TabIndex = 122;
            this.btnAdd.Text = "A&dd";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // dgvWarehousesAndEmployees
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(242)))), ((int)(((byte)(255)))));
            this.dgvWarehousesAndEmployees.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvWarehousesAndEmployees.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvWarehousesAndEmployees.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Employee,
            this.Warehouse,
            this.WarehouseID,
            this.EmployeeID,
            this.EmpWarehouseID,
            this.Delete});
            this.dgvWarehousesAndEmployees.ControlCode = null;
            this.dgvWarehousesAndEmployees.CustomeErrorText = "";
            this.dgvWarehousesAndEmployees.FirstVisibleWritableColumnIndex = 0;
            this.dgvWarehousesAndEmployees.GridViewCode = "r8L9isbo";
            this.dgvWarehousesAndEmployees.LastKey = System.Windows.Forms.Keys.None;
            this.dgvWarehousesAndEmployees.Location = new System.Drawing.Point(12, 97);
            this.dgvWarehousesAndEmployees.MoveToNextOnEnterKey = true;
            this.dgvWarehousesAndEmployees.Name = "dgvWarehousesAndEmployees";
            this.dgvWarehousesAndEmployees.RequiredColumnIndex = 0;
            this.dgvWarehousesAndEmployees.ShowAutoSummary = false;
            this.dgvWarehousesAndEmployees.ShowSummaryRow = false;
            this.dgvWarehousesAndEmployees.Size = new System.Drawing.Size(614, 308);
            this.dgvWarehousesAndEmployees.TabIndex = 123;
            this.dgvWarehousesAndEmployees.UserNavigation = false;
            this.dgvWarehousesAndEmployees.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvWarehousesAndEmployees_CellContentClick);
            // 
            // btnLoad
            // 
            this.btnLoad.ButtonValue = null;
            this.btnLoad.ControlCode = null;
            this.btnLoad.Location = new System.Drawing.Point(550, 54);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(76, 37);
            this.btnLoad.TabIndex = 122;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = true;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // Employee
            // 
            this.Employee.HeaderText = "Employee";
            this.Employee.Name = "Employee";
            this.Employee.Width = 300;
            // 
            // Warehouse
            // 
            this.Warehouse.HeaderText = "Warehouse";
            this.Warehouse.Name = "Warehouse";
            this.Warehouse.Width = 200;
            // 
            // WarehouseID
            // 
            this.WarehouseID.HeaderText = "WarehouseID";
            this.WarehouseID.Name = "WarehouseID";
            this.WarehouseID.Visible = false;
            // 
            // EmployeeID
            // 
            this.EmployeeID.HeaderText = "EmployeeID";
            this.EmployeeID.Name = "EmployeeID";
            this.EmployeeID.Visible = false;
            // 
            // EmpWarehouseID
            // 
            this.EmpWarehouseID.HeaderText = "EmpWarehouseID";
            this.EmpWarehouseID.Name = "EmpWarehouseID";
            this.EmpWarehouseID.Visible = false;
            // 
            // Delete
            // 
            this.Delete.HeaderText = "";
            this.Delete.Name = "Delete";
            this.Delete.Text = "Delete";
            this.Delete.UseColumnTextForLinkValue = true;
            this.Delete.Width = 50;
            // 
            // frmWarehousesAndEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 417);
            this.Controls.Add(this.dgvWarehousesAndEmployees);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbWarehouses);
            this.Controls.Add(this.cbEmployees);
            this.Controls.Add(this.titleLabel1);
            this.Controls.Add(this.lineSeprator1);
            this.KeyPreview = true;
            this.Name = "frmWarehousesAndEmployees";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Warehouses And Employees";
            ((System.ComponentModel.ISupportInitialize)(this.dgvWarehousesAndEmployees)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ZenbeVia.Windows.Forms.TitleLabel titleLabel1;
        private ZenbeVia.Windows.Forms.LineSeprator lineSeprator1;
        private ZenleTo.EmployeeCombo cbEmployees;
        private ZenleTo.WarehouseCombo cbWarehouses;
        private ZenbeVia.Windows.Forms.Label label1;
        private ZenbeVia.Windows.Forms.Label label2;
        private ZenbeVia.Windows.Forms.Button btnAdd;
        private ZenbeVia.Windows.Forms.DataGridView dgvWarehousesAndEmployees;
        private ZenbeVia.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Employee;
        private System.Windows.Forms.DataGridViewTextBoxColumn Warehouse;
        private System.Windows.Forms.DataGridViewTextBoxColumn WarehouseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn EmployeeID;
        /// <summary>
        /// Holds the link ID that SetGrid and btnLoad_Click write and the Delete handler reads.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn EmpWarehouseID;
        private System.Windows.Forms.DataGridViewLinkColumn Delete;
    }
}
