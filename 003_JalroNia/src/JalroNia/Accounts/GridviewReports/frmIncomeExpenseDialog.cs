/*
 * Collects filter choices for an income or expense report and opens the report form with them. On
 * load, a stored procedure returns the branch's top income or expense group, and the Group Under
 * combo is filled with that group's child groups. Picking a group reloads the ledger combo with
 * that group's ledgers, and each check box enables its matching combo. Show copies the checked
 * selections into a new report form and closes this dialog. IsIncome must be set before the form
 * loads, because Load reads it to choose the title and the group.
 */
using System;
using System.Data;
using ZenbeVia;
namespace JalroNia.Accounts.GridviewReports
{
    using General = ZenbeVia.General;
    public partial class frmIncomeExpenseDialog : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Defaults to true in the constructor; a caller sets it to false before showing the form
        /// to get the expense variant.
        /// </summary>
        public bool IsIncome;
        public long AccGroupID, AccLedgerID;
        public long IncmExpnsGroupID;
        public frmIncomeExpenseDialog()
        {
            InitializeComponent();
            IsIncome = true;
            AccGroupID = AccLedgerID = IncmExpnsGroupID = -1;
            cbSalesman.RefreshEmployees();
            cbAccLedger.refreshAccountLedgers();
        }
        private void btnShow_Click(object sender, EventArgs e)
        {
            frmIncomeExpenseReport frm = new frmIncomeExpenseReport();
            frm.IsIncome = this.IsIncome;
            frm.AccLedgerID = (chkAccLedger.Checked) ? Convert.ToInt64(cbAccLedger.SelectedValue) : -1;
            // With Group Under unchecked, the report gets the top group found at load rather than
            // -1, so it covers everything under income or expense.
            frm.AccGroupID = (chkGroupUnder.Checked) ? Convert.ToInt64(cbGroupUnder.SelectedValue) : IncmExpnsGroupID;
            frm.SalesRouteID = chkSalesRoute.Checked ? Convert.ToInt64(cbSalesRoute.SelectedValue) : -1;
            frm.SalesmanID = chkSalesman.Checked ? Convert.ToInt64(cbSalesman.SelectedValue) : -1;
            frm.CostCentreID = ckbCostCentre.Checked ? Convert.ToInt64(cbCostCentre.SelectedValue) : -1;
            frm.CostCentreName = ckbCostCentre.Checked ?  cbCostCentre.Text : "";
            // Unlike the cost centre name, the salesman text is passed even when its check box is
            // unchecked.
            frm.Salesman = cbSalesman.Text;
            frm.FromDate = dtpFrom.Value.Date;
            frm.ToDate = dtpTo.Value.Date;
            frm.MdiParent = this.MdiParent;
            frm.ShowSummary = chkShowSummary.Checked;
            frm.Show();
            // The report form shares this dialog's MDI parent, so it stays open after this dialog
            // closes.
            this.Close();
        }

        private void frmIncomeExpenseDialog_Load(object sender, EventArgs e)
        {
            object[,] objPara;
            DataSet dsIncomeExpense = new DataSet();
            if (IsIncome)
            {
                objPara = new object[,] { { "@intBranchId", General.BRANCHID }, { "@strIncomeExpense", "Income" } };
                // The scalar is the branch's root income group; InitializeAccGroupCombo reads
                // IncmExpnsGroupID, so it must be stored before that call.
                IncmExpnsGroupID = Convert.ToInt64(DB.ExecuteScalar_SP("BriterelReports.sprpAccIncomeExpenseSelect", objPara));
                AccGroupID = IncmExpnsGroupID;
                this.InitializeAccGroupCombo();
            }
            else
            {
                lblTitle.Text = "Expense";
                this.Text = "Expense";
                objPara = new object[,] { { "@intBranchId", General.BRANCHID }, { "@strIncomeExpense", "Expense" } };
                IncmExpnsGroupID = Convert.ToInt64(DB.ExecuteScalar_SP("BriterelReports.sprpAccIncomeExpenseSelect", objPara));
                AccGroupID = IncmExpnsGroupID;
                this.InitializeAccGroupCombo();
            }
        }
        private void InitializeAccGroupCombo()
        {
            DataSet ds = new DataSet();
            // Lists only the groups whose parent is the root group stored at load.
            object[,] objPara = { { "@intBranchId", General.BRANCHID }, { "@intParentGroupId", IncmExpnsGroupID } };
            ds = DB.ExecuteQuery_SP("BriterelReports.sprpAccGroupSelectUnderGroup", objPara);
            // If the query returns no rows, the combo keeps no data source and Group Under yields
            // no selected value.
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    cbGroupUnder.DisplayMember = "vchGroupName";
                    cbGroupUnder.ValueMember = "intAccGroupId";
                    // Binding a table with rows selects its first row, which fires
                    // cbGroupUnder_SelectedIndexChanged and loads that group's ledgers.
                    cbGroupUnder.DataSource = ds.Tables[0];
                }
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
        private void cbGroupUnder_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and then the ledger list is left as it
            // is.
            if (cbGroupUnder.SelectedIndex >= 0)
            {
                // Cleared first, so a group with no ledgers leaves the combo empty instead of
                // still showing the previous group's ledgers.
                this.cbAccLedger.DataSource = null;
                object[,] objPara = { { "@intBranchId", General.BRANCHID },{"@intAccGroupId", cbGroupUnder.SelectedValue } };
                DataSet accLedger = new DataSet();
                accLedger = DB.ExecuteQuery_SP("BriterelReports.sprpAccLedgerSelectForGroupUnder", objPara);
                if (accLedger.Tables.Count > 0)
                {
                    if (accLedger.Tables[0].Rows.Count > 0)
                    {
                        cbAccLedger.DataSource = accLedger.Tables[0];
                        cbAccLedger.DisplayMember = "vchLedName";
                        cbAccLedger.ValueMember = "intAccLedgerId";
                    }
                }
            }
        }

        private void chkAccLedger_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAccLedger.Checked) cbAccLedger.Enabled = true;
            else cbAccLedger.Enabled = false;
        }

        private void chkGroupUnder_CheckedChanged(object sender, EventArgs e)
        {
            if (chkGroupUnder.Checked) cbGroupUnder.Enabled = true;
            else cbGroupUnder.Enabled = false;
        }

        private void chkSalesRoute_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRoute.Checked) cbSalesRoute.Enabled = true;
            else cbSalesRoute.Enabled = false;
        }

        private void chkSalesman_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesman.Checked) cbSalesman.Enabled = true;
            else cbSalesman.Enabled = false;
        }

        private void ckbCostCentre_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbCostCentre.Checked)
            {
                cbCostCentre.Enabled = true;

            }
            else
            {
                cbCostCentre.Enabled = false;
                // Clearing the selection means the combo is empty when Cost Centre is checked
                // again.
                cbCostCentre.SelectedIndex = -1;
            }
        }
    }
}
