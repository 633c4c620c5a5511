/*
 * Fills a pivot grid with month-wise sales totals from a stored procedure for the chosen date
 * range. The constructor sets the range from the first of this month to today and loads it, SHOW
 * reloads it, and resizing stretches the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;

namespace JalroNia.Inventory.Reports.DevExpressReports {
	public partial class frmMonthwiseReport : Form {
		public frmMonthwiseReport() {
			InitializeComponent();

			// Going back Day−1 days lands on the 1st; on the 17th that is 16 days back.
			dtpDateFrom.Value = DateTime.Today.Date.AddDays(-1 * (DateTime.Today.Date.Day - 1));
			dtpTo.Value = DateTime.Today.Date;

			BindGrid();
		}
		private void BindGrid() {
			DataSet acds = new DataSet();
			object[,] paramArray ={ 
                {"CompanyCode", ZenbeVia.General.BRANCHID },
                {"FromDate", Convert.ToDateTime(dtpDateFrom.Value)},
                {"ToDate",Convert.ToDateTime(dtpTo.Value)},
                {"CreateUser","%"},
                
            };
			// This procedure name matches the grid's DataMember.
			acds = ZenbeVia.DB.ExecuteQuery_SP("MonthWiseSalesSummaryProc", paramArray);

			// With no table or no rows, the grid is left empty.
			pdgvMonthSummary.DataSource = null;
			if ((acds.Tables.Count > 0)) {
				if (acds.Tables[0].Rows.Count > 0) {
					pdgvMonthSummary.DataSource = acds.Tables[0];
				}
			}
		}

		private void btnShow_Click(object sender, EventArgs e) {
			BindGrid();
		}

		private void frmMonthwiseReport_Resize(object sender, EventArgs e) {
			// The grid keeps fixed 20 and 100 pixel margins from the form's size.
			pdgvMonthSummary.Width = this.Width - 20;
			pdgvMonthSummary.Height = this.Height - 100;
		}

	}
}
