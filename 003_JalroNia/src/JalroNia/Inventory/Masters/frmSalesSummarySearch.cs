/*
 * Shows a sales summary in a grid on a ReportForm2 window. The constructor runs
 * SelectSalesSummaryForSearch for the ten days before today through today, then sets the grid
 * layout code, title, width and the summary columns before handing the table to the grid. The Show
 * button runs the same query with the From and To picker dates and swaps in the new table.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Masters
{
    public partial class frmSalesSummarySearch : ReportForm2
    {
       
        public frmSalesSummarySearch()
        {
            InitializeComponent();

            DataSet ds = new DataSet();
            try
            {
                InventoryTransactionMaster it = new InventoryTransactionMaster();
                // Both bounds are midnight dates. On the 15th of a month the query gets the 5th
                // and the 15th.
                ds = it.SelectSalesSummaryForSearch(DateTime.Today.Date.AddDays(-10), DateTime.Today.Date);
                dgvReport.GridViewCode = "PLSSASRHD";
                lblReportTitle.Text = "SALES REPORT";
                Width = 850;

                // The summary row and its three total columns are set up before SetDataTable
                // receives the first table.
                ShowSummaryRow =true;
                AddSummaryCols("Taxable");
                AddSummaryCols("Exempt");
                AddSummaryCols("NetAmount");
                SetDataTable(ds.Tables[0]);
            }
            catch (Exception)
            {
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            DataSet ds = new DataSet();
            // Only the date part of each picker is passed. The summary columns registered in the
            // constructor stay in place, so only the table is replaced.
            ds = new IxdeNex.Transaction.InventoryTransactionMaster().SelectSalesSummaryForSearch(dtpFrom.Value.Date, dtpTo.Value.Date);

            SetDataTable(ds.Tables[0]);
        }

        private void frmSalesSummarySearch_Resize(object sender, EventArgs e)
        {
        
        }

        private void dtpTo_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtpFrom_ValueChanged(object sender, EventArgs e)
        {

        }
    }
}
