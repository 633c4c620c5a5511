/*
 * Lets the user choose a bank ledger, load its transactions into dgvTransaction, tick rows, give
 * each a bank clearing date and store those dates through stored procedures.
 * LoadTransactionsToGrid fills one row per returned record and then appends four footer rows: a
 * blank spacer, Difference, Total and the bank book balance, in that order. Other handlers rely on
 * that layout by stopping at Rows.Count - 4 or indexing from the end. Dates are typed into the
 * hidden txtDate box laid over a selected row's Bank Date cell, or set in bulk from the software
 * date or the cheque date. Save writes the selected rows and reloads. PrintRowIndex carries the
 * print position from one PrintPage call to the next.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Windows;
using Microsoft.Win32;
using System.Security.Permissions;
using System.Security.Principal;
using System.Management;
using ZenbeVia;
namespace JalroNia.Accounts
{
    using General = ZenbeVia.General;
    using Size = System.Drawing.Size;
    using FontStyle = System.Drawing.FontStyle;
    using MessageBoxOptions = System.Windows.Forms.MessageBoxOptions;
    namespace Transactions
    {
        /// <summary>
        /// class for Bank Reconcillation
        /// </summary>
        public partial class frmBankReconciliation : ZenbeVia.Windows.Forms.Form
        {
            /// <summary>
            /// Column sums of the loaded rows, set by LoadTransactionsToGrid and used there to work
            /// out the Difference footer.
            /// </summary>
            double TotalDebit = 0;
            double TotalCredit = 0;
            /// <summary>
            /// Bank book balance from the last load. It is zeroed after being displayed when
            /// reconciled rows are shown, so it then plays no part in the Difference row.
            /// </summary>
            double BankBalance = 0;
            /// <summary>
            /// Scratch date for btnSave_Click. It is reset to 01-Jan-1900 for each selected row, so
            /// a Bank Date that does not parse is left at that "no date" value and skipped.
            /// </summary>
            DateTime dtpBankDate;
            long AccTransMasterID = 0;
            /// <summary>
            /// Detail id of the row btnSave_Click is currently saving.
            /// </summary>
            long AccTransDetailID = 0;
            /// <summary>
            /// Index of the next grid row to print. btnPrint_Click resets it to 0, and each
            /// PrintPage call continues from where the previous page stopped.
            /// </summary>
            int PrintRowIndex = 0;

            /// <summary>
            /// costructor 
            /// </summary>
            public frmBankReconciliation()
            {
                // Builds the controls only. The combo is narrowed to bank ledgers later, in the
                // Load handler.
                InitializeComponent();
            }

            /// <summary>
            /// Initialize all properties for controls
            /// </summary>
            private void InilializeForm()
            {
                // The designer sets the ledger type to All. It is narrowed here, and the list is
                // refreshed afterwards so the combo offers only bank accounts.
                cbBankAc.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.BankAccount;
                cbBankAc.refreshAccountLedgers();
            }

            /// <summary>
            /// Get the Bank Balance as per Bank Book
            /// </summary>
            /// <returns></returns>
            private double Get_BalanceAsPerBankBook()
            {
                // This local hides the BankBalance field, so the method returns its value without
                // touching the form's state.
                double BankBalance = 0;
                try
                {
                    // With nothing chosen in the combo, SelectedValue is null and Convert.ToInt64
                    // turns that into 0, which is then sent as the ledger id.
                    object[,] param = {
                    { "@LedgerID", Convert.ToInt64(cbBankAc.SelectedValue)},
                     { "@BranchID", General.BRANCHID}
                    };
                    BankBalance = Convert.ToDouble(DB.ExecuteScalar_SP("spGet_BalanceAsPerBankTransaction", param));
                }
                catch (Exception Ex)
                {
                    return 0;
                }
                return BankBalance;
            }

            /// <summary>
            /// Load all transactions depends on the selected Bank Account
            /// </summary>
            private void LoadTransactionsToGrid()
            {
                DataSet ds = new DataSet();
                try
                {
                    // Clearing first keeps row i of the grid matched to record i of the result,
                    // because rows are added one by one and then addressed by that same index.
                    dgvTransaction.Rows.Clear();                    
                    // Unlike the other calls, the combo's SelectedValue is passed as it is here,
                    // without conversion to a number.
                    object[,] param ={
                    { "@BranchID", General.BRANCHID},
                    { "@LedgerID", cbBankAc.SelectedValue},
                    { "@ReconciledAndPending",chkReconciled.Checked}
                    };
                    // Only the first table of the result is read. Any exception in this block,
                    // such as a DBNull in a date column, ends loading with the rows added so far
                    // and no footer rows.
                    ds = DB.ExecuteQuery_SP("spBankReconciliation_List", param);                

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            dgvTransaction.Rows.Add();
                            // Dates are stored as text in the shared display format. The other
                            // handlers parse them back with Convert.ToDateTime.
                            dgvTransaction.Rows[i].Cells["Date"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["TransDate"]).ToString(General.GetDateFormat());
                            dgvTransaction.Rows[i].Cells["VNo"].Value = ds.Tables[0].Rows[i]["VNo"].ToString();
                            dgvTransaction.Rows[i].Cells["VType"].Value = ds.Tables[0].Rows[i]["VType"].ToString();
                            dgvTransaction.Rows[i].Cells["Particulers"].Value = ds.Tables[0].Rows[i]["Narration"].ToString();
                            dgvTransaction.Rows[i].Cells["Debit"].Value = ds.Tables[0].Rows[i]["Debit"].ToString();
                            dgvTransaction.Rows[i].Cells["Credit"].Value = ds.Tables[0].Rows[i]["Credit"].ToString();
                            dgvTransaction.Rows[i].Cells["Narration"].Value = ds.Tables[0].Rows[i]["MasterNarration1"].ToString();
                            dgvTransaction.Rows[i].Cells["VPrefix"].Value = ds.Tables[0].Rows[i]["VPrefix"].ToString();
                            dgvTransaction.Rows[i].Cells["RefNo"].Value = ds.Tables[0].Rows[i]["RefNo"].ToString();
                            dgvTransaction.Rows[i].Cells["ChequeNumber"].Value = ds.Tables[0].Rows[i]["ChequeNumber"].ToString();
                            dgvTransaction.Rows[i].Cells["Status"].Value = ds.Tables[0].Rows[i]["Status"].ToString();
                            dgvTransaction.Rows[i].Cells["ChangeToPending"].Value = "Change to Pending";
                            // ChequeDate keeps the 01-Jan-1900 "no date" value as a formatted
                            // string. Selecting the row compares against that value to fall back
                            // to the transaction date.
                            dgvTransaction.Rows[i].Cells["ChequeDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["ChequeDate"]).ToString(General.GetDateFormat());
                            dgvTransaction.Rows[i].Cells["RefDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["RefDate"]).ToString(General.GetDateFormat());
                            dgvTransaction.Rows[i].Cells["AccTransactionDetailID"].Value = ds.Tables[0].Rows[i]["AccTransactionDetailID"].ToString();
                            // Bank Date is shown only when reconciled rows are listed, the row has
                            // a non-empty status and its date is not the 01-Jan-1900 "no date"
                            // value. Otherwise the cell starts empty.
                            if (chkReconciled.Checked)
                            {
                                if (ds.Tables[0].Rows[i]["Status"].ToString() != "")
                                {
                                    if (Convert.ToDateTime(ds.Tables[0].Rows[i]["BankDate"]) != Convert.ToDateTime("01-Jan-1900"))
                                    {
                                        dgvTransaction.Rows[i].Cells["BankDate"].Value = Convert.ToDateTime(ds.Tables[0].Rows[i]["BankDate"]).ToString(General.GetDateFormat());
                                    }
                                }
                            }
                            // The whole row is locked and only Bank Date is reopened. As a result,
                            // the Select check box cannot be edited directly and is toggled in
                            // code by dgvTransaction_CellContentClick.
                            dgvTransaction.Rows[i].ReadOnly = true;
                            dgvTransaction.Rows[i].Cells["BankDate"].ReadOnly = false;
                            // This is set inside the loop, so with no data rows Debit and Credit
                            // keep their default alignment. PrintPage also reads that alignment to
                            // decide whether to right-align.
                            dgvTransaction.Columns["Debit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                            dgvTransaction.Columns["Credit"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                    }
                    // Adds the four footer rows. Counting back from the end: Count-1 holds the
                    // bank book balance, Count-2 the Total, Count-3 the Difference, and Count-4
                    // stays blank as a spacer.
                    dgvTransaction.Rows.Add(4);

                    dgvTransaction.Rows[dgvTransaction.Rows.Count - 2].Cells["Particulers"].Value = "Total";
                    // The sums are taken before any footer cell gets an amount.
                    TotalDebit = dgvTransaction.CalculateColumnSum("Debit");
                    TotalCredit = dgvTransaction.CalculateColumnSum("Credit");
                    dgvTransaction.Rows[dgvTransaction.Rows.Count - 2].Cells["Debit"].Value = TotalDebit.ToString(General.GetNumericFormat());
                    dgvTransaction.Rows[dgvTransaction.Rows.Count - 2].Cells["Credit"].Value = TotalCredit.ToString(General.GetNumericFormat());
                    dgvTransaction.Rows[dgvTransaction.Rows.Count - 2].ReadOnly = true;

                    // The balance is shown in the Debit column whatever its sign.
                    dgvTransaction.Rows[dgvTransaction.Rows.Count - 1].Cells["Particulers"].Value = "Bank Balance According Bank Book";
                    BankBalance = Get_BalanceAsPerBankBook();
                    dgvTransaction.Rows[dgvTransaction.Rows.Count - 1].Cells["Debit"].Value = BankBalance.ToString(General.GetNumericFormat());
                    dgvTransaction.Rows[dgvTransaction.Rows.Count - 1].ReadOnly = true;

                    // The result goes into Debit when positive and into Credit as an absolute
                    // value otherwise. Example: debit 5000, credit 3000 and balance 1000 put 3000
                    // in Debit. Debit 2000, credit 3000 and balance 500 give -500, shown as 500 in
                    // Credit.
                    dgvTransaction.Rows[dgvTransaction.Rows.Count - 3].Cells["Particulers"].Value = "Difference";
                    // When reconciled rows are listed, the balance is left out of the difference,
                    // which is then just total debit minus total credit.
                    if (chkReconciled.Checked)
                        BankBalance = 0;
                    if (General.Val(TotalDebit - TotalCredit + BankBalance) > 0)
                        dgvTransaction.Rows[dgvTransaction.Rows.Count - 3].Cells["Debit"].Value = General.Val(TotalDebit - TotalCredit + BankBalance).ToString(General.GetNumericFormat());
                    else
                        dgvTransaction.Rows[dgvTransaction.Rows.Count - 3].Cells["Credit"].Value = Math.Abs(General.Val(TotalDebit - TotalCredit + BankBalance)).ToString(General.GetNumericFormat());
                    dgvTransaction.Rows[dgvTransaction.Rows.Count - 3].ReadOnly = true;
                    // Bolds the three labelled footer rows. The Shown handler applies the same
                    // formatting.
                    dgvTransaction.SetRowBold(dgvTransaction.Rows.Count - 1);
                    dgvTransaction.SetRowBold(dgvTransaction.Rows.Count - 2);
                    dgvTransaction.SetRowBold(dgvTransaction.Rows.Count - 3);
                }
                catch (Exception Ex)
                {
                }
            }
            /// <summary>
            /// Moves X right so the text ends at the column's right edge and returns the leftover
            /// width in wid. Example: column width 90 and text width 40 give X + 50 and wid 50. The
            /// callers treat a non-zero wid as "right-aligned".
            /// </summary>
            private void FormatRightAlign(ref float X, Font Fnt, float width, System.Drawing.Printing.PrintPageEventArgs e, string str, ref float wid)
            {
                SizeF size = new SizeF();
                size = e.Graphics.MeasureString(str, Fnt);
                wid = width - size.Width;
                X = X + (width - size.Width);
            }
            /// <summary>
            /// The grid is rebuilt, so a visible date editor would sit over a row that no longer
            /// exists.
            /// </summary>
            private void btnShow_Click(object sender, EventArgs e)
            {
                LoadTransactionsToGrid();
                txtDate.Visible = false;
            }

            private void btnSave_Click(object sender, EventArgs e)
            {
                // Footer rows have no Select value, and Convert.ToBoolean(null) is false, so only
                // ticked data rows are saved.
                for (int i = 0; i < dgvTransaction.Rows.Count; i++)
                {
                    if (Convert.ToBoolean(dgvTransaction.Rows[i].Cells["Select"].Value) == true)
                    {
                        // The date is parsed from the cell's displayed text. A blank or
                        // unparseable value leaves the 01-Jan-1900 default, which the check below
                        // skips.
                        dtpBankDate = Convert.ToDateTime("01-Jan-1900");
                        try
                        {
                            dtpBankDate = Convert.ToDateTime(dgvTransaction.Rows[i].Cells["BankDate"].FormattedValue.ToString());
                        }
                        catch(Exception Ex) { }
                        if (dtpBankDate.Date != Convert.ToDateTime("01-Jan-1900").Date)
                        {
                            AccTransDetailID = Convert.ToInt64(dgvTransaction.Rows[i].Cells["AccTransactionDetailID"].Value);
                            // The value returned by the update is not used. Each row is written in
                            // its own call.
                            UpdateBankReconciledDate(dtpBankDate.Date, AccTransDetailID);
                        }
                    }
                }
                // The reload shows the stored state and recomputes the footers.
                LoadTransactionsToGrid();
            }

            

            /// <summary>
            /// Returns the scalar from the update, or 0 if anything throws. The parameter
            /// AccTransDetailID hides the field of the same name.
            /// </summary>
            private int UpdateBankReconciledDate(DateTime bankDate, long AccTransDetailID)
            {
                try
                {
                    object[,] param = { { "@BranchID", General.BRANCHID}, { "@AccTransactionDetailID", AccTransDetailID }, { "@BankReconcileDate", bankDate }, { "@LedgerID", Convert.ToInt64(cbBankAc.SelectedValue) } };


                    return Convert.ToInt32(DB.ExecuteScalar_SP("spAccUpdateBankReconcileDate", param));
                }
                catch (Exception Ex)
                {
                    return 0;
                }
            }
            /// <summary>
            /// Each time a cell is entered, the overlay is hidden first. It is shown again only for
            /// the Bank Date cell of a row whose Select box is ticked.
            /// </summary>
            private void dgvTransaction_CellEnter(object sender, DataGridViewCellEventArgs e)
            {
                txtDate.Visible = false;
                // CurrentRow is the row being entered, so the Select check refers to that row.
                if (dgvTransaction.Columns[e.ColumnIndex].Name == "BankDate" && Convert.ToBoolean(dgvTransaction.CurrentRow.Cells["Select"].Value))
                {
                    DataGridViewCell ND = dgvTransaction.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    // txtDate and the grid are both children of pnlTransaction. Adding the grid's
                    // offset to the cell rectangle, which is relative to the grid, puts the editor
                    // exactly over the cell.
                    txtDate.Left = dgvTransaction.Left + dgvTransaction.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Left;
                    txtDate.Top = dgvTransaction.Top + dgvTransaction.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Top;
                    txtDate.MinimumSize = new Size(dgvTransaction.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Width - 1, dgvTransaction.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, true).Height - 1);
                    txtDate.Width = dgvTransaction.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Width - 1;
                    txtDate.Height = dgvTransaction.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).Height - 1;
                    txtDate.Visible = true;
                    // Any existing cell value is kept, including an empty string left by unticking
                    // Select, because that is not null. Only a null cell gets the default date
                    // chosen by the radio buttons.
                    if (ND.Value != null)
                    {
                        txtDate.Text = ND.Value.ToString();
                    }
                    else
                    {
                        if (rdTodaysDate.Checked)
                        {
                            txtDate.Text = General.SoftwareDate.ToString(General.GetDateFormat());
                        }
                        else
                        {
                            txtDate.Text = Convert.ToDateTime(dgvTransaction.CurrentRow.Cells["ChequeDate"].Value).ToString(General.GetDateFormat());
                        }
                    }
                    txtDate.BringToFront();
                    txtDate.SelectAll();
                    txtDate.Focus();
                }
            }

            /// <summary>
            /// Only Enter commits. The text is parsed, and anything that fails to parse becomes
            /// 01-Jan-1900.
            /// </summary>
            private void txtDate_KeyDown(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    DateTime cDate = Convert.ToDateTime("01-Jan-1900");
                    try
                    {
                        cDate = Convert.ToDateTime(txtDate.Text);
                    }
                    catch (Exception Ex)
                    { }

                    // A failed parse writes 01-Jan-1900 in the display format, the same value
                    // btnSave_Click treats as "no date".
                    dgvTransaction.CurrentCell.Value = cDate.ToString(General.GetDateFormat());
                    // Moving CurrentCell fires dgvTransaction_CellEnter, which reopens the editor
                    // on the next row if that row is ticked. Example: with 10 data rows, Count is
                    // 14 and row 9 moves to row 10, the spacer, where the editor is hidden.
                    if (dgvTransaction.CurrentCell.RowIndex < dgvTransaction.Rows.Count - 4)
                        dgvTransaction.CurrentCell = dgvTransaction[dgvTransaction.CurrentCell.ColumnIndex, dgvTransaction.CurrentCell.RowIndex + 1];
                    else
                        txtDate.Visible = false;
                }// if KeyCode is Return
            }

            /// <summary>
            /// The Count &gt; 0 guard covers a grid that was never loaded. After a load there are
            /// always at least the four footer rows, which the loop skips.
            /// </summary>
            private void btnSetAllDates_Click(object sender, EventArgs e)
            {
                if (dgvTransaction.Rows.Count > 0)
                {
                    for (int i = 0; i < dgvTransaction.Rows.Count - 4; i++)
                    {
                        if (Convert.ToBoolean(dgvTransaction.Rows[i].Cells["Select"].Value))
                        {
                            if (rdTodaysDate.Checked)
                            {
                                dgvTransaction.Rows[i].Cells["BankDate"].Value = General.SoftwareDate.ToString(General.GetDateFormat());
                            }
                            else
                            {
                                // With the cheque-date option, the formatted ChequeDate text is
                                // copied as it is, even when it is the 01-Jan-1900 "no date"
                                // value.
                                dgvTransaction.Rows[i].Cells["BankDate"].Value = dgvTransaction.Rows[i].Cells["ChequeDate"].Value;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// The print position is reset only after the dialog is accepted, so printing always
            /// starts from the first grid row, footers included.
            /// </summary>
            private void btnPrint_Click(object sender, EventArgs e)
            {
                if (dgvTransaction.Rows.Count > 0)
                {
                    try
                    {
                        printDialog1.AllowSomePages = true;
                        printDialog1.Document = printDocument1;
                        DialogResult result = printDialog1.ShowDialog();
                        if (result == DialogResult.OK)

                        {
                            PrintRowIndex = 0;
                            printDocument1.Print();
                        }
                    }
                    catch (Exception Ex)
                    {
                    }
                }
            }            

            /// <summary>
            /// The whole grid, footer rows included, is handed to the grid's own export.
            /// </summary>
            private void btnToExcel_Click(object sender, EventArgs e)
            {
                if (dgvTransaction.Rows.Count > 0)
                {
                    dgvTransaction.ToExcel("");
                }
            }
            /// <summary>
            /// Re-applies bold to the last three rows, the labelled footers that
            /// LoadTransactionsToGrid creates.
            /// </summary>
            private void frmBankReconciliation_Shown(object sender, EventArgs e)
            {
                dgvTransaction.SetRowBold(dgvTransaction.Rows.Count - 1);
                dgvTransaction.SetRowBold(dgvTransaction.Rows.Count - 2);
                dgvTransaction.SetRowBold(dgvTransaction.Rows.Count - 3);
            }

            /// <summary>
            /// The overlay is placed at the cell's position when the cell is entered and does not
            /// follow scrolling, so it is hidden instead.
            /// </summary>
            private void dgvTransaction_Scroll(object sender, ScrollEventArgs e)
            {
                txtDate.Visible = false;
            }

            /// <summary>
            /// Handles the per-row button and the read-only Select check box. Because the row is
            /// locked, the check box changes only through this code.
            /// </summary>
            private void dgvTransaction_CellContentClick(object sender, DataGridViewCellEventArgs e)
            {
                if (dgvTransaction.Columns[e.ColumnIndex].Name == "ChangeToPending")
                {

                    // A status of "P" means there is nothing to undo, so the user is told and no
                    // update is sent.
                    if (dgvTransaction.Rows[e.RowIndex].Cells["Status"].FormattedValue.ToString() == "P")
                    {

                        General.ShowMessageBox("Transaction pending or not reconciled","", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return;

                    }
                   
                    // Answering No leaves the row unchanged.
                    if (General.ShowMessageBox("Are you Sure ?to change this transaction to pending", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly,false) == DialogResult.No)
                    {
                        return;
                    }
                    // A Bank Date that is empty or does not parse is sent as 01-Jan-1900, the form's
                    // "no date". The grid is not reloaded afterwards, so the row still shows its old
                    // state until Show is pressed again.
                    DateTime D;
                    if (!DateTime.TryParse(dgvTransaction.Rows[e.RowIndex].Cells["BankDate"].FormattedValue.ToString(), out D)) D = Convert.ToDateTime("01-Jan-1900");
                    // The hidden detail id identifies the row to the stored procedure.
                    Int64 ID = Convert.ToInt64(dgvTransaction.Rows[e.RowIndex].Cells["AccTransactionDetailID"].Value);
                    object[,] param = {
                    { "@BranchID", General.BRANCHID },
                    { "@BankReconcileDate", D },
                    { "@CreationFlag", 0},
                    { "@AccTransactionDetailID", ID},
                    { "@UpdateChequeDateAsBlank",""}
                    };
                    // The result is not read, and any exception from this call is not caught here.
                    DB.ExecuteQuery_SP("SP_UpdateReconciledDate", param); 
                }
                else if (dgvTransaction.Columns[e.ColumnIndex].Name == "Select")
                {
                    // Flips the tick. Convert.ToBoolean treats an empty cell as false, so the
                    // first click ticks the row.
                    dgvTransaction.Rows[e.RowIndex].Cells["Select"].Value = !Convert.ToBoolean(dgvTransaction.Rows[e.RowIndex].Cells["Select"].Value);
                    if (Convert.ToBoolean(dgvTransaction.Rows[e.RowIndex].Cells["Select"].Value) == true)
                    {
                        // A cheque date of 01-Jan-1900 means there is none, so the transaction
                        // date is used. Otherwise the radio buttons choose between today's
                        // software date and the cheque date.
                        if (Convert.ToDateTime(dgvTransaction.CurrentRow.Cells["ChequeDate"].Value).Date == Convert.ToDateTime("01-Jan-1900").Date)
                            dgvTransaction.CurrentRow.Cells["BankDate"].Value = Convert.ToDateTime(dgvTransaction.CurrentRow.Cells["Date"].Value).ToString(General.GetDateFormat());
                        else
                        {
                            if (rdTodaysDate.Checked)
                            {
                                dgvTransaction.CurrentRow.Cells["BankDate"].Value = General.SoftwareDate.ToString(General.GetDateFormat());
                            }
                            else
                            {
                                dgvTransaction.CurrentRow.Cells["BankDate"].Value = Convert.ToDateTime(dgvTransaction.CurrentRow.Cells["ChequeDate"].Value).ToString(General.GetDateFormat());
                            }
                        }
                    }
                    else
                    {
                        // Unticking clears the Bank Date. btnSave_Click skips unticked rows in any
                        // case.
                        dgvTransaction.CurrentRow.Cells["BankDate"].Value = "";
                    }
                }
            }

            private void txtDate_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
            {

            }

            /// <summary>
            /// Both panels follow the form's size. The grid fills the rest, less 20 wide and 40
            /// high. Example: a 963-wide form with the grid at Left 3 gives a grid 940 wide.
            /// </summary>
            private void frmBankReconciliation_Resize(object sender, EventArgs e)
            {
                pnlMain.Width = pnlTransaction.Width = Width;
                pnlMain.Height = pnlTransaction.Height = Height;

                dgvTransaction.Width = this.Width - dgvTransaction.Left - 20;
                dgvTransaction.Height = this.Height - pnlTransaction.Top - 40;
            }

            private void pnlMain_Paint(object sender, PaintEventArgs e)
            {

            }

            /// <summary>
            /// The Load event narrows the bank combo before any transactions can be shown.
            /// </summary>
            private void frmBankReconciliation_Load(object sender, EventArgs e)
            {
                InilializeForm();
            }

            /// <summary>
            /// Called once per page. Each page draws three header lines and the column headers,
            /// then grid rows from PrintRowIndex until the next row would start below the margin
            /// bounds.
            /// </summary>
            private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
            {
                float LeftMargin = 0;
                float TopMargin = 0;
                float totwidth = 0;
                // Drawing starts from the page bounds rather than the margin bounds. Only the
                // page-break test uses MarginBounds.
                TopMargin = printDocument1.DefaultPageSettings.Bounds.Top;
                LeftMargin = printDocument1.DefaultPageSettings.Bounds.Left;
                Font fnt = new Font(dgvTransaction.Font.Name, 14, FontStyle.Bold);
                e.Graphics.DrawString(HeaderFooter.Header7, fnt, Brushes.Black, LeftMargin, TopMargin);
                fnt = new Font(dgvTransaction.Font.Name, dgvTransaction.Font.Size, FontStyle.Bold);
                TopMargin = TopMargin + 20;
                e.Graphics.DrawString(HeaderFooter.Header8, fnt, Brushes.Black, LeftMargin, TopMargin);
                TopMargin = TopMargin + 18;
                e.Graphics.DrawString(HeaderFooter.Header9, fnt, Brushes.Black, LeftMargin, TopMargin);
                // The column-header height is added twice, which leaves a gap of one header height
                // before the column titles.
                TopMargin = TopMargin + dgvTransaction.ColumnHeadersHeight;

                fnt = new Font(dgvTransaction.Font.Name, dgvTransaction.Font.Size, FontStyle.Underline);
                TopMargin = TopMargin + dgvTransaction.ColumnHeadersHeight;
                TopMargin = TopMargin + 1;

                float X = LeftMargin;
                int columnIndex = -1;
                // Columns are printed in display order, not collection order, so the paper matches
                // what the user sees. Hidden columns are skipped.
                dgvTransaction.SortDisplayOrderColumns();
                int printColumn = -1;

                for (int i = 0; i < dgvTransaction.Columns.Count; i++)
                {
                    columnIndex = dgvTransaction.GetColumnIndexByDisplayIndex(i);
                    printColumn = columnIndex;
                    totwidth = 0;
                    X = LeftMargin;
                    if (dgvTransaction.Columns[printColumn].Visible)
                    {
                        string Str = dgvTransaction.Columns[printColumn].HeaderText;
                        switch (dgvTransaction.Columns[printColumn].DefaultCellStyle.Alignment)
                        {
                            // Only right-aligned columns switch fnt to bold. fnt carries over to
                            // later columns, so headers after the first right-aligned one keep
                            // that bold font.
                            case DataGridViewContentAlignment.TopRight: case DataGridViewContentAlignment.MiddleRight: case DataGridViewContentAlignment.BottomRight:
                                fnt = new Font(dgvTransaction.ColumnHeadersDefaultCellStyle.Font.Name, dgvTransaction.ColumnHeadersDefaultCellStyle.Font.Size, FontStyle.Bold);
                                FormatRightAlign(ref X, fnt, dgvTransaction.Columns[printColumn].Width, e, Str, ref totwidth);
                                break;
                        }

                        // A non-zero totwidth marks a right-aligned header. Text exactly as wide
                        // as its column gives 0 and is drawn at the column's left edge instead.
                        if (totwidth != 0)
                        {
                            e.Graphics.DrawString(Str, fnt, Brushes.Black, X, TopMargin);
                            LeftMargin = LeftMargin + dgvTransaction.Columns[printColumn].Width;
                        }
                        else
                        {
                            e.Graphics.DrawString(Str, fnt, Brushes.Black, LeftMargin, TopMargin);
                            LeftMargin = LeftMargin + dgvTransaction.Columns[printColumn].Width;
                        }
                    }
                }


                fnt = new Font(dgvTransaction.Font.Name, dgvTransaction.Font.Size, FontStyle.Regular);
                TopMargin = TopMargin + dgvTransaction.ColumnHeadersHeight;
                LeftMargin = printDocument1.DefaultPageSettings.Bounds.Left;
                TopMargin = TopMargin + 1;

                // Rows are checked against the bottom before they are drawn. When space runs out,
                // HasMorePages asks for another call, which resumes at the same PrintRowIndex.
                // Once all rows are printed, HasMorePages stays false and printing ends.
                while (PrintRowIndex < dgvTransaction.Rows.Count)
                {
                    if (TopMargin > e.MarginBounds.Bottom)
                    {
                        e.HasMorePages = true;
                        return;
                    }
                    LeftMargin = printDocument1.DefaultPageSettings.Bounds.Left;
                    Brush cellColor = new SolidBrush(Color.Black);
                    for (int i = 0; i < dgvTransaction.Columns.Count; i++)
                    {
                        columnIndex = dgvTransaction.GetColumnIndexByDisplayIndex(i);
                        printColumn = columnIndex;
                        string strData = "";
                        totwidth = 0;
                        X = LeftMargin;
                        if (dgvTransaction.Columns[printColumn].Visible)
                        {
                            strData = dgvTransaction.Rows[PrintRowIndex].Cells[printColumn].FormattedValue.ToString();
                            switch (dgvTransaction.Columns[printColumn].DefaultCellStyle.Alignment)
                            {
                                case DataGridViewContentAlignment.TopRight: case DataGridViewContentAlignment.MiddleRight: case DataGridViewContentAlignment.BottomRight:
                                    FontStyle style;
                                    FontFamily fontFamily;
                                    float emSize;
                                    // Right-aligned cells take the row's own font and colour when
                                    // the row has one, as footer rows do after being bolded.
                                    // Otherwise they use the grid's defaults.
                                    if (dgvTransaction.Rows[PrintRowIndex].DefaultCellStyle.Font == null)
                                    {
                                        style = dgvTransaction.DefaultCellStyle.Font.Style;
                                        fontFamily = dgvTransaction.DefaultCellStyle.Font.FontFamily;
                                        emSize = dgvTransaction.DefaultCellStyle.Font.Size;
                                        cellColor = new SolidBrush(dgvTransaction.DefaultCellStyle.ForeColor);
                                    }
                                    else
                                    {
                                        style = dgvTransaction.Rows[PrintRowIndex].DefaultCellStyle.Font.Style;
                                        fontFamily = dgvTransaction.Rows[PrintRowIndex].DefaultCellStyle.Font.FontFamily;
                                        emSize = dgvTransaction.Rows[PrintRowIndex].DefaultCellStyle.Font.Size;
                                        cellColor = new SolidBrush(dgvTransaction.Rows[PrintRowIndex].DefaultCellStyle.ForeColor);
                                    }
                                    fnt = new Font(fontFamily, emSize, style);
                                    FormatRightAlign(ref X, fnt, dgvTransaction.Columns[printColumn].Width, e, strData, ref totwidth);
                                    break;
                            }
                            // The last row, the bank book balance, is always printed in bold.
                            if (PrintRowIndex == dgvTransaction.Rows.Count - 1)
                            {
                                fnt = new Font(dgvTransaction.Font.Name, dgvTransaction.Font.Size, FontStyle.Bold);
                            }
                            // Both branches advance by the column width. They differ only in where
                            // the text starts, using the shifted X for right-aligned cells.
                            if (totwidth != 0)
                            {
                                e.Graphics.DrawString(strData, fnt, cellColor, new RectangleF(X, TopMargin, LeftMargin + dgvTransaction.Columns[printColumn].Width, TopMargin + dgvTransaction.ColumnHeadersHeight));
                                LeftMargin = LeftMargin + dgvTransaction.Columns[printColumn].Width;
                            }
                            else
                            {
                                e.Graphics.DrawString(strData, fnt, cellColor, new RectangleF(LeftMargin, TopMargin, LeftMargin + dgvTransaction.Columns[printColumn].Width, TopMargin + dgvTransaction.ColumnHeadersHeight));
                                LeftMargin = LeftMargin + dgvTransaction.Columns[printColumn].Width;
                            }
                        }
                    }
                    LeftMargin = printDocument1.DefaultPageSettings.Bounds.Left;
                    TopMargin = TopMargin + dgvTransaction.ColumnHeadersHeight;
                    // Each row advances by the column-header height, not the row's own height.
                    PrintRowIndex++;
                }
            }

            protected override void Dispose(bool disposing)
            {
                // Releases the designer's component container, when there is one, before the base
                // form is disposed.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
        }
    }
}
