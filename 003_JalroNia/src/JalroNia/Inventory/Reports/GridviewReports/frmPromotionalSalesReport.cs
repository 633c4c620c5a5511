/*
 * Shows promotional sales for a date range and a set of optional filters in the inherited report
 * grid, and lets the user open the voucher behind a row. The caller sets the public filter fields
 * before the form loads. Load builds the title from those fields and calls generateReport, which
 * runs a stored procedure and binds a copy of its first table. It then appends a blank row and
 * fills that row with column totals, and Shown makes that row bold. Refresh runs the same path
 * again with the current fields. Options opens a dialog prefilled from the fields. Enter or a
 * double-click on a row splits that row's voucher cells and passes them to TransactionInvoker.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public class frmPromotionalSalesReport : ZenbeVia.Windows.Forms.ReportForm
    {
        /// <summary>
        /// FromDate and ToDate are not set in the constructor, so they stay DateTime.MinValue
        /// unless the caller assigns them.
        /// </summary>
        public DateTime FromDate;
        public DateTime ToDate;
        public string VoucherType;
        public string GroupName;
        public string ProductName;
        public string SalesMan;
        public string SalesRoute;
        public string BrandName;
        public string Warehouse;
        public string VoucherForm;
        public string GroupCategory;
        public string Section;
        public string ProductCode;
        /// <summary>
        /// The ID filters start at -1. btnOptions_Click and the title code treat any value not
        /// above 0 as no filter, and getRegisterReport sends the value unchanged.
        /// </summary>
        public long ProductGroupID;
        public long BrandID;
        public long ProductID;
        /// <summary>
        /// Not assigned in the constructor, so it stays 0. The &gt; 0 checks treat 0 the same as
        /// -1.
        /// </summary>
        public long SalesRouteID;
        public long SalesmanID;
        public long WarehouseID;
        public long GroupCategoryID;
        public long SectionID;
        public bool BelowCost;
        public double VATPerc;

        private System.ComponentModel.IContainer components = null;

        public frmPromotionalSalesReport()
        {
            InitializeComponent();
       

            VoucherType = "";
            GroupName = "";
            ProductName = "";
            SalesMan = "";
            SalesRoute = "";
            BrandName = "";
            Warehouse = "";
            VoucherForm = "";
            GroupCategory = "";
            Section = "";
            ProductCode = "";
            GroupCategoryID = -1;
            SectionID = -1;
            BelowCost = false;
            VoucherType = "";

            WarehouseID = SalesmanID = ProductID = BrandID = ProductGroupID = -1;
            VATPerc = -1;

            // InitializeComponent has already set this.Name, so the name passed here is the form's
            // own name.
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);
            this.MdiParent = ZenbeVia.General.objFrmMain;

            //Event Functions
            this.btnRefresh.Click += new EventHandler(btnRefresh_Click);
            this.btnOptions.Click += new EventHandler(btnOptions_Click);
            // Double-click and Enter both lead to InvokeTransaction, so keyboard and mouse open
            // the same voucher.
            this.dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);
            this.dgvReport.KeyDown += new KeyEventHandler(dgvReport_KeyDown);

            dgvReport.GridViewCode = JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("WQwHAA4FAQQQ");
        }
        void dgvReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) this.InvokeTransaction();
        }
        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.InvokeTransaction();
        }

        /// <summary>
        /// Opens the voucher for the current row, using three cells. The first cell splits at its
        /// first space into type and form: "AB CD EF" gives type "AB" and form "CD EF". If there is
        /// no space, IndexOf returns -1, so the form becomes the whole text. The second cell must
        /// hold at least two space-separated tokens, the prefix and the number. On the appended
        /// totals row that cell is empty, so taking the second token throws. The catch then ends
        /// the method and nothing opens, which also happens when there is no current row.
        /// </summary>
        private void InvokeTransaction()
        {
            try
            {
                String VPrefix, VNumber, VType, VForm;

                String strVoucherNumber = "";

                strVoucherNumber = dgvReport.CurrentRow.Cells[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("Dg4=")].FormattedValue.ToString();
                string[] searchStrings = strVoucherNumber.Split(' ');
                VType = searchStrings[0];
                VForm = strVoucherNumber.Substring(strVoucherNumber.IndexOf(' ') + 1);


                strVoucherNumber = dgvReport.CurrentRow.Cells[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("AAECAw==")].FormattedValue.ToString();
                string[] searchStrings1 = strVoucherNumber.Split(' ');
                VPrefix = searchStrings1[0];
                VNumber = searchStrings1[1];

                // The financial year ID comes from a fixed string followed by the third cell's
                // text, parsed as Int64. Text that is not numeric throws, and the catch absorbs
                // it.
                long FinYRID = Convert.ToInt64(JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("UQ8AWQ==") + dgvReport.CurrentRow.Cells[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("ARADBAQBXA==")].FormattedValue.ToString());

                // A number of 0 or less skips the invoker, so rows without a real voucher number
                // open nothing.
                if (ZenbeVia.General.Val(VNumber) > 0)
                {
                    JalroNia.General.Classes.TransactionInvoker TI = new General.Classes.TransactionInvoker();
                    TI.VoucherType = VType;
                    TI.VoucherPrefix = VPrefix;
                    TI.VoucherForm = VForm;
                    TI.FinancialYearID = FinYRID;
                    TI.VoucherNumber = Convert.ToInt64(VNumber);

                    TI.ShowTransactionForm();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Prefills a fresh dialog from the current fields. A filter is ticked only when its ID is
        /// above 0, or for ProductCode when it is non-empty. The dates and voucher type are always
        /// copied.
        /// </summary>
        void btnOptions_Click(object sender, EventArgs e)
        {
            frmPromotionalSalesRprtDialog objOptns = new frmPromotionalSalesRprtDialog();
            objOptns.VoucherType = VoucherType;
            objOptns.dtpFromDate.Value = FromDate;
            objOptns.dtpToDate.Value = ToDate;
            if (ProductGroupID > 0)
            {
                objOptns.chkProductGroup.Checked = true;
                objOptns.cbProductGroup.SelectedValue = ProductGroupID;
            }
            if (BrandID > 0)
            {
                objOptns.chkBrand.Checked = true;
                objOptns.cbBrand.SelectedValue = BrandID;
            }
            if (ProductID > 0)
            {
                objOptns.chkProduct.Checked = true;
                objOptns.cbProduct.SelectedValue = ProductID;
            }
            if (SalesRouteID > 0)
            {
                objOptns.chkSalesRoute.Checked = true;
                objOptns.cbSalesRoute.SelectedValue = SalesRouteID;
            }
            if (SalesmanID > 0)
            {
                objOptns.chkSalesman.Checked = true;
                objOptns.cbSalesman.SelectedValue = SalesmanID;
            }
            if (WarehouseID > 0)
            {
                objOptns.chkWarehouse.Checked = true;
                objOptns.cbWarehouse.SelectedValue = WarehouseID;
            }
            if (ProductCode != "")
            {
                objOptns.chkProductCode.Checked = true;
                objOptns.txtProductCode.Text = ProductCode;
            }

            
            objOptns.ShowDialog();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            generateReport();
        }
        /// <summary>
        /// Shared by Load and Refresh. If the first table has no rows, the grid keeps whatever it
        /// showed before. DefaultView.ToTable gives a separate table, which is formatted and then
        /// summed.
        /// </summary>
        void generateReport()
        {
            DataSet ds = new DataSet();
            ds = getRegisterReport();
            if (ds.Tables[0].Rows.Count > 0)
            {
                DataView dv = ds.Tables[0].DefaultView;
                DataTable dt = new DataTable();
                dt = dv.ToTable();
                formatRegisterReport(dt);
                // Must run after formatRegisterReport, because the totals go into the last grid
                // row, which is the blank row that method appends.
                calculateSummary();
            }
        }

        /// <summary>
        /// Sends the branch and every filter as name-value pairs in the order listed. A -1 ID or an
        /// empty string is passed as it is, and the procedure's result is returned without
        /// checking.
        /// </summary>
        private DataSet getRegisterReport()
        {
            DataSet ds = new DataSet();
            
            object[,] pParams ={{JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("CAMIAA==") , ZenbeVia.General.BRANCHID},                                 
                                                            {JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("DwYME1s=") , FromDate},
                                                            {JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("AAUBEVU=") , ToDate},
                                                            {JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("AQQXAg4AABARCA8DCA==") , ProductGroupID},
                                                            {JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("BAYFEQ4=") , BrandID},
                                                            {JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("BRAIEQ==") , ProductID},
                                                            {JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("ARcEFVoEAVsPBBUYDA==") , SalesRouteID},
                                                            {JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("ARcPWRUYBA==") , SalesmanID},
                                                            {JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("ABUUCAMEBA==") , WarehouseID},
                                                            {JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("AQ8EFxgEWw==") , VoucherForm},
                                                            {JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("ARADBBU="), GroupCategoryID},
                                                            {JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("ABEIEQ4="), SectionID},
                                                            {JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("AQQXAg4="), ProductCode}
                                                        };
            ds = ZenbeVia.DB.ExecuteQuery_SP(JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("CRUABgQKAAAODAYQEQ8WAgMLGRsGHxUQAAYRHBUNFAwPAxoCGBUFFA=="),pParams);
            return ds;
        }

        private void formatRegisterReport(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                // Binding comes first so the grid builds its columns before they are hidden and
                // sized. A column missing from the result makes the name lookup return null, and
                // the next access throws to the caller, since this method has no catch.
                dgvReport.DataSource = dt;

                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("Dg4=")].Visible = false;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("BwIE")].Visible = false;

                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("DwYMEw==")].Width = 80;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("GB4FCQMFAQ==")].Width = 150;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("GR4JFg==")].Width = 100;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("FRAEEQ==")].Width = 100;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("GR8GHw==")].Width = 50;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("Gx0FFRU=")].Width = 80;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("FQcPCAQL")].Width = 70;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("EwgABgU7DwIRBA==")].Width = 100;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("EBUZCAQM") ].Width = 80;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("EBwWDxoDBA==")].Width = 100;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("DwMREAQL")].Width = 80;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("CAcCBQk7DwIR")].Width = 80;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("AgQAHQUJHAgQCBQ==")].Width = 80;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("DQgLCAs=")].Width = 80;
                

                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("AB8GCAEJHAABBxEA") ].Width = 100;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("BQkIFRoMHA==")].Width = 90;

                    DataRow newrow = dt.NewRow();
                    // This row is added after binding, so it shows up as the grid's last row,
                    // ready for the totals written in calculateSummary.
                    dt.Rows.Add(newrow);
            }
        }

        /// <summary>
        /// The title is built as the current text, a fixed separator, FromDate, a second separator
        /// and ToDate, each date in the same fixed format. It then appends the name of each filter
        /// whose ID is above 0, in this order: product, group, brand, route, salesman, warehouse.
        /// Each time the form loads, this text is added to whatever the title already holds.
        /// </summary>
        private void frmPromotionalSalesReport_Load(object sender, EventArgs e)
        {
            lblReportTitle.Text = lblReportTitle.Text + JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("ERRE") + FromDate.ToString(JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("CQQbFRo=")) + JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("RRQTXUE=") + ToDate.ToString(JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("CQQbFRo="));
            if (ProductID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("WkE=") + ProductName;
            }
            if (ProductGroupID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("WkE=") + GroupName;
            }
            if (BrandID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("WkE=") + BrandName;
            }
            if (SalesRouteID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("WkE=") + SalesRoute;
            }
            if (SalesmanID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("WkE=") + SalesMan;
            }
            if (WarehouseID > 0)
            {
                lblReportTitle.Text = lblReportTitle.Text + JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("WkE=") + Warehouse;
            }
            generateReport();
        }

        /// <summary>
        /// Shown fires after Load, so generateReport has already added the totals row, and it is
        /// the last row here.
        /// </summary>
        private void frmPromotionalSalesReport_Shown(object sender, EventArgs e)
        {
            if (dgvReport.Rows.Count > 0) dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }

        /// <summary>
        /// With 10 data rows plus the appended blank row, Rows.Count is 11 and i is 10, the blank
        /// row. A label goes into one cell of that row. Each total line sums one named column and
        /// writes the result as a string into a named cell of this row. The column summed and the
        /// cell written are named separately on each line. Currency format and right alignment are
        /// set on the columns after binding, so they apply to the data rows as well as the totals
        /// row.
        /// </summary>
        private void calculateSummary()
        {
            if (dgvReport.Rows.Count > 0)
            {
                int i = 0;
                i = dgvReport.Rows.Count - 1;

                dgvReport.Rows[i].Cells[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("Ehw=")].Value = JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("FggXCgoKVhkKVQ4JGA==");
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("Gx0FFRU=")].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("ER0VGA==")].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("DQgLCAs=")].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("ER0A=")].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("GwIY")].DefaultCellStyle.Format = ZenbeVia.General.Currency_Format;
                
                dgvReport.Rows[i].Cells[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("Gx0FFRU=")].Value = dgvReport.CalculateColumnSum(JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("EBUZCAQM")).ToString();
                dgvReport.Rows[i].Cells[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("GR8GHw==")].Value = dgvReport.CalculateColumnSum(JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("EBwWDxoDBA==")).ToString();
                dgvReport.Rows[i].Cells[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("AB8GCAEJHAABBxEA")].Value = dgvReport.CalculateColumnSum(JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("EwQ=")).ToString();
                dgvReport.Rows[i].Cells[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("ER0A=")].Value = dgvReport.CalculateColumnSum(JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("AB8GCAEJ")).ToString();
                dgvReport.Rows[i].Cells[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("EBAaDCYJ")].Value = dgvReport.CalculateColumnSum(JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("Ex92DBY=")).ToString();


                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("ER0A=")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("GR8GHw==")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("AB8GCAExEQ==")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("CQYVERUA")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("Gx0FFRU=") ].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dgvReport.Columns[JOoSTcUQYrhd3hbI7F.iehh7boeaNq3xAaFC6.LntIBsCYK("FBEHHRwCFBEI")].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
        }

        /// <summary>
        /// Only components is disposed here. The grid and buttons belong to the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires Load and Shown, so the report is built before the form first appears and its last
        /// row is bolded once it is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 487);
            this.Name = "frmPromotionalSalesReport";
            this.Text = "Promotional Sales Report";
            this.Load += new System.EventHandler(this.frmPromotionalSalesReport_Load);
            this.Shown += new System.EventHandler(this.frmPromotionalSalesReport_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
