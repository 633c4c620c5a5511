/*
 * Titles the report with the ledger name and date range, then binds a table supplied by the caller
 * as its rows.
 */
using System;
using System.Data;
using DevExpress.XtraReports.UI;

namespace JalroNia.Accounts.DevExpressReports
{
    /// <summary>The ledger statement report that frmLedgerStatement previews.</summary>
    public class LedgerStatement : XtraReport
    {
        public string Ledger = "";
        public DateTime FromDate = DateTime.Today;
        public DateTime ToDate = DateTime.Today;

        public LedgerStatement()
        {
            Name = "LedgerStatement";
        }

        public void showReport(DataTable dt)
        {
            // Set Ledger, FromDate and ToDate before calling. A ledger named Cash over one day
            // gives "Cash" then that day twice in dd/MM/yyyy form.
            DisplayName = Ledger + " " + FromDate.ToString("dd/MM/yyyy") + " - " + ToDate.ToString("dd/MM/yyyy");
            DataSource = dt;
        }
    }
}
