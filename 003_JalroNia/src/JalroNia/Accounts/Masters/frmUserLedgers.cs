/*
 * The parameterless constructor loads the ledger list and starts with a new record. The second
 * constructor reuses that setup, then selects the given user and ledger. Save requires both
 * selections and stamps the current branch before storing the record.
 */
using System;
using System.Windows.Forms;

namespace JalroNia.Accounts.Masters
{
    using General = ZenbeVia.General;
    /// <summary>
    /// Assigns a cash or bank ledger to a user of this branch (CydaVo.Masters.UserLedgers).
    /// </summary>
    public partial class frmUserLedgers : ZenbeVia.Windows.Forms.Form
    {
        private CydaVo.Masters.UserLedgers UserLedger;

        public frmUserLedgers()
        {
            InitializeComponent();
            // The list is filled before the second constructor sets SelectedValue, so its ledger
            // can match a loaded item.
            cbLedger.refreshAccountLedgers();
            UserLedger = new CydaVo.Masters.UserLedgers();
        }

        public frmUserLedgers(CydaVo.Masters.UserLedgers ULedger) : this()
        {
            UserLedger = ULedger;
            cbUser.SelectedValue = ULedger.UserID;
            cbLedger.SelectedValue = (long)ULedger.LedgerID;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (cbUser.SelectedValue == null || cbLedger.SelectedValue == null)
            {
                General.ShowMessageBox("Select the user and the ledger", "");
                return;
            }
            UserLedger.UserID = Convert.ToInt32(cbUser.SelectedValue);
            UserLedger.LedgerID = Convert.ToInt32(cbLedger.SelectedValue);
            // The branch always comes from General.BRANCHID, replacing any branch the loaded
            // record had.
            UserLedger.BranchID = Convert.ToInt32(General.BRANCHID);
            // A record with UserLedgerID above zero, for example 5, is updated. A new record from
            // the parameterless constructor keeps its initial ID and goes through Save, where only
            // a positive result counts.
            bool saved = UserLedger.UserLedgerID > 0 ? UserLedger.Update() : UserLedger.Save() > 0;
            if (saved)
                Close();
            else
                General.ShowMessageBox("Could not save", "");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
