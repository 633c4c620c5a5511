using System;
using System.Data;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    /// <summary>
    /// The account groups and ledgers of the branch as CydaVo.Masters.AccountGroups lists them,
    /// with their balances when asked.
    /// </summary>
    public partial class frmChartOfAccounts : ZenbeVia.Windows.Forms.Form
    {
        public frmChartOfAccounts()
        {
            InitializeComponent();
        }

        private void LoadChart()
        {
            DataSet ds = new CydaVo.Masters.AccountGroups().LoadChartOfAccounts(chkShowBalances.Checked);
            dgvAccounts.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        private void frmChartOfAccounts_Load(object sender, EventArgs e)
        {
            LoadChart();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadChart();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
