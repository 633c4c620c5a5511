/*
 * Lists purchase invoices or purchase returns for a date range, then moves each listed row to the
 * main branch and turns it into a branch transfer. The Show handler binds the grid to table 0 or
 * table 1 of one DataSet, chosen by the radio buttons. The start handler needs the proceed box
 * ticked, runs every grid row in its own transaction, and then calls the Show handler again to
 * reload the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using JalroNia.General.Classes;
using ZenbeVia.Windows.Forms;
using JalroNia.General;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmSwitchPurchaseFromOtherBranchToMain : System.Windows.Forms.Form
    {
        public frmSwitchPurchaseFromOtherBranchToMain()
        {
            InitializeComponent();
            // The range starts 30 days before today; the end picker keeps its own default.
            dtpFromBTO.Value = DateTime.Today.AddDays(-30);
        }

        private void btnShowPurchaseInvoice_Click(object sender, EventArgs e)
        {
            DataSet dsPurchase = new DataSet();

            // One call returns both tables: table 0 feeds the invoice view and table 1 the return
            // view.
            dsPurchase = new PurchaseSwitchBranch().SelectOtherBranchPurchaseInvoices(dtpFromBTO.Value.Date, dtpToBTO.Value.Date);
            if (rdPurchaseInvoice.Checked) dgvSwitch.DataSource = dsPurchase.Tables[0];
            else dgvSwitch.DataSource = dsPurchase.Tables[1];

            // Each of these columns must exist in the bound table, because a missing name gives
            // null and setting Visible then throws. A hidden column still holds its values, so the
            // start handler can read Amount.
            dgvSwitch.Columns["_TotalPCTaxAmount"].Visible = false;
            dgvSwitch.Columns["Amount"].Visible = false;
            dgvSwitch.Columns["Tax"].Visible = false;
            dgvSwitch.Columns["PCDate"].Visible = false;
            dgvSwitch.LoadGridViewDesignSettings();
            if (rdPurchaseInvoice.Checked) { if (dsPurchase != null) lblCount.Text = "Total Count : " + dsPurchase.Tables[0].Rows.Count.ToString(); }
            else
            { if (dsPurchase != null) lblCount.Text = "Total Count : " + dsPurchase.Tables[1].Rows.Count.ToString(); }
        }
        private void btnStartModifyBTO_Click(object sender, EventArgs e)
        {
        }
        private void btnStartModifyPurchase_Click(object sender, EventArgs e)
        {
            // This check repeats the gate that already controls whether the button is enabled.
            if (!chkProceedPurchaseSwitch.Checked) return;

            var frmPurchase = new frmPurchaseInvoice(true);
            var frmPurchaseReturn = new frmPurchaseReturn(true);

            long AID = 0;
            string VoucherCode = "";
            string VoucherPrefix = "";
            string Amount = "";
            string BranchCode = "";

            int CounterNo = 0;
            int BranchID;
            int AccountID = 0;

            progressBar1.Visible = true;
            // The bar's range is 1 to the grid's row count, and it advances once per row.
            progressBar1.Minimum = 1;
            progressBar1.Maximum = dgvSwitch.Rows.Count;

            ZenbeVia.General.GetSessionID();

            for (int i = 0; i < dgvSwitch.Rows.Count; i++)
            {
                // transOpen records whether this row's commit or rollback has already run, so the
                // catch never ends the transaction a second time.
                DB.BeginTrans("");
                bool transOpen = true;
                try
                {
                // A null cell makes ToString throw, and the catch handles it like a failed row.
                AID = Convert.ToInt64(dgvSwitch.Rows[i].Cells["AID"].Value.ToString());
                CounterNo = Convert.ToInt32(dgvSwitch.Rows[i].Cells["CounterNo"].Value.ToString());
                VoucherCode = dgvSwitch.Rows[i].Cells["VoucherCode"].Value.ToString();
                VoucherPrefix = dgvSwitch.Rows[i].Cells["VoucherPrefix"].Value.ToString();
                Amount = dgvSwitch.Rows[i].Cells["Amount"].Value.ToString();
                BranchCode = dgvSwitch.Rows[i].Cells["BranchCode"].Value.ToString();
                BranchID = Convert.ToInt32(dgvSwitch.Rows[i].Cells["FCBranchID"].Value.ToString());

                long ChangeToMainResult = 0;

                if (rdPurchaseInvoice.Checked)
                {
                    ChangeToMainResult = frmPurchase.ChangeToMainBranch(AID, CounterNo, Amount, VoucherPrefix, VoucherCode);
                }
                else
                {
                    ChangeToMainResult = frmPurchaseReturn.ChangeToMainBranch(AID, CounterNo, Amount, VoucherPrefix, VoucherCode);
                }

                // A positive result is the new id, and the conversion step uses it. For example,
                // AID 15 returning 42 leads to ConvertPurchaseToBTO(42, ...), while 0 rolls the
                // row back.
                if (ChangeToMainResult > 0)
                {
                    var frmBranchTransfer = new frmBranchTransfer();
                    if (rdPurchaseInvoice.Checked)
                    { frmBranchTransfer.ConvertPurchaseToBTO(ChangeToMainResult, CounterNo, BranchID, ZenbeVia.Settings.InventorySettings.defaultWareHouse, BranchCode); }
                    else
                    { frmBranchTransfer.ConvertPurchaseReturnToBTO(ChangeToMainResult, CounterNo, BranchID, ZenbeVia.Settings.InventorySettings.defaultWareHouse, BranchCode); }
                    // The commit comes after both steps, so an exception in the conversion leaves
                    // transOpen true and rolls back both.
                    DB.CommitTrans();
                    transOpen = false;

                    // This logging runs after the commit, so if it throws, the row stays committed
                    // and the loop goes on.
                    ZenbeVia.General.SaveUserActions("AID : " + CounterNo.ToString() + " VoucherCode : " + VoucherCode + " SettingAID : " + AID.ToString() + " NewID :" + ChangeToMainResult.ToString(),// --Message
                                                       ((short)ZenbeVia.Settings.GeneralObjectTypes.Purchase_Invoice_Modification).ToString(),  //--ObjectType
                                                       ((short)ZenbeVia.Settings.GeneralObjectAction.ModifyVisitor).ToString(), //-ObjectAction
                                                       "");
                }
                else
                {
                    transOpen = false;
                    DB.RollbackTrans();
                }
                }
                catch
                {
                    // A row that throws is rolled back like one that returns 0, and the next
                    // row goes on.
                    if (transOpen) DB.RollbackTrans();
                }

                progressBar1.PerformStep();
            }

            progressBar1.Visible = false;

            // The grid reloads with the same dates and radio choice, so it shows the data as it
            // stands after the run.
            btnShowPurchaseInvoice_Click(null, null);
        }

        private void chkProceedPurchaseSwitch_CheckedChanged(object sender, EventArgs e)
        {
            btnStartModifyPurchase.Enabled = chkProceedPurchaseSwitch.Checked;
        }

        /// <summary>
        /// Both radio buttons sit in panel1, so checking either one unchecks this one and raises
        /// this handler. That refresh covers the empty invoice handler too.
        /// </summary>
        private void rdPurchaseReturn_CheckedChanged(object sender, EventArgs e)
        {
            btnShowPurchaseInvoice_Click(null, null);
        }

        private void rdPurchaseInvoice_CheckedChanged(object sender, EventArgs e)
        {

        }

    }
}
