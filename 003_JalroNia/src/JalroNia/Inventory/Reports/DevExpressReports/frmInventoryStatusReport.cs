/*
 * Lists inventory transactions of one type within a date range through the stored procedure
 * sp_inventory_status and lets a user change the Converted and Locked flags of the focused row.
 * The focused-row handler copies the row's ids into the form's fields, and every action handler
 * reads those fields; an InvTransactionMasterID of zero means no row is chosen, and those actions
 * then do nothing. After a flag is saved, the form clears that id, disables both checkboxes and
 * reloads the grid through the Show handler.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using IxdeNex.Transaction;
using ZenbeVia;
using JalroNia.Inventory.Reports;
using System;
using System.Data;
using System.Management;
using System.Windows.Forms;

namespace JalroNia.Inventory.Reports.DevExpressReports
{
    using General = ZenbeVia.General;
    public partial class frmInventoryStatusReport : ZenbeVia.Windows.Forms.ReportFormAdvanced
    {
        /// <summary>
        /// Id of the focused transaction row, or 0 when none is chosen; every action handler
        /// requires a value above 0.
        /// </summary>
        public long InvTransactionMasterID;
        /// <summary>
        /// Taken from the same focused row; only the payment adjusted dialog uses them.
        /// </summary>
        long BranchID, LedgerID;


        /// <summary>
        /// InitializeComponent must run before the checkboxes are touched, because it creates them.
        /// They start disabled until a row is focused, and they are hidden for users without edit
        /// right on MI_INV_STATUS.
        /// </summary>
        public frmInventoryStatusReport()
        {
            InvTransactionMasterID = 0;
            BranchID = 0;
            LedgerID = 0;
            InitializeComponent();
            this.dgvMaster.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(DgvMaster_RowCellClick);
            this.dgvMaster.Click += new EventHandler(DgvMaster_Click);
            this.dgvMaster.FocusedRowChanged += DgvMaster_FocusedRowChanged;
            chkConverted.Enabled = chkLocked.Enabled = false;
            if (!UserRights.HasEditRight(clsInventoryMenus.MI_INV_STATUS))
            {
                chkConverted.Visible = chkLocked.Visible = false;
            }
        }

        /// <summary>
        /// The grid must have columns named InvTransactionMasterID, LedgerID, BranchID, Locked and
        /// Converted. With no selected row, rows[0] throws and the catch leaves the fields
        /// unchanged. If a later value fails to parse, the earlier fields keep their new values,
        /// but the checkboxes are not enabled.
        /// </summary>
        private void DgvMaster_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            try
            {
                int[] rows = dgvMaster.GetSelectedRows();
                bool result = false;
                DataRowView drv1 = null;
                try
                {
                    drv1 = (DataRowView)dgvMaster.GetRow(rows[0]);
                    InvTransactionMasterID = Convert.ToInt64(drv1[nameof(InvTransactionMasterID)].ToString());
                    LedgerID = Convert.ToInt64(drv1[nameof(LedgerID)].ToString());
                    BranchID = Convert.ToInt64(drv1[nameof(BranchID)].ToString());
                    // Convert.ToBoolean on a string accepts only "True" or "False" in any case; a
                    // value such as "1" throws and is caught below.
                    chkLocked.Checked = Convert.ToBoolean(drv1["Locked"].ToString());
                    chkConverted.Checked = Convert.ToBoolean(drv1["Converted"].ToString());
                    chkConverted.Enabled = chkLocked.Enabled = true;
                    result = true;
                }
                catch (Exception)
                {
                    result = false;
                }

            }
            catch (Exception e1)
            {
            }

        }

        private void DgvMaster_Click(object sender, EventArgs e)
        {
        }

        private void DgvMaster_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
        }



        /// <summary>
        /// These resets run after the reload, so both checkboxes end up disabled and unchecked
        /// whatever the reload set.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            getReport();
            chkConverted.Enabled = chkLocked.Enabled = false;
            chkLocked.Checked = chkConverted.Checked = false;
        }
        /// <summary>
        /// The stored text is split at the colon, so "TYPE03:Transaction Type 3" sends TRANSTYPE
        /// "TYPE03" and sets GridViewCode to "INV_STATUSTYPE03", which gives each type its own
        /// layout for RestoreLayout. Empty combo text returns before any query. Both dates are
        /// truncated to midnight.
        /// </summary>
        void getReport()
        {
            DataSet dsMaster = new DataSet();
            string transType = "";
            if (transType == "")
            {
                if (cbTransactionType.Text == "")
                    return;
                transType = cbTransactionType.Text.Split(':')[0].ToString();
            }
            GridViewCode = "INV_STATUS" + transType;
            object[,] Parameters = {
                                       {"BRANCHID",General.BRANCHID },
                                       {"TRANSTYPE",transType },
                                       {"FROMDATE",dtpFromDate.Value.Date},
                                       {"TODATE" , dtpToDate.Value.Date}
                                   };
            dsMaster = DB.ExecuteQuery_SP("sp_inventory_status", Parameters);
            gdMaster.DataSource = dsMaster.Tables[0];
            // This expects the procedure's first table to contain these three columns.
            dgvMaster.Columns["LedgerID"].Visible = false;
            dgvMaster.Columns["ReferenceID"].Visible = false;
            dgvMaster.Columns["SalesLedgerID"].Visible = false;
            // The new data invalidates the previous selection.
            InvTransactionMasterID = 0;
            RestoreLayout();
        }

        private void chkConverted_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chkLocked_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// MouseClick is raised after the checkbox has toggled, so Checked already holds the new
        /// value that gets saved. A keyboard toggle raises no MouseClick and saves nothing.
        /// </summary>
        private void chkConverted_MouseClick(object sender, MouseEventArgs e)
        {
            if (!UserRights.HasEditRight(clsInventoryMenus.MI_INV_STATUS))
            {
                General.ShowMessageBox("error", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (InvTransactionMasterID > 0)
                {
                    if (General.ShowMessageBox("Do You want to Change the Status", "Convert", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                    {
                        InventoryTransactionMaster ItMaster = new InventoryTransactionMaster();
                        ItMaster.UpdateInvTransactionMasterInvoiced(InvTransactionMasterID, chkConverted.Checked);
                        InvTransactionMasterID = 0;
                        chkConverted.Enabled = chkLocked.Enabled = false;
                        // Reloads the grid, then clears and disables both checkboxes.
                        btnShow_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the Convert checkbox, but it saves the Locked flag.
        /// </summary>
        private void chkLocked_MouseClick(object sender, MouseEventArgs e)
        {
            if (!UserRights.HasEditRight(clsInventoryMenus.MI_INV_STATUS))
            {
                General.ShowMessageBox("error", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                if (InvTransactionMasterID > 0)
                {
                    if (General.ShowMessageBox("Do You want to Change the Status", "Convert", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                    {
                        InventoryTransactionMaster ItMaster = new InventoryTransactionMaster();
                        ItMaster.UpdateInvTransactionMasterLocked(InvTransactionMasterID, chkLocked.Checked);
                        InvTransactionMasterID = 0;
                        chkConverted.Enabled = chkLocked.Enabled = false;
                        btnShow_Click(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Passes the session branch General.BRANCHID, not the BranchID read from the row.
        /// </summary>
        private void btnShowConverted_Click(object sender, EventArgs e)
        {
            try
            {
                if (InvTransactionMasterID > 0)
                {
                    frmConvertedTransactions fctr = new frmConvertedTransactions(InvTransactionMasterID, General.BRANCHID);
                    fctr.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Passes the BranchID and LedgerID read from the focused row with the transaction id.
        /// </summary>
        private void BtnPaymnetAdjsutmentTrans_Click(object sender, EventArgs e)
        {
            try
            {
                if (InvTransactionMasterID > 0)
                {
                    frmPaymentAdjustedTransactions frmPaymentAdjustedTransactions1 = new frmPaymentAdjustedTransactions(InvTransactionMasterID, BranchID, LedgerID);
                    frmPaymentAdjustedTransactions1.ShowDialog();
                }
            }
            catch (Exception)
            {
            }
        }

        private void ChkLocked_CheckedChanged_1(object sender, EventArgs e)
        {
        }
	}
}
