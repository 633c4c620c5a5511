/*
 * Builds a price list for one customer. Choosing a customer in cbParty, or pressing Show, runs a
 * single handler. That handler fetches data from a stored procedure through getReport, binds the
 * first result table to dgvReport, and sizes its columns. Column names, the procedure name and its
 * parameter names all come from CodeToString, using the codes declared below.
 */
using ZenbeVia;
using ZenleTo;
using System;
using System.Data;
using System.Linq;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    public partial class frmCustomerPriceList : ZenbeVia.Windows.Forms.ReportForm2
    {
        // Codes of the texts this form reads through CodeToString.
        const int HandCustomerPriceList = 0, AllItems = 1, pricecost = 2, CategoryName = 3, pricetotal = 4, itemname = 5,
            PriceInclVat = 6, BillID = 7, BranchId = 8, partyid = 9, PartyIdPrefix = 10, MyDiGo = 11;
        public frmCustomerPriceList()
        {
            InitializeComponent();
            // Fills the customer combo once, when the form is built, so a customer can be picked
            // before any report runs.
            this.cbParty.refreshAccountLedgers();
        }
     

        private void cbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            dgvReport.GridViewCode =  this.CodeToString   (HandCustomerPriceList);
         
            DataSet dsMain = new DataSet();
            lblReportTitle.Text = "";
            DataTable dt = new DataTable();

            // Binds an empty table first, which clears the previous report; if getReport throws,
            // the grid stays empty.
            dgvReport.DataSource = dt;
            dsMain = getReport();
            dt = dsMain.Tables[0];
     
            lblReportTitle.Text = this.CodeToString(AllItems);
          
            // The columns are looked up by name, so they are sized only when rows came back and
            // SetDataTable has built them.
            if (dt.Rows.Count > 0)
            {
                ISFirsttime = true;
                this.SetDataTable(dt);
                dgvReport.Columns[this.CodeToString(pricecost)].DefaultCellStyle.Alignment       = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;    
                dgvReport.Columns[this.CodeToString(CategoryName)].Width =100;
                dgvReport.Columns[this.CodeToString(pricecost)].Width =70;
                dgvReport.Columns[this.CodeToString(pricetotal)].Width =100;
                dgvReport.Columns[this.CodeToString(itemname)].Width = 250;
                dgvReport.Columns[this.CodeToString(PriceInclVat)].Width = 60;
                dgvReport.Columns[this.CodeToString(BillID)].Width = 70;               
            }
            // Runs even when no rows came back.
            dgvReport.LoadGridViewDesignSettings();
            this.SetupSearchBox();
        }

        private DataSet getReport()
        {
            DataSet ds = new DataSet();

            // The party id is the PartyIdPrefix text joined to the selected value; if that text is
            // not a valid integer, Convert.ToInt32 throws.
            object[,] parameters = new object[,] { { this.CodeToString(BranchId), ZenbeVia.General.BRANCHID },
                                                   { this.CodeToString(partyid), Convert.ToInt32(string.Concat(this.CodeToString(PartyIdPrefix), cbParty .SelectedValue))}};

            ds = ZenbeVia.DB.ExecuteQuery_SP(this.CodeToString(MyDiGo), parameters);
            return ds;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // The handler ignores its arguments, so passing nulls is enough.
            this.cbParty_SelectedIndexChanged(null, null );
        }

        private void frmCustomerPriceList_Shown(object sender, EventArgs e)
        {

        }
 
       

       
    }
}
