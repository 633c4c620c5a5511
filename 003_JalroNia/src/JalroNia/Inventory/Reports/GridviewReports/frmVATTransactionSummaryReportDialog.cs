/*
 * Collects the filters for a VAT summary report (date range, input or output, optional VAT
 * percentage, optional tax category, return flag) and hands them to a new
 * frmVATTransactionSummaryReport, then shows it and closes itself. Callers may set VATPerc and
 * IsInput before the form loads, and Load copies them into the controls.
 */
using ZenbeVia.Windows.Forms;
using System;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.GridviewReports
{
    using Form = System.Windows.Forms.Form;
    public partial class frmVATTransactionSummaryReportDialog : Form
    {
        public string VoucherType;
        /// <summary>
        /// -1 means no percentage filter, so Load leaves the box empty and unchecked.
        /// </summary>
        public double VATPerc;
        public bool IsInput;
        public frmVATTransactionSummaryReportDialog()
        {
            InitializeComponent();
            IsInput = true;
            cbTaxCategory.RefreshTaxCategory();

            VoucherType = "";
            VATPerc = -1;
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            frmVATTransactionSummaryReport rpt = new frmVATTransactionSummaryReport();
            rpt.FromDate = dtpDateFrom.Value;
            rpt.ToDate = dtpDateTo.Value;
            rpt.IsInput = rbtninput.Checked ? true : false;
            // Sends -1 when the box is unchecked or blank, for example "" gives -1.
            rpt.VATPerc = chkVATPerc.Checked && !string.IsNullOrWhiteSpace(txtVATPerc.Text) ? Convert.ToDouble(txtVATPerc.Text) : -1;
            // -1 stands for no tax category filter.
            rpt.TaxcategoryID = chkTaxcategory.Checked ?Convert.ToInt32( cbTaxCategory.SelectedValue.ToString()):-1;
            rpt.Return = chkReturn.Checked ? true : false;
            rpt.Show();
            this.Close();
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void frmVATTransactionSummaryReportDialog_Load(object sender, EventArgs e)
        {
            this.Text = lblTitle.Text = ZenbeVia.MultiLang.GetLangText("VAT_SUMMARY_REPORT");
            if (!(VATPerc == -1))
            {
                txtVATPerc.Text = VATPerc.ToString();
                chkVATPerc.Checked = true;
            }
            rbtninput.Checked = IsInput;
            rbtnOutput.Checked = !IsInput;
        }
    }
}
