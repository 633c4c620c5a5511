using System;
using System.Windows.Forms;
using DevExpress.DataAccess.Sql;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using DevExpress.XtraPivotGrid;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    public partial class TESTRPT : ReportFormDevExp
    {
        /// <summary>
        /// Builds a pivot-grid report over every row of ACCOUNTS. Row, column and data fields are
        /// added in the constructor, and RestoreDesign then applies the layout saved under
        /// GridViewCode.
        /// </summary>
        public TESTRPT()
        {
            InitializeComponent();
            GridViewCode = "SLSINVRPT";
            string strSql = "SELECT * FROM ACCOUNTS";
            // The query runs synchronously while the form is being built, so opening the form
            // waits for the full table to load.
            dGrid.DataSource = DB.ExecuteQuery(strSql).Tables[0];

            dGrid.Fields.Add("APNAME", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("APCODE", DevExpress.XtraPivotGrid.PivotArea.RowArea); 

            dGrid.Fields.Add("CATEGORY", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("AREA", DevExpress.XtraPivotGrid.PivotArea.RowArea);
            dGrid.Fields.Add("ACCOUNTGROUP", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            dGrid.Fields.Add("SUBACCOUNTGROUP", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            dGrid.Fields.Add("ISADMIN", DevExpress.XtraPivotGrid.PivotArea.ColumnArea);
            dGrid.Fields.Add("REFNO", DevExpress.XtraPivotGrid.PivotArea.DataArea);
            // REFNO is a data-area field, so its cells are formatted as numbers using the shared
            // currency format string.
            dGrid.Fields["REFNO"].CellFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            dGrid.Fields["REFNO"].CellFormat.FormatString = ZenbeVia.General.Currency_Format;
            // RestoreDesign runs after every field has been added, so the saved layout can find
            // them by name.
            RestoreDesign();
            ReportTitle = "SALES ANALYSIS REPORT";
        }

        private void TESTRPT_Load(object sender, EventArgs e)
        {

        }
    }
}
