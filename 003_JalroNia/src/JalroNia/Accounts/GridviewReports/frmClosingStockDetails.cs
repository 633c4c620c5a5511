/*
 * Gets each godown's closing stock valuation for the current branch and date range from a stored
 * procedure. It adds a TOTAL row and shows the table in a grid. The constructor fills the grid and
 * writes the column sum into that row. The Shown handler then bolds the grid's last row, which
 * relies on TOTAL being added last.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmClosingStockDetails : ZenbeVia.Windows.Forms.Form
    {
        public frmClosingStockDetails()
        {
            InitializeComponent();
        }

        public frmClosingStockDetails(DateTime FromDate, DateTime ToDate, string ValuationMethod)
        {
            InitializeComponent();
            DataSet dsGodown = new DataSet();
            // The valuation method string is passed to the procedure unchanged.
            object[,] objSearchParameters = new object[,] { { "@BranchId", General.BRANCHID },
                                                                { "@FromDate", FromDate},
                                                                { "@ToDate", ToDate},
                                                                { "@ValuationMethod", ValuationMethod} };
            dsGodown = DB.ExecuteQuery_SP("spGetClosingStockWithValuationMethod", objSearchParameters);

            DataRow dr = dsGodown.Tables[0].NewRow();
            dr["GodownName"] = "TOTAL";
            // Starts at 0, so this row adds nothing when the column is summed into it below.
            dr["ClosingValuation"] = 0;
            dsGodown.Tables[0].Rows.Add(dr);

            dgvReport.DataSource = dsGodown.Tables[0];
            dgvReport.Columns["GodownName"].HeaderText = "NAME OF THE GODOWN";
            // Rows.Count - 1 is the TOTAL row, because it was appended after the query's rows.
            dgvReport.Rows[dgvReport.Rows.Count - 1].Cells["ClosingValuation"].Value = dgvReport.CalculateColumnSum("ClosingValuation");

            dgvReport.Columns["ClosingValuation"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private void frmClosingStockDetails_Shown(object sender, EventArgs e)
        {
            // The last row is the TOTAL row built in the constructor.
            dgvReport.SetRowBold(dgvReport.Rows.Count - 1);
        }
    }
}
