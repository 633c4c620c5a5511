/*
 * Lists the current branch's transactions returned by an edit-mode stored procedure, and lets the
 * user double-click a row to undo that mode after a yes/no prompt; each undo reloads the grid. On
 * load, the branch-reset panel is made visible only when the sync-server database flag is set.
 * Resetting needs two steps: ticking the checkbox enables the button, and a confirmation dialog
 * must return Yes before the reset runs with the picker's date.
 */
using ZenbeVia;
using IxdeNex.Transaction;
using System;
using System.Data;
using System.Windows.Forms;

#nullable disable
namespace JalroNia.General
{
  public partial class frmAdvanceOptions
  {
    public frmAdvanceOptions()
    {
      this.InitializeComponent();
    }

    private void AdvanceOptions_Load(object sender, EventArgs e)
    {
      this.LoadUndoEditModeTransactions();
      if (ZenbeVia.General.IsSyncServerDB)
      {
        this.pnlBranchResetData.Visible = true;
        this.tabResetBranchData.Show();
      }
      else
      {
        this.pnlBranchResetData.Visible = false;
        this.tabResetBranchData.Hide();
      }
    }

    private void LoadUndoEditModeTransactions()
    {
      // Clearing the source first keeps an empty result from leaving stale rows, because the early
      // return below skips rebinding; after the last row is undone, the reload returns zero rows
      // and the grid stays blank.
      this.dgvUndoEditMode.DataSource = null;
      object[,] parameters = new object[1, 2]
      {
        {
          "BranchId",
          ZenbeVia.General.BRANCHID
        }
      };
      DataSet dataSet = new DataSet();
      dataSet = DB.ExecuteQuery_SP("BriterelSP_GetUndoEditModeTransactions", parameters);
      if (dataSet.Tables[0].Rows.Count <= 0)
        return;
      this.dgvUndoEditMode.DataSource = dataSet.Tables[0];
      // Hidden columns stay in the bound table, so the double-click handler can still read the
      // row's ID from the "ID" cell.
      this.dgvUndoEditMode.Columns["ID"].Visible = false;
      this.dgvUndoEditMode.Columns["EditModeByID"].Visible = false;
      this.dgvUndoEditMode.Columns["InvoiceNo"].Width = 100;
      this.dgvUndoEditMode.Columns["InvoiceType"].Width = 80;
      this.dgvUndoEditMode.Columns["CashInvoice"].Width = 80;
      this.dgvUndoEditMode.Columns["InvoiceDate"].Width = 100;
      this.dgvUndoEditMode.Columns["AccountName"].Width = 300;
      this.dgvUndoEditMode.ReadOnly = true;
    }

    private void UndoEditMode(long InvTransMasterID, string TType)
    {
      InventoryTransactionMaster transactionMaster = new InventoryTransactionMaster();
      transactionMaster.TType = TType;
      transactionMaster.InvTransactionMasterID = InvTransMasterID;
      transactionMaster.EditRemarks = "";
      transactionMaster.UpdateTransactionEditMode();
      // Reloading queries the database again, so the grid shows what the procedure returns after
      // the update.
      this.LoadUndoEditModeTransactions();
    }

    private void dgvUndoEditMode_CellContentDoubleClick(
      object sender,
      DataGridViewCellEventArgs e)
    {
      // Clicks on headers carry an index of -1 and are ignored before any prompt is shown.
      if (e.ColumnIndex <= -1 || e.RowIndex <= -1 || (MessageBox.Show("UndoEditModeMessage", "UndoEditMode", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes))
        return;
      long invTransMasterID = 0L;
      invTransMasterID = Convert.ToInt64(this.dgvUndoEditMode.Rows[e.RowIndex].Cells["ID"].Value.ToString());
      string TType = "TType";
      TType = this.dgvUndoEditMode.Rows[e.RowIndex].Cells["InvoiceType"].Value.ToString();
      // An ID of zero or less sends no update.
      if (invTransMasterID <= 0L)
        return;
      this.UndoEditMode(invTransMasterID, TType);
    }

    private void chkResetBranch_CheckedChanged(object sender, EventArgs e)
    {
      // The button starts disabled in the designer and follows the checkbox, so a reset needs an
      // explicit tick first.
      this.btnResetBranchData.Enabled = this.chkResetBranch.Checked;
    }

    private void btnResetBranchData_Click(object sender, EventArgs e)
    {
      try
      {
        if (ZenbeVia.General.ShowMessageBox("ResetBranchDataConfirmation", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false) != DialogResult.Yes)
          return;
        // Only the date part of the picker's value is passed; the time of day is dropped.
        new InventoryTransactionMaster().ResetBranchDataForSync(this.dtpBranchResetDate.Value.Date);
        ZenbeVia.General.ShowMessageBox("BranchDataReset-SendBalanceData", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
      }
      catch (Exception ex)
      {
        // Any exception from the reset or its messages is shown to the user instead of propagating
        // out of the click handler.
        MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
      }
    }
  }
}
