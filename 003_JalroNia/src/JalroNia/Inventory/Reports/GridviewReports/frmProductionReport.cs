/*
 * Shows a production report in a grid: on load it builds a title from the public filter fields,
 * defines twelve columns, runs a stored procedure with the date range and filters, and writes the
 * returned rows into the grid. Rows are grouped under voucher number and date headers and under
 * labels for the type code, with a bold subtotal row after each type group and a grand total at
 * the end. The filter fields are set by the caller before the form loads, and the Options button
 * opens frmProductionDialog pre-filled with them. ShowReport places every row it writes by the
 * shared gridRow counter.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using ZenbeVia;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    public class frmProductionReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// Holds the last procedure result; it is replaced only when the query succeeds, so after a
        /// failure it keeps what it held before, which on first run is the empty set from the
        /// constructor.
        /// </summary>
        DataSet ds;

        /// <summary>
        /// Date range of the report; the title prints both dates and the query uses them as its
        /// bounds.
        /// </summary>
        public DateTime dtpFrom, dtpTo;
        /// <summary>
        /// Filter ids where any value of 0 or below means no filter, since every check in this form
        /// tests for greater than 0.
        /// </summary>
        public long ProductID, ProductGpID, BrandID, WarehouseID;
        /// <summary>
        /// Display names shown in the title next to the matching id, only when that id is above 0.
        /// </summary>
        public string Product, ProductGroup, Brand, Warehouse;
        /// <summary>
        /// Index of the grid row ShowReport writes next; one empty row always sits at this index,
        /// because each write is followed by Rows.Add before gridRow advances.
        /// </summary>
        int gridRow;
        public long EmployeeID;
        public string EmployeeName;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmProductionReport()
        {
            ds = new DataSet();
            ProductID = -1;
            ProductGpID = -1;
            BrandID = -1;
            // Unlike the other ids this starts at 1, so the warehouse filter counts as set by
            // default and the title shows a Warehouse part.
            WarehouseID = 1;
            Product = "";
            ProductGroup = "";
            Brand = "";
            Warehouse = "";
            gridRow = 0;
            EmployeeID = -1;
            EmployeeName = "";

            //
            // Required designer code
            //
            InitializeComponent();

            if (CloseFormIfOpened)
                CloseOpenedForm(this.Name);

            ReportCode = "INV_PR";
            dgvReport.ControlCode = "INV_PR_DGV";
            dgvReport.GridViewCode = "INVPRDGV";

            btnOptions.Click += new EventHandler(btnOptions_Click);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// Copies the current filters into a new dialog: each id above 0 selects its combo value
        /// and ticks its box, otherwise the combo is cleared and the box unticked. The employee is
        /// only pushed when set, so otherwise the dialog keeps its own defaults. The dialog is
        /// shown modelessly, so this handler returns at once.
        /// </summary>
        private void btnOptions_Click(object sender, EventArgs e)
        {
            frmProductionDialog frm = new frmProductionDialog();

            frm.dtpDateFrom.Value = dtpFrom;
            frm.dtpDateTo.Value = dtpTo;

            if (BrandID > 0)
            {
                frm.cbBrand.SelectedValue = BrandID;
                frm.chkBrand.Checked = true;
            }
            else
            {
                frm.cbBrand.SelectedIndex = -1;
                frm.chkBrand.Checked = false;
            }

            if (ProductID > 0)
            {
                frm.cbProduct.SelectedValue = ProductID;
                frm.chkProducts.Checked = true;
            }
            else
            {
                frm.cbProduct.SelectedIndex = -1;
                frm.chkProducts.Checked = false;
            }
            if (ProductGpID > 0)
            {
                frm.cbProductGroup.SelectedValue = ProductGpID;
                frm.chkProductGp.Checked = true;
            }
            else
            {
                frm.cbProductGroup.SelectedIndex = -1;
                frm.chkProductGp.Checked = false;
            }
            if (WarehouseID > 0)
            {
                frm.cbWarehouse.SelectedValue = WarehouseID;
                frm.ckbWarehouse.Checked = true;
            }
            else
            {
                frm.cbWarehouse.SelectedIndex = -1;
                frm.ckbWarehouse.Checked = false;
            }

            if (EmployeeID > 0)
            {
                frm.cbEmployee.SelectedValue = EmployeeID;
                frm.chkEmployee.Checked = true;
            }

            frm.Show();
        }

        /// <summary>
        /// Column indexes fixed here are what ShowReport writes to by number: 6 and 10 also carry
        /// subtotals, and Rate in column 9 is filled but hidden.
        /// </summary>
        private void InitializeGrid()
        {
            dgvReport.ColumnCount = 12;
            dgvReport.Columns[0].Name = "Date";
            dgvReport.Columns[0].Width = 60;
            dgvReport.Columns[1].Name = "Voucher No:";
            dgvReport.Columns[1].Width = 80;
            dgvReport.Columns[2].Name = "Product";
            dgvReport.Columns[2].Width = 100;
            dgvReport.Columns[3].Name = "Batch";
            dgvReport.Columns[3].Width = 60;
            dgvReport.Columns[4].Name = "UOM";
            dgvReport.Columns[4].Width = 60;
            dgvReport.Columns[5].Name = "Narration";
            dgvReport.Columns[5].Width = 150;
            dgvReport.Columns[6].Name = "Quantity";
            dgvReport.Columns[6].Width = 70;
            dgvReport.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[7].Name = "Free Quantity";
            dgvReport.Columns[7].Width = 70;
            dgvReport.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[8].Name = "Total Qty.";
            dgvReport.Columns[8].Width = 70;
            dgvReport.Columns[8].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[9].Name = "Rate";
            dgvReport.Columns[9].Visible = false;
            dgvReport.Columns[9].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[9].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvReport.Columns[10].Name = "Total Amount";
            dgvReport.Columns[10].Width = 70;
            dgvReport.Columns[10].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns[11].Name = "Workstation";
            dgvReport.Columns[11].Width = 70;
        }

        /// <summary>
        /// The title gets one part per filter whose id is above 0. The grid must be set up before
        /// generateReport, since ShowReport addresses cells by column index.
        /// </summary>
        private void frmProductionReport_Load(object sender, EventArgs e)
        {
            this.Text = "Production Report";
            lblReportTitle.Text = "From " + dtpFrom.ToString("dd-MMM-yyyy") + " To " + dtpTo.ToString("dd-MMM-yyyy");
            if (BrandID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Brand: " + Brand;
            }
            if (ProductID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Product: " + Product;
            }
            if (ProductGpID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Product Group: " + ProductGroup;
            }
            if (WarehouseID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Warehouse: " + Warehouse;
            }
            if (EmployeeID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Employee: " + EmployeeName;
            }
            InitializeGrid();
            generateReport();
        }

        private void generateReport()
        {
            getReport();
            // With no table or no rows the grid is left without data or total rows.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                ShowReport();
        }

        /// <summary>
        /// The production report procedure, the one the pivot production report calls too.
        /// </summary>
        private string getSpName()
        {
            return "P3021_ProductionReport";
        }

        private void getReport()
        {
            try
            {
                // Ids are sent as they are, including -1 for no filter; ToDate is the day after
                // dtpTo, EmployeeID goes as AccountID, and BatchNo is always empty.
                object[,] values = new object[,] { {"BranchID", General.BRANCHID},
                                                   {"FromDate", dtpFrom},
                                                   {"ToDate", dtpTo.AddDays(1)},
                                                   {"WarehouseID", WarehouseID},
                                                   {"ProductID", ProductID},
                                                   {"ProductGroupID", ProductGpID},
                                                   {"BrandID", BrandID},
                                                   {"BatchNo", ""},
                                                   {"AccountID", EmployeeID}
                                                 };
                // Any exception from the call is swallowed, so the user sees no error and
                // generateReport just finds ds unchanged.
                ds = DB.ExecuteQuery_SP(getSpName(), values);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Walks the rows in the order returned, so grouping relies on that order: a change in Vno
        /// writes a header row and a change in DCType closes the previous group. Trace from an
        /// empty grid: the first row adds row 0, its voucher goes to row 0, its type label to row
        /// 1, its details to row 2, and gridRow becomes 3.
        /// </summary>
        private void ShowReport()
        {
            string vNo = "", strItem = "";
            double total = 0, totalAll = 0, qty = 0, totalQty = 0;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                dgvReport.Rows.Add();
                // The gridRow > 1 test skips the subtotal before the very first group, when
                // gridRow is still 0; the subtotal is checked before the voucher header, so it
                // lands above the next voucher.
                if (strItem != ds.Tables[0].Rows[i]["DCType"].ToString())
                {
                    if (gridRow > 1)
                    {
                        // Subtotals are stored as raw doubles, while detail cells hold formatted
                        // strings.
                        dgvReport.Rows[gridRow].Cells[6].Value = qty;
                        dgvReport.Rows[gridRow].Cells[10].Value = total;
                        qty = 0;
                        total = 0;
                        dgvReport.SetRowBold(gridRow);
                        dgvReport.Rows.Add();
                        gridRow++;
                    }
                }
                if (vNo != ds.Tables[0].Rows[i]["Vno"].ToString())
                {
                    vNo = ds.Tables[0].Rows[i]["Vno"].ToString();
                    dgvReport.Rows[gridRow].Cells[1].Value = vNo;
                    // Vdate goes through its string form; text that does not convert throws here,
                    // and nothing in ShowReport catches it.
                    dgvReport.Rows[gridRow].Cells[0].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["Vdate"].ToString()).ToString("dd-MMM-yyyy");
                    dgvReport.Rows.Add();
                    gridRow++;
                }
                if (strItem != ds.Tables[0].Rows[i]["DCType"].ToString())
                {
                    strItem = ds.Tables[0].Rows[i]["DCType"].ToString();
                    // Only these four codes get a label; any other code still gets a bold row,
                    // left blank.
                    if (strItem == "I")
                        dgvReport.Rows[gridRow].Cells[2].Value = "Output";
                    else if (strItem == "R")
                        dgvReport.Rows[gridRow].Cells[2].Value = "Return";
                    else if (strItem == "M")
                        dgvReport.Rows[gridRow].Cells[2].Value = "Material";
                    else if (strItem == "W")
                        dgvReport.Rows[gridRow].Cells[2].Value = "Wastage";
                    dgvReport.SetRowBold(gridRow);
                    dgvReport.Rows.Add();
                    gridRow++;
                }

                dgvReport.Rows[gridRow].Cells[3].Value = ds.Tables[0].Rows[i]["Batch"].ToString();
                dgvReport.Rows[gridRow].Cells[4].Value = ds.Tables[0].Rows[i]["ProductUnit"].ToString();
                // Quantity, total quantity, rate and amount are written as strings in the numeric
                // format from General.GetNumericFormat.
                dgvReport.Rows[gridRow].Cells[6].Value = General.Val(ds.Tables[0].Rows[i]["Qty"].ToString()).ToString(General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[5].Value = ds.Tables[0].Rows[i]["Narration"].ToString();
                dgvReport.Rows[gridRow].Cells[8].Value = General.Val(ds.Tables[0].Rows[i]["TotalQty"].ToString()).ToString(General.GetNumericFormat());
                // Free quantity is written as it comes and is never summed.
                dgvReport.Rows[gridRow].Cells[7].Value = ds.Tables[0].Rows[i]["FreeQty"].ToString();
                dgvReport.Rows[gridRow].Cells[9].Value = General.Val(ds.Tables[0].Rows[i]["Rate"].ToString()).ToString(General.GetNumericFormat());
                dgvReport.Rows[gridRow].Cells[10].Value = General.Val(ds.Tables[0].Rows[i]["Amount"].ToString()).ToString(General.GetNumericFormat());
                // The sums pass the formatted cell text back through General.Val, so totals add
                // the displayed values rather than the raw columns.
                total += General.Val(dgvReport.Rows[gridRow].Cells[10].Value);
                qty += General.Val(dgvReport.Rows[gridRow].Cells[6].Value);
                // totalQty and totalAll are never reset and feed the grand total, while qty and
                // total reset at each type change.
                totalQty += General.Val(dgvReport.Rows[gridRow].Cells[6].Value);
                totalAll += General.Val(dgvReport.Rows[gridRow].Cells[10].Value);
                gridRow++;
            }
            // Closes the last group with its subtotal, then adds a bold Total label row and a bold
            // row with the overall quantity and amount, giving three rows after the data.
            dgvReport.Rows.Add();
            dgvReport.Rows[gridRow].Cells[6].Value = qty;
            dgvReport.Rows[gridRow].Cells[10].Value = total;
            total = 0; qty = 0;
            dgvReport.SetRowBold(gridRow);
            gridRow++;
            dgvReport.Rows.Add();
            dgvReport.Rows[gridRow].Cells[2].Value = "Total";
            dgvReport.SetRowBold(gridRow);
            gridRow++;
            dgvReport.Rows.Add();
            dgvReport.Rows[gridRow].Cells[6].Value = totalQty;
            dgvReport.Rows[gridRow].Cells[10].Value = totalAll;
            dgvReport.SetRowBold(gridRow);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base form handles the rest.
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
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmProductionReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 497);
            this.Name = "frmProductionReport";
            this.Text = "Report";
            this.Load += new System.EventHandler(this.frmProductionReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
