/*
 * Shows a detail LPO report in a grid, filled from the stored procedure RPTLPOREPORT and filtered
 * by supplier, product, group, category and section IDs that the caller sets in public fields
 * before the form loads. Any ID of zero or less means no filter. On Load the title label is built
 * from those fields, then generateReport runs. generateReport fetches the data through
 * getRegisterReport and passes it to formatRegisterReport, which binds the grid and sets its
 * column widths and alignment. Refresh runs the same path again with the current field values, and
 * Options opens frmLPOReportDialog preset from those fields.
 */
using System;
using System.Windows.Forms;    // Control
using System.Drawing;          // Font
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using General = ZenbeVia.General;
    /// <summary>
    /// A report window that runs inside the main MDI frame and displays its rows in dgvReport.
    /// </summary>
    public class frmLPOReport : ReportForm
    {
        /// <summary>
        /// If CloseFormIfOpened is set, an already open form with this name is closed first. The
        /// button handlers are attached here, while the Load handler is attached in
        /// InitializeComponent.
        /// </summary>
        public frmLPOReport()
        {
            InitializeComponent();
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            MdiParent = General.objFrmMain;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);

            this.ReportCode = "LPODETAIL";
            this.FormCode = "IRS043";
            this.dgvReport.ControlCode = "PRODUCTDGVMASTER";
            this.dgvReport.GridViewCode = "PRODUCTFORMGVMASTER";
        }


        /// <summary>
        /// These display names are read only when the title is built in Load, so each should match
        /// its ID below.
        /// </summary>
        public string SupplierName = "";
        public string ProductName = "";
        public string GroupName = "";
        public string Section = "";
        public string ProductCategory = "";

        /// <summary>
        /// The default of -1 means ALL. Load and Options test for a value greater than zero, but
        /// getRegisterReport passes each value to the procedure unchanged.
        /// </summary>
        public Int64 SupplierledgerID = -1;
        public Int64 ProductID = -1;
        public Int64 ProductGroupID = -1;
        public Int64 SectionID = -1;
        public Int64 ProductCategoryID = -1;          


        /// <summary>
        /// A filter checkbox is checked only when its ID is positive. For example, with ProductID =
        /// -1, ckbProducts stays unchecked. SectionID is not copied into the dialog, and the dialog
        /// opens modally.
        /// </summary>
        private void btnOptions_Click(object sender, System.EventArgs e)
        {
            frmLPOReportDialog f = new frmLPOReportDialog();
            f.cbSupplier.SelectedValue = SupplierledgerID;
            f.cbProduct.SelectedValue = ProductID;
            f.cbProductGroup.SelectedValue = ProductGroupID;

            if (SupplierledgerID > 0)
            {
                f.ckbSupplier.Checked = true;                
            }
            else
                f.ckbSupplier.Checked = false;

            if (ProductID > 0)
            {
                f.ckbProducts.Checked = true;
                f.cbProduct.SelectedValue = ProductID;
            }
            else
                f.ckbProducts.Checked = false;

            if (ProductGroupID > 0)
            {
                f.ckbProductGroup.Checked = true;
                f.cbProductGroup.SelectedValue = ProductGroupID;
            }
            else
                f.ckbProductGroup.Checked = false;

            if (ProductCategoryID > 0)
            {
                f.ckbProductCategory.Checked = true;
               
            }
            else
                f.ckbProductCategory.Checked = false;


            f.ShowDialog();
        }

        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            generateReport();
        }

        /// <summary>
        /// The data must be fetched before formatting, because formatRegisterReport binds whatever
        /// getRegisterReport returns.
        /// </summary>
        private void generateReport()
        {
            DataSet ds = new DataSet();
            ds = getRegisterReport();
            formatRegisterReport(ds);
        }

        /// <summary>
        /// Each row of objParam pairs a parameter name with its value. Branch comes from
        /// General.BRANCHID and the rest come from this form's fields.
        /// </summary>
        private System.Data.DataSet getRegisterReport()
        {
            DataSet ds = new DataSet();
            object[,] objParam ={{"BRANCHID",General.BRANCHID }, 
                                    {"SUPPLIERID" ,SupplierledgerID },
                                    {"PRODUCTID",ProductID},
                                    {"PRODUCTGROUPID",ProductGroupID},
                                    {"PRODUCTCATEGORYID",ProductCategoryID},
                                    {"SECTIONID",SectionID}
                               };
            ds = DB.ExecuteQuery_SP("RPTLPOREPORT", objParam);
            return ds;
        }

        /// <summary>
        /// The grid is bound only when the procedure returns at least one table. A table with no
        /// rows is still bound and formatted.
        /// </summary>
        private void formatRegisterReport(DataSet ds)
        {
            if (ds.Tables.Count > 0)
            {
                this.dgvReport.DataSource = ds.Tables[0];

                // Positional widths assume the result has at least 12 columns in this order, and
                // fewer columns throws an ArgumentOutOfRangeException.
                this.dgvReport.Columns[0].Width = 80;//INVOICE DATE
                this.dgvReport.Columns[1].Width = 90;   //INVOICENO
                this.dgvReport.Columns[2].Width = 100;  // SUPPLIER INVOICENO
                this.dgvReport.Columns[3].Width = 150;   // SUPPLIER
                this.dgvReport.Columns[4].Width = 80;   // TOTAL QTY
                this.dgvReport.Columns[5].Width = 80;   // TOTAL AMOUNT
                this.dgvReport.Columns[6].Width = 80;   // EXPENSE
                this.dgvReport.Columns[7].Width = 80;   // GROSSAMT
                this.dgvReport.Columns[8].Width = 100;  // LPO AMOUNT
                this.dgvReport.Columns[9].Width = 100;  // RECEIVED AMOUNT
                this.dgvReport.Columns[10].Width = 100;  // BALANCE AMOUNT
                this.dgvReport.Columns[11].Width = 150;  // SECTION

                // Numeric columns are looked up by name and right-aligned, so each name must exist
                // in the result.
                dgvReport.Columns["QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["TOTALAMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["EXPENSE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["GROSSAMT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["LPOAMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["RECEIVEDAMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns["BALANCEAMOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            } 
        }

        /// <summary>
        /// Writes the totals into the last existing row and overwrites its values, rather than
        /// adding a row. With 5 rows, iRow is 4. Each sum is formatted with
        /// General.GetNumericFormat().
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int iRow = 0;
                iRow = dgvReport.Rows.Count - 1;

                dgvReport.Rows[iRow].Cells["INVOICEDATE"].Value = "TOTAL  : ";
                dgvReport.Rows[iRow].Cells["QTY"].Value = dgvReport.CalculateColumnSum("QTY").ToString(General.GetNumericFormat());
                dgvReport.Rows[iRow].Cells["TOTALAMOUNT"].Value = dgvReport.CalculateColumnSum("TOTALAMOUNT").ToString(General.GetNumericFormat());
                dgvReport.Rows[iRow].Cells["EXPENSE"].Value = dgvReport.CalculateColumnSum("EXPENSE").ToString(General.GetNumericFormat());
                dgvReport.Rows[iRow].Cells["GROSSAMT"].Value = dgvReport.CalculateColumnSum("GROSSAMT").ToString(General.GetNumericFormat());


            }
        }

        /// <summary>
        /// The window caption takes only the base text, because the filter parts are added to the
        /// label alone. For example, supplier 7 named "X" with every other ID at -1 gives "Detail
        /// LPO Report: Supplier:X Products:ALL Group:ALL Category:ALL Section:ALL".
        /// </summary>
        private void frmLPOReport_Load(object sender, System.EventArgs e)
        {
            this.Text = lblReportTitle.Text = "Detail LPO Report:";

            if(SupplierledgerID>0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Supplier:" + SupplierName;
            }
            else
            {
                lblReportTitle.Text = lblReportTitle.Text + " Supplier:ALL";
            }
           
            if (ProductID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Products:" + ProductName;
            }
            else
            {
                lblReportTitle.Text = lblReportTitle.Text + " Products:ALL";
            }

            if (ProductGroupID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Group:" + GroupName;
            }
            else
            {
                lblReportTitle.Text = lblReportTitle.Text + " Group:ALL";
            }

            if (ProductCategoryID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Category:" + ProductCategory;
            }
            else
            {
                lblReportTitle.Text = lblReportTitle.Text + " Category:ALL";
            }

            if (SectionID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + " Section:" + Section;
            }
            else
            {
                lblReportTitle.Text = lblReportTitle.Text + " Section:ALL";
            }


            // The report runs immediately on load, so the filter fields must already be set when
            // the form is shown.
            generateReport();

        }

        #region Dispose

        /// <summary>
        /// Disposes the designer container when it exists, then hands off to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Controls
        #region InitializeComponents

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Sets only the title label position, the form size and scaling, and wires the Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(7, 20);
            // 
            // frmLPOReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 351);
            this.Name = "frmLPOReport";
            this.Text = "LPODETAIL";
            this.Load += new System.EventHandler(this.frmLPOReport_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion InitializeComponents
        #endregion Windows Form Controls

    }
}
