/*
 * Event handlers for the settings form. Most of them switch a dependent input on or off when a
 * checkbox or combo changes, and some also clear that input's value so a disabled option is not
 * left set. The button handlers call stored procedures through ZenbeVia.DB, passing name/value
 * pairs in a two-column object array; these calls sync the branch and its system codes, change
 * decimal places in transactions, and copy grid designs from the master branch. The grid-design
 * copy is the only handler that wraps its work in a transaction. Most handlers swallow exceptions,
 * so a failure usually leaves the form as it was.
 */
using System;
using System.Windows.Forms;
using ZenbeVia.Windows.Forms;
using Form = ZenbeVia.Windows.Forms.Form;
using NumericTextBox = ZenbeVia.Windows.Forms.NumericTextBox;

namespace JalroNia.General
{
    public partial class frmAppSettings : Form
    {
        private void chkMaintainWarehouse_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMaintainWarehouse.Checked)
                cbWareHouse.Enabled = true;
            else
                cbWareHouse.Enabled = false;
        }

        private void chkAllowPrivilegeCard_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAllowPrivilegeCard.Checked)
                txtPrivilageCard.Enabled = true;
            else
                txtPrivilageCard.Enabled = false;
        }

        /// <summary>
        /// Unchecking also clears the credit-limit box, so that option cannot stay on while it is
        /// disabled and unreachable.
        /// </summary>
        private void chkSalesRouteArea_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSalesRouteArea.Checked)
                chkSalesRouteCreditLimit.Enabled = true;
            else
            {
                chkSalesRouteCreditLimit.Enabled = false;
                chkSalesRouteCreditLimit.Checked = false;
            }
        }

        private void btnLinkedServerSettings_Click(object sender, EventArgs e)
        {
            frmLinkedServer frmLinkedServer = new frmLinkedServer();
            frmLinkedServer.ShowDialog();
        }

     
        /// <summary>
        /// The label moves to "Sync Completed" only when the procedure returns a number above zero.
        /// A zero or negative result leaves the "Please wait" text showing, and any exception,
        /// including a result that cannot be converted to an int, shows "Sync Failed".
        /// </summary>
        private void btnSyncRemoteServer_Click(object sender, EventArgs e)
        {
            lblProcessing.Visible = true;
            lblProcessing.Text = "Please wait...while Syncing with Remote Server";

            object[,] parameters = {
                    {"BRANCHID", ZenbeVia.General.BRANCHID},
                    {"FINANCIALYEARID", ZenbeVia.General.FINANCIALYEARID }
                    };
            try
            {
                if (Convert.ToInt32(ZenbeVia.DB.ExecuteScalar_SP("spSyncBranchWithServer", parameters)) > 0)
                    lblProcessing.Text = "Sync Completed";
            }
            catch (Exception)
            {
                lblProcessing.Text = "Sync Failed";
            }
        }

        private void chkSendSMS_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSendSMS.Checked)
                txtSMSURL.Enabled = true;
            else
                txtSMSURL.Enabled = false;
        }

        /// <summary>
        /// Turning sync on with nothing chosen in cbSync selects its first item. That raises
        /// cbSync_SelectedIndexChanged, which sets the interval box to match that item. Turning it
        /// off disables the combo and both refresh options but does not touch grpRemoteDatabase.
        /// </summary>
        private void chkMaintainSynchronization_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMaintainSynchronization.Checked)
            {
                grpRemoteDatabase.Enabled = true;
                chkRefreshStockAftersync.Enabled = chkRefreshServerstockAftersync.Enabled = true;

                cbSync.Enabled = true;
                if (cbSync.Text == "" )
                    cbSync.SelectedIndex = 0;
            }
            else
            {
                cbSync.Enabled = false;
                chkRefreshStockAftersync.Enabled = chkRefreshServerstockAftersync.Enabled = false;

            }
        }

        /// <summary>
        /// Only the exact texts "Manual" and "Auto" keep the interval editable. Any other text
        /// disables the box and resets it to "0".
        /// </summary>
        private void cbSync_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbSync.Text == "Manual" || cbSync.Text == "Auto")
            {
                txtInterval.Enabled = true;
            }
            else
            {
                txtInterval.Enabled = false;
                txtInterval.Text = "0";
            }
        }

        private void cbSIFormType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The user confirms first. A branch other than 1 copies the master design onto its own id.
        /// Branch 1 instead pushes the design to branches listed by LoadBranch, inside one
        /// transaction, so that any failure undoes all of them.
        /// </summary>
        private void btnSetMasterBranchGridDesign_Click(object sender, EventArgs e)
        {
            // Choosing No stops here before anything is changed.
            if (ZenbeVia.General.ShowMessageBox("Are you sure you want to reset the Grid Design according to Master Branch ?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No) return;
            if (ZenbeVia.General.BRANCHID != 1)
            {
                new IxdeNex.Masters.Products().SetAllBranchGridDesignsFromMasterBranch(Convert.ToInt32(ZenbeVia.General.BRANCHID));
                ZenbeVia.General.ShowMessageBox("Grid Design is updated from Master Branch. You will not lost your original grid design", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            else
            {
                Boolean Result = false;
                try
                {
                    ZenbeVia.DB.BeginTrans("");
                    System.Data.DataSet DtBranch = new System.Data.DataSet();
                    DtBranch = new ZenbeVia.Branch().LoadBranch();
                    if (DtBranch.Tables[0].Rows.Count > 0)
                    {
                        // The loop starts at index 2, so the first two rows returned by LoadBranch
                        // are never updated. If there are three rows or fewer, the loop body never
                        // runs and Result stays false. In that case the error message is shown and
                        // the transaction is rolled back.
                        for (int i = 2; i < DtBranch.Tables[0].Rows.Count; i++)
                        {
                            // The id is built by putting the text "1000" in front of the branch
                            // id, not by adding numbers. For example, BranchId 5 becomes "10005",
                            // which converts to 10005.
                            int branchId = Convert.ToInt32("1000" + DtBranch.Tables[0].Rows[i]["BranchId"].ToString());
                            Result = new IxdeNex.Masters.Products().SetAllBranchGridDesignsFromMasterBranch(branchId);
                            // The first false result stops the loop, so later branches are skipped
                            // and the rollback below undoes the earlier ones.
                            if (!Result) break;
                        }
                        if (Result)
                        {
                            // The commit runs only after the user closes this message box, so the
                            // transaction stays open while the box is shown.
                            ZenbeVia.General.ShowMessageBox("Grid Design is updated from Master Branch. You will not lost your original grid design", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            ZenbeVia.DB.CommitTrans();
                        }
                        else
                        {
                            ZenbeVia.General.ShowMessageBox("Something went wrong while updating the Grid Design from Master Branch",
                                                               "",
                                                               MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                            ZenbeVia.DB.RollbackTrans();
                        }
                    }
                    else
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }

                }
                catch (Exception)
                {
                    // A failure during the rollback itself is ignored, so the error message below
                    // is still shown.
                    try
                    {
                        ZenbeVia.DB.RollbackTrans();
                    }
                    catch (Exception)
                    {
                    }
                    ZenbeVia.General.ShowMessageBox("Something went wrong while updating the Grid Design from Master Branch",
                                                       "",
                                                       MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }
            }
        }

        /// <summary>
        /// Each row with a non-blank SystemCode is sent in its own procedure call, with no
        /// transaction. If one call throws, the loop stops with no message, and rows already sent
        /// stay applied.
        /// </summary>
        private void btnSyncSytemcode_Click(object sender, EventArgs e)
        {
            try
            {
                for (int i = 0; i < dgvSyncSysCode.Rows.Count; i++)
                {
                    if (dgvSyncSysCode.Rows[i].Cells["SystemCode"].FormattedValue.ToString() != "")
                    {
                        object[,] Parameters = {{"BRANCHID",ZenbeVia.General.BRANCHID},
                                     {"SYSCODE",dgvSyncSysCode.Rows[i].Cells["SystemCode"].Value.ToString()}
                                    };
                        ZenbeVia.DB.ExecuteScalar_SP("spSyncSysCodeWithServer", Parameters);
                    }
                }
                ZenbeVia.General.ShowMessageBox("SysCode is updated on location object.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// The grid is cleared and then filled with one row per SysCode returned for the current
        /// branch. Row index i in the grid matches row i of the result because the grid starts
        /// empty. If the query fails, the grid keeps what it had before, or is left empty if
        /// clearing already happened.
        /// </summary>
        private void btnLoadSyncSysCode_Click(object sender, EventArgs e)
        {
            System.Data.DataSet DtSyncRefresh = new System.Data.DataSet();
            object[,] Parameters = {{"BRANCHID",ZenbeVia.General.BRANCHID}
                                    };
            try
            {
                DtSyncRefresh = ZenbeVia.DB.ExecuteQuery_SP("spSysPRSyncCodes", Parameters);
                dgvSyncSysCode.ClearGridView();
                for (int i = 0; i < DtSyncRefresh.Tables[0].Rows.Count; i++)
                {
                    dgvSyncSysCode.Rows.Add(1);
                    dgvSyncSysCode.Rows[i].Cells["SystemCode"].Value = DtSyncRefresh.Tables[0].Rows[i]["SysCode"];

                }
            }
            catch (Exception)
            {


            }


        }
      
      
        /// <summary>
        /// The dialog result is not checked, so the text box takes SelectedPath even after Cancel.
        /// Setting IsValueChanged and enabling Save marks the path as changed so it can be saved.
        /// </summary>
        private void btnSetProductImagePath_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.FolderBrowserDialog fbd = new System.Windows.Forms.FolderBrowserDialog();
                fbd.ShowDialog();

                txtProductImagePath.Text = fbd.SelectedPath;
                txtProductImagePath.IsValueChanged = true;
                btnSave.Enabled = true;
            }
            catch (Exception)
            {

            }
        }

        private void chkUseProductImages_CheckedChanged(object sender, EventArgs e)
        {
            if (chkUseProductImages.Checked)
            {
                txtProductImagePath.Enabled = true;
                btnSetProductImagePath.Enabled = true;
            }
            else
            {
                txtProductImagePath.Enabled = false;
                btnSetProductImagePath.Enabled = false;
            }
        }

        /// <summary>
        /// Only unchecking has an effect here: it clears the cost-as-purchase-price option.
        /// Checking leaves that option as it is.
        /// </summary>
        private void chkLastPurchaseRateAsPrdPurchRate_CheckedChanged(object sender, EventArgs e)
        {
            if (!chkLastPurchaseRateAsPrdPurchRate.Checked) chkUpdateCostAsProductPurchasePrice.Checked = false;
        }

        private void BtnSetDecimal4ForTransactions_Click(object sender, EventArgs e)
        {
            UpdateDecimalPointsForTransactions(4);
        }


        /// <summary>
        /// Shared by the three decimal buttons. The procedure runs only when txtDecimalPassword
        /// matches a value built from today's day, month and the last two digits of the year. On a
        /// mismatch nothing happens and no message is shown. An error from the procedure is also
        /// silent.
        /// </summary>
        private void UpdateDecimalPointsForTransactions(int Decimals)
        {
            if (DateTime.Today.Day.ToString() + DateTime.Today.Month.ToString() + DateTime.Today.Year.ToString().Substring(2, 2) == txtDecimalPassword.Text)
            {
                object[,] parameters = {
                    {"DECIMALS",Decimals}
                    };
                try
                {
                    ZenbeVia.DB.ExecuteScalar_SP("sp1DecimalPoints", parameters);
                    ZenbeVia.General.ShowMessageBox("Decimal Points Updated in Transactions", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                }
                catch (Exception)
                {

                }
            }
        }

        private void BtnSetDecimal3ForTransactions_Click(object sender, EventArgs e)
        {
            UpdateDecimalPointsForTransactions(3);
        }

        private void BtnSetDecimal2ForTransactions_Click(object sender, EventArgs e)
        {
            UpdateDecimalPointsForTransactions(2);
        }

        /// <summary>
        /// Each click adds to ClickCount. From the 13th click on, production is switched on, since
        /// the test is greater than 12. Nothing here clears the checkbox again.
        /// </summary>
        private void label18_Click(object sender, EventArgs e)
        {
            ClickCount++;
            if (ClickCount > 12) chkMaintainProduction.Checked = true;
        }

        private void chkMultiUnit_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The barcode text box is editable exactly when the checkbox is checked.
        /// </summary>
        private void chkLastGeneratedBarcode_CheckedChanged(object sender, EventArgs e)
        {
            txtLastgeneratedBarcode.Enabled = chkLastGeneratedBarcode.Checked;
        }

        private void pnlPrint_Paint(object sender, PaintEventArgs e)
        {
        }

        private void cbDefaultCustomer_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbDefaultCustomer_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The KSA e-invoice option is visible only when the selected country value is 1. If
        /// SelectedValue cannot be converted to an int, the exception is swallowed and the current
        /// visibility is kept.
        /// </summary>
        private void cbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(cbCountry.SelectedValue) == 1)
                {
                    chkMaintainKsaEinvoice.Visible = true;
                }
                else
                {
                    chkMaintainKsaEinvoice.Visible = false;
                }
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose call, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
