/*
 * A dialog for the profit and loss period, stock valuation method and detail option. Show passes
 * these to frmProfitLossAccount and closes the dialog.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmProfitLossAccountDlg : ZenbeVia.Windows.Forms.Form
    {
        public frmProfitLossAccountDlg()
        {
            InitializeComponent();
            dtpFromDate.Value = General.FINANCIALPERIODFROM;
            dtpToDate.Value = General.SoftwareDate;
        }

        /// <summary>
        /// Chaining to this() sets the dates first. If the valuation value cannot be assigned, the
        /// exception is swallowed and the combo keeps its default.
        /// </summary>
        public frmProfitLossAccountDlg(string ValuationUsing) : this()
        {
            try { cbStockValueMethod.SelectedValue = ValuationUsing; }
            catch (Exception) { }
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            // This guard is required because SelectedValue.ToString() below would throw on null.
            if (cbStockValueMethod.SelectedValue == null)
            {
                General.ShowMessageBox("Select the stock valuation method", "");
                return;
            }
            frmProfitLossAccount Rpt = new frmProfitLossAccount();
            Rpt.FromDate = dtpFromDate.Value.Date;
            Rpt.ToDate = dtpToDate.Value.Date;
            Rpt.ShowDetails = chkShowDetailed.Checked;
            Rpt.ValuationUsing = cbStockValueMethod.SelectedValue.ToString();
            Rpt.Show();
            Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
