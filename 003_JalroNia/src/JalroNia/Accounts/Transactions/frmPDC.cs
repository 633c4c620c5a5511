/*
 * Lists post-dated cheques for a date range and voucher type, lets the user mark each one as
 * cleared or bounced with an action date, and saves those marks. LoadGrid fills the grid from a
 * stored procedure and totals the amounts. The check-box click handler keeps Cleared and Bounced
 * exclusive within a row and stamps the Date column, and a masked date box laid over the Date cell
 * lets the user type that date instead. Saving runs ValidateCheques first, then updates every
 * marked row inside one database transaction. Bounced rows also post an account entry with the
 * opposite Dr/Cr mode through AccountPostign, Save, SaveMaster and SaveDetails, which share the
 * ds, DsDetails and ChequeDate1 fields that the save loop fills just before the call.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenbeVia ;
using CydaVo ;
using CydaVo.Transactions;

namespace JalroNia.Accounts.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPDC : ZenbeVia.Windows.Forms.Form
    {
        public frmPDC()
        {
          InitializeComponent();
          // Only the start of the range gets a default here, the start of the financial period;
          // the end date keeps whatever value the picker starts with.
          dtpFromDate.Value = ZenbeVia.General.FINANCIALPERIODFROM.Date;
        }

        private void frmPDC_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the grid from scratch on every Show click. The date overlay is hidden first so
        /// it cannot stay over a row that is about to be removed.
        /// </summary>
        private void LoadGrid()
        {
            txtDate.Visible = false;

            DataSet tempDataSet ;
            Object [,] Params ;

            try
            {
                // If clearing fails, the error is swallowed and the new rows are added after the
                // old ones.
                dgvPDC.Rows.Clear();
            }
            catch (Exception ){ }

            // Receipt is checked by default in the designer, so Receipt vouchers are loaded unless
            // Payments is selected.
            if (rbPayments.Checked)
            {
                VoucherType = ZenbeVia.General.VoucherTypePayment;
               
            }
            else
            {
                VoucherType = ZenbeVia.General.VoucherTypeReceipt;
            }

            tempDataSet = new DataSet();
             // The dates are taken from the pickers' values, whatever the regional settings.
             Params = new Object[,] {{"@BranchID",ZenbeVia.General.BRANCHID}
            ,{"@FromDate",dtpFromDate.Value.Date}
            ,{"@ToDate",dtpToDate.Value.Date}
            ,{"@FinancialyearID",General.FINANCIALYEARID}
            ,{"@VoucherType",VoucherType }
        };

            // The first result table must hold LedgerName, ChequeNumber, ChequeDate,
            // ChequeBounceDate, AccTransMasterID, AccTransactionDetailID, RelatedLedger and
            // TotalAmount; AccTransactionDetailID feeds the grid column named
            // AccTransactionDetailsID.
            tempDataSet = ZenbeVia.DB.ExecuteQuery_SP("sp_LoadPDCPayments", Params);

            // Both totals are reset so that pressing Show again does not add to the previous sum.
            PdcAmount = 0;
            GrandTotal = 0;
        if (tempDataSet.Tables[0].Rows.Count > 0)
        {
            

            // All rows are added in one call and then filled by index, so grid row i only matches
            // data row i when the grid was empty before.
            dgvPDC.Rows.Add(tempDataSet.Tables[0].Rows.Count);
            for (int i = 0; i < tempDataSet.Tables[0].Rows.Count; i++)
            {
                // A failure in one row is ignored, leaving that row partly filled; if it fails
                // before the total line, its amount is left out of GrandTotal.
                try
                {
                    dgvPDC.Rows[i].Cells["Cleared"].Value = false;
                    dgvPDC.Rows[i].Cells["Bounced"].Value = false;
                    dgvPDC.Rows[i].Cells["LedgerName"].Value = tempDataSet.Tables[0].Rows[i]["LedgerName"].ToString();
                    dgvPDC.Rows[i].Cells["ChequeNumber"].Value = tempDataSet.Tables[0].Rows[i]["ChequeNumber"].ToString();
                    dgvPDC.Rows[i].Cells["ChequeDate"].Value = tempDataSet.Tables[0].Rows[i]["ChequeDate"].ToString();
                    dgvPDC.Rows[i].Cells["ChequeBounceDate"].Value = tempDataSet.Tables[0].Rows[i]["ChequeBounceDate"].ToString();
                    dgvPDC.Rows[i].Cells["AccTransMasterID"].Value = tempDataSet.Tables[0].Rows[i]["AccTransMasterID"].ToString();
                    dgvPDC.Rows[i].Cells["AccTransactionDetailsID"].Value = tempDataSet.Tables[0].Rows[i]["AccTransactionDetailID"].ToString();
                    dgvPDC.Rows[i].Cells["RelatedLedger"].Value = tempDataSet.Tables[0].Rows[i]["RelatedLedger"].ToString();
                    // PdcAmount holds only the current row's amount; for example, rows of 100 and
                    // 250 give a GrandTotal of 350.
                    PdcAmount = General.Val(tempDataSet.Tables[0].Rows[i]["TotalAmount"]);
                    dgvPDC.Rows[i].Cells["Amount"].Value =  PdcAmount.ToString(ZenbeVia.General.GetNumericFormat());
                    GrandTotal += PdcAmount;
                }
                catch (Exception ) { }

            }
            
            // These three columns are unlocked only when rows were loaded; with an empty result
            // they keep their designer settings.
            dgvPDC.Columns["Cleared"].ReadOnly = false;
            dgvPDC.Columns["Bounced"].ReadOnly = false;
            dgvPDC.Columns["Date"].ReadOnly = false;
        }
        // With no rows this shows zero in the numeric format.
        lblGrandTotal.Text = GrandTotal.ToString(ZenbeVia.General.GetNumericFormat()); 
         
            // The two ID columns stay hidden, but their values are the keys that the save loop
            // reads for each row.
            dgvPDC.Columns["AccTransMasterID"].Visible = false;
            dgvPDC.Columns["AccTransactionDetailsID"].Visible = false ;
        }

        /// <summary>
        /// Handles clicks on the Cleared and Bounced check boxes. CommitEdit runs first so the
        /// click's new state is in Value before it is read. Cells 0 and 1 are Cleared and Bounced
        /// by their designer order, and the row comes from CurrentRow rather than e.RowIndex.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
           if(    e.ColumnIndex == dgvPDC.Columns["Cleared"].Index ||  e.ColumnIndex == dgvPDC.Columns["Bounced"].Index)
          {
                DataGridViewCheckBoxCell chkCell;
                DataGridViewCheckBoxCell chkCell1 = new DataGridViewCheckBoxCell();
                dgvPDC.CommitEdit(DataGridViewDataErrorContexts.Commit);
                chkCell = (DataGridViewCheckBoxCell)dgvPDC.Rows[dgvPDC.CurrentRow.Index].Cells[0];
                chkCell1 = (DataGridViewCheckBoxCell)dgvPDC.Rows[dgvPDC.CurrentRow.Index].Cells[1];
                if (e.ColumnIndex == dgvPDC.Columns["Cleared"].Index)
                {
                // LoadGrid stores bools, so the text is "True" or "False"; any other text matches
                // neither case and nothing changes.
                String Clr = chkCell.Value.ToString();
                switch (Clr)
                {
                    case "False":
                        chkCell.Value = false;
                        break;
                    // Checking Cleared unchecks Bounced and fills Date with the software date or
                    // the cheque date, depending on the Set Date radio buttons. Unchecking leaves
                    // Date as it was.
                    case "True":
                        chkCell.Value = true;
                        chkCell1.Value = false;
                        if (rdTodaysDate.Checked)
                        { dgvPDC.CurrentRow.Cells["Date"].Value = ZenbeVia.General.SoftwareDate.ToString("dd/MM/yyyy"); }
                        else
                        { dgvPDC.CurrentRow.Cells["Date"].Value = dgvPDC.CurrentRow.Cells["ChequeDate"].Value; }
                        break;
                }
                }
                if (e.ColumnIndex == dgvPDC.Columns["Bounced"].Index)
                {
                        String Brc = chkCell1.Value.ToString();
                        switch (Brc)
                        {
                            case "False":
                                chkCell1.Value = false;
                                break;
                            // Mirrors the Cleared case: checking Bounced unchecks Cleared and
                            // stamps Date the same way.
                            case "True":
                                chkCell1.Value = true;
                                chkCell.Value = false;
                                if (rdTodaysDate.Checked)
                                { dgvPDC.CurrentRow.Cells["Date"].Value = ZenbeVia.General.SoftwareDate.ToString("dd/MM/yyyy"); }
                                else
                                { dgvPDC.CurrentRow.Cells["Date"].Value = dgvPDC.CurrentRow.Cells["ChequeDate"].Value; }
                                break;
                        }
                  }
            }
        }

        private void dateTimePicker_OnTextChange(object sender, EventArgs e)
        {
            dgvPDC.CurrentCell.Value = oDateTimePicker.Text.ToString();
        }

        private void oDateTimePicker_CloseUp(object sender, System.EventArgs e)
        {
            oDateTimePicker.Visible = false;
        }

        private void btnShow_Click(object sender, EventArgs e)
        {
            LoadGrid();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void dgvPDC_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
            }
            catch (Exception ) { }
        }

        /// <summary>
        /// Checks every row, marked or not. For each cheque date later than the software date it
        /// asks Yes/No with No as the default, and the first No cancels the whole save. The text is
        /// parsed with Convert.ToDateTime, so its meaning depends on the current culture, and a
        /// parse error is raised here, outside the save loop's catch.
        /// </summary>
        private bool ValidateCheques()
        {
            for (int i = 0; i < dgvPDC.Rows.Count; i++)
            {
                if (Convert.ToDateTime(dgvPDC.Rows[i].Cells["ChequeDate"].Value) > ZenbeVia.General.SoftwareDate)
                {
                    if (ZenbeVia.General.ShowMessageBox("Cheque Date " + dgvPDC.Rows[i].Cells["ChequeDate"].Value.ToString() + " is Future date. Do you still want to continue?","Cheque Date",MessageBoxButtons.YesNo ,MessageBoxIcon.Question,MessageBoxDefaultButton.Button2,MessageBoxOptions.DefaultDesktopOnly, false)== DialogResult.No)
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// All marked rows are written in one transaction. For a row with both boxes set, Cleared
        /// wins because it is tested first. An exception in any row rolls the transaction back,
        /// shows the message and stops the loop.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ValidateCheques())
            {
                
                ZenbeVia.DB.BeginTrans();
                for (int i = 0; i < dgvPDC.Rows.Count; i++)
                {

                    try
                    {
                        // Date stays null until the check-box click, SetDt or the date overlay
                        // writes it, and such rows are skipped.
                        if (dgvPDC.Rows[i].Cells["Date"].Value == null) { continue; }
                        
                        object[,] Params;
                        if (Convert.ToBoolean(dgvPDC.Rows[i].Cells["Cleared"].Value))
                        {
                            // The Date cell holds dd/MM/yyyy text. ChequeDate1 is a field because
                            // the posting methods called below read it as the cheque or bounce
                            // date.
                            ChequeDate1 = Convert.ToDateTime(dgvPDC.Rows[i].Cells["Date"].Value.ToString());
                            long inMasterID = Convert.ToInt64(dgvPDC.Rows[i].Cells["AccTransMasterID"].Value.ToString());
                            long inDetailID = Convert.ToInt64(dgvPDC.Rows[i].Cells["AccTransactionDetailsID"].Value.ToString());
                            Params = new Object[,] {{"@BranchID",ZenbeVia.General.BRANCHID}
            ,{"@ChequeDate",ChequeDate1}
            ,{"@AccTransactionDetailsID",inMasterID}
            ,{"@AccTransMasterID",inDetailID}  
             ,{"@FormType",ZenbeVia.General.PDCCleared}
        };

                            Object Resutl = ZenbeVia.DB.ExecuteQuery_SP("sp_PDCUpdate", Params);
                        }
                        else if (Convert.ToBoolean(dgvPDC.Rows[i].Cells["Bounced"].Value) == true)
                        {
                            ChequeDate1 = Convert.ToDateTime(dgvPDC.Rows[i].Cells["Date"].Value.ToString());
                            long inMasterID = Convert.ToInt64(dgvPDC.Rows[i].Cells["AccTransMasterID"].Value.ToString());
                            long inDetailID = Convert.ToInt64(dgvPDC.Rows[i].Cells["AccTransactionDetailsID"].Value.ToString());
                            Params = new Object[,] {{"@BranchID",ZenbeVia.General.BRANCHID}
            ,{"@ChequeDate",ChequeDate1}
            ,{"@AccTransactionDetailsID",inMasterID}
            ,{"@AccTransMasterID",inDetailID}
             ,{"@FormType",ZenbeVia.General.PDCBounced}
            
        };
                            Object Resutl = ZenbeVia.DB.ExecuteQuery_SP("sp_PDCUpdate", Params);

                            //Account Postigng for Bounced PDCs

                            Params = new Object[,] {{"@AccTransactionDetailID",inMasterID},{"@BranchID",ZenbeVia.General.BRANCHID}};
                            // These fields are overwritten for each bounced row and must be loaded
                            // before AccountPostign, since SaveMaster reads ds and SaveDetails
                            // reads DsDetails. Both procedures get the same parameter array.
                            ds = ZenbeVia.DB.ExecuteQuery_SP("Sp_PDCRetrieve", Params);
                            DsDetails = ZenbeVia.DB.ExecuteQuery_SP("Sp_PDCRetrieveDetails", Params);
                            // This posting runs inside the transaction opened by the Save click;
                            // a failed posting throws, so the catch below rolls it back.
                            AccountPostign();
                        }
                    }
                    catch (Exception ex)
                    {
                        ZenbeVia.DB.RollbackTrans();
                        MessageBox.Show(ex.Message, "PDC", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    }

                }
                ZenbeVia.DB.CommitTrans();
                
                LoadGrid();
             }
        }
        /// <summary>
        /// Save returns the new master ID or -1. A positive ID is logged as a user action, and
        /// anything else throws, which the save loop catches and rolls back.
        /// </summary>
        private  void AccountPostign()
        {
            // Inserting into master table 
            long returnvalue = Save();
            if (returnvalue > 0)
            {
                
                ZenbeVia.General.SaveUserActions("Supplier ID >> " + returnvalue.ToString(), ZenbeVia.General.Action.Added, "", "");
                
            }
            else
            {
                throw new Exception("Account posting for the bounced cheque was not saved.");
            }
            return;
        }

        /// <summary>
        /// Saves the master first, then one detail line against the new master ID, then calls
        /// sp_PDCUpdate with the PDCBounced form type for that ID. It returns -1 unless both saves
        /// give positive IDs, including when the master was saved but the detail was not.
        /// </summary>
        private long Save()
        {
            //Saving Master and getting master id
            Int64 MainId = -1;
            Int64 Master_Id = SaveMaster() ;
            
            if (Master_Id > 0)
            {
                //Saving Details Against the Master id
                if (SaveDetails(Master_Id) > 0)
                {
                    MainId = Master_Id;
                    object[,] Params;
                    Params = new Object[,] {{"@BranchID",ZenbeVia.General.BRANCHID}
            ,{"@ChequeDate",ChequeDate1}
            ,{"@AccTransactionDetailsID",Master_Id}
            ,{"@FormType",ZenbeVia.General.PDCBounced}
            
        };

                    Object Resutl = ZenbeVia.DB.ExecuteQuery_SP("sp_PDCUpdate", Params);

                }
            }
           
            return MainId ;
        }

        /// <summary>
        /// Builds the master from the first row of ds and returns its new ID, or 0 when any step
        /// throws, such as a missing row or a value that cannot be parsed. A Save result of 0 also
        /// ends up as failure in Save.
        /// </summary>
        private long SaveMaster()
        {
            //Transaction Saving Perameters
            long AccTransactionMasterID = 0;
            AccTransactionMaster objAcc = new AccTransactionMaster();
            try
            {
                objAcc.AccTransactionMasterID = 0;
                objAcc.BankDate = System.DateTime.Today.Date;
                objAcc.CheckBouncedDate = ChequeDate1;
                objAcc.CommonNarration = ZenbeVia.General.PDCBounced + " " + ds.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                objAcc.CostCentreID = 0;
                objAcc.CreditNoteTransID = 0;
                objAcc.CurrencyID = 1;
                objAcc.CurrencyRate = 1;
                objAcc.DebitNoteTransID = 0;
                objAcc.DepartmentID = 1;
                objAcc.DueDate = ChequeDate1;
                objAcc.EmpIncentive =0;
                objAcc.EmployeeID = Convert.ToInt64(ds.Tables [0].Rows [0]["EmployeeID"].ToString ());
                objAcc.FormType = ds.Tables[0].Rows[0]["FormType"].ToString();
                objAcc.InvTransactionID = 0;
                objAcc.isEdit = false;
                objAcc.IsPosted = true;
                objAcc.OnlineTrans = "";
                objAcc.ReferenceDate = Convert.ToDateTime(ds.Tables[0].Rows[0]["ReferenceDate"].ToString());
                objAcc.ReferenceNumber = ds.Tables[0].Rows[0]["ReferenceNumber"].ToString();
                objAcc.Remarks = "";
                // The stored Dr/Cr mode is flipped: Dr becomes Cr, and any other value becomes Dr.
                // The amount goes to the matching side; for example, a Dr voucher of 500 becomes
                // Cr with TotalCredit 500 and TotalDebit 0.
                if (ds.Tables[0].Rows[0]["DrCr"].ToString() == ZenbeVia.General.VoucherModeDr)
                { DRCR = ZenbeVia.General.VoucherModeCr; }
                else { DRCR = ZenbeVia.General.VoucherModeDr; }
                objAcc.DrCr = DRCR;
                if (DRCR == ZenbeVia.General.VoucherModeCr)
                {
                    objAcc.TotalCredit = Convert.ToDouble(ds.Tables[0].Rows[0]["Amount"].ToString());
                    objAcc.TotalDebit = 0;
                }
                else if (DRCR == ZenbeVia.General.VoucherModeDr)
                {
                    objAcc.TotalDebit = Convert.ToDouble(ds.Tables[0].Rows[0]["Amount"].ToString());
                    objAcc.TotalCredit = 0;
                }
                objAcc.TotDiscount = 0;
                objAcc.TransactionDate = ChequeDate1;
                objAcc.VoucherNumber = Convert.ToInt64(ds.Tables[0].Rows[0]["VoucherNumber"].ToString());
                objAcc.VoucherPrefix = ds.Tables[0].Rows[0]["VoucherPrefix"].ToString();
                objAcc.VoucherType = ds.Tables[0].Rows[0]["VoucherType"].ToString();
                objAcc.Particulars = ds.Tables[0].Rows[0]["Particulars"].ToString();

                AccTransactionMasterID = objAcc.Save();
                // Save is repeated for as long as it returns -100, with no limit on the number of
                // tries.
                while(AccTransactionMasterID == -100)
                {
                    AccTransactionMasterID = objAcc.Save();
                }
            }
            catch (System.Exception )
            {
                AccTransactionMasterID = 0;
            }
                return AccTransactionMasterID;
        }

        /// <summary>
        /// Writes a single detail line from the first row of DsDetails and returns the result of
        /// its Save. The amount is TotAmount plus TotAmountBank, so 400 and 100 give 500. The
        /// ledger is SupplierLedger, and both the related and the particulars ledger are
        /// BankledgerID. There is no catch here, so parse errors go up to the save loop.
        /// </summary>
        private long SaveDetails(long MasterID)
        {
            //Transaction Details Perameters
            long TotalAmount = 0;
            long lastAccID = 0;
            AccTransactionDetails objAccTransactionDetails = new AccTransactionDetails();
            
            objAccTransactionDetails.AccTransactionMasterID = MasterID;
            objAccTransactionDetails.AdjAmount = 0;
            objAccTransactionDetails.Amount = Convert.ToDouble(DsDetails.Tables[0].Rows[0]["TotAmount"].ToString()) + Convert.ToDouble(DsDetails.Tables[0].Rows[0]["TotAmountBank"].ToString());
            objAccTransactionDetails.BankDate = Convert.ToDateTime(DsDetails.Tables[0].Rows[0]["TransactionDate"].ToString());
            objAccTransactionDetails.CheckBouncedDate = ChequeDate1;
            objAccTransactionDetails.CheckStatus = ZenbeVia.General.PDCBounced;
            objAccTransactionDetails.ChequeNumber = DsDetails.Tables[0].Rows[0]["ChequeNumber"].ToString();
            objAccTransactionDetails.CurrencyID = 1;
            objAccTransactionDetails.Discount = 0;
            objAccTransactionDetails.ExchangeRate = 1;
            objAccTransactionDetails.Incentives = 0;
            objAccTransactionDetails.isDisplay = true ;
            objAccTransactionDetails.isDr = true ;
            objAccTransactionDetails.Narration = ZenbeVia.General.PDCBounced;
            objAccTransactionDetails.ProjectSiteID = 0;
            objAccTransactionDetails.BillwiseDetails = DsDetails.Tables[0].Rows[0]["BillWiseDetails"].ToString();

          
            objAccTransactionDetails.LedgerID = Convert.ToInt64(DsDetails.Tables[0].Rows[0]["SupplierLedger"].ToString());
            objAccTransactionDetails.RelatedLedgerID = Convert.ToInt64(DsDetails.Tables[0].Rows[0]["BankledgerID"].ToString());
            objAccTransactionDetails.ParticularsLedgerID = objAccTransactionDetails.RelatedLedgerID;

            lastAccID = objAccTransactionDetails.Save();
            return lastAccID;

        }

        /// <summary>
        /// Lays the masked date box over a Date cell when it is entered. GetCellDisplayRectangle
        /// with cutOverflow true sets the position and the minimum size; with false it sets width
        /// and height. The box shows the cell's text, or the software date when the cell is empty.
        /// Errors are ignored.
        /// </summary>
        private void dgvPDC_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dgvPDC.Columns[e.ColumnIndex].Name == "Date")
                {
                    DataGridViewCell cell = dgvPDC.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    txtDate.Left = dgvPDC.Left + dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtDate.Top = dgvPDC.Top + dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtDate.MinimumSize = new Size(dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtDate.Width = dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtDate.Height = dgvPDC.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;

                    txtDate.Visible = true;
                    if (cell.Value != null) { txtDate.Text = cell.Value.ToString(); }
                    else {
                        txtDate.Text = ZenbeVia.General.SoftwareDate.ToString("dd/MM/yyyy");
                    }
                    txtDate.BringToFront();
                    txtDate.SelectAll();
                    txtDate.Focus();
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// The overlay's position was worked out for the cell before scrolling, so the overlay is
        /// hidden rather than left over another row.
        /// </summary>
        private void dgvPDC_Scroll(object sender, ScrollEventArgs e)
        {
            txtDate.Visible = false;
        }

        /// <summary>
        /// Sets Date on every row, checked or not. After this no row has a null Date, and the save
        /// loop acts on any row whose Cleared or Bounced box is set.
        /// </summary>
        private void btnSetAllDates_Click(object sender, EventArgs e)
        {
            if (dgvPDC.Rows.Count > 0)
            { 
             for (int i = 0; i < dgvPDC.Rows.Count; i++)
            {
                if (rdTodaysDate.Checked)
                { dgvPDC.Rows[i].Cells["Date"].Value = ZenbeVia.General.SoftwareDate.ToString("dd/MM/yyyy"); }
                else
                {
                    dgvPDC.Rows[i].Cells["Date"].Value = dgvPDC.Rows[i].Cells["ChequeDate"].Value;
                }
            }

             }
        }

        /// <summary>
        /// Enter writes the typed date into CurrentCell, which is the Date cell because CellEnter
        /// placed the box there. Text that cannot be parsed falls back to the software date.
        /// </summary>
        private void txtDate_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    DateTime dtVouchDate = ZenbeVia.General.SoftwareDate;
                    try
                    {
                        dtVouchDate = Convert.ToDateTime(txtDate.Text);
                    }
                    catch (Exception) { }
                    dgvPDC.CurrentCell.Value = dtVouchDate.ToString("dd/MM/yyyy");
                    // Moving to the same column on the next row fires CellEnter again, which moves
                    // the box there; on the last row the box is hidden instead.
                    if (dgvPDC.CurrentCell.RowIndex < dgvPDC.Rows.Count - 1)
                        dgvPDC.CurrentCell = dgvPDC[dgvPDC.CurrentCell.ColumnIndex, dgvPDC.CurrentCell.RowIndex + 1];
                    else
                        txtDate.Visible = false;
                }
            }
            catch (Exception) { }
        }

        private void btnToExcel_Click(object sender, EventArgs e)
        {
            // The export runs only when the grid has rows; ToExcel is a method of the grid control
            // used here.
            if (dgvPDC.Rows.Count > 0)
            {
                dgvPDC.ToExcel();
            }
        }
    }
}
