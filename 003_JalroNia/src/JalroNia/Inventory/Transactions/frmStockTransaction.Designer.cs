using System;
using System.Data;
using System.Windows.Forms;
using ZenbeVia;
using System.Linq;
using ZenbeVia.Windows.Forms;
using System.IO;
namespace JalroNia.Inventory.Transactions
{
    partial class frmStockTransaction
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void btnAddProduct_Click_1(object sender, EventArgs e)
        {
            try
            {
                #region Read EXEL Data
                System.Data.DataTable dttable = new System.Data.DataTable();
                try
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    string targetDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                    openFileDialog.InitialDirectory = targetDirectory;
                    string path = "";
                    openFileDialog.Filter = "Excel files |*.xl*;";
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        path = openFileDialog.FileName;
                    }
                    if (path == "")
                    {
                        return;
                    }
                    dynamic xlApp = new Microsoft.Office.Interop.Excel.Application();
                    dynamic xlWorkBook = xlApp.Workbooks.Open(path, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    dynamic xlWorkSheet = xlWorkBook.Sheets[1];
                    dynamic xlRange = xlWorkSheet.UsedRange;
                    dynamic data = xlRange.Value2;
                    dynamic rowCount = data.GetLength(0);
                    if (rowCount > 0)
                    {
                        dynamic colCount = data.GetLength(1);
                        if (colCount > 0)
                        {
                            for (int j = 1; j <= colCount; j++)
                            {
                                dttable.Columns.Add(new DataColumn((string)data[1, j]));
                            }
                            for (int i = 2; i <= rowCount; i++)
                            {
                                DataRow row = dttable.NewRow();
                                for (int j = 1; j <= colCount; j++)
                                {
                                    row[(string)data[1, j]] = data[i, j];
                                }
                                dttable.Rows.Add(row);
                            }
                        }

                    }
                    if (xlWorkBook != null)
                        xlWorkBook.Close(Type.Missing, Type.Missing, Type.Missing);
                    if (xlApp != null) xlApp.Quit();
                }
                catch (Exception ex)
                {
                    ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                #endregion Read EXEL Data

                string strStock = "", strPPrice = "";

                dgvInventory.ShowAutoSummary = false;

                int curr_row_index = 0;
                if (dttable.Rows.Count > dgvInventory.Rows.Count)
                {
                    dgvInventory.Rows.Add(dttable.Rows.Count - dgvInventory.Rows.Count + 2);
                }
                for (int i = 0; i < dttable.Rows.Count; i++)
                {
                    dgvInventory.CurrentCell = dgvInventory[dgvInventory.FirstVisibleWritableColumnIndex, curr_row_index];
                    dgvInventory.CurrentRow.Cells["txtProductAutoBarcode"].Value = dttable.Rows[i][Convert.ToInt32(ProductsExcelCols.MBarcode_Col)].ToString();

                    strStock = dttable.Rows[i][Convert.ToInt32(ProductsExcelCols.Stock_Col)].ToString();
                    strPPrice = dttable.Rows[i][Convert.ToInt32(ProductsExcelCols.PPrice_Col)].ToString();

                    if (dgvInventory.CurrentRow.Cells["AutoBarcode"].Value.ToString() != "")
                    {
                        LoadProductDetailsByAutoBarcode(false, strStock);
                        if (dgvInventory.CurrentRow.Cells["txtProductAutoBarcode"].FormattedValue == "")
                        {
                            continue;
                        }
                        else
                        {
                            curr_row_index++;
                        }
                    }
                }

                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                ZenbeVia.General.ShowMessageBox("EXEL file Imported Successfully", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                dgvInventory.ShowAutoSummary = true;
                dgvInventory.CalculateAutoSummary();
                ZenbeVia.General.ShowMessageBox(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
        private void btnRemoveLine_Click(object sender, EventArgs e)
        {
        }

        private void BtnApprove_Click(object sender, EventArgs e)
        {
        }

        private void Updwnbtn_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
        }

        private void acceptToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (ZenbeVia.UserRights.HasAddRight(VOUCHERTYPE))
            {
                if (ZenbeVia.General.ShowMessageBox("Do you want to approve?", "ERP", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    return;
                }

                AllowStockUpdate = true;
                GatePassNo = "";
                isEdit = true;
                if (ZenbeVia.General.SYNCSTATUS != "")
                {
                    ZenbeVia.General.ShowMessageBox("Cannot accept, close connected UI Edit Form(s) and retry", "ERP", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else if (!ValidateControls())
                {
                    return;
                }
                else if (!ZenbeVia.DB.BeginTrans(""))
                {
                    ZenbeVia.General.ShowMessageBox("Cannot accept, close connected UI Edit Form(s) and retry", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    long lrId = Save();
                    if (lrId <= 0)
                    {
                        ZenbeVia.DB.RollbackTrans();
                        return;
                    }

                    if (!ZenbeVia.DB.CommitTrans())
                    {
                        ZenbeVia.DB.RollbackTrans();
                        return;
                    }

                    IxdeNex.Transaction.InventoryTransactionMaster objST = new IxdeNex.Transaction.InventoryTransactionMaster();

                    objST.AcceptOrRejectTransactions(lrId, "APR", "");

                    ZenbeVia.General.SaveUserActions("ACCEPTED " + VOUCHERTYPE + txtVrPrefix.Text + txtVrNumber.Text, "ACCEPTED", VOUCHERTYPE, txtVrPrefix.Text + txtVrNumber.Text);

                    ClearControls(true);

                    GetNextVrNo();

                    isEdit = false;
                    btnApproveReject.Visible = false;
                    this.Close();
                }
            }
            else
            {
                ZenbeVia.General.ShowMessageBox("You do not have rights to accept transactions", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }


        private void mnuReject_Click(object sender, EventArgs e)
        {
            if (InvTransMasterID > 0)
            {
                new frmRejectTransactions(InvTransMasterID, VOUCHERTYPE).ShowDialog();
                ClearControls(true);
            }
        }

        private void mnuCreateNew_Click(object sender, EventArgs e)
        {
            isEdit = false;

            RejectedInvTransMasterID = InvTransMasterID;
            InvTransMasterID = 0;

            EnableControls();

            GetNextVrNo();

            if (ZenbeVia.UserRights.HasAddRight(this.FormCode) && ZenbeVia.General.FINACIALYEARSTATUS != "CLOSED") btnSave.Enabled = true;
        }

        private void lblApprovalStatus_Click(object sender, EventArgs e)
        {
            try
            {
                if (InvTransMasterID > 0)
                {
                    System.Data.DataSet dsResult = new System.Data.DataSet();
                    dsResult = new IxdeNex.Transaction.InventoryTransactionMaster().SelectApproveRejectTransactionUsers(InvTransMasterID);

                    string StatusMessage = "";
                    if (dsResult.Tables.Count > 0)
                    {
                        if (dsResult.Tables[0].Rows.Count > 0)
                        {
                            if (dsResult.Tables[0].Rows[0]["STATUS"].ToString() == "PND")
                            {
                                StatusMessage = "This Transaction is Pending at " + dsResult.Tables[0].Rows[0]["PENDING_AT"].ToString() + " from " + dsResult.Tables[0].Rows[0]["DATETIME"].ToString();
                            }
                            else
                            {
                                StatusMessage = "This Transaction is " + dsResult.Tables[0].Rows[0]["STATUS_MSG"].ToString() + " by " + dsResult.Tables[0].Rows[0]["USERNAME"].ToString();
                                StatusMessage = StatusMessage + System.Environment.NewLine + "through Mobile - " + dsResult.Tables[0].Rows[0]["DEVICE_MODEL"].ToString();
                            }
                            ZenbeVia.General.ShowMessageBox(StatusMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            StatusMessage = "Yet to be Accepted or Rejected";
                        }
                    }
                    else
                    {
                        StatusMessage = "Approval Details are unavailable for this transaction";
                        ZenbeVia.General.ShowMessageBox(StatusMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex) { }
        }

        private void mnuCancelRejecatedST_Click(object sender, EventArgs e)
        {
            if (InvTransMasterID > 0)
            {
                if (ZenbeVia.General.DBID_VALUE == ET_DBMASTER.DBMasterWise.CALVOVIA.DBID)
                {
                    if (ZenbeVia.General.ShowMessageBox("Do you want to allow this transaction to be edited ?", "ERP", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                    {
                        new IxdeNex.Transaction.InventoryTransactionMaster().UpdateAcceptRejectNotification(InvTransMasterID, false);
                        ZenbeVia.General.ShowMessageBox("Transaction is allowed to be edited", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.Close();
                    }
                }
            }
        }

        private void frmStockTransaction_Shown(object sender, EventArgs e)
        {
            if (PDTInvTransMasterID > 0)
            {
                this.txtData.Visible = false;
                this.pnlProductBatches.Visible = false;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
        }
    }
}
