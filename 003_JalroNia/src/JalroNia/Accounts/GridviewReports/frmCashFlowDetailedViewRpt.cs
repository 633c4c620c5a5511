/*
 * Lists the vouchers behind one month's cash flow for one ledger and type in an MDI report grid,
 * and opens a voucher when its row is double-clicked. The caller sets Year, Month, Type and
 * LedgerID before the form loads. On Load, the grid first gets its eleven columns. Then
 * accsp_SelectCFDetailedReport runs with the current branch and those fields, and each result row
 * becomes a grid row with a net inflow or outflow and a running total, followed by a blank row and
 * a red total row. Double-clicking parses the voucher type and number text back out of the grid
 * and passes them to TransactionInvoker. Errors while loading or opening are caught and ignored.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalroNia.General.Classes;
using ZenbeVia;

namespace JalroNia.Accounts.GridviewReports
{
    public class frmCashFlowDetailedViewRpt : ZenbeVia.Windows.Forms.ReportForm
    {
        public frmCashFlowDetailedViewRpt()
        {
            components = null;

            // Initialize Component
            InitializeComponent();

            // Close the form if the form is already opened
            if (CloseFormIfOpened) CloseOpenedForm(this.Name);

            // Setup report object code
            ReportCode = "PL";

            // Set up control and grid view code for the grid view
            dgvReport.ControlCode = "CC4EC04C-40EE-43AE-B291-88B99FF1E6AA";
            dgvReport.GridViewCode = "GV85317360-5342-48EC-8EFD-0FDEECA13B73";

            // Set the form's mdi parent form
            MdiParent = ZenbeVia.General.objFrmMain;

            // Assign any events
            dgvReport.CellDoubleClick += new DataGridViewCellEventHandler(dgvReport_CellDoubleClick);

        }

        #region "Construction and Destruction"
       

        // Any public variables
        public int Year;
        /// <summary>
        /// Year and Month build the first day of the period for the title. An out-of-range pair
        /// throws from the DateTime constructor, which sits above the try block in
        /// LoadCashflowDetailedReport.
        /// </summary>
        public int Month;
        /// <summary>
        /// "Cust" gives the customer title. Any other value, including the empty default, gives the
        /// supplier title. The value is also passed to the stored procedure unchanged.
        /// </summary>
        public string Type = "";
        /// <summary>
        /// Passed straight to the stored procedure; it is 0 unless the caller sets it.
        /// </summary>
        public int LedgerID = 0;

      

        #endregion

        #region "Event Handlers"

      
        /// <summary>
        /// The columns must exist before loading, because the load step addresses cells by column
        /// name.
        /// </summary>
        private void frmCashFlowDetailedViewRpt_Load(object sender, EventArgs e)
        {

            // Initialize the report view
            InitializeReportView();

            // Load the data
            LoadCashflowDetailedReport();
        }

        #endregion

        #region "Private Methods"
        private void InitializeReportView()
        {
            // Initialize the reportview based upon the type

            // Column Count - 
            dgvReport.ColumnCount = 11;

            dgvReport.Columns[0].Name = "Transaction ID";
            dgvReport.Columns[0].Visible = false;

            dgvReport.Columns[1].Name = "SlNo";
            dgvReport.Columns[1].Width = 70;

            dgvReport.Columns[2].Name = "Date";
            dgvReport.Columns[2].Width = 85;

            dgvReport.Columns[3].Name = "Voucher No";
            dgvReport.Columns[3].Width = 80;

            dgvReport.Columns[4].Name = "Voucher Type";
            dgvReport.Columns[4].Width = 75;

            dgvReport.Columns[5].Name = "Ledger";
            dgvReport.Columns[5].Width = 150;

            dgvReport.Columns[6].Name = "Inflows";
            dgvReport.Columns[6].Width = 100;

            dgvReport.Columns[7].Name = "Outflows";
            dgvReport.Columns[7].Width = 100;

            dgvReport.Columns[8].Name = "Remarks";
            dgvReport.Columns[8].Width = 120;

            dgvReport.Columns[9].Name = "Cash Flow";
            dgvReport.Columns[9].Width = 100;

            dgvReport.Columns[10].Name = "Cumm Flow";
            // Only the header text differs; code still refers to the column as "Cumm Flow".
            dgvReport.Columns[10].HeaderText = "Cummlative Cash Flow";
            dgvReport.Columns[10].Width = 100;

            dgvReport.Columns["Inflows"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Outflows"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvReport.Columns["Cash Flow"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;


        }
        void dgvReport_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            InvokeTransaction();
        }

        private void InvokeTransaction()
        {

            // Check If we need to invoke any transaction form
            try
            {
                string VType;
                string VNumber;
                string VPrefix;
                string VForm;

                string Temp = "";
                // The first space splits the type text. For "A B C", VType is "A" and VForm is "B
                // C". With no space, IndexOf returns -1, so both get the whole text.
                Temp = dgvReport.CurrentRow.Cells["Voucher Type"].FormattedValue.ToString();
                string[] Str1 = Temp.Split(' ');
                VType = Str1[0];
                VForm = Temp.Substring(Temp.IndexOf(" ") + 1);

                // For "X 12", the prefix is "X" and the number is "12". Text without a space
                // leaves no Str2[1], so the read throws and the catch ends the call. That is what
                // happens on the blank and total rows.
                Temp = dgvReport.CurrentRow.Cells["Voucher No"].FormattedValue.ToString();
                string[] Str2 = Temp.Split(' ');
                VPrefix = Str2[0];
                VNumber = Str2[1];

                // Only a positive number opens a voucher form.
                if (ZenbeVia.General.Val(VNumber) > 0)
                {
                    TransactionInvoker ti = new TransactionInvoker();
                    ti.VoucherForm = VForm;
                    ti.VoucherPrefix = VPrefix;
                    ti.VoucherType = VType;
                    ti.VoucherNumber = Convert.ToInt64(VNumber);
                    ti.ShowTransactionForm();
                }
            }
            catch (Exception )
            {

            }


        }

        /// <summary>
        /// On failure this returns an empty DataSet. Reading Tables[0] from it then throws inside
        /// the caller's try, so the grid stays empty with no total row.
        /// </summary>
        private System.Data.DataSet SelectCashFlowDetailes()
        {
            System.Data.DataSet dsList = new System.Data.DataSet();
            try
            {
                // Name and value pairs for the procedure's parameters. The branch comes from the
                // global BRANCHID.
                object[,] ContraArray ={   {"BranchID",ZenbeVia.General.BRANCHID},
                                           {"Year", Year},
                                           {"Month", Month},
                                           {"Type",Type},
                                           {"LedgerID",LedgerID}
                                          };


                dsList = ZenbeVia.DB.ExecuteQuery_SP("accsp_SelectCFDetailedReport", ContraArray);
                return (dsList);
            }
            catch (Exception )
            {
                return (dsList);
            }
        }





        private void LoadCashflowDetailedReport()
        {
            DateTime Date = new DateTime(Year, Month, 1);
            // "MMMM-yyyy" gives the full month name, a hyphen and the four-digit year.
            string Period = Date.ToString("MMMM-yyyy");
            if(Type == "Cust")
            {
                lblReportTitle.Text = "Cash Flow-Customer Details - " + Period;
            }
            else
                lblReportTitle.Text = "Cash Flow-Supplier Details - " + Period;

            DataSet ds = new DataSet();
            
            try
            {
                double cash_flows = 0.0;
                double Infl = 0;
                double Outfl = 0;
                double CInflow = 0;
                double CoutFlow = 0;

                ds = SelectCashFlowDetailes();
                // The same index is used for the data row and the grid row, which relies on the
                // grid having no rows when loading starts.
                for (int rows = 0; rows < ds.Tables[0].Rows.Count; rows++)
                {
                    dgvReport.Rows.Add();
                    dgvReport.Rows[rows].Cells[1].Value = rows + 1;
                    dgvReport.Rows[rows].Cells["Date"].Value = Convert.ToDateTime(ds.Tables[0].Rows[rows]["VoucherDate"]).ToString("dd/MM/yyyy");
                    dgvReport.Rows[rows].Cells["Voucher No"].Value =ds.Tables[0].Rows[rows]["VoucherString"].ToString();
                    dgvReport.Rows[rows].Cells["Voucher Type"].Value =ds.Tables[0].Rows[rows]["VoucherType"].ToString();
                    dgvReport.Rows[rows].Cells["Ledger"].Value = ds.Tables[0].Rows[rows]["Ledger"].ToString();
                    dgvReport.Rows[rows].Cells["Remarks"].Value = ds.Tables[0].Rows[rows]["Remarks"].ToString();

                    // Debit counts as inflow and Credit as outflow.
                    Infl = ZenbeVia.General.Val(ds.Tables[0].Rows[rows]["Debit"]);
                    Outfl = ZenbeVia.General.Val(ds.Tables[0].Rows[rows]["Credit"]);
                    // These totals add the gross debits and credits, not the netted cell values. A
                    // row with Debit 500 and Credit 200 shows Inflows 300 but adds 500 here.
                    CInflow += Infl;
                    CoutFlow += Outfl;


                    // For Debit 500 and Credit 200, Inflows shows 300, Outflows is blank and the
                    // running total rises by 300. For Debit 100 and Credit 400, Outflows shows 300
                    // and the total falls by 300. Equal amounts match neither branch: both cells
                    // stay empty and the total is unchanged.
                    if ((Infl - Outfl) > 0.0)
                    {
                        dgvReport.Rows[rows].Cells["Inflows"].Value =(Infl- Outfl).ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.Rows[rows].Cells["Outflows"].Value = "";
                        cash_flows += (Infl - Outfl);
                       
                    }
                    else if ((Outfl -Infl) > 0.0)
                    {
                        dgvReport.Rows[rows].Cells["Outflows"].Value =(Outfl-Infl).ToString(ZenbeVia.General.GetNumericFormat());
                        dgvReport.Rows[rows].Cells["Inflows"].Value = "";
                        cash_flows += (Infl - Outfl);
                        
                    }

                    // The signed net, so outflow rows show a negative value here.
                    dgvReport.Rows[rows].Cells["Cash Flow"].Value = (Infl - Outfl).ToString(ZenbeVia.General.GetNumericFormat());
                    dgvReport.Rows[rows].Cells["Cumm Flow"].Value = cash_flows.ToString(ZenbeVia.General.GetNumericFormat());


                }
                // Adds a blank spacer row and the total row; only the last row gets the red bold
                // style and the totals.
                dgvReport.Rows.Add(2);
                dgvReport.Rows[dgvReport.Rows.Count-1].DefaultCellStyle.ForeColor = Color.Red;
                dgvReport.Rows[dgvReport.Rows.Count - 1].DefaultCellStyle.Font = new Font(this.Font.Name, this.Font.Size, FontStyle.Bold);
                dgvReport.Rows[dgvReport.Rows.Count-1].Cells["Ledger"].Value = "Total";
                // Equal to the last running value, which is also CInflow minus CoutFlow.
                dgvReport.Rows[dgvReport.Rows.Count-1].Cells["Cash Flow"].Value = cash_flows.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count-1].Cells["Inflows"].Value = CInflow.ToString(ZenbeVia.General.GetNumericFormat());
                dgvReport.Rows[dgvReport.Rows.Count-1].Cells["Outflows"].Value = CoutFlow.ToString(ZenbeVia.General.GetNumericFormat());

            }
            catch (Exception )
            {
            }

        }





        #endregion
        
        
        #region "Disposing"

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only set to null in the constructor and is never filled here, so this
            // check normally skips its Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Windows Form Designer generated code"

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
            // frmCashFlowDetailedViewRpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 515);
            this.Name = "frmCashFlowDetailedViewRpt";
            this.Text = "Cash Flow Detailed Report";
            this.Load += new System.EventHandler(this.frmCashFlowDetailedViewRpt_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components;
        #endregion

        #endregion


    }
}
